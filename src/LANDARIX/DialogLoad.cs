/*
 * Fills a list with the saved names found in Dir for each extension in Exts, each shown with its
 * extension appended. On OK or a double-click it splits the chosen entry back into FileName and
 * Ext and closes with DialogResult.OK. Dir and Exts must be set before the dialog is shown,
 * because the Load handler reads them, and a null Exts throws there.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace LANDARIX
{
    /// <summary>Lets the user pick a saved file of the given kinds (extensions) in a folder (the robot's) to load.</summary>
    public partial class DialogLoad : Form
    {
        private System.ComponentModel.Container components = null;
        protected Label label1;
        private ListBox listFiles;
        protected Button btnOK;
        private Button btnCancel;

        /// <summary>The folder and the extensions offered, then the name and extension chosen.</summary>
        public string Dir;
        public string[] Exts;
        public string FileName;
        public string Ext;

        public DialogLoad()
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
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "読み込むファイルを選択";
            // 
            // listFiles
            // 
            this.listFiles.FormattingEnabled = true;
            this.listFiles.ItemHeight = 12;
            this.listFiles.Location = new System.Drawing.Point(12, 27);
            this.listFiles.Name = "listFiles";
            this.listFiles.Size = new System.Drawing.Size(236, 172);
            this.listFiles.TabIndex = 1;
            this.listFiles.DoubleClick += new System.EventHandler(this.btnOK_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(92, 213);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "読込";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(173, 213);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // DialogLoad
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(260, 248);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.listFiles);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DialogLoad";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "読込";
            this.Load += new System.EventHandler(this.DialogLoad_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void DialogLoad_Load(object sender, EventArgs e)
        {
            foreach (string ext in Exts)
            {
                // Extensions are listed in Exts order, and the extension is appended so
                // btnOK_Click can take it back with Path.GetExtension: if an extension is ".mtn",
                // the name "walk" shows as "walk.mtn" and splits back into "walk" and ".mtn".
                listFiles.Items.AddRange(Module1.MotionNames(Dir, ext).Select(n => n + ext).ToArray());
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // With nothing selected, OK or a double-click leaves the dialog open.
            if (listFiles.SelectedItem == null)
            {
                return;
            }
            string file = (string)listFiles.SelectedItem;
            FileName = Path.GetFileNameWithoutExtension(file);
            Ext = Path.GetExtension(file);
            DialogResult = DialogResult.OK;
        }
    }
}
