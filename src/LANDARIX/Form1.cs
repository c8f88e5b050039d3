/*
 * Main MDI window of the simulator. It owns the unmanaged ODE_SIM pointer, hosts the tool windows
 * it opens as MDI children, and changes both its menu strip and the background track to match the
 * current mode. MenuSet is the hub: given a mode constant, it rebuilds the top-level menu and the
 * motion, design and figure dropdowns, enables or disables items by OdeSim->ExeMode, opens the
 * game window and tells the nested SOUND player which track to play. The menu handlers open tool
 * windows, each guarded by a static OpenFlg on that window's class, and hand most of them the same
 * OdeSim pointer. Load resets state and calls SimuInit, and Shown calls Init2. Closing is refused
 * while any design, motion or capture window is open; otherwise SimuClose releases the simulation.
 */
namespace LANDARIX
{
    using System;
    using System.Windows.Forms;
    using System.Resources;

    unsafe public partial class Form1 : Form
    {
        /// <summary>
        /// Single-channel background music player. Each Run method stops whatever is playing,
        /// records which of six tracks is current and whether it loops, and starts it unless
        /// paused. Pause and ResumePause cooperate through PauseFlg and RunSound, so a looping
        /// track that was cut off by a pause can be started again afterwards.
        /// </summary>
        private class SOUND
        {
            /// <summary>
            /// Passed as the flags argument to every PlaySoundW call in this class, with 0 for both
            /// other arguments. The value matches the Win32 SND_PURGE flag.
            /// </summary>
            private const uint SND_PURGE = 0x0040;

            /// <summary>
            /// One SoundClass per track. They stay null until ResourceSet runs, so ResourceSet must
            /// come before any Run method or ResumePause that reaches them; Stop and Pause never
            /// touch them.
            /// </summary>
            SoundClass SoundBoot;
            SoundClass SoundBattleSelect;
            SoundClass SoundBattleRun;
            SoundClass SoundBattleClear;
            SoundClass SoundDashSelect;
            SoundClass SoundDashRun;
            /// <summary>
            /// Index of the current track: 0 boot, 1 battle select, 2 battle run, 3 battle clear, 4
            /// dash select, 5 dash run, -1 none. The Run methods set it, Stop clears it and
            /// ResumePause reads it, so the Run methods and the ResumePause cases must keep using
            /// the same numbers.
            /// </summary>
            int RunSound;
            /// <summary>
            /// True between Pause and ResumePause. While it is set, the Run methods still update
            /// RunSound and the loop mode but do not start playback, leaving that to ResumePause.
            /// </summary>
            bool PauseFlg;

            /// <summary>
            /// Loads six named streams from the given ResourceManager, wraps each in a SoundClass
            /// and closes the streams at once, so each SoundClass must have taken what it needs
            /// from its stream during construction. It also resets RunSound to -1 and PauseFlg to
            /// false, so calling it again forgets any current track and any pause.
            /// </summary>
            public void ResourceSet(ResourceManager r)
            {
                this.RunSound = -1;
                this.PauseFlg = false;

                // The numeric suffixes of the stream variables do not follow the track order.
                // Which stream feeds which track is fixed only by the constructor calls below: for
                // example, s1 becomes SoundBattleRun and s3 becomes SoundBattleSelect.
                System.IO.Stream s6 = (System.IO.Stream)r.GetObject("b_022");
                System.IO.Stream s2 = (System.IO.Stream)r.GetObject("ji_006b");
                System.IO.Stream s3 = (System.IO.Stream)r.GetObject("0297_USMRO004UFb");
                System.IO.Stream s1 = (System.IO.Stream)r.GetObject("0446_USSRO009UFb");
                System.IO.Stream s5 = (System.IO.Stream)r.GetObject("1515_KK010147b");
                System.IO.Stream s4 = (System.IO.Stream)r.GetObject("1667_KK010440b");

                this.SoundBoot = new SoundClass(s6);
                this.SoundBattleClear = new SoundClass(s2);
                this.SoundBattleRun = new SoundClass(s1);
                this.SoundBattleSelect = new SoundClass(s3);
                this.SoundDashRun = new SoundClass(s4);
                this.SoundDashSelect = new SoundClass(s5);

                // The streams are closed only after all six SoundClass objects exist. If a
                // resource name is not found, GetObject returns null and the matching Close call
                // here throws a NullReferenceException.
                s6.Close();
                s2.Close();
                s1.Close();
                s3.Close();
                s4.Close();
                s5.Close();
            }

            /// <summary>
            /// Forgets the current track by setting RunSound to -1, then sends the purge call six
            /// times. PauseFlg is left untouched: after a Stop during a pause, the pause stays in
            /// force, and a later ResumePause finds -1 and plays nothing.
            /// </summary>
            public void Stop()
            {
                RunSound = -1;
                Module1.PlaySoundW(0, 0, SND_PURGE);
                Module1.PlaySoundW(0, 0, SND_PURGE);
                Module1.PlaySoundW(0, 0, SND_PURGE);
                Module1.PlaySoundW(0, 0, SND_PURGE);
                Module1.PlaySoundW(0, 0, SND_PURGE);
                Module1.PlaySoundW(0, 0, SND_PURGE);
            }

            /// <summary>
            /// Sends the same purge calls as Stop but keeps RunSound, which is what lets
            /// ResumePause restart the same track. There is no nesting count, so a second Pause
            /// simply purges again and one ResumePause ends both.
            /// </summary>
            public void Pause()
            {
                PauseFlg = true;
                Module1.PlaySoundW(0, 0, SND_PURGE);
                Module1.PlaySoundW(0, 0, SND_PURGE);
                Module1.PlaySoundW(0, 0, SND_PURGE);
                Module1.PlaySoundW(0, 0, SND_PURGE);
                Module1.PlaySoundW(0, 0, SND_PURGE);
                Module1.PlaySoundW(0, 0, SND_PURGE);
            }

            /// <summary>
            /// Clears the pause and restarts the recorded track only if it loops. For example,
            /// RunWin while paused sets RunSound 3 with LoopMode false, so this reaches case 3,
            /// finds LoopMode false and stays silent. RunBattle while paused sets 2 with LoopMode
            /// true, so this starts SoundBattleRun. A RunSound of -1 falls to default and does
            /// nothing.
            /// </summary>
            public void ResumePause()
            {
                PauseFlg = false;

                switch (RunSound)
                {
                    case 0:
                        if (SoundBoot.LoopMode == true) { SoundBoot.RunSound(); }
                        break;
                    case 1:
                        if (SoundBattleSelect.LoopMode == true) { SoundBattleSelect.RunSound(); }
                        break;
                    case 2:
                        if (SoundBattleRun.LoopMode == true) { SoundBattleRun.RunSound(); }
                        break;
                    case 3:
                        if (SoundBattleClear.LoopMode == true) { SoundBattleClear.RunSound(); }
                        break;
                    case 4:
                        if (SoundDashSelect.LoopMode == true) { SoundDashSelect.RunSound(); }
                        break;
                    case 5:
                        if (SoundDashRun.LoopMode == true) { SoundDashRun.RunSound(); }
                        break;
                    default:
                        break;
                }
            }

            /// <summary>
            /// Every Run method follows the same four steps. It calls Stop first so only one track
            /// sounds, records the index, sets the loop mode and plays unless paused. The boot
            /// track is one-shot, so a ResumePause after it does not bring it back.
            /// </summary>
            public void RunDemo()
            {
                Stop();
                RunSound = 0;
                SoundBoot.LoopMode = false;
                if (PauseFlg == false) { SoundBoot.RunSound(); }
            }

            /// <summary>
            /// Battle select track, index 1, looping.
            /// </summary>
            public void RunBattleSelect()
            {
                Stop();
                RunSound = 1;
                SoundBattleSelect.LoopMode = true;
                if (PauseFlg == false) { SoundBattleSelect.RunSound(); }
            }

            /// <summary>
            /// Battle run track, index 2, looping. MenuSet calls this for both the battle-run and
            /// battle-next modes, so each such mode change stops the track and plays it again.
            /// </summary>
            public void RunBattle()
            {
                Stop();
                RunSound = 2;
                SoundBattleRun.LoopMode = true;
                if (PauseFlg == false) { SoundBattleRun.RunSound(); }
            }

            /// <summary>
            /// One-shot clear track, index 3. MenuSet uses it for both a battle win and a dash
            /// goal, so those two share one sound.
            /// </summary>
            public void RunWin()
            {
                Stop();
                RunSound = 3;
                SoundBattleClear.LoopMode = false;
                if (PauseFlg == false) { SoundBattleClear.RunSound(); }
            }

            /// <summary>
            /// Dash select track, index 4, looping.
            /// </summary>
            public void RunDashSelect()
            {
                Stop();
                RunSound = 4;
                SoundDashSelect.LoopMode = true;
                if (PauseFlg == false) { SoundDashSelect.RunSound(); }
            }

            /// <summary>
            /// Dash run track, index 5, looping.
            /// </summary>
            public void RunDash()
            {
                Stop();
                RunSound = 5;
                SoundDashRun.LoopMode = true;
                if (PauseFlg == false) { SoundDashRun.RunSound(); }
            }
        };

        #region Members
        /// <summary>
        /// The only menu strip. MenuSet clears and refills its Items from the ToolStripMenuItem
        /// fields below, so every top-level item must stay reachable through a field even while it
        /// is off the strip.
        /// </summary>
        private MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem MenuHelp;
        private System.Windows.Forms.ToolStripMenuItem MenuAbout;
        private System.Windows.Forms.ToolStripMenuItem MenuSetting;
        private System.Windows.Forms.ToolStripMenuItem MenuJoy;
        private System.Windows.Forms.ToolStripMenuItem MenuMode;
        private System.Windows.Forms.ToolStripMenuItem MenuWindow;
        /// <summary>
        /// Where a handler here opens a tool window, the matching field keeps that instance so a
        /// later click can Activate it. Whether the window is open is tracked by a static OpenFlg
        /// on its class, not by these fields.
        /// </summary>
        private FormPause form_pause;
        private FormScenario form_scenario;
        private FormJoyStickEmu form_joystick0;
        private FormJoyStickEmu form_joystick1;
        private FormJoystickAssign form_joystickAssign0;
        private FormJoystickAssign form_joystickAssign1;
        private FormJoystickEdit form_joystick_edit;
        private FormGyroEdit form_gyro;
        private FormCommand form_command;
        private FormRobotEdit form_robotedit;
        private FormServoEdit form_servo_edit;
        private FormSpace form_space;
        private FormControlEdit form_control_edit;
        private SimForm form_sim;
        private FormControlPad form_controlpad;
        /// <summary>
        /// InitializeComponent creates this timer in the components container and wires its Tick
        /// handler. It sets neither Interval nor Enabled, so the timer stays stopped until code
        /// starts it.
        /// </summary>
        private Timer timer1;
        private MenuHelpSrc form_menuabout;
        private FormMode form_mode;
        private FormGameRobot form_game_robot;
        private FormNewRobot form_new_robot;
        private FormNewStage1 form_new_stage;
        private FormStageSelect form_stage_select;
        private FormLight form_light;
        private FormCamera form_camera;
        private FormScreenCapture form_screen_capture;
        private FormStatus form_status;
        private FormStage form_stage_edit;
        private int timer_flg;
        private System.Windows.Forms.ToolStripMenuItem StripDesign;
        private System.Windows.Forms.ToolStripMenuItem menuRobotConfig2;
        private System.Windows.Forms.ToolStripMenuItem menuServoEdit2;
        private System.Windows.Forms.ToolStripMenuItem StripProject_Robot;
        private System.Windows.Forms.ToolStripMenuItem menuStageSelect;
        private System.Windows.Forms.ToolStripMenuItem MenuProjectRobot;
        private System.Windows.Forms.ToolStripMenuItem menuControlEdit;
        private System.Windows.Forms.ToolStripMenuItem MenuFigure;
        private System.Windows.Forms.ToolStripMenuItem menuCapture2;
        private System.Windows.Forms.ToolStripMenuItem menuCamera2;
        private System.Windows.Forms.ToolStripMenuItem StripMoiton;
        private System.Windows.Forms.ToolStripMenuItem menuPoseEditor3;
        private System.Windows.Forms.ToolStripMenuItem menuJoystickEdit3;
        private System.Windows.Forms.ToolStripMenuItem menuCommand3;
        private System.Windows.Forms.ToolStripMenuItem menuPoseGroupeEditor3;
        private System.Windows.Forms.ToolStripMenuItem StripProject_Stage;
        private System.Windows.Forms.ToolStripMenuItem MenuProjectStage;
        private System.Windows.Forms.ToolStripMenuItem MenuSystem;
        private System.Windows.Forms.ToolStripMenuItem menuGyoroEdit;
        private System.Windows.Forms.ToolStripMenuItem menuStageEdit;
        private System.Windows.Forms.ToolStripMenuItem menuSpace;
        /// <summary>
        /// Top-level level switch holding the two checkable level items. MenuSet puts it on the
        /// strip only in the two design modes.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem MenuBeginnner;
        /// <summary>
        /// Checked at start and set to CheckOnClick, so each click toggles its own check.
        /// InitializeComponent does not link the two level items to each other.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem 上級ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 入門モードToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuJoyStick1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuJoyStick2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MenuInfo;
        private FormInfo form_info;
        private System.Windows.Forms.ToolStripMenuItem menuJoyButtonAssign1;
        private System.Windows.Forms.ToolStripMenuItem menuJoyButtonAssign2;
        private FormLicence form_lic_input;
        private bool lorritec = false;
        private System.Windows.Forms.ToolStripMenuItem 光源ToolStripMenuItem;
        /// <summary>
        /// Container for non-control components. timer1 is created with it, so DisposeComponents
        /// disposes the timer too.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private string StrLicDirName;
        private string StrLicFileName;
        /// <summary>
        /// Unmanaged simulation state shared by this form and the child windows it opens; the
        /// handlers copy the pointer into each child's OdeSim property. SimuClose frees it and sets
        /// it to null, while MenuSet's design case, menuCommand3_Click and the joypad emulator
        /// handlers dereference it, so those must only run while it is set.
        /// </summary>
        private ODE_SIM* OdeSim;
        /// <summary>
        /// Guards InitPara so its activation and mode-selection step runs once. Form1_Load resets
        /// it to false.
        /// </summary>
        private bool IsInitilized;
        /// <summary>
        /// Set once from the constructor argument.
        /// </summary>
        private bool ComuMode;

        /// <summary>
        /// Music player driven by MenuSet. It must hold a SOUND on which ResourceSet has run before
        /// MenuSet reaches any mode that plays a track.
        /// </summary>
        private SOUND Sound;
        #endregion

        #region Constructor / Destructor / Disposer

        /// <summary>
        /// Visual styles are enabled before InitializeComponent so the controls built there pick
        /// them up. The SetStyle call afterwards makes the form paint itself and do all drawing in
        /// WM_PAINT, ignoring the separate erase-background message.
        /// </summary>
        public Form1(bool comu_mode)
        {
            this.ComuMode = comu_mode;

            Application.EnableVisualStyles();

            this.InitializeComponent();
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
        }

        /// <summary>
        /// Standard Dispose pattern. On an explicit dispose the owned components go first, and the
        /// finally block makes sure base.Dispose still runs if that throws. On the finalizer path
        /// only the base is called.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    DisposeComponents();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// The null check makes this a no-op if the container was never created.
        /// </summary>
        private void DisposeComponents()
        {
            if ((components != null))
            {
                components.Dispose();
            }
        }
        #endregion

        /// <summary>
        /// Creates every menu item, puts the top-level items on menuStrip1 in one fixed order and
        /// wires the Click handlers. That first layout is replaced as soon as MenuSet runs, because
        /// MenuSet clears and rebuilds menuStrip1.Items and the dropdowns for each mode. MenuWindow
        /// is set as the MdiWindowListItem, so WinForms lists the open MDI children under it. Load,
        /// Shown and FormClosing are wired here as well.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.MenuMode = new System.Windows.Forms.ToolStripMenuItem();
            this.StripProject_Robot = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuProjectRobot = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStageSelect = new System.Windows.Forms.ToolStripMenuItem();
            this.StripProject_Stage = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuProjectStage = new System.Windows.Forms.ToolStripMenuItem();
            this.StripMoiton = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPoseEditor3 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPoseGroupeEditor3 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuJoystickEdit3 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuGyoroEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCommand3 = new System.Windows.Forms.ToolStripMenuItem();
            this.StripDesign = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRobotConfig2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuServoEdit2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSpace = new System.Windows.Forms.ToolStripMenuItem();
            this.menuControlEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStageEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuFigure = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCamera2 = new System.Windows.Forms.ToolStripMenuItem();
            this.光源ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCapture2 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuJoy = new System.Windows.Forms.ToolStripMenuItem();
            this.menuJoyStick1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuJoyStick2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuJoyButtonAssign1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuJoyButtonAssign2 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSystem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuWindow = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuBeginnner = new System.Windows.Forms.ToolStripMenuItem();
            this.上級ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.入門モードToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuMode,
            this.StripProject_Robot,
            this.StripProject_Stage,
            this.StripMoiton,
            this.StripDesign,
            this.MenuFigure,
            this.MenuSetting,
            this.MenuJoy,
            this.MenuHelp,
            this.MenuWindow,
            this.MenuBeginnner});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.MdiWindowListItem = this.MenuWindow;
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(792, 24);
            this.menuStrip1.TabIndex = 38;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // MenuMode
            // 
            this.MenuMode.Name = "MenuMode";
            this.MenuMode.Size = new System.Drawing.Size(45, 20);
            this.MenuMode.Text = "モード";
            this.MenuMode.Click += new System.EventHandler(this.MenuMode_Click);
            // 
            // StripProject_Robot
            // 
            this.StripProject_Robot.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuProjectRobot,
            this.menuStageSelect});
            this.StripProject_Robot.Name = "StripProject_Robot";
            this.StripProject_Robot.Size = new System.Drawing.Size(68, 20);
            this.StripProject_Robot.Text = "プロジェクト";
            // 
            // MenuProjectRobot
            // 
            this.MenuProjectRobot.Name = "MenuProjectRobot";
            this.MenuProjectRobot.Size = new System.Drawing.Size(159, 22);
            this.MenuProjectRobot.Text = "ロボット プロジェクト";
            this.MenuProjectRobot.Click += new System.EventHandler(this.MenuProjectRobot_Click);
            // 
            // menuStageSelect
            // 
            this.menuStageSelect.Name = "menuStageSelect";
            this.menuStageSelect.Size = new System.Drawing.Size(159, 22);
            this.menuStageSelect.Text = "ステージ選択";
            this.menuStageSelect.Click += new System.EventHandler(this.menuProjectStage_Click);
            // 
            // StripProject_Stage
            // 
            this.StripProject_Stage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuProjectStage});
            this.StripProject_Stage.Name = "StripProject_Stage";
            this.StripProject_Stage.Size = new System.Drawing.Size(68, 20);
            this.StripProject_Stage.Text = "プロジェクト";
            // 
            // MenuProjectStage
            // 
            this.MenuProjectStage.Name = "MenuProjectStage";
            this.MenuProjectStage.Size = new System.Drawing.Size(167, 22);
            this.MenuProjectStage.Text = "ステージ　プロジェクト";
            this.MenuProjectStage.Click += new System.EventHandler(this.MenuProjectStage_Click_1);
            // 
            // StripMoiton
            // 
            this.StripMoiton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuPoseEditor3,
            this.menuPoseGroupeEditor3,
            this.menuJoystickEdit3,
            this.menuGyoroEdit,
            this.menuCommand3});
            this.StripMoiton.Name = "StripMoiton";
            this.StripMoiton.Size = new System.Drawing.Size(85, 20);
            this.StripMoiton.Text = "モーション設計";
            // 
            // menuPoseEditor3
            // 
            this.menuPoseEditor3.Name = "menuPoseEditor3";
            this.menuPoseEditor3.Size = new System.Drawing.Size(159, 22);
            this.menuPoseEditor3.Text = "モーションエディタ";
            this.menuPoseEditor3.Click += new System.EventHandler(this.menuPoseEditor3_Click);
            // 
            // menuPoseGroupeEditor3
            // 
            this.menuPoseGroupeEditor3.Name = "menuPoseGroupeEditor3";
            this.menuPoseGroupeEditor3.Size = new System.Drawing.Size(159, 22);
            this.menuPoseGroupeEditor3.Text = "モーショングループ";
            this.menuPoseGroupeEditor3.Click += new System.EventHandler(this.menuPoseGroupeEditor3_Click);
            // 
            // menuJoystickEdit3
            // 
            this.menuJoystickEdit3.Name = "menuJoystickEdit3";
            this.menuJoystickEdit3.Size = new System.Drawing.Size(159, 22);
            this.menuJoystickEdit3.Text = "ジョイパッド設定";
            this.menuJoystickEdit3.Click += new System.EventHandler(this.menuJoystickEdit3_Click);
            // 
            // menuGyoroEdit
            // 
            this.menuGyoroEdit.Name = "menuGyoroEdit";
            this.menuGyoroEdit.Size = new System.Drawing.Size(159, 22);
            this.menuGyoroEdit.Text = "ジャイロ制御設定";
            this.menuGyoroEdit.Click += new System.EventHandler(this.menuGyoroEdit_Click);
            // 
            // menuCommand3
            // 
            this.menuCommand3.Name = "menuCommand3";
            this.menuCommand3.Size = new System.Drawing.Size(159, 22);
            this.menuCommand3.Text = "コマンドウィンドウ";
            this.menuCommand3.Click += new System.EventHandler(this.menuCommand3_Click);
            // 
            // StripDesign
            // 
            this.StripDesign.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuRobotConfig2,
            this.menuServoEdit2,
            this.menuSpace,
            this.menuControlEdit,
            this.menuStageEdit});
            this.StripDesign.Name = "StripDesign";
            this.StripDesign.Size = new System.Drawing.Size(65, 20);
            this.StripDesign.Text = "構成設計";
            // 
            // menuRobotConfig2
            // 
            this.menuRobotConfig2.Name = "menuRobotConfig2";
            this.menuRobotConfig2.Size = new System.Drawing.Size(156, 22);
            this.menuRobotConfig2.Text = "設計エディタ";
            this.menuRobotConfig2.Click += new System.EventHandler(this.menuRobotConfig2_Click);
            // 
            // menuServoEdit2
            // 
            this.menuServoEdit2.Name = "menuServoEdit2";
            this.menuServoEdit2.Size = new System.Drawing.Size(156, 22);
            this.menuServoEdit2.Text = "サーボモータ設定";
            this.menuServoEdit2.Click += new System.EventHandler(this.menuServoEdit2_Click);
            // 
            // menuSpace
            // 
            this.menuSpace.Name = "menuSpace";
            this.menuSpace.Size = new System.Drawing.Size(156, 22);
            this.menuSpace.Text = "接触グループ設定";
            this.menuSpace.Click += new System.EventHandler(this.menuSpace_Click);
            // 
            // menuControlEdit
            // 
            this.menuControlEdit.Name = "menuControlEdit";
            this.menuControlEdit.Size = new System.Drawing.Size(156, 22);
            this.menuControlEdit.Text = "配置エディタ";
            this.menuControlEdit.Click += new System.EventHandler(this.menuControlEdit_Click);
            // 
            // menuStageEdit
            // 
            this.menuStageEdit.Name = "menuStageEdit";
            this.menuStageEdit.Size = new System.Drawing.Size(156, 22);
            this.menuStageEdit.Text = "ステージ設定";
            this.menuStageEdit.Click += new System.EventHandler(this.menuStageEdit_Click);
            // 
            // MenuFigure
            // 
            this.MenuFigure.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuCamera2,
            this.光源ToolStripMenuItem,
            this.menuCapture2});
            this.MenuFigure.Name = "MenuFigure";
            this.MenuFigure.Size = new System.Drawing.Size(41, 20);
            this.MenuFigure.Text = "画像";
            // 
            // menuCamera2
            // 
            this.menuCamera2.Name = "menuCamera2";
            this.menuCamera2.Size = new System.Drawing.Size(114, 22);
            this.menuCamera2.Text = "カメラ";
            this.menuCamera2.Click += new System.EventHandler(this.menuCamera2_Click);
            // 
            // 光源ToolStripMenuItem
            // 
            this.光源ToolStripMenuItem.Name = "光源ToolStripMenuItem";
            this.光源ToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
            this.光源ToolStripMenuItem.Text = "光源";
            this.光源ToolStripMenuItem.Click += new System.EventHandler(this.光源ToolStripMenuItem_Click);
            // 
            // menuCapture2
            // 
            this.menuCapture2.Name = "menuCapture2";
            this.menuCapture2.Size = new System.Drawing.Size(114, 22);
            this.menuCapture2.Text = "キャプチャ";
            this.menuCapture2.Click += new System.EventHandler(this.menuCapture2_Click);
            // 
            // MenuSetting
            // 
            this.MenuSetting.Name = "MenuSetting";
            this.MenuSetting.Size = new System.Drawing.Size(41, 20);
            this.MenuSetting.Text = "設定";
            this.MenuSetting.Click += new System.EventHandler(this.MenuSetting_Click);
            // 
            // MenuJoy
            // 
            this.MenuJoy.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuJoyStick1ToolStripMenuItem,
            this.menuJoyStick2ToolStripMenuItem,
            this.menuJoyButtonAssign1,
            this.menuJoyButtonAssign2});
            this.MenuJoy.Name = "MenuJoy";
            this.MenuJoy.Size = new System.Drawing.Size(82, 20);
            this.MenuJoy.Text = "ジョイパッド";
            // 
            // menuJoyStick1ToolStripMenuItem
            // 
            this.menuJoyStick1ToolStripMenuItem.Name = "menuJoyStick1ToolStripMenuItem";
            this.menuJoyStick1ToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.menuJoyStick1ToolStripMenuItem.Text = "ジョイパッド（ロボット１）";
            this.menuJoyStick1ToolStripMenuItem.Click += new System.EventHandler(this.menuJoyStick1ToolStripMenuItem_Click);
            // 
            // menuJoyStick2ToolStripMenuItem
            // 
            this.menuJoyStick2ToolStripMenuItem.Name = "menuJoyStick2ToolStripMenuItem";
            this.menuJoyStick2ToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.menuJoyStick2ToolStripMenuItem.Text = "ジョイパッド（ロボット２）";
            this.menuJoyStick2ToolStripMenuItem.Click += new System.EventHandler(this.menuJoyStick2ToolStripMenuItem_Click);
            // 
            // menuJoyButtonAssign1
            // 
            this.menuJoyButtonAssign1.Name = "menuJoyButtonAssign1";
            this.menuJoyButtonAssign1.Size = new System.Drawing.Size(202, 22);
            this.menuJoyButtonAssign1.Text = "ジョイパッド１　ボタン配置";
            this.menuJoyButtonAssign1.Click += new System.EventHandler(this.menuJoyButtonAssign1_Click);
            // 
            // menuJoyButtonAssign2
            // 
            this.menuJoyButtonAssign2.Name = "menuJoyButtonAssign2";
            this.menuJoyButtonAssign2.Size = new System.Drawing.Size(202, 22);
            this.menuJoyButtonAssign2.Text = "ジョイパッド２　ボタン配置";
            this.menuJoyButtonAssign2.Click += new System.EventHandler(this.menuJoyButtonAssign2_Click);
            // 
            // MenuHelp
            // 
            this.MenuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuInfo,
            this.MenuSystem,
            this.MenuAbout});
            this.MenuHelp.Name = "MenuHelp";
            this.MenuHelp.Size = new System.Drawing.Size(46, 20);
            this.MenuHelp.Text = "ヘルプ";
            // 
            // MenuInfo
            // 
            this.MenuInfo.Name = "MenuInfo";
            this.MenuInfo.Size = new System.Drawing.Size(132, 22);
            this.MenuInfo.Text = "最新情報";
            this.MenuInfo.Click += new System.EventHandler(this.MenuInfo_Click);
            // 
            // MenuSystem
            // 
            this.MenuSystem.Name = "MenuSystem";
            this.MenuSystem.Size = new System.Drawing.Size(132, 22);
            this.MenuSystem.Text = "システム情報";
            this.MenuSystem.Click += new System.EventHandler(this.MenuSystem_Click);
            // 
            // MenuAbout
            // 
            this.MenuAbout.Name = "MenuAbout";
            this.MenuAbout.Size = new System.Drawing.Size(132, 22);
            this.MenuAbout.Text = "ABOUT";
            this.MenuAbout.Click += new System.EventHandler(this.MenuAbout_Click);
            // 
            // MenuWindow
            // 
            this.MenuWindow.Name = "MenuWindow";
            this.MenuWindow.Size = new System.Drawing.Size(60, 20);
            this.MenuWindow.Text = "ウィンドウ";
            // 
            // MenuBeginnner
            // 
            this.MenuBeginnner.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.上級ToolStripMenuItem,
            this.入門モードToolStripMenuItem});
            this.MenuBeginnner.Name = "MenuBeginnner";
            this.MenuBeginnner.Size = new System.Drawing.Size(71, 20);
            this.MenuBeginnner.Text = "上級/入門";
            // 
            // 上級ToolStripMenuItem
            // 
            this.上級ToolStripMenuItem.Checked = true;
            this.上級ToolStripMenuItem.CheckOnClick = true;
            this.上級ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.上級ToolStripMenuItem.Name = "上級ToolStripMenuItem";
            this.上級ToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.上級ToolStripMenuItem.Text = "上級モード";
            this.上級ToolStripMenuItem.Click += new System.EventHandler(this.上級ToolStripMenuItem_Click);
            // 
            // 入門モードToolStripMenuItem
            // 
            this.入門モードToolStripMenuItem.CheckOnClick = true;
            this.入門モードToolStripMenuItem.Name = "入門モードToolStripMenuItem";
            this.入門モードToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.入門モードToolStripMenuItem.Text = "入門モード";
            this.入門モードToolStripMenuItem.Click += new System.EventHandler(this.入門モードToolStripMenuItem_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Form1
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "Go Simulation!";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Runs before the form is first shown. The pointer and the init flag are reset before
        /// SimuInit, so SimuInit starts from a null OdeSim; Form1_Shown then calls Init2 once the
        /// window is visible.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            OdeSim = null;
            this.IsInitilized = false;//初期化済みフラグ
            SimuInit();
        }

        //******************************************************************************************//
        //***** メニュー設定処理（入門レベルver1.01～の処理）　START　*****//
        //******************************************************************************************//
        private void MenuSet(int mode)
        {
            //ジョイパッド２
            if (mode != 0)
            {
                // Any nonzero mode turns the second joypad items back on. Only the 上級 design
                // branch below switches them off again, so in every other nonzero mode they end up
                // enabled, and for mode 0 they keep whatever state they had.
                menuJoyStick2ToolStripMenuItem.Enabled = true;
                menuJoyButtonAssign2.Enabled = true;
            }

            // Each case reshapes the window for one mode. The cases that only change music (battle
            // run and next, battle win, dash run, dash goal) leave the menu strip as it was. An
            // unknown mode changes nothing beyond the joypad items above.
            switch (mode)
            {
                case MONOGRAPH_CONFIG.MODE_DEMO://シミュレータ起動処理
                    // Demo start. It plays the one-shot boot track, cuts the strip down to Mode,
                    // Window and Help, then opens mode selection through its click handler; that
                    // handler ignores its arguments, so null is fine.
                    Sound.RunDemo();
                    this.menuStrip1.Items.Clear();
                    this.menuStrip1.Items.Add(MenuMode);
                    this.menuStrip1.Items.Add(MenuWindow);
                    this.menuStrip1.Items.Add(MenuHelp);
                    //モード選択画面表示
                    MenuMode_Click(null, null);        //モード選択
                    break;
                case MONOGRAPH_CONFIG.MODE_ROBOTDESIGN://上級レベル
                case MONOGRAPH_CONFIG.MODE_STAGEDESIGN://入門レベル
                    // Both design levels silence the music. They then clear the three dropdowns
                    // before refilling them, so each holds only the items added for this level.
                    // ExeMode is read through OdeSim, so this case needs a live simulation.
                    Sound.Stop();

                    this.StripMoiton.DropDownItems.Clear();
                    this.StripDesign.DropDownItems.Clear();
                    this.MenuFigure.DropDownItems.Clear();
                    if (mode == MONOGRAPH_CONFIG.MODE_ROBOTDESIGN)//上級
                    {
                        this.StripMoiton.DropDownItems.Add(menuPoseEditor3);
                        this.StripMoiton.DropDownItems.Add(menuPoseGroupeEditor3);
                        this.StripMoiton.DropDownItems.Add(menuJoystickEdit3);
                        this.StripMoiton.DropDownItems.Add(menuGyoroEdit);
                        this.StripMoiton.DropDownItems.Add(menuCommand3);
                        // A nonzero ExeMode disables these items and zero enables them again.
                        // Because the else branch resets them, switching modes never leaves an
                        // item disabled from an earlier call.
                        if (OdeSim->ExeMode != 0)
                        {
                            this.menuPoseGroupeEditor3.Enabled = false;
                            this.menuGyoroEdit.Enabled = false;
                            this.menuCommand3.Enabled = false;
                        }
                        else
                        {
                            this.menuPoseGroupeEditor3.Enabled = true;
                            this.menuGyoroEdit.Enabled = true;
                            this.menuCommand3.Enabled = true;
                        }


                        this.StripDesign.DropDownItems.Add(menuRobotConfig2);
                        this.StripDesign.DropDownItems.Add(menuServoEdit2);
                        this.StripDesign.DropDownItems.Add(menuSpace);
                        this.StripDesign.DropDownItems.Add(menuControlEdit);

                        // menuGyoroEdit's Enabled is set again here under the same condition as
                        // above, so the two blocks always agree on it.
                        if (OdeSim->ExeMode != 0)
                        {
                            this.menuServoEdit2.Enabled = false;
                            this.menuSpace.Enabled = false;
                            this.menuGyoroEdit.Enabled = false;
                            this.menuControlEdit.Enabled = false;
                        }
                        else
                        {
                            this.menuServoEdit2.Enabled = true;
                            this.menuSpace.Enabled = true;
                            this.menuGyoroEdit.Enabled = true;
                            this.menuControlEdit.Enabled = true;
                        }

                        this.MenuFigure.DropDownItems.Add(menuCamera2);
                        this.MenuFigure.DropDownItems.Add(光源ToolStripMenuItem);
                        this.MenuFigure.DropDownItems.Add(menuCapture2);
                        if (OdeSim->ExeMode != 0)
                        {
                            this.menuCamera2.Enabled = false;
                            this.光源ToolStripMenuItem.Enabled = false;
                        }
                        else
                        {
                            this.menuCamera2.Enabled = true;
                            this.光源ToolStripMenuItem.Enabled = true;
                        }

                    }
                    else//入門
                    {
                        // The 入門 level gets a shorter motion list, with no joypad or gyro editor,
                        // but one extra design item, menuStageEdit. The Enabled rules below follow
                        // the same ExeMode test as the 上級 branch.
                        this.StripMoiton.DropDownItems.Add(menuPoseEditor3);
                        this.StripMoiton.DropDownItems.Add(menuPoseGroupeEditor3);
                        this.StripMoiton.DropDownItems.Add(menuCommand3);
                        if (OdeSim->ExeMode != 0)
                        {
                            this.menuPoseGroupeEditor3.Enabled = false;
                            this.menuGyoroEdit.Enabled = false;
                            this.menuCommand3.Enabled = false;
                        }
                        else
                        {
                            this.menuPoseGroupeEditor3.Enabled = true;
                            this.menuGyoroEdit.Enabled = true;
                            this.menuCommand3.Enabled = true;
                        }

                        this.StripDesign.DropDownItems.Add(menuRobotConfig2);
                        this.StripDesign.DropDownItems.Add(menuServoEdit2);
                        this.StripDesign.DropDownItems.Add(menuSpace);
                        this.StripDesign.DropDownItems.Add(menuControlEdit);
                        this.StripDesign.DropDownItems.Add(menuStageEdit);
                        if (OdeSim->ExeMode != 0)
                        {
                            this.menuServoEdit2.Enabled = false;
                            this.menuSpace.Enabled = false;
                            this.menuGyoroEdit.Enabled = false;
                            this.menuControlEdit.Enabled = false;
                        }
                        else
                        {
                            this.menuServoEdit2.Enabled = true;
                            this.menuSpace.Enabled = true;
                            this.menuGyoroEdit.Enabled = true;
                            this.menuControlEdit.Enabled = true;
                        }

                        this.MenuFigure.DropDownItems.Add(menuCamera2);
                        this.MenuFigure.DropDownItems.Add(光源ToolStripMenuItem);
                        this.MenuFigure.DropDownItems.Add(menuCapture2);
                        if (OdeSim->ExeMode != 0)
                        {
                            this.menuCamera2.Enabled = false;
                            this.光源ToolStripMenuItem.Enabled = false;
                        }
                        else
                        {
                            this.menuCamera2.Enabled = true;
                            this.光源ToolStripMenuItem.Enabled = true;
                        }

                    }
                    //メニュ書き込み
                    this.menuStrip1.Items.Clear();
                    // Final strip order for both design levels: Mode, the level's project menu,
                    // Motion, Design, Setting, Joy, Figure, level switch, Help, Window.
                    this.menuStrip1.Items.Add(MenuMode);
                    if (mode == MONOGRAPH_CONFIG.MODE_ROBOTDESIGN)//上級
                    {
                        // Only the 上級 level gets the robot project menu. This is also the one
                        // place where the second joypad items are disabled.
                        this.menuStrip1.Items.Add(StripProject_Robot);
                        menuJoyStick2ToolStripMenuItem.Enabled = false;
                        menuJoyButtonAssign2.Enabled = false;
                    }
                    else
                    {
                        // The 入門 level gets the stage project menu instead. Its only item opens
                        // FormNewStage1.
                        this.menuStrip1.Items.Add(StripProject_Stage);
                    }
                    this.menuStrip1.Items.Add(StripMoiton);
                    this.menuStrip1.Items.Add(StripDesign);
                    this.menuStrip1.Items.Add(MenuSetting);
                    this.menuStrip1.Items.Add(MenuJoy);
                    this.menuStrip1.Items.Add(MenuFigure);
                    this.menuStrip1.Items.Add(MenuBeginnner);
                    this.menuStrip1.Items.Add(MenuHelp);
                    this.menuStrip1.Items.Add(MenuWindow);
                    break;
                // Battle entry, with the same reduced strip as dash entry. The select track starts
                // only when the game window is newly opened. If FormGameRobot.OpenFlg is already
                // 1, the current track keeps playing and no second window is created.
                case MONOGRAPH_CONFIG.MODE_BATTLE:
                    this.menuStrip1.Items.Clear();
                    this.menuStrip1.Items.Add(MenuMode);
                    this.menuStrip1.Items.Add(MenuSetting);
                    this.menuStrip1.Items.Add(MenuJoy);
                    this.menuStrip1.Items.Add(MenuFigure);
                    this.menuStrip1.Items.Add(MenuWindow);
                    this.menuStrip1.Items.Add(MenuHelp);
                    // The flag is set before the window is created and shown, matching the open
                    // pattern used by the menu handlers.
                    if (FormGameRobot.OpenFlg == 0)
                    {
                        Sound.RunBattleSelect();
                        FormGameRobot.OpenFlg = 1;
                        this.form_game_robot = new FormGameRobot();
                        this.form_game_robot.MdiParent = this;
                        this.form_game_robot.OdeSim = OdeSim;
                        this.form_game_robot.Show();
                    }
                    // An open control pad is closed on entering battle. This relies on
                    // form_controlpad holding the open instance whenever FormControlPad.OpenFlg is
                    // 1.
                    if (FormControlPad.OpenFlg == 1)
                    {
                        form_controlpad.Close();
                    }
                    break;
                case MONOGRAPH_CONFIG.MODE_BATTLE_RUN:
                case MONOGRAPH_CONFIG.MODE_BATTLE_NEXT:
                    // No menu change on run or next. RunBattle stops the loop and starts it again,
                    // and an open control pad is closed as on entry.
                    Sound.RunBattle();
                    if (FormControlPad.OpenFlg == 1)
                    {
                        form_controlpad.Close();
                    }
                    break;
                // One-shot clear track; the strip stays as it was set for battle.
                case MONOGRAPH_CONFIG.MODE_BATTLE_WIN:
                    Sound.RunWin();
                    break;
                // Dash entry mirrors battle entry but starts the dash select track when it opens
                // the game window.
                case MONOGRAPH_CONFIG.MODE_GAMEDASH:
                    this.menuStrip1.Items.Clear();
                    this.menuStrip1.Items.Add(MenuMode);
                    this.menuStrip1.Items.Add(MenuSetting);
                    this.menuStrip1.Items.Add(MenuJoy);
                    this.menuStrip1.Items.Add(MenuFigure);
                    this.menuStrip1.Items.Add(MenuWindow);
                    this.menuStrip1.Items.Add(MenuHelp);
                    if (FormGameRobot.OpenFlg == 0)
                    {
                        Sound.RunDashSelect();
                        FormGameRobot.OpenFlg = 1;
                        this.form_game_robot = new FormGameRobot();
                        this.form_game_robot.MdiParent = this;
                        this.form_game_robot.OdeSim = OdeSim;
                        this.form_game_robot.Show();
                    }
                    if (FormControlPad.OpenFlg == 1)
                    {
                        this.form_controlpad.Close();
                    }
                    break;
                // No menu change; switches to the looping dash run track.
                case MONOGRAPH_CONFIG.MODE_DASH_RUN:
                    Sound.RunDash();
                    break;
                // Same one-shot clear track as a battle win.
                case MONOGRAPH_CONFIG.MODE_DASH_GOAL:
                    Sound.RunWin();
                    break;
                default:
                    break;
            }
        }

        //******************************************************************************************//
        //***** メニュー設定処理　END　*****//
        //******************************************************************************************//

        //******************************************************************************************//
        //***** コマンド欄メッセージ処理   *****//
        //******************************************************************************************//
        private void CommandWindow()
        { 
            // Forwards to the command window only while it is open. In menuCommand3_Click the flag
            // and form_command are set together, so the field holds the open window when the flag
            // is 1.
            if (FormCommand.OpenFlg == 1)
            {
                this.form_command.msg_write();
            }
        } 
        //******************************************************************************************//
        //***** シミュレータ終了処理*****//
        //******************************************************************************************//	
        public void SimuClose()
        {
            // The field is cleared after release, so a repeat call skips FreeSimulation and delete and the
            // pointer is not freed twice from here.
            ODE_SIM* os = OdeSim;
            if (os != null)
            {
                // FreeSimulation is given the pointer before delete is called with it, and the
                // field is cleared only after both calls.
                Module1.FreeSimulation(os);
                Module1.delete(os);
                OdeSim = null;
            }
            // The 100 ms sleep runs on every call, including a repeat call that freed nothing.
            Module1.Sleep(100);
        }

        //******************************************************************************************//
        //***** ウィンドウ閉じる時の処理　*****//
        //******************************************************************************************//	
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled if any design, motion or capture window is open; any one check
            // being true is enough. Only when all three are clear does the simulation get
            // released.
            if (isDesignWindowOpened())
            {
                e.Cancel = true;
                return;
            }
            else if (isMotionWindowOpened())
            {
                e.Cancel = true;
                return;
            }
            else if (isScreenCaptureWindowOpened())
            {
                e.Cancel = true;
                return;
            }

            // Reached only when no guarded window is open. After this call OdeSim is null, so
            // nothing later in the close may dereference it.
            this.SimuClose();
        }

        //******************************************************************************************//
        //***** パラメータ初期化　*****//
        //******************************************************************************************//	
        private void InitPara()
        {
            // The flag is set before the work, so a second call, including one made while Activate
            // or the mode window is running, returns at once. form_sim must already exist when
            // this runs.
            if (this.IsInitilized != true)
            {
                this.IsInitilized = true;//初期化済みフラグ
                this.form_sim.Activate();
                MenuMode_Click(null, null);
            }		
        }	

        //******************************************************************************************//
        //***** ABOUT項目処理*****//
        //******************************************************************************************//
        private void MenuAbout_Click(object sender, EventArgs e)
        {
            // Unlike most handlers here, this one has no Activate branch: a second click while the
            // About window is open does nothing.
            if (MenuHelpSrc.OpenFlg == 0)
            {
                MenuHelpSrc.OpenFlg = 1;
                this.form_menuabout = new MenuHelpSrc();
                this.form_menuabout.MdiParent = this;
                this.form_menuabout.Show();
            }
        }

        //******************************************************************************************//
        //***** システム情報処理*****//
        //******************************************************************************************//
        private void MenuSystem_Click(object sender, EventArgs e)
        {
            // Opens the status window once and hands it OdeSim. Like About, it ignores clicks
            // while the window is open.
            if (FormStatus.OpenFlg == 0)
            {
                FormStatus.OpenFlg = 1;
                this.form_status = new FormStatus();
                this.form_status.MdiParent = this;
                this.form_status.OdeSim = OdeSim;
                this.form_status.Show();
            }
        }

        //******************************************************************************************//
        //***** 光源処理*****//
        //******************************************************************************************//
        private void MenuLightSetting_Click(object sender, EventArgs e)
        {
        }

        //******************************************************************************************//
        //***** モード選択　処理*****//
        //******************************************************************************************//	
        private void MenuMode_Click(object sender, EventArgs e)
        {
            // Single-instance open pattern used by most handlers below. OpenFlg is set to 1 before
            // the form is created, the form becomes an MDI child holding the shared OdeSim
            // pointer, and later clicks Activate the stored instance. The flag is the only guard,
            // so it must be back at 0 once that window is gone, or a later click would Activate a
            // closed form. MenuSet and InitPara call this with null arguments, which works because
            // the arguments are unused.
            if (FormMode.OpenFlg == 0)
            {
                FormMode.OpenFlg = 1;
                this.form_mode = new FormMode();
                this.form_mode.MdiParent = this;
                this.form_mode.OdeSim = OdeSim;
                this.form_mode.Show();
            }
            else
            {
                this.form_mode.Activate();
            }
        }

        //******************************************************************************************//
        //***** カメラ処理*****//
        //******************************************************************************************//
        private void MenuCamera_Click(object sender, EventArgs e)
        {
            // Same logic as menuCamera2_Click. Both use FormCamera.OpenFlg and form_camera, so
            // whichever one opened the window, the other just activates it.
            if (FormCamera.OpenFlg == 0)
            {
                FormCamera.OpenFlg = 1;
                this.form_camera = new FormCamera();
                this.form_camera.MdiParent = this;
                this.form_camera.OdeSim = OdeSim;
                this.form_camera.Show();
            }
            else
            {
                this.form_camera.Activate();
            }
        }

        //******************************************************************************************//
        //***** スクリーンキャプチャ*****//
        //******************************************************************************************//
        private void MenuScreenCapture_Click(object sender, EventArgs e)
        {
            // Shares FormScreenCapture.OpenFlg and form_screen_capture with menuCapture2_Click, so
            // only one capture window can exist. While it is open, both the close checks and
            // WndProc refuse to close the main window.
            if (FormScreenCapture.OpenFlg == 0)
            {
                FormScreenCapture.OpenFlg = 1;
                this.form_screen_capture = new FormScreenCapture();
                this.form_screen_capture.MdiParent = this;
                this.form_screen_capture.OdeSim = OdeSim;
                this.form_screen_capture.Show();
            }
            else
            {
                this.form_screen_capture.Activate();
            }
        }

        //******************************************************************************************//
        //***** menuPoseEditor2　処理*****//
        //******************************************************************************************//	
        private void menuPoseEditor2_Click(object sender, EventArgs e)
        {
        }

        //******************************************************************************************//
        //***** menuCommand2　処理*****//
        //******************************************************************************************//	
        private void menuCommand2_Click(object sender, EventArgs e)
        {
        }

        //******************************************************************************************//
        //***** プロジェクト（ステージ）処理　*****//
        //******************************************************************************************//
        private void menuProjectStage_Click(object sender, EventArgs e)
        {
            // Despite its name, this opens FormStageSelect; it is wired to the stage-select item
            // in the robot project menu. MenuProjectStage_Click_1 below handles the stage project
            // item.
            if (FormStageSelect.OpenFlg == 0)
            {
                FormStageSelect.OpenFlg = 1;
                this.form_stage_select = new FormStageSelect();
                this.form_stage_select.MdiParent = this;
                this.form_stage_select.OdeSim = OdeSim;
                this.form_stage_select.Show();
            }
            else
            {
                this.form_stage_select.Activate();
            }	
        }

        //******************************************************************************************//
        //***** プロジェクト（ロボット）処理　*****//
        //******************************************************************************************//
        private void MenuProjectRobot_Click(object sender, EventArgs e)
        {
            if (FormNewRobot.OpenFlg == 0)
            {
                FormNewRobot.OpenFlg = 1;
                this.form_new_robot = new FormNewRobot();
                this.form_new_robot.MdiParent = this;
                this.form_new_robot.OdeSim = OdeSim;
                this.form_new_robot.Show();
            }
            else
            {
                this.form_new_robot.Activate();
            }
        }

        //******************************************************************************************//
        //***** プロジェクト（ステージ）処理　*****//
        //******************************************************************************************//
        private void MenuProjectStage_Click_1(object sender, EventArgs e)
        {
            // Opens FormNewStage1 for the stage project item, which MenuSet shows only in the 入門
            // level.
            if (FormNewStage1.OpenFlg == 0)
            {
                FormNewStage1.OpenFlg = 1;
                this.form_new_stage = new FormNewStage1();
                this.form_new_stage.MdiParent = this;
                this.form_new_stage.OdeSim = OdeSim;
                this.form_new_stage.Show();
            }
            else
            {
                this.form_new_stage.Activate();
            }
        }

        //******************************************************************************************//
        //***** オーバライド　*****//
        //******************************************************************************************//
        protected override void WndProc(ref Message m)
        {
            // WM_CLOSE asks the MDI children (which clear their OpenFlg) before Form1_FormClosing,
            // so while an editor is open the close is refused here, before any window is asked.
            if (m.Msg == 0x0010 && (isDesignWindowOpened() || isMotionWindowOpened() || isScreenCaptureWindowOpened()))
            {
                // Returning without calling base.WndProc drops the message, so the window stays
                // open and no child gets a close request.
                return;
            }
            // Every other message, and WM_CLOSE when no guarded window is open, takes the normal
            // path.
            base.WndProc(ref m);
        }

        //******************************************************************************************//
        //***** 光源ToolStripMenuItemクリック処理 *****//
        //******************************************************************************************//
        private void 光源ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the light settings window with the shared OdeSim. MenuSet disables this item
            // when ExeMode is nonzero.
            if (FormLight.OpenFlg == 0)
            {
                FormLight.OpenFlg = 1;
                this.form_light = new FormLight();
                this.form_light.MdiParent = this;
                this.form_light.OdeSim = OdeSim;
                this.form_light.Show();
            }
            else
            {
                this.form_light.Activate();
            }
        }

        //******************************************************************************************//
        //***** キャプチャ起動処理 *****//
        //******************************************************************************************//
        private void menuCapture2_Click(object sender, EventArgs e)
        {
           	// Same capture window as MenuScreenCapture_Click. This is the handler actually
           	// attached to the capture item in the Figure menu.
           	if (FormScreenCapture.OpenFlg == 0)
            {
                FormScreenCapture.OpenFlg = 1;
                this.form_screen_capture = new FormScreenCapture();
                this.form_screen_capture.MdiParent = this;
                this.form_screen_capture.OdeSim = OdeSim;
                this.form_screen_capture.Show();
            }
            else
            {
                this.form_screen_capture.Activate();
            }
        }

        //******************************************************************************************//
        //***** カメラ起動処理 *****//
        //******************************************************************************************//
        private void menuCamera2_Click(object sender, EventArgs e)
        {
			// Same camera window as MenuCamera_Click. This is the handler attached to the camera
			// item in the Figure menu.
			if (FormCamera.OpenFlg == 0)
            {
                FormCamera.OpenFlg = 1;
                this.form_camera = new FormCamera();
                this.form_camera.MdiParent = this;
                this.form_camera.OdeSim = OdeSim;
                this.form_camera.Show();
            }
            else
            {
                this.form_camera.Activate();
            }
        }

        //******************************************************************************************//
        //***** ジョイパッドClickイベント *****//
        //******************************************************************************************//
        private void ジョイパッドToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        //******************************************************************************************//
        //***** コマンド　ウィンドウ起動処理 *****//
        //******************************************************************************************//
        private void menuCommand3_Click(object sender, EventArgs e)
        {
            // The command window is told which robot to work on through OdeSim->selectrobot. That
            // value is read once, when the window is created; activating an already open window
            // does not pass a new one. OdeSim must be non-null here.
            if (FormCommand.OpenFlg == 0)
            {
                FormCommand.OpenFlg = 1;
                form_command = new FormCommand();
                this.form_command.MdiParent = this;
                this.form_command.OdeSim = OdeSim;
                form_command.Robo = OdeSim->selectrobot;
                this.form_command.Show();
            }
            else
            {
                this.form_command.Activate();
            }
        }

        //******************************************************************************************//
        //***** 設計ウィンドウ操作中かどうかのチェック処理 *****//
        //******************************************************************************************//
        private bool isDesignWindowOpened()
        {
            // True if any of the five design editors has a nonzero flag. Any value other than 0
            // counts as open.
            if (FormRobotEdit.OpenFlg == 0 && FormServoEdit.OpenFlg == 0 && FormSpace.OpenFlg == 0 && FormControlEdit.OpenFlg == 0 && FormStage.OpenFlg == 0)
                return false;
            else
                return true;
        }

        //******************************************************************************************//
        //***** モーションウィンドウ操作中かどうかのチェック処理 *****//
        //******************************************************************************************//
        private bool isMotionWindowOpened()
        {
            // Same check over the five motion-side windows, including the command window, so an
            // open command window also blocks closing.
            if (FormPause.OpenFlg == 0 && FormScenario.OpenFlg == 0 && FormJoystickEdit.OpenFlg == 0 && FormGyroEdit.OpenFlg == 0 && FormCommand.OpenFlg == 0)
                return false;
            else
                return true;
        }

        //******************************************************************************************//
        //***** スクリーンキャプチャウィンドウ操作中かどうかのチェック処理 *****//
        //******************************************************************************************//
        private bool isScreenCaptureWindowOpened()
        {
            // Only the capture window's flag is checked here; any nonzero value counts as open.
            if (FormScreenCapture.OpenFlg == 0)
                return false;
            else
                return true;
        }

        //******************************************************************************************//
        //***** ジョイパッドClickイベント *****//
        //******************************************************************************************//
        private void menuJoyStick1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Pad 0 uses OpenFlg0, form_joystick0 and OdeSim->joy_gazou0, and the second
            // constructor argument is the pad index. Pad 1 has its own flag, field and member, so
            // both emulator windows can be open at once.
            if (FormJoyStickEmu.OpenFlg0 == 0)
            {
                FormJoyStickEmu.OpenFlg0 = 1;
                this.form_joystick0 = new FormJoyStickEmu(OdeSim->joy_gazou0, 0);
                this.form_joystick0.MdiParent = this;
                this.form_joystick0.OdeSim = OdeSim;
                this.form_joystick0.Show();
            }
            else
            {
                this.form_joystick0.Activate();
            }

        }

        //******************************************************************************************//
        //***** ジョイパッドClickイベント *****//
        //******************************************************************************************//
        private void menuJoyStick2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Second pad, index 1. In the 上級 design level MenuSet disables this item, so it can
            // only be opened from other modes.
            if (FormJoyStickEmu.OpenFlg1 == 0)
            {
                FormJoyStickEmu.OpenFlg1 = 1;
                this.form_joystick1 = new FormJoyStickEmu(OdeSim->joy_gazou1, 1);
                this.form_joystick1.MdiParent = this;
                this.form_joystick1.OdeSim = OdeSim;
                this.form_joystick1.Show();
            }
            else
            {
                this.form_joystick1.Activate();
            }
        }



        //******************************************************************************************//
        //***** ジョイパッド　ボタン配置処理 *****//
        //******************************************************************************************//
        private void menuJoyButtonAssign1_Click(object sender, EventArgs e)
        {
            // Button layout for pad 0, with the index passed to the constructor. It has its own
            // OpenFlg0, so the pad 1 layout window can be open at the same time.
            if (FormJoystickAssign.OpenFlg0 == 0)
            {
                FormJoystickAssign.OpenFlg0 = 1;
                this.form_joystickAssign0 = new FormJoystickAssign(0);
                this.form_joystickAssign0.MdiParent = this;
                this.form_joystickAssign0.OdeSim = OdeSim;
                this.form_joystickAssign0.Show();
            }
            else
            {
                this.form_joystickAssign0.Activate();
            }

        }

        //******************************************************************************************//
        //***** ジョイパッド２　ボタン配置処理 *****//
        //******************************************************************************************//
        private void menuJoyButtonAssign2_Click(object sender, EventArgs e)
        {
            // Button layout for pad 1, guarded by OpenFlg1. MenuSet disables this item in the 上級
            // design level, together with the pad 1 emulator.
            if (FormJoystickAssign.OpenFlg1 == 0)
            {
                FormJoystickAssign.OpenFlg1 = 1;
                this.form_joystickAssign1 = new FormJoystickAssign(1);
                this.form_joystickAssign1.MdiParent = this;
                this.form_joystickAssign1.OdeSim = OdeSim;
                this.form_joystickAssign1.Show();
            }
            else
            {
                this.form_joystickAssign1.Activate();
            }
        }

        //******************************************************************************************//
        //***** ウィンドウの初期処理　*****//
        //******************************************************************************************//
        private void Form1_Shown(object sender, EventArgs e)
        {
            // Shown fires after the first display, so Init2 runs once the window is on screen and
            // after Form1_Load has run SimuInit.
            Init2();
        }

        //******************************************************************************************//
        //***** 最新情報ウィンドウ起動処理 *****//
        //******************************************************************************************//
        private void MenuInfo_Click(object sender, EventArgs e)
        {
            // Opens the info window without an OdeSim pointer, since it is not given one; later
            // clicks activate the stored instance.
            if (FormInfo.OpenFlg == 0)
            {
                FormInfo.OpenFlg = 1;
                this.form_info = new FormInfo();
                this.form_info.MdiParent = this;
                this.form_info.Show();
            }
            else
            {
                this.form_info.Activate();
            }
            return;		
        }
    }
}
