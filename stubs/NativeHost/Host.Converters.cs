// Stand-in for the CAD program's converter, print and application settings: the program's DXF load,
// DXF save, SXF save and PDF save settings (held on the application object, made with a fresh
// program's values on first access), each document's print setting (on its Draw2dDocument), the
// line width numbers the DXF settings convert, and the system environment the application object
// points to, with its constant values. Values live in NativeModel, except the ACadConvSetting and
// SystemEnvironment fields the module reads in place.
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

    /// <summary>The environment's constant values for numeric input, by their one-character names (a fresh program has none).</summary>
    private static List<char> ConstValueNames(InputConstValue* values)
    {
        return NativeModel.Get<List<char>>(values, "names", () => new List<char>());
    }

    internal static unsafe int GetConstValueCount(InputConstValue* p0)
    {
        return ConstValueNames(p0).Count;
    }

    internal static unsafe int IndexOfConstValue(InputConstValue* p0, char p1)
    {
        return ConstValueNames(p0).IndexOf(p1);
    }

    // ACadConvSetting
    internal static unsafe int GetConvertPolylineWidthToHatch(ACadConvSetting* p0) { return SettingValue<int>(p0, "ConvertPolylineWidthToHatch"); }
    internal static unsafe int GetConvertWhiteToBlack(ACadConvSetting* p0) { return SettingValue<int>(p0, "ConvertWhiteToBlack"); }
    internal static unsafe short GetDefaultLinewidth(ACadConvSetting* p0) { return SettingValue<short>(p0, "DefaultLinewidthNumber"); }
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
    internal static unsafe void SetDefaultLinewidth(ACadConvSetting* p0, short p1) { NativeModel.Set(p0, "DefaultLinewidthNumber", p1); }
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
    internal static unsafe double get_CharHeightScale02(ACadConvSetting* p0) { return SettingValue<double>(p0, "TextHeightScale"); }
    internal static unsafe int get_ConvertBlackToWhite(ACadConvSetting* p0) { return SettingValue<int>(p0, "ConvertBlackToWhite"); }
    internal static unsafe ObleTia.WelnoRex.DrawingConvertMode get_DrawingConvertMode(ACadConvSetting* p0) { return SettingValue<ObleTia.WelnoRex.DrawingConvertMode>(p0, "DrawingConvertMode"); }
    internal static unsafe ObleTia.WelnoRex.DxfFileVersion get_DxfFileVersion(ACadConvSetting* p0) { return SettingValue<ObleTia.WelnoRex.DxfFileVersion>(p0, "DxfFileVersion"); }
    internal static unsafe int get_HorizontalTextToTrueTypeFont(ACadConvSetting* p0) { return SettingValue<int>(p0, "HorizontalTextToTrueTypeFont"); }
    internal static unsafe FileType get_ImageFileFormat(ACadConvSetting* p0) { return SettingValue<FileType>(p0, "ImageFileFormat"); }
    internal static unsafe int get_TextLocateAlignmentBaseline(ACadConvSetting* p0) { return SettingValue<int>(p0, "TextLocateAlignmentBaseline"); }
    internal static unsafe void set_CharHeightConvert0x01(ACadConvSetting* p0, int p1) { NativeModel.Set(p0, "CharHeightConvert0x01", p1); }
    internal static unsafe void set_CharHeightConvertMode0x02(ACadConvSetting* p0, int p1) { NativeModel.Set(p0, "CharHeightConvertMode0x02", p1); }
    internal static unsafe void set_CharHeightScale02(ACadConvSetting* p0, double p1) { NativeModel.Set(p0, "TextHeightScale", p1); }
    internal static unsafe void set_ConvertBlackToWhite(ACadConvSetting* p0, int p1) { NativeModel.Set(p0, "ConvertBlackToWhite", p1); }
    internal static unsafe void set_DrawingConvertMode(ACadConvSetting* p0, ObleTia.WelnoRex.DrawingConvertMode p1) { NativeModel.Set(p0, "DrawingConvertMode", p1); }
    internal static unsafe void set_DxfFileVersion(ACadConvSetting* p0, ObleTia.WelnoRex.DxfFileVersion p1) { NativeModel.Set(p0, "DxfFileVersion", p1); }
    internal static unsafe void set_HorizontalTextToTrueTypeFont(ACadConvSetting* p0, int p1) { NativeModel.Set(p0, "HorizontalTextToTrueTypeFont", p1); }
    internal static unsafe void set_ImageFileFormat(ACadConvSetting* p0, FileType p1) { NativeModel.Set(p0, "ImageFileFormat", p1); }
    internal static unsafe void set_TextLocateAlignmentBaseline(ACadConvSetting* p0, int p1) { NativeModel.Set(p0, "TextLocateAlignmentBaseline", p1); }

    // PdfConvSetting
    internal static unsafe float GetPdfPartDrawingPaperHeight(PdfConvSetting* p0) { return SettingValue<float>(p0, "PartDrawingPaperHeight"); }
    internal static unsafe float GetPdfPartDrawingPaperMarginX(PdfConvSetting* p0) { return SettingValue<float>(p0, "PartDrawingPaperMarginX"); }
    internal static unsafe float GetPdfPartDrawingPaperMarginY(PdfConvSetting* p0) { return SettingValue<float>(p0, "PartDrawingPaperMarginY"); }
    internal static unsafe float GetPdfPartDrawingPaperScale(PdfConvSetting* p0) { return SettingValue<float>(p0, "PartDrawingPaperScale"); }
    internal static unsafe float GetPdfPartDrawingPaperWidth(PdfConvSetting* p0) { return SettingValue<float>(p0, "PartDrawingPaperWidth"); }
    internal static unsafe void SetPdfPartDrawingPaperHeight(PdfConvSetting* p0, float p1) { NativeModel.Set(p0, "PartDrawingPaperHeight", p1); }
    internal static unsafe void SetPdfPartDrawingPaperMarginX(PdfConvSetting* p0, float p1) { NativeModel.Set(p0, "PartDrawingPaperMarginX", p1); }
    internal static unsafe void SetPdfPartDrawingPaperMarginY(PdfConvSetting* p0, float p1) { NativeModel.Set(p0, "PartDrawingPaperMarginY", p1); }
    internal static unsafe void SetPdfPartDrawingPaperScale(PdfConvSetting* p0, float p1) { NativeModel.Set(p0, "PartDrawingPaperScale", p1); }
    internal static unsafe void SetPdfPartDrawingPaperWidth(PdfConvSetting* p0, float p1) { NativeModel.Set(p0, "PartDrawingPaperWidth", p1); }
    internal static unsafe int get_PDFBasePointCenter(PdfConvSetting* p0) { return SettingValue<int>(p0, "BasePointCenter"); }
    internal static unsafe int get_PDFBitmapPrint(PdfConvSetting* p0) { return SettingValue<int>(p0, "BitmapPrint"); }
    internal static unsafe int get_PDFConvertLayer(PdfConvSetting* p0) { return SettingValue<int>(p0, "ConvertLayer"); }
    internal static unsafe int get_PDFConvertPrintRange(PdfConvSetting* p0) { return SettingValue<int>(p0, "ConvertPrintRange"); }
    internal static unsafe ObleTia.WelnoRex.PdfDrawingConvertMode get_PDFDrawingConvertMode(PdfConvSetting* p0) { return SettingValue<ObleTia.WelnoRex.PdfDrawingConvertMode>(p0, "DrawingConvertMode"); }
    internal static unsafe int get_PDFEmbeddedAllTrueTypeFont(PdfConvSetting* p0) { return SettingValue<int>(p0, "EmbeddedAllTrueTypeFont"); }
    internal static unsafe int get_PDFEmbeddedWelnoRexDrawingFile(PdfConvSetting* p0) { return SettingValue<int>(p0, "EmbeddedWelnoRexDrawingFile"); }
    internal static unsafe int get_PDFPrintBlackAndWhite(PdfConvSetting* p0) { return SettingValue<int>(p0, "PrintBlackAndWhite"); }
    internal static unsafe int get_PDFPrintLinewidth(PdfConvSetting* p0) { return SettingValue<int>(p0, "PrintLinewidth"); }
    internal static unsafe int get_PDFPrintPointMarker(PdfConvSetting* p0) { return SettingValue<int>(p0, "PrintPointMarker"); }
    internal static unsafe int get_PDFShowSecuritySettingDialogBox(PdfConvSetting* p0) { return SettingValue<int>(p0, "ShowSecuritySettingDialogBox"); }
    internal static unsafe void set_PDFBasePointCenter(PdfConvSetting* p0, int p1) { NativeModel.Set(p0, "BasePointCenter", p1); }
    internal static unsafe void set_PDFBitmapPrint(PdfConvSetting* p0, int p1) { NativeModel.Set(p0, "BitmapPrint", p1); }
    internal static unsafe void set_PDFConvertLayer(PdfConvSetting* p0, int p1) { NativeModel.Set(p0, "ConvertLayer", p1); }
    internal static unsafe void set_PDFConvertPrintRange(PdfConvSetting* p0, int p1) { NativeModel.Set(p0, "ConvertPrintRange", p1); }
    internal static unsafe void set_PDFDrawingConvertMode(PdfConvSetting* p0, ObleTia.WelnoRex.PdfDrawingConvertMode p1) { NativeModel.Set(p0, "DrawingConvertMode", p1); }
    internal static unsafe void set_PDFEmbeddedAllTrueTypeFont(PdfConvSetting* p0, int p1) { NativeModel.Set(p0, "EmbeddedAllTrueTypeFont", p1); }
    internal static unsafe void set_PDFEmbeddedWelnoRexDrawingFile(PdfConvSetting* p0, int p1) { NativeModel.Set(p0, "EmbeddedWelnoRexDrawingFile", p1); }
    internal static unsafe void set_PDFPrintBlackAndWhite(PdfConvSetting* p0, int p1) { NativeModel.Set(p0, "PrintBlackAndWhite", p1); }
    internal static unsafe void set_PDFPrintLinewidth(PdfConvSetting* p0, int p1) { NativeModel.Set(p0, "PrintLinewidth", p1); }
    internal static unsafe void set_PDFPrintPointMarker(PdfConvSetting* p0, int p1) { NativeModel.Set(p0, "PrintPointMarker", p1); }
    internal static unsafe void set_PDFShowSecuritySettingDialogBox(PdfConvSetting* p0, int p1) { NativeModel.Set(p0, "ShowSecuritySettingDialogBox", p1); }

    // PrintSetting
    internal static unsafe int GetPrintBlackAndWhite(PrintSetting* p0) { return SettingValue<int>(p0, "PrintBlackAndWhite"); }
    internal static unsafe int GetPrintLandscape(PrintSetting* p0) { return SettingValue<int>(p0, "Landscape"); }
    internal static unsafe int GetPrintLinewidth(PrintSetting* p0) { return SettingValue<int>(p0, "PrintLinewidth"); }
    internal static unsafe double GetPrintOffsetX(PrintSetting* p0) { return SettingValue<double>(p0, "OffsetX"); }
    internal static unsafe double GetPrintOffsetY(PrintSetting* p0) { return SettingValue<double>(p0, "OffsetY"); }
    internal static unsafe int GetPrintPaperSizeKind(PrintSetting* p0) { return SettingValue<int>(p0, "PaperSizeKind"); }
    internal static unsafe int GetPrintPointMarker(PrintSetting* p0) { return SettingValue<int>(p0, "PrintPointMarker"); }
    internal static unsafe ObleTia.WelnoRex.PrintRange GetPrintRange(PrintSetting* p0) { return SettingValue<ObleTia.WelnoRex.PrintRange>(p0, "PrintRange"); }
    internal static unsafe double GetPrintScale(PrintSetting* p0) { return SettingValue<double>(p0, "Scale"); }
    internal static unsafe ObleTia.WelnoRex.PrintScaleMode GetPrintScaleMode(PrintSetting* p0) { return SettingValue<ObleTia.WelnoRex.PrintScaleMode>(p0, "ScaleMode"); }
    internal static unsafe char* GetPrinterName(PrintSetting* p0) { return SettingText(p0, "PrinterName"); }
    internal static unsafe void SetPrintBlackAndWhite(PrintSetting* p0, int p1) { NativeModel.Set(p0, "PrintBlackAndWhite", p1); }
    internal static unsafe void SetPrintLandscape(PrintSetting* p0, int p1) { NativeModel.Set(p0, "Landscape", p1); }
    internal static unsafe void SetPrintLinewidth(PrintSetting* p0, int p1) { NativeModel.Set(p0, "PrintLinewidth", p1); }
    internal static unsafe void SetPrintOffsetX(PrintSetting* p0, double p1) { NativeModel.Set(p0, "OffsetX", p1); }
    internal static unsafe void SetPrintOffsetY(PrintSetting* p0, double p1) { NativeModel.Set(p0, "OffsetY", p1); }
    internal static unsafe void SetPrintPaperSizeKind(PrintSetting* p0, int p1) { NativeModel.Set(p0, "PaperSizeKind", p1); }
    internal static unsafe void SetPrintPointMarker(PrintSetting* p0, int p1) { NativeModel.Set(p0, "PrintPointMarker", p1); }
    internal static unsafe void SetPrintRange(PrintSetting* p0, ObleTia.WelnoRex.PrintRange p1) { NativeModel.Set(p0, "PrintRange", p1); }
    internal static unsafe void SetPrintScale(PrintSetting* p0, double p1) { NativeModel.Set(p0, "Scale", p1); }
    internal static unsafe void SetPrintScaleMode(PrintSetting* p0, ObleTia.WelnoRex.PrintScaleMode p1) { NativeModel.Set(p0, "ScaleMode", p1); }
    internal static unsafe void SetPrinterName(PrintSetting* p0, char* p1) { SetSettingText(p0, "PrinterName", p1); }

    // SxfConvSetting
    internal static unsafe int get_SXFExplodeBalloon(SxfConvSetting* p0) { return SettingValue<int>(p0, "ExplodeBalloon"); }
    internal static unsafe int get_SXFExplodeDimension(SxfConvSetting* p0) { return SettingValue<int>(p0, "ExplodeDimension"); }
    internal static unsafe int get_SXFExplodeLead(SxfConvSetting* p0) { return SettingValue<int>(p0, "ExplodeLead"); }
    internal static unsafe ObleTia.WelnoRex.SxfFileVersion get_SXFFileVersion(SxfConvSetting* p0) { return SettingValue<ObleTia.WelnoRex.SxfFileVersion>(p0, "SxfFileVersion"); }
    internal static unsafe void set_SXFExplodeBalloon(SxfConvSetting* p0, int p1) { NativeModel.Set(p0, "ExplodeBalloon", p1); }
    internal static unsafe void set_SXFExplodeDimension(SxfConvSetting* p0, int p1) { NativeModel.Set(p0, "ExplodeDimension", p1); }
    internal static unsafe void set_SXFExplodeLead(SxfConvSetting* p0, int p1) { NativeModel.Set(p0, "ExplodeLead", p1); }
    internal static unsafe void set_SXFFileVersion(SxfConvSetting* p0, ObleTia.WelnoRex.SxfFileVersion p1) { NativeModel.Set(p0, "SxfFileVersion", p1); }
}
