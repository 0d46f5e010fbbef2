// Stand-in for the C runtime and the C++/CLI start-up support compiled into this module: declarations
// only, except the number and memory functions a job calls, which do what the C runtime does.
using System;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    internal static unsafe void ___CxxCallUnwindDelDtor(delegate*<void*, void> p0, CRcBCGPTabView* p1) { }
    internal static unsafe void ___CxxCallUnwindDelDtor(delegate*<void*, void> p0, CRcToolbarCustomButton* p1) { }
    internal static unsafe void ___CxxCallUnwindDelDtor(delegate*<void*, void> p0, CRcToolbarCustomComboBoxButton* p1) { }
    internal static unsafe void ___CxxCallUnwindDelDtor(delegate*<void*, void> p0, CSelectColorWnd* p1) { }
    internal static unsafe void ___CxxCallUnwindDelDtor(delegate*<void*, void> p0, void* p1) { }
    internal static unsafe void ___CxxCallUnwindDelDtor(delegate*<void*, void> p0, CDimensionSettingPage* p1) { }
    internal static unsafe void ___CxxCallUnwindDelDtor(delegate*<void*, void> p0, CDimensionAutoSettingPage* p1) { }
    internal static unsafe void ___CxxCallUnwindDelDtor(delegate*<void*, void> p0, CLeadSettingPage* p1) { }
    internal static unsafe void ___CxxCallUnwindDelDtor(delegate*<void*, void> p0, DJ2Command.LengthParameterItem* p1) { }
    internal static unsafe void ___CxxCallUnwindDelDtor(delegate*<void*, void> p0, CBalloonSettingPage* p1) { }
    internal static unsafe void ___CxxCallUnwindDelDtor(delegate*<void*, void> p0, CDimensionColorLineSettingPage* p1) { }
    internal static unsafe void ___CxxCallUnwindDelDtor(int p0, CFeatureSelectionColorPropertyPage* p1) { }
    internal static unsafe void ___CxxCallUnwindDelDtor(int p0, CFeatureSelectionDrawingPropertyPage* p1) { }
    internal static unsafe void ___CxxCallUnwindDelDtor(int p0, CFeatureSelectionFeaturePropertyPage* p1) { }
    internal static unsafe void ___CxxCallUnwindDelDtor(int p0, CFeatureSelectionLayerPropertyPage* p1) { }
    internal static unsafe void ___CxxCallUnwindDelDtor(int p0, CFeatureSelectionLineTypePropertyPage* p1) { }
    internal static unsafe void ___CxxCallUnwindDelDtor(int p0, CFeatureSelectionLineWidthPropertyPage* p1) { }
    internal static unsafe void ___CxxCallUnwindDelDtor(int p0, CInputOptionsPage* p1) { }
    internal static unsafe void ___CxxCallUnwindDelDtor(int p0, CDJ2View* p1) { }
    internal static unsafe void _app_exit_callback() { }
    internal static unsafe int _atexit_m(delegate*<void> func) { return 0; }
    internal static unsafe void _cexit() { }
    internal static unsafe void _com_issue_error(int p0) { }
    internal static unsafe delegate*<void>* _encode_pointer(void* p0) { return null; }
    internal static unsafe void _exit_callback() { }
    internal static unsafe void _invalid_parameter_noinfo() { }
    internal static unsafe sbyte* _recalloc(uint p0, uint p1, uint p2) { return null; }
    internal static unsafe int calloc(uint p0, uint p1) { return 0; }
    /// <summary>
    /// malloc always gives null in this stub and free does nothing, while the C runtime's malloc
    /// hands out a block of the requested size.
    /// </summary>
    internal static unsafe void free(void* p0) { }
    internal static unsafe void free(uint p0) { }
    internal static unsafe void free(char* p0) { }
    internal static unsafe char* malloc(uint p0) { return null; }

    internal static unsafe int _finite(double p0)
    {
        return double.IsNaN(p0) || double.IsInfinity(p0) ? 0 : 1;
    }

    /// <summary>Copies p3 bytes; 0 on success, 22 (EINVAL) or 34 (ERANGE) as the C runtime answers.</summary>
    internal static unsafe int memcpy_s(void* p0, uint p1, void* p2, uint p3)
    {
        if (p3 == 0)
        {
            return 0;
        }
        if (p0 == null || p2 == null)
        {
            return 22;
        }
        // Here the destination stays as it was when the source is null or the buffer is too small,
        // whereas the C runtime's memcpy_s clears it first.
        if (p1 < p3)
        {
            return 34;
        }
        Buffer.MemoryCopy(p2, p0, p1, p3);
        return 0;
    }

    internal static unsafe int memcpy_s(int p0, uint p1, char* p2, uint p3)
    {
        return memcpy_s((void*)(uint)p0, p1, p2, p3);
    }

    internal static unsafe int memmove_s(void* p0, uint p1, void* p2, uint p3)
    {
        return memcpy_s(p0, p1, p2, p3);
    }

    /// <summary>Copies the zero-ended string p2 into p0 of p1 characters.</summary>
    internal static unsafe int wcscpy_s(char* p0, uint p1, char* p2)
    {
        if (p0 == null || p2 == null)
        {
            return 22;
        }
        uint length = 0;
        while (p2[length] != '\0')
        {
            length++;
        }
        // A p1 of 0 gives 34 here after writing a terminator into p0, while the C runtime answers
        // 22 for that size and writes nothing.
        if (length >= p1)
        {
            *p0 = '\0';
            return 34;
        }
        return memcpy_s(p0, p1 * 2u, p2, (length + 1u) * 2u);
    }
    internal static uint __exit_list_size_app_domain;
    internal static uint __native_dllmain_reason;
    internal static __enative_startup_state __native_startup_state;
    internal static uint __native_vcclrit_reason;
    internal static delegate*<void>* __onexitbegin_app_domain;
    internal static delegate*<void>* __onexitend_app_domain;
}
