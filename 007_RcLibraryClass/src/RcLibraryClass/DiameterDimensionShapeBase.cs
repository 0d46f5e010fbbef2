/*
 * Exposes one native dimension feature as a managed shape, with its style, text, tolerance and
 * arrow settings as overridable properties. Each native-backed getter checks the object, fetches
 * the feature pointer, casts it to the dimension layout where a dimension field is read, and
 * returns one value through ShapeClass or Module1. Each setter copies the new value into a local
 * and hands a lambda to ShapeClass.EditFeature, which supplies the pointer to a Module1 setter.
 * Item properties such as Color convert between document table items and the raw Number
 * properties. Some string properties are plain managed values with no native counterpart.
 */
using System;
using ObleTia.WelnoRex.Geometry;
using ObleTia.WelnoRex;




namespace RcLibraryClass
{
    /// <summary>
    /// Base for dimension wrappers. Every getter calls EnsureObject first, so a wrapper whose
    /// native feature is gone or has changed kind throws ObjectDisposedException instead of reading
    /// through a stale pointer.
    /// </summary>
    internal abstract unsafe class DiameterDimensionShapeBase : NativeDiameterDimensionShapeBase
    {
        /// <summary>
        /// Takes no arguments and sets no state. The doc, shapeClassType and GetNativeFeature
        /// members that the getters use are inherited from the native base.
        /// </summary>
        public DiameterDimensionShapeBase()
        {
        }

        /// <summary>
        /// A temporary shape yields null, because the colour number can only be turned into an item
        /// through the owning document's colour table.
        /// </summary>
        public override ColorItem Color
        {
            get
            {
                this.EnsureObject();
                if (this.shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary)
                {
                    return null;
                }
                // The native feature is fetched anew on each read and never cached, so the value
                // always reflects the current record.
                Feature2dBase* nativeFeature = this.GetNativeFeature();
                return this.doc.Colors.GetColorByNumber(ShapeClass.Feature2d_GetColorNum(nativeFeature));
            }
            // A null item throws ArgumentNullException before anything is written. Otherwise only
            // the item's Number is kept, passed to the ColorNumber setter. That setter has no
            // temporary check, so assigning Color works on a temporary shape even though reading
            // Color there yields null. Example: assigning an item whose Number is 3 ends in
            // SetColorNumber being called with 3 inside EditFeature.
            set { if (value == null) { throw new ArgumentNullException(); } ColorNumber = value.Number; }
        }

        /// <summary>
        /// A temporary shape yields null here, as it does for Color, because the lookup needs the
        /// document's linetype table.
        /// </summary>
        public override LinetypeItem Linetype
        {
            get
            {
                this.EnsureObject();
                if (this.shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary)
                {
                    return null;
                }
                Feature2dBase* nativeFeature = this.GetNativeFeature();
                return this.doc.Linetypes.GetLinetypeByNumber(ShapeClass.Feature2d_GetLineStyleNum(nativeFeature));
            }
            // Like the Color setter, this forwards only value.Number to LinetypeNumber, so the
            // linetype table is not consulted when writing.
            set { if (value == null) { throw new ArgumentNullException(); } LinetypeNumber = value.Number; }
        }

        /// <summary>
        /// A temporary shape yields null here as well, because the lookup needs the document's
        /// linewidth table.
        /// </summary>
        public override LinewidthItem Linewidth
        {
            get
            {
                this.EnsureObject();
                if (this.shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary)
                {
                    return null;
                }
                Feature2dBase* nativeFeature = this.GetNativeFeature();
                return this.doc.Linewidths.GetLinewidthByNumber(ShapeClass.Feature2d_GetLineWidthNum(nativeFeature));
            }
            // Forwards value.Number to LinewidthNumber after the null check, in the same way as
            // Color and Linetype.
            set { if (value == null) { throw new ArgumentNullException(); } LinewidthNumber = value.Number; }
        }

        /// <summary>
        /// This is an auto-property, so it only holds a managed value. It is neither read from nor
        /// written to the native dimension.
        /// </summary>
        public override string DimentionText { get; set; }

        /// <summary>
        /// There is no setter in this class, so the auto-text mode can be read but not changed
        /// through this property.
        /// </summary>
        public override bool AutoDimensionText
        {
            get
            {
                this.EnsureObject();
                // This compares with != 1, while most flags in this class test == 1. Any native
                // value other than 1, including 0 and unexpected codes, reads as true.
                return ShapeClass.DimensionFeature2d_IsDimensionTextAutoType((Dimension2dFeatureBase*)GetNativeFeature()) != 1;
            }
        }

        /// <summary>
        /// Read-only. The mode is returned exactly as ShapeClass gives it, with no translation into
        /// another enum.
        /// </summary>
        public override DimensionTextPositionFreeMode DimensionTextPositionFreeMode
        {
            get
            {
                this.EnsureObject();
                return ShapeClass.DimensionFeature2d_GetDimensionTextPositionFreeMode((Dimension2dFeatureBase*)GetNativeFeature());
            }
        }

        public override Point2d DimentionTextPoint
        {
            get
            {
                this.EnsureObject();
                // The returned pointer is read at once for both coordinates, and the result is
                // copied into a managed Point2d that stays valid after the native object changes.
                NativePoint2d* px = ShapeClass.DimensionFeature2d_GetDimensionTextPoint((Dimension2dFeatureBase*)GetNativeFeature());
                return new Point2d(ShapeClass.NativePoint2d_GetX(px), ShapeClass.NativePoint2d_GetY(px));
            }
        }

        public override bool ExtendDimensionLine
        {
            get
            {
                this.EnsureObject();
                // Only a native value of exactly 1 counts as true. Any other code reads as false.
                return ShapeClass.DimensionFeature2d_IsDimensionLineExtended((Dimension2dFeatureBase*)GetNativeFeature()) == 1;
            }
            // The lambda captures the local v, and EditFeature calls it with the feature pointer
            // f, which is cast to the dimension layout. True is written as 1 and false as 0, which
            // matches the getter's == 1 test, so writing true produces the code the getter reports
            // as true.
            set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetExtendDimensionLine((Dimension2dFeatureBase*)f, v ? 1 : 0)); } }
        }

        public override bool AlwaysDimensionLineInside
        {
            get
            {
                this.EnsureObject();
                return ShapeClass.DimensionFeature2d_IsAlwaysDimensionLineInside((Dimension2dFeatureBase*)GetNativeFeature()) == 1;
            }
            // Encodes the flag as 1 or 0, matching the == 1 comparison in the getter.
            set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetAlwaysDimensionLineInside((Dimension2dFeatureBase*)f, v ? 1 : 0)); } }
        }

        /// <summary>
        /// This is an auto-property and is not backed by the native feature.
        /// </summary>
        public override string FontName { get; set; }

        public override bool UseTextColor
        {
            get
            {
                this.EnsureObject();
                return ShapeClass.DimensionFeature2d_IsTextColorUsed((Dimension2dFeatureBase*)GetNativeFeature()) == 1;
            }
            // Only the on/off flag is written here. The colour itself is set separately through
            // TextColor or TextColorNumber.
            set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetUseTextColor((Dimension2dFeatureBase*)f, v ? 1 : 0)); } }
        }

        /// <summary>
        /// A temporary shape yields null here, as it does for Color, because the lookup needs the
        /// document's colour table.
        /// </summary>
        public override ColorItem TextColor
        {
            get
            {
                this.EnsureObject();
                if (this.shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary)
                {
                    return null;
                }
                Dimension2dFeatureBase* nativeFeature = (Dimension2dFeatureBase*)GetNativeFeature();
                return this.doc.Colors.GetColorByNumber(ShapeClass.DimensionFeature2d_GetTextColorNum(nativeFeature));
            }
            // Passes only value.Number on to TextColorNumber, whose setter writes through
            // EditFeature with no temporary check.
            set { if (value == null) { throw new ArgumentNullException(); } TextColorNumber = value.Number; }
        }

        public override bool Bold
        {
            get
            {
                this.EnsureObject();
                // Bold tests != 0, so any non-zero native code reads as true. This is looser than
                // the == 1 checks used by the other flags.
                return ShapeClass.DimensionFeature2d_IsBold((Dimension2dFeatureBase*)GetNativeFeature()) != 0;
            }
            // Writes 1 or 0. The getter treats any non-zero code as bold, so a native code of 2
            // reads as true, and writing true back stores 1 in its place.
            set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetBold((Dimension2dFeatureBase*)f, v ? 1 : 0)); } }
        }

        public override double Slant
        {
            get
            {
                this.EnsureObject();
                return ShapeClass.DimensionFeature2d_GetSlant((Dimension2dFeatureBase*)GetNativeFeature());
            }
            // EnsureFiniteValue runs on v before EditFeature is entered, so the check happens
            // ahead of any native write. Each double setter in this class follows the same order.
            set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetSlant((Dimension2dFeatureBase*)f, v)); } }
        }

        public override double FontHeight
        {
            get
            {
                this.EnsureObject();
                return ShapeClass.DimensionFeature2d_GetFontHeight((Dimension2dFeatureBase*)GetNativeFeature());
            }
            // Only finiteness is checked here. Zero and negative heights are passed on to
            // SetFontHeight as given.
            set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetFontHeight((Dimension2dFeatureBase*)f, v)); } }
        }

        public override double WidthScale
        {
            get
            {
                this.EnsureObject();
                return ShapeClass.DimensionFeature2d_GetWidthRate((Dimension2dFeatureBase*)GetNativeFeature());
            }
            set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetWidthScale((Dimension2dFeatureBase*)f, v)); } }
        }

        public override double Spacing
        {
            get
            {
                this.EnsureObject();
                // Here the getter reads through Module1.GetSpacing, while the neighbouring getters
                // use ShapeClass readers. Both kinds take the same cast dimension pointer.
                return Module1.GetSpacing((Dimension2dFeatureBase*)GetNativeFeature());
            }
            set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetSpacing((Dimension2dFeatureBase*)f, v)); } }
        }

        public override int Precision
        {
            get
            {
                this.EnsureObject();
                // Read-only. TolerancePrecision, further down, has a setter, but the main
                // precision has none here.
                return ShapeClass.DimensionFeature2d_GetPrecisionDigits((Dimension2dFeatureBase*)GetNativeFeature());
            }
        }

        public override bool ShowZero
        {
            get
            {
                this.EnsureObject();
                return ShapeClass.DimensionFeature2d_IsShowZero((Dimension2dFeatureBase*)GetNativeFeature()) == 1;
            }
            set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetShowZero((Dimension2dFeatureBase*)f, v ? 1 : 0)); } }
        }

        public override DimensionTextVerticalPosition DimensionTextVerticalPosition
        {
            get
            {
                this.EnsureObject();
                return ShapeClass.DimensionFeature2d_GetDimensionTextVerticalPosition((Dimension2dFeatureBase*)GetNativeFeature());
            }
            // The enum value reaches SetDimensionTextVerticalPosition unchanged and is not
            // range-checked. An integer cast to the enum outside its named members is passed on as
            // it is.
            set { unsafe { DimensionTextVerticalPosition v = value; ShapeClass.EditFeature(this, f => Module1.SetDimensionTextVerticalPosition((Dimension2dFeatureBase*)f, v)); } }
        }

        public override DimensionTextHorizontalPosition DimensionTextHorizontalPosition
        {
            get
            {
                this.EnsureObject();
                return ShapeClass.DimensionFeature2d_GetDimensionTextHorizontalPosition((Dimension2dFeatureBase*)GetNativeFeature());
            }
            set { unsafe { DimensionTextHorizontalPosition v = value; ShapeClass.EditFeature(this, f => Module1.SetDimensionTextHorizontalPosition((Dimension2dFeatureBase*)f, v)); } }
        }

        public override double DimensionTextDistance
        {
            get
            {
                this.EnsureObject();
                // The distance is taken from the native horizontal-level value.
                return ShapeClass.DimensionFeature2d_GetDimensionTextHorizontalLevel((Dimension2dFeatureBase*)GetNativeFeature());
            }
            // The write uses Module1.SetDimensionTextDistance. This is a different entry point
            // from the horizontal-level reader that the getter uses.
            set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetDimensionTextDistance((Dimension2dFeatureBase*)f, v)); } }
        }

        public override DimensionTextPositionAngleType DimensionTextAngleType
        {
            get
            {
                this.EnsureObject();
                return ShapeClass.DimensionFeature2d_GetDimensionTextAngleMode((Dimension2dFeatureBase*)GetNativeFeature());
            }
            // The angle type is passed through without validation, as with the other enum setters.
            set { unsafe { DimensionTextPositionAngleType v = value; ShapeClass.EditFeature(this, f => Module1.SetDimensionTextAngleType((Dimension2dFeatureBase*)f, v)); } }
        }

        public override double DimensionTextAngle
        {
            get
            {
                this.EnsureObject();
                return ShapeClass.DimensionFeature2d_GetDimensionTextAngle((Dimension2dFeatureBase*)GetNativeFeature());
            }
            // The angle is checked for finiteness only. No normalisation into a fixed range is
            // done before SetDimensionTextAngle.
            set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetDimensionTextAngle((Dimension2dFeatureBase*)f, v)); } }
        }

        public override bool DimensionTextFullWidth
        {
            get
            {
                this.EnsureObject();
                // True only when the native width type equals 1. Every other type reads as false.
                return ShapeClass.DimensionFeature2d_GetDimensionTextWidthType((Dimension2dFeatureBase*)GetNativeFeature()) == 1;
            }
            // False writes 0 and true writes 1. The getter maps only width type 1 to true, so both
            // written codes read back as the flag that was set.
            set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetDimensionTextFullWidth((Dimension2dFeatureBase*)f, v ? 1 : 0)); } }
        }

        public override DimensionToleranceType ToleranceType
        {
            get
            {
                this.EnsureObject();
                return ShapeClass.DimensionFeature2d_GetToleranceMode((Dimension2dFeatureBase*)GetNativeFeature());
            }
            // The tolerance mode is written as the enum value given, through EditFeature.
            set { unsafe { DimensionToleranceType v = value; ShapeClass.EditFeature(this, f => Module1.SetToleranceType((Dimension2dFeatureBase*)f, v)); } }
        }

        public override double Tolerance1
        {
            get
            {
                this.EnsureObject();
                // Tolerance1 maps to the upper tolerance and Tolerance2 to the lower one.
                return ShapeClass.DimensionFeature2d_GetDimensionUpperTolerance((Dimension2dFeatureBase*)GetNativeFeature());
            }
            // The upper tolerance is checked for finiteness and then written. No ordering against
            // Tolerance2 is enforced, so a lower value larger than the upper one is accepted.
            set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetTolerance1((Dimension2dFeatureBase*)f, v)); } }
        }

        public override double Tolerance2
        {
            get
            {
                this.EnsureObject();
                return ShapeClass.DimensionFeature2d_GetDimensionLowerTolerance((Dimension2dFeatureBase*)GetNativeFeature());
            }
            set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetTolerance2((Dimension2dFeatureBase*)f, v)); } }
        }

        public override bool ShowDimensionTextToleranceLimits
        {
            get
            {
                this.EnsureObject();
                // The tolerance-limits flag is read from IsShowToleranceLimits, where only code 1
                // counts as shown.
                return ShapeClass.DimensionFeature2d_IsShowToleranceLimits((Dimension2dFeatureBase*)GetNativeFeature()) == 1;
            }
            set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetShowDimensionTextToleranceLimits((Dimension2dFeatureBase*)f, v ? 1 : 0)); } }
        }

        public override int TolerancePrecision
        {
            get
            {
                this.EnsureObject();
                return ShapeClass.DimensionFeature2d_GetTolPrecisionDigits((Dimension2dFeatureBase*)GetNativeFeature());
            }
            // The int is passed straight to SetTolerancePrecision with no range check. For
            // example, -1 reaches the native setter unchanged.
            set { unsafe { int v = value; ShapeClass.EditFeature(this, f => Module1.SetTolerancePrecision((Dimension2dFeatureBase*)f, v)); } }
        }

        public override bool ShowToleranceZero
        {
            get
            {
                this.EnsureObject();
                return ShapeClass.DimensionFeature2d_IsShowToleranceZero((Dimension2dFeatureBase*)GetNativeFeature()) == 1;
            }
            // Writes 1 for true and 0 for false, in line with the == 1 getter.
            set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetShowToleranceZero((Dimension2dFeatureBase*)f, v ? 1 : 0)); } }
        }

        public override double ToleranceTextSizeRatio
        {
            get
            {
                this.EnsureObject();
                return ShapeClass.DimensionFeature2d_GetTolTextHeightRate((Dimension2dFeatureBase*)GetNativeFeature());
            }
            // The ratio goes through the same finiteness check as the other double setters before
            // the edit.
            set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetToleranceTextSizeRatio((Dimension2dFeatureBase*)f, v)); } }
        }

        public override TextVerticalArrangeType ToleranceVerticalArrangeType
        {
            get
            {
                this.EnsureObject();
                // Tolerance arrangement is read from the native GetVaritation...ConstraintType
                // entries and written through SetToleranceVerticalArrangeType and
                // SetToleranceHorizontalArrangeType.
                return ShapeClass.DimensionFeature2d_GetVaritationVerticalConstraintType((Dimension2dFeatureBase*)GetNativeFeature());
            }
            set { unsafe { TextVerticalArrangeType v = value; ShapeClass.EditFeature(this, f => Module1.SetToleranceVerticalArrangeType((Dimension2dFeatureBase*)f, v)); } }
        }

        public override TextHorizontalArrangeType ToleranceHorizontalArrangeType
        {
            get
            {
                this.EnsureObject();
                return ShapeClass.DimensionFeature2d_GetVaritationHorizontalConstraintType((Dimension2dFeatureBase*)GetNativeFeature());
            }
            set { unsafe { TextHorizontalArrangeType v = value; ShapeClass.EditFeature(this, f => Module1.SetToleranceHorizontalArrangeType((Dimension2dFeatureBase*)f, v)); } }
        }

        public override bool ToleranceAddParenthesis
        {
            get
            {
                this.EnsureObject();
                // The parenthesis flag is read from the native IsBracket entry, where only code 1
                // means true.
                return ShapeClass.DimensionFeature2d_IsBracket((Dimension2dFeatureBase*)GetNativeFeature()) == 1;
            }
            set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetToleranceAddParenthesis((Dimension2dFeatureBase*)f, v ? 1 : 0)); } }
        }

        /// <summary>
        /// PreText, the InsideText strings and the PostText strings are auto-properties that hold
        /// managed values only. The native dimension never sees them.
        /// </summary>
        public override string PreText { get; set; }

        public override DimensionTextStepType InsideTextType
        {
            get
            {
                this.EnsureObject();
                // Inside text maps to the native insert-string fields, and post text maps to the
                // append-string fields further down.
                return ShapeClass.DimensionFeature2d_GetInsertStringType((Dimension2dFeatureBase*)GetNativeFeature());
            }
            set { unsafe { DimensionTextStepType v = value; ShapeClass.EditFeature(this, f => Module1.SetInsideTextType((Dimension2dFeatureBase*)f, v)); } }
        }

        public override string InsideText1 { get; set; }
      
        public override string InsideTex2 { get; set; }
        

        public override double InsideTextSizeRatio
        {
            get
            {
                this.EnsureObject();
                // Reads the insert-string height rate. The setter checks finiteness before
                // writing.
                return ShapeClass.DimensionFeature2d_GetInsertStringHeightRate((Dimension2dFeatureBase*)GetNativeFeature());
            }
            set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetInsideTextSizeRatio((Dimension2dFeatureBase*)f, v)); } }
        }

        public override TextVerticalArrangeType InsideTextVerticalArrangeType
        {
            get
            {
                this.EnsureObject();
                return ShapeClass.DimensionFeature2d_GetInsertStringVerticalConstraintType((Dimension2dFeatureBase*)GetNativeFeature());
            }
            set { unsafe { TextVerticalArrangeType v = value; ShapeClass.EditFeature(this, f => Module1.SetInsideTextVerticalArrangeType((Dimension2dFeatureBase*)f, v)); } }
        }

        public override TextHorizontalArrangeType InsideTextHorizontalArrangeType
        {
            get
            {
                this.EnsureObject();
                return ShapeClass.DimensionFeature2d_GetInsertStringHorizontalConstraintType((Dimension2dFeatureBase*)GetNativeFeature());
            }
            set { unsafe { TextHorizontalArrangeType v = value; ShapeClass.EditFeature(this, f => Module1.SetInsideTextHorizontalArrangeType((Dimension2dFeatureBase*)f, v)); } }
        }

        public override DimensionTextStepType PostTextType
        {
            get
            {
                this.EnsureObject();
                // Post-text settings are read from the append-string getters, in the same way the
                // inside-text settings use the insert-string getters.
                return ShapeClass.DimensionFeature2d_GetAppendStringType((Dimension2dFeatureBase*)GetNativeFeature());
            }
            set { unsafe { DimensionTextStepType v = value; ShapeClass.EditFeature(this, f => Module1.SetPostTextType((Dimension2dFeatureBase*)f, v)); } }
        }

        public override string PostText1 { get; set; }

        public override string PostText2 { get; set; }


        public override double PostTextSizeRatio
        {
            get
            {
                this.EnsureObject();
                return ShapeClass.DimensionFeature2d_GetAppendStringHeightRate((Dimension2dFeatureBase*)GetNativeFeature());
            }
            set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetPostTextSizeRatio((Dimension2dFeatureBase*)f, v)); } }
        }

        public override TextVerticalArrangeType PostTextVerticalArrangeType
        {
            get
            {
                this.EnsureObject();
                return ShapeClass.DimensionFeature2d_GetAppendStringVerticalConstraintType((Dimension2dFeatureBase*)GetNativeFeature());
            }
            set { unsafe { TextVerticalArrangeType v = value; ShapeClass.EditFeature(this, f => Module1.SetPostTextVerticalArrangeType((Dimension2dFeatureBase*)f, v)); } }
        }

        public override TextHorizontalArrangeType PostTextHorizontalArrangeType
        {
            get
            {
                this.EnsureObject();
                return ShapeClass.DimensionFeature2d_GetAppendStringHorizontalConstraintType((Dimension2dFeatureBase*)GetNativeFeature());
            }
            set { unsafe { TextHorizontalArrangeType v = value; ShapeClass.EditFeature(this, f => Module1.SetPostTextHorizontalArrangeType((Dimension2dFeatureBase*)f, v)); } }
        }

        public override bool AutoArrowPosition
        {
            get
            {
                this.EnsureObject();
                // Only code 1 means automatic arrow placement. The setter writes 1 or 0 to match.
                return ShapeClass.DimensionFeature2d_IsArrowPositionAutoType((Dimension2dFeatureBase*)GetNativeFeature()) == 1;
            }
            set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetAutoArrowPosition((Dimension2dFeatureBase*)f, v ? 1 : 0)); } }
        }

        public override NotSettledArrowPositionMode NotSettledArrowPositionMode
        {
            get
            {
                this.EnsureObject();
                // Reads the native arrow free-position mode. The setter writes it back through
                // SetNotSettledArrowPositionMode.
                return ShapeClass.DimensionFeature2d_GetArrowFreePositionMode((Dimension2dFeatureBase*)GetNativeFeature());
            }
            set { unsafe { NotSettledArrowPositionMode v = value; ShapeClass.EditFeature(this, f => Module1.SetNotSettledArrowPositionMode((Dimension2dFeatureBase*)f, v)); } }
        }

        /// <summary>
        /// These Number properties return the raw native indices without looking them up in a
        /// table, so unlike Color and the other item properties they work for temporary shapes too.
        /// </summary>
        public override int ColorNumber
        {
            get
            {
                this.EnsureObject();
                return ShapeClass.Feature2d_GetColorNum(GetNativeFeature());
            }
            // The setter casts f to Feature2dBase*, the general feature layout, rather than the
            // dimension layout used by the text and tolerance setters. No temporary-shape check
            // applies.
            set { unsafe { int v = value; ShapeClass.EditFeature(this, f => Module1.SetColorNumber((Feature2dBase*)f, v)); } }
        }

        public override int LinetypeNumber
        {
            get
            {
                this.EnsureObject();
                return ShapeClass.Feature2d_GetLineStyleNum(GetNativeFeature());
            }
            // Writes the raw linetype index through the general feature layout. Nothing checks the
            // index against the document's linetype table.
            set { unsafe { int v = value; ShapeClass.EditFeature(this, f => Module1.SetLinetypeNumber((Feature2dBase*)f, v)); } }
        }

        public override int LinewidthNumber
        {
            get
            {
                this.EnsureObject();
                return ShapeClass.Feature2d_GetLineWidthNum(GetNativeFeature());
            }
            // Writes the raw linewidth index through the general feature layout, with no table
            // lookup or range check.
            set { unsafe { int v = value; ShapeClass.EditFeature(this, f => Module1.SetLinewidthNumber((Feature2dBase*)f, v)); } }
        }

        /// <summary>
        /// The raw text colour index, with no document lookup.
        /// </summary>
        public override int TextColorNumber
        {
            get
            {
                this.EnsureObject();
                return ShapeClass.DimensionFeature2d_GetTextColorNum((Dimension2dFeatureBase*)GetNativeFeature());
            }
            // Unlike the three Number setters above, this one casts f to the dimension layout,
            // because the text colour is a dimension field.
            set { unsafe { int v = value; ShapeClass.EditFeature(this, f => Module1.SetTextColorNumber((Dimension2dFeatureBase*)f, v)); } }
        }
    }
}
