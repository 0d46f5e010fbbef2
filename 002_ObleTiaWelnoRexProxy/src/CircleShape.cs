/*
 * Describes a circle as an abstract class derived from BasicShape. It adds a read-only Center, a
 * read-write Radius and Diameter, and a read-only Area. Every accessor body throws
 * NotImplementedException, so values come only through an override or the host binding.
 */
namespace ObleTia.WelnoRex.Proxy
{
    using Microsoft.VisualStudio.Tools.Applications.Runtime;
    using System.Reflection;

    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.CircleShape")]
    public abstract class CircleShape : ObleTia.WelnoRex.Proxy.BasicShape
    {
        public virtual ObleTia.WelnoRex.Proxy.Geometry.Point2d Center
        {
            [HostMember("Center", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Radius and Diameter can each be set, and this class has no field that links them.
        /// </summary>
        public virtual double Radius
        {
            [HostMember("Radius", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("Radius", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        public virtual double Diameter
        {
            [HostMember("Diameter", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("Diameter", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Area has no setter, so a circle's size can change only through Radius or Diameter.
        /// </summary>
        public virtual double Area
        {
            [HostMember("Area", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }
    }
}
