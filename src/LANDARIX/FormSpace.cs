/*
 * Edits the contact groups of the robot selected in the simulation, working through pointers into
 * native data. Load lists every body as "index:name". GroupListReset then fills one row per group,
 * and GroupView shows the chosen group's member bodies and contact parameters. Edits go straight
 * back to the robot: ticking a body sets its space field to the group's 1-based number, and each
 * contact control calls ContactSet, which rewrites the group's CONTACT_DATA and refreshes the
 * ERP/CFM label. Every refresh done by code runs between DisableEvent and EnableEvent, so the
 * handlers never write the values being loaded back into the robot.
 */
using System;
using System.Windows.Forms;

namespace LANDARIX
{
    public partial class FormSpace : Form
    {
        /// <summary>
        /// Static, so it is shared by every instance; the window sets it back to 0 when it closes.
        /// </summary>
        public static int OpenFlg = 0;
        /// <summary>
        /// Must be set before the form loads, because Robo and every handler read the selected
        /// robot through it.
        /// </summary>
        public unsafe ODE_SIM* OdeSim;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox listGroup;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckedListBox listBody;
        private System.Windows.Forms.GroupBox grpContact;
        private System.Windows.Forms.RadioButton rdBounce;
        private System.Windows.Forms.RadioButton rdSoft;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numMu;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numBounce;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numBounceVel;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numKk;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown numCc;
        private System.Windows.Forms.Label lblErp;
        private System.Windows.Forms.Button btnSave;
        private System.ComponentModel.Container components = null;

        public FormSpace()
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
            this.listGroup = new System.Windows.Forms.ListBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.listBody = new System.Windows.Forms.CheckedListBox();
            this.grpContact = new System.Windows.Forms.GroupBox();
            this.rdBounce = new System.Windows.Forms.RadioButton();
            this.rdSoft = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.numMu = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.numBounce = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.numBounceVel = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.numKk = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.numCc = new System.Windows.Forms.NumericUpDown();
            this.lblErp = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.grpContact.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBounce)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBounceVel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numKk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCc)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "グループ";
            // 
            // listGroup
            // 
            this.listGroup.FormattingEnabled = true;
            this.listGroup.ItemHeight = 12;
            this.listGroup.Location = new System.Drawing.Point(8, 24);
            this.listGroup.Name = "listGroup";
            this.listGroup.Size = new System.Drawing.Size(120, 136);
            this.listGroup.TabIndex = 1;
            this.listGroup.SelectedIndexChanged += new System.EventHandler(this.listGroup_SelectedIndexChanged);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(8, 166);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(58, 23);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "追加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDel
            // 
            this.btnDel.Location = new System.Drawing.Point(70, 166);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(58, 23);
            this.btnDel.TabIndex = 3;
            this.btnDel.Text = "削除";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(136, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "グループに入るBody";
            // 
            // listBody
            // 
            this.listBody.CheckOnClick = true;
            this.listBody.FormattingEnabled = true;
            this.listBody.Location = new System.Drawing.Point(136, 24);
            this.listBody.Name = "listBody";
            this.listBody.Size = new System.Drawing.Size(150, 158);
            this.listBody.TabIndex = 5;
            this.listBody.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.listBody_ItemCheck);
            // 
            // grpContact
            // 
            this.grpContact.Controls.Add(this.rdBounce);
            this.grpContact.Controls.Add(this.rdSoft);
            this.grpContact.Controls.Add(this.label3);
            this.grpContact.Controls.Add(this.numMu);
            this.grpContact.Controls.Add(this.label4);
            this.grpContact.Controls.Add(this.numBounce);
            this.grpContact.Controls.Add(this.label5);
            this.grpContact.Controls.Add(this.numBounceVel);
            this.grpContact.Controls.Add(this.label6);
            this.grpContact.Controls.Add(this.numKk);
            this.grpContact.Controls.Add(this.label7);
            this.grpContact.Controls.Add(this.numCc);
            this.grpContact.Controls.Add(this.lblErp);
            this.grpContact.Location = new System.Drawing.Point(8, 196);
            this.grpContact.Name = "grpContact";
            this.grpContact.Size = new System.Drawing.Size(278, 200);
            this.grpContact.TabIndex = 6;
            this.grpContact.TabStop = false;
            this.grpContact.Text = "接触パラメータ";
            // 
            // rdBounce
            // 
            this.rdBounce.AutoSize = true;
            this.rdBounce.Checked = true;
            this.rdBounce.Location = new System.Drawing.Point(8, 18);
            this.rdBounce.Name = "rdBounce";
            this.rdBounce.Size = new System.Drawing.Size(59, 16);
            this.rdBounce.TabIndex = 0;
            this.rdBounce.TabStop = true;
            this.rdBounce.Text = "バウンド";
            this.rdBounce.UseVisualStyleBackColor = true;
            this.rdBounce.CheckedChanged += new System.EventHandler(this.rdBounce_CheckedChanged);
            // 
            // rdSoft
            // 
            this.rdSoft.AutoSize = true;
            this.rdSoft.Location = new System.Drawing.Point(100, 18);
            this.rdSoft.Name = "rdSoft";
            this.rdSoft.Size = new System.Drawing.Size(47, 16);
            this.rdSoft.TabIndex = 1;
            this.rdSoft.Text = "ソフト";
            this.rdSoft.UseVisualStyleBackColor = true;
            this.rdSoft.CheckedChanged += new System.EventHandler(this.rdSoft_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "摩擦係数";
            // 
            // numMu
            // 
            this.numMu.DecimalPlaces = 2;
            this.numMu.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numMu.Location = new System.Drawing.Point(150, 42);
            this.numMu.Name = "numMu";
            this.numMu.Size = new System.Drawing.Size(120, 19);
            this.numMu.TabIndex = 3;
            this.numMu.ValueChanged += new System.EventHandler(this.numMu_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 69);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 4;
            this.label4.Text = "反発係数";
            // 
            // numBounce
            // 
            this.numBounce.DecimalPlaces = 2;
            this.numBounce.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numBounce.Location = new System.Drawing.Point(150, 67);
            this.numBounce.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numBounce.Name = "numBounce";
            this.numBounce.Size = new System.Drawing.Size(120, 19);
            this.numBounce.TabIndex = 5;
            this.numBounce.ValueChanged += new System.EventHandler(this.numBounce_ValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 94);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(113, 12);
            this.label5.TabIndex = 6;
            this.label5.Text = "反発する最低速度[m/s]";
            // 
            // numBounceVel
            // 
            this.numBounceVel.DecimalPlaces = 2;
            this.numBounceVel.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.numBounceVel.Location = new System.Drawing.Point(150, 92);
            this.numBounceVel.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numBounceVel.Name = "numBounceVel";
            this.numBounceVel.Size = new System.Drawing.Size(120, 19);
            this.numBounceVel.TabIndex = 7;
            this.numBounceVel.ValueChanged += new System.EventHandler(this.numBounceVel_ValueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 119);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(83, 12);
            this.label6.TabIndex = 8;
            this.label6.Text = "バネ定数[N/m]";
            // 
            // numKk
            // 
            this.numKk.DecimalPlaces = 2;
            this.numKk.Location = new System.Drawing.Point(150, 117);
            this.numKk.Maximum = new decimal(new int[] { 10000000, 0, 0, 0 });
            this.numKk.Name = "numKk";
            this.numKk.Size = new System.Drawing.Size(120, 19);
            this.numKk.TabIndex = 9;
            this.numKk.ValueChanged += new System.EventHandler(this.numKk_ValueChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 144);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(101, 12);
            this.label7.TabIndex = 10;
            this.label7.Text = "ダンパ定数[N･s/m]";
            // 
            // numCc
            // 
            this.numCc.DecimalPlaces = 2;
            this.numCc.Location = new System.Drawing.Point(150, 142);
            this.numCc.Maximum = new decimal(new int[] { 10000000, 0, 0, 0 });
            this.numCc.Name = "numCc";
            this.numCc.Size = new System.Drawing.Size(120, 19);
            this.numCc.TabIndex = 11;
            this.numCc.ValueChanged += new System.EventHandler(this.numCc_ValueChanged);
            // 
            // lblErp
            // 
            this.lblErp.AutoSize = true;
            this.lblErp.Location = new System.Drawing.Point(8, 172);
            this.lblErp.Name = "lblErp";
            this.lblErp.Size = new System.Drawing.Size(0, 12);
            this.lblErp.TabIndex = 12;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(211, 402);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // FormSpace
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(294, 432);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.listGroup);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.listBody);
            this.Controls.Add(this.grpContact);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormSpace";
            this.ShowIcon = false;
            this.Text = "接触グループ設定";
            this.Load += new System.EventHandler(this.FormSpace_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormSpace_FormClosing);
            this.grpContact.ResumeLayout(false);
            this.grpContact.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBounce)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBounceVel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numKk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>The robot whose contact groups the window edits.</summary>
        private unsafe ROBOT* Robo
        {
            // Read again on each use, so the form follows whichever robot is selected at that
            // moment; null when no robot is selected.
            get { return OdeSim->selectrobot; }
        }

        /// <summary>
        /// Must be balanced with DisableEvent: each call adds one more subscription per handler, so
        /// two calls in a row would run every handler twice per change.
        /// </summary>
        private void EnableEvent()
        {
            listGroup.SelectedIndexChanged += new EventHandler(this.listGroup_SelectedIndexChanged);
            listBody.ItemCheck += new ItemCheckEventHandler(this.listBody_ItemCheck);
            rdBounce.CheckedChanged += new EventHandler(this.rdBounce_CheckedChanged);
            rdSoft.CheckedChanged += new EventHandler(this.rdSoft_CheckedChanged);
            numMu.ValueChanged += new EventHandler(this.numMu_ValueChanged);
            numBounce.ValueChanged += new EventHandler(this.numBounce_ValueChanged);
            numBounceVel.ValueChanged += new EventHandler(this.numBounceVel_ValueChanged);
            numKk.ValueChanged += new EventHandler(this.numKk_ValueChanged);
            numCc.ValueChanged += new EventHandler(this.numCc_ValueChanged);
        }

        private void DisableEvent()
        {
            listGroup.SelectedIndexChanged -= new EventHandler(this.listGroup_SelectedIndexChanged);
            listBody.ItemCheck -= new ItemCheckEventHandler(this.listBody_ItemCheck);
            rdBounce.CheckedChanged -= new EventHandler(this.rdBounce_CheckedChanged);
            rdSoft.CheckedChanged -= new EventHandler(this.rdSoft_CheckedChanged);
            numMu.ValueChanged -= new EventHandler(this.numMu_ValueChanged);
            numBounce.ValueChanged -= new EventHandler(this.numBounce_ValueChanged);
            numBounceVel.ValueChanged -= new EventHandler(this.numBounceVel_ValueChanged);
            numKk.ValueChanged -= new EventHandler(this.numKk_ValueChanged);
            numCc.ValueChanged -= new EventHandler(this.numCc_ValueChanged);
        }

        private unsafe void FormSpace_Load(object sender, EventArgs e)
        {
            // With no robot, every top-level control is disabled and both lists stay empty.
            if (Robo == null)
            {
                foreach (Control c in this.Controls)
                {
                    c.Enabled = false;
                }
                return;
            }
            // Row i is body i; listBody_ItemCheck and GroupView pass the row index to GetBody as a
            // body index, so rows must stay in this order.
            for (int i = 0; i < (int)Robo->bodies.size(); i++)
            {
                this.listBody.Items.Add(i + ":" + std.basic_string.Get(&Module1.GetBody(Robo, i)->name));
            }
            // Selects group 0, or nothing when the robot has no groups.
            this.GroupListReset(0);
        }

        /// <summary>Built again, as Load builds it, for the robot now open.</summary>
        public void ResetView()
        {
            Module1.NonRobotClear(this);
            // Clearing first keeps the rerun Load from appending a second copy of the body rows.
            this.listBody.Items.Clear();
            this.FormSpace_Load(this, EventArgs.Empty);
        }

        /// <summary>One row a contact group; the row select (or the last) shows its group.</summary>
        private unsafe void GroupListReset(int select)
        {
            // Events are off so that setting SelectedIndex does not fire
            // listGroup_SelectedIndexChanged and the values GroupView loads do not call
            // ContactSet.
            this.DisableEvent();
            this.listGroup.Items.Clear();
            int count = Module1.GetSpaceClassCount(&Robo->space);
            for (int i = 0; i < count; i++)
            {
                this.listGroup.Items.Add("グループ" + (i + 1));
            }
            // Clamps to the last row: select 2 with 2 groups gives 1; with no groups it gives -1,
            // so nothing is selected and GroupView disables the editors.
            this.listGroup.SelectedIndex = Math.Min(select, count - 1);
            this.GroupView();
            this.EnableEvent();
        }

        /// <summary>Shows the group chosen: its bodies checked and its contact parameters.</summary>
        private unsafe void GroupView()
        {
            int g = this.listGroup.SelectedIndex;
            // With no group chosen, the parameters and the body list are disabled, every body is
            // unchecked and the ERP label is blanked.
            this.grpContact.Enabled = g >= 0;
            this.listBody.Enabled = g >= 0;
            for (int i = 0; i < this.listBody.Items.Count; i++)
            {
                // space counts groups from 1, with 0 for no group, so row g matches space g+1; for
                // example row 0 checks the bodies whose space is 1.
                this.listBody.SetItemChecked(i, g >= 0 && Module1.GetBody(Robo, i)->space == g + 1);
            }
            if (g < 0)
            {
                this.lblErp.Text = "";
                return;
            }
            CONTACT_DATA* c = (CONTACT_DATA*)Module1.GetSpaceGroup(Robo, g)->contact;
            // Both radios are set explicitly because events are off, so their handlers cannot keep
            // the pair consistent here.
            this.rdBounce.Checked = Module1.IsContactTypeOne(c);
            this.rdSoft.Checked = !Module1.IsContactTypeOne(c);
            Module1.SetClamped(numMu, c->mu);
            Module1.SetClamped(numBounce, c->bounce);
            Module1.SetClamped(numBounceVel, c->bounce_vel);
            Module1.SetClamped(numKk, c->kk);
            Module1.SetClamped(numCc, c->cc);
            this.ErpView(c);
        }

        /// <summary>Writes the parameters into the group chosen, as bounce or soft contact.</summary>
        private unsafe void ContactSet()
        {
            // Needs a selected group; the contact controls are disabled whenever none is selected,
            // so a user edit cannot reach here without one.
            CONTACT_DATA* c = (CONTACT_DATA*)Module1.GetSpaceGroup(Robo, this.listGroup.SelectedIndex)->contact;
            if (this.rdSoft.Checked)
            {
                // Soft contact reads two doubles at byte offset 40 of the record and passes them
                // back unchanged as the third and fourth arguments, so only mu, kk and cc come
                // from the form; bounce contact takes mu, bounce and bounce_vel.
                double* slip = (double*)((byte*)c + 40);
                Module1.SetContactSoftParams(c, (double)numMu.Value, slip[0], slip[1], (double)numKk.Value, (double)numCc.Value);
            }
            else
            {
                Module1.SetContactBounceParams(c, (double)numMu.Value, (double)numBounce.Value, (double)numBounceVel.Value);
            }
            this.ErpView(c);
        }

        private unsafe void ErpView(CONTACT_DATA* c)
        {
            // G4 keeps four significant digits, for example 123.456 shows as "123.5".
            this.lblErp.Text = "ERP " + c->erp.ToString("G4") + "   CFM " + c->cfm.ToString("G4");
        }

        private void listGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.DisableEvent();
            this.GroupView();
            this.EnableEvent();
        }

        private unsafe void listBody_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck fires before the check state changes, which is why NewValue decides the
            // action. A body holds one space, so checking it moves it out of any other group.
            // Unchecking clears space only when the body is in this group.
            BODY_PARAM* b = Module1.GetBody(Robo, e.Index);
            int g = this.listGroup.SelectedIndex + 1;
            if (e.NewValue == CheckState.Checked)
            {
                b->space = g;
            }
            else if (b->space == g)
            {
                b->space = 0;
            }
        }

        private unsafe void btnAdd_Click(object sender, EventArgs e)
        {
            Module1.AddSpaceGroup(Robo);
            // Selects the new group, which is the last one.
            this.GroupListReset(Module1.GetSpaceClassCount(&Robo->space) - 1);
        }

        private unsafe void btnDel_Click(object sender, EventArgs e)
        {
            int g = this.listGroup.SelectedIndex;
            if (g < 0)
            {
                return;
            }
            Module1.DeleteSpaceGroup(Robo, g);
            // Keeping the same index selects the group that moved up into it, or the last group
            // when the deleted one was last.
            this.GroupListReset(g);
        }

        private unsafe void btnSave_Click(object sender, EventArgs e)
        {
            if (!Module1.SaveRobot(Robo))
            {
                Module1.MsgError("ロボットを保存できません。");
            }
        }

        /// <summary>
        /// A switch raises CheckedChanged on both radios; the guard lets only the newly checked one
        /// call ContactSet, so the write happens once.
        /// </summary>
        private void rdBounce_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdBounce.Checked)
            {
                this.ContactSet();
            }
        }

        private void rdSoft_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdSoft.Checked)
            {
                this.ContactSet();
            }
        }

        /// <summary>
        /// Every parameter box rewrites the whole record through ContactSet, using the current
        /// contact type.
        /// </summary>
        private void numMu_ValueChanged(object sender, EventArgs e)
        {
            this.ContactSet();
        }

        private void numBounce_ValueChanged(object sender, EventArgs e)
        {
            this.ContactSet();
        }

        private void numBounceVel_ValueChanged(object sender, EventArgs e)
        {
            this.ContactSet();
        }

        private void numKk_ValueChanged(object sender, EventArgs e)
        {
            this.ContactSet();
        }

        private void numCc_ValueChanged(object sender, EventArgs e)
        {
            this.ContactSet();
        }

        private void FormSpace_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Lets OpenFlg show that the window is no longer open.
            OpenFlg = 0;
        }
    }
}
