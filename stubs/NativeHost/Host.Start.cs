// Stand-in for the CAD program's native start of the add-in host: the MFC module state that holds
// the application pointer, and the RcLibraryHookup's native members (constructor, add-in path
// hand-over). Blocks come from the low arena, handles are GCHandle values (small
// integers on Mono), so both fit the 4-byte slots the module reads.
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[assembly: InternalsVisibleTo("CadHost")]
[assembly: InternalsVisibleTo("Tests")]

/// <summary>MFC's module state: the current application pointer sits at offset 4.</summary>
[StructLayout(LayoutKind.Explicit, Size = 16)]
internal unsafe struct AFX_MODULE_STATE
{
    [FieldOffset(4)]
    internal CDJ2App* m_pCurrentWinApp;
}

internal unsafe partial class Module1
{
    private static AFX_MODULE_STATE* moduleState;

    /// <summary>The add-in folders the program's settings hold; the hookup hands them over.</summary>
    internal static readonly List<string> HostAddInPaths = new List<string>();

    internal static unsafe AFX_MODULE_STATE* AfxGetModuleState()
    {
        if (moduleState == null)
        {
            moduleState = (AFX_MODULE_STATE*)@new((uint)sizeof(AFX_MODULE_STATE));
        }
        return moduleState;
    }

    /// <summary>The hookup's constructor: one empty GCHandle for the runtime (offset 0) and one for the application (offset 4).</summary>
    internal static unsafe RcLibraryHookup* yrf(RcLibraryHookup* p0)
    {
        *(int*)p0 = GCHandle.ToIntPtr(GCHandle.Alloc(null)).ToInt32();
        *(int*)((byte*)p0 + 4) = GCHandle.ToIntPtr(GCHandle.Alloc(null)).ToInt32();
        return p0;
    }

    /// <summary>Fills the list with the program's add-in folders.</summary>
    internal static unsafe void yrs(RcLibraryHookup* p0, List<string> p1)
    {
        p1.AddRange(HostAddInPaths);
    }

    /// <summary>Takes the runtime's add-in folders back into the program's settings.</summary>
    internal static unsafe void yrt(RcLibraryHookup* p0, List<string> p1)
    {
        List<string> paths = new List<string>(p1);
        HostAddInPaths.Clear();
        HostAddInPaths.AddRange(paths);
    }
}
