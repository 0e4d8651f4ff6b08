/*
 * Shows a device's recorded measurements and its user-event log in two grids, downloading each
 * over NetworkCommunication on a BackgroundWorker hosted by a modal ProgressWindow. A download
 * button turns off every action button; the worker asks the device for an item count, sets the
 * progress maximum to that count plus 30 and fetches the list; the completion handler binds the
 * result, turns the buttons back on and closes the window. Recorder data is saved as .plk or .txt
 * from DownloadRecorder or printed from selected rows, and events are serialized to a .dat file.
 * windowDataState becomes Unsaved after a non-empty download and Saved after a write. The recorder
 * grid's columns, fixed at construction from the device's sensor flags, set the cell order that
 * printing relies on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Communication.Network;
using Data;
using DevComponents.DotNetBar;
using Reports;
using Reports.View;
using TranslateManager;
using Data.Enums;
using CalviRo.Top.UI.App_Code;
using SettingsLib;
using Common;
using Common.SavingData;
using IDevice = Data.View.IDevice;

namespace CalviRo.UI.ProgrammingPanel.MenuUser
{
    public partial class RecorderForm : BaseForm, IPossibleLossData
    {
        /// <summary>
        /// Progress dialog of the download in flight, replaced on every download click and used by
        /// that download's DoWork, ProgressChanged and RunWorkerCompleted handlers. The buttons are
        /// off and the dialog is modal while it runs, so only one download uses it at a time.
        /// </summary>
        private ProgressWindow progressBar;
        /// <summary>
        /// Last recorder list fetched. DoWork assigns it on the worker thread, and the completion
        /// handler binds it to dgRecorder on the UI thread. It keeps its old value when a later
        /// download fails or is cancelled.
        /// </summary>
        private IList<RecorderPointValue> recorder;

        /// <summary>
        /// The order matters: InitializeComponent creates the controls, UpdateLanguage replaces
        /// their designer texts with translated ones, and the grid setup adds the columns. The
        /// sensor flags read here set the recorder columns once for the life of the form.
        /// </summary>
        public RecorderForm(NetworkCommunication networkCommunication)
        {
            InitializeComponent();
            UpdateLanguage();
            InitializeRecorderGrid(networkCommunication);
            InitializeUserEventsGrid();
        }

        /// <summary>
        /// Reports windowDataState, which becomes Unsaved when a download returns at least one item
        /// and Saved after a file is written from this form.
        /// </summary>
        public DataState WindowDataState
        {
            get { return windowDataState; }
        }
        /// <summary>
        /// Builds the four fixed columns of the events grid: date, name, sender and description.
        /// Each column has its own header cell with a translated caption, and cells are bound by
        /// DataPropertyName to the properties of the items in NetworkCommunication.EventsRecorder.
        /// </summary>
        private void InitializeUserEventsGrid()
        {
            // Without this the grid would also add a column for every public property of the bound
            // items when DataSource is set.
            dgEventsLogger.AutoGenerateColumns = false;

            DataGridViewCellStyle dateTimeDataGridViewCellStyle = new DataGridViewCellStyle();
            
            // A null date is shown as "-" instead of an empty cell. A value such as 5 March 2021
            // at 14:07:09 is shown as 2021-03-05 14:07:09.
            dateTimeDataGridViewCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dateTimeDataGridViewCellStyle.NullValue = "-";
            dateTimeDataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            
            DataGridViewCellStyle dateTimeHeaderCellStyle = new DataGridViewCellStyle();
            dateTimeHeaderCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridViewColumnHeaderCell dateTimeHeaderCell = new DataGridViewColumnHeaderCell();
            dateTimeHeaderCell.Style = dateTimeHeaderCellStyle;
            dateTimeHeaderCell.Value = ResourceTranslateManager.Instance.GetString("Date", ConfigurationSettings.CurrentCulture);

            DataGridViewTextBoxColumn dateTimeColumn = new DataGridViewTextBoxColumn();
            dateTimeColumn.HeaderCell = dateTimeHeaderCell;
            // DataPropertyName must match a property name of the bound item exactly, or the column
            // stays empty.
            dateTimeColumn.DataPropertyName = "Date";
            dateTimeColumn.DefaultCellStyle = dateTimeDataGridViewCellStyle;
            dateTimeColumn.Name = "dateTimeColumn";
            dateTimeColumn.Width = 115;
            dateTimeColumn.ValueType = typeof(DateTime);

            dgEventsLogger.Columns.Add(dateTimeColumn);

            DataGridViewCellStyle progNameCellStyle = new DataGridViewCellStyle();
            progNameCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridViewCellStyle progNameHeaderCellStyle = new DataGridViewCellStyle();
            progNameHeaderCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridViewColumnHeaderCell progNameHeaderCell = new DataGridViewColumnHeaderCell();
            progNameHeaderCell.Style = progNameHeaderCellStyle;
            progNameHeaderCell.Value = ResourceTranslateManager.Instance.GetString("Name", ConfigurationSettings.CurrentCulture);

            DataGridViewTextBoxColumn progNameColumn = new DataGridViewTextBoxColumn();
            
            progNameColumn.HeaderCell = progNameHeaderCell;
            progNameColumn.DataPropertyName = "EventName";
            progNameColumn.DefaultCellStyle = progNameCellStyle;
            progNameColumn.ValueType = typeof(string);
            progNameColumn.Width = 85;

            dgEventsLogger.Columns.Add(progNameColumn);

            DataGridViewCellStyle userNameCellStyle = new DataGridViewCellStyle();
            userNameCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridViewCellStyle userNameHeaderCellStyle = new DataGridViewCellStyle();
            userNameHeaderCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridViewColumnHeaderCell userNameHeaderCell = new DataGridViewColumnHeaderCell();
            userNameHeaderCell.Style = userNameHeaderCellStyle;
            userNameHeaderCell.Value = ResourceTranslateManager.Instance.GetString("Sender", ConfigurationSettings.CurrentCulture);
            
            DataGridViewTextBoxColumn userNameColumn = new DataGridViewTextBoxColumn();
            
            userNameColumn.HeaderCell = userNameHeaderCell;
            userNameColumn.DataPropertyName = "Source";
            userNameColumn.DefaultCellStyle = userNameCellStyle;
            userNameColumn.ValueType = typeof(string);
            userNameColumn.Width = 90;

            dgEventsLogger.Columns.Add(userNameColumn);

            DataGridViewCellStyle descriptionCellStyle = new DataGridViewCellStyle();
            descriptionCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridViewCellStyle descriptionHeaderCellStyle = new DataGridViewCellStyle();
            descriptionHeaderCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridViewColumnHeaderCell descriptionHeaderCell = new DataGridViewColumnHeaderCell();
            descriptionHeaderCell.Style = descriptionHeaderCellStyle;
            descriptionHeaderCell.Value = ResourceTranslateManager.Instance.GetString("Description", ConfigurationSettings.CurrentCulture);

            DataGridViewTextBoxColumn descriptionColumn = new DataGridViewTextBoxColumn();
            descriptionColumn.HeaderCell = descriptionHeaderCell;
            descriptionColumn.DataPropertyName = "Description";
            descriptionColumn.DefaultCellStyle = descriptionCellStyle;
            descriptionColumn.ValueType = typeof(string);
            descriptionColumn.Width = 100;

            dgEventsLogger.Columns.Add(descriptionColumn);
        }

        /// <summary>
        /// Builds the recorder grid columns in a fixed order: date, program, temperature, then
        /// humidity (one column, or one per RS485 sensor), additional temperature and open door,
        /// each added only when the device reports that sensor. btnPrint_Click reads cells by this
        /// position, so a column added, removed or moved here must be matched there.
        /// </summary>
        private void InitializeRecorderGrid(NetworkCommunication networkCommunication)
        {
            // Only the columns added below appear when the recorder list is bound.
            dgRecorder.AutoGenerateColumns = false;

            DataGridViewCellStyle dateTimeDataGridViewCellStyle = new DataGridViewCellStyle();
            
            dateTimeDataGridViewCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dateTimeDataGridViewCellStyle.NullValue = "-";
            dateTimeDataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            
            DataGridViewCellStyle dateTimeHeaderCellStyle = new DataGridViewCellStyle();
            dateTimeHeaderCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridViewColumnHeaderCell dateTimeHeaderCell = new DataGridViewColumnHeaderCell();
            dateTimeHeaderCell.Style = dateTimeHeaderCellStyle;
            dateTimeHeaderCell.Value = ResourceTranslateManager.Instance.GetString("Date", ConfigurationSettings.CurrentCulture);

            DataGridViewTextBoxColumn dateTimeColumn = new DataGridViewTextBoxColumn();
            dateTimeColumn.HeaderCell = dateTimeHeaderCell;
            dateTimeColumn.DataPropertyName = "Date";
            dateTimeColumn.DefaultCellStyle = dateTimeDataGridViewCellStyle;
            dateTimeColumn.Name = "dateTimeColumn";
            dateTimeColumn.Width = 115;
            dateTimeColumn.ValueType = typeof(DateTime);

            dgRecorder.Columns.Add(dateTimeColumn);

            DataGridViewCellStyle progNameCellStyle = new DataGridViewCellStyle();
            progNameCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridViewCellStyle progNameHeaderCellStyle = new DataGridViewCellStyle();
            progNameHeaderCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridViewColumnHeaderCell progNameHeaderCell = new DataGridViewColumnHeaderCell();
            progNameHeaderCell.Style = progNameHeaderCellStyle;
            progNameHeaderCell.Value = ResourceTranslateManager.Instance.GetString("Program", ConfigurationSettings.CurrentCulture);

            DataGridViewTextBoxColumn progNameColumn = new DataGridViewTextBoxColumn();
            
            progNameColumn.HeaderCell = progNameHeaderCell;
            progNameColumn.DataPropertyName = "ProgramName";
            progNameColumn.DefaultCellStyle = progNameCellStyle;
            progNameColumn.ValueType = typeof(string);
            progNameColumn.Width = 80;

            dgRecorder.Columns.Add(progNameColumn);

            DataGridViewCellStyle interiorTempCellStyle = new DataGridViewCellStyle();
            interiorTempCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridViewCellStyle interiorTempHeaderCellStyle = new DataGridViewCellStyle();
            interiorTempHeaderCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridViewColumnHeaderCell interiorTempHeaderCell = new DataGridViewColumnHeaderCell();
            interiorTempHeaderCell.Style = interiorTempHeaderCellStyle;
            interiorTempHeaderCell.Value = ResourceTranslateManager.Instance.GetString("Temperature", ConfigurationSettings.CurrentCulture);
            
            DataGridViewTextBoxColumn interiorTempColumn = new DataGridViewTextBoxColumn();
            
            interiorTempColumn.HeaderCell = interiorTempHeaderCell;
            interiorTempColumn.DataPropertyName = "Temperature";
            interiorTempColumn.DefaultCellStyle = interiorTempCellStyle;
            interiorTempColumn.ValueType = typeof(double);
            interiorTempColumn.Width = 80;
            
            dgRecorder.Columns.Add(interiorTempColumn);

            

            // Humidity columns are added only when the device reports a humidity sensor. RS485
            // then gives one column per additional sensor; otherwise a single column is bound to
            // Humidity.
            if (networkCommunication.Top.IsHumiditySensor)
            {
                if (networkCommunication.Top.HumiditySensor.Has(HumiditySensor.RS485))
                {
                    // With AdditionalRS485SensorsNumber at 0 or below, the loop adds no humidity
                    // column at all.
                    for (int i = 0; i < networkCommunication.Top.AdditionalRS485SensorsNumber; i++)
                    {
                        var humidityCellStyle = new DataGridViewCellStyle();
                        humidityCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        var humidityHeaderCellStyle = new DataGridViewCellStyle();
                        humidityHeaderCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        var humidityHeaderCell = new DataGridViewColumnHeaderCell();
                        humidityHeaderCell.Style = humidityHeaderCellStyle;
                        // The header numbers sensors from 1. The second sensor, with i = 1, gets
                        // the translated word for humidity followed by " 2 [%]".
                        humidityHeaderCell.Value = string.Concat(ResourceTranslateManager.Instance.GetString("Humidity", ConfigurationSettings.CurrentCulture), " ", i + 1, " [%]");
                        var humidityColumn = new DataGridViewTextBoxColumn();

                        humidityColumn.HeaderCell = humidityHeaderCell;
                        // Binds to properties named HumidityAdditional1, HumidityAdditional2 and
                        // so on, which the recorder items must carry for each sensor counted.
                        humidityColumn.DataPropertyName = "HumidityAdditional" + (i + 1);
                        humidityColumn.DefaultCellStyle = humidityCellStyle;
                        humidityColumn.Width = 80;

                        dgRecorder.Columns.Add(humidityColumn);
                        // The grid widens by a third of each new column, using integer division:
                        // 80 / 3 = 26 pixels per sensor, so three sensors take it from 529 to 607
                        // pixels and the rest is reached by scrolling.
                        dgRecorder.Width += humidityColumn.Width / 3;
                    }
                }
                else
                {
                    DataGridViewCellStyle humidityCellStyle = new DataGridViewCellStyle();
                    humidityCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    DataGridViewCellStyle humidityHeaderCellStyle = new DataGridViewCellStyle();
                    humidityHeaderCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    DataGridViewColumnHeaderCell humidityHeaderCell = new DataGridViewColumnHeaderCell();
                    humidityHeaderCell.Style = humidityHeaderCellStyle;
                    humidityHeaderCell.Value = ResourceTranslateManager.Instance.GetString("Humidity", ConfigurationSettings.CurrentCulture) + " [%]";
                    
                    DataGridViewTextBoxColumn humidityColumn = new DataGridViewTextBoxColumn();
                    
                    humidityColumn.HeaderCell = humidityHeaderCell;

                    humidityColumn.DataPropertyName = "Humidity";
                    humidityColumn.DefaultCellStyle = humidityCellStyle;
                    humidityColumn.Width = 80;

                    dgRecorder.Columns.Add(humidityColumn);
                }
            }

            if (networkCommunication.Top.IsAdditionalTemperatureSensor)
            {
                DataGridViewCellStyle additionalTempCellStyle = new DataGridViewCellStyle();
                additionalTempCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                DataGridViewCellStyle additionalTempHeaderCellStyle = new DataGridViewCellStyle();
                additionalTempHeaderCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                DataGridViewColumnHeaderCell additionalTempHeaderCell = new DataGridViewColumnHeaderCell();
                additionalTempHeaderCell.Style = additionalTempHeaderCellStyle;
                additionalTempHeaderCell.Value = ResourceTranslateManager.Instance.GetString("Additional", ConfigurationSettings.CurrentCulture);

                DataGridViewTextBoxColumn additionalTempColumn = new DataGridViewTextBoxColumn();

                additionalTempColumn.HeaderCell = additionalTempHeaderCell;
                additionalTempColumn.DataPropertyName = "Additional";
                // Reuses the interior temperature column's style object, so the two columns share
                // one style, and changing it changes both.
                additionalTempColumn.DefaultCellStyle = interiorTempCellStyle;
                additionalTempColumn.ValueType = typeof(double);
                additionalTempColumn.Width = 80;

                dgRecorder.Columns.Add(additionalTempColumn);
            }

            if (networkCommunication.Top.IsOpenDoorSensor)
            {
                DataGridViewCellStyle openDoorCellStyle = new DataGridViewCellStyle();
                openDoorCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                DataGridViewCellStyle openDoorHeaderCellStyle = new DataGridViewCellStyle();
                openDoorHeaderCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                DataGridViewColumnHeaderCell openDoorHeaderCell = new DataGridViewColumnHeaderCell();
                openDoorHeaderCell.Style = openDoorHeaderCellStyle;
                openDoorHeaderCell.Value = ResourceTranslateManager.Instance.GetString("OpenDoor", ConfigurationSettings.CurrentCulture);

                DataGridViewTextBoxColumn openDoorColumn = new DataGridViewTextBoxColumn();

                // The column gets a Name here; the other sensor columns have none.
                openDoorColumn.Name = "OpenDoor";
                openDoorColumn.HeaderCell = openDoorHeaderCell;
                // Binds to a description property rather than a flag, so the grid shows text for
                // the door state.
                openDoorColumn.DataPropertyName = "IsDoorOpenDescription";
                openDoorColumn.DefaultCellStyle = openDoorCellStyle;
                openDoorColumn.Width = 80;

                dgRecorder.Columns.Add(openDoorColumn);
            }
        }

        /// <summary>
        /// Starts a recorder download. ShowDialog blocks this handler until the completion handler
        /// closes the progress window, and the worker runs meanwhile.
        /// </summary>
        private void btnGetData_Click(object sender, EventArgs e)
        {
            // Every action button stays off until RunWorkerCompleted, so no second download,
            // delete or save can start during the transfer.
            btnDeleteData.Enabled = btnGetData.Enabled = btnSaveRecorder.Enabled = btnPrint.Enabled = btnUserEventsSave.Enabled = btnUserEventsDelete.Enabled = btnDownloadUserEvents.Enabled = false;

            // A new window and worker per click, so handlers wired on an earlier download are not
            // attached again.
            progressBar = new ProgressWindow();
            string progressHeader = ResourceTranslateManager.Instance.GetString("DownloadingRecorderData", ConfigurationSettings.CurrentCulture);
            progressBar.HeaderText = progressHeader;
            progressBar.backgroundWorker.WorkerSupportsCancellation = true;
            progressBar.backgroundWorker.DoWork += bgwGetRecorderData;
            progressBar.backgroundWorker.ProgressChanged += bgwGetRecorderData_ProgressChanged;
            progressBar.backgroundWorker.RunWorkerCompleted += bgwGetRecorderData_RunWorkerCompleted;

            // The worker is started before the modal dialog opens, because ShowDialog does not
            // return until the window is closed.
            progressBar.backgroundWorker.RunWorkerAsync();
            progressBar.ShowDialog();
        }

        /// <summary>
        /// Runs on the worker thread. Any UI access goes through progressBar.Invoke, and an
        /// exception thrown here reaches RunWorkerCompleted as e.Error.
        /// </summary>
        private void bgwGetRecorderData(object sender, DoWorkEventArgs e)
        {
            // The first 30 progress units stand for initialization; the device's items are counted
            // after them.
            const int progressStart = 30;

            // Waits one second before talking to the device, which also lets the dialog appear
            // before the first Invoke.
            System.Threading.Thread.Sleep(1000);
            
            if (!progressBar.backgroundWorker.CancellationPending)
            {
                progressBar.Invoke(new EventHandler(delegate
                                                        {
                                                            string progressInitializationHeader = ResourceTranslateManager.Instance.GetString("Initialization", ConfigurationSettings.CurrentCulture);
                                                            progressBar.Progress.Text = progressInitializationHeader + "...";
                                                            progressBar.Progress.Update();
                                                        }));

                // The count is used only to size the progress bar; the fetch below reports
                // progress against it.
                int recorderCount = NetworkCommunication.GetRecorderState();

                // With 200 items, Maximum becomes 230, so the value of 30 reported before fetching
                // leaves exactly 200 steps for the items.
                if (progressBar.InvokeRequired)
                    progressBar.Invoke(new EventHandler(delegate
                    {
                        progressBar.Progress.Maximum = recorderCount + progressStart;
                    }));

                if (progressBar.backgroundWorker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }

                BackgroundWorker temp = sender as BackgroundWorker;


                // ReportProgress is called inside the Invoke, so the bar shows 30 before
                // GetRecorder starts.
                progressBar.Invoke(new EventHandler(delegate
                {
                    string progressDownloadingHeader = ResourceTranslateManager.Instance.GetString("Downloading", ConfigurationSettings.CurrentCulture);
                    progressBar.Progress.Text = progressDownloadingHeader + "...";
                    progressBar.backgroundWorker.ReportProgress(progressStart);
                }));


                // The worker and the offset of 30 are passed in, so the fetch can report its own
                // progress on the same scale and see cancellation.
                recorder = NetworkCommunication.GetRecorder(temp, progressStart);
                e.Result = recorder;

                // A cancel requested during the fetch is reported as Cancelled, and the result
                // already in e.Result and the recorder field is not bound.
                if (progressBar.backgroundWorker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread and moves the bar to the reported value, which the Maximum set in
        /// DoWork must allow.
        /// </summary>
        private void bgwGetRecorderData_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar.Progress.Value = e.ProgressPercentage;
            if (progressBar.backgroundWorker.CancellationPending)
            {
                progressBar.backgroundWorker.CancelAsync();
            }
            
        }

        /// <summary>
        /// Runs on the UI thread once DoWork ends. Every branch sets BackgroundCompleted before
        /// Close on the progress window, and only download and delete buttons come back here; save
        /// and print return only in the success branch.
        /// </summary>
        private void bgwGetRecorderData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            string header;
            string message;
            if (e.Error != null)
            {
                // A socket failure means the connection is gone, so the whole parent window is
                // closed after the message. Any other error closes the progress window and brings
                // back download and delete, as a cancel does.
                if (e.Error.InnerException is SocketException)
                {
                    header = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
                    message = ResourceTranslateManager.Instance.GetString("ConnectionClosed", ConfigurationSettings.CurrentCulture);
                    MessageBoxEx.Show(message, header, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    progressBar.BackgroundCompleted = true;
                    progressBar.Close();
                    Invoke(new MethodInvoker(((UserMainForm)MdiParent).Close));
                }
                else
                {
                    header = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
                    message = ResourceTranslateManager.Instance.GetString("DownloadingFailure", ConfigurationSettings.CurrentCulture);
                    MessageBoxEx.Show(message, header, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    btnDeleteData.Enabled = btnGetData.Enabled = btnUserEventsDelete.Enabled = btnDownloadUserEvents.Enabled = true;
                    progressBar.BackgroundCompleted = true;
                    progressBar.Close();
                }

            }
            else if (e.Cancelled)
            {
                btnDeleteData.Enabled = btnGetData.Enabled = btnUserEventsDelete.Enabled = btnDownloadUserEvents.Enabled = true;
                progressBar.BackgroundCompleted = true;
                progressBar.Close();
            }
            else
            {


                // Stores the fetched list where the .plk and .txt savers read it; a result that is
                // not an IList of RecorderPointValue becomes null.
                NetworkCommunication.DownloadRecorder = e.Result as IList<RecorderPointValue>;

                // Binds the field set in DoWork, which is the same object as e.Result.
                dgRecorder.DataSource = recorder;
                
                if (recorder!=null)
                {
                    string header1 = ResourceTranslateManager.Instance.GetString("Information", ConfigurationSettings.CurrentCulture);
                    message = ResourceTranslateManager.Instance.GetString("DownloadingCompleted", ConfigurationSettings.CurrentCulture);
                    MessageBoxEx.Show(message, header1, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                // An empty download still shows the completion message, but save and print stay
                // off and the data state is not changed.
                if (recorder.Count > 0)
                {
                    btnSaveRecorder.Enabled = btnPrint.Enabled = true;
                    windowDataState = DataState.Unsaved;
                }
                }
                else
                {
                    string header2 = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
                    message = ResourceTranslateManager.Instance.GetString("NonDownloadingData", ConfigurationSettings.CurrentCulture);
                    MessageBoxEx.Show(message, header2, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }

                // btnUserEventsSave is not turned back on by this path, even after an earlier
                // events download, until the next events download succeeds.
                btnDeleteData.Enabled = btnGetData.Enabled = btnUserEventsDelete.Enabled = btnDownloadUserEvents.Enabled = true;
                progressBar.BackgroundCompleted = true;
                progressBar.Close();
            }

        }

        /// <summary>
        /// Erases the recorder on the device only after a Yes answer. The grid is cleared, and save
        /// and print turned off as after an empty download, only when the device reports success,
        /// so a failed erase leaves the shown data in place.
        /// </summary>
        private void btnDeleteData_Click(object sender, EventArgs e)
        {
            string header = ResourceTranslateManager.Instance.GetString("Information", ConfigurationSettings.CurrentCulture);
            string message = ResourceTranslateManager.Instance.GetString("DeleteRecorder", ConfigurationSettings.CurrentCulture);
            if (DialogResult.Yes == MessageBoxEx.Show(message, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                if (NetworkCommunication.ClearRecorder())
                {
                    // Only the grid is cleared; the recorder field and DownloadRecorder still hold
                    // the previous list.
                    dgRecorder.DataSource = null;
                    btnSaveRecorder.Enabled = btnPrint.Enabled = false;
                    header = ResourceTranslateManager.Instance.GetString("Information", ConfigurationSettings.CurrentCulture);
                    message = ResourceTranslateManager.Instance.GetString("DeletingCompleted", ConfigurationSettings.CurrentCulture);
                    MessageBoxEx.Show(message, header, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    header = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
                    message = ResourceTranslateManager.Instance.GetString("DeletingError", ConfigurationSettings.CurrentCulture);
                    MessageBoxEx.Show(message, header, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
        }

        /// <summary>
        /// Draws the 1-based row number into the row header on each repaint, since the grid shows
        /// no row numbers of its own.
        /// </summary>
        private void dgRecorder_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Right-aligns the number in four characters: row index 0 becomes "   1" and index 41
            // becomes "  42", so numbers up to 9999 line up.
            string value = ((e.RowIndex + 1).ToString()).PadLeft(4, ' ');

            SizeF textSize = e.Graphics.MeasureString(value, Font);
            Brush brush = SystemBrushes.ControlText;
            // Drawn 15 pixels in from the row's left edge and centred vertically: a 22-pixel row
            // with 13-pixel text is drawn 4.5 pixels below the row top.
            e.Graphics.DrawString(value,
            Font,
            brush,
                e.RowBounds.Location.X + 15,
                e.RowBounds.Location.Y + ((e.RowBounds.Height - textSize.Height) / 2));
        }

        /// <summary>
        /// Writes the device data from NetworkCommunication.Top together with DownloadRecorder in
        /// the .plk format chosen from the filter. Any exception, from opening the file or from
        /// writing, is shown with its own message, and windowDataState stays as it was.
        /// </summary>
        public void SaveAsPlkFile()
        {
            SaveFileDialog savefile = new SaveFileDialog();
            savefile.FileName = "";
            savefile.Filter = ResourceTranslateManager.Instance.GetString("SurveyFileFilter", ConfigurationSettings.CurrentCulture);
            if (savefile.ShowDialog() == DialogResult.OK)
            {

                try
                {

                    // FileMode.Create replaces an existing file of the same name; here the dialog
                    // keeps its default overwrite prompt.
                    FileStream outFile = File.Open(savefile.FileName, FileMode.Create);
                    ThermostaticBinaryFile.SaveAs(NetworkCommunication.Top, NetworkCommunication.DownloadRecorder, outFile);
                    windowDataState = DataState.Saved;

                }
                catch (Exception ex)
                {
                    string header = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
                    MessageBoxEx.Show(ex.Message, header, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }


            }
        }

        /// <summary>
        /// Writes the same data as the .plk save in text form. Unlike SaveAsPlkFile, a success
        /// message is shown, and any failure, including from the dialog itself since ShowDialog is
        /// inside the try, shows one fixed translated error instead of the exception text.
        /// </summary>
        public void SaveAsTxtFile()
        {
            string header;
            SaveFileDialog savefile = new SaveFileDialog();
            savefile.FileName = "";
            // With no overwrite prompt, choosing an existing file replaces it silently, since
            // FileMode.Create truncates it.
            savefile.OverwritePrompt = false;
            savefile.Filter = ResourceTranslateManager.Instance.GetString("TxtFileFilter", ConfigurationSettings.CurrentCulture);
            try
            {
                if (savefile.ShowDialog() == DialogResult.OK)
                {

                    FileStream outFile = File.Open(savefile.FileName, FileMode.Create);
                    Common.SavingData.TextFile.SaveAs(NetworkCommunication.Top, NetworkCommunication.DownloadRecorder, outFile);
                    windowDataState = DataState.Saved;
                    header = ResourceTranslateManager.Instance.GetString("Information", ConfigurationSettings.CurrentCulture);
                    string message = ResourceTranslateManager.Instance.GetString("SavingRecorderCompleted", ConfigurationSettings.CurrentCulture);
                    MessageBoxEx.Show(message, header, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                }
            }
            catch
            {
                header = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
                string message = ResourceTranslateManager.Instance.GetString("SavingRecorderError", ConfigurationSettings.CurrentCulture);
                MessageBoxEx.Show(message, header, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Sets the translated texts of both headers and all buttons. Each header is wrapped in
        /// bold coloured markup, which ReflectionLabel renders. The shared buttons of the two
        /// sections get the same words.
        /// </summary>
        protected override void UpdateLanguage()
        {
            string colorfulHeader = "<b><font color=\"#B02B2C\">{0}</font></b>";
            string header = ResourceTranslateManager.Instance.GetString("RecorderHeader", ConfigurationSettings.CurrentCulture);
            rlRecorderHeader.Text = string.Format(colorfulHeader, header);

            string colorfulHeaderUserEvents = "<b><font color=\"#B02B2C\">{0}</font></b>";
            header = ResourceTranslateManager.Instance.GetString("UserEventsHeader", ConfigurationSettings.CurrentCulture);
            rlUserEvents.Text = string.Format(colorfulHeaderUserEvents, header);

            btnDeleteData.Text = btnUserEventsDelete.Text = ResourceTranslateManager.Instance.GetString("Delete", ConfigurationSettings.CurrentCulture);
            btnGetData.Text = btnDownloadUserEvents.Text = ResourceTranslateManager.Instance.GetString("Download", ConfigurationSettings.CurrentCulture);
            btnSaveRecorder.Text = btnUserEventsSave.Text = ResourceTranslateManager.Instance.GetString("Save", ConfigurationSettings.CurrentCulture);
            btnPrint.Text = ResourceTranslateManager.Instance.GetString("Print", ConfigurationSettings.CurrentCulture);

        }

        /// <summary>
        /// The .plk and .txt entries of the save drop-down each call their public save method, so
        /// both saves can also be started from outside this form.
        /// </summary>
        private void btnSaveAsPlkFile_Click(object sender, EventArgs e)
        {
            SaveAsPlkFile();
        }

        private void btnSaveAsTxtFile_Click(object sender, EventArgs e)
        {
            SaveAsTxtFile();
        }

        #region User Events

        /// <summary>
        /// Starts the events download, following the same steps as btnGetData_Click but with the
        /// events handlers wired to its own new worker.
        /// </summary>
        private void btnDownloadUserEvents_Click(object sender, EventArgs e)
        {
            btnDeleteData.Enabled = btnGetData.Enabled = btnSaveRecorder.Enabled = btnPrint.Enabled = btnUserEventsSave.Enabled = btnUserEventsDelete.Enabled = btnDownloadUserEvents.Enabled = false;

            progressBar = new ProgressWindow();
            var progressHeader = ResourceTranslateManager.Instance.GetString("DownloadingUserEvents", ConfigurationSettings.CurrentCulture);
            progressBar.HeaderText = progressHeader;
            progressBar.backgroundWorker.WorkerSupportsCancellation = true;
            progressBar.backgroundWorker.DoWork += bgwDownloadUserEvents_DoWork;
            progressBar.backgroundWorker.ProgressChanged += bgwDownloadUserEvents_ProgressChanged;
            progressBar.backgroundWorker.RunWorkerCompleted += bgwDownloadUserEvents_RunWorkerCompleted;

            progressBar.backgroundWorker.RunWorkerAsync();
            progressBar.ShowDialog();
        }

        /// <summary>
        /// Same steps as bgwGetRecorderData, with the events count sizing the bar. The result goes
        /// only to e.Result; the recorder field is left unchanged.
        /// </summary>
        private void bgwDownloadUserEvents_DoWork(object sender, DoWorkEventArgs e)
        {
            const int progressStart = 30;

            System.Threading.Thread.Sleep(1000);
            
            if (!progressBar.backgroundWorker.CancellationPending)
            {
                progressBar.Invoke(new EventHandler(delegate
                                                        {
                                                            string progressInitializationHeader = ResourceTranslateManager.Instance.GetString("Initialization", ConfigurationSettings.CurrentCulture);
                                                            progressBar.Progress.Text = progressInitializationHeader + "...";
                                                            progressBar.Progress.Update();
                                                        }));

                // With 50 events, Maximum becomes 80, the first 30 units covering initialization.
                int eventsCount = NetworkCommunication.GetUserEventsState();

                if (progressBar.InvokeRequired)
                    progressBar.Invoke(new EventHandler(delegate
                    {
                        progressBar.Progress.Maximum = eventsCount + progressStart;
                    }));

                if (progressBar.backgroundWorker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }

                BackgroundWorker temp = sender as BackgroundWorker;


                progressBar.Invoke(new EventHandler(delegate
                {
                    string progressDownloadingHeader = ResourceTranslateManager.Instance.GetString("Downloading", ConfigurationSettings.CurrentCulture);
                    progressBar.Progress.Text = progressDownloadingHeader + "...";
                    progressBar.backgroundWorker.ReportProgress(progressStart);
                }));

                // The list is handed to the completion handler through e.Result and is bound only
                // there.
                e.Result = NetworkCommunication.GetUserEventsData(temp, progressStart);


                if (progressBar.backgroundWorker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Same as the recorder ProgressChanged handler: it sets the bar value on the UI thread.
        /// </summary>
        private void bgwDownloadUserEvents_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar.Progress.Value = e.ProgressPercentage;
            if (progressBar.backgroundWorker.CancellationPending)
            {
                progressBar.backgroundWorker.CancelAsync();
            }

        }

        /// <summary>
        /// Same branches as the recorder completion handler, including closing the parent window on
        /// a socket failure, but the result is stored in NetworkCommunication.EventsRecorder and
        /// bound to dgEventsLogger.
        /// </summary>
        private void bgwDownloadUserEvents_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            string header;
            string message;
            if (e.Error != null)
            {
                if (e.Error.InnerException is SocketException)
                {
                    header = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
                    message = ResourceTranslateManager.Instance.GetString("ConnectionClosed", ConfigurationSettings.CurrentCulture);
                    MessageBoxEx.Show(message, header, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    progressBar.BackgroundCompleted = true;
                    progressBar.Close();
                    Invoke(new MethodInvoker(((UserMainForm)MdiParent).Close));
                }
                else
                {
                    header = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
                    message = ResourceTranslateManager.Instance.GetString("DownloadingFailure", ConfigurationSettings.CurrentCulture);
                    MessageBoxEx.Show(message, header, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    btnDeleteData.Enabled = btnGetData.Enabled = btnUserEventsDelete.Enabled = btnDownloadUserEvents.Enabled = true;
                    progressBar.BackgroundCompleted = true;
                    progressBar.Close();
                }

            }
            else if (e.Cancelled)
            {
                btnDeleteData.Enabled = btnGetData.Enabled = btnUserEventsDelete.Enabled = btnDownloadUserEvents.Enabled = true;
                progressBar.BackgroundCompleted = true;
                progressBar.Close();
            }
            else
            {

                // One assignment both stores the list for SerializeEvents and keeps a local copy
                // for the checks below; a result of another type stores null.
                var events = NetworkCommunication.EventsRecorder = e.Result as IList<TopEventData>;

                // Binds the stored list directly, so the grid shows the same objects
                // SerializeEvents later renumbers.
                dgEventsLogger.DataSource = NetworkCommunication.EventsRecorder;

                if (events != null)
                {
                    string header1 = ResourceTranslateManager.Instance.GetString("Information", ConfigurationSettings.CurrentCulture);
                    message = ResourceTranslateManager.Instance.GetString("DownloadingCompleted", ConfigurationSettings.CurrentCulture);
                    MessageBoxEx.Show(message, header1, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    // Only a non-empty list turns on the events save button and marks the form
                    // Unsaved.
                    if (events.Count > 0)
                    {
                        btnUserEventsSave.Enabled = true;
                        windowDataState = DataState.Unsaved;
                    }
                }
                else
                {
                    string header2 = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
                    message = ResourceTranslateManager.Instance.GetString("NonDownloadingData", ConfigurationSettings.CurrentCulture);
                    MessageBoxEx.Show(message, header2, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }

                btnDeleteData.Enabled = btnGetData.Enabled = btnUserEventsDelete.Enabled = btnDownloadUserEvents.Enabled = true;
                progressBar.BackgroundCompleted = true;
                progressBar.Close();
            }
        }

        /// <summary>
        /// Saves the downloaded events. FilterIndex is 1-based; the single filter entry is index 1,
        /// which sends the save to SerializeEvents. Any exception is shown with its own message.
        /// </summary>
        private void btnSaveAs_Click(object sender, EventArgs e)
        {
            SaveFileDialog savefile = new SaveFileDialog();
            savefile.FileName = "";
            savefile.OverwritePrompt = false;

            // The filter string's first part is the text shown in the dialog and the second is the
            // file pattern.
            savefile.Filter = "*.dat|*.dat";

            if (savefile.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    if (savefile.FilterIndex == 1)
                    {
                        SerializeEvents(savefile.FileName);
                        windowDataState = DataState.Saved;
                    }
                    else
                    {
                        FileStream outFile = File.Open(savefile.FileName, FileMode.Create);
                        Common.SavingData.TextFile.SaveAs(NetworkCommunication.Top, recorder, outFile);
                        windowDataState = DataState.Saved;
                    }
                }
                catch (Exception ex)
                {
                    string header = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
                    MessageBoxEx.Show(ex.Message, header, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
        }

        /// <summary>
        /// Writes the events list as a binary-serialized BindingList of TopEventData next to the
        /// chosen name. With no events nothing is written, though the caller still marks the form
        /// Saved.
        /// </summary>
        private void SerializeEvents(string filename)
        {
            if (NetworkCommunication.EventsRecorder.Count > 0)
            {
                // The four characters from the last dot are replaced, so "log.dat" becomes
                // "log_Events.dat". A name with no dot makes Remove throw, and the caller's catch
                // shows that message.
                using (FileStream outFile = File.Open(filename.Remove(filename.LastIndexOf('.'), 4) + "_Events.dat", FileMode.Create))
                {
                    BindingList<TopEventData> eventsList = new BindingList<TopEventData>();
                    for (int i = 0; i < NetworkCommunication.EventsRecorder.Count; i++)
                    {
                        // Ids are numbered from 1 in list order. TopEventData must be a class for
                        // this assignment through the indexer to compile, so the numbers are
                        // written onto the shared items the grid shows.
                        NetworkCommunication.EventsRecorder[i].Id = i+1;
                        eventsList.Add(NetworkCommunication.EventsRecorder[i]);
                    }

                    // A reader of this file has to deserialize a BindingList of TopEventData with
                    // BinaryFormatter to get the data back.
                    BinaryFormatter serializer = new BinaryFormatter();
                    serializer.Serialize(outFile, eventsList);
                }


            }
        }
        #endregion

        /// <summary>
        /// Erases the event log on the device after a Yes answer. The events grid is cleared and its
        /// save turned off only on success.
        /// </summary>
        private void btnUserEventsDelete_Click(object sender, EventArgs e)
        {
            string header = ResourceTranslateManager.Instance.GetString("Information", ConfigurationSettings.CurrentCulture);
            string message = ResourceTranslateManager.Instance.GetString("DeleteEvents", ConfigurationSettings.CurrentCulture);
            if (DialogResult.Yes == MessageBoxEx.Show(message, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                if (NetworkCommunication.ClearUserEventsData())
                {
                    dgEventsLogger.DataSource = null;
                    btnUserEventsSave.Enabled = false;
                    header = ResourceTranslateManager.Instance.GetString("Information", ConfigurationSettings.CurrentCulture);
                    message = ResourceTranslateManager.Instance.GetString("DeletingCompleted", ConfigurationSettings.CurrentCulture);
                    MessageBoxEx.Show(message, header, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    header = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
                    message = ResourceTranslateManager.Instance.GetString("DeletingError", ConfigurationSettings.CurrentCulture);
                    MessageBoxEx.Show(message, header, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
        }

        /// <summary>
        /// Copies each selected recorder row into a nine-slot row of the report's first table and
        /// shows the report in a maximized viewer under the same MDI parent. Nothing happens when
        /// no row is selected.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (dgRecorder.SelectedRows.Count > 0)
            {
                RecorderReport recorderReport = new RecorderReport();

                foreach (DataGridViewRow row in dgRecorder.SelectedRows)
                {
                    // Fixed report slots: 0 date, 1 program, 2 temperature, 3 single humidity, 4
                    // additional temperature, 5 door, and 6 to 8 for RS485 humidity sensors. Slots
                    // not filled stay null.
                    var values = new object[9];
                    var i = 0;

                    // i is the grid column being read and follows the column order built in
                    // InitializeRecorderGrid. Each block below moves it past the columns it reads.
                    values[i] = row.Cells[i].Value;
                    i++;

                    // Program and temperature go to slots 1 and 2, and i moves on only when the
                    // cell was not DBNull.
                    if (row.Cells[i].Value != DBNull.Value)
                    {
                        values[i] = row.Cells[i].Value;
                        i++;
                    }

                    if (row.Cells[i].Value != DBNull.Value)
                    {
                        values[i] = row.Cells[i].Value;
                        i++;
                    }

                    if (NetworkCommunication.Top.IsHumiditySensor)
                    {
                        // With RS485 sensors, one cell per sensor column is read into slots 6
                        // onwards, and a DBNull cell is kept as DBNull.
                        if (NetworkCommunication.Top.HumiditySensor.Has(HumiditySensor.RS485))
                        {
                            // With two RS485 sensors the humidity cells are columns 3 and 4, going
                            // to slots 6 and 7, and i ends at 5 for the additional temperature
                            // column. A non-null value is unboxed as a nullable double.
                            for (int k = 0; k < NetworkCommunication.Top.AdditionalRS485SensorsNumber; k++, i++)
                                values[6 + k] = row.Cells[i].Value != DBNull.Value ? (object)(double?)(row.Cells[i].Value) : DBNull.Value;
                        }
                        else
                        {
                            if (row.Cells[i].Value != DBNull.Value)
                            {
                                values[3] = row.Cells[i].Value;
                                i++;
                            }
                        }
                        

                    }


                    // The additional temperature column, when present, comes right after the
                    // humidity columns and goes to slot 4.
                    if (NetworkCommunication.Top.IsAdditionalTemperatureSensor)
                    {
                        if (row.Cells[i].Value != DBNull.Value)
                        {
                            values[4] = row.Cells[i].Value;
                            i++;
                        }
                    }

                    // The door cell is copied as it stands, including DBNull, into slot 5.
                    if (NetworkCommunication.Top.IsOpenDoorSensor)
                    {
                        values[5] = row.Cells[i].Value;
                        i++;
                    }

                    // Rows.Add takes the nine values in the column order of the report table, so
                    // the slot numbers above must match that table's columns.
                    recorderReport.Tables[0].Rows.Add(values);
                }

                // The viewer is given the device data from NetworkCommunication.Top along with the
                // report, and opens as a separate MDI child.
                ReportViewer viewer = new ReportViewer { MdiParent = MdiParent, WindowState = FormWindowState.Maximized };
                viewer.PrintData(recorderReport, NetworkCommunication.Top);
                viewer.Show();
            }
        }
    }
}
