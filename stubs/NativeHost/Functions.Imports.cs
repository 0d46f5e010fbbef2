// Stand-in for the native imports whose library and entry names the module hides (their declarations stay, unchanged, in src/Module1.HiddenImports.cs, out of the build): plain static methods with the same signatures.
using System;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    /// <summary>
    /// MFC's AfxThrowArchiveException throws a CArchiveException and never returns to its caller,
    /// but both overloads of this stub return normally, so code after the call runs.
    /// </summary>
    public static unsafe void AfxThrowArchiveException(int p0, char* p1) { }
    internal static unsafe void AfxThrowArchiveException(int p0, int p1) { }
    /// <summary>
    /// MFC's AfxThrowInvalidArgException throws and does not return, but this stub returns
    /// normally.
    /// </summary>
    public static unsafe void AfxThrowInvalidArgException() { }
    public static unsafe ComHandle* AssignBytes(ComHandle* p0, byte* p1) { return null; }
    public static unsafe ComHandle* AssignCharPointer(ComHandle* p0, char* p1) { return null; }
    public static unsafe InputConstValue* AssignConstValue(InputConstValue* b, InputConstValue* rSrc) { return null; }
    public static unsafe ComHandle* AssignSByteText(ComHandle* p0, sbyte* p1) { return null; }
    public static unsafe ComHandle* AssignValue(ComHandle* p0, ComHandle* p1) { return null; }
    internal static unsafe void AssignValue(ATL.ComHandle* p0, ATL.ComHandle* p1) { }
    internal static unsafe void AssignValue(ComHandle* p0, bt* p1) { }
    public static unsafe int BaseOnCommand(CWnd* window, uint wParam, int lParam) { return 0; }
    public static unsafe int BasePreTranslateMessage(CWnd* window, tagMSG* message) { return 0; }
    public static unsafe int BeginDocumentEdit(Draw2dDocument* document, char* description) { return 0; }
    public static unsafe void ClearWordMap(CMapWordToPtr* p0) { }
    public static unsafe void CloseDialog(CDialog* p0) { }
    public static unsafe void DDX_Check(CDataExchange* pDX, int nIDC, int* value) { }
    public static unsafe void DDX_Control(CDataExchange* pDX, int nIDC, CWnd* rControl) { }
    public static unsafe int DefaultWindowProc(CWnd* window) { return 0; }
    public static unsafe int EnableControl(CWnd* window, int enable) { return 0; }
    public static unsafe int EndDocumentEdit(Draw2dDocument* document) { return 0; }
    public static unsafe short FindLayerFeature(LayerFeatureTable* p0, int p1) { return 0; }
    public static unsafe short GetColorIndex(OleObjectSetting* p0) { return 0; }
    public static unsafe CRuntimeClass* GetComboBoxRuntimeClass() { return null; }
    public static unsafe int GetCurrentLayerNo(Draw2dDocument* document) { return 0; }
    public static unsafe short GetCurrentLineTypeNo(Draw2dDocument* document) { return 0; }
    public static unsafe short GetCurrentLineWidthNo(Draw2dDocument* document) { return 0; }
    public static unsafe int GetDlgCtrlID(CWnd* window) { return 0; }
    public static unsafe CWnd* GetDlgItem(CWnd* window, int controlId) { return null; }
    public static unsafe int GetKeepAspect(OleObjectSetting* p0) { return 0; }
    public static unsafe short GetLayerLineTypeNo(LayerFeatureTable* layerTable, int layerNo) { return 0; }
    public static unsafe short GetLayerLineWidthNo(LayerFeatureTable* layerTable, int layerNo) { return 0; }
    public static unsafe int GetLineTypeCount(LineTypeFeatureTable* lineTypeTable) { return 0; }
    public static unsafe short GetLineTypeNo(LineTypeFeature* lineType) { return 0; }
    public static unsafe LineTypeFeatureTable* GetLineTypeTable(Draw2dDocument* document) { return null; }
    public static unsafe LineWidthFeatureTable* GetLineWidthTable(Draw2dDocument* document) { return null; }
    public static unsafe double GetOriginalX(OleObjectSetting* p0) { return 0; }
    public static unsafe double GetOriginalY(OleObjectSetting* p0) { return 0; }
    /// <summary>
    /// Win32 GetParent returns the parent window's handle. These stubs always return 0, which is
    /// the result Win32 gives for a window without a parent.
    /// </summary>
    public static unsafe int GetParent(int hWnd) { return 0; }
    public static unsafe int GetParent(void* hWnd) { return 0; }
    public static unsafe CRuntimeClass* GetRuntimeClassNative() { return null; }
    public static unsafe double GetScaleX(OleObjectSetting* p0) { return 0; }
    public static unsafe double GetScaleY(OleObjectSetting* p0) { return 0; }
    public static unsafe uint GetTreeItemData(CTreeCtrl* p0, _TREEITEM* p1) { return 0; }
    /// <summary>
    /// Win32 InvalidateRect queues the area for repainting and returns nonzero on success. These
    /// overloads repaint nothing and return 0, which is Win32's failure result.
    /// </summary>
    public static unsafe int InvalidateRect(HWND__* hWnd, tagRECT* lpRect, int bErase) { return 0; }
    public static unsafe int InvalidateRect(int hWnd, tagRECT* lpRect, int bErase) { return 0; }
    public static unsafe int InvalidateRect(int hWnd, int lpRect, int bErase) { return 0; }
    public static unsafe int InvalidateRect(void* hWnd, int lpRect, int bErase) { return 0; }
    /// <summary>
    /// Win32 PtInRect returns nonzero when the point lies inside the rectangle. This stub returns 0
    /// for every point, as if each one were outside.
    /// </summary>
    public static unsafe int PtInRect(tagRECT* rect, tagPOINT point) { return 0; }
    public static unsafe uint ReadCountValue(CArchive* ar) { return 0; }
    public static unsafe uint ReadRaw(CArchive* ar, void* lpBuf, uint nMax) { return 0; }
    public static unsafe int RunInitDialog(CDialog* p0) { return 0; }
    /// <summary>
    /// Win32 SendMessageW runs the window's procedure and returns its result. These overloads send
    /// nothing and return 0 or null.
    /// </summary>
    public static unsafe int SendMessageW(HWND__* hWnd, uint message, uint wParam, uint lParam) { return 0; }
    public static unsafe int SendMessageW(HWND__* hWnd, uint message, uint wParam, void* lParam) { return 0; }
    public static unsafe _TREEITEM* SendMessageW(HWND__* hWnd, uint message, uint wParam, _TREEITEM* lParam) { return null; }
    public static unsafe int SendMessageW(int hWnd, uint Msg, uint wParam, int lParam) { return 0; }
    public static unsafe int SendMessageW(int hWnd, uint Msg, uint wParam, void* lParam) { return 0; }
    public static unsafe int SendMessageW(int hWnd, uint Msg, void* wParam, int lParam) { return 0; }
    public static unsafe _TREEITEM* SendMessageW(int hWnd, uint Msg, uint wParam, _TREEITEM* lParam) { return null; }
    public static unsafe int SendMessageW(uint hWnd, uint Msg, uint wParam, int lParam) { return 0; }
    public static unsafe int SetColorIndex(OleObjectSetting* p0, short p1) { return 0; }
    public static unsafe int SetCurrentColorNo(Draw2dDocument* document, short colorNo) { return 0; }
    public static unsafe int SetCurrentLineTypeNo(Draw2dDocument* document, short lineTypeNo) { return 0; }
    internal static unsafe void SetCurrentLineTypeNo(CSelectLineTypeComboBox* p0, short p1) { }
    public static unsafe int SetCurrentLineWidthNo(Draw2dDocument* document, short lineWidthNo) { return 0; }
    internal static unsafe void SetCurrentLineWidthNo(CSelectLineWidthComboBox* p0, short p1) { }
    public static unsafe int SetKeepAspect(OleObjectSetting* p0, int p1) { return 0; }
    public static unsafe int SetPercentX(OleObjectSetting* p0, float p1) { return 0; }
    public static unsafe int SetPercentY(OleObjectSetting* p0, float p1) { return 0; }
    public static unsafe int SetScaleX(OleObjectSetting* p0, double p1) { return 0; }
    public static unsafe int SetScaleY(OleObjectSetting* p0, double p1) { return 0; }
    public static unsafe int UpdateDataState(CWnd* b, int nIndex) { return 0; }
    public static unsafe void WriteCountValue(CArchive* ar, uint n) { }
    public static unsafe void WriteRaw(CArchive* ar, void* lpBuf, uint nCount) { }
}
