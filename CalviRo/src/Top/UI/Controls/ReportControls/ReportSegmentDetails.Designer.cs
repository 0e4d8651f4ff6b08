namespace CalviRo.Top.UI.Controls.ReportControls {
    partial class ReportSegmentDetails {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować 
        /// zawartość tej metody z edytorem kodu.
        /// </summary>
        private void InitializeComponent() {
            this.lbSegmentId = new DevComponents.DotNetBar.LabelX();
            this.lbTemperatureMinValue = new DevComponents.DotNetBar.LabelX();
            this.lbTemperatureMaxValue = new DevComponents.DotNetBar.LabelX();
            this.lbTemperatureAvgValue = new DevComponents.DotNetBar.LabelX();
            this.lbTemperatureAvg = new DevComponents.DotNetBar.LabelX();
            this.lbTemperatureMax = new DevComponents.DotNetBar.LabelX();
            this.lbTemperatureMin = new DevComponents.DotNetBar.LabelX();
            this.gpTemperature = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.gpHumidity = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lbHumidityAvg = new DevComponents.DotNetBar.LabelX();
            this.lbHumidityMax = new DevComponents.DotNetBar.LabelX();
            this.lbHumidityMin = new DevComponents.DotNetBar.LabelX();
            this.lbHumidityAvgValue = new DevComponents.DotNetBar.LabelX();
            this.lbHumidityMaxValue = new DevComponents.DotNetBar.LabelX();
            this.lbHumidityMinValue = new DevComponents.DotNetBar.LabelX();
            this.lbSetTemperature = new DevComponents.DotNetBar.LabelX();
            this.lbSetHumidity = new DevComponents.DotNetBar.LabelX();
            this.lbSetTemperatureValue = new DevComponents.DotNetBar.LabelX();
            this.lbSetHumidityValue = new DevComponents.DotNetBar.LabelX();
            this.gpTemperature.SuspendLayout();
            this.gpHumidity.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbSegmentId
            // 
            this.lbSegmentId.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbSegmentId.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbSegmentId.Location = new System.Drawing.Point(198, 0);
            this.lbSegmentId.Name = "lbSegmentId";
            this.lbSegmentId.Size = new System.Drawing.Size(151, 35);
            this.lbSegmentId.TabIndex = 0;
            this.lbSegmentId.Text = "Segment 1";
            this.lbSegmentId.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lbTemperatureMinValue
            // 
            this.lbTemperatureMinValue.BackColor = System.Drawing.Color.Transparent;
            this.lbTemperatureMin.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbTemperatureMinValue.Location = new System.Drawing.Point(158, 16);
            this.lbTemperatureMinValue.Name = "lbTemperatureMinValue";
            this.lbTemperatureMinValue.Size = new System.Drawing.Size(75, 23);
            this.lbTemperatureMinValue.TabIndex = 1;
            this.lbTemperatureMinValue.Text = "4";
            // 
            // lbTemperatureMaxValue
            // 
            this.lbTemperatureMaxValue.BackColor = System.Drawing.Color.Transparent;
            this.lbTemperatureMax.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbTemperatureMaxValue.Location = new System.Drawing.Point(158, 45);
            this.lbTemperatureMaxValue.Name = "lbTemperatureMaxValue";
            this.lbTemperatureMaxValue.Size = new System.Drawing.Size(75, 23);
            this.lbTemperatureMaxValue.TabIndex = 2;
            this.lbTemperatureMaxValue.Text = "34";
            // 
            // lbTemperatureAvgValue
            // 
            this.lbTemperatureAvgValue.BackColor = System.Drawing.Color.Transparent;
            this.lbTemperatureAvg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbTemperatureAvgValue.Location = new System.Drawing.Point(158, 74);
            this.lbTemperatureAvgValue.Name = "lbTemperatureAvgValue";
            this.lbTemperatureAvgValue.Size = new System.Drawing.Size(75, 23);
            this.lbTemperatureAvgValue.TabIndex = 3;
            this.lbTemperatureAvgValue.Text = "12";
            // 
            // lbTemperatureAvg
            // 
            this.lbTemperatureAvg.BackColor = System.Drawing.Color.Transparent;
            this.lbTemperatureAvg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbTemperatureAvg.Location = new System.Drawing.Point(12, 74);
            this.lbTemperatureAvg.Name = "lbTemperatureAvg";
            this.lbTemperatureAvg.Size = new System.Drawing.Size(75, 23);
            this.lbTemperatureAvg.TabIndex = 6;
            this.lbTemperatureAvg.Text = "avg";
            // 
            // lbTemperatureMax
            // 
            this.lbTemperatureMax.BackColor = System.Drawing.Color.Transparent;
            this.lbTemperatureMax.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbTemperatureMax.Location = new System.Drawing.Point(12, 45);
            this.lbTemperatureMax.Name = "lbTemperatureMax";
            this.lbTemperatureMax.Size = new System.Drawing.Size(75, 23);
            this.lbTemperatureMax.TabIndex = 5;
            this.lbTemperatureMax.Text = "max";
            // 
            // lbTemperatureMin
            // 
            this.lbTemperatureMin.BackColor = System.Drawing.Color.Transparent;
            this.lbTemperatureMin.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbTemperatureMin.Location = new System.Drawing.Point(12, 16);
            this.lbTemperatureMin.Name = "lbTemperatureMin";
            this.lbTemperatureMin.Size = new System.Drawing.Size(75, 23);
            this.lbTemperatureMin.TabIndex = 4;
            this.lbTemperatureMin.Text = "min";
            // 
            // gpTemperature
            // 
            this.gpTemperature.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpTemperature.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpTemperature.Controls.Add(this.lbTemperatureAvg);
            this.gpTemperature.Controls.Add(this.lbTemperatureMax);
            this.gpTemperature.Controls.Add(this.lbTemperatureMin);
            this.gpTemperature.Controls.Add(this.lbTemperatureAvgValue);
            this.gpTemperature.Controls.Add(this.lbTemperatureMaxValue);
            this.gpTemperature.Controls.Add(this.lbTemperatureMinValue);
            this.gpTemperature.Location = new System.Drawing.Point(20, 58);
            this.gpTemperature.Name = "gpTemperature";
            this.gpTemperature.Size = new System.Drawing.Size(245, 126);
            // 
            // 
            // 
            this.gpTemperature.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gpTemperature.Style.BackColorGradientAngle = 90;
            this.gpTemperature.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gpTemperature.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpTemperature.Style.BorderBottomWidth = 1;
            this.gpTemperature.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpTemperature.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpTemperature.Style.BorderLeftWidth = 1;
            this.gpTemperature.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpTemperature.Style.BorderRightWidth = 1;
            this.gpTemperature.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpTemperature.Style.BorderTopWidth = 1;
            this.gpTemperature.Style.CornerDiameter = 4;
            this.gpTemperature.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpTemperature.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gpTemperature.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.gpTemperature.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.gpTemperature.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.gpTemperature.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpTemperature.TabIndex = 7;
            this.gpTemperature.Text = "Temperatura";
            // 
            // gpHumidity
            // 
            this.gpHumidity.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpHumidity.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpHumidity.Controls.Add(this.lbHumidityAvg);
            this.gpHumidity.Controls.Add(this.lbHumidityMax);
            this.gpHumidity.Controls.Add(this.lbHumidityMin);
            this.gpHumidity.Controls.Add(this.lbHumidityAvgValue);
            this.gpHumidity.Controls.Add(this.lbHumidityMaxValue);
            this.gpHumidity.Controls.Add(this.lbHumidityMinValue);
            this.gpHumidity.Location = new System.Drawing.Point(289, 58);
            this.gpHumidity.Name = "gpHumidity";
            this.gpHumidity.Size = new System.Drawing.Size(245, 126);
            // 
            // 
            // 
            this.gpHumidity.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gpHumidity.Style.BackColorGradientAngle = 90;
            this.gpHumidity.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gpHumidity.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpHumidity.Style.BorderBottomWidth = 1;
            this.gpHumidity.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpHumidity.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpHumidity.Style.BorderLeftWidth = 1;
            this.gpHumidity.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpHumidity.Style.BorderRightWidth = 1;
            this.gpHumidity.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpHumidity.Style.BorderTopWidth = 1;
            this.gpHumidity.Style.CornerDiameter = 4;
            this.gpHumidity.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpHumidity.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gpHumidity.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.gpHumidity.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.gpHumidity.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.gpHumidity.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpHumidity.TabIndex = 8;
            this.gpHumidity.Text = "Wilgotność";
            // 
            // lbHumidityAvg
            // 
            this.lbHumidityAvg.BackColor = System.Drawing.Color.Transparent;
            this.lbHumidityAvg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbHumidityAvg.Location = new System.Drawing.Point(12, 74);
            this.lbHumidityAvg.Name = "lbHumidityAvg";
            this.lbHumidityAvg.Size = new System.Drawing.Size(75, 23);
            this.lbHumidityAvg.TabIndex = 6;
            this.lbHumidityAvg.Text = "avg";
            // 
            // lbHumidityMax
            // 
            this.lbHumidityMax.BackColor = System.Drawing.Color.Transparent;
            this.lbHumidityMax.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbHumidityMax.Location = new System.Drawing.Point(12, 45);
            this.lbHumidityMax.Name = "lbHumidityMax";
            this.lbHumidityMax.Size = new System.Drawing.Size(75, 23);
            this.lbHumidityMax.TabIndex = 5;
            this.lbHumidityMax.Text = "max";
            // 
            // lbHumidityMin
            // 
            this.lbHumidityMin.BackColor = System.Drawing.Color.Transparent;
            this.lbHumidityMin.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbHumidityMin.Location = new System.Drawing.Point(12, 16);
            this.lbHumidityMin.Name = "lbHumidityMin";
            this.lbHumidityMin.Size = new System.Drawing.Size(75, 23);
            this.lbHumidityMin.TabIndex = 4;
            this.lbHumidityMin.Text = "min";
            // 
            // lbHumidityAvgValue
            // 
            this.lbHumidityAvgValue.BackColor = System.Drawing.Color.Transparent;
            this.lbHumidityAvg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbHumidityAvgValue.Location = new System.Drawing.Point(158, 74);
            this.lbHumidityAvgValue.Name = "lbHumidityAvgValue";
            this.lbHumidityAvgValue.Size = new System.Drawing.Size(75, 23);
            this.lbHumidityAvgValue.TabIndex = 3;
            this.lbHumidityAvgValue.Text = "48";
            // 
            // lbHumidityMaxValue
            // 
            this.lbHumidityMaxValue.BackColor = System.Drawing.Color.Transparent;
            this.lbHumidityMax.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbHumidityMaxValue.Location = new System.Drawing.Point(158, 45);
            this.lbHumidityMaxValue.Name = "lbHumidityMaxValue";
            this.lbHumidityMaxValue.Size = new System.Drawing.Size(75, 23);
            this.lbHumidityMaxValue.TabIndex = 2;
            this.lbHumidityMaxValue.Text = "55";
            // 
            // lbHumidityMinValue
            // 
            this.lbHumidityMinValue.BackColor = System.Drawing.Color.Transparent;
            this.lbHumidityMin.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbHumidityMinValue.Location = new System.Drawing.Point(158, 16);
            this.lbHumidityMinValue.Name = "lbHumidityMinValue";
            this.lbHumidityMinValue.Size = new System.Drawing.Size(75, 23);
            this.lbHumidityMinValue.TabIndex = 1;
            this.lbHumidityMinValue.Text = "44";
            // 
            // lbSetTemperature
            // 
            this.lbSetTemperature.BackColor = System.Drawing.Color.Transparent;
            this.lbSetTemperature.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbSetTemperature.Location = new System.Drawing.Point(20, 29);
            this.lbSetTemperature.Name = "lbSetTemperature";
            this.lbSetTemperature.Size = new System.Drawing.Size(144, 23);
            this.lbSetTemperature.TabIndex = 9;
            this.lbSetTemperature.Text = "Zadana temperatura";
            // 
            // lbSetHumidity
            // 
            this.lbSetHumidity.BackColor = System.Drawing.Color.Transparent;
            this.lbSetHumidity.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbSetHumidity.Location = new System.Drawing.Point(289, 29);
            this.lbSetHumidity.Name = "lbSetHumidity";
            this.lbSetHumidity.Size = new System.Drawing.Size(144, 23);
            this.lbSetHumidity.TabIndex = 10;
            this.lbSetHumidity.Text = "Zadana wilgotność";
            // 
            // lbSetTemperatureValue
            // 
            this.lbSetTemperatureValue.BackColor = System.Drawing.Color.Transparent;
            this.lbSetTemperatureValue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbSetTemperatureValue.Location = new System.Drawing.Point(170, 29);
            this.lbSetTemperatureValue.Name = "lbSetTemperatureValue";
            this.lbSetTemperatureValue.Size = new System.Drawing.Size(75, 23);
            this.lbSetTemperatureValue.TabIndex = 11;
            this.lbSetTemperatureValue.Text = "4";
            // 
            // lbSetHumidityValue
            // 
            this.lbSetHumidityValue.BackColor = System.Drawing.Color.Transparent;
            this.lbSetHumidityValue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbSetHumidityValue.Location = new System.Drawing.Point(439, 29);
            this.lbSetHumidityValue.Name = "lbSetHumidityValue";
            this.lbSetHumidityValue.Size = new System.Drawing.Size(75, 23);
            this.lbSetHumidityValue.TabIndex = 12;
            this.lbSetHumidityValue.Text = "4";
            // 
            // ReportSegmentDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbSetHumidityValue);
            this.Controls.Add(this.lbSetTemperatureValue);
            this.Controls.Add(this.lbSetHumidity);
            this.Controls.Add(this.lbSetTemperature);
            this.Controls.Add(this.gpHumidity);
            this.Controls.Add(this.gpTemperature);
            this.Controls.Add(this.lbSegmentId);
            this.Name = "ReportSegmentDetails";
            this.Size = new System.Drawing.Size(547, 192);
            this.gpTemperature.ResumeLayout(false);
            this.gpHumidity.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX lbSegmentId;
        private DevComponents.DotNetBar.LabelX lbTemperatureMinValue;
        private DevComponents.DotNetBar.LabelX lbTemperatureMaxValue;
        private DevComponents.DotNetBar.LabelX lbTemperatureAvgValue;
        private DevComponents.DotNetBar.LabelX lbTemperatureAvg;
        private DevComponents.DotNetBar.LabelX lbTemperatureMax;
        private DevComponents.DotNetBar.LabelX lbTemperatureMin;
        private DevComponents.DotNetBar.Controls.GroupPanel gpTemperature;
        private DevComponents.DotNetBar.Controls.GroupPanel gpHumidity;
        private DevComponents.DotNetBar.LabelX lbHumidityAvg;
        private DevComponents.DotNetBar.LabelX lbHumidityMax;
        private DevComponents.DotNetBar.LabelX lbHumidityMin;
        private DevComponents.DotNetBar.LabelX lbHumidityAvgValue;
        private DevComponents.DotNetBar.LabelX lbHumidityMaxValue;
        private DevComponents.DotNetBar.LabelX lbHumidityMinValue;
        private DevComponents.DotNetBar.LabelX lbSetTemperature;
        private DevComponents.DotNetBar.LabelX lbSetHumidity;
        private DevComponents.DotNetBar.LabelX lbSetTemperatureValue;
        private DevComponents.DotNetBar.LabelX lbSetHumidityValue;
    }
}
