/*
 * Checks the main window's start-up, its settings dialog, about box and quit menu item through the
 * real form and menu items. Each callback fills or reads the dialog's controls by name, then
 * confirms or closes the dialog itself.
 */
using FSManager2IndTAResult.Properties;
using System.Windows.Forms;
using Xunit;

namespace FSManager2IndTAResult.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void StartOpensTheMainWindowWithTitleAndIcon()
        {
            // EntryPoint is Program.Main, whose Application.Run returns only when the main window
            // closes. The callback closes that window after checking its icon.
            var main = typeof(formFSManager2IndTAResult).Assembly.EntryPoint;
            bool hasIcon = false;
            var caption = Ui.WithDialog(() => main.Invoke(null, null), f => { hasIcon = f.Icon != null; f.Close(); });
            Assert.Equal("FSManager 2 IndTA Result", caption);
            Assert.True(hasIcon);
        }

        [Fact]
        public void SettingsDialogSavesOnOkAndKeepsOnCancel()
        {
            using (var form = new formFSManager2IndTAResult())
            {
                form.Show();
                var settings = Ui.Menu(form, "inställningarToolStripMenuItem");
                var caption = Ui.WithDialog(settings.PerformClick, f =>
                {
                    Ui.Find<TextBox>(f, "tbServer").Text = "fsm-server";
                    Ui.Find<NumericUpDown>(f, "nudPort").Value = 3310;
                    Ui.Find<TextBox>(f, "tbUsername").Text = "domare";
                    Ui.Find<TextBox>(f, "tbPassword").Text = "hemligt";
                    Ui.Find<TextBox>(f, "tbPathSwissTiming").Text = "/tmp/swisstiming";
                    // btnOK closes the dialog with DialogResult.OK and runs btnOK_Click, which
                    // writes all five values and calls Save. They therefore persist in the user's
                    // settings after this test.
                    Ui.Find<Button>(f, "btnOK").PerformClick();
                });
                Assert.Equal("Inställningar", caption);
                Assert.Equal(new object[] { "fsm-server", 3310, "domare", "hemligt", "/tmp/swisstiming" },
                    new object[] { Settings.Default.FSMServer, Settings.Default.FSMPort, Settings.Default.FSMUsername, Settings.Default.FSMPassword, Settings.Default.pathSwissTiming });

                Ui.WithDialog(settings.PerformClick, f =>
                {
                    Ui.Find<TextBox>(f, "tbServer").Text = "annan-server";
                    Ui.Find<NumericUpDown>(f, "nudPort").Value = 3399;
                    // Cancel has no Click handler, so the edits are dropped and the earlier values
                    // remain.
                    Ui.Find<Button>(f, "btnCancel").PerformClick();
                });
                Assert.Equal("fsm-server", Settings.Default.FSMServer);
                Assert.Equal(3310, Settings.Default.FSMPort);
            }
        }

        [Fact]
        public void AboutShowsTheAssemblysVersion()
        {
            using (var form = new formFSManager2IndTAResult())
            {
                form.Show();
                string version = null;
                var caption = Ui.WithDialog(Ui.Menu(form, "omToolStripMenuItem").PerformClick,
                    f => { version = Ui.Find<Label>(f, "labelVersion").Text; f.Close(); });
                // The expected title is "Om" followed by the assembly's product attribute.
                Assert.Equal("Om FSManager2IndTAResult", caption);
                Assert.Equal("Version " + typeof(formFSManager2IndTAResult).Assembly.GetName().Version, version);
            }
        }

        [Fact]
        public void QuitClosesTheMainWindow()
        {
            var form = new formFSManager2IndTAResult();
            form.Show();
            Ui.Menu(form, "avslutaToolStripMenuItem").PerformClick();
            // Closing a window opened with Show disposes it, so IsDisposed shows that the menu
            // item closed the form.
            Assert.True(form.IsDisposed);
        }
    }
}
