/*
 * Indexed proxy over LinewidthItem objects, laid out like LinetypeItemCollection. It has an
 * indexer bound to host member Item, Count, LayerLinewidth, Document, and two lookups by an int
 * linewidth number. Unlike that collection, it declares no RemoveAt. Each HostMember attribute
 * names the host member and call kind; the local bodies throw NotImplementedException.
 */
namespace ObleTia.WelnoRex.Proxy
{
    using Microsoft.VisualStudio.Tools.Applications.Runtime;
    using System.Reflection;

    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.LinewidthItemCollection")]
    public abstract class LinewidthItemCollection : System.MarshalByRefObject
    {
        /// <summary>
        /// The indexer compiles to a property named Item, matching the HostMember name.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.LinewidthItem this[int index]
        {
            [HostMember("Item", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        public virtual int Count
        {
            [HostMember("Count", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        public virtual ObleTia.WelnoRex.Proxy.LinewidthItem LayerLinewidth
        {
            [HostMember("LayerLinewidth", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        public virtual ObleTia.WelnoRex.Proxy.Document Document
        {
            [HostMember("Document", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Both lookups share the same int key; this one returns an int, while GetLinewidthByNumber
        /// returns the LinewidthItem.
        /// </summary>
        [HostMember("IndexOfLinewidthNumber", BindingFlags=BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public)]
        public virtual int IndexOfLinewidthNumber(int linewidthNumber)
        {
            throw new System.NotImplementedException();
        }

        [HostMember("GetLinewidthByNumber", BindingFlags=BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public)]
        public virtual ObleTia.WelnoRex.Proxy.LinewidthItem GetLinewidthByNumber(int linewidthNumber)
        {
            throw new System.NotImplementedException();
        }
    }
}
