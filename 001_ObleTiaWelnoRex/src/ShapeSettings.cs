// Add-in API types: members as the proxies of ObleTia.WelnoRex.LibraryProxy.v5 name them and
// RcLibraryClass implements and calls them.
using System;
using ObleTia.WelnoRex.Command;
using ObleTia.WelnoRex.Geometry;
using ObleTia.WelnoRex.UI;

namespace ObleTia.WelnoRex
{
    /// <summary>
    /// Abstract settings objects that hold appearance options which can be copied onto shapes or
    /// onto other settings objects. A base class provides the owning document, a style collection
    /// and two copy operations. Subclasses for point markers, leads, dimensions and text expose
    /// each option as an abstract read-write property, and host-side classes supply all storage.
    /// Many option names recur on the shape classes, such as FontHeight, ToleranceType or PostText1
    /// on DimensionShape. Values can therefore move from settings to a shape either through
    /// CopyToShape or one property at a time.
    /// </summary>
    public abstract class ShapeSettings
    {
        public abstract Document Document { get; }
        public abstract ShapeSettingsStyleCollection Styles { get; }
        /// <summary>
        /// The target is typed only as the Shape base, so any shape kind can be passed; the
        /// implementation decides which properties apply.
        /// </summary>
        public abstract void CopyToShape(Shape shape);
        /// <summary>
        /// Copies in the other direction from CopyToShape: this object's values go into another
        /// settings object, also typed only as the base.
        /// </summary>
        public abstract void CopyTo(ShapeSettings setting);
    }

    public abstract class ShapeSettingsStyleCollection
    {
        /// <summary>
        /// Only code inside this declaring class can invoke a field-like event, and this class has
        /// none. A derived class must therefore override the event with its own add and remove in
        /// order to raise it.
        /// </summary>
        public virtual event ShapeSettingsStyleEventHandler StyleChanged;
    }

    /// <summary>
    /// Adds no members, so only the base Document, Styles and copy operations are available.
    /// </summary>
    public abstract class PointMarkerSettings : ShapeSettings
    {
    }

    /// <summary>
    /// Lead options fall into an arrow group (type and size), a line group (color, linetype,
    /// linewidth) and a text group (font, color, placement, angle, underline).
    /// </summary>
    public abstract class LeadSettings : ShapeSettings
    {
        public abstract ArrowType ArrowType { get; set; }
        public abstract double ArrowSize { get; set; }
        public abstract ColorItem Color { get; set; }
        public abstract LinetypeItem Linetype { get; set; }
        public abstract LinewidthItem Linewidth { get; set; }
        public abstract string FontName { get; set; }
        public abstract bool UseTextColor { get; set; }
        public abstract ColorItem TextColor { get; set; }
        public abstract bool Bold { get; set; }
        public abstract double Slant { get; set; }
        public abstract double FontHeight { get; set; }
        public abstract double WidthScale { get; set; }
        public abstract double Spacing { get; set; }
        public abstract LeadTextVerticalPosition TextVerticalPosition { get; set; }
        public abstract double TextVerticalDistance { get; set; }
        public abstract double TextLastpointDistance { get; set; }
        /// <summary>
        /// TextAngleType picks Horizontal, Free or Parallel, and TextAngle is a separate double
        /// next to it.
        /// </summary>
        public abstract LeadTextAngleType TextAngleType { get; set; }
        public abstract double TextAngle { get; set; }
        public abstract bool TextUnderline { get; set; }
        public abstract double TextUnderlineExtension { get; set; }
    }

    /// <summary>
    /// Dimension options used across the dimension shape kinds, most of them as Start and End pairs
    /// and several typed with the dimension enums of this namespace.
    /// </summary>
    public abstract class DimensionSettings : ShapeSettings
    {
        public abstract bool ShowStartDimensionLine { get; set; }
        public abstract bool ShowEndDimensionLine { get; set; }
        public abstract ArrowType StartArrowType { get; set; }
        public abstract ArrowType EndArrowType { get; set; }
        public abstract double StartArrowSize { get; set; }
        public abstract double EndArrowSize { get; set; }
        public abstract DimensionArrowPosition ArrowPosition { get; set; }
        public abstract double StartOutsideLength { get; set; }
        public abstract double EndOutsideLength { get; set; }
        public abstract bool ExtendDimensionLine { get; set; }
        public abstract bool AlwaysDimensionLineInside { get; set; }
        /// <summary>
        /// The shape classes have StartProjectionLineOffset and EndProjectionLineOffset, while
        /// these settings have StartProjectionLineLength and EndProjectionLineLength.
        /// ProjectionLineMode chooses between the Offset and LineLength values.
        /// </summary>
        public abstract ProjectionLineMode ProjectionLineMode { get; set; }
        public abstract double StartProjectionLineLength { get; set; }
        public abstract double EndProjectionLineLength { get; set; }
        public abstract double StartProjectionLineExtension { get; set; }
        public abstract double EndProjectionLineExtension { get; set; }
        public abstract bool ShowStartProjectionLine { get; set; }
        public abstract bool ShowEndProjectionLine { get; set; }
        public abstract ArcDimensionProjectionLineRadialMode ArcDimensionProjectionLineRadialMode { get; set; }
        public abstract string FontName { get; set; }
        public abstract bool UseTextColor { get; set; }
        public abstract ColorItem TextColor { get; set; }
        public abstract bool Bold { get; set; }
        public abstract double Slant { get; set; }
        public abstract double FontHeight { get; set; }
        public abstract double WidthScale { get; set; }
        public abstract double Spacing { get; set; }
        public abstract LengthUnitFormatType LengthUnitFormatType { get; set; }
        public abstract double LengthScale { get; set; }
        /// <summary>
        /// LengthPrecision and AnglePrecision are ints while LengthRound is a double.
        /// DimensionShape exposes only a read-only Precision.
        /// </summary>
        public abstract int LengthPrecision { get; set; }
        public abstract double LengthRound { get; set; }
        public abstract AngleUnitFormatType AngleUnitFormatType { get; set; }
        public abstract int AnglePrecision { get; set; }
        public abstract bool ShowZero { get; set; }
        public abstract DimensionSeparateTextType SeparateText { get; set; }
        public abstract bool AddRPhi { get; set; }
        public abstract DimensionTextVerticalPosition DimensionTextVerticalPosition { get; set; }
        public abstract DimensionTextHorizontalPosition DimensionTextHorizontalPosition { get; set; }
        public abstract double DimensionTextDistance { get; set; }
        public abstract DimensionTextPositionAngleType DimensionTextAngleType { get; set; }
        public abstract double DimensionTextAngle { get; set; }
        public abstract bool DimensionTextFullWidth { get; set; }
        public abstract ArcSymbolPositionType ArcSymbolPositionType { get; set; }
        public abstract DimensionToleranceType ToleranceType { get; set; }
        /// <summary>
        /// Tolerance1 and Tolerance2 sit beside ToleranceAngle1 and ToleranceAngle2, and
        /// TolerancePrecision and ToleranceAnglePrecision are separate ints.
        /// </summary>
        public abstract double Tolerance1 { get; set; }
        public abstract double Tolerance2 { get; set; }
        public abstract double ToleranceAngle1 { get; set; }
        public abstract double ToleranceAngle2 { get; set; }
        public abstract bool ShowDimensionTextToleranceLimits { get; set; }
        public abstract int TolerancePrecision { get; set; }
        public abstract int ToleranceAnglePrecision { get; set; }
        public abstract bool ShowToleranceZero { get; set; }
        public abstract double ToleranceTextSizeRatio { get; set; }
        public abstract TextVerticalArrangeType ToleranceVerticalArrangeType { get; set; }
        public abstract TextHorizontalArrangeType ToleranceHorizontalArrangeType { get; set; }
        public abstract bool ToleranceAddParenthesis { get; set; }
        public abstract string PreText { get; set; }
        /// <summary>
        /// InsideTextType and PostTextType are DimensionTextStepType values (One or Two), each next
        /// to two text slots. The second inside slot is named InsideTex2, and DimensionShape uses
        /// the same name.
        /// </summary>
        public abstract DimensionTextStepType InsideTextType { get; set; }
        public abstract string InsideText1 { get; set; }
        public abstract string InsideTex2 { get; set; }
        public abstract double InsideTextSizeRatio { get; set; }
        public abstract TextVerticalArrangeType InsideTextVerticalArrangeType { get; set; }
        public abstract TextHorizontalArrangeType InsideTextHorizontalArrangeType { get; set; }
        public abstract DimensionTextStepType PostTextType { get; set; }
        public abstract string PostText1 { get; set; }
        public abstract string PostText2 { get; set; }
        public abstract double PostTextSizeRatio { get; set; }
        public abstract TextVerticalArrangeType PostTextVerticalArrangeType { get; set; }
        public abstract TextHorizontalArrangeType PostTextHorizontalArrangeType { get; set; }
        public abstract ColorItem Color { get; set; }
        public abstract LinetypeItem Linetype { get; set; }
        public abstract LinewidthItem Linewidth { get; set; }
        /// <summary>
        /// Projection lines have three Use flags, each paired with a value for color, linetype or
        /// linewidth. These sit alongside the dimension's own Color, Linetype and Linewidth.
        /// </summary>
        public abstract bool UseProjectionLineColor { get; set; }
        public abstract ColorItem ProjectionLineColor { get; set; }
        public abstract bool UseProjectionLineLinetype { get; set; }
        public abstract LinetypeItem ProjectionLineLinetype { get; set; }
        public abstract bool UseProjectionLineLinewidth { get; set; }
        public abstract LinewidthItem ProjectionLineLinewidth { get; set; }
        /// <summary>
        /// AutoArrowPosition and AutoDimensionTextHorizontalPosition are independent flags;
        /// NotSettledArrowPositionMode is a separate three-way choice.
        /// </summary>
        public abstract bool AutoArrowPosition { get; set; }
        public abstract bool AutoDimensionTextHorizontalPosition { get; set; }
        public abstract NotSettledArrowPositionMode NotSettledArrowPositionMode { get; set; }
    }

    /// <summary>
    /// The options match TextShape's formatting properties by name and type, plus FontName, which
    /// TextShape does not declare. Position, angle and layout size are not part of these settings.
    /// </summary>
    public abstract class TextSettings : ShapeSettings
    {
        public abstract string FontName { get; set; }
        public abstract ColorItem Color { get; set; }
        public abstract bool Bold { get; set; }
        public abstract double Slant { get; set; }
        public abstract bool DirectionVertical { get; set; }
        public abstract double FontHeight { get; set; }
        public abstract Alignment Alignment { get; set; }
        public abstract double WidthScale { get; set; }
        public abstract double Spacing { get; set; }
        public abstract double LineSpacing { get; set; }
        public abstract bool Outline { get; set; }
        public abstract bool VerticalReverse { get; set; }
        public abstract bool HorizontalReverse { get; set; }
    }
}
