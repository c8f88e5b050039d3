/*
 * Mirrors the simulator's shared settings in OdeSim onto the control pad and writes each user
 * change back. DataSet fills every control with the change handlers suppressed, so filling causes
 * no writes; the handlers then copy single values into OdeSim as the user edits. Camera choices
 * also make every open FormCamera child refresh. Choosing a trace line, or switching tabs, re-runs
 * DataSet so the dependent controls show the current state.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace LANDARIX
{
    public partial class FormControlPad
    {
        private void FormControlPad_FormClosing(object sender, FormClosingEventArgs e)
        {
            OpenFlg = 0;
        }

        private unsafe void FormControlPad_Load(object sender, EventArgs e)
        {
            DataSet();
            // Every mode numbered at or above MODE_BATTLE hides the controls, not only MODE_BATTLE
            // itself.
            if (OdeSim->mode >= MONOGRAPH_CONFIG.MODE_BATTLE)
            {
                HideControl();
            }
            // Passes true when the game robot window is open.
            GameRobotSelecting(FormGameRobot.OpenFlg != 0);
        }

        /// <summary>
        /// Shows the simulator's settings, then writes back what the boxes could take, so the
        /// simulator keeps its values within their ranges.
        /// </summary>
        internal unsafe void DataSet()
        {
            DisableEvent();
            // At most one camera radio is checked; a cam_mode matching none of the five leaves all
            // of them unchecked.
            rdCam1.Checked = OdeSim->cam_mode == Module1.CAM_CENTER;
            rdCam2.Checked = OdeSim->cam_mode == Module1.CAM_FREE;
            rdCam3.Checked = OdeSim->cam_mode == Module1.CAM_ROBOT;
            rdCam4.Checked = OdeSim->cam_mode == Module1.CAM_BIRD;
            rdCam5.Checked = OdeSim->cam_mode == Module1.CAM_BATTLE;
            rdEasy.Checked = OdeSim->show_easy.flag;
            rdNominal.Checked = OdeSim->show_nominal.flag;
            rdZmpCg.Checked = OdeSim->show_zmpcg.flag;
            rdGeom.Checked = OdeSim->show_geom.flag;
            Module1.SetClamped(numGravity, OdeSim->gravity);
            Module1.SetClamped(numFriction, OdeSim->friction);
            chkShadow.Checked = OdeSim->shadow != 0;
            chkMusic.Checked = OdeSim->music_off == 0;
            chkTimeShow.Checked = OdeSim->timeShowFlg != 0;
            // traceI 0, 1 and 2 map to the red, green and blue radios, and chkTrace shows trace_on
            // for that same index.
            rdTraceR.Checked = OdeSim->traceI == 0;
            rdTraceG.Checked = OdeSim->traceI == 1;
            rdTraceB.Checked = OdeSim->traceI == 2;
            chkTrace.Checked = OdeSim->trace_on[OdeSim->traceI] != 0;
            Module1.SetClamped(numMaxTraceTime, OdeSim->trace_max);
            // Unchecked when no robot is selected.
            chkFix.Checked = OdeSim->selectrobot != null && OdeSim->selectrobot->reserved3 != 0;
            EnableEvent();
            // These direct writes happen after the handlers are back, and copy the boxes' values
            // rather than the raw settings.
            OdeSim->gravity = (double)numGravity.Value;
            OdeSim->friction = (double)numFriction.Value;
            OdeSim->trace_max = (double)numMaxTraceTime.Value;
        }

        /// <summary>
        /// CheckedChanged fires both for the radio that becomes checked and for the one that is
        /// cleared; only the checked one acts. MdiParent must be set, or the camera loop fails.
        /// </summary>
        private unsafe void CamSet(RadioButton rd, int mode)
        {
            if (rd.Checked)
            {
                OdeSim->cam_mode = mode;
                foreach (FormCamera cam in this.MdiParent.MdiChildren.OfType<FormCamera>())
                {
                    cam.DataSet();
                }
            }
        }

        /// <summary>
        /// Both directions are handled, so each flag follows its own radio's state.
        /// </summary>
        private unsafe void ShowModeSet(RadioButton rd, ODE_SHOW_MODE* mode)
        {
            if (rd.Checked)
            {
                Module1.SetShowModeFlagOn(mode);
            }
            else
            {
                Module1.SetShowModeFlagOff(mode);
            }
        }

        /// <summary>Line i becomes the one the trace buttons act on; the check shows whether it runs.</summary>
        private unsafe void TraceSet(RadioButton rd, int i)
        {
            if (rd.Checked)
            {
                OdeSim->traceI = i;
                // DataSet runs with handlers suppressed, so changing the radios here does not call
                // TraceSet again.
                DataSet();
            }
        }

        private string SaveFileName(string name)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = "CSVファイル (*.csv)|*.csv";
                dlg.FileName = name;
                // Returns null on Cancel, and the callers then skip the save without a message.
                return dlg.ShowDialog() == DialogResult.OK ? dlg.FileName : null;
            }
        }

        private void btnDsensor_Click(object sender, EventArgs e)
        {
            string path = SaveFileName("dsensor.csv");
            if (path != null && !Module1.DsensorSave(path))
            {
                Module1.MsgError("距離センサの値を保存できません。");
            }
        }

        private unsafe void btnPause_Click(object sender, EventArgs e)
        {
            // Toggles between 0 and 1; any nonzero value counts as paused and becomes 0.
            OdeSim->pause = OdeSim->pause == 0 ? 1 : 0;
        }

        private unsafe void btnReset_Click(object sender, EventArgs e)
        {
            // Every slot from 0 to RobotSlots - 1 is reset, skipping empty ones, and the clock
            // then restarts at 0.
            for (int i = 0; i < Module1.RobotSlots; i++)
            {
                ROBOT* robo = Module1.GetRobot(OdeSim, i);
                if (robo != null)
                {
                    Module1.ResetRobot(robo);
                }
            }
            OdeSim->time = 0.0;
        }

        private unsafe void btnTrace1Clear_Click(object sender, EventArgs e)
        {
            // Indices 0, 1 and 2 match the traceI values of the red, green and blue lines.
            Module1.TraceClear(OdeSim, 0);
        }

        private unsafe void btnTrace2Clear_Click(object sender, EventArgs e)
        {
            Module1.TraceClear(OdeSim, 1);
        }

        private unsafe void btnTrace3Clear_Click(object sender, EventArgs e)
        {
            Module1.TraceClear(OdeSim, 2);
        }

        private unsafe void btnTraceSave_Click(object sender, EventArgs e)
        {
            string path = SaveFileName("trace.csv");
            if (path != null && !Module1.TraceSave(OdeSim, path))
            {
                Module1.MsgError("トレース結果を保存できません。");
            }
        }

        private unsafe void chkFix_CheckedChanged(object sender, EventArgs e)
        {
            // With no robot selected, the check is ignored and the box is not reset to match.
            if (OdeSim->selectrobot != null)
            {
                OdeSim->selectrobot->reserved3 = chkFix.Checked ? 1 : 0;
            }
        }

        private unsafe void chkMusic_CheckedChanged(object sender, EventArgs e)
        {
            // music_off stores the inverse of the box. The cast requires the MDI parent to be a
            // Form1.
            OdeSim->music_off = chkMusic.Checked ? 0 : 1;
            ((Form1)this.MdiParent).MusicOnOff(chkMusic.Checked);
        }

        private unsafe void chkShadow_CheckedChanged(object sender, EventArgs e)
        {
            OdeSim->shadow = chkShadow.Checked ? 1 : 0;
        }

        private unsafe void numFriction_ValueChanged(object sender, EventArgs e)
        {
            OdeSim->friction = (double)numFriction.Value;
        }

        private unsafe void numGravity_ValueChanged(object sender, EventArgs e)
        {
            OdeSim->gravity = (double)numGravity.Value;
        }

        private unsafe void numMaxTraceTime_ValueChanged(object sender, EventArgs e)
        {
            OdeSim->trace_max = (double)numMaxTraceTime.Value;
        }

        private void rdCam1_CheckedChanged(object sender, EventArgs e)
        {
            CamSet(rdCam1, Module1.CAM_CENTER);
        }

        private void rdCam2_CheckedChanged(object sender, EventArgs e)
        {
            CamSet(rdCam2, Module1.CAM_FREE);
        }

        private void rdCam3_CheckedChanged(object sender, EventArgs e)
        {
            CamSet(rdCam3, Module1.CAM_ROBOT);
        }

        private void rdCam4_CheckedChanged(object sender, EventArgs e)
        {
            CamSet(rdCam4, Module1.CAM_BIRD);
        }

        private void rdCam5_CheckedChanged(object sender, EventArgs e)
        {
            CamSet(rdCam5, Module1.CAM_BATTLE);
        }

        private unsafe void rdEasy_CheckedChanged(object sender, EventArgs e)
        {
            ShowModeSet(rdEasy, &OdeSim->show_easy);
        }

        private unsafe void rdGeom_CheckedChanged(object sender, EventArgs e)
        {
            ShowModeSet(rdGeom, &OdeSim->show_geom);
        }

        private unsafe void rdNominal_CheckedChanged(object sender, EventArgs e)
        {
            ShowModeSet(rdNominal, &OdeSim->show_nominal);
        }

        private void rdTraceB_CheckedChanged(object sender, EventArgs e)
        {
            TraceSet(rdTraceB, 2);
        }

        private void rdTraceG_CheckedChanged(object sender, EventArgs e)
        {
            TraceSet(rdTraceG, 1);
        }

        private void rdTraceR_CheckedChanged(object sender, EventArgs e)
        {
            TraceSet(rdTraceR, 0);
        }

        private unsafe void rdZmpCg_CheckedChanged(object sender, EventArgs e)
        {
            ShowModeSet(rdZmpCg, &OdeSim->show_zmpcg);
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Refreshes the controls so values changed elsewhere while this tab was hidden show
            // up.
            DataSet();
        }
    }
}
