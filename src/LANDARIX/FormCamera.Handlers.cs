/*
 * Keeps the camera window and the simulator's camera fields in step. DataSet copies the simulator
 * into the controls, then DataGet copies every box back so the simulator holds the values the
 * boxes accepted, and PanelSet shows the panels for the camera mode. After that, each box's change
 * handler calls DataGet, and each camera radio button calls CamSet, which stores the mode,
 * rearranges the panels and refreshes every open settings pad. The axis buttons move the free
 * camera through AxisView, which ends in DataSet.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace LANDARIX
{
    public partial class FormCamera
    {
        private void FormCamera_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cleared so the static flag no longer reports this window as open.
            OpenFlg = 0;
        }

        private void FormCamera_Load(object sender, EventArgs e)
        {
            DataSet();
        }

        /// <summary>
        /// Shows the simulator's camera, then writes back what the boxes could take, so the
        /// simulator keeps its values within their ranges.
        /// </summary>
        internal unsafe void DataSet()
        {
            // The controls are filled between DisableEvent and EnableEvent, and DataGet is then
            // called once directly, since the boxes' change handlers are where it otherwise runs.
            DisableEvent();
            rdCenterCam.Checked = OdeSim->cam_mode == Module1.CAM_CENTER;
            rdFreeCam.Checked = OdeSim->cam_mode == Module1.CAM_FREE;
            rdRobotCam.Checked = OdeSim->cam_mode == Module1.CAM_ROBOT;
            rdBirdCam.Checked = OdeSim->cam_mode == Module1.CAM_BIRD;
            rdBattleCam.Checked = OdeSim->cam_mode == Module1.CAM_BATTLE;
            Module1.SetClamped(numCamPosX, OdeSim->cam_x);
            Module1.SetClamped(numCamPosY, OdeSim->cam_y);
            Module1.SetClamped(numCamPosZ, OdeSim->cam_z);
            Module1.SetClamped(numCamAz, OdeSim->cam_az);
            Module1.SetClamped(numCamEl, OdeSim->cam_el);
            RangeCheckSet(OdeSim->cam_fov, OdeSim->cam_far, OdeSim->cam_near);
            Module1.SetClamped(numPosD, OdeSim->cam_pos_d);
            Module1.SetClamped(numDegD, OdeSim->cam_deg_d);
            Module1.SetClamped(numOffsetX, OdeSim->cam_offset_x);
            Module1.SetClamped(numOffsetZ, OdeSim->cam_offset_z);
            chkShowCenterShpere.Checked = OdeSim->cam_center_show != 0;
            EnableEvent();
            // This writes back after the boxes have taken the values. For example, if a box's
            // maximum were 500, a cam_x of 1000 would leave 500 in both the box and the simulator.
            DataGet();
            PanelSet();
        }

        /// <summary>The boxes into the simulator; the step sizes become the boxes' increments.</summary>
        private unsafe void DataGet()
        {
            // All twelve fields are written whenever any one box changes, not just the field for
            // that box.
            OdeSim->cam_x = (double)numCamPosX.Value;
            OdeSim->cam_y = (double)numCamPosY.Value;
            OdeSim->cam_z = (double)numCamPosZ.Value;
            OdeSim->cam_az = (double)numCamAz.Value;
            OdeSim->cam_el = (double)numCamEl.Value;
            OdeSim->cam_fov = (double)numFov.Value;
            OdeSim->cam_near = (double)numNear.Value;
            OdeSim->cam_far = (double)numFar.Value;
            OdeSim->cam_pos_d = (double)numPosD.Value;
            OdeSim->cam_deg_d = (double)numDegD.Value;
            OdeSim->cam_offset_x = (double)numOffsetX.Value;
            OdeSim->cam_offset_z = (double)numOffsetZ.Value;
            // The step boxes set how far the arrows move. A numPosD of 0.5 makes each arrow click
            // change the position boxes by 0.5, and a numDegD of 5 moves azimuth and elevation by
            // 5.
            numCamPosX.Increment = numPosD.Value;
            numCamPosY.Increment = numPosD.Value;
            numCamPosZ.Increment = numPosD.Value;
            numCamAz.Increment = numDegD.Value;
            numCamEl.Increment = numDegD.Value;
        }

        /// <summary>The free camera's boxes show for the free camera, the offsets for the robot camera.</summary>
        private unsafe void PanelSet()
        {
            bool free = OdeSim->cam_mode == Module1.CAM_FREE;
            groupCenter.Visible = free;
            groupBox2.Visible = free;
            panelPos.Visible = free;
            panelRot.Visible = free;
            panelNominal.Visible = free;
            panelRobotCam.Visible = OdeSim->cam_mode == Module1.CAM_ROBOT;
            // The width follows the last group for the mode: 16 pixels past groupBox2 for the free
            // camera, and 16 past panelRobotCam for any other mode, whether or not that panel is
            // shown. The height stays the same.
            this.ClientSize = new System.Drawing.Size((free ? groupBox2.Right : panelRobotCam.Right) + 16, this.ClientSize.Height);
        }

        private unsafe void CamSet(RadioButton rd, int mode)
        {
            // CheckedChanged fires on the button being cleared as well as on the one being
            // checked, and only the newly checked one acts.
            if (rd.Checked)
            {
                OdeSim->cam_mode = mode;
                PanelSet();
                // Every settings pad among the main window's MDI children is refreshed. MdiParent
                // must be set, because this.MdiParent is used without a check.
                foreach (FormControlPad pad in this.MdiParent.MdiChildren.OfType<FormControlPad>())
                {
                    pad.DataSet();
                }
            }
        }

        /// <summary>Puts the free camera on an axis at its distance from the origin, looking at the origin.</summary>
        private unsafe void AxisView(double x, double y, double z, double az, double el)
        {
            // d is the camera's current distance from the origin. From (3, 4, 0), d is 5, and
            // btnMY_Click moves the camera to (0, -5, 0) with azimuth 90 and elevation 0. At the
            // origin d is 0, so the camera stays there and only its angles change.
            double d = Math.Sqrt(OdeSim->cam_x * OdeSim->cam_x + OdeSim->cam_y * OdeSim->cam_y + OdeSim->cam_z * OdeSim->cam_z);
            OdeSim->cam_x = x * d;
            OdeSim->cam_y = y * d;
            OdeSim->cam_z = z * d;
            OdeSim->cam_az = az;
            OdeSim->cam_el = el;
            // DataSet shows the new position and writes back what the boxes accept.
            DataSet();
        }

        private void btnMX_Click(object sender, EventArgs e)
        {
            AxisView(-1, 0, 0, 0, 0);
        }

        private void btnMY_Click(object sender, EventArgs e)
        {
            AxisView(0, -1, 0, 90, 0);
        }

        private void btnMZ_Click(object sender, EventArgs e)
        {
            AxisView(0, 0, -1, 0, 90);
        }

        private unsafe void btnSave_Click(object sender, EventArgs e)
        {
            // A false return shows the error, and nothing else changes.
            if (!Module1.ViewSave(OdeSim))
            {
                Module1.MsgError("カメラ設定を保存できません。");
            }
        }

        private void btnX_Click(object sender, EventArgs e)
        {
            AxisView(1, 0, 0, 180, 0);
        }

        private void btnY_Click(object sender, EventArgs e)
        {
            AxisView(0, 1, 0, -90, 0);
        }

        private void btnZ_Click(object sender, EventArgs e)
        {
            AxisView(0, 0, 1, 0, -90);
        }

        private unsafe void chkShowCenterShpere_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox state is stored in the simulator as 1 or 0.
            OdeSim->cam_center_show = chkShowCenterShpere.Checked ? 1 : 0;
        }

        private void numCamAz_ValueChanged(object sender, EventArgs e)
        {
            // Each box's change handler routes to DataGet, which writes every box, not just the
            // one that changed.
            DataGet();
        }

        private void numCamEl_ValueChanged(object sender, EventArgs e)
        {
            DataGet();
        }

        private void numCamPosX_ValueChanged(object sender, EventArgs e)
        {
            DataGet();
        }

        private void numCamPosY_ValueChanged(object sender, EventArgs e)
        {
            DataGet();
        }

        private void numCamPosZ_ValueChanged(object sender, EventArgs e)
        {
            DataGet();
        }

        private void numDegD_ValueChanged(object sender, EventArgs e)
        {
            DataGet();
        }

        private void numFar_ValueChanged(object sender, EventArgs e)
        {
            DataGet();
        }

        private void numFov_ValueChanged(object sender, EventArgs e)
        {
            DataGet();
        }

        private void numNear_ValueChanged(object sender, EventArgs e)
        {
            DataGet();
        }

        private void numOffsetX_ValueChanged(object sender, EventArgs e)
        {
            DataGet();
        }

        private void numOffsetZ_ValueChanged(object sender, EventArgs e)
        {
            DataGet();
        }

        private void numPosD_ValueChanged(object sender, EventArgs e)
        {
            DataGet();
        }

        private void rdBattleCam_CheckedChanged(object sender, EventArgs e)
        {
            CamSet(rdBattleCam, Module1.CAM_BATTLE);
        }

        private void rdBirdCam_CheckedChanged(object sender, EventArgs e)
        {
            CamSet(rdBirdCam, Module1.CAM_BIRD);
        }

        private void rdCenterCam_CheckedChanged(object sender, EventArgs e)
        {
            CamSet(rdCenterCam, Module1.CAM_CENTER);
        }

        private void rdFreeCam_CheckedChanged(object sender, EventArgs e)
        {
            CamSet(rdFreeCam, Module1.CAM_FREE);
        }

        private void rdRobotCam_CheckedChanged(object sender, EventArgs e)
        {
            CamSet(rdRobotCam, Module1.CAM_ROBOT);
        }
    }
}
