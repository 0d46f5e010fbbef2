/*
 * Gives access to a document's layers by ID and caches one LayerItemClass per ID, so the same
 * layer always yields the same wrapper. ID -1 is exposed as RootLayer and ID 0 as EmptyLayer. The
 * current layer is read from and written to the native draw document, which must exist for any
 * lookup.
 */
using System;
using System.Collections.Generic;

namespace RcLibraryClass
{
    partial class LayerTableClass : ObleTia.WelnoRex.LayerTable
    {
        protected DocumentClass doc;

        protected Dictionary<int, ObleTia.WelnoRex.Layer> layerItemList;

        public LayerTableClass(DocumentClass doc)
        {
            this.doc = doc;
        }

        public override ObleTia.WelnoRex.Layer RootLayer
        {
            get
            {
                // Unlike CurrentLayer and EmptyLayer, this throws ObjectDisposedException through
                // GetLayerByID instead of returning null when the native document is gone, and it
                // needs layer -1 to exist in the native table.
                return this.GetLayerByID(-1);
            }
        }

        public override unsafe ObleTia.WelnoRex.Layer CurrentLayer
        {
            get
            {
                Draw2dDocument* draw2dDocument = this.GetNativeDrawDocument();
                if (draw2dDocument == null)
                {
                    return null;
                }
                return this.GetLayerByID(RcAPI.Method.GetCurrentLayerID(draw2dDocument));
            }
            set
            {
                EnsureObject();
                if (value == null)
                {
                    throw new ArgumentNullException();
                }
                if (doc != value.Document)
                {
                    throw new ArgumentException();
                }
                int layerID = value.ID;
                // The root (-1) and empty (0) layers can't be made current; a 0 result from the
                // native setter below becomes InvalidOperationException.
                if (layerID == -1 || layerID == 0)
                {
                    throw new ArgumentException();
                }
                if (RcAPI.Method.SetCurrentLayer(GetNativeDrawDocument(), layerID, 1) == 0)
                {
                    throw new InvalidOperationException();
                }
            }
        }

        public override unsafe ObleTia.WelnoRex.Layer EmptyLayer
        {
            get
            {
                if (this.GetNativeDrawDocument() == null)
                {
                    return null;
                }
                return this.GetLayerByID(0);
            }
        }

        public override unsafe ObleTia.WelnoRex.Layer GetLayerByID(int layerId)
        {
            EnsureObject();
            LayerFeatureTable* table = this.GetNativeLayerTable();
            // ID 0 skips the native existence check, so the empty layer is always available. For
            // example, GetLayerByID(0) creates LayerItemClass(doc, 0) even if the table has no
            // such entry, while GetLayerByID(5) throws when the table lacks layer 5.
            if (layerId != 0 && RcAPI.Method.GetNativeLayerFeature(table, layerId) == null)
            {
                throw new ArgumentException();
            }
            if (layerItemList == null)
            {
                layerItemList = new Dictionary<int, ObleTia.WelnoRex.Layer>();
            }
            if (layerItemList.ContainsKey(layerId))
            {
                return layerItemList[layerId];
            }
            ObleTia.WelnoRex.Layer layerItem = new LayerItemClass(doc, layerId);
            layerItemList.Add(layerId, layerItem);
            return layerItem;
        }

        public unsafe LayerFeatureTable* GetNativeLayerTable()
        {
            Draw2dDocument* doc = this.GetNativeDrawDocument();
            if (doc == null)
            {
                return null;
            }
            return RcAPI.Method.GetLayerTable(doc);
        }

        /// <summary>
        /// Checks the native document itself, not only the doc field as some other collections do.
        /// </summary>
        public unsafe void EnsureObject()
        {
            if (GetNativeDrawDocument() == null)
            {
                throw new ObjectDisposedException("");
            }
        }
    }
}
