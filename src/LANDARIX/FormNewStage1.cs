/*
 * Lets the user open a stage chosen from the list that Module1.StageNames fills, through
 * FormStageSelect.LoadChosen, or create a new stage from the typed name. OdeSim must be set before
 * the form loads, because Load reads it. OpenFlg is set back to 0 when the form closes.
 */
using System;
using System.Windows.Forms;

namespace LANDARIX
{
    public partial class FormNewStage1 : Form
    {
        public static int OpenFlg = 0;
        public unsafe ODE_SIM* OdeSim;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ListBox listStage;
        private System.Windows.Forms.Button btnOpen;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Button btnNew;
        private System.ComponentModel.Container components = null;

        public FormNewStage1()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.listStage = new System.Windows.Forms.ListBox();
            this.btnOpen = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.btnNew = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.listStage);
            this.groupBox1.Controls.Add(this.btnOpen);
            this.groupBox1.Location = new System.Drawing.Point(8, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(220, 160);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "ステージを開く";
            // 
            // listStage
            // 
            this.listStage.FormattingEnabled = true;
            this.listStage.ItemHeight = 12;
            this.listStage.Location = new System.Drawing.Point(6, 18);
            this.listStage.Name = "listStage";
            this.listStage.Size = new System.Drawing.Size(208, 100);
            this.listStage.TabIndex = 0;
            // 
            // btnOpen
            // 
            this.btnOpen.Location = new System.Drawing.Point(139, 128);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(75, 23);
            this.btnOpen.TabIndex = 1;
            this.btnOpen.Text = "開く";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.txtName);
            this.groupBox2.Controls.Add(this.btnNew);
            this.groupBox2.Location = new System.Drawing.Point(8, 174);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(220, 80);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "新規作成";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "ステージ名";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(70, 19);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(144, 19);
            this.txtName.TabIndex = 1;
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(139, 48);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(75, 23);
            this.btnNew.TabIndex = 2;
            this.btnNew.Text = "作成";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // FormNewStage1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(236, 262);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormNewStage1";
            this.ShowIcon = false;
            this.Text = "ステージ プロジェクト";
            this.Load += new System.EventHandler(this.FormNewStage1_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormNewStage1_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }

        private unsafe void FormNewStage1_Load(object sender, EventArgs e)
        {
            this.listStage.Items.AddRange(Module1.StageNames(OdeSim).ToArray());
        }

        // 既存のステージを開く
        private unsafe void btnOpen_Click(object sender, EventArgs e)
        {
            FormStageSelect.LoadChosen(this, OdeSim, this.listStage);
        }

        // 新しいステージを作る
        private unsafe void btnNew_Click(object sender, EventArgs e)
        {
            // The stage window is closed before NewStage runs, so it is closed even when NewStage
            // then reports an error.
            Module1.CloseStageForm(this.MdiParent);
            // A non-null result is a message to show, and the form stays open so the name can be
            // changed. On success this form closes.
            string error = Module1.NewStage(OdeSim, this.txtName.Text);
            if (error != null)
            {
                Module1.MsgError(error);
                return;
            }
            this.Close();
        }

        private void FormNewStage1_FormClosing(object sender, FormClosingEventArgs e)
        {
            OpenFlg = 0;
        }
    }
}
