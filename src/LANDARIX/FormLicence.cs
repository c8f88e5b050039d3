/*
 * Shows a fixed-size dialog with no control box that displays a read-only serial number and takes
 * an authentication number typed by the user. The static fields share state with other code.
 * OpenFlg is 1 while the form is loaded and goes back to 0 when it starts closing. keyStr is
 * cleared on load and set from the text box only when the button is clicked. SetSerialNum fills
 * the serial box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LANDARIX
{
	public class FormLicence: Form
	{
    private TextBox textBox1;
    private Label label1;
    private Button button1;
    private TextBox txtSerial;
    private Label label2;
    private Container components;
    public static int OpenFlg = 0;
    public static string keyStr;

    public FormLicence()
		{

			/// Windows フォーム デザイナ サポートに必要です。
			InitializeComponent();
		}

    private void DisposeComponents()
		{
			if (this.components != null)
			{
				((IDisposable)this.components).Dispose();
			}
		}

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        try
        {
          DisposeComponents();
        }
        finally
        {
          // Runs in finally so the base form is still disposed even if disposing the components
          // throws.
          base.Dispose(true);
        }
      }
      else
      {
        base.Dispose(false);
      }
    }

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
      this.textBox1 = new TextBox();
      this.label1 = new Label();
      this.button1 = new Button();
      this.txtSerial = new TextBox();
      this.label2 = new Label();
      base.SuspendLayout();
      Point point = new Point(28, 49);
      this.textBox1.Location = point;
      this.textBox1.Name = "textBox1";
      Size size = new Size(277, 19);
      this.textBox1.Size = size;
      this.textBox1.TabIndex = 0;
      this.textBox1.TextChanged += new EventHandler(this.textBox1_TextChanged);
      this.textBox1.KeyPress += new KeyPressEventHandler(this.textBox1_KeyPress);
      this.label1.AutoSize = true;
      Point point2 = new Point(26, 9);
      this.label1.Location = point2;
      this.label1.Name = "label1";
      Size size2 = new Size(77, 12);
      this.label1.Size = size2;
      this.label1.TabIndex = 1;
      this.label1.Text = "シリアル番号＝";
      Point point3 = new Point(311, 47);
      this.button1.Location = point3;
      this.button1.Name = "button1";
      Size size3 = new Size(75, 23);
      this.button1.Size = size3;
      this.button1.TabIndex = 2;
      this.button1.Text = "入力";
      this.button1.UseVisualStyleBackColor = true;
      this.button1.Click += new EventHandler(this.button1_Click);
      Point point4 = new Point(111, 6);
      this.txtSerial.Location = point4;
      this.txtSerial.Name = "txtSerial";
      this.txtSerial.ReadOnly = true;
      Size size4 = new Size(275, 19);
      this.txtSerial.Size = size4;
      this.txtSerial.TabIndex = 3;
      this.label2.AutoSize = true;
      Point point5 = new Point(26, 32);
      this.label2.Location = point5;
      this.label2.Name = "label2";
      Size size5 = new Size(137, 12);
      this.label2.Size = size5;
      this.label2.TabIndex = 4;
      this.label2.Text = "認証番号を入力してください";
      SizeF sizeF = new SizeF(6f, 12f);
      base.AutoScaleDimensions = sizeF;
      base.AutoScaleMode = AutoScaleMode.Font;
      Size size6 = new Size(398, 80);
      base.ClientSize = size6;
      base.ControlBox = false;
      base.Controls.Add(this.label2);
      base.Controls.Add(this.txtSerial);
      base.Controls.Add(this.button1);
      base.Controls.Add(this.label1);
      base.Controls.Add(this.textBox1);
      base.FormBorderStyle = FormBorderStyle.FixedSingle;
      base.Name = "FormLicence";
      this.Text = "ライセンス認証";
      base.Load += new EventHandler(this.FormLicence_Load);
      base.FormClosing += new FormClosingEventHandler(this.FormLicence_FormClosing);
      base.ResumeLayout(false);
      base.PerformLayout();
		}

		private void FormLicence_Load(object sender, EventArgs e)
		{
			OpenFlg = 1;
			keyStr = "";
		}

    private void FormLicence_FormClosing(object sender, FormClosingEventArgs e)
    {
      OpenFlg = 0;
    }

    private void textBox1_TextChanged(object sender, EventArgs e)
		{
		}

    private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
		{
		}

    private void button1_Click(object sender, EventArgs e)
		{
			keyStr = textBox1.Text;
		}

    public void SetSerialNum(string ss)
    {
      txtSerial.Text = ss;
    }
  }
}
