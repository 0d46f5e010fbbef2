/*
 * Read-write proxy for a point-marker shape derived from Shape, covering Point, Angle, Size,
 * Color, MarkerType and ColorNumber. Each accessor's HostMember attribute names the same-named
 * host member with GetProperty or SetProperty flags. The local bodies throw
 * NotImplementedException. Nothing here validates the values passed to the setters.
 */
namespace ObleTia.WelnoRex.Proxy
{
    using Microsoft.VisualStudio.Tools.Applications.Runtime;
    using System.Reflection;

    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.PointMarkerShape")]
    public abstract class PointMarkerShape : ObleTia.WelnoRex.Proxy.Shape
    {
        /// <summary>
        /// Unlike ImageShape.Point, this Point has a setter as well as a getter.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.Geometry.Point2d Point
        {
            [HostMember("Point", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("Point", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Angle is a double with no unit or range checked in this code.
        /// </summary>
        public virtual double Angle
        {
            [HostMember("Angle", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("Angle", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Size is a double; zero or negative values are not rejected by this proxy.
        /// </summary>
        public virtual double Size
        {
            [HostMember("Size", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("Size", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Color takes a ColorItem object, while ColorNumber takes an int, and both are settable.
        /// This code defines no link between them, so setting one does not update the other here.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.ColorItem Color
        {
            [HostMember("Color", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("Color", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// MarkerType takes a PointMarkerType value through its own get and set bindings.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.PointMarkerType MarkerType
        {
            [HostMember("MarkerType", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("MarkerType", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// ColorNumber is an int kept as a separate host property from Color.
        /// </summary>
        public virtual int ColorNumber
        {
            [HostMember("ColorNumber", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("ColorNumber", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }
    }
}
