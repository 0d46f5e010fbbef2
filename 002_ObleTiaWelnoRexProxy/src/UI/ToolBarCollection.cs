/*
 * Looks up toolbars through two InvokeMethod-bound methods: IndexOf maps a ToolBar to an int, and
 * GetToolBarByID maps an int ID back to a ToolBar.
 */
namespace ObleTia.WelnoRex.Proxy.UI
{
    using Microsoft.VisualStudio.Tools.Applications.Runtime;
    using System.Reflection;

    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.UI.ToolBarCollection")]
    public abstract class ToolBarCollection : System.MarshalByRefObject
    {
        [HostMember("IndexOf", BindingFlags=BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public)]
        public virtual int IndexOf(ObleTia.WelnoRex.Proxy.UI.ToolBar toolbar)
        {
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// Nothing in this class checks the argument or defines a not-found value for either
        /// lookup.
        /// </summary>
        [HostMember("GetToolBarByID", BindingFlags=BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public)]
        public virtual ObleTia.WelnoRex.Proxy.UI.ToolBar GetToolBarByID(int id)
        {
            throw new System.NotImplementedException();
        }
    }
}
