/*
 * Turns native 2D features into wrapper objects and gives the shape wrappers one shared way to
 * read and edit them. A feature type selects both the wrapper class and the GetNextShape filter
 * flag. Wrappers are created unbound and then bound either to a document record id or to a private
 * copy of a feature. Edits follow one path: the shape is checked, its feature is copied, the
 * caller's delegate changes the copy, UpdateNativeFeature replaces the record or assigns into the
 * owned feature, and the copy is released. The curve queries and the renamed native accessors at
 * the end call the native module directly.
 */
using System;
using ObleTia.WelnoRex;
using ObleTia.WelnoRex.Geometry;

namespace RcLibraryClass
{
    /// <summary>
    /// Receives the copy EditFeature owns; it is valid only during the call and must not be
    /// released or kept.
    /// </summary>
    internal unsafe delegate void FeatureEdit(Feature2dBase* feature);

    /// <summary>
    /// Picks the wrapper class for a native feature and creates wrappers. One feature type maps to
    /// exactly one class, which is what every EnsureObject compares GetType() against. It also holds
    /// the adaptor work the shape wrappers share and the native accessors some of them call by the
    /// names below.
    /// </summary>
    internal static unsafe class ShapeClass
    {
        /// <summary>
        /// The wrapper class for a feature type; null for types no wrapper represents.
        /// </summary>
        public static Type GetShapeClassType(FeatureType type)
        {
            // A new feature type needs a case here, and in GetShapeTypeFilter if shapes of it
            // should be filterable; without one, every CreateShape overload returns null for it.
            switch (type)
            {
                case FeatureType.Line2d: return typeof(LineShapeClass);
                case FeatureType.Polyline2d: return typeof(PolylineShapeClass);
                case FeatureType.Circle2d: return typeof(CircleShapeClass);
                case FeatureType.Arc2d: return typeof(ArcShapeClass);
                case FeatureType.Ellipse2d: return typeof(EllipseShapeClass);
                case FeatureType.EllipseArc2d: return typeof(EllipseArcShapeClass);
                case FeatureType.BSplineCurve2d: return typeof(BSplineCurveShapeClass);
                case FeatureType.InfiniteLine2d: return typeof(InfiniteLineShapeClass);
                case FeatureType.RayLine2d: return typeof(HalfInfiniteLineShapeClass);
                case FeatureType.PointMarker2d: return typeof(PointMarkerShapeClass);
                case FeatureType.Text2d: return typeof(TextShapeClass);
                case FeatureType.Balloon2d: return typeof(BalloonShapeClass);
                case FeatureType.Lead2d: return typeof(LeadShapeClass);
                case FeatureType.Hatch2d: return typeof(HatchShapeClass);
                // Linear and chain dimensions share one native feature class.
                case FeatureType.LinearDimension2d:
                case FeatureType.ChainDimension2d: return typeof(ParallelDimensionShapeClass);
                case FeatureType.RadiusDimension2d: return typeof(RadiusDimensionShapeClass);
                case FeatureType.DiameterDimension2d: return typeof(DiameterDimensionShapeClass);
                case FeatureType.AngularDimension2d: return typeof(AngularDimensionShapeClass);
                case FeatureType.ArcDimension2d: return typeof(ArcDimensionShapeClass);
                case FeatureType.Tolerance2d: return typeof(ToleranceShapeClass);
                case FeatureType.DrawGroup2d: return typeof(DrawGroupShapeClass);
                case FeatureType.DrawComponent2d: return typeof(DrawComponentShapeClass);
                case FeatureType.Image2d: return typeof(ImageShapeClass);
                case FeatureType.OleObject2d: return typeof(OleObjectShapeClass);
                // Plain and layout regions share one wrapper class, but GetShapeTypeFilter has no
                // flag for either, so both get 0 there.
                case FeatureType.Region2d:
                case FeatureType.LayoutRegion2d: return typeof(RegionShapeClass);
                default: return null;
            }
        }

        /// <summary>
        /// The GetNextShape filter flag of a feature type; 0 for types no filter names.
        /// </summary>
        public static ShapeTypeFilters GetShapeTypeFilter(FeatureType type)
        {
            // Must agree with GetShapeClassType for the types it lists; Region2d and
            // LayoutRegion2d fall to the default 0.
            switch (type)
            {
                case FeatureType.PointMarker2d: return ShapeTypeFilters.PointMarker;
                case FeatureType.Line2d: return ShapeTypeFilters.Line;
                case FeatureType.Polyline2d: return ShapeTypeFilters.Polyline;
                case FeatureType.Circle2d: return ShapeTypeFilters.Circle;
                case FeatureType.Arc2d: return ShapeTypeFilters.Arc;
                case FeatureType.Ellipse2d: return ShapeTypeFilters.Ellipse;
                case FeatureType.EllipseArc2d: return ShapeTypeFilters.EllipseArc;
                case FeatureType.BSplineCurve2d: return ShapeTypeFilters.BSplineCurve;
                case FeatureType.Text2d: return ShapeTypeFilters.Text;
                case FeatureType.InfiniteLine2d: return ShapeTypeFilters.Infiniteline;
                case FeatureType.RayLine2d: return ShapeTypeFilters.HalfInfiniteline;
                case FeatureType.Lead2d: return ShapeTypeFilters.Lead;
                case FeatureType.Balloon2d: return ShapeTypeFilters.Balloon;
                case FeatureType.Hatch2d: return ShapeTypeFilters.Hatch;
                case FeatureType.LinearDimension2d:
                // Both native types get the two flags OR-ed together, so a linear dimension and a
                // chain dimension carry the same combined value.
                case FeatureType.ChainDimension2d: return ShapeTypeFilters.LinearDimension | ShapeTypeFilters.ParallelDimension;
                case FeatureType.RadiusDimension2d: return ShapeTypeFilters.RadiusDimension;
                case FeatureType.DiameterDimension2d: return ShapeTypeFilters.DiameterDimension;
                case FeatureType.AngularDimension2d: return ShapeTypeFilters.AngularDimension;
                case FeatureType.ArcDimension2d: return ShapeTypeFilters.ArcDimension;
                case FeatureType.Tolerance2d: return ShapeTypeFilters.Tolerance;
                case FeatureType.DrawGroup2d: return ShapeTypeFilters.DrawGroup;
                case FeatureType.DrawComponent2d: return ShapeTypeFilters.DrawComponent;
                case FeatureType.Image2d: return ShapeTypeFilters.Image;
                case FeatureType.OleObject2d: return ShapeTypeFilters.OleObject;
                default: return 0;
            }
        }

        /// <summary>
        /// A new, still unbound wrapper for the type; the caller binds it with one of the Set
        /// methods. Null for types without a wrapper.
        /// </summary>
        public static Shape CreateShape(FeatureType type)
        {
            Type classType = GetShapeClassType(type);
            if (classType == null)
            {
                return null;
            }
            // Activator.CreateInstance needs a parameterless constructor, so every class listed in
            // GetShapeClassType must have one or this throws MissingMethodException.
            return (Shape)Activator.CreateInstance(classType);
        }

        /// <summary>
        /// Wraps the document record; null when the record is gone or has no wrapper class.
        /// </summary>
        public static Shape CreateShape(DocumentClass doc, int recordId)
        {
            // The feature is used only to learn its type; the wrapper is bound by document and
            // record id, not by this pointer.
            Feature2dBase* feature = Module1.GetFeatureOfRecord(doc.GetNativeDrawDocument(), recordId);
            if (feature == null)
            {
                return null;
            }
            // A live record whose type has no wrapper class returns null here.
            Shape shape = CreateShape(Module1.GetFeatureType(feature));
            if (shape != null)
            {
                ((IShapeClassAdaptor)shape).SetDocumentShape(doc, recordId);
            }
            return shape;
        }

        /// <summary>
        /// Wraps a copy of the feature as a temporary shape; the wrapper owns the copy, so later
        /// edits of the source do not reach it.
        /// </summary>
        public static Shape CreateShape(Feature2dBase* feature)
        {
            // The type is checked before copying, so no native copy is made for a feature with no
            // wrapper class.
            Shape shape = CreateShape(Module1.GetFeatureType(feature));
            if (shape == null)
            {
                return null;
            }
            ((IShapeClassAdaptor)shape).SetTemporaryShape(Module1.CopyFeature(feature, 3));
            return shape;
        }

        /// <summary>
        /// Wraps a feature the caller built and no longer needs; null means the native side
        /// could not build it.
        /// </summary>
        public static Shape CreateTemporaryShape(Feature2dBase* feature)
        {
            // Null input throws at once, before anything is wrapped or released.
            if (feature == null)
            {
                throw new InvalidOperationException();
            }
            try
            {
                return CreateShape(feature);
            }
            finally
            {
                // Releases the caller's feature on every path, whether wrapping succeeded,
                // returned null or threw. This is harmless because CreateShape works on its own
                // copy, but the caller must not touch the pointer afterwards.
                Module1.ReleaseFeature(feature);
            }
        }

        /// <summary>
        /// The native features of live shapes, in order.
        /// </summary>
        public static Feature2dBase*[] GetNativeFeatures(Shape[] shapes)
        {
            // A null array and a null element both throw ArgumentNullException; on a null element
            // the partly filled array is discarded.
            if (shapes == null)
            {
                throw new ArgumentNullException();
            }
            Feature2dBase*[] features = new Feature2dBase*[shapes.Length];
            for (int i = 0; i < shapes.Length; i++)
            {
                if (shapes[i] == null)
                {
                    throw new ArgumentNullException();
                }
                IShapeClassAdaptor shape = (IShapeClassAdaptor)shapes[i];
                // Each shape is checked just before its pointer is read, so one closed or deleted
                // shape aborts the whole call.
                shape.EnsureObject();
                // No copy is made, unlike CopyNativeFeature, so the array holds the shapes' own
                // feature pointers.
                features[i] = shape.GetNativeFeature();
            }
            return features;
        }

        // Adaptor work shared by the shape wrappers.

        public static Draw2dDocument* GetNativeDrawDocument(DocumentClass doc)
        {
            // Gives wrappers with no document a null pointer instead of throwing on the null
            // field.
            return doc == null ? null : doc.GetNativeDrawDocument();
        }

        public static Feature2dBase* CopyNativeFeature(IShapeClassAdaptor shape, ushort flags)
        {
            Feature2dBase* feature = shape.GetNativeFeature();
            // The flags pass through unchanged; a shape with no feature yields null and no copy.
            return feature == null ? null : Module1.CopyFeature(feature, flags);
        }

        public static Hatch2dFeature* CopyNativeHatchFeature(IShapeClassAdaptor shape)
        {
            Hatch2dFeature* hatch = shape.GetNativeHatchFeature();
            // Copied through the base pointer and cast back, using the same fixed flag value as
            // CreateShape uses for temporary shapes.
            return hatch == null ? null : (Hatch2dFeature*)Module1.CopyFeature((Feature2dBase*)hatch, 3);
        }

        public static RcGeCurveEnt2d* CreateNativeCurve(IShapeClassAdaptor shape)
        {
            // Unlike the curve queries below, this does not call EnsureObject, so callers check
            // the shape first.
            return Module1.CreateFeatureCurve(shape.GetNativeFeature());
        }

        /// <summary>
        /// Document shapes replace their record; temporary shapes take the feature's data into the
        /// feature they own. Other kinds live inside another shape and cannot be replaced alone.
        /// </summary>
        public static void UpdateNativeFeature(IShapeClassAdaptor shape, int recordId, Feature2dBase* temporaryFeature, Feature2dBase* feature, ushort flags)
        {
            // Only one identifier is used per case: recordId for document shapes and
            // temporaryFeature for temporary ones.
            switch (shape.GetClassType())
            {
                case IShapeClassAdaptor.ShapeClassType.Document:
                    // Zero from ReplaceFeature becomes InvalidOperationException; the given
                    // feature stays with the caller, who releases it.
                    if (Module1.ReplaceFeature(shape.GetNativeDrawDocument(), recordId, feature, flags, 1) == 0)
                    {
                        throw new InvalidOperationException();
                    }
                    break;
                case IShapeClassAdaptor.ShapeClassType.Temporary:
                    // Copies the data into the feature the temporary wrapper already owns, so the
                    // wrapper keeps the same pointer.
                    Module1.AssignFeature(temporaryFeature, feature, flags);
                    break;
                default:
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Edits a copy of the shape's feature and writes the copy back, so a failed edit leaves the
        /// shape as it was.
        /// </summary>
        public static void EditFeature(IShapeClassAdaptor shape, FeatureEdit edit)
        {
            // Checked before copying, so a gone shape throws without allocating.
            shape.EnsureObject();
            // Uses the adaptor's own CopyNativeFeature, which can choose the flags for its shape
            // kind.
            Feature2dBase* feature = shape.CopyNativeFeature();
            try
            {
                edit(feature);
                // Skipped when the edit throws, so a failed edit leaves the shape's feature as it
                // was.
                shape.UpdateNativeFeature(feature);
            }
            finally
            {
                // Released after a successful write-back too, so UpdateNativeFeature
                // implementations must copy from this pointer rather than keep it.
                Module1.ReleaseFeature(feature);
            }
        }

        /// <summary>
        /// Applies the settings to the shape's feature.
        /// </summary>
        public static void CopyFromSettings(IShapeClassAdaptor shape, ShapeSettings settings)
        {
            shape.EnsureObject();
            // The shape is checked before the argument, so a gone shape throws
            // ObjectDisposedException even when settings is null.
            if (settings == null)
            {
                throw new ArgumentNullException();
            }
            // The cast throws InvalidCastException for settings objects that are not this
            // library's wrappers.
            IShapeSettingsClassAdaptor source = (IShapeSettingsClassAdaptor)settings;
            source.EnsureObject();
            // The settings' document is passed along with the shape's, as
            // SettingsClass.UpdateNativeSetting passes srcDrawDoc, because the settings may belong
            // to another document.
            EditFeature(shape, feature => Module1.ApplyFeatureSetting(feature, source.GetNativeSetting(), source.GetNativeDrawDocument(), shape.GetNativeDrawDocument()));
        }

        /// <summary>
        /// Scales about the base point, rotates by the angle and moves the base point to the
        /// destination, in one edit of the feature.
        /// </summary>
        public static void Transform(IShapeClassAdaptor shape, Point2d basePoint, double scaleX, double scaleY, double angle, Point2d destPoint)
        {
            shape.EnsureObject();
            // Every input is validated before EditFeature, so a non-finite value throws without
            // copying or changing the feature.
            ApiUtility.EnsureFiniteValue(basePoint);
            ApiUtility.EnsureFiniteValue(destPoint);
            ApiUtility.EnsureFiniteValue(new double[] { scaleX, scaleY, angle });
            // The whole transform is one native call on one copy, so scale, rotation and move are
            // written back together or not at all.
            EditFeature(shape, feature => Module1.TransformFeature(feature, basePoint.X, basePoint.Y, scaleX, scaleY, angle, destPoint.X, destPoint.Y));
        }

        // Curve members every basic shape has.

        public static double GetStartParameter(IShapeClassAdaptor shape)
        {
            shape.EnsureObject();
            // Each curve query checks the shape itself and reads the live feature directly,
            // without a copy.
            return Module1.GetCurveStartParameter(shape.GetNativeFeature());
        }

        public static double GetEndParameter(IShapeClassAdaptor shape)
        {
            shape.EnsureObject();
            return Module1.GetCurveEndParameter(shape.GetNativeFeature());
        }

        public static bool IsPeriodic(IShapeClassAdaptor shape)
        {
            shape.EnsureObject();
            // The native int result becomes a bool here: nonzero means periodic.
            return Module1.IsCurvePeriodic(shape.GetNativeFeature()) != 0;
        }

        public static double GetPeriod(IShapeClassAdaptor shape)
        {
            shape.EnsureObject();
            return Module1.GetCurvePeriod(shape.GetNativeFeature());
        }

        public static Point2d GetPointAtParameter(IShapeClassAdaptor shape, double parameter)
        {
            shape.EnsureObject();
            // A NaN or infinite parameter throws before the native call.
            ApiUtility.EnsureFiniteValue(parameter);
            double x, y;
            // x and y are locals on the stack, so their addresses can be passed without fixed.
            Module1.GetCurvePointAtParameter(shape.GetNativeFeature(), parameter, &x, &y);
            return new Point2d(x, y);
        }

        /// <summary>
        /// Flattens points to x, y pairs for the native setters.
        /// </summary>
        public static double[] ToCoordinates(Point2d[] points)
        {
            if (points == null)
            {
                throw new ArgumentNullException();
            }
            // Each point takes two slots, x at 2i and y at 2i + 1; for example (1, 2) and (3, 4)
            // give [1, 2, 3, 4], and an empty array gives an empty array.
            double[] coordinates = new double[points.Length * 2];
            for (int i = 0; i < points.Length; i++)
            {
                coordinates[i * 2] = points[i].X;
                coordinates[i * 2 + 1] = points[i].Y;
            }
            return coordinates;
        }

        // Native accessors under the names the wrappers call them by.

        public static FeatureType Feature_GetFeatureKind(Feature2dBase* feature) => Module1.GetFeatureType(feature);
        /// <summary>
        /// Each alias forwards one call unchanged; where the two names differ, the native call on
        /// the right decides what is read.
        /// </summary>
        public static int Feature2d_GetDrawNum(Feature2dBase* feature) => Module1.GetFeatureNumber(feature);
        public static int Feature2d_GetLayerNum(Feature2dBase* feature) => Module1.GetLayerId(feature);
        public static int Feature2d_GetColorNum(Feature2dBase* feature) => Module1.GetColorNumber(feature);
        public static int Feature2d_GetLineStyleNum(Feature2dBase* feature) => Module1.GetLinetypeNumber(feature);
        public static int Feature2d_GetLineWidthNum(Feature2dBase* feature) => Module1.GetLinewidthNumber(feature);
        public static double NativePoint2d_GetX(NativePoint2d* point) => Module1.GetPointX(point);
        public static double NativePoint2d_GetY(NativePoint2d* point) => Module1.GetPointY(point);
        public static Feature2dBase* Draw2dDocument_GetIndexShape(Draw2dDocument* doc, int recordId) => Module1.GetFeatureOfRecord(doc, recordId);
        public static DrawingFeatureBase* Draw2dDocument_GetIndexDrawingFeature(Draw2dDocument* doc, int recordId) => Module1.GetDrawingOfRecord(doc, recordId);
        /// <summary>
        /// The two int arguments go through unchanged.
        /// </summary>
        public static int Draw2dDocument_CopySpecifiedIdShape(Draw2dDocument* doc, int recordId, int a, int b) => Module1.CopyRecord(doc, recordId, a, b);
        public static int Draw2dDocument_DeleteDraw(Draw2dDocument* doc, int recordId, int b) => Module1.DeleteRecord(doc, recordId, b);
        public static LayerFeatureTable* Draw2dDocument_GetLayerTableFeature(Draw2dDocument* doc) => Module1.GetLayerTable(doc);
        public static LayerFeature* DrawLayerTableFeature_GetIndex(LayerFeatureTable* table, int layerId) => Module1.FindLayer(table, layerId);
        /// <summary>
        /// Returns the native int as is; these Is-named aliases are not turned into bool the way
        /// IsPeriodic is.
        /// </summary>
        public static int LayerFeature_IsUse(LayerFeature* layer) => Module1.aboz(layer);
        public static int DrawingFeature_GetDrawingID(DrawingFeatureBase* drawing) => Module1.GetDrawingId(drawing);
        public static Feature2dBase* DrawingFeature_GetIndexFeature(DrawingFeatureBase* drawing, int pos) => Module1.GetComponentElement(drawing, pos);
        public static Region2dFeature* PartDrawingLayout_GetRegion(PartDrawingLayout* layout) => Module1.GetLayoutRegion(layout);
        public static Feature2dBase* Region2dFeature_GetVertexFeatureBaseNth(Region2dFeature* region, int index) => Module1.GetRegionElement(region, index);
        public static Region2dFeature* Hatch2dFeature_GetOuterRegion(Hatch2dFeature* hatch) => Module1.zyo(hatch);
        public static int Hatch2dFeature_GetInnerRegionCount(Hatch2dFeature* hatch) => Module1.GetHatchInnerRegionCount(hatch);
        public static Region2dFeature* Hatch2dFeature_GetInnerRegion(Hatch2dFeature* hatch, int index) => Module1.acyf(hatch, index);
        public static double DimensionFeature2d_GetAppendStringHeightRate(Dimension2dFeatureBase* feature) => Module1.GetPostTextSizeRatio(feature);
        public static TextHorizontalArrangeType DimensionFeature2d_GetAppendStringHorizontalConstraintType(Dimension2dFeatureBase* feature) => Module1.GetPostTextHorizontalArrangeType(feature);
        public static DimensionTextStepType DimensionFeature2d_GetAppendStringType(Dimension2dFeatureBase* feature) => Module1.GetPostTextType(feature);
        public static TextVerticalArrangeType DimensionFeature2d_GetAppendStringVerticalConstraintType(Dimension2dFeatureBase* feature) => Module1.GetPostTextVerticalArrangeType(feature);
        public static NotSettledArrowPositionMode DimensionFeature2d_GetArrowFreePositionMode(Dimension2dFeatureBase* feature) => Module1.GetNotSettledArrowPositionMode(feature);
        /// <summary>
        /// The lower tolerance reads GetTolerance2, while the upper one further down reads
        /// GetTolerance1.
        /// </summary>
        public static double DimensionFeature2d_GetDimensionLowerTolerance(Dimension2dFeatureBase* feature) => Module1.GetTolerance2(feature);
        public static double DimensionFeature2d_GetDimensionTextAngle(Dimension2dFeatureBase* feature) => Module1.GetDimensionTextAngle(feature);
        public static DimensionTextPositionAngleType DimensionFeature2d_GetDimensionTextAngleMode(Dimension2dFeatureBase* feature) => Module1.GetDimensionTextAngleType(feature);
        public static double DimensionFeature2d_GetDimensionTextHorizontalLevel(Dimension2dFeatureBase* feature) => Module1.GetDimensionTextDistance(feature);
        public static DimensionTextHorizontalPosition DimensionFeature2d_GetDimensionTextHorizontalPosition(Dimension2dFeatureBase* feature) => Module1.GetDimensionTextHorizontalPosition(feature);
        public static NativePoint2d* DimensionFeature2d_GetDimensionTextPoint(Dimension2dFeatureBase* feature) => Module1.GetDimensionTextPoint(feature);
        public static DimensionTextPositionFreeMode DimensionFeature2d_GetDimensionTextPositionFreeMode(Dimension2dFeatureBase* feature) => Module1.GetDimensionTextPositionFreeMode(feature);
        public static DimensionTextVerticalPosition DimensionFeature2d_GetDimensionTextVerticalPosition(Dimension2dFeatureBase* feature) => Module1.GetDimensionTextVerticalPosition(feature);
        /// <summary>
        /// Despite the Type in its name, this returns the int from GetDimensionTextFullWidth.
        /// </summary>
        public static int DimensionFeature2d_GetDimensionTextWidthType(Dimension2dFeatureBase* feature) => Module1.GetDimensionTextFullWidth(feature);
        public static double DimensionFeature2d_GetDimensionUpperTolerance(Dimension2dFeatureBase* feature) => Module1.GetTolerance1(feature);
        public static double DimensionFeature2d_GetFontHeight(Dimension2dFeatureBase* feature) => Module1.GetFontHeight(feature);
        public static double DimensionFeature2d_GetInsertStringHeightRate(Dimension2dFeatureBase* feature) => Module1.GetInsideTextSizeRatio(feature);
        public static TextHorizontalArrangeType DimensionFeature2d_GetInsertStringHorizontalConstraintType(Dimension2dFeatureBase* feature) => Module1.GetInsideTextHorizontalArrangeType(feature);
        public static DimensionTextStepType DimensionFeature2d_GetInsertStringType(Dimension2dFeatureBase* feature) => Module1.GetInsideTextType(feature);
        public static TextVerticalArrangeType DimensionFeature2d_GetInsertStringVerticalConstraintType(Dimension2dFeatureBase* feature) => Module1.GetInsideTextVerticalArrangeType(feature);
        public static int DimensionFeature2d_GetPrecisionDigits(Dimension2dFeatureBase* feature) => Module1.GetPrecision(feature);
        public static double DimensionFeature2d_GetSlant(Dimension2dFeatureBase* feature) => Module1.GetSlant(feature);
        public static int DimensionFeature2d_GetTextColorNum(Dimension2dFeatureBase* feature) => Module1.GetTextColorNumber(feature);
        public static int DimensionFeature2d_GetTolPrecisionDigits(Dimension2dFeatureBase* feature) => Module1.GetTolerancePrecision(feature);
        public static double DimensionFeature2d_GetTolTextHeightRate(Dimension2dFeatureBase* feature) => Module1.GetToleranceTextSizeRatio(feature);
        public static DimensionToleranceType DimensionFeature2d_GetToleranceMode(Dimension2dFeatureBase* feature) => Module1.GetToleranceType(feature);
        public static TextHorizontalArrangeType DimensionFeature2d_GetVaritationHorizontalConstraintType(Dimension2dFeatureBase* feature) => Module1.GetToleranceHorizontalArrangeType(feature);
        public static TextVerticalArrangeType DimensionFeature2d_GetVaritationVerticalConstraintType(Dimension2dFeatureBase* feature) => Module1.GetToleranceVerticalArrangeType(feature);
        public static double DimensionFeature2d_GetWidthRate(Dimension2dFeatureBase* feature) => Module1.GetWidthScale(feature);
        public static int DimensionFeature2d_IsAlwaysDimensionLineInside(Dimension2dFeatureBase* feature) => Module1.GetAlwaysDimensionLineInside(feature);
        public static int DimensionFeature2d_IsArrowPositionAutoType(Dimension2dFeatureBase* feature) => Module1.GetAutoArrowPosition(feature);
        public static int DimensionFeature2d_IsBold(Dimension2dFeatureBase* feature) => Module1.GetBold(feature);
        /// <summary>
        /// IsBracket reads the tolerance parenthesis flag.
        /// </summary>
        public static int DimensionFeature2d_IsBracket(Dimension2dFeatureBase* feature) => Module1.GetToleranceAddParenthesis(feature);
        public static int DimensionFeature2d_IsDimensionLineExtended(Dimension2dFeatureBase* feature) => Module1.GetExtendDimensionLine(feature);
        public static int DimensionFeature2d_IsDimensionTextAutoType(Dimension2dFeatureBase* feature) => Module1.GetDimensionTextAutoType(feature);
        public static int DimensionFeature2d_IsShowToleranceLimits(Dimension2dFeatureBase* feature) => Module1.GetShowDimensionTextToleranceLimits(feature);
        public static int DimensionFeature2d_IsShowToleranceZero(Dimension2dFeatureBase* feature) => Module1.GetShowToleranceZero(feature);
        public static int DimensionFeature2d_IsShowZero(Dimension2dFeatureBase* feature) => Module1.GetShowZero(feature);
        public static int DimensionFeature2d_IsTextColorUsed(Dimension2dFeatureBase* feature) => Module1.GetUseTextColor(feature);
        /// <summary>
        /// The diameter aliases take the DiameterDimension2dFeature pointer, not the shared
        /// dimension base, so callers need the feature cast to that type.
        /// </summary>
        public static double DiameterDimension_GetEndArrowSize(DiameterDimension2dFeature* feature) => Module1.DiameterDimension_GetEndArrowSize(feature);
        public static ArrowType DiameterDimension_GetEndArrowType(DiameterDimension2dFeature* feature) => Module1.DiameterDimension_GetEndArrowType(feature);
        public static double DiameterDimension_GetEndOverHang(DiameterDimension2dFeature* feature) => Module1.DiameterDimension_GetEndOverHang(feature);
        public static NativePoint2d* DiameterDimension_GetEndPoint(DiameterDimension2dFeature* feature) => Module1.DiameterDimension_GetEndPoint(feature);
        public static double DiameterDimension_GetRound(DiameterDimension2dFeature* feature) => Module1.DiameterDimension_GetRound(feature);
        public static double DiameterDimension_GetScale(DiameterDimension2dFeature* feature) => Module1.DiameterDimension_GetScale(feature);
        public static DimensionSeparateTextType DiameterDimension_GetSeparateText(DiameterDimension2dFeature* feature) => Module1.DiameterDimension_GetSeparateText(feature);
        public static double DiameterDimension_GetStartArrowSize(DiameterDimension2dFeature* feature) => Module1.DiameterDimension_GetStartArrowSize(feature);
        public static ArrowType DiameterDimension_GetStartArrowType(DiameterDimension2dFeature* feature) => Module1.DiameterDimension_GetStartArrowType(feature);
        public static double DiameterDimension_GetStartOverHang(DiameterDimension2dFeature* feature) => Module1.DiameterDimension_GetStartOverHang(feature);
        public static NativePoint2d* DiameterDimension_GetStartPoint(DiameterDimension2dFeature* feature) => Module1.DiameterDimension_GetStartPoint(feature);
        public static LengthUnitFormatType DiameterDimension_GetUnit(DiameterDimension2dFeature* feature) => Module1.DiameterDimension_GetUnit(feature);
        public static int DiameterDimension_IsEndShowDimensionLine(DiameterDimension2dFeature* feature) => Module1.DiameterDimension_IsEndShowDimensionLine(feature);
        public static int DiameterDimension_IsRPhi(DiameterDimension2dFeature* feature) => Module1.DiameterDimension_IsRPhi(feature);
        /// <summary>
        /// Like the other Is aliases, this returns the native int unconverted.
        /// </summary>
        public static int DiameterDimension_IsStartShowDimensionLine(DiameterDimension2dFeature* feature) => Module1.DiameterDimension_IsStartShowDimensionLine(feature);
    }
}
