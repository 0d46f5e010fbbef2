partial class Module1
{
    /// <summary>
    /// Always reports -1 and does no hit testing, whatever the point and drag rectangle passed in.
    /// </summary>
    internal static unsafe int GetMenuBarHitTest(CDJ2MenuBar* b, CPoint p, CRect* rectDrag)
    {
        return -1;
    }

    /// <summary>
    /// All the mouse handlers below forward the event only when IsCustomizeMode returns 0. In
    /// customize mode they do nothing, so the toolbar and menu bar code never sees these clicks and
    /// moves.
    /// </summary>
    internal static unsafe void OnToolBarLButtonDown(CDJ2MenuBar* b, uint nFlags, CPoint point) {
       if (IsCustomizeMode() == 0) {
            ToolBarOnLButtonDown((CBCGPToolBar*)b, nFlags, point);
        }
    }

    internal static unsafe void OnToolBarLButtonUp(CDJ2MenuBar* b, uint nFlags, CPoint point) {
       if (IsCustomizeMode() == 0) {
            ToolBarOnLButtonUp((CBCGPToolBar*)b, nFlags, point);
        }
    }

    internal static unsafe void OnMenuBarLButtonUp(CDJ2MenuBar* b, uint nFlags, CPoint point) {
       if (IsCustomizeMode() == 0) {
            MenuBarOnLButtonUp((CBCGPMenuBar*)b, nFlags, point);
        }
    }

    /// <summary>
    /// Double-clicks, right-clicks, moves and mouse-leave on the menu bar go to DefaultWindowProc,
    /// not to a menu-bar-specific handler. They are also skipped entirely while customizing.
    /// </summary>
    internal static unsafe void OnMenuBarLButtonDblClk(CDJ2MenuBar* b, uint nFlags, CPoint point) {
       if (IsCustomizeMode() == 0) {
            DefaultWindowProc((CWnd*)b);
        }
    }

    internal static unsafe void OnMenuBarRButtonDown(CDJ2MenuBar* b, uint nFlags, CPoint point) {
       if (IsCustomizeMode() == 0) {
            DefaultWindowProc((CWnd*)b);
        }
    }

    internal static unsafe void OnMenuBarRButtonUp(CDJ2MenuBar* b, uint nFlags, CPoint point) {
       if (IsCustomizeMode() == 0) {
            DefaultWindowProc((CWnd*)b);
        }
    }

    /// <summary>
    /// Right-button-down is forwarded to the toolbar handler; right-button-up on the menu bar only
    /// reaches DefaultWindowProc.
    /// </summary>
    internal static unsafe void OnToolBarRButtonDown(CDJ2MenuBar* b, uint nFlags, CPoint point) {
       if (IsCustomizeMode() == 0) {
            ToolBarOnRButtonDown((CBCGPToolBar*)b, nFlags, point);
        }
    }

    internal static unsafe void OnMenuBarMouseMove(CDJ2MenuBar* b, uint nFlags, CPoint point) {
       if (IsCustomizeMode() == 0) {
            DefaultWindowProc((CWnd*)b);
        }
    }

    internal static unsafe void OnMenuBarMouseLeave(CDJ2MenuBar* b, uint nFlags, CPoint point) {
       if (IsCustomizeMode() == 0) {
            DefaultWindowProc((CWnd*)b);
        }
    }

    /// <summary>
    /// Binds control 2438 to the embedded window object at offset 116 and control 2439 to the text
    /// held at offset 200. The data-exchange direction decides whether the text is read from the
    /// dialog or written to it.
    /// </summary>
    internal static unsafe void ExchangeMessageBoxData(CDJ2MessageBox* b, CDataExchange* pDX) {
        DDX_Control(pDX, 2438, ((CWnd*)((byte*)b + 116)));
        DDX_Text(pDX, 2439, ((ComHandle*)((byte*)b + 200)));
    }

    internal static unsafe AFX_MSGMAP* GetMessageBoxMessageMap(CDJ2MessageBox* b) {
        return Module1.GetMessageBoxThisMessageMap();
    }

    /// <summary>
    /// Chooses a stock system icon from the kind stored at offset 204: 0, 1 and 2 each map to a
    /// different LoadIconW resource. Any other value leaves the icon null, so the control is sent a
    /// zero handle. The control then gets its style bits and the icon, the caption comes from the
    /// component name at offset 208, and UpdateData(FALSE) pushes the message text into its
    /// control. Returning 1 lets the dialog manager set the default focus.
    /// </summary>
    internal static unsafe int OnInitMessageBoxDialog(CDJ2MessageBox* b) {
        Module1.DialogOnInitDialog((CDialog*)b);
        HICON__* d = null;
        int e = *(int*)((byte*)b + 204);
        if (e == 0) {
            AfxGetModuleState();
            d = LoadIconW(null, 32513u);
        } else if (e == 1) {
            AfxGetModuleState();
            d = LoadIconW(null, 32516u);
        } else if (e == 2) {
            AfxGetModuleState();
            d = LoadIconW(null, 32514u);
        }
        // Adds style bits 3 to the control at offset 116 without removing any. This runs before
        // the icon message is sent.
        ModifyWindowStyle((CWnd*)((byte*)b + 116), 0u, 3u, 0u);
        // The handle at offset 148 is the m_hWnd at offset 32 of the control object that starts at
        // offset 116. Message 368 (STM_SETICON) therefore goes straight to that control, carrying
        // the icon chosen above.
        SendMessageW(*(int*)((byte*)b + 148), 368u, (uint)d, 0);
        SetWindowCaption((CWnd*)b, GetComponentNameText((ComponentNameView*)((byte*)b + 208)));
        // Passing 0 copies the stored text into the controls. SetMessageBoxText must run before
        // the dialog opens for this to show anything.
        UpdateDataState((CWnd*)b, 0);
        return 1;
    }

    /// <summary>
    /// Yes and No end the dialog with the standard IDYES (6) and IDNO (7) results. Command 110 ends
    /// it with 110, so callers can tell all three apart from a cancel.
    /// </summary>
    internal static unsafe void OnMessageBoxYes(CDJ2MessageBox* b) {
        Module1.EndDialogWithResult((CDialog*)b, 6);
    }

    internal static unsafe void OnMessageBoxCommand110(CDJ2MessageBox* b) {
        Module1.EndDialogWithResult((CDialog*)b, 110);
    }

    internal static unsafe void OnMessageBoxNo(CDJ2MessageBox* b) {
        Module1.EndDialogWithResult((CDialog*)b, 7);
    }

    internal static unsafe void OnMessageBoxClose(CDJ2MessageBox* b) {
        Module1.CancelDialog((CDialog*)b);
    }

    /// <summary>
    /// Only replaces the stored text. The text reaches the screen through the UpdateDataState call
    /// in OnInitMessageBoxDialog, so a change made after the dialog is shown stays invisible until
    /// data is exchanged again.
    /// </summary>
    internal static unsafe void SetMessageBoxText(CDJ2MessageBox* b, char* text) {
        AssignCharPointer((ComHandle*)((byte*)b + 200), text);
    }

    internal static unsafe CRuntimeClass* GetMessageBoxRuntimeClass() {
        return Module1.GetMessageBoxThisClass();
    }

    internal static unsafe CRuntimeClass* GetDialogRuntimeClass() {
        return Module1.GetDialogThisClass();
    }

    /// <summary>
    /// Maps the page setup controls onto fields that ApplyPageSetupSettings reads later. Paper
    /// width, height and scale percentage are doubles at 304, 312 and 328. The scale and range
    /// radio groups are ints at 320 and 336. Three check boxes are ints at 340, 344 and 348.
    /// </summary>
    internal static unsafe void ExchangePageSetupData(CDJ2PageSetupDialog* b, CDataExchange* pDX) {
        DDX_Text(pDX, 2276, ((double*)((byte*)b + 304)));
        DDX_Text(pDX, 2277, ((double*)((byte*)b + 312)));
        DDX_Radio(pDX, 2282, ((int*)((byte*)b + 320)));
        DDX_Radio(pDX, 1035, ((int*)((byte*)b + 336)));
        DDX_Text(pDX, 2278, ((double*)((byte*)b + 328)));
        DDX_Check(pDX, 1029, ((int*)((byte*)b + 340)));
        DDX_Check(pDX, 1030, ((int*)((byte*)b + 344)));
        DDX_Check(pDX, 1041, ((int*)((byte*)b + 348)));
    }

    internal static unsafe AFX_MSGMAP* GetPageSetupMessageMap(CDJ2PageSetupDialog* b) {
        return Module1.GetPageSetupThisMessageMap();
    }

    /// <summary>
    /// The int at offset 288 is the dialog's outcome code. Print, Preview and Custom Range store
    /// 101, 100 and 104 there and then post IDOK, which brings control here. Only the value 2 is
    /// rewritten to 1, so those action codes survive the OK path. Nothing happens if validation in
    /// UpdateDataState fails.
    /// </summary>
    internal static unsafe void OnPageSetupOk(CDJ2PageSetupDialog* b) {
        if (UpdateDataState((CWnd*)b, 1) != 0) {
            int* d = (int*)((byte*)b + 288);
            if (*(int*)d == 2) {
                *(int*)d = 1;
            }
            // The common dialog's OK handling runs first, and the settings are then copied into
            // the plot setting object.
            CommonDialogOnOK((CCommonDialog*)b);
            Module1.ApplyPageSetupSettings(b);
        }
    }

    /// <summary>
    /// Marks the outcome as 2 before the standard cancel, which lets OnPageSetupOk tell a stale
    /// cancel value apart from an action code.
    /// </summary>
    internal static unsafe void OnPageSetupCancel(CDJ2PageSetupDialog* b) {
        int* d = (int*)((byte*)b + 288);
        *(int*)d = 2;
        CommonDialogOnCancel((CCommonDialog*)b);
    }

    /// <summary>
    /// The outcome code is set only after the settings validate and apply. Posting WM_COMMAND (273)
    /// with IDOK (1) to the dialog's own window at offset 32 closes it through OnPageSetupOk, which
    /// leaves 101 untouched. Preview below works the same way with 100.
    /// </summary>
    internal static unsafe void OnPageSetupPrint(CDJ2PageSetupDialog* b) {
        if (Module1.ApplyPageSetupSettings(b) != 0) {
            int* d = (int*)((byte*)b + 288);
            *(int*)d = 101;
            PostMessageW(*(int*)((byte*)b + 32), 273u, 1u, 0);
        }
    }

    internal static unsafe void OnPageSetupPreview(CDJ2PageSetupDialog* b) {
        if (Module1.ApplyPageSetupSettings(b) != 0) {
            int* d = (int*)((byte*)b + 288);
            *(int*)d = 100;
            PostMessageW(*(int*)((byte*)b + 32), 273u, 1u, 0);
        }
    }

    /// <summary>
    /// Forces the range field to 2 and checks radio 1039 in the 1035–1039 group.
    /// ApplyPageSetupSettings then reruns UpdateData, which reads the radio group back into offset
    /// 336, so the checked button must already match before that call.
    /// </summary>
    internal static unsafe void OnPageSetupCustomRange(CDJ2PageSetupDialog* b) {
        int* rangeMode = (int*)((byte*)b + 336);
        *(int*)rangeMode = 2;
        CheckRadioButton((CWnd*)b, 1035, 1039, 1039);
        if (Module1.ApplyPageSetupSettings(b) != 0) {
            int* result = (int*)((byte*)b + 288);
            *(int*)result = 104;
            PostMessageW(*(int*)((byte*)b + 32), 273u, 1u, 0);
        }
    }

    /// <summary>
    /// Validates and reads the controls back into the fields, returning 0 at once if validation
    /// fails. Otherwise it pushes the printer DEVMODE and DEVNAMES handles (offsets 124 and 128)
    /// into the printer object at offset 200. It then fills the plot setting at offset 208 with
    /// device, orientation, paper size, scale mode and factor, range, color conversion, duplex and
    /// tumble, and returns 1.
    /// </summary>
    internal static unsafe int ApplyPageSetupSettings(CDJ2PageSetupDialog* b) {
        if (UpdateDataState((CWnd*)b, 1) == 0) {
            return 0;
        }
        SetPrinterDevMode(*(int*)((byte*)b + 200), *(int*)((byte*)b + 124));
        SetPrinterDevNames(*(int*)((byte*)b + 200), *(int*)((byte*)b + 128));
        PlotSetting* d = (PlotSetting*)((byte*)b + 208);
        PlotSetting_SetDevice(d, Module1.GetPrinterDeviceName(*(int*)((byte*)b + 200)));
        PaperOrientType orientation;
        // An orientation value of 1 from the printer gives portrait; every other value, including
        // errors, gives landscape.
        if (Module1.GetPrinterOrientation(*(int*)((byte*)b + 200)) != 1) {
            orientation = PaperOrientType.Landscape;
        } else {
            orientation = PaperOrientType.Portrait;
        }
        PlotSetting_SetPaperOrient(d, orientation);
        PlotSetting_SetPaperSize(d, *(double*)((byte*)b + 304), *(double*)((byte*)b + 312));
        PlotSetting_SetScale(d, (PlotScaleMode)(*(int*)((byte*)b + 320)));
        // The dialog holds the scale as a percentage, so an entry of 150 becomes a factor of 1.5.
        PlotSetting_SetScaleFactor(d, *(double*)((byte*)b + 328) / 100);
        PlotSetting_SetRange(d, (PlotRangeMode)(*(int*)((byte*)b + 336)));
        PlotConvertColorMode grayscale;
        // A nonzero check box at offset 348 selects grayscale conversion; zero leaves colors
        // unconverted.
        if (*(int*)((byte*)b + 348) == 0) {
            grayscale = PlotConvertColorMode.None;
        } else {
            grayscale = PlotConvertColorMode.Grayscale;
        }
        PlotSetting_SetConvertColor(d, grayscale);
        // Duplex and tumble pass through as the raw check box values, so any nonzero value is
        // forwarded unchanged.
        PlotSetting_SetDuplex(d, *(int*)((byte*)b + 340));
        PlotSetting_SetTumble(d, *(int*)((byte*)b + 344));
        return 1;
    }

    /// <summary>
    /// Every change handler enables control 2287 so the user can act on the change. The paper size,
    /// source, margin and header handlers also call DefaultWindowProc; the others stop after
    /// enabling it.
    /// </summary>
    internal static unsafe void OnPageSetupPaperSizeChanged(CDJ2PageSetupDialog* b) {
        EnableControl(GetDialogItem((CWnd*)b, 2287), 1);
        DefaultWindowProc((CWnd*)b);
    }

    internal static unsafe void OnPageSetupPaperSourceChanged(CDJ2PageSetupDialog* b) {
        EnableControl(GetDialogItem((CWnd*)b, 2287), 1);
        DefaultWindowProc((CWnd*)b);
    }

    internal static unsafe void OnPageSetupMarginChanged(CDJ2PageSetupDialog* b) {
        EnableControl(GetDialogItem((CWnd*)b, 2287), 1);
        DefaultWindowProc((CWnd*)b);
    }

    /// <summary>
    /// Besides enabling 2287, this enables control 2278, the edit box bound to the scale
    /// percentage, only when the radio that fired has ID 2283. Any other radio in the group
    /// disables it.
    /// </summary>
    internal static unsafe void OnPageSetupOrientationChanged(CDJ2PageSetupDialog* b, uint nID) {
        EnableControl(GetDialogItem((CWnd*)b, 2287), 1);
        int i1;
        if (nID == 2283) {
            i1 = 1;
        } else {
            i1 = 0;
        }
        EnableControl(GetDialogItem((CWnd*)b, 2278), i1);
    }

    internal static unsafe void OnPageSetupScaleChanged(CDJ2PageSetupDialog* b) {
        EnableControl(GetDialogItem((CWnd*)b, 2287), 1);
    }

    internal static unsafe void OnPageSetupPlotAreaChanged(CDJ2PageSetupDialog* b) {
        EnableControl(GetDialogItem((CWnd*)b, 2287), 1);
    }

    internal static unsafe void OnPageSetupPenChanged(CDJ2PageSetupDialog* b) {
        EnableControl(GetDialogItem((CWnd*)b, 2287), 1);
    }

    internal static unsafe void OnPageSetupColorChanged(CDJ2PageSetupDialog* b) {
        EnableControl(GetDialogItem((CWnd*)b, 2287), 1);
    }

    internal static unsafe void OnPageSetupLayoutChanged(CDJ2PageSetupDialog* b) {
        EnableControl(GetDialogItem((CWnd*)b, 2287), 1);
    }

    internal static unsafe void OnPageSetupPrinterChanged(CDJ2PageSetupDialog* b) {
        EnableControl(GetDialogItem((CWnd*)b, 2287), 1);
    }

    internal static unsafe void OnPageSetupFontChanged(CDJ2PageSetupDialog* b) {
        EnableControl(GetDialogItem((CWnd*)b, 2287), 1);
    }

    internal static unsafe void OnPageSetupHeaderChanged(CDJ2PageSetupDialog* b) {
        EnableControl(GetDialogItem((CWnd*)b, 2287), 1);
        DefaultWindowProc((CWnd*)b);
    }

    /// <summary>
    /// Clears the control-ID field at offset 8 of the Win32 HELPINFO structure before the base help
    /// handler runs. Help is then looked up as if no specific control was clicked.
    /// </summary>
    internal static unsafe int OnPageSetupHelpInfo(CDJ2PageSetupDialog* b, tagHELPINFO* pHelpInfo) {
        *(int*)((byte*)pHelpInfo + 8) = 0;
        return Module1.WndOnHelpInfo((CWnd*)b, pHelpInfo);
    }

    /// <summary>
    /// Returns the address of the menu bar embedded at offset 4288 inside the popup menu object,
    /// not a separately allocated bar.
    /// </summary>
    internal static unsafe CBCGPPopupMenuBar* GetCommandPopupMenuBar(CDJ2CommandPopupMenu* b) {
        return (CBCGPPopupMenuBar*)((byte*)b + 4288);
    }

    internal static unsafe CRuntimeClass* GetPopupMenuRuntimeClass() {
        return Module1.GetPopupMenuThisClass();
    }

    internal static unsafe void ResetCommandPopupMenuBar(CDJ2CommandPopupMenuBar* b) {
        Module1.ResetPopupMenuBar((CBCGPPopupMenuBar*)b);
    }

    internal static unsafe CRuntimeClass* GetCommandToolbarRuntimeClass() {
        return Module1.GetCommandToolbarThisClass();
    }

    /// <summary>
    /// Finds the popup menu that owns this bar through the bar window's parent handle and a checked
    /// runtime downcast. If that popup was opened from a command toolbar menu button that carries
    /// custom data, the button's command becomes the ID at offset 8 of the clicked button. A failed
    /// downcast or missing data skips that step. The command is sent normally in every case.
    /// </summary>
    internal static unsafe int UpdateCommandPopupButton(CDJ2CommandPopupMenuBar* b, CBCGPToolbarButton* pButton) {
        CCommandToolbarMenuButton* d;
        CBCGPPopupMenu* e;
        CWnd* g = WindowFromHandle(GetParent(*(int*)((byte*)b + 32)));
        e = (CBCGPPopupMenu*)DynamicDownCast(Module1.GetPopupMenuThisClass(), (CObject*)g);
        if (e != null) {
            d = (CCommandToolbarMenuButton*)DynamicDownCast(Module1.GetCommandToolbarMenuButtonClass(), (CObject*)Module1.GetPopupParentButton(e));
            if (d != null && GetButtonCustomData((CBCGPToolbarButton*)d) != null) {
                Module1.SetMenuButtonCommand(d, *(uint*)((byte*)pButton + 8), 1);
            }
        }
        return Module1.PopupMenuBarOnSendCommand((CBCGPPopupMenuBar*)b, pButton);
    }

    /// <summary>
    /// Returns 0 for every button, so this toolbar never supplies a customize menu.
    /// </summary>
    internal static unsafe int OnToolBarCustomizeMenu(CDJ2ToolBar* b, CBCGPToolbarButton* pButton) {
        return 0;
    }

    /// <summary>
    /// Allocates 3688 bytes and runs the preview view constructor on them. The flag f is set only
    /// after construction returns, so the finally block frees the block only when the constructor
    /// throws. A null allocation gives a null result without an exception.
    /// </summary>
    internal static unsafe CObject* CreatePreviewViewObject() {
        CDJ2PreviewView* b = (CDJ2PreviewView*)Module1.@new(3688u);
        bool f = false;
        CDJ2PreviewView* d;
        try {
            if (b != null) {
                d = Module1.ConstructPreviewView(b);
            } else {
                d = null;
            }
            f = true;
        } finally {
            if (!f) {
                Module1.FreeMemory((void*)b);
            }
        }
        return (CObject*)d;
    }

    internal static unsafe CRuntimeClass* GetPreviewViewRuntimeClass() {
        return Module1.GetPreviewViewThisClass();
    }

    internal static unsafe AFX_MSGMAP* GetPreviewViewMessageMap(CDJ2PreviewView* b) {
        return Module1.GetPreviewViewThisMessageMap();
    }

    internal static unsafe void ResetZoomToolbarComboBox(CPreviewZoomToolbarComboBoxButton* b) {
        Module1.ResetToolbarComboBoxButton((CBCGPToolbarComboBoxButton*)b);
    }

    /// <summary>
    /// Activation is ignored here, so the base view activation logic does not run for this preview
    /// view.
    /// </summary>
    internal static unsafe void OnPreviewActivate(CDJ2PreviewView* b, int bActivate, CView* pActivateView, CView* pDeactiveView) {
    }

    /// <summary>
    /// Returning 0 tells Windows the background was not erased, which leaves all painting to the
    /// view's own paint code.
    /// </summary>
    internal static unsafe int OnPreviewEraseBackground(CDJ2PreviewView* b, CDC* pDC) {
        return 0;
    }

    /// <summary>
    /// While pan mode (offset 3664 equal to 1) is on, the mouse is captured so drag moves keep
    /// arriving outside the window. The view then takes focus in every case, so wheel and key input
    /// reach it.
    /// </summary>
    internal static unsafe void OnPreviewLButtonDown(CDJ2PreviewView* b, uint nFlags, CPoint point) {
        if (*(int*)((byte*)b + 3664) == 1) {
            WindowFromHandle(SetCapture(*(int*)((byte*)b + 32)));
        }
        CDJ2PreviewView* e = b;
        Module1.SetWindowFocus((CWnd*)e);
        DefaultWindowProc((CWnd*)e);
    }

    /// <summary>
    /// In pan mode this releases capture only if this view holds it, and deletes the pan data at
    /// offset 3668 if any. Zeroing the pointer afterwards prevents a second delete on the next
    /// button-up or on EndPreviewPan.
    /// </summary>
    internal static unsafe void OnPreviewLButtonUp(CDJ2PreviewView* b, uint nFlags, CPoint point) {
        if (*(int*)((byte*)b + 3664) == 1) {
            if (WindowFromHandle(GetCapture()) == (CWnd*)b) {
                ReleaseCapture();
            }
            int* panData = (int*)((byte*)b + 3668);
            uint d = *(uint*)panData;
            if (d != 0) {
                delete(d);
                *(int*)panData = 0;
            }
        }
        DefaultWindowProc((CWnd*)b);
    }

    /// <summary>
    /// Turns pan mode on, loads cursor resource 432 from the module's resources, keeps it at offset
    /// 3676 for OnPreviewSetCursor and captures the mouse.
    /// </summary>
    internal static unsafe void BeginPreviewPan(CDJ2PreviewView* b, uint nFlags, CPoint point) {
        *(int*)((byte*)b + 3664) = 1;
        AfxGetModuleState();
        HICON__* d = LoadCursorW(AfxFindResourceHandle(432, 12), 432);
        *(HICON__**)((byte*)b + 3676) = d;
        SetCursor(d);
        WindowFromHandle(SetCapture(*(int*)((byte*)b + 32)));
        DefaultWindowProc((CWnd*)b);
    }

    /// <summary>
    /// Undoes BeginPreviewPan: clears the mode, frees and nulls the pan data, and releases capture
    /// only when this view owns it.
    /// </summary>
    internal static unsafe void EndPreviewPan(CDJ2PreviewView* b, uint nFlags, CPoint point) {
        *(int*)((byte*)b + 3664) = 0;
        int* i1 = (int*)((byte*)b + 3668);
        uint d = *(uint*)i1;
        if (d != 0) {
            delete(d);
            *(int*)i1 = 0;
        }
        if (WindowFromHandle(GetCapture()) == (CWnd*)b) {
            ReleaseCapture();
        }
        *(int*)((byte*)b + 3676) = 0;
        // The stored cursor is cleared first, so OnPreviewSetCursor falls back to the arrow before
        // the default processing runs.
        DefaultWindowProc((CWnd*)b);
    }

    internal static unsafe int PreProcessPreviewMessage(CDJ2PreviewView* b, tagMSG* pMsg) {
        return PreTranslateMessageBase((CWnd*)b, pMsg);
    }

    internal static unsafe int OnPreviewMouseWheel(CDJ2PreviewView* b, uint nFlags, short zDelta, CPoint pt) {
        return Module1.ScrollViewOnMouseWheel((CScrollView*)b, nFlags, zDelta, pt);
    }

    /// <summary>
    /// Shows the pan cursor saved at offset 3676 when one is set, else the stock arrow (IDC_ARROW,
    /// 32512). Returning 0 leaves the decision open to further processing.
    /// </summary>
    internal static unsafe int OnPreviewSetCursor(CDJ2PreviewView* b, CWnd* pWnd, uint nHitTest, uint message) {
        HICON__* cursor = *(HICON__**)((byte*)b + 3676);
        if (cursor != null) {
            SetCursor(cursor);
        } else {
            SetCursor(LoadCursorW(null, 32512));
        }
        return 0;
    }

    /// <summary>
    /// Switches the scale mode at offset 3656 to 2 and multiplies the scale at 3648 by 1.2, so 1.0
    /// becomes 1.2. Non-positive results are rejected. Layout, scroll sizes and repaint run only
    /// when the value actually changed, but the zoom combo box found by command 34535 on the
    /// toolbar at offset 3672 is resynced whenever the new scale is positive.
    /// </summary>
    internal static unsafe void ZoomPreviewIn(CDJ2PreviewView* b) {
        *(int*)((byte*)b + 3656) = 2;
        double* i0 = (double*)((byte*)b + 3648);
        double d = *(double*)i0 * 1.2;
        if (!(d <= 0)) {
            if (*(double*)i0 != d) {
                *(double*)i0 = d;
                Module1.RecalculatePreviewLayout(b);
                Module1.UpdatePreviewScrollSizes(b);
                InvalidateRect(*(int*)((byte*)b + 32), null, 1);
            }
            Module1.SetZoomComboSelection((CPreviewZoomToolbarComboBoxButton*)GetToolBarButton(*(int*)((byte*)b + 3672), ToolBarCommandToIndex(*(int*)((byte*)b + 3672), 34535u, 0)), (CDJ2PreviewView.PreviewScaleMode)(*(int*)((byte*)b + 3656)), *(double*)((byte*)b + 3648));
        }
    }

    /// <summary>
    /// Same steps as ZoomPreviewIn with a factor of 0.8, so 1.0 becomes 0.8 and then 0.64. The
    /// scale shrinks toward zero but never reaches it through this method.
    /// </summary>
    internal static unsafe void ZoomPreviewOut(CDJ2PreviewView* b) {
        *(int*)((byte*)b + 3656) = 2;
        double* i0 = (double*)((byte*)b + 3648);
        double d = *(double*)i0 * 0.8;
        if (!(d <= 0)) {
            if (*(double*)i0 != d) {
                *(double*)i0 = d;
                Module1.RecalculatePreviewLayout(b);
                Module1.UpdatePreviewScrollSizes(b);
                InvalidateRect(*(int*)((byte*)b + 32), null, 1);
            }
            Module1.SetZoomComboSelection((CPreviewZoomToolbarComboBoxButton*)GetToolBarButton(*(int*)((byte*)b + 3672), ToolBarCommandToIndex(*(int*)((byte*)b + 3672), 34535u, 0)), (CDJ2PreviewView.PreviewScaleMode)(*(int*)((byte*)b + 3656)), *(double*)((byte*)b + 3648));
        }
    }

    /// <summary>
    /// Flips pan mode without touching mouse capture. Turning it on loads and shows the pan cursor;
    /// turning it off frees the pan data and clears the stored cursor, as EndPreviewPan does.
    /// </summary>
    internal static unsafe void TogglePreviewPan(CDJ2PreviewView* b) {
        int* i0 = (int*)((byte*)b + 3664);
        if (*(int*)i0 != 1) {
            *(int*)i0 = 1;
            AfxGetModuleState();
            HICON__* d = LoadCursorW(AfxFindResourceHandle(432, 12), 432);
            *(HICON__**)((byte*)b + 3676) = d;
            SetCursor(d);
        } else {
            *(int*)i0 = 0;
            int* i1 = (int*)((byte*)b + 3668);
            uint panData = *(uint*)i1;
            if (panData != 0) {
                delete(panData);
                *(int*)i1 = 0;
            }
            *(int*)((byte*)b + 3676) = 0;
        }
    }

    internal static unsafe int OnPreviewPrintView(CDJ2PreviewView* b, CView* pPrintView) {
        return Module1.PreviewViewSetPrintView((CPreviewView*)b, pPrintView);
    }

    /// <summary>
    /// Converts the printer page size into screen pixels at the same physical size. Returns 0 with
    /// outputs untouched when the printer DC at offset 156 is absent.
    /// </summary>
    internal static unsafe int GetPreviewPhysicalSize(CDJ2PreviewView* b, double* width, double* height) {
        int printerDc = *(int*)((byte*)b + 156);
        if (printerDc == 0) {
            return 0;
        }
        // Physical page size in device pixels (GetDeviceCaps 110 and 111) divided by printer DPI
        // (88 and 90) and times 25.4 gives millimetres. For example, 5100 pixels at 600 DPI is 8.5
        // inches, or 215.9 mm.
        double physicalWidth = (double)GetDeviceCaps(printerDc, 110);
        double physicalHeight = (double)GetDeviceCaps(*(int*)((byte*)b + 156), 111);
        physicalWidth = physicalWidth / (double)GetDeviceCaps(*(int*)((byte*)b + 156), 88) * 25.4;
        physicalHeight = physicalHeight / (double)GetDeviceCaps(*(int*)((byte*)b + 156), 90) * 25.4;
        // Screen DPI comes from a DC borrowed from the view window, which is released right after
        // the two queries.
        CDC* d = DcFromHandle(GetDC(*(int*)((byte*)b + 32)));
        double screenDpiX = (double)GetDeviceCaps(*(int*)((byte*)d + 8), 88);
        double screenDpiY = (double)GetDeviceCaps(*(int*)((byte*)d + 8), 90);
        // Millimetres are turned back into pixels at screen DPI: 215.9 mm at 96 DPI gives 96 ×
        // 215.9 / 25.4 = 816.
        ReleaseDC(*(int*)((byte*)b + 32), *(int*)((byte*)d + 4));
        *(double*)width = screenDpiX * physicalWidth / 25.4;
        *(double*)height = screenDpiY * physicalHeight / 25.4;
        return 1;
    }

    internal static unsafe void OnPreviewUpdateCmdUI(CDJ2PreviewView* b, CCmdUI* pCmdUI) {
    }

    /// <summary>
    /// Every GDI+ wrapper below calls the flat API with the native handle at offset 0. On failure
    /// it stores the status in the graphics object's field at offset 4 and returns it; success
    /// returns Ok and leaves that field as it was.
    /// </summary>
    internal static unsafe Gdiplus.Status DrawRectangleChecked(Gdiplus.Graphics* b, Gdiplus.Pen* pen, int x, int y, int width, int height) {
        Gdiplus.Status d;
        Gdiplus.Status status = GdipDrawRectangleI(*(int*)b, *(int*)pen, x, y, width, height);
        if (status != Gdiplus.Status.Ok) {
            *(int*)((byte*)b + 4) = (int)status;
            d = status;
        } else {
            d = Gdiplus.Status.Ok;
        }
        return d;
    }

    /// <summary>
    /// Reads X, Y, Width and Height from offsets 0, 4, 8 and 12 of the rectangle, and the native
    /// brush handle from offset 4 of the brush.
    /// </summary>
    internal static unsafe Gdiplus.Status FillRectangleChecked(Gdiplus.Graphics* b, Gdiplus.Brush* brush, Gdiplus.Rect* rect) {
        Gdiplus.Status d;
        int i1 = *(int*)((byte*)rect + 12);
        int i2 = *(int*)((byte*)rect + 8);
        int i3 = *(int*)((byte*)rect + 4);
        int i4 = *(int*)rect;
        Gdiplus.Status status = GdipFillRectangleI(*(int*)b, *(int*)((byte*)brush + 4), i4, i3, i2, i1);
        if (status != Gdiplus.Status.Ok) {
            *(int*)((byte*)b + 4) = (int)status;
            d = status;
        } else {
            d = Gdiplus.Status.Ok;
        }
        return d;
    }

    /// <summary>
    /// Zeroes all four floats in place and returns the same pointer, so the call can be chained.
    /// </summary>
    internal static unsafe Gdiplus.RectF* ResetRectF(Gdiplus.RectF* b) {
        *(float*)((byte*)b + 12) = 0f;
        *(float*)((byte*)b + 8) = 0f;
        *(float*)((byte*)b + 4) = 0f;
        *(float*)b = 0f;
        return b;
    }

    /// <summary>
    /// Releases the DC by the window handle at offset 32 and the DC handle at offset 4 of the CDC.
    /// </summary>
    internal static unsafe int ReleaseDeviceContext(CWnd* b, CDC* pDC) {
        return ReleaseDC(*(int*)((byte*)b + 32), *(int*)((byte*)pDC + 4));
    }

    internal static unsafe Gdiplus.Status TranslateGraphicsChecked(Gdiplus.Graphics* b, float dx, float dy, Gdiplus.MatrixOrder order) {
        Gdiplus.Status d;
        Gdiplus.Status status = GdipTranslateWorldTransform(*(int*)b, dx, dy, order);
        if (status != Gdiplus.Status.Ok) {
            *(int*)((byte*)b + 4) = (int)status;
            d = status;
        } else {
            d = Gdiplus.Status.Ok;
        }
        return d;
    }

    internal static unsafe Gdiplus.Status ScaleGraphicsChecked(Gdiplus.Graphics* b, float sx, float sy, Gdiplus.MatrixOrder order) {
        Gdiplus.Status d;
        Gdiplus.Status status = GdipScaleWorldTransform(*(int*)b, sx, sy, order);
        if (status != Gdiplus.Status.Ok) {
            *(int*)((byte*)b + 4) = (int)status;
            d = status;
        } else {
            d = Gdiplus.Status.Ok;
        }
        return d;
    }

    internal static unsafe Gdiplus.Status SetPageUnitChecked(Gdiplus.Graphics* b, Gdiplus.Unit unit) {
        Gdiplus.Status d;
        Gdiplus.Status status = GdipSetPageUnit(*(int*)b, unit);
        if (status != Gdiplus.Status.Ok) {
            *(int*)((byte*)b + 4) = (int)status;
            d = status;
        } else {
            d = Gdiplus.Status.Ok;
        }
        return d;
    }

    internal static unsafe Gdiplus.Status SetPageScaleChecked(Gdiplus.Graphics* b, float scale) {
        Gdiplus.Status d;
        Gdiplus.Status status = GdipSetPageScale(*(int*)b, scale);
        if (status != Gdiplus.Status.Ok) {
            *(int*)((byte*)b + 4) = (int)status;
            d = status;
        } else {
            d = Gdiplus.Status.Ok;
        }
        return d;
    }

    internal static unsafe Gdiplus.Status ResetGraphicsTransformChecked(Gdiplus.Graphics* b) {
        Gdiplus.Status d;
        Gdiplus.Status status = GdipResetWorldTransform(*(int*)b);
        if (status != Gdiplus.Status.Ok) {
            *(int*)((byte*)b + 4) = (int)status;
            d = status;
        } else {
            d = Gdiplus.Status.Ok;
        }
        return d;
    }

    internal static unsafe Gdiplus.Status SetTextRenderingHintChecked(Gdiplus.Graphics* b, Gdiplus.TextRenderingHint newMode) {
        Gdiplus.Status d;
        Gdiplus.Status status = GdipSetTextRenderingHint(*(int*)b, newMode);
        if (status != Gdiplus.Status.Ok) {
            *(int*)((byte*)b + 4) = (int)status;
            d = status;
        } else {
            d = Gdiplus.Status.Ok;
        }
        return d;
    }

    internal static unsafe CRuntimeClass* GetPrintPreviewBarRuntimeClass() {
        return Module1.GetPrintPreviewBarThisClass();
    }

    internal static unsafe void ExchangePrintDialogData(CDJ2PrintDialog* b, CDataExchange* pDX) {
    }

    internal static unsafe AFX_MSGMAP* GetPrintDialogMessageMap(CDJ2PrintDialog* b) {
        return Module1.GetPrintDialogThisMessageMap();
    }

    /// <summary>
    /// Settings are applied before the outcome code at offset 256 is set to 1 and the dialog closes
    /// through the common dialog OK path.
    /// </summary>
    internal static unsafe void OnPrintDialogOk(CDJ2PrintDialog* b) {
        Module1.ApplyPrintDialogSettings(b);
        *(int*)((byte*)b + 256) = 1;
        CommonDialogOnOK((CCommonDialog*)b);
    }

    /// <summary>
    /// The outcome is 2 when the field at offset 268 is zero, otherwise 103, so callers can tell
    /// the two kinds of close apart.
    /// </summary>
    internal static unsafe void OnPrintDialogClose(CDJ2PrintDialog* b) {
        int d;
        if (*(int*)((byte*)b + 268) == 0) {
            d = 2;
        } else {
            d = 103;
        }
        *(int*)((byte*)b + 256) = d;
        CommonDialogOnCancel((CCommonDialog*)b);
    }

    /// <summary>
    /// Clears the HELPINFO control ID, as the page setup help handler does.
    /// </summary>
    internal static unsafe int OnPrintDialogHelpInfo(CDJ2PrintDialog* b, tagHELPINFO* pHelpInfo) {
        *(int*)((byte*)pHelpInfo + 8) = 0;
        return Module1.WndOnHelpInfo((CWnd*)b, pHelpInfo);
    }

    /// <summary>
    /// Print and Preview store 100 and 102 respectively and end the dialog with 1. The caller has
    /// to read offset 256 to learn which button was pressed.
    /// </summary>
    internal static unsafe void OnPrintDialogPrint(CDJ2PrintDialog* b) {
        Module1.ApplyPrintDialogSettings(b);
        *(int*)((byte*)b + 256) = 100;
        Module1.EndDialogWithResult((CDialog*)b, 1);
    }

    internal static unsafe void OnPrintDialogPreview(CDJ2PrintDialog* b) {
        Module1.ApplyPrintDialogSettings(b);
        *(int*)((byte*)b + 256) = 102;
        Module1.EndDialogWithResult((CDialog*)b, 1);
    }

    internal static unsafe CRuntimeClass* GetPrintDialogRuntimeClass() {
        return Module1.GetPrintDialogThisClass();
    }

    internal static unsafe void ExchangePropertyPageData(CDJ2PropertyPage* b, CDataExchange* pDX) {
    }

    internal static unsafe void OnRcTabViewActivated(CRcBCGPTabView* b, CView* d) {
    }

    /// <summary>
    /// Both tab view erase handlers return 0 and leave background painting to the views.
    /// </summary>
    internal static unsafe int OnRcTabViewEraseBackground(CRcBCGPTabView* b) {
        return 0;
    }

    /// <summary>
    /// Returns the int stored at offset 104 as is.
    /// </summary>
    internal static unsafe int GetLayerTableViewCount(CLayerTableView* b) {
        return *(int*)((byte*)b + 104);
    }

    internal static unsafe CRuntimeClass* GetLayerTableRuntimeClass() {
        return Module1.GetLayerTableThisClass();
    }

    internal static unsafe AFX_MSGMAP* GetTabViewMessageMap(CDJ2TabView* b) {
        return Module1.GetTabViewThisMessageMap();
    }

    internal static unsafe int OnDjTabViewEraseBackground(CDJ2TabView* b, CDC* pDC) {
        return 0;
    }

    /// <summary>
    /// Reads the current application object from the module state. The app-level active tab view,
    /// reached through the app's field at offset 288, is updated only when this view itself is
    /// being activated. The base view activation runs on every call.
    /// </summary>
    internal static unsafe void OnTabViewActivateView(CDJ2TabView* b, int bActivate, CView* pActivateView, CView* pDeactiveView) {
        CWinApp* d = *(CWinApp**)((byte*)AfxGetModuleState() + 4);
        if (bActivate != 0 && pActivateView == b) {
            SetAppActiveTabView(*(int*)((byte*)d + 288), b);
        }
        Module1.ViewOnActivateView((CView*)b, bActivate, pActivateView, pDeactiveView);
    }

    /// <summary>
    /// The edit handlers below act only when a sub-view is active. Without one they do nothing, and
    /// update handlers leave the command UI unchanged.
    /// </summary>
    internal static unsafe void OnTabViewCut(CDJ2TabView* b) {
        if (Module1.HasActiveSubView(b) != 0) {
            Module1.SubViewCut(Module1.GetActiveSubView(b));
        }
    }

    internal static unsafe void OnTabViewCopy(CDJ2TabView* b) {
        if (Module1.HasActiveSubView(b) != 0) {
            Module1.SubViewCopy(Module1.GetActiveSubView(b));
        }
    }

    internal static unsafe void OnTabViewCommand(CDJ2TabView* b, uint nID) {
        if (Module1.HasActiveSubView(b) != 0) {
            // Sends the command ID as a WM_COMMAND (273) directly to the active sub-view's window
            // and waits for it to be handled.
            SendMessageW(*(int*)((byte*)Module1.GetActiveSubView(b) + 32), 273u, nID, 0);
        }
    }

    internal static unsafe void OnTabViewUpdateCut(CDJ2TabView* b, CCmdUI* pCmdUI) {
        if (Module1.HasActiveSubView(b) != 0) {
            Module1.SubViewUpdateCut(Module1.GetActiveSubView(b), pCmdUI);
        }
    }

    internal static unsafe void OnTabViewUpdateCopy(CDJ2TabView* b, CCmdUI* pCmdUI) {
        if (Module1.HasActiveSubView(b) != 0) {
            Module1.SubViewUpdateCopy(Module1.GetActiveSubView(b), pCmdUI);
        }
    }

    internal static unsafe void OnTabViewUpdatePaste(CDJ2TabView* b, CCmdUI* pCmdUI) {
        if (Module1.HasActiveSubView(b) != 0) {
            Module1.SubViewUpdatePaste(Module1.GetActiveSubView(b), pCmdUI);
        }
    }

    internal static unsafe void OnTabViewClear(CDJ2TabView* b) {
        if (Module1.HasActiveSubView(b) != 0) {
            Module1.SubViewClear(Module1.GetActiveSubView(b));
        }
    }

    internal static unsafe void OnTabViewSelectAll(CDJ2TabView* b) {
        if (Module1.HasActiveSubView(b) != 0) {
            Module1.SubViewSelectAll(Module1.GetActiveSubView(b));
        }
    }

    internal static unsafe void OnTabViewDelete(CDJ2TabView* b) {
        if (Module1.HasActiveSubView(b) != 0) {
            Module1.SubViewDelete(Module1.GetActiveSubView(b));
        }
    }

    internal static unsafe void OnTabViewPrint(CDJ2TabView* b, CDC* pDC, CPrintInfo* pInfo, tagPOINT point, CPreviewView* pView) {
        Module1.ViewOnEndPrintPreview((CView*)b, pDC, pInfo, point, pView);
    }

    /// <summary>
    /// The update kind at offset 12 is shifted down by one before the switch. Kinds 1 and 12 add a
    /// feature tab, 2 and 13 remove one, 3 renames, 4 updates and 8 changes layout. Any other kind
    /// is ignored. For example, kind 12 becomes case 11 and goes to ApplyDrawingFeature.
    /// </summary>
    internal static unsafe void ApplyDrawingUpdate(CDJ2TabView* b, UpdatedDrawingInfo* info) {
        switch (*(int*)((byte*)info + 12) - 1) {
            case 0:
            case 11:
            {
                Module1.ApplyDrawingFeature(b, *(DrawingFeatureBase**)((byte*)info + 16));
                break;
            }
            case 1:
            case 12:
            {
                Module1.RemoveDrawingFeature(b, *(DrawingFeatureBase**)((byte*)info + 16));
                break;
            }
            case 2:
            {
                Module1.RenameDrawingFeature(b, *(DrawingFeatureBase**)((byte*)info + 16));
                break;
            }
            case 3:
            {
                // A paper pointer at offset 20 selects the paper layout update, using the layout
                // at 24. Without one, the feature at offset 16 is updated as a generic drawing.
                Paper2dFeature* paper = *(Paper2dFeature**)((byte*)info + 20);
                if (paper != null) {
                    Module1.UpdatePaperFeatureLayout(b, paper, *(PartDrawingLayout**)((byte*)info + 24));
                } else {
                    Module1.UpdateDrawingFeature(b, *(DrawingFeatureBase**)((byte*)info + 16));
                }
                break;
            }
            case 7:
            {
                Module1.ChangeDrawingLayout(b, *(void**)((byte*)info + 24));
                break;
            }
        }
    }

    /// <summary>
    /// Tries the three feature kinds in a fixed order: paper, then part drawing, then draw
    /// component. The first match adds its tab and returns that call's result; an unmatched feature
    /// returns 0.
    /// </summary>
    internal static unsafe int ApplyDrawingFeature(CDJ2TabView* b, DrawingFeatureBase* drawing) {
        if (Module1.IsPaperFeature(drawing) != 0) {
            return Module1.AddPaperFeatureTab(b, ((Paper2dFeature*)drawing));
        }
        if (Module1.IsPartDrawingFeature(drawing) != 0) {
            return Module1.AddPartDrawingTab(b, ((PartDrawing2dFeature*)drawing));
        }
        if (Module1.IsDrawComponentFeature(drawing) != 0) {
            return Module1.AddDrawComponentTab(b, ((DrawComponent2dFeatureDefine*)drawing));
        }
        return 0;
    }

    /// <summary>
    /// When the feature has no tab yet (-1), part drawings and draw components get one and the
    /// index is looked up again. Paper and other features return 0 here rather than being added.
    /// After that, the tab is activated and its layout refreshed.
    /// </summary>
    internal static unsafe int UpdateDrawingFeature(CDJ2TabView* b, DrawingFeatureBase* drawing) {
        int tabIndex = Module1.FindFeatureTabIndex(b, drawing);
        if (tabIndex == -1) {
            if (Module1.IsPartDrawingFeature(drawing) != 0) {
                if (Module1.AddPartDrawingTab(b, ((PartDrawing2dFeature*)drawing)) == 0) {
                    return 0;
                }
                tabIndex = Module1.FindFeatureTabIndex(b, drawing);
            } else if (Module1.IsDrawComponentFeature(drawing) != 0) {
                if (Module1.AddDrawComponentTab(b, ((DrawComponent2dFeatureDefine*)drawing)) == 0) {
                    return 0;
                }
                tabIndex = Module1.FindFeatureTabIndex(b, drawing);
            } else {
                return 0;
            }
        }
        Module1.SetActiveTab((CRcBCGPTabView*)b, tabIndex);
        Module1.UpdateTabLayout(b);
        return 1;
    }

    /// <summary>
    /// Only acts on a paper feature that already has a tab. It sets the layout on that feature's
    /// view and then activates the tab; a missing tab returns 0.
    /// </summary>
    internal static unsafe int UpdatePaperFeatureLayout(CDJ2TabView* b, Paper2dFeature* paper, PartDrawingLayout* layout) {
        int tabIndex = Module1.FindFeatureTabIndex(b, ((DrawingFeatureBase*)paper));
        if (tabIndex == -1) {
            return 0;
        }
        Module1.SetLayout(Module1.GetFeatureView(b, ((DrawingFeatureBase*)paper)), layout);
        Module1.SetActiveTab((CRcBCGPTabView*)b, tabIndex);
        return 1;
    }

    /// <summary>
    /// Does nothing when the tab view has no layer table view.
    /// </summary>
    internal static unsafe void SetTabViewBackColor(CDJ2TabView* b, uint backColor) {
        CLayerTableView* layerTable = Module1.GetLayerTableView(b);
        if (layerTable != null) {
            Module1.SetLayerTableColor(layerTable, backColor);
        }
    }

    /// <summary>
    /// Bit 1 of the archive's mode field at offset 24 picks the direction: clear writes the element
    /// count at offset 8, set reads a count and resizes the list first. The buffer pointer at
    /// offset 4 is read after the resize, so loading fills the newly sized storage.
    /// </summary>
    internal static unsafe void SerializeIntList(IntList* b, CArchive* d) {
        if ((*(int*)((byte*)d + 24) & 1) == 0) {
            Module1.WriteCountValue(d, *(uint*)((byte*)b + 8));
        } else {
            uint count = Module1.ReadCountValue(d);
            Module1.SetIntListSize(b, (int)count, -1);
        }
        Module1.SerializeUIntArray(d, *(uint**)((byte*)b + 4), *(int*)((byte*)b + 8));
    }

    /// <summary>
    /// Same scheme as SerializeIntList, with the handle array at offset 4 sized by the count at
    /// offset 8.
    /// </summary>
    internal static unsafe void SerializeHandleList(HandleList* b, CArchive* d) {
        if ((*(int*)((byte*)d + 24) & 1) == 0) {
            Module1.WriteCountValue(d, *(uint*)((byte*)b + 8));
        } else {
            uint count = Module1.ReadCountValue(d);
            Module1.SetHandleListSize(b, (int)count, -1);
        }
        Module1.SerializeIconHandles(d, *(HICON__***)((byte*)b + 4), *(int*)((byte*)b + 8));
    }

    /// <summary>
    /// A non-zero count with a null array throws an invalid-argument exception, while a count of 0
    /// does nothing. Elements are copied as raw 4-byte values in chunks of at most 536870911, so
    /// each chunk's byte count (at most 2147483644) fits in a uint.
    /// </summary>
    internal static unsafe void SerializeIconHandles(CArchive* ar, HICON__** pElements, int nCount) {
        if (nCount != 0 && pElements == null) {
            AfxThrowInvalidArgException();
        }
        uint remaining = (uint)nCount;
        byte* p0 = (byte*)pElements;
        if ((*(int*)((byte*)ar + 24) & 1) == 0) {
            while (remaining > 0u) {
                uint n;
                if (remaining < 536870911u) {
                    n = remaining;
                } else {
                    n = 536870911u;
                }
                Module1.WriteRaw(ar, (void*)p0, n * 4u);
                remaining -= n;
                p0 += n * 4u;
            }
        } else {
            while (remaining > 0u) {
                uint n;
                if (remaining < 536870911u) {
                    n = remaining;
                } else {
                    n = 536870911u;
                }
                uint size = n * 4u;
                // A short read throws an archive exception with cause 3 instead of leaving part of
                // the buffer unfilled without notice.
                if (Module1.ReadRaw(ar, (void*)p0, size) != size) {
                    AfxThrowArchiveException(3, 0);
                    return;
                }
                remaining -= n;
                p0 += size;
            }
        }
    }

    /// <summary>
    /// Identical to SerializeIconHandles but over uint elements. It uses the same null check, the
    /// same 4-byte chunking and the same short-read exception.
    /// </summary>
    internal static unsafe void SerializeUIntArray(CArchive* ar, uint* pElements, int nCount) {
        if (nCount != 0 && pElements == null) {
            AfxThrowInvalidArgException();
        }
        uint remaining = (uint)nCount;
        byte* p0 = (byte*)pElements;
        if ((*(int*)((byte*)ar + 24) & 1) == 0) {
            while (remaining > 0u) {
                uint n;
                if (remaining < 536870911u) {
                    n = remaining;
                } else {
                    n = 536870911u;
                }
                Module1.WriteRaw(ar, (void*)p0, n * 4u);
                remaining -= n;
                p0 += n * 4u;
            }
        } else {
            while (remaining > 0u) {
                uint n;
                if (remaining < 536870911u) {
                    n = remaining;
                } else {
                    n = 536870911u;
                }
                uint size = n * 4u;
                if (Module1.ReadRaw(ar, (void*)p0, size) != size) {
                    AfxThrowArchiveException(3, 0);
                    return;
                }
                remaining -= n;
                p0 += size;
            }
        }
    }
}
