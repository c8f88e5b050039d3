/*
 * Shows the selected robot's starting placement in six spin boxes and writes each edit straight
 * back into that robot. ResetView fills the boxes with the change handlers detached, so filling
 * does not write anything back; after that, any box change makes numInit_ValueChanged copy all six
 * values into robo->init and post a robot reload request to the simulator. Positions are shown as
 * the stored value times 1000, and rotations as stored. btnSave_Click passes the robot to
 * Module1.SaveRobot.
 */
using System;
using System.Windows.Forms;

namespace LANDARIX
{
    /// <summary>配置エディタ: where the robot stands when it is opened or reset (ROBOT.init).</summary>
    public partial class FormControlEdit : Form
    {
        public static int OpenFlg = 0;
        /// <summary>
        /// Must be set before the form loads, because Load calls ResetView, which reads
        /// OdeSim-&gt;selectrobot without a null check on OdeSim.
        /// </summary>
        public unsafe ODE_SIM* OdeSim;
        private System.ComponentModel.Container components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numPosX;
        private System.Windows.Forms.NumericUpDown numPosY;
        private System.Windows.Forms.NumericUpDown numPosZ;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numRotX;
        private System.Windows.Forms.NumericUpDown numRotY;
        private System.Windows.Forms.NumericUpDown numRotZ;
        private System.Windows.Forms.Button btnSave;

        public FormControlEdit()
        {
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
            this.label1 = new System.Windows.Forms.Label();
            this.numPosX = new System.Windows.Forms.NumericUpDown();
            this.numPosY = new System.Windows.Forms.NumericUpDown();
            this.numPosZ = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.numRotX = new System.Windows.Forms.NumericUpDown();
            this.numRotY = new System.Windows.Forms.NumericUpDown();
            this.numRotZ = new System.Windows.Forms.NumericUpDown();
            this.btnSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numPosX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPosY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPosZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRotX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRotY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRotZ)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "初期位置[mm]";
            // 
            // numPosX
            // 
            this.numPosX.DecimalPlaces = 1;
            this.numPosX.Location = new System.Drawing.Point(97, 12);
            this.numPosX.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numPosX.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
            this.numPosX.Name = "numPosX";
            this.numPosX.Size = new System.Drawing.Size(60, 19);
            this.numPosX.TabIndex = 1;
            this.numPosX.ValueChanged += new System.EventHandler(this.numInit_ValueChanged);
            // 
            // numPosY
            // 
            this.numPosY.DecimalPlaces = 1;
            this.numPosY.Location = new System.Drawing.Point(163, 12);
            this.numPosY.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numPosY.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
            this.numPosY.Name = "numPosY";
            this.numPosY.Size = new System.Drawing.Size(60, 19);
            this.numPosY.TabIndex = 2;
            this.numPosY.ValueChanged += new System.EventHandler(this.numInit_ValueChanged);
            // 
            // numPosZ
            // 
            this.numPosZ.DecimalPlaces = 1;
            this.numPosZ.Location = new System.Drawing.Point(229, 12);
            this.numPosZ.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numPosZ.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
            this.numPosZ.Name = "numPosZ";
            this.numPosZ.Size = new System.Drawing.Size(60, 19);
            this.numPosZ.TabIndex = 3;
            this.numPosZ.ValueChanged += new System.EventHandler(this.numInit_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "初期回転[deg]";
            // 
            // numRotX
            // 
            this.numRotX.DecimalPlaces = 1;
            this.numRotX.Location = new System.Drawing.Point(97, 39);
            this.numRotX.Maximum = new decimal(new int[] { 180, 0, 0, 0 });
            this.numRotX.Minimum = new decimal(new int[] { 180, 0, 0, -2147483648 });
            this.numRotX.Name = "numRotX";
            this.numRotX.Size = new System.Drawing.Size(60, 19);
            this.numRotX.TabIndex = 5;
            this.numRotX.ValueChanged += new System.EventHandler(this.numInit_ValueChanged);
            // 
            // numRotY
            // 
            this.numRotY.DecimalPlaces = 1;
            this.numRotY.Location = new System.Drawing.Point(163, 39);
            this.numRotY.Maximum = new decimal(new int[] { 180, 0, 0, 0 });
            this.numRotY.Minimum = new decimal(new int[] { 180, 0, 0, -2147483648 });
            this.numRotY.Name = "numRotY";
            this.numRotY.Size = new System.Drawing.Size(60, 19);
            this.numRotY.TabIndex = 6;
            this.numRotY.ValueChanged += new System.EventHandler(this.numInit_ValueChanged);
            // 
            // numRotZ
            // 
            this.numRotZ.DecimalPlaces = 1;
            this.numRotZ.Location = new System.Drawing.Point(229, 39);
            this.numRotZ.Maximum = new decimal(new int[] { 180, 0, 0, 0 });
            this.numRotZ.Minimum = new decimal(new int[] { 180, 0, 0, -2147483648 });
            this.numRotZ.Name = "numRotZ";
            this.numRotZ.Size = new System.Drawing.Size(60, 19);
            this.numRotZ.TabIndex = 7;
            this.numRotZ.ValueChanged += new System.EventHandler(this.numInit_ValueChanged);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(12, 70);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // FormControlEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 105);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numPosX);
            this.Controls.Add(this.numPosY);
            this.Controls.Add(this.numPosZ);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.numRotX);
            this.Controls.Add(this.numRotY);
            this.Controls.Add(this.numRotZ);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormControlEdit";
            this.ShowIcon = false;
            this.Text = "配置エディタ";
            this.Load += new System.EventHandler(this.FormControlEdit_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormControlEdit_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.numPosX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPosY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPosZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRotX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRotY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRotZ)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void FormControlEdit_Load(object sender, EventArgs e)
        {
            ResetView();
        }

        private void FormControlEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            OpenFlg = 0;
        }

        /// <summary>
        /// Must stay paired with EnableEvent: each call removes or adds one subscription per box,
        /// so a missing DisableEvent would make every change run the handler twice.
        /// </summary>
        private void DisableEvent()
        {
            this.numPosX.ValueChanged -= new System.EventHandler(this.numInit_ValueChanged);
            this.numPosY.ValueChanged -= new System.EventHandler(this.numInit_ValueChanged);
            this.numPosZ.ValueChanged -= new System.EventHandler(this.numInit_ValueChanged);
            this.numRotX.ValueChanged -= new System.EventHandler(this.numInit_ValueChanged);
            this.numRotY.ValueChanged -= new System.EventHandler(this.numInit_ValueChanged);
            this.numRotZ.ValueChanged -= new System.EventHandler(this.numInit_ValueChanged);
        }

        private void EnableEvent()
        {
            this.numPosX.ValueChanged += new System.EventHandler(this.numInit_ValueChanged);
            this.numPosY.ValueChanged += new System.EventHandler(this.numInit_ValueChanged);
            this.numPosZ.ValueChanged += new System.EventHandler(this.numInit_ValueChanged);
            this.numRotX.ValueChanged += new System.EventHandler(this.numInit_ValueChanged);
            this.numRotY.ValueChanged += new System.EventHandler(this.numInit_ValueChanged);
            this.numRotZ.ValueChanged += new System.EventHandler(this.numInit_ValueChanged);
        }

        /// <summary>Shows the selected robot's placement; everything is disabled while none is open.</summary>
        public unsafe void ResetView()
        {
            ROBOT* robo = OdeSim->selectrobot;
            bool open = robo != null && robo->error == 0;
            // Every control is switched together, the Save button included, so with no robot open
            // nothing can be edited or saved.
            foreach (Control c in this.Controls)
            {
                c.Enabled = open;
            }
            if (!open)
            {
                return;
            }
            // Handlers are detached so that setting the six values does not write them back and
            // request a reload for each one.
            DisableEvent();
            // The stored value is multiplied by 1000 for display: init.x = 0.25 shows as 250.0.
            // The boxes accept from -100000 to 100000 with one decimal.
            Module1.SetClamped(numPosX, robo->init.x * 1000.0);
            Module1.SetClamped(numPosY, robo->init.y * 1000.0);
            Module1.SetClamped(numPosZ, robo->init.z * 1000.0);
            // Rotations are shown unscaled, in a box limited to -180 to 180.
            Module1.SetClamped(numRotX, robo->init.rx);
            Module1.SetClamped(numRotY, robo->init.ry);
            Module1.SetClamped(numRotZ, robo->init.rz);
            EnableEvent();
        }

        /// <summary>Writes the placement into the robot; the tick then stands it there.</summary>
        private unsafe void numInit_ValueChanged(object sender, EventArgs e)
        {
            ROBOT* robo = OdeSim->selectrobot;
            if (robo == null || robo->error != 0)
            {
                return;
            }
            // This is the inverse of ResetView's scaling: 250.0 in the box becomes 0.25. All six
            // fields are rewritten, not only the one that changed.
            robo->init.x = (double)numPosX.Value / 1000.0;
            robo->init.y = (double)numPosY.Value / 1000.0;
            robo->init.z = (double)numPosZ.Value / 1000.0;
            robo->init.rx = (double)numRotX.Value;
            robo->init.ry = (double)numRotY.Value;
            robo->init.rz = (double)numRotZ.Value;
            // The request fields are overwritten on each change, so several quick edits leave a
            // single pending robot reload.
            ODE_RELOAD* reload = OdeSim->Reload;
            reload->request = Module1.RELOAD_ROBOT;
            reload->ID1 = 0;
            reload->ID2 = 0;
        }

        private unsafe void btnSave_Click(object sender, EventArgs e)
        {
            ROBOT* robo = OdeSim->selectrobot;
            if (robo == null || robo->error != 0)
            {
                return;
            }
            // A failed save only shows a message; the edited placement stays in the robot.
            if (!Module1.SaveRobot(robo))
            {
                Module1.MsgError("ロボットファイルを保存できません。");
            }
        }
    }
}
