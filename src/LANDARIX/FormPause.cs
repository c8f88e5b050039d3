/*
 * Edits poses and motions of the open robot's servo joints. It offers one angle box per joint, a
 * delta pose added to or subtracted from switched-on joints, a motion table, IK moves of one part
 * relative to a fixed part, and a generated walk. Load collects the servo joints into JointIds and
 * builds parallel control lists in which index k is the same joint everywhere and index 0 is an
 * unused slot; ResetView clears everything and runs Load again. Poses, motions and delta poses
 * pass through ToRow and FromRow, so files hold one entry per body, NaN where a body is no servo
 * joint. A box shows a servo-unit value times Unit(k).
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace LANDARIX
{
    public partial class FormPause
    {
        /// <summary>
        /// The pose and motion extensions, with their kinds in the same order, used by the save,
        /// load and delete dialogs.
        /// </summary>
        private static readonly string[] PoseExts = { Module1.PoseExt, Module1.MotionExt };
        private static readonly string[] PoseKinds = { "ポーズ", "モーション" };
        private const string DeltaExt = ".dlt";
        private const string IkExt = ".ik";

        /// <summary>The body of each joint shown (index 0 is the header, -1), in body order.</summary>
        private List<int> JointIds;

        /// <summary>The joints a walk moves: per leg hip pitch, knee, ankle pitch, hip roll, ankle roll (joint indexes, -1 none).</summary>
        private class WALK_JOINTS
        {
            /// <summary>
            /// WalkCheck fills these, and WalkSet skips the -1 entries.
            /// </summary>
            public int[] R;
            public int[] L;
            /// <summary>
            /// Shoulder joints by joint index, split by which side of body 0 they lie on along Y.
            /// </summary>
            public List<int> ArmR = new List<int>();
            public List<int> ArmL = new List<int>();
        }

        private unsafe ROBOT* Robo
        {
            // The robot selected in the simulation is read anew on each use, so the form follows
            // whichever robot is selected.
            get { return OdeSim->selectrobot; }
        }

        private unsafe string RoboDir
        {
            get { return Module1.RobotDir(Robo); }
        }

        private unsafe BODY_PARAM* Joint(int k)
        {
            // k is a joint index (1 and up), which JointIds turns into a body index.
            return Module1.GetBody(Robo, JointIds[k]);
        }

        private unsafe CONT* Cont(int k)
        {
            return Module1.GetCont(Robo, JointIds[k]);
        }

        private unsafe double Unit(int k)
        {
            // The factor from servo units to box units: a box shows angle × Unit(k), and reading a
            // box divides by it.
            return Module1.ContUnit(Joint(k));
        }

        private unsafe string JointName(int k)
        {
            return std.basic_string.Get(&Joint(k)->name);
        }

        //******************************************************************************************//
        //***** 起動・終了 *****//
        //******************************************************************************************//
        private unsafe void FormPause_Load(object sender, EventArgs e)
        {
            // With no robot, or a robot in error, the form is handed to NonRobot and nothing else
            // is built.
            ROBOT* robo = Robo;
            if (robo == null || robo->error != 0)
            {
                Module1.NonRobot(this);
                return;
            }
            Module1.ServoEnsure(robo, OdeSim->dt);
            // Slot 0 of JointIds and of the three control lists is a placeholder, so joint k and
            // its controls share index k from 1 on.
            JointIds = new List<int> { -1 };
            nUpDn = new List<NumericUpDown> { null };
            dltUpDn = new List<NumericUpDown> { null };
            chkUpDn = new List<CheckBox> { null };
            for (int i = 0; i < (int)robo->bodies.size(); i++)
            {
                if (Module1.IsServoJoint(Module1.GetBody(robo, i)))
                {
                    JointIds.Add(i);
                }
            }
            // This count includes slot 0.
            MOTION_DATA.AxisNum = JointIds.Count;
            for (int k = 1; k < JointIds.Count; k++)
            {
                // Rows are 24 pixels apart starting at y = 4, so joint 1 sits at 4 and joint 3 at
                // 52.
                int y = 4 + (k - 1) * 24;
                JointLabel(panelFK, y, JointName(k));
                nUpDn.Add(JointBox(panelFK, y));
                JointLabel(panelFKsync, y, JointName(k));
                dltUpDn.Add(JointBox(panelFKsync, y));
                CheckBox chk = new CheckBox();
                chk.AutoSize = true;
                chk.Checked = true;
                chk.Location = new Point(4, y);
                chk.Text = JointName(k);
                panelFKopt.Controls.Add(chk);
                chkUpDn.Add(chk);
            }
            // The boxes get their ranges first, so the start angles set below are kept inside the
            // servo limits.
            DisableEvent();
            MinMaxSet();
            for (int k = 1; k < JointIds.Count; k++)
            {
                Module1.SetClamped(nUpDn[k], Cont(k)->deg * Unit(k));
            }
            // The IK combos list every body, not only servo joints, so an item's index is the body
            // index.
            for (int i = 0; i < (int)robo->bodies.size(); i++)
            {
                string name = i + ":" + std.basic_string.Get(&Module1.GetBody(robo, i)->name);
                comboIKfix1.Items.Add(name);
                comboIKfix2.Items.Add(name);
                comboIKmove.Items.Add(name);
            }
            // The robot's right and left feet are the default fixed parts. A foot that is not set
            // (negative) falls back to body 0.
            comboIKfix1.SelectedIndex = robo->footR >= 0 ? robo->footR : 0;
            comboIKfix2.SelectedIndex = robo->footL >= 0 ? robo->footL : 0;
            comboIKmove.SelectedIndex = 0;
            chkGyroEna.Checked = robo->gyro != 0;
            DeltaListSet();
            DataGridView_Init(2);
            MotionGridSet();
            EnableEvent();
        }

        /// <summary>Built again, as Load builds it, for the robot now open; the motion and file names of the robot before are dropped.</summary>
        public void ResetView()
        {
            // Load adds controls and items, so these are cleared first. Without this, each reset
            // would append a second set of rows and items.
            Module1.NonRobotClear(this);
            panelFK.Controls.Clear();
            panelFKsync.Controls.Clear();
            panelFKopt.Controls.Clear();
            comboIKfix1.Items.Clear();
            comboIKfix2.Items.Clear();
            comboIKmove.Items.Clear();
            MotDat.Clear();
            NowFname = IkFname = DeltaFname = null;
            IsDataChanged = false;
            FormPause_Load(this, EventArgs.Empty);
        }

        /// <summary>The label of a joint's row in a panel of joints (also the gyro window's).</summary>
        internal static void JointLabel(Panel panel, int y, string text)
        {
            Label label = new Label();
            label.AutoSize = true;
            label.Location = new Point(4, y + 3);
            label.Text = text;
            panel.Controls.Add(label);
        }

        internal static NumericUpDown JointBox(Panel panel, int y)
        {
            NumericUpDown num = new NumericUpDown();
            num.DecimalPlaces = 1;
            num.Location = new Point(150, y);
            num.Size = new Size(80, 19);
            panel.Controls.Add(num);
            return num;
        }

        private void FormPause_FormClosing(object sender, FormClosingEventArgs e)
        {
            // On Yes the motion is saved, and if that save is cancelled or fails the form stays
            // open. On No the form closes without saving.
            if (IsDataChanged && Module1.MsgYesNo("モーションが変更されています。保存しますか？") == DialogResult.Yes && !MotionSaveAsk())
            {
                e.Cancel = true;
                return;
            }
            OpenFlg = 0;
        }

        //******************************************************************************************//
        //***** 関節角度 *****//
        //******************************************************************************************//
        /// <summary>Sets the ranges of the angle and delta boxes from the servo limits.</summary>
        private unsafe void MinMaxSet()
        {
            for (int k = 1; k < nUpDn.Count; k++)
            {
                // Servo limits are scaled to box units. The delta box spans the full travel both
                // ways, so a box range of -90 to 90 gives deltas from -180 to 180.
                decimal min = (decimal)(Module1.GetContMinLimit(Cont(k)) * Unit(k));
                decimal max = (decimal)(Module1.GetContMaxLimit(Cont(k)) * Unit(k));
                nUpDn[k].Minimum = min;
                nUpDn[k].Maximum = max;
                dltUpDn[k].Minimum = min - max;
                dltUpDn[k].Maximum = max - min;
            }
        }

        /// <summary>The pose in the angle boxes, per joint index, in servo units.</summary>
        private double[] PoseGet()
        {
            // ang[0] stays 0 and belongs to no joint.
            double[] ang = new double[nUpDn.Count];
            for (int k = 1; k < nUpDn.Count; k++)
            {
                ang[k] = (double)nUpDn[k].Value / Unit(k);
            }
            return ang;
        }

        /// <summary>Puts a pose into the angle boxes (NaN: left as it is) and the servo targets.</summary>
        private void PoseSet(double[] ang)
        {
            DisableEvent();
            // The loop stops at the shorter of the boxes and ang, so a short array leaves the
            // remaining boxes as they were.
            for (int k = 1; k < nUpDn.Count && k < ang.Length; k++)
            {
                if (!double.IsNaN(ang[k]))
                {
                    Module1.SetClamped(nUpDn[k], ang[k] * Unit(k));
                }
            }
            EnableEvent();
            // After the boxes are filled, every servo target is set from the boxes rather than
            // from ang.
            ServoSet();
        }

        private unsafe void ServoSet()
        {
            for (int k = 1; k < nUpDn.Count; k++)
            {
                Module1.ClampContAngle(Cont(k), (double)nUpDn[k].Value / Unit(k));
            }
        }

        private unsafe void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            // The sender's index in nUpDn is its joint index. An index of 0 or less means the box
            // is not a joint box, and it is skipped.
            int k = nUpDn.IndexOf((NumericUpDown)sender);
            if (k > 0)
            {
                Module1.ClampContAngle(Cont(k), (double)nUpDn[k].Value / Unit(k));
            }
        }

        /// <summary>Adds (dir 1) or subtracts (dir -1) the delta pose to the switched-on joints.</summary>
        private new void Move(int dir)
        {
            // Only joints whose checkbox is on move. Each gets its box value plus dir times its
            // delta, so 20 with delta 5 and dir -1 gives 15.
            for (int k = 1; k < nUpDn.Count; k++)
            {
                if (chkUpDn[k].Checked)
                {
                    Module1.SetClamped(nUpDn[k], (double)(nUpDn[k].Value + dir * dltUpDn[k].Value));
                }
            }
            ServoSet();
        }

        /// <summary>Home Pose: every joint to its servo's reference angle.</summary>
        private unsafe void btnAngClear_Click(object sender, EventArgs e)
        {
            double[] ang = new double[nUpDn.Count];
            for (int k = 1; k < nUpDn.Count; k++)
            {
                // ref_deg is in servo units, so PoseSet scales it to box units like any other
                // pose.
                ang[k] = Cont(k)->ref_deg;
            }
            PoseSet(ang);
        }

        //******************************************************************************************//
        //***** ポーズとモーションのファイル *****//
        //******************************************************************************************//
        private unsafe Module1.MotionRow ToRow(MOTION_DATA d)
        {
            Module1.MotionRow row = new Module1.MotionRow();
            row.Time = d.Time;
            row.Name = d.Name ?? "";
            // The row has one entry per body, NaN where there is no servo joint. Each joint's
            // angle goes to its body index.
            row.Ang = Enumerable.Repeat(double.NaN, (int)Robo->bodies.size()).ToArray();
            for (int k = 1; k < JointIds.Count; k++)
            {
                row.Ang[JointIds[k]] = d.Ang[k];
            }
            return row;
        }

        /// <summary>A row of a file as motion data; a joint the row lacks takes its value in rest.</summary>
        private MOTION_DATA FromRow(Module1.MotionRow row, double[] rest)
        {
            MOTION_DATA d = new MOTION_DATA();
            d.Time = row.Time;
            d.Name = row.Name;
            d.Exist = true;
            for (int k = 1; k < JointIds.Count; k++)
            {
                int b = JointIds[k];
                // A body index past the row's end, or a NaN entry, takes rest[k]. So a file
                // written for a robot with fewer bodies leaves the extra joints at rest.
                d.Ang[k] = b < row.Ang.Length && !double.IsNaN(row.Ang[b]) ? row.Ang[b] : rest[k];
            }
            return d;
        }

        private string FilePath(string name, string ext)
        {
            // Every pose, motion, delta and IK file lives in the robot's folder as name plus
            // extension.
            return Path.Combine(RoboDir, name + ext);
        }

        private unsafe bool PoseSave(string name)
        {
            MOTION_DATA d = new MOTION_DATA();
            // The time box is cast to int, dropping any fraction.
            d.Time = (int)numTime.Value;
            d.Ang = PoseGet();
            d.Name = name;
            txtPosName.Text = name;
            return Module1.MotionWrite(Robo, FilePath(name, Module1.PoseExt), new List<Module1.MotionRow> { ToRow(d) });
        }

        private unsafe bool PoseLoad(string name)
        {
            List<Module1.MotionRow> rows = Module1.MotionRead(Robo, FilePath(name, Module1.PoseExt));
            if (rows == null || rows.Count == 0)
            {
                return false;
            }
            // Joints that the file lacks keep the angle they have now.
            MOTION_DATA d = FromRow(rows[0], PoseGet());
            Module1.SetClamped(numTime, d.Time);
            txtPosName.Text = name;
            PoseSet(d.Ang);
            return true;
        }

        private unsafe bool MotionSave(string name)
        {
            // Only rows that hold a pose are written; empty rows of the table are dropped.
            if (!Module1.MotionWrite(Robo, FilePath(name, Module1.MotionExt), MotDat.Where(d => d.Exist).Select(ToRow).ToList()))
            {
                return false;
            }
            NowFname = name;
            IsDataChanged = false;
            return true;
        }

        private unsafe bool MotionLoad(string name)
        {
            List<Module1.MotionRow> rows = Module1.MotionRead(Robo, FilePath(name, Module1.MotionExt));
            // Only a null result fails. A file read as an empty list succeeds and leaves an empty
            // motion.
            if (rows == null)
            {
                return false;
            }
            // The current pose is read before the table is cleared, and it fills every joint the
            // file lacks.
            double[] now = PoseGet();
            MotDat.Clear();
            MotDat.AddRange(rows.Select(r => FromRow(r, now)));
            MotionGridSet();
            NowFname = name;
            IsDataChanged = false;
            return true;
        }

        private void MotionGridSet()
        {
            DataGridView_MotionData_set();
            DataGridView_SelectTop();
            buttonEnable_Set();
        }

        /// <summary>Asks for a motion name unless the motion has one, and saves it. False when not saved.</summary>
        private bool MotionSaveAsk()
        {
            string name = NowFname;
            // A motion with no name yet, such as a new or generated one, asks for a name. A named
            // motion is written over its own file.
            if (string.IsNullOrEmpty(name))
            {
                dialogSave1 = new DialogSave();
                dialogSave1.Dir = RoboDir;
                dialogSave1.Exts = new[] { Module1.MotionExt };
                if (dialogSave1.ShowDialog(this) != DialogResult.OK)
                {
                    return false;
                }
                name = dialogSave1.FileName;
            }
            if (!MotionSave(name))
            {
                Module1.MsgError("モーションを保存できませんでした。");
                return false;
            }
            return true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            dialogSave1 = new DialogSave();
            dialogSave1.Dir = RoboDir;
            dialogSave1.Exts = PoseExts;
            dialogSave1.Kinds = PoseKinds;
            dialogSave1.FileName = txtPosName.Text;
            if (dialogSave1.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            // The extension picked in the dialog decides whether the editor's single pose or the
            // whole motion is saved.
            if (!(dialogSave1.Ext == Module1.PoseExt ? PoseSave(dialogSave1.FileName) : MotionSave(dialogSave1.FileName)))
            {
                Module1.MsgError("保存できませんでした。");
            }
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            dialogLoad1 = new DialogLoad();
            dialogLoad1.Dir = RoboDir;
            dialogLoad1.Exts = PoseExts;
            if (dialogLoad1.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            if (!(dialogLoad1.Ext == Module1.PoseExt ? PoseLoad(dialogLoad1.FileName) : MotionLoad(dialogLoad1.FileName)))
            {
                Module1.MsgError("読み込めませんでした。");
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            dialogDelete1 = new DialogDelete();
            dialogDelete1.Dir = RoboDir;
            dialogDelete1.Exts = PoseExts;
            if (dialogDelete1.ShowDialog(this) == DialogResult.OK)
            {
                // The file deleted is the chosen name plus its extension in the robot folder. The
                // delta list is refreshed afterwards.
                DeltaPoseDelete(RoboDir + Path.DirectorySeparatorChar, dialogDelete1.FileName + dialogDelete1.Ext);
                DeltaListSet();
            }
        }

        //******************************************************************************************//
        //***** モーション（表） *****//
        //******************************************************************************************//
        /// <summary>→: the pose, its time and name into the chosen row.</summary>
        private void btnSet1_Click(object sender, EventArgs e)
        {
            // A negative index means no motion row is chosen.
            int index = DataGridView_GetNumOfGyou();
            if (index < 0)
            {
                return;
            }
            MOTION_DATA d = MotDat[index];
            d.Time = (int)numTime.Value;
            d.Ang = PoseGet();
            d.Exist = true;
            d.Name = txtPosName.Text;
            // Grid row index + 1 shows motion row index, because the grid has one row ahead of the
            // motion rows.
            dataGridView1[0, index + 1].Value = d.Time.ToString();
            dataGridView1[1, index + 1].Value = d.Name;
            // The light yellow back colour marks a row that holds a pose.
            dataGridView1.Rows[index + 1].DefaultCellStyle.BackColor = Color.LightYellow;
        }

        /// <summary>←: the chosen row's pose, time and name back into the editor.</summary>
        private void btnSet2_Click(object sender, EventArgs e)
        {
            int index = DataGridView_GetNumOfGyou();
            // Rows that hold no pose are not taken back.
            if (index < 0 || !MotDat[index].Exist)
            {
                return;
            }
            Module1.SetClamped(numTime, MotDat[index].Time);
            txtPosName.Text = MotDat[index].Name;
            PoseSet(MotDat[index].Ang);
        }

        /// <summary>Run Motion: the tick plays the rows that hold a pose.</summary>
        private unsafe void btnRun_Click(object sender, EventArgs e)
        {
            // The rows are converted to body-indexed rows exactly as they would be saved. An
            // unnamed motion plays under the window's title.
            List<Module1.MotionRow> rows = MotDat.Where(d => d.Exist).Select(ToRow).ToList();
            if (rows.Count == 0)
            {
                Module1.MsgError("モーションにポーズがありません。");
                return;
            }
            Module1.MotionPlay(Robo, string.IsNullOrEmpty(NowFname) ? Text : NowFname, rows);
        }

        //******************************************************************************************//
        //***** FK sync（差分ポーズ） *****//
        //******************************************************************************************//
        private void DeltaListSet()
        {
            cBoxDelta.Items.Clear();
            cBoxDelta.Items.AddRange(Module1.MotionNames(RoboDir, DeltaExt).ToArray());
            // The delta last loaded or saved is selected again. When it is null or no longer
            // listed, nothing is selected.
            cBoxDelta.SelectedItem = DeltaFname;
        }

        private unsafe void cBoxDelta_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cBoxDelta.SelectedIndex < 0)
            {
                return;
            }
            DeltaFname = (string)cBoxDelta.SelectedItem;
            List<Module1.MotionRow> rows = Module1.MotionRead(Robo, FilePath(DeltaFname, DeltaExt));
            if (rows == null || rows.Count == 0)
            {
                return;
            }
            // A zeroed array as rest gives any joint missing from the file a delta of 0.
            MOTION_DATA d = FromRow(rows[0], new double[JointIds.Count]);
            for (int k = 1; k < dltUpDn.Count; k++)
            {
                Module1.SetClamped(dltUpDn[k], d.Ang[k] * Unit(k));
            }
        }

        private unsafe void btnDeltaSave_Click(object sender, EventArgs e)
        {
            dialogSave1 = new DialogSave();
            dialogSave1.Dir = RoboDir;
            dialogSave1.Exts = new[] { DeltaExt };
            dialogSave1.FileName = DeltaFname;
            if (dialogSave1.ShowDialog(this) == DialogResult.OK && !DeltaSave(dialogSave1.FileName))
            {
                Module1.MsgError("保存できませんでした。");
            }
        }

        private unsafe bool DeltaSave(string name)
        {
            MOTION_DATA d = new MOTION_DATA();
            for (int k = 1; k < dltUpDn.Count; k++)
            {
                // Only the angles are set; the single row's time and name are those of a new
                // MOTION_DATA.
                d.Ang[k] = (double)dltUpDn[k].Value / Unit(k);
            }
            if (!Module1.MotionWrite(Robo, FilePath(name, DeltaExt), new List<Module1.MotionRow> { ToRow(d) }))
            {
                return false;
            }
            DeltaFname = name;
            DeltaListSet();
            return true;
        }

        private void btnDeltaDelete_Click(object sender, EventArgs e)
        {
            // Deleting the selected delta also forgets the loaded name, so DeltaListSet then
            // selects nothing.
            if (cBoxDelta.SelectedIndex >= 0 && DeltaPoseDelete(RoboDir + Path.DirectorySeparatorChar, cBoxDelta.SelectedItem + DeltaExt))
            {
                DeltaFname = null;
                DeltaListSet();
            }
        }

        //******************************************************************************************//
        //***** IK *****//
        //******************************************************************************************//
        private void btnIkPx_Click(object sender, EventArgs e) { IkMove(0, 1); }
        private void btnIkMx_Click(object sender, EventArgs e) { IkMove(0, -1); }
        private void btnIkPy_Click(object sender, EventArgs e) { IkMove(1, 1); }
        private void btnIkMy_Click(object sender, EventArgs e) { IkMove(1, -1); }
        private void btnIkPz_Click(object sender, EventArgs e) { IkMove(2, 1); }
        private void btnIkMz_Click(object sender, EventArgs e) { IkMove(2, -1); }
        private void btnIkPrx_Click(object sender, EventArgs e) { IkMove(3, 1); }
        private void btnIkMrx_Click(object sender, EventArgs e) { IkMove(3, -1); }
        private void btnIkPry_Click(object sender, EventArgs e) { IkMove(4, 1); }
        private void btnIkMry_Click(object sender, EventArgs e) { IkMove(4, -1); }
        private void btnIkPrz_Click(object sender, EventArgs e) { IkMove(5, 1); }
        private void btnIkMrz_Click(object sender, EventArgs e) { IkMove(5, -1); }

        private void comboIKfix1_SelectedIndexChanged(object sender, EventArgs e)
        {
            IkCheck();
        }

        private void comboIKfix2_SelectedIndexChanged(object sender, EventArgs e)
        {
            IkCheck();
        }

        private void comboIKmove_SelectedIndexChanged(object sender, EventArgs e)
        {
            IkCheck();
        }

        private void IkCheck()
        {
            int mv = comboIKmove.SelectedIndex;
            // The same text box shows the IK error after each move. A valid choice clears this
            // warning, and the next move overwrites it.
            textBox1.Text = mv == comboIKfix1.SelectedIndex || mv == comboIKfix2.SelectedIndex ? "移動パーツが固定パーツと同じです。" : "";
        }

        /// <summary>
        /// Moves the moving part's target by the step along or about axis (0 to 2 X Y Z, 3 to 5
        /// RX RY RZ) of fixed part 1, keeps fixed part 2 where it is relative to fixed part 1, and
        /// solves the switched-on joints by forward kinematics. The error left is shown.
        /// </summary>
        private unsafe void IkMove(int axis, int sign)
        {
            // Each combo index is a body index.
            int f1 = comboIKfix1.SelectedIndex, f2 = comboIKfix2.SelectedIndex, mv = comboIKmove.SelectedIndex;
            if (f1 < 0 || f2 < 0 || mv < 0)
            {
                return;
            }
            ROBOT* robo = Robo;
            // IkAngles and IkResidual move the bodies while solving, so their angles are saved
            // here and put back afterwards. Only the solved servo targets are then applied.
            double[] saved = new double[robo->bodies.size()];
            for (int i = 0; i < saved.Length; i++)
            {
                saved[i] = Module1.GetBody(robo, i)->angle;
            }
            double[] q = PoseGet();
            // The solve starts from the pose in the boxes, not from where the bodies stand now.
            IkAngles(q);
            double[] a = IkFrame(f1);
            double[] tMove = IkRel(a, IkFrame(mv));
            double[] tFix2 = IkRel(a, IkFrame(f2));
            NumericUpDown[] steps = { numPosX, numPosY, numPosZ, numRotX, numRotY, numRotZ };
            // The step size comes from the chosen axis's box, and sign picks the direction.
            double step = sign * (double)steps[axis].Value;
            if (axis < 3)
            {
                // A translation adds the step to the target's position column; for example, axis 1
                // (Y) changes tMove[7].
                tMove[axis * 4 + 3] += step;
            }
            else
            {
                // A rotation pre-multiplies the target's 3×3 rotation by the step rotation. It
                // therefore turns about fixed part 1's axes, and the position stays.
                double[] rot = new double[12];
                fixed (double* r = rot)
                {
                    Module1.mDeg2R(r, axis == 3 ? step : 0.0, axis == 4 ? step : 0.0, axis == 5 ? step : 0.0);
                }
                double[] m = (double[])tMove.Clone();
                for (int r = 0; r < 3; r++)
                {
                    for (int c = 0; c < 3; c++)
                    {
                        tMove[r * 4 + c] = rot[r * 4] * m[c] + rot[r * 4 + 1] * m[4 + c] + rot[r * 4 + 2] * m[8 + c];
                    }
                }
            }
            // IkSolve changes q in place to the solution and returns the norm of the remaining
            // residual.
            double err = IkSolve(q, f1, f2, mv, tMove, tFix2);
            for (int i = 0; i < saved.Length; i++)
            {
                Module1.GetBody(robo, i)->angle = saved[i];
            }
            // With the saved angles back, the bodies are placed again before PoseSet drives the
            // servos to q.
            Module1.RobotForward(robo);
            PoseSet(q);
            textBox1.Text = err.ToString("0.000000", CultureInfo.InvariantCulture);
        }

        /// <summary>Places the bodies for the servo targets q.</summary>
        private unsafe void IkAngles(double[] q)
        {
            for (int k = 1; k < JointIds.Count; k++)
            {
                // The servo direction turns a target into the body's angle.
                Joint(k)->angle = Cont(k)->dir * q[k];
            }
            Module1.RobotForward(Robo);
        }

        /// <summary>The world pose of body b now, as 3 rows of (R | position).</summary>
        private unsafe double[] IkFrame(int b)
        {
            BODY_PARAM* p = Module1.GetBody(Robo, b);
            // curR is read as three rows of four, skipping each row's fourth element; the position
            // fills that slot, giving the row-major 3×4 layout that IkRel and IkMove use.
            return new[] { p->curR[0], p->curR[1], p->curR[2], p->cur_x, p->curR[4], p->curR[5], p->curR[6], p->cur_y, p->curR[8], p->curR[9], p->curR[10], p->cur_z };
        }

        /// <summary>The pose b seen from the pose a: a⁻¹ b.</summary>
        private static double[] IkRel(double[] a, double[] b)
        {
            double[] m = new double[12];
            for (int r = 0; r < 3; r++)
            {
                for (int c = 0; c < 4; c++)
                {
                    for (int i = 0; i < 3; i++)
                    {
                        // a's rotation is applied transposed (its inverse) to b's rotation and to
                        // b's position minus a's position.
                        m[r * 4 + c] += a[i * 4 + r] * (c < 3 ? b[i * 4 + c] : b[i * 4 + 3] - a[i * 4 + 3]);
                    }
                }
            }
            return m;
        }

        /// <summary>
        /// Target minus current pose of the moving part and of fixed part 2 relative to fixed part
        /// 1: position in metres, orientation as half the sum of the column cross products,
        /// weighted 0.1 m per radian.
        /// </summary>
        private double[] IkResidual(double[] q, int f1, int f2, int mv, double[] tMove, double[] tFix2)
        {
            // Every call moves the bodies to pose q before measuring.
            IkAngles(q);
            double[] a = IkFrame(f1);
            double[] r = new double[12];
            double[][] cur = { IkRel(a, IkFrame(mv)), IkRel(a, IkFrame(f2)) };
            double[][] tgt = { tMove, tFix2 };
            for (int n = 0; n < 2; n++)
            {
                double[] u = cur[n], v = tgt[n];
                for (int i = 0; i < 3; i++)
                {
                    // Entries 0 to 5 belong to the moving part and 6 to 11 to fixed part 2. Each
                    // has three position differences, then three orientation terms.
                    r[n * 6 + i] = v[i * 4 + 3] - u[i * 4 + 3];
                    int i1 = (i + 1) % 3, i2 = (i + 2) % 3;
                    for (int c = 0; c < 3; c++)
                    {
                        // 0.05 is half of 0.1. When the rotations match, every column cross
                        // product is zero, so the orientation terms vanish.
                        r[n * 6 + 3 + i] += 0.05 * (u[i1 * 4 + c] * v[i2 * 4 + c] - u[i2 * 4 + c] * v[i1 * 4 + c]);
                    }
                }
            }
            return r;
        }

        private static double IkNorm(double[] r)
        {
            // The Euclidean norm of the residual, which is the error IkMove shows.
            return Math.Sqrt(r.Sum(x => x * x));
        }

        private unsafe double IkClamp(int k, double v)
        {
            // Clamps a servo-unit value between the servo's minimum and maximum limits.
            return Math.Max(Module1.GetContMinLimit(Cont(k)), Math.Min(Module1.GetContMaxLimit(Cont(k)), v));
        }

        /// <summary>
        /// Damped least squares on the switched-on joints, within their servo limits. When the error
        /// cannot be made smaller (a straight leg asked to shorten has no slope) the joints are bent
        /// by half a degree once and the search goes on.
        /// Returns the error left; q holds the solution.
        /// </summary>
        private double IkSolve(double[] q, int f1, int f2, int mv, double[] tMove, double[] tFix2)
        {
            // Only switched-on joints are variables. With none, the loop never runs and the
            // starting error is returned.
            List<int> vars = Enumerable.Range(1, JointIds.Count - 1).Where(k => chkUpDn[k].Checked).ToList();
            int n = vars.Count;
            double[] r = IkResidual(q, f1, f2, mv, tMove, tFix2);
            double err = IkNorm(r), lambda = 1e-6;
            bool bent = false;
            // At most 200 rounds, ending early once the error is 1e-9 or less.
            for (int it = 0; it < 200 && err > 1e-9 && n > 0; it++)
            {
                double[][] J = new double[n][];
                for (int j = 0; j < n; j++)
                {
                    // Each Jacobian column is a forward difference with a step of 1e-4 in the
                    // joint's servo units, and q is restored right after.
                    q[vars[j]] += 1e-4;
                    double[] rj = IkResidual(q, f1, f2, mv, tMove, tFix2);
                    q[vars[j]] -= 1e-4;
                    J[j] = rj.Select((x, i) => (x - r[i]) / 1e-4).ToArray();
                }
                double[,] A = new double[n, n];
                double[] g = new double[n];
                for (int j = 0; j < n; j++)
                {
                    // These build the normal equations (JᵀJ + λI) dq = -Jᵀr, with J stored one
                    // joint per row.
                    g[j] = -J[j].Select((x, i) => x * r[i]).Sum();
                    for (int l = 0; l < n; l++)
                    {
                        A[j, l] = J[j].Select((x, i) => x * J[l][i]).Sum();
                    }
                }
                for (int j = 0; j < n; j++)
                {
                    // λ on the diagonal damps the step. A small λ gives Gauss-Newton steps, and a
                    // large λ gives short steps along the gradient.
                    A[j, j] += lambda;
                }
                double[] dq = IkLinear(A, g);
                double[] qn = (double[])q.Clone();
                for (int j = 0; j < n; j++)
                {
                    // Each trial value is clamped to its servo limits.
                    qn[vars[j]] = IkClamp(vars[j], q[vars[j]] + dq[j]);
                }
                double[] rn = IkResidual(qn, f1, f2, mv, tMove, tFix2);
                // A better trial is kept and λ drops tenfold, not below 1e-12. A worse trial
                // raises λ tenfold.
                if (IkNorm(rn) < err)
                {
                    Array.Copy(qn, q, q.Length);
                    r = rn;
                    err = IkNorm(rn);
                    lambda = Math.Max(lambda / 10, 1e-12);
                }
                else if ((lambda *= 10) > 1e6 && bent)
                {
                    // Once λ passes 1e6 after the bend has been used, the search ends.
                    break;
                }
                else if (lambda > 1e6)
                {
                    // The first time λ passes 1e6, every variable gets +0.5 within its limits, λ
                    // resets and the error is measured anew. Starting from 1e-6, that happens on
                    // the thirteenth failure in a row, at λ = 1e7.
                    bent = true;
                    lambda = 1e-6;
                    vars.ForEach(k => q[k] = IkClamp(k, q[k] + 0.5));
                    r = IkResidual(q, f1, f2, mv, tMove, tFix2);
                    err = IkNorm(r);
                }
            }
            return err;
        }

        /// <summary>Solves A x = b by Gaussian elimination with partial pivoting.</summary>
        private static double[] IkLinear(double[,] A, double[] b)
        {
            // A and b are changed in place.
            int n = b.Length;
            for (int c = 0; c < n; c++)
            {
                int p = c;
                for (int r = c + 1; r < n; r++)
                {
                    if (Math.Abs(A[r, c]) > Math.Abs(A[p, c]))
                    {
                        p = r;
                    }
                }
                for (int j = 0; j < n; j++)
                {
                    double t = A[c, j]; A[c, j] = A[p, j]; A[p, j] = t;
                }
                double tb = b[c]; b[c] = b[p]; b[p] = tb;
                // Partial pivoting means a zero pivot leaves only zeros below it in the column, so
                // elimination is skipped there.
                for (int r = c + 1; r < n && A[c, c] != 0.0; r++)
                {
                    double f = A[r, c] / A[c, c];
                    for (int j = c; j < n; j++)
                    {
                        A[r, j] -= f * A[c, j];
                    }
                    b[r] -= f * b[c];
                }
            }
            double[] x = new double[n];
            for (int c = n - 1; c >= 0; c--)
            {
                double s = b[c];
                for (int j = c + 1; j < n; j++)
                {
                    s -= A[c, j] * x[j];
                }
                // A zero pivot gives 0 for that unknown instead of dividing.
                x[c] = A[c, c] != 0.0 ? s / A[c, c] : 0.0;
            }
            return x;
        }

        private void btnIKsave_Click(object sender, EventArgs e)
        {
            dialogSave1 = new DialogSave();
            dialogSave1.Dir = RoboDir;
            dialogSave1.Exts = new[] { IkExt };
            dialogSave1.FileName = IkFname;
            if (dialogSave1.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            if (!IkSave(dialogSave1.FileName))
            {
                Module1.MsgError("保存できませんでした。");
            }
        }

        /// <summary>Writes the IK settings: fixed parts, moving part and the steps.</summary>
        private bool IkSave(string name)
        {
            CultureInfo inv = CultureInfo.InvariantCulture;
            StringBuilder sb = new StringBuilder();
            // Each setting is one line of a key and its values, such as "pos 1.5 0 0". Numbers use
            // the invariant culture, so the decimal point is '.'.
            sb.Append("fix1 ").Append(comboIKfix1.SelectedIndex).Append('\n');
            sb.Append("fix2 ").Append(comboIKfix2.SelectedIndex).Append('\n');
            sb.Append("move ").Append(comboIKmove.SelectedIndex).Append('\n');
            sb.Append("pos ").Append(string.Join(" ", numPosX.Value.ToString(inv), numPosY.Value.ToString(inv), numPosZ.Value.ToString(inv))).Append('\n');
            sb.Append("rot ").Append(string.Join(" ", numRotX.Value.ToString(inv), numRotY.Value.ToString(inv), numRotZ.Value.ToString(inv))).Append('\n');
            if (!Module1.WriteDataFile(FilePath(name, IkExt), sb.ToString()))
            {
                return false;
            }
            IkFname = name;
            return true;
        }

        private void btnIKload_Click(object sender, EventArgs e)
        {
            dialogLoad1 = new DialogLoad();
            dialogLoad1.Dir = RoboDir;
            dialogLoad1.Exts = new[] { IkExt };
            if (dialogLoad1.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            if (!IkLoad(dialogLoad1.FileName))
            {
                Module1.MsgError("読み込めませんでした。");
            }
        }

        private bool IkLoad(string name)
        {
            List<string[]> lines;
            try
            {
                // Read and access errors make the load fail. Lines that do not parse are skipped
                // below instead.
                lines = Module1.WordLines(FilePath(name, IkExt)).ToList();
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                return false;
            }
            DisableEvent();
            foreach (string[] w in lines)
            {
                // A combo line needs at least 2 words and a pos or rot line at least 4. Lines with
                // any other key are ignored.
                ComboBox combo = w.Length < 2 ? null : w[0] == "fix1" ? comboIKfix1 : w[0] == "fix2" ? comboIKfix2 : w[0] == "move" ? comboIKmove : null;
                NumericUpDown[] nums = w.Length < 4 ? null : w[0] == "pos" ? new[] { numPosX, numPosY, numPosZ } : w[0] == "rot" ? new[] { numRotX, numRotY, numRotZ } : null;
                // The index must parse and be below the combo's item count. An IK file saved for a
                // robot with more bodies therefore leaves that combo unchanged.
                if (combo != null && int.TryParse(w[1], out int i) && i < combo.Items.Count)
                {
                    combo.SelectedIndex = i;
                }
                for (int j = 0; nums != null && j < 3; j++)
                {
                    // Each of the three numbers is set on its own, and one that does not parse
                    // leaves its box unchanged.
                    if (double.TryParse(w[1 + j], NumberStyles.Float, CultureInfo.InvariantCulture, out double v))
                    {
                        Module1.SetClamped(nums[j], v);
                    }
                }
            }
            EnableEvent();
            // With events off while the combos changed, the check runs once after all lines.
            IkCheck();
            IkFname = name;
            return true;
        }

        private void btnIKdelete_Click(object sender, EventArgs e)
        {
            dialogDelete1 = new DialogDelete();
            dialogDelete1.Dir = RoboDir;
            dialogDelete1.Exts = new[] { IkExt };
            // The remembered IK name is forgotten only if the delete succeeded and the deleted
            // file is that name.
            if (dialogDelete1.ShowDialog(this) == DialogResult.OK && IKdelete(RoboDir + Path.DirectorySeparatorChar, dialogDelete1.FileName + IkExt) && IkFname == dialogDelete1.FileName)
            {
                IkFname = null;
            }
        }

        //******************************************************************************************//
        //***** 歩行モーション生成 *****//
        //******************************************************************************************//
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab == tabPageWalk)
            {
                // Selecting the walk tab checks the legs again, then shows the parameters or the
                // reason they cannot be used.
                WalkShow(WalkCheck(out _));
            }
        }

        /// <summary>Shows the walk parameters, or in their place a message (what was built, or why not).</summary>
        private void WalkShow(string msg)
        {
            // A null message shows the parameter panel; any text hides it.
            panelWalk.Visible = msg == null;
            textWalkMsg.Text = msg ?? "";
        }

        /// <summary>The joints from the foot up toward the root (hinges, top first), by joint index.</summary>
        private unsafe List<int> WalkChain(int foot)
        {
            List<int> chain = new List<int>();
            // Parent links are followed while the body index is above 0, so body 0 never joins the
            // chain, and Insert(0) puts the topmost joint first. For example, foot 7 with parents
            // 5 and 3 gives the hinge servo joints among 3, 5 and 7.
            for (int b = foot; b > 0; b = Module1.GetBody(Robo, b)->parent)
            {
                if (JointIds.IndexOf(b) > 0 && Module1.GetBody(Robo, b)->joint == 0)
                {
                    chain.Insert(0, JointIds.IndexOf(b));
                }
            }
            return chain;
        }

        private unsafe bool IsPitch(int k)
        {
            BODY_PARAM* b = Joint(k);
            // The axis counts as pitch when its Y component is the largest in size, with ties
            // going to pitch.
            return Math.Abs(b->unit_y) >= Math.Abs(b->unit_x) && Math.Abs(b->unit_y) >= Math.Abs(b->unit_z);
        }

        private unsafe bool IsRoll(int k)
        {
            BODY_PARAM* b = Joint(k);
            // Roll means not pitch and X at least as large as Z in size. An axis mostly along Z is
            // neither.
            return !IsPitch(k) && Math.Abs(b->unit_x) >= Math.Abs(b->unit_z);
        }

        /// <summary>
        /// Finds the legs from the feet set in the design editor (the joints they share are left
        /// out) and the shoulders (the first pitch joints of the other branches). Returns why the
        /// walk cannot be built, or null.
        /// </summary>
        private unsafe string WalkCheck(out WALK_JOINTS w)
        {
            w = new WALK_JOINTS();
            ROBOT* robo = Robo;
            int n = (int)robo->bodies.size();
            if (robo->footR < 0 || robo->footR >= n || robo->footL < 0 || robo->footL >= n)
            {
                return "足（右足・左足）が設定されていません。設計エディタで足のパーツを設定してください。";
            }
            List<int> right = WalkChain(robo->footR), left = WalkChain(robo->footL);
            // Joints that both chains share are removed from each leg.
            List<int> common = right.Intersect(left).ToList();
            int[][] legs = new int[2][];
            List<int>[] chains = { right.Except(common).ToList(), left.Except(common).ToList() };
            for (int s = 0; s < 2; s++)
            {
                List<int> pitch = chains[s].Where(IsPitch).ToList(), roll = chains[s].Where(IsRoll).ToList();
                if (pitch.Count < 2)
                {
                    return (s == 0 ? "右" : "左") + "脚にピッチ軸（Y軸まわり）の関節が2つ以上ありません。";
                }
                // Hip pitch is the first pitch joint and ankle pitch the last; the knee is the
                // second only when there are three or more. Hip roll is the first roll joint, and
                // ankle roll the last only when there are two or more. For example, pitch [2, 4,
                // 6] and roll [3] give {2, 4, 6, 3, -1}.
                legs[s] = new[] { pitch[0], pitch.Count > 2 ? pitch[1] : -1, pitch[pitch.Count - 1], roll.Count > 0 ? roll[0] : -1, roll.Count > 1 ? roll[roll.Count - 1] : -1 };
            }
            w.R = legs[0];
            w.L = legs[1];
            for (int k = 1; k < JointIds.Count; k++)
            {
                int b = JointIds[k];
                // An arm candidate is a hinge pitch joint with a parent that lies on neither leg
                // chain.
                if (Joint(k)->joint != 0 || !IsPitch(k) || right.Contains(k) || left.Contains(k) || Module1.GetBody(robo, b)->parent < 0)
                {
                    continue;
                }
                int up = Module1.GetBody(robo, b)->parent;
                // The climb passes bodies that are not servo joints. If it reaches the root, no
                // servo joint lies above this one and it counts as a shoulder.
                while (up > 0 && !Module1.IsServoJoint(Module1.GetBody(robo, up)))
                {
                    up = Module1.GetBody(robo, up)->parent;
                }
                // Its side comes from its Y position against body 0's: a smaller Y means the right
                // arm.
                if (up <= 0)
                {
                    (Joint(k)->pos_y < Module1.GetBody(robo, 0)->pos_y ? w.ArmR : w.ArmL).Add(k);
                }
            }
            return null;
        }

        /// <summary>Sets joint k of a pose to a pitch (about +Y) or roll (about +X) angle, turned to the joint's axis and servo direction.</summary>
        private unsafe void WalkSet(double[] ang, int k, double p, bool roll)
        {
            if (k > 0)
            {
                BODY_PARAM* b = Joint(k);
                // The sign follows the axis component and the servo direction, and the result is
                // clamped. For example, p = 10 with unit_y -1 and dir 1 gives -10, and an axis
                // component of 0 gives 0.
                ang[k] = IkClamp(k, p * Math.Sign(roll ? b->unit_x : b->unit_y) * Cont(k)->dir);
            }
        }

        /// <summary>
        /// One leg: crouch, lift (bending the knee, the foot kept level) and stride (+ forward)
        /// with the hip and ankle pitch offsets; sway (+ toward the right foot) and the swing
        /// leg's roll at hip and ankle.
        /// </summary>
        private void WalkLeg(double[] ang, int[] leg, double sway, double lift, double stride, double swing)
        {
            double k = (double)numKussin.Value;
            // Hip, knee and ankle pitch sum to the two offsets alone. With crouch 20, lift 10 and
            // stride 5 they are -25, 40 and -15, which sum to 0.
            WalkSet(ang, leg[0], -k / 2 - lift - stride + (double)numWalkHipP.Value, false);
            WalkSet(ang, leg[1], k + 2 * lift, false);
            WalkSet(ang, leg[2], -k / 2 - lift + stride + (double)numWalkAnkP.Value, false);
            // Hip and ankle roll take equal and opposite angles.
            WalkSet(ang, leg[3], sway + swing, true);
            WalkSet(ang, leg[4], -sway - swing, true);
        }

        /// <summary>A walking pose: fwd 1 puts the right leg forward (right arm back), -1 the left.</summary>
        private double[] WalkPose(WALK_JOINTS w, double sway, double liftR, double liftL, double fwd)
        {
            // The pose starts from the current one, so joints the walk does not use keep their
            // angles.
            double[] ang = PoseGet();
            double stride = (double)numWalkZengo.Value, swing = (double)numWalkYuukyaku.Value, arm = (double)numWalkUde.Value;
            // The legs stride in opposite directions. The roll swing applies only to a lifted leg,
            // with opposite signs for right and left.
            WalkLeg(ang, w.R, sway, liftR, fwd * stride, liftR > 0 ? -swing : 0.0);
            WalkLeg(ang, w.L, sway, liftL, -fwd * stride, liftL > 0 ? swing : 0.0);
            // Right shoulders get arm × fwd and left shoulders the negative.
            w.ArmR.ForEach(k => WalkSet(ang, k, arm * fwd, false));
            w.ArmL.ForEach(k => WalkSet(ang, k, -arm * fwd, false));
            return ang;
        }

        /// <summary>
        /// 歩行モーション生成: the crouched start pose, then per step (count times) right foot up
        /// and forward, down, left foot up and forward, down, each a quarter of the period, and
        /// the start pose again; into the motion grid.
        /// </summary>
        private void WalkCreate()
        {
            string err = WalkCheck(out WALK_JOINTS w);
            if (err != null)
            {
                WalkShow(err);
                return;
            }
            // Each of the four phases takes a quarter of the period using integer division, so
            // both 1000 and 1002 give 250.
            int t = (int)numWalkT.Value / 4;
            double sayu = (double)numWalkSayu.Value, up = (double)numWalkUpDn.Value;
            // The table is replaced by a start row, four rows per step and an end row, so 3 steps
            // give 14 rows.
            MotDat.Clear();
            WalkRow("歩行開始", t, WalkPose(w, 0.0, 0.0, 0.0, 0.0));
            for (int i = 0; i < (int)numWalkNum.Value; i++)
            {
                WalkRow("右足上げ", t, WalkPose(w, -sayu, up, 0.0, 1.0));
                WalkRow("右足着地", t, WalkPose(w, 0.0, 0.0, 0.0, 1.0));
                WalkRow("左足上げ", t, WalkPose(w, sayu, 0.0, up, -1.0));
                WalkRow("左足着地", t, WalkPose(w, 0.0, 0.0, 0.0, -1.0));
            }
            WalkRow("歩行終了", t, WalkPose(w, 0.0, 0.0, 0.0, 0.0));
            MotionGridSet();
            // The generated motion has no file name, so saving it asks for one.
            NowFname = null;
            // The message's joint lists skip the -1 entries.
            Func<IEnumerable<int>, string> names = ks => string.Join(", ", ks.Where(k => k > 0).Select(JointName));
            WalkShow("歩行モーションを作成しました（" + MotDat.Count + "行、" + MotDat.Sum(d => d.Time) + "ms）。\r\n"
                + "右脚: " + names(w.R) + "\r\n左脚: " + names(w.L)
                + (w.ArmR.Count + w.ArmL.Count > 0 ? "\r\n腕: " + names(w.ArmR.Concat(w.ArmL)) : "")
                + "\r\nパラメータを変えるときはタブを選び直してください。");
        }

        private void WalkRow(string name, int time, double[] ang)
        {
            MOTION_DATA d = new MOTION_DATA();
            d.Time = time;
            d.Ang = ang;
            d.Exist = true;
            d.Name = name;
            MotDat.Add(d);
        }

        /// <summary>The hip and ankle pitch offsets are shown on the robot in the start pose of the walk.</summary>
        private void numWalkHipP_ValueChanged(object sender, EventArgs e)
        {
            // The start pose is applied only when both legs are found.
            if (WalkCheck(out WALK_JOINTS w) == null)
            {
                PoseSet(WalkPose(w, 0.0, 0.0, 0.0, 0.0));
            }
        }

        private void numWalkAnkP_ValueChanged(object sender, EventArgs e)
        {
            numWalkHipP_ValueChanged(sender, e);
        }
    }
}
