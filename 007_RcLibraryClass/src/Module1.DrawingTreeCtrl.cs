/*
 * Supplies the message handlers and helpers behind a drawing list control, a drawing sort dialog,
 * a table view that hosts the list and a preview window, a toolbar, and a drawing tree control.
 * Fields are read and written at raw byte offsets, and each window's handle is read from offset 32
 * of its object. The table view keeps its list control at offset 96 and its preview at 300, so the
 * list's handle is at 96 + 32 = 128. Commands change mode fields in the view and then reset or
 * re-size the list. Each tree item carries a heap DrawingItemData holding a drawing pointer at 0
 * and a layout pointer at 4; it is created by InsertTreeItem and freed here when the item goes.
 * The tree's current drawing and layout, at offsets 112 and 116, decide which items
 * UpdateItemState and IsItemCurrent treat as current.
 */
using System;

internal partial class Module1
{
    internal static unsafe void ForwardMeasureItem(CDrawingListCtrl* listCtrl, int nIDCtl, tagMEASUREITEMSTRUCT* lpMeasureItemStruct)
    {
        // Passes measurement straight to the base handler with no change of its own.
        BaseOnMeasureItem((CWnd*)listCtrl, nIDCtl, lpMeasureItemStruct);
    }

    internal static unsafe void ClearNotifyResult(CDrawingListCtrl* listCtrl, tagNMHDR* pNMHDR, int* pResult)
    {
        *pResult = 0;
    }

    internal static unsafe void PostItemNotification(CDrawingListCtrl* listCtrl, int index)
    {
        CWnd* parentWnd;
        // The window stored at offset 56 takes priority; only when it is null does the parent of
        // the control's own handle receive the message.
        HWND__* ownerHandle = *(HWND__**)((nint)listCtrl + 56);
        if (ownerHandle != null)
        {
            parentWnd = WndFromHandle(ownerHandle);
        }
        else
        {
            parentWnd = WndFromHandle(GetParent(*(HWND__**)((nint)listCtrl + 32)));
        }

        // The message is posted, not sent, so the receiver handles it after this call returns; the
        // item index travels in wParam.
        PostMessageW(*(HWND__**)((nint)parentWnd + 32), 32818u, (uint)index, 0);
    }

    internal static unsafe void PostDropStateNotification(CDrawingListCtrl* listCtrl, int dropItem, int state)
    {
        CWnd* parentWnd;
        HWND__* ownerHandle = *(HWND__**)((nint)listCtrl + 56);
        if (ownerHandle != null)
        {
            parentWnd = WndFromHandle(ownerHandle);
        }
        else
        {
            parentWnd = WndFromHandle(GetParent(*(HWND__**)((nint)listCtrl + 32)));
        }

        // Same target choice as PostItemNotification, but with message 32825, the drop item in
        // wParam and the state in lParam.
        PostMessageW(*(HWND__**)((nint)parentWnd + 32), 32825u, (uint)dropItem, state);
    }

    internal static unsafe void SetListDrawingDocument(CDrawingListCtrl* listCtrl, Draw2dDocument* drawDoc)
    {
        *(Draw2dDocument**)((nint)listCtrl + 100) = drawDoc;
        // The list is rebuilt at once, so the new document is shown without a further call.
        UpdateDrawingList(listCtrl);
    }

    internal static unsafe int SetListExtentMode(CDrawingListCtrl* listCtrl, TableViewExtentMode mode)
    {
        *(int*)((nint)listCtrl + 88) = (int)mode;
        // Offset 88 holds the mode that RefreshListColumns reads; the result is 1 whatever the
        // mode.
        RefreshListColumns(listCtrl);
        return 1;
    }

    internal static unsafe int ResetListView(CDrawingListCtrl* listCtrl)
    {
        // Removes style bits 33793 and adds bit 8 before the two messages are sent to the list.
        ModifyWindowStyle((CWnd*)listCtrl, 33793u, 8u, 0u);
        SendMessageW(*(HWND__**)((nint)listCtrl + 32), 4161u, 0u, 0);
        SendMessageW(*(HWND__**)((nint)listCtrl + 32), 4118u, 0u, 0);
        *(int*)((nint)listCtrl + 84) = 1;
        return 1;
    }

    internal static unsafe int GetItemCheckRect(CDrawingListCtrl* listCtrl, int index, CRect* rect)
    {
        // An index outside 0 to count - 1 returns 0 and leaves the rectangle untouched.
        if (index >= 0 && index < SendMessageW(*(HWND__**)((nint)listCtrl + 32), 4100u, 0u, 0))
        {
            // left, top, right, bottom
            int* bounds = (int*)rect;
            // Offset 84 is 0 until ResetListView sets it. In that case the box is measured from
            // sub-item 1 and moved 1 pixel right.
            if (*(int*)((nint)listCtrl + 84) == 0)
            {
                GetSubItemRect((CListCtrl*)listCtrl, index, 1, 0, rect);
                bounds[0] += 1;
                bounds[2] = bounds[0] + 16;
                // Centres a 16-pixel box vertically: for a row with top 20 and bottom 40, top
                // becomes 20 + (20 - 16) / 2 = 22 and bottom 38.
                int top = bounds[1] + (bounds[3] - bounds[1] - 16) / 2;
                bounds[1] = top;
                bounds[3] = top + 16;
            }
            else
            {
                GetListItemRect((CListCtrl*)listCtrl, index, (tagRECT*)rect, 2u);
                // Here the box sits 18 pixels left of the item rectangle and is 16 wide, which
                // leaves a 2-pixel gap before the rectangle.
                bounds[0] -= 18;
                bounds[2] = bounds[0] + 16;
                int top = bounds[1] + (bounds[3] - bounds[1] - 16) / 2;
                bounds[1] = top;
                bounds[3] = top + 16;
            }

            return 1;
        }

        return 0;
    }

    internal static unsafe int GetItemSpacingWidth(CDrawingListCtrl* listCtrl)
    {
        int systemMetrics = GetSystemMetrics(3);
        // Takes the high word of the reply as a signed 16-bit value. For a reply of 0x00140030
        // that is 20, and the system metric is then added to it.
        return (short)((uint)SendMessageW(*(HWND__**)((nint)listCtrl + 32), 4160u, 1u, -1) >> 16) + systemMetrics;
    }

    internal static unsafe int FindFirstSelectedItem(CDrawingListCtrl* listCtrl)
    {
        // Checks every item in turn for state bit 1 and returns the first index that has it. An
        // empty list, or one with no item in that state, gives -1.
        int count = SendMessageW(*(HWND__**)((nint)listCtrl + 32), 4100u, 0u, 0);
        for (int i = 0; i < count; i++)
        {
            if ((SendMessageW(*(HWND__**)((nint)listCtrl + 32), 4140u, (uint)i, 1) & 1) != 0)
            {
                return i;
            }
        }

        return -1;
    }

    internal static unsafe int SelectDrawingById(CDrawingListCtrl* listCtrl, int drawingID)
    {
        // A drawing that is not in the list returns 0 before any state is changed.
        int itemIndex = FindDrawingItemIndex(listCtrl, drawingID);
        if (itemIndex == -1)
        {
            return 0;
        }

        int count = SendMessageW(*(HWND__**)((nint)listCtrl + 32), 4100u, 0u, 0);
        // The loop only reaches the found index when that index is below the item count, so an
        // index past the end also yields 0.
        for (int i = 0; i < count; i++)
        {
            if (i == itemIndex)
            {
                SetListItemState((CListCtrl*)listCtrl, i, 1u, 1u);
                return 1;
            }
        }

        return 0;
    }

    internal static unsafe int GetSelectedItems(CDrawingListCtrl* listCtrl, CDWordArray* selectItems)
    {
        // The array is emptied first, so it ends up holding only the items found by this call.
        SetDWordArraySize(selectItems, 0, -1);
        // Searching starts from uint.MaxValue, which is -1. Adding 1 to each reply turns the -1
        // end marker into 0, and that ends the loop. For replies 3, 7 and then -1, the array gets
        // 3 and 7.
        int position = SendMessageW(*(HWND__**)((nint)listCtrl + 32), 4108u, uint.MaxValue, 2) + 1;
        while (position != 0)
        {
            uint item = (uint)(position - 1);
            position = SendMessageW(*(HWND__**)((nint)listCtrl + 32), 4108u, item, 2) + 1;
            // Appends at the array's current size, read from offset 8, so the items keep the order
            // in which they were found.
            SetDWordAtGrow(selectItems, *(int*)((nint)selectItems + 8), item);
        }

        return *(int*)((nint)selectItems + 8);
    }

    internal static unsafe void ClearListSelection(CDrawingListCtrl* listCtrl)
    {
        // Walks the items that carry flag 8, starting before the first item. Each item is cleared
        // before asking for the next one after it.
        int item = SendMessageW(*(HWND__**)((nint)listCtrl + 32), 4108u, uint.MaxValue, 8);
        if (item != -1)
        {
            do
            {
                SetListItemState((CListCtrl*)listCtrl, item, 0u, 8u);
                SendMessageW(*(HWND__**)((nint)listCtrl + 32), 4138u, (uint)item, 0);
                item = SendMessageW(*(HWND__**)((nint)listCtrl + 32), 4108u, (uint)item, 8);
            }
            while (item != -1);
        }
    }

    internal static unsafe CDrawingListCtrl._S_DRAWINGITEM** GetElementAt(DrawingItemList* list, int nIndex)
    {
        // The element count is at offset 8 and the data pointer at offset 4. An out-of-range index
        // throws instead of returning.
        if (nIndex >= 0 && nIndex < *(int*)((nint)list + 8))
        {
            return *(CDrawingListCtrl._S_DRAWINGITEM***)((nint)list + 4) + nIndex;
        }

        AfxThrowInvalidArgException();
        return null;
    }

    internal static unsafe void SerializeItems(DrawingItemList* list, CArchive* archive)
    {
        // Bit 1 of the archive's mode at offset 24 selects the direction. When it is clear, the
        // count is written; when it is set, the count is read and the list is resized before the
        // elements are filled in.
        if ((*(int*)((nint)archive + 24) & 1) == 0)
        {
            WriteCountValue(archive, (uint)(*(int*)((nint)list + 8)));
        }
        else
        {
            uint count = ReadCountValue(archive);
            SetItemListSize(list, (int)count, -1);
        }

        // WriteElements both writes and reads, depending on the same archive bit, so a single call
        // serves storing and loading.
        WriteElements(archive, *(CDrawingListCtrl._S_DRAWINGITEM***)((nint)list + 4), *(int*)((nint)list + 8));
    }

    internal static unsafe void WriteElements(CArchive* ar, CDrawingListCtrl._S_DRAWINGITEM** pElements, int nCount)
    {
        // A null element pointer is accepted only when the count is zero.
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }

        uint remaining = (uint)nCount;
        byte* current = (byte*)pElements;
        if ((*(int*)((nint)ar + 24) & 1) == 0)
        {
            while (remaining > 0u)
            {
                // Each element is 4 bytes. Capping a chunk at 536870911 elements keeps the byte
                // count at or below 2147483644, so chunk * 4 cannot overflow the uint.
                uint chunk = (remaining < 536870911u) ? remaining : 536870911u;
                WriteRaw(ar, current, chunk * 4u);
                remaining -= chunk;
                current += chunk * 4u;
            }
        }
        else
        {
            while (remaining > 0u)
            {
                uint chunk = (remaining < 536870911u) ? remaining : 536870911u;
                uint byteCount = chunk * 4u;
                // A short read throws an archive exception with code 3 rather than leaving the
                // rest of the elements unfilled.
                if (ReadRaw(ar, current, byteCount) != byteCount)
                {
                    AfxThrowArchiveException(3, 0);
                    return;
                }

                remaining -= chunk;
                current += byteCount;
            }
        }
    }

    internal static unsafe int DrawPolygon(CDC* dc, tagPOINT* lpPoints, int nCount)
    {
        // Offset 4 of the CDC holds the HDC that the GDI call is given.
        return Polygon(*(HDC__**)((nint)dc + 4), lpPoints, nCount);
    }

    internal static unsafe int SetBackgroundText(CListCtrl* listCtrl, char* lpsz)
    {
        // The pointer to the text travels in lParam as an int.
        return SendMessageW(*(HWND__**)((nint)listCtrl + 32), 4183u, 0u, (int)lpsz);
    }

    internal static unsafe int GetItemState(CListCtrl* listCtrl, int nItem)
    {
        return SendMessageW(*(HWND__**)((nint)listCtrl + 32), 4138u, (uint)nItem, 0);
    }

    internal static unsafe uint GetSelectedCount(CListCtrl* listCtrl)
    {
        return (uint)SendMessageW(*(HWND__**)((nint)listCtrl + 32), 4146u, 0u, 0);
    }

    internal static unsafe void DrawFocusFrame(CDC* dc, tagRECT* lpRect)
    {
        // Draws through the HDC stored at offset 4 of the CDC.
        DrawFocusRect(*(HDC__**)((nint)dc + 4), lpRect);
    }

    internal static unsafe CRect* CopyRectangle(CRect* rect, tagRECT* lpSrcRect)
    {
        CopyRect((tagRECT*)rect, lpSrcRect);
        // Returns the destination so the call can be chained.
        return rect;
    }

    internal static unsafe int IntersectRectangles(CRect* rect, tagRECT* lpRect1, tagRECT* lpRect2)
    {
        return IntersectRect((tagRECT*)rect, lpRect1, lpRect2);
    }

    internal static unsafe int InsertColumnItem(CListCtrl* listCtrl, int nCol, tagLVCOLUMNW* pColumn)
    {
        return SendMessageW(*(HWND__**)((nint)listCtrl + 32), 4193u, (uint)nCol, (int)pColumn);
    }

    internal static unsafe int TryGetDrawingParts(DJ2Command.DrawingParameterItem* item, DrawingFeatureBase** drawing, PartDrawingLayout** layout)
    {
        // A nonzero value at offset 52 returns 0 and leaves both outputs untouched, so a caller
        // must not read them in that case.
        if (*(int*)((nint)item + 52) != 0)
        {
            return 0;
        }

        *drawing = *(DrawingFeatureBase**)((nint)item + 68);
        *layout = *(PartDrawingLayout**)((nint)item + 72);
        return 1;
    }

    internal static unsafe CRuntimeClass* GetPreviewRuntimeClass()
    {
        return GetPreviewThisClass();
    }

    internal static unsafe AFX_MSGMAP* GetPreviewMessageMap(CDrawingPreviewWnd* previewWnd)
    {
        return GetPreviewThisMessageMap();
    }

    internal static unsafe int OnPreviewEraseBackground(CDrawingPreviewWnd* previewWnd, CDC* pDC)
    {
        // Returning 0 reports that the background was not erased here.
        return 0;
    }

    internal static unsafe void ExchangeSortDialogData(CDrawingSortDialog* dialog, CDataExchange* pDX)
    {
        // Binds control 2440 to the control object at offset 116. Its handle therefore sits at 116
        // + 32 = 148, the handle that the dialog's list messages use.
        DDX_Control(pDX, 2440, (CWnd*)((nint)dialog + 116));
    }

    internal static unsafe AFX_MSGMAP* GetSortDialogMessageMap(CDrawingSortDialog* dialog)
    {
        return GetSortDialogThisMessageMap();
    }

    internal static unsafe void UpdateMoveButtons(CDrawingSortDialog* dialog)
    {
        // Only refreshes the move buttons through UpdateButtonStates.
        UpdateButtonStates(dialog);
    }

    internal static unsafe void ReadSortOrder(CDrawingSortDialog* dialog)
    {
        // The sort order array is rebuilt from nothing, so it matches the list box's current
        // top-to-bottom order.
        CDWordArray* sortOrder = (CDWordArray*)((nint)dialog + 216);
        SetDWordArraySize(sortOrder, 0, -1);
        int index = 0;
        while (index < SendMessageW(*(HWND__**)((nint)dialog + 148), LB_GETCOUNT, 0u, 0))
        {
            // Each entry's item data is copied, not its text, so the stored order refers to
            // whatever values were attached with SetListItemData.
            uint item = (uint)SendMessageW(*(HWND__**)((nint)dialog + 148), LB_GETITEMDATA, (uint)index, 0);
            SetDWordAtGrow(sortOrder, *(int*)((nint)sortOrder + 8), item);
            index++;
        }

        // The dialog closes only after the array is filled, so the order is in place when control
        // returns to the caller.
        CloseDialog((CDialog*)dialog);
    }

    internal static unsafe int SetSortOption(CDrawingSortDialog* dialog, CDrawingSortDialog.DrawingSortType sortType, int paperID)
    {
        // Only All and ByPaper are stored, at offsets 204 and 208. Any other type returns 0 and
        // leaves both fields unchanged.
        switch (sortType)
        {
            case CDrawingSortDialog.DrawingSortType.All:
            case CDrawingSortDialog.DrawingSortType.ByPaper:
                *(int*)((nint)dialog + 204) = (int)sortType;
                *(int*)((nint)dialog + 208) = paperID;
                return 1;
        }

        return 0;
    }

    internal static unsafe void UpdateButtonStates(CDrawingSortDialog* dialog)
    {
        int selection = SendMessageW(*(HWND__**)((nint)dialog + 148), 392u, 0u, 0);
        // With no selection, a reply of -1, both buttons 2441 and 2442 are disabled.
        if (selection == -1)
        {
            EnableControl(GetDialogItem((CWnd*)dialog, 2441), 0);
            EnableControl(GetDialogItem((CWnd*)dialog, 2442), 0);
            return;
        }

        // Button 2441 is disabled when the first entry is selected, and button 2442 when the last
        // is. With 5 entries and selection 4, 2441 is enabled and 2442 disabled.
        int fEnable = ((selection != 0) ? 1 : 0);
        EnableControl(GetDialogItem((CWnd*)dialog, 2441), fEnable);
        int count = SendMessageW(*(HWND__**)((nint)dialog + 148), LB_GETCOUNT, 0u, 0);
        int fEnable2 = ((selection != count - 1) ? 1 : 0);
        EnableControl(GetDialogItem((CWnd*)dialog, 2442), fEnable2);
    }

    internal static unsafe int SetListItemData(CListBox* listBox, int nIndex, uint dwItemData)
    {
        // Attaches a 32-bit value to an entry; ReadSortOrder later reads these values back.
        return SendMessageW(*(HWND__**)((nint)listBox + 32), 410u, (uint)nIndex, (int)dwItemData);
    }

    internal static unsafe int AddListItemText(CListBox* listBox, char* lpszItem)
    {
        return SendMessageW(*(HWND__**)((nint)listBox + 32), 384u, 0u, (int)lpszItem);
    }

    internal static unsafe CObject* CreateDrawingTableView()
    {
        // Allocates 436 bytes for the view. A null allocation yields a null view without calling
        // the constructor.
        CDrawingTableView* memory = (CDrawingTableView*)@new(436u);
        bool constructed = false;
        CDrawingTableView* view;
        try
        {
            view = (memory != null) ? ConstructDrawingTableView(memory) : null;
            constructed = true;
        }
        finally
        {
            // If the constructor throws, constructed stays false and the raw memory is freed, so a
            // failed construction does not leak it.
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), (void*)memory);
            }
        }

        return (CObject*)view;
    }

    internal static unsafe CRuntimeClass* GetTableViewRuntimeClass()
    {
        return GetTableViewThisClass();
    }

    internal static unsafe AFX_MSGMAP* GetTableViewMessageMap(CDrawingTableView* view)
    {
        return GetTableViewThisMessageMap();
    }

    internal static unsafe int OnTableViewEraseBackground(CDrawingTableView* view, CDC* pDC)
    {
        // Returning 0 reports that the background was not erased here.
        return 0;
    }

    internal static unsafe void OnTableViewSizeChanged(CDrawingTableView* view, uint nType, int cx, int cy)
    {
        // The default processing runs first, so ResizeTableView sees the view's new size.
        CallDefaultWindowProc((CWnd*)view);
        ResizeTableView(view);
    }

    internal static unsafe void OnTableViewInitialUpdate(CDrawingTableView* view)
    {
        BaseOnInitialUpdate((CView*)view);
    }

    internal static unsafe int OnListNotify(CDrawingTableView* view, uint nID, tagNMHDR* pNMHDR, int* pResult)
    {
        // Only an item index of 0 or more that is below the list's item count is handled further.
        if (*(int*)((nint)pNMHDR + 12) >= 0)
        {
            int itemCount = SendMessageW(*(HWND__**)((nint)view + 128), 4100u, 0u, 0);
            int item = *(int*)((nint)pNMHDR + 12);
            if (item < itemCount)
            {
                // The preview changes only when bit 8 of the value at offset 28 is set, bit 1 at
                // offset 20 is set, the value at offset 24 is not 1, and the view mode at offset
                // 88 is 2.
                if ((*(int*)((nint)pNMHDR + 28) & 8) != 0 && (*(int*)((nint)pNMHDR + 20) & 1) != 0 && (*(int*)((nint)pNMHDR + 24) ^ 1) != 0 && *(int*)((nint)view + 88) == 2)
                {
                    int drawingID = GetDrawingIdAt((CDrawingListCtrl*)((nint)view + 96), item);
                    ShowPreviewDrawing((CDrawingPreviewWnd*)((nint)view + 300), drawingID);
                }

                *pResult = 0;
                return 0;
            }
        }

        return 0;
    }

    internal static unsafe void OnListFocusChanged(CDrawingTableView* view, tagNMHDR* pNMHDR, int* pResult)
    {
        // Calls UpdateTableView with 0; RefreshListSelection makes the same call with 1.
        UpdateTableView(view, 0);
        *pResult = 0;
    }

    internal static unsafe void OnViewModeCommand(CDrawingTableView* view, uint nID)
    {
        // Commands 39586 and 39585 set view mode 1 or 0 at offset 88. Each hides the preview,
        // resets the list in its own way, shows the list and re-sizes the view. Command 39587 only
        // clears the view.
        if (nID == 39586u)
        {
            *(int*)((nint)view + 88) = 1;
            ShowWnd((CWnd*)((nint)view + 300), 0);
            CDrawingListCtrl* listCtrl = (CDrawingListCtrl*)((nint)view + 96);
            ResetListView(listCtrl);
            ShowWnd((CWnd*)listCtrl, 5);
            ResizeTableView(view);
        }
        else if (nID == 39585u)
        {
            *(int*)((nint)view + 88) = 0;
            ShowWnd((CWnd*)((nint)view + 300), 0);
            CDrawingListCtrl* listCtrl = (CDrawingListCtrl*)((nint)view + 96);
            ResetSheetListView(listCtrl);
            ShowWnd((CWnd*)listCtrl, 5);
            ResizeTableView(view);
        }
        else if (nID == 39587u)
        {
            ClearTableView(view);
        }
    }

    internal static unsafe void OnExtentModeCommand(CDrawingTableView* view, uint nID)
    {
        // The list and the preview get the same extent mode, and offset 92 records it as 1 or 2. A
        // command other than 39589 or 39590 changes nothing.
        if (nID == 39589u)
        {
            *(int*)((nint)view + 92) = 1;
            SetListExtentMode((CDrawingListCtrl*)((nint)view + 96), TableViewExtentMode.Drawing);
            SetPreviewExtentMode((CDrawingPreviewWnd*)((nint)view + 300), TableViewExtentMode.Drawing);
        }
        else if (nID == 39590u)
        {
            *(int*)((nint)view + 92) = 2;
            SetListExtentMode((CDrawingListCtrl*)((nint)view + 96), TableViewExtentMode.Paper);
            SetPreviewExtentMode((CDrawingPreviewWnd*)((nint)view + 300), TableViewExtentMode.Paper);
        }
    }

    internal static unsafe void OnTableViewIdleUpdate(CDrawingTableView* view)
    {
    }

    internal static unsafe void OnTableSelectionChanged(CDrawingTableView* view)
    {
        // Acts only when exactly one item is selected. The view flag at offset 256 is then set to
        // 1.
        if (SendMessageW(*(HWND__**)((nint)view + 128), 4146u, 0u, 0) == 1)
        {
            uint selected = (uint)SendMessageW(*(HWND__**)((nint)view + 128), 4108u, uint.MaxValue, 2);
            SendMessageW(*(HWND__**)((nint)view + 128), 4108u, selected, 2);
            *(int*)((nint)view + 256) = 1;
            WndFromHandle((HWND__*)SendMessageW(*(HWND__**)((nint)view + 128), 4214u, selected, 0));
        }
    }

    internal static unsafe void RefreshListSelection(CDrawingTableView* view)
    {
        UpdateTableView(view, 1);
    }

    internal static unsafe int LoadToolBarState(CDrawingToolBar* toolBar, char* lpszProfileName, int nIndex, uint uiID)
    {
        // Reports that no state was loaded.
        return 0;
    }

    internal static unsafe int SaveToolBarState(CDrawingToolBar* toolBar, char* lpszProfileName, int nIndex, uint uiID)
    {
        // Reports that no state was saved.
        return 0;
    }

    internal static unsafe int GetToolBarDefaultState(CDrawingToolBar* toolBar)
    {
        // Reports no default state.
        return 0;
    }

    internal static unsafe AFX_MSGMAP* GetToolBarMessageMap(CDrawingToolBar* toolBar)
    {
        return GetToolBarThisMessageMap();
    }

    internal static unsafe void SetCommandDisabling(CDrawingToolBar* toolBar, CFrameWnd* pTarget, int bDisableIfNoHndler)
    {
        CWnd* parentWnd;
        // The owner at offset 56 is chosen over the parent, and that window is passed as the frame
        // in place of pTarget.
        HWND__* ownerHandle = *(HWND__**)((nint)toolBar + 56);
        if (ownerHandle != null)
        {
            parentWnd = WndFromHandle(ownerHandle);
        }
        else
        {
            parentWnd = WndFromHandle(GetParent(*(HWND__**)((nint)toolBar + 32)));
        }

        BaseToolBarUpdateCmdUI((CBCGPToolBar*)toolBar, (CFrameWnd*)parentWnd, bDisableIfNoHndler);
    }

    /// <summary>
    /// Offset 3288 holds the bar, and nothing here reads it back.
    /// </summary>
    internal static unsafe void SetOwnerDrawingBar(CDrawingToolBar* toolBar, CDrawingBar* drawingBar)
    {
        *(CDrawingBar**)((nint)toolBar + 3288) = drawingBar;
    }

    internal static unsafe AFX_MSGMAP* GetTreeMessageMap(CDrawingTreeCtrl* treeCtrl)
    {
        return GetTreeThisMessageMap();
    }

    internal static unsafe int OnCreateTreeControl(CDrawingTreeCtrl* treeCtrl, tagCREATESTRUCTW* lpCreateStruct)
    {
        // A failure in default creation is passed back as -1 before the image list is attached.
        if (CallDefaultWindowProc((CWnd*)treeCtrl) == -1)
        {
            return -1;
        }

        CImageList* imageList = (CImageList*)((nint)treeCtrl + 124);
        _IMAGELIST* imageHandle = (imageList != null) ? *(_IMAGELIST**)((nint)imageList + 4) : null;
        // Gives the tree the image list held in the object at offset 124, with the list's handle
        // read from offset 4 of that object.
        ImageListFromHandle((_IMAGELIST*)SendMessageW(*(HWND__**)((nint)treeCtrl + 32), 4361u, 0u, (int)imageHandle));
        return 0;
    }

    internal static unsafe int PreCreateTreeControl(CDrawingTreeCtrl* treeCtrl, tagCREATESTRUCTW* cs)
    {
        int* style = (int*)((nint)cs + 32);
        *style |= 51;
        int currentStyle = *style;
        if ((*(ushort*)((nint)treeCtrl + 108) & 16) != 0)
        {
            *style = currentStyle | 256;
        }

        return BasePreCreateWindow((CWnd*)treeCtrl, cs);
    }

    internal static unsafe void InitializeTreeStyle(CDrawingTreeCtrl* treeCtrl)
    {
        // Does the same as PreCreateTreeControl, but for a window that already exists. 307 is 51 |
        // 256, so it matches the bits used there.
        uint style = 51u;
        if ((*(ushort*)((nint)treeCtrl + 108) & 16) != 0)
        {
            style = 307u;
        }

        ModifyWindowStyle((CWnd*)treeCtrl, 0u, style, 0u);
        CImageList* imageList = (CImageList*)((nint)treeCtrl + 124);
        _IMAGELIST* imageHandle = (imageList != null) ? *(_IMAGELIST**)((nint)imageList + 4) : null;
        ImageListFromHandle((_IMAGELIST*)SendMessageW(*(HWND__**)((nint)treeCtrl + 32), 4361u, 0u, (int)imageHandle));
        RefreshWindow((CWnd*)treeCtrl);
    }

    internal static unsafe void OnDestroyTree(CDrawingTreeCtrl* treeCtrl)
    {
        // Items and their data are freed before the base destroy handler runs, while the tree
        // items can still be read.
        ClearTreeItems(treeCtrl);
        BaseTreeOnDestroy((CTreeCtrl*)treeCtrl);
    }

    internal static unsafe int StoreTreeNotifyData(CDrawingTreeCtrl* treeCtrl, tagNMHDR* pNMHDR, int* pResult)
    {
        *(_TREEITEM**)((nint)treeCtrl + 104) = *(_TREEITEM**)((nint)pNMHDR + 60);
        *pResult = 0;
        return 0;
    }

    internal static unsafe void OnTreeLButtonDown(CDrawingTreeCtrl* treeCtrl, uint nFlags, CPoint point)
    {
        *(int*)((nint)treeCtrl + 120) = 0;
        CallDefaultWindowProc((CWnd*)treeCtrl);
    }

    internal static unsafe void OnTreeItemChecked(CDrawingTreeCtrl* treeCtrl, tagNMHDR* pNMHDR, int* pResult)
    {
        _TREEITEM* rootItem = (_TREEITEM*)SendMessageW(*(HWND__**)((nint)treeCtrl + 32), TVM_GETNEXTITEM, TVGN_ROOT, 0);
        // The result is 1 only for the root item when the value at offset 12 is 1. Every other
        // case sets 0.
        if (*(_TREEITEM**)((nint)pNMHDR + 60) == rootItem && *(int*)((nint)pNMHDR + 12) == 1)
        {
            *pResult = 1;
        }
        else
        {
            *pResult = 0;
        }
    }

    internal static unsafe void SetTreeDocument(CDrawingTreeCtrl* treeCtrl, Draw2dDocument* drawDoc)
    {
        *(Draw2dDocument**)((nint)treeCtrl + 100) = drawDoc;
        // Before the window exists, the document is only stored and the tree is not rebuilt.
        if (IsWindow(*(HWND__**)((nint)treeCtrl + 32)) != 0)
        {
            RebuildTree(treeCtrl);
        }
    }

    internal static unsafe void ClearTreeItems(CDrawingTreeCtrl* treeCtrl)
    {
        // This walk starts at the root itself, unlike the lookups below, so the root's data is
        // freed too.
        _TREEITEM* item = (_TREEITEM*)SendMessageW(*(HWND__**)((nint)treeCtrl + 32), TVM_GETNEXTITEM, TVGN_ROOT, 0);
        if (item != null)
        {
            do
            {
                CDrawingTreeCtrl.DrawingItemData* itemData = (CDrawingTreeCtrl.DrawingItemData*)GetTreeItemData((CTreeCtrl*)treeCtrl, item);
                if (itemData != null)
                {
                    // The item's data field is cleared before the object is deleted, so the item
                    // no longer points at freed memory.
                    SetTreeItem((CTreeCtrl*)treeCtrl, item, 4u, null, 0, 0, 0u, 0u, 0);
                    delete((void*)itemData);
                }

                item = GetNextVisibleItem((CDJ2TreeCtrl*)treeCtrl, item);
            }
            while (item != null);
        }

        // After freeing every data object, message 4353, which RemoveDrawingItem sends for a
        // single item, is sent with -65536, and the stored item is cleared.
        SendMessageW(*(HWND__**)((nint)treeCtrl + 32), 4353u, 0u, -65536);
        *(_TREEITEM**)((nint)treeCtrl + 104) = null;
    }

    internal static unsafe int InsertDrawingItem(CDrawingTreeCtrl* treeCtrl, DrawingFeatureBase* drawing, int insertIndex)
    {
        // Index -1 keeps the -65534 position, and index 0 uses -65535. An index n above 0 places
        // the item after the n-th child of the root. For n = 3 the walk moves from the first child
        // to the third. If the root has fewer than n children, the -65534 position is kept.
        _TREEITEM* insertAfter = (_TREEITEM*)(-65534);
        if (insertIndex == 0)
        {
            insertAfter = (_TREEITEM*)(-65535);
        }
        else if (insertIndex != -1)
        {
            _TREEITEM* rootItem = (_TREEITEM*)SendMessageW(*(HWND__**)((nint)treeCtrl + 32), TVM_GETNEXTITEM, TVGN_ROOT, 0);
            _TREEITEM* nextItem = (_TREEITEM*)SendMessageW(*(HWND__**)((nint)treeCtrl + 32), TVM_GETNEXTITEM, TVGN_CHILD, (int)rootItem);
            while (nextItem != null && --insertIndex != 0)
            {
                nextItem = (_TREEITEM*)SendMessageW(*(HWND__**)((nint)treeCtrl + 32), TVM_GETNEXTITEM, TVGN_NEXT, (int)nextItem);
            }

            if (nextItem != null)
            {
                insertAfter = nextItem;
            }
        }

        _TREEITEM* parentItem = (_TREEITEM*)SendMessageW(*(HWND__**)((nint)treeCtrl + 32), TVM_GETNEXTITEM, TVGN_ROOT, 0);
        // The new item has a null layout, so FindDrawingItem can find it again later.
        InsertTreeItem(treeCtrl, parentItem, drawing, null, insertAfter);
        return 1;
    }

    internal static unsafe int InsertDrawingUnderPaper(CDrawingTreeCtrl* treeCtrl, Paper2dFeature* paper, DrawingFeatureBase* drawing, PartDrawingLayout* layout, int insertIndex)
    {
        _TREEITEM* paperItem = FindDrawingItem(treeCtrl, (DrawingFeatureBase*)paper);
        if (paperItem == null)
        {
            return 0;
        }

        // When a paper gets its first child, a child for the paper's own drawing and its current
        // layout is added before the requested one.
        if (GetChildCount((CDJ2TreeCtrl*)treeCtrl, paperItem) == 0)
        {
            DrawingFeatureBase* paperDrawing = GetItemDrawing(treeCtrl, paperItem);
            InsertTreeItem(treeCtrl, paperItem, paperDrawing, GetDrawingLayout(paperDrawing, GetDrawingLayoutId(paperDrawing)), (_TREEITEM*)(-65534));
        }

        // Works out the position as InsertDrawingItem does, but counts among the paper item's
        // children instead of the root's.
        _TREEITEM* insertAfter = (_TREEITEM*)(-65534);
        if (insertIndex == 0)
        {
            insertAfter = (_TREEITEM*)(-65535);
        }
        else if (insertIndex != -1)
        {
            _TREEITEM* nextItem = (_TREEITEM*)SendMessageW(*(HWND__**)((nint)treeCtrl + 32), TVM_GETNEXTITEM, TVGN_CHILD, (int)paperItem);
            while (nextItem != null && --insertIndex != 0)
            {
                nextItem = (_TREEITEM*)SendMessageW(*(HWND__**)((nint)treeCtrl + 32), TVM_GETNEXTITEM, TVGN_NEXT, (int)nextItem);
            }

            if (nextItem != null)
            {
                insertAfter = nextItem;
            }
        }

        InsertTreeItem(treeCtrl, paperItem, drawing, layout, insertAfter);
        return 1;
    }

    internal static unsafe int RemoveLayoutItem(CDrawingTreeCtrl* treeCtrl, PartDrawingLayout* layout)
    {
        _TREEITEM* layoutItem = FindLayoutItem(treeCtrl, layout);
        if (layoutItem == null)
        {
            return 0;
        }

        int removeLastChild = 0;
        // Message TVM_GETNEXTITEM with code 3 finds the layout item's parent. Its child count is
        // taken before removal, so 2 means a single child will remain.
        _TREEITEM* parentItem = (_TREEITEM*)SendMessageW(*(HWND__**)((nint)treeCtrl + 32), TVM_GETNEXTITEM, 3u, (int)layoutItem);
        if (GetChildCount((CDJ2TreeCtrl*)treeCtrl, parentItem) == 2)
        {
            removeLastChild = 1;
        }

        CDrawingTreeCtrl.DrawingItemData* itemData = (CDrawingTreeCtrl.DrawingItemData*)GetTreeItemData((CTreeCtrl*)treeCtrl, layoutItem);
        SendMessageW(*(HWND__**)((nint)treeCtrl + 32), 4353u, 0u, (int)layoutItem);
        // The item is removed before its data is deleted, and the pointer to the data was read
        // first.
        delete((void*)itemData);
        // When a single child remains, it is removed as well, and every item holding the parent's
        // drawing is then updated through RemoveDrawingItems.
        if (removeLastChild != 0)
        {
            _TREEITEM* childItem = (_TREEITEM*)SendMessageW(*(HWND__**)((nint)treeCtrl + 32), TVM_GETNEXTITEM, TVGN_CHILD, (int)parentItem);
            if (childItem != null)
            {
                CDrawingTreeCtrl.DrawingItemData* childData = (CDrawingTreeCtrl.DrawingItemData*)GetTreeItemData((CTreeCtrl*)treeCtrl, childItem);
                SendMessageW(*(HWND__**)((nint)treeCtrl + 32), 4353u, 0u, (int)childItem);
                delete((void*)childData);
            }

            CDrawingTreeCtrl.DrawingItemData* parentData = (CDrawingTreeCtrl.DrawingItemData*)GetTreeItemData((CTreeCtrl*)treeCtrl, parentItem);
            RemoveDrawingItems(treeCtrl, *(DrawingFeatureBase**)parentData);
        }

        return 1;
    }

    internal static unsafe int RemoveDrawingItem(CDrawingTreeCtrl* treeCtrl, DrawingFeatureBase* drawing)
    {
        _TREEITEM* drawingItem = FindDrawingItem(treeCtrl, drawing);
        if (drawingItem == null)
        {
            return 0;
        }

        CDrawingTreeCtrl.DrawingItemData* itemData = (CDrawingTreeCtrl.DrawingItemData*)GetTreeItemData((CTreeCtrl*)treeCtrl, drawingItem);
        // Returns the control's reply to the removal. An unknown drawing returns 0 without sending
        // anything.
        int result = SendMessageW(*(HWND__**)((nint)treeCtrl + 32), 4353u, 0u, (int)drawingItem);
        delete((void*)itemData);
        return result;
    }

    internal static unsafe int RemoveDrawingItems(CDrawingTreeCtrl* treeCtrl, DrawingFeatureBase* drawing)
    {
        int result = 0;
        _TREEITEM* item = (_TREEITEM*)SendMessageW(*(HWND__**)((nint)treeCtrl + 32), TVM_GETNEXTITEM, TVGN_ROOT, 0);
        // Starts after the root and visits items in GetNextVisibleItem order. Each item showing
        // the drawing is updated, not removed, and 1 means at least one matched.
        item = GetNextVisibleItem((CDJ2TreeCtrl*)treeCtrl, item);
        if (item != null)
        {
            do
            {
                if (GetItemDrawing(treeCtrl, item) == drawing)
                {
                    UpdateItemState(treeCtrl, item);
                    result = 1;
                }

                item = GetNextVisibleItem((CDJ2TreeCtrl*)treeCtrl, item);
            }
            while (item != null);
        }

        return result;
    }

    internal static unsafe int SetCurrentDrawingLayout(CDrawingTreeCtrl* treeCtrl, DrawingFeatureBase* drawing, PartDrawingLayout* layout)
    {
        // Setting the same pair again returns at once and updates no items.
        if (drawing == *(DrawingFeatureBase**)((nint)treeCtrl + 112) && layout == *(PartDrawingLayout**)((nint)treeCtrl + 116))
        {
            return 1;
        }

        *(DrawingFeatureBase**)((nint)treeCtrl + 112) = drawing;
        *(PartDrawingLayout**)((nint)treeCtrl + 116) = layout;
        // Every item after the root is updated, so each one reflects the new current pair.
        _TREEITEM* item = (_TREEITEM*)SendMessageW(*(HWND__**)((nint)treeCtrl + 32), TVM_GETNEXTITEM, TVGN_ROOT, 0);
        item = GetNextVisibleItem((CDJ2TreeCtrl*)treeCtrl, item);
        if (item != null)
        {
            do
            {
                UpdateItemState(treeCtrl, item);
                item = GetNextVisibleItem((CDJ2TreeCtrl*)treeCtrl, item);
            }
            while (item != null);
        }

        return 1;
    }

    internal static unsafe _TREEITEM* FindDrawingItem(CDrawingTreeCtrl* treeCtrl, DrawingFeatureBase* drawing)
    {
        _TREEITEM* item = (_TREEITEM*)SendMessageW(*(HWND__**)((nint)treeCtrl + 32), TVM_GETNEXTITEM, TVGN_ROOT, 0);
        item = GetNextVisibleItem((CDJ2TreeCtrl*)treeCtrl, item);
        if (item != null)
        {
            do
            {
                CDrawingTreeCtrl.DrawingItemData* itemData = (CDrawingTreeCtrl.DrawingItemData*)GetTreeItemData((CTreeCtrl*)treeCtrl, item);
                // Requires a null layout, so only the drawing's own item matches, not the layout
                // items under it. The first match in walk order is returned.
                if (itemData != null && drawing == *(DrawingFeatureBase**)itemData && *(PartDrawingLayout**)((nint)itemData + 4) == null)
                {
                    return item;
                }

                item = GetNextVisibleItem((CDJ2TreeCtrl*)treeCtrl, item);
            }
            while (item != null);
        }

        return null;
    }

    internal static unsafe _TREEITEM* FindLayoutItem(CDrawingTreeCtrl* treeCtrl, PartDrawingLayout* layout)
    {
        _TREEITEM* item = (_TREEITEM*)SendMessageW(*(HWND__**)((nint)treeCtrl + 32), TVM_GETNEXTITEM, TVGN_ROOT, 0);
        item = GetNextVisibleItem((CDJ2TreeCtrl*)treeCtrl, item);
        if (item != null)
        {
            do
            {
                CDrawingTreeCtrl.DrawingItemData* itemData = (CDrawingTreeCtrl.DrawingItemData*)GetTreeItemData((CTreeCtrl*)treeCtrl, item);
                // Matches on the layout alone, whatever the drawing is.
                if (itemData != null && layout == *(PartDrawingLayout**)((nint)itemData + 4))
                {
                    return item;
                }

                item = GetNextVisibleItem((CDJ2TreeCtrl*)treeCtrl, item);
            }
            while (item != null);
        }

        return null;
    }

    internal static unsafe _TREEITEM* GetSelectedTreeItem(CDrawingTreeCtrl* treeCtrl)
    {
        // Returns the item stored by StoreTreeNotifyData. This may differ from the control's own
        // selection.
        return *(_TREEITEM**)((nint)treeCtrl + 104);
    }

    internal static unsafe DrawingFeatureBase* GetSelectedDrawing(CDrawingTreeCtrl* treeCtrl)
    {
        _TREEITEM* selectedItem = *(_TREEITEM**)((nint)treeCtrl + 104);
        if (selectedItem == null)
        {
            return null;
        }

        return GetItemDrawing(treeCtrl, selectedItem);
    }

    internal static unsafe CDrawingTreeCtrl.ItemType GetSelectedItemType(CDrawingTreeCtrl* treeCtrl)
    {
        _TREEITEM* selectedItem = *(_TREEITEM**)((nint)treeCtrl + 104);
        if (selectedItem == null)
        {
            return CDrawingTreeCtrl.ItemType.None;
        }

        return GetItemType(treeCtrl, selectedItem);
    }

    /// <summary>
    /// Both outputs are set to null first, so a caller still gets defined values when 0 is
    /// returned.
    /// </summary>
    internal static unsafe int GetSelectedDrawingAndLayout(CDrawingTreeCtrl* treeCtrl, DrawingFeatureBase** drawing, PartDrawingLayout** layout)
    {
        *drawing = null;
        *layout = null;
        _TREEITEM* selectedItem = *(_TREEITEM**)((nint)treeCtrl + 104);
        if (selectedItem == null)
        {
            return 0;
        }

        *drawing = GetItemDrawing(treeCtrl, selectedItem);
        *layout = GetItemLayout(treeCtrl, *(_TREEITEM**)((nint)treeCtrl + 104));
        return 1;
    }

    internal static unsafe int GetDrawingItemState(CDrawingTreeCtrl* treeCtrl, DrawingFeatureBase* drawing)
    {
        _TREEITEM* drawingItem = FindDrawingItem(treeCtrl, drawing);
        if (drawingItem != null)
        {
            // Returns state bits 9 of the item. A missing drawing gives 0, which looks the same as
            // an item with none of those bits set.
            return SendMessageW(*(HWND__**)((nint)treeCtrl + 32), 4363u, 9u, (int)drawingItem);
        }

        return 0;
    }

    internal static unsafe int GetLayoutItemState(CDrawingTreeCtrl* treeCtrl, PartDrawingLayout* layout)
    {
        _TREEITEM* layoutItem = FindLayoutItem(treeCtrl, layout);
        if (layoutItem == null)
        {
            return 0;
        }

        return SendMessageW(*(HWND__**)((nint)treeCtrl + 32), 4363u, 9u, (int)layoutItem);
    }

    internal static unsafe CDrawingTreeCtrl.ItemType GetItemType(CDrawingTreeCtrl* treeCtrl, _TREEITEM* hItem)
    {
        if (hItem == null)
        {
            return CDrawingTreeCtrl.ItemType.None;
        }

        CDrawingTreeCtrl.DrawingItemData* itemData = (CDrawingTreeCtrl.DrawingItemData*)GetTreeItemData((CTreeCtrl*)treeCtrl, hItem);
        if (itemData == null)
        {
            return CDrawingTreeCtrl.ItemType.None;
        }

        // A non-null layout takes priority. Only items without one are sorted into Paper or
        // Drawing by IsPaper.
        if (*(PartDrawingLayout**)((nint)itemData + 4) != null)
        {
            return CDrawingTreeCtrl.ItemType.Layout;
        }

        DrawingFeatureBase* drawing = *(DrawingFeatureBase**)itemData;
        if (drawing != null)
        {
            return (IsPaper(drawing) == 0) ? CDrawingTreeCtrl.ItemType.Drawing : CDrawingTreeCtrl.ItemType.Paper;
        }

        return CDrawingTreeCtrl.ItemType.None;
    }

    internal static unsafe int IsItemCurrent(CDrawingTreeCtrl* treeCtrl, _TREEITEM* hItem, int distinctLayout)
    {
        // The root is never current.
        if (hItem == (_TREEITEM*)SendMessageW(*(HWND__**)((nint)treeCtrl + 32), TVM_GETNEXTITEM, TVGN_ROOT, 0))
        {
            return 0;
        }

        switch (GetItemType(treeCtrl, hItem))
        {
            case CDrawingTreeCtrl.ItemType.Paper:
            case CDrawingTreeCtrl.ItemType.Drawing:
                {
                    DrawingFeatureBase* itemDrawing = GetItemDrawing(treeCtrl, hItem);
                    if (itemDrawing == *(DrawingFeatureBase**)((nint)treeCtrl + 112))
                    {
                        PartDrawingLayout* currentLayout = *(PartDrawingLayout**)((nint)treeCtrl + 116);
                        if (distinctLayout != 0)
                        {
                            // With distinctLayout set, a paper or drawing item also needs no
                            // children to count. So a paper whose layouts are listed under it is
                            // not current itself.
                            if (GetLayoutId(currentLayout) == GetDrawingLayoutId(itemDrawing) && GetChildCount((CDJ2TreeCtrl*)treeCtrl, hItem) == 0)
                            {
                                return 1;
                            }
                        }
                        else if (GetLayoutId(currentLayout) == GetDrawingLayoutId(itemDrawing))
                        {
                            return 1;
                        }
                    }

                    break;
                }
            case CDrawingTreeCtrl.ItemType.Layout:
                // A layout item is current when its layout is the stored current layout at offset
                // 116, whichever drawing it belongs to.
                if (GetItemLayout(treeCtrl, hItem) == *(PartDrawingLayout**)((nint)treeCtrl + 116))
                {
                    return 1;
                }

                break;
        }

        return 0;
    }
}
