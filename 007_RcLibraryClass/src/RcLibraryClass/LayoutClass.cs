/*
 * Wraps one layout of a drawing for scripts. Every member first runs EnsureObject, which checks
 * the owning drawing and then looks the layout up again by its ID in the native draw document, so
 * a wrapper whose layout was removed throws ObjectDisposedException. Getters read straight from
 * the native layout found that way. Setters validate their value, call a Module1 setter on the
 * document with the layout ID, and pass the int result to EnsureChanged. Shape transforms work on
 * a native copy of the shape's feature that is released once the result is wrapped, and point
 * transforms write into fresh result arrays.
 */
using System;
using ObleTia.WelnoRex;
using ObleTia.WelnoRex.Geometry;

namespace RcLibraryClass
{
    /// <summary>
    /// Wrapper for one layout of a drawing, found by layout ID in the native document on every
    /// access. Changes go through the document with the trailing 1 the other setters pass; a zero
    /// result means the engine refused them.
    /// </summary>
    internal class LayoutClass : Layout
    {
        /// <summary>
        /// The owning drawing supplies the native draw document and the Document, and its own
        /// EnsureObject is checked before this layout's.
        /// </summary>
        protected Drawing drawing;

        /// <summary>
        /// The ID is the layout's only identity: no native pointer is kept, so every access
        /// resolves this ID afresh through GetNativeLayout.
        /// </summary>
        protected int layoutId;

        /// <summary>
        /// The region wrapper is created on the first Region read, and every later read returns
        /// that same wrapper; it is bound to this layout object.
        /// </summary>
        protected RegionShapeClass region;

        /// <summary>
        /// The pair is stored without any check; an unknown ID only shows up when a member's
        /// EnsureObject finds no native layout.
        /// </summary>
        public LayoutClass(Drawing drawing, int layoutId)
        {
            this.drawing = drawing;
            this.layoutId = layoutId;
        }

        public override int ID
        {
            get
            {
                // Even the stored ID is guarded, so reading ID on a removed layout throws instead
                // of returning a dead ID.
                EnsureObject();
                return layoutId;
            }
        }

        public override unsafe string Name
        {
            get
            {
                EnsureObject();
                // The native name is copied into a new managed string, which does not depend on
                // the native buffer afterwards.
                return new string(Module1.GetLayoutName(GetNativeLayout()));
            }
            set
            {
                EnsureObject();
                if (value == null)
                {
                    throw new ArgumentNullException();
                }
                // The managed string is pinned so the native setter can read its characters in
                // place for the length of the call.
                fixed (char* name = value)
                {
                    EnsureChanged(Module1.SetLayoutName(GetNativeDrawDocument(), layoutId, name, 1));
                }
            }
        }

        /// <summary>
        /// Position of the layout in its drawing's layout list.
        /// </summary>
        public override unsafe int Index
        {
            get
            {
                EnsureObject();
                // The index is found by searching the drawing's layout list for this ID, so it
                // follows reorders made elsewhere.
                return drawing.Layouts.IndexOfID(layoutId);
            }
            set
            {
                EnsureObject();
                // Only existing positions are accepted: with 3 layouts, 0 to 2 pass, while 3 or -1
                // throw.
                if (value < 0 || value >= drawing.Layouts.Count)
                {
                    throw new ArgumentOutOfRangeException();
                }
                EnsureChanged(Module1.SetLayoutIndex(GetNativeDrawDocument(), layoutId, value, 1));
            }
        }

        public override Document Document
        {
            get
            {
                EnsureObject();
                return drawing.Document;
            }
        }

        public override unsafe Point2d Origin
        {
            get
            {
                EnsureObject();
                // Both coordinates are copied out of the native point into a new Point2d.
                NativePoint2d* point = Module1.GetLayoutOrigin(GetNativeLayout());
                return new Point2d(Module1.GetPointX(point), Module1.GetPointY(point));
            }
            set
            {
                EnsureObject();
                // Non-finite coordinates are rejected before anything reaches the native setter.
                ApiUtility.EnsureFiniteValue(value);
                EnsureChanged(Module1.SetLayoutOrigin(GetNativeDrawDocument(), layoutId, value.X, value.Y, 1));
            }
        }

        public override unsafe double ScaleX
        {
            get
            {
                EnsureObject();
                return Module1.GetLayoutScaleX(GetNativeLayout());
            }
            set
            {
                // EnsureScale also runs EnsureObject, so the scale setters need no separate object
                // check.
                EnsureScale(value);
                EnsureChanged(Module1.SetLayoutScaleX(GetNativeDrawDocument(), layoutId, value, 1));
            }
        }

        public override unsafe double ScaleY
        {
            get
            {
                EnsureObject();
                return Module1.GetLayoutScaleY(GetNativeLayout());
            }
            set
            {
                EnsureScale(value);
                EnsureChanged(Module1.SetLayoutScaleY(GetNativeDrawDocument(), layoutId, value, 1));
            }
        }

        public override unsafe double ScaleXDenominator
        {
            get
            {
                EnsureObject();
                return Module1.GetLayoutScaleXDenominator(GetNativeLayout());
            }
            set
            {
                // Numerators and denominators are held to the same positive, finite rule as the
                // plain scales, so a zero denominator is refused here.
                EnsureScale(value);
                EnsureChanged(Module1.SetLayoutScaleXDenominator(GetNativeDrawDocument(), layoutId, value, 1));
            }
        }

        public override unsafe double ScaleXNumerator
        {
            get
            {
                EnsureObject();
                return Module1.GetLayoutScaleXNumerator(GetNativeLayout());
            }
            set
            {
                EnsureScale(value);
                EnsureChanged(Module1.SetLayoutScaleXNumerator(GetNativeDrawDocument(), layoutId, value, 1));
            }
        }

        public override unsafe double ScaleYDenominator
        {
            get
            {
                EnsureObject();
                return Module1.GetLayoutScaleYDenominator(GetNativeLayout());
            }
            set
            {
                EnsureScale(value);
                EnsureChanged(Module1.SetLayoutScaleYDenominator(GetNativeDrawDocument(), layoutId, value, 1));
            }
        }

        public override unsafe double ScaleYNumerator
        {
            get
            {
                EnsureObject();
                return Module1.GetLayoutScaleYNumerator(GetNativeLayout());
            }
            set
            {
                EnsureScale(value);
                EnsureChanged(Module1.SetLayoutScaleYNumerator(GetNativeDrawDocument(), layoutId, value, 1));
            }
        }

        public override unsafe bool EnableScaleY
        {
            get
            {
                EnsureObject();
                // The native flag is an int; any nonzero value reads as true.
                return Module1.IsLayoutScaleYEnabled(GetNativeLayout()) != 0;
            }
            set
            {
                EnsureObject();
                // The bool is sent as 1 or 0, ahead of the trailing 1.
                EnsureChanged(Module1.EnableLayoutScaleY(GetNativeDrawDocument(), layoutId, value ? 1 : 0, 1));
            }
        }

        public override unsafe double Angle
        {
            get
            {
                EnsureObject();
                return Module1.GetLayoutAngle(GetNativeLayout());
            }
            set
            {
                EnsureObject();
                ApiUtility.EnsureFiniteValue(value);
                EnsureChanged(Module1.SetLayoutAngle(GetNativeDrawDocument(), layoutId, value, 1));
            }
        }

        /// <summary>
        /// The drawing whose shapes the layout shows.
        /// </summary>
        public override unsafe Drawing Drawing
        {
            get
            {
                EnsureObject();
                // The ID is read from the native layout and resolved through the document, whose
                // cast assumes a DocumentClass. Drawing uses the part-drawing ID, and
                // ParentDrawing uses the layout's own drawing ID.
                return ((DocumentClass)drawing.Document).GetDrawingByID(Module1.GetLayoutPartDrawingId(GetNativeLayout()));
            }
        }

        /// <summary>
        /// The drawing that holds the layout.
        /// </summary>
        public override unsafe Drawing ParentDrawing
        {
            get
            {
                EnsureObject();
                // This is the same lookup as Drawing, but with the ID of the drawing that holds
                // the layout.
                return ((DocumentClass)drawing.Document).GetDrawingByID(Module1.GetLayoutDrawingId(GetNativeLayout()));
            }
        }

        public override unsafe bool IsCurrent
        {
            get
            {
                EnsureObject();
                // The document may have no current layout; a null pointer then gives false and is
                // not dereferenced.
                PartDrawingLayout* current = Module1.GetCurrentLayout(GetNativeDrawDocument());
                return current != null && Module1.GetLayoutId(current) == layoutId;
            }
        }

        /// <summary>
        /// The layout's boundary, wrapped as a layout region shape; setting it copies the given
        /// region's feature into the layout.
        /// </summary>
        public override unsafe RegionShape Region
        {
            get
            {
                EnsureObject();
                // The wrapper is built once and handed to the shape adaptor together with this
                // layout and its document.
                if (region == null)
                {
                    region = new RegionShapeClass();
                    ((IShapeClassAdaptor)region).SetLayoutRegionShape((DocumentClass)drawing.Document, this);
                }
                return region;
            }
            set
            {
                EnsureObject();
                if (value == null)
                {
                    throw new ArgumentNullException();
                }
                // The cast throws InvalidCastException for a RegionShape that is not one of this
                // library's adaptors; EnsureObject validates the source shape before its native
                // feature pointer is taken.
                IShapeClassAdaptor source = (IShapeClassAdaptor)value;
                source.EnsureObject();
                EnsureChanged(Module1.SetLayoutRegion(GetNativeDrawDocument(), layoutId, (Region2dFeature*)source.GetNativeFeature(), 1));
            }
        }

        public override unsafe Point2d TransformPointWorldToLocal(Point2d point)
        {
            EnsureObject();
            ApiUtility.EnsureFiniteValue(point);
            double x, y;
            // The native call writes its result through pointers to the two locals.
            Module1.TransformLayoutPointWorldToLocal(GetNativeLayout(), point.X, point.Y, &x, &y);
            return new Point2d(x, y);
        }

        public override unsafe Point2d TransformPointLocalToWorld(Point2d point)
        {
            EnsureObject();
            ApiUtility.EnsureFiniteValue(point);
            double x, y;
            Module1.TransformLayoutPointLocalToWorld(GetNativeLayout(), point.X, point.Y, &x, &y);
            return new Point2d(x, y);
        }

        public override Point2d[] TransformPointsWorldToLocal(Point2d[] points)
        {
            // EnsurePoints checks the object and null before Length is read, and an empty array
            // gives an empty result. Each element then goes through the single-point method, which
            // repeats the checks for every point.
            Point2d[] result = new Point2d[EnsurePoints(points).Length];
            for (int i = 0; i < points.Length; i++)
            {
                result[i] = TransformPointWorldToLocal(points[i]);
            }
            return result;
        }

        public override Point2d[] TransformPointsLocalToWorld(Point2d[] points)
        {
            // This follows the same pattern as the world-to-local array, in the other direction.
            Point2d[] result = new Point2d[EnsurePoints(points).Length];
            for (int i = 0; i < points.Length; i++)
            {
                result[i] = TransformPointLocalToWorld(points[i]);
            }
            return result;
        }

        /// <summary>
        /// Returns a transformed temporary copy; the given shape is left as it is.
        /// </summary>
        public override unsafe Shape TransformShapeWorldToLocal(Shape shape)
        {
            // The work is done on a copy, so the caller's shape is untouched. The copy is released
            // in finally on both the normal and the exception path, after ShapeClass.CreateShape
            // has built the returned shape from it.
            Feature2dBase* feature = CopyShapeFeature(shape);
            try
            {
                Module1.TransformLayoutFeatureWorldToLocal(GetNativeLayout(), feature);
                return ShapeClass.CreateShape(feature);
            }
            finally
            {
                Module1.ReleaseFeature(feature);
            }
        }

        public override unsafe Shape TransformShapeLocalToWorld(Shape shape)
        {
            Feature2dBase* feature = CopyShapeFeature(shape);
            try
            {
                Module1.TransformLayoutFeatureLocalToWorld(GetNativeLayout(), feature);
                return ShapeClass.CreateShape(feature);
            }
            finally
            {
                Module1.ReleaseFeature(feature);
            }
        }

        public override Shape[] TransformShapesWorldToLocal(Shape[] shapes)
        {
            // A null element is caught by CopyShapeFeature inside the loop, after earlier elements
            // were already transformed; those results are lost along with the exception.
            Shape[] result = new Shape[EnsureShapes(shapes).Length];
            for (int i = 0; i < shapes.Length; i++)
            {
                result[i] = TransformShapeWorldToLocal(shapes[i]);
            }
            return result;
        }

        public override Shape[] TransformShapesLocalToWorld(Shape[] shapes)
        {
            Shape[] result = new Shape[EnsureShapes(shapes).Length];
            for (int i = 0; i < shapes.Length; i++)
            {
                result[i] = TransformShapeLocalToWorld(shapes[i]);
            }
            return result;
        }

        public unsafe PartDrawingLayout* GetNativeLayout()
        {
            // This returns null when the drawing has no native document or the document has no
            // layout with this ID; EnsureObject turns that null into an exception.
            Draw2dDocument* drawDocument = GetNativeDrawDocument();
            if (drawDocument == null)
            {
                return null;
            }
            return Module1.GetLayoutById(drawDocument, layoutId);
        }

        public unsafe Draw2dDocument* GetNativeDrawDocument()
        {
            return ((IDrawingClassAdaptor)drawing).GetNativeDrawDocument();
        }

        /// <summary>
        /// The owning drawing must be alive and still hold this layout.
        /// </summary>
        public unsafe void EnsureObject()
        {
            ((IDrawingClassAdaptor)drawing).EnsureObject();
            // The drawing is checked first, so a closed drawing is reported by its own check
            // before the layout lookup runs.
            if (GetNativeLayout() == null)
            {
                throw new ObjectDisposedException("");
            }
        }

        protected void EnsureScale(double value)
        {
            EnsureObject();
            ApiUtility.EnsureFiniteValue(value);
            // Zero and negative values are refused: 0.5 passes, while 0.0 and -2 throw
            // ArgumentException.
            if (value <= 0.0)
            {
                throw new ArgumentException();
            }
        }

        protected static void EnsureChanged(int result)
        {
            // Every layout setter funnels its native result through here.
            if (result == 0)
            {
                throw new InvalidOperationException();
            }
        }

        protected Point2d[] EnsurePoints(Point2d[] points)
        {
            // The argument is returned so that callers can check it and size the result array in
            // one expression.
            EnsureObject();
            if (points == null)
            {
                throw new ArgumentNullException();
            }
            return points;
        }

        protected Shape[] EnsureShapes(Shape[] shapes)
        {
            EnsureObject();
            if (shapes == null)
            {
                throw new ArgumentNullException();
            }
            return shapes;
        }

        protected unsafe Feature2dBase* CopyShapeFeature(Shape shape)
        {
            EnsureObject();
            if (shape == null)
            {
                throw new ArgumentNullException();
            }
            IShapeClassAdaptor source = (IShapeClassAdaptor)shape;
            source.EnsureObject();
            // The caller owns the returned copy and must release it with Module1.ReleaseFeature,
            // as both shape transforms do.
            return source.CopyNativeFeature();
        }
    }
}
