namespace CalviRo.UI.ProgrammingPanel.MenuUser
{
	partial class SettingsForm
	{
		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsForm));
			this.rlSettingsHeader = new DevComponents.DotNetBar.Controls.ReflectionLabel();
			this.btnSaveSettings = new DevComponents.DotNetBar.ButtonX();
			this.lbDate = new DevComponents.DotNetBar.LabelX();
			this.lbTime = new DevComponents.DotNetBar.LabelX();
			this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.btnGetComputerTime = new DevComponents.DotNetBar.ButtonX();
			this.pnTemperatureScale = new DevComponents.DotNetBar.PanelEx();
			this.chbCelsius = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.chbFarenheit = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.lbTemperatureScale = new DevComponents.DotNetBar.LabelX();
			this.lbClock = new DevComponents.DotNetBar.LabelX();
			this.dtTime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
			this.dtDate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
			this.requiredFieldValidator1 = new DevComponents.DotNetBar.Validator.RequiredFieldValidator("Your error message here.");
			this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.lbDns = new DevComponents.DotNetBar.LabelX();
			this.dnsAddress = new DevComponents.Editors.IpAddressInput();
			this.lbNetwork = new DevComponents.DotNetBar.LabelX();
			this.lbPort = new DevComponents.DotNetBar.LabelX();
			this.lbGateway = new DevComponents.DotNetBar.LabelX();
			this.lbMask = new DevComponents.DotNetBar.LabelX();
			this.lbIp = new DevComponents.DotNetBar.LabelX();
			this.nrPort = new DevComponents.Editors.IntegerInput();
			this.gatewayAddress = new DevComponents.Editors.IpAddressInput();
			this.maskAddress = new DevComponents.Editors.IpAddressInput();
			this.ipAddress = new DevComponents.Editors.IpAddressInput();
			this.groupPanel5 = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.nrAlarmActiveTime = new DevComponents.Editors.IntegerInput();
			this.lbAlarmActiveTime = new DevComponents.DotNetBar.LabelX();
			this.nrPowerRestartAlarmDelay = new DevComponents.Editors.IntegerInput();
			this.lbPowerRestartAlarmDelay = new DevComponents.DotNetBar.LabelX();
			this.nrHumidityHysteresis = new DevComponents.Editors.DoubleInput();
			this.lbHumidityHysteresis = new DevComponents.DotNetBar.LabelX();
			this.lbAlarms = new DevComponents.DotNetBar.LabelX();
			this.nrProtectionTempMin = new DevComponents.Editors.IntegerInput();
			this.lbOverTemp = new DevComponents.DotNetBar.LabelX();
			this.nrProtectionTempMax = new DevComponents.Editors.IntegerInput();
			this.nrTemperatureHysteresis = new DevComponents.Editors.DoubleInput();
			this.lbTemperatureHysteresis = new DevComponents.DotNetBar.LabelX();
			this.lbUnderTemp = new DevComponents.DotNetBar.LabelX();
			this.groupPanel6 = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.labelX1 = new DevComponents.DotNetBar.LabelX();
			this.lbCorrection = new DevComponents.DotNetBar.LabelX();
			this.lbT1 = new DevComponents.DotNetBar.LabelX();
			this.lbHumidityCaption3 = new DevComponents.DotNetBar.LabelX();
			this.lbHumidityCaption2 = new DevComponents.DotNetBar.LabelX();
			this.lbHumidityCaption1 = new DevComponents.DotNetBar.LabelX();
			this.lbHumidityCorrection = new DevComponents.DotNetBar.LabelX();
			this.lbTemperatureCorrection = new DevComponents.DotNetBar.LabelX();
			this.nrHumidityCorrection3 = new DevComponents.Editors.DoubleInput();
			this.nrHumidityCorrection2 = new DevComponents.Editors.DoubleInput();
			this.nrHumidityCorrection1 = new DevComponents.Editors.DoubleInput();
			this.nrCorrectionPoint1 = new DevComponents.Editors.DoubleInput();
			this.superValidator1 = new DevComponents.DotNetBar.Validator.SuperValidator();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.highlighter1 = new DevComponents.DotNetBar.Validator.Highlighter();
			this.mtbUartInterval = new DevComponents.DotNetBar.Controls.MaskedTextBoxAdv();
			this.regularExpressionValidator1 = new DevComponents.DotNetBar.Validator.RegularExpressionValidator();
			this.gpSmsAlarming = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.lbActiveMobileAlarm = new DevComponents.DotNetBar.LabelX();
			this.chbHumidityAlarming = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.tbNumber2 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.tbNumber1 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.chbTemperatureAlarming = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.lbNumber2 = new DevComponents.DotNetBar.LabelX();
			this.lbMobileAlarming = new DevComponents.DotNetBar.LabelX();
			this.lbNumber1 = new DevComponents.DotNetBar.LabelX();
			this.stcSecurity = new DevComponents.DotNetBar.SuperTabControl();
			this.superTabControlPanel5 = new DevComponents.DotNetBar.SuperTabControlPanel();
			this.stiAlarms = new DevComponents.DotNetBar.SuperTabItem();
			this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
			this.groupPanel9 = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.tbDeviceName = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.lbDeviceNameHeader = new DevComponents.DotNetBar.LabelX();
			this.lbDeviceName = new DevComponents.DotNetBar.LabelX();
			this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.lbLanguageHeader = new DevComponents.DotNetBar.LabelX();
			this.cbLanguages = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.lbLanguage = new DevComponents.DotNetBar.LabelX();
			this.stiBaseSettings = new DevComponents.DotNetBar.SuperTabItem();
			this.superTabControlPanel6 = new DevComponents.DotNetBar.SuperTabControlPanel();
			this.stiCorrections = new DevComponents.DotNetBar.SuperTabItem();
			this.superTabControlPanel4 = new DevComponents.DotNetBar.SuperTabControlPanel();
			this.groupPanel7 = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.lbSmtpPort = new DevComponents.DotNetBar.LabelX();
			this.lbMailTls = new DevComponents.DotNetBar.LabelX();
			this.lbMailTo2 = new DevComponents.DotNetBar.LabelX();
			this.lbMailTo1 = new DevComponents.DotNetBar.LabelX();
			this.lbMailFrom = new DevComponents.DotNetBar.LabelX();
			this.lbMailHeader = new DevComponents.DotNetBar.LabelX();
			this.chbSecureEmail = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.lbSmtpPassword = new DevComponents.DotNetBar.LabelX();
			this.tbTo2 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.lbSmtpUser = new DevComponents.DotNetBar.LabelX();
			this.tbTo1 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.lbSmtpServer = new DevComponents.DotNetBar.LabelX();
			this.tbFrom = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.nrSmtpPort = new DevComponents.Editors.IntegerInput();
			this.lbMailActive = new DevComponents.DotNetBar.LabelX();
			this.chbEmailEnabled = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.tbPassword = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.tbSmtpServer = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.tbUser = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.stiEmail = new DevComponents.DotNetBar.SuperTabItem();
			this.superTabControlPanel8 = new DevComponents.DotNetBar.SuperTabControlPanel();
			this.groupPanel10 = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.lbRemoteLogout = new DevComponents.DotNetBar.LabelX();
			this.AutoLogOutTimeout = new DevComponents.Editors.IntegerInput();
			this.chbRemoteLogout = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.chbAutoLogoutEnabled = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.lbAutoLogOutTimeout = new DevComponents.DotNetBar.LabelX();
			this.lbSecurity = new DevComponents.DotNetBar.LabelX();
			this.lbAutoLogOut = new DevComponents.DotNetBar.LabelX();
			this.stiSecurity = new DevComponents.DotNetBar.SuperTabItem();
			this.stControlPanelOthers = new DevComponents.DotNetBar.SuperTabControlPanel();
			this.grOthers = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.lbOpenDoorAlarmDelay = new DevComponents.DotNetBar.LabelX();
			this.nrOpenDoorAlarmDelay = new DevComponents.Editors.IntegerInput();
			this.defrostingControl1 = new CalviRo.UI.MenuAdmin.Settings.DefrostingControl();
			this.compensationControl1 = new CalviRo.UI.MenuAdmin.Settings.CompensationControl();
			this.lbExternalStorageDevice = new DevComponents.DotNetBar.LabelX();
			this.lbMinFanSpeed = new DevComponents.DotNetBar.LabelX();
			this.nrMinFanSpeed = new DevComponents.Editors.IntegerInput();
			this.lbOthers = new DevComponents.DotNetBar.LabelX();
			this.chbExternalStorageDevice = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.stiOthers = new DevComponents.DotNetBar.SuperTabItem();
			this.superTabControlPanel3 = new DevComponents.DotNetBar.SuperTabControlPanel();
			this.groupPanel4 = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.lbUart = new DevComponents.DotNetBar.LabelX();
			this.nrUartModbusAddress = new DevComponents.Editors.IntegerInput();
			this.cbUartBaudrate = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.cbUartProtocol = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.lbAddress = new DevComponents.DotNetBar.LabelX();
			this.lbInterval = new DevComponents.DotNetBar.LabelX();
			this.lbBaudrate = new DevComponents.DotNetBar.LabelX();
			this.lbProtocol = new DevComponents.DotNetBar.LabelX();
			this.stiCommunication = new DevComponents.DotNetBar.SuperTabItem();
			this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
			this.groupPanel8 = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.lbSoftwareUpgraderVersionCaption = new DevComponents.DotNetBar.LabelX();
			this.lbSoftwareUpgraderVersion = new DevComponents.DotNetBar.LabelX();
			this.lbVersion2 = new DevComponents.DotNetBar.LabelX();
			this.lbVersion1 = new DevComponents.DotNetBar.LabelX();
			this.lbOSVersion = new DevComponents.DotNetBar.LabelX();
			this.lbOsBuild = new DevComponents.DotNetBar.LabelX();
			this.lbSoftwareVersion = new DevComponents.DotNetBar.LabelX();
			this.lbAtmegaVersion = new DevComponents.DotNetBar.LabelX();
			this.lbDigiVersion = new DevComponents.DotNetBar.LabelX();
			this.stiAbout = new DevComponents.DotNetBar.SuperTabItem();
			this.superTabControlPanel7 = new DevComponents.DotNetBar.SuperTabControlPanel();
			this.stiModem = new DevComponents.DotNetBar.SuperTabItem();
			this.superTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
			this.groupPanel1.SuspendLayout();
			this.pnTemperatureScale.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtDate)).BeginInit();
			this.groupPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dnsAddress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nrPort)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gatewayAddress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.maskAddress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ipAddress)).BeginInit();
			this.groupPanel5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nrAlarmActiveTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nrPowerRestartAlarmDelay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nrHumidityHysteresis)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nrProtectionTempMin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nrProtectionTempMax)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nrTemperatureHysteresis)).BeginInit();
			this.groupPanel6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nrHumidityCorrection3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nrHumidityCorrection2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nrHumidityCorrection1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nrCorrectionPoint1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			this.gpSmsAlarming.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.stcSecurity)).BeginInit();
			this.stcSecurity.SuspendLayout();
			this.superTabControlPanel5.SuspendLayout();
			this.superTabControlPanel1.SuspendLayout();
			this.groupPanel9.SuspendLayout();
			this.groupPanel2.SuspendLayout();
			this.superTabControlPanel6.SuspendLayout();
			this.superTabControlPanel4.SuspendLayout();
			this.groupPanel7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nrSmtpPort)).BeginInit();
			this.superTabControlPanel8.SuspendLayout();
			this.groupPanel10.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.AutoLogOutTimeout)).BeginInit();
			this.stControlPanelOthers.SuspendLayout();
			this.grOthers.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nrOpenDoorAlarmDelay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nrMinFanSpeed)).BeginInit();
			this.superTabControlPanel3.SuspendLayout();
			this.groupPanel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nrUartModbusAddress)).BeginInit();
			this.superTabControlPanel2.SuspendLayout();
			this.groupPanel8.SuspendLayout();
			this.superTabControlPanel7.SuspendLayout();
			this.SuspendLayout();
			// 
			// rlSettingsHeader
			// 
			// 
			// 
			// 
			this.rlSettingsHeader.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.rlSettingsHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.rlSettingsHeader.Location = new System.Drawing.Point(0, 0);
			this.rlSettingsHeader.Name = "rlSettingsHeader";
			this.rlSettingsHeader.Size = new System.Drawing.Size(833, 63);
			this.rlSettingsHeader.TabIndex = 39;
			this.rlSettingsHeader.Text = "<b><font color=\"#B02B2C\">Ustawienia</font></b>";
			// 
			// btnSaveSettings
			// 
			this.btnSaveSettings.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnSaveSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSaveSettings.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
			this.btnSaveSettings.Location = new System.Drawing.Point(761, 569);
			this.btnSaveSettings.Name = "btnSaveSettings";
			this.btnSaveSettings.Size = new System.Drawing.Size(95, 39);
			this.btnSaveSettings.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnSaveSettings.TabIndex = 43;
			this.btnSaveSettings.Text = "Zapisz";
			this.btnSaveSettings.Click += new System.EventHandler(this.btnSaveSettings_Click);
			// 
			// lbDate
			// 
			this.lbDate.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbDate.Location = new System.Drawing.Point(11, 21);
			this.lbDate.Name = "lbDate";
			this.lbDate.Size = new System.Drawing.Size(162, 20);
			this.lbDate.TabIndex = 45;
			this.lbDate.Text = "Data";
			this.lbDate.TextAlignment = System.Drawing.StringAlignment.Far;
			// 
			// lbTime
			// 
			this.lbTime.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbTime.Location = new System.Drawing.Point(11, 43);
			this.lbTime.Name = "lbTime";
			this.lbTime.Size = new System.Drawing.Size(162, 20);
			this.lbTime.TabIndex = 46;
			this.lbTime.Text = "Godzina";
			this.lbTime.TextAlignment = System.Drawing.StringAlignment.Far;
			// 
			// groupPanel1
			// 
			// 
			// 
			// 
			this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.groupPanel1.Style.BackColorGradientAngle = 90;
			this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderBottomWidth = 1;
			this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderLeftWidth = 1;
			this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderRightWidth = 1;
			this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderTopWidth = 1;
			this.groupPanel1.Style.CornerDiameter = 4;
			this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupPanel1.Controls.Add(this.btnGetComputerTime);
			this.groupPanel1.Controls.Add(this.pnTemperatureScale);
			this.groupPanel1.Controls.Add(this.lbTemperatureScale);
			this.groupPanel1.Controls.Add(this.lbClock);
			this.groupPanel1.Controls.Add(this.dtTime);
			this.groupPanel1.Controls.Add(this.dtDate);
			this.groupPanel1.Controls.Add(this.lbDate);
			this.groupPanel1.Controls.Add(this.lbTime);
			this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
			this.groupPanel1.DrawTitleBox = false;
			this.groupPanel1.Location = new System.Drawing.Point(200, 133);
			this.groupPanel1.Name = "groupPanel1";
			this.groupPanel1.ShowFocusRectangle = true;
			this.groupPanel1.Size = new System.Drawing.Size(428, 125);
			// 
			// 
			// 
			this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel1.TabIndex = 49;
			// 
			// btnGetComputerTime
			// 
			this.btnGetComputerTime.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnGetComputerTime.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
			this.btnGetComputerTime.Location = new System.Drawing.Point(311, 21);
			this.btnGetComputerTime.Name = "btnGetComputerTime";
			this.btnGetComputerTime.Size = new System.Drawing.Size(83, 41);
			this.btnGetComputerTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnGetComputerTime.TabIndex = 67;
			this.btnGetComputerTime.Text = "Pobierz";
			this.btnGetComputerTime.Click += new System.EventHandler(this.btnGetComputerTime_Click);
			// 
			// pnTemperatureScale
			// 
			this.pnTemperatureScale.CanvasColor = System.Drawing.SystemColors.Control;
			this.pnTemperatureScale.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.pnTemperatureScale.Controls.Add(this.chbCelsius);
			this.pnTemperatureScale.Controls.Add(this.chbFarenheit);
			this.pnTemperatureScale.DisabledBackColor = System.Drawing.Color.Empty;
			this.pnTemperatureScale.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnTemperatureScale.Location = new System.Drawing.Point(0, 96);
			this.pnTemperatureScale.Name = "pnTemperatureScale";
			this.pnTemperatureScale.Size = new System.Drawing.Size(426, 27);
			// 
			// 
			// 
			this.pnTemperatureScale.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.pnTemperatureScale.Style.BackColor1.Color = System.Drawing.Color.Transparent;
			this.pnTemperatureScale.Style.BorderColor.Color = System.Drawing.Color.Transparent;
			this.pnTemperatureScale.Style.ForeColor.Color = System.Drawing.Color.Red;
			this.pnTemperatureScale.Style.GradientAngle = 90;
			this.pnTemperatureScale.TabIndex = 65;
			// 
			// chbCelsius
			// 
			this.chbCelsius.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.chbCelsius.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.chbCelsius.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
			this.chbCelsius.FocusCuesEnabled = false;
			this.chbCelsius.Location = new System.Drawing.Point(72, 2);
			this.chbCelsius.Name = "chbCelsius";
			this.chbCelsius.Size = new System.Drawing.Size(114, 23);
			this.chbCelsius.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.chbCelsius.TabIndex = 63;
			this.chbCelsius.TabStop = false;
			this.chbCelsius.Text = "Celsius";
			// 
			// chbFarenheit
			// 
			this.chbFarenheit.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.chbFarenheit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.chbFarenheit.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
			this.chbFarenheit.FocusCuesEnabled = false;
			this.chbFarenheit.Location = new System.Drawing.Point(213, 2);
			this.chbFarenheit.Name = "chbFarenheit";
			this.chbFarenheit.Size = new System.Drawing.Size(114, 23);
			this.chbFarenheit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.chbFarenheit.TabIndex = 64;
			this.chbFarenheit.TabStop = false;
			this.chbFarenheit.Text = "Farenheit";
			// 
			// lbTemperatureScale
			// 
			this.lbTemperatureScale.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbTemperatureScale.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbTemperatureScale.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbTemperatureScale.Location = new System.Drawing.Point(3, 76);
			this.lbTemperatureScale.Name = "lbTemperatureScale";
			this.lbTemperatureScale.Size = new System.Drawing.Size(392, 15);
			this.lbTemperatureScale.TabIndex = 62;
			this.lbTemperatureScale.Text = "Skala temperatury";
			// 
			// lbClock
			// 
			this.lbClock.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbClock.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbClock.Dock = System.Windows.Forms.DockStyle.Top;
			this.lbClock.Font = new System.Drawing.Font("Tahoma", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbClock.ForeColor = System.Drawing.Color.FromArgb(176, 43, 44);
			this.lbClock.Location = new System.Drawing.Point(0, 0);
			this.lbClock.Name = "lbClock";
			this.lbClock.PaddingLeft = 5;
			this.lbClock.Size = new System.Drawing.Size(426, 20);
			this.lbClock.TabIndex = 49;
			this.lbClock.Text = "Zegar";
			// 
			// dtTime
			// 
			// 
			// 
			// 
			this.dtTime.BackgroundStyle.Class = "DateTimeInputBackground";
			this.dtTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dtTime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
			this.dtTime.Format = DevComponents.Editors.eDateTimePickerFormat.Time;
			this.dtTime.IsPopupCalendarOpen = false;
			this.dtTime.Location = new System.Drawing.Point(179, 43);
			// 
			// 
			// 
			// 
			// 
			// 
			this.dtTime.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
			this.dtTime.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dtTime.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
			this.dtTime.MonthCalendar.ClearButtonVisible = true;
			// 
			// 
			// 
			this.dtTime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
			this.dtTime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
			this.dtTime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.dtTime.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.dtTime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			this.dtTime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
			this.dtTime.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dtTime.MonthCalendar.DisplayMonth = new System.DateTime(2010, 5, 1, 0, 0, 0, 0);
			this.dtTime.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
			// 
			// 
			// 
			this.dtTime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.dtTime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
			this.dtTime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.dtTime.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dtTime.MonthCalendar.TodayButtonVisible = true;
			this.dtTime.MonthCalendar.Visible = false;
			this.dtTime.Name = "dtTime";
			this.dtTime.Size = new System.Drawing.Size(126, 20);
			this.dtTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.dtTime.TabIndex = 48;
			// 
			// dtDate
			// 
			// 
			// 
			// 
			this.dtDate.BackgroundStyle.Class = "DateTimeInputBackground";
			this.dtDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dtDate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
			this.dtDate.IsPopupCalendarOpen = false;
			this.dtDate.Location = new System.Drawing.Point(179, 21);
			this.dtDate.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
			this.dtDate.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
			// 
			// 
			// 
			this.dtDate.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
			this.dtDate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dtDate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
			this.dtDate.MonthCalendar.ClearButtonVisible = true;
			// 
			// 
			// 
			this.dtDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
			this.dtDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
			this.dtDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.dtDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.dtDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			this.dtDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
			this.dtDate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dtDate.MonthCalendar.DisplayMonth = new System.DateTime(2010, 5, 1, 0, 0, 0, 0);
			this.dtDate.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
			// 
			// 
			// 
			this.dtDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.dtDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
			this.dtDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.dtDate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dtDate.MonthCalendar.TodayButtonVisible = true;
			this.dtDate.Name = "dtDate";
			this.dtDate.Size = new System.Drawing.Size(126, 20);
			this.dtDate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.dtDate.TabIndex = 47;
			// 
			// requiredFieldValidator1
			// 
			this.requiredFieldValidator1.ErrorMessage = "Your error message here.";
			this.requiredFieldValidator1.HighlightColor = DevComponents.DotNetBar.Validator.eHighlightColor.Red;
			// 
			// groupPanel3
			// 
			// 
			// 
			// 
			this.groupPanel3.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.groupPanel3.Style.BackColorGradientAngle = 90;
			this.groupPanel3.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.groupPanel3.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel3.Style.BorderBottomWidth = 1;
			this.groupPanel3.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.groupPanel3.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel3.Style.BorderLeftWidth = 1;
			this.groupPanel3.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel3.Style.BorderRightWidth = 1;
			this.groupPanel3.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel3.Style.BorderTopWidth = 1;
			this.groupPanel3.Style.CornerDiameter = 4;
			this.groupPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel3.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupPanel3.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.groupPanel3.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupPanel3.Controls.Add(this.lbDns);
			this.groupPanel3.Controls.Add(this.dnsAddress);
			this.groupPanel3.Controls.Add(this.lbNetwork);
			this.groupPanel3.Controls.Add(this.lbPort);
			this.groupPanel3.Controls.Add(this.lbGateway);
			this.groupPanel3.Controls.Add(this.lbMask);
			this.groupPanel3.Controls.Add(this.lbIp);
			this.groupPanel3.Controls.Add(this.nrPort);
			this.groupPanel3.Controls.Add(this.gatewayAddress);
			this.groupPanel3.Controls.Add(this.maskAddress);
			this.groupPanel3.Controls.Add(this.ipAddress);
			this.groupPanel3.DisabledBackColor = System.Drawing.Color.Empty;
			this.groupPanel3.DrawTitleBox = false;
			this.groupPanel3.Location = new System.Drawing.Point(201, 195);
			this.groupPanel3.Name = "groupPanel3";
			this.groupPanel3.Size = new System.Drawing.Size(428, 141);
			// 
			// 
			// 
			this.groupPanel3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.groupPanel3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel3.TabIndex = 51;
			// 
			// lbDns
			// 
			this.lbDns.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbDns.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbDns.Location = new System.Drawing.Point(17, 91);
			this.lbDns.Name = "lbDns";
			this.lbDns.Size = new System.Drawing.Size(162, 20);
			this.lbDns.TabIndex = 53;
			this.lbDns.Text = "Dns";
			this.lbDns.TextAlignment = System.Drawing.StringAlignment.Far;
			// 
			// dnsAddress
			// 
			// 
			// 
			// 
			this.dnsAddress.AllowEmptyState = false;
			this.dnsAddress.AutoOverwrite = true;
			this.dnsAddress.BackgroundStyle.Class = "DateTimeInputBackground";
			this.dnsAddress.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dnsAddress.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
			this.dnsAddress.Location = new System.Drawing.Point(185, 91);
			this.dnsAddress.Name = "dnsAddress";
			this.dnsAddress.Size = new System.Drawing.Size(133, 20);
			this.dnsAddress.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.dnsAddress.TabIndex = 52;
			// 
			// lbNetwork
			// 
			this.lbNetwork.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbNetwork.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbNetwork.Dock = System.Windows.Forms.DockStyle.Top;
			this.lbNetwork.Font = new System.Drawing.Font("Tahoma", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbNetwork.ForeColor = System.Drawing.Color.FromArgb(176, 43, 44);
			this.lbNetwork.Location = new System.Drawing.Point(0, 0);
			this.lbNetwork.Name = "lbNetwork";
			this.lbNetwork.PaddingLeft = 5;
			this.lbNetwork.Size = new System.Drawing.Size(426, 20);
			this.lbNetwork.TabIndex = 51;
			this.lbNetwork.Text = "Sieć";
			// 
			// lbPort
			// 
			this.lbPort.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbPort.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbPort.Location = new System.Drawing.Point(17, 113);
			this.lbPort.Name = "lbPort";
			this.lbPort.Size = new System.Drawing.Size(162, 20);
			this.lbPort.TabIndex = 49;
			this.lbPort.Text = "Port";
			this.lbPort.TextAlignment = System.Drawing.StringAlignment.Far;
			// 
			// lbGateway
			// 
			this.lbGateway.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbGateway.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbGateway.Location = new System.Drawing.Point(17, 69);
			this.lbGateway.Name = "lbGateway";
			this.lbGateway.Size = new System.Drawing.Size(162, 20);
			this.lbGateway.TabIndex = 48;
			this.lbGateway.Text = "Brama";
			this.lbGateway.TextAlignment = System.Drawing.StringAlignment.Far;
			// 
			// lbMask
			// 
			this.lbMask.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbMask.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbMask.Location = new System.Drawing.Point(17, 47);
			this.lbMask.Name = "lbMask";
			this.lbMask.Size = new System.Drawing.Size(162, 20);
			this.lbMask.TabIndex = 47;
			this.lbMask.Text = "Maska";
			this.lbMask.TextAlignment = System.Drawing.StringAlignment.Far;
			// 
			// lbIp
			// 
			this.lbIp.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbIp.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbIp.Location = new System.Drawing.Point(17, 25);
			this.lbIp.Name = "lbIp";
			this.lbIp.Size = new System.Drawing.Size(162, 20);
			this.lbIp.TabIndex = 46;
			this.lbIp.Text = "IP";
			this.lbIp.TextAlignment = System.Drawing.StringAlignment.Far;
			// 
			// nrPort
			// 
			// 
			// 
			// 
			this.nrPort.BackgroundStyle.Class = "DateTimeInputBackground";
			this.nrPort.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.nrPort.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
			this.nrPort.Location = new System.Drawing.Point(250, 113);
			this.nrPort.MaxValue = 65535;
			this.nrPort.MinValue = 1024;
			this.nrPort.Name = "nrPort";
			this.nrPort.ShowUpDown = true;
			this.nrPort.Size = new System.Drawing.Size(68, 20);
			this.nrPort.TabIndex = 3;
			this.nrPort.Value = 1024;
			// 
			// gatewayAddress
			// 
			// 
			// 
			// 
			this.gatewayAddress.AllowEmptyState = false;
			this.gatewayAddress.AutoOverwrite = true;
			this.gatewayAddress.BackgroundStyle.Class = "DateTimeInputBackground";
			this.gatewayAddress.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.gatewayAddress.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
			this.gatewayAddress.Location = new System.Drawing.Point(185, 69);
			this.gatewayAddress.Name = "gatewayAddress";
			this.gatewayAddress.Size = new System.Drawing.Size(133, 20);
			this.gatewayAddress.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.gatewayAddress.TabIndex = 2;
			// 
			// maskAddress
			// 
			// 
			// 
			// 
			this.maskAddress.AllowEmptyState = false;
			this.maskAddress.AutoOverwrite = true;
			this.maskAddress.BackgroundStyle.Class = "DateTimeInputBackground";
			this.maskAddress.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.maskAddress.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
			this.maskAddress.Location = new System.Drawing.Point(185, 47);
			this.maskAddress.Name = "maskAddress";
			this.maskAddress.Size = new System.Drawing.Size(133, 20);
			this.maskAddress.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.maskAddress.TabIndex = 1;
			// 
			// ipAddress
			// 
			// 
			// 
			// 
			this.ipAddress.AllowEmptyState = false;
			this.ipAddress.AutoOverwrite = true;
			this.ipAddress.BackgroundStyle.Class = "DateTimeInputBackground";
			this.ipAddress.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ipAddress.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
			this.ipAddress.Location = new System.Drawing.Point(185, 25);
			this.ipAddress.Name = "ipAddress";
			this.ipAddress.Size = new System.Drawing.Size(133, 20);
			this.ipAddress.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.ipAddress.TabIndex = 0;
			// 
			// groupPanel5
			// 
			// 
			// 
			// 
			this.groupPanel5.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.groupPanel5.Style.BackColorGradientAngle = 90;
			this.groupPanel5.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.groupPanel5.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel5.Style.BorderBottomWidth = 1;
			this.groupPanel5.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.groupPanel5.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel5.Style.BorderLeftWidth = 1;
			this.groupPanel5.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel5.Style.BorderRightWidth = 1;
			this.groupPanel5.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel5.Style.BorderTopWidth = 1;
			this.groupPanel5.Style.CornerDiameter = 4;
			this.groupPanel5.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel5.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupPanel5.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.groupPanel5.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.groupPanel5.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPanel5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupPanel5.Controls.Add(this.nrAlarmActiveTime);
			this.groupPanel5.Controls.Add(this.lbAlarmActiveTime);
			this.groupPanel5.Controls.Add(this.nrPowerRestartAlarmDelay);
			this.groupPanel5.Controls.Add(this.lbPowerRestartAlarmDelay);
			this.groupPanel5.Controls.Add(this.nrHumidityHysteresis);
			this.groupPanel5.Controls.Add(this.lbHumidityHysteresis);
			this.groupPanel5.Controls.Add(this.lbAlarms);
			this.groupPanel5.Controls.Add(this.nrProtectionTempMin);
			this.groupPanel5.Controls.Add(this.lbOverTemp);
			this.groupPanel5.Controls.Add(this.nrProtectionTempMax);
			this.groupPanel5.Controls.Add(this.nrTemperatureHysteresis);
			this.groupPanel5.Controls.Add(this.lbTemperatureHysteresis);
			this.groupPanel5.Controls.Add(this.lbUnderTemp);
			this.groupPanel5.DisabledBackColor = System.Drawing.Color.Empty;
			this.groupPanel5.DrawTitleBox = false;
			this.groupPanel5.Location = new System.Drawing.Point(200, 102);
			this.groupPanel5.Name = "groupPanel5";
			this.groupPanel5.Size = new System.Drawing.Size(428, 186);
			// 
			// 
			// 
			this.groupPanel5.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.groupPanel5.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel5.TabIndex = 53;
			// 
			// nrAlarmActiveTime
			// 
			// 
			// 
			// 
			this.nrAlarmActiveTime.BackgroundStyle.Class = "DateTimeInputBackground";
			this.nrAlarmActiveTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.nrAlarmActiveTime.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
			this.nrAlarmActiveTime.Location = new System.Drawing.Point(223, 155);
			this.nrAlarmActiveTime.MaxValue = 250;
			this.nrAlarmActiveTime.MinValue = 10;
			this.nrAlarmActiveTime.Name = "nrAlarmActiveTime";
			this.nrAlarmActiveTime.ShowUpDown = true;
			this.nrAlarmActiveTime.Size = new System.Drawing.Size(80, 20);
			this.nrAlarmActiveTime.TabIndex = 61;
			this.nrAlarmActiveTime.Value = 10;
			// 
			// lbAlarmActiveTime
			// 
			this.lbAlarmActiveTime.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbAlarmActiveTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbAlarmActiveTime.Location = new System.Drawing.Point(55, 155);
			this.lbAlarmActiveTime.Name = "lbAlarmActiveTime";
			this.lbAlarmActiveTime.Size = new System.Drawing.Size(162, 20);
			this.lbAlarmActiveTime.TabIndex = 60;
			this.lbAlarmActiveTime.Text = "Czas alarmu";
			this.lbAlarmActiveTime.TextAlignment = System.Drawing.StringAlignment.Far;
			// 
			// nrPowerRestartAlarmDelay
			// 
			// 
			// 
			// 
			this.nrPowerRestartAlarmDelay.BackgroundStyle.Class = "DateTimeInputBackground";
			this.nrPowerRestartAlarmDelay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.nrPowerRestartAlarmDelay.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
			this.nrPowerRestartAlarmDelay.Location = new System.Drawing.Point(222, 129);
			this.nrPowerRestartAlarmDelay.MaxValue = 15;
			this.nrPowerRestartAlarmDelay.MinValue = 0;
			this.nrPowerRestartAlarmDelay.Name = "nrPowerRestartAlarmDelay";
			this.nrPowerRestartAlarmDelay.ShowUpDown = true;
			this.nrPowerRestartAlarmDelay.Size = new System.Drawing.Size(80, 20);
			this.nrPowerRestartAlarmDelay.TabIndex = 59;
			// 
			// lbPowerRestartAlarmDelay
			// 
			this.lbPowerRestartAlarmDelay.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbPowerRestartAlarmDelay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbPowerRestartAlarmDelay.Location = new System.Drawing.Point(4, 129);
			this.lbPowerRestartAlarmDelay.Name = "lbPowerRestartAlarmDelay";
			this.lbPowerRestartAlarmDelay.Size = new System.Drawing.Size(212, 20);
			this.lbPowerRestartAlarmDelay.TabIndex = 58;
			this.lbPowerRestartAlarmDelay.Text = "Opóźnienie alarmu po zaniku zasilania";
			this.lbPowerRestartAlarmDelay.TextAlignment = System.Drawing.StringAlignment.Far;
			// 
			// nrHumidityHysteresis
			// 
			// 
			// 
			// 
			this.nrHumidityHysteresis.BackgroundStyle.Class = "DateTimeInputBackground";
			this.nrHumidityHysteresis.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.nrHumidityHysteresis.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
			this.nrHumidityHysteresis.DisplayFormat = "#.#";
			this.nrHumidityHysteresis.Increment = 1D;
			this.nrHumidityHysteresis.Location = new System.Drawing.Point(223, 47);
			this.nrHumidityHysteresis.LockUpdateChecked = false;
			this.nrHumidityHysteresis.MaxValue = 30;
			this.nrHumidityHysteresis.MinValue = 5;
			this.nrHumidityHysteresis.Name = "nrHumidityHysteresis";
			this.nrHumidityHysteresis.ShowCheckBox = true;
			this.nrHumidityHysteresis.ShowUpDown = true;
			this.nrHumidityHysteresis.Size = new System.Drawing.Size(120, 20);
			this.nrHumidityHysteresis.TabIndex = 57;
			this.nrHumidityHysteresis.Value = 5;
			// 
			// lbHumidityHysteresis
			// 
			this.lbHumidityHysteresis.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbHumidityHysteresis.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbHumidityHysteresis.Location = new System.Drawing.Point(54, 47);
			this.lbHumidityHysteresis.Name = "lbHumidityHysteresis";
			this.lbHumidityHysteresis.Size = new System.Drawing.Size(162, 20);
			this.lbHumidityHysteresis.TabIndex = 56;
			this.lbHumidityHysteresis.Text = "Histereza wilgotności";
			this.lbHumidityHysteresis.TextAlignment = System.Drawing.StringAlignment.Far;
			// 
			// lbAlarms
			// 
			this.lbAlarms.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbAlarms.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbAlarms.Dock = System.Windows.Forms.DockStyle.Top;
			this.lbAlarms.Font = new System.Drawing.Font("Tahoma", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbAlarms.ForeColor = System.Drawing.Color.FromArgb(176, 43, 44);
			this.lbAlarms.Location = new System.Drawing.Point(0, 0);
			this.lbAlarms.Name = "lbAlarms";
			this.lbAlarms.PaddingLeft = 5;
			this.lbAlarms.Size = new System.Drawing.Size(426, 20);
			this.lbAlarms.TabIndex = 55;
			this.lbAlarms.Text = "Alarmy";
			// 
			// nrProtectionTempMin
			// 
			// 
			// 
			// 
			this.nrProtectionTempMin.BackgroundStyle.Class = "DateTimeInputBackground";
			this.nrProtectionTempMin.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.nrProtectionTempMin.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
			this.nrProtectionTempMin.Location = new System.Drawing.Point(223, 91);
			this.nrProtectionTempMin.MaxValue = 5;
			this.nrProtectionTempMin.MinValue = 0;
			this.nrProtectionTempMin.Name = "nrProtectionTempMin";
			this.nrProtectionTempMin.ShowUpDown = true;
			this.nrProtectionTempMin.Size = new System.Drawing.Size(80, 20);
			this.nrProtectionTempMin.TabIndex = 50;
			// 
			// lbOverTemp
			// 
			this.lbOverTemp.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbOverTemp.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbOverTemp.Location = new System.Drawing.Point(54, 69);
			this.lbOverTemp.Name = "lbOverTemp";
			this.lbOverTemp.Size = new System.Drawing.Size(162, 20);
			this.lbOverTemp.TabIndex = 49;
			this.lbOverTemp.Text = "nadtemperaturowa";
			this.lbOverTemp.TextAlignment = System.Drawing.StringAlignment.Far;
			// 
			// nrProtectionTempMax
			// 
			// 
			// 
			// 
			this.nrProtectionTempMax.BackgroundStyle.Class = "DateTimeInputBackground";
			this.nrProtectionTempMax.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.nrProtectionTempMax.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
			this.nrProtectionTempMax.Location = new System.Drawing.Point(223, 69);
			this.nrProtectionTempMax.MaxValue = 5;
			this.nrProtectionTempMax.MinValue = 0;
			this.nrProtectionTempMax.Name = "nrProtectionTempMax";
			this.nrProtectionTempMax.ShowUpDown = true;
			this.nrProtectionTempMax.Size = new System.Drawing.Size(80, 20);
			this.nrProtectionTempMax.TabIndex = 48;
			// 
			// nrTemperatureHysteresis
			// 
			// 
			// 
			// 
			this.nrTemperatureHysteresis.BackgroundStyle.Class = "DateTimeInputBackground";
			this.nrTemperatureHysteresis.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.nrTemperatureHysteresis.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
			this.nrTemperatureHysteresis.DisplayFormat = "0.0";
			this.nrTemperatureHysteresis.Increment = 0.1D;
			this.nrTemperatureHysteresis.Location = new System.Drawing.Point(223, 25);
			this.nrTemperatureHysteresis.LockUpdateChecked = false;
			this.nrTemperatureHysteresis.MaxValue = 5D;
			this.nrTemperatureHysteresis.MinValue = 0D;
			this.nrTemperatureHysteresis.Name = "nrTemperatureHysteresis";
			this.nrTemperatureHysteresis.ShowCheckBox = true;
			this.nrTemperatureHysteresis.ShowUpDown = true;
			this.nrTemperatureHysteresis.Size = new System.Drawing.Size(120, 20);
			this.nrTemperatureHysteresis.TabIndex = 47;
			// 
			// lbTemperatureHysteresis
			// 
			this.lbTemperatureHysteresis.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbTemperatureHysteresis.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbTemperatureHysteresis.Location = new System.Drawing.Point(54, 25);
			this.lbTemperatureHysteresis.Name = "lbTemperatureHysteresis";
			this.lbTemperatureHysteresis.Size = new System.Drawing.Size(162, 20);
			this.lbTemperatureHysteresis.TabIndex = 45;
			this.lbTemperatureHysteresis.Text = "Histereza temperatury";
			this.lbTemperatureHysteresis.TextAlignment = System.Drawing.StringAlignment.Far;
			// 
			// lbUnderTemp
			// 
			this.lbUnderTemp.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbUnderTemp.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbUnderTemp.Location = new System.Drawing.Point(55, 91);
			this.lbUnderTemp.Name = "lbUnderTemp";
			this.lbUnderTemp.Size = new System.Drawing.Size(162, 20);
			this.lbUnderTemp.TabIndex = 46;
			this.lbUnderTemp.Text = "podtemperaturowa";
			this.lbUnderTemp.TextAlignment = System.Drawing.StringAlignment.Far;
			// 
			// groupPanel6
			// 
			// 
			// 
			// 
			this.groupPanel6.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.groupPanel6.Style.BackColorGradientAngle = 90;
			this.groupPanel6.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.groupPanel6.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel6.Style.BorderBottomWidth = 1;
			this.groupPanel6.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.groupPanel6.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel6.Style.BorderLeftWidth = 1;
			this.groupPanel6.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel6.Style.BorderRightWidth = 1;
			this.groupPanel6.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel6.Style.BorderTopWidth = 1;
			this.groupPanel6.Style.CornerDiameter = 4;
			this.groupPanel6.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel6.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupPanel6.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.groupPanel6.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.groupPanel6.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPanel6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupPanel6.Controls.Add(this.labelX1);
			this.groupPanel6.Controls.Add(this.lbCorrection);
			this.groupPanel6.Controls.Add(this.lbT1);
			this.groupPanel6.Controls.Add(this.lbHumidityCaption3);
			this.groupPanel6.Controls.Add(this.lbHumidityCaption2);
			this.groupPanel6.Controls.Add(this.lbHumidityCaption1);
			this.groupPanel6.Controls.Add(this.lbHumidityCorrection);
			this.groupPanel6.Controls.Add(this.lbTemperatureCorrection);
			this.groupPanel6.Controls.Add(this.nrHumidityCorrection3);
			this.groupPanel6.Controls.Add(this.nrHumidityCorrection2);
			this.groupPanel6.Controls.Add(this.nrHumidityCorrection1);
			this.groupPanel6.Controls.Add(this.nrCorrectionPoint1);
			this.groupPanel6.DisabledBackColor = System.Drawing.Color.Empty;
			this.groupPanel6.DrawTitleBox = false;
			this.groupPanel6.Location = new System.Drawing.Point(168, 112);
			this.groupPanel6.Name = "groupPanel6";
			this.groupPanel6.Size = new System.Drawing.Size(492, 166);
			// 
			// 
			// 
			this.groupPanel6.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.groupPanel6.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel6.TabIndex = 54;
			// 
			// labelX1
			// 
			this.labelX1.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labelX1.Location = new System.Drawing.Point(114, 72);
			this.labelX1.Name = "labelX1";
			this.labelX1.Size = new System.Drawing.Size(20, 13);
			this.labelX1.TabIndex = 60;
			this.labelX1.Text = "° C";
			this.labelX1.TextAlignment = System.Drawing.StringAlignment.Center;
			this.labelX1.Visible = false;
			// 
			// lbCorrection
			// 
			this.lbCorrection.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbCorrection.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbCorrection.Dock = System.Windows.Forms.DockStyle.Top;
			this.lbCorrection.Font = new System.Drawing.Font("Tahoma", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbCorrection.ForeColor = System.Drawing.Color.FromArgb(176, 43, 44);
			this.lbCorrection.Location = new System.Drawing.Point(0, 0);
			this.lbCorrection.Name = "lbCorrection";
			this.lbCorrection.PaddingLeft = 5;
			this.lbCorrection.Size = new System.Drawing.Size(490, 20);
			this.lbCorrection.TabIndex = 55;
			this.lbCorrection.Text = "Korekcje";
			// 
			// lbT1
			// 
			this.lbT1.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbT1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbT1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbT1.Location = new System.Drawing.Point(34, 52);
			this.lbT1.Name = "lbT1";
			this.lbT1.Size = new System.Drawing.Size(74, 13);
			this.lbT1.TabIndex = 51;
			this.lbT1.Text = "50 ° C";
			this.lbT1.TextAlignment = System.Drawing.StringAlignment.Center;
			this.lbT1.Visible = false;
			// 
			// lbHumidityCaption3
			// 
			this.lbHumidityCaption3.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbHumidityCaption3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbHumidityCaption3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbHumidityCaption3.Location = new System.Drawing.Point(194, 121);
			this.lbHumidityCaption3.Name = "lbHumidityCaption3";
			this.lbHumidityCaption3.Size = new System.Drawing.Size(74, 13);
			this.lbHumidityCaption3.TabIndex = 50;
			this.lbHumidityCaption3.Text = "71÷100%";
			this.lbHumidityCaption3.TextAlignment = System.Drawing.StringAlignment.Center;
			// 
			// lbHumidityCaption2
			// 
			this.lbHumidityCaption2.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbHumidityCaption2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbHumidityCaption2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbHumidityCaption2.Location = new System.Drawing.Point(114, 121);
			this.lbHumidityCaption2.Name = "lbHumidityCaption2";
			this.lbHumidityCaption2.Size = new System.Drawing.Size(74, 13);
			this.lbHumidityCaption2.TabIndex = 49;
			this.lbHumidityCaption2.Text = "61÷70%";
			this.lbHumidityCaption2.TextAlignment = System.Drawing.StringAlignment.Center;
			// 
			// lbHumidityCaption1
			// 
			this.lbHumidityCaption1.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbHumidityCaption1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbHumidityCaption1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbHumidityCaption1.Location = new System.Drawing.Point(34, 121);
			this.lbHumidityCaption1.Name = "lbHumidityCaption1";
			this.lbHumidityCaption1.Size = new System.Drawing.Size(74, 13);
			this.lbHumidityCaption1.TabIndex = 48;
			this.lbHumidityCaption1.Text = "0÷60%";
			this.lbHumidityCaption1.TextAlignment = System.Drawing.StringAlignment.Center;
			// 
			// lbHumidityCorrection
			// 
			this.lbHumidityCorrection.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbHumidityCorrection.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbHumidityCorrection.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbHumidityCorrection.Location = new System.Drawing.Point(3, 92);
			this.lbHumidityCorrection.Name = "lbHumidityCorrection";
			this.lbHumidityCorrection.Size = new System.Drawing.Size(162, 20);
			this.lbHumidityCorrection.TabIndex = 47;
			this.lbHumidityCorrection.Text = "Korekcja wilgotności";
			// 
			// lbTemperatureCorrection
			// 
			this.lbTemperatureCorrection.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbTemperatureCorrection.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbTemperatureCorrection.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbTemperatureCorrection.Location = new System.Drawing.Point(3, 25);
			this.lbTemperatureCorrection.Name = "lbTemperatureCorrection";
			this.lbTemperatureCorrection.Size = new System.Drawing.Size(162, 20);
			this.lbTemperatureCorrection.TabIndex = 46;
			this.lbTemperatureCorrection.Text = "Korekcja temperatury";
			// 
			// nrHumidityCorrection3
			// 
			// 
			// 
			// 
			this.nrHumidityCorrection3.BackgroundStyle.Class = "DateTimeInputBackground";
			this.nrHumidityCorrection3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.nrHumidityCorrection3.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
			this.nrHumidityCorrection3.DisplayFormat = "0.0";
			this.nrHumidityCorrection3.Increment = 0.1D;
			this.nrHumidityCorrection3.Location = new System.Drawing.Point(194, 136);
			this.nrHumidityCorrection3.MaxValue = 10;
			this.nrHumidityCorrection3.MinValue = -10;
			this.nrHumidityCorrection3.Name = "nrHumidityCorrection3";
			this.nrHumidityCorrection3.ShowUpDown = true;
			this.nrHumidityCorrection3.Size = new System.Drawing.Size(74, 20);
			this.nrHumidityCorrection3.TabIndex = 5;
			// 
			// nrHumidityCorrection2
			// 
			// 
			// 
			// 
			this.nrHumidityCorrection2.BackgroundStyle.Class = "DateTimeInputBackground";
			this.nrHumidityCorrection2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.nrHumidityCorrection2.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
			this.nrHumidityCorrection2.DisplayFormat = "0.0";
			this.nrHumidityCorrection2.Increment = 0.1D;
			this.nrHumidityCorrection2.Location = new System.Drawing.Point(114, 136);
			this.nrHumidityCorrection2.MaxValue = 10;
			this.nrHumidityCorrection2.MinValue = -10;
			this.nrHumidityCorrection2.Name = "nrHumidityCorrection2";
			this.nrHumidityCorrection2.ShowUpDown = true;
			this.nrHumidityCorrection2.Size = new System.Drawing.Size(74, 20);
			this.nrHumidityCorrection2.TabIndex = 4;
			// 
			// nrHumidityCorrection1
			// 
			// 
			// 
			// 
			this.nrHumidityCorrection1.BackgroundStyle.Class = "DateTimeInputBackground";
			this.nrHumidityCorrection1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.nrHumidityCorrection1.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
			this.nrHumidityCorrection1.DisplayFormat = "0.0";
			this.nrHumidityCorrection1.Increment = 0.1D;
			this.nrHumidityCorrection1.Location = new System.Drawing.Point(34, 136);
			this.nrHumidityCorrection1.MaxValue = 10;
			this.nrHumidityCorrection1.MinValue = -10;
			this.nrHumidityCorrection1.Name = "nrHumidityCorrection1";
			this.nrHumidityCorrection1.ShowUpDown = true;
			this.nrHumidityCorrection1.Size = new System.Drawing.Size(74, 20);
			this.nrHumidityCorrection1.TabIndex = 3;
			// 
			// nrCorrectionPoint1
			// 
			// 
			// 
			// 
			this.nrCorrectionPoint1.BackgroundStyle.Class = "DateTimeInputBackground";
			this.nrCorrectionPoint1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.nrCorrectionPoint1.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
			this.nrCorrectionPoint1.DisplayFormat = "0.0";
			this.nrCorrectionPoint1.Increment = 0.1D;
			this.nrCorrectionPoint1.Location = new System.Drawing.Point(34, 67);
			this.nrCorrectionPoint1.MaxValue = 5;
			this.nrCorrectionPoint1.MinValue = -5;
			this.nrCorrectionPoint1.Name = "nrCorrectionPoint1";
			this.nrCorrectionPoint1.ShowUpDown = true;
			this.nrCorrectionPoint1.Size = new System.Drawing.Size(74, 20);
			this.nrCorrectionPoint1.TabIndex = 0;
			// 
			// superValidator1
			// 
			this.superValidator1.ContainerControl = this;
			this.superValidator1.ErrorProvider = this.errorProvider1;
			this.superValidator1.Highlighter = this.highlighter1;
			this.superValidator1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			this.errorProvider1.Icon = ((System.Drawing.Icon)(resources.GetObject("errorProvider1.Icon")));
			// 
			// highlighter1
			// 
			this.highlighter1.ContainerControl = this;
			this.highlighter1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
			// 
			// mtbUartInterval
			// 
			// 
			// 
			// 
			this.mtbUartInterval.BackgroundStyle.Class = "TextBoxBorder";
			this.mtbUartInterval.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.mtbUartInterval.ButtonClear.Visible = true;
			this.mtbUartInterval.Location = new System.Drawing.Point(184, 69);
			this.mtbUartInterval.Mask = "00:00:00";
			this.mtbUartInterval.Name = "mtbUartInterval";
			this.mtbUartInterval.PromptChar = '0';
			this.mtbUartInterval.Size = new System.Drawing.Size(135, 20);
			this.mtbUartInterval.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.mtbUartInterval.TabIndex = 53;
			this.mtbUartInterval.Text = "";
			this.mtbUartInterval.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludePromptAndLiterals;
			this.superValidator1.SetValidator1(this.mtbUartInterval, this.regularExpressionValidator1);
			// 
			// regularExpressionValidator1
			// 
			this.regularExpressionValidator1.ErrorMessage = "Your error message here.";
			this.regularExpressionValidator1.HighlightColor = DevComponents.DotNetBar.Validator.eHighlightColor.Red;
			this.regularExpressionValidator1.ValidationExpression = "^(([0][0-1])(([:][0-5]\\d){1,2})(([:][0-5]\\d){1,2}))$";
			// 
			// gpSmsAlarming
			// 
			// 
			// 
			// 
			this.gpSmsAlarming.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.gpSmsAlarming.Style.BackColorGradientAngle = 90;
			this.gpSmsAlarming.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.gpSmsAlarming.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.gpSmsAlarming.Style.BorderBottomWidth = 1;
			this.gpSmsAlarming.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.gpSmsAlarming.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.gpSmsAlarming.Style.BorderLeftWidth = 1;
			this.gpSmsAlarming.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.gpSmsAlarming.Style.BorderRightWidth = 1;
			this.gpSmsAlarming.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.gpSmsAlarming.Style.BorderTopWidth = 1;
			this.gpSmsAlarming.Style.CornerDiameter = 4;
			this.gpSmsAlarming.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.gpSmsAlarming.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.gpSmsAlarming.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.gpSmsAlarming.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.gpSmsAlarming.CanvasColor = System.Drawing.SystemColors.Control;
			this.gpSmsAlarming.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.gpSmsAlarming.Controls.Add(this.lbActiveMobileAlarm);
			this.gpSmsAlarming.Controls.Add(this.chbHumidityAlarming);
			this.gpSmsAlarming.Controls.Add(this.tbNumber2);
			this.gpSmsAlarming.Controls.Add(this.tbNumber1);
			this.gpSmsAlarming.Controls.Add(this.chbTemperatureAlarming);
			this.gpSmsAlarming.Controls.Add(this.lbNumber2);
			this.gpSmsAlarming.Controls.Add(this.lbMobileAlarming);
			this.gpSmsAlarming.Controls.Add(this.lbNumber1);
			this.gpSmsAlarming.DisabledBackColor = System.Drawing.Color.Empty;
			this.gpSmsAlarming.DrawTitleBox = false;
			this.gpSmsAlarming.Location = new System.Drawing.Point(200, 125);
			this.gpSmsAlarming.Name = "gpSmsAlarming";
			this.gpSmsAlarming.Size = new System.Drawing.Size(428, 140);
			// 
			// 
			// 
			this.gpSmsAlarming.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.gpSmsAlarming.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.gpSmsAlarming.TabIndex = 56;
			// 
			// lbActiveMobileAlarm
			// 
			this.lbActiveMobileAlarm.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbActiveMobileAlarm.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbActiveMobileAlarm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbActiveMobileAlarm.Location = new System.Drawing.Point(3, 73);
			this.lbActiveMobileAlarm.Name = "lbActiveMobileAlarm";
			this.lbActiveMobileAlarm.Size = new System.Drawing.Size(392, 15);
			this.lbActiveMobileAlarm.TabIndex = 61;
			this.lbActiveMobileAlarm.Text = "Aktywny alarm";
			// 
			// chbHumidityAlarming
			// 
			this.chbHumidityAlarming.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.chbHumidityAlarming.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.chbHumidityAlarming.FocusCuesEnabled = false;
			this.chbHumidityAlarming.Location = new System.Drawing.Point(164, 112);
			this.chbHumidityAlarming.Name = "chbHumidityAlarming";
			this.chbHumidityAlarming.Size = new System.Drawing.Size(194, 20);
			this.chbHumidityAlarming.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.chbHumidityAlarming.TabIndex = 60;
			this.chbHumidityAlarming.Text = "wilgotności";
			// 
			// tbNumber2
			// 
			// 
			// 
			// 
			this.tbNumber2.Border.Class = "TextBoxBorder";
			this.tbNumber2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.tbNumber2.Location = new System.Drawing.Point(171, 47);
			this.tbNumber2.MaxLength = 11;
			this.tbNumber2.Name = "tbNumber2";
			this.tbNumber2.Size = new System.Drawing.Size(120, 20);
			this.tbNumber2.TabIndex = 59;
			// 
			// tbNumber1
			// 
			// 
			// 
			// 
			this.tbNumber1.Border.Class = "TextBoxBorder";
			this.tbNumber1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.tbNumber1.Location = new System.Drawing.Point(171, 25);
			this.tbNumber1.MaxLength = 11;
			this.tbNumber1.Name = "tbNumber1";
			this.tbNumber1.Size = new System.Drawing.Size(120, 20);
			this.tbNumber1.TabIndex = 58;
			// 
			// chbTemperatureAlarming
			// 
			this.chbTemperatureAlarming.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.chbTemperatureAlarming.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.chbTemperatureAlarming.FocusCuesEnabled = false;
			this.chbTemperatureAlarming.Location = new System.Drawing.Point(164, 90);
			this.chbTemperatureAlarming.Name = "chbTemperatureAlarming";
			this.chbTemperatureAlarming.Size = new System.Drawing.Size(195, 20);
			this.chbTemperatureAlarming.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.chbTemperatureAlarming.TabIndex = 57;
			this.chbTemperatureAlarming.Text = "temperatury";
			// 
			// lbNumber2
			// 
			this.lbNumber2.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbNumber2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbNumber2.Location = new System.Drawing.Point(3, 47);
			this.lbNumber2.Name = "lbNumber2";
			this.lbNumber2.Size = new System.Drawing.Size(162, 20);
			this.lbNumber2.TabIndex = 56;
			this.lbNumber2.Text = "Telefon 2";
			this.lbNumber2.TextAlignment = System.Drawing.StringAlignment.Far;
			// 
			// lbMobileAlarming
			// 
			this.lbMobileAlarming.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbMobileAlarming.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbMobileAlarming.Dock = System.Windows.Forms.DockStyle.Top;
			this.lbMobileAlarming.Font = new System.Drawing.Font("Tahoma", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbMobileAlarming.ForeColor = System.Drawing.Color.FromArgb(176, 43, 44);
			this.lbMobileAlarming.Location = new System.Drawing.Point(0, 0);
			this.lbMobileAlarming.Name = "lbMobileAlarming";
			this.lbMobileAlarming.PaddingLeft = 5;
			this.lbMobileAlarming.Size = new System.Drawing.Size(426, 20);
			this.lbMobileAlarming.TabIndex = 55;
			this.lbMobileAlarming.Text = "SMS";
			// 
			// lbNumber1
			// 
			this.lbNumber1.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbNumber1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbNumber1.Location = new System.Drawing.Point(3, 25);
			this.lbNumber1.Name = "lbNumber1";
			this.lbNumber1.Size = new System.Drawing.Size(162, 20);
			this.lbNumber1.TabIndex = 45;
			this.lbNumber1.Text = "Telefon 1";
			this.lbNumber1.TextAlignment = System.Drawing.StringAlignment.Far;
			// 
			// stcSecurity
			// 
			this.stcSecurity.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			// 
			// 
			// 
			this.stcSecurity.ControlBox.CloseBox.Name = "";
			// 
			// 
			// 
			this.stcSecurity.ControlBox.MenuBox.Name = "";
			this.stcSecurity.ControlBox.Name = "";
			this.stcSecurity.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.stcSecurity.ControlBox.MenuBox,
            this.stcSecurity.ControlBox.CloseBox});
			this.stcSecurity.ControlBox.Visible = false;
			this.stcSecurity.Controls.Add(this.superTabControlPanel5);
			this.stcSecurity.Controls.Add(this.superTabControlPanel1);
			this.stcSecurity.Controls.Add(this.superTabControlPanel6);
			this.stcSecurity.Controls.Add(this.superTabControlPanel4);
			this.stcSecurity.Controls.Add(this.superTabControlPanel8);
			this.stcSecurity.Controls.Add(this.stControlPanelOthers);
			this.stcSecurity.Controls.Add(this.superTabControlPanel3);
			this.stcSecurity.Controls.Add(this.superTabControlPanel2);
			this.stcSecurity.Controls.Add(this.superTabControlPanel7);
			this.stcSecurity.Location = new System.Drawing.Point(28, 121);
			this.stcSecurity.Name = "stcSecurity";
			this.stcSecurity.ReorderTabsEnabled = false;
			this.stcSecurity.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.stcSecurity.SelectedTabIndex = 4;
			this.stcSecurity.Size = new System.Drawing.Size(828, 415);
			this.stcSecurity.TabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.stcSecurity.TabIndex = 58;
			this.stcSecurity.TabLayoutType = DevComponents.DotNetBar.eSuperTabLayoutType.SingleLine;
			this.stcSecurity.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.stiBaseSettings,
            this.stiCommunication,
            this.stiSecurity,
            this.stiAlarms,
            this.stiCorrections,
            this.stiEmail,
            this.stiModem,
            this.stiOthers,
            this.stiAbout});
			this.stcSecurity.Text = "superTabControl";
			// 
			// superTabControlPanel5
			// 
			this.superTabControlPanel5.Controls.Add(this.groupPanel5);
			this.superTabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.superTabControlPanel5.Location = new System.Drawing.Point(0, 25);
			this.superTabControlPanel5.Name = "superTabControlPanel5";
			this.superTabControlPanel5.Size = new System.Drawing.Size(828, 390);
			this.superTabControlPanel5.TabIndex = 0;
			this.superTabControlPanel5.TabItem = this.stiAlarms;
			// 
			// stiAlarms
			// 
			this.stiAlarms.AttachedControl = this.superTabControlPanel5;
			this.stiAlarms.GlobalItem = false;
			this.stiAlarms.Name = "stiAlarms";
			this.stiAlarms.Text = "Alarmy";
			// 
			// superTabControlPanel1
			// 
			this.superTabControlPanel1.Controls.Add(this.groupPanel9);
			this.superTabControlPanel1.Controls.Add(this.groupPanel2);
			this.superTabControlPanel1.Controls.Add(this.groupPanel1);
			this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.superTabControlPanel1.Location = new System.Drawing.Point(0, 25);
			this.superTabControlPanel1.Name = "superTabControlPanel1";
			this.superTabControlPanel1.Size = new System.Drawing.Size(828, 390);
			this.superTabControlPanel1.TabIndex = 1;
			this.superTabControlPanel1.TabItem = this.stiBaseSettings;
			// 
			// groupPanel9
			// 
			// 
			// 
			// 
			this.groupPanel9.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.groupPanel9.Style.BackColorGradientAngle = 90;
			this.groupPanel9.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.groupPanel9.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel9.Style.BorderBottomWidth = 1;
			this.groupPanel9.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.groupPanel9.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel9.Style.BorderLeftWidth = 1;
			this.groupPanel9.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel9.Style.BorderRightWidth = 1;
			this.groupPanel9.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel9.Style.BorderTopWidth = 1;
			this.groupPanel9.Style.CornerDiameter = 4;
			this.groupPanel9.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel9.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupPanel9.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.groupPanel9.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.groupPanel9.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPanel9.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupPanel9.Controls.Add(this.tbDeviceName);
			this.groupPanel9.Controls.Add(this.lbDeviceNameHeader);
			this.groupPanel9.Controls.Add(this.lbDeviceName);
			this.groupPanel9.DisabledBackColor = System.Drawing.Color.Empty;
			this.groupPanel9.DrawTitleBox = false;
			this.groupPanel9.Location = new System.Drawing.Point(200, 69);
			this.groupPanel9.Name = "groupPanel9";
			this.groupPanel9.Size = new System.Drawing.Size(428, 55);
			// 
			// 
			// 
			this.groupPanel9.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.groupPanel9.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel9.TabIndex = 52;
			// 
			// tbDeviceName
			// 
			// 
			// 
			// 
			this.tbDeviceName.Border.Class = "TextBoxBorder";
			this.tbDeviceName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.tbDeviceName.Location = new System.Drawing.Point(179, 26);
			this.tbDeviceName.MaxLength = 15;
			this.tbDeviceName.Name = "tbDeviceName";
			this.tbDeviceName.Size = new System.Drawing.Size(126, 20);
			this.tbDeviceName.TabIndex = 51;
			// 
			// lbDeviceNameHeader
			// 
			this.lbDeviceNameHeader.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbDeviceNameHeader.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbDeviceNameHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.lbDeviceNameHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbDeviceNameHeader.ForeColor = System.Drawing.Color.FromArgb(176, 43, 44);
			this.lbDeviceNameHeader.Location = new System.Drawing.Point(0, 0);
			this.lbDeviceNameHeader.Name = "lbDeviceNameHeader";
			this.lbDeviceNameHeader.PaddingLeft = 5;
			this.lbDeviceNameHeader.Size = new System.Drawing.Size(426, 20);
			this.lbDeviceNameHeader.TabIndex = 50;
			this.lbDeviceNameHeader.Text = "Nazwa urządzenia";
			// 
			// lbDeviceName
			// 
			this.lbDeviceName.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbDeviceName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbDeviceName.Location = new System.Drawing.Point(11, 26);
			this.lbDeviceName.Name = "lbDeviceName";
			this.lbDeviceName.Size = new System.Drawing.Size(162, 20);
			this.lbDeviceName.TabIndex = 45;
			this.lbDeviceName.Text = "Nazwa";
			this.lbDeviceName.TextAlignment = System.Drawing.StringAlignment.Far;
			// 
			// groupPanel2
			// 
			// 
			// 
			// 
			this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.groupPanel2.Style.BackColorGradientAngle = 90;
			this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel2.Style.BorderBottomWidth = 1;
			this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel2.Style.BorderLeftWidth = 1;
			this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel2.Style.BorderRightWidth = 1;
			this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel2.Style.BorderTopWidth = 1;
			this.groupPanel2.Style.CornerDiameter = 4;
			this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupPanel2.Controls.Add(this.lbLanguageHeader);
			this.groupPanel2.Controls.Add(this.cbLanguages);
			this.groupPanel2.Controls.Add(this.lbLanguage);
			this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
			this.groupPanel2.DrawTitleBox = false;
			this.groupPanel2.Location = new System.Drawing.Point(200, 267);
			this.groupPanel2.Name = "groupPanel2";
			this.groupPanel2.Size = new System.Drawing.Size(428, 55);
			// 
			// 
			// 
			this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel2.TabIndex = 51;
			// 
			// lbLanguageHeader
			// 
			this.lbLanguageHeader.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbLanguageHeader.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbLanguageHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.lbLanguageHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbLanguageHeader.ForeColor = System.Drawing.Color.FromArgb(176, 43, 44);
			this.lbLanguageHeader.Location = new System.Drawing.Point(0, 0);
			this.lbLanguageHeader.Name = "lbLanguageHeader";
			this.lbLanguageHeader.PaddingLeft = 5;
			this.lbLanguageHeader.Size = new System.Drawing.Size(426, 20);
			this.lbLanguageHeader.TabIndex = 50;
			this.lbLanguageHeader.Text = "Język";
			// 
			// cbLanguages
			// 
			this.cbLanguages.DisplayMember = "Text";
			this.cbLanguages.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cbLanguages.FormattingEnabled = true;
			this.cbLanguages.ItemHeight = 14;
			this.cbLanguages.Location = new System.Drawing.Point(185, 25);
			this.cbLanguages.Name = "cbLanguages";
			this.cbLanguages.Size = new System.Drawing.Size(133, 20);
			this.cbLanguages.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.cbLanguages.TabIndex = 46;
			// 
			// lbLanguage
			// 
			this.lbLanguage.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbLanguage.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbLanguage.Location = new System.Drawing.Point(17, 25);
			this.lbLanguage.Name = "lbLanguage";
			this.lbLanguage.Size = new System.Drawing.Size(162, 20);
			this.lbLanguage.TabIndex = 45;
			this.lbLanguage.Text = "Język";
			this.lbLanguage.TextAlignment = System.Drawing.StringAlignment.Far;
			// 
			// stiBaseSettings
			// 
			this.stiBaseSettings.AttachedControl = this.superTabControlPanel1;
			this.stiBaseSettings.GlobalItem = false;
			this.stiBaseSettings.Name = "stiBaseSettings";
			this.stiBaseSettings.Text = "Podstawowe";
			// 
			// superTabControlPanel6
			// 
			this.superTabControlPanel6.Controls.Add(this.groupPanel6);
			this.superTabControlPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.superTabControlPanel6.Location = new System.Drawing.Point(0, 25);
			this.superTabControlPanel6.Name = "superTabControlPanel6";
			this.superTabControlPanel6.Size = new System.Drawing.Size(828, 390);
			this.superTabControlPanel6.TabIndex = 0;
			this.superTabControlPanel6.TabItem = this.stiCorrections;
			// 
			// stiCorrections
			// 
			this.stiCorrections.AttachedControl = this.superTabControlPanel6;
			this.stiCorrections.GlobalItem = false;
			this.stiCorrections.Name = "stiCorrections";
			this.stiCorrections.Text = "Korekcje";
			// 
			// superTabControlPanel4
			// 
			this.superTabControlPanel4.Controls.Add(this.groupPanel7);
			this.superTabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.superTabControlPanel4.Location = new System.Drawing.Point(0, 25);
			this.superTabControlPanel4.Name = "superTabControlPanel4";
			this.superTabControlPanel4.Size = new System.Drawing.Size(828, 390);
			this.superTabControlPanel4.TabIndex = 0;
			this.superTabControlPanel4.TabItem = this.stiEmail;
			// 
			// groupPanel7
			// 
			// 
			// 
			// 
			this.groupPanel7.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.groupPanel7.Style.BackColorGradientAngle = 90;
			this.groupPanel7.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.groupPanel7.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel7.Style.BorderBottomWidth = 1;
			this.groupPanel7.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.groupPanel7.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel7.Style.BorderLeftWidth = 1;
			this.groupPanel7.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel7.Style.BorderRightWidth = 1;
			this.groupPanel7.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel7.Style.BorderTopWidth = 1;
			this.groupPanel7.Style.CornerDiameter = 4;
			this.groupPanel7.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel7.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupPanel7.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.groupPanel7.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.groupPanel7.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPanel7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupPanel7.Controls.Add(this.lbSmtpPort);
			this.groupPanel7.Controls.Add(this.lbMailTls);
			this.groupPanel7.Controls.Add(this.lbMailTo2);
			this.groupPanel7.Controls.Add(this.lbMailTo1);
			this.groupPanel7.Controls.Add(this.lbMailFrom);
			this.groupPanel7.Controls.Add(this.lbMailHeader);
			this.groupPanel7.Controls.Add(this.chbSecureEmail);
			this.groupPanel7.Controls.Add(this.lbSmtpPassword);
			this.groupPanel7.Controls.Add(this.tbTo2);
			this.groupPanel7.Controls.Add(this.lbSmtpUser);
			this.groupPanel7.Controls.Add(this.tbTo1);
			this.groupPanel7.Controls.Add(this.lbSmtpServer);
			this.groupPanel7.Controls.Add(this.tbFrom);
			this.groupPanel7.Controls.Add(this.nrSmtpPort);
			this.groupPanel7.Controls.Add(this.lbMailActive);
			this.groupPanel7.Controls.Add(this.chbEmailEnabled);
			this.groupPanel7.Controls.Add(this.tbPassword);
			this.groupPanel7.Controls.Add(this.tbSmtpServer);
			this.groupPanel7.Controls.Add(this.tbUser);
			this.groupPanel7.DisabledBackColor = System.Drawing.Color.Empty;
			this.groupPanel7.DrawTitleBox = false;
			this.groupPanel7.Location = new System.Drawing.Point(117, 88);
			this.groupPanel7.Name = "groupPanel7";
			this.groupPanel7.Size = new System.Drawing.Size(595, 215);
			// 
			// 
			// 
			this.groupPanel7.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.groupPanel7.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel7.TabIndex = 54;
			// 
			// lbSmtpPort
			// 
			this.lbSmtpPort.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbSmtpPort.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbSmtpPort.Location = new System.Drawing.Point(380, 47);
			this.lbSmtpPort.Name = "lbSmtpPort";
			this.lbSmtpPort.Size = new System.Drawing.Size(87, 20);
			this.lbSmtpPort.TabIndex = 59;
			this.lbSmtpPort.Text = "Port";
			this.lbSmtpPort.TextAlignment = System.Drawing.StringAlignment.Far;
			// 
			// lbMailTls
			// 
			this.lbMailTls.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbMailTls.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbMailTls.Location = new System.Drawing.Point(16, 187);
			this.lbMailTls.Name = "lbMailTls";
			this.lbMailTls.Size = new System.Drawing.Size(162, 20);
			this.lbMailTls.TabIndex = 58;
			this.lbMailTls.Text = "Szyfrowanie TLS";
			this.lbMailTls.TextAlignment = System.Drawing.StringAlignment.Far;
			// 
			// lbMailTo2
			// 
			this.lbMailTo2.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbMailTo2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbMailTo2.Location = new System.Drawing.Point(16, 161);
			this.lbMailTo2.Name = "lbMailTo2";
			this.lbMailTo2.Size = new System.Drawing.Size(162, 20);
			this.lbMailTo2.TabIndex = 57;
			this.lbMailTo2.Text = "Odbiorca 2";
			this.lbMailTo2.TextAlignment = System.Drawing.StringAlignment.Far;
			// 
			// lbMailTo1
			// 
			this.lbMailTo1.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbMailTo1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbMailTo1.Location = new System.Drawing.Point(16, 138);
			this.lbMailTo1.Name = "lbMailTo1";
			this.lbMailTo1.Size = new System.Drawing.Size(162, 20);
			this.lbMailTo1.TabIndex = 56;
			this.lbMailTo1.Text = "Odbiorca 1";
			this.lbMailTo1.TextAlignment = System.Drawing.StringAlignment.Far;
			// 
			// lbMailFrom
			// 
			this.lbMailFrom.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbMailFrom.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbMailFrom.Location = new System.Drawing.Point(16, 116);
			this.lbMailFrom.Name = "lbMailFrom";
			this.lbMailFrom.Size = new System.Drawing.Size(162, 20);
			this.lbMailFrom.TabIndex = 55;
			this.lbMailFrom.Text = "Nadawca";
			this.lbMailFrom.TextAlignment = System.Drawing.StringAlignment.Far;
			// 
			// lbMailHeader
			// 
			this.lbMailHeader.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbMailHeader.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbMailHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.lbMailHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbMailHeader.ForeColor = System.Drawing.Color.FromArgb(176, 43, 44);
			this.lbMailHeader.Location = new System.Drawing.Point(0, 0);
			this.lbMailHeader.Name = "lbMailHeader";
			this.lbMailHeader.PaddingLeft = 5;
			this.lbMailHeader.Size = new System.Drawing.Size(593, 20);
			this.lbMailHeader.TabIndex = 54;
			this.lbMailHeader.Text = "Konfiguracja powiadamiania e-mail";
			// 
			// chbSecureEmail
			// 
			this.chbSecureEmail.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.chbSecureEmail.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.chbSecureEmail.Location = new System.Drawing.Point(201, 187);
			this.chbSecureEmail.Name = "chbSecureEmail";
			this.chbSecureEmail.Size = new System.Drawing.Size(20, 23);
			this.chbSecureEmail.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.chbSecureEmail.TabIndex = 8;
			// 
			// lbSmtpPassword
			// 
			this.lbSmtpPassword.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbSmtpPassword.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbSmtpPassword.Location = new System.Drawing.Point(16, 91);
			this.lbSmtpPassword.Name = "lbSmtpPassword";
			this.lbSmtpPassword.Size = new System.Drawing.Size(162, 20);
			this.lbSmtpPassword.TabIndex = 49;
			this.lbSmtpPassword.Text = "Hasło";
			this.lbSmtpPassword.TextAlignment = System.Drawing.StringAlignment.Far;
			// 
			// tbTo2
			// 
			// 
			// 
			// 
			this.tbTo2.Border.Class = "TextBoxBorder";
			this.tbTo2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.tbTo2.Location = new System.Drawing.Point(201, 162);
			this.tbTo2.Name = "tbTo2";
			this.tbTo2.Size = new System.Drawing.Size(173, 20);
			this.tbTo2.TabIndex = 7;
			// 
			// lbSmtpUser
			// 
			this.lbSmtpUser.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbSmtpUser.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbSmtpUser.Location = new System.Drawing.Point(16, 69);
			this.lbSmtpUser.Name = "lbSmtpUser";
			this.lbSmtpUser.Size = new System.Drawing.Size(162, 20);
			this.lbSmtpUser.TabIndex = 48;
			this.lbSmtpUser.Text = "Użytkownik";
			this.lbSmtpUser.TextAlignment = System.Drawing.StringAlignment.Far;
			// 
			// tbTo1
			// 
			// 
			// 
			// 
			this.tbTo1.Border.Class = "TextBoxBorder";
			this.tbTo1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.tbTo1.Location = new System.Drawing.Point(201, 139);
			this.tbTo1.Name = "tbTo1";
			this.tbTo1.Size = new System.Drawing.Size(173, 20);
			this.tbTo1.TabIndex = 6;
			// 
			// lbSmtpServer
			// 
			this.lbSmtpServer.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbSmtpServer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbSmtpServer.Location = new System.Drawing.Point(16, 47);
			this.lbSmtpServer.Name = "lbSmtpServer";
			this.lbSmtpServer.Size = new System.Drawing.Size(162, 20);
			this.lbSmtpServer.TabIndex = 47;
			this.lbSmtpServer.Text = "Serwer SMTP";
			this.lbSmtpServer.TextAlignment = System.Drawing.StringAlignment.Far;
			// 
			// tbFrom
			// 
			// 
			// 
			// 
			this.tbFrom.Border.Class = "TextBoxBorder";
			this.tbFrom.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.tbFrom.Location = new System.Drawing.Point(201, 116);
			this.tbFrom.Name = "tbFrom";
			this.tbFrom.Size = new System.Drawing.Size(173, 20);
			this.tbFrom.TabIndex = 4;
			// 
			// nrSmtpPort
			// 
			// 
			// 
			// 
			this.nrSmtpPort.BackgroundStyle.Class = "DateTimeInputBackground";
			this.nrSmtpPort.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.nrSmtpPort.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
			this.nrSmtpPort.Location = new System.Drawing.Point(472, 47);
			this.nrSmtpPort.Name = "nrSmtpPort";
			this.nrSmtpPort.Size = new System.Drawing.Size(80, 20);
			this.nrSmtpPort.TabIndex = 5;
			this.nrSmtpPort.Value = 587;
			// 
			// lbMailActive
			// 
			this.lbMailActive.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbMailActive.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbMailActive.Location = new System.Drawing.Point(16, 25);
			this.lbMailActive.Name = "lbMailActive";
			this.lbMailActive.Size = new System.Drawing.Size(162, 20);
			this.lbMailActive.TabIndex = 46;
			this.lbMailActive.Text = "Aktywny";
			this.lbMailActive.TextAlignment = System.Drawing.StringAlignment.Far;
			// 
			// chbEmailEnabled
			// 
			this.chbEmailEnabled.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.chbEmailEnabled.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.chbEmailEnabled.Location = new System.Drawing.Point(202, 22);
			this.chbEmailEnabled.Name = "chbEmailEnabled";
			this.chbEmailEnabled.Size = new System.Drawing.Size(20, 23);
			this.chbEmailEnabled.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.chbEmailEnabled.TabIndex = 1;
			// 
			// tbPassword
			// 
			// 
			// 
			// 
			this.tbPassword.Border.Class = "TextBoxBorder";
			this.tbPassword.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.tbPassword.Location = new System.Drawing.Point(201, 92);
			this.tbPassword.Name = "tbPassword";
			this.tbPassword.Size = new System.Drawing.Size(173, 20);
			this.tbPassword.TabIndex = 3;
			// 
			// tbSmtpServer
			// 
			// 
			// 
			// 
			this.tbSmtpServer.Border.Class = "TextBoxBorder";
			this.tbSmtpServer.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.tbSmtpServer.Location = new System.Drawing.Point(201, 48);
			this.tbSmtpServer.Name = "tbSmtpServer";
			this.tbSmtpServer.Size = new System.Drawing.Size(173, 20);
			this.tbSmtpServer.TabIndex = 0;
			// 
			// tbUser
			// 
			// 
			// 
			// 
			this.tbUser.Border.Class = "TextBoxBorder";
			this.tbUser.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.tbUser.Location = new System.Drawing.Point(201, 69);
			this.tbUser.Name = "tbUser";
			this.tbUser.Size = new System.Drawing.Size(173, 20);
			this.tbUser.TabIndex = 2;
			// 
			// stiEmail
			// 
			this.stiEmail.AttachedControl = this.superTabControlPanel4;
			this.stiEmail.GlobalItem = false;
			this.stiEmail.Name = "stiEmail";
			this.stiEmail.Text = "Email";
			// 
			// superTabControlPanel8
			// 
			this.superTabControlPanel8.Controls.Add(this.groupPanel10);
			this.superTabControlPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
			this.superTabControlPanel8.Location = new System.Drawing.Point(0, 25);
			this.superTabControlPanel8.Name = "superTabControlPanel8";
			this.superTabControlPanel8.Size = new System.Drawing.Size(828, 390);
			this.superTabControlPanel8.TabIndex = 0;
			this.superTabControlPanel8.TabItem = this.stiSecurity;
			// 
			// groupPanel10
			// 
			// 
			// 
			// 
			this.groupPanel10.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.groupPanel10.Style.BackColorGradientAngle = 90;
			this.groupPanel10.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.groupPanel10.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel10.Style.BorderBottomWidth = 1;
			this.groupPanel10.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.groupPanel10.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel10.Style.BorderLeftWidth = 1;
			this.groupPanel10.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel10.Style.BorderRightWidth = 1;
			this.groupPanel10.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel10.Style.BorderTopWidth = 1;
			this.groupPanel10.Style.CornerDiameter = 4;
			this.groupPanel10.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel10.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupPanel10.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.groupPanel10.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.groupPanel10.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPanel10.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupPanel10.Controls.Add(this.lbRemoteLogout);
			this.groupPanel10.Controls.Add(this.AutoLogOutTimeout);
			this.groupPanel10.Controls.Add(this.chbRemoteLogout);
			this.groupPanel10.Controls.Add(this.chbAutoLogoutEnabled);
			this.groupPanel10.Controls.Add(this.lbAutoLogOutTimeout);
			this.groupPanel10.Controls.Add(this.lbSecurity);
			this.groupPanel10.Controls.Add(this.lbAutoLogOut);
			this.groupPanel10.DisabledBackColor = System.Drawing.Color.Empty;
			this.groupPanel10.DrawTitleBox = false;
			this.groupPanel10.Location = new System.Drawing.Point(200, 125);
			this.groupPanel10.Name = "groupPanel10";
			this.groupPanel10.Size = new System.Drawing.Size(428, 140);
			// 
			// 
			// 
			this.groupPanel10.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.groupPanel10.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel10.TabIndex = 60;
			// 
			// lbRemoteLogout
			// 
			this.lbRemoteLogout.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbRemoteLogout.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbRemoteLogout.Location = new System.Drawing.Point(75, 85);
			this.lbRemoteLogout.Name = "lbRemoteLogout";
			this.lbRemoteLogout.Size = new System.Drawing.Size(162, 20);
			this.lbRemoteLogout.TabIndex = 63;
			this.lbRemoteLogout.Text = "Zdalne wylogowanie";
			this.lbRemoteLogout.TextAlignment = System.Drawing.StringAlignment.Far;
			// 
			// AutoLogOutTimeout
			// 
			// 
			// 
			// 
			this.AutoLogOutTimeout.BackgroundStyle.Class = "DateTimeInputBackground";
			this.AutoLogOutTimeout.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.AutoLogOutTimeout.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
			this.AutoLogOutTimeout.Location = new System.Drawing.Point(243, 60);
			this.AutoLogOutTimeout.MaxValue = 60;
			this.AutoLogOutTimeout.MinValue = 5;
			this.AutoLogOutTimeout.Name = "AutoLogOutTimeout";
			this.AutoLogOutTimeout.ShowUpDown = true;
			this.AutoLogOutTimeout.Size = new System.Drawing.Size(80, 20);
			this.AutoLogOutTimeout.TabIndex = 62;
			this.AutoLogOutTimeout.Value = 5;
			// 
			// chbRemoteLogout
			// 
			this.chbRemoteLogout.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.chbRemoteLogout.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.chbRemoteLogout.FocusCuesEnabled = false;
			this.chbRemoteLogout.Location = new System.Drawing.Point(243, 85);
			this.chbRemoteLogout.Name = "chbRemoteLogout";
			this.chbRemoteLogout.Size = new System.Drawing.Size(17, 20);
			this.chbRemoteLogout.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.chbRemoteLogout.TabIndex = 60;
			// 
			// chbAutoLogoutEnabled
			// 
			this.chbAutoLogoutEnabled.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.chbAutoLogoutEnabled.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.chbAutoLogoutEnabled.FocusCuesEnabled = false;
			this.chbAutoLogoutEnabled.Location = new System.Drawing.Point(243, 35);
			this.chbAutoLogoutEnabled.Name = "chbAutoLogoutEnabled";
			this.chbAutoLogoutEnabled.Size = new System.Drawing.Size(17, 20);
			this.chbAutoLogoutEnabled.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.chbAutoLogoutEnabled.TabIndex = 57;
			// 
			// lbAutoLogOutTimeout
			// 
			this.lbAutoLogOutTimeout.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbAutoLogOutTimeout.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbAutoLogOutTimeout.Location = new System.Drawing.Point(75, 57);
			this.lbAutoLogOutTimeout.Name = "lbAutoLogOutTimeout";
			this.lbAutoLogOutTimeout.Size = new System.Drawing.Size(162, 20);
			this.lbAutoLogOutTimeout.TabIndex = 56;
			this.lbAutoLogOutTimeout.Text = "Opóźnienie wylogowania";
			this.lbAutoLogOutTimeout.TextAlignment = System.Drawing.StringAlignment.Far;
			// 
			// lbSecurity
			// 
			this.lbSecurity.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbSecurity.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbSecurity.Dock = System.Windows.Forms.DockStyle.Top;
			this.lbSecurity.Font = new System.Drawing.Font("Tahoma", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbSecurity.ForeColor = System.Drawing.Color.FromArgb(176, 43, 44);
			this.lbSecurity.Location = new System.Drawing.Point(0, 0);
			this.lbSecurity.Name = "lbSecurity";
			this.lbSecurity.PaddingLeft = 5;
			this.lbSecurity.Size = new System.Drawing.Size(426, 20);
			this.lbSecurity.TabIndex = 55;
			this.lbSecurity.Text = "Bezpieczeństwo";
			// 
			// lbAutoLogOut
			// 
			this.lbAutoLogOut.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbAutoLogOut.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbAutoLogOut.Location = new System.Drawing.Point(75, 34);
			this.lbAutoLogOut.Name = "lbAutoLogOut";
			this.lbAutoLogOut.Size = new System.Drawing.Size(162, 20);
			this.lbAutoLogOut.TabIndex = 45;
			this.lbAutoLogOut.Text = "Autowylogowanie";
			this.lbAutoLogOut.TextAlignment = System.Drawing.StringAlignment.Far;
			// 
			// stiSecurity
			// 
			this.stiSecurity.AttachedControl = this.superTabControlPanel8;
			this.stiSecurity.GlobalItem = false;
			this.stiSecurity.Name = "stiSecurity";
			this.stiSecurity.Text = "Bezpieczeństwo";
			// 
			// stControlPanelOthers
			// 
			this.stControlPanelOthers.Controls.Add(this.grOthers);
			this.stControlPanelOthers.Dock = System.Windows.Forms.DockStyle.Fill;
			this.stControlPanelOthers.Location = new System.Drawing.Point(0, 25);
			this.stControlPanelOthers.Name = "stControlPanelOthers";
			this.stControlPanelOthers.Size = new System.Drawing.Size(828, 390);
			this.stControlPanelOthers.TabIndex = 0;
			this.stControlPanelOthers.TabItem = this.stiOthers;
			// 
			// grOthers
			// 
			// 
			// 
			// 
			this.grOthers.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.grOthers.Style.BackColorGradientAngle = 90;
			this.grOthers.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.grOthers.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.grOthers.Style.BorderBottomWidth = 1;
			this.grOthers.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.grOthers.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.grOthers.Style.BorderLeftWidth = 1;
			this.grOthers.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.grOthers.Style.BorderRightWidth = 1;
			this.grOthers.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.grOthers.Style.BorderTopWidth = 1;
			this.grOthers.Style.CornerDiameter = 4;
			this.grOthers.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.grOthers.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.grOthers.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.grOthers.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.grOthers.CanvasColor = System.Drawing.SystemColors.Control;
			this.grOthers.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.grOthers.Controls.Add(this.lbOpenDoorAlarmDelay);
			this.grOthers.Controls.Add(this.nrOpenDoorAlarmDelay);
			this.grOthers.Controls.Add(this.defrostingControl1);
			this.grOthers.Controls.Add(this.compensationControl1);
			this.grOthers.Controls.Add(this.lbExternalStorageDevice);
			this.grOthers.Controls.Add(this.lbMinFanSpeed);
			this.grOthers.Controls.Add(this.nrMinFanSpeed);
			this.grOthers.Controls.Add(this.lbOthers);
			this.grOthers.Controls.Add(this.chbExternalStorageDevice);
			this.grOthers.DisabledBackColor = System.Drawing.Color.Empty;
			this.grOthers.DrawTitleBox = false;
			this.grOthers.Location = new System.Drawing.Point(171, 35);
			this.grOthers.Name = "grOthers";
			this.grOthers.Size = new System.Drawing.Size(486, 320);
			// 
			// 
			// 
			this.grOthers.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.grOthers.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.grOthers.TabIndex = 56;
			// 
			// lbOpenDoorAlarmDelay
			// 
			this.lbOpenDoorAlarmDelay.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbOpenDoorAlarmDelay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbOpenDoorAlarmDelay.Location = new System.Drawing.Point(49, 75);
			this.lbOpenDoorAlarmDelay.Name = "lbOpenDoorAlarmDelay";
			this.lbOpenDoorAlarmDelay.Size = new System.Drawing.Size(215, 20);
			this.lbOpenDoorAlarmDelay.TabIndex = 65;
			this.lbOpenDoorAlarmDelay.Text = "Alarm otwarty drzwi";
			this.lbOpenDoorAlarmDelay.TextAlignment = System.Drawing.StringAlignment.Far;
			// 
			// nrOpenDoorAlarmDelay
			// 
			this.nrOpenDoorAlarmDelay.AllowEmptyState = false;
			// 
			// 
			// 
			this.nrOpenDoorAlarmDelay.BackgroundStyle.Class = "DateTimeInputBackground";
			this.nrOpenDoorAlarmDelay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.nrOpenDoorAlarmDelay.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
			this.nrOpenDoorAlarmDelay.Location = new System.Drawing.Point(269, 75);
			this.nrOpenDoorAlarmDelay.MaxValue = 5;
			this.nrOpenDoorAlarmDelay.MinValue = 1;
			this.nrOpenDoorAlarmDelay.Name = "nrOpenDoorAlarmDelay";
			this.nrOpenDoorAlarmDelay.ShowUpDown = true;
			this.nrOpenDoorAlarmDelay.Size = new System.Drawing.Size(74, 20);
			this.nrOpenDoorAlarmDelay.TabIndex = 64;
			this.nrOpenDoorAlarmDelay.Value = 1;
			// 
			// defrostingControl1
			// 
			this.defrostingControl1.BackColor = System.Drawing.Color.Transparent;
			this.defrostingControl1.Location = new System.Drawing.Point(3, 105);
			this.defrostingControl1.Name = "defrostingControl1";
			this.defrostingControl1.Size = new System.Drawing.Size(348, 94);
			this.defrostingControl1.TabIndex = 63;
			this.defrostingControl1.Visible = false;
			// 
			// compensationControl1
			// 
			this.compensationControl1.BackColor = System.Drawing.Color.Transparent;
			this.compensationControl1.Location = new System.Drawing.Point(3, 210);
			this.compensationControl1.Name = "compensationControl1";
			this.compensationControl1.Size = new System.Drawing.Size(400, 95);
			this.compensationControl1.TabIndex = 62;
			this.compensationControl1.Visible = false;
			// 
			// lbExternalStorageDevice
			// 
			this.lbExternalStorageDevice.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbExternalStorageDevice.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbExternalStorageDevice.Location = new System.Drawing.Point(48, 25);
			this.lbExternalStorageDevice.Name = "lbExternalStorageDevice";
			this.lbExternalStorageDevice.Size = new System.Drawing.Size(215, 20);
			this.lbExternalStorageDevice.TabIndex = 61;
			this.lbExternalStorageDevice.Text = "Zewnętrzny rejestrator";
			this.lbExternalStorageDevice.TextAlignment = System.Drawing.StringAlignment.Far;
			// 
			// lbMinFanSpeed
			// 
			this.lbMinFanSpeed.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbMinFanSpeed.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbMinFanSpeed.Location = new System.Drawing.Point(49, 51);
			this.lbMinFanSpeed.Name = "lbMinFanSpeed";
			this.lbMinFanSpeed.Size = new System.Drawing.Size(215, 20);
			this.lbMinFanSpeed.TabIndex = 60;
			this.lbMinFanSpeed.Text = "Minimalne obroty wentylatora [%]";
			this.lbMinFanSpeed.TextAlignment = System.Drawing.StringAlignment.Far;
			// 
			// nrMinFanSpeed
			// 
			this.nrMinFanSpeed.AllowEmptyState = false;
			// 
			// 
			// 
			this.nrMinFanSpeed.BackgroundStyle.Class = "DateTimeInputBackground";
			this.nrMinFanSpeed.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.nrMinFanSpeed.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
			this.nrMinFanSpeed.Location = new System.Drawing.Point(269, 51);
			this.nrMinFanSpeed.MaxValue = 100;
			this.nrMinFanSpeed.MinValue = 0;
			this.nrMinFanSpeed.Name = "nrMinFanSpeed";
			this.nrMinFanSpeed.ShowUpDown = true;
			this.nrMinFanSpeed.Size = new System.Drawing.Size(74, 20);
			this.nrMinFanSpeed.TabIndex = 59;
			this.nrMinFanSpeed.Value = 10;
			// 
			// lbOthers
			// 
			this.lbOthers.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbOthers.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbOthers.Dock = System.Windows.Forms.DockStyle.Top;
			this.lbOthers.Font = new System.Drawing.Font("Tahoma", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbOthers.ForeColor = System.Drawing.Color.FromArgb(176, 43, 44);
			this.lbOthers.Location = new System.Drawing.Point(0, 0);
			this.lbOthers.Name = "lbOthers";
			this.lbOthers.PaddingLeft = 5;
			this.lbOthers.Size = new System.Drawing.Size(484, 20);
			this.lbOthers.TabIndex = 57;
			this.lbOthers.Text = "Inne";
			// 
			// chbExternalStorageDevice
			// 
			this.chbExternalStorageDevice.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.chbExternalStorageDevice.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.chbExternalStorageDevice.CheckBoxPosition = DevComponents.DotNetBar.eCheckBoxPosition.Right;
			this.chbExternalStorageDevice.FocusCuesEnabled = false;
			this.chbExternalStorageDevice.Location = new System.Drawing.Point(269, 25);
			this.chbExternalStorageDevice.Name = "chbExternalStorageDevice";
			this.chbExternalStorageDevice.Size = new System.Drawing.Size(20, 20);
			this.chbExternalStorageDevice.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.chbExternalStorageDevice.TabIndex = 48;
			// 
			// stiOthers
			// 
			this.stiOthers.AttachedControl = this.stControlPanelOthers;
			this.stiOthers.GlobalItem = false;
			this.stiOthers.Name = "stiOthers";
			this.stiOthers.Text = "Inne";
			// 
			// superTabControlPanel3
			// 
			this.superTabControlPanel3.Controls.Add(this.groupPanel4);
			this.superTabControlPanel3.Controls.Add(this.groupPanel3);
			this.superTabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.superTabControlPanel3.Location = new System.Drawing.Point(0, 25);
			this.superTabControlPanel3.Name = "superTabControlPanel3";
			this.superTabControlPanel3.Size = new System.Drawing.Size(828, 390);
			this.superTabControlPanel3.TabIndex = 0;
			this.superTabControlPanel3.TabItem = this.stiCommunication;
			// 
			// groupPanel4
			// 
			// 
			// 
			// 
			this.groupPanel4.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.groupPanel4.Style.BackColorGradientAngle = 90;
			this.groupPanel4.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.groupPanel4.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel4.Style.BorderBottomWidth = 1;
			this.groupPanel4.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.groupPanel4.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel4.Style.BorderLeftWidth = 1;
			this.groupPanel4.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel4.Style.BorderRightWidth = 1;
			this.groupPanel4.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel4.Style.BorderTopWidth = 1;
			this.groupPanel4.Style.CornerDiameter = 4;
			this.groupPanel4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel4.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupPanel4.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.groupPanel4.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.groupPanel4.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupPanel4.Controls.Add(this.lbUart);
			this.groupPanel4.Controls.Add(this.mtbUartInterval);
			this.groupPanel4.Controls.Add(this.nrUartModbusAddress);
			this.groupPanel4.Controls.Add(this.cbUartBaudrate);
			this.groupPanel4.Controls.Add(this.cbUartProtocol);
			this.groupPanel4.Controls.Add(this.lbAddress);
			this.groupPanel4.Controls.Add(this.lbInterval);
			this.groupPanel4.Controls.Add(this.lbBaudrate);
			this.groupPanel4.Controls.Add(this.lbProtocol);
			this.groupPanel4.DisabledBackColor = System.Drawing.Color.Empty;
			this.groupPanel4.DrawTitleBox = false;
			this.groupPanel4.Location = new System.Drawing.Point(200, 54);
			this.groupPanel4.Name = "groupPanel4";
			this.groupPanel4.Size = new System.Drawing.Size(428, 116);
			// 
			// 
			// 
			this.groupPanel4.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.groupPanel4.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel4.TabIndex = 53;
			// 
			// lbUart
			// 
			this.lbUart.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbUart.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbUart.Dock = System.Windows.Forms.DockStyle.Top;
			this.lbUart.Font = new System.Drawing.Font("Tahoma", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbUart.ForeColor = System.Drawing.Color.FromArgb(176, 43, 44);
			this.lbUart.Location = new System.Drawing.Point(0, 0);
			this.lbUart.Name = "lbUart";
			this.lbUart.PaddingLeft = 5;
			this.lbUart.Size = new System.Drawing.Size(426, 20);
			this.lbUart.TabIndex = 54;
			this.lbUart.Text = "Port szeregowy";
			// 
			// nrUartModbusAddress
			// 
			// 
			// 
			// 
			this.nrUartModbusAddress.BackgroundStyle.Class = "DateTimeInputBackground";
			this.nrUartModbusAddress.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.nrUartModbusAddress.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
			this.nrUartModbusAddress.Location = new System.Drawing.Point(184, 91);
			this.nrUartModbusAddress.MaxValue = 999;
			this.nrUartModbusAddress.MinValue = 1;
			this.nrUartModbusAddress.Name = "nrUartModbusAddress";
			this.nrUartModbusAddress.ShowUpDown = true;
			this.nrUartModbusAddress.Size = new System.Drawing.Size(135, 20);
			this.nrUartModbusAddress.TabIndex = 52;
			this.nrUartModbusAddress.Value = 1;
			// 
			// cbUartBaudrate
			// 
			this.cbUartBaudrate.DisplayMember = "Text";
			this.cbUartBaudrate.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cbUartBaudrate.FormattingEnabled = true;
			this.cbUartBaudrate.ItemHeight = 14;
			this.cbUartBaudrate.Location = new System.Drawing.Point(184, 47);
			this.cbUartBaudrate.Name = "cbUartBaudrate";
			this.cbUartBaudrate.Size = new System.Drawing.Size(135, 20);
			this.cbUartBaudrate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.cbUartBaudrate.TabIndex = 51;
			// 
			// cbUartProtocol
			// 
			this.cbUartProtocol.DisplayMember = "Text";
			this.cbUartProtocol.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cbUartProtocol.FormattingEnabled = true;
			this.cbUartProtocol.ItemHeight = 14;
			this.cbUartProtocol.Location = new System.Drawing.Point(184, 25);
			this.cbUartProtocol.Name = "cbUartProtocol";
			this.cbUartProtocol.Size = new System.Drawing.Size(135, 20);
			this.cbUartProtocol.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.cbUartProtocol.TabIndex = 50;
			// 
			// lbAddress
			// 
			this.lbAddress.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbAddress.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbAddress.Location = new System.Drawing.Point(16, 91);
			this.lbAddress.Name = "lbAddress";
			this.lbAddress.Size = new System.Drawing.Size(162, 20);
			this.lbAddress.TabIndex = 49;
			this.lbAddress.Text = "Adres";
			this.lbAddress.TextAlignment = System.Drawing.StringAlignment.Far;
			// 
			// lbInterval
			// 
			this.lbInterval.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbInterval.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbInterval.Location = new System.Drawing.Point(16, 69);
			this.lbInterval.Name = "lbInterval";
			this.lbInterval.Size = new System.Drawing.Size(162, 20);
			this.lbInterval.TabIndex = 48;
			this.lbInterval.Text = "Interwał [gg:mm:ss]";
			this.lbInterval.TextAlignment = System.Drawing.StringAlignment.Far;
			// 
			// lbBaudrate
			// 
			this.lbBaudrate.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbBaudrate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbBaudrate.Location = new System.Drawing.Point(16, 47);
			this.lbBaudrate.Name = "lbBaudrate";
			this.lbBaudrate.Size = new System.Drawing.Size(162, 20);
			this.lbBaudrate.TabIndex = 47;
			this.lbBaudrate.Text = "Szybkość";
			this.lbBaudrate.TextAlignment = System.Drawing.StringAlignment.Far;
			// 
			// lbProtocol
			// 
			this.lbProtocol.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbProtocol.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbProtocol.Location = new System.Drawing.Point(16, 25);
			this.lbProtocol.Name = "lbProtocol";
			this.lbProtocol.Size = new System.Drawing.Size(162, 20);
			this.lbProtocol.TabIndex = 46;
			this.lbProtocol.Text = "Protokół";
			this.lbProtocol.TextAlignment = System.Drawing.StringAlignment.Far;
			// 
			// stiCommunication
			// 
			this.stiCommunication.AttachedControl = this.superTabControlPanel3;
			this.stiCommunication.GlobalItem = false;
			this.stiCommunication.Name = "stiCommunication";
			this.stiCommunication.Text = "Komunikacja";
			// 
			// superTabControlPanel2
			// 
			this.superTabControlPanel2.Controls.Add(this.groupPanel8);
			this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.superTabControlPanel2.Location = new System.Drawing.Point(0, 0);
			this.superTabControlPanel2.Name = "superTabControlPanel2";
			this.superTabControlPanel2.Size = new System.Drawing.Size(828, 415);
			this.superTabControlPanel2.TabIndex = 0;
			this.superTabControlPanel2.TabItem = this.stiAbout;
			// 
			// groupPanel8
			// 
			// 
			// 
			// 
			this.groupPanel8.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.groupPanel8.Style.BackColorGradientAngle = 90;
			this.groupPanel8.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.groupPanel8.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel8.Style.BorderBottomWidth = 1;
			this.groupPanel8.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.groupPanel8.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel8.Style.BorderLeftWidth = 1;
			this.groupPanel8.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel8.Style.BorderRightWidth = 1;
			this.groupPanel8.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel8.Style.BorderTopWidth = 1;
			this.groupPanel8.Style.CornerDiameter = 4;
			this.groupPanel8.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel8.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupPanel8.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.groupPanel8.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.groupPanel8.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPanel8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupPanel8.Controls.Add(this.lbSoftwareUpgraderVersionCaption);
			this.groupPanel8.Controls.Add(this.lbSoftwareUpgraderVersion);
			this.groupPanel8.Controls.Add(this.lbVersion2);
			this.groupPanel8.Controls.Add(this.lbVersion1);
			this.groupPanel8.Controls.Add(this.lbOSVersion);
			this.groupPanel8.Controls.Add(this.lbOsBuild);
			this.groupPanel8.Controls.Add(this.lbSoftwareVersion);
			this.groupPanel8.Controls.Add(this.lbAtmegaVersion);
			this.groupPanel8.Controls.Add(this.lbDigiVersion);
			this.groupPanel8.DisabledBackColor = System.Drawing.Color.Empty;
			this.groupPanel8.DrawTitleBox = false;
			this.groupPanel8.Location = new System.Drawing.Point(217, 126);
			this.groupPanel8.Name = "groupPanel8";
			this.groupPanel8.Size = new System.Drawing.Size(394, 138);
			// 
			// 
			// 
			this.groupPanel8.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.groupPanel8.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel8.TabIndex = 58;
			// 
			// lbSoftwareUpgraderVersionCaption
			// 
			this.lbSoftwareUpgraderVersionCaption.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbSoftwareUpgraderVersionCaption.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbSoftwareUpgraderVersionCaption.Location = new System.Drawing.Point(14, 106);
			this.lbSoftwareUpgraderVersionCaption.Name = "lbSoftwareUpgraderVersionCaption";
			this.lbSoftwareUpgraderVersionCaption.Size = new System.Drawing.Size(162, 20);
			this.lbSoftwareUpgraderVersionCaption.TabIndex = 63;
			this.lbSoftwareUpgraderVersionCaption.Text = "upgr. ver:";
			this.lbSoftwareUpgraderVersionCaption.TextAlignment = System.Drawing.StringAlignment.Far;
			// 
			// lbSoftwareUpgraderVersion
			// 
			this.lbSoftwareUpgraderVersion.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbSoftwareUpgraderVersion.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbSoftwareUpgraderVersion.Location = new System.Drawing.Point(182, 106);
			this.lbSoftwareUpgraderVersion.Name = "lbSoftwareUpgraderVersion";
			this.lbSoftwareUpgraderVersion.Size = new System.Drawing.Size(107, 20);
			this.lbSoftwareUpgraderVersion.TabIndex = 62;
			this.lbSoftwareUpgraderVersion.Text = "1.11";
			this.lbSoftwareUpgraderVersion.TextAlignment = System.Drawing.StringAlignment.Far;
			// 
			// lbVersion2
			// 
			this.lbVersion2.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbVersion2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbVersion2.Location = new System.Drawing.Point(14, 83);
			this.lbVersion2.Name = "lbVersion2";
			this.lbVersion2.Size = new System.Drawing.Size(162, 20);
			this.lbVersion2.TabIndex = 61;
			this.lbVersion2.Text = "Wersja 2:";
			this.lbVersion2.TextAlignment = System.Drawing.StringAlignment.Far;
			// 
			// lbVersion1
			// 
			this.lbVersion1.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbVersion1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbVersion1.Location = new System.Drawing.Point(14, 60);
			this.lbVersion1.Name = "lbVersion1";
			this.lbVersion1.Size = new System.Drawing.Size(162, 20);
			this.lbVersion1.TabIndex = 60;
			this.lbVersion1.Text = "Wersja 1:";
			this.lbVersion1.TextAlignment = System.Drawing.StringAlignment.Far;
			// 
			// lbOSVersion
			// 
			this.lbOSVersion.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbOSVersion.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbOSVersion.Location = new System.Drawing.Point(14, 37);
			this.lbOSVersion.Name = "lbOSVersion";
			this.lbOSVersion.Size = new System.Drawing.Size(162, 20);
			this.lbOSVersion.TabIndex = 59;
			this.lbOSVersion.Text = "OS build:";
			this.lbOSVersion.TextAlignment = System.Drawing.StringAlignment.Far;
			// 
			// lbOsBuild
			// 
			this.lbOsBuild.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbOsBuild.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbOsBuild.Location = new System.Drawing.Point(182, 36);
			this.lbOsBuild.Name = "lbOsBuild";
			this.lbOsBuild.Size = new System.Drawing.Size(107, 20);
			this.lbOsBuild.TabIndex = 58;
			this.lbOsBuild.Text = "2012-05-28";
			this.lbOsBuild.TextAlignment = System.Drawing.StringAlignment.Far;
			// 
			// lbSoftwareVersion
			// 
			this.lbSoftwareVersion.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbSoftwareVersion.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbSoftwareVersion.Dock = System.Windows.Forms.DockStyle.Top;
			this.lbSoftwareVersion.Font = new System.Drawing.Font("Tahoma", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbSoftwareVersion.ForeColor = System.Drawing.Color.FromArgb(176, 43, 44);
			this.lbSoftwareVersion.Location = new System.Drawing.Point(0, 0);
			this.lbSoftwareVersion.Name = "lbSoftwareVersion";
			this.lbSoftwareVersion.PaddingLeft = 5;
			this.lbSoftwareVersion.Size = new System.Drawing.Size(392, 20);
			this.lbSoftwareVersion.TabIndex = 57;
			this.lbSoftwareVersion.Text = "Wersja oprogramowania";
			// 
			// lbAtmegaVersion
			// 
			this.lbAtmegaVersion.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbAtmegaVersion.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbAtmegaVersion.Location = new System.Drawing.Point(182, 84);
			this.lbAtmegaVersion.Name = "lbAtmegaVersion";
			this.lbAtmegaVersion.Size = new System.Drawing.Size(107, 20);
			this.lbAtmegaVersion.TabIndex = 56;
			this.lbAtmegaVersion.Text = "1.45";
			this.lbAtmegaVersion.TextAlignment = System.Drawing.StringAlignment.Far;
			// 
			// lbDigiVersion
			// 
			this.lbDigiVersion.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lbDigiVersion.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbDigiVersion.Location = new System.Drawing.Point(182, 60);
			this.lbDigiVersion.Name = "lbDigiVersion";
			this.lbDigiVersion.Size = new System.Drawing.Size(107, 20);
			this.lbDigiVersion.TabIndex = 55;
			this.lbDigiVersion.Text = "1.3.1233.4321";
			this.lbDigiVersion.TextAlignment = System.Drawing.StringAlignment.Far;
			// 
			// stiAbout
			// 
			this.stiAbout.AttachedControl = this.superTabControlPanel2;
			this.stiAbout.GlobalItem = false;
			this.stiAbout.Name = "stiAbout";
			this.stiAbout.Text = "Info";
			// 
			// superTabControlPanel7
			// 
			this.superTabControlPanel7.Controls.Add(this.gpSmsAlarming);
			this.superTabControlPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.superTabControlPanel7.Location = new System.Drawing.Point(0, 0);
			this.superTabControlPanel7.Name = "superTabControlPanel7";
			this.superTabControlPanel7.Size = new System.Drawing.Size(828, 415);
			this.superTabControlPanel7.TabIndex = 0;
			this.superTabControlPanel7.TabItem = this.stiModem;
			// 
			// stiModem
			// 
			this.stiModem.AttachedControl = this.superTabControlPanel7;
			this.stiModem.GlobalItem = false;
			this.stiModem.Name = "stiModem";
			this.stiModem.Text = "Modem";
			// 
			// superTabItem1
			// 
			this.superTabItem1.GlobalItem = false;
			this.superTabItem1.Name = "superTabItem1";
			// 
			// SettingsForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(884, 640);
			this.Controls.Add(this.stcSecurity);
			this.Controls.Add(this.btnSaveSettings);
			this.Controls.Add(this.rlSettingsHeader);
			this.FlattenMDIBorder = false;
			this.MinimizeBox = false;
			this.Name = "SettingsForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.groupPanel1.ResumeLayout(false);
			this.pnTemperatureScale.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dtTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtDate)).EndInit();
			this.groupPanel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dnsAddress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nrPort)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gatewayAddress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.maskAddress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ipAddress)).EndInit();
			this.groupPanel5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nrAlarmActiveTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nrPowerRestartAlarmDelay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nrHumidityHysteresis)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nrProtectionTempMin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nrProtectionTempMax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nrTemperatureHysteresis)).EndInit();
			this.groupPanel6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nrHumidityCorrection3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nrHumidityCorrection2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nrHumidityCorrection1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nrCorrectionPoint1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			this.gpSmsAlarming.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.stcSecurity)).EndInit();
			this.stcSecurity.ResumeLayout(false);
			this.superTabControlPanel5.ResumeLayout(false);
			this.superTabControlPanel1.ResumeLayout(false);
			this.groupPanel9.ResumeLayout(false);
			this.groupPanel2.ResumeLayout(false);
			this.superTabControlPanel6.ResumeLayout(false);
			this.superTabControlPanel4.ResumeLayout(false);
			this.groupPanel7.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nrSmtpPort)).EndInit();
			this.superTabControlPanel8.ResumeLayout(false);
			this.groupPanel10.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.AutoLogOutTimeout)).EndInit();
			this.stControlPanelOthers.ResumeLayout(false);
			this.grOthers.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nrOpenDoorAlarmDelay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nrMinFanSpeed)).EndInit();
			this.superTabControlPanel3.ResumeLayout(false);
			this.groupPanel4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nrUartModbusAddress)).EndInit();
			this.superTabControlPanel2.ResumeLayout(false);
			this.groupPanel8.ResumeLayout(false);
			this.superTabControlPanel7.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion
    }
}
