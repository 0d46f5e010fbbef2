/*
 * Presents the drawings of one document as an indexed collection backed by the native drawing
 * list. Counts and positions are read from the native document on every call. GetDrawingByID turns
 * a drawing ID into a PaperClass or PartClass wrapper and caches it by ID, so repeated lookups
 * return the same object. The indexer maps an index to an ID and then goes through GetDrawingByID,
 * and Remove and IndexOf map a wrapper back to its index through its ID.
 */
using System;
using System.Collections.Generic;
using ObleTia.WelnoRex;

namespace RcLibraryClass
{
    internal partial class DrawingCollectionClass : DrawingCollection
    {
        protected DocumentClass doc;

        /// <summary>
        /// Wrapper cache keyed by drawing ID, not by position, and created on the first lookup.
        /// </summary>
        protected Dictionary<int, Drawing> drawingList;

        public DrawingCollectionClass(DocumentClass doc)
        {
            this.doc = doc;
        }

        public override unsafe Drawing this[int index]
        {
            get
            {
                EnsureObject();
                // Count repeats the EnsureObject check and asks the native document for the total,
                // so valid indexes run from 0 to Count-1 at the moment of the call.
                if (index >= 0 && index < Count)
                {
                    DrawingFeatureBase* native = RcAPI.Method.GetNativeDrawingFeatureByDrawIndex(this.GetNativeDrawDocument(), index);
                    int drawingId = RcAPI.Method.GetDrawingId(native);
                    return GetDrawingByID(drawingId);
                }
                throw new ArgumentOutOfRangeException();
            }
        }

        public override unsafe int Count
        {
            get
            {
                EnsureObject();
                return RcAPI.Method.GetDrawingNumber(GetNativeDrawDocument());
            }
        }

        public override unsafe int PaperCount
        {
            get
            {
                EnsureObject();
                return RcAPI.Method.GetPaperDrawingNumber(GetNativeDrawDocument());
            }
        }

        public override unsafe int PartCount
        {
            get
            {
                EnsureObject();
                return RcAPI.Method.GetPartDrawingNumber(GetNativeDrawDocument());
            }
        }

        public override void Remove(ObleTia.WelnoRex.Drawing drawing)
        {
            EnsureObject();
            if (drawing == null) { throw new ArgumentNullException(); }
            int index = IndexOf(drawing);
            // A drawing that isn't found in this document is an error here, not a no-op as in
            // LayoutCollectionClass.Remove.
            if (index < 0) { throw new ArgumentException(); }
            RemoveAt(index);
        }

        public override int IndexOf(ObleTia.WelnoRex.Drawing layer)
        {
            EnsureObject();
            if (layer == null) { throw new ArgumentNullException(); }
            // A drawing from another document has no index here; it must be one of the drawing
            // wrappers (IDrawingClassAdaptor) or this cast throws.
            if (((Drawing)(IDrawingClassAdaptor)layer).Document != doc)
            {
                return -1;
            }
            int layerID = IndexOfID(((Drawing)layer).ID);
            if (layerID == -1)
            {
                return -1;
            }
            return layerID;
        }

        public override unsafe int IndexOfID(int id)
        {
            EnsureObject();
            // The native index lookup result is passed through unchanged.
            return RcAPI.Method.GetDrawingIndex(GetNativeDrawDocument(), id);
        }

        public override unsafe ObleTia.WelnoRex.Drawing GetDrawingByID(int id)
        {
            EnsureObject();
            DrawingFeatureBase* drawFeature = RcAPI.Method.GetNativeDrawingFeature(GetNativeDrawDocument(), id);
            // An ID with no native drawing is rejected before the cache is consulted, so a cached
            // wrapper is never returned for an ID that no longer exists.
            if (drawFeature == null)
            {
                throw new ArgumentException();
            }
            if (drawingList == null)
            {
                drawingList = new Dictionary<int, ObleTia.WelnoRex.Drawing>();
            }
            if (drawingList.ContainsKey(id))
            {
                return drawingList[id];
            }
            ObleTia.WelnoRex.Drawing drawing;
            DrawingType drawingType = RcAPI.Method.GetDrawingType(drawFeature);
            switch (drawingType)
            {
                case DrawingType.Paper:
                    {
                        drawing = new PaperClass(this.doc, id);
                        break;
                    }
                case DrawingType.Part:
                    {
                        drawing = new PartClass(doc, id);
                        break;
                    }
                // DC2d drawings get no wrapper here and are not cached, and callers receive null,
                // as they do for any unlisted type.
                case DrawingType.DC2d:
                    {
                        return null;
                    }
                default:
                    {
                        return null;
                    }
            }
            drawingList.Add(id, drawing);
            return drawing;
        }

        /// <summary>
        /// Checks only that doc was supplied and does not look at the native document.
        /// </summary>
        protected void EnsureObject()
        {
            if (doc == null)
            {
                throw new ObjectDisposedException("");
            }
        }

    }
}
