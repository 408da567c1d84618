/*
 * Shows a short license notice with links and records acceptance in a properties file in the
 * user's roaming application data folder. Accepting sets DialogResult to OK and calls
 * CreateEulaFile. That method either copies a template license.properties from the current working
 * directory and fills in its values, or repairs an existing file through EulaWriter.
 * IsEulaAccepted reads the file with EulaReader and returns true only when the version entry
 * equals the current version and the accepted entry reads YES. Declining exits the whole
 * application. The two static found flags are shared by EulaWriter and EulaReader across all
 * instances.
 */
using log4net;
using RoverBTUSW.Services;
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace RoverBTUSW
{
    public partial class EULADialog : Form
    {
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private const string EULA_PREFS = "license.properties";
        private const string EULA_VERSION = "EULA.Agreed.Version";
        /// <summary>
        /// The key names are matched with Contains on trimmed lines, so a key anywhere in a line
        /// counts, and its value is whatever follows the last equals sign.
        /// </summary>
        private const string EULA_ACCEPTED = "EULA_Accepted";

        private static readonly string prefsFolder = Path.Combine(
          Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
          "CalteZa\\QX-Rover BT Update Software");

        private static readonly string prefsFile = Path.Combine(prefsFolder, EULA_PREFS);

        private readonly IProcessLauncher _processLauncher;
        private readonly string _currentVersion;

        /// <summary>
        /// These flags are static, so their values carry over between calls and between dialog
        /// instances.
        /// </summary>
        private static bool EULAAceptedPropertyFound = false;
        private static bool EULAVersionPropertyFound = false;
        /// <summary>
        /// Set to 1 on accept; nothing in this class reads it.
        /// </summary>
        public int eulaAccepted;
        public EULADialog(string currentVersion, IProcessLauncher processLauncher)
        {
            InitializeComponent();
            webBrowser1.DocumentText = "<html><head><style>body {font-family:'Microsoft Sans Serif';font-size:14px;}a:link,a:visited,a:hover,a:active {text-decoration: none;color:#007C8C;}</style></head><body><p>By using the application, you indicate your agreement with the <br>terms and conditions of the <a href='https://education.vendor.example/eula-roverbt'>License</a>, <a href='https://www.vendor.example/legal/privacy.html'>Privacy Policy</a>, and <a href='https://www.vendor.example/legal/terms-of-use.html'><br>Terms of Use.</a></p></body></html>";
            webBrowser1.ScrollBarsEnabled = false;
            btnEULAAccept.ForeColor = ColorTranslator.FromHtml("#59595C");
            btnEULADecline.ForeColor = ColorTranslator.FromHtml("#59595C");
            // The handler lets about:blank through, which is the address a DocumentText load
            // navigates to.
            webBrowser1.Navigating += WebBrowser1_Navigating;
            _currentVersion = currentVersion;
            _processLauncher = processLauncher ?? new ProcessLauncher();
        }

        /// <summary>
        /// Any other address, meaning a clicked link, goes to the external launcher, and the
        /// embedded navigation is canceled so the notice stays on screen.
        /// </summary>
        private void WebBrowser1_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            // Handle clicking link
            if (!e.Url.ToString().Equals("about:blank", StringComparison.InvariantCultureIgnoreCase))
            {
                try
                {
                    _processLauncher.Launch(e.Url.ToString());
                }
                catch (Exception)
                {
                    _log.Error("Error opening link.");
                    var noInternetDialog = new ModalErrorDialog(
                       "Unable to open link.", null
                    );
                    noInternetDialog.ShowDialog(this);
                    noInternetDialog.Dispose();
                }
                // This runs after the try/catch, so navigation is canceled even when the launch
                // fails.
                e.Cancel = true;
            }
        }

        private void BtnEULADecline_Click(object sender, EventArgs e)
        {
            _log.Info("EULA declined closing dialog.");
            // Ends the application instead of returning a DialogResult to the caller.
            Application.Exit();
        }

        private void BtnEULAAccept_Click(object sender, EventArgs e)
        {
            _log.Info("EULA accepted closing dialog.");
            DialogResult = DialogResult.OK;
            eulaAccepted = 1;
            // File errors are logged and swallowed inside CreateEulaFile, so the dialog still
            // closes. If the write fails, a later IsEulaAccepted call returns false.
            CreateEulaFile();
            Close();
        }

        public bool IsEulaAccepted()
        {
            // The && short-circuits, so EulaReader runs only on a file that exists. A read error
            // inside it is not caught here.
            return File.Exists(prefsFile) && EulaReader(prefsFile);
        }

        public void CreateEulaFile()
        {
            try
            {
                if (!File.Exists(prefsFile))
                {
                    EulaCreator();
                }
                else
                {
                    EulaWriter(prefsFile);
                }
            }
            catch (Exception e)
            {
                _log.Error("Unable to copy prefs file: " + e);
            }
        }

        private void EulaCreator()
        {
            try
            {
                _log.Debug(EULA_PREFS + " not found. Creating on " + prefsFile);
                Directory.CreateDirectory(prefsFolder);
                // The template is taken from the current working directory, not the program
                // folder. File.Copy throws if the template is missing, and that is logged below.
                // The destination path equals prefsFile.
                File.Copy(Directory.GetCurrentDirectory() + "\\" + EULA_PREFS, prefsFolder + "\\" + Path.GetFileName(EULA_PREFS));
                // Update license.properties with current app version and EULA accepted = YES
                string text = File.ReadAllText(prefsFile);
                // Inserts the value right after the equals sign, so an empty template entry
                // "EULA.Agreed.Version=" becomes "EULA.Agreed.Version=1.2.3".
                text = text.Replace(EULA_VERSION + "=", EULA_VERSION + "=" + _currentVersion.Trim());
                text = text.Replace(EULA_ACCEPTED + "=", EULA_ACCEPTED + "=" + "YES");
                File.WriteAllText(prefsFile, text);
            }
            catch (Exception e)
            {
                _log.Error("Error creating: " + prefsFile + " Exception:" + e);
            }
        }

        private void EulaWriter(string eulaFile)
        {
            _log.Debug("Reading " + EULA_PREFS + " from: " + eulaFile);
            string eulaAcceptedValue;
            string eulaVersionValue;
            // Reset first, so only lines in this file decide whether entries are appended below.
            EULAAceptedPropertyFound = false;
            EULAVersionPropertyFound = false;
            // update EULA property list to have any missing properties and correct values of properties that were written wrong
            string fileText = File.ReadAllText(eulaFile);
            foreach (string line in File.ReadAllLines(eulaFile))
            {
                string temp = line.Trim();
                if (temp.Contains(EULA_ACCEPTED) && temp.LastIndexOf("=") > -1)
                {
                    // temp is narrowed to the value here, so the version check below sees only
                    // this value, not the whole line.
                    temp = temp.Substring(temp.LastIndexOf("=") + 1).Trim();
                    // Case-insensitive, so "yes" is left alone while "NO" becomes
                    // "EULA_Accepted=YES".
                    if (!temp.Trim().Equals("YES", StringComparison.CurrentCultureIgnoreCase))
                    {
                        _log.Debug(EULA_ACCEPTED + " Not in 'Yes' on User " + EULA_PREFS);
                        fileText = fileText.Replace(line, EULA_ACCEPTED + "=" + "YES");
                        File.WriteAllText(eulaFile, fileText);
                    }
                    EULAAceptedPropertyFound = true;
                }
                if (temp.Contains(EULA_VERSION) && temp.LastIndexOf("=") > -1)
                {
                    temp = temp.Substring(temp.LastIndexOf("=") + 1).Trim();
                    // Exact, case-sensitive comparison; e.g. a stored "1.2.2" with current "1.2.3"
                    // rewrites the line to "EULA.Agreed.Version=1.2.3".
                    if (!_currentVersion.Equals(temp))
                    {
                        _log.Debug("Version not present on user EULA");
                        fileText = fileText.Replace(line, EULA_VERSION + "=" + _currentVersion);
                        File.WriteAllText(eulaFile, fileText);
                    }
                    EULAVersionPropertyFound = true;
                }
            }

            // If properties are not found, add them. This is for when users have modified the license.properties by accident in the past.
            if (!EULAVersionPropertyFound)
            {
                eulaVersionValue = EULA_VERSION + "=" + _currentVersion.Trim();
                using (StreamWriter w = File.AppendText(eulaFile))
                {
                    _log.Debug("EULAVersionProperty not present on user file. Setting to: " + _currentVersion.Trim());
                    // The blank WriteLine puts the new entry on its own line even when the file
                    // does not end with a line break.
                    w.WriteLine();
                    w.WriteLine(eulaVersionValue);
                }
            }
            // When both entries are missing, the version entry is appended before the accepted
            // entry, each after a line break.
            if (!EULAAceptedPropertyFound)
            {
                eulaAcceptedValue = EULA_ACCEPTED + "=" + "YES";
                using (StreamWriter w = File.AppendText(eulaFile))
                {
                    _log.Debug("EULAAcceptedProperty not present on user file");
                    w.WriteLine();
                    w.WriteLine(eulaAcceptedValue);
                }
            }
        }

        /// <summary>
        /// Returns false as soon as a version entry differs from the current version, so every new
        /// version needs acceptance again.
        /// </summary>
        private bool EulaReader(string file2read)
        {
            _log.Debug("Retrieving information from: " + file2read);
            bool eulaAccepted = false;
            foreach (string line in File.ReadAllLines(file2read))
            {
                string temp = line.Trim();
                if (temp.Contains(EULA_VERSION) && temp.LastIndexOf("=") > -1)
                {
                    temp = temp.Substring(temp.LastIndexOf("=") + 1).Trim();
                    if (!_currentVersion.Equals(temp))
                    {
                        return false;
                    }
                    // EulaReader only ever sets the static flags to true; EulaWriter is the one
                    // that resets them to false.
                    EULAVersionPropertyFound = true;
                }
                if (temp.Contains(EULA_ACCEPTED) && temp.LastIndexOf("=") > -1)
                {
                    temp = temp.Substring(temp.LastIndexOf("=") + 1).Trim();
                    EULAAceptedPropertyFound = true;
                    // Each later matching line overwrites this result, so the last accepted entry
                    // in the file decides.
                    eulaAccepted = temp.Equals("YES", StringComparison.CurrentCultureIgnoreCase);
                }
            }

            // Return false if for some odd reason either the Accepted or Version properties are missing. Will re-visit the Eula and initialize them when user accepts
            if (!EULAVersionPropertyFound || !EULAAceptedPropertyFound)
            {
                return false;
            }
            // Reached only when both flags are set, so the result is just whether the last
            // accepted entry read YES.
            return eulaAccepted;
        }
    }
}
