/*
 * Describes text as an abstract Shape subclass with seventeen properties covering position, size,
 * colour, font style, spacing, reversal and angle. LayoutWidth and LayoutHeight are getters alone;
 * the other fifteen have a GetProperty getter and a SetProperty setter under the same host name.
 * There are no fields, so the class keeps nothing between calls, and each value is read or written
 * through the host member its attribute names. Every body throws NotImplementedException.
 */
namespace ObleTia.WelnoRex.Proxy
{
    using Microsoft.VisualStudio.Tools.Applications.Runtime;
    using System.Reflection;

    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.TextShape")]
    public abstract class TextShape : ObleTia.WelnoRex.Proxy.Shape
    {
        /// <summary>
        /// Point is a writable Point2d, unlike LayoutWidth and LayoutHeight below, which can only
        /// be read.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.Geometry.Point2d Point
        {
            [HostMember("Point", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("Point", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// LayoutWidth and LayoutHeight have no setter, so code that wants to change them has no
        /// direct route through this class.
        /// </summary>
        public virtual double LayoutWidth
        {
            [HostMember("LayoutWidth", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        public virtual double LayoutHeight
        {
            [HostMember("LayoutHeight", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Color takes a ColorItem while ColorNumber below takes an int; they are separate host
        /// properties, and this class does nothing to keep them in step.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.ColorItem Color
        {
            [HostMember("Color", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("Color", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Bold, DirectionVertical, Outline and the two Reverse flags are independent bools, each
        /// bound to its own host property.
        /// </summary>
        public virtual bool Bold
        {
            [HostMember("Bold", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("Bold", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Slant and Angle are doubles with no unit or range given in this class, and the setters
        /// accept any double, including NaN, without a check here.
        /// </summary>
        public virtual double Slant
        {
            [HostMember("Slant", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("Slant", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        public virtual bool DirectionVertical
        {
            [HostMember("DirectionVertical", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("DirectionVertical", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// FontHeight is a double, and nothing in this class rejects zero or negative values.
        /// </summary>
        public virtual double FontHeight
        {
            [HostMember("FontHeight", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("FontHeight", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Alignment uses the Alignment enum from the Proxy namespace; the property and its type
        /// share a name, and the type is written fully qualified, so the reference stays
        /// unambiguous.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.Alignment Alignment
        {
            [HostMember("Alignment", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("Alignment", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// WidthScale, Spacing and LineSpacing are separate double properties, bound one to one
        /// with host members of the same name.
        /// </summary>
        public virtual double WidthScale
        {
            [HostMember("WidthScale", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("WidthScale", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        public virtual double Spacing
        {
            [HostMember("Spacing", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("Spacing", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        public virtual double LineSpacing
        {
            [HostMember("LineSpacing", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("LineSpacing", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        public virtual bool Outline
        {
            [HostMember("Outline", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("Outline", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// VerticalReverse and HorizontalReverse are set independently, and this class allows both
        /// to be true at once.
        /// </summary>
        public virtual bool VerticalReverse
        {
            [HostMember("VerticalReverse", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("VerticalReverse", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        public virtual bool HorizontalReverse
        {
            [HostMember("HorizontalReverse", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("HorizontalReverse", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// ColorNumber is the int route to the text colour, bound to its own host property apart
        /// from Color.
        /// </summary>
        public virtual int ColorNumber
        {
            [HostMember("ColorNumber", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("ColorNumber", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Angle is bound both ways like the other writable members; Shape.Rotate is a separate
        /// host method, so assigning Angle and calling Rotate are distinct host operations.
        /// </summary>
        public virtual double Angle
        {
            [HostMember("Angle", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("Angle", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }
    }
}
