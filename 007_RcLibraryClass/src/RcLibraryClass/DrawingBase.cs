/*
 * Wraps one drawing of a document, identified by the owning DocumentClass and a drawing ID, and
 * reads or writes its properties on the native drawing feature through RcAPI and Module1. Every
 * property except the auto-properties first calls EnsureObject. That method looks the native
 * feature up again by ID and checks its drawing type against drawingClassType, so the wrapper
 * throws ObjectDisposedException once its drawing is gone or has a type that doesn't fit. The
 * shape, layout and grid-settings wrappers are created on first access and then reused by this
 * object.
 */
using System;

namespace RcLibraryClass
{
    abstract partial class DrawingBase : ObleTia.WelnoRex.EditingMasterDrawComponent, IDrawingClassAdaptor
    {
        protected DocumentClass doc;

        protected int drawingId;

        /// <summary>
        /// Not set by this base class: a subclass assigns it in its constructor, as
        /// EditingMasterDrawComponentClass does with MasterDrawComponent, and EnsureObject compares
        /// it with the native drawing type.
        /// </summary>
        protected IDrawingClassAdaptor.DrawingClassType drawingClassType;

        protected LayoutCollectionClass layouts;

        protected ShapeCollectionClass shapes;

        protected GridSettingsClass gridSetting;

        /// <summary>
        /// Only stores the owner and ID, with no native lookup here, so an ID with no drawing
        /// behind it shows up later, when a property calls EnsureObject.
        /// </summary>
        public DrawingBase(DocumentClass doc, int drawingId)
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

        /// <summary>
        /// Auto-property held only in this wrapper: no native read or write and no EnsureObject
        /// check, unlike the properties around it.
        /// </summary>
        public override unsafe string Name { get; set; }

        public override unsafe bool IsCurrent
        {
            get
            {
                EnsureObject();
                // The drawing counts as current when its ID equals the drawing ID the native draw
                // document itself reports.
                return this.drawingId == RcAPI.Method.GetDrawingId(GetNativeDrawDocument());
            }
        }

        public override unsafe bool Editable
        {
            get
            {
                EnsureObject();
                // The native flags are ints, and any nonzero value reads as true, here and in
                // Visible and Printable.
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
                // The write goes through the document and drawing ID rather than the feature
                // pointer, and a 0 result from the native call becomes InvalidOperationException.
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
                // Starts at Modeling, so a native state outside the three mapped cases also reads
                // as Modeling.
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
                // The reverse of the mapping above; Modeling is the state a drawing is edited in.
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
                // As with Printable, a 0 return from the native setter is reported as
                // InvalidOperationException.
                if (Module1.SetDrawingState(GetNativeDrawDocument(), drawingId, state, 1) == 0)
                {
                    throw new InvalidOperationException();
                }
            }
        }

        /// <summary>
        /// Like Name, these points are kept in the wrapper only and are never read from or written
        /// to the native drawing.
        /// </summary>
        public override unsafe ObleTia.WelnoRex.Geometry.Point2d UserOrigin { get; set; }

        public override unsafe ObleTia.WelnoRex.Geometry.Point2d PrintRangeBottomLeft { get; }

        public override unsafe ObleTia.WelnoRex.Geometry.Point2d PrintRangeTopRight { get; }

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
        /// getting an unsafe pointer of a drawing instance
        /// </summary>
        /// <returns>a pointer of the drawing</returns>
        public virtual unsafe DrawingFeatureBase* GetNativeDrawingFeature()
        {
            // Looked up fresh by document and ID on each call, so the result becomes null once the
            // drawing no longer exists; EnsureObject depends on this.
            return RcAPI.Method.GetNativeDrawingFeature(GetNativeDrawDocument(), drawingId);
        }

        /// <summary>
        /// Throws ObjectDisposedException when the native feature is missing, and when its type
        /// doesn't match drawingClassType: Paper needs Paper, Part needs Part and DC2d needs
        /// MasterDrawComponent.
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
            // Reached on every mismatch and for any native drawing type the switch doesn't list.
            throw new ObjectDisposedException("");
        }
    }
}
