using System;
using System.Windows.Forms;

namespace LANDARIX
{
    public partial class FormControlPad
    {
        private void FormControlPad_FormClosing(object sender, FormClosingEventArgs e)
        {
            OpenFlg = 0;
        }

        private void FormControlPad_Load(object sender, EventArgs e)
        {
        }

        private void btnDsensor_Click(object sender, EventArgs e)
        {
        }

        private void btnPause_Click(object sender, EventArgs e)
        {
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
        }

        private void btnTrace1Clear_Click(object sender, EventArgs e)
        {
        }

        private void btnTrace2Clear_Click(object sender, EventArgs e)
        {
        }

        private void btnTrace3Clear_Click(object sender, EventArgs e)
        {
        }

        private void btnTraceSave_Click(object sender, EventArgs e)
        {
        }

        private void chkFix_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkMusic_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkShadow_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void numFriction_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numGravity_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numMaxTraceTime_ValueChanged(object sender, EventArgs e)
        {
        }

        private void rdCam1_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rdCam2_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rdCam3_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rdCam4_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rdCam5_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rdEasy_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rdGeom_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rdNominal_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rdTraceB_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rdTraceG_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rdTraceR_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rdZmpCg_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
    }
}
