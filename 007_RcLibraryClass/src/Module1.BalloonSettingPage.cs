/*
 * Helpers for a balloon setting property page and several neighbouring classes, working through
 * raw pointers and fixed byte offsets into native objects. ExchangeBalloonSettingData binds
 * controls and fields at set offsets of the page. The spin handlers, UpdateCheckStates and
 * SetFeatureTables read and write those same offsets, so a layout change must be made in all of
 * them together. The checkbox handlers and OnSettingsChanged call UpdateDataState with 1 and, only
 * on a nonzero result, refresh the page and call SetPageChangedState. The rest are element copy
 * loops, chunked int serialization, a wide string holder with inline storage, tree-node offset
 * helpers and thin forwarders.
 */
using System.Runtime.InteropServices;
using ATL;
using CAttributeDialog;
using DJ2Command;
using std;


internal partial class Module1
{
/// <summary>
/// Calls oav on _Ptr with _Val when _Ptr is not null. If oav throws, the flag g is still false, so
/// the finally block passes the same pointer to delete before the exception leaves. A null _Ptr
/// does nothing and never frees.
/// </summary>
internal static unsafe void AssignOrFreeOnFailure(CopyOnlyWrapper* b, AttributeInfo* _Ptr, AttributeInfo* _Val)
{
    AttributeInfo* d;
    void* e;

    e = _Ptr;
    d = _Ptr;
    // Set to true only after the assignment returns, so the finally block frees memory on the
    // exception path alone.
    bool g = false;
    try
    {
        if (_Ptr != null)
        {
            oav(_Ptr, _Val);
        }

        g = true;
    }
    finally
    {
        if (!g)
        {
            delete(d, e);
        }
    }
}

/// <summary>
/// Copies [_First, _Last) in ascending order, member by member, and returns the position just past
/// the last element written. For example, with three elements it writes _Dest[0..2] and returns
/// _Dest + 3. An empty range returns _Dest unchanged. The three tag parameters are not read.
/// </summary>
internal static unsafe AttributeInfo* CopyElementsForward(AttributeInfo* _First, AttributeInfo* _Last, AttributeInfo* _Dest, forward_iterator_tag __unnamed003, _Nonscalar_ptr_iterator_tag __unnamed004, _Range_checked_iterator_tag __unnamed005)
{
    if (_First != _Last)
    {
        do
        {
            // The string members go through AssignValue, and type and useComboBox are copied
            // directly.
            AssignValue(&_Dest->name, &_First->name);
            AssignValue(&_Dest->keyString, &_First->keyString);
            AssignValue(&_Dest->value, &_First->value);
            _Dest->type = _First->type;
            _Dest->useComboBox = _First->useComboBox;
            ++_Dest;
            ++_First;
        } while (_First != _Last);
    }

    return _Dest;
}

/// <summary>
/// Copies [_First, _Last) so that the last source element lands just before _Dest. It walks
/// downward and returns the start of the written block. With three elements it writes _Dest[-3..-1]
/// and returns _Dest - 3. Because it walks from the end, the destination may overlap the later part
/// of the source without reading elements it has already overwritten.
/// </summary>
internal static unsafe AttributeInfo* CopyElementsBackward(AttributeInfo* _First, AttributeInfo* _Last, AttributeInfo* _Dest, forward_iterator_tag __unnamed003, _Nonscalar_ptr_iterator_tag __unnamed004, _Range_checked_iterator_tag __unnamed005)
{
    if (_First != _Last)
    {
        do
        {
            // Both pointers are decremented before use, so _Last and _Dest act as one-past-the-end
            // bounds.
            --_Last;
            --_Dest;
            AssignValue(&_Dest->name, &_Last->name);
            AssignValue(&_Dest->keyString, &_Last->keyString);
            AssignValue(&_Dest->value, &_Last->value);
            _Dest->type = _Last->type;
            _Dest->useComboBox = _Last->useComboBox;
        } while (_Last != _First);
    }

    return _Dest;
}

/// <summary>
/// Moves nCount ints between the archive and pElements in one or more raw blocks. When bit 0 of
/// m_nMode is clear it calls WriteRaw; when the bit is set it calls ReadRaw. A zero count with a
/// null pointer is allowed and skips both loops.
/// </summary>
internal static unsafe void SerializeInts(CArchive* ar, int* pElements, int nCount)
{
    uint b;
    uint d;
    uint e;
    uint g;
    int* i;

    // A null buffer is rejected only when there is something to transfer.
    if (nCount != 0 && pElements == null)
    {
        AfxThrowInvalidArgException();
    }

    if ((ar->m_nMode & 1) == 0)
    {
        d = unchecked((uint)nCount);
        int* k = pElements;

        if (unchecked((uint)(nCount)) > 0u)
        {
            do
            {
                // Caps each chunk at 536870911 elements so that the byte count g * 4 fits in a
                // uint: 536870911 * 4 = 2147483644. For nCount = 10, one call writes 40 bytes.
                if (d < 536870911u)
                {
                    g = d;
                }
                else
                {
                    g = 536870911u;
                }

                WriteRaw(ar, k, g * 4u);
                d -= g;
                k = unchecked((int*)((byte*)k + g * 4u));
            } while (d > 0u);
        }
    }
    else
    {
        b = unchecked((uint)(nCount));
        i = pElements;
        if (unchecked((uint)(nCount)) > 0u)
        {
            do
            {
                if (b < 536870911u)
                {
                    e = b;
                }
                else
                {
                    e = 536870911u;
                }

                // The byte count for this chunk; a read returning fewer bytes than n counts as a
                // failure.
                uint n = e * 4u;
                if (ReadRaw(ar, i, n) != n)
                {
                    // A short read throws an archive exception with code 3. The break follows the
                    // throw and is not reached when the throw leaves the method.
                    AfxThrowArchiveException(3, 0);
                    break;
                }

                b -= e;
                // The pointer advances in bytes, e * 4 per chunk, which matches the element count
                // e already subtracted from b.
                i = unchecked((int*)((byte*)i + e * 4u));
            } while (b > 0u);
        }
    }
}

/* CWnd::MoveWindow */
internal static unsafe void MoveWindowBounds(CWnd* b, tagRECT* lpRect, int bRepaint)
{
    int e;
    int d;

    // Converts the rectangle's edges into position and size. For example, left 10, top 20, right
    // 110, bottom 70 gives oca(b, 10, 20, 100, 50, bRepaint).
    e = lpRect->top;
    d = lpRect->left;
    oca(b, d, e, lpRect->right - d, lpRect->bottom - e, bRepaint);
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool StringsEqual(bt* str1, char* psz2)
{
    // True only when zay returns 0.
    return zay(str1, psz2) == 0;
}

/// <summary>
/// In an ih, the first int holds the buffer pointer and inline storage begins at offset 4. Only a
/// pointer that differs from the inline storage is passed to free.
/// </summary>
internal static unsafe void FreeStringBuffer(ih* b)
{
    char* d;

    d = unchecked((char*)*(int*)b);
    if (d != unchecked((char*)((int)b + 4)))
    {
        free(d);
    }
}

/// <summary>
/// A null psz stores 0 as the buffer pointer. Otherwise the length counts the terminator, and the
/// characters are copied as e * 2 bytes; "abc" gives e = 4 and d = 8. nso is given the pointer
/// slot, the inline storage address and 128 before the copy, and the copy goes to the pointer read
/// back afterwards.
/// </summary>
internal static unsafe void AssignWideString(ih* b, char* psz)
{
    uint d;
    int e;

    if (psz == null)
    {
        *(int*)(b) = 0;
    }
    else
    {
        e = lstrlenW(psz) + 1;
        nso((char**)(b), e, unchecked((char*)((int)b + 4)), 128);
        int g = *(int*)(b);
        d = unchecked((uint)(e * 2));
        // memcpy_s results of 0 or 80 are accepted, 12 throws a memory exception, and every other
        // value throws an invalid-argument exception.
        switch (memcpy_s(g, d, psz, d))
        {
        case 0:
        case 80:
            break;

        case 12:
            AfxThrowMemoryException();
            break;

        default:
            AfxThrowInvalidArgException();
            break;
        }
    }
}

/// <summary>
/// Points the buffer pointer at the object's own inline storage before AssignWideString runs, so
/// the slot handed to nso is initialised. It returns b for chaining.
/// </summary>
internal static unsafe ih* ConstructWideString(ih* b, char* psz)
{
    *(int*)(b) = unchecked((int)((int)b + 4));
    AssignWideString(b, psz);
    return b;
}

internal static unsafe char* GetWideStringPointer(ih* b)
{
    // Returns the stored buffer pointer as is. It is null after a null assignment.
    return unchecked((char*)*(int*)(b));
}

/* DJ2Command::ParameterItemBase::SetName */
internal static unsafe void SetItemName(ParameterItemBase* b, bt* name)
{
    // Assigns through AssignValue, the same routine the copy loops use for string members.
    AssignValue(&b->name, name);
}

/* DJ2Command::PointArrayParameterItem::DataNum */
internal static unsafe int GetPointCount(PointArrayParameterItem* b)
{
    return b->pt_num;
}

internal static unsafe void CopyPointArrayItem(PointArrayParameterItem* b, ParameterItemBase* src)
{
    // The self-assignment guard skips all work when src is the same object.
    if (b != unchecked((PointArrayParameterItem*)src))
    {
        // Base members are copied first. The point array at offset 64 of each item is then passed
        // to zfo and to yye with the source's array at the same offset.
        CopyItemFrom((ParameterItemBase*)(b), src);
        PointArrayParameterItem* d = unchecked((PointArrayParameterItem*)((int)b + 64));
        zfo(unchecked((RcArrayOfGePnt2d*)(d)));
        yye(unchecked((RcArrayOfGePnt2d*)(d)), unchecked((RcArrayOfGePnt2d*)((int)src + 64)));
        // src is read as a PointArrayParameterItem, so callers must pass an item of that type.
        b->type = ((PointArrayParameterItem*)src)->type;
        b->pt_num = ((PointArrayParameterItem*)src)->pt_num;
        b->linkable = ((PointArrayParameterItem*)src)->linkable;
    }
}

internal static unsafe CRuntimeClass* GetPointArrayItemClass()
{
    return pbo();
}

/* DJ2Command::Balloon2dCommand::~Balloon2dCommand */
internal static unsafe void DisposeBalloon2dCommand(Balloon2dCommand* b)
{
    pbw(unchecked((CommandBase*)(b)));
}

internal static unsafe void CopyBalloon2dFeatureProperty(Balloon2dFeatureProperty* b, FeaturePropertyBase* src)
{
    if (b != unchecked((Balloon2dFeatureProperty*)src))
    {
        // nns handles the ShapeFeaturePropertyBase part; only horzOffset is copied here, and src
        // is read as a Balloon2dFeatureProperty.
        nns(unchecked((ShapeFeaturePropertyBase*)(b)), src);
        ((Balloon2dFeatureProperty*)b)->horzOffset = ((Balloon2dFeatureProperty*)src)->horzOffset;
    }
}

internal static unsafe void CopyIntegerParameterItem(IntegerParameterItem* b, ParameterItemBase* src)
{
    if (b != unchecked((IntegerParameterItem*)src))
    {
        // Base members are copied first, then val and linkable, reading src as an
        // IntegerParameterItem.
        CopyItemFrom((ParameterItemBase*)(b), src);
        b->val = ((IntegerParameterItem*)src)->val;
        b->linkable = ((IntegerParameterItem*)src)->linkable;
    }
}

/* DJ2Command::IntegerParameterItem::operator= */
internal static unsafe int SetIntegerParameterValue(IntegerParameterItem* b, int n)
{
    // Assigning a value clears is_default. The return value is always 1.
    b->val = n;
    b->is_default = 0;
    return 1;
}

internal static unsafe CRuntimeClass* GetIntegerParameterItemClass()
{
    return xnr();
}

internal static unsafe CObject* CreateBalloonSettingPage()
{
    CBalloonSettingPage* b;
    // Allocates 1976 bytes for the page, then runs odt on them.
    b = unchecked((CBalloonSettingPage*)@new(1976u));

    CBalloonSettingPage* d;
    bool g = false;
    try
    {
        // A failed allocation yields null without calling odt.
        if (b != null)
        {
            d = odt(b);
        }
        else
        {
            d = null;
        }

        g = true;
    }
    finally
    {
        if (!g)
        {
            // Reached only when odt throws; the raw allocation is released through FreeMemory so
            // it does not leak.
            ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), b);
        }
    }

    return unchecked((CObject*)(d));
}

internal static unsafe CRuntimeClass* GetBalloonSettingPageClass()
{
    return tfd();
}

/* CBalloonSettingPage::DoDataExchange */
internal static unsafe void ExchangeBalloonSettingData(CBalloonSettingPage* b, CDataExchange* pDX)
{
    // The base page exchange runs first, then each control is bound at its fixed offset inside the
    // page. Later methods read these offsets: 392, 248 and 1752 hold the edits for IDs 2070, 2049
    // and 2069, and 1896 and 1924 to 1948 hold the combo index and check flags.
    ExchangePropertyPageData(unchecked((CDJ2PropertyPage*)(b)), pDX);
    DDX_Control(pDX, 2051, unchecked((CWnd*)((int)b + 164)));
    DDX_Control(pDX, 2049, unchecked((CWnd*)((int)b + 248)));
    DDX_Control(pDX, 2070, unchecked((CWnd*)((int)b + 392)));
    DDX_Control(pDX, 2106, unchecked((CWnd*)((int)b + 1412)));
    DDX_Control(pDX, 2103, unchecked((CWnd*)((int)b + 1496)));
    DDX_Control(pDX, 2105, unchecked((CWnd*)((int)b + 1580)));
    DDX_Control(pDX, 2102, unchecked((CWnd*)((int)b + 1664)));
    DDX_Control(pDX, 2069, unchecked((CWnd*)((int)b + 1752)));
    // Combo index fields: 1896 for ID 2105 and 1920 for ID 2106.
    DDX_CBIndex(pDX, 2105, unchecked((int*)((int)b + 1896)));
    DDX_CBIndex(pDX, 2106, unchecked((int*)((int)b + 1920)));
    DDX_Control(pDX, 2121, unchecked((CWnd*)((int)b + 536)));
    DDX_Control(pDX, 2176, unchecked((CWnd*)((int)b + 660)));
    DDX_Control(pDX, 2122, unchecked((CWnd*)((int)b + 764)));
    DDX_Control(pDX, 2058, unchecked((CWnd*)((int)b + 1316)));
    DDX_Control(pDX, 2093, unchecked((CWnd*)((int)b + 864)));
    DDX_Control(pDX, 2090, unchecked((CWnd*)((int)b + 988)));
    DDX_Control(pDX, 2110, unchecked((CWnd*)((int)b + 1112)));
    DDX_Control(pDX, 2091, unchecked((CWnd*)((int)b + 1216)));
    // Check fields: 1924 for 2108, 1928 for 2111, 1932 for 2109, 1944 for 2107 and 1948 for 2164.
    // UpdateCheckStates reads the first four.
    DDX_Check(pDX, 2108, unchecked((int*)((int)b + 1924)));
    DDX_Check(pDX, 2111, unchecked((int*)((int)b + 1928)));
    DDX_Check(pDX, 2109, unchecked((int*)((int)b + 1932)));
    DDX_Check(pDX, 2107, unchecked((int*)((int)b + 1944)));
    DDX_Check(pDX, 2164, unchecked((int*)((int)b + 1948)));
    // Double fields for IDs 2069 and 2070 get the range 0.0 to 2.5e15, and ID 2049 gets -85.0 to
    // 85.0 with different flag arguments. Each call receives m_nDropDirect.
    rry(pDX, 2069, unchecked((double*)((int)b + 1904)), 0.0, 2500000000000000.0, 0, 0, b->m_nDropDirect);
    rry(pDX, 2070, unchecked((double*)((int)b + 1912)), 0.0, 2500000000000000.0, 0, 0, b->m_nDropDirect);
    rry(pDX, 2049, unchecked((double*)((int)b + 1936)), -85.0, 85.0, 1, 1, b->m_nDropDirect);
    oee(b, pDX);
}

/* CBalloonSettingPage::GetMessageMap */
internal static unsafe AFX_MSGMAP* GetBalloonSettingMessageMap(CBalloonSettingPage* b)
{
    return ody();
}

internal static unsafe void OnFirstSpinChanged(CBalloonSettingPage* b, tagNMHDR* pNMHDR, int* pResult)
{
    // Passes the up-down notification to qxq with the edit at offset 392, bound to ID 2070, and
    // reports 0 as the result.
    qxq(unchecked((CDJ2DoubleEdit*)((int)b + 392)), unchecked((_NM_UPDOWN*)(pNMHDR)));
    *pResult = 0;
}

internal static unsafe void OnSecondSpinChanged(CBalloonSettingPage* b, tagNMHDR* pNMHDR, int* pResult)
{
    // Same as the first handler, but for the edit at offset 248, bound to ID 2049.
    qxq(unchecked((CDJ2DoubleEdit*)((int)b + 248)), unchecked((_NM_UPDOWN*)(pNMHDR)));
    *pResult = 0;
}

internal static unsafe void OnThirdSpinChanged(CBalloonSettingPage* b, tagNMHDR* pNMHDR, int* pResult)
{
    // Same again, for the edit at offset 1752, bound to ID 2069.
    qxq(unchecked((CDJ2DoubleEdit*)((int)b + 1752)), unchecked((_NM_UPDOWN*)(pNMHDR)));
    *pResult = 0;
}

internal static unsafe void SetFeatureTables(CBalloonSettingPage* b, LayerFeatureTable* layerTable, int currentLayerID, ColorFeatureTable* colorTable, LineTypeFeatureTable* lineTypeTable, LineWidthFeatureTable* lineWidthTable)
{
    *(ColorFeatureTable**)((int)b + 152) = colorTable;
    *(LineTypeFeatureTable**)((int)b + 156) = lineTypeTable;
    *(LineWidthFeatureTable**)((int)b + 160) = lineWidthTable;
    // The table pointers are stored at offsets 152 to 160 in every case. A layer ID of -1 sets all
    // three shorts at 144, 146 and 148 to 32767. Any other ID looks each one up in layerTable: 144
    // by FindLayerFeature, 146 by zgb and 148 by zgc.
    if (currentLayerID == -1)
    {
        *(short*)((int)b + 144) = 32767;
        *(short*)((int)b + 148) = 32767;
        *(short*)((int)b + 146) = 32767;
    }
    else
    {
        *(short*)((int)b + 144) = FindLayerFeature(layerTable, currentLayerID);
        *(short*)((int)b + 146) = zgb(layerTable, currentLayerID);
        *(short*)((int)b + 148) = zgc(layerTable, currentLayerID);
    }
}

/// <summary>
/// Enables or disables five controls from the page's stored check and combo fields. It then calls
/// UpdateDataState with 0; when that returns 0, it stops and returns 0 without redrawing. Otherwise
/// it redraws three controls, calls oer and returns 1.
/// </summary>
internal static unsafe int UpdateCheckStates(CBalloonSettingPage* b)
{
    int n;
    if (*(int*)((int)b + 1944) != 0)
    {
        n = 1;
    }
    else
    {
        n = 0;
    }

    int d, e, g, i;
    // The check flag at 1944 (ID 2107) drives control 2093. Below, 1924 (2108) drives 2090, 1928
    // (2111) drives 2110, and 1932 (2109) drives 2091.
    EnableControl(yun(unchecked((CWnd*)(b)), 2093), n);
    i = (*(int*)((int)b + 1924) != 0) ? 1 : 0;
    EnableControl(yun(unchecked((CWnd*)(b)), 2090), i);
    g = (*(int*)((int)b + 1928) != 0) ? 1 : 0;
    EnableControl(yun(unchecked((CWnd*)(b)), 2110), g);
    e = (*(int*)((int)b + 1932) != 0) ? 1 : 0;
    EnableControl(yun(unchecked((CWnd*)(b)), 2091), e);
    // The combo index at 1896 (ID 2105) drives control 2069. Index 0 disables it and any other
    // index enables it.
    d = (*(int*)((int)b + 1896) != 0) ? 1 : 0;
    EnableControl(yun(unchecked((CWnd*)(b)), 2069), d);
    if (UpdateDataState(unchecked((CWnd*)(b)), 0) == 0)
    {
        return 0;
    }

    // The controls at offsets 536, 988 and 864 are the ones bound to IDs 2121, 2090 and 2093.
    RedrawWindow(unchecked((CWnd*)((int)b + 536))->m_hWnd, null, null, 261u);
    RedrawWindow(unchecked((CWnd*)((int)b + 988))->m_hWnd, null, null, 261u);
    RedrawWindow(unchecked((CWnd*)((int)b + 864))->m_hWnd, null, null, 261u);
    oer(b);
    return 1;
}

internal static unsafe void OnCheckBox2164Clicked(CBalloonSettingPage* b)
{
    CButton* d;
    d = unchecked((CButton*)yun(unchecked((CWnd*)(b)), 2164));
    // The button state is adjusted only when m_nDropDirect is nonzero, the button exists, and its
    // window style has either of bits 2 or 4 set. When BM_GETCHECK does not return 1, message 241
    // is sent with 0 before message 244 is sent.
    if (b->m_nDropDirect != 0 && d != null && (GetWindowLongW(d->m_hWnd, -16) & 6) != 0)
    {
        if (SendMessageW(d->m_hWnd, BM_GETCHECK, 0u, 0) != 1)
        {
            SendMessageW(d->m_hWnd, 241u, 0u, 0);
        }

        SendMessageW(d->m_hWnd, 244u, 3u, 1);
    }

    // Unlike the other checkbox handlers, this one calls oer directly instead of
    // UpdateCheckStates, so no controls are enabled or disabled here.
    if (UpdateDataState(unchecked((CWnd*)(b)), 1) != 0)
    {
        oer(b);
        SetPageChangedState(unchecked((CFeatureSettingPropertyPage*)(b)), 0);
    }
}

internal static unsafe void OnCheckBox2107Clicked(CBalloonSettingPage* b)
{
    CButton* d;
    d = unchecked((CButton*)yun(unchecked((CWnd*)(b)), 2107));
    // Same button adjustment as the 2164 handler, applied to button 2107.
    if (b->m_nDropDirect != 0 && d != null && (GetWindowLongW(d->m_hWnd, -16) & 6) != 0)
    {
        if (SendMessageW(d->m_hWnd, BM_GETCHECK, 0u, 0) != 1)
        {
            SendMessageW(d->m_hWnd, 241u, 0u, 0);
        }

        SendMessageW(d->m_hWnd, 244u, 3u, 1);
    }

    // UpdateCheckStates runs only after UpdateDataState with 1 succeeds, so it sees the updated
    // flags. Its own return value is ignored.
    if (UpdateDataState(unchecked((CWnd*)(b)), 1) != 0)
    {
        UpdateCheckStates(b);
        SetPageChangedState(unchecked((CFeatureSettingPropertyPage*)(b)), 0);
    }
}

internal static unsafe void OnCheckBox2108Clicked(CBalloonSettingPage* b)
{
    CButton* d;
    d = unchecked((CButton*)yun(unchecked((CWnd*)(b)), 2108));
    // Same adjustment and refresh as the 2107 handler, applied to button 2108.
    if (b->m_nDropDirect != 0 && d != null && (GetWindowLongW(d->m_hWnd, -16) & 6) != 0)
    {
        if (SendMessageW(d->m_hWnd, BM_GETCHECK, 0u, 0) != 1)
        {
            SendMessageW(d->m_hWnd, 241u, 0u, 0);
        }

        SendMessageW(d->m_hWnd, 244u, 3u, 1);
    }

    if (UpdateDataState(unchecked((CWnd*)(b)), 1) != 0)
    {
        UpdateCheckStates(b);
        SetPageChangedState(unchecked((CFeatureSettingPropertyPage*)(b)), 0);
    }
}

internal static unsafe void OnCheckBox2111Clicked(CBalloonSettingPage* b)
{
    CButton* d;
    d = unchecked((CButton*)yun(unchecked((CWnd*)(b)), 2111));
    // Same adjustment and refresh, applied to button 2111.
    if (b->m_nDropDirect != 0 && d != null && (GetWindowLongW(d->m_hWnd, -16) & 6) != 0)
    {
        if (SendMessageW(d->m_hWnd, BM_GETCHECK, 0u, 0) != 1)
        {
            SendMessageW(d->m_hWnd, 241u, 0u, 0);
        }

        SendMessageW(d->m_hWnd, 244u, 3u, 1);
    }

    if (UpdateDataState(unchecked((CWnd*)(b)), 1) != 0)
    {
        UpdateCheckStates(b);
        SetPageChangedState(unchecked((CFeatureSettingPropertyPage*)(b)), 0);
    }
}

internal static unsafe void OnCheckBox2109Clicked(CBalloonSettingPage* b)
{
    CButton* d;
    d = unchecked((CButton*)yun(unchecked((CWnd*)(b)), 2109));
    // Same adjustment and refresh, applied to button 2109.
    if (b->m_nDropDirect != 0 && d != null && (GetWindowLongW(d->m_hWnd, -16) & 6) != 0)
    {
        if (SendMessageW(d->m_hWnd, BM_GETCHECK, 0u, 0) != 1)
        {
            SendMessageW(d->m_hWnd, 241u, 0u, 0);
        }

        SendMessageW(d->m_hWnd, 244u, 3u, 1);
    }

    if (UpdateDataState(unchecked((CWnd*)(b)), 1) != 0)
    {
        UpdateCheckStates(b);
        SetPageChangedState(unchecked((CFeatureSettingPropertyPage*)(b)), 0);
    }
}

internal static unsafe void RefreshIfVisible(CBalloonSettingPage* b)
{
    // Refreshes through oer when UpdateDataState with 1 succeeds, without calling
    // SetPageChangedState.
    if (UpdateDataState(unchecked((CWnd*)(b)), 1) != 0)
    {
        oer(b);
    }
}

internal static unsafe void MarkSettingsChanged(CBalloonSettingPage* b)
{
    // Calls SetPageChangedState with 1, whereas the refreshing handlers pass 0.
    SetPageChangedState(unchecked((CFeatureSettingPropertyPage*)(b)), 1);
}

internal static unsafe void OnSettingsChanged(CBalloonSettingPage* b)
{
    // Same pattern as the 2164 checkbox handler, without the button adjustment.
    if (UpdateDataState(unchecked((CWnd*)(b)), 1) != 0)
    {
        oer(b);
        SetPageChangedState(unchecked((CFeatureSettingPropertyPage*)(b)), 0);
    }
}

internal static unsafe void NoOpHandler(CBalloonSettingPage* b)
{
}

internal static unsafe CRuntimeClass* GetBalloonSettingRuntimeClass()
{
    return pbo();
}

/* DJ2Command::BSplineCurve2dCommand::~BSplineCurve2dCommand */
internal static unsafe void DisposeBSplineCurve2dCommand(BSplineCurve2dCommand* b)
{
    pbw(unchecked((CommandBase*)(b)));
}

internal static unsafe void CopyBSplineCurve2dFeatureProperty(BSplineCurve2dFeatureProperty* b, FeaturePropertyBase* src)
{
    if (b != unchecked((BSplineCurve2dFeatureProperty*)src))
    {
        // nns handles the base part; nDeg is the only member copied here.
        nns(unchecked((ShapeFeaturePropertyBase*)(b)), src);
        ((BSplineCurve2dFeatureProperty*)b)->nDeg = ((BSplineCurve2dFeatureProperty*)src)->nDeg;
    }
}

internal static unsafe CRuntimeClass* GetBSplineCurve2dClass()
{
    return xnr();
}

internal static unsafe CRuntimeClass* GetBSplineParameterClass()
{
    return pbo();
}

/* DJ2Command::Chamfer2dCommand::~Chamfer2dCommand */
internal static unsafe void DisposeChamfer2dCommand(Chamfer2dCommand* b)
{
    pbw(unchecked((CommandBase*)(b)));
}

internal static unsafe int TrimCurvesAtPoints(Draw2dDocument* drawDoc, Draw2dView* drawView, int layoutID1, int recordID1, NativePoint2d* pickPoint1, int layoutID2, int recordID2, NativePoint2d* pickPoint2, double length, int trimMode, int isUndo)
{
    // Forwards every argument to ofz and passes length in both length positions.
    return ofz(drawDoc, drawView, layoutID1, recordID1, pickPoint1, layoutID2, recordID2, pickPoint2, length, length, trimMode, isUndo);
}

internal static unsafe int AppendDWord(CDWordArray* b, uint newElement)
{
    int d;
    // The old size is the index at which newElement is placed. With m_nSize 5, zji is called with
    // 5 and the method returns 5.
    d = b->m_nSize;
    zji(b, d, newElement);
    return d;
}

/* CDJ2App::GetSettingPageType */
internal static unsafe FeatureSettingPageType GetFeatureSettingPageType(CDJ2App* b)
{
    return b->m_featureSettingPageType;
}

internal static unsafe CRuntimeClass* GetFeatureSettingRuntimeClass()
{
    return pbo();
}

/* DJ2Command::ChangeFeatureSetting2dCommand::~ChangeFeatureSetting2dCommand */
internal static unsafe void DisposeChangeFeatureSetting2dCommand(ChangeFeatureSetting2dCommand* b)
{
    pbw(unchecked((CommandBase*)(b)));
}

/* CWnd::PostMessage */
internal static unsafe int PostWindowMessage(CWnd* b, uint message, uint wParam, int lParam)
{
    return PostMessageW(b->m_hWnd, message, wParam, lParam);
}

internal static unsafe CRuntimeClass* GetChangeFeatureRuntimeClass()
{
    return pbo();
}

/* DJ2Command::ChangeImageFeatureSetting2dCommand::~ChangeImageFeatureSetting2dCommand */
internal static unsafe void DisposeChangeImageFeatureSetting2dCommand(ChangeImageFeatureSetting2dCommand* b)
{
    pbw(unchecked((CommandBase*)(b)));
}

internal static unsafe CRuntimeClass* GetChangeImageRuntimeClass()
{
    return pbo();
}

/* DJ2Command::ChangeOleObjectFeatureSetting2dCommand::~ChangeOleObjectFeatureSetting2dCommand */
internal static unsafe void DisposeChangeOleObjectFeatureSetting2dCommand(ChangeOleObjectFeatureSetting2dCommand* b)
{
    pbw(unchecked((CommandBase*)(b)));
}

/* CChildFrame::GetRuntimeClass */
internal static unsafe CRuntimeClass* GetChildFrameRuntimeClass()
{
    return zmm();
}

/* CChildFrame::GetMessageMap */
internal static unsafe AFX_MSGMAP* GetChildFrameMessageMap(CChildFrame* b)
{
    return ohw();
}

internal static unsafe int CreateChildFrame(CChildFrame* b, tagCREATESTRUCTW* cs)
{
    int d;
    // Turns zmj's result into exactly 1 or 0.
    if (zmj(unchecked((CBCGPMDIChildWnd*)(b)), cs) != 0)
    {
        d = 1;
    }
    else
    {
        d = 0;
    }

    return d;
}

internal static unsafe void ReleaseChildFrameWindow(CChildFrame* b)
{
    zmf(unchecked((CWnd*)(b)));
}

internal static unsafe void ActivateChildFrameBase(CChildFrame* b)
{
    zme(unchecked((CFrameWnd*)(b)));
}

/* CChildFrame::ActivateFrame */
internal static unsafe void ShowChildFrame(CChildFrame* b, int nCmdShow)
{
    zmd(unchecked((CBCGPMDIChildWnd*)(b)), nCmdShow);
}

internal static unsafe int GetRectWidth2(CRect* b)
{
    return b->bottom - b->top;
}

/* CView::GetDocument */
internal static unsafe CDocument* GetViewDocument(CView* b)
{
    // Reads the document pointer stored at byte offset 84 of the view.
    return *(CDocument**)((int)b + 84);
}

/* ATL::CComVariant::~CComVariant */
internal static unsafe void ClearVariant(CComVariant* b)
{
    // Calls VariantClear on the object viewed as a tagVARIANT.
    VariantClear(unchecked((tagVARIANT*)(b)));
}

/* DJ2Command::ParameterItemBase::SetDescription */
internal static unsafe void SetItemDescription(ParameterItemBase* b, bt* description)
{
    AssignValue(&b->description, description);
}

/* DJ2Command::ParameterItemBase::SetEnable */
internal static unsafe void SetItemEnabled2(ParameterItemBase* b, int enable)
{
    // Stores enable directly into is_valid.
    b->is_valid = enable;
}

/* DJ2Command::MultiParameterItem::SetFlags */
internal static unsafe void SetMultiItemFlags(MultiParameterItem* b, ushort flags)
{
    b->flags = flags;
}

/* DJ2Command::MultiParameterItem::GetParameterType */
internal static unsafe CommandParameterType GetMultiItemParameterType(MultiParameterItem* b)
{
    return b->param_type;
}

internal static unsafe CRuntimeClass* GetCircle2dRuntimeClass()
{
    return pbo();
}

/* DJ2Command::Circle2dCommand::~Circle2dCommand */
internal static unsafe void DisposeCircle2dCommand(Circle2dCommand* b)
{
    pbw(unchecked((CommandBase*)(b)));
}

internal static unsafe CRuntimeClass* GetCircleOf2PointRuntimeClass()
{
    return xnr();
}

internal static unsafe CRuntimeClass* GetCircleOf3PointRuntimeClass()
{
    return pbo();
}

/* DJ2Command::CircleOf2Point2dCommand::~CircleOf2Point2dCommand */
internal static unsafe void DisposeCircleOf2Point2dCommand(CircleOf2Point2dCommand* b)
{
    pbw(unchecked((CommandBase*)(b)));
}

internal static unsafe CRuntimeClass* GetCircleOf2TangentRuntimeClass()
{
    return pbo();
}

/* DJ2Command::CircleOf2Tangent2dCommand::~CircleOf2Tangent2dCommand */
internal static unsafe void DisposeCircleOf2Tangent2dCommand(CircleOf2Tangent2dCommand* b)
{
    pbw(unchecked((CommandBase*)(b)));
}

internal static unsafe CRuntimeClass* GetCircleOf3TangentRuntimeClass()
{
    return pbo();
}

/* DJ2Command::CircleOf3Point2dCommand::~CircleOf3Point2dCommand */
internal static unsafe void DisposeCircleOf3Point2dCommand(CircleOf3Point2dCommand* b)
{
    pbw(unchecked((CommandBase*)(b)));
}

internal static unsafe CRuntimeClass* GetCircleOfTangentRuntimeClass()
{
    return pbo();
}

/* DJ2Command::CircleOf3Tangent2dCommand::~CircleOf3Tangent2dCommand */
internal static unsafe void DisposeCircleOf3Tangent2dCommand(CircleOf3Tangent2dCommand* b)
{
    pbw(unchecked((CommandBase*)(b)));
}

internal static unsafe CRuntimeClass* GetClipboardCopyRuntimeClass()
{
    return pbo();
}

/* DJ2Command::CircleOfTangent2dCommand::~CircleOfTangent2dCommand */
internal static unsafe void DisposeCircleOfTangent2dCommand(CircleOfTangent2dCommand* b)
{
    pbw(unchecked((CommandBase*)(b)));
}

internal static unsafe FeatureRecordTable* GetFeatureGroupIndex(FeatureGroupParameterItem* b)
{
    int d;
    // Returns 0 when use_frame_default is set; otherwise returns type_ reinterpreted as a pointer.
    if (b->use_frame_default != 0)
    {
        d = 0;
    }
    else
    {
        d = b->type_;
    }

    return unchecked((FeatureRecordTable*)d);
}

/* DJ2Command::CommandManager::GetTabView */
internal static unsafe CDJ2TabView* GetTabView(CommandManager* b)
{
    return b->pDJ2TabView;
}

/* CDJ2Doc::GetDraw2dDoc */
internal static unsafe Draw2dDocument* GetDrawDocument(CDJ2Doc* b)
{
    return b->m_pDraw2dDoc;
}

/* CDJ2View::GetDraw2dView */
internal static unsafe Draw2dView* GetDrawView(CDJ2View* b)
{
    return b->m_pDraw2dView;
}

internal static unsafe CRuntimeClass* GetCommandManagerRuntimeClass()
{
    return pbo();
}

/* DJ2Command::ClipboardCopy2dCommand::~ClipboardCopy2dCommand */
internal static unsafe void DisposeClipboardCopy2dCommand(ClipboardCopy2dCommand* b)
{
    pbw(unchecked((CommandBase*)(b)));
}

internal static unsafe jc.iterator* GetBeginIterator(jc* b, jc.iterator* d)
{
    // Fills the caller-supplied iterator d from _Myhead and the container's proxy, then returns d.
    d->_Ptr = b->_Myhead;
    d->_Myproxy = b->_Myproxy;
    return d;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IteratorsEqual(jc.const_iterator* b, jc.const_iterator* _Right)
{
    if (b->_Myproxy == null || b->_Myproxy != _Right->_Myproxy)
    {
        _invalid_parameter_noinfo();
    }

    return b->_Ptr != _Right->_Ptr;
}

internal static unsafe jd.iterator* GetBeginIteratorMap(jd* b, jd.iterator* d)
{
    // Same as GetBeginIterator, for the jd container.
    d->_Ptr = b->_Myhead;
    d->_Myproxy = b->_Myproxy;
    return d;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool MapIteratorsEqual(jd.const_iterator* b, jd.const_iterator* _Right)
{
    if (b->_Myproxy == null || b->_Myproxy != _Right->_Myproxy)
    {
        _invalid_parameter_noinfo();
    }

    return b->_Ptr != _Right->_Ptr;
}

internal static unsafe void ReleaseListBuffer(jl* b)
{
    // Passes the container's proxy to delete.
    delete(b->_Myproxy);
}

internal static unsafe void ReleaseSetBuffer(jm* b)
{
    delete(b->_Myproxy);
}

internal static unsafe sbyte* GetNodeValueAddress(jn._Node* _Pnode)
{
    // The node value starts at byte offset 21 of a jn node; the left link is at offset 0 and the
    // right link at offset 8.
    return unchecked((sbyte*)((int)_Pnode + 21));
}

internal static unsafe jn._Node** GetNodeLeftLink(jn._Node* _Pnode)
{
    return unchecked((jn._Node**)(_Pnode));
}

internal static unsafe jn._Node** GetNodeRightLink(jn._Node* _Pnode)
{
    return unchecked((jn._Node**)((int)_Pnode + 8));
}

internal static unsafe jn._Node** GetHeadNodePointer(jc* b)
{
    // Returns the address of the link stored at byte offset 4 of the head node.
    return unchecked((jn._Node**)((int)b->_Myhead + 4));
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool ConstIteratorsEqual(jc.const_iterator* b, jc.const_iterator* _Right)
{
    // A null proxy, or iterators from different proxies, triggers _invalid_parameter_noinfo before
    // the node pointers are compared.
    if (b->_Myproxy == null || b->_Myproxy != _Right->_Myproxy)
    {
        _invalid_parameter_noinfo();
    }

    return b->_Ptr == _Right->_Ptr;
}

internal static unsafe sbyte* GetMapNodeValueAddress(jo._Node* _Pnode)
{
    // In a jo node the value starts at byte offset 17, and the links sit at offsets 0 and 8.
    return unchecked((sbyte*)((int)_Pnode + 17));
}

internal static unsafe jo._Node** GetMapNodeLeftLink(jo._Node* _Pnode)
{
    return unchecked((jo._Node**)(_Pnode));
}

internal static unsafe jo._Node** GetMapNodeRightLink(jo._Node* _Pnode)
{
    return unchecked((jo._Node**)((int)_Pnode + 8));
}

internal static unsafe jo._Node** GetMapHeadNodePointer(jd* b)
{
    // As in GetHeadNodePointer, this returns the link at byte offset 4 of jd's head node.
    return unchecked((jo._Node**)((int)b->_Myhead + 4));
}
}
