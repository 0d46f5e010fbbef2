/*
 * Concrete circle wrapper that reads center, radius and area from the native circle feature
 * reached through the inherited owner chain, after EnsureObject confirms that feature still
 * exists. Radius writes go through ShapeClass.EditFeature, and Diameter is derived from Radius in
 * both directions.
 */
namespace RcLibraryClass
{
    using ObleTia.WelnoRex;
    using ObleTia.WelnoRex.Geometry;

    internal partial class CircleShapeClass : StyledCircleShapeBase
    {
        public unsafe CircleShapeClass()
        {
        }

        public unsafe override ObleTia.WelnoRex.Geometry.Point2d Center
        {
            get
            {
                this.EnsureObject();
                NativePoint2d* pointd = Module1.GetCenter((Circle2dFeature*) this.GetNativeFeature());
                // The native point is read one coordinate at a time through GetPointX and
                // GetPointY and rebuilt as a managed Point2d.
                ObleTia.WelnoRex.Geometry.Point2d point = new ObleTia.WelnoRex.Geometry.Point2d(Module1.GetPointX(pointd), Module1.GetPointY(pointd));
                return point;
            }
        }

        public unsafe override double Radius
        {
            get
            {
                this.EnsureObject();
                return Module1.GetRadius((Circle2dFeature*) this.GetNativeFeature());
            }
            // The value is checked with ApiUtility.EnsureFiniteValue before any edit starts, then
            // copied into a local that the EditFeature lambda captures and writes through
            // SetRadius.
            set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetRadius((Circle2dFeature*)f, v)); } }
        }

        public override double Diameter
        {
            get
            {
                return (this.Radius * 2.0);
            }
            // Setting 10.0 stores a Radius of 5.0 through the Radius setter, so the same
            // finiteness check and edit path apply to diameters.
            set
            {
                this.Radius = value * 0.5;
            }
        }

        public unsafe override double Area
        {
            get
            {
                this.EnsureObject();
                return Module1.GetArea(this.GetNativeFeature());
            }
        }
    }
}
