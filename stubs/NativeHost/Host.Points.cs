// Stand-in for the CAD program's 2D point (NativePoint2d: X and Y doubles at 0 and 8): its setters
// and copy (the getters GetPointX/GetPointY are in Host.Commands.cs).
internal unsafe partial class Module1
{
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
