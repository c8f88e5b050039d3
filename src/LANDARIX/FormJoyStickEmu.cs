using System;
using System.Windows.Forms;

namespace LANDARIX
{
    public partial class FormJoyStickEmu : Form
    {
        public static int OpenFlg0 = 0;
        public static int OpenFlg1 = 0;
        public unsafe ODE_SIM* OdeSim;
        /// <summary>0 for joypad 1 (robot 1), 1 for joypad 2 (robot 2).</summary>
        public int Index;
        /// <summary>The pad picture shown.</summary>
        public int Image;
        private System.ComponentModel.Container components = null;

        public FormJoyStickEmu(int image, int index)
        {
            Image = image;
            Index = index;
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
            this.Name = "FormJoyStickEmu";
            this.Text = "ジョイパッド";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormJoyStickEmu_FormClosing);
            this.ResumeLayout(false);
        }

        private void FormJoyStickEmu_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Index == 0)
            {
                OpenFlg0 = 0;
            }
            else
            {
                OpenFlg1 = 0;
            }
        }
    }
}
