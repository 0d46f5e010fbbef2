using System;
using System.Reflection;
using System.Collections;
using System.AddIn.Contract;
using System.AddIn.Pipeline;
using System.Collections.Generic;
using System.Windows;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using ObleTia.WelnoRex.Proxy;

namespace ObleTia.WelnoRex.Proxy.UI
{
    /// <summary>
    /// The TabViewCollection class represents a collection of TabView objects.
    /// </summary>
    [HostType( "ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.UI.TabViewCollection" )]
    public abstract class TabViewCollection : MarshalByRefObject, IList
    {
        // ********************************************************************
        // Instance properties
        // ********************************************************************

        /// <summary>
        /// The IList.IsFixedSize property for the collection.
        /// </summary>
        bool IList.IsFixedSize
        {
            // Explicit IList members are bound by their fully qualified interface names, such as
            // "System.Collections.IList.IsFixedSize". A short name like "IsFixedSize" would not
            // match these members.
            [ HostMember( "System.Collections.IList.IsFixedSize", BindingFlags =
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty ) ]
            get
            {
                // The answer about whether the size is fixed comes from the host. The add-in
                // cannot assume it either way.
                throw new NotImplementedException();
            }
        }
        /// <summary>
        /// The IList.IsReadOnly property for the collection.
        /// </summary>
        bool IList.IsReadOnly
        {
            [ HostMember( "System.Collections.IList.IsReadOnly", BindingFlags =
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty ) ]
            get
            {
                throw new NotImplementedException();
            }
        }
        /// <summary>
        /// Gets Instance Property Document.
        /// </summary>
        /// <value>The Document Instance Property.</value>
        public virtual Document Document
        {
            // The collection's Document is read from the host. It is not derived from the views it
            // contains.
            [ HostMember("Document", BindingFlags = BindingFlags.Instance |
                BindingFlags.Public | BindingFlags.GetProperty) ]
            get
            {
                throw new NotImplementedException();
            }
        }
        /// <summary>
        /// The Item property for the collection.
        /// </summary>
        public virtual TabView this[int index]
        {
            // The public indexer binds to "Item" and returns a TabView. This is distinct from the
            // IList indexer below, which binds to "System.Collections.IList.Item".
            [ HostMember( "Item", BindingFlags =
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty ) ]
            get
            {
                // Range checking of the index happens in the host.
                throw new NotImplementedException();
            }
        }
        /// <summary>
        /// IList.Item property for the collection.
        /// </summary>
        object IList.this[int index]
        {
            // The untyped IList indexer has both a get and a set binding. Whether the host accepts
            // a write is not decided here.
            [ HostMember( "System.Collections.IList.Item", BindingFlags =
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty ) ]
            get
            {
                throw new NotImplementedException();
            }
            [ HostMember( "System.Collections.IList.Item", BindingFlags =
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.SetProperty ) ]
            set
            {
                throw new NotImplementedException();
            }
        }
        /// <summary>
        /// Gets Instance Property Count.
        /// </summary>
        /// <value>The Count Instance Property.</value>
        public virtual Int32 Count
        {
            // Count is a fresh host read each time. It can change between reads as views are
            // opened or closed.
            [ HostMember("Count", BindingFlags = BindingFlags.Instance |
                BindingFlags.Public | BindingFlags.GetProperty) ]
            get
            {
                throw new NotImplementedException();
            }
        }
        /// <summary>
        /// The ICollection.IsSynchronized property for the collection.
        /// </summary>
        Boolean ICollection.IsSynchronized
        {
            // The synchronization members are also bound by their full interface names.
            [ HostMember( "System.Collections.ICollection.IsSynchronized", BindingFlags =
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty ) ]
            get
            {
                throw new NotImplementedException();
            }
        }
        /// <summary>
        /// The ICollection.SyncRoot property for the collection.
        /// </summary>
        object ICollection.SyncRoot
        {
            // The object returned as SyncRoot comes from the host.
            [ HostMember( "System.Collections.ICollection.SyncRoot", BindingFlags =
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty ) ]
            get
            {
                throw new NotImplementedException();
            }
        }

        // ********************************************************************
        // Instance methods
        // ********************************************************************

        /// <summary>
        /// IList.Add method for the collection.
        /// </summary>
        [ HostMember( "System.Collections.IList.Add", BindingFlags =
            BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod ) ]
        int IList.Add(object value)
        {
            // The mutating IList members forward to the host like every other member. The
            // collection is not changed on the add-in side.
            throw new NotImplementedException();
        }
        /// <summary>
        /// IList.Clear method for the collection.
        /// </summary>
        [ HostMember( "System.Collections.IList.Clear", BindingFlags =
            BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod ) ]
        void IList.Clear()
        {
            // Clear is bound only through the IList interface. Callers must cast to IList to reach
            // it.
            throw new NotImplementedException();
        }
        /// <summary>
        /// IList.Contains method for the collection.
        /// </summary>
        [ HostMember( "System.Collections.IList.Contains", BindingFlags =
            BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod ) ]
        bool IList.Contains(object value)
        {
            // Contains takes an object and forwards it to the host as given.
            throw new NotImplementedException();
        }
        /// <summary>
        /// IndexOf method for the collection.
        /// </summary>
        [ HostMember( "IndexOf", BindingFlags =
            BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod ) ]
        public virtual int IndexOf(TabView tabview)
        {
            // The typed IndexOf binds to the short name "IndexOf". The IList version below binds
            // to the qualified name, so the two stay separate host members.
            throw new NotImplementedException();
        }
        /// <summary>
        /// IList.IndexOf method for the collection.
        /// </summary>
        [ HostMember( "System.Collections.IList.IndexOf", BindingFlags =
            BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod ) ]
        int IList.IndexOf(object value)
        {
            // The untyped IndexOf accepts any object. The result for a value that is not a TabView
            // comes from the host.
            throw new NotImplementedException();
        }
        /// <summary>
        /// IList.Insert method for the collection.
        /// </summary>
        [ HostMember( "System.Collections.IList.Insert", BindingFlags =
            BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod ) ]
        void IList.Insert(int index, object value)
        {
            // Insert forwards both the index and the value to the host.
            throw new NotImplementedException();
        }
        /// <summary>
        /// IList.Remove method for the collection.
        /// </summary>
        [ HostMember( "System.Collections.IList.Remove", BindingFlags =
            BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod ) ]
        void IList.Remove(object value)
        {
            // Remove forwards the value to the host.
            throw new NotImplementedException();
        }
        /// <summary>
        /// IList.RemoveAt method for the collection.
        /// </summary>
        [ HostMember( "System.Collections.IList.RemoveAt", BindingFlags =
            BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod ) ]
        void IList.RemoveAt(int index)
        {
            // RemoveAt forwards the index to the host.
            throw new NotImplementedException();
        }
        /// <summary>
        /// ICollection.CopyTo method for the collection.
        /// </summary>
        [ HostMember( "System.Collections.ICollection.CopyTo", BindingFlags =
            BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod ) ]
        void ICollection.CopyTo(Array array, int index)
        {
            // Bounds and type checking for the target array in CopyTo is done by the host.
            throw new NotImplementedException();
        }
        /// <summary>
        /// IEnumerable.GetEnumerator method for the collection.
        /// </summary>
        [ HostMember( "System.Collections.IEnumerable.GetEnumerator", BindingFlags =
            BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod ) ]
        IEnumerator IEnumerable.GetEnumerator()
        {
            // Enumeration is obtained from the host through the IEnumerable binding. A foreach
            // over the collection goes through this member.
            throw new NotImplementedException();
        }      
    }
}
