/*
 * Checks the mode window and the menus and windows it leads to. Choose ticks a radio button in the
 * open FormMode, fires its OK handler and then runs one tick of the main form. The tests compare
 * the whole menu bar, the level check marks, the game selection window and the music state. Each
 * editor window must open only once, point at the main form's simulation and reset its static
 * OpenFlg when it closes. Every test stops the form in finally.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LANDARIX.Tests
{
    /// <summary>The mode window's choices reach MenuSet through the tick, and the menus open their windows.</summary>
    public unsafe class ModeTests
    {
        /// <summary>
        /// Returns the texts of the top-level menu bar items in order, so a test can compare the
        /// whole bar as one array.
        /// </summary>
        private static string[] Menus(Form1 form)
        {
            return Util.Get<MenuStrip>(form, "menuStrip1").Items.Cast<ToolStripItem>().Select(i => i.Text).ToArray();
        }

        internal static void Choose(Form1 form, string radio)
        {
            // Throws a clear exception when no mode window is open, instead of a null reference
            // further down.
            FormMode mode = Util.Child<FormMode>(form) ?? throw new InvalidOperationException("no mode window");
            Util.Get<RadioButton>(mode, radio).Checked = true;
            Util.Fire(mode, "btnOk_Click");
            // Callers assert right after Choose returns, so the tick has to come last.
            Util.Tick(form);
        }

        [Theory]
        [InlineData("rbRobotDesign", 3, "プロジェクト,モーション設計,構成設計,設定,ジョイパッド,画像,上級/入門")]
        [InlineData("rbStageDesign", 4, "プロジェクト,モーション設計,構成設計,設定,ジョイパッド,画像,上級/入門")]
        public void DesignModesShowTheirMenus(string radio, int mode, string menus)
        {
            Form1 form = Util.Start();
            try
            {
                // A fresh start already shows the mode window, so Choose finds it without a menu
                // click first.
                Choose(form, radio);
                Assert.Equal(0, FormMode.OpenFlg);
                Assert.Null(Util.Child<FormMode>(form));
                Assert.Equal(mode, Util.Sim(form)->mode);
                // Each case's items sit between the mode menu and the help and window menus. Both
                // design modes share the same list.
                Assert.Equal(("モード," + menus + ",ヘルプ,ウィンドウ").Split(','), Menus(form));
                var design = Util.Get<ToolStripMenuItem>(form, "StripDesign");
                // Only the stage design mode (4) adds a stage settings entry under StripDesign.
                bool stageEdit = design.DropDownItems.Cast<ToolStripItem>().Any(i => i.Text == "ステージ設定");
                Assert.Equal(mode == 4, stageEdit);
                // The mode also sets the level: robot design (3) checks the advanced item and
                // stage design (4) checks the beginner item.
                Assert.Equal(mode == 3, Util.Get<ToolStripMenuItem>(form, "上級ToolStripMenuItem").Checked);
                Assert.Equal(mode == 4, Util.Get<ToolStripMenuItem>(form, "入門モードToolStripMenuItem").Checked);
            }
            finally
            {
                Util.Stop(form);
            }
        }

        [Fact]
        public void LevelItemsSwitchAndKeepTheirChecks()
        {
            Form1 form = Util.Start();
            try
            {
                Choose(form, "rbRobotDesign");
                var advanced = Util.Get<ToolStripMenuItem>(form, "上級ToolStripMenuItem");
                var beginner = Util.Get<ToolStripMenuItem>(form, "入門モードToolStripMenuItem");
                // Switching to beginner must uncheck advanced and put StripProject_Stage on the
                // bar. Switching back to advanced must put StripProject_Robot there.
                beginner.PerformClick();
                Assert.True(beginner.Checked);
                Assert.False(advanced.Checked);
                Assert.Contains("プロジェクト", Menus(form));
                Assert.Contains(Util.Get<ToolStripMenuItem>(form, "StripProject_Stage"), Util.Get<MenuStrip>(form, "menuStrip1").Items.Cast<ToolStripItem>());
                // Clicking the checked item again keeps it checked.
                beginner.PerformClick();
                Assert.True(beginner.Checked);
                advanced.PerformClick();
                Assert.True(advanced.Checked);
                Assert.False(beginner.Checked);
                Assert.Contains(Util.Get<ToolStripMenuItem>(form, "StripProject_Robot"), Util.Get<MenuStrip>(form, "menuStrip1").Items.Cast<ToolStripItem>());
            }
            finally
            {
                Util.Stop(form);
            }
        }

        [Theory]
        [InlineData("rdBattle", 201)]
        [InlineData("rbGameDash", 301)]
        public void GameModesOpenTheSelectionWindowWithTheirMusic(string radio, int mode)
        {
            Form1 form = Util.Start();
            try
            {
                // Both game modes must leave the same six-menu bar, open FormGameRobot with
                // OpenFlg 1 and start looping music.
                Choose(form, radio);
                Assert.Equal(mode, Util.Sim(form)->mode);
                Assert.Equal(new[] { "モード", "設定", "ジョイパッド", "画像", "ウィンドウ", "ヘルプ" }, Menus(form));
                Assert.NotNull(Util.Child<FormGameRobot>(form));
                Assert.Equal(1, FormGameRobot.OpenFlg);
                Assert.True(Module1.PlayingLoop);
            }
            finally
            {
                Util.Stop(form);
            }
        }

        [Fact]
        public void TitlePlaysTheBootClipAndShowsTheModeWindowAgain()
        {
            Form1 form = Util.Start();
            try
            {
                Choose(form, "rbRobotDesign");
                // MenuMode_Click reopens the mode window, so Choose can pick a mode a second time.
                Util.Fire(form, "MenuMode_Click");
                // Picking the demo plays a sound that is not looping (PlayingSound non-zero,
                // PlayingLoop false). It also leaves a mode window open again and only three menus
                // on the bar.
                Choose(form, "rbDemo");
                Assert.NotNull(Util.Child<FormMode>(form));
                Assert.Equal(1, FormMode.OpenFlg);
                Assert.NotEqual(0, Module1.PlayingSound);
                Assert.False(Module1.PlayingLoop);
                Assert.Equal(new[] { "モード", "ウィンドウ", "ヘルプ" }, Menus(form));
            }
            finally
            {
                Util.Stop(form);
            }
        }

        [Theory]
        [InlineData("menuPoseEditor3_Click", typeof(FormPause))]
        [InlineData("menuPoseGroupeEditor3_Click", typeof(FormScenario))]
        [InlineData("menuJoystickEdit3_Click", typeof(FormJoystickEdit))]
        [InlineData("menuGyoroEdit_Click", typeof(FormGyroEdit))]
        [InlineData("menuRobotConfig2_Click", typeof(FormRobotEdit))]
        [InlineData("menuServoEdit2_Click", typeof(FormServoEdit))]
        [InlineData("menuSpace_Click", typeof(FormSpace))]
        [InlineData("menuControlEdit_Click", typeof(FormControlEdit))]
        [InlineData("menuStageEdit_Click", typeof(FormStage))]
        [InlineData("MenuSetting_Click", typeof(FormControlPad))]
        public void MenuItemOpensItsWindowOnceAndAgainAfterClosing(string handler, Type window)
        {
            Form1 form = Util.Start();
            try
            {
                Choose(form, "rbRobotDesign");
                // The handler is fired twice, and the second call must not add a second window of
                // the same type.
                Util.Fire(form, handler);
                Util.Fire(form, handler);
                Form[] open = form.MdiChildren.Where(f => f.GetType() == window).ToArray();
                Assert.Single(open);
                // A pointer comparison: the editor must point at the same ODE_SIM as the main
                // form.
                Assert.True(OdeSimOf(open[0]) == Util.Sim(form));
                // Read by reflection because each window type declares its own OpenFlg. GetField
                // with no binding flags finds it only as a public field.
                Assert.Equal(1, (int)window.GetField("OpenFlg").GetValue(null));
                open[0].Close();
                Assert.Equal(0, (int)window.GetField("OpenFlg").GetValue(null));
                Util.Fire(form, handler);
                // After closing, firing the handler again must leave exactly one window of that
                // type that is not disposed.
                Assert.Single(form.MdiChildren, f => f.GetType() == window && !f.IsDisposed);
            }
            finally
            {
                Util.Stop(form);
            }
        }

        /// <summary>
        /// Maps each editor type used in the theory data to its OdeSim field. Any other type gives
        /// null, which then fails the pointer comparison against the non-null simulation.
        /// </summary>
        private static ODE_SIM* OdeSimOf(Form window)
        {
            switch (window)
            {
                case FormPause f: return f.OdeSim;
                case FormScenario f: return f.OdeSim;
                case FormJoystickEdit f: return f.OdeSim;
                case FormGyroEdit f: return f.OdeSim;
                case FormRobotEdit f: return f.OdeSim;
                case FormServoEdit f: return f.OdeSim;
                case FormSpace f: return f.OdeSim;
                case FormControlEdit f: return f.OdeSim;
                case FormStage f: return f.OdeSim;
                case FormControlPad f: return f.OdeSim;
                default: return null;
            }
        }

        [Fact]
        public void ClosingIsRefusedWhileAnEditorIsOpen()
        {
            Form1 form = Util.Start();
            try
            {
                Choose(form, "rbRobotDesign");
                // Two editors are open, but only the robot editor is closed later, so the refusal
                // below must come from it.
                Util.Fire(form, "menuRobotConfig2_Click");
                Util.Fire(form, "menuCamera2_Click");
                // Close sends WM_CLOSE, as the close box does.
                form.Close();
                // Pumping lets the close message be handled before the checks run.
                Util.Pump();
                // With the robot editor still open the close is refused: the form, both editors
                // and the simulation all remain.
                Assert.False(form.IsDisposed);
                Assert.NotNull(Util.Child<FormRobotEdit>(form));
                Assert.Equal(1, FormRobotEdit.OpenFlg);
                Assert.Equal(1, FormCamera.OpenFlg);
                Assert.True(Util.Sim(form) != null);
                Util.Child<FormRobotEdit>(form).Close();
                // Once the robot editor is gone the same close goes through. It also closes the
                // camera window and clears Module1.Sim.
                form.Close();
                Util.Pump();
                Assert.True(form.IsDisposed);
                Assert.Equal(0, FormCamera.OpenFlg);
                Assert.True(Module1.Sim == null);
            }
            finally
            {
                Util.Stop(form);
            }
        }

        [Fact]
        public void AnotherModeClosesTheSelectionWindowAndTheSameGameKeepsIt()
        {
            Form1 form = Util.Start();
            try
            {
                // A fresh start is in mode 1 before any choice is made.
                Assert.Equal(1, Util.Sim(form)->mode);
                Choose(form, "rdBattle");
                FormGameRobot battle = Util.Child<FormGameRobot>(form);
                // The current music handle is kept so the test can show it changes when the game
                // changes.
                nint music = Module1.PlayingSound;
                Util.Fire(form, "MenuMode_Click");
                Choose(form, "rdBattle");
                // Choosing the same game again keeps the very same selection window instance.
                Assert.Same(battle, Util.Child<FormGameRobot>(form));
                Util.Fire(form, "MenuMode_Click");
                Choose(form, "rbGameDash");
                FormGameRobot dash = Util.Child<FormGameRobot>(form);
                // Switching to the dash game disposes the battle window, changes the music and
                // disables the second robot list. It also stores 1 in DirStage at the index of the
                // dash stage.
                Assert.True(battle.IsDisposed);
                Assert.NotEqual(music, Module1.PlayingSound);
                Assert.False(Util.Get<ListBox>(dash, "listRobo2").Enabled);
                Assert.Equal(1, dash.DirStage[Util.Get<ListBox>(dash, "listStage").Items.IndexOf("dash")]);
                Util.Fire(form, "MenuMode_Click");
                Choose(form, "rbRobotDesign");
                // A design mode closes the selection window and resets its OpenFlg.
                Assert.Null(Util.Child<FormGameRobot>(form));
                Assert.Equal(0, FormGameRobot.OpenFlg);
            }
            finally
            {
                Util.Stop(form);
            }
        }
    }
}
