using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using log4net.Appender;
using log4net.Config;
using Xunit;

namespace RoverBTUSW.Tests
{
    /// <summary>
    /// The update page and the update, with the stand-in Rover and tools of stubs/.
    /// </summary>
    public class UpdateTests
    {
        private static readonly MemoryAppender Log = new MemoryAppender();
        private readonly string sketch = Path.Combine(TestHost.Root, "demo.rvr");
        private readonly string roverMemory = Path.Combine(TestHost.RoverHome, "memory.bin");

        static UpdateTests()
        {
            BasicConfigurator.Configure(Log);
        }

        public UpdateTests()
        {
            TestHost.Reset();
            Log.Clear();
            byte[] bytes = new byte[3000];
            new Random(7).NextBytes(bytes);
            File.WriteAllBytes(sketch, bytes);
        }

        /// <summary>
        /// Opens the update page through the main window's NEXT, as a user does.
        /// </summary>
        private static UpdateSketch OpenThroughNext()
        {
            Program.mainForm = new MainForm(null);
            Program.mainForm.Show();
            Button next = TestHost.Control<Button>(Program.mainForm, "btnNext");
            TestHost.WaitFor(() => next.Enabled);
            next.PerformClick();
            UpdateSketch page = Application.OpenForms.OfType<UpdateSketch>().Single();
            TestHost.WaitFor(() => TestHost.Control<Button>(page, "btnUpdate").Enabled);
            return page;
        }

        private int ToolRuns(string tool)
        {
            return Log.GetEvents().Count(e => e.RenderedMessage.StartsWith("Running " + tool + " "));
        }

        [Fact]
        public void UpdateFlashesTheSketchAndBackReturnsToTheMainWindow()
        {
            TestHost.Rover("plug COM5");
            Program.sketchPath = sketch;
            TestHost.OnUiThread(() =>
            {
                UpdateSketch page = OpenThroughNext();
                Button update = TestHost.Control<Button>(page, "btnUpdate");
                Button back = TestHost.Control<Button>(page, "btnBack");

                update.PerformClick();
                TestHost.WaitFor(() => back.Enabled);

                Assert.Equal(0, TestHost.ErrorDialogsClosed);
                Label result = TestHost.Control<Label>(page, "lblRoverUpdated");
                Assert.True(result.Visible);
                Assert.Equal("Rover BT successfully updated.", result.Text);
                Assert.Equal("UPDATE ANOTHER", update.Text);

                System.Drawing.Size mainSize = Program.mainForm.Size;
                back.PerformClick();
                Assert.True(Program.mainForm.Visible);
                Assert.False(page.Visible);
                Assert.Equal(mainSize, Program.mainForm.Size);
            });

            Assert.Equal(File.ReadAllBytes(sketch), File.ReadAllBytes(roverMemory));
        }

        [Fact]
        public void FailedUpdateTriesFourTimesThenShowsTheErrorAndResetsThePage()
        {
            TestHost.Rover("plug COM5");
            Program.sketchPath = sketch;
            TestHost.OnUiThread(() =>
            {
                UpdateSketch page = OpenThroughNext();
                TestHost.Rover("unplug");
                TestHost.Control<Button>(page, "btnUpdate").PerformClick();
                TestHost.WaitFor(() => TestHost.Control<Button>(page, "btnBack").Enabled);

                Assert.Equal(1, TestHost.ErrorDialogsClosed);
                Assert.False(TestHost.Control<Label>(page, "lblRoverUpdated").Visible);
                Assert.Equal("UPDATE", TestHost.Control<Button>(page, "btnUpdate").Text);
            });

            Assert.Equal(4, ToolRuns("WINUsbBootLoad"));
            Assert.Equal(3, ToolRuns("WINUsbReboot"));
            Assert.Equal(0, ToolRuns("DSLite"));
            Assert.False(File.Exists(roverMemory));
        }

        [Theory]
        [InlineData(true, true, true)]
        [InlineData(true, false, false)]
        [InlineData(false, true, false)]
        public void UpdateIsEnabledOnShowOnlyWithASketchAndAConnectedRover(bool preloaded, bool connected, bool enabled)
        {
            Program.sketchPath = preloaded ? sketch : "";
            TestHost.OnUiThread(() =>
            {
                UpdateSketch page = new UpdateSketch(new System.Drawing.Rectangle(10, 10, 600, 400));
                page.SetStatus(connected);
                page.Show();
                Application.DoEvents();

                Assert.Equal(enabled, TestHost.Control<Button>(page, "btnUpdate").Enabled);
            });
        }
    }
}
