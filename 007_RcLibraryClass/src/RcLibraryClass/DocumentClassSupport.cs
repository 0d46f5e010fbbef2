using System;
using ObleTia.WelnoRex;

namespace RcLibraryClass
{
    internal partial class DocumentClass
    {
        /// <summary>
        /// The current style name of a setting kind; null when the kind has no current style.
        /// </summary>
        public unsafe string GetCurrentSettingsStyleName(FeatureSettingType settingType)
        {
            char* name = Module1.GetCurrentStyleName(GetNativeDrawDocument(), settingType);
            return name == null ? null : new string(name);
        }

        /// <summary>
        /// An unknown style name is refused by the engine and reported as ArgumentException.
        /// </summary>
        public unsafe void SetCurrentSettingsStyleName(FeatureSettingType settingType, string name)
        {
            if (name == null)
            {
                throw new ArgumentNullException();
            }
            fixed (char* styleName = name)
            {
                if (Module1.SetCurrentStyleName(GetNativeDrawDocument(), settingType, styleName, 1) == 0)
                {
                    throw new ArgumentException();
                }
            }
        }

        // Native notifications routed by OnNotify and by the save hooks. The API declares no
        // document events for them, so there is nothing to raise; FindShapeByRecordId already
        // re-wraps a record whose kind changed.

        public unsafe void RaiseDocumentEvent(UpdatedDocumentInfo* info)
        {
        }

        public unsafe void RaiseDrawingEvent(UpdatedDrawingInfo* info)
        {
        }

        public unsafe void RaiseLayerEvent(UpdatedLayerInfo* info)
        {
        }

        public unsafe void RaiseShapeEvent(UpdatedFeatureInfo* info)
        {
        }

        public unsafe void RaiseDrawComponentEvent(DrawComponentNotifyInfo* info)
        {
        }

        public unsafe void RaiseColorEvent(UpdatedColorInfo* info)
        {
        }

        public unsafe void RaiseLineTypeEvent(UpdatedLineTypeInfo* info)
        {
        }

        public unsafe void RaiseLineWidthEvent(UpdatedLineWidthInfo* info)
        {
        }

        public unsafe void RaiseFeatureSettingEvent(UpdatedFeatureSettingInfo* info)
        {
        }

        public unsafe void RaiseFeatureSettingStyleEvent(UpdatedFeatureSettingStylesInfo* info)
        {
        }

        /// <summary>
        /// True lets the save go on; with no handlers to ask, nothing cancels it.
        /// </summary>
        public bool RaiseDocumentBeforeSaveEvent()
        {
            return true;
        }

        public void RaiseDocumentAfterSaveEvent()
        {
        }
    }
}
