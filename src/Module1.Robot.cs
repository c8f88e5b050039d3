using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

/// <summary>
/// The robots in the simulator's slots: the robot file (data/robot/&lt;name&gt;/robot.txt, read and
/// written only here), opening, closing and making robots, forward kinematics and the reload
/// requests the tick carries out.
/// </summary>
internal partial class Module1
{
    internal const string RobotFileName = "robot.txt";

    /// <summary>Reload requests: the whole robot, one body, a polygon deleted from a body.</summary>
    internal const int RELOAD_ROBOT = 1;
    internal const int RELOAD_BODY = 2;
    internal const int RELOAD_POLY_DELETE = 3;

    private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

    /// <summary>The folder that holds the robot folders.</summary>
    internal static unsafe string RobotRoot(ODE_SIM* sim)
    {
        return Path.Combine(ExeDir(sim), "data", "robot");
    }

    /// <summary>The robot folders, by name.</summary>
    internal static unsafe List<string> RobotNames(ODE_SIM* sim)
    {
        return FolderNames(RobotRoot(sim));
    }

    /// <summary>The folders in root, by name; none when root is missing.</summary>
    internal static List<string> FolderNames(string root)
    {
        if (!Directory.Exists(root))
        {
            return new List<string>();
        }
        return Directory.GetDirectories(root).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal).ToList();
    }

    internal static unsafe string RobotDir(ROBOT* robo)
    {
        return std.basic_string.Get(&robo->dir);
    }

    /// <summary>A new robot record with no bodies.</summary>
    internal static unsafe ROBOT* NewRobotRecord(int id)
    {
        ROBOT* robo = (ROBOT*)@new((uint)sizeof(ROBOT));
        robo->ID = id;
        robo->footR = -1;
        robo->footL = -1;
        robo->camID = 0;
        robo->commonTex = -1;
        return robo;
    }

    /// <summary>Adds a body with the defaults of a new part: a 5 cm grey box of 100 g.</summary>
    internal static unsafe BODY_PARAM* AddBody(ROBOT* robo)
    {
        BODY_PARAM* body = (BODY_PARAM*)@new((uint)sizeof(BODY_PARAM));
        body->parent = (int)robo->bodies.size() - 1;
        body->joint = robo->bodies.size() == 0 ? 3 : 0;
        body->size_x = body->size_y = body->size_z = 0.05;
        body->radius = 0.025;
        body->length = 0.05;
        body->mass = 0.1;
        body->col_r = body->col_g = body->col_b = 0.7f;
        body->col_a = 1.0f;
        body->axis_x = 1.0;
        std.basic_string.Set(&body->name, "body" + robo->bodies.size());
        robo->bodies.push_back((int)body);
        BodyPrepare(body);
        return body;
    }

    /// <summary>Derives what a body keeps from its fields: rotation matrix and unit axis.</summary>
    internal static unsafe void BodyPrepare(BODY_PARAM* body)
    {
        ConvertBodyParamDegreesToRadians(body);
        SetBodyJointAxis(body, GetBodyJointAxis(body));
    }

    internal static unsafe BODY_PARAM* GetBody(ROBOT* robo, int i)
    {
        return (BODY_PARAM*)robo->bodies[i];
    }

    internal static unsafe POLY_FILE* GetPoly(BODY_PARAM* body, int i)
    {
        return (POLY_FILE*)body->polys[i];
    }

    /// <summary>Adds a polygon file to a body: white, unit zoom, frames read from an X file.</summary>
    internal static unsafe POLY_FILE* AddPoly(ROBOT* robo, BODY_PARAM* body, string file)
    {
        POLY_FILE* poly = (POLY_FILE*)@new((uint)sizeof(POLY_FILE));
        poly->col_r = poly->col_g = poly->col_b = 1.0f;
        poly->zoom_x = poly->zoom_y = poly->zoom_z = 1.0f;
        body->polys.push_back((int)poly);
        PolySetFile(robo, poly, file);
        return poly;
    }

    /// <summary>Points a polygon at a file; its frames are those of the file, all shown.</summary>
    internal static unsafe void PolySetFile(ROBOT* robo, POLY_FILE* poly, string file)
    {
        std.basic_string.Set(&poly->file, file);
        poly->type = file.EndsWith(".stl", StringComparison.OrdinalIgnoreCase) ? POLY_FILE.POLY_TYPE.STL : POLY_FILE.POLY_TYPE.X;
        FreeSlots(&poly->frames, p => DeletePolyFrame((POLY_FRAME*)p, 1));
        int count = poly->type == POLY_FILE.POLY_TYPE.X ? XFrameNames(Path.Combine(RobotDir(robo), file)).Count : 0;
        for (int i = 0; i < count; i++)
        {
            POLY_FRAME* frame = InitPolyFrame((POLY_FRAME*)@new((uint)sizeof(POLY_FRAME)));
            frame->index = i;
            poly->frames.push_back((int)frame);
        }
        ConvertPolyFileDegreesToRadians(poly);
    }

    /// <summary>The names of the frames of an X file, in file order; none when it cannot be read.</summary>
    internal static List<string> XFrameNames(string path)
    {
        if (!File.Exists(path))
        {
            return new List<string>();
        }
        return Regex.Matches(File.ReadAllText(path), @"\bFrame\s+([^\s{]+)").Cast<Match>().Select(m => m.Groups[1].Value).ToList();
    }

    /// <summary>Removes polygon i from a body.</summary>
    internal static unsafe void DeletePoly(BODY_PARAM* body, int i)
    {
        if (i < 0 || i >= (int)body->polys.size())
        {
            return;
        }
        DestroyPolyFile(GetPoly(body, i), 1);
        body->polys.erase(i);
    }

    /// <summary>
    /// Opens robot name into slot id, closing what was there. A file that fails to load leaves a
    /// robot with error set and its message; slot 0 becomes the selected robot.
    /// </summary>
    internal static unsafe ROBOT* OpenRobot(ODE_SIM* sim, int id, string name)
    {
        Sim = sim;
        CloseRobot(id);
        ROBOT* robo = NewRobotRecord(id);
        std.basic_string.Set(&robo->name, name);
        std.basic_string.Set(&robo->dir, Path.Combine(RobotRoot(sim), name));
        SetRobot(sim, id, robo);
        if (id == 0)
        {
            sim->selectrobot = robo;
        }
        try
        {
            ReadRobotFile(robo, Path.Combine(RobotDir(robo), RobotFileName));
            OpenSpace(robo);
        }
        catch (Exception ex) when (ex is IOException || ex is FormatException || ex is UnauthorizedAccessException || ex is IndexOutOfRangeException || ex is ArgumentException || ex is OverflowException)
        {
            FreeSlots(&robo->bodies, p => DestroyBodyParam((BODY_PARAM*)p, 1));
            robo->error = 1;
            std.basic_string.Set(&robo->message, "ロボットファイルを読み込めません: " + ex.Message);
            return robo;
        }
        ServoOpen(robo);
        JoyOpen(robo);
        ResetRobot(robo);
        return robo;
    }

    /// <summary>
    /// Makes robot name with one body and opens it into slot 0. Returns why it could not, or null:
    /// an empty name, one with characters a folder cannot take, or a name already taken.
    /// </summary>
    internal static unsafe string NewRobot(ODE_SIM* sim, string name)
    {
        name = (name ?? "").Trim();
        if (name.Length == 0)
        {
            return "ロボット名を入力してください。";
        }
        if (name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
        {
            return "ロボット名に使えない文字が含まれています。";
        }
        string dir = Path.Combine(RobotRoot(sim), name);
        if (Directory.Exists(dir))
        {
            return "同じ名前のロボットがあります。";
        }
        Directory.CreateDirectory(dir);
        ROBOT* robo = NewRobotRecord(0);
        std.basic_string.Set(&robo->name, name);
        std.basic_string.Set(&robo->dir, dir);
        BODY_PARAM* body = AddBody(robo);
        body->pos_z = 0.025;
        SaveRobot(robo);
        FreeSlots(&robo->bodies, p => DestroyBodyParam((BODY_PARAM*)p, 1));
        FreeString(&robo->name);
        FreeString(&robo->dir);
        delete(robo);
        OpenRobot(sim, 0, name);
        return null;
    }

    /// <summary>Closes the robot in slot id of the simulator and empties the slot.</summary>
    internal static unsafe void CloseRobot(int id)
    {
        ROBOT* robo = GetRobot(Sim, id);
        if (robo == null)
        {
            return;
        }
        ServoClose(robo);
        JoyClose(robo);
        for (int i = 0; i < (int)robo->bodies.size(); i++)
        {
            BODY_PARAM* body = GetBody(robo, i);
            FreeSlots(&body->polys, p => DestroyPolyFile((POLY_FILE*)p, 1));
        }
        FreeSlots(&robo->bodies, p => DestroyBodyParam((BODY_PARAM*)p, 1));
        CloseSpace(robo);
        FreeString(&robo->name);
        FreeString(&robo->dir);
        FreeString(&robo->message);
        delete(robo);
        SetRobot(Sim, id, null);
        if (Sim->selectrobot == robo)
        {
            Sim->selectrobot = null;
        }
    }

    private static string FormatDouble(double v)
    {
        return v.ToString("R", Inv);
    }

    private static double ParseDouble(string s)
    {
        return double.Parse(s, NumberStyles.Float, Inv);
    }

    private static int ParseInt(string s)
    {
        return int.Parse(s, NumberStyles.Integer, Inv);
    }

    /// <summary>The words of each non-empty line of a UTF-8 data file; the file is read at the call.</summary>
    internal static IEnumerable<string[]> WordLines(string path)
    {
        return File.ReadAllLines(path, Encoding.UTF8).Select(line => line.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)).Where(w => w.Length > 0);
    }

    /// <summary>Writes text as a UTF-8 data file (no BOM). Returns false when it cannot be written.</summary>
    internal static bool WriteDataFile(string path, string text)
    {
        try
        {
            File.WriteAllText(path, text, new UTF8Encoding(false));
        }
        catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
        {
            return false;
        }
        return true;
    }

    /// <summary>Writes the robot file. Returns false when it cannot be written.</summary>
    internal static unsafe bool SaveRobot(ROBOT* robo)
    {
        var sb = new StringBuilder();
        sb.Append("name ").Append(std.basic_string.Get(&robo->name)).Append('\n');
        sb.Append("foot ").Append(robo->footR).Append(' ').Append(robo->footL).Append('\n');
        sb.Append("camera ").Append(robo->camID).Append('\n');
        sb.Append("texture ").Append(robo->commonTex).Append('\n');
        sb.Append("fixed ").Append(robo->reserved3).Append('\n');
        ROBOT_INIT_POSROT* init = &robo->init;
        sb.Append("init ").Append(string.Join(" ", init->enable.ToString(Inv), FormatDouble(init->x), FormatDouble(init->y), FormatDouble(init->z), FormatDouble(init->rx), FormatDouble(init->ry), FormatDouble(init->rz))).Append('\n');
        for (int i = 0; i < (int)robo->bodies.size(); i++)
        {
            BODY_PARAM* b = GetBody(robo, i);
            sb.Append("body ").Append(string.Join(" ",
                b->type.ToString(Inv), b->phys.ToString(Inv), b->parent.ToString(Inv), b->joint.ToString(Inv),
                FormatDouble(b->size_x), FormatDouble(b->size_y), FormatDouble(b->size_z), FormatDouble(b->radius), FormatDouble(b->length), FormatDouble(b->mass),
                FormatDouble(b->pos_x), FormatDouble(b->pos_y), FormatDouble(b->pos_z), b->align.ToString(Inv),
                FormatDouble(b->deg_x), FormatDouble(b->deg_y), FormatDouble(b->deg_z),
                FormatDouble(b->col_r), FormatDouble(b->col_g), FormatDouble(b->col_b), FormatDouble(b->col_a),
                FormatDouble(b->joint_x), FormatDouble(b->joint_y), FormatDouble(b->joint_z), FormatDouble(b->axis_x), FormatDouble(b->axis_y), FormatDouble(b->axis_z),
                std.basic_string.Get(&b->name))).Append('\n');
        }
        for (int i = 0; i < (int)robo->bodies.size(); i++)
        {
            BODY_PARAM* b = GetBody(robo, i);
            for (int j = 0; j < (int)b->polys.size(); j++)
            {
                POLY_FILE* p = GetPoly(b, j);
                var shown = new StringBuilder("-");
                for (int k = 0; k < (int)p->frames.size(); k++)
                {
                    shown.Append(((POLY_FRAME*)p->frames[k])->show ? '1' : '0');
                }
                sb.Append("poly ").Append(string.Join(" ",
                    i.ToString(Inv), p->hidden.ToString(Inv), p->center.ToString(Inv),
                    FormatDouble(p->pos_x), FormatDouble(p->pos_y), FormatDouble(p->pos_z), FormatDouble(p->rot_x), FormatDouble(p->rot_y), FormatDouble(p->rot_z),
                    FormatDouble(p->col_r), FormatDouble(p->col_g), FormatDouble(p->col_b), FormatDouble(p->zoom_x), FormatDouble(p->zoom_y), FormatDouble(p->zoom_z),
                    shown.ToString(), std.basic_string.Get(&p->file))).Append('\n');
            }
        }
        try
        {
            Directory.CreateDirectory(RobotDir(robo));
            File.WriteAllText(Path.Combine(RobotDir(robo), RobotFileName), sb.ToString(), new UTF8Encoding(false));
            SaveSpace(robo);
        }
        catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
        {
            return false;
        }
        ServoSave(robo);
        JoySave(robo);
        return true;
    }

    /// <summary>Reads the robot file into a robot with no bodies.</summary>
    private static unsafe void ReadRobotFile(ROBOT* robo, string path)
    {
        foreach (string[] w in WordLines(path))
        {
            switch (w[0])
            {
                case "foot":
                    robo->footR = ParseInt(w[1]);
                    robo->footL = ParseInt(w[2]);
                    break;
                case "camera":
                    robo->camID = ParseInt(w[1]);
                    break;
                case "texture":
                    robo->commonTex = ParseInt(w[1]);
                    break;
                case "fixed":
                    robo->reserved3 = ParseInt(w[1]);
                    break;
                case "init":
                    robo->init.enable = ParseInt(w[1]);
                    robo->init.x = ParseDouble(w[2]);
                    robo->init.y = ParseDouble(w[3]);
                    robo->init.z = ParseDouble(w[4]);
                    robo->init.rx = ParseDouble(w[5]);
                    robo->init.ry = ParseDouble(w[6]);
                    robo->init.rz = ParseDouble(w[7]);
                    break;
                case "body":
                {
                    BODY_PARAM* b = AddBody(robo);
                    b->type = ParseInt(w[1]);
                    b->phys = ParseInt(w[2]);
                    b->parent = ParseInt(w[3]);
                    b->joint = ParseInt(w[4]);
                    b->size_x = ParseDouble(w[5]);
                    b->size_y = ParseDouble(w[6]);
                    b->size_z = ParseDouble(w[7]);
                    b->radius = ParseDouble(w[8]);
                    b->length = ParseDouble(w[9]);
                    b->mass = ParseDouble(w[10]);
                    b->pos_x = ParseDouble(w[11]);
                    b->pos_y = ParseDouble(w[12]);
                    b->pos_z = ParseDouble(w[13]);
                    b->align = ParseInt(w[14]);
                    b->deg_x = ParseDouble(w[15]);
                    b->deg_y = ParseDouble(w[16]);
                    b->deg_z = ParseDouble(w[17]);
                    b->col_r = (float)ParseDouble(w[18]);
                    b->col_g = (float)ParseDouble(w[19]);
                    b->col_b = (float)ParseDouble(w[20]);
                    b->col_a = (float)ParseDouble(w[21]);
                    b->joint_x = ParseDouble(w[22]);
                    b->joint_y = ParseDouble(w[23]);
                    b->joint_z = ParseDouble(w[24]);
                    b->axis_x = ParseDouble(w[25]);
                    b->axis_y = ParseDouble(w[26]);
                    b->axis_z = ParseDouble(w[27]);
                    std.basic_string.Set(&b->name, string.Join(" ", w.Skip(28)));
                    if (b->parent >= (int)robo->bodies.size() - 1)
                    {
                        throw new FormatException("body " + (robo->bodies.size() - 1) + ": parent " + b->parent);
                    }
                    BodyPrepare(b);
                    break;
                }
                case "poly":
                {
                    BODY_PARAM* b = GetBody(robo, ParseInt(w[1]));
                    POLY_FILE* p = AddPoly(robo, b, string.Join(" ", w.Skip(17)));
                    p->hidden = ParseInt(w[2]);
                    p->center = ParseInt(w[3]);
                    p->pos_x = ParseDouble(w[4]);
                    p->pos_y = ParseDouble(w[5]);
                    p->pos_z = ParseDouble(w[6]);
                    p->rot_x = ParseDouble(w[7]);
                    p->rot_y = ParseDouble(w[8]);
                    p->rot_z = ParseDouble(w[9]);
                    p->col_r = (float)ParseDouble(w[10]);
                    p->col_g = (float)ParseDouble(w[11]);
                    p->col_b = (float)ParseDouble(w[12]);
                    p->zoom_x = (float)ParseDouble(w[13]);
                    p->zoom_y = (float)ParseDouble(w[14]);
                    p->zoom_z = (float)ParseDouble(w[15]);
                    for (int k = 0; k + 1 < w[16].Length && k < (int)p->frames.size(); k++)
                    {
                        ((POLY_FRAME*)p->frames[k])->show = w[16][k + 1] == '1';
                    }
                    ConvertPolyFileDegreesToRadians(p);
                    break;
                }
            }
        }
    }

    /// <summary>Puts every joint back to 0 and the robot where it stands when opened.</summary>
    internal static unsafe void ResetRobot(ROBOT* robo)
    {
        ServoReset(robo);
        for (int i = 0; i < (int)robo->bodies.size(); i++)
        {
            GetBody(robo, i)->angle = 0.0;
        }
        RobotForward(robo);
    }

    /// <summary>
    /// Forward kinematics: from the joint values, each body's pose (cur_*, curR). A body moves
    /// with its parent, turned about its joint's anchor and axis (a hinge, degrees) or slid along
    /// the axis (a slider, metres); the whole robot then stands at its initial position and rotation.
    /// </summary>
    internal static unsafe void RobotForward(ROBOT* robo)
    {
        int n = (int)robo->bodies.size();
        var motion = new double[n][];
        double[] stand = new double[12];
        fixed (double* s = stand)
        {
            mDeg2R(s, robo->init.rx, robo->init.ry, robo->init.rz);
        }
        stand[3] = robo->init.x;
        stand[7] = robo->init.y;
        stand[11] = robo->init.z;
        for (int i = 0; i < n; i++)
        {
            BODY_PARAM* b = GetBody(robo, i);
            double[] parent = b->parent >= 0 && b->parent < i ? motion[b->parent] : Identity();
            motion[i] = Compose(parent, JointMotion(b));
            double[] world = Compose(stand, motion[i]);
            b->cur_x = world[0] * b->pos_x + world[1] * b->pos_y + world[2] * b->pos_z + world[3];
            b->cur_y = world[4] * b->pos_x + world[5] * b->pos_y + world[6] * b->pos_z + world[7];
            b->cur_z = world[8] * b->pos_x + world[9] * b->pos_y + world[10] * b->pos_z + world[11];
            for (int r = 0; r < 3; r++)
            {
                for (int c = 0; c < 3; c++)
                {
                    b->curR[r * 4 + c] = world[r * 4] * b->R[c] + world[r * 4 + 1] * b->R[4 + c] + world[r * 4 + 2] * b->R[8 + c];
                }
                b->curR[r * 4 + 3] = 0.0;
            }
        }
    }

    private static double[] Identity()
    {
        return new double[] { 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0 };
    }

    /// <summary>a then b as one motion: the 3x4 matrices multiplied, a * b.</summary>
    private static double[] Compose(double[] a, double[] b)
    {
        var m = new double[12];
        for (int r = 0; r < 3; r++)
        {
            for (int c = 0; c < 4; c++)
            {
                m[r * 4 + c] = a[r * 4] * b[c] + a[r * 4 + 1] * b[4 + c] + a[r * 4 + 2] * b[8 + c] + (c == 3 ? a[r * 4 + 3] : 0.0);
            }
        }
        return m;
    }

    /// <summary>The motion a body's joint makes at its value now, in design coordinates.</summary>
    private static unsafe double[] JointMotion(BODY_PARAM* b)
    {
        double[] m = Identity();
        double ux = b->unit_x, uy = b->unit_y, uz = b->unit_z;
        if (b->joint == 0)
        {
            double t = b->angle * 0.017453292519943278;
            double c = Math.Cos(t), s = Math.Sin(t), v = 1 - c;
            m[0] = ux * ux * v + c; m[1] = ux * uy * v - uz * s; m[2] = ux * uz * v + uy * s;
            m[4] = uy * ux * v + uz * s; m[5] = uy * uy * v + c; m[6] = uy * uz * v - ux * s;
            m[8] = uz * ux * v - uy * s; m[9] = uz * uy * v + ux * s; m[10] = uz * uz * v + c;
            double ax = b->joint_x, ay = b->joint_y, az = b->joint_z;
            m[3] = ax - (m[0] * ax + m[1] * ay + m[2] * az);
            m[7] = ay - (m[4] * ax + m[5] * ay + m[6] * az);
            m[11] = az - (m[8] * ax + m[9] * ay + m[10] * az);
        }
        else if (b->joint == 1)
        {
            m[3] = ux * b->angle;
            m[7] = uy * b->angle;
            m[11] = uz * b->angle;
        }
        return m;
    }

    /// <summary>Carries out the reload request waiting in the simulator, then clears it.</summary>
    internal static unsafe void RobotReload(ODE_SIM* sim)
    {
        ODE_RELOAD* reload = sim->Reload;
        if (reload == null || reload->request == 0)
        {
            return;
        }
        ROBOT* robo = sim->selectrobot;
        if (robo != null && robo->error == 0)
        {
            switch (reload->request)
            {
                case RELOAD_BODY:
                    if (reload->ID1 >= 0 && reload->ID1 < (int)robo->bodies.size())
                    {
                        BodyPrepare(GetBody(robo, reload->ID1));
                    }
                    break;
                case RELOAD_POLY_DELETE:
                    if (reload->ID1 >= 0 && reload->ID1 < (int)robo->bodies.size())
                    {
                        DeletePoly(GetBody(robo, reload->ID1), reload->ID2);
                    }
                    break;
            }
            RobotForward(robo);
        }
        reload->request = 0;
        reload->ID1 = 0;
        reload->ID2 = 0;
    }

    /// <summary>The total mass of the robot's bodies in kilograms.</summary>
    internal static unsafe double manGetMass(ROBOT* robo)
    {
        double mass = 0.0;
        for (int i = 0; i < (int)robo->bodies.size(); i++)
        {
            mass += GetBody(robo, i)->mass;
        }
        return mass;
    }

    /// <summary>
    /// Sets the robot's height: from the lowest to the highest point of its bodies in the design
    /// pose, each body's extent along Z taken from its size and rotation.
    /// </summary>
    internal static unsafe void manSetMassAndHeight(ROBOT* robo)
    {
        double top = double.MinValue;
        double bottom = double.MaxValue;
        for (int i = 0; i < (int)robo->bodies.size(); i++)
        {
            BODY_PARAM* b = GetBody(robo, i);
            double half = BodyHalfZ(b, b->R);
            top = Math.Max(top, b->pos_z + half);
            bottom = Math.Min(bottom, b->pos_z - half);
        }
        robo->height = top > bottom ? top - bottom : 0.0;
    }

    /// <summary>Half the body's extent along Z when it is turned by R, from its size.</summary>
    private static unsafe double BodyHalfZ(BODY_PARAM* b, double* R)
    {
        double zx = Math.Abs(R[8]), zy = Math.Abs(R[9]), zz = Math.Abs(R[10]);
        switch (b->type)
        {
            case 0:
                return 0.5 * (zx * b->size_x + zy * b->size_y + zz * b->size_z);
            case 1:
                return b->radius;
            case 2:
                return 0.5 * zz * b->length + b->radius;
            default:
                return 0.5 * zz * b->length + b->radius * Math.Sqrt(Math.Max(0.0, 1 - zz * zz));
        }
    }

    /// <summary>The robot's lowest point in its current pose: the bottom of its lowest body.</summary>
    internal static unsafe double RobotBottom(ROBOT* robo)
    {
        double bottom = double.MaxValue;
        for (int i = 0; i < (int)robo->bodies.size(); i++)
        {
            BODY_PARAM* b = GetBody(robo, i);
            bottom = Math.Min(bottom, b->cur_z - BodyHalfZ(b, b->curR));
        }
        return bottom;
    }

    /// <summary>Sets which body carries the robot camera.</summary>
    internal static unsafe void manSetCamID(ROBOT* robo, int id)
    {
        robo->camID = id;
    }
}
