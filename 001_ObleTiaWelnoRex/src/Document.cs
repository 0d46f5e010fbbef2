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
    /// Abstract document model. A Document holds its drawings (papers, parts and master-component
    /// editing drawings), the layer tree, numbered color, linewidth and linetype tables, the
    /// per-kind shape settings and style tables, and the selection. Many collections implement the
    /// non-generic IList only so they can be read. Their explicit IList members forward reads to
    /// the typed indexer and route Contains, IndexOf, CopyTo and enumeration through ListSupport,
    /// while IList mutators throw NotSupportedException except where a public member of matching
    /// signature takes their place. Lookups by number go in two steps: an IndexOf… method maps the
    /// number to a position, and the indexer maps that position to the item.
    /// </summary>
    public abstract class LinetypeItemCollection
    {
        public abstract LinetypeItem this[int index] { get; }
        public abstract int Count { get; }
        public abstract LinetypeItem LayerLinetype { get; }
        public abstract Document Document { get; }
        public abstract int IndexOfLinetypeNumber(int linetypeNumber);
        /// <summary>
        /// A field-like event declared in a base class can only be raised from inside that class,
        /// and no member here raises it; a subclass that must raise the event has to override it
        /// with its own storage. The same holds for every virtual event in this file.
        /// </summary>
        public virtual event LinetypesChangedEventHandler LinetypesChanged;
        public abstract void RemoveAt(int index);
        /// <summary>
        /// Worked example: if IndexOfLinetypeNumber(7) returns 2, the result is this[2]. What
        /// happens for an unknown number depends wholly on what IndexOfLinetypeNumber returns and
        /// how the indexer treats that value; nothing is checked here.
        /// </summary>
        public virtual LinetypeItem GetLinetypeByNumber(int linetypeNumber)
        {
            return this[IndexOfLinetypeNumber(linetypeNumber)];
        }
    }

    /// <summary>
    /// Holds the document's selection and mutates it. The single and array overloads each come with
    /// and without Layout arguments, and a SelectionCombineMode is passed along with every
    /// selection call.
    /// </summary>
    public abstract class SelectionManager
    {
        public abstract SelectedShapeCollection SelectedShapes { get; }
        public abstract Document Document { get; }
        public abstract void SelectShape(Shape shape, SelectionCombineMode mode);
        public abstract void SelectShape(Shape shape, Layout layout, SelectionCombineMode mode);
        public abstract void SelectShapes(Shape[] shape, SelectionCombineMode mode);
        public abstract void SelectShapes(Shape[] shape, Layout[] layout, SelectionCombineMode mode);
        public abstract void SelectAll();
        public abstract void ClearSelection();
        public abstract void ClearSelection(Shape shape);
        public abstract void ClearSelection(Shape[] shape);
        public virtual event SelectionChangedEventHandler SelectionChanged;
    }

    /// <summary>
    /// Immutable pair of a shape and a layout. Both properties are get-only auto-properties
    /// assigned once in the constructor, which checks neither argument, so a null for either is
    /// kept as given.
    /// </summary>
    public class SelectedShape
    {
        public SelectedShape(Shape shape, Layout layout)
        {
            Shape = shape;
            Layout = layout;
        }

        public Shape Shape { get; }
        public Layout Layout { get; }
    }

    /// <summary>
    /// Read-only list view of the selection. IsReadOnly and IsFixedSize report true, and every
    /// IList mutator, including the indexer's setter, throws NotSupportedException. Reads go to the
    /// abstract indexer, while Contains, IndexOf, CopyTo and enumeration go through ListSupport.
    /// </summary>
    public abstract class SelectedShapeCollection : IList, ICollection, IEnumerable
    {
        public abstract SelectedShape this[int index] { get; }
        public abstract int Count { get; }
        public abstract bool Contains(Shape shape);
        bool IList.IsFixedSize => true;
        bool IList.IsReadOnly => true;
        /// <summary>
        /// The getter returns the typed SelectedShape from the abstract indexer as object; the
        /// setter always throws, so IList callers cannot replace entries.
        /// </summary>
        object IList.this[int index] { get => this[index]; set => throw new NotSupportedException(); }
        int IList.Add(object value) => throw new NotSupportedException();
        void IList.Clear() => throw new NotSupportedException();
        /// <summary>
        /// True exactly when ListSupport.IndexOf gives a non-negative position, so IList.Contains
        /// and IList.IndexOf always agree. It takes an object and is separate from the public
        /// Contains(Shape), which is abstract and tests a Shape.
        /// </summary>
        bool IList.Contains(object value) => ListSupport.IndexOf(this, value) >= 0;
        int IList.IndexOf(object value) => ListSupport.IndexOf(this, value);
        void IList.Insert(int index, object value) => throw new NotSupportedException();
        void IList.Remove(object value) => throw new NotSupportedException();
        void IList.RemoveAt(int index) => throw new NotSupportedException();
        bool ICollection.IsSynchronized => false;
        /// <summary>
        /// SyncRoot is the collection itself and IsSynchronized is false, so code that locks on
        /// SyncRoot locks this instance and gets no thread safety from the collection.
        /// </summary>
        object ICollection.SyncRoot => this;
        void ICollection.CopyTo(Array array, int index) => ListSupport.CopyTo(this, array, index);
        IEnumerator IEnumerable.GetEnumerator() => ListSupport.GetEnumerator(this);
    }

    /// <summary>
    /// A document's drawings, reachable by position, by name and by ID, with PaperCount and
    /// PartCount kept as separate counts beside Count.
    /// </summary>
    public abstract class DrawingCollection : IList, ICollection, IEnumerable
    {
        public abstract Drawing this[int index] { get; }
        public abstract Drawing this[string name] { get; }
        public abstract int Count { get; }
        public abstract int PaperCount { get; }
        public abstract int PartCount { get; }
        public abstract Drawing GetDrawingByID(int id);
        public abstract Paper AddPaper(string name);
        public abstract Part AddPart(string name);
        public virtual event DrawingEventHandler DrawingAdded;
        public virtual event DrawingChangedEventHandler DrawingChanged;
        public virtual event DrawingDeletingEventHandler DrawingDeleting;
        public virtual event CurrentDrawingChangedEventHandler CurrentDrawingChanged;
        public abstract int IndexOfName(string name);
        public abstract int IndexOfID(int id);
        public abstract int IndexOf(Drawing drawing);
        public abstract void Remove(Drawing drawing);
        /// <summary>
        /// This public RemoveAt(int) has the signature of IList.RemoveAt and so also implements it.
        /// Unlike the other IList mutators here, a removal through IList therefore reaches the
        /// implementation instead of throwing, even though IsReadOnly reports true.
        /// </summary>
        public abstract void RemoveAt(int index);
        bool IList.IsFixedSize => true;
        bool IList.IsReadOnly => true;
        object IList.this[int index] { get => this[index]; set => throw new NotSupportedException(); }
        int IList.Add(object value) => throw new NotSupportedException();
        void IList.Clear() => throw new NotSupportedException();
        bool IList.Contains(object value) => ListSupport.IndexOf(this, value) >= 0;
        int IList.IndexOf(object value) => ListSupport.IndexOf(this, value);
        void IList.Insert(int index, object value) => throw new NotSupportedException();
        void IList.Remove(object value) => throw new NotSupportedException();
        bool ICollection.IsSynchronized => false;
        object ICollection.SyncRoot => this;
        void ICollection.CopyTo(Array array, int index) => ListSupport.CopyTo(this, array, index);
        IEnumerator IEnumerable.GetEnumerator() => ListSupport.GetEnumerator(this);
    }

    /// <summary>
    /// Base of Paper, Part and EditingMasterDrawComponent. ID and Name are separate keys, matching
    /// DrawingCollection's IndexOfID and IndexOfName.
    /// </summary>
    public abstract class Drawing
    {
        public abstract string Name { get; set; }
        public abstract int ID { get; }
        public abstract bool Editable { get; }
        public abstract bool Visible { get; }
        public abstract bool Printable { get; set; }
        public abstract ShapeState State { get; set; }
        public abstract bool IsCurrent { get; }
        public abstract Document Document { get; }
        public abstract LayoutCollection Layouts { get; }
        public abstract ShapeCollection Shapes { get; }
        public abstract Point2d UserOrigin { get; set; }
        public abstract Point2d PrintRangeBottomLeft { get; }
        public abstract Point2d PrintRangeTopRight { get; }
        public abstract GridSettings GridSettings { get; }
        /// <summary>
        /// The print range is read through two corner getters but written only through
        /// SetPrintRange with two plain points, so both corners change in one call.
        /// </summary>
        public abstract void SetPrintRange(Point2d point1, Point2d point2);
    }

    public abstract class Paper : Drawing
    {
        public abstract PaperType PaperType { get; set; }
        public abstract bool Landscape { get; set; }
        public abstract double PaperHeight { get; set; }
        public abstract double PaperWidth { get; set; }
        /// <summary>
        /// Paper size is held both as a PaperType and as explicit height and width, with
        /// orientation and print scale beside them; all are writable.
        /// </summary>
        public abstract double PrintScale { get; set; }
    }

    public abstract class Part : Drawing
    {
    }

    public abstract class EditingMasterDrawComponent : Drawing
    {
        public abstract MasterDrawComponent MasterDrawComponent { get; }
    }

    public abstract class LinewidthItem
    {
        public abstract int Number { get; }
        public abstract bool IsSystemLinewidth { get; }
        public abstract bool IsLayerLinewidth { get; }
        public abstract double Width { get; set; }
        public abstract Document Document { get; }
    }

    public abstract class LinewidthItemCollection
    {
        public abstract LinewidthItem this[int index] { get; }
        public abstract int Count { get; }
        public abstract LinewidthItem LayerLinewidth { get; }
        public abstract Document Document { get; }
        public abstract int IndexOfLinewidthNumber(int linewidthNumber);
        public virtual event LinewidthsChangedEventHandler LinewidthsChanged;
        /// <summary>
        /// Same two-step lookup as GetLinetypeByNumber: IndexOfLinewidthNumber maps the number to a
        /// position, then the indexer maps that position to the item.
        /// </summary>
        public virtual LinewidthItem GetLinewidthByNumber(int linewidthNumber)
        {
            return this[IndexOfLinewidthNumber(linewidthNumber)];
        }
    }

    /// <summary>
    /// IList extends ICollection and IEnumerable, so listing IList alone is enough for the explicit
    /// ICollection and IEnumerable members below. No public RemoveAt is declared, so every IList
    /// mutator here throws.
    /// </summary>
    public abstract class DocumentCollection : IList
    {
        public abstract Document this[int index] { get; }
        public abstract Document this[string name] { get; }
        public abstract int Count { get; }
        public abstract Document Add(string fileName);
        public abstract Document Open(string fileName);
        public virtual event DocumentBeforeSaveEventHandler DocumentBeforeSave;
        public virtual event DocumentEventHandler DocumentAfterSave;
        public abstract int IndexOf(Document doc);
        bool IList.IsFixedSize => true;
        bool IList.IsReadOnly => true;
        object IList.this[int index] { get => this[index]; set => throw new NotSupportedException(); }
        int IList.Add(object value) => throw new NotSupportedException();
        void IList.Clear() => throw new NotSupportedException();
        bool IList.Contains(object value) => ListSupport.IndexOf(this, value) >= 0;
        int IList.IndexOf(object value) => ListSupport.IndexOf(this, value);
        void IList.Insert(int index, object value) => throw new NotSupportedException();
        void IList.Remove(object value) => throw new NotSupportedException();
        void IList.RemoveAt(int index) => throw new NotSupportedException();
        bool ICollection.IsSynchronized => false;
        object ICollection.SyncRoot => this;
        void ICollection.CopyTo(Array array, int index) => ListSupport.CopyTo(this, array, index);
        IEnumerator IEnumerable.GetEnumerator() => ListSupport.GetEnumerator(this);
    }

    /// <summary>
    /// Root of one open file; everything an add-in edits hangs off these getters. Each shape kind
    /// comes as a trio: the current settings object, a ShapeSettingsStyleCollection of styles, and
    /// a settable Current…StyleName string.
    /// </summary>
    public abstract class Document
    {
        public abstract string Name { get; }
        public abstract string FullName { get; }
        public abstract DrawingCollection Drawings { get; }
        public abstract Drawing CurrentDrawing { get; set; }
        public abstract Layout CurrentLayout { get; set; }
        public abstract LayerTable LayerTable { get; }
        public abstract ColorItemCollection Colors { get; }
        public abstract LinewidthItemCollection Linewidths { get; }
        public abstract LinetypeItemCollection Linetypes { get; }
        public abstract MasterDrawComponentCollection MasterDrawComponents { get; }
        public abstract CustomHatchCollection CustomHatchs { get; }
        public abstract BasicShapeSettings BasicShapeSettings { get; }
        public abstract PointMarkerSettings PointMarkerSettings { get; }
        public abstract TextSettings TextSettings { get; }
        public abstract BalloonSettings BalloonSettings { get; }
        public abstract LeadSettings LeadSettings { get; }
        public abstract DimensionSettings DimensionSettings { get; }
        public abstract HatchSettings HatchSettings { get; }
        public abstract ShapeSettingsStyleCollection BasicShapeSettingsStyles { get; }
        public abstract ShapeSettingsStyleCollection PointMarkerSettingsStyles { get; }
        public abstract ShapeSettingsStyleCollection TextSettingsStyles { get; }
        public abstract ShapeSettingsStyleCollection LeadSettingsStyles { get; }
        public abstract ShapeSettingsStyleCollection BalloonSettingsStyles { get; }
        public abstract ShapeSettingsStyleCollection DimensionSettingsStyles { get; }
        public abstract ShapeSettingsStyleCollection HatchSettingsStyles { get; }
        public abstract string CurrentBasicShapeStyleName { get; set; }
        public abstract string CurrentPointMarkerStyleName { get; set; }
        public abstract string CurrentTextStyleName { get; set; }
        public abstract string CurrentLeadStyleName { get; set; }
        public abstract string CurrentBalloonStyleName { get; set; }
        public abstract string CurrentDimensionStyleName { get; set; }
        public abstract string CurrentHatchStyleName { get; set; }
        public abstract PrintSettings PrintSettings { get; }
        public abstract SelectionManager SelectionManager { get; }
        public abstract UndoManager UndoManager { get; }
        public abstract SummaryInfo SummaryInfo { get; }
        /// <summary>
        /// Linewidth and linetype display modes are kept separately for papers and for parts.
        /// </summary>
        public abstract LineDisplayMode PaperLinewidthDisplayMode { get; set; }
        public abstract LineDisplayMode PaperLinetypeDisplayMode { get; set; }
        public abstract LineDisplayMode PartLinewidthDisplayMode { get; set; }
        public abstract LineDisplayMode PartLinetypeDisplayMode { get; set; }
        public abstract LineCapMode LineCapMode { get; set; }
        public abstract LineJoinMode LineJoinMode { get; set; }
        public abstract LengthUnitFormatType LengthUnitFormatType { get; set; }
        public abstract int LengthPrecision { get; set; }
        public abstract AngleUnitFormatType AngleUnitFormatType { get; set; }
        public abstract int AnglePrecision { get; set; }
        public abstract LinetypeScalingMode LinetypeScalingMode { get; set; }
        public abstract double LinetypeScaleFactor { get; set; }
        public abstract FileFormat FileFormat { get; }
        /// <summary>
        /// Shapes can be fetched by number or by ID, but RemoveShape's parameter is named id, so
        /// pass it the ID key and not the number.
        /// </summary>
        public abstract Shape GetShapeByNumber(int number);
        public abstract void RemoveShape(int id);
        public abstract Shape GetShapeByID(int id);
        public virtual event ShapeSettingsEventHandler ShapeSettingsChanged;
    }

    public abstract class ColorItem
    {
        /// <summary>
        /// Named constant for color number 0; GetColorByNumber(LayerColorNumber) passes 0 to
        /// IndexOfColorNumber like any other number.
        /// </summary>
        public const int LayerColorNumber = 0;
        public abstract int Number { get; }
        public abstract bool IsSystemColor { get; }
        public abstract bool IsLayerColor { get; }
        public abstract Document Document { get; }
        /// <summary>
        /// The color is written only as a whole through RGB, while R, G and B are get-only, so
        /// changing one channel means writing a new RGB value.
        /// </summary>
        public abstract int RGB { get; set; }
        public abstract byte R { get; }
        public abstract byte G { get; }
        public abstract byte B { get; }
    }

    /// <summary>
    /// IList is implemented entirely explicitly here, because this class declares no public Clear
    /// or RemoveAt; every mutator called through IList throws.
    /// </summary>
    public abstract class ColorItemCollection : IList
    {
        public abstract ColorItem LayerColor { get; }
        public abstract Document Document { get; }
        public abstract ColorItem this[int index] { get; }
        public abstract int Count { get; }
        /// <summary>
        /// Worked example: GetColorByNumber(3) returns this[IndexOfColorNumber(3)], so if that
        /// index is 5, the item at position 5 comes back. An unmatched number is not handled here
        /// and depends on the implementation's IndexOfColorNumber and indexer.
        /// </summary>
        public virtual ColorItem GetColorByNumber(int colorNumber)
        {
            return this[IndexOfColorNumber(colorNumber)];
        }
        public abstract int IndexOfColorNumber(int colorNumber);
        public virtual event ColorsChangedEventHandler ColorsChanged;
        bool IList.IsFixedSize => true;
        bool IList.IsReadOnly => true;
        object IList.this[int index] { get => this[index]; set => throw new NotSupportedException(); }
        int IList.Add(object value) => throw new NotSupportedException();
        void IList.Clear() => throw new NotSupportedException();
        bool IList.Contains(object value) => ListSupport.IndexOf(this, value) >= 0;
        int IList.IndexOf(object value) => ListSupport.IndexOf(this, value);
        void IList.Insert(int index, object value) => throw new NotSupportedException();
        void IList.Remove(object value) => throw new NotSupportedException();
        void IList.RemoveAt(int index) => throw new NotSupportedException();
        bool ICollection.IsSynchronized => false;
        object ICollection.SyncRoot => this;
        void ICollection.CopyTo(Array array, int index) => ListSupport.CopyTo(this, array, index);
        IEnumerator IEnumerable.GetEnumerator() => ListSupport.GetEnumerator(this);
    }

    /// <summary>
    /// Scale is exposed both as ScaleX and ScaleY and as a numerator and denominator per axis, with
    /// EnableScaleY as a separate switch.
    /// </summary>
    public abstract class Layout
    {
        public abstract int ID { get; }
        public abstract string Name { get; set; }
        public abstract int Index { get; set; }
        public abstract Document Document { get; }
        public abstract Point2d Origin { get; set; }
        public abstract double ScaleX { get; set; }
        public abstract double ScaleY { get; set; }
        public abstract double ScaleXDenominator { get; set; }
        public abstract double ScaleXNumerator { get; set; }
        public abstract double ScaleYDenominator { get; set; }
        public abstract double ScaleYNumerator { get; set; }
        public abstract bool EnableScaleY { get; set; }
        public abstract double Angle { get; set; }
        public abstract Drawing Drawing { get; }
        public abstract Drawing ParentDrawing { get; }
        public abstract bool IsCurrent { get; }
        public abstract RegionShape Region { get; set; }
        /// <summary>
        /// The transforms come in world-to-local and local-to-world directions, each for one point,
        /// a point array, one shape and a shape array. The shape forms return a Shape, so use the
        /// returned value rather than assuming the argument was changed.
        /// </summary>
        public abstract Point2d TransformPointWorldToLocal(Point2d point);
        public abstract Point2d TransformPointLocalToWorld(Point2d point);
        public abstract Point2d[] TransformPointsWorldToLocal(Point2d[] points);
        public abstract Point2d[] TransformPointsLocalToWorld(Point2d[] points);
        public abstract Shape TransformShapeWorldToLocal(Shape shape);
        public abstract Shape TransformShapeLocalToWorld(Shape shape);
        public abstract Shape[] TransformShapesWorldToLocal(Shape[] shapes);
        public abstract Shape[] TransformShapesLocalToWorld(Shape[] shapes);
    }

    public abstract class LayoutCollection : IList, ICollection, IEnumerable
    {
        public abstract Drawing Drawing { get; }
        public abstract Layout this[int index] { get; }
        public abstract Layout this[string name] { get; }
        public abstract int Count { get; }
        public abstract Layout Add(string name, Drawing drawing);
        public virtual event LayoutEventHandler LayoutAdded;
        public virtual event LayoutChangedEventHandler LayoutChanged;
        public virtual event LayoutDeletingEventHandler LayoutDeleting;
        public abstract int IndexOfName(string name);
        public abstract int IndexOfID(int id);
        public abstract int IndexOf(Layout layout);
        public abstract void Remove(Layout layout);
        /// <summary>
        /// As in DrawingCollection, this public RemoveAt(int) also implements IList.RemoveAt, so a
        /// removal through IList reaches the implementation instead of throwing.
        /// </summary>
        public abstract void RemoveAt(int index);
        bool IList.IsFixedSize => true;
        bool IList.IsReadOnly => true;
        object IList.this[int index] { get => this[index]; set => throw new NotSupportedException(); }
        int IList.Add(object value) => throw new NotSupportedException();
        void IList.Clear() => throw new NotSupportedException();
        bool IList.Contains(object value) => ListSupport.IndexOf(this, value) >= 0;
        int IList.IndexOf(object value) => ListSupport.IndexOf(this, value);
        void IList.Insert(int index, object value) => throw new NotSupportedException();
        void IList.Remove(object value) => throw new NotSupportedException();
        bool ICollection.IsSynchronized => false;
        object ICollection.SyncRoot => this;
        void ICollection.CopyTo(Array array, int index) => ListSupport.CopyTo(this, array, index);
        IEnumerator IEnumerable.GetEnumerator() => ListSupport.GetEnumerator(this);
    }

    /// <summary>
    /// Implements no list interface and declares no GetEnumerator, so foreach cannot walk it; loop
    /// from 0 to Count - 1 through the indexer instead.
    /// </summary>
    public abstract class MasterDrawComponentCollection
    {
        public abstract MasterDrawComponent this[int index] { get; }
        public abstract int Count { get; }
        public abstract void Remove(MasterDrawComponent master);
        public abstract void RemoveAt(int index);
        public abstract int IndexOf(MasterDrawComponent master);
        public abstract int IndexOfID(int id);
        public virtual event MasterDrawComponentEventHandler MasterDrawComponentChanged;
        public virtual event MasterDrawComponentDeletingEventHandler MasterDrawComponentDeleting;
    }

    public abstract class MasterDrawComponentShapeItemCollection
    {
        public abstract int Count { get; }
        public abstract Shape this[int index] { get; }
        /// <summary>
        /// Each overload takes the shape to continue from; one also takes a ShapeTypeFilters value.
        /// </summary>
        public abstract Shape GetNextShape(Shape shape, ShapeTypeFilters filters);
        public abstract Shape GetNextShape(Shape shape);
    }

    /// <summary>
    /// Read-only through both its own API and IList: it has no public add or remove, and every
    /// IList mutator throws.
    /// </summary>
    public abstract class CustomHatchCollection : IList, ICollection, IEnumerable
    {
        public abstract Document Document { get; }
        public abstract int IndexOfName(string name);
        public abstract int IndexOf(CustomHatch hatch);
        public abstract CustomHatch this[int index] { get; }
        public abstract CustomHatch this[string name] { get; }
        public abstract int Count { get; }
        bool IList.IsFixedSize => true;
        bool IList.IsReadOnly => true;
        object IList.this[int index] { get => this[index]; set => throw new NotSupportedException(); }
        int IList.Add(object value) => throw new NotSupportedException();
        void IList.Clear() => throw new NotSupportedException();
        bool IList.Contains(object value) => ListSupport.IndexOf(this, value) >= 0;
        int IList.IndexOf(object value) => ListSupport.IndexOf(this, value);
        void IList.Insert(int index, object value) => throw new NotSupportedException();
        void IList.Remove(object value) => throw new NotSupportedException();
        void IList.RemoveAt(int index) => throw new NotSupportedException();
        bool ICollection.IsSynchronized => false;
        object ICollection.SyncRoot => this;
        void ICollection.CopyTo(Array array, int index) => ListSupport.CopyTo(this, array, index);
        IEnumerator IEnumerable.GetEnumerator() => ListSupport.GetEnumerator(this);
    }

    /// <summary>
    /// Here the public Clear() and RemoveAt(int) match IList.Clear and IList.RemoveAt, so those two
    /// interface calls reach the implementation. Add, Insert, Remove and the indexer setter still
    /// throw through IList, and IsReadOnly and IsFixedSize still report true.
    /// </summary>
    public abstract class ShapeAttributeCollection : IList, ICollection, IEnumerable
    {
        public abstract Document Document { get; }
        public abstract ShapeAttribute this[int index] { get; }
        public abstract ShapeAttribute this[string name] { get; }
        public abstract int Count { get; }
        /// <summary>
        /// Attributes are pairs of name and value strings, addressable by position or by name.
        /// </summary>
        public abstract ShapeAttribute Add(string name, string value);
        public abstract void Clear();
        public abstract int IndexOfName(string name);
        public abstract int IndexOf(ShapeAttribute attribute);
        public abstract void Remove(ShapeAttribute attribute);
        public abstract void RemoveAt(int index);
        bool IList.IsFixedSize => true;
        bool IList.IsReadOnly => true;
        object IList.this[int index] { get => this[index]; set => throw new NotSupportedException(); }
        int IList.Add(object value) => throw new NotSupportedException();
        bool IList.Contains(object value) => ListSupport.IndexOf(this, value) >= 0;
        int IList.IndexOf(object value) => ListSupport.IndexOf(this, value);
        void IList.Insert(int index, object value) => throw new NotSupportedException();
        void IList.Remove(object value) => throw new NotSupportedException();
        bool ICollection.IsSynchronized => false;
        object ICollection.SyncRoot => this;
        void ICollection.CopyTo(Array array, int index) => ListSupport.CopyTo(this, array, index);
        IEnumerator IEnumerable.GetEnumerator() => ListSupport.GetEnumerator(this);
    }

    /// <summary>
    /// Layers form a tree starting at RootLayer. EmptyLayer has its own getter, and GetLayerByID
    /// finds a layer by its integer ID.
    /// </summary>
    public abstract class LayerTable
    {
        public abstract Layer RootLayer { get; }
        public abstract Layer CurrentLayer { get; set; }
        public abstract Layer EmptyLayer { get; }
        public abstract Layer GetLayerByID(int id);
        public virtual event CurrentLayerChangedEventHandler CurrentLayerChanged;
        public virtual event LayerEventHandler LayerAdded;
        public virtual event LayerChangedEventHandler LayerChanged;
        public virtual event LayerDeletingEventHandler LayerDeleting;
    }

    public abstract class Layer
    {
        /// <summary>
        /// Named constant for layer ID 0; compare a layer's ID against it rather than against a
        /// bare literal.
        /// </summary>
        public const int EmptyLayerID = 0;
        public abstract int ID { get; }
        public abstract string Name { get; set; }
        public abstract bool IsEmpty { get; }
        public abstract bool IsGroup { get; }
        public abstract bool IsCurrent { get; }
        public abstract ColorItem Color { get; set; }
        public abstract LinetypeItem Linetype { get; set; }
        public abstract LinewidthItem Linewidth { get; set; }
        public abstract int DisplayOrder { get; }
        public abstract bool Editable { get; }
        public abstract bool Visible { get; }
        public abstract bool Printable { get; set; }
        /// <summary>
        /// Visible and Editable have no setter here, while Hide, Printable and State do.
        /// </summary>
        public abstract bool Hide { get; set; }
        public abstract ShapeState State { get; set; }
        public abstract LayerCollection ChildLayers { get; }
        /// <summary>
        /// Upward link of the layer tree, the counterpart of ChildLayers.
        /// </summary>
        public abstract Layer ParetLayer { get; }
        public abstract Document Document { get; }
    }

    /// <summary>
    /// Declares no members, so ChildLayers can be held but not walked through this type.
    /// </summary>
    public abstract class LayerCollection
    {
    }
}
