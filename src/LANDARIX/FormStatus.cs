using System;
using System.Windows.Forms;

namespace LANDARIX
{
    public partial class FormStatus : Form
    {
        public static int OpenFlg = 0;
        public unsafe ODE_SIM* OdeSim;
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
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 200);
            this.Name = "FormStatus";
            this.Text = "システム情報";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormStatus_FormClosing);
            this.ResumeLayout(false);
        }

        private void FormStatus_FormClosing(object sender, FormClosingEventArgs e)
        {
            OpenFlg = 0;
        }
    }
}
