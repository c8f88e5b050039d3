using System;
using System.Windows.Forms;

namespace LANDARIX
{
    public partial class FormStage
    {
        private void FormStage_FormClosing(object sender, FormClosingEventArgs e)
        {
            OpenFlg = 0;
        }

        private void FormStage_Load(object sender, EventArgs e)
        {
        }

        private void btnAreaAdd_Click(object sender, EventArgs e)
        {
        }

        private void btnAreaDel_Click(object sender, EventArgs e)
        {
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
        }

        private void chkFigSample_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkGroundShadow_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkObjView_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void comCamera_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void comFigBarTex_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void comFigCenter1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void comFigDownTex_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void comFigSub1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void comFigSub2_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void comFigSub3_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void comFigTimTex_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void comFigWakuTex_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void comboGroundEna_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void comboGroundTex_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void comboGroundView_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void comboRingOut_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void comboTarget0_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void numAllE_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numAllFric_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numAreaCentX0_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numAreaCentY0_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numAreaCentZ0_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numAreaSizeX0_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numAreaSizeY0_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numAreaSizeZ0_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numBackB_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numBackG_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numBackR_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numBattleRounds_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numDownH_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numDownW_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numDownX_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numDownY_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numFigTimH_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numFigTimW_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numFigTimX_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numFigTimY_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numGoalGrpOffA0_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numGoalGrpOffB0_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numGoalGrpOffG0_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numGoalGrpOffR0_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numGoalGrpOnA0_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numGoalGrpOnB0_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numGoalGrpOnG0_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numGoalGrpOnR0_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numGravity_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numGroundE_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numGroundFric_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numHP_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numLifeH_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numLifeW_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numLifeX_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numLifeY_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numRobo0_RX_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numRobo0_RY_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numRobo0_RZ_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numRotationFric_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numStr1H_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numStr1W_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numStr1X_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numStr1Y_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numStr2H_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numStr2W_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numStr2X_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numStr2Y_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numStr3H_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numStr3W_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numStr3X_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numStr3Y_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numStrH_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numStrW_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numStrX_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numStrY_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numTimeLimit_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numWakuH_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numWakuW_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numWakuX_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numWakuY_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numX_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numY_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numZ_ValueChanged(object sender, EventArgs e)
        {
        }

        private void rdAlignBase_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rdAlignCenter_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rdGoalOff0_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rdGoalOn0_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void OpenRobotExec0()
        {
        }

        private void OpenRobotExec1()
        {
        }

        private void tabGoal0_AreaView()
        {
        }

        private void TabRoboView(int robo)
        {
        }

        private void comboBody0_SetItems()
        {
        }
    }
}
