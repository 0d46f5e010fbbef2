internal unsafe partial class Module1
{
    /// <summary>
    /// The three current values are shorts at 2-byte steps, set by SetColorLineFeatureTables. They
    /// are passed as the "current" number to every combo, and 32767 marks that no layer was given.
    /// </summary>
    private const int ColorLineCurrentColorOffset = 144;
    private const int ColorLineCurrentLineTypeOffset = 146;
    private const int ColorLineCurrentLineWidthOffset = 148;
    /// <summary>
    /// Feature table pointers are stored as 4-byte ints in these slots. ExchangeColorLineComboBoxes
    /// casts them back and hands them to the combos.
    /// </summary>
    private const int ColorLineColorTableOffset = 152;
    private const int ColorLineLineTypeTableOffset = 156;
    private const int ColorLineLineWidthTableOffset = 160;
    /// <summary>
    /// The seven embedded combo objects sit from 164 to 820. ExchangeColorLineData attaches them
    /// with DDX_Control, and UpdateColorLineCheckStates reads window handles inside the three color
    /// combos.
    /// </summary>
    private const int ColorLineTipColorComboOffset = 164;
    private const int ColorLineCircleLineTypeComboOffset = 288;
    private const int ColorLineCircleLineWidthComboOffset = 392;
    private const int ColorLineCircleColorComboOffset = 492;
    private const int ColorLineDimLineTypeComboOffset = 616;
    private const int ColorLineDimLineWidthComboOffset = 720;
    private const int ColorLineDimColorComboOffset = 820;
    /// <summary>
    /// These four ints are checkbox values. Each nonzero value enables one combo in
    /// UpdateColorLineCheckStates.
    /// </summary>
    private const int ColorLineCircleColorCheckOffset = 944;
    private const int ColorLineCircleLineTypeCheckOffset = 948;
    private const int ColorLineCircleLineWidthCheckOffset = 952;
    private const int ColorLineTipColorCheckOffset = 956;
    /// <summary>
    /// The seven selected numbers are shorts at 960 through 972. They are read from the combos when
    /// saving and pushed back into the combos when loading.
    /// </summary>
    private const int ColorLineSelectedDimColorOffset = 960;
    private const int ColorLineSelectedDimLineTypeOffset = 962;
    private const int ColorLineSelectedDimLineWidthOffset = 964;
    private const int ColorLineSelectedTipColorOffset = 966;
    private const int ColorLineSelectedCircleColorOffset = 968;
    private const int ColorLineSelectedCircleLineTypeOffset = 970;
    private const int ColorLineSelectedCircleLineWidthOffset = 972;

    /// <summary>
    /// The page takes 976 bytes. A constructor exception frees the block through the unwind helper,
    /// and a null allocation gives a null page.
    /// </summary>
    internal static CObject* CreateColorLinePage()
    {
        CDimensionColorLineSettingPage* memory = (CDimensionColorLineSettingPage*)@new(976u);
        bool constructed = false;
        CDimensionColorLineSettingPage* page;
        try
        {
            if (memory != null)
            {
                page = ConstructColorLinePage(memory);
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

    internal static CRuntimeClass* GetColorLineRuntimeClass()
    {
        return GetFeatureSettingPageRuntimeClass();
    }

    /// <summary>
    /// The base data goes first, then the seven combos are attached and the four checkboxes
    /// exchanged. The combo contents are exchanged last, after every combo object has been
    /// attached.
    /// </summary>
    internal static void ExchangeColorLineData(CDimensionColorLineSettingPage* b, CDataExchange* pDX)
    {
        ExchangePropertyPageData((CDJ2PropertyPage*)b, pDX);
        DDX_Control(pDX, 2151, (CWnd*)((nint)b + ColorLineDimColorComboOffset));
        DDX_Control(pDX, 2177, (CWnd*)((nint)b + ColorLineDimLineTypeComboOffset));
        DDX_Control(pDX, 2152, (CWnd*)((nint)b + ColorLineDimLineWidthComboOffset));
        DDX_Control(pDX, 2093, (CWnd*)((nint)b + ColorLineTipColorComboOffset));
        DDX_Control(pDX, 2156, (CWnd*)((nint)b + ColorLineCircleColorComboOffset));
        DDX_Control(pDX, 2178, (CWnd*)((nint)b + ColorLineCircleLineTypeComboOffset));
        DDX_Control(pDX, 2157, (CWnd*)((nint)b + ColorLineCircleLineWidthComboOffset));
        DDX_Check(pDX, 2155, (int*)((nint)b + ColorLineTipColorCheckOffset));
        DDX_Check(pDX, 2153, (int*)((nint)b + ColorLineCircleColorCheckOffset));
        DDX_Check(pDX, 2179, (int*)((nint)b + ColorLineCircleLineTypeCheckOffset));
        DDX_Check(pDX, 2154, (int*)((nint)b + ColorLineCircleLineWidthCheckOffset));
        ExchangeColorLineComboBoxes(b, pDX);
    }

    internal static AFX_MSGMAP* GetColorLineMessageMap(CDimensionColorLineSettingPage* b)
    {
        return GetColorLineBaseMessageMap();
    }

    /// <summary>
    /// In mixed mode the four checkboxes get BM_SETSTYLE 244 with BS_AUTO3STATE 6 so they can show
    /// an indeterminate state. The enable states are applied only if the page already has a window
    /// handle. The result is always 1.
    /// </summary>
    internal static int InitColorLineDialog(CDimensionColorLineSettingPage* b)
    {
        CDlgBase_OnInitDialog((CDialog*)b);
        if (*(int*)((nint)b + PageMixedValueModeOffset) != 0)
        {
            SendMessageW(*(int*)((nint)GetDlgItem((CWnd*)b, 2155) + PageWindowHandleOffset), 244u, 6u, 1);
            SendMessageW(*(int*)((nint)GetDlgItem((CWnd*)b, 2153) + PageWindowHandleOffset), 244u, 6u, 1);
            SendMessageW(*(int*)((nint)GetDlgItem((CWnd*)b, 2179) + PageWindowHandleOffset), 244u, 6u, 1);
            SendMessageW(*(int*)((nint)GetDlgItem((CWnd*)b, 2154) + PageWindowHandleOffset), 244u, 6u, 1);
        }
        if (*(int*)((nint)b + PageWindowHandleOffset) != 0)
        {
            UpdateColorLineCheckStates(b);
        }
        return 1;
    }

    /// <summary>
    /// This must run before a loading exchange, because ExchangeColorLineComboBoxes reads these
    /// table slots and current values. The pointers are stored as 32-bit ints.
    /// </summary>
    internal static void SetColorLineFeatureTables(CDimensionColorLineSettingPage* b, LayerFeatureTable* layerTable, int currentLayerID, ColorFeatureTable* colorTable, LineTypeFeatureTable* lineTypeTable, LineWidthFeatureTable* lineWidthTable)
    {
        *(int*)((nint)b + ColorLineColorTableOffset) = (int)colorTable;
        *(int*)((nint)b + ColorLineLineTypeTableOffset) = (int)lineTypeTable;
        *(int*)((nint)b + ColorLineLineWidthTableOffset) = (int)lineWidthTable;
        // A layer ID of -1 skips the layer lookups and sets all three current values to 32767.
        if (currentLayerID == -1)
        {
            *(short*)((nint)b + ColorLineCurrentColorOffset) = 32767;
            *(short*)((nint)b + ColorLineCurrentLineTypeOffset) = 32767;
            *(short*)((nint)b + ColorLineCurrentLineWidthOffset) = 32767;
            return;
        }
        *(short*)((nint)b + ColorLineCurrentColorOffset) = FindLayerFeature(layerTable, currentLayerID);
        *(short*)((nint)b + ColorLineCurrentLineTypeOffset) = FindLayerLineTypeFeature(layerTable, currentLayerID);
        *(short*)((nint)b + ColorLineCurrentLineWidthOffset) = FindLayerLineWidthFeature(layerTable, currentLayerID);
    }

    /// <summary>
    /// The first int of CDataExchange is the save-and-validate flag. When it is nonzero, the seven
    /// combos' selections are read into the short fields and the method returns. When it is zero,
    /// the tables and the current and selected numbers are pushed into each combo.
    /// </summary>
    internal static void ExchangeColorLineComboBoxes(CDimensionColorLineSettingPage* b, CDataExchange* pDX)
    {
        if (*(int*)pDX != 0)
        {
            *(short*)((nint)b + ColorLineSelectedDimColorOffset) = (short)GetSelectedColorNumber((CSelectColorComboBox*)((nint)b + ColorLineDimColorComboOffset));
            *(short*)((nint)b + ColorLineSelectedTipColorOffset) = (short)GetSelectedColorNumber((CSelectColorComboBox*)((nint)b + ColorLineTipColorComboOffset));
            *(short*)((nint)b + ColorLineSelectedDimLineTypeOffset) = (short)GetSelectedLineTypeNo((CSelectLineTypeComboBox*)((nint)b + ColorLineDimLineTypeComboOffset));
            *(short*)((nint)b + ColorLineSelectedDimLineWidthOffset) = (short)GetSelectedLineWidthNo((CSelectLineWidthComboBox*)((nint)b + ColorLineDimLineWidthComboOffset));
            *(short*)((nint)b + ColorLineSelectedCircleColorOffset) = (short)GetSelectedColorNumber((CSelectColorComboBox*)((nint)b + ColorLineCircleColorComboOffset));
            *(short*)((nint)b + ColorLineSelectedCircleLineTypeOffset) = (short)GetSelectedLineTypeNo((CSelectLineTypeComboBox*)((nint)b + ColorLineCircleLineTypeComboOffset));
            *(short*)((nint)b + ColorLineSelectedCircleLineWidthOffset) = (short)GetSelectedLineWidthNo((CSelectLineWidthComboBox*)((nint)b + ColorLineCircleLineWidthComboOffset));
            return;
        }
        // The int slots are cast back to the table pointers stored by SetColorLineFeatureTables.
        ColorFeatureTable* colorTable = (ColorFeatureTable*)(*(int*)((nint)b + ColorLineColorTableOffset));
        LineTypeFeatureTable* lineTypeTable = (LineTypeFeatureTable*)(*(int*)((nint)b + ColorLineLineTypeTableOffset));
        LineWidthFeatureTable* lineWidthTable = (LineWidthFeatureTable*)(*(int*)((nint)b + ColorLineLineWidthTableOffset));

        // Each combo receives its table, then the current number, then its own selected number, in
        // that order. The line type and line width tables are passed with 1 as the extra argument.
        CSelectColorComboBox* dimColorCombo = (CSelectColorComboBox*)((nint)b + ColorLineDimColorComboOffset);
        SetColorTable(dimColorCombo, colorTable);
        SetCurrentColorNumber(dimColorCombo, *(short*)((nint)b + ColorLineCurrentColorOffset));
        SetSelectedColorNumber(dimColorCombo, *(short*)((nint)b + ColorLineSelectedDimColorOffset));

        CSelectLineTypeComboBox* dimLineTypeCombo = (CSelectLineTypeComboBox*)((nint)b + ColorLineDimLineTypeComboOffset);
        SetLineTypeTable(dimLineTypeCombo, lineTypeTable, 1);
        SetCurrentLineTypeNo(dimLineTypeCombo, *(short*)((nint)b + ColorLineCurrentLineTypeOffset));
        SetSelectedLineTypeNo(dimLineTypeCombo, *(short*)((nint)b + ColorLineSelectedDimLineTypeOffset));

        CSelectLineWidthComboBox* dimLineWidthCombo = (CSelectLineWidthComboBox*)((nint)b + ColorLineDimLineWidthComboOffset);
        SetLineWidthTable(dimLineWidthCombo, lineWidthTable, 1);
        SetCurrentLineWidthNo(dimLineWidthCombo, *(short*)((nint)b + ColorLineCurrentLineWidthOffset));
        SetSelectedLineWidthNo(dimLineWidthCombo, *(short*)((nint)b + ColorLineSelectedDimLineWidthOffset));

        // The tip and circle color combos share the dimension combos' current color. Only their
        // selected numbers differ.
        CSelectColorComboBox* tipColorCombo = (CSelectColorComboBox*)((nint)b + ColorLineTipColorComboOffset);
        SetColorTable(tipColorCombo, colorTable);
        SetCurrentColorNumber(tipColorCombo, *(short*)((nint)b + ColorLineCurrentColorOffset));
        SetSelectedColorNumber(tipColorCombo, *(short*)((nint)b + ColorLineSelectedTipColorOffset));

        CSelectColorComboBox* circleColorCombo = (CSelectColorComboBox*)((nint)b + ColorLineCircleColorComboOffset);
        SetColorTable(circleColorCombo, colorTable);
        SetCurrentColorNumber(circleColorCombo, *(short*)((nint)b + ColorLineCurrentColorOffset));
        SetSelectedColorNumber(circleColorCombo, *(short*)((nint)b + ColorLineSelectedCircleColorOffset));

        CSelectLineTypeComboBox* circleLineTypeCombo = (CSelectLineTypeComboBox*)((nint)b + ColorLineCircleLineTypeComboOffset);
        SetLineTypeTable(circleLineTypeCombo, lineTypeTable, 1);
        SetCurrentLineTypeNo(circleLineTypeCombo, *(short*)((nint)b + ColorLineCurrentLineTypeOffset));
        SetSelectedLineTypeNo(circleLineTypeCombo, *(short*)((nint)b + ColorLineSelectedCircleLineTypeOffset));

        CSelectLineWidthComboBox* circleLineWidthCombo = (CSelectLineWidthComboBox*)((nint)b + ColorLineCircleLineWidthComboOffset);
        SetLineWidthTable(circleLineWidthCombo, lineWidthTable, 1);
        SetCurrentLineWidthNo(circleLineWidthCombo, *(short*)((nint)b + ColorLineCurrentLineWidthOffset));
        SetSelectedLineWidthNo(circleLineWidthCombo, *(short*)((nint)b + ColorLineSelectedCircleLineWidthOffset));
    }

    /// <summary>
    /// Each checkbox enables one combo: 2155 enables 2093 (tip color), 2153 enables 2156 (circle
    /// color), 2179 enables 2178 (circle line type) and 2154 enables 2157 (circle line width). A
    /// zero value disables the combo.
    /// </summary>
    internal static int UpdateColorLineCheckStates(CDimensionColorLineSettingPage* b)
    {
        int tipColorEnabled;
        if (*(int*)((nint)b + ColorLineTipColorCheckOffset) != 0)
        {
            tipColorEnabled = 1;
        }
        else
        {
            tipColorEnabled = 0;
        }
        int circleColorEnabled;
        int circleLineTypeEnabled;
        int circleLineWidthEnabled;
        EnableControl(GetDlgItem((CWnd*)b, 2093), tipColorEnabled);
        if (*(int*)((nint)b + ColorLineCircleColorCheckOffset) != 0)
        {
            circleColorEnabled = 1;
        }
        else
        {
            circleColorEnabled = 0;
        }
        EnableControl(GetDlgItem((CWnd*)b, 2156), circleColorEnabled);
        if (*(int*)((nint)b + ColorLineCircleLineTypeCheckOffset) != 0)
        {
            circleLineTypeEnabled = 1;
        }
        else
        {
            circleLineTypeEnabled = 0;
        }
        EnableControl(GetDlgItem((CWnd*)b, 2178), circleLineTypeEnabled);
        if (*(int*)((nint)b + ColorLineCircleLineWidthCheckOffset) != 0)
        {
            circleLineWidthEnabled = 1;
        }
        else
        {
            circleLineWidthEnabled = 0;
        }
        EnableControl(GetDlgItem((CWnd*)b, 2157), circleLineWidthEnabled);
        // The exchange runs with 0 after the enable calls. If it fails, the method returns 0
        // without the redraw or the setting refresh.
        if (UpdateDataState((CWnd*)b, 0) == 0)
        {
            return 0;
        }
        // The three color combos are repainted with RedrawWindow flags 261 (RDW_INVALIDATE,
        // RDW_ERASE, RDW_UPDATENOW). Each handle is read at the window handle offset inside its
        // combo object.
        RedrawWindow(*(int*)((nint)b + ColorLineDimColorComboOffset + PageWindowHandleOffset), 0, 0, 261u);
        RedrawWindow(*(int*)((nint)b + ColorLineCircleColorComboOffset + PageWindowHandleOffset), 0, 0, 261u);
        RedrawWindow(*(int*)((nint)b + ColorLineTipColorComboOffset + PageWindowHandleOffset), 0, 0, 261u);
        if (*(int*)((nint)b + PageWindowHandleOffset) != 0)
        {
            RefreshSettingInfo((CFeatureSettingPropertyPage*)b);
        }
        return 1;
    }

    /// <summary>
    /// The mixed mode handling matches the Auto page. A three-state box that is not checked is set
    /// to unchecked, switched to a two-state auto checkbox, and then the page is exchanged and
    /// refreshed.
    /// </summary>
    internal static void OnColorLineCheckBoxOne(CDimensionColorLineSettingPage* b)
    {
        CButton* button = (CButton*)GetDlgItem((CWnd*)b, 2155);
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
            UpdateColorLineCheckStates(b);
            SetPageChangedState((CFeatureSettingPropertyPage*)b, 0);
        }
    }

    internal static void OnColorLineCheckBoxTwo(CDimensionColorLineSettingPage* b)
    {
        CButton* button = (CButton*)GetDlgItem((CWnd*)b, 2153);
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
            UpdateColorLineCheckStates(b);
            SetPageChangedState((CFeatureSettingPropertyPage*)b, 0);
        }
    }

    internal static void OnColorLineCheckBoxThree(CDimensionColorLineSettingPage* b)
    {
        CButton* button = (CButton*)GetDlgItem((CWnd*)b, 2179);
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
            UpdateColorLineCheckStates(b);
            SetPageChangedState((CFeatureSettingPropertyPage*)b, 0);
        }
    }

    internal static void OnColorLineCheckBoxFour(CDimensionColorLineSettingPage* b)
    {
        CButton* button = (CButton*)GetDlgItem((CWnd*)b, 2154);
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
            UpdateColorLineCheckStates(b);
            SetPageChangedState((CFeatureSettingPropertyPage*)b, 0);
        }
    }

    /// <summary>
    /// The setting info is refreshed only when the exchange succeeds and a window handle exists.
    /// Unlike ApplyColorLineSetting, the changed state is left as is.
    /// </summary>
    internal static void RefreshColorLinePreview(CDimensionColorLineSettingPage* b)
    {
        if (UpdateDataState((CWnd*)b, 1) != 0 && *(int*)((nint)b + PageWindowHandleOffset) != 0)
        {
            RefreshSettingInfo((CFeatureSettingPropertyPage*)b);
        }
    }

    /// <summary>
    /// After a successful exchange, SetPageChangedState(0) runs whether or not a window handle
    /// exists.
    /// </summary>
    internal static void ApplyColorLineSetting(CDimensionColorLineSettingPage* b)
    {
        if (UpdateDataState((CWnd*)b, 1) != 0)
        {
            if (*(int*)((nint)b + PageWindowHandleOffset) != 0)
            {
                RefreshSettingInfo((CFeatureSettingPropertyPage*)b);
            }
            SetPageChangedState((CFeatureSettingPropertyPage*)b, 0);
        }
    }
}
