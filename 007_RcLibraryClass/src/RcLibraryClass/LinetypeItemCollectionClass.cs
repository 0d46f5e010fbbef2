/*
 * Exposes a document's line types through its native line-type table. The indexer turns a table
 * position into a line-type ID and caches one LinetypeItemClass per ID, so a line type gives the
 * same wrapper whatever position it is reached by. Validation is handed to the document's
 * EnsureObject, and RemoveAt deletes by ID through the native document.
 */
using System;
using System.Collections.Generic;

namespace RcLibraryClass
{
    partial class LinetypeItemCollectionClass : ObleTia.WelnoRex.LinetypeItemCollection
    {
        protected DocumentClass doc;

        protected Dictionary<int, ObleTia.WelnoRex.LinetypeItem> linetypeItemList;

        public LinetypeItemCollectionClass(DocumentClass doc)
        {
            this.doc = doc;
        }

        public override unsafe ObleTia.WelnoRex.LinetypeItem this[int index]
        {
            get
            {
                EnsureObject();
                LineTypeFeatureTable* table = GetNativeLinetypeTable();
                if (index >= 0 && index < RcAPI.Method.GetLineTypeFeatureNumber(table))
                {
                    int linetype_id = RcAPI.Method.GetId(RcAPI.Method.GetNativeLineTypeFeature(table, index));
                    if (linetypeItemList == null)
                    {
                        linetypeItemList = new Dictionary<int, ObleTia.WelnoRex.LinetypeItem>();
                    }
                    // Cached by ID, not by index, so if a line type moves to another position the
                    // index lookup still returns its existing wrapper.
                    if (linetypeItemList.ContainsKey(linetype_id))
                    {
                        return this.linetypeItemList[linetype_id];
                    }
                    ObleTia.WelnoRex.LinetypeItem linetypeItem = new LinetypeItemClass(this, linetype_id);
                    linetypeItemList.Add(linetype_id, linetypeItem);
                    return linetypeItem;
                }
                throw new ArgumentOutOfRangeException();
            }
        }

        public override unsafe int Count
        {
            get
            {
                EnsureObject();
                return RcAPI.Method.GetLineTypeFeatureNumber(GetNativeLinetypeTable());
            }
        }

        public override ObleTia.WelnoRex.LinetypeItem LayerLinetype
        {
            get
            {
                EnsureObject();
                return GetLinetypeByNumber(0);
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

        public override unsafe int IndexOfLinetypeNumber(int linetypeNumber)
        {
            EnsureObject();
            // The unsigned cast folds the negative check into one comparison. For example, -1
            // becomes 4294967295 and fails, so only 0 to 32765 pass, and those all fit the short
            // the native call takes.
            if ((uint)linetypeNumber <= 32765u)
            {
                return RcAPI.Method.GetLineTypeID(GetNativeLinetypeTable(), (short)linetypeNumber);
            }
            throw new ArgumentOutOfRangeException();
        }

        public override unsafe void RemoveAt(int index)
        {
            EnsureObject();
            Draw2dDocument* doc = GetNativeDrawDocument();
            // Reads the table from the native document directly, checks the index against that
            // table's count, then removes by the entry's ID; a 0 result from RemoveLinetype
            // becomes InvalidOperationException.
            LineTypeFeatureTable* table = RcAPI.Method.GetLineTypeFeatureTable(doc);
            if (index >= 0 && index < RcAPI.Method.GetLineTypeFeatureNumber(table))
            {
                LineTypeFeature* lineTypeFeature = RcAPI.Method.GetNativeLineTypeFeature(table, index);
                if (RcAPI.Method.RemoveLinetype(doc, RcAPI.Method.GetId(lineTypeFeature), 1) == 0)
                {
                    throw new InvalidOperationException();
                }
            }
            else { throw new ArgumentOutOfRangeException(); }
        }

        /// <summary>
        /// Returns null rather than throwing when the native document is gone, so members call
        /// EnsureObject before using it.
        /// </summary>
        public unsafe LineTypeFeatureTable* GetNativeLinetypeTable()
        {
            Draw2dDocument* doc = this.GetNativeDrawDocument();
            if (doc == null)
            {
                return null;
            }
            return RcAPI.Method.GetLineTypeFeatureTable(doc);
        }

        /// <summary>
        /// Throws only when the doc field is unset; otherwise the document's own EnsureObject
        /// decides.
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
