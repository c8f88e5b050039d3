/*
 * Builds a fixed-size camera settings window. Five radio buttons choose a view, and six buttons in
 * groupCenter each raise their own click handler. Numeric fields hold camera position, azimuth,
 * elevation, FOV, the near and far planes, two offsets and two step sizes. InitializeComponent
 * creates the controls, sets their ranges and wires every handler, including Load and FormClosing.
 * DisableEvent and EnableEvent detach and reattach the same 24 control handlers, so values written
 * between those two calls fire none of them. RangeCheckSet writes FOV, far and near through
 * Module1.SetClamped, and OdeSim holds a raw ODE_SIM pointer.
 */
#pragma warning disable 1591

namespace LANDARIX
{
	public partial class FormCamera : System.Windows.Forms.Form
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components;

		/// <summary>
		/// Static, so every FormCamera instance shares this one value; it starts at 0.
		/// </summary>
		public static int OpenFlg = 0;

		public FormCamera()
		{
			InitializeComponent();
		}

		private void DisposeComponents()
		{
			// InitializeComponent never assigns components, so it can be null here, and the check
			// then makes disposal a no-op.
			System.ComponentModel.Container container = components;
			if (container != null)
			{
				((System.IDisposable)container).Dispose();
			}
		}

		/// <summary>
		/// When disposing, the components go first and base.Dispose(true) runs in finally, so the
		/// form's own cleanup still happens if a component throws. From a finalizer only
		/// base.Dispose(false) runs, and the managed components are left alone.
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
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
		/// <summary>
		/// デザイナ サポートに必要なメソッドです
		/// このメソッドの内容をコード エディタで変更しないでください
		/// </summary>
		private unsafe void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.rdFreeCam = new System.Windows.Forms.RadioButton();
			this.rdRobotCam = new System.Windows.Forms.RadioButton();
			this.rdBirdCam = new System.Windows.Forms.RadioButton();
			this.rdCenterCam = new System.Windows.Forms.RadioButton();
			this.rdBattleCam = new System.Windows.Forms.RadioButton();
			this.btnX = new System.Windows.Forms.Button();
			this.btnY = new System.Windows.Forms.Button();
			this.btnZ = new System.Windows.Forms.Button();
			this.btnMX = new System.Windows.Forms.Button();
			this.btnMY = new System.Windows.Forms.Button();
			this.btnMZ = new System.Windows.Forms.Button();
			this.groupCenter = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.numDegD = new System.Windows.Forms.NumericUpDown();
			this.numPosD = new System.Windows.Forms.NumericUpDown();
			this.label6 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label = new System.Windows.Forms.Label();
			this.numCamPosZ = new System.Windows.Forms.NumericUpDown();
			this.numCamPosY = new System.Windows.Forms.NumericUpDown();
			this.numCamPosX = new System.Windows.Forms.NumericUpDown();
			this.numCamEl = new System.Windows.Forms.NumericUpDown();
			this.numCamAz = new System.Windows.Forms.NumericUpDown();
			this.numFov = new System.Windows.Forms.NumericUpDown();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.numNear = new System.Windows.Forms.NumericUpDown();
			this.numFar = new System.Windows.Forms.NumericUpDown();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label10 = new System.Windows.Forms.Label();
			this.numOffsetX = new System.Windows.Forms.NumericUpDown();
			this.panelDefault = new System.Windows.Forms.Panel();
			this.panelRobotCam = new System.Windows.Forms.Panel();
			this.numOffsetZ = new System.Windows.Forms.NumericUpDown();
			this.label11 = new System.Windows.Forms.Label();
			this.btnSave = new System.Windows.Forms.Button();
			this.chkShowCenterShpere = new System.Windows.Forms.CheckBox();
			this.panelNominal = new System.Windows.Forms.Panel();
			this.panelPos = new System.Windows.Forms.Panel();
			this.panelRot = new System.Windows.Forms.Panel();
			this.groupBox1.SuspendLayout();
			this.groupCenter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numDegD)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numPosD)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numCamPosZ)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numCamPosY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numCamPosX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numCamEl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numCamAz)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numFov)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numNear)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numFar)).BeginInit();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numOffsetX)).BeginInit();
			this.panelDefault.SuspendLayout();
			this.panelRobotCam.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numOffsetZ)).BeginInit();
			this.panelNominal.SuspendLayout();
			this.panelPos.SuspendLayout();
			this.panelRot.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.rdFreeCam);
			this.groupBox1.Controls.Add(this.rdRobotCam);
			this.groupBox1.Controls.Add(this.rdBirdCam);
			this.groupBox1.Controls.Add(this.rdCenterCam);
			this.groupBox1.Controls.Add(this.rdBattleCam);
			this.groupBox1.Location = new System.Drawing.Point(12, 37);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(125, 142);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "視点";
			// 
			// rdFreeCam
			// 
			this.rdFreeCam.AutoSize = true;
			this.rdFreeCam.Location = new System.Drawing.Point(9, 43);
			this.rdFreeCam.Name = "rdFreeCam";
			this.rdFreeCam.Size = new System.Drawing.Size(96, 16);
			this.rdFreeCam.TabIndex = 1;
			this.rdFreeCam.TabStop = true;
			this.rdFreeCam.Text = "自由移動カメラ";
			this.rdFreeCam.UseVisualStyleBackColor = true;
			this.rdFreeCam.CheckedChanged += new System.EventHandler(this.rdFreeCam_CheckedChanged);
			// 
			// rdRobotCam
			// 
			this.rdRobotCam.AutoSize = true;
			this.rdRobotCam.Location = new System.Drawing.Point(9, 68);
			this.rdRobotCam.Name = "rdRobotCam";
			this.rdRobotCam.Size = new System.Drawing.Size(106, 16);
			this.rdRobotCam.TabIndex = 2;
			this.rdRobotCam.TabStop = true;
			this.rdRobotCam.Text = "ロボット搭載カメラ";
			this.rdRobotCam.UseVisualStyleBackColor = true;
			this.rdRobotCam.CheckedChanged += new System.EventHandler(this.rdRobotCam_CheckedChanged);
			// 
			// rdBirdCam
			// 
			this.rdBirdCam.AutoSize = true;
			this.rdBirdCam.Location = new System.Drawing.Point(9, 118);
			this.rdBirdCam.Name = "rdBirdCam";
			this.rdBirdCam.Size = new System.Drawing.Size(83, 16);
			this.rdBirdCam.TabIndex = 4;
			this.rdBirdCam.TabStop = true;
			this.rdBirdCam.Text = "ダッシュビュー";
			this.rdBirdCam.UseVisualStyleBackColor = true;
			this.rdBirdCam.CheckedChanged += new System.EventHandler(this.rdBirdCam_CheckedChanged);
			// 
			// rdCenterCam
			// 
			this.rdCenterCam.AutoSize = true;
			this.rdCenterCam.Location = new System.Drawing.Point(9, 18);
			this.rdCenterCam.Name = "rdCenterCam";
			this.rdCenterCam.Size = new System.Drawing.Size(106, 16);
			this.rdCenterCam.TabIndex = 0;
			this.rdCenterCam.TabStop = true;
			this.rdCenterCam.Text = "ロボット追尾カメラ";
			this.rdCenterCam.UseVisualStyleBackColor = true;
			this.rdCenterCam.CheckedChanged += new System.EventHandler(this.rdCenterCam_CheckedChanged);
			// 
			// rdBattleCam
			// 
			this.rdBattleCam.AutoSize = true;
			this.rdBattleCam.Location = new System.Drawing.Point(9, 93);
			this.rdBattleCam.Name = "rdBattleCam";
			this.rdBattleCam.Size = new System.Drawing.Size(77, 16);
			this.rdBattleCam.TabIndex = 3;
			this.rdBattleCam.TabStop = true;
			this.rdBattleCam.Text = "バトルビュー";
			this.rdBattleCam.UseVisualStyleBackColor = true;
			this.rdBattleCam.CheckedChanged += new System.EventHandler(this.rdBattleCam_CheckedChanged);
			// 
			// btnX
			// 
			this.btnX.Location = new System.Drawing.Point(6, 18);
			this.btnX.Name = "btnX";
			this.btnX.Size = new System.Drawing.Size(52, 23);
			this.btnX.TabIndex = 0;
			this.btnX.Text = "X正面";
			this.btnX.UseVisualStyleBackColor = true;
			this.btnX.Click += new System.EventHandler(this.btnX_Click);
			// 
			// btnY
			// 
			this.btnY.Location = new System.Drawing.Point(6, 50);
			this.btnY.Name = "btnY";
			this.btnY.Size = new System.Drawing.Size(52, 23);
			this.btnY.TabIndex = 2;
			this.btnY.Text = "Y正面";
			this.btnY.UseVisualStyleBackColor = true;
			this.btnY.Click += new System.EventHandler(this.btnY_Click);
			// 
			// btnZ
			// 
			this.btnZ.Location = new System.Drawing.Point(6, 82);
			this.btnZ.Name = "btnZ";
			this.btnZ.Size = new System.Drawing.Size(52, 23);
			this.btnZ.TabIndex = 4;
			this.btnZ.Text = "Z正面";
			this.btnZ.UseVisualStyleBackColor = true;
			this.btnZ.Click += new System.EventHandler(this.btnZ_Click);
			// 
			// btnMX
			// 
			this.btnMX.Location = new System.Drawing.Point(64, 18);
			this.btnMX.Name = "btnMX";
			this.btnMX.Size = new System.Drawing.Size(52, 23);
			this.btnMX.TabIndex = 1;
			this.btnMX.Text = "-X正面";
			this.btnMX.UseVisualStyleBackColor = true;
			this.btnMX.Click += new System.EventHandler(this.btnMX_Click);
			// 
			// btnMY
			// 
			this.btnMY.Location = new System.Drawing.Point(64, 50);
			this.btnMY.Name = "btnMY";
			this.btnMY.Size = new System.Drawing.Size(52, 23);
			this.btnMY.TabIndex = 3;
			this.btnMY.Text = "-Y正面";
			this.btnMY.UseVisualStyleBackColor = true;
			this.btnMY.Click += new System.EventHandler(this.btnMY_Click);
			// 
			// btnMZ
			// 
			this.btnMZ.Location = new System.Drawing.Point(64, 82);
			this.btnMZ.Name = "btnMZ";
			this.btnMZ.Size = new System.Drawing.Size(52, 23);
			this.btnMZ.TabIndex = 5;
			this.btnMZ.Text = "-Z正面";
			this.btnMZ.UseVisualStyleBackColor = true;
			this.btnMZ.Click += new System.EventHandler(this.btnMZ_Click);
			// 
			// groupCenter
			// 
			this.groupCenter.Controls.Add(this.btnZ);
			this.groupCenter.Controls.Add(this.btnX);
			this.groupCenter.Controls.Add(this.btnY);
			this.groupCenter.Controls.Add(this.btnMX);
			this.groupCenter.Controls.Add(this.btnMZ);
			this.groupCenter.Controls.Add(this.btnMY);
			this.groupCenter.Location = new System.Drawing.Point(296, 37);
			this.groupCenter.Name = "groupCenter";
			this.groupCenter.Size = new System.Drawing.Size(129, 115);
			this.groupCenter.TabIndex = 5;
			this.groupCenter.TabStop = false;
			this.groupCenter.Text = "自由選択";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(8, 6);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(65, 12);
			this.label2.TabIndex = 3;
			this.label2.Text = "角度移動量";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(8, 7);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(65, 12);
			this.label1.TabIndex = 3;
			this.label1.Text = "変移移動量";
			// 
			// numDegD
			// 
			this.numDegD.DecimalPlaces = 5;
			this.numDegD.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.numDegD.Location = new System.Drawing.Point(79, 3);
			this.numDegD.Name = "numDegD";
			this.numDegD.Size = new System.Drawing.Size(59, 19);
			this.numDegD.TabIndex = 0;
			this.numDegD.ValueChanged += new System.EventHandler(this.numDegD_ValueChanged);
			// 
			// numPosD
			// 
			this.numPosD.DecimalPlaces = 5;
			this.numPosD.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
			this.numPosD.Location = new System.Drawing.Point(79, 3);
			this.numPosD.Name = "numPosD";
			this.numPosD.Size = new System.Drawing.Size(59, 19);
			this.numPosD.TabIndex = 0;
			this.numPosD.ValueChanged += new System.EventHandler(this.numPosD_ValueChanged);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(15, 133);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(68, 12);
			this.label6.TabIndex = 4;
			this.label6.Text = "Cam El[deg]";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(15, 70);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(56, 12);
			this.label4.TabIndex = 4;
			this.label4.Text = "Cam Z[m]";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(15, 108);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(71, 12);
			this.label5.TabIndex = 4;
			this.label5.Text = "Cam Az[deg]";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(15, 45);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(56, 12);
			this.label3.TabIndex = 4;
			this.label3.Text = "Cam Y[m]";
			// 
			// label
			// 
			this.label.AutoSize = true;
			this.label.Location = new System.Drawing.Point(15, 22);
			this.label.Name = "label";
			this.label.Size = new System.Drawing.Size(56, 12);
			this.label.TabIndex = 4;
			this.label.Text = "Cam X[m]";
			// 
			// numCamPosZ
			// 
			this.numCamPosZ.DecimalPlaces = 3;
			this.numCamPosZ.Location = new System.Drawing.Point(87, 68);
			this.numCamPosZ.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
			this.numCamPosZ.Minimum = new decimal(new int[] {
            10000000,
            0,
            0,
            -2147483648});
			this.numCamPosZ.Name = "numCamPosZ";
			this.numCamPosZ.Size = new System.Drawing.Size(71, 19);
			this.numCamPosZ.TabIndex = 3;
			this.numCamPosZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numCamPosZ.ValueChanged += new System.EventHandler(this.numCamPosZ_ValueChanged);
			// 
			// numCamPosY
			// 
			this.numCamPosY.DecimalPlaces = 3;
			this.numCamPosY.Location = new System.Drawing.Point(87, 43);
			this.numCamPosY.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
			this.numCamPosY.Minimum = new decimal(new int[] {
            10000000,
            0,
            0,
            -2147483648});
			this.numCamPosY.Name = "numCamPosY";
			this.numCamPosY.Size = new System.Drawing.Size(71, 19);
			this.numCamPosY.TabIndex = 3;
			this.numCamPosY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numCamPosY.ValueChanged += new System.EventHandler(this.numCamPosY_ValueChanged);
			// 
			// numCamPosX
			// 
			this.numCamPosX.DecimalPlaces = 3;
			this.numCamPosX.Location = new System.Drawing.Point(87, 18);
			this.numCamPosX.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
			this.numCamPosX.Minimum = new decimal(new int[] {
            10000000,
            0,
            0,
            -2147483648});
			this.numCamPosX.Name = "numCamPosX";
			this.numCamPosX.Size = new System.Drawing.Size(71, 19);
			this.numCamPosX.TabIndex = 3;
			this.numCamPosX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numCamPosX.ValueChanged += new System.EventHandler(this.numCamPosX_ValueChanged);
			// 
			// numCamEl
			// 
			this.numCamEl.DecimalPlaces = 3;
			this.numCamEl.Location = new System.Drawing.Point(87, 131);
			this.numCamEl.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.numCamEl.Minimum = new decimal(new int[] {
            10000000,
            0,
            0,
            -2147483648});
			this.numCamEl.Name = "numCamEl";
			this.numCamEl.Size = new System.Drawing.Size(71, 19);
			this.numCamEl.TabIndex = 3;
			this.numCamEl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numCamEl.ValueChanged += new System.EventHandler(this.numCamEl_ValueChanged);
			// 
			// numCamAz
			// 
			this.numCamAz.DecimalPlaces = 3;
			this.numCamAz.Location = new System.Drawing.Point(87, 106);
			this.numCamAz.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
			this.numCamAz.Minimum = new decimal(new int[] {
            10000000,
            0,
            0,
            -2147483648});
			this.numCamAz.Name = "numCamAz";
			this.numCamAz.Size = new System.Drawing.Size(71, 19);
			this.numCamAz.TabIndex = 3;
			this.numCamAz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numCamAz.ValueChanged += new System.EventHandler(this.numCamAz_ValueChanged);
			// 
			// numFov
			// 
			this.numFov.DecimalPlaces = 1;
			this.numFov.Location = new System.Drawing.Point(73, 8);
			this.numFov.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numFov.Name = "numFov";
			this.numFov.Size = new System.Drawing.Size(59, 19);
			this.numFov.TabIndex = 0;
			this.numFov.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numFov.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numFov.ValueChanged += new System.EventHandler(this.numFov_ValueChanged);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(6, 10);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(54, 12);
			this.label7.TabIndex = 4;
			this.label7.Text = "FOV[deg]";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(6, 33);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(58, 12);
			this.label8.TabIndex = 4;
			this.label8.Text = "近平面[m]";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(6, 56);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(58, 12);
			this.label9.TabIndex = 4;
			this.label9.Text = "遠平面[m]";
			// 
			// numNear
			// 
			this.numNear.DecimalPlaces = 2;
			this.numNear.Location = new System.Drawing.Point(73, 31);
			this.numNear.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
			this.numNear.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.numNear.Name = "numNear";
			this.numNear.Size = new System.Drawing.Size(59, 19);
			this.numNear.TabIndex = 1;
			this.numNear.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numNear.Value = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.numNear.ValueChanged += new System.EventHandler(this.numNear_ValueChanged);
			// 
			// numFar
			// 
			this.numFar.DecimalPlaces = 2;
			this.numFar.Location = new System.Drawing.Point(73, 54);
			this.numFar.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
			this.numFar.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.numFar.Name = "numFar";
			this.numFar.Size = new System.Drawing.Size(59, 19);
			this.numFar.TabIndex = 2;
			this.numFar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numFar.Value = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.numFar.ValueChanged += new System.EventHandler(this.numFar_ValueChanged);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label6);
			this.groupBox2.Controls.Add(this.label);
			this.groupBox2.Controls.Add(this.label4);
			this.groupBox2.Controls.Add(this.numCamAz);
			this.groupBox2.Controls.Add(this.label5);
			this.groupBox2.Controls.Add(this.numCamEl);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.numCamPosX);
			this.groupBox2.Controls.Add(this.numCamPosY);
			this.groupBox2.Controls.Add(this.numCamPosZ);
			this.groupBox2.Location = new System.Drawing.Point(447, 37);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(161, 164);
			this.groupBox2.TabIndex = 5;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "カメラ位置姿勢";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(2, 10);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(71, 12);
			this.label10.TabIndex = 6;
			this.label10.Text = "Xオフセット[m]";
			// 
			// numOffsetX
			// 
			this.numOffsetX.DecimalPlaces = 2;
			this.numOffsetX.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.numOffsetX.Location = new System.Drawing.Point(77, 7);
			this.numOffsetX.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
			this.numOffsetX.Minimum = new decimal(new int[] {
            1000000000,
            0,
            0,
            -2147483648});
			this.numOffsetX.Name = "numOffsetX";
			this.numOffsetX.Size = new System.Drawing.Size(59, 19);
			this.numOffsetX.TabIndex = 0;
			this.numOffsetX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numOffsetX.ValueChanged += new System.EventHandler(this.numOffsetX_ValueChanged);
			// 
			// panelDefault
			// 
			this.panelDefault.Controls.Add(this.label7);
			this.panelDefault.Controls.Add(this.numFov);
			this.panelDefault.Controls.Add(this.label8);
			this.panelDefault.Controls.Add(this.label9);
			this.panelDefault.Controls.Add(this.numFar);
			this.panelDefault.Controls.Add(this.numNear);
			this.panelDefault.Location = new System.Drawing.Point(142, 45);
			this.panelDefault.Name = "panelDefault";
			this.panelDefault.Size = new System.Drawing.Size(145, 79);
			this.panelDefault.TabIndex = 1;
			// 
			// panelRobotCam
			// 
			this.panelRobotCam.Controls.Add(this.numOffsetZ);
			this.panelRobotCam.Controls.Add(this.label11);
			this.panelRobotCam.Controls.Add(this.label10);
			this.panelRobotCam.Controls.Add(this.numOffsetX);
			this.panelRobotCam.Location = new System.Drawing.Point(293, 159);
			this.panelRobotCam.Name = "panelRobotCam";
			this.panelRobotCam.Size = new System.Drawing.Size(145, 56);
			this.panelRobotCam.TabIndex = 6;
			// 
			// numOffsetZ
			// 
			this.numOffsetZ.DecimalPlaces = 2;
			this.numOffsetZ.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.numOffsetZ.Location = new System.Drawing.Point(77, 30);
			this.numOffsetZ.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
			this.numOffsetZ.Minimum = new decimal(new int[] {
            1000000000,
            0,
            0,
            -2147483648});
			this.numOffsetZ.Name = "numOffsetZ";
			this.numOffsetZ.Size = new System.Drawing.Size(59, 19);
			this.numOffsetZ.TabIndex = 1;
			this.numOffsetZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numOffsetZ.ValueChanged += new System.EventHandler(this.numOffsetZ_ValueChanged);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(3, 33);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(71, 12);
			this.label11.TabIndex = 8;
			this.label11.Text = "Zオフセット[m]";
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(12, 8);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(75, 23);
			this.btnSave.TabIndex = 0;
			this.btnSave.Text = "保存";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// chkShowCenterShpere
			// 
			this.chkShowCenterShpere.AutoSize = true;
			this.chkShowCenterShpere.Location = new System.Drawing.Point(8, 5);
			this.chkShowCenterShpere.Name = "chkShowCenterShpere";
			this.chkShowCenterShpere.Size = new System.Drawing.Size(107, 16);
			this.chkShowCenterShpere.TabIndex = 0;
			this.chkShowCenterShpere.Text = "カメラの視点表示";
			this.chkShowCenterShpere.UseVisualStyleBackColor = true;
			this.chkShowCenterShpere.CheckedChanged += new System.EventHandler(this.chkShowCenterShpere_CheckedChanged);
			// 
			// panelNominal
			// 
			this.panelNominal.Controls.Add(this.chkShowCenterShpere);
			this.panelNominal.Location = new System.Drawing.Point(142, 189);
			this.panelNominal.Name = "panelNominal";
			this.panelNominal.Size = new System.Drawing.Size(145, 26);
			this.panelNominal.TabIndex = 4;
			// 
			// panelPos
			// 
			this.panelPos.Controls.Add(this.label1);
			this.panelPos.Controls.Add(this.numPosD);
			this.panelPos.Location = new System.Drawing.Point(142, 128);
			this.panelPos.Name = "panelPos";
			this.panelPos.Size = new System.Drawing.Size(145, 24);
			this.panelPos.TabIndex = 2;
			// 
			// panelRot
			// 
			this.panelRot.Controls.Add(this.label2);
			this.panelRot.Controls.Add(this.numDegD);
			this.panelRot.Location = new System.Drawing.Point(142, 153);
			this.panelRot.Name = "panelRot";
			this.panelRot.Size = new System.Drawing.Size(145, 24);
			this.panelRot.TabIndex = 3;
			// 
			// FormCamera
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(454, 221);
			this.Controls.Add(this.panelRot);
			this.Controls.Add(this.panelPos);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.panelRobotCam);
			this.Controls.Add(this.panelDefault);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupCenter);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.panelNominal);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(4400, 2200);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(440, 220);
			this.Name = "FormCamera";
			this.ShowIcon = false;
			this.Text = "カメラ";
			this.Load += new System.EventHandler(this.FormCamera_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCamera_FormClosing);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupCenter.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numDegD)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numPosD)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numCamPosZ)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numCamPosY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numCamPosX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numCamEl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numCamAz)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numFov)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numNear)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numFar)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numOffsetX)).EndInit();
			this.panelDefault.ResumeLayout(false);
			this.panelDefault.PerformLayout();
			this.panelRobotCam.ResumeLayout(false);
			this.panelRobotCam.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numOffsetZ)).EndInit();
			this.panelNominal.ResumeLayout(false);
			this.panelNominal.PerformLayout();
			this.panelPos.ResumeLayout(false);
			this.panelPos.PerformLayout();
			this.panelRot.ResumeLayout(false);
			this.panelRot.PerformLayout();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Removes the 24 control handlers that InitializeComponent wired; btnSave.Click, Load and
		/// FormClosing stay attached. Removing a handler that is not attached does nothing, so a
		/// second call is harmless.
		/// </summary>
		private unsafe void DisableEvent()
		{
			rdRobotCam.CheckedChanged -= rdRobotCam_CheckedChanged;
			rdBirdCam.CheckedChanged -= rdBirdCam_CheckedChanged;
			rdCenterCam.CheckedChanged -= rdCenterCam_CheckedChanged;
			rdFreeCam.CheckedChanged -= rdFreeCam_CheckedChanged;
			rdBattleCam.CheckedChanged -= rdBattleCam_CheckedChanged;
			btnX.Click -= btnX_Click;
			btnY.Click -= btnY_Click;
			btnZ.Click -= btnZ_Click;
			btnMX.Click -= btnMX_Click;
			btnMY.Click -= btnMY_Click;
			btnMZ.Click -= btnMZ_Click;
			numDegD.ValueChanged -= numDegD_ValueChanged;
			numPosD.ValueChanged -= numPosD_ValueChanged;
			numCamPosZ.ValueChanged -= numCamPosZ_ValueChanged;
			numCamPosY.ValueChanged -= numCamPosY_ValueChanged;
			numCamPosX.ValueChanged -= numCamPosX_ValueChanged;
			numCamEl.ValueChanged -= numCamEl_ValueChanged;
			numCamAz.ValueChanged -= numCamAz_ValueChanged;
			numFov.ValueChanged -= numFov_ValueChanged;
			numNear.ValueChanged -= numNear_ValueChanged;
			numFar.ValueChanged -= numFar_ValueChanged;
			numOffsetX.ValueChanged -= numOffsetX_ValueChanged;
			numOffsetZ.ValueChanged -= numOffsetZ_ValueChanged;
			chkShowCenterShpere.CheckedChanged -= chkShowCenterShpere_CheckedChanged;
		}
		/// <summary>
		/// Adds the same 24 handlers back. Each += adds another subscription, so calling this
		/// without a prior DisableEvent makes every handler run twice per event.
		/// </summary>
		private unsafe void EnableEvent()
		{
			rdRobotCam.CheckedChanged += rdRobotCam_CheckedChanged;
			rdBirdCam.CheckedChanged += rdBirdCam_CheckedChanged;
			rdCenterCam.CheckedChanged += rdCenterCam_CheckedChanged;
			rdFreeCam.CheckedChanged += rdFreeCam_CheckedChanged;
			rdBattleCam.CheckedChanged += rdBattleCam_CheckedChanged;
			btnX.Click += btnX_Click;
			btnY.Click += btnY_Click;
			btnZ.Click += btnZ_Click;
			btnMX.Click += btnMX_Click;
			btnMY.Click += btnMY_Click;
			btnMZ.Click += btnMZ_Click;
			numDegD.ValueChanged += numDegD_ValueChanged;
			numPosD.ValueChanged += numPosD_ValueChanged;
			numCamPosZ.ValueChanged += numCamPosZ_ValueChanged;
			numCamPosY.ValueChanged += numCamPosY_ValueChanged;
			numCamPosX.ValueChanged += numCamPosX_ValueChanged;
			numCamEl.ValueChanged += numCamEl_ValueChanged;
			numCamAz.ValueChanged += numCamAz_ValueChanged;
			numFov.ValueChanged += numFov_ValueChanged;
			numNear.ValueChanged += numNear_ValueChanged;
			numFar.ValueChanged += numFar_ValueChanged;
			numOffsetX.ValueChanged += numOffsetX_ValueChanged;
			numOffsetZ.ValueChanged += numOffsetZ_ValueChanged;
			chkShowCenterShpere.CheckedChanged += chkShowCenterShpere_CheckedChanged;
		}
		/// <summary>
		/// The arguments map v1 to numFov, v2 to numFar and v3 to numNear, so far comes before
		/// near. The designer limits are FOV 1 to 100 with one decimal, and near and far 0.01 to
		/// 1,000,000,000 with two decimals.
		/// </summary>
		private unsafe void RangeCheckSet(double v1, double v2, double v3)
		{
			Module1.SetClamped(numFov, v1);
			Module1.SetClamped(numFar, v2);
			Module1.SetClamped(numNear, v3);
		}

		/// <summary>
		/// Dispose neither frees nor clears this pointer.
		/// </summary>
		public unsafe ODE_SIM* OdeSim;

		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton rdBattleCam;
		private System.Windows.Forms.RadioButton rdBirdCam;
		private System.Windows.Forms.Button btnX;
		private System.Windows.Forms.Button btnY;
		private System.Windows.Forms.Button btnZ;
		private System.Windows.Forms.RadioButton rdRobotCam;
		private System.Windows.Forms.Button btnMX;
		private System.Windows.Forms.Button btnMY;
		private System.Windows.Forms.Button btnMZ;
		private System.Windows.Forms.GroupBox groupCenter;
		/// <summary>
		/// Both step controls show five decimals and keep the default 0 to 100 range. Their arrows
		/// step numDegD by 0.01 and numPosD by 0.001, because the decimal scale 131072 is 2
		/// &lt;&lt; 16 and 196608 is 3 &lt;&lt; 16.
		/// </summary>
		private System.Windows.Forms.NumericUpDown numDegD;
		private System.Windows.Forms.NumericUpDown numPosD;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.NumericUpDown numFov;
		/// <summary>
		/// The position, azimuth and elevation fields each accept -10,000,000 to 10,000,000 with
		/// three decimals; the sign bit -2147483648 in the designer's Minimum makes that minimum
		/// negative.
		/// </summary>
		private System.Windows.Forms.NumericUpDown numCamPosX;
		private System.Windows.Forms.NumericUpDown numCamPosY;
		private System.Windows.Forms.NumericUpDown numCamPosZ;
		private System.Windows.Forms.NumericUpDown numCamAz;
		private System.Windows.Forms.NumericUpDown numCamEl;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.NumericUpDown numNear;
		private System.Windows.Forms.NumericUpDown numFar;
		private System.Windows.Forms.RadioButton rdCenterCam;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label10;
		/// <summary>
		/// Both offsets range over plus or minus 1,000,000,000 and step by 0.01.
		/// </summary>
		private System.Windows.Forms.NumericUpDown numOffsetX;
		private System.Windows.Forms.Panel panelDefault;
		private System.Windows.Forms.Panel panelRobotCam;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.CheckBox chkShowCenterShpere;
		private System.Windows.Forms.Panel panelNominal;
		private System.Windows.Forms.RadioButton rdFreeCam;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.NumericUpDown numOffsetZ;
		private System.Windows.Forms.Panel panelPos;
		private System.Windows.Forms.Panel panelRot;
	}
}

#pragma warning restore 1591
