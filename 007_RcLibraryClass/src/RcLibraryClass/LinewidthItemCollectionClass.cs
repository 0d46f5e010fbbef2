/*
 * Exposes a document's line widths through its native line-width table. It works like the
 * line-type collection but caches one LinewidthItemClass per position rather than per ID.
 * IndexOfLinewidthNumber maps line-width numbers one to one onto positions and checks them only
 * against the fixed range 0 to 15. Validation is handed to the document's EnsureObject.
 */
using System;
using System.Collections.Generic;

namespace RcLibraryClass
{
    partial class LinewidthItemCollectionClass : ObleTia.WelnoRex.LinewidthItemCollection
    {
        protected DocumentClass doc;

        protected Dictionary<int, ObleTia.WelnoRex.LinewidthItem> linewidthItemList;

        public LinewidthItemCollectionClass(DocumentClass doc)
        {
            this.doc = doc;
        }

        public override unsafe ObleTia.WelnoRex.LinewidthItem this[int index]
        {
            get
            {
                EnsureObject();
                LineWidthFeatureTable* table = GetNativeLinewidthTable();
                // The position is at once the range-checked index, the cache key and the value the
                // item wrapper is built with.
                if (index >= 0 && index < RcAPI.Method.GetLineWidthFeatureNumber(table))
                {
                    if (linewidthItemList == null)
                    {
                        linewidthItemList = new Dictionary<int, ObleTia.WelnoRex.LinewidthItem>();
                    }
                    if (linewidthItemList.ContainsKey(index))
                    {
                        return this.linewidthItemList[index];
                    }
                    ObleTia.WelnoRex.LinewidthItem lineWidthItem = new LinewidthItemClass(this, index);
                    linewidthItemList.Add(index, lineWidthItem);
                    return lineWidthItem;
                }
                throw new ArgumentOutOfRangeException();
            }
        }

        public override unsafe int Count
        {
            get
            {
                EnsureObject();
                return RcAPI.Method.GetLineWidthFeatureNumber(GetNativeLinewidthTable());
            }
        }

        public override ObleTia.WelnoRex.LinewidthItem LayerLinewidth
        {
            get
            {
                EnsureObject();
                return GetLinewidthByNumber(0);
            }
        }

        public override ObleTia.WelnoRex.Document Document
        {
            get
            {
                EnsureObject();
                return doc;
            }
        }

        public override unsafe int IndexOfLinewidthNumber(int linewidthNumber)
        {
            EnsureObject();
            GetNativeLinewidthTable();
            // Negative numbers become large unsigned values and fail, so only 0 to 15 are
            // accepted. The number is returned unchanged as the index (7 gives 7), without
            // checking the table's count.
            if ((uint)linewidthNumber <= 15u)
            {
                return linewidthNumber;
            }
            throw new ArgumentOutOfRangeException();
        }

        public unsafe LineWidthFeatureTable* GetNativeLinewidthTable()
        {
            // Returns null instead of throwing when there is no native document, as the other
            // table getters do.
            Draw2dDocument* doc = this.GetNativeDrawDocument();
            if (doc == null)
            {
                return null;
            }
            return RcAPI.Method.GetLineWidthFeatureTable(doc);
        }

        /// <summary>
        /// Same rule as the other document collections: an unset doc throws, and otherwise the
        /// document's check applies.
        /// </summary>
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
