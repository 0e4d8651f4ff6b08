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
        public HumidityControl()
        {
            InitializeComponent();
        }

        public void ShowHumidity(global::Data.StatusValue status)
        {
            lbHumidity.Text = status.Humidity.HasValue ? status.Humidity.Value.ToString("0.0", new CultureInfo("en-US")) + " %" : " - ";
        }

        #region Component Designer generated code

        private LabelX lbHumidity;

        private void InitializeComponent()
        {
            this.lbHumidity = new LabelX();
            this.SuspendLayout();
            // 
            // lbHumidity
            // 
            this.lbHumidity.BackColor = Color.Transparent;
            this.lbHumidity.Dock = DockStyle.Fill;
            this.lbHumidity.Font = new Font("Microsoft Sans Serif", 20.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lbHumidity.Location = new Point(0, 0);
            this.lbHumidity.Name = "lbHumidity";
            this.lbHumidity.Size = new Size(178, 36);
            this.lbHumidity.TabIndex = 0;
            this.lbHumidity.Text = " - ";
            // 
            // HumidityControl
            // 
            this.Controls.Add(this.lbHumidity);
            this.Name = "HumidityControl";
            this.Size = new Size(178, 36);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
