using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LANDARIX
{
    public partial class FormGameRobot
    {
        /// <summary>
        /// Fills the lists with each row's data check and loads the rows chosen last. Robot 2 is
        /// chosen only in a game that needs it (GameNeedsRobot2).
        /// </summary>
        private unsafe void FormGameRobot_Load(object sender, EventArgs e)
        {
            DirStage = new List<int>();
            DirRobo1 = new List<int>();
            DirRobo2 = new List<int>();
            listStage.DrawMode = DrawMode.OwnerDrawFixed;
            listRobo1.DrawMode = DrawMode.OwnerDrawFixed;
            listRobo2.DrawMode = DrawMode.OwnerDrawFixed;
            bool robot2 = Module1.GameNeedsRobot2(OdeSim);
            listRobo2.Enabled = robot2;
            richTextRobo2.Enabled = robot2;
            // The data check loads every stage: the stage settings window closes first.
            Module1.CloseStageForm(this.MdiParent);
            ListBoxInit();
            foreach (FormControlPad pad in this.MdiParent.MdiChildren.OfType<FormControlPad>())
            {
                pad.GameRobotSelecting(true);
            }
        }

        private void FormGameRobot_FormClosing(object sender, FormClosingEventArgs e)
        {
            OpenFlg = 0;
            foreach (FormControlPad pad in this.MdiParent.MdiChildren.OfType<FormControlPad>())
            {
                pad.GameRobotSelecting(false);
            }
        }

        /// <summary>
        /// ゲームスタート: refused while a chosen row failed its data check (drawn OrangeRed); the
        /// locks are lifted so the players can choose again. Otherwise the game starts through the
        /// tick (202 a battle, 302 a dash) and the window closes. Sender and arguments are not read.
        /// </summary>
        private unsafe void btnP1_Click(object sender, EventArgs e)
        {
            bool robot2 = Module1.GameNeedsRobot2(OdeSim);
            if (!Checked(listStage, DirStage) || !Checked(listRobo1, DirRobo1) || (robot2 && !Checked(listRobo2, DirRobo2)))
            {
                SelectionClear();
                Module1.MsgError("データチェックで問題のあるステージかロボットが選択されています。");
                return;
            }
            OdeSim->mode_flg = robot2 ? MONOGRAPH_CONFIG.MODE_BATTLE_RUN : MONOGRAPH_CONFIG.MODE_DASH_RUN;
            this.Close();
        }

        private static bool Checked(ListBox list, List<int> dir)
        {
            return list.SelectedIndex >= 0 && list.SelectedIndex < dir.Count && dir[list.SelectedIndex] == 1;
        }

        private unsafe void listStage_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listStage.SelectedIndex < 0)
            {
                return;
            }
            OdeSim->game_stage = listStage.SelectedIndex;
            richTextGround.Clear();
            string err = StageCheck((string)listStage.SelectedItem);
            Module1.RichMessage(richTextGround, err == null ? Color.Black : Color.OrangeRed, err ?? "OK");
            // The robots chosen so far stand where the new stage starts them.
            Module1.StagePlaceRobots(OdeSim);
        }

        private unsafe void listRobo1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listRobo1.SelectedIndex >= 0)
            {
                OdeSim->game_robo1 = listRobo1.SelectedIndex;
                RoboSelect(0, (string)listRobo1.SelectedItem, richTextRobo1);
            }
        }

        private unsafe void listRobo2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listRobo2.SelectedIndex >= 0)
            {
                OdeSim->game_robo2 = listRobo2.SelectedIndex;
                RoboSelect(1, (string)listRobo2.SelectedItem, richTextRobo2);
            }
        }

        /// <summary>Opens the robot as robot which of the stage and shows its data check.</summary>
        private unsafe void RoboSelect(int which, string name, RichTextBox text)
        {
            ROBOT* robo = Module1.StageOpenRobot(OdeSim, which, name);
            text.Clear();
            if (robo->error != 0)
            {
                Module1.RichMessage(text, Color.OrangeRed, std.basic_string.Get(&robo->message));
            }
            else
            {
                Module1.RichMessage(text, Color.Black, string.Format("OK\n全質量={0:f1}[g]", Module1.manGetMass(robo) * 1000));
            }
        }

        /// <summary>Loads the stage; why it is not fit for the game, or null.</summary>
        private unsafe string StageCheck(string name)
        {
            string err = Module1.LoadStage(OdeSim, name);
            if (err != null)
            {
                return err;
            }
            if (Module1.GameNeedsRobot2(OdeSim))
            {
                return Module1.IsStageType(OdeSim, Module1.STAGE_TYPE_BATTLE) ? null : "バトル用のステージではありません。";
            }
            return Module1.IsStageType(OdeSim, Module1.STAGE_TYPE_DASH) ? null : "ダッシュ用のステージではありません。";
        }

        /// <summary>Lists the stages, each checked (1 fit for the game, 0 not), and chooses row select.</summary>
        private unsafe void subListStageInit(ListBox list, int select, List<int> dir)
        {
            list.Items.Clear();
            dir.Clear();
            foreach (string name in Module1.StageNames(OdeSim))
            {
                dir.Add(StageCheck(name) == null ? 1 : 0);
                list.Items.Add(name);
            }
            ListSelect(list, select);
        }

        /// <summary>Lists the robots, each checked (1 its file loads, 0 not), and chooses row select.</summary>
        private unsafe void subListRoboInit(ListBox list, int select, List<int> dir)
        {
            list.Items.Clear();
            dir.Clear();
            if (!list.Enabled)
            {
                return;
            }
            int id = Module1.GameSlot(OdeSim, list == listRobo1 ? 0 : 1);
            foreach (string name in Module1.RobotNames(OdeSim))
            {
                dir.Add(Module1.OpenRobot(OdeSim, id, name)->error == 0 ? 1 : 0);
                Module1.CloseRobot(id);
                list.Items.Add(name);
            }
            ListSelect(list, select);
        }

        /// <summary>Chooses row select, or the first row when there is no such row.</summary>
        private static void ListSelect(ListBox list, int select)
        {
            if (list.Items.Count > 0)
            {
                list.SelectedIndex = select >= 0 && select < list.Items.Count ? select : 0;
            }
        }
    }
}
