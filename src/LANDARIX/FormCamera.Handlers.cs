using System;
using System.Windows.Forms;

namespace LANDARIX
{
    public partial class FormCamera
    {
        private void FormCamera_FormClosing(object sender, FormClosingEventArgs e)
        {
            OpenFlg = 0;
        }

        private void FormCamera_Load(object sender, EventArgs e)
        {
        }

        private void btnMX_Click(object sender, EventArgs e)
        {
        }

        private void btnMY_Click(object sender, EventArgs e)
        {
        }

        private void btnMZ_Click(object sender, EventArgs e)
        {
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
        }

        private void btnX_Click(object sender, EventArgs e)
        {
        }

        private void btnY_Click(object sender, EventArgs e)
        {
        }

        private void btnZ_Click(object sender, EventArgs e)
        {
        }

        private void chkShowCenterShpere_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void numCamAz_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numCamEl_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numCamPosX_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numCamPosY_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numCamPosZ_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numDegD_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numFar_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numFov_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numNear_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numOffsetX_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numOffsetZ_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numPosD_ValueChanged(object sender, EventArgs e)
        {
        }

        private void rdBattleCam_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rdBirdCam_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rdCenterCam_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rdFreeCam_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rdRobotCam_CheckedChanged(object sender, EventArgs e)
        {
        }
    }
}
