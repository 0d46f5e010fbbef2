internal unsafe partial class Module1
{
    /// <summary>
    /// Allocates a 348-byte block and constructs an appearance page in it, returning it as a
    /// CObject. If the allocator returns null, no constructor runs and the result is null. If
    /// ConstructAppearancePage throws, constructed stays false, so the finally block frees the
    /// block before the exception leaves this method.
    /// </summary>
    internal static CObject* CreateAppearancePage()
    {
        CSnapAppearanceOptionsPage* memory = (CSnapAppearanceOptionsPage*)@new(348u);
        // Set only after construction returns; the finally block reads this flag to tell a
        // throwing constructor apart from a normal exit.
        bool constructed = false;
        CSnapAppearanceOptionsPage* page;
        try
        {
            page = memory != null ? ConstructAppearancePage(memory) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                FreeMemory(memory);
            }
        }
        return (CObject*)page;
    }

    /// <summary>
    /// Hands back the shared property-page runtime class rather than one specific to this page.
    /// </summary>
    internal static CRuntimeClass* GetAppearancePageRuntimeClass()
    {
        return GetPropertyPageRuntimeClass();
    }

    /// <summary>
    /// Moves data between the page's controls and its fields; the direction comes from the exchange
    /// object. Two control objects are bound at offsets 168 and 252. Two check boxes map to the
    /// ints at 336 and 340. The slider value at 344 uses the same control ID, 2382, as the control
    /// bound at 168.
    /// </summary>
    internal static void DoAppearanceDataExchange(CSnapAppearanceOptionsPage* page, CDataExchange* pDX)
    {
        DDX_Control(pDX, 2382, (CWnd*)((byte*)page + 168));
        DDX_Control(pDX, 2384, (CWnd*)((byte*)page + 252));
        DDX_Check(pDX, 2381, (int*)((byte*)page + 336));
        DDX_Check(pDX, 2380, (int*)((byte*)page + 340));
        DDX_Slider(pDX, 2382, (int*)((byte*)page + 344));

        // The color combo is reached through a pointer stored at offset 164, not embedded like the
        // other controls, so it is dereferenced first.
        CSelectColorComboBox* colorCombo = *(CSelectColorComboBox**)((byte*)page + 164);
        // The first int of the CDataExchange is its save-and-validate flag: nonzero means copy
        // control values into fields, zero means push field values into controls.
        bool saveAndValidate = *(int*)pDX != 0;
        if (saveAndValidate)
        {
            // The selected color is written into the uint at offset 136, the same field the load
            // branch reads.
            GetSelectedColorRef(colorCombo, (uint*)((byte*)page + 136));
        }
        else
        {
            SetSelectedColorRef(colorCombo, *(uint*)((byte*)page + 136));
        }
    }

    internal static AFX_MSGMAP* GetAppearancePageMessageMap(CSnapAppearanceOptionsPage* page)
    {
        return GetThisAppearanceMessageMap();
    }

    /// <summary>
    /// Refreshes the page state with argument 1, then enables or disables the color combo and the
    /// control at 168 together from the flag at 340. Because the refresh runs first, the flag
    /// reflects the check box the user just changed. Finally it repaints the preview.
    /// </summary>
    internal static void UpdateAppearanceControls(CSnapAppearanceOptionsPage* page)
    {
        UpdateDataState((CWnd*)page, 1);
        int enabled = *(int*)((byte*)page + 340) != 0 ? 1 : 0;
        EnableControl(*(CWnd**)((byte*)page + 164), enabled);
        EnableControl((CWnd*)((byte*)page + 168), enabled);

        // The int at offset 284 is used as the preview window handle. InvalidateRect with a null
        // rectangle marks the whole client area dirty without erasing the background. UpdateWindow
        // then paints it at once instead of waiting for the message queue.
        int previewWindow = *(int*)((byte*)page + 284);
        InvalidateRect(previewWindow, 0, 0);
        UpdateWindow(previewWindow);
    }

    /// <summary>
    /// Same refresh-then-repaint steps as the end of UpdateAppearanceControls, without touching
    /// enable states.
    /// </summary>
    internal static void RedrawAppearanceWindow(CSnapAppearanceOptionsPage* page)
    {
        UpdateDataState((CWnd*)page, 1);
        int previewWindow = *(int*)((byte*)page + 284);
        InvalidateRect(previewWindow, 0, 0);
        UpdateWindow(previewWindow);
    }

    /// <summary>
    /// Identical in effect to RedrawAppearanceWindow; the same steps can be wired to a different
    /// message.
    /// </summary>
    internal static void RepaintAppearancePage(CSnapAppearanceOptionsPage* page)
    {
        UpdateDataState((CWnd*)page, 1);
        int previewWindow = *(int*)((byte*)page + 284);
        InvalidateRect(previewWindow, 0, 0);
        UpdateWindow(previewWindow);
    }

    /// <summary>
    /// Only scroll messages from the control with ID 2382, the slider bound at offset 344, refresh
    /// and repaint the preview. Every scroll message, including those from other bars, is still
    /// passed to the default horizontal-scroll handler afterwards.
    /// </summary>
    internal static void OnAppearanceScroll(CSnapAppearanceOptionsPage* page, uint nSBCode, uint nPos, CScrollBar* pScrollBar)
    {
        if (GetDialogControlId((CWnd*)pScrollBar) == 2382)
        {
            UpdateDataState((CWnd*)page, 1);
            int previewWindow = *(int*)((byte*)page + 284);
            InvalidateRect(previewWindow, 0, 0);
            UpdateWindow(previewWindow);
        }
        DefaultHorizontalScroll((CWnd*)page, nSBCode, nPos, pScrollBar);
    }

    /// <summary>
    /// Reads the four floats of a RectF in the order X, Y, Width, Height, from offsets 0, 4, 8 and
    /// 12. It passes them with the native graphics handle, stored as the first int of the Graphics
    /// object.
    /// </summary>
    internal static Gdiplus.Status DrawRectangleChecked(Gdiplus.Graphics* graphics, Gdiplus.Pen* pen, Gdiplus.RectF* rect)
    {
        float x = *(float*)rect;
        float y = *(float*)((byte*)rect + 4);
        float width = *(float*)((byte*)rect + 8);
        float height = *(float*)((byte*)rect + 12);
        Gdiplus.Status status = GdipDrawRectangle(*(int*)graphics, *(int*)pen, x, y, width, height);
        // On failure the status is stored in the int at offset 4 of the Graphics object as its
        // last result. On success that stored value is left as it was.
        if (status != Gdiplus.Status.Ok)
        {
            *(int*)((byte*)graphics + 4) = (int)status;
            return status;
        }
        return Gdiplus.Status.Ok;
    }

    /// <summary>
    /// Zeroes two ints and two doubles, sets the points at offsets 16 and 40 to the origin, and
    /// resets the entity array at 44. It leaves the arrays that ReleaseSnapInfoArrays handles
    /// untouched.
    /// </summary>
    internal static void InitializeSnapInfo(SnapInfo* info)
    {
        *(int*)((byte*)info + 8) = 0;
        *(int*)((byte*)info + 12) = 0;
        *(double*)((byte*)info + 24) = 0d;
        *(double*)((byte*)info + 32) = 0d;
        SetPoint((NativePoint2d*)((byte*)info + 16), 0d, 0d);
        SetPoint((NativePoint2d*)((byte*)info + 40), 0d, 0d);
        ResetEntityArray((RcArrayOfGeEntity2d*)((byte*)info + 44));
    }

    /// <summary>
    /// Resets the three entity arrays placed 24 bytes apart, at offsets 68, 92 and 116.
    /// </summary>
    internal static void ReleaseSnapInfoArrays(SnapInfo* info)
    {
        ResetEntityArray((RcArrayOfGeEntity2d*)((byte*)info + 68));
        ResetEntityArray((RcArrayOfGeEntity2d*)((byte*)info + 92));
        ResetEntityArray((RcArrayOfGeEntity2d*)((byte*)info + 116));
    }

    /// <summary>
    /// Same allocate, construct and free-on-throw pattern as CreateAppearancePage, with a 408-byte
    /// block. A null allocation yields a null result.
    /// </summary>
    internal static CObject* CreateSnapOptionsPage()
    {
        CSnapOptionsPage* memory = (CSnapOptionsPage*)@new(408u);
        bool constructed = false;
        CSnapOptionsPage* page;
        try
        {
            page = memory != null ? ConstructSnapOptionsPage(memory) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                FreeMemory(memory);
            }
        }
        return (CObject*)page;
    }

    internal static CRuntimeClass* GetSnapOptionsPageRuntimeClass()
    {
        return GetPropertyPageRuntimeClass();
    }

    /// <summary>
    /// The base page exchange runs first, then this page's own bindings. The check boxes are ints
    /// from offset 328 to 392. Two radio groups start at IDs 2371 and 2373 and store the selected
    /// index at 364 and 368.
    /// </summary>
    internal static void DoSnapOptionsDataExchange(CSnapOptionsPage* page, CDataExchange* pDX)
    {
        ExchangePropertyPageData((CDJ2PropertyPage*)page, pDX);
        CWnd* angleCombo = (CWnd*)((byte*)page + 144);
        DDX_Control(pDX, 2370, angleCombo);
        DDX_Check(pDX, 2354, (int*)((byte*)page + 328));
        DDX_Check(pDX, 2355, (int*)((byte*)page + 332));
        DDX_Check(pDX, 2352, (int*)((byte*)page + 336));
        DDX_Check(pDX, 2356, (int*)((byte*)page + 340));
        DDX_Check(pDX, 2358, (int*)((byte*)page + 344));
        DDX_Check(pDX, 2353, (int*)((byte*)page + 348));
        DDX_Check(pDX, 2357, (int*)((byte*)page + 352));
        DDX_Check(pDX, 2351, (int*)((byte*)page + 356));
        DDX_Check(pDX, 2369, (int*)((byte*)page + 360));
        DDX_Radio(pDX, 2371, (int*)((byte*)page + 364));
        DDX_Radio(pDX, 2373, (int*)((byte*)page + 368));
        DDX_Check(pDX, 2361, (int*)((byte*)page + 372));
        DDX_Check(pDX, 2360, (int*)((byte*)page + 376));
        DDX_Check(pDX, 2359, (int*)((byte*)page + 380));
        DDX_Check(pDX, 2362, (int*)((byte*)page + 384));
        DDX_Check(pDX, 2363, (int*)((byte*)page + 388));
        DDX_Check(pDX, 2364, (int*)((byte*)page + 392));
        // The snap distance at offset 396 is exchanged as unsigned text, then validated to lie
        // between 2 and 100. This matches the spin range set in OnInitSnapOptionsDialog.
        uint* snapDistance = (uint*)((byte*)page + 396);
        DDX_Text(pDX, 2365, snapDistance);
        DDV_MinMaxUInt(pDX, *snapDistance, 2u, 100u);
        DDX_Check(pDX, 2368, (int*)((byte*)page + 400));

        bool saveAndValidate = *(int*)pDX != 0;
        // When saving, the angle chosen in the combo at offset 144 is stored as a double at offset
        // 136. When loading, that double is pushed back into the combo.
        if (saveAndValidate)
        {
            *(double*)((byte*)page + 136) = GetAngularSnapValue((CAngularSnapComboBox*)angleCombo);
        }
        else
        {
            SetAngularSnapValue((CAngularSnapComboBox*)angleCombo, *(double*)((byte*)page + 136));
        }
    }

    internal static AFX_MSGMAP* GetSnapOptionsPageMessageMap(CSnapOptionsPage* page)
    {
        return GetThisSnapOptionsMessageMap();
    }

    /// <summary>
    /// Sets the spin range, configures the angle combo, and sets each control's enabled state from
    /// the snap flags. It then calls UpdateDataState with 0. Returning 1 from a dialog-init handler
    /// lets the system place the default focus.
    /// </summary>
    internal static int OnInitSnapOptionsDialog(CSnapOptionsPage* page)
    {
        const uint UDM_SETRANGE = 0x0465;
        // UDM_SETRANGE takes the maximum in the low word and the minimum in the high word. (2 <<
        // 16) | 100 therefore gives a range of 2 to 100.
        const int DistanceRange = (2 << 16) | 100;

        InitDialogBase((CDialog*)page);
        // The int at offset 32 of the spin control object (ID 2366) is passed as its window
        // handle.
        SendMessageW(*(int*)((byte*)GetDialogItem((CWnd*)page, 2366) + 32), UDM_SETRANGE, 0u, DistanceRange);
        CWnd* angleCombo = (CWnd*)((byte*)page + 144);
        SetEditComboCancelFlag((CDJ2EditComboBox*)angleCombo, 0);

        // The flag at offset 356, bound to check box 2351, gates every snap-type control listed
        // below.
        bool snapEnabled = *(int*)((byte*)page + 356) != 0;
        int snapState = snapEnabled ? 1 : 0;
        int[] snapControls = { 2354, 2355, 2352, 2356, 2358, 2353, 2357, 2360, 2359, 2361 };
        foreach (int id in snapControls)
        {
            EnableControl(GetDialogItem((CWnd*)page, id), snapState);
        }

        // The distance edit and spin are enabled only when both the snap flag at 356 and the flag
        // at 372 are set. For example, 356 = 1 and 372 = 0 gives state 0.
        int distanceState = snapEnabled && *(int*)((byte*)page + 372) != 0 ? 1 : 0;
        EnableControl(GetDialogItem((CWnd*)page, 2365), distanceState);
        EnableControl(GetDialogItem((CWnd*)page, 2366), distanceState);

        int[] otherSnapControls = { 2367, 2362, 2363, 2364, 2368 };
        foreach (int id in otherSnapControls)
        {
            EnableControl(GetDialogItem((CWnd*)page, id), snapState);
        }

        // The angle combo and the radio group at 2371 and 2372 follow the flag at offset 360
        // alone, independent of the main snap flag.
        int angularState = *(int*)((byte*)page + 360) != 0 ? 1 : 0;
        EnableControl(angleCombo, angularState);
        EnableControl(GetDialogItem((CWnd*)page, 2371), angularState);
        EnableControl(GetDialogItem((CWnd*)page, 2372), angularState);

        UpdateDataState((CWnd*)page, 0);
        return 1;
    }

    internal static void OnMeasureSnapOptionsItem(CSnapOptionsPage* page, int nIDCtl, tagMEASUREITEMSTRUCT* lpMeasureItemStruct)
    {
        DefaultMeasureItem((CWnd*)page, nIDCtl, lpMeasureItemStruct);
    }

    /// <summary>
    /// Repeats the snap and distance enable logic from OnInitSnapOptionsDialog after first
    /// refreshing the page with argument 1. The two ID lists here must match those in the init
    /// handler, or the page looks different after its first change than when it opened.
    /// </summary>
    internal static void UpdateSnapOptionsControls(CSnapOptionsPage* page)
    {
        UpdateDataState((CWnd*)page, 1);

        bool snapEnabled = *(int*)((byte*)page + 356) != 0;
        int snapState = snapEnabled ? 1 : 0;
        int[] snapControls = { 2354, 2355, 2352, 2356, 2358, 2353, 2357, 2360, 2359, 2361 };
        foreach (int id in snapControls)
        {
            EnableControl(GetDialogItem((CWnd*)page, id), snapState);
        }

        int distanceState = snapEnabled && *(int*)((byte*)page + 372) != 0 ? 1 : 0;
        EnableControl(GetDialogItem((CWnd*)page, 2365), distanceState);
        EnableControl(GetDialogItem((CWnd*)page, 2366), distanceState);

        int[] otherSnapControls = { 2367, 2362, 2363, 2364, 2368 };
        foreach (int id in otherSnapControls)
        {
            EnableControl(GetDialogItem((CWnd*)page, id), snapState);
        }
    }

    /// <summary>
    /// Refreshes the page state, then enables or disables the angle combo and radio buttons 2371
    /// and 2372 from the flag at offset 360.
    /// </summary>
    internal static void ApplySnapOptionsState(CSnapOptionsPage* page)
    {
        UpdateDataState((CWnd*)page, 1);
        int angularState = *(int*)((byte*)page + 360) != 0 ? 1 : 0;
        EnableControl((CWnd*)((byte*)page + 144), angularState);
        EnableControl(GetDialogItem((CWnd*)page, 2371), angularState);
        EnableControl(GetDialogItem((CWnd*)page, 2372), angularState);
    }

    /// <summary>
    /// Unlike the init and update handlers, this ignores the main snap flag at 356. It enables the
    /// distance edit and spin from the flag at 372 alone.
    /// </summary>
    internal static void UpdateSnapDistanceControls(CSnapOptionsPage* page)
    {
        UpdateDataState((CWnd*)page, 1);
        int distanceState = *(int*)((byte*)page + 372) != 0 ? 1 : 0;
        EnableControl(GetDialogItem((CWnd*)page, 2365), distanceState);
        EnableControl(GetDialogItem((CWnd*)page, 2366), distanceState);
    }

    /// <summary>
    /// Reads the refreshed flag at offset 372 and uses its opposite as the new state. For example,
    /// a stored 1 gives state 0. The new state goes to check box 2361, which is bound to that same
    /// field, and to the distance edit and spin. The field itself is not written here; the next
    /// saving exchange picks up the new check.
    /// </summary>
    internal static void SetSnapDistanceEnabled(CSnapOptionsPage* page)
    {
        const uint BM_SETCHECK = 0x00F1;

        UpdateDataState((CWnd*)page, 1);
        int state = *(int*)((byte*)page + 372) == 0 ? 1 : 0;
        SendMessageW(*(int*)((byte*)GetDialogItem((CWnd*)page, 2361) + 32), BM_SETCHECK, (uint)state, 0);
        EnableControl(GetDialogItem((CWnd*)page, 2365), state);
        EnableControl(GetDialogItem((CWnd*)page, 2366), state);
    }

    internal static AFX_MSGMAP* GetSplashMessageMap(CSplashWnd* splash)
    {
        return GetThisSplashMessageMap();
    }

    /// <summary>
    /// Returning -1 from a create handler aborts window creation, so base-class failure is passed
    /// straight through. On success the window is centered and a timer with ID 1 is started to fire
    /// after 2500 ms. The window handle is read from offset 32.
    /// </summary>
    internal static int OnSplashCreate(CSplashWnd* splash, tagCREATESTRUCTW* lpCreateStruct)
    {
        if (DefaultCreate((CWnd*)splash) == -1)
        {
            return -1;
        }
        CenterWindow((CWnd*)splash, null);
        SetTimer(*(int*)((byte*)splash + 32), 1u, 2500u, 0);
        return 0;
    }

    /// <summary>
    /// Stores the value as given into the static globalEnabled, with no normalization to 0 or 1.
    /// </summary>
    internal static void SetGlobalEnabled(int enable)
    {
        globalEnabled = enable;
    }

    /// <summary>
    /// Same store-last-status-on-failure pattern as DrawRectangleChecked.
    /// </summary>
    internal static Gdiplus.Status SetGraphicsInterpolationMode(Gdiplus.Graphics* graphics, Gdiplus.InterpolationMode interpolationMode)
    {
        Gdiplus.Status status = GdipSetInterpolationMode(*(int*)graphics, interpolationMode);
        if (status != Gdiplus.Status.Ok)
        {
            *(int*)((byte*)graphics + 4) = (int)status;
            return status;
        }
        return Gdiplus.Status.Ok;
    }

    internal static CRuntimeClass* GetSrvrItemRuntimeClass()
    {
        return GetOleServerItemRuntimeClass();
    }

    /// <summary>
    /// Scales the pair proportionally so the larger side does not exceed max. Then it handles sides
    /// below min. The result is always 1.
    /// </summary>
    internal static int ClampItemSize(CDJ2SrvrItem* item, double* sizeX, double* sizeY, double min, double max)
    {
        // The larger side is set to max and the other is divided by the same ratio, keeping the
        // aspect. For example, 400 by 200 with max 100 gives ratio 4 and ends as 100 by 50.
        if (*sizeX > max || *sizeY > max)
        {
            if (*sizeX >= *sizeY)
            {
                double ratio = *sizeX / max;
                if (ratio > 0d)
                {
                    *sizeX = max;
                    *sizeY = *sizeY / ratio;
                }
            }
            else
            {
                double ratio = *sizeY / max;
                if (ratio > 0d)
                {
                    *sizeY = max;
                    *sizeX = *sizeX / ratio;
                }
            }
        }

        bool xTooSmall = *sizeX < min;
        bool yTooSmall = *sizeY < min;
        // When both sides are below min, the larger side is raised to min and the smaller is
        // scaled with it. For example, 30 by 40 with min 60 gives ratio 0.667, so y becomes 60 and
        // x becomes 45, still below min.
        if (xTooSmall && yTooSmall)
        {
            if (*sizeX <= *sizeY)
            {
                double ratio = *sizeY / min;
                if (ratio > 0d)
                {
                    *sizeY = min;
                    *sizeX = *sizeX / ratio;
                }
            }
            else
            {
                double ratio = *sizeX / min;
                if (ratio > 0d)
                {
                    *sizeX = min;
                    *sizeY = *sizeY / ratio;
                }
            }
        }
        else if (xTooSmall || yTooSmall)
        {
            if (*sizeX <= *sizeY)
            {
                double ratio = *sizeX / min;
                if (ratio > 0.5)
                {
                    *sizeX = min;
                    *sizeY = *sizeY / ratio;
                }
            }
            else
            {
                double ratio = *sizeY / min;
                if (ratio > 0.5)
                {
                    *sizeY = min;
                    *sizeX = *sizeX / ratio;
                }
            }
        }
        return 1;
    }

    internal static int GetItemExtent(CDJ2SrvrItem* item, tagDVASPECT nDrawAspect, CSize* size)
    {
        return GetBaseItemExtent((COleServerItem*)item, nDrawAspect, size);
    }

    /// <summary>
    /// Ignores its arguments and reports success without writing a size.
    /// </summary>
    internal static int GetItemExtentStub(CDJ2SrvrItem* item, CDC* pDC, CSize* rSize)
    {
        return 1;
    }

    /// <summary>
    /// Passes the RectF fields in X, Y, Width, Height order with the combine mode. A failure status
    /// is stored at offset 4 of the Graphics object.
    /// </summary>
    internal static Gdiplus.Status SetClipRectangle(Gdiplus.Graphics* graphics, Gdiplus.RectF* rect, Gdiplus.CombineMode combineMode)
    {
        Gdiplus.Status status = GdipSetClipRect(*(int*)graphics, *(float*)rect, *(float*)((byte*)rect + 4), *(float*)((byte*)rect + 8), *(float*)((byte*)rect + 12), combineMode);
        if (status != Gdiplus.Status.Ok)
        {
            *(int*)((byte*)graphics + 4) = (int)status;
            return status;
        }
        return Gdiplus.Status.Ok;
    }

    /// <summary>
    /// In the Metafile object, the native handle sits at offset 4 and the last-result status at
    /// offset 8. This differs from the Graphics offsets used above.
    /// </summary>
    internal static Gdiplus.Status SetMetafileRasterizationLimit(Gdiplus.Metafile* metafile, uint metafileRasterizationLimitDpi)
    {
        Gdiplus.Status status = GdipSetMetafileDownLevelRasterizationLimit(*(int*)((byte*)metafile + 4), metafileRasterizationLimitDpi);
        if (status != Gdiplus.Status.Ok)
        {
            *(int*)((byte*)metafile + 8) = (int)status;
            return status;
        }
        return Gdiplus.Status.Ok;
    }

    /// <summary>
    /// Copies one VARIANT into another and returns the target. A failed copy leaves the target
    /// holding an error variant and then throws through ThrowIfFailed.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static ATL.CComVariant* CopyVariant(ATL.CComVariant* target, ATL.CComVariant* varSrc)
    {
        const short VtEmpty = 0;
        const short VtError = 10;

        *(short*)target = VtEmpty;
        int hr = VariantCopy((tagVARIANT*)target, (tagVARIANT*)varSrc);
        // On a negative HRESULT the target becomes VT_ERROR, with the HRESULT in the 4 bytes at
        // offset 8. It is therefore a well-formed variant before the exception is raised.
        if (hr < 0)
        {
            *(short*)target = VtError;
            *(int*)((byte*)target + 8) = hr;
            ThrowIfFailed(hr);
        }
        return target;
    }

    /// <summary>
    /// Registers OnModuleExit with the managed at-exit list so it runs when the module shuts down.
    /// </summary>
    internal static void RegisterExitHandler()
    {
        _atexit_m(&OnModuleExit);
    }

    internal static CRuntimeClass* GetCommandRuntimeClass5()
    {
        return GetCommandBaseRuntimeClass();
    }

    internal static void ExecuteStretchCommand(DJ2Command.Stretch2dCommand* command)
    {
        ExecuteCommandBase((DJ2Command.CommandBase*)command);
    }

    internal static CRuntimeClass* GetDefaultRuntimeClass()
    {
        return GetBasePropertyPageRuntimeClass();
    }

    /// <summary>
    /// Binds eight text controls with consecutive IDs 1008 to 1015 to the handles at offsets 136 to
    /// 164, 4 bytes apart. SaveSummaryInfoToDocument reads the same eight offsets in the same
    /// order.
    /// </summary>
    internal static void DoSummaryInfoDataExchange(CSummaryInfoPropertyPage* page, CDataExchange* pDX)
    {
        for (int index = 0; index < 8; index++)
        {
            DDX_Text(pDX, 1008 + index, (ComHandle*)((byte*)page + 136 + index * 4));
        }
    }

    internal static int OnSummaryInitDialog(CSummaryInfoPropertyPage* page)
    {
        InitDialogBase((CDialog*)page);
        UpdateDataState((CWnd*)page, 0);
        return 1;
    }

    /// <summary>
    /// Refreshes the page with argument 1 before the base activation runs.
    /// </summary>
    internal static void OnSummarySetActive(CSummaryInfoPropertyPage* page)
    {
        UpdateDataState((CWnd*)page, 1);
        BasePropertyPageSetActive((CPropertyPage*)page);
    }

    /// <summary>
    /// Copies the eight handles filled by DoSummaryInfoDataExchange into the document, field 1 from
    /// offset 136 through field 8 from offset 164. It always returns 1.
    /// </summary>
    internal static int SaveSummaryInfoToDocument(CSummaryInfoPropertyPage* page, DJ2DocumentProperties* docProperty)
    {
        SetDocumentField1(docProperty, (ComHandle*)((byte*)page + 136));
        SetDocumentField2(docProperty, (ComHandle*)((byte*)page + 140));
        SetDocumentField3(docProperty, (ComHandle*)((byte*)page + 144));
        SetDocumentField4(docProperty, (ComHandle*)((byte*)page + 148));
        SetDocumentField5(docProperty, (ComHandle*)((byte*)page + 152));
        SetDocumentField6(docProperty, (ComHandle*)((byte*)page + 156));
        SetDocumentField7(docProperty, (ComHandle*)((byte*)page + 160));
        SetDocumentField8(docProperty, (ComHandle*)((byte*)page + 164));
        return 1;
    }

    internal static CRuntimeClass* GetSummaryRuntimeClass()
    {
        return GetBasePropertyPageRuntimeClass();
    }

    internal static void DoSxfOpenDataExchange(CSxfConverterOpenSettingPropertyPage* page, CDataExchange* pDX)
    {
        DDX_Check(pDX, 2330, (int*)((byte*)page + 136));
    }

    /// <summary>
    /// The int at offset 32 is the window handle checked before the second refresh. The refresh
    /// with 0 runs once unconditionally and again when that handle is nonzero.
    /// </summary>
    internal static int OnSxfOpenInitDialog(CSxfConverterOpenSettingPropertyPage* page)
    {
        InitDialogBase((CDialog*)page);
        UpdateDataState((CWnd*)page, 0);
        if (*(int*)((byte*)page + 32) != 0)
        {
            UpdateDataState((CWnd*)page, 0);
        }
        return 1;
    }

    /// <summary>
    /// Closes the dialog only when the refresh with argument 1 returns nonzero.
    /// </summary>
    internal static void OnSxfOpenKillActive(CSxfConverterOpenSettingPropertyPage* page)
    {
        if (UpdateDataState((CWnd*)page, 1) != 0)
        {
            CloseDialog((CDialog*)page);
        }
    }

    internal static CRuntimeClass* GetSxfOpenRuntimeClass()
    {
        return GetBasePropertyPageRuntimeClass();
    }

    /// <summary>
    /// The combo selection index goes to offset 136. The nine check boxes go to the ints from 140
    /// to 172 in list order; for example, index 8, ID 2378, maps to 140 + 32 = 172.
    /// </summary>
    internal static void DoSxfSaveDataExchange(CSxfConverterSaveSettingPropertyPage* page, CDataExchange* pDX)
    {
        DDX_CBIndex(pDX, 2376, (int*)((byte*)page + 136));
        int[] checkIds = { 2329, 2373, 2331, 2372, 2371, 2374, 2375, 2377, 2378 };
        for (int index = 0; index < checkIds.Length; index++)
        {
            DDX_Check(pDX, checkIds[index], (int*)((byte*)page + 140 + index * 4));
        }
    }

    internal static int OnSxfSaveInitDialog(CSxfConverterSaveSettingPropertyPage* page)
    {
        InitDialogBase((CDialog*)page);
        UpdateDataState((CWnd*)page, 0);
        // Once the window exists, check boxes 2377 and 2378 are enabled only when the combo index
        // at 136 is nonzero. Index 0 disables them.
        if (*(int*)((byte*)page + 32) != 0)
        {
            int state = *(int*)((byte*)page + 136) != 0 ? 1 : 0;
            EnableControl(GetDialogItem((CWnd*)page, 2377), state);
            EnableControl(GetDialogItem((CWnd*)page, 2378), state);
        }
        return 1;
    }

    internal static void OnSxfSaveSetActive(CSxfConverterSaveSettingPropertyPage* page)
    {
        if (UpdateDataState((CWnd*)page, 1) != 0)
        {
            CloseDialog((CDialog*)page);
        }
    }

    /// <summary>
    /// After a successful refresh, reapplies the rule that combo index 0 disables check boxes 2377
    /// and 2378.
    /// </summary>
    internal static void OnSxfSaveKillActive(CSxfConverterSaveSettingPropertyPage* page)
    {
        if (UpdateDataState((CWnd*)page, 1) != 0)
        {
            int state = *(int*)((byte*)page + 136) != 0 ? 1 : 0;
            EnableControl(GetDialogItem((CWnd*)page, 2377), state);
            EnableControl(GetDialogItem((CWnd*)page, 2378), state);
        }
    }

    internal static CRuntimeClass* GetSxfSaveRuntimeClass()
    {
        return GetDialogRuntimeClass();
    }

    /// <summary>
    /// Same close-after-successful-refresh pattern as OnSxfOpenKillActive.
    /// </summary>
    internal static void OnSxfDrawingAttributeKillActive(CSxfDrawingAttributeDialog* dialog)
    {
        if (UpdateDataState((CWnd*)dialog, 1) != 0)
        {
            CloseDialog((CDialog*)dialog);
        }
    }

    /// <summary>
    /// The color setters store a uint as given, with no range check, and return 1. The colors sit 4
    /// bytes apart from offset 8 to 32, with two more at 68 and 100.
    /// </summary>
    internal static int SetPrimaryColor(SystemEnvironment* environment, uint color)
    {
        *(uint*)((byte*)environment + 8) = color;
        return 1;
    }

    internal static int SetSecondaryColor(SystemEnvironment* environment, uint color)
    {
        *(uint*)((byte*)environment + 12) = color;
        return 1;
    }

    internal static int SetHighlightColor(SystemEnvironment* environment, uint color)
    {
        *(uint*)((byte*)environment + 16) = color;
        return 1;
    }

    internal static int SetAccentColor(SystemEnvironment* environment, uint color)
    {
        *(uint*)((byte*)environment + 20) = color;
        return 1;
    }

    internal static int SetSelectionColor(SystemEnvironment* environment, uint color)
    {
        *(uint*)((byte*)environment + 24) = color;
        return 1;
    }

    internal static int SetGuideColor(SystemEnvironment* environment, uint color)
    {
        *(uint*)((byte*)environment + 28) = color;
        return 1;
    }

    internal static int SetTextColor(SystemEnvironment* environment, uint color)
    {
        *(uint*)((byte*)environment + 32) = color;
        return 1;
    }

    /// <summary>
    /// Only the Gdi and GdiPlus values are accepted. In that case the previous mode is returned
    /// after the new one is stored. Any other value leaves the stored mode unchanged and returns
    /// it, so a caller cannot tell a rejected request from one that set the same mode.
    /// </summary>
    internal static GraphicsMode SetGraphicsMode(SystemEnvironment* environment, GraphicsMode mode)
    {
        int* current = (int*)((byte*)environment + 36);
        if (mode == GraphicsMode.Gdi || mode == GraphicsMode.GdiPlus)
        {
            int previous = *current;
            *current = (int)mode;
            return (GraphicsMode)previous;
        }
        return (GraphicsMode)(*current);
    }

    /// <summary>
    /// Accepts any value without checking and returns the mode that was stored before.
    /// </summary>
    internal static LineSmoothingMode SetLineSmoothingMode(SystemEnvironment* environment, LineSmoothingMode mode)
    {
        int* current = (int*)((byte*)environment + 40);
        int previous = *current;
        *current = (int)mode;
        return (LineSmoothingMode)previous;
    }

    /// <summary>
    /// The flag setters normalize any nonzero input to 1 and always return 1. Some store a 4-byte
    /// int and others a single byte at offsets 72, 84, 94 and 104.
    /// </summary>
    internal static int SetFirstFlag(SystemEnvironment* environment, int mode)
    {
        *(int*)((byte*)environment + 44) = mode != 0 ? 1 : 0;
        return 1;
    }

    internal static int SetTertiaryColor(SystemEnvironment* environment, uint color)
    {
        *(uint*)((byte*)environment + 68) = color;
        return 1;
    }

    internal static int SetSecondFlag(SystemEnvironment* environment, int mode)
    {
        *(sbyte*)((byte*)environment + 72) = (sbyte)(mode != 0 ? 1 : 0);
        return 1;
    }

    /// <summary>
    /// The unsigned cast rejects negatives along with values above 20. For example, -1 becomes
    /// 4294967295 and returns 0 with the stored width unchanged. Accepted values 0 to 20 are stored
    /// as a short at offset 74.
    /// </summary>
    internal static int SetLineWidth(SystemEnvironment* environment, int size)
    {
        if ((uint)size <= 20u)
        {
            *(short*)((byte*)environment + 74) = (short)size;
            return 1;
        }
        return 0;
    }

    internal static int SetThirdFlag(SystemEnvironment* environment, int mode)
    {
        *(int*)((byte*)environment + 76) = mode != 0 ? 1 : 0;
        return 1;
    }

    internal static int SetFourthFlag(SystemEnvironment* environment, int mode)
    {
        *(int*)((byte*)environment + 80) = mode != 0 ? 1 : 0;
        return 1;
    }

    internal static int SetFifthFlag(SystemEnvironment* environment, int mode)
    {
        *(sbyte*)((byte*)environment + 84) = (sbyte)(mode != 0 ? 1 : 0);
        return 1;
    }

    /// <summary>
    /// Stores the style type as given at offset 88 with no range check.
    /// </summary>
    internal static int SetStyleType(SystemEnvironment* environment, uint type)
    {
        *(uint*)((byte*)environment + 88) = type;
        return 1;
    }

    internal static int SetSixthFlag(SystemEnvironment* environment, int mode)
    {
        *(sbyte*)((byte*)environment + 94) = (sbyte)(mode != 0 ? 1 : 0);
        return 1;
    }

    /// <summary>
    /// Same 0 to 20 rule as SetLineWidth, storing a short at offset 96.
    /// </summary>
    internal static int SetMarkerSize(SystemEnvironment* environment, int size)
    {
        if ((uint)size <= 20u)
        {
            *(short*)((byte*)environment + 96) = (short)size;
            return 1;
        }
        return 0;
    }

    internal static int SetAuxColor(SystemEnvironment* environment, uint color)
    {
        *(uint*)((byte*)environment + 100) = color;
        return 1;
    }

    internal static int SetSeventhFlag(SystemEnvironment* environment, int mode)
    {
        *(sbyte*)((byte*)environment + 104) = (sbyte)(mode != 0 ? 1 : 0);
        return 1;
    }
}
