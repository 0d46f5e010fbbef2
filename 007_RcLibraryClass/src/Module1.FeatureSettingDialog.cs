internal unsafe partial class Module1
{
    /// <summary>
    /// Copies the sheet's filter state into selectFilter in a fixed order: first the int at offset
    /// 2460 goes through zwr, then seven filter blocks follow, for feature, layer, drawing, color,
    /// line type, line width and attribute, each at its own offset inside the sheet. None of the
    /// calls' results are checked, so the method returns 1 whatever they do.
    /// </summary>
    internal static unsafe int ApplySelectionFilters(CFeatureSelectionPropertySheet* sheet, SelectionFilter* selectFilter)
    {
        zwr(selectFilter, *(int*)((nint)sheet + 2460));
        abqv(selectFilter, (SelectionFeatureFilter*)((nint)sheet + 312));
        abqu(selectFilter, (SelectionLayerFilter*)((nint)sheet + 556));
        abqt(selectFilter, (SelectionDrawingFilter*)((nint)sheet + 884));
        abqs(selectFilter, (SelectionColorFilter*)((nint)sheet + 1196));
        abqr(selectFilter, (SelectionLineTypeFilter*)((nint)sheet + 1452));
        abqq(selectFilter, (SelectionLineWidthFilter*)((nint)sheet + 1712));
        abqp(selectFilter, (SelectionAttributeFilter*)((nint)sheet + 1952));
        return 1;
    }

    /// <summary>
    /// nItem is cast to uint for wParam, so a negative index reaches the control as a large
    /// unsigned value rather than being rejected here.
    /// </summary>
    internal static unsafe int SetTabItem(CTabCtrl* tabControl, int nItem, tagTCITEMW* pTabCtrlItem)
    {
        // TCM_SETITEMW is sent straight to the tab control's window handle at offset 32. The
        // result is the control's reply: nonzero on success.
        return SendMessageW(*(int*)((nint)tabControl + 32), TCM_SETITEMW, (uint)nItem, pTabCtrlItem);
    }

    internal static unsafe CObject* CreateFeatureSequenceListItem()
    {
        // Takes 96 raw bytes first and runs the constructor separately, so that the finally block
        // below can release the bytes if construction throws.
        DJ2Command.FeatureSequenceListParameterItem* memory = (DJ2Command.FeatureSequenceListParameterItem*)@new(96u);
        // Becomes true only after piq has returned, whether or not memory was null. So in the
        // finally block, false means the constructor threw.
        bool constructed = false;
        DJ2Command.FeatureSequenceListParameterItem* item;
        try
        {
            // When the allocator returns null, no constructor runs and the method returns null
            // without throwing.
            if (memory != null)
            {
                item = piq(memory);
            }
            else
            {
                item = null;
            }
            constructed = true;
        }
        finally
        {
            // Runs only on the exception path. It releases the raw allocation through FreeMemory
            // so a throwing constructor leaves no 96-byte block behind, and the exception then
            // keeps propagating.
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), (void*)memory);
            }
        }
        return (CObject*)item;
    }

    /// <summary>
    /// wde also backs GetFeatureSequenceItemRuntimeClass and GetFilePathRuntimeClass, so all three
    /// return the same CRuntimeClass pointer.
    /// </summary>
    internal static unsafe CRuntimeClass* GetFeatureSequenceListItemRuntimeClass()
    {
        return wde();
    }

    internal static unsafe DJ2Command.FeatureSequenceParameterItem* AddSequenceItem(DJ2Command.FeatureSequenceListParameterItem* list)
    {
        // Uses the same 124-byte size and the same pik constructor as CreateFeatureSequenceItem,
        // with the same cleanup if construction throws.
        DJ2Command.FeatureSequenceParameterItem* memory = (DJ2Command.FeatureSequenceParameterItem*)@new(124u);
        bool constructed = false;
        DJ2Command.FeatureSequenceParameterItem* item;
        try
        {
            if (memory != null)
            {
                item = pik(memory);
            }
            else
            {
                item = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), (void*)memory);
            }
        }
        // Inserts the new item into the CObArray at offset 68 of the list. The index passed is the
        // int stored 8 bytes into that array. If the allocation returned null, item is null and
        // that null is still inserted and returned.
        zvr((CObArray*)((nint)list + 68), *(int*)((nint)list + 68 + 8), (CObject*)item);
        return item;
    }

    internal static unsafe int ResetSequenceList(DJ2Command.FeatureSequenceListParameterItem* list)
    {
        // The flag at 52 is set before teb runs, and only when the field at 36 is nonzero.
        // Otherwise it keeps whatever value it had. ResetSequenceItem follows the same rule.
        if (*(int*)((nint)list + 36) != 0)
        {
            *(int*)((nint)list + 52) = 1;
        }
        // After teb, the field at 88 is zeroed and 1 is returned in every case.
        teb(list);
        *(int*)((nint)list + 88) = 0;
        return 1;
    }

    internal static unsafe CObject* CreateFeatureSequenceItem()
    {
        // Builds the same 124-byte object that AddSequenceItem makes, but hands it back as a
        // CObject* without adding it to any list.
        DJ2Command.FeatureSequenceParameterItem* memory = (DJ2Command.FeatureSequenceParameterItem*)@new(124u);
        bool constructed = false;
        DJ2Command.FeatureSequenceParameterItem* item;
        try
        {
            if (memory != null)
            {
                item = pik(memory);
            }
            else
            {
                item = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), (void*)memory);
            }
        }
        return (CObject*)item;
    }

    internal static unsafe CRuntimeClass* GetFeatureSequenceItemRuntimeClass()
    {
        return wde();
    }

    internal static unsafe int TryCopyRecords(DJ2Command.FeatureSequenceParameterItem* item, FeatureLayoutBuffer* recordList)
    {
        // In this file the flag at 52 is set when SetRecordsAndPoints stores zero records, when
        // RemoveLastPoint takes out the last one, and by ResetSequenceItem when the field at 36 is
        // nonzero. While it is set, nothing is copied and recordList is left as it was.
        if (*(int*)((nint)item + 52) != 0)
        {
            return 0;
        }
        // pfe copies its second argument into its first, the same direction SetRecordsAndPoints
        // uses. Here the item's buffer at offset 68 is written into recordList.
        pfe(recordList, (FeatureLayoutBuffer*)((nint)item + 68));
        return 1;
    }

    internal static unsafe int GetPickPoints(DJ2Command.FeatureSequenceParameterItem* item, RcArrayOfGePnt2d* pickPointList)
    {
        if (*(int*)((nint)item + 52) != 0)
        {
            // On this early return pickPointList is not cleared, so a caller who checks only the
            // contents would still see its old points.
            return 0;
        }
        // zfo empties the output first, so the result holds exactly the item's points and nothing
        // left over from before.
        zfo(pickPointList);
        RcArrayOfGePnt2d* points = (RcArrayOfGePnt2d*)((nint)item + 88);
        int count = zek(points);
        // Appends in index order, so three stored points come out as indices 0, 1, 2 in the same
        // order. This keeps them parallel to the records that TryCopyRecords returns.
        for (int i = 0; i < count; i = i + 1)
        {
            yxq(pickPointList, adwp(points, i));
        }
        return 1;
    }

    internal static unsafe int SetRecordsAndPoints(DJ2Command.FeatureSequenceParameterItem* item, FeatureLayoutBuffer* recordList, RcArrayOfGePnt2d* pickPointList)
    {
        // The record count, the int 8 bytes into the buffer, must equal the point count. For
        // example, 2 records with 3 points returns 0 and leaves the item untouched.
        if (*(int*)((nint)recordList + 8) != zek(pickPointList))
        {
            return 0;
        }
        pfe((FeatureLayoutBuffer*)((nint)item + 68), recordList);
        yye((RcArrayOfGePnt2d*)((nint)item + 88), pickPointList);
        // Zero records (with zero points, since the counts matched) sets the flag at 52 that
        // TryCopyRecords, GetPickPoints and RemoveLastPoint treat as blocking. Any positive count
        // clears it. The field at 116 is then zeroed, as ResetSequenceItem also does.
        if (*(int*)((nint)recordList + 8) > 0)
        {
            *(int*)((nint)item + 52) = 0;
        }
        else
        {
            *(int*)((nint)item + 52) = 1;
        }
        *(int*)((nint)item + 116) = 0;
        return 1;
    }

    internal static unsafe int RemoveLastPoint(DJ2Command.FeatureSequenceParameterItem* item)
    {
        if (*(int*)((nint)item + 52) != 0)
        {
            return 0;
        }
        // Offset 76 is 68 + 8, the count field of the record buffer, the same field
        // SetRecordsAndPoints compares with the point count.
        int count = *(int*)((nint)item + 76);
        if (count == 0)
        {
            return 0;
        }
        int index = count - 1;
        // Removes one record and the point at the same last index, so both lists shrink together
        // and stay parallel. With count 3, index 2 goes from each.
        pff((FeatureLayoutBuffer*)((nint)item + 68), index, 1);
        aach((RcArrayOfGePnt2d*)((nint)item + 88), index);
        // With count 1 the item is now empty, so the flag at 52 is set, the same state
        // SetRecordsAndPoints gives to zero records.
        if (count == 1)
        {
            *(int*)((nint)item + 52) = 1;
        }
        return 1;
    }

    internal static unsafe int ResetSequenceItem(DJ2Command.FeatureSequenceParameterItem* item)
    {
        if (*(int*)((nint)item + 36) != 0)
        {
            *(int*)((nint)item + 52) = 1;
        }
        // Clears the record buffer by hand. The pointer stored 4 bytes in is released through yve
        // only when nonzero and then zeroed, and after that the fields at 12 and 8 (the count) are
        // zeroed.
        FeatureLayoutBuffer* records = (FeatureLayoutBuffer*)((nint)item + 68);
        int* buffer = (int*)((nint)records + 4);
        uint data = (uint)(*buffer);
        if (data != 0u)
        {
            yve(data);
            *buffer = 0;
        }
        *(int*)((nint)records + 12) = 0;
        *(int*)((nint)records + 8) = 0;
        // Empties the pick points with zfo and zeroes the field at 116, so records and points both
        // end at zero.
        zfo((RcArrayOfGePnt2d*)((nint)item + 88));
        *(int*)((nint)item + 116) = 0;
        return 1;
    }

    /// <summary>
    /// pbo is also what GetSaveOptionsRuntimeClass returns.
    /// </summary>
    internal static unsafe CRuntimeClass* GetSettingRuntimeClass()
    {
        return pbo();
    }

    /// <summary>
    /// Only casts the command to its base type and passes it to pbw. ReleaseFilletCommand does the
    /// same for Fillet2dCommand.
    /// </summary>
    internal static unsafe void ReleaseCommand(DJ2Command.FeatureSettingCommand* command)
    {
        pbw((DJ2Command.CommandBase*)command);
    }

    /// <summary>
    /// The body is empty, so calling it leaves command unchanged.
    /// </summary>
    internal static unsafe void DoNothingCommand(DJ2Command.FeatureSettingCommand* command)
    {
    }

    internal static unsafe CObject* CreateFeatureSettingPage()
    {
        // A 164-byte page built with tff, using the same throw-safe allocation pattern as the
        // other factories here.
        CFeatureSettingPropertyPage* memory = (CFeatureSettingPropertyPage*)@new(164u);
        bool constructed = false;
        CFeatureSettingPropertyPage* page;
        try
        {
            if (memory != null)
            {
                page = tff(memory);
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
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), (void*)memory);
            }
        }
        return (CObject*)page;
    }

    /// <summary>
    /// rhs is shared with GetPageRuntimeClass and GetGeneralOptionsRuntimeClass.
    /// </summary>
    internal static unsafe CRuntimeClass* GetFeatureSettingPageRuntimeClass()
    {
        return rhs();
    }

    /// <summary>
    /// Sends the page-changed notification to the owner window if one is stored at offset 56,
    /// otherwise to the parent of the page's window. bForce is passed as wParam.
    /// </summary>
    internal static unsafe void SetPageChangedState(CFeatureSettingPropertyPage* b, int bForce)
    {
        // The owner handle stored at offset 56 takes priority. yuz turns a raw handle into a CWnd
        // pointer.
        uint parentHandle = (uint)(*(int*)((nint)b + 56));
        CWnd* parent;
        if (parentHandle != 0u)
        {
            parent = yuz(parentHandle);
        }
        else
        {
            // Falls back to the parent of the page's own window, whose handle sits at offset 32,
            // the slot used as the window handle throughout this file.
            parent = yuz(GetParent(*(int*)((nint)b + 32)));
        }
        // The message goes to the handle at offset 32 of the resolved window. lParam is always 0,
        // and the reply is discarded.
        SendMessageW(*(int*)((nint)parent + 32), 32858u, (uint)bForce, 0);
    }

    internal static unsafe void ForwardFeatureList(CFeatureSettingPropertyPage* page, Feature2dList* featureList)
    {
        // Treats the parent of the page's window as a CFeatureSettingTreeDialog. The page must be
        // hosted inside one for this cast and the thv call to hold.
        thv((CFeatureSettingTreeDialog*)yuz(GetParent(*(int*)((nint)page + 32))), featureList);
    }

    internal static unsafe CObject* CreateFeatureSettingTreeDialog()
    {
        // 920 bytes built by tfv with arguments 0, -1, page type 0 and 0. Page type 0 is not one
        // that IsDialogPageType accepts.
        CFeatureSettingTreeDialog* memory = (CFeatureSettingTreeDialog*)@new(920u);
        bool constructed = false;
        CFeatureSettingTreeDialog* dialog;
        try
        {
            if (memory != null)
            {
                dialog = tfv(memory, 0, -1, (FeatureSettingPageType)0, 0);
            }
            else
            {
                dialog = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), (void*)memory);
            }
        }
        return (CObject*)dialog;
    }

    internal static unsafe CRuntimeClass* GetFeatureSettingTreeDialogRuntimeClass()
    {
        return ygy();
    }

    internal static unsafe void DoTreeDataExchange(CFeatureSettingTreeDialog* dialog, CDataExchange* pDX)
    {
        // Adds no fields of its own and only runs the base tree dialog exchange.
        ExchangeTreeDialogData((CTreeDialog*)dialog, pDX);
    }

    internal static unsafe AFX_MSGMAP* GetTreeDialogMessageMap(CFeatureSettingTreeDialog* dialog)
    {
        return tga();
    }

    internal static unsafe int InitializeFromPage(CFeatureSettingTreeDialog* dialog, CDJ2PropertyPage* page)
    {
        // If the base initialization in yhn fails, the method returns 0 before thl, thm or the
        // field copy run.
        if (yhn((CTreeDialog*)dialog, page) == 0)
        {
            return 0;
        }
        // These run only after base initialization succeeded. Then the int at offset 136 of the
        // page is copied into the dialog at 828.
        thl(dialog);
        thm(dialog);
        *(int*)((nint)dialog + 828) = *(int*)((nint)page + 136);
        return 1;
    }

    internal static unsafe int UpdateButtonStates(CFeatureSettingTreeDialog* dialog)
    {
        // Each control is looked up by ID and skipped if missing, so a dialog without 2028 or 2029
        // still returns 1.
        CWnd* firstControl = yun((CWnd*)dialog, 2028);
        if (firstControl != null)
        {
            int enable;
            // Control 2028 is enabled only while the field at 832 is zero.
            if (*(int*)((nint)dialog + 832) == 0)
            {
                enable = 1;
            }
            else
            {
                enable = 0;
            }
            EnableControl(firstControl, enable);
        }
        CWnd* secondControl = yun((CWnd*)dialog, 2029);
        if (secondControl != null)
        {
            // Control 2029 also needs this reply to be nonnegative. For example, with 832 zero and
            // a reply of -1, 2028 is enabled and 2029 is disabled.
            int selection = SendMessageW(*(int*)((nint)dialog + 516), 327u, 0u, 0);
            int enable;
            if (*(int*)((nint)dialog + 832) == 0 && selection >= 0)
            {
                enable = 1;
            }
            else
            {
                enable = 0;
            }
            EnableControl(secondControl, enable);
        }
        return 1;
    }

    internal static unsafe void EditSettingByType(CFeatureSettingTreeDialog* dialog, FeatureSettingBase* setting)
    {
        // Tests the setting against seven runtime classes in a fixed order, and only the first
        // test that passes dispatches. A setting that matches none is left alone.
        if (zmg((CObject*)setting, abtq()) != 0)
        {
            tgg(dialog, (GeneralFeatureSetting*)setting);
        }
        else if (zmg((CObject*)setting, abtp()) != 0)
        {
            tgi(dialog, (PointMarkerSetting*)setting);
        }
        else if (zmg((CObject*)setting, abto()) != 0)
        {
            tgk(dialog, (TextSetting*)setting);
        }
        else if (zmg((CObject*)setting, abtn()) != 0)
        {
            tgm(dialog, (LeadSetting*)setting);
        }
        else if (zmg((CObject*)setting, abtm()) != 0)
        {
            tgo(dialog, (BalloonSetting*)setting);
        }
        else if (zmg((CObject*)setting, abtl()) != 0)
        {
            tgq(dialog, (DimensionSetting*)setting);
        }
        else if (zmg((CObject*)setting, abtk()) != 0)
        {
            tgu(dialog, (HatchSetting*)setting);
        }
    }

    internal static unsafe int ProcessSettingByType(CFeatureSettingTreeDialog* dialog, FeatureSettingBase* setting)
    {
        // Uses the same order of type tests as EditSettingByType. Each branch returns the result
        // of its own handler, and only a setting matching no test falls through to the final 0.
        if (zmg((CObject*)setting, abtq()) != 0)
        {
            // Each kind reads its page pointer from a fixed slot: general 844, point marker 848,
            // text 852, lead 856, balloon 860 and hatch 888. A null page gives 0. This is the same
            // logic as the matching Process method below.
            uint generalPage = (uint)(*(int*)((nint)dialog + 844));
            int result;
            if (generalPage == 0u)
            {
                result = 0;
            }
            else
            {
                result = ApplyToGeneralSetting((CGeneralFeatureSettingPage*)generalPage, (GeneralFeatureSetting*)setting);
            }
            return result;
        }
        if (zmg((CObject*)setting, abtp()) != 0)
        {
            uint pointMarkerPage = (uint)(*(int*)((nint)dialog + 848));
            int result;
            if (pointMarkerPage == 0u)
            {
                result = 0;
            }
            else
            {
                result = SavePointMarkerSetting((CPointMarkerSettingPage*)pointMarkerPage, (PointMarkerSetting*)setting);
            }
            return result;
        }
        if (zmg((CObject*)setting, abto()) != 0)
        {
            uint textPage = (uint)(*(int*)((nint)dialog + 852));
            int result;
            if (textPage == 0u)
            {
                result = 0;
            }
            else
            {
                result = CopyTextSettingsTo((CTextSettingPage*)textPage, (TextSetting*)setting);
            }
            return result;
        }
        if (zmg((CObject*)setting, abtn()) != 0)
        {
            uint leadPage = (uint)(*(int*)((nint)dialog + 856));
            int result;
            if (leadPage == 0u)
            {
                result = 0;
            }
            else
            {
                result = uyg(leadPage, (LeadSetting*)setting);
            }
            return result;
        }
        if (zmg((CObject*)setting, abtm()) != 0)
        {
            uint balloonPage = (uint)(*(int*)((nint)dialog + 860));
            int result;
            if (balloonPage == 0u)
            {
                result = 0;
            }
            else
            {
                result = oeg(balloonPage, (BalloonSetting*)setting);
            }
            return result;
        }
        if (zmg((CObject*)setting, abtl()) != 0)
        {
            // Dimension settings go through several pages, so this branch delegates to
            // ProcessDimensionSetting instead of reading one slot.
            return ProcessDimensionSetting(dialog, (DimensionSetting*)setting);
        }
        if (zmg((CObject*)setting, abtk()) != 0)
        {
            uint hatchPage = (uint)(*(int*)((nint)dialog + 888));
            int result;
            if (hatchPage == 0u)
            {
                result = 0;
            }
            else
            {
                result = ApplyHatchSetting((CHatchSettingPage*)hatchPage, (HatchSetting*)setting);
            }
            return result;
        }
        return 0;
    }

    internal static unsafe int ProcessGeneralSetting(CFeatureSettingTreeDialog* dialog, GeneralFeatureSetting* setting)
    {
        uint generalPage = (uint)(*(int*)((nint)dialog + 844));
        if (generalPage == 0u)
        {
            return 0;
        }
        return ApplyToGeneralSetting((CGeneralFeatureSettingPage*)generalPage, setting);
    }

    internal static unsafe int ProcessPointMarkerSetting(CFeatureSettingTreeDialog* dialog, PointMarkerSetting* setting)
    {
        uint pointMarkerPage = (uint)(*(int*)((nint)dialog + 848));
        if (pointMarkerPage == 0u)
        {
            return 0;
        }
        return SavePointMarkerSetting((CPointMarkerSettingPage*)pointMarkerPage, setting);
    }

    internal static unsafe int ProcessTextSetting(CFeatureSettingTreeDialog* dialog, TextSetting* setting)
    {
        uint textPage = (uint)(*(int*)((nint)dialog + 852));
        if (textPage == 0u)
        {
            return 0;
        }
        return CopyTextSettingsTo((CTextSettingPage*)textPage, setting);
    }

    internal static unsafe int ProcessLeadSetting(CFeatureSettingTreeDialog* dialog, LeadSetting* setting)
    {
        uint leadPage = (uint)(*(int*)((nint)dialog + 856));
        if (leadPage == 0u)
        {
            return 0;
        }
        return uyg(leadPage, setting);
    }

    internal static unsafe int ProcessBalloonSetting(CFeatureSettingTreeDialog* dialog, BalloonSetting* setting)
    {
        uint balloonPage = (uint)(*(int*)((nint)dialog + 860));
        if (balloonPage == 0u)
        {
            return 0;
        }
        return oeg(balloonPage, setting);
    }

    internal static unsafe int ProcessDimensionSetting(CFeatureSettingTreeDialog* dialog, DimensionSetting* setting)
    {
        // Six pages at offsets 864 to 884 write into the same setting in order. The first one that
        // is missing or reports 0 stops the chain and returns 0, and nothing here undoes what
        // earlier pages already wrote.
        uint dimensionPage = (uint)(*(int*)((nint)dialog + 864));
        if (dimensionPage == 0u)
        {
            return 0;
        }
        if (SaveToSetting((CDimensionSettingPage*)dimensionPage, setting) == 0)
        {
            return 0;
        }
        uint secondPage = (uint)(*(int*)((nint)dialog + 868));
        if (secondPage == 0u)
        {
            return 0;
        }
        if (qgh(secondPage, setting) == 0)
        {
            return 0;
        }
        uint tolerancePage = (uint)(*(int*)((nint)dialog + 872));
        if (tolerancePage == 0u)
        {
            return 0;
        }
        if (SaveToDimensionSetting((CDimensionToleranceSettingPage*)tolerancePage, setting) == 0)
        {
            return 0;
        }
        // Checked after the tolerance page writes and before the add-text page runs. When the
        // angle unit format is 1 and aalx reports more than 6, for example 8, aajv is called with
        // 6.
        if (aajw(setting) == (AngleUnitFormatType)1 && aalx(setting) > 6)
        {
            aajv(setting, 6);
        }
        uint addTextPage = (uint)(*(int*)((nint)dialog + 876));
        if (addTextPage == 0u)
        {
            return 0;
        }
        if (BuildAddTextSetting((CDimensionAddTextSettingPage*)addTextPage, setting) == 0)
        {
            return 0;
        }
        uint fifthPage = (uint)(*(int*)((nint)dialog + 880));
        if (fifthPage == 0u)
        {
            return 0;
        }
        if (qdu(fifthPage, setting) == 0)
        {
            return 0;
        }
        uint autoPage = (uint)(*(int*)((nint)dialog + 884));
        if (autoPage == 0u)
        {
            return 0;
        }
        int result;
        // Turns any nonzero result from the last page into exactly 1.
        if (SaveAutoSettingToSetting((CDimensionAutoSettingPage*)autoPage, setting) != 0)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return result;
    }

    internal static unsafe int ProcessHatchSetting(CFeatureSettingTreeDialog* dialog, HatchSetting* setting)
    {
        uint hatchPage = (uint)(*(int*)((nint)dialog + 888));
        if (hatchPage == 0u)
        {
            return 0;
        }
        return ApplyHatchSetting((CHatchSettingPage*)hatchPage, setting);
    }

    internal static unsafe void ApplySettingStyles(CFeatureSettingTreeDialog* dialog, FeatureSettingStylesBase* settingStyles)
    {
        // Matches the styles object against seven runtime classes, in the same category order as
        // the setting dispatchers, and only the first match is applied. No match does nothing.
        if (zmg((CObject*)settingStyles, abtj()) != 0)
        {
            tgx(dialog, (GeneralFeatureSettingStyles*)settingStyles);
        }
        else if (zmg((CObject*)settingStyles, abti()) != 0)
        {
            tgz(dialog, (PointMarkerSettingStyles*)settingStyles);
        }
        else if (zmg((CObject*)settingStyles, abth()) != 0)
        {
            thb(dialog, (TextSettingStyles*)settingStyles);
        }
        else if (zmg((CObject*)settingStyles, abtg()) != 0)
        {
            thd(dialog, (LeadSettingStyles*)settingStyles);
        }
        else if (zmg((CObject*)settingStyles, abtf()) != 0)
        {
            thf(dialog, (BalloonSettingStyles*)settingStyles);
        }
        else if (zmg((CObject*)settingStyles, abte()) != 0)
        {
            thh(dialog, (DimensionSettingStyles*)settingStyles);
        }
        else if (zmg((CObject*)settingStyles, abtd()) != 0)
        {
            thj(dialog, (HatchSettingStyles*)settingStyles);
        }
    }

    /// <summary>
    /// The seven styles pointers occupy consecutive 4-byte slots from 892 to 916, in the same
    /// category order as the page slots from 844.
    /// </summary>
    internal static unsafe GeneralFeatureSettingStyles* GetGeneralSettingStyles(CFeatureSettingTreeDialog* dialog)
    {
        return *(GeneralFeatureSettingStyles**)((nint)dialog + 892);
    }

    internal static unsafe PointMarkerSettingStyles* GetPointMarkerSettingStyles(CFeatureSettingTreeDialog* dialog)
    {
        return *(PointMarkerSettingStyles**)((nint)dialog + 896);
    }

    internal static unsafe TextSettingStyles* GetTextSettingStyles(CFeatureSettingTreeDialog* dialog)
    {
        return *(TextSettingStyles**)((nint)dialog + 900);
    }

    internal static unsafe LeadSettingStyles* GetLeadSettingStyles(CFeatureSettingTreeDialog* dialog)
    {
        return *(LeadSettingStyles**)((nint)dialog + 904);
    }

    internal static unsafe BalloonSettingStyles* GetBalloonSettingStyles(CFeatureSettingTreeDialog* dialog)
    {
        return *(BalloonSettingStyles**)((nint)dialog + 908);
    }

    internal static unsafe DimensionSettingStyles* GetDimensionSettingStyles(CFeatureSettingTreeDialog* dialog)
    {
        return *(DimensionSettingStyles**)((nint)dialog + 912);
    }

    internal static unsafe HatchSettingStyles* GetHatchSettingStyles(CFeatureSettingTreeDialog* dialog)
    {
        return *(HatchSettingStyles**)((nint)dialog + 916);
    }

    internal static unsafe void RefreshTreeDialog(CFeatureSettingTreeDialog* dialog)
    {
        yhh((CTreeDialog*)dialog);
    }

    internal static int IsDialogPageType(FeatureSettingPageType type)
    {
        // Returns 1 only for page types 5 through 10 inclusive. Type 0, which
        // CreateFeatureSettingTreeDialog passes, and every other value give 0.
        switch (type)
        {
            case (FeatureSettingPageType)5:
            case (FeatureSettingPageType)6:
            case (FeatureSettingPageType)7:
            case (FeatureSettingPageType)8:
            case (FeatureSettingPageType)9:
            case (FeatureSettingPageType)10:
                return 1;
        }
        return 0;
    }

    internal static unsafe void NormalizeRect(CRect* rect)
    {
        // Reads CRect in its RECT layout: left at 0, top at 4, right at 8, bottom at 12. Left 50
        // with right 10 becomes left 10, right 50, and equal values are left as they are.
        int left = *(int*)rect;
        int right = *(int*)((nint)rect + 8);
        if (left > right)
        {
            *(int*)rect = right;
            *(int*)((nint)rect + 8) = left;
        }
        // The vertical pair is checked on its own, so either axis can be swapped without the
        // other.
        int top = *(int*)((nint)rect + 4);
        int bottom = *(int*)((nint)rect + 12);
        if (top > bottom)
        {
            *(int*)((nint)rect + 4) = bottom;
            *(int*)((nint)rect + 12) = top;
        }
    }

    internal static unsafe CRuntimeClass* GetConverterSettingsRuntimeClass()
    {
        return abic();
    }

    internal static unsafe int HandleSheetMessage(CFileConverterSettingPropertySheet* sheet, uint wParam, int lParam)
    {
        // Resolves the owner or parent window the same way SetPageChangedState does, but the
        // result of yuz is not kept here.
        uint parentHandle = (uint)(*(int*)((nint)sheet + 56));
        if (parentHandle != 0u)
        {
            yuz(parentHandle);
        }
        else
        {
            yuz(GetParent(*(int*)((nint)sheet + 32)));
        }
        // Only the low word of wParam is compared, so 0x00010001 matches 1 just as 0x00000001
        // does.
        if ((ushort)wParam == 1)
        {
            int ucsSelected;
            // BM_GETCHECK can report checked (1) or indeterminate (2). Any nonzero reply is stored
            // as 1 at offset 172.
            if (SendMessageW(*(int*)((nint)sheet + 292), BM_GETCHECK, 0u, 0) != 0)
            {
                ucsSelected = 1;
            }
            else
            {
                ucsSelected = 0;
            }
            *(int*)((nint)sheet + 172) = ucsSelected;
        }
        // The original wParam and lParam are always forwarded to abtt, whether or not the check
        // state was read, and its result is returned.
        return abtt((CPropertySheet*)sheet, wParam, lParam);
    }

    internal static unsafe CRuntimeClass* GetSheetRuntimeClass()
    {
        return abea();
    }

    internal static unsafe void ExchangeFileInfoData(CFileInfoPropertyPage* page, CDataExchange* pDX)
    {
        // Seven text fields at a 4-byte stride, from offset 136 to 160, are bound to controls 1008
        // to 1014 in order.
        DDX_Text(pDX, 1008, (ComHandle*)((nint)page + 136));
        DDX_Text(pDX, 1009, (ComHandle*)((nint)page + 140));
        DDX_Text(pDX, 1010, (ComHandle*)((nint)page + 144));
        DDX_Text(pDX, 1011, (ComHandle*)((nint)page + 148));
        DDX_Text(pDX, 1012, (ComHandle*)((nint)page + 152));
        DDX_Text(pDX, 1013, (ComHandle*)((nint)page + 156));
        DDX_Text(pDX, 1014, (ComHandle*)((nint)page + 160));
        // The four check fields at 164 to 176 are bound to controls 1005, 1024, 1006 and 1025 in
        // that order.
        DDX_Check(pDX, 1005, (int*)((nint)page + 164));
        DDX_Check(pDX, 1024, (int*)((nint)page + 168));
        DDX_Check(pDX, 1006, (int*)((nint)page + 172));
        DDX_Check(pDX, 1025, (int*)((nint)page + 176));
    }

    internal static unsafe int IsValid(DJ2Command.FilePathParameterItem* item)
    {
        // Returns 1 for any item, including null.
        return 1;
    }

    internal static unsafe void CopyFrom(DJ2Command.FilePathParameterItem* item, DJ2Command.ParameterItemBase* src)
    {
        // Copying an item onto itself is skipped entirely. Otherwise the base part is copied first
        // and then the value at offset 64.
        if ((void*)item != (void*)src)
        {
            CopyItemFrom((DJ2Command.ParameterItemBase*)item, src);
            AssignValue((ComHandle*)((nint)item + 64), (ComHandle*)((nint)src + 64));
        }
    }

    internal static unsafe CRuntimeClass* GetFilePathRuntimeClass()
    {
        return wde();
    }

    internal static unsafe CRuntimeClass* GetPageRuntimeClass()
    {
        return rhs();
    }

    internal static unsafe void ExchangeSaveOptionsData(CFileSaveOptionsPage* page, CDataExchange* pDX)
    {
        // The base page exchange runs first, then this page's three checks and the numeric field.
        ExchangePropertyPageData((CDJ2PropertyPage*)page, pDX);
        DDX_Check(pDX, 1018, (int*)((nint)page + 136));
        DDX_Check(pDX, 1005, (int*)((nint)page + 140));
        DDX_Check(pDX, 1017, (int*)((nint)page + 144));
        uint* ptr = (uint*)((nint)page + 148);
        DDX_Text(pDX, 1019, ptr);
        // In MFC, DDV_MinMaxUInt checks only while saving. A value outside 1 to 120, such as 0 or
        // 121, makes the exchange fail on control 1019, the one DDX_Text just handled.
        DDV_MinMaxUInt(pDX, *ptr, 1u, 120u);
    }

    internal static unsafe int InitSaveOptionsPage(CFileSaveOptionsPage* page)
    {
        // Base dialog initialization runs before control 1020 is looked up, because the child
        // controls must already exist for yun to find one.
        yur((CDialog*)page);
        SendMessageW(*(int*)((nint)yun((CWnd*)page, 1020) + 32), 1125u, 0u, 65656);
        // Called with 0, as in RefreshComboBoxes, after the message to control 1020. The method
        // returns 1 whatever the reply.
        UpdateDataState((CWnd*)page, 0);
        return 1;
    }

    internal static unsafe CRuntimeClass* GetSaveOptionsRuntimeClass()
    {
        return pbo();
    }

    internal static unsafe void ReleaseFilletCommand(DJ2Command.Fillet2dCommand* command)
    {
        pbw((DJ2Command.CommandBase*)command);
    }

    internal static unsafe CRuntimeClass* GetFlatComboBoxRuntimeClass()
    {
        return abud();
    }

    internal static unsafe AFX_MSGMAP* GetFlatComboBoxMessageMap(CFlatComboBox* comboBox)
    {
        return tkm();
    }

    internal static unsafe void InvalidateComboBox(CFlatComboBox* comboBox)
    {
        // A null rectangle with erase set to 1 invalidates the combo box's whole client area and
        // erases its background on the next paint.
        InvalidateRect(*(int*)((nint)comboBox + 32), 0, 1);
    }

    internal static unsafe void OnEmptyDrawItem(CFlatComboBox* comboBox)
    {
    }

    internal static unsafe void OnMeasureItemNoOp(CFlatComboBox* comboBox, tagMEASUREITEMSTRUCT* lpMeasureItemStruct)
    {
    }

    internal static unsafe void OnLeftButtonDown(CFlatComboBox* comboBox, uint nFlags, CPoint point)
    {
        // This handler, and the button-up, mouse-move and timer handlers below, ignore their
        // arguments and call zmf on the combo box.
        zmf((CWnd*)comboBox);
    }

    internal static unsafe void OnLeftButtonUp(CFlatComboBox* comboBox, uint nFlags, CPoint point)
    {
        zmf((CWnd*)comboBox);
    }

    internal static unsafe void OnMouseMove(CFlatComboBox* comboBox, uint nFlags, CPoint point)
    {
        zmf((CWnd*)comboBox);
    }

    internal static unsafe void OnTimerTick(CFlatComboBox* comboBox, uint nIDEvent)
    {
        zmf((CWnd*)comboBox);
    }

    internal static unsafe CObject* CreateGeneralFeatureSettingPage()
    {
        // A 516-byte page built with tkz, using the same throw-safe allocation as the other
        // factories.
        CGeneralFeatureSettingPage* memory = (CGeneralFeatureSettingPage*)@new(516u);
        bool constructed = false;
        CGeneralFeatureSettingPage* page;
        try
        {
            if (memory != null)
            {
                page = tkz(memory);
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
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), (void*)memory);
            }
        }
        return (CObject*)page;
    }

    internal static unsafe CRuntimeClass* GetGeneralFeatureSettingPageRuntimeClass()
    {
        return tfd();
    }

    internal static unsafe void ExchangeGeneralControls(CGeneralFeatureSettingPage* page, CDataExchange* pDX)
    {
        ExchangePropertyPageData((CDJ2PropertyPage*)page, pDX);
        // Attaches the color, line type and line width combo boxes at offsets 164, 288 and 392,
        // the same objects ExchangeComboSelections casts to those types.
        DDX_Control(pDX, 2074, (CWnd*)((nint)page + 164));
        DDX_Control(pDX, 2075, (CWnd*)((nint)page + 288));
        DDX_Control(pDX, 2076, (CWnd*)((nint)page + 392));
        // Runs after the combos are attached, so their selections can be pushed or read in the
        // same exchange.
        ExchangeComboSelections(page, pDX);
    }

    internal static unsafe AFX_MSGMAP* GetGeneralPageMessageMap(CGeneralFeatureSettingPage* page)
    {
        return tle();
    }

    internal static unsafe int InitializeGeneralPage(CGeneralFeatureSettingPage* page)
    {
        yur((CDialog*)page);
        // Refreshes only when the window handle at offset 32 is nonzero. Values loaded before the
        // window existed are shown from here.
        if (*(int*)((nint)page + 32) != 0)
        {
            RefreshComboBoxes(page);
        }
        return 1;
    }

    internal static unsafe void SetColorTable(CGeneralFeatureSettingPage* page, ColorFeatureTable* colorTable, LayerFeatureTable* layerTable, int currentLayerID)
    {
        *(ColorFeatureTable**)((nint)page + 504) = colorTable;
        // A layer ID of -1 stores 32767 at 498 instead of looking the layer up.
        // ExchangeComboSelections later passes the stored value to the combo with xfp.
        if (currentLayerID == -1)
        {
            *(short*)((nint)page + 498) = 32767;
        }
        else
        {
            *(short*)((nint)page + 498) = FindLayerFeature(layerTable, currentLayerID);
        }
    }

    internal static unsafe void SetLineTypeTable(CGeneralFeatureSettingPage* page, LineTypeFeatureTable* lineTypeTable, LayerFeatureTable* layerTable, int currentLayerID)
    {
        *(LineTypeFeatureTable**)((nint)page + 508) = lineTypeTable;
        // Same rule as SetColorTable: the table goes to 508, and the layer value at 500 is 32767
        // for -1, otherwise the result of zgb.
        if (currentLayerID == -1)
        {
            *(short*)((nint)page + 500) = 32767;
        }
        else
        {
            *(short*)((nint)page + 500) = zgb(layerTable, currentLayerID);
        }
    }

    internal static unsafe void SetLineWidthTable(CGeneralFeatureSettingPage* page, LineWidthFeatureTable* lineWidthTable, LayerFeatureTable* layerTable, int currentLayerID)
    {
        *(LineWidthFeatureTable**)((nint)page + 512) = lineWidthTable;
        // The table goes to 512, and the layer value at 502 is 32767 for -1, otherwise the result
        // of zgc.
        if (currentLayerID == -1)
        {
            *(short*)((nint)page + 502) = 32767;
        }
        else
        {
            *(short*)((nint)page + 502) = zgc(layerTable, currentLayerID);
        }
    }

    internal static unsafe void ExchangeComboSelections(CGeneralFeatureSettingPage* page, CDataExchange* pDX)
    {
        // The first int of MFC's CDataExchange is m_bSaveAndValidate. When it is nonzero, the
        // three combos' selections are read back into the shorts at 492, 494 and 496, truncating
        // each int to 16 bits.
        if (*(int*)pDX != 0)
        {
            *(short*)((nint)page + 492) = (short)GetSelectedColorNumber((CSelectColorComboBox*)((nint)page + 164));
            *(short*)((nint)page + 494) = (short)GetSelectedLineTypeNo((CSelectLineTypeComboBox*)((nint)page + 288));
            *(short*)((nint)page + 496) = (short)GetSelectedLineWidthNo((CSelectLineWidthComboBox*)((nint)page + 392));
        }
        else
        {
            // On load each combo first gets its table, then its layer value, then its stored
            // selection, so the selection is set against a list that is already filled.
            CSelectColorComboBox* colorComboBox = (CSelectColorComboBox*)((nint)page + 164);
            SetColorTable(colorComboBox, *(ColorFeatureTable**)((nint)page + 504));
            xfp(colorComboBox, *(short*)((nint)page + 498));
            SetSelectedColorNumber(colorComboBox, *(short*)((nint)page + 492));
            CSelectLineTypeComboBox* lineTypeComboBox = (CSelectLineTypeComboBox*)((nint)page + 288);
            xjs(lineTypeComboBox, *(LineTypeFeatureTable**)((nint)page + 508), 1);
            xjv(lineTypeComboBox, *(short*)((nint)page + 500));
            xjt(lineTypeComboBox, *(short*)((nint)page + 494));
            CSelectLineWidthComboBox* lineWidthComboBox = (CSelectLineWidthComboBox*)((nint)page + 392);
            xkm(lineWidthComboBox, *(LineWidthFeatureTable**)((nint)page + 512), 1);
            xkp(lineWidthComboBox, *(short*)((nint)page + 502));
            xkn(lineWidthComboBox, *(short*)((nint)page + 496));
        }
    }

    internal static unsafe int ApplyToGeneralSetting(CGeneralFeatureSettingPage* page, GeneralFeatureSetting* setting)
    {
        // Writes the three shorts as they stand. Nothing is validated, and the method returns 1.
        abro(setting, *(short*)((nint)page + 492));
        abrn(setting, *(short*)((nint)page + 494));
        abrm(setting, *(short*)((nint)page + 496));
        return 1;
    }

    internal static unsafe void LoadFromGeneralSetting(CGeneralFeatureSettingPage* page, GeneralFeatureSetting* setting)
    {
        *(short*)((nint)page + 492) = GetColorNumber(setting);
        *(short*)((nint)page + 494) = GetLinetypeNumber(setting);
        *(short*)((nint)page + 496) = GetLinewidthNumber(setting);
        // The setting's values are kept even before the window exists. Combo refresh waits for a
        // live handle at offset 32, and InitializeGeneralPage performs it later.
        if (*(int*)((nint)page + 32) != 0)
        {
            RefreshComboBoxes(page);
        }
    }

    internal static unsafe int RefreshComboBoxes(CGeneralFeatureSettingPage* page)
    {
        SetSelectedColorNumber((CSelectColorComboBox*)((nint)page + 164), *(short*)((nint)page + 492));
        xjt((CSelectLineTypeComboBox*)((nint)page + 288), *(short*)((nint)page + 494));
        xkn((CSelectLineWidthComboBox*)((nint)page + 392), *(short*)((nint)page + 496));
        // Its result becomes the method's return value. The flag is 0 here, the same value
        // InitSaveOptionsPage uses.
        int num = UpdateDataState((CWnd*)page, 0);
        // Offset 196 is 164 + 32, the window handle inside the color combo box embedded at 164.
        RedrawWindow(*(int*)((nint)page + 196), 0, 0, 261u);
        tlp(page);
        return num;
    }

    internal static unsafe void OnPageActivated(CGeneralFeatureSettingPage* page)
    {
        // tlp runs only when this call with 1 returns nonzero, and the notification through
        // SetPageChangedState is sent with bForce 0.
        if (UpdateDataState((CWnd*)page, 1) != 0)
        {
            tlp(page);
            // The cast relies on this page sharing the handle and owner slots at 32 and 56 that
            // SetPageChangedState reads.
            SetPageChangedState((CFeatureSettingPropertyPage*)page, 0);
        }
    }

    internal static unsafe void RefreshIfChanged(CGeneralFeatureSettingPage* page)
    {
        // Same as OnPageActivated, but sends no notification.
        if (UpdateDataState((CWnd*)page, 1) != 0)
        {
            tlp(page);
        }
    }

    internal static unsafe CObject* CreateGeneralOptionsPage()
    {
        // A 228-byte page built with tlv, using the same cleanup-on-throw pattern.
        CGeneralOptionsPage* memory = (CGeneralOptionsPage*)@new(228u);
        bool constructed = false;
        CGeneralOptionsPage* page;
        try
        {
            if (memory != null)
            {
                page = tlv(memory);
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
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), (void*)memory);
            }
        }
        return (CObject*)page;
    }

    internal static unsafe CRuntimeClass* GetGeneralOptionsRuntimeClass()
    {
        return rhs();
    }

    internal static unsafe void ExchangeGeneralOptionsData(CGeneralOptionsPage* page, CDataExchange* pDX)
    {
        ExchangePropertyPageData((CDJ2PropertyPage*)page, pDX);
        DDX_Check(pDX, 2326, (int*)((nint)page + 212));
        DDX_CBIndex(pDX, 2329, (int*)((nint)page + 172));
        DDX_Check(pDX, 2328, (int*)((nint)page + 216));
        uint* ptr = (uint*)((nint)page + 220);
        DDX_Text(pDX, 2330, ptr);
        // 0 through 30 is accepted here, so unlike the save-options field, zero is allowed.
        DDV_MinMaxUInt(pDX, *ptr, 0u, 30u);
        DDX_Check(pDX, 2334, (int*)((nint)page + 224));
        // The column settings are exchanged last, after the base page and all of this page's own
        // controls.
        ExchangeColumnSettings(page, pDX);
    }

    internal static unsafe AFX_MSGMAP* GetGeneralOptionsMessageMap(CGeneralOptionsPage* page)
    {
        return tma();
    }
}
