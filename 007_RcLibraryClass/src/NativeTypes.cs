/// <summary>
/// Declares fixed-size value types laid out like native structures, each with static pointer-based
/// AssignFrom and/or Destroy helpers. Most helpers forward both pointers unchanged to Module1
/// functions. Two types copy nothing, and _bstr_t copies and releases its single 4-byte pointer to
/// a shared block inline.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 4)]
[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(64)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct ComHandle
{
    public static unsafe void AssignFrom(ComHandle* target, ComHandle* source)
    {
        Module1.yvf(target, source);
    }

    public static unsafe void Destroy(ComHandle* target)
    {
        Module1.yvg(target);
    }
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 32)]
[Microsoft.VisualC.MiscellaneousBits(64)]
[System.Runtime.CompilerServices.NativeCppClass]
[Microsoft.VisualC.DebugInfoInPDB]
internal struct FeatureAttribute
{
    public static unsafe void AssignFrom(FeatureAttribute* target, FeatureAttribute* source)
    {
        Module1.yvj(target, source);
    }

    public static unsafe void Destroy(FeatureAttribute* target)
    {
        Module1.yvm(target);
    }
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 12)]
[Microsoft.VisualC.MiscellaneousBits(64)]
[System.Runtime.CompilerServices.NativeCppClass]
[Microsoft.VisualC.DebugInfoInPDB]
internal struct FeatureLayout
{
    public static unsafe void AssignFrom(FeatureLayout* target, FeatureLayout* source)
    {
        Module1.ywk(target, source);
    }
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 4)]
[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(64)]
[System.Runtime.CompilerServices.NativeCppClass]
internal partial struct NativePoint2d
{
    public static unsafe void AssignFrom(NativePoint2d* target, NativePoint2d* source)
    {
        Module1.yya(target, source);
    }

    public static unsafe void Destroy(NativePoint2d* target)
    {
        Module1.yyg(target);
    }
}

[System.Runtime.CompilerServices.NativeCppClass]
[Microsoft.VisualC.MiscellaneousBits(64)]
[Microsoft.VisualC.DebugInfoInPDB]
internal struct CopyOnlyValue
{
    /// <summary>
    /// With no declared size or fields, there is nothing to copy, so target is left unchanged.
    /// </summary>
    public static unsafe void AssignFrom(CopyOnlyValue* target, CopyOnlyValue* source)
    {
    }
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 4)]
[System.Runtime.CompilerServices.NativeCppClass]
[Microsoft.VisualC.MiscellaneousBits(64)]
[Microsoft.VisualC.DebugInfoInPDB]
internal struct _bstr_t
{
    /// <summary>
    /// Both structs end up pointing at the same block. When the pointer is nonzero, the int at
    /// offset 8 of that block is incremented; a zero pointer is copied without touching anything.
    /// </summary>
    public static unsafe void AssignFrom(_bstr_t* target, _bstr_t* source)
    {
        int data = *(int*)source;
        *(int*)target = data;
        if (data != 0)
        {
            Module1.InterlockedIncrement(data + 8);
        }
    }

    /// <summary>
    /// A nonzero pointer goes to Module1.nst and the field is then zeroed, so a second Destroy on
    /// the same struct does nothing.
    /// </summary>
    public static unsafe void Destroy(_bstr_t* target)
    {
        uint data = (uint)(*(int*)target);
        if (data != 0u)
        {
            Module1.nst(data);
            *(int*)target = 0;
        }
    }
}

[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(64)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct CopyOnlyWrapper
{
    public static unsafe void AssignFrom(CopyOnlyWrapper* target, CopyOnlyWrapper* source)
    {
    }
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
[Microsoft.VisualC.DebugInfoInPDB]
[System.Runtime.CompilerServices.NativeCppClass]
[Microsoft.VisualC.MiscellaneousBits(64)]
internal struct ColorCellFeature
{
    /// <summary>
    /// Only destruction is provided; the pointer is passed to Module1.otc unchanged.
    /// </summary>
    public static unsafe void Destroy(ColorCellFeature* target)
    {
        Module1.otc(target);
    }
}
