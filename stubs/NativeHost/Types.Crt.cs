// Stand-in for the C runtime and the C++/CLI start-up support compiled into this module: declarations only.
using System;
using System.Runtime.InteropServices;

internal enum __enative_startup_state
{
    __uninitialized,
}

namespace c
{
    internal unsafe struct LanguageSupport
    {
    }
    internal unsafe struct Progress
    {
        internal enum State
        {
            Uninitialized,
        }
    }
    internal enum ThisModule
    {
    }
}
