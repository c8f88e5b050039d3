// Stand-in for the pieces of the C++ standard library (32-bit layout) that Module1 and the
// native structs use: strings of 28 bytes, vectors of 24 bytes (first at +12, last at +16, end at
// +20), checked iterators of 8 bytes, allocators, the iterator tags and the facet list. Memory
// comes from Module1.@new, so every address fits in a 4-byte slot.
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace std
{
    /// <summary>std::string: +4 the character block, +20 the length, +24 the capacity.</summary>
    [StructLayout(LayoutKind.Explicit, Size = 28)]
    public unsafe struct basic_string
    {
        [FieldOffset(4)] internal int ptr;
        [FieldOffset(20)] internal int size;
        [FieldOffset(24)] internal int res;

        internal static string Get(basic_string* s)
        {
            return s->ptr == 0 ? "" : Encoding.UTF8.GetString((byte*)s->ptr, s->size);
        }

        internal static void Set(basic_string* s, string value)
        {
            Module1.FreeString(s);
            byte[] bytes = Encoding.UTF8.GetBytes(value ?? "");
            byte* block = (byte*)Module1.@new((uint)bytes.Length + 1);
            Marshal.Copy(bytes, 0, (IntPtr)block, bytes.Length);
            s->ptr = (int)block;
            s->size = bytes.Length;
            s->res = bytes.Length;
        }
    }

    [StructLayout(LayoutKind.Explicit, Size = 40)]
    public struct logic_error { }

    [StructLayout(LayoutKind.Explicit, Size = 40)]
    public struct runtime_error { }

    /// <summary>std::vector of 4-byte slots (ints or addresses).</summary>
    [StructLayout(LayoutKind.Explicit, Size = 24)]
    public unsafe struct BufferSlot
    {
        [FieldOffset(12)] internal int first;
        [FieldOffset(16)] internal int last;
        [FieldOffset(20)] internal int end;

        public uint size()
        {
            return (uint)(last - first >> 2);
        }

        internal int this[int pos]
        {
            get
            {
                fixed (BufferSlot* v = &this)
                {
                    return *Module1.GetIndexedInt(v, (uint)pos);
                }
            }
            set
            {
                fixed (BufferSlot* v = &this)
                {
                    *Module1.GetIndexedInt(v, (uint)pos) = value;
                }
            }
        }

        internal void push_back(int value)
        {
            if (last == end)
            {
                uint count = size();
                uint capacity = count < 4 ? 4 : count * 2;
                int* block = (int*)Module1.@new(capacity * 4);
                if (count > 0)
                {
                    Module1.memmove_s(block, count * 4, (void*)first, count * 4);
                }
                Module1.delete((void*)first);
                first = (int)block;
                last = (int)(block + count);
                end = (int)(block + capacity);
            }
            *(int*)last = value;
            last += 4;
        }

        internal void erase(int pos)
        {
            int* at = (int*)first + pos;
            uint tail = (uint)(last - (int)(at + 1));
            if (tail > 0)
            {
                Module1.memmove_s(at, tail, at + 1, tail);
            }
            last -= 4;
        }
    }

    /// <summary>std::vector of ROBOT* slots.</summary>
    [StructLayout(LayoutKind.Explicit, Size = 24)]
    public struct RobotVector { }

    /// <summary>std::vector of strings (28-byte cells).</summary>
    [StructLayout(LayoutKind.Explicit, Size = 24)]
    public struct StringVector { }

    /// <summary>Checked iterators: +0 the container word, +4 the position.</summary>
    [StructLayout(LayoutKind.Explicit, Size = 8)]
    public struct StringIterator { }

    [StructLayout(LayoutKind.Explicit, Size = 8)]
    public struct StringConstIterator { }

    [StructLayout(LayoutKind.Explicit, Size = 8)]
    public struct SlotIterator { }

    [StructLayout(LayoutKind.Explicit, Size = 4)]
    public struct _Container_base_aux { }

    [StructLayout(LayoutKind.Explicit, Size = 4)]
    public struct _Aux_cont { }

    [StructLayout(LayoutKind.Explicit, Size = 4)]
    public struct _Iterator_base_aux { }

    /// <summary>Holders of one allocated proxy block.</summary>
    [StructLayout(LayoutKind.Explicit, Size = 4)]
    public struct VectorProxyHolder { }

    [StructLayout(LayoutKind.Explicit, Size = 4)]
    public struct IteratorProxyHolder { }

    [StructLayout(LayoutKind.Explicit, Size = 4)]
    public struct IntProxyHolder { }

    [StructLayout(LayoutKind.Explicit, Size = 4)]
    public struct SlotProxyHolder { }

    [StructLayout(LayoutKind.Explicit, Size = 4)]
    public struct AuxAllocator { }

    [StructLayout(LayoutKind.Explicit, Size = 4)]
    public struct StateBlock { }

    /// <summary>Allocators.</summary>
    public struct IntAllocator { }
    public struct FrameAllocator { }
    public struct FileAllocator { }
    public struct GroupAllocator { }
    public struct RobotAllocator { }
    public struct GoalAllocator { }

    /// <summary>A node of the facet list: +0 the next node, +4 the facet.</summary>
    [StructLayout(LayoutKind.Explicit, Size = 8)]
    public struct _Fac_node { }

    public struct locale
    {
        [StructLayout(LayoutKind.Explicit, Size = 8)]
        public struct facet { }
    }

    public struct random_access_iterator_tag { }
    public struct forward_iterator_tag { }
    public struct _Range_checked_iterator_tag { }
    public struct _Scalar_ptr_iterator_tag { }
    public struct _Nonscalar_ptr_iterator_tag { }
    public struct _Swap_move_tag { }
    public struct _Unchanged_checked_iterator_base_type_tag { }
    public struct _Different_checked_iterator_base_type_tag { }
}

internal partial class Module1
{
    private static readonly object lockit = new object();

    /// <summary>The facet list's head.</summary>
    internal static unsafe std._Fac_node* FacetListHead;

    /// <summary>string assignment.</summary>
    internal static unsafe std.basic_string* AssignString(std.basic_string* _Left, std.basic_string* _Right)
    {
        if (_Left != _Right)
        {
            std.basic_string.Set(_Left, std.basic_string.Get(_Right));
        }
        return _Left;
    }

    /// <summary>string assignment while moving cells backward.</summary>
    internal static unsafe std.basic_string* AssignStringBackward(std.basic_string* _Left, std.basic_string* _Right)
    {
        return AssignString(_Left, _Right);
    }

    /// <summary>string destructor: frees the characters and leaves an empty string.</summary>
    internal static unsafe void FreeString(std.basic_string* _Str)
    {
        if (_Str->ptr != 0)
        {
            delete((void*)_Str->ptr);
        }
        _Str->ptr = 0;
        _Str->size = 0;
        _Str->res = 0;
    }

    /// <summary>c_str() of an exception's message.</summary>
    internal static unsafe sbyte* GetMessageChars(std.basic_string* _Str)
    {
        int p = _Str->ptr;
        return p == 0 ? (sbyte*)@new(1) : (sbyte*)p;
    }

    /// <summary>vector clear: the elements go, the block stays.</summary>
    internal static unsafe void ClearVector(std.BufferSlot* _Vec)
    {
        _Vec->last = _Vec->first;
    }

    /// <summary>allocator::allocate for 4-byte slots.</summary>
    internal static unsafe int* AllocateSlots(std.IntAllocator* _Al, uint _Count)
    {
        return (int*)@new(_Count * 4);
    }

    /// <summary>vector length error.</summary>
    internal static void ThrowVectorTooLong()
    {
        throw new OutOfMemoryException("vector<T> too long");
    }

    /// <summary>copy of an int range, front to back.</summary>
    internal static unsafe int* CopyIntRange(int* _First, int* _Last, int* _Dest)
    {
        while (_First != _Last)
        {
            *_Dest++ = *_First++;
        }
        return _Dest;
    }

    /// <summary>checked iterator += over 28-byte string cells.</summary>
    internal static unsafe std.StringConstIterator* AdvanceCellIterator(std.StringConstIterator* _It, int _Off)
    {
        *(int*)((byte*)_It + 4) += _Off * 28;
        return _It;
    }

    /// <summary>facet node destructor: releases the facet it holds.</summary>
    internal static unsafe void ReleaseFacNode(std._Fac_node* _Node)
    {
        delete((void*)*(uint*)((byte*)_Node + 4));
    }

    /// <summary>_Lockit constructor and destructor.</summary>
    internal static void EnterLockit(int _Kind)
    {
        System.Threading.Monitor.Enter(lockit);
    }

    internal static void ExitLockit(int _Kind)
    {
        System.Threading.Monitor.Exit(lockit);
    }
}
