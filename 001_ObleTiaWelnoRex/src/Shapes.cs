// Add-in API types: members as the proxies of ObleTia.WelnoRex.LibraryProxy.v5 name them and
// RcLibraryClass implements and calls them.
using System;
using System.Collections;
using ObleTia.WelnoRex.Command;
using ObleTia.WelnoRex.Geometry;
using ObleTia.WelnoRex.UI;

namespace ObleTia.WelnoRex
{
    /// <summary>
    /// Abstract shape model of the add-in API. A Shape base carries identity, ownership and
    /// transform operations, and BasicShape adds parametric curves. Typed subclasses cover lines,
    /// arcs, text, images, hatches and dimensions. ShapeCollection creates, walks and removes
    /// shapes. Every member is abstract or virtual, so all state and behaviour come from host-side
    /// subclasses. ShapeCollection exposes its GetNextShape walk as a read-only IList through
    /// ListSupport, so list-style access works but every positional lookup restarts from the first
    /// shape.
    /// </summary>
    public abstract class Shape : IDisposable
    {
        /// <summary>
        /// Dispose is abstract, so each host subclass defines what releasing a shape means. The
        /// ListSupport indexer and enumerator hand out shapes without disposing them.
        /// </summary>
        public abstract void Dispose();
        /// <summary>
        /// RecordID and Number are two separate int identifiers. Neither is a position in
        /// ShapeCollection, whose indexer counts GetNextShape steps instead.
        /// </summary>
        public abstract int RecordID { get; }
        public abstract int Number { get; }
        public abstract ShapeAttributeCollection Attributes { get; }
        public abstract Document Document { get; }
        public abstract Drawing Drawing { get; }
        /// <summary>
        /// Layer gives the layer object and LayerID an int for it; both are read-only, so no layer
        /// change is offered at this level.
        /// </summary>
        public abstract Layer Layer { get; }
        public abstract int LayerID { get; }
        public abstract bool IsTemporary { get; }
        /// <summary>
        /// Move takes a pair of points rather than a vector. Rotate and Scale each take a base
        /// point first, and Scale has separate X and Y factors, so the two axes can be scaled
        /// differently.
        /// </summary>
        public abstract void Move(Point2d point1, Point2d point2);
        public abstract void Rotate(Point2d point, double angle);
        public abstract void Scale(Point2d point, double scaleX, double scaleY);
        /// <summary>
        /// Copy and Clone both return the Shape base type, so callers cast to the subclass they
        /// expect.
        /// </summary>
        public abstract Shape Copy();
        /// <summary>
        /// Delete is called on the shape itself, while ShapeCollection.Remove takes the shape as an
        /// argument; both exist.
        /// </summary>
        public abstract void Delete();
        public abstract Shape Clone();
    }

    public abstract class BasicShape : Shape
    {
        public abstract ColorItem Color { get; set; }
        public abstract LinetypeItem Linetype { get; set; }
        public abstract LinewidthItem Linewidth { get; set; }
        /// <summary>
        /// ColorNumber, LinetypeNumber and LinewidthNumber are read-write int counterparts of the
        /// item-typed Color, Linetype and Linewidth above.
        /// </summary>
        public abstract int ColorNumber { get; set; }
        public abstract int LinetypeNumber { get; set; }
        public abstract int LinewidthNumber { get; set; }
        /// <summary>
        /// StartParameter and EndParameter are read-only values next to GetPointAtParameter, which
        /// maps a parameter to a Point2d. IsPeriodic and Period are also read-only.
        /// </summary>
        public abstract double StartParameter { get; }
        public abstract double EndParameter { get; }
        public abstract bool IsPeriodic { get; }
        public abstract double Period { get; }
        public abstract Point2d GetPointAtParameter(double parameter);
    }

    /// <summary>
    /// EllipseShape, EllipseArcShape, DrawGroupShape, HatchShape and AngularDimensionShape add no
    /// members, so they are used through their base class members only.
    /// </summary>
    public abstract class EllipseShape : BasicShape
    {
    }

    public abstract class EllipseArcShape : BasicShape
    {
    }

    public abstract class DrawGroupShape : Shape
    {
    }

    /// <summary>
    /// DrawGroupShapeItemCollection and HatchInnerRegionShapeCollection declare no members and
    /// implement no collection interface.
    /// </summary>
    public abstract class DrawGroupShapeItemCollection
    {
    }

    /// <summary>
    /// IList is implemented explicitly, so list members are reachable only through an IList,
    /// ICollection or IEnumerable reference. The public surface is the typed Add methods,
    /// GetNextShape and Remove.
    /// </summary>
    public abstract class ShapeCollection : IList
    {
        /// <summary>
        /// Count drives every ListSupport loop and the indexer's bounds check. It must therefore
        /// agree with the number of shapes GetNextShape can reach, or the list view steps past the
        /// last shape.
        /// </summary>
        public abstract int Count { get; }
        /// <summary>
        /// ListSupport reaches index i in i + 1 calls, starting from null and feeding back each
        /// result. This method therefore fixes the order of the IList view.
        /// </summary>
        public abstract Shape GetNextShape(Shape shape);
        /// <summary>
        /// These are virtual field-like events, so as declared only this class could raise them. A
        /// host subclass overrides them in order to fire them.
        /// </summary>
        public virtual event ShapeEventHandler ShapeAdded;
        public virtual event ShapeEventHandler ShapeChanged;
        public virtual event ShapeEventHandler ShapeDeleting;
        /// <summary>
        /// Each Add method returns its concrete subclass, so the specific properties can be set on
        /// the result without a cast.
        /// </summary>
        public abstract LineShape AddLine(Point2d startPoint, Point2d endPoint);
        public abstract PolylineShape AddPolyline(Point2d[] points);
        public abstract CircleShape AddCircle(Point2d center, double radius);
        public abstract ArcShape AddArc(Point2d center, double radius, double startAngle, double endAngle);
        public abstract EllipseShape AddEllipse(Point2d center, double majorRadius, double minorRadius, double angle);
        public abstract EllipseArcShape AddEllipseArc(Point2d center, double majorRadius, double minorRadius, double angle, double startAngle, double endAngle);
        public abstract InfiniteLineShape AddInfiniteLine(Point2d point, double angle);
        public abstract HalfInfiniteLineShape AddHalfInfiniteLine(Point2d point, double angle);
        /// <summary>
        /// AddBSplineCurve takes a close flag, whereas AddPolyline has none and PolylineShape only
        /// reports IsClosed.
        /// </summary>
        public abstract BSplineCurveShape AddBSplineCurve(Point2d[] points, bool close);
        public abstract PointMarkerShape AddPointMarker(Point2d point);
        public abstract BalloonShape AddBalloon(string text, Point2d[] points);
        public abstract LeadShape AddLead(string text, Point2d[] points);
        public abstract TextShape AddText(string text, Point2d point, double angle);
        public abstract LinearDimensionShape AddLinearDimension(Point2d startPoint, Point2d endPoint, double projectionLineLength, bool horizontal);
        /// <summary>
        /// Unlike AddLinearDimension, this has no horizontal flag. It returns
        /// ParallelDimensionShape, a subclass of LinearDimensionShape.
        /// </summary>
        public abstract ParallelDimensionShape AddParallelDimension(Point2d startPoint, Point2d endPoint, double projectionLineLength);
        public abstract RadiusDimensionShape AddRadiusDimension(Point2d startPoint, Point2d endPoint);
        public abstract DiameterDimensionShape AddDiameterDimension(Point2d startPoint, Point2d endPoint);
        public abstract AngularDimensionShape AddAngularDimension(Point2d centerPoint, Point2d startPoint, Point2d endPoint, double radius);
        public abstract ArcDimensionShape AddArcDimension(Point2d centerPoint, double radius, double startAngle, double endAngle, double projectionLength);
        /// <summary>
        /// AddDrawGroup and AddDrawComponent both take an emptyLayer flag. AddDrawGroup receives
        /// its members as an array of base Shapes.
        /// </summary>
        public abstract DrawGroupShape AddDrawGroup(Shape[] shapes, bool emptyLayer);
        public abstract DrawComponentShape AddDrawComponent(MasterDrawComponent master, Point2d point, double scaleX, double scaleY, double angle, bool emptyLayer);
        public abstract ImageShape AddImage(string filename, Point2d point, Alignment alignment, double width, double height, double angle);
        /// <summary>
        /// Only outer boundary shapes are passed, and HatchShape declares no members to read them
        /// back.
        /// </summary>
        public abstract HatchShape AddHatch(Shape[] outerShapes);
        public abstract ToleranceShape AddTolerance(string text, Point2d point);
        /// <summary>
        /// Add(Shape) is the typed way in; the explicit IList.Add(object) below throws instead of
        /// forwarding to it.
        /// </summary>
        public abstract Shape Add(Shape shape);
        /// <summary>
        /// filters is a ShapeTypeFilters mask, for example ShapeTypeFilters.Line |
        /// ShapeTypeFilters.Circle (2 | 8 = 10). The IList view always uses the unfiltered
        /// overload.
        /// </summary>
        public abstract Shape GetNextShape(Shape shape, ShapeTypeFilters filters);
        /// <summary>
        /// Remove(Shape) is the typed removal; IList.Remove and IList.RemoveAt below throw.
        /// </summary>
        public abstract void Remove(Shape shape);
        /// <summary>
        /// IsFixedSize and IsReadOnly report true because every IList mutator below throws
        /// NotSupportedException. The typed Add and Remove methods are not affected.
        /// </summary>
        bool IList.IsFixedSize => true;
        bool IList.IsReadOnly => true;
        /// <summary>
        /// Each read walks from the first shape. For example, list[2] calls GetNextShape three
        /// times, and reading all n items by index costs n(n+1)/2 calls, which is 6 for n = 3. An
        /// index outside 0..Count-1 throws ArgumentOutOfRangeException before any call, and setting
        /// always throws.
        /// </summary>
        object IList.this[int index] { get => ListSupport.GetNext(this, index); set => throw new NotSupportedException(); }
        int IList.Add(object value) => throw new NotSupportedException();
        void IList.Clear() => throw new NotSupportedException();
        /// <summary>
        /// Contains and IndexOf compare each item with object.Equals through the indexer, so one
        /// search can cost up to n(n+1)/2 GetNextShape calls. A value that is not present gives
        /// false or -1 only after the full scan.
        /// </summary>
        bool IList.Contains(object value) => ListSupport.IndexOf(this, value) >= 0;
        int IList.IndexOf(object value) => ListSupport.IndexOf(this, value);
        void IList.Insert(int index, object value) => throw new NotSupportedException();
        void IList.Remove(object value) => throw new NotSupportedException();
        void IList.RemoveAt(int index) => throw new NotSupportedException();
        /// <summary>
        /// The collection is not synchronized, and SyncRoot is the collection itself, so all code
        /// locking on SyncRoot shares one lock.
        /// </summary>
        bool ICollection.IsSynchronized => false;
        object ICollection.SyncRoot => this;
        /// <summary>
        /// Item i is written to array[index + i] via Array.SetValue. If the array lacks Count slots
        /// from index on, SetValue throws partway, with the earlier slots already written.
        /// </summary>
        void ICollection.CopyTo(Array array, int index) => ListSupport.CopyTo(this, array, index);
        /// <summary>
        /// The enumerator rereads Count on every step and fetches each item by index. Changes made
        /// during a foreach therefore show up in the walk rather than raising an exception.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator() => ListSupport.GetEnumerator(this);
    }

    /// <summary>
    /// InfiniteLineShape and HalfInfiniteLineShape have the same two members, matching the point
    /// and angle arguments of AddInfiniteLine and AddHalfInfiniteLine.
    /// </summary>
    public abstract class InfiniteLineShape : BasicShape
    {
        public abstract Point2d Point { get; set; }
        public abstract double Angle { get; set; }
    }

    public abstract class HalfInfiniteLineShape : BasicShape
    {
        public abstract Point2d Point { get; set; }
        public abstract double Angle { get; set; }
    }

    /// <summary>
    /// TextShape derives directly from Shape, not BasicShape, so it has no Linetype, Linewidth or
    /// parameter members.
    /// </summary>
    public abstract class TextShape : Shape
    {
        public abstract Point2d Point { get; set; }
        /// <summary>
        /// LayoutWidth and LayoutHeight are read-only, unlike the formatting properties that
        /// follow.
        /// </summary>
        public abstract double LayoutWidth { get; }
        public abstract double LayoutHeight { get; }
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
        public abstract int ColorNumber { get; set; }
        public abstract double Angle { get; set; }
    }

    /// <summary>
    /// Every ImageShape property is read-only. Point, Alignment, Width, Height and Angle match the
    /// arguments of AddImage, and Brightness and Contrast are floats rather than doubles.
    /// </summary>
    public abstract class ImageShape : Shape
    {
        public abstract Point2d Point { get; }
        public abstract Alignment Alignment { get; }
        public abstract double Width { get; }
        public abstract double Height { get; }
        public abstract double Angle { get; }
        public abstract float Brightness { get; }
        public abstract float Contrast { get; }
    }

    public abstract class CircleShape : BasicShape
    {
        /// <summary>
        /// Center is read-only on circles and arcs, while Radius and Diameter can both be set.
        /// </summary>
        public abstract Point2d Center { get; }
        public abstract double Radius { get; set; }
        public abstract double Diameter { get; set; }
        public abstract double Area { get; }
    }

    public abstract class ArcShape : BasicShape
    {
        public abstract Point2d Center { get; }
        public abstract double Radius { get; set; }
        public abstract double Diameter { get; set; }
        public abstract double StartAngle { get; set; }
        public abstract double EndAngle { get; set; }
        public abstract bool CounterClockwise { get; }
    }

    public abstract class HatchShape : Shape
    {
    }

    public abstract class HatchInnerRegionShapeCollection
    {
    }

    /// <summary>
    /// This collection has a direct indexer, unlike the walk behind ShapeCollection. It declares no
    /// GetEnumerator, so foreach does not compile on it; loop from 0 to Count - 1 instead.
    /// </summary>
    public abstract class RegionShapeItemCollection
    {
        public abstract int Count { get; }
        public abstract Shape this[int index] { get; }
    }

    /// <summary>
    /// Options shared by all dimension kinds; subclasses add geometry, arrow and unit members.
    /// </summary>
    public abstract class DimensionShape : Shape
    {
        public abstract ColorItem Color { get; set; }
        public abstract LinetypeItem Linetype { get; set; }
        public abstract LinewidthItem Linewidth { get; set; }
        public abstract string DimentionText { get; set; }
        /// <summary>
        /// AutoDimensionText, DimensionTextPositionFreeMode and DimentionTextPoint are read-only,
        /// while DimentionText is writable.
        /// </summary>
        public abstract bool AutoDimensionText { get; }
        public abstract DimensionTextPositionFreeMode DimensionTextPositionFreeMode { get; }
        public abstract Point2d DimentionTextPoint { get; }
        public abstract bool ExtendDimensionLine { get; set; }
        public abstract bool AlwaysDimensionLineInside { get; set; }
        public abstract string FontName { get; set; }
        public abstract bool UseTextColor { get; set; }
        public abstract ColorItem TextColor { get; set; }
        public abstract bool Bold { get; set; }
        public abstract double Slant { get; set; }
        public abstract double FontHeight { get; set; }
        public abstract double WidthScale { get; set; }
        public abstract double Spacing { get; set; }
        /// <summary>
        /// Precision is read-only here, while DimensionSettings exposes LengthPrecision and
        /// AnglePrecision as settable.
        /// </summary>
        public abstract int Precision { get; }
        public abstract bool ShowZero { get; set; }
        public abstract DimensionTextVerticalPosition DimensionTextVerticalPosition { get; set; }
        public abstract DimensionTextHorizontalPosition DimensionTextHorizontalPosition { get; set; }
        public abstract double DimensionTextDistance { get; set; }
        public abstract DimensionTextPositionAngleType DimensionTextAngleType { get; set; }
        public abstract double DimensionTextAngle { get; set; }
        public abstract bool DimensionTextFullWidth { get; set; }
        public abstract DimensionToleranceType ToleranceType { get; set; }
        public abstract double Tolerance1 { get; set; }
        public abstract double Tolerance2 { get; set; }
        public abstract bool ShowDimensionTextToleranceLimits { get; set; }
        public abstract int TolerancePrecision { get; set; }
        public abstract bool ShowToleranceZero { get; set; }
        public abstract double ToleranceTextSizeRatio { get; set; }
        public abstract TextVerticalArrangeType ToleranceVerticalArrangeType { get; set; }
        public abstract TextHorizontalArrangeType ToleranceHorizontalArrangeType { get; set; }
        public abstract bool ToleranceAddParenthesis { get; set; }
        public abstract string PreText { get; set; }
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
        public abstract bool AutoArrowPosition { get; set; }
        public abstract NotSettledArrowPositionMode NotSettledArrowPositionMode { get; set; }
        /// <summary>
        /// Int counterparts of the item-typed Color, Linetype, Linewidth and TextColor members.
        /// </summary>
        public abstract int ColorNumber { get; set; }
        public abstract int LinetypeNumber { get; set; }
        public abstract int LinewidthNumber { get; set; }
        public abstract int TextColorNumber { get; set; }
    }

    public abstract class LinearDimensionShape : DimensionShape
    {
        public abstract Point2d StartPoint { get; set; }
        public abstract Point2d EndPoint { get; set; }
        public abstract double ProjectionLineLength { get; set; }
        public abstract double ProjectionAngle { get; set; }
        public abstract double DimensionAngle { get; set; }
        public abstract bool ShowStartDimensionLine { get; set; }
        public abstract bool ShowEndDimensionLine { get; set; }
        public abstract ArrowType StartArrowType { get; set; }
        public abstract ArrowType EndArrowType { get; set; }
        public abstract double StartArrowSize { get; set; }
        public abstract double EndArrowSize { get; set; }
        public abstract DimensionArrowPosition ArrowPosition { get; set; }
        public abstract double StartOutsideLength { get; set; }
        public abstract double EndOutsideLength { get; set; }
        public abstract ProjectionLineMode ProjectionLineMode { get; set; }
        /// <summary>
        /// Each side has an Offset and an Extension value of its own, next to ProjectionLineMode.
        /// </summary>
        public abstract double StartProjectionLineOffset { get; set; }
        public abstract double EndProjectionLineOffset { get; set; }
        public abstract double StartProjectionLineExtension { get; set; }
        public abstract double EndProjectionLineExtension { get; set; }
        public abstract bool ShowStartProjectionLine { get; set; }
        public abstract bool ShowEndProjectionLine { get; set; }
        public abstract LengthUnitFormatType LengthUnitFormatType { get; set; }
        public abstract double LengthScale { get; set; }
        public abstract double LengthRound { get; set; }
        public abstract DimensionSeparateTextType SeparateText { get; set; }
        public abstract bool UseProjectionLineColor { get; set; }
        public abstract ColorItem ProjectionLineColor { get; set; }
        public abstract bool UseProjectionLineLinetype { get; set; }
        public abstract LinetypeItem ProjectionLineLinetype { get; set; }
        public abstract bool UseProjectionLineLinewidth { get; set; }
        public abstract LinewidthItem ProjectionLineLinewidth { get; set; }
        /// <summary>
        /// Int counterparts of the ProjectionLine color, linetype and linewidth items above.
        /// </summary>
        public abstract int ProjectionLineColorNumber { get; set; }
        public abstract int ProjectionLineLinetypeNumber { get; set; }
        public abstract int ProjectionLineLinewidthNumber { get; set; }
    }

    /// <summary>
    /// Adds nothing, so an is LinearDimensionShape test also matches parallel dimensions. Test for
    /// this subclass first when the two must be told apart.
    /// </summary>
    public abstract class ParallelDimensionShape : LinearDimensionShape
    {
    }

    /// <summary>
    /// RadiusDimensionShape has start-side arrow and line members only, while
    /// DiameterDimensionShape has both start and end members.
    /// </summary>
    public abstract class RadiusDimensionShape : DimensionShape
    {
        public abstract Point2d StartPoint { get; set; }
        public abstract Point2d EndPoint { get; set; }
        public abstract bool ShowStartDimensionLine { get; set; }
        public abstract ArrowType StartArrowType { get; set; }
        public abstract double StartArrowSize { get; set; }
        public abstract double StartOutsideLength { get; set; }
        public abstract LengthUnitFormatType LengthUnitFormatType { get; set; }
        public abstract double LengthScale { get; set; }
        public abstract double LengthRound { get; set; }
        public abstract DimensionSeparateTextType SeparateText { get; set; }
        public abstract bool AddRPhi { get; set; }
    }

    public abstract class DiameterDimensionShape : DimensionShape
    {
        public abstract Point2d StartPoint { get; set; }
        public abstract Point2d EndPoint { get; set; }
        public abstract bool ShowStartDimensionLine { get; set; }
        public abstract bool ShowEndDimensionLine { get; set; }
        public abstract ArrowType StartArrowType { get; set; }
        public abstract ArrowType EndArrowType { get; set; }
        public abstract double StartArrowSize { get; set; }
        public abstract double EndArrowSize { get; set; }
        public abstract double StartOutsideLength { get; set; }
        public abstract double EndOutsideLength { get; set; }
        public abstract LengthUnitFormatType LengthUnitFormatType { get; set; }
        public abstract double LengthScale { get; set; }
        public abstract double LengthRound { get; set; }
        public abstract DimensionSeparateTextType SeparateText { get; set; }
        public abstract bool AddRPhi { get; set; }
    }

    public abstract class AngularDimensionShape : DimensionShape
    {
    }

    /// <summary>
    /// CenterPoint, Radius and the two angles match the values AddArcDimension takes. The
    /// projection line members follow the same layout as LinearDimensionShape.
    /// </summary>
    public abstract class ArcDimensionShape : DimensionShape
    {
        public abstract Point2d CenterPoint { get; set; }
        public abstract double Radius { get; set; }
        public abstract double StartAngle { get; set; }
        public abstract double EndAngle { get; set; }
        public abstract double ProjectionLineLength { get; set; }
        public abstract bool ShowStartDimensionLine { get; set; }
        public abstract bool ShowEndDimensionLine { get; set; }
        public abstract ArrowType StartArrowType { get; set; }
        public abstract ArrowType EndArrowType { get; set; }
        public abstract double StartArrowSize { get; set; }
        public abstract double EndArrowSize { get; set; }
        public abstract DimensionArrowPosition ArrowPosition { get; set; }
        public abstract double StartOutsideLength { get; set; }
        public abstract double EndOutsideLength { get; set; }
        public abstract ProjectionLineMode ProjectionLineMode { get; set; }
        public abstract double StartProjectionLineOffset { get; set; }
        public abstract double EndProjectionLineOffset { get; set; }
        public abstract double StartProjectionLineExtension { get; set; }
        public abstract double EndProjectionLineExtension { get; set; }
        public abstract bool ShowStartProjectionLine { get; set; }
        public abstract bool ShowEndProjectionLine { get; set; }
        public abstract ArcDimensionProjectionLineRadialMode ArcDimensionProjectionLineRadialMode { get; set; }
        public abstract LengthUnitFormatType LengthUnitFormatType { get; set; }
        public abstract double LengthScale { get; set; }
        public abstract double LengthRound { get; set; }
        public abstract DimensionSeparateTextType SeparateText { get; set; }
        public abstract ArcSymbolPositionType ArcSymbolPositionType { get; set; }
        public abstract bool UseProjectionLineColor { get; set; }
        public abstract ColorItem ProjectionLineColor { get; set; }
        public abstract bool UseProjectionLineLinetype { get; set; }
        public abstract LinetypeItem ProjectionLineLinetype { get; set; }
        public abstract bool UseProjectionLineLinewidth { get; set; }
        public abstract LinewidthItem ProjectionLineLinewidth { get; set; }
        public abstract int ProjectionLineColorNumber { get; set; }
        public abstract int ProjectionLineLinetypeNumber { get; set; }
        public abstract int ProjectionLineLinewidthNumber { get; set; }
    }

    /// <summary>
    /// ToleranceShape derives from DimensionShape but is placed by a single Point. Its text is
    /// addressed as cells within MaxRowCount by MaxColumnCount.
    /// </summary>
    public abstract class ToleranceShape : DimensionShape
    {
        public abstract Point2d Point { get; set; }
        public abstract string Text { get; set; }
        public abstract int MaxRowCount { get; }
        public abstract int MaxColumnCount { get; }
        public abstract string GetCellText(int row, int column);
        public abstract void SetCellText(int row, int column, string text);
        /// <summary>
        /// TrySetText reports failure by returning false, whereas the Text setter has no return
        /// value to report one.
        /// </summary>
        public abstract bool TrySetText(string text);
    }

    public abstract class LineShape : BasicShape
    {
        public abstract Point2d StartPoint { get; set; }
        public abstract Point2d EndPoint { get; set; }
        /// <summary>
        /// Length is read-only, so only StartPoint and EndPoint change it.
        /// </summary>
        public abstract double Length { get; }
    }

    public abstract class PolylineShape : BasicShape
    {
        /// <summary>
        /// Points is read and set as a whole array; PointCount and IsClosed are read-only.
        /// </summary>
        public abstract Point2d[] Points { get; set; }
        public abstract int PointCount { get; }
        public abstract double Length { get; }
        public abstract bool IsClosed { get; }
    }
}
