/*
 * Shows a small mode-picker dialog with five radio buttons and records the chosen mode. On load
 * the robot-design option gets focus. Pressing OK maps the checked button to a MONOGRAPH_CONFIG
 * mode constant, stores it in the static OpenFlg and writes it into the native simulation struct.
 * Closing the form resets OpenFlg.
 */
using System;
using System.Windows.Forms;

namespace LANDARIX
{
    public class FormMode : Form
    {
        private RadioButton rbGameDash;
        private GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbRobotDesign;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.RadioButton rbDemo;
        private System.Windows.Forms.RadioButton rdBattle;
        private System.Windows.Forms.RadioButton rbStageDesign;
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Native simulation struct; it must be assigned before OK is pressed, because the click
        /// handler writes through it without a null check.
        /// </summary>
        public unsafe MONOGRAPH_GO.PHYSIC.ODE_SIM* OdeSim = null;

        public FormMode()
        {
            InitializeComponent();
        }

        // 起動時のモード
        public static int OpenFlg = 0;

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
            this.rbGameDash = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbStageDesign = new System.Windows.Forms.RadioButton();
            this.rdBattle = new System.Windows.Forms.RadioButton();
            this.rbDemo = new System.Windows.Forms.RadioButton();
            this.rbRobotDesign = new System.Windows.Forms.RadioButton();
            this.btnOk = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // rbGameDash
            // 
            this.rbGameDash.AutoSize = true;
            this.rbGameDash.Location = new System.Drawing.Point(6, 62);
            this.rbGameDash.Name = "rbGameDash";
            this.rbGameDash.Size = new System.Drawing.Size(57, 16);
            this.rbGameDash.TabIndex = 0;
            this.rbGameDash.Text = "ダッシュ";
            this.rbGameDash.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbStageDesign);
            this.groupBox1.Controls.Add(this.rdBattle);
            this.groupBox1.Controls.Add(this.rbDemo);
            this.groupBox1.Controls.Add(this.rbRobotDesign);
            this.groupBox1.Controls.Add(this.rbGameDash);
            this.groupBox1.Location = new System.Drawing.Point(8, 16);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(132, 140);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "モード選択";
            // 
            // rbStageDesign
            // 
            this.rbStageDesign.AutoSize = true;
            this.rbStageDesign.Location = new System.Drawing.Point(6, 106);
            this.rbStageDesign.Name = "rbStageDesign";
            this.rbStageDesign.Size = new System.Drawing.Size(85, 16);
            this.rbStageDesign.TabIndex = 6;
            this.rbStageDesign.TabStop = true;
            this.rbStageDesign.Text = "ステージ設計";
            this.rbStageDesign.UseVisualStyleBackColor = true;
            // 
            // rdBattle
            // 
            this.rdBattle.AutoSize = true;
            this.rdBattle.Location = new System.Drawing.Point(6, 40);
            this.rdBattle.Name = "rdBattle";
            this.rdBattle.Size = new System.Drawing.Size(51, 16);
            this.rdBattle.TabIndex = 5;
            this.rdBattle.Text = "バトル";
            this.rdBattle.UseVisualStyleBackColor = true;
            // 
            // rbDemo
            // 
            this.rbDemo.AutoSize = true;
            this.rbDemo.Location = new System.Drawing.Point(6, 18);
            this.rbDemo.Name = "rbDemo";
            this.rbDemo.Size = new System.Drawing.Size(58, 16);
            this.rbDemo.TabIndex = 1;
            this.rbDemo.Text = "タイトル";
            this.rbDemo.UseVisualStyleBackColor = true;
            // 
            // rbRobotDesign
            // 
            this.rbRobotDesign.AutoSize = true;
            this.rbRobotDesign.Checked = true;
            this.rbRobotDesign.Location = new System.Drawing.Point(6, 84);
            this.rbRobotDesign.Name = "rbRobotDesign";
            this.rbRobotDesign.Size = new System.Drawing.Size(81, 16);
            this.rbRobotDesign.TabIndex = 0;
            this.rbRobotDesign.TabStop = true;
            this.rbRobotDesign.Text = "ロボット設計";
            this.rbRobotDesign.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(8, 162);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // FormMode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(152, 189);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMode";
            this.ShowIcon = false;
            this.Text = "モード";
            this.Load += new System.EventHandler(this.FormMode_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMode_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        // モード選択
        private unsafe void btnOk_Click(object sender, EventArgs e)
        {
            // All five buttons share one group box, so at most one branch matches; if none is
            // checked, OpenFlg keeps its earlier value.
            if (this.rbGameDash.Checked)     // モードのパラメータ
                FormMode.OpenFlg = MONOGRAPH_CONFIG.MODE_GAMEDASH;
            if (this.rdBattle.Checked)
                FormMode.OpenFlg = MONOGRAPH_CONFIG.MODE_BATTLE;
            if (this.rbDemo.Checked)
                FormMode.OpenFlg = MONOGRAPH_CONFIG.MODE_DEMO;
            if (this.rbRobotDesign.Checked)
                FormMode.OpenFlg = MONOGRAPH_CONFIG.MODE_ROBOTDESIGN;
            if (this.rbStageDesign.Checked)
                FormMode.OpenFlg = MONOGRAPH_CONFIG.MODE_STAGEDESIGN;

            // Copies the mode into the simulation struct, where it outlives the reset of OpenFlg
            // on closing.
            OdeSim->mode_flg = FormMode.OpenFlg;
        }

        // 閉じるとき処理
        private void FormMode_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, including after OK, so OpenFlg reads 0 once the dialog is gone.
            OpenFlg = 0;
        }

        private void FormMode_Load(object sender, EventArgs e)
        {
            // Gives the focus to the button already marked Checked in InitializeComponent.
            this.rbRobotDesign.Select();
        }
    }
}
