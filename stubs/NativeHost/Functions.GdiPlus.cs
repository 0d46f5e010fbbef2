// Stand-in for the GDI+ flat API and classes (C++ namespace Gdiplus) the module calls: declarations only.
using System;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    internal static unsafe void GdipCloneFontFamily(Gdiplus.GpFontFamily* p0, Gdiplus.GpFontFamily** p1) { }
    internal static unsafe Gdiplus.Status GdipCreateHICONFromBitmap(GpBitmap* p0, HICON__** p1) { return default; }
    /// <summary>
    /// GDI+ creates a string format and stores it through the last pointer; this stub writes
    /// nothing there and returns the default status.
    /// </summary>
    internal static unsafe Gdiplus.Status GdipCreateStringFormat(int p0, ushort p1, Gdiplus.GpStringFormat** p2) { return default; }
    internal static unsafe void GdipDeleteFont(int p0) { }
    internal static unsafe void GdipDeleteFont(Gdiplus.GpFont* p0) { }
    internal static unsafe void GdipDeleteFontFamily(int p0) { }
    internal static unsafe void GdipDeleteRegion(Gdiplus.GpRegion* p0) { }
    internal static unsafe void GdipDeleteStringFormat(Gdiplus.GpStringFormat* p0) { }
    internal static unsafe void GdipDisposeImageAttributes(int p0) { }
    internal static unsafe Gdiplus.Status GdipDrawArc(int p0, int p1, float p2, float p3, float p4, float p5, float p6, float p7) { return default; }
    internal static unsafe Gdiplus.Status GdipDrawEllipse(int p0, int p1, float p2, float p3, float p4, float p5) { return default; }
    internal static unsafe Gdiplus.Status GdipDrawImageI(int p0, Gdiplus.GpImage* p1, int p2, int p3) { return default; }
    internal static unsafe Gdiplus.Status GdipDrawImageRect(Gdiplus.GpGraphics* p0, Gdiplus.GpImage* p1, float p2, float p3, float p4, float p5) { return default; }
    internal static unsafe Gdiplus.Status GdipDrawLineI(Gdiplus.GpGraphics* p0, Gdiplus.GpPen* p1, int p2, int p3, int p4, int p5) { return default; }
    internal static unsafe Gdiplus.Status GdipDrawRectangle(int p0, int p1, float p2, float p3, float p4, float p5) { return default; }
    internal static unsafe Gdiplus.Status GdipDrawRectangleI(int p0, int p1, int p2, int p3, int p4, int p5) { return default; }
    internal static unsafe Gdiplus.Status GdipDrawString(Gdiplus.GpGraphics* p0, char* p1, int p2, Gdiplus.GpFont* p3, Gdiplus.RectF* p4, Gdiplus.GpStringFormat* p5, Gdiplus.GpBrush* p6) { return default; }
    /// <summary>
    /// GDI+ returns the size of the converted metafile data, or zero on failure; this stub always
    /// returns zero and fills no buffer.
    /// </summary>
    internal static unsafe uint GdipEmfToWmfBits(HENHMETAFILE__* p0, uint p1, byte* p2, int p3, int p4) { return 0; }
    internal static unsafe Gdiplus.Status GdipFillEllipse(int p0, int p1, float p2, float p3, float p4, float p5) { return default; }
    internal static unsafe Gdiplus.Status GdipFillPolygon(int p0, int p1, Gdiplus.PointF* p2, int p3, Gdiplus.FillMode p4) { return default; }
    internal static unsafe Gdiplus.Status GdipFillRectangle(Gdiplus.GpGraphics* p0, Gdiplus.GpBrush* p1, float p2, float p3, float p4, float p5) { return default; }
    internal static unsafe Gdiplus.Status GdipFillRectangleI(int p0, int p1, int p2, int p3, int p4, int p5) { return default; }
    internal static unsafe void GdipFree(void* p0) { }
    internal static unsafe Gdiplus.Status GdipGetFontCollectionFamilyList(int p0, int p1, Gdiplus.GpFontFamily** p2, int* p3) { return default; }
    internal static unsafe Gdiplus.Status GdipGetLogFontA(int p0, Gdiplus.GpGraphics* p1, tagLOGFONTA* p2) { return default; }
    /// <summary>
    /// GDI+ writes the bounding box and the counts of characters fitted and lines filled through
    /// the last three pointers; this stub writes nothing to them and returns the default status.
    /// </summary>
    internal static unsafe Gdiplus.Status GdipMeasureString(Gdiplus.GpGraphics* p0, char* p1, int p2, Gdiplus.GpFont* p3, Gdiplus.RectF* p4, Gdiplus.GpStringFormat* p5, Gdiplus.RectF* p6, int* p7, int* p8) { return default; }
    internal static unsafe Gdiplus.Status GdipMeasureString(int p0, char* p1, int p2, Gdiplus.GpFont* p3, Gdiplus.RectF* p4, void* p5, Gdiplus.RectF* p6, void* p7, void* p8) { return default; }
    internal static unsafe Gdiplus.Status GdipReleaseDC(Gdiplus.GpGraphics* p0, HDC__* p1) { return default; }
    internal static unsafe Gdiplus.Status GdipResetWorldTransform(int p0) { return default; }
    internal static unsafe Gdiplus.Status GdipScaleWorldTransform(int p0, float p1, float p2, Gdiplus.MatrixOrder p3) { return default; }
    internal static unsafe Gdiplus.Status GdipSetClipRect(int p0, float p1, float p2, float p3, float p4, Gdiplus.CombineMode p5) { return default; }
    internal static unsafe Gdiplus.Status GdipSetClipRectI(Gdiplus.GpGraphics* p0, int p1, int p2, int p3, int p4, Gdiplus.CombineMode p5) { return default; }
    internal static unsafe Gdiplus.Status GdipSetInterpolationMode(int p0, Gdiplus.InterpolationMode p1) { return default; }
    internal static unsafe Gdiplus.Status GdipSetMetafileDownLevelRasterizationLimit(int p0, uint p1) { return default; }
    internal static unsafe Gdiplus.Status GdipSetPageScale(int p0, float p1) { return default; }
    internal static unsafe Gdiplus.Status GdipSetPageUnit(int p0, Gdiplus.Unit p1) { return default; }
    internal static unsafe Gdiplus.Status GdipSetPenEndCap(int p0, Gdiplus.LineCap p1) { return default; }
    internal static unsafe Gdiplus.Status GdipSetPenMode(int p0, Gdiplus.PenAlignment p1) { return default; }
    internal static unsafe Gdiplus.Status GdipSetStringFormatAlign(Gdiplus.GpStringFormat* p0, Gdiplus.StringAlignment p1) { return default; }
    internal static unsafe Gdiplus.Status GdipSetStringFormatFlags(Gdiplus.GpStringFormat* p0, int p1) { return default; }
    internal static unsafe Gdiplus.Status GdipSetStringFormatLineAlign(Gdiplus.GpStringFormat* p0, Gdiplus.StringAlignment p1) { return default; }
    internal static unsafe Gdiplus.Status GdipSetStringFormatTrimming(Gdiplus.GpStringFormat* p0, Gdiplus.StringTrimming p1) { return default; }
    internal static unsafe Gdiplus.Status GdipSetTextRenderingHint(int p0, Gdiplus.TextRenderingHint p1) { return default; }
    internal static unsafe Gdiplus.Status GdipTranslateWorldTransform(int p0, float p1, float p2, Gdiplus.MatrixOrder p3) { return default; }
}
