/*
 * Declares accessors for a tab view wrapper's native document, draw document, view, window handle
 * and tab view.
 */
namespace RcLibraryClass
{
    interface ITabViewClassAdaptor
    {
        unsafe CDJ2Doc* GetNativeDocument();
        unsafe Draw2dDocument* GetNativeDrawDocument();
        unsafe CDJ2BaseView* GetNativeView();
        unsafe HWND__* GetNativeHWnd();
        unsafe CDJ2TabView* GetNativeTabView();
        void EnsureObject();
    }
}
