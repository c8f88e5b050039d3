using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

/// <summary>
/// The motion parts of the simulator: the servo of each joint (CONT, its file servo.txt in the
/// robot folder), the motion files (poses, motions and delta poses), their playback by the tick,
/// the gyro, the simulator's message queue and the command window's history.
/// </summary>
internal partial class Module1
{
    internal const string ServoFileName = "servo.txt";
    internal const string PoseExt = ".pos";
    internal const string MotionExt = ".mot";

    /// <summary>The range of a motion value counted in fine steps (a 16-bit script value).</summary>
    internal const int ScriptMin = -32768;
    internal const int ScriptMax = 32767;

    /// <summary>One row of a motion: its time in ms, its name and the servo target of each body (NaN: none).</summary>
    internal class MotionRow
    {
        public int Time;
        public string Name = "";
        public double[] Ang;
    }

    /// <summary>A motion being played on a robot slot.</summary>
    private class MotionPlaying
    {
        public string Name;
        public List<MotionRow> Rows;
        public int Row;
        public double T;
        public double[] From;
    }

    private static readonly MotionPlaying[] Plays = new MotionPlaying[RobotSlots];

    /// <summary>Switches gyro control of the robot at address robo on or off.</summary>
    internal static unsafe void SetGyro(int robo, bool on)
    {
        ((ROBOT*)robo)->gyro = on ? 1 : 0;
    }

    private const string NonRobotText = "（ロボットを開くと有効になります）";

    /// <summary>A motion window opened with no robot open: its controls stay disabled until a robot opens (NonRobotClear).</summary>
    internal static void NonRobot(System.Windows.Forms.Form form)
    {
        foreach (System.Windows.Forms.Control c in form.Controls)
        {
            c.Enabled = false;
        }
        form.Text += NonRobotText;
    }

    /// <summary>Undoes NonRobot before a window's Load builds it again for the robot now open.</summary>
    internal static void NonRobotClear(System.Windows.Forms.Form form)
    {
        foreach (System.Windows.Forms.Control c in form.Controls)
        {
            c.Enabled = true;
        }
        form.Text = form.Text.Replace(NonRobotText, "");
    }

    //***** 文字列ベクタ（std.basic_string のセル） *****//

    /// <summary>The strings of a vector of std.basic_string cells, kept with its capacity equal to its size.</summary>
    internal static unsafe List<string> CellsGet(std.StringVector* v)
    {
        var list = new List<string>();
        std.basic_string* first = (std.basic_string*)(*(int*)((byte*)v + 12));
        uint n = CountVectorItems(v);
        for (int i = 0; i < (int)n; i++)
        {
            list.Add(std.basic_string.Get(first + i));
        }
        return list;
    }

    internal static unsafe void CellsSet(std.StringVector* v, List<string> items)
    {
        std.basic_string* first = (std.basic_string*)(*(int*)((byte*)v + 12));
        uint n = CountVectorItems(v);
        for (int i = 0; i < (int)n; i++)
        {
            FreeString(first + i);
        }
        delete(first);
        std.basic_string* block = items.Count == 0 ? null : (std.basic_string*)@new((uint)(items.Count * sizeof(std.basic_string)));
        for (int i = 0; i < items.Count; i++)
        {
            std.basic_string.Set(block + i, items[i]);
        }
        *(int*)((byte*)v + 12) = (int)block;
        *(int*)((byte*)v + 16) = (int)(block + items.Count);
        *(int*)((byte*)v + 20) = (int)(block + items.Count);
    }

    /// <summary>Queues a message for the command window; the oldest go past 100.</summary>
    internal static unsafe void SimMessage(ODE_SIM* sim, string msg)
    {
        List<string> list = CellsGet(&sim->messages);
        list.Add(msg);
        if (list.Count > 100)
        {
            list.RemoveAt(0);
        }
        CellsSet(&sim->messages, list);
    }

    /// <summary>Takes the waiting messages out of the queue.</summary>
    internal static unsafe List<string> SimMessagesTake(ODE_SIM* sim)
    {
        List<string> list = CellsGet(&sim->messages);
        if (list.Count > 0)
        {
            CellsSet(&sim->messages, new List<string>());
        }
        return list;
    }

    /// <summary>Adds a line to the history; the next Up brings it back.</summary>
    internal static unsafe void HistAdd(HistoryQueue* h, string line)
    {
        List<string> list = CellsGet(&h->lines);
        list.Add(line);
        CellsSet(&h->lines, list);
        h->pos = list.Count;
    }

    /// <summary>Moves through the history (-1 earlier, +1 later); past the newest line gives "".</summary>
    internal static unsafe string HistMove(HistoryQueue* h, int d)
    {
        List<string> list = CellsGet(&h->lines);
        h->pos = Math.Max(0, Math.Min(list.Count, h->pos + d));
        return h->pos < list.Count ? list[h->pos] : "";
    }

    internal static unsafe void HistFree(HistoryQueue* h)
    {
        CellsSet(&h->lines, new List<string>());
        h->pos = 0;
    }

    //***** サーボ *****//

    internal static unsafe CONT* GetCont(ROBOT* robo, int i)
    {
        return (CONT*)GetBody(robo, i)->cont;
    }

    /// <summary>Whether body is moved by a servo: a hinge or a slider.</summary>
    internal static unsafe bool IsServoJoint(BODY_PARAM* body)
    {
        return body->joint == 0 || body->joint == 1;
    }

    /// <summary>What a servo value is multiplied by to show it: degrees for a hinge, mm for a slider (metres).</summary>
    internal static unsafe double ContUnit(BODY_PARAM* body)
    {
        return body->joint == 1 ? 1000.0 : 1.0;
    }

    /// <summary>Sets the step that GetContStep reads.</summary>
    internal static unsafe void SetContStep(CONT* c, double step)
    {
        if (c->kind == 1)
        {
            c->fine_step = step;
        }
        else
        {
            c->step = step;
        }
    }

    /// <summary>A new servo for a joint: hinge ±180 degrees, slider ±0.05 m, target at the joint's value.</summary>
    private static unsafe CONT* ServoMake(BODY_PARAM* body, double dt)
    {
        CONT* c = (CONT*)@new((uint)sizeof(CONT));
        c->kind = body->joint == 1 ? 1 : 0;
        c->dt = dt;
        c->dir = 1.0;
        c->gainP = 1.0;
        UpdateControllerRatio(c);
        if (c->kind == 1)
        {
            SetContFineLimits(c);
            TrySetContLimits(c, -0.05, 0.05, ScriptMin, ScriptMax);
        }
        else
        {
            SetContDefaultLimits(c);
            TrySetContLimits(c, -180.0, 180.0, ScriptMin, ScriptMax);
        }
        ClampContAngle(c, body->angle);
        body->cont = (int)c;
        return c;
    }

    /// <summary>Gives each joint of the robot that has none its servo.</summary>
    internal static unsafe void ServoEnsure(ROBOT* robo, double dt)
    {
        for (int i = 0; i < (int)robo->bodies.size(); i++)
        {
            BODY_PARAM* body = GetBody(robo, i);
            if (body->cont == 0 && IsServoJoint(body))
            {
                ServoMake(body, dt);
            }
        }
    }

    /// <summary>Makes the servos of a robot just read and reads its servo file.</summary>
    internal static unsafe void ServoOpen(ROBOT* robo)
    {
        ServoEnsure(robo, Sim->dt);
        string path = Path.Combine(RobotDir(robo), ServoFileName);
        if (!File.Exists(path))
        {
            return;
        }
        foreach (string[] w in WordLines(path))
        {
            try
            {
                if (w.Length >= 2 && w[0] == "gyro")
                {
                    robo->gyro = ParseInt(w[1]);
                }
                else if (w.Length >= 11 && w[0] == "servo" && ParseInt(w[1]) < (int)robo->bodies.size() && GetCont(robo, ParseInt(w[1])) != null)
                {
                    CONT* c = GetCont(robo, ParseInt(w[1]));
                    c->dir = ParseDouble(w[5]);
                    TrySetContLimits(c, ParseDouble(w[2]), ParseDouble(w[3]), ScriptMin, ScriptMax);
                    SetContRefAngle(c, ParseDouble(w[4]));
                    SetControllerDeadBand(c, ParseDouble(w[6]));
                    c->gainP = ParseDouble(w[7]);
                    c->gainD = ParseDouble(w[8]);
                    UpdateControllerRatio(c);
                    SetContStep(c, ParseDouble(w[9]));
                    GetBody(robo, ParseInt(w[1]))->gyro_gain = ParseDouble(w[10]);
                }
            }
            catch (FormatException)
            {
                // A line that cannot be read leaves that servo as it was.
            }
        }
    }

    /// <summary>Writes the servo file: gyro on/off, and per joint limits, reference, direction, dead band, gains, step and gyro gain.</summary>
    internal static unsafe bool ServoSave(ROBOT* robo)
    {
        var sb = new StringBuilder();
        sb.Append("gyro ").Append(robo->gyro).Append('\n');
        for (int i = 0; i < (int)robo->bodies.size(); i++)
        {
            CONT* c = GetCont(robo, i);
            if (c == null)
            {
                continue;
            }
            sb.Append("servo ").Append(string.Join(" ", i.ToString(Inv), FormatDouble(GetContMinLimit(c)), FormatDouble(GetContMaxLimit(c)), FormatDouble(c->ref_deg), FormatDouble(c->dir),
                FormatDouble(GetControllerDeadBand(c)), FormatDouble(c->gainP), FormatDouble(c->gainD), FormatDouble(GetContStep(c)), FormatDouble(GetBody(robo, i)->gyro_gain))).Append('\n');
        }
        return WriteDataFile(Path.Combine(RobotDir(robo), ServoFileName), sb.ToString());
    }

    /// <summary>Frees the servos of a robot being closed and ends its motion.</summary>
    internal static unsafe void ServoClose(ROBOT* robo)
    {
        Plays[robo->ID] = null;
        for (int i = 0; i < (int)robo->bodies.size(); i++)
        {
            BODY_PARAM* body = GetBody(robo, i);
            delete((void*)body->cont);
            body->cont = 0;
        }
    }

    /// <summary>Ends the robot's motion and sets every servo target to 0 (clamped).</summary>
    internal static unsafe void ServoReset(ROBOT* robo)
    {
        Plays[robo->ID] = null;
        for (int i = 0; i < (int)robo->bodies.size(); i++)
        {
            CONT* c = GetCont(robo, i);
            if (c != null)
            {
                ClampContAngle(c, 0.0);
            }
        }
    }

    //***** モーションファイル（ポーズ、モーション、差分ポーズ） *****//

    /// <summary>
    /// Writes a motion file: "joints b1 b2 ..." (the bodies with a servo), then one line a row:
    /// "row time v1 v2 ... name". A pose or a delta pose is a motion of one row.
    /// </summary>
    internal static unsafe bool MotionWrite(ROBOT* robo, string path, List<MotionRow> rows)
    {
        var joints = new List<int>();
        for (int i = 0; i < (int)robo->bodies.size(); i++)
        {
            if (GetCont(robo, i) != null)
            {
                joints.Add(i);
            }
        }
        var sb = new StringBuilder("joints");
        joints.ForEach(j => sb.Append(' ').Append(j));
        sb.Append('\n');
        foreach (MotionRow row in rows)
        {
            sb.Append("row ").Append(row.Time);
            joints.ForEach(j => sb.Append(' ').Append(FormatDouble(j < row.Ang.Length ? row.Ang[j] : double.NaN)));
            sb.Append(' ').Append(row.Name).Append('\n');
        }
        return WriteDataFile(path, sb.ToString());
    }

    /// <summary>Reads a motion file for a robot; null when it is missing or unreadable.</summary>
    internal static unsafe List<MotionRow> MotionRead(ROBOT* robo, string path)
    {
        int n = (int)robo->bodies.size();
        var rows = new List<MotionRow>();
        int[] joints = new int[0];
        try
        {
            foreach (string[] w in WordLines(path))
            {
                if (w[0] == "joints")
                {
                    joints = w.Skip(1).Select(ParseInt).ToArray();
                }
                else if (w.Length >= 2 + joints.Length && w[0] == "row")
                {
                    var row = new MotionRow { Time = ParseInt(w[1]), Ang = Enumerable.Repeat(double.NaN, n).ToArray() };
                    for (int j = 0; j < joints.Length; j++)
                    {
                        if (joints[j] >= 0 && joints[j] < n)
                        {
                            row.Ang[joints[j]] = ParseDouble(w[2 + j]);
                        }
                    }
                    row.Name = string.Join(" ", w.Skip(2 + joints.Length));
                    rows.Add(row);
                }
            }
        }
        catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is FormatException || ex is OverflowException || ex is ArgumentException)
        {
            return null;
        }
        return rows;
    }

    /// <summary>The names of the files of one kind (extension) in a folder.</summary>
    internal static List<string> MotionNames(string dir, string ext)
    {
        if (!Directory.Exists(dir))
        {
            return new List<string>();
        }
        return Directory.GetFiles(dir, "*" + ext).Where(f => f.EndsWith(ext, StringComparison.Ordinal))
            .Select(Path.GetFileNameWithoutExtension).OrderBy(s => s, StringComparer.Ordinal).ToList();
    }

    //***** 再生 *****//

    /// <summary>Plays rows on the robot from its servo targets now; a motion playing on it stops.</summary>
    internal static unsafe void MotionPlay(ROBOT* robo, string name, List<MotionRow> rows)
    {
        var p = new MotionPlaying { Name = name, Rows = rows, From = new double[robo->bodies.size()] };
        for (int i = 0; i < p.From.Length; i++)
        {
            CONT* c = GetCont(robo, i);
            p.From[i] = c != null ? c->deg : double.NaN;
        }
        Plays[robo->ID] = p;
        SimMessage(Sim, "モーション「" + name + "」を実行します。");
    }

    /// <summary>
    /// Runs the motion name (name.mot) or else the pose name (name.pos) saved in the robot's
    /// folder. Returns false when there is none.
    /// </summary>
    internal static unsafe bool MotionRun(ROBOT* robo, string name)
    {
        if (name.Length == 0 || name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
        {
            return false;
        }
        foreach (string ext in new[] { MotionExt, PoseExt })
        {
            List<MotionRow> rows = MotionRead(robo, Path.Combine(RobotDir(robo), name + ext));
            if (rows != null && rows.Count > 0)
            {
                MotionPlay(robo, name, rows);
                return true;
            }
        }
        return false;
    }

    /// <summary>Runs the robot's motions one after another as one motion. Returns the name of one that is missing, or null.</summary>
    internal static unsafe string MotionRunGroup(ROBOT* robo, string name, List<string> motions)
    {
        var rows = new List<MotionRow>();
        foreach (string m in motions)
        {
            List<MotionRow> r = MotionRead(robo, Path.Combine(RobotDir(robo), m + MotionExt));
            if (r == null)
            {
                return m;
            }
            rows.AddRange(r);
        }
        MotionPlay(robo, name, rows);
        return null;
    }

    internal static unsafe bool MotionRunning(ROBOT* robo)
    {
        return Plays[robo->ID] != null;
    }

    /// <summary>
    /// The motion part of a tick, for each open robot: the playing motion moves each servo target
    /// from pose to pose over the rows' times, each servo angle follows its clamped target by at
    /// most its step, and forward kinematics places the bodies.
    /// </summary>
    internal static unsafe void MotionStep(ODE_SIM* sim)
    {
        for (int id = 0; id < RobotSlots; id++)
        {
            ROBOT* robo = GetRobot(sim, id);
            if (robo == null || robo->error != 0)
            {
                continue;
            }
            ServoEnsure(robo, sim->dt);
            if (Plays[id] != null)
            {
                MotionAdvance(sim, robo, Plays[id]);
            }
            ServoFollow(robo);
            RobotForward(robo);
        }
    }

    private static unsafe void MotionAdvance(ODE_SIM* sim, ROBOT* robo, MotionPlaying p)
    {
        p.T += sim->dt * 1000.0;
        while (p.Row < p.Rows.Count && p.T + 1e-6 >= p.Rows[p.Row].Time)
        {
            p.T -= p.Rows[p.Row].Time;
            double[] ang = p.Rows[p.Row].Ang;
            for (int i = 0; i < p.From.Length && i < ang.Length; i++)
            {
                if (!double.IsNaN(ang[i]))
                {
                    p.From[i] = ang[i];
                }
            }
            p.Row++;
        }
        bool end = p.Row >= p.Rows.Count;
        double[] to = end ? p.From : p.Rows[p.Row].Ang;
        double f = end ? 1.0 : p.T / p.Rows[p.Row].Time;
        for (int i = 0; i < p.From.Length && i < to.Length; i++)
        {
            CONT* c = GetCont(robo, i);
            if (c != null && !double.IsNaN(p.From[i]) && !double.IsNaN(to[i]))
            {
                ClampContAngle(c, p.From[i] + (to[i] - p.From[i]) * f);
            }
        }
        if (end)
        {
            Plays[robo->ID] = null;
            SimMessage(sim, "モーション「" + p.Name + "」が終了しました。");
        }
    }

    /// <summary>
    /// Each servo angle moves toward its target (turned by its direction) by at most its step,
    /// and not while within its dead band. The gains and their ratios are for the physics, which
    /// the stand-in does not simulate.
    /// </summary>
    private static unsafe void ServoFollow(ROBOT* robo)
    {
        for (int i = 0; i < (int)robo->bodies.size(); i++)
        {
            BODY_PARAM* body = GetBody(robo, i);
            CONT* c = (CONT*)body->cont;
            if (c == null || !IsServoJoint(body))
            {
                continue;
            }
            double target = c->dir * c->deg;
            if (robo->gyro != 0)
            {
                // Gyro control adds gain x measured rate; the physics stand-in measures no body
                // rate, so the rate is 0.
                double rate = 0.0;
                target += body->gyro_gain * rate;
            }
            double err = target - body->angle;
            if (Math.Abs(err) <= GetControllerDeadBand(c))
            {
                continue;
            }
            double step = GetContStep(c);
            body->angle += Math.Max(-step, Math.Min(step, err));
        }
    }
}
