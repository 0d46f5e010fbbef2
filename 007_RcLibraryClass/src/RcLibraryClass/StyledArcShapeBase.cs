/*
 * Layers color, linetype and linewidth handling on top of NativeArcShapeBase and leaves the curve
 * parameters to concrete arc classes. The item properties convert between table items and numbers.
 * Getters look the native number up in the document's Colors, Linetypes or Linewidths table.
 * Setters pass the item's Number to the matching number property, which writes through
 * ShapeClass.EditFeature.
 */
using System;
using Microsoft.VisualC;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using ObleTia.WelnoRex;
using ObleTia.WelnoRex.Geometry;
using System.Runtime.InteropServices;

namespace RcLibraryClass
{
    internal abstract class StyledArcShapeBase : NativeArcShapeBase
    {
        public StyledArcShapeBase()
            : base()
        {
        }
        /// <summary>
        /// Temporary shapes have no document tables to consult, so they get null here, while
        /// ColorNumber still reads their number.
        /// </summary>
        public override unsafe ObleTia.WelnoRex.ColorItem Color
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
            // A null item throws ArgumentNullException; otherwise only its Number is stored,
            // through ColorNumber.
            set { if (value == null) { throw new ArgumentNullException(); } ColorNumber = value.Number; }
        }
        public override unsafe ObleTia.WelnoRex.LinetypeItem Linetype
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
            // Null is rejected, and the item's Number goes through LinetypeNumber and EditFeature.
            set { if (value == null) { throw new ArgumentNullException(); } LinetypeNumber = value.Number; }
        }
        /// <summary>
        /// Returns null for Temporary shapes; other kinds map the native linewidth number through
        /// doc.Linewidths.
        /// </summary>
        public override unsafe ObleTia.WelnoRex.LinewidthItem Linewidth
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
        public override unsafe int ColorNumber
        {
            get
            {
                EnsureObject();
                return Module1.GetColorNumber(GetNativeFeature());
            }
            // The value is copied into a local captured by the lambda, which EditFeature runs on
            // the feature pointer cast to Feature2dBase*.
            set { unsafe { int v = value; ShapeClass.EditFeature(this, f => Module1.SetColorNumber((Feature2dBase*)f, v)); } }
        }
        public override unsafe int LinetypeNumber
        {
            get
            {
                EnsureObject();
                return Module1.GetLinetypeNumber(GetNativeFeature());
            }
            set { unsafe { int v = value; ShapeClass.EditFeature(this, f => Module1.SetLinetypeNumber((Feature2dBase*)f, v)); } }
        }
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
        /// Redeclared abstract so that every concrete arc class must supply its own parameter
        /// range, periodicity and period.
        /// </summary>
        public abstract override double StartParameter
        {
            get;
        }
        public abstract override double EndParameter
        {
            get;
        }
        public abstract override bool IsPeriodic
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
        }
        public abstract override double Period
        {
            get;
        }
    }
}
