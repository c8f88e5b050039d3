using System;
using System.Windows.Forms;

namespace LANDARIX
{
    public partial class DialogLoad : Form
    {
        private System.ComponentModel.Container components = null;

        public DialogLoad()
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
            this.Name = "DialogLoad";
            this.Text = "読み込み";
            this.ResumeLayout(false);
        }
    }
}
