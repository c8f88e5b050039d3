/*
 * Shows an about box with a fixed program name and a version line filled in on Load from the
 * running assembly's version. OpenFlg is cleared on close.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace LANDARIX
{
    public partial class MenuHelpSrc : Form
    {
        public static int OpenFlg = 0;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblVersion;
        private System.ComponentModel.Container components = null;

        public MenuHelpSrc()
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
            this.lblName = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblName.Location = new System.Drawing.Point(24, 24);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(150, 19);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Go Simulation!";
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point(26, 60);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(50, 12);
            this.lblVersion.TabIndex = 1;
            this.lblVersion.Text = "Version";
            // 
            // MenuHelpSrc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(260, 100);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblVersion);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MenuHelpSrc";
            this.Text = "ABOUT";
            this.Load += new System.EventHandler(this.MenuHelpSrc_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MenuHelpSrc_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void MenuHelpSrc_Load(object sender, EventArgs e)
        {
            this.lblVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString(3);
        }

        private void MenuHelpSrc_FormClosing(object sender, FormClosingEventArgs e)
        {
            OpenFlg = 0;
        }
    }
}
