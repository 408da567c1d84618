/*
 * Starts the desktop application: it configures log4net, quits early when another process with the
 * same name is running, applies the current culture to the thread, and records an optional .rvr
 * path from the first argument. It then runs MainForm once the EULA is accepted. The fields are
 * public statics shared with other classes. The static constructor creates the USBWatcher before
 * Main runs, and updateForm is sized from mainForm's bounds, so MainForm must be constructed
 * first.
 */
using log4net;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using System.IO;
using RoverBTUSW.Utilities;
using System.Reflection;

namespace RoverBTUSW
{
    [ExcludeFromCodeCoverage]
    internal static class Program
    {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public static MainForm mainForm;
        /// <summary>
        /// Empty means no sketch was preloaded; Main sets it to the first argument only when that
        /// argument's extension is .rvr, compared ignoring case.
        /// </summary>
        public static string sketchPath = "";
        public static USBWatcher usbWatcher;
        public static UpdateSketch updateForm;

        /// <summary>
        /// Checks if another process with this same name is already running
        /// </summary>
        /// <returns></returns>
        private static bool AlreadyRunning()
        {
            Process[] processes = Process.GetProcesses();
            Process currentProcess = Process.GetCurrentProcess();

            log.Debug("Current proccess: " + currentProcess.ProcessName);

            foreach (Process process in processes)
            {
                // Matching is by process name only, with the current process skipped by Id, so any
                // other program sharing the executable name also counts as a running instance.
                if (currentProcess.ProcessName == process.ProcessName && currentProcess.Id != process.Id)
                {
                    log.Error("Another instance of this process is already running: " + process.Id);
                    return true;
                }
            }

            return false;
        }

        public static string CurrentVersion
        {
            get { return Assembly.GetEntryAssembly().GetName().Version.ToString(); }
        }

        /// <summary>
        /// Constructor of the Program class.
        /// </summary>
        static Program()
        {
            sketchPath = "";
            usbWatcher = new USBWatcher();
        }

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            log4net.Config.XmlConfigurator.Configure();
            // A second instance returns before any window or dialog is created.
            if (!AlreadyRunning())
            {
                log.Debug("Starting app...");
                log.Debug("Running Rover BT Update Software v." + CurrentVersion);
                CultureInfo customCulture = CultureInfo.CreateSpecificCulture(CultureInfo.CurrentCulture.Name);
                Thread.CurrentThread.CurrentCulture = customCulture;
                Thread.CurrentThread.CurrentUICulture = customCulture;
                // Setting DefaultThreadCurrentUICulture as well makes threads started later use
                // the same UI culture as this one.
                CultureInfo.DefaultThreadCurrentUICulture = customCulture;
                log.Debug("User language is: " + customCulture);

                // Enables the use of common controls that support visual styles
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
            }
            else
            {
                return;
            }
            try
            {

                if (args.Length > 0)
                {
                    // For example, "demo.RVR" gives ".RVR", which matches, while "demo.txt" or a
                    // path with no extension leaves sketchPath empty.
                    if (String.Equals(Path.GetExtension(args[0]), ".rvr", StringComparison.OrdinalIgnoreCase))
                    {
                        log.Debug(Path.GetFileName(args[0]) + " preloaded file.");
                        sketchPath = args[0];
                    }
                    else
                    {
                        log.Debug(Path.GetFileName(args[0]) + " is not a valid format file.");
                        sketchPath = "";
                    }


                }
                
                try
                {
                    EULADialog eulaDialog = new EULADialog(CurrentVersion, null);
                    // When the EULA was already accepted, the dialog is skipped and the form runs
                    // directly. Otherwise MainForm runs only if the dialog returns OK and
                    // eulaAccepted equals 1. Any other dialog result creates no form, and Main
                    // simply returns.
                    if (!eulaDialog.IsEulaAccepted())
                    {
                        log.Debug("Displaying EULA Dialog.");
                        if (eulaDialog.ShowDialog() == DialogResult.OK)
                        {
                            if(eulaDialog.eulaAccepted == 1)
                            { 
                               mainForm = new MainForm(null);
                               updateForm = new UpdateSketch(mainForm.Bounds);
                               Application.Run(mainForm);
                            }
                            else
                            {
                                Application.Exit();
                            }
                        }
                    }
                    else
                    {
                        mainForm = new MainForm(null);
                        updateForm = new UpdateSketch(mainForm.Bounds);
                        Application.Run(mainForm);
                    }




                }
                catch (Exception ex)
                {
                    // Exceptions from building or running the forms are logged and shown in a
                    // modal error dialog. Anything thrown outside this inner block, such as during
                    // argument handling or by the error dialog itself, reaches the outer handler
                    // and is only logged as fatal.
                    log.Error("Error running the application.", ex);
                    ModalErrorDialog errorDialog = new ModalErrorDialog(null);
                    errorDialog.ShowDialog();
            }


            }
            catch (Exception e)
            {
                log.Fatal("Uncaught program exception", e);
            }

        }
    }
}
