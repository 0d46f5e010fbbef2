/*
 * Reads and writes the properties of a linear dimension through native exports, with
 * ParallelDimensionShapeClass as the concrete class. Every getter calls EnsureObject, casts the
 * pointer from GetNativeFeature to LinearDimension2dFeature* and returns the value from the
 * matching Module1 getter. Every setter copies value into a local, checks points and doubles with
 * ApiUtility.EnsureFiniteValue, and hands ShapeClass.EditFeature a lambda that writes through the
 * matching Module1 setter. Boolean flags cross the boundary as the integers 1 and 0. The color,
 * linetype and linewidth item properties turn stored numbers into document table items and share
 * their write path with the matching number properties.
 */
using System;
using System.Runtime.InteropServices;
using ObleTia.WelnoRex;
using ObleTia.WelnoRex.Geometry;
using ExportFunctions = Module1;

namespace RcLibraryClass
{
    /// <summary>
    /// 長さ寸法システムクラスの基本クラス
    /// </summary>
    abstract class LinearDimensionShapeBase : ParallelDimensionShapeBase
    {
        /// <summary>
        /// 開始点を取得する
        /// </summary>
        /// <value>2次元位置（メートル）</value>
        public override Point2d StartPoint
        {
            get
            {
                // The object check runs before GetNativeFeature is used, so the pointer cast below
                // only happens after the base class has accepted the shape.
                EnsureObject();

                unsafe
                {
                    // The export returns a pointer to a native point; X and Y are read through two
                    // further exports and copied into a managed Point2d, so the caller never holds
                    // the native pointer.
                    NativePoint2d* pPoint = ExportFunctions.GetStartPoint((LinearDimension2dFeature*)GetNativeFeature());
                    Point2d result = new Point2d(ExportFunctions.GetPointX(pPoint), ExportFunctions.GetPointY(pPoint));
                    return result;
                }
            }
            // The value is copied into a local that the lambda captures, and EnsureFiniteValue
            // runs before EditFeature, so a point it rejects never reaches SetStartPoint. The
            // lambda casts the pointer f that EditFeature supplies, not one fetched here, and
            // passes X and Y as two separate doubles.
            set { unsafe { ObleTia.WelnoRex.Geometry.Point2d v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetStartPoint((LinearDimension2dFeature*)f, v.X, v.Y)); } }
        }

        /// <summary>
        /// 終了点を取得する
        /// </summary>
        /// <value>2次元位置（メートル）</value>
        public override Point2d EndPoint
        {
            get
            {
                EnsureObject();

                unsafe
                {
                    // Same read path as StartPoint: the native end point is copied field by field
                    // into a new Point2d.
                    NativePoint2d* pPoint = ExportFunctions.GetEndPoint((LinearDimension2dFeature*)GetNativeFeature());
                    Point2d result = new Point2d(ExportFunctions.GetPointX(pPoint), ExportFunctions.GetPointY(pPoint));
                    return result;
                }
            }
            // Mirrors the StartPoint setter, with the same finite check and EditFeature callback,
            // but writes through SetEndPoint.
            set { unsafe { ObleTia.WelnoRex.Geometry.Point2d v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetEndPoint((LinearDimension2dFeature*)f, v.X, v.Y)); } }
        }

        /// <summary>
        /// 寸法線のオフセット距離を取得する
        /// </summary>
        /// <value>距離（メートル）</value>
        public override double ProjectionLineLength
        {
            get
            {
                EnsureObject();

                unsafe
                {
                    // The native getter returns the offset distance as a double in meters, passed
                    // through unchanged.
                    return ExportFunctions.GetProjectionLineLength((LinearDimension2dFeature*)GetNativeFeature());
                }
            }
            // The distance is only checked by EnsureFiniteValue; no sign or range check is made
            // here, so a negative offset is passed on as given.
            set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetProjectionLineLength((LinearDimension2dFeature*)f, v)); } }
        }

        /// <summary>
        /// 寸法線の角度を取得する
        /// </summary>
        /// <value>角度（ラジアン）</value>
        public override double ProjectionAngle
        {
            get
            {
                EnsureObject();

                unsafe
                {
                    // The angle comes back in radians exactly as stored natively, without
                    // normalization.
                    return ExportFunctions.GetProjectionAngle((LinearDimension2dFeature*)GetNativeFeature());
                }
            }
            // The angle is not wrapped into a range here; for example, 7.0 radians reaches
            // SetProjectionAngle as 7.0, not as about 0.72.
            set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetProjectionAngle((LinearDimension2dFeature*)f, v)); } }
        }

        /// <summary>
        /// 寸法値の角度を取得する
        /// </summary>
        /// <value>角度（ラジアン）</value>
        public override double DimensionAngle
        {
            get
            {
                EnsureObject();

                unsafe
                {
                    // The text angle is returned in radians straight from the native getter.
                    return ExportFunctions.GetDimensionAngle((LinearDimension2dFeature*)GetNativeFeature());
                }
            }
            // Like ProjectionAngle, only the finite check stands between the caller and the native
            // write.
            set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetDimensionAngle((LinearDimension2dFeature*)f, v)); } }
        }

        /// <summary>
        /// 開始側の寸法線を表示するかどうかを取得する
        /// </summary>
        /// <value>表示するかどうか</value>
        public override bool ShowStartDimensionLine
        {
            // The return value of this bool getter is marshalled as a one-byte value.
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                EnsureObject();

                unsafe
                {
                    // The native flag is an integer and only the exact value 1 maps to true; any
                    // other value, such as 2, reads as false.
                    bool result = (ExportFunctions.GetShowStartDimensionLine((LinearDimension2dFeature*)GetNativeFeature()) == 1);
                    return result;
                }
            }
            // true is written as 1 and false as 0, so a read right after a write gives back the
            // same bool; booleans need no finite check.
            set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetShowStartDimensionLine((LinearDimension2dFeature*)f, v ? 1 : 0)); } }
        }

        /// <summary>
        /// 終了側の寸法線を表示するかどうかを取得する
        /// </summary>
        /// <value>表示するかどうか</value>
        public override bool ShowEndDimensionLine
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                EnsureObject();

                unsafe
                {
                    bool result = (ExportFunctions.GetShowEndDimensionLine((LinearDimension2dFeature*)GetNativeFeature()) == 1);
                    return result;
                }
            }
            set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetShowEndDimensionLine((LinearDimension2dFeature*)f, v ? 1 : 0)); } }
        }

        /// <summary>
        /// 開始側の矢印種類を取得する
        /// </summary>
        /// <value>矢印種類</value>
        public override ArrowType StartArrowType
        {
            get
            {
                EnsureObject();

                unsafe
                {
                    // The arrow type enum comes back directly from the native getter, with no
                    // mapping on the managed side.
                    return ExportFunctions.GetStartArrowType((LinearDimension2dFeature*)GetNativeFeature());
                }
            }
            // The enum is forwarded without a defined-value check, so an integer cast to ArrowType
            // is passed to the native setter as is.
            set { unsafe { ArrowType v = value; ShapeClass.EditFeature(this, f => Module1.SetStartArrowType((LinearDimension2dFeature*)f, v)); } }
        }

        /// <summary>
        /// 終了側の矢印種類を取得する
        /// </summary>
        /// <value>矢印種類</value>
        public override ArrowType EndArrowType
        {
            get
            {
                EnsureObject();

                unsafe
                {
                    // The end side uses its own native getter, independent of the start side.
                    return ExportFunctions.GetEndArrowType((LinearDimension2dFeature*)GetNativeFeature());
                }
            }
            set { unsafe { ArrowType v = value; ShapeClass.EditFeature(this, f => Module1.SetEndArrowType((LinearDimension2dFeature*)f, v)); } }
        }

        /// <summary>
        /// 開始側の矢印サイズを取得する
        /// </summary>
        /// <value>サイズ（メートル）</value>
        public override double StartArrowSize
        {
            get
            {
                EnsureObject();

                unsafe
                {
                    // Arrow size in meters, read directly from the native feature.
                    return ExportFunctions.GetStartArrowSize((LinearDimension2dFeature*)GetNativeFeature());
                }
            }
            // Only finiteness is checked; zero or negative sizes are passed on unchanged.
            set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetStartArrowSize((LinearDimension2dFeature*)f, v)); } }
        }

        /// <summary>
        /// 終了側の矢印サイズを取得する
        /// </summary>
        /// <value>サイズ（メートル）</value>
        public override double EndArrowSize
        {
            get
            {
                EnsureObject();

                unsafe
                {
                    // The end arrow size is stored separately from the start arrow size.
                    return ExportFunctions.GetEndArrowSize((LinearDimension2dFeature*)GetNativeFeature());
                }
            }
            // Same finite-check-then-EditFeature path as StartArrowSize.
            set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetEndArrowSize((LinearDimension2dFeature*)f, v)); } }
        }

        /// <summary>
        /// 矢印の配置種類を取得する
        /// </summary>
        /// <value>矢印の配置</value>
        /// <remarks>
        /// 矢印の配置が外部の場合、ShowStartOutsideLine/ ShowEndOutsideLineを使用して、開始側や終了側に
        /// 引出線を表示することができます。
        /// StartOutsideLength/EndOutsideLengthを使用して、長さを設定できます。
        /// </remarks>
        public override DimensionArrowPosition ArrowPosition { get; set; }

        /// <summary>
        /// 開始側の引出線の長さを取得する
        /// </summary>
        /// <value>長さ（メートル）</value>
        /// <remarks>矢印の配置が外部の場合だけ有効です。</remarks>
        public override double StartOutsideLength
        {
            get
            {
                EnsureObject();

                unsafe
                {
                    // Returned regardless of the arrow position; per the remarks, it only takes
                    // effect when the arrows are outside.
                    return ExportFunctions.GetStartOutsideLength((LinearDimension2dFeature*)GetNativeFeature());
                }
            }
            // The length is written whatever the current ArrowPosition is; only EnsureFiniteValue
            // guards it.
            set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetStartOutsideLength((LinearDimension2dFeature*)f, v)); } }
        }

        /// <summary>
        /// 終了側の引出線の長さを取得する
        /// </summary>
        /// <value>長さ（メートル）</value>
        /// <remarks>矢印の配置が外部の場合だけ有効です。</remarks>
        public override double EndOutsideLength
        {
            get
            {
                EnsureObject();

                unsafe
                {
                    // The end-side leader length is read from its own native field.
                    return ExportFunctions.GetEndOutsideLength((LinearDimension2dFeature*)GetNativeFeature());
                }
            }
            // Same guarded write path as StartOutsideLength, through SetEndOutsideLength.
            set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetEndOutsideLength((LinearDimension2dFeature*)f, v)); } }
        }

        /// <summary>
        /// 寸法線を使用する方法を取得する
        /// </summary>
        /// <value>寸法線を使用する方法</value>
        /// <remarks>矢印の配置が外部の場合、寸法方法が異なります。</remarks>
        public override ProjectionLineMode ProjectionLineMode
        {
            get
            {
                EnsureObject();

                unsafe
                {
                    // The projection line mode enum is passed through from the native getter.
                    return ExportFunctions.GetProjectionLineMode((LinearDimension2dFeature*)GetNativeFeature());
                }
            }
            // The mode enum is written without a range check, like the other enum setters here.
            set { unsafe { ProjectionLineMode v = value; ShapeClass.EditFeature(this, f => Module1.SetProjectionLineMode((LinearDimension2dFeature*)f, v)); } }
        }

        /// <summary>
        /// 開始側の寸法補助線のオフセットを取得する
        /// </summary>
        /// <value>オフセット（メートル）</value>
        public override double StartProjectionLineOffset
        {
            get
            {
                EnsureObject();

                unsafe
                {
                    // Offset in meters of the start-side extension line, read straight from
                    // native.
                    return ExportFunctions.GetStartProjectionLineOffset((LinearDimension2dFeature*)GetNativeFeature());
                }
            }
            // Finite-checked before EditFeature; a NaN or infinite offset is stopped before
            // SetStartProjectionLineOffset.
            set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetStartProjectionLineOffset((LinearDimension2dFeature*)f, v)); } }
        }

        /// <summary>
        /// 終了側の寸法補助線のオフセットを取得する
        /// </summary>
        /// <value>オフセット（メートル）</value>
        public override double EndProjectionLineOffset
        {
            get
            {
                EnsureObject();

                unsafe
                {
                    // The end-side offset is independent of the start-side offset.
                    return ExportFunctions.GetEndProjectionLineOffset((LinearDimension2dFeature*)GetNativeFeature());
                }
            }
            // Same guarded write as StartProjectionLineOffset.
            set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetEndProjectionLineOffset((LinearDimension2dFeature*)f, v)); } }
        }

        /// <summary>
        /// 開始側の寸法補助線の延長を取得する
        /// </summary>
        /// <value>延長（メートル）</value>
        public override double StartProjectionLineExtension
        {
            get
            {
                EnsureObject();

                unsafe
                {
                    // Extension length in meters of the start-side extension line.
                    return ExportFunctions.GetStartProjectionLineExtension((LinearDimension2dFeature*)GetNativeFeature());
                }
            }
            // Only the finite check applies; the value is written as given.
            set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetStartProjectionLineExtension((LinearDimension2dFeature*)f, v)); } }
        }

        /// <summary>
        /// 終了側の寸法補助線の延長を取得する
        /// </summary>
        /// <value>延長（メートル）</value>
        public override double EndProjectionLineExtension
        {
            get
            {
                EnsureObject();

                unsafe
                {
                    // The end-side extension is read from its own native field.
                    return ExportFunctions.GetEndProjectionLineExtension((LinearDimension2dFeature*)GetNativeFeature());
                }
            }
            // Same guarded write path as the start side.
            set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetEndProjectionLineExtension((LinearDimension2dFeature*)f, v)); } }
        }

        /// <summary>
        /// 開始側の寸法補助線を表示するかどうかを取得する
        /// </summary>
        /// <value>表示するかどうか</value>
        public override bool ShowStartProjectionLine
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                EnsureObject();

                unsafe
                {
                    // As with the other flags, only a native value of exactly 1 is treated as
                    // visible.
                    bool result = (ExportFunctions.GetShowStartProjectionLine((LinearDimension2dFeature*)GetNativeFeature()) == 1);
                    return result;
                }
            }
            // Visibility is written as 1 or 0 through EditFeature.
            set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetShowStartProjectionLine((LinearDimension2dFeature*)f, v ? 1 : 0)); } }
        }

        /// <summary>
        /// 終了側の寸法補助線を表示するかどうかを取得する
        /// </summary>
        /// <value>表示するかどうか</value>
        public override bool ShowEndProjectionLine
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                EnsureObject();

                unsafe
                {
                    // The end-side extension line flag follows the same 1-means-true rule.
                    bool result = (ExportFunctions.GetShowEndProjectionLine((LinearDimension2dFeature*)GetNativeFeature()) == 1);
                    return result;
                }
            }
            // Writes 1 or 0 for the end-side extension line.
            set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetShowEndProjectionLine((LinearDimension2dFeature*)f, v ? 1 : 0)); } }
        }

        /// <summary>
        /// 単位長さの書式を取得する
        /// </summary>
        /// <value>単位長さの書式</value>
        public override LengthUnitFormatType LengthUnitFormatType
        {
            get
            {
                EnsureObject();

                unsafe
                {
                    // The unit format enum is returned as stored natively.
                    return ExportFunctions.GetLengthUnitFormatType((LinearDimension2dFeature*)GetNativeFeature());
                }
            }
            // The format enum is forwarded unchecked through EditFeature.
            set { unsafe { LengthUnitFormatType v = value; ShapeClass.EditFeature(this, f => Module1.SetLengthUnitFormatType((LinearDimension2dFeature*)f, v)); } }
        }

        /// <summary>
        /// 単位長さの倍率を取得する
        /// </summary>
        public override double LengthScale
        {
            get
            {
                EnsureObject();

                unsafe
                {
                    // The length scale factor is a plain double from native.
                    return ExportFunctions.GetLengthScale((LinearDimension2dFeature*)GetNativeFeature());
                }
            }
            // The scale is only finite-checked, so zero or negative factors are not rejected here.
            set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetLengthScale((LinearDimension2dFeature*)f, v)); } }
        }

        /// <summary>
        /// 単位長さの丸めを取得する
        /// </summary>
        public override double LengthRound
        {
            get
            {
                EnsureObject();

                unsafe
                {
                    // The rounding value is read as a double from native.
                    return ExportFunctions.GetLengthRound((LinearDimension2dFeature*)GetNativeFeature());
                }
            }
            // Finite-checked, then written; no range check is applied to the rounding step.
            set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetLengthRound((LinearDimension2dFeature*)f, v)); } }
        }

        /// <summary>
        /// 寸法値を文字列で分離する方法を取得する
        /// </summary>
        public override DimensionSeparateTextType SeparateText
        {
            get
            {
                EnsureObject();

                unsafe
                {
                    // The text-separation enum comes straight from the native getter.
                    return ExportFunctions.GetSeparateText((LinearDimension2dFeature*)GetNativeFeature());
                }
            }
            // The enum is forwarded unchecked through EditFeature.
            set { unsafe { DimensionSeparateTextType v = value; ShapeClass.EditFeature(this, f => Module1.SetSeparateText((LinearDimension2dFeature*)f, v)); } }
        }

        /// <summary>
        /// 寸法補助線の色を使用するかどうかを取得する
        /// </summary>
        /// <value>使用するかどうか</value>
        public override bool UseProjectionLineColor
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                EnsureObject();

                unsafe
                {
                    // The native integer is compared with 1 inline; any other value gives false.
                    return (ExportFunctions.GetUseProjectionLineColor((LinearDimension2dFeature*)GetNativeFeature()) == 1);
                }
            }
            // The color-use flag is stored as 1 or 0.
            set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetUseProjectionLineColor((LinearDimension2dFeature*)f, v ? 1 : 0)); } }
        }

        /// <summary>
        /// 寸法補助線の色を取得する
        /// </summary>
        /// <value>色</value>
        public override ColorItem ProjectionLineColor
        {
            get
            {
                EnsureObject();

                // Temporary shapes get null instead of an item, so no document color table is
                // consulted for them.
                if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary)
                {
                    return null;
                }

                unsafe
                {
                    LinearDimension2dFeature* pFeature = (LinearDimension2dFeature*)GetNativeFeature();
                    // The color number comes from the same export that ProjectionLineColorNumber
                    // reads, so the item returned here matches that number through
                    // doc.Colors.GetColorByNumber.
                    return doc.Colors.GetColorByNumber((int)ExportFunctions.addr(pFeature));
                }
            }
            // A null item throws ArgumentNullException; otherwise only the item's Number is kept,
            // and the write goes through the ProjectionLineColorNumber setter. The setter has no
            // Temporary check, unlike the getter.
            set { if (value == null) { throw new ArgumentNullException(); } ProjectionLineColorNumber = value.Number; }
        }

        /// <summary>
        /// 寸法補助線に線種を使用するかどうかを取得する
        /// </summary>
        /// <value>使用するかどうか</value>
        public override bool UseProjectionLineLinetype
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                EnsureObject();

                unsafe
                {
                    // Uses the same exact-1 rule as the other flags.
                    return (ExportFunctions.GetUseProjectionLineLinetype((LinearDimension2dFeature*)GetNativeFeature()) == 1);
                }
            }
            // Stored as 1 or 0.
            set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetUseProjectionLineLinetype((LinearDimension2dFeature*)f, v ? 1 : 0)); } }
        }

        /// <summary>
        /// 寸法補助線の線種を取得する
        /// </summary>
        /// <value>線種</value>
        public override LinetypeItem ProjectionLineLinetype
        {
            get
            {
                EnsureObject();

                // As with the color item, temporary shapes return null and skip the linetype
                // table.
                if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary)
                {
                    return null;
                }

                unsafe
                {
                    LinearDimension2dFeature* pFeature = (LinearDimension2dFeature*)GetNativeFeature();
                    // The stored linetype number is resolved to an item through doc.Linetypes.
                    return doc.Linetypes.GetLinetypeByNumber((int)ExportFunctions.GetProjectionLineLinetypeNumber(pFeature));
                }
            }
            // Rejects null, then stores only the number through ProjectionLineLinetypeNumber, so
            // the item and number properties share one write path.
            set { if (value == null) { throw new ArgumentNullException(); } ProjectionLineLinetypeNumber = value.Number; }
        }

        /// <summary>
        /// 寸法補助線に線幅を使用するかどうかを取得する
        /// </summary>
        /// <value>使用するかどうか</value>
        public override bool UseProjectionLineLinewidth
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                EnsureObject();

                unsafe
                {
                    // The linewidth-use flag counts as set only when the native value is 1.
                    return (ExportFunctions.GetUseProjectionLineLinewidth((LinearDimension2dFeature*)GetNativeFeature()) == 1);
                }
            }
            // Written as 1 or 0.
            set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetUseProjectionLineLinewidth((LinearDimension2dFeature*)f, v ? 1 : 0)); } }
        }

        /// <summary>
        /// 寸法補助線の線幅を取得する
        /// </summary>
        /// <value>線幅</value>
        public override LinewidthItem ProjectionLineLinewidth
        {
            get
            {
                EnsureObject();

                // Temporary shapes return null before doc.Linewidths is touched.
                if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary)
                {
                    return null;
                }

                unsafe
                {
                    LinearDimension2dFeature* pFeature = (LinearDimension2dFeature*)GetNativeFeature();
                    // The linewidth number from native is looked up in the document's linewidth
                    // table.
                    return doc.Linewidths.GetLinewidthByNumber((int)ExportFunctions.GetProjectionLineLinewidthNumber(pFeature));
                }
            }
            // Null is rejected; the item's Number is written through
            // ProjectionLineLinewidthNumber.
            set { if (value == null) { throw new ArgumentNullException(); } ProjectionLineLinewidthNumber = value.Number; }
        }

        /// <summary>
        /// 寸法補助線の色番号を取得する
        /// </summary>
        /// <value>番号</value>
        public override int ProjectionLineColorNumber
        {
            get
            {
                EnsureObject();

                unsafe
                {
                    // Unlike the ProjectionLineColor item getter, this returns the raw number for
                    // temporary shapes too.
                    return ExportFunctions.addr((LinearDimension2dFeature*)GetNativeFeature());
                }
            }
            // The number is written as given; it is not checked against the document's color table
            // here.
            set { unsafe { int v = value; ShapeClass.EditFeature(this, f => Module1.SetProjectionLineColorNumber((LinearDimension2dFeature*)f, v)); } }
        }

        /// <summary>
        /// 寸法補助線の線種番号を取得する
        /// </summary>
        /// <value>番号</value>
        public override int ProjectionLineLinetypeNumber
        {
            get
            {
                EnsureObject();

                unsafe
                {
                    // The raw linetype number, available for every shape kind including temporary
                    // ones.
                    return ExportFunctions.GetProjectionLineLinetypeNumber((LinearDimension2dFeature*)GetNativeFeature());
                }
            }
            // Not validated against doc.Linetypes before it is written.
            set { unsafe { int v = value; ShapeClass.EditFeature(this, f => Module1.SetProjectionLineLinetypeNumber((LinearDimension2dFeature*)f, v)); } }
        }

        /// <summary>
        /// 寸法補助線の線幅番号を取得する
        /// </summary>
        /// <value>番号</value>
        public override int ProjectionLineLinewidthNumber
        {
            get
            {
                EnsureObject();

                unsafe
                {
                    // The raw linewidth number, read without a table lookup.
                    return ExportFunctions.GetProjectionLineLinewidthNumber((LinearDimension2dFeature*)GetNativeFeature());
                }
            }
            // Written unchecked through EditFeature, like the other number setters.
            set { unsafe { int v = value; ShapeClass.EditFeature(this, f => Module1.SetProjectionLineLinewidthNumber((LinearDimension2dFeature*)f, v)); } }
        }
    }

    /// <summary>
    /// 平行寸法システムクラス
    /// </summary>
    class ParallelDimensionShapeClass : LinearDimensionShapeBase
    {
        /// <summary>
        /// Adds nothing; all behavior comes from LinearDimensionShapeBase and the constructor chain
        /// of its bases.
        /// </summary>
        public ParallelDimensionShapeClass() :
            base()
        {
        }
    }
}
