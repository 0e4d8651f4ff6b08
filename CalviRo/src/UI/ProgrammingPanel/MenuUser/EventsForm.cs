/*
 * Displays the event log downloaded from the connected device in a grid, clears that log on the
 * device, and saves it to a text file. Clicking Download disables the buttons, wires a fresh
 * ProgressWindow's background worker and shows it modally. DoWork reads the event count to size
 * the progress scale, then downloads the events. The completion handler stores the list in
 * NetworkCommunication.EventsRecorder, binds the grid, re-enables the buttons and closes the
 * dialog. The description panel follows the selected row only after a non-empty download.
 * WindowDataState becomes Unsaved after that download and Saved after a text export.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net.Sockets;
using System.Windows.Forms;
using Communication.Network;
using Data;
using Data.View;
using DevComponents.DotNetBar;
using CalviRo.Top.UI.App_Code;
using CalviRo.UI.MenuAdmin.Events;
using CalviRo.UI.ProgrammingPanel.MenuUser;
using SettingsLib;
using TranslateManager;
using CalviRo.UI;

namespace CalviRo.UI.ProgrammingPanel.MenuUser {
    using DataState = global::CalviRo.Top.UI.App_Code.DataState;

    /// <summary>
    /// Exposes its data state through WindowDataState, which reads the windowDataState field set by
    /// the download and save paths below.
    /// </summary>
    public class EventsForm : BaseForm, global::CalviRo.Top.UI.App_Code.IPossibleLossData {
        /// <summary>
        /// A new ProgressWindow is created for each download. Its backgroundWorker carries the
        /// whole download, and every handler below reaches it through this field rather than
        /// through sender.
        /// </summary>
        private ProgressWindow progressBar;
        private IContainer components;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgEventsLogger;
        private DevComponents.DotNetBar.ButtonX btnGetData;
        private DevComponents.DotNetBar.ButtonX btnDeleteData;
        private DevComponents.DotNetBar.ButtonX btnSaveRecorder;
        private DevComponents.DotNetBar.Controls.ReflectionLabel rlRecorderHeader;
        private DevComponents.DotNetBar.ButtonItem btnSaveAsTxtFile;
        private CalviRo.UI.MenuAdmin.Events.EventDescription eventDescription1;

        /// <summary>
        /// The grid columns are built here in code, each bound by DataPropertyName to the Date,
        /// EventName and Description properties of the bound items. Headers are translated once,
        /// here; UpdateLanguage sets only the header label and button texts.
        /// </summary>
        public EventsForm(NetworkCommunication networkCommunication) {
            this.InitializeComponent();
            UpdateLanguage();

            // With auto-generation left on, binding the event list would also add a column for
            // every public property of the item type next to the three built here.
            this.dgEventsLogger.AutoGenerateColumns = false;

            // The format string shows dates as year-month-day with 24-hour time to the second.
            // NullValue makes a null date cell display "-" instead of an empty cell.
            DataGridViewCellStyle dateTimeColumnStyle = new DataGridViewCellStyle { Format = "yyyy-MM-dd HH:mm:ss",
                                                                                     NullValue = "-",
                                                                                     Alignment = DataGridViewContentAlignment.MiddleCenter };

            DataGridViewCellStyle dateTimeColumnHeaderCellStyle = new DataGridViewCellStyle { Alignment = DataGridViewContentAlignment.MiddleCenter };
            DataGridViewColumnHeaderCell dateTimeColumnHeaderCell = new DataGridViewColumnHeaderCell { Style = dateTimeColumnHeaderCellStyle,
                                                                                                       Value = ResourceTranslateManager.Instance.GetString("Date", ConfigurationSettings.CurrentCulture) };

            DataGridViewTextBoxColumn dateTimeColumn = new DataGridViewTextBoxColumn { HeaderCell = dateTimeColumnHeaderCell,
                                                                                       DataPropertyName = "Date",
                                                                                       DefaultCellStyle = dateTimeColumnStyle,
                                                                                       Name = "dateTimeColumn",
                                                                                       Width = 115,
                                                                                       ValueType = typeof(DateTime) };
            this.dgEventsLogger.Columns.Add(dateTimeColumn);

            DataGridViewCellStyle eventName = new DataGridViewCellStyle { Alignment = DataGridViewContentAlignment.MiddleCenter};
            DataGridViewCellStyle eventNameColumnHeaderCellStyle = new DataGridViewCellStyle{Alignment = DataGridViewContentAlignment.MiddleCenter};
            DataGridViewColumnHeaderCell eventNameColumnHeaderCell = new DataGridViewColumnHeaderCell{ Style = eventNameColumnHeaderCellStyle,
                                                                                                       Value = ResourceTranslateManager.Instance.GetString("Name", ConfigurationSettings.CurrentCulture) };

            DataGridViewTextBoxColumn eventNameColumn = new DataGridViewTextBoxColumn { HeaderCell = eventNameColumnHeaderCell,
                                                                                        DataPropertyName = "EventName",
                                                                                        DefaultCellStyle = eventName,
                                                                                        Name = "eventNameColumn",
                                                                                        Width = 115,
                                                                                        ValueType = typeof(string) };
            this.dgEventsLogger.Columns.Add(eventNameColumn);



            DataGridViewCellStyle description = new DataGridViewCellStyle { Alignment = DataGridViewContentAlignment.MiddleCenter};
            DataGridViewCellStyle DescriptionColumnHeaderCellStyle = new DataGridViewCellStyle{Alignment = DataGridViewContentAlignment.MiddleCenter};
            DataGridViewColumnHeaderCell descriptionColumnHeaderCell = new DataGridViewColumnHeaderCell{ Style = DescriptionColumnHeaderCellStyle,
                                                                                                         Value = ResourceTranslateManager.Instance.GetString("Description", ConfigurationSettings.CurrentCulture) };

            // Unlike the other two columns this one has no Name and is wider. The widths are 115 +
            // 115 + 220 = 450, and the 60-pixel row header brings the total to 510, inside the
            // grid's 529-pixel width.
            DataGridViewTextBoxColumn descriptionColumn = new DataGridViewTextBoxColumn { HeaderCell = descriptionColumnHeaderCell,
                                                                                          DataPropertyName = "Description",
                                                                                          DefaultCellStyle = description,
                                                                                          ValueType = typeof(string),
                                                                                          Width = 220};
            this.dgEventsLogger.Columns.Add(descriptionColumn);
        }

        /// <summary>
        /// Unsaved is set after a download that returned at least one event, and Saved after a
        /// successful text export.
        /// </summary>
        public DataState WindowDataState {
            get { return this.windowDataState; }
        }

        /// <summary>
        /// Exports NetworkCommunication.EventsRecorder through
        /// Common.SavingData.TextFile.EventsSaveAs. It is reached from the *.txt sub-item of the
        /// Save button. Cancelling the dialog does nothing.
        /// </summary>
        public void SaveAsTxtFile() {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.FileName = "";
            // With no overwrite prompt and FileMode.Create below, choosing an existing file
            // truncates it without asking.
            saveFileDialog.OverwritePrompt = false;
            saveFileDialog.Filter = ResourceTranslateManager.Instance.GetString("TxtFileFilter", ConfigurationSettings.CurrentCulture);
            try {
                if (saveFileDialog.ShowDialog() == DialogResult.OK) {
                    FileStream fileStream = File.Open(saveFileDialog.FileName, FileMode.Create);
                    Common.SavingData.TextFile.EventsSaveAs((IDevice)NetworkCommunication.Top, NetworkCommunication.EventsRecorder, fileStream);
                    // This runs only if EventsSaveAs returned without throwing. On any exception
                    // the state is left as it was.
                    this.windowDataState = DataState.Saved;
                    string resultInfo = ResourceTranslateManager.Instance.GetString("Information", ConfigurationSettings.CurrentCulture);
                    MessageBoxEx.Show(ResourceTranslateManager.Instance.GetString("SavingEventsCompleted", ConfigurationSettings.CurrentCulture),
                                          resultInfo, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
            }
            catch {
                // Any exception from opening the file or writing the events ends here and only
                // shows an error box.
                string resultError = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
                MessageBoxEx.Show(ResourceTranslateManager.Instance.GetString("SavingEventsError", ConfigurationSettings.CurrentCulture),
                                      resultError, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Download, Save and Delete are all disabled before the worker starts, so no second
        /// download or device clear can overlap this one. The worker is started before ShowDialog,
        /// and ShowDialog blocks until the completion handler closes the window.
        /// </summary>
        private void btnGetData_Click(object sender, EventArgs e) {
            DevComponents.DotNetBar.ButtonX[] buttons = { this.btnDeleteData };
            this.btnSaveRecorder.Enabled =
            this.btnGetData.Enabled = false;
            foreach (DevComponents.DotNetBar.ButtonX button in buttons) {
                button.Enabled = false;
            }

            this.progressBar = new ProgressWindow();

            string headerText = ResourceTranslateManager.Instance.GetString("DownloadingEventsData", ConfigurationSettings.CurrentCulture);
            this.progressBar.HeaderText = headerText;

            // Cancellation must be enabled, or CancelAsync would throw. DoWork checks
            // CancellationPending between its steps.
            this.progressBar.backgroundWorker.WorkerSupportsCancellation = true;
            // The handlers are attached to the worker of the newly created window, so repeated
            // downloads do not pile handlers onto one worker.
            this.progressBar.backgroundWorker.DoWork += this.bgwDownloadEvents_DoWork;
            this.progressBar.backgroundWorker.ProgressChanged += this.bgwDownloadEvents_ProgressChanged;
            this.progressBar.backgroundWorker.RunWorkerCompleted += this.bgwDownloadEvents_RunWorkerCompleted;
            this.progressBar.backgroundWorker.RunWorkerAsync();
            this.progressBar.ShowDialog();
        }

        /// <summary>
        /// Runs on the worker thread, so every change to the progress window goes through
        /// progressBar.Invoke. RowEnter is detached first so the description panel is not fed while
        /// the grid is rebound. The completion handler reattaches it only for a non-empty list. If
        /// cancellation is already pending after the first pause, nothing is downloaded and
        /// e.Result stays null.
        /// </summary>
        private void bgwDownloadEvents_DoWork(object sender, DoWorkEventArgs e) {
            this.dgEventsLogger.RowEnter -= this.dgEventsLogger_RowEnter;
            // progressStart reserves the first part of the progress scale. The maximum becomes
            // eventsCount + 30, the bar jumps to 30 before the download, and GetEvents receives 30
            // as its starting value. For example, 200 events give a maximum of 230.
            int progressStart = 30; System.Threading.Thread.Sleep(1000);
            if (this.progressBar.backgroundWorker.CancellationPending == false) {
                this.progressBar.Invoke(new EventHandler((s, ex) => {
                    string resourceIni = ResourceTranslateManager.Instance.GetString("Initialization", ConfigurationSettings.CurrentCulture);
                    this.progressBar.Progress.Text = resourceIni + "...";
                    this.progressBar.Progress.Update();    }));

                // The count is used only to size the progress scale. The download itself is a
                // separate call below.
                int eventsCount = this.NetworkCommunication.GetEventsState(null);
                // Always true on the worker thread, so the maximum is set through Invoke.
                if (this.progressBar.InvokeRequired == true) {
                    this.progressBar.Invoke(new EventHandler((s, ex) => {
                        this.progressBar.Progress.Maximum   = eventsCount + progressStart;         }));
                }
                if (this.progressBar.backgroundWorker.CancellationPending == true) {
                    e.Cancel = true;
                    return;
                }

                // The worker is the one this handler is attached to, the same object as
                // progressBar.backgroundWorker. It is passed to GetEvents together with the
                // offset.
                BackgroundWorker worker = (sender as BackgroundWorker);
                this.progressBar.Invoke(new EventHandler((s, ex) => {
                    string resourcedownl = ResourceTranslateManager.Instance.GetString("Downloading", ConfigurationSettings.CurrentCulture);
                    this.progressBar.Progress.Text = resourcedownl + "...";
                    // ReportProgress is called from inside Invoke, on the UI thread, and raises
                    // ProgressChanged, which sets the bar to 30.
                    this.progressBar.backgroundWorker.ReportProgress(progressStart);                }));
                // The completion handler reads this result. An exception thrown by GetEvents
                // reaches that handler as e.Error instead.
                e.Result = this.NetworkCommunication.GetEvents(worker, progressStart);
                // A cancel requested during the download discards the fetched result, because the
                // completion handler then takes its cancelled branch.
                if (this.progressBar.backgroundWorker.CancellationPending == true) {
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// ProgressPercentage is used as a raw value on the scale of eventsCount + 30, not as a
        /// percentage.
        /// </summary>
        private void bgwDownloadEvents_ProgressChanged(object sender, ProgressChangedEventArgs e) {
            this.progressBar.Progress.Value = e.ProgressPercentage;
            if (this.progressBar.backgroundWorker.CancellationPending == true) {
                this.progressBar.backgroundWorker.CancelAsync();
            }
        }

        /// <summary>
        /// Runs on the UI thread and handles three outcomes: failure, cancellation and a finished
        /// download. Every branch sets BackgroundCompleted before closing the progress window.
        /// </summary>
        private void bgwDownloadEvents_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            if (e.Error != null) {
                // A SocketException wrapped as the inner exception is treated as a closed
                // connection. The MDI parent is closed, so the buttons are not re-enabled on this
                // path.
                if (e.Error.InnerException is SocketException) {
                    string resultInfo = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
                    DevComponents.DotNetBar.MessageBoxEx.Show(ResourceTranslateManager.Instance.GetString("ConnectionClosed", ConfigurationSettings.CurrentCulture),
                                          resultInfo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.progressBar.BackgroundCompleted = true;
                    this.progressBar.Close();
                    this.Invoke(new MethodInvoker(this.MdiParent.Close));
                    return;
                }
                else {
                    string resultError = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
                    MessageBoxEx.Show(ResourceTranslateManager.Instance.GetString("DownloadingFailure", ConfigurationSettings.CurrentCulture),
                                          resultError, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    // For any other error, Download and Delete come back, Save stays disabled, and
                    // the grid keeps its previous data source.
                    this.btnGetData.Enabled = true;
                    this.btnDeleteData.Enabled = true;
                    this.progressBar.BackgroundCompleted = true;
                    this.progressBar.Close();
                    return;
                }
            }
            else {
                // After a cancellation, Save also stays disabled and the grid is left unchanged.
                if (e.Cancelled == true) {
                    DevComponents.DotNetBar.ButtonX[] buttons = {   this.btnDeleteData };
                    this.btnGetData.Enabled = true;
                    foreach (DevComponents.DotNetBar.ButtonX button in buttons) {
                        button.Enabled = true;
                    }

                    this.progressBar.BackgroundCompleted = true;
                    this.progressBar.Close();
                }
                else {
                    // The result is stored in the shared EventsRecorder, which SaveAsTxtFile later
                    // writes. If the result is not an IList<TopEventData>, the as-cast yields
                    // null, and both the recorder and the grid end up unbound.
                    IList<TopEventData> temp = NetworkCommunication.EventsRecorder = e.Result as IList<TopEventData>;
                    this.dgEventsLogger.DataSource = NetworkCommunication.EventsRecorder;

                    if (temp != null) {
                        string resultInfo = ResourceTranslateManager.Instance.GetString("Information", ConfigurationSettings.CurrentCulture);
                        MessageBoxEx.Show(ResourceTranslateManager.Instance.GetString("DownloadingCompleted", ConfigurationSettings.CurrentCulture),
                                              resultInfo, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

                        // An empty list still shows the completed message. Save stays off,
                        // RowEnter stays detached and the data state is not touched.
                        if (temp.Count > 0) {
                            this.dgEventsLogger.RowEnter += this.dgEventsLogger_RowEnter;
                            this.btnSaveRecorder.Enabled = true;
                            this.windowDataState = DataState.Unsaved;
                        }
                    }
                    else {
                        string resultError = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
                        MessageBoxEx.Show(ResourceTranslateManager.Instance.GetString("NonDownloadingData", ConfigurationSettings.CurrentCulture),
                                              resultError, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }

                    DevComponents.DotNetBar.ButtonX[] buttons = { this.btnDeleteData };
                    this.btnGetData.Enabled = true;
                    foreach (DevComponents.DotNetBar.ButtonX button in buttons) {
                        button.Enabled = true;
                    }

                    this.progressBar.BackgroundCompleted = true;
                    this.progressBar.Close();
                }
            }
        }

        /// <summary>
        /// Asks for confirmation first. Answering No leaves both the device and the grid untouched.
        /// </summary>
        private void btnDeleteData_Click(object sender, EventArgs e) {
            string resultInfo = ResourceTranslateManager.Instance.GetString("Information", ConfigurationSettings.CurrentCulture);
            string resultError = ResourceTranslateManager.Instance.GetString("DeleteEvents", ConfigurationSettings.CurrentCulture);
            if (DialogResult.Yes == DevComponents.DotNetBar.MessageBoxEx.Show(resultError, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question)) {
                // The grid is cleared and Save turned off only after the device confirms the
                // clear. On failure the displayed list is left as it was.
                if (NetworkCommunication.ClearEvents(String.Empty) == true) {
                    this.dgEventsLogger.DataSource = null;
                    this.btnSaveRecorder.Enabled = false;

                    resultInfo = ResourceTranslateManager.Instance.GetString("Information", ConfigurationSettings.CurrentCulture);
                    resultError = ResourceTranslateManager.Instance.GetString("DeletingCompleted", ConfigurationSettings.CurrentCulture);
                    DevComponents.DotNetBar.MessageBoxEx.Show(resultError, resultInfo, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
                else {
                    resultInfo = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
                    resultError = ResourceTranslateManager.Instance.GetString("DeletingError", ConfigurationSettings.CurrentCulture);
                    DevComponents.DotNetBar.MessageBoxEx.Show(resultError, resultInfo, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
        }

        /// <summary>
        /// Draws the 1-based row number, left-padded to four characters, into the 60-pixel row
        /// header, 15 pixels in and centred vertically. For example, row index 6 becomes "   7",
        /// drawn at a Y offset of (row height − text height) / 2.
        /// </summary>
        private void dgEventsLogger_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e) {
            string rowIdx = (e.RowIndex + 1).ToString().PadLeft(4, ' '); 
            SizeF textSize = e.Graphics.MeasureString(rowIdx, this.Font);
            Brush b = System.Drawing.SystemBrushes.ControlText;
            e.Graphics.DrawString(rowIdx, this.Font, b, e.RowBounds.Location.X + 15, e.RowBounds.Location.Y + ((e.RowBounds.Height - textSize.Height) / 2));
        }

        private void btnSaveAsTxtFile_Click(object sender, EventArgs e) {
            this.SaveAsTxtFile();
        }

        /// <summary>
        /// Attached only after a non-empty download, when every bound item is a TopEventData, so
        /// the cast matches the bound list. The check for exactly one selected row relies on the
        /// grid's full-row selection.
        /// </summary>
        private void dgEventsLogger_RowEnter(object sender, DataGridViewCellEventArgs e) {
            if (this.dgEventsLogger.SelectedRows.Count == 1) {
                TopEventData selectedEventData = (TopEventData)this.dgEventsLogger.Rows[e.RowIndex].DataBoundItem;
                this.eventDescription1.ShowEvent(selectedEventData);
            }          
        }

        /// <summary>
        /// Called by the constructor right after InitializeComponent, so the designer's built-in
        /// texts are replaced by translations. The header text is placed inside markup that makes
        /// it bold and coloured.
        /// </summary>
        protected override void UpdateLanguage() {
            string text = "<b><font color=\"#B02B2C\">{0}</font></b>";
            this.rlRecorderHeader.Text = String.Format(text, ResourceTranslateManager.Instance.GetString("EventsHeader", ConfigurationSettings.CurrentCulture));

            this.btnDeleteData.Text = ResourceTranslateManager.Instance.GetString("Delete", ConfigurationSettings.CurrentCulture);
            this.btnGetData.Text = ResourceTranslateManager.Instance.GetString("Download", ConfigurationSettings.CurrentCulture);
            this.btnSaveRecorder.Text = ResourceTranslateManager.Instance.GetString("Save", ConfigurationSettings.CurrentCulture);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Disposes the designer component container before the base form.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Save starts disabled and holds the *.txt export as a sub-item, so
        /// export becomes reachable only after a non-empty download enables Save. The grid is
        /// read-only with full-row selection, and its 60-pixel row header cannot be resized, which
        /// leaves room for the numbers drawn by RowPostPaint.
        /// </summary>
        private void InitializeComponent() {
            DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgEventsLogger = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.rlRecorderHeader = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.btnSaveRecorder = new DevComponents.DotNetBar.ButtonX();
            this.btnSaveAsTxtFile = new DevComponents.DotNetBar.ButtonItem();
            this.btnDeleteData = new DevComponents.DotNetBar.ButtonX();
            this.btnGetData = new DevComponents.DotNetBar.ButtonX();
            this.eventDescription1 = new CalviRo.UI.MenuAdmin.Events.EventDescription();
            ((System.ComponentModel.ISupportInitialize)(this.dgEventsLogger)).BeginInit();
            this.SuspendLayout();
            // dgEventsLogger
            this.dgEventsLogger.AllowUserToAddRows = false;
            this.dgEventsLogger.AllowUserToDeleteRows = false;
            this.dgEventsLogger.AllowUserToOrderColumns = true;
            this.dgEventsLogger.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(192)))), ((int)(((byte)(202)))));
            this.dgEventsLogger.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgEventsLogger.DefaultCellStyle = dataGridViewCellStyle;
            this.dgEventsLogger.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dgEventsLogger.Location = new System.Drawing.Point(306, 69);
            this.dgEventsLogger.Name = "dgEventsLogger";
            this.dgEventsLogger.ReadOnly = true;
            this.dgEventsLogger.RowHeadersWidth = 60;
            this.dgEventsLogger.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgEventsLogger.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgEventsLogger.Size = new System.Drawing.Size(529, 390);
            this.dgEventsLogger.TabIndex = 0;
            this.dgEventsLogger.RowPostPaint += this.dgEventsLogger_RowPostPaint;
            // rlRecorderHeader
            this.rlRecorderHeader.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rlRecorderHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rlRecorderHeader.Location = new System.Drawing.Point(0, 0);
            this.rlRecorderHeader.Name = "rlRecorderHeader";
            this.rlRecorderHeader.Size = new System.Drawing.Size(514, 63);
            this.rlRecorderHeader.TabIndex = 28;
            this.rlRecorderHeader.Text = "<b><font color=\"#B02B2C\">Dziennik zdarzeń</font></b>";
            // btnSaveRecorder
            this.btnSaveRecorder.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSaveRecorder.AutoExpandOnClick = true;
            this.btnSaveRecorder.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnSaveRecorder.Enabled = false;
            this.btnSaveRecorder.Image = global::CalviRo.Top.UI.Properties.Resources.Save1;
            this.btnSaveRecorder.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnSaveRecorder.Location = new System.Drawing.Point(12, 298);
            this.btnSaveRecorder.Name = "btnSaveRecorder";
            this.btnSaveRecorder.Size = new System.Drawing.Size(137, 94);
            this.btnSaveRecorder.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnSaveAsTxtFile});
            this.btnSaveRecorder.TabIndex = 3;
            this.btnSaveRecorder.Text = "Zapisz";
            this.btnSaveAsTxtFile.GlobalItem = false;
            this.btnSaveAsTxtFile.Name = "btnSaveAsTxtFile";
            this.btnSaveAsTxtFile.Text = "*.txt";
            this.btnSaveAsTxtFile.Click += this.btnSaveAsTxtFile_Click;
            // btnDeleteData
            this.btnDeleteData.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDeleteData.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnDeleteData.Image = global::CalviRo.Top.UI.Properties.Resources.Delete1;
            this.btnDeleteData.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnDeleteData.Location = new System.Drawing.Point(12, 198);
            this.btnDeleteData.Name = "btnDeleteData";
            this.btnDeleteData.Size = new System.Drawing.Size(137, 94);
            this.btnDeleteData.TabIndex = 2;
            this.btnDeleteData.Text = "Kasuj";
            this.btnDeleteData.Click += this.btnDeleteData_Click;
            // btnGetData
            this.btnGetData.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGetData.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnGetData.Image = global::CalviRo.Top.UI.Properties.Resources.Download1;
            this.btnGetData.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnGetData.Location = new System.Drawing.Point(12, 98);
            this.btnGetData.Name = "btnGetData";
            this.btnGetData.Size = new System.Drawing.Size(137, 94);
            this.btnGetData.TabIndex = 1;
            this.btnGetData.Text = "Pobierz";
            this.btnGetData.Click += this.btnGetData_Click;
            // eventDescription1
            this.eventDescription1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.eventDescription1.Location = new System.Drawing.Point(306, 465);
            this.eventDescription1.Name = "eventDescription1";
            this.eventDescription1.Size = new System.Drawing.Size(529, 174);
            this.eventDescription1.TabIndex = 29;
            // EventsForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.ClientSize = new System.Drawing.Size(836, 640);
            this.Controls.Add(this.eventDescription1);
            this.Controls.Add(this.rlRecorderHeader);
            this.Controls.Add(this.btnSaveRecorder);
            this.Controls.Add(this.btnDeleteData);
            this.Controls.Add(this.btnGetData);
            this.Controls.Add(this.dgEventsLogger);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EventsForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            ((System.ComponentModel.ISupportInitialize)(this.dgEventsLogger)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
