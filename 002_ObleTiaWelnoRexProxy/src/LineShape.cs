/*
 * Declares an abstract proxy for a line shape with two writable endpoint properties and a
 * read-only length. Each accessor is bound to a host member through HostMember and otherwise only
 * throws NotImplementedException, so values come from an overriding type.
 */
namespace ObleTia.WelnoRex.Proxy
{
    using Microsoft.VisualStudio.Tools.Applications.Runtime;
    using ObleTia.WelnoRex.Proxy.Geometry;
    using System;
    using System.Reflection;
    
    /// <summary>
    /// A proxy for the Line Remote Object in the AddIn pipeline.
    /// </summary>
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.LineShape")]
    public abstract class LineShape : ObleTia.WelnoRex.Proxy.BasicShape
    {
        
        /// <summary>
        /// StartPoint and EndPoint are independent host members, so setting one endpoint leaves the
        /// other unchanged here.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.Geometry.Point2d StartPoint
        {
            [HostMember("StartPoint", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get
            {
                throw new System.NotImplementedException();
            }
            [HostMember("StartPoint", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                throw new System.NotImplementedException();
            }
        }
        
        public virtual ObleTia.WelnoRex.Proxy.Geometry.Point2d EndPoint
        {
            [HostMember("EndPoint", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get
            {
                throw new System.NotImplementedException();
            }
            [HostMember("EndPoint", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// Length has only a getter with GetProperty binding, so assigning it does not compile.
        /// This class does not compute it from StartPoint and EndPoint.
        /// </summary>
        public virtual double Length
        {
            [HostMember("Length", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get
            {
                throw new System.NotImplementedException();
            }
        }
    }
}
