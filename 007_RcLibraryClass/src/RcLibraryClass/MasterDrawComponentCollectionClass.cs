/*
 * Exposes a document's master draw components through the native DC2d definition table. Positions
 * map to component IDs through the table. GetMasterDrawComponentByID creates and caches one
 * MasterDrawComponentClass per ID, and EditingMasterDrawComponentClass also resolves its component
 * through it. Remove requires the component to be found in this document, while IndexOf just
 * reports -1 for a component of another document.
 */
using System;
using System.Collections.Generic;
using ObleTia.WelnoRex;

namespace RcLibraryClass
{
    partial class MasterDrawComponentCollectionClass : MasterDrawComponentCollection
    {
        protected DocumentClass doc;

        protected Dictionary<int, MasterDrawComponent> componentList;

        public MasterDrawComponentCollectionClass(DocumentClass doc)
        {
            this.doc = doc;
        }

        public override unsafe MasterDrawComponent this[int index]
        {
            get
            {
                EnsureObject();
                DrawComponent2dFeatureDefineTable* table = GetNativeDrawComponentTable();
                // The index is checked against the table's current count, and the ID at that
                // position is then resolved through the cache.
                if (index >= 0 && index < RcAPI.Method.GetDC2dNumber(table))
                {
                    int component_id = RcAPI.Method.GetDC2dId(table, index);
                    return GetMasterDrawComponentByID(component_id);
                }
                else { throw new ArgumentOutOfRangeException(); }
            }
        }

        public override unsafe int Count
        {
            get
            {
                EnsureObject();
                return RcAPI.Method.GetDC2dNumber(GetNativeDrawComponentTable());
            }
        }

        public override void Remove(MasterDrawComponent master)
        {
            EnsureObject();
            if (master == null) { throw new ArgumentNullException(); }
            int index_to_remove = IndexOf(master);
            // Unlike LayoutCollectionClass.Remove, a component that isn't found here throws
            // ArgumentException.
            if (index_to_remove < 0) { throw new ArgumentException(); }
            RemoveAt(index_to_remove);
        }

        public override unsafe void RemoveAt(int index)
        {
            EnsureObject();
            DrawComponent2dFeatureDefineTable* table = GetNativeDrawComponentTable();
            if (index >= 0 && index < RcAPI.Method.GetDC2dNumber(table))
            {
                Draw2dDocument* doc = GetNativeDrawDocument();
                int component_id = RcAPI.Method.GetDC2dId(table, index);
                // Removal is by component ID through the native document, and a 0 result from
                // RemoveDC2d becomes InvalidOperationException.
                if (RcAPI.Method.RemoveDC2d(doc, component_id) == 0)
                {
                    throw new InvalidOperationException();
                }
            }
            else { throw new ArgumentOutOfRangeException(); }
        }

        public override unsafe int IndexOf(MasterDrawComponent master)
        {
            EnsureObject();
            if (master == null) { throw new ArgumentNullException(); }
            // Components of another document are never looked up in this table.
            if (master.Document != doc)
            {
                return -1;
            }
            else
            {
                GetNativeDrawComponentTable();
                return IndexOfID(master.ID);
            }
        }

        public override unsafe int IndexOfID(int id)
        {
            EnsureObject();
            return RcAPI.Method.GetDC2dIndex(GetNativeDrawComponentTable(), id);
        }

        public unsafe MasterDrawComponent GetMasterDrawComponentByID(int id)
        {
            EnsureObject();
            // Existence is checked in the native table before the cache, so a cached wrapper is
            // returned only while its ID is still present; a 0 result means there is no such
            // component.
            if (RcAPI.Method.HasDrawing(GetNativeDrawComponentTable(), id) == 0)
            {
                throw new ArgumentException();
            }
            if (componentList == null)
            {
                componentList = new Dictionary<int, MasterDrawComponent>();
            }
            if (componentList.ContainsKey(id))
            {
                return componentList[id];
            }
            MasterDrawComponentClass masterItem = new MasterDrawComponentClass(doc, id);
            componentList.Add(id, masterItem);
            return masterItem;
        }

        /// <summary>
        /// Returns null rather than throwing when there is no native draw document.
        /// </summary>
        protected unsafe DrawComponent2dFeatureDefineTable* GetNativeDrawComponentTable()
        {
            Draw2dDocument* doc = this.GetNativeDrawDocument();
            if (doc == null)
            {
                return null;
            }
            return RcAPI.Method.GetDC2dFeatureDefineTable(doc);
        }

        protected void EnsureObject()
        {
            DocumentClass doc = this.doc;
            if (doc != null)
            {
                doc.EnsureObject();
                return;
            }
            throw new ObjectDisposedException("");
        }
    }
}
