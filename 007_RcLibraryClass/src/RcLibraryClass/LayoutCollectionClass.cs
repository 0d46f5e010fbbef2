/*
 * Lists the layouts of a single drawing, with counts and positions read from the drawing's native
 * feature on every call. FindLayoutByID turns a layout ID into a LayoutClass and caches it by ID,
 * and the indexer converts an index to an ID and goes through it. Every member validates through
 * the owning drawing's EnsureObject, so the collection fails as soon as its drawing is disposed or
 * changes type.
 */
using System;
using System.Collections.Generic;
using ObleTia.WelnoRex;
using DJ2Command;

namespace RcLibraryClass
{
    partial class LayoutCollectionClass : LayoutCollection
    {
        protected Drawing drawing;
        protected Dictionary<int, Layout> layoutList;

        public LayoutCollectionClass(Drawing drawing)
        {
            this.drawing = drawing;
        }

        public override unsafe int Count
        {
            get
            {
                EnsureObject();
                return RcAPI.Method.GetLayoutNumber(GetNativeDrawingFeature());
            }
        }

        public override unsafe Layout this[int index]
        {
            get
            {
                EnsureObject();
                DrawingFeatureBase* native = GetNativeDrawingFeature();
                // The bound comes straight from the native layout count of the same feature
                // pointer that is used for the lookup.
                if (index >= 0 && index < RcAPI.Method.GetLayoutNumber(native))
                {
                    int layout_id = RcAPI.Method.GetId(RcAPI.Method.GetNativeLayoutFeatureByDrawingIndex(native, index));
                    return FindLayoutByID(layout_id);
                }
                else { throw new ArgumentOutOfRangeException(); }
            }
        }

        public override Drawing Drawing
        {
            get 
            {
                EnsureObject();
                return drawing; 
            }
        }

        /// <summary>
        /// A layout that isn't in this drawing is silently ignored, while a null layout throws.
        /// </summary>
        public override void Remove(Layout layout)
        {
            EnsureObject();
            if (layout == null) { throw new ArgumentNullException(); }
            int index_to_remove = IndexOf(layout);
            if (index_to_remove >= 0)
            {
                RemoveAt(index_to_remove);
            }
        }
        
        public override unsafe void RemoveAt(int index)
        {
            EnsureObject();
            DrawingFeatureBase* native = GetNativeDrawingFeature();
            if (index >= 0 && index < RcAPI.Method.GetLayoutNumber(native))
            {
                int layout_id = RcAPI.Method.GetId(RcAPI.Method.GetNativeLayoutFeatureByDrawingIndex(native, index));
                // Removal goes through the native document by layout ID, and a 0 result means the
                // native removal failed.
                if (RcAPI.Method.RemoveLayout(GetNativeDrawDocument(), layout_id, 1) == 0)
                {
                    throw new InvalidOperationException();
                }
            }
            else { throw new ArgumentOutOfRangeException(); }
        }

        public override int IndexOf(Layout layout)
        {
            EnsureObject();
            if (layout == null) { throw new ArgumentNullException(); }
            // A layout of another drawing reports -1 without any native lookup.
            if (layout.ParentDrawing != this.Drawing)
            {
                return -1;
            }
            int layerID = IndexOfID(layout.ID);
            if (layerID == -1)
            {
                return -1;
            }
            return layerID;
        }

        public override unsafe int IndexOfID(int id)
        {
            EnsureObject();
            return RcAPI.Method.GetLayoutIndex(GetNativeDrawingFeature(), id);
        }

        public unsafe Layout FindLayoutByID(int id)
        {
            EnsureObject();
            // A missing native layout throws before the cache is checked, so a cached wrapper is
            // returned only while its layout still exists.
            LayoutFeature* temp = RcAPI.Method.GetNativeLayoutFeature(this.GetNativeDrawingFeature(), id);
            if (temp == null)
            {
                throw new ArgumentException();
            }
            if (layoutList == null)
            {
                layoutList = new Dictionary<int, Layout>();
            }
            if (layoutList.ContainsKey(id))
            {
                return layoutList[id];
            }
            Layout layoutItem = new LayoutClass(drawing, id);
            layoutList.Add(id, layoutItem);
            return layoutItem;
        }

        /// <summary>
        /// The drawing must implement IDrawingClassAdaptor or the cast throws InvalidCastException;
        /// its check also catches a missing or mistyped native feature.
        /// </summary>
        protected void EnsureObject()
        {
            Drawing drawingObject = this.drawing;
            if (drawingObject == null)
            {
                throw new ObjectDisposedException("");
            }
            ((IDrawingClassAdaptor)drawingObject).EnsureObject();
        }
    }
}
