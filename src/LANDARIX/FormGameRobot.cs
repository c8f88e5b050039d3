/*
 * Lets the user pick a stage and two robots from three owner-drawn list boxes, each showing a
 * data-check text box beside it. Each list's items are colored by the matching Dir list, read by
 * index at draw time. Code outside the form can move the robot selections up or down, lock them,
 * and clear them. Once the robots the game needs are locked, the form calls the start-button
 * handler itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace LANDARIX;

public partial class FormGameRobot : Form
{
	private Button btnP1;

	private ListBox listRobo1;

	private GroupBox groupBox1;

	private GroupBox groupBox2;

	private ListBox listRobo2;

	private Label label1;

	private ListBox listStage;

	private GroupBox groupBox3;

	private RichTextBox richTextRobo1;

	private RichTextBox richTextRobo2;

	private Label label3;

	private RichTextBox richTextGround;

	private Label label2;

	private Label label4;

	private Label label6;

	private Label label5;

	private Container components;

	public static int OpenFlg;

	/// <summary>
	/// Each entry is a color code for the list item at the same index: 0 draws orange-red, 1 draws
	/// black, and any other value leaves the draw brush null.
	/// </summary>
	public List<int> DirStage;

	public List<int> DirRobo1;

	public List<int> DirRobo2;

	/// <summary>
	/// ListBoxInit dereferences this pointer and SelectionFinishRobo1 passes it on, so it must be
	/// set before either runs.
	/// </summary>
	public unsafe ODE_SIM* OdeSim;

	public bool Robot1Selected;

	public bool Robot2Selected;

	public FormGameRobot()
	{
		try
		{
			InitializeComponent();
		}
		catch
		{
			// Frees whatever the form has built so far when control setup fails, then rethrows the
			// original exception.
			base.Dispose(true);
			throw;
		}
	}

	private void DisposeComponents()
	{
		Container container = components;
		if (container != null)
		{
			container.Dispose();
		}
	}

	private void InitializeComponent()
	{
		btnP1 = new System.Windows.Forms.Button();
		listRobo1 = new System.Windows.Forms.ListBox();
		groupBox1 = new System.Windows.Forms.GroupBox();
		label4 = new System.Windows.Forms.Label();
		label2 = new System.Windows.Forms.Label();
		richTextRobo1 = new System.Windows.Forms.RichTextBox();
		groupBox2 = new System.Windows.Forms.GroupBox();
		label6 = new System.Windows.Forms.Label();
		richTextRobo2 = new System.Windows.Forms.RichTextBox();
		listRobo2 = new System.Windows.Forms.ListBox();
		label1 = new System.Windows.Forms.Label();
		listStage = new System.Windows.Forms.ListBox();
		groupBox3 = new System.Windows.Forms.GroupBox();
		label5 = new System.Windows.Forms.Label();
		label3 = new System.Windows.Forms.Label();
		richTextGround = new System.Windows.Forms.RichTextBox();
		groupBox1.SuspendLayout();
		groupBox2.SuspendLayout();
		groupBox3.SuspendLayout();
		this.SuspendLayout();
		btnP1.Location = new System.Drawing.Point(18, 454);
		btnP1.Name = "btnP1";
		btnP1.Size = new System.Drawing.Size(325, 23);
		btnP1.TabIndex = 4;
		btnP1.Text = "ゲームスタート";
		btnP1.UseVisualStyleBackColor = true;
		btnP1.Click += new System.EventHandler(btnP1_Click);
		listRobo1.FormattingEnabled = true;
		listRobo1.ItemHeight = 12;
		listRobo1.Location = new System.Drawing.Point(6, 30);
		listRobo1.Name = "listRobo1";
		listRobo1.Size = new System.Drawing.Size(149, 100);
		listRobo1.TabIndex = 5;
		listRobo1.DrawItem += new System.Windows.Forms.DrawItemEventHandler(listRobo1_DrawItem);
		listRobo1.SelectedIndexChanged += new System.EventHandler(listRobo1_SelectedIndexChanged);
		groupBox1.Controls.Add(label4);
		groupBox1.Controls.Add(label2);
		groupBox1.Controls.Add(richTextRobo1);
		groupBox1.Controls.Add(listRobo1);
		groupBox1.Location = new System.Drawing.Point(12, 160);
		groupBox1.Name = "groupBox1";
		groupBox1.Size = new System.Drawing.Size(340, 140);
		groupBox1.TabIndex = 8;
		groupBox1.TabStop = false;
		groupBox1.Text = "ROBOT1";
		label4.AutoSize = true;
		label4.Location = new System.Drawing.Point(159, 15);
		label4.Name = "label4";
		label4.Size = new System.Drawing.Size(88, 12);
		label4.TabIndex = 10;
		label4.Text = "データチェック結果";
		label2.AutoSize = true;
		label2.Location = new System.Drawing.Point(7, 15);
		label2.Name = "label2";
		label2.Size = new System.Drawing.Size(72, 12);
		label2.TabIndex = 9;
		label2.Text = "ロボットを選択";
		richTextRobo1.Location = new System.Drawing.Point(161, 30);
		richTextRobo1.Name = "richTextRobo1";
		richTextRobo1.ReadOnly = true;
		richTextRobo1.Size = new System.Drawing.Size(170, 100);
		richTextRobo1.TabIndex = 8;
		richTextRobo1.Text = "";
		richTextRobo1.WordWrap = false;
		groupBox2.Controls.Add(label6);
		groupBox2.Controls.Add(richTextRobo2);
		groupBox2.Controls.Add(listRobo2);
		groupBox2.Controls.Add(label1);
		groupBox2.Location = new System.Drawing.Point(12, 308);
		groupBox2.Name = "groupBox2";
		groupBox2.Size = new System.Drawing.Size(340, 140);
		groupBox2.TabIndex = 8;
		groupBox2.TabStop = false;
		groupBox2.Text = "ROBOT2";
		label6.AutoSize = true;
		label6.Location = new System.Drawing.Point(7, 15);
		label6.Name = "label6";
		label6.Size = new System.Drawing.Size(72, 12);
		label6.TabIndex = 11;
		label6.Text = "ロボットを選択";
		richTextRobo2.Location = new System.Drawing.Point(161, 30);
		richTextRobo2.Name = "richTextRobo2";
		richTextRobo2.ReadOnly = true;
		richTextRobo2.Size = new System.Drawing.Size(170, 100);
		richTextRobo2.TabIndex = 8;
		richTextRobo2.Text = "";
		richTextRobo2.WordWrap = false;
		richTextRobo2.EnabledChanged += new System.EventHandler(richTextRobo2_EnabledChanged);
		listRobo2.FormattingEnabled = true;
		listRobo2.ItemHeight = 12;
		listRobo2.Location = new System.Drawing.Point(6, 30);
		listRobo2.Name = "listRobo2";
		listRobo2.Size = new System.Drawing.Size(149, 100);
		listRobo2.TabIndex = 5;
		listRobo2.DrawItem += new System.Windows.Forms.DrawItemEventHandler(listRobo2_DrawItem);
		listRobo2.SelectedIndexChanged += new System.EventHandler(listRobo2_SelectedIndexChanged);
		label1.AutoSize = true;
		label1.Location = new System.Drawing.Point(159, 15);
		label1.Name = "label1";
		label1.Size = new System.Drawing.Size(88, 12);
		label1.TabIndex = 3;
		label1.Text = "データチェック結果";
		listStage.FormattingEnabled = true;
		listStage.ItemHeight = 12;
		listStage.Location = new System.Drawing.Point(6, 30);
		listStage.Name = "listStage";
		listStage.Size = new System.Drawing.Size(149, 100);
		listStage.TabIndex = 0;
		listStage.DrawItem += new System.Windows.Forms.DrawItemEventHandler(listStage_DrawItem);
		listStage.SelectedIndexChanged += new System.EventHandler(listStage_SelectedIndexChanged);
		groupBox3.Controls.Add(label5);
		groupBox3.Controls.Add(label3);
		groupBox3.Controls.Add(richTextGround);
		groupBox3.Controls.Add(listStage);
		groupBox3.Location = new System.Drawing.Point(12, 12);
		groupBox3.Name = "groupBox3";
		groupBox3.Size = new System.Drawing.Size(340, 140);
		groupBox3.TabIndex = 9;
		groupBox3.TabStop = false;
		groupBox3.Text = "STAGE";
		label5.AutoSize = true;
		label5.Location = new System.Drawing.Point(7, 15);
		label5.Name = "label5";
		label5.Size = new System.Drawing.Size(76, 12);
		label5.TabIndex = 10;
		label5.Text = "ステージを選択";
		label3.AutoSize = true;
		label3.Location = new System.Drawing.Point(159, 15);
		label3.Name = "label3";
		label3.Size = new System.Drawing.Size(88, 12);
		label3.TabIndex = 4;
		label3.Text = "データチェック結果";
		richTextGround.Location = new System.Drawing.Point(161, 30);
		richTextGround.Name = "richTextGround";
		richTextGround.ReadOnly = true;
		richTextGround.Size = new System.Drawing.Size(170, 100);
		richTextGround.TabIndex = 2;
		richTextGround.Text = "";
		richTextGround.WordWrap = false;
		this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(358, 482);
		this.ControlBox = false;
		this.Controls.Add(groupBox3);
		this.Controls.Add(btnP1);
		this.Controls.Add(groupBox2);
		this.Controls.Add(groupBox1);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
		this.Location = new System.Drawing.Point(13, 180);
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "FormGameRobot";
		this.ShowIcon = false;
		this.Text = "ロボット＆ステージ選択";
		this.Load += new System.EventHandler(FormGameRobot_Load);
		this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(FormGameRobot_FormClosing);
		groupBox1.ResumeLayout(false);
		groupBox1.PerformLayout();
		groupBox2.ResumeLayout(false);
		groupBox2.PerformLayout();
		groupBox3.ResumeLayout(false);
		groupBox3.PerformLayout();
		this.ResumeLayout(false);
	}

	private void EnableEvent()
	{
		// InitializeComponent already wires these handlers. Each += adds one more subscription, so
		// calls here must follow a matching DisableEvent or the handlers run twice.
		listRobo1.SelectedIndexChanged += new EventHandler(listRobo1_SelectedIndexChanged);
		listRobo2.SelectedIndexChanged += new EventHandler(listRobo2_SelectedIndexChanged);
		listStage.SelectedIndexChanged += new EventHandler(listStage_SelectedIndexChanged);
		btnP1.Click += new EventHandler(btnP1_Click);
	}

	private void DisableEvent()
	{
		listRobo1.SelectedIndexChanged -= new EventHandler(listRobo1_SelectedIndexChanged);
		listRobo2.SelectedIndexChanged -= new EventHandler(listRobo2_SelectedIndexChanged);
		listStage.SelectedIndexChanged -= new EventHandler(listStage_SelectedIndexChanged);
		btnP1.Click -= new EventHandler(btnP1_Click);
	}

	private unsafe void ListBoxInit()
	{
		subListStageInit(listStage, OdeSim->game_stage, DirStage);
		subListRoboInit(listRobo1, OdeSim->game_robo1, DirRobo1);
		subListRoboInit(listRobo2, OdeSim->game_robo2, DirRobo2);
	}

	private void Common_DrawItem(object sender, DrawItemEventArgs e, int dir_sw)
	{
		// The background and focus rectangle are drawn even for index -1, so an empty list still
		// paints cleanly.
		e.DrawBackground();
		if (e.Index > -1)
		{
			string text = ((ListBox)sender).Items[e.Index].ToString();
			if (!((ListBox)sender).Enabled)
			{
				// A disabled list ignores its color code and draws grey text, showing that the
				// choice is locked.
				using (SolidBrush brush = new SolidBrush(Color.LightGray))
				{
					e.Graphics.DrawString(text, e.Font, brush, e.Bounds);
				}
			}
			else
			{
				Brush textBrush = null;
				switch (dir_sw)
				{
				case 0:
					textBrush = new SolidBrush(Color.OrangeRed);
					break;
				case 1:
					textBrush = new SolidBrush(Color.Black);
					break;
				}
				// The light-blue fill is painted before the text so the text stays visible on top
				// of it.
				if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
				{
					using (SolidBrush brush = new SolidBrush(Color.LightBlue))
					{
						e.Graphics.FillRectangle(brush, e.Bounds);
					}
				}
				e.Graphics.DrawString(text, e.Font, textBrush, e.Bounds);
				textBrush.Dispose();
			}
		}
		e.DrawFocusRectangle();
	}

	private void listRobo1_DrawItem(object sender, DrawItemEventArgs e)
	{
		// An index with no Dir entry is skipped completely, so that row gets no background or
		// text.
		if (DirRobo1.Count > e.Index && e.Index >= 0)
		{
			Common_DrawItem(sender, e, DirRobo1[e.Index]);
		}
	}

	private void listRobo2_DrawItem(object sender, DrawItemEventArgs e)
	{
		if (DirRobo2.Count > e.Index && e.Index >= 0)
		{
			Common_DrawItem(sender, e, DirRobo2[e.Index]);
		}
	}

	private void listStage_DrawItem(object sender, DrawItemEventArgs e)
	{
		if (DirStage.Count > e.Index && e.Index >= 0)
		{
			Common_DrawItem(sender, e, DirStage[e.Index]);
		}
	}

	private void richTextRobo2_EnabledChanged(object sender, EventArgs e)
	{
		// Selects all the text so the color change covers the whole box, not just the caret
		// position.
		richTextRobo2.SelectionStart = 0;
		richTextRobo2.SelectionLength = richTextRobo2.Text.Length;
		Color foreColor = SystemColors.WindowText;
		richTextRobo2.SelectionColor = foreColor;
	}

	public void SelectionChageRobot1(int dir)
	{
		if (!Robot1Selected)
		{
			// dir 1 moves up and dir 2 moves down, clamped at both ends. With 3 items at index 2,
			// lastRow is 2, so nothing moves. With no selection (-1), dir 2 selects index 0.
			switch (dir)
			{
			case 1:
				if (listRobo1.SelectedIndex >= 1)
				{
					listRobo1.SelectedIndex = listRobo1.SelectedIndex - 1;
				}
				break;
			case 2:
			{
				int lastRow = listRobo1.Items.Count - 1;
				if (listRobo1.SelectedIndex < lastRow)
				{
					listRobo1.SelectedIndex = listRobo1.SelectedIndex + 1;
				}
				break;
			}
			}
		}
	}

	public void SelectionChageRobot2(int dir)
	{
		if (!Robot2Selected)
		{
			switch (dir)
			{
			case 1:
				if (listRobo2.SelectedIndex >= 1)
				{
					listRobo2.SelectedIndex = listRobo2.SelectedIndex - 1;
				}
				break;
			case 2:
			{
				int lastRow = listRobo2.Items.Count - 1;
				if (listRobo2.SelectedIndex < lastRow)
				{
					listRobo2.SelectedIndex = listRobo2.SelectedIndex + 1;
				}
				break;
			}
			}
		}
	}

	public unsafe void SelectionFinishRobo1()
	{
		// The flag is set before the check so the condition sees the lock, and the list is greyed
		// through its draw handler.
		Robot1Selected = true;
		listRobo1.Enabled = false;
		// When GameNeedsRobot2 returns false for OdeSim, locking robot 1 alone starts the match, and robot 2
		// is never awaited.
		if (Robot1Selected && (Robot2Selected || !Module1.GameNeedsRobot2(OdeSim)))
		{
			btnP1_Click(null, null);
		}
	}

	public void SelectionFinishRobo2()
	{
		Robot2Selected = true;
		listRobo2.Enabled = false;
		// Unlike robot 1, this path does not consult GameNeedsRobot2, so it starts the game only
		// after both robots are locked.
		if (Robot1Selected && Robot2Selected)
		{
			btnP1_Click(null, null);
		}
	}

	public void SelectionClear()
	{
		// Clears both locks so the selection methods respond again, and re-enables both lists.
		Robot1Selected = false;
		Robot2Selected = false;
		listRobo1.Enabled = true;
		listRobo2.Enabled = true;
	}

	protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			try
			{
				DisposeComponents();
				return;
			}
			finally
			{
				// Runs even if disposing the components throws. The return above means
				// base.Dispose(false) is never reached when disposing is true.
				base.Dispose(true);
			}
		}
		base.Dispose(false);
	}
}
