// Add-in API types: members as the proxies of ObleTia.WelnoRex.LibraryProxy.v5 name them and
// RcLibraryClass implements and calls them.
using System;
using ObleTia.WelnoRex.Command;
using ObleTia.WelnoRex.Geometry;
using ObleTia.WelnoRex.UI;

namespace ObleTia.WelnoRex
{
    /// <summary>
    /// Value sets that the add-in API passes between callers and the host. They cover drawing
    /// conversion and PDF export, selection, snapping and grid modes, line styling, shape type
    /// filters, dimension and text layout, and file formats. Most enums are plain sequential
    /// values. PdfPermissionFlags, SelectionTypes, ShapeTypeFilters and ShapeSnapTypes use
    /// power-of-two members that can be OR-ed into one value, with named masks for common
    /// combinations. Several enums also declare alias members that share a value with another
    /// member, so a switch cannot list both names as separate cases, and ToString may return either
    /// spelling.
    /// </summary>
    public enum PdfDrawingConvertMode
    {
        ActiveDrawing,
        AllPapers,
        AllDrawings,
    }

    /// <summary>
    /// Print, Edit and Copy are single bits and All is 7, their OR, so a test such as (flags &amp;
    /// PdfPermissionFlags.Copy) != 0 checks one permission.
    /// </summary>
    public enum PdfPermissionFlags
    {
        Print = 1,
        Edit = 2,
        Copy = 4,
        All = 7,
    }

    public enum GridType
    {
        Line,
        Point,
        None,
    }

    public enum SelectionCombineMode
    {
        Replace,
        Add,
    }

    /// <summary>
    /// Rectangle through SECTION are single bits that can be OR-ed. Default is 0, so it cannot be
    /// detected with a bit test. All is its own bit, 256, rather than the OR of the others, so it
    /// has to be checked on its own.
    /// </summary>
    public enum SelectionTypes
    {
        Default = 0,
        Rectangle = 1,
        Polygon = 2,
        Point = 4,
        Line = 8,
        Polyline = 16,
        All = 256,
        /// <summary>
        /// WINDOW is another name for Rectangle (value 1), so both names test the same bit.
        /// </summary>
        WINDOW = Rectangle,
        LASSO = 32,
        POINT_FIRST = 64,
        MODELESS = 128,
        SECTION = 512,
    }

    public enum ShapeTypeFilters
    {
        /// <summary>
        /// Each shape kind is one bit, so kinds combine into a mask for
        /// ShapeCollection.GetNextShape. For example, Line | Circle = 2 | 8 = 10.
        /// </summary>
        PointMarker = 1,
        Line = 2,
        Polyline = 4,
        Circle = 8,
        Arc = 16,
        Ellipse = 32,
        EllipseArc = 64,
        BSplineCurve = 256,
        Text = 512,
        Infiniteline = 1024,
        HalfInfiniteline = 2048,
        /// <summary>
        /// BasicShapes is the OR of Line, Polyline, Circle, Arc, Ellipse, EllipseArc, BSplineCurve,
        /// Infiniteline and HalfInfiniteline: 2+4+8+16+32+64+256+1024+2048 = 3454. PointMarker and
        /// Text are not part of it.
        /// </summary>
        BasicShapes = 3454,
        Lead = 8192,
        Balloon = 16384,
        Hatch = 32768,
        LinearDimension = 131072,
        RadiusDimension = 262144,
        DiameterDimension = 524288,
        AngularDimension = 1048576,
        ArcDimension = 2097152,
        ParallelDimension = 4194304,
        /// <summary>
        /// Dimension is the OR of the six bits from LinearDimension to ParallelDimension:
        /// 131072+262144+524288+1048576+2097152+4194304 = 8257536.
        /// </summary>
        Dimension = 8257536,
        DrawGroup = 8388608,
        DrawComponent = 16777216,
        Image = 33554432,
        OleObject = 67108864,
        Tolerance = 134217728,
        AllShapes = 268365183,
        /// <summary>
        /// All has the same value as AllShapes, so the two names are interchangeable.
        /// </summary>
        All = AllShapes,
    }

    public enum PaperType
    {
        A0,
        A1,
        A2,
        A3,
        A4,
        Custom,
    }

    public enum Alignment
    {
        /// <summary>
        /// Values run row by row from bottom-left (0) to top-right (8). So value / 3 gives the row
        /// (0 bottom, 2 top) and value % 3 gives the column (0 left, 2 right). For example,
        /// MiddleRight = 5 gives row 1, column 2.
        /// </summary>
        BottomLeft = 0,
        BottomMiddle = 1,
        BottomRight = 2,
        MiddleLeft = 3,
        MiddleMiddle = 4,
        MiddleRight = 5,
        TopLeft = 6,
        TopMiddle = 7,
        TopRight = 8,
    }

    public enum PrintRange
    {
        Paper,
        AllShapes,
        Rectangle,
    }

    public enum LineDisplayMode
    {
        None,
        Fixed,
        Scaling,
    }

    public enum LinetypeScalingMode
    {
        ProportionalToLinewidth,
        ProportionalToScaleFactor,
    }

    public enum LineCapMode
    {
        Flat,
        Square,
        Round,
        Triangle,
    }

    public enum LineJoinMode
    {
        Miter,
        Bevel,
        Round,
    }

    public enum BalloonType
    {
        Circle = 0,
        Square = 1,
    }

    public enum PointMarkerType
    {
        Asterisk,
        Circle,
        Dot,
        Plus,
        Square,
        Triangle,
        X,
        FilledCircle,
        FilledSquare,
        FilledTriangle,
    }

    public enum ArrowType
    {
        EmptyArrow = 0,
        BlankedArrow = 1,
        BlankedBox = 2,
        BlankedDot = 3,
        DimensionOrigin = 4,
        FilledBox = 5,
        FilledArrow = 6,
        FilledDot = 7,
        IntegralSymbol = 8,
        OpenArrow = 9,
        Slash = 10,
        UnfilledArrow = 11,
        FilledDatum = 12,
        BlankedDatum = 13,
    }

    public enum LeadTextAngleType
    {
        Horizontal,
        Free,
        Parallel,
    }

    public enum ShapeState
    {
        Editable,
        Visible,
        NotVisible,
        /// <summary>
        /// Modeling shares value 0 with Editable. Normal and Selected continue explicitly at 3 and
        /// 4, after NotVisible at 2.
        /// </summary>
        Modeling = Editable,
        Normal = 3,
        Selected = 4,
    }

    public enum AngularSnapMode
    {
        SnapToAngleInSnapBox = 0,
        SnapToNearestAngle = 1,
    }

    public enum GridSnapMode
    {
        SnapToGridInSnapBox,
        SnapToNearestGrid,
    }

    public enum WindowSelectionMode
    {
        Window,
        Crossing,
    }

    public enum NudgeMode
    {
        Pixel,
        Drawing,
        Grid,
    }

    public enum ShapeSnapTypes
    {
        None = 0,
        NearPoint = 1,
        EndPoint = 2,
        MiddlePoint = 4,
        IntersectionPoint = 8,
        CenterPoint = 16,
        QuadrantPoint = 32,
        Point = 64,
        DivisionPoint = 128,
        PerpendicularPoint = 256,
        TangentPoint = 512,
        HorizontalVerticalLine = 1024,
        ExtendedLine = 2048,
        PerpendicularLine = 4096,
        /// <summary>
        /// All is 8191, the OR of the thirteen bits from NearPoint (1) to PerpendicularLine (4096).
        /// ORIGIN (8192) and INDEX (16384) lie above it and are not included.
        /// </summary>
        All = 8191,
        /// <summary>
        /// The uppercase names from END to TANGENT share the bit of the descriptive member they are
        /// set to, so both spellings can be mixed in one mask.
        /// </summary>
        END = EndPoint,
        MID = MiddlePoint,
        QUADRANT = QuadrantPoint,
        CROSS = IntersectionPoint,
        PERPENDICULAR = PerpendicularPoint,
        TANGENT = TangentPoint,
        ORIGIN = 8192,
        INDEX = 16384,
    }

    public enum TextHeightAdjustMode
    {
        None,
        AutoScale,
        Scale,
        /// <summary>
        /// NoAdjust, AutoFit and Adjust share the values of None (0), AutoScale (1) and Scale (2).
        /// AutoSmall and AutoLarge add the new values 3 and 4.
        /// </summary>
        NoAdjust = None,
        AutoFit = AutoScale,
        Adjust = Scale,
        AutoSmall = 3,
        AutoLarge = 4,
    }

    public enum LayoutOriginMode
    {
        VisibleShapesBottomLeft,
        AllShapesBottomLeft,
        PartOrigin,
    }

    public enum DrawingConvertMode
    {
        ConvertToLayoutAndModel,
        ConvertToModel,
    }

    public enum ImageFileFormat
    {
        Unknown,
        Bitmap,
        Jpeg,
        Png,
        Tiff,
        /// <summary>
        /// Bmp shares value 1 with Bitmap. Unknown is 0, so an uninitialized field of this type
        /// reads as Unknown.
        /// </summary>
        Bmp = Bitmap,
    }

    public enum HatchType
    {
        Solid,
        Pattern,
        Custom,
    }

    /// <summary>
    /// Hatch pattern; the patterns are numbered 0 to 52 in the order of the pattern list, and None
    /// (no pattern selected) lies outside that range.
    /// </summary>
    public enum HatchPatternType
    {
        None = -1,
    }

    public enum DimensionArrowPosition
    {
        Inside = 0,
        Outside = 1,
    }

    public enum ProjectionLineMode
    {
        Offset,
        LineLength,
    }

    public enum ArcDimensionProjectionLineRadialMode
    {
        Parallel = 0,
        Radial = 1,
        Auto = 2,
    }

    public enum LengthUnitFormatType
    {
        Decimal,
        FractionalInch,
        DecimalInch,
        Exponential,
        Fractional,
    }

    public enum AngleUnitFormatType
    {
        Degrees = 0,
        DegMinSec = 1,
        Radians = 2,
        Grads = 3,
        /// <summary>
        /// angleFormatType360Degree shares value 0 with Degrees.
        /// </summary>
        angleFormatType360Degree = Degrees,
    }

    public enum DimensionSeparateTextType
    {
        NoText,
        Kanma,
        Space,
    }

    public enum DimensionTextVerticalPosition
    {
        Upper,
        Middle,
        Lower,
    }

    public enum DimensionTextHorizontalPosition
    {
        Center,
        Start,
        End,
        StartOut,
        EndOut,
        OnStartProjectionLine,
        OnEndProjectionLine,
        Free,
    }

    public enum DimensionTextPositionAngleType
    {
        Parallel,
        Horizontal,
        Free,
    }

    public enum ArcSymbolPositionType
    {
        None = 0,
        Front = 1,
        Upper = 2,
    }

    public enum DimensionToleranceType
    {
        None,
        PlusMinus,
        Normal,
        Limits,
        Min,
        Max,
        TheoreticallyExact,
    }

    public enum TextVerticalArrangeType
    {
        Upper,
        Middle,
        Lower,
    }

    public enum TextHorizontalArrangeType
    {
        Left,
        Center,
        Right,
    }

    public enum DimensionTextStepType
    {
        One,
        Two,
    }

    public enum NotSettledArrowPositionMode
    {
        NoChange,
        NonArrow,
        OutsideArrow,
    }

    public enum DimensionTextPositionFreeMode
    {
        Setting,
        Free,
        AddLead,
    }

    public enum SxfFileVersion
    {
        SxfV2,
        SxfV3,
    }
}
