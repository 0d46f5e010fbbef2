/*
 * Declares the proxy for a host collection of layouts: an abstract MarshalByRefObject that
 * implements the non-generic IList, ICollection and IEnumerable. Its public virtual members are
 * typed with Layout and cover indexers by position and by name, Count, Add, three IndexOf lookups,
 * Remove and RemoveAt. The explicit interface members are typed with object and are reached only
 * through an interface reference. Each member carries a HostMember name, with explicit ones
 * prefixed by their interface name, and every body throws NotImplementedException.
 */
using System;
using System.Runtime.Remoting;
using System.Reflection;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using ObleTia.WelnoRex.Proxy.Geometry;
using System.Collections.Generic;


namespace ObleTia.WelnoRex.Proxy
{
    /// <summary>
    /// The HostType string is what pairs this collection proxy with a host type, separately from
    /// the Layout proxy's own string.
    /// </summary>
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.LayoutCollection")]
    public abstract class LayoutCollection : MarshalByRefObject, System.Collections.IList, System.Collections.ICollection, System.Collections.IEnumerable
    {
        
        /// <summary>
        /// Drawing is read-only here, and the collection exposes no setter for it.
        /// </summary>
        public virtual Drawing Drawing
        {
            [HostMember("Drawing", BindingFlags = (BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public))]
            get
            {
                throw new System.NotImplementedException();
            }
        }

        
        /// <summary>
        /// Explicit interface members such as IsFixedSize are not virtual. A subclass cannot
        /// override them and can only replace them by re-implementing IList, and a caller reaches
        /// them only through an IList reference.
        /// </summary>
        bool System.Collections.IList.IsFixedSize
        {
            [HostMember("System.Collections.IList.IsFixedSize", BindingFlags = (BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public))]
            get
            {
                throw new System.NotImplementedException();
            }
        }
        
        bool System.Collections.IList.IsReadOnly
        {
            [HostMember("System.Collections.IList.IsReadOnly", BindingFlags = (BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public))]
            get
            {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// Both typed indexers map to the same host member name, "Item". Only the parameter type,
        /// Int32 here and String below, tells them apart, so changing either parameter type changes
        /// which host member a call resolves to.
        /// </summary>
        public virtual Layout this[System.Int32 index]
        {
            [HostMember("Item", BindingFlags = (BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public))]
            get
            {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// This indexer is get-only, like the Int32 one; neither typed indexer can replace a
        /// layout.
        /// </summary>
        public virtual Layout this[System.String name]
        {
            [HostMember("Item", BindingFlags = (BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public))]
            get
            {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// The IList indexer is the only one with a setter, so writing an element by position works
        /// only through an IList reference and takes an object rather than a Layout.
        /// </summary>
        object System.Collections.IList.this[System.Int32 index]
        {
            [HostMember("System.Collections.IList.Item", BindingFlags = (BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public))]
            get
            {
                throw new System.NotImplementedException();
            }
            [HostMember("System.Collections.IList.Item", BindingFlags = (BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public))]
            set
            {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// Because Count is public and matches ICollection.Count, it implements that interface
        /// member implicitly, and there is no separate explicit Count.
        /// </summary>
        public virtual System.Int32 Count
        {
            [HostMember("Count", BindingFlags = (BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public))]
            get
            {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// IsSynchronized and SyncRoot exist only as explicit ICollection members, so code holding
        /// a LayoutCollection variable must cast it to reach them.
        /// </summary>
        bool System.Collections.ICollection.IsSynchronized
        {
            [HostMember("System.Collections.ICollection.IsSynchronized", BindingFlags = (BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public))]
            get
            {
                throw new System.NotImplementedException();
            }
        }
        
        object System.Collections.ICollection.SyncRoot
        {
            [HostMember("System.Collections.ICollection.SyncRoot", BindingFlags = (BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public))]
            get
            {
                throw new System.NotImplementedException();
            }
        }

        
        /// <summary>
        /// The typed Add takes a name and a Drawing and returns the new Layout, whereas IList.Add
        /// below takes an object and returns an int.
        /// </summary>
        [HostMember("Add", BindingFlags = (BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public))]
        public virtual Layout Add(string name, Drawing drawing)
        {
            throw new System.NotImplementedException();
        }

        [HostMember("System.Collections.IList.Add", BindingFlags = (BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public))]
        int System.Collections.IList.Add(object value)
        {
            throw new System.NotImplementedException();
        }

        [HostMember("System.Collections.IList.Clear", BindingFlags = (BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public))]
        void System.Collections.IList.Clear()
        {
            throw new System.NotImplementedException();
        }

        [HostMember("System.Collections.IList.Contains", BindingFlags = (BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public))]
        bool System.Collections.IList.Contains(object value)
        {
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// Three lookups return an int position: by name, by ID, and by Layout instance. What they
        /// return when no match is found is left to the override.
        /// </summary>
        [HostMember("IndexOfName", BindingFlags = (BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public))]
        public virtual int IndexOfName(string name)
        {
            throw new System.NotImplementedException();
        }

        [HostMember("IndexOfID", BindingFlags = (BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public))]
        public virtual int IndexOfID(int id)
        {
            throw new System.NotImplementedException();
        }

        [HostMember("IndexOf", BindingFlags = (BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public))]
        public virtual int IndexOf(Layout layout)
        {
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// IList.IndexOf takes an object, so a non-Layout argument type-checks here, unlike the
        /// typed IndexOf above.
        /// </summary>
        [HostMember("System.Collections.IList.IndexOf", BindingFlags = (BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public))]
        int System.Collections.IList.IndexOf(object value)
        {
            throw new System.NotImplementedException();
        }

        [HostMember("System.Collections.IList.Insert", BindingFlags = (BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public))]
        void System.Collections.IList.Insert(int index, object value)
        {
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// Remove(Layout) is a separate public member; IList.Remove(object) below only gets called
        /// through an interface reference.
        /// </summary>
        [HostMember("Remove", BindingFlags = (BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public))]
        public virtual void Remove(Layout layout)
        {
            throw new System.NotImplementedException();
        }

        [HostMember("System.Collections.IList.Remove", BindingFlags = (BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public))]
        void System.Collections.IList.Remove(object value)
        {
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// The public RemoveAt matches IList.RemoveAt(int) and so implements it implicitly; no
        /// explicit RemoveAt exists.
        /// </summary>
        [HostMember("RemoveAt", BindingFlags = (BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public))]
        public virtual void RemoveAt(int index)
        {
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// CopyTo is reachable only through ICollection. The target array and start index are not
        /// checked here.
        /// </summary>
        [HostMember("System.Collections.ICollection.CopyTo", BindingFlags = (BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public))]
        void System.Collections.ICollection.CopyTo(Array array, int index)
        {
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// With no public GetEnumerator, foreach over a LayoutCollection variable binds to this
        /// IEnumerable member. Each element comes back as object and is cast by the compiler, so a
        /// loop such as foreach (Layout l in layouts) throws InvalidCastException on any element
        /// that is not a Layout.
        /// </summary>
        [HostMember("System.Collections.IEnumerable.GetEnumerator", BindingFlags = (BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public))]
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// The protected constructor on this abstract class means only subclasses create
        /// collections; the body adds nothing to base construction.
        /// </summary>
        protected LayoutCollection()
        {
        }
    }
}
