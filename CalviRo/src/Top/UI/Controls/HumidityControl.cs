/*
 * Shows the one humidity value of each status passed to ShowHumidity in a single label that fills
 * the control.
 */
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
            // Formatted with en-US culture so the separator is always a point: 45.27 shows as
            // "45.3 %".
            lbHumidity.Text = status.Humidity.HasValue ? status.Humidity.Value.ToString("0.0", new CultureInfo("en-US")) + " %" : " - ";
        }

        #region Component Designer generated code

        private DevComponents.DotNetBar.LabelX lbHumidity;

        private void InitializeComponent()
        {
            this.lbHumidity = new DevComponents.DotNetBar.LabelX();
            this.SuspendLayout();
            // 
            // lbHumidity
            // 
            this.lbHumidity.BackColor = System.Drawing.Color.Transparent;
            this.lbHumidity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbHumidity.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbHumidity.Location = new System.Drawing.Point(0, 0);
            this.lbHumidity.Name = "lbHumidity";
            this.lbHumidity.Size = new System.Drawing.Size(178, 36);
            this.lbHumidity.TabIndex = 0;
            this.lbHumidity.Text = " - ";
            // 
            // HumidityControl
            // 
            this.Controls.Add(this.lbHumidity);
            this.Name = "HumidityControl";
            this.Size = new System.Drawing.Size(178, 36);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
