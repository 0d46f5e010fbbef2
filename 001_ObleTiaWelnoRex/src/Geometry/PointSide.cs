// Add-in API types: members as the proxies of ObleTia.WelnoRex.LibraryProxy.v5 name them and
// RcLibraryClass implements and calls them.
using System;
using ObleTia.WelnoRex.Command;
using ObleTia.WelnoRex.UI;

namespace ObleTia.WelnoRex.Geometry
{
    public enum PointSide
    {
        Left,
        Right,
        On,
    }
}
