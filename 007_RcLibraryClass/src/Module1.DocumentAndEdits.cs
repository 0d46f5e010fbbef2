/*
 * Gathers small helpers that act on native MFC-style objects through raw pointers and fixed byte
 * offsets. They cover archiving of accelerator tables, key handling for edit and combo controls,
 * and document save, dirty-flag and file handling. They also include a wide-to-ANSI string holder
 * with an inline fallback buffer, thin GDI+ and GDI wrappers, and step-size computation for a
 * numeric edit. Most methods take the native object as b and read or write 32-bit fields at set
 * offsets, so those offsets form a layout contract shared by every method that touches the same
 * type. The document helpers reach a managed DocumentClass through a GCHandle whose value sits at
 * offset 236 of the native document, and EnsureManagedDocument fills its target on demand before
 * the save events are raised.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// Copies nCount 6-byte tagACCEL records between the array and the archive. It writes when bit
	/// 0 of the flags word at offset 24 of the archive is clear and reads when that bit is set. A
	/// zero count moves nothing and allows a null array, while a nonzero count with a null array
	/// throws an invalid-argument exception.
	/// </summary>
	internal unsafe static void SerializeAccelTable(CArchive* ar,
		tagACCEL* pElements,
		int nCount)
	{
		if (nCount != 0 && pElements == null)
		{
			AfxThrowInvalidArgException();
		}
		uint remaining = (uint)nCount;
		tagACCEL* current = pElements;
		if ((*(int*)((IntPtr)ar + 24) & 1) == 0)
		{
			while (remaining > 0u)
			{
				// Chunks hold at most 357913941 records because 357913941 * 6 = 2147483646 is the
				// largest multiple of 6 not above int.MaxValue, so the (int)byteCount pointer
				// advance never goes negative. For 1000 records a single chunk of 6000 bytes is
				// moved.
				uint chunk = remaining < 357913941u ? remaining : 357913941u;
				uint byteCount = chunk * 6u;
				WriteRaw(ar, (void*)current, byteCount);
				remaining -= chunk;
				current = (tagACCEL*)((IntPtr)current + (int)byteCount);
			}
			return;
		}
		while (remaining > 0u)
		{
			uint chunk = remaining < 357913941u ? remaining : 357913941u;
			uint byteCount = chunk * 6u;
			// A short read throws an archive exception with code 3, and chunks read earlier stay
			// in the array.
			if (ReadRaw(ar, (void*)current, byteCount) != byteCount)
			{
				AfxThrowArchiveException(3, 0);
				return;
			}
			remaining -= chunk;
			current = (tagACCEL*)((IntPtr)current + (int)byteCount);
		}
	}

	internal unsafe static int DeleteFile(char* lpFileName)
	{
		return DeleteFileW(lpFileName);
	}

	/// <summary>
	/// Binds child controls 2400, 2401 and 2402 to CWnd members at offsets 680, 764 and 848. It
	/// also binds text controls 1387, 1388 and 1386 to string members at offsets 2776, 2780 and
	/// 2784, with the exchange direction taken from pDX.
	/// </summary>
	internal unsafe static void DoAboutDialogDataExchange(CDJ2AboutDlg* b,
		CDataExchange* pDX)
	{
		DDX_Control(pDX, 2400, (CWnd*)((IntPtr)b + 680));
		DDX_Control(pDX, 2401, (CWnd*)((IntPtr)b + 764));
		DDX_Control(pDX, 2402, (CWnd*)((IntPtr)b + 848));
		DDX_Text(pDX, 1387, (ComHandle*)((IntPtr)b + 2776));
		DDX_Text(pDX, 1388, (ComHandle*)((IntPtr)b + 2780));
		DDX_Text(pDX, 1386, (ComHandle*)((IntPtr)b + 2784));
	}

	internal unsafe static void OnBaseViewNotifyNoOp(CDJ2BaseView* b, NotifyInfoBase* info)
	{
	}

	internal unsafe static CRuntimeClass* GetBaseViewRuntimeClass()
	{
		return aauc();
	}

	/// <summary>
	/// Climbs the parent chain to find the enclosing tab view. If the direct parent fails the zmg
	/// check against aatz(), one more level is climbed and that window must pass it. The window
	/// above the accepted one must then pass the check against rii() to be returned. Any null
	/// parent or failed check gives null, so the tab view sits two or three levels above this view.
	/// </summary>
	internal unsafe static CDJ2TabView* FindTabView(CDJ2BaseView* b)
	{
		CWnd* parent = yuz(GetParent(*(int*)((IntPtr)b + 32)));
		if (parent == null)
		{
			return null;
		}
		if (zmg((CObject*)parent, aatz()) == 0)
		{
			parent = yuz(GetParent(*(int*)((IntPtr)parent + 32)));
			if (parent == null || zmg((CObject*)parent, aatz()) == 0)
			{
				return null;
			}
		}
		parent = yuz(GetParent(*(int*)((IntPtr)parent + 32)));
		if (parent != null && zmg((CObject*)parent, rii()) != 0)
		{
			return (CDJ2TabView*)parent;
		}
		return null;
	}

	internal unsafe static int PreTranslateComboEditMessage(CDJ2ComboEdit* b,
		tagMSG* pMsg)
	{
		// Only key-down messages (256) are examined. Enter (13) and Escape (27) send messages
		// 32848 and 32849 to the parent window and return 0 instead of reporting the key as
		// handled, and every other message goes to ztz.
		if (*(int*)((IntPtr)pMsg + 4) == 256)
		{
			uint key = (uint)(*(int*)((IntPtr)pMsg + 8));
			switch (key)
			{
			case 13u:
				SendMessageW(*(int*)((IntPtr)yuz(GetParent(*(int*)((IntPtr)b + 32))) + 32), 32848u, 0u, 0);
				return 0;
			case 27u:
				SendMessageW(*(int*)((IntPtr)yuz(GetParent(*(int*)((IntPtr)b + 32))) + 32), 32849u, 0u, 0);
				return 0;
			}
		}
		return ztz((CWnd*)b, pMsg);
	}

	internal unsafe static void OnComboEditSetFocus(CDJ2ComboEdit* b,
		CWnd* pNewWnd)
	{
		zmf((CWnd*)b);
		// After zmf runs, message 32849 goes to the parent only when the int at offset 84 is
		// nonzero.
		if (*(int*)((IntPtr)b + 84) != 0)
		{
			SendMessageW(*(int*)((IntPtr)yuz(GetParent(*(int*)((IntPtr)b + 32))) + 32), 32849u, 0u, 0);
		}
	}

	internal unsafe static void CopyFontParameterFrom(DJ2Command.FontParameterItem* b,
		DJ2Command.ParameterItemBase* src)
	{
		// Self-assignment is skipped; otherwise the base item fields are copied first and then the
		// font name string at offset 64.
		if ((IntPtr)b != (IntPtr)src)
		{
			CopyItemFrom((DJ2Command.ParameterItemBase*)b, src);
			AssignValue((ComHandle*)((IntPtr)b + 64), (ComHandle*)((IntPtr)src + 64));
		}
	}

	internal unsafe static int GetFontParameterName(DJ2Command.FontParameterItem* b,
		ComHandle* fontName)
	{
		// The name is handed out only when the int at offset 52 is zero, and the 1 or 0 result
		// tells the caller whether fontName was assigned.
		if (*(int*)((IntPtr)b + 52) == 0)
		{
			AssignValue(fontName, (ComHandle*)((IntPtr)b + 64));
			return 1;
		}
		return 0;
	}

	internal unsafe static CRuntimeClass* GetFontParameterRuntimeClass()
	{
		return wde();
	}

	internal unsafe static CObject* CreateTextSettingParameterItem()
	{
		// The 84-byte block is initialised by qqi, and a null allocation yields null instead of a
		// constructed object.
		DJ2Command.TextSettingParameterItem* ptr = (DJ2Command.TextSettingParameterItem*)@new(84u);
		if (ptr != null)
		{
			return (CObject*)qqi(ptr);
		}
		return null;
	}

	internal unsafe static CRuntimeClass* GetTextSettingRuntimeClass()
	{
		return ydq();
	}

	internal unsafe static int GetTextSettingFeature(DJ2Command.TextSettingParameterItem* b,
		FeatureSettingBase** setting)
	{
		// Uses the same offset-52 gate as the font parameter: when it is zero, the pointer stored
		// at offset 76 goes into *setting and 1 is returned; otherwise *setting is left untouched
		// and 0 is returned.
		if (*(int*)((IntPtr)b + 52) == 0)
		{
			*(int*)setting = *(int*)((IntPtr)b + 76);
			return 1;
		}
		return 0;
	}

	internal unsafe static Draw2dDocument* GetTextSettingDrawDocument(DJ2Command.TextSettingParameterItem* b)
	{
		// The drawing document pointer is stored as a 32-bit int at offset 80, so this layout
		// assumes 32-bit pointers.
		return (Draw2dDocument*)(*(int*)((IntPtr)b + 80));
	}

	internal unsafe static void SetTextSettingDrawDocument(DJ2Command.TextSettingParameterItem* b,
		Draw2dDocument* drawDoc)
	{
		*(int*)((IntPtr)b + 80) = (int)drawDoc;
	}

	internal unsafe static int HasNoDocumentPath(CDJ2Doc* b)
	{
		return !yvc((ComponentNameView*)((IntPtr)b + 296)) ? 1 : 0;
	}

	internal unsafe static void SetExportMessageFirstText(CRcExportMessageBox* b,
		char* text)
	{
		AssignCharPointer((ComHandle*)((IntPtr)b + 216), text);
	}

	internal unsafe static void SetExportMessageSecondText(CRcExportMessageBox* b,
		char* text)
	{
		AssignCharPointer((ComHandle*)((IntPtr)b + 220), text);
	}

	internal unsafe static void SetExportMessageThirdText(CRcExportMessageBox* b,
		char* text)
	{
		AssignCharPointer((ComHandle*)((IntPtr)b + 396), text);
	}

	internal unsafe static CDJ2Doc* GetServerItemDocument(CDJ2SrvrItem* b)
	{
		uint container;
		uint document;
		// The pointer at offset 124 takes precedence, and only when it is zero is the pointer at
		// offset 32 returned.
		container = (uint)(*(int*)((IntPtr)b + 124));
		if (container != 0u)
		{
			document = container;
		}
		else
		{
			document = (uint)(*(int*)((IntPtr)b + 32));
		}
		return (CDJ2Doc*)document;
	}

	internal unsafe static CObject* CreateDocument()
	{
		// Allocates 312 bytes and initialises them with qrf; a null allocation returns null.
		CDJ2Doc* ptr = (CDJ2Doc*)@new(312u);
		if (ptr != null)
		{
			return (CObject*)qrf(ptr);
		}
		return null;
	}

	internal unsafe static CRuntimeClass* GetDocumentRuntimeClass()
	{
		return abar();
	}

	internal unsafe static AFX_MSGMAP* GetDocumentMessageMap(CDJ2Doc* b)
	{
		return qre();
	}

	internal unsafe static COleServerItem* CreateServerItem(CDJ2Doc* b)
	{
		// Allocates 132 bytes and initialises them with xuk, which also receives the owning
		// document b.
		CDJ2SrvrItem* ptr = (CDJ2SrvrItem*)@new(132u);
		if (ptr != null)
		{
			return (COleServerItem*)xuk(ptr, b);
		}
		return null;
	}

	/// <summary>
	/// Returns 1, letting the save continue, whenever the application flag value read through the
	/// module state is zero. Otherwise the managed document is created if needed and its
	/// before-save event decides the result, with true mapped to 1 and false to 0.
	/// </summary>
	internal unsafe static int RaiseDocumentBeforeSave(CDJ2Doc* b)
	{
		if (GetCurrentFlagsValue((CDJ2App*)(*(int*)((IntPtr)AfxGetModuleState() + 4))) != 0)
		{
			EnsureManagedDocument(b);
			return ((RcLibraryClass.DocumentClass)GCHandle.FromIntPtr(new IntPtr(*(int*)((IntPtr)b + 236))).Target).RaiseDocumentBeforeSaveEvent() ? 1 : 0;
		}
		return 1;
	}

	/// <summary>
	/// Raises the managed after-save event under the same application flag condition as the
	/// before-save hook, creating the managed document first if needed.
	/// </summary>
	internal unsafe static void RaiseDocumentAfterSave(CDJ2Doc* b)
	{
		if (GetCurrentFlagsValue((CDJ2App*)(*(int*)((IntPtr)AfxGetModuleState() + 4))) != 0)
		{
			EnsureManagedDocument(b);
			((RcLibraryClass.DocumentClass)GCHandle.FromIntPtr(new IntPtr(*(int*)((IntPtr)b + 236))).Target).RaiseDocumentAfterSaveEvent();
		}
	}

	internal unsafe static void SaveDocumentToStorage(CDJ2Doc* b,
		IStorage* lpStorage)
	{
		aazw((COleServerDoc*)b, lpStorage);
	}

	internal unsafe static void SaveDocumentStorageCopy(CDJ2Doc* b,
		IStorage* lpStorage)
	{
		aazv((COleServerDoc*)b, lpStorage);
	}

	internal unsafe static void ReleaseDocumentResources(CDJ2Doc* b)
	{
		// Releases the object whose handle is at offset 244, then the view info at offset 248, and
		// last runs aazk on the OLE server document.
		zsx(*(int*)((IntPtr)b + 244));
		aazl((DrawViewInfo*)((IntPtr)b + 248));
		aazk((COleServerDoc*)b);
	}

	internal unsafe static void DeleteDocumentContents(CDJ2Doc* b)
	{
		aazj((CDocument*)b);
	}

	internal unsafe static void SetDocumentModifiedFlag(CDJ2Doc* b,
		int bModified)
	{
		// Two fields are kept: offset 284 gets the value normalised to 0 or 1, while offset 72,
		// which GetDocumentFlags returns, gets the raw argument. For bModified = 5, offset 284
		// becomes 1 and offset 72 becomes 5.
		int modified;
		if (bModified == 0)
		{
			modified = 0;
		}
		else
		{
			modified = 1;
		}
		*(int*)((IntPtr)b + 284) = modified;
		*(int*)((IntPtr)b + 72) = bModified;
	}

	internal unsafe static void GetDocumentExtent(CDJ2Doc* b,
		tagRECT* lpPosRect,
		tagRECT* lpClipRect)
	{
		aazb((COleServerDoc*)b, lpPosRect, lpClipRect);
	}

	internal unsafe static void OnUpdateCommandPlaceholderA(CDJ2Doc* b,
		CCmdUI* pCmdUI)
	{
	}

	internal unsafe static void OnUpdateCommandPlaceholderB(CDJ2Doc* b,
		CCmdUI* pCmdUI)
	{
	}

	internal unsafe static void OnUpdateCommandPlaceholderC(CDJ2Doc* b,
		CCmdUI* pCmdUI)
	{
	}

	internal unsafe static void OnUpdateCommandPlaceholderD(CDJ2Doc* b,
		CCmdUI* pCmdUI)
	{
	}

	/// <summary>
	/// Each of these six methods passes one single-bit FileExtFlags value to qto; they differ only
	/// in that bit, which ranges from 4096 to 4194304.
	/// </summary>
	internal unsafe static void SetFileExtFlag4096(CDJ2Doc* b)
	{
		qto(b, (FileExtFlags)4096);
	}

	internal unsafe static void SetFileExtFlag8192(CDJ2Doc* b)
	{
		qto(b, (FileExtFlags)8192);
	}

	internal unsafe static void SetFileExtFlag524288(CDJ2Doc* b)
	{
		qto(b, (FileExtFlags)524288);
	}

	internal unsafe static void SetFileExtFlag1048576(CDJ2Doc* b)
	{
		qto(b, (FileExtFlags)1048576);
	}

	internal unsafe static void SetFileExtFlag65536(CDJ2Doc* b)
	{
		qto(b, (FileExtFlags)65536);
	}

	internal unsafe static void SetFileExtFlag4194304(CDJ2Doc* b)
	{
		qto(b, (FileExtFlags)4194304);
	}

	/// <summary>
	/// MarkDocumentDirty and ClearDocumentDirty call quo with 1 and 0 respectively.
	/// </summary>
	internal unsafe static void MarkDocumentDirty(CDJ2Doc* b)
	{
		quo(b, 1);
	}

	internal unsafe static void ClearDocumentDirty(CDJ2Doc* b)
	{
		quo(b, 0);
	}

	internal unsafe static void NotifyOleDocumentChanged(CDJ2Doc* b)
	{
		// aayh runs only when qme returns nonzero for the value at offset 4 of the module state.
		if (qme(*(int*)((IntPtr)AfxGetModuleState() + 4)) != 0)
		{
			aayh((COleDocument*)b);
		}
	}

	internal unsafe static DJ2DocumentProperties* GetDocumentProperties(CDJ2Doc* b)
	{
		// Properties are reached through the handle at offset 244, the same handle that
		// ReleaseDocumentResources releases.
		return aaug(*(int*)((IntPtr)b + 244));
	}

	internal unsafe static int SetDocumentViewInfo(CDJ2Doc* b,
		DrawViewInfo* viewInfo)
	{
		aaui((DrawViewInfo*)((IntPtr)b + 248), viewInfo);
		return 1;
	}

	/// <summary>
	/// Clears the normalised flag at offset 284 and runs qvu before looking at the path string at
	/// offset 288. If yvc reports true for the path, nothing more happens. If aary is nonzero, the
	/// file is deleted and the path is cleared only when DeleteFileW succeeds, so a failed delete
	/// keeps the path. Otherwise the path is cleared without touching the disk, and the result is 1
	/// in every case.
	/// </summary>
	internal unsafe static int DeleteDocumentFile(CDJ2Doc* b)
	{
		*(int*)((IntPtr)b + 284) = 0;
		qvu(b);
		ComponentNameView* path = (ComponentNameView*)((IntPtr)b + 288);
		if (yvc(path))
		{
			return 1;
		}
		if (aary((ComHandle*)path) != 0)
		{
			if (DeleteFileW(GetCStringText(path)) != 0)
			{
				ywb(path);
			}
		}
		else
		{
			ywb(path);
		}
		return 1;
	}

	internal unsafe static void EnsureManagedDocument(CDJ2Doc* b)
	{
		// The GCHandle at offset 236 must already be allocated, since only its target is filled
		// here. One DocumentClass is therefore created per native document and reused by later
		// calls.
		if (GCHandle.FromIntPtr(new IntPtr(*(int*)((IntPtr)b + 236))).Target == null)
		{
			RcLibraryClass.DocumentClass target = new RcLibraryClass.DocumentClass(b);
			GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)((IntPtr)b + 236)));
			handle.Target = target;
		}
	}

	/// <summary>
	/// Returns the current target without creating one, so the result is null until
	/// EnsureManagedDocument or SetManagedDocument has run.
	/// </summary>
	internal unsafe static RcLibraryClass.DocumentClass GetManagedDocument(CDJ2Doc* b)
	{
		return (RcLibraryClass.DocumentClass)GCHandle.FromIntPtr(new IntPtr(*(int*)((IntPtr)b + 236))).Target;
	}

	internal unsafe static void SetManagedDocument(CDJ2Doc* b,
		RcLibraryClass.DocumentClass managedDoc)
	{
		// Replaces the target of the existing handle; the handle itself is neither allocated nor
		// freed.
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)((IntPtr)b + 236)));
		handle.Target = managedDoc;
	}

	[DebuggerStepThrough]
	internal unsafe static void FreeGcHandleHolder(GcHandleStruct* b)
	{
		// Frees the handle and zeroes the stored value. A second call would pass a zero IntPtr to
		// GCHandle.FromIntPtr, which throws.
		GCHandle.FromIntPtr(new IntPtr(*(int*)b)).Free();
		*(int*)b = 0;
	}

	internal unsafe static void FreeAnsiStringBuffer(AnsiStringHolder* b)
	{
		// The holder keeps its buffer pointer at offset 0 and an inline buffer at offset 4, and
		// only a pointer that differs from the inline buffer is freed as heap memory.
		sbyte* ptr = (sbyte*)(*(int*)b);
		if ((IntPtr)ptr != (IntPtr)b + 4)
		{
			free((void*)ptr);
		}
	}

	internal unsafe static void SetAnsiStringFromWide(AnsiStringHolder* b,
		char* psz,
		uint nConvertCodePage)
	{
		// charCount includes the terminating null, and the first request allows 4 bytes per
		// character, so "abc" needs 16 bytes and fits the 128-byte inline buffer. If conversion
		// fails with error 122 (insufficient buffer), the exact size is queried with a zero-length
		// output, the buffer is resized and conversion is retried. Any other failure, or a failed
		// retry, reaches nsn, and a null source sets the buffer pointer to 0.
		if (psz != null)
		{
			int charCount = lstrlenW(psz) + 1;
			int byteCount = charCount << 2;
			ReallocStringBuffer((sbyte**)b, byteCount, (sbyte*)((IntPtr)b + 4), 128);
			if (WideCharToMultiByte(nConvertCodePage, 0u, psz, charCount, *(int*)b, byteCount, 0, 0) != 0)
			{
				return;
			}
			if (GetLastError() == 122u)
			{
				byteCount = WideCharToMultiByte(nConvertCodePage, 0u, psz, charCount, 0, 0, 0, 0);
				ReallocStringBuffer((sbyte**)b, byteCount, (sbyte*)((IntPtr)b + 4), 128);
				if (WideCharToMultiByte(nConvertCodePage, 0u, psz, charCount, *(int*)b, byteCount, 0, 0) != 0)
				{
					return;
				}
			}
			nsn();
		}
		else
		{
			*(int*)b = 0;
		}
	}

	/// <summary>
	/// Points *ppBuff at a buffer of at least nLength bytes, using the fixed buffer whenever
	/// nLength fits in nFixedBufferLength. A heap buffer is resized with _recalloc when the size is
	/// too large for the fixed buffer, or freed with a switch back to the fixed buffer when it
	/// fits. A fixed buffer is replaced by a zeroed calloc block only when the size exceeds it.
	/// Null arguments or a negative length throw the invalid-argument HRESULT, and a null result
	/// throws the out-of-memory HRESULT.
	/// </summary>
	internal unsafe static void ReallocStringBuffer(sbyte** ppBuff,
		int nLength,
		sbyte* pszFixedBuffer,
		int nFixedBufferLength)
	{
		if (ppBuff == null)
		{
			ThrowIfFailed(-2147024809);
		}
		if (nLength < 0)
		{
			ThrowIfFailed(-2147024809);
		}
		if (pszFixedBuffer == null)
		{
			ThrowIfFailed(-2147024809);
		}
		uint current = (uint)(*(int*)ppBuff);
		if ((int)current != (int)pszFixedBuffer)
		{
			if (nLength > nFixedBufferLength)
			{
				sbyte* ptr = (sbyte*)_recalloc(current, (uint)nLength, 1u);
				if (ptr == null)
				{
					ThrowIfFailed(-2147024882);
				}
				*(int*)ppBuff = (int)ptr;
			}
			else
			{
				free(current);
				*(int*)ppBuff = (int)pszFixedBuffer;
			}
		}
		else if (nLength > nFixedBufferLength)
		{
			*(int*)ppBuff = (int)calloc((uint)nLength, 1u);
		}
		else
		{
			*(int*)ppBuff = (int)pszFixedBuffer;
		}
		if (*(int*)ppBuff == 0)
		{
			ThrowIfFailed(-2147024882);
		}
	}

	internal unsafe static int GetDocumentFlags(CDocument* b)
	{
		return *(int*)((IntPtr)b + 72);
	}

	internal unsafe static uint ConvertEmfToWmfBits(HENHMETAFILE__* hemf,
		uint cbData16,
		byte* pData16,
		int iMapMode,
		int eFlags)
	{
		return GdipEmfToWmfBits(hemf, cbData16, pData16, iMapMode, eFlags);
	}

	internal unsafe static Gdiplus.Status SetPenAlignment(Gdiplus.Pen* b,
		Gdiplus.PenAlignment penAlignment)
	{
		// A failing status is also stored as the wrapper's last status at offset 4, and success
		// leaves that field unchanged; DrawImageAt follows the same rule.
		Gdiplus.Status status = GdipSetPenMode(*(int*)b, penAlignment);
		if (status != Gdiplus.Status.Ok)
		{
			*(int*)((IntPtr)b + 4) = (int)status;
			return status;
		}
		return Gdiplus.Status.Ok;
	}

	internal unsafe static Gdiplus.Status DrawImageAt(Gdiplus.Graphics* b,
		Gdiplus.Image* image,
		int x,
		int y)
	{
		Gdiplus.GpImage* value;
		// A null image reaches GDI+ as a null native image; otherwise the native pointer is read
		// from offset 4 of the Image wrapper.
		if (image != null)
		{
			value = (Gdiplus.GpImage*)(*(int*)((IntPtr)image + 4));
		}
		else
		{
			value = null;
		}
		Gdiplus.Status status = GdipDrawImageI(*(int*)b, value, x, y);
		if (status != Gdiplus.Status.Ok)
		{
			*(int*)((IntPtr)b + 4) = (int)status;
			return status;
		}
		return Gdiplus.Status.Ok;
	}

	/// <summary>
	/// Takes the first non-null DC from four 4-byte slots, swapping each slot with 0 atomically so
	/// two threads cannot receive the same cached DC. When all slots are empty, a new memory DC
	/// compatible with the screen is created.
	/// </summary>
	internal unsafe static HDC__* AcquireCachedDC(ATL.CImage.CDCCache* b)
	{
		ATL.CImage.CDCCache* slot = b;
		for (int index = 0; index < 4; index++)
		{
			HDC__* cached = (HDC__*)InterlockedExchange((int*)slot, 0);
			if (cached != null)
			{
				return cached;
			}
			slot = (ATL.CImage.CDCCache*)((IntPtr)slot + 4);
		}
		return CreateCompatibleDC(null);
	}

	internal unsafe static void ResetImageState(ATL.CImage* b)
	{
		// Fields are cleared only when the GDI handle at offset 4 is nonzero. The handle is read
		// first so it can still be deleted after offset 4 is zeroed, and offset 32 is reset to -1
		// rather than 0.
		uint handle = (uint)(*(int*)((IntPtr)b + 4));
		if (handle != 0u)
		{
			*(int*)((IntPtr)b + 4) = 0;
			*(int*)((IntPtr)b + 8) = 0;
			*(int*)((IntPtr)b + 12) = 0;
			*(int*)((IntPtr)b + 16) = 0;
			*(int*)((IntPtr)b + 24) = 0;
			*(int*)((IntPtr)b + 20) = 0;
			*(int*)((IntPtr)b + 32) = -1;
			*(sbyte*)((IntPtr)b + 29) = 0;
			*(sbyte*)((IntPtr)b + 28) = 0;
			DeleteObject(handle);
		}
	}

	internal unsafe static tagRECT* ToRectPointer(CRect* b)
	{
		return (tagRECT*)b;
	}

	internal unsafe static AFX_MSGMAP* GetDoubleEditMessageMap(CDJ2DoubleEdit* b)
	{
		return qxf();
	}

	internal unsafe static int OnCreateDoubleEdit(CDJ2DoubleEdit* b,
		tagCREATESTRUCTW* lpCreateStruct)
	{
		// A -1 result from zmf is passed up as a creation failure; on success zsl is called with 0
		// and 33554432 before 0 is returned.
		if (zmf((CWnd*)b) == -1)
		{
			return -1;
		}
		zsl((CWnd*)b, 0u, 33554432u, 0u);
		return 0;
	}

	internal unsafe static void OnCharDoubleEdit(CDJ2DoubleEdit* b,
		uint nChar,
		uint nRepCnt,
		uint nFlags)
	{
		// The character, repeat count and flags are not forwarded; only zmf is called.
		zmf((CWnd*)b);
	}

	internal unsafe static void MarkDoubleEditValueDirty(CDJ2DoubleEdit* b)
	{
		*(int*)((IntPtr)b + 100) = 1;
	}

	internal unsafe static double GetDoubleEditValue(CDJ2DoubleEdit* b)
	{
		return *(double*)((IntPtr)b + 88);
	}

	/// <summary>
	/// Uses the window handle at offset 56 when it is set, otherwise the parent window. The result
	/// is 0 only when that window passes the zmg check against yuy() and UpdateDataState(ptr, 1)
	/// returns 0; any other window gives 1.
	/// </summary>
	internal unsafe static int ValidateDoubleEditParent(CDJ2DoubleEdit* b)
	{
		uint hView;
		CWnd* ptr;
		if ((hView = (uint)(*(int*)((IntPtr)b + 56))) != 0u)
		{
			ptr = yuz((HWND__*)hView);
		}
		else
		{
			ptr = yuz(GetParent(*(int*)((IntPtr)b + 32)));
		}
		if (zmg((CObject*)ptr, yuy()) != 0 && UpdateDataState(ptr, 1) == 0)
		{
			return 0;
		}
		return 1;
	}

	internal unsafe static void SetDoubleEditValueType(CDJ2DoubleEdit* b,
		CDJ2DoubleEdit.ValueType valueType)
	{
		*(int*)((IntPtr)b + 96) = (int)valueType;
		// Changing the type immediately recomputes the step with valueCountUpPosition 1.
		UpdateDoubleEditScale(b, 1);
	}

	/// <summary>
	/// Computes the increment stored at offset 104 from the value type at offset 96. A setting of
	/// -1 at offsets 124 to 136 selects the matching global default (jll, jlk, jln or jlm). In the
	/// plain decimal case the step is 10^-(precision - valueCountUpPosition + 1), so precision 2
	/// gives 0.01 at position 1 and 0.1 at position 2.
	/// </summary>
	internal unsafe static void UpdateDoubleEditScale(CDJ2DoubleEdit* b,
		int valueCountUpPosition)
	{
		double step = 1.0;
		int valueType = *(int*)((IntPtr)b + 96);
		if (valueType == 3)
		{
			int angleSetting = *(int*)((IntPtr)b + 132);
			AngleUnitFormatType angleFormat;
			if (angleSetting == -1)
			{
				angleFormat = jll;
			}
			else
			{
				angleFormat = (AngleUnitFormatType)angleSetting;
			}
			int precisionSetting = *(int*)((IntPtr)b + 136);
			int precision;
			if (precisionSetting == -1)
			{
				precision = jlk;
			}
			else
			{
				precision = precisionSetting;
			}
			// Angle format 1 steps by 1, 1/60 or 1/3600 for precisions 0 to 2, and by a further
			// factor of ten for each extra digit, so precision 4 gives 0.01 / 3600.
			if (angleFormat == (AngleUnitFormatType)1)
			{
				if (precision == 0)
				{
					step = 1.0;
				}
				else if (precision == 1)
				{
					step = 0.016666666666666666;
				}
				else if (precision == 2)
				{
					step = 0.0002777777777777778;
				}
				else
				{
					step = Math.Pow(10.0, (precision - 2) * -1.0) * 0.0002777777777777778;
				}
			}
			else if (angleFormat == (AngleUnitFormatType)2)
			{
				// Format 2 scales the decimal step by RadiansToDegrees(1.0), and format 3 scales
				// it by 0.9.
				step = RadiansToDegrees(1.0) * Math.Pow(10.0, (precision - valueCountUpPosition + 1) * -1.0);
			}
			else if (angleFormat == (AngleUnitFormatType)3)
			{
				step = Math.Pow(10.0, (precision - valueCountUpPosition + 1) * -1.0) * 0.9;
			}
			else
			{
				step = Math.Pow(10.0, (precision - valueCountUpPosition + 1) * -1.0);
			}
		}
		else if (valueType == 0 || valueType == 1 || valueType == 2)
		{
			int lengthSetting = *(int*)((IntPtr)b + 124);
			LengthUnitFormatType lengthFormat;
			if (lengthSetting == -1)
			{
				lengthFormat = jln;
			}
			else
			{
				lengthFormat = (LengthUnitFormatType)lengthSetting;
			}
			int precisionSetting = *(int*)((IntPtr)b + 128);
			int precision;
			if (precisionSetting == -1)
			{
				precision = jlm;
			}
			else
			{
				precision = precisionSetting;
			}
			// Length formats 1 and 4 step by 1 / 2^precision, so precision 3 gives 0.125. Format 2
			// ignores valueCountUpPosition and gives 10^-precision, and format 3 delegates to qxt
			// with the current value at offset 88.
			if (lengthFormat == (LengthUnitFormatType)1)
			{
				step = 1.0 / IntegerPower(2.0, precision);
			}
			else if (lengthFormat == (LengthUnitFormatType)2)
			{
				step = Math.Pow(10.0, precision * -1.0);
			}
			else if (lengthFormat == (LengthUnitFormatType)3)
			{
				step = qxt(b, *(double*)((IntPtr)b + 88), precision);
			}
			else if (lengthFormat == (LengthUnitFormatType)4)
			{
				step = 1.0 / IntegerPower(2.0, precision);
			}
			else
			{
				step = Math.Pow(10.0, (precision - valueCountUpPosition + 1) * -1.0);
			}
		}
		else
		{
			// Other value types keep a step of 1.0 unless a precision other than -1 is set at
			// offset 128.
			int precisionSetting = *(int*)((IntPtr)b + 128);
			if (precisionSetting != -1)
			{
				step = Math.Pow(10.0, (precisionSetting - valueCountUpPosition + 1) * -1.0);
			}
		}
		*(double*)((IntPtr)b + 104) = step;
	}

	/// <summary>
	/// Raises _X to the power |_Y| by repeated squaring and takes the reciprocal for a negative
	/// exponent. For _X = 2 and _Y = -3, product becomes 2, _X squares to 4, product becomes 8, and
	/// 1 / 8 = 0.125 is returned. An exponent of 0 returns 1.
	/// </summary>
	internal static double IntegerPower(double _X,
		int _Y)
	{
		uint exponent;
		if (_Y >= 0)
		{
			exponent = (uint)_Y;
		}
		else
		{
			exponent = (uint)(-_Y);
		}
		double product = 1.0;
		while (true)
		{
			if ((exponent & 1u) != 0u)
			{
				product *= _X;
			}
			exponent >>= 1;
			if (exponent == 0u)
			{
				break;
			}
			_X *= _X;
		}
		double result;
		if (_Y < 0)
		{
			result = 1.0 / product;
		}
		else
		{
			result = product;
		}
		return result;
	}

	internal unsafe static int PreTranslateEditMessage(CDJ2Edit* b,
		tagMSG* pMsg)
	{
		// Handles clipboard and undo shortcuts on key-down and returns 1 whenever it sends a
		// message. Ctrl+X cuts, Ctrl+C or Ctrl+Insert copies, Ctrl+V pastes, Ctrl+Z undoes,
		// Shift+Delete cuts, Shift+Insert pastes and Alt+Backspace undoes. A modifier counts as
		// down when the high byte of its asynchronous key state is nonzero. Ctrl is tested before
		// Shift, so Ctrl+Shift+Insert copies, and any other key goes to ztz.
		if (*(int*)((IntPtr)pMsg + 4) == 256)
		{
			if (((ushort)GetAsyncKeyState(17)) >> 8 != 0)
			{
				uint key = (uint)(*(int*)((IntPtr)pMsg + 8));
				if (key == 88u)
				{
					SendMessageW(*(int*)((IntPtr)b + 32), 768u, 0u, 0);
				}
				else if (key == 67u || key == 45u)
				{
					SendMessageW(*(int*)((IntPtr)b + 32), 769u, 0u, 0);
				}
				else if (key == 86u)
				{
					SendMessageW(*(int*)((IntPtr)b + 32), 770u, 0u, 0);
				}
				else if (key == 90u)
				{
					SendMessageW(*(int*)((IntPtr)b + 32), 199u, 0u, 0);
				}
				else
				{
					return ztz((CWnd*)b, pMsg);
				}
				return 1;
			}
			if (((ushort)GetAsyncKeyState(16)) >> 8 != 0)
			{
				uint key = (uint)(*(int*)((IntPtr)pMsg + 8));
				if (key == 46u)
				{
					SendMessageW(*(int*)((IntPtr)b + 32), 768u, 0u, 0);
				}
				else if (key == 45u)
				{
					SendMessageW(*(int*)((IntPtr)b + 32), 770u, 0u, 0);
				}
				else
				{
					return ztz((CWnd*)b, pMsg);
				}
				return 1;
			}
			if (((ushort)GetAsyncKeyState(18)) >> 8 != 0)
			{
				if (*(int*)((IntPtr)pMsg + 8) == 8)
				{
					SendMessageW(*(int*)((IntPtr)b + 32), 199u, 0u, 0);
					return 1;
				}
				return ztz((CWnd*)b, pMsg);
			}
		}
		return ztz((CWnd*)b, pMsg);
	}

	internal unsafe static AFX_MSGMAP* GetEditComboMessageMap(CDJ2EditComboBox* b)
	{
		return qyg();
	}

	internal unsafe static int OnCreateEditComboBox(CDJ2EditComboBox* b,
		tagCREATESTRUCTW* lpCreateStruct)
	{
		if (zmf((CWnd*)b) == -1)
		{
			return -1;
		}
		// GetWindow with 5 (GW_CHILD) returns the first child, whose handle is passed to abaw with
		// the member at offset 84; the combo's own handle is then copied to offset 140.
		CEdit* ptr = (CEdit*)yuz(GetWindow(*(int*)((IntPtr)b + 32), 5u));
		abaw((CWnd*)((IntPtr)b + 84), *(int*)((IntPtr)ptr + 32));
		*(int*)((IntPtr)b + 140) = *(int*)((IntPtr)b + 32);
		return 0;
	}

	internal unsafe static int PreTranslateEditComboMessage(CDJ2EditComboBox* b,
		tagMSG* pMsg)
	{
		return ztz((CWnd*)b, pMsg);
	}

	internal unsafe static void OnEditComboSetFocus(CDJ2EditComboBox* b)
	{
		zty((CWnd*)b);
		// Repeats the child handling done at creation, but only when a child window exists.
		CEdit* ptr = (CEdit*)yuz(GetWindow(*(int*)((IntPtr)b + 32), 5u));
		if (ptr != null)
		{
			abaw((CWnd*)((IntPtr)b + 84), *(int*)((IntPtr)ptr + 32));
			*(int*)((IntPtr)b + 140) = *(int*)((IntPtr)b + 32);
		}
	}

	internal unsafe static void SetEditComboCancelFlag(CDJ2EditComboBox* b,
		int cancel)
	{
		*(int*)((IntPtr)b + 168) = cancel;
	}

	internal unsafe static void SetFileDialogMultiSelect(CDJ2FileDialog* b,
		int multi)
	{
		*(int*)((IntPtr)b + 8) = multi;
	}

	internal unsafe static void SetFileDialogTitleName(CDJ2FileDialog* b,
		ComHandle* titleName)
	{
		AssignValue((ComHandle*)((IntPtr)b + 36), titleName);
	}

	internal unsafe static void SetFileDialogTitleResourceId(CDJ2FileDialog* b,
		uint nIDSTitle)
	{
		yvy((ComHandle*)((IntPtr)b + 36), nIDSTitle);
	}

	internal unsafe static void SetFileDialogFolderName(CDJ2FileDialog* b,
		ComHandle* folderName)
	{
		AssignValue((ComHandle*)((IntPtr)b + 40), folderName);
	}

	internal unsafe static void SetFileDialogFileName(CDJ2FileDialog* b,
		ComHandle* fileName)
	{
		// The name is stored only when zbd reports a length under 260; a longer name leaves the
		// previous one in place.
		if (zbd((ComponentNameView*)fileName) < 260)
		{
			AssignValue((ComHandle*)((IntPtr)b + 48), fileName);
		}
	}

	internal unsafe static int GetFileDialogResultCode(CDJ2FileDialog* b)
	{
		return *(int*)((IntPtr)b + 24);
	}

	/// <summary>
	/// Forwards every message to the procedure saved in egl, which must hold the previous procedure
	/// before this one is installed.
	/// </summary>
	internal unsafe static int SubclassListWndProc(HWND__* hWndList,
		uint uMsg,
		uint wParam,
		int lParam)
	{
		if (uMsg == 2u)
		{
			// On WM_DESTROY the previous window procedure is restored and the stored one cleared
			// before the final call. That call goes through a local copy taken before clearing.
			var previousProc = egl;
			SetWindowLongW(hWndList, -4, egl);
			egl = 0;
			// qze runs on the parent after the subclass is removed and before the final message
			// call.
			qze(GetParent(hWndList));
			return CallWindowProcW(previousProc, hWndList, uMsg, wParam, lParam);
		}
		return CallWindowProcW(egl, hWndList, uMsg, wParam, lParam);
	}

	internal static void SetViewMode(uint viewMode)
	{
		// Zero is ignored, so egm keeps its previous mode.
		if (viewMode >= 1u)
		{
			egm = viewMode;
		}
	}

	internal unsafe static ComHandle* GetStringArrayItem(CStringArray* b,
		int nIndex)
	{
		// Elements are 4-byte string handles starting at the pointer stored at offset 4, with the
		// count at offset 8, so index 2 resolves to that pointer plus 8. An index outside 0 to
		// count-1 throws.
		if (nIndex >= 0 && nIndex < *(int*)((IntPtr)b + 8))
		{
			return (ComHandle*)(nIndex * 4 + *(int*)((IntPtr)b + 4));
		}
		AfxThrowInvalidArgException();
		return null;
	}

	internal unsafe static AFX_MSGMAP* GetFontComboMessageMap(CDJ2FontComboBox* b)
	{
		return qzp();
	}

	internal unsafe static int GetComboExtendedUiState(CComboBox* b)
	{
		return SendMessageW(*(int*)((IntPtr)b + 32), 343u, 0u, 0);
	}

	internal unsafe static int SetComboDropDownWidth(CComboBox* b,
		uint nWidth)
	{
		return SendMessageW(*(int*)((IntPtr)b + 32), 352u, nWidth, 0);
	}

	internal unsafe static Gdiplus.Status GetFontCollectionFamilies(Gdiplus.FontCollection* b,
		int numSought,
		Gdiplus.FontFamily* gpfamilies,
		int* numFound)
	{
		// A non-positive count, a null array or a null count pointer stores and returns
		// InvalidParameter. Otherwise a temporary array of numSought 4-byte native pointers is
		// allocated; counts above 1073741823 would overflow the size, so -1 is requested instead.
		// Each found family is cloned into the caller's 8-byte FontFamily entries, and once
		// allocated the temporary array is released whatever the status.
		if (numSought > 0 && gpfamilies != null && numFound != null)
		{
			*numFound = 0;
			int byteCount;
			if ((uint)numSought <= 1073741823u)
			{
				byteCount = numSought << 2;
			}
			else
			{
				byteCount = -1;
			}
			Gdiplus.GpFontFamily** nativeFamilies = (Gdiplus.GpFontFamily**)ywv((uint)byteCount);
			if (nativeFamilies == null)
			{
				*(int*)((IntPtr)b + 8) = (int)Gdiplus.Status.OutOfMemory;
				return Gdiplus.Status.OutOfMemory;
			}
			Gdiplus.Status status = GdipGetFontCollectionFamilyList(*(int*)((IntPtr)b + 4), numSought, nativeFamilies, numFound);
			*(int*)((IntPtr)b + 8) = (int)status;
			if (status == Gdiplus.Status.Ok)
			{
				Gdiplus.FontFamily* family = gpfamilies;
				for (int index = 0; index < *numFound; index++)
				{
					GdipCloneFontFamily(nativeFamilies[index], (Gdiplus.GpFontFamily**)family);
					family = (Gdiplus.FontFamily*)((IntPtr)family + 8);
				}
			}
			yve((void*)nativeFamilies);
			return status;
		}
		*(int*)((IntPtr)b + 8) = (int)Gdiplus.Status.InvalidParameter;
		return Gdiplus.Status.InvalidParameter;
	}

	internal unsafe static Gdiplus.FontFamily* InitFontFamily(Gdiplus.FontFamily* b)
	{
		*(int*)b = 0;
		*(int*)((IntPtr)b + 4) = 0;
		return b;
	}

	internal unsafe static int IsRectPointerEmpty(CRect* b)
	{
		return IsRectEmpty((tagRECT*)b);
	}

	internal unsafe static void FreeGdiplusMemory(void* in_pVoid)
	{
		GdipFree(in_pVoid);
	}

	internal unsafe static void DeleteFontFamily(Gdiplus.FontFamily* b)
	{
		GdipDeleteFontFamily(*(int*)b);
	}

	internal unsafe static int GetMenuBarFlags(CDJ2MenuBar* b)
	{
		return 0;
	}

	internal unsafe static AFX_MSGMAP* GetMenuBarMessageMap(CDJ2MenuBar* b)
	{
		return rao();
	}

	internal unsafe static int LoadMenuBarState(CDJ2MenuBar* b,
		char* lpszProfileName,
		int nIndex,
		uint uiID)
	{
		// Load and save both pass their arguments unchanged to the CBCGPControlBar
		// implementations.
		return abbf((CBCGPControlBar*)b, lpszProfileName, nIndex, uiID);
	}

	internal unsafe static int SaveMenuBarState(CDJ2MenuBar* b,
		char* lpszProfileName,
		int nIndex,
		uint uiID)
	{
		return abbe((CBCGPControlBar*)b, lpszProfileName, nIndex, uiID);
	}

	internal unsafe static int DragEnterMenuBar(CDJ2MenuBar* b,
		COleDataObject* pDataObject,
		uint dropEffect,
		CPoint point)
	{
		// Both drag handlers return 0 regardless of the data object, key state or point.
		return 0;
	}

	internal unsafe static uint DragOverMenuBar(CDJ2MenuBar* b,
		COleDataObject* pDataObject,
		uint dwKeyState,
		CPoint point)
	{
		return 0u;
	}
}
