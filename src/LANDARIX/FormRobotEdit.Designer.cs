namespace LANDARIX {
    partial class FormRobotEdit {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.panelStlCol = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.numPolyColR = new System.Windows.Forms.NumericUpDown();
            this.numPolyColG = new System.Windows.Forms.NumericUpDown();
            this.numPolyColB = new System.Windows.Forms.NumericUpDown();
            this.numJointX = new System.Windows.Forms.NumericUpDown();
            this.numJointY = new System.Windows.Forms.NumericUpDown();
            this.numJointZ = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.numBodyPosX = new System.Windows.Forms.NumericUpDown();
            this.numBodyPosY = new System.Windows.Forms.NumericUpDown();
            this.numBodyPosZ = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.numBodySizeX = new System.Windows.Forms.NumericUpDown();
            this.numBodySizeY = new System.Windows.Forms.NumericUpDown();
            this.numBodySizeZ = new System.Windows.Forms.NumericUpDown();
            this.btnSave = new System.Windows.Forms.Button();
            this.comboPolyFile = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.numPolyPosX = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.numPolyPosY = new System.Windows.Forms.NumericUpDown();
            this.numPolyPosZ = new System.Windows.Forms.NumericUpDown();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.chkCG = new System.Windows.Forms.CheckBox();
            this.comboPolyType = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.numPolyZoomZ = new System.Windows.Forms.NumericUpDown();
            this.numPolyZoomY = new System.Windows.Forms.NumericUpDown();
            this.numPolyZoomX = new System.Windows.Forms.NumericUpDown();
            this.numPolyRotX = new System.Windows.Forms.NumericUpDown();
            this.numPolyRotZ = new System.Windows.Forms.NumericUpDown();
            this.numPolyRotY = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.panelXFrame = new System.Windows.Forms.Panel();
            this.bntXAllOff = new System.Windows.Forms.Button();
            this.bntXAllChk = new System.Windows.Forms.Button();
            this.lblXFrame = new System.Windows.Forms.Label();
            this.checkedListXFrames = new System.Windows.Forms.CheckedListBox();
            this.btnPolyAdd = new System.Windows.Forms.Button();
            this.btnPolyDel = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.numMass = new System.Windows.Forms.NumericUpDown();
            this.numBodyColR = new System.Windows.Forms.NumericUpDown();
            this.numBodyColG = new System.Windows.Forms.NumericUpDown();
            this.numBodyColB = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.lblTotalMass = new System.Windows.Forms.Label();
            this.numJointDirY = new System.Windows.Forms.NumericUpDown();
            this.numJointDirX = new System.Windows.Forms.NumericUpDown();
            this.numJointDirZ = new System.Windows.Forms.NumericUpDown();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabBody = new System.Windows.Forms.TabPage();
            this.numBodyDegZ = new System.Windows.Forms.NumericUpDown();
            this.numBodyDegY = new System.Windows.Forms.NumericUpDown();
            this.numBodyDegX = new System.Windows.Forms.NumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.comboBodyAlign = new System.Windows.Forms.ComboBox();
            this.tabBody2 = new System.Windows.Forms.TabPage();
            this.numBodySizeLen = new System.Windows.Forms.NumericUpDown();
            this.lblBodyR = new System.Windows.Forms.Label();
            this.lblBodyLen = new System.Windows.Forms.Label();
            this.numBodySizeR = new System.Windows.Forms.NumericUpDown();
            this.tabJoint = new System.Windows.Forms.TabPage();
            this.tabColor = new System.Windows.Forms.TabPage();
            this.lblKani = new System.Windows.Forms.Label();
            this.numBodyColA = new System.Windows.Forms.NumericUpDown();
            this.tabSpecial = new System.Windows.Forms.TabPage();
            this.comboParent = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.comboPhysType = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.comboBodyType = new System.Windows.Forms.ComboBox();
            this.comboJointType = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.labelSp = new System.Windows.Forms.Label();
            this.chkPolyInvis = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.btnCopyInfo = new System.Windows.Forms.Button();
            this.btnPasteInfo = new System.Windows.Forms.Button();
            this.btnPolyCopy = new System.Windows.Forms.Button();
            this.btnPolyPaste = new System.Windows.Forms.Button();
            this.hidePanel = new System.Windows.Forms.Panel();
            this.textBoxErrMsg = new System.Windows.Forms.TextBox();
            this.comboFootR = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.comboFootL = new System.Windows.Forms.ComboBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label20 = new System.Windows.Forms.Label();
            this.chkRobotFix = new System.Windows.Forms.CheckBox();
            this.comboCamera = new System.Windows.Forms.ComboBox();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label25 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.label26 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.comboCommonTex = new System.Windows.Forms.ComboBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.label27 = new System.Windows.Forms.Label();
            this.panelBodyParam = new System.Windows.Forms.Panel();
            this.panelStlCol.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPolyColR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPolyColG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPolyColB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numJointX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numJointY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numJointZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBodyPosX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBodyPosY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBodyPosZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBodySizeX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBodySizeY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBodySizeZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPolyPosX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPolyPosY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPolyPosZ)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPolyZoomZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPolyZoomY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPolyZoomX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPolyRotX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPolyRotZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPolyRotY)).BeginInit();
            this.panelXFrame.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBodyColR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBodyColG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBodyColB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numJointDirY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numJointDirX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numJointDirZ)).BeginInit();
            this.tabControl2.SuspendLayout();
            this.tabBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBodyDegZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBodyDegY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBodyDegX)).BeginInit();
            this.tabBody2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBodySizeLen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBodySizeR)).BeginInit();
            this.tabJoint.SuspendLayout();
            this.tabColor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBodyColA)).BeginInit();
            this.tabSpecial.SuspendLayout();
            this.hidePanel.SuspendLayout();
            this.tabControl3.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.panelBodyParam.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelStlCol
            // 
            this.panelStlCol.AutoScroll = true;
            this.panelStlCol.Controls.Add(this.label5);
            this.panelStlCol.Controls.Add(this.numPolyColR);
            this.panelStlCol.Controls.Add(this.numPolyColG);
            this.panelStlCol.Controls.Add(this.numPolyColB);
            this.panelStlCol.Location = new System.Drawing.Point(11, 76);
            this.panelStlCol.Name = "panelStlCol";
            this.panelStlCol.Size = new System.Drawing.Size(272, 49);
            this.panelStlCol.TabIndex = 26;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 12);
            this.label5.TabIndex = 12;
            this.label5.Text = "色(RGB)";
            // 
            // numPolyColR
            // 
            this.numPolyColR.DecimalPlaces = 2;
            this.numPolyColR.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numPolyColR.Location = new System.Drawing.Point(83, 4);
            this.numPolyColR.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numPolyColR.Name = "numPolyColR";
            this.numPolyColR.Size = new System.Drawing.Size(51, 19);
            this.numPolyColR.TabIndex = 0;
            this.numPolyColR.ValueChanged += new System.EventHandler(this.numPolyColR_ValueChanged);
            // 
            // numPolyColG
            // 
            this.numPolyColG.DecimalPlaces = 2;
            this.numPolyColG.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numPolyColG.Location = new System.Drawing.Point(140, 4);
            this.numPolyColG.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numPolyColG.Name = "numPolyColG";
            this.numPolyColG.Size = new System.Drawing.Size(51, 19);
            this.numPolyColG.TabIndex = 1;
            this.numPolyColG.ValueChanged += new System.EventHandler(this.numPolyColG_ValueChanged);
            // 
            // numPolyColB
            // 
            this.numPolyColB.DecimalPlaces = 2;
            this.numPolyColB.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numPolyColB.Location = new System.Drawing.Point(197, 4);
            this.numPolyColB.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numPolyColB.Name = "numPolyColB";
            this.numPolyColB.Size = new System.Drawing.Size(51, 19);
            this.numPolyColB.TabIndex = 2;
            this.numPolyColB.ValueChanged += new System.EventHandler(this.numPolyColB_ValueChanged);
            // 
            // numJointX
            // 
            this.numJointX.DecimalPlaces = 1;
            this.numJointX.Location = new System.Drawing.Point(97, 17);
            this.numJointX.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numJointX.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
            this.numJointX.Name = "numJointX";
            this.numJointX.Size = new System.Drawing.Size(51, 19);
            this.numJointX.TabIndex = 0;
            this.numJointX.ValueChanged += new System.EventHandler(this.numJointX_ValueChanged);
            // 
            // numJointY
            // 
            this.numJointY.DecimalPlaces = 1;
            this.numJointY.Location = new System.Drawing.Point(154, 17);
            this.numJointY.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numJointY.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
            this.numJointY.Name = "numJointY";
            this.numJointY.Size = new System.Drawing.Size(51, 19);
            this.numJointY.TabIndex = 1;
            this.numJointY.ValueChanged += new System.EventHandler(this.numJointY_ValueChanged);
            // 
            // numJointZ
            // 
            this.numJointZ.DecimalPlaces = 1;
            this.numJointZ.Location = new System.Drawing.Point(211, 17);
            this.numJointZ.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numJointZ.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
            this.numJointZ.Name = "numJointZ";
            this.numJointZ.Size = new System.Drawing.Size(51, 19);
            this.numJointZ.TabIndex = 2;
            this.numJointZ.ValueChanged += new System.EventHandler(this.numJointZ_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 12);
            this.label1.TabIndex = 6;
            this.label1.Text = "Joint Pos[mm]";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "Body Pos[mm]";
            // 
            // numBodyPosX
            // 
            this.numBodyPosX.DecimalPlaces = 1;
            this.numBodyPosX.Location = new System.Drawing.Point(97, 12);
            this.numBodyPosX.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numBodyPosX.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
            this.numBodyPosX.Name = "numBodyPosX";
            this.numBodyPosX.Size = new System.Drawing.Size(51, 19);
            this.numBodyPosX.TabIndex = 0;
            this.numBodyPosX.ValueChanged += new System.EventHandler(this.numBodyPosX_ValueChanged);
            // 
            // numBodyPosY
            // 
            this.numBodyPosY.DecimalPlaces = 1;
            this.numBodyPosY.Location = new System.Drawing.Point(154, 12);
            this.numBodyPosY.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numBodyPosY.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
            this.numBodyPosY.Name = "numBodyPosY";
            this.numBodyPosY.Size = new System.Drawing.Size(51, 19);
            this.numBodyPosY.TabIndex = 1;
            this.numBodyPosY.ValueChanged += new System.EventHandler(this.numBodyPosY_ValueChanged);
            // 
            // numBodyPosZ
            // 
            this.numBodyPosZ.DecimalPlaces = 1;
            this.numBodyPosZ.Location = new System.Drawing.Point(211, 12);
            this.numBodyPosZ.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numBodyPosZ.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
            this.numBodyPosZ.Name = "numBodyPosZ";
            this.numBodyPosZ.Size = new System.Drawing.Size(51, 19);
            this.numBodyPosZ.TabIndex = 2;
            this.numBodyPosZ.ValueChanged += new System.EventHandler(this.numBodyPosZ_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "Body Size[mm]";
            // 
            // numBodySizeX
            // 
            this.numBodySizeX.DecimalPlaces = 1;
            this.numBodySizeX.Location = new System.Drawing.Point(97, 21);
            this.numBodySizeX.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numBodySizeX.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numBodySizeX.Name = "numBodySizeX";
            this.numBodySizeX.Size = new System.Drawing.Size(51, 19);
            this.numBodySizeX.TabIndex = 0;
            this.numBodySizeX.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numBodySizeX.ValueChanged += new System.EventHandler(this.numBodySizeX_ValueChanged);
            // 
            // numBodySizeY
            // 
            this.numBodySizeY.DecimalPlaces = 1;
            this.numBodySizeY.Location = new System.Drawing.Point(154, 21);
            this.numBodySizeY.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numBodySizeY.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numBodySizeY.Name = "numBodySizeY";
            this.numBodySizeY.Size = new System.Drawing.Size(51, 19);
            this.numBodySizeY.TabIndex = 1;
            this.numBodySizeY.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numBodySizeY.ValueChanged += new System.EventHandler(this.numBodySizeY_ValueChanged);
            // 
            // numBodySizeZ
            // 
            this.numBodySizeZ.DecimalPlaces = 1;
            this.numBodySizeZ.Location = new System.Drawing.Point(211, 21);
            this.numBodySizeZ.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numBodySizeZ.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numBodySizeZ.Name = "numBodySizeZ";
            this.numBodySizeZ.Size = new System.Drawing.Size(51, 19);
            this.numBodySizeZ.TabIndex = 2;
            this.numBodySizeZ.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numBodySizeZ.ValueChanged += new System.EventHandler(this.numBodySizeZ_ValueChanged);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(13, 485);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // comboPolyFile
            // 
            this.comboPolyFile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboPolyFile.FormattingEnabled = true;
            this.comboPolyFile.Location = new System.Drawing.Point(70, 30);
            this.comboPolyFile.Name = "comboPolyFile";
            this.comboPolyFile.Size = new System.Drawing.Size(121, 20);
            this.comboPolyFile.TabIndex = 1;
            this.comboPolyFile.SelectedIndexChanged += new System.EventHandler(this.comboPolyFile_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 33);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 12);
            this.label4.TabIndex = 10;
            this.label4.Text = "FILE名";
            // 
            // numPolyPosX
            // 
            this.numPolyPosX.DecimalPlaces = 1;
            this.numPolyPosX.Location = new System.Drawing.Point(78, 150);
            this.numPolyPosX.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numPolyPosX.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
            this.numPolyPosX.Name = "numPolyPosX";
            this.numPolyPosX.Size = new System.Drawing.Size(51, 19);
            this.numPolyPosX.TabIndex = 2;
            this.numPolyPosX.ValueChanged += new System.EventHandler(this.numPolyPosX_ValueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(14, 152);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 12);
            this.label6.TabIndex = 7;
            this.label6.Text = "Pos[mm]";
            // 
            // numPolyPosY
            // 
            this.numPolyPosY.DecimalPlaces = 1;
            this.numPolyPosY.Location = new System.Drawing.Point(135, 150);
            this.numPolyPosY.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numPolyPosY.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
            this.numPolyPosY.Name = "numPolyPosY";
            this.numPolyPosY.Size = new System.Drawing.Size(51, 19);
            this.numPolyPosY.TabIndex = 3;
            this.numPolyPosY.ValueChanged += new System.EventHandler(this.numPolyPosY_ValueChanged);
            // 
            // numPolyPosZ
            // 
            this.numPolyPosZ.DecimalPlaces = 1;
            this.numPolyPosZ.Location = new System.Drawing.Point(192, 150);
            this.numPolyPosZ.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numPolyPosZ.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
            this.numPolyPosZ.Name = "numPolyPosZ";
            this.numPolyPosZ.Size = new System.Drawing.Size(51, 19);
            this.numPolyPosZ.TabIndex = 4;
            this.numPolyPosZ.ValueChanged += new System.EventHandler(this.numPolyPosZ_ValueChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.ItemSize = new System.Drawing.Size(25, 17);
            this.tabControl1.Location = new System.Drawing.Point(5, 212);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(297, 253);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 4;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panelStlCol);
            this.tabPage1.Controls.Add(this.chkCG);
            this.tabPage1.Controls.Add(this.comboPolyType);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.numPolyZoomZ);
            this.tabPage1.Controls.Add(this.numPolyZoomY);
            this.tabPage1.Controls.Add(this.numPolyZoomX);
            this.tabPage1.Controls.Add(this.numPolyRotX);
            this.tabPage1.Controls.Add(this.numPolyRotZ);
            this.tabPage1.Controls.Add(this.numPolyRotY);
            this.tabPage1.Controls.Add(this.comboPolyFile);
            this.tabPage1.Controls.Add(this.label13);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.numPolyPosZ);
            this.tabPage1.Controls.Add(this.numPolyPosY);
            this.tabPage1.Controls.Add(this.numPolyPosX);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.panelXFrame);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(289, 228);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // chkCG
            // 
            this.chkCG.AutoSize = true;
            this.chkCG.Location = new System.Drawing.Point(198, 8);
            this.chkCG.Name = "chkCG";
            this.chkCG.Size = new System.Drawing.Size(85, 16);
            this.chkCG.TabIndex = 2;
            this.chkCG.Text = "センター基準";
            this.chkCG.UseVisualStyleBackColor = true;
            this.chkCG.CheckedChanged += new System.EventHandler(this.chkCG_CheckedChanged);
            // 
            // comboPolyType
            // 
            this.comboPolyType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboPolyType.FormattingEnabled = true;
            this.comboPolyType.Location = new System.Drawing.Point(70, 6);
            this.comboPolyType.Name = "comboPolyType";
            this.comboPolyType.Size = new System.Drawing.Size(121, 20);
            this.comboPolyType.TabIndex = 0;
            this.comboPolyType.SelectedIndexChanged += new System.EventHandler(this.comboPolyType_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(14, 202);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(33, 12);
            this.label12.TabIndex = 28;
            this.label12.Text = "Zoom";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(14, 177);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(49, 12);
            this.label11.TabIndex = 27;
            this.label11.Text = "Rot[deg]";
            // 
            // numPolyZoomZ
            // 
            this.numPolyZoomZ.DecimalPlaces = 3;
            this.numPolyZoomZ.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numPolyZoomZ.Location = new System.Drawing.Point(192, 200);
            this.numPolyZoomZ.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numPolyZoomZ.Minimum = new decimal(new int[] { 10000, 0, 0, -2147483648 });
            this.numPolyZoomZ.Name = "numPolyZoomZ";
            this.numPolyZoomZ.Size = new System.Drawing.Size(51, 19);
            this.numPolyZoomZ.TabIndex = 10;
            this.numPolyZoomZ.Value = new decimal(new int[] { 1, 0, 0, 196608 });
            this.numPolyZoomZ.ValueChanged += new System.EventHandler(this.numPolyZoomZ_ValueChanged);
            // 
            // numPolyZoomY
            // 
            this.numPolyZoomY.DecimalPlaces = 3;
            this.numPolyZoomY.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numPolyZoomY.Location = new System.Drawing.Point(135, 200);
            this.numPolyZoomY.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numPolyZoomY.Minimum = new decimal(new int[] { 10000, 0, 0, -2147483648 });
            this.numPolyZoomY.Name = "numPolyZoomY";
            this.numPolyZoomY.Size = new System.Drawing.Size(51, 19);
            this.numPolyZoomY.TabIndex = 9;
            this.numPolyZoomY.Value = new decimal(new int[] { 1, 0, 0, 196608 });
            this.numPolyZoomY.ValueChanged += new System.EventHandler(this.numPolyZoomY_ValueChanged);
            // 
            // numPolyZoomX
            // 
            this.numPolyZoomX.DecimalPlaces = 3;
            this.numPolyZoomX.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numPolyZoomX.Location = new System.Drawing.Point(78, 200);
            this.numPolyZoomX.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numPolyZoomX.Minimum = new decimal(new int[] { 10000, 0, 0, -2147483648 });
            this.numPolyZoomX.Name = "numPolyZoomX";
            this.numPolyZoomX.Size = new System.Drawing.Size(51, 19);
            this.numPolyZoomX.TabIndex = 8;
            this.numPolyZoomX.Value = new decimal(new int[] { 1, 0, 0, 196608 });
            this.numPolyZoomX.ValueChanged += new System.EventHandler(this.numPolyZoomX_ValueChanged);
            // 
            // numPolyRotX
            // 
            this.numPolyRotX.DecimalPlaces = 1;
            this.numPolyRotX.Location = new System.Drawing.Point(78, 175);
            this.numPolyRotX.Maximum = new decimal(new int[] { 180, 0, 0, 0 });
            this.numPolyRotX.Minimum = new decimal(new int[] { 180, 0, 0, -2147483648 });
            this.numPolyRotX.Name = "numPolyRotX";
            this.numPolyRotX.Size = new System.Drawing.Size(51, 19);
            this.numPolyRotX.TabIndex = 5;
            this.numPolyRotX.ValueChanged += new System.EventHandler(this.numPolyRotX_ValueChanged);
            // 
            // numPolyRotZ
            // 
            this.numPolyRotZ.DecimalPlaces = 1;
            this.numPolyRotZ.Location = new System.Drawing.Point(192, 175);
            this.numPolyRotZ.Maximum = new decimal(new int[] { 180, 0, 0, 0 });
            this.numPolyRotZ.Minimum = new decimal(new int[] { 180, 0, 0, -2147483648 });
            this.numPolyRotZ.Name = "numPolyRotZ";
            this.numPolyRotZ.Size = new System.Drawing.Size(51, 19);
            this.numPolyRotZ.TabIndex = 7;
            this.numPolyRotZ.ValueChanged += new System.EventHandler(this.numPolyRotZ_ValueChanged);
            // 
            // numPolyRotY
            // 
            this.numPolyRotY.DecimalPlaces = 1;
            this.numPolyRotY.Location = new System.Drawing.Point(135, 175);
            this.numPolyRotY.Maximum = new decimal(new int[] { 180, 0, 0, 0 });
            this.numPolyRotY.Minimum = new decimal(new int[] { 180, 0, 0, -2147483648 });
            this.numPolyRotY.Name = "numPolyRotY";
            this.numPolyRotY.Size = new System.Drawing.Size(51, 19);
            this.numPolyRotY.TabIndex = 6;
            this.numPolyRotY.ValueChanged += new System.EventHandler(this.numPolyRotY_ValueChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 9);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(60, 12);
            this.label13.TabIndex = 10;
            this.label13.Text = "FILE TYPE";
            // 
            // panelXFrame
            // 
            this.panelXFrame.Controls.Add(this.bntXAllOff);
            this.panelXFrame.Controls.Add(this.bntXAllChk);
            this.panelXFrame.Controls.Add(this.lblXFrame);
            this.panelXFrame.Controls.Add(this.checkedListXFrames);
            this.panelXFrame.Location = new System.Drawing.Point(8, 53);
            this.panelXFrame.Name = "panelXFrame";
            this.panelXFrame.Size = new System.Drawing.Size(265, 95);
            this.panelXFrame.TabIndex = 26;
            // 
            // bntXAllOff
            // 
            this.bntXAllOff.Location = new System.Drawing.Point(9, 60);
            this.bntXAllOff.Name = "bntXAllOff";
            this.bntXAllOff.Size = new System.Drawing.Size(50, 23);
            this.bntXAllOff.TabIndex = 1;
            this.bntXAllOff.Text = "全Off";
            this.bntXAllOff.UseVisualStyleBackColor = true;
            this.bntXAllOff.Click += new System.EventHandler(this.bntXAllOff_Click);
            // 
            // bntXAllChk
            // 
            this.bntXAllChk.Location = new System.Drawing.Point(8, 34);
            this.bntXAllChk.Name = "bntXAllChk";
            this.bntXAllChk.Size = new System.Drawing.Size(51, 20);
            this.bntXAllChk.TabIndex = 0;
            this.bntXAllChk.Text = "全On";
            this.bntXAllChk.UseVisualStyleBackColor = true;
            this.bntXAllChk.Click += new System.EventHandler(this.bntXAllChk_Click);
            // 
            // lblXFrame
            // 
            this.lblXFrame.AutoSize = true;
            this.lblXFrame.Location = new System.Drawing.Point(3, 8);
            this.lblXFrame.Name = "lblXFrame";
            this.lblXFrame.Size = new System.Drawing.Size(48, 12);
            this.lblXFrame.TabIndex = 30;
            this.lblXFrame.Text = "X Frame";
            // 
            // checkedListXFrames
            // 
            this.checkedListXFrames.ColumnWidth = 50;
            this.checkedListXFrames.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(64)));
            this.checkedListXFrames.FormattingEnabled = true;
            this.checkedListXFrames.HorizontalScrollbar = true;
            this.checkedListXFrames.Items.AddRange(new object[] {
            "11",
            "22",
            "33",
            "44",
            "55"});
            this.checkedListXFrames.Location = new System.Drawing.Point(66, 2);
            this.checkedListXFrames.MultiColumn = true;
            this.checkedListXFrames.Name = "checkedListXFrames";
            this.checkedListXFrames.Size = new System.Drawing.Size(196, 88);
            this.checkedListXFrames.TabIndex = 2;
            this.checkedListXFrames.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListXFrames_ItemCheck);
            // 
            // btnPolyAdd
            // 
            this.btnPolyAdd.Location = new System.Drawing.Point(9, 181);
            this.btnPolyAdd.Name = "btnPolyAdd";
            this.btnPolyAdd.Size = new System.Drawing.Size(75, 23);
            this.btnPolyAdd.TabIndex = 0;
            this.btnPolyAdd.Text = "ポリゴン追加";
            this.btnPolyAdd.UseVisualStyleBackColor = true;
            this.btnPolyAdd.Click += new System.EventHandler(this.btnPolyAdd_Click);
            // 
            // btnPolyDel
            // 
            this.btnPolyDel.Location = new System.Drawing.Point(90, 181);
            this.btnPolyDel.Name = "btnPolyDel";
            this.btnPolyDel.Size = new System.Drawing.Size(75, 23);
            this.btnPolyDel.TabIndex = 1;
            this.btnPolyDel.Text = "ポリゴン削除";
            this.btnPolyDel.UseVisualStyleBackColor = true;
            this.btnPolyDel.Click += new System.EventHandler(this.btnPolyDel_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 44);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(58, 12);
            this.label7.TabIndex = 17;
            this.label7.Text = "Joint Axis";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 73);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(46, 12);
            this.label8.TabIndex = 19;
            this.label8.Text = "Mass[g]";
            // 
            // numMass
            // 
            this.numMass.DecimalPlaces = 1;
            this.numMass.Location = new System.Drawing.Point(97, 71);
            this.numMass.Maximum = new decimal(new int[] { 550000, 0, 0, 0 });
            this.numMass.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numMass.Name = "numMass";
            this.numMass.Size = new System.Drawing.Size(51, 19);
            this.numMass.TabIndex = 6;
            this.numMass.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numMass.ValueChanged += new System.EventHandler(this.numMass_ValueChanged);
            // 
            // numBodyColR
            // 
            this.numBodyColR.DecimalPlaces = 2;
            this.numBodyColR.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numBodyColR.Location = new System.Drawing.Point(34, 36);
            this.numBodyColR.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numBodyColR.Name = "numBodyColR";
            this.numBodyColR.Size = new System.Drawing.Size(51, 19);
            this.numBodyColR.TabIndex = 0;
            this.numBodyColR.ValueChanged += new System.EventHandler(this.numBodyColR_ValueChanged);
            // 
            // numBodyColG
            // 
            this.numBodyColG.DecimalPlaces = 2;
            this.numBodyColG.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numBodyColG.Location = new System.Drawing.Point(91, 36);
            this.numBodyColG.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numBodyColG.Name = "numBodyColG";
            this.numBodyColG.Size = new System.Drawing.Size(50, 19);
            this.numBodyColG.TabIndex = 1;
            this.numBodyColG.ValueChanged += new System.EventHandler(this.numBodyColG_ValueChanged);
            // 
            // numBodyColB
            // 
            this.numBodyColB.DecimalPlaces = 2;
            this.numBodyColB.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numBodyColB.Location = new System.Drawing.Point(147, 36);
            this.numBodyColB.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numBodyColB.Name = "numBodyColB";
            this.numBodyColB.Size = new System.Drawing.Size(51, 19);
            this.numBodyColB.TabIndex = 2;
            this.numBodyColB.ValueChanged += new System.EventHandler(this.numBodyColB_ValueChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 14);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(78, 12);
            this.label9.TabIndex = 24;
            this.label9.Text = "Color(R,G,B,A)";
            // 
            // lblTotalMass
            // 
            this.lblTotalMass.AutoSize = true;
            this.lblTotalMass.Location = new System.Drawing.Point(255, 496);
            this.lblTotalMass.Name = "lblTotalMass";
            this.lblTotalMass.Size = new System.Drawing.Size(64, 12);
            this.lblTotalMass.TabIndex = 25;
            this.lblTotalMass.Text = "Total Mass:";
            // 
            // numJointDirY
            // 
            this.numJointDirY.DecimalPlaces = 2;
            this.numJointDirY.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numJointDirY.Location = new System.Drawing.Point(154, 42);
            this.numJointDirY.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numJointDirY.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
            this.numJointDirY.Name = "numJointDirY";
            this.numJointDirY.Size = new System.Drawing.Size(51, 19);
            this.numJointDirY.TabIndex = 4;
            this.numJointDirY.ValueChanged += new System.EventHandler(this.numJointDirY_ValueChanged);
            // 
            // numJointDirX
            // 
            this.numJointDirX.DecimalPlaces = 2;
            this.numJointDirX.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numJointDirX.Location = new System.Drawing.Point(97, 42);
            this.numJointDirX.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numJointDirX.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
            this.numJointDirX.Name = "numJointDirX";
            this.numJointDirX.Size = new System.Drawing.Size(51, 19);
            this.numJointDirX.TabIndex = 3;
            this.numJointDirX.ValueChanged += new System.EventHandler(this.numJointDirX_ValueChanged);
            // 
            // numJointDirZ
            // 
            this.numJointDirZ.DecimalPlaces = 2;
            this.numJointDirZ.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numJointDirZ.Location = new System.Drawing.Point(211, 42);
            this.numJointDirZ.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numJointDirZ.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
            this.numJointDirZ.Name = "numJointDirZ";
            this.numJointDirZ.Size = new System.Drawing.Size(51, 19);
            this.numJointDirZ.TabIndex = 5;
            this.numJointDirZ.ValueChanged += new System.EventHandler(this.numJointDirZ_ValueChanged);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Location = new System.Drawing.Point(12, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(234, 291);
            this.panel1.TabIndex = 26;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabBody);
            this.tabControl2.Controls.Add(this.tabBody2);
            this.tabControl2.Controls.Add(this.tabJoint);
            this.tabControl2.Controls.Add(this.tabColor);
            this.tabControl2.Controls.Add(this.tabSpecial);
            this.tabControl2.Location = new System.Drawing.Point(5, 3);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(293, 172);
            this.tabControl2.TabIndex = 0;
            // 
            // tabBody
            // 
            this.tabBody.Controls.Add(this.numBodyDegZ);
            this.tabBody.Controls.Add(this.numBodyDegY);
            this.tabBody.Controls.Add(this.numBodyDegX);
            this.tabBody.Controls.Add(this.label18);
            this.tabBody.Controls.Add(this.label17);
            this.tabBody.Controls.Add(this.comboBodyAlign);
            this.tabBody.Controls.Add(this.label2);
            this.tabBody.Controls.Add(this.numBodyPosX);
            this.tabBody.Controls.Add(this.numBodyPosY);
            this.tabBody.Controls.Add(this.numBodyPosZ);
            this.tabBody.Location = new System.Drawing.Point(4, 21);
            this.tabBody.Name = "tabBody";
            this.tabBody.Padding = new System.Windows.Forms.Padding(3);
            this.tabBody.Size = new System.Drawing.Size(285, 147);
            this.tabBody.TabIndex = 1;
            this.tabBody.Text = "位置姿勢";
            this.tabBody.UseVisualStyleBackColor = true;
            // 
            // numBodyDegZ
            // 
            this.numBodyDegZ.DecimalPlaces = 1;
            this.numBodyDegZ.Location = new System.Drawing.Point(211, 39);
            this.numBodyDegZ.Maximum = new decimal(new int[] { 180, 0, 0, 0 });
            this.numBodyDegZ.Minimum = new decimal(new int[] { 180, 0, 0, -2147483648 });
            this.numBodyDegZ.Name = "numBodyDegZ";
            this.numBodyDegZ.Size = new System.Drawing.Size(51, 19);
            this.numBodyDegZ.TabIndex = 5;
            this.numBodyDegZ.ValueChanged += new System.EventHandler(this.numBodyDegZ_ValueChanged);
            // 
            // numBodyDegY
            // 
            this.numBodyDegY.DecimalPlaces = 1;
            this.numBodyDegY.Location = new System.Drawing.Point(154, 39);
            this.numBodyDegY.Maximum = new decimal(new int[] { 180, 0, 0, 0 });
            this.numBodyDegY.Minimum = new decimal(new int[] { 180, 0, 0, -2147483648 });
            this.numBodyDegY.Name = "numBodyDegY";
            this.numBodyDegY.Size = new System.Drawing.Size(51, 19);
            this.numBodyDegY.TabIndex = 4;
            this.numBodyDegY.ValueChanged += new System.EventHandler(this.numBodyDegY_ValueChanged);
            // 
            // numBodyDegX
            // 
            this.numBodyDegX.DecimalPlaces = 1;
            this.numBodyDegX.Location = new System.Drawing.Point(97, 39);
            this.numBodyDegX.Maximum = new decimal(new int[] { 180, 0, 0, 0 });
            this.numBodyDegX.Minimum = new decimal(new int[] { 180, 0, 0, -2147483648 });
            this.numBodyDegX.Name = "numBodyDegX";
            this.numBodyDegX.Size = new System.Drawing.Size(51, 19);
            this.numBodyDegX.TabIndex = 3;
            this.numBodyDegX.ValueChanged += new System.EventHandler(this.numBodyDegX_ValueChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(10, 46);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(79, 12);
            this.label18.TabIndex = 25;
            this.label18.Text = "Body Rot[deg]";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(10, 78);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(56, 12);
            this.label17.TabIndex = 24;
            this.label17.Text = "Alignment";
            // 
            // comboBodyAlign
            // 
            this.comboBodyAlign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBodyAlign.FormattingEnabled = true;
            this.comboBodyAlign.Items.AddRange(new object[] {
            "Center",
            "+X",
            "-X",
            "+Y",
            "-Y",
            "+Z",
            "-Z"});
            this.comboBodyAlign.Location = new System.Drawing.Point(97, 75);
            this.comboBodyAlign.Name = "comboBodyAlign";
            this.comboBodyAlign.Size = new System.Drawing.Size(55, 20);
            this.comboBodyAlign.TabIndex = 6;
            this.comboBodyAlign.SelectedIndexChanged += new System.EventHandler(this.comboBodyAlign_SelectedIndexChanged);
            // 
            // tabBody2
            // 
            this.tabBody2.Controls.Add(this.label3);
            this.tabBody2.Controls.Add(this.numBodySizeY);
            this.tabBody2.Controls.Add(this.numBodySizeZ);
            this.tabBody2.Controls.Add(this.numBodySizeLen);
            this.tabBody2.Controls.Add(this.numBodySizeX);
            this.tabBody2.Controls.Add(this.lblBodyR);
            this.tabBody2.Controls.Add(this.lblBodyLen);
            this.tabBody2.Controls.Add(this.label8);
            this.tabBody2.Controls.Add(this.numMass);
            this.tabBody2.Controls.Add(this.numBodySizeR);
            this.tabBody2.Location = new System.Drawing.Point(4, 21);
            this.tabBody2.Name = "tabBody2";
            this.tabBody2.Padding = new System.Windows.Forms.Padding(3);
            this.tabBody2.Size = new System.Drawing.Size(285, 147);
            this.tabBody2.TabIndex = 4;
            this.tabBody2.Text = "寸法質量";
            this.tabBody2.UseVisualStyleBackColor = true;
            // 
            // numBodySizeLen
            // 
            this.numBodySizeLen.DecimalPlaces = 1;
            this.numBodySizeLen.Location = new System.Drawing.Point(97, 46);
            this.numBodySizeLen.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numBodySizeLen.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numBodySizeLen.Name = "numBodySizeLen";
            this.numBodySizeLen.Size = new System.Drawing.Size(51, 19);
            this.numBodySizeLen.TabIndex = 3;
            this.numBodySizeLen.Value = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numBodySizeLen.ValueChanged += new System.EventHandler(this.numBodySizeLen_ValueChanged);
            // 
            // lblBodyR
            // 
            this.lblBodyR.AutoSize = true;
            this.lblBodyR.Location = new System.Drawing.Point(154, 48);
            this.lblBodyR.Name = "lblBodyR";
            this.lblBodyR.Size = new System.Drawing.Size(69, 12);
            this.lblBodyR.TabIndex = 4;
            this.lblBodyR.Text = "Body R[mm]";
            // 
            // lblBodyLen
            // 
            this.lblBodyLen.AutoSize = true;
            this.lblBodyLen.Location = new System.Drawing.Point(10, 48);
            this.lblBodyLen.Name = "lblBodyLen";
            this.lblBodyLen.Size = new System.Drawing.Size(79, 12);
            this.lblBodyLen.TabIndex = 21;
            this.lblBodyLen.Text = "Body Len[mm]";
            // 
            // numBodySizeR
            // 
            this.numBodySizeR.DecimalPlaces = 1;
            this.numBodySizeR.Location = new System.Drawing.Point(228, 46);
            this.numBodySizeR.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numBodySizeR.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numBodySizeR.Name = "numBodySizeR";
            this.numBodySizeR.Size = new System.Drawing.Size(51, 19);
            this.numBodySizeR.TabIndex = 5;
            this.numBodySizeR.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numBodySizeR.ValueChanged += new System.EventHandler(this.numBodySizeR_ValueChanged);
            // 
            // tabJoint
            // 
            this.tabJoint.Controls.Add(this.label1);
            this.tabJoint.Controls.Add(this.numJointX);
            this.tabJoint.Controls.Add(this.numJointDirX);
            this.tabJoint.Controls.Add(this.numJointY);
            this.tabJoint.Controls.Add(this.numJointDirY);
            this.tabJoint.Controls.Add(this.numJointZ);
            this.tabJoint.Controls.Add(this.numJointDirZ);
            this.tabJoint.Controls.Add(this.label7);
            this.tabJoint.Location = new System.Drawing.Point(4, 21);
            this.tabJoint.Name = "tabJoint";
            this.tabJoint.Padding = new System.Windows.Forms.Padding(3);
            this.tabJoint.Size = new System.Drawing.Size(285, 147);
            this.tabJoint.TabIndex = 0;
            this.tabJoint.Text = "Joint";
            this.tabJoint.UseVisualStyleBackColor = true;
            // 
            // tabColor
            // 
            this.tabColor.Controls.Add(this.lblKani);
            this.tabColor.Controls.Add(this.numBodyColR);
            this.tabColor.Controls.Add(this.numBodyColA);
            this.tabColor.Controls.Add(this.numBodyColG);
            this.tabColor.Controls.Add(this.label9);
            this.tabColor.Controls.Add(this.numBodyColB);
            this.tabColor.Location = new System.Drawing.Point(4, 21);
            this.tabColor.Name = "tabColor";
            this.tabColor.Size = new System.Drawing.Size(285, 147);
            this.tabColor.TabIndex = 2;
            this.tabColor.Text = "簡易表示用色";
            this.tabColor.UseVisualStyleBackColor = true;
            // 
            // lblKani
            // 
            this.lblKani.AutoSize = true;
            this.lblKani.Location = new System.Drawing.Point(5, 66);
            this.lblKani.Name = "lblKani";
            this.lblKani.Size = new System.Drawing.Size(270, 12);
            this.lblKani.TabIndex = 25;
            this.lblKani.Text = "（注）簡易表示中は、A(半透明)の値を変更できません。";
            // 
            // numBodyColA
            // 
            this.numBodyColA.DecimalPlaces = 2;
            this.numBodyColA.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numBodyColA.Location = new System.Drawing.Point(204, 36);
            this.numBodyColA.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numBodyColA.Name = "numBodyColA";
            this.numBodyColA.Size = new System.Drawing.Size(50, 19);
            this.numBodyColA.TabIndex = 3;
            this.numBodyColA.ValueChanged += new System.EventHandler(this.numBodyColA_ValueChanged);
            // 
            // tabSpecial
            // 
            this.tabSpecial.Controls.Add(this.comboParent);
            this.tabSpecial.Controls.Add(this.label16);
            this.tabSpecial.Controls.Add(this.comboPhysType);
            this.tabSpecial.Controls.Add(this.label15);
            this.tabSpecial.Controls.Add(this.label14);
            this.tabSpecial.Controls.Add(this.comboBodyType);
            this.tabSpecial.Controls.Add(this.comboJointType);
            this.tabSpecial.Controls.Add(this.label10);
            this.tabSpecial.Controls.Add(this.labelSp);
            this.tabSpecial.Location = new System.Drawing.Point(4, 21);
            this.tabSpecial.Name = "tabSpecial";
            this.tabSpecial.Padding = new System.Windows.Forms.Padding(3);
            this.tabSpecial.Size = new System.Drawing.Size(285, 147);
            this.tabSpecial.TabIndex = 3;
            this.tabSpecial.Text = "特殊";
            this.tabSpecial.UseVisualStyleBackColor = true;
            // 
            // comboParent
            // 
            this.comboParent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboParent.FormattingEnabled = true;
            this.comboParent.Location = new System.Drawing.Point(100, 107);
            this.comboParent.Name = "comboParent";
            this.comboParent.Size = new System.Drawing.Size(64, 20);
            this.comboParent.TabIndex = 3;
            this.comboParent.SelectedIndexChanged += new System.EventHandler(this.comboParent_SelectedIndexChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(13, 107);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(38, 12);
            this.label16.TabIndex = 24;
            this.label16.Text = "Parent";
            // 
            // comboPhysType
            // 
            this.comboPhysType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboPhysType.FormattingEnabled = true;
            this.comboPhysType.Items.AddRange(new object[] {
            "物理演算ON",
            "接触判定のみ",
            "物理演算OFF"});
            this.comboPhysType.Location = new System.Drawing.Point(100, 78);
            this.comboPhysType.Name = "comboPhysType";
            this.comboPhysType.Size = new System.Drawing.Size(108, 20);
            this.comboPhysType.TabIndex = 2;
            this.comboPhysType.SelectedIndexChanged += new System.EventHandler(this.comboPhysType_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(13, 81);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(55, 12);
            this.label15.TabIndex = 22;
            this.label15.Text = "PhysType";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(13, 53);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(60, 12);
            this.label14.TabIndex = 21;
            this.label14.Text = "Body Type";
            // 
            // comboBodyType
            // 
            this.comboBodyType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBodyType.FormattingEnabled = true;
            this.comboBodyType.Items.AddRange(new object[] {
            "BOX",
            "SPHERE",
            "CAPPED_CYLINDER",
            "CYLINDER"});
            this.comboBodyType.Location = new System.Drawing.Point(100, 50);
            this.comboBodyType.Name = "comboBodyType";
            this.comboBodyType.Size = new System.Drawing.Size(108, 20);
            this.comboBodyType.TabIndex = 1;
            this.comboBodyType.SelectedIndexChanged += new System.EventHandler(this.comboBodyType_SelectedIndexChanged);
            // 
            // comboJointType
            // 
            this.comboJointType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboJointType.FormattingEnabled = true;
            this.comboJointType.Items.AddRange(new object[] {
            "HINGE",
            "SLIDER",
            "FIXED",
            "NONE"});
            this.comboJointType.Location = new System.Drawing.Point(100, 24);
            this.comboJointType.Name = "comboJointType";
            this.comboJointType.Size = new System.Drawing.Size(108, 20);
            this.comboJointType.TabIndex = 0;
            this.comboJointType.SelectedIndexChanged += new System.EventHandler(this.comboJointType_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(13, 30);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 12);
            this.label10.TabIndex = 18;
            this.label10.Text = "Joint Type";
            // 
            // labelSp
            // 
            this.labelSp.AutoSize = true;
            this.labelSp.Location = new System.Drawing.Point(6, 3);
            this.labelSp.Name = "labelSp";
            this.labelSp.Size = new System.Drawing.Size(87, 12);
            this.labelSp.TabIndex = 0;
            this.labelSp.Text = "上級者向け設定";
            // 
            // chkPolyInvis
            // 
            this.chkPolyInvis.AutoSize = true;
            this.chkPolyInvis.Checked = true;
            this.chkPolyInvis.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPolyInvis.Location = new System.Drawing.Point(201, 185);
            this.chkPolyInvis.Name = "chkPolyInvis";
            this.chkPolyInvis.Size = new System.Drawing.Size(83, 16);
            this.chkPolyInvis.TabIndex = 2;
            this.chkPolyInvis.Text = "ポリゴン表示";
            this.chkPolyInvis.UseVisualStyleBackColor = true;
            this.chkPolyInvis.CheckedChanged += new System.EventHandler(this.chkPolyInvis_CheckedChanged);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(109, 485);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(126, 23);
            this.button1.TabIndex = 5;
            this.button1.Text = "データフォルダを開く";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnCopyInfo
            // 
            this.btnCopyInfo.Location = new System.Drawing.Point(12, 313);
            this.btnCopyInfo.Name = "btnCopyInfo";
            this.btnCopyInfo.Size = new System.Drawing.Size(110, 23);
            this.btnCopyInfo.TabIndex = 0;
            this.btnCopyInfo.Text = "寸法質量色Copy";
            this.btnCopyInfo.UseVisualStyleBackColor = true;
            this.btnCopyInfo.Click += new System.EventHandler(this.btnCopyInfo_Click);
            // 
            // btnPasteInfo
            // 
            this.btnPasteInfo.Location = new System.Drawing.Point(129, 314);
            this.btnPasteInfo.Name = "btnPasteInfo";
            this.btnPasteInfo.Size = new System.Drawing.Size(110, 23);
            this.btnPasteInfo.TabIndex = 1;
            this.btnPasteInfo.Text = "寸法質量色Paste";
            this.btnPasteInfo.UseVisualStyleBackColor = true;
            this.btnPasteInfo.Click += new System.EventHandler(this.btnPasteInfo_Click);
            // 
            // btnPolyCopy
            // 
            this.btnPolyCopy.Location = new System.Drawing.Point(13, 342);
            this.btnPolyCopy.Name = "btnPolyCopy";
            this.btnPolyCopy.Size = new System.Drawing.Size(110, 23);
            this.btnPolyCopy.TabIndex = 2;
            this.btnPolyCopy.Text = "ポリゴン情報Copy";
            this.btnPolyCopy.UseVisualStyleBackColor = true;
            this.btnPolyCopy.Click += new System.EventHandler(this.btnPolyCopy_Click);
            // 
            // btnPolyPaste
            // 
            this.btnPolyPaste.Location = new System.Drawing.Point(129, 342);
            this.btnPolyPaste.Name = "btnPolyPaste";
            this.btnPolyPaste.Size = new System.Drawing.Size(110, 23);
            this.btnPolyPaste.TabIndex = 3;
            this.btnPolyPaste.Text = "ポリゴン情報Paste";
            this.btnPolyPaste.UseVisualStyleBackColor = true;
            this.btnPolyPaste.Click += new System.EventHandler(this.btnPolyPaste_Click);
            // 
            // hidePanel
            // 
            this.hidePanel.Controls.Add(this.textBoxErrMsg);
            this.hidePanel.Location = new System.Drawing.Point(555, 361);
            this.hidePanel.Name = "hidePanel";
            this.hidePanel.Size = new System.Drawing.Size(561, 499);
            this.hidePanel.TabIndex = 32;
            this.hidePanel.Visible = false;
            // 
            // textBoxErrMsg
            // 
            this.textBoxErrMsg.Location = new System.Drawing.Point(44, 19);
            this.textBoxErrMsg.Multiline = true;
            this.textBoxErrMsg.Name = "textBoxErrMsg";
            this.textBoxErrMsg.ReadOnly = true;
            this.textBoxErrMsg.Size = new System.Drawing.Size(455, 29);
            this.textBoxErrMsg.TabIndex = 0;
            this.textBoxErrMsg.Text = "errr";
            // 
            // comboFootR
            // 
            this.comboFootR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboFootR.FormattingEnabled = true;
            this.comboFootR.Location = new System.Drawing.Point(42, 49);
            this.comboFootR.Name = "comboFootR";
            this.comboFootR.Size = new System.Drawing.Size(50, 20);
            this.comboFootR.TabIndex = 0;
            this.toolTip1.SetToolTip(this.comboFootR, "ロボットの右足パーツを設定します。転倒判定やＺＭＰ表示の計算で使用する重要なものです。");
            this.comboFootR.SelectedIndexChanged += new System.EventHandler(this.comboFootR_SelectedIndexChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(7, 52);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(29, 12);
            this.label19.TabIndex = 34;
            this.label19.Text = "右足";
            // 
            // comboFootL
            // 
            this.comboFootL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboFootL.FormattingEnabled = true;
            this.comboFootL.Location = new System.Drawing.Point(134, 48);
            this.comboFootL.Name = "comboFootL";
            this.comboFootL.Size = new System.Drawing.Size(50, 20);
            this.comboFootL.TabIndex = 1;
            this.toolTip1.SetToolTip(this.comboFootL, "ロボットの左足パーツを設定します。転倒判定やＺＭＰ表示の計算で使用する重要なものです。");
            this.comboFootL.SelectedIndexChanged += new System.EventHandler(this.comboFootL_SelectedIndexChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(99, 52);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(29, 12);
            this.label20.TabIndex = 35;
            this.label20.Text = "左足";
            // 
            // chkRobotFix
            // 
            this.chkRobotFix.AutoSize = true;
            this.chkRobotFix.Location = new System.Drawing.Point(13, 26);
            this.chkRobotFix.Name = "chkRobotFix";
            this.chkRobotFix.Size = new System.Drawing.Size(102, 16);
            this.chkRobotFix.TabIndex = 38;
            this.chkRobotFix.Text = "#0を空中に固定";
            this.chkRobotFix.UseVisualStyleBackColor = true;
            this.chkRobotFix.CheckedChanged += new System.EventHandler(this.chkRobotFix_CheckedChanged);
            // 
            // comboCamera
            // 
            this.comboCamera.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCamera.FormattingEnabled = true;
            this.comboCamera.Location = new System.Drawing.Point(105, 39);
            this.comboCamera.Name = "comboCamera";
            this.comboCamera.Size = new System.Drawing.Size(72, 20);
            this.comboCamera.TabIndex = 39;
            this.comboCamera.SelectedIndexChanged += new System.EventHandler(this.comboCamera_SelectedIndexChanged);
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.tabPage2);
            this.tabControl3.Controls.Add(this.tabPage3);
            this.tabControl3.Controls.Add(this.tabPage4);
            this.tabControl3.Controls.Add(this.tabPage5);
            this.tabControl3.Location = new System.Drawing.Point(12, 374);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(234, 105);
            this.tabControl3.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label24);
            this.tabPage2.Controls.Add(this.label23);
            this.tabPage2.Controls.Add(this.comboFootR);
            this.tabPage2.Controls.Add(this.label20);
            this.tabPage2.Controls.Add(this.label19);
            this.tabPage2.Controls.Add(this.comboFootL);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(226, 80);
            this.tabPage2.TabIndex = 0;
            this.tabPage2.Text = "足";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(5, 29);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(218, 12);
            this.label24.TabIndex = 37;
            this.label24.Text = "バトルでの転倒判定や、ZMPの計算で使用。";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(5, 12);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(100, 12);
            this.label23.TabIndex = 36;
            this.label23.Text = "足裏パーツの定義。";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label25);
            this.tabPage3.Controls.Add(this.label22);
            this.tabPage3.Controls.Add(this.comboCamera);
            this.tabPage3.Location = new System.Drawing.Point(4, 21);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(226, 80);
            this.tabPage3.TabIndex = 1;
            this.tabPage3.Text = "カメラ";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(8, 15);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(179, 12);
            this.label25.TabIndex = 41;
            this.label25.Text = "カメラを搭載するBODY番号の設定。";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(14, 42);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(85, 12);
            this.label22.TabIndex = 40;
            this.label22.Text = "カメラ搭載BODY";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.label26);
            this.tabPage4.Controls.Add(this.label21);
            this.tabPage4.Controls.Add(this.comboCommonTex);
            this.tabPage4.Location = new System.Drawing.Point(4, 21);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(226, 80);
            this.tabPage4.TabIndex = 2;
            this.tabPage4.Text = "共通テクスチャ";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(8, 14);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(132, 12);
            this.label26.TabIndex = 40;
            this.label26.Text = "STLファイル用のテクスチャ。";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 41);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(72, 12);
            this.label21.TabIndex = 39;
            this.label21.Text = "共通テクスチャ";
            // 
            // comboCommonTex
            // 
            this.comboCommonTex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCommonTex.FormattingEnabled = true;
            this.comboCommonTex.Location = new System.Drawing.Point(93, 38);
            this.comboCommonTex.Name = "comboCommonTex";
            this.comboCommonTex.Size = new System.Drawing.Size(121, 20);
            this.comboCommonTex.TabIndex = 38;
            this.comboCommonTex.SelectedIndexChanged += new System.EventHandler(this.comboCommonTex_SelectedIndexChanged);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.label27);
            this.tabPage5.Controls.Add(this.chkRobotFix);
            this.tabPage5.Location = new System.Drawing.Point(4, 21);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(226, 80);
            this.tabPage5.TabIndex = 3;
            this.tabPage5.Text = "その他";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(13, 9);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(154, 12);
            this.label27.TabIndex = 39;
            this.label27.Text = "空中に常に固定するかの指定。";
            // 
            // panelBodyParam
            // 
            this.panelBodyParam.Controls.Add(this.tabControl2);
            this.panelBodyParam.Controls.Add(this.btnPolyAdd);
            this.panelBodyParam.Controls.Add(this.btnPolyDel);
            this.panelBodyParam.Controls.Add(this.chkPolyInvis);
            this.panelBodyParam.Controls.Add(this.tabControl1);
            this.panelBodyParam.Location = new System.Drawing.Point(257, 10);
            this.panelBodyParam.Name = "panelBodyParam";
            this.panelBodyParam.Size = new System.Drawing.Size(305, 469);
            this.panelBodyParam.TabIndex = 33;
            // 
            // FormRobotEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(564, 513);
            this.Controls.Add(this.btnPasteInfo);
            this.Controls.Add(this.tabControl3);
            this.Controls.Add(this.lblTotalMass);
            this.Controls.Add(this.hidePanel);
            this.Controls.Add(this.btnPolyPaste);
            this.Controls.Add(this.btnPolyCopy);
            this.Controls.Add(this.btnCopyInfo);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.panelBodyParam);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormRobotEdit";
            this.ShowIcon = false;
            this.Text = "設計エディタ";
            this.Load += new System.EventHandler(this.FormRobotEdit_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormRobotEdit_FormClosing);
            this.panelStlCol.ResumeLayout(false);
            this.panelStlCol.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPolyColR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPolyColG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPolyColB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numJointX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numJointY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numJointZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBodyPosX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBodyPosY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBodyPosZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBodySizeX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBodySizeY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBodySizeZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPolyPosX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPolyPosY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPolyPosZ)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPolyZoomZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPolyZoomY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPolyZoomX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPolyRotX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPolyRotZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPolyRotY)).EndInit();
            this.panelXFrame.ResumeLayout(false);
            this.panelXFrame.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBodyColR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBodyColG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBodyColB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numJointDirY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numJointDirX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numJointDirZ)).EndInit();
            this.tabControl2.ResumeLayout(false);
            this.tabBody.ResumeLayout(false);
            this.tabBody.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBodyDegZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBodyDegY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBodyDegX)).EndInit();
            this.tabBody2.ResumeLayout(false);
            this.tabBody2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBodySizeLen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBodySizeR)).EndInit();
            this.tabJoint.ResumeLayout(false);
            this.tabJoint.PerformLayout();
            this.tabColor.ResumeLayout(false);
            this.tabColor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBodyColA)).EndInit();
            this.tabSpecial.ResumeLayout(false);
            this.tabSpecial.PerformLayout();
            this.hidePanel.ResumeLayout(false);
            this.hidePanel.PerformLayout();
            this.tabControl3.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.panelBodyParam.ResumeLayout(false);
            this.panelBodyParam.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.NumericUpDown numJointX;
        private System.Windows.Forms.NumericUpDown numJointY;
        private System.Windows.Forms.NumericUpDown numJointZ;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numBodyPosX;
        private System.Windows.Forms.NumericUpDown numBodyPosY;
        private System.Windows.Forms.NumericUpDown numBodyPosZ;
        private System.Windows.Forms.RadioButton rdJ12;
        private System.Windows.Forms.RadioButton rdJ9;
        private System.Windows.Forms.RadioButton rdJ10;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numBodySizeX;
        private System.Windows.Forms.NumericUpDown numBodySizeY;
        private System.Windows.Forms.NumericUpDown numBodySizeZ;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ComboBox comboPolyFile;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numPolyColR;
        private System.Windows.Forms.NumericUpDown numPolyColG;
        private System.Windows.Forms.NumericUpDown numPolyColB;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numPolyPosX;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numPolyPosY;
        private System.Windows.Forms.NumericUpDown numPolyPosZ;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Button btnPolyAdd;
        private System.Windows.Forms.Button btnPolyDel;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown numMass;
        private System.Windows.Forms.NumericUpDown numBodyColR;
        private System.Windows.Forms.NumericUpDown numBodyColG;
        private System.Windows.Forms.NumericUpDown numBodyColB;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown numPolyRotY;
        private System.Windows.Forms.NumericUpDown numPolyRotX;
        private System.Windows.Forms.NumericUpDown numPolyRotZ;
        private System.Windows.Forms.NumericUpDown numPolyZoomX;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown numPolyZoomZ;
        private System.Windows.Forms.NumericUpDown numPolyZoomY;
        private System.Windows.Forms.Label lblTotalMass;
        private System.Windows.Forms.ComboBox comboPolyType;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckedListBox checkedListXFrames;
        private System.Windows.Forms.Label lblXFrame;
        private System.Windows.Forms.NumericUpDown numJointDirY;
        private System.Windows.Forms.NumericUpDown numJointDirX;
        private System.Windows.Forms.NumericUpDown numJointDirZ;
        private System.Windows.Forms.Panel panelStlCol;
        private System.Windows.Forms.Panel panelXFrame;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabJoint;
        private System.Windows.Forms.TabPage tabBody;
        private System.Windows.Forms.TabPage tabColor;
        private System.Windows.Forms.CheckBox chkPolyInvis;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox comboJointType;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox comboBodyType;
        private System.Windows.Forms.TabPage tabSpecial;
        private System.Windows.Forms.Label labelSp;
        private System.Windows.Forms.NumericUpDown numBodySizeR;
        private System.Windows.Forms.Label lblBodyR;
        private System.Windows.Forms.NumericUpDown numBodySizeLen;
        private System.Windows.Forms.Label lblBodyLen;
        private System.Windows.Forms.ComboBox comboBodyAlign;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox comboPhysType;
        private System.Windows.Forms.ComboBox comboParent;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TabPage tabBody2;
        private System.Windows.Forms.NumericUpDown numBodyDegX;
        private System.Windows.Forms.NumericUpDown numBodyDegZ;
        private System.Windows.Forms.NumericUpDown numBodyDegY;
        private System.Windows.Forms.Button btnCopyInfo;
        private System.Windows.Forms.Button btnPasteInfo;
        private System.Windows.Forms.Button btnPolyCopy;
        private System.Windows.Forms.Button btnPolyPaste;
        private System.Windows.Forms.Panel hidePanel;
        private System.Windows.Forms.TextBox textBoxErrMsg;
        private System.Windows.Forms.CheckBox chkCG;
        private System.Windows.Forms.ComboBox comboFootR;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox comboFootL;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.CheckBox chkRobotFix;
        private System.Windows.Forms.ComboBox comboCamera;
        private System.Windows.Forms.TabControl tabControl3;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.ComboBox comboCommonTex;
        private System.Windows.Forms.NumericUpDown numBodyColA;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Button bntXAllChk;
        private System.Windows.Forms.Button bntXAllOff;
        private System.Windows.Forms.Label lblKani;
        private System.Windows.Forms.Panel panelBodyParam;
    }
}
