using System.Collections.Generic;
using System.Configuration;
using System.Reflection;
using System.Windows.Forms;
using RoverBTUSW.Services;
using Xunit;

namespace RoverBTUSW.Tests
{
    /// <summary>
    /// The menus, the About dialog and the error dialog.
    /// </summary>
    public class DialogTests
    {
        private class RecordingLauncher : IProcessLauncher
        {
            public readonly List<string> Urls = new List<string>();

            public void Launch(string url)
            {
                Urls.Add(url);
            }
        }

        public DialogTests()
        {
            TestHost.Reset();
        }

        [Fact]
        public void HelpItemOpensTheHelpPageThroughTheLauncher()
        {
            RecordingLauncher launcher = new RecordingLauncher();
            TestHost.OnUiThread(() =>
            {
                MainForm mainForm = new MainForm(launcher);
                mainForm.Show();
                TestHost.Control<ToolStripMenuItem>(mainForm, "menuItemHelpChild").PerformClick();
            });

            Assert.Equal(new[] { "https://support.example/rover-bt-help" }, launcher.Urls);
        }

        [Fact]
        public void AboutShowsTheVersionAndTheConfiguredCopyrightYear()
        {
            string version = typeof(MainForm).Assembly.GetName().Version.ToString();
            TestHost.OnUiThread(() =>
            {
                About about = new About(version, ConfigurationManager.AppSettings["CopyrightYear"], null);
                about.Show();

                Assert.Equal("Version " + version, TestHost.Control<Label>(about, "lblVersion").Text);
                Assert.Equal("Copyright ©  2022 - 2026 CalteZa Incorporated. All rights reserved.", TestHost.Control<Label>(about, "lblCopyright").Text);
            });
        }

        [Fact]
        public void ErrorDialogShowsItsMessageAndEscapeClosesIt()
        {
            TestHost.OnUiThread(() =>
            {
                ModalErrorDialog dialog = new ModalErrorDialog("Unable to open link.", null);
                dialog.Show();
                Label description = TestHost.Control<Label>(dialog, "lblErrorDescription");
                Assert.True(description.Visible);
                Assert.Equal("Unable to open link.", description.Text);

                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(dialog, new object[] { new KeyEventArgs(Keys.Escape) });

                Assert.True(dialog.IsDisposed || !dialog.Visible);
            });
        }
    }
}
