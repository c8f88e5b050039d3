using System;
using System.Windows.Forms;

namespace LANDARIX
{
    public partial class MenuHelpSrc : Form
    {
        public static int OpenFlg = 0;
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
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 200);
            this.Name = "MenuHelpSrc";
            this.Text = "ABOUT";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MenuHelpSrc_FormClosing);
            this.ResumeLayout(false);
        }

        private void MenuHelpSrc_FormClosing(object sender, FormClosingEventArgs e)
        {
            OpenFlg = 0;
        }
    }
}
