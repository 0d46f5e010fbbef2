/*
 * Describes a polyline as an abstract, by-reference host type. Every accessor is virtual and
 * carries a HostMember attribute that records the host member name and the reflection BindingFlags
 * used to reach it. Every body throws NotImplementedException, so values come only through that
 * host binding.
 */
namespace ObleTia.WelnoRex.Proxy
{
    using Microsoft.VisualStudio.Tools.Applications.Runtime;
    using System.Reflection;

    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.PolylineShape")]
    public abstract class PolylineShape : ObleTia.WelnoRex.Proxy.BasicShape
    {
        /// <summary>
        /// Points is the only writable member here; PointCount, Length and IsClosed have getters
        /// alone, bound with GetProperty and no SetProperty counterpart.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.Geometry.Point2d[] Points
        {
            [HostMember("Points", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("Points", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        public virtual int PointCount
        {
            [HostMember("PointCount", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        public virtual double Length
        {
            [HostMember("Length", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        public virtual bool IsClosed
        {
            [HostMember("IsClosed", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }
    }
}
