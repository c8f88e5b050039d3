/*
 * Drives the help menu's windows through the running main form. Each test starts the program,
 * fires a menu handler by name and pumps messages so the child window exists. It then reads
 * control texts from that child through Text. The tests check what the windows show (the info
 * file, the status lines, the about labels, the licence key) and that each window's static OpenFlg
 * drops to 0 when it closes. Every test stops the form in a finally block, so a failed assertion
 * still tears the program down.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LANDARIX.Tests
{
    public unsafe class HelpTests
    {
        /// <summary>
        /// Finds the child window of type T through Util.Child and returns the Text of its control
        /// with the given name. It is only called after Util.Pump, once the menu handler's window
        /// has been created.
        /// </summary>
        private static string Text<T>(Form1 form, string control) where T : Form
        {
            return Util.Get<Control>(Util.Child<T>(form), control).Text;
        }

        [Fact]
        public void InfoShowsTheInformationFileAndClearsOpenFlgOnClose()
        {
            Form1 form = Util.Start();
            try
            {
                Util.Fire(form, "MenuInfo_Click");
                Util.Pump();
                string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "info.txt");
                // The expected text rejoins the file's lines with CRLF. The box must hold the
                // whole file, and differences in the file's own line breaks do not matter.
                Assert.Equal(string.Join("\r\n", File.ReadAllLines(path)), Text<FormInfo>(form, "textBox1"));
                Assert.Contains("シミュレータ", Text<FormInfo>(form, "textBox1"));
                // OpenFlg is static, so it is read on the type. It is 1 while the window is open
                // and must return to 0 once Close has run.
                Assert.Equal(1, FormInfo.OpenFlg);
                Util.Child<FormInfo>(form).Close();
                Assert.Equal(0, FormInfo.OpenFlg);
            }
            finally
            {
                Util.Stop(form);
            }
        }

        [Fact]
        public void InfoWithoutTheFileShowsAMessage()
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "info.txt");
            Form1 form = Util.Start();
            try
            {
                // The file is renamed only after the program has started, so only the menu handler
                // sees it missing.
                File.Move(path, path + ".away");
                Util.Fire(form, "MenuInfo_Click");
                Util.Pump();
                Assert.Contains("ありません", Text<FormInfo>(form, "textBox1"));
            }
            finally
            {
                Util.Stop(form);
                // Guarded because the rename may never have happened if the test failed before it.
                // Moving the file back lets later tests find it.
                if (File.Exists(path + ".away"))
                {
                    File.Move(path + ".away", path);
                }
            }
        }

        [Fact]
        public void StatusShowsTheMachineModeRobotsAndStage()
        {
            Form1 form = Util.Start();
            try
            {
                // The robot and the battle mode are set before the status window opens, so its
                // report has to reflect both.
                ODE_SIM* sim = Util.Sim(form);
                Module1.OpenRobot(sim, sim->DASHBOARD_ROBOT1_ID, "sample");
                sim->mode = MONOGRAPH_CONFIG.MODE_BATTLE;
                Util.Fire(form, "MenuSystem_Click");
                Util.Pump();
                // Splits on LF and trims any trailing CR from each line, so the assertions compare
                // whole lines whatever break the box uses.
                string[] lines = Text<FormStatus>(form, "textBox1").Split('\n').Select(l => l.TrimEnd('\r')).ToArray();
                Assert.Contains("OS: " + Environment.OSVersion, lines);
                Assert.Contains("プロセッサ数: " + Environment.ProcessorCount, lines);
                // Only checks that some memory line is shown and that its figure is not zero.
                Assert.Contains(lines, l => l.StartsWith("メモリ: ") && !l.StartsWith("メモリ: 0 MB"));
                Assert.Contains("画面: " + Screen.PrimaryScreen.Bounds.Width + " x " + Screen.PrimaryScreen.Bounds.Height, lines);
                // The mode is printed as the raw number held in sim->mode after MODE_BATTLE was
                // assigned above.
                Assert.Contains("モード: 201", lines);
                // Slot 0 is reported as empty, while the robot opened above is expected under slot
                // 2.
                Assert.Contains("ロボット0: なし", lines);
                Assert.Contains("ロボット2: sample", lines);
                // The body count is read from the same simulation, so the line must match the
                // stage's current size.
                Assert.Contains("ステージ: 物体 " + sim->dg_stage->dg_body.size() + " 個", lines);
                Util.Child<FormStatus>(form).Close();
                Assert.Equal(0, FormStatus.OpenFlg);
            }
            finally
            {
                Util.Stop(form);
            }
        }

        [Fact]
        public void AboutShowsTheNameAndTheAssemblyVersion()
        {
            Form1 form = Util.Start();
            try
            {
                Util.Fire(form, "MenuAbout_Click");
                Util.Pump();
                Assert.Equal("Go Simulation!", Text<MenuHelpSrc>(form, "lblName"));
                Assert.Equal("Version 1.0.0", Text<MenuHelpSrc>(form, "lblVersion"));
                Util.Child<MenuHelpSrc>(form).Close();
                Assert.Equal(0, MenuHelpSrc.OpenFlg);
            }
            finally
            {
                Util.Stop(form);
            }
        }

        [Fact]
        public void LicenceKeepsTheTypedCodeOnlyOnInput()
        {
            // The licence form is created and shown directly rather than through a menu handler,
            // so it is disposed here in finally.
            var lic = new FormLicence();
            try
            {
                // The serial is set before Show and must appear in txtSerial once the form has
                // loaded.
                lic.SetSerialNum("1234-5678");
                lic.Show();
                Util.Pump();
                Assert.Equal("1234-5678", Util.Get<TextBox>(lic, "txtSerial").Text);
                // Typing into textBox1 alone must leave the static keyStr empty. Only
                // button1_Click copies the typed code into it.
                Util.Get<TextBox>(lic, "textBox1").Text = "ABCD";
                Assert.Equal("", FormLicence.keyStr);
                Util.Fire(lic, "button1_Click");
                Assert.Equal("ABCD", FormLicence.keyStr);
                lic.Close();
                Assert.Equal(0, FormLicence.OpenFlg);
            }
            finally
            {
                lic.Dispose();
            }
        }
    }
}
