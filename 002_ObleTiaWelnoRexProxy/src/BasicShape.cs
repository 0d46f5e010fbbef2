/*
 * Forms the base for drawable curve shapes as an abstract class derived from Shape, and ArcShape
 * and CircleShape extend it. It exposes line colour, line type and line width in two forms: as
 * item objects (ColorItem and the others) and as int numbers (ColorNumber and the others). Both
 * forms are read-write. It also gives read-only curve parameters (StartParameter, EndParameter,
 * IsPeriodic, Period) and the method GetPointAtParameter, which maps a parameter to a Point2d.
 * Every body throws NotImplementedException, so results come only from an override or the host
 * binding named by HostType and HostMember.
 */
namespace ObleTia.WelnoRex.Proxy
{
    using Microsoft.VisualStudio.Tools.Applications.Runtime;
    using System.Reflection;

    /// <summary>
    /// Because this class is abstract, callers reach it through ArcShape, CircleShape or other
    /// derived instances. Every member is virtual.
    /// </summary>
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.BasicShape")]
    public abstract class BasicShape : ObleTia.WelnoRex.Proxy.Shape
    {
        /// <summary>
        /// Color, Linetype and Linewidth hold the item form of each style. ColorNumber,
        /// LinetypeNumber and LinewidthNumber below hold an int form under separate HostMember
        /// names, so the two forms are separate host members.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.ColorItem Color
        {
            [HostMember("Color", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("Color", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        public virtual ObleTia.WelnoRex.Proxy.LinetypeItem Linetype
        {
            [HostMember("Linetype", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("Linetype", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        public virtual ObleTia.WelnoRex.Proxy.LinewidthItem Linewidth
        {
            [HostMember("Linewidth", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("Linewidth", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// The int style numbers are separate host members from the item properties above. This
        /// class keeps no field that syncs them.
        /// </summary>
        public virtual int ColorNumber
        {
            [HostMember("ColorNumber", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("ColorNumber", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        public virtual int LinetypeNumber
        {
            [HostMember("LinetypeNumber", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("LinetypeNumber", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        public virtual int LinewidthNumber
        {
            [HostMember("LinewidthNumber", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("LinewidthNumber", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// StartParameter and EndParameter are read-only doubles. They give the parameter values
        /// that GetPointAtParameter accepts at the curve's ends.
        /// </summary>
        public virtual double StartParameter
        {
            [HostMember("StartParameter", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        public virtual double EndParameter
        {
            [HostMember("EndParameter", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// IsPeriodic and Period are read-only. Period is returned as a double whether or not
        /// IsPeriodic is true, because no check in this class makes the two depend on each other.
        /// </summary>
        public virtual bool IsPeriodic
        {
            [HostMember("IsPeriodic", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        public virtual double Period
        {
            [HostMember("Period", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// This is the only method in the shape classes shown. Its HostMember uses InvokeMethod
        /// rather than GetProperty or SetProperty, which is how a method binding differs from a
        /// property binding.
        /// </summary>
        [HostMember("GetPointAtParameter", BindingFlags=BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public)]
        public virtual ObleTia.WelnoRex.Proxy.Geometry.Point2d GetPointAtParameter(double parameter)
        {
            throw new System.NotImplementedException();
        }
    }
}
