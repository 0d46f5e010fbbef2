/*
 * Exposes a host-side collection of Document objects to add-in code through an abstract proxy
 * whose members are bound to host members by HostType and HostMember attributes. The typed members
 * are abstract and come from the implementation: the two indexers, Count, Add, Open and IndexOf.
 * The explicit IList and ICollection members are written here on top of them, and lookups,
 * Contains, CopyTo and enumeration all go through the int indexer, Count and the typed IndexOf.
 * Every IList mutator and the IList indexer setter throw NotSupportedException. Because the class
 * derives from MarshalByRefObject, callers in another application domain hold a reference to the
 * collection rather than a copy.
 */
using System;
using System.Reflection;
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace ObleTia.WelnoRex.Proxy
{
    /// <summary>
    /// The string names the host type this proxy is bound to; the class is abstract, so a subclass
    /// supplies the bound members.
    /// </summary>
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.DocumentCollection")]
    public abstract class DocumentCollection : System.MarshalByRefObject, System.Collections.IList
    {
        #region properties

        public abstract Document this[int index]{[HostMember("Item", BindingFlags=BindingFlags.GetProperty|BindingFlags.Instance|BindingFlags.Public)]get;}

        /// <summary>
        /// Both indexers map to the same host member Item with GetProperty, and only the type of
        /// the index argument, int or string, tells them apart.
        /// </summary>
        public abstract Document this[string name] { [HostMember("Item", BindingFlags = BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]get; }

        bool System.Collections.IList.IsFixedSize{[HostMember("System.Collections.IList.IsFixedSize", BindingFlags = BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]get { return false; }}
        /// <summary>
        /// Reported read-only because every IList mutator below throws; the typed Add and Open are
        /// the only members here that take new input.
        /// </summary>
        bool System.Collections.IList.IsReadOnly{[HostMember("System.Collections.IList.IsReadOnly", BindingFlags = BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]get { return true; }}
        /// <summary>
        /// The getter forwards to the typed int indexer and returns the Document as object; the
        /// setter always throws.
        /// </summary>
        object System.Collections.IList.this[int index]
        {
            [HostMember("System.Collections.IList.Item", BindingFlags = BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { return this[index]; }
            [HostMember("System.Collections.IList.Item", BindingFlags = BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotSupportedException(); }
        }
        public abstract int Count{[HostMember("Count", BindingFlags = BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]get;}

        #endregion

        #region methods

        [HostMember("Add", BindingFlags=BindingFlags.InvokeMethod|BindingFlags.Instance|BindingFlags.Public)]
        public abstract Document Add(string fileName);
        [HostMember("Open", BindingFlags=BindingFlags.InvokeMethod|BindingFlags.Instance|BindingFlags.Public)]
        public abstract Document Open(string fileName);
        [HostMember("System.Collections.IList.Add", BindingFlags = BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public)]
        int System.Collections.IList.Add(object value)
        {
            throw new System.NotSupportedException();
        }

        [HostMember("System.Collections.IList.Clear", BindingFlags = BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public)]
        void System.Collections.IList.Clear()
        {
            throw new System.NotSupportedException();
        }

        [HostMember("System.Collections.IList.Contains", BindingFlags = BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public)]
        bool System.Collections.IList.Contains(object value)
        {
            // Goes through IList.IndexOf, so a null or non-Document value gives false without
            // reaching the abstract IndexOf.
            return ((System.Collections.IList)this).IndexOf(value) >= 0;
        }
        [HostMember("IndexOf", BindingFlags = BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public)]
        public abstract int IndexOf(Document doc);
        [HostMember("System.Collections.IList.IndexOf", BindingFlags = BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public)]
        int System.Collections.IList.IndexOf(object value)
        {
            // The as cast yields null both for null and for objects of any other type, and both
            // cases return -1.
            Document doc = value as Document;
            return doc == null ? -1 : IndexOf(doc);
        }

        [HostMember("System.Collections.IList.Insert", BindingFlags = BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public)]
        void System.Collections.IList.Insert(int index, object value)
        {
            throw new System.NotSupportedException();
        }

        [HostMember("System.Collections.IList.Remove", BindingFlags = BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public)]
        void System.Collections.IList.Remove(object value)
        {
            throw new System.NotSupportedException();
        }

        [HostMember("System.Collections.IList.RemoveAt", BindingFlags = BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public)]
        void System.Collections.IList.RemoveAt(int index)
        {
            throw new System.NotSupportedException();
        }

        [HostMember("System.Collections.ICollection.CopyTo", BindingFlags = BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public)]
        void System.Collections.ICollection.CopyTo(System.Array array, int index)
        {
            // Nothing checks bounds here: with Count 3 and index 2 the loop writes slots 2, 3 and
            // 4, so the array needs a length of at least 5 or SetValue throws, and an element type
            // that cannot hold a Document also makes SetValue throw. Count is read again on every
            // pass.
            for (int i = 0; i < Count; i++)
            {
                array.SetValue(this[i], index + i);
            }
        }

        bool System.Collections.ICollection.IsSynchronized
        {
            [HostMember("System.Collections.ICollection.IsSynchronized", BindingFlags = BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { return false; }
        }
        object System.Collections.ICollection.SyncRoot
        {
            // Returns the collection itself, so code that locks on SyncRoot locks on this object;
            // IsSynchronized is false because the members shown here take no lock of their own.
            [HostMember("System.Collections.ICollection.SyncRoot", BindingFlags = BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { return this; }
        }

        [HostMember("System.Collections.IEnumerable.GetEnumerator", BindingFlags = BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public)]
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            // This is an iterator, so nothing runs until the first MoveNext. Count is read again
            // on each step, so enumeration ends early if the collection shrinks during the loop,
            // and nothing checks whether the collection changed.
            for (int i = 0; i < Count; i++)
            {
                yield return this[i];
            }
        }


        #endregion
    }
}
