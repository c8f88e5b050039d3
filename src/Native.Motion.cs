// The motion parts in the native layer (32-bit layout, see Native.cs): the command window's
// history, the simulator's message queue and the gyro gain of a joint.
using System.Runtime.InteropServices;

/// <summary>The lines typed into the command window (std.basic_string cells), and the line shown.</summary>
[StructLayout(LayoutKind.Explicit, Size = 32)]
public unsafe partial struct HistoryQueue
{
    [FieldOffset(0)] public std.StringVector lines;
    [FieldOffset(24)] public int pos;
}

public unsafe partial struct BODY_PARAM
{
    /// <summary>What gyro control adds to the joint's servo target per unit of measured rate.</summary>
    [FieldOffset(600)] public double gyro_gain;
}

namespace MONOGRAPH_GO.PHYSIC
{
    public unsafe partial struct ODE_SIM
    {
        /// <summary>Messages waiting for the command window (std.basic_string cells).</summary>
        [FieldOffset(512)] public std.StringVector messages;
    }
}
