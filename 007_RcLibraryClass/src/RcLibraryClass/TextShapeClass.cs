/*
 * Exposes the text-specific properties of a native text feature. Getters call EnsureObject and
 * read directly from GetNativeFeature cast to the text feature type. Setters copy the value into a
 * local and reject non-finite doubles and points. They then pass a lambda to
 * ShapeClass.EditFeature, which applies one native setter to the feature pointer it is given.
 * Native flags are read as zero or nonzero and written as 1 or 0.
 */
using System;
using System.Runtime.InteropServices;
using ObleTia.WelnoRex;
using ObleTia.WelnoRex.Geometry;

namespace RcLibraryClass
{
    internal class TextShapeClass : NativeTextShapeBase
    {
        public TextShapeClass()
            : base()
        {
        }

        public override unsafe Point2d Point
        {
            get
            {
                EnsureObject();
                // X and Y are read separately from the native point and combined into a new
                // Point2d.
                NativePoint2d* intPtr = Module1.GetTextPoint((Text2dFeature*)GetNativeFeature());
                Point2d point2d = new Point2d(Module1.GetPointX(intPtr), Module1.GetPointY(intPtr));
                return point2d;
            }
            // The value is copied into a local for the lambda, and only finite coordinates reach
            // EditFeature.
            set { unsafe { ObleTia.WelnoRex.Geometry.Point2d v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetShapePoint((Text2dFeature*)f, v.X, v.Y)); } }
        }

        public override unsafe double LayoutWidth
        {
            get
            {
                EnsureObject();
                return Module1.GetTextLayoutWidth((Text2dFeature*)GetNativeFeature());
            }
        }

        public override unsafe double LayoutHeight
        {
            get
            {
                EnsureObject();
                return Module1.GetTextLayoutHeight((Text2dFeature*)GetNativeFeature());
            }
        }

        public override unsafe ColorItem Color
        {
            get
            {
                EnsureObject();
                // Temporary shapes give null because colors are looked up through the document's
                // color table; ColorNumber still reads their raw number.
                if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary)
                {
                    return null;
                }
                Feature2dBase* ptr = GetNativeFeature();
                return doc.Colors.GetColorByNumber((int)Module1.GetColorNumber(ptr));
            }
            // A color is stored only by its number, through the ColorNumber setter.
            set { if (value == null) { throw new ArgumentNullException(); } ColorNumber = value.Number; }
        }

        public override unsafe bool Bold
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                EnsureObject();
                int value;
                // Any nonzero native result counts as bold.
                if (Module1.IsTextBold((Text2dFeature*)GetNativeFeature()) == 0)
                {
                    value = 0;
                }
                else
                {
                    value = 1;
                }
                bool result = value != 0;
                return result;
            }
            set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetBold((Text2dFeature*)f, v ? 1 : 0)); } }
        }

        public override unsafe double Slant
        {
            get
            {
                EnsureObject();
                return Module1.GetTextSlant((Text2dFeature*)GetNativeFeature());
            }
            set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetSlant((Text2dFeature*)f, v)); } }
        }

        public override unsafe bool DirectionVertical
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                EnsureObject();
                // Only the Vertical orientation maps to true; any other value reads as false.
                bool result = Module1.GetTextOrient((Text2dFeature*)GetNativeFeature()) == TextOrientType.Vertical;
                return result;
            }
            set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetDirectionVertical((Text2dFeature*)f, v ? 1 : 0)); } }
        }

        public override unsafe double FontHeight
        {
            get
            {
                EnsureObject();
                return Module1.GetTextFontHeight((Text2dFeature*)GetNativeFeature());
            }
            // Only finiteness is checked here; zero and negative heights are passed on to the
            // native setter.
            set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetFontHeight((Text2dFeature*)f, v)); } }
        }

        public override unsafe ObleTia.WelnoRex.Alignment Alignment
        {
            get
            {
                EnsureObject();
                return Module1.GetTextAlignment((Text2dFeature*)GetNativeFeature());
            }
            set { unsafe { ObleTia.WelnoRex.Alignment v = value; ShapeClass.EditFeature(this, f => Module1.SetAlignment((Text2dFeature*)f, v)); } }
        }

        public override unsafe double WidthScale
        {
            get
            {
                EnsureObject();
                return Module1.GetTextWidthScale((Text2dFeature*)GetNativeFeature());
            }
            set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetWidthScale((Text2dFeature*)f, v)); } }
        }

        public override unsafe double Spacing
        {
            get
            {
                EnsureObject();
                return Module1.GetTextSpacing((Text2dFeature*)GetNativeFeature());
            }
            set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetSpacing((Text2dFeature*)f, v)); } }
        }

        public override unsafe double LineSpacing
        {
            get
            {
                EnsureObject();
                return Module1.GetTextLineSpacing((Text2dFeature*)GetNativeFeature());
            }
            set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetLineSpacing((Text2dFeature*)f, v)); } }
        }

        public override unsafe bool Outline
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                EnsureObject();
                int value;
                // Nonzero from the native query means outlined.
                value = (Module1.IsTextOutline((Text2dFeature*)GetNativeFeature()) == 0) ? 0 : 1;
                bool result = value != 0;
                return result;
            }
            set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetOutline((Text2dFeature*)f, v ? 1 : 0)); } }
        }

        public override unsafe bool VerticalReverse
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                EnsureObject();
                int value;
                // Nonzero from the native query means reversed vertically.
                if ((Module1.IsTextVerticalReverse((Text2dFeature*)GetNativeFeature()) == 0))
                {
                    value = 0;
                }
                else
                {
                    value = 1;
                }
                bool result = value != 0;
                return result;
            }
            set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetVerticalReverse((Text2dFeature*)f, v ? 1 : 0)); } }
        }

        public override unsafe bool HorizontalReverse
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                EnsureObject();
                int value;
                // Nonzero from the native query means reversed horizontally.
                if ((Module1.IsTextHorizontalReverse((Text2dFeature*)GetNativeFeature()) == 0))
                {
                    value = 0;
                }
                else
                {
                    value = 1;
                }
                bool result = value != 0;
                return result;
            }
            set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetHorizontalReverse((Text2dFeature*)f, v ? 1 : 0)); } }
        }

        public override unsafe int ColorNumber
        {
            get
            {
                EnsureObject();
                return Module1.GetColorNumber(GetNativeFeature());
            }
            // The number is not checked against the document's color table here.
            set { unsafe { int v = value; ShapeClass.EditFeature(this, f => Module1.SetColorNumber((Feature2dBase*)f, v)); } }
        }

        public override unsafe double Angle
        {
            get
            {
                EnsureObject();
                return Module1.GetTextAngle((Text2dFeature*)GetNativeFeature());
            }
            // Only finiteness is checked; the angle is stored as given.
            set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetAngle((Text2dFeature*)f, v)); } }
        }
    }
}
