/*
 * Concrete B-spline curve wrapper whose ControlPointCount first validates the wrapper through
 * EnsureObject, then reads the count from the resolved native B-spline feature.
 */
namespace RcLibraryClass
{
    using ObleTia.WelnoRex;
    using ObleTia.WelnoRex.Geometry;

    internal partial class BSplineCurveShapeClass : StyledBSplineCurveShapeBase
    {
        public unsafe BSplineCurveShapeClass()
        {
        }

        public unsafe override int ControlPointCount
        {
            get
            {
                this.EnsureObject();
                return Module1.GetControlPointCount((BSplineCurve2dFeature*) this.GetNativeFeature());
            }
        }
    }
}
