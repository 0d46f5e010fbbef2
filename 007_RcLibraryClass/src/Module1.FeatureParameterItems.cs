unsafe partial class Module1
{
    /// <summary>
    /// Copies the open-page fields to and from the conversion setting. A nonzero setFlg loads the
    /// page from the setting; zero writes the page back into the setting. The page stores the scale
    /// as GetScaleCode(scale) - 1, a zero-based index, and the write-back adds 1 again. The setting
    /// fields at 196 and 256 are inverted on load: a stored 1 shows as 0 and any other value shows
    /// as 1. The field at 228 loads as 1 only when it is 0. Each write-back turns a page 0 into 1
    /// and anything else into 0. So a stored 2 loads as 1 and saves back as 0.
    /// </summary>
    internal static void TransferOpenSettings(CDxfConverterOpenSettingPropertyPage* b, ACadConvSetting* setting, int setFlg) {
        if (setFlg != 0)
        {
            *(int*)((nint)b + (nint)468) = GetScaleCode(*(double*)((nint)setting + (nint)176)) - 1;
            *(int*)((nint)b + (nint)464) = *(int*)((nint)setting + (nint)184);
            *(int*)((nint)b + (nint)452) = *(int*)((nint)setting + (nint)188);
            *(int*)((nint)b + (nint)480) = *(int*)((nint)setting + (nint)216);
            *(int*)((nint)b + (nint)484) = *(int*)((nint)setting + (nint)220);
            *(int*)((nint)b + (nint)476) = *(int*)((nint)setting + (nint)192);
            *(int*)((nint)b + (nint)488) = *(int*)((nint)setting + (nint)196) != 1 ? 1 : 0;
            // The setting holds a fraction and the page shows a percentage, so a stored 1.25
            // appears as 125.
            double d = *(double*)((nint)setting + (nint)200) * 100;
            // Values outside 50 to 200 fall back to 100. A stored 0.3 gives 30 and is shown as
            // 100. NaN fails both comparisons and also gives 100. On write-back the percentage is
            // multiplied by 0.01, so 100 becomes 1.0.
            if (d >= 50 && d <= 200)
            {
                *(double*)((nint)b + (nint)456) = d;
            }
            else
            {
                *(double*)((nint)b + (nint)456) = 100;
            }
            *(int*)((nint)b + (nint)472) = *(int*)((nint)setting + (nint)208);
            *(int*)((nint)b + (nint)492) = *(int*)((nint)setting + (nint)212);
            *(int*)((nint)b + (nint)496) = *(int*)((nint)setting + (nint)224);
            *(int*)((nint)b + (nint)500) = *(int*)((nint)setting + (nint)228) == 0 ? 1 : 0;
            *(int*)((nint)b + (nint)588) = *(int*)((nint)setting + (nint)232);
            *(int*)((nint)b + (nint)592) = *(int*)((nint)setting + (nint)236);
            *(double*)((nint)b + (nint)1056) = *(double*)((nint)setting + (nint)240);
            *(double*)((nint)b + (nint)1064) = *(double*)((nint)setting + (nint)248);
            *(int*)((nint)b + (nint)1072) = *(int*)((nint)setting + (nint)256) != 1 ? 1 : 0;
            *(double*)((nint)b + (nint)1544) = *(double*)((nint)setting + (nint)264);
            *(double*)((nint)b + (nint)1536) = *(double*)((nint)setting + (nint)272);
            *(int*)((nint)b + (nint)1552) = *(int*)((nint)setting + (nint)280);
            *(double*)((nint)b + (nint)1792) = *(double*)((nint)setting + (nint)288);
            *(double*)((nint)b + (nint)2032) = *(double*)((nint)setting + (nint)296);
        }
        else
        {
            *(double*)((nint)setting + (nint)176) = GetScaleFromCode((short)(*(int*)((nint)b + (nint)468) + 1));
            *(int*)((nint)setting + (nint)184) = *(int*)((nint)b + (nint)464);
            *(int*)((nint)setting + (nint)188) = *(int*)((nint)b + (nint)452);
            *(int*)((nint)setting + (nint)216) = *(int*)((nint)b + (nint)480);
            *(int*)((nint)setting + (nint)220) = *(int*)((nint)b + (nint)484);
            *(int*)((nint)setting + (nint)192) = *(int*)((nint)b + (nint)476);
            *(int*)((nint)setting + (nint)196) = *(int*)((nint)b + (nint)488) == 0 ? 1 : 0;
            *(double*)((nint)setting + (nint)200) = *(double*)((nint)b + (nint)456) * 0.01;
            *(int*)((nint)setting + (nint)208) = *(int*)((nint)b + (nint)472);
            *(int*)((nint)setting + (nint)212) = *(int*)((nint)b + (nint)492);
            *(int*)((nint)setting + (nint)224) = *(int*)((nint)b + (nint)496);
            *(int*)((nint)setting + (nint)228) = *(int*)((nint)b + (nint)500) == 0 ? 1 : 0;
            *(int*)((nint)setting + (nint)232) = *(int*)((nint)b + (nint)588);
            *(int*)((nint)setting + (nint)236) = *(int*)((nint)b + (nint)592);
            *(double*)((nint)setting + (nint)240) = *(double*)((nint)b + (nint)1056);
            *(double*)((nint)setting + (nint)248) = *(double*)((nint)b + (nint)1064);
            *(int*)((nint)setting + (nint)256) = *(int*)((nint)b + (nint)1072) == 0 ? 1 : 0;
            *(double*)((nint)setting + (nint)264) = *(double*)((nint)b + (nint)1544);
            *(double*)((nint)setting + (nint)272) = *(double*)((nint)b + (nint)1536);
            *(int*)((nint)setting + (nint)280) = *(int*)((nint)b + (nint)1552);
            *(double*)((nint)setting + (nint)288) = *(double*)((nint)b + (nint)1792);
            *(double*)((nint)setting + (nint)296) = *(double*)((nint)b + (nint)2032);
        }
    }

    /// <summary>
    /// The open-settings page reports the property-page base runtime class as its own.
    /// </summary>
    internal static CRuntimeClass* GetOpenSettingPageRuntimeClass() {
        return GetPropertyPageBaseRuntimeClass();
    }

    /// <summary>
    /// Binds the save page's fields to dialog controls through the MFC DDX helpers, which run in
    /// the direction that pDX selects. Control 2322 is bound twice: once to the control object at
    /// offset 224, and once as text to the double at offset 472.
    /// </summary>
    internal static void DoSaveSettingDataExchange(CDxfConverterSaveSettingPropertyPage* b, CDataExchange* pDX) {
        DDX_Control(pDX, 2322, (CWnd*)((nint)b + (nint)224));
        DDX_Control(pDX, 2323, (CWnd*)((nint)b + (nint)368));
        DDX_Check(pDX, 2329, (int*)((nint)b + (nint)452));
        DDX_Radio(pDX, 2326, (int*)((nint)b + (nint)456));
        DDX_Check(pDX, 2332, (int*)((nint)b + (nint)460));
        DDX_CBIndex(pDX, 2325, (int*)((nint)b + (nint)464));
        DDX_Check(pDX, 2324, (int*)((nint)b + (nint)468));
        // The DDV check must follow the DDX_Text call for the same field. MFC reports a range
        // failure against the control prepared most recently, so putting another DDX call in
        // between would point the error at the wrong control.
        double* v = (double*)((nint)b + (nint)472);
        DDX_Text(pDX, 2322, v);
        // Entering 250, for example, fails validation here, and callers that check the exchange
        // result then skip their follow-up work.
        DDV_MinMaxDouble(pDX, v, 50, 200);
        DDX_CBIndex(pDX, 2334, (int*)((nint)b + (nint)488));
        DDX_Check(pDX, 2345, (int*)((nint)b + (nint)480));
        DDX_Radio(pDX, 2341, (int*)((nint)b + (nint)484));
        DDX_Check(pDX, 2363, (int*)((nint)b + (nint)492));
    }

    /// <summary>
    /// Returns the page's own message map; the page pointer is not used.
    /// </summary>
    internal static AFX_MSGMAP* GetSaveSettingMessageMap(CDxfConverterSaveSettingPropertyPage* b) {
        return GetSaveSettingOwnMessageMap();
    }

    /// <summary>
    /// Passes the up-down notification to the double edit at offset 224, the same object bound to
    /// control 2322. Setting the result to 0 lets the up-down control go ahead with the change.
    /// </summary>
    internal static void OnSpinDelta(CDxfConverterSaveSettingPropertyPage* b, tagNMHDR* pNMHDR, int* pResult) {
        HandleDoubleEditSpin((CDJ2DoubleEdit*)((nint)b + (nint)224), (_NM_UPDOWN*)pNMHDR);
        *pResult = 0;
    }

    /// <summary>
    /// Runs the base dialog initialisation first, so the controls exist before anything is sent to
    /// them.
    /// </summary>
    internal static int OnSaveSettingInitDialog(CDxfConverterSaveSettingPropertyPage* b) {
        InitDialogBase((CDialog*)b);
        int v = *(int*)((nint)b + (nint)400);
        // Sends message 1135 with 50 and 200 to the handle stored at offset 400; these are the
        // same bounds the DDV check enforces.
        SendMessageW(v, 1135u, 50u, 200);
        // Calls UpdateDataState with 0, the opposite direction from the handlers below, which pass
        // 1. The enable states are computed only after this call, from the field values.
        UpdateDataState((CWnd*)b, 0);
        UpdateControlStates(b);
        return 1;
    }

    /// <summary>
    /// Enables controls from the field values, not from the live controls, so callers refresh the
    /// fields first. Controls 2341 and 2342 follow any nonzero value at offset 480. Controls 2322
    /// and 2323 need offset 480 to be exactly 1 and offset 484 to be exactly 1. For example, 480=1
    /// with 484=0 enables only the first pair, and 480=2 with 484=1 also enables only the first
    /// pair.
    /// </summary>
    internal static void UpdateControlStates(CDxfConverterSaveSettingPropertyPage* b) {
        int i = *(int*)((nint)b + (nint)480) != 0 ? 1 : 0;
        EnableControl(GetDialogItem((CWnd*)b, 2341), i);
        int g = *(int*)((nint)b + (nint)480) != 0 ? 1 : 0;
        EnableControl(GetDialogItem((CWnd*)b, 2342), g);
        int e = *(int*)((nint)b + (nint)480) == 1 && *(int*)((nint)b + (nint)484) == 1 ? 1 : 0;
        EnableControl(GetDialogItem((CWnd*)b, 2322), e);
        int d = *(int*)((nint)b + (nint)480) == 1 && *(int*)((nint)b + (nint)484) == 1 ? 1 : 0;
        EnableControl(GetDialogItem((CWnd*)b, 2323), d);
    }

    /// <summary>
    /// Pulls the control values into the fields. Enable states are recomputed only if that exchange
    /// succeeds, so a rejected value leaves the current enabling unchanged.
    /// </summary>
    internal static void OnEnableStateRefresh(CDxfConverterSaveSettingPropertyPage* b) {
        if (UpdateDataState((CWnd*)b, 1) != 0) {
            UpdateControlStates(b);
        }
    }

    /// <summary>
    /// Closes the dialog only when the exchange succeeds, so an out-of-range value keeps the dialog
    /// open.
    /// </summary>
    internal static void OnDialogClose(CDxfConverterSaveSettingPropertyPage* b) {
        if (UpdateDataState((CWnd*)b, 1) != 0) {
            CloseDialog((CDialog*)b);
        }
    }

    /// <summary>
    /// Does the same as the enable-state refresh: exchange first, then recompute enabling only on
    /// success.
    /// </summary>
    internal static void OnIdleUpdate(CDxfConverterSaveSettingPropertyPage* b) {
        if (UpdateDataState((CWnd*)b, 1) != 0) {
            UpdateControlStates(b);
        }
    }

    /// <summary>
    /// Does the same two-way transfer for the save page, using setting offsets 304 to 348. The
    /// field at 340 uses the same inversion as the open page: a stored 1 loads as 0, and on
    /// write-back a page 0 saves as 1.
    /// </summary>
    internal static void TransferSaveSettings(CDxfConverterSaveSettingPropertyPage* b, ACadConvSetting* setting, int setFlg) {
        if (setFlg != 0)
        {
            *(int*)((nint)b + (nint)456) = *(int*)((nint)setting + (nint)304);
            *(int*)((nint)b + (nint)464) = *(int*)((nint)setting + (nint)312);
            *(int*)((nint)b + (nint)452) = *(int*)((nint)setting + (nint)316);
            *(int*)((nint)b + (nint)460) = *(int*)((nint)setting + (nint)320);
            *(int*)((nint)b + (nint)468) = *(int*)((nint)setting + (nint)324);
            *(int*)((nint)b + (nint)480) = *(int*)((nint)setting + (nint)336);
            *(int*)((nint)b + (nint)484) = *(int*)((nint)setting + (nint)340) != 1 ? 1 : 0;
            // Applies the same fraction-to-percent conversion and the same 50 to 200 fallback to
            // 100 as the open page. A stored 2.5 gives 250 and is shown as 100.
            double d = *(double*)((nint)setting + (nint)328) * 100;
            if (d >= 50 && d <= 200)
            {
                *(double*)((nint)b + (nint)472) = d;
            }
            else
            {
                *(double*)((nint)b + (nint)472) = 100;
            }
            *(int*)((nint)b + (nint)488) = 0;
            // Maps the setting codes 20 to 23 to combo index order. Subtracting 20 makes the cases
            // 0 to 3, so 20 gives index 0, 21 gives 2, 22 gives 3 and 23 gives 1. Any other code
            // keeps the index 0 set just above.
            switch (*(int*)((nint)setting + (nint)344) - 20) {
            case 0:
                *(int*)((nint)b + (nint)488) = 0;
                // Code 20 maps to the first combo entry.
                break;
            // Code 21 maps to combo index 2.
            case 1:
                *(int*)((nint)b + (nint)488) = 2;
                break;
            // Code 22 maps to combo index 3.
            case 2:
                *(int*)((nint)b + (nint)488) = 3;
                break;
            // Code 23 maps to combo index 1.
            case 3:
                *(int*)((nint)b + (nint)488) = 1;
                break;
            }
            *(int*)((nint)b + (nint)492) = *(int*)((nint)setting + (nint)348);
        }
        else
        {
            *(int*)((nint)setting + (nint)304) = *(int*)((nint)b + (nint)456);
            *(int*)((nint)setting + (nint)312) = *(int*)((nint)b + (nint)464);
            *(int*)((nint)setting + (nint)316) = *(int*)((nint)b + (nint)452);
            *(int*)((nint)setting + (nint)320) = *(int*)((nint)b + (nint)460);
            *(int*)((nint)setting + (nint)324) = *(int*)((nint)b + (nint)468);
            *(int*)((nint)setting + (nint)336) = *(int*)((nint)b + (nint)480);
            *(int*)((nint)setting + (nint)340) = *(int*)((nint)b + (nint)484) == 0 ? 1 : 0;
            *(double*)((nint)setting + (nint)328) = *(double*)((nint)b + (nint)472) * 0.01;
            *(int*)((nint)setting + (nint)344) = 22;
            // Reverses the mapping: index 0 gives 20, 1 gives 23, 2 gives 21 and 3 gives 22. An
            // index outside 0 to 3 keeps the 22 written just before. A stored 24 loads as index 0
            // and so saves back as 20.
            switch (*(int*)((nint)b + (nint)488)) {
            case 0:
                *(int*)((nint)setting + (nint)344) = 20;
                break;
            // Index 1 saves as 23, mirroring the load mapping.
            case 1:
                *(int*)((nint)setting + (nint)344) = 23;
                break;
            // Index 2 saves as 21.
            case 2:
                *(int*)((nint)setting + (nint)344) = 21;
                break;
            // Index 3 saves as 22, the same value as the default written before the switch.
            case 3:
                *(int*)((nint)setting + (nint)344) = 22;
                break;
            }
            *(int*)((nint)setting + (nint)348) = *(int*)((nint)b + (nint)492);
        }
    }

    /// <summary>
    /// The save page reports the shared base runtime class, not the property-page one the open page
    /// uses.
    /// </summary>
    internal static CRuntimeClass* GetSaveSettingPageRuntimeClass() {
        return GetSharedBaseRuntimeClass();
    }

    /// <summary>
    /// The 2D ellipse command needs no setup beyond the command base.
    /// </summary>
    internal static void InitEllipse2dCommand(DJ2Command.Ellipse2dCommand* b) {
        InitCommandBase((DJ2Command.CommandBase*)b);
    }

    internal static CRuntimeClass* GetEllipse2dCommandRuntimeClass() {
        return GetCommandBaseRuntimeClass();
    }

    /// <summary>
    /// Returns the shared base runtime class, whereas the 2D ellipse commands report the
    /// command-base one.
    /// </summary>
    internal static CRuntimeClass* GetEllipseCommandClass() {
        return GetSharedBaseRuntimeClass();
    }

    internal static void InitEllipseArc2dCommand(DJ2Command.EllipseArc2dCommand* b) {
        InitCommandBase((DJ2Command.CommandBase*)b);
    }

    internal static CRuntimeClass* GetEllipseArc2dCommandRuntimeClass() {
        return GetCommandBaseRuntimeClass();
    }

    internal static CRuntimeClass* GetFeatureAngleRuntimeClass() {
        return GetAngleModifierBaseRuntimeClass();
    }

    /// <summary>
    /// Releasing the angle modifier is left entirely to the angle-modifier base.
    /// </summary>
    internal static void ReleaseFeatureAngleModifier(DJ2Command.FeatureAngleParameterModifier* b) {
        ReleaseAngleModifierBase((DJ2Command.AngleParameterModifierBase*)b);
    }

    /// <summary>
    /// The body is empty, so this modifier ignores mouse movement.
    /// </summary>
    internal static void OnFeatureAngleMouseMove(DJ2Command.FeatureAngleParameterModifier* b, CPoint* mousePixelPoint, NativePoint2d* mouseWorldPoint, NativePoint2d* mouseLocalPoint, uint nFlags) {
    }

    /// <summary>
    /// Allocates 128 bytes and constructs the item in place. If allocation returns null, the method
    /// returns null and does no construction.
    /// </summary>
    internal static CObject* CreateFeatureGroupItem() {
        DJ2Command.FeatureGroupParameterItem* memory = (DJ2Command.FeatureGroupParameterItem*)@new(128u);
        bool constructed = false;
        DJ2Command.FeatureGroupParameterItem* item;
        try {
            if (memory != null) {
                item = ConstructFeatureGroupItem(memory);
            }
            else {
                item = null;
            }
            // The flag is set on both the constructed and the null path, so the finally block
            // frees memory only when construction throws.
            constructed = true;
        }
        finally {
            if (!constructed) {
                // Frees the raw block through the unwind helper while the exception keeps
                // propagating, so a failed construction does not leak the allocation.
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), (void*)memory);
            }
        }
        return (CObject*)item;
    }

    internal static CRuntimeClass* GetFeatureGroupRuntimeClass() {
        return GetParameterItemBaseRuntimeClass();
    }

    /// <summary>
    /// Flag 52 is the one the getters test to refuse reads. It is raised only when the word at
    /// offset 36 is nonzero.
    /// </summary>
    internal static int ResetFeatureGroupItem(DJ2Command.FeatureGroupParameterItem* b) {
        if (*(int*)((nint)b + (nint)36) != 0)
        {
            *(int*)((nint)b + (nint)52) = 1;
        }
        // Empties the collection whose address is held at offset 84 before the item's own
        // parameters are reset. The method always returns 1.
        RemoveAllEntries(*(int*)((nint)b + (nint)84));
        ResetFeatureGroupParameters(b);
        return 1;
    }

    /// <summary>
    /// The buffer keeps its data address at offset 4 and its element count at offset 8, and each
    /// element is 12 bytes. For index 2 the result is data + 24. A negative index or one at or past
    /// the count throws instead of returning.
    /// </summary>
    internal static FeatureLayout* GetFeatureLayoutAt(FeatureLayoutBuffer* b, int nIndex) {
        if (nIndex >= 0 && nIndex < *(int*)((nint)b + (nint)8))
        {
            return (FeatureLayout*)(nint)(nIndex * 12 + *(int*)((nint)b + (nint)4));
        }
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// Removes one record from a chained hash table. The table keeps its bucket array at offset 4,
    /// the bucket count at 8, the entry count at 12 and the free-list head at 16. A table with no
    /// bucket array returns 0 straight away.
    /// </summary>
    internal static int RemoveFeatureRecord(FeatureRecordTable* b, FeatureRecord* key) {
        uint hashTable = (uint)(*(int*)((nint)b + (nint)4));
        if (hashTable == 0u)
        {
            return 0;
        }
        // The hash adds the first two key words, each shifted right by 4 as unsigned values. Key
        // words 256 and 512 give 16 + 32 = 48.
        uint hash = (uint)((*(int*)((nint)key + (nint)4) >>> 4) + (*(int*)key >>> 4));
        // Buckets are 4-byte slots. With 17 buckets, 48 % 17 = 14, so the slot is at the bucket
        // array + 56.
        FeatureRecordTable.CAssoc** link = (FeatureRecordTable.CAssoc**)(nint)(hash % (uint)(*(int*)((nint)b + (nint)8)) * 4u + hashTable);
        FeatureRecordTable.CAssoc* assoc = (FeatureRecordTable.CAssoc*)(nint)(*(int*)link);
        while (assoc != null) {
            // The cached hash at entry offset 24 is compared first, so the full
            // FeatureRecordEquals runs only for entries whose stored hash matches.
            if (*(int*)((nint)assoc + (nint)24) == (int)hash && FeatureRecordEquals((FeatureRecord*)assoc, key)) {
                // Unlinks the entry: the predecessor link takes the entry's next pointer, and the
                // entry is pushed onto the free list for reuse.
                FeatureRecordTable.CAssoc* next = (FeatureRecordTable.CAssoc*)((nint)assoc + (nint)20);
                *(int*)link = *(int*)next;
                *(int*)next = *(int*)((nint)b + (nint)16);
                *(int*)((nint)b + (nint)16) = (int)(nint)assoc;
                *(int*)((nint)b + (nint)12) = *(int*)((nint)b + (nint)12) - 1;
                // When the last entry goes, the whole table is cleared through RemoveAllEntries. A
                // successful removal returns 1.
                if (*(int*)((nint)b + (nint)12) == 0) {
                    RemoveAllEntries(b);
                }
                return 1;
            }
            // Keeps a pointer to the link field itself, so that a removal can rewrite either the
            // bucket slot or the previous entry's next pointer.
            link = (FeatureRecordTable.CAssoc**)((nint)assoc + (nint)20);
            assoc = (FeatureRecordTable.CAssoc*)(nint)(*(int*)link);
        }
        return 0;
    }

    internal static CRuntimeClass* GetFeatureLengthRuntimeClass() {
        return GetLengthModifierBaseRuntimeClass();
    }

    internal static void ReleaseFeatureLengthModifier(DJ2Command.FeatureLengthParameterModifier* b) {
        ReleaseLengthModifierBase((DJ2Command.LengthParameterModifierBase*)b);
    }

    internal static void OnFeatureLengthMouseMove(DJ2Command.FeatureLengthParameterModifier* b, CPoint* mousePixelPoint, NativePoint2d* mouseWorldPoint, NativePoint2d* mouseLocalPoint, uint nFlags) {
    }

    internal static CObject* CreateFeatureListItem() {
        DJ2Command.FeatureListParameterItem* memory = (DJ2Command.FeatureListParameterItem*)@new(128u);
        bool constructed = false;
        DJ2Command.FeatureListParameterItem* item;
        try {
            if (memory != null) {
                item = ConstructFeatureListItem(memory);
            }
            else {
                item = null;
            }
            constructed = true;
        }
        finally {
            if (!constructed) {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), (void*)memory);
            }
        }
        return (CObject*)item;
    }

    internal static CRuntimeClass* GetFeatureListRuntimeClass() {
        return GetParameterItemBaseRuntimeClass();
    }

    /// <summary>
    /// Returns 0 without touching recordList while flag 52 is raised. Otherwise it empties the list
    /// and appends the first word of every 12-byte layout, which is three uints apart, hence index
    /// * 3.
    /// </summary>
    internal static int CopyFeatureRecordsTo(DJ2Command.FeatureListParameterItem* b, CDWordArray* recordList) {
        if (*(int*)((nint)b + (nint)52) != 0)
        {
            return 0;
        }
        SetDWordArraySize(recordList, 0, -1);
        int count = *(int*)((nint)b + (nint)76);
        uint* data = (uint*)(nint)(*(int*)((nint)b + (nint)72));
        for (int index = 0; index < count; index++) {
            // Appends at the list's current size, which is 0 right after the clear and grows by
            // one each pass, so the IDs keep the layout order.
            SetDWordAtGrow(recordList, *(int*)((nint)recordList + (nint)8), data[index * 3]);
        }
        return 1;
    }

    /// <summary>
    /// Finds the first layout whose first word equals recordID and returns 0 if there is none. The
    /// layout buffer sits at offset 68, so 72 and 76 are its data address and count.
    /// </summary>
    internal static int RemoveFeatureRecordById(DJ2Command.FeatureListParameterItem* b, int recordID) {
        int count = *(int*)((nint)b + (nint)76);
        FeatureLayout* layout = (FeatureLayout*)(nint)(*(int*)((nint)b + (nint)72));
        int index = 0;
        while (index < count) {
            if (recordID == *(int*)layout) {
                break;
            }
            index = index + 1;
            layout = (FeatureLayout*)((nint)layout + (nint)12);
        }
        if (index >= count) {
            return 0;
        }
        // For example, with size 5 and a match at index 1, next is 2 and moveCount is 3. The 36
        // bytes starting at element 2 then move down onto element 1.
        int next = index + 1;
        int size = *(int*)((nint)b + (nint)68 + (nint)8);
        // Checks that one element starting at index lies inside the buffer. If not, it throws
        // instead of moving memory.
        if (index < 0 || next > size || next < index || next < 1) {
            AfxThrowInvalidArgException();
            return 0;
        }
        int moveCount = size - next;
        if (moveCount != 0) {
            int data = *(int*)((nint)b + (nint)68 + (nint)4);
            uint byteCount = (uint)(moveCount * 12);
            int error = memmove_s((void*)(nint)(index * 12 + data), byteCount, (void*)(nint)(next * 12 + data), byteCount);
            // A memmove_s result of 12 raises a memory exception. Any other nonzero result except
            // 80 raises an invalid-argument exception.
            if (error == 12) {
                AfxThrowMemoryException();
            }
            else if (error != 0 && error != 80) {
                AfxThrowInvalidArgException();
            }
        }
        *(int*)((nint)b + (nint)68 + (nint)8) = *(int*)((nint)b + (nint)68 + (nint)8) - 1;
        // Removes the point at the same index, so the point array at 88 stays parallel to the
        // layouts.
        RemovePointAt((RcArrayOfGePnt2d*)((nint)b + (nint)88), index);
        *(int*)((nint)b + (nint)116) = 0;
        // An empty list raises flag 52, so CopyFeatureRecordsTo returns 0 afterwards.
        if (*(int*)((nint)b + (nint)76) == 0) {
            *(int*)((nint)b + (nint)52) = 1;
        }
        return 1;
    }

    /// <summary>
    /// Flag 52 is raised only when offset 36 is nonzero. The layout buffer and the points are
    /// cleared in every case, and the method returns 1.
    /// </summary>
    internal static int ClearFeatureList(DJ2Command.FeatureListParameterItem* b) {
        if (*(int*)((nint)b + (nint)36) != 0)
        {
            *(int*)((nint)b + (nint)52) = 1;
        }
        FeatureLayoutBuffer* layouts = (FeatureLayoutBuffer*)((nint)b + (nint)68);
        int* data = (int*)((nint)layouts + (nint)4);
        uint buffer = (uint)(*data);
        // Frees the data block only if one exists, then zeroes its address so no later code uses
        // or frees the released block.
        if (buffer != 0u) {
            FreeArrayData(buffer);
            *data = 0;
        }
        *(int*)((nint)layouts + (nint)12) = 0;
        *(int*)((nint)layouts + (nint)8) = 0;
        RemoveAllPoints((RcArrayOfGePnt2d*)((nint)b + (nint)88));
        *(int*)((nint)b + (nint)116) = 0;
        return 1;
    }

    /// <summary>
    /// Does a linear search over the 12-byte layouts and returns 1 at the first match. An empty
    /// list returns 0.
    /// </summary>
    internal static int ContainsFeatureRecord(DJ2Command.FeatureListParameterItem* b, int recordID) {
        int count = *(int*)((nint)b + (nint)76);
        FeatureLayout* layout = (FeatureLayout*)(nint)(*(int*)((nint)b + (nint)72));
        for (int index = 0; index < count; index++) {
            if (recordID == *(int*)layout) {
                return 1;
            }
            layout = (FeatureLayout*)((nint)layout + (nint)12);
        }
        return 0;
    }

    /// <summary>
    /// Follows the same construct-or-free pattern as the other factories, with a 100-byte block.
    /// </summary>
    internal static CObject* CreateFeatureParameterItem() {
        DJ2Command.FeatureParameterItem* memory = (DJ2Command.FeatureParameterItem*)@new(100u);
        bool constructed = false;
        DJ2Command.FeatureParameterItem* item;
        try {
            if (memory != null) {
                item = ConstructFeatureParameterItem(memory);
            }
            else {
                item = null;
            }
            constructed = true;
        }
        finally {
            if (!constructed) {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), (void*)memory);
            }
        }
        return (CObject*)item;
    }

    internal static CRuntimeClass* GetFeatureParameterRuntimeClass() {
        return GetParameterItemBaseRuntimeClass();
    }

    /// <summary>
    /// Returns 0 and leaves both outputs untouched while flag 52 is raised. The item stores the
    /// layout words in the order 0, 8, 4, and SetFeatureLayoutAndPoint uses the same pairing.
    /// </summary>
    internal static int GetFeatureLayoutAndPoint(DJ2Command.FeatureParameterItem* b, FeatureLayout* featureLayout, NativePoint2d* point) {
        if (*(int*)((nint)b + (nint)52) != 0) {
            return 0;
        }
        *(int*)featureLayout = *(int*)((nint)b + (nint)64);
        *(int*)((nint)featureLayout + (nint)8) = *(int*)((nint)b + (nint)68);
        *(int*)((nint)featureLayout + (nint)4) = *(int*)((nint)b + (nint)72);
        CopyPoint(point, (NativePoint2d*)((nint)b + (nint)76));
        return 1;
    }

    internal static int GetFeatureLayout(DJ2Command.FeatureParameterItem* b, FeatureLayout* featureLayout) {
        if (*(int*)((nint)b + (nint)52) != 0) {
            return 0;
        }
        *(int*)featureLayout = *(int*)((nint)b + (nint)64);
        *(int*)((nint)featureLayout + (nint)8) = *(int*)((nint)b + (nint)68);
        *(int*)((nint)featureLayout + (nint)4) = *(int*)((nint)b + (nint)72);
        return 1;
    }

    /// <summary>
    /// The record takes the layout's first and second words, from item offsets 64 and 72.
    /// </summary>
    internal static int GetFeatureRecord(DJ2Command.FeatureParameterItem* b, FeatureRecord* featureRecord) {
        if (*(int*)((nint)b + (nint)52) != 0) {
            return 0;
        }
        *(int*)featureRecord = *(int*)((nint)b + (nint)64);
        *(int*)((nint)featureRecord + (nint)4) = *(int*)((nint)b + (nint)72);
        return 1;
    }

    /// <summary>
    /// Stores the layout and point, then clears flag 52, so every getter succeeds afterwards. It
    /// always returns 1.
    /// </summary>
    internal static int SetFeatureLayoutAndPoint(DJ2Command.FeatureParameterItem* b, FeatureLayout* featureLayout, NativePoint2d* point) {
        *(int*)((nint)b + (nint)64) = *(int*)featureLayout;
        *(int*)((nint)b + (nint)68) = *(int*)((nint)featureLayout + (nint)8);
        *(int*)((nint)b + (nint)72) = *(int*)((nint)featureLayout + (nint)4);
        CopyPoint((NativePoint2d*)((nint)b + (nint)76), point);
        *(int*)((nint)b + (nint)52) = 0;
        return 1;
    }

    internal static int GetFeaturePoint(DJ2Command.FeatureParameterItem* b, NativePoint2d* point) {
        if (*(int*)((nint)b + (nint)52) != 0) {
            return 0;
        }
        CopyPoint(point, (NativePoint2d*)((nint)b + (nint)76));
        return 1;
    }

    /// <summary>
    /// Sets the three layout words to -1 and the point to the origin. If offset 36 is zero, flag 52
    /// stays clear, and the getters go on succeeding with these -1 values.
    /// </summary>
    internal static int ResetFeatureParameter(DJ2Command.FeatureParameterItem* b) {
        if (*(int*)((nint)b + (nint)36) != 0)
        {
            *(int*)((nint)b + (nint)52) = 1;
        }
        *(int*)((nint)b + (nint)64) = -1;
        *(int*)((nint)b + (nint)68) = -1;
        *(int*)((nint)b + (nint)72) = -1;
        SetPoint((NativePoint2d*)((nint)b + (nint)76), 0d, 0d);
        return 1;
    }

    /// <summary>
    /// Passes the word at offset 80 to HasFeatureType as the value to test featureType against.
    /// </summary>
    internal static int ContainsFeatureType(DJ2Command.FeatureParameterItem* b, FeatureType featureType) {
        uint v = (uint)(*(int*)((nint)b + (nint)80));
        return HasFeatureType(featureType, v);
    }

    internal static CRuntimeClass* GetFeaturePropertyListRuntimeClass() {
        return GetRuntimeClassNative();
    }

    internal static AFX_MSGMAP* GetFeaturePropertyListMessageMap(CFeaturePropertyListCtrl* b) {
        return GetFeaturePropertyListOwnMessageMap();
    }

    /// <summary>
    /// The body is empty, so a reset request does nothing to this list.
    /// </summary>
    internal static void OnFeaturePropertyListReset(CFeaturePropertyListCtrl* b) {
    }

    /// <summary>
    /// Tooltip hit-testing is handled entirely by the base property-list control.
    /// </summary>
    internal static int OnFeaturePropertyListToolTip(CFeaturePropertyListCtrl* b, CPoint point, tagTOOLINFOW* pTI) {
        return PropertyListToolHitTest((CPropertyListCtrl*)b, point, pTI);
    }

    /// <summary>
    /// Handles the loss of focus first, and only then deletes the items. The count at 316 selects
    /// the delete form: 1 means a single item, more means an array. A count of zero or less changes
    /// nothing.
    /// </summary>
    internal static void ClearFeaturePropertyList(CFeaturePropertyListCtrl* b) {
        HandleFocusLoss((CPropertyListCtrl*)b);
        int v = *(int*)((nint)b + (nint)316);
        if (v > 0) {
            uint items = (uint)(*(int*)((nint)b + (nint)312));
            if (items != 0u) {
                if (v == 1) {
                    DeleteSingleItem(items);
                }
                else {
                    DeleteItemArray(items);
                }
            }
            *(int*)((nint)b + (nint)316) = 0;
        }
    }

    internal static CRuntimeClass* GetFeatureRelativeAngleRuntimeClass() {
        return GetAngleModifierBaseRuntimeClass();
    }

    internal static void ReleaseFeatureRelativeAngle(DJ2Command.FeatureRelativeAngleParameterModifier* b) {
        ReleaseAngleModifierBase((DJ2Command.AngleParameterModifierBase*)b);
    }

    internal static void OnFeatureRelativeAngleMouseMove(DJ2Command.FeatureRelativeAngleParameterModifier* b, CPoint* mousePixelPoint, NativePoint2d* mouseWorldPoint, NativePoint2d* mouseLocalPoint, uint nFlags) {
    }

    /// <summary>
    /// Follows the same construct-or-free pattern, with a 476-byte block.
    /// </summary>
    internal static CObject* CreateFeatureSelectionPage() {
        CFeatureSelectionAttributePropertyPage* memory = (CFeatureSelectionAttributePropertyPage*)@new(476u);
        bool constructed = false;
        CFeatureSelectionAttributePropertyPage* page;
        try {
            if (memory != null) {
                page = ConstructFeatureSelectionPage(memory);
            }
            else {
                page = null;
            }
            constructed = true;
        }
        finally {
            if (!constructed) {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), (void*)memory);
            }
        }
        return (CObject*)page;
    }

    internal static CRuntimeClass* GetFeatureSelectionPageRuntimeClass() {
        return GetPropertyPageBaseRuntimeClass();
    }

    /// <summary>
    /// The body is empty, so this page exchanges no control data.
    /// </summary>
    internal static void DoFeatureSelectionDataExchange(CFeatureSelectionAttributePropertyPage* b, CDataExchange* pDX) {
    }

    internal static AFX_MSGMAP* GetFeatureSelectionMessageMap(CFeatureSelectionAttributePropertyPage* b) {
        return GetFeatureSelectionOwnMessageMap();
    }

    /// <summary>
    /// The body is empty, so initialisation does nothing here.
    /// </summary>
    internal static void OnFeatureSelectionInit(CFeatureSelectionAttributePropertyPage* b) {
    }

    /// <summary>
    /// Deletes the block whose address is the buffer's first word.
    /// </summary>
    internal static void DeleteAttributeBuffer(AttributeInfoBuffer* b) {
        delete((void*)(nint)(*(int*)b));
    }

    /// <summary>
    /// Destroys the elements from the begin pointer at 12 up to the end pointer at 16, using the
    /// allocator at 8, then frees the storage. All three pointers are zeroed even when the vector
    /// was already empty.
    /// </summary>
    internal static void ClearAttributeInfos(AttributeInfoVector* b) {
        uint first = (uint)(*(int*)((nint)b + (nint)12));
        if (first != 0u) {
            std._Nonscalar_ptr_iterator_tag tag = default;
            DestroyAttributeRange((CFeatureSelectionAttributePropertyPage.AttributeInfo*)(nint)first,
                                  (CFeatureSelectionAttributePropertyPage.AttributeInfo*)(nint)(*(int*)((nint)b + (nint)16)),
                                  (NativeTraitsB*)((nint)b + (nint)8),
                                  tag);
            delete((void*)(nint)(*(int*)((nint)b + (nint)12)));
        }
        *(int*)((nint)b + (nint)12) = 0;
        *(int*)((nint)b + (nint)16) = 0;
        *(int*)((nint)b + (nint)20) = 0;
    }

    /// <summary>
    /// Destroys the elements in [first, last) with the vector's allocator at offset 8. Nothing is
    /// added to the vector.
    /// </summary>
    internal static void AppendAttributeInfos(AttributeInfoVector* b, CFeatureSelectionAttributePropertyPage.AttributeInfo* first, CFeatureSelectionAttributePropertyPage.AttributeInfo* last) {
        std._Nonscalar_ptr_iterator_tag tag = default;
        DestroyAttributeRange(first, last, (NativeTraitsB*)((nint)b + (nint)8), tag);
    }

    /// <summary>
    /// Frees the block; the count is not used.
    /// </summary>
    internal static void DeleteAttributeInfo(NativeTraitsB* b, CFeatureSelectionAttributePropertyPage.AttributeInfo* pointer, uint count) {
        delete((void*)pointer);
    }

    /// <summary>
    /// Bit 0 of the archive word at offset 24 picks the direction. When it is clear, the count is
    /// written; when it is set, the count is read and the store is resized first.
    /// </summary>
    internal static void LoadFeatureRecordStore(FeatureRecordStore* b, CArchive* d) {
        if ((*(int*)((nint)d + (nint)24) & 1) == 0) {
            WriteCountValue(d, (uint)(*(int*)((nint)b + (nint)8)));
        }
        else {
            uint count = ReadCountValue(d);
            SetStoreSize(b, (int)count, -1);
        }
        // The data address and count are read only after any resize, so loaded elements go into
        // the newly sized buffer.
        SerializeElements(d,
                          (CFeatureSelectionAttributePropertyPage.AttributeInfo*)(nint)(*(int*)((nint)b + (nint)4)),
                          *(int*)((nint)b + (nint)8));
    }
}
