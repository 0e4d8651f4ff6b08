/*
 * Upgrades the software on a remote device from a package file the user chooses. Accept starts a
 * BackgroundWorker that unpacks the package into a temp folder and uploads its "Upgrade" subfolder
 * over FTP. It then logs in over Telnet, runs the upgrade command and uploads the whole unpacked
 * folder. Worker-thread code marshals every control read and write through Invoke.
 * RunWorkerCompleted reports the outcome, deletes the temp folder and re-enables the buttons.
 * Progress and error messages from the FTP layer are appended to a message box that the checkbox
 * shows or hides.
 */
using CalviRo.Top.UI.Properties;
using SettingsLib;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Communication.Telnet;
using System.Threading;
using Communication.Ftp;
using Ionic.Zip;
using Data;
using DevComponents.DotNetBar;
using TranslateManager;

namespace CalviRo.UI
{
    /// <summary>
    /// Klasa formy do aktualizacji oprogramowania
    /// </summary>
    public partial class UpgradeWindows : BaseForm
    {
        /// <summary>
        /// Fills the address field from the given host when there is one. Starts with the message
        /// box hidden and the window in its short size, which matches the unchecked "show messages"
        /// box.
        /// </summary>
        public UpgradeWindows(HostValue? host)
        {
            InitializeComponent();
            LanguageUpdate();
            if (host.HasValue)
                TopIpAddress.Value = host.Value.Hostname;
            tbMessages.Visible = false;
            Size = new Size(647, 221);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            // Both buttons stay disabled until RunWorkerCompleted turns them back on, so a second
            // run cannot start while one is running.
            btnAccept.Enabled = btnCancel.Enabled = false;
            tbMessages.Text = "";
            backgroundWorker.WorkerSupportsCancellation = true;
            // Handlers are removed before they are added again. Without this, each further Accept
            // click would attach another copy and run the work several times. Removing a handler
            // that is not attached does nothing.
            backgroundWorker.DoWork -= new DoWorkEventHandler(backgroundWorker_DoWork);
            backgroundWorker.ProgressChanged -= new ProgressChangedEventHandler(backgroundWorker_ProgressChanged);
            backgroundWorker.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(backgroundWorker_RunWorkerCompleted);
            backgroundWorker.DoWork += new DoWorkEventHandler(backgroundWorker_DoWork);
            backgroundWorker.ProgressChanged += new ProgressChangedEventHandler(backgroundWorker_ProgressChanged);
            backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker_RunWorkerCompleted);
            // The worker receives the package file path picked in btnSelectUpgradePath_Click.
            backgroundWorker.RunWorkerAsync(tbDestDirectory.Text);
        }

        void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {                      
            Thread.Sleep(1000);
            string filename = (string)e.Argument;

            if (!backgroundWorker.CancellationPending)
            {
                // DoWork runs off the UI thread, so the progress bar is updated through the
                // synchronous Invoke.
                Invoke(new EventHandler(delegate
                {
                    string text = ResourceTranslateManager.Instance.GetString("Initialization", ConfigurationSettings.CurrentCulture);
                    progressBar.Text = text + "...";
                    progressBar.Update();
                }));

                if (backgroundWorker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }

                // wykonanie procedury

                BackgroundWorker w = sender as BackgroundWorker;

                FtpHelper ftpHelper = new FtpHelper();
                // The package is unpacked under the temp folder. RunWorkerCompleted deletes this
                // same folder.
                string destinationPath = Path.GetTempPath() + "\\TopUpgrade\\";

                using (ZipFile zip = ZipFile.Read(filename))
                {
                    zip.Password = "<ZIP_PASSWORD>";
                    string destinationRoot = Path.GetFullPath(destinationPath);
                    foreach (ZipEntry e1 in zip)
                    {
                        // Each entry's resolved full path must start with the destination root.
                        // For example, an entry "..\a.txt" resolves to the temp folder itself and
                        // is rejected. The IOException leaves DoWork and arrives as e.Error,
                        // because it is thrown outside the later try block.
                        string entryPath = Path.GetFullPath(Path.Combine(destinationRoot, e1.FileName));
                        if (!entryPath.StartsWith(destinationRoot, StringComparison.OrdinalIgnoreCase))
                        {
                            throw new IOException("Invalid entry path in upgrade package: " + e1.FileName);
                        }
                        e1.Extract(destinationPath);
                    }
                }

                int waitTime = 0;

                // The address is read on the UI thread through Invoke, which returns the control's
                // value to the worker.
                string hostname = (string)Invoke(new Func<string>(delegate { return TopIpAddress.Value; }));
                FtpConnection ftpConnection = new FtpConnection(hostname);
                // FTP progress goes through the worker, so backgroundWorker_ProgressChanged
                // handles it on the UI thread.
                ftpConnection.OnReportProgress += new ReportProgress(w.ReportProgress);
                ftpConnection.OnErrorShow += new ErrorHandler(ShowErrorMessage);
                // The first upload sends only the package's "Upgrade" subfolder.
                waitTime += ftpConnection.SendUpgradeSoftwareFiles(destinationPath + "Upgrade");

                TelnetConnection telnetConnection = new TelnetConnection(hostname, 23);
                string s = telnetConnection.Login("<TELNET_USER>", "<TELNET_PASSWORD>", 1000);
                // Trimming only removes trailing whitespace, so this index points at the last
                // visible character of s. For example, "Welcome\r\n$ " trims to length 10, and
                // s.Substring(9, 1) gives "$".
                string prompt = s.TrimEnd();
                prompt = s.Substring(prompt.Length - 1, 1);

                if (prompt != "$" && prompt != ">")
                {
                    throw new Exception("Connection failed");
                }

                // If the connection is not open, the whole upgrade step is skipped and the worker
                // finishes without an error.
                if (telnetConnection.IsConnected == true)
                {
                    prompt = "cd FlashDisk";
                    telnetConnection.WriteLine(prompt);

                    // oczekiwanie na odpowiedź modułu
                    Thread.Sleep(150);

                    // odczyt odpowiedzi
                    string response = telnetConnection.Read();

                    // zmiana miejsca wykonywania programu na pamięć wewnętrzną
                    prompt = "cd Upgrade";
                    // Each command is followed by a 150 ms pause before its reply is read. The
                    // replies are joined so they can be checked together below.
                    telnetConnection.WriteLine(prompt);

                    // oczekiwanie na odpowiedź modułu
                    Thread.Sleep(150);

                    response += telnetConnection.Read();

                    prompt = "SoftwareUpgrade";
                    telnetConnection.WriteLine(prompt);

                    // oczekiwanie na odpowiedź modułu
                    Thread.Sleep(150);
                    string response2 = response + telnetConnection.Read();

                    waitTime = 0;
                    string failure = null;
                    // The joined replies must match this exact string. Any other text from the
                    // device, including extra output, counts as a failure.
                    if (response2 == "\\FlashDisk> \\FlashDisk\\Upgrade> ")
                    {
                        // Waits seven seconds after starting the device command, before the second
                        // upload.
                        Thread.Sleep(7000);
                        try
                        {
                            DirectoryInfo dir = new DirectoryInfo(destinationPath);

                            // Counts files at the top level and one directory level down. For
                            // example, 3 root files and subfolders holding 4 and 5 files give a
                            // maximum of 12.
                            int filesToSend = dir.GetFiles().Length;
                            foreach (DirectoryInfo d in dir.GetDirectories())
                            {
                                filesToSend += d.GetFiles().Length;
                            }

                            if (progressBar.InvokeRequired)
                            {
                                progressBar.Invoke(new EventHandler(delegate
                                {
                                    progressBar.Maximum = filesToSend;
                                }));
                            }

                            // A new connection is opened for the second upload, with the same
                            // progress and error handlers attached again.
                            ftpConnection = new FtpConnection(hostname);
                            ftpConnection.OnReportProgress += new ReportProgress(w.ReportProgress);
                            ftpConnection.OnErrorShow += new ErrorHandler(ShowErrorMessage);
                            waitTime += ftpConnection.SendFiles(destinationPath);
                        }
                        catch (IOException)
                        {
                            // Only an IOException is caught here, so "exit" is still sent. Other
                            // exceptions leave DoWork at once.
                            failure = ResourceTranslateManager.Instance.GetString("UpgradeEndsWithFailure", ConfigurationSettings.CurrentCulture) + " [IOException]";
                        }
                    }
                    else
                    {
                        failure = ResourceTranslateManager.Instance.GetString("UpgradeEndsWithFailure", ConfigurationSettings.CurrentCulture);
                    }

                    // "exit" is sent whether or not the upload succeeded. The failure is thrown
                    // only after the waits below.
                    prompt = "exit";
                    telnetConnection.WriteLine(prompt);

                    // oczekiwanie na odpowiedź modułu
                    Thread.Sleep(waitTime);
                    // The sleep before this uses only the time returned by SendFiles, because
                    // waitTime was reset to 0. It is 0 when the upload did not run.
                    w.ReportProgress(100);

                    // oczekiwanie na odpowiedź modułu
                    Thread.Sleep(5000);

                    if (failure != null)
                        throw new Exception(failure);
                }
            }
            else
            {
                // Reached only when cancellation was already pending at the start, so nothing was
                // done.
                e.Result = null;
            }

            if (backgroundWorker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }
        }

        // sunchronizacja komunikatu o błędzie
        private void ShowErrorMessage(string message)
        {
            // Called from the FTP layer during the worker's run, so the append is marshalled to
            // the UI thread.
            tbMessages.Invoke(new EventHandler(delegate
            {
                tbMessages.AppendText(message + Environment.NewLine);
            }));
        }

        void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The reported number becomes the bar value. The percentage shown is computed against
            // Maximum, which is the file count set in DoWork. For example, value 6 of 12 shows "50
            // %".
            progressBar.Value = e.ProgressPercentage;
            tbMessages.Invoke(new EventHandler(delegate
            {
                tbMessages.AppendText((string)e.UserState + Environment.NewLine);
            }));
            int progress = (int)((double)progressBar.Value / (double)progressBar.Maximum * 100);
            progressBar.Text = progress + " %";
            if (backgroundWorker.CancellationPending)
            {
                backgroundWorker.CancelAsync();
            }
        }

        /// <summary>
        /// An error takes precedence over cancellation. Whatever the outcome, the temp folder is
        /// deleted recursively and the bar and buttons are reset.
        /// </summary>
        void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                tbMessages.Invoke(new EventHandler(delegate
                {
                    tbMessages.AppendText(Environment.NewLine + e.Error.Message + Environment.NewLine);
                }));
                string message = ResourceTranslateManager.Instance.GetString("DownloadError", ConfigurationSettings.CurrentCulture);
                MessageBoxEx.Show(this, message, ConfigurationSettings.AppName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (e.Cancelled)
            {
                string message = ResourceTranslateManager.Instance.GetString("DownloadCancle", ConfigurationSettings.CurrentCulture);
                MessageBoxEx.Show(this, message, ConfigurationSettings.AppName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                string message = ResourceTranslateManager.Instance.GetString("UpgradeEndsSuccessfully", ConfigurationSettings.CurrentCulture);
                MessageBoxEx.Show(this, message, ConfigurationSettings.AppName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            DirectoryInfo dir = new DirectoryInfo(Path.GetTempPath() + "\\TopUpgrade\\");
            if (dir.Exists)
                dir.Delete(true);
            progressBar.Text = "";
            progressBar.Value = 0;
            btnAccept.Enabled = btnCancel.Enabled = true;
        }

        /// <summary>
        /// A new dialog is created on each click. Choosing a file is the only action shown that
        /// enables Accept, which the designer sets as disabled.
        /// </summary>
        private void btnSelectUpgradePath_Click(object sender, EventArgs e)
        {
            OpenFileDialog selectDicialog = new OpenFileDialog();
            if (selectDicialog.ShowDialog() == DialogResult.OK)
            {             
                tbDestDirectory.Text = selectDicialog.FileName;
                btnAccept.Enabled = true;
            }
        }

        /// <summary>
        /// Metoda aktualizacji języków w formie
        /// </summary>
        private void LanguageUpdate()
        {
            // Replaces the designer's fixed captions with texts for the current culture.
            this.lbHostname.Text = ResourceTranslateManager.Instance.GetString("HostName", ConfigurationSettings.CurrentCulture);
            this.lbPath.Text = ResourceTranslateManager.Instance.GetString("Path", ConfigurationSettings.CurrentCulture);
            this.btnCancel.Text = ResourceTranslateManager.Instance.GetString("Cancel", ConfigurationSettings.CurrentCulture);
            this.btnAccept.Text = ResourceTranslateManager.Instance.GetString("Accept", ConfigurationSettings.CurrentCulture);
            this.chbShowMessages.Text = ResourceTranslateManager.Instance.GetString("ShowMessages", ConfigurationSettings.CurrentCulture);
        }

        /// <summary>
        /// Shows or hides the message box and switches the window between its tall and short sizes.
        /// Only the height changes, 407 or 221.
        /// </summary>
        private void checkBoxX1_CheckedChanged(object sender, EventArgs e)
        {
            if (chbShowMessages.Checked)
            {
                tbMessages.Visible = true;
                Size = new Size(647, 407);
            }
            else
            {
                tbMessages.Visible = false;
                Size = new Size(647, 221);
            }
        }

	}
}
