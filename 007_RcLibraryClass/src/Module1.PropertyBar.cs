internal partial class Module1
{
    internal static unsafe void OnSaveSettingSpinDelta(CPdfConverterSaveSettingPropertyPage* b, tagNMHDR* pNMHDR, int* pResult)
    {
        OnDoubleEditSpinDelta((CDJ2DoubleEdit*)((nint)b + 1328), (_NM_UPDOWN*)pNMHDR);
        *pResult = 0;
    }

    /// <summary>
    /// Reports the property-page runtime class from GetPropertyPageRuntimeClass, so this page is
    /// identified only by that shared class.
    /// </summary>
    internal static unsafe CRuntimeClass* GetSaveSettingPropertyPageClass()
    {
        return GetPropertyPageRuntimeClass();
    }

    /// <summary>
    /// Exchanges three check boxes and two text fields with the dialog controls; the fields sit at
    /// consecutive 4-byte slots from +120 to +144, and the two text values (+124, +132) follow the
    /// checks that enable them (+120, +128).
    /// </summary>
    internal static unsafe void DoSecurityDataExchange(CPdfConverterSecurityDialog* b, CDataExchange* pDX)
    {
        DDX_Check(pDX, 2580, (int*)((nint)b + 120));
        DDX_Text(pDX, 2581, (ComHandle*)((nint)b + 124));
        DDX_Check(pDX, 2582, (int*)((nint)b + 128));
        DDX_Text(pDX, 2583, (ComHandle*)((nint)b + 132));
        DDX_Check(pDX, 2585, (int*)((nint)b + 136));
        DDX_Check(pDX, 2584, (int*)((nint)b + 140));
        DDX_Check(pDX, 2586, (int*)((nint)b + 144));
    }

    internal static unsafe AFX_MSGMAP* GetSecurityDialogMessageMap(CPdfConverterSecurityDialog* b)
    {
        return GetSecurityDialogThisMessageMap();
    }

    /// <summary>
    /// Enables the open-password edit only when the check at +120 is set, and enables the
    /// permission-password edit plus its three dependent check boxes only when the check at +128 is
    /// set; any non-zero field is normalised to 1 before it is passed on.
    /// </summary>
    internal static unsafe void UpdateSecurityCheckStates(CPdfConverterSecurityDialog* b)
    {
        int openPasswordEnabled = *(int*)((nint)b + 120) == 0 ? 0 : 1;
        EnableControl(GetDialogItem((CWnd*)b, 2581), openPasswordEnabled);

        int permissionPasswordEnabled = *(int*)((nint)b + 128) == 0 ? 0 : 1;
        EnableControl(GetDialogItem((CWnd*)b, 2583), permissionPasswordEnabled);
        EnableControl(GetDialogItem((CWnd*)b, 2584), permissionPasswordEnabled);
        EnableControl(GetDialogItem((CWnd*)b, 2585), permissionPasswordEnabled);
        EnableControl(GetDialogItem((CWnd*)b, 2586), permissionPasswordEnabled);
    }

    internal static unsafe void OnSecurityDialogSetActive(CPdfConverterSecurityDialog* b)
    {
        // The exchange with direction 1 must succeed before the enable states are recomputed, so
        // the check fields hold what the controls show; on a failed exchange the control states
        // stay as they were.
        if (UpdateDataState((CWnd*)b, 1) != 0)
        {
            UpdateSecurityCheckStates(b);
        }
    }

    internal static unsafe void OnSecurityDialogRefresh(CPdfConverterSecurityDialog* b)
    {
        // Same sequence as the set-active handler: sync the fields from the controls, then
        // recompute which password controls are enabled.
        if (UpdateDataState((CWnd*)b, 1) != 0)
        {
            UpdateSecurityCheckStates(b);
        }
    }

    internal static unsafe CRuntimeClass* GetPerpendicularLineCommandClass()
    {
        return GetCommandBaseClass();
    }

    internal static unsafe void InitPerpendicularLineCommand(DJ2Command.PerpendicularLine2dCommand* b)
    {
        InitCommandBase((DJ2Command.CommandBase*)b);
    }

    internal static unsafe CObject* CreatePointArrayParameterItem()
    {
        // Allocates the raw 104 bytes and constructs in place; the flag and finally block make
        // sure the allocation is released through the unwind helper if the constructor throws,
        // while a null allocation simply yields a null result without constructing.
        DJ2Command.PointArrayParameterItem* memory = (DJ2Command.PointArrayParameterItem*)@new(104u);
        bool constructed = false;
        DJ2Command.PointArrayParameterItem* item;
        try
        {
            item = memory != null ? ConstructPointArrayParameterItem(memory) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)&FreeMemory, (void*)memory);
            }
        }
        return (CObject*)item;
    }

    internal static unsafe CRuntimeClass* GetPointArrayParameterItemClass()
    {
        return GetParameterItemBaseClass();
    }

    /// <summary>
    /// Returns 0 and changes nothing when the array at +64 is empty; otherwise drops the final
    /// point and returns 1.
    /// </summary>
    internal static unsafe int RemoveLastPoint(DJ2Command.PointArrayParameterItem* b)
    {
        RcArrayOfGePnt2d* points = (RcArrayOfGePnt2d*)((nint)b + 64);
        int count = GetPointArrayLength(points);
        if (count == 0)
        {
            return 0;
        }
        RemovePointAt(points, count - 1);
        // When the removed point was the only one, the flag at +52 is raised, which makes the
        // point getters below refuse to return data until the item is filled again.
        if (GetPointArrayLength(points) == 0)
        {
            *(int*)((nint)b + 52) = 1;
        }
        return 1;
    }

    /// <summary>
    /// Despite the name, this fills the caller's array from the item: the destination is cleared,
    /// then every stored point is appended, so the caller ends up with an exact copy; it refuses
    /// (returns 0) while the flag at +52 is set.
    /// </summary>
    internal static unsafe int SetPointArray(DJ2Command.PointArrayParameterItem* b, RcArrayOfGePnt2d* pointArray)
    {
        if (*(int*)((nint)b + 52) != 0)
        {
            return 0;
        }
        ClearPointArray(pointArray);
        AppendPointArray(pointArray, (RcArrayOfGePnt2d*)((nint)b + 64));
        return 1;
    }

    internal static unsafe int GetPointAt(DJ2Command.PointArrayParameterItem* b, int index, NativePoint2d* point)
    {
        if (*(int*)((nint)b + 52) != 0)
        {
            return 0;
        }
        // Both bounds are checked: with 3 stored points, index 2 copies the last point and returns
        // 1, while index 3 or -1 returns 0 and leaves the output point untouched.
        if (index >= 0)
        {
            RcArrayOfGePnt2d* points = (RcArrayOfGePnt2d*)((nint)b + 64);
            if (index < GetPointArrayLength(points))
            {
                AssignPoint(point, GetPointArrayElement(points, index));
                return 1;
            }
        }
        return 0;
    }

    internal static unsafe int GetLastPoint(DJ2Command.PointArrayParameterItem* b, NativePoint2d* point)
    {
        if (*(int*)((nint)b + 52) != 0)
        {
            return 0;
        }
        RcArrayOfGePnt2d* points = (RcArrayOfGePnt2d*)((nint)b + 64);
        // An empty array returns 0 even when the flag at +52 is clear, so callers can rely on a 1
        // result meaning a point was written.
        if (GetPointArrayLength(points) == 0)
        {
            return 0;
        }
        AssignPoint(point, GetLastPointArrayElement(points));
        return 1;
    }

    /// <summary>
    /// Unlike the other getters, this does not consult the flag at +52; it returns the raw array
    /// length, which is 0 after a reset.
    /// </summary>
    internal static unsafe int GetPointCount2(DJ2Command.PointArrayParameterItem* b)
    {
        return GetPointArrayLength((RcArrayOfGePnt2d*)((nint)b + 64));
    }

    internal static unsafe int ResetPointArray(DJ2Command.PointArrayParameterItem* b)
    {
        // The flag at +52 is raised only when the field at +36 is non-zero; otherwise the item is
        // emptied while keeping its current flag. The field at +92 is zeroed and the array cleared
        // in every case, and the result is always 1.
        if (*(int*)((nint)b + 36) != 0)
        {
            *(int*)((nint)b + 52) = 1;
        }
        *(int*)((nint)b + 92) = 0;
        ClearPointArray((RcArrayOfGePnt2d*)((nint)b + 64));
        return 1;
    }

    internal static unsafe CRuntimeClass* GetPointCommandRuntimeClass()
    {
        return GetCommandBaseClass();
    }

    internal static unsafe void InitPointMarkerCommand(DJ2Command.PointMarker2dCommand* b)
    {
        InitCommandBase((DJ2Command.CommandBase*)b);
    }

    internal static unsafe CRuntimeClass* GetPointMarkerCommandClass()
    {
        return GetShapeFeaturePropertyBaseClass();
    }

    internal static unsafe CObject* CreatePointMarkerSettingPage()
    {
        // Same guarded placement construction as the other creators, here for an 856-byte settings
        // page.
        CPointMarkerSettingPage* memory = (CPointMarkerSettingPage*)@new(856u);
        bool constructed = false;
        CPointMarkerSettingPage* page;
        try
        {
            page = memory != null ? ConstructPointMarkerSettingPage(memory) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)&FreeMemory, (void*)memory);
            }
        }
        return (CObject*)page;
    }

    internal static unsafe CRuntimeClass* GetPointMarkerSettingPageClass()
    {
        return GetFeatureSettingPropertyPageClass();
    }

    /// <summary>
    /// The base page exchange runs first, and the control attachments come before the value
    /// exchanges, so the combo and edits are bound to their windows before their values are read or
    /// written.
    /// </summary>
    internal static unsafe void DoPointMarkerDataExchange(CPointMarkerSettingPage* b, CDataExchange* pDX)
    {
        ExchangePropertyPageData((CDJ2PropertyPage*)b, pDX);
        DDX_Control(pDX, 2074, (CWnd*)((nint)b + 724));
        DDX_Control(pDX, 2045, (CWnd*)((nint)b + 164));
        DDX_Control(pDX, 2048, (CWnd*)((nint)b + 248));
        DDX_Control(pDX, 2042, (CWnd*)((nint)b + 332));
        DDX_Control(pDX, 2044, (CWnd*)((nint)b + 416));
        DDX_Control(pDX, 2047, (CWnd*)((nint)b + 560));
        // The combo 2042 selection index is exchanged with the field at +720, which the load and
        // save routines treat as the marker type.
        DDX_CBIndex(pDX, 2042, (int*)((nint)b + 720));
        // The angle at +704 is limited to 0..360 and the size at +712 to 0..2.5e+15; both receive
        // the page field at +140 as their final argument.
        ExchangeDoubleValue(pDX, 2047, (double*)((nint)b + 704), 0d, 360d, 1, 0, *(int*)((nint)b + 140));
        ExchangeDoubleValue(pDX, 2044, (double*)((nint)b + 712), 0d, 2.5e+15, 0, 0, *(int*)((nint)b + 140));
        // The colour combo is handled last through ExchangePointColorCombo, which chooses its
        // direction from the exchange object.
        ExchangePointColorCombo(b, pDX);
    }

    internal static unsafe AFX_MSGMAP* GetPointMarkerPageMessageMap(CPointMarkerSettingPage* b)
    {
        return GetPointMarkerPageThisMessageMap();
    }

    /// <summary>
    /// Stores the colour table for later use by the colour combo; the layer table is only consulted
    /// here to turn the layer id into the short kept at +144.
    /// </summary>
    internal static unsafe void SetColorAndLayerTables(CPointMarkerSettingPage* b, ColorFeatureTable* colorTable, LayerFeatureTable* layerTable, int currentLayerID)
    {
        *(ColorFeatureTable**)((nint)b + 152) = colorTable;
        // A layer id of -1 stores 32767 at +144 instead of looking up the table; any other id
        // stores the result of FindLayerFeature truncated to short.
        if (currentLayerID == -1)
        {
            *(short*)((nint)b + 144) = 32767;
        }
        else
        {
            *(short*)((nint)b + 144) = (short)FindLayerFeature(layerTable, currentLayerID);
        }
    }

    /// <summary>
    /// Copies type, colour, size and angle from the setting into the page fields; the controls are
    /// refreshed only when the page window exists, judged by the handle at +32 being non-zero.
    /// </summary>
    internal static unsafe void LoadPointMarkerSetting(CPointMarkerSettingPage* b, PointMarkerSetting* setting)
    {
        *(int*)((nint)b + 720) = (int)GetPointMarkerType(setting);
        *(short*)((nint)b + 848) = GetPointMarkerColor(setting);
        *(double*)((nint)b + 712) = GetPointMarkerSize(setting);
        *(double*)((nint)b + 704) = GetPointMarkerAngle(setting);
        if (*(int*)((nint)b + 32) != 0)
        {
            UpdateDataState((CWnd*)b, 0);
        }
        if (*(int*)((nint)b + 32) != 0)
        {
            // The colour is pushed into the combo explicitly before the second control update,
            // then the combo is repainted through its own window handle at +756 (the combo object
            // at +724 plus the +32 handle slot) with flags 261.
            SetSelectedColorNumber((CSelectColorComboBox*)((nint)b + 724), *(short*)((nint)b + 848));
            UpdateDataState((CWnd*)b, 0);
            RedrawWindow(*(int*)((nint)b + 756), 0, 0, 261u);
            UpdatePointMarkerControls(b);
        }
    }

    /// <summary>
    /// Writes the page fields, not the controls, back into the setting, so the controls must have
    /// been exchanged into the fields beforehand for edits to be saved; the result is always 1.
    /// </summary>
    internal static unsafe int SavePointMarkerSetting(CPointMarkerSettingPage* b, PointMarkerSetting* setting)
    {
        SetPointMarkerType(setting, (PointMarkerType)(*(int*)((nint)b + 720)));
        SetPointMarkerColor(setting, *(short*)((nint)b + 848));
        SetPointMarkerSize(setting, *(double*)((nint)b + 712));
        SetPointMarkerAngle(setting, *(double*)((nint)b + 704));
        return 1;
    }

    internal static unsafe void OnPointSizeSpinDelta(CPointMarkerSettingPage* b, tagNMHDR* pNMHDR, int* pResult)
    {
        // Forwards the spin notification to the size edit at +416 (bound to control 2044 above)
        // and reports 0 as handled.
        OnDoubleEditSpinDelta((CDJ2DoubleEdit*)((nint)b + 416), (_NM_UPDOWN*)pNMHDR);
        *pResult = 0;
    }

    internal static unsafe void OnPointAngleSpinDelta(CPointMarkerSettingPage* b, tagNMHDR* pNMHDR, int* pResult)
    {
        // Forwards the spin notification to the angle edit at +560 (bound to control 2047) and
        // reports 0.
        OnDoubleEditSpinDelta((CDJ2DoubleEdit*)((nint)b + 560), (_NM_UPDOWN*)pNMHDR);
        *pResult = 0;
    }

    internal static unsafe void ExchangePointColorCombo(CPointMarkerSettingPage* b, CDataExchange* pDX)
    {
        // The first int of the exchange object selects the direction: non-zero reads the combo's
        // chosen colour number into +848, zero prepares the combo from the stored tables and shows
        // the stored colour.
        if (*(int*)pDX != 0)
        {
            *(short*)((nint)b + 848) = (short)GetSelectedColorNumber((CSelectColorComboBox*)((nint)b + 724));
        }
        else
        {
            CSelectColorComboBox* colorCombo = (CSelectColorComboBox*)((nint)b + 724);
            // The colour table and layer colour are set before the selection, so the combo has its
            // entries in place when the stored number at +848 is selected.
            SetColorTable(colorCombo, *(ColorFeatureTable**)((nint)b + 152));
            SetLayerColor(colorCombo, *(short*)((nint)b + 144));
            SetSelectedColorNumber(colorCombo, *(short*)((nint)b + 848));
        }
    }

    internal static unsafe void OnPointMarkerSetActive(CPointMarkerSettingPage* b)
    {
        if (UpdateDataState((CWnd*)b, 1) != 0)
        {
            UpdatePointMarkerControls(b);
        }
    }

    internal static unsafe void EnableFeatureSettingPage(CPointMarkerSettingPage* b)
    {
        // Marks the page as changed; the kill-active handler clears this mark again after a
        // successful exchange.
        SetPageChangedState((CFeatureSettingPropertyPage*)b, 1);
    }

    internal static unsafe void OnPointMarkerKillActive(CPointMarkerSettingPage* b)
    {
        // The changed mark is cleared only when the exchange succeeds, so a page whose values
        // failed validation stays marked.
        if (UpdateDataState((CWnd*)b, 1) != 0)
        {
            UpdatePointMarkerControls(b);
            SetPageChangedState((CFeatureSettingPropertyPage*)b, 0);
        }
    }

    internal static unsafe void OnPointMarkerReset(CPointMarkerSettingPage* b)
    {
    }

    internal static unsafe CObject* CreatePointParameterItem()
    {
        // Guarded placement construction for an 80-byte point parameter item; a constructor
        // failure releases the memory before the exception continues.
        DJ2Command.PointParameterItem* memory = (DJ2Command.PointParameterItem*)@new(80u);
        bool constructed = false;
        DJ2Command.PointParameterItem* item;
        try
        {
            item = memory != null ? ConstructPointParameterItem(memory) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)&FreeMemory, (void*)memory);
            }
        }
        return (CObject*)item;
    }

    internal static unsafe CRuntimeClass* GetPointParameterItemClass()
    {
        return GetParameterItemBaseClass();
    }

    internal static unsafe CRuntimeClass* GetParameterItemClass()
    {
        return GetObjectRuntimeClass();
    }

    internal static unsafe CRuntimeClass* GetPolygonCommandClass()
    {
        return GetCommandBaseClass();
    }

    internal static unsafe void InitPolygonCommand(DJ2Command.Polygon2dCommand* b)
    {
        InitCommandBase((DJ2Command.CommandBase*)b);
    }

    internal static unsafe int ValidateParameterIndex(DJ2Command.Polygon2dCommand* b, int paramIndex, int itemIndex)
    {
        // Accepts parameter indexes from 0 up to one less than the count at +96; any other value
        // raises an invalid-argument exception instead of returning 0.
        if (paramIndex >= 0 && paramIndex < *(int*)((nint)b + 96))
        {
            return 1;
        }
        AfxThrowInvalidArgException();
        return 0;
    }

    internal static unsafe CRuntimeClass* GetPolylineCommandClass()
    {
        return GetCommandBaseClass();
    }

    internal static unsafe void InitPolylineCommand(DJ2Command.Polyline2dCommand* b)
    {
        InitCommandBase((DJ2Command.CommandBase*)b);
    }

    internal static unsafe void CopyPolylineFeatureProperty(DJ2Command.Polyline2dFeatureProperty* b, DJ2Command.FeaturePropertyBase* src)
    {
        // Copying an object onto itself is skipped entirely; otherwise the shape base part is
        // copied first and then the field at +52 is taken from the source.
        if ((void*)b != (void*)src)
        {
            CopyShapeFeatureProperty((DJ2Command.ShapeFeaturePropertyBase*)b, src);
            *(int*)((nint)b + 52) = *(int*)((nint)src + 52);
        }
    }

    internal static unsafe CRuntimeClass* GetPolylineFeatureClass()
    {
        return GetShapeFeaturePropertyBaseClass();
    }

    internal static unsafe CRuntimeClass* GetIndividualPolylineClass()
    {
        return GetCommandBaseClass();
    }

    internal static unsafe void InitPolylineIndividualCommand(DJ2Command.PolylineIndividual2dCommand* b)
    {
        InitCommandBase((DJ2Command.CommandBase*)b);
    }

    internal static unsafe CObject* CreateZoomComboBoxButton()
    {
        // Guarded placement construction for a 260-byte toolbar button; the constructor receives 0
        // as its extra argument.
        CPreviewZoomToolbarComboBoxButton* memory = (CPreviewZoomToolbarComboBoxButton*)@new(260u);
        bool constructed = false;
        CPreviewZoomToolbarComboBoxButton* button;
        try
        {
            button = memory != null ? ConstructZoomComboBoxButton(memory, 0) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)&FreeMemory, (void*)memory);
            }
        }
        return (CObject*)button;
    }

    internal static unsafe CRuntimeClass* GetZoomComboBoxButtonClass()
    {
        return GetToolbarComboBoxButtonClass();
    }

    /// <summary>
    /// Copies the base combo-button state and then the field at +256; there is no self-copy check
    /// here, unlike the polyline property copy.
    /// </summary>
    internal static unsafe void CopyZoomComboBoxButton(CPreviewZoomToolbarComboBoxButton* b, CBCGPToolbarButton* src)
    {
        CopyToolbarComboBoxButton((CBCGPToolbarComboBoxButton*)b, src);
        *(int*)((nint)b + 256) = *(int*)((nint)src + 256);
    }

    internal static unsafe void OnPrintRangePaint(DJ2Command.PrintRangeSettingCommand* b, CDJ2View* view, CDC* dc)
    {
    }

    internal static unsafe CRuntimeClass* GetPrintRangeCommandClass()
    {
        return GetCommandBaseClass();
    }

    internal static unsafe void InitPrintRangeCommand(DJ2Command.PrintRangeSettingCommand* b)
    {
        InitCommandBase((DJ2Command.CommandBase*)b);
    }

    /// <summary>
    /// The active view is stored at +300 even when it is null, so the field always reflects the
    /// latest attach attempt; print-range mode is switched on and 1 returned only when a view was
    /// found.
    /// </summary>
    internal static unsafe int AttachPrintRangeView(DJ2Command.PrintRangeSettingCommand* b)
    {
        Draw2dView* view = GetActiveDraw2dView(*(int*)((nint)b + 4));
        *(Draw2dView**)((nint)b + 300) = view;
        if (view == null)
        {
            return 0;
        }
        SetPrintRangeMode(view, 1);
        return 1;
    }

    internal static unsafe void DetachPrintRangeView(DJ2Command.PrintRangeSettingCommand* b)
    {
        // Passes the stored view to SetPrintRangeMode without a null check, so this pairs with an
        // attach that returned 1; the field is cleared afterwards so the view is not reused.
        SetPrintRangeMode(*(Draw2dView**)((nint)b + 300), 0);
        *(Draw2dView**)((nint)b + 300) = null;
    }

    internal static unsafe CRuntimeClass* GetPropertyBarClass()
    {
        return GetDockingControlBarClass();
    }

    internal static unsafe AFX_MSGMAP* GetPropertyBarMessageMap(CPropertyBar* b)
    {
        return GetPropertyBarThisMessageMap();
    }

    /// <summary>
    /// The property list and feature properties are cleared before the docking bar base
    /// initialisation runs.
    /// </summary>
    internal static unsafe void InitializePropertyBar(CPropertyBar* b)
    {
        ClearPropertyList((CPropertyListCtrl*)((nint)b + 856));
        ClearFeatureProperties(b);
        InitializeDockingControlBar((CBCGPDockingControlBar*)b);
    }

    internal static unsafe int PreTranslatePropertyBarMessage(CPropertyBar* b, tagMSG* pMsg)
    {
        // An Escape key-down message cancels the running command and is consumed (return 1); when
        // no command manager is set at +848 the message falls through to the docking bar's own
        // handling.
        if (*(int*)((nint)pMsg + 4) == 256 && *(int*)((nint)pMsg + 8) == 27)
        {
            DJ2Command.CommandManager* commandManager = *(DJ2Command.CommandManager**)((nint)b + 848);
            if (commandManager != null)
            {
                CancelCommand(commandManager);
                return 1;
            }
        }
        return DockingControlBarPreTranslateMessage((CBCGPDockingControlBar*)b, pMsg);
    }

    internal static unsafe void ResizePropertyBar(CPropertyBar* b, uint nType, int cx, int cy)
    {
        // The docking bar handles the size change first, so the layout adjustment sees the new
        // dimensions.
        DockingControlBarOnSize((CBCGPDockingControlBar*)b, nType, cx, cy);
        AdjustPropertyBarLayout(b);
    }

    internal static unsafe void OnPropertyBarLButtonDown(CPropertyBar* b, uint nFlags, CPoint point)
    {
        CWnd* listCtrl = (CWnd*)((nint)b + 856);
        // The value at +888 is the list control's own window handle (the list at +856 plus the +32
        // handle slot), so focus moves to the list only when that window exists; the base click
        // handling runs in every case.
        if (listCtrl != null && *(int*)((nint)listCtrl + 32) != 0 && IsWindow(*(int*)((nint)b + 888)) != 0)
        {
            SetFocusToWindow(listCtrl);
        }
        DockingControlBarOnLButtonDown((CBCGPDockingControlBar*)b, nFlags, point);
    }

    internal static unsafe void OnPropertyBarFocusChanged(CPropertyBar* b, CWnd* pOldWnd)
    {
        // Base focus handling comes first; the focus is then passed on to the property list when
        // its window exists.
        DockingControlBarOnSetFocus((CBCGPDockingControlBar*)b, pOldWnd);
        if (IsWindow(*(int*)((nint)b + 888)) != 0)
        {
            SetFocusToWindow((CWnd*)((nint)b + 856));
        }
    }

    internal static unsafe void OnPropertyBarNotifyFocus(CPropertyBar* b, tagNMHDR* pNMHDR, int* pResult)
    {
        // The command is cancelled only when the window that now has focus is the property list
        // itself, compared by the handle at +888.
        CWnd* focusWindow = GetWindowFromHandle(GetFocus());
        if (focusWindow != null && *(int*)((nint)focusWindow + 32) == *(int*)((nint)b + 888))
        {
            DJ2Command.CommandManager* commandManager = *(DJ2Command.CommandManager**)((nint)b + 848);
            if (commandManager != null)
            {
                CancelCommand(commandManager);
            }
        }
    }

    internal static unsafe void HandlePropertyBarNotify(CPropertyBar* b, NotifyInfoBase* info)
    {
        // Type 1 with sub-value 1 resets the bar and records the value from +4 of the notification
        // at +852, the value later passed to the begin and end document update calls; other type 1
        // notifications are ignored.
        int notifyType = *(int*)((nint)info + 8);
        if (notifyType == 1)
        {
            if (*(int*)((nint)info + 12) == 1)
            {
                ClearPropertyList((CPropertyListCtrl*)((nint)b + 856));
                ClearFeatureProperties(b);
                *(int*)((nint)b + 4476) = 0;
                SetCommandParameterType((CPropertyToolBar*)((nint)b + 1176), DJ2Command.CommandParameterType.None, 0);
                *(int*)((nint)b + 852) = *(int*)((nint)info + 4);
            }
        }
        else
        {
            // Types 3, 4, 5, 8, 9 and 10 update the bar from the notification, type 14 refreshes
            // it, and every other type is ignored.
            switch (notifyType)
            {
                case 3:
                case 4:
                case 5:
                case 8:
                case 9:
                case 10:
                    UpdatePropertyBarFromNotify(b, info);
                    break;
                case 14:
                    RefreshPropertyBar(b);
                    break;
            }
        }
    }

    /// <summary>
    /// Stores the manager and, at +968, the address of the manager's field at +428 as an int, so
    /// that slot changes together with the manager.
    /// </summary>
    internal static unsafe void SetCommandManager(CPropertyBar* b, DJ2Command.CommandManager* commandMgr)
    {
        *(DJ2Command.CommandManager**)((nint)b + 848) = commandMgr;
        *(int*)((nint)b + 968) = (int)((nint)commandMgr + 428);
    }

    /// <summary>
    /// Acts only when the bar currently shows properties of the given type (kept at +4476); e.g. a
    /// stored type equal to the argument clears the list, resets the stored type to 0 and sets the
    /// toolbar parameter type to None, returning 1, while any other type returns 0 untouched.
    /// </summary>
    internal static unsafe int ClearPropertyOfType(CPropertyBar* b, DJ2Command.FeaturePropertyType type)
    {
        if (*(int*)((nint)b + 4476) != (int)type)
        {
            return 0;
        }
        ClearPropertyList((CPropertyListCtrl*)((nint)b + 856));
        ClearFeatureProperties(b);
        *(int*)((nint)b + 4476) = 0;
        SetCommandParameterType((CPropertyToolBar*)((nint)b + 1176), DJ2Command.CommandParameterType.None, 0);
        return 1;
    }

    /// <summary>
    /// Applies the item to every feature property in the table at +4484 whose parameter list
    /// contains the item's id (read from +4); properties returning -1 from the index lookup are
    /// skipped.
    /// </summary>
    internal static unsafe int ApplyParameterItemToFeatures(CPropertyBar* b, DJ2Command.ParameterItemBase* paramItem)
    {
        ushort parameterId = *(ushort*)((nint)paramItem + 4);
        // The whole loop runs between begin and end document update calls on the document at +852,
        // and the bar is refreshed once at the end rather than per property.
        BeginDocumentUpdate(*(int*)((nint)b + 852), 0);
        HashTable* properties = (HashTable*)((nint)b + 4484);
        __POSITION* position = GetStartPosition(properties);
        while (position != null)
        {
            __POSITION* current = position;
            // The position is advanced before the current property is used, so the walk continues
            // from the saved next node whatever the apply step does.
            position = (__POSITION*)FindNextNode(properties, (HashTable.CNode*)position);
            DJ2Command.FeaturePropertyBase* property = *(DJ2Command.FeaturePropertyBase**)((nint)current + 4);
            int index = FindParameterIndex(property, parameterId);
            if (index != -1)
            {
                ApplyParameterItem(property, index, paramItem);
            }
        }
        EndDocumentUpdate(*(int*)((nint)b + 852));
        RefreshPropertyBar(b);
        return 1;
    }

    internal static unsafe PropertyListItem* GetSelectedPropertyItem(CPropertyBar* b)
    {
        return GetSelectedItem((CPropertyListCtrl*)((nint)b + 856));
    }

    /// <summary>
    /// Zeroes the bins pointer, element count, the +32 field, the block chain and the free list,
    /// records the bin count, load factors and block size, then derives both rehash thresholds from
    /// the bin count.
    /// </summary>
    internal static unsafe HashTable* InitHashTable(HashTable* b, uint nBins, float fOptimalLoad, float fLoThreshold, float fHiThreshold, uint nBlockSize)
    {
        *(int*)b = 0;
        *(int*)((nint)b + 4) = 0;
        *(int*)((nint)b + 8) = (int)nBins;
        *(int*)((nint)b + 32) = 0;
        *(int*)((nint)b + 36) = (int)nBlockSize;
        *(int*)((nint)b + 40) = 0;
        *(int*)((nint)b + 44) = 0;
        *(float*)((nint)b + 12) = fOptimalLoad;
        *(float*)((nint)b + 16) = fLoThreshold;
        *(float*)((nint)b + 20) = fHiThreshold;
        // For example, 100 bins with a high factor of 2.25 gives a high threshold of 225, and a
        // low factor of 0.75 gives 75.
        float bins = (float)nBins;
        *(uint*)((nint)b + 24) = (uint)((double)bins * (double)fHiThreshold);
        uint lowThreshold = (uint)((double)bins * (double)fLoThreshold);
        *(int*)((nint)b + 28) = (int)lowThreshold;
        // A low threshold below 17 is stored as 0: with 16 bins and 0.75, the product 12 becomes
        // 0, so removals from a small table never trigger a shrinking rehash.
        if (lowThreshold < 17u)
        {
            *(int*)((nint)b + 28) = 0;
        }
        return b;
    }

    internal static unsafe DJ2Command.FeaturePropertyBase** GetNextFeatureProperty(HashTable* b, __POSITION** pos)
    {
        // Returns the address of the value stored at +4 of the node the position refers to and
        // moves the position to the next node, becoming null at the end; a null position raises a
        // failure with the well-known E_FAIL code.
        HashTable.CNode* node = (HashTable.CNode*)*pos;
        if (node == null)
        {
            ThrowIfFailed(-2147467259);
        }
        *pos = (__POSITION*)FindNextNode(b, node);
        return (DJ2Command.FeaturePropertyBase**)((nint)node + 4);
    }

    /// <summary>
    /// A null node raises the same E_FAIL failure; otherwise the node is pushed onto the free list
    /// by linking it through its +8 slot to the previous head at +44.
    /// </summary>
    internal static unsafe void RemoveHashNode(HashTable* b, HashTable.CNode* pNode)
    {
        if (pNode == null)
        {
            ThrowIfFailed(-2147467259);
        }
        *(HashTable.CNode**)((nint)pNode + 8) = *(HashTable.CNode**)((nint)b + 44);
        *(HashTable.CNode**)((nint)b + 44) = pNode;
        *(int*)((nint)b + 4) = *(int*)((nint)b + 4) - 1;
        // After the count drops, the table rehashes to PickSize's size only when the count falls
        // below the low threshold and the field at +32 is zero; e.g. with a low threshold of 75,
        // removing the 75th element leaves 74 and triggers the rehash.
        uint count = (uint)(*(int*)((nint)b + 4));
        if (count < (uint)(*(int*)((nint)b + 28)) && *(int*)((nint)b + 32) == 0)
        {
            Rehash(b, PickSize(b, count));
        }
        // When the last element is removed, all node blocks are released.
        if (*(int*)((nint)b + 4) == 0)
        {
            FreePlexBlocks(b);
        }
    }

    /// <summary>
    /// The free list head is cleared first, because every free node lives inside the blocks that
    /// are about to be freed.
    /// </summary>
    internal static unsafe void FreePlexBlocks(HashTable* b)
    {
        *(int*)((nint)b + 44) = 0;
        ATL.CAtlPlex* block = *(ATL.CAtlPlex**)((nint)b + 40);
        if (block != null)
        {
            do
            {
                // Each block's first pointer links to the next block, so it is read before the
                // block is released.
                ATL.CAtlPlex* next = *(ATL.CAtlPlex**)block;
                free((void*)block);
                block = next;
            } while (block != null);
            *(int*)((nint)b + 40) = 0;
        }
    }

    /// <summary>
    /// Recomputes both thresholds from the current bin count with the same rule as the initialiser,
    /// including zeroing a low threshold under 17.
    /// </summary>
    internal static unsafe void RecalculateHashThresholds(HashTable* b)
    {
        float bins = (float)(uint)(*(int*)((nint)b + 8));
        *(uint*)((nint)b + 24) = (uint)((double)(*(float*)((nint)b + 20)) * (double)bins);
        uint lowThreshold = (uint)((double)(*(float*)((nint)b + 16)) * (double)bins);
        *(int*)((nint)b + 28) = (int)lowThreshold;
        if (lowThreshold < 17u)
        {
            *(int*)((nint)b + 28) = 0;
        }
    }

    internal static unsafe CRuntimeClass* GetPropertyEdit2dClass()
    {
        return GetCommandBaseClass();
    }

    internal static unsafe void InitPropertyEditCommand(DJ2Command.PropertyEdit2dCommand* b)
    {
        InitCommandBase((DJ2Command.CommandBase*)b);
    }

    internal static unsafe void OnPropertyEditMouseMove(DJ2Command.PropertyEdit2dCommand* b, CPoint* mousePixelPoint, NativePoint2d* mouseWorldPoint, NativePoint2d* mouseLocalPoint, uint nFlags)
    {
    }

    internal static unsafe LineTypeFeatureTable* GetLineTypeFeatureTable(DJ2Command.LineTypeParameterItem* b)
    {
        return *(LineTypeFeatureTable**)((nint)b + 64);
    }

    internal static unsafe int GetLineTypeIndex(DJ2Command.LineTypeParameterItem* b)
    {
        return *(int*)((nint)b + 72);
    }

    internal static unsafe LineWidthFeatureTable* GetLineWidthFeatureTable(DJ2Command.LineWidthParameterItem* b)
    {
        return *(LineWidthFeatureTable**)((nint)b + 64);
    }

    internal static unsafe int GetLineWidthValue(DJ2Command.LineWidthParameterItem* b)
    {
        return *(int*)((nint)b + 80);
    }

    internal static unsafe Draw2dDocument* GetLayerDocument(DJ2Command.LayerParameterItem* b)
    {
        return *(Draw2dDocument**)((nint)b + 64);
    }

    internal static unsafe int IsLayerFlagZeroSet(DJ2Command.LayerParameterItem* b)
    {
        // Returns bit 0 of the flags at +72 as 0 or 1; the four helpers below shift the same word
        // so each also yields 0 or 1 for bits 1 to 4.
        return *(ushort*)((nint)b + 72) & 1;
    }

    internal static unsafe int IsLayerFlagOneSet(DJ2Command.LayerParameterItem* b)
    {
        return *(ushort*)((nint)b + 72) >> 1 & 1;
    }

    internal static unsafe int IsLayerFlagTwoSet(DJ2Command.LayerParameterItem* b)
    {
        return *(ushort*)((nint)b + 72) >> 2 & 1;
    }

    internal static unsafe int IsLayerFlagThreeSet(DJ2Command.LayerParameterItem* b)
    {
        return *(ushort*)((nint)b + 72) >> 3 & 1;
    }

    internal static unsafe int IsLayerFlagFourSet(DJ2Command.LayerParameterItem* b)
    {
        return *(ushort*)((nint)b + 72) >> 4 & 1;
    }

    internal static unsafe Draw2dDocument* GetDrawingDocument(DJ2Command.DrawingParameterItem* b)
    {
        return *(Draw2dDocument**)((nint)b + 64);
    }

    internal static unsafe int IsDrawingFlagZeroSet(DJ2Command.DrawingParameterItem* b)
    {
        return *(ushort*)((nint)b + 76) & 1;
    }

    internal static unsafe int IsDrawingFlagOneSet(DJ2Command.DrawingParameterItem* b)
    {
        // Returns the masked bit itself, 0 or 2, not 0 or 1, so callers must test for non-zero
        // rather than compare with 1.
        return *(ushort*)((nint)b + 76) & 2;
    }

    internal static unsafe int IsDrawingFlagTwoSet(DJ2Command.DrawingParameterItem* b)
    {
        // Likewise returns 0 or 4 for bit 2 of the flags at +76.
        return *(ushort*)((nint)b + 76) & 4;
    }

    internal static unsafe int GetTextStyleIndex(DJ2Command.TextParameterItem* b)
    {
        return *(int*)((nint)b + 68);
    }

    internal static unsafe int GetTextAlignment(DJ2Command.TextParameterItem* b)
    {
        return *(int*)((nint)b + 72);
    }

    internal static unsafe DrawComponent2dFeatureDefineTable* GetDrawComponentFeatureTable(DJ2Command.DrawComponentParameterItem* b)
    {
        return *(DrawComponent2dFeatureDefineTable**)((nint)b + 68);
    }

    internal static unsafe Gdiplus.Bitmap* GetImageSettingBitmap(DJ2Command.ImageSettingParameterItem* b)
    {
        return *(Gdiplus.Bitmap**)((nint)b + 72);
    }

    internal static unsafe int GetToleranceText(DJ2Command.ToleranceParameterItem* b, ComHandle* text)
    {
        // Refuses to copy the text while the flag at +52 is set, returning 0 and leaving the
        // output untouched.
        if (*(int*)((nint)b + 52) != 0)
        {
            return 0;
        }
        AssignValue(text, (ComHandle*)((nint)b + 64));
        return 1;
    }

    internal static unsafe int SetToleranceText(DJ2Command.ToleranceParameterItem* b, ComHandle* text)
    {
        // Storing a text clears the flag at +52, which makes the getter return it from then on.
        AssignValue((ComHandle*)((nint)b + 64), text);
        *(int*)((nint)b + 52) = 0;
        return 1;
    }

    internal static unsafe void SetAttributeType(DJ2Command.AttributeParameterItem* b, DJ2Command.AttributeParameterItem.AttributeType type)
    {
        *(int*)((nint)b + 68) = (int)type;
    }

    internal static unsafe void SetDrawingComboStyle(CDrawingComboBox* b, ushort style)
    {
        *(ushort*)((nint)b + 100) = style;
    }

    internal static unsafe FeatureSettingBase* GetTextEditFeatureSetting(CTextEditDialog* b)
    {
        return *(FeatureSettingBase**)((nint)b + 6376);
    }

    internal static unsafe int GetTextEditSelectedIndex(CTextEditDialog* b)
    {
        return *(int*)((nint)b + 6396);
    }

    internal static unsafe DJ2Command.ParameterHistory* GetParameterHistory(CPropertyListCtrl* b)
    {
        return *(DJ2Command.ParameterHistory**)((nint)b + 112);
    }

    internal static unsafe CObject* CreatePropertyListItem()
    {
        // Guarded placement construction for a 40-byte list item; the memory is released if the
        // constructor throws.
        PropertyListItem* memory = (PropertyListItem*)@new(40u);
        bool constructed = false;
        PropertyListItem* item;
        try
        {
            item = memory != null ? ConstructPropertyListItem(memory) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)&FreeMemory, (void*)memory);
            }
        }
        return (CObject*)item;
    }

    internal static unsafe CRuntimeClass* GetPropertyListItemClass()
    {
        return GetRuntimeClassNative();
    }

    internal static unsafe int SetPropertyIndent(PropertyListItem* b, int indent)
    {
        // Negative indents are rejected with 0 and no change; 0 and above are stored at +16.
        if (indent < 0)
        {
            return 0;
        }
        *(int*)((nint)b + 16) = indent;
        return 1;
    }

    internal static unsafe int FindComboString(CComboBox* b, int nIndexStart, char* lpszFind)
    {
        // Sends the standard combo-box find-string message to the combo's window handle at +32,
        // searching after nIndexStart; the combo's reply is returned unchanged.
        return SendMessageW(*(int*)((nint)b + 32), 344u, (uint)nIndexStart, lpszFind);
    }

    internal static unsafe int SetComboEditSelection(CComboBox* b, int nStartChar, int nEndChar)
    {
        // Packs the start position into the low word and the end into the high word; e.g. start 2,
        // end 5 gives 0x00050002, and an end of -1 becomes 0xFFFF in the high word.
        return SendMessageW(*(int*)((nint)b + 32), 322u, 0u, (ushort)nEndChar << 16 | (ushort)nStartChar);
    }

    internal static unsafe void ClearObjectArray(ObjectArrayBase* b)
    {
        RemoveAllObjects((CObArray*)b);
    }

    internal static unsafe AFX_MSGMAP* GetPropertyListMessageMap(CPropertyListCtrl* b)
    {
        return GetPropertyListThisMessageMap();
    }

    internal static unsafe int GetPropertyListGdiHandle(CPropertyListCtrl* b, uint wParam, int lParam)
    {
        // The font object is embedded at +140, and its handle is read from +4 of that object.
        CGdiObject* font = (CGdiObject*)((nint)b + 140);
        int handle;
        if (font == null)
        {
            handle = 0;
        }
        else
        {
            handle = *(int*)((nint)font + 4);
        }
        return handle;
    }

    internal static unsafe void OnPropertyListSize(CPropertyListCtrl* b, uint nType, int cx, int cy)
    {
        // Default window processing runs before the layout is recalculated, so the layout works on
        // the resized window.
        CallDefaultWindowProc((CWnd*)b);
        RecalculatePropertyListLayout(b);
    }

    internal static unsafe void ResetPropertyList(CPropertyListCtrl* b)
    {
        // Rebuilds the items through UpdatePropertyListItems with the fixed argument set (0, 0, 1,
        // 0) and then invalidates the window so the whole list is repainted.
        UpdatePropertyListItems(b, 0, 0, 1, 0u);
        InvalidateWindow((CWnd*)b);
    }

    internal static unsafe int PreTranslatePropertyListKey(CPropertyListCtrl* b, tagMSG* pMsg)
    {
        uint message = (uint)(*(int*)((nint)pMsg + 4));
        // On key-down, the Control and Shift states are read from the high byte of
        // GetAsyncKeyState; Backspace and Return are always consumed, while Tab, Escape, arrows
        // and Delete are consumed only when their handler returns non-zero, otherwise the message
        // falls through to default handling.
        if (message == 256u)
        {
            int controlDown = (byte)(GetAsyncKeyState(17) >> 8);
            int shiftDown = (byte)(GetAsyncKeyState(16) >> 8);
            uint key = (uint)(*(int*)((nint)pMsg + 8));
            switch (key)
            {
                case 8:
                    HandleBackspaceKey(b);
                    return 1;
                case 9:
                    if (HandleTabNavigation(b, shiftDown, controlDown) != 0)
                    {
                        return 1;
                    }
                    break;
                case 13:
                    HandleReturnKey(b, shiftDown);
                    return 1;
                case 27:
                    if (HandleEscapeKey(b) != 0)
                    {
                        return 1;
                    }
                    break;
                case 37:
                case 38:
                case 39:
                case 40:
                    if (HandleArrowKey(b, key) != 0)
                    {
                        return 1;
                    }
                    break;
                case 46:
                    if (HandleDeleteKey(b) != 0)
                    {
                        return 1;
                    }
                    break;
            }
        }
        // On a system key-down (Alt held), Alt+Down opens the selected item's combo editor, stored
        // at +32 of the item, but only when the editor is a combo box whose extended UI state
        // reads 0.
        if (message == 260u)
        {
            int altDown = (byte)(GetAsyncKeyState(18) >> 8);
            if (*(int*)((nint)pMsg + 8) == 40 && altDown != 0)
            {
                PropertyListItem* item = GetSelectedItem(b);
                if (item != null)
                {
                    CWnd* editor = *(CWnd**)((nint)item + 32);
                    if (editor != null && IsKindOf((CObject*)editor, GetComboBoxClass()) != 0 && GetComboExtendedUiState((CComboBox*)editor) == 0)
                    {
                        // Focus is given to the combo before the show-dropdown message with wParam
                        // 1 is sent, and the key is consumed so it is not processed twice.
                        SetFocusToWindow(editor);
                        SendMessageW(*(int*)((nint)editor + 32), 335u, 1u, 0);
                        return 1;
                    }
                }
            }
        }
        // Anything not consumed above goes to the window's standard pre-translation.
        return WindowPreTranslateMessage((CWnd*)b, pMsg);
    }
}
