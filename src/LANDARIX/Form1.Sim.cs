/*
 * Sets up and drives the simulation behind the main window. SimuInit allocates the shared ODE_SIM
 * block, initialises it with the program folder, opens SimForm as an MDI child and starts timer1
 * at the simulation's step length. Each tick applies any mode requested through mode_flg, then
 * reloads robots, steps the simulation, reads the joypads, runs the command window and requests a
 * repaint. The same OdeSim pointer is handed to SimForm and to every editor window the menu
 * handlers open, and each of those windows is kept to one instance by its class's static OpenFlg.
 * SimuInit has to run before Init2 and the menu handlers, which dereference OdeSim without a null
 * check.
 */
namespace LANDARIX
{
    using System;
    using System.ComponentModel;

    unsafe public partial class Form1
    {
        //******************************************************************************************//
        //***** シミュレータ起動処理 *****//
        //******************************************************************************************//
        private void SimuInit()
        {
            // This is set before any child's MdiParent is assigned, because WinForms rejects a
            // parent that is not an MDI container.
            this.IsMdiContainer = true;
            string exeDir = AppDomain.CurrentDomain.BaseDirectory;
            // Memory sized for one ODE_SIM comes from Module1.@new. Its address is kept in OdeSim
            // and handed to SimForm and the editor windows.
            OdeSim = (ODE_SIM*)Module1.@new((uint)sizeof(ODE_SIM));
            // fixed pins the path string so its characters can be passed as char*, and the pointer
            // is valid only inside this block. ComuMode is passed as 1 or 0.
            fixed (char* dir = exeDir)
            {
                Module1.InitOdeSimulation(OdeSim, dir, ComuMode ? 1 : 0);
            }

            // SimForm shares the same OdeSim and is repainted each tick through Invalidate.
            this.form_sim = new SimForm();
            this.form_sim.MdiParent = this;
            this.form_sim.OdeSim = OdeSim;
            this.form_sim.Show();

            Sound = new SOUND();
            Sound.ResourceSet(new ComponentResourceManager(typeof(Form1)));

            // dt is in seconds and Interval in whole milliseconds: dt 0.01 gives 10, and 0.0166
            // truncates to 16. The value is read only after InitOdeSimulation, and a dt under
            // 0.001 would give 0, which Timer.Interval does not accept.
            this.timer1.Interval = (int)(OdeSim->dt * 1000);
            this.timer1.Start();
        }

        //******************************************************************************************//
        //***** 表示後の初期処理 *****//
        //******************************************************************************************//
        private void Init2()
        {
            // The mode is set directly rather than through mode_flg, so the tick does not pass
            // demo mode to Module1.GameMode.
            OdeSim->mode = MONOGRAPH_CONFIG.MODE_DEMO;
            MenuSet(MONOGRAPH_CONFIG.MODE_DEMO);
            InitPara();
        }

        //******************************************************************************************//
        //***** タイマー処理 *****//
        //******************************************************************************************//
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Ticks do nothing while no simulation block is assigned.
            if (OdeSim == null)
            {
                return;
            }
            // A mode chosen in the mode window, or reached by a game, is taken once.
            int mode = OdeSim->mode_flg;
            if (mode != 0)
            {
                // The flag is cleared before acting, so the same request is not handled again on
                // the next tick.
                OdeSim->mode_flg = 0;
                if (FormMode.OpenFlg != 0)
                {
                    FormMode.OpenFlg = 0;
                    this.form_mode.Close();
                }
                // The selection window belongs to the game it was opened for: another mode closes it.
                if (FormGameRobot.OpenFlg != 0 && mode != OdeSim->mode)
                {
                    // The comparison runs before OdeSim->mode is overwritten below. Moving the
                    // assignment above it would make the two values always equal, and the window
                    // would never close here.
                    this.form_game_robot.Close();
                }
                // The mode is stored first so that MenuSet, LevelCheckSet and GameMode all see the
                // new mode.
                OdeSim->mode = mode;
                MenuSet(mode);
                LevelCheckSet(mode);
                Module1.GameMode(OdeSim, mode);
                // A settings pad left open shows what the game took from its stage.
                if (FormControlPad.OpenFlg != 0 && Module1.IsGameRunning(mode))
                {
                    this.form_controlpad.DataSet();
                }
            }
            // These steps run on every tick, after any mode change: the simulation steps before
            // the joypads are read, and the drawing is requested last. Invalidate only queues a
            // repaint, so SimForm draws after this handler returns.
            Module1.RobotReload(OdeSim);
            Module1.SimStep(OdeSim);
            JoypadStep();
            CommandWindow();
            this.form_sim.Invalidate();
            // Record runs only while the capture window's flag is set, once per tick, after the
            // repaint request.
            if (FormScreenCapture.OpenFlg != 0) { this.form_screen_capture.Record(); }
        }

        /// <summary>
        /// The keys pressed on the joypads: while the game robot window is open they move and lock
        /// the robot selection, in a game they run the motions set for them on robot 1 or 2, and
        /// otherwise joypad 1 drives the robot being designed.
        /// </summary>
        private void JoypadStep()
        {
            for (int pad = 0; pad < 2; pad++)
            {
                // Both pads are polled every tick. Outside a game and outside the selection
                // window, a key taken from pad index 1 is therefore discarded.
                int key = Module1.JoyTake(OdeSim, pad);
                if (key < 0)
                {
                    // A negative value means this pad has no key this tick.
                    continue;
                }
                if (FormGameRobot.OpenFlg != 0)
                {
                    if (key == Module1.JOY_UP || key == Module1.JOY_DOWN)
                    {
                        // Up passes 1 and down passes 2 to the selection method for that pad's
                        // robot list.
                        int dir = key == Module1.JOY_UP ? 1 : 2;
                        if (pad == 0) { this.form_game_robot.SelectionChageRobot1(dir); } else { this.form_game_robot.SelectionChageRobot2(dir); }
                    }
                    else if (key >= Module1.JOY_BUTTON1)
                    {
                        // Any key at or above JOY_BUTTON1 counts as a button and locks that pad's
                        // choice. Other keys do nothing while the window is open.
                        if (pad == 0) { this.form_game_robot.SelectionFinishRobo1(); } else { this.form_game_robot.SelectionFinishRobo2(); }
                    }
                }
                else if (Module1.IsGameRunning(OdeSim->mode))
                {
                    // GameSlot maps the pad index to a robot slot in the current game, and
                    // GetRobot fetches that robot from the simulation.
                    Module1.JoyDrive(Module1.GetRobot(OdeSim, Module1.GameSlot(OdeSim, pad)), key);
                }
                else if (pad == 0)
                {
                    // Outside a game, only pad index 0 drives the selected robot.
                    Module1.JoyDrive(OdeSim->selectrobot, key);
                }
            }
        }

        /// <summary>The settings pad's 音楽ON/OFF: the music goes on where it was paused, or pauses.</summary>
        internal void MusicOnOff(bool on)
        {
            if (on) { Sound.ResumePause(); } else { Sound.Pause(); }
        }

        //******************************************************************************************//
        //***** 上級/入門　切替処理 *****//
        //******************************************************************************************//
        private void 上級ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The mode is written directly instead of through mode_flg, so the tick does not call
            // Module1.GameMode for this switch and leaves the game-robot window alone.
            OdeSim->mode = MONOGRAPH_CONFIG.MODE_ROBOTDESIGN;
            MenuSet(MONOGRAPH_CONFIG.MODE_ROBOTDESIGN);
            LevelCheckSet(MONOGRAPH_CONFIG.MODE_ROBOTDESIGN);
        }

        private void 入門モードToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OdeSim->mode = MONOGRAPH_CONFIG.MODE_STAGEDESIGN;
            MenuSet(MONOGRAPH_CONFIG.MODE_STAGEDESIGN);
            LevelCheckSet(MONOGRAPH_CONFIG.MODE_STAGEDESIGN);
        }

        /// <summary>Checks 上級モード for mode 3 and 入門モード for mode 4; other modes leave both.</summary>
        private void LevelCheckSet(int mode)
        {
            // Other modes keep whichever check was last set. For these two modes, exactly one item
            // ends up checked.
            if (mode == MONOGRAPH_CONFIG.MODE_ROBOTDESIGN || mode == MONOGRAPH_CONFIG.MODE_STAGEDESIGN)
            {
                this.上級ToolStripMenuItem.Checked = mode == MONOGRAPH_CONFIG.MODE_ROBOTDESIGN;
                this.入門モードToolStripMenuItem.Checked = mode == MONOGRAPH_CONFIG.MODE_STAGEDESIGN;
            }
        }

        //******************************************************************************************//
        //***** モーションエディタ起動処理 *****//
        //******************************************************************************************//
        private void menuPoseEditor3_Click(object sender, EventArgs e)
        {
            // OpenFlg is static, so only one editor window exists at a time. The flag is raised
            // before the window is built, and a later click while the window is up only brings it
            // forward. This relies on the flag returning to 0 when the window closes, as
            // FormCamera_FormClosing does for its own flag.
            if (FormPause.OpenFlg == 0)
            {
                FormPause.OpenFlg = 1;
                this.form_pause = new FormPause();
                // MdiParent and OdeSim are assigned before Show, so the window opens inside the
                // main window and already holds the simulation if it reads it while loading, as
                // FormCamera does.
                this.form_pause.MdiParent = this;
                this.form_pause.OdeSim = OdeSim;
                this.form_pause.Show();
            }
            else
            {
                this.form_pause.Activate();
            }
        }

        //******************************************************************************************//
        //***** モーショングループ起動処理 *****//
        //******************************************************************************************//
        private void menuPoseGroupeEditor3_Click(object sender, EventArgs e)
        {
            if (FormScenario.OpenFlg == 0)
            {
                FormScenario.OpenFlg = 1;
                this.form_scenario = new FormScenario();
                this.form_scenario.MdiParent = this;
                this.form_scenario.OdeSim = OdeSim;
                this.form_scenario.Show();
            }
            else
            {
                this.form_scenario.Activate();
            }
        }

        //******************************************************************************************//
        //***** ジョイパッド設定起動処理 *****//
        //******************************************************************************************//
        private void menuJoystickEdit3_Click(object sender, EventArgs e)
        {
            if (FormJoystickEdit.OpenFlg == 0)
            {
                FormJoystickEdit.OpenFlg = 1;
                this.form_joystick_edit = new FormJoystickEdit();
                this.form_joystick_edit.MdiParent = this;
                this.form_joystick_edit.OdeSim = OdeSim;
                this.form_joystick_edit.Show();
            }
            else
            {
                this.form_joystick_edit.Activate();
            }
        }

        //******************************************************************************************//
        //***** ジャイロ制御設定起動処理 *****//
        //******************************************************************************************//
        private void menuGyoroEdit_Click(object sender, EventArgs e)
        {
            if (FormGyroEdit.OpenFlg == 0)
            {
                FormGyroEdit.OpenFlg = 1;
                this.form_gyro = new FormGyroEdit();
                this.form_gyro.MdiParent = this;
                this.form_gyro.OdeSim = OdeSim;
                this.form_gyro.Show();
            }
            else
            {
                this.form_gyro.Activate();
            }
        }

        //******************************************************************************************//
        //***** 設計エディタ起動処理 *****//
        //******************************************************************************************//
        private void menuRobotConfig2_Click(object sender, EventArgs e)
        {
            if (FormRobotEdit.OpenFlg == 0)
            {
                FormRobotEdit.OpenFlg = 1;
                this.form_robotedit = new FormRobotEdit();
                this.form_robotedit.MdiParent = this;
                this.form_robotedit.OdeSim = OdeSim;
                this.form_robotedit.Show();
            }
            else
            {
                this.form_robotedit.Activate();
            }
        }

        //******************************************************************************************//
        //***** サーボモータ設定起動処理 *****//
        //******************************************************************************************//
        private void menuServoEdit2_Click(object sender, EventArgs e)
        {
            if (FormServoEdit.OpenFlg == 0)
            {
                FormServoEdit.OpenFlg = 1;
                this.form_servo_edit = new FormServoEdit();
                this.form_servo_edit.MdiParent = this;
                this.form_servo_edit.OdeSim = OdeSim;
                this.form_servo_edit.Show();
            }
            else
            {
                this.form_servo_edit.Activate();
            }
        }

        //******************************************************************************************//
        //***** 接触グループ設定起動処理 *****//
        //******************************************************************************************//
        private void menuSpace_Click(object sender, EventArgs e)
        {
            if (FormSpace.OpenFlg == 0)
            {
                FormSpace.OpenFlg = 1;
                this.form_space = new FormSpace();
                this.form_space.MdiParent = this;
                this.form_space.OdeSim = OdeSim;
                this.form_space.Show();
            }
            else
            {
                this.form_space.Activate();
            }
        }

        //******************************************************************************************//
        //***** 配置エディタ起動処理 *****//
        //******************************************************************************************//
        private void menuControlEdit_Click(object sender, EventArgs e)
        {
            if (FormControlEdit.OpenFlg == 0)
            {
                FormControlEdit.OpenFlg = 1;
                this.form_control_edit = new FormControlEdit();
                this.form_control_edit.MdiParent = this;
                this.form_control_edit.OdeSim = OdeSim;
                this.form_control_edit.Show();
            }
            else
            {
                this.form_control_edit.Activate();
            }
        }

        //******************************************************************************************//
        //***** ステージ設定起動処理 *****//
        //******************************************************************************************//
        private void menuStageEdit_Click(object sender, EventArgs e)
        {
            if (FormStage.OpenFlg == 0)
            {
                FormStage.OpenFlg = 1;
                this.form_stage_edit = new FormStage();
                this.form_stage_edit.MdiParent = this;
                this.form_stage_edit.OdeSim = OdeSim;
                this.form_stage_edit.Show();
            }
            else
            {
                this.form_stage_edit.Activate();
            }
        }

        //******************************************************************************************//
        //***** 設定起動処理 *****//
        //******************************************************************************************//
        private void MenuSetting_Click(object sender, EventArgs e)
        {
            // The tick calls form_controlpad.DataSet whenever this flag is set during a running
            // game, so the field has to be assigned whenever the flag is 1, as it is here.
            if (FormControlPad.OpenFlg == 0)
            {
                FormControlPad.OpenFlg = 1;
                this.form_controlpad = new FormControlPad();
                this.form_controlpad.MdiParent = this;
                this.form_controlpad.OdeSim = OdeSim;
                this.form_controlpad.Show();
            }
            else
            {
                this.form_controlpad.Activate();
            }
        }
    }
}
