// The native structs of the simulator. They keep the first commit's 32-bit layout: every offset
// that Module1 and the forms read lands on the field it means, and addresses are kept in 4-byte
// slots (blocks from Module1.@new lie below 2 GB). Pointer-typed fields take 8 bytes here; the
// first commit reads only their low 4 bytes. Each struct is a partial with explicit offsets, so
// the robot, stage and view parts add their fields in their own files.
global using ODE_SIM = MONOGRAPH_GO.PHYSIC.ODE_SIM;
global using BodyRef = std.BufferSlot;
global using BufferSlot = std.BufferSlot;
using System.Runtime.InteropServices;

namespace MONOGRAPH_GO.PHYSIC
{
    /// <summary>
    /// The simulator. Offsets 0 to 255 hold the core; 256 to 1023 the robot and motion parts,
    /// 1024 to 2047 the stage and game parts, 2048 to 4095 the view parts.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 4096)]
    public unsafe partial struct ODE_SIM
    {
        /// <summary>A mode waiting for the tick (MONOGRAPH_CONFIG), 0 when none.</summary>
        [FieldOffset(0)] public int mode_flg;
        /// <summary>The start's communication mode; nonzero disables most editors.</summary>
        [FieldOffset(4)] public int ExeMode;
        [FieldOffset(8)] public int timeShowFlg;
        /// <summary>The trace line (0 to 2) that StartTrace and StopTrace act on.</summary>
        [FieldOffset(12)] public int traceI;
        /// <summary>The mode now running (MONOGRAPH_CONFIG).</summary>
        [FieldOffset(16)] public int mode;
        /// <summary>The rows chosen last in the game selection: robot 1, robot 2 and stage.</summary>
        [FieldOffset(20)] public int game_robo1;
        [FieldOffset(24)] public int game_robo2;
        [FieldOffset(28)] public int game_stage;
        [FieldOffset(32)] public ROBOT* selectrobot;
        [FieldOffset(40)] public ODE_RELOAD* Reload;
        [FieldOffset(48)] public DG_STAGE* dg_stage;
        /// <summary>The robot slots of robot 1 and robot 2 on a stage.</summary>
        [FieldOffset(56)] public int DASHBOARD_ROBOT0_ID;
        [FieldOffset(60)] public int DASHBOARD_ROBOT1_ID;
        /// <summary>The pad pictures of joypads 1 and 2.</summary>
        [FieldOffset(64)] public int joy_gazou0;
        [FieldOffset(68)] public int joy_gazou1;
        [FieldOffset(72)] public std.basic_string exe_dir;
        /// <summary>Simulated time in seconds, and the step of one tick.</summary>
        [FieldOffset(104)] public double time;
        [FieldOffset(112)] public double dt;
        [FieldOffset(120)] public int pause;
        /// <summary>The robot slots (ROBOT* in 4-byte slots); slot 0 is the robot being designed.</summary>
        [FieldOffset(128)] public std.RobotVector robots;
    }
}

/// <summary>A request the tick carries out: what to reload, and for which body and slot.</summary>
[StructLayout(LayoutKind.Explicit, Size = 12)]
public struct ODE_RELOAD
{
    [FieldOffset(0)] public int request;
    [FieldOffset(4)] public int ID1;
    [FieldOffset(8)] public int ID2;
}

/// <summary>A servo: +0 kind, +8 dt, +80/+88 ratios, +96/+104 gains, +112 direction, +128 reference,
/// +144 target, +160 dead band, +176/+184 steps, +192/+200 limits (degrees, radians after).</summary>
[StructLayout(LayoutKind.Explicit, Size = 256)]
public unsafe partial struct CONT
{
    [FieldOffset(0)] public int kind;
    [FieldOffset(8)] public double dt;
    [FieldOffset(96)] public double gainP;
    [FieldOffset(104)] public double gainD;
    [FieldOffset(112)] public double dir;
    [FieldOffset(128)] public double ref_deg;
    [FieldOffset(144)] public double deg;
    [FieldOffset(160)] public double dead_band;
    [FieldOffset(176)] public double fine_step;
    [FieldOffset(184)] public double step;
    [FieldOffset(192)] public double min;
    [FieldOffset(200)] public double max;
}

/// <summary>Contact parameters: +0 kind (1 bounce, 2 soft), +4 joint group, +8 mode bits, +16 mu,
/// +24 bounce, +32 bounce velocity, +40/+48 slip, +56 ERP, +64 CFM, +72 kk, +80 cc, +88 dt.</summary>
[StructLayout(LayoutKind.Explicit, Size = 104)]
public struct CONTACT_DATA
{
    [FieldOffset(0)] public int kind;
    [FieldOffset(4)] public int group;
    [FieldOffset(16)] public double mu;
    [FieldOffset(24)] public double bounce;
    [FieldOffset(32)] public double bounce_vel;
    [FieldOffset(56)] public double erp;
    [FieldOffset(64)] public double cfm;
    [FieldOffset(72)] public double kk;
    [FieldOffset(80)] public double cc;
    [FieldOffset(88)] public double dt;
}

/// <summary>A contact group: +0 its space, +4 its class (-1 none), +8 its contact data.</summary>
[StructLayout(LayoutKind.Explicit, Size = 12)]
public unsafe struct SPACE_GROUPE
{
    [FieldOffset(0)] public int space;
    [FieldOffset(4)] public int classID;
    [FieldOffset(8)] public int contact;
}

/// <summary>A list of contact groups (SPACE_GROUPE* in 4-byte slots).</summary>
[StructLayout(LayoutKind.Explicit, Size = 24)]
public struct SPACE_CLASS
{
    [FieldOffset(0)] public std.BufferSlot groups;
}

/// <summary>A robot's initial position and rotation: +0 flag, +8 x y z, +32 rotation x y z (degrees).</summary>
[StructLayout(LayoutKind.Explicit, Size = 56)]
public struct ROBOT_INIT_POSROT
{
    [FieldOffset(0)] public int enable;
    [FieldOffset(8)] public double x;
    [FieldOffset(16)] public double y;
    [FieldOffset(24)] public double z;
    [FieldOffset(32)] public double rx;
    [FieldOffset(40)] public double ry;
    [FieldOffset(48)] public double rz;
}

/// <summary>An ODE body and its geometry.</summary>
[StructLayout(LayoutKind.Explicit, Size = 8)]
public struct ODE_VAR
{
    [FieldOffset(0)] public uint body;
    [FieldOffset(4)] public uint geom;
}

/// <summary>A display mode: +0 on, +1 the flag shown, +4 the ids it applies to.</summary>
[StructLayout(LayoutKind.Explicit, Size = 28)]
public struct ODE_SHOW_MODE
{
    [FieldOffset(0)] public bool on;
    [FieldOffset(1)] public bool flag;
    [FieldOffset(4)] public std.BufferSlot ids;
}

/// <summary>A polygon frame of an X file: +0 index, +4 shown, +5 drawn.</summary>
[StructLayout(LayoutKind.Explicit, Size = 8)]
public struct POLY_FRAME
{
    [FieldOffset(0)] public int index;
    [FieldOffset(4)] public bool show;
    [FieldOffset(5)] public bool draw;
}

/// <summary>The frames of one loaded polygon file.</summary>
[StructLayout(LayoutKind.Explicit, Size = 24)]
public struct POLY_FRAME_DB
{
    [FieldOffset(0)] public std.BufferSlot frames;
}

/// <summary>The loaded polygon files.</summary>
[StructLayout(LayoutKind.Explicit, Size = 24)]
public struct POLY_FILE_DB
{
    [FieldOffset(0)] public std.BufferSlot files;
}

/// <summary>Polygon material: colour RGBA and its texture file name.</summary>
[StructLayout(LayoutKind.Explicit, Size = 48)]
public struct POLY_MATERIAL
{
    [FieldOffset(0)] public float r;
    [FieldOffset(4)] public float g;
    [FieldOffset(8)] public float b;
    [FieldOffset(12)] public float a;
    [FieldOffset(16)] public std.basic_string texture;
}

/// <summary>Triangles: +0 vertices, +4 normals, +8 texture coordinates (blocks), +12 count.</summary>
[StructLayout(LayoutKind.Explicit, Size = 16)]
public struct TRIANGLE
{
    [FieldOffset(0)] public uint vertex;
    [FieldOffset(4)] public uint normal;
    [FieldOffset(8)] public uint uv;
    [FieldOffset(12)] public int count;
}

/// <summary>A texture: +0 its name in the renderer, +4 its pixels (block).</summary>
[StructLayout(LayoutKind.Explicit, Size = 16)]
public struct Texture
{
    [FieldOffset(0)] public uint name;
    [FieldOffset(4)] public uint pixels;
    [FieldOffset(8)] public int width;
    [FieldOffset(12)] public int height;
}

/// <summary>The texture of a polygon: +8 the Texture.</summary>
[StructLayout(LayoutKind.Explicit, Size = 12)]
public struct POLY_TEX
{
    [FieldOffset(8)] public uint texture;
}

/// <summary>One mesh: +0 material, +4 triangles, +8 texture.</summary>
[StructLayout(LayoutKind.Explicit, Size = 12)]
public struct POLY_DATA
{
    [FieldOffset(0)] public uint material;
    [FieldOffset(4)] public uint triangle;
    [FieldOffset(8)] public uint tex;
}

/// <summary>The meshes of a body's polygons.</summary>
[StructLayout(LayoutKind.Explicit, Size = 24)]
public struct POLYGON
{
    [FieldOffset(0)] public std.BufferSlot datas;
}

/// <summary>Raw texture pixels: +0 kind, +20 size, +24 pixels, +28 palette (blocks), +32 loaded.</summary>
[StructLayout(LayoutKind.Explicit, Size = 36)]
public struct TEXTURE_RAW_DATA
{
    [FieldOffset(0)] public int kind;
    [FieldOffset(4)] public int width;
    [FieldOffset(8)] public int height;
    [FieldOffset(20)] public int size;
    [FieldOffset(24)] public uint pixels;
    [FieldOffset(28)] public uint palette;
    [FieldOffset(32)] public sbyte loaded;
}

/// <summary>A body of a beam: its ODE handles.</summary>
[StructLayout(LayoutKind.Explicit, Size = 8)]
public struct BODY
{
    [FieldOffset(0)] public ODE_VAR var;
}

/// <summary>A beam: +20 its body.</summary>
[StructLayout(LayoutKind.Explicit, Size = 24)]
public struct BEAM
{
    [FieldOffset(20)] public uint body;
}

/// <summary>A beam's parameters: +0 its body.</summary>
[StructLayout(LayoutKind.Explicit, Size = 8)]
public struct BEAM_PARAM
{
    [FieldOffset(0)] public uint body;
}

/// <summary>A shadow: +112 to +124 the display lists it draws with.</summary>
[StructLayout(LayoutKind.Explicit, Size = 128)]
public struct SHEN
{
    [FieldOffset(112)] public int list0;
    [FieldOffset(116)] public int list1;
    [FieldOffset(120)] public int list2;
    [FieldOffset(124)] public int list3;
}

/// <summary>A low-pass filter's sample buffer.</summary>
[StructLayout(LayoutKind.Explicit, Size = 24)]
public struct LpfData
{
    [FieldOffset(0)] public std.BufferSlot samples;
}

/// <summary>A matrix header: +20 its row count.</summary>
[StructLayout(LayoutKind.Explicit, Size = 24)]
public struct MATHEAD
{
    [FieldOffset(20)] public int rows;
}

/// <summary>The simulation mode's record.</summary>
[StructLayout(LayoutKind.Explicit, Size = 24)]
public struct SIM_MODE
{
    [FieldOffset(0)] public std.BufferSlot modes;
}

/// <summary>The renderer's draw stack.</summary>
[StructLayout(LayoutKind.Explicit, Size = 24)]
public struct OpenGL_DRAW_STACK
{
    [FieldOffset(0)] public std.BufferSlot lists;
}

/// <summary>The renderer's setup: +12 its font name.</summary>
[StructLayout(LayoutKind.Explicit, Size = 40)]
public struct OpenGLSetUp
{
    [FieldOffset(12)] public std.basic_string font;
}

/// <summary>2D text: +4 the base of its 256 display lists.</summary>
[StructLayout(LayoutKind.Explicit, Size = 8)]
public struct MyGL2DTEXT
{
    [FieldOffset(4)] public int list_base;
}
