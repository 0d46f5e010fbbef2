internal unsafe partial class Module1
{
  /// <summary>
  /// Prepares the dimension settings page once its dialog is created. It calls yur on the dialog
  /// first, then gives each of eight embedded CDJ2DoubleEdit objects its value type. When the flag
  /// at offset 140 is set, it also makes six checkboxes tri-state. It returns 1.
  /// </summary>
  internal static int OnInitDialog(CDimensionSettingPage* page) 
  {
    yur((CDialog*)page);
    // The edits at offsets 1864 and 1720 take paper lengths and the other six take lengths. The
    // spin handlers below are paired with these edits by the same offsets: size1 uses 1864, size2
    // uses 1720, length1 uses 1408, length2 uses 248, extension uses 1176, offset uses 944, gap
    // uses 712 and scale uses 480.
    SetDoubleEditValueType((CDJ2DoubleEdit*)((nint)page + (nint)1864), CDJ2DoubleEdit.ValueType.PaperLength);
    SetDoubleEditValueType((CDJ2DoubleEdit*)((nint)page + (nint)1720), CDJ2DoubleEdit.ValueType.PaperLength);
    SetDoubleEditValueType((CDJ2DoubleEdit*)((nint)page + (nint)1408), CDJ2DoubleEdit.ValueType.Length);
    SetDoubleEditValueType((CDJ2DoubleEdit*)((nint)page + (nint)248), CDJ2DoubleEdit.ValueType.Length);
    SetDoubleEditValueType((CDJ2DoubleEdit*)((nint)page + (nint)1176), CDJ2DoubleEdit.ValueType.Length);
    SetDoubleEditValueType((CDJ2DoubleEdit*)((nint)page + (nint)944), CDJ2DoubleEdit.ValueType.Length);
    SetDoubleEditValueType((CDJ2DoubleEdit*)((nint)page + (nint)712), CDJ2DoubleEdit.ValueType.Length);
    SetDoubleEditValueType((CDJ2DoubleEdit*)((nint)page + (nint)480), CDJ2DoubleEdit.ValueType.Length);
    // A nonzero int at offset 140 sends BM_SETSTYLE (244) with style 6 and redraw 1 to checkboxes
    // 2168, 2169, 2170, 2205, 2136 and 2137. Each of these ids has an OnArrowCheck handler below
    // that switches its box back to style 3 after a click.
    if (*(int*)((nint)page + (nint)140) != 0)
    {
      SendMessageW(*(int*)((nint)yun((CWnd*)page, 2168) + 32), 244u, 6u, 1);
      SendMessageW(*(int*)((nint)yun((CWnd*)page, 2169) + 32), 244u, 6u, 1);
      SendMessageW(*(int*)((nint)yun((CWnd*)page, 2170) + 32), 244u, 6u, 1);
      SendMessageW(*(int*)((nint)yun((CWnd*)page, 2205) + 32), 244u, 6u, 1);
      SendMessageW(*(int*)((nint)yun((CWnd*)page, 2136) + 32), 244u, 6u, 1);
      SendMessageW(*(int*)((nint)yun((CWnd*)page, 2137) + 32), 244u, 6u, 1);
    }
    // Offset 32 is the slot that later code reads from a button and passes to SendMessageW as its
    // window handle. The control-state refresh runs only when that slot is nonzero for the page.
    if (*(int*)((nint)page + (nint)32) != 0)
      UpdateControlStates(page);
    return 1;
  }

  /// <summary>
  /// Each spin handler passes the up-down notification to qxq together with the edit at a fixed
  /// offset, then writes 0 to *pResult. This handler uses the edit at 1864, which was typed as a
  /// paper length in OnInitDialog.
  /// </summary>
  internal static void OnSpinArrowSize1Delta(
    CDimensionSettingPage* page,
    tagNMHDR* pNMHDR,
    int* pResult)
  {
    qxq((CDJ2DoubleEdit*)((nint)page + (nint)1864), (_NM_UPDOWN*)pNMHDR);
    *pResult = 0;
  }

  internal static void OnSpinArrowSize2Delta(
    CDimensionSettingPage* page,
    tagNMHDR* pNMHDR,
    int* pResult)
  {
    qxq((CDJ2DoubleEdit*)((nint)page + (nint)1720), (_NM_UPDOWN*)pNMHDR);
    *pResult = 0;
  }

  internal static void OnSpinArrowLength1Delta(
    CDimensionSettingPage* page,
    tagNMHDR* pNMHDR,
    int* pResult)
  {
    qxq((CDJ2DoubleEdit*)((nint)page + (nint)1408), (_NM_UPDOWN*)pNMHDR);
    *pResult = 0;
  }

  internal static void OnSpinArrowLength2Delta(
    CDimensionSettingPage* page,
    tagNMHDR* pNMHDR,
    int* pResult)
  {
    qxq((CDJ2DoubleEdit*)((nint)page + (nint)248), (_NM_UPDOWN*)pNMHDR);
    *pResult = 0;
  }

  internal static void OnSpinExtensionDelta(
    CDimensionSettingPage* page,
    tagNMHDR* pNMHDR,
    int* pResult)
  {
    qxq((CDJ2DoubleEdit*)((nint)page + (nint)1176), (_NM_UPDOWN*)pNMHDR);
    *pResult = 0;
  }

  internal static void OnSpinOffsetDelta(
    CDimensionSettingPage* page,
    tagNMHDR* pNMHDR,
    int* pResult)
  {
    qxq((CDJ2DoubleEdit*)((nint)page + (nint)944), (_NM_UPDOWN*)pNMHDR);
    *pResult = 0;
  }

  internal static void OnSpinGapDelta(
    CDimensionSettingPage* page,
    tagNMHDR* pNMHDR,
    int* pResult)
  {
    qxq((CDJ2DoubleEdit*)((nint)page + (nint)712), (_NM_UPDOWN*)pNMHDR);
    *pResult = 0;
  }

  /// <summary>
  /// The scale spinner drives the edit at 480, which OnInitDialog typed as Length, not Percent.
  /// </summary>
  internal static void OnSpinScaleDelta(
    CDimensionSettingPage* page,
    tagNMHDR* pNMHDR,
    int* pResult)
  {
    qxq((CDJ2DoubleEdit*)((nint)page + (nint)480), (_NM_UPDOWN*)pNMHDR);
    *pResult = 0;
  }

  /// <summary>
  /// Copies nineteen values from the setting into page fields between offsets 2176 and 2284.
  /// Doubles go into double slots, and enum getters are cast to int. SaveToSetting writes the same
  /// offsets back through matching setters, so each offset must stay paired on both sides. For
  /// example, offset 2200 is filled from aakm and written back through aaeg as an ArrowType.
  /// </summary>
  internal static void LoadFromSetting(
    CDimensionSettingPage* page,
    DimensionSetting* setting)
  {
    *(int*)((nint)page + (nint)2268) = aaiz(setting);
    *(int*)((nint)page + (nint)2272) = aajb(setting);
    *(int*)((nint)page + (nint)2200) = (int)aakm(setting);
    *(double*)((nint)page + (nint)2184) = aakl(setting);
    *(int*)((nint)page + (nint)2204) = (int)aakk(setting);
    *(double*)((nint)page + (nint)2192) = aakj(setting);
    *(int*)((nint)page + (nint)2176) = (int)aaki(setting);
    *(int*)((nint)page + (nint)2284) = aafb(setting);
    *(double*)((nint)page + (nint)2208) = aakh(setting);
    *(double*)((nint)page + (nint)2256) = aakg(setting);
    *(int*)((nint)page + (nint)2276) = aajd(setting);
    *(int*)((nint)page + (nint)2248) = aakf(setting);
    *(int*)((nint)page + (nint)2252) = aake(setting);
    *(double*)((nint)page + (nint)2216) = aakd(setting);
    *(double*)((nint)page + (nint)2224) = aakc(setting);
    *(int*)((nint)page + (nint)2264) = (int)aakb(setting);
    *(double*)((nint)page + (nint)2232) = aaka(setting);
    *(double*)((nint)page + (nint)2240) = aajz(setting);
    *(int*)((nint)page + (nint)2280) = (int)zcv(setting);
    // The fields are written even without a window. The enable and disable pass runs only when the
    // slot at offset 32 is nonzero.
    if (*(int*)((nint)page + (nint)32) == 0)
      return;
    UpdateControlStates(page);
  }

  /// <summary>
  /// Pushes the page fields back into the setting in a fixed order and returns 1 on every path. The
  /// stored ints are cast straight to ArrowType, DimArrowPosition, DimProjectionLineMode and
  /// ArcDimProjeLineRadialMode without any range check.
  /// </summary>
  internal static int SaveToSetting(CDimensionSettingPage* page, DimensionSetting* setting)
  {
    aaiy(setting, *(int*)((nint)page + (nint)2268));
    aaja(setting, *(int*)((nint)page + (nint)2272));
    aaeg(setting, (ArrowType)(*(int*)((nint)page + (nint)2200)));
    aahr(setting, *(double*)((nint)page + (nint)2184));
    aahp(setting, (ArrowType)(*(int*)((nint)page + (nint)2204)));
    aahq(setting, *(double*)((nint)page + (nint)2192));
    aahd(setting, (DimArrowPosition)(*(int*)((nint)page + (nint)2176)));
    aaje(setting, *(int*)((nint)page + (nint)2284));
    aahi(setting, *(double*)((nint)page + (nint)2208));
    aahh(setting, *(double*)((nint)page + (nint)2256));
    aajc(setting, *(int*)((nint)page + (nint)2276));
    aahk(setting, *(int*)((nint)page + (nint)2248));
    aahm(setting, *(double*)((nint)page + (nint)2216));
    aahj(setting, *(int*)((nint)page + (nint)2252));
    aahl(setting, *(double*)((nint)page + (nint)2224));
    aajy(setting, (DimProjectionLineMode)(*(int*)((nint)page + (nint)2264)));
    aaho(setting, *(double*)((nint)page + (nint)2232));
    aahn(setting, *(double*)((nint)page + (nint)2240));
    aaef(setting, (ArcDimProjeLineRadialMode)(*(int*)((nint)page + (nint)2280)));
    return 1;
  }

  /// <summary>
  /// Enables or disables dialog items from the cached page fields only, then calls UpdateDataState
  /// with 0. It returns 0 when that call returns 0, and otherwise calls qff if the page has a
  /// window and returns 1.
  /// </summary>
  internal static int UpdateControlStates(CDimensionSettingPage* page)
  {
    // Items 2123, 2063 and 2064 follow the int at offset 2268 alone. Items 2124, 2165 and 2166
    // follow the int at offset 2272 alone.
    int enableItem2123 = *(int*)((nint)page + (nint)2268) != 0 ? 1 : 0;
    EnableControl(yun((CWnd*)page, 2123), enableItem2123);
    int enableItem2124 = *(int*)((nint)page + (nint)2272) != 0 ? 1 : 0;
    EnableControl(yun((CWnd*)page, 2124), enableItem2124);
    // Items 2125 and 2126 need both the int at 2200 and the int at 2268 to be nonzero. For
    // example, 2268=1 and 2200=0 leaves 2123 enabled but 2125 and 2126 disabled. Items 2071 and
    // 2104 apply the same rule to offsets 2204 and 2272.
    int enableItem2125 = *(int*)((nint)page + (nint)2200) != 0 && *(int*)((nint)page + (nint)2268) != 0 ? 1 : 0;
    EnableControl(yun((CWnd*)page, 2125), enableItem2125);
    int enableItem2126 = *(int*)((nint)page + (nint)2200) != 0 && *(int*)((nint)page + (nint)2268) != 0 ? 1 : 0;
    EnableControl(yun((CWnd*)page, 2126), enableItem2126);
    int enableItem2071 = *(int*)((nint)page + (nint)2204) != 0 && *(int*)((nint)page + (nint)2272) != 0 ? 1 : 0;
    EnableControl(yun((CWnd*)page, 2071), enableItem2071);
    int enableItem2104 = *(int*)((nint)page + (nint)2204) != 0 && *(int*)((nint)page + (nint)2272) != 0 ? 1 : 0;
    EnableControl(yun((CWnd*)page, 2104), enableItem2104);
    // Items 2132, 2170 and 2205 are disabled only when both 2268 and 2272 are zero. Item 2170 is
    // one of the boxes that OnInitDialog may have made tri-state.
    int enableItem2132 = *(int*)((nint)page + (nint)2268) == 0 && *(int*)((nint)page + (nint)2272) == 0 ? 0 : 1;
    EnableControl(yun((CWnd*)page, 2132), enableItem2132);
    int enableItem2170 = *(int*)((nint)page + (nint)2268) == 0 && *(int*)((nint)page + (nint)2272) == 0 ? 0 : 1;
    EnableControl(yun((CWnd*)page, 2170), enableItem2170);
    int enableItem2205 = *(int*)((nint)page + (nint)2268) == 0 && *(int*)((nint)page + (nint)2272) == 0 ? 0 : 1;
    EnableControl(yun((CWnd*)page, 2205), enableItem2205);
    int enableItem2063 = *(int*)((nint)page + (nint)2268) != 0 ? 1 : 0;
    EnableControl(yun((CWnd*)page, 2063), enableItem2063);
    int enableItem2064 = *(int*)((nint)page + (nint)2268) != 0 ? 1 : 0;
    EnableControl(yun((CWnd*)page, 2064), enableItem2064);
    int enableItem2165 = *(int*)((nint)page + (nint)2272) != 0 ? 1 : 0;
    EnableControl(yun((CWnd*)page, 2165), enableItem2165);
    int enableItem2166 = *(int*)((nint)page + (nint)2272) != 0 ? 1 : 0;
    EnableControl(yun((CWnd*)page, 2166), enableItem2166);
    // This is an exact comparison with 1, so a value of 2 at offset 2248 disables items 2131,
    // 2133, 2127 and 2128 just as 0 does. Offset 2252 controls items 2134, 2135, 2129 and 2130 in
    // the same way.
    int enableItem2131 = *(int*)((nint)page + (nint)2248) == 1 ? 1 : 0;
    EnableControl(yun((CWnd*)page, 2131), enableItem2131);
    int enableItem2133 = *(int*)((nint)page + (nint)2248) == 1 ? 1 : 0;
    EnableControl(yun((CWnd*)page, 2133), enableItem2133);
    int enableItem2127 = *(int*)((nint)page + (nint)2248) == 1 ? 1 : 0;
    EnableControl(yun((CWnd*)page, 2127), enableItem2127);
    int enableItem2128 = *(int*)((nint)page + (nint)2248) == 1 ? 1 : 0;
    EnableControl(yun((CWnd*)page, 2128), enableItem2128);
    int enableItem2134 = *(int*)((nint)page + (nint)2252) == 1 ? 1 : 0;
    EnableControl(yun((CWnd*)page, 2134), enableItem2134);
    int enableItem2135 = *(int*)((nint)page + (nint)2252) == 1 ? 1 : 0;
    EnableControl(yun((CWnd*)page, 2135), enableItem2135);
    int enableItem2129 = *(int*)((nint)page + (nint)2252) == 1 ? 1 : 0;
    EnableControl(yun((CWnd*)page, 2129), enableItem2129);
    int enableItem2130 = *(int*)((nint)page + (nint)2252) == 1 ? 1 : 0;
    EnableControl(yun((CWnd*)page, 2130), enableItem2130);
    // UpdateDataState is called with 0 here, after the enabling, while the click handlers call it
    // with 1 before reaching this method. A zero result stops the method before qff runs.
    if (UpdateDataState((CWnd*)page, 0) == 0)
      return 0;
    if (*(int*)((nint)page + (nint)32) != 0)
      qff((CFeatureSettingPropertyPage*)page);
    return 1;
  }

  /// <summary>
  /// Handles a click on checkbox 2136. In tri-state mode it settles the box to checked or unchecked
  /// and returns it to the style-3 checkbox style. It then reads the dialog data, recomputes the
  /// control states and marks the page with state 0.
  /// </summary>
  internal static void OnArrowCheckA(CDimensionSettingPage* page)
  {
    CButton* button = (CButton*)yun((CWnd*)page, 2136);
    // Three conditions must all hold: the flag at offset 140 is nonzero, the control exists, and
    // its GWL_STYLE (-16) value shares a bit with 6. The handle passed to these calls is the int
    // at offset 32 of the button.
    if (*(int*)((nint)page + (nint)140) != 0 && button != null && (GetWindowLongW(*(int*)((nint)button + 32), -16) & 6) != 0)
    {
      // Any state other than checked (1) is forced to unchecked through BM_SETCHECK (241) with 0,
      // so the box never keeps its indeterminate state. BM_SETSTYLE (244) with 3 then ends
      // tri-state mode, and the last argument 1 asks for a redraw.
      if (SendMessageW(*(int*)((nint)button + 32), BM_GETCHECK, 0U, 0) != 1)
        SendMessageW(*(int*)((nint)button + 32), 241U, 0U, 0);
      SendMessageW(*(int*)((nint)button + 32), 244U, 3U, 1);
    }
    // When UpdateDataState with 1 returns 0, the handler leaves without recomputing control states
    // and without marking the page changed.
    if (UpdateDataState((CWnd*)page, 1) == 0)
      return;
    UpdateControlStates(page);
    SetPageChangedState((CFeatureSettingPropertyPage*)page, 0);
  }

  internal static void OnArrowCheckB(CDimensionSettingPage* page)
  {
    CButton* button = (CButton*)yun((CWnd*)page, 2137);
    if (*(int*)((nint)page + (nint)140) != 0 && button != null && (GetWindowLongW(*(int*)((nint)button + 32), -16) & 6) != 0)
    {
      if (SendMessageW(*(int*)((nint)button + 32), BM_GETCHECK, 0U, 0) != 1)
        SendMessageW(*(int*)((nint)button + 32), 241U, 0U, 0);
      SendMessageW(*(int*)((nint)button + 32), 244U, 3U, 1);
    }
    if (UpdateDataState((CWnd*)page, 1) == 0)
      return;
    UpdateControlStates(page);
    SetPageChangedState((CFeatureSettingPropertyPage*)page, 0);
  }

  /// <summary>
  /// Reads the dialog data and calls qff only when that read succeeds and the page has a window. It
  /// never touches the enable states or the changed state.
  /// </summary>
  internal static void OnRefreshIfEnabled(CDimensionSettingPage* page)
  {
    if (UpdateDataState((CWnd*)page, 1) == 0 || *(int*)((nint)page + (nint)32) == 0)
      return;
    qff((CFeatureSettingPropertyPage*)page);
  }

  /// <summary>
  /// This is the only handler on this page that passes 1 to SetPageChangedState. Every refresh path
  /// passes 0.
  /// </summary>
  internal static void MarkPageModified(CDimensionSettingPage* page)
  {
    SetPageChangedState((CFeatureSettingPropertyPage*)page, 1);
  }

  /// <summary>
  /// Refresh path for controls that need no checkbox fix-up: it reads the data, reapplies the
  /// enable rules and then calls SetPageChangedState with 0.
  /// </summary>
  internal static void OnRefreshControls(CDimensionSettingPage* page)
  {
    if (UpdateDataState((CWnd*)page, 1) == 0)
      return;
    UpdateControlStates(page);
    SetPageChangedState((CFeatureSettingPropertyPage*)page, 0);
  }

  /// <summary>
  /// Per-feature callback that adds each visited feature to the Feature2dList passed through
  /// lParam1, by calling yxr with the flag 1. It ignores the drawing, lParam2 and the parent
  /// feature, and returns 1 on every call.
  /// </summary>
  internal static int CollectFeatureCallback(
    DrawingFeatureBase* drawing,
    Feature2dBase* feature,
    void* lParam1,
    void* lParam2,
    Feature2dBase* parentFeature)
  {
    yxr((Feature2dList*)lParam1, feature, 1);
    return 1;
  }

  /// <summary>
  /// Same pattern as OnArrowCheckA, here for checkbox 2168. OnArrowCheckD, E and F cover 2169, 2170
  /// and 2205, completing the six ids that OnInitDialog may make tri-state.
  /// </summary>
  internal static void OnArrowCheckC(CDimensionSettingPage* page)
  {
    CButton* button = (CButton*)yun((CWnd*)page, 2168);
    if (*(int*)((nint)page + (nint)140) != 0 && button != null && (GetWindowLongW(*(int*)((nint)button + 32), -16) & 6) != 0)
    {
      if (SendMessageW(*(int*)((nint)button + 32), BM_GETCHECK, 0U, 0) != 1)
        SendMessageW(*(int*)((nint)button + 32), 241U, 0U, 0);
      SendMessageW(*(int*)((nint)button + 32), 244U, 3U, 1);
    }
    if (UpdateDataState((CWnd*)page, 1) == 0)
      return;
    UpdateControlStates(page);
    SetPageChangedState((CFeatureSettingPropertyPage*)page, 0);
  }

  internal static void OnArrowCheckD(CDimensionSettingPage* page)
  {
    CButton* button = (CButton*)yun((CWnd*)page, 2169);
    if (*(int*)((nint)page + (nint)140) != 0 && button != null && (GetWindowLongW(*(int*)((nint)button + 32), -16) & 6) != 0)
    {
      if (SendMessageW(*(int*)((nint)button + 32), BM_GETCHECK, 0U, 0) != 1)
        SendMessageW(*(int*)((nint)button + 32), 241U, 0U, 0);
      SendMessageW(*(int*)((nint)button + 32), 244U, 3U, 1);
    }
    if (UpdateDataState((CWnd*)page, 1) == 0)
      return;
    UpdateControlStates(page);
    SetPageChangedState((CFeatureSettingPropertyPage*)page, 0);
  }

  internal static void OnArrowCheckE(CDimensionSettingPage* page)
  {
    CButton* button = (CButton*)yun((CWnd*)page, 2170);
    if (*(int*)((nint)page + (nint)140) != 0 && button != null && (GetWindowLongW(*(int*)((nint)button + 32), -16) & 6) != 0)
    {
      if (SendMessageW(*(int*)((nint)button + 32), BM_GETCHECK, 0U, 0) != 1)
        SendMessageW(*(int*)((nint)button + 32), 241U, 0U, 0);
      SendMessageW(*(int*)((nint)button + 32), 244U, 3U, 1);
    }
    if (UpdateDataState((CWnd*)page, 1) == 0)
      return;
    UpdateControlStates(page);
    SetPageChangedState((CFeatureSettingPropertyPage*)page, 0);
  }

  internal static void OnArrowCheckF(CDimensionSettingPage* page)
  {
    CButton* button = (CButton*)yun((CWnd*)page, 2205);
    if (*(int*)((nint)page + (nint)140) != 0 && button != null && (GetWindowLongW(*(int*)((nint)button + 32), -16) & 6) != 0)
    {
      if (SendMessageW(*(int*)((nint)button + 32), BM_GETCHECK, 0U, 0) != 1)
        SendMessageW(*(int*)((nint)button + 32), 241U, 0U, 0);
      SendMessageW(*(int*)((nint)button + 32), 244U, 3U, 1);
    }
    if (UpdateDataState((CWnd*)page, 1) == 0)
      return;
    UpdateControlStates(page);
    SetPageChangedState((CFeatureSettingPropertyPage*)page, 0);
  }

  /// <summary>
  /// An empty body: whatever message maps to this handler has no effect on the page.
  /// </summary>
  internal static void OnNoOpDimensionSetting(CDimensionSettingPage* page)
  {
  }

  internal static CObject* CreateDimensionTextSettingPage()
  {
    CDimensionTextSettingPage* memory = (CDimensionTextSettingPage*)@new(2576u);
    bool constructed = false;
    CDimensionTextSettingPage* pDimensionTextSettingPage;
    try
    {
      if (memory != null)
      {
        pDimensionTextSettingPage = qfs(memory);
        constructed = true;
      }
      else
      {
        pDimensionTextSettingPage = (CDimensionTextSettingPage*)null;
        constructed = true;
      }
    }
    finally
    {
      // The constructed flag is set only after qfs returns, so this branch runs only when qfs
      // throws. It frees the raw memory through FreeMemory and does not call a destructor.
      if (!constructed)
        ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), (void*)memory);
    }
    return (CObject*) pDimensionTextSettingPage;
  }

  /// <summary>
  /// Returns the same tfd() result that GetDimensionTolerancePageClass returns further down.
  /// </summary>
  internal static CRuntimeClass* GetDimensionTextPageClass()
  {
    return tfd();
  }

  /// <summary>
  /// Binds the text page's embedded controls with DDX_Control, then exchanges combo indices, check
  /// states and range-checked doubles. qgf runs last, after all fields have been exchanged.
  /// </summary>
  internal static void DoDimensionTextDataExchange(CDimensionTextSettingPage* page, CDataExchange* pDX)
  {
    ExchangePropertyPageData((CDJ2PropertyPage*)page, pDX);
    DDX_Control(pDX, 2606, (CWnd*)((nint)page + (nint)248));
    DDX_Control(pDX, 2159, (CWnd*)((nint)page + (nint)392));
    DDX_Control(pDX, 2158, (CWnd*)((nint)page + (nint)480));
    DDX_Control(pDX, 2053, (CWnd*)((nint)page + (nint)624));
    DDX_Control(pDX, 2052, (CWnd*)((nint)page + (nint)712));
    DDX_Control(pDX, 2051, (CWnd*)((nint)page + (nint)856));
    DDX_Control(pDX, 2049, (CWnd*)((nint)page + (nint)944));
    DDX_Control(pDX, 2059, (CWnd*)((nint)page + (nint)1088));
    DDX_Control(pDX, 2060, (CWnd*)((nint)page + (nint)1176));
    DDX_Control(pDX, 2062, (CWnd*)((nint)page + (nint)1320));
    DDX_Control(pDX, 2061, (CWnd*)((nint)page + (nint)1408));
    DDX_Control(pDX, 2058, (CWnd*)((nint)page + (nint)1552));
    DDX_Control(pDX, 2142, (CWnd*)((nint)page + (nint)1648));
    DDX_Control(pDX, 2141, (CWnd*)((nint)page + (nint)1736));
    DDX_Control(pDX, 2173, (CWnd*)((nint)page + (nint)1968));
    DDX_Control(pDX, 2172, (CWnd*)((nint)page + (nint)2112));
    // Control 2138 is bound to the combo box at offset 2196, and its index is exchanged into
    // offset 2540. OnLengthUnitChanged recomputes that same index from the unit choice stored at
    // 2536.
    DDX_Control(pDX, 2138, (CWnd*)((nint)page + (nint)2196));
    DDX_Control(pDX, 2175, (CWnd*)((nint)page + (nint)2280));
    DDX_Control(pDX, 2611, (CWnd*)((nint)page + (nint)2364));
    DDX_CBIndex(pDX, 2094, (int*)((nint)page + (nint)2456));
    DDX_CBIndex(pDX, 2138, (int*)((nint)page + (nint)2540));
    DDX_CBIndex(pDX, 2120, (int*)((nint)page + (nint)2460));
    DDX_CBIndex(pDX, 2099, (int*)((nint)page + (nint)2464));
    DDX_CBIndex(pDX, 2140, (int*)((nint)page + (nint)2504));
    DDX_Check(pDX, 2143, (int*)((nint)page + (nint)2508));
    DDX_Check(pDX, 2139, (int*)((nint)page + (nint)2512));
    DDX_Check(pDX, 2164, (int*)((nint)page + (nint)2528));
    DDX_Check(pDX, 2608, (int*)((nint)page + (nint)2532));
    DDX_CBIndex(pDX, 2611, (int*)((nint)page + (nint)2564));
    DDX_CBIndex(pDX, 2172, (int*)((nint)page + (nint)2536));
    DDX_CBIndex(pDX, 2175, (int*)((nint)page + (nint)2560));
    DDX_CBIndex(pDX, 2613, (int*)((nint)page + (nint)2568));
    // Each rry call passes a control id, a double field, a minimum, a maximum, two int flags and
    // the tri-state flag at offset 140. For example, the double at 2488 for control 2049 is
    // limited to -85..85, and the one at 2520 for control 2158 to 1..10000.
    rry(pDX, 2060, (double*)((nint)page + (nint)2480), 0.0, 1E+15, 0, 0, *(int*)((nint)page + (nint)140));
    rry(pDX, 2158, (double*)((nint)page + (nint)2520), 1.0, 10000.0, 1, 1, *(int*)((nint)page + (nint)140));
    rry(pDX, 2052, (double*)((nint)page + (nint)2496), 0.0, 1E+15, 1, 0, *(int*)((nint)page + (nint)140));
    rry(pDX, 2049, (double*)((nint)page + (nint)2488), -85.0, 85.0, 1, 1, *(int*)((nint)page + (nint)140));
    rry(pDX, 2606, (double*)((nint)page + (nint)2544), 0.0, 1E+15, 1, 0, *(int*)((nint)page + (nint)140));
    // Control 2173 uses 1E-100..1E+100, so zero and negative values are outside its range, unlike
    // the 0..1E+15 length fields.
    rry(pDX, 2173, (double*)((nint)page + (nint)2552), 1E-100, 1E+100, 0, 0, *(int*)((nint)page + (nint)140));
    rry(pDX, 2061, (double*)((nint)page + (nint)2472), 0.0, 360.0, 1, 0, *(int*)((nint)page + (nint)140));
    rry(pDX, 2141, (double*)((nint)page + (nint)2448), -1E+15, 1E+15, 0, 0, *(int*)((nint)page + (nint)140));
    qgf(page, pDX);
  }

  internal static AFX_MSGMAP* GetDimensionTextMessageMap(CDimensionTextSettingPage* page)
  {
    return qfx();
  }

  /// <summary>
  /// Sets up the text page after the dialog is created. It types eight edits, prepares the font
  /// combo at offset 1552, and sets an int 120 bytes into the edits at 944 and 1736. It may make
  /// four checkboxes tri-state, then calls qgi when a window exists.
  /// </summary>
  internal static int OnInitDimensionTextDialog(CDimensionTextSettingPage* page)
  {
    yur((CDialog*)page);
    SetDoubleEditValueType((CDJ2DoubleEdit*)((nint)page + (nint)248), CDJ2DoubleEdit.ValueType.Length);
    // The edit at 480 takes a percent, the edits at 944 and 1408 take angles, and the edit at 1968
    // takes a plain real number. The edits at 248, 712, 1176 and 1736 take lengths.
    SetDoubleEditValueType((CDJ2DoubleEdit*)((nint)page + (nint)480), CDJ2DoubleEdit.ValueType.Percent);
    SetDoubleEditValueType((CDJ2DoubleEdit*)((nint)page + (nint)712), CDJ2DoubleEdit.ValueType.Length);
    SetDoubleEditValueType((CDJ2DoubleEdit*)((nint)page + (nint)944), CDJ2DoubleEdit.ValueType.Angle);
    SetDoubleEditValueType((CDJ2DoubleEdit*)((nint)page + (nint)1176), CDJ2DoubleEdit.ValueType.Length);
    SetDoubleEditValueType((CDJ2DoubleEdit*)((nint)page + (nint)1408), CDJ2DoubleEdit.ValueType.Angle);
    SetDoubleEditValueType((CDJ2DoubleEdit*)((nint)page + (nint)1736), CDJ2DoubleEdit.ValueType.Length);
    SetDoubleEditValueType((CDJ2DoubleEdit*)((nint)page + (nint)1968), CDJ2DoubleEdit.ValueType.Real);
    *(int*)((nint)page + (nint)2092) = 0;
    qzs((CDJ2FontComboBox*)((nint)page + (nint)1552));
    *(int*)((nint)page + (nint)1064) = 1;
    *(int*)((nint)page + (nint)1856) = 1;
    // Uses the same tri-state setup as the dimension page, here for checkboxes 2164, 2139, 2608
    // and 2143, which OnTextCheckA through D later convert back.
    if (*(int*)((nint)page + (nint)140) != 0)
    {
      SendMessageW(*(int*)((nint)yun((CWnd*)page, 2164) + 32), 244U, 6U, 1);
      SendMessageW(*(int*)((nint)yun((CWnd*)page, 2139) + 32), 244U, 6U, 1);
      SendMessageW(*(int*)((nint)yun((CWnd*)page, 2608) + 32), 244U, 6U, 1);
      SendMessageW(*(int*)((nint)yun((CWnd*)page, 2143) + 32), 244U, 6U, 1);
    }
    if (*(int*)((nint)page + (nint)32) != 0)
      qgi(page);
    return 1;
  }

  /// <summary>
  /// Text-page spinners pass their notification to qxq with a fixed edit: gap uses 1736, offset
  /// 1408, height 1176, angle 944, scale 712 and width 480.
  /// </summary>
  internal static void OnSpinTextGapDelta(
    CDimensionTextSettingPage* page,
    tagNMHDR* pNMHDR,
    int* pResult)
  {
    qxq((CDJ2DoubleEdit*)((nint)page + (nint)1736), (_NM_UPDOWN*)pNMHDR);
    *pResult = 0;
  }

  internal static void OnSpinTextOffsetDelta(
    CDimensionTextSettingPage* page,
    tagNMHDR* pNMHDR,
    int* pResult)
  {
    qxq((CDJ2DoubleEdit*)((nint)page + (nint)1408), (_NM_UPDOWN*)pNMHDR);
    *pResult = 0;
  }

  internal static void OnSpinTextHeightDelta(
    CDimensionTextSettingPage* page,
    tagNMHDR* pNMHDR,
    int* pResult)
  {
    qxq((CDJ2DoubleEdit*)((nint)page + (nint)1176), (_NM_UPDOWN*)pNMHDR);
    *pResult = 0;
  }

  internal static void OnSpinTextAngleDelta(
    CDimensionTextSettingPage* page,
    tagNMHDR* pNMHDR,
    int* pResult)
  {
    qxq((CDJ2DoubleEdit*)((nint)page + (nint)944), (_NM_UPDOWN*)pNMHDR);
    *pResult = 0;
  }

  internal static void OnSpinTextScaleDelta(
    CDimensionTextSettingPage* page,
    tagNMHDR* pNMHDR,
    int* pResult)
  {
    qxq((CDJ2DoubleEdit*)((nint)page + (nint)712), (_NM_UPDOWN*)pNMHDR);
    *pResult = 0;
  }

  internal static void OnSpinTextWidthDelta(
    CDimensionTextSettingPage* page,
    tagNMHDR* pNMHDR,
    int* pResult)
  {
    qxq((CDJ2DoubleEdit*)((nint)page + (nint)480), (_NM_UPDOWN*)pNMHDR);
    *pResult = 0;
  }

  /// <summary>
  /// Uses the same tri-state settling as the OnArrowCheck handlers, for checkbox 2164. After
  /// reading the data it calls qff directly when the window exists, instead of recomputing enable
  /// states, and then marks the page with 0.
  /// </summary>
  internal static void OnTextCheckA(CDimensionTextSettingPage* page)
  {
    CButton* button = (CButton*)yun((CWnd*)page, 2164);
    if (*(int*)((nint)page + (nint)140) != 0 && button != null && (GetWindowLongW(*(int*)((nint)button + 32), -16) & 6) != 0)
    {
      if (SendMessageW(*(int*)((nint)button + 32), BM_GETCHECK, 0U, 0) != 1)
        SendMessageW(*(int*)((nint)button + 32), 241U, 0U, 0);
      SendMessageW(*(int*)((nint)button + 32), 244U, 3U, 1);
    }
    if (UpdateDataState((CWnd*)page, 1) == 0)
      return;
    if (*(int*)((nint)page + (nint)32) != 0)
      qff((CFeatureSettingPropertyPage*)page);
    SetPageChangedState((CFeatureSettingPropertyPage*)page, 0);
  }

  internal static void OnTextCheckB(CDimensionTextSettingPage* page)
  {
    CButton* button = (CButton*)yun((CWnd*)page, 2139);
    if (*(int*)((nint)page + (nint)140) != 0 && button != null && (GetWindowLongW(*(int*)((nint)button + 32), -16) & 6) != 0)
    {
      if (SendMessageW(*(int*)((nint)button + 32), BM_GETCHECK, 0U, 0) != 1)
        SendMessageW(*(int*)((nint)button + 32), 241U, 0U, 0);
      SendMessageW(*(int*)((nint)button + 32), 244U, 3U, 1);
    }
    if (UpdateDataState((CWnd*)page, 1) == 0)
      return;
    if (*(int*)((nint)page + (nint)32) != 0)
      qff((CFeatureSettingPropertyPage*)page);
    SetPageChangedState((CFeatureSettingPropertyPage*)page, 0);
  }

  internal static void OnTextCheckC(CDimensionTextSettingPage* page)
  {
    CButton* button = (CButton*)yun((CWnd*)page, 2608);
    if (*(int*)((nint)page + (nint)140) != 0 && button != null && (GetWindowLongW(*(int*)((nint)button + 32), -16) & 6) != 0)
    {
      if (SendMessageW(*(int*)((nint)button + 32), BM_GETCHECK, 0U, 0) != 1)
        SendMessageW(*(int*)((nint)button + 32), 241U, 0U, 0);
      SendMessageW(*(int*)((nint)button + 32), 244U, 3U, 1);
    }
    if (UpdateDataState((CWnd*)page, 1) == 0)
      return;
    if (*(int*)((nint)page + (nint)32) != 0)
      qff((CFeatureSettingPropertyPage*)page);
    SetPageChangedState((CFeatureSettingPropertyPage*)page, 0);
  }

  internal static void OnTextCheckD(CDimensionTextSettingPage* page)
  {
    CButton* button = (CButton*)yun((CWnd*)page, 2143);
    if (*(int*)((nint)page + (nint)140) != 0 && button != null && (GetWindowLongW(*(int*)((nint)button + 32), -16) & 6) != 0)
    {
      if (SendMessageW(*(int*)((nint)button + 32), BM_GETCHECK, 0U, 0) != 1)
        SendMessageW(*(int*)((nint)button + 32), 241U, 0U, 0);
      SendMessageW(*(int*)((nint)button + 32), 244U, 3U, 1);
    }
    if (UpdateDataState((CWnd*)page, 1) == 0)
      return;
    if (*(int*)((nint)page + (nint)32) != 0)
      qff((CFeatureSettingPropertyPage*)page);
    SetPageChangedState((CFeatureSettingPropertyPage*)page, 0);
  }

  /// <summary>
  /// Edit-change path: after the data is read successfully it calls qgi and marks the page with 0.
  /// A failed read skips both.
  /// </summary>
  internal static void OnTextEditChangedA(CDimensionTextSettingPage* page)
  {
    if (UpdateDataState((CWnd*)page, 1) == 0)
      return;
    qgi(page);
    SetPageChangedState((CFeatureSettingPropertyPage*)page, 0);
  }

  internal static void OnTextEditChangedB(CDimensionTextSettingPage* page)
  {
    if (UpdateDataState((CWnd*)page, 1) == 0)
      return;
    qgi(page);
    SetPageChangedState((CFeatureSettingPropertyPage*)page, 0);
  }

  /// <summary>
  /// Same rule as OnRefreshIfEnabled: qff runs only when the data read succeeds and the slot at
  /// offset 32 is nonzero.
  /// </summary>
  internal static void OnRefreshTextIfEnabled(CDimensionTextSettingPage* page)
  {
    if (UpdateDataState((CWnd*)page, 1) == 0 || *(int*)((nint)page + (nint)32) == 0)
      return;
    qff((CFeatureSettingPropertyPage*)page);
  }

  internal static void MarkTextPageModified(CDimensionTextSettingPage* page)
  {
    SetPageChangedState((CFeatureSettingPropertyPage*)page, 1);
  }

  /// <summary>
  /// Shares the edit-change path: reads the data, then calls qgi and marks the page with 0.
  /// </summary>
  internal static void OnTextFontChanged(CDimensionTextSettingPage* page)
  {
    if (UpdateDataState((CWnd*)page, 1) == 0)
      return;
    qgi(page);
    SetPageChangedState((CFeatureSettingPropertyPage*)page, 0);
  }

  /// <summary>
  /// Runs after the unit combo changes. It reads the new unit format from offset 2536 (the index
  /// exchanged for control 2172), then lets thw choose a new index for the combo at 2196 and stores
  /// it at 2540. qgi then runs with both values current.
  /// </summary>
  internal static void OnLengthUnitChanged(CDimensionTextSettingPage* page)
  {
    if (UpdateDataState((CWnd*)page, 1) == 0)
      return;
    // The combo index is cast directly to LengthUnitFormatType, so the combo's item order must
    // match that enum.
    LengthUnitFormatType unitFormatType = (LengthUnitFormatType)(*(int*)((nint)page + (nint)2536));
    CComboBox* comboBox = (CComboBox*)((nint)page + (nint)2196);
    *(int*)((nint)page + (nint)2540) = thw(unitFormatType, comboBox);
    qgi(page);
    SetPageChangedState((CFeatureSettingPropertyPage*)page, 0);
  }

  internal static void OnNoOpDimensionText(CDimensionTextSettingPage* page)
  {
  }

  /// <summary>
  /// Builds a CDimensionToleranceSettingPage in 1392 bytes, using the same allocate, construct with
  /// qhb and free-on-throw pattern as CreateDimensionTextSettingPage. A null allocation returns
  /// null.
  /// </summary>
  internal static CObject* CreateDimensionTolerancePage()
  {
    CDimensionToleranceSettingPage* memory = (CDimensionToleranceSettingPage*)@new(1392u);
    bool constructed = false;
    CDimensionToleranceSettingPage* pDimensionToleranceSettingPage;
    try
    {
      if (memory != null)
      {
        pDimensionToleranceSettingPage = qhb(memory);
        constructed = true;
      }
      else
      {
        pDimensionToleranceSettingPage = (CDimensionToleranceSettingPage*)null;
        constructed = true;
      }
    }
    finally
    {
      if (!constructed)
        ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), (void*)memory);
    }
    return (CObject*)pDimensionToleranceSettingPage;
  }

  /// <summary>
  /// Returns tfd(), the same call used for the text page class.
  /// </summary>
  internal static CRuntimeClass* GetDimensionTolerancePageClass()
  {
    return tfd();
  }
}
