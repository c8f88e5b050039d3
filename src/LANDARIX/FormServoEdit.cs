/*
 * Edits the servo parameters of each servo joint of the simulation's selected robot. Load lists
 * the bodies that IsServoJoint accepts, and choosing one copies its controller values into the
 * boxes, multiplied by ContUnit. ServoApply divides the box values by that same unit and writes
 * them back to the controller. btnSet_Click reports a refused range and reloads the boxes; on
 * success it has every FormPause child call ChangeMinMax. btnSave_Click applies first and then
 * calls ServoSave.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace LANDARIX
{
    /// <summary>サーボモータ設定: joint by joint, the servo's limits, reference angle, direction, dead band, gains and step.</summary>
    public partial class FormServoEdit : Form
    {
        public static int OpenFlg = 0;
        /// <summary>
        /// Supplies the selected robot and the time step dt, so it must be set before the form
        /// loads.
        /// </summary>
        public unsafe ODE_SIM* OdeSim;
        private System.ComponentModel.Container components = null;
        private Label label1;
        private ComboBox comboJoint;
        private Label label2;
        private NumericUpDown numMin;
        private Label label3;
        private NumericUpDown numMax;
        private Label label4;
        private NumericUpDown numRef;
        private Label label5;
        private ComboBox comboDir;
        private Label label6;
        private NumericUpDown numDeadBand;
        private Label label7;
        private NumericUpDown numGainP;
        private Label label8;
        private NumericUpDown numGainD;
        private Label label9;
        private NumericUpDown numStep;
        private Button btnSet;
        private Button btnSave;

        /// <summary>The body of each joint in comboJoint.</summary>
        private List<int> JointIds;

        public FormServoEdit()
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
            this.comboJoint = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numMin = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.numMax = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.numRef = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.comboDir = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.numDeadBand = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.numGainP = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.numGainD = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.numStep = new System.Windows.Forms.NumericUpDown();
            this.btnSet = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRef)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDeadBand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGainP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGainD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStep)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "関節";
            // 
            // comboJoint
            // 
            this.comboJoint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboJoint.FormattingEnabled = true;
            this.comboJoint.Location = new System.Drawing.Point(136, 12);
            this.comboJoint.Name = "comboJoint";
            this.comboJoint.Size = new System.Drawing.Size(124, 20);
            this.comboJoint.TabIndex = 1;
            this.comboJoint.SelectedIndexChanged += new System.EventHandler(this.comboJoint_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(102, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "最小値[deg]or[mm]";
            // 
            // numMin
            // 
            this.numMin.DecimalPlaces = 2;
            this.numMin.Location = new System.Drawing.Point(160, 45);
            this.numMin.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numMin.Minimum = new decimal(new int[] { 100000, 0, 0, int.MinValue });
            this.numMin.Name = "numMin";
            this.numMin.Size = new System.Drawing.Size(100, 19);
            this.numMin.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 72);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(102, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "最大値[deg]or[mm]";
            // 
            // numMax
            // 
            this.numMax.DecimalPlaces = 2;
            this.numMax.Location = new System.Drawing.Point(160, 70);
            this.numMax.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numMax.Minimum = new decimal(new int[] { 100000, 0, 0, int.MinValue });
            this.numMax.Name = "numMax";
            this.numMax.Size = new System.Drawing.Size(100, 19);
            this.numMax.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 97);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(102, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "基準角[deg]or[mm]";
            // 
            // numRef
            // 
            this.numRef.DecimalPlaces = 2;
            this.numRef.Location = new System.Drawing.Point(160, 95);
            this.numRef.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numRef.Minimum = new decimal(new int[] { 100000, 0, 0, int.MinValue });
            this.numRef.Name = "numRef";
            this.numRef.Size = new System.Drawing.Size(100, 19);
            this.numRef.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 122);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(48, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "回転方向";
            // 
            // comboDir
            // 
            this.comboDir.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboDir.FormattingEnabled = true;
            this.comboDir.Items.AddRange(new object[] {
            "正転",
            "逆転"});
            this.comboDir.Location = new System.Drawing.Point(160, 120);
            this.comboDir.Name = "comboDir";
            this.comboDir.Size = new System.Drawing.Size(100, 20);
            this.comboDir.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 147);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(102, 12);
            this.label6.TabIndex = 10;
            this.label6.Text = "不感帯[deg]or[mm]";
            // 
            // numDeadBand
            // 
            this.numDeadBand.DecimalPlaces = 2;
            this.numDeadBand.Location = new System.Drawing.Point(160, 145);
            this.numDeadBand.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numDeadBand.Name = "numDeadBand";
            this.numDeadBand.Size = new System.Drawing.Size(100, 19);
            this.numDeadBand.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 172);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 12);
            this.label7.TabIndex = 12;
            this.label7.Text = "比例ゲイン";
            // 
            // numGainP
            // 
            this.numGainP.DecimalPlaces = 3;
            this.numGainP.Location = new System.Drawing.Point(160, 170);
            this.numGainP.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numGainP.Name = "numGainP";
            this.numGainP.Size = new System.Drawing.Size(100, 19);
            this.numGainP.TabIndex = 13;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 197);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 12);
            this.label8.TabIndex = 14;
            this.label8.Text = "微分ゲイン";
            // 
            // numGainD
            // 
            this.numGainD.DecimalPlaces = 3;
            this.numGainD.Location = new System.Drawing.Point(160, 195);
            this.numGainD.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numGainD.Name = "numGainD";
            this.numGainD.Size = new System.Drawing.Size(100, 19);
            this.numGainD.TabIndex = 15;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 222);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(120, 12);
            this.label9.TabIndex = 16;
            this.label9.Text = "1ステップ[deg]or[mm]";
            // 
            // numStep
            // 
            this.numStep.DecimalPlaces = 3;
            this.numStep.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numStep.Location = new System.Drawing.Point(160, 220);
            this.numStep.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numStep.Minimum = new decimal(new int[] { 1, 0, 0, 196608 });
            this.numStep.Name = "numStep";
            this.numStep.Size = new System.Drawing.Size(100, 19);
            this.numStep.TabIndex = 17;
            // 
            // btnSet
            // 
            this.btnSet.Location = new System.Drawing.Point(104, 250);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(75, 23);
            this.btnSet.TabIndex = 18;
            this.btnSet.Text = "設定";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(185, 250);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 19;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // FormServoEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(272, 285);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnSet);
            this.Controls.Add(this.numStep);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.numGainD);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.numGainP);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.numDeadBand);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.comboDir);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.numRef);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.numMax);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.numMin);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboJoint);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormServoEdit";
            this.ShowIcon = false;
            this.Text = "サーボモータ設定";
            this.Load += new System.EventHandler(this.FormServoEdit_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormServoEdit_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.numMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRef)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDeadBand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGainP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGainD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStep)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private unsafe ROBOT* Robo
        {
            // Read again on every access, so ResetView sees whichever robot is selected at that
            // time.
            get { return OdeSim->selectrobot; }
        }

        private unsafe BODY_PARAM* Joint()
        {
            // Turns the combo position into a body index; with no selection, SelectedIndex is -1
            // and the list lookup fails.
            return Module1.GetBody(Robo, JointIds[comboJoint.SelectedIndex]);
        }

        private unsafe void FormServoEdit_Load(object sender, EventArgs e)
        {
            ROBOT* robo = Robo;
            // With no robot or a robot in error, NonRobot is called and the joint list stays
            // empty.
            if (robo == null || robo->error != 0)
            {
                Module1.NonRobot(this);
                return;
            }
            Module1.ServoEnsure(robo, OdeSim->dt);
            // JointIds has to be filled before SelectedIndex is set below, because that assignment
            // runs comboJoint_SelectedIndexChanged, which reads JointIds.
            JointIds = Enumerable.Range(0, (int)robo->bodies.size()).Where(i => Module1.IsServoJoint(Module1.GetBody(robo, i))).ToList();
            foreach (int i in JointIds)
            {
                // An item reads as the body index, a colon and the body name.
                comboJoint.Items.Add(i + ":" + std.basic_string.Get(&Module1.GetBody(robo, i)->name));
            }
            if (JointIds.Count > 0)
            {
                comboJoint.SelectedIndex = 0;
            }
        }

        private void FormServoEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            OpenFlg = 0;
        }

        /// <summary>Built again, as Load builds it, for the robot now open.</summary>
        public void ResetView()
        {
            Module1.NonRobotClear(this);
            // Cleared so that the reload does not append a second copy of every joint.
            comboJoint.Items.Clear();
            FormServoEdit_Load(this, EventArgs.Empty);
        }

        /// <summary>Shows the servo of the chosen joint.</summary>
        private unsafe void comboJoint_SelectedIndexChanged(object sender, EventArgs e)
        {
            BODY_PARAM* body = Joint();
            CONT* c = (CONT*)body->cont;
            // The boxes show stored values times u, and ServoApply divides by u, so with u = 2 a
            // stored 15 appears as 30 and returns as 15.
            double u = Module1.ContUnit(body);
            // In WinForms, setting NumericUpDown.Value outside Minimum..Maximum throws, so stored
            // values reach the boxes only through SetClamped.
            Module1.SetClamped(numMin, Module1.GetContMinLimit(c) * u);
            Module1.SetClamped(numMax, Module1.GetContMaxLimit(c) * u);
            Module1.SetClamped(numRef, c->ref_deg * u);
            // Only a negative dir selects 逆転; zero and positive values select 正転.
            comboDir.SelectedIndex = c->dir < 0.0 ? 1 : 0;
            Module1.SetClamped(numDeadBand, Module1.GetControllerDeadBand(c) * u);
            Module1.SetClamped(numGainP, c->gainP);
            Module1.SetClamped(numGainD, c->gainD);
            Module1.SetClamped(numStep, Module1.GetContStep(c) * u);
        }

        /// <summary>
        /// Sets the chosen joint's servo from the boxes. Returns why the limits were refused (the
        /// servo is then left as it was), or null.
        /// </summary>
        private unsafe string ServoApply()
        {
            // Without a selection nothing is applied and no error is returned.
            if (comboJoint.SelectedIndex < 0)
            {
                return null;
            }
            BODY_PARAM* body = Joint();
            CONT* c = (CONT*)body->cont;
            double u = Module1.ContUnit(body);
            // The direction decides how the limits are stored, so it is put back when they are refused.
            double dir = c->dir;
            c->dir = comboDir.SelectedIndex == 1 ? -1.0 : 1.0;
            if (!Module1.TrySetContLimits(c, (double)numMin.Value / u, (double)numMax.Value / u, Module1.ScriptMin, Module1.ScriptMax))
            {
                c->dir = dir;
                // The bound named in the message is ScriptMax times fine_step, converted to the
                // boxes' unit by u.
                return "可動範囲を設定できません。最小値は最大値以下に、範囲は ±" + (Module1.ScriptMax * c->fine_step * u).ToString("0.###") + " 以内にしてください。";
            }
            // These are written only after the limits have been accepted, so a refusal leaves
            // every field unchanged.
            Module1.SetContRefAngle(c, (double)numRef.Value / u);
            Module1.SetControllerDeadBand(c, (double)numDeadBand.Value / u);
            c->gainP = (double)numGainP.Value;
            c->gainD = (double)numGainD.Value;
            // Runs after both gains have been written, so it works from the new values.
            Module1.UpdateControllerRatio(c);
            Module1.SetContStep(c, (double)numStep.Value / u);
            // Passes the current angle back through ClampContAngle after the limits have changed.
            Module1.ClampContAngle(c, c->deg);
            return null;
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            string err = ServoApply();
            if (err != null)
            {
                Module1.MsgError(err);
                // Reloads the boxes from the unchanged servo, so they stop showing the rejected
                // input.
                comboJoint_SelectedIndexChanged(sender, e);
                return;
            }
            // Pause windows are told to take the new range only after the apply has succeeded.
            foreach (FormPause f in this.MdiParent.MdiChildren.OfType<FormPause>())
            {
                f.ChangeMinMax();
            }
        }

        private unsafe void btnSave_Click(object sender, EventArgs e)
        {
            btnSet_Click(sender, e);
            if (!Module1.ServoSave(Robo))
            {
                Module1.MsgError("サーボモータ設定を保存できませんでした。");
            }
        }
    }
}
