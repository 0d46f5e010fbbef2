/*
 * Adds the dimension text, tolerance, inside-text and post-text properties, plus colour, linetype
 * and linewidth, on top of the native shape adaptor. Getters call EnsureObject and then read
 * through Module1 from the feature cast to Dimension2dFeatureBase. Setters copy the value to a
 * local and pass ShapeClass.EditFeature a lambda that writes it to the feature pointer it
 * receives. Boolean flags are stored as ints, and most getters treat only 1 as true. The
 * item-valued properties map numbers to the document's tables, return null for Temporary shapes
 * and reject a null item in their setters. The string properties are plain auto-properties held
 * only on the managed object.
 */
using System;
using ObleTia.WelnoRex;
using ObleTia.WelnoRex.Geometry;

namespace RcLibraryClass
{
	internal abstract class NativeDimensionShape : NativeArcDimensionShapeBase
	{
		public NativeDimensionShape()
		{
		}

		/// <summary>
		/// Maps the native colour number to a ColorItem in the document's colour table. Temporary
		/// shapes get null because they have no document table, while ColorNumber still reads the
		/// raw number for them.
		/// </summary>
		public unsafe override ColorItem Color
		{
			get
			{
				this.EnsureObject();
				ColorItem result;
				if (this.shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary)
				{
					result = null;
				}
				else
				{
					result = this.doc.Colors.GetColorByNumber((int)Module1.GetColorNumber(this.GetNativeFeature()));
				}
				return result;
			}
			// Only the item's Number is kept, written through ColorNumber and its EditFeature
			// call. A null item throws ArgumentNullException before anything is edited.
			set { if (value == null) { throw new ArgumentNullException(); } ColorNumber = value.Number; }
		}

		public unsafe override LinetypeItem Linetype
		{
			get
			{
				this.EnsureObject();
				LinetypeItem result;
				if (this.shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary)
				{
					result = null;
				}
				else
				{
					// Same pattern as Color, using the document's linetype table.
					result = this.doc.Linetypes.GetLinetypeByNumber((int)Module1.GetLinetypeNumber(this.GetNativeFeature()));
				}
				return result;
			}
			set { if (value == null) { throw new ArgumentNullException(); } LinetypeNumber = value.Number; }
		}

		public unsafe override LinewidthItem Linewidth
		{
			get
			{
				this.EnsureObject();
				LinewidthItem result;
				if (this.shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary)
				{
					result = null;
				}
				else
				{
					// Same pattern as Color, using the document's linewidth table.
					result = this.doc.Linewidths.GetLinewidthByNumber((int)Module1.GetLinewidthNumber(this.GetNativeFeature()));
				}
				return result;
			}
			set { if (value == null) { throw new ArgumentNullException(); } LinewidthNumber = value.Number; }
		}

		/// <summary>
		/// The text lives only on this managed object and is never read from or written to the
		/// native feature, so another wrapper for the same record starts with null.
		/// </summary>
		public override string DimentionText { get; set; }

		public unsafe override bool AutoDimensionText
		{
			get
			{
				this.EnsureObject();
				// The native value 1 reads as false, and every other value, including 0, reads as
				// true. The property has no setter here.
				return Module1.GetDimensionTextAutoType((Dimension2dFeatureBase*)this.GetNativeFeature()) != 1;
			}
		}

		public unsafe override DimensionTextPositionFreeMode DimensionTextPositionFreeMode
		{
			get
			{
				this.EnsureObject();
				return Module1.GetDimensionTextPositionFreeMode((Dimension2dFeatureBase*)this.GetNativeFeature());
			}
		}

		public unsafe override Point2d DimentionTextPoint
		{
			get
			{
				this.EnsureObject();
				// X and Y are copied out of the native point into a new Point2d, so changing the
				// returned value does not move the text.
				NativePoint2d* ptr = Module1.GetDimensionTextPoint((Dimension2dFeatureBase*)this.GetNativeFeature());
				Point2d result = new Point2d(Module1.GetPointX(ptr), Module1.GetPointY(ptr));
				return result;
			}
		}

		public unsafe override bool ExtendDimensionLine
		{
			get
			{
				this.EnsureObject();
				return Module1.GetExtendDimensionLine((Dimension2dFeatureBase*)this.GetNativeFeature()) == 1;
			}
			// The value is copied to a local before the lambda captures it. The setter does not
			// call EnsureObject. It hands this shape and the lambda to ShapeClass.EditFeature, and
			// the lambda writes 1 for true or 0 for false to the feature pointer it receives, cast
			// to Dimension2dFeatureBase.
			set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetExtendDimensionLine((Dimension2dFeatureBase*)f, v ? 1 : 0)); } }
		}

		public unsafe override bool AlwaysDimensionLineInside
		{
			get
			{
				this.EnsureObject();
				// Like most flags in this class, only a stored value of 1 counts as true, so a
				// stored 2 reads as false.
				return Module1.GetAlwaysDimensionLineInside((Dimension2dFeatureBase*)this.GetNativeFeature()) == 1;
			}
			set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetAlwaysDimensionLineInside((Dimension2dFeatureBase*)f, v ? 1 : 0)); } }
		}

		/// <summary>
		/// Held only on this managed object, like DimentionText.
		/// </summary>
		public override string FontName { get; set; }

		public unsafe override bool UseTextColor
		{
			get
			{
				this.EnsureObject();
				return Module1.GetUseTextColor((Dimension2dFeatureBase*)this.GetNativeFeature()) == 1;
			}
			set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetUseTextColor((Dimension2dFeatureBase*)f, v ? 1 : 0)); } }
		}

		/// <summary>
		/// Like Color, TextColor answers null for a temporary shape, which has no document colour table.
		/// </summary>
		public unsafe override ColorItem TextColor
		{
			get
			{
				this.EnsureObject();
				if (this.shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary)
				{
					return null;
				}
				// The text colour is a number kept apart from ColorNumber and is read through the
				// Dimension2dFeatureBase cast.
				Dimension2dFeatureBase* nativeFeature = (Dimension2dFeatureBase*)this.GetNativeFeature();
				return this.doc.Colors.GetColorByNumber((int)Module1.GetTextColorNumber(nativeFeature));
			}
			// Writes through TextColorNumber, so only the item's Number reaches the feature.
			set { if (value == null) { throw new ArgumentNullException(); } TextColorNumber = value.Number; }
		}

		public unsafe override bool Bold
		{
			get
			{
				this.EnsureObject();
				// Tested against 0 rather than 1, so a stored 2 reads as true here but as false in
				// ShowZero or ExtendDimensionLine.
				return Module1.GetBold((Dimension2dFeatureBase*)this.GetNativeFeature()) != 0;
			}
			set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetBold((Dimension2dFeatureBase*)f, v ? 1 : 0)); } }
		}

		public unsafe override double Slant
		{
			get
			{
				this.EnsureObject();
				return Module1.GetSlant((Dimension2dFeatureBase*)this.GetNativeFeature());
			}
			// This setter passes v through ApiUtility.EnsureFiniteValue before EditFeature is
			// called. The FontHeight, WidthScale, Spacing, text distance, text angle, tolerance
			// and size-ratio setters do the same.
			set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetSlant((Dimension2dFeatureBase*)f, v)); } }
		}

		public unsafe override double FontHeight
		{
			get
			{
				this.EnsureObject();
				return Module1.GetFontHeight((Dimension2dFeatureBase*)this.GetNativeFeature());
			}
			set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetFontHeight((Dimension2dFeatureBase*)f, v)); } }
		}

		public unsafe override double WidthScale
		{
			get
			{
				this.EnsureObject();
				return Module1.GetWidthScale((Dimension2dFeatureBase*)this.GetNativeFeature());
			}
			set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetWidthScale((Dimension2dFeatureBase*)f, v)); } }
		}

		public unsafe override double Spacing
		{
			get
			{
				this.EnsureObject();
				return Module1.GetSpacing((Dimension2dFeatureBase*)this.GetNativeFeature());
			}
			set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetSpacing((Dimension2dFeatureBase*)f, v)); } }
		}

		public unsafe override int Precision
		{
			get
			{
				this.EnsureObject();
				// Read-only here, while TolerancePrecision below can be set.
				return Module1.GetPrecision((Dimension2dFeatureBase*)this.GetNativeFeature());
			}
		}

		public unsafe override bool ShowZero
		{
			get
			{
				this.EnsureObject();
				return Module1.GetShowZero((Dimension2dFeatureBase*)this.GetNativeFeature()) == 1;
			}
			set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetShowZero((Dimension2dFeatureBase*)f, v ? 1 : 0)); } }
		}

		public unsafe override DimensionTextVerticalPosition DimensionTextVerticalPosition
		{
			get
			{
				this.EnsureObject();
				return Module1.GetDimensionTextVerticalPosition((Dimension2dFeatureBase*)this.GetNativeFeature());
			}
			// Enum values go to the native setter as they are, with no range check in this class.
			set { unsafe { DimensionTextVerticalPosition v = value; ShapeClass.EditFeature(this, f => Module1.SetDimensionTextVerticalPosition((Dimension2dFeatureBase*)f, v)); } }
		}

		public unsafe override DimensionTextHorizontalPosition DimensionTextHorizontalPosition
		{
			get
			{
				this.EnsureObject();
				return Module1.GetDimensionTextHorizontalPosition((Dimension2dFeatureBase*)this.GetNativeFeature());
			}
			set { unsafe { DimensionTextHorizontalPosition v = value; ShapeClass.EditFeature(this, f => Module1.SetDimensionTextHorizontalPosition((Dimension2dFeatureBase*)f, v)); } }
		}

		public unsafe override double DimensionTextDistance
		{
			get
			{
				this.EnsureObject();
				return Module1.GetDimensionTextDistance((Dimension2dFeatureBase*)this.GetNativeFeature());
			}
			set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetDimensionTextDistance((Dimension2dFeatureBase*)f, v)); } }
		}

		public unsafe override DimensionTextPositionAngleType DimensionTextAngleType
		{
			get
			{
				this.EnsureObject();
				return Module1.GetDimensionTextAngleType((Dimension2dFeatureBase*)this.GetNativeFeature());
			}
			set { unsafe { DimensionTextPositionAngleType v = value; ShapeClass.EditFeature(this, f => Module1.SetDimensionTextAngleType((Dimension2dFeatureBase*)f, v)); } }
		}

		public unsafe override double DimensionTextAngle
		{
			get
			{
				this.EnsureObject();
				return Module1.GetDimensionTextAngle((Dimension2dFeatureBase*)this.GetNativeFeature());
			}
			// The angle is checked only for being finite; no unit conversion or normalisation is
			// applied before it is stored.
			set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetDimensionTextAngle((Dimension2dFeatureBase*)f, v)); } }
		}

		public unsafe override bool DimensionTextFullWidth
		{
			get
			{
				this.EnsureObject();
				return Module1.GetDimensionTextFullWidth((Dimension2dFeatureBase*)this.GetNativeFeature()) == 1;
			}
			set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetDimensionTextFullWidth((Dimension2dFeatureBase*)f, v ? 1 : 0)); } }
		}

		public unsafe override DimensionToleranceType ToleranceType
		{
			get
			{
				this.EnsureObject();
				return Module1.GetToleranceType((Dimension2dFeatureBase*)this.GetNativeFeature());
			}
			set { unsafe { DimensionToleranceType v = value; ShapeClass.EditFeature(this, f => Module1.SetToleranceType((Dimension2dFeatureBase*)f, v)); } }
		}

		public unsafe override double Tolerance1
		{
			get
			{
				this.EnsureObject();
				return Module1.GetTolerance1((Dimension2dFeatureBase*)this.GetNativeFeature());
			}
			// Tolerance1 and Tolerance2 are written independently, and nothing here orders or
			// compares the two values.
			set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetTolerance1((Dimension2dFeatureBase*)f, v)); } }
		}

		public unsafe override double Tolerance2
		{
			get
			{
				this.EnsureObject();
				return Module1.GetTolerance2((Dimension2dFeatureBase*)this.GetNativeFeature());
			}
			set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetTolerance2((Dimension2dFeatureBase*)f, v)); } }
		}

		public unsafe override bool ShowDimensionTextToleranceLimits
		{
			get
			{
				this.EnsureObject();
				return Module1.GetShowDimensionTextToleranceLimits((Dimension2dFeatureBase*)this.GetNativeFeature()) == 1;
			}
			set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetShowDimensionTextToleranceLimits((Dimension2dFeatureBase*)f, v ? 1 : 0)); } }
		}

		public unsafe override int TolerancePrecision
		{
			get
			{
				this.EnsureObject();
				return Module1.GetTolerancePrecision((Dimension2dFeatureBase*)this.GetNativeFeature());
			}
			// The int is passed through as it is, with no EnsureFiniteValue step or range check.
			set { unsafe { int v = value; ShapeClass.EditFeature(this, f => Module1.SetTolerancePrecision((Dimension2dFeatureBase*)f, v)); } }
		}

		public unsafe override bool ShowToleranceZero
		{
			get
			{
				this.EnsureObject();
				return Module1.GetShowToleranceZero((Dimension2dFeatureBase*)this.GetNativeFeature()) == 1;
			}
			set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetShowToleranceZero((Dimension2dFeatureBase*)f, v ? 1 : 0)); } }
		}

		public unsafe override double ToleranceTextSizeRatio
		{
			get
			{
				this.EnsureObject();
				return Module1.GetToleranceTextSizeRatio((Dimension2dFeatureBase*)this.GetNativeFeature());
			}
			set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetToleranceTextSizeRatio((Dimension2dFeatureBase*)f, v)); } }
		}

		public unsafe override TextVerticalArrangeType ToleranceVerticalArrangeType
		{
			get
			{
				this.EnsureObject();
				return Module1.GetToleranceVerticalArrangeType((Dimension2dFeatureBase*)this.GetNativeFeature());
			}
			set { unsafe { TextVerticalArrangeType v = value; ShapeClass.EditFeature(this, f => Module1.SetToleranceVerticalArrangeType((Dimension2dFeatureBase*)f, v)); } }
		}

		public unsafe override TextHorizontalArrangeType ToleranceHorizontalArrangeType
		{
			get
			{
				this.EnsureObject();
				return Module1.GetToleranceHorizontalArrangeType((Dimension2dFeatureBase*)this.GetNativeFeature());
			}
			set { unsafe { TextHorizontalArrangeType v = value; ShapeClass.EditFeature(this, f => Module1.SetToleranceHorizontalArrangeType((Dimension2dFeatureBase*)f, v)); } }
		}

		public unsafe override bool ToleranceAddParenthesis
		{
			get
			{
				this.EnsureObject();
				return Module1.GetToleranceAddParenthesis((Dimension2dFeatureBase*)this.GetNativeFeature()) == 1;
			}
			set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetToleranceAddParenthesis((Dimension2dFeatureBase*)f, v ? 1 : 0)); } }
		}

		/// <summary>
		/// PreText, InsideText1, InsideTex2, PostText1 and PostText2 are all auto-properties held
		/// only on this managed object.
		/// </summary>
		public override string PreText { get; set; }

		public unsafe override DimensionTextStepType InsideTextType
		{
			get
			{
				this.EnsureObject();
				return Module1.GetInsideTextType((Dimension2dFeatureBase*)this.GetNativeFeature());
			}
			// The step type is stored as its own value, separate from the InsideText1 and
			// InsideTex2 strings.
			set { unsafe { DimensionTextStepType v = value; ShapeClass.EditFeature(this, f => Module1.SetInsideTextType((Dimension2dFeatureBase*)f, v)); } }
		}

		public override string InsideText1 { get; set; }

		public override string InsideTex2 { get; set; }

		public unsafe override double InsideTextSizeRatio
		{
			get
			{
				this.EnsureObject();
				return Module1.GetInsideTextSizeRatio((Dimension2dFeatureBase*)this.GetNativeFeature());
			}
			// Checked as finite like the other ratios; this ratio applies to the inside text, and
			// PostTextSizeRatio applies to the post text.
			set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetInsideTextSizeRatio((Dimension2dFeatureBase*)f, v)); } }
		}

		public unsafe override TextVerticalArrangeType InsideTextVerticalArrangeType
		{
			get
			{
				this.EnsureObject();
				return Module1.GetInsideTextVerticalArrangeType((Dimension2dFeatureBase*)this.GetNativeFeature());
			}
			set { unsafe { TextVerticalArrangeType v = value; ShapeClass.EditFeature(this, f => Module1.SetInsideTextVerticalArrangeType((Dimension2dFeatureBase*)f, v)); } }
		}

		public unsafe override TextHorizontalArrangeType InsideTextHorizontalArrangeType
		{
			get
			{
				this.EnsureObject();
				return Module1.GetInsideTextHorizontalArrangeType((Dimension2dFeatureBase*)this.GetNativeFeature());
			}
			set { unsafe { TextHorizontalArrangeType v = value; ShapeClass.EditFeature(this, f => Module1.SetInsideTextHorizontalArrangeType((Dimension2dFeatureBase*)f, v)); } }
		}

		public unsafe override DimensionTextStepType PostTextType
		{
			get
			{
				this.EnsureObject();
				return Module1.GetPostTextType((Dimension2dFeatureBase*)this.GetNativeFeature());
			}
			set { unsafe { DimensionTextStepType v = value; ShapeClass.EditFeature(this, f => Module1.SetPostTextType((Dimension2dFeatureBase*)f, v)); } }
		}

		public override string PostText1 { get; set; }

		public override string PostText2 { get; set; }

		public unsafe override double PostTextSizeRatio
		{
			get
			{
				this.EnsureObject();
				return Module1.GetPostTextSizeRatio((Dimension2dFeatureBase*)this.GetNativeFeature());
			}
			set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetPostTextSizeRatio((Dimension2dFeatureBase*)f, v)); } }
		}

		public unsafe override TextVerticalArrangeType PostTextVerticalArrangeType
		{
			get
			{
				this.EnsureObject();
				return Module1.GetPostTextVerticalArrangeType((Dimension2dFeatureBase*)this.GetNativeFeature());
			}
			set { unsafe { TextVerticalArrangeType v = value; ShapeClass.EditFeature(this, f => Module1.SetPostTextVerticalArrangeType((Dimension2dFeatureBase*)f, v)); } }
		}

		public unsafe override TextHorizontalArrangeType PostTextHorizontalArrangeType
		{
			get
			{
				this.EnsureObject();
				return Module1.GetPostTextHorizontalArrangeType((Dimension2dFeatureBase*)this.GetNativeFeature());
			}
			set { unsafe { TextHorizontalArrangeType v = value; ShapeClass.EditFeature(this, f => Module1.SetPostTextHorizontalArrangeType((Dimension2dFeatureBase*)f, v)); } }
		}

		public unsafe override bool AutoArrowPosition
		{
			get
			{
				this.EnsureObject();
				return Module1.GetAutoArrowPosition((Dimension2dFeatureBase*)this.GetNativeFeature()) == 1;
			}
			// Stored as 1 or 0 and read back as true only for 1.
			set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetAutoArrowPosition((Dimension2dFeatureBase*)f, v ? 1 : 0)); } }
		}

		public unsafe override NotSettledArrowPositionMode NotSettledArrowPositionMode
		{
			get
			{
				this.EnsureObject();
				return Module1.GetNotSettledArrowPositionMode((Dimension2dFeatureBase*)this.GetNativeFeature());
			}
			set { unsafe { NotSettledArrowPositionMode v = value; ShapeClass.EditFeature(this, f => Module1.SetNotSettledArrowPositionMode((Dimension2dFeatureBase*)f, v)); } }
		}

		/// <summary>
		/// Reads the raw colour number with no Temporary check, so it still answers where Color
		/// returns null.
		/// </summary>
		public unsafe override int ColorNumber
		{
			get
			{
				this.EnsureObject();
				return Module1.GetColorNumber(this.GetNativeFeature());
			}
			// Colour, linetype and linewidth numbers use the Feature2dBase setters, while the text
			// colour uses the Dimension2dFeatureBase one.
			set { unsafe { int v = value; ShapeClass.EditFeature(this, f => Module1.SetColorNumber((Feature2dBase*)f, v)); } }
		}

		public unsafe override int LinetypeNumber
		{
			get
			{
				this.EnsureObject();
				return Module1.GetLinetypeNumber(this.GetNativeFeature());
			}
			// The number is written unchecked; Linetype's setter funnels through here.
			set { unsafe { int v = value; ShapeClass.EditFeature(this, f => Module1.SetLinetypeNumber((Feature2dBase*)f, v)); } }
		}

		public unsafe override int LinewidthNumber
		{
			get
			{
				this.EnsureObject();
				return Module1.GetLinewidthNumber(this.GetNativeFeature());
			}
			// The number is written unchecked; Linewidth's setter funnels through here.
			set { unsafe { int v = value; ShapeClass.EditFeature(this, f => Module1.SetLinewidthNumber((Feature2dBase*)f, v)); } }
		}

		public unsafe override int TextColorNumber
		{
			get
			{
				this.EnsureObject();
				return Module1.GetTextColorNumber((Dimension2dFeatureBase*)this.GetNativeFeature());
			}
			// TextColor's setter funnels through here, and the number is written without checking
			// it against the colour table.
			set { unsafe { int v = value; ShapeClass.EditFeature(this, f => Module1.SetTextColorNumber((Dimension2dFeatureBase*)f, v)); } }
		}
	}
}
