/*
 * Checks the help and window keys of the main form and two helpers that need no form: F1 and the
 * Readme link open the help window, the help-text parser copes with malformed tags, the function
 * keys hide and restore panels, and the version link fills two status labels.
 */
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using PriveLio.Properties;
using Xunit;

namespace PriveLio.Tests
{
    public class HelpTests
    {
        [Fact]
        public void F1AndTheReadmeLinkShowTheHelpText()
        {
            using (var form = App.Start())
            {
                string shown = null;
                // The timer is set before F1 because the assertions right after Key expect the
                // Readme window to be read and closed by the time it returns.
                App.WhenFormOpens(f => f.Text == "Readme", readme =>
                {
                    shown = readme.Controls.OfType<RichTextBox>().Single().Text;
                    readme.Close();
                });
                form.Key(Keys.F1);
                Assert.StartsWith("Source Data Generator", shown);
                Assert.Contains("Ctrl+L", shown);

                shown = null;
                App.WhenFormOpens(f => f.Text == "Readme", readme => { shown = readme.Text; readme.Close(); });
                form.Get<ToolStripStatusLabel>("TSSL_Readme").PerformClick();
                Assert.Equal("Readme", shown);
            }
        }

        [Fact]
        public async Task HelpTextSkipsEmptyAndUnclosedTags()
        {
            // AppendCTF runs on a worker thread so that a parser stuck on a bad tag fails the test
            // after five seconds instead of hanging it.
            var text = Task.Run(() =>
            {
                var rtb = new RichTextBox();
                rtb.AppendCTF("a\\<>b\\<.x>c\nd\\<\"open>e");
                return rtb.Text;
            });
            Assert.Same(text, await Task.WhenAny(text, Task.Delay(5000)));
            // The empty tag leaves nothing, \<.x> leaves its x, and the quoted tag that never
            // closes drops the rest of its line, leaving d and a newline.
            Assert.Equal("abxc\nd\n", await text);
        }

        [Fact]
        public void KeysToggleTheWindows()
        {
            using (var form = App.Start())
            {
                // Shown, because a control on a hidden form always reads as not visible.
                form.Show();
                form.Get<TabControl>("tabControl_Output").SelectedIndex = 2;
                var control = form.Get<Panel>("panel_Control");
                var tables = form.Get<Panel>("panel_TB");
                var cmd = form.Get<Panel>("panel_CMD");
                var chart = form.Get<Panel>("panel_AnalysisChart");
                form.Key(Keys.Escape);
                form.Key(Keys.F5);
                form.Key(Keys.F6);
                form.Key(Keys.F8);
                Assert.False(control.Visible);
                Assert.False(Settings.Default.SHOW_TBS);
                Assert.False(tables.Visible);
                Assert.False(Settings.Default.SHOW_CMD);
                Assert.False(cmd.Visible);
                Assert.False(chart.Visible);
                // Escape, F5, F6 and F8 together hide all four panels and clear SHOW_TBS and
                // SHOW_CMD; F5 and F8 pressed again bring the tables and command panel back.
                form.Key(Keys.F5);
                form.Key(Keys.F8);
                Assert.True(tables.Visible);
                Assert.True(cmd.Visible);
            }
        }

        [Fact]
        public void VersionLinkShowsTheFileVersionAndMailsTheAuthor()
        {
            var version = new ToolStripStatusLabel();
            var author = new ToolStripStatusLabel();
            // Fills the version label and puts a mailto link in the author label's Tag.
            author.SetVersionLinkCyber(version);
            Assert.Equal("Version 1.1 by", version.Text);
            Assert.StartsWith("mailto:", (string)author.Tag);
        }
    }
}
