using System;
using System.Collections;

using Microsoft.VisualStudio.Tools.Applications.Runtime;
using ObleTia.WelnoRex.Proxy.Geometry;
using System.Collections.Generic;

namespace ObleTia.WelnoRex.Proxy
{
    /// <summary>
    /// The DrawingCollection is a collection of all drawings (papers and parts) of a document.
    /// </summary>
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.DrawingCollection")]
    abstract public class DrawingCollection : MarshalByRefObject, IList, ICollection, IEnumerable
    {
        /// <summary>
        /// As in the selection collection, explicit interface members are mapped by their fully
        /// qualified names, and both collections must keep this form.
        /// </summary>
        bool IList.IsFixedSize
        {
            [HostMember("System.Collections.IList.IsFixedSize", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Callers should read this before using Add, Insert or Remove, since the host decides
        /// whether the collection can be changed.
        /// </summary>
        bool IList.IsReadOnly
        {
            [HostMember("System.Collections.IList.IsReadOnly", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance)]
            get { throw new System.NotImplementedException(); }
        }
        /// <summary>
        /// This read-only indexer returns the Drawing object of a collection index.
        /// </summary>
        #region this Member
        public virtual Drawing this[int index]
        {
            // Both indexers share the host name "Item", so the host picks the overload from the
            // argument type, either an int index or a string name.
            [HostMember("Item", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance)]
            get { throw new System.NotImplementedException(); }
        }
        /// <summary>
        /// This read-only indexer returns the Drawing object with a diven name. string comparison
        /// </summary>

        public virtual Drawing this[string name]
        {
            // The name lookup follows the host's string comparison; the Name property states that
            // names are case sensitive.
            [HostMember("Item", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance)]
            get { throw new System.NotImplementedException(); }
        }
        #endregion

        /// <summary>
        /// This untyped indexer is a separate host member from the typed indexers above, and only
        /// this one declares a setter.
        /// </summary>
        object IList.this[int index]
        {
            // The getter and setter share one host name and differ only in GetProperty or
            // SetProperty binding.
            [HostMember("System.Collections.IList.Item", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance)]
            get { throw new System.NotImplementedException(); }
            // Setting an item through IList bypasses AddPaper and AddPart, so the value must
            // already be a Drawing object.
            [HostMember("System.Collections.IList.Item", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.SetProperty | System.Reflection.BindingFlags.Instance)]
            set { throw new System.NotImplementedException(); }
        }
        /// <summary>
        /// Count returns the number of the collections entries. It is a readonly property.
        /// </summary>
        #region Count Member
        public virtual int Count
        {
            // Count covers papers and parts together.
            [HostMember("Count", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance)]
            get { throw new System.NotImplementedException(); }
        }
        #endregion
        /// <summary>
        /// PaperCount returns the number of the paper entries. It is a readonly property.
        /// </summary>
        #region PaperCount Member
        public virtual int PaperCount
        {
            // PaperCount and PartCount are separate host values; the code here does not check that
            // they add up to Count.
            [HostMember("PaperCount", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance)]
            get { throw new System.NotImplementedException(); }
        }
        #endregion
        /// <summary>
        /// ParCount returns the number of the part entries. It is a readonly property.
        /// </summary>
        #region PartCount Member
        public virtual int PartCount
        {
            // The property is named PartCount and is bound under that name.
            [HostMember("PartCount", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance)]
            get { throw new System.NotImplementedException(); }
        }
        #endregion
        /// <summary>
        /// Synchronization is reported by the host; this proxy does no locking of its own.
        /// </summary>
        bool ICollection.IsSynchronized
        {
            [HostMember("System.Collections.ICollection.IsSynchronized", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// The lock object comes from the host through the proxy.
        /// </summary>
        object ICollection.SyncRoot
        {
            [HostMember("System.Collections.ICollection.SyncRoot", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance)]
            get { throw new System.NotImplementedException(); }
        }
        /// <summary>
        /// GetDrawingByID returns the Drawing object with this id value or null if it doesn't exist.
        /// </summary>
        #region GetDrawingByID Member
        [HostMember("GetDrawingByID", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance)]
        public virtual Drawing GetDrawingByID(int id)
        {
            // Unlike the indexers, this lookup returns null when the ID is not found, so callers
            // must test the result before using it.
            throw new System.NotImplementedException();
        }
        #endregion
        /// <summary>
        /// AddPaper adds a new paper with the specified name to the collection and returns the created Paper object.
        /// </summary>
        #region AddPaper Member
        [HostMember("AddPaper", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance)]
        public virtual Paper AddPaper(string name)
        {
            // The returned Paper is the object the host creates; a duplicate or empty name is
            // passed through without any check here.
            throw new System.NotImplementedException();
        }
        #endregion
        /// <summary>
        /// AddPart adds a new part with the specified name to the collection and returns the created Part object.
        /// </summary>
        #region AddPart Member
        [HostMember("AddPart", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance)]
        public virtual Part AddPart(string name)
        {
            // The returned Part is created by the host; as with AddPaper, the name is not
            // validated on this side.
            throw new System.NotImplementedException();
        }
        #endregion
        /// <summary>
        /// Add a Drawing to the drawing collection. The value must be a Drawing object.
        /// </summary>
        #region System.Collections.IList.Add Member
        [HostMember("System.Collections.IList.Add", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance)]
        int IList.Add(object value)
        {
            // This untyped Add exists only for IList; AddPaper and AddPart are the typed ways to
            // create a drawing.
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
            // Clear runs through IList on the host-side collection, which removes every paper and
            // part of the document.
            throw new System.NotImplementedException();
        }
        #endregion
        /// <summary>
        /// Contains returns true if the Drawing is in the collection. If it is not in the collection it returns false. The value must be a Drawing object.
        /// </summary>
        #region System.Collections.IList.Contains Member
        [HostMember("System.Collections.IList.Contains", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance)]
        bool IList.Contains(object value)
        {
            // The value crosses to the host as a plain object, and the host is left to reject
            // anything that is not a Drawing.
            throw new System.NotImplementedException();
        }
        #endregion
        /// <summary>
        /// IndexOfName returns the index of a Drawing with name. If the Drawing is not in the collection it returns -1.
        /// </summary>
        #region IndexOfName Member
        [HostMember("IndexOfName", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance)]
        public virtual int IndexOfName(string name)
        {
            // The name is matched on the host side, and a result of -1 means no drawing has that
            // name.
            throw new System.NotImplementedException();
        }
        #endregion
        /// <summary>
        /// IndexOfID returns the index of a Drawing with id. If the Drawing is not in the collection it returns -1.
        /// </summary>
        #region IndexOfID Member
        [HostMember("IndexOfID", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance)]
        public virtual int IndexOfID(int id)
        {
            // This returns an index, not a Drawing; use GetDrawingByID when the object itself is
            // needed.
            throw new System.NotImplementedException();
        }
        #endregion
        /// <summary>
        /// IndexOf returns the index of the Drawing in the collection. If the Drawing is not in the collection it returns -1.
        /// </summary>
        #region IndexOf Member
        [HostMember("IndexOf", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance)]
        public virtual int IndexOf(Drawing drawing)
        {
            // This is the typed IndexOf; it is told apart from the IList overload by its short
            // host name.
            throw new System.NotImplementedException();
        }
        #endregion
        /// <summary>
        /// IndexOf returns the index of the value in the collection. If the value is not in the collection it returns -1. The value must be a Drawing object.
        /// </summary>
        #region System.Collections.IList.IndexOf Member
        [HostMember("System.Collections.IList.IndexOf", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance)]
        int IList.IndexOf(object value)
        {
            // A result of -1 means the value was not found.
            throw new System.NotImplementedException();
        }
        #endregion
        /// <summary>
        /// Insert puts the Drawing in the collection at the specified position. The value must be a Drawing object.
        /// </summary>
        #region System.Collections.IList.Insert Member
        [HostMember("System.Collections.IList.Insert", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance)]
        void IList.Insert(int index, object value)
        {
            // The index is not range-checked here, so out-of-range handling depends on the host.
            throw new System.NotImplementedException();
        }
        #endregion
        /// <summary>
        /// Remove deletes the Drawing from the collection. The value must be a Drawing object.
        /// </summary>
        #region Remove Member
        [HostMember("Remove", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance)]
        public virtual void Remove(Drawing drawing)
        {
            // This is the typed Remove; the IList version below reaches the host under a
            // different, interface-qualified name.
            throw new System.NotImplementedException();
        }
        #endregion
        /// <summary>
        /// Remove deletes the value from the collection. The value must be a Drawing object.
        /// </summary>
        #region System.Collections.IList.Remove Member
        [HostMember("System.Collections.IList.Remove", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance)]
        void IList.Remove(object value)
        {
            // The untyped Remove is forwarded separately from the typed one, with the same rule
            // that the value must be a Drawing.
            throw new System.NotImplementedException();
        }
        #endregion
        /// <summary>
        /// RemoveAt deletes the Drawing from the collection at the specified position.
        /// </summary>
        #region RemoveAt Member
        [HostMember("RemoveAt", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance)]
        public virtual void RemoveAt(int index)
        {
            // RemoveAt is public here, unlike in the selection collection, so callers can reach it
            // without casting to IList.
            throw new System.NotImplementedException();
        }
        #endregion

        /// <summary>
        /// CopyTo copies into the caller's array starting at the given index; array size is not
        /// checked on this side.
        /// </summary>
        [HostMember("System.Collections.ICollection.CopyTo", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance)]
        void ICollection.CopyTo(Array array, int index)
        {
            // The host does the copy; nothing is buffered in this proxy.
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// There is no generic enumerator, so items come out as objects and must be cast to
        /// Drawing.
        /// </summary>
        [HostMember("System.Collections.IEnumerable.GetEnumerator", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance)]
        IEnumerator IEnumerable.GetEnumerator()
        {
            // Enumeration is served by the host.
            throw new System.NotImplementedException();
        }
    }
}
