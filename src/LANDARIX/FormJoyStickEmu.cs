/*
 * Draws one of two joypads and turns clicks on its four arrow keys and numbered buttons into
 * presses sent to the simulator through Module1, with Index choosing the joypad. Each numbered
 * button carries its 1-based physical number in Tag, which the shared click handler passes on. The
 * pad picture is painted behind the keys from their positions, so moving a key moves the drawing
 * with it. Each joypad has its own open flag, which is cleared on closing according to Index.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LANDARIX
{
    /// <summary>
    /// The on-screen joypad of robot 1 or 2 (no joystick device exists here): its pad picture,
    /// the four directions and the physical buttons 1 to 4, which the button assignment turns
    /// into the joypad's buttons.
    /// </summary>
    public partial class FormJoyStickEmu : Form
    {
        public static int OpenFlg0 = 0;
        public static int OpenFlg1 = 0;
        public unsafe ODE_SIM* OdeSim;
        /// <summary>0 for joypad 1 (robot 1), 1 for joypad 2 (robot 2).</summary>
        public int Index;
        /// <summary>The pad picture shown (joy_gazou0/1): 0 the blue pad, 1 the red pad.</summary>
        public int Image;
        private Panel panelPad;
        private Button btnUp;
        private Button btnDown;
        private Button btnLeft;
        private Button btnRight;
        private Button[] btnButtons;
        private System.ComponentModel.Container components = null;

        public FormJoyStickEmu(int image, int index)
        {
            Image = image;
            Index = index;
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelPad = new System.Windows.Forms.Panel();
            this.btnUp = new System.Windows.Forms.Button();
            this.btnDown = new System.Windows.Forms.Button();
            this.btnLeft = new System.Windows.Forms.Button();
            this.btnRight = new System.Windows.Forms.Button();
            this.btnButtons = new System.Windows.Forms.Button[Module1.JoyPhysicalButtons];
            this.panelPad.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelPad
            // 
            this.panelPad.Controls.Add(this.btnUp);
            this.panelPad.Controls.Add(this.btnDown);
            this.panelPad.Controls.Add(this.btnLeft);
            this.panelPad.Controls.Add(this.btnRight);
            this.panelPad.Location = new System.Drawing.Point(0, 0);
            this.panelPad.Name = "panelPad";
            this.panelPad.Size = new System.Drawing.Size(260, 130);
            this.panelPad.TabIndex = 0;
            this.panelPad.Paint += new System.Windows.Forms.PaintEventHandler(this.panelPad_Paint);
            // 
            // btnUp, btnDown, btnLeft, btnRight
            // 
            SetKey(this.btnUp, "btnUp", "↑", 48, 18);
            SetKey(this.btnDown, "btnDown", "↓", 48, 82);
            SetKey(this.btnLeft, "btnLeft", "←", 16, 50);
            SetKey(this.btnRight, "btnRight", "→", 80, 50);
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            this.btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
            this.btnRight.Click += new System.EventHandler(this.btnRight_Click);
            // 
            // btnButtons: the physical buttons 1 to 4, in a diamond
            // 
            Point[] at = { new Point(186, 82), new Point(218, 50), new Point(154, 50), new Point(186, 18) };
            for (int i = 0; i < this.btnButtons.Length; i++)
            {
                this.btnButtons[i] = new System.Windows.Forms.Button();
                SetKey(this.btnButtons[i], "btnButton" + (i + 1), (i + 1).ToString(), at[i].X, at[i].Y);
                this.btnButtons[i].Tag = i + 1;
                this.btnButtons[i].Click += new System.EventHandler(this.btnButton_Click);
                this.panelPad.Controls.Add(this.btnButtons[i]);
            }
            // 
            // FormJoyStickEmu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(260, 130);
            this.Controls.Add(this.panelPad);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormJoyStickEmu";
            this.Text = Index == 0 ? "ジョイパッド（ロボット１）" : "ジョイパッド（ロボット２）";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormJoyStickEmu_FormClosing);
            this.panelPad.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Gives every key the same 30 × 30 size, so positions alone set the layout: the up key at
        /// (48, 18) ends at y = 48.
        /// </summary>
        private static void SetKey(Button b, string name, string text, int x, int y)
        {
            b.Location = new System.Drawing.Point(x, y);
            b.Name = name;
            b.Size = new System.Drawing.Size(30, 30);
            b.Text = text;
            b.UseVisualStyleBackColor = true;
        }

        private void FormJoyStickEmu_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Index == 0)
            {
                OpenFlg0 = 0;
            }
            else
            {
                OpenFlg1 = 0;
            }
        }

        /// <summary>The pad picture: the pad's body in its colour, with the cross and the button circle under the keys.</summary>
        private void panelPad_Paint(object sender, PaintEventArgs e)
        {
            Color body = Image == 0 ? Color.SteelBlue : Color.IndianRed;
            // The cross is the square between the inner edges of the arrow keys: the left key's
            // right edge is 46, the up key's bottom 48, the right key's left edge 80 and the down
            // key's top 82, which gives a 34 × 34 square.
            Rectangle cross = Rectangle.FromLTRB(btnLeft.Right, btnUp.Bottom, btnRight.Left, btnDown.Top);
            // Bounds of the diamond taken from its outer keys: button 3's left, button 4's top,
            // button 2's right and button 1's bottom, spanning 154 to 248 across and 18 to 112
            // down.
            Rectangle buttons = Rectangle.FromLTRB(btnButtons[2].Left, btnButtons[3].Top, btnButtons[1].Right, btnButtons[0].Bottom);
            // Grown by one and a half times its size on each side: a width of 34 becomes 34 + 2 ×
            // 51 = 136, still centred on the cross.
            Rectangle left = Rectangle.Inflate(cross, cross.Width * 3 / 2, cross.Height * 3 / 2);
            Rectangle right = Rectangle.Inflate(buttons, buttons.Width / 6, buttons.Height / 6);
            using (var brush = new SolidBrush(body))
            using (var dark = new SolidBrush(ControlPaint.Dark(body)))
            {
                e.Graphics.FillEllipse(brush, left);
                e.Graphics.FillEllipse(brush, right);
                // A band joining the two ellipses, running from the centre of the left one to the
                // centre of the right one and covering the middle half of the left one's height.
                e.Graphics.FillRectangle(brush, Rectangle.FromLTRB(left.Left + left.Width / 2, left.Top + left.Height / 4, right.Left + right.Width / 2, left.Bottom - left.Height / 4));
                // The dark parts are drawn after the body so that they lie on top of it.
                e.Graphics.FillRectangle(dark, cross);
                e.Graphics.FillEllipse(dark, buttons);
            }
        }

        private unsafe void btnUp_Click(object sender, EventArgs e)
        {
            Module1.JoyPress(OdeSim, Index, Module1.JOY_UP);
        }

        private unsafe void btnDown_Click(object sender, EventArgs e)
        {
            Module1.JoyPress(OdeSim, Index, Module1.JOY_DOWN);
        }

        private unsafe void btnLeft_Click(object sender, EventArgs e)
        {
            Module1.JoyPress(OdeSim, Index, Module1.JOY_LEFT);
        }

        private unsafe void btnRight_Click(object sender, EventArgs e)
        {
            Module1.JoyPress(OdeSim, Index, Module1.JOY_RIGHT);
        }

        private unsafe void btnButton_Click(object sender, EventArgs e)
        {
            // Tag holds the 1-based number set in InitializeComponent, not the array index.
            Module1.JoyPressButton(OdeSim, Index, (int)((Button)sender).Tag);
        }
    }
}
