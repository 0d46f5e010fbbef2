/*
 * Reads and writes the styling, text, tolerance and arrow settings of a two-dimensional dimension
 * shape through Module1 calls on a native feature pointer. Each getter that reads the feature
 * calls EnsureObject first and then takes the pointer from GetNativeFeature. For dimension-only
 * settings it casts that pointer to Dimension2dFeatureBase*. Each setter that writes the feature
 * copies the value into a local, checks doubles with ApiUtility.EnsureFiniteValue, and applies the
 * change through a ShapeClass.EditFeature callback that is handed the feature pointer. Booleans
 * are stored natively as integers and written as 1 or 0. The ColorItem, LinetypeItem and
 * LinewidthItem wrappers map to and from item numbers in the document's tables, while the string
 * text properties are plain auto-properties.
 */
using System;
using ObleTia.WelnoRex;
using ObleTia.WelnoRex.Geometry;

namespace RcLibraryClass
{
	/// <summary>
	/// Holds the dimension-wide overrides that concrete dimension shapes, such as
	/// RadiusDimensionShapeClass, inherit instead of repeating them.
	/// </summary>
	internal abstract class DimensionShapeBase : RadiusDimensionShapeBase
	{
		public DimensionShapeBase()
		{
		}


		/// <summary>
		/// A Temporary shape returns null before doc is touched, although ColorNumber still reads
		/// the native number for it. The setter rejects null and forwards only the item's Number to
		/// ColorNumber, so the actual native write happens in ColorNumber's EditFeature call.
		/// </summary>
		public override unsafe ColorItem Color
		{
			get
			{
				EnsureObject();
				if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary)
				{
					return null;
				}
				Feature2dBase* nativeFeature = GetNativeFeature();
				return doc.Colors.GetColorByNumber(Module1.GetColorNumber(nativeFeature));
			}
			set { if (value == null) { throw new ArgumentNullException(); } ColorNumber = value.Number; }
		}

		/// <summary>
		/// Follows the same pattern as Color. Temporary gives null, the getter resolves the number
		/// through doc.Linetypes, and the setter forwards value.Number to LinetypeNumber.
		/// </summary>
		public override unsafe LinetypeItem Linetype
		{
			get
			{
				EnsureObject();
				if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary)
				{
					return null;
				}
				Feature2dBase* nativeFeature = GetNativeFeature();
				return doc.Linetypes.GetLinetypeByNumber(Module1.GetLinetypeNumber(nativeFeature));
			}
			set { if (value == null) { throw new ArgumentNullException(); } LinetypeNumber = value.Number; }
		}

		/// <summary>
		/// Follows the same pattern as Color. The getter resolves the number through
		/// doc.Linewidths, and the setter forwards value.Number to LinewidthNumber.
		/// </summary>
		public override unsafe LinewidthItem Linewidth
		{
			get
			{
				EnsureObject();
				if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary)
				{
					return null;
				}
				Feature2dBase* nativeFeature = GetNativeFeature();
				return doc.Linewidths.GetLinewidthByNumber(Module1.GetLinewidthNumber(nativeFeature));
			}
			set { if (value == null) { throw new ArgumentNullException(); } LinewidthNumber = value.Number; }
		}

		/// <summary>
		/// This is a plain auto-property held on this object. Reading or writing it skips
		/// EnsureObject and never touches the native feature.
		/// </summary>
		public override string DimentionText
		{
			get;
			set;
		}

		/// <summary>
		/// The test is inverted compared with the other flags. A native value of 0 reads as true
		/// and 1 reads as false, and any other value also reads as true. This property has no
		/// setter.
		/// </summary>
		public override unsafe bool AutoDimensionText
		{
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				EnsureObject();
				// The Dimension2dFeatureBase* cast assumes the resolved feature is a dimension
				// feature.
				return Module1.GetDimensionTextAutoType((Dimension2dFeatureBase*)GetNativeFeature()) != 1;
			}
		}

		/// <summary>
		/// This property is read-only here, and the native mode enum is returned unchanged.
		/// </summary>
		public override unsafe DimensionTextPositionFreeMode DimensionTextPositionFreeMode
		{
			get
			{
				EnsureObject();
				return Module1.GetDimensionTextPositionFreeMode((Dimension2dFeatureBase*)GetNativeFeature());
			}
		}

		/// <summary>
		/// The getter builds a new Point2d from the native point's X and Y, so the result is a
		/// snapshot. The property has no setter, so the text point cannot be moved through it.
		/// </summary>
		public override unsafe Point2d DimentionTextPoint
		{
			get
			{
				EnsureObject();
				NativePoint2d* nativePoint = Module1.GetDimensionTextPoint((Dimension2dFeatureBase*)GetNativeFeature());
				return new Point2d(Module1.GetPointX(nativePoint), Module1.GetPointY(nativePoint));
			}
		}

		public override unsafe bool ExtendDimensionLine
		{
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				EnsureObject();
				// Only a stored 1 reads as true, so a stored 2 would read as false here.
				return Module1.GetExtendDimensionLine((Dimension2dFeatureBase*)GetNativeFeature()) == 1;
			}
			// The callback receives the feature pointer f and casts it to the dimension type
			// before writing. True is written as 1 and false as 0, which matches the == 1 test in
			// the getter.
			set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetExtendDimensionLine((Dimension2dFeatureBase*)f, v ? 1 : 0)); } }
		}

		public override unsafe bool AlwaysDimensionLineInside
		{
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				EnsureObject();
				return Module1.GetAlwaysDimensionLineInside((Dimension2dFeatureBase*)GetNativeFeature()) == 1;
			}
			set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetAlwaysDimensionLineInside((Dimension2dFeatureBase*)f, v ? 1 : 0)); } }
		}

		/// <summary>
		/// This is a plain auto-property kept on this object only, not in the native feature.
		/// </summary>
		public override string FontName
		{
			get;
			set;
		}

		/// <summary>
		/// This flag is read and written separately from TextColor below. Setting one does not
		/// change the other in this code.
		/// </summary>
		public override unsafe bool UseTextColor
		{
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				EnsureObject();
				return Module1.GetUseTextColor((Dimension2dFeatureBase*)GetNativeFeature()) == 1;
			}
			set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetUseTextColor((Dimension2dFeatureBase*)f, v ? 1 : 0)); } }
		}

		/// <summary>
		/// This uses the same Temporary null rule as Color. The number comes from the
		/// dimension-level text color rather than from the Feature2dBase color, and the setter
		/// routes through TextColorNumber.
		/// </summary>
		public override unsafe ColorItem TextColor
		{
			get
			{
				EnsureObject();
				if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary)
				{
					return null;
				}
				Dimension2dFeatureBase* nativeFeature = (Dimension2dFeatureBase*)GetNativeFeature();
				return doc.Colors.GetColorByNumber(Module1.GetTextColorNumber(nativeFeature));
			}
			set { if (value == null) { throw new ArgumentNullException(); } TextColorNumber = value.Number; }
		}

		/// <summary>
		/// Unlike most flags here, any nonzero value counts as true. A stored 2 reads as true,
		/// while the setter only ever writes 1 or 0.
		/// </summary>
		public override unsafe bool Bold
		{
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				EnsureObject();
				return Module1.GetBold((Dimension2dFeatureBase*)GetNativeFeature()) != 0;
			}
			set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetBold((Dimension2dFeatureBase*)f, v ? 1 : 0)); } }
		}

		/// <summary>
		/// The value passes through ApiUtility.EnsureFiniteValue before EditFeature is called, so
		/// the check comes before any native write. The same order holds for every double setter in
		/// this class.
		/// </summary>
		public override unsafe double Slant
		{
			get
			{
				EnsureObject();
				return Module1.GetSlant((Dimension2dFeatureBase*)GetNativeFeature());
			}
			set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetSlant((Dimension2dFeatureBase*)f, v)); } }
		}

		/// <summary>
		/// The value is checked for finiteness and then written. No range or sign check happens in
		/// this code.
		/// </summary>
		public override unsafe double FontHeight
		{
			get
			{
				EnsureObject();
				return Module1.GetFontHeight((Dimension2dFeatureBase*)GetNativeFeature());
			}
			set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetFontHeight((Dimension2dFeatureBase*)f, v)); } }
		}

		public override unsafe double WidthScale
		{
			get
			{
				EnsureObject();
				return Module1.GetWidthScale((Dimension2dFeatureBase*)GetNativeFeature());
			}
			set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetWidthScale((Dimension2dFeatureBase*)f, v)); } }
		}

		public override unsafe double Spacing
		{
			get
			{
				EnsureObject();
				return Module1.GetSpacing((Dimension2dFeatureBase*)GetNativeFeature());
			}
			set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetSpacing((Dimension2dFeatureBase*)f, v)); } }
		}

		/// <summary>
		/// This property is read-only here, while TolerancePrecision below has a setter.
		/// </summary>
		public override unsafe int Precision
		{
			get
			{
				EnsureObject();
				return Module1.GetPrecision((Dimension2dFeatureBase*)GetNativeFeature());
			}
		}

		/// <summary>
		/// Only a stored 1 reads as true, and the setter writes 1 or 0.
		/// </summary>
		public override unsafe bool ShowZero
		{
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				EnsureObject();
				return Module1.GetShowZero((Dimension2dFeatureBase*)GetNativeFeature()) == 1;
			}
			set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetShowZero((Dimension2dFeatureBase*)f, v ? 1 : 0)); } }
		}

		/// <summary>
		/// The enum value is passed to the native setter as it is, with no range check in this
		/// code. The horizontal position and angle type setters work the same way.
		/// </summary>
		public override unsafe DimensionTextVerticalPosition DimensionTextVerticalPosition
		{
			get
			{
				EnsureObject();
				return Module1.GetDimensionTextVerticalPosition((Dimension2dFeatureBase*)GetNativeFeature());
			}
			set { unsafe { DimensionTextVerticalPosition v = value; ShapeClass.EditFeature(this, f => Module1.SetDimensionTextVerticalPosition((Dimension2dFeatureBase*)f, v)); } }
		}

		public override unsafe DimensionTextHorizontalPosition DimensionTextHorizontalPosition
		{
			get
			{
				EnsureObject();
				return Module1.GetDimensionTextHorizontalPosition((Dimension2dFeatureBase*)GetNativeFeature());
			}
			set { unsafe { DimensionTextHorizontalPosition v = value; ShapeClass.EditFeature(this, f => Module1.SetDimensionTextHorizontalPosition((Dimension2dFeatureBase*)f, v)); } }
		}

		/// <summary>
		/// The distance is a double, so it goes through the finiteness check before the edit.
		/// </summary>
		public override unsafe double DimensionTextDistance
		{
			get
			{
				EnsureObject();
				return Module1.GetDimensionTextDistance((Dimension2dFeatureBase*)GetNativeFeature());
			}
			set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetDimensionTextDistance((Dimension2dFeatureBase*)f, v)); } }
		}

		public override unsafe DimensionTextPositionAngleType DimensionTextAngleType
		{
			get
			{
				EnsureObject();
				return Module1.GetDimensionTextAngleType((Dimension2dFeatureBase*)GetNativeFeature());
			}
			set { unsafe { DimensionTextPositionAngleType v = value; ShapeClass.EditFeature(this, f => Module1.SetDimensionTextAngleType((Dimension2dFeatureBase*)f, v)); } }
		}

		public override unsafe double DimensionTextAngle
		{
			get
			{
				EnsureObject();
				return Module1.GetDimensionTextAngle((Dimension2dFeatureBase*)GetNativeFeature());
			}
			set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetDimensionTextAngle((Dimension2dFeatureBase*)f, v)); } }
		}

		public override unsafe bool DimensionTextFullWidth
		{
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				EnsureObject();
				return Module1.GetDimensionTextFullWidth((Dimension2dFeatureBase*)GetNativeFeature()) == 1;
			}
			set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetDimensionTextFullWidth((Dimension2dFeatureBase*)f, v ? 1 : 0)); } }
		}

		/// <summary>
		/// The tolerance type is stored natively. Tolerance1 and Tolerance2 are separate doubles
		/// that are read and written on their own.
		/// </summary>
		public override unsafe DimensionToleranceType ToleranceType
		{
			get
			{
				EnsureObject();
				return Module1.GetToleranceType((Dimension2dFeatureBase*)GetNativeFeature());
			}
			set { unsafe { DimensionToleranceType v = value; ShapeClass.EditFeature(this, f => Module1.SetToleranceType((Dimension2dFeatureBase*)f, v)); } }
		}

		/// <summary>
		/// This is a finite double written through EditFeature. Tolerance2 follows the same path.
		/// </summary>
		public override unsafe double Tolerance1
		{
			get
			{
				EnsureObject();
				return Module1.GetTolerance1((Dimension2dFeatureBase*)GetNativeFeature());
			}
			set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetTolerance1((Dimension2dFeatureBase*)f, v)); } }
		}

		public override unsafe double Tolerance2
		{
			get
			{
				EnsureObject();
				return Module1.GetTolerance2((Dimension2dFeatureBase*)GetNativeFeature());
			}
			set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetTolerance2((Dimension2dFeatureBase*)f, v)); } }
		}

		public override unsafe bool ShowDimensionTextToleranceLimits
		{
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				EnsureObject();
				return Module1.GetShowDimensionTextToleranceLimits((Dimension2dFeatureBase*)GetNativeFeature()) == 1;
			}
			set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetShowDimensionTextToleranceLimits((Dimension2dFeatureBase*)f, v ? 1 : 0)); } }
		}

		/// <summary>
		/// Int values skip EnsureFiniteValue because an int cannot be non-finite. Nothing here
		/// limits the range.
		/// </summary>
		public override unsafe int TolerancePrecision
		{
			get
			{
				EnsureObject();
				return Module1.GetTolerancePrecision((Dimension2dFeatureBase*)GetNativeFeature());
			}
			set { unsafe { int v = value; ShapeClass.EditFeature(this, f => Module1.SetTolerancePrecision((Dimension2dFeatureBase*)f, v)); } }
		}

		public override unsafe bool ShowToleranceZero
		{
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				EnsureObject();
				return Module1.GetShowToleranceZero((Dimension2dFeatureBase*)GetNativeFeature()) == 1;
			}
			set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetShowToleranceZero((Dimension2dFeatureBase*)f, v ? 1 : 0)); } }
		}

		/// <summary>
		/// Like the other size ratios, this value is checked for finiteness only, so zero or
		/// negative ratios are passed through.
		/// </summary>
		public override unsafe double ToleranceTextSizeRatio
		{
			get
			{
				EnsureObject();
				return Module1.GetToleranceTextSizeRatio((Dimension2dFeatureBase*)GetNativeFeature());
			}
			set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetToleranceTextSizeRatio((Dimension2dFeatureBase*)f, v)); } }
		}

		public override unsafe TextVerticalArrangeType ToleranceVerticalArrangeType
		{
			get
			{
				EnsureObject();
				return Module1.GetToleranceVerticalArrangeType((Dimension2dFeatureBase*)GetNativeFeature());
			}
			set { unsafe { TextVerticalArrangeType v = value; ShapeClass.EditFeature(this, f => Module1.SetToleranceVerticalArrangeType((Dimension2dFeatureBase*)f, v)); } }
		}

		public override unsafe TextHorizontalArrangeType ToleranceHorizontalArrangeType
		{
			get
			{
				EnsureObject();
				return Module1.GetToleranceHorizontalArrangeType((Dimension2dFeatureBase*)GetNativeFeature());
			}
			set { unsafe { TextHorizontalArrangeType v = value; ShapeClass.EditFeature(this, f => Module1.SetToleranceHorizontalArrangeType((Dimension2dFeatureBase*)f, v)); } }
		}

		/// <summary>
		/// Only a stored 1 reads as true, and the value is written as 1 or 0.
		/// </summary>
		public override unsafe bool ToleranceAddParenthesis
		{
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				EnsureObject();
				return Module1.GetToleranceAddParenthesis((Dimension2dFeatureBase*)GetNativeFeature()) == 1;
			}
			set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetToleranceAddParenthesis((Dimension2dFeatureBase*)f, v ? 1 : 0)); } }
		}

		/// <summary>
		/// This is a plain auto-property on this object, not backed by the native feature.
		/// </summary>
		public override string PreText
		{
			get;
			set;
		}

		/// <summary>
		/// The step type is stored natively, while InsideText1 and InsideTex2 are auto-properties
		/// held only on this object.
		/// </summary>
		public override unsafe DimensionTextStepType InsideTextType
		{
			get
			{
				EnsureObject();
				return Module1.GetInsideTextType((Dimension2dFeatureBase*)GetNativeFeature());
			}
			set { unsafe { DimensionTextStepType v = value; ShapeClass.EditFeature(this, f => Module1.SetInsideTextType((Dimension2dFeatureBase*)f, v)); } }
		}

		/// <summary>
		/// This is an auto-property with no EnsureObject call and no native read or write.
		/// </summary>
		public override string InsideText1
		{
			get;
			set;
		}

		public override string InsideTex2
		{
			get;
			set;
		}

		/// <summary>
		/// The size ratio is checked for finiteness and then written through EditFeature.
		/// </summary>
		public override unsafe double InsideTextSizeRatio
		{
			get
			{
				EnsureObject();
				return Module1.GetInsideTextSizeRatio((Dimension2dFeatureBase*)GetNativeFeature());
			}
			set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetInsideTextSizeRatio((Dimension2dFeatureBase*)f, v)); } }
		}

		public override unsafe TextVerticalArrangeType InsideTextVerticalArrangeType
		{
			get
			{
				EnsureObject();
				return Module1.GetInsideTextVerticalArrangeType((Dimension2dFeatureBase*)GetNativeFeature());
			}
			set { unsafe { TextVerticalArrangeType v = value; ShapeClass.EditFeature(this, f => Module1.SetInsideTextVerticalArrangeType((Dimension2dFeatureBase*)f, v)); } }
		}

		public override unsafe TextHorizontalArrangeType InsideTextHorizontalArrangeType
		{
			get
			{
				EnsureObject();
				return Module1.GetInsideTextHorizontalArrangeType((Dimension2dFeatureBase*)GetNativeFeature());
			}
			set { unsafe { TextHorizontalArrangeType v = value; ShapeClass.EditFeature(this, f => Module1.SetInsideTextHorizontalArrangeType((Dimension2dFeatureBase*)f, v)); } }
		}

		/// <summary>
		/// The post-text step type is native, while PostText1 and PostText2 below live only on this
		/// object.
		/// </summary>
		public override unsafe DimensionTextStepType PostTextType
		{
			get
			{
				EnsureObject();
				return Module1.GetPostTextType((Dimension2dFeatureBase*)GetNativeFeature());
			}
			set { unsafe { DimensionTextStepType v = value; ShapeClass.EditFeature(this, f => Module1.SetPostTextType((Dimension2dFeatureBase*)f, v)); } }
		}

		/// <summary>
		/// This is an auto-property, not backed by the native feature.
		/// </summary>
		public override string PostText1
		{
			get;
			set;
		}

		public override string PostText2
		{
			get;
			set;
		}

		public override unsafe double PostTextSizeRatio
		{
			get
			{
				EnsureObject();
				return Module1.GetPostTextSizeRatio((Dimension2dFeatureBase*)GetNativeFeature());
			}
			set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetPostTextSizeRatio((Dimension2dFeatureBase*)f, v)); } }
		}

		public override unsafe TextVerticalArrangeType PostTextVerticalArrangeType
		{
			get
			{
				EnsureObject();
				return Module1.GetPostTextVerticalArrangeType((Dimension2dFeatureBase*)GetNativeFeature());
			}
			set { unsafe { TextVerticalArrangeType v = value; ShapeClass.EditFeature(this, f => Module1.SetPostTextVerticalArrangeType((Dimension2dFeatureBase*)f, v)); } }
		}

		public override unsafe TextHorizontalArrangeType PostTextHorizontalArrangeType
		{
			get
			{
				EnsureObject();
				return Module1.GetPostTextHorizontalArrangeType((Dimension2dFeatureBase*)GetNativeFeature());
			}
			set { unsafe { TextHorizontalArrangeType v = value; ShapeClass.EditFeature(this, f => Module1.SetPostTextHorizontalArrangeType((Dimension2dFeatureBase*)f, v)); } }
		}

		/// <summary>
		/// Only a stored 1 reads as true, and the setter writes 1 or 0.
		/// </summary>
		public override unsafe bool AutoArrowPosition
		{
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				EnsureObject();
				return Module1.GetAutoArrowPosition((Dimension2dFeatureBase*)GetNativeFeature()) == 1;
			}
			set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetAutoArrowPosition((Dimension2dFeatureBase*)f, v ? 1 : 0)); } }
		}

		/// <summary>
		/// The enum value is passed to the native setter unchanged.
		/// </summary>
		public override unsafe NotSettledArrowPositionMode NotSettledArrowPositionMode
		{
			get
			{
				EnsureObject();
				return Module1.GetNotSettledArrowPositionMode((Dimension2dFeatureBase*)GetNativeFeature());
			}
			set { unsafe { NotSettledArrowPositionMode v = value; ShapeClass.EditFeature(this, f => Module1.SetNotSettledArrowPositionMode((Dimension2dFeatureBase*)f, v)); } }
		}

		/// <summary>
		/// This works at the Feature2dBase level with no Temporary check, so it returns a number
		/// even when Color returns null. Its setter is where Color's setter ends up.
		/// </summary>
		public override unsafe int ColorNumber
		{
			get
			{
				EnsureObject();
				return Module1.GetColorNumber(GetNativeFeature());
			}
			set { unsafe { int v = value; ShapeClass.EditFeature(this, f => Module1.SetColorNumber((Feature2dBase*)f, v)); } }
		}

		/// <summary>
		/// This is the numeric endpoint that the Linetype setter forwards to.
		/// </summary>
		public override unsafe int LinetypeNumber
		{
			get
			{
				EnsureObject();
				return Module1.GetLinetypeNumber(GetNativeFeature());
			}
			set { unsafe { int v = value; ShapeClass.EditFeature(this, f => Module1.SetLinetypeNumber((Feature2dBase*)f, v)); } }
		}

		/// <summary>
		/// This is the numeric endpoint that the Linewidth setter forwards to.
		/// </summary>
		public override unsafe int LinewidthNumber
		{
			get
			{
				EnsureObject();
				return Module1.GetLinewidthNumber(GetNativeFeature());
			}
			set { unsafe { int v = value; ShapeClass.EditFeature(this, f => Module1.SetLinewidthNumber((Feature2dBase*)f, v)); } }
		}

		/// <summary>
		/// This uses the dimension-level cast, and it is the numeric endpoint that the TextColor
		/// setter forwards to.
		/// </summary>
		public override unsafe int TextColorNumber
		{
			get
			{
				EnsureObject();
				return Module1.GetTextColorNumber((Dimension2dFeatureBase*)GetNativeFeature());
			}
			set { unsafe { int v = value; ShapeClass.EditFeature(this, f => Module1.SetTextColorNumber((Dimension2dFeatureBase*)f, v)); } }
		}
	}
}
