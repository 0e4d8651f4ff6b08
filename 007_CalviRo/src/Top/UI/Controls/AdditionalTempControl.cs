using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Communication.Network;
using DevComponents.DotNetBar;

namespace CalviRo.Top.UI.Controls
{
    /// <summary>
    /// Shows the temperatures of the additional RS485 temperature sensors, two to a row; a sensor
    /// without a reading shows a dash.
    /// </summary>
    public class AdditionalTempControl : UserControl, IHumidityControl
    {
        private NetworkCommunication networkCommunication;
        private LabelX[] lbTemperatures = new LabelX[4];

        public AdditionalTempControl(NetworkCommunication networkCommunication)
        {
            this.networkCommunication = networkCommunication;
            for (int i = 0; i < lbTemperatures.Length; i++)
            {
                lbTemperatures[i] = new LabelX();
                lbTemperatures[i].BackColor = Color.Transparent;
                lbTemperatures[i].Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
                lbTemperatures[i].Location = new Point((i % 2) * 157, (i / 2) * 36);
                lbTemperatures[i].Name = "lbT" + (i + 1);
                lbTemperatures[i].Size = new Size(150, 32);
                lbTemperatures[i].Text = " - ";
                // As on P18Control, sensor N is shown only when the sensor count is at least N.
                lbTemperatures[i].Visible = networkCommunication.Top.AdditionalRS485SensorsNumber > i;
                Controls.Add(lbTemperatures[i]);
            }
        }

        public void ShowHumidity(global::Data.StatusValue status)
        {
            double?[] temperatures = { status.TemperatureAdditional1, status.TemperatureAdditional2, status.TemperatureAdditional3, status.TemperatureAdditional4 };
            for (int i = 0; i < lbTemperatures.Length; i++)
            {
                lbTemperatures[i].Text = "T" + (i + 1) + ": " + (temperatures[i].HasValue
                    ? temperatures[i].Value.ToString("0.0", new CultureInfo("en-US")) + " " + networkCommunication.TemperatureConverter.GetDegreeWithScaleSymbol()
                    : " - ");
            }
        }
    }
}
