/*
 * Describes an arc shape as an abstract class that extends BasicShape. It inherits the colour,
 * line-style and curve-parameter members of BasicShape and adds centre, radius, diameter, start
 * and end angles, and direction. Center and CounterClockwise can only be read. Radius, Diameter,
 * StartAngle and EndAngle have both accessors, and each setter's HostMember uses SetProperty.
 * Every accessor body throws NotImplementedException, so values come only from a derived override
 * or the host binding.
 */
namespace ObleTia.WelnoRex.Proxy
{
    using Microsoft.VisualStudio.Tools.Applications.Runtime;
    using System.Reflection;

    /// <summary>
    /// HostType maps this class to its host type. Inheriting BasicShape puts ArcShape in the same
    /// chain as CircleShape.
    /// </summary>
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.ArcShape")]
    public abstract class ArcShape : ObleTia.WelnoRex.Proxy.BasicShape
    {
        /// <summary>
        /// Center has no setter, so an arc cannot be moved through this member.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.Geometry.Point2d Center
        {
            [HostMember("Center", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Radius and Diameter are both settable, and this class holds no field linking them. Any
        /// agreement between the two values comes from outside this class.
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
        /// StartAngle and EndAngle are separate doubles with their own setters. They can be written
        /// in either order.
        /// </summary>
        public virtual double StartAngle
        {
            [HostMember("StartAngle", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("StartAngle", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        public virtual double EndAngle
        {
            [HostMember("EndAngle", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("EndAngle", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// CounterClockwise has no setter, so the arc's direction cannot be changed here even
        /// though its angles can.
        /// </summary>
        public virtual bool CounterClockwise
        {
            [HostMember("CounterClockwise", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }
    }
}
