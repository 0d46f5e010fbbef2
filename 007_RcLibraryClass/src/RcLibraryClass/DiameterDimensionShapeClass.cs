/*
 * Exposes the properties of a native diameter dimension feature as overrides of
 * DiameterDimensionShapeBase, converting between managed types and the native representation.
 * Every getter first calls the inherited EnsureObject, then casts the pointer from
 * GetNativeFeature to DiameterDimension2dFeature* and reads one value through a ShapeClass
 * accessor. Every setter copies the incoming value into a local and hands ShapeClass.EditFeature a
 * lambda that writes that local through a Module1 setter on the feature pointer the lambda
 * receives. Doubles and points are passed through ApiUtility.EnsureFiniteValue first, and booleans
 * cross the boundary as the integers 1 and 0.
 */
using ObleTia.WelnoRex.Geometry;
using ObleTia.WelnoRex;

namespace RcLibraryClass
{
    internal unsafe class DiameterDimensionShapeClass : DiameterDimensionShapeBase
    {
        public DiameterDimensionShapeClass()
        {

        }


        public override Point2d StartPoint
        {
            get
            {
                this.EnsureObject();
                // The native call returns a pointer to a point; its X and Y are read with two
                // separate accessor calls and copied into a new managed Point2d.
                NativePoint2d* px = ShapeClass.DiameterDimension_GetStartPoint((DiameterDimension2dFeature*)GetNativeFeature());
                return new Point2d(ShapeClass.NativePoint2d_GetX(px), ShapeClass.NativePoint2d_GetY(px));
            }
            // The value is copied into the local v before the lambda captures it, and the check on
            // v runs before EditFeature is called; X and Y then reach SetStartPoint as two
            // separate doubles.
            set { unsafe { ObleTia.WelnoRex.Geometry.Point2d v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetStartPoint((DiameterDimension2dFeature*)f, v.X, v.Y)); } }
        }

        public override Point2d EndPoint
        {
            get
            {
                this.EnsureObject();
                NativePoint2d* px = ShapeClass.DiameterDimension_GetEndPoint((DiameterDimension2dFeature*)GetNativeFeature());
                return new Point2d(ShapeClass.NativePoint2d_GetX(px), ShapeClass.NativePoint2d_GetY(px));
            }
            // Mirrors the StartPoint setter for the other end of the dimension, with the same
            // check and the same split into X and Y.
            set { unsafe { ObleTia.WelnoRex.Geometry.Point2d v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetEndPoint((DiameterDimension2dFeature*)f, v.X, v.Y)); } }
        }

        public override bool ShowStartDimensionLine
        {
            get
            {
                this.EnsureObject();
                // The native flag counts as shown only when it equals exactly 1; for example a
                // returned 0, or any other integer such as 2, reads as false.
                return ShapeClass.DiameterDimension_IsStartShowDimensionLine((DiameterDimension2dFeature*)GetNativeFeature()) == 1;
            }
            // Writes 1 for true and 0 for false, the same encoding the getter tests, so a value
            // set here reads back unchanged.
            set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetShowStartDimensionLine((DiameterDimension2dFeature*)f, v ? 1 : 0)); } }
        }

        public override bool ShowEndDimensionLine
        {
            get
            {
                this.EnsureObject();
                return ShapeClass.DiameterDimension_IsEndShowDimensionLine((DiameterDimension2dFeature*)GetNativeFeature()) == 1;
            }
            set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetShowEndDimensionLine((DiameterDimension2dFeature*)f, v ? 1 : 0)); } }
        }

        public override ArrowType StartArrowType
        {
            get
            {
                this.EnsureObject();
                // Arrow types need no conversion: the ArrowType value comes back from the native
                // accessor as is, and the setter passes it through without any finiteness check.
                return ShapeClass.DiameterDimension_GetStartArrowType((DiameterDimension2dFeature*)GetNativeFeature());
            }
            set { unsafe { ArrowType v = value; ShapeClass.EditFeature(this, f => Module1.SetStartArrowType((DiameterDimension2dFeature*)f, v)); } }
        }

        public override ArrowType EndArrowType
        {
            get
            {
                this.EnsureObject();
                return ShapeClass.DiameterDimension_GetEndArrowType((DiameterDimension2dFeature*)GetNativeFeature());
            }
            set { unsafe { ArrowType v = value; ShapeClass.EditFeature(this, f => Module1.SetEndArrowType((DiameterDimension2dFeature*)f, v)); } }
        }

        public override double StartArrowSize
        {
            get
            {
                this.EnsureObject();
                return ShapeClass.DiameterDimension_GetStartArrowSize((DiameterDimension2dFeature*)GetNativeFeature());
            }
            // Unlike the enum and bool setters, the numeric setters run
            // ApiUtility.EnsureFiniteValue on v before EditFeature is called.
            set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetStartArrowSize((DiameterDimension2dFeature*)f, v)); } }
        }

        public override double EndArrowSize
        {
            get
            {
                this.EnsureObject();
                return ShapeClass.DiameterDimension_GetEndArrowSize((DiameterDimension2dFeature*)GetNativeFeature());
            }
            set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetEndArrowSize((DiameterDimension2dFeature*)f, v)); } }
        }

        public override double StartOutsideLength
        {
            get
            {
                this.EnsureObject();
                // The getter reads through the OverHang accessor while the setter writes through
                // SetStartOutsideLength; both names belong to this one property, so search for
                // both when tracing it.
                return ShapeClass.DiameterDimension_GetStartOverHang((DiameterDimension2dFeature*)GetNativeFeature());
            }
            set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetStartOutsideLength((DiameterDimension2dFeature*)f, v)); } }
        }

        public override double EndOutsideLength
        {
            get
            {
                this.EnsureObject();
                return ShapeClass.DiameterDimension_GetEndOverHang((DiameterDimension2dFeature*)GetNativeFeature());
            }
            set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetEndOutsideLength((DiameterDimension2dFeature*)f, v)); } }
        }

        public override LengthUnitFormatType LengthUnitFormatType
        {
            get
            {
                this.EnsureObject();
                // The unit format is read from DiameterDimension_GetUnit and written through
                // SetLengthUnitFormatType as the same enum, with no validation on the way in.
                return ShapeClass.DiameterDimension_GetUnit((DiameterDimension2dFeature*)GetNativeFeature());
            }
            set { unsafe { LengthUnitFormatType v = value; ShapeClass.EditFeature(this, f => Module1.SetLengthUnitFormatType((DiameterDimension2dFeature*)f, v)); } }
        }

        public override double LengthScale
        {
            get
            {
                this.EnsureObject();
                // LengthScale and LengthRound map to the native Scale and Round accessors; both of
                // their setters check the double before editing.
                return ShapeClass.DiameterDimension_GetScale((DiameterDimension2dFeature*)GetNativeFeature());
            }
            set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetLengthScale((DiameterDimension2dFeature*)f, v)); } }
        }

        public override double LengthRound
        {
            get
            {
                this.EnsureObject();
                return ShapeClass.DiameterDimension_GetRound((DiameterDimension2dFeature*)GetNativeFeature());
            }
            set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetLengthRound((DiameterDimension2dFeature*)f, v)); } }
        }

        public override DimensionSeparateTextType SeparateText
        {
            get
            {
                this.EnsureObject();
                return ShapeClass.DiameterDimension_GetSeparateText((DiameterDimension2dFeature*)GetNativeFeature());
            }
            set { unsafe { DimensionSeparateTextType v = value; ShapeClass.EditFeature(this, f => Module1.SetSeparateText((DiameterDimension2dFeature*)f, v)); } }
        }

        public override bool AddRPhi
        {
            get
            {
                this.EnsureObject();
                // AddRPhi uses the same 1/0 integer encoding as the dimension-line flags, read
                // through DiameterDimension_IsRPhi.
                return ShapeClass.DiameterDimension_IsRPhi((DiameterDimension2dFeature*)GetNativeFeature()) == 1;
            }
            set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetAddRPhi((DiameterDimension2dFeature*)f, v ? 1 : 0)); } }
        }
    }
}
