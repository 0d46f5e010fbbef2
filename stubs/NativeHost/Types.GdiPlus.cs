// Stand-in for the GDI+ flat API and classes (C++ namespace Gdiplus) the module calls: declarations only.
using System;
using System.Runtime.InteropServices;

namespace Gdiplus
{
    internal unsafe struct Bitmap
    {
    }
    internal unsafe struct Brush
    {
    }
    internal enum CombineMode
    {
    }
    internal enum FillMode
    {
        FillModeAlternate,
    }
    internal unsafe struct Font
    {
    }
    internal unsafe struct FontCollection
    {
    }
    internal unsafe struct FontFamily
    {
    }
    internal unsafe struct GpBrush
    {
    }
    internal unsafe struct GpFont
    {
    }
    internal unsafe struct GpFontFamily
    {
    }
    internal unsafe struct GpGraphics
    {
    }
    internal unsafe struct GpImage
    {
    }
    internal unsafe struct GpPen
    {
    }
    internal unsafe struct GpRegion
    {
    }
    internal unsafe struct GpStringFormat
    {
    }
    internal unsafe struct Graphics
    {
    }
    internal unsafe struct Image
    {
    }
    internal unsafe struct ImageAttributes
    {
    }
    internal enum InterpolationMode
    {
    }
    internal enum LineCap
    {
    }
    internal enum MatrixOrder
    {
    }
    internal unsafe struct Metafile
    {
    }
    internal unsafe struct Pen
    {
    }
    internal enum PenAlignment
    {
    }
    internal unsafe struct Point
    {
    }
    internal unsafe struct PointF
    {
    }
    internal unsafe struct Rect
    {
    }
    internal unsafe struct RectF
    {
    }
    internal unsafe struct Region
    {
    }
    internal enum Status
    {
        Ok,
        /// <summary>
        /// OutOfMemory is 1 here, while GDI+ gives it 3 and uses 1 for GenericError. Ok (0) and
        /// InvalidParameter (2) match GDI+.
        /// </summary>
        OutOfMemory,
        InvalidParameter,
    }
    internal enum StringAlignment
    {
    }
    internal unsafe struct StringFormat
    {
    }
    internal enum StringTrimming
    {
    }
    internal enum TextRenderingHint
    {
    }
    internal enum Unit
    {
    }
}
