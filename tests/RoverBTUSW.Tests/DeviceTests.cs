using System;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace RoverBTUSW.Tests
{
    /// <summary>
    /// Device detection, with the stand-in Rover of stubs/.
    /// </summary>
    public class DeviceTests
    {
        public DeviceTests()
        {
            TestHost.Reset();
        }

        [Theory]
        [InlineData(true, "Rover BT connected.")]
        [InlineData(false, "No Rover BT connected.")]
        public void MainWindowShowsWhetherTheRoverIsConnected(bool plugged, string status)
        {
            if (plugged)
            {
                TestHost.Rover("plug COM5");
            }
            TestHost.OnUiThread(() =>
            {
                MainForm mainForm = new MainForm(null);
                mainForm.Show();
                Label statusLabel = TestHost.Control<Label>(mainForm, "lblRoverGlobalStatus");
                TestHost.WaitFor(() => statusLabel.Text == status);

                Assert.Equal(plugged, TestHost.Control<Button>(mainForm, "btnNext").Enabled);
            });
        }

        [Fact]
        public void OnlyAnActivePortRegisteredForTheRoverCounts()
        {
            // Another USB serial device, active on COM3.
            using (RegistryKey other = Registry.LocalMachine.CreateSubKey(@"SYSTEM\CurrentControlSet\Enum\USB\VID_1234&PID_5678\A1\Device Parameters"))
            {
                other.SetValue("PortName", "COM3");
            }
            using (RegistryKey active = Registry.LocalMachine.CreateSubKey(@"HARDWARE\DEVICEMAP\SERIALCOMM"))
            {
                active.SetValue(@"\Device\USBSER001", "COM3");
            }
            Assert.False(Program.usbWatcher.IsDeviceConnected());

            TestHost.Rover("plug COM7");
            Assert.True(Program.usbWatcher.IsDeviceConnected());
            Assert.Equal("COM7", Program.usbWatcher.GetDeviceInfo().COMport);

            // Unplugged: still registered for the Rover, no longer active.
            TestHost.Rover("unplug");
            Assert.False(Program.usbWatcher.IsDeviceConnected());
            Assert.Throws<InvalidOperationException>(() => Program.usbWatcher.GetDeviceInfo());
        }
    }
}
