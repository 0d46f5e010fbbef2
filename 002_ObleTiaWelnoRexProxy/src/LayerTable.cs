/*
 * Declares the proxy for the layer table. Like Layer, it is an abstract MarshalByRefObject bound
 * to a host type through HostType and HostMember, and every body throws NotImplementedException.
 * It reaches layers by place in the tree (RootLayer), by role (CurrentLayer, EmptyLayer) or by
 * number (GetLayerByID), and it declares four events for layer changes.
 */
using System;
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace ObleTia.WelnoRex.Proxy
{
    /// <summary>
    /// LayerTable Class
    /// </summary>
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.LayerTable")]
    public abstract class LayerTable : MarshalByRefObject
    {
        #region Property
        /// <summary>
        /// RootLayer
        /// </summary>
        public virtual Layer RootLayer
        {
            [HostMember("RootLayer", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Current layer
        /// </summary>
        public virtual Layer CurrentLayer
        {
            [HostMember("CurrentLayer", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }

            // CurrentLayer is the only property here with a setter; it is bound with SetProperty,
            // separately from the getter.
            [HostMember("CurrentLayer", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetProperty)]
            set { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Empty layer
        /// </summary>
        public virtual Layer EmptyLayer
        {
            [HostMember("EmptyLayer", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }
        #endregion

        #region Method
        /// <summary>
        /// Get the layer with the identifier specified
        /// </summary>
        /// <param name="id">Identifier</param>
        /// <returns>A Layer object</returns>
        [HostMember("GetLayerByID", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        public virtual Layer GetLayerByID(int id)
        {
            // Called on this base class, this throws NotImplementedException for any id, including
            // Layer.EmptyLayerID.
            throw new NotImplementedException();
        }
        #endregion

        #region Event
        /// <summary>
        /// CurrentLayerChanged event
        /// </summary>
        public virtual event CurrentLayerChangedEventHandler CurrentLayerChanged
        {
            // Unlike the properties and GetLayerByID, the events and their accessors carry no
            // HostMember attribute. The add accessor runs on +=, so subscribing on this base class
            // throws NotImplementedException.
            add
            {
                throw new NotImplementedException();
            }
            // remove runs on -= and throws the same way.
            remove
            {
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// A new Layer object is added
        /// </summary>
        public virtual event LayerEventHandler LayerAdded
        {
            // The same pattern applies here: += and -= both throw, and handlers are typed
            // LayerEventHandler.
            add
            {
                throw new NotImplementedException();
            }
            remove
            {
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Some attributes of Layer object were changed
        /// </summary>
        public virtual event LayerChangedEventHandler LayerChanged
        {
            // Same pattern, with handlers typed LayerChangedEventHandler.
            add
            {
                throw new NotImplementedException();
            }
            remove
            {
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// A layer is deleting
        /// </summary>
        public virtual event LayerDeletingEventHandler LayerDeleting
        {
            // Same pattern, with handlers typed LayerDeletingEventHandler.
            add
            {
                throw new NotImplementedException();
            }
            remove
            {
                throw new NotImplementedException();
            }
        }
        #endregion
    }
}
