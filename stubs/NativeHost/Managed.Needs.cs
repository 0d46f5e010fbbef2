// Stand-in for the CAD program's native side: the native functions the managed wrappers
// (src/RcLibraryClass, src/RcLicenseService) call that nothing else names, and the overloads they
// need of names the module already has. Declarations with plain bodies; these names are the
// managed side's, so the generated stubs leave them out.
using System;

/// <summary>
/// The copy and replace flags the feature copy and update calls take; both together are 3.
/// </summary>
internal static class FeatureCopyMode
{
    public const ushort FCM_NEW_ID = 1;
    public const ushort FCM_CLONE = 2;
}

internal static class FeatureReplaceMode
{
    public const ushort FRM_PROPERTY = 1;
    public const ushort FRM_GEOMETRY = 2;
}

internal unsafe partial class Module1
{

    internal static unsafe void AddShapeGroupParameterValues(DJ2Command.ParameterItemBase* p0, int* p1, int* p2, double* p3, int p4, ObleTia.WelnoRex.SelectionTypes p5, ObleTia.WelnoRex.SelectionCombineMode p6) { }
    internal static unsafe RcGeCurveEnt2d* CreateFeatureCurve(Feature2dBase* p0) { return null; }
    internal static unsafe CDJ2Doc* GetCommandDocument(DJ2Command.CommandBase* p0) { return null; }
    internal static unsafe int GetShapeParameterLayoutId(DJ2Command.ParameterItemBase* p0) { return 0; }
    internal static unsafe int GetShapeParameterRecordId(DJ2Command.ParameterItemBase* p0) { return 0; }
    internal static unsafe void RemoveShapeGroupParameterValue(DJ2Command.ParameterItemBase* p0, int p1) { }
    internal static unsafe int SetShapeParameterValue(DJ2Command.ParameterItemBase* p0, int p1, int p2, double p3, double p4) { return 0; }
}
