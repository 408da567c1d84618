/*
 * Runs the sketch-update page, where the user picks a .rvr file and flashes it onto a
 * USB-connected Rover. The chosen path is kept in the shared Program.sketchPath, and
 * deviceConnected tracks the device state. The Update button is enabled only when both a sketch is
 * chosen and a device is connected. WndProc reacts to device arrival and removal by rechecking the
 * device on a worker thread. RoverWatcher then marshals the result back to the UI thread.
 * BtnUpdate_Click locks the page, awaits RunDeviceUpdate, then restores the controls and re-runs
 * RoverWatcher so the button state matches the device again.
 */
using RoverBTUSW.Utilities;
using System;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Threading.Tasks;

namespace RoverBTUSW
{
    /// <summary>
    /// Sketch Update page of the Rover tool.
    /// This module includes the buttons, labels and controls that enables the user to 
    ///    update a Rover via USB using the selected file.
    /// </summary>
    public partial class UpdateSketch : Form
    {
        private static readonly log4net.ILog _log =
               log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Initial folder for the file dialog, resolved once by the static constructor.
        /// </summary>
        private static readonly string myDocsFolder;
        /// <summary>
        /// Only X and Y are filled, at Load, and only Location is read, by BtnBack_Click to place
        /// the main window where this page sat.
        /// </summary>
        private System.Drawing.Rectangle PrevBounds = new System.Drawing.Rectangle(0, 0, 0, 0);

        /// <summary>
        /// True while a transfer runs; it blocks the download link and stops RoverWatcher from
        /// clearing the progress labels mid-update.
        /// </summary>
        private bool isUpdating;
        /// <summary>
        /// Written by SetStatus and by each device check in WndProc; read on the UI thread to
        /// decide whether Update may be enabled.
        /// </summary>
        private bool deviceConnected;
        // Device checks run one at a time under this lock, so the last check's result is the one shown.
        private readonly object deviceCheckLock = new object();

        static UpdateSketch()
        {
            // Prefers the Downloads folder under the user profile and falls back to the Personal
            // (My Documents) folder when that directory does not exist.
            myDocsFolder = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile) + "\\Downloads";
            _log.Debug("Verifing myDocs: " + myDocsFolder);
            if (!Directory.Exists(myDocsFolder))
            {
                myDocsFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }
            _log.Debug("Downloads folder: " + myDocsFolder);
        }

        /// <summary>
        /// Shows the User Interface for this page
        /// </summary>
        /// <param name="bounds">Window location</param>

        public UpdateSketch(Rectangle bounds)
        {
            InitializeComponent();

            // The text is written as inline HTML so the heading can mix bold and plain text;
            // scrollbars are turned off so the short text shows without a scrollbar.
            webBrowser1.DocumentText="<html><head><style>body {font-family:'Microsoft Sans Serif';font-size:17px;font-weight:400}</style></head><body><b>Select a Sketch file</b><a> to update your Rover BT</a></p></body></html>";
            webBrowser1.ScrollBarsEnabled = false;

            // Reading Handle creates the native window if it does not yet exist, so the USB
            // notification is registered against the same window whose WndProc handles
            // WM_DEVICECHANGE.
            USBWatcher.RegisterUsbDeviceNotification(Handle);

            _log.Info("Sketch update dialog launched, BrowseSketch view.");

            // Places this page exactly where the caller's window was, so switching pages does not
            // move the window.
            Bounds = bounds;

            ofdSketch.Title = "Select a Sketch file";
            ofdSketch.Filter = "Sketch File" + " (*.rvr)|*.rvr";
            ofdSketch.DefaultExt = "rvr";
            ofdSketch.InitialDirectory = myDocsFolder;
            // With DereferenceLinks off, choosing a shortcut returns the .lnk path itself; the
            // extension check in BtnBrowse_Click then rejects it because it is not .rvr.
            ofdSketch.DereferenceLinks = false;
            ofdSketch.AutoUpgradeEnabled = false;
        }

        /// <summary>
        /// Event handler triggered when the "Browse" button (btnBrowse) is clicked.
        /// </summary>

        private void BtnBrowse_Click(object sender, EventArgs e)
        {
            // Clears the previous result (hidden icon and labels) before browsing, so an old
            // success or failure message does not stay next to a newly picked file.
            UpdUI_picProgressLoading("new");
            UpdUI_lblUpdStatus("Rover BT successfully updated.", false);
            UpdUI_lblUpdDesc("You can disconnect the device and update another.", false);
            if (ofdSketch.ShowDialog(this) == DialogResult.OK)
            {
                // The filter can be bypassed by typing a name, so the extension is checked again;
                // for example SKETCH.RVR passes because the comparison ignores case, while
                // sketch.txt leaves the path unchanged.
                if (string.Equals(Path.GetExtension(ofdSketch.FileName), ".rvr", StringComparison.OrdinalIgnoreCase))
                {
                    Program.sketchPath = ofdSketch.FileName;
                    txtSketchPath.Text = "  " + ofdSketch.SafeFileName;
                    _log.Debug("Sketch path set to: " + Program.sketchPath);

                    // A valid file alone is not enough: Update is enabled only when a device is
                    // also connected; otherwise RoverWatcher enables it later when the device
                    // arrives.
                    if (Program.sketchPath != null && deviceConnected)
                    {
                        btnUpdate.Enabled = true;
                        btnUpdate.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Event handler triggered when the download sketches link is clicked.
        /// </summary>

        private void LnkDownload_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // While an update runs, the click is ignored instead of opening the page, matching
                // the disabled look set by UpdUI_lnkDownload.
                if (!isUpdating)
                {
                    System.Diagnostics.Process.Start("https://vendor.example/rover-sketch");
                }
                
                
            }
            
            catch (Exception)
            {
                _log.Error("Error opening link.");
                ModalErrorDialog modalErrorDialog = new ModalErrorDialog();
                modalErrorDialog.ShowDialog(this);
                modalErrorDialog.Dispose();
            }
            

        }
        /// <summary>
        /// Disables/Enables the Download Sketches link label
        /// Used while updating firmware
        /// </summary>
        public void UpdUI_lnkDownload(bool isEnabled)
        {
            // The link's enabled state and isUpdating are tied together, so BtnUpdate_Click starts
            // and ends the "updating" state by calling this method with false and then true.
            isUpdating = !isEnabled;
            if (isEnabled)
            {
                btnDownload.UseWaitCursor = false;
                btnDownload.LinkColor = ColorTranslator.FromHtml("#4A90E2");
                btnDownload.ActiveLinkColor = ColorTranslator.FromHtml("#4A90E2");
            }
            else
            {
                btnDownload.UseWaitCursor = true;
                btnDownload.LinkColor = ColorTranslator.FromHtml("#CBDFF6");
                btnDownload.ActiveLinkColor = ColorTranslator.FromHtml("#CBDFF6");
            }

        }
        /// <summary>
        /// Updates the image picture status according to pattern
        /// </summary>

        public void UpdUI_picProgressLoading(string status)
        {
            // The old image is kept so it can be disposed once it has been replaced; each call
            // loads a fresh image from resources.
            Image previousImage = imgUpdateStatus.Image;
            if (status.Equals("updating"))
            {
                imgUpdateStatus.Image = Image.FromStream(new MemoryStream(Properties.Resources.icon_progress_gif));
                imgUpdateStatus.Visible = true;
                imgUpdateStatus.SizeMode = PictureBoxSizeMode.CenterImage;

            }
            else if (status.Equals("success"))
            {
                imgUpdateStatus.Image = Image.FromStream(new MemoryStream(Properties.Resources.icon_success));
                imgUpdateStatus.Visible = true;
                imgUpdateStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            }
            else if (status.Equals("error") || status.Equals("new"))
            {
                imgUpdateStatus.Image = Image.FromStream(new MemoryStream(Properties.Resources.icon_success));
                imgUpdateStatus.Visible = false;
                imgUpdateStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            }
            // The check avoids disposing the image still on display when no branch matched.
            if (imgUpdateStatus.Image != previousImage)
            {
                previousImage?.Dispose();
            }
        }
        /// <summary>
        /// Updates the status text and visibility
        /// </summary>

        public void UpdUI_lblUpdStatus(string statusText, bool isVisible)
        {
            lblRoverUpdated.Text = statusText;
            lblRoverUpdated.Visible = isVisible;
        }

        public void UpdUI_lblUpdDesc(string text, bool isVisible)
        {
            lblConnectAdvise.Visible = isVisible;
            lblConnectAdvise.Text = text;

        }

        /// <summary>
        /// Enables or disables the update button according to the status.
        /// The button gets the focus when enabled with a device connected and a sketch selected.
        /// </summary>
        /// <param name="status">True - Enables the Update button. False - Disables the Update button</param>
        public void UpdUI_btnUpdate(bool status)
        {
            btnUpdate.Enabled = status;
            // Focus moves to Update only when enabling it with a device connected and a sketch
            // chosen; disabling never moves focus.
            if (status == true && deviceConnected == true && !Program.sketchPath.Equals(""))
            {
                btnUpdate.Focus();
            }
        }
        /// <summary>
        /// Sketch path label text color
        /// </summary>
        /// <param name="status">True - Normal text color. False - Greyed out text color</param>
        public void UpdUI_txtSketchPath(bool status)
        {
            if (status == true)
            {
                txtSketchPath.ForeColor = ColorTranslator.FromHtml("#212121");
            }
            else
            {
                txtSketchPath.ForeColor = ColorTranslator.FromHtml("#B2B2B2");
            }
        }


        #region Device Connection
        /// <summary>
        /// General event triggered when a device is CONNECTED/DISCONNECTED.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // The base handler runs first so normal window messages keep working; only
            // device-change messages get extra handling afterwards.
            base.WndProc(ref m);
            const int WM_DEVICECHANGE = 0x219;
            const int DBT_DEVICEARRIVAL = 0x8000;
            const int DBT_DEVICEREMOVECOMPLETE = 0x8004;

            if (m.Msg == WM_DEVICECHANGE)
            {
                // For WM_DEVICECHANGE the event type arrives in WParam; other device events, such
                // as configuration changes, fall through the switch with no action.
                int wParam = (int)m.WParam;
                switch (wParam)
                {
                    // Device arrived
                    case DBT_DEVICEARRIVAL:
                        // The device query runs off the UI thread so WndProc returns at once;
                        // RoverWatcher then uses Invoke to apply the result on the UI thread.
                        Thread arrivalThread = new Thread(() =>
                        {
                            lock (deviceCheckLock)
                            {
                                deviceConnected = Program.usbWatcher.IsDeviceConnected();
                                RoverWatcher();
                            }
                        });
                        arrivalThread.Start();

                        break;
                    // Device removed
                    case DBT_DEVICEREMOVECOMPLETE:
                        // Removal is handled like arrival: the device is queried again instead of
                        // being assumed gone, since another device may still be connected.
                        Thread removalThread = new Thread(() =>
                        {
                            lock (deviceCheckLock)
                            {
                                deviceConnected = Program.usbWatcher.IsDeviceConnected();
                                RoverWatcher();
                            }
                        });
                        removalThread.Start();
                        break;
                }

            }
        }


        /// <summary>
        /// Main method that notifies the user about the Rover status.
        /// </summary>
        public void RoverWatcher()
        {
            // Callable from any thread because each branch runs its UI changes through Invoke;
            // called from the UI thread (Shown, the update's finally block), Invoke runs the
            // delegate directly.
            if (deviceConnected == false)
            {
                this.Invoke(
                                 (MethodInvoker)delegate ()
                                 {
                                     btnUpdate.Enabled = false;
                                     lblRoverGlobalStatus.Text = "No Rover BT connected.";
                                     Image previousImage = imgStatus.Image;
                                     imgStatus.Image = Image.FromStream(new MemoryStream(Properties.Resources.icon_not_connected));
                                     previousImage?.Dispose();
                                     lblRoverGlobalStatus.ForeColor = ColorTranslator.FromHtml("#D2000D");
                                     // During a transfer the "Updating" icon and labels stay in
                                     // place even if the device drops; the update's own error
                                     // handling then replaces them.
                                     if (isUpdating == false)
                                     {
                                         UpdUI_picProgressLoading("error");
                                         lblRoverUpdated.Visible = false;
                                         lblConnectAdvise.Visible = false;
                                     }
                                     // Invalidate asks for a repaint so the new icon and color
                                     // appear right away.
                                     this.Invalidate();
                                 });
            }
            else
            {
                this.Invoke(
                                 (MethodInvoker)delegate ()
                                 {
                                     // The sketch path is empty until a .rvr file has been chosen.
                                     // The Update button is enabled only when a sketch is chosen and
                                     // no update is running.
                                     if (!Program.sketchPath.Equals("") && isUpdating == false)
                                     {
                                         btnUpdate.Enabled = true;
                                         btnUpdate.Focus();
                                     }
                                     else
                                     {
                                         // With no usable sketch or an update running, focus goes
                                         // to Browse, the next step the user can take.
                                         btnBrowse.Focus();
                                     }

                                     lblRoverGlobalStatus.Text = "Rover BT connected.";
                                     Image previousImage = imgStatus.Image;
                                     imgStatus.Image = Image.FromStream(new MemoryStream(Properties.Resources.icon_connected));
                                     previousImage?.Dispose();
                                     lblRoverGlobalStatus.ForeColor = ColorTranslator.FromHtml("#5CA100");
                                     this.Invalidate();
                                 });
            }
        }
        #endregion

        /// <summary>
        /// Handler triggered when the UI is created, to align the main window to this UI.
        /// </summary>
        private void BrowseSketch_Load(object sender, EventArgs e)
        {
            // Load runs before the page is first shown, so the position saved by InitStyle is the
            // one set from the constructor's bounds.
            InitStyle();
        }

        private void InitStyle()
        {
            _log.Debug("Changing color font.");
            PrevBounds.X = this.Bounds.X;
            PrevBounds.Y = this.Bounds.Y;

            btnBrowse.ForeColor = ColorTranslator.FromHtml("#59595C");
            btnUpdate.ForeColor = ColorTranslator.FromHtml("#59595C");
            btnBack.ForeColor = ColorTranslator.FromHtml("#59595C");
            txtSketchPath.ForeColor = ColorTranslator.FromHtml("#212121");
            btnDownload.LinkColor = ColorTranslator.FromHtml("#007C8C");
        }

        /// <summary>
        /// Event handler triggered when the "About" item is clicked.
        /// </summary>

        private void AboutItem_Click(object sender, EventArgs e)
        {
            try
            {
                _log.Info("About dialog called.");
                About aboutForm = new About(Program.CurrentVersion, ConfigurationManager.AppSettings["CopyrightYear"], null);
                aboutForm.ShowDialog(this);
                aboutForm.Dispose();
            }
            catch (Exception)
            {
                _log.Error("Error loading About dialog.");
                ModalErrorDialog modalErrorDialog = new ModalErrorDialog();
                modalErrorDialog.ShowDialog(this);
                modalErrorDialog.Dispose();
            }

        }

        /// <summary>
        /// Event handler triggered when the "Exit" item is clicked.
        /// </summary>

        private void MenuItemExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
        /// <summary>
        /// Event handler triggered when the "?" item is clicked.
        /// </summary>

        private void MenuItemHelpChild_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(@"https://vendor.example/rover-help");
            }

            catch (Exception)
            {
                _log.Error("Error opening link.");
                ModalErrorDialog modalErrorDialog = new ModalErrorDialog();
                modalErrorDialog.ShowDialog(this);
                modalErrorDialog.Dispose();
            }
        }
        /// <summary>
        /// Returns to the previous UI.
        /// </summary>
        private void BtnBack_Click(object sender, EventArgs e)
        {
            // Moves the main window to this page's saved position before showing it, then resets
            // the result display so a later return starts clean, and hides this page without
            // closing it.
            Program.mainForm.Location = PrevBounds.Location;
            Program.mainForm.Show();

            UpdUI_picProgressLoading("new");
            UpdUI_lblUpdStatus("Rover BT successfully updated.", false);
            UpdUI_lblUpdDesc("You can disconnect the device and update another.", false);
            Hide();
        }

        /// <summary>
        /// Updates the window when the UI is OPENED.
        /// </summary>
        private void UpdateSketch_Shown(object sender, EventArgs e)
        {
            // When the page is shown again with a sketch already chosen, the file dialog and label
            // are refilled from Program.sketchPath; SafeFileName shows only the file name, without
            // the folder.
            if (!Program.sketchPath.Equals(""))
            {
                ofdSketch.FileName = Program.sketchPath;
                txtSketchPath.Text = ofdSketch.SafeFileName;
                _log.Debug("Sketch path set to: " + Program.sketchPath);
                if (deviceConnected == false)
                {
                    UpdUI_btnUpdate(false);
                }
                else
                {
                    UpdUI_btnUpdate(true);
                }

            }
            else
            {
                UpdUI_btnUpdate(false);
            }

            // Refreshes the connection display from the current deviceConnected value, which may
            // have been set by SetStatus before the page was shown.
            RoverWatcher();
            if (deviceConnected == true && Program.sketchPath.Equals(""))
            {
                btnBrowse.Focus();
            }
        }
        /// <summary>
        /// Sets the connection status of this dialog.
        /// </summary>
        /// <param name="status">The connection status of the device. True - Connected. False - Not connected</param>
        public void SetStatus(bool status)
        {
            deviceConnected = status;
        }

        /// <summary>
        /// Event handler triggered when the UI is closed using X button (Window system).
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UpdateSketch_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing this window with the system X button ends the whole application instead of
            // returning to the main window.
            Application.Exit();
        }
        /// <summary>
        /// Event handler triggered when the "Update" button (btnUpdate) is clicked.
        /// </summary>
        private async void BtnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // Every control that could start a second transfer or leave the page is disabled
                // before the first await, because async void returns control to the message loop
                // while waiting.
                btnUpdate.Enabled = false;
                btnBack.Enabled = false;
                mainMenuHelp.Enabled = false;

                UpdUI_picProgressLoading("updating");
                UpdUI_lblUpdStatus("Updating", true);
                UpdUI_lblUpdDesc("Do not disconnect until the transfer is finished.", true);

                btnBrowse.Enabled = false;
                UpdUI_btnUpdate(false);
                UpdUI_lnkDownload(false);
                UpdUI_txtSketchPath(false);

                // After the await, execution continues on the UI thread through the WinForms
                // synchronization context, so the controls below can be changed directly.
                if (await RunDeviceUpdate())
                {
                    _log.Debug("Device successfully updated.");
                    btnUpdate.Text = "UPDATE ANOTHER";
                    // The button is widened to fit the longer "UPDATE ANOTHER" label.
                    btnUpdate.Size = new Size(145, 34);
                    UpdUI_picProgressLoading("success");
                    UpdUI_lblUpdStatus("Rover BT successfully updated.", true);
                    UpdUI_lblUpdDesc("You can disconnect the device and update another.", true);
                }
                else
                {
                    _log.Error("Device failed to updated");
                    ErrorUIConf();
                }

            }
            catch (Exception ex)
            {
                _log.Error(ex.Message);
                ErrorUIConf();
            }
            finally
            {
                // The controls are restored whatever the result; UpdUI_lnkDownload(true) clears
                // isUpdating before RoverWatcher runs, so RoverWatcher can enable Update again if
                // the device and sketch are still there.
                UpdUI_txtSketchPath(true);
                btnBrowse.Enabled = true;
                btnBack.Enabled = true;
                mainMenuHelp.Enabled = true;
                UpdUI_lnkDownload(true);
                RoverWatcher();
                this.Cursor = Cursors.Default;
                Application.UseWaitCursor = false;
                // DoEvents processes pending messages so the restored cursor and controls are
                // painted at once.
                Application.DoEvents();
            }
        }
        /// <summary>
        /// Updates the device using the sketch selected by the user.
        /// </summary>
        private async Task<bool> RunDeviceUpdate()
        {
            // currAttempt counts from 0 to 3 while the loop condition holds, so there are at most
            // four tries: one first attempt and three retries. After the fourth failure
            // currAttempt becomes 4 and the loop ends.
            short maxRetries = 3;
            short currAttempt = 0;
            do
            {
                try
                {
                    if (currAttempt > 0)
                    {
                        _log.Debug($"Retry upgrade [{currAttempt}\\{maxRetries}]...");
                        // Each retry first calls the reboot step before the normal sequence runs
                        // again.
                        await new Executors().runWINUsbReboot();
                    }

                    // Both steps must return 0. The script step is given the chosen sketch path
                    // and the COM port of the currently detected device, so any nonzero result
                    // counts as a failed attempt.
                    if (await new Executors().runWINUsbBootLoad() == 0)
                    {
                        if (await new Executors().runDSLITEScript(Program.sketchPath,Program.usbWatcher.GetDeviceInfo().COMport) == 0)
                        {
                            return true;
                        }
                    }
                    currAttempt++;

                }
                catch (Exception em)
                {
                    // An exception in any step counts as one failed attempt, the same as a nonzero
                    // result, so one fault does not end the retries early.
                    _log.Error(em.Message);
                    currAttempt++;
                }

                // A short pause between attempts; it also runs after the last failed attempt,
                // before the loop condition is checked.
                await Task.Delay(50);
            } while (currAttempt <= maxRetries);

            _log.Debug("Max retires reached, prompt error.");
            return false;
        }

        
        /// <summary>
        /// Configures the error state UI in the event there's a device update error.
        /// </summary>
        private void ErrorUIConf()
        {
            _log.Error("Device could not be updated.");
            UpdUI_picProgressLoading("error");
            // Clears the status text and hides both labels, so only the modal error dialog reports
            // the failure; its text is reset for the next successful run.
            UpdUI_lblUpdStatus("", false);
            UpdUI_lblUpdDesc("You can disconnect the device and update another.", false);

            ModalErrorDialog modalErrorDialog = new ModalErrorDialog();
            modalErrorDialog.ShowDialog(this);
            modalErrorDialog.Dispose();
        }
    }
}
