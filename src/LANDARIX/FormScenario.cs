/*
 * Builds an ordered list of motion names from the selected robot's folder and runs it as one group
 * through Module1.MotionRunGroup. The list can be saved to or loaded from a .grp text file in the
 * robot folder. Robo is read from OdeSim->selectrobot on every access, so handlers act on
 * whichever robot is selected when they run. GroupName, shown in lblGroup, is set by GroupSet
 * after a successful save or load and cleared by ResetView. It names the group when run and is the
 * default name in the save dialog.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace LANDARIX
{
    /// <summary>モーショングループ: a named list of the robot's motions, run one after another.</summary>
    public partial class FormScenario : Form
    {
        /// <summary>
        /// Cleared when the form closes.
        /// </summary>
        public static int OpenFlg = 0;
        /// <summary>
        /// Must be set before Load, because Robo reads through it.
        /// </summary>
        public unsafe ODE_SIM* OdeSim;
        private System.ComponentModel.Container components = null;
        private Label label1;
        private ComboBox comboMotion;
        private Button btnAdd;
        private Label lblGroup;
        private ListBox listMotion;
        private Button btnUp;
        private Button btnDown;
        private Button btnDel;
        private Button btnRun;
        private Button btnSave;
        private Button btnLoad;

        private const string GroupExt = ".grp";

        /// <summary>The name the group was saved or loaded under.</summary>
        private string GroupName;

        public FormScenario()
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
            this.comboMotion = new System.Windows.Forms.ComboBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.lblGroup = new System.Windows.Forms.Label();
            this.listMotion = new System.Windows.Forms.ListBox();
            this.btnUp = new System.Windows.Forms.Button();
            this.btnDown = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnRun = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnLoad = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "モーション";
            // 
            // comboMotion
            // 
            this.comboMotion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMotion.FormattingEnabled = true;
            this.comboMotion.Location = new System.Drawing.Point(12, 28);
            this.comboMotion.Name = "comboMotion";
            this.comboMotion.Size = new System.Drawing.Size(180, 20);
            this.comboMotion.TabIndex = 1;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(198, 27);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "追加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lblGroup
            // 
            this.lblGroup.AutoSize = true;
            this.lblGroup.Location = new System.Drawing.Point(12, 60);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new System.Drawing.Size(65, 12);
            this.lblGroup.TabIndex = 3;
            this.lblGroup.Text = "グループ名：";
            // 
            // listMotion
            // 
            this.listMotion.FormattingEnabled = true;
            this.listMotion.ItemHeight = 12;
            this.listMotion.Location = new System.Drawing.Point(12, 78);
            this.listMotion.Name = "listMotion";
            this.listMotion.Size = new System.Drawing.Size(180, 172);
            this.listMotion.TabIndex = 4;
            // 
            // btnUp
            // 
            this.btnUp.Location = new System.Drawing.Point(198, 78);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(75, 23);
            this.btnUp.TabIndex = 5;
            this.btnUp.Text = "↑";
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnDown
            // 
            this.btnDown.Location = new System.Drawing.Point(198, 107);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(75, 23);
            this.btnDown.TabIndex = 6;
            this.btnDown.Text = "↓";
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnDel
            // 
            this.btnDel.Location = new System.Drawing.Point(198, 136);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(75, 23);
            this.btnDel.TabIndex = 7;
            this.btnDel.Text = "削除";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnRun
            // 
            this.btnRun.Location = new System.Drawing.Point(198, 227);
            this.btnRun.Name = "btnRun";
            this.btnRun.Size = new System.Drawing.Size(75, 23);
            this.btnRun.TabIndex = 8;
            this.btnRun.Text = "実行";
            this.btnRun.UseVisualStyleBackColor = true;
            this.btnRun.Click += new System.EventHandler(this.btnRun_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(12, 258);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnLoad
            // 
            this.btnLoad.Location = new System.Drawing.Point(93, 258);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(75, 23);
            this.btnLoad.TabIndex = 10;
            this.btnLoad.Text = "読込";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // FormScenario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(285, 293);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnRun);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnDown);
            this.Controls.Add(this.btnUp);
            this.Controls.Add(this.listMotion);
            this.Controls.Add(this.lblGroup);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.comboMotion);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormScenario";
            this.ShowIcon = false;
            this.Text = "モーショングループ";
            this.Load += new System.EventHandler(this.FormScenario_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormScenario_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Read through the pointer on every use; it is null when no robot is selected.
        /// </summary>
        private unsafe ROBOT* Robo
        {
            get { return OdeSim->selectrobot; }
        }

        private unsafe void FormScenario_Load(object sender, EventArgs e)
        {
            // With no robot, or a robot that failed to load, the form is handed to NonRobot and
            // the motion list stays empty.
            if (Robo == null || Robo->error != 0)
            {
                Module1.NonRobot(this);
                return;
            }
            comboMotion.Items.AddRange(Module1.MotionNames(Module1.RobotDir(Robo), Module1.MotionExt).ToArray());
            if (comboMotion.Items.Count > 0)
            {
                comboMotion.SelectedIndex = 0;
            }
        }

        private void FormScenario_FormClosing(object sender, FormClosingEventArgs e)
        {
            OpenFlg = 0;
        }

        /// <summary>Built again, as Load builds it, for the robot now open: no group, the robot's motions to choose.</summary>
        public void ResetView()
        {
            // The lists are cleared before Load refills them, so no items are duplicated.
            // GroupSet(null) leaves the label with no group name.
            Module1.NonRobotClear(this);
            comboMotion.Items.Clear();
            listMotion.Items.Clear();
            GroupSet(null);
            FormScenario_Load(this, EventArgs.Empty);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (comboMotion.SelectedItem != null)
            {
                // The same motion may be added more than once.
                listMotion.Items.Add(comboMotion.SelectedItem);
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (listMotion.SelectedIndex >= 0)
            {
                listMotion.Items.RemoveAt(listMotion.SelectedIndex);
            }
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            MotionSwap(listMotion.SelectedIndex, -1);
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            MotionSwap(listMotion.SelectedIndex, 1);
        }

        /// <summary>Moves the motion at i one place up (-1) or down (1), keeping it chosen.</summary>
        private void MotionSwap(int i, int d)
        {
            // For example, i=0 with d=-1 and the last item with d=1 are rejected, as is i=-1 when
            // nothing is selected.
            if (i < 0 || i + d < 0 || i + d >= listMotion.Items.Count)
            {
                return;
            }
            object item = listMotion.Items[i];
            listMotion.Items.RemoveAt(i);
            listMotion.Items.Insert(i + d, item);
            listMotion.SelectedIndex = i + d;
        }

        private unsafe void btnRun_Click(object sender, EventArgs e)
        {
            if (listMotion.Items.Count == 0)
            {
                return;
            }
            // An unsaved group runs under the window title. A non-null result is the name of the
            // motion that could not be loaded.
            string missing = Module1.MotionRunGroup(Robo, GroupName ?? Text, listMotion.Items.Cast<string>().ToList());
            if (missing != null)
            {
                Module1.MsgError("モーション「" + missing + "」を読み込めません。");
            }
        }

        private unsafe string GroupPath(string name)
        {
            // For example, "walk" gives the robot folder's "walk.grp".
            return Path.Combine(Module1.RobotDir(Robo), name + GroupExt);
        }

        private unsafe void btnSave_Click(object sender, EventArgs e)
        {
            DialogSave dialog = new DialogSave();
            dialog.Dir = Module1.RobotDir(Robo);
            dialog.Exts = new[] { GroupExt };
            dialog.FileName = GroupName;
            // Saves only when the dialog returns OK. The error shows only when the write fails.
            if (dialog.ShowDialog(this) == DialogResult.OK && !GroupSave(dialog.FileName))
            {
                Module1.MsgError("保存できませんでした。");
            }
        }

        /// <summary>Writes the group file: one line "motion name" per motion, in order.</summary>
        private bool GroupSave(string name)
        {
            StringBuilder sb = new StringBuilder();
            foreach (string m in listMotion.Items)
            {
                // Lines always end in "\n"; motions A and B give "motion A\nmotion B\n".
                sb.Append("motion ").Append(m).Append('\n');
            }
            if (!Module1.WriteDataFile(GroupPath(name), sb.ToString()))
            {
                return false;
            }
            // The group name changes only after the write succeeds.
            GroupSet(name);
            return true;
        }

        private unsafe void btnLoad_Click(object sender, EventArgs e)
        {
            DialogLoad dialog = new DialogLoad();
            dialog.Dir = Module1.RobotDir(Robo);
            dialog.Exts = new[] { GroupExt };
            if (dialog.ShowDialog(this) == DialogResult.OK && !GroupLoad(dialog.FileName))
            {
                Module1.MsgError("読み込めませんでした。");
            }
        }

        private bool GroupLoad(string name)
        {
            string[] lines;
            try
            {
                // Read as UTF-8. Only I/O and access errors become a false return; other
                // exceptions propagate.
                lines = File.ReadAllLines(GroupPath(name), Encoding.UTF8);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                return false;
            }
            // The list is cleared only after the read succeeds, so a failed load keeps the current
            // list.
            listMotion.Items.Clear();
            foreach (string line in lines.Where(l => l.StartsWith("motion ", StringComparison.Ordinal)))
            {
                // Lines without the "motion " prefix are skipped. Substring(7) drops the
                // seven-character prefix, so "motion walk" becomes "walk".
                listMotion.Items.Add(line.Substring(7));
            }
            GroupSet(name);
            return true;
        }

        private void GroupSet(string name)
        {
            GroupName = name;
            lblGroup.Text = "グループ名：" + name;
        }
    }
}
