/*
 * Lists the stage names that Module1 reports for the simulation, preselects the current stage's
 * name, and on OK loads the chosen stage through the shared static LoadChosen. OdeSim must be
 * assigned before the form is shown, because Load dereferences it.
 */
using System;
using System.Windows.Forms;

namespace LANDARIX
{
    public partial class FormStageSelect : Form
    {
        /// <summary>
        /// Reset to 0 when this form closes; nothing in this file sets it to any other value.
        /// </summary>
        public static int OpenFlg = 0;
        public unsafe ODE_SIM* OdeSim;
        private System.Windows.Forms.ListBox listStage;
        private System.Windows.Forms.Button btnOk;
        private System.ComponentModel.Container components = null;

        public FormStageSelect()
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
            this.listStage = new System.Windows.Forms.ListBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listStage
            // 
            this.listStage.FormattingEnabled = true;
            this.listStage.ItemHeight = 12;
            this.listStage.Location = new System.Drawing.Point(8, 8);
            this.listStage.Name = "listStage";
            this.listStage.Size = new System.Drawing.Size(200, 148);
            this.listStage.TabIndex = 0;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(133, 164);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "決定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // FormStageSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(216, 195);
            this.Controls.Add(this.listStage);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormStageSelect";
            this.ShowIcon = false;
            this.Text = "ステージ選択";
            this.Load += new System.EventHandler(this.FormStageSelect_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormStageSelect_FormClosing);
            this.ResumeLayout(false);
        }

        private unsafe void FormStageSelect_Load(object sender, EventArgs e)
        {
            this.listStage.Items.AddRange(Module1.StageNames(OdeSim).ToArray());
            // Selecting the current stage means that pressing OK without changing the choice
            // reloads that same stage.
            this.listStage.SelectedItem = std.basic_string.Get(&OdeSim->dg_stage->name);
        }

        // 選択したステージを読み込む
        private unsafe void btnOk_Click(object sender, EventArgs e)
        {
            LoadChosen(this, OdeSim, this.listStage);
        }

        /// <summary>Loads the stage chosen in list (here and in FormNewStage1), the stage settings window closed first; then closes form.</summary>
        internal static unsafe void LoadChosen(Form form, ODE_SIM* sim, ListBox list)
        {
            // With no selection, an error is shown and the form stays open so the user can pick a
            // stage.
            if (list.SelectedIndex < 0)
            {
                Module1.MsgError("ステージを選択してください。");
                return;
            }
            Module1.CloseStageForm(form.MdiParent);
            string error = Module1.LoadStage(sim, (string)list.SelectedItem);
            // A non-null result is an error message, and the form stays open for another try.
            if (error != null)
            {
                Module1.MsgError(error);
                return;
            }
            // The form closes only after a successful load, which raises FormClosing and resets
            // OpenFlg.
            form.Close();
        }

        private void FormStageSelect_FormClosing(object sender, FormClosingEventArgs e)
        {
            OpenFlg = 0;
        }
    }
}
