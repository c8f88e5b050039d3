using System;
using System.Windows.Forms;

namespace LANDARIX
{
    public partial class FormPause
    {
        private void FormPause_FormClosing(object sender, FormClosingEventArgs e)
        {
            OpenFlg = 0;
        }

        private void FormPause_Load(object sender, EventArgs e)
        {
        }

        private void btnAngClear_Click(object sender, EventArgs e)
        {
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
        }

        private void btnDeltaDelete_Click(object sender, EventArgs e)
        {
        }

        private void btnDeltaSave_Click(object sender, EventArgs e)
        {
        }

        private void btnIKdelete_Click(object sender, EventArgs e)
        {
        }

        private void btnIKload_Click(object sender, EventArgs e)
        {
        }

        private void btnIKsave_Click(object sender, EventArgs e)
        {
        }

        private void btnIkMrx_Click(object sender, EventArgs e)
        {
        }

        private void btnIkMry_Click(object sender, EventArgs e)
        {
        }

        private void btnIkMrz_Click(object sender, EventArgs e)
        {
        }

        private void btnIkMx_Click(object sender, EventArgs e)
        {
        }

        private void btnIkMy_Click(object sender, EventArgs e)
        {
        }

        private void btnIkMz_Click(object sender, EventArgs e)
        {
        }

        private void btnIkPrx_Click(object sender, EventArgs e)
        {
        }

        private void btnIkPry_Click(object sender, EventArgs e)
        {
        }

        private void btnIkPrz_Click(object sender, EventArgs e)
        {
        }

        private void btnIkPx_Click(object sender, EventArgs e)
        {
        }

        private void btnIkPy_Click(object sender, EventArgs e)
        {
        }

        private void btnIkPz_Click(object sender, EventArgs e)
        {
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
        }

        private void btnRun_Click(object sender, EventArgs e)
        {
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
        }

        private void btnSet2_Click(object sender, EventArgs e)
        {
        }

        private void cBoxDelta_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void comboIKfix1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void comboIKfix2_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void comboIKmove_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void numWalkAnkP_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numWalkHipP_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private new void Move(int dir)
        {
        }

        private void MinMaxSet()
        {
        }

        private void WalkCreate()
        {
        }

        private void btnSet1_Click(object sender, EventArgs e)
        {
        }
    }
}
