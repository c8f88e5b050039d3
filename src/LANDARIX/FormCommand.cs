/*
 * A fixed-size window with a read-only output pane above a one-line input box; printable keys
 * typed into the pane are moved into the input box. The constructor builds the controls and
 * disposes the form if that fails, and Dispose frees the component container before the base form.
 */
namespace LANDARIX
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public partial class FormCommand : Form
    {
        private TextBox textBox2;
        private RichTextBox richTextBox1;
        private Label lblNonRobot;
        private Container components;
        private unsafe HistoryQueue* HistDQue;
        public string StrCommand;
        public bool ResetFLg;
        public static int OpenFlg;
        public unsafe ODE_SIM* OdeSim;
        public unsafe ROBOT* Robo;
        public bool IsBlocked;

        public FormCommand()
        {
            // flag stays false if InitializeComponent throws, so the finally block disposes the
            // half-built form before the exception propagates.
            bool flag = false;
            try
            {
                this.InitializeComponent();
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        private void DisposeComponents()
        {
            Container components = this.components;
            if (components != null)
            {
                components.Dispose();
            }
        }

        private void InitializeComponent()
        {
            this.textBox2 = new TextBox();
            this.richTextBox1 = new RichTextBox();
            this.lblNonRobot = new Label();
            base.SuspendLayout();
            this.textBox2.BackColor = Color.White;
            this.textBox2.Font = new Font("ＭＳ ゴシック", 12f, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.textBox2.Location = new Point(12, 181);
            this.textBox2.Margin = new Padding(30, 3, 3, 3);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Size(365, 23);
            this.textBox2.TabIndex = 1;
            this.textBox2.KeyDown += new KeyEventHandler(this.textBox2_KeyDown);
            this.textBox2.KeyPress += new KeyPressEventHandler(this.textBox2_KeyPress);
            this.richTextBox1.Location = new Point(13, 13);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new Size(364, 162);
            this.richTextBox1.TabIndex = 3;
            this.richTextBox1.Text = "";
            this.richTextBox1.KeyPress += new KeyPressEventHandler(this.richTextBox1_KeyPress);
            this.lblNonRobot.AutoSize = true;
            this.lblNonRobot.Location = new Point(112, 89);
            this.lblNonRobot.Name = "lblNonRobot";
            this.lblNonRobot.Size = new Size(160, 12);
            this.lblNonRobot.TabIndex = 4;
            this.lblNonRobot.Text = "ロボット１を開くと有効になります。";
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(394, 218);
            base.Controls.Add(this.lblNonRobot);
            base.Controls.Add(this.richTextBox1);
            base.Controls.Add(this.textBox2);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MaximumSize = new Size(490, 250);
            base.MinimizeBox = false;
            base.MinimumSize = new Size(1, 1);
            this.Name = "FormCommand";
            base.ShowIcon = false;
            this.Text = "コマンドウィンドウ";
            base.Load += new EventHandler(this.FormCommand_Load);
            base.FormClosing += new FormClosingEventHandler(this.FormCommand_FormClosing);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void richTextBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only characters from space upward are appended, so Backspace (8) or Enter (13) are
            // dropped, though focus still moves.
            if (e.KeyChar >= ' ')
            {
                this.textBox2.Text = this.textBox2.Text + string.Format("{0}", e.KeyChar);
            }
            this.textBox2.Focus();
            // Puts the caret after the last character, so a five-character text gets caret index 5
            // with nothing selected.
            this.textBox2.Select(this.textBox2.Text.Length, 0);
        }

        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // base.Dispose(true) still runs if disposing the container throws.
                try
                {
                    this.DisposeComponents();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
