/*
 * Exposes PDF save-conversion options as typed properties over a native PDF setting structure
 * obtained through GetNativePdfSetting. Nothing is cached in managed fields. Every accessor calls
 * EnsureObject, which throws ObjectDisposedException when that pointer is null, and then fetches
 * the pointer again for the native get or set call. Boolean options are stored natively as ints:
 * they read as true for any nonzero value and are written as 1 or 0. DrawingConvertMode is passed
 * through as its enum value.
 */
using System;
using ObleTia.WelnoRex;

namespace RcLibraryClass
{
	partial class PdfSaveConverterSettingsClass : PdfSaveConverterSettings
	{
		public PdfSaveConverterSettingsClass()
		{
		}

		/// <summary>
		/// Every Boolean property below follows the same pattern: the guard, then either a native
		/// getter compared with 0 or a native setter given 1 or 0.
		/// </summary>
		public unsafe override bool BitmapPrint
		{
			get
			{
				EnsureObject();
                bool b = (NativeRcLibraryAdaptor.get_PDFBitmapPrint(GetNativePdfSetting()) != 0);
				return b;
			}
			set
			{
				EnsureObject();
				// Writing only 1 or 0 keeps the native field to those two values, although the
				// getter accepts any nonzero value as true.
				NativeRcLibraryAdaptor.set_PDFBitmapPrint(GetNativePdfSetting(), (value == true ? 1 : 0));
			}
		}
		
		public unsafe override bool PrintBlackAndWhite
		{
			get
			{
				EnsureObject();
                bool b = (NativeRcLibraryAdaptor.get_PDFPrintBlackAndWhite(GetNativePdfSetting()) != 0);
				return b;
			}

			set
			{
				EnsureObject();
				NativeRcLibraryAdaptor.set_PDFPrintBlackAndWhite(GetNativePdfSetting(), (value == true ? 1 : 0));
			}
		}
		
		public unsafe override bool PrintLinewidth
		{
			get
			{
				EnsureObject();
                bool b = (NativeRcLibraryAdaptor.get_PDFPrintLinewidth(GetNativePdfSetting()) != 0);
				return b;
			}
			set
			{
				EnsureObject();
				NativeRcLibraryAdaptor.set_PDFPrintLinewidth(GetNativePdfSetting(), (value == true ? 1 : 0));
			}
		}
		
		public unsafe override bool PrintPointMarker
		{
			get
			{
				EnsureObject();
                bool b = (NativeRcLibraryAdaptor.get_PDFPrintPointMarker(GetNativePdfSetting()) != 0);
				return b;
			}
			set
			{
				EnsureObject();
				NativeRcLibraryAdaptor.set_PDFPrintPointMarker(GetNativePdfSetting(), (value == true ? 1 : 0));
			}
		}
		
		/// <summary>
		/// The PdfDrawingConvertMode value crosses to native code unchanged, with no check that it
		/// is a defined member.
		/// </summary>
		public unsafe override PdfDrawingConvertMode DrawingConvertMode
		{
			get
			{
				EnsureObject();
				return NativeRcLibraryAdaptor.get_PDFDrawingConvertMode(GetNativePdfSetting());
			}
			set
			{
				EnsureObject();
				NativeRcLibraryAdaptor.set_PDFDrawingConvertMode(GetNativePdfSetting(), value);
			}
		}
		
		public unsafe override bool ConvertLayer
		{
			get
			{
				EnsureObject();
                bool b = (NativeRcLibraryAdaptor.get_PDFConvertLayer(GetNativePdfSetting()) != 0);
				return b;
			}
			set
			{
				EnsureObject();
				NativeRcLibraryAdaptor.set_PDFConvertLayer(GetNativePdfSetting(), (value == true ? 1 : 0));
			}
		}
		
		public unsafe override bool EmbeddedAllTrueTypeFont
		{
			get
			{
				EnsureObject();
                bool b = (NativeRcLibraryAdaptor.get_PDFEmbeddedAllTrueTypeFont(GetNativePdfSetting()) != 0);
				return b;
			}
			set
			{
				EnsureObject();
				NativeRcLibraryAdaptor.set_PDFEmbeddedAllTrueTypeFont(GetNativePdfSetting(), (value == true ? 1 : 0));
			}
		}
		
		public unsafe override bool EmbeddedWelnoRexDrawingFile
		{
			get
			{
				EnsureObject();
                bool b = (NativeRcLibraryAdaptor.get_PDFEmbeddedWelnoRexDrawingFile(GetNativePdfSetting()) != 0);
				return b;
			}
			set
			{
				EnsureObject();
				NativeRcLibraryAdaptor.set_PDFEmbeddedWelnoRexDrawingFile(GetNativePdfSetting(), (value == true ? 1 : 0));
			}
		}

		public unsafe override bool ConvertPrintRange
		{
			get
			{
				EnsureObject();
                bool b = (NativeRcLibraryAdaptor.get_PDFConvertPrintRange(GetNativePdfSetting()) != 0);
				return b;
			}
			set
			{
				EnsureObject();
				NativeRcLibraryAdaptor.set_PDFConvertPrintRange(GetNativePdfSetting(), (value == true ? 1 : 0));
			}
		}
		
		public unsafe override bool BasePointCenter
		{
			get
			{
				EnsureObject();
                bool b = (NativeRcLibraryAdaptor.get_PDFBasePointCenter(GetNativePdfSetting()) != 0);
				return b;
			}
			set
			{
				EnsureObject();
				NativeRcLibraryAdaptor.set_PDFBasePointCenter(GetNativePdfSetting(), (value == true ? 1 : 0));
			}
		}
		
		/// <summary>
		/// As with the other options, this setter only stores the flag in the native setting and
		/// performs no other action.
		/// </summary>
		public unsafe override bool ShowSecuritySettingDialogBox
		{
			get
			{
				EnsureObject();
                bool b = (NativeRcLibraryAdaptor.get_PDFShowSecuritySettingDialogBox(GetNativePdfSetting()) != 0);
				return b;
			}
			set
			{
				EnsureObject();
				NativeRcLibraryAdaptor.set_PDFShowSecuritySettingDialogBox(GetNativePdfSetting(), (value == true ? 1 : 0));
			}
		}
		
		/// <summary>
		/// A null pointer from GetNativePdfSetting is the only condition checked here, and it means
		/// the settings object can no longer be used.
		/// </summary>
		unsafe void EnsureObject()
		{
			if (GetNativePdfSetting() == null)
				throw new ObjectDisposedException("");
		}
	}
}
