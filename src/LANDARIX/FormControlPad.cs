/*
 * Settings panel for the simulation: its controls either write fields of a shared ODE_SIM struct
 * through a raw pointer or call into Module1. The constructor only builds the controls, so OdeSim
 * must be assigned before any handler that dereferences it runs. Code that sets control values
 * itself wraps the change in DisableEvent and EnableEvent, so the change shows on screen without
 * reaching the simulation. HideControl and GameRobotSelecting only switch controls on or off and
 * touch no simulation state.
 */
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace LANDARIX
{
	public partial class FormControlPad : System.Windows.Forms.Form
	{
		/// <summary>
		/// Pointer to simulation state that this form does not own. chkTimeShow_CheckedChanged and
		/// chkTrace_CheckedChanged dereference it without a null check, so it must point to a live
		/// ODE_SIM for as long as those controls can change.
		/// </summary>
		unsafe public ODE_SIM *OdeSim;
		public static int OpenFlg=0;
		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.Windows.Forms.Button btnReset;
		private System.Windows.Forms.Button btnPause;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.CheckBox chkFix;
		private System.Windows.Forms.RadioButton rdZmpCg;
		private System.Windows.Forms.RadioButton rdGeom;
		private System.Windows.Forms.RadioButton rdNominal;
        private System.Windows.Forms.RadioButton rdEasy;
        private System.Windows.Forms.GroupBox カメラ;
        private System.Windows.Forms.RadioButton rdCam1;
        private System.Windows.Forms.RadioButton rdCam4;
        private System.Windows.Forms.RadioButton rdCam3;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.NumericUpDown numGravity;
		private System.Windows.Forms.NumericUpDown numFriction;
		private System.Windows.Forms.CheckBox chkShadow;
        private System.Windows.Forms.RadioButton rdCam5;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
		private System.Windows.Forms.CheckBox chkTrace;
        private System.Windows.Forms.RadioButton rdTraceB;
        private System.Windows.Forms.RadioButton rdTraceG;
        private System.Windows.Forms.RadioButton rdTraceR;
        private System.Windows.Forms.Button btnTrace3Clear;
        private System.Windows.Forms.Button btnTrace2Clear;
        private System.Windows.Forms.Button btnTrace1Clear;
        private System.Windows.Forms.Button btnTraceSave;
        private NumericUpDown numMaxTraceTime;
        private Label label3;
        private GroupBox groupBox2;
        private CheckBox chkTimeShow;
        private Label label5;
        private Label label4;
        private CheckBox chkMusic;
        private TabPage tabPage4;
        private Button btnDsensor;
        private RadioButton rdCam2;
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// OdeSim is still null when this returns; the caller sets it afterwards.
		/// </summary>
		public FormControlPad()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		private void DisposeComponents()
		{
			if( components != null )
				components.Dispose();
		}

		/// <summary>
		/// When disposing, base.Dispose(true) sits in finally so the form's own cleanup still runs
		/// if releasing components throws. The return keeps base.Dispose(false) from running a
		/// second time on that path.
		/// </summary>
		protected override void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
			if( disposing )
			{
				try
				{
					DisposeComponents();
				}
				finally
				{
					base.Dispose(true);
				}
				return;
			}
			base.Dispose(false);
		}

        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnReset = new System.Windows.Forms.Button();
            this.btnPause = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdEasy = new System.Windows.Forms.RadioButton();
            this.rdNominal = new System.Windows.Forms.RadioButton();
            this.rdZmpCg = new System.Windows.Forms.RadioButton();
            this.rdGeom = new System.Windows.Forms.RadioButton();
            this.chkFix = new System.Windows.Forms.CheckBox();
            this.カメラ = new System.Windows.Forms.GroupBox();
            this.rdCam2 = new System.Windows.Forms.RadioButton();
            this.rdCam5 = new System.Windows.Forms.RadioButton();
            this.rdCam4 = new System.Windows.Forms.RadioButton();
            this.rdCam3 = new System.Windows.Forms.RadioButton();
            this.rdCam1 = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.numGravity = new System.Windows.Forms.NumericUpDown();
            this.numFriction = new System.Windows.Forms.NumericUpDown();
            this.chkShadow = new System.Windows.Forms.CheckBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.chkMusic = new System.Windows.Forms.CheckBox();
            this.chkTimeShow = new System.Windows.Forms.CheckBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rdTraceR = new System.Windows.Forms.RadioButton();
            this.rdTraceG = new System.Windows.Forms.RadioButton();
            this.rdTraceB = new System.Windows.Forms.RadioButton();
            this.btnTrace1Clear = new System.Windows.Forms.Button();
            this.btnTrace3Clear = new System.Windows.Forms.Button();
            this.btnTrace2Clear = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.numMaxTraceTime = new System.Windows.Forms.NumericUpDown();
            this.btnTraceSave = new System.Windows.Forms.Button();
            this.chkTrace = new System.Windows.Forms.CheckBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.btnDsensor = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.カメラ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numGravity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFriction)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxTraceTime)).BeginInit();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(6, 6);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 0;
            this.btnReset.Text = "RESET";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnPause
            // 
            this.btnPause.Location = new System.Drawing.Point(87, 6);
            this.btnPause.Name = "btnPause";
            this.btnPause.Size = new System.Drawing.Size(75, 23);
            this.btnPause.TabIndex = 1;
            this.btnPause.Text = "PAUSE";
            this.btnPause.UseVisualStyleBackColor = true;
            this.btnPause.Click += new System.EventHandler(this.btnPause_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdEasy);
            this.groupBox1.Controls.Add(this.rdNominal);
            this.groupBox1.Controls.Add(this.rdZmpCg);
            this.groupBox1.Controls.Add(this.rdGeom);
            this.groupBox1.Location = new System.Drawing.Point(10, 57);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(168, 108);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "表示";
            // 
            // rdEasy
            // 
            this.rdEasy.AutoSize = true;
            this.rdEasy.Location = new System.Drawing.Point(8, 40);
            this.rdEasy.Name = "rdEasy";
            this.rdEasy.Size = new System.Drawing.Size(71, 16);
            this.rdEasy.TabIndex = 11;
            this.rdEasy.Text = "簡易表示";
            this.rdEasy.UseVisualStyleBackColor = true;
            this.rdEasy.CheckedChanged += new System.EventHandler(this.rdEasy_CheckedChanged);
            // 
            // rdNominal
            // 
            this.rdNominal.AutoSize = true;
            this.rdNominal.Checked = true;
            this.rdNominal.Location = new System.Drawing.Point(8, 18);
            this.rdNominal.Name = "rdNominal";
            this.rdNominal.Size = new System.Drawing.Size(47, 16);
            this.rdNominal.TabIndex = 11;
            this.rdNominal.TabStop = true;
            this.rdNominal.Text = "標準";
            this.rdNominal.UseVisualStyleBackColor = true;
            this.rdNominal.CheckedChanged += new System.EventHandler(this.rdNominal_CheckedChanged);
            // 
            // rdZmpCg
            // 
            this.rdZmpCg.AutoSize = true;
            this.rdZmpCg.Location = new System.Drawing.Point(8, 62);
            this.rdZmpCg.Name = "rdZmpCg";
            this.rdZmpCg.Size = new System.Drawing.Size(104, 16);
            this.rdZmpCg.TabIndex = 11;
            this.rdZmpCg.Text = "CGとZMPの表示";
            this.rdZmpCg.UseVisualStyleBackColor = true;
            this.rdZmpCg.CheckedChanged += new System.EventHandler(this.rdZmpCg_CheckedChanged);
            // 
            // rdGeom
            // 
            this.rdGeom.AutoSize = true;
            this.rdGeom.Location = new System.Drawing.Point(8, 84);
            this.rdGeom.Name = "rdGeom";
            this.rdGeom.Size = new System.Drawing.Size(99, 16);
            this.rdGeom.TabIndex = 11;
            this.rdGeom.Text = "ジオメトリの表示";
            this.rdGeom.UseVisualStyleBackColor = true;
            this.rdGeom.CheckedChanged += new System.EventHandler(this.rdGeom_CheckedChanged);
            // 
            // chkFix
            // 
            this.chkFix.AutoSize = true;
            this.chkFix.Location = new System.Drawing.Point(10, 35);
            this.chkFix.Name = "chkFix";
            this.chkFix.Size = new System.Drawing.Size(91, 16);
            this.chkFix.TabIndex = 8;
            this.chkFix.Text = "ロボットを固定";
            this.chkFix.UseVisualStyleBackColor = true;
            this.chkFix.CheckedChanged += new System.EventHandler(this.chkFix_CheckedChanged);
            // 
            // カメラ
            // 
            this.カメラ.Controls.Add(this.rdCam2);
            this.カメラ.Controls.Add(this.rdCam5);
            this.カメラ.Controls.Add(this.rdCam4);
            this.カメラ.Controls.Add(this.rdCam3);
            this.カメラ.Controls.Add(this.rdCam1);
            this.カメラ.Location = new System.Drawing.Point(10, 173);
            this.カメラ.Name = "カメラ";
            this.カメラ.Size = new System.Drawing.Size(168, 129);
            this.カメラ.TabIndex = 14;
            this.カメラ.TabStop = false;
            this.カメラ.Text = "カメラ";
            // 
            // rdCam2
            // 
            this.rdCam2.AutoSize = true;
            this.rdCam2.Location = new System.Drawing.Point(12, 41);
            this.rdCam2.Name = "rdCam2";
            this.rdCam2.Size = new System.Drawing.Size(96, 16);
            this.rdCam2.TabIndex = 5;
            this.rdCam2.TabStop = true;
            this.rdCam2.Text = "自由移動カメラ";
            this.rdCam2.UseVisualStyleBackColor = true;
            this.rdCam2.CheckedChanged += new System.EventHandler(this.rdCam2_CheckedChanged);
            // 
            // rdCam5
            // 
            this.rdCam5.AutoSize = true;
            this.rdCam5.Location = new System.Drawing.Point(12, 85);
            this.rdCam5.Name = "rdCam5";
            this.rdCam5.Size = new System.Drawing.Size(77, 16);
            this.rdCam5.TabIndex = 4;
            this.rdCam5.TabStop = true;
            this.rdCam5.Text = "バトルビュー";
            this.rdCam5.UseVisualStyleBackColor = true;
            this.rdCam5.CheckedChanged += new System.EventHandler(this.rdCam5_CheckedChanged);
            // 
            // rdCam4
            // 
            this.rdCam4.AutoSize = true;
            this.rdCam4.Location = new System.Drawing.Point(12, 107);
            this.rdCam4.Name = "rdCam4";
            this.rdCam4.Size = new System.Drawing.Size(83, 16);
            this.rdCam4.TabIndex = 3;
            this.rdCam4.TabStop = true;
            this.rdCam4.Text = "ダッシュビュー";
            this.rdCam4.UseVisualStyleBackColor = true;
            this.rdCam4.CheckedChanged += new System.EventHandler(this.rdCam4_CheckedChanged);
            // 
            // rdCam3
            // 
            this.rdCam3.AutoSize = true;
            this.rdCam3.Location = new System.Drawing.Point(12, 63);
            this.rdCam3.Name = "rdCam3";
            this.rdCam3.Size = new System.Drawing.Size(106, 16);
            this.rdCam3.TabIndex = 2;
            this.rdCam3.TabStop = true;
            this.rdCam3.Text = "ロボット搭載カメラ";
            this.rdCam3.UseVisualStyleBackColor = true;
            this.rdCam3.CheckedChanged += new System.EventHandler(this.rdCam3_CheckedChanged);
            // 
            // rdCam1
            // 
            this.rdCam1.AutoSize = true;
            this.rdCam1.Location = new System.Drawing.Point(12, 18);
            this.rdCam1.Name = "rdCam1";
            this.rdCam1.Size = new System.Drawing.Size(106, 16);
            this.rdCam1.TabIndex = 0;
            this.rdCam1.TabStop = true;
            this.rdCam1.Text = "ロボット追尾カメラ";
            this.rdCam1.UseVisualStyleBackColor = true;
            this.rdCam1.CheckedChanged += new System.EventHandler(this.rdCam1_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 12);
            this.label1.TabIndex = 15;
            this.label1.Text = "重力[G]";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 16;
            this.label2.Text = "摩擦";
            // 
            // numGravity
            // 
            this.numGravity.DecimalPlaces = 2;
            this.numGravity.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numGravity.Location = new System.Drawing.Point(59, 16);
            this.numGravity.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numGravity.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.numGravity.Name = "numGravity";
            this.numGravity.Size = new System.Drawing.Size(104, 19);
            this.numGravity.TabIndex = 17;
            this.numGravity.ValueChanged += new System.EventHandler(this.numGravity_ValueChanged);
            // 
            // numFriction
            // 
            this.numFriction.DecimalPlaces = 3;
            this.numFriction.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numFriction.Location = new System.Drawing.Point(58, 41);
            this.numFriction.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numFriction.Name = "numFriction";
            this.numFriction.Size = new System.Drawing.Size(105, 19);
            this.numFriction.TabIndex = 18;
            this.numFriction.ValueChanged += new System.EventHandler(this.numFriction_ValueChanged);
            // 
            // chkShadow
            // 
            this.chkShadow.AutoSize = true;
            this.chkShadow.Location = new System.Drawing.Point(10, 96);
            this.chkShadow.Name = "chkShadow";
            this.chkShadow.Size = new System.Drawing.Size(60, 16);
            this.chkShadow.TabIndex = 19;
            this.chkShadow.Text = "影表示";
            this.chkShadow.UseVisualStyleBackColor = true;
            this.chkShadow.CheckedChanged += new System.EventHandler(this.chkShadow_CheckedChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(218, 333);
            this.tabControl1.TabIndex = 20;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.btnReset);
            this.tabPage1.Controls.Add(this.btnPause);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.カメラ);
            this.tabPage1.Controls.Add(this.chkFix);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(210, 308);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "基本";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.chkMusic);
            this.tabPage2.Controls.Add(this.chkTimeShow);
            this.tabPage2.Controls.Add(this.label1);
            this.tabPage2.Controls.Add(this.chkShadow);
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.numFriction);
            this.tabPage2.Controls.Add(this.numGravity);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(210, 308);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "環境";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // chkMusic
            // 
            this.chkMusic.AutoSize = true;
            this.chkMusic.Location = new System.Drawing.Point(10, 74);
            this.chkMusic.Name = "chkMusic";
            this.chkMusic.Size = new System.Drawing.Size(92, 16);
            this.chkMusic.TabIndex = 21;
            this.chkMusic.Text = "音楽ON/OFF";
            this.chkMusic.UseVisualStyleBackColor = true;
            this.chkMusic.CheckedChanged += new System.EventHandler(this.chkMusic_CheckedChanged);
            // 
            // chkTimeShow
            // 
            this.chkTimeShow.AutoSize = true;
            this.chkTimeShow.Location = new System.Drawing.Point(10, 119);
            this.chkTimeShow.Name = "chkTimeShow";
            this.chkTimeShow.Size = new System.Drawing.Size(72, 16);
            this.chkTimeShow.TabIndex = 20;
            this.chkTimeShow.Text = "時刻表示";
            this.chkTimeShow.UseVisualStyleBackColor = true;
            this.chkTimeShow.CheckedChanged += new System.EventHandler(this.chkTimeShow_CheckedChanged);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label5);
            this.tabPage3.Controls.Add(this.label4);
            this.tabPage3.Controls.Add(this.groupBox2);
            this.tabPage3.Controls.Add(this.label3);
            this.tabPage3.Controls.Add(this.numMaxTraceTime);
            this.tabPage3.Controls.Add(this.btnTraceSave);
            this.tabPage3.Controls.Add(this.chkTrace);
            this.tabPage3.Location = new System.Drawing.Point(4, 21);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(210, 308);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "トレース";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(126, 186);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 12);
            this.label5.TabIndex = 24;
            this.label5.Text = "破線：ZMP";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(126, 170);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 12);
            this.label4.TabIndex = 23;
            this.label4.Text = "実線：Body0";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rdTraceR);
            this.groupBox2.Controls.Add(this.rdTraceG);
            this.groupBox2.Controls.Add(this.rdTraceB);
            this.groupBox2.Controls.Add(this.btnTrace1Clear);
            this.groupBox2.Controls.Add(this.btnTrace3Clear);
            this.groupBox2.Controls.Add(this.btnTrace2Clear);
            this.groupBox2.Location = new System.Drawing.Point(12, 54);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(185, 113);
            this.groupBox2.TabIndex = 22;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "トレースラインの選択";
            // 
            // rdTraceR
            // 
            this.rdTraceR.AutoSize = true;
            this.rdTraceR.Location = new System.Drawing.Point(10, 19);
            this.rdTraceR.Name = "rdTraceR";
            this.rdTraceR.Size = new System.Drawing.Size(78, 16);
            this.rdTraceR.TabIndex = 11;
            this.rdTraceR.TabStop = true;
            this.rdTraceR.Text = "Line1(Red)";
            this.rdTraceR.UseVisualStyleBackColor = true;
            this.rdTraceR.CheckedChanged += new System.EventHandler(this.rdTraceR_CheckedChanged);
            // 
            // rdTraceG
            // 
            this.rdTraceG.AutoSize = true;
            this.rdTraceG.Location = new System.Drawing.Point(10, 51);
            this.rdTraceG.Name = "rdTraceG";
            this.rdTraceG.Size = new System.Drawing.Size(88, 16);
            this.rdTraceG.TabIndex = 12;
            this.rdTraceG.TabStop = true;
            this.rdTraceG.Text = "Line2(Green)";
            this.rdTraceG.UseVisualStyleBackColor = true;
            this.rdTraceG.CheckedChanged += new System.EventHandler(this.rdTraceG_CheckedChanged);
            // 
            // rdTraceB
            // 
            this.rdTraceB.AutoSize = true;
            this.rdTraceB.Location = new System.Drawing.Point(10, 83);
            this.rdTraceB.Name = "rdTraceB";
            this.rdTraceB.Size = new System.Drawing.Size(81, 16);
            this.rdTraceB.TabIndex = 13;
            this.rdTraceB.TabStop = true;
            this.rdTraceB.Text = "Line3(Blue)";
            this.rdTraceB.UseVisualStyleBackColor = true;
            this.rdTraceB.CheckedChanged += new System.EventHandler(this.rdTraceB_CheckedChanged);
            // 
            // btnTrace1Clear
            // 
            this.btnTrace1Clear.Location = new System.Drawing.Point(102, 16);
            this.btnTrace1Clear.Name = "btnTrace1Clear";
            this.btnTrace1Clear.Size = new System.Drawing.Size(75, 23);
            this.btnTrace1Clear.TabIndex = 14;
            this.btnTrace1Clear.Text = "Line1クリア";
            this.btnTrace1Clear.UseVisualStyleBackColor = true;
            this.btnTrace1Clear.Click += new System.EventHandler(this.btnTrace1Clear_Click);
            // 
            // btnTrace3Clear
            // 
            this.btnTrace3Clear.Location = new System.Drawing.Point(102, 80);
            this.btnTrace3Clear.Name = "btnTrace3Clear";
            this.btnTrace3Clear.Size = new System.Drawing.Size(75, 23);
            this.btnTrace3Clear.TabIndex = 16;
            this.btnTrace3Clear.Text = "Line3クリア";
            this.btnTrace3Clear.UseVisualStyleBackColor = true;
            this.btnTrace3Clear.Click += new System.EventHandler(this.btnTrace3Clear_Click);
            // 
            // btnTrace2Clear
            // 
            this.btnTrace2Clear.Location = new System.Drawing.Point(102, 48);
            this.btnTrace2Clear.Name = "btnTrace2Clear";
            this.btnTrace2Clear.Size = new System.Drawing.Size(75, 23);
            this.btnTrace2Clear.TabIndex = 15;
            this.btnTrace2Clear.Text = "Line2クリア";
            this.btnTrace2Clear.UseVisualStyleBackColor = true;
            this.btnTrace2Clear.Click += new System.EventHandler(this.btnTrace2Clear_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 218);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 12);
            this.label3.TabIndex = 21;
            this.label3.Text = "保存時間[s]";
            // 
            // numMaxTraceTime
            // 
            this.numMaxTraceTime.Location = new System.Drawing.Point(83, 216);
            this.numMaxTraceTime.Name = "numMaxTraceTime";
            this.numMaxTraceTime.Size = new System.Drawing.Size(65, 19);
            this.numMaxTraceTime.TabIndex = 20;
            this.numMaxTraceTime.ValueChanged += new System.EventHandler(this.numMaxTraceTime_ValueChanged);
            // 
            // btnTraceSave
            // 
            this.btnTraceSave.Location = new System.Drawing.Point(12, 243);
            this.btnTraceSave.Name = "btnTraceSave";
            this.btnTraceSave.Size = new System.Drawing.Size(185, 23);
            this.btnTraceSave.TabIndex = 17;
            this.btnTraceSave.Text = "トレース結果をCSVファイルに保存";
            this.btnTraceSave.UseVisualStyleBackColor = true;
            this.btnTraceSave.Click += new System.EventHandler(this.btnTraceSave_Click);
            // 
            // chkTrace
            // 
            this.chkTrace.AutoSize = true;
            this.chkTrace.Location = new System.Drawing.Point(12, 18);
            this.chkTrace.Name = "chkTrace";
            this.chkTrace.Size = new System.Drawing.Size(84, 16);
            this.chkTrace.TabIndex = 10;
            this.chkTrace.Text = "トレース実行";
            this.chkTrace.UseVisualStyleBackColor = true;
            this.chkTrace.CheckedChanged += new System.EventHandler(this.chkTrace_CheckedChanged);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.btnDsensor);
            this.tabPage4.Location = new System.Drawing.Point(4, 21);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(210, 308);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "その他";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // btnDsensor
            // 
            this.btnDsensor.Location = new System.Drawing.Point(6, 6);
            this.btnDsensor.Name = "btnDsensor";
            this.btnDsensor.Size = new System.Drawing.Size(137, 23);
            this.btnDsensor.TabIndex = 0;
            this.btnDsensor.Text = "距離センサの値を保存";
            this.btnDsensor.UseVisualStyleBackColor = true;
            this.btnDsensor.Click += new System.EventHandler(this.btnDsensor_Click);
            // 
            // FormControlPad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(240, 357);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(2300, 3570);
            this.MinimizeBox = false;
            this.Name = "FormControlPad";
            this.ShowIcon = false;
            this.Text = "設定";
            this.Load += new System.EventHandler(this.FormControlPad_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormControlPad_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.カメラ.ResumeLayout(false);
            this.カメラ.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numGravity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFriction)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxTraceTime)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

		/// <summary>
		/// Only disables these three controls, and nothing in this class enables them again. Their
		/// current values stay in place.
		/// </summary>
		public void HideControl(){
			numGravity.Enabled=false;
			numFriction.Enabled=false;
			chkShadow.Enabled=false;
		} 
		
		//ゲームロボットが選択中のコントロールを行う
		public void GameRobotSelecting([MarshalAs(UnmanagedType.U1)]bool selecting)
		{		
			// Pause and fix stay unavailable for as long as a game robot is being selected, and
			// both come back as soon as selecting is false.
			if(selecting==true){
				btnPause.Enabled=false;
				chkFix.Enabled=false;
			}else{
				btnPause.Enabled=true;
				chkFix.Enabled=true;
			}	
		}
		
		//ロボット読み込み時のコントロールボタン処理
		public void RobotOpenInit(){
            // FormNewRobot.RobotOpened has stopped the trace lines; handlers are detached so that
            // unchecking the trace box here only shows it.
            DisableEvent();
			chkTrace.Checked=false;
            // Must follow DisableEvent so each handler is attached exactly once again. If chkTrace
            // was already unchecked, no event would have fired anyway.
            EnableEvent();
		}

        /// <summary>
        /// Handlers are removed by passing a fresh delegate, which works because delegates compare
        /// equal by target and method. rdCam5, chkFix, chkMusic's neighbours in the display group
        /// (rdNominal, rdEasy, rdZmpCg, rdGeom) are not in this list, so their handlers still fire
        /// while the others are detached.
        /// </summary>
        private void DisableEvent()
        {
            rdCam1.CheckedChanged -= new System.EventHandler(this.rdCam1_CheckedChanged);
            rdCam2.CheckedChanged -= new System.EventHandler(this.rdCam2_CheckedChanged);
            rdCam3.CheckedChanged -= new System.EventHandler(this.rdCam3_CheckedChanged);
            rdCam4.CheckedChanged -= new System.EventHandler(this.rdCam4_CheckedChanged);
            numGravity.ValueChanged -= new System.EventHandler(this.numGravity_ValueChanged);
            numFriction.ValueChanged -= new System.EventHandler(this.numFriction_ValueChanged);
            chkShadow.CheckedChanged -= new System.EventHandler(this.chkShadow_CheckedChanged);

            chkTrace.CheckedChanged -= new System.EventHandler(this.chkTrace_CheckedChanged);
            rdTraceR.CheckedChanged -= new System.EventHandler(this.rdTraceR_CheckedChanged);
            rdTraceG.CheckedChanged -= new System.EventHandler(this.rdTraceG_CheckedChanged);
            rdTraceB.CheckedChanged -= new System.EventHandler(this.rdTraceB_CheckedChanged);

            numMaxTraceTime.ValueChanged -= new System.EventHandler(this.numMaxTraceTime_ValueChanged);
			chkTimeShow.CheckedChanged-= new System.EventHandler(this.chkTimeShow_CheckedChanged);
			chkMusic.CheckedChanged -= new System.EventHandler(this.chkMusic_CheckedChanged);
        }

        /// <summary>
        /// Mirror of DisableEvent and must stay paired with it. Calling it without a preceding
        /// DisableEvent attaches each handler a second time, so one control change would then run
        /// its handler twice.
        /// </summary>
        private void EnableEvent()
        {
            rdCam1.CheckedChanged += new System.EventHandler(this.rdCam1_CheckedChanged);
            rdCam2.CheckedChanged += new System.EventHandler(this.rdCam2_CheckedChanged);
            rdCam3.CheckedChanged += new System.EventHandler(this.rdCam3_CheckedChanged);
            rdCam4.CheckedChanged += new System.EventHandler(this.rdCam4_CheckedChanged);
            numGravity.ValueChanged += new System.EventHandler(this.numGravity_ValueChanged);
            numFriction.ValueChanged += new System.EventHandler(this.numFriction_ValueChanged);
            chkShadow.CheckedChanged += new System.EventHandler(this.chkShadow_CheckedChanged);

            chkTrace.CheckedChanged += new System.EventHandler(this.chkTrace_CheckedChanged);
            rdTraceR.CheckedChanged += new System.EventHandler(this.rdTraceR_CheckedChanged);
            rdTraceG.CheckedChanged += new System.EventHandler(this.rdTraceG_CheckedChanged);
            rdTraceB.CheckedChanged += new System.EventHandler(this.rdTraceB_CheckedChanged);

            numMaxTraceTime.ValueChanged += new System.EventHandler(this.numMaxTraceTime_ValueChanged);
            chkTimeShow.CheckedChanged += new System.EventHandler(this.chkTimeShow_CheckedChanged);
			chkMusic.CheckedChanged += new System.EventHandler(this.chkMusic_CheckedChanged);
        }

		private void btnStartDll_Click(object sender, System.EventArgs e)
		{
		}

		unsafe private void chkTimeShow_CheckedChanged(object sender, System.EventArgs e)
		{
            // The checkbox state maps to an int flag: checked gives 1, unchecked gives 0.
            if ( chkTimeShow.Checked ) {
                OdeSim->timeShowFlg = 1;
            }else{
                OdeSim->timeShowFlg = 0;
            }
		}

        /// <summary>
        /// Checking calls Module1.StartTrace and unchecking calls Module1.StopTrace. Both receive whatever
        /// traceI holds at that moment.
        /// </summary>
        unsafe private void chkTrace_CheckedChanged(object sender, System.EventArgs e)
        {
            // This runs on any change to Checked, including one made in code, unless DisableEvent
            // has detached it first.
            if (chkTrace.Checked)
            {
                Module1.StartTrace(OdeSim->traceI);
            }
            else
            {
                Module1.StopTrace(OdeSim->traceI);
            }
        }

	}
}
