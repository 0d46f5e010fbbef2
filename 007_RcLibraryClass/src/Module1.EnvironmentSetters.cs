/*
 * Stores validated settings into fixed byte offsets of a SystemEnvironment block, and runs the
 * data exchange and message handlers for several MFC dialogs: a sort list, a text editor, a text
 * setting property page, a tolerance editor and a property tree. Each environment setter returns 1
 * when it writes and 0 when it rejects the value, leaving the field untouched. Some setters depend
 * on one another: SetNudgeStep checks the nudge mode that SetNudgeMode stored at offset 156, so
 * the mode should be set first. The dialog handlers rely on DDX bindings that tie control IDs to
 * fields at fixed offsets, and on the window handle kept 32 bytes into each window object.
 * SaveTextEditImeStatus fills the field that RestoreTextEditImeStatus reads, and InsertTreeItem
 * stores the page pointer that SelectTreeItemForPage later searches for.
 */
using System;

internal partial class Module1 {
    /// <summary>
    /// Turns any nonzero mode into 1 and zero into 0, so the byte at offset 105 only ever holds 0
    /// or 1. It never rejects input and always returns 1.
    /// </summary>
    internal static unsafe int SetPrimaryFlag(SystemEnvironment* environment, int mode) {
        int flag;
        if (mode == 0) {
            flag = 0;
        }
        else {
            flag = 1;
        }
        int value = flag;
        *((sbyte*)((nint)environment + 105)) = (sbyte)value;
        return 1;
    }
    /// <summary>
    /// Stores the angle unchanged with no range check, so callers must pass a value already in the
    /// unit and range the reader expects.
    /// </summary>
    internal static unsafe int SetAngle(SystemEnvironment* environment, double angle) {
        *((double*)((nint)environment + 112)) = angle;
        return 1;
    }
    /// <summary>
    /// Only the low byte is kept. For example, 200 is stored as the signed byte -56, and 256 is
    /// stored as 0.
    /// </summary>
    internal static unsafe int SetStyleType(SystemEnvironment* environment, int type) {
        *((sbyte*)((nint)environment + 120)) = (sbyte)type;
        return 1;
    }
    /// <summary>
    /// Truncates to one byte at offset 121 in the same way as SetStyleType.
    /// </summary>
    internal static unsafe int SetSecondaryType(SystemEnvironment* environment, int type) {
        *((sbyte*)((nint)environment + 121)) = (sbyte)type;
        return 1;
    }
    /// <summary>
    /// Subtracting 2 and comparing unsigned accepts only 2 through 100. A count of 1 or a negative
    /// count wraps to a huge unsigned value and is rejected. For example, 101 gives 99, which is
    /// over 98, so it is rejected.
    /// </summary>
    internal static unsafe int SetSegmentCount(SystemEnvironment* environment, int count) {
        if ((uint)(count - 2) <= 98U) {
            *((short*)((nint)environment + 92)) = (short)count;
            return 1;
        }
        return 0;
    }
    /// <summary>
    /// Only modes 1 and 2 are stored in the int at offset 124. Every other value, including 0,
    /// returns 0.
    /// </summary>
    internal static unsafe int SetSideMode(SystemEnvironment* environment, FeatureSelectSideMode mode) {
        switch (mode) {
        case (FeatureSelectSideMode)1:
        case (FeatureSelectSideMode)2:
            *((int*)((nint)environment + 124)) = (int)mode;
            return 1;
        }
        return 0;
    }
    internal static unsafe int SetPartMode(SystemEnvironment* environment, FeatureSelectPartMode mode) {
        switch (mode) {
        case (FeatureSelectPartMode)1:
        case (FeatureSelectPartMode)2:
            *((int*)((nint)environment + 128)) = (int)mode;
            return 1;
        }
        return 0;
    }
    /// <summary>
    /// Accepts exactly 1, 2, 8 or 16 as single values. A combination such as 3 or 24 falls through
    /// and is rejected.
    /// </summary>
    internal static unsafe int SetShapeMode(SystemEnvironment* environment, FeatureSelectShapeMode mode) {
        switch (mode) {
        case (FeatureSelectShapeMode)1:
        case (FeatureSelectShapeMode)2:
        case (FeatureSelectShapeMode)8:
        case (FeatureSelectShapeMode)16:
            *((int*)((nint)environment + 132)) = (int)mode;
            return 1;
        }
        return 0;
    }
    internal static unsafe int SetGroupMode(SystemEnvironment* environment, FeatureSelectGroupMode mode) {
        switch (mode) {
        case (FeatureSelectGroupMode)1:
        case (FeatureSelectGroupMode)2:
            *((int*)((nint)environment + 136)) = (int)mode;
            return 1;
        }
        return 0;
    }
    /// <summary>
    /// Normalises to 0 or 1 like the other flag setters, but stores a single byte at offset 140,
    /// whereas most neighbouring flags are 32-bit ints.
    /// </summary>
    internal static unsafe int SetSnapEnabled(SystemEnvironment* environment, int mode) {
        int flag;
        if (mode == 0) {
            flag = 0;
        }
        else {
            flag = 1;
        }
        int value = flag;
        *((sbyte*)((nint)environment + 140)) = (sbyte)value;
        return 1;
    }
    /// <summary>
    /// Stores the normalised 0 or 1 as a full int at offset 144. Most of the later flag setters
    /// below follow this same pattern, each at its own offset.
    /// </summary>
    internal static unsafe int SetVisibleFlag(SystemEnvironment* environment, int mode) {
        int flag;
        if (mode == 0) {
            flag = 0;
        }
        else {
            flag = 1;
        }
        int value = flag;
        *((int*)((nint)environment + 144)) = value;
        return 1;
    }
    internal static unsafe int SetLockFlag(SystemEnvironment* environment, int mode) {
        int flag;
        if (mode == 0) {
            flag = 0;
        }
        else {
            flag = 1;
        }
        int value = flag;
        *((int*)((nint)environment + 148)) = value;
        return 1;
    }
    /// <summary>
    /// This flag is stored as a byte at offset 122, next to the two type bytes at 120 and 121.
    /// </summary>
    internal static unsafe int SetHighlightFlag(SystemEnvironment* environment, int mode) {
        int flag;
        if (mode == 0) {
            flag = 0;
        }
        else {
            flag = 1;
        }
        int value = flag;
        *((sbyte*)((nint)environment + 122)) = (sbyte)value;
        return 1;
    }
    internal static unsafe int SetAutoRefresh(SystemEnvironment* environment, int enable) {
        int flag;
        if (enable == 0) {
            flag = 0;
        }
        else {
            flag = 1;
        }
        int value = flag;
        *((int*)((nint)environment + 152)) = value;
        return 1;
    }
    /// <summary>
    /// Accepts 0, 1 or 2. The value at offset 156 is read by SetNudgeStep to decide how to check a
    /// step. Changing the mode later does not recheck a step that is already stored.
    /// </summary>
    internal static unsafe int SetNudgeMode(SystemEnvironment* environment, NudgeMode mode) {
        switch (mode) {
        case (NudgeMode)0:
        case (NudgeMode)1:
        case (NudgeMode)2:
            *((int*)((nint)environment + 156)) = (int)mode;
            return 1;
        }
        return 0;
    }
    /// <summary>
    /// In mode 0 the step must lie between 1 and 32767 inclusive, so 0.5 is rejected. In any other
    /// mode, any step above zero is accepted, so 0.5 is stored.
    /// </summary>
    internal static unsafe int SetNudgeStep(SystemEnvironment* environment, double step) {
        if (*((int*)((nint)environment + 156)) == 0) {
            if (step < 1 || step > 32767) {
                return 0;
            }
        }
        else if (step <= 0) {
            return 0;
        }
        *((double*)((nint)environment + 160)) = step;
        return 1;
    }
    internal static unsafe int SetGridVisible(SystemEnvironment* environment, int enable) {
        int flag;
        if (enable == 0) {
            flag = 0;
        }
        else {
            flag = 1;
        }
        int value = flag;
        *((int*)((nint)environment + 168)) = value;
        return 1;
    }
    internal static unsafe int SetSnapToGrid(SystemEnvironment* environment, int enable) {
        int flag;
        if (enable == 0) {
            flag = 0;
        }
        else {
            flag = 1;
        }
        int value = flag;
        *((int*)((nint)environment + 172)) = value;
        return 1;
    }
    /// <summary>
    /// Subtracting 1 as unsigned accepts only 1 through 120. A time of 0 wraps to the largest uint
    /// and is rejected, as is 121.
    /// </summary>
    internal static unsafe int SetDelayTime(SystemEnvironment* environment, uint time) {
        if (time - 1U <= 119U) {
            *((int*)((nint)environment + 176)) = (int)time;
            return 1;
        }
        return 0;
    }
    internal static unsafe int SetShowTooltips(SystemEnvironment* environment, int enable) {
        int flag;
        if (enable == 0) {
            flag = 0;
        }
        else {
            flag = 1;
        }
        int value = flag;
        *((int*)((nint)environment + 180)) = value;
        return 1;
    }
    internal static unsafe int SetAnimateFlag(SystemEnvironment* environment, int enable) {
        int flag;
        if (enable == 0) {
            flag = 0;
        }
        else {
            flag = 1;
        }
        int value = flag;
        *((int*)((nint)environment + 192)) = value;
        return 1;
    }
    internal static unsafe int SetRoundCorners(SystemEnvironment* environment, int enable) {
        int flag;
        if (enable == 0) {
            flag = 0;
        }
        else {
            flag = 1;
        }
        int value = flag;
        *((int*)((nint)environment + 196)) = value;
        return 1;
    }
    internal static unsafe int SetAntiAlias(SystemEnvironment* environment, int on) {
        int flag;
        if (on == 0) {
            flag = 0;
        }
        else {
            flag = 1;
        }
        int value = flag;
        *((int*)((nint)environment + 200)) = value;
        return 1;
    }
    /// <summary>
    /// Accepts ratios from 1.01 to 2 inclusive and stores them as a double at offset 232. For
    /// example, 1.0 returns 0 and 1.5 is stored.
    /// </summary>
    internal static unsafe int SetScaleRatio(SystemEnvironment* environment, double ratio) {
        if (!(ratio < 1.01) && !(ratio > 2)) {
            *((double*)((nint)environment + 232)) = ratio;
            return 1;
        }
        return 0;
    }
    internal static unsafe int SetRenderMode(SystemEnvironment* environment, int mode) {
        int flag;
        if (mode == 0) {
            flag = 0;
        }
        else {
            flag = 1;
        }
        int value = flag;
        *((int*)((nint)environment + 240)) = value;
        return 1;
    }
    /// <summary>
    /// The unsigned comparison rejects negative enum values as well as any value above 11.
    /// </summary>
    internal static unsafe int SetVisualStyle(SystemEnvironment* environment, VisualStyle style) {
        if ((uint)style <= 11U) {
            *((int*)((nint)environment + 56)) = (int)style;
            return 1;
        }
        return 0;
    }
    internal static unsafe int SetBorderEnabled(SystemEnvironment* environment, int mode) {
        int flag;
        if (mode == 0) {
            flag = 0;
        }
        else {
            flag = 1;
        }
        int value = flag;
        *((int*)((nint)environment + 48)) = value;
        return 1;
    }
    /// <summary>
    /// Accepts sizes from 0 to 30 inclusive. A negative size becomes a large uint and is rejected.
    /// </summary>
    internal static unsafe int SetFontSize(SystemEnvironment* environment, int size) {
        if ((uint)size <= 30U) {
            *((int*)((nint)environment + 52)) = size;
            return 1;
        }
        return 0;
    }
    /// <summary>
    /// Delegates the store of the handle at offset 60 to AssignValue and always reports success.
    /// </summary>
    internal static unsafe int SetLanguageName(SystemEnvironment* environment, ATL.ComHandle* langName) {
        AssignValue(((ATL.ComHandle*)((nint)environment + 60)), langName);
        return 1;
    }
    internal static unsafe int SetWindowLayout(SystemEnvironment* environment, WindowLayoutMode mode) {
        switch (mode) {
        case (WindowLayoutMode)0:
        case (WindowLayoutMode)1:
            *((int*)((nint)environment + 64)) = (int)mode;
            return 1;
        }
        return 0;
    }
    internal static unsafe int SetPointInputMode(SystemEnvironment* environment, PointParameterInputMode mode) {
        switch (mode) {
        case (PointParameterInputMode)0:
        case (PointParameterInputMode)1:
            *((int*)((nint)environment + 184)) = (int)mode;
            return 1;
        }
        return 0;
    }
    internal static unsafe int SetPropertyKeyMode(SystemEnvironment* environment, PropertyListKeyMode mode) {
        switch (mode) {
        case (PropertyListKeyMode)0:
        case (PropertyListKeyMode)1:
            *((int*)((nint)environment + 188)) = (int)mode;
            return 1;
        }
        return 0;
    }
    /// <summary>
    /// Accepts periods 0 to 3. Negative values are rejected through the unsigned cast.
    /// </summary>
    internal static unsafe int SetUpdatePeriod(SystemEnvironment* environment, ApplicationUpdatePeriod period) {
        if ((uint)period <= 3U) {
            *((int*)((nint)environment + 244)) = (int)period;
            return 1;
        }
        return 0;
    }
    /// <summary>
    /// Stores the value with no validation. A uint above int.MaxValue is reinterpreted as negative,
    /// so 0xFFFFFFFF is stored as -1.
    /// </summary>
    internal static unsafe int SetViewMode(SystemEnvironment* environment, uint viewMode) {
        *((int*)((nint)environment + 248)) = (int)viewMode;
        return 1;
    }
    internal static unsafe void ExchangeSortDialogData(CTabViewSortDialog* dialog, CDataExchange* pDX) {
        // Binds control 2443 to the list object at offset 116. That object's window handle sits 32
        // bytes in, at offset 148, which is the handle UpdateSortButtons sends list messages to.
        DDX_Control(pDX, 2443, ((CWnd*)((nint)dialog + 116)));
    }
    internal static unsafe AFX_MSGMAP* GetSortDialogMessageMap(CTabViewSortDialog* dialog) {
        return yad();
    }
    internal static unsafe void OnSortSelectionChanged(CTabViewSortDialog* dialog) {
        UpdateSortButtons(dialog);
    }
    /// <summary>
    /// Keeps the two move buttons, 2444 and 2445, in step with the list selection. With no
    /// selection both are disabled. Otherwise 2444 is disabled only on the first item and 2445 only
    /// on the last.
    /// </summary>
    internal static unsafe void UpdateSortButtons(CTabViewSortDialog* dialog) {
        // Message 392 is LB_GETCURSEL, which returns -1 when nothing is selected.
        int selection = SendMessageW(*((int*)((nint)dialog + 148)), 392U, 0, 0);
        if (selection == -1) {
            EnableControl(yun((CWnd*)dialog, 2444), 0);
            EnableControl(yun((CWnd*)dialog, 2445), 0);
        }
        else {
            int notFirst;
            if (selection != 0) {
                notFirst = 1;
            }
            else {
                notFirst = 0;
            }
            int enableDown;
            int enableUp = notFirst;
            EnableControl(yun((CWnd*)dialog, 2444), enableUp);
            int listHandle = *((int*)((nint)dialog + 148));
            int notLast;
            // The last index is the count minus 1. For example, with 5 items and selection 4,
            // notLast becomes 0 and button 2445 is disabled, while selection 2 enables both
            // buttons.
            if (selection != SendMessageW(listHandle, LB_GETCOUNT, 0, 0) - 1) {
                notLast = 1;
            }
            else {
                notLast = 0;
            }
            enableDown = notLast;
            EnableControl(yun((CWnd*)dialog, 2445), enableDown);
        }
    }
    internal static unsafe CRuntimeClass* GetSortDialogRuntimeClass() {
        return pbo();
    }
    internal static unsafe void ResetTangent2LineCommand(DJ2Command.Tangent2Line2dCommand* command) {
        pbw(((DJ2Command.CommandBase*)command));
    }
    internal static unsafe CRuntimeClass* GetTangentLine2dRuntimeClass() {
        return pbo();
    }
    internal static unsafe void ResetTangentLineCommand(DJ2Command.TangentLine2dCommand* command) {
        pbw(((DJ2Command.CommandBase*)command));
    }
    internal static unsafe CRuntimeClass* GetDimensionRuntimeClass3() {
        return pbo();
    }
    internal static unsafe CRuntimeClass* GetFrameRuntimeClass() {
        return xnr();
    }
    internal static unsafe CRuntimeClass* GetToleranceCommandRuntimeClass() {
        return pbo();
    }
    internal static unsafe void ResetTextEdit2dCommand(DJ2Command.TextEdit2dCommand* command) {
        pbw(((DJ2Command.CommandBase*)command));
    }
    /// <summary>
    /// Binds the text at offset 116 to control 2474, the check state at offset 6336 to control
    /// 2476, and the combo index at offset 6320 to control 2057. Control 2060 is bound both as a
    /// control object at offset 4048 and, through rry, to the double at offset 6328.
    /// </summary>
    internal static unsafe void ExchangeTextEditDialogData(CTextEditDialog* dialog, CDataExchange* pDX) {
        DDX_Text(pDX, 2474, ((ATL.ComHandle*)((nint)dialog + 116)));
        DDX_Control(pDX, 1, ((CWnd*)((nint)dialog + 120)));
        DDX_Control(pDX, 1079, ((CWnd*)((nint)dialog + 2024)));
        DDX_Control(pDX, 2058, ((CWnd*)((nint)dialog + 4192)));
        DDX_Control(pDX, 2050, ((CWnd*)((nint)dialog + 4288)));
        DDX_CBIndex(pDX, 2057, ((int*)((nint)dialog + 6320)));
        DDX_Control(pDX, 2059, ((CWnd*)((nint)dialog + 3960)));
        DDX_Control(pDX, 2060, ((CWnd*)((nint)dialog + 4048)));
        DDX_Control(pDX, 2475, ((CWnd*)((nint)dialog + 4416)));
        DDX_Check(pDX, 2476, ((int*)((nint)dialog + 6336)));
        // The flag at offset 6384 is passed through to rry along with the double field and its
        // numeric arguments.
        rry(pDX, 2060, ((double*)((nint)dialog + 6328)), 0, 1e+15, 0, 0, *((int*)((nint)dialog + 6384)));
    }
    internal static unsafe AFX_MSGMAP* GetTextEditMessageMap(CTextEditDialog* dialog) {
        return ycm();
    }
    /// <summary>
    /// Pulls control values into the members first, so the text and flag read below reflect what is
    /// on screen.
    /// </summary>
    internal static unsafe void InitTextEditDialog(CTextEditDialog* dialog) {
        UpdateDataState(((CWnd*)dialog), 1);
        int enable = 1;
        // Control 1, which is IDOK, is disabled only when the flag at offset 6340 is zero and yvc
        // reports true for the bound text at offset 116. In every other case it stays enabled.
        if (*((int*)((nint)dialog + 6340)) == 0 && yvc(((ATL.ComponentNameView*)((nint)dialog + 116)))) {
            enable = 0;
        }
        EnableControl(yun((CWnd*)dialog, 1), enable);
    }
    internal static unsafe void OnTextEditEnable(CTextEditDialog* dialog) {
        UpdateDataState(((CWnd*)dialog), 1);
    }
    /// <summary>
    /// Intercepts only a WM_KEYDOWN (256) of VK_RETURN (13). The message and wParam are read at
    /// offsets 4 and 8, following the 32-bit MSG layout.
    /// </summary>
    internal static unsafe int PreTranslateTextEditMessage(CTextEditDialog* dialog, tagMSG* pMsg) {
        if (*((int*)((nint)pMsg + 4)) == 256 && *((int*)((nint)pMsg + 8)) == 13) {
            // Inverts the GetKeyState result for VK_CONTROL (17) and keeps bit 7, giving 0 or 1.
            // This is compared with the check value bound from control 2476.
            int keyFlag = ((short)~GetKeyState(17) & 128) >> 7;
            if (*((int*)((nint)dialog + 6336)) == keyFlag) {
                // When the flags match, posts WM_COMMAND (273) with IDOK to the dialog's own
                // window handle and returns 1, so the default pretranslate step is skipped. Any
                // other message falls through to acru.
                PostMessageW(*((int*)((nint)dialog + 32)), 273U, 1U, 0);
                return 1;
            }
        }
        return acru((CDialog*)dialog, pMsg);
    }
    /// <summary>
    /// Records whether the IME was open for this dialog's window at offset 6348, so that
    /// RestoreTextEditImeStatus can reopen it in the same state.
    /// </summary>
    internal static unsafe void SaveTextEditImeStatus(CTextEditDialog* dialog) {
        int windowHandle;
        if (dialog == null) {
            windowHandle = 0;
        }
        else {
            windowHandle = *((int*)((nint)dialog + 32));
        }
        HIMC__* context;
        context = ImmGetContext(windowHandle);
        *((int*)((nint)dialog + 6348)) = ImmGetOpenStatus(context);
    }
    internal static unsafe void RestoreTextEditImeStatus(CTextEditDialog* dialog) {
        int openStatus;
        int windowHandle;
        if (dialog == null) {
            windowHandle = 0;
        }
        else {
            windowHandle = *((int*)((nint)dialog + 32));
        }
        // The IME is touched only when UpdateDataState reports success. If the window has no input
        // context, a new one is created and associated first, so ImmSetOpenStatus always gets a
        // context.
        if (UpdateDataState(((CWnd*)dialog), 1) != 0) {
            HIMC__* context;
            context = ImmGetContext(windowHandle);
            if (context == null) {
                context = ImmCreateContext();
                ImmAssociateContext(windowHandle, context);
            }
            openStatus = *((int*)((nint)dialog + 6348));
            ImmSetOpenStatus(context, openStatus);
        }
    }
    internal static unsafe void OnTextEditSize(CTextEditDialog* dialog, uint nType, int cx, int cy) {
        zmf(((CWnd*)dialog));
        ydd(dialog);
    }
    /// <summary>
    /// Forwards the up-down notification to the double edit at offset 4048, the one bound to
    /// control 2060, and reports 0 as the handled result.
    /// </summary>
    internal static unsafe void OnTextEditSpinChanged(CTextEditDialog* dialog, tagNMHDR* pNMHDR, int* pResult) {
        qxq(((CDJ2DoubleEdit*)((nint)dialog + 4048)), (_NM_UPDOWN*)pNMHDR);
        *pResult = 0;
    }
    internal static unsafe FeatureSettingStylesBase* GetTextEditStyles(CTextEditDialog* dialog) {
        return (FeatureSettingStylesBase*)*((int*)((nint)dialog + 6380));
    }
    internal static unsafe void OnTextEditActivate(CTextEditDialog* dialog) {
        UpdateDataState(((CWnd*)dialog), 1);
    }
    internal static unsafe void OnTextEditDestroy(CTextEditDialog* dialog) {
    }
    internal static unsafe CRuntimeClass* GetTextEditorRuntimeClass() {
        return wde();
    }
    /// <summary>
    /// Allocates 1608 bytes and constructs the page in place with ydy. If the constructor throws,
    /// constructed stays false and the finally block frees the raw memory before the exception
    /// propagates. If the allocation returns null, the result is null.
    /// </summary>
    internal static unsafe CObject* CreateTextSettingPage() {
        CTextSettingPage* page = (CTextSettingPage*)@new(1608);
        bool constructed = false;
        CTextSettingPage* result;
        try {
            if (page != null) {
                result = ydy(page);
            }
            else {
                result = null;
            }
            constructed = true;
        }
        finally {
            if (!constructed) {
                FreeMemory(page);
            }
        }
        return (CObject*)result;
    }
    internal static unsafe CRuntimeClass* GetTextSettingPageClass() {
        return tfd();
    }
    /// <summary>
    /// Runs the base page exchange first, then binds fourteen controls, the combo index at offset
    /// 1536, the radio group starting at 2077 to offset 1540, and four check boxes at offsets 1576
    /// to 1596.
    /// </summary>
    internal static unsafe void ExchangeTextSettingData(CTextSettingPage* page, CDataExchange* pDX) {
        ExchangePropertyPageData(((CDJ2PropertyPage*)page), pDX);
        DDX_Control(pDX, 2159, ((CWnd*)((nint)page + 164)));
        DDX_Control(pDX, 2158, ((CWnd*)((nint)page + 248)));
        DDX_Control(pDX, 2053, ((CWnd*)((nint)page + 392)));
        DDX_Control(pDX, 2052, ((CWnd*)((nint)page + 480)));
        DDX_Control(pDX, 2051, ((CWnd*)((nint)page + 624)));
        DDX_Control(pDX, 2049, ((CWnd*)((nint)page + 712)));
        DDX_Control(pDX, 2059, ((CWnd*)((nint)page + 856)));
        DDX_Control(pDX, 2060, ((CWnd*)((nint)page + 944)));
        DDX_Control(pDX, 2054, ((CWnd*)((nint)page + 1088)));
        DDX_Control(pDX, 2055, ((CWnd*)((nint)page + 1232)));
        DDX_Control(pDX, 2058, ((CWnd*)((nint)page + 1316)));
        DDX_Control(pDX, 2050, ((CWnd*)((nint)page + 1412)));
        DDX_CBIndex(pDX, 2057, ((int*)((nint)page + 1536)));
        DDX_Radio(pDX, 2077, ((int*)((nint)page + 1540)));
        DDX_Check(pDX, 2161, ((int*)((nint)page + 1576)));
        DDX_Check(pDX, 2163, ((int*)((nint)page + 1580)));
        DDX_Check(pDX, 2162, ((int*)((nint)page + 1592)));
        DDX_Check(pDX, 2164, ((int*)((nint)page + 1596)));
        // Each rry call pairs a control ID with a double field and its own two numeric arguments.
        // All five pass the flag at offset 140, the same flag that switches the four style check
        // boxes to three-state in OnTextSettingInitDialog.
        rry(pDX, 2060, ((double*)((nint)page + 1552)), 0, 1e+15, 0, 0, *((int*)((nint)page + 140)));
        rry(pDX, 2158, ((double*)((nint)page + 1584)), 1, 10000, 1, 1, *((int*)((nint)page + 140)));
        rry(pDX, 2052, ((double*)((nint)page + 1568)), 0, 1e+15, 1, 0, *((int*)((nint)page + 140)));
        rry(pDX, 2049, ((double*)((nint)page + 1560)), -85, 85, 1, 1, *((int*)((nint)page + 140)));
        rry(pDX, 2054, ((double*)((nint)page + 1544)), 0, 1e+15, 1, 0, *((int*)((nint)page + 140)));
        // yeg runs after all bindings, so it sees the values just exchanged.
        yeg(page, pDX);
    }
    internal static unsafe AFX_MSGMAP* GetTextSettingMessageMap(CTextSettingPage* page) {
        return yed();
    }
    /// <summary>
    /// Runs the base dialog init through yur before touching child controls, because the controls
    /// addressed below only exist once the dialog is created.
    /// </summary>
    internal static unsafe int OnTextSettingInitDialog(CTextSettingPage* page) {
        yur(((CDialog*)page));
        // Gives the five double edits their value types: type 4 for the edit bound to 2158, type 3
        // for 2049, and type 1 for 2052, 2060 and 2054.
        SetDoubleEditValueType(((CDJ2DoubleEdit*)((nint)page + 248)), (CDJ2DoubleEdit.ValueType)4);
        SetDoubleEditValueType(((CDJ2DoubleEdit*)((nint)page + 480)), (CDJ2DoubleEdit.ValueType)1);
        SetDoubleEditValueType(((CDJ2DoubleEdit*)((nint)page + 712)), (CDJ2DoubleEdit.ValueType)3);
        SetDoubleEditValueType(((CDJ2DoubleEdit*)((nint)page + 944)), (CDJ2DoubleEdit.ValueType)1);
        SetDoubleEditValueType(((CDJ2DoubleEdit*)((nint)page + 1088)), (CDJ2DoubleEdit.ValueType)1);
        qzs(((CDJ2FontComboBox*)((nint)page + 1316)));
        *((int*)((nint)page + 832)) = 1;
        if (*((int*)((nint)page + 140)) != 0) {
            // Message 244 is BM_SETSTYLE. Style 6, BS_AUTO3STATE, with redraw set to 1 makes check
            // boxes 2161 through 2164 three-state whenever the flag at offset 140 is nonzero.
            SendMessageW(*((int*)((nint)yun((CWnd*)page, 2164) + 32)), 244U, 6U, 1);
            SendMessageW(*((int*)((nint)yun((CWnd*)page, 2161) + 32)), 244U, 6U, 1);
            SendMessageW(*((int*)((nint)yun((CWnd*)page, 2162) + 32)), 244U, 6U, 1);
            SendMessageW(*((int*)((nint)yun((CWnd*)page, 2163) + 32)), 244U, 6U, 1);
        }
        // The window handle at offset 32 is nonzero only once the window exists. Only then are the
        // controls loaded from members, the window at the handle stored at offset 1444 is redrawn
        // with RDW_INVALIDATE, RDW_ERASE and RDW_UPDATENOW (261), and yex is called.
        if (*((int*)((nint)page + 32)) != 0) {
            UpdateDataState(((CWnd*)page), 0);
            RedrawWindow(*((int*)((nint)page + 1444)), 0, 0, 261U);
            yex(page);
        }
        // Returning 1 from an MFC init-dialog handler lets the system set the default focus.
        return 1;
    }
    /// <summary>
    /// Stores the color table pointer as a 32-bit int at offset 152, and stores a layer index as a
    /// short at offset 144.
    /// </summary>
    internal static unsafe void ApplyLayerAndColorTables(CTextSettingPage* page, LayerFeatureTable* layerTable, int currentLayerID, ColorFeatureTable* colorTable) {
        *((int*)((nint)page + 152)) = (int)colorTable;
        // A layer ID of -1 stores 32767 instead of looking up a layer. Any other ID stores
        // whatever FindLayerFeature returns.
        if (currentLayerID == -1) {
            *((short*)((nint)page + 144)) = 32767;
        }
        else {
            *((short*)((nint)page + 144)) = FindLayerFeature(layerTable, currentLayerID);
        }
    }
    /// <summary>
    /// Copies the page's exchanged members into the setting. Orientation comes from the radio index
    /// at offset 1540 and alignment from the combo index at offset 1536. It always returns 1.
    /// </summary>
    internal static unsafe int CopyTextSettingsTo(CTextSettingPage* page, TextSetting* setting) {
        TextOrientType orientation = (TextOrientType)(*((int*)((nint)page + 1540)));
        zgi(setting, (ATL.ComHandle*)((nint)page + 1600));
        zgk(setting, *((short*)((nint)page + 1604)));
        aagt(setting, *((double*)((nint)page + 1552)));
        aakp(setting, *((double*)((nint)page + 1584)));
        // The value at offset 1584 is first passed to aakp unscaled, then passed again.
        // double.MaxValue is passed unchanged; any other value is multiplied by 0.01, so 150
        // becomes 1.5.
        if (*((double*)((nint)page + 1584)) == double.MaxValue) {
            aakp(setting, *((double*)((nint)page + 1584)));
        }
        else {
            aakp(setting, *((double*)((nint)page + 1584))*0.01);
        }
        aagu(setting, *((double*)((nint)page + 1568)));
        acwe(setting, orientation);
        zge(setting, *((int*)((nint)page + 1596)));
        zgj(setting, *((double*)((nint)page + 1560)));
        absa(setting, *((double*)((nint)page + 1544)));
        aaiw(setting, (LocateAlignment)(*((int*)((nint)page + 1536))));
        abrx(setting, *((int*)((nint)page + 1576)));
        abry(setting, *((int*)((nint)page + 1592)));
        abrz(setting, *((int*)((nint)page + 1580)));
        return 1;
    }
    /// <summary>
    /// Forwards the spin notification to the double edit at offset 944, which is bound to control
    /// 2060.
    /// </summary>
    internal static unsafe void OnTextWidthSpin(CTextSettingPage* page, tagNMHDR* pNMHDR, int* pResult) {
        qxq(((CDJ2DoubleEdit*)((nint)page + 944)), (_NM_UPDOWN*)pNMHDR);
        *pResult = 0;
    }
    /// <summary>
    /// Targets the edit at offset 712, which is bound to control 2049.
    /// </summary>
    internal static unsafe void OnTextScaleSpin(CTextSettingPage* page, tagNMHDR* pNMHDR, int* pResult) {
        qxq(((CDJ2DoubleEdit*)((nint)page + 712)), (_NM_UPDOWN*)pNMHDR);
        *pResult = 0;
    }
    /// <summary>
    /// Targets the edit at offset 480, which is bound to control 2052.
    /// </summary>
    internal static unsafe void OnTextHeightSpin(CTextSettingPage* page, tagNMHDR* pNMHDR, int* pResult) {
        qxq(((CDJ2DoubleEdit*)((nint)page + 480)), (_NM_UPDOWN*)pNMHDR);
        *pResult = 0;
    }
    /// <summary>
    /// Targets the edit at offset 1088, which is bound to control 2054.
    /// </summary>
    internal static unsafe void OnTextAngleSpin(CTextSettingPage* page, tagNMHDR* pNMHDR, int* pResult) {
        qxq(((CDJ2DoubleEdit*)((nint)page + 1088)), (_NM_UPDOWN*)pNMHDR);
        *pResult = 0;
    }
    /// <summary>
    /// Targets the edit at offset 248, which is bound to control 2158.
    /// </summary>
    internal static unsafe void OnTextOffsetSpin(CTextSettingPage* page, tagNMHDR* pNMHDR, int* pResult) {
        qxq(((CDJ2DoubleEdit*)((nint)page + 248)), (_NM_UPDOWN*)pNMHDR);
        *pResult = 0;
    }
    /// <summary>
    /// Handles a click on check box 2164. It can drop the box from three-state to two-state, then
    /// reloads the members and updates the page.
    /// </summary>
    internal static unsafe void OnTextBoldCheck(CTextSettingPage* page) {
        CButton* button = (CButton*)yun((CWnd*)page, 2164);
        // Offset -16 is GWL_STYLE. The style is changed only when the page flag at offset 140 is
        // set, the control exists, and the style ANDed with 6 is nonzero.
        if (*((int*)((nint)page + 140)) != 0 && button != null && (GetWindowLongW(*((int*)((nint)button + 32)), -16) & 6) != 0) {
            // Any state other than BST_CHECKED (1) is cleared with BM_SETCHECK (241), so an
            // indeterminate box becomes unchecked before the style changes.
            if (SendMessageW(*((int*)((nint)button + 32)), BM_GETCHECK, 0, 0) != 1) {
                SendMessageW(*((int*)((nint)button + 32)), 241U, 0, 0);
            }
            // BM_SETSTYLE with style 3, BS_AUTOCHECKBOX, and redraw removes the third state after
            // the first click.
            SendMessageW(*((int*)((nint)button + 32)), 244U, 3, 1);
        }
        // Only after a successful read of the controls are yex and SetPageChangedState(0) run, so
        // a failed exchange leaves the page state untouched.
        if (UpdateDataState(((CWnd*)page), 1) != 0) {
            yex(page);
            SetPageChangedState(((CFeatureSettingPropertyPage*)page), 0);
        }
    }
    /// <summary>
    /// Same three-state handling as OnTextBoldCheck, applied to check box 2161.
    /// </summary>
    internal static unsafe void OnTextItalicCheck(CTextSettingPage* page) {
        CButton* button = (CButton*)yun((CWnd*)page, 2161);
        if (*((int*)((nint)page + 140)) != 0 && button != null && (GetWindowLongW(*((int*)((nint)button + 32)), -16) & 6) != 0) {
            if (SendMessageW(*((int*)((nint)button + 32)), BM_GETCHECK, 0, 0) != 1) {
                SendMessageW(*((int*)((nint)button + 32)), 241U, 0, 0);
            }
            SendMessageW(*((int*)((nint)button + 32)), 244U, 3, 1);
        }
        if (UpdateDataState(((CWnd*)page), 1) != 0) {
            yex(page);
            SetPageChangedState(((CFeatureSettingPropertyPage*)page), 0);
        }
    }
    /// <summary>
    /// Same three-state handling, applied to check box 2162.
    /// </summary>
    internal static unsafe void OnTextUnderlineCheck(CTextSettingPage* page) {
        CButton* button = (CButton*)yun((CWnd*)page, 2162);
        if (*((int*)((nint)page + 140)) != 0 && button != null && (GetWindowLongW(*((int*)((nint)button + 32)), -16) & 6) != 0) {
            if (SendMessageW(*((int*)((nint)button + 32)), BM_GETCHECK, 0, 0) != 1) {
                SendMessageW(*((int*)((nint)button + 32)), 241U, 0, 0);
            }
            SendMessageW(*((int*)((nint)button + 32)), 244U, 3, 1);
        }
        if (UpdateDataState(((CWnd*)page), 1) != 0) {
            yex(page);
            SetPageChangedState(((CFeatureSettingPropertyPage*)page), 0);
        }
    }
    /// <summary>
    /// Same three-state handling, applied to check box 2163.
    /// </summary>
    internal static unsafe void OnTextStrikeCheck(CTextSettingPage* page) {
        CButton* button = (CButton*)yun((CWnd*)page, 2163);
        if (*((int*)((nint)page + 140)) != 0 && button != null && (GetWindowLongW(*((int*)((nint)button + 32)), -16) & 6) != 0) {
            if (SendMessageW(*((int*)((nint)button + 32)), BM_GETCHECK, 0, 0) != 1) {
                SendMessageW(*((int*)((nint)button + 32)), 241U, 0, 0);
            }
            SendMessageW(*((int*)((nint)button + 32)), 244U, 3, 1);
        }
        if (UpdateDataState(((CWnd*)page), 1) != 0) {
            yex(page);
            SetPageChangedState(((CFeatureSettingPropertyPage*)page), 0);
        }
    }
    /// <summary>
    /// Unlike the click handlers, this one calls yex after a successful read but does not call
    /// SetPageChangedState.
    /// </summary>
    internal static unsafe void OnTextSettingChanged(CTextSettingPage* page) {
        if (UpdateDataState(((CWnd*)page), 1) != 0) {
            yex(page);
        }
    }
    /// <summary>
    /// This is the only handler here that passes 1 to SetPageChangedState. The others pass 0.
    /// </summary>
    internal static unsafe void ApplyTextSettingChanges(CTextSettingPage* page) {
        SetPageChangedState(((CFeatureSettingPropertyPage*)page), 1);
    }
    internal static unsafe void OnTextFontChanged(CTextSettingPage* page) {
        if (UpdateDataState(((CWnd*)page), 1) != 0) {
            yex(page);
            SetPageChangedState(((CFeatureSettingPropertyPage*)page), 0);
        }
    }
    internal static unsafe void OnTextColorChanged(CTextSettingPage* page) {
        if (UpdateDataState(((CWnd*)page), 1) != 0) {
            yex(page);
            SetPageChangedState(((CFeatureSettingPropertyPage*)page), 0);
        }
    }
    internal static unsafe void OnTextPageReset(CTextSettingPage* page) {
    }
    internal static unsafe CRuntimeClass* GetToleranceClassInfo() {
        return pbo();
    }
    internal static unsafe void ResetTolerance2dCommand(DJ2Command.Tolerance2dCommand* command) {
        pbw(((DJ2Command.CommandBase*)command));
    }
    internal static unsafe CRuntimeClass* GetToleranceDialogClassInfo() {
        return xnr();
    }
    internal static unsafe CRuntimeClass* GetTreeDialogBaseClassInfo() {
        return yuy();
    }
    /// <summary>
    /// Binds the text at offset 116 to control 2489, and binds controls 2025 and 2480 through 2498
    /// to control objects spaced through the dialog. The later objects are laid out 1904 bytes
    /// apart.
    /// </summary>
    internal static unsafe void ExchangeToleranceEditData(CToleranceEditDialog* dialog, CDataExchange* pDX) {
        DDX_Text(pDX, 2489, ((ATL.ComHandle*)((nint)dialog + 116)));
        DDX_Control(pDX, 2025, ((CWnd*)((nint)dialog + 120)));
        DDX_Control(pDX, 2480, ((CWnd*)((nint)dialog + 228)));
        DDX_Control(pDX, 2481, ((CWnd*)((nint)dialog + 312)));
        DDX_Control(pDX, 2482, ((CWnd*)((nint)dialog + 396)));
        DDX_Control(pDX, 2490, ((CWnd*)((nint)dialog + 480)));
        DDX_Control(pDX, 2491, ((CWnd*)((nint)dialog + 2384)));
        DDX_Control(pDX, 2492, ((CWnd*)((nint)dialog + 4288)));
        DDX_Control(pDX, 2493, ((CWnd*)((nint)dialog + 6192)));
        DDX_Control(pDX, 2494, ((CWnd*)((nint)dialog + 8096)));
        DDX_Control(pDX, 2495, ((CWnd*)((nint)dialog + 10000)));
        DDX_Control(pDX, 2496, ((CWnd*)((nint)dialog + 11904)));
        DDX_Control(pDX, 2498, ((CWnd*)((nint)dialog + 15712)));
        DDX_Control(pDX, 2497, ((CWnd*)((nint)dialog + 13808)));
    }
    internal static unsafe AFX_MSGMAP* GetToleranceEditMessageMap(CToleranceEditDialog* dialog) {
        return yfz();
    }
    /// <summary>
    /// Passes 1 to ygb when the window that has focus maps to the edit for control 2489, and 0
    /// otherwise. If that control cannot be found, ygb is not called at all.
    /// </summary>
    internal static unsafe void OnToleranceEditFocusChanged(CToleranceEditDialog* dialog) {
        CWnd* edit = yun((CWnd*)dialog, 2489);
        if (edit != null) {
            int hasFocus;
            if ((nint)yuz(GetFocus()) == (nint)edit) {
                hasFocus = 1;
            }
            else {
                hasFocus = 0;
            }
            ygb(dialog, hasFocus);
        }
    }
    /// <summary>
    /// Maps the clicked radio ID to an enable mask by its offset from 2480. IDs 2480 to 2482 give
    /// 0, 2483 to 2485 give 2, and 2486 to 2489 give 3. Any other ID keeps the initial 0.
    /// </summary>
    internal static unsafe void OnToleranceRadioClicked(CToleranceEditDialog* dialog, uint nID) {
        int flags;
        int offset;
        flags = 0;
        offset = (int)nID - 2480;
        if (offset == 0 || offset == 1 || offset == 2) {
            flags = 0;
        }
        else if (offset == 3 || offset == 4 || offset == 5) {
            flags = 2;
        }
        else if (offset == 6 || offset == 7 || offset == 8 || offset == 9) {
            flags = 3;
        }
        SetToleranceControlsEnabled(dialog, flags);
    }
    /// <summary>
    /// Bit 2 of flag drives the seven controls from offset 2384 to 15712, and bit 1 drives the
    /// control at offset 480. So 0 disables all, 2 enables the seven but not the one at 480, and 3
    /// enables all.
    /// </summary>
    internal static unsafe void SetToleranceControlsEnabled(CToleranceEditDialog* dialog, int flag) {
        // This passes 2, not 1, when the bit is set, so EnableControl receives either 0 or 2.
        int enable = flag & 2;
        EnableControl(((CWnd*)((nint)dialog + 2384)), enable);
        EnableControl(((CWnd*)((nint)dialog + 4288)), enable);
        EnableControl(((CWnd*)((nint)dialog + 6192)), enable);
        EnableControl(((CWnd*)((nint)dialog + 8096)), enable);
        EnableControl(((CWnd*)((nint)dialog + 10000)), enable);
        EnableControl(((CWnd*)((nint)dialog + 15712)), enable);
        EnableControl(((CWnd*)((nint)dialog + 13808)), enable);
        EnableControl(((CWnd*)((nint)dialog + 480)), flag & 1);
    }
    /// <summary>
    /// Removes a trailing backslash only when the run of backslashes at the end has odd length. For
    /// example, "a\" becomes "a", "a\\" is left unchanged, and "a\\\" becomes "a\\".
    /// </summary>
    internal static unsafe void TrimTrailingBackslash(CToleranceEditDialog* dialog, ATL.ComHandle* text) {
        int length;
        if (!yvc(((ATL.ComponentNameView*)text))) {
            length = zbd(((ATL.ComponentNameView*)text));
            if (abau(((ATL.ComponentNameView*)text), length - 1) == 92) {
                if (length > 1) {
                    int count;
                    int index;
                    // count is one more than the number of trailing backslashes seen so far, since
                    // the last character is already known to be one.
                    count = 2;
                    if (2 <= length) {
                        index = length - 2;
                        while (abau(((ATL.ComponentNameView*)text), index) == 92) {
                            count = count + 1;
                            index = index - 1;
                            // Stops once every character has been counted, before index can drop
                            // below zero. For the text "\\", count reaches 3, which is over the
                            // length of 2, and the loop ends.
                            if (count > length) {
                                break;
                            }
                        }
                    }
                    // An odd count means an even run of backslashes, which is left as is. A
                    // single-character text of one backslash skips the count and is deleted.
                    if ((count & 1) != 0) {
                        return;
                    }
                }
                zbc(text, length - 1, 1);
            }
        }
    }
    internal static unsafe CRuntimeClass* GetTreeDialogRuntimeClass() {
        return wde();
    }
    /// <summary>
    /// Allocates 400 bytes and constructs the dialog with yha(dialog, 0, 0). If construction
    /// throws, the memory is freed in the finally block. A null allocation yields null.
    /// </summary>
    internal static unsafe CObject* CreateTreeDialog() {
        CTreeDialog* dialog = (CTreeDialog*)@new(400);
        bool constructed = false;
        CTreeDialog* result;
        try {
            if (dialog != null) {
                result = yha(dialog, 0, 0);
            }
            else {
                result = null;
            }
            constructed = true;
        }
        finally {
            if (!constructed) {
                FreeMemory(dialog);
            }
        }
        return (CObject*)result;
    }
    internal static unsafe CRuntimeClass* GetTreeDialogClassInfo() {
        return yuy();
    }
    internal static unsafe void ExchangeTreeDialogData(CTreeDialog* dialog, CDataExchange* pDX) {
        // Binds the tree control at offset 116, whose window handle is at offset 148, and control
        // 2025 at offset 216.
        DDX_Control(pDX, 2022, ((CWnd*)((nint)dialog + 116)));
        DDX_Control(pDX, 2025, ((CWnd*)((nint)dialog + 216)));
    }
    internal static unsafe AFX_MSGMAP* GetTreeDialogMessageMap(CTreeDialog* dialog) {
        return yhf();
    }
    /// <summary>
    /// Sets the HELPINFO field at offset 8, which is iCtrlId in the 32-bit layout, to 0 before
    /// passing the request to abca.
    /// </summary>
    internal static unsafe int OnTreeDialogHelpInfo(CTreeDialog* dialog, tagHELPINFO* pHelpInfo) {
        *((int*)((nint)pHelpInfo + 8)) = 0;
        return abca((CWnd*)dialog, pHelpInfo);
    }
    /// <summary>
    /// Inserts the item with mask 35, which is TVIF_TEXT, TVIF_IMAGE and TVIF_SELECTEDIMAGE. It
    /// then sets the item data to the page pointer with mask 4, TVIF_PARAM, and calls yhr only when
    /// adjustDialogSize is nonzero.
    /// </summary>
    internal static unsafe _TREEITEM* InsertTreeItem(CTreeDialog* dialog, CDJ2PropertyPage* page, char* lpszItem, int nImage, int nSelectedImage, _TREEITEM* hParent, _TREEITEM* hInsertAfter, int adjustDialogSize) {
        _TREEITEM* hItem;
        hItem = acwv((CTreeCtrl*)((nint)dialog + 116), 35U, lpszItem, nImage, nSelectedImage, 0U, 0U, 0, hParent, hInsertAfter);
        ablm((CTreeCtrl*)((nint)dialog + 116), hItem, 4U, 0, 0, 0, 0U, 0U, page);
        if (adjustDialogSize != 0) {
            yhr(dialog, page);
        }
        return hItem;
    }
    internal static unsafe CDJ2PropertyPage* GetSelectedTreePage(CTreeDialog* dialog) {
        return (CDJ2PropertyPage*)*((int*)((nint)dialog + 396));
    }
    /// <summary>
    /// Finds the item whose data equals the page pointer stored by InsertTreeItem, and selects it
    /// with TVM_SELECTITEM (4363) and TVGN_CARET (9). Returns 1 if found, otherwise 0.
    /// </summary>
    internal static unsafe int SelectTreeItemForPage(CTreeDialog* dialog, CDJ2PropertyPage* page) {
        // TVM_GETNEXTITEM with TVGN_ROOT returns the first root item.
        _TREEITEM* root = (_TREEITEM*)SendMessageW(*((int*)((nint)dialog + 148)), TVM_GETNEXTITEM, TVGN_ROOT, 0);
        CTreeDialog* tree = (CTreeDialog*)((nint)dialog + 116);
        _TREEITEM* hItem = root;
        while (hItem != null) {
            if ((int)GetTreeItemData((CTreeCtrl*)tree, hItem) == (nint)page) {
                SendMessageW(*((int*)((nint)dialog + 148)), 4363U, 9, hItem);
                return 1;
            }
            // The walk uses visible items only, so a page under a collapsed parent is not reached
            // and the method returns 0.
            hItem = GetNextVisibleItem(((CDJ2TreeCtrl*)tree), hItem);
        }
        return 0;
    }
    internal static unsafe CRuntimeClass* GetTreeItemRuntimeClass() {
        return pbo();
    }
    internal static unsafe void ResetTrim2dCommand(DJ2Command.Trim2dCommand* command) {
        pbw(((DJ2Command.CommandBase*)command));
    }
}
