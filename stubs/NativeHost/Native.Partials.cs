// Stand-in for members of the CAD program's native types that NativeTypes.cs declares: the fields
// the managed wrappers read directly.
using System;

internal partial struct NativePoint2d
{
    internal double X;
    internal double Y;
}
