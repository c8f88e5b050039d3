/*
 * Lets the user open one of the robots that Module1.RobotNames lists, or create a new robot from a
 * typed name, both acting on the simulation OdeSim points to. OdeSim must be set before the form
 * loads, because Load fills the list from it. After either action, RobotOpened goes through the
 * MDI parent's child windows so that each open editor rebuilds itself for the robot now open.
 * OpenFlg is set back to 0 when the form closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace LANDARIX
{
    public partial class FormNewRobot : Form
    {
        public static int OpenFlg = 0;
        public unsafe ODE_SIM* OdeSim;
        private System.ComponentModel.Container components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox listRobot;
        private System.Windows.Forms.Button btnOpen;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textName;
        private System.Windows.Forms.Button btnNew;

        public FormNewRobot()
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
            this.label1 = new System.Windows.Forms.Label();
            this.listRobot = new System.Windows.Forms.ListBox();
            this.btnOpen = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.textName = new System.Windows.Forms.TextBox();
            this.btnNew = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "ロボットを開く";
            // 
            // listRobot
            // 
            this.listRobot.FormattingEnabled = true;
            this.listRobot.ItemHeight = 12;
            this.listRobot.Location = new System.Drawing.Point(14, 26);
            this.listRobot.Name = "listRobot";
            this.listRobot.Size = new System.Drawing.Size(190, 100);
            this.listRobot.TabIndex = 1;
            this.listRobot.DoubleClick += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnOpen
            // 
            this.btnOpen.Location = new System.Drawing.Point(213, 26);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(75, 23);
            this.btnOpen.TabIndex = 2;
            this.btnOpen.Text = "開く";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 139);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(125, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "新しいロボットの名前";
            // 
            // textName
            // 
            this.textName.Location = new System.Drawing.Point(14, 156);
            this.textName.Name = "textName";
            this.textName.Size = new System.Drawing.Size(190, 19);
            this.textName.TabIndex = 4;
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(213, 154);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(75, 23);
            this.btnNew.TabIndex = 5;
            this.btnNew.Text = "新規作成";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // FormNewRobot
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 190);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.listRobot);
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textName);
            this.Controls.Add(this.btnNew);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormNewRobot";
            this.ShowIcon = false;
            this.Text = "ロボット プロジェクト";
            this.Load += new System.EventHandler(this.FormNewRobot_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormNewRobot_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private unsafe void FormNewRobot_Load(object sender, EventArgs e)
        {
            listRobot.Items.AddRange(Module1.RobotNames(OdeSim).ToArray());
        }

        private void FormNewRobot_FormClosing(object sender, FormClosingEventArgs e)
        {
            OpenFlg = 0;
        }

        /// <summary>Opens the chosen robot into slot 0, the robot being designed.</summary>
        private unsafe void btnOpen_Click(object sender, EventArgs e)
        {
            // Double-clicking the list also runs this handler. With nothing selected, nothing is
            // opened.
            if (listRobot.SelectedItem == null)
            {
                return;
            }
            Module1.OpenRobot(OdeSim, 0, (string)listRobot.SelectedItem);
            RobotOpened();
        }

        private unsafe void btnNew_Click(object sender, EventArgs e)
        {
            // NewRobot returns a message when the robot cannot be made and null when it was. On a
            // message the form shows it and stops, leaving the list as it was.
            string error = Module1.NewRobot(OdeSim, textName.Text);
            if (error != null)
            {
                Module1.MsgError(error);
                return;
            }
            // The list is rebuilt from the simulation so the new robot appears. It is then
            // selected by the typed name with surrounding spaces trimmed.
            listRobot.Items.Clear();
            listRobot.Items.AddRange(Module1.RobotNames(OdeSim).ToArray());
            listRobot.SelectedItem = textName.Text.Trim();
            RobotOpened();
        }

        /// <summary>The open windows that show the robot take the one now open; the trace lines stop.</summary>
        private void RobotOpened()
        {
            // The form must be an MDI child. Each open window of these kinds is updated, and kinds
            // with no open window are passed over.
            Form[] children = this.MdiParent.MdiChildren;
            foreach (FormRobotEdit form in children.OfType<FormRobotEdit>())
            {
                form.ResetView();
            }
            foreach (FormPause form in children.OfType<FormPause>())
            {
                form.ResetView();
            }
            foreach (FormServoEdit form in children.OfType<FormServoEdit>())
            {
                form.ResetView();
            }
            foreach (FormGyroEdit form in children.OfType<FormGyroEdit>())
            {
                form.ResetView();
            }
            foreach (FormSpace form in children.OfType<FormSpace>())
            {
                form.ResetView();
            }
            foreach (FormJoystickEdit form in children.OfType<FormJoystickEdit>())
            {
                form.ResetView();
            }
            foreach (FormScenario form in children.OfType<FormScenario>())
            {
                form.ResetView();
            }
            // Every trace line from 0 to TraceLines - 1 is stopped after the views are rebuilt and
            // before the control pads take the new robot.
            for (int i = 0; i < Module1.TraceLines; i++)
            {
                Module1.StopTrace(i);
            }
            foreach (FormControlPad form in children.OfType<FormControlPad>())
            {
                form.RobotOpenInit();
            }
            foreach (FormControlEdit form in children.OfType<FormControlEdit>())
            {
                form.ResetView();
            }
        }
    }
}
