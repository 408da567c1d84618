using System.IO;
using System.Windows.Forms;
using Xunit;

namespace RoverBTUSW.Tests
{
    /// <summary>
    /// Accepting and declining the EULA, through EULADialog as Program uses it.
    /// </summary>
    public class EulaTests
    {
        private static readonly string PrefsFile = Path.Combine(TestHost.Root, "config", "CalteZa", "QX-Rover BT Update Software", "license.properties");

        public EulaTests()
        {
            TestHost.Reset();
            if (File.Exists(PrefsFile))
            {
                File.Delete(PrefsFile);
            }
        }

        /// <summary>
        /// Shows the dialog as Program does and presses one of its buttons.
        /// </summary>
        private static EULADialog ShowAndPress(string version, string button, DialogResult expected)
        {
            EULADialog dialog = new EULADialog(version, null);
            TestHost.OnUiThread(() =>
            {
                dialog.Shown += (sender, e) => dialog.BeginInvoke(new MethodInvoker(TestHost.Control<Button>(dialog, button).PerformClick));
                Assert.Equal(expected, dialog.ShowDialog());
            });
            return dialog;
        }

        [Fact]
        public void AcceptRecordsTheVersionAndALaterStartSkipsTheDialog()
        {
            Assert.False(new EULADialog("1.0.0.0", null).IsEulaAccepted());

            Assert.Equal(1, ShowAndPress("1.0.0.0", "btnEULAAccept", DialogResult.OK).eulaAccepted);

            Assert.Equal(new[] { "EULA.Agreed.Version=1.0.0.0", "EULA_Accepted=YES" }, File.ReadAllLines(PrefsFile));
            Assert.True(new EULADialog("1.0.0.0", null).IsEulaAccepted());
            // The template itself stays unaccepted.
            Assert.Equal(new[] { "EULA.Agreed.Version=", "EULA_Accepted=" }, File.ReadAllLines("license.properties"));
        }

        [Fact]
        public void AnotherStoredVersionAsksAgainAndAcceptPatchesTheFile()
        {
            ShowAndPress("1.0.0.0", "btnEULAAccept", DialogResult.OK);

            Assert.False(new EULADialog("1.1.0.0", null).IsEulaAccepted());
            ShowAndPress("1.1.0.0", "btnEULAAccept", DialogResult.OK);

            Assert.Equal(new[] { "EULA.Agreed.Version=1.1.0.0", "EULA_Accepted=YES" }, File.ReadAllLines(PrefsFile));
            Assert.True(new EULADialog("1.1.0.0", null).IsEulaAccepted());
        }

        [Fact]
        public void AFileMissingAnEntryGetsItBackOnAccept()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(PrefsFile));
            File.WriteAllText(PrefsFile, "EULA.Agreed.Version=1.0.0.0");
            Assert.False(new EULADialog("1.0.0.0", null).IsEulaAccepted());

            ShowAndPress("1.0.0.0", "btnEULAAccept", DialogResult.OK);

            Assert.Contains("EULA_Accepted=YES", File.ReadAllLines(PrefsFile));
            Assert.True(new EULADialog("1.0.0.0", null).IsEulaAccepted());
        }

        [Fact]
        public void CloseRecordsNothing()
        {
            EULADialog dialog = ShowAndPress("1.0.0.0", "btnEULADecline", DialogResult.Cancel);

            Assert.Equal(0, dialog.eulaAccepted);
            Assert.False(File.Exists(PrefsFile));
        }
    }
}
