internal unsafe partial class Module1
{
    /// <summary>
    /// These ints are exchanged as two checkboxes (2601, 2602) and one radio group starting at
    /// 2603. They mirror three values of the DimensionSetting.
    /// </summary>
    private const int AutoAlignOffset = 164;
    private const int AutoArrowModeOffset = 168;
    private const int AutoCrossNameOffset = 172;

    /// <summary>
    /// The page takes 184 bytes. If the constructor throws, the constructed flag stays false and
    /// the finally block frees the block through the unwind helper. A null allocation skips
    /// construction and yields a null page.
    /// </summary>
    internal static CObject* CreateAutoSettingPage()
    {
        CDimensionAutoSettingPage* memory = (CDimensionAutoSettingPage*)@new(184u);
        bool constructed = false;
        CDimensionAutoSettingPage* page;
        try
        {
            if (memory != null)
            {
                page = ConstructAutoSettingPage(memory);
            }
            else
            {
                page = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), memory);
            }
        }
        return (CObject*)page;
    }

    internal static CRuntimeClass* GetAutoSettingRuntimeClass()
    {
        return GetFeatureSettingPageRuntimeClass();
    }

    internal static void ExchangeAutoSettingData(CDimensionAutoSettingPage* b, CDataExchange* pDX)
    {
        ExchangePropertyPageData((CDJ2PropertyPage*)b, pDX);
        DDX_Check(pDX, 2601, (int*)((nint)b + AutoAlignOffset));
        DDX_Radio(pDX, 2603, (int*)((nint)b + AutoArrowModeOffset));
        DDX_Check(pDX, 2602, (int*)((nint)b + AutoCrossNameOffset));
    }

    internal static AFX_MSGMAP* GetAutoSettingMessageMap(CDimensionAutoSettingPage* b)
    {
        return GetAutoSettingBaseMessageMap();
    }

    /// <summary>
    /// The base initialisation runs first so GetDlgItem can find the checkboxes. In mixed mode both
    /// get BM_SETSTYLE 244 with style 6 (BS_AUTO3STATE), which lets them show an indeterminate
    /// state. The result is always 1.
    /// </summary>
    internal static int InitAutoSettingDialog(CDimensionAutoSettingPage* b)
    {
        CDlgBase_OnInitDialog((CDialog*)b);
        if (*(int*)((nint)b + PageMixedValueModeOffset) != 0)
        {
            SendMessageW(*(int*)((nint)GetDlgItem((CWnd*)b, 2601) + PageWindowHandleOffset), 244u, 6u, 1);
            SendMessageW(*(int*)((nint)GetDlgItem((CWnd*)b, 2602) + PageWindowHandleOffset), 244u, 6u, 1);
        }
        // Checkbox 2602 is hidden in mixed mode only if the page already has a window handle. The
        // state update follows a successful exchange called with 0.
        if (*(int*)((nint)b + PageWindowHandleOffset) != 0)
        {
            if (*(int*)((nint)b + PageMixedValueModeOffset) != 0)
            {
                ShowControl(GetDlgItem((CWnd*)b, 2602), 0);
            }
            if (UpdateDataState((CWnd*)b, 0) != 0)
            {
                UpdateAutoSettingState(b, 0);
            }
        }
        return 1;
    }

    /// <summary>
    /// The three fields are loaded from the setting. When the page has a window, the same hide and
    /// refresh steps as InitAutoSettingDialog run, so the controls show the new values.
    /// </summary>
    internal static void LoadAutoSettingFromSetting(CDimensionAutoSettingPage* b, DimensionSetting* setting)
    {
        *(int*)((nint)b + AutoAlignOffset) = GetAlignPosBetweenAppPoint(setting);
        *(int*)((nint)b + AutoCrossNameOffset) = GetCommentDividCharCrossNameMember(setting);
        *(int*)((nint)b + AutoArrowModeOffset) = (int)GetNotSettledArrowPosMode(setting);
        if (*(int*)((nint)b + PageWindowHandleOffset) != 0)
        {
            if (*(int*)((nint)b + PageMixedValueModeOffset) != 0)
            {
                ShowControl(GetDlgItem((CWnd*)b, 2602), 0);
            }
            if (UpdateDataState((CWnd*)b, 0) != 0)
            {
                UpdateAutoSettingState(b, 0);
            }
        }
    }

    /// <summary>
    /// This writes the three page ints back with the matching setters; the arrow mode is cast to
    /// NotSettledArrowPosMode. The result is always 1.
    /// </summary>
    internal static int SaveAutoSettingToSetting(CDimensionAutoSettingPage* b, DimensionSetting* setting)
    {
        SetAlignPosBetweenAppPoint(setting, *(int*)((nint)b + AutoAlignOffset));
        SetCommentDividCharCrossNameMember(setting, *(int*)((nint)b + AutoCrossNameOffset));
        SetNotSettledArrowPosMode(setting, (NotSettledArrowPosMode)(*(int*)((nint)b + AutoArrowModeOffset)));
        return 1;
    }

    internal static void OnAutoCheckBoxOne(CDimensionAutoSettingPage* b)
    {
        CButton* button = (CButton*)GetDlgItem((CWnd*)b, 2601);
        // This runs only in mixed mode, for an existing button whose GWL_STYLE (-16) has a bit of
        // 6 set. That holds for the three-state style applied at init.
        if (*(int*)((nint)b + PageMixedValueModeOffset) != 0 && button != null && (GetWindowLongW(*(int*)((nint)button + PageWindowHandleOffset), -16) & 6) != 0)
        {
            // Any check state other than 1 (unchecked or indeterminate) is forced to unchecked
            // with BM_SETCHECK 241. The style then switches to BS_AUTOCHECKBOX 3, so later clicks
            // toggle between two states only.
            if (SendMessageW(*(int*)((nint)button + PageWindowHandleOffset), BM_GETCHECK, 0u, 0) != 1)
            {
                SendMessageW(*(int*)((nint)button + PageWindowHandleOffset), 241u, 0u, 0);
            }
            SendMessageW(*(int*)((nint)button + PageWindowHandleOffset), 244u, 3u, 1);
        }
        if (UpdateDataState((CWnd*)b, 1) != 0)
        {
            UpdateAutoSettingState(b, 0);
            SetPageChangedState((CFeatureSettingPropertyPage*)b, 0);
        }
    }

    internal static void OnAutoCheckBoxTwo(CDimensionAutoSettingPage* b)
    {
        CButton* button = (CButton*)GetDlgItem((CWnd*)b, 2602);
        if (*(int*)((nint)b + PageMixedValueModeOffset) != 0 && button != null && (GetWindowLongW(*(int*)((nint)button + PageWindowHandleOffset), -16) & 6) != 0)
        {
            if (SendMessageW(*(int*)((nint)button + PageWindowHandleOffset), BM_GETCHECK, 0u, 0) != 1)
            {
                SendMessageW(*(int*)((nint)button + PageWindowHandleOffset), 241u, 0u, 0);
            }
            SendMessageW(*(int*)((nint)button + PageWindowHandleOffset), 244u, 3u, 1);
        }
        if (UpdateDataState((CWnd*)b, 1) != 0)
        {
            UpdateAutoSettingState(b, 0);
            SetPageChangedState((CFeatureSettingPropertyPage*)b, 0);
        }
    }

    internal static void RefreshAutoSettingState1(CDimensionAutoSettingPage* b)
    {
        if (UpdateDataState((CWnd*)b, 1) != 0)
        {
            UpdateAutoSettingState(b, 0);
            SetPageChangedState((CFeatureSettingPropertyPage*)b, 0);
        }
    }

    internal static void RefreshAutoSettingState2(CDimensionAutoSettingPage* b)
    {
        if (UpdateDataState((CWnd*)b, 1) != 0)
        {
            UpdateAutoSettingState(b, 0);
            SetPageChangedState((CFeatureSettingPropertyPage*)b, 0);
        }
    }

    internal static void RefreshAutoSettingState3(CDimensionAutoSettingPage* b)
    {
        if (UpdateDataState((CWnd*)b, 1) != 0)
        {
            UpdateAutoSettingState(b, 0);
            SetPageChangedState((CFeatureSettingPropertyPage*)b, 0);
        }
    }

    /// <summary>
    /// Unlike RefreshAutoSettingState1-3, this variant does not call SetPageChangedState.
    /// </summary>
    internal static void RefreshAutoSettingState4(CDimensionAutoSettingPage* b)
    {
        if (UpdateDataState((CWnd*)b, 1) != 0)
        {
            UpdateAutoSettingState(b, 0);
        }
    }

    /// <summary>
    /// When the int at 180 exceeds 60, the timer whose ID is stored at 176 is killed on the handle
    /// at 32 and the int at 180 is reset to 0. Otherwise the state is updated with 1. The window is
    /// brought to the top in both cases.
    /// </summary>
    internal static void OnAutoSettingTimer(CDimensionAutoSettingPage* b, uint nIDEvent)
    {
        if (*(int*)((nint)b + 180) > 60)
        {
            KillTimer(*(int*)((nint)b + 32), (uint)(*(int*)((nint)b + 176)));
            *(int*)((nint)b + 180) = 0;
        }
        else
        {
            UpdateAutoSettingState(b, 1);
        }
        BringWindowToTop((CWnd*)b);
    }

    /// <summary>
    /// The timer is killed and the int at 180 is cleared before the base kill-active handler runs,
    /// whose result is returned.
    /// </summary>
    internal static int StopAutoSettingTimer(CDimensionAutoSettingPage* b)
    {
        KillTimer(*(int*)((nint)b + 32), (uint)(*(int*)((nint)b + 176)));
        *(int*)((nint)b + 180) = 0;
        return OnPropertyPageKillActive((CPropertyPage*)b);
    }
}
