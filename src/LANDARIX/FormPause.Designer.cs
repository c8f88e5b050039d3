using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;

namespace LANDARIX {
    public partial class FormPause : Form
    {
        private Button btnUp;

        private Button btnDown;

        private Button btnAngClear;

        private Button btnSet1;

        private Button btnSet2;

        private Button btnRemove;

        private DataGridView dataGridView1;

        private Button btnRun;

        private CheckBox chkGyroEna;

        private Button btnInsert;

        private ComboBox cBoxDelta;

        private TabPage tabPageWalk;

        private Label label17;

        private Label label16;

        private NumericUpDown numWalkAnkP;

        private NumericUpDown numWalkHipP;

        private NumericUpDown numWalkZengo;

        private Button btnWalkCreate;

        private NumericUpDown numWalkNum;

        private NumericUpDown numWalkT;

        private Label label11;

        private Label label9;

        private Label label15;

        private Label label10;

        private Label label1;

        private NumericUpDown numWalkUpDn;

        private NumericUpDown numWalkSayu;

        private TabPage tabPageIK;

        private Label label4;

        private Button btnIkPrz;

        private Button btnIkMrz;

        private Button btnIkMry;

        private Button btnIkMrx;

        private Button btnIkPry;

        private Button btnIkMz;

        private Button btnIkMy;

        private Button btnIkMx;

        private Button btnIkPrx;

        private Button btnIkPz;

        private Label label3;

        private Button btnIkPy;

        private Label label2;

        private TextBox textBox1;

        private Button btnIkPx;

        private NumericUpDown numPosX;

        private NumericUpDown numPosY;

        private NumericUpDown numRotZ;

        private NumericUpDown numRotY;

        private NumericUpDown numRotX;

        private NumericUpDown numPosZ;

        private TabPage tabPageFKchk;

        private TabPage tabPageFKdlt;

        private Button btnDeltaDelete;

        private Button btnDeltaSave;

        private Button btnDeltaClear;

        private TabPage tabPageFK;

        private Button btnDelete;

        private Button btnLoad;

        private Button btnSave;

        private Label label8;

        private NumericUpDown numTime;

        private TabControl tabControl1;

        private Panel panelWalk;

        private Label label5;

        private NumericUpDown numWalkYuukyaku;

        private Label label20;

        private NumericUpDown numWalkUde;

        private TextBox textWalkMsg;

        private Button btnIKsave;

        private Button btnIKload;

        private Label label12;

        private Label label7;

        private Label label6;

        private Panel panel1;

        private ComboBox comboIKfix1;

        private ComboBox comboIKfix2;

        private ComboBox comboIKmove;

        private Button btnIKdelete;

        private Panel panelFKopt;

        private Panel panelFKsync;

        private Panel panelFK;

        private Label label14;

        private NumericUpDown numKussin;

        private Label label18;

        private TextBox txtPosName;

        private Label label19;

        private IContainer components;

        public unsafe ODE_SIM* OdeSim;

        public string StrCommand;

        private bool IsDataChanged;

        private List<string> notUsedName;

        private DialogLoad dialogLoad1;

        private DialogSave dialogSave1;

        private DialogDelete dialogDelete1;

        private readonly List<MOTION_DATA> MotDat;

        public static int OpenFlg;

        private List<NumericUpDown> nUpDn;

        private List<NumericUpDown> dltUpDn;

        private List<CheckBox> chkUpDn;

        private string NowFname;

        private string IkFname;

        private string DeltaFname;

        private Label LblBeginner;

        private readonly List<Label> LblBeginList;

        private List<string> WalkHenArray;

        public FormPause()
        {
            MotDat = new List<MOTION_DATA>();
            LblBeginList = new List<Label>();
            bool initialized = false;
            try
            {
                InitializeComponent();
                initialized = true;
            }
            finally
            {
                if (!initialized)
                {
                    base.Dispose(true);
                }
            }
        }

        private void ReleaseComponents()
        {
            IContainer container = components;
            container?.Dispose();
        }

        private void InitializeComponent()
        {
            this.btnUp = new System.Windows.Forms.Button();
            this.btnDown = new System.Windows.Forms.Button();
            this.btnAngClear = new System.Windows.Forms.Button();
            this.btnSet1 = new System.Windows.Forms.Button();
            this.btnSet2 = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.btnRun = new System.Windows.Forms.Button();
            this.chkGyroEna = new System.Windows.Forms.CheckBox();
            this.btnInsert = new System.Windows.Forms.Button();
            this.cBoxDelta = new System.Windows.Forms.ComboBox();
            this.tabPageWalk = new System.Windows.Forms.TabPage();
            this.panelWalk = new System.Windows.Forms.Panel();
            this.numKussin = new System.Windows.Forms.NumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.numWalkUde = new System.Windows.Forms.NumericUpDown();
            this.label20 = new System.Windows.Forms.Label();
            this.numWalkYuukyaku = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.numWalkSayu = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.numWalkUpDn = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.numWalkAnkP = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.numWalkHipP = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.numWalkZengo = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.btnWalkCreate = new System.Windows.Forms.Button();
            this.numWalkT = new System.Windows.Forms.NumericUpDown();
            this.numWalkNum = new System.Windows.Forms.NumericUpDown();
            this.textWalkMsg = new System.Windows.Forms.TextBox();
            this.tabPageIK = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnIKdelete = new System.Windows.Forms.Button();
            this.comboIKmove = new System.Windows.Forms.ComboBox();
            this.comboIKfix2 = new System.Windows.Forms.ComboBox();
            this.comboIKfix1 = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.btnIKload = new System.Windows.Forms.Button();
            this.btnIKsave = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btnIkPrz = new System.Windows.Forms.Button();
            this.btnIkMrz = new System.Windows.Forms.Button();
            this.btnIkMry = new System.Windows.Forms.Button();
            this.btnIkMrx = new System.Windows.Forms.Button();
            this.btnIkPry = new System.Windows.Forms.Button();
            this.btnIkMz = new System.Windows.Forms.Button();
            this.btnIkMy = new System.Windows.Forms.Button();
            this.btnIkMx = new System.Windows.Forms.Button();
            this.btnIkPrx = new System.Windows.Forms.Button();
            this.btnIkPz = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.btnIkPy = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.btnIkPx = new System.Windows.Forms.Button();
            this.numPosX = new System.Windows.Forms.NumericUpDown();
            this.numPosY = new System.Windows.Forms.NumericUpDown();
            this.numRotZ = new System.Windows.Forms.NumericUpDown();
            this.numRotY = new System.Windows.Forms.NumericUpDown();
            this.numRotX = new System.Windows.Forms.NumericUpDown();
            this.numPosZ = new System.Windows.Forms.NumericUpDown();
            this.tabPageFKchk = new System.Windows.Forms.TabPage();
            this.panelFKopt = new System.Windows.Forms.Panel();
            this.tabPageFKdlt = new System.Windows.Forms.TabPage();
            this.btnDeltaClear = new System.Windows.Forms.Button();
            this.panelFKsync = new System.Windows.Forms.Panel();
            this.btnDeltaDelete = new System.Windows.Forms.Button();
            this.btnDeltaSave = new System.Windows.Forms.Button();
            this.tabPageFK = new System.Windows.Forms.TabPage();
            this.label19 = new System.Windows.Forms.Label();
            this.txtPosName = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.panelFK = new System.Windows.Forms.Panel();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnLoad = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.numTime = new System.Windows.Forms.NumericUpDown();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.tabPageWalk.SuspendLayout();
            this.panelWalk.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numKussin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWalkUde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWalkYuukyaku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWalkSayu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWalkUpDn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWalkAnkP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWalkHipP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWalkZengo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWalkT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWalkNum)).BeginInit();
            this.tabPageIK.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPosX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPosY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRotZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRotY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRotX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPosZ)).BeginInit();
            this.tabPageFKchk.SuspendLayout();
            this.tabPageFKdlt.SuspendLayout();
            this.tabPageFK.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTime)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnUp.Location = new System.Drawing.Point(133, 373);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(36, 23);
            this.btnUp.TabIndex = 6;
            this.btnUp.Text = "+";
            this.btnUp.UseVisualStyleBackColor = false;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnDown
            // 
            this.btnDown.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnDown.Location = new System.Drawing.Point(175, 373);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(37, 23);
            this.btnDown.TabIndex = 7;
            this.btnDown.Text = "-";
            this.btnDown.UseVisualStyleBackColor = false;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnAngClear
            // 
            this.btnAngClear.Location = new System.Drawing.Point(325, 3);
            this.btnAngClear.Name = "btnAngClear";
            this.btnAngClear.Size = new System.Drawing.Size(74, 36);
            this.btnAngClear.TabIndex = 0;
            this.btnAngClear.Text = "Home Pose";
            this.btnAngClear.UseVisualStyleBackColor = true;
            this.btnAngClear.Click += new System.EventHandler(this.btnAngClear_Click);
            // 
            // btnSet1
            // 
            this.btnSet1.Location = new System.Drawing.Point(304, 52);
            this.btnSet1.Name = "btnSet1";
            this.btnSet1.Size = new System.Drawing.Size(26, 154);
            this.btnSet1.TabIndex = 2;
            this.btnSet1.Text = "→";
            this.btnSet1.UseVisualStyleBackColor = true;
            this.btnSet1.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnSet2
            // 
            this.btnSet2.Location = new System.Drawing.Point(304, 212);
            this.btnSet2.Name = "btnSet2";
            this.btnSet2.Size = new System.Drawing.Size(26, 161);
            this.btnSet2.TabIndex = 3;
            this.btnSet2.Text = "←";
            this.btnSet2.UseVisualStyleBackColor = true;
            this.btnSet2.Click += new System.EventHandler(this.btnSet2_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new System.Drawing.Point(417, 373);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(68, 23);
            this.btnRemove.TabIndex = 10;
            this.btnRemove.Text = "行削除";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToOrderColumns = true;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.ColumnHeadersVisible = false;
            this.dataGridView1.Location = new System.Drawing.Point(336, 45);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 21;
            this.dataGridView1.Size = new System.Drawing.Size(149, 323);
            this.dataGridView1.TabIndex = 4;
            this.dataGridView1.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView1_RowPostPaint);
            this.dataGridView1.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_RowLeave);
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            this.dataGridView1.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView1_EditingControlShowing);
            this.dataGridView1.Resize += new System.EventHandler(this.dataGridView1_Resize);
            this.dataGridView1.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
            // 
            // btnRun
            // 
            this.btnRun.Location = new System.Drawing.Point(405, 3);
            this.btnRun.Name = "btnRun";
            this.btnRun.Size = new System.Drawing.Size(80, 36);
            this.btnRun.TabIndex = 1;
            this.btnRun.Text = "Run Motion";
            this.btnRun.UseVisualStyleBackColor = true;
            this.btnRun.Click += new System.EventHandler(this.btnRun_Click);
            // 
            // chkGyroEna
            // 
            this.chkGyroEna.AutoSize = true;
            this.chkGyroEna.Location = new System.Drawing.Point(218, 377);
            this.chkGyroEna.Name = "chkGyroEna";
            this.chkGyroEna.Size = new System.Drawing.Size(120, 16);
            this.chkGyroEna.TabIndex = 8;
            this.chkGyroEna.Text = "ジャイロ制御On/Off";
            this.chkGyroEna.UseVisualStyleBackColor = true;
            this.chkGyroEna.CheckedChanged += new System.EventHandler(this.chkGyroEna_CheckedChanged);
            // 
            // btnInsert
            // 
            this.btnInsert.Location = new System.Drawing.Point(336, 373);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(75, 23);
            this.btnInsert.TabIndex = 9;
            this.btnInsert.Text = "行挿入";
            this.btnInsert.UseVisualStyleBackColor = true;
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // cBoxDelta
            // 
            this.cBoxDelta.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.cBoxDelta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxDelta.FormattingEnabled = true;
            this.cBoxDelta.Location = new System.Drawing.Point(6, 375);
            this.cBoxDelta.Name = "cBoxDelta";
            this.cBoxDelta.Size = new System.Drawing.Size(121, 20);
            this.cBoxDelta.TabIndex = 5;
            this.cBoxDelta.SelectedIndexChanged += new System.EventHandler(this.cBoxDelta_SelectedIndexChanged);
            // 
            // tabPageWalk
            // 
            this.tabPageWalk.AutoScroll = true;
            this.tabPageWalk.Controls.Add(this.panelWalk);
            this.tabPageWalk.Controls.Add(this.textWalkMsg);
            this.tabPageWalk.Location = new System.Drawing.Point(4, 21);
            this.tabPageWalk.Name = "tabPageWalk";
            this.tabPageWalk.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageWalk.Size = new System.Drawing.Size(284, 345);
            this.tabPageWalk.TabIndex = 4;
            this.tabPageWalk.Text = "Walk";
            this.tabPageWalk.UseVisualStyleBackColor = true;
            // 
            // panelWalk
            // 
            this.panelWalk.Controls.Add(this.numKussin);
            this.panelWalk.Controls.Add(this.label18);
            this.panelWalk.Controls.Add(this.numWalkUde);
            this.panelWalk.Controls.Add(this.label20);
            this.panelWalk.Controls.Add(this.numWalkYuukyaku);
            this.panelWalk.Controls.Add(this.label5);
            this.panelWalk.Controls.Add(this.label11);
            this.panelWalk.Controls.Add(this.numWalkSayu);
            this.panelWalk.Controls.Add(this.label17);
            this.panelWalk.Controls.Add(this.numWalkUpDn);
            this.panelWalk.Controls.Add(this.label16);
            this.panelWalk.Controls.Add(this.label1);
            this.panelWalk.Controls.Add(this.numWalkAnkP);
            this.panelWalk.Controls.Add(this.label10);
            this.panelWalk.Controls.Add(this.numWalkHipP);
            this.panelWalk.Controls.Add(this.label15);
            this.panelWalk.Controls.Add(this.numWalkZengo);
            this.panelWalk.Controls.Add(this.label9);
            this.panelWalk.Controls.Add(this.btnWalkCreate);
            this.panelWalk.Controls.Add(this.numWalkT);
            this.panelWalk.Controls.Add(this.numWalkNum);
            this.panelWalk.Location = new System.Drawing.Point(6, 6);
            this.panelWalk.Name = "panelWalk";
            this.panelWalk.Size = new System.Drawing.Size(272, 333);
            this.panelWalk.TabIndex = 11;
            // 
            // numKussin
            // 
            this.numKussin.DecimalPlaces = 1;
            this.numKussin.Location = new System.Drawing.Point(145, 140);
            this.numKussin.Maximum = new decimal(new int[] { 90, 0, 0, 0 });
            this.numKussin.Name = "numKussin";
            this.numKussin.Size = new System.Drawing.Size(67, 19);
            this.numKussin.TabIndex = 14;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(16, 142);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(67, 12);
            this.label18.TabIndex = 13;
            this.label18.Text = "屈伸角[deg]";
            // 
            // numWalkUde
            // 
            this.numWalkUde.DecimalPlaces = 1;
            this.numWalkUde.Location = new System.Drawing.Point(145, 165);
            this.numWalkUde.Maximum = new decimal(new int[] { 90, 0, 0, 0 });
            this.numWalkUde.Minimum = new decimal(new int[] { 90, 0, 0, int.MinValue });
            this.numWalkUde.Name = "numWalkUde";
            this.numWalkUde.Size = new System.Drawing.Size(67, 19);
            this.numWalkUde.TabIndex = 5;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(16, 167);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(75, 12);
            this.label20.TabIndex = 12;
            this.label20.Text = "腕振り角[deg]";
            // 
            // numWalkYuukyaku
            // 
            this.numWalkYuukyaku.DecimalPlaces = 1;
            this.numWalkYuukyaku.Location = new System.Drawing.Point(145, 273);
            this.numWalkYuukyaku.Maximum = new decimal(new int[] { 90, 0, 0, 0 });
            this.numWalkYuukyaku.Minimum = new decimal(new int[] { 90, 0, 0, int.MinValue });
            this.numWalkYuukyaku.Name = "numWalkYuukyaku";
            this.numWalkYuukyaku.Size = new System.Drawing.Size(67, 19);
            this.numWalkYuukyaku.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(16, 275);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(96, 12);
            this.label5.TabIndex = 10;
            this.label5.Text = "遊脚ロール角[deg]";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(16, 17);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(90, 12);
            this.label11.TabIndex = 2;
            this.label11.Text = "繰り返し回数[回]";
            // 
            // numWalkSayu
            // 
            this.numWalkSayu.DecimalPlaces = 1;
            this.numWalkSayu.Location = new System.Drawing.Point(145, 65);
            this.numWalkSayu.Maximum = new decimal(new int[] { 90, 0, 0, 0 });
            this.numWalkSayu.Name = "numWalkSayu";
            this.numWalkSayu.Size = new System.Drawing.Size(67, 19);
            this.numWalkSayu.TabIndex = 2;
            this.numWalkSayu.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(16, 250);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(92, 12);
            this.label17.TabIndex = 9;
            this.label17.Text = "足首ピッチ角[deg]";
            // 
            // numWalkUpDn
            // 
            this.numWalkUpDn.DecimalPlaces = 1;
            this.numWalkUpDn.Location = new System.Drawing.Point(145, 90);
            this.numWalkUpDn.Maximum = new decimal(new int[] { 90, 0, 0, 0 });
            this.numWalkUpDn.Name = "numWalkUpDn";
            this.numWalkUpDn.Size = new System.Drawing.Size(67, 19);
            this.numWalkUpDn.TabIndex = 3;
            this.numWalkUpDn.Value = new decimal(new int[] { 20, 0, 0, 0 });
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(16, 225);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(80, 12);
            this.label16.TabIndex = 8;
            this.label16.Text = "腰ピッチ角[deg]";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 67);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "左右移動角[deg]";
            // 
            // numWalkAnkP
            // 
            this.numWalkAnkP.DecimalPlaces = 1;
            this.numWalkAnkP.Location = new System.Drawing.Point(145, 248);
            this.numWalkAnkP.Maximum = new decimal(new int[] { 90, 0, 0, 0 });
            this.numWalkAnkP.Minimum = new decimal(new int[] { 90, 0, 0, int.MinValue });
            this.numWalkAnkP.Name = "numWalkAnkP";
            this.numWalkAnkP.Size = new System.Drawing.Size(67, 19);
            this.numWalkAnkP.TabIndex = 7;
            this.numWalkAnkP.ValueChanged += new System.EventHandler(this.numWalkAnkP_ValueChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(16, 92);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 12);
            this.label10.TabIndex = 1;
            this.label10.Text = "足上げ角[deg]";
            // 
            // numWalkHipP
            // 
            this.numWalkHipP.DecimalPlaces = 1;
            this.numWalkHipP.Location = new System.Drawing.Point(145, 223);
            this.numWalkHipP.Maximum = new decimal(new int[] { 90, 0, 0, 0 });
            this.numWalkHipP.Minimum = new decimal(new int[] { 90, 0, 0, int.MinValue });
            this.numWalkHipP.Name = "numWalkHipP";
            this.numWalkHipP.Size = new System.Drawing.Size(67, 19);
            this.numWalkHipP.TabIndex = 6;
            this.numWalkHipP.ValueChanged += new System.EventHandler(this.numWalkHipP_ValueChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(16, 117);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(103, 12);
            this.label15.TabIndex = 1;
            this.label15.Text = "前後角（歩幅）[deg]";
            // 
            // numWalkZengo
            // 
            this.numWalkZengo.DecimalPlaces = 1;
            this.numWalkZengo.Location = new System.Drawing.Point(145, 115);
            this.numWalkZengo.Maximum = new decimal(new int[] { 90, 0, 0, 0 });
            this.numWalkZengo.Minimum = new decimal(new int[] { 90, 0, 0, int.MinValue });
            this.numWalkZengo.Name = "numWalkZengo";
            this.numWalkZengo.Size = new System.Drawing.Size(67, 19);
            this.numWalkZengo.TabIndex = 4;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(16, 42);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(52, 12);
            this.label9.TabIndex = 2;
            this.label9.Text = "周期[ms]";
            // 
            // btnWalkCreate
            // 
            this.btnWalkCreate.Location = new System.Drawing.Point(145, 301);
            this.btnWalkCreate.Name = "btnWalkCreate";
            this.btnWalkCreate.Size = new System.Drawing.Size(120, 23);
            this.btnWalkCreate.TabIndex = 9;
            this.btnWalkCreate.Text = "歩行モーション生成";
            this.btnWalkCreate.UseVisualStyleBackColor = true;
            this.btnWalkCreate.Click += new System.EventHandler(this.btnWalkCreate_Click);
            // 
            // numWalkT
            // 
            this.numWalkT.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            this.numWalkT.Location = new System.Drawing.Point(145, 40);
            this.numWalkT.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numWalkT.Name = "numWalkT";
            this.numWalkT.Size = new System.Drawing.Size(67, 19);
            this.numWalkT.TabIndex = 1;
            this.numWalkT.Value = new decimal(new int[] { 1500, 0, 0, 0 });
            // 
            // numWalkNum
            // 
            this.numWalkNum.Location = new System.Drawing.Point(145, 15);
            this.numWalkNum.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numWalkNum.Name = "numWalkNum";
            this.numWalkNum.Size = new System.Drawing.Size(67, 19);
            this.numWalkNum.TabIndex = 0;
            this.numWalkNum.Value = new decimal(new int[] { 2, 0, 0, 0 });
            // 
            // textWalkMsg
            // 
            this.textWalkMsg.Location = new System.Drawing.Point(6, 6);
            this.textWalkMsg.Multiline = true;
            this.textWalkMsg.Name = "textWalkMsg";
            this.textWalkMsg.ReadOnly = true;
            this.textWalkMsg.Size = new System.Drawing.Size(272, 333);
            this.textWalkMsg.TabIndex = 12;
            // 
            // tabPageIK
            // 
            this.tabPageIK.AutoScroll = true;
            this.tabPageIK.Controls.Add(this.panel1);
            this.tabPageIK.Controls.Add(this.label4);
            this.tabPageIK.Controls.Add(this.btnIkPrz);
            this.tabPageIK.Controls.Add(this.btnIkMrz);
            this.tabPageIK.Controls.Add(this.btnIkMry);
            this.tabPageIK.Controls.Add(this.btnIkMrx);
            this.tabPageIK.Controls.Add(this.btnIkPry);
            this.tabPageIK.Controls.Add(this.btnIkMz);
            this.tabPageIK.Controls.Add(this.btnIkMy);
            this.tabPageIK.Controls.Add(this.btnIkMx);
            this.tabPageIK.Controls.Add(this.btnIkPrx);
            this.tabPageIK.Controls.Add(this.btnIkPz);
            this.tabPageIK.Controls.Add(this.label3);
            this.tabPageIK.Controls.Add(this.btnIkPy);
            this.tabPageIK.Controls.Add(this.label2);
            this.tabPageIK.Controls.Add(this.textBox1);
            this.tabPageIK.Controls.Add(this.btnIkPx);
            this.tabPageIK.Controls.Add(this.numPosX);
            this.tabPageIK.Controls.Add(this.numPosY);
            this.tabPageIK.Controls.Add(this.numRotZ);
            this.tabPageIK.Controls.Add(this.numRotY);
            this.tabPageIK.Controls.Add(this.numRotX);
            this.tabPageIK.Controls.Add(this.numPosZ);
            this.tabPageIK.Location = new System.Drawing.Point(4, 21);
            this.tabPageIK.Name = "tabPageIK";
            this.tabPageIK.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageIK.Size = new System.Drawing.Size(284, 345);
            this.tabPageIK.TabIndex = 1;
            this.tabPageIK.Text = "IK";
            this.tabPageIK.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btnIKdelete);
            this.panel1.Controls.Add(this.comboIKmove);
            this.panel1.Controls.Add(this.comboIKfix2);
            this.panel1.Controls.Add(this.comboIKfix1);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.btnIKload);
            this.panel1.Controls.Add(this.btnIKsave);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Location = new System.Drawing.Point(6, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(272, 73);
            this.panel1.TabIndex = 28;
            // 
            // btnIKdelete
            // 
            this.btnIKdelete.Location = new System.Drawing.Point(115, 3);
            this.btnIKdelete.Name = "btnIKdelete";
            this.btnIKdelete.Size = new System.Drawing.Size(50, 23);
            this.btnIKdelete.TabIndex = 29;
            this.btnIKdelete.Text = "Delete";
            this.btnIKdelete.UseVisualStyleBackColor = true;
            this.btnIKdelete.Click += new System.EventHandler(this.btnIKdelete_Click);
            // 
            // comboIKmove
            // 
            this.comboIKmove.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboIKmove.FormattingEnabled = true;
            this.comboIKmove.Location = new System.Drawing.Point(190, 46);
            this.comboIKmove.Name = "comboIKmove";
            this.comboIKmove.Size = new System.Drawing.Size(69, 20);
            this.comboIKmove.TabIndex = 4;
            this.comboIKmove.SelectedIndexChanged += new System.EventHandler(this.comboIKmove_SelectedIndexChanged);
            // 
            // comboIKfix2
            // 
            this.comboIKfix2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboIKfix2.FormattingEnabled = true;
            this.comboIKfix2.Location = new System.Drawing.Point(106, 45);
            this.comboIKfix2.Name = "comboIKfix2";
            this.comboIKfix2.Size = new System.Drawing.Size(69, 20);
            this.comboIKfix2.TabIndex = 3;
            this.comboIKfix2.SelectedIndexChanged += new System.EventHandler(this.comboIKfix2_SelectedIndexChanged);
            // 
            // comboIKfix1
            // 
            this.comboIKfix1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboIKfix1.FormattingEnabled = true;
            this.comboIKfix1.Location = new System.Drawing.Point(22, 45);
            this.comboIKfix1.Name = "comboIKfix1";
            this.comboIKfix1.Size = new System.Drawing.Size(69, 20);
            this.comboIKfix1.TabIndex = 2;
            this.comboIKfix1.SelectedIndexChanged += new System.EventHandler(this.comboIKfix1_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(25, 31);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(66, 12);
            this.label7.TabIndex = 26;
            this.label7.Text = "固定パーツ１";
            // 
            // btnIKload
            // 
            this.btnIKload.Location = new System.Drawing.Point(59, 3);
            this.btnIKload.Name = "btnIKload";
            this.btnIKload.Size = new System.Drawing.Size(50, 23);
            this.btnIKload.TabIndex = 1;
            this.btnIKload.Text = "Load";
            this.btnIKload.UseVisualStyleBackColor = true;
            this.btnIKload.Click += new System.EventHandler(this.btnIKload_Click);
            // 
            // btnIKsave
            // 
            this.btnIKsave.Location = new System.Drawing.Point(3, 3);
            this.btnIKsave.Name = "btnIKsave";
            this.btnIKsave.Size = new System.Drawing.Size(50, 23);
            this.btnIKsave.TabIndex = 0;
            this.btnIKsave.Text = "Save";
            this.btnIKsave.UseVisualStyleBackColor = true;
            this.btnIKsave.Click += new System.EventHandler(this.btnIKsave_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(108, 31);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(66, 12);
            this.label12.TabIndex = 27;
            this.label12.Text = "固定パーツ２";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(196, 31);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(58, 12);
            this.label6.TabIndex = 25;
            this.label6.Text = "移動パーツ";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 276);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(170, 12);
            this.label4.TabIndex = 12;
            this.label4.Text = "評価関数（誤差が小さいほど良い）";
            // 
            // btnIkPrz
            // 
            this.btnIkPrz.Location = new System.Drawing.Point(204, 246);
            this.btnIkPrz.Name = "btnIkPrz";
            this.btnIkPrz.Size = new System.Drawing.Size(42, 23);
            this.btnIkPrz.TabIndex = 17;
            this.btnIkPrz.Text = "+RZ";
            this.btnIkPrz.UseVisualStyleBackColor = true;
            this.btnIkPrz.Click += new System.EventHandler(this.btnIkPrz_Click);
            // 
            // btnIkMrz
            // 
            this.btnIkMrz.Location = new System.Drawing.Point(97, 246);
            this.btnIkMrz.Name = "btnIkMrz";
            this.btnIkMrz.Size = new System.Drawing.Size(42, 23);
            this.btnIkMrz.TabIndex = 15;
            this.btnIkMrz.Text = "-RZ";
            this.btnIkMrz.UseVisualStyleBackColor = true;
            this.btnIkMrz.Click += new System.EventHandler(this.btnIkMrz_Click);
            // 
            // btnIkMry
            // 
            this.btnIkMry.Location = new System.Drawing.Point(97, 216);
            this.btnIkMry.Name = "btnIkMry";
            this.btnIkMry.Size = new System.Drawing.Size(42, 23);
            this.btnIkMry.TabIndex = 12;
            this.btnIkMry.Text = "-RY";
            this.btnIkMry.UseVisualStyleBackColor = true;
            this.btnIkMry.Click += new System.EventHandler(this.btnIkMry_Click);
            // 
            // btnIkMrx
            // 
            this.btnIkMrx.Location = new System.Drawing.Point(97, 186);
            this.btnIkMrx.Name = "btnIkMrx";
            this.btnIkMrx.Size = new System.Drawing.Size(42, 23);
            this.btnIkMrx.TabIndex = 9;
            this.btnIkMrx.Text = "-RX";
            this.btnIkMrx.UseVisualStyleBackColor = true;
            this.btnIkMrx.Click += new System.EventHandler(this.btnIkMrx_Click);
            // 
            // btnIkPry
            // 
            this.btnIkPry.Location = new System.Drawing.Point(204, 216);
            this.btnIkPry.Name = "btnIkPry";
            this.btnIkPry.Size = new System.Drawing.Size(42, 23);
            this.btnIkPry.TabIndex = 14;
            this.btnIkPry.Text = "+RY";
            this.btnIkPry.UseVisualStyleBackColor = true;
            this.btnIkPry.Click += new System.EventHandler(this.btnIkPry_Click);
            // 
            // btnIkMz
            // 
            this.btnIkMz.Location = new System.Drawing.Point(108, 156);
            this.btnIkMz.Name = "btnIkMz";
            this.btnIkMz.Size = new System.Drawing.Size(31, 23);
            this.btnIkMz.TabIndex = 6;
            this.btnIkMz.Text = "-Z";
            this.btnIkMz.UseVisualStyleBackColor = true;
            this.btnIkMz.Click += new System.EventHandler(this.btnIkMz_Click);
            // 
            // btnIkMy
            // 
            this.btnIkMy.Location = new System.Drawing.Point(108, 126);
            this.btnIkMy.Name = "btnIkMy";
            this.btnIkMy.Size = new System.Drawing.Size(31, 23);
            this.btnIkMy.TabIndex = 3;
            this.btnIkMy.Text = "-Y";
            this.btnIkMy.UseVisualStyleBackColor = true;
            this.btnIkMy.Click += new System.EventHandler(this.btnIkMy_Click);
            // 
            // btnIkMx
            // 
            this.btnIkMx.Location = new System.Drawing.Point(108, 96);
            this.btnIkMx.Name = "btnIkMx";
            this.btnIkMx.Size = new System.Drawing.Size(31, 23);
            this.btnIkMx.TabIndex = 0;
            this.btnIkMx.Text = "-X";
            this.btnIkMx.UseVisualStyleBackColor = true;
            this.btnIkMx.Click += new System.EventHandler(this.btnIkMx_Click);
            // 
            // btnIkPrx
            // 
            this.btnIkPrx.Location = new System.Drawing.Point(204, 186);
            this.btnIkPrx.Name = "btnIkPrx";
            this.btnIkPrx.Size = new System.Drawing.Size(42, 23);
            this.btnIkPrx.TabIndex = 11;
            this.btnIkPrx.Text = "+RX";
            this.btnIkPrx.UseVisualStyleBackColor = true;
            this.btnIkPrx.Click += new System.EventHandler(this.btnIkPrx_Click);
            // 
            // btnIkPz
            // 
            this.btnIkPz.Location = new System.Drawing.Point(204, 156);
            this.btnIkPz.Name = "btnIkPz";
            this.btnIkPz.Size = new System.Drawing.Size(31, 23);
            this.btnIkPz.TabIndex = 8;
            this.btnIkPz.Text = "+Z";
            this.btnIkPz.UseVisualStyleBackColor = true;
            this.btnIkPz.Click += new System.EventHandler(this.btnIkPz_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(25, 191);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "回転[deg]";
            // 
            // btnIkPy
            // 
            this.btnIkPy.Location = new System.Drawing.Point(204, 126);
            this.btnIkPy.Name = "btnIkPy";
            this.btnIkPy.Size = new System.Drawing.Size(31, 23);
            this.btnIkPy.TabIndex = 5;
            this.btnIkPy.Text = "+Y";
            this.btnIkPy.UseVisualStyleBackColor = true;
            this.btnIkPy.Click += new System.EventHandler(this.btnIkPy_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(34, 101);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "位置[m]";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(6, 291);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(272, 48);
            this.textBox1.TabIndex = 18;
            // 
            // btnIkPx
            // 
            this.btnIkPx.Location = new System.Drawing.Point(204, 96);
            this.btnIkPx.Name = "btnIkPx";
            this.btnIkPx.Size = new System.Drawing.Size(31, 23);
            this.btnIkPx.TabIndex = 2;
            this.btnIkPx.Text = "+X";
            this.btnIkPx.UseVisualStyleBackColor = true;
            this.btnIkPx.Click += new System.EventHandler(this.btnIkPx_Click);
            // 
            // numPosX
            // 
            this.numPosX.DecimalPlaces = 3;
            this.numPosX.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.numPosX.Location = new System.Drawing.Point(145, 99);
            this.numPosX.Name = "numPosX";
            this.numPosX.Size = new System.Drawing.Size(53, 19);
            this.numPosX.TabIndex = 1;
            this.numPosX.Value = new decimal(new int[] { 1, 0, 0, 131072 });
            // 
            // numPosY
            // 
            this.numPosY.DecimalPlaces = 3;
            this.numPosY.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.numPosY.Location = new System.Drawing.Point(145, 129);
            this.numPosY.Name = "numPosY";
            this.numPosY.Size = new System.Drawing.Size(53, 19);
            this.numPosY.TabIndex = 4;
            this.numPosY.Value = new decimal(new int[] { 1, 0, 0, 131072 });
            // 
            // numRotZ
            // 
            this.numRotZ.DecimalPlaces = 1;
            this.numRotZ.Location = new System.Drawing.Point(145, 249);
            this.numRotZ.Maximum = new decimal(new int[] { 180, 0, 0, 0 });
            this.numRotZ.Name = "numRotZ";
            this.numRotZ.Size = new System.Drawing.Size(53, 19);
            this.numRotZ.TabIndex = 16;
            this.numRotZ.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // numRotY
            // 
            this.numRotY.DecimalPlaces = 1;
            this.numRotY.Location = new System.Drawing.Point(145, 219);
            this.numRotY.Maximum = new decimal(new int[] { 180, 0, 0, 0 });
            this.numRotY.Name = "numRotY";
            this.numRotY.Size = new System.Drawing.Size(53, 19);
            this.numRotY.TabIndex = 13;
            this.numRotY.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // numRotX
            // 
            this.numRotX.DecimalPlaces = 1;
            this.numRotX.Location = new System.Drawing.Point(145, 189);
            this.numRotX.Maximum = new decimal(new int[] { 180, 0, 0, 0 });
            this.numRotX.Name = "numRotX";
            this.numRotX.Size = new System.Drawing.Size(53, 19);
            this.numRotX.TabIndex = 10;
            this.numRotX.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // numPosZ
            // 
            this.numPosZ.DecimalPlaces = 3;
            this.numPosZ.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.numPosZ.Location = new System.Drawing.Point(145, 159);
            this.numPosZ.Name = "numPosZ";
            this.numPosZ.Size = new System.Drawing.Size(53, 19);
            this.numPosZ.TabIndex = 7;
            this.numPosZ.Value = new decimal(new int[] { 1, 0, 0, 131072 });
            // 
            // tabPageFKchk
            // 
            this.tabPageFKchk.AutoScroll = true;
            this.tabPageFKchk.Controls.Add(this.panelFKopt);
            this.tabPageFKchk.Location = new System.Drawing.Point(4, 21);
            this.tabPageFKchk.Name = "tabPageFKchk";
            this.tabPageFKchk.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFKchk.Size = new System.Drawing.Size(284, 345);
            this.tabPageFKchk.TabIndex = 2;
            this.tabPageFKchk.Text = "Switch";
            this.tabPageFKchk.UseVisualStyleBackColor = true;
            // 
            // panelFKopt
            // 
            this.panelFKopt.AutoScroll = true;
            this.panelFKopt.Location = new System.Drawing.Point(8, 45);
            this.panelFKopt.Name = "panelFKopt";
            this.panelFKopt.Size = new System.Drawing.Size(270, 294);
            this.panelFKopt.TabIndex = 68;
            // 
            // tabPageFKdlt
            // 
            this.tabPageFKdlt.AutoScroll = true;
            this.tabPageFKdlt.Controls.Add(this.btnDeltaClear);
            this.tabPageFKdlt.Controls.Add(this.panelFKsync);
            this.tabPageFKdlt.Controls.Add(this.btnDeltaDelete);
            this.tabPageFKdlt.Controls.Add(this.btnDeltaSave);
            this.tabPageFKdlt.Location = new System.Drawing.Point(4, 21);
            this.tabPageFKdlt.Name = "tabPageFKdlt";
            this.tabPageFKdlt.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFKdlt.Size = new System.Drawing.Size(284, 345);
            this.tabPageFKdlt.TabIndex = 3;
            this.tabPageFKdlt.Text = "FK sync";
            this.tabPageFKdlt.UseVisualStyleBackColor = true;
            // 
            // btnDeltaClear
            // 
            this.btnDeltaClear.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnDeltaClear.Location = new System.Drawing.Point(228, 6);
            this.btnDeltaClear.Name = "btnDeltaClear";
            this.btnDeltaClear.Size = new System.Drawing.Size(50, 23);
            this.btnDeltaClear.TabIndex = 0;
            this.btnDeltaClear.Text = "Clear";
            this.btnDeltaClear.UseVisualStyleBackColor = false;
            this.btnDeltaClear.Click += new System.EventHandler(this.btnDeltaClear_Click);
            // 
            // panelFKsync
            // 
            this.panelFKsync.AutoScroll = true;
            this.panelFKsync.Location = new System.Drawing.Point(8, 45);
            this.panelFKsync.Name = "panelFKsync";
            this.panelFKsync.Size = new System.Drawing.Size(270, 294);
            this.panelFKsync.TabIndex = 67;
            // 
            // btnDeltaDelete
            // 
            this.btnDeltaDelete.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnDeltaDelete.Location = new System.Drawing.Point(64, 6);
            this.btnDeltaDelete.Name = "btnDeltaDelete";
            this.btnDeltaDelete.Size = new System.Drawing.Size(50, 23);
            this.btnDeltaDelete.TabIndex = 2;
            this.btnDeltaDelete.Text = "Delete";
            this.btnDeltaDelete.UseVisualStyleBackColor = false;
            this.btnDeltaDelete.Click += new System.EventHandler(this.btnDeltaDelete_Click);
            // 
            // btnDeltaSave
            // 
            this.btnDeltaSave.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnDeltaSave.Location = new System.Drawing.Point(8, 6);
            this.btnDeltaSave.Name = "btnDeltaSave";
            this.btnDeltaSave.Size = new System.Drawing.Size(50, 23);
            this.btnDeltaSave.TabIndex = 1;
            this.btnDeltaSave.Text = "Save";
            this.btnDeltaSave.UseVisualStyleBackColor = false;
            this.btnDeltaSave.Click += new System.EventHandler(this.btnDeltaSave_Click);
            // 
            // tabPageFK
            // 
            this.tabPageFK.AutoScroll = true;
            this.tabPageFK.Controls.Add(this.label19);
            this.tabPageFK.Controls.Add(this.txtPosName);
            this.tabPageFK.Controls.Add(this.label14);
            this.tabPageFK.Controls.Add(this.panelFK);
            this.tabPageFK.Controls.Add(this.btnDelete);
            this.tabPageFK.Controls.Add(this.btnLoad);
            this.tabPageFK.Controls.Add(this.btnSave);
            this.tabPageFK.Controls.Add(this.label8);
            this.tabPageFK.Controls.Add(this.numTime);
            this.tabPageFK.Location = new System.Drawing.Point(4, 21);
            this.tabPageFK.Name = "tabPageFK";
            this.tabPageFK.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFK.Size = new System.Drawing.Size(284, 345);
            this.tabPageFK.TabIndex = 0;
            this.tabPageFK.Text = "FK";
            this.tabPageFK.UseVisualStyleBackColor = true;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(159, 34);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(47, 12);
            this.label19.TabIndex = 69;
            this.label19.Text = "ポーズ名";
            // 
            // txtPosName
            // 
            this.txtPosName.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtPosName.Location = new System.Drawing.Point(212, 31);
            this.txtPosName.Name = "txtPosName";
            this.txtPosName.Size = new System.Drawing.Size(66, 19);
            this.txtPosName.TabIndex = 68;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 32);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(91, 12);
            this.label14.TabIndex = 67;
            this.label14.Text = "単位[deg]or[mm]";
            // 
            // panelFK
            // 
            this.panelFK.AutoScroll = true;
            this.panelFK.Location = new System.Drawing.Point(8, 52);
            this.panelFK.Name = "panelFK";
            this.panelFK.Size = new System.Drawing.Size(270, 287);
            this.panelFK.TabIndex = 66;
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(106, 6);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(50, 23);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnLoad
            // 
            this.btnLoad.Location = new System.Drawing.Point(56, 6);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(50, 23);
            this.btnLoad.TabIndex = 2;
            this.btnLoad.Text = "Load";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(6, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(50, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(159, 11);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(64, 12);
            this.label8.TabIndex = 65;
            this.label8.Text = "時間[msec]";
            // 
            // numTime
            // 
            this.numTime.Location = new System.Drawing.Point(225, 8);
            this.numTime.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numTime.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numTime.Name = "numTime";
            this.numTime.Size = new System.Drawing.Size(53, 19);
            this.numTime.TabIndex = 0;
            this.numTime.Value = new decimal(new int[] { 300, 0, 0, 0 });
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageFK);
            this.tabControl1.Controls.Add(this.tabPageFKdlt);
            this.tabControl1.Controls.Add(this.tabPageFKchk);
            this.tabControl1.Controls.Add(this.tabPageIK);
            this.tabControl1.Controls.Add(this.tabPageWalk);
            this.tabControl1.Location = new System.Drawing.Point(6, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(292, 370);
            this.tabControl1.TabIndex = 7;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // FormPause
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(494, 401);
            this.Controls.Add(this.cBoxDelta);
            this.Controls.Add(this.btnInsert);
            this.Controls.Add(this.chkGyroEna);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnDown);
            this.Controls.Add(this.btnUp);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.btnRun);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.btnSet2);
            this.Controls.Add(this.btnSet1);
            this.Controls.Add(this.btnAngClear);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPause";
            this.ShowIcon = false;
            this.Text = "モーションエディタ";
            this.Load += new System.EventHandler(this.FormPause_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormPause_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.tabPageWalk.ResumeLayout(false);
            this.tabPageWalk.PerformLayout();
            this.panelWalk.ResumeLayout(false);
            this.panelWalk.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numKussin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWalkUde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWalkYuukyaku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWalkSayu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWalkUpDn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWalkAnkP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWalkHipP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWalkZengo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWalkT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWalkNum)).EndInit();
            this.tabPageIK.ResumeLayout(false);
            this.tabPageIK.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPosX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPosY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRotZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRotY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRotX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPosZ)).EndInit();
            this.tabPageFKchk.ResumeLayout(false);
            this.tabPageFKdlt.ResumeLayout(false);
            this.tabPageFK.ResumeLayout(false);
            this.tabPageFK.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTime)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            DisableEvent();
            Move(1);
            EnableEvent();
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            DisableEvent();
            Move(-1);
            EnableEvent();
        }

        private void btnDeltaClear_Click(object sender, EventArgs e)
        {
            int i = 1;
            int last = dltUpDn.Count - 1;
            while (i <= last)
            {
                Module1.SetClamped(dltUpDn[i], 0.0);
                i++;
            }
        }

        private void dataGridViewRows_Insert()
        {
            int index = dataGridView1.CurrentRow.Index - 1;
            dataGridView1.Rows.Insert(dataGridView1.CurrentRow.Index, 1);
            MotDat.Insert(index, new MOTION_DATA());
        }

        private void dataGridViewResize()
        {
            if (dataGridView1.Columns.Count >= 2)
            {
                Size size = dataGridView1.Size;
                dataGridView1.Columns[1].Width = size.Width - dataGridView1.Columns[0].Width;
            }
        }

        private void buttonEnable_Set()
        {
            if (dataGridView1.CurrentRow.Index == dataGridView1.RowCount - 1)
            {
                btnRemove.Enabled = false;
                btnInsert.Enabled = true;
                btnSet1.Enabled = false;
                btnSet2.Enabled = false;
            }
            else if (dataGridView1.CurrentRow.Index > 0)
            {
                btnRemove.Enabled = true;
                btnInsert.Enabled = true;
                btnSet1.Enabled = true;
                btnSet2.Enabled = true;
            }
            else
            {
                btnRemove.Enabled = false;
                btnInsert.Enabled = false;
                btnSet1.Enabled = false;
                btnSet2.Enabled = false;
            }
        }

        private void dataGridViewRows_Remove()
        {
            int index = dataGridView1.CurrentRow.Index - 1;
            if (index >= 0)
            {
                dataGridView1.Rows.Remove(dataGridView1.CurrentRow);
                MotDat.RemoveAt(index);
            }
        }

        private void buttonRemove_Click()
        {
            dataGridViewRows_Remove();
            buttonEnable_Set();
        }

        private bool DeltaPoseDelete(string Dir, string FileName)
        {
            try
            {
                File.Delete(Dir + FileName);
            }
            catch (Exception)
            {
                MessageBox.Show("ファイル名が正しくないか、読み取り専用になっています。", "メッセージ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            cBoxDelta.Text = "";
            return true;
        }

        private void EnableEvent()
        {
            chkGyroEna.CheckedChanged += chkGyroEna_CheckedChanged;
            int i = 1;
            int lastCheck = chkUpDn.Count - 1;
            while (i <= lastCheck)
            {
                chkUpDn[i].CheckedChanged += checkBox_Changed;
                i++;
            }
            int j = 1;
            int lastDelta = dltUpDn.Count - 1;
            while (j <= lastDelta)
            {
                dltUpDn[j].ValueChanged += numericUpDownDELTA_ValueChanged;
                j++;
            }
            int k = 1;
            int lastAngle = nUpDn.Count - 1;
            while (k <= lastAngle)
            {
                nUpDn[k].ValueChanged += numericUpDown1_ValueChanged;
                k++;
            }
            comboIKfix1.SelectedIndexChanged += comboIKfix1_SelectedIndexChanged;
            comboIKfix2.SelectedIndexChanged += comboIKfix2_SelectedIndexChanged;
            comboIKmove.SelectedIndexChanged += comboIKmove_SelectedIndexChanged;
        }

        private void DisableEvent()
        {
            chkGyroEna.CheckedChanged -= chkGyroEna_CheckedChanged;
            int i = 1;
            int lastCheck = chkUpDn.Count - 1;
            while (i <= lastCheck)
            {
                chkUpDn[i].CheckedChanged -= checkBox_Changed;
                i++;
            }
            int j = 1;
            int lastDelta = dltUpDn.Count - 1;
            while (j <= lastDelta)
            {
                dltUpDn[j].ValueChanged -= numericUpDownDELTA_ValueChanged;
                j++;
            }
            int k = 1;
            int lastAngle = nUpDn.Count - 1;
            while (k <= lastAngle)
            {
                nUpDn[k].ValueChanged -= numericUpDown1_ValueChanged;
                k++;
            }
            comboIKfix1.SelectedIndexChanged -= comboIKfix1_SelectedIndexChanged;
            comboIKfix2.SelectedIndexChanged -= comboIKfix2_SelectedIndexChanged;
            comboIKmove.SelectedIndexChanged -= comboIKmove_SelectedIndexChanged;
        }

        private bool IKdelete(string dir, string FileName)
        {
            string path = dir + FileName;
            try
            {
                File.Delete(path);
            }
            catch (Exception)
            {
                MessageBox.Show("ファイル名が正しくないか、読み取り専用になっています。", "メッセージ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            cBoxDelta.Text = "";
            return true;
        }

        private void DataGridView_MotionData_set()
        {
            dataGridView1.Visible = false;
            dataGridView1.ColumnCount = 2;
            dataGridView1.RowCount = 1;
            dataGridView1.Rows[0].ReadOnly = true;
            dataGridViewResize();
            int i = 0;
            int last = MotDat.Count - 1;
            while (i <= last)
            {
                dataGridView1.Rows.Add();
                if (MotDat[i].Exist)
                {
                    int time = MotDat[i].Time;
                    dataGridView1[0, dataGridView1.Rows.Count - 1].Value = time.ToString();
                    dataGridView1[1, dataGridView1.Rows.Count - 1].Value = MotDat[i].Name;
                    dataGridView1.Rows[dataGridView1.Rows.Count - 1].DefaultCellStyle.BackColor = Color.LightYellow;
                }
                i++;
            }
            dataGridView1.Rows.Add();
            dataGridView1[0, dataGridView1.Rows.Count - 1].ReadOnly = true;
            dataGridView1[1, dataGridView1.Rows.Count - 1].ReadOnly = true;
            dataGridView1.Visible = true;
        }

        private void DataGridView_Init(int RowCount)
        {
            dataGridView1.Visible = false;
            dataGridView1.ColumnCount = 2;
            dataGridView1.RowCount = RowCount;
            dataGridView1.CurrentCell = dataGridView1[0, 1];
            dataGridView1.Rows[0].ReadOnly = true;
            dataGridView1.Rows[0].DefaultCellStyle.BackColor = Color.LightGray;
            dataGridView1.Columns[0].Width = 38;
            dataGridView1.Columns[1].Width = 30;
            dataGridView1[0, 0].Value = "Time";
            dataGridView1[1, 0].Value = "Pose Name";
            dataGridView1.Visible = true;
            dataGridViewResize();
        }

        private void DataGridView_SelectTop()
        {
            if (dataGridView1.Rows.Count > 0)
            {
                dataGridView1.CurrentCell = dataGridView1[0, 1];
            }
        }

        private void DataGridView_SelectBottom()
        {
            if (dataGridView1.Rows.Count > 0)
            {
                dataGridView1.CurrentCell = dataGridView1[0, dataGridView1.Rows.Count - 1];
            }
        }

        private void DataGridView_SelectIndex(int index)
        {
            if (index > 0)
            {
                dataGridView1.CurrentCell = dataGridView1[0, index];
            }
        }

        private int DataGridView_GetNumOfGyou()
        {
            int index = dataGridView1.CurrentRow.Index - 1;
            if (index >= MotDat.Count)
            {
                index = -1;
            }
            return index;
        }

        private void DataGridView_ValueChange()
        {
            int index = DataGridView_GetNumOfGyou();
            if (index >= 0)
            {
                if (dataGridView1.CurrentCell.ColumnIndex == 0)
                {
                    if (dataGridView1.CurrentCell.Value == null && MotDat[index].Time > 0)
                    {
                        int oldTime = MotDat[index].Time;
                        dataGridView1.CurrentCell.Value = oldTime.ToString();
                        return;
                    } else if (dataGridView1.CurrentCell.Value != null && MotDat[index].Time > 0)
                    {
                        // A time that is no whole number, such as an emptied cell, leaves the row's time as it was.
                        if (int.TryParse(dataGridView1.CurrentCell.Value.ToString(), out int time))
                        {
                            MotDat[index].Time = time;
                        }
                        else
                        {
                            dataGridView1.CurrentCell.Value = MotDat[index].Time.ToString();
                        }
                        return;
                    }
                    else
                    {
                        dataGridView1.CurrentCell.Value = null;
                        return;
                    }

                }

                if (dataGridView1.CurrentCell.Value == null)
                {
                    dataGridView1.CurrentCell.Value = "";
                }
                string name = (string)dataGridView1.CurrentCell.Value;
                MotDat[index].Name = name;
            }
        }

        public void ChangeMinMax()
        {
            MinMaxSet();
        }

        private unsafe void numericUpDownDELTA_ValueChanged(object sender, EventArgs e)
        {
            int joint = 0;
            int last = dltUpDn.Count - 1;
            while (joint <= last)
            {
                if (sender.Equals(dltUpDn[joint]))
                {
                    break;
                }
                joint++;
            }
            if (joint > last)
            {
                return;
            }
            BodyRef* bodies = &OdeSim->selectrobot->bodies;
            if (*(int*)((byte*)bodies + 16) - *(int*)((byte*)bodies + 12) >> 2 > joint)
            {
                if ((uint)joint >= (uint)(*(int*)((byte*)bodies + 16) - *(int*)((byte*)bodies + 12) >> 2))
                {
                    Module1._invalid_parameter_noinfo();
                }
                BodyRef* bodiesAgain = &OdeSim->selectrobot->bodies;
                if ((uint)joint >= (uint)(*(int*)((byte*)bodiesAgain + 16) - *(int*)((byte*)bodiesAgain + 12) >> 2))
                {
                    Module1._invalid_parameter_noinfo();
                }
            }
        }

        private void checkBox_Changed(object sender, EventArgs e)
        {
            int joint = 0;
            int last = chkUpDn.Count - 1;
            checked
            {
                while (joint <= last)
                {
                    if (sender.Equals(chkUpDn[joint]))
                    {
                        break;
                    }
                    joint++;
                }
            }
            if (joint > last)
            {
                return;
            }
            if (chkUpDn[joint].Checked)
            {
                nUpDn[joint].Enabled = true;
                dltUpDn[joint].Enabled = true;
            }
            else
            {
                nUpDn[joint].Enabled = false;
                dltUpDn[joint].Enabled = false;
            }
        }

        private void btnWalkCreate_Click(object sender, EventArgs e)
        {
            IsDataChanged = true;
            WalkCreate();
        }

        private unsafe void chkGyroEna_CheckedChanged(object sender, EventArgs e)
        {
            Module1.SetGyro((int)OdeSim->selectrobot, chkGyroEna.Checked);
        }

        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            IsDataChanged = true;
            btnSet1_Click(sender, e);
            buttonEnable_Set();
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            IsDataChanged = true;
            dataGridViewRows_Insert();
            buttonEnable_Set();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            IsDataChanged = true;
            buttonRemove_Click();
        }

        private void dataGridView1_Resize(object sender, EventArgs e)
        {
            dataGridViewResize();
        }

        private void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dataGridView1_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            checked
            {
                if (dataGridView1.Visible)
                {
                    int rowIndex = dataGridView1.CurrentCell.RowIndex;
                    if (rowIndex > 0)
                    {
                        if (dataGridView1[0, rowIndex].Value != null)
                        {
                            dataGridView1.Rows[rowIndex].DefaultCellStyle.BackColor = Color.LightYellow;
                        }
                        else
                        {
                            dataGridView1.Rows[rowIndex].DefaultCellStyle.BackColor = Color.White;
                        }
                    }
                }
            }
        }

        private void dataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            checked
            {
                if (dataGridView1.Visible)
                {
                    int rowIndex = dataGridView1.CurrentCell.RowIndex;
                    if (rowIndex > 0)
                    {
                        dataGridView1.Rows[rowIndex].DefaultCellStyle.BackColor = Color.Yellow;
                    }
                }
                buttonEnable_Set();
            }
        }

        private void dataGridView1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            DataGridView dataGridView = (DataGridView)sender;
            if ((object)e.Control is DataGridViewTextBoxEditingControl)
            {
                DataGridViewTextBoxEditingControl dataGridViewTextBoxEditingControl = (DataGridViewTextBoxEditingControl)(object)e.Control;
                dataGridViewTextBoxEditingControl.KeyPress -= dataGridViewTextBox_KeyPress;
                dataGridViewTextBoxEditingControl.TextChanged -= dataGridViewTextBox_TextChanged;
                if (dataGridView.CurrentCell.ColumnIndex == 0)
                {
                    dataGridViewTextBoxEditingControl.KeyPress += dataGridViewTextBox_KeyPress;
                    dataGridViewTextBoxEditingControl.TextChanged += dataGridViewTextBox_TextChanged;
                }
            }
        }

        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView_ValueChange();
        }

        private void dataGridViewTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            bool handled = false;
            char keyChar = e.KeyChar;
            if (keyChar == '\b')
            {
                handled = false;
            }
            else if (keyChar == '\r')
            {
                handled = false;
            }
            else
            {
                handled = keyChar < '0' || keyChar > '9';
            }
            e.Handled = handled;
        }

        private void dataGridViewTextBox_TextChanged(object sender, EventArgs e)
        {
            if (((TextBox)sender).Text == "0")
            {
                ((TextBox)sender).Text = "";
            }
        }

        private void numIKmove_ValueChanged(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseComponents();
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

        private class MOTION_DATA
        {
            public static int AxisNum;
            public int Time;
            public double[] Ang;
            public bool Exist;

            public string Name;

            public MOTION_DATA()
            {
                Time = 0;
                Exist = false;
                int i = 0;
                double[] angles = new double[AxisNum];
                Ang = angles;
                checked
                {
                    int last = angles.Length - 1;
                    while (i <= last)
                    {
                        angles[i] = 0.0;
                        i++;
                    }
                }
            }
        }
    }
}
