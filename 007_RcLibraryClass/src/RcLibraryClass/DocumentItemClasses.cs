/*
 * Wraps the document's layers, custom hatch patterns, summary information and undo history, and a
 * drawing's grid settings. Each wrapper keeps only its owning document or drawing and, where there
 * is one, an ID. Most members first call EnsureObject, which checks the document and, for layers
 * and hatches, that the ID still resolves to a native record; only then do they read or write
 * through Module1. Layer and hatch setters pass the ID, not a held pointer, and turn a zero native
 * result into InvalidOperationException. The hatch collection caches one wrapper per ID, so
 * repeated lookups return the same object.
 */
using System;
using System.Collections.Generic;
using ObleTia.WelnoRex;

namespace RcLibraryClass
{
    /// <summary>
    /// One layer of the document's layer table, found by ID on every access. ID 0 is the empty
    /// layer and -1 the root, which have no native record of their own to change.
    /// </summary>
    internal class LayerItemClass : Layer
    {
        /// <summary>
        /// Only the document and the ID are kept, and the native layer is found again on every
        /// access, so the wrapper never holds a pointer to the record.
        /// </summary>
        protected DocumentClass doc;

        protected int layerId;

        /// <summary>
        /// Created on first use by ChildLayers and then reused.
        /// </summary>
        protected LayerCollectionClass childLayers;

        public LayerItemClass(DocumentClass doc, int layerId)
        {
            this.doc = doc;
            this.layerId = layerId;
        }

        public override int ID
        {
            get
            {
                EnsureObject();
                return layerId;
            }
        }

        public override unsafe string Name
        {
            get
            {
                EnsureObject();
                // The empty layer has no native record, so its name is the empty string rather
                // than a native read.
                return IsEmpty ? "" : new string(Module1.GetLayerName(GetNativeLayer()));
            }
            set
            {
                // EnsureEditable runs before the null check, so assigning null on the empty or
                // root layer throws InvalidOperationException, not ArgumentNullException.
                EnsureEditable();
                if (value == null)
                {
                    throw new ArgumentNullException();
                }
                fixed (char* name = value)
                {
                    // A zero result from the native setter becomes InvalidOperationException
                    // through EnsureChanged; every layer setter below follows the same pattern.
                    EnsureChanged(Module1.SetLayerName(GetNativeDrawDocument(), layerId, name, 1));
                }
            }
        }

        public override bool IsEmpty
        {
            get
            {
                EnsureObject();
                return layerId == EmptyLayerID;
            }
        }

        public override unsafe bool IsGroup
        {
            get
            {
                EnsureObject();
                // The root (-1) counts as a group without a native read and the empty layer never
                // does; any other layer asks its native record.
                return layerId == -1 || (!IsEmpty && Module1.IsLayerGroup(GetNativeLayer()) != 0);
            }
        }

        public override unsafe bool IsCurrent
        {
            get
            {
                EnsureObject();
                // Compares the document's current layer ID with this one instead of reading the
                // layer record.
                return Module1.GetCurrentLayerId(GetNativeDrawDocument()) == layerId;
            }
        }

        public override unsafe ColorItem Color
        {
            get
            {
                EnsureObject();
                // The layer stores a colour number, which is mapped back to the document's
                // ColorItem; Linetype and Linewidth do the same with their own lists.
                return doc.Colors.GetColorByNumber(Module1.GetLayerColorNumber(GetNativeLayer()));
            }
            set
            {
                EnsureEditable();
                // The item must be non-null and belong to this document before value.Number is
                // read; a colour from another document throws ArgumentException.
                EnsureItem(value, value == null ? null : value.Document);
                EnsureChanged(Module1.SetLayerColorNumber(GetNativeDrawDocument(), layerId, value.Number, 1));
            }
        }

        public override unsafe LinetypeItem Linetype
        {
            get
            {
                EnsureObject();
                return doc.Linetypes.GetLinetypeByNumber(Module1.GetLayerLinetypeNumber(GetNativeLayer()));
            }
            set
            {
                EnsureEditable();
                EnsureItem(value, value == null ? null : value.Document);
                EnsureChanged(Module1.SetLayerLinetypeNumber(GetNativeDrawDocument(), layerId, value.Number, 1));
            }
        }

        public override unsafe LinewidthItem Linewidth
        {
            get
            {
                EnsureObject();
                return doc.Linewidths.GetLinewidthByNumber(Module1.GetLayerLinewidthNumber(GetNativeLayer()));
            }
            set
            {
                EnsureEditable();
                EnsureItem(value, value == null ? null : value.Document);
                EnsureChanged(Module1.SetLayerLinewidthNumber(GetNativeDrawDocument(), layerId, value.Number, 1));
            }
        }

        public override unsafe int DisplayOrder
        {
            get
            {
                EnsureObject();
                return Module1.GetLayerDisplayOrder(GetNativeLayer());
            }
        }

        public override unsafe bool Editable
        {
            get
            {
                EnsureObject();
                return Module1.IsLayerEditable(GetNativeLayer()) != 0;
            }
        }

        public override unsafe bool Visible
        {
            get
            {
                EnsureObject();
                return Module1.IsLayerVisible(GetNativeLayer()) != 0;
            }
        }

        public override unsafe bool Printable
        {
            get
            {
                EnsureObject();
                return Module1.IsLayerPrintable(GetNativeLayer()) != 0;
            }
            set
            {
                EnsureEditable();
                EnsureChanged(Module1.SetLayerPrintable(GetNativeDrawDocument(), layerId, value ? 1 : 0, 1));
            }
        }

        public override unsafe bool Hide
        {
            get
            {
                EnsureObject();
                return Module1.IsLayerHidden(GetNativeLayer()) != 0;
            }
            set
            {
                EnsureEditable();
                EnsureChanged(Module1.SetLayerHidden(GetNativeDrawDocument(), layerId, value ? 1 : 0, 1));
            }
        }

        public override unsafe ShapeState State
        {
            get
            {
                EnsureObject();
                return Module1.GetLayerShapeState(GetNativeLayer());
            }
            set
            {
                EnsureEditable();
                EnsureChanged(Module1.SetLayerShapeState(GetNativeDrawDocument(), layerId, value, 1));
            }
        }

        public override LayerCollection ChildLayers
        {
            get
            {
                EnsureObject();
                if (childLayers == null)
                {
                    // Built once per wrapper and cached; it keeps only the document and this
                    // layer's ID as its parent.
                    childLayers = new LayerCollectionClass(doc, layerId);
                }
                return childLayers;
            }
        }

        /// <summary>
        /// Null for the root and the empty layer.
        /// </summary>
        public override unsafe Layer ParetLayer
        {
            get
            {
                EnsureObject();
                if (layerId == -1 || IsEmpty)
                {
                    return null;
                }
                // The parent ID from the native record is resolved through the document's layer
                // table, so the result is whatever wrapper the table returns for that ID.
                return doc.LayerTable.GetLayerByID(Module1.GetParentLayerId(GetNativeLayer()));
            }
        }

        public override Document Document
        {
            get
            {
                EnsureObject();
                return doc;
            }
        }

        public unsafe LayerFeature* GetNativeLayer()
        {
            // Without a native document the layer resolves to null, which EnsureObject treats as a
            // layer no longer in the table.
            Draw2dDocument* drawDocument = GetNativeDrawDocument();
            if (drawDocument == null)
            {
                return null;
            }
            // EnsureObject relies on a null result here to detect a layer that is no longer in the
            // table.
            return Module1.FindLayer(Module1.GetLayerTable(drawDocument), layerId);
        }

        public unsafe Draw2dDocument* GetNativeDrawDocument()
        {
            return doc.GetNativeDrawDocument();
        }

        /// <summary>
        /// The empty layer has no record; every other layer must still be in the table.
        /// </summary>
        public unsafe void EnsureObject()
        {
            doc.EnsureObject();
            // For any ID but the empty one, a missing native record throws
            // ObjectDisposedException, so a wrapper kept after its layer is deleted fails on its
            // next use.
            if (layerId != EmptyLayerID && GetNativeLayer() == null)
            {
                throw new ObjectDisposedException("");
            }
        }

        protected void EnsureEditable()
        {
            EnsureObject();
            // The empty and root layers have no record of their own to change, so every setter
            // refuses them here.
            if (layerId == EmptyLayerID || layerId == -1)
            {
                throw new InvalidOperationException();
            }
        }

        protected void EnsureItem(object item, Document itemDocument)
        {
            if (item == null)
            {
                throw new ArgumentNullException();
            }
            // Compares document references, so an item from another document is refused even when
            // an item with the same number exists here.
            if (itemDocument != doc)
            {
                throw new ArgumentException();
            }
        }

        /// <summary>
        /// Native setters report success as nonzero.
        /// </summary>
        protected static void EnsureChanged(int result)
        {
            if (result == 0)
            {
                throw new InvalidOperationException();
            }
        }
    }

    /// <summary>
    /// The child layers of one layer.
    /// </summary>
    internal class LayerCollectionClass : LayerCollection
    {
        protected DocumentClass doc;

        /// <summary>
        /// Only the document and the parent's ID are kept. LayerItemClass.ChildLayers creates this
        /// collection on first use.
        /// </summary>
        protected int parentLayerId;

        public LayerCollectionClass(DocumentClass doc, int parentLayerId)
        {
            this.doc = doc;
            this.parentLayerId = parentLayerId;
        }

        public void EnsureObject()
        {
            doc.EnsureObject();
        }
    }

    /// <summary>
    /// The document's custom hatch patterns; wrappers are cached by ID like the other
    /// collections' items.
    /// </summary>
    internal class CustomHatchCollectionClass : CustomHatchCollection
    {
        protected DocumentClass doc;

        protected Dictionary<int, CustomHatch> hatchList;

        public CustomHatchCollectionClass(DocumentClass doc)
        {
            this.doc = doc;
        }

        public override Document Document
        {
            get
            {
                EnsureObject();
                return doc;
            }
        }

        public override unsafe int Count
        {
            get
            {
                EnsureObject();
                // Read from the native document on each call, so loops that use it see additions
                // and removals at once.
                return Module1.GetCustomHatchCount(doc.GetNativeDrawDocument());
            }
        }

        public override unsafe CustomHatch this[int index]
        {
            get
            {
                EnsureObject();
                // The index must be 0 to Count - 1; with 3 hatches, index 3 throws
                // ArgumentOutOfRangeException. The index is turned into an ID, so the wrapper
                // returned is the cached one for that ID.
                if (index < 0 || index >= Count)
                {
                    throw new ArgumentOutOfRangeException();
                }
                return GetCustomHatchByID(Module1.GetCustomHatchId(doc.GetNativeDrawDocument(), index));
            }
        }

        public override CustomHatch this[string name]
        {
            get
            {
                // A null name throws ArgumentNullException from IndexOfName; a name not found
                // throws ArgumentException here.
                int index = IndexOfName(name);
                if (index == -1)
                {
                    throw new ArgumentException();
                }
                return this[index];
            }
        }

        public override int IndexOfName(string name)
        {
            EnsureObject();
            if (name == null)
            {
                throw new ArgumentNullException();
            }
            // A linear search that re-reads Count and fetches a wrapper for each index. The first
            // match wins, so with duplicate names the lowest index is returned, and the string ==
            // comparison is case-sensitive.
            for (int i = 0; i < Count; i++)
            {
                if (this[i].Name == name)
                {
                    return i;
                }
            }
            return -1;
        }

        public override int IndexOf(CustomHatch hatch)
        {
            EnsureObject();
            if (hatch == null)
            {
                throw new ArgumentNullException();
            }
            // A hatch from another document is never found, even when its ID matches one here.
            if (hatch.Document != doc)
            {
                return -1;
            }
            for (int i = 0; i < Count; i++)
            {
                if (this[i].ID == hatch.ID)
                {
                    return i;
                }
            }
            return -1;
        }

        public unsafe CustomHatch GetCustomHatchByID(int id)
        {
            EnsureObject();
            // The ID is checked against the native list before any wrapper is made, so an unknown
            // ID throws ArgumentException and is never cached.
            if (Module1.GetCustomHatchIndex(doc.GetNativeDrawDocument(), id) == -1)
            {
                throw new ArgumentException();
            }
            if (hatchList == null)
            {
                hatchList = new Dictionary<int, CustomHatch>();
            }
            CustomHatch hatch;
            // Wrappers are reused by ID, so this[0] read twice returns the same object. Nothing
            // here removes an entry; the wrapper of a deleted hatch stays cached and throws
            // ObjectDisposedException from its own EnsureObject.
            if (!hatchList.TryGetValue(id, out hatch))
            {
                hatch = new CustomHatchClass(doc, id);
                hatchList.Add(id, hatch);
            }
            return hatch;
        }

        public void EnsureObject()
        {
            doc.EnsureObject();
        }
    }

    internal class CustomHatchClass : CustomHatch
    {
        protected DocumentClass doc;

        protected int hatchId;

        public CustomHatchClass(DocumentClass doc, int hatchId)
        {
            this.doc = doc;
            this.hatchId = hatchId;
        }

        public override int ID
        {
            get
            {
                EnsureObject();
                return hatchId;
            }
        }

        public override unsafe string Name
        {
            get
            {
                EnsureObject();
                return new string(Module1.GetCustomHatchName(doc.GetNativeDrawDocument(), hatchId));
            }
            set
            {
                // Unlike the layer setters there is no editability check. Only the hatch's
                // existence is verified, then null is refused, then the native rename runs.
                EnsureObject();
                if (value == null)
                {
                    throw new ArgumentNullException();
                }
                fixed (char* name = value)
                {
                    if (Module1.SetCustomHatchName(doc.GetNativeDrawDocument(), hatchId, name, 1) == 0)
                    {
                        throw new InvalidOperationException();
                    }
                }
            }
        }

        public override Document Document
        {
            get
            {
                EnsureObject();
                return doc;
            }
        }

        public override unsafe bool IsInUse
        {
            get
            {
                EnsureObject();
                return Module1.IsCustomHatchUsed(doc.GetNativeDrawDocument(), hatchId) != 0;
            }
        }

        public unsafe void EnsureObject()
        {
            doc.EnsureObject();
            // A native index of -1 means the ID is no longer in the list, which is reported as
            // ObjectDisposedException.
            if (Module1.GetCustomHatchIndex(doc.GetNativeDrawDocument(), hatchId) == -1)
            {
                throw new ObjectDisposedException("");
            }
        }
    }

    /// <summary>
    /// The document's summary information.
    /// </summary>
    internal class SummaryInfoClass : SummaryInfo
    {
        /// <summary>
        /// Only the document is kept, so EnsureObject checks just the document.
        /// </summary>
        protected DocumentClass doc;

        public SummaryInfoClass(DocumentClass doc)
        {
            this.doc = doc;
        }

        public void EnsureObject()
        {
            doc.EnsureObject();
        }
    }

    /// <summary>
    /// The document's undo history.
    /// </summary>
    internal class UndoManagerClass : UndoManager
    {
        protected DocumentClass doc;

        public UndoManagerClass(DocumentClass doc)
        {
            this.doc = doc;
        }

        public void EnsureObject()
        {
            doc.EnsureObject();
        }
    }

    /// <summary>
    /// The grid settings of one drawing.
    /// </summary>
    internal class GridSettingsClass : GridSettings
    {
        protected Drawing drawing;

        public GridSettingsClass(Drawing drawing)
        {
            this.drawing = drawing;
        }

        /// <summary>
        /// The drawing is stored as the public Drawing type and cast here, so a drawing that does
        /// not implement IDrawingClassAdaptor throws InvalidCastException on the first check.
        /// </summary>
        public void EnsureObject()
        {
            ((IDrawingClassAdaptor)drawing).EnsureObject();
        }
    }
}
