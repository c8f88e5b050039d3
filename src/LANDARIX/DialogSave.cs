/*
 * Shows the names already saved in Dir for the extension of the checked kind, and copies a clicked
 * name into the name box. On OK it returns the trimmed name with that kind's extension. Dir, Exts,
 * Kinds and FileName are read in the Load handler, so they are set before showing, and Exts needs
 * two entries whenever Kinds is given.
 */
using System;
using System.Windows.Forms;

namespace LANDARIX
{
    /// <summary>
    /// Asks the name to save a file under in a folder (the robot's). With two kinds (Kinds) the
    /// user also picks the kind, which chooses the extension.
    /// </summary>
    public partial class DialogSave : Form
    {
        private System.ComponentModel.Container components = null;
        private Label label1;
        private ListBox listFiles;
        private Label label2;
        private TextBox txtName;
        private RadioButton rdKind0;
        private RadioButton rdKind1;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>The folder, the extension of each kind and the kinds' names (null: one kind).</summary>
        public string Dir;
        public string[] Exts;
        public string[] Kinds;
        /// <summary>The name shown first, then the name and extension chosen.</summary>
        public string FileName;
        public string Ext;

        public DialogSave()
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
            this.listFiles = new System.Windows.Forms.ListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.rdKind0 = new System.Windows.Forms.RadioButton();
            this.rdKind1 = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "保存済みの名前";
            // 
            // listFiles
            // 
            this.listFiles.FormattingEnabled = true;
            this.listFiles.ItemHeight = 12;
            this.listFiles.Location = new System.Drawing.Point(12, 27);
            this.listFiles.Name = "listFiles";
            this.listFiles.Size = new System.Drawing.Size(236, 124);
            this.listFiles.TabIndex = 1;
            this.listFiles.SelectedIndexChanged += new System.EventHandler(this.listFiles_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 163);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "名前";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(56, 160);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(192, 19);
            this.txtName.TabIndex = 3;
            // 
            // rdKind0
            // 
            this.rdKind0.AutoSize = true;
            this.rdKind0.Checked = true;
            this.rdKind0.Location = new System.Drawing.Point(56, 187);
            this.rdKind0.Name = "rdKind0";
            this.rdKind0.Size = new System.Drawing.Size(60, 16);
            this.rdKind0.TabIndex = 4;
            this.rdKind0.TabStop = true;
            this.rdKind0.UseVisualStyleBackColor = true;
            this.rdKind0.CheckedChanged += new System.EventHandler(this.rdKind_CheckedChanged);
            // 
            // rdKind1
            // 
            this.rdKind1.AutoSize = true;
            this.rdKind1.Location = new System.Drawing.Point(140, 187);
            this.rdKind1.Name = "rdKind1";
            this.rdKind1.Size = new System.Drawing.Size(60, 16);
            this.rdKind1.TabIndex = 5;
            this.rdKind1.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(92, 213);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "保存";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(173, 213);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // DialogSave
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(260, 248);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.rdKind1);
            this.Controls.Add(this.rdKind0);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.listFiles);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DialogSave";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "保存";
            this.Load += new System.EventHandler(this.DialogSave_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private string KindExt()
        {
            // rdKind0 starts checked from the designer and stays so while hidden, so with Kinds
            // null the result is always Exts[0].
            return rdKind1.Checked ? Exts[1] : Exts[0];
        }

        private void DialogSave_Load(object sender, EventArgs e)
        {
            // Kinds, when given, needs at least two names, one for each button.
            rdKind0.Visible = Kinds != null;
            rdKind1.Visible = Kinds != null;
            if (Kinds != null)
            {
                rdKind0.Text = Kinds[0];
                rdKind1.Text = Kinds[1];
            }
            txtName.Text = FileName ?? "";
            listFiles.Items.AddRange(Module1.MotionNames(Dir, KindExt()).ToArray());
        }

        private void rdKind_CheckedChanged(object sender, EventArgs e)
        {
            // Only rdKind0 is wired to this handler. The two buttons share a container, so
            // switching either way changes rdKind0's Checked state and still reloads the list for
            // the new extension.
            listFiles.Items.Clear();
            listFiles.Items.AddRange(Module1.MotionNames(Dir, KindExt()).ToArray());
        }

        private void listFiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listFiles.SelectedItem != null)
            {
                txtName.Text = (string)listFiles.SelectedItem;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string name = txtName.Text.Trim();
            // The name is trimmed first, so "  walk " saves as "walk". An empty name, or one such
            // as "a?b" with a character the file system rejects, shows the error and keeps the
            // dialog open with FileName and Ext unchanged.
            if (name.Length == 0 || name.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) >= 0)
            {
                Module1.MsgError("名前が正しくありません。");
                return;
            }
            FileName = name;
            Ext = KindExt();
            DialogResult = DialogResult.OK;
        }
    }
}
