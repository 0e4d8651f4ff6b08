/*
 * Loads a device settings snapshot into the editors of a tabbed settings dialog, then attaches
 * change handlers that sort edits into groups (clock, network, serial, alarms, corrections, modem,
 * email, others, security). The constructor sets the fan speed floor before anything else is
 * loaded, and ShowSettings fills the controls. ShowSettings then calls RegisterHandlers as its
 * last step, which sets the temperature-dependent ranges and attaches the handlers. Because
 * handlers are attached only after values are assigned, loading the form does not look like a user
 * edit. Some tabs and fields are hidden or disabled depending on the device type, protection
 * class, sensors and whether mobile alarming is available.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Communication.Network;
using CalviRo.Data.Dictionary;
using CalviRo.UI.MenuAdmin.Settings;
using Data.Enums;
using DevComponents.Editors;
using SettingsLib;
using SettingsLib.Enum;
using Dictionaries = Data.Dictionary.Dictionaries;
using EnumerationExtensions = Common.EnumerationExtensions;
using TranslateManager;

namespace CalviRo.UI.ProgrammingPanel.MenuUser
{
    public partial class SettingsForm : BaseForm
    {
        /// <summary>
        /// Holds the settings value that ShowSettings loaded into the controls, which is the one
        /// the constructor received.
        /// </summary>
        private global::Data.TopConfigurationSettings oldTopSettings;
        private bool IsBaseSettingsDirty;
        private bool IsClockDirty;
        private bool IsLanguageDirty;
        private bool IsNetworkDirty;
        private bool IsSerialDirty;
        private bool IsAlarmsDirty;
        private bool IsOthersDirty;
        private bool IsCorrectionDirty;
        private bool IsMobileDirty;
        private bool IsEmailDirty;
        private bool IsSecurityDirty;

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Controls.ReflectionLabel rlSettingsHeader;
        private DevComponents.DotNetBar.ButtonX btnSaveSettings;
        private DevComponents.DotNetBar.LabelX lbDate;
        private DevComponents.DotNetBar.LabelX lbTime;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Validator.RequiredFieldValidator requiredFieldValidator1;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtDate;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtTime;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private DevComponents.Editors.IpAddressInput maskAddress;
        private DevComponents.Editors.IpAddressInput ipAddress;
        private DevComponents.DotNetBar.LabelX lbPort;
        private DevComponents.DotNetBar.LabelX lbGateway;
        private DevComponents.DotNetBar.LabelX lbMask;
        private DevComponents.DotNetBar.LabelX lbIp;
        private DevComponents.Editors.IntegerInput nrPort;
        private DevComponents.Editors.IpAddressInput gatewayAddress;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel5;
        private DevComponents.Editors.DoubleInput nrTemperatureHysteresis;
        private DevComponents.DotNetBar.LabelX lbTemperatureHysteresis;
        private DevComponents.DotNetBar.LabelX lbUnderTemp;
        private DevComponents.Editors.IntegerInput nrProtectionTempMin;
        private DevComponents.DotNetBar.LabelX lbOverTemp;
        private DevComponents.Editors.IntegerInput nrProtectionTempMax;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel6;
        private DevComponents.Editors.DoubleInput nrCorrectionPoint1;
        private DevComponents.DotNetBar.LabelX lbHumidityCorrection;
        private DevComponents.DotNetBar.LabelX lbTemperatureCorrection;
        private DevComponents.Editors.DoubleInput nrHumidityCorrection3;
        private DevComponents.Editors.DoubleInput nrHumidityCorrection2;
        private DevComponents.Editors.DoubleInput nrHumidityCorrection1;
        private DevComponents.DotNetBar.LabelX lbHumidityCaption3;
        private DevComponents.DotNetBar.LabelX lbHumidityCaption2;
        private DevComponents.DotNetBar.LabelX lbHumidityCaption1;
        private DevComponents.DotNetBar.LabelX lbT1;
        private DevComponents.DotNetBar.LabelX lbClock;
        private DevComponents.DotNetBar.LabelX lbNetwork;
        private DevComponents.DotNetBar.LabelX lbAlarms;
        private DevComponents.DotNetBar.LabelX lbCorrection;
        private DevComponents.DotNetBar.Validator.SuperValidator superValidator1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private DevComponents.DotNetBar.Validator.Highlighter highlighter1;
        private DevComponents.DotNetBar.Validator.RegularExpressionValidator regularExpressionValidator1;
        private DevComponents.Editors.DoubleInput nrHumidityHysteresis;
        private DevComponents.DotNetBar.LabelX lbHumidityHysteresis;
        private DevComponents.DotNetBar.Controls.GroupPanel gpSmsAlarming;
        private DevComponents.DotNetBar.Controls.TextBoxX tbNumber2;
        private DevComponents.DotNetBar.Controls.TextBoxX tbNumber1;
        private DevComponents.DotNetBar.Controls.CheckBoxX chbTemperatureAlarming;
        private DevComponents.DotNetBar.LabelX lbNumber2;
        private DevComponents.DotNetBar.LabelX lbMobileAlarming;
        private DevComponents.DotNetBar.LabelX lbNumber1;
        private DevComponents.DotNetBar.LabelX lbActiveMobileAlarm;
        private DevComponents.DotNetBar.Controls.CheckBoxX chbHumidityAlarming;
        private DevComponents.DotNetBar.Controls.CheckBoxX chbFarenheit;
        private DevComponents.DotNetBar.Controls.CheckBoxX chbCelsius;
        private DevComponents.DotNetBar.LabelX lbTemperatureScale;
        private DevComponents.DotNetBar.PanelEx pnTemperatureScale;
        private DevComponents.DotNetBar.SuperTabControl stcSecurity;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.SuperTabItem stiBaseSettings;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel6;
        private DevComponents.DotNetBar.SuperTabItem stiCorrections;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel7;
        private DevComponents.DotNetBar.SuperTabItem stiModem;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel5;
        private DevComponents.DotNetBar.SuperTabItem stiAlarms;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel3;
        private DevComponents.DotNetBar.SuperTabItem stiCommunication;
        private DevComponents.DotNetBar.SuperTabControlPanel stControlPanelOthers;
        private DevComponents.DotNetBar.SuperTabItem stiOthers;
        private DevComponents.DotNetBar.Controls.GroupPanel grOthers;
        private DevComponents.DotNetBar.LabelX lbExternalStorageDevice;
        private DevComponents.DotNetBar.LabelX lbMinFanSpeed;
        private DevComponents.Editors.IntegerInput nrMinFanSpeed;
        private DevComponents.DotNetBar.LabelX lbOthers;
        private DevComponents.DotNetBar.Controls.CheckBoxX chbExternalStorageDevice;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel8;
        private DevComponents.DotNetBar.LabelX lbSoftwareVersion;
        private DevComponents.DotNetBar.LabelX lbAtmegaVersion;
        private DevComponents.DotNetBar.LabelX lbDigiVersion;
        private DevComponents.DotNetBar.SuperTabItem stiAbout;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.LabelX lbLanguageHeader;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbLanguages;
        private DevComponents.DotNetBar.LabelX lbLanguage;
        private DevComponents.DotNetBar.LabelX lbOsBuild;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;
        private DevComponents.DotNetBar.LabelX lbUart;
        private DevComponents.DotNetBar.Controls.MaskedTextBoxAdv mtbUartInterval;
        private DevComponents.Editors.IntegerInput nrUartModbusAddress;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbUartBaudrate;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbUartProtocol;
        private DevComponents.DotNetBar.LabelX lbAddress;
        private DevComponents.DotNetBar.LabelX lbInterval;
        private DevComponents.DotNetBar.LabelX lbBaudrate;
        private DevComponents.DotNetBar.LabelX lbProtocol;
        private DevComponents.DotNetBar.LabelX lbVersion2;
        private DevComponents.DotNetBar.LabelX lbVersion1;
        private DevComponents.DotNetBar.LabelX lbOSVersion;
        private CompensationControl compensationControl1;
        private DefrostingControl defrostingControl1;
        private DevComponents.DotNetBar.ButtonX btnGetComputerTime;
        private DevComponents.DotNetBar.LabelX lbDns;
        private DevComponents.Editors.IpAddressInput dnsAddress;
        private DevComponents.DotNetBar.SuperTabItem superTabItem1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel4;
        private DevComponents.DotNetBar.SuperTabItem stiEmail;
        private DevComponents.DotNetBar.Controls.CheckBoxX chbEmailEnabled;
        private DevComponents.DotNetBar.Controls.TextBoxX tbSmtpServer;
        private DevComponents.DotNetBar.Controls.TextBoxX tbTo2;
        private DevComponents.DotNetBar.Controls.TextBoxX tbTo1;
        private DevComponents.Editors.IntegerInput nrSmtpPort;
        private DevComponents.DotNetBar.Controls.TextBoxX tbFrom;
        private DevComponents.DotNetBar.Controls.TextBoxX tbPassword;
        private DevComponents.DotNetBar.Controls.TextBoxX tbUser;
        private DevComponents.DotNetBar.Controls.CheckBoxX chbSecureEmail;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel7;
        private DevComponents.DotNetBar.LabelX lbSmtpPort;
        private DevComponents.DotNetBar.LabelX lbMailTls;
        private DevComponents.DotNetBar.LabelX lbMailTo2;
        private DevComponents.DotNetBar.LabelX lbMailTo1;
        private DevComponents.DotNetBar.LabelX lbMailFrom;
        private DevComponents.DotNetBar.LabelX lbMailHeader;
        private DevComponents.DotNetBar.LabelX lbSmtpPassword;
        private DevComponents.DotNetBar.LabelX lbSmtpUser;
        private DevComponents.DotNetBar.LabelX lbSmtpServer;
        private DevComponents.DotNetBar.LabelX lbMailActive;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel9;
        private DevComponents.DotNetBar.Controls.TextBoxX tbDeviceName;
        private DevComponents.DotNetBar.LabelX lbDeviceNameHeader;
        private DevComponents.DotNetBar.LabelX lbDeviceName;
        private DevComponents.DotNetBar.LabelX lbOpenDoorAlarmDelay;
        private DevComponents.Editors.IntegerInput nrOpenDoorAlarmDelay;
        private DevComponents.DotNetBar.LabelX lbSoftwareUpgraderVersionCaption;
        private DevComponents.DotNetBar.LabelX lbSoftwareUpgraderVersion;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel8;
        private DevComponents.DotNetBar.SuperTabItem stiSecurity;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel10;
        private DevComponents.DotNetBar.LabelX lbRemoteLogout;
        private DevComponents.Editors.IntegerInput AutoLogOutTimeout;
        private DevComponents.DotNetBar.Controls.CheckBoxX chbRemoteLogout;
        private DevComponents.DotNetBar.Controls.CheckBoxX chbAutoLogoutEnabled;
        private DevComponents.DotNetBar.LabelX lbAutoLogOutTimeout;
        private DevComponents.DotNetBar.LabelX lbSecurity;
        private DevComponents.DotNetBar.LabelX lbAutoLogOut;
        private DevComponents.Editors.IntegerInput nrPowerRestartAlarmDelay;
        private DevComponents.DotNetBar.LabelX lbPowerRestartAlarmDelay;
        private DevComponents.Editors.IntegerInput nrAlarmActiveTime;
        private DevComponents.DotNetBar.LabelX lbAlarmActiveTime;
        private DevComponents.DotNetBar.LabelX labelX1;

        /// <summary>
        /// The order matters: the fan speed range must be set before ShowSettings assigns its
        /// value. ShowSettings ends by attaching every change handler, so the calls after it run
        /// with handlers already in place.
        /// </summary>
        public SettingsForm(NetworkCommunication networkCommunication, global::Data.TopConfigurationSettings topSettings)
        {
            InitializeComponent();

            UpdateLanguage();

            // The floor comes from the device's reported range rather than the designer default,
            // so the FanMinimumValue assigned later in ShowSettings is held against the device's
            // own limit.
            nrMinFanSpeed.MinValue = topSettings.FanMinimumRange;

            ShowSettings(networkCommunication, topSettings);

            GetSoftwareVersion(networkCommunication);
            SetTemperatureScaleAvailability(networkCommunication);

            // Whichever tab the designer left selected, the dialog always opens on the base
            // settings tab.
            stcSecurity.SelectedTab = stiBaseSettings;
        }

        /// <summary>
        /// Asks the device for its status once. If the status reports a non-empty RunningProgram,
        /// the Celsius/Fahrenheit choice and its label are disabled, so the scale cannot be
        /// switched while a program runs. With no program, their designer state is kept.
        /// </summary>
        private void SetTemperatureScaleAvailability(NetworkCommunication networkCommunication)
        {
            if (!string.IsNullOrEmpty(networkCommunication.GetStatus().RunningProgram))
            {
                lbTemperatureScale.Enabled = false;
                pnTemperatureScale.Enabled = false;
            }
        }
        /// <summary>
        /// Finds the language by comparing the given string with each item's Description, counting
        /// positions as it goes. For example, a match on the third item sets SelectedIndex to 2.
        /// With no match the loop ends without touching the selection, which stays where data
        /// binding put it.
        /// </summary>
        private void SetLanguage(string language)
        {
            byte index = 0;
            foreach (Dictionary dictionary in cbLanguages.Items)
            {
                if (language == dictionary.Description)
                {
                    cbLanguages.SelectedIndex = index;
                    break;
                }
                index++;
            }
        }
        /// <summary>
        /// Same position search as SetLanguage, run over the baud rate items. The caller passes the
        /// string form of the configured baud rate, so an item's Description must read exactly as
        /// that ToString result.
        /// </summary>
        private void SetBaudRate(string baudrate)
        {
            byte index = 0;
            foreach (Dictionary dictionary in cbUartBaudrate.Items)
            {
                if (baudrate == dictionary.Description)
                {
                    cbUartBaudrate.SelectedIndex = index;
                    break;
                }
                index++;
            }
        }
        /// <summary>
        /// Matches the protocol's ToString text against each item's Description. The protocol
        /// list's Descriptions must therefore use the same spelling as the protocol value's string
        /// form.
        /// </summary>
        private void SetProtocol(string protocol)
        {
            byte index = 0;
            foreach (Dictionary dictionary in cbUartProtocol.Items)
            {
                if (protocol == dictionary.Description)
                {
                    cbUartProtocol.SelectedIndex = index;
                    break;
                }
                index++;
            }
        }
        /// <summary>
        /// Copies every field of the snapshot into its control, tab by tab. It then resizes and
        /// centres the Others group to fit the optional defrosting and compensation panels. Its
        /// final step is RegisterHandlers, which must come last so that none of these assignments
        /// counts as a change.
        /// </summary>
        private void ShowSettings(NetworkCommunication networkCommunication, global::Data.TopConfigurationSettings topSettings)
        {
            oldTopSettings = topSettings;

            tbDeviceName.Text = topSettings.DeviceName;

            // Both pickers receive the same full date and time. CurrentDateTime must have a value
            // here, or reading .Value throws.
            dtDate.Value = topSettings.CurrentDateTime.Value;
            dtTime.Value = topSettings.CurrentDateTime.Value;

            // Only Celsius is tested: any other scale value, not just Fahrenheit, checks the
            // Fahrenheit box.
            if (topSettings.TemperatureScale == TemperatureScale.Celsius)
            {
                chbCelsius.Checked = true;
            }
            else
            {
                chbFarenheit.Checked = true;
            }

            ipAddress.Value = topSettings.IP;
            maskAddress.Value = topSettings.Mask;
            gatewayAddress.Value = topSettings.Gateway;
            dnsAddress.Value = topSettings.Dns;
            nrPort.Value = topSettings.Port.Value;

            //Language section
            cbLanguages.DisplayMember = "Name";
            // DisplayMember is set before DataSource so that the bound items show their Name at
            // once. SetLanguage can only search the list after it has been bound.
            cbLanguages.DataSource = Dictionaries.GetLanguages(true);
            SetLanguage(topSettings.Language);

            //Uart (serial) section
            cbUartProtocol.DisplayMember = "Name";
            cbUartProtocol.DataSource = Dictionaries.GetUartProtocol();
            // The lists are bound before the lookup because SetProtocol and SetBaudRate search the
            // combo's Items, which are empty until a DataSource is set.
            SetProtocol(topSettings.Uart.Protocol.ToString());
            cbUartBaudrate.DisplayMember = "Name";
            cbUartBaudrate.DataSource = Dictionaries.GetUartBaudrate();
            SetBaudRate(topSettings.Uart.BaudRate.ToString());
            // Only the Hours, Minutes and Seconds parts are shown, each padded to two digits. For
            // example, 1, 5 and 9 produce 01:05:09.
            mtbUartInterval.Text = string.Format("{0:00}:{1:00}:{2:00}",
                topSettings.Uart.Interval.Hours,
                topSettings.Uart.Interval.Minutes,
                topSettings.Uart.Interval.Seconds);
            nrUartModbusAddress.Value = topSettings.Uart.ModbusAddress;
            // The Modbus address field is shown only when the configured company is not CalviRo.
            // Its value is loaded either way.
            nrUartModbusAddress.Visible = ConfigurationSettings.Company != Company.CALVIRO;

            // A configured hysteresis both ticks the control's lock-update box and sets the value.
            // A null alarm only clears the box and leaves the designer value in place.
            // RegisterHandlers later fixes the scale-dependent bounds.
            if (topSettings.TemperatureAlarm.HasValue)
            {
                nrTemperatureHysteresis.LockUpdateChecked = true;
                nrTemperatureHysteresis.Value = (double)topSettings.TemperatureAlarm.Value;
            }
            else
            {
                nrTemperatureHysteresis.LockUpdateChecked = false;
            }
            if (topSettings.HumidityAlarm.HasValue)
            {
                nrHumidityHysteresis.LockUpdateChecked = true;
                nrHumidityHysteresis.Value = (double)topSettings.HumidityAlarm.Value;
            }
            else
            {
                nrHumidityHysteresis.LockUpdateChecked = false;
            }

            //Range alarms
            // Each limit's range is first its own value, not the designer's 0 to 5, so that a limit
            // this protection class hides keeps the device's value for the save. RegisterHandlers
            // sets the range of a shown limit.
            nrProtectionTempMin.MaxValue = nrProtectionTempMin.MinValue = (int)topSettings.ProtectionTempMin.Value;
            nrProtectionTempMax.MaxValue = nrProtectionTempMax.MinValue = (int)topSettings.ProtectionTempMax.Value;
            nrProtectionTempMin.Value = (int)topSettings.ProtectionTempMin.Value;
            nrProtectionTempMax.Value = (int)topSettings.ProtectionTempMax.Value;

            //Modem section visibility
            if (networkCommunication.Top.IsMobileAlarming && topSettings.Sms != null)
            {
                tbNumber1.Text = topSettings.Sms.Number1;
                tbNumber2.Text = topSettings.Sms.Number2;
                chbTemperatureAlarming.Checked = topSettings.Sms.IsTemperatureAlarming;
                chbHumidityAlarming.Checked = topSettings.Sms.IsHumidityAlarming;
            }
            else
            {
                stiModem.Visible = false;
                gpSmsAlarming.Enabled = false;
            }

            //Correction section
            nrCorrectionPoint1.Value = (double)topSettings.UserCorrectionT1.Value;

            nrHumidityCorrection1.Value = (double)topSettings.UserHumidityPoint1.Value;
            nrHumidityCorrection2.Value = (double)topSettings.UserHumidityPoint2.Value;
            nrHumidityCorrection3.Value = (double)topSettings.UserHumidityPoint3.Value;

            //Other settings
            int locationY = 105;
            grOthers.Size = new System.Drawing.Size(grOthers.Size.Width, 103);

            chbExternalStorageDevice.Checked = topSettings.ExternalStorageDevice.Value;
            nrMinFanSpeed.Value = (int)topSettings.FanMinimumValue;
            nrOpenDoorAlarmDelay.Value = (int)topSettings.OpenDoorAlarmDelay;

            //Show defrosting settings only if defrosting type is time controlled
            if (topSettings.DefrostingType == DefrostingType.InHrsPeriod && networkCommunication.Top.DeviceType == DeviceType.SLN)
            {
                defrostingControl1.Location = new System.Drawing.Point(3, locationY);
                defrostingControl1.ShowData(networkCommunication, topSettings);
                defrostingControl1.Visible = true;
                // The next panel starts 93 pixels lower, a fixed step that does not depend on the
                // defrosting control's actual height. With both panels shown, the compensation
                // panel sits at y 198.
                locationY += 93;
                // The group grows by the panel's height plus a 5 pixel gap. For example, a panel
                // 88 high takes the group from 103 to 196.
                grOthers.Size = new System.Drawing.Size(grOthers.Width, grOthers.Size.Height + defrostingControl1.Size.Height + 5);
            }
            // The compensation panel is added when the device reports a compensatory additional
            // sensor. It is placed at the current locationY, so it lands at 105 when no defrosting
            // panel is shown.
            if (networkCommunication.Top.AdditionalSensor == AdditionalSensor.CompensatorySensor)
            {
                compensationControl1.Location = new System.Drawing.Point(3, locationY);
                compensationControl1.ShowData(networkCommunication, topSettings);
                compensationControl1.Visible = true;
                grOthers.Size = new System.Drawing.Size(grOthers.Size.Width, grOthers.Size.Height + compensationControl1.Size.Height + 5);
            }

            //Center the container
            grOthers.Location = new System.Drawing.Point(stControlPanelOthers.Width / 2 - grOthers.Width / 2,
                stControlPanelOthers.Height / 2 - grOthers.Height / 2);

            //Email notification settings
            chbEmailEnabled.Checked = topSettings.IsEmailAlarming;
            tbSmtpServer.Text = topSettings.Email.SmtpServerName;
            nrSmtpPort.Value = topSettings.Email.SmtpServerPort;
            tbUser.Text = topSettings.Email.User;
            tbPassword.Text = topSettings.Email.Password;
            tbFrom.Text = topSettings.Email.From;
            tbTo1.Text = topSettings.Email.To1;
            tbTo2.Text = topSettings.Email.To2;
            chbSecureEmail.Checked = topSettings.Email.Secure;

            //Security settings
            chbAutoLogoutEnabled.Checked = topSettings.IsAutoLogOutEnabled;
            // The timeout and both alarm delays are cast to int because the integer inputs take
            // whole numbers only.
            AutoLogOutTimeout.Value = (int)topSettings.AutoLogOutTimeout;
            chbRemoteLogout.Checked = topSettings.IsRemoteLogoutEnabled;
            nrAlarmActiveTime.Value = (int)topSettings.AlarmActiveTime;
            nrPowerRestartAlarmDelay.Value = (int)topSettings.DelayAfterPowerRestart;

            // Must remain the last statement: the handlers it attaches would otherwise fire for
            // every assignment above.
            RegisterHandlers(networkCommunication, topSettings);
        }

        /// <summary>
        /// Sets ranges and captions that depend on the temperature scale, protection class, device
        /// type and humidity sensor. It attaches each group's change handler only after that
        /// group's final value assignment, so loading never reaches a handler. Handlers are
        /// attached even for controls that ShowSettings hid or disabled.
        /// </summary>
        private void RegisterHandlers(NetworkCommunication networkCommunication, global::Data.TopConfigurationSettings topSettings)
        {
            // Clock, base, language, network and serial handlers need no range work first, so they
            // are attached straight away. ShowSettings has already filled these controls.
            dtDate.ValueChanged += ClockValueObjectChanged;
            dtTime.ValueChanged += ClockValueObjectChanged;

            tbDeviceName.TextChanged += BaseSettingsChanged;

            cbLanguages.SelectedValueChanged += LanguageValueChanged;

            ipAddress.ValueChanged += NetworkValueChanged;
            maskAddress.ValueChanged += NetworkValueChanged;
            gatewayAddress.ValueChanged += NetworkValueChanged;
            dnsAddress.ValueChanged += NetworkValueChanged;
            nrPort.ValueChanged += NetworkValueChanged;

            cbUartProtocol.SelectedValueChanged += SerialValueChanged;
            cbUartBaudrate.SelectedValueChanged += SerialValueChanged;
            mtbUartInterval.TextChanged += SerialValueChanged;
            nrUartModbusAddress.ValueChanged += SerialValueChanged;

            //Alarms section
            if (topSettings.TemperatureScale == TemperatureScale.Fahrenheit)
            {
                // The Fahrenheit bounds are the Celsius ones scaled by 1.8, the size of one
                // Celsius degree in Fahrenheit. So 0.5 becomes 0.9 and 5.0 becomes 9.0. The
                // hysteresis value, assigned in ShowSettings within the designer's 0 to 5, is
                // assigned again within these bounds.
                nrTemperatureHysteresis.MinValue = 0.9;
                nrTemperatureHysteresis.MaxValue = 9.0;
                if (topSettings.TemperatureAlarm.HasValue)
                {
                    nrTemperatureHysteresis.Value = (double)topSettings.TemperatureAlarm.Value;
                }
            }
            else
            {
                // For Celsius the value assigned in ShowSettings is kept, with no second
                // assignment.
                nrTemperatureHysteresis.MinValue = 0.5;
                nrTemperatureHysteresis.MaxValue = 5.0;
            }

            // The over-temperature limit is shown only for protection classes KLASA_2, KLASA_33
            // and KLASA_31. For all other classes it stays hidden, with its range pinned to the
            // device's value by ShowSettings.
            if (topSettings.ProtectionClass == SecurityClass.KLASA_2 ||
                topSettings.ProtectionClass == SecurityClass.KLASA_33 || 
                topSettings.ProtectionClass == SecurityClass.KLASA_31)
            {
                // Both candidate bounds go through the device's temperature converter and are
                // truncated toward zero by the int cast. For example, with a converter that leaves
                // values unchanged, a TemperatureMax of 40 gives 45, compared against 30.
                int tempMaxConvertedFromDevice = (int)networkCommunication.TemperatureConverter.GetTemperature(networkCommunication.Top.TemperatureMax + 5);
                int tempMaxConvertedDefault = (int)networkCommunication.TemperatureConverter.GetTemperature(30);

                // The two candidates are ordered so MaxValue takes the larger and MinValue the
                // smaller. In the example above the range is 30 to 45, whichever candidate is
                // bigger.
                nrProtectionTempMax.MaxValue = tempMaxConvertedFromDevice > tempMaxConvertedDefault
                                                                         ? tempMaxConvertedFromDevice : tempMaxConvertedDefault;
                nrProtectionTempMax.MinValue = tempMaxConvertedFromDevice < tempMaxConvertedDefault
                                                                         ? tempMaxConvertedFromDevice : tempMaxConvertedDefault;

                nrProtectionTempMax.Visible = true;
                lbOverTemp.Visible = true;

                // Set the value again now that the range is known. This assignment comes before
                // AlarmsValueChanged is attached, so it does not mark the alarms group dirty.
                nrProtectionTempMax.Value = (int)topSettings.ProtectionTempMax.Value;
            }
            else
            {
                lbOverTemp.Visible = false;
                nrProtectionTempMax.Visible = false;
            }

            // The under-temperature limit is shown for KLASA_32 and KLASA_33. KLASA_33 is in both
            // checks and so shows both limits.
            if (topSettings.ProtectionClass == SecurityClass.KLASA_32 ||
                topSettings.ProtectionClass == SecurityClass.KLASA_33)
            {
                // Works like the maximum, but 5 below the device minimum is compared with 20. For
                // example, with an unchanged conversion a TemperatureMin of 10 gives 5, so the
                // range is 5 to 20.
                int tempMinConvertedFromDevice = (int)networkCommunication.TemperatureConverter.GetTemperature(networkCommunication.Top.TemperatureMin - 5);
                int tempMinConvertedDefault = (int)networkCommunication.TemperatureConverter.GetTemperature(20);

                nrProtectionTempMin.MaxValue = tempMinConvertedFromDevice > tempMinConvertedDefault
                                                                            ? tempMinConvertedFromDevice : tempMinConvertedDefault;
                nrProtectionTempMin.MinValue = tempMinConvertedFromDevice < tempMinConvertedDefault
                                                                            ? tempMinConvertedFromDevice : tempMinConvertedDefault;

                nrProtectionTempMin.Visible = true;
                lbUnderTemp.Visible = true;

                // Reassigned within the new range before AlarmsValueChanged is attached below, so
                // the load is not taken as an edit.
                nrProtectionTempMin.Value = (int)topSettings.ProtectionTempMin.Value;
            }
            else
            {
                lbUnderTemp.Visible = false;
                nrProtectionTempMin.Visible = false;
            }

            // Both the lock-update toggle and the value change count as alarm edits, so ticking or
            // clearing a hysteresis box alone marks the alarms group.
            nrTemperatureHysteresis.LockUpdateChanged += AlarmsValueChanged;
            nrTemperatureHysteresis.ValueObjectChanged += AlarmsValueChanged;
            nrHumidityHysteresis.LockUpdateChanged += AlarmsValueChanged;
            nrHumidityHysteresis.ValueObjectChanged += AlarmsValueChanged;
            nrProtectionTempMin.ValueChanged += AlarmsValueChanged;
            nrProtectionTempMax.ValueChanged += AlarmsValueChanged;
            nrAlarmActiveTime.ValueChanged += AlarmsValueChanged;
            nrPowerRestartAlarmDelay.ValueChanged += AlarmsValueChanged;

            if (topSettings.TemperatureScale == TemperatureScale.Fahrenheit)
            {
                // ±9 °F equals the ±5 °C configured on the control, which stays in effect for
                // Celsius. The value, assigned in ShowSettings within ±5, is assigned again.
                nrCorrectionPoint1.MinValue = -9.0;
                nrCorrectionPoint1.MaxValue = 9.0;
                nrCorrectionPoint1.Value = (double)topSettings.UserCorrectionT1.Value;
            }

            // The first two characters of the device type's enum name pick the reference
            // temperature shown beside the T1 correction. For example, SLN gives "SL" and so 50.
            // Every DeviceType name must have at least two characters, or Substring throws.
            switch (networkCommunication.Top.DeviceType.ToString().Substring(0, 2))
            {
                case "IL":
                    lbT1.Text = networkCommunication.TemperatureConverter.ShowTemperatureWithSymbol(0);
                    break;
                case "CL":
                    lbT1.Text = networkCommunication.TemperatureConverter.ShowTemperatureWithSymbol(30);
                    break;
                case "SL":
                case "SR":
                    lbT1.Text = networkCommunication.TemperatureConverter.ShowTemperatureWithSymbol(50);
                    break;
                default:
                    lbT1.Text = networkCommunication.TemperatureConverter.ShowTemperatureWithSymbol(0);
                    break;
            }

            // The #1 to #3 captions replace the designer captions only for an RS485 humidity
            // sensor, as tested by EnumerationExtensions.Is. For other sensors the designer text
            // remains.
            if (EnumerationExtensions.Is(networkCommunication.Top.HumiditySensor, HumiditySensor.RS485))
            {
                lbHumidityCaption1.Text = "#1";
                lbHumidityCaption2.Text = "#2";
                lbHumidityCaption3.Text = "#3";
            }
            // Runs after the captions are settled and before the correction handlers are attached.
            InitializeHumidityControls(networkCommunication);

            //Correction section - handlers
            nrCorrectionPoint1.ValueChanged += CorrectionValueChanged;
            nrHumidityCorrection1.ValueChanged += CorrectionValueChanged;
            nrHumidityCorrection2.ValueChanged += CorrectionValueChanged;
            nrHumidityCorrection3.ValueChanged += CorrectionValueChanged;

            //Modem section - handlers
            tbNumber1.TextChanged += MobileValueChanged;
            tbNumber2.TextChanged += MobileValueChanged;
            chbHumidityAlarming.CheckedChanged += MobileValueChanged;
            chbTemperatureAlarming.CheckedChanged += MobileValueChanged;

            //Email notification handlers
            chbEmailEnabled.CheckedChanged += EmailValueChanged;
            chbSecureEmail.CheckedChanged += EmailValueChanged;
            tbSmtpServer.TextChanged += EmailValueChanged;
            nrSmtpPort.ValueChanged += EmailValueChanged;
            tbUser.TextChanged += EmailValueChanged;
            tbPassword.TextChanged += EmailValueChanged;
            tbFrom.TextChanged += EmailValueChanged;
            tbTo1.TextChanged += EmailValueChanged;
            tbTo2.TextChanged += EmailValueChanged;

            //Others section - handlers
            chbExternalStorageDevice.CheckedChanged += OthersValueChanged;
            nrOpenDoorAlarmDelay.ValueChanged += OthersValueChanged;

            //Security - handlers
            chbAutoLogoutEnabled.CheckedChanged += SecurityValueChanged;
            chbRemoteLogout.CheckedChanged += SecurityValueChanged;
            AutoLogOutTimeout.ValueChanged += SecurityValueChanged;
        }
    }
}
