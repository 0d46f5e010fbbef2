/*
 * Provides fixed-offset helpers for a dimension tolerance property page, a few 2D command objects,
 * growable arrays with archive serialization, and the application object's settings, update,
 * message-box and shell handling. Each routine takes a raw pointer and reads or writes fields at
 * fixed byte offsets, so those offsets must match the object layouts used elsewhere. On the
 * tolerance page, DoDataExchangeTolerance binds page fields to dialog controls and
 * InitializeTolerancePage configures those controls. The check and refresh handlers pull control
 * state back through UpdateDataState, and SaveToDimensionSetting copies the fields into a
 * DimensionSetting. The serializers write or read a count, resize the array on load, then move
 * elements in bounded raw chunks.
 */
using System;

internal partial class Module1
{
    /// <summary>
    /// Binds the page's fields to dialog controls in both directions, so SaveToDimensionSetting
    /// reads whatever the last exchange stored. Control IDs 2192, 2194, 2196, 2198 and 2201 are
    /// bound as control objects before the numeric exchanges on the same IDs run. Control ID 2138
    /// and ID 2611 each get both a control binding and a combo-box index exchange.
    /// </summary>
    internal static unsafe void DoDataExchangeTolerance(CDimensionToleranceSettingPage* b, CDataExchange* pDX)
    {
        ExchangePropertyPageData(b: (CDJ2PropertyPage*)b, pDX: pDX);
        DDX_Control(pDX: pDX, nIDC: 2194, rControl: (CWnd*)((byte*)b + 168));
        DDX_Control(pDX: pDX, nIDC: 2192, rControl: (CWnd*)((byte*)b + 312));
        DDX_Control(pDX: pDX, nIDC: 2195, rControl: (CWnd*)((byte*)b + 744));
        DDX_Control(pDX: pDX, nIDC: 2193, rControl: (CWnd*)((byte*)b + 828));
        DDX_Control(pDX: pDX, nIDC: 2202, rControl: (CWnd*)((byte*)b + 912));
        DDX_Control(pDX: pDX, nIDC: 2201, rControl: (CWnd*)((byte*)b + 1000));
        DDX_CBIndex(pDX: pDX, nIDC: 2204, value: (int*)((byte*)b + 1228));
        DDX_CBIndex(pDX: pDX, nIDC: 2203, value: (int*)((byte*)b + 1232));
        DDX_Control(pDX: pDX, nIDC: 2611, rControl: (CWnd*)((byte*)b + 1144));
        DDX_CBIndex(pDX: pDX, nIDC: 2138, value: (int*)((byte*)b + 1248));
        DDX_CBIndex(pDX: pDX, nIDC: 2190, value: (int*)((byte*)b + 1252));
        DDX_Check(pDX: pDX, nIDC: 2200, value: (int*)((byte*)b + 1256));
        DDX_Check(pDX: pDX, nIDC: 2191, value: (int*)((byte*)b + 1260));
        DDX_Check(pDX: pDX, nIDC: 2139, value: (int*)((byte*)b + 1264));
        DDX_CBIndex(pDX: pDX, nIDC: 2611, value: (int*)((byte*)b + 1304));
        DDX_Control(pDX: pDX, nIDC: 2138, rControl: (CWnd*)((byte*)b + 1308));
        DDX_Control(pDX: pDX, nIDC: 2198, rControl: (CWnd*)((byte*)b + 456));
        DDX_Control(pDX: pDX, nIDC: 2196, rControl: (CWnd*)((byte*)b + 600));
        // The four tolerance values accept -1E+15 to 1E+15. The int at offset 140 gives the
        // decimal count for every numeric exchange here.
        rry(pDX: pDX, nIDC: 2192, value: (double*)((byte*)b + 1272), minVal: -1E+15, maxVal: 1E+15, bNegative: 0, nPrompt: 0, iDecimalCount: *(int*)((byte*)b + 140));
        rry(pDX: pDX, nIDC: 2194, value: (double*)((byte*)b + 1280), minVal: -1E+15, maxVal: 1E+15, bNegative: 0, nPrompt: 0, iDecimalCount: *(int*)((byte*)b + 140));
        rry(pDX: pDX, nIDC: 2198, value: (double*)((byte*)b + 1288), minVal: -1E+15, maxVal: 1E+15, bNegative: 0, nPrompt: 0, iDecimalCount: *(int*)((byte*)b + 140));
        rry(pDX: pDX, nIDC: 2196, value: (double*)((byte*)b + 1296), minVal: -1E+15, maxVal: 1E+15, bNegative: 0, nPrompt: 0, iDecimalCount: *(int*)((byte*)b + 140));
        // This value must lie between 25 and 100 and is the only exchange that sets bNegative and
        // nPrompt. SaveToDimensionSetting scales it by 0.01 before storing it.
        rry(pDX: pDX, nIDC: 2201, value: (double*)((byte*)b + 1240), minVal: 25.0, maxVal: 100.0, bNegative: 1, nPrompt: 1, iDecimalCount: *(int*)((byte*)b + 140));
    }

    internal static unsafe AFX_MSGMAP* GetMessageMap(CDimensionToleranceSettingPage* b)
    {
        return qhg();
    }

    /// <summary>
    /// Configures the page's controls after the base dialog initialization and always returns 1.
    /// </summary>
    internal static unsafe int InitializeTolerancePage(CDimensionToleranceSettingPage* b)
    {
        yur(b: (CDialog*)b);
        SetDoubleEditValueType(b: (CDJ2DoubleEdit*)((byte*)b + 312), valueType: CDJ2DoubleEdit.ValueType.Unknown);
        SetDoubleEditValueType(b: (CDJ2DoubleEdit*)((byte*)b + 168), valueType: CDJ2DoubleEdit.ValueType.Unknown);
        // The two edits at offsets 456 and 600 are set to Label, the two at 168 and 312 to
        // Unknown, and the one at 1000 to Position.
        SetDoubleEditValueType(b: (CDJ2DoubleEdit*)((byte*)b + 456), valueType: CDJ2DoubleEdit.ValueType.Label);
        SetDoubleEditValueType(b: (CDJ2DoubleEdit*)((byte*)b + 600), valueType: CDJ2DoubleEdit.ValueType.Label);
        SetDoubleEditValueType(b: (CDJ2DoubleEdit*)((byte*)b + 1000), valueType: CDJ2DoubleEdit.ValueType.Position);
        *(int*)((byte*)b + 432) = 1;
        *(int*)((byte*)b + 288) = 1;
        *(int*)((byte*)b + 576) = 1;
        *(int*)((byte*)b + 720) = 1;
        // When the int at offset 140 is non-zero, the three check boxes are switched with
        // BM_SETSTYLE (244) to style 6, a three-state automatic check box, and lParam 1 requests a
        // redraw. The ApplyToleranceCheck handlers later turn them back into two-state boxes.
        if (*(int*)((byte*)b + 140) != 0)
        {
            // yun returns the child control's object, and its window handle is read from offset
            // 32. The page's own offset 32 is therefore the same handle field, tested just below.
            SendMessageW(hWnd: *(int*)((byte*)yun(b: (CWnd*)b, nID: 2191) + 32), Msg: 244U, wParam: 6U, lParam: 1);
            SendMessageW(hWnd: *(int*)((byte*)yun(b: (CWnd*)b, nID: 2139) + 32), Msg: 244U, wParam: 6U, lParam: 1);
            SendMessageW(hWnd: *(int*)((byte*)yun(b: (CWnd*)b, nID: 2200) + 32), Msg: 244U, wParam: 6U, lParam: 1);
        }
        // qhp runs only once the page has a window handle.
        if (*(int*)((byte*)b + 32) != 0)
        {
            qhp(b);
        }
        return 1;
    }

    /// <summary>
    /// Each spin handler forwards the up-down notification to the double edit it controls and
    /// reports 0 as the handled result. Upper pairs with the edit at offset 312, Lower with 168,
    /// Plus with 456, Minus with 600 and Scale with 1000.
    /// </summary>
    internal static unsafe void OnUpperSpinChanged(CDimensionToleranceSettingPage* b, tagNMHDR* pNMHDR, int* pResult)
    {
        qxq(b: (CDJ2DoubleEdit*)((byte*)b + 312), nm: (_NM_UPDOWN*)pNMHDR);
        *pResult = 0;
    }

    internal static unsafe void OnLowerSpinChanged(CDimensionToleranceSettingPage* b, tagNMHDR* pNMHDR, int* pResult)
    {
        qxq(b: (CDJ2DoubleEdit*)((byte*)b + 168), nm: (_NM_UPDOWN*)pNMHDR);
        *pResult = 0;
    }

    internal static unsafe void OnPlusSpinChanged(CDimensionToleranceSettingPage* b, tagNMHDR* pNMHDR, int* pResult)
    {
        qxq(b: (CDJ2DoubleEdit*)((byte*)b + 456), nm: (_NM_UPDOWN*)pNMHDR);
        *pResult = 0;
    }

    internal static unsafe void OnMinusSpinChanged(CDimensionToleranceSettingPage* b, tagNMHDR* pNMHDR, int* pResult)
    {
        qxq(b: (CDJ2DoubleEdit*)((byte*)b + 600), nm: (_NM_UPDOWN*)pNMHDR);
        *pResult = 0;
    }

    internal static unsafe void OnScaleSpinChanged(CDimensionToleranceSettingPage* b, tagNMHDR* pNMHDR, int* pResult)
    {
        qxq(b: (CDJ2DoubleEdit*)((byte*)b + 1000), nm: (_NM_UPDOWN*)pNMHDR);
        *pResult = 0;
    }

    /// <summary>
    /// Copies the page fields, as left by the last data exchange, into the setting and always
    /// returns 1. The two arrangement types and visibility flags come from the combo indexes and
    /// check values bound in DoDataExchangeTolerance.
    /// </summary>
    internal static unsafe int SaveToDimensionSetting(CDimensionToleranceSettingPage* b, DimensionSetting* setting)
    {
        aaht(setting: setting, type: (DimToleranceType)(*(int*)((byte*)b + 1252)));
        aalr(setting: setting, value: *(double*)((byte*)b + 1272));
        aalq(setting: setting, value: *(double*)((byte*)b + 1280));
        aalp(setting: setting, value: *(double*)((byte*)b + 1288));
        aalo(setting: setting, value: *(double*)((byte*)b + 1296));
        aaln(setting: setting, vis: *(int*)((byte*)b + 1260));
        // The arrow and sign combo indexes are narrowed to short, so each index must fit in 16
        // bits.
        aalm(setting: setting, arrow: (short)(*(int*)((byte*)b + 1248)));
        aall(setting: setting, sign: (short)(*(int*)((byte*)b + 1304)));
        aalk(setting: setting, vis: *(int*)((byte*)b + 1264));
        // The page holds this value as a percentage, so for example 80 is stored as 0.8.
        // double.MaxValue is passed unchanged so that it is not scaled.
        if (*(double*)((byte*)b + 1240) == double.MaxValue)
        {
            aajo(setting: setting, value: *(double*)((byte*)b + 1240));
        }
        else
        {
            aajo(setting: setting, value: *(double*)((byte*)b + 1240) * 0.01);
        }
        aalj(setting: setting, type: (TextVerticalArrangeType)(*(int*)((byte*)b + 1232)));
        aali(setting: setting, type: (TextHorizonArrangeType)(*(int*)((byte*)b + 1228)));
        aalh(setting: setting, vis: *(int*)((byte*)b + 1256));
        return 1;
    }

    /// <summary>
    /// Runs when check box 2191 is used. In three-state mode, a box whose style shares a bit with
    /// mask 6 is made two-state. BM_GETCHECK (240) returning anything other than 1 (checked) causes
    /// BM_SETCHECK (241) to clear the box, so an indeterminate state becomes unchecked. BM_SETSTYLE
    /// (244) then sets style 3, an automatic two-state box.
    /// </summary>
    internal static unsafe void ApplyToleranceCheckA(CDimensionToleranceSettingPage* b)
    {
        CButton* ptr = (CButton*)((IntPtr)yun(b: (CWnd*)b, nID: 2191));
        if (*(int*)((byte*)b + 140) != 0 && ptr != null && (GetWindowLongW(hWnd: *(int*)((byte*)ptr + 32), nIndex: -16) & 6) != 0)
        {
            if (SendMessageW(hWnd: *(int*)((byte*)ptr + 32), Msg: 240U, wParam: 0U, lParam: 0) != 1)
            {
                SendMessageW(hWnd: *(int*)((byte*)ptr + 32), Msg: 241U, wParam: 0U, lParam: 0);
            }
            SendMessageW(hWnd: *(int*)((byte*)ptr + 32), Msg: 244U, wParam: 3U, lParam: 1);
        }
        // Control state is pulled into the fields first. If that succeeds, qfg runs only when the
        // page has a window handle, and the page is marked changed without forcing.
        if (UpdateDataState(b: (CWnd*)b, nIndex: 1) != 0)
        {
            if (*(int*)((byte*)b + 32) != 0)
            {
                qfg(b: (CFeatureSettingPropertyPage*)b);
            }
            SetPageChangedState(b: (CFeatureSettingPropertyPage*)b, bForce: 0);
        }
    }

    /// <summary>
    /// Same conversion and update as ApplyToleranceCheckA, applied to check box 2139.
    /// </summary>
    internal static unsafe void ApplyToleranceCheckB(CDimensionToleranceSettingPage* b)
    {
        CButton* ptr = (CButton*)((IntPtr)yun(b: (CWnd*)b, nID: 2139));
        if (*(int*)((byte*)b + 140) != 0 && ptr != null && (GetWindowLongW(hWnd: *(int*)((byte*)ptr + 32), nIndex: -16) & 6) != 0)
        {
            if (SendMessageW(hWnd: *(int*)((byte*)ptr + 32), Msg: 240U, wParam: 0U, lParam: 0) != 1)
            {
                SendMessageW(hWnd: *(int*)((byte*)ptr + 32), Msg: 241U, wParam: 0U, lParam: 0);
            }
            SendMessageW(hWnd: *(int*)((byte*)ptr + 32), Msg: 244U, wParam: 3U, lParam: 1);
        }
        if (UpdateDataState(b: (CWnd*)b, nIndex: 1) != 0)
        {
            if (*(int*)((byte*)b + 32) != 0)
            {
                qfg(b: (CFeatureSettingPropertyPage*)b);
            }
            SetPageChangedState(b: (CFeatureSettingPropertyPage*)b, bForce: 0);
        }
    }

    /// <summary>
    /// Same conversion and update as ApplyToleranceCheckA, applied to check box 2200.
    /// </summary>
    internal static unsafe void ApplyToleranceCheckC(CDimensionToleranceSettingPage* b)
    {
        CButton* ptr = (CButton*)((IntPtr)yun(b: (CWnd*)b, nID: 2200));
        if (*(int*)((byte*)b + 140) != 0 && ptr != null && (GetWindowLongW(hWnd: *(int*)((byte*)ptr + 32), nIndex: -16) & 6) != 0)
        {
            if (SendMessageW(hWnd: *(int*)((byte*)ptr + 32), Msg: 240U, wParam: 0U, lParam: 0) != 1)
            {
                SendMessageW(hWnd: *(int*)((byte*)ptr + 32), Msg: 241U, wParam: 0U, lParam: 0);
            }
            SendMessageW(hWnd: *(int*)((byte*)ptr + 32), Msg: 244U, wParam: 3U, lParam: 1);
        }
        if (UpdateDataState(b: (CWnd*)b, nIndex: 1) != 0)
        {
            if (*(int*)((byte*)b + 32) != 0)
            {
                qfg(b: (CFeatureSettingPropertyPage*)b);
            }
            SetPageChangedState(b: (CFeatureSettingPropertyPage*)b, bForce: 0);
        }
    }

    /// <summary>
    /// Re-reads the controls; only if that succeeds does it run qhp and mark the page changed
    /// without forcing. OnRefreshPageChange does exactly the same.
    /// </summary>
    internal static unsafe void OnRefreshPage(CDimensionToleranceSettingPage* b)
    {
        if (UpdateDataState(b: (CWnd*)b, nIndex: 1) != 0)
        {
            qhp(b);
            SetPageChangedState(b: (CFeatureSettingPropertyPage*)b, bForce: 0);
        }
    }

    /// <summary>
    /// Runs qfg only when the controls were read successfully and the page has a window handle. It
    /// never marks the page changed.
    /// </summary>
    internal static unsafe void ApplyPageIfModified(CDimensionToleranceSettingPage* b)
    {
        if (UpdateDataState(b: (CWnd*)b, nIndex: 1) != 0 && *(int*)((byte*)b + 32) != 0)
        {
            qfg(b: (CFeatureSettingPropertyPage*)b);
        }
    }

    /// <summary>
    /// Marks the page changed with bForce set to 1, without reading the controls.
    /// </summary>
    internal static unsafe void NotifyPageDirtyA(CDimensionToleranceSettingPage* b)
    {
        SetPageChangedState(b: (CFeatureSettingPropertyPage*)b, bForce: 1);
    }

    internal static unsafe void NotifyPageDirtyB(CDimensionToleranceSettingPage* b)
    {
        SetPageChangedState(b: (CFeatureSettingPropertyPage*)b, bForce: 1);
    }

    internal static unsafe void OnRefreshPageChange(CDimensionToleranceSettingPage* b)
    {
        if (UpdateDataState(b: (CWnd*)b, nIndex: 1) != 0)
        {
            qhp(b);
            SetPageChangedState(b: (CFeatureSettingPropertyPage*)b, bForce: 0);
        }
    }

    internal static unsafe void OnNoOpHandler(CDimensionToleranceSettingPage* b)
    {
    }

    /// <summary>
    /// Each command runtime-class getter returns pbo(), and each command initializer passes the
    /// object to pbw as a CommandBase.
    /// </summary>
    internal static unsafe CRuntimeClass* GetDisplayOrderRuntimeClass()
    {
        return pbo();
    }

    internal static unsafe void InitDisplayOrder2dCommand(DJ2Command.DisplayOrder2dCommand* b)
    {
        pbw(b: (DJ2Command.CommandBase*)b);
    }

    internal static unsafe CRuntimeClass* GetDivide2dRuntimeClass()
    {
        return pbo();
    }

    internal static unsafe void InitDivide2dCommand(DJ2Command.Divide2dCommand* b)
    {
        pbw(b: (DJ2Command.CommandBase*)b);
    }

    /// <summary>
    /// Returns the angular sweep of a feature in degrees. It switches on the feature type minus 4,
    /// so types 4 and 6 give a full 360, while types 5 and 7 compute from start angle, end angle
    /// and direction. Any other type returns 0.
    /// </summary>
    internal static unsafe double CalculateArcSweepAngle(DJ2Command.Divide2dCommand* b, Feature2dBase* feature)
    {
        switch ((int)GetFeatureType(f: feature) - 4)
        {
            case 0:
                return 360.0;
            case 1:
                double startAngle1 = GetStartAngle(a: (Arc2dFeature*)feature);
                double endAngle1 = GetEndAngle(a: (Arc2dFeature*)feature);
                ArcDirection direction1 = GetArcDirection(a: (Arc2dFeature*)feature);
                // Counter-clockwise sweeps run from start to end, and clockwise sweeps run from
                // end to start, adding 360 when the span crosses zero. Start 300 and end 60 give
                // 120 counter-clockwise or 240 clockwise. Start 30 and end 90 give 60 or 300.
                // Equal angles give 0 counter-clockwise and 360 clockwise.
                if (startAngle1 > endAngle1)
                {
                    if (direction1 == ArcDirection.DirCounterClockwise)
                        return endAngle1 + 360.0 - startAngle1;
                    else
                        return startAngle1 - endAngle1;
                }
                else if (direction1 == ArcDirection.DirCounterClockwise)
                    return endAngle1 - startAngle1;
                else
                    return startAngle1 + 360.0 - endAngle1;
            case 2:
                return 360.0;
            case 3:
                // Uses the same rules as case 1, read through the ellipse-arc accessors.
                double startAngle2 = aamm(a: (EllipseArc2dFeature*)feature);
                double endAngle2 = aamn(a: (EllipseArc2dFeature*)feature);
                ArcDirection direction2 = aaml(a: (EllipseArc2dFeature*)feature);
                if (startAngle2 > endAngle2)
                {
                    if (direction2 == ArcDirection.DirCounterClockwise)
                        return endAngle2 + 360.0 - startAngle2;
                    else
                        return startAngle2 - endAngle2;
                }
                else if (direction2 == ArcDirection.DirCounterClockwise)
                    return endAngle2 - startAngle2;
                else
                    return startAngle2 + 360.0 - endAngle2;
        }
        return default;
    }

    /// <summary>
    /// The array keeps its data pointer at offset 4 and its element count at offset 8. An index
    /// outside 0 to count-1 throws an invalid-argument exception instead of returning a pointer.
    /// </summary>
    internal static unsafe double* GetElementPointer(DoubleArray2* b, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *(int*)((byte*)b + 8))
        {
            return (double*)(nIndex * 8 + *(int*)((byte*)b + 4));
        }
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// Appends every element of src to b and returns b's previous size, which is the index of the
    /// first appended element. For example, appending 2 elements to an array of 3 resizes it to 5,
    /// fills slots 3 and 4, and returns 3. Appending an array to itself throws.
    /// </summary>
    internal static unsafe int AppendDoubleArray(DoubleArray2* b, DoubleArray2* src)
    {
        if ((IntPtr)b == (IntPtr)src)
        {
            AfxThrowInvalidArgException();
        }
        int nSize = *(int*)((byte*)b + 8);
        int result = nSize;
        // qjo resizes with grow-by -1. The destination is computed only after this call, because
        // the resize may move the data block.
        qjo(b, nSize + *(int*)((byte*)src + 8), -1);
        // The source count is read after the resize.
        int num = *(int*)((byte*)src + 8);
        double* ptr = (double*)(nSize * 8 + *(int*)((byte*)b + 4));
        if (num > 0)
        {
            double* ptr2 = (double*)*(int*)((byte*)src + 4);
            if (ptr == null || ptr2 == null)
            {
                AfxThrowInvalidArgException();
            }
            do
            {
                num--;
                *ptr = *ptr2;
                ptr++;
                ptr2++;
            }
            while (num > 0);
        }
        return result;
    }

    /// <summary>
    /// When bit 0 of the archive flags at offset 24 is clear, the count is written; otherwise it is
    /// read and the array is resized to it. Elements are then transferred using the array's current
    /// pointer and count.
    /// </summary>
    internal static unsafe void SerializeDoubleArray(DoubleArray2* b, CArchive* d)
    {
        if ((*(int*)((byte*)d + 24) & 1) == 0)
        {
            WriteCountValue(ar: d, n: (uint)(*(int*)((byte*)b + 8)));
        }
        else
        {
            uint value = ReadCountValue(ar: d);
            qjo(b, (int)value, -1);
        }
        WriteOrReadElements(ar: d, pElements: (double*)*(int*)((byte*)b + 4), nCount: *(int*)((byte*)b + 8));
    }

    /// <summary>
    /// Moves nCount doubles to or from the archive as raw bytes. A null buffer with a non-zero
    /// count throws before anything is transferred.
    /// </summary>
    internal static unsafe void WriteOrReadElements(CArchive* ar, double* pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        if ((*(int*)((byte*)ar + 24) & 1) == 0)
        {
            uint num2;
            uint num = (uint)nCount;
            double* ptr = pElements;
            if ((uint)nCount > 0u)
            {
                do
                {
                    // Each chunk holds at most 268,435,455 elements, so the byte count times 8
                    // (2,147,483,640) still fits in a uint. For example, 300,000,000 elements go
                    // out in chunks of 268,435,455 and 31,564,545.
                    num2 = ((num >= 268435455) ? 268435455u : num);
                    WriteRaw(ar: ar, lpBuf: ptr, nCount: num2 * 8);
                    num -= num2;
                    ptr = (double*)((byte*)ptr + num2 * 8);
                }
                while (num > 0u);
            }
        }
        else
        {
            uint num4;
            uint num3 = (uint)nCount;
            double* ptr2 = pElements;
            if ((uint)nCount > 0u)
            {
                do
                {
                    num4 = ((num3 >= 268435455) ? 268435455u : num3);
                    uint num5 = num4 * 8;
                    // Reading uses the same chunking. A chunk that returns fewer bytes than
                    // requested throws an archive exception, so a short file never leaves the
                    // array partly filled without an error.
                    if (ReadRaw(ar: ar, lpBuf: ptr2, nMax: num5) != num5)
                    {
                        AfxThrowArchiveException(3, 0);
                    }
                    num3 -= num4;
                    ptr2 = (double*)((byte*)ptr2 + num4 * 8);
                }
                while (num3 > 0u);
            }
        }
    }

    internal static unsafe CRuntimeClass* GetDivisionPointRuntimeClass()
    {
        return pbo();
    }

    internal static unsafe void InitDivisionPointMarkerCommand(DJ2Command.DivisionPointMarker2dCommand* b)
    {
        pbw(b: (DJ2Command.CommandBase*)b);
    }

    /// <summary>
    /// Returns the int at offset 528. GetAppSettingB below returns the one at 532, which
    /// CheckForUpdates also tests.
    /// </summary>
    internal static unsafe int GetAppSettingA(CDJ2App* b)
    {
        return *(int*)((byte*)b + 528);
    }

    internal static unsafe int GetAppSettingB(CDJ2App* b)
    {
        return *(int*)((byte*)b + 532);
    }

    internal static unsafe CDrawComponentBar* GetDrawComponentBar(CMainFrame* b)
    {
        return (CDrawComponentBar*)*(int*)((byte*)b + 36532);
    }

    internal static unsafe CSkyViewBar* GetSkyViewBar(CMainFrame* b)
    {
        return (CSkyViewBar*)*(int*)((byte*)b + 36536);
    }

    /// <summary>
    /// These environment getters read the same offsets that CopySystemEnvironment copies. The
    /// unsigned getters reinterpret the stored int bits without any range check.
    /// </summary>
    internal static unsafe uint GetEnvironmentValue8(SystemEnvironment* b)
    {
        return (uint)(*(int*)((byte*)b + 8));
    }

    internal static unsafe uint GetEnvironmentValue12(SystemEnvironment* b)
    {
        return (uint)(*(int*)((byte*)b + 12));
    }

    internal static unsafe uint GetEnvironmentValue16(SystemEnvironment* b)
    {
        return (uint)(*(int*)((byte*)b + 16));
    }

    internal static unsafe uint GetEnvironmentValue20(SystemEnvironment* b)
    {
        return (uint)(*(int*)((byte*)b + 20));
    }

    internal static unsafe uint GetEnvironmentValue24(SystemEnvironment* b)
    {
        return (uint)(*(int*)((byte*)b + 24));
    }

    internal static unsafe uint GetEnvironmentValue32(SystemEnvironment* b)
    {
        return (uint)(*(int*)((byte*)b + 32));
    }

    internal static unsafe LineSmoothingMode GetLineSmoothingMode(SystemEnvironment* b)
    {
        return (LineSmoothingMode)(*(int*)((byte*)b + 40));
    }

    internal static unsafe int GetEnvironmentValue44(SystemEnvironment* b)
    {
        return *(int*)((byte*)b + 44);
    }

    internal static unsafe int GetEnvironmentValue48(SystemEnvironment* b)
    {
        return *(int*)((byte*)b + 48);
    }

    internal static unsafe int GetEnvironmentValue52(SystemEnvironment* b)
    {
        return *(int*)((byte*)b + 52);
    }

    internal static unsafe WindowLayoutMode GetWindowLayoutMode(SystemEnvironment* b)
    {
        return (WindowLayoutMode)(*(int*)((byte*)b + 64));
    }

    internal static unsafe AFX_MSGMAP* GetAppMessageMap(CDJ2App* b)
    {
        return qku();
    }

    internal static unsafe void RegisterTemplateFactory(COleTemplateServer* b)
    {
        aatl(b: (COleObjectFactory*)b);
    }

    /// <summary>
    /// For shell command 1 on a file whose type is DJ5 or HPGL, the file is opened directly through
    /// qlo. The method returns 1 when a document comes back and 0 when qlo returns null. Every
    /// other command or file type goes to the base handling in aarx.
    /// </summary>
    internal static unsafe int ProcessShellCommandLine(CDJ2App* b, CCommandLineInfo* rCmdInfo)
    {
        if (*(int*)((byte*)rCmdInfo + 20) == 1)
        {
            switch (GetFileType(GetCStringText((ATL.ComponentNameView*)((byte*)rCmdInfo + 24))))
            {
                case FileType.DJ5:
                case FileType.HPGL:
                    int opened = 1;
                    if (qlo(b, GetCStringText((ATL.ComponentNameView*)((byte*)rCmdInfo + 24))) == null)
                    {
                        opened = 0;
                    }
                    return opened;
            }
        }
        return aarx((CWinApp*)b, rCmdInfo);
    }

    /// <summary>
    /// A mouse-wheel message (522) is posted to whichever window lies under its point, read at
    /// offset 20, when that window differs from the message's target. A successful post returns 1,
    /// so the message is treated as handled. Otherwise the base translation in aarw decides.
    /// </summary>
    internal static unsafe int ForwardWheelMessage(CDJ2App* b, tagMSG* pMsg)
    {
        if (*(int*)((byte*)pMsg + 4) == 522)
        {
            HWND__* hWnd = WindowFromPoint(pt: *(tagPOINT*)((byte*)pMsg + 20));
            if ((IntPtr)(*(int*)pMsg) != (IntPtr)hWnd
                && PostMessageW(hWnd: hWnd, Msg: (uint)(*(int*)((byte*)pMsg + 4)), wParam: (uint)(*(int*)((byte*)pMsg + 8)), lParam: *(int*)((byte*)pMsg + 12)) != 0)
            {
                return 1;
            }
        }
        return aarw((CWinThread*)b, pMsg);
    }

    /// <summary>
    /// The three ApplyFileExtFlags variants pass different single-bit values (2048, 262144, 16384)
    /// to qlm.
    /// </summary>
    internal static unsafe void ApplyFileExtFlagsA(CDJ2App* b)
    {
        qlm(b, (FileExtFlags)2048);
    }

    internal static unsafe void ApplyFileExtFlagsB(CDJ2App* b)
    {
        qlm(b, (FileExtFlags)262144);
    }

    internal static unsafe void ApplyFileExtFlagsC(CDJ2App* b)
    {
        qlm(b, (FileExtFlags)16384);
    }

    /// <summary>
    /// nrl is called only when the flag check on the value at 348 is non-zero and the setting at
    /// 532 is zero. It receives the value at 340 and update period -1.
    /// </summary>
    internal static unsafe void CheckForUpdates(CDJ2App* b)
    {
        if ((uen(*(int*)((byte*)b + 348)) != 0) && *(int*)((byte*)b + 532) == 0)
        {
            nrl(*(int*)((byte*)b + 340), (ApplicationUpdatePeriod)(-1));
        }
    }

    internal static unsafe void EnableUpdateTimer(CDJ2App* b)
    {
        aarr(*(int*)((byte*)b + 344));
    }

    internal static unsafe void DisableUpdateTimer(CDJ2App* b)
    {
        vae(*(int*)((byte*)b + 344));
    }

    /// <summary>
    /// A non-zero int at offset 336 selects uzx. Otherwise uzw is called with the same instance at
    /// 344 plus the int at offset 72.
    /// </summary>
    internal static unsafe int GetAppValueByMode(CDJ2App* b)
    {
        if (*(int*)((byte*)b + 336) != 0)
        {
            return uzx(uzInst: *(int*)((byte*)b + 344));
        }
        return uzw(uzInst: *(int*)((byte*)b + 344), value: *(int*)((byte*)b + 72));
    }

    internal static unsafe int GetCurrentFlagsValue(CDJ2App* b)
    {
        return uzy(*(int*)((byte*)b + 344));
    }

    internal static unsafe int GetStatusFlag(CDJ2App* b)
    {
        return aarl(*(int*)((byte*)b + 344));
    }

    /// <summary>
    /// Copies the environment from d into b field by field and returns b for chaining. The members
    /// at offsets 60 and 204 go through their own assignment helpers instead of a raw copy, and
    /// offsets not listed here keep b's old contents.
    /// </summary>
    internal static unsafe SystemEnvironment* CopySystemEnvironment(SystemEnvironment* b, SystemEnvironment* d)
    {
        *(int*)((byte*)b + 8) = (int)(*(uint*)((byte*)d + 8));
        *(int*)((byte*)b + 12) = (int)(*(uint*)((byte*)d + 12));
        *(int*)((byte*)b + 16) = (int)(*(uint*)((byte*)d + 16));
        *(int*)((byte*)b + 20) = (int)(*(uint*)((byte*)d + 20));
        *(int*)((byte*)b + 24) = (int)(*(uint*)((byte*)d + 24));
        *(int*)((byte*)b + 28) = (int)(*(uint*)((byte*)d + 28));
        *(int*)((byte*)b + 32) = (int)(*(uint*)((byte*)d + 32));
        *(int*)((byte*)b + 36) = (int)(*(uint*)((byte*)d + 36));
        *(int*)((byte*)b + 40) = (int)(*(uint*)((byte*)d + 40));
        *(int*)((byte*)b + 44) = *(int*)((byte*)d + 44);
        *(int*)((byte*)b + 48) = *(int*)((byte*)d + 48);
        *(int*)((byte*)b + 52) = *(int*)((byte*)d + 52);
        *(int*)((byte*)b + 56) = *(int*)((byte*)d + 56);
        AssignValue((ATL.ComHandle*)((byte*)b + 60), (ATL.ComHandle*)((byte*)d + 60));
        *(int*)((byte*)b + 64) = *(int*)((byte*)d + 64);
        *(int*)((byte*)b + 68) = *(int*)((byte*)d + 68);
        *(byte*)((byte*)b + 72) = *(byte*)((byte*)d + 72);
        *(short*)((byte*)b + 74) = *(short*)((byte*)d + 74);
        *(int*)((byte*)b + 76) = *(int*)((byte*)d + 76);
        *(int*)((byte*)b + 80) = *(int*)((byte*)d + 80);
        *(byte*)((byte*)b + 84) = *(byte*)((byte*)d + 84);
        *(int*)((byte*)b + 88) = *(int*)((byte*)d + 88);
        *(short*)((byte*)b + 92) = *(short*)((byte*)d + 92);
        *(byte*)((byte*)b + 94) = *(byte*)((byte*)d + 94);
        *(short*)((byte*)b + 96) = *(short*)((byte*)d + 96);
        *(int*)((byte*)b + 100) = *(int*)((byte*)d + 100);
        *(byte*)((byte*)b + 104) = *(byte*)((byte*)d + 104);
        *(byte*)((byte*)b + 105) = *(byte*)((byte*)d + 105);
        *(double*)((byte*)b + 112) = *(double*)((byte*)d + 112);
        *(byte*)((byte*)b + 120) = *(byte*)((byte*)d + 120);
        *(byte*)((byte*)b + 121) = *(byte*)((byte*)d + 121);
        *(byte*)((byte*)b + 122) = *(byte*)((byte*)d + 122);
        *(int*)((byte*)b + 124) = *(int*)((byte*)d + 124);
        *(int*)((byte*)b + 128) = *(int*)((byte*)d + 128);
        *(int*)((byte*)b + 132) = *(int*)((byte*)d + 132);
        *(int*)((byte*)b + 136) = *(int*)((byte*)d + 136);
        *(byte*)((byte*)b + 140) = *(byte*)((byte*)d + 140);
        *(int*)((byte*)b + 144) = *(int*)((byte*)d + 144);
        *(int*)((byte*)b + 148) = *(int*)((byte*)d + 148);
        *(int*)((byte*)b + 152) = *(int*)((byte*)d + 152);
        *(int*)((byte*)b + 156) = *(int*)((byte*)d + 156);
        *(double*)((byte*)b + 160) = *(double*)((byte*)d + 160);
        *(int*)((byte*)b + 168) = *(int*)((byte*)d + 168);
        *(int*)((byte*)b + 172) = *(int*)((byte*)d + 172);
        *(int*)((byte*)b + 176) = *(int*)((byte*)d + 176);
        *(int*)((byte*)b + 180) = *(int*)((byte*)d + 180);
        *(int*)((byte*)b + 184) = *(int*)((byte*)d + 184);
        *(int*)((byte*)b + 188) = *(int*)((byte*)d + 188);
        *(int*)((byte*)b + 192) = *(int*)((byte*)d + 192);
        *(int*)((byte*)b + 196) = *(int*)((byte*)d + 196);
        *(int*)((byte*)b + 200) = *(int*)((byte*)d + 200);
        AssignConstValue(b: (InputConstValue*)((IntPtr)b + 204), rSrc: (InputConstValue*)((IntPtr)d + 204));
        *(double*)((byte*)b + 232) = *(double*)((byte*)d + 232);
        *(int*)((byte*)b + 240) = *(int*)((byte*)d + 240);
        *(int*)((byte*)b + 244) = *(int*)((byte*)d + 244);
        *(int*)((byte*)b + 248) = *(int*)((byte*)d + 248);
        return b;
    }

    /// <summary>
    /// Each of these four methods passes its argument to a helper on the SystemEnvironment whose
    /// pointer is stored at offset 292, and returns that helper's result unchanged.
    /// </summary>
    internal static unsafe int GetSelectShapeModeSetting(CDJ2App* b, FeatureSelectShapeMode mode)
    {
        return SetShapeMode((SystemEnvironment*)*(int*)((byte*)b + 292), mode);
    }

    internal static unsafe int GetModeSetting(CDJ2App* b, int mode)
    {
        return SetFifthFlag((SystemEnvironment*)*(int*)((byte*)b + 292), mode);
    }

    internal static unsafe int GetSnapTypeSetting(CDJ2App* b, uint snapType)
    {
        return SetStyleType((SystemEnvironment*)*(int*)((byte*)b + 292), snapType);
    }

    internal static unsafe int GetModeOption(CDJ2App* b, int mode)
    {
        return SetPrimaryFlag((SystemEnvironment*)*(int*)((byte*)b + 292), mode);
    }

    /// <summary>
    /// The angle is stored first. voz then runs on the object at offset 32 only when that field is
    /// non-zero and zmg accepts it with vjs(); the return value is always the setter's result.
    /// </summary>
    internal static unsafe int SetAngleSetting(CDJ2App* b, double angle)
    {
        int result = SetAngle((SystemEnvironment*)*(int*)((byte*)b + 292), angle);
        if (*(int*)((byte*)b + 32) != 0 && zmg(*(int*)((byte*)b + 32), vjs()) != 0)
        {
            voz(*(int*)((byte*)b + 32));
        }
        return result;
    }

    internal static unsafe void ResetViewA(CDJ2App* b)
    {
        qmr(b, 0, 0, 0);
    }

    internal static unsafe void ResetViewB(CDJ2App* b)
    {
        qmu(b, 0, 0, 0);
    }

    internal static unsafe void ResetViewC(CDJ2App* b)
    {
        qmx(b, 0, 0, 0);
    }

    /// <summary>
    /// Builds the packed version once, from the ints at 512 (low half) and 516 (high half), the
    /// same way GetPackedVersion does. It is handed only to pxb, pxd and pxf whose handles at 476,
    /// 480 and 484 are non-zero.
    /// </summary>
    internal static unsafe void InitializeWorkspaceState(CDJ2App* b)
    {
        qne(b);
        uint num = (uint)(MakeFileVersion(low: (ushort)(*(int*)((byte*)b + 512)), high: (ushort)(*(int*)((byte*)b + 516))));
        uint num2 = (uint)(*(int*)((byte*)b + 476));
        if (num2 != 0)
        {
            pxb(num2, num);
        }
        uint num3 = (uint)(*(int*)((byte*)b + 480));
        if (num3 != 0)
        {
            pxd(num3, num);
        }
        uint num4 = (uint)(*(int*)((byte*)b + 484));
        if (num4 != 0)
        {
            pxf(num4, num);
        }
        pre(*(int*)((byte*)b + 288));
        // The workspace state lives 164 bytes into the application object. The pointer at offset
        // 32 is passed as the menu with bOnMiniFrame 0.
        aaqt(rState: (CBCGPWorkspace*)((IntPtr)b + 164), pMenu: *(int*)((byte*)b + 32), bOnMiniFrame: 0);
    }

    internal static unsafe uint GetPackedVersion(CDJ2App* b)
    {
        return (uint)(MakeFileVersion(low: (ushort)(*(int*)((byte*)b + 512)), high: (ushort)(*(int*)((byte*)b + 516))));
    }

    /// <summary>
    /// Has the timer-callback signature but ignores all four arguments. It passes the int at offset
    /// 4 of the module state to qnn.
    /// </summary>
    internal static unsafe void OnUpdateTimerTick(HWND__* hwnd, uint uMsg, uint idEvent, uint dwTime)
    {
        qnn(*(int*)((byte*)AfxGetModuleState() + 4));
    }

    /// <summary>
    /// Returns 0 when the flag at offset 332 is zero or uzy reports zero for the instance at 344.
    /// Only when both pass does yru decide the result.
    /// </summary>
    internal static unsafe int CanRunUpdate(CDJ2App* b)
    {
        if (*(int*)((byte*)b + 332) == 0)
        {
            return 0;
        }
        if (uzy(uzInst: *(int*)((byte*)b + 344)) == 0)
        {
            return 0;
        }
        return yru();
    }

    internal static unsafe void InitializeRcLibraryHook(CDJ2App* b)
    {
        RcLibraryHookup* ptr;
        // The 8 bytes are constructed in place by yrf. If yrf throws, constructed is still false
        // and the finally block frees the memory. A null allocation skips construction and leaves
        // ptr null.
        RcLibraryHookup* memory = (RcLibraryHookup*)@new(numBytes: 8u);
        bool constructed = false;
        try
        {
            if (memory != null)
            {
                ptr = yrf(memory);
            }
            else
            {
                ptr = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(pvMem: (void*)memory);
            }
        }
        *(int*)((byte*)b + 524) = (int)(ptr);
        StartAddInHost(ptr);
        vqp(nIndex: *(int*)((byte*)b + 32));
        // yrk runs only when the flag at offset 328 is zero.
        if (*(int*)((byte*)b + 328) == 0)
        {
            yrk(*(int*)((byte*)b + 524));
        }
    }

    internal static unsafe CDocument* OpenDocumentByName(CDJ2App* b, char* lpszFileName)
    {
        return aapw((CWinApp*)b, lpszFileName);
    }

    /// <summary>
    /// When a hookup exists and its application has DisplayAlerts off, no box is shown. A button ID
    /// is returned as if the default button had been pressed. Otherwise the base message box in
    /// aapv handles the call.
    /// </summary>
    internal static unsafe int ShowMessageBoxOverride(CDJ2App* b, char* lpszPrompt, uint nType, uint nIDPrompt)
    {
        if ((uint)(*(int*)((byte*)b + 524)) != 0)
        {
            RcLibraryClass.ApplicationClass applicationClass = GetApplication((RcLibraryHookup*)(uint)(*(int*)((byte*)b + 524)));
            if (applicationClass != null && !applicationClass.DisplayAlerts)
            {
                // The low 4 bits select the button set. Bit 256 (second default button) and bit
                // 512 (third default button) pick which button counts as pressed.
                uint buttons = nType & 15;
                if (buttons == 1)
                {
                    // OK/Cancel returns Cancel (2) when the second button is the default,
                    // otherwise OK (1).
                    return ((nType & 256) != 0) ? 2 : 1;
                }
                if (buttons == 4)
                {
                    // Yes/No: (256 | 0x600) >> 8 gives 7 (No) when the second button is the
                    // default, and 0x600 >> 8 gives 6 (Yes) otherwise.
                    return (((int)nType) & 256 | 0x600) >> 8;
                }
                if (buttons == 5)
                {
                    return ((nType & 256) != 0) ? 2 : 4;
                }
                if (buttons == 3)
                {
                    // Yes/No/Cancel returns No (7) for the second default. Otherwise, bit 512
                    // shifted right by 7 lands on bit 2, so the third default clears the 4 and
                    // yields 2 (Cancel), and no default flag yields 6 (Yes).
                    return ((nType & 256) != 0) ? 7 : ((~((int)nType >> 7)) & 4 | 2);
                }
                if (buttons == 2)
                {
                    // Abort/Retry/Ignore returns Retry (4) for the second default, Ignore (5) for
                    // the third, and Abort (3) otherwise. Any other button set returns 1.
                    return ((nType & 256) != 0) ? 4 : (((nType & 512) != 0) ? 5 : 3);
                }
                return 1;
            }
        }
        return aapv((CWinApp*)b, lpszPrompt, nType, nIDPrompt);
    }

    /// <summary>
    /// b is used here as a CBCGPWorkspace pointer, and the preceding call reads the int stored 132
    /// bytes before it.
    /// </summary>
    internal static unsafe void SetWorkspaceFrame(CDJ2App* b, CBCGPFrameImpl* pFrameImpl)
    {
        vqq(*(int*)((byte*)b + -132));
        aapu((CBCGPWorkspace*)b, pFrameImpl);
    }

    internal static unsafe int IsAppFlagSet(CDJ2App* b)
    {
        return uen(uzInst: *(int*)((byte*)b + 348));
    }

    /// <summary>
    /// Uses the same count-then-elements pattern as SerializeDoubleArray, with 12-byte
    /// VisualStyleInfo records and qos as the resize on load.
    /// </summary>
    internal static unsafe void SerializeRangeBuffer(DoubleBuffer* b, CArchive* d)
    {
        if ((*(int*)((byte*)d + 24) & 1) == 0)
        {
            WriteCountValue(ar: d, n: (uint)(*(int*)((byte*)b + 8)));
        }
        else
        {
            uint value = ReadCountValue(ar: d);
            qos(b, (int)value, -1);
        }
        SerializeVisualStyleElements(ar: d, pElements: (VisualStyleInfo*)*(int*)((byte*)b + 4), nCount: *(int*)((byte*)b + 8));
    }

    /// <summary>
    /// Writes the length with the wide-character flag set, then the characters as raw bytes at two
    /// per character. For example, a 3-character string writes length 3 and then 6 bytes.
    /// </summary>
    internal static unsafe CArchive* WriteCStringToArchive(CArchive* b, ATL.ComHandle* str)
    {
        AfxWriteStringLength(b, (uint)zbd((ATL.ComponentNameView*)str), 1);
        WriteRaw(ar: b, lpBuf: (void*)GetCStringText((ATL.ComponentNameView*)str), nCount: (uint)(zbd((ATL.ComponentNameView*)str) << 1));
        return b;
    }

    /// <summary>
    /// Uses the same pattern again, resizing with qou and transferring the tagACCEL elements
    /// through SerializeAccelTable.
    /// </summary>
    internal static unsafe void SerializeVisualStyleList(ElementList* b, CArchive* d)
    {
        if ((*(int*)((byte*)d + 24) & 1) == 0)
        {
            WriteCountValue(ar: d, n: (uint)(*(int*)((byte*)b + 8)));
        }
        else
        {
            uint value = ReadCountValue(ar: d);
            qou(b, (int)value, -1);
        }
        SerializeAccelTable(ar: d, pElements: (tagACCEL*)*(int*)((byte*)b + 4), nCount: *(int*)((byte*)b + 8));
    }

    /// <summary>
    /// The buffer's first field is its data pointer. When it points at the inline storage 4 bytes
    /// in, nothing was allocated and nothing is freed.
    /// </summary>
    internal static unsafe void ReleaseByteBuffer(ATL.ByteBuffer* b)
    {
        if ((IntPtr)(*(int*)b) != (IntPtr)((byte*)b + 4))
        {
            FreeByteBufferMemory(b);
        }
    }

    internal static unsafe void ReleaseWideBuffer(ATL.WideBuffer* b)
    {
        if ((IntPtr)(*(int*)b) != (IntPtr)((byte*)b + 4))
        {
            FreeWideBufferMemory(b);
        }
    }

    /// <summary>
    /// Frees with free, which matches the malloc in AllocateByteBuffer and AllocateWideBuffer. It
    /// must not be used on the inline storage that ReleaseByteBuffer skips.
    /// </summary>
    internal static unsafe void FreeByteBufferMemory(ATL.ByteBuffer* b)
    {
        free((void*)((IntPtr)(*(int*)b)));
    }

    internal static unsafe void FreeWideBufferMemory(ATL.WideBuffer* b)
    {
        free((void*)((IntPtr)(*(int*)b)));
    }

    /// <summary>
    /// On allocation failure it raises E_OUTOFMEMORY (-2147024882) through ThrowIfFailed. On
    /// success the new block replaces the data pointer without freeing the old one.
    /// </summary>
    internal static unsafe void AllocateByteBuffer(ATL.ByteBuffer* b, uint nBytes)
    {
        sbyte* ptr = (sbyte*)malloc(nBytes);
        if (ptr == null)
        {
            ThrowIfFailed(hr: -2147024882);
        }
        *(int*)b = (int)(ptr);
    }

    internal static unsafe void AllocateWideBuffer(ATL.WideBuffer* b, uint nBytes)
    {
        char* ptr = (char*)malloc(nBytes);
        if (ptr == null)
        {
            ThrowIfFailed(hr: -2147024882);
        }
        *(int*)b = (int)(ptr);
    }

    /// <summary>
    /// Same transfer as WriteOrReadElements for 12-byte records. Chunks are capped at 178,956,970
    /// elements, so each byte count (at most 2,147,483,640) fits in a uint.
    /// </summary>
    internal static unsafe void SerializeVisualStyleElements(CArchive* ar, VisualStyleInfo* pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        if ((*(int*)((byte*)ar + 24) & 1) == 0)
        {
            uint num2;
            uint num = (uint)nCount;
            VisualStyleInfo* ptr = pElements;
            if ((uint)nCount > 0u)
            {
                do
                {
                    num2 = ((num >= 178956970) ? 178956970u : num);
                    uint nCount2 = num2 * 12;
                    WriteRaw(ar: ar, lpBuf: ptr, nCount: nCount2);
                    num -= num2;
                    ptr = (VisualStyleInfo*)((byte*)ptr + nCount2);
                }
                while (num > 0u);
            }
        }
        else
        {
            uint num3 = (uint)nCount;
            VisualStyleInfo* ptr2 = pElements;
            if ((uint)nCount > 0u)
            {
                do
                {
                    uint num5 = ((num3 >= 178956970) ? 178956970u : num3);
                    uint num4 = (num5 * 12);
                    uint num6 = num4;
                    // A short read throws an archive exception, as in the double version.
                    if (ReadRaw(ar: ar, lpBuf: ptr2, nMax: num6) != num4)
                    {
                        AfxThrowArchiveException(3, 0);
                    }
                    num3 -= num5;
                    ptr2 = (VisualStyleInfo*)((byte*)ptr2 + num4);
                }
                while (num3 > 0u);
            }
        }
    }
}
