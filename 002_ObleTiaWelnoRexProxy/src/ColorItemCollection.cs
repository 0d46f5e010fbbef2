/*
 * Declares the abstract, host-bound collection of ColorItem proxies. It implements the non-generic
 * IList and derives from MarshalByRefObject. Its public members are Count, a get-only typed
 * indexer and two number-based lookups, while the IList, ICollection and IEnumerable members are
 * explicit and reached only through a cast to those interfaces. Each member's HostMember attribute
 * names the host member it binds to, and each body throws NotImplementedException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace ObleTia.WelnoRex.Proxy
{
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.ColorItemCollection")]
    public abstract class ColorItemCollection : MarshalByRefObject, IList
    {
        public virtual ColorItem LayerColor
        {
            [HostMember("LayerColor", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }
        public virtual Document Document
        {
            [HostMember("Document", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// IsFixedSize and IsReadOnly are explicit interface properties, so they are visible only
        /// through an IList reference, not on a ColorItemCollection variable.
        /// </summary>
        bool IList.IsFixedSize
        {
            // Explicit members are bound by their fully qualified interface name, such as
            // System.Collections.IList.IsFixedSize, which is the name such members carry in
            // reflection.
            [HostMember("System.Collections.IList.IsFixedSize", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }
        bool IList.IsReadOnly
        {
            [HostMember("System.Collections.IList.IsReadOnly", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }
        /// <summary>
        /// The public typed indexer is get-only and binds to Item, the name C# gives an indexer by
        /// default; writing by index is possible only through the IList indexer below.
        /// </summary>
        public virtual ColorItem this[int index]
        {
            [HostMember("Item", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }
        /// <summary>
        /// The IList indexer works with object in both directions, so a read through it needs a
        /// cast to ColorItem, and its setter accepts any object by signature.
        /// </summary>
        object IList.this[int index]
        {
            [HostMember("System.Collections.IList.Item", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
            [HostMember("System.Collections.IList.Item", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetProperty)]
            set { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Count is public and implicit, so it also serves as ICollection.Count and needs only one
        /// HostMember attribute.
        /// </summary>
        public virtual int Count
        {
            [HostMember("Count", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }

        bool ICollection.IsSynchronized
        {
            [HostMember("System.Collections.ICollection.IsSynchronized", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }
        object ICollection.SyncRoot
        {
            [HostMember("System.Collections.ICollection.SyncRoot", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// GetColorByNumber looks up a ColorItem by an int and IndexOfColorNumber returns an int
        /// position; both are public and bound by their plain names, unlike the explicit IList
        /// lookups.
        /// </summary>
        [HostMember("GetColorByNumber", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        public virtual ColorItem GetColorByNumber(int colorNumber) 
        { throw new NotImplementedException(); }


        /// <summary>
        /// The mutating IList members, Add, Clear, Insert, Remove and RemoveAt, are all explicit,
        /// so changing the collection requires an IList reference.
        /// </summary>
        [HostMember("System.Collections.IList.Add", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        int IList.Add(object value) 
        { throw new NotImplementedException(); }

        [HostMember("System.Collections.IList.Clear", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        void IList.Clear() 
        { throw new NotImplementedException(); }

        [HostMember("System.Collections.IList.Contains", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        bool IList.Contains(object value) 
        { throw new NotImplementedException(); }

        /// <summary>
        /// IndexOfColorNumber searches by color number instead of by object, which sets it apart
        /// from IList.IndexOf below.
        /// </summary>
        [HostMember("IndexOfColorNumber", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        public virtual int IndexOfColorNumber(int colorNumber) 
        { throw new NotImplementedException(); }

        [HostMember("System.Collections.IList.IndexOf", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        int IList.IndexOf(object value) 
        { throw new NotImplementedException(); }

        [HostMember("System.Collections.IList.Insert", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        void IList.Insert(int index, object value) 
        { throw new NotImplementedException(); }

        [HostMember("System.Collections.IList.Remove", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        void IList.Remove(object value) 
        { throw new NotImplementedException(); }

        [HostMember("System.Collections.IList.RemoveAt", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        void IList.RemoveAt(int index) 
        { throw new NotImplementedException(); }

        /// <summary>
        /// CopyTo takes an untyped Array and a start index, following the ICollection signature.
        /// </summary>
        [HostMember("System.Collections.ICollection.CopyTo", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        void ICollection.CopyTo(Array array, int index) 
        { throw new NotImplementedException(); }

        /// <summary>
        /// Only the non-generic IEnumerable is implemented, so foreach produces object elements,
        /// which foreach (ColorItem c in list) casts. LINQ queries need Cast&lt;ColorItem&gt;()
        /// first.
        /// </summary>
        [HostMember("System.Collections.IEnumerable.GetEnumerator", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        IEnumerator IEnumerable.GetEnumerator() 
        { throw new NotImplementedException(); }

    }
}
