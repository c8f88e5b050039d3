/*
 * Lets the user pick, for each joypad key, one of the selected robot's motion or pose files, and
 * writes each pick at once into the robot's key list through Module1.JoyMotionsSet. Load builds
 * the lists; with no usable robot, it disables the rows and shows a hint instead. ResetView
 * detaches the handlers, empties the lists and runs Load again. IsDataChanged tracks unsaved
 * picks, for the question asked on closing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace LANDARIX
{
    /// <summary>ジョイパッド設定: the motion (or pose) of the robot that each joypad key runs, saved with the robot.</summary>
    public partial class FormJoystickEdit : Form
    {
        public static int OpenFlg = 0;
        public unsafe ODE_SIM* OdeSim;
        private static readonly string[] KeyNames = { "↑", "↓", "←", "→", "ボタン1", "ボタン2", "ボタン3", "ボタン4" };
        private Label[] lblKeys;
        private ComboBox[] comboKeys;
        private Button btnSave;
        private Label lblNonRobot;
        private bool IsDataChanged;
        /// <summary>
        /// Taken from the simulator in Load and kept, so edits go to the robot that was selected
        /// when the view was built.
        /// </summary>
        private unsafe ROBOT* Robo;
        private System.ComponentModel.Container components = null;

        public FormJoystickEdit()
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
            this.lblKeys = new System.Windows.Forms.Label[Module1.JoyKeys];
            this.comboKeys = new System.Windows.Forms.ComboBox[Module1.JoyKeys];
            this.btnSave = new System.Windows.Forms.Button();
            this.lblNonRobot = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblKeys, comboKeys: one row a key
            // 
            for (int i = 0; i < Module1.JoyKeys; i++)
            {
                this.lblKeys[i] = new System.Windows.Forms.Label();
                this.lblKeys[i].AutoSize = true;
                this.lblKeys[i].Location = new System.Drawing.Point(12, 15 + i * 26);
                this.lblKeys[i].Name = "lblKey" + i;
                this.lblKeys[i].Text = KeyNames[i];
                this.comboKeys[i] = new System.Windows.Forms.ComboBox();
                this.comboKeys[i].DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.comboKeys[i].Location = new System.Drawing.Point(70, 12 + i * 26);
                this.comboKeys[i].Name = "comboKey" + i;
                this.comboKeys[i].Size = new System.Drawing.Size(160, 20);
                this.comboKeys[i].TabIndex = i;
                this.Controls.Add(this.lblKeys[i]);
                this.Controls.Add(this.comboKeys[i]);
            }
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(12, 12 + Module1.JoyKeys * 26);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = Module1.JoyKeys;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblNonRobot
            // 
            this.lblNonRobot.AutoSize = true;
            this.lblNonRobot.Location = new System.Drawing.Point(100, 17 + Module1.JoyKeys * 26);
            this.lblNonRobot.Name = "lblNonRobot";
            this.lblNonRobot.Text = "ロボットを開くと有効になります。";
            this.lblNonRobot.Visible = false;
            // 
            // FormJoystickEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(290, 50 + Module1.JoyKeys * 26);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblNonRobot);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormJoystickEdit";
            this.Text = "ジョイパッド設定";
            this.Load += new System.EventHandler(this.FormJoystickEdit_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormJoystickEdit_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>Lists the robot's motions and poses for each key, with the one set now chosen.</summary>
        private unsafe void FormJoystickEdit_Load(object sender, EventArgs e)
        {
            Robo = OdeSim->selectrobot;
            bool open = Robo != null && Robo->error == 0;
            lblNonRobot.Visible = !open;
            btnSave.Enabled = open;
            if (!open)
            {
                foreach (ComboBox combo in comboKeys)
                {
                    combo.Enabled = false;
                }
                return;
            }
            string dir = Module1.RobotDir(Robo);
            // The leading empty entry lets a key have no motion; motion names come before pose
            // names.
            var names = new List<string> { "" };
            names.AddRange(Module1.MotionNames(dir, Module1.MotionExt));
            names.AddRange(Module1.MotionNames(dir, Module1.PoseExt));
            List<string> set = Module1.JoyMotions(Robo);
            for (int i = 0; i < Module1.JoyKeys; i++)
            {
                comboKeys[i].Items.AddRange(names.ToArray());
                // A stored name with no matching file is added to that key's list, so it still
                // shows as selected instead of being lost.
                if (!names.Contains(set[i]))
                {
                    comboKeys[i].Items.Add(set[i]);
                }
                comboKeys[i].SelectedItem = set[i];
                // Attached only after the stored choice is selected, so loading does not count as
                // a change.
                comboKeys[i].SelectedIndexChanged += new System.EventHandler(this.comboKey_SelectedIndexChanged);
            }
        }

        /// <summary>Built again, as Load builds it, for the robot now open; what was changed belonged to the robot before.</summary>
        public void ResetView()
        {
            Module1.NonRobotClear(this);
            IsDataChanged = false;
            foreach (ComboBox combo in comboKeys)
            {
                // Detached before Items.Clear, because clearing resets the selection and would
                // otherwise write an empty name into the old robot's list and set IsDataChanged.
                // Load attaches the handlers again, so they are never doubled.
                combo.SelectedIndexChanged -= new System.EventHandler(this.comboKey_SelectedIndexChanged);
                combo.Items.Clear();
            }
            FormJoystickEdit_Load(this, EventArgs.Empty);
        }

        /// <summary>Asks whether to save what was changed.</summary>
        private unsafe void FormJoystickEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (IsDataChanged && Module1.MsgYesNo("ジョイパッド設定が変更されています。保存しますか？") == DialogResult.Yes)
            {
                // If saving fails, the error is shown and the form still closes.
                btnSave_Click(sender, e);
            }
            OpenFlg = 0;
        }

        private unsafe void comboKey_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsDataChanged = true;
            // The whole list is read, one entry is replaced by key index and the list is written
            // back; an empty selection is stored as an empty name.
            List<string> set = Module1.JoyMotions(Robo);
            int i = Array.IndexOf(comboKeys, sender);
            set[i] = (string)comboKeys[i].SelectedItem ?? "";
            Module1.JoyMotionsSet(Robo, set);
        }

        private unsafe void btnSave_Click(object sender, EventArgs e)
        {
            if (Module1.JoySave(Robo))
            {
                IsDataChanged = false;
            }
            else
            {
                Module1.MsgError("ジョイパッド設定を保存できません。");
            }
        }
    }
}
