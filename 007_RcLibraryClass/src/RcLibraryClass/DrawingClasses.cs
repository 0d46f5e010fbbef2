/*
 * Wraps a native drawing, named by a document and an integer id, as a managed Paper or Part
 * object. Most members first call EnsureObject, which looks the native drawing feature up by id
 * through the document. It throws ObjectDisposedException if the feature is missing or its native
 * type disagrees with drawingClassType. Most reads then go through the feature pointer, writes go
 * through the native document by id, and a zero result from a write becomes
 * InvalidOperationException. PaperClass and PartClass fix drawingClassType in their constructors,
 * and PaperClass adds sheet settings; shape, layout and grid objects are created on first use and
 * cached.
 */
using System;
using ObleTia.WelnoRex;

namespace RcLibraryClass
{
    partial class DrawingBase
    {
        /// <summary>
        /// DrawingBase asks its doc field on every call instead of keeping the pointer in a field;
        /// the method is virtual so a subclass can supply the document another way.
        /// </summary>
        public virtual unsafe Draw2dDocument* GetNativeDrawDocument()
        {
            return doc.GetNativeDrawDocument();
        }

        /// <summary>
        /// Writes the print rectangle through the document by drawing id; the two points go to the
        /// native call in the order given, with no sorting of corners here, and a zero result
        /// becomes InvalidOperationException.
        /// </summary>
        public override unsafe void SetPrintRange(ObleTia.WelnoRex.Geometry.Point2d point1, ObleTia.WelnoRex.Geometry.Point2d point2)
        {
            EnsureObject();
            ApiUtility.EnsureFiniteValue(point1);
            ApiUtility.EnsureFiniteValue(point2);
            if (Module1.SetDrawingPrintRange(GetNativeDrawDocument(), drawingId, point1.X, point1.Y, point2.X, point2.Y, 1) == 0)
            {
                throw new InvalidOperationException();
            }
        }
    }

    // The drawing members of DrawingBase over Paper and Part, one copy per API type.
    abstract partial class PaperBase : ObleTia.WelnoRex.Paper, IDrawingClassAdaptor
    {
        /// <summary>
        /// Owning document; the constructor does not check it, and every native lookup starts from
        /// it, so it needs to be non-null before any member is used.
        /// </summary>
        protected DocumentClass doc;

        /// <summary>
        /// Drawing key inside the document; the native feature pointer is looked up again from this
        /// id on each access instead of being stored.
        /// </summary>
        protected int drawingId;

        /// <summary>
        /// Not set by this constructor; the derived constructor assigns it, and EnsureObject
        /// compares it with the native drawing type and throws on mismatch.
        /// </summary>
        protected IDrawingClassAdaptor.DrawingClassType drawingClassType;

        /// <summary>
        /// This and the two caches below start null, are created on first access by their getters
        /// with this drawing as owner, and are then reused.
        /// </summary>
        protected LayoutCollectionClass layouts;

        protected ShapeCollectionClass shapes;

        protected GridSettingsClass gridSetting;

        /// <summary>
        /// Only stores its arguments; no native call happens here, so a bad id is noticed first by
        /// EnsureObject in a later member.
        /// </summary>
        public PaperBase(DocumentClass doc, int drawingId)
        {
            this.doc = doc;
            this.drawingId = drawingId;
        }

        public override unsafe ObleTia.WelnoRex.Document Document
        {
            get
            {
                // Even handing back the stored document requires the native drawing to still exist
                // and match this class.
                EnsureObject();
                return doc;
            }
        }

        public override unsafe ObleTia.WelnoRex.ShapeCollection Shapes
        {
            get
            {
                EnsureObject();
                // Created once; later reads return the same ShapeCollectionClass instance.
                if (this.shapes == null)
                {
                    this.shapes = new ShapeCollectionClass(this);
                }
                return this.shapes;
            }
        }

        public override unsafe ObleTia.WelnoRex.LayoutCollection Layouts
        {
            get
            {
                EnsureObject();
                if (layouts == null)
                {
                    layouts = new LayoutCollectionClass(this);
                }
                return layouts;
            }
        }

        public override unsafe int ID
        {
            get
            {
                EnsureObject();
                return drawingId;
            }
        }

        public override unsafe string Name
        {
            get
            {
                EnsureObject();
                // The name is read from the feature pointer and copied into a new managed string,
                // which new string(char*) reads up to the first null character.
                return new string(Module1.GetDrawingName(GetNativeDrawingFeature()));
            }
            set
            {
                EnsureObject();
                // Only null is rejected before the native call; empty or any other text goes on to
                // it.
                if (value == null)
                {
                    throw new ArgumentNullException();
                }
                // The string is pinned so its characters keep one address for the length of the
                // native call.
                fixed (char* name = value)
                {
                    if (Module1.SetDrawingName(GetNativeDrawDocument(), drawingId, name, 1) == 0)
                    {
                        throw new InvalidOperationException();
                    }
                }
            }
        }

        public override unsafe bool IsCurrent
        {
            get
            {
                EnsureObject();
                // True when the id the native document returns equals this drawing's id; with
                // drawingId 4, a returned 4 gives true and 7 gives false.
                return this.drawingId == RcAPI.Method.GetDrawingId(GetNativeDrawDocument());
            }
        }

        public override unsafe bool Editable
        {
            get
            {
                EnsureObject();
                // Any nonzero native flag reads as true, not just 1.
                return RcAPI.Method.GetDrawFlag(GetNativeDrawingFeature()) != 0;
            }
        }

        public override unsafe bool Visible
        {
            get
            {
                EnsureObject();
                return RcAPI.Method.IsShowFlag(GetNativeDrawingFeature()) != 0;
            }
        }

        public override unsafe bool Printable
        {
            get
            {
                EnsureObject();
                return RcAPI.Method.GetPrintableFlag(GetNativeDrawingFeature()) != 0;
            }
            set
            {
                EnsureObject();
                // The bool goes to the native side as 1 or 0; reads use the feature flag while
                // writes go through the document by id.
                if (Module1.SetDrawingPrintable(GetNativeDrawDocument(), drawingId, value ? 1 : 0, 1) == 0)
                {
                    throw new InvalidOperationException();
                }
            }
        }

        public override unsafe ObleTia.WelnoRex.ShapeState State
        {
            get
            {
                EnsureObject();
                // Modeling is the starting value, so a native state outside Normal, Selected and
                // Modeling also reads back as Modeling.
                ObleTia.WelnoRex.ShapeState result = ObleTia.WelnoRex.ShapeState.Modeling; ;
                DrawingFeatureState nativeDrawingFeatureState = RcAPI.Method.GetState(this.GetNativeDrawingFeature());
                switch (nativeDrawingFeatureState)
                {
                    case DrawingFeatureState.Normal:
                        result = ObleTia.WelnoRex.ShapeState.Normal;
                        break;
                    case DrawingFeatureState.Selected:
                        result = ObleTia.WelnoRex.ShapeState.Selected;
                        break;
                    case DrawingFeatureState.Modeling:
                        result = ObleTia.WelnoRex.ShapeState.Modeling;
                        break;
                }
                return result;
            }
            set
            {
                EnsureObject();
                // Every value but Normal and Selected, including Modeling and any undefined enum
                // number, is written as Modeling.
                DrawingFeatureState state = DrawingFeatureState.Modeling;
                switch (value)
                {
                    case ObleTia.WelnoRex.ShapeState.Normal:
                        state = DrawingFeatureState.Normal;
                        break;
                    case ObleTia.WelnoRex.ShapeState.Selected:
                        state = DrawingFeatureState.Selected;
                        break;
                }
                if (Module1.SetDrawingState(GetNativeDrawDocument(), drawingId, state, 1) == 0)
                {
                    throw new InvalidOperationException();
                }
            }
        }

        /// <summary>
        /// Auto-property kept only in this managed object: it runs no EnsureObject check and is
        /// neither read from nor written to the native drawing.
        /// </summary>
        public override unsafe ObleTia.WelnoRex.Geometry.Point2d UserOrigin { get; set; }

        /// <summary>
        /// Both corners share one reader; index 0 is asked for here and index 1 for the top-right.
        /// </summary>
        public override unsafe ObleTia.WelnoRex.Geometry.Point2d PrintRangeBottomLeft => GetPrintRangeCorner(0);

        public override unsafe ObleTia.WelnoRex.Geometry.Point2d PrintRangeTopRight => GetPrintRangeCorner(1);

        protected unsafe ObleTia.WelnoRex.Geometry.Point2d GetPrintRangeCorner(int corner)
        {
            EnsureObject();
            double x, y;
            // x and y are passed by address for the native call to fill; the pair then becomes a
            // new Point2d.
            Module1.GetDrawingPrintRange(GetNativeDrawingFeature(), corner, &x, &y);
            return new ObleTia.WelnoRex.Geometry.Point2d(x, y);
        }

        public override unsafe ObleTia.WelnoRex.GridSettings GridSettings
        {
            get
            {
                EnsureObject();
                if (gridSetting == null)
                {
                    gridSetting = new GridSettingsClass(this);
                }
                return this.gridSetting;
            }
        }

        /// <summary>
        /// Resolves the feature from the document by id on every call; EnsureObject treats a null
        /// result as a disposed drawing.
        /// </summary>
        public virtual unsafe DrawingFeatureBase* GetNativeDrawingFeature()
        {
            return RcAPI.Method.GetNativeDrawingFeature(GetNativeDrawDocument(), drawingId);
        }

        /// <summary>
        /// Passes only if the feature exists and its native type matches drawingClassType: Paper
        /// with Paper, Part with Part, DC2d with MasterDrawComponent. For example, a wrapper typed
        /// Paper whose id now yields a Part feature fails the Part case's test, breaks, and reaches
        /// the final throw.
        /// </summary>
        public virtual unsafe void EnsureObject()
        {
            DrawingFeatureBase* native = GetNativeDrawingFeature();
            if (native == null)
            {
                throw new ObjectDisposedException("");
            }
            DrawingType drawingType = RcAPI.Method.GetDrawingType(native);
            switch (drawingType)
            {
                case DrawingType.Paper:
                    {
                        if (drawingClassType == IDrawingClassAdaptor.DrawingClassType.Paper)
                        {
                            return;
                        }
                    }
                    break;
                case DrawingType.Part:
                    {
                        if (drawingClassType == IDrawingClassAdaptor.DrawingClassType.Part)
                        {
                            return;
                        }
                    }
                    break;
                case DrawingType.DC2d:
                    {
                        if (drawingClassType == IDrawingClassAdaptor.DrawingClassType.MasterDrawComponent)
                        {
                            return;
                        }
                    }
                    break;
            }
            // Reached on any type mismatch and on any native drawing type the switch does not
            // list.
            throw new ObjectDisposedException("");
        }
    
        /// <summary>
        /// Native reads reach this through GetNativeDrawingFeature, and native writes call it
        /// directly with drawingId.
        /// </summary>
        public virtual unsafe Draw2dDocument* GetNativeDrawDocument()
        {
            return doc.GetNativeDrawDocument();
        }

        public override unsafe void SetPrintRange(ObleTia.WelnoRex.Geometry.Point2d point1, ObleTia.WelnoRex.Geometry.Point2d point2)
        {
            // Existence is checked before the coordinates, so a disposed drawing raises
            // ObjectDisposedException even when a point holds NaN.
            EnsureObject();
            ApiUtility.EnsureFiniteValue(point1);
            ApiUtility.EnsureFiniteValue(point2);
            if (Module1.SetDrawingPrintRange(GetNativeDrawDocument(), drawingId, point1.X, point1.Y, point2.X, point2.Y, 1) == 0)
            {
                throw new InvalidOperationException();
            }
        }
    }

    abstract partial class PartBase : ObleTia.WelnoRex.Part, IDrawingClassAdaptor
    {
        /// <summary>
        /// Together with drawingId and drawingClassType this drives every native lookup, as in the
        /// paper wrapper.
        /// </summary>
        protected DocumentClass doc;

        protected int drawingId;

        /// <summary>
        /// PartClass sets this to Part; EnsureObject then accepts only a native Part drawing for
        /// this id.
        /// </summary>
        protected IDrawingClassAdaptor.DrawingClassType drawingClassType;

        /// <summary>
        /// Lazy caches filled by their getters on first access.
        /// </summary>
        protected LayoutCollectionClass layouts;

        protected ShapeCollectionClass shapes;

        protected GridSettingsClass gridSetting;

        /// <summary>
        /// Stores document and id only; validity is checked lazily by each member.
        /// </summary>
        public PartBase(DocumentClass doc, int drawingId)
        {
            this.doc = doc;
            this.drawingId = drawingId;
        }

        public override unsafe ObleTia.WelnoRex.Document Document
        {
            get
            {
                EnsureObject();
                return doc;
            }
        }

        public override unsafe ObleTia.WelnoRex.ShapeCollection Shapes
        {
            get
            {
                // The drawing must still exist before a shape collection is created or returned.
                EnsureObject();
                if (this.shapes == null)
                {
                    this.shapes = new ShapeCollectionClass(this);
                }
                return this.shapes;
            }
        }

        public override unsafe ObleTia.WelnoRex.LayoutCollection Layouts
        {
            get
            {
                EnsureObject();
                if (layouts == null)
                {
                    layouts = new LayoutCollectionClass(this);
                }
                return layouts;
            }
        }

        public override unsafe int ID
        {
            get
            {
                EnsureObject();
                return drawingId;
            }
        }

        public override unsafe string Name
        {
            get
            {
                EnsureObject();
                // The read side goes through the feature pointer, while the setter below renames
                // through the document by id.
                return new string(Module1.GetDrawingName(GetNativeDrawingFeature()));
            }
            set
            {
                EnsureObject();
                if (value == null)
                {
                    throw new ArgumentNullException();
                }
                fixed (char* name = value)
                {
                    // A zero native result is reported as InvalidOperationException.
                    if (Module1.SetDrawingName(GetNativeDrawDocument(), drawingId, name, 1) == 0)
                    {
                        throw new InvalidOperationException();
                    }
                }
            }
        }

        public override unsafe bool IsCurrent
        {
            get
            {
                EnsureObject();
                // Compares ids rather than object identity, so any wrapper for the same document
                // and id gives the same answer.
                return this.drawingId == RcAPI.Method.GetDrawingId(GetNativeDrawDocument());
            }
        }

        public override unsafe bool Editable
        {
            get
            {
                EnsureObject();
                return RcAPI.Method.GetDrawFlag(GetNativeDrawingFeature()) != 0;
            }
        }

        public override unsafe bool Visible
        {
            get
            {
                EnsureObject();
                return RcAPI.Method.IsShowFlag(GetNativeDrawingFeature()) != 0;
            }
        }

        public override unsafe bool Printable
        {
            get
            {
                EnsureObject();
                return RcAPI.Method.GetPrintableFlag(GetNativeDrawingFeature()) != 0;
            }
            set
            {
                EnsureObject();
                if (Module1.SetDrawingPrintable(GetNativeDrawDocument(), drawingId, value ? 1 : 0, 1) == 0)
                {
                    throw new InvalidOperationException();
                }
            }
        }

        public override unsafe ObleTia.WelnoRex.ShapeState State
        {
            get
            {
                EnsureObject();
                // Unlisted native states fall back to Modeling.
                ObleTia.WelnoRex.ShapeState result = ObleTia.WelnoRex.ShapeState.Modeling; ;
                DrawingFeatureState nativeDrawingFeatureState = RcAPI.Method.GetState(this.GetNativeDrawingFeature());
                switch (nativeDrawingFeatureState)
                {
                    case DrawingFeatureState.Normal:
                        result = ObleTia.WelnoRex.ShapeState.Normal;
                        break;
                    case DrawingFeatureState.Selected:
                        result = ObleTia.WelnoRex.ShapeState.Selected;
                        break;
                    case DrawingFeatureState.Modeling:
                        result = ObleTia.WelnoRex.ShapeState.Modeling;
                        break;
                }
                return result;
            }
            set
            {
                EnsureObject();
                // Modeling is the default written value for everything except Normal and Selected.
                DrawingFeatureState state = DrawingFeatureState.Modeling;
                switch (value)
                {
                    case ObleTia.WelnoRex.ShapeState.Normal:
                        state = DrawingFeatureState.Normal;
                        break;
                    case ObleTia.WelnoRex.ShapeState.Selected:
                        state = DrawingFeatureState.Selected;
                        break;
                }
                if (Module1.SetDrawingState(GetNativeDrawDocument(), drawingId, state, 1) == 0)
                {
                    throw new InvalidOperationException();
                }
            }
        }

        /// <summary>
        /// Managed-only value with no native backing and no existence check.
        /// </summary>
        public override unsafe ObleTia.WelnoRex.Geometry.Point2d UserOrigin { get; set; }

        public override unsafe ObleTia.WelnoRex.Geometry.Point2d PrintRangeBottomLeft => GetPrintRangeCorner(0);

        public override unsafe ObleTia.WelnoRex.Geometry.Point2d PrintRangeTopRight => GetPrintRangeCorner(1);

        /// <summary>
        /// Corner 0 backs PrintRangeBottomLeft and 1 backs PrintRangeTopRight.
        /// </summary>
        protected unsafe ObleTia.WelnoRex.Geometry.Point2d GetPrintRangeCorner(int corner)
        {
            EnsureObject();
            double x, y;
            Module1.GetDrawingPrintRange(GetNativeDrawingFeature(), corner, &x, &y);
            return new ObleTia.WelnoRex.Geometry.Point2d(x, y);
        }

        public override unsafe ObleTia.WelnoRex.GridSettings GridSettings
        {
            get
            {
                EnsureObject();
                if (gridSetting == null)
                {
                    gridSetting = new GridSettingsClass(this);
                }
                return this.gridSetting;
            }
        }

        public virtual unsafe DrawingFeatureBase* GetNativeDrawingFeature()
        {
            return RcAPI.Method.GetNativeDrawingFeature(GetNativeDrawDocument(), drawingId);
        }

        /// <summary>
        /// The same three-way type match as the paper wrapper; a null feature or a mismatch ends in
        /// ObjectDisposedException with an empty name.
        /// </summary>
        public virtual unsafe void EnsureObject()
        {
            DrawingFeatureBase* native = GetNativeDrawingFeature();
            if (native == null)
            {
                throw new ObjectDisposedException("");
            }
            DrawingType drawingType = RcAPI.Method.GetDrawingType(native);
            switch (drawingType)
            {
                case DrawingType.Paper:
                    {
                        if (drawingClassType == IDrawingClassAdaptor.DrawingClassType.Paper)
                        {
                            return;
                        }
                    }
                    break;
                case DrawingType.Part:
                    {
                        if (drawingClassType == IDrawingClassAdaptor.DrawingClassType.Part)
                        {
                            return;
                        }
                    }
                    break;
                // DC2d drawings pass only for a wrapper typed MasterDrawComponent, which neither
                // PaperClass nor PartClass sets.
                case DrawingType.DC2d:
                    {
                        if (drawingClassType == IDrawingClassAdaptor.DrawingClassType.MasterDrawComponent)
                        {
                            return;
                        }
                    }
                    break;
            }
            throw new ObjectDisposedException("");
        }
    
        /// <summary>
        /// Virtual, so an override changes where both reads and writes of this class find the
        /// native document.
        /// </summary>
        public virtual unsafe Draw2dDocument* GetNativeDrawDocument()
        {
            return doc.GetNativeDrawDocument();
        }

        public override unsafe void SetPrintRange(ObleTia.WelnoRex.Geometry.Point2d point1, ObleTia.WelnoRex.Geometry.Point2d point2)
        {
            EnsureObject();
            ApiUtility.EnsureFiniteValue(point1);
            // Both points are validated before the single native write.
            ApiUtility.EnsureFiniteValue(point2);
            if (Module1.SetDrawingPrintRange(GetNativeDrawDocument(), drawingId, point1.X, point1.Y, point2.X, point2.Y, 1) == 0)
            {
                throw new InvalidOperationException();
            }
        }
    }

    /// <summary>
    /// Paper drawing; the sheet settings are read from the native paper feature and changed through
    /// the document.
    /// </summary>
    internal class PaperClass : PaperBase
    {
        /// <summary>
        /// Runs after the base constructor and sets the class type to Paper, so EnsureObject
        /// accepts this object only while its id names a native Paper drawing.
        /// </summary>
        public PaperClass(DocumentClass doc, int drawingId) : base(doc, drawingId)
        {
            this.drawingClassType = IDrawingClassAdaptor.DrawingClassType.Paper;
        }

        public override unsafe PaperType PaperType
        {
            get
            {
                EnsureObject();
                // The cast to Paper2dFeature* follows EnsureObject, so it is made only after the
                // native type was confirmed as Paper.
                return Module1.GetPaperType((Paper2dFeature*)GetNativeDrawingFeature());
            }
            set
            {
                EnsureObject();
                // Paper settings are written through the document by drawing id, and a zero result
                // becomes InvalidOperationException.
                if (Module1.SetPaperType(GetNativeDrawDocument(), drawingId, value, 1) == 0)
                {
                    throw new InvalidOperationException();
                }
            }
        }

        public override unsafe bool Landscape
        {
            get
            {
                EnsureObject();
                // A nonzero native value reads as landscape.
                return Module1.IsPaperLandscape((Paper2dFeature*)GetNativeDrawingFeature()) != 0;
            }
            set
            {
                EnsureObject();
                if (Module1.SetPaperLandscape(GetNativeDrawDocument(), drawingId, value ? 1 : 0, 1) == 0)
                {
                    throw new InvalidOperationException();
                }
            }
        }

        public override unsafe double PaperHeight
        {
            get
            {
                EnsureObject();
                return Module1.GetPaperPaperHeight((Paper2dFeature*)GetNativeDrawingFeature());
            }
            set
            {
                EnsureObject();
                ApiUtility.EnsureFiniteValue(value);
                // Heights must be strictly positive: 0.0 or -2.5 throws ArgumentException. NaN
                // compares false with <= 0.0, so this test alone would not reject it.
                if (value <= 0.0)
                {
                    throw new ArgumentException();
                }
                if (Module1.SetPaperPaperHeight(GetNativeDrawDocument(), drawingId, value, 1) == 0)
                {
                    throw new InvalidOperationException();
                }
            }
        }

        public override unsafe double PaperWidth
        {
            get
            {
                EnsureObject();
                return Module1.GetPaperPaperWidth((Paper2dFeature*)GetNativeDrawingFeature());
            }
            set
            {
                EnsureObject();
                ApiUtility.EnsureFiniteValue(value);
                // Same rule as the height: a width of 0.0 or below is refused before the native
                // call.
                if (value <= 0.0)
                {
                    throw new ArgumentException();
                }
                if (Module1.SetPaperPaperWidth(GetNativeDrawDocument(), drawingId, value, 1) == 0)
                {
                    throw new InvalidOperationException();
                }
            }
        }

        public override unsafe double PrintScale
        {
            get
            {
                EnsureObject();
                return Module1.GetPaperPrintScale((Paper2dFeature*)GetNativeDrawingFeature());
            }
            set
            {
                EnsureObject();
                // The scale must also be finite and above zero; for example 0.5 passes on to the
                // native setter while 0.0 throws ArgumentException.
                ApiUtility.EnsureFiniteValue(value);
                if (value <= 0.0)
                {
                    throw new ArgumentException();
                }
                if (Module1.SetPaperPrintScale(GetNativeDrawDocument(), drawingId, value, 1) == 0)
                {
                    throw new InvalidOperationException();
                }
            }
        }

    }

    /// <summary>
    /// Part drawing; it adds nothing to the drawing members.
    /// </summary>
    internal class PartClass : PartBase
    {
        /// <summary>
        /// Sets the class type to Part, so this wrapper stays valid only while its id names a
        /// native Part drawing.
        /// </summary>
        public PartClass(DocumentClass doc, int drawingId) : base(doc, drawingId)
        {
            this.drawingClassType = IDrawingClassAdaptor.DrawingClassType.Part;
        }
    }
}
