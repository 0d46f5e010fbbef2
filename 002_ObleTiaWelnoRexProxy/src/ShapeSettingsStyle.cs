/*
 * Represents a named style that carries a ShapeSettings. Name and Document are read-only, Settings
 * can be read and replaced, and Select invokes a host method that takes no arguments and returns
 * no result.
 */
namespace ObleTia.WelnoRex.Proxy
{
    using Microsoft.VisualStudio.Tools.Applications.Runtime;
    using System.Reflection;

    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.ShapeSettingsStyle")]
    public abstract class ShapeSettingsStyle : System.MarshalByRefObject
    {
        public virtual string Name
        {
            [HostMember("Name", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Settings is the only writable member; the setter takes a ShapeSettings, which as a
        /// MarshalByRefObject crosses an application-domain boundary as a reference rather than a
        /// copy.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.ShapeSettings Settings
        {
            [HostMember("Settings", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("Settings", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        public virtual ObleTia.WelnoRex.Proxy.Document Document
        {
            [HostMember("Document", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Select returns nothing, so its effect can only be observed through other members.
        /// </summary>
        [HostMember("Select", BindingFlags=BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public)]
        public virtual void Select()
        {
            throw new System.NotImplementedException();
        }
    }
}
