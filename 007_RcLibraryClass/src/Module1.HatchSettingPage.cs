internal unsafe partial class Module1
{
	/// <summary>
	/// Sets the enabled state of every listed control from the int flag at offset 2864: a nonzero
	/// flag enables it and zero disables it. Controls 2267 through 2274 also need the int at offset
	/// 2840 to equal 1, so with 2864 = 1 and 2840 = 0 they stay disabled while the rest are
	/// enabled. The flag is read again before each control rather than cached. The method ends by
	/// calling UpdateDataState with 0 and returns that call's result.
	/// </summary>
	internal static unsafe int InitializeGridControls(CGridSettingDialog* dialog)
	{
		int enabled = (*(int*)((ulong)(nuint)dialog + 2864uL) != 0) ? 1 : 0;
		EnableControl((CWnd*)yun((CWnd*)dialog, 2249), enabled);
		enabled = (*(int*)((ulong)(nuint)dialog + 2864uL) != 0) ? 1 : 0;
		EnableControl((CWnd*)yun((CWnd*)dialog, 2250), enabled);
		enabled = (*(int*)((ulong)(nuint)dialog + 2864uL) != 0) ? 1 : 0;
		EnableControl((CWnd*)yun((CWnd*)dialog, 2251), enabled);
		enabled = (*(int*)((ulong)(nuint)dialog + 2864uL) != 0) ? 1 : 0;
		EnableControl((CWnd*)yun((CWnd*)dialog, 2252), enabled);
		enabled = (*(int*)((ulong)(nuint)dialog + 2864uL) != 0) ? 1 : 0;
		EnableControl((CWnd*)yun((CWnd*)dialog, 2254), enabled);
		enabled = (*(int*)((ulong)(nuint)dialog + 2864uL) != 0) ? 1 : 0;
		EnableControl((CWnd*)yun((CWnd*)dialog, 2253), enabled);
		enabled = (*(int*)((ulong)(nuint)dialog + 2864uL) != 0) ? 1 : 0;
		EnableControl((CWnd*)yun((CWnd*)dialog, 2255), enabled);
		enabled = (*(int*)((ulong)(nuint)dialog + 2864uL) != 0) ? 1 : 0;
		EnableControl((CWnd*)yun((CWnd*)dialog, 2256), enabled);
		enabled = (*(int*)((ulong)(nuint)dialog + 2864uL) != 0) ? 1 : 0;
		EnableControl((CWnd*)yun((CWnd*)dialog, 2257), enabled);
		enabled = (*(int*)((ulong)(nuint)dialog + 2864uL) != 0) ? 1 : 0;
		EnableControl((CWnd*)yun((CWnd*)dialog, 2258), enabled);
		enabled = (*(int*)((ulong)(nuint)dialog + 2864uL) != 0) ? 1 : 0;
		EnableControl((CWnd*)yun((CWnd*)dialog, 2259), enabled);
		enabled = (*(int*)((ulong)(nuint)dialog + 2864uL) != 0) ? 1 : 0;
		EnableControl((CWnd*)yun((CWnd*)dialog, 2260), enabled);
		enabled = (*(int*)((ulong)(nuint)dialog + 2864uL) != 0) ? 1 : 0;
		EnableControl((CWnd*)yun((CWnd*)dialog, 2261), enabled);
		enabled = (*(int*)((ulong)(nuint)dialog + 2864uL) != 0) ? 1 : 0;
		EnableControl((CWnd*)yun((CWnd*)dialog, 2262), enabled);
		enabled = (*(int*)((ulong)(nuint)dialog + 2864uL) != 0) ? 1 : 0;
		EnableControl((CWnd*)yun((CWnd*)dialog, 2263), enabled);
		enabled = (*(int*)((ulong)(nuint)dialog + 2864uL) != 0) ? 1 : 0;
		EnableControl((CWnd*)yun((CWnd*)dialog, 2277), enabled);
		enabled = (*(int*)((ulong)(nuint)dialog + 2864uL) != 0) ? 1 : 0;
		EnableControl((CWnd*)yun((CWnd*)dialog, 2264), enabled);
		enabled = (*(int*)((ulong)(nuint)dialog + 2864uL) != 0) ? 1 : 0;
		EnableControl((CWnd*)yun((CWnd*)dialog, 2275), enabled);
		enabled = (*(int*)((ulong)(nuint)dialog + 2864uL) != 0) ? 1 : 0;
		EnableControl((CWnd*)yun((CWnd*)dialog, 2276), enabled);
		enabled = (*(int*)((ulong)(nuint)dialog + 2864uL) != 0) ? 1 : 0;
		EnableControl((CWnd*)yun((CWnd*)dialog, 2265), enabled);
		enabled = (*(int*)((ulong)(nuint)dialog + 2864uL) != 0) ? 1 : 0;
		EnableControl((CWnd*)yun((CWnd*)dialog, 2266), enabled);
		enabled = ((*(int*)((ulong)(nuint)dialog + 2864uL) != 0 && *(int*)((ulong)(nuint)dialog + 2840uL) == 1) ? 1 : 0);
		EnableControl((CWnd*)yun((CWnd*)dialog, 2267), enabled);
		enabled = ((*(int*)((ulong)(nuint)dialog + 2864uL) != 0 && *(int*)((ulong)(nuint)dialog + 2840uL) == 1) ? 1 : 0);
		EnableControl((CWnd*)yun((CWnd*)dialog, 2268), enabled);
		enabled = ((*(int*)((ulong)(nuint)dialog + 2864uL) != 0 && *(int*)((ulong)(nuint)dialog + 2840uL) == 1) ? 1 : 0);
		EnableControl((CWnd*)yun((CWnd*)dialog, 2269), enabled);
		enabled = ((*(int*)((ulong)(nuint)dialog + 2864uL) != 0 && *(int*)((ulong)(nuint)dialog + 2840uL) == 1) ? 1 : 0);
		EnableControl((CWnd*)yun((CWnd*)dialog, 2270), enabled);
		enabled = ((*(int*)((ulong)(nuint)dialog + 2864uL) != 0 && *(int*)((ulong)(nuint)dialog + 2840uL) == 1) ? 1 : 0);
		EnableControl((CWnd*)yun((CWnd*)dialog, 2271), enabled);
		enabled = ((*(int*)((ulong)(nuint)dialog + 2864uL) != 0 && *(int*)((ulong)(nuint)dialog + 2840uL) == 1) ? 1 : 0);
		EnableControl((CWnd*)yun((CWnd*)dialog, 2272), enabled);
		enabled = ((*(int*)((ulong)(nuint)dialog + 2864uL) != 0 && *(int*)((ulong)(nuint)dialog + 2840uL) == 1) ? 1 : 0);
		EnableControl((CWnd*)yun((CWnd*)dialog, 2273), enabled);
		enabled = ((*(int*)((ulong)(nuint)dialog + 2864uL) != 0 && *(int*)((ulong)(nuint)dialog + 2840uL) == 1) ? 1 : 0);
		EnableControl((CWnd*)yun((CWnd*)dialog, 2274), enabled);
		enabled = (*(int*)((ulong)(nuint)dialog + 2864uL) != 0) ? 1 : 0;
		EnableControl((CWnd*)yun((CWnd*)dialog, 2278), enabled);
		return UpdateDataState((CWnd*)dialog, 0);
	}

	/// <summary>
	/// Calls InitializeGridControls only when UpdateDataState with 1 returns nonzero. The enable
	/// states are then recomputed from the flags at 2864 and 2840 as they stand after that call. On
	/// a zero result the controls keep their current states.
	/// </summary>
	internal static unsafe void RefreshGridSettings(CGridSettingDialog* dialog)
	{
		if (UpdateDataState((CWnd*)dialog, 1) != 0)
		{
			InitializeGridControls(dialog);
		}
	}

	/// <summary>
	/// Ends the dialog with code 100 through abbj. If UpdateDataState with 1 returns zero, the
	/// dialog stays open.
	/// </summary>
	internal static unsafe void OnGridSettingOk(CGridSettingDialog* dialog)
	{
		if (UpdateDataState((CWnd*)dialog, 1) != 0)
		{
			abbj((CDialog*)dialog, 100);
		}
	}

	/// <summary>
	/// Same pattern as OnGridSettingOk, but with code 101. Cancel also requires UpdateDataState
	/// with 1 to succeed before the dialog ends.
	/// </summary>
	internal static unsafe void OnGridSettingCancel(CGridSettingDialog* dialog)
	{
		if (UpdateDataState((CWnd*)dialog, 1) != 0)
		{
			abbj((CDialog*)dialog, 101);
		}
	}

	/// <summary>
	/// Returns the raw int stored at offset 88 of the item, with no check on the pointer.
	/// </summary>
	internal static unsafe int GetFeatureSequenceValue(DJ2Command.FeatureSequenceListParameterItem* item)
	{
		return *(int*)((ulong)(nuint)item + 88uL);
	}

	/// <summary>
	/// Returns the same pbo() result as the other command and setting class getters in this file
	/// that call pbo.
	/// </summary>
	internal static unsafe CRuntimeClass* GetHatch2dCommandClass()
	{
		return pbo();
	}

	/// <summary>
	/// Delegates to pbw through the CommandBase view of the command.
	/// </summary>
	internal static unsafe void ResetHatch2dCommand(DJ2Command.Hatch2dCommand* command)
	{
		pbw((DJ2Command.CommandBase*)command);
	}

	/// <summary>
	/// The type check runs the int at offset 4 of the command through pjn, abrb and abvk. The flag
	/// is 1 only when the result is HatchFeatureType.UserDefined, and the same flag goes to offset
	/// 24 of parameter items 2 and 3. Unlike ApplyHatch2dFillFlags, nothing else is notified. The
	/// method always returns 1.
	/// </summary>
	internal static unsafe int SyncHatch2dFillFlags(DJ2Command.Hatch2dCommand* command)
	{
		int isUserDefined = ((abvk(abrb(pjn(*(int*)((ulong)(nuint)command + 4uL)))) == HatchFeatureType.UserDefined) ? 1 : 0);
		*(int*)((ulong)(nuint)FindParameterItemById((DJ2Command.CommandBase*)command, 2) + 24uL) = isUserDefined;
		*(int*)((ulong)(nuint)FindParameterItemById((DJ2Command.CommandBase*)command, 3) + 24uL) = isUserDefined;
		return 1;
	}

	/// <summary>
	/// Writes the same UserDefined flag as SyncHatch2dFillFlags. After each item write it also
	/// calls ppl with the command's int at offset 4 and the parameter group that holds that item
	/// (from GetParameterGroupIndexOfItem), so item 2's group is handled before item 3 is written.
	/// The method always returns 1.
	/// </summary>
	internal static unsafe int ApplyHatch2dFillFlags(DJ2Command.Hatch2dCommand* command)
	{
		int isUserDefined = ((abvk(abrb(pjn(*(int*)((ulong)(nuint)command + 4uL)))) == HatchFeatureType.UserDefined) ? 1 : 0);
		*(int*)((ulong)(nuint)FindParameterItemById((DJ2Command.CommandBase*)command, 2) + 24uL) = isUserDefined;
		ppl(*(int*)((ulong)(nuint)command + 4uL), (DJ2Command.CommandBase*)command, GetParameterGroupIndexOfItem((DJ2Command.CommandBase*)command, 2), 1);
		*(int*)((ulong)(nuint)FindParameterItemById((DJ2Command.CommandBase*)command, 3) + 24uL) = isUserDefined;
		ppl(*(int*)((ulong)(nuint)command + 4uL), (DJ2Command.CommandBase*)command, GetParameterGroupIndexOfItem((DJ2Command.CommandBase*)command, 3), 1);
		return 1;
	}

	/// <summary>
	/// Returns xnr(), the same call GetImageColorSettingClass uses.
	/// </summary>
	internal static unsafe CRuntimeClass* GetHatchFillCommandClass()
	{
		return xnr();
	}

	/// <summary>
	/// Returns a pointer into the dialog object itself (offset 1144), not a copy, so writes through
	/// it change the dialog's pattern.
	/// </summary>
	internal static unsafe ShapeHatchPattern* GetShapeHatchPattern(CShapeHatchPatternSettingDialog* dialog)
	{
		return (ShapeHatchPattern*)((ulong)(nuint)dialog + 1144uL);
	}

	internal static unsafe void SetShapeHatchNameList(CShapeHatchPatternSettingDialog* dialog, CStringArray* nameList)
	{
		// Hands the dialog's string array at offset 1216 and the caller's list to yvx.
		yvx((CStringArray*)((ulong)(nuint)dialog + 1216uL), nameList);
	}

	/// <summary>
	/// Stores the value as given; any nonzero int is kept unchanged.
	/// </summary>
	internal static unsafe void SetShapeHatchEnabled(CShapeHatchPatternSettingDialog* dialog, int enable)
	{
		*(int*)((ulong)(nuint)dialog + 1240uL) = enable;
	}

	/// <summary>
	/// Same pbo() result as GetHatch2dCommandClass.
	/// </summary>
	internal static unsafe CRuntimeClass* GetHatchPattern2dCommandClass()
	{
		return pbo();
	}

	internal static unsafe void ResetHatchPattern2dCommand(DJ2Command.HatchPattern2dCommand* command)
	{
		pbw((DJ2Command.CommandBase*)command);
	}

	/// <summary>
	/// Ignores the command. It only passes the int at offset 4 of the current module state to qme,
	/// and it always returns 1.
	/// </summary>
	internal static unsafe int InitHatchPattern2dCommand(DJ2Command.HatchPattern2dCommand* command)
	{
		qme(*(int*)((ulong)(nuint)AfxGetModuleState() + 4uL));
		return 1;
	}

	/// <summary>
	/// Accepts transparency only in the closed range 0 to 1. For example, 0.35 is stored and -0.1
	/// or 1.5 is rejected. On rejection nothing is written (not even the colors) and the method
	/// returns 0. On success the fill color (84), pattern color (88) and transparency (92) are all
	/// written before the single tvv call.
	/// </summary>
	internal static unsafe int SetHatchColors(CHatchPatternListCtrl* listCtrl, uint color, uint patternColor, float transparency)
	{
		if (!(transparency < 0f) && !(transparency > 1f))
		{
			*(int*)((ulong)(nuint)listCtrl + 84uL) = (int)color;
			*(int*)((ulong)(nuint)listCtrl + 88uL) = (int)patternColor;
			*(float*)((ulong)(nuint)listCtrl + 92uL) = transparency;
			tvv(listCtrl);
			return 1;
		}
		return 0;
	}

	/// <summary>
	/// Writes only the fill color at offset 84 and then calls tvv. There is no range check, so it
	/// always returns 1.
	/// </summary>
	internal static unsafe int SetHatchColor(CHatchPatternListCtrl* listCtrl, uint color)
	{
		*(int*)((ulong)(nuint)listCtrl + 84uL) = (int)color;
		tvv(listCtrl);
		return 1;
	}

	/// <summary>
	/// Pattern-color counterpart of SetHatchColor: writes offset 88 and calls tvv.
	/// </summary>
	internal static unsafe int SetHatchPatternColor(CHatchPatternListCtrl* listCtrl, uint patternColor)
	{
		*(int*)((ulong)(nuint)listCtrl + 88uL) = (int)patternColor;
		tvv(listCtrl);
		return 1;
	}

	/// <summary>
	/// Uses the same 0 to 1 check as SetHatchColors. An out-of-range value leaves offset 92
	/// unchanged, skips tvv and returns 0.
	/// </summary>
	internal static unsafe int SetHatchTransparency(CHatchPatternListCtrl* listCtrl, float transparency)
	{
		if (!(transparency < 0f) && !(transparency > 1f))
		{
			*(float*)((ulong)(nuint)listCtrl + 92uL) = transparency;
			tvv(listCtrl);
			return 1;
		}
		return 0;
	}

	/// <summary>
	/// Pattern values 0 through 52 are treated as row indexes. For example, value 7 calls aaea on
	/// row 7 with 3 and 3, then sends message 4115 for that row through the handle stored at offset
	/// 32 of the list control.
	/// </summary>
	internal static unsafe int SelectHatchPattern(CHatchPatternListCtrl* listCtrl, HatchPatternType patternType)
	{
		if ((int)patternType >= 0 && (int)patternType <= 52)
		{
			aaea((CListCtrl*)listCtrl, (int)patternType, 3u, 3u);
			SendMessageW((HWND__*)(*(int*)((ulong)(nuint)listCtrl + 32uL)), 4115u, (uint)patternType, 0);
			return 1;
		}
		// For any other value except None, the current row is found with the 4108 query, and aaea
		// is called on it with 0 and 3. If that query returns -1, nothing changes. Both of these
		// paths return 1; only None returns 0.
		if (patternType != HatchPatternType.None)
		{
			int selected = SendMessageW((HWND__*)(*(int*)((ulong)(nuint)listCtrl + 32uL)), 4108u, uint.MaxValue, 2);
			if (selected != -1)
			{
				aaea((CListCtrl*)listCtrl, selected, 0u, 3u);
			}
			return 1;
		}
		return 0;
	}

	/// <summary>
	/// The 4108 query returns the selected row or -1. Adding 1 turns -1 into 0, so that case
	/// compares equal to null and yields None.
	/// </summary>
	internal static unsafe HatchPatternType GetSelectedHatchPattern(CHatchPatternListCtrl* listCtrl)
	{
		__POSITION* next = (__POSITION*)(SendMessageW((HWND__*)(*(int*)((ulong)(nuint)listCtrl + 32uL)), 4108u, uint.MaxValue, 2) + 1);
		if (next == null)
		{
			return HatchPatternType.None;
		}
		// Undoes the +1 to recover the row. For example, a query result of 7 gives next = 8 and
		// index 7, and the method returns pattern value 7. The row number is used directly as the
		// pattern value, matching SelectHatchPattern's index mapping.
		uint index = (uint)(nint)next - 1;
		// Repeats the 4108 query starting from the found row. Its result is discarded, and the
		// return value depends only on the first query.
		SendMessageW((HWND__*)(*(int*)((ulong)(nuint)listCtrl + 32uL)), 4108u, index, 2);
		return (HatchPatternType)index;
	}

	internal static unsafe CRuntimeClass* GetHatchPatternSettingCommandClass()
	{
		return pbo();
	}

	internal static unsafe void ResetHatchPatternSettingCommand(DJ2Command.HatchPatternSettingCommand* command)
	{
		pbw((DJ2Command.CommandBase*)command);
	}

	/// <summary>
	/// Empty body: the command is accepted and nothing happens.
	/// </summary>
	internal static unsafe void NoOpHatchPatternSetting(DJ2Command.HatchPatternSettingCommand* command)
	{
	}

	/// <summary>
	/// Binds control 2300 to the member object at offset 116 and control 2496 to the one at offset
	/// 224. OnHatchPatternSelectionChanged reads the window handle at 148, which is offset 32
	/// inside the object at 116.
	/// </summary>
	internal static unsafe void DoHatchPatternTableDataExchange(CHatchPatternTableDialog* dialog, CDataExchange* pDX)
	{
		DDX_Control(pDX, 2300, (CWnd*)((ulong)(nuint)dialog + 116uL));
		DDX_Control(pDX, 2496, (CWnd*)((ulong)(nuint)dialog + 224uL));
	}

	internal static unsafe AFX_MSGMAP* GetHatchPatternTableMessageMap(CHatchPatternTableDialog* dialog)
	{
		return twu();
	}

	/// <summary>
	/// Calls twx on the dialog and reports 0 through pResult.
	/// </summary>
	internal static unsafe void OnHatchPatternTableChanged(CHatchPatternTableDialog* dialog, tagNMHDR* pNMHDR, int* pResult)
	{
		twx(dialog);
		*pResult = 0;
	}

	/// <summary>
	/// Control 2300 (bound at offset 116) is checked with the 4108 query; a result of -1 means no
	/// row is selected. Controls 2501, 2499 and 2421 are then all enabled when a row is selected
	/// and all disabled when none is.
	/// </summary>
	internal static unsafe void OnHatchPatternSelectionChanged(CHatchPatternTableDialog* dialog, tagNMHDR* pNMHDR, int* pResult)
	{
		int hasSelection = ((SendMessageW((HWND__*)(*(int*)((ulong)(nuint)dialog + 148uL)), 4108u, uint.MaxValue, 2) == -1) ? 0 : 1);
		EnableControl((CWnd*)yun((CWnd*)dialog, 2501), hasSelection);
		EnableControl((CWnd*)yun((CWnd*)dialog, 2499), hasSelection);
		EnableControl((CWnd*)yun((CWnd*)dialog, 2421), hasSelection);
		*pResult = 0;
	}

	/// <summary>
	/// Ends the table dialog with code 100 without calling UpdateDataState first, unlike the grid
	/// dialog's OK.
	/// </summary>
	internal static unsafe void OnHatchPatternTableOk(CHatchPatternTableDialog* dialog)
	{
		abbj((CDialog*)dialog, 100);
	}

	/// <summary>
	/// A null menu yields null; otherwise the int at offset 4 is returned as the menu handle.
	/// </summary>
	internal static unsafe HMENU__* GetMenuHandle(CMenu* menu)
	{
		if (menu != null)
		{
			return (HMENU__*)(*(int*)((ulong)(nuint)menu + 4uL));
		}
		else
		{
			return null;
		}
	}

	/// <summary>
	/// Allocates 1232 bytes and constructs the page in place with txm. If allocation returns null,
	/// txm is skipped and null is returned.
	/// </summary>
	internal static unsafe CObject* CreateHatchSettingPage()
	{
		CHatchSettingPage* page = (CHatchSettingPage*)@new(1232u);
		CHatchSettingPage* constructedPage;
		bool constructed = false;
		try
		{
			if (page != null)
			{
				constructedPage = txm(page);
			}
			else
			{
				constructedPage = null;
			}
			// Set only after txm returns normally. If txm throws, the flag is still false when the
			// finally block runs.
			constructed = true;
		}
		finally
		{
			// Frees the raw allocation through FreeMemory only when construction did not complete.
			// After a normal return the memory belongs to the caller.
			if (!constructed)
			{
				___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), (void*)page);
			}
		}
		return (CObject*)constructedPage;
	}

	internal static unsafe CRuntimeClass* GetHatchSettingPageClass()
	{
		return tfd();
	}

	/// <summary>
	/// Exchanges the base page data first, then this page's fields. The radio group starting at
	/// 2301 fills offset 164, which other methods read as 0, 1 or 2 (Solid, Pattern, UserDefined).
	/// Check 1082 fills 292. Check 2401 fills 868, the flag that enables the controls at 872, 996
	/// and 1100.
	/// </summary>
	internal static unsafe void DoHatchSettingDataExchange(CHatchSettingPage* page, CDataExchange* pDX)
	{
		ExchangePropertyPageData((CDJ2PropertyPage*)page, pDX);
		DDX_Radio(pDX, 2301, (int*)((ulong)(nuint)page + 164uL));
		DDX_Control(pDX, 2304, (CWnd*)((ulong)(nuint)page + 168uL));
		DDX_Check(pDX, 1082, (int*)((ulong)(nuint)page + 292uL));
		DDX_Control(pDX, 2297, (CWnd*)((ulong)(nuint)page + 296uL));
		DDX_Control(pDX, 2299, (CWnd*)((ulong)(nuint)page + 424uL));
		DDX_Control(pDX, 2298, (CWnd*)((ulong)(nuint)page + 568uL));
		DDX_Control(pDX, 2300, (CWnd*)((ulong)(nuint)page + 652uL));
		DDX_Control(pDX, 2305, (CWnd*)((ulong)(nuint)page + 760uL));
		DDX_Check(pDX, 2401, (int*)((ulong)(nuint)page + 868uL));
		DDX_Control(pDX, 2404, (CWnd*)((ulong)(nuint)page + 872uL));
		DDX_Control(pDX, 2402, (CWnd*)((ulong)(nuint)page + 996uL));
		DDX_Control(pDX, 2403, (CWnd*)((ulong)(nuint)page + 1100uL));
		// Exchanges control 2299 with the transparency value at offset 1220, limited to 0 through
		// 100. The int at offset 140 is passed as the last argument to rsb.
		rsb(pDX, 2299, (uint*)((ulong)(nuint)page + 1220uL), 0u, 100u, *(int*)((ulong)(nuint)page + 140uL));
	}

	internal static unsafe AFX_MSGMAP* GetHatchSettingMessageMap(CHatchSettingPage* page)
	{
		return txr();
	}

	/// <summary>
	/// Handles the slider only when the scroll bar's ID (through zgr) is 2298. Every other source
	/// goes straight to aaew at the end.
	/// </summary>
	internal static unsafe void OnHatchTransparencyScroll(CHatchSettingPage* page, uint nSBCode, uint nPos, CScrollBar* pScrollBar)
	{
		if (zgr((CWnd*)pScrollBar) == 2298)
		{
			// The slider's window handle sits at offset 600, which is offset 32 inside the slider
			// object at offset 568. Its position goes into the edit control at offset 424 through
			// qxj.
			int position = SendMessageW((HWND__*)(*(int*)((ulong)(nuint)page + 600uL)), 1024u, 0u, 0);
			qxj((CDJ2DoubleEdit*)((ulong)(nuint)page + 424uL), position);
			switch (nSBCode)
			{
			// Every scroll code from 0 through 8 except 5 triggers an update. Code 5 only
			// refreshes the edit control above.
			case 0u:
			case 1u:
			case 2u:
			case 3u:
			case 4u:
			case 6u:
			case 7u:
			case 8u:
				if (UpdateDataState((CWnd*)page, 1) != 0)
				{
					// The position is scaled from percent to a fraction, so 40 becomes 0.4. This
					// always passes SetHatchTransparency's 0 to 1 check when the position stays
					// within the slider's 0 to 100 range.
					SetHatchTransparency((CHatchPatternListCtrl*)((nint)page + 652), (float)((float)position / 100d));
					tyn(page);
				}
				break;
			}
		}
		// Always forwards the message to aaew, whether or not it was the transparency slider.
		aaew((CWnd*)page, nSBCode, nPos, pScrollBar);
	}

	/// <summary>
	/// Runs only if UpdateDataState with 1 succeeds. Visibility is refreshed first, so the controls
	/// shown match the newly read type.
	/// </summary>
	internal static unsafe void OnHatchSettingCommand(CHatchSettingPage* page, uint nID)
	{
		if (UpdateDataState((CWnd*)page, 1) != 0)
		{
			UpdateHatchControlVisibility(page);
			// For command 2302, if no list pattern is selected, the stored pattern at offset 1212
			// is reset to 0 and pattern value 0 is selected, so the list does not stay empty.
			if (nID == 2302u)
			{
				CHatchPatternListCtrl* patternList = (CHatchPatternListCtrl*)((nint)page + 652);
				if (GetSelectedHatchPattern(patternList) == HatchPatternType.None)
				{
					*(int*)((nint)page + 1212) = 0;
					SelectHatchPattern(patternList, default(HatchPatternType));
				}
			}
			else if (nID == 2303u)
			{
				CUserDefinedHatchPatternListCtrl* userPatternList = (CUserDefinedHatchPatternListCtrl*)((nint)page + 760);
				if (ykh(userPatternList) == -1)
				{
					if (SendMessageW((HWND__*)(*(int*)((nint)page + 792)), 4100u, 0u, 0) > 0)
					{
						int patternIndex = ykj(userPatternList, 0);
						*(int*)((nint)page + 1216) = patternIndex;
						SelectPatternItem(userPatternList, patternIndex);
					}
				}
			}
			tyn(page);
			// Radio and command changes pass 0 to SetPageChangedState, while the list change
			// handlers below pass 1.
			SetPageChangedState((CFeatureSettingPropertyPage*)page, 0);
		}
	}

	/// <summary>
	/// Finds the owning sheet from the parent of this page's window handle at offset 32 (through
	/// GetParent and yuz) and ends it with code 100. This only happens if UpdateDataState with 1
	/// succeeds.
	/// </summary>
	internal static unsafe void CloseHatchSettingParent(CHatchSettingPage* page)
	{
		if (UpdateDataState((CWnd*)page, 1) != 0)
		{
			HWND__* parent = GetParent((HWND__*)(*(int*)((nint)page + 32)));
			CDJPropertySheetBase* sheet = (CDJPropertySheetBase*)yuz(parent);
			abbj((CDialog*)sheet, 100);
		}
	}

	/// <summary>
	/// The preview color starts as 16777215 (0xFFFFFF). Color number 32767 keeps that value. Color
	/// number 0 uses the combo's default number instead, unless that default is also 32767. Any
	/// other number is looked up through abxh in the color table at offset 152. For example, number
	/// 5 becomes abxh(table, 5), and number 0 with default 7 becomes abxh(table, 7).
	/// </summary>
	internal static unsafe void OnHatchFillColorChanged(CHatchSettingPage* page)
	{
		uint color = 16777215u;
		*(short*)((nint)page + 1208) = (short)GetSelectedColorNumber((CSelectColorComboBox*)((nint)page + 168));
		short defaultColor = (short)GetDefaultColorNumber((CSelectColorComboBox*)((nint)page + 168));
		short colorNumber = *(short*)((nint)page + 1208);
		switch (colorNumber)
		{
		case 32767:
		case 0:
			if (colorNumber == 0 && defaultColor != 32767)
			{
				color = (uint)abxh(*(int*)((nint)page + 152), defaultColor);
			}
			break;
		default:
			color = (uint)abxh(*(int*)((nint)page + 152), (int)colorNumber);
			break;
		}
		SetHatchColor((CHatchPatternListCtrl*)((nint)page + 652), color);
		tyn(page);
		SetPageChangedState((CFeatureSettingPropertyPage*)page, 0);
	}

	/// <summary>
	/// Uses the same mapping as the fill color, but the fallback is 0 instead of 0xFFFFFF. The
	/// default number is taken from the fill combo at offset 168, as in UpdateHatchControls, not
	/// from this combo at offset 296.
	/// </summary>
	internal static unsafe void OnHatchBorderColorChanged(CHatchSettingPage* page)
	{
		*(short*)((nint)page + 1210) = (short)GetSelectedColorNumber((CSelectColorComboBox*)((nint)page + 296));
		uint color = 0u;
		short defaultColor = (short)GetDefaultColorNumber((CSelectColorComboBox*)((nint)page + 168));
		short colorNumber = *(short*)((nint)page + 1210);
		switch (colorNumber)
		{
		case 32767:
		case 0:
			if (colorNumber == 0 && defaultColor != 32767)
			{
				color = (uint)abxh(*(int*)((nint)page + 152), defaultColor);
			}
			break;
		default:
			color = (uint)abxh(*(int*)((nint)page + 152), (int)colorNumber);
			break;
		}
		SetHatchPatternColor((CHatchPatternListCtrl*)((nint)page + 652), color);
		tyn(page);
		SetPageChangedState((CFeatureSettingPropertyPage*)page, 0);
	}

	/// <summary>
	/// Reads the controls with UpdateDataState(1) but does not check the result. It then enables or
	/// disables the secondary color, line type and line width combos together from the check value
	/// at offset 868.
	/// </summary>
	internal static unsafe void UpdateHatchCommonControls(CHatchSettingPage* page)
	{
		UpdateDataState((CWnd*)page, 1);
		EnableControl((CWnd*)((nint)page + 872), *(int*)((nint)page + 868));
		EnableControl((CWnd*)((nint)page + 996), *(int*)((nint)page + 868));
		EnableControl((CWnd*)((nint)page + 1100), *(int*)((nint)page + 868));
		tyn(page);
		SetPageChangedState((CFeatureSettingPropertyPage*)page, 0);
	}

	/// <summary>
	/// Stores the combo's color number in the short at offset 1224 exactly as selected. Unlike the
	/// fill and border handlers, it does no color lookup and no preview update.
	/// </summary>
	internal static unsafe void OnHatchSecondaryColorChanged(CHatchSettingPage* page)
	{
		*(short*)((nint)page + 1224) = (short)GetSelectedColorNumber((CSelectColorComboBox*)((nint)page + 872));
		tyn(page);
		SetPageChangedState((CFeatureSettingPropertyPage*)page, 0);
	}

	internal static unsafe void OnHatchLineTypeChanged(CHatchSettingPage* page)
	{
		*(short*)((nint)page + 1226) = (short)GetSelectedLineTypeNo((CSelectLineTypeComboBox*)((nint)page + 996));
		tyn(page);
		SetPageChangedState((CFeatureSettingPropertyPage*)page, 0);
	}

	internal static unsafe void OnHatchLineWidthChanged(CHatchSettingPage* page)
	{
		*(short*)((nint)page + 1228) = (short)GetSelectedLineWidthNo((CSelectLineWidthComboBox*)((nint)page + 1100));
		tyn(page);
		SetPageChangedState((CFeatureSettingPropertyPage*)page, 0);
	}

	/// <summary>
	/// The field at offset 1212 takes whatever GetSelectedHatchPattern returns, including None when
	/// no row is selected.
	/// </summary>
	internal static unsafe void OnHatchPatternListChanged(CHatchSettingPage* page, tagNMHDR* pNMHDR, int* pResult)
	{
		*(int*)((nint)page + 1212) = (int)GetSelectedHatchPattern((CHatchPatternListCtrl*)((nint)page + 652));
		tyn(page);
		SetPageChangedState((CFeatureSettingPropertyPage*)page, 1);
		*pResult = 0;
	}

	/// <summary>
	/// Stores ykh's result at offset 1216, which is -1 when nothing is selected.
	/// </summary>
	internal static unsafe void OnUserHatchPatternChanged(CHatchSettingPage* page, tagNMHDR* pNMHDR, int* pResult)
	{
		*(int*)((nint)page + 1216) = ykh((CUserDefinedHatchPatternListCtrl*)((nint)page + 760));
		tyn(page);
		SetPageChangedState((CFeatureSettingPropertyPage*)page, 1);
		*pResult = 0;
	}

	internal static unsafe void RefreshHatchSettingPage(CHatchSettingPage* page)
	{
		tyn(page);
	}

	/// <summary>
	/// The document pointer and the results of GetColorTable, abpg and abpo are stored as 32-bit
	/// ints at offsets 1200, 152, 156 and 160. UpdateHatchControls returns 0 early while offset 152
	/// is 0.
	/// </summary>
	internal static unsafe void LoadHatchSettingFromDocument(CHatchSettingPage* page, Draw2dDocument* drawDoc, int currentLayerID)
	{
		*(int*)((nint)page + 1200) = (int)drawDoc;
		*(int*)((nint)page + 1204) = currentLayerID;
		*(int*)((nint)page + 152) = (int)GetColorTable(drawDoc);
		*(int*)((nint)page + 156) = (int)abpg(drawDoc);
		*(int*)((nint)page + 160) = (int)abpo(drawDoc);
		// Layer -1 sets all three layer shorts to 32767, the same number the color mapping treats
		// as unresolved. Otherwise the shorts come from FindLayerFeature, zgb and zgc for that
		// layer.
		if (currentLayerID == -1)
		{
			*(short*)((nint)page + 144) = 32767;
			*(short*)((nint)page + 146) = 32767;
			*(short*)((nint)page + 148) = 32767;
		}
		else
		{
			LayerFeatureTable* layerFeatureTable = GetLayerTable(drawDoc);
			*(short*)((nint)page + 144) = FindLayerFeature(layerFeatureTable, currentLayerID);
			*(short*)((nint)page + 146) = zgb(layerFeatureTable, currentLayerID);
			*(short*)((nint)page + 148) = zgc(layerFeatureTable, currentLayerID);
		}
	}

	/// <summary>
	/// Radio index 0, 1 or 2 maps to Solid, Pattern or UserDefined. Any other index, such as -1
	/// from ReadHatchSetting, leaves the type as None.
	/// </summary>
	internal static unsafe int ApplyHatchSetting(CHatchSettingPage* page, HatchSetting* setting)
	{
		HatchFeatureType type = HatchFeatureType.None;
		int selectedType = *(int*)((nint)page + 164);
		if (selectedType == 0)
		{
			type = HatchFeatureType.Solid;
		}
		else if (selectedType == 1)
		{
			type = HatchFeatureType.Pattern;
		}
		else if (selectedType == 2)
		{
			type = HatchFeatureType.UserDefined;
		}
		abyo(setting, type);
		abyn(setting, (int)(*(short*)((nint)page + 1208)));
		abym(setting, (int)(*(short*)((nint)page + 1210)));
		abyl(setting, *(int*)((nint)page + 292));
		uint transparency = (uint)(*(int*)((nint)page + 1220));
		// A stored -1 (read here as uint.MaxValue) is passed to abyk as float.MaxValue.
		// ReadHatchSetting maps that value back to -1, so "no transparency value" survives a round
		// trip. Any other value is a percent, so 35 becomes 0.35.
		if (transparency == uint.MaxValue)
		{
			abyk(setting, float.MaxValue);
		}
		else
		{
			abyk(setting, (float)((double)transparency / 100.0));
		}
		abyj(setting, (HatchPatternType)(*(int*)((nint)page + 1212)));
		abyi(setting, *(int*)((nint)page + 1216));
		abyh(setting, *(int*)((nint)page + 868));
		abyg(setting, (int)(*(short*)((nint)page + 1224)));
		abyf(setting, (int)(*(short*)((nint)page + 1226)));
		abye(setting, (int)(*(short*)((nint)page + 1228)));
		return 1;
	}

	/// <summary>
	/// Does the reverse of ApplyHatchSetting. Types other than the three known ones store radio
	/// index -1, which UpdateHatchControlVisibility treats by hiding every type-specific control.
	/// </summary>
	internal static unsafe void ReadHatchSetting(CHatchSettingPage* page, HatchSetting* setting)
	{
		HatchFeatureType hatchFeatureType = abvk(setting);
		if (hatchFeatureType == HatchFeatureType.Solid)
		{
			*(int*)((nint)page + 164) = 0;
		}
		else if (hatchFeatureType == HatchFeatureType.Pattern)
		{
			*(int*)((nint)page + 164) = 1;
		}
		else if (hatchFeatureType == HatchFeatureType.UserDefined)
		{
			*(int*)((nint)page + 164) = 2;
		}
		else
		{
			*(int*)((nint)page + 164) = -1;
		}
		*(short*)((nint)page + 1208) = (short)abxj(setting);
		*(short*)((nint)page + 1210) = (short)abxm(setting);
		*(int*)((nint)page + 292) = abxk(setting);
		// Compares against float.MaxValue widened to double, the sentinel written by
		// ApplyHatchSetting. Other values are multiplied by 100 and passed through abdd, so 0.35
		// becomes abdd(35.0).
		if (abxn(setting) == 3.4028234663852886E+38)
		{
			*(int*)((nint)page + 1220) = -1;
		}
		else
		{
			*(int*)((nint)page + 1220) = abdd(abxn(setting) * 100.0);
		}
		*(int*)((nint)page + 1212) = (int)abxl(setting);
		*(int*)((nint)page + 1216) = abxo(setting);
		*(int*)((nint)page + 868) = abxp(setting);
		*(short*)((nint)page + 1224) = abxq(setting);
		*(short*)((nint)page + 1226) = abxr(setting);
		*(short*)((nint)page + 1228) = abxs(setting);
		// Pushes the new fields into the controls before tyn runs.
		UpdateHatchControls(page);
		tyn(page);
	}

	/// <summary>
	/// Returns 0 without touching any control while the window handle at offset 32 is still 0 or no
	/// color table has been loaded at offset 152. This means ReadHatchSetting can be called before
	/// the page exists or before LoadHatchSettingFromDocument.
	/// </summary>
	internal static unsafe int UpdateHatchControls(CHatchSettingPage* page)
	{
		if (*(int*)((nint)page + 32) == 0)
		{
			return 0;
		}
		if (*(int*)((nint)page + 152) == 0)
		{
			return 0;
		}
		SetSelectedColorNumber((CSelectColorComboBox*)((nint)page + 168), *(short*)((nint)page + 1208));
		SetSelectedColorNumber((CSelectColorComboBox*)((nint)page + 296), *(short*)((nint)page + 1210));
		SetSelectedColorNumber((CSelectColorComboBox*)((nint)page + 872), *(short*)((nint)page + 1224));
		xjt((CSelectLineTypeComboBox*)((nint)page + 996), *(short*)((nint)page + 1226));
		xkn((CSelectLineWidthComboBox*)((nint)page + 1100), *(short*)((nint)page + 1228));
		// The transparency sentinel -1 puts the slider at 0. Any other value is sent as the
		// position, so 35 puts it at 35.
		uint nPos = (uint)(*(int*)((nint)page + 1220));
		if (nPos == uint.MaxValue)
		{
			SendMessageW((HWND__*)(*(int*)((nint)page + 600)), 1029u, 1u, 0);
		}
		else
		{
			SendMessageW((HWND__*)(*(int*)((nint)page + 600)), 1029u, 1u, (int)nPos);
		}
		// Uses the same color-number mapping as the two color handlers: 32767 keeps the fallback
		// (0xFFFFFF for fill, 0 for pattern), 0 uses the fill combo's default unless that is
		// 32767, and other numbers are looked up through abxh.
		short defaultColor = (short)GetDefaultColorNumber((CSelectColorComboBox*)((nint)page + 168));
		uint fillColor = 16777215u;
		short fillColorNumber = *(short*)((nint)page + 1208);
		switch (fillColorNumber)
		{
		case 32767:
		case 0:
			if (fillColorNumber == 0 && defaultColor != 32767)
			{
				fillColor = (uint)abxh(*(int*)((nint)page + 152), (int)defaultColor);
			}
			break;
		default:
			fillColor = (uint)abxh(*(int*)((nint)page + 152), (int)fillColorNumber);
			break;
		}
		uint patternColor = 0u;
		short patternColorNumber = *(short*)((nint)page + 1210);
		switch (patternColorNumber)
		{
		case 32767:
		case 0:
			if (patternColorNumber == 0 && defaultColor != 32767)
			{
				patternColor = (uint)abxh(*(int*)((nint)page + 152), (int)defaultColor);
			}
			break;
		default:
			patternColor = (uint)abxh(*(int*)((nint)page + 152), (int)patternColorNumber);
			break;
		}
		nPos = (uint)(*(int*)((nint)page + 1220));
		// Converts percent to a fraction, with the -1 sentinel becoming 0. This keeps the value
		// inside SetHatchColors' 0 to 1 check, which would otherwise reject the call and leave
		// both colors unset.
		float transparency = (nPos == uint.MaxValue) ? ((float)0) : ((float)((double)nPos / 100.0));
		CHatchPatternListCtrl* patternList = (CHatchPatternListCtrl*)((nint)page + 652);
		SetHatchColors(patternList, fillColor, patternColor, transparency);
		// Only the list that matches the current type gets a selection. Solid (0) selects nothing.
		int selectedType = *(int*)((nint)page + 164);
		if (selectedType == 1)
		{
			SelectHatchPattern(patternList, (HatchPatternType)(*(int*)((nint)page + 1212)));
		}
		else if (selectedType == 2)
		{
			SelectPatternItem((CUserDefinedHatchPatternListCtrl*)((nint)page + 760), *(int*)((nint)page + 1216));
		}
		// If writing the fields to the controls fails, the method returns 0, and visibility and
		// the enabled states of the three combos are not updated.
		if (UpdateDataState((CWnd*)page, 0) == 0)
		{
			return 0;
		}
		UpdateHatchControlVisibility(page);
		EnableControl((CWnd*)((nint)page + 872), *(int*)((nint)page + 868));
		EnableControl((CWnd*)((nint)page + 996), *(int*)((nint)page + 868));
		EnableControl((CWnd*)((nint)page + 1100), *(int*)((nint)page + 868));
		return 1;
	}

	/// <summary>
	/// Each control gets 5 or 0 through zfg depending on the radio index at offset 164. With Solid
	/// (0), the controls 2517, 168, 1082, 2519, 424, 2520 and 568 get 5. With Pattern (1), all of
	/// those except 1082 get 5, and so do 2518, 296, 2521 and the pattern list at 652. With
	/// UserDefined (2), only 2521 and the user list at 760 get 5. Every other control, and every
	/// control for any other index, gets 0.
	/// </summary>
	internal static unsafe void UpdateHatchControlVisibility(CHatchSettingPage* page)
	{
		zfg((CWnd*)yun((CWnd*)page, 2517), (*(int*)((long)(nint)page + 164)) switch
		{
		0 => 5,
		1 => 5,
		_ => 0, 
		});
		zfg((CWnd*)((nint)page + 168), (*(int*)((long)(nint)page + 164)) switch
		{
		0 => 5,
		1 => 5,
		_ => 0, 
		});
		zfg((CWnd*)yun((CWnd*)page, 1082), (*(int*)((long)(nint)page + 164) != 0) ? 0 : 5);
		zfg((CWnd*)yun((CWnd*)page, 2518), (*(int*)((long)(nint)page + 164) != 1) ? 0 : 5);
		zfg((CWnd*)((nint)page + 296), (*(int*)((long)(nint)page + 164) != 1) ? 0 : 5);
		zfg((CWnd*)yun((CWnd*)page, 2519), (*(int*)((long)(nint)page + 164)) switch
		{
		0 => 5,
		1 => 5,
		_ => 0, 
		});
		zfg((CWnd*)((nint)page + 424), (*(int*)((long)(nint)page + 164)) switch
		{
		0 => 5,
		1 => 5,
		_ => 0, 
		});
		zfg((CWnd*)yun((CWnd*)page, 2520), (*(int*)((long)(nint)page + 164)) switch
		{
		0 => 5,
		1 => 5,
		_ => 0, 
		});
		zfg((CWnd*)((nint)page + 568), (*(int*)((long)(nint)page + 164)) switch
		{
		0 => 5,
		1 => 5,
		_ => 0, 
		});
		zfg((CWnd*)yun((CWnd*)page, 2521), (*(int*)((long)(nint)page + 164)) switch
		{
		1 => 5,
		2 => 5,
		_ => 0, 
		});
		zfg((CWnd*)((nint)page + 652), (*(int*)((nint)page + 164) != 1) ? 0 : 5);
		zfg((CWnd*)((nint)page + 760), (*(int*)((nint)page + 164) != 2) ? 0 : 5);
	}

	/// <summary>
	/// Same pbo() result as the other pbo-based class getters.
	/// </summary>
	internal static unsafe CRuntimeClass* GetHorizontalVerticalLineClass()
	{
		return pbo();
	}

	internal static unsafe void ResetHorizontalVerticalLine2dCommand(DJ2Command.HorizontalVerticalLine2dCommand* command)
	{
		pbw((DJ2Command.CommandBase*)command);
	}

	/// <summary>
	/// Same pbo() result; the shape hatch dialog class getter shares it too.
	/// </summary>
	internal static unsafe CRuntimeClass* GetShapeHatchSettingClass()
	{
		return pbo();
	}

	/// <summary>
	/// Returns xnr(), the same call GetHatchFillCommandClass uses.
	/// </summary>
	internal static unsafe CRuntimeClass* GetImageColorSettingClass()
	{
		return xnr();
	}

	/// <summary>
	/// Binds three controls and exchanges the floats at offsets 368 and 372 through rsa, each
	/// limited to 0 through 100. Both rsa calls also receive 1, 1 and the int at offset 388.
	/// </summary>
	internal static unsafe void DoImageColorDataExchange(CImageColorSettingDialog* dialog, CDataExchange* pDX)
	{
		DDX_Control(pDX, 2427, (CWnd*)((ulong)(nuint)dialog + 116uL));
		DDX_Control(pDX, 2429, (CWnd*)((ulong)(nuint)dialog + 200uL));
		DDX_Control(pDX, 2428, (CWnd*)((ulong)(nuint)dialog + 284uL));
		rsa(pDX, 2419, (float*)((ulong)(nuint)dialog + 368uL), 0f, 100f, 1, 1, *(int*)((ulong)(nuint)dialog + 388uL));
		rsa(pDX, 2422, (float*)((ulong)(nuint)dialog + 372uL), 0f, 100f, 1, 1, *(int*)((ulong)(nuint)dialog + 388uL));
	}

	internal static unsafe AFX_MSGMAP* GetImageColorMessageMap(CImageColorSettingDialog* dialog)
	{
		return uae();
	}
}
