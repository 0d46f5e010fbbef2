using ObleTia.WelnoRex.Geometry;
using ObleTia.WelnoRex;

namespace RcLibraryClass
{
    /// <summary>
    /// Wrapper for a native diameter dimension. Each getter casts the native feature to
    /// DiameterDimension2dFeature. The cast is guarded by EnsureObject, which checks that the
    /// feature kind maps to this class.
    /// </summary>
    internal unsafe class DiameterDimensionShapeClass : DimensionShapeBase2
    {
        public DiameterDimensionShapeClass()
        {

        }


        public override Point2d StartPoint
        {
            get
            {
                this.EnsureObject();
                // The native point is copied into a managed Point2d straight away, so callers
                // never keep the native pointer.
                NativePoint2d* px = ShapeClass.DiameterDimension_GetStartPoint((DiameterDimension2dFeature*)GetNativeFeature());
                return new Point2d(ShapeClass.NativePoint2d_GetX(px), ShapeClass.NativePoint2d_GetY(px));
            }
        }

        public override Point2d EndPoint
        {
            get
            {
                this.EnsureObject();
                NativePoint2d* px = ShapeClass.DiameterDimension_GetEndPoint((DiameterDimension2dFeature*)GetNativeFeature());
                return new Point2d(ShapeClass.NativePoint2d_GetX(px), ShapeClass.NativePoint2d_GetY(px));
            }
        }

        public override bool ShowStartDimensionLine
        {
            get
            {
                this.EnsureObject();
                // Only a native 1 shows the line. Any other value hides it.
                return ShapeClass.DiameterDimension_IsStartShowDimensionLine((DiameterDimension2dFeature*)GetNativeFeature()) == 1;
            }
        }

        public override bool ShowEndDimensionLine
        {
            get
            {
                this.EnsureObject();
                return ShapeClass.DiameterDimension_IsEndShowDimensionLine((DiameterDimension2dFeature*)GetNativeFeature()) == 1;
            }
        }

        public override ArrowType StartArrowType
        {
            get
            {
                this.EnsureObject();
                return ShapeClass.DiameterDimension_GetStartArrowType((DiameterDimension2dFeature*)GetNativeFeature());
            }
        }

        public override ArrowType EndArrowType
        {
            get
            {
                this.EnsureObject();
                return ShapeClass.DiameterDimension_GetEndArrowType((DiameterDimension2dFeature*)GetNativeFeature());
            }
        }

        public override double StartArrowSize
        {
            get
            {
                this.EnsureObject();
                return ShapeClass.DiameterDimension_GetStartArrowSize((DiameterDimension2dFeature*)GetNativeFeature());
            }
        }

        public override double EndArrowSize
        {
            get
            {
                this.EnsureObject();
                return ShapeClass.DiameterDimension_GetEndArrowSize((DiameterDimension2dFeature*)GetNativeFeature());
            }
        }

        public override double StartOutsideLength
        {
            get
            {
                this.EnsureObject();
                // The outside length is the native overhang value, read separately for each end.
                return ShapeClass.DiameterDimension_GetStartOverHang((DiameterDimension2dFeature*)GetNativeFeature());
            }
        }

        public override double EndOutsideLength
        {
            get
            {
                this.EnsureObject();
                return ShapeClass.DiameterDimension_GetEndOverHang((DiameterDimension2dFeature*)GetNativeFeature());
            }
        }

        public override LengthUnitFormatType LengthUnitFormatType
        {
            get
            {
                this.EnsureObject();
                return ShapeClass.DiameterDimension_GetUnit((DiameterDimension2dFeature*)GetNativeFeature());
            }
        }

        public override double LengthScale
        {
            get
            {
                this.EnsureObject();
                return ShapeClass.DiameterDimension_GetScale((DiameterDimension2dFeature*)GetNativeFeature());
            }
        }

        public override double LengthRound
        {
            get
            {
                this.EnsureObject();
                return ShapeClass.DiameterDimension_GetRound((DiameterDimension2dFeature*)GetNativeFeature());
            }
        }

        public override DimensionSeparateTextType SeparateText
        {
            get
            {
                this.EnsureObject();
                return ShapeClass.DiameterDimension_GetSeparateText((DiameterDimension2dFeature*)GetNativeFeature());
            }
        }

        public override bool AddRPhi
        {
            get
            {
                this.EnsureObject();
                // True only for a native value of exactly 1.
                return ShapeClass.DiameterDimension_IsRPhi((DiameterDimension2dFeature*)GetNativeFeature()) == 1;
            }
        }
    }
}
