/*
 * Static helpers that each take a raw pointer to a window, dialog, toolbar button, command or
 * parameter object and carry out its behaviour by reading and writing that object's fields and
 * calling Win32 functions and MFC-style base routines. They cover keyboard, mouse and command
 * routing and row geometry for a property list control, toolbar and ribbon pieces, a tab view, two
 * dialogs, range-checked scale values, and colour-selection combo boxes. The colour helpers chain:
 * SetColorDocument installs a table through SetColorTable and then calls RefreshCurrentColor,
 * which relies on that table being set. The factory methods allocate a fixed byte size, run an
 * initialiser on it, and free the block if that initialiser throws.
 */
using System;

static unsafe partial class Module1
{
    internal static void HandleCharInput(CPropertyListCtrl* b, uint nChar, uint nRepCnt, uint nFlags)
    {
        // The high byte of GetAsyncKeyState is non-zero while the key is held; 16 is the Shift
        // virtual key and 17 is Ctrl.
        int shift = (byte)(GetAsyncKeyState(16) >> 8);
        int ctrl = (byte)(GetAsyncKeyState(17) >> 8);
        // Enter (13) passes the Shift state to wua, and Tab (9) goes through HandleTabNavigation.
        // Every character, whether handled or not, then reaches zmf.
        if (nChar == 13U)
        {
            wua(b, shift);
        }
        else if (nChar == 9U)
        {
            HandleTabNavigation(b, shift, ctrl);
        }

        zmf((CWnd*)b);
    }

    internal static void OnLeftButtonDownEmpty(CPropertyListCtrl* b, uint nFlags, CPoint point)
    {
    }

    internal static void OnLeftButtonUpEmpty(CPropertyListCtrl* b, uint nFlags, CPoint point)
    {
    }

    internal static void OnMouseMoveEmpty(CPropertyListCtrl* b, uint nFlags, CPoint point)
    {
    }

    internal static int RouteCommandMessage(CPropertyListCtrl* b, uint wParam, int lParam)
    {
        // For WM_COMMAND, the high word of wParam is the notification code and the low word is the
        // control ID. Each pair matched below is handled here and returns 0; any other pair falls
        // through to ablh.
        ushort notifyCode = (ushort)(wParam >> 16);
        if (notifyCode == 512 && (ushort)wParam == 1051)
        {
            wte(b, default, default, default, default);
            return default;
        }
        else if (notifyCode == 4 && (ushort)wParam == 1050)
        {
            wte(b, default, default, default, default);
            return default;
        }
        else if (notifyCode == 9 && (ushort)wParam == 1050)
        {
            // When the selected item's control has a window, result starts at 1. It is replaced by
            // the CB_GETDROPPEDSTATE (343) answer only if zmg returns zero for all three runtime
            // classes. The value is then posted to this control as the application-range message
            // 0x8006.
            PropertyListItem* item = wtc(b);
            if (item != null && item->FControlWnd != null && item->FControlWnd->HWnd != default)
            {
                int result = 1;
                if (zmg((CObject*)item->FControlWnd, xff()) == default && zmg((CObject*)item->FControlWnd, ugh()) == default
                    && zmg((CObject*)item->FControlWnd, sbz()) == default)
                {
                    result = SendMessageW(item->FControlWnd->HWnd, 343U, 0, 0) != default ? 1 : 0;
                }

                PostMessageW(b->HWnd, 0x8006, (uint)result, 0);
                return default;
            }
        }
        else if (notifyCode == 0 && (ushort)wParam == 1052)
        {
            wsn(b);
            return default;
        }

        return ablh((CWnd*)b, wParam, lParam);
    }

    internal static CPropertyListCtrl.NM_UPDATEPROPERTY* ForwardUpdateProperty(CPropertyListCtrl.NM_UPDATEPROPERTY* b)
    {
        yvf(&b->Item.ItemText);
        return b;
    }

    internal static void ReleaseUpdateProperty(CPropertyListCtrl.NM_UPDATEPROPERTY* b) => yvg(&b->Item.ItemText);

    internal static void HandleFocusLoss(CPropertyListCtrl* b)
    {
        // The control's own edit is closed (wte with 1 as fourth argument) only when focus has
        // left the control entirely: no focused window, or a window that is neither this control
        // nor one of its children.
        CWnd* focus = yuz(GetFocus());
        if (focus == null || focus != (CWnd*)b && IsChild(b->HWnd, focus->HWnd) == default)
        {
            wte(b, default, default, 1, default);
        }
    }

    internal static void RefreshControl(CPropertyListCtrl* b)
    {
        zmf((CWnd*)b);
    }

    internal static uint GetDialogCodeFlags(CPropertyListCtrl* b)
    {
        // 129 is DLGC_WANTARROWS | DLGC_WANTCHARS (0x01 | 0x80), so the dialog manager passes
        // arrow keys and character messages to the control.
        return 129U;
    }

    internal static int GetLastVisibleItemIndex(CPropertyListCtrl* b)
    {
        // With no items the result is -1. Otherwise it is the smaller of the last item index and
        // the last fully visible row. Example: FNum 10, FTopIndex 0, client height 100 and FGyou
        // 20 give row1 9 and row2 0 + 5 - 1 = 4, so 4 is returned.
        if (b->FNum is default(int))
        {
            return -1;
        }

        int row1 = b->FNum - 1, row2 = b->FTopIndex + (int)Math.Floor((b->FClientRect.Bottom - b->FClientRect.Top) * 1.0 / b->FGyou) - 1;
        return row1 < row2 ? row1 : b->FTopIndex + (int)Math.Floor((b->FClientRect.Bottom - b->FClientRect.Top) * 1.0 / b->FGyou) - 1;
    }

    /// <summary>
    /// Only whole rows count. A client height of 95 with FGyou 20 gives floor(4.75) = 4.
    /// </summary>
    internal static int GetVisibleRowCount(CPropertyListCtrl* b) =>
        (int)Math.Floor((b->FClientRect.Bottom - b->FClientRect.Top) * 1.0 / b->FGyou);

    internal static CRect* GetItemRect(CPropertyListCtrl* b, CRect* rect, int index)
    {
        // The rectangle is relative to the client area, with row FTopIndex at y = 0. Rows above
        // the top get negative offsets. Example: FTopIndex 3 and FGyou 20 put index 5 at 40..60
        // and index 1 at -40..-20. The width is always the full client width.
        _ = SetRectEmpty((tagRECT*)rect);
        int op = b->FTopIndex, gap = index >= op ? (index - op) * b->FGyou : -((op - index) * b->FGyou);
        rect->Left = default;
        rect->Right = b->FClientRect.Right - b->FClientRect.Left;
        rect->Top = gap;
        rect->Bottom = b->FGyou + gap;
        return rect;
    }

    internal static CRect* GetItemTextRect(CPropertyListCtrl* b, CRect* rect, int index)
    {
        _ = GetItemRect(b, rect, index);
        // The value column starts halfway across the space right of a 15-pixel left margin and is
        // inset by one pixel on each side. Example: for a 200-pixel row, Left = 15 + 92 + 1 = 108
        // and Right = 199.
        int left = rect->Left + 15, right = rect->Right;
        rect->Left = left + (right - left) / 2 + 1;
        rect->Top += 1;
        rect->Right = right - 1;
        rect->Bottom -= 1;
        return rect;
    }

    internal static void InvalidateAndLayout(CPropertyListCtrl* b)
    {
        // The whole client area is invalidated with erase (last argument 1) before wtg runs.
        _ = InvalidateRect(b->HWnd, default, 1);
        wtg(b);
    }

    internal static int HandleTabNavigation(CPropertyListCtrl* b, int shift, int ctrl)
    {
        // Any Tab pressed with Ctrl held is left unhandled and returns 0.
        if (ctrl is not default(int))
        {
            return default;
        }

        // When FSelItem is zero and the list itself has focus, Tab hands the current item's
        // control window to yvv and returns 1. The function returns 0 when that item has no
        // control window or when focus is elsewhere.
        if (b->FSelItem is default(int))
        {
            if ((nint)yuz(GetFocus()) != (nint)b)
            {
                return default;
            }

            PropertyListItem* item = wtc(b);
            if (item == null || item->FControlWnd == null || item->FControlWnd->HWnd == default)
            {
                return default;
            }

            yvv(item->FControlWnd);
            return 1;
        }

        if ((nint)yuz(GetFocus()) == (nint)b)
        {
            int index = wtx(b);
            if (index != -1)
            {
                // Plain Tab passes forward = 1 to wuf and Shift+Tab passes 0. The search starts
                // from the index reported by wtx and is skipped when that index is -1.
                int forward = shift is default(int) ? 1 : default;
                return wuf(b, index, forward);
            }
        }

        return default;
    }

    /// <summary>
    /// The image list is created on first request, only while its handle is empty. If yuj returns
    /// 0, null is returned and the next call tries creation again.
    /// </summary>
    internal static CImageList* GetToolImageList(CPropertyListCtrl* b) =>
        b->FImageList.HImageList == default && yuj(&b->FImageList, 400, 15, 1, 0x000000FF00) is 0 ? null : &b->FImageList;

    internal static int RefreshOnMouseActivate(CWnd* b, CPoint point) => zmf(b);

    internal static int LoadToolBarState(CPropertyToolBar* b, char* lpszProfileName, int nIndex, uint uiID)
    {
        int rows = default;
        return rows;
    }

    internal static int SaveToolBarState(CPropertyToolBar* b, char* lpszProfileName, int nIndex, uint uiID)
    {
        int rows = default;
        return rows;
    }

    internal static int CanCustomizeToolBar(CPropertyToolBar* b)
    {
        int count = default;
        return count;
    }

    internal static CRuntimeClass* GetPropertyToolBarRuntimeClass() => aadh();

    internal static AFX_MSGMAP* GetPropertyToolBarMessageMap(CPropertyToolBar* b) => wvb();

    internal static void UpdateToolBarCommandUI(CPropertyToolBar* b, CFrameWnd* pTarget, int bDisableIfNoHndler)
    {
        // Command UI updates target the window in FParentFrame when it is set, otherwise the
        // toolbar's parent window.
        CWnd* targetWnd = b->FParentFrame is not default(int) ? yuz(b->FParentFrame) : yuz(GetParent(b->HWnd));
        aadd((CBCGPToolBar*)b, (CFrameWnd*)targetWnd, bDisableIfNoHndler);
    }

    internal static void OnLeftButtonDownWithFocus(CPropertyToolBar* b, uint nFlags, CPoint point)
    {
        // Before the base button-down handling, the parent is passed to yvv when the parent is a
        // live window and focus is not already on one of its descendants. A click on the toolbar
        // therefore never leaves focus outside the parent's window tree.
        CWnd* parent = yuz(GetParent(b->HWnd));
        if (parent != null && IsWindow(parent->HWnd) != default)
        {
            CWnd* focus = yuz(GetFocus());
            if (focus == null || IsChild(parent->HWnd, focus->HWnd) == default)
            {
                yvv(parent);
            }
        }

        aadc((CBCGPToolBar*)b, nFlags, point);
    }

    internal static int SetCommandParameterType(CPropertyToolBar* b, DJ2Command.CommandParameterType paramType, int modifierEnabled)
    {
        // The parameter type is stored before wvg runs, so wvg sees the new type.
        b->FParamType = paramType;
        return wvg(b, modifierEnabled);
    }

    internal static CRuntimeClass* GetCommandRuntimeClass4() => pbo();

    internal static void EndRadiusDimensionCommand(DJ2Command.RadiusDimension2dCommand* b) => pbw(&b->Base);

    internal static CRuntimeClass* GetDimensionRuntimeClass2() => xnr();

    internal static CObject* CreateTabViewInstance()
    {
        // The same allocation pattern appears in the other factory methods here. success is still
        // false only when the initialiser throws, and in that case the finally block frees the raw
        // block. A null allocation yields a null result without throwing.
        CRcBCGPTabView* createObject = (CRcBCGPTabView*)@new(100U);
        bool success = default;
        CRcBCGPTabView* result;
        try
        {
            if (createObject is not null)
            {
                result = wwh(createObject);
                success = true;
            }
            else
            {
                result = null;
                success = true;
            }
        }
        finally
        {
            if (!success)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), createObject);
            }
        }

        return (CObject*)result;
    }

    internal static CRuntimeClass* GetTabViewRuntimeClass() => aauc();

    internal static AFX_MSGMAP* GetTabViewMessageMap(CRcBCGPTabView* b) => wwl();

    internal static void DrawTabViewEmpty(CRcBCGPTabView* b, CDC* pDC)
    {
    }

    internal static void OnTabViewSize(CRcBCGPTabView* b, uint nType, int cx, int cy)
    {
        _ = zmf((CWnd*)b);
        // The tab control is placed one pixel outside the top-left corner and made 1 pixel wider
        // and 3 pixels taller than the view, so its border is clipped by the view's edges.
        yuo(b->FTab, default, -1, -1, cx + 1, cy + 3, 20U);
    }

    internal static void OnInitialTabViewUpdate(CRcBCGPTabView* b)
    {
        // The base initial update runs first. FResizablePage is set to 1 before wwq receives
        // FTabSlst with 0.
        abgy((CView*)b);
        b->FResizablePage = 1;
        wwq(b, b->FTabSlst, 0);
    }

    internal static CRuntimeClass* GetTabViewClassInfo() => yuy();

    internal static void DoExportDataExchange(CRcExportMessageBox* b, CDataExchange* pDX)
    {
        // Control 2438 is bound to FExportResult as a window, and control 2439 exchanges text with
        // FExportMessage.
        DDX_Control(pDX, 2438, (CWnd*)&b->FExportResult);
        DDX_Text(pDX, 2439, &b->FExportMessage);
    }

    internal static AFX_MSGMAP* GetExportMessageBoxMessageMap(CRcExportMessageBox* b) => wxc();

    internal static void InitExportDialogOnce(CRcExportMessageBox* b)
    {
        // CloseDialog is called only while FOpenButton is zero; a non-zero FOpenButton leaves the
        // dialog open.
        if (b->FOpenButton is default(int))
        {
            CloseDialog((CDialog*)b);
        }
    }

    internal static void ShowExportDialogIfNeeded(CRcExportMessageBox* b)
    {
        // abbi is called only while FCloseButton is zero.
        if (b->FCloseButton is default(int))
        {
            abbi((CDialog*)b);
        }
    }

    internal static void SetExportMessageText(CRcExportMessageBox* b, char* text) =>
        AssignCharPointer(&b->FExportMessage, text);

    internal static CRuntimeClass* GetExportMessageBoxRuntimeClass() => aatz();

    internal static int ShouldSkipCustomButton(CRcToolbarCustomButton* b)
    { int match = default; return match; }

    internal static CObject* CreateCustomToolbarButton()
    {
        CRcToolbarCustomButton* createObject = (CRcToolbarCustomButton*)@new(140U);
        bool success = default;
        CRcToolbarCustomButton* result;
        try
        {
            if (createObject is not null)
            {
                result = wyb(createObject);
                success = true;
            }
            else
            {
                result = null;
                success = true;
            }
        }
        finally
        {
            if (!success)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), createObject);
            }
        }

        return (CObject*)result;
    }

    internal static CRuntimeClass* GetCustomToolbarButtonRuntimeClass() => acla();

    internal static int AddCustomButtonToolTip(CRcToolbarCustomButton* b, CWnd* pWndParent, int iButtonIndex, CToolTipCtrl* wndToolTip, ComHandle* str)
    {
        // The tool ID is iButtonIndex + 1, so button 0 registers as tool 1, and the tooltip text
        // comes from FToolPath. The str parameter is not read.
        ztr(wndToolTip, b->McNamedId, GetCStringText(&b->FToolPath), (tagRECT*)aabk(&b->Base), (uint)(iButtonIndex + 1));
        return 1;
    }

    internal static int EnableCustomButtonMenu(CRcToolbarCustomButton* b, CMenu* pPopup)
    {
        // Flag 1 is MF_GRAYED with MF_BYCOMMAND, so command 16910 is greyed in the popup.
        _ = EnableMenuItem(pPopup->HMenu, 16910U, 1U);
        return 1;
    }

    internal static int ShouldSkipComboButton(CRcToolbarCustomComboBoxButton* b)
    { int match = default; return match; }

    internal static CObject* CreateCustomComboButton()
    {
        CRcToolbarCustomComboBoxButton* createObject = (CRcToolbarCustomComboBoxButton*)@new(272U);
        bool success = default;
        CRcToolbarCustomComboBoxButton* result;
        try
        {
            if (createObject is not null)
            {
                result = wyo(createObject);
                success = true;
            }
            else
            {
                result = null;
                success = true;
            }
        }
        finally
        {
            if (!success)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), createObject);
            }
        }

        return (CObject*)result;
    }

    internal static CRuntimeClass* GetCustomComboButtonRuntimeClass() => abfd();

    internal static int SetComboButtonToolTip(CRcToolbarCustomComboBoxButton* b, ComHandle* strToolTip)
    {
        // The tooltip is produced by copying FToolPath's sibling field FToolTip into the caller's
        // string; the call always returns 1.
        AssignValue(strToolTip, &b->FToolTip);
        return 1;
    }

    internal static int EnableComboButtonMenu(CRcToolbarCustomComboBoxButton* b, CMenu* pPopup)
    {
        // Flag 1 (MF_GRAYED, by command) greys six customisation commands: 16910, 16911 and 16913
        // to 16916.
        uint mf = 1U;
        _ = EnableMenuItem(pPopup->HMenu, 16910U, mf);
        _ = EnableMenuItem(pPopup->HMenu, 16911U, mf);
        _ = EnableMenuItem(pPopup->HMenu, 16913U, mf);
        _ = EnableMenuItem(pPopup->HMenu, 16914U, mf);
        _ = EnableMenuItem(pPopup->HMenu, 16915U, mf);
        _ = EnableMenuItem(pPopup->HMenu, 16916U, mf);
        return 1;
    }

    internal static int OnComboNotify(CRcToolbarCustomComboBoxButton* b, int iNotifyCode)
    {
        // The base combo handling runs first and its result is what gets returned. Notification
        // codes 1, 7, 8 and 9 are additionally passed to wyv.
        int result = zbl((CBCGPToolbarComboBoxButton*)b, iNotifyCode);
        switch (iNotifyCode)
        {
            case 1:
            case 7:
            case 8:
            case 9:
                wyv(b, iNotifyCode);
                break;
        }

        return result;
    }

    internal static CRuntimeClass* GetToolbarComboRuntimeClass() => pbo();

    internal static void EndRectangleCommand(DJ2Command.Rectangle2dCommand* b) => pbw(&b->Base);

    internal static CRuntimeClass* GetRectangleRuntimeClass() => pbo();

    internal static void EndRectangleArrangeCopy(DJ2Command.RectangleArrangeCopy2dCommand* b) => pbw(&b->Base);

    internal static void OnRectangleArrangeCopyMouseMove(DJ2Command.RectangleArrangeCopy2dCommand* b, CPoint* mousePixelPoint, NativePoint2d* mouseWorldPoint, NativePoint2d* mouseLocalPoint, uint nFlags)
    {
    }

    internal static int ValidateRectangleParameterIndex(DJ2Command.RectangleArrangeCopy2dCommand* b, int paramIndex, int itemIndex)
    {
        // Index 0 up to Count - 1 is accepted. Anything else throws through
        // AfxThrowInvalidArgException, so the trailing return is not reached. itemIndex is not
        // checked.
        if (paramIndex >= 0 && paramIndex < b->FParameterList.Count)
        {
            return 1;
        }

        AfxThrowInvalidArgException();
        return default;
    }

    internal static void DoRegisterStyleDataExchange(CRegisterSettingStyleDialog* b, CDataExchange* pDX)
    {
        // The same control ID 2038 is bound as a combo box and as the string source for FName,
        // which is limited to 255 characters.
        DDX_Control(pDX, 2038, (CWnd*)&b->FStyleName);
        DDX_CBString(pDX, 2038, &b->FName);
        DDV_MaxChars(pDX, &b->FName, 255);
    }

    internal static void SetExistingStyleNames(CRegisterSettingStyleDialog* b, CStringArray* nameArray) =>
        yvx(&b->FStyleNameArray, nameArray);

    internal static void SetStyleNameText(CRegisterSettingStyleDialog* b, ComHandle* name) =>
        AssignValue(&b->FcDefaultName, name);

    internal static int InitRegisterStyleDialog(CRegisterSettingStyleDialog* b)
    {
        _ = yur((CDialog*)b);
        // The first FcNameLength names are added with CB_ADDSTRING (323). Each string sits at D +
        // i * 4, a 4-byte element stride. An index outside the array's count N throws.
        for (int i = default; i < b->FcNameLength; ++i)
        {
            if (i >= 0 && i < b->FStyleNameArray.N)
            {
                char* styleName = GetCStringText((ComponentNameView*)((nint)b->FStyleNameArray.D + i * 4));
                _ = SendMessageW(b->FStyleName.HWnd, 323U, 0, styleName);
            }
            else
            {
                AfxThrowInvalidArgException();
            }
        }

        // When yvc returns false for FcDefaultName, CB_SELECTSTRING (333) searches the whole list
        // (start index -1) for that name. Otherwise CB_SETCURSEL (334) with -1 clears the
        // selection.
        if (!yvc((ComponentNameView*)&b->FcDefaultName))
        {
            char* defaultName = GetCStringText((ComponentNameView*)&b->FcDefaultName);
            _ = SendMessageW(b->FStyleName.HWnd, 333U, uint.MaxValue, defaultName);
        }
        else
        {
            _ = SendMessageW(b->FStyleName.HWnd, 334U, uint.MaxValue, 0);
        }

        // CB_SETDROPPEDWIDTH (352) sets the drop-down list to at least 250 pixels.
        _ = SendMessageW(b->FStyleName.HWnd, 352U, 250, 0);
        return 1;
    }

    internal static CRuntimeClass* GetRelativePointRuntimeClass() => pbo();

    internal static void EndRelativePointMarkerCommand(DJ2Command.RelativePointMarker2dCommand* b) => pbw(&b->Base);

    internal static CRuntimeClass* GetRelativePointModifierRuntimeClass() => wjt();

    internal static void EndRelativePointModifier(DJ2Command.RelativePointParameterModifier* b) => wjx(&b->Base);

    internal static void OnRelativePointModifierMouseMove(DJ2Command.RelativePointParameterModifier* b, CPoint* mousePixelPoint, NativePoint2d* mouseWorldPoint, NativePoint2d* mouseLocalPoint, uint nFlags)
    {
    }

    internal static CRuntimeClass* GetRelativePointCommandRuntimeClass() => pbo();

    internal static void EndResolveCommand(DJ2Command.Resolve2dCommand* b) => pbw(&b->Base);

    internal static CRuntimeClass* GetResolveRuntimeClass() => pbo();

    internal static void EndResolvePolylineCommand(DJ2Command.ResolvePolyline2dCommand* b) => pbw(&b->Base);

    internal static void ResetCustomizeMenuButton(CToolbarCustomizeMenuButton* b) => abfo((CBCGPToolbarMenuButton*)b);

    internal static CRuntimeClass* GetCustomizeMenuButtonRuntimeClass() => aayd();

    internal static void ResetRibbonCustomizeButton(CRibbonStatusBarCustomizeButton* b) => acsy((CBCGPRibbonButton*)b);

    internal static CRuntimeClass* GetRibbonCustomizeButtonRuntimeClass() => acsu();

    internal static CRuntimeClass* GetRibbonStatusBarRuntimeClass() => acst();

    internal static __POSITION* FindRibbonElementPosition(NodeList* b, CBCGPBaseRibbonElement* searchValue, __POSITION* startAfter)
    {
        // Without startAfter the search begins at the head; with it, the search begins at the node
        // after startAfter. Matching compares element pointers only, and the matching node itself
        // is returned as the POSITION.
        for (NodeList.CNode* node = startAfter == null ? b->HeadNode : ((NodeList.CNode*)startAfter)->FNext; node != null; node = node->FNext)
        {
            CBCGPBaseRibbonElement** element = &node->FData;
            if (element == null)
            {
                AfxThrowInvalidArgException();
            }

            if ((nint)(*element) == (nint)searchValue)
            {
                return (__POSITION*)node;
            }
        }

        return null;
    }

    internal static void OnRibbonPaneNotify(CRibbonStatusBarPane* b, NotifyInfoBase* info)
    {
    }

    internal static CRuntimeClass* GetRibbonPaneRuntimeClass() => actb();

    internal static uint GetRibbonPaneWidth(CRibbonStatusBarPane* b, CDC* pDC)
    {
        uint size = acsz((CBCGPRibbonStatusBarPane*)b, pDC);
        // A FTextWidth of -1 reinterpreted as uint equals uint.MaxValue and means no fixed width.
        // Example: -1 returns the base-computed size, while 120 returns 120.
        uint fitSize = (uint)b->FTextWidth;
        return fitSize != uint.MaxValue ? fitSize : size;
    }

    internal static CRuntimeClass* GetRotateRuntimeClass() => pbo();

    internal static void EndRotateArrangeCopy(DJ2Command.RotateArrangeCopy2dCommand* b) => pbw(&b->Base);

    internal static void OnRotateArrangeCopyMouseMove(DJ2Command.RotateArrangeCopy2dCommand* b, CPoint* mousePixelPoint, NativePoint2d* mouseWorldPoint, NativePoint2d* mouseLocalPoint, uint nFlags)
    {
    }

    internal static int ValidateRotateParameterIndex(DJ2Command.RotateArrangeCopy2dCommand* b, int paramIndex, int itemIndex)
    {
        if (paramIndex >= 0 && paramIndex < b->FParameterList.Count)
        {
            return 1;
        }

        AfxThrowInvalidArgException();
        return default;
    }

    internal static CRuntimeClass* GetRotateArrangeRuntimeClass() => pbo();

    internal static void EndSaveFeatureSetting(DJ2Command.SaveFeatureSetting2dCommand* b) => pbw(&b->Base);

    internal static CRuntimeClass* GetSaveFeatureRuntimeClass() => wde();

    internal static int TrySetScaleValues(DJ2Command.ScaleParameterItem* b, double scaleX, double scaleY)
    {
        double absx = Math.Abs(scaleX);
        // Both magnitudes must lie in [1e-10, 1e15). For example, 0.5 and -2 are stored, but 0 or
        // 1e15 leaves the item untouched and returns 0. On success FIsChanged is cleared to zero.
        if (!(absx < 1.0E-10 || absx >= 1.0E+15))
        {
            double absy = Math.Abs(scaleY);
            if (!(absy < 1.0E-10 || absy >= 1.0E+15))
            {
                b->FXAxisScale = scaleX;
                b->FYAxisScale = scaleY;
                b->FIsChanged = default;
                return 1;
            }

            return default;
        }

        return default;
    }

    /// <summary>
    /// This validates like TrySetScaleValues but only stages the values in the revision fields.
    /// CommitPendingScale copies them into the active scale later.
    /// </summary>
    internal static int TrySetPendingScale(DJ2Command.ScaleParameterItem* b, double scaleX, double scaleY)
    {
        double absx = Math.Abs(scaleX);
        if (!(absx < 1.0E-10 || absx >= 1.0E+15))
        {
            double absy = Math.Abs(scaleY);
            if (!(absy < 1.0E-10 || absy >= 1.0E+15))
            {
                b->FRevisionXAxisScale = scaleX;
                b->FRevisionYAxisScale = scaleY;
                b->FIsChangedRevision = default;
                return 1;
            }

            return default;
        }

        return default;
    }

    internal static void CommitPendingScale(DJ2Command.ScaleParameterItem* b)
    {
        // The staged revision is applied only while FIsChangedRevision is zero. Both magnitudes
        // are range-checked again before the active scale is overwritten.
        if (b->FIsChangedRevision is default(int))
        {
            double x = b->FRevisionXAxisScale, y = b->FRevisionYAxisScale;
            double absx = Math.Abs(x);
            if (!(absx < 1.0E-10 || absx >= 1.0E+15))
            {
                double absy = Math.Abs(y);
                if (!(absy < 1.0E-10 || absy >= 1.0E+15))
                {
                    b->FXAxisScale = x;
                    b->FYAxisScale = y;
                    b->FIsChanged = default;
                }
            }
        }
    }

    internal static CRuntimeClass* GetSelectColorComboRuntimeClass() => tkg();

    internal static AFX_MSGMAP* GetSelectColorComboMessageMap(CSelectColorComboBox* b) => xfl();

    internal static int SetColorTable(CSelectColorComboBox* b, ColorFeatureTable* table)
    {
        b->FColorTable = table;
        // A null table resets both the colour number and the default item number to 32767. The
        // getters below treat 32767 as no colour.
        if (table is null)
        {
            b->FColorNumber = 32767;
            b->FSelItemNo = 32767;
        }

        return 1;
    }

    internal static int SetSelectedColorNumber(CSelectColorComboBox* b, int number)
    {
        // Without a table nothing is stored and 0 is returned. With a table the number is stored
        // and the combo repaints if its window exists.
        if (b->FColorTable == null)
        {
            return default;
        }

        b->FColorNumber = number;
        if (b->HWnd != default)
        {
            _ = InvalidateRect(b->HWnd, default, 1);
        }

        return 1;
    }

    internal static int GetSelectedColorNumber(CSelectColorComboBox* b) =>
        b->FColorTable == null ? 32767 : b->FColorNumber;

    internal static int GetDefaultColorNumber(CSelectColorComboBox* b) => b->FSelItemNo;

    internal static void SetSelectedColorRef(CSelectColorComboBox* b, uint @ref)
    {
        if (b->FColorTable != null)
        {
            // A negative table lookup is normalised to -1. GetSelectedColorRef treats -1 as a
            // direct colour held in FSelItemRef, which is stored here in every case.
            short no = (short)actx(b->FColorTable, @ref);
            if (no < 0)
            {
                no = -1;
            }

            b->FSelItemRef = (int)@ref;
            if (b->FColorTable != null)
            {
                b->FColorNumber = no;
                if (b->HWnd != default)
                {
                    _ = InvalidateRect(b->HWnd, default, 1);
                }
            }
        }
    }

    internal static short GetSelectedColorRef(CSelectColorComboBox* b, uint* @ref)
    {
        *(uint*)@ref = 4294967295U;
        // The reference stays all-ones unless a case below overwrites it. Number 0 resolves
        // through the default item FSelItemNo, and -1 returns the stored direct reference.
        short cNo = (short)(b->FColorTable == null ? 32767 : b->FColorNumber);
        if (cNo == 32767)
        {
            *(uint*)@ref = 4294967295U;
        }
        else if (cNo == -1)
        {
            *(uint*)@ref = (uint)b->FSelItemRef;
        }
        else if (cNo == 0)
        {
            short readNo = (short)b->FSelItemNo;
            if (readNo == 32767)
            {
                *(uint*)@ref = 4294967295U;
            }
            else
            {
                *(uint*)@ref = abxh(b->FColorTable, readNo);
            }
        }
        else if ((ushort)(cNo + 65535) <= 255U)
        {
            *(uint*)@ref = abxh(b->FColorTable, cNo);
        }

        return cNo;
    }

    internal static int PreTranslateColorComboMessage(CSelectColorComboBox* b, tagMSG* pMsg)
    {
        // Down arrow in WM_KEYDOWN (256) or a left-button press (513) calls xfu to open the colour
        // popup, but only when no popup window is recorded in FSelectColorWnd.
        if (pMsg->Message == 256 && pMsg->WParam == 0x28
            || pMsg->Message == 256 && (byte)(GetAsyncKeyState(9) >> 8) != default
            && pMsg->WParam == 0x28 || pMsg->Message == 513)
        {
            if (b->FSelectColorWnd == default)
            {
                xfu(b);
            }
        }

        // Escape while the popup exists calls xgz with -2 and returns 1, so the key is consumed
        // and not translated further.
        if (pMsg->Message == 256 && pMsg->WParam == 0x1B && b->FSelectColorWnd != default)
        {
            xgz(b->FSelectColorWnd, -2);
            return 1;
        }

        return ztz((CWnd*)b, pMsg);
    }

    internal static int OnColorComboSetFocus(CSelectColorComboBox* b, uint wParam, int lParam)
    {
        CWnd* owner = b->FParentFrame != default ? yuz(b->FParentFrame) : yuz(GetParent(b->HWnd));
        if (owner != null)
        {
            // WM_COMMAND (273) goes to the owner with the control ID in the low word and
            // notification code 7 in the high word; lParam is this window's handle.
            _ = SendMessageW(owner->HWnd, 273U, (ushort)zgr((CWnd*)b) | 0x70000U, b->HWnd);
        }

        return 0;
    }

    internal static int OnColorComboKillFocus(CSelectColorComboBox* b, uint wParam, int lParam)
    {
        CWnd* owner = b->FParentFrame != default ? yuz(b->FParentFrame) : yuz(GetParent(b->HWnd));
        if (owner != null)
        {
            // This sends notification code 8 in the same WM_COMMAND layout. It then clears the
            // popup record so the next down arrow or click opens a fresh one.
            _ = SendMessageW(owner->HWnd, 273U, (ushort)zgr((CWnd*)b) | 0x80000U, b->HWnd);
        }

        b->FSelectColorWnd = default;
        _ = InvalidateRect(b->HWnd, default, 1);
        return 0;
    }

    internal static void OnFlatComboKillFocus(CSelectColorComboBox* b, CWnd* pOldWnd) => InvalidateComboBox((CFlatComboBox*)b);

    internal static void OnFlatComboSetFocus(CSelectColorComboBox* b, CWnd* pNewWnd)
    {
        b->FSelectColorWnd = default;
        _ = InvalidateRect(b->HWnd, default, 1);
        OnEmptyDrawItem((CFlatComboBox*)b);
    }

    internal static CObject* CreateSelectColorWindow()
    {
        CSelectColorWnd* createObject = (CSelectColorWnd*)@new(440U);
        bool success = default;
        CSelectColorWnd* result;
        try
        {
            if (createObject is not null)
            {
                result = xgf(createObject, default);
                success = true;
            }
            else
            {
                result = null;
                success = true;
            }
        }
        finally
        {
            if (!success)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), createObject);
            }
        }

        return (CObject*)result;
    }

    internal static CRuntimeClass* GetSelectColorWndRuntimeClass() => abui();

    internal static AFX_MSGMAP* GetSelectColorWndMessageMap(CSelectColorWnd* b) => xgj();

    internal static void SetHoveredColorNumber(CSelectColorWnd* b, int number) => b->FTextWidth = number;

    internal static void SetSelectedColorIndex(CSelectColorWnd* b, int number) => b->FItemTextHeight = number;

    internal static void OnColorWndSetFocus(CSelectColorWnd* b, CWnd* pNewWnd) =>
        _ = zmf((CWnd*)b);

    internal static int PreTranslateColorWndMessage(CSelectColorWnd* b, tagMSG* pMsg)
    {
        // Mouse move, left, right and middle button down and up messages (512 to 520, skipping the
        // double-clicks) are copied to FXApp as message 0x407 with the MSG pointer. The message
        // still continues to base pre-translation.
        switch (pMsg->Message)
        {
            case 512:
            case 513:
            case 514:
            case 516:
            case 517:
            case 519:
            case 520:
                _ = SendMessageW(b->FXApp, 0x407, 0, pMsg);
                break;
        }

        return ztz((CWnd*)b, pMsg);
    }

    internal static void OnColorWndSize(CSelectColorWnd* b, uint nType, int cx, int cy) =>
        _ = zmf((CWnd*)b);

    internal static void SetColorDocument(CSelectCurrentColorComboBox* b, Draw2dDocument* drawDoc)
    {
        // The table is reloaded only when a different document is set. It must be installed before
        // RefreshCurrentColor, because SetSelectedColorNumber does nothing while the table is
        // null.
        if (b->FLastView != drawDoc)
        {
            b->FLastView = drawDoc;
            ColorFeatureTable* table = default;
            if (drawDoc != null)
            {
                table = GetColorTable(drawDoc);
            }

            b->FInitialFlg = 1;
            _ = SetColorTable((CSelectColorComboBox*)b, table);
            RefreshCurrentColor(b);
        }
    }

    internal static void RefreshCurrentColor(CSelectCurrentColorComboBox* b)
    {
        if (b->FLastView != null)
        {
            // A current number of 0 also looks up a layer colour through FindLayerFeature and
            // passes it to xfp. The control repaints whenever a document is set.
            int readNo = yys(b->FLastView);
            _ = SetSelectedColorNumber((CSelectColorComboBox*)b, readNo);
            if (readNo is default(int))
            {
                short color = FindLayerFeature(GetLayerTable(b->FLastView), yyo(b->FLastView));
                xfp((CSelectColorComboBox*)b, color);
            }

            _ = InvalidateRect(b->HWnd, default, 1);
        }
    }
}
