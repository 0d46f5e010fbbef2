/*
 * Declares access to the native toolbar button and toolbar behind a toolbar item.
 */
namespace RcLibraryClass
{
    using ObleTia.WelnoRex.UI;
    interface IToolBarItemClassAdaptor
    {
        unsafe CBCGPToolbarButton* GetNativeToolbarButton();
        unsafe CBCGPToolBar* GetNativeToolbar();
        void EnsureObject();
    }
}
