/*
 * Hands out ColorItemClass wrappers for a document's colors and caches them by number, so repeated
 * lookups of one number return the same object. Every public property and IndexOfColorNumber first
 * run EnsureObject. EnsureObject checks that an owning DocumentClass is set and then defers to
 * that document's own EnsureObject.
 */
namespace RcLibraryClass
{
    using ObleTia.WelnoRex;
    using System;
    using System.Collections.Generic;

    internal partial class ColorItemCollectionClass : ColorItemCollection
    {
        protected DocumentClass doc;
        /// <summary>
        /// Created on first use of the indexer and keyed by color number.
        /// </summary>
        protected Dictionary<int, ColorItem> colorItemList;

        public ColorItemCollectionClass(DocumentClass doc)
        {
            this.doc = doc;
        }

        public override ColorItem this[int index]
        {
            get
            {
                this.EnsureObject();
                // Accepts 0 to 256 inclusive (0x100 is 256). This is a fixed bound and does not
                // consult Count.
                if ((index < 0) || (index > 0x100))
                {
                    throw new ArgumentOutOfRangeException();
                }
                if (this.colorItemList == null)
                {
                    this.colorItemList = new Dictionary<int, ColorItem>();
                }
                if (this.colorItemList.ContainsKey(index))
                {
                    return this.colorItemList[index];
                }
                // On a cache miss a wrapper is built and stored, so later calls for this index get
                // the same instance.
                ColorItem item = new ColorItemClass(this, index);
                this.colorItemList.Add(index, item);
                return item;
            }
        }

        public override unsafe int Count
        {
            get
            {
                this.EnsureObject();
                return Module1.GetColorCount(this.GetNativeColorTable());
            }
        }

        public override ColorItem LayerColor
        {
            get
            {
                this.EnsureObject();
                // Color number 0 is the layer color, matching ColorItemClass.IsLayerColor.
                return this.GetColorByNumber(0);
            }
        }

        public override Document Document
        {
            get
            {
                this.EnsureObject();
                return this.doc;
            }
        }

        public override int IndexOfColorNumber(int colorNumber)
        {
            this.EnsureObject();
            if ((colorNumber < 0) || (colorNumber > 0x100))
            {
                throw new ArgumentOutOfRangeException();
            }
            // Index and color number are the same value, so this method only checks the range.
            return colorNumber;
        }

        public unsafe ColorFeatureTable* GetNativeColorTable()
        {
            Draw2dDocument* document = this.GetNativeDrawDocument();
            if (document == null)
            {
                return null;
            }
            return Module1.GetColorTable(document);
        }

        /// <summary>
        /// A null doc throws here; otherwise the document's own check decides.
        /// </summary>
        protected void EnsureObject()
        {
            DocumentClass doc = this.doc;
            if (doc == null)
            {
                throw new ObjectDisposedException("");
            }
            doc.EnsureObject();
        }
    }
}
