// Stand-in for the C++ standard library classes (namespace std) compiled into this module: declarations only.
using System;
using System.Runtime.InteropServices;

namespace std
{
    internal unsafe struct NativeTraitsB
    {
    }
    internal unsafe struct PointerList
    {
    }
    internal enum _Nonscalar_ptr_iterator_tag
    {
    }
    internal enum _Range_checked_iterator_tag
    {
    }
    internal unsafe struct eq
    {
    }
    internal unsafe struct fe
    {
        internal unsafe struct const_iterator
        {
        }
    }
    internal unsafe struct fg
    {
    }
    internal unsafe struct fh
    {
    }
    internal unsafe struct fj
    {
    }
    internal unsafe struct fk
    {
        internal unsafe struct _Node
        {
        }
    }
    internal unsafe struct fl
    {
    }
    /// <summary>
    /// In C++, forward_iterator_tag is an empty struct, not an enum as here.
    /// </summary>
    internal enum forward_iterator_tag
    {
    }
    internal unsafe struct logic_error
    {
    }
}
