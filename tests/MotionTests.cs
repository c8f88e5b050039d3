/*
 * Exercises the pose editor, servo and gyro settings, IK, walk creation, the command window and
 * motion groups on a copy of the sample robot. WithCopy starts the program, opens a fresh copy in
 * slot 0 through OpenCopy and passes the form, the robot pointer and the folder to the test body.
 * Done then stops the form and deletes that folder, so saved files do not carry over between
 * tests. Time is advanced by calling Util.Tick once per tick. That lets tests check angles after
 * an exact number of ticks.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LANDARIX.Tests
{
    public unsafe class MotionTests
    {
        /// <summary>Opens a copy of the sample robot (a unique name) in slot 0; its folder goes in Done.</summary>
        private static ROBOT* OpenCopy(Form1 form, out string dir)
        {
            ODE_SIM* sim = Util.Sim(form);
            // The folder path is assigned to the out parameter before OpenRobot runs, so the
            // caller's finally block can delete it even if opening throws.
            string name = Util.CopySample(sim);
            dir = Path.Combine(Module1.RobotRoot(sim), name);
            return Module1.OpenRobot(sim, 0, name);
        }

        private static void Done(Form1 form, string dir)
        {
            Util.Stop(form);
            // dir is null when no copy was made, and the folder may already be gone. Both cases
            // skip the delete.
            if (dir != null && Directory.Exists(dir))
            {
                Directory.Delete(dir, true);
            }
        }

        /// <summary>
        /// A custom delegate is needed because pointer types such as ROBOT* cannot be generic type
        /// arguments of Action.
        /// </summary>
        private delegate void RobotTest(Form1 form, ROBOT* robo, string dir);

        /// <summary>Runs test on the program started with a copy of the sample robot open (OpenCopy), then Done.</summary>
        private static void WithCopy(RobotTest test)
        {
            Form1 form = Util.Start();
            string dir = null;
            try
            {
                // OpenCopy writes dir through out before test runs, so the finally block sees the
                // folder even when the test body throws.
                test(form, OpenCopy(form, out dir), dir);
            }
            finally
            {
                Done(form, dir);
            }
        }

        private static NumericUpDown Box(FormPause pause, int k)
        {
            // Returns entry k of the editor's nUpDn list. Pose fills entries from index 1 and
            // leaves entry 0 alone, so ang[0] goes into box 1.
            return Util.Get<List<NumericUpDown>>(pause, "nUpDn")[k];
        }

        private static void Pose(FormPause pause, params double[] ang)
        {
            for (int k = 1; k <= ang.Length; k++)
            {
                Box(pause, k).Value = (decimal)ang[k - 1];
            }
        }

        private static void Ticks(Form1 form, int n)
        {
            for (int i = 0; i < n; i++)
            {
                Util.Tick(form);
            }
        }

        /// <summary>Adds the pose in the editor as the last row of the motion grid.</summary>
        private static void AddRow(FormPause pause, int time, params double[] ang)
        {
            var grid = Util.Get<DataGridView>(pause, "dataGridView1");
            // The insert runs with the last row current, and the pose edits run with the row just
            // above it current. Each added pose therefore lands before the grid's final row.
            grid.CurrentCell = grid[0, grid.RowCount - 1];
            Util.Fire(pause, "btnInsert_Click");
            grid.CurrentCell = grid[0, grid.RowCount - 2];
            Pose(pause, ang);
            Util.Get<NumericUpDown>(pause, "numTime").Value = time;
            Util.Fire(pause, "btnAdd_Click");
        }

        [Fact]
        public void PoseSavedIsLoadedBack()
        {
            WithCopy((form, robo, dir) =>
            {
                FormPause pause = Util.Open<FormPause>(form, "menuPoseEditor3_Click");
                // The sample robot has seven joint ids, while Pose sets six boxes starting at box
                // 1.
                Assert.Equal(7, Util.Get<List<int>>(pause, "JointIds").Count);
                Pose(pause, 10, 20.5, -30, 5, 0, -7);
                Util.Get<NumericUpDown>(pause, "numTime").Value = 450;
                // PoseSave and PoseLoad return true on success. PoseLoad returns false for a name
                // that was never saved.
                Assert.True((bool)Util.Call(pause, "PoseSave", "p1"));
                Util.Fire(pause, "btnAngClear_Click");
                Assert.Equal(0m, Box(pause, 2).Value);
                Util.Get<NumericUpDown>(pause, "numTime").Value = 300;
                // Loading restores the angles, the time and the name box over the cleared and
                // changed values.
                Assert.True((bool)Util.Call(pause, "PoseLoad", "p1"));
                Assert.Equal(20.5m, Box(pause, 2).Value);
                Assert.Equal(-7m, Box(pause, 6).Value);
                Assert.Equal(450m, Util.Get<NumericUpDown>(pause, "numTime").Value);
                Assert.Equal("p1", Util.Get<TextBox>(pause, "txtPosName").Text);
                // Box k drives CONT k: the third value, -30, becomes joint 3's target deg.
                Assert.Equal(-30.0, Module1.GetCont(robo, 3)->deg, 9);
                Assert.False((bool)Util.Call(pause, "PoseLoad", "none"));
            });
        }

        [Fact]
        public void RunMotionReachesItsLastPoseAfterTheSummedTimes()
        {
            WithCopy((form, robo, dir) =>
            {
                FormPause pause = Util.Open<FormPause>(form, "menuPoseEditor3_Click");
                AddRow(pause, 300, 3, 3, 3, 3, 3, 3);
                AddRow(pause, 200, 1, 2, -1, 1, 2, -1);
                Assert.True((bool)Util.Call(pause, "MotionSave", "m"));
                // The in-memory list is emptied, so the checks below pass only if MotionLoad
                // really read the saved motion.
                Util.Get<System.Collections.IList>(pause, "MotDat").Clear();
                Assert.True((bool)Util.Call(pause, "MotionLoad", "m"));
                var grid = Util.Get<DataGridView>(pause, "dataGridView1");
                // The two added rows sit between a leading row and a trailing row, which puts the
                // 200 ms pose in row 2.
                Assert.Equal(4, grid.RowCount);
                Assert.Equal("200", grid[0, 2].Value);
                Pose(pause, 0, 0, 0, 0, 0, 0);
                Util.Fire(pause, "btnRun_Click");
                // 500 ms at 50 ms a tick; the servos (1 degree a tick) keep up with these poses.
                Ticks(form, 9);
                // After nine ticks (450 ms) the motion is still running. The tenth tick reaches
                // 300 + 200 = 500 ms and ends it, leaving bodies 2 and 6 at the last pose's 2 and
                // -1.
                Assert.True(Module1.MotionRunning(robo));
                Util.Tick(form);
                Assert.False(Module1.MotionRunning(robo));
                Assert.Equal(2.0, Module1.GetBody(robo, 2)->angle, 9);
                Assert.Equal(-1.0, Module1.GetBody(robo, 6)->angle, 9);
                // A time typed past the 16-bit range is taken whole.
                grid.CurrentCell = grid[0, 2];
                grid.CurrentCell.Value = "40000";
                // The edit is committed by calling the handler directly. MotDat index 1 backs grid
                // row 2, one less because of the leading row.
                Util.Call(pause, "dataGridView1_CellEndEdit", null, null);
                Assert.Equal(40000, Util.Get<int>(Util.Get<System.Collections.IList>(pause, "MotDat")[1], "Time"));
                // An emptied time cell keeps the row's time.
                grid.CurrentCell.Value = "";
                Util.Call(pause, "dataGridView1_CellEndEdit", null, null);
                Assert.Equal("40000", grid[0, 2].Value);
                Util.Set(pause, "IsDataChanged", false);
            });
        }

        [Fact]
        public void ServoFollowsItsTargetByItsStepWithinItsLimits()
        {
            WithCopy((form, robo, dir) =>
            {
                // CONT 2 is limited to -10..10 and then asked for 25.
                CONT* knee = Module1.GetCont(robo, 2);
                Assert.True(Module1.TrySetContLimits(knee, -10, 10, Module1.ScriptMin, Module1.ScriptMax));
                Module1.ClampContAngle(knee, 25);
                // At 1 degree a tick the body reaches 3 after three ticks. Ten more ticks would
                // take it to 13, but it stops at the limit of 10.
                Ticks(form, 3);
                Assert.Equal(3.0, Module1.GetBody(robo, 2)->angle, 9);
                Ticks(form, 10);
                Assert.Equal(10.0, Module1.GetBody(robo, 2)->angle, 9);
            });
        }

        [Fact]
        public void ServoLimitsAreRefusedOrReachThePoseEditorAndAreSaved()
        {
            WithCopy((form, robo, dir) =>
            {
                FormPause pause = Util.Open<FormPause>(form, "menuPoseEditor3_Click");
                FormServoEdit servo = Util.Open<FormServoEdit>(form, "menuServoEdit2_Click");
                // Index 1 of comboJoint edits CONT 2, as the later GetCont(robo, 2) checks show.
                Util.Get<ComboBox>(servo, "comboJoint").SelectedIndex = 1;
                var min = Util.Get<NumericUpDown>(servo, "numMin");
                var max = Util.Get<NumericUpDown>(servo, "numMax");
                // ServoApply returns non-null for a minimum above the maximum and also for -400.
                // In the second case the stored minimum ends up at -180.
                min.Value = 30;
                max.Value = 20;
                Assert.NotNull(Util.Call(servo, "ServoApply"));
                min.Value = -400;
                max.Value = 20;
                Assert.NotNull(Util.Call(servo, "ServoApply"));
                Assert.Equal(-180.0, Module1.GetContMinLimit(Module1.GetCont(robo, 2)), 9);
                min.Value = -5;
                // Direction index 1 is stored as dir -1. Saving also gives the pose editor's box 2
                // the new -5..20 range.
                Util.Get<ComboBox>(servo, "comboDir").SelectedIndex = 1;
                Util.Get<NumericUpDown>(servo, "numStep").Value = 2.5m;
                Util.Fire(servo, "btnSave_Click");
                Assert.Equal(20m, Box(pause, 2).Maximum);
                Assert.Equal(-5m, Box(pause, 2).Minimum);
                // Opening the robot again by its folder name shows that the limits, direction and
                // step survive a reload.
                robo = Module1.OpenRobot(Util.Sim(form), 0, Path.GetFileName(dir));
                CONT* knee = Module1.GetCont(robo, 2);
                Assert.Equal(-5.0, Module1.GetContMinLimit(knee), 9);
                Assert.Equal(20.0, Module1.GetContMaxLimit(knee), 9);
                Assert.Equal(-1.0, knee->dir);
                Assert.Equal(2.5, Module1.GetContStep(knee), 9);
            });
        }

        [Fact]
        public void FkSyncAddsTheDeltaPoseToTheSwitchedOnJoints()
        {
            WithCopy((form, robo, dir) =>
            {
                FormPause pause = Util.Open<FormPause>(form, "menuPoseEditor3_Click");
                var delta = Util.Get<List<NumericUpDown>>(pause, "dltUpDn");
                // Joint deltas are 5, 100 and -3 for joints 1 to 3.
                delta[1].Value = 5;
                delta[2].Value = 100;
                delta[3].Value = -3;
                Assert.True((bool)Util.Call(pause, "DeltaSave", "d"));
                Util.Fire(pause, "btnDeltaClear_Click");
                Assert.Equal(0m, delta[2].Value);
                var combo = Util.Get<ComboBox>(pause, "cBoxDelta");
                // The index is reset first so that selecting d is a real change and loads the
                // saved delta.
                combo.SelectedIndex = -1;
                combo.SelectedItem = "d";
                Assert.Equal(100m, delta[2].Value);
                // Joint 3 is switched off and stays at 0. Box 1 becomes 0 + 5 + 5 = 10, and box 2
                // goes 170 to 270 to 280 but is held at 180. btnDown then takes box 1 back to 5.
                Util.Get<List<CheckBox>>(pause, "chkUpDn")[3].Checked = false;
                Box(pause, 2).Value = 170;
                Util.Fire(pause, "btnUp_Click");
                Util.Fire(pause, "btnUp_Click");
                Assert.Equal(10m, Box(pause, 1).Value);
                Assert.Equal(180m, Box(pause, 2).Value);
                Assert.Equal(0m, Box(pause, 3).Value);
                Util.Fire(pause, "btnDown_Click");
                Assert.Equal(5m, Box(pause, 1).Value);
                // Deleting the only saved delta leaves the combo empty.
                Util.Fire(pause, "btnDeltaDelete_Click");
                Assert.Empty(combo.Items);
            });
        }

        [Fact]
        public void IkAndGyroSettingsAreSavedAndLoadedBack()
        {
            WithCopy((form, robo, dir) =>
            {
                FormPause pause = Util.Open<FormPause>(form, "menuPoseEditor3_Click");
                Util.Get<ComboBox>(pause, "comboIKmove").SelectedIndex = 4;
                Util.Get<NumericUpDown>(pause, "numRotY").Value = 2.5m;
                Assert.True((bool)Util.Call(pause, "IkSave", "k"));
                // Index 3 matches the default fixed part (comboIKfix1 is 3 in the IK test), so the
                // editor reports that the moving part equals a fixed part.
                Util.Get<ComboBox>(pause, "comboIKmove").SelectedIndex = 3;
                Assert.Equal("移動パーツが固定パーツと同じです。", Util.Get<TextBox>(pause, "textBox1").Text);
                Util.Get<NumericUpDown>(pause, "numRotY").Value = 1;
                Assert.True((bool)Util.Call(pause, "IkLoad", "k"));
                Assert.Equal(4, Util.Get<ComboBox>(pause, "comboIKmove").SelectedIndex);
                Assert.Equal(2.5m, Util.Get<NumericUpDown>(pause, "numRotY").Value);
                FormGyroEdit gyro = Util.Open<FormGyroEdit>(form, "menuGyoroEdit_Click");
                // Ticking chkGyro sets robo->gyro at once, before any save.
                Util.Get<CheckBox>(gyro, "chkGyro").Checked = true;
                Assert.Equal(1, robo->gyro);
                Util.Get<List<NumericUpDown>>(gyro, "GainUpDn")[2].Value = 0.25m;
                Util.Fire(gyro, "btnSave_Click");
                // Reopening shows the gyro flag and gain box 2's 0.25 were saved; that gain is
                // read back as body 3's gyro_gain.
                robo = Module1.OpenRobot(Util.Sim(form), 0, Path.GetFileName(dir));
                Assert.Equal(1, robo->gyro);
                Assert.Equal(0.25, Module1.GetBody(robo, 3)->gyro_gain);
            });
        }

        [Fact]
        public void IkBringsTheWaistDownBetweenTheFixedFeet()
        {
            WithCopy((form, robo, dir) =>
            {
                FormPause pause = Util.Open<FormPause>(form, "menuPoseEditor3_Click");
                // By default the two fixed parts are indexes 3 and 6, the same numbers as the
                // bodies read below as the right and left feet.
                Assert.Equal(3, Util.Get<ComboBox>(pause, "comboIKfix1").SelectedIndex);
                Assert.Equal(6, Util.Get<ComboBox>(pause, "comboIKfix2").SelectedIndex);
                Util.Fire(pause, "btnIkMz_Click");
                // Fired twice, after which the residual shown in textBox1 must be below 1e-5.
                Util.Fire(pause, "btnIkMz_Click");
                Assert.True(double.Parse(Util.Get<TextBox>(pause, "textBox1").Text) < 1e-5);
                for (int i = 1; i < 7; i++)
                {
                    // Copies each joint's target onto its body so that RobotForward computes
                    // positions from the solved angles without running ticks.
                    Module1.GetBody(robo, i)->angle = Module1.GetCont(robo, i)->deg;
                }
                Module1.RobotForward(robo);
                BODY_PARAM* waist = Module1.GetBody(robo, 0), right = Module1.GetBody(robo, 3), left = Module1.GetBody(robo, 6);
                // Expected result: the waist sits 0.22 above the right foot and 0.01 behind it in
                // x, and both feet are at one height. The right foot's first rotation entry is 1,
                // and the knee target is above 5 degrees.
                Assert.Equal(0.22, waist->cur_z - right->cur_z, 5);
                Assert.Equal(-0.01, waist->cur_x - right->cur_x, 5);
                Assert.Equal(right->cur_z, left->cur_z, 5);
                Assert.Equal(1.0, right->curR[0], 5);
                Assert.True(Module1.GetCont(robo, 2)->deg > 5);
            });
        }

        [Fact]
        public void WalkIsBuiltOnTheLegsFoundFromTheFeet()
        {
            WithCopy((form, robo, dir) =>
            {
                FormPause pause = Util.Open<FormPause>(form, "menuPoseEditor3_Click");
                Util.Call(pause, "WalkCreate");
                var msg = Util.Get<TextBox>(pause, "textWalkMsg");
                Assert.Contains("右脚: right_thigh, right_shin, right_foot", msg.Text);
                var grid = Util.Get<DataGridView>(pause, "dataGridView1");
                // One leading row, ten walk rows and one trailing row.
                Assert.Equal(1 + 10 + 1, grid.RowCount);
                Assert.Equal("右足上げ", grid[1, 2].Value);
                Assert.Equal("375", grid[0, 2].Value);
                grid.CurrentCell = grid[0, 2];
                // Copies row 2, a 375 ms step, into the boxes: 40 on joint 2, -20 on joint 1 and 0
                // on joint 5.
                Util.Fire(pause, "btnSet2_Click");
                Assert.Equal(40m, Box(pause, 2).Value);
                Assert.Equal(-20m, Box(pause, 1).Value);
                Assert.Equal(0m, Box(pause, 5).Value);
                // With footL at -1 the walk cannot be built. The message mentions the foot and the
                // walk panel is hidden.
                robo->footL = -1;
                Util.Call(pause, "WalkCreate");
                Assert.Contains("足", msg.Text);
                Assert.False(Util.Get<Panel>(pause, "panelWalk").Visible);
                Util.Set(pause, "IsDataChanged", false);
            });
        }

        [Fact]
        public void CommandRunsAMotionRefusesAnUnknownOneAndBringsBackHistory()
        {
            Form1 form = Util.Start();
            // dir stays null until OpenCopy runs after the command window opens. Done then skips
            // the delete.
            string dir = null;
            try
            {
                FormCommand cmd = Util.Open<FormCommand>(form, "menuCommand3_Click");
                var input = Util.Get<TextBox>(cmd, "textBox2");
                // The command input is disabled until a robot is open and a tick has passed.
                Assert.False(input.Enabled);
                ROBOT* robo = OpenCopy(form, out dir);
                var row = new Module1.MotionRow { Time = 100, Ang = new double[] { double.NaN, 4, 4, 4, 4, 4, 4 } };
                // A one-row motion named bow is written straight into the robot folder, so the
                // command can find it by name.
                Assert.True(Module1.MotionWrite(robo, Path.Combine(dir, "bow.mot"), new List<Module1.MotionRow> { row }));
                Util.Tick(form);
                Assert.True(input.Enabled);
                foreach (string line in new[] { "bow", "dance" })
                {
                    input.Text = line;
                    // bow starts the motion, while dance is unknown and is logged in red after the
                    // next tick.
                    Util.Call(cmd, "textBox2_KeyDown", input, new KeyEventArgs(Keys.Enter));
                }
                Assert.True(Module1.MotionRunning(robo));
                Util.Tick(form);
                var log = Util.Get<RichTextBox>(cmd, "richTextBox1");
                Assert.Contains("モーション「bow」を実行します。", log.Text);
                int at = log.Text.IndexOf("不明なコマンドです: dance");
                Assert.True(at >= 0);
                log.Select(at, 5);
                Assert.Equal(Color.Red.ToArgb(), log.SelectionColor.ToArgb());
                // History walks back from the newest entry and stays on the oldest (bow twice). It
                // then walks forward to an empty line past the newest.
                foreach (var (key, text) in new[] { (Keys.Up, "dance"), (Keys.Up, "bow"), (Keys.Up, "bow"), (Keys.Down, "dance"), (Keys.Down, "") })
                {
                    Util.Call(cmd, "textBox2_KeyDown", input, new KeyEventArgs(key));
                    Assert.Equal(text, input.Text);
                }
                input.Text = "reset";
                // reset stops the motion and puts body 1 back to 0.
                Util.Call(cmd, "textBox2_KeyDown", input, new KeyEventArgs(Keys.Enter));
                Assert.False(Module1.MotionRunning(robo));
                Assert.Equal(0.0, Module1.GetBody(robo, 1)->angle);
            }
            finally
            {
                Done(form, dir);
            }
        }

        [Fact]
        public void MotionGroupRunsItsMotionsOneAfterAnother()
        {
            WithCopy((form, robo, dir) =>
            {
                foreach (var (name, v) in new[] { ("a", 2.0), ("b", -1.0) })
                {
                    // Two one-row motions: a sets every angle to 2 and b sets every angle to -1,
                    // each over 200 ms.
                    var row = new Module1.MotionRow { Time = 200, Ang = Enumerable.Repeat(v, 7).ToArray() };
                    Module1.MotionWrite(robo, Path.Combine(dir, name + Module1.MotionExt), new List<Module1.MotionRow> { row });
                }
                FormScenario group = Util.Open<FormScenario>(form, "menuPoseGroupeEditor3_Click");
                var combo = Util.Get<ComboBox>(group, "comboMotion");
                var list = Util.Get<ListBox>(group, "listMotion");
                // Adds b, a, a. Deleting the third and moving the second up leaves a, then b.
                foreach (int i in new[] { 1, 0, 0 })
                {
                    combo.SelectedIndex = i;
                    Util.Fire(group, "btnAdd_Click");
                }
                list.SelectedIndex = 2;
                Util.Fire(group, "btnDel_Click");
                list.SelectedIndex = 1;
                Util.Fire(group, "btnUp_Click");
                Assert.Equal(new[] { "a", "b" }, list.Items.Cast<string>());
                Assert.True((bool)Util.Call(group, "GroupSave", "g"));
                list.Items.Clear();
                Assert.True((bool)Util.Call(group, "GroupLoad", "g"));
                Util.Fire(group, "btnRun_Click");
                // After four ticks (200 ms) motion a has body 1 at 2. Three ticks later b is still
                // running, and the eighth tick (400 ms) ends it at -1.
                Ticks(form, 4);
                Assert.Equal(2.0, Module1.GetBody(robo, 1)->angle, 9);
                Ticks(form, 3);
                Assert.True(Module1.MotionRunning(robo));
                Util.Tick(form);
                Assert.False(Module1.MotionRunning(robo));
                Assert.Equal(-1.0, Module1.GetBody(robo, 1)->angle, 9);
            });
        }
    }
}
