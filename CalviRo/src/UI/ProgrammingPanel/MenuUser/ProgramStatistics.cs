/*
 * Shows a form with a translated header above a scrolling flow panel, which gets one
 * SegmentStatisticDetails control for each non-null segment statistic passed in. The constructor
 * stores the network connection, builds the controls and sets the header text, and only then fills
 * the panel.
 */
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
            // InitializeComponent must run before UpdateLanguage and the loop, because both use
            // controls that it creates and would throw on null fields otherwise.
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
            // This is DotNetBar text markup for the ReflectionLabel: bold text in the colour
            // #B02B2C, with {0} taking the translated title.
            string header = "<b><font color=\"#B02B2C\">{0}</font></b>";
            rlStatisticsHeader.Text = string.Format(header, ResourceTranslateManager.Instance.GetString("ProgramStat", ConfigurationSettings.CurrentCulture));
        }

        #region Windows Form Designer generated code

        private DevComponents.DotNetBar.Controls.ReflectionLabel rlStatisticsHeader;
        private System.Windows.Forms.FlowLayoutPanel pnSegments;

        /// <summary>
        /// pnSegments is added before the header, and WinForms docks the controls added last first.
        /// So the Top-docked header takes its 45-pixel strip and the Fill panel gets the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.rlStatisticsHeader = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.pnSegments = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // rlStatisticsHeader
            // 
            this.rlStatisticsHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.rlStatisticsHeader.Font = new System.Drawing.Font("Tahoma", 14F);
            this.rlStatisticsHeader.Location = new System.Drawing.Point(0, 0);
            this.rlStatisticsHeader.Name = "rlStatisticsHeader";
            this.rlStatisticsHeader.Size = new System.Drawing.Size(800, 45);
            this.rlStatisticsHeader.TabIndex = 1;
            // 
            // pnSegments
            // 
            this.pnSegments.AutoScroll = true;
            this.pnSegments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnSegments.Location = new System.Drawing.Point(0, 45);
            this.pnSegments.Name = "pnSegments";
            this.pnSegments.Size = new System.Drawing.Size(800, 455);
            this.pnSegments.TabIndex = 0;
            // 
            // ProgramStatistics
            // 
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.pnSegments);
            this.Controls.Add(this.rlStatisticsHeader);
            this.Name = "ProgramStatistics";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
