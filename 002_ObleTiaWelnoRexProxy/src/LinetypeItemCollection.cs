/*
 * Indexed proxy over LinetypeItem objects. It offers an int indexer, a Count, a LayerLinetype
 * item, the owning Document, lookup by an int linetype number, and removal by index. Each member's
 * HostMember attribute names the host member and the call kind, GetProperty or InvokeMethod. The
 * local bodies only throw NotImplementedException.
 */
namespace ObleTia.WelnoRex.Proxy
{
    using Microsoft.VisualStudio.Tools.Applications.Runtime;
    using System.Reflection;

    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.LinetypeItemCollection")]
    public abstract class LinetypeItemCollection : System.MarshalByRefObject
    {
        /// <summary>
        /// C# indexers compile to a property named Item, which is the name this HostMember binding
        /// uses for the host call.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.LinetypeItem this[int index]
        {
            [HostMember("Item", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        public virtual int Count
        {
            [HostMember("Count", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// LayerLinetype is returned as an ordinary LinetypeItem; it is read-only here.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.LinetypeItem LayerLinetype
        {
            [HostMember("LayerLinetype", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        public virtual ObleTia.WelnoRex.Proxy.Document Document
        {
            [HostMember("Document", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Keyed by an int number rather than a position and returns an int. GetLinetypeByNumber
        /// takes the same kind of key but returns the item itself.
        /// </summary>
        [HostMember("IndexOfLinetypeNumber", BindingFlags=BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public)]
        public virtual int IndexOfLinetypeNumber(int linetypeNumber)
        {
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// RemoveAt takes a position, unlike the two number-keyed lookups.
        /// </summary>
        [HostMember("RemoveAt", BindingFlags=BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public)]
        public virtual void RemoveAt(int index)
        {
            throw new System.NotImplementedException();
        }

        [HostMember("GetLinetypeByNumber", BindingFlags=BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public)]
        public virtual ObleTia.WelnoRex.Proxy.LinetypeItem GetLinetypeByNumber(int linetypeNumber)
        {
            throw new System.NotImplementedException();
        }
    }
}
