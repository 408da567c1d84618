/*
 * Shows a modal dialog telling the user an update failed. By default the message is an HTML
 * document in a WebBrowser. Its link is caught in the Navigating handler, opened through the
 * process launcher and cancelled, so the dialog keeps showing its text. The second constructor
 * instead hides the browser and shows a plain label with the caller's message. Failures to open a
 * link are logged and answered with another instance of this dialog, and the close button or
 * Escape closes it.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using log4net;
using RoverBTUSW.Services;

namespace RoverBTUSW
{
    public partial class ModalErrorDialog : Form
    {
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// This launcher opens every link in the dialog, and nested error dialogs reuse it.
        /// </summary>
        private readonly IProcessLauncher _processLauncher;
        public ModalErrorDialog(IProcessLauncher processLauncher = null)
        {
            _processLauncher = processLauncher ?? new ProcessLauncher();
            InitializeComponent();
            // Setting DocumentText loads the page through about:blank, which is why
            // WebBrowser1_Navigating lets that address through.
            webBrowser1.DocumentText =
               "<html>" +
               "<head><style>" +
               "body {font-family:'Microsoft Sans Serif';font-size:13px;}" +
               "a:link,a:visited,a:hover,a:active {text-decoration: none;color:#007C8C;}" +
               "</style></head>" +
               "<body>" +
               "<p>" +
               "An error occurred while attempting to update. If issue continues, contact <a href='https://support.example/en/customer-support/support-worldwide'><u>Customer Care.</u></a> " +
               "</p>" +
               "</body></html>";
            webBrowser1.ScrollBarsEnabled = false;
            _log.Info("Starting Modal Error Dialog.");
        }

        /// <summary>
        /// Shows the given message in place of the default update-error text.
        /// </summary>
        public ModalErrorDialog(string message, IProcessLauncher processLauncher) : this(processLauncher)
        {
            // The chained constructor has already filled the browser, so here it only needs
            // hiding.
            webBrowser1.Visible = false;
            lblErrorDescription.Visible = true;
            lblErrorDescription.Text = message;
        }

        private void ModalErrorDialog_Load(object sender, EventArgs e)
        {
            KeyPreview = true; //Setting this to true allows form to handle keydown events
            InitStyle();
            ActiveControl = btnClose;//preset focus on the close button for error dialog
        }
        private void WebBrowser1_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            // Any other address is opened outside the dialog and the navigation is cancelled, so
            // the embedded page never changes.
            if (!(e.Url.ToString().Equals("about:blank", StringComparison.InvariantCultureIgnoreCase)))
            {
                try
                {
                    _processLauncher.Launch(e.Url.ToString());
                }
                catch (Exception)
                {
                    _log.Error("Error opening link.");
                    // A failed launch opens another error dialog with the same launcher, shown
                    // without an owner.
                    ModalErrorDialog newformMsg = new ModalErrorDialog(_processLauncher);
                    newformMsg.ShowDialog();
                    newformMsg.Dispose();
                }
                e.Cancel = true;
            }
        }
        private void Document_Unselect(object sender, HtmlElementEventArgs e)
        {
            // Clears any text selection in the page, so clicks and drags leave no highlighted
            // text.
            webBrowser1.Document.ExecCommand("Unselect", true, null);
        }
        private void WebBrowser1_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            // Document exists only once a page has loaded, so the handlers are attached here. With
            // every other address cancelled, the only completed load is the about:blank load of
            // the message.
            webBrowser1.Document.Click += Document_Unselect;
            webBrowser1.Document.MouseMove += Document_Unselect;
        }
        private void BtnDlgClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void InitStyle()
        {
            lblErrDlgTitle.ForeColor = ColorTranslator.FromHtml("#4A4A4A");
            lblErrorDescription.ForeColor = ColorTranslator.FromHtml("#4A4A4A");
            btnClose.ForeColor = ColorTranslator.FromHtml("#59595C");
        }
        private void LinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Opens the fixed support page, with the same error fallback as the browser link.
                _processLauncher.Launch("https://support.example/customer-support/support-worldwide");
            }
            catch (Exception)
            {
                _log.Error("Error opening link.");
                ModalErrorDialog newformMsg = new ModalErrorDialog(_processLauncher);
                newformMsg.ShowDialog();
                newformMsg.Dispose();
            }
        }
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            // This works from any focused control because Load sets KeyPreview.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}
