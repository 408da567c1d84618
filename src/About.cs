using log4net;
using RoverBTUSW.Services;
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace RoverBTUSW
{

    public partial class About : Form
    {
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private readonly string _currentVersion;
        private readonly string _copyrightYear;
        private readonly IProcessLauncher _processLauncher;

        public About(string currentVersion, string copyrightYear, IProcessLauncher processLauncher)
        {
            _currentVersion = currentVersion;
            _copyrightYear = copyrightYear;
            // Callers may pass null; a default ProcessLauncher is then created here.
            _processLauncher = processLauncher ?? new ProcessLauncher();
            _log.Info("QX-Rover BT Update Software About launched.");
            InitializeComponent();
        }

        private void About_Load(object sender, EventArgs e)
        {
            InitStyle();
            // Clears the designer placeholder "1.#.#" so that only the version appended to
            // lblVersion is shown.
            lblFullVersion.Text = "";
            // Appends to the designer text, e.g. currentVersion "1.2.3" gives "Version 1.2.3".
            lblVersion.Text = lblVersion.Text + " " + _currentVersion;
            lblCopyright.Text = "Copyright ©  2022 - ${copyright_year} CalteZa Incorporated. All rights reserved.".Replace("${copyright_year}", _copyrightYear);
        }

        /* UI initialization */
        private void InitStyle()
        {
            // Runs from Load, after InitializeComponent, so these colors override the designer
            // ones, such as ControlText on the title.
            this.lblAboutTitle.ForeColor = ColorTranslator.FromHtml("#424242");
            this.lblVersion.ForeColor = ColorTranslator.FromHtml("#5A5A5A");
            this.lblFullVersion.ForeColor = ColorTranslator.FromHtml("#5A5A5A");
            this.lineSeparator.BackColor = ColorTranslator.FromHtml("#D1D1D2");
            this.lblCopyright.ForeColor = ColorTranslator.FromHtml("#5A5A5A");
            this.btnAbtClose.ForeColor = ColorTranslator.FromHtml("#59595C");
            this.btnTIEducation.ForeColor = ColorTranslator.FromHtml("#59595C");
        }

        private void BtnAbtClose_Click(object sender, EventArgs e)
        {
            // The designer also makes this button the form's CancelButton, so Escape closes the
            // form as well.
            Close();
        }

        private void BtnTIEducation_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception thrown by the launch falls into the catch below.
                _processLauncher.Launch("https://education.vendor.example");
            }
            catch (Exception)
            {
                _log.Error("Error opening link.");
                var noInternetDialog = new ModalErrorDialog(
                   "Unable to access education.vendor.example. Please first establish an internet connection and reopen the app to view full version information.", null
                );
                noInternetDialog.ShowDialog(this);
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here once the user dismisses it.
                noInternetDialog.Dispose();
            }
        }
    }
}
