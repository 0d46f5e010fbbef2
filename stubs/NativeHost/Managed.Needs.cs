// Stand-in for the CAD program's native side: the native functions the managed wrappers
// (src/RcLibraryClass, src/RcLicenseService) call that nothing else names, and the overloads they
// need of names the module already has. Declarations with plain bodies; these names are the
// managed side's, so the generated stubs leave them out.
using System;

/// <summary>
/// The copy and replace flags the feature copy and update calls take; both together are 3.
/// </summary>
internal static class FeatureCopyMode
{
    public const ushort FCM_NEW_ID = 1;
    public const ushort FCM_CLONE = 2;
}

internal static class FeatureReplaceMode
{
    public const ushort FRM_PROPERTY = 1;
    public const ushort FRM_GEOMETRY = 2;
}

internal unsafe partial class Module1
{
    internal static CDJ2App theApp;

    internal static unsafe DJ2Command.CommandBase* AddCustomCommand(int p0, char* p1, char* p2) { return null; }
    internal static unsafe int AddDrawGroup(Draw2dDocument* p0, int p1, int* p2, int p3, int p4, int p5) { return 0; }
    internal static unsafe void AddListParameterItem(DJ2Command.ParameterItemBase* p0, char* p1) { }
    internal static unsafe void AddShapeGroupParameterValues(DJ2Command.ParameterItemBase* p0, int* p1, int* p2, double* p3, int p4, ObleTia.WelnoRex.SelectionTypes p5, ObleTia.WelnoRex.SelectionCombineMode p6) { }
    internal static unsafe void CancelCurrentCommand() { }
    internal static unsafe void ClearListParameterItems(DJ2Command.ParameterItemBase* p0) { }
    internal static unsafe void ClearSelection(SelectionManager* p0) { }
    internal static unsafe Feature2dBase* CreateAngularDimensionFeature(double p0, double p1, double p2, double p3, double p4, double p5, double p6) { return null; }
    internal static unsafe Feature2dBase* CreateArcDimensionFeature(double p0, double p1, double p2, double p3, double p4, double p5) { return null; }
    internal static unsafe Feature2dBase* CreateBalloonFeature(char* p0, double* p1, int p2) { return null; }
    internal static unsafe Feature2dBase* CreateDiameterDimensionFeature(double p0, double p1, double p2, double p3) { return null; }
    internal static unsafe Feature2dBase* CreateDrawComponentFeature(int p0, double p1, double p2, double p3, double p4, double p5) { return null; }
    internal static unsafe void* CreateDrawComponentThumbnail(Draw2dDocument* p0, int p1, int p2, int p3, int p4) { return null; }
    internal static unsafe RcGeCurveEnt2d* CreateFeatureCurve(Feature2dBase* p0) { return null; }
    internal static unsafe Feature2dBase* CreateHatchFeature(Feature2dBase** p0, int p1) { return null; }
    internal static unsafe Feature2dBase* CreateImageFeature(char* p0, double p1, double p2, ObleTia.WelnoRex.Alignment p3, double p4) { return null; }
    internal static unsafe Feature2dBase* CreateLeadFeature(char* p0, double* p1, int p2) { return null; }
    internal static unsafe Feature2dBase* CreateLinearDimensionFeature(double p0, double p1, double p2, double p3, double p4, int p5) { return null; }
    internal static unsafe Feature2dBase* CreateParallelDimensionFeature(double p0, double p1, double p2, double p3, double p4) { return null; }
    internal static unsafe Feature2dBase* CreateRadiusDimensionFeature(double p0, double p1, double p2, double p3) { return null; }
    internal static unsafe Feature2dBase* CreateRegionFeature(Feature2dBase** p0, int p1) { return null; }
    internal static unsafe Feature2dBase* CreateTextFeature(char* p0, double p1, double p2, double p3) { return null; }
    internal static unsafe Feature2dBase* CreateToleranceFeature(char* p0, double p1, double p2) { return null; }
    internal static unsafe void DeselectShape(SelectionManager* p0, int p1) { }
    internal static unsafe double DiameterDimension_GetEndArrowSize(DiameterDimension2dFeature* p0) { return 0; }
    internal static unsafe ObleTia.WelnoRex.ArrowType DiameterDimension_GetEndArrowType(DiameterDimension2dFeature* p0) { return default; }
    internal static unsafe double DiameterDimension_GetEndOverHang(DiameterDimension2dFeature* p0) { return 0; }
    internal static unsafe NativePoint2d* DiameterDimension_GetEndPoint(DiameterDimension2dFeature* p0) { return null; }
    internal static unsafe double DiameterDimension_GetRound(DiameterDimension2dFeature* p0) { return 0; }
    internal static unsafe double DiameterDimension_GetScale(DiameterDimension2dFeature* p0) { return 0; }
    internal static unsafe ObleTia.WelnoRex.DimensionSeparateTextType DiameterDimension_GetSeparateText(DiameterDimension2dFeature* p0) { return default; }
    internal static unsafe double DiameterDimension_GetStartArrowSize(DiameterDimension2dFeature* p0) { return 0; }
    internal static unsafe ObleTia.WelnoRex.ArrowType DiameterDimension_GetStartArrowType(DiameterDimension2dFeature* p0) { return default; }
    internal static unsafe double DiameterDimension_GetStartOverHang(DiameterDimension2dFeature* p0) { return 0; }
    internal static unsafe NativePoint2d* DiameterDimension_GetStartPoint(DiameterDimension2dFeature* p0) { return null; }
    internal static unsafe ObleTia.WelnoRex.LengthUnitFormatType DiameterDimension_GetUnit(DiameterDimension2dFeature* p0) { return default; }
    internal static unsafe int DiameterDimension_IsEndShowDimensionLine(DiameterDimension2dFeature* p0) { return 0; }
    internal static unsafe int DiameterDimension_IsRPhi(DiameterDimension2dFeature* p0) { return 0; }
    internal static unsafe int DiameterDimension_IsStartShowDimensionLine(DiameterDimension2dFeature* p0) { return 0; }
    internal static unsafe CDJ2TabView* GetActiveTabView(CDJ2Doc* p0) { return null; }
    internal static unsafe void* GetActiveViewOfDocument(Draw2dDocument* p0) { return null; }
    internal static unsafe double GetAngle(DrawComponent2dFeature* p0) { return 0; }
    internal static unsafe ObleTia.WelnoRex.DimensionArrowPosition GetArrowPosition(ArcDimension2dFeature* p0) { return default; }
    internal static unsafe double GetArrowSize(Lead2dFeature* p0) { return 0; }
    internal static unsafe ObleTia.WelnoRex.ArrowType GetArrowType(Lead2dFeature* p0) { return default; }
    internal static unsafe short GetBackgroundColor(OleObject2dFeature* p0) { return 0; }
    internal static unsafe int GetBold(Lead2dFeature* p0) { return 0; }
    internal static unsafe char* GetCellText(Tolerance2dFeature* p0, int p1, int p2) { return null; }
    internal static unsafe CDJ2Doc* GetCommandDocument(DJ2Command.CommandBase* p0) { return null; }
    internal static unsafe DJ2Command.CommandParameter* GetCommandParameterAt(DJ2Command.CommandBase* p0, int p1) { return null; }
    internal static unsafe int GetCommandParameterItemId(DJ2Command.CommandParameter* p0, int p1) { return 0; }
    internal static unsafe DJ2Command.CommandBase* GetCurrentCommand() { return null; }
    internal static unsafe int GetCurrentLayerId(Draw2dDocument* p0) { return 0; }
    internal static unsafe int GetDrawComponentCount(DrawComponent2dFeatureDefineTable* p0) { return 0; }
    internal static unsafe DrawComponent2dFeatureDefineTable* GetDrawComponentDefines(Draw2dDocument* p0) { return null; }
    internal static unsafe int GetDrawComponentId(DrawComponent2dFeatureDefineTable* p0, int p1) { return 0; }
    internal static unsafe int GetDrawComponentIndex(DrawComponent2dFeatureDefineTable* p0, int p1) { return 0; }
    internal static unsafe char* GetDrawComponentName(DrawComponent2dFeatureDefine* p0) { return null; }
    internal static unsafe DrawingFeatureBase* GetDrawingOfView(Draw2dView* p0) { return null; }
    internal static unsafe double GetFontHeight(Lead2dFeature* p0) { return 0; }
    internal static unsafe char* GetFontName(Balloon2dFeature* p0) { return null; }
    internal static unsafe char* GetFontName(Lead2dFeature* p0) { return null; }
    internal static unsafe double GetHeight(OleObject2dFeature* p0) { return 0; }
    internal static unsafe ObleTia.WelnoRex.Alignment GetImageAlignment(Image2dFeature* p0) { return default; }
    internal static unsafe double GetImageAngle(Image2dFeature* p0) { return 0; }
    internal static unsafe double GetImageHeight(Image2dFeature* p0) { return 0; }
    internal static unsafe NativePoint2d* GetImagePosition(Image2dFeature* p0) { return null; }
    internal static unsafe float GetImageToneValue(Image2dFeature* p0) { return 0; }
    internal static unsafe double GetImageWidth(Image2dFeature* p0) { return 0; }
    internal static unsafe NativePoint2d* GetInsertPoint(DrawComponent2dFeature* p0) { return null; }
    internal static unsafe int GetIntegerParameterValue(DJ2Command.ParameterItemBase* p0) { return 0; }
    internal static unsafe int GetLayerColorNumber(LayerFeature* p0) { return 0; }
    internal static unsafe int GetLayerDisplayOrder(LayerFeature* p0) { return 0; }
    internal static unsafe int GetLayerLinetypeNumber(LayerFeature* p0) { return 0; }
    internal static unsafe int GetLayerLinewidthNumber(LayerFeature* p0) { return 0; }
    internal static unsafe char* GetLayerName(LayerFeature* p0) { return null; }
    internal static unsafe ObleTia.WelnoRex.ShapeState GetLayerShapeState(LayerFeature* p0) { return default; }
    internal static unsafe int GetLineTypeId(LineTypeFeature* p0) { return 0; }
    internal static unsafe int GetLineTypeIdOfNumber(LineTypeFeatureTable* p0, short p1) { return 0; }
    internal static unsafe int GetLineWidthCount(LineWidthFeatureTable* p0) { return 0; }
    internal static unsafe char* GetLinetypeName(LineTypeFeatureTable* p0, short p1) { return null; }
    internal static unsafe int GetLinetypeNumber(Feature2dBase* p0) { return 0; }
    internal static unsafe double GetLinetypePitch(LineTypeFeatureTable* p0, short p1, int p2) { return 0; }
    internal static unsafe int GetLinetypePitchCount(LineTypeFeatureTable* p0, short p1) { return 0; }
    internal static unsafe int GetLinewidthNumber(Feature2dBase* p0) { return 0; }
    internal static unsafe char* GetListParameterItem(DJ2Command.ParameterItemBase* p0, int p1) { return null; }
    internal static unsafe int GetListParameterItemCount(DJ2Command.ParameterItemBase* p0) { return 0; }
    internal static unsafe int GetListParameterSelectedIndex(DJ2Command.ParameterItemBase* p0) { return 0; }
    internal static unsafe int GetMasterId(DrawComponent2dFeature* p0) { return 0; }
    internal static unsafe int GetMaxColumnCount(Tolerance2dFeature* p0) { return 0; }
    internal static unsafe int GetMaxRowCount(Tolerance2dFeature* p0) { return 0; }
    internal static unsafe int GetParentLayerId(LayerFeature* p0) { return 0; }
    internal static unsafe NativePoint2d* GetPlacementCoord(OleObject2dFeature* p0) { return null; }
    internal static unsafe NativePoint2d* GetPoint(Tolerance2dFeature* p0) { return null; }
    internal static unsafe NativePoint2d* GetPointAt(Balloon2dFeature* p0, int p1) { return null; }
    internal static unsafe NativePoint2d* GetPointAt(Lead2dFeature* p0, int p1) { return null; }
    internal static unsafe int GetPointCount(Balloon2dFeature* p0) { return 0; }
    internal static unsafe int GetPointCount(Lead2dFeature* p0) { return 0; }
    internal static unsafe int GetPointParameterCount(DJ2Command.ParameterItemBase* p0) { return 0; }
    internal static unsafe NativePoint2d* GetPointParameterValue(DJ2Command.ParameterItemBase* p0, int p1) { return null; }
    internal static unsafe double GetRealParameterValue(DJ2Command.ParameterItemBase* p0) { return 0; }
    internal static unsafe FeatureRecordTable.CPair* GetRecordListHead(FeatureRecordTable* p0) { return null; }
    internal static unsafe FeatureRecordTable.CPair* GetRecordListNext(FeatureRecordTable* p0, FeatureRecordTable.CPair* p1) { return null; }
    internal static unsafe int GetRegionFeatureCount(Region2dFeature* p0) { return 0; }
    internal static unsafe double GetScaleParameterX(DJ2Command.ParameterItemBase* p0) { return 0; }
    internal static unsafe double GetScaleParameterY(DJ2Command.ParameterItemBase* p0) { return 0; }
    internal static unsafe int GetSelectedCount(SelectionManager* p0) { return 0; }
    internal static unsafe FeatureRecordTable* GetSelectedList(SelectionManager* p0) { return null; }
    internal static unsafe SelectionManager* GetSelectionManager(Draw2dDocument* p0) { return null; }
    internal static unsafe int GetShapeParameterLayoutId(DJ2Command.ParameterItemBase* p0) { return 0; }
    internal static unsafe int GetShapeParameterRecordId(DJ2Command.ParameterItemBase* p0) { return 0; }
    internal static unsafe double GetSlant(Lead2dFeature* p0) { return 0; }
    internal static unsafe double GetSpacing(Lead2dFeature* p0) { return 0; }
    internal static unsafe char* GetText(Balloon2dFeature* p0) { return null; }
    internal static unsafe char* GetText(Lead2dFeature* p0) { return null; }
    internal static unsafe char* GetText(Tolerance2dFeature* p0) { return null; }
    internal static unsafe ObleTia.WelnoRex.Alignment GetTextAlignment(Text2dFeature* p0) { return default; }
    internal static unsafe ObleTia.WelnoRex.LeadTextAngleType GetTextAngleType(Lead2dFeature* p0) { return default; }
    internal static unsafe int GetTextColorNumber(Lead2dFeature* p0) { return 0; }
    internal static unsafe double GetTextLastpointDistance(Lead2dFeature* p0) { return 0; }
    internal static unsafe char* GetTextParameterValue(DJ2Command.ParameterItemBase* p0) { return null; }
    internal static unsafe int GetTextPositionFree(Lead2dFeature* p0) { return 0; }
    internal static unsafe int GetTextUnderline(Lead2dFeature* p0) { return 0; }
    internal static unsafe double GetTextUnderlineExtension(Lead2dFeature* p0) { return 0; }
    internal static unsafe double GetTextVerticalDistance(Lead2dFeature* p0) { return 0; }
    internal static unsafe ObleTia.WelnoRex.LeadTextVerticalPosition GetTextVerticalPosition(Lead2dFeature* p0) { return default; }
    internal static unsafe int GetToolBarIndex(CBCGPToolBar* p0) { return 0; }
    internal static unsafe int GetTransparent(OleObject2dFeature* p0) { return 0; }
    internal static unsafe int GetUseTextColor(Lead2dFeature* p0) { return 0; }
    internal static unsafe CDJ2View* GetViewFromTabWnd(CDJ2TabView* p0) { return null; }
    internal static unsafe double GetWidth(OleObject2dFeature* p0) { return 0; }
    internal static unsafe double GetWidthScale(Lead2dFeature* p0) { return 0; }
    internal static unsafe int HasDrawComponent(DrawComponent2dFeatureDefineTable* p0, int p1) { return 0; }
    internal static unsafe DJ2Command.CommandParameter* InsertCommandParameter(DJ2Command.CommandBase* p0, int p1, DJ2Command.CommandParameterType p2, int p3, char* p4) { return null; }
    internal static unsafe int IsLayerEditable(LayerFeature* p0) { return 0; }
    internal static unsafe int IsLayerHidden(LayerFeature* p0) { return 0; }
    internal static unsafe int IsLayerPrintable(LayerFeature* p0) { return 0; }
    internal static unsafe int IsLayerVisible(LayerFeature* p0) { return 0; }
    internal static unsafe int IsToolbarSeparator(CBCGPToolbarButton* p0) { return 0; }
    internal static unsafe int IsValidToleranceText(char* p0) { return 0; }
    internal static unsafe void RemoveCommandParameter(DJ2Command.CommandBase* p0, int p1) { }
    internal static unsafe int RemoveCustomCommand(char* p0) { return 0; }
    internal static unsafe int RemoveDrawComponent(Draw2dDocument* p0, int p1) { return 0; }
    internal static unsafe int RemoveLinetype(Draw2dDocument* p0, int p1, int p2) { return 0; }
    internal static unsafe void RemoveShapeGroupParameterValue(DJ2Command.ParameterItemBase* p0, int p1) { }
    internal static unsafe int RemoveToolbarButton(CBCGPToolBar* p0, int p1) { return 0; }
    internal static unsafe void SelectAllShapes(SelectionManager* p0) { }
    internal static unsafe void SelectShapes(SelectionManager* p0, int* p1, int* p2, int p3, ObleTia.WelnoRex.SelectionCombineMode p4) { }
    internal static unsafe void SetAddRPhi(DiameterDimension2dFeature* p0, int p1) { }
    internal static unsafe void SetAddRPhi(RadiusDimension2dFeature* p0, int p1) { }
    internal static unsafe void SetAlignment(Text2dFeature* p0, ObleTia.WelnoRex.Alignment p1) { }
    internal static unsafe void SetAlwaysDimensionLineInside(Dimension2dFeatureBase* p0, int p1) { }
    internal static unsafe void SetAngle(DrawComponent2dFeature* p0, double p1) { }
    internal static unsafe void SetAngle(Text2dFeature* p0, double p1) { }
    internal static unsafe void SetArcDimensionProjectionLineRadialMode(ArcDimension2dFeature* p0, ObleTia.WelnoRex.ArcDimensionProjectionLineRadialMode p1) { }
    internal static unsafe void SetArcSymbolPositionType(ArcDimension2dFeature* p0, ObleTia.WelnoRex.ArcSymbolPositionType p1) { }
    internal static unsafe void SetArrowPosition(ArcDimension2dFeature* p0, ObleTia.WelnoRex.DimensionArrowPosition p1) { }
    internal static unsafe void SetArrowSize(Balloon2dFeature* p0, double p1) { }
    internal static unsafe void SetArrowSize(Lead2dFeature* p0, double p1) { }
    internal static unsafe void SetArrowType(Balloon2dFeature* p0, ObleTia.WelnoRex.ArrowType p1) { }
    internal static unsafe void SetArrowType(Lead2dFeature* p0, ObleTia.WelnoRex.ArrowType p1) { }
    internal static unsafe void SetAutoArrowPosition(Dimension2dFeatureBase* p0, int p1) { }
    internal static unsafe void SetBackgroundColorNumber(OleObject2dFeature* p0, int p1) { }
    internal static unsafe void SetBalloonType(Balloon2dFeature* p0, ObleTia.WelnoRex.BalloonType p1) { }
    internal static unsafe void SetBold(Balloon2dFeature* p0, int p1) { }
    internal static unsafe void SetBold(Dimension2dFeatureBase* p0, int p1) { }
    internal static unsafe void SetBold(Lead2dFeature* p0, int p1) { }
    internal static unsafe void SetBold(Text2dFeature* p0, int p1) { }
    internal static unsafe void SetCellText(Tolerance2dFeature* p0, int p1, int p2, char* p3) { }
    internal static unsafe void SetCenterPoint(ArcDimension2dFeature* p0, double p1, double p2) { }
    internal static unsafe int SetCurrentLayer(Draw2dDocument* p0, int p1, int p2) { return 0; }
    internal static unsafe void SetCurrentParameterGroup(DJ2Command.CommandBase* p0, int p1) { }
    internal static unsafe void SetDimensionAngle(LinearDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetDimensionTextAngle(Dimension2dFeatureBase* p0, double p1) { }
    internal static unsafe void SetDimensionTextAngleType(Dimension2dFeatureBase* p0, ObleTia.WelnoRex.DimensionTextPositionAngleType p1) { }
    internal static unsafe void SetDimensionTextDistance(Dimension2dFeatureBase* p0, double p1) { }
    internal static unsafe void SetDimensionTextFullWidth(Dimension2dFeatureBase* p0, int p1) { }
    internal static unsafe void SetDimensionTextHorizontalPosition(Dimension2dFeatureBase* p0, ObleTia.WelnoRex.DimensionTextHorizontalPosition p1) { }
    internal static unsafe void SetDimensionTextVerticalPosition(Dimension2dFeatureBase* p0, ObleTia.WelnoRex.DimensionTextVerticalPosition p1) { }
    internal static unsafe void SetDirectionVertical(Text2dFeature* p0, int p1) { }
    internal static unsafe int SetDrawComponentName(Draw2dDocument* p0, int p1, char* p2, int p3) { return 0; }
    internal static unsafe void SetEndAngle(ArcDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetEndArrowSize(ArcDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetEndArrowSize(DiameterDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetEndArrowSize(LinearDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetEndArrowType(ArcDimension2dFeature* p0, ObleTia.WelnoRex.ArrowType p1) { }
    internal static unsafe void SetEndArrowType(DiameterDimension2dFeature* p0, ObleTia.WelnoRex.ArrowType p1) { }
    internal static unsafe void SetEndArrowType(LinearDimension2dFeature* p0, ObleTia.WelnoRex.ArrowType p1) { }
    internal static unsafe void SetEndOutsideLength(ArcDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetEndOutsideLength(DiameterDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetEndOutsideLength(LinearDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetEndPoint(DiameterDimension2dFeature* p0, double p1, double p2) { }
    internal static unsafe void SetEndPoint(LinearDimension2dFeature* p0, double p1, double p2) { }
    internal static unsafe void SetEndPoint(RadiusDimension2dFeature* p0, double p1, double p2) { }
    internal static unsafe void SetEndProjectionLineExtension(ArcDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetEndProjectionLineExtension(LinearDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetEndProjectionLineOffset(ArcDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetEndProjectionLineOffset(LinearDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetExtendDimensionLine(Dimension2dFeatureBase* p0, int p1) { }
    internal static unsafe void SetFillBackground(Feature2dBase* p0, int p1) { }
    internal static unsafe void SetFontHeight(Dimension2dFeatureBase* p0, double p1) { }
    internal static unsafe void SetFontHeight(Lead2dFeature* p0, double p1) { }
    internal static unsafe void SetFontHeight(Text2dFeature* p0, double p1) { }
    internal static unsafe void SetFontName(Balloon2dFeature* p0, char* p1) { }
    internal static unsafe void SetFontName(Lead2dFeature* p0, char* p1) { }
    internal static unsafe void SetHeight(Feature2dBase* p0, double p1) { }
    internal static unsafe void SetHorizontalReverse(Text2dFeature* p0, int p1) { }
    internal static unsafe void SetImageSize(Image2dFeature* p0, double p1, double p2) { }
    internal static unsafe void SetInsideTextHorizontalArrangeType(Dimension2dFeatureBase* p0, ObleTia.WelnoRex.TextHorizontalArrangeType p1) { }
    internal static unsafe void SetInsideTextSizeRatio(Dimension2dFeatureBase* p0, double p1) { }
    internal static unsafe void SetInsideTextType(Dimension2dFeatureBase* p0, ObleTia.WelnoRex.DimensionTextStepType p1) { }
    internal static unsafe void SetInsideTextVerticalArrangeType(Dimension2dFeatureBase* p0, ObleTia.WelnoRex.TextVerticalArrangeType p1) { }
    internal static unsafe void SetIntegerParameterValue(DJ2Command.ParameterItemBase* p0, int p1) { }
    internal static unsafe int SetLayerColorNumber(Draw2dDocument* p0, int p1, int p2, int p3) { return 0; }
    internal static unsafe int SetLayerHidden(Draw2dDocument* p0, int p1, int p2, int p3) { return 0; }
    internal static unsafe int SetLayerLinetypeNumber(Draw2dDocument* p0, int p1, int p2, int p3) { return 0; }
    internal static unsafe int SetLayerLinewidthNumber(Draw2dDocument* p0, int p1, int p2, int p3) { return 0; }
    internal static unsafe int SetLayerName(Draw2dDocument* p0, int p1, char* p2, int p3) { return 0; }
    internal static unsafe int SetLayerPrintable(Draw2dDocument* p0, int p1, int p2, int p3) { return 0; }
    internal static unsafe int SetLayerShapeState(Draw2dDocument* p0, int p1, ObleTia.WelnoRex.ShapeState p2, int p3) { return 0; }
    internal static unsafe int SetLayoutRegion(Draw2dDocument* p0, int p1, Region2dFeature* p2, int p3) { return 0; }
    internal static unsafe void SetLeadColorNumber(Balloon2dFeature* p0, int p1) { }
    internal static unsafe void SetLeadLinetypeNumber(Balloon2dFeature* p0, int p1) { }
    internal static unsafe void SetLeadLinewidthNumber(Balloon2dFeature* p0, int p1) { }
    internal static unsafe void SetLengthRound(ArcDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetLengthRound(DiameterDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetLengthRound(LinearDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetLengthRound(RadiusDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetLengthScale(ArcDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetLengthScale(DiameterDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetLengthScale(LinearDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetLengthScale(RadiusDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetLengthUnitFormatType(ArcDimension2dFeature* p0, ObleTia.WelnoRex.LengthUnitFormatType p1) { }
    internal static unsafe void SetLengthUnitFormatType(DiameterDimension2dFeature* p0, ObleTia.WelnoRex.LengthUnitFormatType p1) { }
    internal static unsafe void SetLengthUnitFormatType(LinearDimension2dFeature* p0, ObleTia.WelnoRex.LengthUnitFormatType p1) { }
    internal static unsafe void SetLengthUnitFormatType(RadiusDimension2dFeature* p0, ObleTia.WelnoRex.LengthUnitFormatType p1) { }
    internal static unsafe void SetLineSpacing(Text2dFeature* p0, double p1) { }
    internal static unsafe int SetLinetypeName(Draw2dDocument* p0, short p1, char* p2, int p3) { return 0; }
    internal static unsafe int SetLinetypePitches(Draw2dDocument* p0, short p1, double* p2, int p3, int p4) { return 0; }
    internal static unsafe void SetListParameterSelectedIndex(DJ2Command.ParameterItemBase* p0, int p1) { }
    internal static unsafe void SetMasterID(DrawComponent2dFeature* p0, int p1) { }
    internal static unsafe void SetNotSettledArrowPositionMode(Dimension2dFeatureBase* p0, ObleTia.WelnoRex.NotSettledArrowPositionMode p1) { }
    internal static unsafe void SetOutline(Text2dFeature* p0, int p1) { }
    internal static unsafe void SetParameterEmpty(DJ2Command.ParameterItemBase* p0) { }
    internal static unsafe void SetPointParameterValue(DJ2Command.ParameterItemBase* p0, double p1, double p2) { }
    internal static unsafe void SetPointParameterValues(DJ2Command.ParameterItemBase* p0, double* p1, int p2) { }
    internal static unsafe void SetPoints(Balloon2dFeature* p0, double* p1, int p2) { }
    internal static unsafe void SetPoints(Lead2dFeature* p0, double* p1, int p2) { }
    internal static unsafe void SetPostTextHorizontalArrangeType(Dimension2dFeatureBase* p0, ObleTia.WelnoRex.TextHorizontalArrangeType p1) { }
    internal static unsafe void SetPostTextSizeRatio(Dimension2dFeatureBase* p0, double p1) { }
    internal static unsafe void SetPostTextType(Dimension2dFeatureBase* p0, ObleTia.WelnoRex.DimensionTextStepType p1) { }
    internal static unsafe void SetPostTextVerticalArrangeType(Dimension2dFeatureBase* p0, ObleTia.WelnoRex.TextVerticalArrangeType p1) { }
    internal static unsafe void SetProjectionAngle(LinearDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetProjectionLineColorNumber(ArcDimension2dFeature* p0, int p1) { }
    internal static unsafe void SetProjectionLineColorNumber(LinearDimension2dFeature* p0, int p1) { }
    internal static unsafe void SetProjectionLineLength(ArcDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetProjectionLineLength(LinearDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetProjectionLineLinetypeNumber(ArcDimension2dFeature* p0, int p1) { }
    internal static unsafe void SetProjectionLineLinetypeNumber(LinearDimension2dFeature* p0, int p1) { }
    internal static unsafe void SetProjectionLineLinewidthNumber(ArcDimension2dFeature* p0, int p1) { }
    internal static unsafe void SetProjectionLineLinewidthNumber(LinearDimension2dFeature* p0, int p1) { }
    internal static unsafe void SetProjectionLineMode(ArcDimension2dFeature* p0, ObleTia.WelnoRex.ProjectionLineMode p1) { }
    internal static unsafe void SetProjectionLineMode(LinearDimension2dFeature* p0, ObleTia.WelnoRex.ProjectionLineMode p1) { }
    internal static unsafe void SetRadius(ArcDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetRealParameterValue(DJ2Command.ParameterItemBase* p0, double p1) { }
    internal static unsafe void SetScaleParameterX(DJ2Command.ParameterItemBase* p0, double p1) { }
    internal static unsafe void SetScaleParameterY(DJ2Command.ParameterItemBase* p0, double p1) { }
    internal static unsafe void SetSeparateText(ArcDimension2dFeature* p0, ObleTia.WelnoRex.DimensionSeparateTextType p1) { }
    internal static unsafe void SetSeparateText(DiameterDimension2dFeature* p0, ObleTia.WelnoRex.DimensionSeparateTextType p1) { }
    internal static unsafe void SetSeparateText(LinearDimension2dFeature* p0, ObleTia.WelnoRex.DimensionSeparateTextType p1) { }
    internal static unsafe void SetSeparateText(RadiusDimension2dFeature* p0, ObleTia.WelnoRex.DimensionSeparateTextType p1) { }
    internal static unsafe int SetShapeParameterValue(DJ2Command.ParameterItemBase* p0, int p1, int p2, double p3, double p4) { return 0; }
    internal static unsafe void SetShapePoint(DrawComponent2dFeature* p0, double p1, double p2) { }
    internal static unsafe void SetShapePoint(Text2dFeature* p0, double p1, double p2) { }
    internal static unsafe void SetShapePoint(Tolerance2dFeature* p0, double p1, double p2) { }
    internal static unsafe void SetShowDimensionTextToleranceLimits(Dimension2dFeatureBase* p0, int p1) { }
    internal static unsafe void SetShowEndDimensionLine(ArcDimension2dFeature* p0, int p1) { }
    internal static unsafe void SetShowEndDimensionLine(DiameterDimension2dFeature* p0, int p1) { }
    internal static unsafe void SetShowEndDimensionLine(LinearDimension2dFeature* p0, int p1) { }
    internal static unsafe void SetShowEndProjectionLine(ArcDimension2dFeature* p0, int p1) { }
    internal static unsafe void SetShowEndProjectionLine(LinearDimension2dFeature* p0, int p1) { }
    internal static unsafe void SetShowStartDimensionLine(ArcDimension2dFeature* p0, int p1) { }
    internal static unsafe void SetShowStartDimensionLine(DiameterDimension2dFeature* p0, int p1) { }
    internal static unsafe void SetShowStartDimensionLine(LinearDimension2dFeature* p0, int p1) { }
    internal static unsafe void SetShowStartDimensionLine(RadiusDimension2dFeature* p0, int p1) { }
    internal static unsafe void SetShowStartProjectionLine(ArcDimension2dFeature* p0, int p1) { }
    internal static unsafe void SetShowStartProjectionLine(LinearDimension2dFeature* p0, int p1) { }
    internal static unsafe void SetShowToleranceZero(Dimension2dFeatureBase* p0, int p1) { }
    internal static unsafe void SetShowZero(Dimension2dFeatureBase* p0, int p1) { }
    internal static unsafe void SetSlant(Balloon2dFeature* p0, double p1) { }
    internal static unsafe void SetSlant(Dimension2dFeatureBase* p0, double p1) { }
    internal static unsafe void SetSlant(Lead2dFeature* p0, double p1) { }
    internal static unsafe void SetSlant(Text2dFeature* p0, double p1) { }
    internal static unsafe void SetSpacing(Dimension2dFeatureBase* p0, double p1) { }
    internal static unsafe void SetSpacing(Lead2dFeature* p0, double p1) { }
    internal static unsafe void SetSpacing(Text2dFeature* p0, double p1) { }
    internal static unsafe void SetStartAngle(ArcDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetStartArrowSize(ArcDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetStartArrowSize(DiameterDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetStartArrowSize(LinearDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetStartArrowSize(RadiusDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetStartArrowType(ArcDimension2dFeature* p0, ObleTia.WelnoRex.ArrowType p1) { }
    internal static unsafe void SetStartArrowType(DiameterDimension2dFeature* p0, ObleTia.WelnoRex.ArrowType p1) { }
    internal static unsafe void SetStartArrowType(LinearDimension2dFeature* p0, ObleTia.WelnoRex.ArrowType p1) { }
    internal static unsafe void SetStartArrowType(RadiusDimension2dFeature* p0, ObleTia.WelnoRex.ArrowType p1) { }
    internal static unsafe void SetStartOutsideLength(ArcDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetStartOutsideLength(DiameterDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetStartOutsideLength(LinearDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetStartOutsideLength(RadiusDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetStartPoint(DiameterDimension2dFeature* p0, double p1, double p2) { }
    internal static unsafe void SetStartPoint(LinearDimension2dFeature* p0, double p1, double p2) { }
    internal static unsafe void SetStartPoint(RadiusDimension2dFeature* p0, double p1, double p2) { }
    internal static unsafe void SetStartProjectionLineExtension(ArcDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetStartProjectionLineExtension(LinearDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetStartProjectionLineOffset(ArcDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetStartProjectionLineOffset(LinearDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetText(Balloon2dFeature* p0, char* p1) { }
    internal static unsafe void SetText(Lead2dFeature* p0, char* p1) { }
    internal static unsafe void SetText(Tolerance2dFeature* p0, char* p1) { }
    internal static unsafe void SetTextAngle(Lead2dFeature* p0, double p1) { }
    internal static unsafe void SetTextAngleType(Lead2dFeature* p0, ObleTia.WelnoRex.LeadTextAngleType p1) { }
    internal static unsafe void SetTextColorNumber(Balloon2dFeature* p0, int p1) { }
    internal static unsafe void SetTextColorNumber(Dimension2dFeatureBase* p0, int p1) { }
    internal static unsafe void SetTextColorNumber(Lead2dFeature* p0, int p1) { }
    internal static unsafe void SetTextLastpointDistance(Lead2dFeature* p0, double p1) { }
    internal static unsafe void SetTextParameterValue(DJ2Command.ParameterItemBase* p0, char* p1) { }
    internal static unsafe void SetTextPoint(Lead2dFeature* p0, double p1, double p2) { }
    internal static unsafe void SetTextPositionFree(Lead2dFeature* p0, int p1) { }
    internal static unsafe void SetTextUnderline(Lead2dFeature* p0, int p1) { }
    internal static unsafe void SetTextUnderlineExtension(Lead2dFeature* p0, double p1) { }
    internal static unsafe void SetTextVerticalDistance(Lead2dFeature* p0, double p1) { }
    internal static unsafe void SetTextVerticalPosition(Lead2dFeature* p0, ObleTia.WelnoRex.LeadTextVerticalPosition p1) { }
    internal static unsafe void SetTolerance1(Dimension2dFeatureBase* p0, double p1) { }
    internal static unsafe void SetTolerance2(Dimension2dFeatureBase* p0, double p1) { }
    internal static unsafe void SetToleranceAddParenthesis(Dimension2dFeatureBase* p0, int p1) { }
    internal static unsafe void SetToleranceHorizontalArrangeType(Dimension2dFeatureBase* p0, ObleTia.WelnoRex.TextHorizontalArrangeType p1) { }
    internal static unsafe void SetTolerancePrecision(Dimension2dFeatureBase* p0, int p1) { }
    internal static unsafe void SetToleranceTextSizeRatio(Dimension2dFeatureBase* p0, double p1) { }
    internal static unsafe void SetToleranceType(Dimension2dFeatureBase* p0, ObleTia.WelnoRex.DimensionToleranceType p1) { }
    internal static unsafe void SetToleranceVerticalArrangeType(Dimension2dFeatureBase* p0, ObleTia.WelnoRex.TextVerticalArrangeType p1) { }
    internal static unsafe void SetUseLeadColor(Balloon2dFeature* p0, int p1) { }
    internal static unsafe void SetUseLeadLinetype(Balloon2dFeature* p0, int p1) { }
    internal static unsafe void SetUseLeadLinewidth(Balloon2dFeature* p0, int p1) { }
    internal static unsafe void SetUseProjectionLineColor(ArcDimension2dFeature* p0, int p1) { }
    internal static unsafe void SetUseProjectionLineColor(LinearDimension2dFeature* p0, int p1) { }
    internal static unsafe void SetUseProjectionLineLinetype(ArcDimension2dFeature* p0, int p1) { }
    internal static unsafe void SetUseProjectionLineLinetype(LinearDimension2dFeature* p0, int p1) { }
    internal static unsafe void SetUseProjectionLineLinewidth(ArcDimension2dFeature* p0, int p1) { }
    internal static unsafe void SetUseProjectionLineLinewidth(LinearDimension2dFeature* p0, int p1) { }
    internal static unsafe void SetUseTextColor(Balloon2dFeature* p0, int p1) { }
    internal static unsafe void SetUseTextColor(Dimension2dFeatureBase* p0, int p1) { }
    internal static unsafe void SetUseTextColor(Lead2dFeature* p0, int p1) { }
    internal static unsafe void SetVerticalReverse(Text2dFeature* p0, int p1) { }
    internal static unsafe void SetWidth(Feature2dBase* p0, double p1) { }
    internal static unsafe void SetWidthScale(Dimension2dFeatureBase* p0, double p1) { }
    internal static unsafe void SetWidthScale(Lead2dFeature* p0, double p1) { }
    internal static unsafe void SetWidthScale(Text2dFeature* p0, double p1) { }
    internal static unsafe void TransformLayoutFeatureLocalToWorld(PartDrawingLayout* p0, Feature2dBase* p1) { }
    internal static unsafe void TransformLayoutFeatureWorldToLocal(PartDrawingLayout* p0, Feature2dBase* p1) { }
    internal static unsafe void UpdateCommandWindow(DJ2Command.CommandBase* p0, int p1) { }
    internal static unsafe int changeAttributePrompt(Draw2dDocument* p0, int p1, FeatureAttribute* p2, int p3) { return 0; }
    internal static unsafe DrawComponent2dFeatureDefine* editDrawComponent(Draw2dDocument* p0, int p1, int p2, int p3) { return null; }
    internal static unsafe void endEditDrawComponent(Draw2dDocument* p0, int p1) { }
    internal static unsafe FeatureAttribute* get_AttributeData(DrawComponent2dFeature* p0) { return null; }
    internal static unsafe FeatureAttribute* get_AttributeData(DrawComponent2dFeatureDefine* p0) { return null; }
    internal static unsafe int get_AttributePrompt(DrawComponent2dFeatureDefine* p0) { return 0; }
    internal static unsafe DrawComponent2dFeatureDefine* get_DrawComponentDefineAt(DrawComponent2dFeatureDefineTable* p0, int p1) { return null; }
    internal static unsafe int isDrawComponentEditing(Draw2dDocument* p0, int p1) { return 0; }
    internal static unsafe int isDrawComponentUsed(Draw2dDocument* p0, int p1) { return 0; }
}
