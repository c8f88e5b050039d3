using System;
using System.Windows.Forms;

namespace LANDARIX
{
    public partial class DialogSave : Form
    {
        private System.ComponentModel.Container components = null;

        public DialogSave()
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
            this.Name = "DialogSave";
            this.Text = "保存";
            this.ResumeLayout(false);
        }
    }
}
