/*
 * Hosts the administrator's main window: a side bar of command buttons and an MDI area in which
 * one maximized child window at a time shows status, programs, users, events or settings of a
 * connected device. Every child receives the same NetworkCommunication object, and most buttons
 * first fetch data through it before replacing the current child. Before a child is closed, the
 * user is asked to confirm when unsaved data may be lost. A socket failure closes this window, and
 * closing it logs out only while the link is still up and then ends the application. The upgrade
 * button runs a BackgroundWorker that drives the device over Telnet, uploads a chosen folder by
 * FTP, and then restarts the application whatever the outcome.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net.Sockets;
using System.Threading;

using System.Windows.Forms;

using DevComponents.DotNetBar;

using Communication.Telnet;
using Data;
using Communication.Network;
using Data.Users;

using TranslateManager;
using SettingsLib;
using CalviRo.UI.Top.MenuUser;

using Communication.Ftp;

namespace CalviRo.UI.ProgrammingPanel.MenuUser
{
    /// <summary>
    /// MDI container for the administrator's child windows. It relies on BaseForm calling the
    /// overridden UpdateLanguage for translated captions.
    /// </summary>
    public class AdminMainForm : BaseForm
    {
        #region ~

        /// <summary>
        /// Link to the device, handed to every child window this form opens and used for logout
        /// when the form closes.
        /// </summary>
        private NetworkCommunication networkCommunication;
        /// <summary>
        /// Progress window of the upgrade in progress. A new one is created on each upgrade, and
        /// all three worker handlers reach the worker and its controls through this field.
        /// </summary>
        private ProgressWindow progressBar;

        public NetworkCommunication NetworkCommunication
        {
            get
            {
                return networkCommunication;
            }
            set
            {
                networkCommunication = value;
            }
        }

        /// <summary>
        /// Flag that can be set from outside. The getter also ORs in the state of the open child
        /// window.
        /// </summary>
        private bool possibleLossOfData;

        /// <summary>
        /// True when it was set, or while the open child window reports data not saved.
        /// </summary>
        public bool PossibleLossOfData
        {
            get
            {
                // Only the first MDI child is checked, and only when it implements
                // IPossibleLossData. Because windows are opened one at a time through
                // CloseAllForms, that child is normally the only one.
                return possibleLossOfData || (MdiChildren.Length > 0 && MdiChildren[0] is CalviRo.Top.UI.App_Code.IPossibleLossData
                    && ((CalviRo.Top.UI.App_Code.IPossibleLossData)MdiChildren[0]).WindowDataState == CalviRo.Top.UI.App_Code.DataState.Unsaved);
            }
            set { possibleLossOfData = value; }
        }

        /// <summary>
        /// True once the connection to the device is lost; the closing window then skips the logout.
        /// </summary>
        public bool IsConnectionTimeoutRise
        {
            // Reads the socket's Connected state, so it becomes true only after the socket has
            // noticed the loss.
            get { return !networkCommunication.Client.Connected; }
        }
        #endregion

        #region Contructor

        /// <summary>
        /// The link is stored before the status window is created, because that window is given the
        /// same object.
        /// </summary>
        public AdminMainForm(NetworkCommunication networkCommunication)
        {
            InitializeComponent();
            this.networkCommunication = networkCommunication;

            UpdateLanguage();

            // Status is the first child shown after login, just as the Status button shows it
            // later.
            StatusForm status = new StatusForm();
            status.NetworkCommunication = this.networkCommunication;
            status.MdiParent = this;
            status.Show();
            // The child is maximized after Show, the same order every button handler below
            // follows.
            status.WindowState = FormWindowState.Maximized;

            // Opens the Control panel, which holds the Status button, so the panel matches the
            // status window on screen.
            sideBarPanelControl.Expanded = true;
        }
        #endregion

        #region Control event manager

        #region Control Control

        private void btnStatus_Click(object sender, EventArgs e)
        {
            // An answer of No leaves the current child and its unsaved data untouched, and nothing
            // else runs.
            if (CheckIfPossibleLossOfData() == DialogResult.No)
            {
                return;
            }
            try
            {
                // The current child is closed before the new one opens, which keeps
                // PossibleLossOfData checking the right window.
                CloseAllForms();
                StatusForm status = new StatusForm();
                status.NetworkCommunication = this.networkCommunication;
                status.MdiParent = this;
                status.Show();
                status.WindowState = FormWindowState.Maximized;
            }
            catch(IOException ex)
            {
                // Only a socket failure wrapped in an IOException is reported here. Close then
                // runs FormClosing, which skips the logout once the socket reports it is
                // disconnected.
                if (ex.InnerException is SocketException)
                {
                    string title = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
                    MessageBoxEx.Show(ResourceTranslateManager.Instance.GetString("ConnectionClosed", ConfigurationSettings.CurrentCulture), title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    Close();
                }
            }
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            if (CheckIfPossibleLossOfData() == DialogResult.No)
            {
                return;
            }
            try
            {
                // The list is fetched first, so an empty result leaves the current child open and
                // only shows a message.
                IList<ProgramValue> programList = NetworkCommunication.GetProgramList();
                if (programList.Count > 0)
                {
                    CloseAllForms();
                    // The link goes in through the constructor and is also set through the
                    // property.
                    ProgramStart programStart = new ProgramStart(programList, networkCommunication);
                    
                    programStart.NetworkCommunication = networkCommunication;
                    programStart.MdiParent = this;
                    programStart.Show();
                    programStart.WindowState = FormWindowState.Maximized;
                }
                else
                {
                    string title = ResourceTranslateManager.Instance.GetString("Information", ConfigurationSettings.CurrentCulture);
                    MessageBoxEx.Show(ResourceTranslateManager.Instance.GetString("NonProgramsDefined", ConfigurationSettings.CurrentCulture), title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (IOException ex)
            {
                if (ex.InnerException is SocketException)
                {
                    string title = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
                    MessageBoxEx.Show(ResourceTranslateManager.Instance.GetString("ConnectionClosed", ConfigurationSettings.CurrentCulture), title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    Close();
                }
            }
            catch (Exception ex)
            {
                // Any other exception is reported as a closed connection only when the socket no
                // longer reports itself as connected.
                if (!NetworkCommunication.Client.Connected)
                {
                    string title = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
                    MessageBoxEx.Show(ResourceTranslateManager.Instance.GetString("ConnectionClosed", ConfigurationSettings.CurrentCulture), title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    Close();
                }
            }
        }

        #endregion

        #region Users Control

        private void btnList_Click(object sender, EventArgs e)
        {
            if (CheckIfPossibleLossOfData() == DialogResult.No)
            {
                return;
            }
            try
            {
                // Same pattern as the program list: the user list opens only when it has at least
                // one entry.
                IList<UserValue> userList = NetworkCommunication.GetUsersList();
                if (userList.Count > 0)
                {
                    CloseAllForms();
                    UsersList userLst = new UsersList(userList);

                    userLst.NetworkCommunication = networkCommunication;
                    userLst.MdiParent = this;
                    userLst.Show();
                    userLst.WindowState = FormWindowState.Maximized;
                }
                else
                {
                    string title = ResourceTranslateManager.Instance.GetString("Information", ConfigurationSettings.CurrentCulture);
                    MessageBoxEx.Show(ResourceTranslateManager.Instance.GetString("NonUsersDefined", ConfigurationSettings.CurrentCulture), title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (IOException ex)
            {
                if (ex.InnerException is SocketException)
                {
                    string title = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
                    MessageBoxEx.Show(ResourceTranslateManager.Instance.GetString("ConnectionClosed", ConfigurationSettings.CurrentCulture), title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    Close();
                }
            }
            catch (Exception ex)
            {
                if (!NetworkCommunication.Client.Connected)
                {
                    string title = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
                    MessageBoxEx.Show(ResourceTranslateManager.Instance.GetString("ConnectionClosed", ConfigurationSettings.CurrentCulture), title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    Close();
                }
            }
        }

        private void btnNewUser_Click(object sender, EventArgs e)
        {
            if (CheckIfPossibleLossOfData() == DialogResult.No)
            {
                return;
            }
            try
            {
                // A positive value opens the new-user form. Zero or less leaves the current child
                // open and shows the message that all user slots are in use.
                if (NetworkCommunication.GetUsersCountState() > 0)
                {
                    CloseAllForms();
                    UserForm userForm = new UserForm(networkCommunication);
                  
                    userForm.NetworkCommunication = networkCommunication;
                    userForm.MdiParent = this;
                    userForm.Show();
                    userForm.WindowState = FormWindowState.Maximized;
                }
                else
                {
                    string title = ResourceTranslateManager.Instance.GetString("Information", ConfigurationSettings.CurrentCulture);
                    MessageBoxEx.Show(ResourceTranslateManager.Instance.GetString("AllSpaceForUsersUsed", ConfigurationSettings.CurrentCulture), title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (IOException ex)
            {
                if (ex.InnerException is SocketException)
                {
                    string title = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
                    MessageBoxEx.Show(ResourceTranslateManager.Instance.GetString("ConnectionClosed", ConfigurationSettings.CurrentCulture), title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    Close();
                }
            }
            catch (Exception ex)
            {
               
                if (!NetworkCommunication.Client.Connected)
                {
                    string title = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
                    MessageBoxEx.Show(ResourceTranslateManager.Instance.GetString("ConnectionClosed", ConfigurationSettings.CurrentCulture), title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    Close();
                }
            }
        }
        #endregion

        #region Recorder Control

        private void btnShowRecorder_Click(object sender, EventArgs e)
        {
            if (CheckIfPossibleLossOfData() == DialogResult.No)
            {
                return;
            }
            try
            {
                CloseAllForms();
                // The stored flag is cleared after the old child closes, so the events window
                // starts with no pending warning.
                PossibleLossOfData = false;

                EventsForm eventsForm = new EventsForm(networkCommunication);
                eventsForm.NetworkCommunication = networkCommunication;
                eventsForm.MdiParent = this;
                eventsForm.Show();
                eventsForm.WindowState = FormWindowState.Maximized;
            }
            catch(IOException ex)
            {                
                if (ex.InnerException is SocketException)
                {
                    string title = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
                    MessageBoxEx.Show(ResourceTranslateManager.Instance.GetString("ConnectionClosed", ConfigurationSettings.CurrentCulture), title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    Close();
                }
            }
        }
        #endregion

        private void AdminMainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Logout is sent only while the socket still reports itself as connected. Any
                // exception from it is swallowed, so the window closes either way.
                if (!IsConnectionTimeoutRise)
                {
                    NetworkCommunication.Logout();
                }
            }
            catch { }

            // Application.Exit closes this window again; calling it from that close too would not end.
            if (e.CloseReason != CloseReason.ApplicationExitCall)
                Application.Exit();
        }

        #region Settings Control

        /// <summary>
        /// Calibration asks its own question and skips the data-loss check and the socket catch
        /// used by the other buttons. A false return from the device shows an error box.
        /// </summary>
        private void btnCalibration_Click(object sender, EventArgs e)
        {
            string title = ResourceTranslateManager.Instance.GetString("Calibration", ConfigurationSettings.CurrentCulture);
            string msg = ResourceTranslateManager.Instance.GetString("CalibrationQuestion", ConfigurationSettings.CurrentCulture);
            if (DialogResult.Yes == MessageBoxEx.Show(msg, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                if (NetworkCommunication.CalibrationTouchScreen())
                {
                    msg = ResourceTranslateManager.Instance.GetString("CalibrationRised", ConfigurationSettings.CurrentCulture);
                    title = ResourceTranslateManager.Instance.GetString("Information", ConfigurationSettings.CurrentCulture);
                    MessageBoxEx.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    msg = ResourceTranslateManager.Instance.GetString("CalibrationError", ConfigurationSettings.CurrentCulture);
                    title = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
                    MessageBoxEx.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Software upgrade: after confirmation and a folder choice, the work runs on the progress
        /// window's BackgroundWorker while that window is shown modally.
        /// </summary>
        private void btnFtpFileUpload_Click(object sender, EventArgs e)
        {
            string title = ResourceTranslateManager.Instance.GetString("SoftwareUpgrade", ConfigurationSettings.CurrentCulture);
            string message = ResourceTranslateManager.Instance.GetString("SoftwareUpgradeQuestion", ConfigurationSettings.CurrentCulture);
            if (DialogResult.Yes == MessageBoxEx.Show(message, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                FolderBrowserDialog dialog = new FolderBrowserDialog();                

                dialog.ShowNewFolderButton = false;

                // A cancelled dialog or a missing link does nothing, and the open child stays as
                // it was.
                if (DialogResult.OK == dialog.ShowDialog() && networkCommunication != null)
                {
                    progressBar = new ProgressWindow();
                    message = ResourceTranslateManager.Instance.GetString("SoftwareUpgrade", ConfigurationSettings.CurrentCulture);

                    // Children are closed before the upgrade starts, and unlike the other buttons
                    // no data-loss question is asked first.
                    CloseAllForms();   
                    progressBar.HeaderText = message;
                    progressBar.backgroundWorker.WorkerSupportsCancellation = true;

                    // The handlers are attached to the worker of a freshly created window, so each
                    // handler is attached only once per upgrade.
                    progressBar.backgroundWorker.DoWork += new DoWorkEventHandler(backgroundWorker_DoWork);
                    progressBar.backgroundWorker.ProgressChanged += new ProgressChangedEventHandler(backgroundWorker_ProgressChanged);
                    progressBar.backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker_RunWorkerCompleted);

                    // The chosen folder reaches DoWork as e.Argument. The worker is started before
                    // ShowDialog because ShowDialog blocks until RunWorkerCompleted closes the
                    // window.
                    progressBar.backgroundWorker.RunWorkerAsync(dialog.SelectedPath);
                    progressBar.ShowDialog();                    
                }
            }
        }

        /// <summary>
        /// Runs on the worker thread, so every change to the progress window goes through Invoke.
        /// An exception thrown here reaches RunWorkerCompleted as e.Error, which is how a failed
        /// upgrade is reported.
        /// </summary>
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Gives the modal progress window a moment to appear before the first Invoke.
            Thread.Sleep(1000);
            string path = (string)e.Argument;

            if (!progressBar.backgroundWorker.CancellationPending)
            {
                // Invoke blocks until the UI thread has shown the initialization text.
                progressBar.Invoke(new EventHandler(delegate
                {
                    string message = ResourceTranslateManager.Instance.GetString("Initialization", ConfigurationSettings.CurrentCulture);
                    progressBar.Progress.Text = message + "...";
                    progressBar.Progress.Update();
                }));

                // Cancellation is checked again before any connection to the device is opened.
                if (progressBar.backgroundWorker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }

                BackgroundWorker worker = sender as BackgroundWorker;

                // Telnet connection on port 23 to the same host the device link uses, with a 1000
                // ms login timeout.
                TelnetConnection telnetConnection = new TelnetConnection(networkCommunication.Top.Hostname, 23);
                string s = telnetConnection.Login("<telnet-user>", "<telnet-password>", 1000);
                // Takes the last non-blank character of the login reply. For a reply "\> " the
                // trimmed length is 2, so the substring at index 1 yields ">".
                string promt = s.TrimEnd();
                promt = s.Substring(promt.Length - 1, 1);

                // Only "$" or ">" counts as a shell prompt. Anything else aborts the work with an
                // exception, which ends in the error message.
                if (promt != "$" && promt != ">")
                {
                    throw new Exception("Connection failed");
                }

                // Each command is followed by a 150 ms pause and a read, and the three replies are
                // joined into one string for the check below.
                if (telnetConnection.IsConnected)
                {
                    promt = "cd FlashDisk";
                    telnetConnection.WriteLine(promt);
                    Thread.Sleep(150);
                    string message = telnetConnection.Read();

                    promt = "cd Upgrade";
                    telnetConnection.WriteLine(promt);
                    Thread.Sleep(150);
                    message = message + telnetConnection.Read();

                    promt = "SoftwareUpgrade";
                    telnetConnection.WriteLine(promt);
                    Thread.Sleep(150);
                    message = message + telnetConnection.Read();

                    int wait = 0;
                    string failure = null;

                    // Upload starts only when the joined replies are exactly the prompts of the
                    // two cd commands. Any other text is treated as a failure without uploading.
                    if (message == "\\FlashDisk> \\FlashDisk\\Upgrade> ")
                    {
                        // After a fixed 7 s pause, wait starts at 20000 ms. The value returned by
                        // SendFiles is added to it later.
                        Thread.Sleep(7000);
                        wait = 20000;

                        try
                        {
                            DirectoryInfo directory = new DirectoryInfo(path);
                            

                            // Counts the files directly in the folder and in its direct subfolders
                            // only. Deeper levels are not counted toward the progress maximum.
                            int filesToSend = directory.GetFiles().Length;
                            foreach (DirectoryInfo d in directory.GetDirectories())
                            {
                                filesToSend = filesToSend + d.GetFiles().Length;
                            }

                            // InvokeRequired is true on this worker thread, so the maximum is set
                            // on the UI thread.
                            if (progressBar.InvokeRequired)
                            {
                                progressBar.Invoke(new EventHandler(delegate
                                {
                                    progressBar.Progress.Maximum = filesToSend;
                                }));
                            }

                            FtpConnection client = new FtpConnection(networkCommunication.Top.Hostname);
                            // FTP progress events go straight to the worker's ReportProgress and
                            // are handled by backgroundWorker_ProgressChanged on the UI thread.
                            client.OnReportProgress += new ReportProgress(worker.ReportProgress);

                            // SendFiles' return value lengthens the final pause. For example, a
                            // return of 3000 gives Thread.Sleep(23000) after exit.
                            wait = wait + client.SendFiles(path);

                        }
                        catch (IOException ex)
                        {
                            // Only an IOException from the listing or the upload is caught here.
                            // It becomes a failure text so that exit is still sent before the
                            // exception is thrown.
                            failure = ResourceTranslateManager.Instance.GetString("UpgradeEndsWithFailure", ConfigurationSettings.CurrentCulture) + " [IOException]";
                        }
                    }
                    else
                    {
                        // Prompt mismatch: wait stays 0, so only the 5 s pause follows exit.
                        failure = ResourceTranslateManager.Instance.GetString("UpgradeEndsWithFailure", ConfigurationSettings.CurrentCulture);
                    }                    

                    // exit is sent on both the success path and the failure path before the
                    // pauses.
                    promt = "exit";
                    telnetConnection.WriteLine(promt);

                    // The pause runs before the final 100 report and the 5 s wait, and a failure
                    // is thrown only after all of them.
                    Thread.Sleep(wait);
                    worker.ReportProgress(100);
                    Thread.Sleep(5000);

                    // Throwing moves the failure text into e.Error, so RunWorkerCompleted shows
                    // the error message instead of success.
                    if (failure != null)
                        throw new Exception(failure);
                }                
            }
            else
            {
                // Taken when cancellation was requested before any work; the cancel check below
                // then marks the run as cancelled.
                e.Result = null;
            }

            // The last check lets a cancel requested during the upgrade end as Cancelled rather
            // than success, unless an exception was already thrown.
            if (progressBar.backgroundWorker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }
        }

        private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The reported value is written into the progress control, and the percentage text is
            // derived from that value and the maximum.
            progressBar.Progress.Value = e.ProgressPercentage;
            int progress;
            // Value over Maximum as a percentage, truncated. For example, 10 of 40 files gives 25
            // %.
            progress = (int)(((double)progressBar.Progress.Value / (double)progressBar.Progress.Maximum) * 100d);
            progressBar.Progress.Text = progress + " %";

            // A pending cancellation is passed on to the worker again from the UI thread.
            if (progressBar.backgroundWorker.CancellationPending)
            {
                progressBar.backgroundWorker.CancelAsync();
            }
        }

        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            string message;

            // Error is checked first, so a failure shows the error message even when a cancel was
            // also pending.
            if (e.Error != null)
            {
                message = ResourceTranslateManager.Instance.GetString("DownloadError", ConfigurationSettings.CurrentCulture);
                MessageBoxEx.Show(this, message, ConfigurationSettings.AppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (e.Cancelled)
            {
                message = ResourceTranslateManager.Instance.GetString("DownloadCancle", ConfigurationSettings.CurrentCulture);
                MessageBoxEx.Show(this, message, ConfigurationSettings.AppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                message = ResourceTranslateManager.Instance.GetString("UpgradeEndsSuccessfully", ConfigurationSettings.CurrentCulture);
                MessageBoxEx.Show(this, message, ConfigurationSettings.AppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }           

            // BackgroundCompleted is set before Close, apparently so the progress window can tell
            // a finished close from a user close.
            progressBar.BackgroundCompleted = true;
            progressBar.Close();

            // The application restarts after every outcome of the upgrade, including errors and
            // cancellation.
            Application.Restart();
        }
        #endregion

        private void btnShowSettings_Click(object sender, EventArgs e)
        {
            if (CheckIfPossibleLossOfData() == DialogResult.No)
            {
                return;
            }
            try
            {
                // A null result shows the settings error and leaves the current child open.
                TopConfigurationSettings settings = NetworkCommunication.GetSettings();
                if (settings != null)
                {
                    CloseAllForms();
                    // As with the events window, the stored flag is cleared once the old child has
                    // closed.
                    PossibleLossOfData = false;

                    SettingsForm settingsForm = new SettingsForm(networkCommunication, settings);                                
                    
                    settingsForm.NetworkCommunication = networkCommunication;     
                    settingsForm.MdiParent = this;
                    settingsForm.Show();
                    settingsForm.WindowState = FormWindowState.Maximized;
                }
                else
                {
                    string title = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
                    MessageBoxEx.Show(ResourceTranslateManager.Instance.GetString("SettingsError", ConfigurationSettings.CurrentCulture), title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (IOException ex)
            {
                if (ex.InnerException is SocketException)
                {
                    string title = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
                    MessageBoxEx.Show(ResourceTranslateManager.Instance.GetString("ConnectionClosed", ConfigurationSettings.CurrentCulture), title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    Close();
                }
            }
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Disposes the given login window before this form is shown modally, then returns this
        /// form's own result.
        /// </summary>
        public DialogResult ShowDialog(Login hLogin)
        {
            hLogin.Dispose();
            return ShowDialog();
        }

        #region Language text

        /// <summary>
        /// Reloads every caption from the resource manager for
        /// ConfigurationSettings.CurrentCulture, replacing the designer's default texts.
        /// </summary>
        protected override void UpdateLanguage()
        {
            sideBarPanelSettings.Text = ResourceTranslateManager.Instance.GetString("Settings", ConfigurationSettings.CurrentCulture);
            sideBarPanelControl.Text = ResourceTranslateManager.Instance.GetString("Control", ConfigurationSettings.CurrentCulture);
            sideBarPanelUsers.Text = ResourceTranslateManager.Instance.GetString("Users", ConfigurationSettings.CurrentCulture);
            sideBarPanelEvents.Text = ResourceTranslateManager.Instance.GetString("Events", ConfigurationSettings.CurrentCulture);

            btnList.Text = ResourceTranslateManager.Instance.GetString("List", ConfigurationSettings.CurrentCulture);
            // btnNewProgram sits in the Users panel and is wired to btnNewUser_Click, so it gets
            // the "New" caption.
            btnNewProgram.Text = ResourceTranslateManager.Instance.GetString("New", ConfigurationSettings.CurrentCulture);
            btnShowSettings.Text = ResourceTranslateManager.Instance.GetString("Show", ConfigurationSettings.CurrentCulture);
            btnShowEvents.Text = ResourceTranslateManager.Instance.GetString("Show", ConfigurationSettings.CurrentCulture);
            
            btnStatus.Text = ResourceTranslateManager.Instance.GetString("Status", ConfigurationSettings.CurrentCulture);

            btnCalibration.Text = ResourceTranslateManager.Instance.GetString("Calibration", ConfigurationSettings.CurrentCulture);

            btnFtpFileUpload.Text = ResourceTranslateManager.Instance.GetString("Upgrade", ConfigurationSettings.CurrentCulture);            
        }
        #endregion

        #region MDI

        /// <summary>
        /// Closes every MDI child. MdiChildren returns an array, so closing children inside the
        /// loop does not change what the loop walks through.
        /// </summary>
        public void CloseAllForms()
        {
            foreach (Form child in MdiChildren)
            {
                child.Close();
            }
        }

        #endregion

        #region Check Possible Loss of Data

        /// <summary>
        /// Returns Yes when nothing can be lost, without asking. Otherwise it returns the user's
        /// answer, and a Yes also clears the stored flag.
        /// </summary>
        private DialogResult CheckIfPossibleLossOfData()
        {
            if (PossibleLossOfData == true)
            {
                string message = ResourceTranslateManager.Instance.GetString("PossibleLossOfData", ConfigurationSettings.CurrentCulture);
                string title = ResourceTranslateManager.Instance.GetString("Warning", ConfigurationSettings.CurrentCulture);

                DialogResult result = MessageBoxEx.Show(message, title, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                // Only the stored flag is cleared. A child that still reports Unsaved keeps
                // PossibleLossOfData true until CloseAllForms closes it.
                if (result == DialogResult.Yes)
                {
                    PossibleLossOfData = false;
                }

                return result;
            }
            return DialogResult.Yes;
        }
        #endregion

        #endregion

        #region Designer

        /// <summary>
        /// Container for designer components. It is disposed in Dispose when it is not null.
        /// </summary>
        private IContainer components;
        private SideBar sideBarTOP;
        private SideBarPanelItem sideBarPanelControl;
        private ButtonItem btnStatus;
        private SideBarPanelItem sideBarPanelUsers;
        private SideBarPanelItem sideBarPanelEvents;
        private SideBarPanelItem sideBarPanelSettings;
        private ButtonItem btnList;
        private ButtonItem btnNewProgram;
        private ButtonItem btnShowEvents;
        private ButtonItem btnFtpFileUpload;
        private ButtonItem btnCalibration;
        /// <summary>
        /// The only public control field, so code outside this class can reach the settings button.
        /// </summary>
        public ButtonItem btnShowSettings;

        /// <summary>
        /// Disposes the designer components only on an explicit dispose, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the docked side bar with four panels and their buttons, wires each Click to its
        /// handler, makes the form an MDI container of fixed size, and hooks FormClosing. Control
        /// is the panel expanded at start.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AdminMainForm));
            this.sideBarTOP = new SideBar();
            this.sideBarPanelControl = new SideBarPanelItem();
            this.btnStatus = new ButtonItem();
            this.sideBarPanelUsers = new SideBarPanelItem();
            this.btnList = new ButtonItem();
            this.btnNewProgram = new ButtonItem();
            this.sideBarPanelEvents = new SideBarPanelItem();
            this.btnShowEvents = new ButtonItem();
            this.sideBarPanelSettings = new SideBarPanelItem();
            this.btnShowSettings = new ButtonItem();
            this.btnFtpFileUpload = new ButtonItem();
            this.btnCalibration = new ButtonItem();
            this.SuspendLayout();
            // 
            // sideBarTOP
            // 
            this.sideBarTOP.AccessibleRole = AccessibleRole.ToolBar;
            this.sideBarTOP.Appearance = eSideBarAppearance.Flat;
            this.sideBarTOP.BorderStyle = eBorderType.None;
            this.sideBarTOP.Dock = DockStyle.Left;
            this.sideBarTOP.ExpandedPanel = this.sideBarPanelControl;
            this.sideBarTOP.Font = new Font("Tahoma", 11F, FontStyle.Regular, GraphicsUnit.World);
            this.sideBarTOP.Location = new Point(0, 0);
            this.sideBarTOP.Name = "sideBarTOP";
            this.sideBarTOP.Panels.AddRange(new BaseItem[] {
                this.sideBarPanelControl,
                this.sideBarPanelUsers,
                this.sideBarPanelEvents,
                this.sideBarPanelSettings});
            this.sideBarTOP.Size = new Size(180, 721);
            this.sideBarTOP.Style = eDotNetBarStyle.Office2003;
            this.sideBarTOP.TabIndex = 0;
            this.sideBarTOP.Text = "sideBar1";
            // 
            // sideBarPanelControl
            // 
            this.sideBarPanelControl.BackgroundStyle.BackColor1.Color = Color.FromArgb(232, 232, 232);
            this.sideBarPanelControl.BackgroundStyle.BackColor2.Color = Color.White;
            this.sideBarPanelControl.BackgroundStyle.Border = eBorderType.SingleLine;
            this.sideBarPanelControl.BackgroundStyle.BorderColor.Color = Color.FromArgb(87, 86, 113);
            this.sideBarPanelControl.FontBold = true;
            this.sideBarPanelControl.HeaderHotStyle.BackColor1.Color = Color.FromArgb(155, 153, 183);
            this.sideBarPanelControl.HeaderHotStyle.BackColor2.Color = Color.FromArgb(243, 244, 250);
            this.sideBarPanelControl.HeaderHotStyle.GradientAngle = 90;
            this.sideBarPanelControl.HeaderSideHotStyle.BackColor1.Color = Color.FromArgb(155, 153, 183);
            this.sideBarPanelControl.HeaderSideHotStyle.BackColor2.Color = Color.FromArgb(243, 244, 250);
            this.sideBarPanelControl.HeaderSideHotStyle.GradientAngle = 90;
            this.sideBarPanelControl.HeaderSideStyle.BackColor1.Color = Color.FromArgb(225, 226, 236);
            this.sideBarPanelControl.HeaderSideStyle.BackColor2.Color = Color.FromArgb(126, 125, 157);
            this.sideBarPanelControl.HeaderSideStyle.Border = eBorderType.SingleLine;
            this.sideBarPanelControl.HeaderSideStyle.BorderColor.Color = Color.FromArgb(87, 86, 113);
            this.sideBarPanelControl.HeaderSideStyle.BorderSide = eBorderSide.Left | eBorderSide.Top | eBorderSide.Bottom;
            this.sideBarPanelControl.HeaderSideStyle.GradientAngle = 90;
            this.sideBarPanelControl.HeaderStyle.BackColor1.Color = Color.FromArgb(243, 244, 250);
            this.sideBarPanelControl.HeaderStyle.BackColor2.Color = Color.FromArgb(155, 153, 183);
            this.sideBarPanelControl.HeaderStyle.Border = eBorderType.SingleLine;
            this.sideBarPanelControl.HeaderStyle.BorderColor.Color = Color.FromArgb(87, 86, 113);
            this.sideBarPanelControl.HeaderStyle.BorderSide = eBorderSide.Right | eBorderSide.Top | eBorderSide.Bottom;
            this.sideBarPanelControl.HeaderStyle.Font = new Font("Arial", 9F, FontStyle.Bold);
            this.sideBarPanelControl.HeaderStyle.ForeColor.Color = Color.FromArgb(87, 86, 113);
            this.sideBarPanelControl.HeaderStyle.GradientAngle = 90;
            this.sideBarPanelControl.Name = "sideBarPanelControl";
            this.sideBarPanelControl.SubItems.AddRange(new BaseItem[] {
                this.btnStatus});
            this.sideBarPanelControl.Text = "Sterowanie";
            // 
            // btnStatus
            // 
            this.btnStatus.ButtonStyle = eButtonStyle.ImageAndText;
            this.btnStatus.Image = CalviRo.Top.UI.Properties.Resources.TaskList;
            this.btnStatus.ImagePosition = eImagePosition.Top;
            this.btnStatus.Name = "btnStatus";
            this.btnStatus.Text = "Status";
            this.btnStatus.Click += new EventHandler(this.btnStatus_Click);
            // 
            // sideBarPanelUsers
            // 
            this.sideBarPanelUsers.BackgroundStyle.BackColor1.Color = Color.FromArgb(232, 232, 232);
            this.sideBarPanelUsers.BackgroundStyle.BackColor2.Color = Color.White;
            this.sideBarPanelUsers.BackgroundStyle.Border = eBorderType.SingleLine;
            this.sideBarPanelUsers.BackgroundStyle.BorderColor.Color = Color.FromArgb(87, 86, 113);
            this.sideBarPanelUsers.FontBold = true;
            this.sideBarPanelUsers.HeaderHotStyle.BackColor1.Color = Color.FromArgb(155, 153, 183);
            this.sideBarPanelUsers.HeaderHotStyle.BackColor2.Color = Color.FromArgb(243, 244, 250);
            this.sideBarPanelUsers.HeaderHotStyle.GradientAngle = 90;
            this.sideBarPanelUsers.HeaderSideHotStyle.BackColor1.Color = Color.FromArgb(155, 153, 183);
            this.sideBarPanelUsers.HeaderSideHotStyle.BackColor2.Color = Color.FromArgb(243, 244, 250);
            this.sideBarPanelUsers.HeaderSideHotStyle.GradientAngle = 90;
            this.sideBarPanelUsers.HeaderSideStyle.BackColor1.Color = Color.FromArgb(225, 226, 236);
            this.sideBarPanelUsers.HeaderSideStyle.BackColor2.Color = Color.FromArgb(126, 125, 157);
            this.sideBarPanelUsers.HeaderSideStyle.Border = eBorderType.SingleLine;
            this.sideBarPanelUsers.HeaderSideStyle.BorderColor.Color = Color.FromArgb(87, 86, 113);
            this.sideBarPanelUsers.HeaderSideStyle.BorderSide = eBorderSide.Left | eBorderSide.Top | eBorderSide.Bottom;
            this.sideBarPanelUsers.HeaderSideStyle.GradientAngle = 90;
            this.sideBarPanelUsers.HeaderStyle.BackColor1.Color = Color.FromArgb(243, 244, 250);
            this.sideBarPanelUsers.HeaderStyle.BackColor2.Color = Color.FromArgb(155, 153, 183);
            this.sideBarPanelUsers.HeaderStyle.Border = eBorderType.SingleLine;
            this.sideBarPanelUsers.HeaderStyle.BorderColor.Color = Color.FromArgb(87, 86, 113);
            this.sideBarPanelUsers.HeaderStyle.BorderSide = eBorderSide.Right | eBorderSide.Top | eBorderSide.Bottom;
            this.sideBarPanelUsers.HeaderStyle.Font = new Font("Arial", 9F, FontStyle.Bold);
            this.sideBarPanelUsers.HeaderStyle.ForeColor.Color = Color.FromArgb(87, 86, 113);
            this.sideBarPanelUsers.HeaderStyle.GradientAngle = 90;
            this.sideBarPanelUsers.Name = "sideBarPanelUsers";
            this.sideBarPanelUsers.SubItems.AddRange(new BaseItem[] {
                this.btnList,
                this.btnNewProgram});
            this.sideBarPanelUsers.Text = "Użytkownicy";
            // 
            // btnList
            // 
            this.btnList.ButtonStyle = eButtonStyle.ImageAndText;
            this.btnList.Image = CalviRo.Top.UI.Properties.Resources.Notepage;
            this.btnList.ImagePosition = eImagePosition.Top;
            this.btnList.Name = "btnList";
            this.btnList.Text = "Lista";
            this.btnList.Click += new EventHandler(this.btnList_Click);
            // 
            // btnNewProgram
            // 
            this.btnNewProgram.ButtonStyle = eButtonStyle.ImageAndText;
            this.btnNewProgram.Image = CalviRo.Top.UI.Properties.Resources.DocumentNew;
            this.btnNewProgram.ImagePosition = eImagePosition.Top;
            this.btnNewProgram.Name = "btnNewProgram";
            this.btnNewProgram.Text = "Nowy";
            this.btnNewProgram.Click += new EventHandler(this.btnNewUser_Click);
            // 
            // sideBarPanelEvents
            // 
            this.sideBarPanelEvents.BackgroundStyle.BackColor1.Color = Color.FromArgb(232, 232, 232);
            this.sideBarPanelEvents.BackgroundStyle.BackColor2.Color = Color.White;
            this.sideBarPanelEvents.BackgroundStyle.Border = eBorderType.SingleLine;
            this.sideBarPanelEvents.BackgroundStyle.BorderColor.Color = Color.FromArgb(87, 86, 113);
            this.sideBarPanelEvents.FontBold = true;
            this.sideBarPanelEvents.HeaderHotStyle.BackColor1.Color = Color.FromArgb(155, 153, 183);
            this.sideBarPanelEvents.HeaderHotStyle.BackColor2.Color = Color.FromArgb(243, 244, 250);
            this.sideBarPanelEvents.HeaderHotStyle.GradientAngle = 90;
            this.sideBarPanelEvents.HeaderSideHotStyle.BackColor1.Color = Color.FromArgb(155, 153, 183);
            this.sideBarPanelEvents.HeaderSideHotStyle.BackColor2.Color = Color.FromArgb(243, 244, 250);
            this.sideBarPanelEvents.HeaderSideHotStyle.GradientAngle = 90;
            this.sideBarPanelEvents.HeaderSideStyle.BackColor1.Color = Color.FromArgb(225, 226, 236);
            this.sideBarPanelEvents.HeaderSideStyle.BackColor2.Color = Color.FromArgb(126, 125, 157);
            this.sideBarPanelEvents.HeaderSideStyle.Border = eBorderType.SingleLine;
            this.sideBarPanelEvents.HeaderSideStyle.BorderColor.Color = Color.FromArgb(87, 86, 113);
            this.sideBarPanelEvents.HeaderSideStyle.BorderSide = eBorderSide.Left | eBorderSide.Top | eBorderSide.Bottom;
            this.sideBarPanelEvents.HeaderSideStyle.GradientAngle = 90;
            this.sideBarPanelEvents.HeaderStyle.BackColor1.Color = Color.FromArgb(243, 244, 250);
            this.sideBarPanelEvents.HeaderStyle.BackColor2.Color = Color.FromArgb(155, 153, 183);
            this.sideBarPanelEvents.HeaderStyle.Border = eBorderType.SingleLine;
            this.sideBarPanelEvents.HeaderStyle.BorderColor.Color = Color.FromArgb(87, 86, 113);
            this.sideBarPanelEvents.HeaderStyle.BorderSide = eBorderSide.Right | eBorderSide.Top | eBorderSide.Bottom;
            this.sideBarPanelEvents.HeaderStyle.Font = new Font("Arial", 9F, FontStyle.Bold);
            this.sideBarPanelEvents.HeaderStyle.ForeColor.Color = Color.FromArgb(87, 86, 113);
            this.sideBarPanelEvents.HeaderStyle.GradientAngle = 90;
            this.sideBarPanelEvents.Name = "sideBarPanelEvents";
            this.sideBarPanelEvents.SubItems.AddRange(new BaseItem[] {
                this.btnShowEvents});
            this.sideBarPanelEvents.Text = "Zdarzenia";
            // 
            // btnShowEvents
            // 
            this.btnShowEvents.ButtonStyle = eButtonStyle.ImageAndText;
            this.btnShowEvents.Image = CalviRo.Top.UI.Properties.Resources.Report;
            this.btnShowEvents.ImagePosition = eImagePosition.Top;
            this.btnShowEvents.Name = "btnShowEvents";
            this.btnShowEvents.Text = "Pokaż";
            this.btnShowEvents.Click += new EventHandler(this.btnShowRecorder_Click);
            // 
            // sideBarPanelSettings
            // 
            this.sideBarPanelSettings.BackgroundStyle.BackColor1.Color = Color.FromArgb(232, 232, 232);
            this.sideBarPanelSettings.BackgroundStyle.BackColor2.Color = Color.White;
            this.sideBarPanelSettings.BackgroundStyle.Border = eBorderType.SingleLine;
            this.sideBarPanelSettings.BackgroundStyle.BorderColor.Color = Color.FromArgb(87, 86, 113);
            this.sideBarPanelSettings.HeaderHotStyle.BackColor1.Color = Color.FromArgb(155, 153, 183);
            this.sideBarPanelSettings.HeaderHotStyle.BackColor2.Color = Color.FromArgb(243, 244, 250);
            this.sideBarPanelSettings.HeaderHotStyle.GradientAngle = 90;
            this.sideBarPanelSettings.HeaderSideHotStyle.BackColor1.Color = Color.FromArgb(155, 153, 183);
            this.sideBarPanelSettings.HeaderSideHotStyle.BackColor2.Color = Color.FromArgb(243, 244, 250);
            this.sideBarPanelSettings.HeaderSideHotStyle.GradientAngle = 90;
            this.sideBarPanelSettings.HeaderSideStyle.BackColor1.Color = Color.FromArgb(225, 226, 236);
            this.sideBarPanelSettings.HeaderSideStyle.BackColor2.Color = Color.FromArgb(126, 125, 157);
            this.sideBarPanelSettings.HeaderSideStyle.Border = eBorderType.SingleLine;
            this.sideBarPanelSettings.HeaderSideStyle.BorderColor.Color = Color.FromArgb(87, 86, 113);
            this.sideBarPanelSettings.HeaderSideStyle.BorderSide = eBorderSide.Left | eBorderSide.Top | eBorderSide.Bottom;
            this.sideBarPanelSettings.HeaderSideStyle.GradientAngle = 90;
            this.sideBarPanelSettings.HeaderStyle.BackColor1.Color = Color.FromArgb(243, 244, 250);
            this.sideBarPanelSettings.HeaderStyle.BackColor2.Color = Color.FromArgb(155, 153, 183);
            this.sideBarPanelSettings.HeaderStyle.Border = eBorderType.SingleLine;
            this.sideBarPanelSettings.HeaderStyle.BorderColor.Color = Color.FromArgb(87, 86, 113);
            this.sideBarPanelSettings.HeaderStyle.BorderSide = eBorderSide.Right | eBorderSide.Top | eBorderSide.Bottom;
            this.sideBarPanelSettings.HeaderStyle.Font = new Font("Arial", 9F, FontStyle.Bold);
            this.sideBarPanelSettings.HeaderStyle.ForeColor.Color = Color.FromArgb(87, 86, 113);
            this.sideBarPanelSettings.HeaderStyle.GradientAngle = 90;
            this.sideBarPanelSettings.Name = "sideBarPanelSettings";
            this.sideBarPanelSettings.SubItems.AddRange(new BaseItem[] {
                this.btnShowSettings,
                this.btnFtpFileUpload,
                this.btnCalibration});
            this.sideBarPanelSettings.Text = "Ustawienia";
            // 
            // btnShowSettings
            // 
            this.btnShowSettings.ButtonStyle = eButtonStyle.ImageAndText;
            this.btnShowSettings.Image = CalviRo.Top.UI.Properties.Resources.preferences_system_32;
            this.btnShowSettings.ImagePosition = eImagePosition.Top;
            this.btnShowSettings.Name = "btnShowSettings";
            this.btnShowSettings.Text = "Pokaż";
            this.btnShowSettings.Click += new EventHandler(this.btnShowSettings_Click);
            // 
            // btnFtpFileUpload
            // 
            this.btnFtpFileUpload.ButtonStyle = eButtonStyle.ImageAndText;
            this.btnFtpFileUpload.Image = CalviRo.Top.UI.Properties.Resources.Atom;
            this.btnFtpFileUpload.ImagePosition = eImagePosition.Top;
            this.btnFtpFileUpload.Name = "btnFtpFileUpload";
            this.btnFtpFileUpload.Text = "Aktualizacja";
            this.btnFtpFileUpload.Click += new EventHandler(this.btnFtpFileUpload_Click);
            // 
            // btnCalibration
            // 
            this.btnCalibration.ButtonStyle = eButtonStyle.ImageAndText;
            this.btnCalibration.Image = CalviRo.Top.UI.Properties.Resources.LcdScreen;
            this.btnCalibration.ImagePosition = eImagePosition.Top;
            this.btnCalibration.Name = "btnCalibration";
            this.btnCalibration.Text = "Kalibracja";
            this.btnCalibration.Click += new EventHandler(this.btnCalibration_Click);
            // 
            // AdminMainForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.ClientSize = new Size(1130, 721);
            this.Controls.Add(this.sideBarTOP);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.IsMdiContainer = true;
            this.MaximizeBox = false;
            this.Name = "AdminMainForm";
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.FormClosing += new FormClosingEventHandler(this.AdminMainForm_FormClosing);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
