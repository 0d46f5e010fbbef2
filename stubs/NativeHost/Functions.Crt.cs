// Stand-in for the C runtime and the C++/CLI start-up support compiled into this module: declarations only.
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
    internal static unsafe void free(void* p0) { }
    internal static unsafe void free(uint p0) { }
    internal static unsafe void free(char* p0) { }
    internal static unsafe char* malloc(uint p0) { return null; }
    internal static uint __exit_list_size_app_domain;
    internal static uint __native_dllmain_reason;
    internal static __enative_startup_state __native_startup_state;
    internal static uint __native_vcclrit_reason;
    internal static delegate*<void>* __onexitbegin_app_domain;
    internal static delegate*<void>* __onexitend_app_domain;
}
