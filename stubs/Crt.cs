// Stand-in for the C runtime pieces that Module1 calls: operator new/delete, free, memmove_s,
// abort and _invalid_parameter_noinfo. The first commit keeps addresses in 4-byte slots, so every
// block comes from an arena mapped below 2 GB (an anonymous mmap at a low hint address, checked),
// with a free list per block size.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

internal partial class Module1
{
    [DllImport("libc", SetLastError = true)]
    private static extern IntPtr mmap(IntPtr addr, UIntPtr length, int prot, int flags, int fd, IntPtr offset);

    private const int PROT_READ_WRITE = 3;
    private const int MAP_PRIVATE_ANONYMOUS_NORESERVE = 0x02 | 0x20 | 0x4000;
    private const int MAP_32BIT = 0x40;
    private const long ArenaSize = 512L << 20;
    private const int BlockHeader = 16;

    private static readonly object heapLock = new object();
    private static long arenaNext;
    private static long arenaEnd;
    private static readonly Dictionary<uint, Stack<long>> freeBlocks = new Dictionary<uint, Stack<long>>();

    private static void MapArena()
    {
        IntPtr p = mmap(new IntPtr(0x10000000), new UIntPtr(ArenaSize), PROT_READ_WRITE, MAP_PRIVATE_ANONYMOUS_NORESERVE, -1, IntPtr.Zero);
        if (p == new IntPtr(-1) || (long)p + ArenaSize > int.MaxValue)
        {
            p = mmap(IntPtr.Zero, new UIntPtr(ArenaSize), PROT_READ_WRITE, MAP_PRIVATE_ANONYMOUS_NORESERVE | MAP_32BIT, -1, IntPtr.Zero);
        }
        if (p == new IntPtr(-1) || (long)p + ArenaSize > int.MaxValue)
        {
            throw new OutOfMemoryException("no memory below 2 GB for the native layer");
        }
        arenaNext = (long)p;
        arenaEnd = (long)p + ArenaSize;
    }

    /// <summary>Allocates a zeroed block below 2 GB.</summary>
    internal static unsafe void* @new(uint size)
    {
        uint rounded = (size + 15u) & ~15u;
        lock (heapLock)
        {
            long block;
            if (freeBlocks.TryGetValue(rounded, out Stack<long> list) && list.Count > 0)
            {
                block = list.Pop();
            }
            else
            {
                if (arenaEnd == 0)
                {
                    MapArena();
                }
                if (arenaNext + BlockHeader + rounded > arenaEnd)
                {
                    // Running out throws OutOfMemoryException here, where C++ operator new throws
                    // std::bad_alloc.
                    throw new OutOfMemoryException();
                }
                block = arenaNext;
                arenaNext += BlockHeader + rounded;
            }
            *(uint*)block = rounded;
            byte* data = (byte*)block + BlockHeader;
            // Every block is zeroed here, unlike C++ operator new, which leaves its memory
            // uninitialised.
            for (uint i = 0; i < rounded; i += 8)
            {
                *(long*)(data + i) = 0;
            }
            return data;
        }
    }

    internal static unsafe void delete(void* _Ptr)
    {
        if (_Ptr == null)
        {
            return;
        }
        long block = (long)_Ptr - BlockHeader;
        lock (heapLock)
        {
            uint size = *(uint*)block;
            if (!freeBlocks.TryGetValue(size, out Stack<long> list))
            {
                list = new Stack<long>();
                freeBlocks[size] = list;
            }
            list.Push(block);
        }
    }

    internal static unsafe void free(void* _Memory)
    {
        delete(_Memory);
    }

    internal static unsafe void free(uint _Memory)
    {
        delete((void*)_Memory);
    }

    internal static unsafe int memmove_s(void* _Dst, uint _DstSize, void* _Src, uint _MaxCount)
    {
        if (_MaxCount > _DstSize)
        {
            _invalid_parameter_noinfo();
        }
        Buffer.MemoryCopy(_Src, _Dst, _DstSize, _MaxCount);
        return 0;
    }

    internal static void abort()
    {
        // Throws an exception here, unlike the C runtime's abort, which ends the process at once.
        throw new InvalidOperationException("abort() called");
    }

    internal static void _invalid_parameter_noinfo()
    {
        // Throws an exception here, where the C runtime's default invalid parameter handler ends
        // the process.
        throw new ArgumentException("invalid parameter");
    }
}
