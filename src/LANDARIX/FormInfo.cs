/*
 * Shows the text file data/info.txt from the program's base directory in a read-only box, or a
 * message naming the path when the file is not there.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace LANDARIX
{
    public partial class FormInfo : Form
    {
        public static int OpenFlg = 0;
        private System.Windows.Forms.TextBox textBox1;
        private System.ComponentModel.Container components = null;

        public FormInfo()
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
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox1.Location = new System.Drawing.Point(0, 0);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1.Size = new System.Drawing.Size(480, 300);
            this.textBox1.TabIndex = 0;
            this.textBox1.TabStop = false;
            // 
            // FormInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 300);
            this.Controls.Add(this.textBox1);
            this.Name = "FormInfo";
            this.Text = "最新情報";
            this.Load += new System.EventHandler(this.FormInfo_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormInfo_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void FormInfo_Load(object sender, EventArgs e)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "info.txt");
            if (File.Exists(path))
            {
                // Reading by lines and joining with CRLF gives the multiline TextBox proper line
                // breaks, whatever line endings the file uses.
                this.textBox1.Text = string.Join("\r\n", File.ReadAllLines(path));
            }
            else
            {
                this.textBox1.Text = "最新情報のファイルがありません: " + path;
            }
        }

        private void FormInfo_FormClosing(object sender, FormClosingEventArgs e)
        {
            OpenFlg = 0;
        }
    }
}
