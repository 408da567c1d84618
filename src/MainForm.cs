/*
 * Shows the start window that tells the user whether a Rover BT is plugged in over USB and lets
 * them go on to the update step. The constructor registers the window for USB device
 * notifications. Each arrival or removal message in WndProc starts a worker thread that re-queries
 * the connection under deviceCheckLock, writes deviceConnected and calls USBDeviceWatcher, which
 * moves the label, icon and Next button changes onto the UI thread. Load reads the first state and
 * Shown draws it. The Help and About menus open a link or a dialog, and show an error dialog if
 * that fails.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Configuration;
using System.Threading;
using System.Windows.Forms;
using log4net;
using RoverBTUSW.Services;
using RoverBTUSW.Utilities;

namespace RoverBTUSW
{
    public partial class MainForm : Form
    {
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private readonly IProcessLauncher _processLauncher;
        /// <summary>
        /// Shared between the UI thread and the worker threads: Load and each device check write
        /// it, USBDeviceWatcher reads it, and BtnNext_Click passes it on.
        /// </summary>
        private bool deviceConnected;
        // Device checks run one at a time under this lock, so the last check's result is the one shown.
        private readonly object deviceCheckLock = new object();
        public MainForm(IProcessLauncher processLauncher)
        {
            // A null launcher falls back to the default ProcessLauncher, so callers may pass null.
            _processLauncher = processLauncher ?? new ProcessLauncher();
            InitializeComponent();
            SetLblStatusDocumentText();
            // Reading Handle creates the window handle if it does not exist yet, so device-change
            // messages for this window can reach WndProc.
            USBWatcher.RegisterUsbDeviceNotification(Handle);
            _log.Info("RoverBT Update Software launched.");
        }
	protected override void WndProc(ref Message m)
	{
	    // The base handler runs first so normal message processing is unchanged, and the device
	    // check only adds to it.
	    base.WndProc(ref m);
	    // 0x219 is the constant for WM_DEVICECHANGE (device change notification)
	    if (m.Msg == 0x219)
	    {
		int wParam = (int)m.WParam;

		// DBT_DEVICEARRIVAL
		if (wParam == 0x8000)
		{
		    // The check runs on its own thread so WndProc returns at once. The connection state is
		    // queried again rather than taken from the message, since any USB device can send it.
		    Thread t = new Thread(() => 
		    {
			lock (deviceCheckLock)
			{
			    deviceConnected = Program.usbWatcher.IsDeviceConnected();
			    USBDeviceWatcher();
			}
		    });
		    t.Start();
		}
		// DBT_DEVICEREMOVECOMPLETE
		else if (wParam == 0x8004)
		{
		    // Removal is handled the same way. The watcher decides whether a Rover BT is still
		    // attached, so unplugging some other device leaves the shown state correct.
		    Thread t = new Thread(() => 
		    {
			lock (deviceCheckLock)
			{
			    deviceConnected = Program.usbWatcher.IsDeviceConnected();
			    USBDeviceWatcher();
			}
		    });
		    t.Start();
		}
	    }
	}
	
        private void USBDeviceWatcher()
        {
            if(!deviceConnected){
                // Invoke runs the delegate on the UI thread and waits for it. The worker therefore
                // keeps the lock until the controls show its result, and a later check cannot
                // overtake it.
                Invoke((MethodInvoker) delegate
                        {
			                btnNext.Enabled = false;
                            lblRoverGlobalStatus.Text = "No Rover BT connected.";
                            Image previousImage = imgStatus.Image;
                            // The MemoryStream is not disposed because an Image made with
                            // FromStream needs its stream for as long as it exists. The old image
                            // is disposed only after the new one is assigned, so the PictureBox
                            // never holds a disposed image.
                            imgStatus.Image = Image.FromStream(new System.IO.MemoryStream(Properties.Resources.icon_not_connected));
                            previousImage?.Dispose();
                            lblRoverGlobalStatus.ForeColor = ColorTranslator.FromHtml("#D2000D");
                            Invalidate();//redraw the form      
                        });
            }else{
                Invoke((MethodInvoker) delegate
                        {
                            btnNext.Enabled = true;
                            lblRoverGlobalStatus.Text = "Rover BT connected.";
                            Image previousImage = imgStatus.Image;
                            imgStatus.Image = Image.FromStream(new System.IO.MemoryStream(Properties.Resources.icon_connected));
                            previousImage?.Dispose();
                            lblRoverGlobalStatus.ForeColor = ColorTranslator.FromHtml("#5CA100");
                            ActiveControl = null; //forcing focus on the second button
                            btnNext.Focus();
                            Invalidate();//redraw the form
                        });
            }
        }

        private void MainForm_Load(object sender, EventArgs e){
            InitStyle();
            // Load runs before Shown, so the first USBDeviceWatcher call in Shown already sees the
            // state read here.
            deviceConnected = Program.usbWatcher.IsDeviceConnected();
        }
        private void InitStyle()
        {
            btnNext.ForeColor = ColorTranslator.FromHtml("#59595C");
        }
        private void MainForm_Shown(object sender, EventArgs e)
        {
                USBDeviceWatcher();
        }
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing this window ends the whole application, including any form opened from it.
            Application.Exit();
        }
        private void BtnNext_Click(object sender, EventArgs e)
        {
            // The current bounds and connection state are handed to the next form.
            UpdateSketch form = new UpdateSketch(Bounds);
            form.SetStatus(deviceConnected);
            form.Show();
            // The form is hidden rather than closed, because closing would raise FormClosed and
            // exit the application.
            Hide();
        }
        private void MainMenuExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
        private void MenuItemHelpChild_Click(object sender, EventArgs e)
        {
            try
            {
                _processLauncher.Launch("https://support.example/rover-bt-help");
            }
            catch (Exception)
            {
                _log.Error("Error opening link.");
                // Passing null gives the dialog its default launcher.
                ModalErrorDialog newformMsg = new ModalErrorDialog(null);
                newformMsg.ShowDialog(this);
                newformMsg.Dispose();
            }
        }
        private void MenuItemAbout_Click(object sender, EventArgs e)
        {
            try
            {
                _log.Debug("About dialog called.");
                About about = new About(Program.CurrentVersion, ConfigurationManager.AppSettings["CopyrightYear"], null);
                about.ShowDialog(this);
                // Dispose is needed because a form shown with ShowDialog is not disposed when it
                // closes.
                about.Dispose();
                
            }catch (Exception)
            {
                _log.Error("Error loading About dialog.");
                ModalErrorDialog newformMsg = new ModalErrorDialog(null);
                newformMsg.ShowDialog(this);
                newformMsg.Dispose();
            }
            
        }

        private void SetLblStatusDocumentText()
        {
            // An HTML document in the WebBrowser lets the text mix bold and plain runs and break
            // at a set point. The designer turns off navigation and scroll bars for this control.
            lblConnect.DocumentText =
               "<html>" +
               "<head><style>" +
               "body {font-family:'Microsoft Sans Serif';font-size:17px;}" +
               "</style></head>" +
               "<body>" +
               "<p><b>Connect Rover BT</b> to your computer using a<br/> USB-C cable.</p>" +
               "</body></html>";
        }
    }
}
