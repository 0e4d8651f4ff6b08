/*
 * Polls the logged-in device every five seconds and plots what it returns. The constructor fills
 * the chart from the session's stored points and starts a Windows Forms timer. Each tick stores a
 * new point in NetworkCommunication.Recorder and draws it, then draws and clears the last user
 * event. A lost socket stops the timer, marks the data state unknown and closes the parent window.
 * Closing the chart stops and disposes the timer.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net.Sockets;
using System.Windows.Forms;
using CalviRo.Top.UI.App_Code;
using CalviRo.UI.Controls;
using Communication.Network;
using Data;
using Data.View;
using DevComponents.DotNetBar;
using SettingsLib;
using TranslateManager;

namespace CalviRo.UI.ProgrammingPanel.MenuUser
{
    /// <summary>
    /// Live chart of the device: each interval the current measurement is added as a point and the
    /// last user event as a label. The points of the session stay in NetworkCommunication.Recorder,
    /// so the chart opened again starts from them.
    /// </summary>
    public class Chart : BaseForm, IPossibleLossData
    {
        private NetworkCommunication networkCommunication;
        /// <summary>
        /// A Windows Forms timer runs its Tick on the UI thread, so the handler can touch the chart
        /// and show message boxes directly.
        /// </summary>
        private Timer timer = new Timer();

        /// <summary>
        /// Reports RecorderEnabled while polling and Unknown after the connection is lost.
        /// </summary>
        public DataState WindowDataState
        {
            get { return windowDataState; }
        }

        /// <param name="device">The device the chart describes; null takes the logged-in device.</param>
        public Chart(IDevice device, NetworkCommunication networkCommunication)
        {
            this.networkCommunication = networkCommunication;
            InitializeComponent();
            UpdateLanguage();

            // The device and converter are set before InitializeChart so the chart is built with
            // them.
            chartControl.Device = device ?? networkCommunication.Top;
            chartControl.TemperatureConverter = networkCommunication.TemperatureConverter;
            chartControl.InitializeChart();
            // Replays the points already recorded in this session before new ones arrive.
            foreach (RecorderPointValue point in networkCommunication.Recorder)
                chartControl.AddPoint(point);

            timer.Interval = 5000;
            timer.Tick += timer_Tick;
            timer.Start();
            windowDataState = DataState.RecorderEnabled;
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            try
            {
                RecorderPointValue point = networkCommunication.GetRecorderData();
                // A null point adds nothing, and the tick still checks for a user event.
                if (point != null)
                {
                    // Stored in the session's recorder first, so a chart opened later replays this
                    // point too.
                    networkCommunication.Recorder.Add(point);
                    chartControl.AddPoint(point);
                }

                TopEventData eventData = networkCommunication.GetLastUserEventData();
                if (eventData != null)
                {
                    chartControl.AddEventDataToChart(eventData);
                    // Cleared only after the event is drawn.
                    networkCommunication.ClearLastEventData();
                }
            }
            catch (IOException ioe)
            {
                // Only an IOException caused by a SocketException ends polling; other IOExceptions
                // are swallowed and the next tick tries again.
                if (ioe.InnerException is SocketException)
                {
                    // Stopped before the message box, whose message loop would otherwise keep
                    // dispatching ticks that could show more boxes.
                    timer.Stop();
                    windowDataState = DataState.Unknown;
                    MessageBoxEx.Show(ResourceTranslateManager.Instance.GetString("ConnectionClosed", ConfigurationSettings.CurrentCulture),
                        ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    MdiParent.Close();
                }
            }
        }

        private void btnLoadEvents_Click(object sender, EventArgs e)
        {
            // The filter lists only files whose names end in _Events.dat.
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "*_Events.dat|*_Events.dat" })
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;
                try
                {
                    chartControl.LoadEventsFromFile(dialog.FileName);
                }
                catch (Exception ex)
                {
                    // Any failure while loading is shown as its message, and polling carries on.
                    MessageBoxEx.Show(ex.Message, ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void btnSaveAs_Click(object sender, EventArgs e)
        {
            chartControl.SaveAs();
        }

        private void btnPageSettings_Click(object sender, EventArgs e)
        {
            chartControl.DoPageSetup();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            chartControl.DoPrint();
        }

        private void Chart_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops the ticks before disposal so that no tick reaches a closing window.
            timer.Stop();
            timer.Dispose();
        }

        protected override void UpdateLanguage()
        {
            Text = ResourceTranslateManager.Instance.GetString("Chart", ConfigurationSettings.CurrentCulture);
            btnLoadEvents.Text = ResourceTranslateManager.Instance.GetString("UserEventsHeader", ConfigurationSettings.CurrentCulture);
            btnSaveAs.Text = ResourceTranslateManager.Instance.GetString("SaveAs", ConfigurationSettings.CurrentCulture);
            btnPageSettings.Text = ResourceTranslateManager.Instance.GetString("PageSettings", ConfigurationSettings.CurrentCulture);
            btnPrint.Text = ResourceTranslateManager.Instance.GetString("Print", ConfigurationSettings.CurrentCulture);
        }

        #region Windows Form Designer generated code

        private CalviRo.UI.Controls.ChartControl chartControl;
        private System.Windows.Forms.FlowLayoutPanel pnButtons;
        private DevComponents.DotNetBar.ButtonX btnLoadEvents;
        private DevComponents.DotNetBar.ButtonX btnSaveAs;
        private DevComponents.DotNetBar.ButtonX btnPageSettings;
        private DevComponents.DotNetBar.ButtonX btnPrint;

        private void InitializeComponent()
        {
            this.chartControl = new CalviRo.UI.Controls.ChartControl();
            this.pnButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnLoadEvents = new DevComponents.DotNetBar.ButtonX();
            this.btnSaveAs = new DevComponents.DotNetBar.ButtonX();
            this.btnPageSettings = new DevComponents.DotNetBar.ButtonX();
            this.btnPrint = new DevComponents.DotNetBar.ButtonX();
            this.pnButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // chartControl
            // 
            this.chartControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl.Location = new System.Drawing.Point(0, 36);
            this.chartControl.Name = "chartControl";
            this.chartControl.Size = new System.Drawing.Size(880, 484);
            this.chartControl.TabIndex = 0;
            // 
            // pnButtons
            // 
            this.pnButtons.Controls.Add(this.btnLoadEvents);
            this.pnButtons.Controls.Add(this.btnSaveAs);
            this.pnButtons.Controls.Add(this.btnPageSettings);
            this.pnButtons.Controls.Add(this.btnPrint);
            this.pnButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnButtons.Location = new System.Drawing.Point(0, 0);
            this.pnButtons.Name = "pnButtons";
            this.pnButtons.Size = new System.Drawing.Size(880, 36);
            this.pnButtons.TabIndex = 1;
            // 
            // btnLoadEvents
            // 
            this.btnLoadEvents.Location = new System.Drawing.Point(3, 3);
            this.btnLoadEvents.Name = "btnLoadEvents";
            this.btnLoadEvents.Size = new System.Drawing.Size(140, 27);
            this.btnLoadEvents.TabIndex = 0;
            this.btnLoadEvents.Click += new System.EventHandler(this.btnLoadEvents_Click);
            // 
            // btnSaveAs
            // 
            this.btnSaveAs.Location = new System.Drawing.Point(149, 3);
            this.btnSaveAs.Name = "btnSaveAs";
            this.btnSaveAs.Size = new System.Drawing.Size(110, 27);
            this.btnSaveAs.TabIndex = 1;
            this.btnSaveAs.Click += new System.EventHandler(this.btnSaveAs_Click);
            // 
            // btnPageSettings
            // 
            this.btnPageSettings.Location = new System.Drawing.Point(265, 3);
            this.btnPageSettings.Name = "btnPageSettings";
            this.btnPageSettings.Size = new System.Drawing.Size(110, 27);
            this.btnPageSettings.TabIndex = 2;
            this.btnPageSettings.Click += new System.EventHandler(this.btnPageSettings_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(381, 3);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(110, 27);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // Chart
            // 
            this.ClientSize = new System.Drawing.Size(880, 520);
            this.Controls.Add(this.chartControl);
            this.Controls.Add(this.pnButtons);
            this.Name = "Chart";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Chart_FormClosing);
            this.pnButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
