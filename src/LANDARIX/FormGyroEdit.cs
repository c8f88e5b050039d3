/*
 * Shows the selected robot's gyro switch and one gain box for each servo joint. Every change is
 * written straight into the robot's structures through the simulator pointer. Load, and ResetView
 * through it, copy the current values into the controls with their change handlers detached, then
 * attach the handlers so that only user edits write back. The gain boxes and the body indices they
 * belong to are kept in two parallel lists, which the gain handler uses to find the right body.
 * Saving is a separate step done through Module1.ServoSave.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace LANDARIX
{
    /// <summary>ジャイロ制御設定: gyro control on/off and the gain of each joint, saved with the robot's servos.</summary>
    public partial class FormGyroEdit : Form
    {
        public static int OpenFlg = 0;
        public unsafe ODE_SIM* OdeSim;
        private System.ComponentModel.Container components = null;
        private CheckBox chkGyro;
        private Label label1;
        private Panel panelGain;
        private Button btnSave;

        /// <summary>The body of each gain box.</summary>
        private List<int> JointIds;
        /// <summary>
        /// Parallel to JointIds: the box at index k edits the gain of body JointIds[k].
        /// </summary>
        private List<NumericUpDown> GainUpDn;

        public FormGyroEdit()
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
            this.chkGyro = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panelGain = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // chkGyro
            // 
            this.chkGyro.AutoSize = true;
            this.chkGyro.Location = new System.Drawing.Point(12, 12);
            this.chkGyro.Name = "chkGyro";
            this.chkGyro.Size = new System.Drawing.Size(120, 16);
            this.chkGyro.TabIndex = 0;
            this.chkGyro.Text = "ジャイロ制御On/Off";
            this.chkGyro.UseVisualStyleBackColor = true;
            this.chkGyro.CheckedChanged += new System.EventHandler(this.chkGyro_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(197, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "ゲイン（目標角度に ゲイン×角速度 を加える）";
            // 
            // panelGain
            // 
            this.panelGain.AutoScroll = true;
            this.panelGain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelGain.Location = new System.Drawing.Point(12, 56);
            this.panelGain.Name = "panelGain";
            this.panelGain.Size = new System.Drawing.Size(260, 220);
            this.panelGain.TabIndex = 2;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(197, 284);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // FormGyroEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 316);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.panelGain);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chkGyro);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormGyroEdit";
            this.ShowIcon = false;
            this.Text = "ジャイロ制御設定";
            this.Load += new System.EventHandler(this.FormGyroEdit_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormGyroEdit_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Read again on every use, so each handler acts on whichever robot the simulator has
        /// selected at that moment.
        /// </summary>
        private unsafe ROBOT* Robo
        {
            get { return OdeSim->selectrobot; }
        }

        private unsafe void FormGyroEdit_Load(object sender, EventArgs e)
        {
            ROBOT* robo = Robo;
            // With no robot, or one with an error, the form is handed to Module1.NonRobot and no
            // gain rows are built.
            if (robo == null || robo->error != 0)
            {
                Module1.NonRobot(this);
                return;
            }
            Module1.ServoEnsure(robo, OdeSim->dt);
            // Detached while the stored state is shown, so that loading does not call SetGyro.
            chkGyro.CheckedChanged -= chkGyro_CheckedChanged;
            chkGyro.Checked = robo->gyro != 0;
            chkGyro.CheckedChanged += chkGyro_CheckedChanged;
            JointIds = new List<int>();
            GainUpDn = new List<NumericUpDown>();
            for (int i = 0; i < (int)robo->bodies.size(); i++)
            {
                BODY_PARAM* body = Module1.GetBody(robo, i);
                if (!Module1.IsServoJoint(body))
                {
                    continue;
                }
                // Rows are placed by how many servo joints came before, not by body index, so
                // skipped bodies leave no gaps: the third servo joint gets y = 4 + 2 × 24 = 52.
                int y = 4 + JointIds.Count * 24;
                FormPause.JointLabel(panelGain, y, i + ":" + std.basic_string.Get(&body->name));
                NumericUpDown num = FormPause.JointBox(panelGain, y);
                num.DecimalPlaces = 3;
                num.Increment = 0.01m;
                num.Minimum = -100m;
                num.Maximum = 100m;
                Module1.SetClamped(num, body->gyro_gain);
                // Attached after the stored gain is set, so filling the box does not write the
                // value back.
                num.ValueChanged += numGain_ValueChanged;
                JointIds.Add(i);
                GainUpDn.Add(num);
            }
        }

        private void FormGyroEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            OpenFlg = 0;
        }

        /// <summary>Built again, as Load builds it, for the robot now open.</summary>
        public void ResetView()
        {
            Module1.NonRobotClear(this);
            // Clears the old rows; Load then builds new lists, so the old boxes and their indices
            // are dropped together.
            panelGain.Controls.Clear();
            FormGyroEdit_Load(this, EventArgs.Empty);
        }

        private unsafe void chkGyro_CheckedChanged(object sender, EventArgs e)
        {
            Module1.SetGyro((int)Robo, chkGyro.Checked);
        }

        private unsafe void numGain_ValueChanged(object sender, EventArgs e)
        {
            int k = GainUpDn.IndexOf((NumericUpDown)sender);
            Module1.GetBody(Robo, JointIds[k])->gyro_gain = (double)GainUpDn[k].Value;
        }

        private unsafe void btnSave_Click(object sender, EventArgs e)
        {
            if (!Module1.ServoSave(Robo))
            {
                Module1.MsgError("ジャイロ制御設定を保存できませんでした。");
            }
        }
    }
}
