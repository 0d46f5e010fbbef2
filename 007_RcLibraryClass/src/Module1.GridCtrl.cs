/*
 * Helpers for a grid control, its options page and its settings dialog, reading and writing native
 * objects through fixed byte offsets. The page and dialog helpers move values between member
 * fields and combo boxes, spin edits and a settings object. The grid's message handlers call the
 * default window procedure and then refresh font metrics, scroll bars and layout. The grid keeps
 * shared state in fixed slots, used by several methods: a focus row and column, a range-selection
 * anchor and current row, and flags for visibility, editing and tracking. The GDI+ wrappers call
 * the flat API and, on failure, store the status in the wrapper object, as the GDI+ C++ classes
 * do.
 */
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using ObleTia.WelnoRex;
using VstaIntegration;
using System;
using System.AddIn;
using System.Windows.Forms;

partial class Module1
{
    /// <summary>
    /// Combo box message codes (CB_GETCOUNT, CB_GETCURSEL, CB_SETCURSEL, CB_GETITEMDATA), sent
    /// through SendMessageW by the combo helpers below.
    /// </summary>
    private const uint ComboGetCount = 0x146u;
    private const uint ComboGetCurSel = 0x147u;
    private const uint ComboSetCurSel = 0x14Eu;
    private const uint ComboGetItemData = 0x150u;
    /// <summary>
    /// Dialog-code flags that GetDefaultDlgCode combines, so the grid receives arrow keys and
    /// character messages.
    /// </summary>
    private const uint DlgcWantArrows = 0x01u;
    private const uint DlgcWantChars = 0x80u;
    /// <summary>
    /// Scroll codes for SB_LINEUP and SB_LINEDOWN, passed to the vertical scroll handler once per
    /// line by HandleMouseWheel.
    /// </summary>
    private const uint ScrollLineUp = 0u;
    private const uint ScrollLineDown = 1u;

    /// <summary>
    /// Reads the native window handle stored 32 bytes into a window object; every message and timer
    /// call in this file finds its target window this way.
    /// </summary>
    private static unsafe HWND__* GetWindowHandle(void* window)
    {
        return *(HWND__**)((byte*)window + 32);
    }

    /// <summary>
    /// Copies the item data of the selected entry into target; when nothing is selected,
    /// CB_GETCURSEL returns -1 and target keeps its old value.
    /// </summary>
    private static unsafe void ReadComboItemData(CComboBox* combo, int* target)
    {
        int selection = SendMessageW(GetWindowHandle(combo), ComboGetCurSel, 0u, 0);
        if (selection != -1)
        {
            *target = SendMessageW(GetWindowHandle(combo), ComboGetItemData, (uint)selection, 0);
        }
    }

    /// <summary>
    /// Selects the first entry whose item data equals value, scanning from index 0; if none
    /// matches, the current selection is left unchanged.
    /// </summary>
    private static unsafe void SelectComboItemData(CComboBox* combo, int value)
    {
        int count = SendMessageW(GetWindowHandle(combo), ComboGetCount, 0u, 0);
        for (int index = 0; index < count; index++)
        {
            if (SendMessageW(GetWindowHandle(combo), ComboGetItemData, (uint)index, 0) == value)
            {
                SendMessageW(GetWindowHandle(combo), ComboSetCurSel, (uint)index, 0);
                return;
            }
        }
    }

    /// <summary>
    /// Runs the page's data exchange; the first int of the CDataExchange is its save-and-validate
    /// flag, so a nonzero value means controls to members and zero means members to controls.
    /// </summary>
    internal static unsafe void ExchangeColumnSettings(CGeneralOptionsPage* page, CDataExchange* pDX)
    {
        AfxGetModuleState();
        CComboBox* thirdCombo = (CComboBox*)GetDialogItem((CWnd*)page, 2332);
        CComboBox* firstCombo = (CComboBox*)GetDialogItem((CWnd*)page, 2333);
        CComboBox* secondCombo = (CComboBox*)GetDialogItem((CWnd*)page, 2327);
        // Saving: the loop visits offsets 0, 4, …, 24, so seven color combos stored from byte 180
        // are paired with seven color values from byte 136.
        if (*(int*)pDX != 0)
        {
            for (int offset = 0; offset < 28; offset += 4)
            {
                GetSelectedColorRef(*(CSelectColorComboBox**)((byte*)page + 180 + offset), (uint*)((byte*)page + 136 + offset));
            }
            // Each combo's item data is stored in its own int field (164, 168, 176); a combo with
            // no selection leaves its field as it was.
            ReadComboItemData(firstCombo, (int*)((byte*)page + 164));
            ReadComboItemData(secondCombo, (int*)((byte*)page + 168));
            ReadComboItemData(thirdCombo, (int*)((byte*)page + 176));
        }
        else
        {
            // Loading runs the same seven-pair walk in reverse, pushing stored colors into the
            // combos before reselecting the combos' entries by item data.
            for (int offset = 0; offset < 28; offset += 4)
            {
                SetSelectedColorRef(*(CSelectColorComboBox**)((byte*)page + 180 + offset), *(uint*)((byte*)page + 136 + offset));
            }
            SelectComboItemData(firstCombo, *(int*)((byte*)page + 164));
            SelectComboItemData(secondCombo, *(int*)((byte*)page + 168));
            SelectComboItemData(thirdCombo, *(int*)((byte*)page + 176));
        }
    }

    /// <summary>
    /// Pulls control values into members first, so the flag at offset 212 is current before it
    /// decides whether control 2334 is enabled.
    /// </summary>
    internal static unsafe void RefreshCheckBox(CGeneralOptionsPage* page)
    {
        UpdateDataState((CWnd*)page, 1);
        int enable = *(int*)((byte*)page + 212) != 0 ? 1 : 0;
        EnableControl(GetDialogItem((CWnd*)page, 2334), enable);
    }

    /// <summary>
    /// Assigns src's fields to item and returns item; the self-check keeps an object from being
    /// copied onto itself.
    /// </summary>
    internal static unsafe GridColumnItem* CopyColumnItem(GridColumnItem* item, GridColumnItem* src)
    {
        if (item != src)
        {
            AssignValue((ComHandle*)((byte*)item + 4), (ComHandle*)((byte*)src + 4));
            *(int*)((byte*)item + 8) = *(int*)((byte*)src + 8);
            *(int*)((byte*)item + 12) = *(int*)((byte*)src + 12);
            *(int*)((byte*)item + 16) = *(int*)((byte*)src + 16);
            *(int*)((byte*)item + 96) = *(int*)((byte*)src + 96);
            *(int*)((byte*)item + 100) = *(int*)((byte*)src + 100);
            *(int*)((byte*)item + 104) = *(int*)((byte*)src + 104);
            *(int*)((byte*)item + 108) = *(int*)((byte*)src + 108);
            // The two string arrays and the DWORD array are copied through their own helpers
            // rather than as raw ints.
            CopyStringArray((CStringArray*)((byte*)item + 20), (CStringArray*)((byte*)src + 20));
            CopyStringArray((CStringArray*)((byte*)item + 40), (CStringArray*)((byte*)src + 40));
            CopyDWordArray((CDWordArray*)((byte*)item + 60), (CDWordArray*)((byte*)src + 60));
            // VariantCopy returns an HRESULT; a negative value is a failure and is raised as a COM
            // error, so the caller never gets back a half-copied item silently.
            int result = VariantCopy((tagVARIANT*)((byte*)item + 80), (tagVARIANT*)((byte*)src + 80));
            if (result < 0)
            {
                _com_issue_error(result);
            }
        }
        return item;
    }

    /// <summary>
    /// Alignment, text list, data list and tooltip getters return fields or addresses inside the
    /// column item, not copies, so changes through them alter the column itself.
    /// </summary>
    internal static unsafe GridColumnAlignmentType GetColumnAlignment(GridColumnItem* item)
    {
        return (GridColumnAlignmentType)(*(int*)((byte*)item + 12));
    }

    internal static unsafe CStringArray* GetColumnTextList(GridColumnItem* item)
    {
        return (CStringArray*)((byte*)item + 20);
    }

    internal static unsafe CDWordArray* GetColumnDataList(GridColumnItem* item)
    {
        return (CDWordArray*)((byte*)item + 60);
    }

    /// <summary>
    /// Returns the span stored in the cell, or 1 when the row has no cell for that column.
    /// </summary>
    internal static unsafe int GetCellSpanOrDefault(GridRowItem* row, int column)
    {
        GridCellItem* cell = FindCell(row, column);
        if (cell != null)
        {
            return *(int*)((byte*)cell + 24);
        }
        return 1;
    }

    /// <summary>
    /// Reads the size field of the column array that InsertColumn inserts into at offset 84; the
    /// array keeps its size 8 bytes in.
    /// </summary>
    internal static unsafe int GetColumnCount(CGridCtrl* grid)
    {
        return *(int*)((byte*)grid + 92);
    }

    /// <summary>
    /// Allocates a 264-byte grid and constructs it; if the constructor throws, the raw memory is
    /// freed before the exception is rethrown.
    /// </summary>
    internal static unsafe CObject* CreateGridCtrl()
    {
        CGridCtrl* memory = (CGridCtrl*)@new(264u);
        try
        {
            return (CObject*)(memory != null ? ConstructGridCtrl(memory) : null);
        }
        catch
        {
            FreeMemory(memory);
            throw;
        }
    }

    internal static unsafe CRuntimeClass* GridCtrlGetRuntimeClass()
    {
        return GetGridCtrlClass();
    }

    /// <summary>
    /// The column, row and cell clear helpers all empty their list through the same object-array
    /// RemoveAll call.
    /// </summary>
    internal static unsafe void ClearColumnArray(GridColumnList* list)
    {
        RemoveAllObjects((CObArray*)list);
    }

    internal static unsafe void ClearRowArray(GridRowList* list)
    {
        RemoveAllObjects((CObArray*)list);
    }

    internal static unsafe AFX_MSGMAP* GetMessageMap(CGridCtrl* grid)
    {
        return GetGridThisMessageMap();
    }

    /// <summary>
    /// Returning -1 when the default procedure fails aborts window creation; only on success are
    /// font metrics measured and tooltips turned on.
    /// </summary>
    internal static unsafe int HandleCreate(CGridCtrl* grid, tagCREATESTRUCTW* lpCreateStruct)
    {
        if (CallDefaultProc((CWnd*)grid) == -1)
        {
            return -1;
        }
        UpdateFontMetrics(grid);
        EnableToolTips((CWnd*)grid, 1);
        return 0;
    }

    /// <summary>
    /// Grid resources are released before the default destroy handling runs.
    /// </summary>
    internal static unsafe void HandleDestroy(CGridCtrl* grid)
    {
        ReleaseGridResources(grid);
        DefaultOnDestroy((CWnd*)grid);
    }

    /// <summary>
    /// After the default handling, scroll bars and then layout are recomputed for the new client
    /// size.
    /// </summary>
    internal static unsafe void HandleSize(CGridCtrl* grid, uint nType, int cx, int cy)
    {
        CallDefaultProc((CWnd*)grid);
        UpdateScrollBars(grid);
        RecalcLayout(grid);
    }

    /// <summary>
    /// Stores wParam at offset 188 and recomputes metrics, scroll bars and layout; the default
    /// procedure's result is still returned.
    /// </summary>
    internal static unsafe int HandleActivate(CGridCtrl* grid, uint wParam, int lParam)
    {
        int result = CallDefaultProc((CWnd*)grid);
        *(int*)((byte*)grid + 188) = (int)wParam;
        UpdateFontMetrics(grid);
        UpdateScrollBars(grid);
        RecalcLayout(grid);
        return result;
    }

    /// <summary>
    /// Ends any cell edit, then clears three kinds of pending state before the default procedure
    /// runs.
    /// </summary>
    internal static unsafe void ResetEditState(CGridCtrl* grid)
    {
        EndCellEdit(grid, 0, 1);
        // A range selection in progress is cancelled: its flag is cleared, its anchor and current
        // rows go back to -1, and timer 1 is killed.
        if (*(int*)((byte*)grid + 204) != 0)
        {
            *(int*)((byte*)grid + 204) = 0;
            *(int*)((byte*)grid + 208) = -1;
            *(int*)((byte*)grid + 212) = -1;
            KillTimer(GetWindowHandle(grid), 1u);
        }
        // The flag at 216 also owns timer 1, so clearing it kills the same timer.
        if (*(int*)((byte*)grid + 216) != 0)
        {
            *(int*)((byte*)grid + 216) = 0;
            KillTimer(GetWindowHandle(grid), 1u);
        }
        // An active column tracking is finished with its saved values before they are reset to -1
        // and 0.
        if (*(int*)((byte*)grid + 220) != 0)
        {
            FinishColumnTracking(grid, *(int*)((byte*)grid + 224), *(int*)((byte*)grid + 228));
            *(int*)((byte*)grid + 220) = 0;
            *(int*)((byte*)grid + 224) = -1;
            *(int*)((byte*)grid + 228) = 0;
        }
        CallDefaultProc((CWnd*)grid);
    }

    /// <summary>
    /// Repaints the whole client area, erasing the background, so the grid redraws in its enabled
    /// or disabled look.
    /// </summary>
    internal static unsafe void HandleEnableChanged(CGridCtrl* grid, int bEnable)
    {
        CallDefaultProc((CWnd*)grid);
        InvalidateRect(GetWindowHandle(grid), null, 1);
    }

    internal static unsafe void HandleKillFocus(CGridCtrl* grid, CWnd* pOldWnd)
    {
        DefaultOnFocus((CWnd*)grid, pOldWnd);
        UpdateFocusState(grid);
    }

    /// <summary>
    /// When the flag at 168 is set and the other window is not inside the grid, the IME for the
    /// grid's window is closed and its context released.
    /// </summary>
    internal static unsafe void HandleSetFocus(CGridCtrl* grid, CWnd* pNewWnd)
    {
        CallDefaultProc((CWnd*)grid);
        if (*(int*)((byte*)grid + 168) != 0)
        {
            HWND__* newWindow = pNewWnd == null ? null : GetWindowHandle(pNewWnd);
            if (IsChild(GetWindowHandle(grid), newWindow) == 0)
            {
                HIMC__* context = ImmGetContext(GetWindowHandle(grid));
                if (context != null)
                {
                    ImmSetOpenStatus(context, 0);
                    ImmReleaseContext(GetWindowHandle(grid), context);
                }
            }
        }
    }

    /// <summary>
    /// The cell's variant sits 24 bytes in and is cleared in place.
    /// </summary>
    internal static unsafe void ClearCellVariant(GridCellInfo* cell)
    {
        VariantClear((tagVARIANT*)((byte*)cell + 24));
    }

    /// <summary>
    /// Returns the same flags whatever grid is passed.
    /// </summary>
    internal static unsafe uint GetDefaultDlgCode(CGridCtrl* grid)
    {
        return DlgcWantArrows | DlgcWantChars;
    }

    internal static unsafe void HandleKeyDown(CGridCtrl* grid, uint nChar, uint nRepCnt, uint nFlags)
    {
        CallDefaultProc((CWnd*)grid);
    }

    /// <summary>
    /// Turns wheel travel into line scrolls: MulDiv(-zDelta, linesPerNotch at offset 192, 120);
    /// e.g. zDelta 120 with 3 gives -3, so three SB_LINEUP scrolls, while zDelta -240 gives +6
    /// line-down scrolls.
    /// </summary>
    internal static unsafe int HandleMouseWheel(CGridCtrl* grid, uint nFlags, short zDelta, CPoint pt)
    {
        int lines = MulDiv(-zDelta, *(int*)((byte*)grid + 192), 120);
        int count = Math.Abs(lines);
        // Scrolls one line per step through HandleVerticalScroll, so every line goes through the
        // same scroll path as a scroll bar click.
        for (int step = 0; step < count; step++)
        {
            HandleVerticalScroll(grid, lines >= 0 ? ScrollLineDown : ScrollLineUp, 0u, null);
        }
        // Always reports the wheel message as handled.
        return 1;
    }

    internal static unsafe void NoOpHook(CGridCtrl* grid)
    {
    }

    /// <summary>
    /// Clones columnItem into a new 112-byte item and inserts it; the copy is freed and the
    /// exception rethrown if cloning fails.
    /// </summary>
    internal static unsafe int InsertColumn(CGridCtrl* grid, int column, GridColumnItem* columnItem)
    {
        GridColumnItem* memory = (GridColumnItem*)@new(112u);
        GridColumnItem* newItem;
        try
        {
            newItem = memory != null ? CloneColumnItem(memory, columnItem) : null;
        }
        catch
        {
            FreeMemory(memory);
            throw;
        }
        // An index past the end is clamped to append: with 4 columns, column 9 inserts at 4.
        int count = *(int*)((byte*)grid + 92);
        if (column > count)
        {
            column = count;
        }
        // Inserted into the column array at offset 84, followed by a relayout and a full repaint;
        // the method returns 1 whatever the index.
        InsertObjectAt((CObArray*)((byte*)grid + 84), column, (CObject*)newItem, 1);
        RecalcLayout(grid);
        InvalidateRect(GetWindowHandle(grid), null, 1);
        return 1;
    }

    /// <summary>
    /// Moves the end of a range selection to row, changing selection only for rows whose state
    /// differs; needs the editable flag (160) and an active range (204), else returns 0.
    /// </summary>
    internal static unsafe int SetFocusRow(CGridCtrl* grid, int row)
    {
        if (*(int*)((byte*)grid + 160) == 0)
        {
            return 0;
        }
        if (*(int*)((byte*)grid + 204) == 0)
        {
            return 0;
        }
        // Anchor and current row of the range; the anchor row itself is never toggled by the loops
        // below.
        int* anchor = (int*)((byte*)grid + 208);
        int* current = (int*)((byte*)grid + 212);
        int anchorRow = *anchor;
        int previous = *current;
        // Row at or below the anchor.
        if (row >= anchorRow)
        {
            // Previous end was above the anchor: anchor 5, previous 3, row 8 deselects 3–4 and
            // selects 6–8.
            if (previous < anchorRow)
            {
                for (int index = previous; index < *anchor; index++)
                {
                    SetRowSelected(grid, index, 0);
                }
                for (int index = *anchor + 1; index <= row; index++)
                {
                    SetRowSelected(grid, index, 1);
                }
            }
            else if (row < previous)
            {
                for (int index = row + 1; index <= *current; index++)
                {
                    SetRowSelected(grid, index, 0);
                }
            }
            else if (row > previous)
            {
                for (int index = previous + 1; index <= row; index++)
                {
                    SetRowSelected(grid, index, 1);
                }
            }
        }
        else if (previous <= anchorRow)
        {
            for (int index = Math.Min(row, previous); index < *anchor; index++)
            {
                SetRowSelected(grid, index, index < row ? 0 : 1);
            }
        }
        else
        {
            for (int index = anchorRow + 1; index <= *current; index++)
            {
                SetRowSelected(grid, index, 0);
            }
            for (int index = row; index < *anchor; index++)
            {
                SetRowSelected(grid, index, 1);
            }
        }
        // Focus goes to the new row in the current focus column (offset 200), and the new row
        // becomes the range's current end.
        SetFocusCell(grid, row, *(int*)((byte*)grid + 200));
        *current = row;
        return 1;
    }

    /// <summary>
    /// Stores show as 0 or 1 and repaints only when it changed; GetCellRect reads this flag and
    /// returns an empty rect while it is 0.
    /// </summary>
    internal static unsafe int SetGridVisible(CGridCtrl* grid, int show)
    {
        int value = show != 0 ? 1 : 0;
        if (value == *(int*)((byte*)grid + 156))
        {
            return 1;
        }
        *(int*)((byte*)grid + 156) = value;
        InvalidateRect(GetWindowHandle(grid), null, 1);
        return 1;
    }

    /// <summary>
    /// Stores the editable flag as 0 or 1 without repainting; SetFocusRow refuses to work while it
    /// is 0.
    /// </summary>
    internal static unsafe int SetEditable(CGridCtrl* grid, int enable)
    {
        int value = enable != 0 ? 1 : 0;
        if (value == *(int*)((byte*)grid + 160))
        {
            return 1;
        }
        *(int*)((byte*)grid + 160) = value;
        return 1;
    }

    /// <summary>
    /// Stores the tracking flag as 0 or 1; like the other setters it returns 1 whether or not the
    /// value changed.
    /// </summary>
    internal static unsafe int SetTrackingEnabled(CGridCtrl* grid, int enable)
    {
        int value = enable != 0 ? 1 : 0;
        if (value == *(int*)((byte*)grid + 164))
        {
            return 1;
        }
        *(int*)((byte*)grid + 164) = value;
        return 1;
    }

    /// <summary>
    /// The three color setters only store the value; nothing here repaints.
    /// </summary>
    internal static unsafe void SetBackColor(CGridCtrl* grid, uint color)
    {
        *(uint*)((byte*)grid + 176) = color;
    }

    internal static unsafe void SetTextColor(CGridCtrl* grid, uint color)
    {
        *(uint*)((byte*)grid + 180) = color;
    }

    internal static unsafe void SetGridLineColor(CGridCtrl* grid, uint color)
    {
        *(uint*)((byte*)grid + 184) = color;
    }

    /// <summary>
    /// Last row both existing and shown: 50 rows, top row 45 and 10 visible rows gives min(49, 54)
    /// = 49; no rows gives -1.
    /// </summary>
    internal static unsafe int GetLastVisibleRow(CGridCtrl* grid)
    {
        int rowCount = *(int*)((byte*)grid + 112);
        if (rowCount == 0)
        {
            return -1;
        }
        int lastRow = rowCount - 1;
        int lastShown = *(int*)((byte*)grid + 136) + GetVisibleRowCount(grid) - 1;
        return Math.Min(lastRow, lastShown);
    }

    /// <summary>
    /// Computes the rectangle of a whole row in client coordinates; rect is emptied first, so a
    /// hidden grid returns 0 with an empty rect.
    /// </summary>
    internal static unsafe int GetCellRect(CGridCtrl* grid, int row, CRect* rect)
    {
        SetRectEmpty((tagRECT*)rect);
        if (*(int*)((byte*)grid + 156) == 0)
        {
            return 0;
        }
        int top = 0;
        // The offset at 128 is added above the rows only when the flag at 152 is set.
        if (*(int*)((byte*)grid + 152) != 0)
        {
            top = *(int*)((byte*)grid + 128);
        }
        int rowHeight = *(int*)((byte*)grid + 124);
        // Rows are placed relative to the top row: offset 20, height 18, top row 5 and row 7 give
        // top 56 and bottom 74; the rect spans from 0 to the width at offset 132.
        top += (row - *(int*)((byte*)grid + 136)) * rowHeight;
        *(int*)rect = 0;
        *(int*)((byte*)rect + 8) = *(int*)((byte*)grid + 132);
        *(int*)((byte*)rect + 4) = top;
        *(int*)((byte*)rect + 12) = rowHeight + top;
        return 1;
    }

    internal static unsafe void BeginCellEdit(CGridCtrl* grid, int row, int column, GridEditType editType, CWnd* wnd)
    {
    }

    /// <summary>
    /// Returns 1 only when both fields at 244 and 248 are nonzero.
    /// </summary>
    internal static unsafe int HasValidSelection(CGridCtrl* grid)
    {
        return *(int*)((byte*)grid + 244) != 0 && *(int*)((byte*)grid + 248) != 0 ? 1 : 0;
    }

    /// <summary>
    /// Starts editing the focus cell only when no edit is open and both focus row (196) and column
    /// (200) are set, i.e. not -1.
    /// </summary>
    internal static unsafe void ApplyPendingEdit(CGridCtrl* grid)
    {
        if (IsEditing(grid) == 0)
        {
            int row = *(int*)((byte*)grid + 196);
            if (row != -1)
            {
                int column = *(int*)((byte*)grid + 200);
                if (column != -1)
                {
                    EditCell(grid, row, column);
                }
            }
        }
    }

    /// <summary>
    /// Returns the address of a slot in the column array's data (pointer at 4, size at 8); an index
    /// outside 0..size-1 throws an invalid-argument exception, so the null return is never reached.
    /// </summary>
    internal static unsafe GridColumnItem** GetColumnItemSlot(GridColumnList* list, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *(int*)((byte*)list + 8))
        {
            return *(GridColumnItem***)((byte*)list + 4) + nIndex;
        }
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// Same bounds-checked slot lookup for the row array.
    /// </summary>
    internal static unsafe GridRowItem** GetRowItemSlot(GridRowList* list, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *(int*)((byte*)list + 8))
        {
            return *(GridRowItem***)((byte*)list + 4) + nIndex;
        }
        AfxThrowInvalidArgException();
        return null;
    }

    internal static unsafe void DeleteRegion(Gdiplus.Region* region)
    {
        GdipDeleteRegion(*(Gdiplus.GpRegion**)region);
    }

    /// <summary>
    /// Fills the rect through the flat GDI+ call; the brush's native handle is read 4 bytes in,
    /// while the graphics handle is read from the start.
    /// </summary>
    internal static unsafe Gdiplus.Status FillRectWithStatus(Gdiplus.Graphics* graphics, Gdiplus.Brush* brush, Gdiplus.RectF* rect)
    {
        float x = *(float*)rect;
        float y = *(float*)((byte*)rect + 4);
        float width = *(float*)((byte*)rect + 8);
        float height = *(float*)((byte*)rect + 12);
        Gdiplus.Status status = GdipFillRectangle(*(Gdiplus.GpGraphics**)graphics, *(Gdiplus.GpBrush**)((byte*)brush + 4), x, y, width, height);
        // On failure the status is saved as the graphics object's last status and also returned.
        if (status != Gdiplus.Status.Ok)
        {
            *(Gdiplus.Status*)((byte*)graphics + 4) = status;
            return status;
        }
        return Gdiplus.Status.Ok;
    }

    internal static unsafe Gdiplus.Point* ResetPoint(Gdiplus.Point* point)
    {
        *(int*)((byte*)point + 4) = 0;
        *(int*)point = 0;
        return point;
    }

    /// <summary>
    /// Null font, format or brush wrappers are passed to GDI+ as null native handles rather than
    /// dereferenced.
    /// </summary>
    internal static unsafe Gdiplus.Status DrawStringWithStatus(Gdiplus.Graphics* graphics, char* @string, int length, Gdiplus.Font* font, Gdiplus.RectF* layoutRect, Gdiplus.StringFormat* stringFormat, Gdiplus.Brush* brush)
    {
        Gdiplus.GpBrush* nativeBrush = brush != null ? *(Gdiplus.GpBrush**)((byte*)brush + 4) : null;
        Gdiplus.GpStringFormat* nativeFormat = stringFormat != null ? *(Gdiplus.GpStringFormat**)stringFormat : null;
        Gdiplus.GpFont* nativeFont = font != null ? *(Gdiplus.GpFont**)font : null;
        Gdiplus.Status status = GdipDrawString(*(Gdiplus.GpGraphics**)graphics, @string, length, nativeFont, layoutRect, nativeFormat, nativeBrush);
        if (status != Gdiplus.Status.Ok)
        {
            *(Gdiplus.Status*)((byte*)graphics + 4) = status;
            return status;
        }
        return Gdiplus.Status.Ok;
    }

    /// <summary>
    /// Measures the string; the fitted count and line count are written by GDI+ into the caller's
    /// ints, and failure status is recorded as in the draw wrapper.
    /// </summary>
    internal static unsafe Gdiplus.Status MeasureStringWithStatus(Gdiplus.Graphics* graphics, char* @string, int length, Gdiplus.Font* font, Gdiplus.RectF* layoutRect, Gdiplus.StringFormat* stringFormat, Gdiplus.RectF* boundingBox, int* codepointsFitted, int* linesFilled)
    {
        Gdiplus.GpStringFormat* nativeFormat = stringFormat != null ? *(Gdiplus.GpStringFormat**)stringFormat : null;
        Gdiplus.GpFont* nativeFont = font != null ? *(Gdiplus.GpFont**)font : null;
        Gdiplus.Status status = GdipMeasureString(*(Gdiplus.GpGraphics**)graphics, @string, length, nativeFont, layoutRect, nativeFormat, boundingBox, codepointsFitted, linesFilled);
        if (status != Gdiplus.Status.Ok)
        {
            *(Gdiplus.Status*)((byte*)graphics + 4) = status;
            return status;
        }
        return Gdiplus.Status.Ok;
    }

    /// <summary>
    /// The string format setters store a failure status in the format object, not in a graphics
    /// object.
    /// </summary>
    internal static unsafe Gdiplus.Status SetTrimmingWithStatus(Gdiplus.StringFormat* format, Gdiplus.StringTrimming trimming)
    {
        Gdiplus.Status status = GdipSetStringFormatTrimming(*(Gdiplus.GpStringFormat**)format, trimming);
        if (status == Gdiplus.Status.Ok)
        {
            return Gdiplus.Status.Ok;
        }
        *(Gdiplus.Status*)((byte*)format + 4) = status;
        return status;
    }

    internal static unsafe Gdiplus.Status DrawLineWithStatus(Gdiplus.Graphics* graphics, Gdiplus.Pen* pen, int x1, int y1, int x2, int y2)
    {
        Gdiplus.Status status = GdipDrawLineI(*(Gdiplus.GpGraphics**)graphics, *(Gdiplus.GpPen**)pen, x1, y1, x2, y2);
        if (status != Gdiplus.Status.Ok)
        {
            *(Gdiplus.Status*)((byte*)graphics + 4) = status;
            return status;
        }
        return Gdiplus.Status.Ok;
    }

    /// <summary>
    /// A failed release records the status but returns nothing, so callers must check the graphics
    /// object to see it.
    /// </summary>
    internal static unsafe void ReleaseDeviceContext(Gdiplus.Graphics* graphics, HDC__* hdc)
    {
        Gdiplus.Status status = GdipReleaseDC(*(Gdiplus.GpGraphics**)graphics, hdc);
        if (status != Gdiplus.Status.Ok)
        {
            *(Gdiplus.Status*)((byte*)graphics + 4) = status;
        }
    }

    /// <summary>
    /// The integer rect is passed as x, y, width, height from its four ints.
    /// </summary>
    internal static unsafe Gdiplus.Status SetClipRectWithStatus(Gdiplus.Graphics* graphics, Gdiplus.Rect* rect, Gdiplus.CombineMode combineMode)
    {
        Gdiplus.Status status = GdipSetClipRectI(*(Gdiplus.GpGraphics**)graphics, *(int*)rect, *(int*)((byte*)rect + 4), *(int*)((byte*)rect + 8), *(int*)((byte*)rect + 12), combineMode);
        if (status != Gdiplus.Status.Ok)
        {
            *(Gdiplus.Status*)((byte*)graphics + 4) = status;
            return status;
        }
        return Gdiplus.Status.Ok;
    }

    /// <summary>
    /// Rounds toward positive infinity: 2.1 gives 3 and -2.1 gives -2.
    /// </summary>
    internal static float ceil(float value)
    {
        return (float)Math.Ceiling(value);
    }

    internal static unsafe Gdiplus.Status SetAlignmentWithStatus(Gdiplus.StringFormat* format, Gdiplus.StringAlignment align)
    {
        Gdiplus.Status status = GdipSetStringFormatAlign(*(Gdiplus.GpStringFormat**)format, align);
        if (status == Gdiplus.Status.Ok)
        {
            return Gdiplus.Status.Ok;
        }
        *(Gdiplus.Status*)((byte*)format + 4) = status;
        return status;
    }

    internal static unsafe Gdiplus.Status SetFormatFlagsWithStatus(Gdiplus.StringFormat* format, int flags)
    {
        Gdiplus.Status status = GdipSetStringFormatFlags(*(Gdiplus.GpStringFormat**)format, flags);
        if (status == Gdiplus.Status.Ok)
        {
            return Gdiplus.Status.Ok;
        }
        *(Gdiplus.Status*)((byte*)format + 4) = status;
        return status;
    }

    internal static unsafe Gdiplus.Status SetLineAlignmentWithStatus(Gdiplus.StringFormat* format, Gdiplus.StringAlignment align)
    {
        Gdiplus.Status status = GdipSetStringFormatLineAlign(*(Gdiplus.GpStringFormat**)format, align);
        if (status == Gdiplus.Status.Ok)
        {
            return Gdiplus.Status.Ok;
        }
        *(Gdiplus.Status*)((byte*)format + 4) = status;
        return status;
    }

    internal static unsafe void DeleteStringFormat(Gdiplus.StringFormat* format)
    {
        GdipDeleteStringFormat(*(Gdiplus.GpStringFormat**)format);
    }

    /// <summary>
    /// The handle is nulled before creation so a failed create leaves it null, with the create
    /// status stored 4 bytes in.
    /// </summary>
    internal static unsafe Gdiplus.StringFormat* CreateStringFormat(Gdiplus.StringFormat* format, int formatFlags, ushort language)
    {
        *(Gdiplus.GpStringFormat**)format = null;
        *(Gdiplus.Status*)((byte*)format + 4) = GdipCreateStringFormat(formatFlags, language, (Gdiplus.GpStringFormat**)format);
        return format;
    }

    /// <summary>
    /// Grows the rect outward: (10,10,50,30) with 2, 3, 4, 5 becomes (8,7,54,35); negative values
    /// shrink it.
    /// </summary>
    internal static unsafe void InflateRectBy(CRect* rect, int left, int top, int right, int bottom)
    {
        *(int*)rect -= left;
        *(int*)((byte*)rect + 4) -= top;
        *(int*)((byte*)rect + 8) += right;
        *(int*)((byte*)rect + 12) += bottom;
    }

    internal static unsafe void DeleteFont(Gdiplus.Font* font)
    {
        GdipDeleteFont(*(Gdiplus.GpFont**)font);
    }

    /// <summary>
    /// Copies the cell's variant into value and returns 1; a missing cell returns 0 and leaves
    /// value untouched.
    /// </summary>
    internal static unsafe int GetCellValue(GridRowItem* row, int column, _variant_t* value)
    {
        GridCellItem* cell = FindCell(row, column);
        if (cell == null)
        {
            return 0;
        }
        int result = VariantCopy((tagVARIANT*)value, (tagVARIANT*)((byte*)cell + 8));
        if (result < 0)
        {
            _com_issue_error(result);
        }
        return 1;
    }

    /// <summary>
    /// Creates the cell when the row has none for that column, then overwrites its variant with
    /// value.
    /// </summary>
    internal static unsafe int SetCellValue(GridRowItem* row, int column, _variant_t* value)
    {
        GridCellItem* cell = FindCell(row, column);
        if (cell == null)
        {
            GridCellItem* memory = (GridCellItem*)@new(32u);
            try
            {
                cell = memory != null ? ConstructCellItem(memory) : null;
            }
            catch
            {
                FreeMemory(memory);
                throw;
            }
            *(int*)((byte*)cell + 4) = column;
            // The new cell is stored at index equal to the row's cell count, so it is appended,
            // with its column number set first so FindCell can locate it.
            SetObjectAtGrow((CObArray*)((byte*)row + 4), *(int*)((byte*)row + 4 + 8), (CObject*)cell);
        }
        int result = VariantCopy((tagVARIANT*)((byte*)cell + 8), (tagVARIANT*)value);
        if (result < 0)
        {
            _com_issue_error(result);
        }
        return 1;
    }

    internal static unsafe CStringArray* GetColumnTooltips(GridColumnItem* item)
    {
        return (CStringArray*)((byte*)item + 40);
    }

    internal static unsafe void ClearCellArray(GridCellList* list)
    {
        RemoveAllObjects((CObArray*)list);
    }

    /// <summary>
    /// Reports every cell as editable whatever its row, column or edit type.
    /// </summary>
    internal static unsafe int CanEditCell(GridRowItem* rowItem, int row, int column, GridEditType editType, CWnd* wnd)
    {
        return 1;
    }

    internal static unsafe CRuntimeClass* GetDialogRuntimeClass2()
    {
        return GetGridSettingDialogClass();
    }

    internal static unsafe void ExecuteGridSetting(DJ2Command.GridSettingCommand* command)
    {
        ExecuteCommand((DJ2Command.CommandBase*)command);
    }

    internal static unsafe AFX_MSGMAP* GetDialogMessageMap(CGridSettingDialog* dialog)
    {
        return GetDialogThisMessageMap();
    }

    /// <summary>
    /// Sets four int fields ahead of each color combo before giving it the color table; both combos
    /// get the same table.
    /// </summary>
    internal static unsafe void InitColorCombos(CGridSettingDialog* dialog, ColorFeatureTable* colorTable)
    {
        *(int*)((byte*)dialog + 2284) = 0;
        *(int*)((byte*)dialog + 2288) = 0;
        *(int*)((byte*)dialog + 2292) = 1;
        *(int*)((byte*)dialog + 2296) = 0;
        SetColorTable((CSelectColorComboBox*)((byte*)dialog + 2180), colorTable);
        *(int*)((byte*)dialog + 2160) = 0;
        *(int*)((byte*)dialog + 2164) = 0;
        *(int*)((byte*)dialog + 2168) = 1;
        *(int*)((byte*)dialog + 2172) = 0;
        SetColorTable((CSelectColorComboBox*)((byte*)dialog + 2056), colorTable);
    }

    /// <summary>
    /// Copies a grid setting into the dialog's member fields and its two color combos; pairs of
    /// doubles are filled through output pointers.
    /// </summary>
    internal static unsafe void LoadGridSetting(CGridSettingDialog* dialog, GridSetting* setting)
    {
        *(int*)((byte*)dialog + 2864) = GetSettingEnabled(setting);
        SetSelectedColorRef((CSelectColorComboBox*)((byte*)dialog + 2180), GetSettingPrimaryColor(setting));
        SetSelectedColorRef((CSelectColorComboBox*)((byte*)dialog + 2056), GetSettingSecondaryColor(setting));
        *(int*)((byte*)dialog + 2868) = GetSettingStyle(setting);
        *(int*)((byte*)dialog + 2768) = (int)GetSettingType(setting);
        GetSettingOrigin(setting, (double*)((byte*)dialog + 2824), (double*)((byte*)dialog + 2832));
        GetSettingSpacing(setting, (double*)((byte*)dialog + 2848), (double*)((byte*)dialog + 2856));
        GetSettingOffset(setting, (double*)((byte*)dialog + 2776), (double*)((byte*)dialog + 2784));
        *(int*)((byte*)dialog + 2840) = GetSettingMode(setting) != 1 ? 1 : 0;
        GetSettingRangeX(setting, (double*)((byte*)dialog + 2808), (double*)((byte*)dialog + 2816));
        GetSettingRangeY(setting, (double*)((byte*)dialog + 2792), (double*)((byte*)dialog + 2800));
    }

    /// <summary>
    /// Each spin handler hands the up-down notification to its own double edit, at a distinct
    /// offset in the dialog, and reports 0 as the result.
    /// </summary>
    internal static unsafe void OnLeftSpinChange(CGridSettingDialog* dialog, tagNMHDR* pNMHDR, int* pResult)
    {
        SpinDoubleEdit((CDJ2DoubleEdit*)((byte*)dialog + 984), (_NM_UPDOWN*)pNMHDR);
        *pResult = 0;
    }

    internal static unsafe void OnTopSpinChange(CGridSettingDialog* dialog, tagNMHDR* pNMHDR, int* pResult)
    {
        SpinDoubleEdit((CDJ2DoubleEdit*)((byte*)dialog + 752), (_NM_UPDOWN*)pNMHDR);
        *pResult = 0;
    }

    internal static unsafe void OnRightSpinChange(CGridSettingDialog* dialog, tagNMHDR* pNMHDR, int* pResult)
    {
        SpinDoubleEdit((CDJ2DoubleEdit*)((byte*)dialog + 520), (_NM_UPDOWN*)pNMHDR);
        *pResult = 0;
    }

    internal static unsafe void OnBottomSpinChange(CGridSettingDialog* dialog, tagNMHDR* pNMHDR, int* pResult)
    {
        SpinDoubleEdit((CDJ2DoubleEdit*)((byte*)dialog + 288), (_NM_UPDOWN*)pNMHDR);
        *pResult = 0;
    }

    internal static unsafe void OnMarginSpinChange(CGridSettingDialog* dialog, tagNMHDR* pNMHDR, int* pResult)
    {
        SpinDoubleEdit((CDJ2DoubleEdit*)((byte*)dialog + 2624), (_NM_UPDOWN*)pNMHDR);
        *pResult = 0;
    }

    internal static unsafe void OnPaddingSpinChange(CGridSettingDialog* dialog, tagNMHDR* pNMHDR, int* pResult)
    {
        SpinDoubleEdit((CDJ2DoubleEdit*)((byte*)dialog + 2392), (_NM_UPDOWN*)pNMHDR);
        *pResult = 0;
    }

    internal static unsafe void OnGapSpinChange(CGridSettingDialog* dialog, tagNMHDR* pNMHDR, int* pResult)
    {
        SpinDoubleEdit((CDJ2DoubleEdit*)((byte*)dialog + 1448), (_NM_UPDOWN*)pNMHDR);
        *pResult = 0;
    }

    internal static unsafe void OnWidthSpinChange(CGridSettingDialog* dialog, tagNMHDR* pNMHDR, int* pResult)
    {
        SpinDoubleEdit((CDJ2DoubleEdit*)((byte*)dialog + 1216), (_NM_UPDOWN*)pNMHDR);
        *pResult = 0;
    }

    internal static unsafe void OnHeightSpinChange(CGridSettingDialog* dialog, tagNMHDR* pNMHDR, int* pResult)
    {
        SpinDoubleEdit((CDJ2DoubleEdit*)((byte*)dialog + 1912), (_NM_UPDOWN*)pNMHDR);
        *pResult = 0;
    }

    internal static unsafe void OnRowSpinChange(CGridSettingDialog* dialog, tagNMHDR* pNMHDR, int* pResult)
    {
        SpinDoubleEdit((CDJ2DoubleEdit*)((byte*)dialog + 1680), (_NM_UPDOWN*)pNMHDR);
        *pResult = 0;
    }

    /// <summary>
    /// Controls are reinitialized only when pulling values from the controls succeeds; a failed
    /// UpdateData leaves them as they are.
    /// </summary>
    internal static unsafe void OnApplyChanges(CGridSettingDialog* dialog)
    {
        if (UpdateDataState((CWnd*)dialog, 1) != 0)
        {
            InitializeGridControls(dialog);
        }
    }
}
