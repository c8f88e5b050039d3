/*
 * Shows the simulated time, to two decimals, in the top-left corner of a small black
 * double-buffered window on each repaint. OdeSim is set from outside, and nothing is drawn unless
 * it is the simulation Module1.Sim holds and its timeShowFlg is nonzero.
 */
using System.Drawing;
using System.Windows.Forms;

namespace LANDARIX
{
    /// <summary>The view. The renderer draws nothing here; the window shows the simulated time.</summary>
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
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(300, 200);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.Color.White;
            this.Name = "SimForm";
            this.Text = "シミュレーション";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.SimForm_Paint);
            this.ResumeLayout(false);
        }

        //時刻表示
        private unsafe void SimForm_Paint(object sender, PaintEventArgs e)
        {
            // The comparison with Module1.Sim leaves a form that points at some other simulation
            // blank.
            if (OdeSim != null && Module1.Sim == OdeSim && OdeSim->timeShowFlg != 0)
            {
                using (Brush brush = new SolidBrush(this.ForeColor))
                {
                    e.Graphics.DrawString(string.Format("時刻={0:f2}[s]", OdeSim->time), this.Font, brush, 4, 4);
                }
            }
        }
    }
}
