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
    [FieldOffset(12)] public std.cs folder;
    [FieldOffset(80)] public int recording;
}

namespace MONOGRAPH_GO.PHYSIC
{
    public unsafe partial struct ODE_SIM
    {
        /// <summary>1 while trace line i (0 to 2) takes samples.</summary>
        [FieldOffset(2048)] public fixed int trace_on[3];
    }
}
