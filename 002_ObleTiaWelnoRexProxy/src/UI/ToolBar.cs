/*
 * Exposes a toolbar's BuiltIn flag, Visible flag, Index and Items collection as getters only, so
 * none of them can be assigned through this class.
 */
namespace ObleTia.WelnoRex.Proxy.UI
{
    using Microsoft.VisualStudio.Tools.Applications.Runtime;
    using System.Reflection;

    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.UI.ToolBar")]
    public abstract class ToolBar : System.MarshalByRefObject
    {
        public virtual bool BuiltIn
        {
            [HostMember("BuiltIn", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Visible is readable but has no setter here, so showing or hiding a toolbar is not
        /// reachable through this class.
        /// </summary>
        public virtual bool Visible
        {
            [HostMember("Visible", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Index is an int getter bound to its own host member, and nothing here ties it to
        /// ToolBarCollection.IndexOf.
        /// </summary>
        public virtual int Index
        {
            [HostMember("Index", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        public virtual ObleTia.WelnoRex.Proxy.UI.ToolBarItemCollection Items
        {
            [HostMember("Items", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }
    }
}
