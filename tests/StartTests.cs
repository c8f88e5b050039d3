/*
 * Starts the program through Util.Start and checks the main window's title, its MDI container
 * role, its FormMode child with OpenFlg at 1, and its three top-level menu captions in order.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LANDARIX.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartShowsTheModeWindow()
        {
            Form1 form = Util.Start();
            try
            {
                Assert.Equal("Go Simulation!", form.Text);
                Assert.True(form.IsMdiContainer);
                Assert.NotNull(Util.Child<FormMode>(form));
                Assert.Equal(1, FormMode.OpenFlg);
                var menu = Util.Get<MenuStrip>(form, "menuStrip1");
                Assert.Equal(new[] { "モード", "ウィンドウ", "ヘルプ" }, menu.Items.Cast<ToolStripItem>().Select(i => i.Text));
            }
            finally
            {
                // Runs even when an assertion fails, so no window from this test is left open for
                // the next one.
                Util.Stop(form);
            }
        }
    }
}
