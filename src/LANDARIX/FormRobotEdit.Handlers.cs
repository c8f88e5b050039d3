using System;
using System.Windows.Forms;

namespace LANDARIX
{
    public partial class FormRobotEdit
    {
        private void FormRobotEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            OpenFlg = 0;
        }

        private void FormRobotEdit_Load(object sender, EventArgs e)
        {
        }

        private void btnCopyInfo_Click(object sender, EventArgs e)
        {
        }

        private void btnPasteInfo_Click(object sender, EventArgs e)
        {
        }

        private void btnPolyAdd_Click(object sender, EventArgs e)
        {
        }

        private void btnPolyCopy_Click(object sender, EventArgs e)
        {
        }

        private void btnPolyPaste_Click(object sender, EventArgs e)
        {
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void chkCG_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkPolyInvis_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void comboBodyAlign_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void comboBodyType_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void comboCommonTex_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void comboFootL_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void comboFootR_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void comboJointType_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void comboParent_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void comboPhysType_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void comboPolyType_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void numBodyColA_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numBodyColB_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numBodyColG_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numBodyColR_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numBodyDegX_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numBodyDegY_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numBodyDegZ_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numBodyPosX_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numBodyPosY_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numBodyPosZ_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numBodySizeLen_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numBodySizeR_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numBodySizeX_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numBodySizeY_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numBodySizeZ_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numJointDirX_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numJointDirY_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numJointDirZ_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numJointX_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numJointY_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numJointZ_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numMass_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numPolyColB_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numPolyColG_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numPolyColR_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numPolyPosX_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numPolyPosY_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numPolyPosZ_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numPolyRotX_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numPolyRotY_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numPolyRotZ_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numPolyZoomX_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numPolyZoomY_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numPolyZoomZ_ValueChanged(object sender, EventArgs e)
        {
        }

        private void rdJ_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void InitView()
        {
        }

        private void tabAreaSet1()
        {
        }

        private void tabAreaSet2()
        {
        }

        private void OdePolygonSet()
        {
        }

        private void OdePolygonReUseNumUpDonwData()
        {
        }

        private void XFrameSub(int index)
        {
        }
    }
}
