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

    internal static unsafe int AddDrawGroup(Draw2dDocument* p0, int p1, int* p2, int p3, int p4, int p5) { return 0; }
    internal static unsafe void AddPdfFont(PdfConvSetting* p0, int p1, char* p2) { }
    internal static unsafe void AddShapeGroupParameterValues(DJ2Command.ParameterItemBase* p0, int* p1, int* p2, double* p3, int p4, ObleTia.WelnoRex.SelectionTypes p5, ObleTia.WelnoRex.SelectionCombineMode p6) { }
    internal static unsafe void ApplyFeatureSetting(Feature2dBase* p0, FeatureSettingBase* p1, Draw2dDocument* p2, Draw2dDocument* p3) { }
    internal static unsafe void ClearPdfFonts(PdfConvSetting* p0, int p1) { }
    internal static unsafe FeatureSettingBase* CopySetting(FeatureSettingBase* p0) { return null; }
    internal static unsafe Feature2dBase* CreateAngularDimensionFeature(double p0, double p1, double p2, double p3, double p4, double p5, double p6) { return null; }
    internal static unsafe Feature2dBase* CreateArcDimensionFeature(double p0, double p1, double p2, double p3, double p4, double p5) { return null; }
    internal static unsafe Feature2dBase* CreateBalloonFeature(char* p0, double* p1, int p2) { return null; }
    internal static unsafe Feature2dBase* CreateDiameterDimensionFeature(double p0, double p1, double p2, double p3) { return null; }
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
    internal static unsafe int GetAddRPhi(DimensionSetting* p0) { return 0; }
    internal static unsafe ObleTia.WelnoRex.Alignment GetAlignment(TextSetting* p0) { return default; }
    internal static unsafe int GetAlwaysDimensionLineInside(DimensionSetting* p0) { return 0; }
    internal static unsafe int GetAnglePrecision(DimensionSetting* p0) { return 0; }
    internal static unsafe ObleTia.WelnoRex.AngleUnitFormatType GetAngleUnitFormatType(DimensionSetting* p0) { return default; }
    internal static unsafe ObleTia.WelnoRex.ArcDimensionProjectionLineRadialMode GetArcDimensionProjectionLineRadialMode(DimensionSetting* p0) { return default; }
    internal static unsafe ObleTia.WelnoRex.ArcSymbolPositionType GetArcSymbolPositionType(DimensionSetting* p0) { return default; }
    internal static unsafe ObleTia.WelnoRex.DimensionArrowPosition GetArrowPosition(ArcDimension2dFeature* p0) { return default; }
    internal static unsafe ObleTia.WelnoRex.DimensionArrowPosition GetArrowPosition(DimensionSetting* p0) { return default; }
    internal static unsafe double GetArrowSize(Lead2dFeature* p0) { return 0; }
    internal static unsafe double GetArrowSize(LeadSetting* p0) { return 0; }
    internal static unsafe ObleTia.WelnoRex.ArrowType GetArrowType(Lead2dFeature* p0) { return default; }
    internal static unsafe ObleTia.WelnoRex.ArrowType GetArrowType(LeadSetting* p0) { return default; }
    internal static unsafe int GetAutoArrowPosition(DimensionSetting* p0) { return 0; }
    internal static unsafe int GetAutoDimensionTextHorizontalPosition(DimensionSetting* p0) { return 0; }
    internal static unsafe short GetBackgroundColor(OleObject2dFeature* p0) { return 0; }
    internal static unsafe int GetBackgroundColorNumber(HatchSetting* p0) { return 0; }
    internal static unsafe int GetBold(BalloonSetting* p0) { return 0; }
    internal static unsafe int GetBold(DimensionSetting* p0) { return 0; }
    internal static unsafe int GetBold(Lead2dFeature* p0) { return 0; }
    internal static unsafe int GetBold(LeadSetting* p0) { return 0; }
    internal static unsafe int GetBold(TextSetting* p0) { return 0; }
    internal static unsafe char* GetCellText(Tolerance2dFeature* p0, int p1, int p2) { return null; }
    internal static unsafe CDJ2Doc* GetCommandDocument(DJ2Command.CommandBase* p0) { return null; }
    internal static unsafe int GetConstValueCount(InputConstValue* p0) { return 0; }
    internal static unsafe int GetConvertPolylineWidthToHatch(ACadConvSetting* p0) { return 0; }
    internal static unsafe int GetConvertWhiteToBlack(ACadConvSetting* p0) { return 0; }
    internal static unsafe char* GetCurrentStyleName(Draw2dDocument* p0, FeatureSettingType p1) { return null; }
    internal static unsafe int GetCustomHatchCount(Draw2dDocument* p0) { return 0; }
    internal static unsafe int GetCustomHatchId(Draw2dDocument* p0, int p1) { return 0; }
    internal static unsafe int GetCustomHatchId(HatchSetting* p0) { return 0; }
    internal static unsafe int GetCustomHatchIndex(Draw2dDocument* p0, int p1) { return 0; }
    internal static unsafe char* GetCustomHatchName(Draw2dDocument* p0, int p1) { return null; }
    internal static unsafe short GetDefaultLinewidth(ACadConvSetting* p0) { return 0; }
    internal static unsafe double GetDimensionTextAngle(DimensionSetting* p0) { return 0; }
    internal static unsafe ObleTia.WelnoRex.DimensionTextPositionAngleType GetDimensionTextAngleType(DimensionSetting* p0) { return default; }
    internal static unsafe double GetDimensionTextDistance(DimensionSetting* p0) { return 0; }
    internal static unsafe int GetDimensionTextFullWidth(DimensionSetting* p0) { return 0; }
    internal static unsafe ObleTia.WelnoRex.DimensionTextHorizontalPosition GetDimensionTextHorizontalPosition(DimensionSetting* p0) { return default; }
    internal static unsafe ObleTia.WelnoRex.DimensionTextVerticalPosition GetDimensionTextVerticalPosition(DimensionSetting* p0) { return default; }
    internal static unsafe int GetDirectionVertical(TextSetting* p0) { return 0; }
    internal static unsafe ACadConvSetting* GetDxfLoadSetting(CDJ2App* p0) { return null; }
    internal static unsafe ACadConvSetting* GetDxfSaveSetting(CDJ2App* p0) { return null; }
    internal static unsafe double GetEndArrowSize(DimensionSetting* p0) { return 0; }
    internal static unsafe ObleTia.WelnoRex.ArrowType GetEndArrowType(DimensionSetting* p0) { return default; }
    internal static unsafe double GetEndOutsideLength(DimensionSetting* p0) { return 0; }
    internal static unsafe double GetEndProjectionLineExtension(DimensionSetting* p0) { return 0; }
    internal static unsafe double GetEndProjectionLineLength(DimensionSetting* p0) { return 0; }
    internal static unsafe int GetExplodeDimension(ACadConvSetting* p0) { return 0; }
    internal static unsafe int GetExplodeLead(ACadConvSetting* p0) { return 0; }
    internal static unsafe int GetExplodeMultiText(ACadConvSetting* p0) { return 0; }
    internal static unsafe int GetExtendDimensionLine(DimensionSetting* p0) { return 0; }
    internal static unsafe double GetFontHeight(DimensionSetting* p0) { return 0; }
    internal static unsafe double GetFontHeight(Lead2dFeature* p0) { return 0; }
    internal static unsafe double GetFontHeight(LeadSetting* p0) { return 0; }
    internal static unsafe double GetFontHeight(TextSetting* p0) { return 0; }
    internal static unsafe char* GetFontName(Balloon2dFeature* p0) { return null; }
    internal static unsafe char* GetFontName(BalloonSetting* p0) { return null; }
    internal static unsafe char* GetFontName(DimensionSetting* p0) { return null; }
    internal static unsafe char* GetFontName(Lead2dFeature* p0) { return null; }
    internal static unsafe char* GetFontName(LeadSetting* p0) { return null; }
    internal static unsafe char* GetFontName(TextSetting* p0) { return null; }
    internal static unsafe int GetForegroundColorNumber(HatchSetting* p0) { return 0; }
    internal static unsafe ObleTia.WelnoRex.HatchType GetHatchType(HatchSetting* p0) { return default; }
    internal static unsafe double GetHeight(OleObject2dFeature* p0) { return 0; }
    internal static unsafe int GetHorizontalReverse(TextSetting* p0) { return 0; }
    internal static unsafe ObleTia.WelnoRex.Alignment GetImageAlignment(Image2dFeature* p0) { return default; }
    internal static unsafe double GetImageAngle(Image2dFeature* p0) { return 0; }
    internal static unsafe double GetImageHeight(Image2dFeature* p0) { return 0; }
    internal static unsafe NativePoint2d* GetImagePosition(Image2dFeature* p0) { return null; }
    internal static unsafe float GetImageToneValue(Image2dFeature* p0) { return 0; }
    internal static unsafe double GetImageWidth(Image2dFeature* p0) { return 0; }
    internal static unsafe char* GetInsideTex2(DimensionSetting* p0) { return null; }
    internal static unsafe char* GetInsideText1(DimensionSetting* p0) { return null; }
    internal static unsafe ObleTia.WelnoRex.TextHorizontalArrangeType GetInsideTextHorizontalArrangeType(DimensionSetting* p0) { return default; }
    internal static unsafe double GetInsideTextSizeRatio(DimensionSetting* p0) { return 0; }
    internal static unsafe ObleTia.WelnoRex.DimensionTextStepType GetInsideTextType(DimensionSetting* p0) { return default; }
    internal static unsafe ObleTia.WelnoRex.TextVerticalArrangeType GetInsideTextVerticalArrangeType(DimensionSetting* p0) { return default; }
    internal static unsafe int GetLengthPrecision(DimensionSetting* p0) { return 0; }
    internal static unsafe double GetLengthRound(DimensionSetting* p0) { return 0; }
    internal static unsafe double GetLengthScale(DimensionSetting* p0) { return 0; }
    internal static unsafe ObleTia.WelnoRex.LengthUnitFormatType GetLengthUnitFormatType(DimensionSetting* p0) { return default; }
    internal static unsafe double GetLineSpacing(TextSetting* p0) { return 0; }
    internal static unsafe int GetLinetypeNumber(DimensionSetting* p0) { return 0; }
    internal static unsafe int GetLinetypeNumber(Feature2dBase* p0) { return 0; }
    internal static unsafe int GetLinetypeNumber(LeadSetting* p0) { return 0; }
    internal static unsafe int GetLinewidthNumber(DimensionSetting* p0) { return 0; }
    internal static unsafe int GetLinewidthNumber(Feature2dBase* p0) { return 0; }
    internal static unsafe int GetLinewidthNumber(LeadSetting* p0) { return 0; }
    internal static unsafe int GetMaxColumnCount(Tolerance2dFeature* p0) { return 0; }
    internal static unsafe int GetMaxRowCount(Tolerance2dFeature* p0) { return 0; }
    internal static unsafe int GetModelSpaceOnly(ACadConvSetting* p0) { return 0; }
    internal static unsafe ObleTia.WelnoRex.NotSettledArrowPositionMode GetNotSettledArrowPositionMode(DimensionSetting* p0) { return default; }
    internal static unsafe int GetOutline(TextSetting* p0) { return 0; }
    internal static unsafe ObleTia.WelnoRex.HatchPatternType GetPatternType(HatchSetting* p0) { return default; }
    internal static unsafe char* GetPdfFont(PdfConvSetting* p0, int p1, int p2) { return null; }
    internal static unsafe int GetPdfFontCount(PdfConvSetting* p0, int p1) { return 0; }
    internal static unsafe float GetPdfPartDrawingPaperHeight(PdfConvSetting* p0) { return 0; }
    internal static unsafe float GetPdfPartDrawingPaperMarginX(PdfConvSetting* p0) { return 0; }
    internal static unsafe float GetPdfPartDrawingPaperMarginY(PdfConvSetting* p0) { return 0; }
    internal static unsafe float GetPdfPartDrawingPaperScale(PdfConvSetting* p0) { return 0; }
    internal static unsafe float GetPdfPartDrawingPaperWidth(PdfConvSetting* p0) { return 0; }
    internal static unsafe PdfConvSetting* GetPdfSaveSetting(CDJ2App* p0) { return null; }
    internal static unsafe NativePoint2d* GetPlacementCoord(OleObject2dFeature* p0) { return null; }
    internal static unsafe NativePoint2d* GetPoint(Tolerance2dFeature* p0) { return null; }
    internal static unsafe NativePoint2d* GetPointAt(Balloon2dFeature* p0, int p1) { return null; }
    internal static unsafe NativePoint2d* GetPointAt(Lead2dFeature* p0, int p1) { return null; }
    internal static unsafe int GetPointCount(Balloon2dFeature* p0) { return 0; }
    internal static unsafe int GetPointCount(Lead2dFeature* p0) { return 0; }
    internal static unsafe char* GetPostText1(DimensionSetting* p0) { return null; }
    internal static unsafe char* GetPostText2(DimensionSetting* p0) { return null; }
    internal static unsafe ObleTia.WelnoRex.TextHorizontalArrangeType GetPostTextHorizontalArrangeType(DimensionSetting* p0) { return default; }
    internal static unsafe double GetPostTextSizeRatio(DimensionSetting* p0) { return 0; }
    internal static unsafe ObleTia.WelnoRex.DimensionTextStepType GetPostTextType(DimensionSetting* p0) { return default; }
    internal static unsafe ObleTia.WelnoRex.TextVerticalArrangeType GetPostTextVerticalArrangeType(DimensionSetting* p0) { return default; }
    internal static unsafe char* GetPreText(DimensionSetting* p0) { return null; }
    internal static unsafe int GetPrintBlackAndWhite(PrintSetting* p0) { return 0; }
    internal static unsafe int GetPrintDevMode(PrintSetting* p0) { return 0; }
    internal static unsafe int GetPrintDevNames(PrintSetting* p0) { return 0; }
    internal static unsafe int GetPrintLandscape(PrintSetting* p0) { return 0; }
    internal static unsafe int GetPrintLinewidth(PrintSetting* p0) { return 0; }
    internal static unsafe double GetPrintOffsetX(PrintSetting* p0) { return 0; }
    internal static unsafe double GetPrintOffsetY(PrintSetting* p0) { return 0; }
    internal static unsafe int GetPrintPaperSizeKind(PrintSetting* p0) { return 0; }
    internal static unsafe int GetPrintPointMarker(PrintSetting* p0) { return 0; }
    internal static unsafe ObleTia.WelnoRex.PrintRange GetPrintRange(PrintSetting* p0) { return default; }
    internal static unsafe double GetPrintScale(PrintSetting* p0) { return 0; }
    internal static unsafe ObleTia.WelnoRex.PrintScaleMode GetPrintScaleMode(PrintSetting* p0) { return default; }
    internal static unsafe PrintSetting* GetPrintSetting(Draw2dDocument* p0) { return null; }
    internal static unsafe char* GetPrinterName(PrintSetting* p0) { return null; }
    internal static unsafe int GetProjectionLineColorNumber(DimensionSetting* p0) { return 0; }
    internal static unsafe int GetProjectionLineLinetypeNumber(DimensionSetting* p0) { return 0; }
    internal static unsafe int GetProjectionLineLinewidthNumber(DimensionSetting* p0) { return 0; }
    internal static unsafe ObleTia.WelnoRex.ProjectionLineMode GetProjectionLineMode(DimensionSetting* p0) { return default; }
    internal static unsafe int GetRegionColorNumber(HatchSetting* p0) { return 0; }
    internal static unsafe int GetRegionFeatureCount(Region2dFeature* p0) { return 0; }
    internal static unsafe int GetRegionLinetypeNumber(HatchSetting* p0) { return 0; }
    internal static unsafe int GetRegionLinewidthNumber(HatchSetting* p0) { return 0; }
    internal static unsafe int GetReverseColor(HatchSetting* p0) { return 0; }
    internal static unsafe ObleTia.WelnoRex.DimensionSeparateTextType GetSeparateText(DimensionSetting* p0) { return default; }
    internal static unsafe int GetShapeParameterLayoutId(DJ2Command.ParameterItemBase* p0) { return 0; }
    internal static unsafe int GetShapeParameterRecordId(DJ2Command.ParameterItemBase* p0) { return 0; }
    internal static unsafe int GetShowDimensionTextToleranceLimits(DimensionSetting* p0) { return 0; }
    internal static unsafe int GetShowEndDimensionLine(DimensionSetting* p0) { return 0; }
    internal static unsafe int GetShowEndProjectionLine(DimensionSetting* p0) { return 0; }
    internal static unsafe int GetShowRegion(HatchSetting* p0) { return 0; }
    internal static unsafe int GetShowStartDimensionLine(DimensionSetting* p0) { return 0; }
    internal static unsafe int GetShowStartProjectionLine(DimensionSetting* p0) { return 0; }
    internal static unsafe int GetShowToleranceZero(DimensionSetting* p0) { return 0; }
    internal static unsafe int GetShowZero(DimensionSetting* p0) { return 0; }
    internal static unsafe double GetSlant(BalloonSetting* p0) { return 0; }
    internal static unsafe double GetSlant(DimensionSetting* p0) { return 0; }
    internal static unsafe double GetSlant(Lead2dFeature* p0) { return 0; }
    internal static unsafe double GetSlant(LeadSetting* p0) { return 0; }
    internal static unsafe double GetSlant(TextSetting* p0) { return 0; }
    internal static unsafe int GetSolidHatchTransparency(ACadConvSetting* p0) { return 0; }
    internal static unsafe double GetSpacing(DimensionSetting* p0) { return 0; }
    internal static unsafe double GetSpacing(Lead2dFeature* p0) { return 0; }
    internal static unsafe double GetSpacing(LeadSetting* p0) { return 0; }
    internal static unsafe double GetSpacing(TextSetting* p0) { return 0; }
    internal static unsafe double GetStartArrowSize(DimensionSetting* p0) { return 0; }
    internal static unsafe ObleTia.WelnoRex.ArrowType GetStartArrowType(DimensionSetting* p0) { return default; }
    internal static unsafe double GetStartOutsideLength(DimensionSetting* p0) { return 0; }
    internal static unsafe double GetStartProjectionLineExtension(DimensionSetting* p0) { return 0; }
    internal static unsafe double GetStartProjectionLineLength(DimensionSetting* p0) { return 0; }
    internal static unsafe FeatureSettingBase* GetStyleSetting(Draw2dDocument* p0, FeatureSettingType p1, char* p2) { return null; }
    internal static unsafe SxfConvSetting* GetSxfSaveSetting(CDJ2App* p0) { return null; }
    internal static unsafe char* GetText(Balloon2dFeature* p0) { return null; }
    internal static unsafe char* GetText(Lead2dFeature* p0) { return null; }
    internal static unsafe char* GetText(Tolerance2dFeature* p0) { return null; }
    internal static unsafe ObleTia.WelnoRex.Alignment GetTextAlignment(Text2dFeature* p0) { return default; }
    internal static unsafe ObleTia.WelnoRex.LeadTextAngleType GetTextAngleType(Lead2dFeature* p0) { return default; }
    internal static unsafe ObleTia.WelnoRex.LeadTextAngleType GetTextAngleType(LeadSetting* p0) { return default; }
    internal static unsafe int GetTextColorNumber(BalloonSetting* p0) { return 0; }
    internal static unsafe int GetTextColorNumber(DimensionSetting* p0) { return 0; }
    internal static unsafe int GetTextColorNumber(Lead2dFeature* p0) { return 0; }
    internal static unsafe int GetTextColorNumber(LeadSetting* p0) { return 0; }
    internal static unsafe int GetTextHeightAutomatic(ACadConvSetting* p0) { return 0; }
    internal static unsafe int GetTextHeightIso(ACadConvSetting* p0) { return 0; }
    internal static unsafe double GetTextHeightScale(ACadConvSetting* p0) { return 0; }
    internal static unsafe double GetTextLastpointDistance(Lead2dFeature* p0) { return 0; }
    internal static unsafe double GetTextLastpointDistance(LeadSetting* p0) { return 0; }
    internal static unsafe int GetTextPositionFree(Lead2dFeature* p0) { return 0; }
    internal static unsafe int GetTextUnderline(Lead2dFeature* p0) { return 0; }
    internal static unsafe int GetTextUnderline(LeadSetting* p0) { return 0; }
    internal static unsafe double GetTextUnderlineExtension(Lead2dFeature* p0) { return 0; }
    internal static unsafe double GetTextUnderlineExtension(LeadSetting* p0) { return 0; }
    internal static unsafe double GetTextVerticalDistance(Lead2dFeature* p0) { return 0; }
    internal static unsafe double GetTextVerticalDistance(LeadSetting* p0) { return 0; }
    internal static unsafe ObleTia.WelnoRex.LeadTextVerticalPosition GetTextVerticalPosition(Lead2dFeature* p0) { return default; }
    internal static unsafe ObleTia.WelnoRex.LeadTextVerticalPosition GetTextVerticalPosition(LeadSetting* p0) { return default; }
    internal static unsafe double GetTolerance1(DimensionSetting* p0) { return 0; }
    internal static unsafe double GetTolerance2(DimensionSetting* p0) { return 0; }
    internal static unsafe int GetToleranceAddParenthesis(DimensionSetting* p0) { return 0; }
    internal static unsafe double GetToleranceAngle1(DimensionSetting* p0) { return 0; }
    internal static unsafe double GetToleranceAngle2(DimensionSetting* p0) { return 0; }
    internal static unsafe int GetToleranceAnglePrecision(DimensionSetting* p0) { return 0; }
    internal static unsafe ObleTia.WelnoRex.TextHorizontalArrangeType GetToleranceHorizontalArrangeType(DimensionSetting* p0) { return default; }
    internal static unsafe int GetTolerancePrecision(DimensionSetting* p0) { return 0; }
    internal static unsafe double GetToleranceTextSizeRatio(DimensionSetting* p0) { return 0; }
    internal static unsafe ObleTia.WelnoRex.DimensionToleranceType GetToleranceType(DimensionSetting* p0) { return default; }
    internal static unsafe ObleTia.WelnoRex.TextVerticalArrangeType GetToleranceVerticalArrangeType(DimensionSetting* p0) { return default; }
    internal static unsafe float GetTransparency(HatchSetting* p0) { return 0; }
    internal static unsafe int GetTransparent(OleObject2dFeature* p0) { return 0; }
    internal static unsafe int GetUseProjectionLineColor(DimensionSetting* p0) { return 0; }
    internal static unsafe int GetUseProjectionLineLinetype(DimensionSetting* p0) { return 0; }
    internal static unsafe int GetUseProjectionLineLinewidth(DimensionSetting* p0) { return 0; }
    internal static unsafe int GetUseTextColor(DimensionSetting* p0) { return 0; }
    internal static unsafe int GetUseTextColor(Lead2dFeature* p0) { return 0; }
    internal static unsafe int GetUseTextColor(LeadSetting* p0) { return 0; }
    internal static unsafe int GetVerticalReverse(TextSetting* p0) { return 0; }
    internal static unsafe double GetWidth(OleObject2dFeature* p0) { return 0; }
    internal static unsafe double GetWidthScale(DimensionSetting* p0) { return 0; }
    internal static unsafe double GetWidthScale(Lead2dFeature* p0) { return 0; }
    internal static unsafe double GetWidthScale(LeadSetting* p0) { return 0; }
    internal static unsafe double GetWidthScale(TextSetting* p0) { return 0; }
    internal static unsafe int IndexOfConstValue(InputConstValue* p0, char p1) { return 0; }
    internal static unsafe int IsCustomHatchUsed(Draw2dDocument* p0, int p1) { return 0; }
    internal static unsafe int IsValidToleranceText(char* p0) { return 0; }
    internal static unsafe short LinewidthToNumber(short p0) { return 0; }
    internal static unsafe short NumberToLinewidth(short p0) { return 0; }
    internal static unsafe void ReleaseSetting(FeatureSettingBase* p0) { }
    internal static unsafe void RemoveShapeGroupParameterValue(DJ2Command.ParameterItemBase* p0, int p1) { }
    internal static unsafe void SetAddRPhi(DiameterDimension2dFeature* p0, int p1) { }
    internal static unsafe void SetAddRPhi(DimensionSetting* p0, int p1) { }
    internal static unsafe void SetAddRPhi(RadiusDimension2dFeature* p0, int p1) { }
    internal static unsafe void SetAlignment(Text2dFeature* p0, ObleTia.WelnoRex.Alignment p1) { }
    internal static unsafe void SetAlignment(TextSetting* p0, ObleTia.WelnoRex.Alignment p1) { }
    internal static unsafe void SetAlwaysDimensionLineInside(Dimension2dFeatureBase* p0, int p1) { }
    internal static unsafe void SetAlwaysDimensionLineInside(DimensionSetting* p0, int p1) { }
    internal static unsafe void SetAngle(Text2dFeature* p0, double p1) { }
    internal static unsafe void SetAnglePrecision(DimensionSetting* p0, int p1) { }
    internal static unsafe void SetAngleUnitFormatType(DimensionSetting* p0, ObleTia.WelnoRex.AngleUnitFormatType p1) { }
    internal static unsafe void SetArcDimensionProjectionLineRadialMode(ArcDimension2dFeature* p0, ObleTia.WelnoRex.ArcDimensionProjectionLineRadialMode p1) { }
    internal static unsafe void SetArcDimensionProjectionLineRadialMode(DimensionSetting* p0, ObleTia.WelnoRex.ArcDimensionProjectionLineRadialMode p1) { }
    internal static unsafe void SetArcSymbolPositionType(ArcDimension2dFeature* p0, ObleTia.WelnoRex.ArcSymbolPositionType p1) { }
    internal static unsafe void SetArcSymbolPositionType(DimensionSetting* p0, ObleTia.WelnoRex.ArcSymbolPositionType p1) { }
    internal static unsafe void SetArrowPosition(ArcDimension2dFeature* p0, ObleTia.WelnoRex.DimensionArrowPosition p1) { }
    internal static unsafe void SetArrowPosition(DimensionSetting* p0, ObleTia.WelnoRex.DimensionArrowPosition p1) { }
    internal static unsafe void SetArrowSize(Balloon2dFeature* p0, double p1) { }
    internal static unsafe void SetArrowSize(BalloonSetting* p0, double p1) { }
    internal static unsafe void SetArrowSize(Lead2dFeature* p0, double p1) { }
    internal static unsafe void SetArrowSize(LeadSetting* p0, double p1) { }
    internal static unsafe void SetArrowType(Balloon2dFeature* p0, ObleTia.WelnoRex.ArrowType p1) { }
    internal static unsafe void SetArrowType(BalloonSetting* p0, ObleTia.WelnoRex.ArrowType p1) { }
    internal static unsafe void SetArrowType(Lead2dFeature* p0, ObleTia.WelnoRex.ArrowType p1) { }
    internal static unsafe void SetArrowType(LeadSetting* p0, ObleTia.WelnoRex.ArrowType p1) { }
    internal static unsafe void SetAutoArrowPosition(Dimension2dFeatureBase* p0, int p1) { }
    internal static unsafe void SetAutoArrowPosition(DimensionSetting* p0, int p1) { }
    internal static unsafe void SetAutoDimensionTextHorizontalPosition(DimensionSetting* p0, int p1) { }
    internal static unsafe void SetBackgroundColorNumber(HatchSetting* p0, int p1) { }
    internal static unsafe void SetBackgroundColorNumber(OleObject2dFeature* p0, int p1) { }
    internal static unsafe void SetBalloonType(Balloon2dFeature* p0, ObleTia.WelnoRex.BalloonType p1) { }
    internal static unsafe void SetBalloonType(BalloonSetting* p0, ObleTia.WelnoRex.BalloonType p1) { }
    internal static unsafe void SetBold(Balloon2dFeature* p0, int p1) { }
    internal static unsafe void SetBold(BalloonSetting* p0, int p1) { }
    internal static unsafe void SetBold(Dimension2dFeatureBase* p0, int p1) { }
    internal static unsafe void SetBold(DimensionSetting* p0, int p1) { }
    internal static unsafe void SetBold(Lead2dFeature* p0, int p1) { }
    internal static unsafe void SetBold(LeadSetting* p0, int p1) { }
    internal static unsafe void SetBold(Text2dFeature* p0, int p1) { }
    internal static unsafe void SetBold(TextSetting* p0, int p1) { }
    internal static unsafe void SetCellText(Tolerance2dFeature* p0, int p1, int p2, char* p3) { }
    internal static unsafe void SetCenterPoint(ArcDimension2dFeature* p0, double p1, double p2) { }
    internal static unsafe void SetColorNumber(BalloonSetting* p0, int p1) { }
    internal static unsafe void SetColorNumber(DimensionSetting* p0, int p1) { }
    internal static unsafe void SetColorNumber(GeneralFeatureSetting* p0, int p1) { }
    internal static unsafe void SetColorNumber(LeadSetting* p0, int p1) { }
    internal static unsafe void SetColorNumber(TextSetting* p0, int p1) { }
    internal static unsafe void SetConvertPolylineWidthToHatch(ACadConvSetting* p0, int p1) { }
    internal static unsafe void SetConvertWhiteToBlack(ACadConvSetting* p0, int p1) { }
    internal static unsafe int SetCurrentStyleName(Draw2dDocument* p0, FeatureSettingType p1, char* p2, int p3) { return 0; }
    internal static unsafe void SetCustomHatchId(HatchSetting* p0, int p1) { }
    internal static unsafe int SetCustomHatchName(Draw2dDocument* p0, int p1, char* p2, int p3) { return 0; }
    internal static unsafe void SetDefaultLinewidth(ACadConvSetting* p0, short p1) { }
    internal static unsafe void SetDimensionAngle(LinearDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetDimensionTextAngle(Dimension2dFeatureBase* p0, double p1) { }
    internal static unsafe void SetDimensionTextAngle(DimensionSetting* p0, double p1) { }
    internal static unsafe void SetDimensionTextAngleType(Dimension2dFeatureBase* p0, ObleTia.WelnoRex.DimensionTextPositionAngleType p1) { }
    internal static unsafe void SetDimensionTextAngleType(DimensionSetting* p0, ObleTia.WelnoRex.DimensionTextPositionAngleType p1) { }
    internal static unsafe void SetDimensionTextDistance(Dimension2dFeatureBase* p0, double p1) { }
    internal static unsafe void SetDimensionTextDistance(DimensionSetting* p0, double p1) { }
    internal static unsafe void SetDimensionTextFullWidth(Dimension2dFeatureBase* p0, int p1) { }
    internal static unsafe void SetDimensionTextFullWidth(DimensionSetting* p0, int p1) { }
    internal static unsafe void SetDimensionTextHorizontalPosition(Dimension2dFeatureBase* p0, ObleTia.WelnoRex.DimensionTextHorizontalPosition p1) { }
    internal static unsafe void SetDimensionTextHorizontalPosition(DimensionSetting* p0, ObleTia.WelnoRex.DimensionTextHorizontalPosition p1) { }
    internal static unsafe void SetDimensionTextVerticalPosition(Dimension2dFeatureBase* p0, ObleTia.WelnoRex.DimensionTextVerticalPosition p1) { }
    internal static unsafe void SetDimensionTextVerticalPosition(DimensionSetting* p0, ObleTia.WelnoRex.DimensionTextVerticalPosition p1) { }
    internal static unsafe void SetDirectionVertical(Text2dFeature* p0, int p1) { }
    internal static unsafe void SetDirectionVertical(TextSetting* p0, int p1) { }
    internal static unsafe int SetDocumentSetting(Draw2dDocument* p0, FeatureSettingType p1, FeatureSettingBase* p2, Draw2dDocument* p3, int p4) { return 0; }
    internal static unsafe void SetEndAngle(ArcDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetEndArrowSize(ArcDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetEndArrowSize(DiameterDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetEndArrowSize(DimensionSetting* p0, double p1) { }
    internal static unsafe void SetEndArrowSize(LinearDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetEndArrowType(ArcDimension2dFeature* p0, ObleTia.WelnoRex.ArrowType p1) { }
    internal static unsafe void SetEndArrowType(DiameterDimension2dFeature* p0, ObleTia.WelnoRex.ArrowType p1) { }
    internal static unsafe void SetEndArrowType(DimensionSetting* p0, ObleTia.WelnoRex.ArrowType p1) { }
    internal static unsafe void SetEndArrowType(LinearDimension2dFeature* p0, ObleTia.WelnoRex.ArrowType p1) { }
    internal static unsafe void SetEndOutsideLength(ArcDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetEndOutsideLength(DiameterDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetEndOutsideLength(DimensionSetting* p0, double p1) { }
    internal static unsafe void SetEndOutsideLength(LinearDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetEndPoint(DiameterDimension2dFeature* p0, double p1, double p2) { }
    internal static unsafe void SetEndPoint(LinearDimension2dFeature* p0, double p1, double p2) { }
    internal static unsafe void SetEndPoint(RadiusDimension2dFeature* p0, double p1, double p2) { }
    internal static unsafe void SetEndProjectionLineExtension(ArcDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetEndProjectionLineExtension(DimensionSetting* p0, double p1) { }
    internal static unsafe void SetEndProjectionLineExtension(LinearDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetEndProjectionLineLength(DimensionSetting* p0, double p1) { }
    internal static unsafe void SetEndProjectionLineOffset(ArcDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetEndProjectionLineOffset(LinearDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetExplodeDimension(ACadConvSetting* p0, int p1) { }
    internal static unsafe void SetExplodeLead(ACadConvSetting* p0, int p1) { }
    internal static unsafe void SetExplodeMultiText(ACadConvSetting* p0, int p1) { }
    internal static unsafe void SetExtendDimensionLine(Dimension2dFeatureBase* p0, int p1) { }
    internal static unsafe void SetExtendDimensionLine(DimensionSetting* p0, int p1) { }
    internal static unsafe void SetFillBackground(Feature2dBase* p0, int p1) { }
    internal static unsafe void SetFontHeight(Dimension2dFeatureBase* p0, double p1) { }
    internal static unsafe void SetFontHeight(DimensionSetting* p0, double p1) { }
    internal static unsafe void SetFontHeight(Lead2dFeature* p0, double p1) { }
    internal static unsafe void SetFontHeight(LeadSetting* p0, double p1) { }
    internal static unsafe void SetFontHeight(Text2dFeature* p0, double p1) { }
    internal static unsafe void SetFontHeight(TextSetting* p0, double p1) { }
    internal static unsafe void SetFontName(Balloon2dFeature* p0, char* p1) { }
    internal static unsafe void SetFontName(BalloonSetting* p0, char* p1) { }
    internal static unsafe void SetFontName(DimensionSetting* p0, char* p1) { }
    internal static unsafe void SetFontName(Lead2dFeature* p0, char* p1) { }
    internal static unsafe void SetFontName(LeadSetting* p0, char* p1) { }
    internal static unsafe void SetFontName(TextSetting* p0, char* p1) { }
    internal static unsafe void SetForegroundColorNumber(HatchSetting* p0, int p1) { }
    internal static unsafe void SetHatchType(HatchSetting* p0, ObleTia.WelnoRex.HatchType p1) { }
    internal static unsafe void SetHeight(Feature2dBase* p0, double p1) { }
    internal static unsafe void SetHorizontalReverse(Text2dFeature* p0, int p1) { }
    internal static unsafe void SetHorizontalReverse(TextSetting* p0, int p1) { }
    internal static unsafe void SetImageSize(Image2dFeature* p0, double p1, double p2) { }
    internal static unsafe void SetInsideTex2(DimensionSetting* p0, char* p1) { }
    internal static unsafe void SetInsideText1(DimensionSetting* p0, char* p1) { }
    internal static unsafe void SetInsideTextHorizontalArrangeType(Dimension2dFeatureBase* p0, ObleTia.WelnoRex.TextHorizontalArrangeType p1) { }
    internal static unsafe void SetInsideTextHorizontalArrangeType(DimensionSetting* p0, ObleTia.WelnoRex.TextHorizontalArrangeType p1) { }
    internal static unsafe void SetInsideTextSizeRatio(Dimension2dFeatureBase* p0, double p1) { }
    internal static unsafe void SetInsideTextSizeRatio(DimensionSetting* p0, double p1) { }
    internal static unsafe void SetInsideTextType(Dimension2dFeatureBase* p0, ObleTia.WelnoRex.DimensionTextStepType p1) { }
    internal static unsafe void SetInsideTextType(DimensionSetting* p0, ObleTia.WelnoRex.DimensionTextStepType p1) { }
    internal static unsafe void SetInsideTextVerticalArrangeType(Dimension2dFeatureBase* p0, ObleTia.WelnoRex.TextVerticalArrangeType p1) { }
    internal static unsafe void SetInsideTextVerticalArrangeType(DimensionSetting* p0, ObleTia.WelnoRex.TextVerticalArrangeType p1) { }
    internal static unsafe int SetLayoutRegion(Draw2dDocument* p0, int p1, Region2dFeature* p2, int p3) { return 0; }
    internal static unsafe void SetLeadColorNumber(Balloon2dFeature* p0, int p1) { }
    internal static unsafe void SetLeadColorNumber(BalloonSetting* p0, int p1) { }
    internal static unsafe void SetLeadLinetypeNumber(Balloon2dFeature* p0, int p1) { }
    internal static unsafe void SetLeadLinetypeNumber(BalloonSetting* p0, int p1) { }
    internal static unsafe void SetLeadLinewidthNumber(Balloon2dFeature* p0, int p1) { }
    internal static unsafe void SetLeadLinewidthNumber(BalloonSetting* p0, int p1) { }
    internal static unsafe void SetLengthPrecision(DimensionSetting* p0, int p1) { }
    internal static unsafe void SetLengthRound(ArcDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetLengthRound(DiameterDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetLengthRound(DimensionSetting* p0, double p1) { }
    internal static unsafe void SetLengthRound(LinearDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetLengthRound(RadiusDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetLengthScale(ArcDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetLengthScale(DiameterDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetLengthScale(DimensionSetting* p0, double p1) { }
    internal static unsafe void SetLengthScale(LinearDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetLengthScale(RadiusDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetLengthUnitFormatType(ArcDimension2dFeature* p0, ObleTia.WelnoRex.LengthUnitFormatType p1) { }
    internal static unsafe void SetLengthUnitFormatType(DiameterDimension2dFeature* p0, ObleTia.WelnoRex.LengthUnitFormatType p1) { }
    internal static unsafe void SetLengthUnitFormatType(DimensionSetting* p0, ObleTia.WelnoRex.LengthUnitFormatType p1) { }
    internal static unsafe void SetLengthUnitFormatType(LinearDimension2dFeature* p0, ObleTia.WelnoRex.LengthUnitFormatType p1) { }
    internal static unsafe void SetLengthUnitFormatType(RadiusDimension2dFeature* p0, ObleTia.WelnoRex.LengthUnitFormatType p1) { }
    internal static unsafe void SetLineSpacing(Text2dFeature* p0, double p1) { }
    internal static unsafe void SetLineSpacing(TextSetting* p0, double p1) { }
    internal static unsafe void SetLinetypeNumber(BalloonSetting* p0, int p1) { }
    internal static unsafe void SetLinetypeNumber(DimensionSetting* p0, int p1) { }
    internal static unsafe void SetLinetypeNumber(GeneralFeatureSetting* p0, int p1) { }
    internal static unsafe void SetLinetypeNumber(LeadSetting* p0, int p1) { }
    internal static unsafe void SetLinewidthNumber(BalloonSetting* p0, int p1) { }
    internal static unsafe void SetLinewidthNumber(DimensionSetting* p0, int p1) { }
    internal static unsafe void SetLinewidthNumber(GeneralFeatureSetting* p0, int p1) { }
    internal static unsafe void SetLinewidthNumber(LeadSetting* p0, int p1) { }
    internal static unsafe void SetModelSpaceOnly(ACadConvSetting* p0, int p1) { }
    internal static unsafe void SetNotSettledArrowPositionMode(Dimension2dFeatureBase* p0, ObleTia.WelnoRex.NotSettledArrowPositionMode p1) { }
    internal static unsafe void SetNotSettledArrowPositionMode(DimensionSetting* p0, ObleTia.WelnoRex.NotSettledArrowPositionMode p1) { }
    internal static unsafe void SetOutline(Text2dFeature* p0, int p1) { }
    internal static unsafe void SetOutline(TextSetting* p0, int p1) { }
    internal static unsafe void SetPatternType(HatchSetting* p0, ObleTia.WelnoRex.HatchPatternType p1) { }
    internal static unsafe void SetPdfPartDrawingPaperHeight(PdfConvSetting* p0, float p1) { }
    internal static unsafe void SetPdfPartDrawingPaperMarginX(PdfConvSetting* p0, float p1) { }
    internal static unsafe void SetPdfPartDrawingPaperMarginY(PdfConvSetting* p0, float p1) { }
    internal static unsafe void SetPdfPartDrawingPaperScale(PdfConvSetting* p0, float p1) { }
    internal static unsafe void SetPdfPartDrawingPaperWidth(PdfConvSetting* p0, float p1) { }
    internal static unsafe void SetPoints(Balloon2dFeature* p0, double* p1, int p2) { }
    internal static unsafe void SetPoints(Lead2dFeature* p0, double* p1, int p2) { }
    internal static unsafe void SetPostText1(DimensionSetting* p0, char* p1) { }
    internal static unsafe void SetPostText2(DimensionSetting* p0, char* p1) { }
    internal static unsafe void SetPostTextHorizontalArrangeType(Dimension2dFeatureBase* p0, ObleTia.WelnoRex.TextHorizontalArrangeType p1) { }
    internal static unsafe void SetPostTextHorizontalArrangeType(DimensionSetting* p0, ObleTia.WelnoRex.TextHorizontalArrangeType p1) { }
    internal static unsafe void SetPostTextSizeRatio(Dimension2dFeatureBase* p0, double p1) { }
    internal static unsafe void SetPostTextSizeRatio(DimensionSetting* p0, double p1) { }
    internal static unsafe void SetPostTextType(Dimension2dFeatureBase* p0, ObleTia.WelnoRex.DimensionTextStepType p1) { }
    internal static unsafe void SetPostTextType(DimensionSetting* p0, ObleTia.WelnoRex.DimensionTextStepType p1) { }
    internal static unsafe void SetPostTextVerticalArrangeType(Dimension2dFeatureBase* p0, ObleTia.WelnoRex.TextVerticalArrangeType p1) { }
    internal static unsafe void SetPostTextVerticalArrangeType(DimensionSetting* p0, ObleTia.WelnoRex.TextVerticalArrangeType p1) { }
    internal static unsafe void SetPreText(DimensionSetting* p0, char* p1) { }
    internal static unsafe void SetPrintBlackAndWhite(PrintSetting* p0, int p1) { }
    internal static unsafe void SetPrintDevMode(PrintSetting* p0, void* p1) { }
    internal static unsafe void SetPrintDevNames(PrintSetting* p0, void* p1) { }
    internal static unsafe void SetPrintLandscape(PrintSetting* p0, int p1) { }
    internal static unsafe void SetPrintLinewidth(PrintSetting* p0, int p1) { }
    internal static unsafe void SetPrintOffsetX(PrintSetting* p0, double p1) { }
    internal static unsafe void SetPrintOffsetY(PrintSetting* p0, double p1) { }
    internal static unsafe void SetPrintPaperSizeKind(PrintSetting* p0, int p1) { }
    internal static unsafe void SetPrintPointMarker(PrintSetting* p0, int p1) { }
    internal static unsafe void SetPrintRange(PrintSetting* p0, ObleTia.WelnoRex.PrintRange p1) { }
    internal static unsafe void SetPrintScale(PrintSetting* p0, double p1) { }
    internal static unsafe void SetPrintScaleMode(PrintSetting* p0, ObleTia.WelnoRex.PrintScaleMode p1) { }
    internal static unsafe void SetPrinterName(PrintSetting* p0, char* p1) { }
    internal static unsafe void SetProjectionAngle(LinearDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetProjectionLineColorNumber(ArcDimension2dFeature* p0, int p1) { }
    internal static unsafe void SetProjectionLineColorNumber(DimensionSetting* p0, int p1) { }
    internal static unsafe void SetProjectionLineColorNumber(LinearDimension2dFeature* p0, int p1) { }
    internal static unsafe void SetProjectionLineLength(ArcDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetProjectionLineLength(LinearDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetProjectionLineLinetypeNumber(ArcDimension2dFeature* p0, int p1) { }
    internal static unsafe void SetProjectionLineLinetypeNumber(DimensionSetting* p0, int p1) { }
    internal static unsafe void SetProjectionLineLinetypeNumber(LinearDimension2dFeature* p0, int p1) { }
    internal static unsafe void SetProjectionLineLinewidthNumber(ArcDimension2dFeature* p0, int p1) { }
    internal static unsafe void SetProjectionLineLinewidthNumber(DimensionSetting* p0, int p1) { }
    internal static unsafe void SetProjectionLineLinewidthNumber(LinearDimension2dFeature* p0, int p1) { }
    internal static unsafe void SetProjectionLineMode(ArcDimension2dFeature* p0, ObleTia.WelnoRex.ProjectionLineMode p1) { }
    internal static unsafe void SetProjectionLineMode(DimensionSetting* p0, ObleTia.WelnoRex.ProjectionLineMode p1) { }
    internal static unsafe void SetProjectionLineMode(LinearDimension2dFeature* p0, ObleTia.WelnoRex.ProjectionLineMode p1) { }
    internal static unsafe void SetRadius(ArcDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetRegionColorNumber(HatchSetting* p0, int p1) { }
    internal static unsafe void SetRegionLinetypeNumber(HatchSetting* p0, int p1) { }
    internal static unsafe void SetRegionLinewidthNumber(HatchSetting* p0, int p1) { }
    internal static unsafe void SetReverseColor(HatchSetting* p0, int p1) { }
    internal static unsafe void SetSeparateText(ArcDimension2dFeature* p0, ObleTia.WelnoRex.DimensionSeparateTextType p1) { }
    internal static unsafe void SetSeparateText(DiameterDimension2dFeature* p0, ObleTia.WelnoRex.DimensionSeparateTextType p1) { }
    internal static unsafe void SetSeparateText(DimensionSetting* p0, ObleTia.WelnoRex.DimensionSeparateTextType p1) { }
    internal static unsafe void SetSeparateText(LinearDimension2dFeature* p0, ObleTia.WelnoRex.DimensionSeparateTextType p1) { }
    internal static unsafe void SetSeparateText(RadiusDimension2dFeature* p0, ObleTia.WelnoRex.DimensionSeparateTextType p1) { }
    internal static unsafe int SetShapeParameterValue(DJ2Command.ParameterItemBase* p0, int p1, int p2, double p3, double p4) { return 0; }
    internal static unsafe void SetShapePoint(Text2dFeature* p0, double p1, double p2) { }
    internal static unsafe void SetShapePoint(Tolerance2dFeature* p0, double p1, double p2) { }
    internal static unsafe void SetShowDimensionTextToleranceLimits(Dimension2dFeatureBase* p0, int p1) { }
    internal static unsafe void SetShowDimensionTextToleranceLimits(DimensionSetting* p0, int p1) { }
    internal static unsafe void SetShowEndDimensionLine(ArcDimension2dFeature* p0, int p1) { }
    internal static unsafe void SetShowEndDimensionLine(DiameterDimension2dFeature* p0, int p1) { }
    internal static unsafe void SetShowEndDimensionLine(DimensionSetting* p0, int p1) { }
    internal static unsafe void SetShowEndDimensionLine(LinearDimension2dFeature* p0, int p1) { }
    internal static unsafe void SetShowEndProjectionLine(ArcDimension2dFeature* p0, int p1) { }
    internal static unsafe void SetShowEndProjectionLine(DimensionSetting* p0, int p1) { }
    internal static unsafe void SetShowEndProjectionLine(LinearDimension2dFeature* p0, int p1) { }
    internal static unsafe void SetShowRegion(HatchSetting* p0, int p1) { }
    internal static unsafe void SetShowStartDimensionLine(ArcDimension2dFeature* p0, int p1) { }
    internal static unsafe void SetShowStartDimensionLine(DiameterDimension2dFeature* p0, int p1) { }
    internal static unsafe void SetShowStartDimensionLine(DimensionSetting* p0, int p1) { }
    internal static unsafe void SetShowStartDimensionLine(LinearDimension2dFeature* p0, int p1) { }
    internal static unsafe void SetShowStartDimensionLine(RadiusDimension2dFeature* p0, int p1) { }
    internal static unsafe void SetShowStartProjectionLine(ArcDimension2dFeature* p0, int p1) { }
    internal static unsafe void SetShowStartProjectionLine(DimensionSetting* p0, int p1) { }
    internal static unsafe void SetShowStartProjectionLine(LinearDimension2dFeature* p0, int p1) { }
    internal static unsafe void SetShowToleranceZero(Dimension2dFeatureBase* p0, int p1) { }
    internal static unsafe void SetShowToleranceZero(DimensionSetting* p0, int p1) { }
    internal static unsafe void SetShowZero(Dimension2dFeatureBase* p0, int p1) { }
    internal static unsafe void SetShowZero(DimensionSetting* p0, int p1) { }
    internal static unsafe void SetSlant(Balloon2dFeature* p0, double p1) { }
    internal static unsafe void SetSlant(BalloonSetting* p0, double p1) { }
    internal static unsafe void SetSlant(Dimension2dFeatureBase* p0, double p1) { }
    internal static unsafe void SetSlant(DimensionSetting* p0, double p1) { }
    internal static unsafe void SetSlant(Lead2dFeature* p0, double p1) { }
    internal static unsafe void SetSlant(LeadSetting* p0, double p1) { }
    internal static unsafe void SetSlant(Text2dFeature* p0, double p1) { }
    internal static unsafe void SetSlant(TextSetting* p0, double p1) { }
    internal static unsafe void SetSolidHatchTransparency(ACadConvSetting* p0, int p1) { }
    internal static unsafe void SetSpacing(Dimension2dFeatureBase* p0, double p1) { }
    internal static unsafe void SetSpacing(DimensionSetting* p0, double p1) { }
    internal static unsafe void SetSpacing(Lead2dFeature* p0, double p1) { }
    internal static unsafe void SetSpacing(LeadSetting* p0, double p1) { }
    internal static unsafe void SetSpacing(Text2dFeature* p0, double p1) { }
    internal static unsafe void SetSpacing(TextSetting* p0, double p1) { }
    internal static unsafe void SetStartAngle(ArcDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetStartArrowSize(ArcDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetStartArrowSize(DiameterDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetStartArrowSize(DimensionSetting* p0, double p1) { }
    internal static unsafe void SetStartArrowSize(LinearDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetStartArrowSize(RadiusDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetStartArrowType(ArcDimension2dFeature* p0, ObleTia.WelnoRex.ArrowType p1) { }
    internal static unsafe void SetStartArrowType(DiameterDimension2dFeature* p0, ObleTia.WelnoRex.ArrowType p1) { }
    internal static unsafe void SetStartArrowType(DimensionSetting* p0, ObleTia.WelnoRex.ArrowType p1) { }
    internal static unsafe void SetStartArrowType(LinearDimension2dFeature* p0, ObleTia.WelnoRex.ArrowType p1) { }
    internal static unsafe void SetStartArrowType(RadiusDimension2dFeature* p0, ObleTia.WelnoRex.ArrowType p1) { }
    internal static unsafe void SetStartOutsideLength(ArcDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetStartOutsideLength(DiameterDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetStartOutsideLength(DimensionSetting* p0, double p1) { }
    internal static unsafe void SetStartOutsideLength(LinearDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetStartOutsideLength(RadiusDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetStartPoint(DiameterDimension2dFeature* p0, double p1, double p2) { }
    internal static unsafe void SetStartPoint(LinearDimension2dFeature* p0, double p1, double p2) { }
    internal static unsafe void SetStartPoint(RadiusDimension2dFeature* p0, double p1, double p2) { }
    internal static unsafe void SetStartProjectionLineExtension(ArcDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetStartProjectionLineExtension(DimensionSetting* p0, double p1) { }
    internal static unsafe void SetStartProjectionLineExtension(LinearDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetStartProjectionLineLength(DimensionSetting* p0, double p1) { }
    internal static unsafe void SetStartProjectionLineOffset(ArcDimension2dFeature* p0, double p1) { }
    internal static unsafe void SetStartProjectionLineOffset(LinearDimension2dFeature* p0, double p1) { }
    internal static unsafe int SetStyleSetting(Draw2dDocument* p0, FeatureSettingType p1, char* p2, FeatureSettingBase* p3, Draw2dDocument* p4, int p5) { return 0; }
    internal static unsafe void SetSystemEnvironment(CDJ2App* p0, SystemEnvironment* p1) { }
    internal static unsafe void SetText(Balloon2dFeature* p0, char* p1) { }
    internal static unsafe void SetText(Lead2dFeature* p0, char* p1) { }
    internal static unsafe void SetText(Tolerance2dFeature* p0, char* p1) { }
    internal static unsafe void SetTextAngle(Lead2dFeature* p0, double p1) { }
    internal static unsafe void SetTextAngle(LeadSetting* p0, double p1) { }
    internal static unsafe void SetTextAngleType(Lead2dFeature* p0, ObleTia.WelnoRex.LeadTextAngleType p1) { }
    internal static unsafe void SetTextAngleType(LeadSetting* p0, ObleTia.WelnoRex.LeadTextAngleType p1) { }
    internal static unsafe void SetTextColorNumber(Balloon2dFeature* p0, int p1) { }
    internal static unsafe void SetTextColorNumber(BalloonSetting* p0, int p1) { }
    internal static unsafe void SetTextColorNumber(Dimension2dFeatureBase* p0, int p1) { }
    internal static unsafe void SetTextColorNumber(DimensionSetting* p0, int p1) { }
    internal static unsafe void SetTextColorNumber(Lead2dFeature* p0, int p1) { }
    internal static unsafe void SetTextColorNumber(LeadSetting* p0, int p1) { }
    internal static unsafe void SetTextHeightAutomatic(ACadConvSetting* p0, int p1) { }
    internal static unsafe void SetTextHeightIso(ACadConvSetting* p0, int p1) { }
    internal static unsafe void SetTextHeightScale(ACadConvSetting* p0, double p1) { }
    internal static unsafe void SetTextLastpointDistance(Lead2dFeature* p0, double p1) { }
    internal static unsafe void SetTextLastpointDistance(LeadSetting* p0, double p1) { }
    internal static unsafe void SetTextPoint(Lead2dFeature* p0, double p1, double p2) { }
    internal static unsafe void SetTextPositionFree(Lead2dFeature* p0, int p1) { }
    internal static unsafe void SetTextUnderline(Lead2dFeature* p0, int p1) { }
    internal static unsafe void SetTextUnderline(LeadSetting* p0, int p1) { }
    internal static unsafe void SetTextUnderlineExtension(Lead2dFeature* p0, double p1) { }
    internal static unsafe void SetTextUnderlineExtension(LeadSetting* p0, double p1) { }
    internal static unsafe void SetTextVerticalDistance(Lead2dFeature* p0, double p1) { }
    internal static unsafe void SetTextVerticalDistance(LeadSetting* p0, double p1) { }
    internal static unsafe void SetTextVerticalPosition(Lead2dFeature* p0, ObleTia.WelnoRex.LeadTextVerticalPosition p1) { }
    internal static unsafe void SetTextVerticalPosition(LeadSetting* p0, ObleTia.WelnoRex.LeadTextVerticalPosition p1) { }
    internal static unsafe void SetTolerance1(Dimension2dFeatureBase* p0, double p1) { }
    internal static unsafe void SetTolerance1(DimensionSetting* p0, double p1) { }
    internal static unsafe void SetTolerance2(Dimension2dFeatureBase* p0, double p1) { }
    internal static unsafe void SetTolerance2(DimensionSetting* p0, double p1) { }
    internal static unsafe void SetToleranceAddParenthesis(Dimension2dFeatureBase* p0, int p1) { }
    internal static unsafe void SetToleranceAddParenthesis(DimensionSetting* p0, int p1) { }
    internal static unsafe void SetToleranceAngle1(DimensionSetting* p0, double p1) { }
    internal static unsafe void SetToleranceAngle2(DimensionSetting* p0, double p1) { }
    internal static unsafe void SetToleranceAnglePrecision(DimensionSetting* p0, int p1) { }
    internal static unsafe void SetToleranceHorizontalArrangeType(Dimension2dFeatureBase* p0, ObleTia.WelnoRex.TextHorizontalArrangeType p1) { }
    internal static unsafe void SetToleranceHorizontalArrangeType(DimensionSetting* p0, ObleTia.WelnoRex.TextHorizontalArrangeType p1) { }
    internal static unsafe void SetTolerancePrecision(Dimension2dFeatureBase* p0, int p1) { }
    internal static unsafe void SetTolerancePrecision(DimensionSetting* p0, int p1) { }
    internal static unsafe void SetToleranceTextSizeRatio(Dimension2dFeatureBase* p0, double p1) { }
    internal static unsafe void SetToleranceTextSizeRatio(DimensionSetting* p0, double p1) { }
    internal static unsafe void SetToleranceType(Dimension2dFeatureBase* p0, ObleTia.WelnoRex.DimensionToleranceType p1) { }
    internal static unsafe void SetToleranceType(DimensionSetting* p0, ObleTia.WelnoRex.DimensionToleranceType p1) { }
    internal static unsafe void SetToleranceVerticalArrangeType(Dimension2dFeatureBase* p0, ObleTia.WelnoRex.TextVerticalArrangeType p1) { }
    internal static unsafe void SetToleranceVerticalArrangeType(DimensionSetting* p0, ObleTia.WelnoRex.TextVerticalArrangeType p1) { }
    internal static unsafe void SetTransparency(HatchSetting* p0, float p1) { }
    internal static unsafe void SetUseLeadColor(Balloon2dFeature* p0, int p1) { }
    internal static unsafe void SetUseLeadColor(BalloonSetting* p0, int p1) { }
    internal static unsafe void SetUseLeadLinetype(Balloon2dFeature* p0, int p1) { }
    internal static unsafe void SetUseLeadLinetype(BalloonSetting* p0, int p1) { }
    internal static unsafe void SetUseLeadLinewidth(Balloon2dFeature* p0, int p1) { }
    internal static unsafe void SetUseLeadLinewidth(BalloonSetting* p0, int p1) { }
    internal static unsafe void SetUseProjectionLineColor(ArcDimension2dFeature* p0, int p1) { }
    internal static unsafe void SetUseProjectionLineColor(DimensionSetting* p0, int p1) { }
    internal static unsafe void SetUseProjectionLineColor(LinearDimension2dFeature* p0, int p1) { }
    internal static unsafe void SetUseProjectionLineLinetype(ArcDimension2dFeature* p0, int p1) { }
    internal static unsafe void SetUseProjectionLineLinetype(DimensionSetting* p0, int p1) { }
    internal static unsafe void SetUseProjectionLineLinetype(LinearDimension2dFeature* p0, int p1) { }
    internal static unsafe void SetUseProjectionLineLinewidth(ArcDimension2dFeature* p0, int p1) { }
    internal static unsafe void SetUseProjectionLineLinewidth(DimensionSetting* p0, int p1) { }
    internal static unsafe void SetUseProjectionLineLinewidth(LinearDimension2dFeature* p0, int p1) { }
    internal static unsafe void SetUseTextColor(Balloon2dFeature* p0, int p1) { }
    internal static unsafe void SetUseTextColor(BalloonSetting* p0, int p1) { }
    internal static unsafe void SetUseTextColor(Dimension2dFeatureBase* p0, int p1) { }
    internal static unsafe void SetUseTextColor(DimensionSetting* p0, int p1) { }
    internal static unsafe void SetUseTextColor(Lead2dFeature* p0, int p1) { }
    internal static unsafe void SetUseTextColor(LeadSetting* p0, int p1) { }
    internal static unsafe void SetVerticalReverse(Text2dFeature* p0, int p1) { }
    internal static unsafe void SetVerticalReverse(TextSetting* p0, int p1) { }
    internal static unsafe void SetWidth(Feature2dBase* p0, double p1) { }
    internal static unsafe void SetWidthScale(Dimension2dFeatureBase* p0, double p1) { }
    internal static unsafe void SetWidthScale(DimensionSetting* p0, double p1) { }
    internal static unsafe void SetWidthScale(Lead2dFeature* p0, double p1) { }
    internal static unsafe void SetWidthScale(LeadSetting* p0, double p1) { }
    internal static unsafe void SetWidthScale(Text2dFeature* p0, double p1) { }
    internal static unsafe void SetWidthScale(TextSetting* p0, double p1) { }
    internal static unsafe void TransformLayoutFeatureLocalToWorld(PartDrawingLayout* p0, Feature2dBase* p1) { }
    internal static unsafe void TransformLayoutFeatureWorldToLocal(PartDrawingLayout* p0, Feature2dBase* p1) { }
    internal static unsafe int get_CharHeightConvert0x01(ACadConvSetting* p0) { return 0; }
    internal static unsafe int get_CharHeightConvertMode0x02(ACadConvSetting* p0) { return 0; }
    internal static unsafe double get_CharHeightScale02(ACadConvSetting* p0) { return 0; }
    internal static unsafe int get_ConvertBlackToWhite(ACadConvSetting* p0) { return 0; }
    internal static unsafe ObleTia.WelnoRex.DrawingConvertMode get_DrawingConvertMode(ACadConvSetting* p0) { return default; }
    internal static unsafe ObleTia.WelnoRex.DxfFileVersion get_DxfFileVersion(ACadConvSetting* p0) { return default; }
    internal static unsafe int get_HorizontalTextToTrueTypeFont(ACadConvSetting* p0) { return 0; }
    internal static unsafe FileType get_ImageFileFormat(ACadConvSetting* p0) { return default; }
    internal static unsafe int get_PDFBasePointCenter(PdfConvSetting* p0) { return 0; }
    internal static unsafe int get_PDFBitmapPrint(PdfConvSetting* p0) { return 0; }
    internal static unsafe int get_PDFConvertLayer(PdfConvSetting* p0) { return 0; }
    internal static unsafe int get_PDFConvertPrintRange(PdfConvSetting* p0) { return 0; }
    internal static unsafe ObleTia.WelnoRex.PdfDrawingConvertMode get_PDFDrawingConvertMode(PdfConvSetting* p0) { return default; }
    internal static unsafe int get_PDFEmbeddedAllTrueTypeFont(PdfConvSetting* p0) { return 0; }
    internal static unsafe int get_PDFEmbeddedWelnoRexDrawingFile(PdfConvSetting* p0) { return 0; }
    internal static unsafe int get_PDFPrintBlackAndWhite(PdfConvSetting* p0) { return 0; }
    internal static unsafe int get_PDFPrintLinewidth(PdfConvSetting* p0) { return 0; }
    internal static unsafe int get_PDFPrintPointMarker(PdfConvSetting* p0) { return 0; }
    internal static unsafe int get_PDFShowSecuritySettingDialogBox(PdfConvSetting* p0) { return 0; }
    internal static unsafe int get_SXFExplodeBalloon(SxfConvSetting* p0) { return 0; }
    internal static unsafe int get_SXFExplodeDimension(SxfConvSetting* p0) { return 0; }
    internal static unsafe int get_SXFExplodeLead(SxfConvSetting* p0) { return 0; }
    internal static unsafe ObleTia.WelnoRex.SxfFileVersion get_SXFFileVersion(SxfConvSetting* p0) { return default; }
    internal static unsafe int get_TextLocateAlignmentBaseline(ACadConvSetting* p0) { return 0; }
    internal static unsafe void set_CharHeightConvert0x01(ACadConvSetting* p0, int p1) { }
    internal static unsafe void set_CharHeightConvertMode0x02(ACadConvSetting* p0, int p1) { }
    internal static unsafe void set_CharHeightScale02(ACadConvSetting* p0, double p1) { }
    internal static unsafe void set_ConvertBlackToWhite(ACadConvSetting* p0, int p1) { }
    internal static unsafe void set_DrawingConvertMode(ACadConvSetting* p0, ObleTia.WelnoRex.DrawingConvertMode p1) { }
    internal static unsafe void set_DxfFileVersion(ACadConvSetting* p0, ObleTia.WelnoRex.DxfFileVersion p1) { }
    internal static unsafe void set_HorizontalTextToTrueTypeFont(ACadConvSetting* p0, int p1) { }
    internal static unsafe void set_ImageFileFormat(ACadConvSetting* p0, FileType p1) { }
    internal static unsafe void set_PDFBasePointCenter(PdfConvSetting* p0, int p1) { }
    internal static unsafe void set_PDFBitmapPrint(PdfConvSetting* p0, int p1) { }
    internal static unsafe void set_PDFConvertLayer(PdfConvSetting* p0, int p1) { }
    internal static unsafe void set_PDFConvertPrintRange(PdfConvSetting* p0, int p1) { }
    internal static unsafe void set_PDFDrawingConvertMode(PdfConvSetting* p0, ObleTia.WelnoRex.PdfDrawingConvertMode p1) { }
    internal static unsafe void set_PDFEmbeddedAllTrueTypeFont(PdfConvSetting* p0, int p1) { }
    internal static unsafe void set_PDFEmbeddedWelnoRexDrawingFile(PdfConvSetting* p0, int p1) { }
    internal static unsafe void set_PDFPrintBlackAndWhite(PdfConvSetting* p0, int p1) { }
    internal static unsafe void set_PDFPrintLinewidth(PdfConvSetting* p0, int p1) { }
    internal static unsafe void set_PDFPrintPointMarker(PdfConvSetting* p0, int p1) { }
    internal static unsafe void set_PDFShowSecuritySettingDialogBox(PdfConvSetting* p0, int p1) { }
    internal static unsafe void set_SXFExplodeBalloon(SxfConvSetting* p0, int p1) { }
    internal static unsafe void set_SXFExplodeDimension(SxfConvSetting* p0, int p1) { }
    internal static unsafe void set_SXFExplodeLead(SxfConvSetting* p0, int p1) { }
    internal static unsafe void set_SXFFileVersion(SxfConvSetting* p0, ObleTia.WelnoRex.SxfFileVersion p1) { }
    internal static unsafe void set_TextLocateAlignmentBaseline(ACadConvSetting* p0, int p1) { }
}
