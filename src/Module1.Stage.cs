using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

/// <summary>
/// The stage in sim->dg_stage: the stage file (data/stage/&lt;name&gt;/stage.txt, read and written
/// only here), loading and making stages, the robots placed on a stage; and the contact groups of
/// a robot (space.txt in the robot folder, read and written only here).
/// </summary>
internal partial class Module1
{
    internal const string StageFileName = "stage.txt";
    internal const string SpaceFileName = "space.txt";

    internal const int STAGE_TYPE_NONE = 0;
    internal const int STAGE_TYPE_BATTLE = 1;
    internal const int STAGE_TYPE_DASH = 2;

    /// <summary>The goal targets.</summary>
    internal const int GOAL_ROBOT1 = 0;
    internal const int GOAL_ROBOT2 = 1;
    internal const int GOAL_STAGE = 2;

    /// <summary>The cameras (CAM_*) in the order of the stage's 使用カメラ items.</summary>
    private static readonly int[] StageCameras = { CAM_CENTER, CAM_FREE, CAM_ROBOT, CAM_BATTLE, CAM_BIRD };

    /// <summary>The game figures in DG_STAGE order, as the stage file names them.</summary>
    private static readonly string[] FigKeys = { "waku", "timer", "life", "down", "str", "str1", "str2", "str3" };

    /// <summary>The folder that holds the stage folders.</summary>
    internal static unsafe string StageRoot(ODE_SIM* sim)
    {
        return Path.Combine(ExeDir(sim), "data", "stage");
    }

    /// <summary>The stage folders, by name.</summary>
    internal static unsafe List<string> StageNames(ODE_SIM* sim)
    {
        return FolderNames(StageRoot(sim));
    }

    internal static unsafe string StageDir(DG_STAGE* st)
    {
        return std.basic_string.Get(&st->dir);
    }

    /// <summary>Whether the stage loaded is of type (STAGE_TYPE_*).</summary>
    internal static unsafe bool IsStageType(ODE_SIM* sim, int type)
    {
        return sim->dg_stage->type == type;
    }

    /// <summary>What the stage sets for robot 1 (0), robot 2 (1) or the stage itself (2).</summary>
    internal static unsafe STAGE_ROBOT_DATA* StageRobot(DG_STAGE* st, int i)
    {
        return &st->robo0 + i;
    }

    /// <summary>Game figure i, in FigKeys order.</summary>
    internal static unsafe STAGE_FIG* StageFig(DG_STAGE* st, int i)
    {
        return &st->waku + i;
    }

    internal static unsafe DG_BODY* GetStageBody(DG_STAGE* st, int i)
    {
        return (DG_BODY*)st->dg_body[i];
    }

    internal static unsafe GOAL_AREA* GetGoal(STAGE_ROBOT_DATA* rd, int i)
    {
        return (GOAL_AREA*)rd->goals[i];
    }

    /// <summary>Adds a goal area: a 1 m box at the origin on body 0 of target, red until reached, then green.</summary>
    internal static unsafe GOAL_AREA* AddGoal(STAGE_ROBOT_DATA* rd, int target)
    {
        GOAL_AREA* g = (GOAL_AREA*)@new((uint)sizeof(GOAL_AREA));
        g->target = target;
        g->sx = g->sy = g->sz = 1.0;
        g->on_g = 1.0;
        g->off_r = 1.0;
        g->on_a = g->off_a = 0.5;
        rd->goals.push_back((int)g);
        return g;
    }

    internal static unsafe void DeleteGoal(STAGE_ROBOT_DATA* rd, int i)
    {
        delete(GetGoal(rd, i));
        rd->goals.erase(i);
    }

    /// <summary>Frees what the stage holds and leaves it all zero.</summary>
    internal static unsafe void StageFree(DG_STAGE* st)
    {
        FreeSlots(&st->dg_body, p => delete((void*)p));
        for (int i = 0; i < 3; i++)
        {
            FreeSlots(&StageRobot(st, i)->goals, p => delete((void*)p));
        }
        for (int i = 0; i < FigKeys.Length; i++)
        {
            FreeString(&StageFig(st, i)->tex);
        }
        FreeString(&st->name);
        FreeString(&st->dir);
        FreeString(&st->ground_tex);
        if (st->contact_all != 0)
        {
            DestroyContactData((CONTACT_DATA*)st->contact_all, 1);
        }
        if (st->contact_ground != 0)
        {
            DestroyContactData((CONTACT_DATA*)st->contact_ground, 1);
        }
        *st = default(DG_STAGE);
    }

    /// <summary>Empties sim->dg_stage to a stage with no name: ground on, 1 G, 60 s, 100 HP each, robot 2 facing robot 1.</summary>
    internal static unsafe void StageDefaults(ODE_SIM* sim)
    {
        DG_STAGE* st = sim->dg_stage;
        StageFree(st);
        st->time_limit = 60;
        st->rounds = 1;
        st->ground = 1;
        st->gravity = 1.0;
        st->back_r = st->back_g = st->back_b = 1.0;
        st->contact_all = (int)InitContactData((CONTACT_DATA*)@new((uint)sizeof(CONTACT_DATA)), sim->dt);
        st->contact_ground = (int)InitContactData((CONTACT_DATA*)@new((uint)sizeof(CONTACT_DATA)), sim->dt);
        for (int i = 0; i < 3; i++)
        {
            StageRobot(st, i)->posrot.enable = 1;
            StageRobot(st, i)->hp = 100;
        }
        st->robo1.posrot.x = 0.5;
        st->robo1.posrot.rz = 180.0;
    }

    /// <summary>The stage settings window shows the stage loaded now: it closes (asking to save) before another is loaded.</summary>
    internal static void CloseStageForm(System.Windows.Forms.Form parent)
    {
        foreach (LANDARIX.FormStage form in parent.MdiChildren.OfType<LANDARIX.FormStage>().ToList())
        {
            form.Close();
        }
    }

    /// <summary>Loads stage name into sim->dg_stage. Returns why it could not, or null; a stage that fails is left empty.</summary>
    internal static unsafe string LoadStage(ODE_SIM* sim, string name)
    {
        DG_STAGE* st = sim->dg_stage;
        StageDefaults(sim);
        string dir = Path.Combine(StageRoot(sim), name);
        try
        {
            ReadStageFile(st, Path.Combine(dir, StageFileName));
        }
        catch (Exception ex) when (ex is IOException || ex is FormatException || ex is UnauthorizedAccessException || ex is IndexOutOfRangeException || ex is ArgumentException || ex is OverflowException)
        {
            StageDefaults(sim);
            return "ステージファイルを読み込めません: " + ex.Message;
        }
        std.basic_string.Set(&st->name, name);
        std.basic_string.Set(&st->dir, dir);
        return null;
    }

    /// <summary>
    /// Makes stage name with the default settings and loads it. Returns why it could not, or null:
    /// an empty name, one with characters a folder cannot take, or a name already taken.
    /// </summary>
    internal static unsafe string NewStage(ODE_SIM* sim, string name)
    {
        name = (name ?? "").Trim();
        if (name.Length == 0)
        {
            return "ステージ名を入力してください。";
        }
        if (name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
        {
            return "ステージ名に使えない文字が含まれています。";
        }
        string dir = Path.Combine(StageRoot(sim), name);
        if (Directory.Exists(dir))
        {
            return "同じ名前のステージがあります。";
        }
        StageDefaults(sim);
        std.basic_string.Set(&sim->dg_stage->name, name);
        std.basic_string.Set(&sim->dg_stage->dir, dir);
        return SaveStage(sim->dg_stage) ? null : "ステージを保存できません: " + dir;
    }

    /// <summary>The png files in the stage folder, for the ground and the game figures.</summary>
    internal static unsafe List<string> StageTextures(DG_STAGE* st)
    {
        string dir = StageDir(st);
        if (dir.Length == 0 || !Directory.Exists(dir))
        {
            return new List<string>();
        }
        return Directory.GetFiles(dir, "*.png").Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal).ToList();
    }

    /// <summary>The dashboard slot of the game's robot which (0 robot 1, else robot 2).</summary>
    internal static unsafe int GameSlot(ODE_SIM* sim, int which)
    {
        return which == 0 ? sim->DASHBOARD_ROBOT0_ID : sim->DASHBOARD_ROBOT1_ID;
    }

    /// <summary>The game's robots that opened without error stand where the stage starts them.</summary>
    internal static unsafe void StagePlaceRobots(ODE_SIM* sim)
    {
        for (int which = 0; which < 2; which++)
        {
            ROBOT* robo = GetRobot(sim, GameSlot(sim, which));
            if (robo != null && robo->error == 0)
            {
                StagePlaceRobot(sim, GameSlot(sim, which), which);
            }
        }
    }

    /// <summary>
    /// Puts the robot in slot id where the stage starts robot which (0 or 1), joints at 0: by its
    /// centre at the start position, or by its base raised or lowered so that its lowest point
    /// stands at the start height.
    /// </summary>
    internal static unsafe void StagePlaceRobot(ODE_SIM* sim, int id, int which)
    {
        ROBOT* robo = GetRobot(sim, id);
        STAGE_ROBOT_DATA* rd = StageRobot(sim->dg_stage, which);
        CopyRobotInitPosRot(&robo->init, &rd->posrot);
        ResetRobot(robo);
        if (rd->align != 0)
        {
            robo->init.z += rd->posrot.z - RobotBottom(robo);
            RobotForward(robo);
        }
    }

    /// <summary>Opens robot name as robot which (0 or 1) of the stage, into its dashboard slot, at its initial pose.</summary>
    internal static unsafe ROBOT* StageOpenRobot(ODE_SIM* sim, int which, string name)
    {
        int id = GameSlot(sim, which);
        ROBOT* robo = OpenRobot(sim, id, name);
        if (robo->error == 0)
        {
            StagePlaceRobot(sim, id, which);
        }
        return robo;
    }

    private static string Line(string key, params object[] values)
    {
        return key + " " + string.Join(" ", values.Select(v => v is double d ? FormatDouble(d) : v is float f ? f.ToString("R", Inv) : Convert.ToString(v, Inv))) + "\n";
    }

    private static string Tex(string file)
    {
        return file.Length == 0 ? "-" : file;
    }

    private static string TexRead(string[] w, int i)
    {
        string file = string.Join(" ", w.Skip(i));
        return file == "-" ? "" : file;
    }

    /// <summary>Writes the stage file of st. Returns false when it cannot be written.</summary>
    internal static unsafe bool SaveStage(DG_STAGE* st)
    {
        CONTACT_DATA* all = (CONTACT_DATA*)st->contact_all;
        CONTACT_DATA* ground = (CONTACT_DATA*)st->contact_ground;
        var sb = new StringBuilder();
        sb.Append(Line("type", st->type));
        sb.Append(Line("camera", st->camera));
        sb.Append(Line("time", st->time_limit));
        sb.Append(Line("rounds", st->rounds));
        sb.Append(Line("ringout", st->ring_out));
        sb.Append(Line("ground", st->ground, st->ground_view, Tex(std.basic_string.Get(&st->ground_tex))));
        sb.Append(Line("gravity", st->gravity));
        sb.Append(Line("back", st->back_r, st->back_g, st->back_b));
        sb.Append(Line("friction", all->mu, all->bounce, ground->mu, ground->bounce, st->rotation_fric));
        for (int i = 0; i < 3; i++)
        {
            STAGE_ROBOT_DATA* rd = StageRobot(st, i);
            ROBOT_INIT_POSROT* p = &rd->posrot;
            sb.Append(Line("robot", i, p->enable, p->x, p->y, p->z, p->rx, p->ry, p->rz, rd->hp, rd->shadow, rd->align));
        }
        for (int i = 0; i < 3; i++)
        {
            STAGE_ROBOT_DATA* rd = StageRobot(st, i);
            for (int j = 0; j < (int)rd->goals.size(); j++)
            {
                GOAL_AREA* g = GetGoal(rd, j);
                sb.Append(Line("goal", i, g->target, g->body, g->cx, g->cy, g->cz, g->sx, g->sy, g->sz,
                    g->on_r, g->on_g, g->on_b, g->on_a, g->off_r, g->off_g, g->off_b, g->off_a));
            }
        }
        for (int i = 0; i < FigKeys.Length; i++)
        {
            STAGE_FIG* fig = StageFig(st, i);
            sb.Append(Line("fig", FigKeys[i], fig->w, fig->h, fig->x, fig->y, Tex(std.basic_string.Get(&fig->tex))));
        }
        for (int i = 0; i < (int)st->dg_body.size(); i++)
        {
            DG_BODY* b = GetStageBody(st, i);
            sb.Append(Line("body", b->type, b->fixed_on, b->mass, b->size_x, b->size_y, b->size_z, b->radius, b->length,
                b->pos_x, b->pos_y, b->pos_z, b->deg_x, b->deg_y, b->deg_z, b->col_r, b->col_g, b->col_b, b->col_a));
        }
        try
        {
            Directory.CreateDirectory(StageDir(st));
            File.WriteAllText(Path.Combine(StageDir(st), StageFileName), sb.ToString(), new UTF8Encoding(false));
        }
        catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is ArgumentException)
        {
            return false;
        }
        return true;
    }

    /// <summary>i, when it is an index below count.</summary>
    private static int Index(int i, int count)
    {
        if (i < 0 || i >= count)
        {
            throw new FormatException("index " + i);
        }
        return i;
    }

    /// <summary>Reads a stage file into a stage with the default settings.</summary>
    private static unsafe void ReadStageFile(DG_STAGE* st, string path)
    {
        CONTACT_DATA* all = (CONTACT_DATA*)st->contact_all;
        CONTACT_DATA* ground = (CONTACT_DATA*)st->contact_ground;
        foreach (string[] w in WordLines(path))
        {
            switch (w[0])
            {
                case "type":
                    st->type = ParseInt(w[1]);
                    break;
                case "camera":
                    st->camera = ParseInt(w[1]);
                    break;
                case "time":
                    st->time_limit = ParseInt(w[1]);
                    break;
                case "rounds":
                    st->rounds = ParseInt(w[1]);
                    break;
                case "ringout":
                    st->ring_out = ParseInt(w[1]);
                    break;
                case "ground":
                    st->ground = ParseInt(w[1]);
                    st->ground_view = ParseInt(w[2]);
                    std.basic_string.Set(&st->ground_tex, TexRead(w, 3));
                    break;
                case "gravity":
                    st->gravity = ParseDouble(w[1]);
                    break;
                case "back":
                    st->back_r = ParseDouble(w[1]);
                    st->back_g = ParseDouble(w[2]);
                    st->back_b = ParseDouble(w[3]);
                    break;
                case "friction":
                    SetContactBounceParams(all, ParseDouble(w[1]), ParseDouble(w[2]), all->bounce_vel);
                    SetContactBounceParams(ground, ParseDouble(w[3]), ParseDouble(w[4]), ground->bounce_vel);
                    st->rotation_fric = ParseDouble(w[5]);
                    break;
                case "robot":
                {
                    STAGE_ROBOT_DATA* rd = StageRobot(st, Index(ParseInt(w[1]), 3));
                    ROBOT_INIT_POSROT* p = &rd->posrot;
                    p->enable = ParseInt(w[2]);
                    p->x = ParseDouble(w[3]);
                    p->y = ParseDouble(w[4]);
                    p->z = ParseDouble(w[5]);
                    p->rx = ParseDouble(w[6]);
                    p->ry = ParseDouble(w[7]);
                    p->rz = ParseDouble(w[8]);
                    rd->hp = ParseInt(w[9]);
                    rd->shadow = ParseInt(w[10]);
                    rd->align = ParseInt(w[11]);
                    break;
                }
                case "goal":
                {
                    GOAL_AREA* g = AddGoal(StageRobot(st, Index(ParseInt(w[1]), 3)), ParseInt(w[2]));
                    g->body = ParseInt(w[3]);
                    for (int k = 0; k < 14; k++)
                    {
                        (&g->cx)[k] = ParseDouble(w[4 + k]);
                    }
                    break;
                }
                case "fig":
                {
                    STAGE_FIG* fig = StageFig(st, Index(Array.IndexOf(FigKeys, w[1]), FigKeys.Length));
                    fig->w = ParseInt(w[2]);
                    fig->h = ParseInt(w[3]);
                    fig->x = ParseInt(w[4]);
                    fig->y = ParseInt(w[5]);
                    std.basic_string.Set(&fig->tex, TexRead(w, 6));
                    break;
                }
                case "body":
                {
                    DG_BODY* b = (DG_BODY*)@new((uint)sizeof(DG_BODY));
                    st->dg_body.push_back((int)b);
                    b->type = ParseInt(w[1]);
                    b->fixed_on = ParseInt(w[2]);
                    for (int k = 0; k < 12; k++)
                    {
                        (&b->mass)[k] = ParseDouble(w[3 + k]);
                    }
                    for (int k = 0; k < 4; k++)
                    {
                        (&b->col_r)[k] = (float)ParseDouble(w[15 + k]);
                    }
                    break;
                }
            }
        }
    }

    internal static unsafe SPACE_GROUPE* GetSpaceGroup(ROBOT* robo, int i)
    {
        return (SPACE_GROUPE*)robo->space.groups[i];
    }

    /// <summary>Adds a contact group to the robot: its own space, bounce contact (mu 0.5, bounce 0.2) at the simulator's step.</summary>
    internal static unsafe SPACE_GROUPE* AddSpaceGroup(ROBOT* robo)
    {
        SPACE_GROUPE* g = InitSpaceGroup((SPACE_GROUPE*)@new((uint)sizeof(SPACE_GROUPE)), Sim->dt);
        CreateHashSpace(g, null);
        g->classID = GetSpaceClassCount(&robo->space);
        robo->space.groups.push_back((int)g);
        return g;
    }

    /// <summary>Removes contact group i; its bodies are then in none, and the later groups move down one.</summary>
    internal static unsafe void DeleteSpaceGroup(ROBOT* robo, int i)
    {
        SPACE_GROUPE* g = GetSpaceGroup(robo, i);
        ReleaseSpaceGroup(g);
        delete(g);
        robo->space.groups.erase(i);
        for (int k = i; k < GetSpaceClassCount(&robo->space); k++)
        {
            GetSpaceGroup(robo, k)->classID = k;
        }
        for (int k = 0; k < (int)robo->bodies.size(); k++)
        {
            BODY_PARAM* b = GetBody(robo, k);
            b->space = b->space == i + 1 ? 0 : b->space > i + 1 ? b->space - 1 : b->space;
        }
    }

    /// <summary>Reads the robot's contact groups from its space file, when it has one.</summary>
    internal static unsafe void OpenSpace(ROBOT* robo)
    {
        string path = Path.Combine(RobotDir(robo), SpaceFileName);
        if (!File.Exists(path))
        {
            return;
        }
        foreach (string[] w in WordLines(path))
        {
            if (w[0] == "group")
            {
                CONTACT_DATA* c = (CONTACT_DATA*)AddSpaceGroup(robo)->contact;
                SetContactBounceParams(c, ParseDouble(w[2]), ParseDouble(w[3]), ParseDouble(w[4]));
                SetContactSoftParams(c, ParseDouble(w[2]), ParseDouble(w[5]), ParseDouble(w[6]), ParseDouble(w[7]), ParseDouble(w[8]));
                if (ParseInt(w[1]) == 1)
                {
                    SetContactBounceParams(c, ParseDouble(w[2]), ParseDouble(w[3]), ParseDouble(w[4]));
                }
            }
            else if (w[0] == "body")
            {
                GetBody(robo, ParseInt(w[1]))->space = ParseInt(w[2]) + 1;
            }
        }
    }

    /// <summary>Writes the robot's space file: each group's contact, then each body in a group.</summary>
    internal static unsafe void SaveSpace(ROBOT* robo)
    {
        var sb = new StringBuilder();
        for (int i = 0; i < GetSpaceClassCount(&robo->space); i++)
        {
            CONTACT_DATA* c = (CONTACT_DATA*)GetSpaceGroup(robo, i)->contact;
            double* slip = (double*)((byte*)c + 40);
            sb.Append(Line("group", c->kind, c->mu, c->bounce, c->bounce_vel, slip[0], slip[1], c->kk, c->cc));
        }
        for (int i = 0; i < (int)robo->bodies.size(); i++)
        {
            if (GetBody(robo, i)->space > 0)
            {
                sb.Append(Line("body", i, GetBody(robo, i)->space - 1));
            }
        }
        File.WriteAllText(Path.Combine(RobotDir(robo), SpaceFileName), sb.ToString(), new UTF8Encoding(false));
    }

    /// <summary>Releases the robot's contact groups.</summary>
    internal static unsafe void CloseSpace(ROBOT* robo)
    {
        FreeSlots(&robo->space.groups, p =>
        {
            ReleaseSpaceGroup((SPACE_GROUPE*)p);
            delete((void*)p);
        });
    }
}
