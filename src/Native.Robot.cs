// The robot in the native layer (32-bit layout, see Native.cs). ROBOT's offsets 0 to 255 hold
// the core, 256 to 511 the motion parts, 512 to 767 the contact parts, 768 to 1023 the joypad
// parts; BODY_PARAM's 0 to 599 the core, 600 to 799 the motion parts, 800 to 1023 the contact parts.
using System.Runtime.InteropServices;

/// <summary>A robot: its bodies are BODY_PARAM* in 4-byte slots at +60, the way FormPause reads them.</summary>
[StructLayout(LayoutKind.Explicit, Size = 1024)]
public unsafe partial struct ROBOT
{
    /// <summary>The slot the robot is open in.</summary>
    [FieldOffset(0)] public int ID;
    /// <summary>Nonzero when the robot file failed to load; message tells why.</summary>
    [FieldOffset(4)] public int error;
    /// <summary>Height in metres, set by manSetMassAndHeight.</summary>
    [FieldOffset(8)] public double height;
    /// <summary>1 when the robot is fixed in the air.</summary>
    [FieldOffset(16)] public int reserved3;
    [FieldOffset(24)] public std.basic_string name;
    /// <summary>The bodies that are the right and the left foot, -1 when not set.</summary>
    [FieldOffset(52)] public int footR;
    [FieldOffset(56)] public int footL;
    [FieldOffset(60)] public BodyRef bodies;
    /// <summary>The body that carries the robot camera.</summary>
    [FieldOffset(84)] public int camID;
    /// <summary>1 while gyro control is on.</summary>
    [FieldOffset(88)] public int gyro;
    /// <summary>The texture common to the bodies, -1 for none.</summary>
    [FieldOffset(92)] public int commonTex;
    /// <summary>Where the robot stands when it is opened or reset.</summary>
    [FieldOffset(96)] public ROBOT_INIT_POSROT init;
    /// <summary>The robot's folder.</summary>
    [FieldOffset(152)] public std.basic_string dir;
    /// <summary>Why the robot file failed to load.</summary>
    [FieldOffset(180)] public std.basic_string message;
}

/// <summary>
/// A body of a robot, in the robot's design pose (all joint values 0, world coordinates):
/// +144 joint axis, +168 its unit copy, +200 name, +288 rotation matrix, +384 rotation in
/// degrees, +544 colour RGBA, +560 the colour before highlighting. cur_* and curR are the pose
/// that forward kinematics gives for the joint values now.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 1024)]
public unsafe partial struct BODY_PARAM
{
    /// <summary>BOX 0, SPHERE 1, CAPPED_CYLINDER 2, CYLINDER 3.</summary>
    [FieldOffset(0)] public int type;
    /// <summary>Physics ON 0, contact only 1, OFF 2.</summary>
    [FieldOffset(4)] public int phys;
    /// <summary>The parent body, -1 for the root.</summary>
    [FieldOffset(8)] public int parent;
    /// <summary>HINGE 0, SLIDER 1, FIXED 2, NONE 3.</summary>
    [FieldOffset(12)] public int joint;
    /// <summary>Size X Y Z (a box), radius and length (the others), in metres.</summary>
    [FieldOffset(16)] public double size_x;
    [FieldOffset(24)] public double size_y;
    [FieldOffset(32)] public double size_z;
    [FieldOffset(40)] public double radius;
    [FieldOffset(48)] public double length;
    /// <summary>Mass in kilograms.</summary>
    [FieldOffset(56)] public double mass;
    [FieldOffset(64)] public double pos_x;
    [FieldOffset(72)] public double pos_y;
    [FieldOffset(80)] public double pos_z;
    /// <summary>Center 0, +X 1, -X 2, +Y 3, -Y 4, +Z 5, -Z 6.</summary>
    [FieldOffset(88)] public int align;
    /// <summary>The joint's anchor.</summary>
    [FieldOffset(96)] public double joint_x;
    [FieldOffset(104)] public double joint_y;
    [FieldOffset(112)] public double joint_z;
    [FieldOffset(120)] public ODE_VAR var;
    /// <summary>The body's servo (CONT*), 0 when its joint has none.</summary>
    [FieldOffset(128)] public int cont;
    [FieldOffset(144)] public double axis_x;
    [FieldOffset(152)] public double axis_y;
    [FieldOffset(160)] public double axis_z;
    [FieldOffset(168)] public double unit_x;
    [FieldOffset(176)] public double unit_y;
    [FieldOffset(184)] public double unit_z;
    /// <summary>The joint's value now: degrees for a hinge, metres for a slider.</summary>
    [FieldOffset(192)] public double angle;
    [FieldOffset(200)] public std.basic_string name;
    /// <summary>The polygon files placed on the body (POLY_FILE* in 4-byte slots).</summary>
    [FieldOffset(228)] public std.BufferSlot polys;
    [FieldOffset(256)] public double cur_x;
    [FieldOffset(264)] public double cur_y;
    [FieldOffset(272)] public double cur_z;
    [FieldOffset(288)] public fixed double R[12];
    [FieldOffset(384)] public double deg_x;
    [FieldOffset(392)] public double deg_y;
    [FieldOffset(400)] public double deg_z;
    [FieldOffset(408)] public fixed double curR[12];
    [FieldOffset(544)] public float col_r;
    [FieldOffset(548)] public float col_g;
    [FieldOffset(552)] public float col_b;
    [FieldOffset(556)] public float col_a;
}

/// <summary>
/// A polygon file placed on a body: +0 the file name (in the robot folder), +88 rotation in
/// degrees, +112 its rotation matrix.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 512)]
public unsafe partial struct POLY_FILE
{
    public enum POLY_TYPE { X, STL }

    [FieldOffset(0)] public std.basic_string file;
    [FieldOffset(28)] public POLY_TYPE type;
    /// <summary>The frames of an X file (POLY_FRAME* in 4-byte slots), one per frame of the file.</summary>
    [FieldOffset(32)] public std.BufferSlot frames;
    /// <summary>1 when the polygon is hidden.</summary>
    [FieldOffset(56)] public int hidden;
    /// <summary>1 when the polygon is placed from the body's centre (センター基準).</summary>
    [FieldOffset(60)] public int center;
    [FieldOffset(64)] public double pos_x;
    [FieldOffset(72)] public double pos_y;
    [FieldOffset(80)] public double pos_z;
    [FieldOffset(88)] public double rot_x;
    [FieldOffset(96)] public double rot_y;
    [FieldOffset(104)] public double rot_z;
    [FieldOffset(112)] public fixed double R[12];
    [FieldOffset(208)] public float col_r;
    [FieldOffset(212)] public float col_g;
    [FieldOffset(216)] public float col_b;
    [FieldOffset(220)] public float zoom_x;
    [FieldOffset(224)] public float zoom_y;
    [FieldOffset(228)] public float zoom_z;
}
