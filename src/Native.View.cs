// The view's records in the native layer (32-bit layout, see Native.cs).
using System.Runtime.InteropServices;

/// <summary>A screen capture: +80 the shot number while recording, -1 when not.</summary>
[StructLayout(LayoutKind.Explicit, Size = 96)]
public unsafe partial struct GL_ScreenShot
{
    /// <summary>The pixels of the last shot (a block), its width and height.</summary>
    [FieldOffset(0)] public uint pixels;
    [FieldOffset(4)] public int width;
    [FieldOffset(8)] public int height;
    [FieldOffset(12)] public std.basic_string folder;
    [FieldOffset(80)] public int recording;
}

/// <summary>One sample of a trace line: the time, Body0's position and the ZMP on the ground.</summary>
[StructLayout(LayoutKind.Explicit, Size = 48)]
public struct TRACE_SAMPLE
{
    [FieldOffset(0)] public double time;
    [FieldOffset(8)] public double body_x;
    [FieldOffset(16)] public double body_y;
    [FieldOffset(24)] public double body_z;
    [FieldOffset(32)] public double zmp_x;
    [FieldOffset(40)] public double zmp_y;
}

namespace MONOGRAPH_GO.PHYSIC
{
    public unsafe partial struct ODE_SIM
    {
        /// <summary>1 while trace line i (0 to 2) takes samples.</summary>
        [FieldOffset(2048)] public fixed int trace_on[3];
        /// <summary>The camera (Module1.CAM_*).</summary>
        [FieldOffset(2060)] public int cam_mode;
        /// <summary>The free camera: position [m], azimuth and elevation [deg].</summary>
        [FieldOffset(2064)] public double cam_x;
        [FieldOffset(2072)] public double cam_y;
        [FieldOffset(2080)] public double cam_z;
        [FieldOffset(2088)] public double cam_az;
        [FieldOffset(2096)] public double cam_el;
        /// <summary>Field of view [deg], near and far planes [m].</summary>
        [FieldOffset(2104)] public double cam_fov;
        [FieldOffset(2112)] public double cam_near;
        [FieldOffset(2120)] public double cam_far;
        /// <summary>The steps of the free camera's position [m] and angles [deg].</summary>
        [FieldOffset(2128)] public double cam_pos_d;
        [FieldOffset(2136)] public double cam_deg_d;
        /// <summary>The robot camera's offsets from its body [m].</summary>
        [FieldOffset(2144)] public double cam_offset_x;
        [FieldOffset(2152)] public double cam_offset_z;
        /// <summary>1 when the point the camera looks at is shown as a sphere.</summary>
        [FieldOffset(2160)] public int cam_center_show;
        [FieldOffset(2164)] public int shadow;
        /// <summary>Gravity [G] and friction.</summary>
        [FieldOffset(2168)] public double gravity;
        [FieldOffset(2176)] public double friction;
        /// <summary>The light's direction and colour (0 to 1).</summary>
        [FieldOffset(2184)] public double light_x;
        [FieldOffset(2192)] public double light_y;
        [FieldOffset(2200)] public double light_z;
        [FieldOffset(2208)] public double light_r;
        [FieldOffset(2216)] public double light_g;
        [FieldOffset(2224)] public double light_b;
        /// <summary>How long [s] a trace line keeps its samples.</summary>
        [FieldOffset(2232)] public double trace_max;
        /// <summary>Trace lines 1 to 3: TRACE_SAMPLE* in 4-byte slots (Module1.TraceLine).</summary>
        [FieldOffset(2240)] public std.BufferSlot trace0;
        [FieldOffset(2264)] public std.BufferSlot trace1;
        [FieldOffset(2288)] public std.BufferSlot trace2;
        /// <summary>The display modes of the settings pad; flag is set on the chosen one.</summary>
        [FieldOffset(2312)] public ODE_SHOW_MODE show_easy;
        [FieldOffset(2340)] public ODE_SHOW_MODE show_nominal;
        [FieldOffset(2368)] public ODE_SHOW_MODE show_zmpcg;
        [FieldOffset(2396)] public ODE_SHOW_MODE show_geom;
        /// <summary>1 while the music is paused by the settings pad.</summary>
        [FieldOffset(2424)] public int music_off;
    }
}
