/*
 * Indexed proxy over MasterDrawComponent objects, with a Count and an indexer bound to host member
 * Item. It supports lookup and removal both by the object itself and by position, and IndexOfID
 * locates an entry by its int ID. HostMember attributes carry the host member name and GetProperty
 * or InvokeMethod flags; the local bodies throw NotImplementedException.
 */
namespace ObleTia.WelnoRex.Proxy
{
    using Microsoft.VisualStudio.Tools.Applications.Runtime;
    using System.Reflection;

    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.MasterDrawComponentCollection")]
    public abstract class MasterDrawComponentCollection : System.MarshalByRefObject
    {
        public virtual ObleTia.WelnoRex.Proxy.MasterDrawComponent this[int index]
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
        /// Remove takes the component itself, while RemoveAt takes an int position.
        /// </summary>
        [HostMember("Remove", BindingFlags=BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public)]
        public virtual void Remove(ObleTia.WelnoRex.Proxy.MasterDrawComponent master)
        {
            throw new System.NotImplementedException();
        }

        [HostMember("RemoveAt", BindingFlags=BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public)]
        public virtual void RemoveAt(int index)
        {
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// IndexOf and IndexOfID both return an int; one takes a component, the other its int ID.
        /// </summary>
        [HostMember("IndexOf", BindingFlags=BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public)]
        public virtual int IndexOf(ObleTia.WelnoRex.Proxy.MasterDrawComponent master)
        {
            throw new System.NotImplementedException();
        }

        [HostMember("IndexOfID", BindingFlags=BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public)]
        public virtual int IndexOfID(int id)
        {
            throw new System.NotImplementedException();
        }
    }
}
