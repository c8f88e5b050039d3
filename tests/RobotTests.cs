/*
 * Drives Form1's robot windows end to end. Each test starts the program with Util.Start, opens
 * child windows by firing their menu handlers, and sets controls found by field name. It then
 * fires button handlers and checks both the windows and the native ROBOT and BODY_PARAM data
 * reached through Util.Sim. Robot folders made by a test get a random name and are deleted in
 * finally after Stop. Some edits only reach the bodies once Util.Tick has run, at which point the
 * pending sim->Reload request is found cleared.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LANDARIX.Tests
{
    public unsafe class RobotTests
    {
        /// <summary>Util.Stop, with no unsaved changes left to ask about.</summary>
        private static void Stop(Form1 form)
        {
            // Only the editor's unsaved flag is cleared, so Util.Stop has nothing to ask about. If
            // the editor was never opened, Util.Stop runs as is.
            FormRobotEdit edit = Util.Child<FormRobotEdit>(form);
            if (edit != null)
            {
                Util.Set(edit, "IsDataChanged", false);
            }
            Util.Stop(form);
        }

        private static void Delete(ODE_SIM* sim, string name)
        {
            // Robot folders live under RobotRoot by name. The delete is recursive and skipped when
            // the folder is absent, so cleanup after an early failure does not throw.
            string dir = Path.Combine(Module1.RobotRoot(sim), name);
            if (Directory.Exists(dir))
            {
                Directory.Delete(dir, true);
            }
        }

        private static string RobotFile(ODE_SIM* sim, string name)
        {
            // Returns the whole robot file as text, so two saves can be compared exactly.
            return File.ReadAllText(Path.Combine(Module1.RobotRoot(sim), name, Module1.RobotFileName));
        }

        [Fact]
        public void ProjectWindowOpensTheSampleIntoTheEditorWithItsMassHeightFeetAndFrames()
        {
            Form1 form = Util.Start();
            try
            {
                ODE_SIM* sim = Util.Sim(form);
                // Opened before any robot, the editor shows its hide panel and the no-robot
                // message.
                FormRobotEdit edit = Util.Open<FormRobotEdit>(form, "menuRobotConfig2_Click");
                Assert.True(Util.Get<Panel>(edit, "hidePanel").Visible);
                Assert.Equal("ロボットが開かれていません。", Util.Get<TextBox>(edit, "textBoxErrMsg").Text);


                FormNewRobot project = Util.Open<FormNewRobot>(form, "MenuProjectRobot_Click");
                ListBox list = Util.Get<ListBox>(project, "listRobot");
                // Opening sample from the project window makes it robot 0 and the selected robot.
                // The editor, already open, picks it up without being reopened.
                list.SelectedItem = "sample";
                Util.Fire(project, "btnOpen_Click");

                ROBOT* robo = sim->selectrobot;
                Assert.True(robo != null && Module1.GetRobot(sim, 0) == robo);
                Assert.False(Util.Get<Panel>(edit, "hidePanel").Visible);
                Assert.Equal(7, Util.Get<RadioButton[]>(edit, "rdJ").Length);
                // sample has seven bodies, one radio button each. Its label shows total mass 800.0
                // g and height 27.00 cm, with the right foot on body 3 and the left foot on body
                // 6.
                Assert.Equal("全質量=800.0[g]　身長=27.00[cm]", Util.Get<Label>(edit, "lblTotalMass").Text);
                Assert.Equal("3", Util.Get<ComboBox>(edit, "comboFootR").SelectedItem);
                Assert.Equal("6", Util.Get<ComboBox>(edit, "comboFootL").SelectedItem);

                // Body 0 carries waist.x: its two frames are listed, shown; 全Off hides both.
                CheckedListBox frames = Util.Get<CheckedListBox>(edit, "checkedListXFrames");
                Assert.Equal(new[] { "Waist", "Badge" }, frames.Items.Cast<string>());
                Assert.Equal(2, frames.CheckedItems.Count);
                // All Off clears show on both frames of body 0's first polygon and unchecks both
                // list items.
                Util.Fire(edit, "bntXAllOff_Click");
                POLY_FILE* poly = Module1.GetPoly(Module1.GetBody(robo, 0), 0);
                Assert.False(((POLY_FRAME*)poly->frames[0])->show || ((POLY_FRAME*)poly->frames[1])->show);
                Assert.Empty(frames.CheckedItems);
            }
            finally
            {
                Stop(form);
            }
        }

        [Fact]
        public void RobotFileThatFailsToLoadIsShownOnTheHidePanel()
        {
            Form1 form = Util.Start();
            ODE_SIM* sim = Util.Sim(form);
            // The random 8-character suffix keeps this folder apart from real robots and from
            // other runs.
            string name = "robottest_" + Guid.NewGuid().ToString("N").Substring(0, 8);
            try
            {
                Directory.CreateDirectory(Path.Combine(Module1.RobotRoot(sim), name));
                File.WriteAllText(Path.Combine(Module1.RobotRoot(sim), name, Module1.RobotFileName), "body 0 0 5 3\n");
                FormNewRobot project = Util.Open<FormNewRobot>(form, "MenuProjectRobot_Click");
                Util.Get<ListBox>(project, "listRobot").SelectedItem = "sample";
                // sample is opened first so the editor starts with its hide panel hidden. This
                // shows that the later failed load is what brings the panel back.
                Util.Fire(project, "btnOpen_Click");
                FormRobotEdit edit = Util.Open<FormRobotEdit>(form, "menuRobotConfig2_Click");
                Assert.False(Util.Get<Panel>(edit, "hidePanel").Visible);

                Util.Get<ListBox>(project, "listRobot").SelectedItem = name;
                Util.Fire(project, "btnOpen_Click");
                // The robot that failed to load still becomes selectrobot, with error 1. The
                // editor shows its hide panel with the load-error message and empties panel1.
                Assert.Equal(1, sim->selectrobot->error);
                Assert.True(Util.Get<Panel>(edit, "hidePanel").Visible);
                Assert.StartsWith("ロボットファイルを読み込めません", Util.Get<TextBox>(edit, "textBoxErrMsg").Text);
                Assert.Empty(Util.Get<Panel>(edit, "panel1").Controls);
            }
            finally
            {
                Stop(form);
                Delete(sim, name);
            }
        }

        [Fact]
        public void NewRobotRefusesAnEmptyOrTakenNameAndOpensANewOne()
        {
            Form1 form = Util.Start();
            ODE_SIM* sim = Util.Sim(form);
            string name = "robottest_" + Guid.NewGuid().ToString("N").Substring(0, 8);
            try
            {
                string sample = RobotFile(sim, "sample");
                // NewRobot returns non-null when it refuses. A blank name and the existing sample
                // are both refused, sample's file is left unchanged, and no robot is selected.
                Assert.NotNull(Module1.NewRobot(sim, "  "));
                Assert.NotNull(Module1.NewRobot(sim, "sample"));
                Assert.Equal(sample, RobotFile(sim, "sample"));
                Assert.True(sim->selectrobot == null);

                FormRobotEdit edit = Util.Open<FormRobotEdit>(form, "menuRobotConfig2_Click");
                FormNewRobot project = Util.Open<FormNewRobot>(form, "MenuProjectRobot_Click");
                Util.Get<TextBox>(project, "textName").Text = name;
                // A valid name is added to the list and becomes selectrobot with a single body.
                // Its file is written to disk, and the editor shows one body button.
                Util.Fire(project, "btnNew_Click");
                Assert.Contains(name, Util.Get<ListBox>(project, "listRobot").Items.Cast<string>());
                Assert.Equal(name, std.basic_string.Get(&sim->selectrobot->name));
                Assert.Equal(1u, sim->selectrobot->bodies.size());
                Assert.True(File.Exists(Path.Combine(Module1.RobotRoot(sim), name, Module1.RobotFileName)));
                Assert.Single(Util.Get<RadioButton[]>(edit, "rdJ"));
                Assert.False(Util.Get<Panel>(edit, "hidePanel").Visible);
            }
            finally
            {
                Stop(form);
                Delete(sim, name);
            }
        }

        [Fact]
        public void WindowsOpenedBeforeAnyRobotComeOntoEachRobotOpened()
        {
            Form1 form = Util.Start();
            ODE_SIM* sim = Util.Sim(form);
            string copy = Util.CopySample(sim);
            string name = "robottest_" + Guid.NewGuid().ToString("N").Substring(0, 8);
            try
            {
                // The copy gets a walk motion and a joystick line bound to it. Anything carried
                // over from the copy would then show up in the windows checked below.
                File.WriteAllText(Path.Combine(Module1.RobotRoot(sim), copy, "walk" + Module1.MotionExt), "");
                File.WriteAllText(Path.Combine(Module1.RobotRoot(sim), copy, Module1.JoystickFileName), "key 0 walk\n");
                // Every window here is opened while no robot is loaded.
                FormPause pause = Util.Open<FormPause>(form, "menuPoseEditor3_Click");
                FormServoEdit servo = Util.Open<FormServoEdit>(form, "menuServoEdit2_Click");
                FormGyroEdit gyro = Util.Open<FormGyroEdit>(form, "menuGyoroEdit_Click");
                FormSpace space = Util.Open<FormSpace>(form, "menuSpace_Click");
                FormJoystickEdit joy = Util.Open<FormJoystickEdit>(form, "menuJoystickEdit3_Click");
                FormScenario group = Util.Open<FormScenario>(form, "menuPoseGroupeEditor3_Click");
                FormNewRobot project = Util.Open<FormNewRobot>(form, "MenuProjectRobot_Click");
                Util.Get<ListBox>(project, "listRobot").SelectedItem = copy;
                // The copy is opened, then a new robot replaces it. The checks below show that
                // each window now follows the new one-body robot, not the copy.
                Util.Fire(project, "btnOpen_Click");
                Util.Get<TextBox>(project, "textName").Text = name;
                Util.Fire(project, "btnNew_Click");

                Assert.Equal(new[] { "0:body0" }, Util.Get<ComboBox>(pause, "comboIKmove").Items.Cast<string>());
                Assert.Empty(Util.Get<ComboBox>(servo, "comboJoint").Items);
                Assert.Empty(Util.Get<System.Collections.Generic.List<NumericUpDown>>(gyro, "GainUpDn"));
                // A group is added so the space window's body list is filled; it lists only the
                // new robot's body.
                Util.Fire(space, "btnAdd_Click");
                Assert.Equal(new[] { "0:body0" }, Util.Get<CheckedListBox>(space, "listBody").Items.Cast<string>());
                Util.Fire(joy, "btnSave_Click");
                // Saving the joystick window writes an empty file into the new robot's folder, so
                // the copy's key line was not carried over.
                Assert.Equal("", File.ReadAllText(Path.Combine(Module1.RobotRoot(sim), name, Module1.JoystickFileName)));
                Assert.Empty(Util.Get<ComboBox>(group, "comboMotion").Items);
            }
            finally
            {
                Stop(form);
                Delete(sim, copy);
                Delete(sim, name);
            }
        }

        [Fact]
        public void OpeningARobotStopsTheRunningTraceLines()
        {
            Form1 form = Util.Start();
            try
            {
                ODE_SIM* sim = Util.Sim(form);
                FormControlPad pad = Util.Open<FormControlPad>(form, "MenuSetting_Click");
                CheckBox trace = Util.Get<CheckBox>(pad, "chkTrace");
                // chkTrace is checked, then rdTraceG is chosen and chkTrace is checked again, so
                // tracing is on with G chosen when the robot is opened.
                trace.Checked = true;
                Util.Get<RadioButton>(pad, "rdTraceG").Checked = true;
                trace.Checked = true;
                FormNewRobot project = Util.Open<FormNewRobot>(form, "MenuProjectRobot_Click");
                Util.Get<ListBox>(project, "listRobot").SelectedItem = "sample";
                Util.Fire(project, "btnOpen_Click");
                Util.Get<RadioButton>(pad, "rdTraceR").Checked = true;
                // After the open, choosing R shows chkTrace off and both trace_on entries at 0, so
                // opening the robot stopped the trace.
                Assert.False(trace.Checked);
                Assert.True(sim->trace_on[0] == 0 && sim->trace_on[1] == 0);
            }
            finally
            {
                Stop(form);
            }
        }

        [Fact]
        public void EditedInTheEditorsSavedAndOpenedAgainGivesTheSameRobot()
        {
            Form1 form = Util.Start();
            ODE_SIM* sim = Util.Sim(form);
            string name = Util.CopySample(sim);
            try
            {
                // A copy is edited so sample stays unchanged; the copy is opened as robot 0 before
                // the editor.
                Module1.OpenRobot(sim, 0, name);
                FormRobotEdit edit = Util.Open<FormRobotEdit>(form, "menuRobotConfig2_Click");
                // The shin: longer, heavier, turned, a slider.
                Util.Get<RadioButton[]>(edit, "rdJ")[2].Checked = true;
                // The editor works in millimetres, grams and degrees. On reload 150 reads back as
                // size_z 0.15 and 120 as mass 0.12.
                Util.Get<NumericUpDown>(edit, "numBodySizeZ").Value = 150m;
                Util.Get<NumericUpDown>(edit, "numMass").Value = 120m;
                Util.Get<NumericUpDown>(edit, "numBodyDegZ").Value = 30m;
                Util.Get<ComboBox>(edit, "comboJointType").SelectedIndex = 1;
                Util.Get<ComboBox>(edit, "comboFootL").SelectedIndex = 5;
                Util.Get<ComboBox>(edit, "comboCamera").SelectedIndex = 2;
                // The shin was 100 g, so raising it to 120 g lifts the 800 g total to 820 g. The
                // height stays at 27.00 cm.
                Assert.Equal("全質量=820.0[g]　身長=27.00[cm]", Util.Get<Label>(edit, "lblTotalMass").Text);
                // The waist's polygon: moved, centred, its second frame hidden.
                Util.Get<RadioButton[]>(edit, "rdJ")[0].Checked = true;
                // 5 reads back as pos_x 0.005, and chkCG as center 1.
                Util.Get<NumericUpDown>(edit, "numPolyPosX").Value = 5m;
                Util.Get<CheckBox>(edit, "chkCG").Checked = true;
                Util.Get<CheckedListBox>(edit, "checkedListXFrames").SetItemChecked(1, false);
                // A new polygon on the right foot, then its file.
                Util.Get<RadioButton[]>(edit, "rdJ")[3].Checked = true;
                // Body 3 has no polygon yet, so adding one gives a single tab. Choosing waist.x
                // then fills the frame list with its two frames.
                Util.Fire(edit, "btnPolyAdd_Click");
                Assert.Equal(1, Util.Get<TabControl>(edit, "tabControl1").TabCount);
                Util.Get<ComboBox>(edit, "comboPolyFile").SelectedItem = "waist.x";
                Assert.Equal(2, Util.Get<CheckedListBox>(edit, "checkedListXFrames").Items.Count);
                // Where the robot stands.
                FormControlEdit place = Util.Open<FormControlEdit>(form, "menuControlEdit_Click");
                // 10 in the placement window reads back as init.z 0.01.
                Util.Get<NumericUpDown>(place, "numPosZ").Value = 10m;
                Util.Fire(edit, "btnSave_Click");
                // Saving clears IsDataChanged, and the saved text is kept to compare with a second
                // save.
                Assert.False(Util.Get<bool>(edit, "IsDataChanged"));
                string saved = RobotFile(sim, name);

                // Reopening from disk must give back every edited value. Saving the reopened robot
                // must then reproduce the same file, so load and save round-trip.
                ROBOT* robo = Module1.OpenRobot(sim, 0, name);
                Assert.Equal(0, robo->error);
                BODY_PARAM* shin = Module1.GetBody(robo, 2);
                Assert.Equal(0.15, shin->size_z, 9);
                Assert.Equal(0.12, shin->mass, 9);
                Assert.Equal(30.0, shin->deg_z, 9);
                Assert.Equal(1, shin->joint);
                Assert.Equal(5, robo->footL);
                Assert.Equal(2, robo->camID);
                Assert.Equal(0.01, robo->init.z, 9);
                POLY_FILE* waist = Module1.GetPoly(Module1.GetBody(robo, 0), 0);
                Assert.Equal(0.005, waist->pos_x, 9);
                Assert.Equal(1, waist->center);
                Assert.True(((POLY_FRAME*)waist->frames[0])->show);
                Assert.False(((POLY_FRAME*)waist->frames[1])->show);
                POLY_FILE* foot = Module1.GetPoly(Module1.GetBody(robo, 3), 0);
                Assert.Equal("waist.x", std.basic_string.Get(&foot->file));
                Assert.Equal(2u, foot->frames.size());
                Module1.SaveRobot(robo);
                Assert.Equal(saved, RobotFile(sim, name));
            }
            finally
            {
                Stop(form);
                Delete(sim, name);
            }
        }

        [Fact]
        public void BodyAndPolygonInfoAreCopiedAndPasted()
        {
            Form1 form = Util.Start();
            try
            {
                ODE_SIM* sim = Util.Sim(form);
                ROBOT* robo = Module1.OpenRobot(sim, 0, "sample");
                FormRobotEdit edit = Util.Open<FormRobotEdit>(form, "menuRobotConfig2_Click");
                RadioButton[] rdJ = Util.Get<RadioButton[]>(edit, "rdJ");
                // Body 1's info is copied onto body 4. Its col_r of 0.3 reaches both the native
                // body and the colour control.
                rdJ[1].Checked = true;
                Util.Fire(edit, "btnCopyInfo_Click");
                rdJ[4].Checked = true;
                Util.Fire(edit, "btnPasteInfo_Click");
                Assert.Equal(0.3f, Module1.GetBody(robo, 4)->col_r);
                Assert.Equal(0.3, (double)Util.Get<NumericUpDown>(edit, "numBodyColR").Value, 6);

                rdJ[0].Checked = true;
                // Zoom X is changed on body 0's polygon before the copy, so the paste is also
                // checked to carry the new zoom.
                Util.Get<NumericUpDown>(edit, "numPolyZoomX").Value = 2m;
                Util.Fire(edit, "btnPolyCopy_Click");
                rdJ[6].Checked = true;
                // Body 6 first gets an empty polygon. The paste then fills it with waist.x, its
                // two frames and zoom 2.
                Util.Fire(edit, "btnPolyAdd_Click");
                Util.Fire(edit, "btnPolyPaste_Click");
                POLY_FILE* pasted = Module1.GetPoly(Module1.GetBody(robo, 6), 0);
                Assert.Equal("waist.x", std.basic_string.Get(&pasted->file));
                Assert.Equal(2u, pasted->frames.size());
                Assert.Equal(2.0f, pasted->zoom_x);
                Assert.Equal("waist.x", Util.Get<ComboBox>(edit, "comboPolyFile").SelectedItem);
            }
            finally
            {
                Stop(form);
            }
        }

        [Fact]
        public void WhenTheSelectedPolygonTabGoesTheNextOneShowsItsPolygon()
        {
            Form1 form = Util.Start();
            try
            {
                Module1.OpenRobot(Util.Sim(form), 0, "sample");
                FormRobotEdit edit = Util.Open<FormRobotEdit>(form, "menuRobotConfig2_Click");
                // sample's waist already has waist.x, so this adds a second, empty polygon tab.
                Util.Fire(edit, "btnPolyAdd_Click");
                TabControl tabs = Util.Get<TabControl>(edit, "tabControl1");
                tabs.SelectedIndex = 0;
                // What ポリゴン削除 does to the tabs once answered Yes.
                tabs.TabPages.Remove(tabs.SelectedTab);
                tabs.SelectedIndex = 0;
                // After the selected waist.x tab is removed, tabAreaSet1 must move the polygon
                // controls onto the remaining tab.
                Util.Call(edit, "tabAreaSet1");
                ComboBox type = Util.Get<ComboBox>(edit, "comboPolyType");
                Assert.Same(tabs.SelectedTab, type.Parent);
                Assert.True(type.Visible);
                // The polygon left is the new one, though the tick has not yet deleted waist.x.
                Assert.Equal(-1, Util.Get<ComboBox>(edit, "comboPolyFile").SelectedIndex);
                Assert.Empty(Util.Get<CheckedListBox>(edit, "checkedListXFrames").Items);
            }
            finally
            {
                Stop(form);
            }
        }

        [Fact]
        public void EditorsRequestIsCarriedOutByTheTick()
        {
            Form1 form = Util.Start();
            try
            {
                ODE_SIM* sim = Util.Sim(form);
                ROBOT* robo = Module1.OpenRobot(sim, 0, "sample");
                FormRobotEdit edit = Util.Open<FormRobotEdit>(form, "menuRobotConfig2_Click");
                BODY_PARAM* waist = Module1.GetBody(robo, 0);
                BODY_PARAM* foot = Module1.GetBody(robo, 3);
                // 300 mm raises RELOAD_BODY. The waist stays at 0.25 until the tick applies the
                // request and clears it; then it stands at 0.30.
                Util.Get<NumericUpDown>(edit, "numBodyPosZ").Value = 300m;
                Assert.Equal(Module1.RELOAD_BODY, sim->Reload->request);
                Assert.Equal(0.25, waist->cur_z, 9);
                Util.Tick(form);
                Assert.Equal(0, sim->Reload->request);
                Assert.Equal(0.30, waist->cur_z, 9);

                // The placement editor stands the whole robot elsewhere at the next tick.
                FormControlEdit place = Util.Open<FormControlEdit>(form, "menuControlEdit_Click");
                // 100 mm in X is also applied only at the tick: the foot moves from 0.01 to 0.11.
                Util.Get<NumericUpDown>(place, "numPosX").Value = 100m;
                Assert.Equal(0.01, foot->cur_x, 9);
                Util.Tick(form);
                Assert.Equal(0.11, foot->cur_x, 9);

                // ポリゴン削除 asks first, then leaves this request: the tick deletes the polygon.
                sim->Reload->request = Module1.RELOAD_POLY_DELETE;
                sim->Reload->ID1 = 0;
                sim->Reload->ID2 = 0;
                Util.Tick(form);
                Assert.Equal(0u, waist->polys.size());
            }
            finally
            {
                Stop(form);
            }
        }

        [Fact]
        public void KneeBentMovesTheFootButNotTheThigh()
        {
            Form1 form = Util.Start();
            try
            {
                ODE_SIM* sim = Util.Sim(form);
                ROBOT* robo = Module1.OpenRobot(sim, 0, "sample");
                BODY_PARAM* thigh = Module1.GetBody(robo, 1);
                BODY_PARAM* knee = Module1.GetBody(robo, 2);
                BODY_PARAM* foot = Module1.GetBody(robo, 3);
                double thighX = thigh->cur_x;
                knee->angle = 90;
                // RobotForward recomputes body positions from joint angles, and the thigh above
                // the knee must keep its x.
                Module1.RobotForward(robo);
                Assert.Equal(thighX, thigh->cur_x, 9);
                // The knee turns +90 degrees about Y at z = 0.16: what hung below it now points to -X.
                Assert.Equal(-0.07, knee->cur_x, 9);
                Assert.Equal(0.16, knee->cur_z, 9);
                // This is consistent with a foot resting 0.01 m ahead of and 0.15 m below the
                // joint. Turned +90° about Y, it lies 0.15 m toward -X and 0.01 m below the joint,
                // i.e. at (-0.15, 0.15).
                Assert.Equal(-0.15, foot->cur_x, 9);
                Assert.Equal(0.15, foot->cur_z, 9);
            }
            finally
            {
                Stop(form);
            }
        }
    }
}
