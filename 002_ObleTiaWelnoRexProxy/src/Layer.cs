/*
 * Declares the script-side proxy for a drawing layer. It is an abstract MarshalByRefObject whose
 * HostType and HostMember attributes tell the Visual Studio Tools for Applications runtime which
 * host type and which host member each accessor maps to. Every accessor body here throws
 * NotImplementedException, so the class does nothing on its own, and working behaviour comes from
 * an override or from that host binding. A layer exposes its identity (ID, Name), its links in a
 * tree (ChildLayers, ParetLayer, Document) and its display settings, some writable and some
 * read-only. LayerTable hands out Layer objects as its root, current and empty layers and by
 * lookup with GetLayerByID.
 */
using System;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using ObleTia.WelnoRex.Proxy.Geometry;

namespace ObleTia.WelnoRex.Proxy
{
    /// <summary>
    /// Layer Class
    /// </summary>
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.Layer")]
    public abstract class Layer : MarshalByRefObject
    {
        #region Field
        /// <summary>
        /// This is a const, so its value 0 is compiled into every assembly that reads it; changing
        /// it takes effect only in callers that are rebuilt.
        /// </summary>
        public const int EmptyLayerID = 0;
        #endregion
    
        #region Property
        /// <summary>
        /// Identifier
        /// </summary>
        public virtual int ID
        {
            // GetProperty binds this attribute to the getter. The string "ID" is the host member
            // name, and that string, not the C# property name, names the member on the host side.
            [HostMember("ID", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Name
        /// </summary>
        public virtual string Name
        {
            // Name has both accessors, and each is bound on its own: GetProperty for the read here
            // and SetProperty for the write below.
            [HostMember("Name", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }

            // Assigning Name runs this setter, which throws NotImplementedException on this base
            // class like every other accessor here.
            [HostMember("Name", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetProperty)]
            set { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Whether the Layer is empty layer
        /// </summary>
        public virtual bool IsEmpty
        {
            // IsEmpty has no setter, so through this proxy it can only be read.
            [HostMember("IsEmpty", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Whether the Layer item represents a group of Layers
        /// </summary>
        public virtual bool IsGroup
        {
            [HostMember("IsGroup", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Whether current Layer
        /// </summary>
        public virtual bool IsCurrent
        {
            // IsCurrent is read-only here; the only writable current-layer member in these files
            // is LayerTable.CurrentLayer.
            [HostMember("IsCurrent", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Color
        /// </summary>
        public virtual ColorItem Color
        {
            // Color, Linetype and Linewidth each take an item object and have a getter and a
            // setter, each bound separately.
            [HostMember("Color", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }

            [HostMember("Color", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetProperty)]
            set { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Linetype
        /// </summary>
        public virtual LinetypeItem Linetype
        {
            [HostMember("Linetype", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }

            [HostMember("Linetype", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetProperty)]
            set { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Linewidth
        /// </summary>
        public virtual LinewidthItem Linewidth
        {
            [HostMember("Linewidth", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }

            [HostMember("Linewidth", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetProperty)]
            set { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Display order
        /// </summary>
        public virtual int DisplayOrder
        {
            // DisplayOrder can only be read; no member of this proxy changes it.
            [HostMember("DisplayOrder", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Whether editable
        /// </summary>
        public virtual bool Editable
        {
            // Editable and Visible have getters only, while Printable, Hide and State below can
            // also be set, so code that changes layer display through this proxy can write only
            // those three.
            [HostMember("Editable", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Whether visable
        /// </summary>
        public virtual bool Visible
        {
            [HostMember("Visible", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Whether printable
        /// </summary>
        public virtual bool Printable
        {
            [HostMember("Printable", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }

            [HostMember("Printable", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetProperty)]
            set { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Whether hide
        /// </summary>
        public virtual bool Hide
        {
            [HostMember("Hide", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }

            [HostMember("Hide", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetProperty)]
            set { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Lock state
        /// </summary>
        public virtual ShapeState State
        {
            // State is typed ShapeState and, like Printable and Hide, has its own bound setter.
            [HostMember("State", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }

            [HostMember("State", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetProperty)]
            set { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Child layers
        /// </summary>
        public virtual LayerCollection ChildLayers
        {
            // ChildLayers returns a LayerCollection and has no setter, so the child list cannot be
            // replaced by assignment.
            [HostMember("ChildLayers", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Parent layer
        /// </summary>
        public virtual Layer ParetLayer
        {
            // The property and its HostMember string are both spelled ParetLayer. Because the
            // string names the host member, renaming the C# property alone leaves the binding
            // string as it is.
            [HostMember("ParetLayer", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Document which the layer belongs
        /// </summary>
        public virtual Document Document
        {
            // Document, like ChildLayers and ParetLayer, is read-only, so a layer's owning
            // document cannot be reassigned through this property.
            [HostMember("Document", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }
        #endregion
    }
}
