/*
 * Wraps native 2D drawing features (ellipse, elliptic arc, ray line, leader, hatch, group, angular
 * dimension and tolerance) as managed shape classes over base classes. Getters call EnsureObject,
 * cast the pointer from GetNativeFeature to the concrete native type and read it through Module1,
 * turning native points into Point2d, char pointers into strings and nonzero ints into true.
 * Setters run their checks first, copy the value into a local, and hand a lambda to
 * ShapeClass.EditFeature, which supplies the native feature pointer f that the lambda casts and
 * writes through Module1. The leader's item-typed style properties sit on top of its numeric
 * properties and resolve them through the document's tables.
 */
using System;
using ObleTia.WelnoRex;
using ObleTia.WelnoRex.Geometry;

namespace RcLibraryClass
{
    /// <summary>
    /// Ellipse feature; the curve members come from the native curve of the feature.
    /// </summary>
    internal class EllipseShapeClass : NativeEllipseShapeBase
    {
        public EllipseShapeClass()
        {
        }
        /// <summary>
        /// The four curve members pass this instance to ShapeClass helpers. The elliptic arc and
        /// ray classes repeat the same forwarding, so none of the three reads these values from
        /// Module1 directly.
        /// </summary>
        public override double StartParameter => ShapeClass.GetStartParameter(this);
        public override double EndParameter => ShapeClass.GetEndParameter(this);
        public override bool IsPeriodic => ShapeClass.IsPeriodic(this);
        public override double Period => ShapeClass.GetPeriod(this);
    }

    /// <summary>
    /// Elliptic arc feature; the curve members come from the native curve of the feature.
    /// </summary>
    internal class EllipseArcShapeClass : NativeEllipseArcShapeBase
    {
        public EllipseArcShapeClass()
        {
        }
        public override double StartParameter => ShapeClass.GetStartParameter(this);
        public override double EndParameter => ShapeClass.GetEndParameter(this);
        public override bool IsPeriodic => ShapeClass.IsPeriodic(this);
        public override double Period => ShapeClass.GetPeriod(this);
    }

    /// <summary>
    /// Ray line feature: a start point and a direction angle.
    /// </summary>
    internal class HalfInfiniteLineShapeClass : NativeHalfInfiniteLineShapeBase
    {
        public HalfInfiniteLineShapeClass()
        {
        }
        public override double StartParameter => ShapeClass.GetStartParameter(this);
        public override double EndParameter => ShapeClass.GetEndParameter(this);
        public override bool IsPeriodic => ShapeClass.IsPeriodic(this);
        public override double Period => ShapeClass.GetPeriod(this);
        public override unsafe Point2d Point
        {
            // EnsureObject runs before GetNativeFeature is touched. X and Y are read separately
            // from the native point and used to build a new Point2d.
            get { EnsureObject(); NativePoint2d* point = Module1.GetPoint((RayLine2dFeature*)GetNativeFeature()); return new Point2d(Module1.GetPointX(point), Module1.GetPointY(point)); }
            // The value is checked by EnsureFiniteValue before EditFeature is called, so the check
            // comes before any native write. The lambda captures the local v rather than the
            // setter's value.
            set { Point2d v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetShapePoint((RayLine2dFeature*)f, v.X, v.Y)); }
        }
        public override unsafe double Angle
        {
            get { EnsureObject(); return Module1.GetAngle((RayLine2dFeature*)GetNativeFeature()); }
            // The angle goes through the same finite check and is passed to SetAngle unchanged,
            // with no conversion or normalising in this code.
            set { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetAngle((RayLine2dFeature*)f, v)); }
        }
    }

    /// <summary>
    /// Lead feature: the leader line points, its arrow and its text.
    /// </summary>
    internal class LeadShapeClass : LeadShapeBase
    {
        public LeadShapeClass()
        {
        }
        public override unsafe Point2d[] Points
        {
            get
            {
                EnsureObject();
                Lead2dFeature* feature = (Lead2dFeature*)GetNativeFeature();
                // The array length comes from the native point count, so a count of 0 gives an
                // empty array rather than null. A count of 3 reads indices 0, 1 and 2 with
                // GetPointAt.
                Point2d[] points = new Point2d[Module1.GetPointCount(feature)];
                for (int i = 0; i < points.Length; i++)
                {
                    NativePoint2d* point = Module1.GetPointAt(feature, i);
                    points[i] = new Point2d(Module1.GetPointX(point), Module1.GetPointY(point));
                }
                return points;
            }
            set
            {
                // The whole array is checked before it is flattened, so nothing is sent to the
                // native side if the check throws.
                ApiUtility.EnsureFiniteValue(value);
                // The point count passed below is v.Length / 2, which treats v as x,y pairs. For
                // example, three points give six doubles and a count of 3.
                double[] v = ShapeClass.ToCoordinates(value);
                // fixed pins the coordinate array only for the duration of the SetPoints call. The
                // GC cannot move it while native code reads xy, and the pointer is not valid after
                // the block.
                ShapeClass.EditFeature(this, f => { fixed (double* xy = v) { Module1.SetPoints((Lead2dFeature*)f, xy, v.Length / 2); } });
            }
        }
        public override unsafe bool TextPositionFree
        {
            get { EnsureObject(); return Module1.GetTextPositionFree((Lead2dFeature*)GetNativeFeature()) != 0; }
            // Booleans go to the native side as 1 or 0. The getter treats any nonzero value as
            // true, and the other bool members of this class follow the same rule.
            set { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetTextPositionFree((Lead2dFeature*)f, v ? 1 : 0)); }
        }
        public override unsafe Point2d TextPoint
        {
            get { EnsureObject(); NativePoint2d* point = Module1.GetTextPoint((Lead2dFeature*)GetNativeFeature()); return new Point2d(Module1.GetPointX(point), Module1.GetPointY(point)); }
            set { Point2d v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetTextPoint((Lead2dFeature*)f, v.X, v.Y)); }
        }
        public override unsafe ColorItem Color
        {
            // A Temporary shape returns null here without consulting the document. For any other
            // shape, ColorNumber is looked up in doc.Colors, so the result depends on both the
            // native number and the document's table.
            get { EnsureObject(); return shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary ? null : doc.Colors.GetColorByNumber(ColorNumber); }
            // A null item throws before anything changes. Otherwise only the item's Number is
            // stored, through the ColorNumber setter and its EditFeature path.
            set { if (value == null) { throw new ArgumentNullException(); } ColorNumber = value.Number; }
        }
        public override unsafe LinetypeItem Linetype
        {
            // Same pattern as Color, using LinetypeNumber and doc.Linetypes. A Temporary shape
            // again returns null.
            get { EnsureObject(); return shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary ? null : doc.Linetypes.GetLinetypeByNumber(LinetypeNumber); }
            set { if (value == null) { throw new ArgumentNullException(); } LinetypeNumber = value.Number; }
        }
        public override unsafe LinewidthItem Linewidth
        {
            // Same pattern, using LinewidthNumber and doc.Linewidths.
            get { EnsureObject(); return shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary ? null : doc.Linewidths.GetLinewidthByNumber(LinewidthNumber); }
            set { if (value == null) { throw new ArgumentNullException(); } LinewidthNumber = value.Number; }
        }
        public override unsafe ObleTia.WelnoRex.ArrowType ArrowType
        {
            get { EnsureObject(); return Module1.GetArrowType((Lead2dFeature*)GetNativeFeature()); }
            // Enum values are passed through to the native setter as they are. No finite or range
            // check is made here.
            set { ObleTia.WelnoRex.ArrowType v = value; ShapeClass.EditFeature(this, f => Module1.SetArrowType((Lead2dFeature*)f, v)); }
        }
        public override unsafe double ArrowSize
        {
            get { EnsureObject(); return Module1.GetArrowSize((Lead2dFeature*)GetNativeFeature()); }
            set { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetArrowSize((Lead2dFeature*)f, v)); }
        }
        public override unsafe string Text
        {
            // A managed string is built from the native char pointer, and new string(char*) reads
            // up to the first null character.
            get { EnsureObject(); return new string(Module1.GetText((Lead2dFeature*)GetNativeFeature())); }
            // Null is rejected before EditFeature is reached. The string's characters are pinned
            // only while SetText runs, so the pointer must not outlive the lambda.
            set { if (value == null) { throw new ArgumentNullException(); } string v = value; ShapeClass.EditFeature(this, f => { fixed (char* text = v) { Module1.SetText((Lead2dFeature*)f, text); } }); }
        }
        public override unsafe string FontName
        {
            get { EnsureObject(); return new string(Module1.GetFontName((Lead2dFeature*)GetNativeFeature())); }
            // The font name is handled exactly like Text: a null check, then a pinned char pointer
            // inside the edit lambda.
            set { if (value == null) { throw new ArgumentNullException(); } string v = value; ShapeClass.EditFeature(this, f => { fixed (char* text = v) { Module1.SetFontName((Lead2dFeature*)f, text); } }); }
        }
        public override unsafe bool UseTextColor
        {
            get { EnsureObject(); return Module1.GetUseTextColor((Lead2dFeature*)GetNativeFeature()) != 0; }
            set { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetUseTextColor((Lead2dFeature*)f, v ? 1 : 0)); }
        }
        public override unsafe ColorItem TextColor
        {
            // Mirrors Color, but resolves TextColorNumber instead, so the text and line colours
            // are stored in separate native fields.
            get { EnsureObject(); return shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary ? null : doc.Colors.GetColorByNumber(TextColorNumber); }
            set { if (value == null) { throw new ArgumentNullException(); } TextColorNumber = value.Number; }
        }
        public override unsafe bool Bold
        {
            get { EnsureObject(); return Module1.GetBold((Lead2dFeature*)GetNativeFeature()) != 0; }
            set { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetBold((Lead2dFeature*)f, v ? 1 : 0)); }
        }
        public override unsafe double Slant
        {
            get { EnsureObject(); return Module1.GetSlant((Lead2dFeature*)GetNativeFeature()); }
            set { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetSlant((Lead2dFeature*)f, v)); }
        }
        public override unsafe double FontHeight
        {
            get { EnsureObject(); return Module1.GetFontHeight((Lead2dFeature*)GetNativeFeature()); }
            set { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetFontHeight((Lead2dFeature*)f, v)); }
        }
        public override unsafe double WidthScale
        {
            get { EnsureObject(); return Module1.GetWidthScale((Lead2dFeature*)GetNativeFeature()); }
            set { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetWidthScale((Lead2dFeature*)f, v)); }
        }
        public override unsafe double Spacing
        {
            get { EnsureObject(); return Module1.GetSpacing((Lead2dFeature*)GetNativeFeature()); }
            set { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetSpacing((Lead2dFeature*)f, v)); }
        }
        public override unsafe ObleTia.WelnoRex.LeadTextVerticalPosition TextVerticalPosition
        {
            get { EnsureObject(); return Module1.GetTextVerticalPosition((Lead2dFeature*)GetNativeFeature()); }
            set { ObleTia.WelnoRex.LeadTextVerticalPosition v = value; ShapeClass.EditFeature(this, f => Module1.SetTextVerticalPosition((Lead2dFeature*)f, v)); }
        }
        public override unsafe double TextVerticalDistance
        {
            get { EnsureObject(); return Module1.GetTextVerticalDistance((Lead2dFeature*)GetNativeFeature()); }
            set { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetTextVerticalDistance((Lead2dFeature*)f, v)); }
        }
        public override unsafe double TextLastpointDistance
        {
            get { EnsureObject(); return Module1.GetTextLastpointDistance((Lead2dFeature*)GetNativeFeature()); }
            set { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetTextLastpointDistance((Lead2dFeature*)f, v)); }
        }
        public override unsafe ObleTia.WelnoRex.LeadTextAngleType TextAngleType
        {
            get { EnsureObject(); return Module1.GetTextAngleType((Lead2dFeature*)GetNativeFeature()); }
            set { ObleTia.WelnoRex.LeadTextAngleType v = value; ShapeClass.EditFeature(this, f => Module1.SetTextAngleType((Lead2dFeature*)f, v)); }
        }
        public override unsafe double TextAngle
        {
            get { EnsureObject(); return Module1.GetTextAngle((Lead2dFeature*)GetNativeFeature()); }
            set { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetTextAngle((Lead2dFeature*)f, v)); }
        }
        public override unsafe bool TextUnderline
        {
            get { EnsureObject(); return Module1.GetTextUnderline((Lead2dFeature*)GetNativeFeature()) != 0; }
            set { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetTextUnderline((Lead2dFeature*)f, v ? 1 : 0)); }
        }
        public override unsafe double TextUnderlineExtension
        {
            get { EnsureObject(); return Module1.GetTextUnderlineExtension((Lead2dFeature*)GetNativeFeature()); }
            set { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetTextUnderlineExtension((Lead2dFeature*)f, v)); }
        }
        public override unsafe int ColorNumber
        {
            // The three common style numbers cast to Feature2dBase*, unlike the leader-specific
            // members that cast to Lead2dFeature*. None of the integer setters has a range check
            // here.
            get { EnsureObject(); return Module1.GetColorNumber((Feature2dBase*)GetNativeFeature()); }
            set { int v = value; ShapeClass.EditFeature(this, f => Module1.SetColorNumber((Feature2dBase*)f, v)); }
        }
        public override unsafe int LinetypeNumber
        {
            get { EnsureObject(); return Module1.GetLinetypeNumber((Feature2dBase*)GetNativeFeature()); }
            set { int v = value; ShapeClass.EditFeature(this, f => Module1.SetLinetypeNumber((Feature2dBase*)f, v)); }
        }
        public override unsafe int LinewidthNumber
        {
            get { EnsureObject(); return Module1.GetLinewidthNumber((Feature2dBase*)GetNativeFeature()); }
            set { int v = value; ShapeClass.EditFeature(this, f => Module1.SetLinewidthNumber((Feature2dBase*)f, v)); }
        }
        public override unsafe int TextColorNumber
        {
            // TextColorNumber is read from the leader's own native field through a Lead2dFeature*
            // cast, not from the common base.
            get { EnsureObject(); return Module1.GetTextColorNumber((Lead2dFeature*)GetNativeFeature()); }
            set { int v = value; ShapeClass.EditFeature(this, f => Module1.SetTextColorNumber((Lead2dFeature*)f, v)); }
        }
    }

    /// <summary>
    /// Hatch feature; its outer and inner regions are wrapped by shapes bound with SetHatchOuterRegionShape and SetHatchInnerRegionShape.
    /// </summary>
    internal class HatchShapeClass : HatchShapeBase
    {
        /// <summary>
        /// Adds no members; all behaviour comes from HatchShapeBase.
        /// </summary>
        public HatchShapeClass()
        {
        }
    }

    /// <summary>
    /// Group of shapes drawn as one feature.
    /// </summary>
    internal class DrawGroupShapeClass : GroupShapeBase
    {
        /// <summary>
        /// Adds no members beyond GroupShapeBase.
        /// </summary>
        public DrawGroupShapeClass()
        {
        }
    }

    /// <summary>
    /// Angular dimension feature.
    /// </summary>
    internal class AngularDimensionShapeClass : AngularDimensionShapeBase
    {
        /// <summary>
        /// Adds no members beyond AngularDimensionShapeBase.
        /// </summary>
        public AngularDimensionShapeClass()
        {
        }
    }

    /// <summary>
    /// Geometric tolerance feature: a text table at a point.
    /// </summary>
    internal class ToleranceShapeClass : ToleranceShapeBase
    {
        public ToleranceShapeClass()
        {
        }
        public override unsafe Point2d Point
        {
            // Reads the tolerance's anchor point the same way as the ray line, but through a
            // Tolerance2dFeature* cast.
            get { EnsureObject(); NativePoint2d* point = Module1.GetPoint((Tolerance2dFeature*)GetNativeFeature()); return new Point2d(Module1.GetPointX(point), Module1.GetPointY(point)); }
            set { Point2d v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetShapePoint((Tolerance2dFeature*)f, v.X, v.Y)); }
        }
        public override unsafe string Text
        {
            get { EnsureObject(); return new string(Module1.GetText((Tolerance2dFeature*)GetNativeFeature())); }
            // Writes the whole text without the validity check that TrySetText makes. Only null is
            // rejected here.
            set { if (value == null) { throw new ArgumentNullException(); } string v = value; ShapeClass.EditFeature(this, f => { fixed (char* text = v) { Module1.SetText((Tolerance2dFeature*)f, text); } }); }
        }
        public override unsafe int MaxRowCount
        {
            // Read-only, and queried from the native feature on every access. EnsureCell uses it
            // as the exclusive upper bound for row indexes.
            get { EnsureObject(); return Module1.GetMaxRowCount((Tolerance2dFeature*)GetNativeFeature()); }
        }
        public override unsafe int MaxColumnCount
        {
            get { EnsureObject(); return Module1.GetMaxColumnCount((Tolerance2dFeature*)GetNativeFeature()); }
        }
        /// <summary>
        /// Row and column are checked against the table size before the native read.
        /// </summary>
        public override unsafe string GetCellText(int row, int column)
        {
            // EnsureCell throws for an index outside the table before GetNativeFeature is read, so
            // the native call only receives indexes in range.
            EnsureCell(row, column);
            return new string(Module1.GetCellText((Tolerance2dFeature*)GetNativeFeature(), row, column));
        }
        public override unsafe void SetCellText(int row, int column, string text)
        {
            // The range check comes before the null check. A call with a bad index and null text
            // therefore raises ArgumentOutOfRangeException, not ArgumentNullException.
            EnsureCell(row, column);
            if (text == null)
            {
                throw new ArgumentNullException();
            }
            // row, column and text are captured by the lambda, and the characters stay pinned only
            // for the SetCellText call.
            ShapeClass.EditFeature(this, f => { fixed (char* chars = text) { Module1.SetCellText((Tolerance2dFeature*)f, row, column, chars); } });
        }
        /// <summary>
        /// Returns false instead of throwing when the native side rejects the text.
        /// </summary>
        public override unsafe bool TrySetText(string text)
        {
            // Null text still throws here; only text that the native validation rejects produces
            // false.
            EnsureObject();
            if (text == null)
            {
                throw new ArgumentNullException();
            }
            fixed (char* chars = text)
            {
                // Validation runs while the characters are pinned and before any edit. When it
                // returns 0, the method returns false and the feature is left unchanged.
                if (Module1.IsValidToleranceText(chars) == 0)
                {
                    return false;
                }
            }
            // On success, the assignment goes through the Text setter. That setter repeats the
            // null check and makes the change through EditFeature.
            Text = text;
            return true;
        }
        protected void EnsureCell(int row, int column)
        {
            EnsureObject();
            // Each bound is fetched through a native call on every check. For example, with
            // MaxRowCount 2 and MaxColumnCount 3, rows 0–1 and columns 0–2 pass, while row 2 or
            // column -1 throws.
            if (row < 0 || row >= MaxRowCount || column < 0 || column >= MaxColumnCount)
            {
                throw new ArgumentOutOfRangeException();
            }
        }
    }
}
