/*
 * Lets the user pick a folder and save screenshots of the first SimForm among the MDI parent's
 * children, either one at a time or as a numbered series. A native GL_ScreenShot block is
 * allocated on Load and freed on closing, and every handler works through that pointer. It holds
 * the chosen folder and a recording counter in which -1 means idle. btnRec_Click moves the counter
 * to 0 and fixes the series name. After that, each Record call from outside takes the next number
 * and saves one shot, until the record button is pressed again or a save fails.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace LANDARIX
{
    public partial class FormScreenCapture : Form
    {
        /// <summary>
        /// Cleared to 0 when the form closes.
        /// </summary>
        public static int OpenFlg = 0;
        public unsafe ODE_SIM* OdeSim;
        /// <summary>The capture: the last shot's pixels, the folder, the shot number while recording.</summary>
        private unsafe GL_ScreenShot* ScreenShot;
        /// <summary>The file names of the recording's shots begin with its start time.</summary>
        private string RecName;
        private System.ComponentModel.Container components = null;
        private System.Windows.Forms.Button btnFolder;
        private System.Windows.Forms.TextBox txtFolder;
        private System.Windows.Forms.Button btnShot;
        private System.Windows.Forms.Button btnRec;
        private System.Windows.Forms.Label lblCount;

        public FormScreenCapture()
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
            this.btnFolder = new System.Windows.Forms.Button();
            this.txtFolder = new System.Windows.Forms.TextBox();
            this.btnShot = new System.Windows.Forms.Button();
            this.btnRec = new System.Windows.Forms.Button();
            this.lblCount = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnFolder
            // 
            this.btnFolder.Location = new System.Drawing.Point(12, 8);
            this.btnFolder.Name = "btnFolder";
            this.btnFolder.Size = new System.Drawing.Size(75, 23);
            this.btnFolder.TabIndex = 0;
            this.btnFolder.Text = "保存先...";
            this.btnFolder.UseVisualStyleBackColor = true;
            this.btnFolder.Click += new System.EventHandler(this.btnFolder_Click);
            // 
            // txtFolder
            // 
            this.txtFolder.Location = new System.Drawing.Point(12, 37);
            this.txtFolder.Name = "txtFolder";
            this.txtFolder.ReadOnly = true;
            this.txtFolder.Size = new System.Drawing.Size(276, 19);
            this.txtFolder.TabIndex = 1;
            // 
            // btnShot
            // 
            this.btnShot.Enabled = false;
            this.btnShot.Location = new System.Drawing.Point(12, 64);
            this.btnShot.Name = "btnShot";
            this.btnShot.Size = new System.Drawing.Size(75, 23);
            this.btnShot.TabIndex = 2;
            this.btnShot.Text = "撮影";
            this.btnShot.UseVisualStyleBackColor = true;
            this.btnShot.Click += new System.EventHandler(this.btnShot_Click);
            // 
            // btnRec
            // 
            this.btnRec.Enabled = false;
            this.btnRec.Location = new System.Drawing.Point(93, 64);
            this.btnRec.Name = "btnRec";
            this.btnRec.Size = new System.Drawing.Size(75, 23);
            this.btnRec.TabIndex = 3;
            this.btnRec.Text = "録画開始";
            this.btnRec.UseVisualStyleBackColor = true;
            this.btnRec.Click += new System.EventHandler(this.btnRec_Click);
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Location = new System.Drawing.Point(176, 69);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(0, 12);
            this.lblCount.TabIndex = 4;
            // 
            // FormScreenCapture
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 97);
            this.Controls.Add(this.btnFolder);
            this.Controls.Add(this.txtFolder);
            this.Controls.Add(this.btnShot);
            this.Controls.Add(this.btnRec);
            this.Controls.Add(this.lblCount);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormScreenCapture";
            this.ShowIcon = false;
            this.Text = "キャプチャ";
            this.Load += new System.EventHandler(this.FormScreenCapture_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormScreenCapture_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private unsafe void FormScreenCapture_Load(object sender, EventArgs e)
        {
            // Sized to the native struct and released only by DisposeScreenShotAndFree in
            // FormScreenCapture_FormClosing.
            ScreenShot = (GL_ScreenShot*)Module1.@new((uint)sizeof(GL_ScreenShot));
            // -1 is the idle marker that Record and btnRec_Click test for.
            ScreenShot->recording = -1;
        }

        //録画中なら止める
        private unsafe void FormScreenCapture_FormClosing(object sender, FormClosingEventArgs e)
        {
            Module1.DisposeScreenShotAndFree(ScreenShot, 1);
            ScreenShot = null;
            OpenFlg = 0;
        }

        private unsafe void FolderSet(string path)
        {
            std.basic_string.Set(&ScreenShot->folder, path);
            txtFolder.Text = path;
            // Both buttons start disabled in the designer, so no shot can be taken until a folder
            // has been stored here.
            btnShot.Enabled = true;
            btnRec.Enabled = true;
        }

        /// <summary>Saves the view as name.png; a failure stops the recording and says why.</summary>
        private unsafe void Shot(string name)
        {
            SimForm view = this.MdiParent.MdiChildren.OfType<SimForm>().First();
            try
            {
                Module1.ScreenShotSave(ScreenShot, view, name);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is ExternalException || ex is ArgumentException)
            {
                // Even a single manual shot calls RecStop on failure, which also resets the record
                // button's caption.
                RecStop();
                Module1.MsgError("画像を保存できません: " + ex.Message);
            }
        }

        private unsafe void RecStop()
        {
            Module1.StopScreenShot(ScreenShot);
            btnRec.Text = "録画開始";
        }

        /// <summary>One shot a tick while recording (the main window's timer calls this).</summary>
        internal unsafe void Record()
        {
            if (ScreenShot->recording == -1)
            {
                return;
            }
            // Numbering starts at 0, so when recording is 7 the file is RecName_00007 and the
            // label reads 8枚.
            int n = ScreenShot->recording;
            ScreenShot->recording = n + 1;
            Shot(string.Format("{0}_{1:D5}", RecName, n));
            lblCount.Text = string.Format("{0}枚", n + 1);
        }

        private unsafe void btnFolder_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                // The dialog opens at the folder already stored in the native block.
                dlg.SelectedPath = std.basic_string.Get(&ScreenShot->folder);
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    FolderSet(dlg.SelectedPath);
                }
            }
        }

        private void btnShot_Click(object sender, EventArgs e)
        {
            // Milliseconds keep two manual shots taken within the same second from sharing a name.
            Shot(DateTime.Now.ToString("yyyyMMdd_HHmmss_fff"));
        }

        private unsafe void btnRec_Click(object sender, EventArgs e)
        {
            if (ScreenShot->recording == -1)
            {
                // Only to the second; Record's five-digit number separates the shots of one
                // series.
                RecName = DateTime.Now.ToString("yyyyMMdd_HHmmss");
                ScreenShot->recording = 0;
                btnRec.Text = "録画停止";
            }
            else
            {
                RecStop();
            }
        }
    }
}
