using System;
using System.Collections.Generic;
using System.AddIn;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using System.Collections;

namespace ObleTia.WelnoRex.Proxy
{
    /// <summary>
    /// Contains the shapes of the user selection.
    /// </summary>
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.SelectedShapeCollection")]
    abstract public class SelectedShapeCollection : MarshalByRefObject, IList, ICollection, IEnumerable
    {
        /// <summary>
        /// Explicit IList members are mapped to the host with their full interface name,
        /// "System.Collections.IList.IsFixedSize", and not with the short name, so the string must
        /// keep the namespace prefix.
        /// </summary>
        bool IList.IsFixedSize
        {
            [HostMember("System.Collections.IList.IsFixedSize", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Read-only status is reported by the host, not fixed here, so callers should check it
        /// before calling Add, Insert or Remove through IList.
        /// </summary>
        bool IList.IsReadOnly
        {
            [HostMember("System.Collections.IList.IsReadOnly", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance)]
            get { throw new System.NotImplementedException(); }
        }
        /// <summary>
        /// This read-only indexer returns the SelectedShape object of a collection index.
        /// </summary>
        #region this Member
        public virtual SelectedShape this[int index]
        {
            // The public indexer is bound to the host as "Item", the usual name for a C# indexer,
            // so renaming the string breaks index access.
            [HostMember("Item", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance)]
            get { throw new System.NotImplementedException(); }
        }
        #endregion

        /// <summary>
        /// The non-generic IList indexer is a separate host member from the typed indexer above,
        /// and it is the only one here that declares a setter.
        /// </summary>
        object IList.this[int index]
        {
            // The getter and the setter of this indexer share one host name and are told apart
            // only by GetProperty or SetProperty binding.
            [HostMember("System.Collections.IList.Item", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance)]
            get { throw new System.NotImplementedException(); }
            [HostMember("System.Collections.IList.Item", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.SetProperty | System.Reflection.BindingFlags.Instance)]
            set { throw new System.NotImplementedException(); }
        }
        /// <summary>
        /// Count returns the number of the collection entries. It is a readonly property.
        /// </summary>
        #region Count Member
        public virtual int Count
        {
            // Count is the same value that IList and ICollection callers see, because
            // ICollection.Count resolves to this public property.
            [HostMember("Count", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance)]
            get { throw new System.NotImplementedException(); }
        }
        #endregion

        /// <summary>
        /// Synchronization is reported by the host; this proxy adds no locking of its own.
        /// </summary>
        bool ICollection.IsSynchronized
        {
            [HostMember("System.Collections.ICollection.IsSynchronized", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// The SyncRoot object comes from the host through the proxy, so locking on it from the
        /// add-in side is not covered by anything shown here.
        /// </summary>
        object ICollection.SyncRoot
        {
            [HostMember("System.Collections.ICollection.SyncRoot", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance)]
            get { throw new System.NotImplementedException(); }
        }
        /// <summary>
        /// Add a SelectedShape to the selection collection. The value must be a SelectedShape object.
        /// </summary>
        #region System.Collections.IList.Add Member
        [HostMember("System.Collections.IList.Add", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance)]
        int IList.Add(object value)
        {
            // The value crosses to the host as a plain object; the documented rule that it must be
            // a SelectedShape is left to the host to enforce.
            throw new System.NotImplementedException();
        }
        #endregion

        /// <summary>
        /// Clear removes all objects from the collection.
        /// </summary>
        #region System.Collections.IList.Clear Member
        [HostMember("System.Collections.IList.Clear", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance)]
        void IList.Clear()
        {
            // Clear is forwarded to the host and acts on the host-side collection.
            throw new System.NotImplementedException();
        }
        #endregion

        /// <summary>
        /// Contains returns true if the shape is in the collection. If it is not in the collection it returns false.
        /// </summary>
        #region Contains Member
        [HostMember("Contains", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance)]
        public virtual bool Contains(Shape shape)
        {
            // This overload takes a Shape rather than a SelectedShape, so a caller can test
            // membership without first finding the matching SelectedShape entry.
            throw new System.NotImplementedException();
        }
        #endregion

        /// <summary>
        /// Contains returns true if the SelectedShape is in the collection. If it is not in the collection it returns false. The value must be a SelectedShape object.
        /// </summary>
        #region System.Collections.IList.Contains Member
        [HostMember("System.Collections.IList.Contains", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance)]
        bool IList.Contains(object value)
        {
            // This is the object overload; it is told apart from the public Contains(Shape) by its
            // interface-qualified host name.
            throw new System.NotImplementedException();
        }
        #endregion

        /// <summary>
        /// IndexOf returns the index of the SelectedShape in the selection collection. If the SelectedShape is not in the collection it returns -1. The value must be a SelectedShape object.
        /// </summary>
        #region System.Collections.IList.IndexOf Member
        [HostMember("System.Collections.IList.IndexOf", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance)]
        int IList.IndexOf(object value)
        {
            // A result of -1 means the value was not found, so callers must check for it before
            // using the result as an index.
            throw new System.NotImplementedException();
        }
        #endregion

        /// <summary>
        /// Insert puts the SelectedShape in the selection collection at the specified position. The value must be a SelectedShape object.
        /// </summary>
        #region System.Collections.IList.Insert Member
        [HostMember("System.Collections.IList.Insert", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance)]
        void IList.Insert(int index, object value)
        {
            // The index is passed through without any range check here; out-of-range handling
            // depends on the host.
            throw new System.NotImplementedException();
        }
        #endregion

        /// <summary>
        /// Remove deletes the SelectedShape in the selection collection. The value must be a SelectedShape object.
        /// </summary>
        #region System.Collections.IList.Remove Member
        [HostMember("System.Collections.IList.Remove", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance)]
        void IList.Remove(object value)
        {
            // Removal is by value, so when no matching entry exists the outcome is decided by the
            // host.
            throw new System.NotImplementedException();
        }
        #endregion

        /// <summary>
        /// RemoveAt deletes the SelectedShape in the selection collection at the specified position.
        /// </summary>
        #region System.Collections.IList.RemoveAt Member
        [HostMember("System.Collections.IList.RemoveAt", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance)]
        void IList.RemoveAt(int index)
        {
            // Removing an entry moves every later entry down by one, so callers removing in a loop
            // should go from the last index to the first.
            throw new System.NotImplementedException();
        }
        #endregion

        /// <summary>
        /// CopyTo is forwarded with the target array and start index; whether the array is large
        /// enough is checked, if at all, on the host side.
        /// </summary>
        [HostMember("System.Collections.ICollection.CopyTo", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance)]
        void ICollection.CopyTo(Array array, int index)
        {
            // An enumerator comes from the host and is not backed by a local list in this proxy.
            throw new System.NotImplementedException();
        }

        [HostMember("System.Collections.IEnumerable.GetEnumerator", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance)]
        IEnumerator IEnumerable.GetEnumerator()
        {
            // There is no generic enumerator, so foreach yields object items that callers must
            // cast to SelectedShape.
            throw new System.NotImplementedException();
        }
    }
}
