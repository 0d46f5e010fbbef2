/*
 * Fills in the parameter range and periodicity members of the arc, circle, polyline and B-spline
 * shape wrappers by passing each wrapper to shared ShapeClass helpers. It also gives the B-spline
 * wrapper its control points and closed flag, read from the native BSplineCurve2dFeature. Reading
 * control points copies them into a new array; writing checks the array, flattens it to
 * coordinates and replaces every point at once through ShapeClass.EditFeature.
 */
using ObleTia.WelnoRex.Geometry;

namespace RcLibraryClass
{
    // The curve members the styled bases leave to each basic shape class, read from the native
    // curve of the feature.

    partial class ArcShapeClass
    {
        /// <summary>
        /// All four members pass the wrapper itself to the same ShapeClass helpers, so the arc,
        /// circle, polyline and B-spline classes behave alike here.
        /// </summary>
        public override double StartParameter => ShapeClass.GetStartParameter(this);
        public override double EndParameter => ShapeClass.GetEndParameter(this);
        public override bool IsPeriodic => ShapeClass.IsPeriodic(this);
        public override double Period => ShapeClass.GetPeriod(this);
    }

    partial class CircleShapeClass
    {
        public override double StartParameter => ShapeClass.GetStartParameter(this);
        public override double EndParameter => ShapeClass.GetEndParameter(this);
        public override bool IsPeriodic => ShapeClass.IsPeriodic(this);
        public override double Period => ShapeClass.GetPeriod(this);
    }

    partial class PolylineShapeClass
    {
        public override double StartParameter => ShapeClass.GetStartParameter(this);
        public override double EndParameter => ShapeClass.GetEndParameter(this);
        public override bool IsPeriodic => ShapeClass.IsPeriodic(this);
        public override double Period => ShapeClass.GetPeriod(this);
    }

    unsafe partial class BSplineCurveShapeClass
    {
        public override double StartParameter => ShapeClass.GetStartParameter(this);
        public override double EndParameter => ShapeClass.GetEndParameter(this);
        public override bool IsPeriodic => ShapeClass.IsPeriodic(this);
        public override double Period => ShapeClass.GetPeriod(this);

        /// <summary>
        /// Replacing the control points is the only way to change the curve.
        /// </summary>
        public override Point2d[] ControlPoints
        {
            get
            {
                EnsureObject();
                BSplineCurve2dFeature* feature = (BSplineCurve2dFeature*)GetNativeFeature();
                // The array length is the native control point count. Each point is read by index
                // and its X and Y copied, so the result is a snapshot that later edits do not
                // change.
                Point2d[] points = new Point2d[Module1.GetControlPointCount(feature)];
                for (int i = 0; i < points.Length; i++)
                {
                    NativePoint2d* point = Module1.GetControlPointAt(feature, i);
                    points[i] = new Point2d(Module1.GetPointX(point), Module1.GetPointY(point));
                }
                return points;
            }
            set
            {
                // The check runs before conversion and before EditFeature, so a refused array
                // never reaches the native feature.
                ApiUtility.EnsureFiniteValue(value);
                double[] coordinates = ShapeClass.ToCoordinates(value);
                // The native call receives coordinates.Length / 2 as the point count; for example,
                // six doubles give 3. The array is pinned only while the call runs.
                ShapeClass.EditFeature(this, f => { fixed (double* xy = coordinates) { Module1.SetControlPoints((BSplineCurve2dFeature*)f, xy, coordinates.Length / 2); } });
            }
        }

        public override bool IsClosed
        {
            get
            {
                EnsureObject();
                // The native flag is an int, and any nonzero value reads as closed.
                return Module1.IsClosed((BSplineCurve2dFeature*)GetNativeFeature()) != 0;
            }
        }
    }
}
