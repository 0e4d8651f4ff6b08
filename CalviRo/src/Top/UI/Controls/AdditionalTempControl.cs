/*
 * Turns each status reading into up to four temperature labels in a two-by-two grid. The
 * constructor hides the labels beyond the device's configured sensor count. ShowHumidity, the
 * shared display method of IHumidityControl, then rewrites every label's text on each status.
 */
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
        /// <summary>
        /// Indexed like the temperatures array in ShowHumidity, so index 0 is T1 and index 3 is T4.
        /// </summary>
        private LabelX[] lbTemperatures;

        public AdditionalTempControl(NetworkCommunication networkCommunication)
        {
            InitializeComponent();
            this.networkCommunication = networkCommunication;
            lbTemperatures = new LabelX[] { lbT1, lbT2, lbT3, lbT4 };
            // As on P18Control, sensor N is shown only when the sensor count is at least N.
            for (int i = 0; i < lbTemperatures.Length; i++)
                lbTemperatures[i].Visible = networkCommunication.Top.AdditionalRS485SensorsNumber > i;
        }

        public void ShowHumidity(global::Data.StatusValue status)
        {
            double?[] temperatures = { status.TemperatureAdditional1, status.TemperatureAdditional2, status.TemperatureAdditional3, status.TemperatureAdditional4 };
            for (int i = 0; i < lbTemperatures.Length; i++)
            {
                // Hidden labels are updated too. One decimal with en-US culture gives a point
                // separator whatever the UI language: 21.46 becomes "T1: 21.5 " followed by the
                // converter's degree symbol, and no value gives "T2:  - ".
                lbTemperatures[i].Text = "T" + (i + 1) + ": " + (temperatures[i].HasValue
                    ? temperatures[i].Value.ToString("0.0", new CultureInfo("en-US")) + " " + networkCommunication.TemperatureConverter.GetDegreeWithScaleSymbol()
                    : " - ");
            }
        }

        #region Component Designer generated code

        private DevComponents.DotNetBar.LabelX lbT1;
        private DevComponents.DotNetBar.LabelX lbT2;
        private DevComponents.DotNetBar.LabelX lbT3;
        private DevComponents.DotNetBar.LabelX lbT4;

        private void InitializeComponent()
        {
            this.lbT1 = new DevComponents.DotNetBar.LabelX();
            this.lbT2 = new DevComponents.DotNetBar.LabelX();
            this.lbT3 = new DevComponents.DotNetBar.LabelX();
            this.lbT4 = new DevComponents.DotNetBar.LabelX();
            this.SuspendLayout();
            // 
            // lbT1
            // 
            this.lbT1.BackColor = System.Drawing.Color.Transparent;
            this.lbT1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbT1.Location = new System.Drawing.Point(0, 0);
            this.lbT1.Name = "lbT1";
            this.lbT1.Size = new System.Drawing.Size(150, 32);
            this.lbT1.TabIndex = 0;
            this.lbT1.Text = " - ";
            // 
            // lbT2
            // 
            this.lbT2.BackColor = System.Drawing.Color.Transparent;
            this.lbT2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbT2.Location = new System.Drawing.Point(157, 0);
            this.lbT2.Name = "lbT2";
            this.lbT2.Size = new System.Drawing.Size(150, 32);
            this.lbT2.TabIndex = 1;
            this.lbT2.Text = " - ";
            // 
            // lbT3
            // 
            this.lbT3.BackColor = System.Drawing.Color.Transparent;
            this.lbT3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbT3.Location = new System.Drawing.Point(0, 36);
            this.lbT3.Name = "lbT3";
            this.lbT3.Size = new System.Drawing.Size(150, 32);
            this.lbT3.TabIndex = 2;
            this.lbT3.Text = " - ";
            // 
            // lbT4
            // 
            this.lbT4.BackColor = System.Drawing.Color.Transparent;
            this.lbT4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbT4.Location = new System.Drawing.Point(157, 36);
            this.lbT4.Name = "lbT4";
            this.lbT4.Size = new System.Drawing.Size(150, 32);
            this.lbT4.TabIndex = 3;
            this.lbT4.Text = " - ";
            // 
            // AdditionalTempControl
            // 
            this.Controls.Add(this.lbT1);
            this.Controls.Add(this.lbT2);
            this.Controls.Add(this.lbT3);
            this.Controls.Add(this.lbT4);
            this.Name = "AdditionalTempControl";
            this.Size = new System.Drawing.Size(314, 72);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
