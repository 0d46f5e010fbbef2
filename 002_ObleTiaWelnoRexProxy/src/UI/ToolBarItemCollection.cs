/*
 * Abstract proxy for a host toolbar item collection that can be called across application domains,
 * since it derives from MarshalByRefObject. HostType names the host type, and each HostMember
 * names the host member a member maps to: GetProperty for the two getters and InvokeMethod for the
 * three methods. The bodies here only throw NotImplementedException.
 */
namespace ObleTia.WelnoRex.Proxy.UI
{
    using Microsoft.VisualStudio.Tools.Applications.Runtime;
    using System.Reflection;

    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.UI.ToolBarItemCollection")]
    public abstract class ToolBarItemCollection : System.MarshalByRefObject
    {
        /// <summary>
        /// The int index is passed on as given; nothing here checks its range.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.UI.ToolBarItem this[int index]
        {
            [HostMember("Item", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        public virtual int Count
        {
            [HostMember("Count", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        [HostMember("Remove", BindingFlags=BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public)]
        public virtual void Remove(ObleTia.WelnoRex.Proxy.UI.ToolBarItem toolbarItem)
        {
            throw new System.NotImplementedException();
        }

        [HostMember("IndexOf", BindingFlags=BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public)]
        public virtual int IndexOf(ObleTia.WelnoRex.Proxy.UI.ToolBarItem toolbarItem)
        {
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// RemoveAt takes a position while Remove takes the item itself; IndexOf converts an item
        /// into such a position.
        /// </summary>
        [HostMember("RemoveAt", BindingFlags=BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public)]
        public virtual void RemoveAt(int index)
        {
            throw new System.NotImplementedException();
        }
    }
}
