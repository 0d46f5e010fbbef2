/*
 * Exposes a native 2D arc feature as a managed arc shape. Each getter first calls EnsureObject,
 * then reads the arc through Module1 from the pointer GetNativeFeature returns. Setters check that
 * the value is finite and write it through ShapeClass.EditFeature. Diameter has no native storage
 * of its own and is derived from Radius.
 */
using Microsoft.VisualC;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using ObleTia.WelnoRex;
using ObleTia.WelnoRex.Geometry;
using System.Runtime.InteropServices;

namespace RcLibraryClass
{
    internal partial class ArcShapeClass : StyledArcShapeBase
    {
        public ArcShapeClass()
            : base()
        {
        }
        public override unsafe ObleTia.WelnoRex.Geometry.Point2d Center
        {
            get
            {
                EnsureObject();
                NativePoint2d* ptr = Module1.GetCenter((Arc2dFeature*)GetNativeFeature());
                ObleTia.WelnoRex.Geometry.Point2d result = new Point2d(Module1.GetPointX(ptr), Module1.GetPointY(ptr));
                return result;
            }
        }
        public override unsafe double Radius
        {
            get
            {
                EnsureObject();
                return Module1.GetRadius((Arc2dFeature*)GetNativeFeature());
            }
            // The value is copied into a local that the lambda captures, rejected if not finite,
            // and then written by EditFeature, which gives the lambda a feature pointer it casts
            // to Arc2dFeature*.
            set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetRadius((Arc2dFeature*)f, v)); } }
        }
        /// <summary>
        /// Derived from Radius in both directions: a radius of 2.5 reads as 5.0, and setting 5.0
        /// writes a radius of 2.5, so the Radius setter's finite check and EditFeature still apply.
        /// </summary>
        public override double Diameter
        {
            get
            {
                return Radius * 2.0;
            }
            set
            {
                Radius = value * 0.5;
            }
        }
        public override unsafe double StartAngle
        {
            get
            {
                EnsureObject();
                return Module1.GetStartAngle((Arc2dFeature*)GetNativeFeature());
            }
            set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetStartAngle((Arc2dFeature*)f, v)); } }
        }
        public override unsafe double EndAngle
        {
            get
            {
                EnsureObject();
                return Module1.GetEndAngle((Arc2dFeature*)GetNativeFeature());
            }
            set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetEndAngle((Arc2dFeature*)f, v)); } }
        }
        /// <summary>
        /// True only when GetArcDirection returns 0; there is no setter, so direction cannot be
        /// changed through this property.
        /// </summary>
        public override unsafe bool CounterClockwise
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                EnsureObject();
                bool result = Module1.GetArcDirection((Arc2dFeature*)GetNativeFeature()) == 0;
                return result;
            }
        }
    }
}
