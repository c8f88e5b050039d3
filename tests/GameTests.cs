/*
 * Drives the robot-game selection window that Form1 opens in battle or dash mode, from choosing
 * robots and stages through to a battle's or dash's end. Each test starts a form with Util.Start,
 * sets list selections or presses simulated joypad buttons through Module1's joypad helpers, then
 * advances the program with Util.Tick and checks the simulation struct from Util.Sim, the window's
 * controls and the static FormGameRobot.OpenFlg. Each test stops its form in a finally block, and
 * robot folders, pose files or joypad settings a test writes under the data directory are deleted
 * there as well, after the form stops.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace LANDARIX.Tests
{
    /// <summary>Battle and dash from the selection window to the result, driven by the joypads.</summary>
    public unsafe class GameTests
    {
        /// <summary>
        /// Starts the main form and checks the mode radio button named by radio ("rdBattle" or
        /// "rbGameDash" here) through ModeTests.Choose; callers then find the FormGameRobot child
        /// themselves.
        /// </summary>
        private static Form1 StartMode(string radio)
        {
            Form1 form = Util.Start();
            ModeTests.Choose(form, radio);
            return form;
        }

        /// <summary>A robot folder beside the sample: a copy of it, or a robot file that cannot be read.</summary>
        private static string MakeRobot(bool broken)
        {
            string root = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "robot");
            // The GUID's "N" form is 32 hex digits without hyphens, so six of them keep folder
            // names apart between runs, giving names like "zz_copy3f9a1c".
            string name = "zz_" + (broken ? "broken" : "copy") + Guid.NewGuid().ToString("N").Substring(0, 6);
            Directory.CreateDirectory(Path.Combine(root, name));
            // The broken robot gets a one-line robot.txt that the first test expects the loader to
            // reject; the copy reads the sample's robot.txt, so the sample folder must exist.
            File.WriteAllText(Path.Combine(root, name, "robot.txt"), broken ? "body 0 zero\n" : File.ReadAllText(Path.Combine(root, "sample", "robot.txt")));
            return name;
        }

        private static void Remove(string name)
        {
            // Recursive delete, so the folder goes together with its robot.txt.
            Directory.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "robot", name), true);
        }

        [Fact]
        public void ListsColourEachRowByItsDataCheck()
        {
            string broken = MakeRobot(true);
            Form1 form = StartMode("rdBattle");
            try
            {
                FormGameRobot game = Util.Child<FormGameRobot>(form);
                var robots = Util.Get<ListBox>(game, "listRobo1");
                var stages = Util.Get<ListBox>(game, "listStage");
                Assert.Equal(DrawMode.OwnerDrawFixed, robots.DrawMode);
                // DirRobo1 holds one flag per list row, so IndexOf turns a folder name into its
                // row: 1 for a robot that loads, 0 for one that does not.
                Assert.Equal(1, game.DirRobo1[robots.Items.IndexOf("sample")]);
                Assert.Equal(0, game.DirRobo1[robots.Items.IndexOf(broken)]);
                Assert.Equal(game.DirRobo1, game.DirRobo2);
                // In battle mode the battle stage is flagged 1 and the dash stage 0.
                Assert.Equal(1, game.DirStage[stages.Items.IndexOf("battle")]);
                Assert.Equal(0, game.DirStage[stages.Items.IndexOf("dash")]);

                robots.SelectedItem = broken;
                var text = Util.Get<RichTextBox>(game, "richTextRobo1");
                Assert.Contains("ロボットファイルを読み込めません", text.Text);
                // Selecting the first character makes SelectionColor report that character's
                // colour, which must be OrangeRed for an error.
                text.Select(0, 1);
                Assert.Equal(System.Drawing.Color.OrangeRed.ToArgb(), text.SelectionColor.ToArgb());
                // The list's selected row is also copied into the simulation's game_robo1.
                Assert.Equal(robots.SelectedIndex, Util.Sim(form)->game_robo1);
                stages.SelectedItem = "dash";
                Assert.Contains("バトル用のステージではありません", Util.Get<RichTextBox>(game, "richTextGround").Text);
            }
            finally
            {
                // The form is stopped before the folder is removed, and both happen even when an
                // assertion fails.
                Util.Stop(form);
                Remove(broken);
            }
        }

        [Fact]
        public void JoypadsChooseAndLockTheRobotsThenTheBattleStarts()
        {
            string copy = MakeRobot(false);
            Form1 form = StartMode("rdBattle");
            try
            {
                ODE_SIM* sim = Util.Sim(form);
                // Battle needs a second robot; the dash tests below expect false.
                Assert.True(Module1.GameNeedsRobot2(sim));
                FormGameRobot game = Util.Child<FormGameRobot>(form);
                var robots1 = Util.Get<ListBox>(game, "listRobo1");
                Util.Get<ListBox>(game, "listStage").SelectedItem = "battle";
                robots1.SelectedItem = "sample";
                Util.Get<ListBox>(game, "listRobo2").SelectedItem = "sample";
                int sample = robots1.SelectedIndex;

                Module1.JoyPress(sim, 0, Module1.JOY_DOWN);
                Util.Tick(form);
                // One JOY_DOWN press on pad 0 moves the robot list one row down after a tick, so a
                // row must exist below sample.
                Assert.Equal(sample + 1, robots1.SelectedIndex);
                Module1.JoyPress(sim, 0, Module1.JOY_UP);
                Util.Tick(form);
                Assert.Equal(sample, robots1.SelectedIndex);
                // joy_assign[0] is the physical button bound to pad 0's first logical button;
                // pressing it locks player 1's robot and disables its list.
                Module1.JoyPressButton(sim, 0, sim->joy_assign[0]);
                Util.Tick(form);
                Assert.True(game.Robot1Selected);
                Assert.False(robots1.Enabled);
                // A locked robot no longer moves.
                Module1.JoyPress(sim, 0, Module1.JOY_DOWN);
                Util.Tick(form);
                Assert.Equal(sample, robots1.SelectedIndex);

                // Pad 1's assignments start at joy_assign[JoyButtons], so each pad has a block of
                // JoyButtons entries; once both robots are locked, one tick clears OpenFlg and the
                // next starts the battle.
                Module1.JoyPressButton(sim, 1, sim->joy_assign[Module1.JoyButtons]);
                Util.Tick(form);
                Assert.Equal(0, FormGameRobot.OpenFlg);
                Util.Tick(form);
                Assert.Equal(MONOGRAPH_CONFIG.MODE_BATTLE_RUN, sim->mode);
                ROBOT* robo2 = Module1.GetRobot(sim, sim->DASHBOARD_ROBOT1_ID);
                // The robot with DASHBOARD_ROBOT1_ID must start at x = 0.3, checked to 9 decimal
                // places, in round 1.
                Assert.Equal(0.3, robo2->init.x, 9);
                Assert.Equal(1, sim->game_round);
            }
            finally
            {
                Util.Stop(form);
                Remove(copy);
            }
        }

        [Fact]
        public void UnassignedPhysicalButtonPressesNothing()
        {
            Form1 form = Util.Start();
            try
            {
                ODE_SIM* sim = Util.Sim(form);
                // Pad 0's logical buttons 0 to 3 are bound to physical buttons 3, 4, 1 and 1; the
                // loop copies JoyButtons entries, so JoyButtons must not exceed the array's 4.
                int[] assign = { 3, 4, 1, 1 };
                for (int j = 0; j < Module1.JoyButtons; j++)
                {
                    sim->joy_assign[j] = assign[j];
                }
                Module1.JoyPressButton(sim, 0, 3);
                Assert.Equal(Module1.JOY_BUTTON1, Module1.JoyTake(sim, 0));
                // JoyTake returns -1 once the queue is empty, so one press yields one event.
                Assert.Equal(-1, Module1.JoyTake(sim, 0));
                Module1.JoyPressButton(sim, 0, 1);
                // Physical button 1 is bound to logical buttons 2 and 3, yet only JOY_BUTTON1 + 2
                // is queued: the take after pressing the unbound button 2 finds nothing left.
                Assert.Equal(Module1.JOY_BUTTON1 + 2, Module1.JoyTake(sim, 0));
                Module1.JoyPressButton(sim, 0, 2);
                Assert.Equal(-1, Module1.JoyTake(sim, 0));
            }
            finally
            {
                Util.Stop(form);
            }
        }

        [Fact]
        public void ButtonAssignmentIsSavedWithTheProgramsSettings()
        {
            // The joypad settings file sits in the data folder and is deleted at the end, so later
            // runs start from the default assignment.
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", Module1.JoypadFileName);
            Form1 form = Util.Start();
            try
            {
                Util.Fire(form, "menuJoyButtonAssign2_Click");
                FormJoystickAssign assign = Util.Child<FormJoystickAssign>(form);
                // Opened from pad 2's menu, entry 1 of numButtons is pad 1's second logical
                // button, so saving sets joy_assign[JoyButtons + 1] to 4.
                Util.Get<NumericUpDown[]>(assign, "numButtons")[1].Value = 4;
                Util.Fire(assign, "btnSave_Click");
                Assert.Equal(4, Util.Sim(form)->joy_assign[Module1.JoyButtons + 1]);
            }
            finally
            {
                Util.Stop(form);
            }
            // A fresh start must read the saved value back, while pad 0's second button keeps 2.
            form = Util.Start();
            try
            {
                Assert.Equal(4, Util.Sim(form)->joy_assign[Module1.JoyButtons + 1]);
                Assert.Equal(2, Util.Sim(form)->joy_assign[1]);
            }
            finally
            {
                Util.Stop(form);
                File.Delete(path);
            }
        }

        [Fact]
        public void BattleEndsAfterItsRoundsTimeLimits()
        {
            Form1 form = StartMode("rdBattle");
            try
            {
                ODE_SIM* sim = Util.Sim(form);
                Util.Get<ListBox>(Util.Child<FormGameRobot>(form), "listStage").SelectedItem = "battle";
                Util.Fire(Util.Child<FormGameRobot>(form), "btnP1_Click");
                Util.Tick(form);
                Assert.Equal(MONOGRAPH_CONFIG.MODE_BATTLE_RUN, sim->mode);
                // The time limit is shortened only after the battle runs, so the round ends within
                // the loop's 60 ticks.
                sim->dg_stage->time_limit = 1;
                var modes = new List<int>();
                for (int i = 0; i < 60 && sim->mode != MONOGRAPH_CONFIG.MODE_BATTLE_WIN; i++)
                {
                    Util.Tick(form);
                    // Only changes of mode are recorded, giving the sequence of distinct modes;
                    // the loop stops at MODE_BATTLE_WIN, so a passing run ends with that mode's
                    // value, and the round counter reads 2 by then.
                    if (modes.Count == 0 || modes[modes.Count - 1] != sim->mode)
                    {
                        modes.Add(sim->mode);
                    }
                }
                Assert.Equal(new[] { 202, 2021, 204 }, modes);
                Assert.Equal(2, sim->game_round);
            }
            finally
            {
                Util.Stop(form);
            }
        }

        [Fact]
        public void DashEndsWhenTheTargetBodyReachesTheGoalArea()
        {
            Form1 form = StartMode("rbGameDash");
            try
            {
                ODE_SIM* sim = Util.Sim(form);
                Assert.False(Module1.GameNeedsRobot2(sim));
                FormGameRobot game = Util.Child<FormGameRobot>(form);
                Assert.False(Util.Get<ListBox>(game, "listRobo2").Enabled);
                Util.Get<ListBox>(game, "listStage").SelectedItem = "dash";
                Util.Get<ListBox>(game, "listRobo1").SelectedItem = "sample";
                Module1.JoyPressButton(sim, 0, sim->joy_assign[0]);
                Util.Tick(form);
                Util.Tick(form);
                Assert.Equal(MONOGRAPH_CONFIG.MODE_DASH_RUN, sim->mode);
                Util.Tick(form);
                // A third tick must leave the dash running, so the run does not end at once.
                Assert.Equal(MONOGRAPH_CONFIG.MODE_DASH_RUN, sim->mode);

                ROBOT* robo = Module1.GetRobot(sim, sim->DASHBOARD_ROBOT0_ID);
                // Moving the robot's start to x = 0.5 and stepping it forward puts the target body
                // in the goal area; two ticks later the mode is MODE_DASH_GOAL and goal 0 of stage
                // robot 0 reads 1.
                robo->init.x = 0.5;
                Module1.RobotForward(robo);
                Util.Tick(form);
                Util.Tick(form);
                Assert.Equal(MONOGRAPH_CONFIG.MODE_DASH_GOAL, sim->mode);
                Assert.Equal(1, Module1.GetGoal(Module1.StageRobot(sim->dg_stage, 0), 0)->goal);
            }
            finally
            {
                Util.Stop(form);
            }
        }

        [Fact]
        public void ADashTakesItsStagesGravityFrictionAndCamera()
        {
            Form1 form = StartMode("rbGameDash");
            try
            {
                ODE_SIM* sim = Util.Sim(form);
                FormGameRobot game = Util.Child<FormGameRobot>(form);
                Util.Get<ListBox>(game, "listStage").SelectedItem = "dash";
                Util.Get<ListBox>(game, "listRobo1").SelectedItem = "sample";
                // Gravity and friction are changed on the stage before the game starts, and the
                // control pad is opened first, so its controls must show the stage's values once
                // the dash begins.
                sim->dg_stage->gravity = 0.5;
                ((CONTACT_DATA*)sim->dg_stage->contact_all)->mu = 0.3;
                Util.Fire(form, "MenuSetting_Click");
                FormControlPad pad = Util.Child<FormControlPad>(form);
                Util.Fire(game, "btnP1_Click");
                Util.Tick(form);
                Assert.Equal(0.5m, Util.Get<NumericUpDown>(pad, "numGravity").Value);
                Assert.Equal(0.3m, Util.Get<NumericUpDown>(pad, "numFriction").Value);
                // The dash stage's camera is ダッシュビュー.
                Assert.True(Util.Get<RadioButton>(pad, "rdCam4").Checked);
            }
            finally
            {
                Util.Stop(form);
            }
        }

        [Fact]
        public void ADashLeftAloneEndsAtItsTimeLimit()
        {
            Form1 form = StartMode("rbGameDash");
            try
            {
                ODE_SIM* sim = Util.Sim(form);
                FormGameRobot game = Util.Child<FormGameRobot>(form);
                Util.Get<ListBox>(game, "listStage").SelectedItem = "dash";
                Util.Get<ListBox>(game, "listRobo1").SelectedItem = "sample";
                Util.Fire(game, "btnP1_Click");
                Util.Tick(form);
                sim->dg_stage->time_limit = 1;
                // Earlier messages are taken and dropped, so the later check sees only what the
                // run's end adds.
                Module1.SimMessagesTake(sim);
                for (int i = 0; i < 100 && sim->mode == MONOGRAPH_CONFIG.MODE_DASH_RUN; i++)
                {
                    Util.Tick(form);
                }
                Assert.Equal(MONOGRAPH_CONFIG.MODE_GAMEDASH, sim->mode);
                Assert.Contains("タイムオーバー", Module1.SimMessagesTake(sim));
                // After the time-over the mode returns to the dash selection and OpenFlg is 1
                // again.
                Assert.Equal(1, FormGameRobot.OpenFlg);
            }
            finally
            {
                Util.Stop(form);
            }
        }

        [Fact]
        public void AJoypadKeyRunsItsMotionInAGame()
        {
            Form1 form = StartMode("rbGameDash");
            // The pose file goes into the sample robot's folder and is deleted in the finally
            // block.
            string pose = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "robot", "sample", "zz_kick" + Module1.PoseExt);
            try
            {
                ODE_SIM* sim = Util.Sim(form);
                FormGameRobot game = Util.Child<FormGameRobot>(form);
                Util.Get<ListBox>(game, "listStage").SelectedItem = "dash";
                Util.Get<ListBox>(game, "listRobo1").SelectedItem = "sample";
                Util.Fire(game, "btnP1_Click");
                Util.Tick(form);
                ROBOT* robo = Module1.GetRobot(sim, sim->DASHBOARD_ROBOT0_ID);
                // One row of 10 time units with an angle per body; setting body 2 to 30 needs the
                // sample robot to have at least three bodies.
                var row = new Module1.MotionRow { Time = 10, Name = "zz_kick", Ang = new double[robo->bodies.size()] };
                row.Ang[2] = 30;
                Assert.True(Module1.MotionWrite(robo, pose, new List<Module1.MotionRow> { row }));
                List<string> keys = Module1.JoyMotions(robo);
                // The key list is indexed by joypad key code, so the JOY_RIGHT entry names the
                // motion that key runs; JoyMotionsSet stores it back on the robot.
                keys[Module1.JOY_RIGHT] = "zz_kick";
                Module1.JoyMotionsSet(robo, keys);

                Module1.JoyPress(sim, 0, Module1.JOY_RIGHT);
                Util.Tick(form);
                // One press of the right key and one tick are enough for the motion to be running.
                Assert.True(Module1.MotionRunning(robo));
            }
            finally
            {
                Util.Stop(form);
                File.Delete(pose);
            }
        }
    }
}
