/*
 * Wraps one drawing's shape list for the managed API. Counting and walking go through native
 * record IDs of the drawing feature, and each ID is turned back into the document's wrapper with
 * FindShapeByRecordId. The typed Add helpers, AddDrawComponent and AddImage funnel into the
 * protected Add(shape, emptyLayer), which copies a native feature into the drawing; that copy and
 * AddDrawGroup resolve the returned record ID through FindAdded, where -1 becomes an
 * InvalidOperationException. Shapes passed in for walking, grouping or removal must pass
 * EnsureMember, and the public members reach EnsureObject, directly or through Add, before they
 * use the native pointers reached through the drawing. The only state is the drawing reference and
 * one static factory shared by all collections.
 */
using System;
using ObleTia.WelnoRex;
using ObleTia.WelnoRex.Geometry;

namespace RcLibraryClass
{
    /// <summary>
    /// The shapes of one drawing. The native drawing keeps its records in order; the collection
    /// walks them by record ID and hands out the document's cached wrappers. The Add methods build
    /// a temporary shape and add a copy of it, so they return the document's new shape.
    /// </summary>
    internal partial class ShapeCollectionClass : ShapeCollection
    {
        /// <summary>
        /// One factory instance serves every collection. It is used only to build temporary shapes
        /// from the arguments, and Add then copies each one into this drawing.
        /// </summary>
        private static readonly ShapeFactoryClass factory = new ShapeFactoryClass();

        /// <summary>
        /// Every native pointer and the owning document are reached through this drawing.
        /// EnsureObject treats null here as disposed.
        /// </summary>
        protected Drawing drawing;

        public ShapeCollectionClass(Drawing drawing)
        {
            this.drawing = drawing;
        }

        public override unsafe int Count
        {
            get
            {
                EnsureObject();
                // Read from the native drawing feature on each access; nothing is cached in this
                // class.
                return Module1.GetDrawingShapeCount(GetNativeDrawingFeature());
            }
        }

        /// <summary>
        /// The shape after the given one in the drawing, the first for null, and null after the
        /// last.
        /// </summary>
        public override unsafe Shape GetNextShape(Shape shape)
        {
            EnsureObject();
            // -1 is the start marker: passing it asks for the first record, and the same -1 coming
            // back means there is none after. Example: with records 5 and then 9, null passes -1
            // and gets 5, and the shape with ID 9 gets -1 back, so the result is null.
            int recordId = -1;
            if (shape != null)
            {
                // Only a document shape of this drawing has a record ID that fits this drawing's
                // walk. A temporary or foreign shape throws ArgumentException here.
                EnsureMember(shape);
                recordId = shape.RecordID;
            }
            int next = Module1.GetNextShapeRecordId(GetNativeDrawingFeature(), recordId);
            if (next == -1)
            {
                return null;
            }
            return GetDocument().FindShapeByRecordId(next);
        }

        public override unsafe Shape GetNextShape(Shape shape, ShapeTypeFilters filters)
        {
            // Steps forward one record at a time and skips each shape whose native feature type,
            // mapped to a ShapeTypeFilters flag, shares no bit with filters. Example: with filters
            // 0, every shape is skipped and the result is null.
            Shape next = GetNextShape(shape);
            while (next != null && (ShapeClass.GetShapeTypeFilter(Module1.GetFeatureType(((IShapeClassAdaptor)next).GetNativeFeature())) & filters) == 0)
            {
                next = GetNextShape(next);
            }
            return next;
        }

        public override LineShape AddLine(Point2d startPoint, Point2d endPoint)
        {
            // Each helper builds a temporary shape with the shared factory, which checks the
            // arguments, and casts the copy that Add returns to the requested type. Argument
            // errors therefore throw before anything is added to the drawing.
            return (LineShape)Add(factory.CreateLine(startPoint, endPoint));
        }

        public override PolylineShape AddPolyline(Point2d[] points)
        {
            return (PolylineShape)Add(factory.CreatePolyline(points));
        }

        public override CircleShape AddCircle(Point2d center, double radius)
        {
            return (CircleShape)Add(factory.CreateCircle(center, radius));
        }

        public override ArcShape AddArc(Point2d center, double radius, double startAngle, double endAngle)
        {
            return (ArcShape)Add(factory.CreateArc(center, radius, startAngle, endAngle));
        }

        public override EllipseShape AddEllipse(Point2d center, double majorRadius, double minorRadius, double angle)
        {
            return (EllipseShape)Add(factory.CreateEllipse(center, majorRadius, minorRadius, angle));
        }

        public override EllipseArcShape AddEllipseArc(Point2d center, double majorRadius, double minorRadius, double angle, double startAngle, double endAngle)
        {
            return (EllipseArcShape)Add(factory.CreateEllipseArc(center, majorRadius, minorRadius, angle, startAngle, endAngle));
        }

        public override InfiniteLineShape AddInfiniteLine(Point2d point, double angle)
        {
            return (InfiniteLineShape)Add(factory.CreateInfiniteLine(point, angle));
        }

        public override HalfInfiniteLineShape AddHalfInfiniteLine(Point2d point, double angle)
        {
            return (HalfInfiniteLineShape)Add(factory.CreateHalfInfiniteLine(point, angle));
        }

        public override BSplineCurveShape AddBSplineCurve(Point2d[] points, bool close)
        {
            return (BSplineCurveShape)Add(factory.CreateBSplineCurve(points, close));
        }

        public override PointMarkerShape AddPointMarker(Point2d point)
        {
            return (PointMarkerShape)Add(factory.CreatePointMarker(point));
        }

        public override BalloonShape AddBalloon(string text, Point2d[] points)
        {
            return (BalloonShape)Add(factory.CreateBalloon(text, points));
        }

        public override LeadShape AddLead(string text, Point2d[] points)
        {
            return (LeadShape)Add(factory.CreateLead(text, points));
        }

        public override TextShape AddText(string text, Point2d point, double angle)
        {
            return (TextShape)Add(factory.CreateText(text, point, angle));
        }

        public override LinearDimensionShape AddLinearDimension(Point2d startPoint, Point2d endPoint, double projectionLineLength, bool horizontal)
        {
            return (LinearDimensionShape)Add(factory.CreateLinearDimension(startPoint, endPoint, projectionLineLength, horizontal));
        }

        public override ParallelDimensionShape AddParallelDimension(Point2d startPoint, Point2d endPoint, double projectionLineLength)
        {
            return (ParallelDimensionShape)Add(factory.CreateParallelDimension(startPoint, endPoint, projectionLineLength));
        }

        public override RadiusDimensionShape AddRadiusDimension(Point2d startPoint, Point2d endPoint)
        {
            return (RadiusDimensionShape)Add(factory.CreateRadiusDimension(startPoint, endPoint));
        }

        public override DiameterDimensionShape AddDiameterDimension(Point2d startPoint, Point2d endPoint)
        {
            return (DiameterDimensionShape)Add(factory.CreateDiameterDimension(startPoint, endPoint));
        }

        public override AngularDimensionShape AddAngularDimension(Point2d centerPoint, Point2d startPoint, Point2d endPoint, double radius)
        {
            return (AngularDimensionShape)Add(factory.CreateAngularDimension(centerPoint, startPoint, endPoint, radius));
        }

        public override ArcDimensionShape AddArcDimension(Point2d centerPoint, double radius, double startAngle, double endAngle, double projectionLength)
        {
            return (ArcDimensionShape)Add(factory.CreateArcDimension(centerPoint, radius, startAngle, endAngle, projectionLength));
        }

        /// <summary>
        /// Groups shapes of this drawing into one new group shape; emptyLayer puts the group on the
        /// empty layer instead of the current one.
        /// </summary>
        public override unsafe DrawGroupShape AddDrawGroup(Shape[] shapes, bool emptyLayer)
        {
            EnsureObject();
            if (shapes == null)
            {
                throw new ArgumentNullException();
            }
            // Every element is checked and its record ID collected before the native call, so a
            // null or foreign shape throws before any group is made. Example: shapes with IDs 3
            // and 7 give the array {3, 7} and a length of 2.
            int[] recordIds = new int[shapes.Length];
            for (int i = 0; i < shapes.Length; i++)
            {
                if (shapes[i] == null)
                {
                    throw new ArgumentNullException();
                }
                EnsureMember(shapes[i]);
                recordIds[i] = shapes[i].RecordID;
            }
            // The ID array stays pinned only for the native call. An empty array pins to a null
            // pointer with a length of 0.
            fixed (int* ids = recordIds)
            {
                return (DrawGroupShape)FindAdded(Module1.AddDrawGroup(GetNativeDrawDocument(), GetDrawingId(), ids, recordIds.Length, emptyLayer ? 1 : 0, 1));
            }
        }

        public override DrawComponentShape AddDrawComponent(MasterDrawComponent master, Point2d point, double scaleX, double scaleY, double angle, bool emptyLayer)
        {
            EnsureObject();
            if (master == null)
            {
                throw new ArgumentNullException();
            }
            // Only master.ID travels on to the factory, so the master must belong to this
            // drawing's document. A master from another document throws ArgumentException.
            if (master.Document != drawing.Document)
            {
                throw new ArgumentException();
            }
            return (DrawComponentShape)Add(factory.CreateDrawComponent(master.ID, point, scaleX, scaleY, angle), emptyLayer);
        }

        /// <summary>
        /// Adds the image, then sizes it to the given width and height.
        /// </summary>
        public override unsafe ImageShape AddImage(string filename, Point2d point, Alignment alignment, double width, double height, double angle)
        {
            // The size is checked before anything is added, so a NaN, infinite, zero or negative
            // width or height throws without leaving a shape in the drawing.
            ApiUtility.EnsureFiniteValue(width);
            ApiUtility.EnsureFiniteValue(height);
            if (width <= 0.0 || height <= 0.0)
            {
                throw new ArgumentException();
            }
            // The factory's image takes no size, so the size is set on the added document shape
            // through EditFeature, not on the temporary one.
            ImageShape image = (ImageShape)Add(factory.CreateImage(filename, point, alignment, angle));
            ShapeClass.EditFeature((IShapeClassAdaptor)image, f => Module1.SetImageSize((Image2dFeature*)f, width, height));
            return image;
        }

        public override HatchShape AddHatch(Shape[] outerShapes)
        {
            return (HatchShape)Add(factory.CreateHatch(outerShapes));
        }

        public override ToleranceShape AddTolerance(string text, Point2d point)
        {
            return (ToleranceShape)Add(factory.CreateTolerance(text, point));
        }

        /// <summary>
        /// Adds a copy of any shape, temporary or from a document, on the current layer.
        /// </summary>
        public override Shape Add(Shape shape)
        {
            return Add(shape, false);
        }

        public override unsafe void Remove(Shape shape)
        {
            EnsureObject();
            if (shape == null)
            {
                throw new ArgumentNullException();
            }
            // Removal goes by record ID, so the shape must be a document shape of this drawing. A
            // native result of 0 becomes InvalidOperationException.
            EnsureMember(shape);
            if (Module1.DeleteRecord(GetNativeDrawDocument(), shape.RecordID, 1) == 0)
            {
                throw new InvalidOperationException();
            }
        }

        protected unsafe Shape Add(Shape shape, bool emptyLayer)
        {
            EnsureObject();
            if (shape == null)
            {
                throw new ArgumentNullException();
            }
            // The cast requires a shape from this library's implementation. The shape's own
            // EnsureObject runs before its native feature pointer is read.
            IShapeClassAdaptor source = (IShapeClassAdaptor)shape;
            source.EnsureObject();
            // emptyLayer becomes the native int flag, 1 or 0, and the native result is the new
            // record ID or -1.
            return FindAdded(Module1.AddFeatureToDrawing(GetNativeDrawDocument(), GetDrawingId(), source.GetNativeFeature(), emptyLayer ? 1 : 0, 1));
        }

        /// <summary>
        /// -1 is the native failure result; any other value is the new record ID.
        /// </summary>
        protected Shape FindAdded(int recordId)
        {
            if (recordId == -1)
            {
                throw new InvalidOperationException();
            }
            // The result is the document's wrapper for the new record, not the shape that was
            // passed to Add.
            return GetDocument().FindShapeByRecordId(recordId);
        }

        /// <summary>
        /// A shape belongs here when it is a document shape of this drawing.
        /// </summary>
        protected void EnsureMember(Shape shape)
        {
            // Example: a shape from a second drawing of the same document passes the first two
            // tests and fails on Drawing.
            if (shape.IsTemporary || shape.Document != drawing.Document || shape.Drawing != drawing)
            {
                throw new ArgumentException();
            }
        }

        protected DocumentClass GetDocument()
        {
            // The cast requires the drawing's document to be this library's DocumentClass, which
            // supplies FindShapeByRecordId.
            return (DocumentClass)drawing.Document;
        }

        protected int GetDrawingId()
        {
            return drawing.ID;
        }

        protected unsafe Draw2dDocument* GetNativeDrawDocument()
        {
            return ((IDrawingClassAdaptor)drawing).GetNativeDrawDocument();
        }

        protected unsafe DrawingFeatureBase* GetNativeDrawingFeature()
        {
            return ((IDrawingClassAdaptor)drawing).GetNativeDrawingFeature();
        }

        protected void EnsureObject()
        {
            // The null test comes first, and then the drawing's own check runs.
            if (drawing == null)
            {
                throw new ObjectDisposedException("");
            }
            ((IDrawingClassAdaptor)drawing).EnsureObject();
        }
    }
}
