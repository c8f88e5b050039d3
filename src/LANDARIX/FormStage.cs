/*
 * Backs a fixed-size settings window for a stage and its two robots. It works against the
 * structure OdeSim points to, opening and closing test robots and listing stage bodies. Five top
 * tabs hold overall physics and game rules, robot one, robot two, the stage, and on-screen game
 * graphics. The position/rotation/HP group and the goal-condition group are single control sets
 * that tabControl1_SelectedIndexChanged moves onto the selected robot or stage tab, recording the
 * owner in tabRobo. Code that fills controls from data wraps the writes in DisableEvent and
 * EnableEvent so the editing handlers do not fire.
 */
using System;
using System.Windows.Forms;

namespace LANDARIX
{
	public partial class FormStage: Form
	{
		/// <summary>
		/// Static, so one value is shared by every FormStage instance rather than held per window.
		/// </summary>
		public static int OpenFlg = 0;

		/// <summary>
		/// Initial position of whichever robot or stage currently owns the shared group, in three
		/// axes; limits and step are set in InitializeComponent.
		/// </summary>
		private System.Windows.Forms.NumericUpDown numRobo0_X;
		private System.Windows.Forms.NumericUpDown numRobo0_Y;
		private System.Windows.Forms.NumericUpDown numRobo0_Z;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.NumericUpDown numAllFric;
		private System.Windows.Forms.NumericUpDown numAllE;
		private System.Windows.Forms.NumericUpDown numGroundFric;
		private System.Windows.Forms.NumericUpDown numGroundE;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.CheckBox chkLoadRobot0;
		/// <summary>
		/// Initial rotation in degrees about each axis, limited to -180 through 180 with two
		/// decimals.
		/// </summary>
		private System.Windows.Forms.NumericUpDown numRobo0_RX;
		private System.Windows.Forms.NumericUpDown numRobo0_RY;
		private System.Windows.Forms.NumericUpDown numRobo0_RZ;
		private System.Windows.Forms.Panel panelGoal0;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.ComboBox comboTarget0;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label12;
		/// <summary>
		/// Goal colour components: the On and Off sets each hold R, G, B and alpha, with R, G and B
		/// capped at 10 and alpha at 1.
		/// </summary>
		private System.Windows.Forms.NumericUpDown numGoalGrpOnA0;
		private System.Windows.Forms.NumericUpDown numGoalGrpOffA0;
		private System.Windows.Forms.NumericUpDown numGoalGrpOnB0;
		private System.Windows.Forms.NumericUpDown numGoalGrpOffB0;
		private System.Windows.Forms.NumericUpDown numAreaSizeZ0;
		private System.Windows.Forms.NumericUpDown numAreaCentZ0;
		private System.Windows.Forms.NumericUpDown numGoalGrpOnR0;
		private System.Windows.Forms.NumericUpDown numGoalGrpOnG0;
		private System.Windows.Forms.NumericUpDown numGoalGrpOffR0;
		private System.Windows.Forms.NumericUpDown numGoalGrpOffG0;
		private System.Windows.Forms.NumericUpDown numAreaSizeY0;
		private System.Windows.Forms.NumericUpDown numAreaCentY0;
		private System.Windows.Forms.NumericUpDown numAreaCentX0;
		private System.Windows.Forms.ComboBox comboBody0;
		private System.Windows.Forms.TabControl tabGoal0;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.NumericUpDown numAreaSizeX0;
		private System.Windows.Forms.RadioButton rdGoalOff0;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.RadioButton rdGoalOn0;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label18;
		/// <summary>
		/// Ground view, enable and texture selectors depend on each other through
		/// comboGroundEna_ViewReset and comboGroundView_ViewReset.
		/// </summary>
		private System.Windows.Forms.ComboBox comboGroundView;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.ComboBox comboGroundEna;
		private System.Windows.Forms.ComboBox comboGroundTex;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.NumericUpDown numBackR;
		private System.Windows.Forms.NumericUpDown numBackB;
		private System.Windows.Forms.NumericUpDown numBackG;
		private System.Windows.Forms.NumericUpDown numGravity;
		private System.Windows.Forms.NumericUpDown numTimeLimit;
		/// <summary>
		/// One shared group of position, rotation and HP controls. It is not duplicated per tab;
		/// tabControl1_SelectedIndexChanged moves it onto the robot one, robot two or stage tab.
		/// </summary>
		private System.Windows.Forms.GroupBox grpPosRotHp;
		/// <summary>
		/// Goal-condition group holding the add and delete buttons and tabGoal0; it moves between
		/// the two robot tabs but stays where it is when the stage tab is chosen.
		/// </summary>
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabSystem;
		private System.Windows.Forms.TabPage tabRobo0;
		private System.Windows.Forms.TabPage tabRobo1;
		private System.Windows.Forms.Button btnAreaAdd;
		private System.Windows.Forms.Button btnAreaDel;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.NumericUpDown numBattleRounds;
		private System.Windows.Forms.CheckBox chkGroundShadow;
		private System.Windows.Forms.TabPage tabGround;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.ComboBox comboRingOut;
		private System.Windows.Forms.NumericUpDown numRotationFric;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.RadioButton rdAlignCenter;
		private System.Windows.Forms.RadioButton rdAlignBase;
		private System.Windows.Forms.TabPage tabGame;
		private System.Windows.Forms.ComboBox comFigTimTex;
		private System.Windows.Forms.NumericUpDown numFigTimY;
		private System.Windows.Forms.NumericUpDown numFigTimX;
		private System.Windows.Forms.NumericUpDown numFigTimH;
		private System.Windows.Forms.NumericUpDown numFigTimW;
		private System.Windows.Forms.CheckBox chkFigSample;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.NumericUpDown numLifeY;
		private System.Windows.Forms.NumericUpDown numLifeX;
		private System.Windows.Forms.NumericUpDown numLifeH;
		private System.Windows.Forms.NumericUpDown numLifeW;
		private System.Windows.Forms.NumericUpDown numDownY;
		private System.Windows.Forms.NumericUpDown numDownX;
		private System.Windows.Forms.NumericUpDown numDownH;
		private System.Windows.Forms.NumericUpDown numDownW;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.NumericUpDown numStr1Y;
		private System.Windows.Forms.NumericUpDown numStr1X;
		private System.Windows.Forms.NumericUpDown numStr1H;
		private System.Windows.Forms.NumericUpDown numStr1W;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.NumericUpDown numStrY;
		private System.Windows.Forms.NumericUpDown numStrX;
		private System.Windows.Forms.NumericUpDown numStrH;
		private System.Windows.Forms.NumericUpDown numStrW;
		private System.Windows.Forms.NumericUpDown numStr2W;
		private System.Windows.Forms.NumericUpDown numStr2Y;
		private System.Windows.Forms.NumericUpDown numStr2X;
		private System.Windows.Forms.NumericUpDown numStr2H;
		private System.Windows.Forms.NumericUpDown numStr3Y;
		private System.Windows.Forms.NumericUpDown numStr3X;
		private System.Windows.Forms.NumericUpDown numStr3H;
		private System.Windows.Forms.NumericUpDown numStr3W;
		private System.Windows.Forms.ComboBox comFigDownTex;
		private System.Windows.Forms.ComboBox comFigBarTex;
		private System.Windows.Forms.ComboBox comFigSub3;
		private System.Windows.Forms.ComboBox comFigSub2;
		private System.Windows.Forms.ComboBox comFigCenter1;
		private System.Windows.Forms.ComboBox comFigSub1;
		private System.Windows.Forms.NumericUpDown numWakuY;
		private System.Windows.Forms.NumericUpDown numWakuX;
		private System.Windows.Forms.NumericUpDown numWakuH;
		private System.Windows.Forms.NumericUpDown numWakuW;
		private System.Windows.Forms.ComboBox comFigWakuTex;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Label label35;
		/// <summary>
		/// Read-only, multi-line and unwrapped, so it only shows text set from code.
		/// </summary>
		private System.Windows.Forms.TextBox txtAboutPng;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.NumericUpDown numHP;
		private System.Windows.Forms.Label lblHp;
		private System.Windows.Forms.CheckBox chkObjView;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.ComboBox comboStageType;
		private System.Windows.Forms.Label label39;
		/// <summary>
		/// Camera choices are selected by index, so their order in InitializeComponent is the order
		/// the index maps to.
		/// </summary>
		private System.Windows.Forms.ComboBox comCamera;
		private System.Windows.Forms.GroupBox groupBox4;
		/// <summary>
		/// Container for designer components; Dispose releases it only when it exists and disposing
		/// is true.
		/// </summary>
		private System.ComponentModel.Container components;

		public FormStage()
		{
			// Builds every control and subscribes all change handlers, so the handlers are live as
			// soon as the constructor returns.
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			// Managed components are released only on an explicit Dispose, not on the finalizer
			// path where disposing is false. The base call always runs so the Form also releases
			// its own resources.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates, lays out and wires the controls between paired BeginInit/SuspendLayout and
		/// EndInit/ResumeLayout calls so limits and layout take effect once at the end. Limits use
		/// the four-int decimal constructor: { 1, 0, 0, 65536 } puts scale 1 in bits 16 to 23,
		/// giving 0.1, and -2147483648 sets the sign bit, so { 100000, 0, 0, -2147483648 } is
		/// -100000. Robot position therefore runs from -100000 to 100000 in steps of 0.1. The time
		/// limit runs from 1 to 10000, battle rounds from 1 to 9, and HP from 1 to 100000000.
		/// </summary>
		private void InitializeComponent()
		{
			this.numRobo0_X = new System.Windows.Forms.NumericUpDown();
			this.numRobo0_Y = new System.Windows.Forms.NumericUpDown();
			this.numRobo0_Z = new System.Windows.Forms.NumericUpDown();
			this.btnSave = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.numAllFric = new System.Windows.Forms.NumericUpDown();
			this.numAllE = new System.Windows.Forms.NumericUpDown();
			this.numGroundFric = new System.Windows.Forms.NumericUpDown();
			this.numGroundE = new System.Windows.Forms.NumericUpDown();
			this.label5 = new System.Windows.Forms.Label();
			this.chkLoadRobot0 = new System.Windows.Forms.CheckBox();
			this.numRobo0_RX = new System.Windows.Forms.NumericUpDown();
			this.numRobo0_RY = new System.Windows.Forms.NumericUpDown();
			this.numRobo0_RZ = new System.Windows.Forms.NumericUpDown();
			this.panelGoal0 = new System.Windows.Forms.Panel();
			this.chkObjView = new System.Windows.Forms.CheckBox();
			this.label14 = new System.Windows.Forms.Label();
			this.rdGoalOn0 = new System.Windows.Forms.RadioButton();
			this.rdGoalOff0 = new System.Windows.Forms.RadioButton();
			this.numAreaSizeX0 = new System.Windows.Forms.NumericUpDown();
			this.numGoalGrpOnA0 = new System.Windows.Forms.NumericUpDown();
			this.numGoalGrpOffA0 = new System.Windows.Forms.NumericUpDown();
			this.numGoalGrpOnB0 = new System.Windows.Forms.NumericUpDown();
			this.numGoalGrpOffB0 = new System.Windows.Forms.NumericUpDown();
			this.numAreaSizeZ0 = new System.Windows.Forms.NumericUpDown();
			this.numAreaCentZ0 = new System.Windows.Forms.NumericUpDown();
			this.numGoalGrpOnR0 = new System.Windows.Forms.NumericUpDown();
			this.numGoalGrpOnG0 = new System.Windows.Forms.NumericUpDown();
			this.numGoalGrpOffR0 = new System.Windows.Forms.NumericUpDown();
			this.numGoalGrpOffG0 = new System.Windows.Forms.NumericUpDown();
			this.numAreaSizeY0 = new System.Windows.Forms.NumericUpDown();
			this.numAreaCentY0 = new System.Windows.Forms.NumericUpDown();
			this.numAreaCentX0 = new System.Windows.Forms.NumericUpDown();
			this.comboBody0 = new System.Windows.Forms.ComboBox();
			this.label13 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.comboTarget0 = new System.Windows.Forms.ComboBox();
			this.tabGoal0 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.label15 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.comboGroundView = new System.Windows.Forms.ComboBox();
			this.label19 = new System.Windows.Forms.Label();
			this.comboGroundEna = new System.Windows.Forms.ComboBox();
			this.comboGroundTex = new System.Windows.Forms.ComboBox();
			this.label20 = new System.Windows.Forms.Label();
			this.numBackR = new System.Windows.Forms.NumericUpDown();
			this.numBackB = new System.Windows.Forms.NumericUpDown();
			this.numBackG = new System.Windows.Forms.NumericUpDown();
			this.numGravity = new System.Windows.Forms.NumericUpDown();
			this.numTimeLimit = new System.Windows.Forms.NumericUpDown();
			this.grpPosRotHp = new System.Windows.Forms.GroupBox();
			this.numHP = new System.Windows.Forms.NumericUpDown();
			this.lblHp = new System.Windows.Forms.Label();
			this.rdAlignCenter = new System.Windows.Forms.RadioButton();
			this.rdAlignBase = new System.Windows.Forms.RadioButton();
			this.chkGroundShadow = new System.Windows.Forms.CheckBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.btnAreaDel = new System.Windows.Forms.Button();
			this.btnAreaAdd = new System.Windows.Forms.Button();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabSystem = new System.Windows.Forms.TabPage();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.numRotationFric = new System.Windows.Forms.NumericUpDown();
			this.label22 = new System.Windows.Forms.Label();
			this.comCamera = new System.Windows.Forms.ComboBox();
			this.label39 = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.comboStageType = new System.Windows.Forms.ComboBox();
			this.label38 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.comboRingOut = new System.Windows.Forms.ComboBox();
			this.numBattleRounds = new System.Windows.Forms.NumericUpDown();
			this.label21 = new System.Windows.Forms.Label();
			this.tabRobo0 = new System.Windows.Forms.TabPage();
			this.tabRobo1 = new System.Windows.Forms.TabPage();
			this.tabGround = new System.Windows.Forms.TabPage();
			this.tabGame = new System.Windows.Forms.TabPage();
			this.txtAboutPng = new System.Windows.Forms.TextBox();
			this.label36 = new System.Windows.Forms.Label();
			this.label35 = new System.Windows.Forms.Label();
			this.label34 = new System.Windows.Forms.Label();
			this.comFigWakuTex = new System.Windows.Forms.ComboBox();
			this.numWakuY = new System.Windows.Forms.NumericUpDown();
			this.numWakuX = new System.Windows.Forms.NumericUpDown();
			this.numWakuH = new System.Windows.Forms.NumericUpDown();
			this.numWakuW = new System.Windows.Forms.NumericUpDown();
			this.comFigSub3 = new System.Windows.Forms.ComboBox();
			this.comFigSub2 = new System.Windows.Forms.ComboBox();
			this.comFigCenter1 = new System.Windows.Forms.ComboBox();
			this.comFigSub1 = new System.Windows.Forms.ComboBox();
			this.comFigBarTex = new System.Windows.Forms.ComboBox();
			this.comFigDownTex = new System.Windows.Forms.ComboBox();
			this.numStr3Y = new System.Windows.Forms.NumericUpDown();
			this.numStr3X = new System.Windows.Forms.NumericUpDown();
			this.numStr3H = new System.Windows.Forms.NumericUpDown();
			this.numStr3W = new System.Windows.Forms.NumericUpDown();
			this.numStr2Y = new System.Windows.Forms.NumericUpDown();
			this.numStr2X = new System.Windows.Forms.NumericUpDown();
			this.numStr2H = new System.Windows.Forms.NumericUpDown();
			this.numStr2W = new System.Windows.Forms.NumericUpDown();
			this.numStrY = new System.Windows.Forms.NumericUpDown();
			this.numStrX = new System.Windows.Forms.NumericUpDown();
			this.numStrH = new System.Windows.Forms.NumericUpDown();
			this.numStrW = new System.Windows.Forms.NumericUpDown();
			this.label33 = new System.Windows.Forms.Label();
			this.label32 = new System.Windows.Forms.Label();
			this.numStr1Y = new System.Windows.Forms.NumericUpDown();
			this.numStr1X = new System.Windows.Forms.NumericUpDown();
			this.numStr1H = new System.Windows.Forms.NumericUpDown();
			this.numStr1W = new System.Windows.Forms.NumericUpDown();
			this.label27 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.numFigTimX = new System.Windows.Forms.NumericUpDown();
			this.numFigTimY = new System.Windows.Forms.NumericUpDown();
			this.numFigTimW = new System.Windows.Forms.NumericUpDown();
			this.comFigTimTex = new System.Windows.Forms.ComboBox();
			this.numFigTimH = new System.Windows.Forms.NumericUpDown();
			this.label31 = new System.Windows.Forms.Label();
			this.label30 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.numLifeW = new System.Windows.Forms.NumericUpDown();
			this.numLifeH = new System.Windows.Forms.NumericUpDown();
			this.numLifeX = new System.Windows.Forms.NumericUpDown();
			this.numLifeY = new System.Windows.Forms.NumericUpDown();
			this.numDownY = new System.Windows.Forms.NumericUpDown();
			this.numDownX = new System.Windows.Forms.NumericUpDown();
			this.chkFigSample = new System.Windows.Forms.CheckBox();
			this.numDownH = new System.Windows.Forms.NumericUpDown();
			this.label28 = new System.Windows.Forms.Label();
			this.numDownW = new System.Windows.Forms.NumericUpDown();
			((System.ComponentModel.ISupportInitialize)(this.numRobo0_X)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numRobo0_Y)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numRobo0_Z)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numAllFric)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numAllE)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numGroundFric)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numGroundE)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numRobo0_RX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numRobo0_RY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numRobo0_RZ)).BeginInit();
			this.panelGoal0.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numAreaSizeX0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numGoalGrpOnA0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numGoalGrpOffA0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numGoalGrpOnB0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numGoalGrpOffB0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numAreaSizeZ0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numAreaCentZ0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numGoalGrpOnR0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numGoalGrpOnG0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numGoalGrpOffR0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numGoalGrpOffG0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numAreaSizeY0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numAreaCentY0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numAreaCentX0)).BeginInit();
			this.tabGoal0.SuspendLayout();
			this.tabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numBackR)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numBackB)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numBackG)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numGravity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numTimeLimit)).BeginInit();
			this.grpPosRotHp.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numHP)).BeginInit();
			this.groupBox2.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabSystem.SuspendLayout();
			this.groupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numRotationFric)).BeginInit();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numBattleRounds)).BeginInit();
			this.tabRobo0.SuspendLayout();
			this.tabGame.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numWakuY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numWakuX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numWakuH)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numWakuW)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numStr3Y)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numStr3X)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numStr3H)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numStr3W)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numStr2Y)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numStr2X)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numStr2H)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numStr2W)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numStrY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numStrX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numStrH)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numStrW)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numStr1Y)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numStr1X)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numStr1H)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numStr1W)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numFigTimX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numFigTimY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numFigTimW)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numFigTimH)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numLifeW)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numLifeH)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numLifeX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numLifeY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numDownY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numDownX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numDownH)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numDownW)).BeginInit();
			this.SuspendLayout();

			this.numRobo0_X.DecimalPlaces = 3;
			this.numRobo0_X.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.numRobo0_X.Location = new System.Drawing.Point(106, 20);
			this.numRobo0_X.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
			this.numRobo0_X.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
			this.numRobo0_X.Name = "numRobo0_X";
			this.numRobo0_X.Size = new System.Drawing.Size(60, 19);
			this.numRobo0_X.TabIndex = 0;
			this.numRobo0_X.ValueChanged += new System.EventHandler(this.numX_ValueChanged);

			this.numRobo0_Y.DecimalPlaces = 3;
			this.numRobo0_Y.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.numRobo0_Y.Location = new System.Drawing.Point(172, 20);
			this.numRobo0_Y.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
			this.numRobo0_Y.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
			this.numRobo0_Y.Name = "numRobo0_Y";
			this.numRobo0_Y.Size = new System.Drawing.Size(60, 19);
			this.numRobo0_Y.TabIndex = 1;
			this.numRobo0_Y.ValueChanged += new System.EventHandler(this.numY_ValueChanged);

			this.numRobo0_Z.DecimalPlaces = 3;
			this.numRobo0_Z.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.numRobo0_Z.Location = new System.Drawing.Point(238, 20);
			this.numRobo0_Z.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
			this.numRobo0_Z.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
			this.numRobo0_Z.Name = "numRobo0_Z";
			this.numRobo0_Z.Size = new System.Drawing.Size(60, 19);
			this.numRobo0_Z.TabIndex = 2;
			this.numRobo0_Z.ValueChanged += new System.EventHandler(this.numZ_ValueChanged);

			this.btnSave.Location = new System.Drawing.Point(5, 12);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(75, 23);
			this.btnSave.TabIndex = 0;
			this.btnSave.Text = "保存";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);

			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(7, 29);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(29, 12);
			this.label2.TabIndex = 5;
			this.label2.Text = "全体";

			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(104, 12);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(53, 12);
			this.label3.TabIndex = 0;
			this.label3.Text = "摩擦係数";

			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(174, 12);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(53, 12);
			this.label4.TabIndex = 1;
			this.label4.Text = "反発係数";

			this.numAllFric.DecimalPlaces = 2;
			this.numAllFric.Location = new System.Drawing.Point(106, 27);
			this.numAllFric.Name = "numAllFric";
			this.numAllFric.Size = new System.Drawing.Size(60, 19);
			this.numAllFric.TabIndex = 0;
			this.numAllFric.ValueChanged += new System.EventHandler(this.numAllFric_ValueChanged);

			this.numAllE.DecimalPlaces = 2;
			this.numAllE.Location = new System.Drawing.Point(172, 27);
			this.numAllE.Name = "numAllE";
			this.numAllE.Size = new System.Drawing.Size(60, 19);
			this.numAllE.TabIndex = 1;
			this.numAllE.ValueChanged += new System.EventHandler(this.numAllE_ValueChanged);

			this.numGroundFric.DecimalPlaces = 2;
			this.numGroundFric.Location = new System.Drawing.Point(106, 52);
			this.numGroundFric.Name = "numGroundFric";
			this.numGroundFric.Size = new System.Drawing.Size(60, 19);
			this.numGroundFric.TabIndex = 2;
			this.numGroundFric.ValueChanged += new System.EventHandler(this.numGroundFric_ValueChanged);

			this.numGroundE.DecimalPlaces = 2;
			this.numGroundE.Location = new System.Drawing.Point(172, 52);
			this.numGroundE.Name = "numGroundE";
			this.numGroundE.Size = new System.Drawing.Size(60, 19);
			this.numGroundE.TabIndex = 3;
			this.numGroundE.ValueChanged += new System.EventHandler(this.numGroundE_ValueChanged);

			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(7, 54);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(65, 12);
			this.label5.TabIndex = 12;
			this.label5.Text = "Ground同志";

			this.chkLoadRobot0.AutoSize = true;
			this.chkLoadRobot0.Location = new System.Drawing.Point(116, 96);
			this.chkLoadRobot0.Name = "chkLoadRobot0";
			this.chkLoadRobot0.Size = new System.Drawing.Size(118, 16);
			this.chkLoadRobot0.TabIndex = 8;
			this.chkLoadRobot0.Text = "ロボットのテスト表示";
			this.chkLoadRobot0.UseVisualStyleBackColor = true;
			this.chkLoadRobot0.CheckedChanged += new System.EventHandler(this.chkLoadRobot0_CheckedChanged);

			this.numRobo0_RX.DecimalPlaces = 2;
			this.numRobo0_RX.Location = new System.Drawing.Point(106, 46);
			this.numRobo0_RX.Maximum = new decimal(new int[] { 180, 0, 0, 0 });
			this.numRobo0_RX.Minimum = new decimal(new int[] { 180, 0, 0, -2147483648 });
			this.numRobo0_RX.Name = "numRobo0_RX";
			this.numRobo0_RX.Size = new System.Drawing.Size(60, 19);
			this.numRobo0_RX.TabIndex = 3;
			this.numRobo0_RX.ValueChanged += new System.EventHandler(this.numRobo0_RX_ValueChanged);

			this.numRobo0_RY.DecimalPlaces = 2;
			this.numRobo0_RY.Location = new System.Drawing.Point(172, 46);
			this.numRobo0_RY.Maximum = new decimal(new int[] { 180, 0, 0, 0 });
			this.numRobo0_RY.Minimum = new decimal(new int[] { 180, 0, 0, -2147483648 });
			this.numRobo0_RY.Name = "numRobo0_RY";
			this.numRobo0_RY.Size = new System.Drawing.Size(60, 19);
			this.numRobo0_RY.TabIndex = 4;
			this.numRobo0_RY.ValueChanged += new System.EventHandler(this.numRobo0_RY_ValueChanged);

			this.numRobo0_RZ.DecimalPlaces = 2;
			this.numRobo0_RZ.Location = new System.Drawing.Point(238, 46);
			this.numRobo0_RZ.Maximum = new decimal(new int[] { 180, 0, 0, 0 });
			this.numRobo0_RZ.Minimum = new decimal(new int[] { 180, 0, 0, -2147483648 });
			this.numRobo0_RZ.Name = "numRobo0_RZ";
			this.numRobo0_RZ.Size = new System.Drawing.Size(60, 19);
			this.numRobo0_RZ.TabIndex = 5;
			this.numRobo0_RZ.ValueChanged += new System.EventHandler(this.numRobo0_RZ_ValueChanged);

			this.panelGoal0.Controls.Add(this.chkObjView);
			this.panelGoal0.Controls.Add(this.label14);
			this.panelGoal0.Controls.Add(this.rdGoalOn0);
			this.panelGoal0.Controls.Add(this.rdGoalOff0);
			this.panelGoal0.Controls.Add(this.numAreaSizeX0);
			this.panelGoal0.Controls.Add(this.numGoalGrpOnA0);
			this.panelGoal0.Controls.Add(this.numGoalGrpOffA0);
			this.panelGoal0.Controls.Add(this.numGoalGrpOnB0);
			this.panelGoal0.Controls.Add(this.numGoalGrpOffB0);
			this.panelGoal0.Controls.Add(this.numAreaSizeZ0);
			this.panelGoal0.Controls.Add(this.numAreaCentZ0);
			this.panelGoal0.Controls.Add(this.numGoalGrpOnR0);
			this.panelGoal0.Controls.Add(this.numGoalGrpOnG0);
			this.panelGoal0.Controls.Add(this.numGoalGrpOffR0);
			this.panelGoal0.Controls.Add(this.numGoalGrpOffG0);
			this.panelGoal0.Controls.Add(this.numAreaSizeY0);
			this.panelGoal0.Controls.Add(this.numAreaCentY0);
			this.panelGoal0.Controls.Add(this.numAreaCentX0);
			this.panelGoal0.Controls.Add(this.comboBody0);
			this.panelGoal0.Controls.Add(this.label13);
			this.panelGoal0.Controls.Add(this.label12);
			this.panelGoal0.Controls.Add(this.label11);
			this.panelGoal0.Controls.Add(this.label10);
			this.panelGoal0.Controls.Add(this.label9);
			this.panelGoal0.Controls.Add(this.label8);
			this.panelGoal0.Controls.Add(this.comboTarget0);
			this.panelGoal0.Location = new System.Drawing.Point(4, 6);
			this.panelGoal0.Name = "panelGoal0";
			this.panelGoal0.Size = new System.Drawing.Size(284, 227);
			this.panelGoal0.TabIndex = 15;

			this.chkObjView.AutoSize = true;
			this.chkObjView.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkObjView.Location = new System.Drawing.Point(95, 36);
			this.chkObjView.Name = "chkObjView";
			this.chkObjView.Size = new System.Drawing.Size(175, 16);
			this.chkObjView.TabIndex = 2;
			this.chkObjView.Text = "ゴール判定Body枠のテスト表示";
			this.chkObjView.UseVisualStyleBackColor = true;
			this.chkObjView.CheckedChanged += new System.EventHandler(this.chkObjView_CheckedChanged);

			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(206, 143);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(55, 12);
			this.label14.TabIndex = 11;
			this.label14.Text = "テスト表示";

			this.rdGoalOn0.AutoSize = true;
			this.rdGoalOn0.Location = new System.Drawing.Point(225, 203);
			this.rdGoalOn0.Name = "rdGoalOn0";
			this.rdGoalOn0.Size = new System.Drawing.Size(14, 13);
			this.rdGoalOn0.TabIndex = 18;
			this.rdGoalOn0.TabStop = true;
			this.rdGoalOn0.UseVisualStyleBackColor = true;
			this.rdGoalOn0.CheckedChanged += new System.EventHandler(this.rdGoalOn0_CheckedChanged);

			this.rdGoalOff0.AutoSize = true;
			this.rdGoalOff0.Location = new System.Drawing.Point(225, 162);
			this.rdGoalOff0.Name = "rdGoalOff0";
			this.rdGoalOff0.Size = new System.Drawing.Size(14, 13);
			this.rdGoalOff0.TabIndex = 13;
			this.rdGoalOff0.TabStop = true;
			this.rdGoalOff0.UseVisualStyleBackColor = true;
			this.rdGoalOff0.CheckedChanged += new System.EventHandler(this.rdGoalOff0_CheckedChanged);

			this.numAreaSizeX0.DecimalPlaces = 2;
			this.numAreaSizeX0.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.numAreaSizeX0.Location = new System.Drawing.Point(38, 111);
			this.numAreaSizeX0.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			this.numAreaSizeX0.Name = "numAreaSizeX0";
			this.numAreaSizeX0.Size = new System.Drawing.Size(55, 19);
			this.numAreaSizeX0.TabIndex = 6;
			this.numAreaSizeX0.ValueChanged += new System.EventHandler(this.numAreaSizeX0_ValueChanged);

			this.numGoalGrpOnA0.DecimalPlaces = 2;
			this.numGoalGrpOnA0.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.numGoalGrpOnA0.Location = new System.Drawing.Point(172, 200);
			this.numGoalGrpOnA0.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numGoalGrpOnA0.Name = "numGoalGrpOnA0";
			this.numGoalGrpOnA0.Size = new System.Drawing.Size(42, 19);
			this.numGoalGrpOnA0.TabIndex = 17;
			this.numGoalGrpOnA0.ValueChanged += new System.EventHandler(this.numGoalGrpOnA0_ValueChanged);

			this.numGoalGrpOffA0.DecimalPlaces = 2;
			this.numGoalGrpOffA0.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.numGoalGrpOffA0.Location = new System.Drawing.Point(172, 158);
			this.numGoalGrpOffA0.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numGoalGrpOffA0.Name = "numGoalGrpOffA0";
			this.numGoalGrpOffA0.Size = new System.Drawing.Size(42, 19);
			this.numGoalGrpOffA0.TabIndex = 12;
			this.numGoalGrpOffA0.ValueChanged += new System.EventHandler(this.numGoalGrpOffA0_ValueChanged);

			this.numGoalGrpOnB0.DecimalPlaces = 2;
			this.numGoalGrpOnB0.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.numGoalGrpOnB0.Location = new System.Drawing.Point(126, 200);
			this.numGoalGrpOnB0.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
			this.numGoalGrpOnB0.Name = "numGoalGrpOnB0";
			this.numGoalGrpOnB0.Size = new System.Drawing.Size(42, 19);
			this.numGoalGrpOnB0.TabIndex = 16;
			this.numGoalGrpOnB0.ValueChanged += new System.EventHandler(this.numGoalGrpOnB0_ValueChanged);

			this.numGoalGrpOffB0.DecimalPlaces = 2;
			this.numGoalGrpOffB0.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.numGoalGrpOffB0.Location = new System.Drawing.Point(126, 158);
			this.numGoalGrpOffB0.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
			this.numGoalGrpOffB0.Name = "numGoalGrpOffB0";
			this.numGoalGrpOffB0.Size = new System.Drawing.Size(42, 19);
			this.numGoalGrpOffB0.TabIndex = 11;
			this.numGoalGrpOffB0.ValueChanged += new System.EventHandler(this.numGoalGrpOffB0_ValueChanged);

			this.numAreaSizeZ0.DecimalPlaces = 2;
			this.numAreaSizeZ0.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.numAreaSizeZ0.Location = new System.Drawing.Point(159, 111);
			this.numAreaSizeZ0.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			this.numAreaSizeZ0.Name = "numAreaSizeZ0";
			this.numAreaSizeZ0.Size = new System.Drawing.Size(55, 19);
			this.numAreaSizeZ0.TabIndex = 8;
			this.numAreaSizeZ0.ValueChanged += new System.EventHandler(this.numAreaSizeZ0_ValueChanged);

			this.numAreaCentZ0.DecimalPlaces = 2;
			this.numAreaCentZ0.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.numAreaCentZ0.Location = new System.Drawing.Point(159, 72);
			this.numAreaCentZ0.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			this.numAreaCentZ0.Minimum = new decimal(new int[] { 10000, 0, 0, -2147483648 });
			this.numAreaCentZ0.Name = "numAreaCentZ0";
			this.numAreaCentZ0.Size = new System.Drawing.Size(55, 19);
			this.numAreaCentZ0.TabIndex = 5;
			this.numAreaCentZ0.ValueChanged += new System.EventHandler(this.numAreaCentZ0_ValueChanged);

			this.numGoalGrpOnR0.DecimalPlaces = 2;
			this.numGoalGrpOnR0.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.numGoalGrpOnR0.Location = new System.Drawing.Point(32, 201);
			this.numGoalGrpOnR0.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
			this.numGoalGrpOnR0.Name = "numGoalGrpOnR0";
			this.numGoalGrpOnR0.Size = new System.Drawing.Size(42, 19);
			this.numGoalGrpOnR0.TabIndex = 14;
			this.numGoalGrpOnR0.ValueChanged += new System.EventHandler(this.numGoalGrpOnR0_ValueChanged);

			this.numGoalGrpOnG0.DecimalPlaces = 2;
			this.numGoalGrpOnG0.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.numGoalGrpOnG0.Location = new System.Drawing.Point(78, 201);
			this.numGoalGrpOnG0.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
			this.numGoalGrpOnG0.Name = "numGoalGrpOnG0";
			this.numGoalGrpOnG0.Size = new System.Drawing.Size(42, 19);
			this.numGoalGrpOnG0.TabIndex = 15;
			this.numGoalGrpOnG0.ValueChanged += new System.EventHandler(this.numGoalGrpOnG0_ValueChanged);

			this.numGoalGrpOffR0.DecimalPlaces = 2;
			this.numGoalGrpOffR0.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.numGoalGrpOffR0.Location = new System.Drawing.Point(32, 159);
			this.numGoalGrpOffR0.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
			this.numGoalGrpOffR0.Name = "numGoalGrpOffR0";
			this.numGoalGrpOffR0.Size = new System.Drawing.Size(42, 19);
			this.numGoalGrpOffR0.TabIndex = 9;
			this.numGoalGrpOffR0.ValueChanged += new System.EventHandler(this.numGoalGrpOffR0_ValueChanged);

			this.numGoalGrpOffG0.DecimalPlaces = 2;
			this.numGoalGrpOffG0.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.numGoalGrpOffG0.Location = new System.Drawing.Point(78, 159);
			this.numGoalGrpOffG0.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
			this.numGoalGrpOffG0.Name = "numGoalGrpOffG0";
			this.numGoalGrpOffG0.Size = new System.Drawing.Size(42, 19);
			this.numGoalGrpOffG0.TabIndex = 10;
			this.numGoalGrpOffG0.ValueChanged += new System.EventHandler(this.numGoalGrpOffG0_ValueChanged);

			this.numAreaSizeY0.DecimalPlaces = 2;
			this.numAreaSizeY0.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.numAreaSizeY0.Location = new System.Drawing.Point(98, 111);
			this.numAreaSizeY0.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			this.numAreaSizeY0.Name = "numAreaSizeY0";
			this.numAreaSizeY0.Size = new System.Drawing.Size(55, 19);
			this.numAreaSizeY0.TabIndex = 7;
			this.numAreaSizeY0.ValueChanged += new System.EventHandler(this.numAreaSizeY0_ValueChanged);

			this.numAreaCentY0.DecimalPlaces = 2;
			this.numAreaCentY0.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.numAreaCentY0.Location = new System.Drawing.Point(98, 71);
			this.numAreaCentY0.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			this.numAreaCentY0.Minimum = new decimal(new int[] { 10000, 0, 0, -2147483648 });
			this.numAreaCentY0.Name = "numAreaCentY0";
			this.numAreaCentY0.Size = new System.Drawing.Size(55, 19);
			this.numAreaCentY0.TabIndex = 4;
			this.numAreaCentY0.ValueChanged += new System.EventHandler(this.numAreaCentY0_ValueChanged);

			this.numAreaCentX0.DecimalPlaces = 2;
			this.numAreaCentX0.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.numAreaCentX0.Location = new System.Drawing.Point(38, 72);
			this.numAreaCentX0.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			this.numAreaCentX0.Minimum = new decimal(new int[] { 10000, 0, 0, -2147483648 });
			this.numAreaCentX0.Name = "numAreaCentX0";
			this.numAreaCentX0.Size = new System.Drawing.Size(54, 19);
			this.numAreaCentX0.TabIndex = 3;
			this.numAreaCentX0.ValueChanged += new System.EventHandler(this.numAreaCentX0_ValueChanged);

			this.comboBody0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBody0.FormattingEnabled = true;
			this.comboBody0.Location = new System.Drawing.Point(198, 9);
			this.comboBody0.Name = "comboBody0";
			this.comboBody0.Size = new System.Drawing.Size(78, 20);
			this.comboBody0.TabIndex = 1;
			this.comboBody0.SelectedIndexChanged += new System.EventHandler(this.comboBody0_SelectedIndexChanged);

			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(6, 186);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(137, 12);
			this.label13.TabIndex = 6;
			this.label13.Text = "ゴールしたときの色(R,G,B,A)";

			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(6, 144);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(167, 12);
			this.label12.TabIndex = 5;
			this.label12.Text = "ゴールしていないときの色(R,G,B,A)";

			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(6, 96);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(129, 12);
			this.label11.TabIndex = 4;
			this.label11.Text = "ゴールエリア範囲[m](x,y,z)";

			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(6, 56);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(153, 12);
			this.label10.TabIndex = 3;
			this.label10.Text = "ゴールエリア中心位置[m](x,y,z)";

			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(134, 13);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(55, 12);
			this.label9.TabIndex = 2;
			this.label9.Text = "Body番号";

			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(6, 13);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(41, 12);
			this.label8.TabIndex = 1;
			this.label8.Text = "判定物";

			this.comboTarget0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboTarget0.FormattingEnabled = true;
			this.comboTarget0.Items.AddRange(new object[] {
				"ROBOT1",
				"ROBOT2",
				"STAGE"});
			this.comboTarget0.Location = new System.Drawing.Point(50, 10);
			this.comboTarget0.Name = "comboTarget0";
			this.comboTarget0.Size = new System.Drawing.Size(78, 20);
			this.comboTarget0.TabIndex = 0;
			this.comboTarget0.SelectedIndexChanged += new System.EventHandler(this.comboTarget0_SelectedIndexChanged);

			this.tabGoal0.Controls.Add(this.tabPage1);
			this.tabGoal0.Controls.Add(this.tabPage2);
			this.tabGoal0.Location = new System.Drawing.Point(6, 34);
			this.tabGoal0.Name = "tabGoal0";
			this.tabGoal0.SelectedIndex = 0;
			this.tabGoal0.Size = new System.Drawing.Size(302, 264);
			this.tabGoal0.TabIndex = 17;
			this.tabGoal0.SelectedIndexChanged += new System.EventHandler(this.tabGoal0_SelectedIndexChanged);

			this.tabPage1.Controls.Add(this.panelGoal0);
			this.tabPage1.Location = new System.Drawing.Point(4, 21);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(294, 239);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "tabPage1";
			this.tabPage1.UseVisualStyleBackColor = true;

			this.tabPage2.Location = new System.Drawing.Point(4, 21);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(294, 239);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "tabPage2";
			this.tabPage2.UseVisualStyleBackColor = true;

			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(9, 183);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(53, 12);
			this.label15.TabIndex = 18;
			this.label15.Text = "地面表示";

			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(9, 234);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(45, 12);
			this.label16.TabIndex = 18;
			this.label16.Text = "重力[G]";

			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(9, 209);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(72, 12);
			this.label17.TabIndex = 18;
			this.label17.Text = "地面テクスチャ";

			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(6, 50);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(75, 12);
			this.label18.TabIndex = 19;
			this.label18.Text = "タイムリミット[s]";

			this.comboGroundView.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboGroundView.FormattingEnabled = true;
			this.comboGroundView.Items.AddRange(new object[] {
				"ON",
				"OFF",
				"WIRED"});
			this.comboGroundView.Location = new System.Drawing.Point(92, 180);
			this.comboGroundView.Name = "comboGroundView";
			this.comboGroundView.Size = new System.Drawing.Size(55, 20);
			this.comboGroundView.TabIndex = 4;
			this.comboGroundView.SelectedIndexChanged += new System.EventHandler(this.comboGroundView_SelectedIndexChanged);

			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(9, 157);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(63, 12);
			this.label19.TabIndex = 21;
			this.label19.Text = "地面の有無";

			this.comboGroundEna.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboGroundEna.FormattingEnabled = true;
			this.comboGroundEna.Items.AddRange(new object[] {
				"ON",
				"OFF"});
			this.comboGroundEna.Location = new System.Drawing.Point(92, 154);
			this.comboGroundEna.Name = "comboGroundEna";
			this.comboGroundEna.Size = new System.Drawing.Size(55, 20);
			this.comboGroundEna.TabIndex = 3;
			this.comboGroundEna.SelectedIndexChanged += new System.EventHandler(this.comboGroundEna_SelectedIndexChanged);

			this.comboGroundTex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboGroundTex.FormattingEnabled = true;
			this.comboGroundTex.Location = new System.Drawing.Point(92, 206);
			this.comboGroundTex.Name = "comboGroundTex";
			this.comboGroundTex.Size = new System.Drawing.Size(121, 20);
			this.comboGroundTex.TabIndex = 5;
			this.comboGroundTex.SelectedIndexChanged += new System.EventHandler(this.comboGroundTex_SelectedIndexChanged);

			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(9, 21);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(77, 12);
			this.label20.TabIndex = 24;
			this.label20.Text = "背景色(R,G,B)";

			this.numBackR.DecimalPlaces = 2;
			this.numBackR.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.numBackR.Location = new System.Drawing.Point(92, 19);
			this.numBackR.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
			this.numBackR.Name = "numBackR";
			this.numBackR.Size = new System.Drawing.Size(51, 19);
			this.numBackR.TabIndex = 0;
			this.numBackR.ValueChanged += new System.EventHandler(this.numBackR_ValueChanged);

			this.numBackB.DecimalPlaces = 2;
			this.numBackB.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.numBackB.Location = new System.Drawing.Point(214, 19);
			this.numBackB.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
			this.numBackB.Name = "numBackB";
			this.numBackB.Size = new System.Drawing.Size(51, 19);
			this.numBackB.TabIndex = 2;
			this.numBackB.ValueChanged += new System.EventHandler(this.numBackB_ValueChanged);

			this.numBackG.DecimalPlaces = 2;
			this.numBackG.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.numBackG.Location = new System.Drawing.Point(153, 19);
			this.numBackG.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
			this.numBackG.Name = "numBackG";
			this.numBackG.Size = new System.Drawing.Size(51, 19);
			this.numBackG.TabIndex = 1;
			this.numBackG.ValueChanged += new System.EventHandler(this.numBackG_ValueChanged);

			this.numGravity.DecimalPlaces = 2;
			this.numGravity.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.numGravity.Location = new System.Drawing.Point(92, 232);
			this.numGravity.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
			this.numGravity.Name = "numGravity";
			this.numGravity.Size = new System.Drawing.Size(70, 19);
			this.numGravity.TabIndex = 6;
			this.numGravity.ValueChanged += new System.EventHandler(this.numGravity_ValueChanged);

			this.numTimeLimit.Location = new System.Drawing.Point(103, 48);
			this.numTimeLimit.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			this.numTimeLimit.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numTimeLimit.Name = "numTimeLimit";
			this.numTimeLimit.Size = new System.Drawing.Size(69, 19);
			this.numTimeLimit.TabIndex = 1;
			this.numTimeLimit.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.numTimeLimit.ValueChanged += new System.EventHandler(this.numTimeLimit_ValueChanged);

			this.grpPosRotHp.Controls.Add(this.numHP);
			this.grpPosRotHp.Controls.Add(this.lblHp);
			this.grpPosRotHp.Controls.Add(this.rdAlignCenter);
			this.grpPosRotHp.Controls.Add(this.rdAlignBase);
			this.grpPosRotHp.Controls.Add(this.chkGroundShadow);
			this.grpPosRotHp.Controls.Add(this.label7);
			this.grpPosRotHp.Controls.Add(this.label1);
			this.grpPosRotHp.Controls.Add(this.numRobo0_X);
			this.grpPosRotHp.Controls.Add(this.numRobo0_Y);
			this.grpPosRotHp.Controls.Add(this.numRobo0_Z);
			this.grpPosRotHp.Controls.Add(this.chkLoadRobot0);
			this.grpPosRotHp.Controls.Add(this.numRobo0_RX);
			this.grpPosRotHp.Controls.Add(this.numRobo0_RY);
			this.grpPosRotHp.Controls.Add(this.numRobo0_RZ);
			this.grpPosRotHp.Location = new System.Drawing.Point(6, 6);
			this.grpPosRotHp.Name = "grpPosRotHp";
			this.grpPosRotHp.Size = new System.Drawing.Size(323, 124);
			this.grpPosRotHp.TabIndex = 28;
			this.grpPosRotHp.TabStop = false;
			this.grpPosRotHp.Text = "初期位置・姿勢";

			this.numHP.Location = new System.Drawing.Point(36, 69);
			this.numHP.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
			this.numHP.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numHP.Name = "numHP";
			this.numHP.Size = new System.Drawing.Size(72, 19);
			this.numHP.TabIndex = 6;
			this.numHP.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.numHP.ValueChanged += new System.EventHandler(this.numHP_ValueChanged);

			this.lblHp.AutoSize = true;
			this.lblHp.Location = new System.Drawing.Point(6, 72);
			this.lblHp.Name = "lblHp";
			this.lblHp.Size = new System.Drawing.Size(24, 12);
			this.lblHp.TabIndex = 33;
			this.lblHp.Text = "H.P.";

			this.rdAlignCenter.AutoSize = true;
			this.rdAlignCenter.Location = new System.Drawing.Point(237, 73);
			this.rdAlignCenter.Name = "rdAlignCenter";
			this.rdAlignCenter.Size = new System.Drawing.Size(84, 16);
			this.rdAlignCenter.TabIndex = 9;
			this.rdAlignCenter.TabStop = true;
			this.rdAlignCenter.Text = "センター基準";
			this.rdAlignCenter.UseVisualStyleBackColor = true;
			this.rdAlignCenter.CheckedChanged += new System.EventHandler(this.rdAlignCenter_CheckedChanged);

			this.rdAlignBase.AutoSize = true;
			this.rdAlignBase.Location = new System.Drawing.Point(237, 95);
			this.rdAlignBase.Name = "rdAlignBase";
			this.rdAlignBase.Size = new System.Drawing.Size(71, 16);
			this.rdAlignBase.TabIndex = 10;
			this.rdAlignBase.TabStop = true;
			this.rdAlignBase.Text = "底辺基準";
			this.rdAlignBase.UseVisualStyleBackColor = true;
			this.rdAlignBase.CheckedChanged += new System.EventHandler(this.rdAlignBase_CheckedChanged);

			this.chkGroundShadow.AutoSize = true;
			this.chkGroundShadow.Location = new System.Drawing.Point(9, 96);
			this.chkGroundShadow.Name = "chkGroundShadow";
			this.chkGroundShadow.Size = new System.Drawing.Size(106, 16);
			this.chkGroundShadow.TabIndex = 7;
			this.chkGroundShadow.Text = "影の有効／無効";
			this.chkGroundShadow.UseVisualStyleBackColor = true;
			this.chkGroundShadow.CheckedChanged += new System.EventHandler(this.chkGroundShadow_CheckedChanged);

			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(8, 48);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(96, 12);
			this.label7.TabIndex = 30;
			this.label7.Text = "回転[deg](rx,ry,rz)";

			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 22);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(75, 12);
			this.label1.TabIndex = 30;
			this.label1.Text = "位置[m](x,y,z)";

			this.groupBox2.Controls.Add(this.btnAreaDel);
			this.groupBox2.Controls.Add(this.btnAreaAdd);
			this.groupBox2.Controls.Add(this.tabGoal0);
			this.groupBox2.Location = new System.Drawing.Point(6, 136);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(321, 304);
			this.groupBox2.TabIndex = 29;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "ダッシュのゴール判定条件";

			this.btnAreaDel.Location = new System.Drawing.Point(253, 11);
			this.btnAreaDel.Name = "btnAreaDel";
			this.btnAreaDel.Size = new System.Drawing.Size(50, 20);
			this.btnAreaDel.TabIndex = 1;
			this.btnAreaDel.Text = "削除";
			this.btnAreaDel.UseVisualStyleBackColor = true;
			this.btnAreaDel.Click += new System.EventHandler(this.btnAreaDel_Click);

			this.btnAreaAdd.Location = new System.Drawing.Point(201, 11);
			this.btnAreaAdd.Name = "btnAreaAdd";
			this.btnAreaAdd.Size = new System.Drawing.Size(50, 20);
			this.btnAreaAdd.TabIndex = 0;
			this.btnAreaAdd.Text = "追加";
			this.btnAreaAdd.UseVisualStyleBackColor = true;
			this.btnAreaAdd.Click += new System.EventHandler(this.btnAreaAdd_Click);

			this.tabControl1.Controls.Add(this.tabSystem);
			this.tabControl1.Controls.Add(this.tabRobo0);
			this.tabControl1.Controls.Add(this.tabRobo1);
			this.tabControl1.Controls.Add(this.tabGround);
			this.tabControl1.Controls.Add(this.tabGame);
			this.tabControl1.Location = new System.Drawing.Point(5, 41);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(350, 473);
			this.tabControl1.TabIndex = 0;
			this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);

			this.tabSystem.Controls.Add(this.groupBox4);
			this.tabSystem.Controls.Add(this.comCamera);
			this.tabSystem.Controls.Add(this.label39);
			this.tabSystem.Controls.Add(this.groupBox3);
			this.tabSystem.Controls.Add(this.numGravity);
			this.tabSystem.Controls.Add(this.numBackG);
			this.tabSystem.Controls.Add(this.numBackB);
			this.tabSystem.Controls.Add(this.label15);
			this.tabSystem.Controls.Add(this.numBackR);
			this.tabSystem.Controls.Add(this.label16);
			this.tabSystem.Controls.Add(this.label20);
			this.tabSystem.Controls.Add(this.label17);
			this.tabSystem.Controls.Add(this.comboGroundTex);
			this.tabSystem.Controls.Add(this.comboGroundEna);
			this.tabSystem.Controls.Add(this.comboGroundView);
			this.tabSystem.Controls.Add(this.label19);
			this.tabSystem.Location = new System.Drawing.Point(4, 21);
			this.tabSystem.Name = "tabSystem";
			this.tabSystem.Padding = new System.Windows.Forms.Padding(3);
			this.tabSystem.Size = new System.Drawing.Size(342, 448);
			this.tabSystem.TabIndex = 0;
			this.tabSystem.Text = "全体";
			this.tabSystem.UseVisualStyleBackColor = true;

			this.groupBox4.Controls.Add(this.label2);
			this.groupBox4.Controls.Add(this.label5);
			this.groupBox4.Controls.Add(this.numGroundE);
			this.groupBox4.Controls.Add(this.numGroundFric);
			this.groupBox4.Controls.Add(this.numRotationFric);
			this.groupBox4.Controls.Add(this.numAllE);
			this.groupBox4.Controls.Add(this.label22);
			this.groupBox4.Controls.Add(this.numAllFric);
			this.groupBox4.Controls.Add(this.label3);
			this.groupBox4.Controls.Add(this.label4);
			this.groupBox4.Location = new System.Drawing.Point(11, 42);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(266, 101);
			this.groupBox4.TabIndex = 39;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "摩擦設定";

			this.numRotationFric.DecimalPlaces = 2;
			this.numRotationFric.Location = new System.Drawing.Point(106, 77);
			this.numRotationFric.Name = "numRotationFric";
			this.numRotationFric.Size = new System.Drawing.Size(59, 19);
			this.numRotationFric.TabIndex = 4;
			this.numRotationFric.ValueChanged += new System.EventHandler(this.numRotationFric_ValueChanged);

			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(7, 79);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(87, 12);
			this.label22.TabIndex = 32;
			this.label22.Text = "球体の疑似摩擦";

			this.comCamera.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comCamera.FormattingEnabled = true;
			this.comCamera.Items.AddRange(new object[] {
				"ロボット追尾カメラ",
				"自由移動カメラ",
				"ロボット搭載カメラ",
				"バトルビュー",
				"ダッシュビュー"});
			this.comCamera.Location = new System.Drawing.Point(92, 260);
			this.comCamera.Name = "comCamera";
			this.comCamera.Size = new System.Drawing.Size(121, 20);
			this.comCamera.TabIndex = 7;
			this.comCamera.SelectedIndexChanged += new System.EventHandler(this.comCamera_SelectedIndexChanged);

			this.label39.AutoSize = true;
			this.label39.Location = new System.Drawing.Point(9, 263);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(54, 12);
			this.label39.TabIndex = 35;
			this.label39.Text = "使用カメラ";

			this.groupBox3.Controls.Add(this.comboStageType);
			this.groupBox3.Controls.Add(this.label38);
			this.groupBox3.Controls.Add(this.label18);
			this.groupBox3.Controls.Add(this.numTimeLimit);
			this.groupBox3.Controls.Add(this.label6);
			this.groupBox3.Controls.Add(this.comboRingOut);
			this.groupBox3.Controls.Add(this.numBattleRounds);
			this.groupBox3.Controls.Add(this.label21);
			this.groupBox3.Location = new System.Drawing.Point(11, 293);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(266, 140);
			this.groupBox3.TabIndex = 34;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "ゲーム関連";

			this.comboStageType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboStageType.FormattingEnabled = true;
			this.comboStageType.Items.AddRange(new object[] {
				"ゲームに使用しない",
				"バトル用",
				"ダッシュ用"});
			this.comboStageType.Location = new System.Drawing.Point(103, 19);
			this.comboStageType.Name = "comboStageType";
			this.comboStageType.Size = new System.Drawing.Size(121, 20);
			this.comboStageType.TabIndex = 0;
			this.comboStageType.SelectedIndexChanged += new System.EventHandler(this.comboStageType_SelectedIndexChanged);

			this.label38.AutoSize = true;
			this.label38.Location = new System.Drawing.Point(6, 25);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(79, 12);
			this.label38.TabIndex = 32;
			this.label38.Text = "ステージのタイプ";

			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(6, 81);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(79, 12);
			this.label6.TabIndex = 28;
			this.label6.Text = "バトルの勝利数";

			this.comboRingOut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboRingOut.FormattingEnabled = true;
			this.comboRingOut.Items.AddRange(new object[] {
				"No",
				"Yes"});
			this.comboRingOut.Location = new System.Drawing.Point(190, 113);
			this.comboRingOut.Name = "comboRingOut";
			this.comboRingOut.Size = new System.Drawing.Size(58, 20);
			this.comboRingOut.TabIndex = 3;
			this.comboRingOut.SelectedIndexChanged += new System.EventHandler(this.comboRingOut_SelectedIndexChanged);

			this.numBattleRounds.Location = new System.Drawing.Point(103, 79);
			this.numBattleRounds.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
			this.numBattleRounds.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numBattleRounds.Name = "numBattleRounds";
			this.numBattleRounds.Size = new System.Drawing.Size(70, 19);
			this.numBattleRounds.TabIndex = 2;
			this.numBattleRounds.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.numBattleRounds.ValueChanged += new System.EventHandler(this.numBattleRounds_ValueChanged);

			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(6, 116);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(176, 12);
			this.label21.TabIndex = 30;
			this.label21.Text = "床に接したらリングアウトと判定するか";

			this.tabRobo0.Controls.Add(this.grpPosRotHp);
			this.tabRobo0.Controls.Add(this.groupBox2);
			this.tabRobo0.Location = new System.Drawing.Point(4, 21);
			this.tabRobo0.Name = "tabRobo0";
			this.tabRobo0.Padding = new System.Windows.Forms.Padding(3);
			this.tabRobo0.Size = new System.Drawing.Size(342, 448);
			this.tabRobo0.TabIndex = 1;
			this.tabRobo0.Text = "ロボット１";
			this.tabRobo0.UseVisualStyleBackColor = true;

			this.tabRobo1.Location = new System.Drawing.Point(4, 21);
			this.tabRobo1.Name = "tabRobo1";
			this.tabRobo1.Padding = new System.Windows.Forms.Padding(3);
			this.tabRobo1.Size = new System.Drawing.Size(342, 448);
			this.tabRobo1.TabIndex = 2;
			this.tabRobo1.Text = "ロボット２";
			this.tabRobo1.UseVisualStyleBackColor = true;

			this.tabGround.Location = new System.Drawing.Point(4, 21);
			this.tabGround.Name = "tabGround";
			this.tabGround.Padding = new System.Windows.Forms.Padding(3);
			this.tabGround.Size = new System.Drawing.Size(342, 448);
			this.tabGround.TabIndex = 3;
			this.tabGround.Text = "ステージ";
			this.tabGround.UseVisualStyleBackColor = true;

			this.tabGame.Controls.Add(this.txtAboutPng);
			this.tabGame.Controls.Add(this.label36);
			this.tabGame.Controls.Add(this.label35);
			this.tabGame.Controls.Add(this.label34);
			this.tabGame.Controls.Add(this.comFigWakuTex);
			this.tabGame.Controls.Add(this.numWakuY);
			this.tabGame.Controls.Add(this.numWakuX);
			this.tabGame.Controls.Add(this.numWakuH);
			this.tabGame.Controls.Add(this.numWakuW);
			this.tabGame.Controls.Add(this.comFigSub3);
			this.tabGame.Controls.Add(this.comFigSub2);
			this.tabGame.Controls.Add(this.comFigCenter1);
			this.tabGame.Controls.Add(this.comFigSub1);
			this.tabGame.Controls.Add(this.comFigBarTex);
			this.tabGame.Controls.Add(this.comFigDownTex);
			this.tabGame.Controls.Add(this.numStr3Y);
			this.tabGame.Controls.Add(this.numStr3X);
			this.tabGame.Controls.Add(this.numStr3H);
			this.tabGame.Controls.Add(this.numStr3W);
			this.tabGame.Controls.Add(this.numStr2Y);
			this.tabGame.Controls.Add(this.numStr2X);
			this.tabGame.Controls.Add(this.numStr2H);
			this.tabGame.Controls.Add(this.numStr2W);
			this.tabGame.Controls.Add(this.numStrY);
			this.tabGame.Controls.Add(this.numStrX);
			this.tabGame.Controls.Add(this.numStrH);
			this.tabGame.Controls.Add(this.numStrW);
			this.tabGame.Controls.Add(this.label33);
			this.tabGame.Controls.Add(this.label32);
			this.tabGame.Controls.Add(this.numStr1Y);
			this.tabGame.Controls.Add(this.numStr1X);
			this.tabGame.Controls.Add(this.numStr1H);
			this.tabGame.Controls.Add(this.numStr1W);
			this.tabGame.Controls.Add(this.label27);
			this.tabGame.Controls.Add(this.label25);
			this.tabGame.Controls.Add(this.label24);
			this.tabGame.Controls.Add(this.label23);
			this.tabGame.Controls.Add(this.label26);
			this.tabGame.Controls.Add(this.numFigTimX);
			this.tabGame.Controls.Add(this.numFigTimY);
			this.tabGame.Controls.Add(this.numFigTimW);
			this.tabGame.Controls.Add(this.comFigTimTex);
			this.tabGame.Controls.Add(this.numFigTimH);
			this.tabGame.Controls.Add(this.label31);
			this.tabGame.Controls.Add(this.label30);
			this.tabGame.Controls.Add(this.label29);
			this.tabGame.Controls.Add(this.numLifeW);
			this.tabGame.Controls.Add(this.numLifeH);
			this.tabGame.Controls.Add(this.numLifeX);
			this.tabGame.Controls.Add(this.numLifeY);
			this.tabGame.Controls.Add(this.numDownY);
			this.tabGame.Controls.Add(this.numDownX);
			this.tabGame.Controls.Add(this.chkFigSample);
			this.tabGame.Controls.Add(this.numDownH);
			this.tabGame.Controls.Add(this.label28);
			this.tabGame.Controls.Add(this.numDownW);
			this.tabGame.Location = new System.Drawing.Point(4, 21);
			this.tabGame.Name = "tabGame";
			this.tabGame.Padding = new System.Windows.Forms.Padding(3);
			this.tabGame.Size = new System.Drawing.Size(342, 448);
			this.tabGame.TabIndex = 4;
			this.tabGame.Text = "ゲーム画像";
			this.tabGame.UseVisualStyleBackColor = true;

			this.txtAboutPng.Location = new System.Drawing.Point(5, 357);
			this.txtAboutPng.Multiline = true;
			this.txtAboutPng.Name = "txtAboutPng";
			this.txtAboutPng.ReadOnly = true;
			this.txtAboutPng.Size = new System.Drawing.Size(331, 50);
			this.txtAboutPng.TabIndex = 41;
			this.txtAboutPng.WordWrap = false;

			this.label36.AutoSize = true;
			this.label36.Location = new System.Drawing.Point(28, 360);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(0, 12);
			this.label36.TabIndex = 52;

			this.label35.AutoSize = true;
			this.label35.Location = new System.Drawing.Point(76, 35);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(77, 12);
			this.label35.TabIndex = 51;
			this.label35.Text = "pngファイル(*1)";

			this.label34.AutoSize = true;
			this.label34.Location = new System.Drawing.Point(6, 57);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(17, 12);
			this.label34.TabIndex = 50;
			this.label34.Text = "枠";

			this.comFigWakuTex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comFigWakuTex.FormattingEnabled = true;
			this.comFigWakuTex.Location = new System.Drawing.Point(78, 54);
			this.comFigWakuTex.Name = "comFigWakuTex";
			this.comFigWakuTex.Size = new System.Drawing.Size(70, 20);
			this.comFigWakuTex.TabIndex = 1;
			this.comFigWakuTex.SelectedIndexChanged += new System.EventHandler(this.comFigWakuTex_SelectedIndexChanged);

			this.numWakuY.Location = new System.Drawing.Point(292, 54);
			this.numWakuY.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			this.numWakuY.Minimum = new decimal(new int[] { 10000, 0, 0, -2147483648 });
			this.numWakuY.Name = "numWakuY";
			this.numWakuY.Size = new System.Drawing.Size(45, 19);
			this.numWakuY.TabIndex = 5;
			this.numWakuY.ValueChanged += new System.EventHandler(this.numWakuY_ValueChanged);

			this.numWakuX.Location = new System.Drawing.Point(245, 54);
			this.numWakuX.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			this.numWakuX.Minimum = new decimal(new int[] { 10000, 0, 0, -2147483648 });
			this.numWakuX.Name = "numWakuX";
			this.numWakuX.Size = new System.Drawing.Size(45, 19);
			this.numWakuX.TabIndex = 4;
			this.numWakuX.ValueChanged += new System.EventHandler(this.numWakuX_ValueChanged);

			this.numWakuH.Location = new System.Drawing.Point(198, 54);
			this.numWakuH.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			this.numWakuH.Name = "numWakuH";
			this.numWakuH.Size = new System.Drawing.Size(45, 19);
			this.numWakuH.TabIndex = 3;
			this.numWakuH.ValueChanged += new System.EventHandler(this.numWakuH_ValueChanged);

			this.numWakuW.Location = new System.Drawing.Point(151, 54);
			this.numWakuW.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			this.numWakuW.Name = "numWakuW";
			this.numWakuW.Size = new System.Drawing.Size(45, 19);
			this.numWakuW.TabIndex = 2;
			this.numWakuW.ValueChanged += new System.EventHandler(this.numWakuW_ValueChanged);

			this.comFigSub3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comFigSub3.FormattingEnabled = true;
			this.comFigSub3.Location = new System.Drawing.Point(78, 309);
			this.comFigSub3.Name = "comFigSub3";
			this.comFigSub3.Size = new System.Drawing.Size(70, 20);
			this.comFigSub3.TabIndex = 36;
			this.comFigSub3.SelectedIndexChanged += new System.EventHandler(this.comFigSub3_SelectedIndexChanged);

			this.comFigSub2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comFigSub2.FormattingEnabled = true;
			this.comFigSub2.Location = new System.Drawing.Point(78, 277);
			this.comFigSub2.Name = "comFigSub2";
			this.comFigSub2.Size = new System.Drawing.Size(70, 20);
			this.comFigSub2.TabIndex = 31;
			this.comFigSub2.SelectedIndexChanged += new System.EventHandler(this.comFigSub2_SelectedIndexChanged);

			this.comFigCenter1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comFigCenter1.FormattingEnabled = true;
			this.comFigCenter1.Location = new System.Drawing.Point(78, 245);
			this.comFigCenter1.Name = "comFigCenter1";
			this.comFigCenter1.Size = new System.Drawing.Size(70, 20);
			this.comFigCenter1.TabIndex = 26;
			this.comFigCenter1.SelectedIndexChanged += new System.EventHandler(this.comFigCenter1_SelectedIndexChanged);

			this.comFigSub1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comFigSub1.FormattingEnabled = true;
			this.comFigSub1.Location = new System.Drawing.Point(78, 213);
			this.comFigSub1.Name = "comFigSub1";
			this.comFigSub1.Size = new System.Drawing.Size(70, 20);
			this.comFigSub1.TabIndex = 21;
			this.comFigSub1.SelectedIndexChanged += new System.EventHandler(this.comFigSub1_SelectedIndexChanged);

			this.comFigBarTex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comFigBarTex.FormattingEnabled = true;
			this.comFigBarTex.Location = new System.Drawing.Point(78, 82);
			this.comFigBarTex.Name = "comFigBarTex";
			this.comFigBarTex.Size = new System.Drawing.Size(72, 20);
			this.comFigBarTex.TabIndex = 6;
			this.comFigBarTex.SelectedIndexChanged += new System.EventHandler(this.comFigBarTex_SelectedIndexChanged);

			this.comFigDownTex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comFigDownTex.FormattingEnabled = true;
			this.comFigDownTex.Location = new System.Drawing.Point(78, 110);
			this.comFigDownTex.Name = "comFigDownTex";
			this.comFigDownTex.Size = new System.Drawing.Size(70, 20);
			this.comFigDownTex.TabIndex = 11;
			this.comFigDownTex.SelectedIndexChanged += new System.EventHandler(this.comFigDownTex_SelectedIndexChanged);

			this.numStr3Y.Location = new System.Drawing.Point(292, 310);
			this.numStr3Y.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			this.numStr3Y.Minimum = new decimal(new int[] { 10000, 0, 0, -2147483648 });
			this.numStr3Y.Name = "numStr3Y";
			this.numStr3Y.Size = new System.Drawing.Size(45, 19);
			this.numStr3Y.TabIndex = 40;
			this.numStr3Y.ValueChanged += new System.EventHandler(this.numStr3Y_ValueChanged);

			this.numStr3X.Location = new System.Drawing.Point(245, 310);
			this.numStr3X.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			this.numStr3X.Minimum = new decimal(new int[] { 10000, 0, 0, -2147483648 });
			this.numStr3X.Name = "numStr3X";
			this.numStr3X.Size = new System.Drawing.Size(45, 19);
			this.numStr3X.TabIndex = 39;
			this.numStr3X.ValueChanged += new System.EventHandler(this.numStr3X_ValueChanged);

			this.numStr3H.Location = new System.Drawing.Point(198, 310);
			this.numStr3H.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			this.numStr3H.Name = "numStr3H";
			this.numStr3H.Size = new System.Drawing.Size(45, 19);
			this.numStr3H.TabIndex = 38;
			this.numStr3H.ValueChanged += new System.EventHandler(this.numStr3H_ValueChanged);

			this.numStr3W.Location = new System.Drawing.Point(151, 310);
			this.numStr3W.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			this.numStr3W.Name = "numStr3W";
			this.numStr3W.Size = new System.Drawing.Size(45, 19);
			this.numStr3W.TabIndex = 37;
			this.numStr3W.ValueChanged += new System.EventHandler(this.numStr3W_ValueChanged);

			this.numStr2Y.Location = new System.Drawing.Point(292, 278);
			this.numStr2Y.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			this.numStr2Y.Minimum = new decimal(new int[] { 10000, 0, 0, -2147483648 });
			this.numStr2Y.Name = "numStr2Y";
			this.numStr2Y.Size = new System.Drawing.Size(45, 19);
			this.numStr2Y.TabIndex = 35;
			this.numStr2Y.ValueChanged += new System.EventHandler(this.numStr2Y_ValueChanged);

			this.numStr2X.Location = new System.Drawing.Point(245, 278);
			this.numStr2X.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			this.numStr2X.Minimum = new decimal(new int[] { 10000, 0, 0, -2147483648 });
			this.numStr2X.Name = "numStr2X";
			this.numStr2X.Size = new System.Drawing.Size(45, 19);
			this.numStr2X.TabIndex = 34;
			this.numStr2X.ValueChanged += new System.EventHandler(this.numStr2X_ValueChanged);

			this.numStr2H.Location = new System.Drawing.Point(198, 278);
			this.numStr2H.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			this.numStr2H.Name = "numStr2H";
			this.numStr2H.Size = new System.Drawing.Size(45, 19);
			this.numStr2H.TabIndex = 33;
			this.numStr2H.ValueChanged += new System.EventHandler(this.numStr2H_ValueChanged);

			this.numStr2W.Location = new System.Drawing.Point(151, 278);
			this.numStr2W.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			this.numStr2W.Name = "numStr2W";
			this.numStr2W.Size = new System.Drawing.Size(45, 19);
			this.numStr2W.TabIndex = 32;
			this.numStr2W.ValueChanged += new System.EventHandler(this.numStr2W_ValueChanged);

			this.numStrY.Location = new System.Drawing.Point(292, 246);
			this.numStrY.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			this.numStrY.Minimum = new decimal(new int[] { 10000, 0, 0, -2147483648 });
			this.numStrY.Name = "numStrY";
			this.numStrY.Size = new System.Drawing.Size(45, 19);
			this.numStrY.TabIndex = 30;
			this.numStrY.ValueChanged += new System.EventHandler(this.numStrY_ValueChanged);

			this.numStrX.Location = new System.Drawing.Point(245, 246);
			this.numStrX.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			this.numStrX.Minimum = new decimal(new int[] { 10000, 0, 0, -2147483648 });
			this.numStrX.Name = "numStrX";
			this.numStrX.Size = new System.Drawing.Size(45, 19);
			this.numStrX.TabIndex = 29;
			this.numStrX.ValueChanged += new System.EventHandler(this.numStrX_ValueChanged);

			this.numStrH.Location = new System.Drawing.Point(198, 246);
			this.numStrH.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			this.numStrH.Name = "numStrH";
			this.numStrH.Size = new System.Drawing.Size(45, 19);
			this.numStrH.TabIndex = 28;
			this.numStrH.ValueChanged += new System.EventHandler(this.numStrH_ValueChanged);

			this.numStrW.Location = new System.Drawing.Point(151, 246);
			this.numStrW.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			this.numStrW.Name = "numStrW";
			this.numStrW.Size = new System.Drawing.Size(45, 19);
			this.numStrW.TabIndex = 27;
			this.numStrW.ValueChanged += new System.EventHandler(this.numStrW_ValueChanged);

			this.label33.AutoSize = true;
			this.label33.Location = new System.Drawing.Point(249, 190);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(51, 12);
			this.label33.TabIndex = 27;
			this.label33.Text = "位置(x,y)";

			this.label32.AutoSize = true;
			this.label32.Location = new System.Drawing.Point(149, 190);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(80, 12);
			this.label32.TabIndex = 26;
			this.label32.Text = "文字サイズ(x,y)";

			this.numStr1Y.Location = new System.Drawing.Point(292, 214);
			this.numStr1Y.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			this.numStr1Y.Minimum = new decimal(new int[] { 10000, 0, 0, -2147483648 });
			this.numStr1Y.Name = "numStr1Y";
			this.numStr1Y.Size = new System.Drawing.Size(45, 19);
			this.numStr1Y.TabIndex = 25;
			this.numStr1Y.ValueChanged += new System.EventHandler(this.numStr1Y_ValueChanged);

			this.numStr1X.Location = new System.Drawing.Point(245, 214);
			this.numStr1X.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			this.numStr1X.Minimum = new decimal(new int[] { 10000, 0, 0, -2147483648 });
			this.numStr1X.Name = "numStr1X";
			this.numStr1X.Size = new System.Drawing.Size(45, 19);
			this.numStr1X.TabIndex = 24;
			this.numStr1X.ValueChanged += new System.EventHandler(this.numStr1X_ValueChanged);

			this.numStr1H.Location = new System.Drawing.Point(198, 214);
			this.numStr1H.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			this.numStr1H.Name = "numStr1H";
			this.numStr1H.Size = new System.Drawing.Size(45, 19);
			this.numStr1H.TabIndex = 23;
			this.numStr1H.ValueChanged += new System.EventHandler(this.numStr1H_ValueChanged);

			this.numStr1W.Location = new System.Drawing.Point(151, 214);
			this.numStr1W.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			this.numStr1W.Name = "numStr1W";
			this.numStr1W.Size = new System.Drawing.Size(45, 19);
			this.numStr1W.TabIndex = 22;
			this.numStr1W.ValueChanged += new System.EventHandler(this.numStr1W_ValueChanged);

			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(4, 312);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(68, 12);
			this.label27.TabIndex = 21;
			this.label27.Text = "サブ文字列３";

			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(3, 280);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(68, 12);
			this.label25.TabIndex = 20;
			this.label25.Text = "サブ文字列２";

			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(3, 248);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(67, 12);
			this.label24.TabIndex = 19;
			this.label24.Text = "メイン文字列";

			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(3, 216);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(68, 12);
			this.label23.TabIndex = 18;
			this.label23.Text = "サブ文字列１";

			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(3, 142);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(29, 12);
			this.label26.TabIndex = 17;
			this.label26.Text = "時刻";

			this.numFigTimX.Location = new System.Drawing.Point(245, 140);
			this.numFigTimX.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			this.numFigTimX.Minimum = new decimal(new int[] { 10000, 0, 0, -2147483648 });
			this.numFigTimX.Name = "numFigTimX";
			this.numFigTimX.Size = new System.Drawing.Size(45, 19);
			this.numFigTimX.TabIndex = 19;
			this.numFigTimX.ValueChanged += new System.EventHandler(this.numFigTimX_ValueChanged);

			this.numFigTimY.Location = new System.Drawing.Point(292, 140);
			this.numFigTimY.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			this.numFigTimY.Minimum = new decimal(new int[] { 10000, 0, 0, -2147483648 });
			this.numFigTimY.Name = "numFigTimY";
			this.numFigTimY.Size = new System.Drawing.Size(45, 19);
			this.numFigTimY.TabIndex = 20;
			this.numFigTimY.ValueChanged += new System.EventHandler(this.numFigTimY_ValueChanged);

			this.numFigTimW.Location = new System.Drawing.Point(151, 140);
			this.numFigTimW.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			this.numFigTimW.Name = "numFigTimW";
			this.numFigTimW.Size = new System.Drawing.Size(45, 19);
			this.numFigTimW.TabIndex = 17;
			this.numFigTimW.ValueChanged += new System.EventHandler(this.numFigTimW_ValueChanged);

			this.comFigTimTex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comFigTimTex.FormattingEnabled = true;
			this.comFigTimTex.Location = new System.Drawing.Point(78, 139);
			this.comFigTimTex.Name = "comFigTimTex";
			this.comFigTimTex.Size = new System.Drawing.Size(70, 20);
			this.comFigTimTex.TabIndex = 16;
			this.comFigTimTex.SelectedIndexChanged += new System.EventHandler(this.comFigTimTex_SelectedIndexChanged);

			this.numFigTimH.Location = new System.Drawing.Point(198, 140);
			this.numFigTimH.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			this.numFigTimH.Name = "numFigTimH";
			this.numFigTimH.Size = new System.Drawing.Size(45, 19);
			this.numFigTimH.TabIndex = 18;
			this.numFigTimH.ValueChanged += new System.EventHandler(this.numFigTimH_ValueChanged);

			this.label31.AutoSize = true;
			this.label31.Location = new System.Drawing.Point(3, 85);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(50, 12);
			this.label31.TabIndex = 16;
			this.label31.Text = "ライフバー";

			this.label30.AutoSize = true;
			this.label30.Location = new System.Drawing.Point(3, 113);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(56, 12);
			this.label30.TabIndex = 15;
			this.label30.Text = "ダウン回数";

			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(250, 35);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(51, 12);
			this.label29.TabIndex = 9;
			this.label29.Text = "位置(x,y)";

			this.numLifeW.Location = new System.Drawing.Point(151, 83);
			this.numLifeW.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			this.numLifeW.Name = "numLifeW";
			this.numLifeW.Size = new System.Drawing.Size(45, 19);
			this.numLifeW.TabIndex = 7;
			this.numLifeW.ValueChanged += new System.EventHandler(this.numLifeW_ValueChanged);

			this.numLifeH.Location = new System.Drawing.Point(198, 83);
			this.numLifeH.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			this.numLifeH.Name = "numLifeH";
			this.numLifeH.Size = new System.Drawing.Size(45, 19);
			this.numLifeH.TabIndex = 8;
			this.numLifeH.ValueChanged += new System.EventHandler(this.numLifeH_ValueChanged);

			this.numLifeX.Location = new System.Drawing.Point(245, 83);
			this.numLifeX.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			this.numLifeX.Minimum = new decimal(new int[] { 10000, 0, 0, -2147483648 });
			this.numLifeX.Name = "numLifeX";
			this.numLifeX.Size = new System.Drawing.Size(45, 19);
			this.numLifeX.TabIndex = 9;
			this.numLifeX.ValueChanged += new System.EventHandler(this.numLifeX_ValueChanged);

			this.numLifeY.Location = new System.Drawing.Point(292, 83);
			this.numLifeY.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			this.numLifeY.Minimum = new decimal(new int[] { 10000, 0, 0, -2147483648 });
			this.numLifeY.Name = "numLifeY";
			this.numLifeY.Size = new System.Drawing.Size(45, 19);
			this.numLifeY.TabIndex = 10;
			this.numLifeY.ValueChanged += new System.EventHandler(this.numLifeY_ValueChanged);

			this.numDownY.Location = new System.Drawing.Point(292, 111);
			this.numDownY.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			this.numDownY.Minimum = new decimal(new int[] { 10000, 0, 0, -2147483648 });
			this.numDownY.Name = "numDownY";
			this.numDownY.Size = new System.Drawing.Size(45, 19);
			this.numDownY.TabIndex = 15;
			this.numDownY.ValueChanged += new System.EventHandler(this.numDownY_ValueChanged);

			this.numDownX.Location = new System.Drawing.Point(245, 111);
			this.numDownX.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			this.numDownX.Minimum = new decimal(new int[] { 10000, 0, 0, -2147483648 });
			this.numDownX.Name = "numDownX";
			this.numDownX.Size = new System.Drawing.Size(45, 19);
			this.numDownX.TabIndex = 14;
			this.numDownX.ValueChanged += new System.EventHandler(this.numDownX_ValueChanged);

			this.chkFigSample.AutoSize = true;
			this.chkFigSample.Location = new System.Drawing.Point(236, 6);
			this.chkFigSample.Name = "chkFigSample";
			this.chkFigSample.Size = new System.Drawing.Size(86, 16);
			this.chkFigSample.TabIndex = 0;
			this.chkFigSample.Text = "サンプル表示";
			this.chkFigSample.UseVisualStyleBackColor = true;
			this.chkFigSample.CheckedChanged += new System.EventHandler(this.chkFigSample_CheckedChanged);

			this.numDownH.Location = new System.Drawing.Point(198, 111);
			this.numDownH.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			this.numDownH.Name = "numDownH";
			this.numDownH.Size = new System.Drawing.Size(45, 19);
			this.numDownH.TabIndex = 13;
			this.numDownH.ValueChanged += new System.EventHandler(this.numDownH_ValueChanged);

			this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point(151, 35);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(56, 12);
			this.label28.TabIndex = 10;
			this.label28.Text = "サイズ(x,y)";

			this.numDownW.Location = new System.Drawing.Point(151, 111);
			this.numDownW.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			this.numDownW.Name = "numDownW";
			this.numDownW.Size = new System.Drawing.Size(45, 19);
			this.numDownW.TabIndex = 12;
			this.numDownW.ValueChanged += new System.EventHandler(this.numDownW_ValueChanged);

			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(360, 526);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.btnSave);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "FormStage";
			this.ShowIcon = false;
			this.Text = "ステージ情報設定";
			this.Load += new System.EventHandler(this.FormStage_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormStage_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.numRobo0_X)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numRobo0_Y)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numRobo0_Z)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numAllFric)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numAllE)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numGroundFric)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numGroundE)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numRobo0_RX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numRobo0_RY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numRobo0_RZ)).EndInit();
			this.panelGoal0.ResumeLayout(false);
			this.panelGoal0.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numAreaSizeX0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numGoalGrpOnA0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numGoalGrpOffA0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numGoalGrpOnB0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numGoalGrpOffB0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numAreaSizeZ0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numAreaCentZ0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numGoalGrpOnR0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numGoalGrpOnG0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numGoalGrpOffR0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numGoalGrpOffG0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numAreaSizeY0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numAreaCentY0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numAreaCentX0)).EndInit();
			this.tabGoal0.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numBackR)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numBackB)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numBackG)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numGravity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numTimeLimit)).EndInit();
			this.grpPosRotHp.ResumeLayout(false);
			this.grpPosRotHp.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numHP)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			this.tabSystem.ResumeLayout(false);
			this.tabSystem.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numRotationFric)).EndInit();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numBattleRounds)).EndInit();
			this.tabRobo0.ResumeLayout(false);
			this.tabGame.ResumeLayout(false);
			this.tabGame.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numWakuY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numWakuX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numWakuH)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numWakuW)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numStr3Y)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numStr3X)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numStr3H)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numStr3W)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numStr2Y)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numStr2X)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numStr2H)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numStr2W)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numStrY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numStrX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numStrH)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numStrW)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numStr1Y)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numStr1X)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numStr1H)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numStr1W)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numFigTimX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numFigTimY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numFigTimW)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numFigTimH)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numLifeW)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numLifeH)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numLifeX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numLifeY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numDownY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numDownX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numDownH)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numDownW)).EndInit();
			this.ResumeLayout(false);
		}

		#region 独自変数
			/// <summary>
			/// Dereferenced without a null check by chkLoadRobot0_CheckedChanged and
			/// comboTarget0_SetItems, so it must point at a live structure before either can run.
			/// </summary>
			public unsafe ODE_SIM* OdeSim;
			public string StrCommand;

			public unsafe STAGE_ROBOT_DATA* StageDat;

			/// <summary>
			/// Defaults to 0, so the first robot's branches are taken until
			/// tabControl1_SelectedIndexChanged assigns another value.
			/// </summary>
			public int tabRobo;//0:ロボット1,1:ロボット2,2:ステージ情報

			/// <summary>
			/// Set by the body and stage-type selection handlers; nothing in this file sets it back
			/// to false.
			/// </summary>
			public bool IsDataChanged;//true:データを変更した

			//------------------------------------------
			private void EnableEvent()
			{
				// Re-attaches the same handler set that InitializeComponent attaches. Call it only
				// after DisableEvent: C# events keep duplicate subscriptions, so calling it while
				// handlers are still attached makes each handler run twice per change. Keep its
				// list identical to DisableEvent's, or a control ends up detached or doubly
				// attached.
				numRobo0_X.ValueChanged += new EventHandler(this.numX_ValueChanged);
				numRobo0_Y.ValueChanged += new EventHandler(this.numY_ValueChanged);
				numRobo0_Z.ValueChanged += new EventHandler(this.numZ_ValueChanged);

				numRobo0_RX.ValueChanged += new EventHandler(this.numRobo0_RX_ValueChanged);
				numRobo0_RY.ValueChanged += new EventHandler(this.numRobo0_RY_ValueChanged);
				numRobo0_RZ.ValueChanged += new EventHandler(this.numRobo0_RZ_ValueChanged);

				numGoalGrpOnR0.ValueChanged += new EventHandler(this.numGoalGrpOnR0_ValueChanged);
				numGoalGrpOnG0.ValueChanged += new EventHandler(this.numGoalGrpOnG0_ValueChanged);
				numGoalGrpOnB0.ValueChanged += new EventHandler(this.numGoalGrpOnB0_ValueChanged);
				numGoalGrpOnA0.ValueChanged += new EventHandler(this.numGoalGrpOnA0_ValueChanged);

				numGoalGrpOffR0.ValueChanged += new EventHandler(this.numGoalGrpOffR0_ValueChanged);
				numGoalGrpOffG0.ValueChanged += new EventHandler(this.numGoalGrpOffG0_ValueChanged);
				numGoalGrpOffB0.ValueChanged += new EventHandler(this.numGoalGrpOffB0_ValueChanged);
				numGoalGrpOffA0.ValueChanged += new EventHandler(this.numGoalGrpOffA0_ValueChanged);

				numAllFric.ValueChanged += new EventHandler(this.numAllFric_ValueChanged);
				numAllE.ValueChanged += new EventHandler(this.numAllE_ValueChanged);
				numGroundFric.ValueChanged += new EventHandler(this.numGroundFric_ValueChanged);
				numGroundE.ValueChanged += new EventHandler(this.numGroundE_ValueChanged);

				// Tab and target selection are included so that switching goal tabs or
				// repopulating combo boxes from code does not re-enter these handlers.
				tabGoal0.SelectedIndexChanged += new EventHandler(this.tabGoal0_SelectedIndexChanged);
				comboTarget0.SelectedIndexChanged += new EventHandler(this.comboTarget0_SelectedIndexChanged);
				numAreaCentX0.ValueChanged += new EventHandler(this.numAreaCentX0_ValueChanged);
				numAreaCentY0.ValueChanged += new EventHandler(this.numAreaCentY0_ValueChanged);
				numAreaCentZ0.ValueChanged += new EventHandler(this.numAreaCentZ0_ValueChanged);
				numAreaSizeX0.ValueChanged += new EventHandler(this.numAreaSizeX0_ValueChanged);
				numAreaSizeY0.ValueChanged += new EventHandler(this.numAreaSizeY0_ValueChanged);
				numAreaSizeZ0.ValueChanged += new EventHandler(this.numAreaSizeZ0_ValueChanged);

				comboGroundEna.SelectedIndexChanged += new EventHandler(this.comboGroundEna_SelectedIndexChanged);
				comboGroundView.SelectedIndexChanged += new EventHandler(this.comboGroundView_SelectedIndexChanged);
				comboGroundTex.SelectedIndexChanged += new EventHandler(this.comboGroundTex_SelectedIndexChanged);
				numBackR.ValueChanged += new EventHandler(this.numBackR_ValueChanged);
				numBackG.ValueChanged += new EventHandler(this.numBackG_ValueChanged);
				numBackB.ValueChanged += new EventHandler(this.numBackB_ValueChanged);
				numGravity.ValueChanged += new EventHandler(this.numGravity_ValueChanged);
				numTimeLimit.ValueChanged += new EventHandler(this.numTimeLimit_ValueChanged);
				numBattleRounds.ValueChanged += new EventHandler(this.numBattleRounds_ValueChanged);
				chkGroundShadow.CheckedChanged += new EventHandler(this.chkGroundShadow_CheckedChanged);
				comboRingOut.SelectedIndexChanged += new EventHandler(this.comboRingOut_SelectedIndexChanged);
				numRotationFric.ValueChanged += new EventHandler(this.numRotationFric_ValueChanged);
				rdAlignCenter.CheckedChanged += new EventHandler(this.rdAlignCenter_CheckedChanged);
				rdAlignBase.CheckedChanged += new EventHandler(this.rdAlignBase_CheckedChanged);

				numHP.ValueChanged += new EventHandler(this.numHP_ValueChanged);
				chkLoadRobot0.CheckedChanged += new EventHandler(this.chkLoadRobot0_CheckedChanged);
				chkObjView.CheckedChanged += new EventHandler(this.chkObjView_CheckedChanged);

				numWakuW.ValueChanged += new EventHandler(this.numWakuW_ValueChanged);
				numWakuH.ValueChanged += new EventHandler(this.numWakuH_ValueChanged);
				numWakuX.ValueChanged += new EventHandler(this.numWakuX_ValueChanged);
				numWakuY.ValueChanged += new EventHandler(this.numWakuY_ValueChanged);

				numFigTimW.ValueChanged += new EventHandler(this.numFigTimW_ValueChanged);
				numFigTimH.ValueChanged += new EventHandler(this.numFigTimH_ValueChanged);
				numFigTimX.ValueChanged += new EventHandler(this.numFigTimX_ValueChanged);
				numFigTimY.ValueChanged += new EventHandler(this.numFigTimY_ValueChanged);

				numLifeW.ValueChanged += new EventHandler(this.numLifeW_ValueChanged);
				numLifeH.ValueChanged += new EventHandler(this.numLifeH_ValueChanged);
				numLifeX.ValueChanged += new EventHandler(this.numLifeX_ValueChanged);
				numLifeY.ValueChanged += new EventHandler(this.numLifeY_ValueChanged);

				numDownW.ValueChanged += new EventHandler(this.numDownW_ValueChanged);
				numDownH.ValueChanged += new EventHandler(this.numDownH_ValueChanged);
				numDownX.ValueChanged += new EventHandler(this.numDownX_ValueChanged);
				numDownY.ValueChanged += new EventHandler(this.numDownY_ValueChanged);

				numStr1W.ValueChanged += new EventHandler(this.numStr1W_ValueChanged);
				numStr1H.ValueChanged += new EventHandler(this.numStr1H_ValueChanged);
				numStr1X.ValueChanged += new EventHandler(this.numStr1X_ValueChanged);
				numStr1Y.ValueChanged += new EventHandler(this.numStr1Y_ValueChanged);

				numStrW.ValueChanged += new EventHandler(this.numStrW_ValueChanged);
				numStrH.ValueChanged += new EventHandler(this.numStrH_ValueChanged);
				numStrX.ValueChanged += new EventHandler(this.numStrX_ValueChanged);
				numStrY.ValueChanged += new EventHandler(this.numStrY_ValueChanged);

				numStr2W.ValueChanged += new EventHandler(this.numStr2W_ValueChanged);
				numStr2H.ValueChanged += new EventHandler(this.numStr2H_ValueChanged);
				numStr2X.ValueChanged += new EventHandler(this.numStr2X_ValueChanged);
				numStr2Y.ValueChanged += new EventHandler(this.numStr2Y_ValueChanged);

				numStr3W.ValueChanged += new EventHandler(this.numStr3W_ValueChanged);
				numStr3H.ValueChanged += new EventHandler(this.numStr3H_ValueChanged);
				numStr3X.ValueChanged += new EventHandler(this.numStr3X_ValueChanged);
				numStr3Y.ValueChanged += new EventHandler(this.numStr3Y_ValueChanged);

				comFigWakuTex.SelectedIndexChanged += new EventHandler(this.comFigWakuTex_SelectedIndexChanged);
				comFigTimTex.SelectedIndexChanged += new EventHandler(this.comFigTimTex_SelectedIndexChanged);
				comFigDownTex.SelectedIndexChanged += new EventHandler(this.comFigDownTex_SelectedIndexChanged);
				comFigBarTex.SelectedIndexChanged += new EventHandler(this.comFigBarTex_SelectedIndexChanged);
				comFigSub1.SelectedIndexChanged += new EventHandler(this.comFigSub1_SelectedIndexChanged);
				comFigCenter1.SelectedIndexChanged += new EventHandler(this.comFigCenter1_SelectedIndexChanged);
				comFigSub2.SelectedIndexChanged += new EventHandler(this.comFigSub2_SelectedIndexChanged);
				comFigSub3.SelectedIndexChanged += new EventHandler(this.comFigSub3_SelectedIndexChanged);

				comboBody0.SelectedIndexChanged += new EventHandler(this.comboBody0_SelectedIndexChanged);
				comboStageType.SelectedIndexChanged += new EventHandler(this.comboStageType_SelectedIndexChanged);
				comCamera.SelectedIndexChanged += new EventHandler(this.comCamera_SelectedIndexChanged);
			}

			/// <summary>
			/// Removes every change handler so values can be written into controls from data
			/// without counting as user edits. Removing with a fresh delegate works because
			/// delegates compare equal by target and method, and removing one that is not attached
			/// does nothing.
			/// </summary>
			private void DisableEvent()
			{
				numRobo0_X.ValueChanged -= new EventHandler(this.numX_ValueChanged);
				numRobo0_Y.ValueChanged -= new EventHandler(this.numY_ValueChanged);
				numRobo0_Z.ValueChanged -= new EventHandler(this.numZ_ValueChanged);

				numRobo0_RX.ValueChanged -= new EventHandler(this.numRobo0_RX_ValueChanged);
				numRobo0_RY.ValueChanged -= new EventHandler(this.numRobo0_RY_ValueChanged);
				numRobo0_RZ.ValueChanged -= new EventHandler(this.numRobo0_RZ_ValueChanged);

				numGoalGrpOnR0.ValueChanged -= new EventHandler(this.numGoalGrpOnR0_ValueChanged);
				numGoalGrpOnG0.ValueChanged -= new EventHandler(this.numGoalGrpOnG0_ValueChanged);
				numGoalGrpOnB0.ValueChanged -= new EventHandler(this.numGoalGrpOnB0_ValueChanged);
				numGoalGrpOnA0.ValueChanged -= new EventHandler(this.numGoalGrpOnA0_ValueChanged);

				numGoalGrpOffR0.ValueChanged -= new EventHandler(this.numGoalGrpOffR0_ValueChanged);
				numGoalGrpOffG0.ValueChanged -= new EventHandler(this.numGoalGrpOffG0_ValueChanged);
				numGoalGrpOffB0.ValueChanged -= new EventHandler(this.numGoalGrpOffB0_ValueChanged);
				numGoalGrpOffA0.ValueChanged -= new EventHandler(this.numGoalGrpOffA0_ValueChanged);

				numAllFric.ValueChanged -= new EventHandler(this.numAllFric_ValueChanged);
				numAllE.ValueChanged -= new EventHandler(this.numAllE_ValueChanged);
				numGroundFric.ValueChanged -= new EventHandler(this.numGroundFric_ValueChanged);
				numGroundE.ValueChanged -= new EventHandler(this.numGroundE_ValueChanged);

				tabGoal0.SelectedIndexChanged -= new EventHandler(this.tabGoal0_SelectedIndexChanged);
				comboTarget0.SelectedIndexChanged -= new EventHandler(this.comboTarget0_SelectedIndexChanged);
				numAreaCentX0.ValueChanged -= new EventHandler(this.numAreaCentX0_ValueChanged);
				numAreaCentY0.ValueChanged -= new EventHandler(this.numAreaCentY0_ValueChanged);
				numAreaCentZ0.ValueChanged -= new EventHandler(this.numAreaCentZ0_ValueChanged);
				numAreaSizeX0.ValueChanged -= new EventHandler(this.numAreaSizeX0_ValueChanged);
				numAreaSizeY0.ValueChanged -= new EventHandler(this.numAreaSizeY0_ValueChanged);
				numAreaSizeZ0.ValueChanged -= new EventHandler(this.numAreaSizeZ0_ValueChanged);

				comboGroundEna.SelectedIndexChanged -= new EventHandler(this.comboGroundEna_SelectedIndexChanged);
				comboGroundView.SelectedIndexChanged -= new EventHandler(this.comboGroundView_SelectedIndexChanged);
				comboGroundTex.SelectedIndexChanged -= new EventHandler(this.comboGroundTex_SelectedIndexChanged);
				numBackR.ValueChanged -= new EventHandler(this.numBackR_ValueChanged);
				numBackG.ValueChanged -= new EventHandler(this.numBackG_ValueChanged);
				numBackB.ValueChanged -= new EventHandler(this.numBackB_ValueChanged);
				numGravity.ValueChanged -= new EventHandler(this.numGravity_ValueChanged);
				numTimeLimit.ValueChanged -= new EventHandler(this.numTimeLimit_ValueChanged);
				numBattleRounds.ValueChanged -= new EventHandler(this.numBattleRounds_ValueChanged);
				chkGroundShadow.CheckedChanged -= new EventHandler(this.chkGroundShadow_CheckedChanged);
				comboRingOut.SelectedIndexChanged -= new EventHandler(this.comboRingOut_SelectedIndexChanged);
				numRotationFric.ValueChanged -= new EventHandler(this.numRotationFric_ValueChanged);
				rdAlignCenter.CheckedChanged -= new EventHandler(this.rdAlignCenter_CheckedChanged);
				rdAlignBase.CheckedChanged -= new EventHandler(this.rdAlignBase_CheckedChanged);

				numHP.ValueChanged -= new EventHandler(this.numHP_ValueChanged);
				chkLoadRobot0.CheckedChanged -= new EventHandler(this.chkLoadRobot0_CheckedChanged);
				chkObjView.CheckedChanged -= new EventHandler(this.chkObjView_CheckedChanged);

				numWakuW.ValueChanged -= new EventHandler(this.numWakuW_ValueChanged);
				numWakuH.ValueChanged -= new EventHandler(this.numWakuH_ValueChanged);
				numWakuX.ValueChanged -= new EventHandler(this.numWakuX_ValueChanged);
				numWakuY.ValueChanged -= new EventHandler(this.numWakuY_ValueChanged);

				numFigTimW.ValueChanged -= new EventHandler(this.numFigTimW_ValueChanged);
				numFigTimH.ValueChanged -= new EventHandler(this.numFigTimH_ValueChanged);
				numFigTimX.ValueChanged -= new EventHandler(this.numFigTimX_ValueChanged);
				numFigTimY.ValueChanged -= new EventHandler(this.numFigTimY_ValueChanged);

				numLifeW.ValueChanged -= new EventHandler(this.numLifeW_ValueChanged);
				numLifeH.ValueChanged -= new EventHandler(this.numLifeH_ValueChanged);
				numLifeX.ValueChanged -= new EventHandler(this.numLifeX_ValueChanged);
				numLifeY.ValueChanged -= new EventHandler(this.numLifeY_ValueChanged);

				numDownW.ValueChanged -= new EventHandler(this.numDownW_ValueChanged);
				numDownH.ValueChanged -= new EventHandler(this.numDownH_ValueChanged);
				numDownX.ValueChanged -= new EventHandler(this.numDownX_ValueChanged);
				numDownY.ValueChanged -= new EventHandler(this.numDownY_ValueChanged);

				numStr1W.ValueChanged -= new EventHandler(this.numStr1W_ValueChanged);
				numStr1H.ValueChanged -= new EventHandler(this.numStr1H_ValueChanged);
				numStr1X.ValueChanged -= new EventHandler(this.numStr1X_ValueChanged);
				numStr1Y.ValueChanged -= new EventHandler(this.numStr1Y_ValueChanged);

				numStrW.ValueChanged -= new EventHandler(this.numStrW_ValueChanged);
				numStrH.ValueChanged -= new EventHandler(this.numStrH_ValueChanged);
				numStrX.ValueChanged -= new EventHandler(this.numStrX_ValueChanged);
				numStrY.ValueChanged -= new EventHandler(this.numStrY_ValueChanged);

				numStr2W.ValueChanged -= new EventHandler(this.numStr2W_ValueChanged);
				numStr2H.ValueChanged -= new EventHandler(this.numStr2H_ValueChanged);
				numStr2X.ValueChanged -= new EventHandler(this.numStr2X_ValueChanged);
				numStr2Y.ValueChanged -= new EventHandler(this.numStr2Y_ValueChanged);

				numStr3W.ValueChanged -= new EventHandler(this.numStr3W_ValueChanged);
				numStr3H.ValueChanged -= new EventHandler(this.numStr3H_ValueChanged);
				numStr3X.ValueChanged -= new EventHandler(this.numStr3X_ValueChanged);
				numStr3Y.ValueChanged -= new EventHandler(this.numStr3Y_ValueChanged);

				comFigWakuTex.SelectedIndexChanged -= new EventHandler(this.comFigWakuTex_SelectedIndexChanged);
				comFigTimTex.SelectedIndexChanged -= new EventHandler(this.comFigTimTex_SelectedIndexChanged);
				comFigDownTex.SelectedIndexChanged -= new EventHandler(this.comFigDownTex_SelectedIndexChanged);
				comFigBarTex.SelectedIndexChanged -= new EventHandler(this.comFigBarTex_SelectedIndexChanged);
				comFigSub1.SelectedIndexChanged -= new EventHandler(this.comFigSub1_SelectedIndexChanged);
				comFigCenter1.SelectedIndexChanged -= new EventHandler(this.comFigCenter1_SelectedIndexChanged);
				comFigSub2.SelectedIndexChanged -= new EventHandler(this.comFigSub2_SelectedIndexChanged);
				comFigSub3.SelectedIndexChanged -= new EventHandler(this.comFigSub3_SelectedIndexChanged);

				comboBody0.SelectedIndexChanged -= new EventHandler(this.comboBody0_SelectedIndexChanged);
				comboStageType.SelectedIndexChanged -= new EventHandler(this.comboStageType_SelectedIndexChanged);
				comCamera.SelectedIndexChanged -= new EventHandler(this.comCamera_SelectedIndexChanged);

			}
			//------------------------------------------
			//ロボットのテスト表示
			private unsafe void chkLoadRobot0_CheckedChanged(object sender, EventArgs e)
			{
				// Any tabRobo other than 0, including the 2 assigned for the stage tab, takes the
				// second robot's branch.
				if (tabRobo == 0) {
					if (chkLoadRobot0.Checked) {
						this.OpenRobotExec0();
					}
					else {
						// Unchecking closes the robot by the ID held in the simulation structure,
						// not by any value stored on the form.
						Module1.CloseRobot(OdeSim->DASHBOARD_ROBOT0_ID);
					}
				}
				else {
					if (chkLoadRobot0.Checked) {
						this.OpenRobotExec1();
					}
					else {
						Module1.CloseRobot(OdeSim->DASHBOARD_ROBOT1_ID);
					}
				}
			}
			//--------------------
			private void tabGoal0_SelectedIndexChanged(object sender, EventArgs e)
			{
				// Handlers are detached while tabGoal0_AreaView loads the newly selected goal area
				// into the shared controls, so those writes do not come back as edits.
				this.DisableEvent();

				// Skips the area refresh when tabGoal0 has no pages, since there is then no area
				// to show.
				if (this.tabGoal0.TabPages.Count >= 1) {
					this.tabGoal0_AreaView();
				}

				this.EnableEvent();
			}
			/// <summary>
			/// Rebuilds comboBody0 for the chosen target. ROBOT1 (index 0) and ROBOT2 (index 1) get
			/// the single entry "0", and STAGE (index 2) gets one entry per stage body.
			/// </summary>
			private unsafe void comboTarget0_SetItems(int robo, int goal_area)
			{
				// Clear leaves no selection, so assigning index 0 afterwards raises comboBody0's
				// SelectedIndexChanged whenever handlers are attached.
				if (this.comboTarget0.SelectedIndex == 0) {
					this.comboBody0.Items.Clear();
					this.comboBody0.Items.Add("0");
					if (comboBody0.Items.Count > 0) {
						this.comboBody0.SelectedIndex = 0;
					}
				}
				if (this.comboTarget0.SelectedIndex == 1) {
					this.comboBody0.Items.Clear();
					this.comboBody0.Items.Add("0");
					if (comboBody0.Items.Count > 0) {
						this.comboBody0.SelectedIndex = 0;
					}
				}
				// Stage bodies are added as uint values, not strings. A stage with 3 bodies yields
				// items 0, 1 and 2; with no bodies the list stays empty and no selection is made.
				if (this.comboTarget0.SelectedIndex == 2) {
					this.comboBody0.Items.Clear();
					// The body count is read through OdeSim on each call, so the list matches the
					// stage loaded at that moment.
					for (uint i = 0; i < OdeSim->dg_stage->dg_body.size(); i++) {
						this.comboBody0.Items.Add(i);
					}
					if (comboBody0.Items.Count > 0) {
						this.comboBody0.SelectedIndex = 0;
					}
				}
			}
			/// <summary>
			/// ON (index 0) enables both the view and texture selectors, and OFF disables both.
			/// This method re-enables comboGroundTex without regard to the view choice, so
			/// whichever of the two reset methods runs last decides whether the texture selector is
			/// enabled.
			/// </summary>
			private void comboGroundEna_ViewReset()
			{
				if (this.comboGroundEna.SelectedIndex == 0) {
					this.comboGroundView.Enabled = true;
					this.comboGroundTex.Enabled = true;
				}
				else {
					this.comboGroundView.Enabled = false;
					this.comboGroundTex.Enabled = false;
				}
			}
			private void comboGroundView_ViewReset()
			{
				// Only view ON (index 0) enables the texture selector. OFF (1), WIRED (2) and any
				// other index, including -1 when nothing is selected, disable it.
				if (this.comboGroundView.SelectedIndex == 0) {
					this.comboGroundTex.Enabled = true;
				}
				else if (this.comboGroundView.SelectedIndex == 1) {
					this.comboGroundTex.Enabled = false;
				}
				else {
					this.comboGroundTex.Enabled = false;
				}
			}
			//--------------------
			private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
			{
				// Handlers are detached while TabRoboView fills the shared controls for the new
				// owner. Indices 0 (overall) and 4 (game graphics) move nothing and leave tabRobo
				// unchanged.
				this.DisableEvent();

				if (this.tabControl1.SelectedIndex == 1) {
					// Adding a control to a new parent removes it from its previous tab, so one
					// set of controls serves both robots and the stage.
					this.tabRobo0.Controls.Add(this.grpPosRotHp);
					this.numHP.Visible = true;
					this.lblHp.Visible = true;

					this.tabRobo0.Controls.Add(this.groupBox2);
					// tabRobo is updated before TabRoboView runs, so any code it reaches sees the
					// new owner.
					tabRobo = 0;
					this.TabRoboView(0);
				}
				if (this.tabControl1.SelectedIndex == 2) {
					this.tabRobo1.Controls.Add(this.grpPosRotHp);
					this.tabRobo1.Controls.Add(this.groupBox2);
					this.numHP.Visible = true;
					this.lblHp.Visible = true;

					tabRobo = 1;
					this.TabRoboView(1);
				}
				if (this.tabControl1.SelectedIndex == 3) {
					// Only the position group moves to the stage tab, and HP is hidden there. The
					// goal group stays on whichever robot tab last held it.
					this.tabGround.Controls.Add(this.grpPosRotHp);
					this.numHP.Visible = false;
					this.lblHp.Visible = false;

					tabRobo = 2;
					this.TabRoboView(2);
				}

				this.EnableEvent();
			}
			//-------------------------------
			private void comboBody0_SelectedIndexChanged(object sender, EventArgs e)
			{
				// Marks the data as changed before comboBody0_SetItems runs. Because
				// comboTarget0_SetItems assigns SelectedIndex, repopulating the list also sets
				// this flag whenever handlers are attached.
				IsDataChanged = true;
				this.comboBody0_SetItems();
			}
			private void comboStageType_SelectedIndexChanged(object sender, EventArgs e)
			{
				// Only flags the change; this handler does not copy the selected type anywhere.
				IsDataChanged = true;
			}
		#endregion
	}
}
