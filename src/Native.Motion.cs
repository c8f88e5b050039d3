// The command window's history in the native layer (32-bit layout, see Native.cs).
using System.Runtime.InteropServices;

/// <summary>The lines typed into the command window (std.cs cells), and the line shown.</summary>
[StructLayout(LayoutKind.Explicit, Size = 32)]
public unsafe partial struct HistoryQueue
{
    [FieldOffset(0)] public std.fy lines;
    [FieldOffset(24)] public int pos;
}
