/*
 * Exposes the settings of a native arc-dimension feature as overridable managed properties. Each
 * getter calls EnsureObject, casts the pointer from GetNativeFeature to ArcDimension2dFeature* and
 * returns the matching Module1 getter's result, turning ints into bools or document items where
 * needed. The value-typed setters copy the value to a local, pass doubles and the center point to
 * ApiUtility.EnsureFiniteValue, and give ShapeClass.EditFeature a lambda that calls the matching
 * Module1 setter on the feature pointer it receives. The item-typed projection-line setters go
 * through the number properties, so both paths end in the same Module1 calls.
 */
using System;
using System.Windows.Forms;
using System.AddIn;

using System.Xml.Serialization;

using ObleTia.WelnoRex;

using System.ServiceModel;

namespace RcLibraryClass {
    /// <summary>
    /// Every cast to ArcDimension2dFeature* assumes that the pointer from GetNativeFeature refers
    /// to an arc-dimension feature, and each getter calls EnsureObject before it makes that cast.
    /// </summary>
    internal class ArcDimensionShapeClass : NativeDimensionShape{

        public ArcDimensionShapeClass() {
        }
        /// <summary>
        /// Reads the native point's X and Y through Module1 and builds a new managed Point2d from
        /// the two doubles, so the returned value holds no native pointer.
        /// </summary>
        public override unsafe ObleTia.WelnoRex.Geometry.Point2d CenterPoint {
            get {
                // Runs before the pointer is fetched and cast, so a wrapper whose native feature
                // is gone fails here instead of inside a native call.
                EnsureObject();
                NativePoint2d* point = Module1.GetCenterPoint((ArcDimension2dFeature*)GetNativeFeature());
                ObleTia.WelnoRex.Geometry.Point2d result = new ObleTia.WelnoRex.Geometry.Point2d(Module1.GetPointX(point), Module1.GetPointY(point));
                return result;
            }
            // The whole point goes to EnsureFiniteValue before EditFeature is called, and the
            // lambda captures the local copy v and passes X and Y separately to SetCenterPoint.
            set { unsafe { ObleTia.WelnoRex.Geometry.Point2d v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetCenterPoint((ArcDimension2dFeature*)f, v.X, v.Y)); } }
        }

        public override unsafe double Radius {
            get {
                EnsureObject();
                return Module1.GetRadius((ArcDimension2dFeature*)GetNativeFeature());
            }
            // The value goes to ApiUtility.EnsureFiniteValue before EditFeature runs, and the code
            // here adds no sign or range check, so a zero or negative radius is forwarded
            // unchanged.
            set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetRadius((ArcDimension2dFeature*)f, v)); } }
        }
        public override unsafe double  StartAngle {
            get {
                EnsureObject();
                return Module1.GetStartAngle((ArcDimension2dFeature*)GetNativeFeature());
            }
            // Angles are forwarded as given, with no normalisation in this class; the finiteness
            // check is the only one applied.
            set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetStartAngle((ArcDimension2dFeature*)f, v)); } }
        }

        public override unsafe double EndAngle {

            get {
                EnsureObject();
                return Module1.GetEndAngle((ArcDimension2dFeature*)GetNativeFeature());
            }
            set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetEndAngle((ArcDimension2dFeature*)f, v)); } }
        }
        public override unsafe double  ProjectionLineLength {
            get {
                EnsureObject();
                return Module1.GetProjectionLineLength((ArcDimension2dFeature*)GetNativeFeature());
            }
            set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetProjectionLineLength((ArcDimension2dFeature*)f, v)); } }
        }
        /// <summary>
        /// The start and end dimension-line flags are independent native values, and setting one
        /// leaves the other untouched.
        /// </summary>
        public override unsafe bool ShowStartDimensionLine {
            get {
                EnsureObject();
                // A native value of exactly 1 reads as true, and 0 or any other integer reads as
                // false.
                return Module1.GetShowStartDimensionLine((ArcDimension2dFeature*)GetNativeFeature()) == 1;
            }
            // Writes 1 for true and 0 for false, the two values the getter tells apart, so a value
            // that is set reads back unchanged.
            set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetShowStartDimensionLine((ArcDimension2dFeature*)f, v ? 1 : 0)); } }
        }
        public override unsafe bool ShowEndDimensionLine {
            get {
                EnsureObject();
                return Module1.GetShowEndDimensionLine((ArcDimension2dFeature*)GetNativeFeature()) == 1;
            }
            set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetShowEndDimensionLine((ArcDimension2dFeature*)f, v ? 1 : 0)); } }
        }
        public override unsafe ArrowType StartArrowType {
            get {
                EnsureObject();
                return Module1.GetStartArrowType((ArcDimension2dFeature*)GetNativeFeature());
            }
            // Enum values reach the native setter unchecked, including values outside the declared
            // members of ArrowType.
            set { unsafe { ArrowType v = value; ShapeClass.EditFeature(this, f => Module1.SetStartArrowType((ArcDimension2dFeature*)f, v)); } }
        }
        public override unsafe ArrowType EndArrowType {
            get {
                EnsureObject();
                return Module1.GetEndArrowType((ArcDimension2dFeature*)GetNativeFeature());
            }
            set { unsafe { ArrowType v = value; ShapeClass.EditFeature(this, f => Module1.SetEndArrowType((ArcDimension2dFeature*)f, v)); } }
        }
        public override unsafe double StartArrowSize {
            get {
                EnsureObject();
                return Module1.GetStartArrowSize((ArcDimension2dFeature*)GetNativeFeature());
            }
            // Arrow sizes get the same finiteness check as the lengths, and zero is not rejected
            // here.
            set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetStartArrowSize((ArcDimension2dFeature*)f, v)); } }
        }
        public override unsafe double EndArrowSize {
            get {
                EnsureObject();
                return Module1.GetEndArrowSize((ArcDimension2dFeature*)GetNativeFeature());
            }
            set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetEndArrowSize((ArcDimension2dFeature*)f, v)); } }
        }
        public override unsafe double StartOutsideLength {
            get {
                EnsureObject();
                return Module1.GetStartOutsideLength((ArcDimension2dFeature*)GetNativeFeature());
            }
            set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetStartOutsideLength((ArcDimension2dFeature*)f, v)); } }
        }
        public override unsafe double EndOutsideLength {
            get {
                EnsureObject();
                return Module1.GetEndOutsideLength((ArcDimension2dFeature*)GetNativeFeature());
            }
            set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetEndOutsideLength((ArcDimension2dFeature*)f, v)); } }
        }
        public override unsafe ProjectionLineMode ProjectionLineMode {
            get {
                EnsureObject();
                return Module1.GetProjectionLineMode((ArcDimension2dFeature*)GetNativeFeature());
            }
            // As with the other enum-typed properties, the setter applies no validation before
            // EditFeature.
            set { unsafe { ProjectionLineMode v = value; ShapeClass.EditFeature(this, f => Module1.SetProjectionLineMode((ArcDimension2dFeature*)f, v)); } }
        }
        public override unsafe double StartProjectionLineOffset {
            get {
                EnsureObject();
                return Module1.GetStartProjectionLineOffset((ArcDimension2dFeature*)GetNativeFeature());
            }
            set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetStartProjectionLineOffset((ArcDimension2dFeature*)f, v)); } }
        }
        public override unsafe double EndProjectionLineOffset {
            get {
                EnsureObject();
                return Module1.GetEndProjectionLineOffset((ArcDimension2dFeature*)GetNativeFeature());
            }
            set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetEndProjectionLineOffset((ArcDimension2dFeature*)f, v)); } }
        }
        public override unsafe double StartProjectionLineExtension {
            get {
                EnsureObject();
                return Module1.GetStartProjectionLineExtension((ArcDimension2dFeature*)GetNativeFeature());
            }
            set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetStartProjectionLineExtension((ArcDimension2dFeature*)f, v)); } }
        }
        public override unsafe double EndProjectionLineExtension {
            get {
                EnsureObject();
                return Module1.GetEndProjectionLineExtension((ArcDimension2dFeature*)GetNativeFeature());
            }
            set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetEndProjectionLineExtension((ArcDimension2dFeature*)f, v)); } }
        }
        public override unsafe bool ShowStartProjectionLine {
            get {
                EnsureObject();
                return Module1.GetShowStartProjectionLine((ArcDimension2dFeature*)GetNativeFeature()) == 1;
            }
            set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetShowStartProjectionLine((ArcDimension2dFeature*)f, v ? 1 : 0)); } }
        }
        public override unsafe bool ShowEndProjectionLine {
            get {
                EnsureObject();
                return Module1.GetShowEndProjectionLine((ArcDimension2dFeature*)GetNativeFeature()) == 1;
            }
            set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetShowEndProjectionLine((ArcDimension2dFeature*)f, v ? 1 : 0)); } }
        }
        public override unsafe ArcDimensionProjectionLineRadialMode ArcDimensionProjectionLineRadialMode {
            get {
                EnsureObject();
                return Module1.GetArcDimensionProjectionLineRadialMode((ArcDimension2dFeature*)GetNativeFeature());
            }
            set { unsafe { ArcDimensionProjectionLineRadialMode v = value; ShapeClass.EditFeature(this, f => Module1.SetArcDimensionProjectionLineRadialMode((ArcDimension2dFeature*)f, v)); } }
        }
        public override unsafe LengthUnitFormatType LengthUnitFormatType {
            get {
                EnsureObject();
                return Module1.GetLengthUnitFormatType((ArcDimension2dFeature*)GetNativeFeature());
            }
            set { unsafe { LengthUnitFormatType v = value; ShapeClass.EditFeature(this, f => Module1.SetLengthUnitFormatType((ArcDimension2dFeature*)f, v)); } }
        }
        public override unsafe double LengthScale {
            get {
                EnsureObject();
                return Module1.GetLengthScale((ArcDimension2dFeature*)GetNativeFeature());
            }
            // Scale and rounding factors are checked only for finiteness, so a zero scale or zero
            // rounding step is forwarded as is.
            set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetLengthScale((ArcDimension2dFeature*)f, v)); } }
        }
        public override unsafe double LengthRound {
            get {
                EnsureObject();
                return Module1.GetLengthRound((ArcDimension2dFeature*)GetNativeFeature());
            }
            set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetLengthRound((ArcDimension2dFeature*)f, v)); } }
        }
        public override unsafe DimensionSeparateTextType SeparateText {
            get {
                EnsureObject();
                return Module1.GetSeparateText((ArcDimension2dFeature*)GetNativeFeature());
            }
            set { unsafe { DimensionSeparateTextType v = value; ShapeClass.EditFeature(this, f => Module1.SetSeparateText((ArcDimension2dFeature*)f, v)); } }
        }
        public override unsafe ArcSymbolPositionType ArcSymbolPositionType {
            get {
                EnsureObject();
                return Module1.GetArcSymbolPositionType((ArcDimension2dFeature*)GetNativeFeature());
            }
            set { unsafe { ArcSymbolPositionType v = value; ShapeClass.EditFeature(this, f => Module1.SetArcSymbolPositionType((ArcDimension2dFeature*)f, v)); } }
        }
        /// <summary>
        /// The use flag is stored apart from ProjectionLineColorNumber, and setting one does not
        /// change the other in this class.
        /// </summary>
        public override unsafe bool UseProjectionLineColor {
            get {
                EnsureObject();
                return Module1.GetUseProjectionLineColor((ArcDimension2dFeature*)GetNativeFeature()) == 1;
            }
            set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetUseProjectionLineColor((ArcDimension2dFeature*)f, v ? 1 : 0)); } }
        }
        /// <summary>
        /// EnsureObject runs before the temporary check, so a wrapper that fails EnsureObject
        /// throws instead of returning null. A temporary shape gets null even though its number is
        /// still readable: with native color number 5, ProjectionLineColorNumber returns 5 while
        /// this returns null. Other shapes resolve the number through doc.Colors.
        /// </summary>
        public override unsafe ColorItem ProjectionLineColor { 
            get {
                EnsureObject();
                if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary) {
                    return null;
                }
                int color = Module1.GetProjectionLineColorNumber((ArcDimension2dFeature*)GetNativeFeature());
                return doc.Colors.GetColorByNumber(color);
            }
            // A null item throws ArgumentNullException, and otherwise only the item's Number is
            // stored, through ProjectionLineColorNumber, so the write takes the same EditFeature
            // path and the item object is not kept.
            set { if (value == null) { throw new ArgumentNullException(); } ProjectionLineColorNumber = value.Number; }
        }
        public override unsafe bool UseProjectionLineLinetype {
            get {
                EnsureObject();
                return Module1.GetUseProjectionLineLinetype((ArcDimension2dFeature*)GetNativeFeature()) == 1;
            }
            set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetUseProjectionLineLinetype((ArcDimension2dFeature*)f, v ? 1 : 0)); } }
        }
        /// <summary>
        /// Same pattern as ProjectionLineColor: temporary shapes get null, and the other shapes get
        /// a lookup of the native linetype number in doc.Linetypes.
        /// </summary>
        public override unsafe LinetypeItem ProjectionLineLinetype { 
            get {
                EnsureObject();
                if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary) {
                    return null;
                }
                int linetype = Module1.GetProjectionLineLinetypeNumber((ArcDimension2dFeature*)GetNativeFeature());
                return doc.Linetypes.GetLinetypeByNumber(linetype);
            }
            // Stores only value.Number through ProjectionLineLinetypeNumber, after rejecting null.
            set { if (value == null) { throw new ArgumentNullException(); } ProjectionLineLinetypeNumber = value.Number; }
        }
        public override unsafe bool UseProjectionLineLinewidth {
            get {
                EnsureObject();
                return Module1.GetUseProjectionLineLinewidth((ArcDimension2dFeature*)GetNativeFeature()) == 1;
            }
            set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetUseProjectionLineLinewidth((ArcDimension2dFeature*)f, v ? 1 : 0)); } }
        }
        /// <summary>
        /// Same pattern again, resolving the native linewidth number through doc.Linewidths, with
        /// null for temporary shapes.
        /// </summary>
        public override unsafe LinewidthItem ProjectionLineLinewidth { 
            get {
                EnsureObject();
                if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary) {
                    return null;
                }
                int linewidth = Module1.GetProjectionLineLinewidthNumber((ArcDimension2dFeature*)GetNativeFeature());
                return doc.Linewidths.GetLinewidthByNumber(linewidth);
            }
            // Null is rejected, and the number is written through ProjectionLineLinewidthNumber.
            set { if (value == null) { throw new ArgumentNullException(); } ProjectionLineLinewidthNumber = value.Number; }
        }
        
        /// <summary>
        /// This is the raw number behind ProjectionLineColor. Unlike that property it reads the
        /// native value for temporary shapes too, and its setter passes any integer to Module1
        /// without checking it against the document's color table.
        /// </summary>
        public override unsafe int  ProjectionLineColorNumber {
            get {
                EnsureObject();
                return Module1.GetProjectionLineColorNumber((ArcDimension2dFeature*)GetNativeFeature());
            }
            set { unsafe { int v = value; ShapeClass.EditFeature(this, f => Module1.SetProjectionLineColorNumber((ArcDimension2dFeature*)f, v)); } }
        }
        /// <summary>
        /// Raw linetype number, read for every shape kind and written without any lookup or
        /// validation.
        /// </summary>
        public override unsafe int  ProjectionLineLinetypeNumber {
            get {
                EnsureObject();
                return Module1.GetProjectionLineLinetypeNumber((ArcDimension2dFeature*)GetNativeFeature());
            }
            set { unsafe { int v = value; ShapeClass.EditFeature(this, f => Module1.SetProjectionLineLinetypeNumber((ArcDimension2dFeature*)f, v)); } }
        }
        /// <summary>
        /// Raw linewidth number, read for every shape kind and written without any lookup or
        /// validation.
        /// </summary>
        public override unsafe int  ProjectionLineLinewidthNumber {
            get {
                EnsureObject();
                return Module1.GetProjectionLineLinewidthNumber((ArcDimension2dFeature*)GetNativeFeature());
            }
            set { unsafe { int v = value; ShapeClass.EditFeature(this, f => Module1.SetProjectionLineLinewidthNumber((ArcDimension2dFeature*)f, v)); } }
        }    }
}
