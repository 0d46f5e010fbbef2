/*
 * Exposes DXF save-conversion options as typed properties by reading and writing fields of a
 * native conversion-setting structure through NativeRcLibraryAdaptor. No option value is held in
 * managed fields. Every getter and setter first calls EnsureObject, which throws
 * ObjectDisposedException once GetNativeACadConvSetting yields null, and then fetches that pointer
 * again for the native call. Booleans cross the boundary as ints: any nonzero value reads as true,
 * and writes send 1 or 0. Text-height adjustment is split across two native ints, and the image
 * format is translated between the managed ImageFileFormat and the native FileType.
 */
using System;
using ObleTia.WelnoRex;

namespace RcLibraryClass
{
	partial class DxfSaveConverterSettingsClass : DxfSaveConverterSettings
	{
		public DxfSaveConverterSettingsClass()
		{
		}

		/// <summary>
		/// The enum value is passed to and from the native side unchanged, with no check that it is
		/// a defined member.
		/// </summary>
		public unsafe override DrawingConvertMode DrawingConvertMode
		{
			get
			{
				EnsureObject();
				return NativeRcLibraryAdaptor.get_DrawingConvertMode(GetNativeACadConvSetting());
			}
			set
			{
				EnsureObject();
				NativeRcLibraryAdaptor.set_DrawingConvertMode(GetNativeACadConvSetting(), value);
			}
		}
		
		public unsafe override DxfFileVersion DxfFileVersion
		{
			get
			{
				EnsureObject();
				return NativeRcLibraryAdaptor.get_DxfFileVersion(GetNativeACadConvSetting());
			}
			set
			{
				EnsureObject();
				NativeRcLibraryAdaptor.set_DxfFileVersion(GetNativeACadConvSetting(), value);
			}
		}

		public unsafe override bool ConvertBlackToWhite
		{
			get
			{
				EnsureObject();
                // Any nonzero native value reads as true, not only 1.
                bool b = (NativeRcLibraryAdaptor.get_ConvertBlackToWhite(GetNativeACadConvSetting()) != 0);
                return b;
			}
			set
			{
				EnsureObject();
				NativeRcLibraryAdaptor.set_ConvertBlackToWhite(GetNativeACadConvSetting(), (value == true ? 1 : 0));
			}
		}
		
		public unsafe override bool ExplodeDimension
		{
			get
			{
				EnsureObject();
                bool b = (NativeRcLibraryAdaptor.get_ExplodeDimension(GetNativeACadConvSetting()) != 0);
				return b;
			}
			set
			{
				EnsureObject();
				NativeRcLibraryAdaptor.set_ExplodeDimension(GetNativeACadConvSetting(), (value == true ? 1 : 0));
			}
		}
		
		public unsafe override bool HorizontalTextToTrueTypeFont
		{
			get
			{
				EnsureObject();
                bool b = (NativeRcLibraryAdaptor.get_HorizontalTextToTrueTypeFont(GetNativeACadConvSetting()) != 0);
				return b;
			}
			set
			{
				EnsureObject();
				NativeRcLibraryAdaptor.set_HorizontalTextToTrueTypeFont(GetNativeACadConvSetting(), (value == true ? 1 : 0));
			}
		}

		/// <summary>
		/// Three modes are encoded in two native ints. Flag 0 means NoAdjust whatever mode holds;
		/// flag 1 with mode 0 is AutoFit, and flag 1 with any other mode is Adjust.
		/// </summary>
		public unsafe override TextHeightAdjustMode TextHeightAdjustMode
		{
			get
			{
				EnsureObject();
				ACadConvSetting* native = GetNativeACadConvSetting();
                int flag = NativeRcLibraryAdaptor.get_CharHeightConvert0x01(native);
                int mode = NativeRcLibraryAdaptor.get_CharHeightConvertMode0x02(native);
				if (flag != 0)
				{
                    // For example, flag 1 with mode 2 reads as Adjust, since only mode 0 selects
                    // AutoFit.
                    TextHeightAdjustMode adjustMode = (mode == 0 ? TextHeightAdjustMode.AutoFit : TextHeightAdjustMode.Adjust);
                    return adjustMode;
				}
				else
                    return TextHeightAdjustMode.NoAdjust;
			}
			set
			{
				EnsureObject();
                int flag, mode;
				ACadConvSetting* native = GetNativeACadConvSetting();
                // Starting both at 0 means a value matching none of the three branches below is
                // written as NoAdjust.
                flag = 0;
                mode = 0;
                if (value == TextHeightAdjustMode.Adjust)
				{
                    flag = 1;
                    mode = 1;
				}
                else if (value == TextHeightAdjustMode.AutoFit)
				{
                    flag = 1;
                    mode = 0;
				}
                else if (value == TextHeightAdjustMode.NoAdjust)
				{
					flag = 0;
					mode = 0;
				}
				// The two fields are written one after the other, and the getter interprets them
				// as a pair, so both are always written together.
				NativeRcLibraryAdaptor.set_CharHeightConvert0x01(native, flag);
				NativeRcLibraryAdaptor.set_CharHeightConvertMode0x02(native, mode);
			}
		}
		
		public unsafe override double TextHeightScale
		{
			get
			{
				EnsureObject();
				return NativeRcLibraryAdaptor.get_CharHeightScale02(GetNativeACadConvSetting());
			}
			set
			{
				EnsureObject();
				ApiUtility.EnsureFiniteValue(value);
				ACadConvSetting* native = GetNativeACadConvSetting();
                // Only 0.5 to 2.0 inclusive is stored. For example, 2.0 is written, while 2.01 or
                // 0.49 throws ArgumentException and leaves the native value unchanged.
                if (value >= 0.5 && value <= 2.0)
					NativeRcLibraryAdaptor.set_CharHeightScale02(native, value);
				else
					throw new ArgumentException();
			}
		}

		public unsafe override ImageFileFormat ImageFileFormat
		{
			get
			{
				EnsureObject();
				ImageFileFormat format;
                FileType type = NativeRcLibraryAdaptor.get_ImageFileFormat(GetNativeACadConvSetting());
                // Any native FileType other than the four listed reads back as
                // ImageFileFormat.Unknown.
                format = ImageFileFormat.Unknown;
                if (type == FileType.BMP)
                    format = ImageFileFormat.Bmp;
                else if (type == FileType.JPEG)
                    format = ImageFileFormat.Jpeg;
                else if (type == FileType.TIFF)
                    format = ImageFileFormat.Tiff;
                else if (type == FileType.PNG)
                    format = ImageFileFormat.Png;
				return format;
			}
			set
			{
				EnsureObject();
				ACadConvSetting* native = GetNativeACadConvSetting();
                // Defaulting to BMP means Unknown or any other unlisted value is written as BMP,
                // so setting Unknown and reading it back yields Bmp.
                FileType type = FileType.BMP;
                if (value == ImageFileFormat.Bmp)
                    type = FileType.BMP;
                else if (value == ImageFileFormat.Jpeg)
                    type = FileType.JPEG;
                else if (value == ImageFileFormat.Tiff)
                    type = FileType.TIFF;
                else if (value == ImageFileFormat.Png)
                    type = FileType.PNG;
                NativeRcLibraryAdaptor.set_ImageFileFormat(native, type);
			}
		}

		public unsafe override bool TextLocateAlignmentBaseline
		{
			get
			{
				EnsureObject();
                bool b = (NativeRcLibraryAdaptor.get_TextLocateAlignmentBaseline(GetNativeACadConvSetting()) != 0);
				return b;
			}
			set
			{
				EnsureObject();
				NativeRcLibraryAdaptor.set_TextLocateAlignmentBaseline(GetNativeACadConvSetting(), (value == true ? 1 : 0));
			}
		}
		
		/// <summary>
		/// This guard is used by every accessor above; a null native setting pointer is treated as
		/// a disposed object.
		/// </summary>
		unsafe void EnsureObject()
		{
			if (GetNativeACadConvSetting() == null)
				throw new ObjectDisposedException("");
		}
	}
}
