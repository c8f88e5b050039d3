using System;
using System.Windows.Forms;

namespace LANDARIX
{
    public partial class FormGameRobot
    {
        private void FormGameRobot_FormClosing(object sender, FormClosingEventArgs e)
        {
            OpenFlg = 0;
        }

        private void FormGameRobot_Load(object sender, EventArgs e)
        {
        }

        private void btnP1_Click(object sender, EventArgs e)
        {
        }

        private void listRobo1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void listRobo2_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void listStage_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void subListStageInit(ListBox list, int select, System.Collections.Generic.List<int> dir)
        {
        }

        private void subListRoboInit(ListBox list, int select, System.Collections.Generic.List<int> dir)
        {
        }
    }
}
