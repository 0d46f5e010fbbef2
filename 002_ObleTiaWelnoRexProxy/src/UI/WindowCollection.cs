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
    /// The WindowCollection class represents a collection of Window object.
    /// </summary>
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.UI.WindowCollection")]
    public abstract class WindowCollection : MarshalByRefObject, IList
    {
        // ********************************************************************
        // Instance properties
        // ********************************************************************

        /// <summary>
        /// Gets Instance Property Application.
        /// </summary>
        /// <value>The Application Instance Property.</value>
        public virtual Application Application
        {
            // Application is the owner back-reference of this collection and is read from the
            // host.
            [ HostMember( "Application", BindingFlags =
                BindingFlags.GetProperty | BindingFlags.Public | BindingFlags.Instance ) ]
            get
            {
                throw new NotImplementedException();
            }
        }
        /// <summary>
        /// The IList.IsFixedSize property for the collection.
        /// </summary>
        bool IList.IsFixedSize
        {
            // Like TabViewCollection, the explicit IList members here bind by their fully
            // qualified names.
            [ HostMember( "System.Collections.IList.IsFixedSize", BindingFlags =
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty ) ]
            get
            {
                // The host alone decides whether the list is fixed in size.
                throw new NotImplementedException();
            }
        }
        /// <summary>
        /// The IList.IsReadOnly property for the collection.
        /// </summary>
        bool IList.IsReadOnly
        {
            // The read-only answer also comes from the host. Add-ins should check it before
            // calling the mutating members.
            [ HostMember( "System.Collections.IList.IsReadOnly", BindingFlags =
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty ) ]
            get
            {
                throw new NotImplementedException();
            }
        }
        /// <summary>
        /// Gets Instance Property Item.
        /// </summary>
        /// <value>The Item Instance Property.</value>
        public virtual Window this[int index]
        {
            // The typed indexer returns a Window and is bound to "Item". The IList indexer below
            // is bound separately.
            [HostMember("Item", BindingFlags = BindingFlags.GetProperty |
                BindingFlags.Public | BindingFlags.Instance)]
            get
            {
                // The host validates the index.
                throw new NotImplementedException();
            }
        }
        /// <summary>
        /// IList.Item property for the collection.
        /// </summary>
        object IList.this[int index]
        {
            // The untyped indexer exposes both a get and a set binding.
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
                // The value is forwarded to the host unchanged, with no type check on the add-in
                // side.
                throw new NotImplementedException();
            }
        }
        /// <summary>
        /// Gets Instance Property Count.
        /// </summary>
        /// <value>The Count Instance Property.</value>
        public virtual int Count
        {
            // Count is re-read from the host on each access. Cache it only within a single step
            // that does not open or close windows.
            [ HostMember( "Count", BindingFlags =
                BindingFlags.GetProperty | BindingFlags.Public | BindingFlags.Instance ) ]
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
            // IsSynchronized comes from the host.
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
            // SyncRoot is a host object. Locking on it only serializes threads inside the add-in,
            // not the host's own changes.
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
            // The mutating members forward to the host. There is no local list to keep in step.
            throw new NotImplementedException();
        }
        /// <summary>
        /// IList.Clear method for the collection.
        /// </summary>
        [ HostMember( "System.Collections.IList.Clear", BindingFlags =
            BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod ) ]
        void IList.Clear()
        {
            // Clear is reachable only through an IList cast.
            throw new NotImplementedException();
        }
        /// <summary>
        /// IList.Contains method for the collection.
        /// </summary>
        [ HostMember( "System.Collections.IList.Contains", BindingFlags =
            BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod ) ]
        bool IList.Contains(object value)
        {
            // Contains forwards the value to the host as given.
            throw new NotImplementedException();
        }
        /// <summary>
        /// IndexOf method for the collection.
        /// </summary>
        [ HostMember( "IndexOf", BindingFlags =
            BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod ) ]
        public virtual int IndexOf(Window window)
        {
            // The typed IndexOf binds to the short name "IndexOf", kept separate from the
            // qualified IList.IndexOf.
            throw new NotImplementedException();
        }
        /// <summary>
        /// IList.IndexOf method for the collection.
        /// </summary>
        [ HostMember( "System.Collections.IList.IndexOf", BindingFlags =
            BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod ) ]
        int IList.IndexOf(object value)
        {
            // The result for a value that is not a Window comes from the host.
            throw new NotImplementedException();
        }
        /// <summary>
        /// IList.Insert method for the collection.
        /// </summary>
        [ HostMember( "System.Collections.IList.Insert", BindingFlags =
            BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod ) ]
        void IList.Insert(int index, object value)
        {
            // Insert forwards the index and value without checks.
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
            // The host handles the target array and the start index in CopyTo.
            throw new NotImplementedException();
        }
        /// <summary>
        /// IEnumerable.GetEnumerator method for the collection.
        /// </summary>
        [ HostMember( "System.Collections.IEnumerable.GetEnumerator", BindingFlags =
            BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod ) ]
        IEnumerator IEnumerable.GetEnumerator()
        {
            // A foreach over the windows goes through this host binding.
            throw new NotImplementedException();
        } 
    }
}
