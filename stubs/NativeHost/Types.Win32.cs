// Stand-in for the Win32 / COM types and functions the module calls: declarations only.
using System;
using System.Runtime.InteropServices;

internal unsafe struct HDC__
{
}
internal unsafe struct HENHMETAFILE__
{
}
internal unsafe struct HFONT__
{
}
internal unsafe struct HICON__
{
}
internal unsafe struct HIMC__
{
}
internal unsafe struct HINSTANCE__
{
}
internal unsafe struct HMENU__
{
}
internal unsafe struct HWND__
{
}
internal unsafe struct _CIndirectPtrArray
{
    internal int m_nSize;
    internal CWnd** m_pData;
}
internal unsafe struct _GUID
{
}
internal unsafe struct _IMAGELIST
{
}
internal unsafe struct _NM_UPDOWN
{
}
internal unsafe struct _TREEITEM
{
}
internal unsafe struct __POSITION
{
}
internal unsafe struct _variant_t
{
}
internal unsafe struct tagACCEL
{
}
internal unsafe struct tagCREATESTRUCTW
{
}
internal unsafe struct tagDRAWITEMSTRUCT
{
}
internal enum tagDVASPECT
{
}
internal unsafe struct tagHELPINFO
{
}
internal unsafe struct tagLOGFONTA
{
}
internal unsafe struct tagLVCOLUMNW
{
}
internal unsafe struct tagMEASUREITEMSTRUCT
{
}
internal unsafe struct tagMENUITEMINFOW
{
}
internal unsafe struct tagMSG
{
    internal int Message;
    internal int WParam;
    internal int message;
    internal uint wParam;
}
internal unsafe struct tagNMHDR
{
}
internal unsafe struct tagPOINT
{
    internal int x;
    internal int y;
}
/// <summary>
/// Fields here run top, left, right, bottom, unlike the Win32 RECT's left, top, right, bottom, so
/// raw memory shared with a real RECT lands in other fields.
/// </summary>
internal unsafe struct tagRECT
{
    internal int top;
    internal int left;
    internal int right;
    internal int bottom;
}
internal unsafe struct tagTCITEMW
{
}
internal unsafe struct tagTOOLINFOW
{
}
internal unsafe struct tagVARIANT
{
}
internal unsafe struct tagWINDOWPOS
{
}
