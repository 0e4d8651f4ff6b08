namespace CalviRo.UI.Controls
{
    partial class ProgramBaseControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grProgramBaseParameters = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.nrNumberOfSegments = new DevComponents.Editors.IntegerInput();
            this.nrProtectionTempMin = new DevComponents.Editors.IntegerInput();
            this.lbOverTemp = new DevComponents.DotNetBar.LabelX();
            this.nrProtectionTempMax = new DevComponents.Editors.IntegerInput();
            this.lbUnderTemp = new DevComponents.DotNetBar.LabelX();
            this.lbProtectionClass = new DevComponents.DotNetBar.LabelX();
            this.cbProtectionClass = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbRecorderInterval = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbProgramType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.nrCycle = new DevComponents.Editors.IntegerInput();
            this.chbCycle = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.tbProgramName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tbUserName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbStartDelay = new DevComponents.DotNetBar.LabelX();
            this.mtbStartDelay = new DevComponents.DotNetBar.Controls.MaskedTextBoxAdv();
            this.lbUserName = new DevComponents.DotNetBar.LabelX();
            this.lbProgramType = new DevComponents.DotNetBar.LabelX();
            this.lbProgramName = new DevComponents.DotNetBar.LabelX();
            this.lbNumberOfSegment = new DevComponents.DotNetBar.LabelX();
            this.lbRecorderInterval = new DevComponents.DotNetBar.LabelX();
            this.lbCycle = new DevComponents.DotNetBar.LabelX();
            this.lbProgramStartType = new DevComponents.DotNetBar.LabelX();
            this.cbProgramStartType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.grProgramBaseParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nrNumberOfSegments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrProtectionTempMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrProtectionTempMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrCycle)).BeginInit();
            this.SuspendLayout();
            // grProgramBaseParameters
            this.grProgramBaseParameters.BackColor = System.Drawing.Color.Transparent;
            this.grProgramBaseParameters.CanvasColor = System.Drawing.SystemColors.Control;
            this.grProgramBaseParameters.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grProgramBaseParameters.Controls.Add(this.nrNumberOfSegments);
            this.grProgramBaseParameters.Controls.Add(this.nrProtectionTempMin);
            this.grProgramBaseParameters.Controls.Add(this.lbOverTemp);
            this.grProgramBaseParameters.Controls.Add(this.nrProtectionTempMax);
            this.grProgramBaseParameters.Controls.Add(this.lbUnderTemp);
            this.grProgramBaseParameters.Controls.Add(this.lbProtectionClass);
            this.grProgramBaseParameters.Controls.Add(this.cbProtectionClass);
            this.grProgramBaseParameters.Controls.Add(this.cbRecorderInterval);
            this.grProgramBaseParameters.Controls.Add(this.cbProgramType);
            this.grProgramBaseParameters.Controls.Add(this.nrCycle);
            this.grProgramBaseParameters.Controls.Add(this.chbCycle);
            this.grProgramBaseParameters.Controls.Add(this.tbProgramName);
            this.grProgramBaseParameters.Controls.Add(this.tbUserName);
            this.grProgramBaseParameters.Controls.Add(this.lbStartDelay);
            this.grProgramBaseParameters.Controls.Add(this.mtbStartDelay);
            this.grProgramBaseParameters.Controls.Add(this.lbUserName);
            this.grProgramBaseParameters.Controls.Add(this.lbProgramType);
            this.grProgramBaseParameters.Controls.Add(this.lbProgramName);
            this.grProgramBaseParameters.Controls.Add(this.lbNumberOfSegment);
            this.grProgramBaseParameters.Controls.Add(this.lbRecorderInterval);
            this.grProgramBaseParameters.Controls.Add(this.lbCycle);
            this.grProgramBaseParameters.Controls.Add(this.lbProgramStartType);
            this.grProgramBaseParameters.Controls.Add(this.cbProgramStartType);
            this.grProgramBaseParameters.DisabledBackColor = System.Drawing.Color.Empty;
            this.grProgramBaseParameters.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.grProgramBaseParameters.Location = new System.Drawing.Point(3, 3);
            this.grProgramBaseParameters.Name = "grProgramBaseParameters";
            this.grProgramBaseParameters.Size = new System.Drawing.Size(320, 261);
            this.grProgramBaseParameters.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.grProgramBaseParameters.Style.BackColorGradientAngle = 90;
            this.grProgramBaseParameters.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grProgramBaseParameters.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grProgramBaseParameters.Style.BorderBottomWidth = 1;
            this.grProgramBaseParameters.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grProgramBaseParameters.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grProgramBaseParameters.Style.BorderLeftWidth = 1;
            this.grProgramBaseParameters.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grProgramBaseParameters.Style.BorderRightWidth = 1;
            this.grProgramBaseParameters.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grProgramBaseParameters.Style.BorderTopWidth = 1;
            this.grProgramBaseParameters.Style.CornerDiameter = 4;
            this.grProgramBaseParameters.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grProgramBaseParameters.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grProgramBaseParameters.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grProgramBaseParameters.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grProgramBaseParameters.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grProgramBaseParameters.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grProgramBaseParameters.TabIndex = 0;
            // nrNumberOfSegments
            this.nrNumberOfSegments.AllowEmptyState = false;
            this.nrNumberOfSegments.BackgroundStyle.Class = "DateTimeInputBackground";
            this.nrNumberOfSegments.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.nrNumberOfSegments.DisplayFormat = "0";
            this.nrNumberOfSegments.Location = new System.Drawing.Point(184, 73);
            this.nrNumberOfSegments.MaxValue = 10000;
            this.nrNumberOfSegments.MinValue = 1;
            this.nrNumberOfSegments.Name = "nrNumberOfSegments";
            this.nrNumberOfSegments.ShowUpDown = true;
            this.nrNumberOfSegments.Size = new System.Drawing.Size(120, 21);
            this.nrNumberOfSegments.TabIndex = 55;
            this.nrNumberOfSegments.Value = 1;
            // nrProtectionTempMin
            this.nrProtectionTempMin.BackgroundStyle.Class = "DateTimeInputBackground";
            this.nrProtectionTempMin.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.nrProtectionTempMin.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.nrProtectionTempMin.Location = new System.Drawing.Point(184, 234);
            this.nrProtectionTempMin.MaxValue = 5;
            this.nrProtectionTempMin.MinValue = 0;
            this.nrProtectionTempMin.Name = "nrProtectionTempMin";
            this.nrProtectionTempMin.ShowUpDown = true;
            this.nrProtectionTempMin.Size = new System.Drawing.Size(80, 21);
            this.nrProtectionTempMin.TabIndex = 54;
            // lbOverTemp
            this.lbOverTemp.BackColor = System.Drawing.Color.Transparent;
            this.lbOverTemp.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbOverTemp.Location = new System.Drawing.Point(16, 211);
            this.lbOverTemp.Name = "lbOverTemp";
            this.lbOverTemp.Size = new System.Drawing.Size(162, 20);
            this.lbOverTemp.TabIndex = 53;
            this.lbOverTemp.Text = "nadtemperaturowa";
            this.lbOverTemp.TextAlignment = System.Drawing.StringAlignment.Far;
            // nrProtectionTempMax
            this.nrProtectionTempMax.BackgroundStyle.Class = "DateTimeInputBackground";
            this.nrProtectionTempMax.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.nrProtectionTempMax.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.nrProtectionTempMax.Location = new System.Drawing.Point(184, 211);
            this.nrProtectionTempMax.MaxValue = 5;
            this.nrProtectionTempMax.MinValue = 0;
            this.nrProtectionTempMax.Name = "nrProtectionTempMax";
            this.nrProtectionTempMax.ShowUpDown = true;
            this.nrProtectionTempMax.Size = new System.Drawing.Size(80, 21);
            this.nrProtectionTempMax.TabIndex = 52;
            // lbUnderTemp
            this.lbUnderTemp.BackColor = System.Drawing.Color.Transparent;
            this.lbUnderTemp.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbUnderTemp.Location = new System.Drawing.Point(16, 234);
            this.lbUnderTemp.Name = "lbUnderTemp";
            this.lbUnderTemp.Size = new System.Drawing.Size(162, 20);
            this.lbUnderTemp.TabIndex = 51;
            this.lbUnderTemp.Text = "podtemperaturowa";
            this.lbUnderTemp.TextAlignment = System.Drawing.StringAlignment.Far;
            // lbProtectionClass
            this.lbProtectionClass.BackColor = System.Drawing.Color.Transparent;
            this.lbProtectionClass.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbProtectionClass.Location = new System.Drawing.Point(21, 188);
            this.lbProtectionClass.Name = "lbProtectionClass";
            this.lbProtectionClass.PaddingLeft = 3;
            this.lbProtectionClass.PaddingRight = 3;
            this.lbProtectionClass.Size = new System.Drawing.Size(157, 20);
            this.lbProtectionClass.TabIndex = 13;
            this.lbProtectionClass.Text = "Klasa ochrony";
            this.lbProtectionClass.TextAlignment = System.Drawing.StringAlignment.Far;
            // cbProtectionClass
            this.cbProtectionClass.DisplayMember = "Text";
            this.cbProtectionClass.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbProtectionClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProtectionClass.FormattingEnabled = true;
            this.cbProtectionClass.ItemHeight = 16;
            this.cbProtectionClass.Location = new System.Drawing.Point(184, 188);
            this.cbProtectionClass.Name = "cbProtectionClass";
            this.cbProtectionClass.Size = new System.Drawing.Size(120, 22);
            this.cbProtectionClass.TabIndex = 12;
            // cbRecorderInterval
            this.cbRecorderInterval.DisplayMember = "Text";
            this.cbRecorderInterval.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbRecorderInterval.FormattingEnabled = true;
            this.cbRecorderInterval.ItemHeight = 16;
            this.cbRecorderInterval.Location = new System.Drawing.Point(184, 96);
            this.cbRecorderInterval.Name = "cbRecorderInterval";
            this.cbRecorderInterval.Size = new System.Drawing.Size(120, 22);
            this.cbRecorderInterval.TabIndex = 3;
            // cbProgramType
            this.cbProgramType.DisplayMember = "Text";
            this.cbProgramType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbProgramType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProgramType.FormattingEnabled = true;
            this.cbProgramType.ItemHeight = 16;
            this.cbProgramType.Location = new System.Drawing.Point(184, 50);
            this.cbProgramType.Name = "cbProgramType";
            this.cbProgramType.Size = new System.Drawing.Size(120, 22);
            this.cbProgramType.TabIndex = 1;
            // nrCycle
            this.nrCycle.AllowEmptyState = false;
            this.nrCycle.BackgroundStyle.Class = "DateTimeInputBackground";
            this.nrCycle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.nrCycle.DisplayFormat = "0";
            this.nrCycle.Location = new System.Drawing.Point(184, 119);
            this.nrCycle.MaxValue = 99;
            this.nrCycle.MinValue = 1;
            this.nrCycle.Name = "nrCycle";
            this.nrCycle.ShowUpDown = true;
            this.nrCycle.Size = new System.Drawing.Size(55, 21);
            this.nrCycle.TabIndex = 4;
            this.nrCycle.Value = 1;
            // chbCycle
            this.chbCycle.BackColor = System.Drawing.Color.Transparent;
            this.chbCycle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chbCycle.FocusCuesEnabled = false;
            this.chbCycle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.chbCycle.Location = new System.Drawing.Point(245, 119);
            this.chbCycle.Name = "chbCycle";
            this.chbCycle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chbCycle.Size = new System.Drawing.Size(36, 20);
            this.chbCycle.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chbCycle.TabIndex = 5;
            this.chbCycle.Text = "∞";
            // tbProgramName
            this.tbProgramName.Border.Class = "TextBoxBorder";
            this.tbProgramName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbProgramName.Location = new System.Drawing.Point(184, 27);
            this.tbProgramName.MaxLength = 10;
            this.tbProgramName.Name = "tbProgramName";
            this.tbProgramName.Size = new System.Drawing.Size(120, 21);
            this.tbProgramName.TabIndex = 0;
            // tbUserName
            this.tbUserName.Border.Class = "TextBoxBorder";
            this.tbUserName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbUserName.Enabled = false;
            this.tbUserName.Location = new System.Drawing.Point(184, 4);
            this.tbUserName.MaxLength = 12;
            this.tbUserName.Name = "tbUserName";
            this.tbUserName.Size = new System.Drawing.Size(120, 21);
            this.tbUserName.TabIndex = 11;
            this.tbUserName.TabStop = false;
            // lbStartDelay
            this.lbStartDelay.BackColor = System.Drawing.Color.Transparent;
            this.lbStartDelay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbStartDelay.Location = new System.Drawing.Point(21, 165);
            this.lbStartDelay.Name = "lbStartDelay";
            this.lbStartDelay.PaddingLeft = 3;
            this.lbStartDelay.PaddingRight = 3;
            this.lbStartDelay.Size = new System.Drawing.Size(157, 20);
            this.lbStartDelay.TabIndex = 7;
            this.lbStartDelay.Text = "Opóźnienie startu (hh:mm):";
            this.lbStartDelay.TextAlignment = System.Drawing.StringAlignment.Far;
            // mtbStartDelay
            this.mtbStartDelay.BackgroundStyle.Class = "TextBoxBorder";
            this.mtbStartDelay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.mtbStartDelay.ButtonClear.Visible = true;
            this.mtbStartDelay.Enabled = false;
            this.mtbStartDelay.Location = new System.Drawing.Point(184, 165);
            this.mtbStartDelay.Mask = "00:00";
            this.mtbStartDelay.Name = "mtbStartDelay";
            this.mtbStartDelay.PromptChar = '0';
            this.mtbStartDelay.Size = new System.Drawing.Size(120, 20);
            this.mtbStartDelay.TabIndex = 6;
            this.mtbStartDelay.Text = "";
            this.mtbStartDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mtbStartDelay.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludePromptAndLiterals;
            this.mtbStartDelay.ValidatingType = typeof(System.DateTime);
            // lbUserName
            this.lbUserName.BackColor = System.Drawing.Color.Transparent;
            this.lbUserName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbUserName.Location = new System.Drawing.Point(21, 3);
            this.lbUserName.Name = "lbUserName";
            this.lbUserName.PaddingLeft = 3;
            this.lbUserName.PaddingRight = 3;
            this.lbUserName.Size = new System.Drawing.Size(157, 20);
            this.lbUserName.TabIndex = 5;
            this.lbUserName.Text = "Użytkownik:";
            this.lbUserName.TextAlignment = System.Drawing.StringAlignment.Far;
            // lbProgramType
            this.lbProgramType.BackColor = System.Drawing.Color.Transparent;
            this.lbProgramType.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbProgramType.Location = new System.Drawing.Point(21, 50);
            this.lbProgramType.Name = "lbProgramType";
            this.lbProgramType.PaddingLeft = 3;
            this.lbProgramType.PaddingRight = 3;
            this.lbProgramType.Size = new System.Drawing.Size(157, 20);
            this.lbProgramType.TabIndex = 9;
            this.lbProgramType.Text = "Typ programu:";
            this.lbProgramType.TextAlignment = System.Drawing.StringAlignment.Far;
            // lbProgramName
            this.lbProgramName.BackColor = System.Drawing.Color.Transparent;
            this.lbProgramName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbProgramName.Location = new System.Drawing.Point(21, 26);
            this.lbProgramName.Name = "lbProgramName";
            this.lbProgramName.PaddingLeft = 3;
            this.lbProgramName.PaddingRight = 3;
            this.lbProgramName.Size = new System.Drawing.Size(157, 20);
            this.lbProgramName.TabIndex = 10;
            this.lbProgramName.Text = "Nazwa programu:";
            this.lbProgramName.TextAlignment = System.Drawing.StringAlignment.Far;
            // lbNumberOfSegment
            this.lbNumberOfSegment.BackColor = System.Drawing.Color.Transparent;
            this.lbNumberOfSegment.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbNumberOfSegment.Location = new System.Drawing.Point(21, 73);
            this.lbNumberOfSegment.Name = "lbNumberOfSegment";
            this.lbNumberOfSegment.PaddingLeft = 3;
            this.lbNumberOfSegment.PaddingRight = 3;
            this.lbNumberOfSegment.Size = new System.Drawing.Size(157, 20);
            this.lbNumberOfSegment.TabIndex = 8;
            this.lbNumberOfSegment.Text = "Liczba segmentów:";
            this.lbNumberOfSegment.TextAlignment = System.Drawing.StringAlignment.Far;
            // lbRecorderInterval
            this.lbRecorderInterval.BackColor = System.Drawing.Color.Transparent;
            this.lbRecorderInterval.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbRecorderInterval.Location = new System.Drawing.Point(21, 96);
            this.lbRecorderInterval.Name = "lbRecorderInterval";
            this.lbRecorderInterval.PaddingLeft = 3;
            this.lbRecorderInterval.PaddingRight = 3;
            this.lbRecorderInterval.Size = new System.Drawing.Size(157, 20);
            this.lbRecorderInterval.TabIndex = 7;
            this.lbRecorderInterval.Text = "Interwał rejestratora:";
            this.lbRecorderInterval.TextAlignment = System.Drawing.StringAlignment.Far;
            // lbCycle
            this.lbCycle.BackColor = System.Drawing.Color.Transparent;
            this.lbCycle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbCycle.Location = new System.Drawing.Point(21, 119);
            this.lbCycle.Name = "lbCycle";
            this.lbCycle.PaddingLeft = 3;
            this.lbCycle.PaddingRight = 3;
            this.lbCycle.Size = new System.Drawing.Size(157, 20);
            this.lbCycle.TabIndex = 6;
            this.lbCycle.Text = "Cykliczność:";
            this.lbCycle.TextAlignment = System.Drawing.StringAlignment.Far;
            // lbProgramStartType
            this.lbProgramStartType.BackColor = System.Drawing.Color.Transparent;
            this.lbProgramStartType.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbProgramStartType.Location = new System.Drawing.Point(21, 142);
            this.lbProgramStartType.Name = "lbProgramStartType";
            this.lbProgramStartType.PaddingLeft = 3;
            this.lbProgramStartType.PaddingRight = 3;
            this.lbProgramStartType.Size = new System.Drawing.Size(157, 20);
            this.lbProgramStartType.TabIndex = 6;
            this.lbProgramStartType.Text = "Start Programu";
            this.lbProgramStartType.TextAlignment = System.Drawing.StringAlignment.Far;
            // cbProgramStartType
            this.cbProgramStartType.DisplayMember = "Text";
            this.cbProgramStartType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbProgramStartType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProgramStartType.FormattingEnabled = true;
            this.cbProgramStartType.ItemHeight = 16;
            this.cbProgramStartType.Location = new System.Drawing.Point(184, 142);
            this.cbProgramStartType.Name = "cbProgramStartType";
            this.cbProgramStartType.Size = new System.Drawing.Size(120, 22);
            this.cbProgramStartType.TabIndex = 1;
            // ProgramBaseControl
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grProgramBaseParameters);
            this.Name = "ProgramBaseControl";
            this.Size = new System.Drawing.Size(325, 267);
            this.grProgramBaseParameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nrNumberOfSegments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrProtectionTempMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrProtectionTempMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrCycle)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevComponents.DotNetBar.Controls.GroupPanel grProgramBaseParameters;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbRecorderInterval;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbProgramType;
        private DevComponents.DotNetBar.Controls.CheckBoxX chbCycle;
        private DevComponents.Editors.IntegerInput nrCycle;
        private DevComponents.DotNetBar.Controls.TextBoxX tbProgramName;
        private DevComponents.DotNetBar.Controls.TextBoxX tbUserName;
        private DevComponents.DotNetBar.LabelX lbStartDelay;
        private DevComponents.DotNetBar.Controls.MaskedTextBoxAdv mtbStartDelay;
        private DevComponents.DotNetBar.LabelX lbUserName;
        private DevComponents.DotNetBar.LabelX lbProgramType;
        private DevComponents.DotNetBar.LabelX lbProgramName;
        private DevComponents.DotNetBar.LabelX lbNumberOfSegment;
        private DevComponents.DotNetBar.LabelX lbRecorderInterval;
        private DevComponents.DotNetBar.LabelX lbCycle;
        private DevComponents.DotNetBar.LabelX lbProgramStartType;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbProgramStartType;
        private DevComponents.DotNetBar.LabelX lbProtectionClass;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbProtectionClass;
        private DevComponents.Editors.IntegerInput nrProtectionTempMin;
        private DevComponents.DotNetBar.LabelX lbOverTemp;
        private DevComponents.Editors.IntegerInput nrProtectionTempMax;
        private DevComponents.DotNetBar.LabelX lbUnderTemp;
        private DevComponents.Editors.IntegerInput nrNumberOfSegments;
    }
}
