/*
 * Shows and edits the simulator's light direction and colour in six number boxes. A change in any
 * box copies all six values into the simulator, so the light follows the boxes as they move. Load
 * sets the boxes from the simulator with the handlers detached, then copies the boxes back once.
 * Saving goes through Module1.ViewSave.
 */
using System;
using System.Windows.Forms;

namespace LANDARIX
{
    public partial class FormLight : Form
    {
        public static int OpenFlg = 0;
        public unsafe ODE_SIM* OdeSim;
        private System.ComponentModel.Container components = null;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.GroupBox groupDir;
        private System.Windows.Forms.GroupBox groupColor;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numDirX;
        private System.Windows.Forms.NumericUpDown numDirY;
        private System.Windows.Forms.NumericUpDown numDirZ;
        private System.Windows.Forms.NumericUpDown numColR;
        private System.Windows.Forms.NumericUpDown numColG;
        private System.Windows.Forms.NumericUpDown numColB;

        public FormLight()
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
            this.btnSave = new System.Windows.Forms.Button();
            this.groupDir = new System.Windows.Forms.GroupBox();
            this.groupColor = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.numDirX = new System.Windows.Forms.NumericUpDown();
            this.numDirY = new System.Windows.Forms.NumericUpDown();
            this.numDirZ = new System.Windows.Forms.NumericUpDown();
            this.numColR = new System.Windows.Forms.NumericUpDown();
            this.numColG = new System.Windows.Forms.NumericUpDown();
            this.numColB = new System.Windows.Forms.NumericUpDown();
            this.groupDir.SuspendLayout();
            this.groupColor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDirX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDirY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDirZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numColR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numColG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numColB)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(12, 8);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // groupDir
            // 
            this.groupDir.Controls.Add(this.label1);
            this.groupDir.Controls.Add(this.label2);
            this.groupDir.Controls.Add(this.label3);
            this.groupDir.Controls.Add(this.numDirX);
            this.groupDir.Controls.Add(this.numDirY);
            this.groupDir.Controls.Add(this.numDirZ);
            this.groupDir.Location = new System.Drawing.Point(12, 37);
            this.groupDir.Name = "groupDir";
            this.groupDir.Size = new System.Drawing.Size(130, 98);
            this.groupDir.TabIndex = 1;
            this.groupDir.TabStop = false;
            this.groupDir.Text = "方向";
            // 
            // groupColor
            // 
            this.groupColor.Controls.Add(this.label4);
            this.groupColor.Controls.Add(this.label5);
            this.groupColor.Controls.Add(this.label6);
            this.groupColor.Controls.Add(this.numColR);
            this.groupColor.Controls.Add(this.numColG);
            this.groupColor.Controls.Add(this.numColB);
            this.groupColor.Location = new System.Drawing.Point(152, 37);
            this.groupColor.Name = "groupColor";
            this.groupColor.Size = new System.Drawing.Size(130, 98);
            this.groupColor.TabIndex = 2;
            this.groupColor.TabStop = false;
            this.groupColor.Text = "色";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(12, 12);
            this.label1.Text = "X";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(12, 12);
            this.label2.Text = "Y";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(12, 12);
            this.label3.Text = "Z";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(12, 12);
            this.label4.Text = "R";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 45);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(12, 12);
            this.label5.Text = "G";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 70);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(12, 12);
            this.label6.Text = "B";
            // 
            // numDirX
            // 
            this.numDirX.DecimalPlaces = 2;
            this.numDirX.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numDirX.Location = new System.Drawing.Point(40, 18);
            this.numDirX.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numDirX.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.numDirX.Name = "numDirX";
            this.numDirX.Size = new System.Drawing.Size(70, 19);
            this.numDirX.TabIndex = 0;
            this.numDirX.ValueChanged += new System.EventHandler(this.numDirX_ValueChanged);
            // 
            // numDirY
            // 
            this.numDirY.DecimalPlaces = 2;
            this.numDirY.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numDirY.Location = new System.Drawing.Point(40, 43);
            this.numDirY.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numDirY.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.numDirY.Name = "numDirY";
            this.numDirY.Size = new System.Drawing.Size(70, 19);
            this.numDirY.TabIndex = 1;
            this.numDirY.ValueChanged += new System.EventHandler(this.numDirY_ValueChanged);
            // 
            // numDirZ
            // 
            this.numDirZ.DecimalPlaces = 2;
            this.numDirZ.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numDirZ.Location = new System.Drawing.Point(40, 68);
            this.numDirZ.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numDirZ.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.numDirZ.Name = "numDirZ";
            this.numDirZ.Size = new System.Drawing.Size(70, 19);
            this.numDirZ.TabIndex = 2;
            this.numDirZ.ValueChanged += new System.EventHandler(this.numDirZ_ValueChanged);
            // 
            // numColR
            // 
            this.numColR.DecimalPlaces = 2;
            this.numColR.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            this.numColR.Location = new System.Drawing.Point(40, 18);
            this.numColR.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numColR.Name = "numColR";
            this.numColR.Size = new System.Drawing.Size(70, 19);
            this.numColR.TabIndex = 0;
            this.numColR.ValueChanged += new System.EventHandler(this.numColR_ValueChanged);
            // 
            // numColG
            // 
            this.numColG.DecimalPlaces = 2;
            this.numColG.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            this.numColG.Location = new System.Drawing.Point(40, 43);
            this.numColG.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numColG.Name = "numColG";
            this.numColG.Size = new System.Drawing.Size(70, 19);
            this.numColG.TabIndex = 1;
            this.numColG.ValueChanged += new System.EventHandler(this.numColG_ValueChanged);
            // 
            // numColB
            // 
            this.numColB.DecimalPlaces = 2;
            this.numColB.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            this.numColB.Location = new System.Drawing.Point(40, 68);
            this.numColB.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numColB.Name = "numColB";
            this.numColB.Size = new System.Drawing.Size(70, 19);
            this.numColB.TabIndex = 2;
            this.numColB.ValueChanged += new System.EventHandler(this.numColB_ValueChanged);
            // 
            // FormLight
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(294, 147);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.groupDir);
            this.Controls.Add(this.groupColor);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLight";
            this.ShowIcon = false;
            this.Text = "光源";
            this.Load += new System.EventHandler(this.FormLight_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormLight_FormClosing);
            this.groupDir.ResumeLayout(false);
            this.groupDir.PerformLayout();
            this.groupColor.ResumeLayout(false);
            this.groupColor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDirX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDirY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDirZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numColR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numColG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numColB)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Removes the six handlers that EnableEvent adds back. Calls must pair up, since adding
        /// them without removing them first would make each change run DataGet twice.
        /// </summary>
        private void DisableEvent()
        {
            numDirX.ValueChanged -= new System.EventHandler(this.numDirX_ValueChanged);
            numDirY.ValueChanged -= new System.EventHandler(this.numDirY_ValueChanged);
            numDirZ.ValueChanged -= new System.EventHandler(this.numDirZ_ValueChanged);
            numColR.ValueChanged -= new System.EventHandler(this.numColR_ValueChanged);
            numColG.ValueChanged -= new System.EventHandler(this.numColG_ValueChanged);
            numColB.ValueChanged -= new System.EventHandler(this.numColB_ValueChanged);
        }

        private void EnableEvent()
        {
            numDirX.ValueChanged += new System.EventHandler(this.numDirX_ValueChanged);
            numDirY.ValueChanged += new System.EventHandler(this.numDirY_ValueChanged);
            numDirZ.ValueChanged += new System.EventHandler(this.numDirZ_ValueChanged);
            numColR.ValueChanged += new System.EventHandler(this.numColR_ValueChanged);
            numColG.ValueChanged += new System.EventHandler(this.numColG_ValueChanged);
            numColB.ValueChanged += new System.EventHandler(this.numColB_ValueChanged);
        }

        /// <summary>Shows the simulator's light, then writes back what the boxes could take.</summary>
        private unsafe void FormLight_Load(object sender, EventArgs e)
        {
            // Needed because DataGet writes all six values: if it ran after only the X box was
            // set, it would overwrite light_y and light_z with the other boxes' starting values
            // before those fields are read.
            DisableEvent();
            Module1.SetClamped(numDirX, OdeSim->light_x);
            Module1.SetClamped(numDirY, OdeSim->light_y);
            Module1.SetClamped(numDirZ, OdeSim->light_z);
            Module1.SetClamped(numColR, OdeSim->light_r);
            Module1.SetClamped(numColG, OdeSim->light_g);
            Module1.SetClamped(numColB, OdeSim->light_b);
            EnableEvent();
            DataGet();
        }

        /// <summary>
        /// The direction boxes run from -100 to 100 in steps of 0.1, and the colour boxes from 0 to
        /// 1 in steps of 0.05, both with two decimals, so every value this method writes stays
        /// within those ranges.
        /// </summary>
        private unsafe void DataGet()
        {
            OdeSim->light_x = (double)numDirX.Value;
            OdeSim->light_y = (double)numDirY.Value;
            OdeSim->light_z = (double)numDirZ.Value;
            OdeSim->light_r = (double)numColR.Value;
            OdeSim->light_g = (double)numColG.Value;
            OdeSim->light_b = (double)numColB.Value;
        }

        private void FormLight_FormClosing(object sender, FormClosingEventArgs e)
        {
            OpenFlg = 0;
        }

        //カメラ設定と一緒に保存
        private unsafe void btnSave_Click(object sender, EventArgs e)
        {
            if (!Module1.ViewSave(OdeSim))
            {
                Module1.MsgError("光源の設定を保存できません。");
            }
        }

        /// <summary>
        /// Each box's handler does the same full copy, so a single change writes all six fields.
        /// </summary>
        private void numDirX_ValueChanged(object sender, EventArgs e)
        {
            DataGet();
        }

        private void numDirY_ValueChanged(object sender, EventArgs e)
        {
            DataGet();
        }

        private void numDirZ_ValueChanged(object sender, EventArgs e)
        {
            DataGet();
        }

        private void numColR_ValueChanged(object sender, EventArgs e)
        {
            DataGet();
        }

        private void numColG_ValueChanged(object sender, EventArgs e)
        {
            DataGet();
        }

        private void numColB_ValueChanged(object sender, EventArgs e)
        {
            DataGet();
        }
    }
}
