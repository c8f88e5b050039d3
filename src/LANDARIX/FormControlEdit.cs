using System;
using System.Windows.Forms;

namespace LANDARIX
{
    public partial class FormControlEdit : Form
    {
        public static int OpenFlg = 0;
        public unsafe ODE_SIM* OdeSim;
        private System.ComponentModel.Container components = null;

        public FormControlEdit()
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
            this.Name = "FormControlEdit";
            this.Text = "配置エディタ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormControlEdit_FormClosing);
            this.ResumeLayout(false);
        }

        private void FormControlEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            OpenFlg = 0;
        }
    }
}
