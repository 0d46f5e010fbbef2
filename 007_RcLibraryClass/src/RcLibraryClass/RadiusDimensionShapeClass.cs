/*
 * Adds radius-dimension geometry, arrow and length-format settings on top of DimensionShapeBase,
 * casting the native pointer to RadiusDimension2dFeature* for each read and write. Getters call
 * EnsureObject before reading. Setters copy the value to a local, check doubles and points with
 * ApiUtility.EnsureFiniteValue, and write through a ShapeClass.EditFeature callback.
 */
using ObleTia.WelnoRex;
using ObleTia.WelnoRex.Geometry;

namespace RcLibraryClass
{
	internal class RadiusDimensionShapeClass : DimensionShapeBase
	{
		public RadiusDimensionShapeClass()
		{
		}

		/// <summary>
		/// The getter returns a new Point2d built from the native X and Y. The setter checks the
		/// whole point and then writes X and Y as separate arguments.
		/// </summary>
		public override unsafe Point2d StartPoint
		{
			get
			{
				EnsureObject();
				NativePoint2d* nativePoint = Module1.GetStartPoint((RadiusDimension2dFeature*)GetNativeFeature());
				return new Point2d(Module1.GetPointX(nativePoint), Module1.GetPointY(nativePoint));
			}
			set { unsafe { ObleTia.WelnoRex.Geometry.Point2d v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetStartPoint((RadiusDimension2dFeature*)f, v.X, v.Y)); } }
		}

		public override unsafe Point2d EndPoint
		{
			get
			{
				EnsureObject();
				NativePoint2d* nativePoint = Module1.GetEndPoint((RadiusDimension2dFeature*)GetNativeFeature());
				return new Point2d(Module1.GetPointX(nativePoint), Module1.GetPointY(nativePoint));
			}
			set { unsafe { ObleTia.WelnoRex.Geometry.Point2d v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetEndPoint((RadiusDimension2dFeature*)f, v.X, v.Y)); } }
		}

		/// <summary>
		/// Only a stored 1 reads as true, and the setter writes 1 or 0.
		/// </summary>
		public override unsafe bool ShowStartDimensionLine
		{
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				EnsureObject();
				return Module1.GetShowStartDimensionLine((RadiusDimension2dFeature*)GetNativeFeature()) == 1;
			}
			set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetShowStartDimensionLine((RadiusDimension2dFeature*)f, v ? 1 : 0)); } }
		}

		/// <summary>
		/// The arrow type enum is passed through unchanged, with no range check in this code.
		/// </summary>
		public override unsafe ArrowType StartArrowType
		{
			get
			{
				EnsureObject();
				return Module1.GetStartArrowType((RadiusDimension2dFeature*)GetNativeFeature());
			}
			set { unsafe { ArrowType v = value; ShapeClass.EditFeature(this, f => Module1.SetStartArrowType((RadiusDimension2dFeature*)f, v)); } }
		}

		public override unsafe double StartArrowSize
		{
			get
			{
				EnsureObject();
				return Module1.GetStartArrowSize((RadiusDimension2dFeature*)GetNativeFeature());
			}
			set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetStartArrowSize((RadiusDimension2dFeature*)f, v)); } }
		}

		public override unsafe double StartOutsideLength
		{
			get
			{
				EnsureObject();
				return Module1.GetStartOutsideLength((RadiusDimension2dFeature*)GetNativeFeature());
			}
			set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetStartOutsideLength((RadiusDimension2dFeature*)f, v)); } }
		}

		public override unsafe LengthUnitFormatType LengthUnitFormatType
		{
			get
			{
				EnsureObject();
				return Module1.GetLengthUnitFormatType((RadiusDimension2dFeature*)GetNativeFeature());
			}
			set { unsafe { LengthUnitFormatType v = value; ShapeClass.EditFeature(this, f => Module1.SetLengthUnitFormatType((RadiusDimension2dFeature*)f, v)); } }
		}

		/// <summary>
		/// The scale is checked for finiteness only, so zero or negative values reach the native
		/// setter.
		/// </summary>
		public override unsafe double LengthScale
		{
			get
			{
				EnsureObject();
				return Module1.GetLengthScale((RadiusDimension2dFeature*)GetNativeFeature());
			}
			set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetLengthScale((RadiusDimension2dFeature*)f, v)); } }
		}

		/// <summary>
		/// The rounding value goes through the same finiteness check before the edit.
		/// </summary>
		public override unsafe double LengthRound
		{
			get
			{
				EnsureObject();
				return Module1.GetLengthRound((RadiusDimension2dFeature*)GetNativeFeature());
			}
			set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetLengthRound((RadiusDimension2dFeature*)f, v)); } }
		}

		public override unsafe DimensionSeparateTextType SeparateText
		{
			get
			{
				EnsureObject();
				return Module1.GetSeparateText((RadiusDimension2dFeature*)GetNativeFeature());
			}
			set { unsafe { DimensionSeparateTextType v = value; ShapeClass.EditFeature(this, f => Module1.SetSeparateText((RadiusDimension2dFeature*)f, v)); } }
		}

		/// <summary>
		/// Only a stored 1 reads as true, and the flag is written back as 1 or 0.
		/// </summary>
		public override unsafe bool AddRPhi
		{
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				EnsureObject();
				return Module1.GetAddRPhi((RadiusDimension2dFeature*)GetNativeFeature()) == 1;
			}
			set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetAddRPhi((RadiusDimension2dFeature*)f, v ? 1 : 0)); } }
		}
	}
}
