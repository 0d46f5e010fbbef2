internal partial class Module1
{
    /// <summary>
    /// Builds a heap-allocated property object for the feature stored under recordID, picking the
    /// concrete class from the FeatureType that ywr returns for that record. Each branch allocates
    /// a fixed-size block (52 or 56 bytes) and passes it to that class's initializer with the
    /// document and the IDs. The result is null when the type has no branch, when allocation
    /// returns null, or, for layout regions, when the record has no feature. When a block is
    /// returned, the caller owns it.
    /// </summary>
    internal static unsafe DJ2Command.FeaturePropertyBase* CreateFeatureProperty(Draw2dDocument* drawDoc, int recordID, int layoutID)
    {
        // Stays null unless a branch both allocates and initializes, so any feature type without a
        // case below falls through to a null return.
        DJ2Command.FeaturePropertyBase* property = null;
        switch (ywr(drawDoc, recordID))
        {
            case FeatureType.PointMarker2d:
            {
                var memory = (DJ2Command.PointMarker2dFeatureProperty*)AllocateMemory(52u);
                // If the initializer throws, the block is freed before the exception is rethrown,
                // so a failed construction does not leave the allocation behind. Every branch
                // below repeats this pattern.
                try
                {
                    // What is stored is the initializer's return, cast to the base type, not the
                    // raw block. A null block skips the initializer entirely.
                    property = memory != null ? (DJ2Command.FeaturePropertyBase*)xml(memory, drawDoc, recordID, layoutID) : null;
                }
                catch
                {
                    FreeMemory(memory);
                    throw;
                }
                break;
            }
            case FeatureType.Line2d:
            {
                var memory = (DJ2Command.Line2dFeatureProperty*)AllocateMemory(52u);
                try
                {
                    property = memory != null ? (DJ2Command.FeaturePropertyBase*)xmm(memory, drawDoc, recordID, layoutID) : null;
                }
                catch
                {
                    FreeMemory(memory);
                    throw;
                }
                break;
            }
            case FeatureType.Polyline2d:
            {
                // Polyline, B-spline, leader and balloon properties get 56 bytes instead of 52.
                // Each size belongs to its class, so a change to a class's layout needs the
                // matching change to the number here.
                var memory = (DJ2Command.Polyline2dFeatureProperty*)AllocateMemory(56u);
                try
                {
                    property = memory != null ? (DJ2Command.FeaturePropertyBase*)xmn(memory, drawDoc, recordID, layoutID) : null;
                }
                catch
                {
                    FreeMemory(memory);
                    throw;
                }
                break;
            }
            case FeatureType.Circle2d:
            {
                var memory = (DJ2Command.Circle2dFeatureProperty*)AllocateMemory(52u);
                try
                {
                    property = memory != null ? (DJ2Command.FeaturePropertyBase*)xmo(memory, drawDoc, recordID, layoutID) : null;
                }
                catch
                {
                    FreeMemory(memory);
                    throw;
                }
                break;
            }
            case FeatureType.Arc2d:
            {
                var memory = (DJ2Command.Arc2dFeatureProperty*)AllocateMemory(52u);
                try
                {
                    property = memory != null ? (DJ2Command.FeaturePropertyBase*)xmp(memory, drawDoc, recordID, layoutID) : null;
                }
                catch
                {
                    FreeMemory(memory);
                    throw;
                }
                break;
            }
            case FeatureType.Ellipse2d:
            {
                var memory = (DJ2Command.Ellipse2dFeatureProperty*)AllocateMemory(52u);
                try
                {
                    property = memory != null ? (DJ2Command.FeaturePropertyBase*)xmq(memory, drawDoc, recordID, layoutID) : null;
                }
                catch
                {
                    FreeMemory(memory);
                    throw;
                }
                break;
            }
            case FeatureType.EllipseArc2d:
            {
                var memory = (DJ2Command.EllipseArc2dFeatureProperty*)AllocateMemory(52u);
                try
                {
                    property = memory != null ? (DJ2Command.FeaturePropertyBase*)xmr(memory, drawDoc, recordID, layoutID) : null;
                }
                catch
                {
                    FreeMemory(memory);
                    throw;
                }
                break;
            }
            case FeatureType.BSplineCurve2d:
            {
                var memory = (DJ2Command.BSplineCurve2dFeatureProperty*)AllocateMemory(56u);
                try
                {
                    property = memory != null ? (DJ2Command.FeaturePropertyBase*)xms(memory, drawDoc, recordID, layoutID) : null;
                }
                catch
                {
                    FreeMemory(memory);
                    throw;
                }
                break;
            }
            case FeatureType.Text2d:
            {
                var memory = (DJ2Command.Text2dFeatureProperty*)AllocateMemory(52u);
                try
                {
                    property = memory != null ? (DJ2Command.FeaturePropertyBase*)xmw(memory, drawDoc, recordID, layoutID) : null;
                }
                catch
                {
                    FreeMemory(memory);
                    throw;
                }
                break;
            }
            // Infinite lines and ray lines share one property class and one initializer, xmt,
            // which gets the same recordID in both cases.
            case FeatureType.InfiniteLine2d:
            case FeatureType.RayLine2d:
            {
                var memory = (DJ2Command.InfiniteLine2dFeatureProperty*)AllocateMemory(52u);
                try
                {
                    property = memory != null ? (DJ2Command.FeaturePropertyBase*)xmt(memory, drawDoc, recordID, layoutID) : null;
                }
                catch
                {
                    FreeMemory(memory);
                    throw;
                }
                break;
            }
            case FeatureType.Lead2d:
            {
                var memory = (DJ2Command.Lead2dFeatureProperty*)AllocateMemory(56u);
                try
                {
                    property = memory != null ? (DJ2Command.FeaturePropertyBase*)xmx(memory, drawDoc, recordID, layoutID) : null;
                }
                catch
                {
                    FreeMemory(memory);
                    throw;
                }
                break;
            }
            case FeatureType.Balloon2d:
            {
                var memory = (DJ2Command.Balloon2dFeatureProperty*)AllocateMemory(56u);
                try
                {
                    property = memory != null ? (DJ2Command.FeaturePropertyBase*)xmy(memory, drawDoc, recordID, layoutID) : null;
                }
                catch
                {
                    FreeMemory(memory);
                    throw;
                }
                break;
            }
            case FeatureType.Hatch2d:
            {
                var memory = (DJ2Command.Hatch2dFeatureProperty*)AllocateMemory(52u);
                try
                {
                    property = memory != null ? (DJ2Command.FeaturePropertyBase*)xmz(memory, drawDoc, recordID, layoutID) : null;
                }
                catch
                {
                    FreeMemory(memory);
                    throw;
                }
                break;
            }
            // Linear and chain dimensions likewise share the linear-dimension class and its
            // initializer xnc.
            case FeatureType.LinearDimension2d:
            case FeatureType.ChainDimension2d:
            {
                var memory = (DJ2Command.LinearDimension2dFeatureProperty*)AllocateMemory(52u);
                try
                {
                    property = memory != null ? (DJ2Command.FeaturePropertyBase*)xnc(memory, drawDoc, recordID, layoutID) : null;
                }
                catch
                {
                    FreeMemory(memory);
                    throw;
                }
                break;
            }
            case FeatureType.RadiusDimension2d:
            {
                var memory = (DJ2Command.RadiusDimension2dFeatureProperty*)AllocateMemory(52u);
                try
                {
                    property = memory != null ? (DJ2Command.FeaturePropertyBase*)xnd(memory, drawDoc, recordID, layoutID) : null;
                }
                catch
                {
                    FreeMemory(memory);
                    throw;
                }
                break;
            }
            case FeatureType.DiameterDimension2d:
            {
                var memory = (DJ2Command.DiameterDimension2dFeatureProperty*)AllocateMemory(52u);
                try
                {
                    property = memory != null ? (DJ2Command.FeaturePropertyBase*)xne(memory, drawDoc, recordID, layoutID) : null;
                }
                catch
                {
                    FreeMemory(memory);
                    throw;
                }
                break;
            }
            case FeatureType.AngularDimension2d:
            {
                var memory = (DJ2Command.AngularDimension2dFeatureProperty*)AllocateMemory(52u);
                try
                {
                    property = memory != null ? (DJ2Command.FeaturePropertyBase*)xnf(memory, drawDoc, recordID, layoutID) : null;
                }
                catch
                {
                    FreeMemory(memory);
                    throw;
                }
                break;
            }
            case FeatureType.ArcDimension2d:
            {
                var memory = (DJ2Command.ArcDimension2dFeatureProperty*)AllocateMemory(52u);
                try
                {
                    property = memory != null ? (DJ2Command.FeaturePropertyBase*)xng(memory, drawDoc, recordID, layoutID) : null;
                }
                catch
                {
                    FreeMemory(memory);
                    throw;
                }
                break;
            }
            case FeatureType.Tolerance2d:
            {
                var memory = (DJ2Command.Tolerance2dFeatureProperty*)AllocateMemory(52u);
                try
                {
                    property = memory != null ? (DJ2Command.FeaturePropertyBase*)xnl(memory, drawDoc, recordID, layoutID) : null;
                }
                catch
                {
                    FreeMemory(memory);
                    throw;
                }
                break;
            }
            case FeatureType.DrawGroup2d:
            {
                var memory = (DJ2Command.DrawGroup2dFeatureProperty*)AllocateMemory(52u);
                try
                {
                    property = memory != null ? (DJ2Command.FeaturePropertyBase*)xnh(memory, drawDoc, recordID, layoutID) : null;
                }
                catch
                {
                    FreeMemory(memory);
                    throw;
                }
                break;
            }
            case FeatureType.DrawComponent2d:
            {
                var memory = (DJ2Command.DrawComponent2dFeatureProperty*)AllocateMemory(52u);
                try
                {
                    property = memory != null ? (DJ2Command.FeaturePropertyBase*)xni(memory, drawDoc, recordID, layoutID) : null;
                }
                catch
                {
                    FreeMemory(memory);
                    throw;
                }
                break;
            }
            case FeatureType.Image2d:
            {
                var memory = (DJ2Command.Image2dFeatureProperty*)AllocateMemory(52u);
                try
                {
                    property = memory != null ? (DJ2Command.FeaturePropertyBase*)xna(memory, drawDoc, recordID, layoutID) : null;
                }
                catch
                {
                    FreeMemory(memory);
                    throw;
                }
                break;
            }
            case FeatureType.OleObject2d:
            {
                var memory = (DJ2Command.OleObject2dFeatureProperty*)AllocateMemory(52u);
                try
                {
                    property = memory != null ? (DJ2Command.FeaturePropertyBase*)xnb(memory, drawDoc, recordID, layoutID) : null;
                }
                catch
                {
                    FreeMemory(memory);
                    throw;
                }
                break;
            }
            // Layout regions do not pass the record and layout IDs through. The region gives a
            // layout ID through acua, the layout gives a drawing ID through zmx, and seo receives
            // the resolved drawing and layout. The layoutID argument plays no part in this branch.
            case FeatureType.LayoutRegion2d:
            {
                var region = (LayoutRegion2dFeature*)GetFeatureOfRecord(drawDoc, recordID);
                // A record with no region feature leaves property null, and nothing is allocated.
                if (region != null)
                {
                    PartDrawingLayout* layout = GetLayoutById(drawDoc, acua(region));
                    DrawingFeatureBase* drawing = GetDrawingById(drawDoc, zmx(layout));
                    var memory = (DJ2Command.DrawingFeatureProperty*)AllocateMemory(52u);
                    try
                    {
                        property = memory != null ? (DJ2Command.FeaturePropertyBase*)seo(memory, drawDoc, drawing, layout) : null;
                    }
                    catch
                    {
                        FreeMemory(memory);
                        throw;
                    }
                }
                break;
            }
        }
        return property;
    }

    /// <summary>
    /// Checks the value carried by paramItem for parameter paramID against the property's document,
    /// returning 1 to accept it or 0 to reject it. Every case first reads the int at offset 52 of
    /// the item; when it is nonzero, the value is accepted with no further check. The property
    /// keeps its document pointer at offset 48 and its record ID at offset 40.
    /// </summary>
    internal static unsafe int ValidateShapeParameter(DJ2Command.ShapeFeaturePropertyBase* property, int paramID, DJ2Command.ParameterItemBase* paramItem)
    {
        // Starts at 1, so parameter IDs with no case, and case 5, which only tests the offset-52
        // int, end up accepted.
        int result = 1;
        switch (paramID)
        {
            case 3:
            {
                if (*(int*)((byte*)paramItem + 52) != 0)
                {
                    return 1;
                }
                // In this case the item carries a feature pointer at offset 68, and accw's verdict
                // for it in the property's document becomes the result unchanged.
                DrawingFeatureBase* feature = *(DrawingFeatureBase**)((byte*)paramItem + 68);
                result = accw(*(Draw2dDocument**)((byte*)property + 48), feature);
                break;
            }
            case 4:
            {
                if (*(int*)((byte*)paramItem + 52) != 0)
                {
                    return 1;
                }
                // Here offset 68 holds an int index, which zoh checks against the document's layer
                // table.
                int index = *(int*)((byte*)paramItem + 68);
                Draw2dDocument* document = *(Draw2dDocument**)((byte*)property + 48);
                result = zoh(GetLayerTable(document), index);
                // The property's own record type is read after zoh has run, so that group and
                // component records can override zoh's verdict. For those two types, index 0 is
                // accepted whatever zoh returned.
                FeatureType type = ywr(document, *(int*)((byte*)property + 40));
                if ((type == FeatureType.DrawGroup2d || type == FeatureType.DrawComponent2d) && index == 0)
                {
                    result = 1;
                }
                break;
            }
            case 5:
                if (*(int*)((byte*)paramItem + 52) != 0)
                {
                    return 1;
                }
                break;
            case 6:
            {
                if (*(int*)((byte*)paramItem + 52) != 0)
                {
                    return 1;
                }
                // Offset 68 is read as a short here. achu, applied to the table that abpg returns,
                // decides, and a 0 from it rejects the value at once.
                short value = *(short*)((byte*)paramItem + 68);
                if (achu(abpg(*(Draw2dDocument**)((byte*)property + 48)), value) == 0)
                {
                    return 0;
                }
                break;
            }
            case 7:
            {
                if (*(int*)((byte*)paramItem + 52) != 0)
                {
                    return 1;
                }
                // For this parameter the item holds a short kind at offset 68 and a double size at
                // offset 72.
                short kind = *(short*)((byte*)paramItem + 68);
                double size = *(double*)((byte*)paramItem + 72);
                abpo(*(Draw2dDocument**)((byte*)property + 48));
                // Any kind of 0 or more is accepted. Kind -1 is accepted only with a size of at
                // least 0; for example, a size of -0.5 gives 0. Any kind below -1 keeps the
                // initial 1. So the only rejection in this case is kind -1 paired with a negative
                // size.
                if (kind >= 1 && kind <= 15 || kind >= 0)
                {
                    result = 1;
                }
                else if (kind == -1)
                {
                    result = size >= 0d ? 1 : 0;
                }
                break;
            }
        }
        return result;
    }

    /// <summary>
    /// Turns a notification into the action a shape property should take: None, Update or
    /// Terminate. The notification kind is the int at offset 8 of info, and kinds without a case
    /// give None.
    /// </summary>
    internal static unsafe DJ2Command.FeaturePropertyBase.UpdateState GetShapeUpdateState(DJ2Command.ShapeFeaturePropertyBase* property, NotifyInfoBase* info)
    {
        DJ2Command.FeaturePropertyBase.UpdateState state = DJ2Command.FeaturePropertyBase.UpdateState.None;
        int kind = *(int*)((byte*)info + 8);
        switch (kind)
        {
            // Kinds 4 and 8 always ask for an update, whatever the rest of the notification holds.
            case 4:
            case 8:
                state = DJ2Command.FeaturePropertyBase.UpdateState.Update;
                break;
            // Kind 3 terminates only when the int at offset 12 is 13; any other value there means
            // update.
            case 3:
                state = *(int*)((byte*)info + 12) != 13
                    ? DJ2Command.FeaturePropertyBase.UpdateState.Update
                    : DJ2Command.FeaturePropertyBase.UpdateState.Terminate;
                break;
            // Kind 5 applies only when the ID at offset 16 of info equals the record ID at offset
            // 40 of the property. Notifications about other records leave the state at None.
            case 5:
                if (*(int*)((byte*)info + 16) == *(int*)((byte*)property + 40))
                {
                    // For a matching record, a change code of 4 updates and a code of 2
                    // terminates; any other code gives None.
                    int change = *(int*)((byte*)info + 12);
                    if (change == 4)
                    {
                        state = DJ2Command.FeaturePropertyBase.UpdateState.Update;
                    }
                    else if (change == 2)
                    {
                        state = DJ2Command.FeaturePropertyBase.UpdateState.Terminate;
                    }
                }
                break;
        }
        return state;
    }

    internal static unsafe AFX_MSGMAP* GetHatchDialogMessageMap(CShapeHatchPatternSettingDialog* dialog)
    {
        return xog();
    }

    /// <summary>
    /// Pulls the dialog's control values into its fields and, only if UpdateDataState returns
    /// nonzero, pushes all of them into the pattern object that sits inside the dialog at offset
    /// 1144. The pair at 1112 and 1128 goes through abwn, 1120 through abwe, and 1136 through abwf.
    /// </summary>
    internal static unsafe void RefreshHatchPattern(CShapeHatchPatternSettingDialog* dialog)
    {
        if (UpdateDataState((CWnd*)dialog, 1) != 0)
        {
            ShapeHatchPattern* pattern = (ShapeHatchPattern*)((byte*)dialog + 1144);
            abwn(pattern, *(double*)((byte*)dialog + 1112), *(double*)((byte*)dialog + 1128));
            abwe(pattern, *(double*)((byte*)dialog + 1120));
            abwf(pattern, *(double*)((byte*)dialog + 1136));
            *(int*)((byte*)dialog + 1252) = 1;
            // The int at offset 1252 has just been set to 1. InvalidateRect with a null rectangle
            // and an erase value of 1 marks the whole client area of the window whose handle is at
            // offset 148, so the changed pattern is drawn on the next paint.
            InvalidateRect(*(HWND__**)((byte*)dialog + 148), null, 1);
        }
    }

    /// <summary>
    /// Lets qxq apply the spin notification to the edit control at offset 680, then updates only
    /// the pattern value at 1120 through abwe. *pResult is set to 0 before the data pull, so it is
    /// set even when the pull fails.
    /// </summary>
    internal static unsafe void OnScaleSpinChanged(CShapeHatchPatternSettingDialog* dialog, tagNMHDR* pNMHDR, int* pResult)
    {
        qxq((CDJ2DoubleEdit*)((byte*)dialog + 680), (_NM_UPDOWN*)pNMHDR);
        *pResult = 0;
        // Same gate as RefreshHatchPattern: if pulling values from the controls fails, the
        // pattern, the int at 1252 and the window are all left untouched.
        if (UpdateDataState((CWnd*)dialog, 1) != 0)
        {
            abwe((ShapeHatchPattern*)((byte*)dialog + 1144), *(double*)((byte*)dialog + 1120));
            *(int*)((byte*)dialog + 1252) = 1;
            InvalidateRect(*(HWND__**)((byte*)dialog + 148), null, 1);
        }
    }

    /// <summary>
    /// Steps the edit control at offset 536, then passes only the pair at 1112 and 1128 to abwn.
    /// </summary>
    internal static unsafe void OnOriginSpinChanged(CShapeHatchPatternSettingDialog* dialog, tagNMHDR* pNMHDR, int* pResult)
    {
        qxq((CDJ2DoubleEdit*)((byte*)dialog + 536), (_NM_UPDOWN*)pNMHDR);
        *pResult = 0;
        if (UpdateDataState((CWnd*)dialog, 1) != 0)
        {
            abwn((ShapeHatchPattern*)((byte*)dialog + 1144), *(double*)((byte*)dialog + 1112), *(double*)((byte*)dialog + 1128));
            *(int*)((byte*)dialog + 1252) = 1;
            InvalidateRect(*(HWND__**)((byte*)dialog + 148), null, 1);
        }
    }

    /// <summary>
    /// Steps the edit control at offset 968, then passes only the value at 1136 to abwf.
    /// </summary>
    internal static unsafe void OnWidthSpinChanged(CShapeHatchPatternSettingDialog* dialog, tagNMHDR* pNMHDR, int* pResult)
    {
        qxq((CDJ2DoubleEdit*)((byte*)dialog + 968), (_NM_UPDOWN*)pNMHDR);
        *pResult = 0;
        if (UpdateDataState((CWnd*)dialog, 1) != 0)
        {
            abwf((ShapeHatchPattern*)((byte*)dialog + 1144), *(double*)((byte*)dialog + 1136));
            *(int*)((byte*)dialog + 1252) = 1;
            InvalidateRect(*(HWND__**)((byte*)dialog + 148), null, 1);
        }
    }

    /// <summary>
    /// Steps the edit control at offset 824, then makes the same abwn call with 1112 and 1128 that
    /// the origin handler makes.
    /// </summary>
    internal static unsafe void OnSpacingSpinChanged(CShapeHatchPatternSettingDialog* dialog, tagNMHDR* pNMHDR, int* pResult)
    {
        qxq((CDJ2DoubleEdit*)((byte*)dialog + 824), (_NM_UPDOWN*)pNMHDR);
        *pResult = 0;
        if (UpdateDataState((CWnd*)dialog, 1) != 0)
        {
            abwn((ShapeHatchPattern*)((byte*)dialog + 1144), *(double*)((byte*)dialog + 1112), *(double*)((byte*)dialog + 1128));
            *(int*)((byte*)dialog + 1252) = 1;
            InvalidateRect(*(HWND__**)((byte*)dialog + 148), null, 1);
        }
    }

    internal static unsafe CRuntimeClass* GetHatchDialogRuntimeClass()
    {
        return abkd();
    }

    internal static unsafe AFX_MSGMAP* GetSkyViewBarMessageMap(CSkyViewBar* bar)
    {
        return xoy();
    }

    /// <summary>
    /// When focus ends up outside the bar, calls yvv on the window embedded in the bar at offset
    /// 848, but only if that window's handle at offset 32 is non-null.
    /// </summary>
    internal static unsafe void OnSkyViewBarFocusChanged(CSkyViewBar* bar, CWnd* pOldWnd)
    {
        CWnd* focusWnd = yuz(GetFocus());
        // If yuz gives no window object, the handle is null, and IsChild returns 0 for a null
        // child. So focus moving to no window at all also leads to yvv.
        HWND__* focusHandle = focusWnd == null ? null : *(HWND__**)((byte*)focusWnd + 32);
        if (IsChild(*(HWND__**)((byte*)bar + 32), focusHandle) == 0)
        {
            CWnd* viewWnd = (CWnd*)((byte*)bar + 848);
            if (viewWnd != null && *(HWND__**)((byte*)viewWnd + 32) != null)
            {
                yvv(viewWnd);
            }
        }
    }

    internal static unsafe void OnSkyViewBarSize(CSkyViewBar* bar, uint nType, int cx, int cy)
    {
        // zvd gets the size arguments first; xpe then runs on the bar alone, after zvd has
        // returned.
        zvd((CBCGPDockingControlBar*)bar, nType, cx, cy);
        xpe(bar);
    }

    internal static unsafe int RedrawSkyView(CSkyViewBar* bar, int clearGraphicData, int redrawNow)
    {
        // This and the bar methods below forward to the window embedded at offset 848. That window
        // forwards in turn to the Draw2dView embedded at its own offset 88.
        return RedrawView((CSkyViewBarWnd*)((byte*)bar + 848), clearGraphicData, redrawNow);
    }

    internal static unsafe int GetSkyViewCount(CSkyViewBar* bar)
    {
        // Returns GetViewRefreshState for the embedded window, which is aabz's result for its
        // view.
        return GetViewRefreshState((CSkyViewBarWnd*)((byte*)bar + 848));
    }

    internal static unsafe void ResetSkyView(CSkyViewBar* bar)
    {
        xrm((CSkyViewBarWnd*)((byte*)bar + 848));
    }

    internal static unsafe int TrySetGraphicsMode(CSkyViewBar* bar, GraphicsMode mode)
    {
        // Returns abgn's result and does nothing more. SetGraphicsMode, by contrast, always
        // applies the mode and then runs xrm.
        return TrySetViewGraphicsMode((CSkyViewBarWnd*)((byte*)bar + 848), mode);
    }

    internal static unsafe void SetGraphicsMode(CSkyViewBar* bar, GraphicsMode mode)
    {
        SetViewGraphicsMode((CSkyViewBarWnd*)((byte*)bar + 848), mode);
    }

    internal static unsafe void OnUpdateSkyViewCommand(CSkyViewBar* bar, CCmdUI* pCmdUI)
    {
    }

    internal static unsafe void OnSkyViewBarIdle(CSkyViewBar* bar)
    {
    }

    internal static unsafe CRuntimeClass* GetSkyViewBarRuntimeClass()
    {
        return abui();
    }

    internal static unsafe AFX_MSGMAP* GetSkyViewBarWndMessageMap(CSkyViewBarWnd* wnd)
    {
        return xqg();
    }

    internal static unsafe int OnSkyViewBarWndCreate(CSkyViewBarWnd* wnd, tagCREATESTRUCTW* lpCreateStruct)
    {
        // zmf runs first. A -1 from it is passed back, and under the Win32 WM_CREATE rules that
        // makes window creation fail. Otherwise the view at offset 88 gets acuh with 0, and 0 is
        // returned so creation continues.
        if (zmf((CWnd*)wnd) == -1)
        {
            return -1;
        }
        acuh((Draw2dView*)((byte*)wnd + 88), 0);
        return 0;
    }

    internal static unsafe int TrySetViewGraphicsMode(CSkyViewBarWnd* wnd, GraphicsMode mode)
    {
        return abgn((Draw2dView*)((byte*)wnd + 88), mode);
    }

    internal static unsafe void SetViewGraphicsMode(CSkyViewBarWnd* wnd, GraphicsMode mode)
    {
        // abgx applies the mode before xrm runs on the window; xrm is the same call ResetSkyView
        // makes.
        abgx((Draw2dView*)((byte*)wnd + 88), mode);
        xrm(wnd);
    }

    internal static unsafe void SetSkyViewDocument(CSkyViewBarWnd* wnd, Draw2dDocument* drawDoc)
    {
        // Attaches drawDoc to the view with abgz, then points the view at the document's current
        // layout and that layout's drawing. The drawing is found by passing the layout's drawing
        // ID to GetDrawingById, before abgp and abgo run.
        Draw2dView* view = (Draw2dView*)((byte*)wnd + 88);
        abgz(view, drawDoc);
        // A null document clears both the drawing and the layout on the view. A non-null document
        // with no current layout leaves whatever drawing and layout the view already had.
        if (drawDoc != null)
        {
            PartDrawingLayout* layout = GetCurrentLayout(drawDoc);
            if (layout != null)
            {
                DrawingFeatureBase* drawing = GetDrawingById(drawDoc, GetLayoutDrawingId(layout));
                abgp(view, drawing);
                abgo(view, layout);
            }
        }
        else
        {
            abgp(view, null);
            abgo(view, null);
        }
    }

    internal static unsafe int RedrawView(CSkyViewBarWnd* wnd, int clearGraphicData, int redrawNow)
    {
        // RedrawView, RefreshView and GetViewRefreshState forward to zzj, abgc and aabz on the
        // view at offset 88, and their int results pass back unchanged.
        return zzj((Draw2dView*)((byte*)wnd + 88), clearGraphicData, redrawNow);
    }

    internal static unsafe int RefreshView(CSkyViewBarWnd* wnd, int redrawNow)
    {
        return abgc((Draw2dView*)((byte*)wnd + 88), redrawNow);
    }

    internal static unsafe int GetViewRefreshState(CSkyViewBarWnd* wnd)
    {
        return aabz((Draw2dView*)((byte*)wnd + 88));
    }

    internal static unsafe void OnSkyViewWndLButtonUp(CSkyViewBarWnd* wnd, uint nFlags, CPoint point)
    {
        // The int at offset 504 is a flag shared with OnSkyViewWndMouseUp and
        // ReleaseSkyViewCapture. When it is set, it is cleared, mouse capture is released only if
        // this window holds it, and any current cursor is cleared with SetCursor(null). zmf then
        // runs whether or not the flag was set.
        if (*(int*)((byte*)wnd + 504) != 0)
        {
            *(int*)((byte*)wnd + 504) = 0;
            if (yuz(GetCapture()) == (CWnd*)wnd)
            {
                ReleaseCapture();
            }
            if (GetCursor() != null)
            {
                SetCursor(null);
            }
        }
        zmf((CWnd*)wnd);
    }

    internal static unsafe void OnSkyViewWndMouseUp(CSkyViewBarWnd* wnd, uint nFlags, CPoint point)
    {
        // Clears the flag in the same way as the left-button handler, but here zmf runs only when
        // the flag was already clear.
        if (*(int*)((byte*)wnd + 504) != 0)
        {
            *(int*)((byte*)wnd + 504) = 0;
            if (yuz(GetCapture()) == (CWnd*)wnd)
            {
                ReleaseCapture();
            }
            if (GetCursor() != null)
            {
                SetCursor(null);
            }
        }
        else
        {
            zmf((CWnd*)wnd);
        }
    }

    internal static unsafe int OnSkyViewWndMouseActivate(CSkyViewBarWnd* wnd, CWnd* pDesktopWnd, uint nHitTest, uint message)
    {
        // yvv on the window runs before zmf, and zmf's result becomes the mouse-activate return
        // value.
        yvv((CWnd*)wnd);
        return zmf((CWnd*)wnd);
    }

    internal static unsafe void OnSkyViewWndKeyDown(CSkyViewBarWnd* wnd, uint nChar, uint nRepCnt, uint nFlags)
    {
        zmf((CWnd*)wnd);
    }

    /// <summary>
    /// Clears the offset-504 flag the same way the mouse-up handlers do and reports whether there
    /// was anything to clear. It returns 1 if the flag was set, and 0 if it was already 0, in which
    /// case capture and cursor are left alone.
    /// </summary>
    internal static unsafe int ReleaseSkyViewCapture(CSkyViewBarWnd* wnd)
    {
        if (*(int*)((byte*)wnd + 504) == 0)
        {
            return 0;
        }
        *(int*)((byte*)wnd + 504) = 0;
        if (yuz(GetCapture()) == (CWnd*)wnd)
        {
            ReleaseCapture();
        }
        if (GetCursor() != null)
        {
            SetCursor(null);
        }
        return 1;
    }

    internal static unsafe void OnSkyViewWndSize(CSkyViewBarWnd* wnd, uint nType, int cx, int cy)
    {
        // zmf handles the window first, and only then does abgw run on the embedded view.
        zmf((CWnd*)wnd);
        abgw((Draw2dView*)((byte*)wnd + 88));
    }

    internal static unsafe void ClearSkyViewDragState(CSkyViewBarWnd* wnd)
    {
        // Follows the same release pattern as ReleaseSkyViewCapture, but tests the single byte at
        // offset 529 instead of the int at 504, and returns nothing. The two flags are separate
        // fields, so clearing one leaves the other as it was.
        if (*((byte*)wnd + 529) != 0)
        {
            *((byte*)wnd + 529) = 0;
            if (yuz(GetCapture()) == (CWnd*)wnd)
            {
                ReleaseCapture();
            }
            if (GetCursor() != null)
            {
                SetCursor(null);
            }
        }
    }

    internal static unsafe int LoadToolBarState(CSkyViewToolBar* toolBar, char* lpszProfileName, int nIndex, uint uiID)
    {
        // Load, save and the reset check all return 0 without reading or writing lpszProfileName.
        return 0;
    }

    internal static unsafe int SaveToolBarState(CSkyViewToolBar* toolBar, char* lpszProfileName, int nIndex, uint uiID)
    {
        return 0;
    }

    internal static unsafe int IsToolBarResetNeeded(CSkyViewToolBar* toolBar)
    {
        return 0;
    }

    internal static unsafe void UpdateToolBarTargets(CSkyViewToolBar* toolBar, CFrameWnd* pTarget, int bDisableIfNoHndler)
    {
        // Works out the command target itself. It uses the handle at offset 56 when that is set,
        // and otherwise the parent of the toolbar's own handle at offset 32, mapping either one to
        // a window object with yuz. That window goes to aadd as the frame, together with
        // bDisableIfNoHndler.
        HWND__* owner = *(HWND__**)((byte*)toolBar + 56);
        CWnd* target = owner != null ? yuz(owner) : yuz(GetParent(*(HWND__**)((byte*)toolBar + 32)));
        aadd((CBCGPToolBar*)toolBar, (CFrameWnd*)target, bDisableIfNoHndler);
    }
}
