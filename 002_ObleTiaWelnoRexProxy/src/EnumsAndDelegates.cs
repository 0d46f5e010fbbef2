/*
 * Proxy-side enumerations and delegate signatures, spread over four namespaces. Each type is tied
 * by the VSTA HostTypeAttribute to a host type with the same namespace path minus the Proxy
 * segment, behind the prefix ObleTia.WelnoRex.Library.v5 that every attribute here repeats.
 * Nothing here executes: the enums fix integer values and the delegates fix handler signatures,
 * all in the (object sender, args) shape except the parameterless MacroCommandCallback. Most enums
 * count from zero in declaration order, while some set explicit numbers, leave gaps or add aliases
 * that share an earlier member's value. Several hold power-of-two members plus named unions, yet
 * none carries FlagsAttribute.
 */
namespace ObleTia.WelnoRex.Proxy {
    
    
    /// <summary>
    /// Values are implicit: NoText = 0, Kanma = 1, Space = 2. The attribute argument is a literal
    /// string, so renaming this enum or its namespace leaves the host type name it points to
    /// unchanged; the two have to be edited together.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.DimensionSeparateTextType")]
    public enum DimensionSeparateTextType {
        
        NoText,
        
        Kanma,
        
        Space,
    }
    
    /// <summary>
    /// Eight members numbered 0 to 7 in declaration order, so Free is 7. Inserting a member
    /// anywhere above Free would renumber it and every member after the insertion point.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.DimensionTextHorizontalPosition")]
    public enum DimensionTextHorizontalPosition {
        
        Center,
        
        Start,
        
        End,
        
        StartOut,
        
        EndOut,
        
        OnStartProjectionLine,
        
        OnEndProjectionLine,
        
        Free,
    }
    
    /// <summary>
    /// Parallel = 0, Horizontal = 1, Free = 2. LeadTextAngleType reuses these names in a different
    /// order, so casting Parallel (0) there yields LeadTextAngleType.Horizontal. Conversion between
    /// the two has to go by name.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.DimensionTextPositionAngleType")]
    public enum DimensionTextPositionAngleType {
        
        Parallel,
        
        Horizontal,
        
        Free,
    }
    
    /// <summary>
    /// Setting = 0 is also the default value of a field of this type.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.DimensionTextPositionFreeMode")]
    public enum DimensionTextPositionFreeMode {
        
        Setting,
        
        Free,
        
        AddLead,
    }
    
    /// <summary>
    /// The names One and Two carry the values 0 and 1, so (DimensionTextStepType)2 is not a named
    /// member.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.DimensionTextStepType")]
    public enum DimensionTextStepType {
        
        One,
        
        Two,
    }
    
    /// <summary>
    /// Upper = 0, Middle = 1, Lower = 2, the same names in the same order as
    /// TextVerticalArrangeType, so an integer cast between those two keeps the name.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.DimensionTextVerticalPosition")]
    public enum DimensionTextVerticalPosition {
        
        Upper,
        
        Middle,
        
        Lower,
    }
    
    /// <summary>
    /// None = 0 makes default(DimensionToleranceType) the no-tolerance member; the rest run up to
    /// TheoreticallyExact = 6.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.DimensionToleranceType")]
    public enum DimensionToleranceType {
        
        None,
        
        PlusMinus,
        
        Normal,
        
        Limits,
        
        Min,
        
        Max,
        
        TheoreticallyExact,
    }
    
    /// <summary>
    /// Returns void, so anything a handler reports back to the raiser has to travel in the args
    /// object or through side effects.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.DocumentBeforeSaveEventHandler")]
    public delegate void DocumentBeforeSaveEventHandler(object sender, DocumentBeforeSaveEventArgs e);
    
    /// <summary>
    /// Like the other handlers here, takes the raising object as sender plus a typed args object,
    /// so any method with those two parameters and a void return converts to it.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.DocumentEventHandler")]
    public delegate void DocumentEventHandler(object sender, DocumentEventArgs e);
    
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.DrawingChangedEventHandler")]
    public delegate void DrawingChangedEventHandler(object sender, DrawingChangedEventArgs e);
    
    /// <summary>
    /// ConvertToLayoutAndModel = 0 is the default; ConvertToModel = 1.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.DrawingConvertMode")]
    public enum DrawingConvertMode {
        
        ConvertToLayoutAndModel,
        
        ConvertToModel,
    }
    
    /// <summary>
    /// The Deleting handlers take their own args types, separate from the plain event handlers next
    /// to them.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.DrawingDeletingEventHandler")]
    public delegate void DrawingDeletingEventHandler(object sender, DrawingDeletingEventArgs e);
    
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.DrawingEventHandler")]
    public delegate void DrawingEventHandler(object sender, DrawingEventArgs e);
    
    /// <summary>
    /// DxfR13 = 0 up to Dxf2007 = 4 in declaration order, so comparing two values with &lt; or &gt;
    /// follows that order.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.DxfFileVersion")]
    public enum DxfFileVersion {
        
        DxfR13,
        
        DxfR14,
        
        Dxf2000,
        
        Dxf2004,
        
        Dxf2007,
    }
    
    /// <summary>
    /// Every member has an explicit number, so declaration order does not matter here. The native
    /// kinds pair a drawing value with the next number for its template: Draw 10 and Template 11,
    /// DJDraw 100 and DJTemplate 101, Draw3 110 and Template3 111. Zero has no name, so
    /// default(FileFormat) is an unnamed value.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.FileFormat")]
    public enum FileFormat {
        
        Draw = 10,
        
        Template = 11,
        
        DJDraw = 100,
        
        DJTemplate = 101,
        
        Draw3 = 110,
        
        Template3 = 111,
        
        Dxf = 1000,
        
        Dwg = 1001,
        
        Jww = 1100,
        
        Jwc = 1101,
        
        Sfc = 1200,
        
        P21 = 1201,
        
        Pdf = 1300,
        /// <summary>
        /// The explicit 120 and 121 fall between Template3 (111) and Dxf (1000), so a range test
        /// such as value &gt;= 1000 leaves both out.
        /// </summary>
        fileFormatCURRENT = 120,
        fileFormatV11 = 121,
    }
    
    /// <summary>
    /// SnapToGridInSnapBox = 0, SnapToNearestGrid = 1.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.GridSnapMode")]
    public enum GridSnapMode {
        
        SnapToGridInSnapBox,
        
        SnapToNearestGrid,
    }
    
    /// <summary>
    /// None is declared last with value 2, so default(GridType) is Line, not None.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.GridType")]
    public enum GridType {
        
        Line,
        
        Point,
        
        None,
    }
    
    /// <summary>
    /// Solid = 0 is what an unset field of this type holds.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.HatchType")]
    public enum HatchType {
        
        Solid,
        
        Pattern,
        
        Custom,
    }
    
    /// <summary>
    /// Unknown = 0, so an unset field reads as Unknown rather than a real format.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.ImageFileFormat")]
    public enum ImageFileFormat {
        
        Unknown,
        
        Bitmap,
        
        Jpeg,
        
        Png,
        
        Tiff,
        /// <summary>
        /// Bmp is an alias holding Bitmap's value 1. Enum.Parse accepts either name, but with two
        /// names on one value, which name ToString returns should not be relied on.
        /// </summary>
        Bmp = Bitmap,
    }
    
    /// <summary>
    /// The Changed, Deleting and plain layer handlers each take their own args type.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.LayerChangedEventHandler")]
    public delegate void LayerChangedEventHandler(object sender, LayerChangedEventArgs e);
    
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.LayerDeletingEventHandler")]
    public delegate void LayerDeletingEventHandler(object sender, LayerDeletingEventArgs e);
    
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.LayerEventHandler")]
    public delegate void LayerEventHandler(object sender, LayerEventArgs e);
    
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.LayoutChangedEventHandler")]
    public delegate void LayoutChangedEventHandler(object sender, LayoutChangedEventArgs e);
    
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.LayoutDeletingEventHandler")]
    public delegate void LayoutDeletingEventHandler(object sender, LayoutDeletingEventArgs e);
    
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.LayoutEventHandler")]
    public delegate void LayoutEventHandler(object sender, LayoutEventArgs e);
    
    /// <summary>
    /// VisibleShapesBottomLeft = 0, AllShapesBottomLeft = 1, PartOrigin = 2.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.LayoutOriginMode")]
    public enum LayoutOriginMode {
        
        VisibleShapesBottomLeft,
        
        AllShapesBottomLeft,
        
        PartOrigin,
    }
    
    /// <summary>
    /// Horizontal = 0, Free = 1, Parallel = 2. Note the order differs from
    /// DimensionTextPositionAngleType.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.LeadTextAngleType")]
    public enum LeadTextAngleType {
        
        Horizontal,
        
        Free,
        
        Parallel,
    }
    
    /// <summary>
    /// Over = 0, Center = 1, Under = 2.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.LeadTextVerticalPosition")]
    public enum LeadTextVerticalPosition {
        
        Over,
        
        Center,
        
        Under,
    }
    
    /// <summary>
    /// Decimal = 0 through Fractional = 4, implicit and in declaration order.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.LengthUnitFormatType")]
    public enum LengthUnitFormatType {
        
        Decimal,
        
        FractionalInch,
        
        DecimalInch,
        
        Exponential,
        
        Fractional,
    }
    
    /// <summary>
    /// Flat = 0, Square = 1, Round = 2, Triangle = 3.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.LineCapMode")]
    public enum LineCapMode {
        
        Flat,
        
        Square,
        
        Round,
        
        Triangle,
    }
    
    /// <summary>
    /// None = 0 is the default.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.LineDisplayMode")]
    public enum LineDisplayMode {
        
        None,
        
        Fixed,
        
        Scaling,
    }
    
    /// <summary>
    /// Miter = 0, Bevel = 1, Round = 2. Round has value 2 here as it does in LineCapMode.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.LineJoinMode")]
    public enum LineJoinMode {
        
        Miter,
        
        Bevel,
        
        Round,
    }
    
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.LinetypeItemDeletingEventHandler")]
    public delegate void LinetypeItemDeletingEventHandler(object sender, LinetypeItemDeletingEventArgs e);
    
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.LinetypeItemEventHandler")]
    public delegate void LinetypeItemEventHandler(object sender, LinetypeItemEventArgs e);
    
    /// <summary>
    /// ProportionalToLinewidth = 0 is the default.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.LinetypeScalingMode")]
    public enum LinetypeScalingMode {
        
        ProportionalToLinewidth,
        
        ProportionalToScaleFactor,
    }
    
    /// <summary>
    /// The plural Changed handlers take collection-level args, while the Item handlers above take
    /// per-item args.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.LinetypesChangedEventHandler")]
    public delegate void LinetypesChangedEventHandler(object sender, LinetypesChangedEventArgs e);
    
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.LinewidthItemEventHandler")]
    public delegate void LinewidthItemEventHandler(object sender, LinewidthItemEventArgs e);
    
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.LinewidthsChangedEventHandler")]
    public delegate void LinewidthsChangedEventHandler(object sender, LinewidthsChangedEventArgs e);
    
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.MasterDrawComponentDeletingEventHandler")]
    public delegate void MasterDrawComponentDeletingEventHandler(object sender, MasterDrawComponentDeletingEventArgs e);
    
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.MasterDrawComponentEventHandler")]
    public delegate void MasterDrawComponentEventHandler(object sender, MasterDrawComponentEventArgs e);
    
    /// <summary>
    /// NoChange = 0, so an unset field means no change.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.NotSettledArrowPositionMode")]
    public enum NotSettledArrowPositionMode {
        
        NoChange,
        
        NonArrow,
        
        OutsideArrow,
    }
    
    /// <summary>
    /// Pixel = 0, Drawing = 1, Grid = 2.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.NudgeMode")]
    public enum NudgeMode {
        
        Pixel,
        
        Drawing,
        
        Grid,
    }
    
    /// <summary>
    /// A0 through A4 take the values 0 to 4, so (int)PaperType.A3 is 3, and Custom follows as 5.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.PaperType")]
    public enum PaperType {
        
        A0,
        
        A1,
        
        A2,
        
        A3,
        
        A4,
        
        Custom,
    }
    
    /// <summary>
    /// ActiveDrawing = 0, AllPapers = 1, AllDrawings = 2.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.PdfDrawingConvertMode")]
    public enum PdfDrawingConvertMode {
        
        ActiveDrawing,
        
        AllPapers,
        
        AllDrawings,
    }
    
    /// <summary>
    /// Print, Edit and Copy are separate bits and All = 7 is their OR. Print | Copy = 5 is
    /// therefore a valid combination without a name of its own. There is no zero member, so a
    /// default value has no name.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.PdfPermissionFlags")]
    public enum PdfPermissionFlags {
        
        Print = 1,
        
        Edit = 2,
        
        Copy = 4,
        
        All = 7,
    }
    
    /// <summary>
    /// Ten members from Asterisk = 0 to FilledTriangle = 9. The outline shapes take 0 to 6 and the
    /// filled variants 7 to 9.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.PointMarkerType")]
    public enum PointMarkerType {
        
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
    
    /// <summary>
    /// Paper = 0, AllShapes = 1, Rectangle = 2.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.PrintRange")]
    public enum PrintRange {
        
        Paper,
        
        AllShapes,
        
        Rectangle,
    }
    
    /// <summary>
    /// FitToPaper = 0 is the default.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.PrintScaleMode")]
    public enum PrintScaleMode {
        
        FitToPaper,
        
        Scale,
    }
    
    /// <summary>
    /// Offset = 0, LineLength = 1.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.ProjectionLineMode")]
    public enum ProjectionLineMode {
        
        Offset,
        
        LineLength,
    }
    
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.SelectionChangedEventHandler")]
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
    
    /// <summary>
    /// Replace = 0, so an unset mode replaces rather than adds.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.SelectionCombineMode")]
    public enum SelectionCombineMode {
        
        Replace,
        
        Add,
    }
    
    /// <summary>
    /// Default is 0 and the rest are single bits, so values can be ORed and tested with &amp;.
    /// Without FlagsAttribute, ToString on a combination such as Rectangle | Point (5) prints the
    /// number.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.SelectionTypes")]
    public enum SelectionTypes {
        
        Default = 0,
        
        Rectangle = 1,
        
        Polygon = 2,
        
        Point = 4,
        
        Line = 8,
        
        Polyline = 16,
        
        /// <summary>
        /// All is the lone bit 256, not the OR of the other members, so x &amp; All tests only that
        /// bit.
        /// </summary>
        All = 256,
        /// <summary>
        /// WINDOW is an alias for Rectangle (1). The uppercase members fill bits 32, 64 and 128
        /// between Polyline and All, and put SECTION at 512, above it.
        /// </summary>
        WINDOW = Rectangle,
        LASSO = 32,
        POINT_FIRST = 64,
        MODELESS = 128,
        SECTION = 512,
    }
    
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.ShapeEventHandler")]
    public delegate void ShapeEventHandler(object sender, ShapeEventArgs e);
    
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.ShapeSettingsEventHandler")]
    public delegate void ShapeSettingsEventHandler(object sender, ShapeSettingsEventArgs e);
    
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.ShapeSettingsStyleDeletingEventHandler")]
    public delegate void ShapeSettingsStyleDeletingEventHandler(object sender, ShapeSettingsStyleDeletingEventArgs e);
    
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.ShapeSettingsStyleEventHandler")]
    public delegate void ShapeSettingsStyleEventHandler(object sender, ShapeSettingsStyleEventArgs e);
    
    /// <summary>
    /// Each member from NearPoint up is a distinct power of two, so snaps combine with | and are
    /// tested with &amp;.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.ShapeSnapTypes")]
    public enum ShapeSnapTypes {
        
        /// <summary>
        /// None = 0 means no snap bits set.
        /// </summary>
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
        /// All = 8191 = 2^13 − 1, which sets every bit from NearPoint (1) through PerpendicularLine
        /// (4096). For example, EndPoint | CenterPoint = 18, and 18 &amp; All == 18.
        /// </summary>
        All = 8191,
        /// <summary>
        /// These uppercase names are aliases that share existing values; for example, CROSS =
        /// IntersectionPoint = 8.
        /// </summary>
        END = EndPoint,
        MID = MiddlePoint,
        QUADRANT = QuadrantPoint,
        CROSS = IntersectionPoint,
        PERPENDICULAR = PerpendicularPoint,
        TANGENT = TangentPoint,
        /// <summary>
        /// ORIGIN (8192) and INDEX (16384) lie above every bit of All, so All &amp; ORIGIN is 0.
        /// </summary>
        ORIGIN = 8192,
        INDEX = 16384,
    }
    
    /// <summary>
    /// Editable = 0, Visible = 1, NotVisible = 2 are implicit; Modeling is an alias for 0, and
    /// Normal and Selected continue at 3 and 4.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.ShapeState")]
    public enum ShapeState {
        
        Editable,
        
        Visible,
        
        NotVisible,
        Modeling = Editable,
        Normal = 3,
        Selected = 4,
    }
    
    /// <summary>
    /// Single-bit filters plus two named unions, BasicShapes and Dimension, combined with | and
    /// tested with &amp;. Bits 128, 4096 and 65536 have no member.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.ShapeTypeFilters")]
    public enum ShapeTypeFilters {
        
        PointMarker = 1,
        
        Line = 2,
        
        Polyline = 4,
        
        Circle = 8,
        
        Arc = 16,
        
        Ellipse = 32,
        
        EllipseArc = 64,
        
        /// <summary>
        /// BSplineCurve skips to 256; no member uses 128.
        /// </summary>
        BSplineCurve = 256,
        
        Text = 512,
        
        Infiniteline = 1024,
        
        HalfInfiniteline = 2048,
        
        /// <summary>
        /// 3454 = 2 + 4 + 8 + 16 + 32 + 64 + 256 + 1024 + 2048, which is Line, Polyline, Circle,
        /// Arc, Ellipse, EllipseArc, BSplineCurve, Infiniteline and HalfInfiniteline. PointMarker
        /// (1) and Text (512) are outside it.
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
        /// 8257536 is the OR of the six dimension flags, 131072 through 4194304 (bits 17 to 22), so
        /// x &amp; Dimension is nonzero for any dimension kind.
        /// </summary>
        Dimension = 8257536,
        
        DrawGroup = 8388608,
        
        DrawComponent = 16777216,
        
        Image = 33554432,
        
        OleObject = 67108864,
        
        Tolerance = 134217728,
        
        AllShapes = 268365183,
        /// <summary>
        /// All is an alias with AllShapes' value.
        /// </summary>
        All = AllShapes,
    }
    
    /// <summary>
    /// SxfV2 = 0, SxfV3 = 1.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.SxfFileVersion")]
    public enum SxfFileVersion {
        
        SxfV2,
        
        SxfV3,
    }
    
    /// <summary>
    /// None, AutoScale and Scale take 0, 1 and 2.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.TextHeightAdjustMode")]
    public enum TextHeightAdjustMode {
        
        None,
        
        AutoScale,
        
        Scale,
        /// <summary>
        /// NoAdjust, AutoFit and Adjust are aliases for 0, 1 and 2, and AutoSmall and AutoLarge
        /// continue at 3 and 4.
        /// </summary>
        NoAdjust = None,
        AutoFit = AutoScale,
        Adjust = Scale,
        AutoSmall = 3,
        AutoLarge = 4,
    }
    
    /// <summary>
    /// Left = 0, Center = 1, Right = 2.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.TextHorizontalArrangeType")]
    public enum TextHorizontalArrangeType {
        
        Left,
        
        Center,
        
        Right,
    }
    
    /// <summary>
    /// Upper = 0, Middle = 1, Lower = 2, matching DimensionTextVerticalPosition.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.TextVerticalArrangeType")]
    public enum TextVerticalArrangeType {
        
        Upper,
        
        Middle,
        
        Lower,
    }
    
    /// <summary>
    /// Window = 0, Crossing = 1; unrelated to the WINDOW member of SelectionTypes.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.WindowSelectionMode")]
    public enum WindowSelectionMode {
        
        Window,
        
        Crossing,
    }
}

namespace ObleTia.WelnoRex.Proxy.Command {
    /// <summary>
    /// Handler signatures for command notifications, in the same sender-and-args shape as the ones
    /// above.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.Command.CommandBeginEventHandler")]
    public delegate void CommandBeginEventHandler(object sender, CommandBeginEventArgs e);
    
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.Command.CommandMouseMoveEventHandler")]
    public delegate void CommandMouseMoveEventHandler(object sender, CommandMouseMoveEventArgs e);
    
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.Command.CommandParameterChangedEventHandler")]
    public delegate void CommandParameterChangedEventHandler(object sender, CommandParameterChangedEventArgs e);
    
    /// <summary>
    /// The args type is named for changes of a parameter group's current index.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.Command.CommandParameterGroupCurrentIndexChangedEventHandler")]
    public delegate void CommandParameterGroupCurrentIndexChangedEventHandler(object sender, CommandParameterGroupCurrentIndexChangedEventArgs e);
    
    /// <summary>
    /// End = 0 is the default, and the two error states sit last at 3 and 4, so values above
    /// Continue (2) are the error members.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.Command.CommandState")]
    public enum CommandState {
        
        End,
        
        Execute,
        
        Continue,
        
        ParameterError,
        
        CommandError,
    }
    
    /// <summary>
    /// Takes no arguments and returns nothing, so any data the callback needs has to come from
    /// state it captures or reads.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.Command.MacroCommandCallback")]
    public delegate void MacroCommandCallback();
    
    /// <summary>
    /// Thirteen implicit members from Nothing = 0 to Multiple = 12.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.Command.ParameterItemType")]
    public enum ParameterItemType {
        
        Nothing,
        
        Point,
        
        PointList,
        
        Length,
        
        Angle,
        
        Double,
        
        Integer,
        
        Scale,
        
        Text,
        
        List,
        
        Shape,
        
        ShapeGroup,
        
        Multiple,
        /// <summary>
        /// Real is an alias for Double, value 5.
        /// </summary>
        Real = Double,
    }
    
    /// <summary>
    /// Point = 1 and Length = 4 leave bit 2 unnamed. ParameterItemType.Length is 3 while this
    /// Length is 4, so the two enums cannot be converted by cast.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.Command.ParameterItemTypeFlags")]
    public enum ParameterItemTypeFlags {
        
        Point = 1,
        
        Length = 4,
    }
    
    /// <summary>
    /// OneTime = 0, InCommand = 1, Always = 2.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.Command.ParameterValueSaveMode")]
    public enum ParameterValueSaveMode {
        
        OneTime,
        
        InCommand,
        
        Always,
    }
    
    /// <summary>
    /// Absolute = 0, so an unset value means absolute coordinates.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.Command.PointParameterCoordinates")]
    public enum PointParameterCoordinates {
        
        Absolute,
        
        Relative,
    }
}

namespace ObleTia.WelnoRex.Proxy.Geometry {
    
    
    /// <summary>
    /// Left = 0, Right = 1, On = 2, so default(PointSide) is Left, not On.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.Geometry.PointSide")]
    public enum PointSide {
        
        Left,
        
        Right,
        
        On,
    }
}

namespace ObleTia.WelnoRex.Proxy.UI {
    /// <summary>
    /// DropDown = 0, DropDownList = 1.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.UI.ComboBoxStyle")]
    public enum ComboBoxStyle {
        
        DropDown,
        
        DropDownList,
    }
    
    /// <summary>
    /// Image, Text and ImageAndText take 0 to 2, and the aliases below share those values.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.UI.ToolBarItemDisplayStyle")]
    public enum ToolBarItemDisplayStyle {
        
        Image,
        
        Text,
        
        ImageAndText,
        /// <summary>
        /// ImageOnly and NoText both equal Image (0), TextOnly equals Text (1), and TextAndImage
        /// and IconAndText equal ImageAndText (2).
        /// </summary>
        ImageOnly = Image,
        TextOnly = Text,
        TextAndImage = ImageAndText,
        NoText = Image,
        IconAndText = ImageAndText,
        /// <summary>
        /// Default = 3 is a value of its own, not an alias of any member above.
        /// </summary>
        Default = 3,
    }
    
    /// <summary>
    /// Unknown = 0 is the default; the implicit members run to ComboBox = 3.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.UI.ToolBarItemType")]
    public enum ToolBarItemType {
        
        Unknown,
        
        Separator,
        
        Button,
        
        ComboBox,
        /// <summary>
        /// CommandItem and ControlItem set 4 and 5 explicitly, the same numbers they would take
        /// implicitly after ComboBox.
        /// </summary>
        CommandItem = 4,
        ControlItem = 5,
    }
    
    /// <summary>
    /// Blue through PearlGray take 0 to 5 implicitly.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.UI.VisualStyle")]
    public enum VisualStyle {
        
        Blue,
        
        Black,
        
        Aqua,
        
        Silver,
        
        DJ,
        
        PearlGray,

        /// <summary>
        /// Scenic = 7 leaves 6 without a name, and the members after it continue from there:
        /// IronBlue 8, Blue2 9, Black2 10, Silver2 11.
        /// </summary>
        Scenic = 7,
        
        IronBlue,
        
        Blue2,
        
        Black2,
        
        Silver2,
    }
}
