/*
 * Exposes SXF save-conversion options as properties over a native setting structure from
 * GetNativeSXFSetting, with no managed state. Each accessor calls EnsureObject, which throws
 * ObjectDisposedException when that pointer is null, and then fetches the pointer again. Boolean
 * options read true for any nonzero value and are written as 1 or 0, and the file version enum
 * passes through unchanged.
 */
using System;
using ObleTia.WelnoRex;

namespace RcLibraryClass
{
	partial class SxfSaveConverterSettingsClass : SxfSaveConverterSettings
	{
		public SxfSaveConverterSettingsClass()
		{
		}

		public unsafe override SxfFileVersion SxfFileVersion
		{
			get
			{
				EnsureObject();
				return NativeRcLibraryAdaptor.get_SXFFileVersion(GetNativeSXFSetting());
			}
			set
			{
				EnsureObject();
				NativeRcLibraryAdaptor.set_SXFFileVersion(GetNativeSXFSetting(), value);
			}
		}

		public unsafe override bool ExplodeLead
		{
			get
			{
				EnsureObject();
                bool b = (NativeRcLibraryAdaptor.get_SXFExplodeLead(GetNativeSXFSetting()) != 0);
				return b;
			}
			set
			{
				EnsureObject();
				NativeRcLibraryAdaptor.set_SXFExplodeLead(GetNativeSXFSetting(), (value == true ? 1 : 0));
			}
		}
		
		public unsafe override bool ExplodeBalloon
		{
			get
			{
				EnsureObject();
                bool b = (NativeRcLibraryAdaptor.get_SXFExplodeBalloon(GetNativeSXFSetting()) != 0);
				return b;
			}
			set
			{
				EnsureObject();
				NativeRcLibraryAdaptor.set_SXFExplodeBalloon(GetNativeSXFSetting(), (value == true ? 1 : 0));
			}
		}
		
		public unsafe override bool ExplodeDimension
		{
			get
			{
				EnsureObject();
                bool b = (NativeRcLibraryAdaptor.get_SXFExplodeDimension(GetNativeSXFSetting()) != 0);
				return b;
			}
			set
			{
				EnsureObject();
				NativeRcLibraryAdaptor.set_SXFExplodeDimension(GetNativeSXFSetting(), (value == true ? 1 : 0));
			}
		}
		
		/// <summary>
		/// This guard is shared by all four properties; a null native pointer marks the settings as
		/// unusable.
		/// </summary>
		unsafe void EnsureObject()
		{
			if (GetNativeSXFSetting() == null)
				throw new ObjectDisposedException("");
		}
	}
}
