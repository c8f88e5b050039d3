// The robot in the native layer (32-bit layout, see Native.cs).
using System.Runtime.InteropServices;

/// <summary>A robot: its bodies are BODY_PARAM* in 4-byte slots at +60, the way FormPause reads them.</summary>
[StructLayout(LayoutKind.Explicit, Size = 1024)]
public unsafe partial struct ROBOT
{
    [FieldOffset(0)] public int ID;
    /// <summary>Nonzero when the robot file failed to load.</summary>
    [FieldOffset(4)] public int error;
    /// <summary>Height in metres, set by manSetMassAndHeight.</summary>
    [FieldOffset(8)] public double height;
    /// <summary>1 when the robot is fixed in the air.</summary>
    [FieldOffset(16)] public int reserved3;
    [FieldOffset(24)] public std.cs name;
    [FieldOffset(60)] public BodyRef bodies;
    /// <summary>The body that carries the robot camera.</summary>
    [FieldOffset(84)] public int camID;
    /// <summary>1 while gyro control is on.</summary>
    [FieldOffset(88)] public int gyro;
}

/// <summary>A body of a robot: +144 joint axis, +168 its unit copy, +200 name, +288 rotation matrix,
/// +384 rotation in degrees, +544 colour RGBA, +560 the colour before highlighting.</summary>
[StructLayout(LayoutKind.Explicit, Size = 1024)]
public unsafe partial struct BODY_PARAM
{
    /// <summary>BOX 0, SPHERE 1, CAPPED_CYLINDER 2, CYLINDER 3.</summary>
    [FieldOffset(0)] public int type;
    [FieldOffset(56)] public double mass;
    /// <summary>Size X Y Z (a box), radius and length (the others).</summary>
    [FieldOffset(16)] public double size_x;
    [FieldOffset(24)] public double size_y;
    [FieldOffset(32)] public double size_z;
    [FieldOffset(40)] public double radius;
    [FieldOffset(48)] public double length;
    [FieldOffset(64)] public double pos_x;
    [FieldOffset(72)] public double pos_y;
    [FieldOffset(80)] public double pos_z;
    [FieldOffset(144)] public double axis_x;
    [FieldOffset(152)] public double axis_y;
    [FieldOffset(160)] public double axis_z;
    [FieldOffset(200)] public std.cs name;
    [FieldOffset(384)] public double deg_x;
    [FieldOffset(392)] public double deg_y;
    [FieldOffset(400)] public double deg_z;
    [FieldOffset(544)] public float col_r;
    [FieldOffset(548)] public float col_g;
    [FieldOffset(552)] public float col_b;
    [FieldOffset(556)] public float col_a;
}

/// <summary>A polygon file placed on a body: +88 rotation in degrees, +112 its rotation matrix.</summary>
[StructLayout(LayoutKind.Explicit, Size = 512)]
public unsafe partial struct POLY_FILE
{
    public enum POLY_TYPE { X, STL }

    [FieldOffset(0)] public std.cs file;
    /// <summary>The frames of an X file (POLY_FRAME* in 4-byte slots).</summary>
    [FieldOffset(32)] public std.BufferSlot frames;
    [FieldOffset(88)] public double rot_x;
    [FieldOffset(96)] public double rot_y;
    [FieldOffset(104)] public double rot_z;
}
