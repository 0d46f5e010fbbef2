/*
 * Wraps a native two-dimensional infinite line feature as a managed shape and exposes its style
 * and geometry. The base class reads color, linetype and linewidth numbers from the native
 * feature, and resolves them to items through the document's tables. Every setter writes through
 * ShapeClass.EditFeature, passing a lambda that receives the feature pointer and calls a Module1
 * setter. The derived class adds the line's point and angle. Each getter that touches the native
 * feature calls EnsureObject before fetching the pointer.
 */
using System;
using ObleTia.WelnoRex;

namespace RcLibraryClass
{
    internal abstract class StyledInfiniteLineShapeBase : NativeInfiniteLineShapeBase
    {
        public StyledInfiniteLineShapeBase()
        {
        }

        /// <summary>
        /// For a temporary shape the getter returns null instead of looking up an item in
        /// doc.Colors. The numeric ColorNumber property still reads the native value in that case.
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

                Feature2dBase* native_feature = GetNativeFeature();
                return doc.Colors.GetColorByNumber(Module1.GetColorNumber(native_feature));
            }
            // A null item throws ArgumentNullException. Any other item is reduced to its Number
            // and assigned to ColorNumber, so it is written through the same EditFeature path as a
            // numeric assignment.
            set { if (value == null) { throw new ArgumentNullException(); } ColorNumber = value.Number; }
        }

        public override unsafe LinetypeItem Linetype
        {
            get
            {
                EnsureObject();

                if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary)
                {
                    return null;
                }

                Feature2dBase* native_feature = GetNativeFeature();
                return doc.Linetypes.GetLinetypeByNumber(Module1.GetLinetypeNumber(native_feature));
            }
            // Same pattern as Color: null is rejected, otherwise the item's Number is written
            // through LinetypeNumber.
            set { if (value == null) { throw new ArgumentNullException(); } LinetypeNumber = value.Number; }
        }

        public override unsafe LinewidthItem Linewidth
        {
            get
            {
                EnsureObject();

                if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary)
                {
                    return null;
                }

                Feature2dBase* native_feature = GetNativeFeature();
                return doc.Linewidths.GetLinewidthByNumber(Module1.GetLinewidthNumber(native_feature));
            }
            set { if (value == null) { throw new ArgumentNullException(); } LinewidthNumber = value.Number; }
        }

        /// <summary>
        /// Unlike Color, this getter has no temporary check, so it reads the raw native number for
        /// every shape class type.
        /// </summary>
        public override unsafe int ColorNumber
        {
            get
            {
                EnsureObject();

                Feature2dBase* native_feature = GetNativeFeature();
                return Module1.GetColorNumber(native_feature);
            }
            // The value is copied into the local v, which the lambda then captures. The lambda
            // casts the pointer EditFeature hands it to Feature2dBase* before writing the number.
            set { unsafe { int v = value; ShapeClass.EditFeature(this, f => Module1.SetColorNumber((Feature2dBase*)f, v)); } }
        }

        public override unsafe int LinetypeNumber
        {
            get
            {
                EnsureObject();

                Feature2dBase* native_feature = GetNativeFeature();
                return Module1.GetLinetypeNumber(native_feature);
            }
            set { unsafe { int v = value; ShapeClass.EditFeature(this, f => Module1.SetLinetypeNumber((Feature2dBase*)f, v)); } }
        }

        public override unsafe int LinewidthNumber
        {
            get
            {
                EnsureObject();

                Feature2dBase* native_feature = GetNativeFeature();
                return Module1.GetLinewidthNumber(native_feature);
            }
            set { unsafe { int v = value; ShapeClass.EditFeature(this, f => Module1.SetLinewidthNumber((Feature2dBase*)f, v)); } }
        }

        /// <summary>
        /// Parameter range, periodicity and period are not computed here. Each one is delegated to
        /// ShapeClass with this shape.
        /// </summary>
        public override double StartParameter => ShapeClass.GetStartParameter(this);

        public override double EndParameter => ShapeClass.GetEndParameter(this);

        public override bool IsPeriodic => ShapeClass.IsPeriodic(this);

        public override double Period => ShapeClass.GetPeriod(this);
    }

    internal class InfiniteLineShapeClass : StyledInfiniteLineShapeBase
    {
        public InfiniteLineShapeClass()
        {
        }

        public override unsafe ObleTia.WelnoRex.Geometry.Point2d Point
        {
            get
            {
                EnsureObject();

                // The coordinates are read through Module1 accessors, and a new managed Point2d is
                // built on each call.
                NativePoint2d* pt = Module1.GetPoint((InfiniteLine2dFeature*)GetNativeFeature());
                ObleTia.WelnoRex.Geometry.Point2d point = new ObleTia.WelnoRex.Geometry.Point2d(Module1.GetPointX(pt), Module1.GetPointY(pt));
                return point;
            }
            // EnsureFiniteValue checks the point before EditFeature is called, so a value it
            // rejects never reaches the native feature.
            set { unsafe { ObleTia.WelnoRex.Geometry.Point2d v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetShapePoint((InfiniteLine2dFeature*)f, v.X, v.Y)); } }
        }

        public override unsafe double Angle
        {
            get
            {
                EnsureObject();

                double angle;
                InfiniteLine2dFeature* native_feature = (InfiniteLine2dFeature*)GetNativeFeature();
                // The native direction is combined with a fixed value from yzk before RadiansToDegrees; NormalizeDegrees
                // then converts the result into the returned angle.
                angle = Module1.RadiansToDegrees(Module1.yzl(Module1.yzk(), Module1.GetDirection(native_feature)));
                return Module1.NormalizeDegrees(angle);
            }
            // The angle is checked with EnsureFiniteValue and then passed unchanged to SetAngle
            // inside the edit callback.
            set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetAngle((InfiniteLine2dFeature*)f, v)); } }
        }
    }
}
