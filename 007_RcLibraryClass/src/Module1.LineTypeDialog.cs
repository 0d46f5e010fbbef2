internal unsafe partial class Module1
{
    /// <summary>
    /// Acts only when UpdateDataState(b, 1) returns nonzero. It then asks the combo box whose
    /// handle is stored at offset 1144 for its current selection with CB_GETCURSEL (327). A result
    /// of -1 (CB_ERR) means no row is selected, and nothing happens. Otherwise the row index goes
    /// to SelectHatchLine.
    /// </summary>
    internal static unsafe void ApplyHatchIndex(CLineHatchPatternSettingDialog* b)
    {
        if (UpdateDataState((CWnd*)b, 1) != 0)
        {
            int num = SendMessageW((int)(*(uint*)((byte*)b + 1144)), 327u, 0u, 0);
            if (num != -1)
            {
                SelectHatchLine(b, num);
            }
        }
    }

    /// <summary>
    /// Writes the colour picked in the colour combo at offset 1196 into the hatch line that is
    /// currently selected in the combo at offset 1144. It follows the same guard as
    /// ApplyHatchIndex: a zero from UpdateDataState, or a CB_GETCURSEL result of -1, leaves the
    /// pattern untouched.
    /// </summary>
    internal static unsafe void ApplyHatchColor(CLineHatchPatternSettingDialog* b)
    {
        if (UpdateDataState((CWnd*)b, 1) != 0)
        {
            int index = SendMessageW((int)(*(uint*)((byte*)b + 1144)), 327u, 0u, 0);
            if (index != -1)
            {
                // The colour number is narrowed to short because SetHatchLineColor takes a 16-bit
                // index. A value outside the short range would wrap.
                short colorIndex = (short)GetSelectedColorNumber((CSelectColorComboBox*)((byte*)b + 1196));
                // The pattern at offset 1560 is changed first. After that, the uint at 1628 is set
                // to 1, and the window at offset 148 is invalidated with bErase TRUE so it
                // repaints from the changed pattern.
                SetHatchLineColor((LineHatchPattern*)((byte*)b + 1560), index, colorIndex);
                *(uint*)((byte*)b + 1628) = 1u;
                InvalidateRect((int)(*(uint*)((byte*)b + 148)), 0, 1);
            }
        }
    }

    /// <summary>
    /// Same flow as ApplyHatchColor, but the value comes from the line-type combo at offset 1320
    /// and is passed to SetHatchLineType. It sets the same 1628 flag and repaints the same window.
    /// </summary>
    internal static unsafe void ApplyHatchLineType(CLineHatchPatternSettingDialog* b)
    {
        if (UpdateDataState((CWnd*)b, 1) != 0)
        {
            int index = SendMessageW((int)(*(uint*)((byte*)b + 1144)), 327u, 0u, 0);
            if (index != -1)
            {
                short typeIndex = (short)GetSelectedLineTypeNo((CSelectLineTypeComboBox*)((byte*)b + 1320));
                SetHatchLineType((LineHatchPattern*)((byte*)b + 1560), index, typeIndex);
                *(uint*)((byte*)b + 1628) = 1u;
                InvalidateRect((int)(*(uint*)((byte*)b + 148)), 0, 1);
            }
        }
    }

    /// <summary>
    /// Same flow as ApplyHatchColor, but the value comes from the line-width combo at offset 1424
    /// and is passed to SetHatchLineWidth. It then sets the 1628 flag and invalidates the window at
    /// 148.
    /// </summary>
    internal static unsafe void ApplyHatchLineWidth(CLineHatchPatternSettingDialog* b)
    {
        if (UpdateDataState((CWnd*)b, 1) != 0)
        {
            int index = SendMessageW((int)(*(uint*)((byte*)b + 1144)), 327u, 0u, 0);
            if (index != -1)
            {
                short widthIndex = (short)GetSelectedLineWidthNo((CSelectLineWidthComboBox*)((byte*)b + 1424));
                SetHatchLineWidth((LineHatchPattern*)((byte*)b + 1560), index, widthIndex);
                *(uint*)((byte*)b + 1628) = 1u;
                InvalidateRect((int)(*(uint*)((byte*)b + 148)), 0, 1);
            }
        }
    }

    /// <summary>
    /// Passes one enable value to the whole set of editing controls. That set is the three embedded
    /// combos at 1196, 1320 and 1424, which the Apply handlers read, plus nine dialog items looked
    /// up by ID. A control added to the dialog must be listed here as well, or it stays in its old
    /// state.
    /// </summary>
    internal static unsafe void EnableHatchControls(CLineHatchPatternSettingDialog* b, int enable)
    {
        EnableControl(GetDialogItem((CWnd*)b, 2502), enable);
        EnableControl((CWnd*)((byte*)b + 1196), enable);
        EnableControl((CWnd*)((byte*)b + 1320), enable);
        EnableControl((CWnd*)((byte*)b + 1424), enable);
        EnableControl(GetDialogItem((CWnd*)b, 2505), enable);
        EnableControl(GetDialogItem((CWnd*)b, 2508), enable);
        EnableControl(GetDialogItem((CWnd*)b, 2506), enable);
        EnableControl(GetDialogItem((CWnd*)b, 2509), enable);
        EnableControl(GetDialogItem((CWnd*)b, 2047), enable);
        EnableControl(GetDialogItem((CWnd*)b, 2048), enable);
        EnableControl(GetDialogItem((CWnd*)b, 2504), enable);
        EnableControl(GetDialogItem((CWnd*)b, 2510), enable);
    }

    /// <summary>
    /// HandleDoubleEditSpin first steps the double edit at offset 824, and *pResult is set to 0.
    /// Only after that does the handler check UpdateDataState and the combo selection. It then
    /// stores the double at 1544 as the angle of the selected hatch line, sets the 1628 flag and
    /// repaints.
    /// </summary>
    internal static unsafe void OnHatchAngleSpinChanged(CLineHatchPatternSettingDialog* b, tagNMHDR* pNMHDR, int* pResult)
    {
        HandleDoubleEditSpin((CDJ2DoubleEdit*)((byte*)b + 824), (_NM_UPDOWN*)pNMHDR);
        *pResult = 0;
        if (UpdateDataState((CWnd*)b, 1) != 0)
        {
            int num = SendMessageW((int)(*(uint*)((byte*)b + 1144)), 327u, 0u, 0);
            if (num != -1)
            {
                SetHatchLineAngle((LineHatchPattern*)((byte*)b + 1560), num, *(double*)((byte*)b + 1544));
                *(uint*)((byte*)b + 1628) = 1u;
                InvalidateRect((int)(*(uint*)((byte*)b + 148)), 0, 1);
            }
        }
    }

    /// <summary>
    /// Follows the same order as OnHatchAngleSpinChanged, but steps the edit at 968 and stores the
    /// double at 1552 through SetHatchLineSpacing.
    /// </summary>
    internal static unsafe void OnHatchSpacingSpinChanged(CLineHatchPatternSettingDialog* b, tagNMHDR* pNMHDR, int* pResult)
    {
        HandleDoubleEditSpin((CDJ2DoubleEdit*)((byte*)b + 968), (_NM_UPDOWN*)pNMHDR);
        *pResult = 0;
        if (UpdateDataState((CWnd*)b, 1) != 0)
        {
            int num = SendMessageW((int)(*(uint*)((byte*)b + 1144)), 327u, 0u, 0);
            if (num != -1)
            {
                SetHatchLineSpacing((LineHatchPattern*)((byte*)b + 1560), num, *(double*)((byte*)b + 1552));
                *(uint*)((byte*)b + 1628) = 1u;
                InvalidateRect((int)(*(uint*)((byte*)b + 148)), 0, 1);
            }
        }
    }

    /// <summary>
    /// As in a WM_CREATE handler, -1 is returned when the base creation fails. ResetJoinComboItems
    /// runs only after the base window exists, and a return of 0 lets creation go on.
    /// </summary>
    internal static unsafe int OnJoinComboCreate(CLineJoinComboBox* b, tagCREATESTRUCTW* lpCreateStruct)
    {
        if (BaseOnCreate((CWnd*)b) == -1)
        {
            return -1;
        }
        ResetJoinComboItems(b);
        return 0;
    }

    /// <summary>
    /// The items are reset before BaseOnDestroy, while the combo window still exists.
    /// </summary>
    internal static unsafe void DestroyJoinCombo(CLineJoinComboBox* b)
    {
        ResetJoinComboItems(b);
        BaseOnDestroy((CWnd*)b);
    }

    /// <summary>
    /// Maps the enum to a fixed row: Miter 0, Round 1, Bevel 2. GetJoinMode reads the rows in the
    /// same order, so the two switches must change together.
    /// </summary>
    internal static unsafe void SetJoinMode(CLineJoinComboBox* b, LineJoinMode mode)
    {
        int num;
        switch (mode)
        {
            case LineJoinMode.Miter:
                num = 0;
                break;
            case LineJoinMode.Round:
                num = 1;
                break;
            case LineJoinMode.Bevel:
                num = 2;
                break;
            default:
                num = -1;
                break;
        }
        // CB_SETCURSEL (334) with the -1 that any other mode value produces clears the selection,
        // so no row is shown.
        SendMessageW((int)(*(uint*)((byte*)b + 32)), 334u, (uint)num, 0);
    }

    /// <summary>
    /// Inverse of SetJoinMode. CB_GETCURSEL (327) returns -1 when nothing is selected, and any row
    /// other than 0, 1 or 2 also leaves the result at (LineJoinMode)(-1).
    /// </summary>
    internal static unsafe LineJoinMode GetJoinMode(CLineJoinComboBox* b)
    {
        LineJoinMode result = (LineJoinMode)(-1);
        switch (SendMessageW((int)(*(uint*)((byte*)b + 32)), 327u, 0u, 0))
        {
            case 0:
                result = LineJoinMode.Miter;
                break;
            case 1:
                result = LineJoinMode.Round;
                break;
            case 2:
                result = LineJoinMode.Bevel;
                break;
        }
        return result;
    }

    /// <summary>
    /// Returns a pointer to one element after a bounds check. The int at offset 8 is the element
    /// count, and the 32-bit value at offset 4 is the data address. Each element is 8 bytes. For
    /// example, index 3 with data at 0x1000 yields 0x1018. A negative index, or one equal to or
    /// above the count, goes to AfxThrowInvalidArgException.
    /// </summary>
    internal static unsafe double* ElementPointerAt(DoubleArray* b, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *(int*)((byte*)b + 8))
        {
            return (double*)(nint)(nIndex * 8 + *(uint*)((byte*)b + 4));
        }
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// Bit 0 of the archive's mode word at offset 24 is CArchive::load. When the bit is clear, the
    /// array is stored: the count is written. When it is set, the array is loaded: the count is
    /// read and the array is resized.
    /// </summary>
    internal static unsafe void SerializeDoubleArray(DoubleArray* b, CArchive* d)
    {
        if ((*(int*)((byte*)d + 24) & 1) == 0)
        {
            WriteCountValue(d, (uint)(*(int*)((byte*)b + 8)));
        }
        else
        {
            uint nNewSize = ReadCountValue(d);
            // The resize has to come before the element transfer. The pointer at offset 4 and the
            // count at offset 8, read on the next line, then describe a buffer that can hold
            // nnNewSize doubles.
            SetDoubleArraySize(b, (int)nNewSize, -1);
        }
        // Runs in both directions. The data pointer and count are read only here, after any
        // resize, so a load fills the newly sized buffer.
        WriteOrReadElements(d, *(int*)((byte*)b + 4), *(int*)((byte*)b + 8));
    }

    internal static unsafe CRuntimeClass* JoinComboRuntimeClass()
    {
        return BaseRuntimeClass();
    }

    internal static unsafe CRuntimeClass* JoinComboClassInfo()
    {
        return BaseObjectRuntimeClass();
    }

    internal static unsafe void ReleaseLineTypeCommand(DJ2Command.LineTypeSettingCommand* b)
    {
        DeleteCommand((DJ2Command.CommandBase*)b);
    }

    internal static unsafe void CleanupLineTypeCommand(DJ2Command.LineTypeSettingCommand* b)
    {
    }

    /// <summary>
    /// Binds fourteen controls to their embedded objects, then moves the dialog's values. The text
    /// of 2209 goes into the field at 1972, with at most 256 characters. The radio group that
    /// starts at 2202 goes into the int at 2056. Eleven doubles are checked against the range 0 to
    /// 1E+15.
    /// </summary>
    internal static unsafe void ExchangeLineTypeDialogData(CLineTypeSettingDialog* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 2232, (CWnd*)((byte*)b + 116));
        DDX_Control(pDX, 2200, (CWnd*)((byte*)b + 200));
        DDX_Control(pDX, 2209, (CWnd*)((byte*)b + 344));
        DDX_Control(pDX, 2218, (CWnd*)((byte*)b + 432));
        DDX_Control(pDX, 2217, (CWnd*)((byte*)b + 576));
        DDX_Control(pDX, 2216, (CWnd*)((byte*)b + 720));
        DDX_Control(pDX, 2215, (CWnd*)((byte*)b + 864));
        DDX_Control(pDX, 2214, (CWnd*)((byte*)b + 1008));
        DDX_Control(pDX, 2213, (CWnd*)((byte*)b + 1152));
        DDX_Control(pDX, 2212, (CWnd*)((byte*)b + 1296));
        DDX_Control(pDX, 2211, (CWnd*)((byte*)b + 1440));
        DDX_Control(pDX, 2219, (CWnd*)((byte*)b + 1584));
        DDX_Control(pDX, 2210, (CWnd*)((byte*)b + 1728));
        DDX_Control(pDX, 2205, (CWnd*)((byte*)b + 1872));
        CLineTypeSettingDialog* num = (CLineTypeSettingDialog*)((byte*)b + 1972);
        DDX_Text(pDX, 2209, (ComHandle*)num);
        DDV_MaxChars(pDX, (ComHandle*)num, 256);
        // The int at 2056 is the length mode that SetVariableLengthMode (0) and SetFixedLengthMode
        // (1) write, and that UpdateLengthModeControls tests.
        DDX_Radio(pDX, 2202, (int*)((byte*)b + 2056));
        ExchangeDoubleValue(pDX, 2200, (double*)((byte*)b + 2064), 0.0, 1E+15, 0, 0, 0);
        // The ten segment values sit at offsets 1976 through 2048, eight bytes apart. Their
        // control IDs run 2210, 2219, 2211, 2212 … 2218. UpdateSegmentSpacing relies on this
        // pairing when it hides a control and resets its double.
        ExchangeDoubleValue(pDX, 2210, (double*)((byte*)b + 1976), 0.0, 1E+15, 0, 0, 0);
        ExchangeDoubleValue(pDX, 2219, (double*)((byte*)b + 1984), 0.0, 1E+15, 0, 0, 0);
        ExchangeDoubleValue(pDX, 2211, (double*)((byte*)b + 1992), 0.0, 1E+15, 0, 0, 0);
        ExchangeDoubleValue(pDX, 2212, (double*)((byte*)b + 2000), 0.0, 1E+15, 0, 0, 0);
        ExchangeDoubleValue(pDX, 2213, (double*)((byte*)b + 2008), 0.0, 1E+15, 0, 0, 0);
        ExchangeDoubleValue(pDX, 2214, (double*)((byte*)b + 2016), 0.0, 1E+15, 0, 0, 0);
        ExchangeDoubleValue(pDX, 2215, (double*)((byte*)b + 2024), 0.0, 1E+15, 0, 0, 0);
        ExchangeDoubleValue(pDX, 2216, (double*)((byte*)b + 2032), 0.0, 1E+15, 0, 0, 0);
        ExchangeDoubleValue(pDX, 2217, (double*)((byte*)b + 2040), 0.0, 1E+15, 0, 0, 0);
        ExchangeDoubleValue(pDX, 2218, (double*)((byte*)b + 2048), 0.0, 1E+15, 0, 0, 0);
    }

    internal static unsafe AFX_MSGMAP* GetLineTypeMessageMap(CLineTypeSettingDialog* b)
    {
        return LineTypeDialogBaseMessageMap();
    }

    internal static unsafe void InitializeLineTypeFeatures(CLineTypeSettingDialog* b, LineTypeFeatureTable* table, Draw2dDocument* drawDoc)
    {
        // The feature table is copied into the dialog's own table at offset 2072. The document
        // pointer is kept as a 32-bit value at offset 2116.
        CopyLineTypeTable((LineTypeFeatureTable*)((byte*)b + 2072), table);
        *(uint*)((byte*)b + 2116) = (uint)drawDoc;
    }

    /// <summary>
    /// Finds the first selected row of the list whose handle is at offset 1904. It uses
    /// LVM_GETITEMCOUNT (4100), then LVM_GETITEMSTATE (4140) with mask 2, which is LVIS_SELECTED.
    /// </summary>
    internal static unsafe void AddLineTypeSegment(CLineTypeSettingDialog* b)
    {
        int num = SendMessageW((int)(*(uint*)((byte*)b + 1904)), 4100u, 0u, 0);
        for (int i = 0; i < num; i++)
        {
            if ((SendMessageW((int)(*(uint*)((byte*)b + 1904)), 4140u, (uint)i, 2) & 2) != 0)
            {
                // Only a selected row with index above 15 causes an insert. Rows 0 through 15
                // leave the table unchanged.
                if (i > 15)
                {
                    LineTypeFeatureTable* ptr = (LineTypeFeatureTable*)((byte*)b + 2072);
                    // InsertLineTypeSegment is called with the mode argument 1, and a zero result
                    // skips the list refresh. For example, with row 17 selected the call inserts
                    // at 18. The list at 1872 is then reloaded from the table, row 16 gets state 3
                    // (selected and focused), and LVM_ENSUREVISIBLE (4115) scrolls to it.
                    if (InsertLineTypeSegment(ptr, i + 1, 1) != 0)
                    {
                        CLineTypeSettingDialog* ptr2 = (CLineTypeSettingDialog*)((byte*)b + 1872);
                        LoadLineTypeList((CLineTypeListCtrl*)ptr2, ptr);
                        SetListItemState((CListCtrl*)ptr2, i - 1, 3u, 3u);
                        SendMessageW((int)(*(uint*)((byte*)b + 1904)), 4115u, (uint)(i - 1), 0);
                    }
                }
                // The loop stops at the first selected row whether or not an insert happened, so
                // with several rows selected only the lowest one counts.
                break;
            }
        }
    }

    /// <summary>
    /// Inserts a segment (mode 0) just after the first selected row, then reselects the new row and
    /// scrolls to it. If nothing is selected, the index stays -1 and the insert goes at row 0.
    /// </summary>
    internal static unsafe void InsertSegmentAfterSelection(CLineTypeSettingDialog* b)
    {
        int num = -1;
        int num2 = SendMessageW((int)(*(uint*)((byte*)b + 1904)), 4100u, 0u, 0);
        for (int i = 0; i < num2; i++)
        {
            if ((SendMessageW((int)(*(uint*)((byte*)b + 1904)), 4140u, (uint)i, 2) & 2) != 0)
            {
                num = i;
                break;
            }
        }
        // Returns when the selection is the last row, or when the list is empty and nothing is
        // selected, since -1 >= -1. For example, with 5 rows and row 4 selected it returns; with
        // row 2 selected it inserts at 3.
        if (num >= num2 - 1)
        {
            return;
        }
        int num3 = num + 1;
        LineTypeFeatureTable* ptr = (LineTypeFeatureTable*)((byte*)b + 2072);
        if (InsertLineTypeSegment(ptr, num3, 0) != 0)
        {
            CLineTypeSettingDialog* ptr2 = (CLineTypeSettingDialog*)((byte*)b + 1872);
            LoadLineTypeList((CLineTypeListCtrl*)ptr2, ptr);
            SetListItemState((CListCtrl*)ptr2, num3, 3u, 3u);
            SendMessageW((int)(*(uint*)((byte*)b + 1904)), 4115u, (uint)num3, 0);
        }
    }

    /// <summary>
    /// Recomputes which segment buttons are enabled from the spin position and the list. It then
    /// hands the position to UpdateSegmentSpacing, which shows one value field per segment.
    /// </summary>
    internal static unsafe void RefreshSegmentControls(CLineTypeSettingDialog* b)
    {
        // The handle at offset 148 belongs to the spin control bound at offset 116. If it is still
        // zero, the control has no window yet, and sending messages to it is skipped.
        if (*(int*)((byte*)b + 148) == 0)
        {
            return;
        }
        int num = -1;
        int num2 = SendMessageW((int)(*(uint*)((byte*)b + 1904)), 4100u, 0u, 0);
        for (int i = 0; i < num2; i++)
        {
            if ((SendMessageW((int)(*(uint*)((byte*)b + 1904)), 4140u, (uint)i, 2) & 2) != 0)
            {
                num = i;
                break;
            }
        }
        UpdateDataState((CWnd*)b, 1);
        // UDM_GETPOS (1128) gives the current segment count shown by the spin control.
        int num3 = SendMessageW((int)(*(uint*)((byte*)b + 148)), 1128u, 0u, 0);
        // Button 2206 is enabled only while the count is at most 8 and the list has fewer than
        // 32766 rows. Otherwise 2206 and 2207 are both disabled.
        if (num3 <= 8 && num2 < 32766)
        {
            EnableControl(GetDialogItem((CWnd*)b, 2206), 1);
            // Button 2207 also needs a selected row above 14. With no selection the index stays
            // -1, so 2207 remains disabled.
            if (num > 14)
            {
                EnableControl(GetDialogItem((CWnd*)b, 2207), 1);
            }
            else
            {
                EnableControl(GetDialogItem((CWnd*)b, 2207), 0);
            }
        }
        else
        {
            EnableControl(GetDialogItem((CWnd*)b, 2206), 0);
            EnableControl(GetDialogItem((CWnd*)b, 2207), 0);
        }
        // UpdateSegmentSpacing runs even when the buttons were disabled, so the visible fields
        // always match the spin position.
        UpdateSegmentSpacing(b, num3);
    }

    /// <summary>
    /// Shows the first segmentSize value fields and hides the rest. Field n, for n from 1 to 10, is
    /// control 2209+n (2210 … 2218), except the tenth, which is 2219; each has a companion label
    /// from 2221 upward. A hidden field's double is reset to 1.0. For example, segmentSize 4 shows
    /// 2210–2213 and resets 2008 through 2048 and 1984 to 1.0.
    /// </summary>
    internal static unsafe void UpdateSegmentSpacing(CLineTypeSettingDialog* b, int segmentSize)
    {
        int num = SendMessageW((int)(*(uint*)((byte*)b + 1904)), 4100u, 0u, 0);
        for (int i = 0; i < num; i++)
        {
            if ((SendMessageW((int)(*(uint*)((byte*)b + 1904)), 4140u, (uint)i, 2) & 2) != 0)
            {
                break;
            }
        }
        // ShowControl uses the ShowWindow codes 0 (SW_HIDE) and 5 (SW_SHOW).
        if (segmentSize < 10)
        {
            *(double*)((byte*)b + 1984) = 1.0;
            ShowControl(GetDialogItem((CWnd*)b, 2219), 0);
            ShowControl(GetDialogItem((CWnd*)b, 2230), 0);
        }
        else
        {
            ShowControl(GetDialogItem((CWnd*)b, 2219), 5);
            ShowControl(GetDialogItem((CWnd*)b, 2230), 5);
            // Only the ninth and tenth fields, 2218 and 2219, get EM_SETREADONLY (207) with wParam
            // 0 when shown, which makes their edits writable.
            SendMessageW((int)(*(uint*)((byte*)GetDialogItem((CWnd*)b, 2219) + 32)), 207u, 0u, 0);
        }
        if (segmentSize < 9)
        {
            *(double*)((byte*)b + 2048) = 1.0;
            ShowControl(GetDialogItem((CWnd*)b, 2218), 0);
            ShowControl(GetDialogItem((CWnd*)b, 2229), 0);
        }
        else
        {
            ShowControl(GetDialogItem((CWnd*)b, 2218), 5);
            ShowControl(GetDialogItem((CWnd*)b, 2229), 5);
            SendMessageW((int)(*(uint*)((byte*)GetDialogItem((CWnd*)b, 2218) + 32)), 207u, 0u, 0);
        }
        if (segmentSize < 8)
        {
            *(double*)((byte*)b + 2040) = 1.0;
            ShowControl(GetDialogItem((CWnd*)b, 2217), 0);
            ShowControl(GetDialogItem((CWnd*)b, 2228), 0);
        }
        else
        {
            ShowControl(GetDialogItem((CWnd*)b, 2217), 5);
            ShowControl(GetDialogItem((CWnd*)b, 2228), 5);
        }
        if (segmentSize < 7)
        {
            *(double*)((byte*)b + 2032) = 1.0;
            ShowControl(GetDialogItem((CWnd*)b, 2216), 0);
            ShowControl(GetDialogItem((CWnd*)b, 2227), 0);
        }
        else
        {
            ShowControl(GetDialogItem((CWnd*)b, 2216), 5);
            ShowControl(GetDialogItem((CWnd*)b, 2227), 5);
        }
        if (segmentSize < 6)
        {
            *(double*)((byte*)b + 2024) = 1.0;
            ShowControl(GetDialogItem((CWnd*)b, 2215), 0);
            ShowControl(GetDialogItem((CWnd*)b, 2226), 0);
        }
        else
        {
            ShowControl(GetDialogItem((CWnd*)b, 2215), 5);
            ShowControl(GetDialogItem((CWnd*)b, 2226), 5);
        }
        if (segmentSize < 5)
        {
            *(double*)((byte*)b + 2016) = 1.0;
            ShowControl(GetDialogItem((CWnd*)b, 2214), 0);
            ShowControl(GetDialogItem((CWnd*)b, 2225), 0);
        }
        else
        {
            ShowControl(GetDialogItem((CWnd*)b, 2214), 5);
            ShowControl(GetDialogItem((CWnd*)b, 2225), 5);
        }
        if (segmentSize < 4)
        {
            *(double*)((byte*)b + 2008) = 1.0;
            ShowControl(GetDialogItem((CWnd*)b, 2213), 0);
            ShowControl(GetDialogItem((CWnd*)b, 2224), 0);
        }
        else
        {
            ShowControl(GetDialogItem((CWnd*)b, 2213), 5);
            ShowControl(GetDialogItem((CWnd*)b, 2224), 5);
        }
        if (segmentSize < 3)
        {
            *(double*)((byte*)b + 2000) = 1.0;
            ShowControl(GetDialogItem((CWnd*)b, 2212), 0);
            ShowControl(GetDialogItem((CWnd*)b, 2223), 0);
        }
        else
        {
            ShowControl(GetDialogItem((CWnd*)b, 2212), 5);
            ShowControl(GetDialogItem((CWnd*)b, 2223), 5);
        }
        if (segmentSize < 2)
        {
            *(double*)((byte*)b + 1992) = 1.0;
            ShowControl(GetDialogItem((CWnd*)b, 2211), 0);
            ShowControl(GetDialogItem((CWnd*)b, 2222), 0);
        }
        else
        {
            ShowControl(GetDialogItem((CWnd*)b, 2211), 5);
            ShowControl(GetDialogItem((CWnd*)b, 2222), 5);
        }
        if (segmentSize < 1)
        {
            *(double*)((byte*)b + 1976) = 1.0;
            ShowControl(GetDialogItem((CWnd*)b, 2210), 0);
            ShowControl(GetDialogItem((CWnd*)b, 2221), 0);
        }
        else
        {
            ShowControl(GetDialogItem((CWnd*)b, 2210), 5);
            ShowControl(GetDialogItem((CWnd*)b, 2221), 5);
        }
        // The spin is set to segmentSize with UDM_SETPOS (1127). Only the low 16 bits are sent, as
        // the (ushort) cast shows.
        SendMessageW((int)(*(uint*)((byte*)b + 148)), 1127u, 0u, (ushort)segmentSize);
        // UpdateDataState(b, 0) runs last, after the hidden fields' doubles were reset.
        UpdateDataState((CWnd*)b, 0);
    }

    /// <summary>
    /// Steps the double edit at offset 200, bound to control 2200. *pResult of 0 lets the up-down
    /// change go through.
    /// </summary>
    internal static unsafe void OnSegmentSpinChanged(CLineTypeSettingDialog* b, tagNMHDR* pNMHDR, int* pResult)
    {
        HandleDoubleEditSpin((CDJ2DoubleEdit*)((byte*)b + 200), (_NM_UPDOWN*)pNMHDR);
        *pResult = 0;
    }

    /// <summary>
    /// Sets the mode field to 0, then enables or disables the dependent controls to match.
    /// </summary>
    internal static unsafe void SetVariableLengthMode(CLineTypeSettingDialog* b)
    {
        *(uint*)((byte*)b + 2056) = 0u;
        UpdateLengthModeControls(b);
    }

    /// <summary>
    /// Sets the mode field to 1, which UpdateLengthModeControls treats as enabling controls 2304,
    /// 2200 and 2201.
    /// </summary>
    internal static unsafe void SetFixedLengthMode(CLineTypeSettingDialog* b)
    {
        *(uint*)((byte*)b + 2056) = 1u;
        UpdateLengthModeControls(b);
    }

    /// <summary>
    /// A nonzero mode at 2056 enables controls 2304, 2200 and 2201, and zero disables all three.
    /// Control 2200 is the edit whose double is exchanged into offset 2064.
    /// </summary>
    internal static unsafe void UpdateLengthModeControls(CLineTypeSettingDialog* b)
    {
        if (*(int*)((byte*)b + 2056) != 0)
        {
            EnableControl(GetDialogItem((CWnd*)b, 2304), 1);
            EnableControl(GetDialogItem((CWnd*)b, 2200), 1);
            EnableControl(GetDialogItem((CWnd*)b, 2201), 1);
        }
        else
        {
            EnableControl(GetDialogItem((CWnd*)b, 2304), 0);
            EnableControl(GetDialogItem((CWnd*)b, 2200), 0);
            EnableControl(GetDialogItem((CWnd*)b, 2201), 0);
        }
    }

    /// <summary>
    /// The dialog closes only when UpdateDataState(b, 1) returns nonzero. A zero result keeps it
    /// open.
    /// </summary>
    internal static unsafe void DismissLineTypeDialog(CLineTypeSettingDialog* b)
    {
        if (UpdateDataState((CWnd*)b, 1) != 0)
        {
            CloseDialog((CDialog*)b);
        }
    }

    /// <summary>
    /// Handles the up-down notification before the position changes. Setting *pResult to -1 cancels
    /// the change, while 0 allows it.
    /// </summary>
    internal static unsafe void ValidateSegmentSpin(CLineTypeSettingDialog* b, tagNMHDR* pNMHDR, int* pResult)
    {
        int num = -1;
        int num2 = SendMessageW((int)(*(uint*)((byte*)b + 1904)), 4100u, 0u, 0);
        for (int i = 0; i < num2; i++)
        {
            if ((SendMessageW((int)(*(uint*)((byte*)b + 1904)), 4140u, (uint)i, 2) & 2) != 0)
            {
                num = i;
                break;
            }
        }
        // UDM_GETPOS (1128) reads the current segment count from the spin control.
        int num3 = SendMessageW((int)(*(uint*)((byte*)b + 148)), 1128u, 0u, 0);
        // The int at offset 16 of the notification is the NMUPDOWN step (iDelta). An upward or
        // zero step is refused once the count is 8 or more, unless row 14 is selected. For
        // example, count 8, step +1 and row 3 give -1; with row 14 selected they give 0.
        if (num != 14 && *(int*)((byte*)pNMHDR + 16) >= 0 && num3 >= 8)
        {
            *pResult = -1;
        }
        else
        {
            *pResult = 0;
        }
    }

    internal static unsafe CRuntimeClass* LineTypeButtonRuntimeClass()
    {
        return ComboButtonRuntimeClass();
    }

    internal static unsafe void ReleaseLineTypeButton(CLineTypeToolbarComboBoxButton* b)
    {
        ReleaseComboButton((CBCGPToolbarComboBoxButton*)b);
    }

    internal static unsafe void SerializeLineTypeButton(CLineTypeToolbarComboBoxButton* b, CArchive* ar)
    {
        SerializeComboButton((CDJ2ToolbarComboBoxButton*)b, ar);
    }

    internal static unsafe int NotifyLineTypeButtonCode(CLineTypeToolbarComboBoxButton* b, int iNotifyCode)
    {
        return NotifyComboButtonCode((CBCGPToolbarComboBoxButton*)b, iNotifyCode);
    }

    /// <summary>
    /// When the int at offset 192 is zero, 0 is returned and CreateComboButton is not called.
    /// </summary>
    internal static unsafe int BeginLineTypeToolTip(CLineTypeToolbarComboBoxButton* b, CWnd* pWnd, int bDelay)
    {
        if (*(int*)((byte*)b + 192) == 0)
        {
            return 0;
        }
        return CreateComboButton((CBCGPToolbarComboBoxButton*)b, pWnd, bDelay);
    }

    /// <summary>
    /// Routes document notifications to the line-type combo whose pointer is at offset 120. With no
    /// combo, every notification is ignored. The int at info+8 selects the kind and info+12 the
    /// sub-code; info+4 carries a document value and info+16 a number.
    /// </summary>
    internal static unsafe void HandleLineTypeNotify(CLineTypeToolbarComboBoxButton* b, NotifyInfoBase* info)
    {
        CSelectCurrentLineTypeComboBox* ptr = *(CSelectCurrentLineTypeComboBox**)((byte*)b + 120);
        if (ptr == null)
        {
            return;
        }
        // Kind 1 with sub-code 1 switches the combo to the document given at info+4 and redraws
        // the button.
        switch (*(int*)((byte*)info + 8))
        {
            case 1:
                if (*(int*)((byte*)info + 12) == 1)
                {
                    SetLineTypeDocument(ptr, (Draw2dDocument*)(*(int*)((byte*)info + 4)));
                    RedrawLineTypeButton(b);
                }
                break;
            // Kind 4 is acted on only while the combo's selected line-type number is 0. It
            // refreshes on sub-code 8 or 16, or on 14 when info+16 equals the current number of
            // the document at info+4.
            case 4:
                if (GetSelectedLineTypeNo((CSelectLineTypeComboBox*)ptr) == 0)
                {
                    int num2 = *(int*)((byte*)info + 12);
                    if (num2 == 8 || (num2 == 14 && *(int*)((byte*)info + 16) == GetDocumentCurrentNumber(*(int*)((byte*)info + 4))) || *(int*)((byte*)info + 12) == 16)
                    {
                        RefreshLineTypeList(ptr);
                        RedrawLineTypeButton(b);
                    }
                }
                break;
            case 9:
                {
                    int num = *(int*)((byte*)info + 12);
                    // (uint)(num - 1) <= 2 holds only for num 1, 2 or 3. For num 0 the subtraction
                    // wraps to a large unsigned value. Sub-code 5 is also accepted.
                    if ((uint)(num - 1) <= 2u || num == 5)
                    {
                        RefreshLineTypeList(ptr);
                        RedrawLineTypeButton(b);
                    }
                    break;
                }
            // Kind 11 with sub-code 2 updates the selected line type instead of rebuilding the
            // list.
            case 11:
                if (*(int*)((byte*)info + 12) == 2)
                {
                    UpdateSelectedLineType(ptr);
                    RedrawLineTypeButton(b);
                }
                break;
        }
    }

    /// <summary>
    /// Applies the same kind and sub-code tests as HandleLineTypeNotify and returns 1 where that
    /// method would act. It does not check the combo's selected number for kind 4, so the two
    /// switches must be kept in step when either changes.
    /// </summary>
    internal static unsafe int ShouldNotifyLineType(NotifyInfoBase* info)
    {
        switch (*(int*)((byte*)info + 8))
        {
            case 1:
                if (*(int*)((byte*)info + 12) == 1)
                {
                    return 1;
                }
                break;
            case 4:
                {
                    int num2 = *(int*)((byte*)info + 12);
                    if (num2 == 8 || (num2 == 14 && *(int*)((byte*)info + 16) == GetDocumentCurrentNumber(*(int*)((byte*)info + 4))) || *(int*)((byte*)info + 12) == 16)
                    {
                        return 1;
                    }
                    break;
                }
            case 9:
                {
                    int num = *(int*)((byte*)info + 12);
                    if ((uint)(num - 1) <= 2u || num == 5)
                    {
                        return 1;
                    }
                    break;
                }
            case 11:
                if (*(int*)((byte*)info + 12) == 2)
                {
                    return 1;
                }
                break;
        }
        return 0;
    }

    /// <summary>
    /// Returns 0 when there is no combo at offset 120. Otherwise it switches the combo to drawDoc,
    /// redraws the button and returns 1.
    /// </summary>
    internal static unsafe int ApplyLineTypeDocument(CLineTypeToolbarComboBoxButton* b, Draw2dDocument* drawDoc)
    {
        CSelectCurrentLineTypeComboBox* ptr = *(CSelectCurrentLineTypeComboBox**)((byte*)b + 120);
        if (ptr == null)
        {
            return 0;
        }
        SetLineTypeDocument(ptr, drawDoc);
        RedrawLineTypeButton(b);
        return 1;
    }

    internal static unsafe int BuildLineTypeMenu(CLineTypeToolbarComboBoxButton* b, CMenu* pPopup)
    {
        return EnableComboMenuItems((CDJ2ToolbarComboBoxButton*)b, pPopup);
    }

    internal static unsafe CRuntimeClass* LineWidthCommandRuntimeClass()
    {
        return BaseRuntimeClass();
    }

    internal static unsafe CRuntimeClass* LineWidthClassInfo()
    {
        return BaseObjectRuntimeClass();
    }

    internal static unsafe void ReleaseLineWidthCommand(DJ2Command.LineWidthSettingCommand* b)
    {
        DeleteCommand((DJ2Command.CommandBase*)b);
    }

    internal static unsafe void CleanupLineWidthCommand(DJ2Command.LineWidthSettingCommand* b)
    {
    }

    /// <summary>
    /// Binds three controls and exchanges the double from control 2241 into offset 432, checked
    /// against the range 0 to 1E+15.
    /// </summary>
    internal static unsafe void ExchangeLineWidthDialogData(CLineWidthSettingDialog* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 2242, (CWnd*)((byte*)b + 116));
        DDX_Control(pDX, 2241, (CWnd*)((byte*)b + 200));
        DDX_Control(pDX, 2240, (CWnd*)((byte*)b + 344));
        ExchangeDoubleValue(pDX, 2241, (double*)((byte*)b + 432), 0.0, 1E+15, 0, 0, 0);
    }

    internal static unsafe AFX_MSGMAP* GetLineWidthMessageMap(CLineWidthSettingDialog* b)
    {
        return LineWidthDialogBaseMessageMap();
    }

    /// <summary>
    /// The table is copied into the dialog's own table at offset 440, which ApplyWidthChange later
    /// edits.
    /// </summary>
    internal static unsafe void InitializeWidthFeatures(CLineWidthSettingDialog* b, LineWidthFeatureTable* table)
    {
        CopyLineWidthTable((LineWidthFeatureTable*)((byte*)b + 440), table);
    }

    /// <summary>
    /// Writes the edited width into the table entry of the selected list row. A zero from
    /// UpdateDataState(b, 1) stops it before the list is read.
    /// </summary>
    internal static unsafe void ApplyWidthChange(CLineWidthSettingDialog* b)
    {
        if (UpdateDataState((CWnd*)b, 1) == 0)
        {
            return;
        }
        int num = SendMessageW((int)(*(uint*)((byte*)b + 376)), 4100u, 0u, 0);
        int num2 = -1;
        for (int i = 0; i < num; i++)
        {
            if ((SendMessageW((int)(*(uint*)((byte*)b + 376)), 4140u, (uint)i, 2) & 2) != 0)
            {
                num2 = i;
                break;
            }
        }
        if (num2 >= 0)
        {
            // Rows are 0-based and width numbers 1-based, so row 9 maps to number 10.
            int num3 = num2 + 1;
            // Only numbers above 9 are written. For example, row 9 (number 10) is written, while
            // row 8 (number 9) is skipped and nothing is redrawn.
            if (num3 > 9)
            {
                SetLineWidthValue((LineWidthFeatureTable*)((byte*)b + 440), (short)num3, *(double*)((byte*)b + 432));
                // RedrawWindow flags 261 are RDW_INVALIDATE, RDW_ERASE and RDW_UPDATENOW, so the
                // list repaints at once.
                RedrawWindow((int)(*(uint*)((byte*)b + 376)), 0, 0, 261u);
            }
        }
    }

    internal static unsafe void ResetWidthState(CLineWidthSettingDialog* b)
    {
    }

    /// <summary>
    /// Steps the double edit at offset 200 and sets *pResult to 0, so the spin change is allowed.
    /// </summary>
    internal static unsafe void OnWidthSpinChanged(CLineWidthSettingDialog* b, tagNMHDR* pNMHDR, int* pResult)
    {
        HandleDoubleEditSpin((CDJ2DoubleEdit*)((byte*)b + 200), (_NM_UPDOWN*)pNMHDR);
        *pResult = 0;
    }

    internal static unsafe CRuntimeClass* LineWidthComboRuntimeClass()
    {
        return ComboButtonRuntimeClass();
    }

    internal static unsafe void ReleaseWidthButton(CLineWidthToolbarComboBoxButton* b)
    {
        ReleaseComboButton((CBCGPToolbarComboBoxButton*)b);
    }

    internal static unsafe void SerializeWidthButton(CLineWidthToolbarComboBoxButton* b, CArchive* ar)
    {
        SerializeComboButton((CDJ2ToolbarComboBoxButton*)b, ar);
    }

    internal static unsafe int NotifyWidthButtonCode(CLineWidthToolbarComboBoxButton* b, int iNotifyCode)
    {
        return NotifyComboButtonCode((CBCGPToolbarComboBoxButton*)b, iNotifyCode);
    }

    internal static unsafe int BeginWidthToolTip(CLineWidthToolbarComboBoxButton* b, CWnd* pWnd, int bDelay)
    {
        if (*(int*)((byte*)b + 192) == 0)
        {
            return 0;
        }
        return CreateComboButton((CBCGPToolbarComboBoxButton*)b, pWnd, bDelay);
    }

    /// <summary>
    /// Same routing as HandleLineTypeNotify, but for the width combo at offset 120. Kind 4 tests
    /// sub-code 15 instead of 14. Kind 10 always refreshes, and kind 11 needs sub-code 3.
    /// </summary>
    internal static unsafe void HandleWidthNotify(CLineWidthToolbarComboBoxButton* b, NotifyInfoBase* info)
    {
        CSelectCurrentLineWidthComboBox* ptr = *(CSelectCurrentLineWidthComboBox**)((byte*)b + 120);
        if (ptr == null)
        {
            return;
        }
        switch (*(int*)((byte*)info + 8))
        {
            case 1:
                if (*(int*)((byte*)info + 12) == 1)
                {
                    SetLineWidthDocument(ptr, (Draw2dDocument*)(*(int*)((byte*)info + 4)));
                    RedrawWidthButton(b);
                }
                break;
            // The inner test matters only while the selected width number is 0. When it holds, the
            // combo is updated and redrawn once inside the block.
            case 4:
                if (GetSelectedLineWidthNo((CSelectLineWidthComboBox*)ptr) == 0)
                {
                    int num = *(int*)((byte*)info + 12);
                    if (num == 8 || (num == 15 && *(int*)((byte*)info + 16) == GetDocumentCurrentNumber(*(int*)((byte*)info + 4))) || *(int*)((byte*)info + 12) == 16)
                    {
                        UpdateSelectedLineWidth(ptr);
                        RedrawWidthButton(b);
                    }
                }
                // Whatever the inner test gives, every kind 4 notification ends with an update and
                // a redraw.
                UpdateSelectedLineWidth(ptr);
                RedrawWidthButton(b);
                break;
            case 10:
                UpdateSelectedLineWidth(ptr);
                RedrawWidthButton(b);
                break;
            case 11:
                if (*(int*)((byte*)info + 12) == 3)
                {
                    UpdateSelectedLineWidth(ptr);
                    RedrawWidthButton(b);
                }
                break;
        }
    }

    /// <summary>
    /// Returns 1 for the kind and sub-code pairs that HandleWidthNotify's tests accept. Kind 10
    /// always gives 1, and kind 4 is not limited by the combo's selected number.
    /// </summary>
    internal static unsafe int ShouldNotifyWidth(NotifyInfoBase* info)
    {
        switch (*(int*)((byte*)info + 8))
        {
            case 1:
                if (*(int*)((byte*)info + 12) == 1)
                {
                    return 1;
                }
                break;
            case 4:
                {
                    int num = *(int*)((byte*)info + 12);
                    if (num == 8 || (num == 15 && *(int*)((byte*)info + 16) == GetDocumentCurrentNumber(*(int*)((byte*)info + 4))) || *(int*)((byte*)info + 12) == 16)
                    {
                        return 1;
                    }
                    break;
                }
            case 10:
                return 1;
            case 11:
                if (*(int*)((byte*)info + 12) == 3)
                {
                    return 1;
                }
                break;
        }
        return 0;
    }

    /// <summary>
    /// Returns 0 without a combo at offset 120. Otherwise it binds the combo to drawDoc, redraws
    /// and returns 1.
    /// </summary>
    internal static unsafe int ApplyWidthDocument(CLineWidthToolbarComboBoxButton* b, Draw2dDocument* drawDoc)
    {
        CSelectCurrentLineWidthComboBox* ptr = *(CSelectCurrentLineWidthComboBox**)((byte*)b + 120);
        if (ptr == null)
        {
            return 0;
        }
        SetLineWidthDocument(ptr, drawDoc);
        RedrawWidthButton(b);
        return 1;
    }

    internal static unsafe int BuildWidthMenu(CLineWidthToolbarComboBoxButton* b, CMenu* pPopup)
    {
        return EnableComboMenuItems((CDJ2ToolbarComboBoxButton*)b, pPopup);
    }

    internal static unsafe CRuntimeClass* LineWidthButtonRuntimeClass()
    {
        return BaseRuntimeClass();
    }

    /// <summary>
    /// The int at offset 52 is nonzero while no index is set. It is set by LoadItemTexts and
    /// cleared by SetItemIndex and CommitItemIndex. In that state the method returns 0 and leaves
    /// *index unchanged; otherwise it copies the int at 84 and returns 1.
    /// </summary>
    internal static unsafe int TryGetItemIndex(DJ2Command.ListParameterItem* b, int* index)
    {
        if (*(int*)((byte*)b + 52) != 0)
        {
            return 0;
        }
        *index = *(int*)((byte*)b + 84);
        return 1;
    }

    /// <summary>
    /// Stores the primary index and clears the unset flag at 52, so TryGetItemIndex reports it.
    /// </summary>
    internal static unsafe int SetItemIndex(DJ2Command.ListParameterItem* b, int index)
    {
        *(int*)((byte*)b + 84) = index;
        *(int*)((byte*)b + 52) = 0;
        return 1;
    }

    /// <summary>
    /// Stores a second index at 88 and clears its own flag at 56. The primary index is unchanged
    /// until CommitItemIndex.
    /// </summary>
    internal static unsafe int SetSecondItemIndex(DJ2Command.ListParameterItem* b, int index)
    {
        *(int*)((byte*)b + 88) = index;
        *(int*)((byte*)b + 56) = 0;
        return 1;
    }

    /// <summary>
    /// When the second index has been set (flag 56 is zero), it is copied over the primary index,
    /// and the primary's unset flag is cleared.
    /// </summary>
    internal static unsafe void CommitItemIndex(DJ2Command.ListParameterItem* b)
    {
        if (*(int*)((byte*)b + 56) == 0)
        {
            *(uint*)((byte*)b + 84) = *(uint*)((byte*)b + 88);
            *(int*)((byte*)b + 52) = 0;
        }
    }

    internal static unsafe int LoadItemTexts(DJ2Command.ListParameterItem* b, CStringArray* textList)
    {
        DJ2Command.ListParameterItem* ptr = (DJ2Command.ListParameterItem*)((byte*)b + 64);
        // The string array at offset 64 is emptied (0, -1 covers all entries) and refilled from
        // textList. The primary index is then set to uint.MaxValue, which reads as -1, and flagged
        // as unset, so a stale selection cannot survive the new list.
        RemoveStrings((CStringArray*)ptr, 0, -1);
        AppendStrings((CStringArray*)ptr, textList);
        *(uint*)((byte*)b + 84) = uint.MaxValue;
        *(int*)((byte*)b + 52) = 1;
        return 1;
    }

    /// <summary>
    /// Reads the int at offset 72, which lies 8 bytes into the string array at 64. DoubleArray
    /// keeps its element count at that same relative place in ElementPointerAt.
    /// </summary>
    internal static unsafe int GetItemCount(DJ2Command.ListParameterItem* b)
    {
        return *(int*)((byte*)b + 72);
    }

    internal static unsafe LicenseManager* GetLicenseManager(CDJ2App* b)
    {
        return *(LicenseManager**)((byte*)b + 344);
    }

    internal static unsafe void SetPaneVisible(CRibbonStatusBarPane* b, int enable)
    {
        *(int*)((byte*)b + 708) = enable;
    }

    internal static unsafe CRuntimeClass* RibbonStatusRuntimeClass()
    {
        return StatusBarBaseRuntimeClass();
    }

    internal static unsafe void InitializeRibbonStatus(CRibbonStatusBar* b)
    {
        CleanStatusBar((CBCGPRibbonStatusBar*)b);
    }

    internal static unsafe void ClearObjectArray(ObjectArray* b)
    {
        RemoveAllObjects((CObArray*)b);
    }

    internal static unsafe AFX_MSGMAP* GetMainFrameMessageMap(CMainFrame* b)
    {
        return MainFrameBaseMessageMap();
    }

    internal static unsafe void OnActivateFrame(CMainFrame* b, uint nState, CWnd* pWndOther, int bMinimized)
    {
        BaseOnActivate((CBCGPMDIFrameWnd*)b, nState, pWndOther, bMinimized);
    }

    internal static unsafe void SetMenuBarState(CMainFrame* b, int bEnable)
    {
        ApplyMenuBarState((CFrameWnd*)b, bEnable);
    }

    /// <summary>
    /// Acts as a toggle. If the system menu is already shown, a WM_COMMAND (273) with command ID
    /// 58112 is sent to the frame's own window; otherwise ShowSystemMenu is called.
    /// </summary>
    internal static unsafe void ToggleSystemMenu(CMainFrame* b)
    {
        if (IsSystemMenuShown((CBCGPMDIFrameWnd*)b) != 0)
        {
            SendMessageW((int)(*(uint*)((byte*)b + 32)), 273u, 58112u, 0);
        }
        else
        {
            ShowSystemMenu((CBCGPMDIFrameWnd*)b);
        }
    }
}
