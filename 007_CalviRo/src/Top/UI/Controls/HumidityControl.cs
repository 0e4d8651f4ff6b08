using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace CalviRo.Top.UI.Controls
{
    /// <summary>
    /// Shows the humidity measured by the device's own humidity sensor, or a dash without a
    /// reading.
    /// </summary>
    public class HumidityControl : UserControl, IHumidityControl
    {
        private LabelX lbHumidity;

        public HumidityControl()
        {
            lbHumidity = new LabelX();
            lbHumidity.BackColor = Color.Transparent;
            lbHumidity.Dock = DockStyle.Fill;
            lbHumidity.Font = new Font("Microsoft Sans Serif", 20.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            lbHumidity.Name = "lbHumidity";
            lbHumidity.Text = " - ";
            Controls.Add(lbHumidity);
        }

        public void ShowHumidity(global::Data.StatusValue status)
        {
            lbHumidity.Text = status.Humidity.HasValue ? status.Humidity.Value.ToString("0.0", new CultureInfo("en-US")) + " %" : " - ";
        }
    }
}
