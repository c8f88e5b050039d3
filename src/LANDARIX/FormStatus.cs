/*
 * Builds a read-only text report once, on Load, covering the OS, runtime, processor count, memory,
 * primary screen size, simulation mode, each robot slot's name and the stage's body count. OdeSim
 * must be set before the form is shown, because Load dereferences it and its stage. The text is
 * not refreshed later, so it describes the state at the moment the form opened.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic.Devices;

namespace LANDARIX
{
    public partial class FormStatus : Form
    {
        public static int OpenFlg = 0;
        public unsafe ODE_SIM* OdeSim;
        private System.Windows.Forms.TextBox textBox1;
        private System.ComponentModel.Container components = null;

        public FormStatus()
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
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox1.Location = new System.Drawing.Point(0, 0);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1.Size = new System.Drawing.Size(360, 220);
            this.textBox1.TabIndex = 0;
            this.textBox1.TabStop = false;
            // 
            // FormStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 220);
            this.Controls.Add(this.textBox1);
            this.Name = "FormStatus";
            this.Text = "システム情報";
            this.Load += new System.EventHandler(this.FormStatus_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormStatus_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private unsafe void FormStatus_Load(object sender, EventArgs e)
        {
            ComputerInfo info = new ComputerInfo();
            Rectangle screen = Screen.PrimaryScreen.Bounds;
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("OS: " + Environment.OSVersion);
            sb.AppendLine("ランタイム: " + RuntimeInformation.FrameworkDescription);
            sb.AppendLine("プロセッサ数: " + Environment.ProcessorCount);
            // Byte counts are turned into megabytes by integer division, which drops the
            // remainder, so 8589934592 bytes shows as 8192 MB.
            sb.AppendLine("メモリ: " + info.TotalPhysicalMemory / (1024 * 1024) + " MB (空き " + info.AvailablePhysicalMemory / (1024 * 1024) + " MB)");
            sb.AppendLine("画面: " + screen.Width + " x " + screen.Height);
            sb.AppendLine("モード: " + OdeSim->mode);
            // Every slot from 0 to RobotSlots-1 gets a line, and an empty slot (a null robot)
            // shows なし instead of a name.
            for (int i = 0; i < Module1.RobotSlots; i++)
            {
                ROBOT* robo = Module1.GetRobot(OdeSim, i);
                sb.AppendLine("ロボット" + i + ": " + (robo == null ? "なし" : std.basic_string.Get(&robo->name)));
            }
            sb.AppendLine("ステージ: 物体 " + OdeSim->dg_stage->dg_body.size() + " 個");
            this.textBox1.Text = sb.ToString();
        }

        private void FormStatus_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clearing the flag on close is the only place this file changes OpenFlg.
            OpenFlg = 0;
        }
    }
}
