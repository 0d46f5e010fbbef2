/*
 * A BasicShape proxy with a read-write Point and Angle, laid out the same way as
 * HalfInfiniteLineShape. Each get and set accessor names its host member and binding flags in a
 * HostMember attribute. Apart from that, each accessor only throws NotImplementedException.
 */
namespace ObleTia.WelnoRex.Proxy
{
    using Microsoft.VisualStudio.Tools.Applications.Runtime;
    using System.Reflection;

    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.InfiniteLineShape")]
    public abstract class InfiniteLineShape : ObleTia.WelnoRex.Proxy.BasicShape
    {
        /// <summary>
        /// Point2d value read and written through separate HostMember bindings.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.Geometry.Point2d Point
        {
            [HostMember("Point", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("Point", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        public virtual double Angle
        {
            [HostMember("Angle", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("Angle", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }
    }
}
