using System.Drawing;
using System.Windows.Forms;
using CalviRo.UI.Top.Controls;
using Communication.Network;
using Data;
using DevComponents.DotNetBar.Controls;
using SettingsLib;
using TranslateManager;

namespace CalviRo.UI.ProgrammingPanel.MenuUser
{
    /// <summary>
    /// Statistics of the running or last program: one panel per segment with the minimum, maximum
    /// and average temperature and humidity recorded in it.
    /// </summary>
    public class ProgramStatistics : BaseForm
    {
        public ProgramStatistics(TopSegmentStatistic[] segmentStatistics, NetworkCommunication networkCommunication)
        {
            NetworkCommunication = networkCommunication;
            InitializeComponent();
            UpdateLanguage();

            // Null entries stand for segments the device sent no statistic for.
            foreach (TopSegmentStatistic segmentStatistic in segmentStatistics)
            {
                if (segmentStatistic != null)
                    pnSegments.Controls.Add(new SegmentStatisticDetails(segmentStatistic));
            }
        }

        protected override void UpdateLanguage()
        {
            string header = "<b><font color=\"#B02B2C\">{0}</font></b>";
            rlStatisticsHeader.Text = string.Format(header, ResourceTranslateManager.Instance.GetString("ProgramStat", ConfigurationSettings.CurrentCulture));
        }

        #region Windows Form Designer generated code

        private ReflectionLabel rlStatisticsHeader;
        private FlowLayoutPanel pnSegments;

        private void InitializeComponent()
        {
            rlStatisticsHeader = new ReflectionLabel { Dock = DockStyle.Top, Height = 45, Name = "rlStatisticsHeader", Font = new Font("Tahoma", 14F) };
            pnSegments = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, Name = "pnSegments" };
            ClientSize = new Size(800, 500);
            Name = "ProgramStatistics";
            Controls.Add(pnSegments);
            Controls.Add(rlStatisticsHeader);
        }

        #endregion
    }
}
