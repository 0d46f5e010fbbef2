/*
 * Implements the text, font and point properties of a balloon shape, and the bold, font, slant and
 * text-colour properties of balloon settings. Each property casts the wrapper's native feature or
 * setting pointer to the balloon type and calls Module1 accessors. Getters read the native object
 * directly after EnsureObject. Setters copy the value into a local and pass a lambda to
 * ShapeClass.EditFeature or SettingsClass.EditSetting, which supplies the native pointer to write
 * through. Strings cross as pinned char pointers, and points cross as a flat array of doubles.
 */
using System;
using ObleTia.WelnoRex;
using ObleTia.WelnoRex.Geometry;

namespace RcLibraryClass
{
    // Balloon members the balloon wrappers did not yet have.

    unsafe partial class BalloonShapeBase
    {
        public override unsafe string FontName
        {
            get { EnsureObject(); return new string(Module1.GetFontName((Balloon2dFeature*)GetNativeFeature())); }
            // Null is rejected before EditFeature is entered, and the string stays pinned only for
            // the duration of the native SetFontName call inside the lambda.
            set { if (value == null) { throw new ArgumentNullException(); } string v = value; ShapeClass.EditFeature(this, f => { fixed (char* text = v) { Module1.SetFontName((Balloon2dFeature*)f, text); } }); }
        }
        public override unsafe string Text
        {
            get { EnsureObject(); return new string(Module1.GetText((Balloon2dFeature*)GetNativeFeature())); }
            set { if (value == null) { throw new ArgumentNullException(); } string v = value; ShapeClass.EditFeature(this, f => { fixed (char* text = v) { Module1.SetText((Balloon2dFeature*)f, text); } }); }
        }
        public override unsafe Point2d[] Points
        {
            get
            {
                EnsureObject();
                Balloon2dFeature* feature = (Balloon2dFeature*)GetNativeFeature();
                // The array is sized from the native point count first, so a balloon with no
                // points yields an empty array and each index from 0 to count - 1 is read once.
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
                ApiUtility.EnsureFiniteValue(value);
                // The values are checked as finite before flattening; the native call receives
                // v.Length / 2 as the point count, so six doubles give three points.
                double[] v = ShapeClass.ToCoordinates(value);
                ShapeClass.EditFeature(this, f => { fixed (double* xy = v) { Module1.SetPoints((Balloon2dFeature*)f, xy, v.Length / 2); } });
            }
        }
    }

    unsafe partial class BalloonSettingsBase
    {
        public override unsafe bool Bold
        {
            get { EnsureObject(); return Module1.GetBold((BalloonSetting*)GetNativeSetting()) != 0; }
            // The bool crosses as an int: true is written as 1 and false as 0, and the getter
            // treats any non-zero value as true.
            set { EnsureObject(); bool v = value; SettingsClass.EditSetting(this, x => Module1.SetBold((BalloonSetting*)x, v ? 1 : 0)); }
        }
        public override unsafe string FontName
        {
            get { EnsureObject(); return new string(Module1.GetFontName((BalloonSetting*)GetNativeSetting())); }
            set { EnsureObject(); if (value == null) { throw new ArgumentNullException(); } string v = value; SettingsClass.EditSetting(this, x => { fixed (char* text = v) { Module1.SetFontName((BalloonSetting*)x, text); } }); }
        }
        public override unsafe double Slant
        {
            get { EnsureObject(); return Module1.GetSlant((BalloonSetting*)GetNativeSetting()); }
            // Slant must be finite; NaN or infinity is rejected before EditSetting is called.
            set { EnsureObject(); double v = value; ApiUtility.EnsureFiniteValue(v); SettingsClass.EditSetting(this, x => Module1.SetSlant((BalloonSetting*)x, v)); }
        }
        public override unsafe ColorItem TextColor
        {
            get { EnsureObject(); return doc.Colors.GetColorByNumber(Module1.GetTextColorNumber((BalloonSetting*)GetNativeSetting())); }
            // Only the colour's Number is stored; the getter maps the stored number back through
            // doc.Colors, so the object returned comes from that lookup.
            set { EnsureObject(); if (value == null) { throw new ArgumentNullException(); } int v = value.Number; SettingsClass.EditSetting(this, x => Module1.SetTextColorNumber((BalloonSetting*)x, v)); }
        }
    }
}
