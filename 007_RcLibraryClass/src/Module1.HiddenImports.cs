// The native imports of Module1.OleObjectDialog.cs and Module1.SelectComboBoxes.cs, moved here unchanged. Their library and entry
// names are hidden, so this file stays out of the build; stubs/NativeHost supplies these functions.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using DJ2Command;

internal partial class Module1
{
    // from Module1.OleObjectDialog.cs
    [DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void CloseDialog(CDialog* p0);

    /// <summary>
    /// Wide-character Win32 SendMessage with StdCall; the int result is the value the window
    /// procedure returns for message p1, and SetLastError has the runtime save the thread's last
    /// error for Marshal.GetLastWin32Error.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int SendMessageW(HWND__* p0, uint p1, uint p2, int p3);

    /// <summary>
    /// ThisCall passes p0 as the native object the member function runs on, with p1 as its one
    /// argument.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int UpdateDataState(CWnd* p0, int p1);

    /// <summary>
    /// StdCall free function: the exchange context comes first, then the control ID, then the CWnd
    /// to bind to that control.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void DDX_Control(
        CDataExchange* p0,
        int p1,
        CWnd* p2);

    /// <summary>
    /// Takes no arguments and returns no result, so whatever it does happens entirely on the native
    /// side.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void AfxThrowInvalidArgException();

    /// <summary>
    /// Assignment-shaped import: the target ComHandle comes first as the implicit object, the
    /// source second, and a ComHandle pointer comes back. The other Assign imports on ComHandle
    /// differ only in the source type.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe ComHandle* AssignValue(
        ComHandle* p0,
        ComHandle* p1);

    /// <summary>
    /// Shares the CDialog receiver with CloseDialog; the int result is returned exactly as the
    /// native code gives it.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int RunInitDialog(CDialog* p0);

    /// <summary>
    /// p1 is a 32-bit int rather than a bool, so it is passed with no bool conversion.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int EnableControl(CWnd* p0, int p1);

    /// <summary>
    /// A C# char is two bytes, so p1 points at UTF-16 text; no length is passed with it.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe ComHandle* AssignCharPointer(
        ComHandle* p0,
        char* p1);

    /// <summary>
    /// p2 is a 32-bit count passed with the buffer at p1; if that buffer is managed memory, it has
    /// to stay pinned, as with fixed, for the whole call.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void WriteRaw(
        CArchive* p0,
        void* p1,
        uint p2);

    /// <summary>
    /// Same parameters as WriteRaw, with a uint result returned straight from native code.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint ReadRaw(
        CArchive* p0,
        void* p1,
        uint p2);

    /// <summary>
    /// StdCall like the other free functions; p1 is a UTF-16 pointer and p0 is a plain int.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void AfxThrowArchiveException(
        int p0,
        char* p1);

    /// <summary>
    /// ReadCountValue and WriteCountValue work on the same CArchive pointer and both move the value
    /// as a 32-bit uint.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint ReadCountValue(CArchive* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void WriteCountValue(
        CArchive* p0,
        uint p1);

    /// <summary>
    /// Only the address of the tagVARIANT is passed; the variant itself is not marshalled or
    /// copied.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe ComHandle* AssignVariant(
        ComHandle* p0,
        tagVARIANT* p1);

    /// <summary>
    /// p2 points at an int that the native code can read or write in place, so the caller's
    /// variable must stay fixed during the call.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void DDX_Check(
        CDataExchange* p0,
        int p1,
        int* p2);

    /// <summary>
    /// Takes a LayerFeatureTable, such as the one GetLayerTable returns, plus an int, and gives
    /// back a short.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe short FindLayerFeature(
        LayerFeatureTable* p0,
        int p1);

    /// <summary>
    /// sbyte* carries 8-bit text, where AssignCharPointer carries 16-bit chars; neither passes a
    /// length.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe ComHandle* AssignSByteText(
        ComHandle* p0,
        sbyte* p1);

    /// <summary>
    /// StdCall with no object pointer; its CRuntimeClass result is the type IsKindOf takes as its
    /// second argument.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe CRuntimeClass* GetRuntimeClassNative();

    /// <summary>
    /// The map is the only argument, passed as the implicit object.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void ClearWordMap(CMapWordToPtr* p0);

    /// <summary>
    /// Same assignment shape as the ComHandle imports, with target and source both of type
    /// InputConstValue.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe InputConstValue* AssignConstValue(
        InputConstValue* p0,
        InputConstValue* p1);

    /// <summary>
    /// MarshalAs U2 sends p1 as a 16-bit unsigned value; without it, the default ANSI char set
    /// would narrow the char to one byte.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe ComHandle* AssignChar(
        ComHandle* p0,
        [MarshalAs(UnmanagedType.U2)] char p1);

    /// <summary>
    /// Takes the tree control as the implicit object and an item pointer, and returns a 32-bit
    /// uint.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint GetTreeItemData(
        CTreeCtrl* p0,
        _TREEITEM* p1);

    /// <summary>
    /// Each OleObjectSetting getter takes only the setting pointer; the scale and original X and Y
    /// values come back as double.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe double GetScaleX(OleObjectSetting* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe double GetScaleY(OleObjectSetting* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe double GetOriginalX(OleObjectSetting* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe double GetOriginalY(OleObjectSetting* p0);

    /// <summary>
    /// Keep-aspect travels as an int and the color index as a short, the same types SetKeepAspect
    /// and SetColorIndex take.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int GetKeepAspect(OleObjectSetting* p0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe short GetColorIndex(OleObjectSetting* p0);

    /// <summary>
    /// Every OleObjectSetting setter returns an int from native code; primitive arguments are
    /// passed without conversion, so each declared type must match the native parameter size.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int SetColorIndex(
        OleObjectSetting* p0,
        short p1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int SetKeepAspect(
        OleObjectSetting* p0,
        int p1);

    /// <summary>
    /// The percent setters take float, 4 bytes, while the scale setters take double, 8 bytes.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int SetPercentY(
        OleObjectSetting* p0,
        float p1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int SetPercentX(
        OleObjectSetting* p0,
        float p1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int SetScaleY(
        OleObjectSetting* p0,
        double p1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int SetScaleX(
        OleObjectSetting* p0,
        double p1);

    /// <summary>
    /// byte* is passed with no length, unlike ReadRaw and WriteRaw, which carry a uint count.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe ComHandle* AssignBytes(
        ComHandle* p0,
        byte* p1);

    // from Module1.SelectComboBoxes.cs
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int SendMessageW(HWND__* hWnd, uint message, uint wParam, int lParam);

    /// <summary>
    /// The flag follows the window pointer as a plain int.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int UpdateDataState(CWnd* window, int saveAndValidate);

    /// <summary>
    /// Returns the CWnd for controlId under window; that pointer suits the other CWnd imports, such
    /// as EnableControl and GetDlgCtrlID.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CWnd* GetDlgItem(CWnd* window, int controlId);

    /// <summary>
    /// StdCall with no object pointer: takes a handle, such as one from GetParent, and returns a
    /// CWnd pointer for use with the ThisCall imports.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CWnd* FromHandle(HWND__* hWnd);

    /// <summary>
    /// Win32 GetParent returns the parent or owner handle, or null when there is none or the call
    /// fails.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe HWND__* GetParent(HWND__* hWnd);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int EnableControl(CWnd* window, int enable);

    /// <summary>
    /// Takes only the document pointer and returns an int.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int EndDocumentEdit(Draw2dDocument* document);

    /// <summary>
    /// description is a UTF-16 pointer passed after the document, which is the implicit object.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int BeginDocumentEdit(Draw2dDocument* document, char* description);

    /// <summary>
    /// The layer number comes back as an int, but GetCurrentLineWidthNo and GetCurrentLineTypeNo
    /// return short, the type their SetCurrent counterparts take.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int GetCurrentLayerNo(Draw2dDocument* document);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe short GetCurrentLineWidthNo(Draw2dDocument* document);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe short GetCurrentLineTypeNo(Draw2dDocument* document);

    /// <summary>
    /// Win32 InvalidateRect: a null rect marks the whole client area, and a nonzero erase asks for
    /// the background to be erased at the next paint.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int InvalidateRect(HWND__* hWnd, tagRECT* rect, int erase);

    /// <summary>
    /// Takes the table from GetLayerTable and an int layer number, the type GetCurrentLayerNo
    /// returns; the short result fits SetCurrentLineTypeNo.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe short GetLayerLineTypeNo(LayerFeatureTable* layerTable, int layerNo);

    /// <summary>
    /// Width counterpart of GetLayerLineTypeNo; its short result fits SetCurrentLineWidthNo.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe short GetLayerLineWidthNo(LayerFeatureTable* layerTable, int layerNo);

    /// <summary>
    /// The int result is the type GetDlgItem takes as controlId.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int GetDlgCtrlID(CWnd* window);

    /// <summary>
    /// The table pointer feeds FindLayerFeature, GetLayerLineTypeNo and GetLayerLineWidthNo.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe LayerFeatureTable* GetLayerTable(Draw2dDocument* document);

    /// <summary>
    /// The window is the only argument; no message data is passed.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int DefaultWindowProc(CWnd* window);

    /// <summary>
    /// obj is a CObject pointer, so a CWnd pointer needs an explicit pointer cast in C# before this
    /// call.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int IsKindOf(CObject* obj, CRuntimeClass* runtimeClass);

    /// <summary>
    /// Win32 PtInRect takes the point by value and excludes the right and bottom edges: for rect
    /// (0,0)-(10,10), point (9,5) gives nonzero and point (10,5) gives 0.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int PtInRect(tagRECT* rect, tagPOINT point);

    /// <summary>
    /// message is passed as a tagMSG pointer, so the native side sees the caller's structure, not a
    /// copy.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int BasePreTranslateMessage(CWnd* window, tagMSG* message);

    /// <summary>
    /// The SetCurrent imports take the document as the implicit object and a short number, and
    /// return an int from native code.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int SetCurrentLineWidthNo(Draw2dDocument* document, short lineWidthNo);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int SetCurrentLineTypeNo(Draw2dDocument* document, short lineTypeNo);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int SetCurrentColorNo(Draw2dDocument* document, short colorNo);

    /// <summary>
    /// wParam is a uint and lParam an int, the same 32-bit pair SendMessageW declares.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int BaseOnCommand(CWnd* window, uint wParam, int lParam);

    /// <summary>
    /// Its table pointer feeds GetLineTypeCount and GetLineTypeAt; GetLineWidthTable gives the
    /// width table the same way.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe LineTypeFeatureTable* GetLineTypeTable(Draw2dDocument* document);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe LineWidthFeatureTable* GetLineWidthTable(Draw2dDocument* document);

    /// <summary>
    /// StdCall, returning a CRuntimeClass for IsKindOf, like GetRuntimeClassNative.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CRuntimeClass* GetComboBoxRuntimeClass();

    /// <summary>
    /// The int count pairs with the int index that GetLineTypeAt takes on the same table.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int GetLineTypeCount(LineTypeFeatureTable* lineTypeTable);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe short GetLineTypeNo(LineTypeFeature* lineType);

    /// <summary>
    /// Returns a LineTypeFeature pointer whose short number GetLineTypeNo returns.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe LineTypeFeature* GetLineTypeAt(LineTypeFeatureTable* lineTypeTable, int index);
}
