/*
 * Fills one segment's report panel: the constructor reads the set-point temperature and humidity
 * from the report's program entry for the segment and the minimum, maximum and average from its
 * statistics entry, both looked up by the same zero-based index. LanguageUpdate supplies the
 * translated captions in the configured culture, replacing the designer's fixed texts. The
 * humidity part is shown only when the connected device reports a humidity sensor.
 */
using System.Text;
using System.Windows.Forms;
using Communication.Network;
using Data;
using Data.Reports;
using Data.View;
using DevComponents.DotNetBar;
using SettingsLib;
using TranslateManager;

namespace CalviRo.Top.UI.Controls.ReportControls {
    public partial class ReportSegmentDetails : UserControl {
        /// <summary>
        /// segmentId is a zero-based index into both programReportData.Program and
        /// programReportData.SegmentStatistic, so both lists must hold an entry at that index.
        /// </summary>
        public ReportSegmentDetails(ProgramReport programReportData, byte segmentId,
            NetworkCommunication networkCommunication) {
            InitializeComponent();
            // Must follow InitializeComponent, because the labels it writes to are created there.
            LanguageUpdate();
            // The heading shows the index plus one, so segmentId 0 reads "Segment 1"; the addition
            // is done in int, so 255 gives 256 rather than wrapping.
            lbSegmentId.Text = ResourceTranslateManager.Instance.GetString("Segment",
                   ConfigurationSettings.CurrentCulture) + " " + (segmentId + 1);

            // The set-point temperature gets the unit symbol from the connection's temperature
            // converter, while the measured statistics below are shown without a unit.
            lbSetTemperatureValue.Text = programReportData.Program[segmentId].SegmentTemperature + " " +
                                         networkCommunication.TemperatureConverter.GetDegreeWithScaleSymbol();
            lbSetHumidityValue.Text = programReportData.Program[segmentId].SegmentHumidity + " %";

            // A missing statistic is shown as " - " instead of an empty label.
            lbTemperatureMinValue.Text =
                programReportData.SegmentStatistic[segmentId].TemperatureMinimum == null
                    ? " - "
                    : programReportData.SegmentStatistic[segmentId].TemperatureMinimum.ToString();
            lbTemperatureMaxValue.Text =
                programReportData.SegmentStatistic[segmentId].TemperatureMaximum == null
                    ? " - "
                    : programReportData.SegmentStatistic[segmentId].TemperatureMaximum.ToString();
            lbTemperatureAvgValue.Text =
                programReportData.SegmentStatistic[segmentId].TemperatureAvarage == null
                    ? " - "
                    : programReportData.SegmentStatistic[segmentId].TemperatureAvarage.ToString();


            IDevice topData = networkCommunication.Top;
            // Hiding gpHumidity also hides its child labels; without a sensor, the humidity value
            // labels keep the designer's placeholder numbers, and only the panel's invisibility
            // keeps them off screen.
            lbSetHumidityValue.Visible = lbSetHumidity.Visible = gpHumidity.Visible = topData.IsHumiditySensor;
            if (topData.IsHumiditySensor) {
                lbHumidityMinValue.Text =
                    programReportData.SegmentStatistic[segmentId].HumidityMinimum == null
                        ? " - "
                        : programReportData.SegmentStatistic[segmentId].HumidityMinimum.ToString();
                lbHumidityMaxValue.Text =
                    programReportData.SegmentStatistic[segmentId].HumidityMaximum == null
                        ? " - "
                        : programReportData.SegmentStatistic[segmentId].HumidityMaximum.ToString();
                lbHumidityAvgValue.Text =
                    programReportData.SegmentStatistic[segmentId].HumidityAvarage == null
                        ? " - "
                        : programReportData.SegmentStatistic[segmentId].HumidityAvarage.ToString();
            }
        }

        /// <summary>
        /// "Min", "Max" and "Avg" are looked up once per group, so the temperature and humidity
        /// groups always show the same captions.
        /// </summary>
        private void LanguageUpdate() {
            lbSetTemperature.Text = ResourceTranslateManager.Instance.GetString("SetTemperature",
                ConfigurationSettings.CurrentCulture);

            lbSetHumidity.Text = ResourceTranslateManager.Instance.GetString("SetHumidity",
                ConfigurationSettings.CurrentCulture);

            gpTemperature.Text = ResourceTranslateManager.Instance.GetString("Temperature",
                ConfigurationSettings.CurrentCulture);
            gpHumidity.Text = ResourceTranslateManager.Instance.GetString("Humidity",
                ConfigurationSettings.CurrentCulture);

            lbHumidityMin.Text = ResourceTranslateManager.Instance.GetString("Min",
                ConfigurationSettings.CurrentCulture);
            lbHumidityMax.Text = ResourceTranslateManager.Instance.GetString("Max",
                ConfigurationSettings.CurrentCulture);
            lbHumidityAvg.Text = ResourceTranslateManager.Instance.GetString("Avg",
                ConfigurationSettings.CurrentCulture);

            lbTemperatureMin.Text = ResourceTranslateManager.Instance.GetString("Min",
                ConfigurationSettings.CurrentCulture);
            lbTemperatureMax.Text = ResourceTranslateManager.Instance.GetString("Max",
                ConfigurationSettings.CurrentCulture);
            lbTemperatureAvg.Text = ResourceTranslateManager.Instance.GetString("Avg",
                ConfigurationSettings.CurrentCulture);
        }
    }
}
