// Stand-in for the Win32 / COM types and functions the module calls: declarations only.
using System;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    internal static unsafe void BringWindowToTop(CWnd* p0) { }
    internal static unsafe int CallWindowProcW(int p0, HWND__* p1, uint p2, uint p3, int p4) { return 0; }
    internal static unsafe void CheckMenuItem(int p0, int p1, int p2) { }
    internal static unsafe void CheckRadioButton(CWnd* p0, int p1, int p2, int p3) { }
    internal static unsafe void CloseClipboard() { }
    internal static unsafe void CopyRect(tagRECT* p0, tagRECT* p1) { }
    internal static unsafe HDC__* CreateCompatibleDC(void* p0) { return null; }
    internal static unsafe int DeleteFileW(char* p0) { return 0; }
    internal static unsafe void DeleteObject(uint p0) { }
    internal static unsafe void DispatchMessageW(tagMSG* p0) { }
    internal static unsafe void DrawFocusRect(HDC__* p0, tagRECT* p1) { }
    internal static unsafe void EmptyClipboard() { }
    internal static unsafe int EnableMenuItem(int p0, uint p1, uint p2) { return 0; }
    internal static unsafe void EnableWindow(int p0, int p1) { }
    internal static unsafe int GetAsyncKeyState(int p0) { return 0; }
    internal static unsafe int GetCapture() { return 0; }
    internal static unsafe int GetDC(int p0) { return 0; }
    internal static unsafe double GetDeviceCaps(int p0, int p1) { return 0; }
    internal static unsafe int GetFocus() { return 0; }
    internal static unsafe int GetKeyState(int p0) { return 0; }
    /// <summary>
    /// Win32 GetLastError returns the thread's last error code, but this stub always returns 0.
    /// </summary>
    internal static unsafe uint GetLastError() { return 0; }
    internal static unsafe int GetMenuItemCount(int p0) { return 0; }
    internal static unsafe uint GetMenuItemID(int p0, int p1) { return 0; }
    internal static unsafe int GetMenuItemInfoW(int p0, uint p1, int p2, tagMENUITEMINFOW* p3) { return 0; }
    internal static unsafe int GetMessagePos() { return 0; }
    internal static unsafe HINSTANCE__* GetModuleHandleW(int p0) { return null; }
    internal static unsafe uint GetSysColor(int p0) { return 0; }
    /// <summary>
    /// Win32 GetSystemMetrics returns the asked-for metric, but this stub returns 0 for every
    /// index.
    /// </summary>
    internal static unsafe int GetSystemMetrics(int p0) { return 0; }
    internal static unsafe int GetWindow(int p0, uint p1) { return 0; }
    internal static unsafe int GetWindow(HWND__* p0, uint p1) { return 0; }
    internal static unsafe int GetWindowLongW(int hWnd, int nIndex) { return 0; }
    internal static unsafe int GetWindowLongW(HWND__* p0, int p1) { return 0; }
    internal static unsafe void GetWindowRect(int p0, tagRECT* p1) { }
    /// <summary>
    /// Win32 GlobalAlloc returns a handle to new memory, but this stub always returns null, so
    /// every allocation looks failed; GlobalLock below likewise always gives null.
    /// </summary>
    internal static unsafe void* GlobalAlloc(uint p0, uint p1) { return null; }
    internal static unsafe void GlobalFree(void* p0) { }
    internal static unsafe char* GlobalLock(void* p0) { return null; }
    internal static unsafe void GlobalUnlock(void* p0) { }
    /// <summary>
    /// Win32 InterlockedExchange stores the value and returns the previous one, but this stub
    /// writes nothing through p0.
    /// </summary>
    internal static unsafe HDC__* InterlockedExchange(int* p0, int p1) { return null; }
    internal static unsafe void InterlockedIncrement(int p0) { }
    internal static unsafe int IntersectRect(tagRECT* p0, tagRECT* p1, tagRECT* p2) { return 0; }
    internal static unsafe int IsChild(HWND__* p0, HWND__* p1) { return 0; }
    internal static unsafe int IsChild(int p0, int p1) { return 0; }
    internal static unsafe int IsRectEmpty(tagRECT* p0) { return 0; }
    internal static unsafe int IsWindow(HWND__* hWnd) { return 0; }
    internal static unsafe int IsWindow(int hWnd) { return 0; }
    internal static unsafe void KillTimer(int p0, uint p1) { }
    internal static unsafe void KillTimer(HWND__* p0, uint p1) { }
    internal static unsafe HICON__* LoadCursorW(HINSTANCE__* hInstance, int lpCursorName) { return null; }
    internal static unsafe HICON__* LoadIconW(void* p0, uint p1) { return null; }
    internal static unsafe int LoadImageW(HINSTANCE__* p0, char* p1, uint p2, int p3, int p4, uint p5) { return 0; }
    internal static unsafe HINSTANCE__* LoadLibraryW(int p0) { return null; }
    /// <summary>
    /// Win32 MulDiv returns p0 times p1 divided by p2, rounded; for example, MulDiv(10, 3, 2) gives
    /// 15. This stub always returns 0.
    /// </summary>
    internal static unsafe int MulDiv(int p0, int p1, int p2) { return 0; }
    internal static unsafe int OpenClipboard(int p0) { return 0; }
    internal static unsafe int Polygon(HDC__* p0, tagPOINT* p1, int p2) { return 0; }
    internal static unsafe int PostMessageW(HWND__* hWnd, uint Msg, uint wParam, int lParam) { return 0; }
    internal static unsafe void PostMessageW(int p0, uint p1, uint p2, int p3) { }
    internal static unsafe void RedrawWindow(int p0, int p1, int p2, uint p3) { }
    internal static unsafe void RedrawWindow(HWND__* p0, void* p1, void* p2, uint p3) { }
    internal static unsafe void ReleaseCapture() { }
    internal static unsafe int ReleaseDC(int p0, int p1) { return 0; }
    internal static unsafe int SetCapture(int p0) { return 0; }
    internal static unsafe int SetCapture(HWND__* p0) { return 0; }
    internal static unsafe void* SetClipboardData(uint p0, void* p1) { return null; }
    internal static unsafe void SetCursor(HICON__* p0) { }
    internal static unsafe int SetRectEmpty(tagRECT* p0) { return 0; }
    internal static unsafe void SetTimer(int p0, uint p1, uint p2, int p3) { }
    internal static unsafe void SetTimer(HWND__* p0, int p1, int p2, int p3) { }
    internal static unsafe void SetWindowLongW(HWND__* p0, int p1, int p2) { }
    internal static unsafe char* SysAllocString(char* p0) { return null; }
    internal static unsafe void TranslateMessage(tagMSG* p0) { }
    internal static unsafe void UpdateWindow(HWND__* p0) { }
    internal static unsafe void UpdateWindow(int p0) { }
    internal static unsafe int VariantClear(tagVARIANT* p0) { return 0; }
    internal static unsafe int WideCharToMultiByte(uint p0, uint p1, char* p2, int p3, int p4, int p5, int p6, int p7) { return 0; }
    internal static unsafe void lstrcpyW(char* p0, int p1) { }
    internal static unsafe int lstrlenW(char* p0) { return 0; }
}
