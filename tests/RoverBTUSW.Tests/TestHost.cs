using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RoverBTUSW.Tests
{
    /// <summary>
    /// Points the program's AppData, Mono's registry store and the stand-in Rover at a fresh
    /// folder for this run, and puts the stand-ins of stubs/ on PATH.
    /// </summary>
    internal static class TestHost
    {
        public static readonly string Root = Path.Combine(Path.GetTempPath(), "roverbtusw-tests-" + Guid.NewGuid().ToString("N"));
        public static readonly string RoverHome = Path.Combine(Root, "rover");
        private static readonly string Registry = Path.Combine(Root, "registry");
        private static readonly string Stubs;
        private static readonly BlockingCollection<Action> UiWork = new BlockingCollection<Action>();

        static TestHost()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(folder, "stubs")))
            {
                folder = Path.GetDirectoryName(folder.TrimEnd('/'));
            }
            Stubs = Path.Combine(folder, "stubs");
            Directory.CreateDirectory(Root);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Root, "config"));
            Environment.SetEnvironmentVariable("ROVER_HOME", RoverHome);
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Registry);
            Environment.SetEnvironmentVariable("PATH", Stubs + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            Thread uiThread = new Thread(() =>
            {
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                foreach (Action work in UiWork.GetConsumingEnumerable())
                {
                    work();
                }
            });
            uiThread.IsBackground = true;
            uiThread.SetApartmentState(ApartmentState.STA);
            uiThread.Start();
        }

        /// <summary>
        /// No Rover, no device registry entries, no sketch chosen.
        /// </summary>
        public static void Reset()
        {
            foreach (string folder in new[] { RoverHome, Registry })
            {
                if (Directory.Exists(folder))
                {
                    Directory.Delete(folder, true);
                }
            }
            Program.sketchPath = "";
        }

        /// <summary>
        /// Runs stubs/rover, for example Rover("plug COM5").
        /// </summary>
        public static void Rover(string arguments)
        {
            using (Process rover = Process.Start(new ProcessStartInfo(Path.Combine(Stubs, "rover"), arguments) { UseShellExecute = false }))
            {
                rover.WaitForExit();
                Assert.Equal(0, rover.ExitCode);
            }
        }

        /// <summary>
        /// How many modal error dialogs OnUiThread closed during its last body.
        /// </summary>
        public static int ErrorDialogsClosed;

        /// <summary>
        /// Runs the body on the one UI thread that all tests share, as the program has one, and
        /// closes the windows it leaves open. A modal error dialog is closed as soon as it shows,
        /// so that no test hangs on it.
        /// </summary>
        public static void OnUiThread(Action body)
        {
            Exception failure = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                UiWork.Add(() =>
                {
                    ErrorDialogsClosed = 0;
                    System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 50 };
                    closer.Tick += (sender, e) =>
                    {
                        foreach (ModalErrorDialog dialog in Application.OpenForms.OfType<ModalErrorDialog>().Where(d => d.Modal).ToList())
                        {
                            ErrorDialogsClosed++;
                            dialog.Close();
                        }
                    };
                    closer.Start();
                    try
                    {
                        body();
                    }
                    catch (Exception e)
                    {
                        failure = e;
                    }
                    closer.Dispose();
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        form.Dispose();
                    }
                    done.Set();
                });
                Assert.True(done.Wait(TimeSpan.FromMinutes(2)), "the UI thread did not finish");
            }
            if (failure != null)
            {
                ExceptionDispatchInfo.Capture(failure).Throw();
            }
        }

        /// <summary>
        /// Pumps window messages until the condition holds.
        /// </summary>
        public static void WaitFor(Func<bool> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(30), "timed out waiting");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// A designer field of a window, such as a button.
        /// </summary>
        public static T Control<T>(object window, string name)
        {
            return (T)window.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(window);
        }
    }
}
