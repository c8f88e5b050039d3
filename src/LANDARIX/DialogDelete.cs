using System;
using System.Windows.Forms;

namespace LANDARIX
{
    public partial class DialogDelete : Form
    {
        private System.ComponentModel.Container components = null;

        public DialogDelete()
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
            this.Name = "DialogDelete";
            this.Text = "削除";
            this.ResumeLayout(false);
        }
    }
}
