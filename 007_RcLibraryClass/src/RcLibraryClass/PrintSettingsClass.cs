/*
 * Reads and writes a document's print options directly on the native print setting of its draw
 * document through Module1 calls. Every member first calls EnsureObject, which looks up that
 * native print setting from doc and throws ObjectDisposedException when it is null. The member
 * then looks it up a second time for the actual read or write, and nothing is cached between
 * calls. Booleans cross to native code as integers, and the printer device blocks cross as raw
 * pointers wrapped in IntPtr. Unlike the shape settings wrappers, the setters here write straight
 * to native code without going through SettingsClass.EditSetting.
 */
using System;
using ObleTia.WelnoRex;

namespace RcLibraryClass
{
    /// <summary>
    /// The document's print settings, read and changed in the native print setting the document
    /// holds.
    /// </summary>
    internal class PrintSettingsClass : PrintSettings
    {
        /// <summary>
        /// The owning document and the only stored state. Every native lookup starts here, so the
        /// wrapper always addresses whatever draw document doc holds at the moment of the call.
        /// </summary>
        protected DocumentClass doc;

        public PrintSettingsClass(DocumentClass doc)
        {
            this.doc = doc;
        }

        public override unsafe int PaperSizeKind
        {
            // The paper size kind is passed through as a plain int, with no range check on either
            // side.
            get { EnsureObject(); return Module1.GetPrintPaperSizeKind(GetNativePrintSetting()); }
            set { EnsureObject(); Module1.SetPrintPaperSizeKind(GetNativePrintSetting(), value); }
        }

        public override unsafe bool Landscape
        {
            // Any nonzero native value reads as true, so a stored 2 gives true. The setter only
            // ever writes 1 or 0.
            get { EnsureObject(); return Module1.GetPrintLandscape(GetNativePrintSetting()) != 0; }
            set { EnsureObject(); Module1.SetPrintLandscape(GetNativePrintSetting(), value ? 1 : 0); }
        }

        public override unsafe PrintScaleMode ScaleMode
        {
            get { EnsureObject(); return Module1.GetPrintScaleMode(GetNativePrintSetting()); }
            set { EnsureObject(); Module1.SetPrintScaleMode(GetNativePrintSetting(), value); }
        }

        public override unsafe double Scale
        {
            get { EnsureObject(); return Module1.GetPrintScale(GetNativePrintSetting()); }
            // The check runs before the native write, so if it throws, the stored scale is left
            // unchanged.
            set { EnsureObject(); ApiUtility.EnsureFiniteValue(value); Module1.SetPrintScale(GetNativePrintSetting(), value); }
        }

        public override unsafe double OffsetX
        {
            get { EnsureObject(); return Module1.GetPrintOffsetX(GetNativePrintSetting()); }
            // The offsets follow the same order as Scale: the liveness check, then the value
            // check, then the native write.
            set { EnsureObject(); ApiUtility.EnsureFiniteValue(value); Module1.SetPrintOffsetX(GetNativePrintSetting(), value); }
        }

        public override unsafe double OffsetY
        {
            get { EnsureObject(); return Module1.GetPrintOffsetY(GetNativePrintSetting()); }
            set { EnsureObject(); ApiUtility.EnsureFiniteValue(value); Module1.SetPrintOffsetY(GetNativePrintSetting(), value); }
        }

        public override unsafe PrintRange PrintRange
        {
            get { EnsureObject(); return Module1.GetPrintRange(GetNativePrintSetting()); }
            set { EnsureObject(); Module1.SetPrintRange(GetNativePrintSetting(), value); }
        }

        public override unsafe bool PrintBlackAndWhite
        {
            get { EnsureObject(); return Module1.GetPrintBlackAndWhite(GetNativePrintSetting()) != 0; }
            set { EnsureObject(); Module1.SetPrintBlackAndWhite(GetNativePrintSetting(), value ? 1 : 0); }
        }

        public override unsafe bool PrintLinewidth
        {
            get { EnsureObject(); return Module1.GetPrintLinewidth(GetNativePrintSetting()) != 0; }
            set { EnsureObject(); Module1.SetPrintLinewidth(GetNativePrintSetting(), value ? 1 : 0); }
        }

        public override unsafe bool PrintPointMarker
        {
            get { EnsureObject(); return Module1.GetPrintPointMarker(GetNativePrintSetting()) != 0; }
            set { EnsureObject(); Module1.SetPrintPointMarker(GetNativePrintSetting(), value ? 1 : 0); }
        }

        public override unsafe string PrinterName
        {
            // new string copies characters from the native buffer up to its terminating null
            // character, so later native changes do not alter a string already returned.
            get { EnsureObject(); return new string(Module1.GetPrinterName(GetNativePrintSetting())); }
            // Null is refused before anything is pinned. fixed keeps the string's characters in
            // place, and the pointer is valid only inside the fixed block, that is, for this
            // single native call.
            set { EnsureObject(); if (value == null) { throw new ArgumentNullException(); } fixed (char* text = value) { Module1.SetPrinterName(GetNativePrintSetting(), text); } }
        }

        /// <summary>
        /// The printer's DEVMODE and DEVNAMES blocks are handed over as global memory handles, as
        /// the print dialog uses them.
        /// </summary>
        public override unsafe IntPtr GetHdevmode()
        {
            EnsureObject();
            // The native pointer is wrapped unchanged. A null native result comes back as
            // IntPtr.Zero.
            return new IntPtr(Module1.GetPrintDevMode(GetNativePrintSetting()));
        }

        public override unsafe void SetHdevmode(IntPtr hdevmode)
        {
            EnsureObject();
            // IntPtr.Zero reaches native code as a null pointer, because no check is made on this
            // side.
            Module1.SetPrintDevMode(GetNativePrintSetting(), hdevmode.ToPointer());
        }

        public override unsafe IntPtr GetHdevnames()
        {
            EnsureObject();
            return new IntPtr(Module1.GetPrintDevNames(GetNativePrintSetting()));
        }

        public override unsafe void SetHdevnames(IntPtr hdevnames)
        {
            EnsureObject();
            Module1.SetPrintDevNames(GetNativePrintSetting(), hdevnames.ToPointer());
        }

        public unsafe PrintSetting* GetNativePrintSetting()
        {
            Draw2dDocument* drawDocument = doc.GetNativeDrawDocument();
            // Returns null instead of throwing when doc has no draw document. Raising the
            // exception is left to EnsureObject.
            return drawDocument == null ? null : Module1.GetPrintSetting(drawDocument);
        }

        public unsafe void EnsureObject()
        {
            // This is the guard at the top of every public member, so a document whose draw
            // document is gone fails here instead of handing a null pointer to Module1.
            if (GetNativePrintSetting() == null)
            {
                throw new ObjectDisposedException("");
            }
        }
    }
}
