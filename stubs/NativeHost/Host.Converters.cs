// Stand-in for the CAD program's converter, print and application settings: the program's DXF load,
// DXF save, SXF save and PDF save settings (held on the application object, made with a fresh
// program's values on first access), each document's print setting (on its Draw2dDocument), the
// line width numbers the DXF settings convert, and the system environment the application object
// points to. Values live in NativeModel, except the ACadConvSetting and SystemEnvironment fields the
// module reads in place.
using System;
using System.Collections.Generic;

internal unsafe partial struct ACadConvSetting
{
    internal ObleTia.WelnoRex.LayoutOriginMode GetLayoutOriginMode()
    {
        fixed (ACadConvSetting* self = &this)
        {
            return Module1.SettingValue<ObleTia.WelnoRex.LayoutOriginMode>(self, "LayoutOriginMode");
        }
    }

    internal void SetLayoutOriginMode(ObleTia.WelnoRex.LayoutOriginMode p0)
    {
        fixed (ACadConvSetting* self = &this)
        {
            NativeModel.Set(self, "LayoutOriginMode", p0);
        }
    }
}

internal unsafe partial class Module1
{
    /// <summary>The native line widths (1/100 mm) of the line width numbers 1 to 9.</summary>
    private static readonly short[] linewidthOfNumber = { 13, 18, 25, 35, 50, 70, 100, 140, 200 };

    private static ACadConvSetting* NewACadConvSetting()
    {
        ACadConvSetting* setting = (ACadConvSetting*)NativeModel.New("ACadConvSetting", (uint)sizeof(ACadConvSetting));
        setting->PaperType = (int)ObleTia.WelnoRex.PaperType.A3;
        setting->Landscape = (int)PaperOrientType.VERTICAL;
        setting->PaperHeight = 297.0;
        setting->PaperWidth = 420.0;
        setting->AutoLayoutScale = 1;
        setting->LayoutScaleDenominator = 1.0;
        setting->LayoutScaleNumerator = 1.0;
        return setting;
    }

    internal static unsafe ACadConvSetting* GetDxfLoadSetting(CDJ2App* p0)
    {
        return (ACadConvSetting*)NativeModel.Child(p0, "dxfLoadSetting", () => (IntPtr)NewACadConvSetting());
    }

    internal static unsafe ACadConvSetting* GetDxfSaveSetting(CDJ2App* p0)
    {
        return (ACadConvSetting*)NativeModel.Child(p0, "dxfSaveSetting", () => (IntPtr)NewACadConvSetting());
    }

    internal static unsafe SxfConvSetting* GetSxfSaveSetting(CDJ2App* p0)
    {
        return (SxfConvSetting*)NativeModel.Child(p0, "sxfSaveSetting", () => (IntPtr)NativeModel.New("SxfConvSetting"));
    }

    internal static unsafe PdfConvSetting* GetPdfSaveSetting(CDJ2App* p0)
    {
        return (PdfConvSetting*)NativeModel.Child(p0, "pdfSaveSetting", () => (IntPtr)NativeModel.New("PdfConvSetting"));
    }

    internal static unsafe short LinewidthToNumber(short p0)
    {
        return (short)(Array.IndexOf(linewidthOfNumber, p0) + 1);
    }

    internal static unsafe short NumberToLinewidth(short p0)
    {
        return p0 >= 1 && p0 <= linewidthOfNumber.Length ? linewidthOfNumber[p0 - 1] : (short)0;
    }

    /// <summary>The PDF font list p1 (0 always embedded, 1 never embedded).</summary>
    private static List<IntPtr> PdfFonts(PdfConvSetting* setting, int list)
    {
        return NativeModel.Get<List<IntPtr>>(setting, "fonts" + list, () => new List<IntPtr>());
    }

    internal static unsafe int GetPdfFontCount(PdfConvSetting* p0, int p1)
    {
        return PdfFonts(p0, p1).Count;
    }

    internal static unsafe char* GetPdfFont(PdfConvSetting* p0, int p1, int p2)
    {
        return (char*)PdfFonts(p0, p1)[p2];
    }

    internal static unsafe void ClearPdfFonts(PdfConvSetting* p0, int p1)
    {
        PdfFonts(p0, p1).Clear();
    }

    internal static unsafe void AddPdfFont(PdfConvSetting* p0, int p1, char* p2)
    {
        PdfFonts(p0, p1).Add((IntPtr)NativeModel.NativeText(NativeModel.Text(p2)));
    }

    internal static unsafe PrintSetting* GetPrintSetting(Draw2dDocument* p0)
    {
        return (PrintSetting*)NativeModel.Child(p0, "printSetting", () => (IntPtr)NativeModel.New("PrintSetting"));
    }

    /// <summary>The DEVMODE global memory handle the print setting holds (0: none yet).</summary>
    internal static unsafe int GetPrintDevMode(PrintSetting* p0)
    {
        return NativeModel.Get<int>(p0, "DevMode");
    }

    internal static unsafe void SetPrintDevMode(PrintSetting* p0, void* p1)
    {
        NativeModel.Set(p0, "DevMode", (int)p1);
    }

    internal static unsafe int GetPrintDevNames(PrintSetting* p0)
    {
        return NativeModel.Get<int>(p0, "DevNames");
    }

    internal static unsafe void SetPrintDevNames(PrintSetting* p0, void* p1)
    {
        NativeModel.Set(p0, "DevNames", (int)p1);
    }

    /// <summary>A fresh program's system environment (colours as Win32 COLORREF values).</summary>
    internal static unsafe SystemEnvironment* NewSystemEnvironment()
    {
        SystemEnvironment* env = (SystemEnvironment*)NativeModel.New("SystemEnvironment", 1024u);
        env->PaperColor = 0xFFFFFF;
        env->PaperBackColor1 = 0x808080;
        env->PaperBackColor2 = 0xA0A0A0;
        env->PartBackColor = 0xFFFFFF;
        env->EditingMasterDrawComponentBackColor = 0xE0FFFF;
        env->SelectedShapeColor = 0x0000FF;
        env->ThumbnailBackColor = 0xFFFFFF;
        env->AntiAliased = 1;
        env->ShowLayoutRegion = 1;
        env->GreekTextSize = 4;
        env->SnapBoxSize = 10;
        env->ShowSnapBox = 1;
        env->EnableShapeSnap = 1;
        env->ShapeSnapTypes = -1;
        env->DivisionSnapCount = 2;
        env->SnapToVisibleOnlyShape = 1;
        env->AngularSnapAngle = 15.0;
        env->ShowSnapMarker = 1;
        env->SnapMarkerColor = 0xFF00FF;
        env->SnapMarkerSize = 8;
        env->ShowSnapTooltip = 1;
        env->SelectInsideOfWindow = 1;
        env->SelectVisibleOnlyShape = 1;
        env->EnableNudge = 1;
        env->NudgeSteps = 1.0;
        env->SaveCommandParameter = 1;
        env->SavePreview = 1;
        env->CreateBackup = 1;
        env->AutoRecover = 1;
        env->AutoRecoverInterval = 10;
        return env;
    }

    internal static unsafe void SetSystemEnvironment(CDJ2App* p0, SystemEnvironment* p1)
    {
        p0->m_pSystemEnvironment = p1;
    }

    // ACadConvSetting
    internal static unsafe int GetConvertPolylineWidthToHatch(ACadConvSetting* p0) { return SettingValue<int>(p0, "ConvertPolylineWidthToHatch"); }
    internal static unsafe int GetConvertWhiteToBlack(ACadConvSetting* p0) { return SettingValue<int>(p0, "ConvertWhiteToBlack"); }
    internal static unsafe short GetDefaultLinewidth(ACadConvSetting* p0) { return SettingValue<short>(p0, "DefaultLinewidth"); }
    internal static unsafe int GetExplodeDimension(ACadConvSetting* p0) { return SettingValue<int>(p0, "ExplodeDimension"); }
    internal static unsafe int GetExplodeLead(ACadConvSetting* p0) { return SettingValue<int>(p0, "ExplodeLead"); }
    internal static unsafe int GetExplodeMultiText(ACadConvSetting* p0) { return SettingValue<int>(p0, "ExplodeMultiText"); }
    internal static unsafe int GetModelSpaceOnly(ACadConvSetting* p0) { return SettingValue<int>(p0, "ModelSpaceOnly"); }
    internal static unsafe int GetSolidHatchTransparency(ACadConvSetting* p0) { return SettingValue<int>(p0, "SolidHatchTransparency"); }
    internal static unsafe int GetTextHeightAutomatic(ACadConvSetting* p0) { return SettingValue<int>(p0, "TextHeightAutomatic"); }
    internal static unsafe int GetTextHeightIso(ACadConvSetting* p0) { return SettingValue<int>(p0, "TextHeightIso"); }
    internal static unsafe double GetTextHeightScale(ACadConvSetting* p0) { return SettingValue<double>(p0, "TextHeightScale"); }
    internal static unsafe void SetConvertPolylineWidthToHatch(ACadConvSetting* p0, int p1) { NativeModel.Set(p0, "ConvertPolylineWidthToHatch", p1); }
    internal static unsafe void SetConvertWhiteToBlack(ACadConvSetting* p0, int p1) { NativeModel.Set(p0, "ConvertWhiteToBlack", p1); }
    internal static unsafe void SetDefaultLinewidth(ACadConvSetting* p0, short p1) { NativeModel.Set(p0, "DefaultLinewidth", p1); }
    internal static unsafe void SetExplodeDimension(ACadConvSetting* p0, int p1) { NativeModel.Set(p0, "ExplodeDimension", p1); }
    internal static unsafe void SetExplodeLead(ACadConvSetting* p0, int p1) { NativeModel.Set(p0, "ExplodeLead", p1); }
    internal static unsafe void SetExplodeMultiText(ACadConvSetting* p0, int p1) { NativeModel.Set(p0, "ExplodeMultiText", p1); }
    internal static unsafe void SetModelSpaceOnly(ACadConvSetting* p0, int p1) { NativeModel.Set(p0, "ModelSpaceOnly", p1); }
    internal static unsafe void SetSolidHatchTransparency(ACadConvSetting* p0, int p1) { NativeModel.Set(p0, "SolidHatchTransparency", p1); }
    internal static unsafe void SetTextHeightAutomatic(ACadConvSetting* p0, int p1) { NativeModel.Set(p0, "TextHeightAutomatic", p1); }
    internal static unsafe void SetTextHeightIso(ACadConvSetting* p0, int p1) { NativeModel.Set(p0, "TextHeightIso", p1); }
    internal static unsafe void SetTextHeightScale(ACadConvSetting* p0, double p1) { NativeModel.Set(p0, "TextHeightScale", p1); }
    internal static unsafe int get_CharHeightConvert0x01(ACadConvSetting* p0) { return SettingValue<int>(p0, "CharHeightConvert0x01"); }
    internal static unsafe int get_CharHeightConvertMode0x02(ACadConvSetting* p0) { return SettingValue<int>(p0, "CharHeightConvertMode0x02"); }
    internal static unsafe double get_CharHeightScale02(ACadConvSetting* p0) { return SettingValue<double>(p0, "CharHeightScale02"); }
    internal static unsafe int get_ConvertBlackToWhite(ACadConvSetting* p0) { return SettingValue<int>(p0, "ConvertBlackToWhite"); }
    internal static unsafe ObleTia.WelnoRex.DrawingConvertMode get_DrawingConvertMode(ACadConvSetting* p0) { return SettingValue<ObleTia.WelnoRex.DrawingConvertMode>(p0, "DrawingConvertMode"); }
    internal static unsafe ObleTia.WelnoRex.DxfFileVersion get_DxfFileVersion(ACadConvSetting* p0) { return SettingValue<ObleTia.WelnoRex.DxfFileVersion>(p0, "DxfFileVersion"); }
    internal static unsafe int get_HorizontalTextToTrueTypeFont(ACadConvSetting* p0) { return SettingValue<int>(p0, "HorizontalTextToTrueTypeFont"); }
    internal static unsafe FileType get_ImageFileFormat(ACadConvSetting* p0) { return SettingValue<FileType>(p0, "ImageFileFormat"); }
    internal static unsafe int get_TextLocateAlignmentBaseline(ACadConvSetting* p0) { return SettingValue<int>(p0, "TextLocateAlignmentBaseline"); }
    internal static unsafe void set_CharHeightConvert0x01(ACadConvSetting* p0, int p1) { NativeModel.Set(p0, "CharHeightConvert0x01", p1); }
    internal static unsafe void set_CharHeightConvertMode0x02(ACadConvSetting* p0, int p1) { NativeModel.Set(p0, "CharHeightConvertMode0x02", p1); }
    internal static unsafe void set_CharHeightScale02(ACadConvSetting* p0, double p1) { NativeModel.Set(p0, "CharHeightScale02", p1); }
    internal static unsafe void set_ConvertBlackToWhite(ACadConvSetting* p0, int p1) { NativeModel.Set(p0, "ConvertBlackToWhite", p1); }
    internal static unsafe void set_DrawingConvertMode(ACadConvSetting* p0, ObleTia.WelnoRex.DrawingConvertMode p1) { NativeModel.Set(p0, "DrawingConvertMode", p1); }
    internal static unsafe void set_DxfFileVersion(ACadConvSetting* p0, ObleTia.WelnoRex.DxfFileVersion p1) { NativeModel.Set(p0, "DxfFileVersion", p1); }
    internal static unsafe void set_HorizontalTextToTrueTypeFont(ACadConvSetting* p0, int p1) { NativeModel.Set(p0, "HorizontalTextToTrueTypeFont", p1); }
    internal static unsafe void set_ImageFileFormat(ACadConvSetting* p0, FileType p1) { NativeModel.Set(p0, "ImageFileFormat", p1); }
    internal static unsafe void set_TextLocateAlignmentBaseline(ACadConvSetting* p0, int p1) { NativeModel.Set(p0, "TextLocateAlignmentBaseline", p1); }

    // PdfConvSetting
    internal static unsafe float GetPdfPartDrawingPaperHeight(PdfConvSetting* p0) { return SettingValue<float>(p0, "PdfPartDrawingPaperHeight"); }
    internal static unsafe float GetPdfPartDrawingPaperMarginX(PdfConvSetting* p0) { return SettingValue<float>(p0, "PdfPartDrawingPaperMarginX"); }
    internal static unsafe float GetPdfPartDrawingPaperMarginY(PdfConvSetting* p0) { return SettingValue<float>(p0, "PdfPartDrawingPaperMarginY"); }
    internal static unsafe float GetPdfPartDrawingPaperScale(PdfConvSetting* p0) { return SettingValue<float>(p0, "PdfPartDrawingPaperScale"); }
    internal static unsafe float GetPdfPartDrawingPaperWidth(PdfConvSetting* p0) { return SettingValue<float>(p0, "PdfPartDrawingPaperWidth"); }
    internal static unsafe void SetPdfPartDrawingPaperHeight(PdfConvSetting* p0, float p1) { NativeModel.Set(p0, "PdfPartDrawingPaperHeight", p1); }
    internal static unsafe void SetPdfPartDrawingPaperMarginX(PdfConvSetting* p0, float p1) { NativeModel.Set(p0, "PdfPartDrawingPaperMarginX", p1); }
    internal static unsafe void SetPdfPartDrawingPaperMarginY(PdfConvSetting* p0, float p1) { NativeModel.Set(p0, "PdfPartDrawingPaperMarginY", p1); }
    internal static unsafe void SetPdfPartDrawingPaperScale(PdfConvSetting* p0, float p1) { NativeModel.Set(p0, "PdfPartDrawingPaperScale", p1); }
    internal static unsafe void SetPdfPartDrawingPaperWidth(PdfConvSetting* p0, float p1) { NativeModel.Set(p0, "PdfPartDrawingPaperWidth", p1); }
    internal static unsafe int get_PDFBasePointCenter(PdfConvSetting* p0) { return SettingValue<int>(p0, "PDFBasePointCenter"); }
    internal static unsafe int get_PDFBitmapPrint(PdfConvSetting* p0) { return SettingValue<int>(p0, "PDFBitmapPrint"); }
    internal static unsafe int get_PDFConvertLayer(PdfConvSetting* p0) { return SettingValue<int>(p0, "PDFConvertLayer"); }
    internal static unsafe int get_PDFConvertPrintRange(PdfConvSetting* p0) { return SettingValue<int>(p0, "PDFConvertPrintRange"); }
    internal static unsafe ObleTia.WelnoRex.PdfDrawingConvertMode get_PDFDrawingConvertMode(PdfConvSetting* p0) { return SettingValue<ObleTia.WelnoRex.PdfDrawingConvertMode>(p0, "PDFDrawingConvertMode"); }
    internal static unsafe int get_PDFEmbeddedAllTrueTypeFont(PdfConvSetting* p0) { return SettingValue<int>(p0, "PDFEmbeddedAllTrueTypeFont"); }
    internal static unsafe int get_PDFEmbeddedWelnoRexDrawingFile(PdfConvSetting* p0) { return SettingValue<int>(p0, "PDFEmbeddedWelnoRexDrawingFile"); }
    internal static unsafe int get_PDFPrintBlackAndWhite(PdfConvSetting* p0) { return SettingValue<int>(p0, "PDFPrintBlackAndWhite"); }
    internal static unsafe int get_PDFPrintLinewidth(PdfConvSetting* p0) { return SettingValue<int>(p0, "PDFPrintLinewidth"); }
    internal static unsafe int get_PDFPrintPointMarker(PdfConvSetting* p0) { return SettingValue<int>(p0, "PDFPrintPointMarker"); }
    internal static unsafe int get_PDFShowSecuritySettingDialogBox(PdfConvSetting* p0) { return SettingValue<int>(p0, "PDFShowSecuritySettingDialogBox"); }
    internal static unsafe void set_PDFBasePointCenter(PdfConvSetting* p0, int p1) { NativeModel.Set(p0, "PDFBasePointCenter", p1); }
    internal static unsafe void set_PDFBitmapPrint(PdfConvSetting* p0, int p1) { NativeModel.Set(p0, "PDFBitmapPrint", p1); }
    internal static unsafe void set_PDFConvertLayer(PdfConvSetting* p0, int p1) { NativeModel.Set(p0, "PDFConvertLayer", p1); }
    internal static unsafe void set_PDFConvertPrintRange(PdfConvSetting* p0, int p1) { NativeModel.Set(p0, "PDFConvertPrintRange", p1); }
    internal static unsafe void set_PDFDrawingConvertMode(PdfConvSetting* p0, ObleTia.WelnoRex.PdfDrawingConvertMode p1) { NativeModel.Set(p0, "PDFDrawingConvertMode", p1); }
    internal static unsafe void set_PDFEmbeddedAllTrueTypeFont(PdfConvSetting* p0, int p1) { NativeModel.Set(p0, "PDFEmbeddedAllTrueTypeFont", p1); }
    internal static unsafe void set_PDFEmbeddedWelnoRexDrawingFile(PdfConvSetting* p0, int p1) { NativeModel.Set(p0, "PDFEmbeddedWelnoRexDrawingFile", p1); }
    internal static unsafe void set_PDFPrintBlackAndWhite(PdfConvSetting* p0, int p1) { NativeModel.Set(p0, "PDFPrintBlackAndWhite", p1); }
    internal static unsafe void set_PDFPrintLinewidth(PdfConvSetting* p0, int p1) { NativeModel.Set(p0, "PDFPrintLinewidth", p1); }
    internal static unsafe void set_PDFPrintPointMarker(PdfConvSetting* p0, int p1) { NativeModel.Set(p0, "PDFPrintPointMarker", p1); }
    internal static unsafe void set_PDFShowSecuritySettingDialogBox(PdfConvSetting* p0, int p1) { NativeModel.Set(p0, "PDFShowSecuritySettingDialogBox", p1); }

    // PrintSetting
    internal static unsafe int GetPrintBlackAndWhite(PrintSetting* p0) { return SettingValue<int>(p0, "PrintBlackAndWhite"); }
    internal static unsafe int GetPrintLandscape(PrintSetting* p0) { return SettingValue<int>(p0, "PrintLandscape"); }
    internal static unsafe int GetPrintLinewidth(PrintSetting* p0) { return SettingValue<int>(p0, "PrintLinewidth"); }
    internal static unsafe double GetPrintOffsetX(PrintSetting* p0) { return SettingValue<double>(p0, "PrintOffsetX"); }
    internal static unsafe double GetPrintOffsetY(PrintSetting* p0) { return SettingValue<double>(p0, "PrintOffsetY"); }
    internal static unsafe int GetPrintPaperSizeKind(PrintSetting* p0) { return SettingValue<int>(p0, "PrintPaperSizeKind"); }
    internal static unsafe int GetPrintPointMarker(PrintSetting* p0) { return SettingValue<int>(p0, "PrintPointMarker"); }
    internal static unsafe ObleTia.WelnoRex.PrintRange GetPrintRange(PrintSetting* p0) { return SettingValue<ObleTia.WelnoRex.PrintRange>(p0, "PrintRange"); }
    internal static unsafe double GetPrintScale(PrintSetting* p0) { return SettingValue<double>(p0, "PrintScale"); }
    internal static unsafe ObleTia.WelnoRex.PrintScaleMode GetPrintScaleMode(PrintSetting* p0) { return SettingValue<ObleTia.WelnoRex.PrintScaleMode>(p0, "PrintScaleMode"); }
    internal static unsafe char* GetPrinterName(PrintSetting* p0) { return SettingText(p0, "PrinterName"); }
    internal static unsafe void SetPrintBlackAndWhite(PrintSetting* p0, int p1) { NativeModel.Set(p0, "PrintBlackAndWhite", p1); }
    internal static unsafe void SetPrintLandscape(PrintSetting* p0, int p1) { NativeModel.Set(p0, "PrintLandscape", p1); }
    internal static unsafe void SetPrintLinewidth(PrintSetting* p0, int p1) { NativeModel.Set(p0, "PrintLinewidth", p1); }
    internal static unsafe void SetPrintOffsetX(PrintSetting* p0, double p1) { NativeModel.Set(p0, "PrintOffsetX", p1); }
    internal static unsafe void SetPrintOffsetY(PrintSetting* p0, double p1) { NativeModel.Set(p0, "PrintOffsetY", p1); }
    internal static unsafe void SetPrintPaperSizeKind(PrintSetting* p0, int p1) { NativeModel.Set(p0, "PrintPaperSizeKind", p1); }
    internal static unsafe void SetPrintPointMarker(PrintSetting* p0, int p1) { NativeModel.Set(p0, "PrintPointMarker", p1); }
    internal static unsafe void SetPrintRange(PrintSetting* p0, ObleTia.WelnoRex.PrintRange p1) { NativeModel.Set(p0, "PrintRange", p1); }
    internal static unsafe void SetPrintScale(PrintSetting* p0, double p1) { NativeModel.Set(p0, "PrintScale", p1); }
    internal static unsafe void SetPrintScaleMode(PrintSetting* p0, ObleTia.WelnoRex.PrintScaleMode p1) { NativeModel.Set(p0, "PrintScaleMode", p1); }
    internal static unsafe void SetPrinterName(PrintSetting* p0, char* p1) { SetSettingText(p0, "PrinterName", p1); }

    // SxfConvSetting
    internal static unsafe int get_SXFExplodeBalloon(SxfConvSetting* p0) { return SettingValue<int>(p0, "SXFExplodeBalloon"); }
    internal static unsafe int get_SXFExplodeDimension(SxfConvSetting* p0) { return SettingValue<int>(p0, "SXFExplodeDimension"); }
    internal static unsafe int get_SXFExplodeLead(SxfConvSetting* p0) { return SettingValue<int>(p0, "SXFExplodeLead"); }
    internal static unsafe ObleTia.WelnoRex.SxfFileVersion get_SXFFileVersion(SxfConvSetting* p0) { return SettingValue<ObleTia.WelnoRex.SxfFileVersion>(p0, "SXFFileVersion"); }
    internal static unsafe void set_SXFExplodeBalloon(SxfConvSetting* p0, int p1) { NativeModel.Set(p0, "SXFExplodeBalloon", p1); }
    internal static unsafe void set_SXFExplodeDimension(SxfConvSetting* p0, int p1) { NativeModel.Set(p0, "SXFExplodeDimension", p1); }
    internal static unsafe void set_SXFExplodeLead(SxfConvSetting* p0, int p1) { NativeModel.Set(p0, "SXFExplodeLead", p1); }
    internal static unsafe void set_SXFFileVersion(SxfConvSetting* p0, ObleTia.WelnoRex.SxfFileVersion p1) { NativeModel.Set(p0, "SXFFileVersion", p1); }
}
