// The stage in the native layer (32-bit layout, see Native.cs).
using System.Runtime.InteropServices;

/// <summary>The stage: its bodies (DG_BODY* in 4-byte slots) at +0.</summary>
[StructLayout(LayoutKind.Explicit, Size = 2048)]
public unsafe partial struct DG_STAGE
{
    [FieldOffset(0)] public std.BufferSlot dg_body;
}

/// <summary>A goal area of a stage.</summary>
[StructLayout(LayoutKind.Explicit, Size = 256)]
public unsafe partial struct GOAL_AREA
{
    [FieldOffset(0)] public int target;
}

/// <summary>What a stage sets for one robot.</summary>
[StructLayout(LayoutKind.Explicit, Size = 256)]
public unsafe partial struct STAGE_ROBOT_DATA
{
    [FieldOffset(0)] public ROBOT_INIT_POSROT posrot;
}
