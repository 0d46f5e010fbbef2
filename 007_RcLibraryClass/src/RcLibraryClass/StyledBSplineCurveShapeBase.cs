/*
 * Adds colour, linetype and linewidth members for B-spline wrappers on top of the native base.
 * Item getters turn the native number into an entry from the owning document's Colors, Linetypes
 * or Linewidths table; item setters reduce the item to its Number and reuse the number setters,
 * which pass a lambda to ShapeClass.EditFeature to write the native feature. The curve parameter
 * members stay abstract for concrete classes.
 */
using System;
namespace RcLibraryClass
{
    internal abstract class StyledBSplineCurveShapeBase : NativeBSplineCurveShapeBase
    {
        public StyledBSplineCurveShapeBase()
        {
        }

        public unsafe override ObleTia.WelnoRex.ColorItem Color
        {
            get
            {
                this.EnsureObject();
                // Temporary shapes get null because no document table is used to look their items
                // up.
                if (this.shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary)
                {
                    return null;
                }
                Feature2dBase* feature = this.GetNativeFeature();
                return this.doc.Colors.GetColorByNumber(Module1.GetColorNumber(feature));
            }
            // A null item throws ArgumentNullException; otherwise an item whose Number is 5 sets
            // ColorNumber to 5, and that setter performs the edit.
            set { if (value == null) { throw new ArgumentNullException(); } ColorNumber = value.Number; }
        }

        public unsafe override ObleTia.WelnoRex.LinetypeItem Linetype
        {
            get
            {
                this.EnsureObject();
                if (this.shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary)
                {
                    return null;
                }
                Feature2dBase* feature = this.GetNativeFeature();
                return this.doc.Linetypes.GetLinetypeByNumber(Module1.GetLinetypeNumber(feature));
            }
            set { if (value == null) { throw new ArgumentNullException(); } LinetypeNumber = value.Number; }
        }

        public unsafe override ObleTia.WelnoRex.LinewidthItem Linewidth
        {
            get
            {
                this.EnsureObject();
                if (this.shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary)
                {
                    return null;
                }
                Feature2dBase* feature = this.GetNativeFeature();
                return this.doc.Linewidths.GetLinewidthByNumber(Module1.GetLinewidthNumber(feature));
            }
            set { if (value == null) { throw new ArgumentNullException(); } LinewidthNumber = value.Number; }
        }

        /// <summary>
        /// Number getters skip the temporary check the item getters make, so temporary shapes still
        /// report their raw number.
        /// </summary>
        public unsafe override int ColorNumber
        {
            get
            {
                this.EnsureObject();
                return Module1.GetColorNumber(this.GetNativeFeature());
            }
            // The value is copied to a local that the lambda captures; EditFeature hands the
            // native feature in as f for SetColorNumber to write.
            set { unsafe { int v = value; ShapeClass.EditFeature(this, f => Module1.SetColorNumber((Feature2dBase*)f, v)); } }
        }

        public unsafe override int LinetypeNumber
        {
            get
            {
                this.EnsureObject();
                return Module1.GetLinetypeNumber(this.GetNativeFeature());
            }
            set { unsafe { int v = value; ShapeClass.EditFeature(this, f => Module1.SetLinetypeNumber((Feature2dBase*)f, v)); } }
        }

        public unsafe override int LinewidthNumber
        {
            get
            {
                this.EnsureObject();
                return Module1.GetLinewidthNumber(this.GetNativeFeature());
            }
            set { unsafe { int v = value; ShapeClass.EditFeature(this, f => Module1.SetLinewidthNumber((Feature2dBase*)f, v)); } }
        }

        /// <summary>
        /// Redeclared abstract so each concrete B-spline class must supply its own parameter range
        /// and periodicity.
        /// </summary>
        public abstract override double StartParameter { get; }

        public abstract override double EndParameter { get; }

        public abstract override bool IsPeriodic { get; }

        public abstract override double Period { get; }
    }
}
