// The games' parts of the native layer (32-bit layout, see Native.cs): the joypads and the
// running game.
using System.Runtime.InteropServices;

namespace MONOGRAPH_GO.PHYSIC
{
    public unsafe partial struct ODE_SIM
    {
        /// <summary>The key pressed on joypad 1 and 2 (JOY_*), waiting for the tick; -1 for none.</summary>
        [FieldOffset(1536)] public fixed int joy_key[2];
        /// <summary>Which physical button number is joypad i's button j, at [i * 4 + j].</summary>
        [FieldOffset(1544)] public fixed int joy_assign[8];
        /// <summary>The round now running (from 1), and when it started.</summary>
        [FieldOffset(1576)] public int game_round;
        [FieldOffset(1584)] public double round_start;
    }
}

public unsafe partial struct ROBOT
{
    /// <summary>The motion each joypad key runs (JOY_* order), "" for none.</summary>
    [FieldOffset(768)] public std.StringVector joy_motion;
}
