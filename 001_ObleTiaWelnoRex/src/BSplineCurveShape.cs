using ObleTia.WelnoRex.Geometry;

namespace ObleTia.WelnoRex
{
    /// <summary>
    /// B-Spline curves.
    /// </summary>
    public abstract class BSplineCurveShape : BasicShape
    {
        /// <summary>
        /// Get or set the controlpoints.
        /// </summary>
        public abstract Point2d[] ControlPoints { get; set; }

        /// <summary>
        /// Get the number of controlpoints.
        /// </summary>
        public abstract int ControlPointCount { get; }

        /// <summary>
        /// Whether the curve is closed.
        /// </summary>
        public abstract bool IsClosed { get; }

        /// <summary>
        /// ControlPointCount and IsClosed are read-only, so they change only through ControlPoints.
        /// The curve is edited by replacing the whole control point array.
        /// </summary>
        protected BSplineCurveShape()
        {
        }
    }
}
