internal partial class Module1
{
    /// <summary>
    /// The int at this offset is the window handle slot. The page and each control object returned
    /// by GetDlgItem keep it at the same offset, which is why handles are read at +32 from both. A
    /// nonzero value on the page gates every ModifySettingInfo and RefreshSettingInfo call.
    /// </summary>
    private const int PageWindowHandleOffset = 32;
    /// <summary>
    /// This int is passed as the last mode argument to every ExchangeDoubleValue and
    /// ExchangeTextValue call on this page. The Auto and ColorLine pages also test it to choose
    /// three-state checkboxes.
    /// </summary>
    private const int PageMixedValueModeOffset = 140;

    /// <summary>
    /// The first four offsets are embedded control objects, which DDX_Control attaches by dialog
    /// ID. The offsets from 624 on are the plain ints, doubles and ComHandle slots that the
    /// exchange reads and writes.
    /// </summary>
    private const int AddTextAxisColorComboOffset = 164;
    private const int AddTextSlashLengthEditOffset = 248;
    private const int AddTextSlashColorComboOffset = 392;
    private const int AddTextOverAxisEditOffset = 480;
    private const int AddTextMultiHorzArrangeOffset = 624;
    private const int AddTextMultiStepTypeOffset = 628;
    private const int AddTextMultiVertArrangeOffset = 632;
    private const int AddTextMultiColumnOffset = 636;
    private const int AddTextMultiRowOffset = 640;
    /// <summary>
    /// The two doubles at 648 and 680 take 8 bytes each, hence the jump to 656 and to 688. They
    /// hold percentages in the range 25 to 100, which BuildAddTextSetting scales by 0.01.
    /// </summary>
    private const int AddTextOverAxisLengthOffset = 648;
    /// <summary>
    /// The ComHandle slots at 636, 640, 656, 660 and 664 are the five text values. Each is
    /// exchanged with a 256 limit and copied into the setting by a CopyOj call.
    /// </summary>
    private const int AddTextInputOffset = 656;
    private const int AddTextStepOffset = 660;
    private const int AddTextEndOffset = 664;
    private const int AddTextVertArrangeOffset = 668;
    private const int AddTextHorzArrangeOffset = 672;
    private const int AddTextStepTypeOffset = 676;
    private const int AddTextSlashLengthOffset = 680;
    private const int AddTextHistoryCombo1Offset = 688;
    private const int AddTextHistoryCombo2Offset = 772;
    private const int AddTextHistoryCombo3Offset = 856;
    private const int AddTextHistoryCombo4Offset = 940;
    private const int AddTextHistoryCombo5Offset = 1024;
    /// <summary>
    /// These five ints are one flag per text field. Each is handed to its ExchangeTextValue call as
    /// the final argument: 1 goes with the input text, 2 with step, 3 with end, 4 with multi column
    /// and 5 with multi row. They are set to 1 only by MarkAddTextChanged1-5 and
    /// ResetAddTextChangeFlags.
    /// </summary>
    private const int AddTextChanged1Offset = 1108;
    private const int AddTextChanged2Offset = 1112;
    private const int AddTextChanged3Offset = 1116;
    private const int AddTextChanged4Offset = 1120;
    private const int AddTextChanged5Offset = 1124;

    /// <summary>
    /// The base page data is exchanged first, then the four embedded controls are attached, then
    /// the combo indexes and radio groups. The range-checked doubles and the text values come last.
    /// IDs 2147 and 2186 are both attached as controls and used as double fields, so the attach
    /// calls come first.
    /// </summary>
    internal static unsafe void ExchangeAddTextData(CDimensionAddTextSettingPage* b, CDataExchange* pDX)
    {
        ExchangePropertyPageData((CDJ2PropertyPage*)b, pDX);
        DDX_Control(pDX, 2187, (CWnd*)((nint)b + AddTextAxisColorComboOffset));
        DDX_Control(pDX, 2186, (CWnd*)((nint)b + AddTextSlashLengthEditOffset));
        DDX_Control(pDX, 2150, (CWnd*)((nint)b + AddTextSlashColorComboOffset));
        DDX_Control(pDX, 2147, (CWnd*)((nint)b + AddTextOverAxisEditOffset));
        // DDX_Radio takes the first button ID of a group and stores the zero-based selected index.
        // UpdateAddTextCheckStates and BuildAddTextSetting read those indexes back from 628 and
        // 676.
        DDX_CBIndex(pDX, 2189, (int*)((nint)b + AddTextMultiHorzArrangeOffset));
        DDX_Radio(pDX, 2148, (int*)((nint)b + AddTextMultiStepTypeOffset));
        DDX_CBIndex(pDX, 2180, (int*)((nint)b + AddTextMultiVertArrangeOffset));
        DDX_CBIndex(pDX, 2188, (int*)((nint)b + AddTextVertArrangeOffset));
        DDX_CBIndex(pDX, 2181, (int*)((nint)b + AddTextHorzArrangeOffset));
        DDX_Radio(pDX, 2182, (int*)((nint)b + AddTextStepTypeOffset));

        // Both lengths are limited to 25 through 100. The mode int is read fresh on each call, so
        // it must be set before UpdateData runs.
        ExchangeDoubleValue(pDX, 2147, (double*)((nint)b + AddTextOverAxisLengthOffset), 25.0, 100.0, 1, 1, *(int*)((nint)b + PageMixedValueModeOffset));
        ExchangeDoubleValue(pDX, 2186, (double*)((nint)b + AddTextSlashLengthOffset), 25.0, 100.0, 1, 1, *(int*)((nint)b + PageMixedValueModeOffset));
        // Each changed flag is read at the moment of the call. A MarkAddTextChanged handler
        // therefore has to store its 1 before it calls UpdateDataState.
        ExchangeTextValue(pDX, 2144, (ComHandle*)((nint)b + AddTextInputOffset), 256, *(int*)((nint)b + PageMixedValueModeOffset), *(int*)((nint)b + AddTextChanged1Offset));
        ExchangeTextValue(pDX, 2184, (ComHandle*)((nint)b + AddTextStepOffset), 256, *(int*)((nint)b + PageMixedValueModeOffset), *(int*)((nint)b + AddTextChanged2Offset));
        ExchangeTextValue(pDX, 2185, (ComHandle*)((nint)b + AddTextEndOffset), 256, *(int*)((nint)b + PageMixedValueModeOffset), *(int*)((nint)b + AddTextChanged3Offset));
        ExchangeTextValue(pDX, 2145, (ComHandle*)((nint)b + AddTextMultiColumnOffset), 256, *(int*)((nint)b + PageMixedValueModeOffset), *(int*)((nint)b + AddTextChanged4Offset));
        ExchangeTextValue(pDX, 2146, (ComHandle*)((nint)b + AddTextMultiRowOffset), 256, *(int*)((nint)b + PageMixedValueModeOffset), *(int*)((nint)b + AddTextChanged5Offset));
    }

    internal static unsafe AFX_MSGMAP* GetAddTextMessageMap(CDimensionAddTextSettingPage* b)
    {
        return GetAddTextBaseMessageMap();
    }

    /// <summary>
    /// The base dialog initialisation runs first so the controls exist. The history combos are set
    /// up next, and then both embedded edits are switched to length values. Check states are only
    /// applied if the page already has a window handle. The result is always 1.
    /// </summary>
    internal static unsafe int InitAddTextDialog(CDimensionAddTextSettingPage* b)
    {
        CDlgBase_OnInitDialog((CDialog*)b);
        InitAddTextComboBoxes(b);

        SetDoubleEditValueType((CDJ2DoubleEdit*)((nint)b + AddTextSlashLengthEditOffset), CDJ2DoubleEdit.ValueType.Length);
        SetDoubleEditValueType((CDJ2DoubleEdit*)((nint)b + AddTextOverAxisEditOffset), CDJ2DoubleEdit.ValueType.Length);
        if (*(int*)((nint)b + PageWindowHandleOffset) != 0)
        {
            UpdateAddTextCheckStates(b);
        }
        return 1;
    }

    /// <summary>
    /// Five history combos are wired to five text-field IDs, each with a second ID. The pairs are
    /// (2144, 0), (2184, 2182), (2185, 2184), (2145, 2148) and (2146, 2145), which tie each entry
    /// to the preceding text field or radio group.
    /// </summary>
    internal static unsafe void InitAddTextComboBoxes(CDimensionAddTextSettingPage* b)
    {
        InitAddTextComboBox(b, (CComboBoxEx*)((nint)b + AddTextHistoryCombo1Offset), 2144u, 0u);
        InitAddTextComboBox(b, (CComboBoxEx*)((nint)b + AddTextHistoryCombo2Offset), 2184u, 2182u);
        InitAddTextComboBox(b, (CComboBoxEx*)((nint)b + AddTextHistoryCombo3Offset), 2185u, 2184u);
        InitAddTextComboBox(b, (CComboBoxEx*)((nint)b + AddTextHistoryCombo4Offset), 2145u, 2148u);
        InitAddTextComboBox(b, (CComboBoxEx*)((nint)b + AddTextHistoryCombo5Offset), 2146u, 2145u);
    }

    /// <summary>
    /// The spin notification is forwarded to the embedded edit at the slash length offset (ID
    /// 2186). The result is set to 0.
    /// </summary>
    internal static unsafe void OnAddTextHeightSpin(CDimensionAddTextSettingPage* b, tagNMHDR* pNMHDR, int* pResult)
    {
        OnDoubleEditSpin((CDJ2DoubleEdit*)((nint)b + AddTextSlashLengthEditOffset), (_NM_UPDOWN*)pNMHDR);
        *pResult = 0;
    }

    /// <summary>
    /// This forwards the spin to the edit at the over-axis offset (ID 2147) and sets the result to
    /// 0.
    /// </summary>
    internal static unsafe void OnAddTextGapSpin(CDimensionAddTextSettingPage* b, tagNMHDR* pNMHDR, int* pResult)
    {
        OnDoubleEditSpin((CDJ2DoubleEdit*)((nint)b + AddTextOverAxisEditOffset), (_NM_UPDOWN*)pNMHDR);
        *pResult = 0;
    }

    /// <summary>
    /// Page fields are copied into the DimensionSetting in a fixed order. The non-multi step type
    /// and arrangements go to the "Add" setters, and the multi values at 624-640 go to the plain
    /// setters. The result is always 1.
    /// </summary>
    internal static unsafe int BuildAddTextSetting(CDimensionAddTextSettingPage* b, DimensionSetting* setting)
    {
        CopyOjAddFont(setting, (ComHandle*)((nint)b + AddTextInputOffset));
        SetAddStepType1(setting, (DimAddTextStepType)(*(int*)((nint)b + AddTextStepTypeOffset)));
        CopyOjAddStep(setting, (ComHandle*)((nint)b + AddTextStepOffset));
        CopyOjAddEnd(setting, (ComHandle*)((nint)b + AddTextEndOffset));
        // double.MaxValue is passed through unscaled so it keeps its value. Any other value is a
        // percentage.
        if (*(double*)((nint)b + AddTextSlashLengthOffset) == double.MaxValue)
        {
            SetSlashLength(setting, *(double*)((nint)b + AddTextSlashLengthOffset));
        }
        else
        {
            // Example: a slash length of 50 from the 25..100 edit is stored as 50 * 0.01 = 0.5.
            SetSlashLength(setting, *(double*)((nint)b + AddTextSlashLengthOffset) * 0.01);
        }
        SetTextVertArrangeAddType(setting, (TextVerticalArrangeType)(*(int*)((nint)b + AddTextVertArrangeOffset)));
        SetTextHorzArrangeAddType(setting, (TextHorizonArrangeType)(*(int*)((nint)b + AddTextHorzArrangeOffset)));
        SetAddStepType(setting, (DimAddTextStepType)(*(int*)((nint)b + AddTextMultiStepTypeOffset)));
        CopyOjMultiColumn(setting, (ComHandle*)((nint)b + AddTextMultiColumnOffset));
        CopyOjMultiRow(setting, (ComHandle*)((nint)b + AddTextMultiRowOffset));
        if (*(double*)((nint)b + AddTextOverAxisLengthOffset) == double.MaxValue)
        {
            SetOverAxisLength(setting, *(double*)((nint)b + AddTextOverAxisLengthOffset));
        }
        else
        {
            // This uses the same percentage scaling as the slash length, so 25 becomes 0.25 and
            // 100 becomes 1.0.
            SetOverAxisLength(setting, *(double*)((nint)b + AddTextOverAxisLengthOffset) * 0.01);
        }
        SetTextVertArrangeType(setting, (TextVerticalArrangeType)(*(int*)((nint)b + AddTextMultiVertArrangeOffset)));
        SetTextHorzArrangeType(setting, (TextHorizonArrangeType)(*(int*)((nint)b + AddTextMultiHorzArrangeOffset)));
        return 1;
    }

    /// <summary>
    /// The flag is set before UpdateDataState so the exchange it triggers sees this field as
    /// changed. If UpdateDataState returns 0, the flag stays 1 but nothing is modified or marked.
    /// </summary>
    internal static unsafe void MarkAddTextChanged1(CDimensionAddTextSettingPage* b)
    {
        *(int*)((nint)b + AddTextChanged1Offset) = 1;
        if (UpdateDataState((CWnd*)b, 1) != 0)
        {
            if (*(int*)((nint)b + PageWindowHandleOffset) != 0)
            {
                ModifySettingInfo((CFeatureSettingPropertyPage*)b);
            }
            SetPageChangedState((CFeatureSettingPropertyPage*)b, 0);
        }
    }

    internal static unsafe void MarkAddTextChanged2(CDimensionAddTextSettingPage* b)
    {
        *(int*)((nint)b + AddTextChanged2Offset) = 1;
        if (UpdateDataState((CWnd*)b, 1) != 0)
        {
            if (*(int*)((nint)b + PageWindowHandleOffset) != 0)
            {
                ModifySettingInfo((CFeatureSettingPropertyPage*)b);
            }
            SetPageChangedState((CFeatureSettingPropertyPage*)b, 0);
        }
    }

    internal static unsafe void MarkAddTextChanged3(CDimensionAddTextSettingPage* b)
    {
        *(int*)((nint)b + AddTextChanged3Offset) = 1;
        if (UpdateDataState((CWnd*)b, 1) != 0)
        {
            if (*(int*)((nint)b + PageWindowHandleOffset) != 0)
            {
                ModifySettingInfo((CFeatureSettingPropertyPage*)b);
            }
            SetPageChangedState((CFeatureSettingPropertyPage*)b, 0);
        }
    }

    internal static unsafe void MarkAddTextChanged4(CDimensionAddTextSettingPage* b)
    {
        *(int*)((nint)b + AddTextChanged4Offset) = 1;
        if (UpdateDataState((CWnd*)b, 1) != 0)
        {
            if (*(int*)((nint)b + PageWindowHandleOffset) != 0)
            {
                ModifySettingInfo((CFeatureSettingPropertyPage*)b);
            }
            SetPageChangedState((CFeatureSettingPropertyPage*)b, 0);
        }
    }

    internal static unsafe void MarkAddTextChanged5(CDimensionAddTextSettingPage* b)
    {
        *(int*)((nint)b + AddTextChanged5Offset) = 1;
        if (UpdateDataState((CWnd*)b, 1) != 0)
        {
            if (*(int*)((nint)b + PageWindowHandleOffset) != 0)
            {
                ModifySettingInfo((CFeatureSettingPropertyPage*)b);
            }
            SetPageChangedState((CFeatureSettingPropertyPage*)b, 0);
        }
    }

    /// <summary>
    /// Unlike RefreshAddTextPreview2-4 and OnAddTextSettingChanged, this variant updates check
    /// states without calling SetPageChangedState.
    /// </summary>
    internal static unsafe void RefreshAddTextPreview1(CDimensionAddTextSettingPage* b)
    {
        if (UpdateDataState((CWnd*)b, 1) != 0)
        {
            UpdateAddTextCheckStates(b);
        }
    }

    internal static unsafe void RefreshAddTextPreview2(CDimensionAddTextSettingPage* b)
    {
        if (UpdateDataState((CWnd*)b, 1) != 0)
        {
            UpdateAddTextCheckStates(b);
            SetPageChangedState((CFeatureSettingPropertyPage*)b, 0);
        }
    }

    internal static unsafe void RefreshAddTextPreview3(CDimensionAddTextSettingPage* b)
    {
        if (UpdateDataState((CWnd*)b, 1) != 0)
        {
            UpdateAddTextCheckStates(b);
            SetPageChangedState((CFeatureSettingPropertyPage*)b, 0);
        }
    }

    internal static unsafe void RefreshAddTextPreview4(CDimensionAddTextSettingPage* b)
    {
        if (UpdateDataState((CWnd*)b, 1) != 0)
        {
            UpdateAddTextCheckStates(b);
            SetPageChangedState((CFeatureSettingPropertyPage*)b, 0);
        }
    }

    /// <summary>
    /// All five flags are set to 1, the same value the Mark handlers store, so every text field is
    /// flagged on the next exchange.
    /// </summary>
    internal static unsafe void ResetAddTextChangeFlags(CDimensionAddTextSettingPage* b)
    {
        *(int*)((nint)b + AddTextChanged1Offset) = 1;
        *(int*)((nint)b + AddTextChanged2Offset) = 1;
        *(int*)((nint)b + AddTextChanged3Offset) = 1;
        *(int*)((nint)b + AddTextChanged4Offset) = 1;
        *(int*)((nint)b + AddTextChanged5Offset) = 1;
    }

    /// <summary>
    /// The end field (2185) and control 2181 are enabled only when the step type radio index is
    /// exactly 1. The multi row field (2146) and control 2189 follow the multi step type the same
    /// way. Any other index, including 0 or -1, disables them.
    /// </summary>
    internal static unsafe int UpdateAddTextCheckStates(CDimensionAddTextSettingPage* b)
    {
        int isEnabled;
        if (*(int*)((nint)b + AddTextStepTypeOffset) == 1)
        {
            isEnabled = 1;
        }
        else
        {
            isEnabled = 0;
        }
        EnableControl(GetDlgItem((CWnd*)b, 2185), isEnabled);
        if (*(int*)((nint)b + AddTextMultiStepTypeOffset) == 1)
        {
            isEnabled = 1;
        }
        else
        {
            isEnabled = 0;
        }
        EnableControl(GetDlgItem((CWnd*)b, 2146), isEnabled);
        if (*(int*)((nint)b + AddTextStepTypeOffset) == 1)
        {
            isEnabled = 1;
        }
        else
        {
            isEnabled = 0;
        }
        EnableControl(GetDlgItem((CWnd*)b, 2181), isEnabled);
        if (*(int*)((nint)b + AddTextMultiStepTypeOffset) == 1)
        {
            isEnabled = 1;
        }
        else
        {
            isEnabled = 0;
        }
        EnableControl(GetDlgItem((CWnd*)b, 2189), isEnabled);
        // The exchange here is called with 0, the opposite of the handlers' 1. If it fails, the
        // method returns 0 before ModifySettingInfo and leaves the enable states already applied.
        if (UpdateDataState((CWnd*)b, 0) == 0)
        {
            return 0;
        }
        if (*(int*)((nint)b + PageWindowHandleOffset) != 0)
        {
            ModifySettingInfo((CFeatureSettingPropertyPage*)b);
        }
        return 1;
    }

    internal static unsafe void ApplyAddTextFeature(CDimensionAddTextSettingPage* b)
    {
        // Both conditions must hold: the exchange succeeds and the page has a window handle. The
        // changed state is not touched here.
        if (UpdateDataState((CWnd*)b, 1) != 0 && *(int*)((nint)b + PageWindowHandleOffset) != 0)
        {
            ModifySettingInfo((CFeatureSettingPropertyPage*)b);
        }
    }

    internal static unsafe void ApplyAddTextPage(CDimensionAddTextSettingPage* b)
    {
        // Only this call passes 1 to SetPageChangedState; every handler on this page passes 0.
        SetPageChangedState((CFeatureSettingPropertyPage*)b, 1);
    }

    internal static unsafe void OnAddTextSettingChanged(CDimensionAddTextSettingPage* b)
    {
        if (UpdateDataState((CWnd*)b, 1) != 0)
        {
            UpdateAddTextCheckStates(b);
            SetPageChangedState((CFeatureSettingPropertyPage*)b, 0);
        }
    }

    internal static unsafe void ReservedAddTextHook(CDimensionAddTextSettingPage* b)
    {
    }

    /// <summary>
    /// The int at +8 is the element count and the int at +4 is the data pointer. Elements are 4
    /// bytes wide, so index 2 of a 3-element array resolves to data + 8.
    /// </summary>
    internal static unsafe ComHandle* GetStringArrayItemAddress(CStringArray* b, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *(int*)((nint)b + 8))
        {
            return (ComHandle*)(nIndex * 4 + *(int*)((nint)b + 4));
        }
        // Any index below 0 or at or above the count goes to AfxThrowInvalidArgException. The null
        // return follows that call.
        AfxThrowInvalidArgException();
        return null;
    }
}
