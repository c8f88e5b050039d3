/*
 * Edits, for one joypad, which physical button number each of its Module1.JoyButtons buttons
 * stands for. Each change is written straight into the simulator's joy_assign table. The table is
 * flat, and joypad Index's entries start at Index × JoyButtons. Saving is a separate step.
 */
using System;
using System.Windows.Forms;

namespace LANDARIX
{
    /// <summary>ボタン配置: which physical button number is each button of joypad 1 or 2.</summary>
    public partial class FormJoystickAssign : Form
    {
        public static int OpenFlg0 = 0;
        public static int OpenFlg1 = 0;
        public unsafe ODE_SIM* OdeSim;
        /// <summary>0 for joypad 1 (robot 1), 1 for joypad 2 (robot 2).</summary>
        public int Index;
        private Label[] lblButtons;
        private NumericUpDown[] numButtons;
        private Button btnSave;
        private System.ComponentModel.Container components = null;

        public FormJoystickAssign(int index)
        {
            Index = index;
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
            this.lblButtons = new System.Windows.Forms.Label[Module1.JoyButtons];
            this.numButtons = new System.Windows.Forms.NumericUpDown[Module1.JoyButtons];
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblButtons, numButtons: one row a joypad button
            // 
            for (int i = 0; i < Module1.JoyButtons; i++)
            {
                this.lblButtons[i] = new System.Windows.Forms.Label();
                this.lblButtons[i].AutoSize = true;
                this.lblButtons[i].Location = new System.Drawing.Point(12, 14 + i * 26);
                this.lblButtons[i].Name = "lblButton" + (i + 1);
                this.lblButtons[i].Text = "ボタン" + (i + 1) + "　＝ 物理ボタン番号";
                this.numButtons[i] = new System.Windows.Forms.NumericUpDown();
                ((System.ComponentModel.ISupportInitialize)(this.numButtons[i])).BeginInit();
                this.numButtons[i].Location = new System.Drawing.Point(150, 12 + i * 26);
                this.numButtons[i].Minimum = 1;
                this.numButtons[i].Maximum = Module1.JoyPhysicalButtons;
                this.numButtons[i].Name = "numButton" + (i + 1);
                this.numButtons[i].Size = new System.Drawing.Size(50, 19);
                this.numButtons[i].TabIndex = i;
                this.numButtons[i].Value = i + 1;
                ((System.ComponentModel.ISupportInitialize)(this.numButtons[i])).EndInit();
                this.Controls.Add(this.lblButtons[i]);
                this.Controls.Add(this.numButtons[i]);
            }
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(12, 12 + Module1.JoyButtons * 26);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = Module1.JoyButtons;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // FormJoystickAssign
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(220, 50 + Module1.JoyButtons * 26);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormJoystickAssign";
            this.Text = Index == 0 ? "ジョイパッド１　ボタン配置" : "ジョイパッド２　ボタン配置";
            this.Load += new System.EventHandler(this.FormJoystickAssign_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormJoystickAssign_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private unsafe void FormJoystickAssign_Load(object sender, EventArgs e)
        {
            for (int i = 0; i < Module1.JoyButtons; i++)
            {
                // Handlers are attached only after the stored values are shown, so loading writes
                // nothing back; the boxes allow values from 1 to JoyPhysicalButtons.
                Module1.SetClamped(this.numButtons[i], OdeSim->joy_assign[Index * Module1.JoyButtons + i]);
                this.numButtons[i].ValueChanged += new System.EventHandler(this.numButton_ValueChanged);
            }
        }

        private void FormJoystickAssign_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Index == 0)
            {
                OpenFlg0 = 0;
            }
            else
            {
                OpenFlg1 = 0;
            }
        }

        private unsafe void numButton_ValueChanged(object sender, EventArgs e)
        {
            int i = Array.IndexOf(this.numButtons, sender);
            // This is the same flat slot that Load reads: with Index 1 and button i = 2, it is
            // JoyButtons + 2.
            OdeSim->joy_assign[Index * Module1.JoyButtons + i] = (int)this.numButtons[i].Value;
        }

        private unsafe void btnSave_Click(object sender, EventArgs e)
        {
            if (!Module1.JoyAssignSave(OdeSim))
            {
                Module1.MsgError("ボタン配置を保存できません。");
            }
        }
    }
}
