/*
 * Declares access to a native feature setting and its draw document, with queries for its type and
 * for whether it is document or style settings.
 */
namespace RcLibraryClass
{
    interface IShapeSettingsClassAdaptor
    {
        unsafe Draw2dDocument* GetNativeDrawDocument();
        unsafe FeatureSettingBase* GetNativeSetting();
        FeatureSettingType GetSettingType();
        bool IsDocumentSettings();
        bool IsStyleSettings();
        void EnsureObject();
        unsafe void UpdateNativeSetting(FeatureSettingBase* setting);
        unsafe void UpdateNativeSetting(FeatureSettingBase* setting, Draw2dDocument* srcDrawDoc);

    }
}
