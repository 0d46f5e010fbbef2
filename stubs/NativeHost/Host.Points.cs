// Stand-in for the CAD program's 2D point (NativePoint2d: X and Y doubles at 0 and 8): its getters,
// setters and copy.
internal unsafe partial class Module1
{
    internal static unsafe double yxy(NativePoint2d* p0)
    {
        return p0->X;
    }

    internal static unsafe double yxw(NativePoint2d* p0)
    {
        return p0->Y;
    }

    internal static unsafe void yxz(NativePoint2d* p0, double p1)
    {
        p0->X = p1;
    }

    internal static unsafe void yxx(NativePoint2d* p0, double p1)
    {
        p0->Y = p1;
    }

    /// <summary>Copies the point p1 onto p0.</summary>
    internal static unsafe void yya(NativePoint2d* p0, NativePoint2d* p1)
    {
        *p0 = *p1;
    }
}
