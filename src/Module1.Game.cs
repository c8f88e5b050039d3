using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

/// <summary>
/// The games: the joypads (their keys, their button assignment in data/joypad.txt, and the motion
/// each key runs, in joystick.txt of the robot folder), and a running battle or dash, which the
/// tick moves on: a battle's rounds end at the stage's time limit (2021 the next, 204 after the
/// last), a dash ends when the goal area's target body is inside the area (304), or at the stage's
/// time limit, back to the dash selection (301). Rules that need
/// contacts (ring-out, downs, hits) are not here: the physics stand-in reports none.
/// </summary>
internal partial class Module1
{
    internal const string JoypadFileName = "joypad.txt";
    internal const string JoystickFileName = "joystick.txt";

    /// <summary>The joypad keys: the four directions, then buttons 1 to 4.</summary>
    internal const int JOY_UP = 0;
    internal const int JOY_DOWN = 1;
    internal const int JOY_LEFT = 2;
    internal const int JOY_RIGHT = 3;
    internal const int JOY_BUTTON1 = 4;
    internal const int JoyKeys = 8;
    internal const int JoyButtons = 4;
    /// <summary>The physical buttons of a joypad, numbered from 1.</summary>
    internal const int JoyPhysicalButtons = 4;

    /// <summary>Sets the joypads up at the start: no key waiting, the saved button assignment.</summary>
    internal static unsafe void GameInit(ODE_SIM* sim)
    {
        sim->joy_key[0] = -1;
        sim->joy_key[1] = -1;
        for (int j = 0; j < 2 * JoyButtons; j++)
        {
            sim->joy_assign[j] = j % JoyButtons + 1;
        }
        string path = Path.Combine(ExeDir(sim), "data", JoypadFileName);
        if (!File.Exists(path))
        {
            return;
        }
        foreach (string[] w in WordLines(path))
        {
            if (w.Length == 2 + JoyButtons && w[0] == "assign" && int.TryParse(w[1], out int pad) && (pad == 0 || pad == 1))
            {
                for (int j = 0; j < JoyButtons; j++)
                {
                    if (int.TryParse(w[2 + j], out int b) && b >= 1 && b <= JoyPhysicalButtons)
                    {
                        sim->joy_assign[pad * JoyButtons + j] = b;
                    }
                }
            }
        }
    }

    /// <summary>Writes both joypads' button assignment. Returns false when it cannot be written.</summary>
    internal static unsafe bool JoyAssignSave(ODE_SIM* sim)
    {
        var sb = new StringBuilder();
        for (int pad = 0; pad < 2; pad++)
        {
            sb.Append("assign ").Append(pad);
            for (int j = 0; j < JoyButtons; j++)
            {
                sb.Append(' ').Append(sim->joy_assign[pad * JoyButtons + j]);
            }
            sb.Append('\n');
        }
        return WriteDataFile(Path.Combine(ExeDir(sim), "data", JoypadFileName), sb.ToString());
    }

    /// <summary>A direction pressed on joypad pad.</summary>
    internal static unsafe void JoyPress(ODE_SIM* sim, int pad, int key)
    {
        sim->joy_key[pad] = key;
    }

    /// <summary>A physical button pressed on joypad pad: the joypad button assigned to it, if any.</summary>
    internal static unsafe void JoyPressButton(ODE_SIM* sim, int pad, int physical)
    {
        for (int j = 0; j < JoyButtons; j++)
        {
            if (sim->joy_assign[pad * JoyButtons + j] == physical)
            {
                sim->joy_key[pad] = JOY_BUTTON1 + j;
                return;
            }
        }
    }

    /// <summary>Takes the key waiting on joypad pad, -1 for none.</summary>
    internal static unsafe int JoyTake(ODE_SIM* sim, int pad)
    {
        int key = sim->joy_key[pad];
        sim->joy_key[pad] = -1;
        return key;
    }

    /// <summary>The motions the robot's joypad keys run (JoyKeys names, "" for none).</summary>
    internal static unsafe List<string> JoyMotions(ROBOT* robo)
    {
        List<string> names = CellsGet(&robo->joy_motion);
        while (names.Count < JoyKeys)
        {
            names.Add("");
        }
        return names;
    }

    internal static unsafe void JoyMotionsSet(ROBOT* robo, List<string> names)
    {
        CellsSet(&robo->joy_motion, names);
    }

    /// <summary>Reads joystick.txt of the robot folder: one `key index motion` line a key.</summary>
    internal static unsafe void JoyOpen(ROBOT* robo)
    {
        var names = new List<string>(new string[JoyKeys]);
        string path = Path.Combine(RobotDir(robo), JoystickFileName);
        if (File.Exists(path))
        {
            foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
            {
                string[] w = line.Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
                if (w.Length == 3 && w[0] == "key" && int.TryParse(w[1], out int k) && k >= 0 && k < JoyKeys)
                {
                    names[k] = w[2].Trim();
                }
            }
        }
        JoyMotionsSet(robo, names.ConvertAll(n => n ?? ""));
    }

    internal static unsafe bool JoySave(ROBOT* robo)
    {
        var sb = new StringBuilder();
        List<string> names = JoyMotions(robo);
        for (int k = 0; k < JoyKeys; k++)
        {
            if (names[k].Length > 0)
            {
                sb.Append("key ").Append(k).Append(' ').Append(names[k]).Append('\n');
            }
        }
        return WriteDataFile(Path.Combine(RobotDir(robo), JoystickFileName), sb.ToString());
    }

    internal static unsafe void JoyClose(ROBOT* robo)
    {
        CellsSet(&robo->joy_motion, new List<string>());
    }

    /// <summary>Runs the motion that key of the joypad is set to on the robot, if any.</summary>
    internal static unsafe void JoyDrive(ROBOT* robo, int key)
    {
        if (robo == null || robo->error != 0)
        {
            return;
        }
        string name = JoyMotions(robo)[key];
        if (name.Length > 0 && !MotionRun(robo, name))
        {
            SimMessage(Sim, "モーション「" + name + "」がありません。");
        }
    }

    internal static bool IsGameRunning(int mode)
    {
        return mode == MONOGRAPH_CONFIG.MODE_BATTLE_RUN || mode == MONOGRAPH_CONFIG.MODE_BATTLE_NEXT || mode == MONOGRAPH_CONFIG.MODE_DASH_RUN;
    }

    /// <summary>
    /// A mode taken by the tick: a game that starts (202, 302) or a round that starts (2021) sets
    /// the robots on the stage at their initial poses and the time to 0; a game that starts takes
    /// the stage's gravity, friction (its contact of everything) and camera.
    /// </summary>
    internal static unsafe void GameMode(ODE_SIM* sim, int mode)
    {
        if (!IsGameRunning(mode))
        {
            return;
        }
        sim->game_round = mode == MONOGRAPH_CONFIG.MODE_BATTLE_NEXT ? sim->game_round + 1 : 1;
        sim->time = 0.0;
        sim->round_start = 0.0;
        if (mode != MONOGRAPH_CONFIG.MODE_BATTLE_NEXT)
        {
            sim->gravity = sim->dg_stage->gravity;
            sim->friction = ((CONTACT_DATA*)sim->dg_stage->contact_all)->mu;
            sim->cam_mode = StageCameras[sim->dg_stage->camera];
        }
        StagePlaceRobots(sim);
        SimMessage(sim, mode == MONOGRAPH_CONFIG.MODE_DASH_RUN ? "ダッシュ スタート" : "ラウンド" + sim->game_round + " スタート");
    }

    /// <summary>The game part of a tick: the running game checks its stage's rules.</summary>
    internal static unsafe void GameStep(ODE_SIM* sim)
    {
        if (sim->mode_flg != 0)
        {
            return;
        }
        DG_STAGE* st = sim->dg_stage;
        if (sim->mode == MONOGRAPH_CONFIG.MODE_BATTLE_RUN || sim->mode == MONOGRAPH_CONFIG.MODE_BATTLE_NEXT)
        {
            if (st->time_limit > 0 && sim->time - sim->round_start >= st->time_limit)
            {
                SimMessage(sim, "ラウンド" + sim->game_round + " 終了");
                sim->mode_flg = sim->game_round >= st->rounds ? MONOGRAPH_CONFIG.MODE_BATTLE_WIN : MONOGRAPH_CONFIG.MODE_BATTLE_NEXT;
            }
        }
        else if (sim->mode == MONOGRAPH_CONFIG.MODE_DASH_RUN && GoalReached(sim))
        {
            SimMessage(sim, "ゴール " + sim->time.ToString("f2") + "[s]");
            sim->mode_flg = MONOGRAPH_CONFIG.MODE_DASH_GOAL;
        }
        else if (sim->mode == MONOGRAPH_CONFIG.MODE_DASH_RUN && st->time_limit > 0 && sim->time >= st->time_limit)
        {
            SimMessage(sim, "タイムオーバー");
            sim->mode_flg = MONOGRAPH_CONFIG.MODE_GAMEDASH;
        }
    }

    /// <summary>Whether a goal area of the stage has its target body inside; such areas are marked reached.</summary>
    private static unsafe bool GoalReached(ODE_SIM* sim)
    {
        bool reached = false;
        for (int r = 0; r < 3; r++)
        {
            STAGE_ROBOT_DATA* rd = StageRobot(sim->dg_stage, r);
            for (int i = 0; i < (int)rd->goals.size(); i++)
            {
                GOAL_AREA* g = GetGoal(rd, i);
                double x, y, z;
                if (!GoalTargetAt(sim, g, out x, out y, out z))
                {
                    continue;
                }
                if (Math.Abs(x - g->cx) <= g->sx / 2 && Math.Abs(y - g->cy) <= g->sy / 2 && Math.Abs(z - g->cz) <= g->sz / 2)
                {
                    g->goal = 1;
                    reached = true;
                }
            }
        }
        return reached;
    }

    /// <summary>Where the goal area's target body is now; false when there is no such body.</summary>
    private static unsafe bool GoalTargetAt(ODE_SIM* sim, GOAL_AREA* g, out double x, out double y, out double z)
    {
        x = y = z = 0.0;
        if (g->target == GOAL_STAGE)
        {
            if (g->body < 0 || g->body >= (int)sim->dg_stage->dg_body.size())
            {
                return false;
            }
            DG_BODY* b = GetStageBody(sim->dg_stage, g->body);
            x = b->pos_x;
            y = b->pos_y;
            z = b->pos_z;
            return true;
        }
        ROBOT* robo = GetRobot(sim, GameSlot(sim, g->target));
        if (robo == null || robo->error != 0 || g->body < 0 || g->body >= (int)robo->bodies.size())
        {
            return false;
        }
        BODY_PARAM* body = GetBody(robo, g->body);
        x = body->cur_x;
        y = body->cur_y;
        z = body->cur_z;
        return true;
    }
}
