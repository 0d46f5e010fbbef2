/*
 * Declares the proxy for an ordered list of named attributes, an abstract MarshalByRefObject bound
 * to a host type through HostType and HostMember. It offers a typed surface: two indexers, Add
 * with a string name and value, IndexOfName, IndexOf, Remove, RemoveAt, Clear and Count. It also
 * implements the non-generic IList, ICollection and IEnumerable explicitly, so those interface
 * members are reached only through an interface reference. Every body throws
 * NotImplementedException.
 */
using System;
using System.Collections.Generic;
using System.AddIn.Pipeline;
using System.Collections;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using ObleTia.WelnoRex.Proxy.Geometry;

namespace ObleTia.WelnoRex.Proxy
{
    /// <summary>
    /// ShapeAttributeCollection Class
    /// </summary>
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.ShapeAttributeCollection")]
    public abstract class ShapeAttributeCollection : MarshalByRefObject, IList, ICollection, IEnumerable
    {
        #region Property
        /// <summary>
        /// Get the document
        /// </summary>
        public virtual Document Document
        {
            // Document is the only member not tied to the list, and it is read-only.
            [HostMember("Document", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Explicit interface implementations are not virtual, so a derived class cannot override
        /// them; it would have to re-implement IList to change them.
        /// </summary>
        bool IList.IsFixedSize
        {
            // HostMember names for explicit members use the fully qualified interface form, such
            // as System.Collections.IList.IsFixedSize, rather than the short name.
            [HostMember("System.Collections.IList.IsFixedSize", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// IsReadOnly can be read only through an IList reference; the typed API has no such
        /// property.
        /// </summary>
        bool IList.IsReadOnly
        {
            [HostMember("System.Collections.IList.IsReadOnly", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Get the attribute at the index
        /// </summary>
        /// <param name="index">Index</param>
        /// <returns>An attribute</returns>
        public virtual ShapeAttribute this[int index]
        {
            // Both indexers are bound under the host name Item, the name C# gives to an indexer
            // property. They differ only by their int or string parameter.
            [HostMember("Item", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Get the attribute with the name
        /// </summary>
        /// <param name="name">Name of the attribute</param>
        /// <returns>An attribute</returns>
        public virtual ShapeAttribute this[string name]
        {
            // This is the lookup by name; IndexOfName gives the position for a name, which the int
            // indexer can then use.
            [HostMember("Item", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// The IList indexer works with object and, unlike the typed indexers, also declares a
        /// setter, so replacing an item by position is possible only through IList.
        /// </summary>
        object IList.this[int index]
        {
            [HostMember("System.Collections.IList.Item", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }

            [HostMember("System.Collections.IList.Item", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetProperty)]
            set { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Get the count of the attribute collection
        /// </summary>
        public virtual int Count
        {
            // Count is public and also serves as ICollection.Count implicitly, since no explicit
            // ICollection.Count is declared.
            [HostMember("Count", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// IsSynchronized and SyncRoot are reachable only through an ICollection reference.
        /// </summary>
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
        #endregion

        #region Method
        /// <summary>
        /// Add an attribute
        /// </summary>
        /// <param name="name">Name of the attribute</param>
        /// <param name="value">Value of the attribute</param>
        /// <returns>The new attribute</returns>
        [HostMember("Add", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        public virtual ShapeAttribute Add(string name, string value)
        {
            // The name and value arrive as strings and the created ShapeAttribute is returned. How
            // a duplicate or null name is handled is not decided by this class, whose body throws.
            throw new NotImplementedException();
        }

        /// <summary>
        /// IList.Add takes an object and returns an int position, while the typed Add returns the
        /// attribute itself.
        /// </summary>
        [HostMember("System.Collections.IList.Add", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        int IList.Add(object value)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Remove all  attributes of the ShapeAttributeCollection
        /// </summary>
        [HostMember("Clear", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        public virtual void Clear()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// There is no typed Contains; test membership with IndexOf(attribute) &gt;= 0, or use
        /// Contains through IList.
        /// </summary>
        [HostMember("System.Collections.IList.Contains", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        bool IList.Contains(object value)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Search for an attribute with the name specified and get the position of the attribute
        /// </summary>
        /// <param name="name">Name of the attribute</param>
        /// <returns>Index of the attribute, -1 if the attribute is not found</returns>
        [HostMember("IndexOfName", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        public virtual int IndexOfName(string name)
        {
            // A result of -1 is not a valid position, so test for it before passing the value to
            // RemoveAt or this[int].
            throw new NotImplementedException();

        }

        /// <summary>
        /// Get position of the attribute
        /// </summary>
        /// <param name="attribute">Attribute</param>
        /// <returns>Index of the attribute, -1 if the attribute is not found</returns>
        [HostMember("IndexOf", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        public virtual int IndexOf(ShapeAttribute attribute)
        {
            // IndexOf matches an attribute object, while IndexOfName matches a name string.
            throw new NotImplementedException();
        }

        [HostMember("System.Collections.IList.IndexOf", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        int IList.IndexOf(object value)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Insert exists only on the IList side; the typed API adds through Add and has no insert
        /// at a position.
        /// </summary>
        [HostMember("System.Collections.IList.Insert", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        void IList.Insert(int index, object value)
        {
            throw new NotImplementedException();
        }
        
        /// <summary>
        /// Remove the attribute
        /// </summary>
        /// <param name="attribute">Attribute to be removed</param>
        [HostMember("Remove", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        public virtual void Remove(ShapeAttribute attribute)
        {
            // Remove takes the attribute object; to remove by name, look up the index with
            // IndexOfName and call RemoveAt.
            throw new NotImplementedException();
        }

        [HostMember("System.Collections.IList.Remove", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        void IList.Remove(object value)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Remove the attribute with the index
        /// </summary>
        /// <param name="index">Index</param>
        [HostMember("RemoveAt", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        public virtual void RemoveAt(int index)
        {
            // RemoveAt works on the same positions that IndexOf and IndexOfName return.
            throw new NotImplementedException();
        }

        /// <summary>
        /// CopyTo is reachable only through ICollection and targets an untyped Array starting at
        /// index.
        /// </summary>
        [HostMember("System.Collections.ICollection.CopyTo", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        void ICollection.CopyTo(Array array, int index)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The class has no public GetEnumerator, so foreach uses this explicit one and gets object
        /// items. A ShapeAttribute loop variable casts each item, and LINQ needs
        /// Cast&lt;ShapeAttribute&gt;() first.
        /// </summary>
        [HostMember("System.Collections.IEnumerable.GetEnumerator", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        System.Collections.IEnumerator IEnumerable.GetEnumerator()
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
