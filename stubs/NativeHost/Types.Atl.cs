// Stand-in for the ATL classes (C++ namespace ATL) compiled into this module: declarations only.
using System;
using System.Runtime.InteropServices;

namespace ATL
{
    internal unsafe struct ByteBuffer
    {
    }
    internal unsafe struct CAtlPlex
    {
    }
    internal unsafe struct CComVariant
    {
    }
    internal unsafe struct CImage
    {
        internal unsafe struct CDCCache
        {
        }
    }
    internal unsafe struct ComHandle
    {
    }
    internal unsafe struct ComponentNameView
    {
    }
    internal unsafe struct WideBuffer
    {
    }
}
