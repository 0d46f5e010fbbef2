// Stand-in for the CAD program's own native side compiled into this module: declarations only.
using System;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    internal static unsafe void ActivateLayerTreeItem(CLayerBar* p0, _TREEITEM* p1, int p2) { }
    internal static unsafe void AddDrawComponent(CDrawComponentBar* p0) { }
    internal static unsafe int AddDrawComponentTab(CDJ2TabView* p0, DrawComponent2dFeatureDefine* p1) { return 0; }
    internal static unsafe void AddDrawingToFilter(SelectionDrawingFilter* p0, int p1) { }
    internal static unsafe void AddLayerToFilter(SelectionLayerFilter* p0, int p1) { }
    internal static unsafe void AddLineTypeToFilter(SelectionLineTypeFilter* p0, short p1) { }
    internal static unsafe void AddPage(CPropertySheet* p0, CPropertyPage* p1) { }
    internal static unsafe void AddPropertyToBar(CPropertyBar* p0, DJ2Command.FeaturePropertyBase* p1, int p2) { }
    internal static unsafe void AddPropertyToBar(CPropertyBar* p0, PropertyList2* p1, int p2, int p3) { }
    internal static unsafe void AddTailToList(CObList* p0, CObject* p1) { }
    internal static unsafe void AdjustPropertyBarLayout(CPropertyBar* p0) { }
    internal static unsafe void AppendPointArray(RcArrayOfGePnt2d* p0, RcArrayOfGePnt2d* p1) { }
    internal static unsafe void AppendStrings(CStringArray* p0, CStringArray* p1) { }
    internal static unsafe void ApplyInputOptionsSlider(CInputOptionsPage* p0) { }
    internal static unsafe void ApplyMenuBarState(CFrameWnd* p0, int p1) { }
    internal static unsafe void ApplyParameterItem(DJ2Command.FeaturePropertyBase* p0, int p1, DJ2Command.ParameterItemBase* p2) { }
    internal static unsafe void ApplyPointModifierBase(DJ2Command.PointParameterModifierBase* p0) { }
    internal static unsafe void ApplyPrintDialogSettings(CDJ2PrintDialog* p0) { }
    internal static unsafe void ArrangeLayerBarControls(CLayerBar* p0) { }
    internal static unsafe void AssignAttributeFilter(SelectionAttributeFilter* p0, int p1) { }
    internal static unsafe void AssignColorFilter(SelectionColorFilter* p0, int p1) { }
    internal static unsafe void AssignDrawingFilter(SelectionDrawingFilter* p0, int p1) { }
    internal static unsafe void AssignFeatureFilter(SelectionFeatureFilter* p0, int p1) { }
    internal static unsafe void AssignLayerFilter(SelectionLayerFilter* p0, int p1) { }
    internal static unsafe void AssignLineTypeFilter(SelectionLineTypeFilter* p0, int p1) { }
    internal static unsafe void AssignLineWidthFilter(SelectionLineWidthFilter* p0, int p1) { }
    internal static unsafe void AssignPoint(NativePoint2d* p0, int p1) { }
    internal static unsafe void AttachLayerDocument(CLayerTreeCtrl* p0, Draw2dDocument* p1) { }
    internal static unsafe AFX_MSGMAP* BarMessageMap() { return null; }
    internal static unsafe CRuntimeClass* BaseObjectRuntimeClass() { return null; }
    internal static unsafe void BaseOnActivate(CBCGPMDIFrameWnd* p0, uint p1, CWnd* p2, int p3) { }
    internal static unsafe int BaseOnCreate(CWnd* p0) { return 0; }
    internal static unsafe void BaseOnDestroy(CWnd* p0) { }
    internal static unsafe void BaseOnInitialUpdate(CView* p0) { }
    internal static unsafe void BaseOnMeasureItem(CWnd* p0, int p1, tagMEASUREITEMSTRUCT* p2) { }
    internal static unsafe void BaseOnPrint(CView* p0, CDC* p1, CPrintInfo* p2) { }
    internal static unsafe void BaseOnWindowPosChanging(CWnd* p0) { }
    internal static unsafe int BasePreCreateWindow(CWnd* p0, tagCREATESTRUCTW* p1) { return 0; }
    internal static unsafe void BasePropertyPageSetActive(CPropertyPage* p0) { }
    internal static unsafe CRuntimeClass* BaseRuntimeClass() { return null; }
    internal static unsafe int BaseSetScrollSizes(CView* p0, CSize p1, int p2) { return 0; }
    internal static unsafe void BaseToolBarUpdateCmdUI(CBCGPToolBar* p0, CFrameWnd* p1, int p2) { }
    internal static unsafe void BaseTreeOnDestroy(CTreeCtrl* p0) { }
    internal static unsafe void BeginDocumentUpdate(int p0, int p1) { }
    internal static unsafe void BeginDocumentUpdate(Draw2dDocument* p0, void* p1) { }
    internal static unsafe int BeginJig(int p0, int p1, Draw2dDocument* p2) { return 0; }
    internal static unsafe void CDialog_OnInitDialog(CDialog* p0) { }
    internal static unsafe void CDlgBase_OnInitDialog(CDialog* p0) { }
    internal static unsafe void CallDefaultHandler(CWnd* p0) { }
    internal static unsafe int CallDefaultProc(CWnd* p0) { return 0; }
    internal static unsafe int CallDefaultWindowProc(CWnd* p0) { return 0; }
    internal static unsafe void CancelCommand(DJ2Command.CommandManager* p0) { }
    internal static unsafe void CancelDialog(CDialog* p0) { }
    internal static unsafe void CenterWindow(CWnd* p0, void* p1) { }
    internal static unsafe void ChangeDrawingLayout(CDJ2TabView* p0, void* p1) { }
    internal static unsafe int ChangeParameter(DJ2Command.ParameterModifierBase* p0, int p1, DJ2Command.ParameterItemBase* p2) { return 0; }
    internal static unsafe int CheckNumericText(ATL.ComHandle* p0, InputConstValue* p1) { return 0; }
    internal static unsafe void CleanStatusBar(CBCGPRibbonStatusBar* p0) { }
    internal static unsafe void ClearColorFilter(SelectionColorFilter* p0) { }
    internal static unsafe void ClearDrawingFilter(SelectionDrawingFilter* p0) { }
    internal static unsafe void ClearFeatureProperties(CPropertyBar* p0) { }
    internal static unsafe void ClearLayerFilter(SelectionLayerFilter* p0) { }
    internal static unsafe void ClearLayerTree(CLayerTreeCtrl* p0) { }
    internal static unsafe void ClearLineTypeFilter(SelectionLineTypeFilter* p0) { }
    internal static unsafe void ClearLineWidthFilter(SelectionLineWidthFilter* p0) { }
    internal static unsafe void ClearListItems(CDrawComponentListCtrl* p0) { }
    internal static unsafe void ClearPointArray(RcArrayOfGePnt2d* p0) { }
    internal static unsafe void ClearPropertyList(CPropertyListCtrl* p0) { }
    internal static unsafe void ClearTableView(CDrawingTableView* p0) { }
    internal static unsafe GridColumnItem* CloneColumnItem(GridColumnItem* p0, GridColumnItem* p1) { return null; }
    internal static unsafe void CloseLayerDropDown(CLayerComboBox* p0) { }
    internal static unsafe CRuntimeClass* ComboButtonRuntimeClass() { return null; }
    internal static unsafe void CommandBaseConstruct(DJ2Command.CommandBase* p0) { }
    internal static unsafe void CommandBaseNotify(DJ2Command.CommandBase* p0, NotifyInfoBase* p1) { }
    internal static unsafe void CommandBaseReset(DJ2Command.CommandBase* p0) { }
    internal static unsafe void CommandBaseSetDocument(DJ2Command.CommandBase* p0, Draw2dDocument* p1) { }
    internal static unsafe void CommandBaseSetDrawingAndPaper(DJ2Command.CommandBase* p0, DrawingFeatureBase* p1, Paper2dFeature* p2) { }
    internal static unsafe CRuntimeClass* CommandThisClass() { return null; }
    internal static unsafe void CommonDialogOnCancel(CCommonDialog* p0) { }
    internal static unsafe void CommonDialogOnOK(CCommonDialog* p0) { }
    internal static unsafe int CompareString(ATL.ComHandle* p0, int p1) { return 0; }
    internal static unsafe CRuntimeClass* ComponentThisClass() { return null; }
    internal static unsafe DJ2Command.ParameterItemBase* ConstructAngleParameterItem(DJ2Command.AngleParameterItem* p0) { return null; }
    internal static unsafe CSnapAppearanceOptionsPage* ConstructAppearancePage(CSnapAppearanceOptionsPage* p0) { return null; }
    internal static unsafe DJ2Command.ParameterItemBase* ConstructAttributeParameterItem(DJ2Command.AttributeParameterItem* p0) { return null; }
    internal static unsafe CDimensionAutoSettingPage* ConstructAutoSettingPage(CDimensionAutoSettingPage* p0) { return null; }
    internal static unsafe GridCellItem* ConstructCellItem(GridCellItem* p0) { return null; }
    internal static unsafe CDimensionColorLineSettingPage* ConstructColorLinePage(CDimensionColorLineSettingPage* p0) { return null; }
    internal static unsafe CFeatureSelectionColorPropertyPage* ConstructColorPage(CFeatureSelectionColorPropertyPage* p0) { return null; }
    internal static unsafe DJ2Command.ParameterItemBase* ConstructColorParameterItem(DJ2Command.ColorParameterItem* p0) { return null; }
    internal static unsafe void ConstructCommandBase(DJ2Command.CommandBase* p0) { }
    internal static unsafe CDimensionSettingPage* ConstructDimensionPage(CDimensionSettingPage* p0) { return null; }
    internal static unsafe DJ2Command.ParameterItemBase* ConstructDoubleParameterItem(DJ2Command.DoubleParameterItem* p0) { return null; }
    internal static unsafe DJ2Command.ParameterItemBase* ConstructDrawComponentParameterItem(DJ2Command.DrawComponentParameterItem* p0) { return null; }
    internal static unsafe CFeatureSelectionDrawingPropertyPage* ConstructDrawingPage(CFeatureSelectionDrawingPropertyPage* p0) { return null; }
    internal static unsafe DJ2Command.ParameterItemBase* ConstructDrawingParameterItem(DJ2Command.DrawingParameterItem* p0) { return null; }
    internal static unsafe CDrawingTableView* ConstructDrawingTableView(CDrawingTableView* p0) { return null; }
    internal static unsafe DJ2Command.FeatureGroupParameterItem* ConstructFeatureGroupItem(DJ2Command.FeatureGroupParameterItem* p0) { return null; }
    internal static unsafe DJ2Command.ParameterItemBase* ConstructFeatureGroupParameterItem(DJ2Command.FeatureGroupParameterItem* p0) { return null; }
    internal static unsafe DJ2Command.FeatureListParameterItem* ConstructFeatureListItem(DJ2Command.FeatureListParameterItem* p0) { return null; }
    internal static unsafe DJ2Command.ParameterItemBase* ConstructFeatureListParameterItem(DJ2Command.FeatureListParameterItem* p0) { return null; }
    internal static unsafe CFeatureSelectionFeaturePropertyPage* ConstructFeaturePage(CFeatureSelectionFeaturePropertyPage* p0) { return null; }
    internal static unsafe DJ2Command.FeatureParameterItem* ConstructFeatureParameterItem(DJ2Command.FeatureParameterItem* p0) { return null; }
    internal static unsafe CFeatureSelectionAttributePropertyPage* ConstructFeatureSelectionPage(CFeatureSelectionAttributePropertyPage* p0) { return null; }
    internal static unsafe DJ2Command.ParameterItemBase* ConstructFeatureSequenceListParameterItem(DJ2Command.FeatureSequenceListParameterItem* p0) { return null; }
    internal static unsafe DJ2Command.ParameterItemBase* ConstructFeatureSequenceParameterItem(DJ2Command.FeatureSequenceParameterItem* p0) { return null; }
    internal static unsafe DJ2Command.ParameterItemBase* ConstructFilePathParameterItem(DJ2Command.FilePathParameterItem* p0) { return null; }
    internal static unsafe DJ2Command.ParameterItemBase* ConstructFontParameterItem(DJ2Command.FontParameterItem* p0) { return null; }
    internal static unsafe CObject* ConstructGridCtrl(CGridCtrl* p0) { return null; }
    internal static unsafe DJ2Command.ParameterItemBase* ConstructImageSettingParameterItem(DJ2Command.ImageSettingParameterItem* p0) { return null; }
    internal static unsafe CInputOptionsPage* ConstructInputOptionsPage(CInputOptionsPage* p0) { return null; }
    internal static unsafe DJ2Command.ParameterItemBase* ConstructIntegerParameterItem(DJ2Command.IntegerParameterItem* p0) { return null; }
    internal static unsafe CFeatureSelectionLayerPropertyPage* ConstructLayerPage(CFeatureSelectionLayerPropertyPage* p0) { return null; }
    internal static unsafe DJ2Command.ParameterItemBase* ConstructLayerParameterItem(DJ2Command.LayerParameterItem* p0) { return null; }
    internal static unsafe DJ2Command.ParameterItemBase* ConstructLengthParameterItem(DJ2Command.LengthParameterItem* p0) { return null; }
    internal static unsafe CFeatureSelectionLineTypePropertyPage* ConstructLineTypePage(CFeatureSelectionLineTypePropertyPage* p0) { return null; }
    internal static unsafe DJ2Command.ParameterItemBase* ConstructLineTypeParameterItem(DJ2Command.LineTypeParameterItem* p0) { return null; }
    internal static unsafe CFeatureSelectionLineWidthPropertyPage* ConstructLineWidthPage(CFeatureSelectionLineWidthPropertyPage* p0) { return null; }
    internal static unsafe DJ2Command.ParameterItemBase* ConstructLineWidthParameterItem(DJ2Command.LineWidthParameterItem* p0) { return null; }
    internal static unsafe DJ2Command.ParameterItemBase* ConstructListParameterItem(DJ2Command.ListParameterItem* p0) { return null; }
    internal static unsafe DJ2Command.MultiParameterItem* ConstructMultiParameterItem(DJ2Command.MultiParameterItem* p0) { return null; }
    internal static unsafe DJ2Command.OleObject2dCommand* ConstructOleObject2dCommand(DJ2Command.OleObject2dCommand* p0) { return null; }
    internal static unsafe DJ2Command.PointArrayParameterItem* ConstructPointArrayParameterItem(DJ2Command.PointArrayParameterItem* p0) { return null; }
    internal static unsafe CPointMarkerSettingPage* ConstructPointMarkerSettingPage(CPointMarkerSettingPage* p0) { return null; }
    internal static unsafe DJ2Command.PointParameterItem* ConstructPointParameterItem(DJ2Command.PointParameterItem* p0) { return null; }
    internal static unsafe CDJ2PreviewView* ConstructPreviewView(CDJ2PreviewView* p0) { return null; }
    internal static unsafe PropertyListItem* ConstructPropertyListItem(PropertyListItem* p0) { return null; }
    internal static unsafe DJ2Command.ParameterItemBase* ConstructScaleParameterItem(DJ2Command.ScaleParameterItem* p0) { return null; }
    internal static unsafe DJ2Command.ParameterItemBase* ConstructSettingParameterItem(DJ2Command.SettingParameterItem* p0) { return null; }
    internal static unsafe CSnapOptionsPage* ConstructSnapOptionsPage(CSnapOptionsPage* p0) { return null; }
    internal static unsafe DJ2Command.ParameterItemBase* ConstructTextParameterItem(DJ2Command.TextParameterItem* p0) { return null; }
    internal static unsafe DJ2Command.ParameterItemBase* ConstructTextSettingParameterItem(DJ2Command.TextSettingParameterItem* p0) { return null; }
    internal static unsafe DJ2Command.ParameterItemBase* ConstructToleranceParameterItem(DJ2Command.ToleranceParameterItem* p0) { return null; }
    internal static unsafe void ConstructToolbarCustomize(CBCGPToolbarCustomize* p0) { }
    internal static unsafe CDJ2View* ConstructView(CDJ2View* p0) { return null; }
    internal static unsafe CPreviewZoomToolbarComboBoxButton* ConstructZoomComboBoxButton(CPreviewZoomToolbarComboBoxButton* p0, int p1) { return null; }
    internal static unsafe void CopyAllMeasureText(CMeasureResultDialog* p0) { }
    internal static unsafe void CopyConstructAttributeInfo(CFeatureSelectionAttributePropertyPage.AttributeInfo* p0, CFeatureSelectionAttributePropertyPage.AttributeInfo* p1) { }
    internal static unsafe void CopyDWordArray(CDWordArray* p0, CDWordArray* p1) { }
    internal static unsafe void CopyDrawComponent(CDrawComponentBar* p0) { }
    internal static unsafe void CopyLineTypeTable(LineTypeFeatureTable* p0, LineTypeFeatureTable* p1) { }
    internal static unsafe void CopyLineWidthTable(LineWidthFeatureTable* p0, LineWidthFeatureTable* p1) { }
    internal static unsafe void CopyOjAddEnd(DimensionSetting* p0, ComHandle* p1) { }
    internal static unsafe void CopyOjAddFont(DimensionSetting* p0, ComHandle* p1) { }
    internal static unsafe void CopyOjAddStep(DimensionSetting* p0, ComHandle* p1) { }
    internal static unsafe void CopyOjMultiColumn(DimensionSetting* p0, ComHandle* p1) { }
    internal static unsafe void CopyOjMultiRow(DimensionSetting* p0, ComHandle* p1) { }
    internal static unsafe void CopyPoint(NativePoint2d* p0, NativePoint2d* p1) { }
    internal static unsafe void CopyPointerList(std.PointerList* p0, std.PointerList* p1) { }
    internal static unsafe void CopySettingParameterItem(DJ2Command.SettingParameterItem* p0, DJ2Command.ParameterItemBase* p1) { }
    internal static unsafe void CopyShapeFeatureProperty(DJ2Command.ShapeFeaturePropertyBase* p0, DJ2Command.FeaturePropertyBase* p1) { }
    internal static unsafe void CopyStringArray(CStringArray* p0, CStringArray* p1) { }
    internal static unsafe void CopyToolbarComboBoxButton(CBCGPToolbarComboBoxButton* p0, CBCGPToolbarButton* p1) { }
    internal static unsafe int CreateComboButton(CBCGPToolbarComboBoxButton* p0, CWnd* p1, int p2) { return 0; }
    internal static unsafe void CreatePaperSize(PaperSizeType p0, PaperOrientType p1, int* p2, int* p3) { }
    internal static unsafe AFX_MSGMAP* CustomizeDialogMessageMap() { return null; }
    internal static unsafe CRuntimeClass* CustomizeThisClass() { return null; }
    internal static unsafe CDC* DcFromHandle(int p0) { return null; }
    internal static unsafe int DefaultCreate(CWnd* p0) { return 0; }
    internal static unsafe void DefaultHorizontalScroll(CWnd* p0, uint p1, uint p2, CScrollBar* p3) { }
    internal static unsafe void DefaultMeasureItem(CWnd* p0, int p1, tagMEASUREITEMSTRUCT* p2) { }
    internal static unsafe void DefaultOnDestroy(CWnd* p0) { }
    internal static unsafe void DefaultOnFocus(CWnd* p0, CWnd* p1) { }
    internal static unsafe void DeleteCommand(DJ2Command.CommandBase* p0) { }
    internal static unsafe void DeleteItemArray(uint p0) { }
    internal static unsafe void DeleteLayerItem(CLayerTreeCtrl* p0, int p1) { }
    internal static unsafe void DeleteSingleItem(uint p0) { }
    internal static unsafe void DestroyAttributeRange(CFeatureSelectionAttributePropertyPage.AttributeInfo* p0, CFeatureSelectionAttributePropertyPage.AttributeInfo* p1, NativeTraitsB* p2, std._Nonscalar_ptr_iterator_tag p3) { }
    internal static unsafe void DialogOnInitDialog(CDialog* p0) { }
    internal static unsafe void DockingBarOnKillFocus(CBCGPDockingControlBar* p0, CWnd* p1) { }
    internal static unsafe void DockingBarOnMouseDown(CBCGPDockingControlBar* p0, uint p1, CPoint p2) { }
    internal static unsafe void DockingBarOnSize(CBCGPDockingControlBar* p0, uint p1, int p2, int p3) { }
    internal static unsafe int DockingBarPreTranslateMessage(CBCGPDockingControlBar* p0, tagMSG* p1) { return 0; }
    internal static unsafe void DockingControlBarOnLButtonDown(CBCGPDockingControlBar* p0, uint p1, CPoint p2) { }
    internal static unsafe void DockingControlBarOnSetFocus(CBCGPDockingControlBar* p0, CWnd* p1) { }
    internal static unsafe void DockingControlBarOnSize(CBCGPDockingControlBar* p0, uint p1, int p2, int p3) { }
    internal static unsafe int DockingControlBarPreTranslateMessage(CBCGPDockingControlBar* p0, tagMSG* p1) { return 0; }
    internal static unsafe CRuntimeClass* DocumentPropertiesThisClass() { return null; }
    internal static unsafe void DoubleEditDeltaPos(CDJ2DoubleEdit* p0, _NM_UPDOWN* p1) { }
    internal static unsafe void DoubleEditOnDeltaPos(CDJ2DoubleEdit* p0, _NM_UPDOWN* p1) { }
    internal static unsafe void DrawColorItem(CFeatureSelectionColorPropertyPage* p0, tagDRAWITEMSTRUCT* p1) { }
    internal static unsafe void DrawJigLine(int p0, uint p1, NativePoint2d* p2, NativePoint2d* p3) { }
    internal static unsafe DJ2Command.ParameterItemBase* DuplicateParameterItem(DJ2Command.ParameterItemBase* p0) { return null; }
    internal static unsafe CObject* DynamicDownCastCore(CRuntimeClass* p0, CObject* p1) { return null; }
    internal static unsafe void EditCell(CGridCtrl* p0, int p1, int p2) { }
    internal static unsafe void EnableToolTips(CWnd* p0, int p1) { }
    internal static unsafe void EndCellEdit(CGridCtrl* p0, int p1, int p2) { }
    internal static unsafe void EndDialogWithResult(CDialog* p0, int p1) { }
    internal static unsafe void EndDocumentUpdate(Draw2dDocument* p0) { }
    internal static unsafe void EndDocumentUpdate(int p0) { }
    /// <summary>
    /// The COM _variant_t equality test is true when the two variants hold the same type and value;
    /// this stub returns false for every pair, even a variant compared with itself.
    /// </summary>
    internal static unsafe bool EqualsVariant(_variant_t* p0, tagVARIANT* p1) { return false; }
    internal static unsafe void ExchangeDoubleValue(CDataExchange* p0, int p1, double* p2, double p3, double p4, int p5, int p6, int p7) { }
    internal static unsafe void ExchangeTextValue(CDataExchange* p0, int p1, ComHandle* p2, int p3, int p4, int p5) { }
    internal static unsafe void ExecuteBaseCommand(DJ2Command.CommandBase* p0) { }
    internal static unsafe void ExecuteCommand(DJ2Command.CommandBase* p0) { }
    internal static unsafe void ExecuteCommandBase(DJ2Command.CommandBase* p0) { }
    internal static unsafe bool FeatureRecordEquals(FeatureRecord* p0, FeatureRecord* p1) { return false; }
    internal static unsafe int FillLengthUnitCombo(LengthUnitFormatType p0, CComboBox* p1) { return 0; }
    internal static unsafe GridCellItem* FindCell(GridRowItem* p0, int p1) { return null; }
    internal static unsafe DrawingFeatureBase* FindDrawingById(Draw2dDocument* p0, int p1) { return null; }
    internal static unsafe int FindDrawingItemIndex(CDrawingListCtrl* p0, int p1) { return 0; }
    internal static unsafe int FindLayerId(Draw2dDocument* p0, int p1, int p2) { return 0; }
    internal static unsafe _TREEITEM* FindLayerItem(CLayerTreeCtrl* p0, int p1) { return null; }
    internal static unsafe short FindLayerLineTypeFeature(LayerFeatureTable* p0, int p1) { return 0; }
    internal static unsafe short FindLayerLineWidthFeature(LayerFeatureTable* p0, int p1) { return 0; }
    internal static unsafe __POSITION* FindNextNode(HashTable* p0, HashTable.CNode* p1) { return null; }
    internal static unsafe int FindParameterIndex(DJ2Command.FeaturePropertyBase* p0, ushort p1) { return 0; }
    internal static unsafe CBCGPBaseRibbonElement* FindStatusBarElement(CBCGPRibbonStatusBar* p0, uint p1) { return null; }
    internal static unsafe _TREEITEM* FindTreeItemByLayerId(CLayerTreeCtrl* p0, int p1) { return null; }
    internal static unsafe int FindVisibleLayerId(Draw2dDocument* p0, int p1, int p2) { return 0; }
    internal static unsafe void FinishColumnTracking(CGridCtrl* p0, int p1, int p2) { }
    internal static unsafe void FocusWindow(CWnd* p0) { }
    internal static unsafe void FontComboBoxFill(CDJ2FontComboBox* p0) { }
    internal static unsafe int FormatDistanceString(double p0, ATL.ComHandle* p1, LengthUnitFormatType p2, int p3, int p4) { return 0; }
    internal static unsafe int FormatPointString(NativePoint2d* p0, ATL.ComHandle* p1, LengthUnitFormatType p2, int p3, int p4) { return 0; }
    internal static unsafe void FrameGetMessageString(CFrameWnd* p0, uint p1, ATL.ComHandle* p2) { }
    internal static unsafe void FrameOnInitMenuPopup(CFrameWnd* p0, CMenu* p1, uint p2, int p3) { }
    internal static unsafe void FrameOnSysCommand(CFrameWnd* p0, uint p1, uint p2, HMENU__* p3) { }
    internal static unsafe void FrameStartup(CFrameWnd* p0) { }
    internal static unsafe void FreeArrayData(uint p0) { }
    internal static unsafe Draw2dView* GetActiveDraw2dView(int p0) { return null; }
    internal static unsafe int GetActiveLayerId(Draw2dDocument* p0) { return 0; }
    internal static unsafe CMDIChildWnd* GetActiveMDIChild(CMDIFrameWnd* p0, void* p1) { return null; }
    internal static unsafe byte* GetActiveSubView(CDJ2TabView* p0) { return null; }
    internal static unsafe CView* GetActiveViewOf(CFrameWnd* p0) { return null; }
    internal static unsafe AFX_MSGMAP* GetAddTextBaseMessageMap() { return null; }
    internal static unsafe int GetAlignPosBetweenAppPoint(DimensionSetting* p0) { return 0; }
    internal static unsafe nint GetAllControlBars() { return 0; }
    internal static unsafe CRuntimeClass* GetAngleModifierBaseRuntimeClass() { return null; }
    internal static unsafe AngleUnitFormatType GetAngleUnitFormatOf(Draw2dDocument* p0) { return default; }
    internal static unsafe int GetAngleUnitPrecisionOf(Draw2dDocument* p0) { return 0; }
    internal static unsafe double GetAngularSnapValue(CAngularSnapComboBox* p0) { return 0; }
    internal static unsafe int GetAttributeFilter(SelectionFilter* p0) { return 0; }
    internal static unsafe AFX_MSGMAP* GetAutoSettingBaseMessageMap() { return null; }
    internal static unsafe int GetBaseItemExtent(COleServerItem* p0, tagDVASPECT p1, CSize* p2) { return 0; }
    internal static unsafe CRuntimeClass* GetBasePropertyPageRuntimeClass() { return null; }
    internal static unsafe void* GetButtonCustomData(CBCGPToolbarButton* p0) { return null; }
    internal static unsafe CRuntimeClass* GetCObjectRuntimeClass() { return null; }
    internal static unsafe int GetCapMode(CLineCapComboBox* p0) { return 0; }
    internal static unsafe int GetCheck(CCheckListBox* p0, int p1) { return 0; }
    internal static unsafe int GetCheck(CTreeCtrl* p0, _TREEITEM* p1) { return 0; }
    internal static unsafe int GetColorFilter(SelectionFilter* p0) { return 0; }
    internal static unsafe AFX_MSGMAP* GetColorLineBaseMessageMap() { return null; }
    internal static unsafe AFX_MSGMAP* GetColorPageThisMessageMap() { return null; }
    internal static unsafe CRuntimeClass* GetComboBoxClass() { return null; }
    internal static unsafe CRuntimeClass* GetCommandBaseClass() { return null; }
    internal static unsafe CRuntimeClass* GetCommandBaseRuntimeClass() { return null; }
    internal static unsafe int* GetCommandIdSlot(CommandIdMap* p0, uint p1) { return null; }
    internal static unsafe DJ2Command.ParameterItemBase* GetCommandParameterItem(DJ2Command.CommandBase* command, int index) { return null; }
    internal static unsafe int GetCommandToolbarMenuButtonClass() { return 0; }
    internal static unsafe CRuntimeClass* GetCommandToolbarThisClass() { return null; }
    internal static unsafe int GetCommentDividCharCrossNameMember(DimensionSetting* p0) { return 0; }
    internal static unsafe int GetComponentNameText(ComponentNameView* p0) { return 0; }
    internal static unsafe ushort GetControlId(CWnd* p0) { return 0; }
    /// <summary>
    /// Win32 GetCursor returns the handle of the current cursor, or null when there is none; this
    /// stub always returns null, as though no cursor were set.
    /// </summary>
    internal static unsafe void* GetCursor() { return null; }
    internal static unsafe int GetCustomToolBarClass1() { return 0; }
    internal static unsafe int GetCustomToolBarClass2() { return 0; }
    internal static unsafe int GetCustomToolBarClass3() { return 0; }
    internal static unsafe CDJ2PreviewView* GetDescendantWindow(CWnd* p0, int p1) { return null; }
    internal static unsafe uint GetDialogControlId(CWnd* p0) { return 0; }
    internal static unsafe CWnd* GetDialogItem(CWnd* p0, int p1) { return null; }
    internal static unsafe CRuntimeClass* GetDialogThisClass() { return null; }
    internal static unsafe AFX_MSGMAP* GetDialogThisMessageMap() { return null; }
    internal static unsafe AFX_MSGMAP* GetDimensionSettingBaseMessageMap() { return null; }
    internal static unsafe CRuntimeClass* GetDockingControlBarClass() { return null; }
    internal static unsafe Draw2dDocument* GetDocument(int p0) { return null; }
    internal static unsafe int GetDocumentCurrentNumber(int p0) { return 0; }
    internal static unsafe CRuntimeClass* GetDrawSettingDialogClass() { return null; }
    internal static unsafe AFX_MSGMAP* GetDrawSettingThisMessageMap() { return null; }
    internal static unsafe int GetDrawingFilter(SelectionFilter* p0) { return 0; }
    internal static unsafe int GetDrawingFilterAt(SelectionDrawingFilter* p0, int p1) { return 0; }
    internal static unsafe int GetDrawingFilterCount(SelectionDrawingFilter* p0) { return 0; }
    internal static unsafe int GetDrawingIdAt(CDrawingListCtrl* p0, int p1) { return 0; }
    internal static unsafe int GetDrawingLayout(DrawingFeatureBase* p0, int p1) { return 0; }
    internal static unsafe int GetDrawingLayoutId(DrawingFeatureBase* p0) { return 0; }
    internal static unsafe AFX_MSGMAP* GetDrawingPageThisMessageMap() { return null; }
    internal static unsafe CRuntimeClass* GetDxfOpenSettingPageClass() { return null; }
    internal static unsafe AFX_MSGMAP* GetDxfOpenSettingThisMessageMap() { return null; }
    internal static unsafe int GetFeatureFilter(SelectionFilter* p0) { return 0; }
    internal static unsafe CRuntimeClass* GetFeatureOptionRuntimeClass() { return null; }
    internal static unsafe AFX_MSGMAP* GetFeaturePageThisMessageMap() { return null; }
    internal static unsafe AFX_MSGMAP* GetFeaturePropertyListOwnMessageMap() { return null; }
    internal static unsafe AFX_MSGMAP* GetFeatureSelectionOwnMessageMap() { return null; }
    internal static unsafe CRuntimeClass* GetFeatureSettingPropertyPageClass() { return null; }
    internal static unsafe CDJ2View* GetFeatureView(CDJ2TabView* p0, DrawingFeatureBase* p1) { return null; }
    internal static unsafe int GetFilterEnabled(SelectionFilter* p0) { return 0; }
    internal static unsafe float GetFirstSettingValue(ImageSetting* p0) { return 0; }
    internal static unsafe CRuntimeClass* GetGridCtrlClass() { return null; }
    internal static unsafe CRuntimeClass* GetGridSettingDialogClass() { return null; }
    internal static unsafe AFX_MSGMAP* GetGridThisMessageMap() { return null; }
    internal static unsafe CRuntimeClass* GetImageSettingClassInfo() { return null; }
    internal static unsafe int GetIndex(DJ2Command.ParameterModifierBase* p0, int p1) { return 0; }
    internal static unsafe CRuntimeClass* GetInfiniteLineClassInfo() { return null; }
    internal static unsafe CRuntimeClass* GetInputOptionsClassInfo() { return null; }
    internal static unsafe AFX_MSGMAP* GetInputOptionsThisMessageMap() { return null; }
    internal static unsafe CRuntimeClass* GetInputPasswordClassInfo() { return null; }
    internal static unsafe DrawingFeatureBase* GetItemDrawing(CDrawingTreeCtrl* p0, _TREEITEM* p1) { return null; }
    internal static unsafe LayerFeature* GetItemLayer(CLayerTreeCtrl* p0, _TREEITEM* p1) { return null; }
    internal static unsafe PartDrawingLayout* GetItemLayout(CDrawingTreeCtrl* p0, _TREEITEM* p1) { return null; }
    internal static unsafe AFX_MSGMAP* GetJwkImportThisMessageMap() { return null; }
    internal static unsafe int GetLastPointArrayElement(RcArrayOfGePnt2d* p0) { return 0; }
    internal static unsafe AFX_MSGMAP* GetLayerBarThisMessageMap() { return null; }
    internal static unsafe CRuntimeClass* GetLayerComboBoxClassInfo() { return null; }
    internal static unsafe AFX_MSGMAP* GetLayerComboBoxThisMessageMap() { return null; }
    internal static unsafe AFX_MSGMAP* GetLayerCommandTreeThisMessageMap() { return null; }
    internal static unsafe AFX_MSGMAP* GetLayerDropDownThisMessageMap() { return null; }
    internal static unsafe LayerFeature* GetLayerFeatureFromItem(CLayerTreeCtrl* p0, _TREEITEM* p1) { return null; }
    internal static unsafe int GetLayerFeatureId(LayerFeature* p0) { return 0; }
    internal static unsafe int GetLayerFilter(SelectionFilter* p0) { return 0; }
    internal static unsafe int GetLayerFilterAt(SelectionLayerFilter* p0, int p1) { return 0; }
    internal static unsafe int GetLayerFilterCount(SelectionLayerFilter* p0) { return 0; }
    internal static unsafe int GetLayerId(LayerFeature* p0) { return 0; }
    internal static unsafe short GetLayerLineTypeNumber(LayerFeatureTable* p0, int p1) { return 0; }
    internal static unsafe short GetLayerLineWidthNumber(LayerFeatureTable* p0, int p1) { return 0; }
    internal static unsafe AFX_MSGMAP* GetLayerPageThisMessageMap() { return null; }
    internal static unsafe CRuntimeClass* GetLayerTableThisClass() { return null; }
    internal static unsafe CLayerTableView* GetLayerTableView(CDJ2TabView* p0) { return null; }
    internal static unsafe AFX_MSGMAP* GetLeadSettingPageMessageMap() { return null; }
    internal static unsafe CRuntimeClass* GetLengthModifierBaseRuntimeClass() { return null; }
    internal static unsafe CRuntimeClass* GetLengthParameterModifierRuntimeClass() { return null; }
    internal static unsafe LengthUnitFormatType GetLengthUnitFormatOf(Draw2dDocument* p0) { return default; }
    internal static unsafe int GetLengthUnitPrecisionOf(Draw2dDocument* p0) { return 0; }
    internal static unsafe AFX_MSGMAP* GetLineHatchDialogMessageMap() { return null; }
    internal static unsafe int GetLineTypeFilter(SelectionFilter* p0) { return 0; }
    internal static unsafe AFX_MSGMAP* GetLineTypePageThisMessageMap() { return null; }
    internal static unsafe int GetLineWidthFilter(SelectionFilter* p0) { return 0; }
    internal static unsafe AFX_MSGMAP* GetLineWidthPageThisMessageMap() { return null; }
    internal static unsafe void GetListItemRect(CListCtrl* p0, int p1, tagRECT* p2, uint p3) { }
    internal static unsafe AFX_MSGMAP* GetMeasureThisMessageMap() { return null; }
    internal static unsafe int GetMenuBarClass() { return 0; }
    internal static unsafe CObList* GetMenuButtonList(CBCGPToolbarMenuButton* p0) { return null; }
    internal static unsafe CRuntimeClass* GetMessageBoxThisClass() { return null; }
    internal static unsafe AFX_MSGMAP* GetMessageBoxThisMessageMap() { return null; }
    internal static unsafe CRuntimeClass* GetMultiParameterItemBaseClass() { return null; }
    internal static unsafe char* GetNameString(ATL.ComponentNameView* p0) { return null; }
    internal static unsafe int GetNotSettledArrowPosMode(DimensionSetting* p0) { return 0; }
    internal static unsafe NumericTextFormatType GetNumericTextFormatOf(ATL.ComHandle* p0, InputConstValue* p1) { return default; }
    internal static unsafe CRuntimeClass* GetObjectRuntimeClass() { return null; }
    internal static unsafe int GetOffice2013DarkGrayManagerClass() { return 0; }
    internal static unsafe int GetOffice2013GrayManagerClass() { return 0; }
    internal static unsafe int GetOffice2013LightGrayManagerClass() { return 0; }
    internal static unsafe int GetOffice2013WhiteManagerClass() { return 0; }
    internal static unsafe CRuntimeClass* GetOleServerItemRuntimeClass() { return null; }
    internal static unsafe int GetPageCountCore(CPropertySheet* p0) { return 0; }
    internal static unsafe AFX_MSGMAP* GetPageSetupThisMessageMap() { return null; }
    internal static unsafe void GetPaperSize(PaperSizeType p0, PaperOrientType p1, double* p2, double* p3) { }
    internal static unsafe CRuntimeClass* GetParameterItemBaseClass() { return null; }
    internal static unsafe CRuntimeClass* GetParameterItemBaseRuntimeClass() { return null; }
    internal static unsafe CRuntimeClass* GetParameterItemClassInfo() { return null; }
    internal static unsafe CFrameWnd* GetParentFrame(CWnd* p0) { return null; }
    internal static unsafe nint GetParentFrameOf(CWnd* p0) { return 0; }
    internal static unsafe CRuntimeClass* GetPartLayout2dCommandClass() { return null; }
    internal static unsafe int GetPointArrayElement(RcArrayOfGePnt2d* p0, int p1) { return 0; }
    internal static unsafe int GetPointArrayLength(RcArrayOfGePnt2d* p0) { return 0; }
    internal static unsafe double GetPointMarkerAngle(PointMarkerSetting* p0) { return 0; }
    internal static unsafe short GetPointMarkerColor(PointMarkerSetting* p0) { return 0; }
    internal static unsafe AFX_MSGMAP* GetPointMarkerPageThisMessageMap() { return null; }
    internal static unsafe double GetPointMarkerSize(PointMarkerSetting* p0) { return 0; }
    internal static unsafe int GetPointMarkerType(PointMarkerSetting* p0) { return 0; }
    internal static unsafe CRuntimeClass* GetPointModifierBaseClass() { return null; }
    internal static unsafe CRuntimeClass* GetPopupMenuThisClass() { return null; }
    internal static unsafe CObject* GetPopupParentButton(CBCGPPopupMenu* p0) { return null; }
    internal static unsafe CRuntimeClass* GetPreviewThisClass() { return null; }
    internal static unsafe AFX_MSGMAP* GetPreviewThisMessageMap() { return null; }
    internal static unsafe CRuntimeClass* GetPreviewViewThisClass() { return null; }
    internal static unsafe AFX_MSGMAP* GetPreviewViewThisMessageMap() { return null; }
    internal static unsafe CRuntimeClass* GetPrintDialogThisClass() { return null; }
    internal static unsafe AFX_MSGMAP* GetPrintDialogThisMessageMap() { return null; }
    internal static unsafe CRuntimeClass* GetPrintPreviewBarThisClass() { return null; }
    internal static unsafe int GetPrinterDeviceName(int p0) { return 0; }
    internal static unsafe int GetPrinterOrientation(int p0) { return 0; }
    internal static unsafe int GetProgressBarClass() { return 0; }
    internal static unsafe int GetProgressBarPos(CBCGPRibbonProgressBar* p0) { return 0; }
    internal static unsafe AFX_MSGMAP* GetPropertyBarThisMessageMap() { return null; }
    internal static unsafe AFX_MSGMAP* GetPropertyListThisMessageMap() { return null; }
    internal static unsafe CRuntimeClass* GetPropertyPageBaseRuntimeClass() { return null; }
    internal static unsafe CRuntimeClass* GetPropertyPageClass() { return null; }
    internal static unsafe CRuntimeClass* GetPropertySheetClass() { return null; }
    internal static unsafe int GetRepresentativeLayerId(LayerFeature* p0) { return 0; }
    internal static unsafe AFX_MSGMAP* GetSaveSettingOwnMessageMap() { return null; }
    internal static unsafe int GetScaleCode(double p0) { return 0; }
    internal static unsafe double GetScaleFromCode(short p0) { return 0; }
    internal static unsafe float GetSecondSettingValue(ImageSetting* p0) { return 0; }
    internal static unsafe AFX_MSGMAP* GetSecurityDialogThisMessageMap() { return null; }
    internal static unsafe PropertyListItem* GetSelectedItem(CPropertyListCtrl* p0) { return null; }
    internal static unsafe LayerFeature* GetSelectedLayerFeature(CLayerTreeCtrl* p0) { return null; }
    internal static unsafe _TREEITEM* GetSelectedTreeItem(CLayerTreeCtrl* p0) { return null; }
    internal static unsafe CRuntimeClass* GetSerializableBaseClass() { return null; }
    internal static unsafe int GetSettingEnabled(GridSetting* p0) { return 0; }
    internal static unsafe int GetSettingMode(GridSetting* p0) { return 0; }
    internal static unsafe void GetSettingOffset(GridSetting* p0, double* p1, double* p2) { }
    internal static unsafe void GetSettingOrigin(GridSetting* p0, double* p1, double* p2) { }
    internal static unsafe uint GetSettingPrimaryColor(GridSetting* p0) { return 0; }
    internal static unsafe void GetSettingRangeX(GridSetting* p0, double* p1, double* p2) { }
    internal static unsafe void GetSettingRangeY(GridSetting* p0, double* p1, double* p2) { }
    internal static unsafe uint GetSettingSecondaryColor(GridSetting* p0) { return 0; }
    internal static unsafe void GetSettingSpacing(GridSetting* p0, double* p1, double* p2) { }
    internal static unsafe int GetSettingStyle(GridSetting* p0) { return 0; }
    internal static unsafe int GetSettingType(GridSetting* p0) { return 0; }
    internal static unsafe CRuntimeClass* GetShapeFeaturePropertyBaseClass() { return null; }
    internal static unsafe CRuntimeClass* GetSharedBaseRuntimeClass() { return null; }
    internal static unsafe AFX_MSGMAP* GetSortDialogThisMessageMap() { return null; }
    internal static unsafe int GetSpecialToolBarClass() { return 0; }
    internal static unsafe __POSITION* GetStartPosition(HashTable* p0) { return null; }
    internal static unsafe int GetStringBuffer(ATL.ComponentNameView* p0) { return 0; }
    internal static unsafe int GetStringLength(ATL.ComponentNameView* p0) { return 0; }
    internal static unsafe void GetSubItemRect(CListCtrl* p0, int p1, int p2, int p3, CRect* p4) { }
    internal static unsafe AFX_MSGMAP* GetTabViewThisMessageMap() { return null; }
    internal static unsafe CRuntimeClass* GetTableViewThisClass() { return null; }
    internal static unsafe AFX_MSGMAP* GetTableViewThisMessageMap() { return null; }
    internal static unsafe AFX_MSGMAP* GetThisAppearanceMessageMap() { return null; }
    internal static unsafe AFX_MSGMAP* GetThisMessageMap() { return null; }
    internal static unsafe AFX_MSGMAP* GetThisSnapOptionsMessageMap() { return null; }
    internal static unsafe AFX_MSGMAP* GetThisSplashMessageMap() { return null; }
    internal static unsafe CPreviewZoomToolbarComboBoxButton* GetToolBarButton(int p0, int p1) { return null; }
    internal static unsafe int GetToolBarClass() { return 0; }
    internal static unsafe AFX_MSGMAP* GetToolBarThisMessageMap() { return null; }
    internal static unsafe CRuntimeClass* GetToolbarComboBoxButtonClass() { return null; }
    internal static unsafe int GetTreeCheck(CTreeCtrl* p0, _TREEITEM* p1) { return 0; }
    internal static unsafe AFX_MSGMAP* GetTreeThisMessageMap() { return null; }
    internal static unsafe int GetViewTransform(int p0) { return 0; }
    internal static unsafe int GetVisibleRowCount(CGridCtrl* p0) { return 0; }
    internal static unsafe int GetVisualManager2007Class() { return 0; }
    internal static unsafe int GetVisualManager2010Class() { return 0; }
    internal static unsafe CWnd* GetWindowFromHandle(int p0) { return null; }
    internal static unsafe int GetWindows7ManagerClass() { return 0; }
    internal static unsafe int HandleArrowKey(CPropertyListCtrl* p0, uint p1) { return 0; }
    internal static unsafe void HandleBackspaceKey(CPropertyListCtrl* p0) { }
    internal static unsafe void HandleComponentNotifyInfo(CDrawComponentBar* p0, DrawComponentNotifyInfo* p1) { }
    internal static unsafe int HandleControlBarMessage(CBCGPBaseControlBar* p0, uint p1, int p2) { return 0; }
    internal static unsafe int HandleDeleteKey(CPropertyListCtrl* p0) { return 0; }
    internal static unsafe void HandleDoubleEditSpin(CDJ2DoubleEdit* p0, _NM_UPDOWN* p1) { }
    internal static unsafe int HandleEscapeKey(CPropertyListCtrl* p0) { return 0; }
    internal static unsafe void HandleReturnKey(CPropertyListCtrl* p0, int p1) { }
    internal static unsafe void HandleVerticalScroll(CGridCtrl* p0, uint p1, uint p2, void* p3) { }
    internal static unsafe int HasActiveSubView(CDJ2TabView* p0) { return 0; }
    internal static unsafe int HasFeatureType(FeatureType p0, uint p1) { return 0; }
    internal static unsafe int HasLayerStateOverride(LayerFeature* p0) { return 0; }
    internal static unsafe void HideWindow(CWnd* p0) { }
    internal static unsafe _TREEITEM* HitTest(CTreeCtrl* p0, CPoint p1, void* p2) { return null; }
    internal static unsafe _TREEITEM* HitTestTree(CTreeCtrl* p0, CPoint p1, void* p2) { return null; }
    internal static unsafe CImageList* ImageListFromHandle(_IMAGELIST* p0) { return null; }
    /// <summary>
    /// Win32 ImmAssociateContext binds the input context to the window and returns the context it
    /// replaced; this stub binds nothing and returns nothing.
    /// </summary>
    internal static unsafe void ImmAssociateContext(int p0, HIMC__* p1) { }
    /// <summary>
    /// Win32 ImmCreateContext allocates a new input context and returns its handle; this stub
    /// allocates nothing and always returns null.
    /// </summary>
    internal static unsafe HIMC__* ImmCreateContext() { return null; }
    internal static unsafe HIMC__* ImmGetContext(int p0) { return null; }
    /// <summary>
    /// Win32 ImmGetContext returns the input context of the given window, or null if the window has
    /// none; this stub returns null for every window.
    /// </summary>
    internal static unsafe HIMC__* ImmGetContext(HWND__* p0) { return null; }
    /// <summary>
    /// Win32 ImmGetOpenStatus returns nonzero while the input method is open; this stub always
    /// returns zero, so the input method always reads as closed.
    /// </summary>
    internal static unsafe int ImmGetOpenStatus(HIMC__* p0) { return 0; }
    /// <summary>
    /// Win32 ImmReleaseContext releases the context obtained for the window and reports success;
    /// this stub releases nothing and returns no result.
    /// </summary>
    internal static unsafe void ImmReleaseContext(HWND__* p0, HIMC__* p1) { }
    /// <summary>
    /// Win32 ImmSetOpenStatus opens or closes the input method for the context; this stub ignores
    /// both arguments and changes nothing.
    /// </summary>
    internal static unsafe void ImmSetOpenStatus(HIMC__* p0, int p1) { }
    internal static unsafe void InitAddTextComboBox(CDimensionAddTextSettingPage* p0, CComboBoxEx* p1, uint p2, uint p3) { }
    internal static unsafe void InitCommandBase(DJ2Command.CommandBase* p0) { }
    internal static unsafe void InitDialogBase(CDialog* p0) { }
    internal static unsafe void InitDialogBase(CWnd* p0) { }
    internal static unsafe int InitPropertySheetBase(CPropertySheet* p0) { return 0; }
    internal static unsafe void InitializeCommandBase(DJ2Command.CommandBase* p0) { }
    internal static unsafe void InitializeDockingControlBar(CBCGPDockingControlBar* p0) { }
    internal static unsafe void InsertLayerItem(CLayerTreeCtrl* p0, int p1, int p2, int p3) { }
    internal static unsafe int InsertLineTypeSegment(LineTypeFeatureTable* p0, int p1, int p2) { return 0; }
    internal static unsafe void InsertObjectAt(CObArray* p0, int p1, CObject* p2, int p3) { }
    internal static unsafe void InsertSelectedDraw(CDrawComponentBar* p0) { }
    internal static unsafe _TREEITEM* InsertTreeItem(CDrawingTreeCtrl* p0, _TREEITEM* p1, DrawingFeatureBase* p2, PartDrawingLayout* p3, _TREEITEM* p4) { return null; }
    internal static unsafe void InsertTreeItem(CDrawingTreeCtrl* p0, _TREEITEM* p1, DrawingFeatureBase* p2, int p3, _TREEITEM* p4) { }
    internal static unsafe void InvalidateWindow(CWnd* p0) { }
    internal static unsafe int IsBarVisible(uint p0) { return 0; }
    internal static unsafe int IsCustomizeMode() { return 0; }
    internal static unsafe int IsDrawComponentFeature(DrawingFeatureBase* p0) { return 0; }
    internal static unsafe int IsEditing(CGridCtrl* p0) { return 0; }
    internal static unsafe bool IsEqualPoint(NativePoint2d* p0, NativePoint2d* p1, double p2) { return false; }
    internal static unsafe int IsKindOfClass(CObject* p0, int p1) { return 0; }
    internal static unsafe int IsLayerFeatureVisible(LayerFeature* p0) { return 0; }
    internal static unsafe int IsLayerItem(LayerFeature* p0) { return 0; }
    internal static unsafe int IsPaper(DrawingFeatureBase* p0) { return 0; }
    internal static unsafe int IsPopupBarAllowed(CBCGPPopupMenu* p0, CBCGPControlBar* p1) { return 0; }
    internal static unsafe int IsSelectableTreeItem(CLayerTreeCtrl* p0, _TREEITEM* p1) { return 0; }
    internal static unsafe bool IsStringEmpty(ATL.ComponentNameView* p0) { return false; }
    internal static unsafe int IsSystemMenuShown(CBCGPMDIFrameWnd* p0) { return 0; }
    internal static unsafe int IsToolBarLocked(CBCGPToolBar* p0) { return 0; }
    internal static unsafe int IsToolbarCustomizing() { return 0; }
    internal static unsafe int ItemHasChildren(CTreeCtrl* p0, _TREEITEM* p1) { return 0; }
    internal static unsafe void LayerMapRemoveAll(jz* p0) { }
    internal static unsafe void LayerTreeRebuild(CLayerTreeCtrl* p0) { }
    internal static unsafe void LayerTreeUpdateItem(CLayerTreeCtrl* p0, _TREEITEM* p1, int p2) { }
    internal static unsafe void LayoutBarControls(CDrawComponentBar* p0) { }
    internal static unsafe PartDrawingLayout* LayoutGetPartLayout(int p0) { return null; }
    internal static unsafe void LayoutRefresh(int p0, int p1) { }
    internal static unsafe void LayoutRegenerate(int p0, int p1, int p2) { }
    internal static unsafe void LayoutScalePaneUpdate(CLayoutScaleStatusBarPane* p0) { }
    internal static unsafe void LayoutSetBackColor1(int p0, uint p1) { }
    internal static unsafe void LayoutSetBackColor2(int p0, uint p1) { }
    internal static unsafe void LayoutSetBackColors(int p0, uint p1, uint p2) { }
    internal static unsafe void LayoutSetDisplayMode(int p0, int p1) { }
    internal static unsafe int LayoutSetGraphicsMode(int p0, GraphicsMode p1) { return 0; }
    internal static unsafe void LayoutSetLineWidth(int p0, int p1) { }
    internal static unsafe void LayoutSetPaperColor(int p0, uint p1) { }
    internal static unsafe void LayoutSetPartLayout(int p0, PartDrawingLayout* p1) { }
    internal static unsafe void LayoutSetRenderQuality(int p0, int p1) { }
    internal static unsafe void LayoutSetSelectColor(int p0, uint p1) { }
    internal static unsafe void LayoutSetSmoothingMode(int p0, LineSmoothingMode p1) { }
    internal static unsafe CLeadSettingPage* LeadSettingPageConstruct(CLeadSettingPage* p0) { return null; }
    internal static unsafe void LeadSettingPageExchangeFeature(CLeadSettingPage* p0, CDataExchange* p1) { }
    internal static unsafe void LeadSettingPageUpdatePreview(CLeadSettingPage* p0) { }
    internal static unsafe DJ2Command.LengthParameterItem* LengthParameterItemConstruct(DJ2Command.LengthParameterItem* p0) { return null; }
    internal static unsafe void LengthParameterModifierBaseDestruct(DJ2Command.LengthParameterModifierBase* p0) { }
    internal static unsafe int LicenseManagerCheckLicense(LicenseManager* p0, int p1, int p2) { return 0; }
    internal static unsafe void LineCapComboFillItems(CLineCapComboBox* p0) { }
    internal static unsafe AFX_MSGMAP* LineTypeDialogBaseMessageMap() { return null; }
    internal static unsafe AFX_MSGMAP* LineWidthDialogBaseMessageMap() { return null; }
    internal static unsafe void ListBoxResetContent(CListBox* p0) { }
    internal static unsafe void LoadLineTypeList(CLineTypeListCtrl* p0, LineTypeFeatureTable* p1) { }
    internal static unsafe void LoadSummaryInfoFromDocument(CSummaryInfoPropertyPage* p0, DJ2DocumentProperties* p1) { }
    internal static unsafe void LoadUserDefinedProperties(int* p0, DJ2DocumentProperties* p1) { }
    internal static unsafe void MDIFrameCloseActive(CMDIFrameWnd* p0) { }
    internal static unsafe int MDIFrameHandleCommand(CBCGPMDIFrameWnd* p0, uint p1, int p2) { return 0; }
    internal static unsafe int MDIFrameOnCmdMsg(CBCGPMDIFrameWnd* p0, uint p1, int p2, void* p3, AFX_CMDHANDLERINFO* p4) { return 0; }
    internal static unsafe int MDIFrameOnCommand(CBCGPMDIFrameWnd* p0, uint p1, int p2) { return 0; }
    internal static unsafe void MDIFrameOnContextMenu(CBCGPMDIFrameWnd* p0, CWnd* p1, CPoint p2) { }
    internal static unsafe void MDIFrameOnShowPopupMenu(CBCGPMDIFrameWnd* p0, CBCGPPopupMenu* p1) { }
    internal static unsafe void MDIFrameRefresh(CBCGPMDIFrameWnd* p0) { }
    internal static unsafe void MDIFrameSetPreviewMode(CBCGPMDIFrameWnd* p0, int p1, CPrintPreviewState* p2) { }
    internal static unsafe AFX_MSGMAP* MainFrameBaseMessageMap() { return null; }
    internal static unsafe void MarkActiveLayer(CLayerTreeCtrl* p0, int p1) { }
    internal static unsafe void MenuBarOnLButtonUp(CBCGPMenuBar* p0, uint p1, CPoint p2) { }
    internal static unsafe int MenuButtonMouseHover(CBCGPToolbarMenuButton* p0, CWnd* p1, int p2) { return 0; }
    internal static unsafe void MenuButtonSerialize(CBCGPToolbarMenuButton* p0, CArchive* p1) { }
    internal static unsafe CRuntimeClass* MenuButtonThisClass() { return null; }
    internal static unsafe CRuntimeClass* MenuThisClass() { return null; }
    internal static unsafe void ModifySettingInfo(CFeatureSettingPropertyPage* p0) { }
    internal static unsafe void ModifyWindowStyle(CWnd* p0, uint p1, uint p2, uint p3) { }
    internal static unsafe void MoveLayerItem(CLayerTreeCtrl* p0, int p1, int p2) { }
    internal static unsafe void NotifyColorPageChanged(CFeatureSelectionColorPropertyPage* p0) { }
    internal static unsafe int NotifyComboButtonCode(CBCGPToolbarComboBoxButton* p0, int p1) { return 0; }
    internal static unsafe void NotifyCommandRange(int p0, int p1, uint p2, uint p3, int p4) { }
    internal static unsafe void NotifyDrawingPageChanged(CFeatureSelectionDrawingPropertyPage* p0) { }
    internal static unsafe void NotifyFeaturePageChanged(CFeatureSelectionFeaturePropertyPage* p0) { }
    internal static unsafe void NotifyLayerPageChanged(CFeatureSelectionLayerPropertyPage* p0) { }
    internal static unsafe void NotifyLineTypePageChanged(CFeatureSelectionLineTypePropertyPage* p0) { }
    internal static unsafe void NotifyLineWidthPageChanged(CFeatureSelectionLineWidthPropertyPage* p0) { }
    internal static unsafe void ObArrayInsertAt(int* p0, int p1, CObject* p2) { }
    internal static unsafe void OnDockingBarSize(CBCGPDockingControlBar* p0, uint p1, int p2, int p3) { }
    internal static unsafe void OnDoubleEditSpin(CDJ2DoubleEdit* p0, _NM_UPDOWN* p1) { }
    internal static unsafe void OnDoubleEditSpinDelta(CDJ2DoubleEdit* p0, _NM_UPDOWN* p1) { }
    internal static unsafe void OnDrawComboChanged(CDrawComponentBar* p0) { }
    internal static unsafe void OnHorizontalScrollBase(CWnd* p0, uint p1, uint p2, CScrollBar* p3) { }
    internal static unsafe void OnInitDialogBase(CDialog* p0) { }
    internal static unsafe int OnLayerTreeCreate(CLayerTreeCtrl* p0, tagCREATESTRUCTW* p1) { return 0; }
    internal static unsafe void OnModuleExit() { }
    internal static unsafe int OnPropertyPageKillActive(CPropertyPage* p0) { return 0; }
    internal static unsafe void OnTreeLeftButtonBase(CDJ2TreeCtrl* p0, uint p1, CPoint p2) { }
    internal static unsafe void OnVerticalScrollBase(CWnd* p0, uint p1, uint p2, CScrollBar* p3) { }
    internal static unsafe void OpenSecondaryWebPage(CBCGPMDIFrameWnd* p0, int p1) { }
    internal static unsafe void OpenWebPage(CBCGPMDIFrameWnd* p0, int p1) { }
    internal static unsafe int ParseAngleString(ATL.ComHandle* p0, double* p1) { return 0; }
    internal static unsafe int ParseDoubleDistanceString(ATL.ComHandle* p0, double* p1, InputConstValue* p2, int p3) { return 0; }
    internal static unsafe int ParseIntDistanceString(ATL.ComHandle* p0, int* p1, InputConstValue* p2, int p3) { return 0; }
    internal static unsafe int ParsePointString(ATL.ComHandle* p0, NativePoint2d* p1, int* p2, int* p3, InputConstValue* p4, int p5, PointParameterInputMode p6) { return 0; }
    internal static unsafe int ParseScaleRatioString(ATL.ComHandle* p0, double* p1, double* p2) { return 0; }
    internal static unsafe int ParseScaleXYString(ATL.ComHandle* p0, double* p1, double* p2) { return 0; }
    internal static unsafe void PasteDrawComponent(CDrawComponentBar* p0) { }
    internal static unsafe int PickSize(HashTable* p0, uint p1) { return 0; }
    internal static unsafe void PlotSetting_SetConvertColor(PlotSetting* p0, PlotConvertColorMode p1) { }
    internal static unsafe void PlotSetting_SetDevice(PlotSetting* p0, int p1) { }
    internal static unsafe void PlotSetting_SetDuplex(PlotSetting* p0, int p1) { }
    internal static unsafe void PlotSetting_SetPaperOrient(PlotSetting* p0, PaperOrientType p1) { }
    internal static unsafe void PlotSetting_SetPaperSize(PlotSetting* p0, double p1, double p2) { }
    internal static unsafe void PlotSetting_SetRange(PlotSetting* p0, PlotRangeMode p1) { }
    internal static unsafe void PlotSetting_SetScale(PlotSetting* p0, PlotScaleMode p1) { }
    internal static unsafe void PlotSetting_SetScaleFactor(PlotSetting* p0, double p1) { }
    internal static unsafe void PlotSetting_SetTumble(PlotSetting* p0, int p1) { }
    internal static unsafe int PopupMenuBarOnSendCommand(CBCGPPopupMenuBar* p0, CBCGPToolbarButton* p1) { return 0; }
    internal static unsafe int PreCreateLayerTree(CLayerTreeCtrl* p0, tagCREATESTRUCTW* p1) { return 0; }
    internal static unsafe int PreCreateWindowBase(CWnd* p0, tagCREATESTRUCTW* p1) { return 0; }
    internal static unsafe int PreTranslateMessageBase(CWnd* p0, tagMSG* p1) { return 0; }
    internal static unsafe void PrepareMainFrame(CMainFrame* p0) { }
    internal static unsafe int PreviewViewSetPrintView(CPreviewView* p0, CView* p1) { return 0; }
    internal static unsafe int PropertyListToolHitTest(CPropertyListCtrl* p0, CPoint p1, tagTOOLINFOW* p2) { return 0; }
    internal static unsafe void PropertyPageOnOK(CPropertyPage* p0) { }
    internal static unsafe int PropertySheetDoModal(CPropertySheet* p0) { return 0; }
    internal static unsafe CRuntimeClass* PropertySheetThisClass() { return null; }
    internal static unsafe void RebuildLayerTree(CLayerTreeCtrl* p0) { }
    internal static unsafe void RebuildTree(CDrawingTreeCtrl* p0) { }
    internal static unsafe void RecalcLayout(CGridCtrl* p0) { }
    internal static unsafe void RecalculatePreviewLayout(CDJ2PreviewView* p0) { }
    internal static unsafe void RecalculatePropertyListLayout(CPropertyListCtrl* p0) { }
    internal static unsafe void RedrawLayout(int p0) { }
    internal static unsafe void RedrawLineTypeButton(CLineTypeToolbarComboBoxButton* p0) { }
    internal static unsafe void RedrawWidthButton(CLineWidthToolbarComboBoxButton* p0) { }
    internal static unsafe void RefreshLayerItem(CLayerTreeCtrl* p0, int p1, int p2, int p3) { }
    internal static unsafe void RefreshLayerItemState(CLayerTreeCtrl* p0, int p1) { }
    internal static unsafe void RefreshListColumns(CDrawingListCtrl* p0) { }
    internal static unsafe void RefreshListItems(CDrawComponentListCtrl* p0) { }
    internal static unsafe void RefreshMainFrame(CMainFrame* p0) { }
    internal static unsafe void RefreshMeasureResult(CMeasureResultDialog* p0) { }
    internal static unsafe void RefreshPropertyBar(CPropertyBar* p0) { }
    internal static unsafe void RefreshSettingInfo(CFeatureSettingPropertyPage* p0) { }
    internal static unsafe void RefreshWindow(CWnd* p0) { }
    internal static unsafe void Rehash(HashTable* p0, int p1) { }
    internal static unsafe void ReleaseAngleModifierBase(DJ2Command.AngleParameterModifierBase* p0) { }
    internal static unsafe void ReleaseComboButton(CBCGPToolbarComboBoxButton* p0) { }
    internal static unsafe void ReleaseGridResources(CGridCtrl* p0) { }
    internal static unsafe void ReleaseLengthModifierBase(DJ2Command.LengthParameterModifierBase* p0) { }
    internal static unsafe void RemoveAllEntries(int p0) { }
    internal static unsafe void RemoveAllEntries(FeatureRecordTable* p0) { }
    internal static unsafe void RemoveAllFromList(CObList* p0) { }
    internal static unsafe void RemoveAllObjects(CObArray* p0) { }
    internal static unsafe void RemoveAllPoints(RcArrayOfGePnt2d* p0) { }
    internal static unsafe void RemovePointAt(RcArrayOfGePnt2d* p0, int p1) { }
    internal static unsafe void RemoveStatusBarElement(CBCGPRibbonStatusBar* p0, uint p1) { }
    internal static unsafe void RemoveStrings(CStringArray* p0, int p1, int p2) { }
    internal static unsafe void RenameDrawingFeature(CDJ2TabView* p0, DrawingFeatureBase* p1) { }
    internal static unsafe void RenameSelectedDraw(CDrawComponentBar* p0) { }
    internal static unsafe void ResetCommand(DJ2Command.CommandBase* p0) { }
    internal static unsafe void ResetEntityArray(RcArrayOfGeEntity2d* p0) { }
    internal static unsafe void ResetFeatureGroupParameters(DJ2Command.FeatureGroupParameterItem* p0) { }
    internal static unsafe void ResetJoinComboItems(CLineJoinComboBox* p0) { }
    internal static unsafe void ResetPopupMenuBar(CBCGPPopupMenuBar* p0) { }
    internal static unsafe void ResetSheetListView(CDrawingListCtrl* p0) { }
    internal static unsafe void ResetToolbarComboBoxButton(CBCGPToolbarComboBoxButton* p0) { }
    internal static unsafe void ResizeTableView(CDrawingTableView* p0) { }
    internal static unsafe void SaveUserDefinedProperties(int* p0, DJ2DocumentProperties* p1) { }
    internal static unsafe int ScrollViewOnMouseWheel(CScrollView* p0, uint p1, short p2, CPoint p3) { return 0; }
    internal static unsafe void SelectHatchLine(CLineHatchPatternSettingDialog* p0, int p1) { }
    internal static unsafe void SerializeComboButton(CDJ2ToolbarComboBoxButton* p0, CArchive* p1) { }
    internal static unsafe void SetActiveLayer(Draw2dDocument* p0, int p1, int p2) { }
    internal static unsafe void SetAddStepType(DimensionSetting* p0, DimAddTextStepType p1) { }
    internal static unsafe void SetAddStepType1(DimensionSetting* p0, DimAddTextStepType p1) { }
    internal static unsafe void SetAlignPosBetweenAppPoint(DimensionSetting* p0, int p1) { }
    internal static unsafe void SetAngularSnapValue(CAngularSnapComboBox* p0, double p1) { }
    internal static unsafe void SetAppActiveTabView(int p0, CDJ2TabView* p1) { }
    internal static unsafe void SetCapMode(CLineCapComboBox* p0, LineCapMode p1) { }
    internal static unsafe void SetCheck(CCheckListBox* p0, int p1, int p2) { }
    internal static unsafe void SetCheck(CTreeCtrl* p0, _TREEITEM* p1, int p2) { }
    internal static unsafe void SetColorIncluded(SelectionColorFilter* p0, short p1, int p2) { }
    internal static unsafe void SetCommentDividCharCrossNameMember(DimensionSetting* p0, int p1) { }
    internal static unsafe void SetControlText(CWnd* p0, int p1) { }
    internal static unsafe void SetCurrentColorNumber(CSelectColorComboBox* p0, short p1) { }
    internal static unsafe void SetDWordArraySize(CDWordArray* p0, int p1, int p2) { }
    internal static unsafe void SetDWordAtGrow(CDWordArray* p0, int p1, uint p2) { }
    internal static unsafe void SetDefaultVisualManager(int p0) { }
    internal static unsafe void SetDocumentField1(DJ2DocumentProperties* p0, ComHandle* p1) { }
    internal static unsafe void SetDocumentField2(DJ2DocumentProperties* p0, ComHandle* p1) { }
    internal static unsafe void SetDocumentField3(DJ2DocumentProperties* p0, ComHandle* p1) { }
    internal static unsafe void SetDocumentField4(DJ2DocumentProperties* p0, ComHandle* p1) { }
    internal static unsafe void SetDocumentField5(DJ2DocumentProperties* p0, ComHandle* p1) { }
    internal static unsafe void SetDocumentField6(DJ2DocumentProperties* p0, ComHandle* p1) { }
    internal static unsafe void SetDocumentField7(DJ2DocumentProperties* p0, ComHandle* p1) { }
    internal static unsafe void SetDocumentField8(DJ2DocumentProperties* p0, ComHandle* p1) { }
    internal static unsafe void SetDoubleArraySize(DoubleArray* p0, int p1, int p2) { }
    internal static unsafe void SetElementArraySize(ElementArray* p0, int p1, int p2) { }
    internal static unsafe void SetFeatureFilterMask(SelectionFeatureFilter* p0, uint p1) { }
    internal static unsafe void SetFirstSettingValue(ImageSetting* p0, float p1) { }
    internal static unsafe void SetFocusCell(CGridCtrl* p0, int p1, int p2) { }
    internal static unsafe void SetFocusToWindow(CWnd* p0) { }
    internal static unsafe void SetGuidListSize(GuidList* p0, int p1, int p2) { }
    internal static unsafe void SetHandleListSize(HandleList* p0, int p1, int p2) { }
    internal static unsafe void SetHatchLineAngle(LineHatchPattern* p0, int p1, double p2) { }
    internal static unsafe void SetHatchLineColor(LineHatchPattern* p0, int p1, short p2) { }
    internal static unsafe void SetHatchLineSpacing(LineHatchPattern* p0, int p1, double p2) { }
    internal static unsafe void SetHatchLineType(LineHatchPattern* p0, int p1, short p2) { }
    internal static unsafe void SetHatchLineWidth(LineHatchPattern* p0, int p1, short p2) { }
    internal static unsafe void SetIntListSize(IntList* p0, int p1, int p2) { }
    internal static unsafe void SetItemListSize(DrawingItemList* p0, int p1, int p2) { }
    internal static unsafe void SetLayerColor(CSelectColorComboBox* p0, short p1) { }
    internal static unsafe void SetLayerState(Draw2dDocument* p0, int p1, LayerFeatureState p2, int p3) { }
    internal static unsafe void SetLayerStateOverride(Draw2dDocument* p0, int p1, int p2, int p3) { }
    internal static unsafe void SetLayerTableColor(CLayerTableView* p0, uint p1) { }
    internal static unsafe void SetLayerTreeDocument(CLayerTreeCtrl* p0, Draw2dDocument* p1) { }
    internal static unsafe void SetLineTypeTable(CSelectLineTypeComboBox* p0, LineTypeFeatureTable* p1, int p2) { }
    internal static unsafe void SetLineWidthIncluded(SelectionLineWidthFilter* p0, short p1, int p2) { }
    internal static unsafe void SetLineWidthTable(CSelectLineWidthComboBox* p0, LineWidthFeatureTable* p1, int p2) { }
    internal static unsafe void SetLineWidthValue(LineWidthFeatureTable* p0, short p1, double p2) { }
    internal static unsafe void SetListItemState(CListCtrl* p0, int p1, uint p2, uint p3) { }
    internal static unsafe void SetMeasureDialogActive(CMeasureResultDialog* p0, int p1) { }
    internal static unsafe void SetMenuButtonCommand(CCommandToolbarMenuButton* p0, uint p1, int p2) { }
    internal static unsafe void SetNotSettledArrowPosMode(DimensionSetting* p0, NotSettledArrowPosMode p1) { }
    internal static unsafe void SetObjectAtGrow(CObArray* p0, int p1, CObject* p2) { }
    internal static unsafe void SetOverAxisLength(DimensionSetting* p0, double p1) { }
    internal static unsafe void SetPoint(NativePoint2d* p0, double p1, double p2) { }
    internal static unsafe void SetPointMarkerAngle(PointMarkerSetting* p0, double p1) { }
    internal static unsafe void SetPointMarkerColor(PointMarkerSetting* p0, short p1) { }
    internal static unsafe void SetPointMarkerSize(PointMarkerSetting* p0, double p1) { }
    internal static unsafe void SetPointMarkerType(PointMarkerSetting* p0, PointMarkerType p1) { }
    internal static unsafe void SetPreviewExtentMode(CDrawingPreviewWnd* p0, TableViewExtentMode p1) { }
    internal static unsafe void SetPrintRangeMode(Draw2dView* p0, int p1) { }
    internal static unsafe void SetPrinterDevMode(int p0, int p1) { }
    internal static unsafe void SetPrinterDevNames(int p0, int p1) { }
    internal static unsafe void SetProgressBarPos(CBCGPRibbonProgressBar* p0, int p1, int p2) { }
    internal static unsafe void SetProgressBarRange(CBCGPRibbonProgressBar* p0, int p1, int p2) { }
    internal static unsafe void SetRowSelected(CGridCtrl* p0, int p1, int p2) { }
    internal static unsafe void SetSecondSettingValue(ImageSetting* p0, float p1) { }
    internal static unsafe void SetSelectedLineTypeNo(CSelectLineTypeComboBox* p0, short p1) { }
    internal static unsafe void SetSelectedLineWidthNo(CSelectLineWidthComboBox* p0, short p1) { }
    internal static unsafe void SetSize(_CIndirectPtrArray* p0, int p1, int p2) { }
    internal static unsafe void SetSlashLength(DimensionSetting* p0, double p1) { }
    internal static unsafe void SetStoreSize(FeatureRecordStore* p0, int p1, int p2) { }
    internal static unsafe void SetTextHorzArrangeAddType(DimensionSetting* p0, TextHorizonArrangeType p1) { }
    internal static unsafe void SetTextHorzArrangeType(DimensionSetting* p0, TextHorizonArrangeType p1) { }
    internal static unsafe void SetTextVertArrangeAddType(DimensionSetting* p0, TextVerticalArrangeType p1) { }
    internal static unsafe void SetTextVertArrangeType(DimensionSetting* p0, TextVerticalArrangeType p1) { }
    internal static unsafe void SetTreeCheck(CTreeCtrl* p0, _TREEITEM* p1, int p2) { }
    internal static unsafe void SetTreeItem(CTreeCtrl* p0, _TREEITEM* p1, uint p2, void* p3, int p4, int p5, uint p6, uint p7, int p8) { }
    internal static unsafe void SetVisualManager2007Style(CBCGPVisualManager2007.Style p0, int p1) { }
    internal static unsafe void SetVisualManager2010Style(CBCGPVisualManager2010.Style p0, int p1) { }
    internal static unsafe void SetWindowCaption(CWnd* p0, int p1) { }
    internal static unsafe void SetWindowFocus(CWnd* p0) { }
    internal static unsafe void SetZoomComboSelection(CPreviewZoomToolbarComboBoxButton* p0, CDJ2PreviewView.PreviewScaleMode p1, double p2) { }
    internal static unsafe void ShapeFeaturePropertyCopyFrom(DJ2Command.ShapeFeaturePropertyBase* p0, DJ2Command.FeaturePropertyBase* p1) { }
    internal static unsafe void ShowControl(CWnd* p0, int p1) { }
    internal static unsafe void ShowFifthPanel(CMainFrame* p0, int p1) { }
    internal static unsafe void ShowFirstPanel(CMainFrame* p0, int p1) { }
    internal static unsafe void ShowFourthPanel(CMainFrame* p0, int p1) { }
    internal static unsafe void ShowPreviewDrawing(CDrawingPreviewWnd* p0, int p1) { }
    internal static unsafe void ShowSecondPanel(CMainFrame* p0, int p1) { }
    internal static unsafe void ShowSystemMenu(CBCGPMDIFrameWnd* p0) { }
    internal static unsafe void ShowThirdPanel(CMainFrame* p0, int p1) { }
    internal static unsafe void ShowWnd(CWnd* p0, int p1) { }
    internal static unsafe void SpinDoubleEdit(CDJ2DoubleEdit* p0, _NM_UPDOWN* p1) { }
    internal static unsafe CRuntimeClass* StatusBarBaseRuntimeClass() { return null; }
    internal static unsafe void SubViewClear(byte* p0) { }
    internal static unsafe void SubViewCopy(byte* p0) { }
    internal static unsafe void SubViewCut(byte* p0) { }
    internal static unsafe void SubViewDelete(byte* p0) { }
    internal static unsafe void SubViewSelectAll(byte* p0) { }
    internal static unsafe void SubViewUpdateCopy(byte* p0, CCmdUI* p1) { }
    internal static unsafe void SubViewUpdateCut(byte* p0, CCmdUI* p1) { }
    internal static unsafe void SubViewUpdatePaste(byte* p0, CCmdUI* p1) { }
    internal static unsafe int ToolBarCommandToIndex(int p0, uint p1, int p2) { return 0; }
    internal static unsafe void ToolBarOnLButtonDown(CBCGPToolBar* p0, uint p1, CPoint p2) { }
    internal static unsafe void ToolBarOnLButtonUp(CBCGPToolBar* p0, uint p1, CPoint p2) { }
    internal static unsafe void ToolBarOnRButtonDown(CBCGPToolBar* p0, uint p1, CPoint p2) { }
    internal static unsafe CRuntimeClass* ToolbarThisClass() { return null; }
    internal static unsafe AFX_MSGMAP* TreeMessageMap() { return null; }
    internal static unsafe void UpdateAutoSettingState(CDimensionAutoSettingPage* p0, int p1) { }
    internal static unsafe void UpdateComponentCommand(DJ2Command.DrawComponent2dCommand* p0) { }
    internal static unsafe void UpdateDrawingList(CDrawingListCtrl* p0) { }
    internal static unsafe void UpdateFocusState(CGridCtrl* p0) { }
    internal static unsafe void UpdateFontMetrics(CGridCtrl* p0) { }
    internal static unsafe void UpdateItemState(CDrawingTreeCtrl* p0, _TREEITEM* p1) { }
    internal static unsafe void UpdateJig(int p0) { }
    internal static unsafe void UpdateLayerItemData(CLayerTreeCtrl* p0, int p1, int p2) { }
    internal static unsafe void UpdateLayerItemFlag(CLayerTreeCtrl* p0, int p1, int p2) { }
    internal static unsafe void UpdateLayerItemText(CLayerTreeCtrl* p0, int p1, int p2) { }
    internal static unsafe void UpdatePointMarkerControls(CPointMarkerSettingPage* p0) { }
    internal static unsafe void UpdatePreviewImage(CImageColorSettingDialog* p0) { }
    internal static unsafe void UpdatePreviewScrollSizes(CDJ2PreviewView* p0) { }
    internal static unsafe void UpdatePreviewView(CDJ2PreviewView* p0) { }
    internal static unsafe void UpdatePropertyBarFromNotify(CPropertyBar* p0, NotifyInfoBase* p1) { }
    internal static unsafe void UpdatePropertyListItems(CPropertyListCtrl* p0, int p1, int p2, int p3, uint p4) { }
    internal static unsafe void UpdateScrollBars(CGridCtrl* p0) { }
    internal static unsafe void UpdateSkyViewBarState(CMainFrame* p0, int p1) { }
    internal static unsafe void UpdateTabLayout(CDJ2TabView* p0) { }
    internal static unsafe void UpdateTableView(CDrawingTableView* p0, int p1) { }
    internal static unsafe void ValidateDoubleRange(CDataExchange* p0, int p1, double* p2, double p3, double p4, int p5, int p6, int p7) { }
    internal static unsafe void ValidateDoubleValue(CDataExchange* p0, int p1, double* p2, double p3, double p4, int p5, int p6, int p7) { }
    /// <summary>
    /// OLE Automation VariantCopy frees the destination and copies the source into it, returning
    /// zero on success; this stub copies nothing yet still returns zero.
    /// </summary>
    internal static unsafe int VariantCopy(tagVARIANT* p0, tagVARIANT* p1) { return 0; }
    internal static unsafe AFX_MSGMAP* ViewMessageMap() { return null; }
    internal static unsafe void ViewOnActivateView(CView* p0, int p1, CView* p2, CView* p3) { }
    internal static unsafe void ViewOnEndPrintPreview(CView* p0, CDC* p1, CPrintInfo* p2, tagPOINT p3, CPreviewView* p4) { }
    internal static unsafe CRuntimeClass* ViewThisClass() { return null; }
    internal static unsafe CRuntimeClass* VisualManagerThisClass() { return null; }
    internal static unsafe CWnd* WindowFromHandle(HWND__* hWnd) { return null; }
    internal static unsafe CWnd* WindowFromHandle(int hWnd) { return null; }
    internal static unsafe CWnd* WindowFromHandle(uint hWnd) { return null; }
    internal static unsafe CWnd* WindowFromHandle(void* hWnd) { return null; }
    /// <summary>
    /// Win32 WindowFromPoint returns the window that contains the screen point, or null if none
    /// does; this stub always returns null, whatever the point.
    /// </summary>
    internal static unsafe HWND__* WindowFromPoint(tagPOINT pt) { return null; }
    internal static unsafe int WindowPreTranslateMessage(CWnd* p0, tagMSG* p1) { return 0; }
    internal static unsafe int WndDefault(CWnd* p0) { return 0; }
    internal static unsafe CWnd* WndFromHandle(HWND__* p0) { return null; }
    internal static unsafe void WndOnDrawItem(CWnd* p0, int p1, tagDRAWITEMSTRUCT* p2) { }
    internal static unsafe int WndOnHelpInfo(CWnd* p0, tagHELPINFO* p1) { return 0; }
    internal static unsafe void WndPreSubclassWindow(CWnd* p0) { }
    internal static unsafe void WriteOrReadElements(CArchive* p0, int p1, int p2) { }
    internal static unsafe int aaae(RcArrayOfGeEntity2d* p0, int p1) { return 0; }
    internal static unsafe int aaah(RcArrayOfGeEntity2d* p0) { return 0; }
    internal static unsafe tagRECT* aabk(int* p0) { return null; }
    internal static unsafe int aabz(Draw2dView* p0) { return 0; }
    internal static unsafe void aacf(RcGeXY* p0, RcGeXY* p1) { }
    internal static unsafe void aacg(Draw2dView* p0) { }
    internal static unsafe void aach(RcArrayOfGePnt2d* p0, int p1) { }
    internal static unsafe void aaci(SelectionManager* p0) { }
    internal static unsafe void aacn(SelectionManager* p0, int p1) { }
    internal static unsafe void aacs(CObList* p0) { }
    internal static unsafe int aacx(RcArrayOfGePnt2d* p0) { return 0; }
    internal static unsafe void aadc(CBCGPToolBar* p0, uint p1, CPoint p2) { }
    internal static unsafe void aadd(CBCGPToolBar* p0, CFrameWnd* p1, int p2) { }
    internal static unsafe CRuntimeClass* aadh() { return null; }
    internal static unsafe void aadx(_IMAGELIST* p0) { }
    internal static unsafe void aaea(CListCtrl* p0, int p1, uint p2, uint p3) { }
    internal static unsafe void aaeb(CListCtrl* p0, int p1, int p2, char* p3) { }
    internal static unsafe void aaef(DimensionSetting* p0, ArcDimProjeLineRadialMode p1) { }
    internal static unsafe void aaeg(DimensionSetting* p0, ArrowType p1) { }
    internal static unsafe void aaew(CWnd* p0, uint p1, uint p2, CScrollBar* p3) { }
    internal static unsafe int aafb(DimensionSetting* p0) { return 0; }
    internal static unsafe void aagt(TextSetting* p0, double p1) { }
    internal static unsafe void aagu(TextSetting* p0, double p1) { }
    internal static unsafe int aagz(CPropertyPage* p0) { return 0; }
    internal static unsafe void aahd(DimensionSetting* p0, DimArrowPosition p1) { }
    internal static unsafe void aahh(DimensionSetting* p0, double p1) { }
    internal static unsafe void aahi(DimensionSetting* p0, double p1) { }
    internal static unsafe void aahj(DimensionSetting* p0, int p1) { }
    internal static unsafe void aahk(DimensionSetting* p0, int p1) { }
    internal static unsafe void aahl(DimensionSetting* p0, double p1) { }
    internal static unsafe void aahm(DimensionSetting* p0, double p1) { }
    internal static unsafe void aahn(DimensionSetting* p0, double p1) { }
    internal static unsafe void aaho(DimensionSetting* p0, double p1) { }
    internal static unsafe void aahp(DimensionSetting* p0, ArrowType p1) { }
    internal static unsafe void aahq(DimensionSetting* p0, double p1) { }
    internal static unsafe void aahr(DimensionSetting* p0, double p1) { }
    internal static unsafe void aaht(DimensionSetting* setting, DimToleranceType type) { }
    internal static unsafe void aaiw(TextSetting* p0, LocateAlignment p1) { }
    internal static unsafe void aaiy(DimensionSetting* p0, int p1) { }
    internal static unsafe int aaiz(DimensionSetting* p0) { return 0; }
    internal static unsafe void aaja(DimensionSetting* p0, int p1) { }
    internal static unsafe int aajb(DimensionSetting* p0) { return 0; }
    internal static unsafe void aajc(DimensionSetting* p0, int p1) { }
    internal static unsafe int aajd(DimensionSetting* p0) { return 0; }
    internal static unsafe void aaje(DimensionSetting* p0, int p1) { }
    internal static unsafe void aajo(DimensionSetting* setting, double value) { }
    internal static unsafe void aajv(DimensionSetting* p0, int p1) { }
    internal static unsafe AngleUnitFormatType aajw(DimensionSetting* p0) { return default; }
    internal static unsafe void aajy(DimensionSetting* p0, DimProjectionLineMode p1) { }
    internal static unsafe double aajz(DimensionSetting* p0) { return 0; }
    internal static unsafe double aaka(DimensionSetting* p0) { return 0; }
    internal static unsafe int aakb(DimensionSetting* p0) { return 0; }
    internal static unsafe double aakc(DimensionSetting* p0) { return 0; }
    internal static unsafe double aakd(DimensionSetting* p0) { return 0; }
    internal static unsafe int aake(DimensionSetting* p0) { return 0; }
    internal static unsafe int aakf(DimensionSetting* p0) { return 0; }
    internal static unsafe double aakg(DimensionSetting* p0) { return 0; }
    internal static unsafe double aakh(DimensionSetting* p0) { return 0; }
    internal static unsafe int aaki(DimensionSetting* p0) { return 0; }
    internal static unsafe double aakj(DimensionSetting* p0) { return 0; }
    internal static unsafe int aakk(DimensionSetting* p0) { return 0; }
    internal static unsafe double aakl(DimensionSetting* p0) { return 0; }
    internal static unsafe int aakm(DimensionSetting* p0) { return 0; }
    internal static unsafe void aakp(TextSetting* p0, double p1) { }
    internal static unsafe void aalh(DimensionSetting* setting, int vis) { }
    internal static unsafe void aali(DimensionSetting* setting, TextHorizonArrangeType type) { }
    internal static unsafe void aalj(DimensionSetting* setting, TextVerticalArrangeType type) { }
    internal static unsafe void aalk(DimensionSetting* setting, int vis) { }
    internal static unsafe void aall(DimensionSetting* setting, short sign) { }
    internal static unsafe void aalm(DimensionSetting* setting, short arrow) { }
    internal static unsafe void aaln(DimensionSetting* setting, int vis) { }
    internal static unsafe void aalo(DimensionSetting* setting, double value) { }
    internal static unsafe void aalp(DimensionSetting* setting, double value) { }
    internal static unsafe void aalq(DimensionSetting* setting, double value) { }
    internal static unsafe void aalr(DimensionSetting* setting, double value) { }
    internal static unsafe int aalx(DimensionSetting* p0) { return 0; }
    internal static unsafe ArcDirection aaml(EllipseArc2dFeature* a) { return default; }
    internal static unsafe double aamm(EllipseArc2dFeature* a) { return 0; }
    internal static unsafe double aamn(EllipseArc2dFeature* a) { return 0; }
    internal static unsafe char* aanm(DJ2UserInfo* p0) { return null; }
    internal static unsafe char* aann(DJ2UserInfo* p0) { return null; }
    internal static unsafe char* aano(DJ2UserInfo* p0) { return null; }
    internal static unsafe int aanp(DJ2UserInfo* p0) { return 0; }
    internal static unsafe FileType GetFileType(char* p0) { return default; }
    internal static unsafe void aapu(CBCGPWorkspace* p0, CBCGPFrameImpl* p1) { }
    internal static unsafe int aapv(CWinApp* p0, char* p1, uint p2, uint p3) { return 0; }
    internal static unsafe CDocument* aapw(CWinApp* p0, char* p1) { return null; }
    internal static unsafe void aaqt(CBCGPWorkspace* rState, int pMenu, int bOnMiniFrame) { }
    internal static unsafe int aarg(CPropertySheet* p0) { return 0; }
    internal static unsafe void aarh(CPropertySheet* p0, CPropertyPage* p1) { }
    internal static unsafe int aarl(int p0) { return 0; }
    internal static unsafe void aarr(int p0) { }
    internal static unsafe int aarw(CWinThread* p0, tagMSG* p1) { return 0; }
    internal static unsafe int aarx(CWinApp* p0, CCommandLineInfo* p1) { return 0; }
    internal static unsafe int aary(ComHandle* p0) { return 0; }
    internal static unsafe void aatl(COleObjectFactory* b) { }
    internal static unsafe ProductType aatu(int p0) { return default; }
    internal static unsafe CRuntimeClass* aatz() { return null; }
    internal static unsafe CRuntimeClass* aauc() { return null; }
    internal static unsafe DJ2DocumentProperties* aaug(int p0) { return null; }
    internal static unsafe void aaui(DrawViewInfo* p0, DrawViewInfo* p1) { }
    internal static unsafe CRuntimeClass* aayd() { return null; }
    internal static unsafe void aayh(COleDocument* p0) { }
    internal static unsafe void aazb(COleServerDoc* p0, tagRECT* p1, tagRECT* p2) { }
    internal static unsafe void aazj(CDocument* p0) { }
    internal static unsafe void aazk(COleServerDoc* p0) { }
    internal static unsafe void aazl(DrawViewInfo* p0) { }
    internal static unsafe void aazv(COleServerDoc* p0, IStorage* p1) { }
    internal static unsafe void aazw(COleServerDoc* p0, IStorage* p1) { }
    internal static unsafe CRuntimeClass* abar() { return null; }
    internal static unsafe int abau(ATL.ComponentNameView* p0, int p1) { return 0; }
    internal static unsafe void abaw(CWnd* p0, int p1) { }
    internal static unsafe int abbe(CBCGPControlBar* p0, char* p1, int p2, uint p3) { return 0; }
    internal static unsafe int abbf(CBCGPControlBar* p0, char* p1, int p2, uint p3) { return 0; }
    internal static unsafe void abbi(CDialog* p0) { }
    internal static unsafe void abbj(CDialog* p0, int p1) { }
    internal static unsafe int abca(CWnd* p0, tagHELPINFO* p1) { return 0; }
    internal static unsafe int abdd(double p0) { return 0; }
    internal static unsafe int abdx(CPropertyPage* p0) { return 0; }
    internal static unsafe CRuntimeClass* abea() { return null; }
    internal static unsafe CRuntimeClass* abfd() { return null; }
    internal static unsafe void abfh(CPropertySheet* p0, int p1) { }
    internal static unsafe void abfo(CBCGPToolbarMenuButton* p0) { }
    internal static unsafe _TREEITEM* abfs(CTreeCtrl* p0, CPoint p1, void* p2) { return null; }
    internal static unsafe int abgc(Draw2dView* p0, int p1) { return 0; }
    internal static unsafe int abgn(Draw2dView* p0, GraphicsMode p1) { return 0; }
    internal static unsafe void abgo(Draw2dView* p0, PartDrawingLayout* p1) { }
    internal static unsafe void abgp(Draw2dView* p0, DrawingFeatureBase* p1) { }
    internal static unsafe void abgw(Draw2dView* p0) { }
    internal static unsafe void abgx(Draw2dView* p0, GraphicsMode p1) { }
    internal static unsafe void abgy(CView* p0) { }
    internal static unsafe void abgz(Draw2dView* p0, Draw2dDocument* p1) { }
    internal static unsafe int abhz(CPropertySheet* p0) { return 0; }
    internal static unsafe CRuntimeClass* abic() { return null; }
    internal static unsafe int abiv(DrawComponent2dFeatureDefineTable* p0) { return 0; }
    internal static unsafe DrawComponent2dFeatureDefine* abiw(DrawComponent2dFeatureDefineTable* p0, int p1) { return null; }
    internal static unsafe CDrawComponentListCtrl.DrawComponentInfo* abjj(CListCtrl* p0, int p1) { return null; }
    internal static unsafe int abjl(CWnd* p0, tagCREATESTRUCTW* p1) { return 0; }
    internal static unsafe void abju(Draw2dDocument* p0, int p1, int p2, int p3) { }
    internal static unsafe CRuntimeClass* abkd() { return null; }
    internal static unsafe int abkh(Draw2dDocument* p0, int p1, int p2) { return 0; }
    internal static unsafe int ablh(CWnd* p0, uint p1, int p2) { return 0; }
    internal static unsafe void ablm(CTreeCtrl* p0, _TREEITEM* p1, uint p2, int p3, int p4, int p5, uint p6, uint p7, CDJ2PropertyPage* p8) { }
    internal static unsafe void abnz(CPropertyPage* p0) { }
    internal static unsafe int abof(CPropertySheet* p0, CPropertyPage* p1) { return 0; }
    internal static unsafe void abqp(SelectionFilter* p0, SelectionAttributeFilter* p1) { }
    internal static unsafe void abqq(SelectionFilter* p0, SelectionLineWidthFilter* p1) { }
    internal static unsafe void abqr(SelectionFilter* p0, SelectionLineTypeFilter* p1) { }
    internal static unsafe void abqs(SelectionFilter* p0, SelectionColorFilter* p1) { }
    internal static unsafe void abqt(SelectionFilter* p0, SelectionDrawingFilter* p1) { }
    internal static unsafe void abqu(SelectionFilter* p0, SelectionLayerFilter* p1) { }
    internal static unsafe void abqv(SelectionFilter* p0, SelectionFeatureFilter* p1) { }
    internal static unsafe int abrb(int p0) { return 0; }
    internal static unsafe void abrm(GeneralFeatureSetting* p0, short p1) { }
    internal static unsafe void abrn(GeneralFeatureSetting* p0, short p1) { }
    internal static unsafe void abro(GeneralFeatureSetting* p0, short p1) { }
    internal static unsafe void abrx(TextSetting* p0, int p1) { }
    internal static unsafe void abry(TextSetting* p0, int p1) { }
    internal static unsafe void abrz(TextSetting* p0, int p1) { }
    internal static unsafe void absa(TextSetting* p0, double p1) { }
    internal static unsafe int abtd() { return 0; }
    internal static unsafe int abte() { return 0; }
    internal static unsafe int abtf() { return 0; }
    internal static unsafe int abtg() { return 0; }
    internal static unsafe int abth() { return 0; }
    internal static unsafe int abti() { return 0; }
    internal static unsafe int abtj() { return 0; }
    internal static unsafe int abtk() { return 0; }
    internal static unsafe int abtl() { return 0; }
    internal static unsafe int abtm() { return 0; }
    internal static unsafe int abtn() { return 0; }
    internal static unsafe int abto() { return 0; }
    internal static unsafe int abtp() { return 0; }
    internal static unsafe int abtq() { return 0; }
    internal static unsafe int abtt(CPropertySheet* p0, uint p1, int p2) { return 0; }
    internal static unsafe CRuntimeClass* abud() { return null; }
    internal static unsafe CRuntimeClass* abui() { return null; }
    internal static unsafe HatchFeatureType abvk(int p0) { return default; }
    internal static unsafe HatchFeatureType abvk(HatchSetting* p0) { return default; }
    internal static unsafe void abwe(ShapeHatchPattern* p0, double p1) { }
    internal static unsafe void abwf(ShapeHatchPattern* p0, double p1) { }
    internal static unsafe void abwn(ShapeHatchPattern* p0, double p1, double p2) { }
    internal static unsafe int abwx(HatchPatternBase* p0) { return 0; }
    internal static unsafe uint abxh(ColorFeatureTable* p0, short p1) { return 0; }
    internal static unsafe uint abxh(int p0, int p1) { return 0; }
    internal static unsafe short abxj(HatchSetting* p0) { return 0; }
    internal static unsafe int abxk(HatchSetting* p0) { return 0; }
    internal static unsafe int abxl(HatchSetting* p0) { return 0; }
    internal static unsafe short abxm(HatchSetting* p0) { return 0; }
    internal static unsafe double abxn(HatchSetting* p0) { return 0; }
    internal static unsafe int abxo(HatchSetting* p0) { return 0; }
    internal static unsafe int abxp(HatchSetting* p0) { return 0; }
    internal static unsafe short abxq(HatchSetting* p0) { return 0; }
    internal static unsafe short abxr(HatchSetting* p0) { return 0; }
    internal static unsafe short abxs(HatchSetting* p0) { return 0; }
    internal static unsafe void abye(HatchSetting* p0, int p1) { }
    internal static unsafe void abyf(HatchSetting* p0, int p1) { }
    internal static unsafe void abyg(HatchSetting* p0, int p1) { }
    internal static unsafe void abyh(HatchSetting* p0, int p1) { }
    internal static unsafe void abyi(HatchSetting* p0, int p1) { }
    internal static unsafe void abyj(HatchSetting* p0, HatchPatternType p1) { }
    internal static unsafe void abyk(HatchSetting* p0, float p1) { }
    internal static unsafe void abyl(HatchSetting* p0, int p1) { }
    internal static unsafe void abym(HatchSetting* p0, int p1) { }
    internal static unsafe void abyn(HatchSetting* p0, int p1) { }
    internal static unsafe void abyo(HatchSetting* p0, HatchFeatureType p1) { }
    internal static unsafe int accw(Draw2dDocument* p0, DrawingFeatureBase* p1) { return 0; }
    internal static unsafe char* acfg(DJ2UserInfo* p0) { return null; }
    internal static unsafe void acfi(DJ2UserInfo* p0, LicenseType p1) { }
    internal static unsafe int achu(LineTypeFeatureTable* p0, short p1) { return 0; }
    internal static unsafe CRuntimeClass* acla() { return null; }
    internal static unsafe int acru(CDialog* p0, tagMSG* p1) { return 0; }
    internal static unsafe CRuntimeClass* acst() { return null; }
    internal static unsafe CRuntimeClass* acsu() { return null; }
    internal static unsafe void acsy(CBCGPRibbonButton* p0) { }
    internal static unsafe uint acsz(CBCGPRibbonStatusBarPane* p0, CDC* p1) { return 0; }
    internal static unsafe CRuntimeClass* actb() { return null; }
    internal static unsafe short actx(ColorFeatureTable* p0, uint p1) { return 0; }
    internal static unsafe int acua(LayoutRegion2dFeature* p0) { return 0; }
    internal static unsafe void acuh(Draw2dView* p0, int p1) { }
    internal static unsafe void acwe(TextSetting* p0, TextOrientType p1) { }
    internal static unsafe _TREEITEM* acwv(CTreeCtrl* p0, uint p1, char* p2, int p3, int p4, uint p5, uint p6, int p7, _TREEITEM* p8, _TREEITEM* p9) { return null; }
    internal static unsafe void acxg(DJ2DocumentUserDefinedProperty* p0, DJ2DocumentUserDefinedProperty* p1) { }
    internal static unsafe int acxm(CPropertyPage* p0) { return 0; }
    internal static unsafe int acxp(CPropertyPage* p0) { return 0; }
    internal static unsafe int acxq() { return 0; }
    internal static unsafe int acxr(CPropertySheet* p0) { return 0; }
    internal static unsafe int acxs(DJ2UserInfoRegister.UserIDType p0) { return 0; }
    internal static unsafe DJ2UserInfoRegister.UserIDType acxt(char* p0) { return default; }
    internal static unsafe LicenseType acxu(DJ2UserInfo* p0) { return default; }
    internal static unsafe int acxv(CPropertyPage* p0) { return 0; }
    internal static unsafe void acya(RcGeXY* p0, RcGeXY* p1) { }
    internal static unsafe void adsw(string p0, System.Exception p1) { }
    internal static unsafe void adsy(System.Exception p0, System.Exception p1) { }
    internal static unsafe void adsz(System.EventHandler p0) { }
    internal static unsafe DJ2Command.FeatureGroupParameterItem* advz(nint p0, int p1) { return null; }
    internal static unsafe SelectionManager* adwo(Draw2dDocument* p0) { return null; }
    internal static unsafe int adwp(RcArrayOfGePnt2d* p0, int p1) { return 0; }
    internal static unsafe int ncd(CDialog* p0, ushort p1, CWnd* p2) { return 0; }
    internal static unsafe DJ2Command.ParameterItemBase* nde(DJ2Command.ParameterItemBase* p0) { return null; }
    internal static unsafe void ndy(std.fe* p0, std.fe* p1) { }
    internal static unsafe void nea(std.fe* p0) { }
    internal static unsafe AFX_MSGMAP* ngd() { return null; }
    internal static unsafe void ngk(CAddInManagerDialog* p0, int p1) { }
    internal static unsafe nint ngz(int p0) { return 0; }
    internal static unsafe void njp(FeatureLayoutBuffer* p0, int p1, int p2) { }
    internal static unsafe void nju(fs* p0, int p1, int p2) { }
    internal static unsafe DJ2Command.AngleParameterItem* nkd(DJ2Command.AngleParameterItem* p0) { return null; }
    internal static unsafe CRuntimeClass* nlv() { return null; }
    internal static unsafe void nlz(DJ2Command.AngleParameterModifierBase* p0) { }
    internal static unsafe DJ2Command.ShapeFeaturePropertyBase* nnr(DJ2Command.ShapeFeaturePropertyBase* p0) { return null; }
    internal static unsafe void nns(DJ2Command.ShapeFeaturePropertyBase* p0, DJ2Command.FeaturePropertyBase* p1) { }
    internal static unsafe void nod(PointerList* p0, PointerList* p1) { }
    internal static unsafe void nrl(int p0, ApplicationUpdatePeriod p1) { }
    internal static unsafe void nsn() { }
    internal static unsafe void nso(char** p0, int p1, char* p2, int p3) { }
    internal static unsafe void nst(uint p0) { }
    internal static unsafe void oav(AttributeInfo* p0, AttributeInfo* p1) { }
    internal static unsafe void oca(CWnd* p0, int p1, int p2, int p3, int p4, int p5) { }
    internal static unsafe CBalloonSettingPage* odt(CBalloonSettingPage* p0) { return null; }
    internal static unsafe AFX_MSGMAP* ody() { return null; }
    internal static unsafe void oee(CBalloonSettingPage* p0, CDataExchange* p1) { }
    internal static unsafe int oeg(uint p0, BalloonSetting* p1) { return 0; }
    internal static unsafe void oer(CBalloonSettingPage* p0) { }
    internal static unsafe int ofz(Draw2dDocument* p0, Draw2dView* p1, int p2, int p3, NativePoint2d* p4, int p5, int p6, NativePoint2d* p7, double p8, double p9, int p10, int p11) { return 0; }
    internal static unsafe AFX_MSGMAP* ohw() { return null; }
    internal static unsafe void otc(ColorCellFeature* p0) { }
    internal static unsafe nint oxs(DJ2Command.CommandManager* p0) { return 0; }
    internal static unsafe void ozn(int p0, int p1) { }
    internal static unsafe int pad(int p0, uint p1, int p2) { return 0; }
    internal static unsafe DJ2Command.ParameterItemBase* pbg(DJ2Command.MultiParameterItem* p0) { return null; }
    internal static unsafe DJ2Command.ParameterItemBase* pbh(DJ2Command.MultiParameterItem* p0) { return null; }
    internal static unsafe CRuntimeClass* pbo() { return null; }
    internal static unsafe void pbw(int* p0) { }
    internal static unsafe void pbw(DJ2Command.CommandBase* b) { }
    internal static unsafe void pby(DJ2Command.CommandBase* p0) { }
    internal static unsafe DJ2Command.CommandParameterType pbz(nint p0) { return default; }
    internal static unsafe int pcu(DJ2Command.CommandBase* p0, int p1) { return 0; }
    internal static unsafe DJ2Command.CommandParameterType pdt(nint p0) { return default; }
    internal static unsafe void pfe(FeatureLayoutBuffer* p0, FeatureLayoutBuffer* p1) { }
    internal static unsafe void pff(FeatureLayoutBuffer* p0, int p1, int p2) { }
    internal static unsafe void pfw(nint p0, uint p1, nint p2, uint p3) { }
    internal static unsafe void pgm(jy* p0, int p1, int p2) { }
    internal static unsafe int phf(DJ2Command.CommandManager* p0) { return 0; }
    internal static unsafe DJ2Command.CommandBase* phj(DJ2Command.CommandManager* p0) { return null; }
    internal static unsafe DJ2Command.CommandParameterType phk(DJ2Command.CommandManager* p0) { return default; }
    internal static unsafe DJ2Command.FeatureSequenceParameterItem* pik(DJ2Command.FeatureSequenceParameterItem* p0) { return null; }
    internal static unsafe DJ2Command.FeatureSequenceListParameterItem* piq(DJ2Command.FeatureSequenceListParameterItem* p0) { return null; }
    internal static unsafe int pit(DJ2Command.FeatureGroupParameterItem* p0, int p1) { return 0; }
    internal static unsafe DJ2Command.ParameterItemBase* piu(DJ2Command.MultiParameterItem* p0) { return null; }
    internal static unsafe nint pjn(DJ2Command.CommandManager* p0) { return 0; }
    internal static unsafe int pjn(int p0) { return 0; }
    internal static unsafe void pkl(DJ2Command.CommandManager* p0) { }
    internal static unsafe void plb(DJ2Command.CommandManager* p0, DJ2Command.CommandBase* p1, int p2, int p3, int p4) { }
    internal static unsafe void pli(DJ2Command.CommandManager* p0, DJ2Command.CommandBase* p1, int p2) { }
    internal static unsafe void plp(DJ2Command.CommandManager* p0) { }
    internal static unsafe int pmi(DJ2Command.CommandManager* p0) { return 0; }
    internal static unsafe int pms(DJ2Command.CommandManager* p0, int p1) { return 0; }
    internal static unsafe void pmt(DJ2Command.CommandManager* p0) { }
    internal static unsafe int pmu(DJ2Command.CommandManager* p0, int p1, DJ2Command.FeatureParameterItem* p2, int p3) { return 0; }
    internal static unsafe int pmv(DJ2Command.CommandManager* p0, int p1, DJ2Command.MultiParameterItem* p2, int p3) { return 0; }
    internal static unsafe void pnf(DJ2Command.CommandManager* p0) { }
    internal static unsafe int pok(DJ2Command.CommandManager* p0, int p1, DJ2Command.IntegerParameterItem* p2, int p3) { return 0; }
    internal static unsafe int pol(DJ2Command.CommandManager* p0, int p1, DJ2Command.DoubleParameterItem* p2, int p3) { return 0; }
    internal static unsafe int pom(DJ2Command.CommandManager* p0, int p1, DJ2Command.LengthParameterItem* p2, int p3) { return 0; }
    internal static unsafe int pon(DJ2Command.CommandManager* p0, int p1, DJ2Command.AngleParameterItem* p2, int p3) { return 0; }
    internal static unsafe int poo(DJ2Command.CommandManager* p0, int p1, DJ2Command.TextParameterItem* p2, int p3) { return 0; }
    internal static unsafe int pop(DJ2Command.CommandManager* p0, int p1, DJ2Command.ListParameterItem* p2, int p3) { return 0; }
    internal static unsafe int por(DJ2Command.CommandManager* p0, int p1, DJ2Command.PointParameterItem* p2, int p3) { return 0; }
    internal static unsafe int pou(DJ2Command.CommandManager* p0, int p1, DJ2Command.PointArrayParameterItem* p2, int p3) { return 0; }
    internal static unsafe int poy(DJ2Command.CommandManager* p0, int p1, DJ2Command.ScaleParameterItem* p2, int p3) { return 0; }
    internal static unsafe int poz(DJ2Command.CommandManager* p0, int p1, DJ2Command.DrawComponentParameterItem* p2, int p3) { return 0; }
    internal static unsafe int ppa(DJ2Command.CommandManager* p0, int p1, DJ2Command.DrawingParameterItem* p2, int p3) { return 0; }
    internal static unsafe int ppc(DJ2Command.CommandManager* p0, int p1, DJ2Command.FeatureListParameterItem* p2, int p3) { return 0; }
    internal static unsafe int ppd(DJ2Command.CommandManager* p0, int p1, DJ2Command.FeatureSequenceListParameterItem* p2, int p3) { return 0; }
    internal static unsafe int ppe(DJ2Command.CommandManager* p0, int p1, DJ2Command.FeatureSequenceParameterItem* p2, int p3) { return 0; }
    internal static unsafe int ppf(DJ2Command.CommandManager* p0, int p1, DJ2Command.FeatureGroupParameterItem* p2, int p3, int p4) { return 0; }
    internal static unsafe int ppk(DJ2Command.CommandManager* p0, int p1, int p2) { return 0; }
    internal static unsafe void ppl(int p0, DJ2Command.CommandBase* p1, int p2, int p3) { }
    internal static unsafe int pqc(DJ2Command.CommandManager* p0) { return 0; }
    internal static unsafe void prd(DJ2Command.CommandManager* p0) { }
    internal static unsafe void pre(int p0) { }
    internal static unsafe nint pun(CWnd* p0) { return 0; }
    internal static unsafe void pxb(uint p0, uint p1) { }
    internal static unsafe void pxd(uint p0, uint p1) { }
    internal static unsafe void pxf(uint p0, uint p1) { }
    internal static unsafe int qdu(uint p0, DimensionSetting* p1) { return 0; }
    internal static unsafe void qff(CFeatureSettingPropertyPage* p0) { }
    internal static unsafe void qfg(CFeatureSettingPropertyPage* b) { }
    internal static unsafe CDimensionTextSettingPage* qfs(CDimensionTextSettingPage* p0) { return null; }
    internal static unsafe AFX_MSGMAP* qfx() { return null; }
    internal static unsafe void qgf(CDimensionTextSettingPage* p0, CDataExchange* p1) { }
    internal static unsafe int qgh(uint p0, DimensionSetting* p1) { return 0; }
    internal static unsafe void qgi(CDimensionTextSettingPage* p0) { }
    internal static unsafe CDimensionToleranceSettingPage* qhb(CDimensionToleranceSettingPage* p0) { return null; }
    internal static unsafe AFX_MSGMAP* qhg() { return null; }
    internal static unsafe void qhp(CDimensionToleranceSettingPage* p0) { }
    internal static unsafe void qjo(DoubleArray2* p0, int p1, int p2) { }
    internal static unsafe AFX_MSGMAP* qku() { return null; }
    internal static unsafe void qlm(CDJ2App* p0, FileExtFlags p1) { }
    internal static unsafe void* qlo(CDJ2App* p0, char* p1) { return null; }
    internal static unsafe int qme(int p0) { return 0; }
    internal static unsafe void qmr(CDJ2App* p0, int p1, int p2, int p3) { }
    internal static unsafe void qmu(CDJ2App* p0, int p1, int p2, int p3) { }
    internal static unsafe void qmx(CDJ2App* p0, int p1, int p2, int p3) { }
    internal static unsafe void qne(CDJ2App* p0) { }
    internal static unsafe void qnn(int p0) { }
    internal static unsafe void qos(DoubleBuffer* p0, int p1, int p2) { }
    internal static unsafe void qou(ElementList* p0, int p1, int p2) { }
    internal static unsafe CObject* qqi(DJ2Command.TextSettingParameterItem* p0) { return null; }
    internal static unsafe AFX_MSGMAP* qre() { return null; }
    internal static unsafe CObject* qrf(CDJ2Doc* p0) { return null; }
    internal static unsafe void qto(CDJ2Doc* p0, FileExtFlags p1) { }
    internal static unsafe void quo(CDJ2Doc* p0, int p1) { }
    internal static unsafe void qvu(CDJ2Doc* p0) { }
    internal static unsafe AFX_MSGMAP* qxf() { return null; }
    internal static unsafe void qxj(CDJ2DoubleEdit* p0, double p1) { }
    internal static unsafe void qxq(CDJ2DoubleEdit* b, _NM_UPDOWN* nm) { }
    internal static unsafe double qxt(CDJ2DoubleEdit* p0, double p1, int p2) { return 0; }
    internal static unsafe AFX_MSGMAP* qyg() { return null; }
    internal static unsafe void qze(HWND__* p0) { }
    internal static unsafe AFX_MSGMAP* qzp() { return null; }
    internal static unsafe void qzs(CDJ2FontComboBox* p0) { }
    internal static unsafe AFX_MSGMAP* rao() { return null; }
    internal static unsafe CRuntimeClass* rhs() { return null; }
    internal static unsafe int rii() { return 0; }
    internal static unsafe CDJ2View* rkg(uint p0) { return null; }
    internal static unsafe void rkn(uint p0) { }
    internal static unsafe void rko(uint p0) { }
    internal static unsafe void roa(CDJ2TreeCtrl* p0, uint p1, CPoint p2) { }
    internal static unsafe void rry(CDataExchange* pDX, int nIDC, double* value, double minVal, double maxVal, int bNegative, int nPrompt, int iDecimalCount) { }
    internal static unsafe void rsa(CDataExchange* p0, int p1, float* p2, float p3, float p4, int p5, int p6, int p7) { }
    internal static unsafe void rsb(CDataExchange* p0, int p1, uint* p2, uint p3, uint p4, int p5) { }
    internal static unsafe void rse(CDataExchange* p0, ComHandle* p1) { }
    internal static unsafe CRuntimeClass* rss() { return null; }
    internal static unsafe AFX_MSGMAP* rvt() { return null; }
    internal static unsafe AFX_MSGMAP* rwg() { return null; }
    internal static unsafe void rwn(CDrawComponentListCtrl* p0, DrawComponent2dFeatureDefine* p1, int p2) { }
    internal static unsafe void rwr(CDrawComponentListCtrl* p0) { }
    internal static unsafe void rwz(ComponentInfoList* p0, int p1, int p2) { }
    internal static unsafe AFX_MSGMAP* ryh() { return null; }
    internal static unsafe AFX_MSGMAP* saj() { return null; }
    internal static unsafe void saw(CDrawingBar* p0, UpdatedDrawingInfo* p1) { }
    internal static unsafe void sbv(CDrawingBar* p0) { }
    internal static unsafe void sbw(CDrawingBar* p0, _TREEITEM* p1, int p2) { }
    internal static unsafe int sbz() { return 0; }
    internal static unsafe AFX_MSGMAP* scf() { return null; }
    internal static unsafe AFX_MSGMAP* sdc() { return null; }
    internal static unsafe AFX_MSGMAP* sdw() { return null; }
    internal static unsafe DJ2Command.DrawingFeatureProperty* seo(DJ2Command.DrawingFeatureProperty* p0) { return null; }
    internal static unsafe DJ2Command.FeaturePropertyBase* seo(DJ2Command.DrawingFeatureProperty* p0, Draw2dDocument* p1, DrawingFeatureBase* p2, PartDrawingLayout* p3) { return null; }
    internal static unsafe AFX_MSGMAP* sfb() { return null; }
    internal static unsafe void sgm(CDrawingListCtrl* p0) { }
    internal static unsafe void sgv(CDrawingListCtrl* p0) { }
    internal static unsafe int suy(DJ2Command.FeatureParameterItem* p0, FeatureRecord* p1) { return 0; }
    internal static unsafe CRuntimeClass* svd() { return null; }
    internal static unsafe void tdt(DJ2Command.FeatureSequenceListParameterItem* p0, int p1) { }
    internal static unsafe int tdu(DJ2Command.FeatureSequenceListParameterItem* p0) { return 0; }
    internal static unsafe int tdv(DJ2Command.FeatureSequenceListParameterItem* p0, int p1) { return 0; }
    internal static unsafe void teb(DJ2Command.FeatureSequenceListParameterItem* p0) { }
    internal static unsafe int teq(int p0, int p1) { return 0; }
    internal static unsafe int teq(DJ2Command.FeatureSequenceParameterItem* p0, int p1) { return 0; }
    internal static unsafe CRuntimeClass* tfd() { return null; }
    internal static unsafe CFeatureSettingPropertyPage* tff(CFeatureSettingPropertyPage* p0) { return null; }
    internal static unsafe CFeatureSettingTreeDialog* tfv(CFeatureSettingTreeDialog* p0, int p1, int p2, FeatureSettingPageType p3, int p4) { return null; }
    internal static unsafe AFX_MSGMAP* tga() { return null; }
    internal static unsafe void tgg(CFeatureSettingTreeDialog* p0, GeneralFeatureSetting* p1) { }
    internal static unsafe void tgi(CFeatureSettingTreeDialog* p0, PointMarkerSetting* p1) { }
    internal static unsafe void tgk(CFeatureSettingTreeDialog* p0, TextSetting* p1) { }
    internal static unsafe void tgm(CFeatureSettingTreeDialog* p0, LeadSetting* p1) { }
    internal static unsafe void tgo(CFeatureSettingTreeDialog* p0, BalloonSetting* p1) { }
    internal static unsafe void tgq(CFeatureSettingTreeDialog* p0, DimensionSetting* p1) { }
    internal static unsafe void tgu(CFeatureSettingTreeDialog* p0, HatchSetting* p1) { }
    internal static unsafe void tgx(CFeatureSettingTreeDialog* p0, GeneralFeatureSettingStyles* p1) { }
    internal static unsafe void tgz(CFeatureSettingTreeDialog* p0, PointMarkerSettingStyles* p1) { }
    internal static unsafe void thb(CFeatureSettingTreeDialog* p0, TextSettingStyles* p1) { }
    internal static unsafe void thd(CFeatureSettingTreeDialog* p0, LeadSettingStyles* p1) { }
    internal static unsafe void thf(CFeatureSettingTreeDialog* p0, BalloonSettingStyles* p1) { }
    internal static unsafe void thh(CFeatureSettingTreeDialog* p0, DimensionSettingStyles* p1) { }
    internal static unsafe void thj(CFeatureSettingTreeDialog* p0, HatchSettingStyles* p1) { }
    internal static unsafe void thl(CFeatureSettingTreeDialog* p0) { }
    internal static unsafe void thm(CFeatureSettingTreeDialog* p0) { }
    internal static unsafe void thv(CFeatureSettingTreeDialog* p0, Feature2dList* p1) { }
    internal static unsafe int thw(LengthUnitFormatType p0, CComboBox* p1) { return 0; }
    internal static unsafe CRuntimeClass* tkg() { return null; }
    internal static unsafe AFX_MSGMAP* tkm() { return null; }
    internal static unsafe CGeneralFeatureSettingPage* tkz(CGeneralFeatureSettingPage* p0) { return null; }
    internal static unsafe AFX_MSGMAP* tle() { return null; }
    internal static unsafe void tlp(CGeneralFeatureSettingPage* p0) { }
    internal static unsafe CGeneralOptionsPage* tlv(CGeneralOptionsPage* p0) { return null; }
    internal static unsafe AFX_MSGMAP* tma() { return null; }
    internal static unsafe void tvv(CHatchPatternListCtrl* p0) { }
    internal static unsafe AFX_MSGMAP* twu() { return null; }
    internal static unsafe void twx(CHatchPatternTableDialog* p0) { }
    internal static unsafe CHatchSettingPage* txm(CHatchSettingPage* p0) { return null; }
    internal static unsafe AFX_MSGMAP* txr() { return null; }
    internal static unsafe void tyn(CHatchSettingPage* p0) { }
    internal static unsafe AFX_MSGMAP* uae() { return null; }
    internal static unsafe int uen(int uzInst) { return 0; }
    internal static unsafe int ugh() { return 0; }
    internal static unsafe int uyg(uint p0, LeadSetting* p1) { return 0; }
    internal static unsafe int uzw(int uzInst, int value) { return 0; }
    internal static unsafe int uzx(int uzInst) { return 0; }
    internal static unsafe int uzy(int uzInst) { return 0; }
    internal static unsafe void vae(int p0) { }
    internal static unsafe int vjs() { return 0; }
    internal static unsafe void voz(int p0) { }
    internal static unsafe void vqp(int nIndex) { }
    internal static unsafe void vqq(int p0) { }
    internal static unsafe AFX_MSGMAP* wab() { return null; }
    internal static unsafe int wci(DJ2Command.ParameterHistory* p0, int p1, DJ2Command.ParameterItemBase* p2) { return 0; }
    internal static unsafe void wck(DJ2Command.ParameterHistory* p0) { }
    internal static unsafe void wco(DJ2Command.ParameterHistory* p0) { }
    internal static unsafe void wcw(ParameterItemList* p0, int p1, int p2) { }
    internal static unsafe CRuntimeClass* wde() { return null; }
    internal static unsafe CRuntimeClass* wdl() { return null; }
    internal static unsafe CRuntimeClass* wjt() { return null; }
    internal static unsafe void wjx(int* p0) { }
    internal static unsafe void wsn(CPropertyListCtrl* p0) { }
    internal static unsafe PropertyListItem* wtc(CPropertyListCtrl* p0) { return null; }
    internal static unsafe void wte(CPropertyListCtrl* p0, int p1, int p2, int p3, int p4) { }
    internal static unsafe void wtg(CPropertyListCtrl* p0) { }
    internal static unsafe int wtx(CPropertyListCtrl* p0) { return 0; }
    internal static unsafe void wua(CPropertyListCtrl* p0, int p1) { }
    internal static unsafe int wuf(CPropertyListCtrl* p0, int p1, int p2) { return 0; }
    internal static unsafe AFX_MSGMAP* wvb() { return null; }
    internal static unsafe int wvg(CPropertyToolBar* p0, int p1) { return 0; }
    internal static unsafe CRcBCGPTabView* wwh(CRcBCGPTabView* p0) { return null; }
    internal static unsafe AFX_MSGMAP* wwl() { return null; }
    internal static unsafe void wwq(CRcBCGPTabView* p0, int p1, int p2) { }
    internal static unsafe AFX_MSGMAP* wxc() { return null; }
    internal static unsafe CRcToolbarCustomButton* wyb(CRcToolbarCustomButton* p0) { return null; }
    internal static unsafe CRcToolbarCustomComboBoxButton* wyo(CRcToolbarCustomComboBoxButton* p0) { return null; }
    internal static unsafe void wyv(CRcToolbarCustomComboBoxButton* p0, int p1) { }
    internal static unsafe int xff() { return 0; }
    internal static unsafe AFX_MSGMAP* xfl() { return null; }
    internal static unsafe void xfp(CSelectColorComboBox* p0, short p1) { }
    internal static unsafe void xfu(CSelectColorComboBox* p0) { }
    internal static unsafe int xfx(CSelectColorComboBox* p0, uint p1, int p2) { return 0; }
    internal static unsafe CRuntimeClass* xgd() { return null; }
    internal static unsafe CSelectColorWnd* xgf(CSelectColorWnd* p0, int p1) { return null; }
    internal static unsafe AFX_MSGMAP* xgj() { return null; }
    internal static unsafe void xgz(int p0, int p1) { }
    internal static unsafe void xgz(CUserColorSettingCurrentController* p0, int p1) { }
    internal static unsafe CSelectionOptionsPage* xix(CSelectionOptionsPage* p0) { return null; }
    internal static unsafe AFX_MSGMAP* xjc() { return null; }
    internal static unsafe AFX_MSGMAP* xjr() { return null; }
    internal static unsafe void xjs(CSelectLineTypeComboBox* p0, LineTypeFeatureTable* p1, int p2) { }
    internal static unsafe void xjt(CSelectLineTypeComboBox* p0, int p1) { }
    internal static unsafe void xjv(CSelectLineTypeComboBox* p0, short p1) { }
    internal static unsafe CRuntimeClass* xkf() { return null; }
    internal static unsafe AFX_MSGMAP* xkl() { return null; }
    internal static unsafe void xkm(CSelectLineWidthComboBox* p0, LineWidthFeatureTable* p1, int p2) { }
    internal static unsafe void xkn(CSelectLineWidthComboBox* p0, int p1) { }
    internal static unsafe void xkp(CSelectLineWidthComboBox* p0, short p1) { }
    internal static unsafe AFX_MSGMAP* xlf() { return null; }
    internal static unsafe void xlp(CSelectUserColorWnd* p0, uint p1, CPoint p2) { }
    internal static unsafe DJ2Command.FeaturePropertyBase* xml(DJ2Command.PointMarker2dFeatureProperty* p0, Draw2dDocument* p1, int p2, int p3) { return null; }
    internal static unsafe DJ2Command.FeaturePropertyBase* xmm(DJ2Command.Line2dFeatureProperty* p0, Draw2dDocument* p1, int p2, int p3) { return null; }
    internal static unsafe DJ2Command.FeaturePropertyBase* xmn(DJ2Command.Polyline2dFeatureProperty* p0, Draw2dDocument* p1, int p2, int p3) { return null; }
    internal static unsafe DJ2Command.FeaturePropertyBase* xmo(DJ2Command.Circle2dFeatureProperty* p0, Draw2dDocument* p1, int p2, int p3) { return null; }
    internal static unsafe DJ2Command.FeaturePropertyBase* xmp(DJ2Command.Arc2dFeatureProperty* p0, Draw2dDocument* p1, int p2, int p3) { return null; }
    internal static unsafe DJ2Command.FeaturePropertyBase* xmq(DJ2Command.Ellipse2dFeatureProperty* p0, Draw2dDocument* p1, int p2, int p3) { return null; }
    internal static unsafe DJ2Command.FeaturePropertyBase* xmr(DJ2Command.EllipseArc2dFeatureProperty* p0, Draw2dDocument* p1, int p2, int p3) { return null; }
    internal static unsafe DJ2Command.FeaturePropertyBase* xms(DJ2Command.BSplineCurve2dFeatureProperty* p0, Draw2dDocument* p1, int p2, int p3) { return null; }
    internal static unsafe DJ2Command.FeaturePropertyBase* xmt(DJ2Command.InfiniteLine2dFeatureProperty* p0, Draw2dDocument* p1, int p2, int p3) { return null; }
    internal static unsafe DJ2Command.FeaturePropertyBase* xmw(DJ2Command.Text2dFeatureProperty* p0, Draw2dDocument* p1, int p2, int p3) { return null; }
    internal static unsafe DJ2Command.FeaturePropertyBase* xmx(DJ2Command.Lead2dFeatureProperty* p0, Draw2dDocument* p1, int p2, int p3) { return null; }
    internal static unsafe DJ2Command.FeaturePropertyBase* xmy(DJ2Command.Balloon2dFeatureProperty* p0, Draw2dDocument* p1, int p2, int p3) { return null; }
    internal static unsafe DJ2Command.FeaturePropertyBase* xmz(DJ2Command.Hatch2dFeatureProperty* p0, Draw2dDocument* p1, int p2, int p3) { return null; }
    internal static unsafe DJ2Command.FeaturePropertyBase* xna(DJ2Command.Image2dFeatureProperty* p0, Draw2dDocument* p1, int p2, int p3) { return null; }
    internal static unsafe DJ2Command.FeaturePropertyBase* xnb(DJ2Command.OleObject2dFeatureProperty* p0, Draw2dDocument* p1, int p2, int p3) { return null; }
    internal static unsafe DJ2Command.FeaturePropertyBase* xnc(DJ2Command.LinearDimension2dFeatureProperty* p0, Draw2dDocument* p1, int p2, int p3) { return null; }
    internal static unsafe DJ2Command.FeaturePropertyBase* xnd(DJ2Command.RadiusDimension2dFeatureProperty* p0, Draw2dDocument* p1, int p2, int p3) { return null; }
    internal static unsafe DJ2Command.FeaturePropertyBase* xne(DJ2Command.DiameterDimension2dFeatureProperty* p0, Draw2dDocument* p1, int p2, int p3) { return null; }
    internal static unsafe DJ2Command.FeaturePropertyBase* xnf(DJ2Command.AngularDimension2dFeatureProperty* p0, Draw2dDocument* p1, int p2, int p3) { return null; }
    internal static unsafe DJ2Command.FeaturePropertyBase* xng(DJ2Command.ArcDimension2dFeatureProperty* p0, Draw2dDocument* p1, int p2, int p3) { return null; }
    internal static unsafe DJ2Command.FeaturePropertyBase* xnh(DJ2Command.DrawGroup2dFeatureProperty* p0, Draw2dDocument* p1, int p2, int p3) { return null; }
    internal static unsafe DJ2Command.FeaturePropertyBase* xni(DJ2Command.DrawComponent2dFeatureProperty* p0, Draw2dDocument* p1, int p2, int p3) { return null; }
    internal static unsafe DJ2Command.FeaturePropertyBase* xnl(DJ2Command.Tolerance2dFeatureProperty* p0, Draw2dDocument* p1, int p2, int p3) { return null; }
    internal static unsafe CRuntimeClass* xnr() { return null; }
    internal static unsafe int xnw(DJ2Command.ShapeFeaturePropertyBase* p0, int p1, DJ2Command.ParameterItemBase* p2) { return 0; }
    internal static unsafe AFX_MSGMAP* xog() { return null; }
    internal static unsafe AFX_MSGMAP* xoy() { return null; }
    internal static unsafe void xpe(CSkyViewBar* p0) { }
    internal static unsafe AFX_MSGMAP* xqg() { return null; }
    internal static unsafe void xrm(CSkyViewBarWnd* p0) { }
    internal static unsafe void xst(SnapInfo* p0, SnapInfo* p1) { }
    internal static unsafe void xsw(SnapInfo* p0, int p1) { }
    internal static unsafe void xsx(SnapInfo* p0, int p1) { }
    internal static unsafe void xsy(SnapInfo* p0, int p1) { }
    internal static unsafe COleServerItem* xuk(CDJ2SrvrItem* p0, CDJ2Doc* p1) { return null; }
    internal static unsafe AFX_MSGMAP* yad() { return null; }
    internal static unsafe AFX_MSGMAP* ycm() { return null; }
    internal static unsafe void ydd(CTextEditDialog* p0) { }
    internal static unsafe CRuntimeClass* ydq() { return null; }
    internal static unsafe CTextSettingPage* ydy(CTextSettingPage* p0) { return null; }
    internal static unsafe AFX_MSGMAP* yed() { return null; }
    internal static unsafe void yeg(CTextSettingPage* p0, CDataExchange* p1) { }
    internal static unsafe void yex(CTextSettingPage* p0) { }
    internal static unsafe AFX_MSGMAP* yfz() { return null; }
    internal static unsafe void ygb(CToleranceEditDialog* p0, int p1) { }
    internal static unsafe CRuntimeClass* ygy() { return null; }
    internal static unsafe CTreeDialog* yha(CTreeDialog* p0, int p1, int p2) { return null; }
    internal static unsafe AFX_MSGMAP* yhf() { return null; }
    internal static unsafe void yhh(CTreeDialog* p0) { }
    internal static unsafe void yhj(CTreeDialog* p0, tagNMHDR* p1, int* p2) { }
    internal static unsafe int yhn(CTreeDialog* p0, CDJ2PropertyPage* p1) { return 0; }
    internal static unsafe void yhr(CTreeDialog* p0, CDJ2PropertyPage* p1) { }
    internal static unsafe int ykh(CUserDefinedHatchPatternListCtrl* p0) { return 0; }
    internal static unsafe int ykj(CUserDefinedHatchPatternListCtrl* p0, int p1) { return 0; }
    internal static unsafe AFX_MSGMAP* yks() { return null; }
    internal static unsafe void ykx(CUserDefinedPropertiesPropertyPage* p0) { }
    internal static unsafe void ylb(CUserDefinedPropertiesPropertyPage* p0) { }
    internal static unsafe void ylh(PropertyList* p0) { }
    internal static unsafe void yll(PropertyList* p0, int p1, int p2) { }
    internal static unsafe CUserRegisterPropertyPage* ynk(CUserRegisterPropertyPage* p0) { return null; }
    internal static unsafe AFX_MSGMAP* ynp() { return null; }
    internal static unsafe int ynu(CUserRegisterPropertyPage* p0) { return 0; }
    internal static unsafe void ypp(DJ2Command.ViewCommand* p0) { }
    internal static unsafe void ypr(DJ2Command.ViewCommand* p0, uint p1, CPoint* p2) { }
    internal static unsafe void ypt(ViewPointStore* p0, RcGeXY* p1) { }
    internal static unsafe void ypv(ViewPointStore* p0) { }
    internal static unsafe void yrk(int p0) { }
    internal static unsafe int yru() { return 0; }
    internal static unsafe bool ysk() { return false; }
    internal static unsafe bool ysl() { return false; }
    internal static unsafe void ysn() { }
    internal static unsafe void ytb(c.LanguageSupport* p0) { }
    internal static unsafe void yte() { }
    internal static unsafe void ytq(object p0) { }
    internal static unsafe object ytr() { return default; }
    internal static unsafe void yts() { }
    internal static unsafe sbyte* yuf(std.eq* p0) { return null; }
    internal static unsafe void yuh(CStringArray* p0, int p1, ComHandle* p2) { }
    internal static unsafe void yui(CStringArray* p0, int p1, int p2) { }
    internal static unsafe int yuj(CImageList* p0, uint p1, int p2, int p3, uint p4) { return 0; }
    internal static unsafe void yuj(CImageList* p0, int p1, int p2, uint p3, int p4, int p5) { }
    internal static unsafe CWnd* yun(CWnd* b, int nID) { return null; }
    internal static unsafe void yuo(int p0, int p1, int p2, int p3, int p4, int p5, uint p6) { }
    internal static unsafe int yur(CDialog* b) { return 0; }
    internal static unsafe void yus(CBCGPEditListBox* p0) { }
    internal static unsafe CRuntimeClass* yuy() { return null; }
    internal static unsafe CWnd* yuz(HWND__* hWnd) { return null; }
    internal static unsafe CWnd* yuz(int hWnd) { return null; }
    internal static unsafe CWnd* yuz(uint hWnd) { return null; }
    internal static unsafe bool yvc(ComponentNameView* p0) { return false; }
    internal static unsafe bool yvc(ATL.ComponentNameView* p0) { return false; }
    internal static unsafe int GetCStringText(int* p0) { return 0; }
    internal static unsafe char* GetCStringText(ComponentNameView* p0) { return null; }
    internal static unsafe char* GetCStringText(int p0) { return null; }
    internal static unsafe void yve(uint p0) { }
    internal static unsafe void yve(void* p0) { }
    internal static unsafe void yvf(int* p0) { }
    internal static unsafe void yvf(ComHandle* p0, ComHandle* p1) { }
    internal static unsafe void yvg(int* p0) { }
    internal static unsafe void yvg(ComHandle* p0) { }
    internal static unsafe int yvh(ComponentNameView* p0) { return 0; }
    internal static unsafe void yvj(FeatureAttribute* p0, FeatureAttribute* p1) { }
    internal static unsafe void yvm(FeatureAttribute* p0) { }
    internal static unsafe CFont* yvp(void* p0) { return null; }
    internal static unsafe CFont* yvp(int p0) { return null; }
    internal static unsafe void yvv(CObject* p0) { }
    internal static unsafe void yvv(CWnd* p0) { }
    internal static unsafe void yvx(CRegisterSettingStyleDialog.FStyleNameArrayData* p0, CStringArray* p1) { }
    internal static unsafe void yvx(CStringArray* p0, CStringArray* p1) { }
    internal static unsafe void yvy(ComHandle* p0, uint p1) { }
    internal static unsafe void ywb(ComponentNameView* p0) { }
    internal static unsafe void ywk(FeatureLayout* p0, FeatureLayout* p1) { }
    internal static unsafe FeatureType ywr(Draw2dDocument* p0, int p1) { return default; }
    internal static unsafe Gdiplus.GpFontFamily** ywv(uint p0) { return null; }
    internal static unsafe void yxe(Draw2dDocument* p0) { }
    internal static unsafe void yxj(Draw2dDocument* p0, int p1) { }
    internal static unsafe void yxq(RcArrayOfGePnt2d* p0, NativePoint2d* p1) { }
    internal static unsafe void yxq(RcArrayOfGePnt2d* p0, int p1) { }
    internal static unsafe void yxr(Feature2dList* p0, Feature2dBase* p1, int p2) { }
    internal static unsafe DrawingFeatureBase* yyb(Draw2dDocument* p0) { return null; }
    internal static unsafe void yye(RcArrayOfGePnt2d* p0, RcArrayOfGePnt2d* p1) { }
    internal static unsafe void yyf(NativePoint2d* p0, NativePoint2d* p1) { }
    internal static unsafe void yyg(NativePoint2d* p0) { }
    internal static unsafe void yyh(CPtrArray* p0) { }
    internal static unsafe int yyo(Draw2dDocument* p0) { return 0; }
    internal static unsafe int yys(Draw2dDocument* p0) { return 0; }
    internal static unsafe int zay(ComHandle* p0, char* p1) { return 0; }
    internal static unsafe int zay(bt* p0, char* p1) { return 0; }
    internal static unsafe void zba(CWnd* p0, char* p1) { }
    internal static unsafe void zbc(ATL.ComHandle* p0, int p1, int p2) { }
    internal static unsafe int zbd(ATL.ComponentNameView* p0) { return 0; }
    internal static unsafe int zbd(ComponentNameView* p0) { return 0; }
    internal static unsafe int zbl(CBCGPToolbarComboBoxButton* p0, int p1) { return 0; }
    internal static unsafe int zcv(DimensionSetting* p0) { return 0; }
    internal static unsafe int zek(RcArrayOfGePnt2d* p0) { return 0; }
    internal static unsafe DrawComponent2dFeatureDefineTable* zep(Draw2dDocument* p0) { return null; }
    internal static unsafe void zfg(CWnd* p0, int p1) { }
    internal static unsafe void zfo(RcArrayOfGePnt2d* p0) { }
    internal static unsafe short zgb(LayerFeatureTable* p0, int p1) { return 0; }
    internal static unsafe short zgc(LayerFeatureTable* p0, int p1) { return 0; }
    internal static unsafe void zge(TextSetting* p0, int p1) { }
    internal static unsafe void zgi(TextSetting* p0, ATL.ComHandle* p1) { }
    internal static unsafe void zgj(TextSetting* p0, double p1) { }
    internal static unsafe void zgk(TextSetting* p0, short p1) { }
    internal static unsafe ushort zgr(CWnd* p0) { return 0; }
    internal static unsafe void zji(CDWordArray* p0, int p1, uint p2) { }
    internal static unsafe int zkf(SelectionManager* p0) { return 0; }
    internal static unsafe void zmd(CBCGPMDIChildWnd* p0, int p1) { }
    internal static unsafe void zme(CFrameWnd* p0) { }
    internal static unsafe int zmf(CWnd* p0) { return 0; }
    internal static unsafe int zmg(CObject* p0, int p1) { return 0; }
    internal static unsafe int zmg(int p0, int p1) { return 0; }
    internal static unsafe int zmg(CObject* p0, CRuntimeClass* p1) { return 0; }
    internal static unsafe int zmj(CBCGPMDIChildWnd* p0, tagCREATESTRUCTW* p1) { return 0; }
    internal static unsafe CRuntimeClass* zmm() { return null; }
    internal static unsafe int zoh(LayerFeatureTable* p0, int p1) { return 0; }
    internal static unsafe int zok(Draw2dDocument* p0, int p1, int p2, int p3) { return 0; }
    internal static unsafe void zsl(CWnd* p0, uint p1, uint p2, uint p3) { }
    internal static unsafe uint zsm(CWnd* p0) { return 0; }
    internal static unsafe void zss(Draw2dView* p0, NativePoint2d* p1, CPoint* p2) { }
    internal static unsafe void zsx(int p0) { }
    internal static unsafe void ztr(CToolTipCtrl* p0, int p1, int p2, tagRECT* p3, uint p4) { }
    internal static unsafe void zty(CWnd* p0) { }
    internal static unsafe int ztz(CWnd* p0, tagMSG* p1) { return 0; }
    internal static unsafe void zuh(CWnd* p0) { }
    internal static unsafe void zvb(CBCGPDockingControlBar* p0, uint p1, CPoint p2) { }
    internal static unsafe void zvd(CBCGPDockingControlBar* p0, uint p1, int p2, int p3) { }
    internal static unsafe void zve(CBCGPDockingControlBar* p0, CWnd* p1) { }
    internal static unsafe void zvr(CObArray* p0, int p1, CObject* p2) { }
    internal static unsafe void zwg(CObArray* p0) { }
    internal static unsafe void zwj(CArchive* p0, int p1, int p2) { }
    internal static unsafe void zwr(SelectionFilter* p0, int p1) { }
    internal static unsafe int zzj(Draw2dView* p0, int p1, int p2) { return 0; }
    internal static int* ToolBarColorFlag;
    internal static AngleUnitFormatType angleUnitFormat;
    internal static int angleUnitPrecision;
    internal static int egl;
    internal static uint egm;
    internal static int globalEnabled;
    internal static InputConstValue* inputConstValues;
    internal static InputConstValue* jli;
    internal static int jlk;
    internal static AngleUnitFormatType jll;
    internal static int jlm;
    internal static LengthUnitFormatType jln;
    internal static OptionsPageType jqh;
    internal static LengthUnitFormatType lengthUnitFormat;
    internal static int lengthUnitPrecision;
    internal static int mzi;
    internal static c.Progress.State mzl;
    internal static bool mzn;
    internal static c.Progress.State mzq;
    internal static int mzs;
    internal static c.Progress.State mzv;
    internal static c.Progress.State mzy;
    internal static bool naa;
    internal static bool nac;
    internal static int nad;
    internal static bool nag;
    internal static uint nak;
    internal static delegate*<void>* nal;
    internal static delegate*<void>* nam;
    internal static void* nan;
    internal static int nao;
    internal static PointParameterInputMode pointInputMode;
    internal static int propertySheetResult;
    internal static int visibleUnitZeroFlag;
}
