/*
 * Implements the handlers and accessors behind combo boxes that show and change a drawing
 * document's current color, line type and line width, plus a selection-options page and a
 * user-color window, all working on raw object memory at fixed byte offsets. The "current" combo
 * boxes keep a document pointer: storing a new one reloads the list from that document's feature
 * table and then resyncs the selected entry, while a user's selection is written back into the
 * document. Command handlers resolve an owner window and send it WM_COMMAND (273) notifications
 * with the control ID in the low word and a notification code in the high word. Two factory
 * methods allocate memory, construct an object in it and free the memory if construction throws.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// Applies the color number in wParam to the document at offset 124 and to the control, then
    /// continues into xfx. When an owner exists but no document is attached, or wParam is negative
    /// as a signed int, it returns 0 without calling xfx. When no owner is found it skips the
    /// document update and goes straight to xfx.
    /// </summary>
    internal static unsafe int HandleCurrentColorCommand(CSelectCurrentColorComboBox* comboBox, uint wParam, int lParam)
    {
        uint document;
        // A nonzero handle at offset 56 is used as the owner; otherwise the owner is the parent of
        // the control's own window handle at offset 32. Every command handler below resolves its
        // owner the same way.
        uint ownerHandle = (uint)(*(int*)((nint)comboBox + 56));
        CWnd* owner;
        if (ownerHandle != 0u)
        {
            owner = FromHandle((HWND__*)ownerHandle);
        }
        else
        {
            owner = FromHandle(GetParent((HWND__*)(*(int*)((nint)comboBox + 32))));
        }
        if (owner != null)
        {
            document = (uint)(*(int*)((nint)comboBox + 124));
            // The signed cast rejects values with the top bit set; for example, 0xFFFFFFFF reads
            // as -1 and the method returns 0.
            if (document != 0u && (int)wParam >= 0)
            {
                // The number is truncated to short before it is stored, so 70000 would be stored
                // as 4464. The control's own selection is set only after EndDocumentEdit.
                BeginDocumentEdit((Draw2dDocument*)document, (char*)null);
                SetCurrentColorNo((Draw2dDocument*)(*(int*)((nint)comboBox + 124)), (short)wParam);
                EndDocumentEdit((Draw2dDocument*)(*(int*)((nint)comboBox + 124)));
                SetSelectedColorNumber((CSelectColorComboBox*)comboBox, (int)wParam);
            }
            else
            {
                return 0;
            }
        }
        return xfx((CSelectColorComboBox*)comboBox, wParam, lParam);
    }

    /// <summary>
    /// Writes 16 into itemHeight, which is at offset 16 of MEASUREITEMSTRUCT, so every owner-drawn
    /// item gets the same 16-pixel height.
    /// </summary>
    internal static unsafe void MeasureColorItem(CSelectCurrentColorComboBox* comboBox, tagMEASUREITEMSTRUCT* lpMeasureItemStruct)
    {
        *(int*)((nint)lpMeasureItemStruct + 16) = 16;
    }

    /// <summary>
    /// Returns at once when the same pointer is already stored at offset 104, so repeated calls
    /// don't rebuild the list. Otherwise it stores the pointer, passes the document's line-type
    /// table to xjs with 1, and resyncs the selection.
    /// </summary>
    internal static unsafe void SetLineTypeDocument(CSelectCurrentLineTypeComboBox* comboBox, Draw2dDocument* drawDoc)
    {
        if (!(*(int*)((nint)comboBox + 104) == (nint)drawDoc))
        {
            *(int*)((nint)comboBox + 104) = (int)(nint)drawDoc;
            // A null document leaves this table null, so the list is rebuilt from no table.
            LineTypeFeatureTable* lineTypeTable = (LineTypeFeatureTable*)0;
            if (drawDoc != null)
            {
                lineTypeTable = GetLineTypeTable(drawDoc);
            }
            xjs((CSelectLineTypeComboBox*)comboBox, lineTypeTable, 1);
            UpdateSelectedLineType(comboBox);
        }
    }

    /// <summary>
    /// Unlike SetLineTypeDocument, this reloads from the stored document even when the pointer has
    /// not changed.
    /// </summary>
    internal static unsafe void RefreshLineTypeList(CSelectCurrentLineTypeComboBox* comboBox)
    {
        uint document;
        LineTypeFeatureTable* lineTypeTable = (LineTypeFeatureTable*)0;
        document = (uint)(*(int*)((nint)comboBox + 104));
        if (document != 0u)
        {
            lineTypeTable = GetLineTypeTable((Draw2dDocument*)document);
        }
        xjs((CSelectLineTypeComboBox*)comboBox, lineTypeTable, 1);
        UpdateSelectedLineType(comboBox);
    }

    /// <summary>
    /// With no document stored, nothing happens and no repaint is requested. Otherwise xjv receives
    /// the current layer's line-type number before xjt receives the document's current line-type
    /// number.
    /// </summary>
    internal static unsafe void UpdateSelectedLineType(CSelectCurrentLineTypeComboBox* comboBox)
    {
        uint document = (uint)(*(int*)((nint)comboBox + 104));
        if (document != 0u)
        {
            int lineTypeNo;
            short layerLineTypeNo = GetLayerLineTypeNo(GetLayerTable((Draw2dDocument*)document), GetCurrentLayerNo((Draw2dDocument*)document));
            xjv((CSelectLineTypeComboBox*)comboBox, layerLineTypeNo);
            lineTypeNo = GetCurrentLineTypeNo((Draw2dDocument*)document);
            xjt((CSelectLineTypeComboBox*)comboBox, lineTypeNo);
            // The null rectangle and erase flag 1 invalidate the whole client area, so the control
            // redraws with the new values.
            InvalidateRect((HWND__*)(*(int*)((nint)comboBox + 32)), (tagRECT*)null, 1);
        }
    }

    /// <summary>
    /// Acts only on notification code 1, which is CBN_SELCHANGE for a combo box. On that code it
    /// stores the resolved line-type number in the document and sends the notification on to the
    /// owner. Every command then continues into HandleLineTypeListCommand, which checks the same
    /// code and resolves and forwards it again.
    /// </summary>
    internal static unsafe int HandleCurrentLineTypeCommand(CSelectCurrentLineTypeComboBox* comboBox, uint wParam, int lParam)
    {
        uint document;
        CWnd* owner;
        uint ownerHandle = (uint)(*(int*)((nint)comboBox + 56));
        if (ownerHandle != 0u)
        {
            owner = FromHandle((HWND__*)ownerHandle);
        }
        else
        {
            owner = FromHandle(GetParent((HWND__*)(*(int*)((nint)comboBox + 32))));
        }
        // The high word of wParam holds the combo box notification code.
        if ((ushort)(wParam >> 16) == 1)
        {
            document = (uint)(*(int*)((nint)comboBox + 104));
            uint commandParam;
            if (document != 0u)
            {
                BeginDocumentEdit((Draw2dDocument*)document, (char*)null);
                int lineTypeNo = ResolveLineTypeSelection((CSelectLineTypeComboBox*)comboBox);
                SetCurrentLineTypeNo((Draw2dDocument*)document, (short)lineTypeNo);
                EndDocumentEdit((Draw2dDocument*)document);
            }
            // The low 16 bits hold the control ID and 65536 places code 1 in the high word; for
            // example, ID 0x0123 gives 0x00010123.
            commandParam = ((ushort)GetDlgCtrlID((CWnd*)comboBox)) | 65536u;
            SendMessageW((HWND__*)(*(int*)((nint)owner + 32)), 273u, commandParam, lParam);
        }
        return HandleLineTypeListCommand((CSelectLineTypeComboBox*)comboBox, wParam, lParam);
    }

    internal static unsafe void MeasureCurrentLineTypeItem(CSelectCurrentLineTypeComboBox* comboBox, tagMEASUREITEMSTRUCT* lpMeasureItemStruct)
    {
        *(int*)((nint)lpMeasureItemStruct + 16) = 16;
    }

    internal static unsafe CRuntimeClass* GetCurrentColorRuntimeClass()
    {
        return xkf();
    }

    /// <summary>
    /// Same flow as SetLineTypeDocument, but the document pointer is kept at offset 100 and the
    /// line-width table goes to xkm.
    /// </summary>
    internal static unsafe void SetLineWidthDocument(CSelectCurrentLineWidthComboBox* comboBox, Draw2dDocument* drawDoc)
    {
        if (!(*(int*)((nint)comboBox + 100) == (nint)drawDoc))
        {
            *(int*)((nint)comboBox + 100) = (int)(nint)drawDoc;
            LineWidthFeatureTable* lineWidthTable = (LineWidthFeatureTable*)0;
            if (drawDoc != null)
            {
                lineWidthTable = GetLineWidthTable(drawDoc);
            }
            xkm((CSelectLineWidthComboBox*)comboBox, lineWidthTable, 1);
            UpdateSelectedLineWidth(comboBox);
        }
    }

    /// <summary>
    /// Passes the document's current line-width number to xkn. Only when that number is 0 does it
    /// also pass the current layer's line-width number to xkp. Unlike the line-type version, it
    /// does not invalidate the window.
    /// </summary>
    internal static unsafe void UpdateSelectedLineWidth(CSelectCurrentLineWidthComboBox* comboBox)
    {
        int lineWidthNo;
        uint document = (uint)(*(int*)((nint)comboBox + 100));
        if (document != 0u)
        {
            lineWidthNo = GetCurrentLineWidthNo((Draw2dDocument*)document);
            xkn((CSelectLineWidthComboBox*)comboBox, lineWidthNo);
            if (lineWidthNo == 0)
            {
                short layerLineWidthNo = GetLayerLineWidthNo(GetLayerTable((Draw2dDocument*)(*(int*)((nint)comboBox + 100))), GetCurrentLayerNo((Draw2dDocument*)(*(int*)((nint)comboBox + 100))));
                xkp((CSelectLineWidthComboBox*)comboBox, layerLineWidthNo);
            }
        }
    }

    /// <summary>
    /// Treats wParam itself as a line-width number, not as a packed command: it stores it in the
    /// document and in the control through xkn. The owner then gets two WM_COMMAND messages with
    /// the control's handle as lParam: first code 8 (524288 = 8 &lt;&lt; 16, CBN_CLOSEUP), then
    /// code 9 (589824 = 9 &lt;&lt; 16, CBN_SELENDOK). The method always returns 0 and never calls a
    /// base handler.
    /// </summary>
    internal static unsafe int HandleCurrentLineWidthCommand(CSelectCurrentLineWidthComboBox* comboBox, uint wParam, int lParam)
    {
        CWnd* owner;
        uint document;
        uint ownerHandle = (uint)(*(int*)((nint)comboBox + 56));
        if (ownerHandle != 0u)
        {
            owner = FromHandle((HWND__*)ownerHandle);
        }
        else
        {
            owner = FromHandle(GetParent((HWND__*)(*(int*)((nint)comboBox + 32))));
        }
        if (owner != null)
        {
            document = (uint)(*(int*)((nint)comboBox + 100));
            // Without a document, the two notifications are still sent to the owner.
            if (document != 0u)
            {
                SetCurrentLineWidthNo((Draw2dDocument*)document, (short)wParam);
                xkn((CSelectLineWidthComboBox*)comboBox, (int)wParam);
            }
            uint changeParam;
            int changeHandle;
            uint updateParam;
            int updateHandle = *(int*)((nint)comboBox + 32);
            updateParam = ((ushort)GetDlgCtrlID((CWnd*)comboBox)) | 524288u;
            SendMessageW((HWND__*)(*(int*)((nint)owner + 32)), 273u, updateParam, updateHandle);
            changeHandle = *(int*)((nint)comboBox + 32);
            changeParam = ((ushort)GetDlgCtrlID((CWnd*)comboBox)) | 589824u;
            SendMessageW((HWND__*)(*(int*)((nint)owner + 32)), 273u, changeParam, changeHandle);
        }
        return 0;
    }

    /// <summary>
    /// On CBN_SELCHANGE it reads the list index with CB_GETCURSEL (327) and stores that index
    /// unchanged. The index becomes both the document's line-width number and the cached selection
    /// at offset 88, between BeginDocumentEdit and EndDocumentEdit.
    /// </summary>
    internal static unsafe int HandleLineWidthSelectionChange(CSelectCurrentLineWidthComboBox* comboBox, uint wParam, int lParam)
    {
        int selection;
        uint document;
        CWnd* owner;
        uint ownerHandle = (uint)(*(int*)((nint)comboBox + 56));
        if (ownerHandle != 0u)
        {
            owner = FromHandle((HWND__*)ownerHandle);
        }
        else
        {
            owner = FromHandle(GetParent((HWND__*)(*(int*)((nint)comboBox + 32))));
        }
        if ((ushort)(wParam >> 16) == 1)
        {
            document = (uint)(*(int*)((nint)comboBox + 100));
            if (document != 0u)
            {
                BeginDocumentEdit((Draw2dDocument*)document, (char*)null);
                // An empty selection returns -1, which is then stored as the line-width number -1.
                selection = SendMessageW((HWND__*)(*(int*)((nint)comboBox + 32)), 327u, 0u, 0);
                SetCurrentLineWidthNo((Draw2dDocument*)(*(int*)((nint)comboBox + 100)), (short)selection);
                *(int*)((nint)comboBox + 88) = selection;
                EndDocumentEdit((Draw2dDocument*)(*(int*)((nint)comboBox + 100)));
            }
            uint commandParam = ((ushort)GetDlgCtrlID((CWnd*)comboBox)) | 65536u;
            SendMessageW((HWND__*)(*(int*)((nint)owner + 32)), 273u, commandParam, lParam);
        }
        // HandleLineWidthListCommand rewrites offset 88 on the same code. With list mode 0 and
        // index 2, this method caches 2 and the list handler then caches 3.
        return HandleLineWidthListCommand((CSelectLineWidthComboBox*)comboBox, wParam, lParam);
    }

    internal static unsafe void MeasureCurrentLineWidthItem(CSelectCurrentLineWidthComboBox* comboBox, tagMEASUREITEMSTRUCT* lpMeasureItemStruct)
    {
        *(int*)((nint)lpMeasureItemStruct + 16) = 16;
    }

    internal static unsafe CRuntimeClass* GetLineWidthRuntimeClass()
    {
        return pbo();
    }

    internal static unsafe void ExecuteSelectionFilter(DJ2Command.SelectionFilterCommand* command)
    {
        pbw((DJ2Command.CommandBase*)command);
    }

    internal static unsafe void ResetSelectionFilter(DJ2Command.SelectionFilterCommand* command)
    {
    }

    /// <summary>
    /// Allocates 408 bytes and constructs the page in them with xix; a null allocation returns
    /// null. The constructed flag is set only after xix returns. If xix throws, the finally block
    /// frees the raw memory through ___CxxCallUnwindDelDtor with FreeMemory and the exception
    /// continues. On success the memory belongs to the returned object.
    /// </summary>
    internal static unsafe CObject* CreateSelectionOptionsPage()
    {
        // The page's fields are used up to the 8-byte double at offset 400, which ends exactly at
        // byte 408.
        CSelectionOptionsPage* memory = (CSelectionOptionsPage*)@new(408u);
        bool constructed = false;
        CSelectionOptionsPage* page;
        try
        {
            if (memory != null)
            {
                page = xix(memory);
            }
            else
            {
                page = (CSelectionOptionsPage*)0;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), (void*)memory);
            }
        }
        return (CObject*)page;
    }

    internal static unsafe CRuntimeClass* GetSelectionOptionsRuntimeClass()
    {
        return rhs();
    }

    internal static unsafe AFX_MSGMAP* GetSelectionOptionsMessageMap(CSelectionOptionsPage* page)
    {
        return xjc();
    }

    /// <summary>
    /// Calls UpdateDataState with 1 and then recomputes control enabling whatever that call
    /// returns.
    /// </summary>
    internal static unsafe void OnSelectionOptionsButton(CSelectionOptionsPage* page, uint nID)
    {
        UpdateDataState((CWnd*)page, 1);
        UpdateControlStates(page);
    }

    /// <summary>
    /// Unlike OnSelectionOptionsButton, it recomputes enabling only when UpdateDataState returns
    /// nonzero.
    /// </summary>
    internal static unsafe void RefreshIfEnabled(CSelectionOptionsPage* page)
    {
        if (UpdateDataState((CWnd*)page, 1) != 0)
        {
            UpdateControlStates(page);
        }
    }

    /// <summary>
    /// Reads the current selection of control 2459 with CB_GETCURSEL; -1, meaning no selection,
    /// leaves the page unchanged. Index 0 makes the double edit at offset 256 a ratio with default
    /// 1.0. Any other index makes it a length with default 10.0. The default is stored in the
    /// double at offset 400 and pushed into the edit with qxj.
    /// </summary>
    internal static unsafe void OnSpinValueChanged(CSelectionOptionsPage* page)
    {
        CDJ2DoubleEdit* edit;
        int selection = SendMessageW((HWND__*)(*(int*)((nint)GetDlgItem((CWnd*)page, 2459) + 32)), 327u, 0u, 0);
        if (selection != -1)
        {
            if (selection == 0)
            {
                edit = (CDJ2DoubleEdit*)((nint)page + 256);
                SetDoubleEditValueType(edit, CDJ2DoubleEdit.ValueType.Ratio);
                *(double*)((nint)page + 400) = 1.0;
                qxj(edit, 1.0);
                *(int*)((nint)page + 168) = 0;
            }
            else
            {
                edit = (CDJ2DoubleEdit*)((nint)page + 256);
                SetDoubleEditValueType(edit, CDJ2DoubleEdit.ValueType.Length);
                *(double*)((nint)page + 400) = 10.0;
                qxj(edit, 10.0);
                // The mode at offset 168 follows the index only for 1 and 2. An index of 3 or more
                // still switches the edit to a length but keeps the previous mode.
                if (selection == 1)
                {
                    *(int*)((nint)page + 168) = 1;
                }
                else if (selection == 2)
                {
                    *(int*)((nint)page + 168) = 2;
                }
            }
            // Selecting index 2 sets mode 2, and this call then disables the spin control and the
            // edit.
            UpdateControlStates(page);
        }
    }

    internal static unsafe void OnSpinNotify(CSelectionOptionsPage* page, tagNMHDR* pNMHDR, int* pResult)
    {
        // The notification header is passed to the embedded edit at offset 256 as an up-down
        // notification, and the result is set to 0.
        qxq((CDJ2DoubleEdit*)((nint)page + 256), (_NM_UPDOWN*)pNMHDR);
        *pResult = 0;
    }

    /// <summary>
    /// Builds enable flags from three page fields. Controls 2453, 2454 and 2455 are enabled only
    /// when the int at offset 140 is 0 or 1. Control 2459 follows the int at offset 164 directly.
    /// The spin control at offset 172 and the edit at offset 256 are enabled only when offset 164
    /// is nonzero and the mode at offset 168 is not 2. For example, 140 = 2, 164 = 1 and 168 = 1
    /// disables the first three controls and enables the rest.
    /// </summary>
    internal static unsafe void UpdateControlStates(CSelectionOptionsPage* page)
    {
        int modeEnabled, editEnabled, spinEnabled;
        int mode = *(int*)((nint)page + 140);
        if (mode == 0 || mode == 1)
        {
            modeEnabled = 1;
        }
        else
        {
            modeEnabled = 0;
        }
        EnableControl(GetDlgItem((CWnd*)page, 2453), modeEnabled);
        EnableControl(GetDlgItem((CWnd*)page, 2454), modeEnabled);
        EnableControl(GetDlgItem((CWnd*)page, 2455), modeEnabled);
        EnableControl(GetDlgItem((CWnd*)page, 2459), *(int*)((nint)page + 164));
        if (*(int*)((nint)page + 164) != 0 && *(int*)((nint)page + 168) != 2)
        {
            spinEnabled = 1;
        }
        else
        {
            spinEnabled = 0;
        }
        EnableControl((CWnd*)((nint)page + 172), spinEnabled);
        if (*(int*)((nint)page + 164) != 0 && *(int*)((nint)page + 168) != 2)
        {
            editEnabled = 1;
        }
        else
        {
            editEnabled = 0;
        }
        EnableControl((CWnd*)((nint)page + 256), editEnabled);
    }

    internal static unsafe CRuntimeClass* GetLineTypeRuntimeClass()
    {
        return GetComboBoxRuntimeClass();
    }

    internal static unsafe AFX_MSGMAP* GetLineTypeMessageMap(CSelectLineTypeComboBox* comboBox)
    {
        return xjr();
    }

    /// <summary>
    /// Returns 32767 while no table is attached at offset 84. Otherwise it returns the number
    /// cached at offset 88 by ResolveLineTypeSelection, without querying the control.
    /// </summary>
    internal static unsafe int GetSelectedLineTypeNo(CSelectLineTypeComboBox* comboBox)
    {
        if (*(int*)((nint)comboBox + 84) == 0)
        {
            return 32767;
        }
        return *(int*)((nint)comboBox + 88);
    }

    internal static unsafe void MeasureLineTypeListItem(CSelectLineTypeComboBox* comboBox, tagMEASUREITEMSTRUCT* lpMeasureItemStruct)
    {
    }

    /// <summary>
    /// On CBN_SELCHANGE it refreshes the cached number and discards the return value, then forwards
    /// the notification to the owner. Every command, including this one, then goes to
    /// BaseOnCommand, whose result is returned.
    /// </summary>
    internal static unsafe int HandleLineTypeListCommand(CSelectLineTypeComboBox* comboBox, uint wParam, int lParam)
    {
        CWnd* owner;
        uint ownerHandle = (uint)(*(int*)((nint)comboBox + 56));
        if (ownerHandle != 0u)
        {
            owner = FromHandle((HWND__*)ownerHandle);
        }
        else
        {
            owner = FromHandle(GetParent((HWND__*)(*(int*)((nint)comboBox + 32))));
        }
        if ((ushort)(wParam >> 16) == 1)
        {
            ResolveLineTypeSelection(comboBox);
            uint commandParam = ((ushort)GetDlgCtrlID((CWnd*)comboBox)) | 65536u;
            SendMessageW((HWND__*)(*(int*)((nint)owner + 32)), 273u, commandParam, lParam);
        }
        return BaseOnCommand((CWnd*)comboBox, wParam, lParam);
    }

    /// <summary>
    /// Maps the combo box index to a line-type number, caches it at offset 88 and returns it. With
    /// a nonzero list mode at offset 96, index 0 maps to 0. Index -1, meaning no selection, maps to
    /// 32767. Any other index reads a table entry.
    /// </summary>
    internal static unsafe int ResolveLineTypeSelection(CSelectLineTypeComboBox* comboBox)
    {
        CSelectLineTypeComboBox* selectedField;
        int index = SendMessageW((HWND__*)(*(int*)((nint)comboBox + 32)), 327u, 0u, 0);
        int listMode = *(int*)((nint)comboBox + 96);
        // This test runs before the -1 test. In mode 0, index 0 falls through and reads table
        // entry 1.
        if (listMode != 0 && index == 0)
        {
            selectedField = (CSelectLineTypeComboBox*)((nint)comboBox + 88);
            *(int*)selectedField = 0;
        }
        else if (index == -1)
        {
            selectedField = (CSelectLineTypeComboBox*)((nint)comboBox + 88);
            *(int*)selectedField = 32767;
        }
        else
        {
            // The table index is the list index plus 1 unless the mode is exactly 1. For example,
            // index 2 reads entry 3 in mode 0 or mode 2, and entry 2 in mode 1.
            int offset;
            if (listMode != 1)
            {
                offset = 1;
            }
            else
            {
                offset = 0;
            }
            index = offset + index;
            // An index past the last entry leaves the cache unchanged and returns it; with 5
            // entries, table index 5 or more does this.
            if (index > GetLineTypeCount((LineTypeFeatureTable*)(*(int*)((nint)comboBox + 84))) - 1)
            {
                return *(int*)((nint)comboBox + 88);
            }
            LineTypeFeature* lineType = GetLineTypeAt((LineTypeFeatureTable*)(*(int*)((nint)comboBox + 84)), index);
            selectedField = (CSelectLineTypeComboBox*)((nint)comboBox + 88);
            *(int*)selectedField = GetLineTypeNo(lineType);
        }
        return *(int*)selectedField;
    }

    internal static unsafe CRuntimeClass* GetLineWidthListRuntimeClass()
    {
        return tkg();
    }

    internal static unsafe AFX_MSGMAP* GetLineWidthListMessageMap(CSelectLineWidthComboBox* comboBox)
    {
        return xkl();
    }

    /// <summary>
    /// Same rule as GetSelectedLineTypeNo: returns 32767 without a table at offset 84, otherwise
    /// the cached number at offset 88.
    /// </summary>
    internal static unsafe int GetSelectedLineWidthNo(CSelectLineWidthComboBox* comboBox)
    {
        if (*(int*)((nint)comboBox + 84) == 0)
        {
            return 32767;
        }
        return *(int*)((nint)comboBox + 88);
    }

    /// <summary>
    /// Stores wParam as the line width through xkn and sends the owner the same code 8 and code 9
    /// WM_COMMAND pair as HandleCurrentLineWidthCommand, without touching any document. When no
    /// owner is found it does nothing, and it returns 0 in every case.
    /// </summary>
    internal static unsafe int NotifyLineWidthListChanged(CSelectLineWidthComboBox* comboBox, uint wParam, int lParam)
    {
        CWnd* owner;
        uint ownerHandle = (uint)(*(int*)((nint)comboBox + 56));
        if (ownerHandle != 0u)
        {
            owner = FromHandle((HWND__*)ownerHandle);
        }
        else
        {
            owner = FromHandle(GetParent((HWND__*)(*(int*)((nint)comboBox + 32))));
        }
        if (owner != null)
        {
            xkn(comboBox, (int)wParam);
            uint changeParam;
            int changeHandle;
            uint updateParam;
            int updateHandle = *(int*)((nint)comboBox + 32);
            updateParam = ((ushort)GetDlgCtrlID((CWnd*)comboBox)) | 524288u;
            SendMessageW((HWND__*)(*(int*)((nint)owner + 32)), 273u, updateParam, updateHandle);
            changeHandle = *(int*)((nint)comboBox + 32);
            changeParam = ((ushort)GetDlgCtrlID((CWnd*)comboBox)) | 589824u;
            SendMessageW((HWND__*)(*(int*)((nint)owner + 32)), 273u, changeParam, changeHandle);
        }
        return 0;
    }

    /// <summary>
    /// On CBN_SELCHANGE it caches a line-width number at offset 88 from the current list index and
    /// forwards the notification to the owner. Every command then goes to BaseOnCommand.
    /// </summary>
    internal static unsafe int HandleLineWidthListCommand(CSelectLineWidthComboBox* comboBox, uint wParam, int lParam)
    {
        CWnd* owner;
        uint ownerHandle = (uint)(*(int*)((nint)comboBox + 56));
        if (ownerHandle != 0u)
        {
            owner = FromHandle((HWND__*)ownerHandle);
        }
        else
        {
            owner = FromHandle(GetParent((HWND__*)(*(int*)((nint)comboBox + 32))));
        }
        if ((ushort)(wParam >> 16) == 1)
        {
            uint commandParam;
            HWND__* listHandle;
            // With a nonzero list mode the index is cached as-is; otherwise it is cached as index
            // + 1. So index 0 becomes 1, and an empty selection (-1) becomes 0 in mode 0 but stays
            // -1 in other modes.
            if (*(int*)((nint)comboBox + 96) != 0)
            {
                HWND__* handle = (HWND__*)(*(int*)((nint)comboBox + 32));
                *(int*)((nint)comboBox + 88) = SendMessageW(handle, 327u, 0u, 0);
            }
            else
            {
                listHandle = (HWND__*)(*(int*)((nint)comboBox + 32));
                *(int*)((nint)comboBox + 88) = SendMessageW(listHandle, 327u, 0u, 0) + 1;
            }
            commandParam = ((ushort)GetDlgCtrlID((CWnd*)comboBox)) | 65536u;
            SendMessageW((HWND__*)(*(int*)((nint)owner + 32)), 273u, commandParam, lParam);
        }
        return BaseOnCommand((CWnd*)comboBox, wParam, lParam);
    }

    internal static unsafe AFX_MSGMAP* GetUserColorMessageMap(CSelectUserColorWnd* window)
    {
        return xlf();
    }

    internal static unsafe void SetUserColorNumber(CSelectUserColorWnd* window, int number)
    {
        *(int*)((nint)window + 308) = number;
    }

    /// <summary>
    /// Subtracting 512 (WM_MOUSEFIRST) turns the message field of MSG, at offset 4, into an offset
    /// within the mouse messages. Move and the left, right and middle button-down and button-up
    /// messages (0, 1, 2, 4, 5, 7, 8) are relayed as message 1031 (WM_USER + 7), with the MSG
    /// pointer in lParam, to the window whose handle is at offset 152. Double-clicks (3, 6) and all
    /// other messages are not relayed. Every message then goes to BasePreTranslateMessage, whose
    /// result is returned.
    /// </summary>
    internal static unsafe int PreTranslateUserColorMessage(CSelectUserColorWnd* window, tagMSG* pMsg)
    {
        switch (*(int*)((nint)pMsg + 4) - 512)
        {
            case 0:
            case 1:
            case 2:
            case 4:
            case 5:
            case 7:
            case 8:
                SendMessageW((HWND__*)(*(int*)((nint)window + 152)), 1031u, 0u, (int)(nint)pMsg);
                break;
            case 3:
                break;
            case 6:
                break;
        }
        return BasePreTranslateMessage((CWnd*)window, pMsg);
    }

    /// <summary>
    /// Default processing runs first, and xlp then receives the original flags and point.
    /// </summary>
    internal static unsafe void OnUserColorLButtonDown(CSelectUserColorWnd* window, uint nFlags, CPoint point)
    {
        DefaultWindowProc((CWnd*)window);
        xlp(window, nFlags, point);
    }

    /// <summary>
    /// After default processing, it acts only when the release point lies inside the rectangle at
    /// offset 84. The pointer at offset 240 must also be set, and IsKindOf must match it to the
    /// class from xgd. Then the value at offset 312 goes to xgz. The tests short-circuit left to
    /// right, so IsKindOf is never given a null pointer.
    /// </summary>
    internal static unsafe void OnUserColorLButtonUp(CSelectUserColorWnd* window, uint nFlags, CPoint point)
    {
        DefaultWindowProc((CWnd*)window);
        tagPOINT clickPoint = point;
        if (PtInRect((tagRECT*)((nint)window + 84), clickPoint) != 0 && *(int*)((nint)window + 240) != 0 && IsKindOf((CObject*)(*(int*)((nint)window + 240)), xgd()) != 0)
        {
            xgz((CUserColorSettingCurrentController*)(*(int*)((nint)window + 240)), *(int*)((nint)window + 312));
        }
    }

    internal static unsafe int GetSettingParameterCount(DJ2Command.SettingParameterItem* item)
    {
        return 1;
    }

    internal static unsafe CRuntimeClass* GetSettingParameterRuntimeClass()
    {
        return wde();
    }

    /// <summary>
    /// Returns 0 and leaves *setting untouched when the int at offset 52 is nonzero. Otherwise it
    /// copies the pointer stored at offset 64 into *setting and returns 1.
    /// </summary>
    internal static unsafe int TryGetSettingValue(DJ2Command.SettingParameterItem* item, FeatureSettingBase** setting)
    {
        if (*(int*)((nint)item + 52) != 0)
        {
            return 0;
        }
        *(int*)setting = *(int*)((nint)item + 64);
        return 1;
    }

    internal static unsafe Draw2dDocument* GetSettingDocument(DJ2Command.SettingParameterItem* item)
    {
        return (Draw2dDocument*)(*(int*)((nint)item + 68));
    }

    /// <summary>
    /// Stores only the pointer at offset 68, which GetSettingDocument reads back; nothing is
    /// reloaded.
    /// </summary>
    internal static unsafe void SetSettingDocument(DJ2Command.SettingParameterItem* item, Draw2dDocument* drawDoc)
    {
        *(int*)((nint)item + 68) = (int)(nint)drawDoc;
    }

    /// <summary>
    /// Writes the 16-bit number at offset 70 and sets the int at offset 72 to 1. The line-type and
    /// line-width setters below write offset 70 of their own item types but set no such flag.
    /// </summary>
    internal static unsafe void SetColorNumber(DJ2Command.ColorParameterItem* item, short colorNo)
    {
        *(short*)((nint)item + 70) = colorNo;
        *(int*)((nint)item + 72) = 1;
    }

    internal static unsafe void SetLineTypeNumber(DJ2Command.LineTypeParameterItem* item, short lineTypeNo)
    {
        *(short*)((nint)item + 70) = lineTypeNo;
    }

    internal static unsafe void SetLineWidthNumber(DJ2Command.LineWidthParameterItem* item, short lineWidthNo)
    {
        *(short*)((nint)item + 70) = lineWidthNo;
    }

    /// <summary>
    /// Same allocate-then-construct pattern as CreateSelectionOptionsPage, with 52 bytes
    /// constructed by nnr. If nnr throws, the raw memory is freed before the exception continues; a
    /// null allocation returns null.
    /// </summary>
    internal static unsafe CObject* CreateShapeFeatureProperty()
    {
        DJ2Command.ShapeFeaturePropertyBase* memory = (DJ2Command.ShapeFeaturePropertyBase*)@new(52u);
        bool constructed = false;
        DJ2Command.ShapeFeaturePropertyBase* property;
        try
        {
            if (memory != null)
            {
                property = nnr(memory);
            }
            else
            {
                property = (DJ2Command.ShapeFeaturePropertyBase*)0;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), (void*)memory);
            }
        }
        return (CObject*)property;
    }

    internal static unsafe CRuntimeClass* GetShapeFeatureRuntimeClass()
    {
        return svd();
    }
}
