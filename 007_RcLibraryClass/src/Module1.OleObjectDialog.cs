/*
 * Backs a dialog that edits the scale, percentage, keep-aspect flag and color of an OLE object,
 * plus helpers for an options tree dialog and for parameter item arrays. LoadFromSetting fills the
 * dialog's fields from a setting, ExchangeDialogData moves them between those fields and the
 * controls, and SaveToSetting writes them back. Scale and percent fields are linked through the
 * original sizes stored at offsets 1272 and 1280: the Mark*Focused handlers record which edit was
 * last active, and RecalculateScale and the spin handlers rebuild its partner field from it. The
 * later functions size, move and serialize raw arrays of 4-byte item pointers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using DJ2Command;

internal partial class Module1
{
    /// <summary>
    /// Binds each control ID to the control object at its offset, then the check box, the four
    /// numeric fields and the color; when the first int of pDX is nonzero the color number is read
    /// from the combo box into the short at 1264, otherwise the combo box is set from that short.
    /// </summary>
    internal static unsafe void ExchangeDialogData(COleObjectSettingDialog* b, CDataExchange* pDX)
    {
        DDX_Control(
            pDX,
            0x9B6,
            (CWnd*)((IntPtr)b + (nint)116));
        DDX_Control(
            pDX,
            0x839,
            (CWnd*)((IntPtr)b + (nint)200));
        DDX_Control(
            pDX,
            0x83A,
            (CWnd*)((IntPtr)b + (nint)284));
        DDX_Control(
            pDX,
            0x9B7,
            (CWnd*)((IntPtr)b + (nint)368));
        DDX_Control(
            pDX,
            0x838,
            (CWnd*)((IntPtr)b + (nint)452));
        // The combo box at 1112 is kept in a local because it is bound here and used again for the
        // color transfer at the end.
        COleObjectSettingDialog* colorComboBox = (COleObjectSettingDialog*)((IntPtr)b + 1112);
        DDX_Control(
            pDX,
            0x9B8,
            (CWnd*)colorComboBox);
        // Control 0x9B6 is bound twice: as a control object at 116 and as a check state into the
        // int at 1236, which LoadFromSetting fills from GetKeepAspect.
        DDX_Check(
            pDX,
            0x9B6,
            (int*)((IntPtr)b + (nint)1236));
        DDX_Control(
            pDX,
            0x9B2,
            (CWnd*)((IntPtr)b + (nint)536));
        DDX_Control(
            pDX,
            0x9B3,
            (CWnd*)((IntPtr)b + (nint)680));
        DDX_Control(
            pDX,
            0x9B4,
            (CWnd*)((IntPtr)b + (nint)824));
        DDX_Control(
            pDX,
            0x9B5,
            (CWnd*)((IntPtr)b + (nint)968));
        // The two scale doubles are passed the range 0 to 2.5E+15, and every numeric field gets
        // the same int from offset 1300 as its last argument.
        rry(
            pDX,
            0x9B2,
            (double*)((IntPtr)b + (nint)1240),
            0.0,
            2.5E+15,
            0,
            0,
            *(int*)((IntPtr)b + (nint)1300));
        rry(
            pDX,
            0x9B3,
            (double*)((IntPtr)b + (nint)1248),
            0.0,
            2.5E+15,
            0,
            0,
            *(int*)((IntPtr)b + (nint)1300));
        // The two percent floats use the range 0 to float.MaxValue, so the float.MaxValue that
        // LoadFromSetting can store still lies within the range passed in.
        rsa(
            pDX,
            0x9B4,
            (float*)((IntPtr)b + (nint)1256),
            0f,
            float.MaxValue,
            0,
            0,
            *(int*)((IntPtr)b + (nint)1300));
        rsa(
            pDX,
            0x9B5,
            (float*)((IntPtr)b + (nint)1260),
            0f,
            float.MaxValue,
            0,
            0,
            *(int*)((IntPtr)b + (nint)1300));
        if (*(int*)pDX != default(int))
        {
            *(short*)((IntPtr)b + (nint)1264) = (short)GetSelectedColorNumber((CSelectColorComboBox*)colorComboBox);
        }
        else
        {
            SetSelectedColorNumber((CSelectColorComboBox*)colorComboBox, *(short*)((IntPtr)b + (nint)1264));
        }
    }

    internal static unsafe AFX_MSGMAP* GetMessageMapNative(
        COleObjectSettingDialog* b) => wab();

    /// <summary>
    /// Enables the control at 1112 when the button at 116 is checked and disables it otherwise.
    /// </summary>
    internal static unsafe void SyncAspectControl(COleObjectSettingDialog* b)
    {
        // The window handle is read at offset 148, which lies inside the control object bound at
        // 116 to ID 0x9B6.
        if (SendMessageW(
            *(HWND__**)((IntPtr)b + (nint)148), BM_GETCHECK, 0u, 0) !=
            0)
        {
            EnableControl(
                (CWnd*)((IntPtr)b + (nint)1112), 1);
        }
        else
        {
            EnableControl(
                (CWnd*)((IntPtr)b + (nint)1112),
                0);
        }
    }

    /// <summary>
    /// Rebuilds the partner of the field named at offset 1288: a scale edit gives percent = scale /
    /// original * 100, and a percent edit gives scale = percent / 100 * original. For example,
    /// scale X 50 with original X 200 gives 25, and 25 percent gives back 50. A branch is skipped
    /// when any input is MaxValue or the original is 0, so no division by zero takes place.
    /// </summary>
    internal static unsafe void RecalculateScale(
        COleObjectSettingDialog* b)
    {
        // The call with 1 must return nonzero before any field is read; after a change the call
        // with 0 runs so the new partner value reaches the screen.
        if (UpdateDataState(
            (CWnd*)b, 1) != 0)
        {
            // This ID is set only by the Mark*Focused functions; if none has run yet it matches no
            // branch and nothing changes.
            int focusedControlId = *(int*)((IntPtr)b + (nint)1288);
            int updated = 0;
            if (focusedControlId == 0x9B2 && *(double*)((IntPtr)b + (nint)1272) != double.MaxValue && *(double*)((IntPtr)b + (nint)1240) != double.MaxValue && *(double*)((IntPtr)b + (nint)1272) != 0.0)
            {
                *(float*)((IntPtr)b + (nint)1256) =
                    (float)(*(double*)((IntPtr)b + (nint)1240) / *(double*)((IntPtr)b + (nint)1272) * 100.0);
                updated = 1;
            }
            if (focusedControlId == 0x9B3 && *(double*)((IntPtr)b + (nint)1280) != double.MaxValue && *(double*)((IntPtr)b + (nint)1248) != double.MaxValue && *(double*)((IntPtr)b + (nint)1280) != 0.0)
            {
                *(float*)((IntPtr)b + (nint)1260) =
                    (float)(*(double*)((IntPtr)b + (nint)1248) / *(double*)((IntPtr)b + (nint)1280) * 100.0);
                updated = 1;
            }
            if (focusedControlId == 0x9B4 && *(float*)((IntPtr)b + (nint)1256) != float.MaxValue && *(double*)((IntPtr)b + (nint)1272) != double.MaxValue && *(double*)((IntPtr)b + (nint)1272) != 0.0)
            {
                *(double*)((IntPtr)b + (nint)1240) = (double)(*(float*)((IntPtr)b + (nint)1256) / 100.0 * *(double*)((IntPtr)b + (nint)1272));
                updated = 1;
            }
            if (focusedControlId == 0x9B5 && *(float*)((IntPtr)b + (nint)1260) != float.MaxValue && *(double*)((IntPtr)b + (nint)1280) != double.MaxValue && *(double*)((IntPtr)b + (nint)1280) != 0.0)
            {
                *(double*)((IntPtr)b + (nint)1248) = (double)(*(float*)((IntPtr)b + (nint)1260) / 100.0 * *(double*)((IntPtr)b + (nint)1280));
                updated = 1;
            }
            if (updated != 0)
            {
                UpdateDataState(
                    (CWnd*)b,
                    0);
            }
        }
    }

    /// <summary>
    /// Does exactly what RecalculateScale does.
    /// </summary>
    internal static unsafe void RefreshScale(
        COleObjectSettingDialog* b) => RecalculateScale(b);

    /// <summary>
    /// The dialog closes only when the update with 1 returns nonzero; otherwise it stays open.
    /// </summary>
    internal static unsafe void OnOkClicked(
        COleObjectSettingDialog* b)
    {
        if (UpdateDataState(
            (CWnd*)b, 1) != 0)
        {
            CloseDialog(
                (CDialog*)b);
        }
    }

    /// <summary>
    /// Stores the color table pointer as an int at 1296 and a layer index at 1292.
    /// </summary>
    internal static unsafe void SetColorAndLayerTables(
        COleObjectSettingDialog* b,
        ColorFeatureTable* colorTable,
        LayerFeatureTable* layerTable,
        int currentLayerID)
    {
        *(int*)((IntPtr)b + (nint)1296) =
            (int)colorTable;
        // A layer ID of -1 stores 32767 instead of looking the layer up.
        if (currentLayerID ==
            -1)
        {
            *(short*)((IntPtr)b + (nint)1292) =
                32767;
        }
        else
        {
            *(short*)((IntPtr)b + (nint)1292) =
                FindLayerFeature(
                    layerTable, currentLayerID);
        }
    }

    /// <summary>
    /// Fills the scale, keep-aspect and color fields from the setting and derives both percent
    /// fields; always returns 1.
    /// </summary>
    internal static unsafe int LoadFromSetting(
        COleObjectSettingDialog* b,
        OleObjectSetting* setting)
    {
        *(double*)((IntPtr)b + (nint)1240) =
            GetScaleX(setting);
        *(double*)((IntPtr)b + (nint)1248) =
            GetScaleY(setting);
        *(int*)((IntPtr)b + (nint)1236) = GetKeepAspect(setting);
        *(short*)((IntPtr)b + (nint)1264) =
            GetColorIndex(setting);
        *(double*)((IntPtr)b + (nint)1240) =
            GetScaleX(setting);
        *(double*)((IntPtr)b + (nint)1248) =
            GetScaleY(setting);
        // Percent X is computed only when the scale is not MaxValue and the original is not
        // MaxValue and is above 1E-07, a stricter test than the zero check in RecalculateScale;
        // otherwise float.MaxValue is stored.
        if (*(double*)((IntPtr)b + (nint)1240) != double.MaxValue && GetOriginalX(setting) != double.MaxValue && GetOriginalX(setting) > 1E-07)
        {
            *(float*)((IntPtr)b + (nint)1256) = (float)(*(double*)((IntPtr)b + (nint)1240) / GetOriginalX(setting) * 100.0);
        }
        else
        {
            *(float*)((IntPtr)b + (nint)1256) =
                float.MaxValue;
        }
        // Same rule for Y. For example, scale 30 with original 120 gives 25, while an original of
        // 0 gives float.MaxValue.
        if (*(double*)((IntPtr)b + (nint)1248) != double.MaxValue && GetOriginalY(setting) != double.MaxValue && GetOriginalY(setting) > 1E-07)
        {
            *(float*)((IntPtr)b + (nint)1260) = (float)(*(double*)((IntPtr)b + (nint)1248) / GetOriginalY(setting) * 100.0);
        }
        else
        {
            *(float*)((IntPtr)b + (nint)1260) =
                float.MaxValue;
        }
        *(double*)((IntPtr)b + (nint)1272) = GetOriginalX(setting);
        *(double*)((IntPtr)b + (nint)1280) = GetOriginalY(setting);
        // The originals are stored only after both percents are done, so the percent code reads
        // them from the setting and not from offsets 1272 and 1280.
        return 1;
    }

    /// <summary>
    /// Writes the dialog's fields back into the setting, including the percents, which may be
    /// float.MaxValue; always returns 1.
    /// </summary>
    internal static unsafe int SaveToSetting(
        COleObjectSettingDialog* b,
        OleObjectSetting* setting)
    {
        SetScaleX(setting, *(double*)((IntPtr)b + (nint)1240));
        SetScaleY(setting, *(double*)((IntPtr)b + (nint)1248));
        SetPercentX(setting, *(float*)((IntPtr)b + (nint)1256));
        SetPercentY(setting, *(float*)((IntPtr)b + (nint)1260));
        SetKeepAspect(setting, *(int*)((IntPtr)b + (nint)1236));
        SetColorIndex(setting, *(short*)((IntPtr)b + (nint)1264));
        return 1;
    }

    /// <summary>
    /// Passes the up-down notification to the edit at 536, then, if the update with 1 succeeds and
    /// the values allow it, recomputes percent X from scale X and shows the result.
    /// </summary>
    internal static unsafe void OnScaleXSpinChanged(
        COleObjectSettingDialog* b, tagNMHDR* pNMHDR, int* pResult)
    {
        qxq(
            (CDJ2DoubleEdit*)((IntPtr)b + (nint)536),
            (_NM_UPDOWN*)pNMHDR);
        *pResult = 0;
        if (UpdateDataState(
            (CWnd*)b, 1) != 0 && *(double*)((IntPtr)b + (nint)1272) != double.MaxValue && *(double*)((IntPtr)b + (nint)1240) != double.MaxValue && *(double*)((IntPtr)b + (nint)1272) != 0.0)
        {
            *(float*)((IntPtr)b + (nint)1256) =
                (float)(*(double*)((IntPtr)b + (nint)1240) / *(double*)((IntPtr)b + (nint)1272) * 100.0);
            UpdateDataState(
                (CWnd*)b,
                0);
        }
    }

    /// <summary>
    /// Same as the X handler, for the edit at 680, scale Y at 1248 and percent Y at 1260.
    /// </summary>
    internal static unsafe void OnScaleYSpinChanged(
        COleObjectSettingDialog* b, tagNMHDR* pNMHDR, int* pResult)
    {
        qxq(
            (CDJ2DoubleEdit*)((IntPtr)b + (nint)680), (_NM_UPDOWN*)pNMHDR);
        *pResult = 0;
        if (UpdateDataState(
            (CWnd*)b, 1) != 0 && *(double*)((IntPtr)b + (nint)1280) != double.MaxValue && *(double*)((IntPtr)b + (nint)1248) != double.MaxValue && *(double*)((IntPtr)b + (nint)1280) != 0.0)
        {
            *(float*)((IntPtr)b + (nint)1260) =
                (float)(*(double*)((IntPtr)b + (nint)1248) / *(double*)((IntPtr)b + (nint)1280) * 100.0);
            UpdateDataState(
                (CWnd*)b,
                0);
        }
    }

    /// <summary>
    /// Reverse direction: after the edit at 824 changes, scale X is rebuilt as percent / 100 *
    /// original X.
    /// </summary>
    internal static unsafe void OnPercentXSpinChanged(
        COleObjectSettingDialog* b, tagNMHDR* pNMHDR, int* pResult)
    {
        qxq(
            (CDJ2DoubleEdit*)((IntPtr)b + (nint)824),
            (_NM_UPDOWN*)pNMHDR);
        *pResult = 0;
        if (UpdateDataState(
            (CWnd*)b, 1) != 0 && *(float*)((IntPtr)b + (nint)1256) != float.MaxValue && *(double*)((IntPtr)b + (nint)1272) != double.MaxValue && *(double*)((IntPtr)b + (nint)1272) != 0.0)
        {
            *(double*)((IntPtr)b + (nint)1240) = (double)(*(float*)((IntPtr)b + (nint)1256) / 100.0 * *(double*)((IntPtr)b + (nint)1272));
            UpdateDataState(
                (CWnd*)b,
                0);
        }
    }

    /// <summary>
    /// Rebuilds scale Y from percent Y after the edit at 968 changes.
    /// </summary>
    internal static unsafe void OnPercentYSpinChanged(
        COleObjectSettingDialog* b, tagNMHDR* pNMHDR, int* pResult)
    {
        qxq(
            (CDJ2DoubleEdit*)((IntPtr)b + (nint)968), (_NM_UPDOWN*)pNMHDR);
        *pResult = 0;
        if (UpdateDataState(
            (CWnd*)b, 1) != 0 && *(float*)((IntPtr)b + (nint)1260) != float.MaxValue && *(double*)((IntPtr)b + (nint)1280) != double.MaxValue && *(double*)((IntPtr)b + (nint)1280) != 0.0)
        {
            *(double*)((IntPtr)b + (nint)1248) = (double)(*(float*)((IntPtr)b + (nint)1260) / 100.0 * *(double*)((IntPtr)b + (nint)1280));
            UpdateDataState(
                (CWnd*)b,
                0);
        }
    }

    /// <summary>
    /// Each Mark function stores one edit's control ID at 1288, which chooses the branch
    /// RecalculateScale takes.
    /// </summary>
    internal static unsafe void MarkScaleXFocused(
        COleObjectSettingDialog* b) =>
        *(int*)((IntPtr)b + (nint)1288) =
            0x9B2;

    internal static unsafe void MarkScaleYFocused(
        COleObjectSettingDialog* b) =>
        *(int*)((IntPtr)b + (nint)1288) =
            0x9B3;

    internal static unsafe void MarkPercentXFocused(
        COleObjectSettingDialog* b) =>
        *(int*)((IntPtr)b + (nint)1288) =
            0x9B4;

    internal static unsafe void MarkPercentYFocused(
        COleObjectSettingDialog* b) =>
        *(int*)((IntPtr)b + (nint)1288) =
            0x9B5;

    internal static unsafe CRuntimeClass* GetDialogRuntimeClass3() => pbo();

    internal static unsafe void InitOptionsCommand(
        OptionsCommand* b) => pbw(
            (CommandBase*)b);

    /// <summary>
    /// Passes constValues first and the block at offset 204 of the environment second.
    /// </summary>
    internal static unsafe void AssignConstValues(
        SystemEnvironment* b,
        InputConstValue* constValues) => AssignConstValue(
            constValues, (InputConstValue*)((IntPtr)b + (nint)204));

    /// <summary>
    /// Runs the base dialog setup, then finds which embedded page at a fixed offset is selected and
    /// stores its number (1 to 8) in jqh; if no offset matches, jqh keeps its earlier value. The
    /// setup result is returned unchanged.
    /// </summary>
    internal static unsafe int InitOptionsTreeDialog(
        COptionsTreeDialog* b)
    {
        int initResult = RunInitDialog((CDialog*)b);
        CDJ2PropertyPage* selectedPage = GetSelectedTreePage(
            (CTreeDialog*)b);
        if (selectedPage == (CDJ2PropertyPage*)IntPtr.Add((IntPtr)b, 400))
        {
            jqh = (OptionsPageType)1;
        }
        else if (selectedPage == (CDJ2PropertyPage*)IntPtr.Add((IntPtr)b, 628))
        {
            jqh = (OptionsPageType)2;
        }
        else if (selectedPage == (CDJ2PropertyPage*)IntPtr.Add((IntPtr)b, 968))
        {
            jqh = (OptionsPageType)3;
        }
        else if (selectedPage == (CDJ2PropertyPage*)IntPtr.Add((IntPtr)b, 1376))
        {
            jqh = (OptionsPageType)4;
        }
        else if (selectedPage == (CDJ2PropertyPage*)IntPtr.Add((IntPtr)b, 1728))
        {
            jqh = (OptionsPageType)5;
        }
        else if (selectedPage == (CDJ2PropertyPage*)IntPtr.Add((IntPtr)b, 2136))
        {
            jqh = (OptionsPageType)6;
        }
        else if (selectedPage == (CDJ2PropertyPage*)IntPtr.Add((IntPtr)b, 2288))
        {
            jqh = (OptionsPageType)7;
        }
        else if (selectedPage == (CDJ2PropertyPage*)IntPtr.Add((IntPtr)b, 2556))
        {
            jqh = (OptionsPageType)8;
        }
        return initResult;
    }

    /// <summary>
    /// After the base handler runs, reads a tree item handle at offset 20 of the notification and
    /// looks up the page stored as that item's data.
    /// </summary>
    internal static unsafe void OnOptionsTreeSelChanged(
        COptionsTreeDialog* b,
        tagNMHDR* pNMHDR, int* pResult)
    {
        yhj(
            (CTreeDialog*)b, pNMHDR, pResult);
        _TREEITEM* treeItem = *(_TREEITEM**)((IntPtr)pNMHDR + (nint)20);
        if (treeItem != null)
        {
            CDJ2PropertyPage* page = (CDJ2PropertyPage*)GetTreeItemData(
                (CTreeCtrl*)((IntPtr)b + (nint)116), treeItem);
            if (page != null)
            {
                // For the page at 628, four ints from that page are copied into the dialog's own
                // fields at 1516 to 1532.
                if (page == (CDJ2PropertyPage*)IntPtr.Add((IntPtr)b, 628))
                {
                    *(int*)((IntPtr)b + (nint)1516) = *(int*)((IntPtr)b + (nint)764);
                    *(int*)((IntPtr)b + (nint)1524) = *(int*)((IntPtr)b + (nint)952);
                    *(int*)((IntPtr)b + (nint)1528) = *(int*)((IntPtr)b + (nint)948);
                    *(int*)((IntPtr)b + (nint)1532) = *(int*)((IntPtr)b + (nint)956);
                }
                else if (page == (CDJ2PropertyPage*)IntPtr.Add((IntPtr)b, 400))
                {
                    // For the page at 400, one int from that page is copied both to 1520 and into
                    // the other page's field at 768.
                    int pageValue = *(int*)((IntPtr)b + (nint)536);
                    *(int*)((IntPtr)b + (nint)1520) = pageValue;
                    *(int*)((IntPtr)b + (nint)768) = pageValue;
                }
            }
        }
        *pResult = 0;
    }

    internal static unsafe CRuntimeClass* GetOptionsDialogRuntimeClass() => pbo();

    internal static unsafe void InitParallelLineCommand(
        ParallelLine2dCommand* b) => pbw((CommandBase*)b);

    internal static unsafe void ClearPointerMap(PointerMap* b) => ClearWordMap(
        (CMapWordToPtr*)b);

    /// <summary>
    /// The item is added through wci with an index argument of 0.
    /// </summary>
    internal static unsafe int AddHistoryItem(
        ParameterHistory* b,
        ParameterItemBase* paramItem) => wci(b, 0, paramItem);

    /// <summary>
    /// Removes nCount 4-byte elements starting at nIndex by moving the tail down and shrinking the
    /// size at offset 8. For example, size 10, nIndex 2 and nCount 3 move 5 elements (20 bytes)
    /// from index 5 to index 2 and leave size 7. Negative arguments, or a range past the end, throw
    /// an invalid-argument exception.
    /// </summary>
    internal static unsafe void RemoveElementsAt(ParameterItemList* b,
        int nIndex, int nCount)
    {
        int endIndex = nIndex + nCount;
        if (nIndex >= 0 && nCount >= 0)
        {
            int size = *(int*)((IntPtr)b + (nint)8);
            // The tests endIndex >= nIndex and endIndex >= nCount reject an int sum that has
            // wrapped negative.
            if (endIndex <= size && endIndex >= nIndex && endIndex >= nCount)
            {
                int moveCount = size - endIndex;
                // When the removed range reaches the end, nothing is moved and only the size
                // drops.
                if (moveCount != 0)
                {
                    uint moveBytes = (uint)(moveCount * 4);
                    int data = *(int*)((IntPtr)b + (nint)4);
                    pfw(
                        (nint)(nIndex * 4 + data), moveBytes,
                        (nint)(endIndex * 4 + data), moveBytes);
                }
                *(int*)((IntPtr)b + (nint)8) =
                    *(int*)((IntPtr)b + (nint)8) - nCount;
                return;
            }
        }
        AfxThrowInvalidArgException();
    }

    internal static unsafe void SerializeElements(ParameterItemList* b,
        CArchive* archive)
    {
        // A clear low bit at offset 24 of the archive means writing: the count is written first.
        // When the bit is set, the count is read and passed to wcw with -1.
        if ((*(int*)((IntPtr)archive + (nint)24) & 1) == 0)
        {
            WriteCountValue(archive,
                (uint)(*(int*)((IntPtr)b + (nint)8)));
        }
        else
        {
            uint count = ReadCountValue(archive);
            wcw(b, (int)count, -1);
        }
        // The pointer at 4 and the size at 8 are read only after the count is handled, so on
        // reading they reflect the state after wcw.
        SerializeElementArray(archive, *(ParameterItemBase***)
            ((IntPtr)b + (nint)4),
            *(int*)((IntPtr)b + (nint)8));
    }

    /// <summary>
    /// Writes or reads nCount raw 4-byte pointer values in chunks; a null array is allowed only
    /// when nCount is 0.
    /// </summary>
    internal static unsafe void SerializeElementArray(
        CArchive* ar,
        ParameterItemBase** pElements, int nCount)
    {
        if (nCount != 0 && pElements ==
            null)
        {
            AfxThrowInvalidArgException();
        }
        if ((*(int*)((IntPtr)ar + (nint)24) & 1) == 0)
        {
            uint remaining = (uint)nCount;
            ParameterItemBase** current = pElements;
            if ((uint)nCount > 0)
            {
                do
                {
                    uint chunk;
                    // A chunk holds at most 536870911 elements, so chunk * 4 (at most 2147483644)
                    // cannot overflow the uint byte count.
                    if (remaining < 536870911)
                    {
                        chunk = remaining;
                    }
                    else
                    {
                        chunk = 536870911u;
                    }
                    WriteRaw(ar, current,
                        chunk * 4u);
                    remaining -= chunk;
                    current = (ParameterItemBase**)((nint)(chunk *
                        4u) + (nint)current);
                }
                while (remaining > 0);
            }
        }
        else
        {
            uint remaining = (uint)nCount;
            ParameterItemBase** current = pElements;
            if ((uint)nCount > 0)
            {
                do
                {
                    uint chunk;
                    if (remaining < 536870911)
                    {
                        chunk = remaining;
                    }
                    else
                    {
                        chunk = 536870911u;
                    }
                    uint byteCount = chunk * 4u;
                    // A short read throws an archive exception with code 3, and the following
                    // return leaves the loop.
                    if (ReadRaw(ar, current, byteCount) !=
                        byteCount)
                    {
                        AfxThrowArchiveException(3, null);
                        return;
                    }
                    remaining -= chunk;
                    current = (ParameterItemBase**)((nint)(chunk * 4u) + (nint)current);
                }
                while (remaining > 0);
            }
        }
    }

    /// <summary>
    /// Copies the base item, then the handle at 64 and the int at 68; copying an item onto itself
    /// does nothing.
    /// </summary>
    internal static unsafe void CopyToleranceItem(
        ToleranceParameterItem* b,
        ParameterItemBase* src)
    {
        if ((IntPtr)b != (IntPtr)src)
        {
            CopyItemFrom(
                (ParameterItemBase*)b, src);
            AssignValue(
                (ComHandle*)((IntPtr)b + (nint)64),
                (ComHandle*)((IntPtr)src + (nint)64));
            *(int*)((IntPtr)b + (nint)68) =
                *(int*)((IntPtr)src + (nint)68);
        }
    }

    /// <summary>
    /// Allocates 64 bytes and runs nde on them. A null allocation returns null. If nde throws,
    /// succeeded stays false and the finally block frees the memory through the unwind helper
    /// before the exception continues.
    /// </summary>
    internal static unsafe CObject* CreateParameterItem()
    {
        ParameterItemBase* ptr = (ParameterItemBase*)@new(64u);
        bool succeeded = false;
        ParameterItemBase* item;
        try
        {
            if (ptr != null)
            {
                item = nde(ptr);
            }
            else
            {
                item = null;
            }
            succeeded = true;
        }
        finally
        {
            if (!succeeded)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), (void*)ptr);
            }
        }
        return (CObject*)item;
    }

    internal static unsafe CRuntimeClass* GetBaseRuntimeClass() => GetRuntimeClassNative();
}
