/*
 * Exposes the properties of a parallel dimension shape by reading and writing its native dimension
 * feature. Each native-backed getter first calls EnsureObject, which throws
 * ObjectDisposedException when the owning document, the native feature, or a feature type matching
 * this class is missing. It then takes the pointer from GetNativeFeature, casts it to
 * Dimension2dFeatureBase* where needed, and reads it through Module1. Setters copy the value into
 * a local and pass ShapeClass.EditFeature a lambda over the feature pointer f, so the write goes
 * through EditFeature rather than the pointer read here. Item-typed properties convert between
 * items and record numbers through the tables on doc.
 */
using System;
using System.Drawing;
using ObleTia.WelnoRex.Geometry;

namespace RcLibraryClass
{
	/// <summary>
	/// EnsureObject compares GetType() with ShapeClass.GetShapeClassType for the feature's type.
	/// Only a concrete subclass whose runtime type matches the native feature type passes those
	/// checks, so this abstract class is never the type that is compared.
	/// </summary>
	internal abstract class ParallelDimensionShapeBase : NativeParallelDimensionShapeBase
	{
		#region Constructors

		/// <summary>
		/// Nothing to set here, because the base constructor already sets temporaryFeature to null
		/// and a Set*Shape call on the base class sets the kind of shape later.
		/// </summary>
		public ParallelDimensionShapeBase()
		{
		}

		#endregion

		#region Implementations for ObleTia.WelnoRex.CommonShape
		// get the color item of the shape
		public override unsafe ObleTia.WelnoRex.ColorItem Color
		{
			get
			{
				// EnsureObject runs before the Temporary check, so a temporary shape whose
				// temporaryFeature is null still throws ObjectDisposedException instead of
				// returning null.
				EnsureObject();

				// if skip getting the color from Temporary object
				if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary)
				{ return null; }

				// get the color of the shape
				Feature2dBase* pShape = this.GetNativeFeature();
				// Temporary shapes have already returned null at this point. For other shapes, doc
				// is the one stored by a Set*Shape call, and the native color number is cast to
				// int and looked up in doc.Colors.
				return doc.Colors.GetColorByNumber((int)Module1.GetColorNumber(pShape));
			}
			// The setter rejects a null item and then stores only its Number through the
			// ColorNumber setter. It makes no Temporary check of its own, unlike the getter.
			set { if (value == null) { throw new ArgumentNullException(); } ColorNumber = value.Number; }
		}

		// get the linetype item of the shape
		public override unsafe ObleTia.WelnoRex.LinetypeItem Linetype
		{
			get
			{
				// As with Color, existence is checked before the Temporary early return, so a
				// vanished shape throws rather than yielding null.
				EnsureObject();

				// if skip getting the color from Temporary object
				if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary)
				{ return null; }

				// get the linetype of the shape
				Feature2dBase* pShape = this.GetNativeFeature();
				// The native linetype number is cast to int and resolved through doc.Linetypes.
				// The item returned is whatever that table gives for the number.
				return doc.Linetypes.GetLinetypeByNumber((int)Module1.GetLinetypeNumber(pShape));
			}
			// Writes go through LinetypeNumber, so the item itself is not kept. Only its Number
			// reaches the feature.
			set { if (value == null) { throw new ArgumentNullException(); } LinetypeNumber = value.Number; }
		}

		// get the linewidth item of the shape
		public override unsafe ObleTia.WelnoRex.LinewidthItem Linewidth
		{
			get
			{
				// Existence check first, then the Temporary early return, in the same order as
				// Color and Linetype.
				EnsureObject();

				// if skip getting the color from Temporary object
				if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary)
				{ return null; }

				// get the linewidth of the shape
				Feature2dBase* pShape = this.GetNativeFeature();
				// The native linewidth number is cast to int and resolved through doc.Linewidths.
				return doc.Linewidths.GetLinewidthByNumber((int)Module1.GetLinewidthNumber(pShape));
			}
			// A null item throws ArgumentNullException. Otherwise the Number is written through
			// LinewidthNumber.
			set { if (value == null) { throw new ArgumentNullException(); } LinewidthNumber = value.Number; }
		}

		#endregion

		#region Implementations for ObleTia.WelnoRex.ParallelDimensionShape

		/// <summary>
		/// This is a plain auto-property. Its value lives only in this managed object's backing
		/// field and is neither read from nor written to the native feature.
		/// </summary>
		public override string DimentionText { get; set; }

		/// <summary>
		/// 寸法テキスト（自動生成）
		/// </summary>
		public override unsafe bool AutoDimensionText
		{
			get
			{
				// No Temporary check here, so for a temporary shape the value comes from
				// temporaryFeature via GetNativeFeature.
				EnsureObject();

				Dimension2dFeatureBase* feature = (Dimension2dFeatureBase*)GetNativeFeature();
				// Only a native value of exactly 1 gives false. For example, 0 gives true and 2
				// also gives true. The property has no setter here.
				return (Module1.GetDimensionTextAutoType(feature) != 1);
			}
		}

		/// <summary>
		/// 寸法テキストの配置モード
		/// </summary>
		public override unsafe ObleTia.WelnoRex.DimensionTextPositionFreeMode DimensionTextPositionFreeMode
		{
			get
			{
				EnsureObject();

				Dimension2dFeatureBase* feature = (Dimension2dFeatureBase*)GetNativeFeature();
				// The native call returns the enum type directly, so no conversion happens here.
				// The property is read-only.
				return Module1.GetDimensionTextPositionFreeMode(feature);
			}
		}

		/// <summary>
		/// 寸法テキストの配置座標
		/// </summary>
		public override unsafe Point2d DimentionTextPoint
		{
			get
			{
				EnsureObject();

				Dimension2dFeatureBase* pDimention2dFeature = (Dimension2dFeatureBase*)GetNativeFeature();
				// Only a pointer to the native point comes back. Its coordinates are read one at a
				// time below.
				NativePoint2d* pPoint = Module1.GetDimensionTextPoint(pDimention2dFeature);
				// X and Y are copied into a new Point2d, so the returned value is a snapshot.
				// Changing it does not move the dimension text.
				Point2d point = new Point2d(Module1.GetPointX(pPoint), Module1.GetPointY(pPoint));
				return point;
			}
		}

		/// <summary>
		/// 寸法値部からオフセットした部分に寸法線を発生させてテキストを配置する
		/// </summary>
		public override unsafe bool ExtendDimensionLine
		{
			get
			{
				EnsureObject();

				Dimension2dFeatureBase* feature = (Dimension2dFeatureBase*)GetNativeFeature();
				// The comparison is strict: 1 reads as true, and 0 or any other value reads as
				// false. This differs from Bold, which tests for nonzero.
				return Module1.GetExtendDimensionLine(feature) == 1;
			}
			// The value is copied into v before the lambda captures it, and the bool is encoded as
			// 1 or 0 for the native setter.
			set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetExtendDimensionLine((Dimension2dFeatureBase*)f, v ? 1 : 0)); } }
		}

		/// <summary>
		/// 寸法値部からオフセットした部分に寸法線を常時発生させるかをチェック
		/// </summary>
		public override unsafe bool AlwaysDimensionLineInside
		{
			get
			{
				EnsureObject();

				Dimension2dFeatureBase* feature = (Dimension2dFeatureBase*)GetNativeFeature();
				return Module1.GetAlwaysDimensionLineInside(feature) == 1;
			}
			// Same 1/0 encoding as ExtendDimensionLine. The getter likewise treats only 1 as true.
			set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetAlwaysDimensionLineInside((Dimension2dFeatureBase*)f, v ? 1 : 0)); } }
		}
		#endregion
		#region Implementations for ObleTia.WelnoRex.TextShape

		/// <summary>
		/// An auto-property like DimentionText. The font name is kept on this object only and never
		/// passed to Module1 here.
		/// </summary>
		public override string FontName { get; set; }

		/// <summary>
		/// 文字列色の個別色設定
		/// </summary>
		public override unsafe bool UseTextColor
		{
			get
			{
				EnsureObject();

				Dimension2dFeatureBase* pFeature = (Dimension2dFeatureBase*)GetNativeFeature();
				// Exactly 1 means the text has its own color. Any other native value reads false.
				return Module1.GetUseTextColor(pFeature) == 1;
			}
			set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetUseTextColor((Dimension2dFeatureBase*)f, v ? 1 : 0)); } }
		}

		public override unsafe ObleTia.WelnoRex.ColorItem TextColor
		{
			get
			{
				EnsureObject();

				// Temporary shapes return null here, as Color does. TextColorNumber below has no
				// such check.
				if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary)
				{ return null; }

				Dimension2dFeatureBase* pFeature = (Dimension2dFeatureBase*)GetNativeFeature();
				// The text color number is resolved through the same doc.Colors table as the shape
				// color, but it is read by a separate native accessor.
				return doc.Colors.GetColorByNumber((int)Module1.GetTextColorNumber(pFeature));
			}
			// A null item throws. Otherwise only its Number is forwarded to the TextColorNumber
			// setter.
			set { if (value == null) { throw new ArgumentNullException(); } TextColorNumber = value.Number; }
		}

		/// <summary>
		/// 文字列の太字の設定
		/// </summary>
		public override unsafe bool Bold
		{
			get
			{
				EnsureObject();

				Dimension2dFeatureBase* pFeature = (Dimension2dFeatureBase*)GetNativeFeature();
				// Bold tests for nonzero, so a native 2 reads as true, whereas the ==1 properties
				// would read it as false. The setter still writes only 1 or 0.
				return Module1.GetBold(pFeature) != 0;
			}
			set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetBold((Dimension2dFeatureBase*)f, v ? 1 : 0)); } }
		}

		/// <summary>
		/// 文字列の斜体角度の設定
		/// </summary>
		public override unsafe double Slant
		{
			get
			{
				EnsureObject();

				Dimension2dFeatureBase* pDimension2dFeature = (Dimension2dFeatureBase*)GetNativeFeature();
				return Module1.GetSlant(pDimension2dFeature);
			}
			// The slant value goes through ApiUtility.EnsureFiniteValue before the EditFeature
			// call is made. The same order is used by every double setter in this class.
			set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetSlant((Dimension2dFeatureBase*)f, v)); } }
		}

		/// <summary>
		/// 文字列の枠の高さ
		/// </summary>
		public override unsafe double FontHeight
		{
			get
			{
				EnsureObject();

				Dimension2dFeatureBase* pFeature = (Dimension2dFeatureBase*)GetNativeFeature();
				return Module1.GetFontHeight(pFeature);
			}
			// FontHeight gets only the finite-value check here. No sign or range limit is applied
			// before the edit.
			set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetFontHeight((Dimension2dFeatureBase*)f, v)); } }
		}

		/// <summary>
		/// 文字列の幅の高さに対するスケールの値
		/// </summary>
		public override unsafe double WidthScale
		{
			get
			{
				EnsureObject();

				Dimension2dFeatureBase* pFeature = (Dimension2dFeatureBase*)GetNativeFeature();
				return Module1.GetWidthScale(pFeature);
			}
			// Same pattern as FontHeight. The check is made on the copied local v, which the
			// lambda then captures.
			set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetWidthScale((Dimension2dFeatureBase*)f, v)); } }
		}

		/// <summary>
		/// 文字列内の詰幅
		/// </summary>
		public override unsafe double Spacing
		{
			get
			{
				EnsureObject();

				Dimension2dFeatureBase* pFeature = (Dimension2dFeatureBase*)GetNativeFeature();
				return Module1.GetSpacing(pFeature);
			}
			// Spacing is written through EditFeature after the finite-value check, with no further
			// bounds applied here.
			set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetSpacing((Dimension2dFeatureBase*)f, v)); } }
		}

		/// <summary>
		/// 表示フォーマット精度の設定
		/// </summary>
		public override unsafe int Precision
		{
			get
			{
				EnsureObject();

				Dimension2dFeatureBase* pFeature = (Dimension2dFeatureBase*)GetNativeFeature();
				// Precision has only a getter in this class. It returns the native int unchanged.
				return Module1.GetPrecision(pFeature);
			}
		}

		/// <summary>
		/// ゼロ省略設定
		/// </summary>
		public override unsafe bool ShowZero
		{
			get
			{
				EnsureObject();

				Dimension2dFeatureBase* pFeature = (Dimension2dFeatureBase*)GetNativeFeature();
				// Only a native 1 reads as true. The setter encodes the bool back as 1 or 0.
				return Module1.GetShowZero(pFeature) == 1;
			}
			set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetShowZero((Dimension2dFeatureBase*)f, v ? 1 : 0)); } }
		}

		/// <summary>
		/// 文字位置の垂直方向の位置指定モード
		/// </summary>
		public override unsafe ObleTia.WelnoRex.DimensionTextVerticalPosition DimensionTextVerticalPosition
		{
			get
			{
				EnsureObject();

				Dimension2dFeatureBase* pFeature = (Dimension2dFeatureBase*)GetNativeFeature();
				return Module1.GetDimensionTextVerticalPosition(pFeature);
			}
			// Enum values are passed straight to Module1 without a range check here. A cast
			// integer outside the declared members would reach the setter unchanged.
			set { unsafe { ObleTia.WelnoRex.DimensionTextVerticalPosition v = value; ShapeClass.EditFeature(this, f => Module1.SetDimensionTextVerticalPosition((Dimension2dFeatureBase*)f, v)); } }
		}

		/// <summary>
		/// 文字位置の水平方向の位置指定モード
		/// </summary>
		public override unsafe ObleTia.WelnoRex.DimensionTextHorizontalPosition DimensionTextHorizontalPosition
		{
			get
			{
				EnsureObject();

				Dimension2dFeatureBase* pFeature = (Dimension2dFeatureBase*)GetNativeFeature();
				return Module1.GetDimensionTextHorizontalPosition(pFeature);
			}
			// Same unchecked pass-through as the vertical position setter.
			set { unsafe { ObleTia.WelnoRex.DimensionTextHorizontalPosition v = value; ShapeClass.EditFeature(this, f => Module1.SetDimensionTextHorizontalPosition((Dimension2dFeatureBase*)f, v)); } }
		}

		/// <summary>
		/// 文字位置の文字枠の下線からの距離
		/// </summary>
		public override unsafe double DimensionTextDistance
		{
			get
			{
				EnsureObject();

				Dimension2dFeatureBase* pFeature = (Dimension2dFeatureBase*)GetNativeFeature();
				return Module1.GetDimensionTextDistance(pFeature);
			}
			// The distance value is checked for finiteness only, and its sign is not tested.
			set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetDimensionTextDistance((Dimension2dFeatureBase*)f, v)); } }
		}

		/// <summary>
		/// 文字位置のテキスト配置の角度方向指定モード
		/// </summary>
		public override unsafe ObleTia.WelnoRex.DimensionTextPositionAngleType DimensionTextAngleType
		{
			get
			{
				EnsureObject();

				Dimension2dFeatureBase* pFeature = (Dimension2dFeatureBase*)GetNativeFeature();
				return Module1.GetDimensionTextAngleType(pFeature);
			}
			// The enum is passed through unchanged, as with the other enum setters.
			set { unsafe { ObleTia.WelnoRex.DimensionTextPositionAngleType v = value; ShapeClass.EditFeature(this, f => Module1.SetDimensionTextAngleType((Dimension2dFeatureBase*)f, v)); } }
		}

		/// <summary>
		/// 文字位置の文章配置間隔
		/// </summary>
		public override unsafe double DimensionTextAngle
		{
			get
			{
				EnsureObject();

				Dimension2dFeatureBase* pFeature = (Dimension2dFeatureBase*)GetNativeFeature();
				return Module1.GetDimensionTextAngle(pFeature);
			}
			// DimensionTextAngle is a double that goes through EnsureFiniteValue before the edit.
			// The unit is whatever Module1 uses.
			set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetDimensionTextAngle((Dimension2dFeatureBase*)f, v)); } }
		}

		/// <summary>
		/// 文字位置の全角モード
		/// </summary>
		public override unsafe bool DimensionTextFullWidth
		{
			get
			{
				EnsureObject();

				Dimension2dFeatureBase* pFeature = (Dimension2dFeatureBase*)GetNativeFeature();
				return Module1.GetDimensionTextFullWidth(pFeature) == 1;
			}
			// Full-width mode uses the 1/0 encoding. Any native value other than 1 reads false.
			set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetDimensionTextFullWidth((Dimension2dFeatureBase*)f, v ? 1 : 0)); } }
		}

		/// <summary>
		/// 基準寸法値の表示モード
		/// </summary>
		public override unsafe ObleTia.WelnoRex.DimensionToleranceType ToleranceType
		{
			get
			{
				EnsureObject();

				Dimension2dFeatureBase* pFeature = (Dimension2dFeatureBase*)GetNativeFeature();
				return Module1.GetToleranceType(pFeature);
			}
			// The tolerance display mode is forwarded as an enum without validation here.
			set { unsafe { ObleTia.WelnoRex.DimensionToleranceType v = value; ShapeClass.EditFeature(this, f => Module1.SetToleranceType((Dimension2dFeatureBase*)f, v)); } }
		}

		/// <summary>
		/// 許容差部の値A
		/// </summary>
		public override unsafe double Tolerance1
		{
			get
			{
				EnsureObject();

				Dimension2dFeatureBase* pFeature = (Dimension2dFeatureBase*)GetNativeFeature();
				return Module1.GetTolerance1(pFeature);
			}
			// Tolerance1 and Tolerance2 are written independently. No ordering between them is
			// enforced in this class.
			set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetTolerance1((Dimension2dFeatureBase*)f, v)); } }
		}

		/// <summary>
		/// 許容差部の値B
		/// </summary>
		public override unsafe double Tolerance2
		{
			get
			{
				EnsureObject();

				Dimension2dFeatureBase* pFeature = (Dimension2dFeatureBase*)GetNativeFeature();
				return Module1.GetTolerance2(pFeature);
			}
			set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetTolerance2((Dimension2dFeatureBase*)f, v)); } }
		}

		/// <summary>
		/// 許容差の上下限寸法値を表示するかの設定
		/// </summary>
		public override unsafe bool ShowDimensionTextToleranceLimits
		{
			get
			{
				EnsureObject();

				Dimension2dFeatureBase* pFeature = (Dimension2dFeatureBase*)GetNativeFeature();
				return Module1.GetShowDimensionTextToleranceLimits(pFeature) == 1;
			}
			// Only a native 1 counts as showing the limits.
			set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetShowDimensionTextToleranceLimits((Dimension2dFeatureBase*)f, v ? 1 : 0)); } }
		}

		/// <summary>
		/// 許容差部に表示する文字列の精度設定
		/// </summary>
		public override unsafe int TolerancePrecision
		{
			get
			{
				EnsureObject();

				Dimension2dFeatureBase* pFeature = (Dimension2dFeatureBase*)GetNativeFeature();
				return Module1.GetTolerancePrecision(pFeature);
			}
			// An int cannot be non-finite, so there is no EnsureFiniteValue call. No range check
			// is applied either.
			set { unsafe { int v = value; ShapeClass.EditFeature(this, f => Module1.SetTolerancePrecision((Dimension2dFeatureBase*)f, v)); } }
		}

		/// <summary>
		/// 許容差部に表示する文字列のゼロを表示するかの設定
		/// </summary>
		public override unsafe bool ShowToleranceZero
		{
			get
			{
				EnsureObject();

				Dimension2dFeatureBase* pFeature = (Dimension2dFeatureBase*)GetNativeFeature();
				return Module1.GetShowToleranceZero(pFeature) == 1;
			}
			set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetShowToleranceZero((Dimension2dFeatureBase*)f, v ? 1 : 0)); } }
		}

		/// <summary>
		/// 基準寸法値表示モードが「上下限寸法値」の場合に、上下限寸法値表示の文字サイズ相対比
		/// </summary>
		public override unsafe double ToleranceTextSizeRatio
		{
			get
			{
				EnsureObject();

				Dimension2dFeatureBase* pFeature = (Dimension2dFeatureBase*)GetNativeFeature();
				return Module1.GetToleranceTextSizeRatio(pFeature);
			}
			// The size ratio is checked for finiteness only, so zero or a negative ratio is not
			// rejected here.
			set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetToleranceTextSizeRatio((Dimension2dFeatureBase*)f, v)); } }
		}

		/// <summary>
		/// 基準寸法値表示モードが「上下限寸法値」の場合に、上下限寸法値表示の文字垂直方向配置
		/// </summary>
		public override unsafe ObleTia.WelnoRex.TextVerticalArrangeType ToleranceVerticalArrangeType
		{
			get
			{
				EnsureObject();

				Dimension2dFeatureBase* pFeature = (Dimension2dFeatureBase*)GetNativeFeature();
				return Module1.GetToleranceVerticalArrangeType(pFeature);
			}
			set { unsafe { ObleTia.WelnoRex.TextVerticalArrangeType v = value; ShapeClass.EditFeature(this, f => Module1.SetToleranceVerticalArrangeType((Dimension2dFeatureBase*)f, v)); } }
		}

		/// <summary>
		/// 基準寸法値表示モードが「上下限寸法値」の場合に、上下限寸法値表示の文字水平方向配置
		/// </summary>
		public override unsafe ObleTia.WelnoRex.TextHorizontalArrangeType ToleranceHorizontalArrangeType
		{
			get
			{
				EnsureObject();

				Dimension2dFeatureBase* pFeature = (Dimension2dFeatureBase*)GetNativeFeature();
				return Module1.GetToleranceHorizontalArrangeType(pFeature);
			}
			set { unsafe { ObleTia.WelnoRex.TextHorizontalArrangeType v = value; ShapeClass.EditFeature(this, f => Module1.SetToleranceHorizontalArrangeType((Dimension2dFeatureBase*)f, v)); } }
		}

		/// <summary>
		/// 基準寸法値表示モードが「上下限寸法値」の場合に、許容差部に表示する文字にカッコ付加を行うかの設定
		/// </summary>
		public override unsafe bool ToleranceAddParenthesis
		{
			get
			{
				EnsureObject();

				Dimension2dFeatureBase* pFeature = (Dimension2dFeatureBase*)GetNativeFeature();
				return Module1.GetToleranceAddParenthesis(pFeature) == 1;
			}
			// The parenthesis flag uses the 1/0 encoding, with only 1 reading true.
			set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetToleranceAddParenthesis((Dimension2dFeatureBase*)f, v ? 1 : 0)); } }
		}

		/// <summary>
		/// 本文部の前文字列
		/// </summary>
		public override string PreText { get; set; }

		/// <summary>
		/// 本文部の該当非表示設定モード
		/// </summary>
		public override unsafe ObleTia.WelnoRex.DimensionTextStepType InsideTextType
		{
			get
			{
				EnsureObject();

				Dimension2dFeatureBase* pFeature = (Dimension2dFeatureBase*)GetNativeFeature();
				return Module1.GetInsideTextType(pFeature);
			}
			// InsideTextType uses the same unchecked enum pass-through. The strings it relates to,
			// InsideText1 and InsideTex2, are auto-properties that are not stored natively.
			set { unsafe { ObleTia.WelnoRex.DimensionTextStepType v = value; ShapeClass.EditFeature(this, f => Module1.SetInsideTextType((Dimension2dFeatureBase*)f, v)); } }
		}

		/// <summary>
		/// 本文部の文字列1
		/// </summary>
		public override string InsideText1 { get; set; }

		/// <summary>
		/// 本文部の文字列2
		/// </summary>
		public override string InsideTex2 { get; set; }

		/// <summary>
		/// 本文部の文字列のサイズ相対比
		/// </summary>
		public override unsafe double InsideTextSizeRatio
		{
			get
			{
				EnsureObject();

				Dimension2dFeatureBase* pFeature = (Dimension2dFeatureBase*)GetNativeFeature();
				return Module1.GetInsideTextSizeRatio(pFeature);
			}
			// The inside text ratio gets the finite-value check before EditFeature.
			set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetInsideTextSizeRatio((Dimension2dFeatureBase*)f, v)); } }
		}

		/// <summary>
		/// 本文部の文字列の垂直方向の配置
		/// </summary>
		public override unsafe ObleTia.WelnoRex.TextVerticalArrangeType InsideTextVerticalArrangeType
		{
			get
			{
				EnsureObject();

				Dimension2dFeatureBase* pFeature = (Dimension2dFeatureBase*)GetNativeFeature();
				return Module1.GetInsideTextVerticalArrangeType(pFeature);
			}
			set { unsafe { ObleTia.WelnoRex.TextVerticalArrangeType v = value; ShapeClass.EditFeature(this, f => Module1.SetInsideTextVerticalArrangeType((Dimension2dFeatureBase*)f, v)); } }
		}

		/// <summary>
		/// 本文部の文字列の水平方向の配置
		/// </summary>
		public override unsafe ObleTia.WelnoRex.TextHorizontalArrangeType InsideTextHorizontalArrangeType
		{
			get
			{
				EnsureObject();

				Dimension2dFeatureBase* pFeature = (Dimension2dFeatureBase*)GetNativeFeature();
				return Module1.GetInsideTextHorizontalArrangeType(pFeature);
			}
			set { unsafe { ObleTia.WelnoRex.TextHorizontalArrangeType v = value; ShapeClass.EditFeature(this, f => Module1.SetInsideTextHorizontalArrangeType((Dimension2dFeatureBase*)f, v)); } }
		}

		/// <summary>
		/// 本文部の後文字列の非表示設定
		/// </summary>
		public override unsafe ObleTia.WelnoRex.DimensionTextStepType PostTextType
		{
			get
			{
				EnsureObject();

				Dimension2dFeatureBase* pFeature = (Dimension2dFeatureBase*)GetNativeFeature();
				return Module1.GetPostTextType(pFeature);
			}
			// PostTextType writes the native field, while PostText1 and PostText2 stay on this
			// managed object only.
			set { unsafe { ObleTia.WelnoRex.DimensionTextStepType v = value; ShapeClass.EditFeature(this, f => Module1.SetPostTextType((Dimension2dFeatureBase*)f, v)); } }
		}

		/// <summary>
		/// 本文部の後文字列1
		/// </summary>
		public override string PostText1 { get; set; }

		/// <summary>
		/// 本文部の後文字列2
		/// </summary>
		public override string PostText2 { get; set; }

		/// <summary>
		/// 本文部の後文字列のサイズ相対比
		/// </summary>
		public override unsafe double PostTextSizeRatio
		{
			get
			{
				EnsureObject();

				Dimension2dFeatureBase* pFeature = (Dimension2dFeatureBase*)GetNativeFeature();
				return Module1.GetPostTextSizeRatio(pFeature);
			}
			// The post text ratio gets the same finite-value check and no range check.
			set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetPostTextSizeRatio((Dimension2dFeatureBase*)f, v)); } }
		}

		/// <summary>
		/// 本文部の後文字列の垂直方向の配置
		/// </summary>
		public override unsafe ObleTia.WelnoRex.TextVerticalArrangeType PostTextVerticalArrangeType
		{
			get
			{
				EnsureObject();

				Dimension2dFeatureBase* pFeature = (Dimension2dFeatureBase*)GetNativeFeature();
				return Module1.GetPostTextVerticalArrangeType(pFeature);
			}
			set { unsafe { ObleTia.WelnoRex.TextVerticalArrangeType v = value; ShapeClass.EditFeature(this, f => Module1.SetPostTextVerticalArrangeType((Dimension2dFeatureBase*)f, v)); } }
		}

		/// <summary>
		/// 本文部の後文字列の水平方向の配置
		/// </summary>
		public override unsafe ObleTia.WelnoRex.TextHorizontalArrangeType PostTextHorizontalArrangeType
		{
			get
			{
				EnsureObject();

				Dimension2dFeatureBase* pFeature = (Dimension2dFeatureBase*)GetNativeFeature();
				return Module1.GetPostTextHorizontalArrangeType(pFeature);
			}
			set { unsafe { ObleTia.WelnoRex.TextHorizontalArrangeType v = value; ShapeClass.EditFeature(this, f => Module1.SetPostTextHorizontalArrangeType((Dimension2dFeatureBase*)f, v)); } }
		}

		/// <summary>
		/// 幅の狭い場合に、両矢頭を外に自動配置
		/// </summary>
		public override unsafe bool AutoArrowPosition
		{
			get
			{
				EnsureObject();

				Dimension2dFeatureBase* pFeature = (Dimension2dFeatureBase*)GetNativeFeature();
				return Module1.GetAutoArrowPosition(pFeature) == 1;
			}
			// Only a native 1 turns automatic arrow placement on. The setter writes 1 or 0.
			set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetAutoArrowPosition((Dimension2dFeatureBase*)f, v ? 1 : 0)); } }
		}

		/// <summary>
		/// 矢印設定モードが未確定の場合の矢印の設定モード
		/// </summary>
		public override unsafe ObleTia.WelnoRex.NotSettledArrowPositionMode NotSettledArrowPositionMode
		{
			get
			{
				EnsureObject();

				Dimension2dFeatureBase* pFeature = (Dimension2dFeatureBase*)GetNativeFeature();
				return Module1.GetNotSettledArrowPositionMode(pFeature);
			}
			// The arrow mode enum is forwarded unchanged to Module1.
			set { unsafe { ObleTia.WelnoRex.NotSettledArrowPositionMode v = value; ShapeClass.EditFeature(this, f => Module1.SetNotSettledArrowPositionMode((Dimension2dFeatureBase*)f, v)); } }
		}
		#endregion

		#region Implementations for TextShapeClass

		/// <summary>
		/// 文字列色レコード番号
		/// </summary>
		public override unsafe int ColorNumber
		{
			get
			{
				EnsureObject();

				// This uses the Feature2dBase pointer without a dimension cast. Unlike Color,
				// there is no Temporary check, so temporary shapes return their raw number.
				Feature2dBase* pShape = GetNativeFeature();
				return Module1.GetColorNumber(pShape);
			}
			// This is also the write path used by the Color setter. It casts f to Feature2dBase*
			// rather than Dimension2dFeatureBase*.
			set { unsafe { int v = value; ShapeClass.EditFeature(this, f => Module1.SetColorNumber((Feature2dBase*)f, v)); } }
		}

		/// <summary>
		/// 線種レコード番号の取得
		/// </summary>
		public override unsafe int LinetypeNumber
		{
			get
			{
				EnsureObject();

				Feature2dBase* pShape = GetNativeFeature();
				return Module1.GetLinetypeNumber(pShape);
			}
			// Used by the Linetype setter. The record number is written as given, without checking
			// that doc.Linetypes has it.
			set { unsafe { int v = value; ShapeClass.EditFeature(this, f => Module1.SetLinetypeNumber((Feature2dBase*)f, v)); } }
		}

		/// <summary>
		/// 線幅レコード番号
		/// </summary>
		public override unsafe int LinewidthNumber
		{
			get
			{
				EnsureObject();

				Feature2dBase* pShape = GetNativeFeature();
				return Module1.GetLinewidthNumber(pShape);
			}
			// Used by the Linewidth setter. As with LinetypeNumber, the number is not validated
			// here.
			set { unsafe { int v = value; ShapeClass.EditFeature(this, f => Module1.SetLinewidthNumber((Feature2dBase*)f, v)); } }
		}

		/// <summary>
		/// 文字列色レコード番号
		/// </summary>
		public override unsafe int TextColorNumber
		{
			get
			{
				EnsureObject();

				Dimension2dFeatureBase* pFeature = (Dimension2dFeatureBase*)GetNativeFeature();
				// TextColorNumber has no Temporary check, so it works on temporary shapes where
				// TextColor returns null.
				return Module1.GetTextColorNumber(pFeature);
			}
			// This is the write path for the TextColor setter. The number goes to the native
			// feature without a lookup in doc.Colors.
			set { unsafe { int v = value; ShapeClass.EditFeature(this, f => Module1.SetTextColorNumber((Dimension2dFeatureBase*)f, v)); } }
		}
		#endregion
	}
}
