using System;
using System.Windows.Forms;

namespace LANDARIX
{
    public partial class FormCommand
    {
        private void FormCommand_FormClosing(object sender, FormClosingEventArgs e)
        {
            OpenFlg = 0;
        }

        private void FormCommand_Load(object sender, EventArgs e)
        {
        }

        private void textBox2_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void textBox2_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>Writes the simulator's waiting messages.</summary>
        public void msg_write()
        {
        }
    }
}
