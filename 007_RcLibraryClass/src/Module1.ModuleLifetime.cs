/*
 * Bridges native host structures and managed objects through GCHandles stored as 32-bit ints. A
 * hookup block keeps the add-in runtime handle at offset 0 and the application handle at offset 4,
 * and each add-in method reads its handle back with GCHandle.FromIntPtr before calling into the
 * runtime object. StartAddInHost fills both handle targets, collects add-in paths and connects;
 * StopAddInHost hands the paths to yrt and then disconnects. The add-in queries give real results
 * only while a runtime target is set. The rest tracks module load and unload: the counter nad,
 * once-only flags, onexit tables, a handle-backed lock with the use count nao, and a handle slot
 * holding the text of the current load stage.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Fills control 2459 from a table of string entries. The int at offset 124 is the entry count
    /// and the int at offset 120 is the table base, with 4 bytes per entry, so entry 2 is read at
    /// base + 8. A count of zero or less leaves the combo untouched, and the method returns 1 in
    /// every case.
    /// </summary>
    internal static unsafe int FillPageCombo(CViewControlSettingDialog* dialog)
    {
        yur((CDialog*)dialog);
        const uint CB_INSERTSTRING = 0x014A;
        CComboBox* combo;
        combo = (CComboBox*)yun((CWnd*)dialog, 2459);
        for (int index = 0; index < *(int*)((byte*)dialog + 124); index = index + 1)
        {
            char* text;
            text = GetCStringText(index * 4 + *(int*)((byte*)dialog + 120));
            // The int at offset 32 of the combo object is passed as the window handle, and
            // inserting at the explicit index keeps each combo position equal to its table index.
            SendMessageW(*(int*)((byte*)combo + 32), CB_INSERTSTRING, (uint)index, text);
        }
        // A negative value at offset 136, for example -1, is clamped to 0 before UpdateDataState
        // runs; non-negative values are left unchanged even if they exceed the count.
        if (*(int*)((byte*)dialog + 136) < 0)
        {
            *(int*)((byte*)dialog + 136) = 0;
        }
        UpdateDataState((CWnd*)dialog, 0);
        return 1;
    }

    /// <summary>
    /// Returns null until StartAddInHost sets the target, but the slot itself must already hold an
    /// allocated handle because GCHandle.FromIntPtr rejects zero.
    /// </summary>
    internal static unsafe RcLibraryClass.ApplicationClass GetApplication(RcLibraryHookup* hookup)
    {
        System.IntPtr appPtr;
        appPtr = new System.IntPtr(*(int*)((byte*)hookup + 4));
        System.Runtime.InteropServices.GCHandle appHandle;
        appHandle = System.Runtime.InteropServices.GCHandle.FromIntPtr(appPtr);
        return (RcLibraryClass.ApplicationClass)appHandle.Target;
    }

    /// <summary>
    /// Allocates no handles; it only sets the targets of handles already stored in the hookup. The
    /// order matters: the application target is set first and yrs fills the path list. That list is
    /// then given to the runtime object, and only after that does Connect receive the application,
    /// so the runtime has its paths before connecting.
    /// </summary>
    internal static unsafe void StartAddInHost(RcLibraryHookup* hookup)
    {
        RcLibraryClass.ApplicationClass app;
        app = new RcLibraryClass.ApplicationClass();
        System.Runtime.InteropServices.GCHandle appHandle;
        appHandle = System.Runtime.InteropServices.GCHandle.FromIntPtr(new System.IntPtr(*(int*)((byte*)hookup + 4)));
        appHandle.Target = app;

        System.Collections.Generic.List<string> addinpaths;
        addinpaths = new System.Collections.Generic.List<string>();
        yrs(hookup, addinpaths);

        VstaIntegration.VstaRunTimeIntegration vsta;
        vsta = new VstaIntegration.VstaRunTimeIntegration();
        System.Runtime.InteropServices.GCHandle vstaHandle;
        vstaHandle = System.Runtime.InteropServices.GCHandle.FromIntPtr(new System.IntPtr(*(int*)hookup));
        vstaHandle.Target = vsta;

        ((VstaIntegration.VstaRunTimeIntegration)vstaHandle.Target).AddInPaths = addinpaths;

        RcLibraryClass.ApplicationClass connectedApp;
        connectedApp = (RcLibraryClass.ApplicationClass)appHandle.Target;
        ((VstaIntegration.VstaRunTimeIntegration)vstaHandle.Target).Connect((ObleTia.WelnoRex.Application)connectedApp);
    }

    /// <summary>
    /// Does nothing when no runtime target is set. Otherwise yrt receives the current AddInPaths,
    /// including any set through SetAddInPaths, before Disconnect runs. The targets are not
    /// cleared, so the other add-in methods still reach the runtime object afterwards.
    /// </summary>
    internal static unsafe void StopAddInHost(RcLibraryHookup* hookup)
    {
        System.Runtime.InteropServices.GCHandle vstaHandle;
        vstaHandle = System.Runtime.InteropServices.GCHandle.FromIntPtr(new System.IntPtr(*(int*)hookup));
        if (vstaHandle.Target != null)
        {
            VstaIntegration.VstaRunTimeIntegration vsta;
            vsta = (VstaIntegration.VstaRunTimeIntegration)vstaHandle.Target;
            yrt(hookup, vsta.AddInPaths);
            ((VstaIntegration.VstaRunTimeIntegration)vstaHandle.Target).Disconnect();
        }
    }

    /// <summary>
    /// Returns 0 without a runtime target; otherwise the index is passed through unchecked with a
    /// null AppDomain, and the bool result becomes 1 or 0 for native callers.
    /// </summary>
    internal static unsafe int LoadAddInAt(RcLibraryHookup* hookup, int index)
    {
        System.Runtime.InteropServices.GCHandle vstaHandle;
        vstaHandle = System.Runtime.InteropServices.GCHandle.FromIntPtr(new System.IntPtr(*(int*)hookup));
        if (vstaHandle.Target == null)
        {
            return 0;
        }
        return ((VstaIntegration.VstaRunTimeIntegration)vstaHandle.Target).LoadAddIn((System.AppDomain)null, index) ? 1 : 0;
    }

    internal static unsafe int UnloadAddInAt(RcLibraryHookup* hookup, int index)
    {
        System.Runtime.InteropServices.GCHandle vstaHandle;
        vstaHandle = System.Runtime.InteropServices.GCHandle.FromIntPtr(new System.IntPtr(*(int*)hookup));
        if (vstaHandle.Target == null)
        {
            return 0;
        }
        return ((VstaIntegration.VstaRunTimeIntegration)vstaHandle.Target).UnloadAddIn(index) ? 1 : 0;
    }

    /// <summary>
    /// Yields 0 both when no runtime target is set and when AddInList is null, so callers see those
    /// cases the same as an empty list.
    /// </summary>
    internal static unsafe int GetAddInCount(RcLibraryHookup* hookup)
    {
        int count = 0;
        System.Runtime.InteropServices.GCHandle vstaHandle;
        vstaHandle = System.Runtime.InteropServices.GCHandle.FromIntPtr(new System.IntPtr(*(int*)hookup));
        VstaIntegration.VstaRunTimeIntegration vsta;
        vsta = (VstaIntegration.VstaRunTimeIntegration)vstaHandle.Target;
        if (vsta != null)
        {
            System.Collections.Generic.List<VstaIntegration.AddInInfo> addIns;
            addIns = vsta.AddInList;
            if (addIns != null)
            {
                count = addIns.Count;
            }
        }
        return count;
    }

    /// <summary>
    /// Returns null when the runtime target or its list is missing, or when the index is outside
    /// 0..Count-1; with three add-ins, an index of 3 or -1 gives null instead of throwing.
    /// </summary>
    internal static unsafe VstaIntegration.AddInInfo GetAddInInfo(RcLibraryHookup* hookup, int index)
    {
        VstaIntegration.AddInInfo info = null;
        System.Runtime.InteropServices.GCHandle vstaHandle;
        vstaHandle = System.Runtime.InteropServices.GCHandle.FromIntPtr(new System.IntPtr(*(int*)hookup));
        VstaIntegration.VstaRunTimeIntegration vsta;
        vsta = (VstaIntegration.VstaRunTimeIntegration)vstaHandle.Target;
        if (vsta != null)
        {
            System.Collections.Generic.List<VstaIntegration.AddInInfo> addIns;
            addIns = vsta.AddInList;
            if (addIns != null)
            {
                if (index >= 0 && index < addIns.Count)
                {
                    info = addIns[index];
                }
                else
                {
                    return null;
                }
            }
        }
        return info;
    }

    internal static unsafe System.Collections.Generic.List<string> GetAddInPaths(RcLibraryHookup* hookup)
    {
        System.Runtime.InteropServices.GCHandle vstaHandle;
        vstaHandle = System.Runtime.InteropServices.GCHandle.FromIntPtr(new System.IntPtr(*(int*)hookup));
        if (vstaHandle.Target == null)
        {
            return null;
        }
        return ((VstaIntegration.VstaRunTimeIntegration)vstaHandle.Target).AddInPaths;
    }

    /// <summary>
    /// Ignored when no runtime target is set; otherwise StopAddInHost later hands this list to yrt.
    /// </summary>
    internal static unsafe void SetAddInPaths(RcLibraryHookup* hookup, System.Collections.Generic.List<string> paths)
    {
        System.Runtime.InteropServices.GCHandle vstaHandle;
        vstaHandle = System.Runtime.InteropServices.GCHandle.FromIntPtr(new System.IntPtr(*(int*)hookup));
        if (vstaHandle.Target != null)
        {
            ((VstaIntegration.VstaRunTimeIntegration)vstaHandle.Target).AddInPaths = paths;
        }
    }

    /// <summary>
    /// Returns null before the application target is set; the cast through object throws
    /// InvalidCastException if CommandManager holds any other type.
    /// </summary>
    internal static unsafe RcLibraryClass.CommandManagerClass GetCommandManager(RcLibraryHookup* hookup)
    {
        System.Runtime.InteropServices.GCHandle appHandle;
        appHandle = System.Runtime.InteropServices.GCHandle.FromIntPtr(new System.IntPtr(*(int*)((byte*)hookup + 4)));
        if (appHandle.Target == null)
        {
            return null;
        }
        return (RcLibraryClass.CommandManagerClass)(object)((RcLibraryClass.ApplicationClass)appHandle.Target).CommandManager;
    }

    /// <summary>
    /// Zeroing after Free means a second call reads zero, which GCHandle.FromIntPtr rejects,
    /// instead of freeing a stale value.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeHandleRef(HandleRef* handleRef)
    {
        System.Runtime.InteropServices.GCHandle handle;
        handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(new System.IntPtr(*(int*)handleRef));
        handle.Free();
        *(int*)handleRef = 0;
    }

    /// <summary>
    /// The first 4 bytes of the attributes object are passed as the native handle.
    /// </summary>
    internal static unsafe void DisposeImageAttributes(Gdiplus.ImageAttributes* attributes)
    {
        GdipDisposeImageAttributes(*(int*)attributes);
    }

    /// <summary>
    /// True while __native_dllmain_reason is still uint.MaxValue, or whenever
    /// __native_vcclrit_reason differs from uint.MaxValue; otherwise true unless the dllmain reason
    /// is 0 or 1. For example, reason 2 gives true and reason 1 gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsDllMainActive()
    {
        if (__native_dllmain_reason == uint.MaxValue)
        {
            return true;
        }
        if (__native_vcclrit_reason != uint.MaxValue)
        {
            return true;
        }
        return __native_dllmain_reason != 1u && __native_dllmain_reason != 0u;
    }

    internal static unsafe int ReleaseCookie(void* cookie)
    {
        System.GC.KeepAlive((object)int.MaxValue);
        return 0;
    }

    /// <summary>
    /// RunExitCallbacks clears naa and nac, so after it runs, the first branch depends only on
    /// ysk().
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsStartupPending()
    {
        return (ysk() && !naa) || (ysl() && !nac && __native_startup_state == __enative_startup_state.__uninitialized);
    }

    /// <summary>
    /// With mzs at 0, OnDomainUnload skips all its work.
    /// </summary>
    internal static void ResetRegisteredFlag()
    {
        mzs = 0;
    }

    /// <summary>
    /// mzi is the once-only guard that OnDomainUnload swaps to 1; setting it back to 0 lets a later
    /// unload run the exit path again.
    /// </summary>
    internal static void ResetExitFlag()
    {
        mzi = 0;
    }

    internal static void ClearExitPending()
    {
        mzn = false;
    }

    internal static void ResetProgressStateV()
    {
        mzv = c.Progress.State.Uninitialized;
    }

    internal static void ResetProgressStateQ()
    {
        mzq = c.Progress.State.Uninitialized;
    }

    internal static void ResetProgressStateY()
    {
        mzy = c.Progress.State.Uninitialized;
    }

    internal static void ResetProgressStateL()
    {
        mzl = c.Progress.State.Uninitialized;
    }

    /// <summary>
    /// The message is stored first, following the pattern in LoadModuleInternal, where the text in
    /// the slot at the time of a failure is the one reported.
    /// </summary>
    internal static unsafe void ReportInitFailure(c.LanguageSupport* support)
    {
        SetHandleMessage((HandleSlot*)support, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        ysn();
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void RegisterUnloadHandlers(c.LanguageSupport* support)
    {
        SetHandleMessage((HandleSlot*)support, "The C++ module failed to load during registration for the unload events.\n");
        adsz(new System.EventHandler(OnDomainUnload));
    }

    internal static void RunAppExitCallback()
    {
        _app_exit_callback();
    }

    /// <summary>
    /// naa is always cleared, and nac is cleared last. _cexit runs and the startup state returns to
    /// uninitialized only when nag is set; clearing nag stops a second call from running _cexit
    /// again. The cookie is ignored.
    /// </summary>
    internal static unsafe int RunExitCallbacks(void* cookie)
    {
        _exit_callback();
        naa = false;
        if (nag)
        {
            _cexit();
            __native_startup_state = __enative_startup_state.__uninitialized;
            nag = false;
        }
        nac = false;
        return 0;
    }

    /// <summary>
    /// Works only when mzs is nonzero and this call is the first to swap mzi from 0 to 1, so
    /// repeated or concurrent unload events run the exit path once. That run drops nad by one and
    /// calls yte only on the step to 0, for example 1 to 0.
    /// </summary>
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Runtime.ConstrainedExecution.PrePrepareMethod]
    internal static void OnDomainUnload(object source, System.EventArgs arguments)
    {
        if (mzs != 0 && System.Threading.Interlocked.Exchange(ref mzi, 1) == 0)
        {
            bool lastUser = System.Threading.Interlocked.Decrement(ref nad) == 0;
            _app_exit_callback();
            if (lastUser)
            {
                yte();
            }
        }
    }

    /// <summary>
    /// Undoes the nad increment made by LoadModuleInternal and calls yte if the count reaches 0. An
    /// exception from this cleanup is passed to adsy together with the original exception, with
    /// null for throws that are not Exception, instead of propagating from here.
    /// </summary>
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void HandleLoadException(c.LanguageSupport* support, System.Exception innerException)
    {
        try
        {
            bool lastUser = System.Threading.Interlocked.Decrement(ref nad) == 0;
            RunAppExitCallback();
            if (lastUser)
            {
                yte();
            }
        }
        catch (System.Exception exception)
        {
            adsy(innerException, exception);
        }
        catch
        {
            adsy(innerException, null);
        }
    }

    /// <summary>
    /// The increment of nad and the setting of incremented sit in the finally of an empty try
    /// inside a constrained region, so a thread abort cannot separate them, and the flag reliably
    /// shows whether the count must be rolled back. On any failure, HandleLoadException undoes the
    /// count, and adsw then receives the last stage text stored in the slot along with the
    /// exception.
    /// </summary>
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void LoadModuleInternal(c.LanguageSupport* support)
    {
        bool incremented = false;
        System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            SetHandleMessage((HandleSlot*)support, "The C++ module failed to load.\n");
            System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            }
            finally
            {
                System.Threading.Interlocked.Increment(ref nad);
                incremented = true;
            }
            ytb(support);
        }
        catch (System.Exception exception)
        {
            if (incremented)
            {
                HandleLoadException(support, exception);
            }
            adsw(GetHandleMessage((HandleSlot*)support), exception);
        }
        catch
        {
            if (incremented)
            {
                HandleLoadException(support, null);
            }
            adsw(GetHandleMessage((HandleSlot*)support), (System.Exception)null);
        }
    }

    /// <summary>
    /// Returns the same pointer, so SetHandleMessage can be used on the slot directly afterwards.
    /// </summary>
    internal static unsafe c.LanguageSupport* CreateHandleSlot(c.LanguageSupport* support)
    {
        AllocHandleSlot((HandleSlot*)support);
        return support;
    }

    internal static unsafe void FreeHandleSlot(c.LanguageSupport* support)
    {
        FreeGcHandle((HandleSlot*)support);
    }

    /// <summary>
    /// The handle starts with a null target and stays allocated until FreeGcHandle frees it.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe HandleSlot* AllocHandleSlot(HandleSlot* slot)
    {
        System.IntPtr handlePtr;
        handlePtr = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc((object)null));
        *(int*)slot = handlePtr.ToInt32();
        return slot;
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeGcHandle(HandleSlot* slot)
    {
        System.Runtime.InteropServices.GCHandle handle;
        handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(new System.IntPtr(*(int*)slot));
        handle.Free();
        *(int*)slot = 0;
    }

    /// <summary>
    /// Replaces the target of the existing handle rather than allocating a new one, so every stage
    /// message reuses one slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe HandleSlot* SetHandleMessage(HandleSlot* slot, string message)
    {
        System.Runtime.InteropServices.GCHandle handle;
        handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(new System.IntPtr(*(int*)slot));
        handle.Target = message;
        return slot;
    }

    /// <summary>
    /// Yields null if no message has been stored since the slot was allocated.
    /// </summary>
    internal static unsafe string GetHandleMessage(HandleSlot* slot)
    {
        System.Runtime.InteropServices.GCHandle handle;
        handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(new System.IntPtr(*(int*)slot));
        return (string)handle.Target;
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe System.ValueType GetStoredValue()
    {
        if (nan != null)
        {
            System.IntPtr handlePtr;
            handlePtr = new System.IntPtr(nan);
            return (System.ValueType)System.Runtime.InteropServices.GCHandle.FromIntPtr(handlePtr);
        }
        return null;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasHandle()
    {
        return ytr() != null;
    }

    /// <summary>
    /// Only when HasHandle finds no object are nan reset, the object created through ytq and nao
    /// set to 0. Every call then adds one, so the first call leaves nao at 1, and DecrementRefCount
    /// undoes one call at a time.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void EnsureHandleInitialized()
    {
        if (!HasHandle())
        {
            object obj;
            obj = new object();
            nan = null;
            ytq(obj);
            nao = 0;
        }
        nao = nao + 1;
    }

    /// <summary>
    /// Returns false without locking when no handle exists; a true result must be paired with
    /// TryExitLock on the same thread, since Monitor.Exit throws SynchronizationLockException for a
    /// thread that does not hold the lock.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryEnterLock()
    {
        bool lock_taken;
        lock_taken = false;
        if (HasHandle())
        {
            System.Threading.Monitor.Enter(ytr());
            lock_taken = true;
        }
        return lock_taken;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryExitLock()
    {
        bool lock_taken;
        lock_taken = false;
        if (HasHandle())
        {
            System.Threading.Monitor.Exit(ytr());
            lock_taken = true;
        }
        return lock_taken;
    }

    /// <summary>
    /// The use is counted even when the returned result is false.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool EnsureAndCheckHandle()
    {
        EnsureHandleInitialized();
        return HasHandle();
    }

    /// <summary>
    /// yts runs only on the step to exactly 0: nao 2 to 1 does nothing, 1 to 0 calls yts.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static void DecrementRefCount()
    {
        nao = nao - 1;
        if (nao == 0)
        {
            yts();
        }
    }

    /// <summary>
    /// 128 bytes gives 32 four-byte entries, matching nak = 32. Setting nal and nam to the same
    /// encoded pointer makes begin equal end, so the list starts empty. Returns 1 only when
    /// EnsureAndCheckHandle succeeds; otherwise it returns 0 and allocates nothing.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    unsafe internal static int _initatexit_m()
    {
        bool do_init;
        do_init = true;
        int status;
        status = 0;
        if (EnsureAndCheckHandle() == do_init)
        {
            System.IntPtr onexitTable;
            onexitTable = System.Runtime.InteropServices.Marshal.AllocHGlobal(128);
            nal = (delegate*<void>*)_encode_pointer(onexitTable.ToPointer());
            nam = nal;
            nak = 32u;
            status = 1;
        }
        return status;
    }

    /// <summary>
    /// Same setup as _initatexit_m for the app-domain list, except that it returns 1 even when
    /// EnsureAndCheckHandle fails and nothing is allocated.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    unsafe internal static int _initatexit_app_domain()
    {
        bool do_init2;
        do_init2 = true;
        if (EnsureAndCheckHandle() == do_init2)
        {
            System.IntPtr onexitTable2;
            onexitTable2 = System.Runtime.InteropServices.Marshal.AllocHGlobal(128);
            __onexitbegin_app_domain = (delegate*<void>*)_encode_pointer(onexitTable2.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32u;
        }
        return 1;
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal static System.ModuleHandle GetThisModuleHandle()
    {
        System.Type moduleType;
        System.Reflection.Module module;
        moduleType = typeof(c.ThisModule);
        module = moduleType.Module;
        return module.ModuleHandle;
    }

    /// <summary>
    /// The pointer value is treated as a metadata token for a method in the module defining
    /// c.ThisModule, and the method's native entry point is returned; the int cast keeps only the
    /// low 32 bits.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe delegate*<void*> ResolveFunctionPointer(delegate*<void*> methodToken)
    {
        System.ModuleHandle moduleOfMethod;
        moduleOfMethod = GetThisModuleHandle();
        System.RuntimeMethodHandle methodHandle;
        methodHandle = moduleOfMethod.ResolveMethodHandle((int)(void*)methodToken);
        System.IntPtr functionPointer;
        functionPointer = methodHandle.GetFunctionPointer();
        return (delegate*<void*>)functionPointer.ToPointer();
    }
}
