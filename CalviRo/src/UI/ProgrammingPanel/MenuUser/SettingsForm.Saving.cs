/*
 * Lets the user view and change the device's settings and send the edited ones back. Change
 * handlers set one dirty flag per settings group, and the save handler reads those flags. It
 * copies only the flagged groups into a new TopConfigurationSettings, adds a set of fields that go
 * on every save, and sends everything in one NetworkCommunication.SetSettings call. Comparisons
 * against oldTopSettings and the state of NetworkCommunication.Top decide some extra groups and
 * which confirmations appear. InitializeHumidityControls and GetSoftwareVersion fill the humidity
 * rows and the version labels from the device, and UpdateLanguage sets every caption for the
 * current culture.
 */
using System;
using System.IO;
using System.Net;
using Communication.Network;
using Data;
using Data.Enums;
using DevComponents.DotNetBar;
using SettingsLib;
using CalviRo.UI;
using CalviRo.Data.Dictionary;
using TranslateManager;
using Common;
using System.Windows.Forms;

namespace CalviRo.UI.ProgrammingPanel.MenuUser {
	public partial class SettingsForm : BaseForm {

		#region Methods

		/// <summary>
		/// With an RS485 humidity sensor the checks are cumulative, so each correction row numbered
		/// above AdditionalRS485SensorsNumber is hidden. For example, a value of 1 hides rows 2 and
		/// 3 and keeps row 1, and a value of 0 hides all three. This branch only ever sets Visible
		/// to false and leaves the hysteresis controls untouched. Captions are set to #1 to #3 even
		/// on hidden rows.
		/// </summary>
		void InitializeHumidityControls(NetworkCommunication networkCommunication) {
			var device = networkCommunication.Top;
			if (device.HumiditySensor.Is(HumiditySensor.RS485)) {
				if (device.AdditionalRS485SensorsNumber < 3) {
					lbHumidityCaption3.Visible = nrHumidityCorrection3.Visible = false;
				}
				if (device.AdditionalRS485SensorsNumber < 2) {
					lbHumidityCaption2.Visible = nrHumidityCorrection2.Visible = false;
				}
				if (device.AdditionalRS485SensorsNumber < 1) {
					lbHumidityCaption1.Visible = nrHumidityCorrection1.Visible = false;
				}
				lbHumidityCaption1.Text = "#1";
				lbHumidityCaption2.Text = "#2";
				lbHumidityCaption3.Text = "#3";
			}
			// This is the exact negation of the first test, so only one of the two branches runs.
			// Here every caption, all three correction fields, and the hysteresis and correction
			// labels simply follow IsHumiditySensor.
			if (!device.HumiditySensor.Is(HumiditySensor.RS485)) {
				lbHumidityCaption1.Visible = lbHumidityCaption2.Visible = lbHumidityCaption3.Visible = networkCommunication.Top.IsHumiditySensor;
				nrHumidityCorrection3.Visible = nrHumidityHysteresis.Visible = lbHumidityHysteresis.Visible =
						lbHumidityCorrection.Visible = nrHumidityCorrection1.Visible = nrHumidityCorrection2.Visible = networkCommunication.Top.IsHumiditySensor;
			}
		}

		/// <summary>
		/// The interval validator's message is set just before validating, so it always appears in
		/// the current culture. The result is whatever superValidator1.Validate() returns.
		/// </summary>
		bool ValidateUart() {
			superValidator1.GetValidator1(mtbUartInterval).ErrorMessage = ResourceTranslateManager.Instance.GetString("IncorrectInterval", ConfigurationSettings.CurrentCulture);
			return superValidator1.Validate();
		}

		/// <summary>
		/// The version array must have exactly four entries, in this order: Digi, Atmega, OS build,
		/// upgrader. Any other length puts the translated "Error" text in all four labels. An
		/// IOException caused by a SocketException shows a connection-closed message and closes the
		/// form. Other IOExceptions are caught and leave the labels as they were, and other
		/// exception types pass through.
		/// </summary>
		void GetSoftwareVersion(NetworkCommunication networkCommunication) {
			try {
				var array = networkCommunication.GetSoftwareVersion();
				if (array.Length == 4) {
					lbDigiVersion.Text = array[0];
					lbAtmegaVersion.Text = array[1];
					lbOsBuild.Text = array[2];
					lbSoftwareUpgraderVersion.Text = array[3];
				}
				else {
					lbOsBuild.Text = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
					lbDigiVersion.Text = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
					lbAtmegaVersion.Text = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
					lbSoftwareUpgraderVersion.Text = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
				}
			}
			catch (IOException e) {
				if (e.InnerException is System.Net.Sockets.SocketException) {
					var mesCaption = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
					MessageBoxEx.Show(ResourceTranslateManager.Instance.GetString("ConnectionClosed", ConfigurationSettings.CurrentCulture), mesCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
					Close();
				}
			}
		}

		/// <summary>
		/// Nothing is sent unless the user answers Yes to the first prompt. Each group is copied
		/// only when its dirty flag is set, and groups that are not copied keep the new object's
		/// default values. The method returns without sending anything if UART validation fails or
		/// the user declines the temperature scale warning.
		/// </summary>
		void btnSaveSettings_Click(object sender, EventArgs e) {
			var caption = ResourceTranslateManager.Instance.GetString("Information", ConfigurationSettings.CurrentCulture);
			var mesCaption = ResourceTranslateManager.Instance.GetString("SaveSettings", ConfigurationSettings.CurrentCulture);
			if (DialogResult.Yes == MessageBoxEx.Show(mesCaption, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question)) {
				var topConfigurationSettings = new TopConfigurationSettings();
				if (IsBaseSettingsDirty) {
					topConfigurationSettings.DeviceName = tbDeviceName.Text;
				}
				if (IsClockDirty) {
					// The date comes from dtDate and the time of day from dtTime, and any
					// fractional seconds are dropped.
					topConfigurationSettings.CurrentDateTime = new DateTime(dtDate.Value.Year, dtDate.Value.Month, dtDate.Value.Day, dtTime.Value.Hour, dtTime.Value.Minute, dtTime.Value.Second);
				}
				if (IsLanguageDirty) {
					topConfigurationSettings.Language = ((Dictionary) cbLanguages.SelectedItem).Description;
				}
				// The network group is also sent when any address differs from the value that was
				// read, even if NetworkValueChanged never fired. The port is not compared, but it
				// is sent whenever the group is.
				if (IsNetworkDirty || oldTopSettings.IP != ipAddress.Value || oldTopSettings.Mask != maskAddress.Value || oldTopSettings.Gateway != gatewayAddress.Value || oldTopSettings.Dns != dnsAddress.Value) {
					topConfigurationSettings.IP = ipAddress.Value;
					topConfigurationSettings.Mask = maskAddress.Value;
					topConfigurationSettings.Gateway = gatewayAddress.Value;
					topConfigurationSettings.Dns = dnsAddress.Value;
					topConfigurationSettings.Port = nrPort.Value;
				}
				if (IsSerialDirty) {
					// Validation runs only when the serial group is dirty. On failure the method
					// returns before the settings object is sent.
					if (!ValidateUart()) {
						return;
					}
					// The baud rate is parsed from the selected item's Description text, and
					// Protocol is looked up by name with Enum.Parse. Non-numeric text or an
					// unknown protocol name throws. Interval goes through TimeSpan.Parse, so the
					// masked text must be in a format TimeSpan accepts.
					var uart = new Uart {
                        BaudRate = int.Parse(((Dictionary)cbUartBaudrate.SelectedItem).Description),
                        BaudRateIndex = (byte)cbUartBaudrate.SelectedIndex,
						Interval = TimeSpan.Parse(mtbUartInterval.Text),
						ModbusAddress = (byte) nrUartModbusAddress.Value,
						Protocol = (UartProtocol) Enum.Parse(typeof (UartProtocol), ((Dictionary) cbUartProtocol.SelectedItem).Description)
					};

                    topConfigurationSettings.Uart = uart;
				}
				// Both hysteresis values depend only on each control's LockUpdateChecked, not on
				// any dirty flag.
				if (nrTemperatureHysteresis.LockUpdateChecked) {
					topConfigurationSettings.TemperatureAlarm = (float)nrTemperatureHysteresis.Value;
				}
				if (nrHumidityHysteresis.LockUpdateChecked) {
					topConfigurationSettings.HumidityAlarm = (float)nrHumidityHysteresis.Value;
				}
				if (IsAlarmsDirty) {
					topConfigurationSettings.ProtectionTempMin = (short) nrProtectionTempMin.Value;
					topConfigurationSettings.ProtectionTempMax = (short) nrProtectionTempMax.Value;
					topConfigurationSettings.AlarmActiveTime = (byte) nrAlarmActiveTime.Value;
					topConfigurationSettings.DelayAfterPowerRestart = (byte) nrPowerRestartAlarmDelay.Value;
				}
				if (IsMobileDirty) {
					topConfigurationSettings.Sms = new Sms {
						Number1 = tbNumber1.Text,
						Number2 = tbNumber2.Text,
						IsTemperatureAlarming = chbTemperatureAlarming.Checked, 
						IsHumidityAlarming = chbHumidityAlarming.Checked
					};
				}
				if (IsEmailDirty) {
					topConfigurationSettings.IsEmailAlarming = chbEmailEnabled.Checked;
					topConfigurationSettings.Email = new Email {
						SmtpServerName = tbSmtpServer.Text,
						SmtpServerPort = nrSmtpPort.Value,
						User = tbUser.Text,
						Password = tbPassword.Text,
						From = tbFrom.Text,
						To1 = tbTo1.Text,
						To2 = tbTo2.Text,
						Secure = chbSecureEmail.Checked
					};
				}
				if (IsCorrectionDirty) {
					// Only the first temperature correction point is edited here. Points 2 to 5
					// are sent back as read.
					topConfigurationSettings.UserCorrectionT1 = (float) nrCorrectionPoint1.Value;
					// The humidity points are taken from the three controls even when
					// InitializeHumidityControls has hidden some of them.
					topConfigurationSettings.UserCorrectionT2 = oldTopSettings.UserCorrectionT2;
					topConfigurationSettings.UserCorrectionT3 = oldTopSettings.UserCorrectionT3;
					topConfigurationSettings.UserCorrectionT4 = oldTopSettings.UserCorrectionT4;
					topConfigurationSettings.UserCorrectionT5 = oldTopSettings.UserCorrectionT5;
					topConfigurationSettings.UserHumidityPoint1 = (float)nrHumidityCorrection1.Value;
					topConfigurationSettings.UserHumidityPoint2 = (float)nrHumidityCorrection2.Value;
					topConfigurationSettings.UserHumidityPoint3 = (float)nrHumidityCorrection3.Value;
				}
				// From here on, the fields are set on every save, whatever the dirty flags say.
				// IsOthersDirty and IsSecurityDirty are set by their handlers but are not read in
				// this method.
				topConfigurationSettings.ExternalStorageDevice = chbExternalStorageDevice.Checked;
				// Defrosting and compensation data are included only when their controls are
				// shown: defrosting for the timed mode, compensation for a compensatory sensor. A
				// control's Visible is false whenever another tab than its own is selected.
				if (oldTopSettings.DefrostingType == DefrostingType.InHrsPeriod && NetworkCommunication.Top.DeviceType == DeviceType.SLN) {
					defrostingControl1.GetData(topConfigurationSettings);
				}
				topConfigurationSettings.IsAutoLogOutEnabled = chbAutoLogoutEnabled.Checked;
				topConfigurationSettings.AutoLogOutTimeout = (byte)AutoLogOutTimeout.Value;
				topConfigurationSettings.IsRemoteLogoutEnabled = chbRemoteLogout.Checked;
				topConfigurationSettings.TemperatureScale = chbCelsius.Checked ? TemperatureScale.Celsius : TemperatureScale.Fahrenheit;
				// The warning appears only when the chosen scale differs from the one read and the
				// device has at least one defined program. No is the default button, and choosing
				// it abandons the whole save even though the first prompt was accepted.
				if (oldTopSettings.TemperatureScale != topConfigurationSettings.TemperatureScale && NetworkCommunication.GetNumberOfDefinedPrograms() > 0) {
					mesCaption = ResourceTranslateManager.Instance.GetString("ChangingTemperatureScale", ConfigurationSettings.CurrentCulture);
					if (DialogResult.No == MessageBoxEx.Show(mesCaption, "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2)) {
						return;
					}
				}
				topConfigurationSettings.FanMinimumValue = (byte) nrMinFanSpeed.Value;
				topConfigurationSettings.OpenDoorAlarmDelay = (byte) nrOpenDoorAlarmDelay.Value;
				// Compensation data is added only when the device reports a compensatory
				// additional sensor.
				if (NetworkCommunication.Top.AdditionalSensor == SettingsLib.Enum.AdditionalSensor.CompensatorySensor) {
					topConfigurationSettings.Compensation = compensationControl1.GetData();
				}
				// If SetSettings returns false, only an error message is shown. The form stays
				// open and the dirty flags keep their values, so a new attempt sends the same
				// groups again.
				if(NetworkCommunication.SetSettings(topConfigurationSettings)) {
					caption = ResourceTranslateManager.Instance.GetString("Information", ConfigurationSettings.CurrentCulture);
					mesCaption = ResourceTranslateManager.Instance.GetString("SettingsSavingCompleted", ConfigurationSettings.CurrentCulture);
					MessageBoxEx.Show(mesCaption, caption, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
					// The local converter is switched only after the device accepts the settings,
					// so values shown afterwards use the new scale.
					NetworkCommunication.TemperatureConverter.DeviceConfiguration.TemperatureScale = chbCelsius.Checked ? TemperatureScale.Celsius : TemperatureScale.Fahrenheit;
					// IP is null when the network group was left out. In that case the parent's
					// settings button is clicked from code to reopen the settings view. The cast
					// expects MdiParent to be either UserMainForm or AdminMainForm, and any other
					// type makes the AdminMainForm cast throw.
					if (topConfigurationSettings.IP == null) {
						(MdiParent is UserMainForm ? ((UserMainForm)MdiParent).btnShowSettings : ((AdminMainForm)MdiParent).btnShowSettings).RaiseClick(eEventSource.Code);
						return;
					}
					// When an IP was sent, the whole MDI parent is closed through Invoke instead
					// of reloading the view.
					Invoke(new MethodInvoker(MdiParent.Close));
				}
				else {
					caption = ResourceTranslateManager.Instance.GetString("Error", ConfigurationSettings.CurrentCulture);
					mesCaption = ResourceTranslateManager.Instance.GetString("SettingsSavingError", ConfigurationSettings.CurrentCulture);
					MessageBoxEx.Show(mesCaption, caption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
				}
			}
		}

		#endregion

		#region Event Handling

		/// <summary>
		/// Each change handler below only sets its group's flag for btnSaveSettings_Click to read.
		/// Nothing in this file ever clears the flags.
		/// </summary>
		void BaseSettingsChanged(object sender, EventArgs e) {
			IsBaseSettingsDirty = true;
		}

		void ClockValueObjectChanged(object sender, EventArgs e) {
			IsClockDirty = true;
		}

		void LanguageValueChanged(object sender, EventArgs e) {
			IsLanguageDirty = true;
		}

		void NetworkValueChanged(object sender, EventArgs e) {
			IsNetworkDirty = true;
		}

		void SerialValueChanged(object sender, EventArgs e) {
			IsSerialDirty = true;
		}

		void AlarmsValueChanged(object sender, EventArgs e) {
			IsAlarmsDirty = true;
		}

		void MobileValueChanged(object sender, EventArgs e) {
			IsMobileDirty = true;
		}

		void EmailValueChanged(object sender, EventArgs e) {
			IsEmailDirty = true;
		}

		void CorrectionValueChanged(object sender, EventArgs e) {
			IsCorrectionDirty = true;
		}

		void OthersValueChanged(object sender, EventArgs e) {
			IsOthersDirty = true;
		}

		void SecurityValueChanged(object sender, EventArgs e) {
			IsSecurityDirty = true;
		}

		/// <summary>
		/// Both pickers get the local clock time. The time is saved only if IsClockDirty gets set,
		/// which happens only through the pickers' change events.
		/// </summary>
		void btnGetComputerTime_Click(object sender, EventArgs e) {
			dtDate.Value = DateTime.Now;
			dtTime.Value = DateTime.Now;
		}

		#endregion

		#region Properties

		/// <summary>
		/// The header text is wrapped in bold, coloured markup through a format string. Every other
		/// caption is a resource lookup for ConfigurationSettings.CurrentCulture. Phone and
		/// recipient captions get " 1" or " 2" appended, the alarming checkbox texts are
		/// lower-cased, and lbVersion1 and lbVersion2 keep fixed English text.
		/// </summary>
		protected override void UpdateLanguage() {

			string format = "<b><font color=\"#B02B2C\">" + "{0}" + "</font></b>";
			rlSettingsHeader.Text = string.Format(format, ResourceTranslateManager.Instance.GetString("SettingsHeader", ConfigurationSettings.CurrentCulture));

			stiBaseSettings.Text = ResourceTranslateManager.Instance.GetString("BaseSettings", ConfigurationSettings.CurrentCulture);
			stiCommunication.Text = ResourceTranslateManager.Instance.GetString("Communication", ConfigurationSettings.CurrentCulture);
			stiAlarms.Text = ResourceTranslateManager.Instance.GetString("Alarms", ConfigurationSettings.CurrentCulture);
			stiCorrections.Text = ResourceTranslateManager.Instance.GetString("Correction", ConfigurationSettings.CurrentCulture);
			stiModem.Text = ResourceTranslateManager.Instance.GetString("Modem", ConfigurationSettings.CurrentCulture);
			stiOthers.Text = ResourceTranslateManager.Instance.GetString("Others", ConfigurationSettings.CurrentCulture);
			stiAbout.Text = ResourceTranslateManager.Instance.GetString("About", ConfigurationSettings.CurrentCulture);

			lbDeviceNameHeader.Text = ResourceTranslateManager.Instance.GetString("DeviceName", ConfigurationSettings.CurrentCulture);
			lbDeviceName.Text = ResourceTranslateManager.Instance.GetString("Name", ConfigurationSettings.CurrentCulture);
			btnSaveSettings.Text = ResourceTranslateManager.Instance.GetString("Save", ConfigurationSettings.CurrentCulture);

			lbDate.Text = ResourceTranslateManager.Instance.GetString("Date", ConfigurationSettings.CurrentCulture);
			lbTime.Text = ResourceTranslateManager.Instance.GetString("Time", ConfigurationSettings.CurrentCulture);
			lbTemperatureScale.Text = ResourceTranslateManager.Instance.GetString("TemperatureScale", ConfigurationSettings.CurrentCulture);
			lbLanguage.Text = ResourceTranslateManager.Instance.GetString("Language", ConfigurationSettings.CurrentCulture);
			lbIp.Text = ResourceTranslateManager.Instance.GetString("IP", ConfigurationSettings.CurrentCulture);
			lbMask.Text = ResourceTranslateManager.Instance.GetString("Mask", ConfigurationSettings.CurrentCulture);
			lbGateway.Text = ResourceTranslateManager.Instance.GetString("Gateway", ConfigurationSettings.CurrentCulture);
			lbPort.Text = ResourceTranslateManager.Instance.GetString("Port", ConfigurationSettings.CurrentCulture);
			lbProtocol.Text = ResourceTranslateManager.Instance.GetString("Protocol", ConfigurationSettings.CurrentCulture);
			lbBaudrate.Text = ResourceTranslateManager.Instance.GetString("Baudrate", ConfigurationSettings.CurrentCulture);
			lbInterval.Text = ResourceTranslateManager.Instance.GetString("Interval", ConfigurationSettings.CurrentCulture);
			lbAddress.Text = ResourceTranslateManager.Instance.GetString("Address", ConfigurationSettings.CurrentCulture);
			lbTemperatureHysteresis.Text = ResourceTranslateManager.Instance.GetString("TemperatureHysteresis", ConfigurationSettings.CurrentCulture);
			lbHumidityHysteresis.Text = ResourceTranslateManager.Instance.GetString("HumidityHysteresis", ConfigurationSettings.CurrentCulture);
			lbOverTemp.Text = ResourceTranslateManager.Instance.GetString("OverTemp", ConfigurationSettings.CurrentCulture);
			lbUnderTemp.Text = ResourceTranslateManager.Instance.GetString("UnderTemp", ConfigurationSettings.CurrentCulture);
			lbTemperatureCorrection.Text = ResourceTranslateManager.Instance.GetString("TemperatureCorrection", ConfigurationSettings.CurrentCulture);
			lbHumidityCorrection.Text = ResourceTranslateManager.Instance.GetString("HumidityCorrection", ConfigurationSettings.CurrentCulture);
			lbExternalStorageDevice.Text = ResourceTranslateManager.Instance.GetString("ExternalStorageDevice", ConfigurationSettings.CurrentCulture);
			lbClock.Text = ResourceTranslateManager.Instance.GetString("Clock", ConfigurationSettings.CurrentCulture);
			lbLanguageHeader.Text = ResourceTranslateManager.Instance.GetString("Language", ConfigurationSettings.CurrentCulture);
			lbNetwork.Text = ResourceTranslateManager.Instance.GetString("Network", ConfigurationSettings.CurrentCulture);
			lbUart.Text = ResourceTranslateManager.Instance.GetString("UART", ConfigurationSettings.CurrentCulture);
			lbAlarms.Text = ResourceTranslateManager.Instance.GetString("Alarms", ConfigurationSettings.CurrentCulture);
			lbCorrection.Text = ResourceTranslateManager.Instance.GetString("Correction", ConfigurationSettings.CurrentCulture);
			lbOthers.Text = ResourceTranslateManager.Instance.GetString("Others", ConfigurationSettings.CurrentCulture);
			lbMobileAlarming.Text = ResourceTranslateManager.Instance.GetString("MobileAlarming", ConfigurationSettings.CurrentCulture);
			lbNumber1.Text = ResourceTranslateManager.Instance.GetString("Phone", ConfigurationSettings.CurrentCulture) + " 1";
			lbNumber2.Text = ResourceTranslateManager.Instance.GetString("Phone", ConfigurationSettings.CurrentCulture) + " 2";
			lbActiveMobileAlarm.Text = ResourceTranslateManager.Instance.GetString("ActiveMobileAlarm", ConfigurationSettings.CurrentCulture);
			chbTemperatureAlarming.Text = ResourceTranslateManager.Instance.GetString("Temperature", ConfigurationSettings.CurrentCulture).ToLower();
			chbHumidityAlarming.Text = ResourceTranslateManager.Instance.GetString("Humidity", ConfigurationSettings.CurrentCulture).ToLower();
			lbSoftwareVersion.Text = ResourceTranslateManager.Instance.GetString("SoftwareVersion", ConfigurationSettings.CurrentCulture);
			lbMinFanSpeed.Text = ResourceTranslateManager.Instance.GetString("FanMinimum", ConfigurationSettings.CurrentCulture);
			lbVersion1.Text = "Version 1";
			lbVersion2.Text = "Version 2";
			btnGetComputerTime.Text = ResourceTranslateManager.Instance.GetString("UpdateTime", ConfigurationSettings.CurrentCulture);
			lbMailHeader.Text = ResourceTranslateManager.Instance.GetString("MailHeader", ConfigurationSettings.CurrentCulture);
			lbMailActive.Text = ResourceTranslateManager.Instance.GetString("Active", ConfigurationSettings.CurrentCulture);
			lbSmtpServer.Text = ResourceTranslateManager.Instance.GetString("SmtpServer", ConfigurationSettings.CurrentCulture);
			lbSmtpPort.Text = ResourceTranslateManager.Instance.GetString("Port", ConfigurationSettings.CurrentCulture);
			lbSmtpUser.Text = ResourceTranslateManager.Instance.GetString("User", ConfigurationSettings.CurrentCulture);
			lbSmtpPassword.Text = ResourceTranslateManager.Instance.GetString("Password", ConfigurationSettings.CurrentCulture);
			lbMailFrom.Text = ResourceTranslateManager.Instance.GetString("Sender", ConfigurationSettings.CurrentCulture);
			lbMailTo1.Text = ResourceTranslateManager.Instance.GetString("Recipient", ConfigurationSettings.CurrentCulture) + " 1";
			lbMailTo2.Text = ResourceTranslateManager.Instance.GetString("Recipient", ConfigurationSettings.CurrentCulture) + " 2";
			lbMailTls.Text = ResourceTranslateManager.Instance.GetString("SecureMail", ConfigurationSettings.CurrentCulture);
			lbOpenDoorAlarmDelay.Text = ResourceTranslateManager.Instance.GetString("OpenDoorAlarmDelay", ConfigurationSettings.CurrentCulture);
			// One lookup fills both the security label and its tab caption.
			lbSecurity.Text = stiSecurity.Text = ResourceTranslateManager.Instance.GetString("Security", ConfigurationSettings.CurrentCulture);
			lbAutoLogOut.Text = ResourceTranslateManager.Instance.GetString("AutoLogOut", ConfigurationSettings.CurrentCulture);
			lbAutoLogOutTimeout.Text = ResourceTranslateManager.Instance.GetString("AutoLogOutTimeout", ConfigurationSettings.CurrentCulture);
			lbRemoteLogout.Text = ResourceTranslateManager.Instance.GetString("RemoteLogOut", ConfigurationSettings.CurrentCulture);
			lbPowerRestartAlarmDelay.Text = ResourceTranslateManager.Instance.GetString("PowerRestartAlarmDelay", ConfigurationSettings.CurrentCulture);
			lbAlarmActiveTime.Text = ResourceTranslateManager.Instance.GetString("AlarmActiveTime", ConfigurationSettings.CurrentCulture);
		}

		#endregion

        /// <summary>
        /// Designer components are released only when disposing is true, and base.Dispose then runs
        /// in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
	}
}
