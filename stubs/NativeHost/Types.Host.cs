// Stand-in for the CAD program's own native side compiled into this module: declarations only, except
// the struct methods on a job's path, which forward to the Host.*.cs functions, and the fields the module
// reads at fixed offsets, which sit at those offsets.
using System;
using System.Runtime.InteropServices;

internal unsafe partial struct ACadConvSetting
{
    internal int PaperType;
    internal int Landscape;
    internal double PaperHeight;
    internal double PaperWidth;
    internal int AutoLayoutScale;
    internal double LayoutScaleDenominator;
    internal double LayoutScaleNumerator;
}
internal unsafe struct AddInLocationDialog
{
    internal unsafe struct CCustomEditListBox
    {
    }
}
internal unsafe struct AnsiStringHolder
{
}
internal enum ApplicationUpdatePeriod
{
}
internal unsafe struct Arc2dFeature
{
}
internal enum ArcDimProjeLineRadialMode
{
}
internal unsafe struct ArcDimension2dFeature
{
}
internal enum ArcDirection
{
    DirCounterClockwise,
}
internal unsafe struct AttributeInfo
{
    internal ComHandle name;
    internal ComHandle keyString;
    internal ComHandle value;
    internal int type;
    internal int useComboBox;
}
internal unsafe struct AttributeInfoBuffer
{
}
internal unsafe struct AttributeInfoVector
{
}
internal unsafe struct BSplineCurve2dCommand
{
}
internal unsafe struct BSplineCurve2dFeature
{
}
internal unsafe struct Balloon2dCommand
{
}
internal unsafe struct Balloon2dFeature
{
}
internal unsafe struct BalloonSetting
{
}
internal unsafe struct BalloonSettingStyles
{
}
internal unsafe struct CAddInManagerDialog
{
}
internal unsafe struct CAngularSnapComboBox
{
}
[StructLayout(LayoutKind.Sequential, Size = 1976)]
internal unsafe struct CBalloonSettingPage
{
    internal int m_nDropDirect;
}
internal unsafe struct CChildFrame
{
}
internal unsafe struct CCommandComboBox
{
}
internal unsafe struct CCommandToolbarMenuButton
{
}
internal unsafe struct CCommonDialog
{
}
internal unsafe struct CDJ2AboutDlg
{
}
internal unsafe partial struct CDJ2App
{
    internal FeatureSettingPageType m_featureSettingPageType;
    internal SystemEnvironment* m_pSystemEnvironment;
    internal CBCGPToolBar.m_ButtonsData* m_templateList;
}
internal unsafe struct CDJ2BaseView
{
}
internal unsafe struct CDJ2ComboEdit
{
}
internal unsafe struct CDJ2CommandPopupMenu
{
}
internal unsafe struct CDJ2CommandPopupMenuBar
{
}
[StructLayout(LayoutKind.Explicit, Size = 312)]
internal unsafe struct CDJ2Doc
{
    [FieldOffset(244)]
    internal Draw2dDocument* m_pDraw2dDoc;
}
internal unsafe struct CDJ2DoubleEdit
{
    internal enum ValueType
    {
        Unknown,
        Label,
        Position,
        Ratio,
        Length,
        Distance,
        Angle,
        PaperLength,
        Percent,
        Real,
    }
}
internal unsafe struct CDJ2Edit
{
}
internal unsafe struct CDJ2EditComboBox
{
}
internal unsafe struct CDJ2FileDialog
{
}
internal unsafe struct CDJ2FontComboBox
{
}
internal unsafe struct CDJ2MenuBar
{
}
internal unsafe struct CDJ2MessageBox
{
}
internal unsafe struct CDJ2PageSetupDialog
{
}
internal unsafe struct CDJ2PreviewView
{
    internal enum PreviewScaleMode
    {
    }
}
internal unsafe struct CDJ2PrintDialog
{
}
internal unsafe struct CDJ2PropertyPage
{
}
[StructLayout(LayoutKind.Sequential, Size = 132)]
internal unsafe struct CDJ2SrvrItem
{
}
internal unsafe struct CDJ2TabView
{
}
internal unsafe struct CDJ2ToolBar
{
}
internal unsafe struct CDJ2ToolbarComboBoxButton
{
}
internal unsafe struct CDJ2ToolbarCustomizeDialog
{
}
internal unsafe struct CDJ2ToolbarMenuButton
{
}
internal unsafe struct CDJ2TreeCtrl
{
    internal HWND__* m_hWnd;
    internal int m_bDragDrop;
    internal _TREEITEM* m_hitemDrag;
    internal uint m_hWndWatcher;
}
[StructLayout(LayoutKind.Sequential, Size = 220)]
internal unsafe struct CDJ2View
{
    internal Draw2dView* m_pDraw2dView;
    internal int m_curTool;
    internal int m_layout;
}
internal unsafe struct CDJ2VisualManager
{
    internal int m_bProperty;
    internal uint m_menuTextColor1;
    internal uint m_clrMenuText;
}
internal unsafe struct CDJPropertySheetBase
{
}
internal unsafe struct CDimensionAddTextSettingPage
{
}
[StructLayout(LayoutKind.Sequential, Size = 184)]
internal unsafe struct CDimensionAutoSettingPage
{
}
[StructLayout(LayoutKind.Sequential, Size = 976)]
internal unsafe struct CDimensionColorLineSettingPage
{
}
[StructLayout(LayoutKind.Sequential, Size = 2288)]
internal unsafe struct CDimensionSettingPage
{
}
[StructLayout(LayoutKind.Sequential, Size = 2576)]
internal unsafe struct CDimensionTextSettingPage
{
}
[StructLayout(LayoutKind.Sequential, Size = 1392)]
internal unsafe struct CDimensionToleranceSettingPage
{
}
internal unsafe struct CDocumentPropertiesPropertySheet
{
    internal CDJ2Doc* m_pDoc;
    internal CDJ2Doc* m_pActiveDoc;
    internal CSummaryInfoPropertyPage m_summaryPage;
    internal int m_userDefinedPage;
}
internal unsafe struct CDrawComponentBar
{
    internal CDrawComponentListCtrl m_listCtrl;
    internal CBCGPToolBar m_drawCombo;
    internal Draw2dDocument* m_pDocForDrawComponent;
    internal CWnd* m_pWndSave;
}
internal unsafe struct CDrawComponentCommandListCtrl
{
}
internal unsafe struct CDrawComponentListCtrl
{
    internal HWND__* m_hWnd;
    internal unsafe struct DrawComponentInfo
    {
    }
}
internal unsafe struct CDrawComponentToolBar
{
}
internal unsafe struct CDrawSettingDialog
{
}
internal unsafe struct CDrawingBar
{
}
internal unsafe struct CDrawingComboBox
{
}
internal unsafe struct CDrawingCommandTreeCtrl
{
}
internal unsafe struct CDrawingDropDownTreeCtrl
{
}
internal unsafe struct CDrawingListCtrl
{
    internal unsafe struct _S_DRAWINGITEM
    {
    }
}
internal unsafe struct CDrawingPreviewWnd
{
}
internal unsafe struct CDrawingSortDialog
{
    internal enum DrawingSortType
    {
        All,
        ByPaper,
    }
}
[StructLayout(LayoutKind.Sequential, Size = 436)]
internal unsafe struct CDrawingTableView
{
}
internal unsafe struct CDrawingToolBar
{
}
internal unsafe struct CDrawingTreeCtrl
{
    internal unsafe struct DrawingItemData
    {
    }
    internal enum ItemType
    {
        Drawing,
        ActiveDrawing,
        PartDrawing,
        None,
        Layout,
        Paper,
    }
}
internal unsafe struct CDxfConverterOpenSettingPropertyPage
{
}
internal unsafe struct CDxfConverterSaveSettingPropertyPage
{
}
internal unsafe struct CFeaturePropertyListCtrl
{
}
[StructLayout(LayoutKind.Sequential, Size = 476)]
internal unsafe struct CFeatureSelectionAttributePropertyPage
{
    internal unsafe struct AttributeInfo
    {
    }
}
[StructLayout(LayoutKind.Sequential, Size = 260)]
internal unsafe struct CFeatureSelectionColorPropertyPage
{
}
[StructLayout(LayoutKind.Sequential, Size = 308)]
internal unsafe struct CFeatureSelectionDrawingPropertyPage
{
}
[StructLayout(LayoutKind.Sequential, Size = 240)]
internal unsafe struct CFeatureSelectionFeaturePropertyPage
{
}
[StructLayout(LayoutKind.Sequential, Size = 328)]
internal unsafe struct CFeatureSelectionLayerPropertyPage
{
}
[StructLayout(LayoutKind.Sequential, Size = 260)]
internal unsafe struct CFeatureSelectionLineTypePropertyPage
{
}
[StructLayout(LayoutKind.Sequential, Size = 244)]
internal unsafe struct CFeatureSelectionLineWidthPropertyPage
{
}
internal unsafe struct CFeatureSelectionPropertySheet
{
}
[StructLayout(LayoutKind.Sequential, Size = 164)]
internal unsafe struct CFeatureSettingPropertyPage
{
}
[StructLayout(LayoutKind.Sequential, Size = 920)]
internal unsafe struct CFeatureSettingTreeDialog
{
}
internal unsafe struct CFileConverterSettingPropertySheet
{
}
internal unsafe struct CFileInfoPropertyPage
{
}
internal unsafe struct CFileSaveOptionsPage
{
}
internal unsafe struct CFlatComboBox
{
}
[StructLayout(LayoutKind.Sequential, Size = 516)]
internal unsafe struct CGeneralFeatureSettingPage
{
}
[StructLayout(LayoutKind.Sequential, Size = 228)]
internal unsafe struct CGeneralOptionsPage
{
}
[StructLayout(LayoutKind.Sequential, Size = 264)]
internal unsafe struct CGridCtrl
{
}
internal unsafe struct CGridSettingDialog
{
}
internal unsafe struct CHatchPatternListCtrl
{
}
internal unsafe struct CHatchPatternTableDialog
{
}
[StructLayout(LayoutKind.Sequential, Size = 1232)]
internal unsafe struct CHatchSettingPage
{
}
internal unsafe struct CImageColorSettingDialog
{
}
[StructLayout(LayoutKind.Sequential, Size = 268)]
internal unsafe struct CInputOptionsPage
{
}
internal unsafe struct CInputPasswordDialog
{
}
internal unsafe struct CJwkImportSettingDialog
{
}
internal unsafe struct CLayerBar
{
}
internal unsafe struct CLayerComboBox
{
}
internal unsafe struct CLayerCommandTreeCtrl
{
}
internal unsafe struct CLayerDropDownTreeCtrl
{
}
internal unsafe struct CLayerTableView
{
}
internal unsafe struct CLayerTreeCtrl
{
}
internal unsafe struct CLayoutScaleStatusBarPane
{
}
internal unsafe struct CLeadSettingPage
{
}
internal unsafe struct CLicenseServerDialog
{
}
internal unsafe struct CLineCapComboBox
{
}
internal unsafe struct CLineHatchPatternSettingDialog
{
}
internal unsafe struct CLineJoinComboBox
{
}
internal unsafe struct CLineTypeListCtrl
{
}
internal unsafe struct CLineTypeSettingDialog
{
}
internal unsafe struct CLineTypeToolbarComboBoxButton
{
}
internal unsafe struct CLineWidthSettingDialog
{
}
internal unsafe struct CLineWidthToolbarComboBoxButton
{
}
internal unsafe struct CMainFrame
{
}
internal unsafe struct CMeasureResultDialog
{
    internal enum MeasureMode
    {
    }
}
internal unsafe struct COleObjectFactory
{
}
internal unsafe struct COleObjectSettingDialog
{
}
internal unsafe struct COptionsTreeDialog
{
}
internal unsafe struct CPdfConverterChkPasswdDialog
{
    internal int ownerPassword;
    internal int ownerUserPassword;
    internal int nameChk;
    internal int passChk;
}
internal unsafe struct CPdfConverterSaveSettingPropertyPage
{
    internal CWnd cFormatCtrl;
    internal int personal;
    internal int colorF;
    internal int stop;
    internal int nSide;
    internal int nMetaFile;
    internal int pageDelete;
    internal int nOutputSize;
    internal int nAttribute;
    internal int nTone;
    internal int nPrimitiveType;
    internal int nPrimitiveOption;
    internal CWnd cPaperCtrl;
    internal int cPaper;
    internal int cPaperOrient;
    internal CWnd cWidthCtrl;
    internal CWnd cWidthSpinCtrl;
    internal int dWidth;
    internal CWnd cHeightCtrl;
    internal CWnd cHeightSpinCtrl;
    internal int dHeight;
    internal int personalPlacedField;
    internal CWnd cBorderOffsetXCtrl;
    internal CWnd cBorderOffsetXSpinCtrl;
    internal int dBorderOffsetX;
    internal int cPlacedField;
    internal CWnd cPlaceOffsetXCtrl;
    internal CWnd cPlaceOffsetXSpinCtrl;
    internal int dPlaceOffsetX;
    internal CWnd cPlaceOffsetYCtrl;
    internal CWnd cPlaceOffsetYSpinCtrl;
    internal int dPlaceOffsetY;
}
internal unsafe struct CPdfConverterSecurityDialog
{
}
[StructLayout(LayoutKind.Sequential, Size = 856)]
internal unsafe struct CPointMarkerSettingPage
{
}
[StructLayout(LayoutKind.Sequential, Size = 260)]
internal unsafe struct CPreviewZoomToolbarComboBoxButton
{
}
internal unsafe struct CPropertyBar
{
}
internal unsafe struct CPropertyListCtrl
{
    internal HWND__* HWnd;
    internal int FNum;
    internal int FTopIndex;
    internal CRect FClientRect;
    internal int FGyou;
    internal int FSelItem;
    internal CImageList FImageList;
    internal unsafe struct NM_UPDATEPROPERTY
    {
        internal CPropertyListCtrl.NM_UPDATEPROPERTY.ItemData Item;
        internal unsafe struct ItemData
        {
            internal int ItemText;
        }
    }
}
internal unsafe struct CPropertyToolBar
{
    internal int FParentFrame;
    internal HWND__* HWnd;
    internal DJ2Command.CommandParameterType FParamType;
}
internal unsafe struct CRcBCGPTabView
{
    internal int FTab;
    internal int FResizablePage;
    internal int FTabSlst;
}
internal unsafe struct CRcExportMessageBox
{
    internal CWnd FExportResult;
    internal ComHandle FExportMessage;
    internal int FOpenButton;
    internal int FCloseButton;
}
// The program's own toolbar buttons extend CBCGPToolbarButton (24 bytes): their fields follow it.
[StructLayout(LayoutKind.Explicit, Size = 64)]
internal unsafe partial struct CRcPropertiesToolbarButtonEx
{
    [FieldOffset(36)]
    internal int m_bEnabled;
}
[StructLayout(LayoutKind.Explicit, Size = 64)]
internal unsafe partial struct CRcToolbarCustomButton
{
    [FieldOffset(24)]
    internal int McNamedId;
    [FieldOffset(28)]
    internal int FToolPath;
    [FieldOffset(32)]
    internal int Base;
    [FieldOffset(36)]
    internal int m_bEnabled;
    [FieldOffset(40)]
    internal int m_CheckedElementBinaryState;
    [FieldOffset(44)]
    internal int m_bAutoCheckButton;
    [FieldOffset(48)]
    internal int command;
}
[StructLayout(LayoutKind.Explicit, Size = 64)]
internal unsafe struct CRcToolbarCustomComboBoxButton
{
    [FieldOffset(24)]
    internal ComHandle FToolTip;
    [FieldOffset(48)]
    internal int command;
}
internal unsafe struct CRegisterSettingStyleDialog
{
    internal CWnd FStyleName;
    internal int FName;
    internal CRegisterSettingStyleDialog.FStyleNameArrayData FStyleNameArray;
    internal ComHandle FcDefaultName;
    internal int FcNameLength;
    internal unsafe struct FStyleNameArrayData
    {
        internal int N;
        internal nint D;
    }
}
internal unsafe struct CRibbonStatusBar
{
}
internal unsafe struct CRibbonStatusBarCustomizeButton
{
}
internal unsafe struct CRibbonStatusBarPane
{
    internal uint FTextWidth;
}
internal unsafe struct CSelectColorComboBox
{
    internal ColorFeatureTable* FColorTable;
    internal int FColorNumber;
    internal int FSelItemNo;
    internal HWND__* HWnd;
    internal int FSelItemRef;
    internal int FSelectColorWnd;
    internal int FParentFrame;
}
internal unsafe struct CSelectColorWnd
{
    internal int FTextWidth;
    internal int FItemTextHeight;
    internal HWND__* FXApp;
}
internal unsafe struct CSelectCurrentColorComboBox
{
    internal Draw2dDocument* FLastView;
    internal int FInitialFlg;
    internal HWND__* HWnd;
}
internal unsafe struct CSelectCurrentLineTypeComboBox
{
}
internal unsafe struct CSelectCurrentLineWidthComboBox
{
}
internal unsafe struct CSelectLineTypeComboBox
{
}
internal unsafe struct CSelectLineWidthComboBox
{
}
internal unsafe struct CSelectUserColorWnd
{
}
[StructLayout(LayoutKind.Sequential, Size = 408)]
internal unsafe struct CSelectionOptionsPage
{
}
internal unsafe struct CShapeHatchPatternSettingDialog
{
}
internal unsafe struct CSkyViewBar
{
}
internal unsafe struct CSkyViewBarWnd
{
}
internal unsafe struct CSkyViewToolBar
{
}
[StructLayout(LayoutKind.Sequential, Size = 348)]
internal unsafe struct CSnapAppearanceOptionsPage
{
}
[StructLayout(LayoutKind.Sequential, Size = 408)]
internal unsafe struct CSnapOptionsPage
{
}
internal unsafe struct CSplashWnd
{
}
internal unsafe struct CSummaryInfoPropertyPage
{
}
internal unsafe struct CSxfConverterOpenSettingPropertyPage
{
}
internal unsafe struct CSxfConverterSaveSettingPropertyPage
{
}
internal unsafe struct CSxfDrawingAttributeDialog
{
}
internal unsafe struct CTabViewSortDialog
{
}
internal unsafe struct CTextEditDialog
{
}
[StructLayout(LayoutKind.Sequential, Size = 1608)]
internal unsafe struct CTextSettingPage
{
}
internal unsafe struct CToleranceEditDialog
{
}
internal unsafe struct CToolbarCustomizeMenuButton
{
}
[StructLayout(LayoutKind.Sequential, Size = 400)]
internal unsafe struct CTreeDialog
{
}
internal unsafe struct CUpdateOptionsPage
{
}
internal unsafe struct CUserColorSettingCurrentController
{
}
internal unsafe struct CUserDefinedHatchPatternListCtrl
{
}
internal unsafe struct CUserDefinedPropertiesPropertyPage
{
}
internal unsafe struct CUserDefinedPropertyDialog
{
}
internal unsafe struct CUserRegisterBuyPropertyPage
{
}
internal unsafe struct CUserRegisterEndPropertyPage
{
}
[StructLayout(LayoutKind.Sequential, Size = 164)]
internal unsafe struct CUserRegisterPropertyPage
{
}
internal unsafe struct CUserRegisterPropertySheet
{
}
internal unsafe struct CUserRegisterStartPropertyPage
{
}
internal unsafe struct CUserRegisterUpgradePropertyPage
{
}
internal unsafe struct CViewControlSettingDialog
{
}
internal unsafe struct Chamfer2dCommand
{
}
internal unsafe struct ChangeFeatureSetting2dCommand
{
}
internal unsafe struct ChangeImageFeatureSetting2dCommand
{
}
internal unsafe struct ChangeOleObjectFeatureSetting2dCommand
{
}
internal unsafe struct Circle2dCommand
{
}
internal unsafe struct Circle2dFeature
{
}
internal unsafe struct CircleOf2Point2dCommand
{
}
internal unsafe struct CircleOf2Tangent2dCommand
{
}
internal unsafe struct CircleOf3Point2dCommand
{
}
internal unsafe struct CircleOf3Tangent2dCommand
{
}
internal unsafe struct CircleOfTangent2dCommand
{
}
internal unsafe struct ClipboardCopy2dCommand
{
}
internal unsafe struct ColorFeatureTable
{
}
internal unsafe struct CommandIdMap
{
}
internal unsafe struct ComponentInfoList
{
}
internal unsafe struct ComponentNameView
{
}
internal unsafe struct DJ2DocumentProperties
{
}
internal unsafe struct DJ2DocumentUserDefinedProperty
{
}
internal unsafe struct DJ2FileVersion
{
}
internal unsafe struct DJ2ProductVersion
{
}
internal unsafe struct DJ2UserInfo
{
}
internal unsafe struct DiameterDimension2dFeature
{
}
internal enum DimAddTextStepType
{
}
internal enum DimArrowPosition
{
}
internal enum DimProjectionLineMode
{
}
internal enum DimToleranceType
{
}
internal unsafe struct Dimension2dFeatureBase
{
}
internal unsafe struct DimensionSetting
{
}
internal unsafe struct DimensionSettingStyles
{
}
internal unsafe struct DoubleArray
{
}
internal unsafe struct DoubleArray2
{
}
internal unsafe struct DoubleBuffer
{
}
internal unsafe struct Draw2dDocument
{
    // The feature records (Host.Shapes.cs).
    internal DrawingFeatureBase* GetDrawingFeature(int p0) { fixed (Draw2dDocument* self = &this) { return Module1.GetDrawingOfRecord(self, p0); } }
    internal int CopyFeature(int p0, int p1, int p2) { fixed (Draw2dDocument* self = &this) { return Module1.CopyRecord(self, p0, p1, p2); } }
    internal int DeleteFeature(int p0, int p1) { fixed (Draw2dDocument* self = &this) { return Module1.DeleteRecord(self, p0, p1); } }
    internal Feature2dBase* GetFeature(int p0) { fixed (Draw2dDocument* self = &this) { return Module1.GetFeatureOfRecord(self, p0); } }
    internal LayerFeatureTable* GetLayerTable() { fixed (Draw2dDocument* self = &this) { return Module1.GetLayerTable(self); } }
}
internal unsafe struct Draw2dView
{
}
internal unsafe struct DrawComponent2dFeature
{
}
internal unsafe struct DrawComponent2dFeatureDefine
{
}
internal unsafe struct DrawComponent2dFeatureDefineTable
{
}
internal unsafe struct DrawComponentNotifyInfo
{
}
internal unsafe struct DrawEnvironment
{
}
internal unsafe struct DrawGroup2dFeature
{
}
internal unsafe struct DrawViewInfo
{
}
internal unsafe struct DrawingFeatureBase
{
    internal int GetId() { fixed (DrawingFeatureBase* self = &this) { return Module1.GetDrawingId(self); } }
    internal Feature2dBase* GetFeature(int p0) { return null; }
}
internal enum DrawingFeatureState
{
    Normal,
    Selected,
    Modeling,
}
internal unsafe struct DrawingItemList
{
}
internal enum DrawingType
{
    Paper,
    Part,
    DC2d,
    drawingTypePart = Part,
    drawingTypePaper = Paper,
    drawingTypeMasterComponent = DC2d,
}
internal unsafe struct ElementArray
{
}
internal unsafe struct ElementList
{
}
internal unsafe struct EllipseArc2dFeature
{
}
internal unsafe struct Feature2dBase
{
    // The feature's values (Host.Shapes.cs).
    internal int GetNumber() { fixed (Feature2dBase* self = &this) { return Module1.GetFeatureNumber(self); } }
    internal int GetLayerId() { fixed (Feature2dBase* self = &this) { return Module1.GetLayerId(self); } }
    internal FeatureType GetFeatureType() { fixed (Feature2dBase* self = &this) { return Module1.GetFeatureType(self); } }
}
internal unsafe struct Feature2dList
{
}
internal unsafe struct FeatureAttributeItem
{
}
internal enum FeatureDisplayOrderMode
{
    DisplayOrderByCreateTime,
    DisplayOrderByLineWidth,
}
internal unsafe struct FeatureLayoutBuffer
{
}
internal unsafe struct FeatureRecord
{
}
internal unsafe struct FeatureRecordStore
{
}
internal unsafe struct FeatureRecordTable
{
    internal unsafe struct CAssoc
    {
    }
    internal unsafe struct CPair
    {
    }
}
internal enum FeatureSelectGroupMode
{
}
internal enum FeatureSelectPartMode
{
}
internal enum FeatureSelectShapeMode
{
    Window,
    Cross,
    Fence,
    WPolygon,
    FEATURE_SELECT_SHAPE_WINDOW,
    FEATURE_SELECT_SHAPE_LASSO,
    FEATURE_SELECT_SHAPE_POINT_FIRST,
    FEATURE_SELECT_SHAPE_MODELESS,
    FEATURE_SELECT_SHAPE_SECTION,
}
internal enum FeatureSelectSideMode
{
}
internal unsafe struct FeatureSettingBase
{
}
internal enum FeatureSettingPageType
{
}
internal unsafe struct FeatureSettingStylesBase
{
}
internal enum FeatureSettingType
{
    BasicShape,
    PointMarker,
    Text,
    Balloon,
    Lead,
    Dimension,
    Hatch,
    fstFont = Text,
    fstBalloon = Balloon,
    fstGeneral = BasicShape,
}
internal enum FeatureType
{
    PointMarker2d = 1,
    Line2d,
    Polyline2d,
    Circle2d,
    Arc2d,
    Ellipse2d,
    EllipseArc2d,
    BSplineCurve2d,
    Text2d,
    InfiniteLine2d,
    RayLine2d,
    Lead2d,
    Balloon2d,
    Hatch2d,
    LinearDimension2d,
    ChainDimension2d,
    RadiusDimension2d,
    DiameterDimension2d,
    AngularDimension2d,
    ArcDimension2d,
    Tolerance2d,
    DrawGroup2d,
    DrawComponent2d,
    Image2d,
    OleObject2d,
    LayoutRegion2d,
    Region2d,
    ArrayFeature,
    DimensionFeature,
    DocumentDefine,
    FEATURE_PAN_VIEW,
    FormFeatureType,
    FEATURE_TRIMFEATURE,
    FT_DRAWING2D,
    Table,
    CoincideVerticalSymmetry,
    LibraryInstance,
    FeatureTypeDrawingLayout,
    FeatureTypeUnknown,
    FeatureTypePartDrawingLayout,
    BoundaryRectangleFeature,
    BoundaryEllipseFeature,
    FeatureType_InsertShape,
    FeatureType_ViewPoint,
    // Names the module's code uses for the kinds above (each the same kind under another name).
    DrawGroup = DrawGroup2d,
    FT_GROUP = DrawGroup2d,
    DrawComponent = DrawComponent2d,
    Component = DrawComponent2d,
    DrawComponentFeature = DrawComponent2d,
    kDrawComponent2dFeature = DrawComponent2d,
    FeatureType_InsertMasterDrawComponent = DrawComponent2d,
    kHatch2dFeature = Hatch2d,
    HatchFeatureType = Hatch2d,
    kText2dFeature = Text2d,
    FEATURE_STRINGFEATURE = Text2d,
    FEATURE_POINTFEATURE = PointMarker2d,
    PointFeature = PointMarker2d,
    Region = Region2d,
    RegionFeatureType = Region2d,
    FEATURE_REGION = Region2d,
    FEATURE_LAYOUT_REGION = LayoutRegion2d,
    FT_OLEOBJ = OleObject2d,
}
internal enum FileExtFlags
{
}
internal enum FileType
{
    DJ5,
    HPGL,
    BMP,
    JPEG,
    TIFF,
    PNG,
}
internal unsafe struct GcHandleStruct
{
}
internal unsafe struct GeneralFeatureSetting
{
}
internal unsafe struct GeneralFeatureSettingStyles
{
}
internal unsafe struct GpBitmap
{
}
internal enum GraphicsMode
{
    Gdi,
    GdiPlus,
}
internal unsafe struct GridCellInfo
{
}
[StructLayout(LayoutKind.Sequential, Size = 32)]
internal unsafe struct GridCellItem
{
}
internal unsafe struct GridCellList
{
}
internal enum GridColumnAlignmentType
{
}
[StructLayout(LayoutKind.Sequential, Size = 112)]
internal unsafe struct GridColumnItem
{
}
internal unsafe struct GridColumnList
{
}
internal enum GridEditType
{
}
internal unsafe struct GridRowItem
{
}
internal unsafe struct GridRowList
{
}
internal unsafe struct GridSetting
{
}
internal unsafe struct GuidList
{
}
internal unsafe struct HandleList
{
}
internal unsafe struct HandleSlot
{
}
internal unsafe struct HashTable
{
    internal unsafe struct CNode
    {
    }
}
internal unsafe struct Hatch2dFeature
{
    internal Feature2dBase* GetOuterRegion() { return null; }
    internal int GetInnerRegionCount() { return 0; }
    internal Feature2dBase* GetInnerRegion(int p0) { return null; }
}
internal enum HatchFeatureType
{
    UserDefined,
    None,
    Solid,
    Pattern,
}
internal unsafe struct HatchPatternBase
{
}
internal unsafe struct HatchSetting
{
}
internal unsafe struct HatchSettingStyles
{
}
internal unsafe struct IStorage
{
}
internal unsafe struct Image2dFeature
{
}
internal unsafe struct ImageSetting
{
}
internal unsafe struct InfiniteLine2dFeature
{
}
internal unsafe struct InputConstValue
{
}
internal unsafe struct IntList
{
}
internal unsafe struct LanguageManager
{
    internal unsafe struct LangInfo
    {
    }
}
internal unsafe struct LayerFeature
{
    // The layer table (Host.Layers.cs).
    internal int GetStatus() { fixed (LayerFeature* self = &this) { return Module1.aboz(self); } }
}
internal enum LayerFeatureState
{
    Editable,
    DisplayOnly,
    Hidden,
}
internal unsafe struct LayerFeatureTable
{
    internal LayerFeature* GetLayer(int p0) { fixed (LayerFeatureTable* self = &this) { return Module1.FindLayer(self, p0); } }
}
internal unsafe struct LayoutFeature
{
}
internal unsafe struct LayoutRegion2dFeature
{
}
internal unsafe struct Lead2dFeature
{
}
internal unsafe struct LeadSetting
{
}
internal unsafe struct LeadSettingStyles
{
}
internal unsafe struct LicenseManager
{
}
internal enum LicenseType
{
    LTT_TRIAL_LICENSE,
    LTT_EDUCATION_LICENSE,
    LTT_REGULAR_LICENSE,
}
internal unsafe struct Line2dFeature
{
}
internal unsafe struct LineHatchPattern
{
}
internal enum LinePitchDisplayMode
{
    DisplayPitchModeByCreateTime,
    DisplayPitchModeByPitch,
    DisplayPitchModeBySurface,
}
internal enum LineSmoothingMode
{
}
internal unsafe struct LineTypeFeature
{
}
internal unsafe struct LineTypeFeatureTable
{
}
internal enum LineWidthDisplayMode
{
    DisplayMode_CreateTime,
    DisplayMode_LineWidth,
    DisplayMode_Surface,
}
internal unsafe struct LineWidthFeatureTable
{
}
internal unsafe struct LinearDimension2dFeature
{
}
internal enum ListDisplayType
{
    IconList,
    ToolBarIcon,
    Report,
    Icon,
}
internal enum LocateAlignment
{
}
internal unsafe struct NativeTraitsA
{
}
internal unsafe struct NativeTraitsB
{
}
internal unsafe struct NodeList
{
    internal NodeList.CNode* HeadNode;
    internal unsafe struct CNode
    {
        internal NodeList.CNode* FNext;
        internal CBCGPBaseRibbonElement* FData;
    }
}
internal enum NotSettledArrowPosMode
{
}
internal unsafe struct NotifyInfoBase
{
    internal int m_id;
    internal int m_action;
}
internal enum NumericTextFormatType
{
}
internal unsafe struct ObjectArray
{
}
internal unsafe struct ObjectArrayBase
{
}
internal unsafe struct OleObject2dFeature
{
}
internal unsafe struct OleObjectSetting
{
}
internal unsafe struct OptionsCommand
{
}
internal enum OptionsPageType
{
}
internal unsafe struct Paper2dFeature
{
}
internal enum PaperOrientType
{
    Landscape,
    Portrait,
    VERTICAL,
    HORIZONTAL,
}
internal enum PaperSizeType
{
}
internal unsafe struct ParallelLine2dCommand
{
}
internal unsafe struct ParameterItemList
{
}
internal unsafe struct PartDrawing2dFeature
{
}
internal unsafe struct PartDrawingLayout
{
    internal Region2dFeature* GetRegion() { return null; }
}
internal unsafe struct PdfConvSetting
{
}
internal enum PlotConvertColorMode
{
    None,
    Grayscale,
}
internal enum PlotRangeMode
{
}
internal enum PlotScaleMode
{
}
internal unsafe struct PlotSetting
{
}
internal unsafe struct PointMarker2dFeature
{
}
internal unsafe struct PointMarkerSetting
{
}
internal unsafe struct PointMarkerSettingStyles
{
}
internal enum PointParameterInputMode
{
}
internal unsafe struct PointerList
{
}
internal unsafe struct PointerMap
{
}
internal unsafe struct Polyline2dFeature
{
}
internal unsafe struct PrintSetting
{
}
internal enum ProductType
{
    Professional,
    Ultimate,
}
internal unsafe struct PropertyList
{
}
internal unsafe struct PropertyList2
{
}
[StructLayout(LayoutKind.Sequential, Size = 40)]
internal unsafe struct PropertyListItem
{
    internal CObject* FControlWnd;
}
internal enum PropertyListKeyMode
{
}
internal unsafe struct RadiusDimension2dFeature
{
}
internal unsafe struct RayLine2dFeature
{
}
internal unsafe struct RcArrayOfGeEntity2d
{
}
internal unsafe struct RcArrayOfGePnt2d
{
}
internal unsafe struct RcGeCurveEnt2d
{
}
internal unsafe struct RcGeXY
{
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal unsafe struct RcLibraryHookup
{
}
internal unsafe struct Region2dFeature
{
    internal Feature2dBase* GetFeature(int p0) { return null; }
}
internal unsafe struct SelectionAttributeFilter
{
}
internal unsafe struct SelectionColorFilter
{
}
internal unsafe struct SelectionDrawingFilter
{
}
internal unsafe struct SelectionFeatureFilter
{
}
internal unsafe struct SelectionFilter
{
}
internal unsafe struct SelectionLayerFilter
{
}
internal unsafe struct SelectionLineTypeFilter
{
}
internal unsafe struct SelectionLineWidthFilter
{
}
internal unsafe struct ShapeHatchPattern
{
}
internal unsafe struct SnapInfo
{
}
internal unsafe struct StringBuffer8
{
}
internal unsafe struct SxfConvSetting
{
}
internal unsafe struct SystemEnvironment
{
    internal int PaperColor;
    internal int PaperBackColor1;
    internal int PaperBackColor2;
    internal int PartBackColor;
    internal int EditingMasterDrawComponentBackColor;
    internal int SelectedShapeColor;
    internal int ThumbnailBackColor;
    internal ObleTia.WelnoRex.UI.VisualStyle VisualStyle;
    internal int AntiAliased;
    internal int ShowLayoutRegion;
    internal int GreekTextSize;
    internal int CursorColor;
    internal int SnapBoxSize;
    internal int ShowSnapBox;
    internal int EnableShapeSnap;
    internal int ShapeSnapTypes;
    internal int DivisionSnapCount;
    internal int SnapToVisibleOnlyShape;
    internal int EnableAngularSnap;
    internal double AngularSnapAngle;
    internal int ShowSnapMarker;
    internal int SnapMarkerColor;
    internal int SnapMarkerSize;
    internal int ShowSnapTooltip;
    internal int SelectShapeMode;
    internal int SelectInsideOfWindow;
    internal int SelectVisibleOnlyShape;
    internal int EnableNudge;
    internal ObleTia.WelnoRex.NudgeMode NudgeMode;
    internal double NudgeSteps;
    internal int SaveCommandParameter;
    internal int SaveImeMode;
    internal int SavePreview;
    internal int CreateBackup;
    internal int AutoRecover;
    internal int AutoRecoverInterval;
}
internal enum TableViewExtentMode
{
    Drawing,
    Paper,
}
internal unsafe struct Text2dFeature
{
}
internal enum TextHorizonArrangeType
{
}
internal enum TextOrientType
{
    Vertical,
}
internal unsafe struct TextSetting
{
}
internal unsafe struct TextSettingStyles
{
}
internal unsafe struct Tolerance2dFeature
{
}
internal unsafe struct UpdatedColorInfo
{
}
internal unsafe struct UpdatedDocumentInfo
{
}
internal unsafe struct UpdatedDrawingInfo
{
}
internal unsafe struct UpdatedFeatureInfo
{
}
internal unsafe struct UpdatedFeatureSettingInfo
{
}
internal unsafe struct UpdatedFeatureSettingStylesInfo
{
}
internal unsafe struct UpdatedLayerInfo
{
}
internal unsafe struct UpdatedLineTypeInfo
{
}
internal unsafe struct UpdatedLineWidthInfo
{
}
internal unsafe struct ViewPointStore
{
}
internal unsafe struct VisualStyleInfo
{
}
internal enum WindowLayoutMode
{
}
internal unsafe struct bt
{
}
internal unsafe struct bu
{
}
internal unsafe struct bx
{
}
internal unsafe struct bz
{
}
internal unsafe struct fs
{
}
internal unsafe struct ih
{
}
internal unsafe struct jc
{
    internal int _Myhead;
    internal void* _Myproxy;
    internal unsafe struct const_iterator
    {
        internal void* _Myproxy;
        internal int _Ptr;
    }
    internal unsafe struct iterator
    {
        internal int _Ptr;
        internal void* _Myproxy;
    }
}
internal unsafe struct jd
{
    internal int _Myhead;
    internal void* _Myproxy;
    internal unsafe struct const_iterator
    {
        internal void* _Myproxy;
        internal int _Ptr;
    }
    internal unsafe struct iterator
    {
        internal int _Ptr;
        internal void* _Myproxy;
    }
}
internal unsafe struct jl
{
    internal void* _Myproxy;
}
internal unsafe struct jm
{
    internal void* _Myproxy;
}
internal unsafe struct jy
{
}
internal unsafe struct jz
{
}
internal unsafe struct kr
{
}
internal unsafe struct ks
{
}
internal unsafe struct kt
{
}
internal unsafe struct pu
{
}

namespace CAttributeDialog
{

}

namespace DJ2UserInfoRegister
{
    internal enum UserIDType
    {
        UIT_RNPP_USER_225,
        UIT_DESIGN_CENTER_USER_209,
        UIT_ECO_PRO_CAD_USER_249,
    }
}

namespace MFCWin32
{

}

namespace jn
{
    internal unsafe struct _Node
    {
    }
}

namespace jo
{
    internal unsafe struct _Node
    {
    }
}

namespace jsLibrary
{

}

namespace mfc
{

}

internal partial class Module1
{
    internal enum AngleUnitFormatType
    {
        GRAD,
    }
    internal enum ArrowType
    {
    }
    internal enum HatchPatternType
    {
        None,
    }
    internal enum LengthUnitFormatType
    {
        Feet,
        Inches,
    }
    internal enum LineCapMode
    {
        Flat,
        Round,
        Square,
        Triangle,
    }
    internal enum LineJoinMode
    {
        Miter,
        Round,
        Bevel,
    }
    internal enum NudgeMode
    {
    }
    internal enum PointMarkerType
    {
    }
    internal unsafe struct SelectionManager
    {
    }
    internal enum TextVerticalArrangeType
    {
    }
    internal enum VisualStyle
    {
        Office2007_LunaBlue,
        Office2007_ObsidianBlack,
        Office2007_Aqua,
        Office2007_Silver,
        Windows7,
        Office2013_White,
        Office2013_LightGray,
        Office2013_Gray,
        Office2013_DarkGray,
        Office2010_Blue,
        Office2010_Silver,
        Office2010_Black,
    }
}
