// Stand-in for the MFC classes and functions compiled into this module: declarations only.
using System;
using System.Runtime.InteropServices;

internal unsafe struct AFX_CMDHANDLERINFO
{
}
internal unsafe struct AFX_MSGMAP
{
}
internal unsafe struct CArchive
{
    internal int m_nMode;
    /// <summary>
    /// Here load is a static field that starts at zero and can be changed, unlike MFC, where
    /// CArchive::load is the constant 1 of its Mode enum.
    /// </summary>
    internal static int load;
}
internal unsafe struct CButton
{
    internal HWND__* m_hWnd;
}
internal unsafe struct CCheckListBox
{
}
internal unsafe struct CCmdUI
{
}
internal unsafe struct CComboBox
{
    internal HWND__* m_hWnd;
}
internal unsafe struct CComboBoxEx
{
}
internal unsafe struct CCommandLineInfo
{
}
internal unsafe struct CDC
{
}
internal unsafe struct CDWordArray
{
    internal int m_nSize;
}
internal unsafe struct CDataExchange
{
}
internal unsafe struct CDialog
{
}
internal unsafe struct CDllIsolationWrapperBase
{
}
internal unsafe struct CDocTemplate
{
}
internal unsafe struct CDocument
{
}
internal unsafe struct CDumpContext
{
}
internal unsafe struct CEdit
{
}
internal unsafe struct CFont
{
}
internal unsafe struct CFrameWnd
{
}
internal unsafe struct CGdiObject
{
}
internal unsafe struct CImageList
{
    internal int HImageList;
}
internal unsafe struct CListBox
{
    internal HWND__* m_hWnd;
}
internal unsafe struct CListCtrl
{
    internal HWND__* m_hWnd;
}
internal unsafe struct CMDIChildWnd
{
}
internal unsafe struct CMDIFrameWnd
{
}
internal unsafe struct CMapWordToPtr
{
}
internal unsafe struct CMenu
{
    internal int HMenu;
    internal int m_hMenu;
}
internal unsafe struct CObArray
{
}
internal unsafe struct CObList
{
    internal unsafe struct CNode
    {
        internal __POSITION* pNext;
        internal CObject* data;
    }
}
internal unsafe partial struct CObject
{
    internal HWND__* HWnd;
}
internal unsafe struct COleDataObject
{
}
internal unsafe struct COleDocument
{
}
internal unsafe struct COleServerDoc
{
}
internal unsafe struct COleServerItem
{
}
internal unsafe struct COleTemplateServer
{
}
internal unsafe struct CPoint
{
    internal int x;
    internal int y;
    // CPoint derives from tagPOINT in the native code.
    public static implicit operator tagPOINT(CPoint p) { return *(tagPOINT*)&p; }
}
internal unsafe struct CPreviewView
{
}
internal unsafe struct CPrintInfo
{
}
internal unsafe struct CPrintPreviewState
{
}
internal unsafe struct CPropertyPage
{
}
internal unsafe struct CPropertySheet
{
}
internal unsafe struct CPtrArray
{
}
/// <summary>
/// MFC's CRect inherits left, top, right and bottom from tagRECT; this stub has only top and bottom
/// in lowercase, and its capitalized fields are separate storage.
/// </summary>
internal unsafe struct CRect
{
    internal int Bottom;
    internal int Top;
    internal int Left;
    internal int Right;
    internal int bottom;
    internal int top;
}
internal unsafe struct CRuntimeClass
{
}
internal unsafe struct CScrollBar
{
}
internal unsafe struct CScrollView
{
}
internal unsafe struct CSize
{
}
internal unsafe struct CStringArray
{
}
internal unsafe struct CTabCtrl
{
}
internal unsafe struct CToolTipCtrl
{
}
internal unsafe struct CTreeCtrl
{
    internal HWND__* m_hWnd;
}
internal unsafe struct CView
{
}
internal unsafe struct CWinApp
{
}
internal unsafe struct CWinThread
{
}
internal unsafe struct CWnd
{
    internal HWND__* HWnd;
    internal HWND__* m_hWnd;
}
