// Stand-in for the C runtime's operator new and delete compiled into this module. The module keeps
// pointers in 4-byte slots, so the blocks come from a low arena whose addresses fit in 32 bits.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    internal static void* @new(uint numBytes)
    {
        return LowArena.Allocate(numBytes);
    }

    internal static void delete(void* pvMem)
    {
        LowArena.Free(pvMem);
    }

    /// <summary>A block address read back from a 4-byte slot.</summary>
    internal static void delete(uint pvMem)
    {
        LowArena.Free((void*)pvMem);
    }
}

/// <summary>
/// Zeroed blocks below 2 GB: on 64-bit Linux the chunks are mapped with MAP_32BIT; in a 32-bit
/// process every address fits already. Each block has a 16-byte header holding its size, and freed
/// blocks are reused for requests of the same rounded size.
/// </summary>
internal static unsafe class LowArena
{
    private const uint ChunkSize = 16u << 20;
    private const int ProtReadWrite = 3, MapPrivate = 0x02, MapAnonymous = 0x20, Map32Bit = 0x40;
    private static readonly object gate = new object();
    private static readonly Dictionary<uint, Stack<IntPtr>> freeBlocks = new Dictionary<uint, Stack<IntPtr>>();
    private static byte* next, end;

    internal static void* Allocate(uint numBytes)
    {
        uint size = (Math.Max(numBytes, 1u) + 15u) & ~15u;
        lock (gate)
        {
            byte* block;
            Stack<IntPtr> list;
            if (freeBlocks.TryGetValue(size, out list) && list.Count > 0)
            {
                block = (byte*)list.Pop();
            }
            else
            {
                if (next == null || (ulong)(end - next) < size + 16u)
                {
                    Grow(size + 16u);
                }
                block = next;
                next += size + 16u;
                *(uint*)block = size;
            }
            ulong* p = (ulong*)(block + 16);
            for (uint i = 0; i < size / 8u; i++)
            {
                p[i] = 0;
            }
            return p;
        }
    }

    internal static void Free(void* pvMem)
    {
        if (pvMem == null)
        {
            return;
        }
        byte* block = (byte*)pvMem - 16;
        uint size = *(uint*)block;
        lock (gate)
        {
            Stack<IntPtr> list;
            if (!freeBlocks.TryGetValue(size, out list))
            {
                freeBlocks[size] = list = new Stack<IntPtr>();
            }
            list.Push((IntPtr)block);
        }
    }

    private static void Grow(uint need)
    {
        uint size = Math.Max(ChunkSize, need);
        byte* chunk = null;
        if (IntPtr.Size == 8 && Environment.OSVersion.Platform == PlatformID.Unix)
        {
            // MAP_32BIT is known on x86-64 only; elsewhere (e.g. arm64) a low address is asked for as a hint.
            for (ulong hint = 0x10000000; chunk == null && hint + size <= int.MaxValue; hint += size)
            {
                IntPtr mapped = mmap((IntPtr)(long)hint, (UIntPtr)size, ProtReadWrite, MapPrivate | MapAnonymous | Map32Bit, -1, IntPtr.Zero);
                if (mapped != new IntPtr(-1) && (ulong)mapped + size <= int.MaxValue)
                {
                    chunk = (byte*)mapped;
                }
                else if (mapped != new IntPtr(-1))
                {
                    munmap(mapped, (UIntPtr)size);
                }
            }
        }
        if (chunk == null)
        {
            chunk = (byte*)Marshal.AllocHGlobal((IntPtr)size);
        }
        if ((ulong)chunk + size > int.MaxValue)
        {
            throw new OutOfMemoryException("No native block below 2 GB.");
        }
        next = chunk;
        end = chunk + size;
    }

    [DllImport("libc", SetLastError = true)]
    private static extern IntPtr mmap(IntPtr addr, UIntPtr length, int prot, int flags, int fd, IntPtr offset);

    [DllImport("libc")]
    private static extern int munmap(IntPtr addr, UIntPtr length);
}
