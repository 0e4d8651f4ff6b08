/*
 * Shows humidity and temperature readings from up to three additional RS485 sensors, one row per
 * sensor, each row holding a humidity icon and label and a temperature icon and label. The
 * constructor hides rows beyond the configured sensor count and keeps the network communication
 * object. ShowHumidity then fills each row from a status value, writing a dash placeholder when
 * that sensor's humidity is missing.
 */
using Communication.Network;
using System.Globalization;
using System.Windows.Forms;

namespace CalviRo.Top.UI.Controls
{
    public partial class P18Control : UserControl, IHumidityControl
    {
        private NetworkCommunication networkCommunication;

        public P18Control(NetworkCommunication networkCommunication)
        {
            InitializeComponent();

            // Row n stays visible only when the sensor count exceeds n-1; for example, a count of
            // 2 shows rows 1 and 2 and hides row 3.
            lbHumidity1.Visible = lbT1.Visible = pbHumidity1.Visible = pbTemperature1.Visible =
                networkCommunication.Top.AdditionalRS485SensorsNumber > 0;
            lbHumidity2.Visible = lbT2.Visible = pbHumidity2.Visible = pbTemperature2.Visible =
                networkCommunication.Top.AdditionalRS485SensorsNumber > 1;
            lbHumidity3.Visible = lbT3.Visible = pbHumidity3.Visible = pbTemperature3.Visible =
                networkCommunication.Top.AdditionalRS485SensorsNumber > 2;

            // Kept so that ShowHumidity can append the current temperature scale symbol.
            this.networkCommunication = networkCommunication;
        }

        /// <summary>
        /// Text is set on all three rows, including rows the constructor hid, and each row's
        /// temperature is shown only when its humidity has a value.
        /// </summary>
        public void ShowHumidity(global::Data.StatusValue status)
        {
            if (status.HumidityAdditional1.HasValue)
            {
                // The en-US culture keeps a dot as the decimal separator whatever the system
                // locale is, so 75.84 becomes "75.8%".
                string v = status.HumidityAdditional1.Value.ToString("0.0", new CultureInfo("en-US")) + "%";
                lbHumidity1.Text = v;
                // The temperature uses default formatting rather than the one-decimal format used
                // for humidity.
                lbT1.Text = status.TemperatureAdditional1 + " " + networkCommunication.TemperatureConverter.GetDegreeWithScaleSymbol();
            }
            else
            {
                lbHumidity1.Text = " - ";
                lbT1.Text = " - ";
            }
            if (status.HumidityAdditional2.HasValue)
            {
                string v = status.HumidityAdditional2.Value.ToString("0.0", new CultureInfo("en-US")) + "%";
                lbHumidity2.Text = v;
                lbT2.Text = status.TemperatureAdditional2 + " " + networkCommunication.TemperatureConverter.GetDegreeWithScaleSymbol();
            }
            else
            {
                lbHumidity2.Text = " - ";
                lbT2.Text = " - ";
            }
            if (status.HumidityAdditional3.HasValue)
            {
                string v = status.HumidityAdditional3.Value.ToString("0.0", new CultureInfo("en-US")) + "%";
                lbHumidity3.Text = v;
                lbT3.Text = status.TemperatureAdditional3 + " " + networkCommunication.TemperatureConverter.GetDegreeWithScaleSymbol();
            }
            else
            {
                lbHumidity3.Text = " - ";
                lbT3.Text = " - ";
            }
        }
    }
}
