/*
 * Defines abstract proxy classes that add-in code uses in place of host library objects: a hatch
 * collection, event argument types for documents, layers, drawings, layouts, colors, linetypes,
 * linewidths, shape settings, master components, shapes and selection, and a shape attribute. Each
 * class has a HostType attribute naming the host type it maps to. Each accessor or method has a
 * HostMember attribute naming a host member and the reflection BindingFlags used to reach it.
 * Every body here throws NotImplementedException, so only members supplied by whatever builds
 * instances from these attributes do work. All classes derive from MarshalByRefObject, so
 * instances crossing an application domain boundary are passed by reference.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using System.AddIn.Pipeline;

namespace ObleTia.WelnoRex.Proxy
{
        /// <summary>
        /// Maps to the host type named in the attribute string. It implements the non-generic
        /// IList, ICollection and IEnumerable, so elements come back as object through those
        /// interfaces. The public indexers and IndexOf give CustomHatch-typed access instead. Most
        /// IList members are explicit implementations, which C# does not allow to be virtual, so
        /// derived classes cannot override them by name, and callers reach them only through an
        /// IList or ICollection reference.
        /// </summary>
        [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.CustomHatchCollection")]
    public abstract class CustomHatchCollection : MarshalByRefObject,
        IList, ICollection, IEnumerable
    {
        #region CustomHatchCollection Members

        /// <summary>
        /// Document that owns this collection; read-only, since only a getter is declared.
        /// </summary>
        public virtual Document Document
        {
            // Instance, Public and GetProperty together select a public instance property getter
            // named Document on the host type; the same flag set appears on every getter in this
            // file.
            [HostMember("Document", BindingFlags=System.Reflection.BindingFlags.Instance| System.Reflection.BindingFlags.Public| System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Finds a hatch's position from its name rather than from a reference. The signature only
        /// promises an int; the value returned for a name that is not present is decided by the
        /// mapped host member.
        /// </summary>
        [HostMember("IndexOfName", BindingFlags=System.Reflection.BindingFlags.Instance| System.Reflection.BindingFlags.Public| System.Reflection.BindingFlags.InvokeMethod)]
        public virtual int IndexOfName(string name)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Typed overload taking a CustomHatch, mapped to host member IndexOf. The object overload
        /// in the IList region maps to the separately named System.Collections.IList.IndexOf, so
        /// the two calls go to different host members.
        /// </summary>
        [HostMember("IndexOf", BindingFlags=System.Reflection.BindingFlags.Instance| System.Reflection.BindingFlags.Public| System.Reflection.BindingFlags.InvokeMethod)]
        public virtual int IndexOf(CustomHatch hatch)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Both public indexers are get-only and both map to host member Item. They differ only by
        /// parameter type, so coll[0] and coll["name"] reach different overloads of the same host
        /// name.
        /// </summary>
        public virtual CustomHatch this[int index]
        {
            [HostMember("Item", BindingFlags=System.Reflection.BindingFlags.Instance| System.Reflection.BindingFlags.Public| System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Returns the hatch itself by name, where IndexOfName returns its position.
        /// </summary>
        public virtual CustomHatch this[string name]
        {
            [HostMember("Item", BindingFlags=System.Reflection.BindingFlags.Instance| System.Reflection.BindingFlags.Public| System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }

        #endregion

        #region IList Members

        /// <summary>
        /// Explicit IList members use the interface-qualified name, such as
        /// System.Collections.IList.Add, as their HostMember name. This matches how C# names an
        /// explicit implementation, so the mapping looks for host members under those qualified
        /// names and not under plain Add or Remove.
        /// </summary>
        [HostMember("System.Collections.IList.Add", BindingFlags=System.Reflection.BindingFlags.Instance| System.Reflection.BindingFlags.Public| System.Reflection.BindingFlags.InvokeMethod)]
        int System.Collections.IList.Add(object value)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// IsFixedSize and IsReadOnly let an IList caller see, through the mapped host properties,
        /// whether Add, Insert, Remove and Clear are allowed before calling them.
        /// </summary>
        bool System.Collections.IList.IsFixedSize
        {
            [HostMember("System.Collections.IList.IsFixedSize", BindingFlags=System.Reflection.BindingFlags.Instance| System.Reflection.BindingFlags.Public| System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }

        bool System.Collections.IList.IsReadOnly
        {
            [HostMember("System.Collections.IList.IsReadOnly", BindingFlags=System.Reflection.BindingFlags.Instance| System.Reflection.BindingFlags.Public| System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Remove accepts any object, as do Contains and the object IndexOf. The typed IndexOf
        /// above rejects non-CustomHatch arguments at compile time.
        /// </summary>
        [HostMember("System.Collections.IList.Remove", BindingFlags=System.Reflection.BindingFlags.Instance| System.Reflection.BindingFlags.Public| System.Reflection.BindingFlags.InvokeMethod)]
        void System.Collections.IList.Remove(object value)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Count is public and virtual rather than explicit, so it also satisfies ICollection.Count
        /// implicitly. Under the IList contract a valid index for the indexers runs from 0 to Count
        /// minus one; for example, Count 4 allows 0 through 3.
        /// </summary>
        public virtual int Count
        {
            [HostMember("Count", BindingFlags=System.Reflection.BindingFlags.Instance| System.Reflection.BindingFlags.Public| System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Clear is reachable only through an IList reference, because it is an explicit
        /// implementation.
        /// </summary>
        [HostMember("System.Collections.IList.Clear", BindingFlags=System.Reflection.BindingFlags.Instance| System.Reflection.BindingFlags.Public| System.Reflection.BindingFlags.InvokeMethod)]
        void System.Collections.IList.Clear()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Contains takes object, so any value can be passed. How a value that is not a CustomHatch
        /// is handled is left to the host member.
        /// </summary>
        [HostMember("System.Collections.IList.Contains", BindingFlags=System.Reflection.BindingFlags.Instance| System.Reflection.BindingFlags.Public| System.Reflection.BindingFlags.InvokeMethod)]
        bool System.Collections.IList.Contains(object value)
        {
            throw new NotImplementedException();
        }

        [HostMember("System.Collections.IList.IndexOf", BindingFlags=System.Reflection.BindingFlags.Instance| System.Reflection.BindingFlags.Public| System.Reflection.BindingFlags.InvokeMethod)]
        int System.Collections.IList.IndexOf(object value)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Insert places a value at index. By the IList contract, index may equal Count to append
        /// at the end.
        /// </summary>
        [HostMember("System.Collections.IList.Insert", BindingFlags=System.Reflection.BindingFlags.Instance| System.Reflection.BindingFlags.Public| System.Reflection.BindingFlags.InvokeMethod)]
        void System.Collections.IList.Insert(int index, object value)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// RemoveAt removes by position, and the mapped host member is named with the interface
        /// prefix like the other explicit members.
        /// </summary>
        [HostMember("System.Collections.IList.RemoveAt", BindingFlags=System.Reflection.BindingFlags.Instance| System.Reflection.BindingFlags.Public| System.Reflection.BindingFlags.InvokeMethod)]
        void System.Collections.IList.RemoveAt(int index)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// This explicit object indexer is the only indexer in the class with a setter, so
        /// assigning by position works only through an IList reference. The public CustomHatch
        /// indexers above are get-only.
        /// </summary>
        object System.Collections.IList.this[int index]
        {
            [HostMember("System.Collections.IList.Item", BindingFlags=System.Reflection.BindingFlags.Instance| System.Reflection.BindingFlags.Public| System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw new NotImplementedException();
            }
            // SetProperty selects the host property setter for the same Item name that the getter
            // maps with GetProperty.
            [HostMember("System.Collections.IList.Item", BindingFlags=System.Reflection.BindingFlags.Instance| System.Reflection.BindingFlags.Public| System.Reflection.BindingFlags.SetProperty)]
            set
            {
                throw new NotImplementedException();
            }
        }
        #endregion

        #region ICollection Members

        /// <summary>
        /// IsSynchronized and SyncRoot follow the ICollection pattern. Code that shares the
        /// collection across threads can lock on SyncRoot when IsSynchronized reports false.
        /// </summary>
        bool System.Collections.ICollection.IsSynchronized
        {
            [HostMember("System.Collections.ICollection.IsSynchronized", BindingFlags=System.Reflection.BindingFlags.Instance| System.Reflection.BindingFlags.Public| System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// CopyTo writes the elements into array starting at index. Under the ICollection contract
        /// the array needs room for Count elements from that position; for example, Count 3 with
        /// index 2 needs a length of at least 5.
        /// </summary>
        [HostMember("System.Collections.ICollection.CopyTo", BindingFlags=System.Reflection.BindingFlags.Instance| System.Reflection.BindingFlags.Public| System.Reflection.BindingFlags.InvokeMethod)]
        void System.Collections.ICollection.CopyTo(Array array, int index)
        {
            throw new NotImplementedException();
        }

        object System.Collections.ICollection.SyncRoot
        {
            [HostMember("System.Collections.ICollection.SyncRoot", BindingFlags=System.Reflection.BindingFlags.Instance| System.Reflection.BindingFlags.Public| System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }

        #endregion

        #region IEnumerable Members

        /// <summary>
        /// Because the class has no public GetEnumerator, foreach over a CustomHatchCollection uses
        /// this explicit method. Each element arrives as object and is cast to the loop variable's
        /// type, such as CustomHatch.
        /// </summary>
        [HostMember("System.Collections.IEnumerable.GetEnumerator", BindingFlags=System.Reflection.BindingFlags.Instance| System.Reflection.BindingFlags.Public| System.Reflection.BindingFlags.InvokeMethod)]
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            throw new NotImplementedException();
        }

        #endregion
    }

    /// <summary>
    /// Event data carrying one Document. Like every event argument class here, it derives from
    /// MarshalByRefObject rather than System.EventArgs and shares no base class with the others, so
    /// handlers must take the exact type.
    /// </summary>
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.DocumentEventArgs")]
    public abstract class DocumentEventArgs : MarshalByRefObject
    {
        #region DocumentEventArgs Members

        public virtual Document Document
        {
            [HostMember("Document", BindingFlags=System.Reflection.BindingFlags.Instance| System.Reflection.BindingFlags.Public| System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }

        #endregion
    }

    /// <summary>
    /// Before-save event data; apart from ShapeAttribute, this is the only class in the file with a
    /// writable public property.
    /// </summary>
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.DocumentBeforeSaveEventArgs")]
    public abstract class DocumentBeforeSaveEventArgs : MarshalByRefObject
    {
        #region DocumentBeforeSaveEventArgs Members

        public virtual Document Document
        {
            [HostMember("Document", BindingFlags=System.Reflection.BindingFlags.Instance| System.Reflection.BindingFlags.Public| System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Cancel has both a GetProperty and a SetProperty mapping, so a handler that sets it
        /// writes through to the host object. What the host does with the flag is decided on the
        /// host side.
        /// </summary>
        public virtual bool Cancel
        {
            [HostMember("Cancel", BindingFlags=System.Reflection.BindingFlags.Instance| System.Reflection.BindingFlags.Public| System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
            [HostMember("Cancel", BindingFlags=System.Reflection.BindingFlags.Instance| System.Reflection.BindingFlags.Public| System.Reflection.BindingFlags.SetProperty)]
            set { throw new NotImplementedException(); }
        }

        #endregion
    }

    /// <summary>
    /// LayerEventArgs, LayerChangedEventArgs and LayerDeletingEventArgs each expose one read-only
    /// Layer. They map to three distinct host types and are unrelated by inheritance, so one cannot
    /// be passed where another is expected.
    /// </summary>
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.LayerEventArgs")]
    public abstract class LayerEventArgs : MarshalByRefObject
    {
        #region LayerEventArgs Members

        public virtual Layer Layer
        {
            [HostMember("Layer", BindingFlags=System.Reflection.BindingFlags.Instance| System.Reflection.BindingFlags.Public| System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }

        #endregion
    }

    /// <summary>
    /// Exposes only the layer that became current, through a property and host member both named
    /// NewCurrentLayer; the previous layer is not a member.
    /// </summary>
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.CurrentLayerChangedEventArgs")]
    public abstract class CurrentLayerChangedEventArgs : MarshalByRefObject
    {
        #region CurrentLayerChangedEventArgs Members

        public virtual Layer NewCurrentLayer
        {
            [HostMember("NewCurrentLayer", BindingFlags=System.Reflection.BindingFlags.Instance| System.Reflection.BindingFlags.Public| System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }

        #endregion
    }

    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.LayerChangedEventArgs")]
    public abstract class LayerChangedEventArgs : MarshalByRefObject
    {
        #region LayerChangedEventArgs Members

        public virtual Layer Layer
        {
            [HostMember("Layer", BindingFlags=System.Reflection.BindingFlags.Instance| System.Reflection.BindingFlags.Public| System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }

        #endregion
    }

    /// <summary>
    /// Deleting variant of the layer arguments; it has no Cancel member, unlike the before-save
    /// arguments.
    /// </summary>
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.LayerDeletingEventArgs")]
    public abstract class LayerDeletingEventArgs : MarshalByRefObject
    {
        #region LayerDeletingEventArgs Members

        public virtual Layer Layer
        {
            [HostMember("Layer", BindingFlags=System.Reflection.BindingFlags.Instance| System.Reflection.BindingFlags.Public| System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }

        #endregion
    }

    /// <summary>
    /// Drawing event data repeats the layer pattern across DrawingEventArgs,
    /// CurrentDrawingChangedEventArgs, DrawingChangedEventArgs and DrawingDeletingEventArgs, each
    /// mapped to its own host type.
    /// </summary>
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.DrawingEventArgs")]
    public abstract class DrawingEventArgs : MarshalByRefObject
    {
        #region DrawingEventArgs Members

        public virtual Drawing Drawing
        {
            [HostMember("Drawing", BindingFlags=System.Reflection.BindingFlags.Instance| System.Reflection.BindingFlags.Public| System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }

        #endregion
    }

    /// <summary>
    /// Exposes only the drawing that became current, under NewCurrentDrawing.
    /// </summary>
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.CurrentDrawingChangedEventArgs")]
    public abstract class CurrentDrawingChangedEventArgs : MarshalByRefObject
    {
        #region CurrentDrawingChangedEventArgs Members

        public virtual Drawing NewCurrentDrawing
        {
            [HostMember("NewCurrentDrawing", BindingFlags=System.Reflection.BindingFlags.Instance| System.Reflection.BindingFlags.Public| System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }

        #endregion
    }

    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.DrawingChangedEventArgs")]
    public abstract class DrawingChangedEventArgs : MarshalByRefObject
    {
        #region DrawingChangedEventArgs Members

        public virtual Drawing Drawing
        {
            [HostMember("Drawing", BindingFlags=System.Reflection.BindingFlags.Instance| System.Reflection.BindingFlags.Public| System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }

        #endregion
    }

    /// <summary>
    /// Like the layer deleting arguments, this offers no way to cancel the deletion.
    /// </summary>
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.DrawingDeletingEventArgs")]
    public abstract class DrawingDeletingEventArgs : MarshalByRefObject
    {
        #region DrawingDeletingEventArgs Members

        public virtual Drawing Drawing
        {
            [HostMember("Drawing", BindingFlags=System.Reflection.BindingFlags.Instance| System.Reflection.BindingFlags.Public| System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }

        #endregion
    }

    /// <summary>
    /// The layout group has three classes of identical shape, each with a read-only Layout mapped
    /// to host member Layout.
    /// </summary>
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.LayoutEventArgs")]
    public abstract class LayoutEventArgs : MarshalByRefObject
    {
        #region LayoutEventArgs Members

        public virtual Layout Layout
        {
            [HostMember("Layout", BindingFlags=System.Reflection.BindingFlags.Instance| System.Reflection.BindingFlags.Public| System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }

        #endregion
    }

    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.LayoutChangedEventArgs")]
    public abstract class LayoutChangedEventArgs : MarshalByRefObject
    {
        #region LayoutChangedEventArgs Members

        public virtual Layout Layout
        {
            [HostMember("Layout", BindingFlags=System.Reflection.BindingFlags.Instance| System.Reflection.BindingFlags.Public| System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }

        #endregion
    }

    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.LayoutDeletingEventArgs")]
    public abstract class LayoutDeletingEventArgs : MarshalByRefObject
    {
        #region LayoutDeletingEventArgs Members

        public virtual Layout Layout
        {
            [HostMember("Layout", BindingFlags=System.Reflection.BindingFlags.Instance| System.Reflection.BindingFlags.Public| System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }

        #endregion
    }

    /// <summary>
    /// Carries the whole ColorItemCollection rather than the single item that changed.
    /// ColorItemEventArgs below carries one ColorItem, under the property name Color.
    /// </summary>
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.ColorsChangedEventArgs")]
    public abstract class ColorsChangedEventArgs : MarshalByRefObject
    {
        #region ColorsChangedEventArgs Members

        public virtual ColorItemCollection Colors
        {
            [HostMember("Colors", BindingFlags=System.Reflection.BindingFlags.Instance| System.Reflection.BindingFlags.Public| System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }

        #endregion
    }

    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.ColorItemEventArgs")]
    public abstract class ColorItemEventArgs : MarshalByRefObject
    {
        #region ColorItemEventArgs Members

        public virtual ColorItem Color
        {
            [HostMember("Color", BindingFlags=System.Reflection.BindingFlags.Instance| System.Reflection.BindingFlags.Public| System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }

        #endregion
    }

    /// <summary>
    /// In the linetype group, LinetypesChangedEventArgs passes the collection, while
    /// LinetypeItemEventArgs and LinetypeItemDeletingEventArgs each pass a single LinetypeItem.
    /// </summary>
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.LinetypesChangedEventArgs")]
    public abstract class LinetypesChangedEventArgs : MarshalByRefObject
    {
        #region LinetypesChangedEventArgs Members

        public virtual LinetypeItemCollection Linetypes
        {
            [HostMember("Linetypes", BindingFlags=System.Reflection.BindingFlags.Instance| System.Reflection.BindingFlags.Public| System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }

        #endregion
    }

    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.LinetypeItemEventArgs")]
    public abstract class LinetypeItemEventArgs : MarshalByRefObject
    {
        #region LinetypeItemEventArgs Members

        public virtual LinetypeItem Linetype
        {
            [HostMember("Linetype", BindingFlags=System.Reflection.BindingFlags.Instance| System.Reflection.BindingFlags.Public| System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }

        #endregion
    }

    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.LinetypeItemDeletingEventArgs")]
    public abstract class LinetypeItemDeletingEventArgs : MarshalByRefObject
    {
        #region LinetypeItemDeletingEventArgs Members

        public virtual LinetypeItem Linetype
        {
            [HostMember("Linetype", BindingFlags=System.Reflection.BindingFlags.Instance| System.Reflection.BindingFlags.Public| System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }

        #endregion
    }

    /// <summary>
    /// The linewidth group has a collection class and an item class but, unlike linetypes, no
    /// deleting variant.
    /// </summary>
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.LinewidthsChangedEventArgs")]
    public abstract class LinewidthsChangedEventArgs : MarshalByRefObject
    {
        #region LinewidthsChangedEventArgs Members

        public virtual LinewidthItemCollection Linewidths
        {
            [HostMember("Linewidths", BindingFlags=System.Reflection.BindingFlags.Instance| System.Reflection.BindingFlags.Public| System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }

        #endregion
    }

    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.LinewidthItemEventArgs")]
    public abstract class LinewidthItemEventArgs : MarshalByRefObject
    {
        #region LinewidthItemEventArgs Members

        public virtual LinewidthItem Linewidth
        {
            [HostMember("Linewidth", BindingFlags=System.Reflection.BindingFlags.Instance| System.Reflection.BindingFlags.Public| System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }

        #endregion
    }

    /// <summary>
    /// Exposes ShapeSettings under the property name Settings, which is also the host member name
    /// in the attribute.
    /// </summary>
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.ShapeSettingsEventArgs")]
    public abstract class ShapeSettingsEventArgs : MarshalByRefObject
    {
        #region ShapeSettingsEventArgs Members

        public virtual ShapeSettings Settings
        {
            [HostMember("Settings", BindingFlags=System.Reflection.BindingFlags.Instance| System.Reflection.BindingFlags.Public| System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }

        #endregion
    }

    /// <summary>
    /// The style and style-deleting arguments both expose a ShapeSettingsStyle as Style but map to
    /// separate host types.
    /// </summary>
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.ShapeSettingsStyleEventArgs")]
    public abstract class ShapeSettingsStyleEventArgs : MarshalByRefObject
    {
        #region ShapeSettingsStyleEventArgs Members

        public virtual ShapeSettingsStyle Style
        {
            [HostMember("Style", BindingFlags=System.Reflection.BindingFlags.Instance| System.Reflection.BindingFlags.Public| System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }

        #endregion
    }

    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.ShapeSettingsStyleDeletingEventArgs")]
    public abstract class ShapeSettingsStyleDeletingEventArgs : MarshalByRefObject
    {
        #region ShapeSettingsStyleDeletingEventArgs Members

        public virtual ShapeSettingsStyle Style
        {
            [HostMember("Style", BindingFlags=System.Reflection.BindingFlags.Instance| System.Reflection.BindingFlags.Public| System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }

        #endregion
    }

    /// <summary>
    /// The master component arguments expose the component through a property named Master, which
    /// is also the host member name; the deleting variant below has the same shape.
    /// </summary>
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.MasterDrawComponentEventArgs")]
    public abstract class MasterDrawComponentEventArgs : MarshalByRefObject
    {
        #region MasterDrawComponentEventArgs Members

        public virtual MasterDrawComponent Master
        {
            [HostMember("Master", BindingFlags=System.Reflection.BindingFlags.Instance| System.Reflection.BindingFlags.Public| System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }

        #endregion
    }

    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.MasterDrawComponentDeletingEventArgs")]
    public abstract class MasterDrawComponentDeletingEventArgs : MarshalByRefObject
    {
        #region MasterDrawComponentDeletingEventArgs Members

        public virtual MasterDrawComponent Master
        {
            [HostMember("Master", BindingFlags=System.Reflection.BindingFlags.Instance| System.Reflection.BindingFlags.Public| System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }

        #endregion
    }

    /// <summary>
    /// Carries a single Shape, read-only, mapped to host member Shape.
    /// </summary>
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.ShapeEventArgs")]
    public abstract class ShapeEventArgs : MarshalByRefObject
    {
        #region ShapeEventArgs Members

        public virtual Shape Shape
        {
            [HostMember("Shape", BindingFlags=System.Reflection.BindingFlags.Instance| System.Reflection.BindingFlags.Public| System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }

        #endregion
    }

    /// <summary>
    /// Carries only the Document whose selection changed; the selected items are not a member of
    /// this class.
    /// </summary>
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.SelectionChangedEventArgs")]
    public abstract class SelectionChangedEventArgs : MarshalByRefObject
    {
        #region SelectionChangedEventArgs Members

        public virtual Document Document
        {
            [HostMember("Document", BindingFlags=System.Reflection.BindingFlags.Instance| System.Reflection.BindingFlags.Public| System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }
        #endregion
    }

    /// <summary>
    /// A name and value pair of strings attached to a shape. Both properties have getter and setter
    /// mappings, so assignments are forwarded to the host's Name and Value.
    /// </summary>
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.ShapeAttribute")]
    public abstract class ShapeAttribute : MarshalByRefObject
    {
        #region ShapeAttribute Members

        public virtual string Name
        {
            [HostMember("Name", BindingFlags=System.Reflection.BindingFlags.Instance| System.Reflection.BindingFlags.Public| System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw new NotImplementedException();
            }
            [HostMember("Name", BindingFlags=System.Reflection.BindingFlags.Instance| System.Reflection.BindingFlags.Public| System.Reflection.BindingFlags.SetProperty)]
            set
            {
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Value is typed as string, so any conversion to numbers or other types is left to the
        /// caller.
        /// </summary>
        public virtual string Value
        {
            [HostMember("Value", BindingFlags=System.Reflection.BindingFlags.Instance| System.Reflection.BindingFlags.Public| System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw new NotImplementedException();
            }
            [HostMember("Value", BindingFlags=System.Reflection.BindingFlags.Instance| System.Reflection.BindingFlags.Public| System.Reflection.BindingFlags.SetProperty)]
            set
            {
                throw new NotImplementedException();
            }
        }

        #endregion
    }
}
