/*
 * Tests the stage windows together with Module1's stage functions. A stage is made or loaded,
 * FormStage's controls are set by field name, and the results are checked on the native DG_STAGE,
 * on disk and after a reload. Robot placement, goal areas, a robot's test display and contact
 * groups are covered too. Stages and robots made here get a unique folder name. They are deleted
 * in finally after Stop clears FormStage's unsaved flag, so shutdown is not held by the window's
 * save question.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace LANDARIX.Tests
{
    public unsafe class StageTests
    {
        private static string Unique(string prefix)
        {
            // Eight hex characters from a new GUID keep test folders apart from real stages and
            // from each other.
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        /// <summary>Opens the stage settings window through its menu.</summary>
        private static FormStage OpenStageForm(Form1 form)
        {
            Util.Call(form, "menuStageEdit_Click", null, EventArgs.Empty);
            // Pumping messages lets the window the menu handler opens be created before it is
            // looked up as a child.
            Util.Pump();
            return Util.Child<FormStage>(form);
        }

        /// <summary>Stops the program with no unsaved stage (its question would block), then deletes dir.</summary>
        private static void Stop(Form1 form, string dir = null)
        {
            FormStage stage = Util.Child<FormStage>(form);
            if (stage != null)
            {
                Util.Set(stage, "IsDataChanged", false);
            }
            // The folder is deleted only after Util.Stop, and skipped when absent.
            Util.Stop(form);
            if (dir != null && Directory.Exists(dir))
            {
                Directory.Delete(dir, true);
            }
        }

        private static T C<T>(Form f, string name)
        {
            return Util.Get<T>(f, name);
        }

        [Fact]
        public void StageEditedSavedAndLoadedBack()
        {
            Form1 form = Util.Start();
            ODE_SIM* sim = Util.Sim(form);
            string name = Unique("t_stage");
            string dir = Path.Combine(Module1.StageRoot(sim), name);
            try
            {
                // NewStage returns null on success and makes the named stage current.
                Assert.Null(Module1.NewStage(sim, name));
                FormStage f = OpenStageForm(form);
                C<NumericUpDown>(f, "numTimeLimit").Value = 120;
                C<ComboBox>(f, "comboStageType").SelectedIndex = Module1.STAGE_TYPE_DASH;
                C<ComboBox>(f, "comboGroundView").SelectedIndex = 2;
                C<NumericUpDown>(f, "numAllFric").Value = 0.8m;
                C<NumericUpDown>(f, "numGroundE").Value = 0.35m;
                C<NumericUpDown>(f, "numStr2X").Value = 123;
                // Tab 2 is the second robot's tab, where the Robo0 controls edit robo1. So X, HP
                // and shadow land in robo1, while robo0 keeps HP 100.
                C<TabControl>(f, "tabControl1").SelectedIndex = 2;
                C<NumericUpDown>(f, "numRobo0_X").Value = 1.25m;
                C<NumericUpDown>(f, "numHP").Value = 300;
                C<CheckBox>(f, "chkGroundShadow").Checked = true;
                Assert.True(Util.Get<bool>(f, "IsDataChanged"));
                // The friction reaches the stage's contact data as it is typed.
                Assert.Equal(0.8, ((CONTACT_DATA*)sim->dg_stage->contact_all)->mu, 9);
                Util.Fire(f, "btnSave_Click");
                Assert.False(Util.Get<bool>(f, "IsDataChanged"));
                string saved = File.ReadAllText(Path.Combine(dir, Module1.StageFileName));

                // Loading battle first and then the saved stage shows the values come from the
                // file, not from memory.
                Assert.Null(Module1.LoadStage(sim, "battle"));
                Assert.Null(Module1.LoadStage(sim, name));
                DG_STAGE* st = sim->dg_stage;
                Assert.Equal(120, st->time_limit);
                Assert.True(Module1.IsStageType(sim, Module1.STAGE_TYPE_DASH));
                Assert.Equal(2, st->ground_view);
                Assert.Equal(0.8, ((CONTACT_DATA*)st->contact_all)->mu, 9);
                Assert.Equal(0.35, ((CONTACT_DATA*)st->contact_ground)->bounce, 9);
                Assert.Equal(123, st->str2.x);
                Assert.Equal(1.25, st->robo1.posrot.x, 9);
                Assert.Equal(300, st->robo1.hp);
                Assert.Equal(1, st->robo1.shadow);
                Assert.Equal(100, st->robo0.hp);
                // Saving the reloaded stage reproduces the first file exactly.
                Assert.True(Module1.SaveStage(st));
                Assert.Equal(saved, File.ReadAllText(Path.Combine(dir, Module1.StageFileName)));
            }
            finally
            {
                Stop(form, dir);
            }
        }

        [Fact]
        public void GoalAreaAddedAndDeletedOnItsRobotsTab()
        {
            Form1 form = Util.Start();
            ODE_SIM* sim = Util.Sim(form);
            try
            {
                // dash's first robot has one goal centred at x 0.5, shown on tab 1.
                Assert.Null(Module1.LoadStage(sim, "dash"));
                FormStage f = OpenStageForm(form);
                var tabs = C<TabControl>(f, "tabControl1");
                var goals = C<TabControl>(f, "tabGoal0");
                tabs.SelectedIndex = 1;
                Assert.Single(goals.TabPages);
                Assert.Equal(0.5m, C<NumericUpDown>(f, "numAreaCentX0").Value);

                // Adding a goal adds and selects a second tab. The area controls then edit that
                // goal in the native list.
                Util.Fire(f, "btnAreaAdd_Click");
                Assert.Equal(2, goals.TabPages.Count);
                Assert.Equal(1, goals.SelectedIndex);
                C<NumericUpDown>(f, "numAreaCentX0").Value = 2;
                C<ComboBox>(f, "comboTarget0").SelectedIndex = Module1.GOAL_STAGE;
                GOAL_AREA* added = Module1.GetGoal(&sim->dg_stage->robo0, 1);
                Assert.Equal(2.0, added->cx);
                Assert.Equal(Module1.GOAL_STAGE, added->target);
                // A stage target leaves the body list empty.
                Assert.Empty(C<ComboBox>(f, "comboBody0").Items);

                goals.SelectedIndex = 0;
                Assert.Equal(0.5m, C<NumericUpDown>(f, "numAreaCentX0").Value);
                goals.SelectedIndex = 1;
                // Deleting the selected goal leaves one tab and one native goal, the original with
                // cx 0.5.
                Util.Fire(f, "btnAreaDel_Click");
                Assert.Single(goals.TabPages);
                Assert.Equal(1u, sim->dg_stage->robo0.goals.size());
                Assert.Equal(0.5, Module1.GetGoal(&sim->dg_stage->robo0, 0)->cx);

                // Tab 2 shows robo1, which has no goals. Its first new goal defaults to
                // GOAL_ROBOT2.
                tabs.SelectedIndex = 2;
                Assert.Empty(goals.TabPages);
                Util.Fire(f, "btnAreaAdd_Click");
                Assert.Equal(Module1.GOAL_ROBOT2, Module1.GetGoal(&sim->dg_stage->robo1, 0)->target);
            }
            finally
            {
                Stop(form);
            }
        }

        [Fact]
        public void EmptyAndTakenStageNamesAreRefused()
        {
            Form1 form = Util.Start();
            ODE_SIM* sim = Util.Sim(form);
            try
            {
                Assert.Null(Module1.LoadStage(sim, "battle"));
                // Each refused name returns non-null: empty, blank, taken, or containing a slash.
                // battle stays loaded with its one body.
                Assert.NotNull(Module1.NewStage(sim, ""));
                Assert.NotNull(Module1.NewStage(sim, "  "));
                Assert.NotNull(Module1.NewStage(sim, "battle"));
                Assert.NotNull(Module1.NewStage(sim, "a/b"));
                Assert.Equal("battle", std.basic_string.Get(&sim->dg_stage->name));
                Assert.Equal(1u, sim->dg_stage->dg_body.size());
            }
            finally
            {
                Stop(form);
            }
        }

        [Fact]
        public void NewStageWindowMakesAndSelectWindowLoads()
        {
            Form1 form = Util.Start();
            ODE_SIM* sim = Util.Sim(form);
            string name = Unique("t_new");
            string dir = Path.Combine(Module1.StageRoot(sim), name);
            try
            {
                Util.Call(form, "MenuProjectStage_Click_1", null, EventArgs.Empty);
                FormNewStage1 make = Util.Child<FormNewStage1>(form);
                C<TextBox>(make, "txtName").Text = name;
                // btnNew_Click creates and loads the stage. Once messages are pumped, the window
                // has finished and OpenFlg is back to 0.
                Util.Fire(make, "btnNew_Click");
                Util.Pump();
                Assert.Equal(name, std.basic_string.Get(&sim->dg_stage->name));
                Assert.True(File.Exists(Path.Combine(dir, Module1.StageFileName)));
                Assert.Equal(0, FormNewStage1.OpenFlg);

                Util.Call(form, "menuProjectStage_Click", null, EventArgs.Empty);
                FormStageSelect select = Util.Child<FormStageSelect>(form);
                C<ListBox>(select, "listStage").SelectedItem = "dash";
                // The select window loads dash, with its type and its single goal.
                Util.Fire(select, "btnOk_Click");
                Assert.True(Module1.IsStageType(sim, Module1.STAGE_TYPE_DASH));
                Assert.Equal(1u, sim->dg_stage->robo0.goals.size());
            }
            finally
            {
                Stop(form, dir);
            }
        }

        [Fact]
        public void GameSelectionClosesTheStageWindowBeforeItsDataCheck()
        {
            Form1 form = Util.Start();
            ODE_SIM* sim = Util.Sim(form);
            string name = Unique("t_dash");
            string dir = Path.Combine(Module1.StageRoot(sim), name);
            try
            {
                ModeTests.Choose(form, "rbStageDesign");
                Assert.Null(Module1.NewStage(sim, name));
                FormStage f = OpenStageForm(form);
                // Changing the fresh stage's type in stage design mode leaves the window with
                // unsaved data.
                C<ComboBox>(f, "comboStageType").SelectedIndex = Module1.STAGE_TYPE_DASH;
                Util.Fire(form, "MenuMode_Click");
                // The window asks to save its own stage before the selection window checks the others.
                string asked = Util.Answer(() => ModeTests.Choose(form, "rdBattle"), DialogResult.Yes);
                Assert.Equal("ステージ情報が変更されています。保存しますか？", asked);
                // Answering Yes saves the stage and the window closes. Reloading gives back
                // STAGE_TYPE_DASH.
                Assert.Null(Util.Child<FormStage>(form));
                Assert.Null(Module1.LoadStage(sim, name));
                Assert.True(Module1.IsStageType(sim, Module1.STAGE_TYPE_DASH));
            }
            finally
            {
                Stop(form, dir);
            }
        }

        [Fact]
        public void BrokenStageFileLeavesAnEmptyStage()
        {
            Form1 form = Util.Start();
            ODE_SIM* sim = Util.Sim(form);
            string name = Unique("t_bad");
            string dir = Path.Combine(Module1.StageRoot(sim), name);
            try
            {
                Directory.CreateDirectory(dir);
                File.WriteAllText(Path.Combine(dir, Module1.StageFileName), "type 1\nrobot 5 1 0 0 0 0 0 0 100 0 0\n");
                // A rejected file makes LoadStage return non-null and leaves an empty stage, with
                // no name and STAGE_TYPE_NONE. A missing folder fails too.
                Assert.NotNull(Module1.LoadStage(sim, name));
                Assert.Equal("", std.basic_string.Get(&sim->dg_stage->name));
                Assert.True(Module1.IsStageType(sim, Module1.STAGE_TYPE_NONE));
                Assert.NotNull(Module1.LoadStage(sim, Unique("t_none")));
            }
            finally
            {
                Stop(form, dir);
            }
        }

        [Fact]
        public void TestDisplayOpensRobotTwoAtItsStartAndCloses()
        {
            Form1 form = Util.Start();
            ODE_SIM* sim = Util.Sim(form);
            try
            {
                Module1.OpenRobot(sim, 0, "sample");
                Assert.Null(Module1.LoadStage(sim, "battle"));
                FormStage f = OpenStageForm(form);
                C<TabControl>(f, "tabControl1").SelectedIndex = 2;
                var show = C<CheckBox>(f, "chkLoadRobot0");
                // Checking the load box on tab 2 loads the robot into the DASHBOARD_ROBOT1_ID
                // slot, turned 180° about Z.
                show.Checked = true;
                ROBOT* robo = Module1.GetRobot(sim, sim->DASHBOARD_ROBOT1_ID);
                Assert.True(robo != null);
                Assert.Equal(180.0, robo->init.rz);
                // Turned half about Z at (0.3, 0, 0.1): the waist, 0.25 m up, stands above that point.
                BODY_PARAM* waist = Module1.GetBody(robo, 0);
                Assert.Equal(0.3, waist->cur_x, 9);
                // The turn is about Z, so the waist keeps x 0.3. Its height is 0.1 + 0.25 = 0.35.
                Assert.Equal(0.35, waist->cur_z, 9);
                C<NumericUpDown>(f, "numRobo0_X").Value = 0.4m;
                // Editing X moves the loaded robot at once, and the DASHBOARD_ROBOT0_ID slot stays
                // empty.
                Assert.Equal(0.4, waist->cur_x, 9);
                Assert.True(Module1.GetRobot(sim, sim->DASHBOARD_ROBOT0_ID) == null);

                show.Checked = false;
                // Unchecking unloads only that robot; the selected robot stays.
                Assert.True(Module1.GetRobot(sim, sim->DASHBOARD_ROBOT1_ID) == null);
                Assert.True(sim->selectrobot != null);
            }
            finally
            {
                Stop(form);
            }
        }

        [Fact]
        public void TestDisplayPlacesTheRobotByItsCentreOrItsBase()
        {
            Form1 form = Util.Start();
            ODE_SIM* sim = Util.Sim(form);
            try
            {
                Module1.OpenRobot(sim, 0, "sample");
                Assert.Null(Module1.LoadStage(sim, "battle"));
                FormStage f = OpenStageForm(form);
                C<TabControl>(f, "tabControl1").SelectedIndex = 1;
                C<CheckBox>(f, "chkLoadRobot0").Checked = true;
                ROBOT* robo = Module1.GetRobot(sim, sim->DASHBOARD_ROBOT0_ID);
                BODY_PARAM* waist = Module1.GetBody(robo, 0);
                Assert.True(C<RadioButton>(f, "rdAlignBase").Checked);
                // Base alignment is the default, with Z at 0.1.
                Assert.Equal(0.1m, C<NumericUpDown>(f, "numRobo0_Z").Value);
                // Laid on its back: the waist (10 cm across) is the lowest body, its centre 5 cm above its bottom.
                C<NumericUpDown>(f, "numRobo0_RX").Value = 90;
                // Base alignment puts the lowest point at 0.1, so the waist's centre sits at 0.1 +
                // 0.05 = 0.15.
                Assert.Equal(0.1, Module1.RobotBottom(robo), 9);
                Assert.Equal(0.15, waist->cur_z, 9);
                C<RadioButton>(f, "rdAlignCenter").Checked = true;
                // Centre alignment writes align 0 and puts the waist's centre at init.z 0.1.
                Assert.Equal(0, sim->dg_stage->robo0.align);
                Assert.Equal(0.1, robo->init.z, 9);
                Assert.Equal(0.1, waist->cur_z, 9);
            }
            finally
            {
                Stop(form);
            }
        }

        [Fact]
        public void ContactGroupFollowsTheWindowAndIsSavedWithTheRobot()
        {
            Form1 form = Util.Start();
            ODE_SIM* sim = Util.Sim(form);
            string name = Unique("t_space");
            string dir = Path.Combine(Module1.RobotRoot(sim), name);
            try
            {
                Assert.Null(Module1.NewRobot(sim, name));
                Util.Call(form, "menuSpace_Click", null, EventArgs.Empty);
                FormSpace f = Util.Child<FormSpace>(form);
                Util.Fire(f, "btnAdd_Click");
                C<CheckedListBox>(f, "listBody").SetItemChecked(0, true);
                C<RadioButton>(f, "rdSoft").Checked = true;
                C<NumericUpDown>(f, "numKk").Value = 1000;
                C<NumericUpDown>(f, "numCc").Value = 10;
                ROBOT* robo = sim->selectrobot;
                CONTACT_DATA* c = (CONTACT_DATA*)Module1.GetSpaceGroup(robo, 0)->contact;
                // h is dt times the spring value of 1000. With a damping of 10, erp is h/(h+10)
                // and cfm is 1/(h+10), the same rule as the native contact test.
                double h = sim->dt * 1000;
                Assert.Equal(2, c->kind);
                Assert.Equal(h / (h + 10), c->erp, 12);
                Assert.Equal(1 / (h + 10), c->cfm, 12);
                // Checking body 0 for the first group sets its space to 1.
                Assert.Equal(1, Module1.GetBody(robo, 0)->space);
                Util.Fire(f, "btnSave_Click");
                f.Close();

                // Reopening after the save shows one group, still soft with the same erp, with
                // body 0 still in it.
                robo = Module1.OpenRobot(sim, 0, name);
                Assert.Equal(1, Module1.GetSpaceClassCount(&robo->space));
                c = (CONTACT_DATA*)Module1.GetSpaceGroup(robo, 0)->contact;
                Assert.Equal(2, c->kind);
                Assert.Equal(h / (h + 10), c->erp, 12);
                Assert.Equal(1, Module1.GetBody(robo, 0)->space);
            }
            finally
            {
                Stop(form, dir);
            }
        }

        [Fact]
        public void DeletingAGroupMovesTheLaterGroupsDown()
        {
            Form1 form = Util.Start();
            ODE_SIM* sim = Util.Sim(form);
            try
            {
                ROBOT* robo = Module1.OpenRobot(sim, 0, "sample");
                // The count of 1 after two adds and one delete shows sample starts with no groups,
                // so these become groups 0 and 1.
                Module1.AddSpaceGroup(robo);
                Module1.AddSpaceGroup(robo);
                Module1.GetBody(robo, 1)->space = 1;
                Module1.GetBody(robo, 2)->space = 2;
                // Deleting group 0 leaves one group, renumbered 0. The body set to 1 drops to 0,
                // and the one set to 2 drops to 1.
                Module1.DeleteSpaceGroup(robo, 0);
                Assert.Equal(1, Module1.GetSpaceClassCount(&robo->space));
                Assert.Equal(0, Module1.GetSpaceGroup(robo, 0)->classID);
                Assert.Equal(0, Module1.GetBody(robo, 1)->space);
                Assert.Equal(1, Module1.GetBody(robo, 2)->space);
            }
            finally
            {
                Stop(form);
            }
        }
    }
}
