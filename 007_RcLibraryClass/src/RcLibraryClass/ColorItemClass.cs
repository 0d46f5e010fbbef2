/*
 * Exposes one numbered entry of a document's native color table as a ColorItem. Every property
 * except IsLayerColor first calls EnsureObject, which throws ObjectDisposedException once the
 * native drawing document is gone. RGB is then read from or written to the native table, and R, G
 * and B cut single bytes out of that packed value.
 */
namespace RcLibraryClass
{
    using ObleTia.WelnoRex;
    using System;

    internal partial class ColorItemClass : ColorItem
    {
        /// <summary>
        /// Owning collection; Document is answered through it.
        /// </summary>
        protected ColorItemCollectionClass colors;
        /// <summary>
        /// The color number doubles as the table index: 0 is reported as the layer color and 1 to
        /// 16 as system colors.
        /// </summary>
        protected int colorNumber;

        public ColorItemClass(ColorItemCollectionClass colors, int colorNumber)
        {
            this.colors = colors;
            this.colorNumber = colorNumber;
        }

        public override int Number
        {
            get
            {
                this.EnsureObject();
                return this.colorNumber;
            }
        }

        public override Document Document
        {
            get
            {
                this.EnsureObject();
                return this.colors.Document;
            }
        }

        public override bool IsSystemColor
        {
            get
            {
                this.EnsureObject();
                int colorNumber = this.colorNumber;
                // 0x10 is 16, so numbers 1 through 16 count as system colors: 5 gives true, while
                // 0 and 17 give false.
                return ((colorNumber >= 1) && (colorNumber <= 0x10));
            }
        }

        public override bool IsLayerColor
        {
            get
            {
                // Skips EnsureObject, so this still answers after the document is gone.
                return (this.colorNumber == 0);
            }
        }

        public override unsafe int RGB
        {
            get
            {
                this.EnsureObject();
                return (int)Module1.ztc(Module1.zti(this.GetNativeColorTable(), (short)this.colorNumber));
            }
            set
            {
                this.EnsureObject();
                // System colors cannot be changed here; only other numbers reach SetColorRgb.
                if (this.IsSystemColor)
                {
                    throw new NotSupportedException();
                }
                // A zero result from the native setter is treated as failure.
                if (Module1.SetColorRgb(this.GetNativeDrawDocument(), (short)this.colorNumber, (uint)value, 1) == 0)
                {
                    throw new InvalidOperationException();
                }
            }
        }

        public override byte R
        {
            get
            {
                // Red is the low byte of RGB: for 0x336699, R is 0x99, G is 0x66 and B is 0x33.
                return (byte)this.RGB;
            }
        }

        public override byte G
        {
            get
            {
                return (byte)((ushort)this.RGB >> 8);
            }
        }

        public override byte B
        {
            get
            {
                return (byte)((int)(((uint)this.RGB) >> 0x10));
            }
        }

        /// <summary>
        /// Returns null instead of throwing when there is no native document.
        /// </summary>
        public unsafe ColorFeatureTable* GetNativeColorTable()
        {
            Draw2dDocument* document = this.GetNativeDrawDocument();
            if (document == null)
            {
                return null;
            }
            return Module1.GetColorTable(document);
        }

        protected unsafe void EnsureObject()
        {
            if (this.GetNativeDrawDocument() == null)
            {
                throw new ObjectDisposedException("");
            }
        }
    }
}
