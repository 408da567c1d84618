using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace RoverBTUSW.Tests
{
    /// <summary>
    /// Starting the built program.
    /// </summary>
    public class StartTests
    {
        private static Process Start(string runtime)
        {
            return Process.Start(new ProcessStartInfo(runtime, "RoverBTUSW.exe") { WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory, UseShellExecute = false });
        }

        [Fact]
        public void ASecondStartEndsAtOnceWhileTheProgramRuns()
        {
            // Windows names a process after its file, Mono after its runtime: a copy of the runtime
            // named after the program gives the running instance the name Windows gives it.
            string mono = Process.GetCurrentProcess().MainModule.FileName;
            string runtime = Path.Combine(TestHost.Root, "RoverBTUSW");
            File.Copy(mono, runtime, true);
            using (Process first = Start(runtime))
            using (Process second = Start(mono))
            {
                try
                {
                    Assert.True(second.WaitForExit(20000), "the second start showed its windows");
                    Assert.False(first.HasExited);
                }
                finally
                {
                    foreach (Process instance in new[] { first, second })
                    {
                        if (!instance.HasExited)
                        {
                            instance.Kill();
                        }
                    }
                }
            }
        }
    }
}
