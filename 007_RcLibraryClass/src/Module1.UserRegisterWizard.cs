internal partial class Module1
{
	/// <summary>
	/// Deletes the native font whose handle sits in the wrapper's first field. The wrapper memory
	/// itself is released only when bit 0 of flags is set. Either way the same pointer is returned,
	/// so callers must not use it after a freeing call.
	/// </summary>
	internal unsafe static void* DisposeFont(Gdiplus.Font* font, uint flags)
	{
		GdipDeleteFont(*(int*)font);
		if ((flags & 1) != 0)
		{
			GdipFree((void*)font);
		}
		return (void*)font;
	}

	/// <summary>
	/// The destination is treated as a buffer of exactly 8 wide characters, terminator included. A
	/// source of 8 or more characters does not fit, and wcscpy_s reports that as a failure instead
	/// of truncating.
	/// </summary>
	internal unsafe static int CopyChars(StringBuffer8* _Dest, char* _Source)
	{
		return wcscpy_s((char*)_Dest, 8u, _Source);
	}

	/// <summary>
	/// Like the other GDI+ wrappers below, this reads the native handle from the wrapper's first
	/// field. A failing status is copied into the wrapper's second field so a later last-status
	/// query can report it. A success leaves any earlier recorded failure in place.
	/// </summary>
	internal unsafe static Gdiplus.Status MeasureString(Gdiplus.Graphics* graphics, char* @string, int length, Gdiplus.Font* font, Gdiplus.RectF* layoutRect, Gdiplus.RectF* boundingBox)
	{
		Gdiplus.GpFont* nativeFont;
		// A null font wrapper is passed on as a null native font rather than being dereferenced.
		if (font != null)
		{
			nativeFont = (Gdiplus.GpFont*)(*(int*)font);
		}
		else
		{
			nativeFont = null;
		}
		Gdiplus.Status status = GdipMeasureString(*(int*)graphics, @string, length, nativeFont, layoutRect, null, boundingBox, null, null);
		Gdiplus.Status result;
		if (status != Gdiplus.Status.Ok)
		{
			*(int*)((int)graphics + 4) = (int)status;
			result = status;
		}
		else
		{
			result = Gdiplus.Status.Ok;
		}
		return result;
	}

	/// <summary>
	/// The font handle is read unconditionally, so font must not be null. A null graphics wrapper
	/// is passed through as a null native graphics.
	/// </summary>
	internal unsafe static Gdiplus.Status GetLogFont(Gdiplus.Font* font, Gdiplus.Graphics* g, tagLOGFONTA* logfontA)
	{
		Gdiplus.GpGraphics* nativeGraphics;
		if (g != null)
		{
			nativeGraphics = (Gdiplus.GpGraphics*)(*(int*)g);
		}
		else
		{
			nativeGraphics = null;
		}
		Gdiplus.Status status = GdipGetLogFontA(*(int*)font, nativeGraphics, logfontA);
		Gdiplus.Status result;
		if (status != Gdiplus.Status.Ok)
		{
			*(int*)((int)font + 4) = (int)status;
			result = status;
		}
		else
		{
			result = Gdiplus.Status.Ok;
		}
		return result;
	}

	/// <summary>
	/// A failing status is stored on the pen wrapper. The return value is the same status or Ok.
	/// </summary>
	internal unsafe static Gdiplus.Status SetPenEndCap(Gdiplus.Pen* pen, Gdiplus.LineCap endCap)
	{
		Gdiplus.Status status = GdipSetPenEndCap(*(int*)pen, endCap);
		Gdiplus.Status result;
		if (status != Gdiplus.Status.Ok)
		{
			*(int*)((int)pen + 4) = (int)status;
			result = status;
		}
		else
		{
			result = Gdiplus.Status.Ok;
		}
		return result;
	}

	/// <summary>
	/// The four floats at offsets 0, 4, 8 and 12 of the rectangle are passed as x, y, width and
	/// height. For example, a rect of (10, 20, 100, 50) draws the arc inside the box from (10, 20)
	/// to (110, 70).
	/// </summary>
	internal unsafe static Gdiplus.Status DrawArcInRect(Gdiplus.Graphics* graphics, Gdiplus.Pen* pen, Gdiplus.RectF* rect, float startAngle, float sweepAngle)
	{
		Gdiplus.Status status = GdipDrawArc(*(int*)graphics, *(int*)pen, *(float*)rect, *(float*)((int)rect + 4), *(float*)((int)rect + 8), *(float*)((int)rect + 12), startAngle, sweepAngle);
		Gdiplus.Status result;
		if (status != Gdiplus.Status.Ok)
		{
			*(int*)((int)graphics + 4) = (int)status;
			result = status;
		}
		else
		{
			result = Gdiplus.Status.Ok;
		}
		return result;
	}

	/// <summary>
	/// Only the origin moves; width and height are left unchanged. For example, (10, 10, 100, 50)
	/// offset by (5, -3) becomes (15, 7, 100, 50).
	/// </summary>
	internal unsafe static void OffsetRect(Gdiplus.RectF* rect, float dx, float dy)
	{
		*(float*)rect = (float)((double)(*(float*)rect) + (double)dx);
		*(float*)((int)rect + 4) = (float)((double)(*(float*)((int)rect + 4)) + (double)dy);
	}

	/// <summary>
	/// Grows the rectangle by dx on the left and right and by dy on the top and bottom. For
	/// example, (10, 10, 100, 50) with dx = 5 and dy = 2 becomes (5, 8, 110, 54). Negative values
	/// shrink it the same way.
	/// </summary>
	internal unsafe static void InflateRect(Gdiplus.RectF* rect, float dx, float dy)
	{
		*(float*)rect = (float)((double)(*(float*)rect) - (double)dx);
		*(float*)((int)rect + 4) = (float)((double)(*(float*)((int)rect + 4)) - (double)dy);
		*(float*)((int)rect + 8) = (float)(dx * 2.0 + *(float*)((int)rect + 8));
		*(float*)((int)rect + 12) = (float)(dy * 2.0 + *(float*)((int)rect + 12));
	}

	/// <summary>
	/// Same status handling as DrawArcInRect, but it takes the bounding box as separate coordinates
	/// instead of a rectangle.
	/// </summary>
	internal unsafe static Gdiplus.Status DrawArc(Gdiplus.Graphics* graphics, Gdiplus.Pen* pen, float x, float y, float width, float height, float startAngle, float sweepAngle)
	{
		Gdiplus.Status status = GdipDrawArc(*(int*)graphics, *(int*)pen, x, y, width, height, startAngle, sweepAngle);
		Gdiplus.Status result;
		if (status != Gdiplus.Status.Ok)
		{
			*(int*)((int)graphics + 4) = (int)status;
			result = status;
		}
		else
		{
			result = Gdiplus.Status.Ok;
		}
		return result;
	}

	internal unsafe static Gdiplus.Status DrawEllipse(Gdiplus.Graphics* graphics, Gdiplus.Pen* pen, Gdiplus.RectF* rect)
	{
		Gdiplus.Status status = GdipDrawEllipse(*(int*)graphics, *(int*)pen, *(float*)rect, *(float*)((int)rect + 4), *(float*)((int)rect + 8), *(float*)((int)rect + 12));
		Gdiplus.Status result;
		if (status != Gdiplus.Status.Ok)
		{
			*(int*)((int)graphics + 4) = (int)status;
			result = status;
		}
		else
		{
			result = Gdiplus.Status.Ok;
		}
		return result;
	}

	internal unsafe static Gdiplus.Status FillEllipse(Gdiplus.Graphics* graphics, Gdiplus.Brush* brush, Gdiplus.RectF* rect)
	{
		// Unlike the graphics and pen wrappers, the brush's native handle is read from its second
		// field, offset 4, not its first.
		Gdiplus.Status status = GdipFillEllipse(*(int*)graphics, *(int*)((int)brush + 4), *(float*)rect, *(float*)((int)rect + 4), *(float*)((int)rect + 8), *(float*)((int)rect + 12));
		Gdiplus.Status result;
		if (status != Gdiplus.Status.Ok)
		{
			*(int*)((int)graphics + 4) = (int)status;
			result = status;
		}
		else
		{
			result = Gdiplus.Status.Ok;
		}
		return result;
	}

	internal unsafe static Gdiplus.Status FillPolygon(Gdiplus.Graphics* graphics, Gdiplus.Brush* brush, Gdiplus.PointF* points, int count)
	{
		// The polygon is always filled with the alternate fill mode; no winding option is offered
		// here.
		Gdiplus.Status status = GdipFillPolygon(*(int*)graphics, *(int*)((int)brush + 4), points, count, Gdiplus.FillMode.FillModeAlternate);
		Gdiplus.Status result;
		if (status != Gdiplus.Status.Ok)
		{
			*(int*)((int)graphics + 4) = (int)status;
			result = status;
		}
		else
		{
			result = Gdiplus.Status.Ok;
		}
		return result;
	}

	/// <summary>
	/// The array's element count is read from offset 8 and its data pointer from offset 4. Elements
	/// are 8 bytes, so index 2 resolves to data + 16. An index below 0 or at or beyond the count
	/// goes to AfxThrowInvalidArgException, which throws, so the null return is not reached in
	/// practice.
	/// </summary>
	internal unsafe static double* GetItemPointer(DoubleArray* array, int nIndex)
	{
		if (nIndex >= 0 && nIndex < *(int*)((int)array + 8))
		{
			return (double*)(nIndex * 8 + *(int*)((int)array + 4));
		}
		AfxThrowInvalidArgException();
		return null;
	}

	internal unsafe static CRuntimeClass* GetCommandRuntimeClass6()
	{
		return pbo();
	}

	/// <summary>
	/// Destruction is delegated to pbw through the CommandBase view of the command.
	/// </summary>
	internal unsafe static void DestroyUndoCommand(DJ2Command.UndoCommand* command)
	{
		pbw((DJ2Command.CommandBase*)command);
	}

	internal unsafe static void ResetUndoCommand(DJ2Command.UndoCommand* command)
	{
	}

	internal unsafe static CRuntimeClass* GetUndoRuntimeClass()
	{
		return rhs();
	}

	internal unsafe static void DoUpdateOptionsDataExchange(CUpdateOptionsPage* page, CDataExchange* pDX)
	{
		ExchangePropertyPageData((CDJ2PropertyPage*)page, pDX);
		// The base page exchange runs first, then the combo box 1093 selection index is exchanged
		// with the field at offset 136.
		DDX_CBIndex(pDX, 1093, (int*)((int)page + 136));
	}

	/// <summary>
	/// Only stores the document pointer and layer ID on the list control, at offsets 84 and 88.
	/// Nothing is redrawn or validated here.
	/// </summary>
	internal unsafe static void SetLayerInfo(CUserDefinedHatchPatternListCtrl* listCtrl, Draw2dDocument* drawDoc, int layerID)
	{
		*(int*)((int)listCtrl + 84) = (int)drawDoc;
		*(int*)((int)listCtrl + 88) = layerID;
	}

	/// <summary>
	/// Returns 0 when the list is empty and 1 when the request was handled. A patternID of -1 means
	/// no specific pattern was asked for.
	/// </summary>
	internal unsafe static int SelectPatternItem(CUserDefinedHatchPatternListCtrl* listCtrl, int patternID)
	{
		int itemCount = SendMessageW(*(int*)((int)listCtrl + 32), 4100u, 0u, 0);
		if (itemCount == 0)
		{
			return 0;
		}
		if (patternID != -1)
		{
			// Items are scanned in order and the first one whose abwx value equals patternID wins.
			// Later duplicates are never reached. If nothing matches, the result is 0.
			for (int index = 0; index < itemCount; index++)
			{
				HatchPatternBase* pattern = (HatchPatternBase*)abjj((CListCtrl*)listCtrl, index);
				if (patternID == abwx(pattern))
				{
					aaea((CListCtrl*)listCtrl, index, 3u, 3u);
					SendMessageW(*(int*)((int)listCtrl + 32), 4115u, (uint)index, 0);
					return 1;
				}
			}
			return 0;
		}
		// In the patternID = -1 case, the item reported by this query gets aaea with 0 instead of
		// 3. The method still returns 1 when the query yields -1 and nothing changes.
		int selectedIndex = SendMessageW(*(int*)((int)listCtrl + 32), 4108u, uint.MaxValue, 2);
		if (selectedIndex != -1)
		{
			aaea((CListCtrl*)listCtrl, selectedIndex, 0u, 3u);
		}
		return 1;
	}

	internal unsafe static CRuntimeClass* GetHatchListRuntimeClass()
	{
		return abea();
	}

	internal unsafe static void DoPropertiesDataExchange(CUserDefinedPropertiesPropertyPage* page, CDataExchange* pDX)
	{
		DDX_Control(pDX, 1011, (CWnd*)((int)page + 136));
	}

	internal unsafe static AFX_MSGMAP* GetPropertiesMessageMap(CUserDefinedPropertiesPropertyPage* page)
	{
		return yks();
	}

	/// <summary>
	/// The base dialog initialisation and ylb run first, so the list is filled before the item
	/// count is checked.
	/// </summary>
	internal unsafe static int OnInitPropertiesDialog(CUserDefinedPropertiesPropertyPage* page)
	{
		yur((CDialog*)page);
		ylb(page);
		if (SendMessageW(*(int*)((int)page + 168), 4100u, 0u, 0) > 0)
		{
			aaea((CListCtrl*)((int)page + 136), 0, 3u, 3u);
		}
		// Adding 1 turns the -1 returned when there is no hit into 0. Controls 2501 and 2499 are
		// therefore enabled only when an index of 0 or more comes back.
		int selectionMark = SendMessageW(*(int*)((int)page + 168), 4108u, uint.MaxValue, 2) + 1;
		int enable = (selectionMark != 0) ? 1 : 0;
		EnableControl(yun((CWnd*)page, 2501), enable);
		EnableControl(yun((CWnd*)page, 2499), enable);
		return 1;
	}

	/// <summary>
	/// The property list is rebuilt from the list control. ylh is called on it first, and then
	/// every row's property is appended in row order.
	/// </summary>
	internal unsafe static void ApplyPropertiesToDocument(CUserDefinedPropertiesPropertyPage* page)
	{
		PropertyList* properties = (PropertyList*)((int)page + 220);
		ylh(properties);
		int index = 0;
		// The item count is sent again on each loop test, so the loop follows the control's
		// current row count.
		if (0 < SendMessageW(*(int*)((int)page + 168), 4100u, 0u, 0))
		{
			CListCtrl* listCtrl = (CListCtrl*)((int)page + 136);
			do
			{
				DJ2DocumentUserDefinedProperty* itemProperty = (DJ2DocumentUserDefinedProperty*)abjj(listCtrl, index);
				// A negative size is treated as corrupt and throws. Otherwise the list grows by
				// one and the row's property is copied into the new last slot, whose 32-byte
				// elements put slot n at data + n * 32.
				int size = *(int*)((int)properties + 8);
				if (size < 0)
				{
					AfxThrowInvalidArgException();
					break;
				}
				yll(properties, size + 1, -1);
				acxg((DJ2DocumentUserDefinedProperty*)(size * 32 + *(int*)((int)properties + 4)), itemProperty);
				index++;
			}
			while (index < SendMessageW(*(int*)((int)page + 168), 4100u, 0u, 0));
		}
		abnz((CPropertyPage*)page);
	}

	internal unsafe static void OnPropertiesSelChange(CUserDefinedPropertiesPropertyPage* page, tagNMHDR* pNMHDR, int* pResult)
	{
		ykx(page);
		*pResult = 0;
	}

	/// <summary>
	/// The enable state of controls 2501 and 2499 is recomputed only when bit 8 is set in the field
	/// at offset 28 of the notification. Other item changes just report 0.
	/// </summary>
	internal unsafe static void OnPropertiesItemChanged(CUserDefinedPropertiesPropertyPage* page, tagNMHDR* pNMHDR, int* pResult)
	{
		if ((*(int*)((int)pNMHDR + 28) & 8) != 0)
		{
			int selectionMark = SendMessageW(*(int*)((int)page + 168), 4108u, uint.MaxValue, 2) + 1;
			int enable = (selectionMark != 0) ? 1 : 0;
			EnableControl(yun((CWnd*)page, 2501), enable);
			EnableControl(yun((CWnd*)page, 2499), enable);
		}
		*pResult = 0;
	}

	/// <summary>
	/// Bit 0 of the archive field at offset 24 picks the direction. When it is clear, the current
	/// count is written. When it is set, a count is read and the list is resized to it before the
	/// elements are read into it. Either way, the element data follows the count.
	/// </summary>
	internal unsafe static void SerializeUserProperties(PropertyList* properties, CArchive* archive)
	{
		if ((*(int*)((int)archive + 24) & 1) == 0)
		{
			WriteCountValue(archive, (uint)(*(int*)((int)properties + 8)));
		}
		else
		{
			uint count = ReadCountValue(archive);
			yll(properties, (int)count, -1);
		}
		SerializeElements(archive, (DJ2DocumentUserDefinedProperty*)(*(int*)((int)properties + 4)), *(int*)((int)properties + 8));
	}

	/// <summary>
	/// A non-zero count with a null buffer throws before any I/O. A zero count does nothing in
	/// either direction.
	/// </summary>
	internal unsafe static void SerializeElements(CArchive* ar, DJ2DocumentUserDefinedProperty* pElements, int nCount)
	{
		if (nCount != 0 && pElements == null)
		{
			AfxThrowInvalidArgException();
		}
		uint remaining = (uint)nCount;
		DJ2DocumentUserDefinedProperty* current = pElements;
		if ((*(int*)((int)ar + 24) & 1) == 0)
		{
			while (remaining > 0)
			{
				// The data moves in chunks of at most 67108863 elements. With 32 bytes per
				// element, the largest chunk is 2147483616 bytes, which still fits the signed
				// 32-bit arithmetic used to advance the pointer. For example, 100000000 elements
				// move as 67108863 and then 32891137.
				uint chunk = (remaining < 67108863u) ? remaining : 67108863u;
				uint bytes = chunk * 32;
				WriteRaw(ar, (void*)current, bytes);
				remaining -= chunk;
				current = (DJ2DocumentUserDefinedProperty*)((int)bytes + (int)current);
			}
		}
		else
		{
			while (remaining > 0)
			{
				uint chunk = (remaining < 67108863u) ? remaining : 67108863u;
				uint bytes = chunk * 32;
				// A short read raises an archive exception, so a truncated file does not leave the
				// loop running with a partly filled buffer.
				if (ReadRaw(ar, (void*)current, bytes) != bytes)
				{
					AfxThrowArchiveException(3, null);
					return;
				}
				remaining -= chunk;
				current = (DJ2DocumentUserDefinedProperty*)((int)bytes + (int)current);
			}
		}
	}

	/// <summary>
	/// The variant is cleared first so any value it already holds is released before it is
	/// overwritten.
	/// </summary>
	internal unsafe static ATL.CComVariant* AssignBstrString(ATL.CComVariant* variant, char* lpszSrc)
	{
		VariantClear((tagVARIANT*)variant);
		*(short*)variant = 8;
		char* bstr = SysAllocString(lpszSrc);
		*(int*)((int)variant + 8) = (int)bstr;
		// If the string allocation fails for a non-null source, the variant is switched to an
		// error tag holding the failure code and that code is raised through ThrowIfFailed. A null
		// source leaves a null string in the variant without error.
		if (bstr == null && lpszSrc != null)
		{
			*(short*)variant = 10;
			*(int*)((int)variant + 8) = -2147024882;
			ThrowIfFailed(-2147024882);
		}
		return variant;
	}

	internal unsafe static CRuntimeClass* GetPropertyDialogRuntimeClass()
	{
		return yuy();
	}

	internal unsafe static void DoPropertyDialogDataExchange(CUserDefinedPropertyDialog* dialog, CDataExchange* pDX)
	{
		// rse runs right after the name text at offset 212 is exchanged with control 1014, and
		// before the value field at offset 200 is exchanged.
		DDX_Control(pDX, 1016, (CWnd*)((int)dialog + 116));
		ComHandle* nameText = (ComHandle*)((int)dialog + 212);
		DDX_Text(pDX, 1014, nameText);
		rse(pDX, nameText);
		DDX_Text(pDX, 1015, (ComHandle*)((int)dialog + 200));
	}

	internal unsafe static void ResetPropertyDialog(CUserDefinedPropertyDialog* dialog)
	{
	}

	/// <summary>
	/// Copies the given property into the dialog's member at offset 208. GetDocProperty below
	/// copies in the opposite direction.
	/// </summary>
	internal unsafe static void SetDocProperty(CUserDefinedPropertyDialog* dialog, DJ2DocumentUserDefinedProperty* docProperty)
	{
		acxg((DJ2DocumentUserDefinedProperty*)((int)dialog + 208), docProperty);
	}

	internal unsafe static void GetDocProperty(CUserDefinedPropertyDialog* dialog, DJ2DocumentUserDefinedProperty* docProperty)
	{
		acxg(docProperty, (DJ2DocumentUserDefinedProperty*)((int)dialog + 208));
	}

	internal unsafe static CRuntimeClass* GetOrigin2dRuntimeClass()
	{
		return pbo();
	}

	internal unsafe static void DestroyOrigin2dCommand(DJ2Command.UserOrigin2dCommand* command)
	{
		pbw((DJ2Command.CommandBase*)command);
	}

	internal unsafe static void OnOrigin2dMouseMove(DJ2Command.UserOrigin2dCommand* command, CPoint* mousePixelPoint, NativePoint2d* mouseWorldPoint, NativePoint2d* mouseLocalPoint, uint nFlags)
	{
	}

	internal unsafe static CRuntimeClass* GetBuyRuntimeClass()
	{
		return abea();
	}

	internal unsafe static void DoBuyDataExchange(CUserRegisterBuyPropertyPage* page, CDataExchange* pDX)
	{
		DDX_Control(pDX, 2402, (CWnd*)((int)page + 136));
	}

	/// <summary>
	/// The message is posted, not sent, so the parent sheet handles it after this handler returns.
	/// Each page passes its own last argument here: Start 2, Register and Upgrade 3, End 4, Buy 5.
	/// </summary>
	internal unsafe static int OnBuyWizardNext(CUserRegisterBuyPropertyPage* page)
	{
		PostMessageW(*(int*)((int)yuz(GetParent(*(int*)((int)page + 32))) + 32), 1136u, 0u, 5);
		return acxm((CPropertyPage*)page);
	}

	internal unsafe static CRuntimeClass* GetEndRuntimeClass()
	{
		return abea();
	}

	internal unsafe static void DoEndDataExchange(CUserRegisterEndPropertyPage* page, CDataExchange* pDX)
	{
		DDX_Control(pDX, 2402, (CWnd*)((int)page + 136));
	}

	internal unsafe static int OnEndWizardNext(CUserRegisterEndPropertyPage* page)
	{
		PostMessageW(*(int*)((int)yuz(GetParent(*(int*)((int)page + 32))) + 32), 1136u, 0u, 4);
		return acxm((CPropertyPage*)page);
	}

	internal unsafe static CObject* CreateRegisterPropertyPage()
	{
		CUserRegisterPropertyPage* memory = (CUserRegisterPropertyPage*)@new(164u);
		bool constructed = false;
		CUserRegisterPropertyPage* page;
		try
		{
			if (memory != null)
			{
				page = ynk(memory);
			}
			else
			{
				page = null;
			}
			// constructed becomes true only after ynk returns. If ynk throws, the finally block
			// frees the raw memory, and a normal return skips that step.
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

	internal unsafe static CRuntimeClass* GetRegisterRuntimeClass()
	{
		return abea();
	}

	internal unsafe static void DoRegisterDataExchange(CUserRegisterPropertyPage* page, CDataExchange* pDX)
	{
		// Four string fields at offsets 136, 140, 144 and 148 are bound to controls 2405, 2403,
		// 2406 and 2404. The field at 148 is the one ApplyRegisterEditValue later writes back into
		// control 2404.
		DDX_Text(pDX, 2405, (ComHandle*)((int)page + 136));
		DDX_Text(pDX, 2403, (ComHandle*)((int)page + 140));
		DDX_Text(pDX, 2406, (ComHandle*)((int)page + 144));
		DDX_Text(pDX, 2404, (ComHandle*)((int)page + 148));
	}

	internal unsafe static AFX_MSGMAP* GetRegisterMessageMap(CUserRegisterPropertyPage* page)
	{
		return ynp();
	}

	internal unsafe static int OnRegisterWizardNext(CUserRegisterPropertyPage* page)
	{
		PostMessageW(*(int*)((int)yuz(GetParent(*(int*)((int)page + 32))) + 32), 1136u, 0u, 3);
		return acxm((CPropertyPage*)page);
	}

	internal unsafe static int OnRegisterWizardKillActive(CUserRegisterPropertyPage* page)
	{
		return aagz((CPropertyPage*)page);
	}

	/// <summary>
	/// Control data is saved first. If ynu then returns 0, the result is -1. Otherwise the pages
	/// after this one are replaced according to the user-ID type, the product type and aanp.
	/// </summary>
	internal unsafe static int OnRegisterSetActive(CUserRegisterPropertyPage* page)
	{
		UpdateDataState((CWnd*)page, 1);
		if (ynu(page) == 0)
		{
			return -1;
		}
		CUserRegisterPropertySheet* sheet = (CUserRegisterPropertySheet*)yuz(GetParent(*(int*)((int)page + 32)));
		ProductType productType = aatu(*(int*)((int)AfxGetModuleState() + 4) + 304);
		if (aanp((DJ2UserInfo*)((int)sheet + 172)) == 0)
		{
			// The user-ID type parsed from the text at offset 140 is stored at offset 156 before
			// any branch uses it.
			DJ2UserInfoRegister.UserIDType userIDType = acxt(GetCStringText((ComponentNameView*)((int)page + 140)));
			*(int*)((int)page + 156) = (int)userIDType;
			if (productType == ProductType.Professional && (userIDType == DJ2UserInfoRegister.UserIDType.UIT_RNPP_USER_225 || userIDType == DJ2UserInfoRegister.UserIDType.UIT_DESIGN_CENTER_USER_209))
			{
				if (acxs(userIDType) != 0)
				{
					// nextIndex never changes inside the loop. It ends only because each abfh call
					// removes the page at that index and lowers the count acxr returns, leaving
					// nothing after this page.
					int nextIndex = abof((CPropertySheet*)sheet, (CPropertyPage*)page) + 1;
					while (nextIndex < acxr((CPropertySheet*)sheet))
					{
						abfh((CPropertySheet*)sheet, nextIndex);
					}
					aarh((CPropertySheet*)sheet, (CPropertyPage*)((int)sheet + 3232));
				}
				else
				{
					int nextIndex = abof((CPropertySheet*)sheet, (CPropertyPage*)page) + 1;
					while (nextIndex < acxr((CPropertySheet*)sheet))
					{
						abfh((CPropertySheet*)sheet, nextIndex);
					}
					*(int*)((int)sheet + 1160) = 0;
					aarh((CPropertySheet*)sheet, (CPropertyPage*)((int)sheet + 1012));
				}
			}
			else if (productType == ProductType.Ultimate && userIDType == DJ2UserInfoRegister.UserIDType.UIT_ECO_PRO_CAD_USER_249)
			{
				if (acxq() != 0)
				{
					int nextIndex = abof((CPropertySheet*)sheet, (CPropertyPage*)page) + 1;
					while (nextIndex < acxr((CPropertySheet*)sheet))
					{
						abfh((CPropertySheet*)sheet, nextIndex);
					}
					aarh((CPropertySheet*)sheet, (CPropertyPage*)((int)sheet + 3232));
				}
				else
				{
					int nextIndex = abof((CPropertySheet*)sheet, (CPropertyPage*)page) + 1;
					while (nextIndex < acxr((CPropertySheet*)sheet))
					{
						abfh((CPropertySheet*)sheet, nextIndex);
					}
					*(int*)((int)sheet + 1160) = 1;
					aarh((CPropertySheet*)sheet, (CPropertyPage*)((int)sheet + 1012));
				}
			}
			else
			{
				int nextIndex = abof((CPropertySheet*)sheet, (CPropertyPage*)page) + 1;
				while (nextIndex < acxr((CPropertySheet*)sheet))
				{
					abfh((CPropertySheet*)sheet, nextIndex);
				}
				aarh((CPropertySheet*)sheet, (CPropertyPage*)((int)sheet + 3232));
			}
		}
		else
		{
			// When aanp returns non-zero, the user-ID type is not parsed. The trailing pages are
			// simply replaced with the page at offset 3232.
			int nextIndex = abof((CPropertySheet*)sheet, (CPropertyPage*)page) + 1;
			while (nextIndex < acxr((CPropertySheet*)sheet))
			{
				abfh((CPropertySheet*)sheet, nextIndex);
			}
			aarh((CPropertySheet*)sheet, (CPropertyPage*)((int)sheet + 3232));
		}
		return acxp((CPropertyPage*)page);
	}

	/// <summary>
	/// Acts only when all three flags are non-zero: the page's flags at offsets 160 and 152 and the
	/// sheet's flag at offset 704. It then sends messages 204 and 205 to edit 2404 and clears the
	/// flag at offset 152, so a second call does nothing.
	/// </summary>
	internal unsafe static void ClearRegisterEditFocus(CUserRegisterPropertyPage* page)
	{
		if (*(int*)((int)page + 160) != 0 && *(int*)((int)yuz(GetParent(*(int*)((int)page + 32))) + 704) != 0 && *(int*)((int)page + 152) != 0)
		{
			CEdit* edit = (CEdit*)yun((CWnd*)page, 2404);
			SendMessageW(*(int*)((int)edit + 32), 204u, 0u, 0);
			SendMessageW(*(int*)((int)edit + 32), 205u, 0u, 0);
			*(int*)((int)page + 152) = 0;
		}
	}

	internal unsafe static void RefreshRegisterEdit(CUserRegisterPropertyPage* page)
	{
		if (*(int*)((int)yuz(GetParent(*(int*)((int)page + 32))) + 704) != 0 && *(int*)((int)page + 152) != 0)
		{
			CEdit* edit = (CEdit*)yun((CWnd*)page, 2404);
			SendMessageW(*(int*)((int)edit + 32), 204u, 0u, 0);
			*(int*)((int)page + 160) = 0;
			zba((CWnd*)edit, null);
			*(int*)((int)page + 160) = 1;
		}
	}

	internal unsafe static void ApplyRegisterEditValue(CUserRegisterPropertyPage* page)
	{
		if (*(int*)((int)yuz(GetParent(*(int*)((int)page + 32))) + 704) != 0 && *(int*)((int)page + 152) != 0)
		{
			CEdit* edit = (CEdit*)yun((CWnd*)page, 2404);
			// Message 204 is sent with 42 here, where RefreshRegisterEdit sends 0. The edit is
			// then refilled from the field at offset 148, with the same offset-160 guard around
			// zba.
			SendMessageW(*(int*)((int)edit + 32), 204u, 42u, 0);
			*(int*)((int)page + 160) = 0;
			zba((CWnd*)edit, GetCStringText((ComponentNameView*)((int)page + 148)));
			*(int*)((int)page + 160) = 1;
		}
	}

	internal unsafe static CRuntimeClass* GetRegisterSheetRuntimeClass()
	{
		return abic();
	}

	/// <summary>
	/// Bit 32 of the start page's flag word is cleared before the sheet is set up. The license type
	/// then preselects the start page's radio field, which is at sheet offset 844, that is 708 +
	/// 136.
	/// </summary>
	internal unsafe static int InitRegisterSheet(CUserRegisterPropertySheet* sheet)
	{
		CPropertyPage* startPage = (CPropertyPage*)((int)sheet + 708);
		int* pageFlags = (int*)((int)abdx(startPage) + 4);
		*pageFlags = *pageFlags & -33;
		DJ2UserInfo* userInfo = (DJ2UserInfo*)((int)sheet + 172);
		LicenseType licenseType = acxu(userInfo);
		// The mapping matches OnStartWizardNext: trial gives 0, regular gives 1 and education
		// gives 2. Regular is preselected only when the sheet's flag at offset 704 is set. In any
		// other case the field keeps its earlier value.
		if (licenseType == LicenseType.LTT_TRIAL_LICENSE)
		{
			*(int*)((int)sheet + 844) = 0;
		}
		else if (licenseType == LicenseType.LTT_EDUCATION_LICENSE)
		{
			*(int*)((int)sheet + 844) = 2;
		}
		else if (*(int*)((int)sheet + 704) != 0 && licenseType == LicenseType.LTT_REGULAR_LICENSE)
		{
			*(int*)((int)sheet + 844) = 1;
		}
		AssignCharPointer((ComHandle*)((int)sheet + 988), aanm(userInfo));
		ComHandle* serialText = (ComHandle*)((int)sheet + 996);
		AssignCharPointer(serialText, acfg(userInfo));
		AssignCharPointer((ComHandle*)((int)sheet + 984), aano(userInfo));
		AssignCharPointer((ComHandle*)((int)sheet + 992), aann(userInfo));
		// The flag at offset 1000 is raised only when the sheet's flag at offset 704 is set and
		// yvc returns false for the serial text just copied in.
		if (*(int*)((int)sheet + 704) != 0 && !yvc((ComponentNameView*)serialText))
		{
			*(int*)((int)sheet + 1000) = 1;
		}
		aarh((CPropertySheet*)sheet, startPage);
		*(int*)((int)sheet + 88) = *(int*)((int)sheet + 88) | 0x20;
		HINSTANCE__* instance = (HINSTANCE__*)(*(int*)((int)AfxGetModuleState() + 8));
		*(int*)((int)sheet + 5296) = (int)LoadImageW(instance, (char*)110, 1u, 48, 48, 0u);
		return aarg((CPropertySheet*)sheet);
	}

	internal unsafe static int RunRegisterSheet(CUserRegisterPropertySheet* sheet)
	{
		return abhz((CPropertySheet*)sheet);
	}

	internal unsafe static CRuntimeClass* GetStartRuntimeClass()
	{
		return abea();
	}

	internal unsafe static void DoStartDataExchange(CUserRegisterStartPropertyPage* page, CDataExchange* pDX)
	{
		DDX_Radio(pDX, 3507, (int*)((int)page + 136));
	}

	/// <summary>
	/// A failed control read, or a radio choice outside 0 to 2, returns -1 and the wizard stays on
	/// this page.
	/// </summary>
	internal unsafe static int OnStartWizardNext(CUserRegisterStartPropertyPage* page)
	{
		if (UpdateDataState((CWnd*)page, 1) == 0)
		{
			return -1;
		}
		int choice = *(int*)((int)page + 136);
		if (choice >= 0 && choice <= 2)
		{
			CUserRegisterPropertySheet* sheet = (CUserRegisterPropertySheet*)yuz(GetParent(*(int*)((int)page + 32)));
			// Every page except the first is removed, always from the end, so each choice rebuilds
			// the rest of the wizard from scratch.
			while (acxr((CPropertySheet*)sheet) > 1)
			{
				abfh((CPropertySheet*)sheet, acxr((CPropertySheet*)sheet) - 1);
			}
			choice = *(int*)((int)page + 136);
			switch (choice)
			{
			case 0:
				acfi((DJ2UserInfo*)((int)sheet + 172), LicenseType.LTT_TRIAL_LICENSE);
				aarh((CPropertySheet*)sheet, (CPropertyPage*)((int)sheet + 848));
				break;
			case 1:
				acfi((DJ2UserInfo*)((int)sheet + 172), LicenseType.LTT_REGULAR_LICENSE);
				aarh((CPropertySheet*)sheet, (CPropertyPage*)((int)sheet + 1168));
				break;
			// The education choice also calls ywb on the sheet strings at offsets 988 and 996,
			// which InitRegisterSheet filled from the user info. It then goes to the same page as
			// trial.
			case 2:
				acfi((DJ2UserInfo*)((int)sheet + 172), LicenseType.LTT_EDUCATION_LICENSE);
				ywb((ComponentNameView*)((int)sheet + 988));
				ywb((ComponentNameView*)((int)sheet + 996));
				aarh((CPropertySheet*)sheet, (CPropertyPage*)((int)sheet + 848));
				break;
			default:
				return -1;
			}
			return acxp((CPropertyPage*)page);
		}
		return -1;
	}

	internal unsafe static int OnStartWizardSetActive(CUserRegisterStartPropertyPage* page)
	{
		PostMessageW(*(int*)((int)yuz(GetParent(*(int*)((int)page + 32))) + 32), 1136u, 0u, 2);
		return acxm((CPropertyPage*)page);
	}

	internal unsafe static int OnStartWizardKillActive(CUserRegisterStartPropertyPage* page)
	{
		return aagz((CPropertyPage*)page);
	}

	internal unsafe static CRuntimeClass* GetUpgradeRuntimeClass()
	{
		return abea();
	}

	internal unsafe static void DoUpgradeDataExchange(CUserRegisterUpgradePropertyPage* page, CDataExchange* pDX)
	{
		DDX_Text(pDX, 2403, (ComHandle*)((int)page + 136));
		DDX_Text(pDX, 2404, (ComHandle*)((int)page + 140));
		DDX_Text(pDX, 2405, (ComHandle*)((int)page + 144));
	}

	internal unsafe static int OnUpgradeWizardNext(CUserRegisterUpgradePropertyPage* page)
	{
		PostMessageW(*(int*)((int)yuz(GetParent(*(int*)((int)page + 32))) + 32), 1136u, 0u, 3);
		return acxm((CPropertyPage*)page);
	}

	internal unsafe static int OnUpgradeWizardKillActive(CUserRegisterUpgradePropertyPage* page)
	{
		return aagz((CPropertyPage*)page);
	}

	internal unsafe static int OnUpgradeSetActive(CUserRegisterUpgradePropertyPage* page)
	{
		// The parent sheet lookup's result is discarded; only acxv decides the return value.
		yuz(GetParent(*(int*)((int)page + 32)));
		return acxv((CPropertyPage*)page);
	}

	internal unsafe static CRuntimeClass* GetViewCommandRuntimeClass()
	{
		return GetRuntimeClassNative();
	}

	/// <summary>
	/// The stored points are cleared before the new type is recorded, so points gathered under an
	/// earlier type never carry over.
	/// </summary>
	internal unsafe static void SetViewCommandType(DJ2Command.ViewCommand* command, DJ2Command.ViewCommandType type)
	{
		ypv((ViewPointStore*)((int)command + 12));
		*(int*)((int)command + 8) = (int)type;
	}

	internal unsafe static void SetViewCommandPoint(DJ2Command.ViewCommand* command, RcGeXY* xy)
	{
		// The point is added to the store before ypp runs, so ypp sees the store including the new
		// point.
		ypt((ViewPointStore*)((int)command + 12), xy);
		ypp(command);
	}

	internal unsafe static void ResetViewCommand(DJ2Command.ViewCommand* command)
	{
		ypv((ViewPointStore*)((int)command + 12));
		*(int*)((int)command + 8) = 0;
	}

	internal unsafe static void ClearViewCommandPoints(DJ2Command.ViewCommand* command)
	{
		ypv((ViewPointStore*)((int)command + 12));
	}

	/// <summary>
	/// Elements are 4 bytes and copied from first to last. The returned end is computed up front,
	/// so it is valid even for an empty range. For example, First = 100, Last = 112 and Dest = 200
	/// copy three elements and return 212.
	/// </summary>
	internal unsafe static RcGeXY* CopyRangeForward(RcGeXY* _First, RcGeXY* _Last, RcGeXY* _Dest)
	{
		RcGeXY* destEnd = (RcGeXY*)((int)_Dest + ((int)_Last - (int)_First >> 2) * 4);
		RcGeXY* current = _First;
		if (_First != _Last)
		{
			int offset = (int)_Dest - (int)_First;
			do
			{
				acya((RcGeXY*)(offset + (int)current), current);
				current = (RcGeXY*)((int)current + 4);
			}
			while (current != _Last);
		}
		return destEnd;
	}

	/// <summary>
	/// Dest is the end of the target range, and elements are copied from last to first. This keeps
	/// the copy correct when the target overlaps the source further along. For example, First =
	/// 100, Last = 112 and Dest = 220 copy three elements and return 208.
	/// </summary>
	internal unsafe static RcGeXY* CopyRangeBackward(RcGeXY* _First, RcGeXY* _Last, RcGeXY* _Dest)
	{
		RcGeXY* destBegin = (RcGeXY*)((int)_Dest - ((int)_Last - (int)_First >> 2 << 2));
		RcGeXY* current = _Last;
		if (_First != _Last)
		{
			int offset = (int)_Dest - (int)_Last;
			do
			{
				current = (RcGeXY*)((int)current - 4);
				acya((RcGeXY*)(offset + (int)current), current);
			}
			while (current != _First);
		}
		return destBegin;
	}

	/// <summary>
	/// The value is built in place at _Ptr, and a null _Ptr is skipped. If aacf throws, the finally
	/// block calls the two-argument delete on the same address before the exception propagates.
	/// </summary>
	internal unsafe static void ConstructPointAt(NativeTraitsA* traits, RcGeXY* _Ptr, RcGeXY* _Val)
	{
		void* memory = (void*)_Ptr;
		RcGeXY* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				aacf(_Ptr, _Val);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)target, memory);
			}
		}
	}

	internal unsafe static CRuntimeClass* GetViewControlRuntimeClass()
	{
		return yuy();
	}

	internal unsafe static void DoViewControlDataExchange(CViewControlSettingDialog* dialog, CDataExchange* pDX)
	{
		// Only the selection index of combo box 2459 is exchanged, with the field at offset 136.
		DDX_CBIndex(pDX, 2459, (int*)((int)dialog + 136));
	}
}
