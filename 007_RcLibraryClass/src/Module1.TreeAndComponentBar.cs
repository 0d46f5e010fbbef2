/*
 * Static helpers that drive MFC windows mostly through SendMessageW: they serialize arrays of
 * window pointers, enable toolbar menu items, run a checkbox tree control with drag hover and
 * check propagation, forward view settings to a layout object, and run a docking bar that pairs a
 * combo box of drawing documents with a component list. Most methods take the object as an
 * explicit first parameter `b` and act on its m_hWnd or on its member controls. The tree's drag
 * state is m_bDragDrop, m_hitemDrag and timer 1; BeginItemDragHover sets it and
 * CancelItemDragHover clears it. The bar stores each Draw2dDocument pointer as combo item data,
 * and its lookups find items by comparing those pointers.
 */
using System.Drawing;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.AddIn;
using ATL;
using VSTALibrary=ObleTia.WelnoRex;
using VstaIntegration=global::VstaIntegration;
using js = jsLibrary;
using mfc;
using MFCWin32;

internal unsafe partial class Module1 {
    internal static void SerializeWndPointers(CArchive* ar, CWnd** pElements, int nCount) {
        // A null buffer is rejected only when elements are expected; a count of 0 with a null
        // pointer passes through and the loops below never run.
        if ((nCount != 0) && (pElements == null))
        {
            AfxThrowInvalidArgException();
        }
        // When the archive mode lacks the load bit, the pointers are written; otherwise they are
        // read back into pElements, which must already have room for nCount entries.
        if ((ar->m_nMode & (int)CArchive.load) == 0)
        {
            uint uVar1;
            CWnd** ppCVar2;
            uint nBytes;
            uVar1 = (uint)nCount;
            ppCVar2 = pElements;
            if (0 < uVar1) {
                do {
                    // Each element takes 4 bytes (the `<< 2`). Capping a chunk at 536870911
                    // elements keeps the byte count at 2147483644 or less, so the shift cannot
                    // overflow the uint. For example, 3 elements go out as a single chunk of 12
                    // bytes.
                    nBytes = (536870911 < uVar1) ? 536870911 : uVar1;
                    WriteRaw(ar, ppCVar2, nBytes << 2);
                    uVar1 = uVar1 - nBytes;
                    // The pointer advances by the bytes just written, so the next chunk continues
                    // where this one stopped.
                    ppCVar2 = (CWnd**)((byte*)ppCVar2 + (nBytes << 2));
                } while (0 < uVar1);
            }
        }
        else
        {
            uint uVar3;
            CWnd** ppCVar4;
            uint nBytes;
            uint uVar6;
            
            uVar3 = (uint)nCount;
            ppCVar4 = pElements;
            if (0 < uVar3) {
                do {
                    uVar6 = (536870911 < uVar3) ? 536870911 : uVar3;
                    nBytes = uVar6 << 2;
                    // A short read means the archive ran out of data. The exception with code 3 is
                    // raised and the method returns without filling the remaining elements.
                    if (ReadRaw(ar, ppCVar4, nBytes) != nBytes) {
                        AfxThrowArchiveException(3, 0);
                        return;
                    }
                    
                    uVar3 = uVar3 - uVar6;
                    ppCVar4 = (CWnd**)((byte*)ppCVar4 + (uVar6 << 2));
                } while (0 < uVar3);
            }
        }
        return;
    }
}

internal unsafe partial class Module1 {
    /// <summary>
    /// The element count goes into the archive before the elements. On load the array is resized to
    /// the stored count before SerializeWndPointers reads into m_pData, so the read has a buffer of
    /// the right length. Reversing that order would read into the old buffer.
    /// </summary>
    internal static void SerializeElementArray(_CIndirectPtrArray* b, CArchive* d) {
        if ((d->m_nMode & (int)CArchive.load) == 0)
        {
            WriteCountValue(d, (uint)b->m_nSize);
        }
        else {
            uint uVar2;
            uVar2 = ReadCountValue(d);
            SetSize(b, (int)uVar2, -1);
        }
        SerializeWndPointers(d, b->m_pData, b->m_nSize);
        return;
    }
}

internal unsafe partial class Module1 {
    internal static CObject* AfxDynamicDownCast(CRuntimeClass* pClass, CObject* pObject) {
        return DynamicDownCastCore(pClass, pObject);
    }
}

internal unsafe partial class Module1 {
    internal static void SetRedrawState(CWnd* b, int bRedraw) {
        SendMessageW(b->m_hWnd, 11, (uint)bRedraw, 0);
    }
}

internal unsafe partial class Module1 {
    internal static CRuntimeClass* GetToolbarRuntimeClass() {
        return ToolbarThisClass();
    }
}

internal unsafe partial class Module1 {
    internal static CRuntimeClass* GetMenuRuntimeClass() {
        return MenuThisClass();
    }
}

internal unsafe partial class Module1 {
    /// <summary>
    /// Applies flag 1 to six fixed menu IDs: 16910, 16911 and 16913 through 16916. ID 16912 is left
    /// as it is. Always returns 1.
    /// </summary>
    internal static int EnableComboMenuItems(CDJ2ToolbarComboBoxButton* b, CMenu* pPopup) {
        EnableMenuItem(pPopup->m_hMenu, 16910, 1);
        EnableMenuItem(pPopup->m_hMenu, 16911, 1);
        EnableMenuItem(pPopup->m_hMenu, 16913, 1);
        EnableMenuItem(pPopup->m_hMenu, 16914, 1);
        EnableMenuItem(pPopup->m_hMenu, 16915, 1);
        EnableMenuItem(pPopup->m_hMenu, 16916, 1);
        return 1;
    }
}

internal unsafe partial class Module1 {
    internal static CRuntimeClass* GetCustomizeRuntimeClass() {
        return CustomizeThisClass();
    }
}

internal unsafe partial class Module1 {
    internal static void InitCustomizeDialog(CDJ2ToolbarCustomizeDialog* b) {
        ConstructToolbarCustomize((CBCGPToolbarCustomize*)b);
    }
}

internal unsafe partial class Module1 {
    internal static AFX_MSGMAP* GetCustomizeMessageMap(CDJ2ToolbarCustomizeDialog* b) {
        return CustomizeDialogMessageMap();
    }
}

internal unsafe partial class Module1 {
    /// <summary>
    /// The base dialog setup runs first. After it, and only when the application's current flags
    /// value is nonzero, the parent frame is prepared and then refreshed, in that order.
    /// </summary>
    internal static void OnCustomizeDialogCreate(CDJ2ToolbarCustomizeDialog* b) {
        InitDialogBase((CWnd*)b);
        if (GetCurrentFlagsValue((CDJ2App*)AfxGetModuleState()->m_pCurrentWinApp) != 0)
        {
            CFrameWnd* pCVar1 = GetParentFrame((CWnd*)b);
            PrepareMainFrame((CMainFrame*)pCVar1);
            RefreshMainFrame((CMainFrame*)pCVar1);
        }
    }
}

internal unsafe partial class Module1 {
    internal static int ListBoxGetTextLength(CListBox* b, uint nIndex) {
        return SendMessageW(b->m_hWnd, 394, nIndex, 0);
    }
}

internal unsafe partial class Module1 {
    internal static int FindListBoxItem(CListBox* b, int nStartAfter, char* lpszItem) {
        return SendMessageW(b->m_hWnd, 399, (uint)nStartAfter, lpszItem);
    }
}

internal unsafe partial class Module1 {
    internal static int FindComboBoxItem(CComboBox* b, int nStartAfter, char* lpszString) {
        return SendMessageW(b->m_hWnd, 332, (uint)nStartAfter, lpszString);
    }
}

internal unsafe partial class Module1 {
    internal static CWnd* GetRelatedWindow(CWnd* b, uint nFlag) {
        return WindowFromHandle(GetWindow(b->m_hWnd, nFlag));
    }
}

internal unsafe partial class Module1 {
    internal static CRuntimeClass* GetMenuButtonRuntimeClass() {
        return MenuButtonThisClass();
    }
}

internal unsafe partial class Module1 {
    /// <summary>
    /// Returns 0 without forwarding the hover while the toolbar is being customized, so no popup is
    /// shown in that mode.
    /// </summary>
    internal static int ShowMenuButtonPopup(CDJ2ToolbarMenuButton* b, CWnd* pWnd, int bDelay) {
        if (IsToolbarCustomizing() != 0)
        {
            return 0;
        }
        return MenuButtonMouseHover((CBCGPToolbarMenuButton*)b, pWnd, bDelay);
    }
}

internal unsafe partial class Module1 {
    internal static void SerializeMenuButton(CDJ2ToolbarMenuButton* b, CArchive* ar) {
        MenuButtonSerialize((CBCGPToolbarMenuButton*)b, ar);
    }
}

internal unsafe partial class Module1 {
    /// <summary>
    /// Same six IDs as EnableComboMenuItems, plus a CheckMenuItem call with flag 8 on 16914.
    /// </summary>
    internal static int EnableMenuButtonItems(CDJ2ToolbarMenuButton* b, CMenu* pPopup) {
        EnableMenuItem(pPopup->m_hMenu, 16910, 1);
        EnableMenuItem(pPopup->m_hMenu, 16911, 1);
        EnableMenuItem(pPopup->m_hMenu, 16913, 1);
        EnableMenuItem(pPopup->m_hMenu, 16914, 1);
        CheckMenuItem(pPopup->m_hMenu, 16914, 8);
        EnableMenuItem(pPopup->m_hMenu, 16915, 1);
        EnableMenuItem(pPopup->m_hMenu, 16916, 1);
        return 1;
    }
}

internal unsafe partial class Module1 {
    internal static AFX_MSGMAP* GetTreeMessageMap(CDJ2TreeCtrl* b) {
        return TreeMessageMap();
    }
}

internal unsafe partial class Module1 {
    /// <summary>
    /// Key-down handling (message 256) for the tree. While the tree reports an edit window (message
    /// 4367), keys 13, 0x2e and 0x1b, or any key while GetKeyState(0x11) is nonzero, are translated
    /// and dispatched straight away and reported as handled. This test comes first, so 0x1b during
    /// label editing goes to the edit window and does not cancel a drag.
    /// </summary>
    internal static int HandleTreeKeyMessage(CDJ2TreeCtrl* b, tagMSG* pMsg) {
        if (pMsg->message == 256)
        {
            _TREEITEM* p_Var1;
            uint uVar3;
            
            if (WindowFromHandle(SendMessageW(b->m_hWnd, 4367, 0, 0)) != null)
            {
                uVar3 = (uint)pMsg->wParam;
                if ((uVar3 == 13) || (uVar3 == 0x2e) || (uVar3 == 0x1b) || (GetKeyState(0x11) != 0))
                {
                    TranslateMessage(pMsg);
                    DispatchMessageW(pMsg);
                    return 1;
                }
            }
            uVar3 = (uint)pMsg->wParam;
            // Key 0x71 takes the item returned for flag 9 and sends it to GetLabelEditControl. It
            // then still falls through to the base pre-translation.
            if (uVar3 == 0x71)
            {
                p_Var1 = (_TREEITEM*)SendMessageW(b->m_hWnd, TVM_GETNEXTITEM, 9, 0);
                if (p_Var1 != (_TREEITEM*)0x0)
                {
                    GetLabelEditControl((CTreeCtrl*)b, p_Var1);
                }
            }
            else if ((b->m_bDragDrop != 0) && (uVar3 == 0x1b))
            {
                CancelItemDragHover(b);
                return 1;
            }
        }
        return BasePreTranslateMessage((CWnd*)b, pMsg);
    }
}

internal unsafe partial class Module1 {
    /// <summary>
    /// Reposts the right-click notification as message 0x7b to the tree itself. The wParam is the
    /// tree's own handle and the lParam is the packed cursor position from GetMessagePos. Setting
    /// *pResult to 1 marks the notification as handled.
    /// </summary>
    internal static void OnTreeRightClickNotify(CDJ2TreeCtrl* b, tagNMHDR* pNMHDR, int* pResult) {
        int iVar1;
        uint uVar2;
        
        iVar1 = (int)GetMessagePos();
        uVar2 = (uint)b->m_hWnd;
        SendMessageW(uVar2, 0x7b, uVar2, iVar1);
        *pResult = 1;
    }
}

internal unsafe partial class Module1 {
    /// <summary>
    /// Starts a drag only when none is active. The hit-tested item is stored in m_hitemDrag even
    /// when the drag is refused. If that item differs from the one returned for flag 9, message
    /// 4363 with flag 9 is sent for it.
    /// </summary>
    internal static int BeginItemDragHover(CDJ2TreeCtrl* b, CPoint* point) {
        uint uVar1;
        _TREEITEM* p_Var3;
        
        if (b->m_bDragDrop == 0)
        {
            b->m_hitemDrag = HitTest((CTreeCtrl*)b, *point, null);
            p_Var3 = (_TREEITEM*)SendMessageW(b->m_hWnd, TVM_GETNEXTITEM, 9, 0);
            uVar1 = (uint)b->m_hitemDrag;
            if ((uint)p_Var3 != uVar1)
            {
                SendMessageW(b->m_hWnd, 4363, 9, uVar1);
            }
            // Nothing is dragged when the click missed every item or landed on the root item.
            // Otherwise the drag flag is set, the mouse is captured, and timer 1 starts at 2000
            // ms. CancelItemDragHover kills that same timer ID.
            if ((b->m_hitemDrag != (_TREEITEM*)0x0) &&
                b->m_hitemDrag != (p_Var3 = (_TREEITEM*)SendMessageW(b->m_hWnd, TVM_GETNEXTITEM, TVGN_ROOT, 0)))
            {
                b->m_bDragDrop = 1;
                WindowFromHandle(SetCapture(b->m_hWnd));
                SetTimer(b->m_hWnd, 1, 2000, 0);
                return 1;
            }
        }
        return 0;
    }
}

internal unsafe partial class Module1 {
    /// <summary>
    /// Undoes BeginItemDragHover: it clears the flag, releases capture, sends 4363 with flag 8 and
    /// a null item, sends 4378, forgets the dragged item and kills timer 1. Returns 1 only when a
    /// drag was active, so callers can tell whether anything was cancelled.
    /// </summary>
    internal static int CancelItemDragHover(CDJ2TreeCtrl* b) {
        if (b->m_bDragDrop != 0)
        {
            b->m_bDragDrop = 0;
            ReleaseCapture();
            SendMessageW(b->m_hWnd, 4363, 8, 0);
            SendMessageW(b->m_hWnd, 4378, 0, 0);
            b->m_hitemDrag = (_TREEITEM*)0x0;
            KillTimer(b->m_hWnd, 1);
            return 1;
        }
        return 0;
    }
}

internal unsafe partial class Module1 {
    /// <summary>
    /// Computes a pre-order successor. The first child is returned when there is one. Otherwise the
    /// TVGN_NEXT sibling is returned, and if there is none the walk steps up through flag 3 and
    /// tries each reached item's sibling. For a tree R{A{A1}, B}, starting at A1 gives no child and
    /// no sibling, steps up to A, and returns B. Null means the upward walk ran out.
    /// </summary>
    internal static _TREEITEM* GetNextVisibleItem(CDJ2TreeCtrl* b, _TREEITEM* hItem) {
        _TREEITEM* p_Var1;
        HWND__* hWnd;
        
        if (ItemHasChildren((CTreeCtrl*)b, hItem) != 0) {
            p_Var1 = SendMessageW(b->m_hWnd, TVM_GETNEXTITEM, TVGN_CHILD, hItem);
            if (p_Var1 != (_TREEITEM*)0x0) {
                return p_Var1;
            }
        }
        hWnd = b->m_hWnd;
        p_Var1 = SendMessageW(hWnd, TVM_GETNEXTITEM, TVGN_NEXT, hItem);
        while (p_Var1 == (_TREEITEM*)0x0) {
            hItem = SendMessageW(b->m_hWnd, TVM_GETNEXTITEM, 3, hItem);
            if (hItem == (_TREEITEM*)0x0)
                return (_TREEITEM*)0x0;
            hWnd = b->m_hWnd;
            p_Var1 = SendMessageW(hWnd, TVM_GETNEXTITEM, TVGN_NEXT, hItem);
        }
        return p_Var1;
    }
}

internal unsafe partial class Module1 {
    /// <summary>
    /// Starts from the item returned for flag 5 and keeps following flag 6 until it gets null. It
    /// returns the last non-null item, which is the flag-5 item itself when flag 6 yields nothing.
    /// </summary>
    internal static _TREEITEM* GetLastSiblingItem(CDJ2TreeCtrl* b) {
        _TREEITEM* p_Var1;
        HWND__* hWnd;
        _TREEITEM* p_Var2;
        
        hWnd = b->m_hWnd;
        p_Var1 = (_TREEITEM*)SendMessageW(hWnd, TVM_GETNEXTITEM, 5, 0);
        hWnd = b->m_hWnd;
        p_Var2 = SendMessageW(hWnd, TVM_GETNEXTITEM, 6, p_Var1);
        if (p_Var2 != (_TREEITEM*)0x0) {
            do {
                p_Var1 = p_Var2;
                hWnd = b->m_hWnd;
                p_Var2 = SendMessageW(hWnd, TVM_GETNEXTITEM, 6, p_Var2);
            } while (p_Var2 != (_TREEITEM*)0x0);
        }
        return p_Var1;
    }
}

internal unsafe partial class Module1 {
    /// <summary>
    /// First follows flag 2 from hItem until null and keeps the last item reached, p_Var3. It then
    /// counts forward with TVGN_NEXT from p_Var3, starting at 1, until it meets hItem. Returns 0
    /// when flag 2 yields nothing at once, and -1 when hItem is never met.
    /// </summary>
    internal static int GetItemIndex(CDJ2TreeCtrl* b, _TREEITEM* hItem) {
        int iVar1;
        _TREEITEM* p_Var2;
        HWND__* hWnd;
        _TREEITEM* p_Var3;
        
        hWnd = b->m_hWnd;
        p_Var2 = SendMessageW(hWnd, TVM_GETNEXTITEM, 2, hItem);
        if (p_Var2 == (_TREEITEM*)0x0) {
            return 0;
        }
        do {
            p_Var3 = p_Var2;
            hWnd = b->m_hWnd;
            p_Var2 = SendMessageW(hWnd, TVM_GETNEXTITEM, 2, p_Var2);
        } while (p_Var2 != (_TREEITEM*)0x0);
        if (p_Var3 == hItem) {
            return 0;
        }
        // Worked case: flag 2 from hItem ends at A, TVGN_NEXT of A is B, and TVGN_NEXT of B is
        // hItem. Meeting B makes the count 2, and the next step returns 2.
        iVar1 = 1;
        hWnd = b->m_hWnd;
        p_Var2 = SendMessageW(hWnd, TVM_GETNEXTITEM, TVGN_NEXT, p_Var3);
        if (p_Var2 != (_TREEITEM*)0x0) {
            do {
                if (hItem == p_Var2) {
                    return iVar1;
                }
                iVar1 = iVar1 + 1;
                hWnd = b->m_hWnd;
                p_Var2 = SendMessageW(hWnd, TVM_GETNEXTITEM, TVGN_NEXT, p_Var2);
            } while (p_Var2 != (_TREEITEM*)0x0);
        }
        return -1;
    }
}

internal unsafe partial class Module1 {
    /// <summary>
    /// Starts at the first child and takes `index` TVGN_NEXT steps. With children C0, C1, C2 and
    /// index 2, it steps twice and returns C2. Index 0 returns the first child, which is null when
    /// there are no children. Running past the last sibling returns null.
    /// </summary>
    internal static _TREEITEM* GetChildItemAt(CDJ2TreeCtrl* b, _TREEITEM* hItem, int index) {
        _TREEITEM* p_Var1;
        int iVar2;
        
        iVar2 = 0;
        p_Var1 = SendMessageW(b->m_hWnd, TVM_GETNEXTITEM, TVGN_CHILD, hItem);
        if (index != 0) {
            do {
                p_Var1 = SendMessageW(b->m_hWnd, TVM_GETNEXTITEM, TVGN_NEXT, p_Var1);
                if (p_Var1 == (_TREEITEM*)0x0) {
                    return (_TREEITEM*)0x0;
                }
                iVar2 = iVar2 + 1;
            } while (iVar2 != index);
        }
        return p_Var1;
    }
}

internal unsafe partial class Module1 {
    /// <summary>
    /// Counts the first child plus every TVGN_NEXT sibling after it. For example, three children
    /// give 1 for the first child plus 2 steps, which is 3. Returns 0 when the item has no child.
    /// </summary>
    internal static int GetChildCount(CDJ2TreeCtrl* b, _TREEITEM* hItem) {
        int iVar1;
        _TREEITEM* p_Var2;
        HWND__* hWnd;
        
        p_Var2 = SendMessageW(b->m_hWnd, TVM_GETNEXTITEM, TVGN_CHILD, hItem);
        if (p_Var2 == (_TREEITEM*)0x0) {
            return 0;
        }
        iVar1 = 1;
        hWnd = b->m_hWnd;
        p_Var2 = SendMessageW(hWnd, TVM_GETNEXTITEM, TVGN_NEXT, p_Var2);
        if (p_Var2 != (_TREEITEM*)0x0) {
            do {
                iVar1 = iVar1 + 1;
                hWnd = b->m_hWnd;
                p_Var2 = SendMessageW(hWnd, TVM_GETNEXTITEM, TVGN_NEXT, p_Var2);
            } while (p_Var2 != (_TREEITEM*)0x0);
        }
        return iVar1;
    }
}

internal unsafe partial class Module1 {
    /// <summary>
    /// Call after an item's check box changes. The item's own state is pushed down to all its
    /// descendants, then the items above it are re-evaluated. Only after both steps is a
    /// notification sent, so the receiver sees the final states.
    /// </summary>
    internal static void RefreshItemState(CDJ2TreeCtrl* b, _TREEITEM* hItem) {
        int iVar1;
        uint uVar3;
        HWND__* hWnd;
        uint uVar4;
        CWnd* pCVar5;
        
        iVar1 = GetCheck((CTreeCtrl*)b, hItem);
        if (ItemHasChildren((CTreeCtrl*)b, hItem) != 0) {
            SetChildrenChecked(b, hItem, iVar1);
        }
        if (SendMessageW(b->m_hWnd, TVM_GETNEXTITEM, 3, hItem) != (_TREEITEM*)0x0) {
            UpdateParentCheck(b, hItem);
        }
        // The notification goes to m_hWndWatcher when it is set, and to the tree's parent window
        // when it is 0.
        uVar3 = b->m_hWndWatcher;
        if (uVar3 == 0) {
            pCVar5 = WindowFromHandle(GetParent(b->m_hWnd));
        }
        else {
            pCVar5 = WindowFromHandle(uVar3);
        }
        hWnd = b->m_hWnd;
        // The low word is the control ID, truncated to 16 bits, and the high word is fixed at
        // 0x8014. For example, control ID 1001 (0x3E9) gives wParam 0x801403E9, sent as message
        // 0x111 with the tree handle as lParam.
        uVar4 = (ushort)GetControlId((CWnd*)b) | 0x80140000;
        SendMessageW(pCVar5->m_hWnd, 0x111, uVar4, hWnd);
        return;
    }
}

internal unsafe partial class Module1 {
    /// <summary>
    /// Acts only when bit 0x100 is set in the value GetWindowLongW returns for index -16; otherwise
    /// it returns 0 and changes nothing. It sets each child and then recurses into that child
    /// before moving to the next sibling, so every descendant gets `check`. The recursion is as
    /// deep as the tree.
    /// </summary>
    internal static int SetChildrenChecked(CDJ2TreeCtrl* b, _TREEITEM* hItem, int check) {
        uint uVar2;
        _TREEITEM* p_Var1;
        
        uVar2 = (uint)GetWindowLongW(b->m_hWnd, -16);
        if ((uVar2 & 0x100) != 0) {
            if (ItemHasChildren((CTreeCtrl*)b, hItem) == 0) {
                return 0;
            }
            p_Var1 = SendMessageW(b->m_hWnd, TVM_GETNEXTITEM, TVGN_CHILD, hItem);
            if (p_Var1 != (_TREEITEM*)0x0) {
                do {
                    SetCheck((CTreeCtrl*)b, p_Var1, check);
                    SetChildrenChecked(b, p_Var1, check);
                    p_Var1 = SendMessageW(b->m_hWnd, TVM_GETNEXTITEM, TVGN_NEXT, p_Var1);
                } while (p_Var1 != (_TREEITEM*)0x0);
            }
            return 1;
        }
        return 0;
    }
}

internal unsafe partial class Module1 {
    /// <summary>
    /// Acts under the same style bit as SetChildrenChecked. The item returned for flag 3 becomes
    /// checked only if every child of it is checked; the scan stops at the first unchecked child.
    /// For example, children checked, checked, unchecked give 0. The method then recurses from that
    /// item and stops when flag 3 returns null.
    /// </summary>
    internal static int UpdateParentCheck(CDJ2TreeCtrl* b, _TREEITEM* hItem) {
        uint uVar2;
        _TREEITEM* p_Var1;
        _TREEITEM* p_Var3;
        int iVar4;
        
        uVar2 = (uint)GetWindowLongW(b->m_hWnd, -0x10);
        if ((uVar2 & 0x100) != 0) {
            p_Var1 = SendMessageW(b->m_hWnd, TVM_GETNEXTITEM, 3, hItem);
            if (p_Var1 == (_TREEITEM*)0x0) {
                return 0;
            }
            
            iVar4 = 1;
            p_Var3 = SendMessageW(b->m_hWnd, TVM_GETNEXTITEM, TVGN_CHILD, p_Var1);
            while (p_Var3 != (_TREEITEM*)0x0) {
                if (GetCheck((CTreeCtrl*)b, p_Var3) == 0) {
                    iVar4 = 0;
                    break;
                }
                p_Var3 = SendMessageW(b->m_hWnd, TVM_GETNEXTITEM, TVGN_NEXT, p_Var3);
            }
            SetCheck((CTreeCtrl*)b, p_Var1, iVar4);
            UpdateParentCheck(b, p_Var1);
            return 1;
        }
        return 0;
    }
}

internal unsafe partial class Module1 {
    internal static _TREEITEM* GetParentItem(CTreeCtrl* b, _TREEITEM* hItem) {
        return SendMessageW(b->m_hWnd, TVM_GETNEXTITEM, 3, hItem);
    }
}

internal unsafe partial class Module1 {
    internal static _TREEITEM* GetRootItem(CTreeCtrl* b) {
        return (_TREEITEM*)SendMessageW(b->m_hWnd, TVM_GETNEXTITEM, TVGN_ROOT, 0);
    }
}

internal unsafe partial class Module1 {
    internal static CEdit* GetLabelEditControl(CTreeCtrl* b, _TREEITEM* hItem) {
        return (CEdit*)WindowFromHandle(SendMessageW(b->m_hWnd, 4417, 0, hItem));
    }
}

internal unsafe partial class Module1 {
    /// <summary>
    /// Allocates 0xdc bytes and constructs the view in place. If the constructor throws, bVar2 is
    /// still false, so the block is freed before the exception is rethrown. A null allocation
    /// returns null without constructing anything.
    /// </summary>
    internal static CObject* CreateView() {
        CDJ2View* pCVar1;
        bool bVar2;
        CDJ2View* pCVar3;
        
        pCVar1 = (CDJ2View*)@new(0xdc);
        bVar2 = false;
        try {
            if (pCVar1 == (CDJ2View*)0x0) {
                pCVar3 = (CDJ2View*)0x0;
                bVar2 = true;
            }
            else {
                pCVar3 = ConstructView(pCVar1);
                bVar2 = true;
            }
        }
        catch { if(!bVar2) ___CxxCallUnwindDelDtor(&FreeMemory, pCVar1); throw; }
        return (CObject*)pCVar3;
    }
}

internal unsafe partial class Module1 {
    internal static CRuntimeClass* GetViewRuntimeClass() {
        return ViewThisClass();
    }
}

internal unsafe partial class Module1 {
    internal static AFX_MSGMAP* GetViewMessageMap(CDJ2View* b) {
        return ViewMessageMap();
    }
}

internal unsafe partial class Module1 {
    /// <summary>
    /// Always returns 0 and does not use pDC.
    /// </summary>
    internal static int EraseBackgroundLegacy(CDJ2View* b, CDC* pDC) {
        return 0;
    }
}

internal unsafe partial class Module1 {
    /// <summary>
    /// Looks up the descendant window with ID 0xe900 of the frame, treats it as the preview view
    /// and updates it. Always returns 0.
    /// </summary>
    internal static int ShowPreviewFromFrame(CFrameWnd* pFrameWnd) {
        UpdatePreviewView((CDJ2PreviewView*)GetDescendantWindow((CWnd*)pFrameWnd, 0xe900));
        return 0;
    }
}

internal unsafe partial class Module1 {
    internal static void OnPrintEmptyPage(CDJ2View* b, CDC* pDC, CPrintInfo* pInfo) {
    
    }
}

internal unsafe partial class Module1 {
    internal static void PrintPageDelegate(CDJ2View* b, CDC* pDC, CPrintInfo* pInfo) {
        BaseOnPrint((CView*)b, pDC, pInfo);
    }
}

internal unsafe partial class Module1 {
    /// <summary>
    /// Resets the current tool to 0 before the layout redraws, so the redraw sees no active tool.
    /// Both message parameters are ignored, and the method always returns 0.
    /// </summary>
    internal static int ResetSelectionAndRedraw(CDJ2View* b, uint wParam, int lParam) {
        b->m_curTool = 0;
        RedrawLayout(b->m_layout);
        return 0;
    }
}

internal unsafe partial class Module1 {
    internal static int ProcessViewMessage(CDJ2View* b, tagMSG* pMsg) {
        return BasePreTranslateMessage((CWnd*)b, pMsg);
    }
}

internal unsafe partial class Module1 {
    /// <summary>
    /// This setter and the accessors below it hold no state of their own; each one forwards to the
    /// view's m_layout object.
    /// </summary>
    internal static void SetDrawing(CDJ2View* b, DrawingFeatureBase* drawing) {
        LayoutSetDrawing(b->m_layout, drawing);
    }
}

internal unsafe partial class Module1 {
    internal static DrawingFeatureBase* GetDrawing(CDJ2View* b) {
        return LayoutGetDrawing(b->m_layout);
    }
}

internal unsafe partial class Module1 {
    internal static void SetLayout(CDJ2View* b, PartDrawingLayout* layout) {
        LayoutSetPartLayout(b->m_layout, layout);
    }
}

internal unsafe partial class Module1 {
    internal static PartDrawingLayout* GetLayout(CDJ2View* b) {
        return LayoutGetPartLayout(b->m_layout);
    }
}

internal unsafe partial class Module1 {
    internal static int SetGraphicsMode(CDJ2View* b, GraphicsMode mode) {
        return LayoutSetGraphicsMode(b->m_layout, mode);
    }
}

internal unsafe partial class Module1 {
    internal static void SetPaperColor(CDJ2View* b, uint paperColor) {
        LayoutSetPaperColor(b->m_layout, paperColor);
    }
}

internal unsafe partial class Module1 {
    /// <summary>
    /// Sets both background colors in one call; SetBackgroundColor and SetCanvasBackColor set them
    /// one at a time.
    /// </summary>
    internal static void SetBackColors(CDJ2View* b, uint backColor1, uint backColor2) {
        LayoutSetBackColors(b->m_layout, backColor1, backColor2);
    }
}

internal unsafe partial class Module1 {
    internal static void SetBackgroundColor(CDJ2View* b, uint backColor) {
        LayoutSetBackColor1(b->m_layout, backColor);
    }
}

internal unsafe partial class Module1 {
    internal static void SetCanvasBackColor(CDJ2View* b, uint backColor) {
        LayoutSetBackColor2(b->m_layout, backColor);
    }
}

internal unsafe partial class Module1 {
    internal static void SetSelectColor(CDJ2View* b, uint selectColor) {
        LayoutSetSelectColor(b->m_layout, selectColor);
    }
}

internal unsafe partial class Module1 {
    internal static void SetSmoothingMode(CDJ2View* b, LineSmoothingMode mode) {
        LayoutSetSmoothingMode(b->m_layout, mode);
    }
}

internal unsafe partial class Module1 {
    internal static void SetRenderQuality(CDJ2View* b, int mode) {
        LayoutSetRenderQuality(b->m_layout, mode);
    }
}

internal unsafe partial class Module1 {
    internal static void SetLineWidth(CDJ2View* b, int size) {
        LayoutSetLineWidth(b->m_layout, size);
    }
}

internal unsafe partial class Module1 {
    internal static void SetDisplayMode(CDJ2View* b, int mode) {
        LayoutSetDisplayMode(b->m_layout, mode);
    }
}

internal unsafe partial class Module1 {
    /// <summary>
    /// Passes the size and flag to the base scroll-size setter and returns its result unchanged.
    /// </summary>
    internal static int ScrollViewBy(CDJ2View* b, CSize sizeScroll, int bDoScroll) {
        return BaseSetScrollSizes((CView*)b, sizeScroll, bDoScroll);
    }
}

internal unsafe partial class Module1 {
    /// <summary>
    /// Reacts only to notifications with ID 2. Action 0 regenerates the layout with arguments 1 and
    /// 0, action 1 refreshes it with 0, and every other action is ignored.
    /// </summary>
    internal static void HandleViewNotify(CDJ2View* b, NotifyInfoBase* info) {
        if (info->m_id == 2) {
            int mode = info->m_action;
            if (mode == 0) {
                LayoutRegenerate(b->m_layout, 1, 0);
            }
            else if (mode == 1) {
                LayoutRefresh(b->m_layout, 0);
            }
        }
        return;
    }
}

internal unsafe partial class Module1 {
    /// <summary>
    /// The choice of color depends on m_bProperty: zero selects m_menuTextColor1 and nonzero
    /// selects m_clrMenuText.
    /// </summary>
    internal static uint GetVisualManagerColor(CDJ2VisualManager* b) {
        if (b->m_bProperty == 0) {
            return b->m_menuTextColor1;
        }
        return b->m_clrMenuText;
    }
}

internal unsafe partial class Module1 {
    internal static CRuntimeClass* GetVisualManagerRuntimeClass() {
        return VisualManagerThisClass();
    }
}

internal unsafe partial class Module1 {
    internal static CRuntimeClass* GetPropertySheetRuntimeClass() {
        return PropertySheetThisClass();
    }
}

internal unsafe partial class Module1 {
    internal static int GetPropertySheetPageCount(CDocumentPropertiesPropertySheet* b) {
        return GetPageCountCore((CPropertySheet*)b);
    }
}

internal unsafe partial class Module1 {
    /// <summary>
    /// The result of the base property-sheet setup goes into the static propertySheetResult, so
    /// every sheet shares that field. The dialog base setup runs after it.
    /// </summary>
    internal static void InitDocumentProperties(CDocumentPropertiesPropertySheet* b) {
        propertySheetResult = InitPropertySheetBase((CPropertySheet*)b);
        InitDialogBase((CWnd*)b);
    }
}

internal unsafe partial class Module1 {
    /// <summary>
    /// The same document becomes both m_pDoc and m_pActiveDoc. GetDocumentProperties is called once
    /// for each page as the summary and user-defined pages are filled.
    /// </summary>
    internal static void SetPropertiesDocument(CDocumentPropertiesPropertySheet* b, CDJ2Doc* doc) {
        b->m_pDoc = doc;
        b->m_pActiveDoc = doc;
        LoadSummaryInfoFromDocument(&b->m_summaryPage, GetDocumentProperties(doc));
        LoadUserDefinedProperties(&b->m_userDefinedPage, GetDocumentProperties(doc));
    }
}

internal unsafe partial class Module1 {
    /// <summary>
    /// Writes the summary page and then the user-defined page into docProperty. Always returns 1.
    /// </summary>
    internal static int ApplyDocumentProperties(CDocumentPropertiesPropertySheet* b, DJ2DocumentProperties* docProperty) {
        SaveSummaryInfoToDocument(&b->m_summaryPage, docProperty);
        SaveUserDefinedProperties(&b->m_userDefinedPage, docProperty);
        return 1;
    }
}

internal unsafe partial class Module1 {
    internal static CRuntimeClass* GetDocumentPropertiesRuntimeClass() {
        return DocumentPropertiesThisClass();
    }
}

internal unsafe partial class Module1 {
    /// <summary>
    /// Stores the edited value and clears the error flag. CommitDoubleValue copies the value into
    /// m_dblValue only while that flag is clear, so the two calls are meant to run in this order.
    /// </summary>
    internal static int SetDoubleValue2(DJ2Command.DoubleParameterItem* b, double d) {
        b->m_editValue = d;
        b->m_bError = 0;
        return 1;
    }
}

internal unsafe partial class Module1 {
    /// <summary>
    /// An entry flagged with an error keeps its committed value and its modify flag unchanged.
    /// </summary>
    internal static void CommitDoubleValue(DJ2Command.DoubleParameterItem* b) {
        if (b->m_bError == 0) {
            b->m_dblValue = b->m_editValue;
            b->m_bModify = 0;
        }
        return;
    }
}

internal unsafe partial class Module1 {
    /// <summary>
    /// Passes -1 for both trailing parameters of FormatLengthValue.
    /// </summary>
    internal static int FormatLength(double value, ATL.ComHandle* @string, LengthUnitFormatType type) {
        return FormatLengthValue(value, @string, type, -1, -1);
    }
}

internal unsafe partial class Module1 {
    /// <summary>
    /// Returns 0 and leaves *defineID unwritten while m_bModify is nonzero. Otherwise it writes the
    /// stored ID and returns 1.
    /// </summary>
    internal static int GetDefineId(DJ2Command.DrawComponentParameterItem* b, int* defineID) {
        if (b->m_bModify != 0) {
            return 0;
        }
        *defineID = b->m_defineID;
        return 1;
    }
}

internal unsafe partial class Module1 {
    internal static CRuntimeClass* GetCommandRuntimeClass2() {
        return CommandThisClass();
    }
}

internal unsafe partial class Module1 {
    internal static void InitializeComponentCommand(DJ2Command.DrawComponent2dCommand* b) {
        InitializeCommandBase((DJ2Command.CommandBase*)b);
    }
}

internal unsafe partial class Module1 {
    /// <summary>
    /// The base handler runs first. UpdateComponentCommand follows only when m_multipleSelect is 0,
    /// while the document, reset and drawing/paper setters below always call it after their base
    /// call.
    /// </summary>
    internal static void HandleComponentNotify(DJ2Command.DrawComponent2dCommand* b, NotifyInfoBase* notify) {
        CommandBaseNotify((DJ2Command.CommandBase*)b, notify);
        if (b->m_multipleSelect == 0) {
            UpdateComponentCommand(b);
        }
        return;
    }
}

internal unsafe partial class Module1 {
    internal static void SetComponentDocument(DJ2Command.DrawComponent2dCommand* b, Draw2dDocument* drawDoc) {
        CommandBaseSetDocument((DJ2Command.CommandBase*)b, drawDoc);
        UpdateComponentCommand(b);
    }
}

internal unsafe partial class Module1 {
    internal static void ResetComponentCommand(DJ2Command.DrawComponent2dCommand* b) {
        CommandBaseReset((DJ2Command.CommandBase*)b);
        UpdateComponentCommand(b);
        return;
    }
}

internal unsafe partial class Module1 {
    internal static void SetComponentDrawingAndPaper(DJ2Command.DrawComponent2dCommand* b, DrawingFeatureBase* drawing, Paper2dFeature* paper) {
        CommandBaseSetDrawingAndPaper((DJ2Command.CommandBase*)b, drawing, paper);
        UpdateComponentCommand(b);
        return;
    }
}

internal unsafe partial class Module1 {
    internal static CRuntimeClass* GetComponentRuntimeClass() {
        return ComponentThisClass();
    }
}

internal unsafe partial class Module1 {
    internal static AFX_MSGMAP* GetBarMessageMap(CDrawComponentBar* b) {
        return BarMessageMap();
    }
}

internal unsafe partial class Module1 {
    /// <summary>
    /// Focus moves to the list control before the base handler sees the mouse-down, as long as the
    /// list window exists.
    /// </summary>
    internal static void OnBarMouseDown(CDrawComponentBar* b, uint nFlags, CPoint point) {
        if (IsWindow(b->m_listCtrl.m_hWnd) != 0) {
            FocusWindow((CWnd*)&b->m_listCtrl);
        }
        DockingBarOnMouseDown((CBCGPDockingControlBar*)b, nFlags, point);
        return;
    }
}

internal unsafe partial class Module1 {
    /// <summary>
    /// After the base handler runs, focus goes back to the list control when its window exists.
    /// </summary>
    internal static void OnBarKillFocus(CDrawComponentBar* b, CWnd* pOldWnd) {
        DockingBarOnKillFocus((CBCGPDockingControlBar*)b, pOldWnd);
        if (IsWindow(b->m_listCtrl.m_hWnd) != 0) {
            FocusWindow((CWnd*)&b->m_listCtrl);
        }
        return;
    }
}

internal unsafe partial class Module1 {
    /// <summary>
    /// The base resize runs first, so the bar's child controls are placed using the new size.
    /// </summary>
    internal static void OnBarSize(CDrawComponentBar* b, uint nType, int cx, int cy) {
        DockingBarOnSize((CBCGPDockingControlBar*)b, nType, cx, cy);
        LayoutBarControls(b);
        return;
    }
}

internal unsafe partial class Module1 {
    internal static int ProcessBarMessage(CDrawComponentBar* b, tagMSG* pMsg) {
        return DockingBarPreTranslateMessage((CBCGPDockingControlBar*)b, pMsg);
    }
}

internal unsafe partial class Module1 {
    /// <summary>
    /// Reads an int at byte offset 8 of info and subtracts 1. A value of 1 goes to the document
    /// handler, 4 to the layer handler, 6 to the component handler, and 8, 9 or 10 refresh the
    /// list. For example, 9 becomes case 8 and refreshes the list. Every other value is ignored.
    /// </summary>
    internal static void HandleBarNotify(CDrawComponentBar* b, NotifyInfoBase* info) {
        int iVar1 = *(int*)((int)info + 8) - 1;
        switch (iVar1) {
        case 0:
            HandleDocumentUpdate(b, (UpdatedDocumentInfo*)info);
            break;
        case 1:
            break;
        case 2:
            break;
        case 3:
            HandleLayerUpdate(b, (UpdatedLayerInfo*)info);
            break;
        case 4:
            break;
        case 5:
            HandleComponentNotifyInfo(b, (DrawComponentNotifyInfo*)info);
            break;
        case 6:
            break;
        case 7:
        case 8:
        case 9:
            if (IsWindow(b->m_listCtrl.m_hWnd) != 0) {
                RefreshListItems(&b->m_listCtrl);
            }
            break;
        }
        return;
    }
}

internal unsafe partial class Module1 {
    /// <summary>
    /// Only the value 1 at offset 0xc is handled. The document pointer at offset 4 is taken only
    /// when the combo box replies 0 to message 0x147. The list is then cleared and rebound; a null
    /// document leaves it empty. Returns 1 whenever the offset-0xc value is 1, even if the list was
    /// left alone.
    /// </summary>
    internal static int HandleDocumentUpdate(CDrawComponentBar* b, UpdatedDocumentInfo* info) {
        Draw2dDocument* pDVar2;
        CDrawComponentListCtrl* pcVar3;
        
        if (*(int*)((int)info + 0xc) == 1) {
            if (SendMessageW(b->m_drawCombo.m_hWnd, 0x147, 0, 0) == 0) {
                pDVar2 = *(Draw2dDocument**)((int)info + 4);
                b->m_pDocForDrawComponent = pDVar2;
                pcVar3 = &b->m_listCtrl;
                ClearListItems(pcVar3);
                if (pDVar2 != (Draw2dDocument*)0x0) {
                    SetDrawingDocument(pcVar3, pDVar2);
                }
            }
            return 1;
        }
        else {
            return 0;
        }
    }
}

internal unsafe partial class Module1 {
    /// <summary>
    /// Ignores updates for any document other than m_pDocForDrawComponent. For a matching document,
    /// the value v at offset 0xc is tested as v-4. Values 4–7, 10 and 12–16 refresh the list and
    /// return 1, even when the list window is gone. Values 8, 9 and 11, and any other value, return
    /// 0.
    /// </summary>
    internal static int HandleLayerUpdate(CDrawComponentBar* b, UpdatedLayerInfo* info) {
        if (b->m_pDocForDrawComponent == *(Draw2dDocument**)((int)info + 4)) {
            switch (*(int*)((int)info + 0xc) - 4) {
            case 0:
            case 1:
            case 2:
            case 3:
            case 6:
            case 8:
            case 9:
            case 10:
            case 0xb:
            case 0xc:
                if (IsWindow(b->m_listCtrl.m_hWnd) != 0) {
                    RefreshListItems(&b->m_listCtrl);
                }
                return 1;
            case 4:
            case 5:
            case 7:
                return 0;
            }
        }
        return 0;
    }
}

internal unsafe partial class Module1 {
    /// <summary>
    /// Maps command IDs 34429 to 34436 onto bar actions; 34431 and 34432 switch the list to report
    /// and icon display. Any other ID is ignored.
    /// </summary>
    internal static void OnBarCommand(CDrawComponentBar* b, uint nID) {
        switch (nID) {
        case 34429:
            InsertSelectedDraw(b);
            break;
        case 34430:
            DeleteSelectedDraw(b);
            break;
        case 34431:
            SetListDisplayType(&b->m_listCtrl, ListDisplayType.Report);
            break;
        case 34432:
            SetListDisplayType(&b->m_listCtrl, ListDisplayType.Icon);
            break;
        case 34433:
            RenameSelectedDraw(b);
            break;
        case 34434:
            AddDrawComponent(b);
            break;
        case 34435:
            CopyDrawComponent(b);
            break;
        case 34436:
            PasteDrawComponent(b);
            break;
        }
    }
}

internal unsafe partial class Module1 {
    internal static void DeleteSelectedDraw(CDrawComponentBar* b) {
        int iVar1;
        uint local_8;
        
        // Adding 1 turns a -1 reply into 0, so a single test detects that no item was found. A
        // reply of 3 gives iVar1 4, and local_8 is back to 3.
        iVar1 = SendMessageW(b->m_listCtrl.m_hWnd, 0x100c, 0xffffffff, 2) + 1;
        if (iVar1 != 0) {
            local_8 = (uint)(iVar1 + -1);
            SendMessageW(b->m_listCtrl.m_hWnd, 0x100c, local_8, 2);
            WindowFromHandle(SendMessageW(b->m_listCtrl.m_hWnd, 0x1076, local_8, 0));
            return;
        }
        return;
    }
}

internal unsafe partial class Module1 {
    /// <summary>
    /// Only keeps the pointer; the bar does not create or destroy that window.
    /// </summary>
    internal static void SetDialogWindow(CDrawComponentBar* b, CWnd* wnd) {
        b->m_pWndSave = wnd;
        return;
    }
}

internal unsafe partial class Module1 {
    internal static int ContainsComponent(CDrawComponentBar* b, int componentId) {
        return SelectComponentItem(&b->m_listCtrl, componentId);
    }
}

internal unsafe partial class Module1 {
    internal static void RefreshComponentList(CDrawComponentBar* b) {
        RefreshListItems(&b->m_listCtrl);
        return;
    }
}

internal unsafe partial class Module1 {
    /// <summary>
    /// Appends the name with message 0x143 and stores drawDoc as item data at the returned index.
    /// The item data is what the removal, replacement and lookup methods below compare. Returns 0
    /// when the combo replies -1, and in that case no data is attached.
    /// </summary>
    internal static int AddDrawDocument(CDrawComponentBar* b, ATL.ComHandle* drawName, Draw2dDocument* drawDoc) {
        int iVar1;
        char* psVar2;
        
        psVar2 = GetNameString((ATL.ComponentNameView*)drawName);
        iVar1 = SendMessageW(b->m_drawCombo.m_hWnd, 0x143, 0, psVar2);
        if (iVar1 == -1) {
            return 0;
        }
        else {
            SendMessageW(b->m_drawCombo.m_hWnd, 0x151, (uint)iVar1, drawDoc);
            return 1;
        }
    }
}

internal unsafe partial class Module1 {
    /// <summary>
    /// The index reported by 0x147 and the item count are read before the scan. The first item
    /// whose data equals drawDoc is removed; duplicates after it stay. If it was at that recorded
    /// index, 0x14e with 0 is sent first. OnDrawComboChanged runs after the deletion. Returns 0
    /// when no item matches.
    /// </summary>
    internal static int RemoveDrawDocument(CDrawComponentBar* b, Draw2dDocument* drawDoc) {
        int iVar1;
        int iVar2;
        HWND__* hWnd;
        int iVar3;
        
        hWnd = b->m_drawCombo.m_hWnd;
        iVar3 = SendMessageW(hWnd, 0x147, 0, 0);
        hWnd = b->m_drawCombo.m_hWnd;
        iVar2 = SendMessageW(hWnd, 0x146, 0, 0);
        iVar1 = 0;
        while (iVar1 < iVar2) {
            hWnd = b->m_drawCombo.m_hWnd;
            if (drawDoc == (Draw2dDocument*)SendMessageW(hWnd, 0x150, (uint)iVar1, 0)) {
                if (iVar1 == iVar3) {
                    SendMessageW(b->m_drawCombo.m_hWnd, 0x14e, 0, 0);
                }
                hWnd = b->m_drawCombo.m_hWnd;
                SendMessageW(hWnd, 0x144, (uint)iVar1, 0);
                OnDrawComboChanged(b);
                return 1;
            }
            iVar1 = iVar1 + 1;
        }
        return 0;
    }
}

internal unsafe partial class Module1 {
    /// <summary>
    /// A document already in the combo keeps its position: its item is deleted and the new name is
    /// inserted at the same index with 0x14a. If it sat at the index reported by 0x147, 0x14e is
    /// resent with that index. For example, a document at index 2 with 2 reported comes back at 2,
    /// followed by 0x14e(2).
    /// </summary>
    internal static int AddOrReplaceDrawDocument(CDrawComponentBar* b, ATL.ComHandle* drawName, Draw2dDocument* drawDoc) {
        int iVar2;
        int iVar3;
        HWND__* hWnd;
        int iVar4;
        char* psVar5;
        int iVar6;
        
        hWnd = b->m_drawCombo.m_hWnd;
        iVar3 = SendMessageW(hWnd, 0x146, 0, 0);
        iVar2 = 0;
        while (iVar2 < iVar3) {
            hWnd = b->m_drawCombo.m_hWnd;
            if (drawDoc == (Draw2dDocument*)SendMessageW(hWnd, 0x150, (uint)iVar2, 0)) {
                hWnd = b->m_drawCombo.m_hWnd;
                iVar6 = SendMessageW(hWnd, 0x147, 0, 0);
                hWnd = b->m_drawCombo.m_hWnd;
                SendMessageW(hWnd, 0x144, (uint)iVar2, 0);
                psVar5 = GetNameString((ATL.ComponentNameView*)drawName);
                hWnd = b->m_drawCombo.m_hWnd;
                // iVar2 now holds the insertion result rather than the scan position. A reply of
                // -1 returns 0 with the old entry already deleted.
                iVar2 = SendMessageW(hWnd, 0x14a, (uint)iVar2, psVar5);
                if (iVar2 == -1) {
                    return 0;
                }
                hWnd = b->m_drawCombo.m_hWnd;
                SendMessageW(hWnd, 0x151, (uint)iVar2, drawDoc);
                if (iVar2 == iVar6) {
                    hWnd = b->m_drawCombo.m_hWnd;
                    SendMessageW(hWnd, 0x14e, (uint)iVar2, 0);
                }
                return 1;
            }
            iVar2 = iVar2 + 1;
        }
        // No item carries drawDoc, so the name is appended as in AddDrawDocument. The result is 1
        // on success and 0 when the combo replies -1.
        psVar5 = GetNameString((ATL.ComponentNameView*)drawName);
        hWnd = b->m_drawCombo.m_hWnd;
        iVar4 = SendMessageW(hWnd, 0x143, 0, psVar5);
        if (iVar4 == -1) {
            iVar2 = 0;
        }
        else {
            hWnd = b->m_drawCombo.m_hWnd;
            SendMessageW(hWnd, 0x151, (uint)iVar4, drawDoc);
            iVar2 = 1;
        }
        return iVar2;
    }
}

internal unsafe partial class Module1 {
    /// <summary>
    /// The reply to 0x147 is not used. The first item whose data equals drawDoc is passed to 0x14e,
    /// and OnDrawComboChanged runs after that. Returns 0 and sends nothing when no item matches.
    /// </summary>
    internal static int ExcludeDrawDocument(CDrawComponentBar* b, Draw2dDocument* drawDoc) {
        int iVar1;
        int iVar2;
        HWND__* hWnd;
        
        hWnd = b->m_drawCombo.m_hWnd;
        SendMessageW(hWnd, 0x147, 0, 0);
        hWnd = b->m_drawCombo.m_hWnd;
        iVar1 = SendMessageW(hWnd, 0x146, 0, 0);
        iVar2 = 0;
        while (iVar2 < iVar1) {
            hWnd = b->m_drawCombo.m_hWnd;
            if (drawDoc == (Draw2dDocument*)SendMessageW(hWnd, 0x150, (uint)iVar2, 0)) {
                hWnd = b->m_drawCombo.m_hWnd;
                SendMessageW(hWnd, 0x14e, (uint)iVar2, 0);
                OnDrawComboChanged(b);
                return 1;
            }
            iVar2 = iVar2 + 1;
        }
        return 0;
    }
}

internal unsafe partial class Module1 {
    /// <summary>
    /// A reply of -1 to 0x147 gives null. Otherwise the method returns the document pointer stored
    /// as data on that item.
    /// </summary>
    internal static Draw2dDocument* GetCurrentDrawDocument(CDrawComponentBar* b) {
        int iVar1;
        HWND__* hWnd;
        
        hWnd = b->m_drawCombo.m_hWnd;
        iVar1 = SendMessageW(hWnd, 0x147, 0, 0);
        if (iVar1 == -1) {
            return (Draw2dDocument*)0x0;
        }
        else {
            hWnd = b->m_drawCombo.m_hWnd;
            return (Draw2dDocument*)SendMessageW(hWnd, 0x150, (uint)iVar1, 0);
        }
    }
}

internal unsafe partial class Module1 {
    internal static CEdit* GetListEditControl(CListCtrl* b, int nItem) {
        return (CEdit*)WindowFromHandle(SendMessageW(b->m_hWnd, 0x1076, (uint)nItem, 0));
    }
}

internal unsafe partial class Module1 {
    /// <summary>
    /// Calls the base handler with the window only; lpwndpos is not passed on.
    /// </summary>
    internal static void HandleWindowPosChange(CWnd* b, tagWINDOWPOS* lpwndpos) {
        BaseOnWindowPosChanging(b);
        return;
    }
}
