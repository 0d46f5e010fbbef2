/*
 * Exposes read-only Document and Styles getters and two InvokeMethod-bound copy operations for a
 * set of shape settings, all as virtual members whose bodies throw NotImplementedException.
 */
namespace ObleTia.WelnoRex.Proxy
{
    using Microsoft.VisualStudio.Tools.Applications.Runtime;
    using System.Reflection;

    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.ShapeSettings")]
    public abstract class ShapeSettings : System.MarshalByRefObject
    {
        public virtual ObleTia.WelnoRex.Proxy.Document Document
        {
            [HostMember("Document", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        public virtual ObleTia.WelnoRex.Proxy.ShapeSettingsStyleCollection Styles
        {
            [HostMember("Styles", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// CopyToShape targets a Shape and CopyTo targets another ShapeSettings; they are separate
        /// host methods, neither calls the other here, and neither checks its argument for null.
        /// </summary>
        [HostMember("CopyToShape", BindingFlags=BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public)]
        public virtual void CopyToShape(ObleTia.WelnoRex.Proxy.Shape shape)
        {
            throw new System.NotImplementedException();
        }

        [HostMember("CopyTo", BindingFlags=BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public)]
        public virtual void CopyTo(ObleTia.WelnoRex.Proxy.ShapeSettings setting)
        {
            throw new System.NotImplementedException();
        }
    }
}
