using System;
using System.Windows.Forms;

namespace LANDARIX
{
    public partial class SimForm : Form
    {
        public unsafe ODE_SIM* OdeSim;
        private System.ComponentModel.Container components = null;

        public SimForm()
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
            this.Name = "SimForm";
            this.Text = "シミュレーション";
            this.ResumeLayout(false);
        }
    }
}
