using System;
using System.Drawing;
using System.Windows.Forms;

namespace LANDARIX
{
    public partial class FormCommand
    {
        private unsafe void FormCommand_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (HistDQue != null)
            {
                Module1.HistFree(HistDQue);
                Module1.delete(HistDQue);
                HistDQue = null;
            }
            OpenFlg = 0;
        }

        private unsafe void FormCommand_Load(object sender, EventArgs e)
        {
            HistDQue = (HistoryQueue*)Module1.@new((uint)sizeof(HistoryQueue));
            RobotCheck();
        }

        /// <summary>
        /// Robot 1 is the robot open in the editors, or on a stage the stage's robot 1. Input is
        /// enabled only while it is open.
        /// </summary>
        private unsafe void RobotCheck()
        {
            ROBOT* robo = OdeSim->selectrobot != null ? OdeSim->selectrobot : Module1.GetRobot(OdeSim, OdeSim->DASHBOARD_ROBOT0_ID);
            Robo = robo != null && robo->error == 0 ? robo : null;
            textBox2.Enabled = Robo != null;
            lblNonRobot.Visible = Robo == null;
        }

        private void Write(Color col, string msg)
        {
            richTextBox1.SelectionStart = richTextBox1.TextLength;
            Module1.RichMessage(richTextBox1, col, msg + "\n");
            richTextBox1.ScrollToCaret();
        }

        /// <summary>Enter runs the line; Up and Down bring back earlier lines.</summary>
        private unsafe void textBox2_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    e.SuppressKeyPress = true;
                    CommandRun(textBox2.Text.Trim());
                    textBox2.Text = "";
                    break;
                case Keys.Up:
                case Keys.Down:
                    e.Handled = true;
                    textBox2.Text = Module1.HistMove(HistDQue, e.KeyCode == Keys.Up ? -1 : 1);
                    textBox2.Select(textBox2.Text.Length, 0);
                    break;
            }
        }

        /// <summary>Enter is taken by KeyDown; its character is not typed (no beep).</summary>
        private void textBox2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
            }
        }

        /// <summary>`reset` puts robot 1 back to its initial pose; a saved motion or pose name runs it.</summary>
        private unsafe void CommandRun(string line)
        {
            RobotCheck();
            if (line.Length == 0 || Robo == null)
            {
                return;
            }
            Module1.HistAdd(HistDQue, line);
            Write(Color.Blue, "> " + line);
            if (line == "reset")
            {
                Module1.ResetRobot(Robo);
                Write(Color.Black, "ロボットを初期姿勢に戻しました。");
            }
            else if (!Module1.MotionRun(Robo, line))
            {
                Write(Color.Red, "不明なコマンドです: " + line);
            }
        }

        /// <summary>Writes the simulator's waiting messages.</summary>
        public unsafe void msg_write()
        {
            RobotCheck();
            foreach (string msg in Module1.SimMessagesTake(OdeSim))
            {
                Write(Color.Black, msg);
            }
        }
    }
}
