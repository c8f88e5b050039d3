// The stage and the contact groups in the native layer (32-bit layout, see Native.cs).
using System.Runtime.InteropServices;

/// <summary>
/// The stage: its bodies (DG_BODY* in 4-byte slots) at +0, its settings, the game figures
/// (STAGE_FIG, waku to str3 one after another) and what it sets for robot 1, robot 2 and the
/// stage itself (STAGE_ROBOT_DATA robo0 to robo2, one after another).
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 2048)]
public unsafe partial struct DG_STAGE
{
    [FieldOffset(0)] public std.BufferSlot dg_body;
    [FieldOffset(24)] public std.basic_string name;
    [FieldOffset(52)] public std.basic_string dir;
    /// <summary>No game 0, battle 1, dash 2.</summary>
    [FieldOffset(80)] public int type;
    /// <summary>The camera the stage uses (the items of FormStage.comCamera).</summary>
    [FieldOffset(84)] public int camera;
    /// <summary>The time limit in seconds.</summary>
    [FieldOffset(88)] public int time_limit;
    /// <summary>The wins a battle needs.</summary>
    [FieldOffset(92)] public int rounds;
    /// <summary>1 when touching the floor is a ring-out.</summary>
    [FieldOffset(96)] public int ring_out;
    /// <summary>1 when there is a ground.</summary>
    [FieldOffset(100)] public int ground;
    /// <summary>How the ground shows: ON 0, OFF 1, WIRED 2.</summary>
    [FieldOffset(104)] public int ground_view;
    /// <summary>1 while the game figures show as a sample.</summary>
    [FieldOffset(108)] public int fig_sample;
    /// <summary>Gravity in G.</summary>
    [FieldOffset(112)] public double gravity;
    [FieldOffset(120)] public double back_r;
    [FieldOffset(128)] public double back_g;
    [FieldOffset(136)] public double back_b;
    /// <summary>The pseudo friction that slows a rolling sphere.</summary>
    [FieldOffset(144)] public double rotation_fric;
    /// <summary>Contact of everything, and of ground with ground (CONTACT_DATA*): friction and restitution.</summary>
    [FieldOffset(152)] public int contact_all;
    [FieldOffset(156)] public int contact_ground;
    /// <summary>The ground's texture (a png file in the stage folder), empty for none.</summary>
    [FieldOffset(160)] public std.basic_string ground_tex;
    [FieldOffset(192)] public STAGE_FIG waku;
    [FieldOffset(240)] public STAGE_FIG timer;
    [FieldOffset(288)] public STAGE_FIG life;
    [FieldOffset(336)] public STAGE_FIG down;
    [FieldOffset(384)] public STAGE_FIG str;
    [FieldOffset(432)] public STAGE_FIG str1;
    [FieldOffset(480)] public STAGE_FIG str2;
    [FieldOffset(528)] public STAGE_FIG str3;
    [FieldOffset(640)] public STAGE_ROBOT_DATA robo0;
    [FieldOffset(896)] public STAGE_ROBOT_DATA robo1;
    [FieldOffset(1152)] public STAGE_ROBOT_DATA robo2;
}

/// <summary>A game figure: size and position on the screen in pixels, and its png file.</summary>
[StructLayout(LayoutKind.Explicit, Size = 48)]
public struct STAGE_FIG
{
    [FieldOffset(0)] public int w;
    [FieldOffset(4)] public int h;
    [FieldOffset(8)] public int x;
    [FieldOffset(12)] public int y;
    [FieldOffset(16)] public std.basic_string tex;
}

/// <summary>A body of a stage: a plain shape, fixed in place or free with its mass.</summary>
[StructLayout(LayoutKind.Explicit, Size = 128)]
public struct DG_BODY
{
    /// <summary>BOX 0, SPHERE 1, CAPPED_CYLINDER 2, CYLINDER 3.</summary>
    [FieldOffset(0)] public int type;
    /// <summary>1 when the body is fixed in place.</summary>
    [FieldOffset(4)] public int fixed_on;
    [FieldOffset(8)] public double mass;
    [FieldOffset(16)] public double size_x;
    [FieldOffset(24)] public double size_y;
    [FieldOffset(32)] public double size_z;
    [FieldOffset(40)] public double radius;
    [FieldOffset(48)] public double length;
    [FieldOffset(56)] public double pos_x;
    [FieldOffset(64)] public double pos_y;
    [FieldOffset(72)] public double pos_z;
    /// <summary>Rotation in degrees.</summary>
    [FieldOffset(80)] public double deg_x;
    [FieldOffset(88)] public double deg_y;
    [FieldOffset(96)] public double deg_z;
    [FieldOffset(104)] public float col_r;
    [FieldOffset(108)] public float col_g;
    [FieldOffset(112)] public float col_b;
    [FieldOffset(116)] public float col_a;
}

/// <summary>
/// A goal area of a stage: what must reach it (a body of ROBOT1, ROBOT2 or the STAGE), the box it
/// must reach (centre and size, cx to sz one after another) and its colours (on_r to off_a).
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 128)]
public unsafe partial struct GOAL_AREA
{
    /// <summary>ROBOT1 0, ROBOT2 1, STAGE 2.</summary>
    [FieldOffset(0)] public int target;
    [FieldOffset(4)] public int body;
    /// <summary>1 when reached: the area shows in its reached colour.</summary>
    [FieldOffset(8)] public int goal;
    /// <summary>1 while the frame of the target body shows.</summary>
    [FieldOffset(12)] public int frame;
    [FieldOffset(16)] public double cx;
    [FieldOffset(24)] public double cy;
    [FieldOffset(32)] public double cz;
    [FieldOffset(40)] public double sx;
    [FieldOffset(48)] public double sy;
    [FieldOffset(56)] public double sz;
    [FieldOffset(64)] public double on_r;
    [FieldOffset(72)] public double on_g;
    [FieldOffset(80)] public double on_b;
    [FieldOffset(88)] public double on_a;
    [FieldOffset(96)] public double off_r;
    [FieldOffset(104)] public double off_g;
    [FieldOffset(112)] public double off_b;
    [FieldOffset(120)] public double off_a;
}

/// <summary>What a stage sets for one robot (or for the stage itself): where it starts, its HP,
/// its shadow, how it is placed, and its goal areas (GOAL_AREA* in 4-byte slots).</summary>
[StructLayout(LayoutKind.Explicit, Size = 256)]
public unsafe partial struct STAGE_ROBOT_DATA
{
    [FieldOffset(0)] public ROBOT_INIT_POSROT posrot;
    [FieldOffset(56)] public int hp;
    /// <summary>1 when it casts a shadow.</summary>
    [FieldOffset(60)] public int shadow;
    /// <summary>Placed by its centre 0, by its base 1.</summary>
    [FieldOffset(64)] public int align;
    [FieldOffset(72)] public std.BufferSlot goals;
}

public unsafe partial struct ROBOT
{
    /// <summary>The robot's contact groups (SPACE_GROUPE* in 4-byte slots).</summary>
    [FieldOffset(512)] public SPACE_CLASS space;
}

public unsafe partial struct BODY_PARAM
{
    /// <summary>The body's contact group plus 1; 0 when it is in none.</summary>
    [FieldOffset(800)] public int space;
}
