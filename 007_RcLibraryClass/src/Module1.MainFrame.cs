internal partial class Module1
{
    /// <summary>
    /// Hands the print-preview switch to the MDI-frame base, passing the preview flag and state
    /// pointer through unchanged.
    /// </summary>
    internal static unsafe void ForwardPrintPreview(CMainFrame* b, int bPreview, CPrintPreviewState* pState)
    {
        MDIFrameSetPreviewMode((CBCGPMDIFrameWnd*)b, bPreview, pState);
    }

    /// <summary>
    /// Lets the generic window help handler produce the result; the frame is only reinterpreted as
    /// a plain window.
    /// </summary>
    internal static unsafe int HandleHelpInfo(CMainFrame* b, tagHELPINFO* pHelpInfo)
    {
        return WndOnHelpInfo((CWnd*)b, pHelpInfo);
    }

    internal static unsafe void ForwardFrameStartup(CMainFrame* b)
    {
        FrameStartup((CFrameWnd*)b);
    }

    /// <summary>
    /// Command routing goes straight to the MDI-frame base, so any handler that frame finds decides
    /// the nonzero result.
    /// </summary>
    internal static unsafe int RouteCommandMessage(CMainFrame* b, uint nID, int nCode, void* pExtra, AFX_CMDHANDLERINFO* pHandlerInfo)
    {
        return MDIFrameOnCmdMsg((CBCGPMDIFrameWnd*)b, nID, nCode, pExtra, pHandlerInfo);
    }

    internal static unsafe int ForwardCommandWParam(CMainFrame* b, uint wParam, int lParam)
    {
        return MDIFrameOnCommand((CBCGPMDIFrameWnd*)b, wParam, lParam);
    }

    /// <summary>
    /// Fills rMessage with the frame base's message string for nID; the status prompt text for a
    /// command comes from there.
    /// </summary>
    internal static unsafe void ForwardCommandUpdate(CMainFrame* b, uint nID, ATL.ComHandle* rMessage)
    {
        FrameGetMessageString((CFrameWnd*)b, nID, rMessage);
    }

    internal static unsafe void ForwardPopupMenuInit(CMainFrame* b, CBCGPPopupMenu* pMenuPopup)
    {
        MDIFrameOnShowPopupMenu((CBCGPMDIFrameWnd*)b, pMenuPopup);
    }

    internal static unsafe void ForwardMenuInitPopup(CMainFrame* b, CMenu* pPopupMenu, uint nIndex, int bSysMenu)
    {
        FrameOnInitMenuPopup((CFrameWnd*)b, pPopupMenu, nIndex, bSysMenu);
    }

    /// <summary>
    /// Always reports 0 for every ID and code, whatever the frame's state.
    /// </summary>
    internal static unsafe int IsNotHandled(CMainFrame* b, uint nID, int nCode)
    {
        return 0;
    }

    /// <summary>
    /// Bars that do not down-cast to the toolbar runtime class are accepted at once with 1. Only
    /// real toolbars go on to IsPopupBarAllowed, which decides for the given popup menu.
    /// </summary>
    internal static unsafe int CheckPopupBarAllowed(CMainFrame* b, CBCGPPopupMenu* pMenuPopup, CBCGPControlBar* pBar)
    {
        if (DynamicDownCast(GetToolBarClass(), (CObject*)pBar) == null)
        {
            return 1;
        }
        return IsPopupBarAllowed(pMenuPopup, pBar);
    }

    internal static unsafe void ForwardContextMenu(CMainFrame* b, CWnd* pWnd, CPoint point)
    {
        MDIFrameOnContextMenu((CBCGPMDIFrameWnd*)b, pWnd, point);
    }

    /// <summary>
    /// A zero result means the base did not handle the command, and nothing is notified. Any
    /// nonzero result also triggers NotifyCommandRange over the single-ID range 34664..34664 before
    /// that same result is returned.
    /// </summary>
    internal static unsafe int ForwardAndNotifyCommand(CMainFrame* b, uint wp, int lp)
    {
        int result = MDIFrameHandleCommand((CBCGPMDIFrameWnd*)b, wp, lp);
        if (result == 0)
        {
            return 0;
        }
        NotifyCommandRange(result, 1, 34664u, 34664u, 1);
        return result;
    }

    /// <summary>
    /// Maps four consecutive command IDs to selection shapes. For example, 34129 - 34127 = 2
    /// selects Fence. Because the subtraction is unsigned, IDs below 34127 wrap to huge values and
    /// fall into the default branch. Any ID outside 34127..34130 returns without touching the
    /// setting.
    /// </summary>
    internal static unsafe void SetSelectShapeMode(CMainFrame* b, uint nID)
    {
        FeatureSelectShapeMode mode;
        switch (nID - 34127u)
        {
        case 0u:
            mode = FeatureSelectShapeMode.Window;
            break;
        case 1u:
            mode = FeatureSelectShapeMode.Cross;
            break;
        case 2u:
            mode = FeatureSelectShapeMode.Fence;
            break;
        case 3u:
            mode = FeatureSelectShapeMode.WPolygon;
            break;
        default:
            return;
        }
        // The application object is read from the module state at offset 4 and receives the chosen
        // mode.
        GetSelectShapeModeSetting((CDJ2App*)(*(int*)((nint)AfxGetModuleState() + 4)), mode);
    }

    /// <summary>
    /// Each Refresh*Panel method re-shows its panel only when the frame field at its offset is
    /// nonzero. Panels never created are skipped rather than shown.
    /// </summary>
    internal static unsafe void RefreshFirstPanel(CMainFrame* b)
    {
        if (*(int*)((nint)b + 36520) != 0)
        {
            ShowFirstPanel(b, 1);
        }
    }

    internal static unsafe void RefreshSecondPanel(CMainFrame* b)
    {
        if (*(int*)((nint)b + 36524) != 0)
        {
            ShowSecondPanel(b, 1);
        }
    }

    internal static unsafe void RefreshThirdPanel(CMainFrame* b)
    {
        if (*(int*)((nint)b + 36528) != 0)
        {
            ShowThirdPanel(b, 1);
        }
    }

    /// <summary>
    /// The field at 36516 is the same slot that AddFeatureProperty and ClearFeatureProperties read
    /// as the property bar.
    /// </summary>
    internal static unsafe void RefreshFourthPanel(CMainFrame* b)
    {
        if (*(int*)((nint)b + 36516) != 0)
        {
            ShowFourthPanel(b, 1);
        }
    }

    /// <summary>
    /// The field at 36532 is the same one IsFeatureActive tests for visibility.
    /// </summary>
    internal static unsafe void RefreshFifthPanel(CMainFrame* b)
    {
        if (*(int*)((nint)b + 36532) != 0)
        {
            ShowFifthPanel(b, 1);
        }
    }

    internal static unsafe void ForwardFrameRefresh(CMainFrame* b)
    {
        MDIFrameRefresh((CBCGPMDIFrameWnd*)b);
    }

    /// <summary>
    /// Closes the active MDI child only when the whole chain exists: active child, then its active
    /// view, then the document pointer held at view offset 84. The int at document offset 80 must
    /// also be zero. A missing link at any step leaves everything open.
    /// </summary>
    internal static unsafe void CloseIfNoDocuments(CMainFrame* b)
    {
        CMDIChildWnd* pChild = GetActiveMDIChild((CMDIFrameWnd*)b, null);
        if (pChild != null)
        {
            CView* pActiveView = GetActiveViewOf((CFrameWnd*)pChild);
            if (pActiveView != null)
            {
                CDJ2Doc* ptr = *(CDJ2Doc**)((nint)pActiveView + 84);
                if (ptr != null && *(int*)((nint)ptr + 80) == 0)
                {
                    MDIFrameCloseActive((CMDIFrameWnd*)b);
                }
            }
        }
    }

    /// <summary>
    /// The ribbon status bar is embedded in the frame at offset 31944. Elements 172 and 165 are
    /// removed only after a lookup finds them, so calling this twice is harmless.
    /// </summary>
    internal static unsafe void ResetStatusBarPanes(CMainFrame* b)
    {
        CMainFrame* ptr = (CMainFrame*)((nint)b + 31944);
        if (FindStatusBarElement((CBCGPRibbonStatusBar*)ptr, 172u) != null)
        {
            RemoveStatusBarElement((CBCGPRibbonStatusBar*)ptr, 172u);
        }
        if (FindStatusBarElement((CBCGPRibbonStatusBar*)ptr, 165u) != null)
        {
            RemoveStatusBarElement((CBCGPRibbonStatusBar*)ptr, 165u);
        }
    }

    /// <summary>
    /// Sets the flag that SetProgressRange and SetProgressValue check. Nothing in this code clears
    /// it again, so progress updates stay off afterwards.
    /// </summary>
    internal static unsafe void SetProgressDisabled(CMainFrame* b)
    {
        *(int*)((nint)b + 36504) = 1;
    }

    /// <summary>
    /// Reports whether the status bar currently holds element 166, the element the progress methods
    /// treat as the progress bar.
    /// </summary>
    internal static unsafe int HasProgressElement(CMainFrame* b)
    {
        int result;
        if (FindStatusBarElement((CBCGPRibbonStatusBar*)((nint)b + 31944), 166u) != null)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return result;
    }

    /// <summary>
    /// Returns 0 only when progress is disabled. When element 166 is absent it still returns 1 but
    /// changes nothing. The found element is down-cast to the progress-bar class before its range
    /// is set.
    /// </summary>
    internal static unsafe int SetProgressRange(CMainFrame* b, int minValue, int maxValue)
    {
        if (*(int*)((nint)b + 36504) != 0)
        {
            return 0;
        }
        CBCGPBaseRibbonElement* byCmd = FindStatusBarElement((CBCGPRibbonStatusBar*)((nint)b + 31944), 166u);
        if (byCmd != null)
        {
            SetProgressBarRange((CBCGPRibbonProgressBar*)DynamicDownCast(GetProgressBarClass(), (CObject*)byCmd), minValue, maxValue);
        }
        return 1;
    }

    /// <summary>
    /// Follows the same disabled and missing-element rules as SetProgressRange. The position is
    /// written only when it differs from the current one, so repeated calls with the same value do
    /// no work.
    /// </summary>
    internal static unsafe int SetProgressValue(CMainFrame* b, int value)
    {
        if (*(int*)((nint)b + 36504) != 0)
        {
            return 0;
        }
        CBCGPRibbonProgressBar* ptr;
        CBCGPBaseRibbonElement* byCmd = FindStatusBarElement((CBCGPRibbonStatusBar*)((nint)b + 31944), 166u);
        if (byCmd != null)
        {
            ptr = (CBCGPRibbonProgressBar*)DynamicDownCast(GetProgressBarClass(), (CObject*)byCmd);
            if (GetProgressBarPos(ptr) != value)
            {
                SetProgressBarPos(ptr, value, 1);
            }
        }
        return 1;
    }

    /// <summary>
    /// Ignores the disabled flag, and returns -1 when the status bar has no element 166. Callers
    /// can therefore tell "no bar" apart from a real position of 0 or more.
    /// </summary>
    internal static unsafe int GetProgressValue(CMainFrame* b)
    {
        CBCGPBaseRibbonElement* byCmd = FindStatusBarElement((CBCGPRibbonStatusBar*)((nint)b + 31944), 166u);
        if (byCmd == null)
        {
            return -1;
        }
        return GetProgressBarPos((CBCGPRibbonProgressBar*)DynamicDownCast(GetProgressBarClass(), (CObject*)byCmd));
    }

    /// <summary>
    /// Does nothing if the property bar at offset 36516 was never created. Otherwise it adds the
    /// property and, when show is nonzero, re-shows the panel through ShowFourthPanel.
    /// </summary>
    internal static unsafe void AddFeatureProperty(CMainFrame* b, DJ2Command.FeaturePropertyBase* featureProperty, int add, int show)
    {
        CPropertyBar* propertyBar = *(CPropertyBar**)((nint)b + 36516);
        if (propertyBar != null)
        {
            AddPropertyToBar(propertyBar, featureProperty, add);
            if (show != 0)
            {
                ShowFourthPanel(b, 1);
            }
        }
    }

    /// <summary>
    /// Same flow as the other overload, but a whole property list is added and an extra argument of
    /// 1 is passed to AddPropertyToBar.
    /// </summary>
    internal static unsafe void AddFeatureProperty(CMainFrame* b, PropertyList2* propertyList, int add, int show)
    {
        CPropertyBar* propertyBar = *(CPropertyBar**)((nint)b + 36516);
        if (propertyBar != null)
        {
            AddPropertyToBar(propertyBar, propertyList, add, 1);
            if (show != 0)
            {
                ShowFourthPanel(b, 1);
            }
        }
    }

    /// <summary>
    /// Removes properties of one type from the property bar; a missing bar makes this a no-op.
    /// </summary>
    internal static unsafe void ClearFeatureProperties(CMainFrame* b, DJ2Command.FeaturePropertyType propertyType)
    {
        CPropertyBar* propertyBar = *(CPropertyBar**)((nint)b + 36516);
        if (propertyBar != null)
        {
            ClearPropertyOfType(propertyBar, propertyType);
        }
    }

    /// <summary>
    /// The value at 36532 is treated as a bar handle. The result is 1 only when it is nonzero and
    /// IsBarVisible confirms it is shown.
    /// </summary>
    internal static unsafe int IsFeatureActive(CMainFrame* b)
    {
        uint num = (uint)(*(int*)((nint)b + 36532));
        if (num != 0 && IsBarVisible(num) != 0)
        {
            return 1;
        }
        return 0;
    }

    /// <summary>
    /// Two buttons' submenu lists are equal when their counts match and the items match pairwise,
    /// in order, by ID. Items with a nonzero ID must also match by text, taken from offset 16 of
    /// each item. Items with ID 0 are compared by ID alone.
    /// </summary>
    internal static unsafe int AreMenuButtonListsEqual(CMainFrame* b, CBCGPToolbarMenuButton* button1, CBCGPToolbarMenuButton* button2)
    {
        CObList* buttons = GetMenuButtonList(button1);
        CObList* buttons2 = GetMenuButtonList(button2);
        // The value at offset 12 of each list is compared as its element count, so lists of
        // different lengths fail before any walking.
        if (*(int*)((nint)buttons + 12) != *(int*)((nint)buttons2 + 12))
        {
            return 0;
        }
        // Walks both lists in lockstep from their head nodes at offset 4. Each node keeps its
        // next-link at offset 0 and its payload at offset 8. The link is read before the payload,
        // so the cursor is already advanced when an item is compared.
        __POSITION* ptr = *(__POSITION**)((nint)buttons + 4);
        __POSITION* ptr2 = *(__POSITION**)((nint)buttons2 + 4);
        while (ptr != null && ptr2 != null)
        {
            CObList.CNode* ptr3 = (CObList.CNode*)ptr;
            ptr = *(__POSITION**)ptr;
            CBCGPToolbarMenuButton* ptr4 = *(CBCGPToolbarMenuButton**)((nint)ptr3 + 8);
            __POSITION* ptr5 = ptr2;
            ptr2 = *(__POSITION**)ptr2;
            CBCGPToolbarMenuButton* ptr6 = *(CBCGPToolbarMenuButton**)((nint)ptr5 + 8);
            uint id = (uint)(*(int*)((nint)ptr4 + 8));
            if ((int)id != *(int*)((nint)ptr6 + 8))
            {
                return 0;
            }
            // A nonzero CompareString result means the texts differ, so the lists are reported
            // unequal.
            if (id > 0 && CompareString((ATL.ComHandle*)((nint)ptr4 + 16), GetStringBuffer((ATL.ComponentNameView*)((nint)ptr6 + 16))) != 0)
            {
                return 0;
            }
        }
        return 1;
    }

    /// <summary>
    /// Fills the map at frame offset 36560 with fixed pairs: each key from 33924..33941 is given a
    /// command ID from 33402..33823. GetCommandIdSlot supplies the writable slot for a key. A key
    /// written twice would keep only its last value.
    /// </summary>
    internal static unsafe void InitializeCommandIdMap(CMainFrame* b)
    {
        CommandIdMap* ptr = (CommandIdMap*)((nint)b + 36560);
        *(int*)GetCommandIdSlot(ptr, 33936u) = 33402;
        *(int*)GetCommandIdSlot(ptr, 33924u) = 33412;
        *(int*)GetCommandIdSlot(ptr, 33937u) = 33432;
        *(int*)GetCommandIdSlot(ptr, 33925u) = 33433;
        *(int*)GetCommandIdSlot(ptr, 33926u) = 33502;
        *(int*)GetCommandIdSlot(ptr, 33927u) = 33442;
        *(int*)GetCommandIdSlot(ptr, 33928u) = 33462;
        *(int*)GetCommandIdSlot(ptr, 33929u) = 33513;
        *(int*)GetCommandIdSlot(ptr, 33930u) = 33552;
        *(int*)GetCommandIdSlot(ptr, 33938u) = 33560;
        *(int*)GetCommandIdSlot(ptr, 33939u) = 33566;
        *(int*)GetCommandIdSlot(ptr, 33940u) = 33580;
        *(int*)GetCommandIdSlot(ptr, 33941u) = 33532;
        *(int*)GetCommandIdSlot(ptr, 33931u) = 33572;
        *(int*)GetCommandIdSlot(ptr, 33932u) = 33723;
        *(int*)GetCommandIdSlot(ptr, 33933u) = 33724;
        *(int*)GetCommandIdSlot(ptr, 33934u) = 33753;
        *(int*)GetCommandIdSlot(ptr, 33935u) = 33823;
    }

    internal static unsafe void ForwardSystemMenuCommand(CMainFrame* b, uint nItemID, uint nFlags, HMENU__* hSysMenu)
    {
        FrameOnSysCommand((CFrameWnd*)b, nItemID, nFlags, hSysMenu);
    }

    /// <summary>
    /// The sky-view bar pointer lives at offset 36536. Its state is updated only when that bar
    /// exists.
    /// </summary>
    internal static unsafe void RefreshSkyViewBar(CMainFrame* b)
    {
        if (*(int*)((nint)b + 36536) != 0)
        {
            UpdateSkyViewBarState(b, 1);
        }
    }

    /// <summary>
    /// Redraws only when the bar exists and the int at its offset 32 is nonzero.
    /// CopyTextToClipboard passes that same offset to OpenClipboard as the owner window.
    /// </summary>
    internal static unsafe void RedrawSkyViewBar(CMainFrame* b, int clearGraphicData, int redrawNow)
    {
        CSkyViewBar* ptr = *(CSkyViewBar**)((nint)b + 36536);
        if (ptr != null && *(int*)((nint)ptr + 32) != 0)
        {
            RedrawSkyView(ptr, clearGraphicData, redrawNow);
        }
    }

    /// <summary>
    /// Uses the same guard as RedrawSkyViewBar before calling GetSkyViewCount. The count it returns
    /// is not kept.
    /// </summary>
    internal static unsafe void InvalidateSkyViewBar(CMainFrame* b)
    {
        CSkyViewBar* ptr = *(CSkyViewBar**)((nint)b + 36536);
        if (ptr != null && *(int*)((nint)ptr + 32) != 0)
        {
            GetSkyViewCount(ptr);
        }
    }

    /// <summary>
    /// Clears ToolBarColorFlag before every style change, then installs the matching visual
    /// manager.
    /// </summary>
    internal static unsafe void ApplyVisualStyle(VisualStyle visualStyle)
    {
        *(int*)ToolBarColorFlag = 0;
        switch (visualStyle)
        {
        // The Office 2007 variants share one manager class, so the colour scheme is set first and
        // the class afterwards.
        case VisualStyle.Office2007_LunaBlue:
        case VisualStyle.Office2007_ObsidianBlack:
        case VisualStyle.Office2007_Aqua:
        case VisualStyle.Office2007_Silver:
        {
            if (visualStyle == VisualStyle.Office2007_LunaBlue)
            {
                SetVisualManager2007Style(CBCGPVisualManager2007.Style.VS2007_LunaBlue, 0);
            }
            else if (visualStyle == VisualStyle.Office2007_ObsidianBlack)
            {
                SetVisualManager2007Style(CBCGPVisualManager2007.Style.VS2007_ObsidianBlack, 0);
            }
            else if (visualStyle == VisualStyle.Office2007_Aqua)
            {
                SetVisualManager2007Style(CBCGPVisualManager2007.Style.VS2007_Aqua, 0);
            }
            else
            {
                SetVisualManager2007Style(CBCGPVisualManager2007.Style.VS2007_Silver, 0);
            }
            SetDefaultVisualManager(GetVisualManager2007Class());
            break;
        }
        // Windows 7 and the Office 2013 looks each have their own manager class, so only the class
        // is set and no scheme call is made.
        case VisualStyle.Windows7:
            SetDefaultVisualManager(GetWindows7ManagerClass());
            break;
        case VisualStyle.Office2013_White:
            SetDefaultVisualManager(GetOffice2013WhiteManagerClass());
            break;
        case VisualStyle.Office2013_LightGray:
            SetDefaultVisualManager(GetOffice2013LightGrayManagerClass());
            break;
        case VisualStyle.Office2013_Gray:
            SetDefaultVisualManager(GetOffice2013GrayManagerClass());
            break;
        case VisualStyle.Office2013_DarkGray:
            SetDefaultVisualManager(GetOffice2013DarkGrayManagerClass());
            break;
        case VisualStyle.Office2010_Blue:
        case VisualStyle.Office2010_Silver:
        case VisualStyle.Office2010_Black:
        {
            if (visualStyle == VisualStyle.Office2010_Blue)
            {
                SetVisualManager2010Style(CBCGPVisualManager2010.Style.VS2010_Blue, 0);
            }
            else if (visualStyle == VisualStyle.Office2010_Black)
            {
                SetVisualManager2010Style(CBCGPVisualManager2010.Style.VS2010_Black, 0);
            }
            else
            {
                SetVisualManager2010Style(CBCGPVisualManager2010.Style.VS2010_Silver, 0);
            }
            SetDefaultVisualManager(GetVisualManager2010Class());
            break;
        }
        // Any style not listed above, including new enum values, falls back to the Office 2010
        // blue scheme.
        default:
            SetVisualManager2010Style(CBCGPVisualManager2010.Style.VS2010_Blue, 0);
            SetDefaultVisualManager(GetVisualManager2010Class());
            break;
        }
    }

    /// <summary>
    /// Empties the output list first, so earlier contents never leak into the result. The global
    /// control-bar list is then walked node by node, with the next-link at offset 0 and the object
    /// at offset 8.
    /// </summary>
    internal static unsafe int CollectFrameToolbars(CMainFrame* b, CObList* toolbars)
    {
        RemoveAllFromList(toolbars);
        __POSITION* ptr = *(__POSITION**)((nint)GetAllControlBars() + 4);
        while (ptr != null)
        {
            CObList.CNode* ptr3 = (CObList.CNode*)ptr;
            ptr = *(__POSITION**)ptr;
            CObject* rObject = *(CObject**)((nint)ptr3 + 8);
            CBCGPToolBar* ptr2 = (CBCGPToolBar*)DynamicDownCast(GetToolBarClass(), rObject);
            // A bar is kept only if it down-casts to a toolbar and is not a menu bar. Its parent
            // frame must be b, and it must not be locked. It must also not belong to the special
            // class or any of the three custom toolbar classes.
            if (ptr2 != null && IsKindOfClass((CObject*)ptr2, GetMenuBarClass()) == 0 && (nint)b == (nint)GetParentFrameOf((CWnd*)ptr2) && IsToolBarLocked(ptr2) == 0 && IsKindOfClass((CObject*)ptr2, GetSpecialToolBarClass()) == 0 && IsKindOfClass((CObject*)ptr2, GetCustomToolBarClass1()) == 0 && IsKindOfClass((CObject*)ptr2, GetCustomToolBarClass2()) == 0 && IsKindOfClass((CObject*)ptr2, GetCustomToolBarClass3()) == 0)
            {
                AddTailToList(toolbars, (CObject*)ptr2);
            }
        }
        // Returns the output list's count, read from offset 12 after all additions.
        return *(int*)((nint)toolbars + 12);
    }

    /// <summary>
    /// IDs 34896..34899 map to the two web-page openers with flag 1 or 0. With unsigned
    /// subtraction, any other ID matches no case and is ignored.
    /// </summary>
    internal static unsafe void ApplyFrameOption(CMainFrame* b, uint nID)
    {
        switch (nID - 34896u)
        {
        case 0u:
            OpenWebPage((CBCGPMDIFrameWnd*)b, 0);
            break;
        case 1u:
            OpenWebPage((CBCGPMDIFrameWnd*)b, 1);
            break;
        case 2u:
            OpenSecondaryWebPage((CBCGPMDIFrameWnd*)b, 1);
            break;
        case 3u:
            OpenSecondaryWebPage((CBCGPMDIFrameWnd*)b, 0);
            break;
        }
    }

    internal static unsafe void EmptyHandler(CMainFrame* b)
    {
    }

    /// <summary>
    /// The menu handle is read from offset 4 of the menu object. The arguments are reordered to
    /// match GetMenuItemInfoW, which takes the by-position flag before the info pointer.
    /// </summary>
    internal static unsafe int ReadMenuItemInfo(CMenu* b, uint uItem, tagMENUITEMINFOW* lpMenuItemInfo, int fByPos)
    {
        return GetMenuItemInfoW(*(int*)((nint)b + 4), uItem, fByPos, lpMenuItemInfo);
    }

    /// <summary>
    /// Null-tolerant: a null menu object yields a null handle instead of a read at offset 4.
    /// </summary>
    internal static unsafe HMENU__* GetMenuHandle2(CMenu* b)
    {
        HMENU__* result;
        if (b == null)
        {
            result = null;
        }
        else
        {
            result = *(HMENU__**)((nint)b + 4);
        }
        return result;
    }

    /// <summary>
    /// Writes or reads nCount 32-bit values raw. A nonzero count with a null buffer throws before
    /// any I/O.
    /// </summary>
    internal static unsafe void SerializeUIntArray2(CArchive* ar, uint* pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        // Bit 1 of the archive mode at offset 24 chooses the direction: clear means write, set
        // means read.
        if ((*(int*)((nint)ar + 24) & 1) == 0)
        {
            uint num = (uint)nCount;
            uint* ptr = pElements;
            while (num > 0u)
            {
                // Chunks hold at most 536870911 elements, so each byte count (536870911 * 4 =
                // 2147483644) stays below 2^31. For example, 600000000 elements go in two chunks:
                // 536870911, then 63129089.
                uint num2 = ((num < 536870911u) ? num : 536870911u);
                WriteRaw(ar, (void*)ptr, num2 * 4u);
                num -= num2;
                // Pointer arithmetic on uint* advances by whole elements, so this moves past
                // exactly the chunk just written.
                ptr += num2;
            }
        }
        else
        {
            uint num3 = (uint)nCount;
            uint* ptr2 = pElements;
            while (num3 > 0u)
            {
                uint num4 = ((num3 < 536870911u) ? num3 : 536870911u);
                uint num5 = num4 * 4u;
                // A short read means the stream ended early and raises the archive end-of-file
                // exception. Elements already read stay in the buffer.
                if (ReadRaw(ar, (void*)ptr2, num5) != num5)
                {
                    AfxThrowArchiveException(ArchiveEndOfFile, null);
                    return;
                }
                num3 -= num4;
                ptr2 += num4;
            }
        }
    }

    /// <summary>
    /// Stores -1 as a 16-bit value at offset 60, marking the parameter index as unset.
    /// </summary>
    internal static unsafe void ResetParameterIndex(DJ2Command.ParameterItemBase* b)
    {
        *(short*)((nint)b + 60) = -1;
    }

    /// <summary>
    /// Mode lives at offset 292; ApplyMeasureMode checks it for value 2.
    /// </summary>
    internal static unsafe void SetMeasureMode(CMeasureResultDialog* b, CMeasureResultDialog.MeasureMode mode)
    {
        *(int*)((nint)b + 292) = (int)mode;
    }

    internal static unsafe void SetMeasureAngle(CMeasureResultDialog* b, double angle)
    {
        *(double*)((nint)b + 328) = angle;
    }

    /// <summary>
    /// The 16-bit precision is widened and stored at offset 284. DoMeasureDataExchange binds that
    /// same field as the combo index of control 2422, so the precision doubles as the selected
    /// entry.
    /// </summary>
    internal static unsafe void SetMeasurePrecision(CMeasureResultDialog* b, short precision)
    {
        *(int*)((nint)b + 284) = precision;
    }

    internal static unsafe void SetAngleUnitFormat(CMeasureResultDialog* b, AngleUnitFormatType type)
    {
        *(int*)((nint)b + 348) = (int)type;
    }

    /// <summary>
    /// Each Get*Class accessor here returns the shared command-base runtime class, not a class of
    /// its own. Each Init*Command only runs the command-base initialisation.
    /// </summary>
    internal static unsafe CRuntimeClass* GetMeasureAngle2dClass()
    {
        return GetCommandBaseClass();
    }

    internal static unsafe void InitMeasureAngle2dCommand(DJ2Command.MeasureAngle2dCommand* b)
    {
        InitCommandBase((DJ2Command.CommandBase*)b);
    }

    internal static unsafe CRuntimeClass* GetMeasureArea2dClass()
    {
        return GetCommandBaseClass();
    }

    internal static unsafe void InitMeasureArea2dCommand(DJ2Command.MeasureArea2dCommand* b)
    {
        InitCommandBase((DJ2Command.CommandBase*)b);
    }

    internal static unsafe CRuntimeClass* GetMeasureCoordinates2dClass()
    {
        return GetCommandBaseClass();
    }

    internal static unsafe void InitMeasureCoordinates2dCommand(DJ2Command.MeasureCoordinates2dCommand* b)
    {
        InitCommandBase((DJ2Command.CommandBase*)b);
    }

    /// <summary>
    /// Does nothing: mouse input reaching this command leaves all state unchanged.
    /// </summary>
    internal static unsafe void HandleMeasureCoordinatesMouse(DJ2Command.MeasureCoordinates2dCommand* b, CPoint* mousePixelPoint, NativePoint2d* mouseWorldPoint, NativePoint2d* mouseLocalPoint, uint nFlags)
    {
    }

    /// <summary>
    /// Accepts paramIndex in [0, count), with the count read from offset 96. itemIndex is never
    /// checked. Any out-of-range paramIndex raises the invalid-argument exception. For example,
    /// with a count of 3, index 3 throws and index 2 returns 1.
    /// </summary>
    internal static unsafe int IsValidCoordinateIndex(DJ2Command.MeasureCoordinates2dCommand* b, int paramIndex, int itemIndex)
    {
        if (paramIndex >= 0 && paramIndex < *(int*)((nint)b + 96))
        {
            return 1;
        }
        AfxThrowInvalidArgException();
        return 0;
    }

    internal static unsafe CRuntimeClass* GetMeasureLength2dClass()
    {
        return GetCommandBaseClass();
    }

    internal static unsafe void InitMeasureLength2dCommand(DJ2Command.MeasureLength2dCommand* b)
    {
        InitCommandBase((DJ2Command.CommandBase*)b);
    }

    /// <summary>
    /// Binds control 2422 to the object at offset 116 and control 2420 to the one at 200. The combo
    /// indexes of 2422 and 2424 are exchanged with the ints at 284 and 288.
    /// </summary>
    internal static unsafe void DoMeasureDataExchange(CMeasureResultDialog* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 2422, (CWnd*)((nint)b + 116));
        DDX_Control(pDX, 2420, (CWnd*)((nint)b + 200));
        DDX_CBIndex(pDX, 2422, (int*)((nint)b + 284));
        DDX_CBIndex(pDX, 2424, (int*)((nint)b + 288));
    }

    internal static unsafe AFX_MSGMAP* GetMeasureMessageMap(CMeasureResultDialog* b)
    {
        return GetMeasureThisMessageMap();
    }

    /// <summary>
    /// Queries the window handle stored at offset 232. The first message returns the number of
    /// items the loop walks. Each item's state is then queried, and the scan stops at the first one
    /// with bit 2 set.
    /// </summary>
    internal static unsafe int UpdateMeasureSelectionState(CMeasureResultDialog* b)
    {
        int num = SendMessageW(*(int*)((nint)b + 232), 4100u, 0u, 0);
        int enable = 0;
        for (int i = 0; i < num; i++)
        {
            if ((SendMessageW(*(int*)((nint)b + 232), 4140u, (uint)i, 2) & 2) != 0)
            {
                enable = 1;
                break;
            }
        }
        // Control 2421 is enabled only if some item had that bit. The data exchange then runs with
        // 0, pushing field values back to the controls, and its result is returned.
        EnableControl(GetDialogItem((CWnd*)b, 2421), enable);
        return UpdateDataState((CWnd*)b, 0);
    }

    /// <summary>
    /// Any notification from the list re-evaluates the enable state. It always reports 0 back.
    /// </summary>
    internal static unsafe void OnMeasureListNotify(CMeasureResultDialog* b, tagNMHDR* pNMHDR, int* pResult)
    {
        UpdateMeasureSelectionState(b);
        *pResult = 0;
    }

    /// <summary>
    /// Returns 0 without touching the clipboard if it cannot be opened. Once it is open, every path
    /// below closes it again.
    /// </summary>
    internal static unsafe int CopyTextToClipboard(CMeasureResultDialog* b, ATL.ComHandle* str)
    {
        int result = 0;
        if (OpenClipboard(*(int*)((nint)b + 32)) == 0)
        {
            return 0;
        }
        EmptyClipboard();
        // Reserves two bytes per character plus two for the wide terminator that lstrcpyW writes.
        // A 5-character string gets 12 bytes.
        void* hGlobal = GlobalAlloc(66u, (uint)(GetStringLength((ATL.ComponentNameView*)str) * 2 + 2));
        if (hGlobal != null)
        {
            char* ptr = (char*)GlobalLock(hGlobal);
            if (ptr != null)
            {
                lstrcpyW(ptr, GetStringBuffer((ATL.ComponentNameView*)str));
                GlobalUnlock(hGlobal);
                // When SetClipboardData succeeds the system takes over the memory block, so it is
                // not freed. On any failure the block is released below.
                if (SetClipboardData(13u, hGlobal) != null)
                {
                    result = 1;
                }
            }
        }
        if (result == 0)
        {
            GlobalFree(hGlobal);
        }
        CloseClipboard();
        return result;
    }

    /// <summary>
    /// Pulls the current control values into the fields before recomputing, so the refresh sees the
    /// user's choices.
    /// </summary>
    internal static unsafe void ShowMeasureResult(CMeasureResultDialog* b)
    {
        UpdateDataState((CWnd*)b, 1);
        RefreshMeasureResult(b);
    }

    /// <summary>
    /// Marks the dialog active, then closes it through CloseDialog.
    /// </summary>
    internal static unsafe void InitializeMeasureDialog(CMeasureResultDialog* b)
    {
        SetMeasureDialogActive(b, 1);
        CloseDialog((CDialog*)b);
    }

    /// <summary>
    /// The fields are pulled first, because mode 2 is tested from the value just read. In that mode
    /// all measure text is copied before the result is refreshed.
    /// </summary>
    internal static unsafe void ApplyMeasureMode(CMeasureResultDialog* b)
    {
        UpdateDataState((CWnd*)b, 1);
        if (*(int*)((nint)b + 292) == 2)
        {
            CopyAllMeasureText(b);
        }
        RefreshMeasureResult(b);
    }

    /// <summary>
    /// Answers list drawing notifications by the stage code at offset 12. Stage 1 answers 32. Stage
    /// 65537 may change the value at offset 48. Every other stage answers 0.
    /// </summary>
    internal static unsafe void HandleMeasurePointChanged(CMeasureResultDialog* b, tagNMHDR* pNMHDR, int* pResult)
    {
        *pResult = 0;
        switch ((uint)(*(int*)((nint)pNMHDR + 12)))
        {
        case 1u:
            *pResult = 32;
            break;
        case 65537u:
            // The value at offset 48 is set to 255, with result 2, only when the field at offset
            // 36 is zero and the points at offsets 296 and 300 differ by more than 1E-07.
            if (*(int*)((nint)pNMHDR + 36) == 0 && !IsEqualPoint((NativePoint2d*)((nint)b + 296), (NativePoint2d*)((nint)b + 300), 1E-07))
            {
                *(int*)((nint)pNMHDR + 48) = 255;
                *pResult = 2;
            }
            break;
        default:
            *pResult = 0;
            break;
        }
    }

    /// <summary>
    /// Like the command accessors, this returns the point-modifier base class, and the apply method
    /// below only runs the base modifier logic.
    /// </summary>
    internal static unsafe CRuntimeClass* GetMiddlePointOf2PointClass()
    {
        return GetPointModifierBaseClass();
    }

    internal static unsafe void ApplyMiddlePointModifier(DJ2Command.MiddlePointOf2PointParameterModifier* b)
    {
        ApplyPointModifierBase((DJ2Command.PointParameterModifierBase*)b);
    }

    internal static unsafe CRuntimeClass* GetMove2dClass()
    {
        return GetCommandBaseClass();
    }

    internal static unsafe void InitMove2dCommand(DJ2Command.Move2dCommand* b)
    {
        InitCommandBase((DJ2Command.CommandBase*)b);
    }

    internal static unsafe CRuntimeClass* GetMoveCut2dClass()
    {
        return GetCommandBaseClass();
    }

    internal static unsafe void InitMoveCut2dCommand(DJ2Command.MoveCut2dCommand* b)
    {
        InitCommandBase((DJ2Command.CommandBase*)b);
    }

    internal static unsafe CRuntimeClass* GetMoveMirror2dClass()
    {
        return GetCommandBaseClass();
    }

    internal static unsafe void InitMoveMirror2dCommand(DJ2Command.MoveMirror2dCommand* b)
    {
        InitCommandBase((DJ2Command.CommandBase*)b);
    }

    internal static unsafe CRuntimeClass* GetMultiLine2dClass()
    {
        return GetCommandBaseClass();
    }

    internal static unsafe void InitMultiLine2dCommand(DJ2Command.MultiLine2dCommand* b)
    {
        InitCommandBase((DJ2Command.CommandBase*)b);
    }

    /// <summary>
    /// Same rule as IsValidCoordinateIndex: paramIndex must lie in [0, count at offset 96),
    /// itemIndex is ignored, and anything else throws.
    /// </summary>
    internal static unsafe int IsValidMultiLineIndex(DJ2Command.MultiLine2dCommand* b, int paramIndex, int itemIndex)
    {
        if (paramIndex >= 0 && paramIndex < *(int*)((nint)b + 96))
        {
            return 1;
        }
        AfxThrowInvalidArgException();
        return 0;
    }

    /// <summary>
    /// Allocates 344 bytes and constructs the item in place. A null allocation yields null without
    /// construction. If the constructor throws, the finally block frees the raw memory through the
    /// unwind helper, since no object exists to destroy.
    /// </summary>
    internal static unsafe CObject* CreateMultiParameterItem()
    {
        DJ2Command.MultiParameterItem* ptr = (DJ2Command.MultiParameterItem*)@new(344u);
        bool constructed = false;
        DJ2Command.MultiParameterItem* result;
        try
        {
            if (ptr != null)
            {
                result = ConstructMultiParameterItem(ptr);
            }
            else
            {
                result = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), (void*)ptr);
            }
        }
        return (CObject*)result;
    }

    internal static unsafe CRuntimeClass* GetMultiParameterItemClass()
    {
        return GetMultiParameterItemBaseClass();
    }

    /// <summary>
    /// Picks the embedded sub-item by the kind stored at offset 68. Kind 8 maps to offset 72, and
    /// kinds 1, 2 and 3 share offset 152. Kind 10 maps to offset 240, and any other kind returns
    /// null.
    /// </summary>
    internal static unsafe DJ2Command.ParameterItemBase* GetParameterItemForKind(DJ2Command.MultiParameterItem* b)
    {
        int num = *(int*)((nint)b + 68);
        if (num == 8)
        {
            return (DJ2Command.ParameterItemBase*)((nint)b + 72);
        }
        if (num == 1 || num == 2 || num == 3)
        {
            return (DJ2Command.ParameterItemBase*)((nint)b + 152);
        }
        if (num == 10)
        {
            return (DJ2Command.ParameterItemBase*)((nint)b + 240);
        }
        return null;
    }

    /// <summary>
    /// Each parameter type owns one bit of the 16-bit flags at offset 64: Point bit 0, Integer bit
    /// 1, Double bit 2, Length bit 3, Angle bit 4. For example, flags 0x0A give Integer 1, Length 1
    /// and Point 0. Other types always return 0.
    /// </summary>
    internal static unsafe int GetParameterFlag(DJ2Command.MultiParameterItem* b, DJ2Command.CommandParameterType paramType)
    {
        switch (paramType)
        {
        case DJ2Command.CommandParameterType.Point:
            return *(ushort*)((nint)b + 64) & 1;
        case DJ2Command.CommandParameterType.Integer:
            return *(ushort*)((nint)b + 64) >> 1 & 1;
        case DJ2Command.CommandParameterType.Double:
            return *(ushort*)((nint)b + 64) >> 2 & 1;
        case DJ2Command.CommandParameterType.Length:
            return *(ushort*)((nint)b + 64) >> 3 & 1;
        case DJ2Command.CommandParameterType.Angle:
            return *(ushort*)((nint)b + 64) >> 4 & 1;
        default:
            return 0;
        }
    }

    /// <summary>
    /// Feet and Inches count as imperial input. Every other length format parses as non-imperial.
    /// The shared input constants set by SetInputConstValues are passed to the parser.
    /// </summary>
    internal static unsafe int ParseIntWithUnits(ATL.ComHandle* @string, int* value)
    {
        int imperial;
        if (lengthUnitFormat != LengthUnitFormatType.Feet && lengthUnitFormat != LengthUnitFormatType.Inches)
        {
            imperial = 0;
        }
        else
        {
            imperial = 1;
        }
        return ParseIntDistanceString(@string, value, inputConstValues, imperial);
    }

    internal static unsafe int ParseDoubleWithUnits(ATL.ComHandle* @string, double* value)
    {
        int imperial;
        if (lengthUnitFormat != LengthUnitFormatType.Feet && lengthUnitFormat != LengthUnitFormatType.Inches)
        {
            imperial = 0;
        }
        else
        {
            imperial = 1;
        }
        return ParseDoubleDistanceString(@string, value, inputConstValues, imperial);
    }

    /// <summary>
    /// Negative or -1 arguments mean "use the global setting". type -1 takes lengthUnitFormat, and
    /// a negative precision takes lengthUnitPrecision. For visibleZeroFlg, a positive value forces
    /// 1, 0 gives 0, and a negative value takes visibleUnitZeroFlag. For example, (-1, -1, -1)
    /// formats entirely from the globals.
    /// </summary>
    internal static unsafe int FormatLengthValue(double value, ATL.ComHandle* @string, LengthUnitFormatType type, int precision, int visibleZeroFlg)
    {
        LengthUnitFormatType num = type;
        if (type == (LengthUnitFormatType)(-1))
        {
            num = lengthUnitFormat;
        }
        int num2 = precision;
        if (precision < 0)
        {
            num2 = lengthUnitPrecision;
        }
        int flg = ((visibleZeroFlg > 0) ? 1 : 0);
        if (visibleZeroFlg < 0)
        {
            flg = visibleUnitZeroFlag;
        }
        return FormatDistanceString(value, @string, num, num2, flg);
    }

    internal static unsafe int ParseAngleValue(ATL.ComHandle* @string, double* angle)
    {
        return ParseAngleString(@string, angle);
    }

    /// <summary>
    /// Uses the same imperial rule and input constants as the numeric parsers, together with the
    /// current pointInputMode. relative and polar receive what the parser reports about the input
    /// form.
    /// </summary>
    internal static unsafe int ParsePointValue(ATL.ComHandle* @string, NativePoint2d* point, int* relative, int* polar)
    {
        int imperial;
        if (lengthUnitFormat != LengthUnitFormatType.Feet && lengthUnitFormat != LengthUnitFormatType.Inches)
        {
            imperial = 0;
        }
        else
        {
            imperial = 1;
        }
        return ParsePointString(@string, point, relative, polar, inputConstValues, imperial, pointInputMode);
    }

    internal static unsafe NumericTextFormatType GetNumericTextFormat(ATL.ComHandle* @string)
    {
        return GetNumericTextFormatOf(@string, inputConstValues);
    }

    internal static unsafe int IsNumericText(ATL.ComHandle* @string)
    {
        return CheckNumericText(@string, inputConstValues);
    }

    /// <summary>
    /// Resolves the format, precision and zero flag with the same fallback rules as
    /// FormatLengthValue before formatting the point.
    /// </summary>
    internal static unsafe int FormatPointValue(NativePoint2d* point, ATL.ComHandle* @string, LengthUnitFormatType type, int precision, int visibleZeroFlg)
    {
        LengthUnitFormatType num = type;
        if (type == (LengthUnitFormatType)(-1))
        {
            num = lengthUnitFormat;
        }
        int num2 = precision;
        if (precision < 0)
        {
            num2 = lengthUnitPrecision;
        }
        int flg = ((visibleZeroFlg > 0) ? 1 : 0);
        if (visibleZeroFlg < 0)
        {
            flg = visibleUnitZeroFlag;
        }
        return FormatPointString(point, @string, num, num2, flg);
    }

    internal static unsafe int ParseScaleXY(ATL.ComHandle* @string, double* scaleX, double* scaleY)
    {
        return ParseScaleXYString(@string, scaleX, scaleY);
    }

    internal static unsafe int ParseScaleRatio(ATL.ComHandle* @string, double* scaleNum, double* scaleDen)
    {
        return ParseScaleRatioString(@string, scaleNum, scaleDen);
    }

    /// <summary>
    /// Each of the four settings is validated on its own. A valid value replaces its global, and an
    /// invalid one leaves the previous global in place. The result is 1 only when all four were
    /// accepted.
    /// </summary>
    internal static unsafe int LoadUnitSettings(Draw2dDocument* drawDoc)
    {
        LengthUnitFormatType num = GetLengthUnitFormatOf(drawDoc);
        int result;
        // The unsigned cast also rejects negative formats; only 0..4 pass.
        if ((uint)num <= 4u)
        {
            lengthUnitFormat = num;
            result = 1;
        }
        else
        {
            result = 0;
        }
        int num2 = result & 1;
        int num3 = GetLengthUnitPrecisionOf(drawDoc);
        int num4;
        if (num3 >= 0 && num3 <= 8)
        {
            lengthUnitPrecision = num3;
            num4 = 1;
        }
        else
        {
            num4 = 0;
        }
        num2 &= num4;
        AngleUnitFormatType num5 = GetAngleUnitFormatOf(drawDoc);
        int num6;
        if ((uint)num5 <= 3u)
        {
            angleUnitFormat = num5;
            num6 = 1;
        }
        else
        {
            num6 = 0;
        }
        num2 &= num6;
        int num7 = GetAngleUnitPrecisionOf(drawDoc);
        int result2;
        if (num7 >= 0 && num7 <= 8)
        {
            // GRAD limits precision to 6. The check reads angleUnitFormat after the update above,
            // so if the document's angle format was rejected, the previous global format decides.
            // For example, GRAD with precision 7 keeps the old precision and returns 0.
            if (angleUnitFormat == AngleUnitFormatType.GRAD && num7 > 6)
            {
                result2 = 0;
            }
            else
            {
                angleUnitPrecision = num7;
                result2 = 1;
            }
        }
        else
        {
            result2 = 0;
        }
        return result2 & num2;
    }

    /// <summary>
    /// Stores only the pointer. Every later parse reads through it, so the values must remain valid
    /// for as long as parsing goes on.
    /// </summary>
    internal static unsafe void SetInputConstValues(InputConstValue* constValues)
    {
        inputConstValues = constValues;
    }

    internal static int SetPointInputMode(PointParameterInputMode mode)
    {
        pointInputMode = mode;
        return 1;
    }

    internal static unsafe CRuntimeClass* GetOffset2dClass()
    {
        return GetCommandBaseClass();
    }

    internal static unsafe void InitOffset2dCommand(DJ2Command.Offset2dCommand* b)
    {
        InitCommandBase((DJ2Command.CommandBase*)b);
    }

    /// <summary>
    /// Same allocate-then-construct pattern as CreateMultiParameterItem, with 1072 bytes. A
    /// throwing constructor frees the raw memory, and a failed allocation returns null.
    /// </summary>
    internal static unsafe CObject* CreateOleObject2dCommand()
    {
        DJ2Command.OleObject2dCommand* ptr = (DJ2Command.OleObject2dCommand*)@new(1072u);
        bool constructed = false;
        DJ2Command.OleObject2dCommand* result;
        try
        {
            if (ptr != null)
            {
                result = ConstructOleObject2dCommand(ptr);
            }
            else
            {
                result = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), (void*)ptr);
            }
        }
        return (CObject*)result;
    }

    internal static unsafe CRuntimeClass* GetOleObject2dClass()
    {
        return GetCommandBaseClass();
    }

    /// <summary>
    /// When writing, the count at offset 8 is stored. When reading, the count is read and the list
    /// resized first with SetGuidListSize. The data pointer at offset 4 and the count at offset 8
    /// are read only after that, so the array call uses the resized buffer.
    /// </summary>
    internal static unsafe void SerializeGuidList(GuidList* b, CArchive* d)
    {
        if ((*(int*)((nint)d + 24) & 1) == 0)
        {
            WriteCountValue(d, (uint)(*(int*)((nint)b + 8)));
        }
        else
        {
            uint num = ReadCountValue(d);
            SetGuidListSize(b, (int)num, -1);
        }
        SerializeGuidArray(d, *(_GUID**)((nint)b + 4), *(int*)((nint)b + 8));
    }

    /// <summary>
    /// Same chunked raw transfer as SerializeUIntArray2 for 16-byte GUIDs. It throws on a nonzero
    /// count with a null buffer and raises end-of-file on a short read.
    /// </summary>
    internal static unsafe void SerializeGuidArray(CArchive* ar, _GUID* pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        if ((*(int*)((nint)ar + 24) & 1) == 0)
        {
            uint num = (uint)nCount;
            _GUID* ptr = pElements;
            while (num > 0u)
            {
                // Chunks hold at most 134217727 GUIDs, so 134217727 * 16 = 2147483632 bytes stays
                // below 2^31. The pointer then advances by that many bytes.
                uint num2 = ((num < 134217727u) ? num : 134217727u);
                uint bytes = num2 * 16u;
                WriteRaw(ar, (void*)ptr, bytes);
                num -= num2;
                ptr = (_GUID*)((nint)ptr + (int)bytes);
            }
        }
        else
        {
            uint num3 = (uint)nCount;
            _GUID* ptr2 = pElements;
            while (num3 > 0u)
            {
                uint num4 = ((num3 < 134217727u) ? num3 : 134217727u);
                uint num5 = num4 * 16u;
                if (ReadRaw(ar, (void*)ptr2, num5) != num5)
                {
                    AfxThrowArchiveException(ArchiveEndOfFile, null);
                    return;
                }
                num3 -= num4;
                ptr2 = (_GUID*)((nint)ptr2 + (int)num5);
            }
        }
    }

    internal static unsafe CRuntimeClass* GetSerializableRuntimeClass()
    {
        return GetSerializableBaseClass();
    }
}
