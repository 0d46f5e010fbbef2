/*
 * Declares the proxy for the host's Application object. Each virtual property getter carries a
 * HostMember attribute that names the host property and the binding flags for a public instance
 * property read, while the getter body itself only throws NotImplementedException. The class-level
 * HostType attribute gives the canonical name of the host type. Deriving from MarshalByRefObject
 * lets the object be used by reference across application domain boundaries. The properties lead
 * on to the other proxies for commands, documents, geometry, user interface, shape creation and
 * converter settings.
 */
namespace ObleTia.WelnoRex.Proxy
{
    using Microsoft.VisualStudio.Tools.Applications.Runtime;
    using System.Reflection;

    /// <summary>
    /// This canonical name matches the one ApplicationEntryPoint resolves through the type map
    /// before it asks the host item provider for this object.
    /// </summary>
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.Application")]
    public abstract class Application : System.MarshalByRefObject
    {
        public virtual ObleTia.WelnoRex.Proxy.Command.CommandManager CommandManager
        {
            // The binding comes from this attribute: the string names the host property, and the
            // flags restrict the match to reading a public instance property; the getter body only
            // throws NotImplementedException.
            [HostMember("CommandManager", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        public virtual ObleTia.WelnoRex.Proxy.DocumentCollection Documents
        {
            [HostMember("Documents", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        public virtual ObleTia.WelnoRex.Proxy.Geometry.Geometry Geometry
        {
            [HostMember("Geometry", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        public virtual ObleTia.WelnoRex.Proxy.UI.WindowCollection Windows
        {
            [HostMember("Windows", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        public virtual ObleTia.WelnoRex.Proxy.UI.ToolBarCollection ToolBars
        {
            [HostMember("ToolBars", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Typed as the TabView base, so members of a more specific view need a type test or cast
        /// first.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.UI.TabView ActiveTabView
        {
            [HostMember("ActiveTabView", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        public virtual ObleTia.WelnoRex.Proxy.ShapeFactory ShapeFactory
        {
            [HostMember("ShapeFactory", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        public virtual ObleTia.WelnoRex.Proxy.ApplicationSettings Settings
        {
            [HostMember("Settings", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Converter settings are split by format and direction: DXF has both load and save
        /// settings, while SXF and PDF have save settings only.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.DxfLoadConverterSettings DxfLoadConverterSettings
        {
            [HostMember("DxfLoadConverterSettings", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        public virtual ObleTia.WelnoRex.Proxy.DxfSaveConverterSettings DxfSaveConverterSettings
        {
            [HostMember("DxfSaveConverterSettings", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        public virtual ObleTia.WelnoRex.Proxy.SxfSaveConverterSettings SxfSaveConverterSettings
        {
            [HostMember("SxfSaveConverterSettings", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        public virtual ObleTia.WelnoRex.Proxy.PdfSaveConverterSettings PdfSaveConverterSettings
        {
            [HostMember("PdfSaveConverterSettings", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        public virtual ObleTia.WelnoRex.Proxy.UI.Window ActiveWindow
        {
            [HostMember("ActiveWindow", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }
    }
}
