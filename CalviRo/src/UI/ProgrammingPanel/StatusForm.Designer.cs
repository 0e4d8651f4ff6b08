namespace CalviRo.UI.ProgrammingPanel
{
    partial class StatusForm
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lbProgram = new DevComponents.DotNetBar.LabelX();
            this.gpStatusDetails = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lbDelayedStartDateCaption = new DevComponents.DotNetBar.LabelX();
            this.lbDelayedStartDate = new DevComponents.DotNetBar.LabelX();
            this.lbActiveCycle = new DevComponents.DotNetBar.LabelX();
            this.lbActiveCycleValue = new DevComponents.DotNetBar.LabelX();
            this.lbSetHumidity = new DevComponents.DotNetBar.LabelX();
            this.lbSetHumidityValue = new DevComponents.DotNetBar.LabelX();
            this.lbSetTemperature = new DevComponents.DotNetBar.LabelX();
            this.lbSetTemperatureValue = new DevComponents.DotNetBar.LabelX();
            this.lbSegmentWorkTime = new DevComponents.DotNetBar.LabelX();
            this.lbActiveSegment = new DevComponents.DotNetBar.LabelX();
            this.lbSegmentWorkTimeValue = new DevComponents.DotNetBar.LabelX();
            this.lbActiveProgram = new DevComponents.DotNetBar.LabelX();
            this.lbProgramUser = new DevComponents.DotNetBar.LabelX();
            this.lbType = new DevComponents.DotNetBar.LabelX();
            this.lbControl = new DevComponents.DotNetBar.LabelX();
            this.lbControlValue = new DevComponents.DotNetBar.LabelX();
            this.lbActiveSegmentValue = new DevComponents.DotNetBar.LabelX();
            this.lbTypeValue = new DevComponents.DotNetBar.LabelX();
            this.lbActiveProgramValue = new DevComponents.DotNetBar.LabelX();
            this.lbProgramUserValue = new DevComponents.DotNetBar.LabelX();
            this.lbTemperatureValue = new DevComponents.DotNetBar.LabelX();
            this.rlStatusHeader = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.lbAdditional = new DevComponents.DotNetBar.LabelX();
            this.gpStatusDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbProgram
            // 
            this.lbProgram.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbProgram.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbProgram.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lbProgram.Location = new System.Drawing.Point(187, 271);
            this.lbProgram.Name = "lbProgram";
            this.lbProgram.Size = new System.Drawing.Size(463, 37);
            this.lbProgram.TabIndex = 29;
            this.lbProgram.Text = "Brak aktywnego programu";
            this.lbProgram.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // gpStatusDetails
            // 
            this.gpStatusDetails.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpStatusDetails.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpStatusDetails.Controls.Add(this.lbDelayedStartDateCaption);
            this.gpStatusDetails.Controls.Add(this.lbDelayedStartDate);
            this.gpStatusDetails.Controls.Add(this.lbActiveCycle);
            this.gpStatusDetails.Controls.Add(this.lbActiveCycleValue);
            this.gpStatusDetails.Controls.Add(this.lbSetHumidity);
            this.gpStatusDetails.Controls.Add(this.lbSetHumidityValue);
            this.gpStatusDetails.Controls.Add(this.lbSetTemperature);
            this.gpStatusDetails.Controls.Add(this.lbSetTemperatureValue);
            this.gpStatusDetails.Controls.Add(this.lbSegmentWorkTime);
            this.gpStatusDetails.Controls.Add(this.lbActiveSegment);
            this.gpStatusDetails.Controls.Add(this.lbSegmentWorkTimeValue);
            this.gpStatusDetails.Controls.Add(this.lbActiveProgram);
            this.gpStatusDetails.Controls.Add(this.lbProgramUser);
            this.gpStatusDetails.Controls.Add(this.lbType);
            this.gpStatusDetails.Controls.Add(this.lbControl);
            this.gpStatusDetails.Controls.Add(this.lbControlValue);
            this.gpStatusDetails.Controls.Add(this.lbActiveSegmentValue);
            this.gpStatusDetails.Controls.Add(this.lbTypeValue);
            this.gpStatusDetails.Controls.Add(this.lbActiveProgramValue);
            this.gpStatusDetails.Controls.Add(this.lbProgramUserValue);
            this.gpStatusDetails.DisabledBackColor = System.Drawing.Color.Empty;
            this.gpStatusDetails.Location = new System.Drawing.Point(207, 325);
            this.gpStatusDetails.Name = "gpStatusDetails";
            this.gpStatusDetails.Size = new System.Drawing.Size(423, 312);
            this.gpStatusDetails.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gpStatusDetails.Style.BackColorGradientAngle = 90;
            this.gpStatusDetails.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gpStatusDetails.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpStatusDetails.Style.BorderBottomWidth = 1;
            this.gpStatusDetails.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpStatusDetails.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpStatusDetails.Style.BorderLeftWidth = 1;
            this.gpStatusDetails.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpStatusDetails.Style.BorderRightWidth = 1;
            this.gpStatusDetails.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpStatusDetails.Style.BorderTopWidth = 1;
            this.gpStatusDetails.Style.CornerDiameter = 4;
            this.gpStatusDetails.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpStatusDetails.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gpStatusDetails.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpStatusDetails.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gpStatusDetails.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpStatusDetails.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpStatusDetails.TabIndex = 28;
            this.gpStatusDetails.Text = "Status - dane szczegółowe";
            // 
            // lbDelayedStartDateCaption
            // 
            this.lbDelayedStartDateCaption.BackColor = System.Drawing.Color.Transparent;
            this.lbDelayedStartDateCaption.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbDelayedStartDateCaption.Location = new System.Drawing.Point(45, 66);
            this.lbDelayedStartDateCaption.Name = "lbDelayedStartDateCaption";
            this.lbDelayedStartDateCaption.PaddingLeft = 3;
            this.lbDelayedStartDateCaption.PaddingRight = 3;
            this.lbDelayedStartDateCaption.Size = new System.Drawing.Size(184, 23);
            this.lbDelayedStartDateCaption.TabIndex = 36;
            this.lbDelayedStartDateCaption.Text = "Start zwłoczny";
            // 
            // lbDelayedStartDate
            // 
            this.lbDelayedStartDate.BackColor = System.Drawing.Color.Transparent;
            this.lbDelayedStartDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbDelayedStartDate.Location = new System.Drawing.Point(235, 66);
            this.lbDelayedStartDate.Name = "lbDelayedStartDate";
            this.lbDelayedStartDate.PaddingLeft = 3;
            this.lbDelayedStartDate.PaddingRight = 3;
            this.lbDelayedStartDate.Size = new System.Drawing.Size(136, 23);
            this.lbDelayedStartDate.TabIndex = 37;
            this.lbDelayedStartDate.Text = "2012-01-11 12:45";
            // 
            // lbActiveCycle
            // 
            this.lbActiveCycle.BackColor = System.Drawing.Color.Transparent;
            this.lbActiveCycle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbActiveCycle.Location = new System.Drawing.Point(45, 150);
            this.lbActiveCycle.Name = "lbActiveCycle";
            this.lbActiveCycle.PaddingLeft = 3;
            this.lbActiveCycle.PaddingRight = 3;
            this.lbActiveCycle.Size = new System.Drawing.Size(184, 23);
            this.lbActiveCycle.TabIndex = 34;
            this.lbActiveCycle.Text = "Aktywny cykl";
            // 
            // lbActiveCycleValue
            // 
            this.lbActiveCycleValue.BackColor = System.Drawing.Color.Transparent;
            this.lbActiveCycleValue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbActiveCycleValue.Location = new System.Drawing.Point(235, 150);
            this.lbActiveCycleValue.Name = "lbActiveCycleValue";
            this.lbActiveCycleValue.PaddingLeft = 3;
            this.lbActiveCycleValue.PaddingRight = 3;
            this.lbActiveCycleValue.Size = new System.Drawing.Size(136, 23);
            this.lbActiveCycleValue.TabIndex = 35;
            this.lbActiveCycleValue.Text = "0";
            // 
            // lbSetHumidity
            // 
            this.lbSetHumidity.BackColor = System.Drawing.Color.Transparent;
            this.lbSetHumidity.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbSetHumidity.Location = new System.Drawing.Point(45, 262);
            this.lbSetHumidity.Name = "lbSetHumidity";
            this.lbSetHumidity.PaddingLeft = 3;
            this.lbSetHumidity.PaddingRight = 3;
            this.lbSetHumidity.Size = new System.Drawing.Size(184, 23);
            this.lbSetHumidity.TabIndex = 32;
            this.lbSetHumidity.Text = "Wilgotność zadana";
            // 
            // lbSetHumidityValue
            // 
            this.lbSetHumidityValue.BackColor = System.Drawing.Color.Transparent;
            this.lbSetHumidityValue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbSetHumidityValue.Location = new System.Drawing.Point(235, 262);
            this.lbSetHumidityValue.Name = "lbSetHumidityValue";
            this.lbSetHumidityValue.PaddingLeft = 3;
            this.lbSetHumidityValue.PaddingRight = 3;
            this.lbSetHumidityValue.Size = new System.Drawing.Size(136, 23);
            this.lbSetHumidityValue.TabIndex = 33;
            this.lbSetHumidityValue.Text = "75.8 %";
            // 
            // lbSetTemperature
            // 
            this.lbSetTemperature.BackColor = System.Drawing.Color.Transparent;
            this.lbSetTemperature.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbSetTemperature.Location = new System.Drawing.Point(45, 234);
            this.lbSetTemperature.Name = "lbSetTemperature";
            this.lbSetTemperature.PaddingLeft = 3;
            this.lbSetTemperature.PaddingRight = 3;
            this.lbSetTemperature.Size = new System.Drawing.Size(184, 23);
            this.lbSetTemperature.TabIndex = 30;
            this.lbSetTemperature.Text = "Temperatura zadana";
            // 
            // lbSetTemperatureValue
            // 
            this.lbSetTemperatureValue.BackColor = System.Drawing.Color.Transparent;
            this.lbSetTemperatureValue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbSetTemperatureValue.Location = new System.Drawing.Point(235, 234);
            this.lbSetTemperatureValue.Name = "lbSetTemperatureValue";
            this.lbSetTemperatureValue.PaddingLeft = 3;
            this.lbSetTemperatureValue.PaddingRight = 3;
            this.lbSetTemperatureValue.Size = new System.Drawing.Size(136, 23);
            this.lbSetTemperatureValue.TabIndex = 31;
            this.lbSetTemperatureValue.Text = "45.8 C";
            // 
            // lbSegmentWorkTime
            // 
            this.lbSegmentWorkTime.BackColor = System.Drawing.Color.Transparent;
            this.lbSegmentWorkTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbSegmentWorkTime.Location = new System.Drawing.Point(45, 206);
            this.lbSegmentWorkTime.Name = "lbSegmentWorkTime";
            this.lbSegmentWorkTime.PaddingLeft = 3;
            this.lbSegmentWorkTime.PaddingRight = 3;
            this.lbSegmentWorkTime.Size = new System.Drawing.Size(184, 23);
            this.lbSegmentWorkTime.TabIndex = 22;
            this.lbSegmentWorkTime.Text = "Czas trwania segmentu";
            // 
            // lbActiveSegment
            // 
            this.lbActiveSegment.BackColor = System.Drawing.Color.Transparent;
            this.lbActiveSegment.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbActiveSegment.Location = new System.Drawing.Point(45, 178);
            this.lbActiveSegment.Name = "lbActiveSegment";
            this.lbActiveSegment.PaddingLeft = 3;
            this.lbActiveSegment.PaddingRight = 3;
            this.lbActiveSegment.Size = new System.Drawing.Size(184, 23);
            this.lbActiveSegment.TabIndex = 21;
            this.lbActiveSegment.Text = "Aktywny segment";
            // 
            // lbSegmentWorkTimeValue
            // 
            this.lbSegmentWorkTimeValue.BackColor = System.Drawing.Color.Transparent;
            this.lbSegmentWorkTimeValue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbSegmentWorkTimeValue.Location = new System.Drawing.Point(235, 206);
            this.lbSegmentWorkTimeValue.Name = "lbSegmentWorkTimeValue";
            this.lbSegmentWorkTimeValue.PaddingLeft = 3;
            this.lbSegmentWorkTimeValue.PaddingRight = 3;
            this.lbSegmentWorkTimeValue.Size = new System.Drawing.Size(136, 23);
            this.lbSegmentWorkTimeValue.TabIndex = 29;
            this.lbSegmentWorkTimeValue.Text = "00:00:10";
            // 
            // lbActiveProgram
            // 
            this.lbActiveProgram.BackColor = System.Drawing.Color.Transparent;
            this.lbActiveProgram.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbActiveProgram.Location = new System.Drawing.Point(45, 10);
            this.lbActiveProgram.Name = "lbActiveProgram";
            this.lbActiveProgram.PaddingLeft = 3;
            this.lbActiveProgram.PaddingRight = 3;
            this.lbActiveProgram.Size = new System.Drawing.Size(184, 23);
            this.lbActiveProgram.TabIndex = 16;
            this.lbActiveProgram.Text = "Aktywny program ";
            // 
            // lbProgramUser
            // 
            this.lbProgramUser.BackColor = System.Drawing.Color.Transparent;
            this.lbProgramUser.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbProgramUser.Location = new System.Drawing.Point(45, 38);
            this.lbProgramUser.Name = "lbProgramUser";
            this.lbProgramUser.PaddingLeft = 3;
            this.lbProgramUser.PaddingRight = 3;
            this.lbProgramUser.Size = new System.Drawing.Size(184, 23);
            this.lbProgramUser.TabIndex = 17;
            this.lbProgramUser.Text = "Użytkownik programu";
            // 
            // lbType
            // 
            this.lbType.BackColor = System.Drawing.Color.Transparent;
            this.lbType.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbType.Location = new System.Drawing.Point(45, 94);
            this.lbType.Name = "lbType";
            this.lbType.PaddingLeft = 3;
            this.lbType.PaddingRight = 3;
            this.lbType.Size = new System.Drawing.Size(184, 23);
            this.lbType.TabIndex = 18;
            this.lbType.Text = "Typ program ";
            // 
            // lbControl
            // 
            this.lbControl.BackColor = System.Drawing.Color.Transparent;
            this.lbControl.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbControl.Location = new System.Drawing.Point(45, 122);
            this.lbControl.Name = "lbControl";
            this.lbControl.PaddingLeft = 3;
            this.lbControl.PaddingRight = 3;
            this.lbControl.Size = new System.Drawing.Size(184, 23);
            this.lbControl.TabIndex = 19;
            this.lbControl.Text = "Faza program ";
            // 
            // lbControlValue
            // 
            this.lbControlValue.BackColor = System.Drawing.Color.Transparent;
            this.lbControlValue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbControlValue.Location = new System.Drawing.Point(235, 122);
            this.lbControlValue.Name = "lbControlValue";
            this.lbControlValue.PaddingLeft = 3;
            this.lbControlValue.PaddingRight = 3;
            this.lbControlValue.Size = new System.Drawing.Size(136, 23);
            this.lbControlValue.TabIndex = 26;
            this.lbControlValue.Text = "Chłodzenie";
            // 
            // lbActiveSegmentValue
            // 
            this.lbActiveSegmentValue.BackColor = System.Drawing.Color.Transparent;
            this.lbActiveSegmentValue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbActiveSegmentValue.Location = new System.Drawing.Point(235, 178);
            this.lbActiveSegmentValue.Name = "lbActiveSegmentValue";
            this.lbActiveSegmentValue.PaddingLeft = 3;
            this.lbActiveSegmentValue.PaddingRight = 3;
            this.lbActiveSegmentValue.Size = new System.Drawing.Size(136, 23);
            this.lbActiveSegmentValue.TabIndex = 28;
            this.lbActiveSegmentValue.Text = "0";
            // 
            // lbTypeValue
            // 
            this.lbTypeValue.BackColor = System.Drawing.Color.Transparent;
            this.lbTypeValue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbTypeValue.Location = new System.Drawing.Point(235, 94);
            this.lbTypeValue.Name = "lbTypeValue";
            this.lbTypeValue.PaddingLeft = 3;
            this.lbTypeValue.PaddingRight = 3;
            this.lbTypeValue.Size = new System.Drawing.Size(136, 23);
            this.lbTypeValue.TabIndex = 25;
            this.lbTypeValue.Text = "Prosty";
            // 
            // lbActiveProgramValue
            // 
            this.lbActiveProgramValue.BackColor = System.Drawing.Color.Transparent;
            this.lbActiveProgramValue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbActiveProgramValue.Location = new System.Drawing.Point(235, 10);
            this.lbActiveProgramValue.Name = "lbActiveProgramValue";
            this.lbActiveProgramValue.PaddingLeft = 3;
            this.lbActiveProgramValue.PaddingRight = 3;
            this.lbActiveProgramValue.Size = new System.Drawing.Size(136, 23);
            this.lbActiveProgramValue.TabIndex = 23;
            this.lbActiveProgramValue.Text = "Program1";
            // 
            // lbProgramUserValue
            // 
            this.lbProgramUserValue.BackColor = System.Drawing.Color.Transparent;
            this.lbProgramUserValue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbProgramUserValue.Location = new System.Drawing.Point(235, 38);
            this.lbProgramUserValue.Name = "lbProgramUserValue";
            this.lbProgramUserValue.PaddingLeft = 3;
            this.lbProgramUserValue.PaddingRight = 3;
            this.lbProgramUserValue.Size = new System.Drawing.Size(136, 23);
            this.lbProgramUserValue.TabIndex = 24;
            this.lbProgramUserValue.Text = "user";
            // 
            // lbTemperatureValue
            // 
            this.lbTemperatureValue.BackColor = System.Drawing.Color.Transparent;
            this.lbTemperatureValue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbTemperatureValue.Font = new System.Drawing.Font("Tahoma", 72F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbTemperatureValue.Location = new System.Drawing.Point(187, 162);
            this.lbTemperatureValue.Name = "lbTemperatureValue";
            this.lbTemperatureValue.Size = new System.Drawing.Size(463, 112);
            this.lbTemperatureValue.TabIndex = 27;
            this.lbTemperatureValue.Text = "395.7 °C";
            this.lbTemperatureValue.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // rlStatusHeader
            // 
            this.rlStatusHeader.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rlStatusHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rlStatusHeader.Location = new System.Drawing.Point(0, 0);
            this.rlStatusHeader.Name = "rlStatusHeader";
            this.rlStatusHeader.Size = new System.Drawing.Size(835, 63);
            this.rlStatusHeader.TabIndex = 31;
            this.rlStatusHeader.Text = "<b><font color=\"#B02B2C\">Status urządzenia</font></b>";
            // 
            // lbAdditional
            // 
            this.lbAdditional.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbAdditional.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbAdditional.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbAdditional.ForeColor = System.Drawing.Color.Black;
            this.lbAdditional.Location = new System.Drawing.Point(647, 65);
            this.lbAdditional.Name = "lbAdditional";
            this.lbAdditional.Size = new System.Drawing.Size(177, 41);
            this.lbAdditional.TabIndex = 32;
            this.lbAdditional.Text = "95.7 °C";
            this.lbAdditional.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // StatusForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(836, 640);
            this.Controls.Add(this.lbAdditional);
            this.Controls.Add(this.lbTemperatureValue);
            this.Controls.Add(this.rlStatusHeader);
            this.Controls.Add(this.lbProgram);
            this.Controls.Add(this.gpStatusDetails);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StatusForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.StatusForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.StatusForm_FormClosing);
            this.gpStatusDetails.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.LabelX lbProgram;
        private DevComponents.DotNetBar.Controls.GroupPanel gpStatusDetails;
        private DevComponents.DotNetBar.LabelX lbSegmentWorkTime;
        private DevComponents.DotNetBar.LabelX lbActiveSegment;
        private DevComponents.DotNetBar.LabelX lbSegmentWorkTimeValue;
        private DevComponents.DotNetBar.LabelX lbActiveProgram;
        private DevComponents.DotNetBar.LabelX lbProgramUser;
        private DevComponents.DotNetBar.LabelX lbType;
        private DevComponents.DotNetBar.LabelX lbControl;
        private DevComponents.DotNetBar.LabelX lbControlValue;
        private DevComponents.DotNetBar.LabelX lbActiveSegmentValue;
        private DevComponents.DotNetBar.LabelX lbTypeValue;
        private DevComponents.DotNetBar.LabelX lbActiveProgramValue;
        private DevComponents.DotNetBar.LabelX lbProgramUserValue;
        private DevComponents.DotNetBar.LabelX lbTemperatureValue;
        private DevComponents.DotNetBar.Controls.ReflectionLabel rlStatusHeader;
        private DevComponents.DotNetBar.LabelX lbSetTemperature;
        private DevComponents.DotNetBar.LabelX lbSetTemperatureValue;
        private DevComponents.DotNetBar.LabelX lbSetHumidity;
        private DevComponents.DotNetBar.LabelX lbSetHumidityValue;
        private DevComponents.DotNetBar.LabelX lbAdditional;
        private DevComponents.DotNetBar.LabelX lbActiveCycle;
        private DevComponents.DotNetBar.LabelX lbActiveCycleValue;
        private DevComponents.DotNetBar.LabelX lbDelayedStartDateCaption;
        private DevComponents.DotNetBar.LabelX lbDelayedStartDate;
    }
}
