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
        private Timer timer = new Timer();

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

            chartControl.Device = device ?? networkCommunication.Top;
            chartControl.TemperatureConverter = networkCommunication.TemperatureConverter;
            chartControl.InitializeChart();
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
                if (point != null)
                {
                    networkCommunication.Recorder.Add(point);
                    chartControl.AddPoint(point);
                }

                TopEventData eventData = networkCommunication.GetLastUserEventData();
                if (eventData != null)
                {
                    chartControl.AddEventDataToChart(eventData);
                    networkCommunication.ClearLastEventData();
                }
            }
            catch (IOException ioe)
            {
                if (ioe.InnerException is SocketException)
                {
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
                    MessageBoxEx.Show(ex.Message, ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void Chart_FormClosing(object sender, FormClosingEventArgs e)
        {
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

        private ChartControl chartControl;
        private FlowLayoutPanel pnButtons;
        private ButtonX btnLoadEvents;
        private ButtonX btnSaveAs;
        private ButtonX btnPageSettings;
        private ButtonX btnPrint;

        private void InitializeComponent()
        {
            chartControl = new ChartControl { Dock = DockStyle.Fill, Name = "chartControl" };
            pnButtons = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 36, Name = "pnButtons" };
            btnLoadEvents = new ButtonX { Size = new Size(140, 27), Name = "btnLoadEvents" };
            btnSaveAs = new ButtonX { Size = new Size(110, 27), Name = "btnSaveAs" };
            btnPageSettings = new ButtonX { Size = new Size(110, 27), Name = "btnPageSettings" };
            btnPrint = new ButtonX { Size = new Size(110, 27), Name = "btnPrint" };

            btnLoadEvents.Click += btnLoadEvents_Click;
            btnSaveAs.Click += (s, e) => chartControl.SaveAs();
            btnPageSettings.Click += (s, e) => chartControl.DoPageSetup();
            btnPrint.Click += (s, e) => chartControl.DoPrint();
            FormClosing += Chart_FormClosing;

            pnButtons.Controls.AddRange(new Control[] { btnLoadEvents, btnSaveAs, btnPageSettings, btnPrint });
            ClientSize = new Size(880, 520);
            Name = "Chart";
            Controls.Add(chartControl);
            Controls.Add(pnButtons);
        }

        #endregion
    }
}
