/*
 * Drives the settings window that the service login opens from the user window. Values are checked
 * against the device both on screen and as read back through GetSettings. Changes are made tab by
 * tab. Save confirms, waits for the completion message and returns the window that opens again, a
 * new instance in which the saved values are checked. Some settings are put on the device first
 * through SetSettings, so the tests can see which groups a save leaves alone. A failed validation
 * must leave the device's values unchanged, and a changed network address closes the main window.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CalviRo.UI.MenuAdmin.Settings;
using CalviRo.UI.ProgrammingPanel.MenuUser;
using Data;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using SettingsLib;
using TranslateManager;
using Xunit;
using static CalviRo.Tests.RecorderTests;

namespace CalviRo.Tests
{
    public class SettingsFormTests
    {
        /// <summary>
        /// Makes the named tab current in the window's stcSecurity tab control.
        /// </summary>
        private static void SelectTab(SettingsForm form, string tab)
        {
            Ui.Get<SuperTabControl>(form, "stcSecurity").SelectedTab = Ui.Get<SuperTabItem>(form, tab);
        }

        /// <summary>Saves as the user does and gives back the settings window that opens again.</summary>
        private static SettingsForm Save(SettingsForm form)
        {
            // Clicks save, answers Yes to the SaveSettings question, then expects the
            // SettingsSavingCompleted message.
            Ui.Post(() => Ui.Get<ButtonX>(form, "btnSaveSettings").PerformClick());
            Assert.Equal(ResourceTranslateManager.Instance.GetString("SaveSettings"), Ui.Answer("Yes"));
            Assert.Equal(ResourceTranslateManager.Instance.GetString("SettingsSavingCompleted"), Ui.Answer());
            // The saved window is replaced: the result is the last visible SettingsForm other than
            // the one passed in.
            return Ui.WaitFor(() => Application.OpenForms.OfType<SettingsForm>().LastOrDefault(f => f != form && f.Visible));
        }

        [Fact]
        public void SettingsShowTheDevicesValuesAndSoftwareVersions()
        {
            using (var session = new Session())
            {
                SettingsForm form = Open<SettingsForm>(session.OpenUserMainForm("service"), "btnShowSettings");
                // These are the device's initial values, and the port must equal the one the
                // session connected to.
                Assert.Equal("Chamber", Ui.Call(() => Ui.Get<TextBoxX>(form, "tbDeviceName").Text));
                Assert.Equal("English", Ui.Call(() => Ui.Get<ComboBoxEx>(form, "cbLanguages").Text));
                Assert.Equal("127.0.0.1", Ui.Call(() => Ui.Get<IpAddressInput>(form, "ipAddress").Value));
                Assert.Equal(session.Device.Port, Ui.Call(() => Ui.Get<IntegerInput>(form, "nrPort").Value));
                Assert.Equal("00:01:00", Ui.Call(() => Ui.Get<MaskedTextBoxAdv>(form, "mtbUartInterval").Text));
                Assert.True(Ui.Call(() => Ui.Get<CheckBoxX>(form, "chbCelsius").Checked));
                Assert.Equal("600100200", Ui.Call(() => Ui.Get<TextBoxX>(form, "tbNumber1").Text));
                // The version labels are read in the order listed, each matched with the version
                // string the device reports.
                Assert.Equal(new[] { "1.0 stand-in", "1.0", "1", "1.0" }, Ui.Call(() => new[] { "lbDigiVersion", "lbAtmegaVersion", "lbOsBuild", "lbSoftwareUpgraderVersion" }
                    .Select(label => Ui.Get<LabelX>(form, label).Text).ToArray()));
            }
        }

        [Fact]
        public void TheDeviceClockIsSetToThePcTime()
        {
            using (var session = new Session())
            {
                UserMainForm main = session.OpenUserMainForm("service");
                // The device clock is set three days back before the window opens, together with
                // an alarm of 7.2 that the save must keep.
                Ui.Do(() => session.NetworkCommunication.SetSettings(new TopConfigurationSettings { CurrentDateTime = DateTime.Now.AddDays(-3), TemperatureScale = TemperatureScale.Fahrenheit, TemperatureAlarm = 7.2f }));
                SettingsForm form = Open<SettingsForm>(main, "btnShowSettings");
                // Only the date part is compared, so time passing between setting and reading
                // doesn't matter.
                Assert.Equal(DateTime.Today.AddDays(-3), Ui.Call(() => Ui.Get<DateTimeInput>(form, "dtDate").Value.Date));

                // Takes the computer's time into the date fields before saving.
                Ui.Do(() => Ui.Get<ButtonX>(form, "btnGetComputerTime").PerformClick());
                Save(form);
                TopConfigurationSettings stored = Ui.Call(() => session.NetworkCommunication.GetSettings());
                // A margin of ten seconds from now allows for the save round trip, and the message
                // shows the stored time on failure.
                Assert.True(Math.Abs((stored.CurrentDateTime.Value - DateTime.Now).TotalSeconds) < 10, stored.CurrentDateTime.ToString());
                // Only the clock was sent: the groups left alone keep their values.
                Assert.Equal(new object[] { (byte?)5, "600100200", 7.2f }, new object[] { stored.DelayAfterPowerRestart, stored.Sms.Number1, stored.TemperatureAlarm });
            }
        }

        [Fact]
        public void ChangedScaleAlarmsSmsEmailAndDefrostingAreSavedAndShownAgain()
        {
            using (var session = new Session())
            {
                session.Device.DeviceType = "SLN";
                UserMainForm main = session.OpenUserMainForm("service");
                // Correction points 2 to 5, which the window doesn't show, and a compensation sensor.
                Ui.Do(() => session.NetworkCommunication.SetSettings(new TopConfigurationSettings { UserCorrectionT1 = 0, UserCorrectionT2 = 1.5f, UserCorrectionT3 = 2.5f,
                    UserCorrectionT4 = -1.5f, UserCorrectionT5 = 0.5f, UserHumidityPoint1 = 0, UserHumidityPoint2 = 0, UserHumidityPoint3 = 0 }));
                // Set on the session's Top after SetSettings and before the window opens.
                session.NetworkCommunication.Top.AdditionalSensor = SettingsLib.Enum.AdditionalSensor.CompensatorySensor;
                SettingsForm form = Open<SettingsForm>(main, "btnShowSettings");
                Ui.Do(() =>
                {
                    // Defrosting first: the tabs visited afterwards hide its tab before the save.
                    SelectTab(form, "stiOthers");
                    DefrostingControl defrosting = Ui.Get<DefrostingControl>(form, "defrostingControl1");
                    // Defrosting gets frequency 120, duration 90 and delay 3, which are checked
                    // again on the reopened window.
                    Ui.Get<IntegerInput>(defrosting, "nrDefrostingFrequency").Value = 120;
                    Ui.Get<IntegerInput>(defrosting, "nrTimeOfDefrosting").Value = 90;
                    Ui.Get<IntegerInput>(defrosting, "nrDelayAfterDefrosting").Value = 3;
                    // The limit 7 is expected back from the device after the save, though its tab
                    // is left first.
                    Ui.Get<DoubleInput>(Ui.Get<CompensationControl>(form, "compensationControl1"), "nrLimit").Value = 7;
                    SelectTab(form, "stiAlarms");
                    // The hysteresis lock is checked before the text is typed, and both come back
                    // on the reopened window.
                    Ui.Get<DoubleInput>(form, "nrTemperatureHysteresis").LockUpdateChecked = true;
                    Ui.Get<DoubleInput>(form, "nrTemperatureHysteresis").Text = "2.5";
                    Ui.Get<IntegerInput>(form, "nrAlarmActiveTime").Text = "30";
                    SelectTab(form, "stiCorrections");
                    Ui.Get<DoubleInput>(form, "nrCorrectionPoint1").Text = "3";
                    SelectTab(form, "stiModem");
                    Ui.Get<TextBoxX>(form, "tbNumber1").Text = "500600700";
                    Ui.Get<TextBoxX>(form, "tbNumber2").Text = "511622733";
                    Ui.Get<CheckBoxX>(form, "chbTemperatureAlarming").Checked = true;
                    SelectTab(form, "stiEmail");
                    Ui.Get<CheckBoxX>(form, "chbEmailEnabled").Checked = true;
                    Ui.Get<TextBoxX>(form, "tbSmtpServer").Text = "smtp.example.com";
                    Ui.Get<IntegerInput>(form, "nrSmtpPort").Text = "587";
                    Ui.Get<TextBoxX>(form, "tbTo1").Text = "lab@example.com";
                    SelectTab(form, "stiBaseSettings");
                    // Fahrenheit is switched last, on the base tab, which is the current tab when
                    // the save runs.
                    Ui.Get<CheckBoxX>(form, "chbFarenheit").Checked = true;
                });
                // Later checks read the new window, not form.
                SettingsForm again = Save(form);

                Assert.True(Ui.Call(() => Ui.Get<CheckBoxX>(again, "chbFarenheit").Checked));
                // The session's converter must follow the saved scale as well as the checkbox.
                Assert.Equal(TemperatureScale.Fahrenheit, session.NetworkCommunication.TemperatureConverter.DeviceConfiguration.TemperatureScale);
                // Boxed values compare with their types, so 3.0 must be a double and 30 an int; an
                // int 3 would not equal a double 3.
                Assert.Equal(new object[] { true, 2.5, 30, 3.0 }, Ui.Call(() => new object[] { Ui.Get<DoubleInput>(again, "nrTemperatureHysteresis").LockUpdateChecked,
                    Ui.Get<DoubleInput>(again, "nrTemperatureHysteresis").Value, Ui.Get<IntegerInput>(again, "nrAlarmActiveTime").Value, Ui.Get<DoubleInput>(again, "nrCorrectionPoint1").Value }));
                // Left alone: the protection limits that this class hides and correction points 2 to 5;
                // the compensation limit was set on a tab left before the save.
                TopConfigurationSettings stored = Ui.Call(() => session.NetworkCommunication.GetSettings());
                // The values -15 and 75 are the protection limits the device already held, and the
                // casts give the stored types so the boxed values are equal.
                Assert.Equal(new object[] { (short)-15, (short)75, 1.5f, 2.5f, -1.5f, 0.5f, (byte)7 }, new object[] { stored.ProtectionTempMin, stored.ProtectionTempMax,
                    stored.UserCorrectionT2, stored.UserCorrectionT3, stored.UserCorrectionT4, stored.UserCorrectionT5, stored.Compensation.Limit });
                // The SMS numbers and the temperature alarm flag come back as entered on the modem
                // tab.
                Assert.Equal(new object[] { "500600700", "511622733", true }, Ui.Call(() => new object[] { Ui.Get<TextBoxX>(again, "tbNumber1").Text,
                    Ui.Get<TextBoxX>(again, "tbNumber2").Text, Ui.Get<CheckBoxX>(again, "chbTemperatureAlarming").Checked }));
                // The email settings come back as well, with the SMTP port read as an int.
                Assert.Equal(new object[] { true, "smtp.example.com", 587, "lab@example.com" }, Ui.Call(() => new object[] { Ui.Get<CheckBoxX>(again, "chbEmailEnabled").Checked,
                    Ui.Get<TextBoxX>(again, "tbSmtpServer").Text, Ui.Get<IntegerInput>(again, "nrSmtpPort").Value, Ui.Get<TextBoxX>(again, "tbTo1").Text }));
                DefrostingControl shown = Ui.Get<DefrostingControl>(again, "defrostingControl1");
                // The defrosting control's Visible is only checked after its tab is selected
                // again.
                Ui.Do(() => SelectTab(again, "stiOthers"));
                Assert.Equal(new object[] { true, 120, 90, 3 }, Ui.Call(() => new object[] { shown.Visible, Ui.Get<IntegerInput>(shown, "nrDefrostingFrequency").Value,
                    Ui.Get<IntegerInput>(shown, "nrTimeOfDefrosting").Value, Ui.Get<IntegerInput>(shown, "nrDelayAfterDefrosting").Value }));
            }
        }

        [Fact]
        public void AWrongIntervalIsRefusedByTheValidatorAndNothingIsSaved()
        {
            using (var session = new Session())
            {
                SettingsForm form = Open<SettingsForm>(session.OpenUserMainForm("service"), "btnShowSettings");
                Ui.Do(() =>
                {
                    // This second change must not reach the device when validation fails.
                    Ui.Get<TextBoxX>(form, "tbDeviceName").Text = "Renamed";
                    // The field's prompt is 0, so emptied it reads 00:00:00; 75 minutes is refused.
                    Ui.Get<MaskedTextBoxAdv>(form, "mtbUartInterval").Text = "00:75:00";
                });
                Ui.Post(() => Ui.Get<ButtonX>(form, "btnSaveSettings").PerformClick());
                Assert.Equal(ResourceTranslateManager.Instance.GetString("SaveSettings"), Ui.Answer("Yes"));
                // The interval field's error must become the IncorrectInterval text; an empty
                // error counts as not yet set, and 5000 is passed as WaitFor's limit.
                Assert.Equal(ResourceTranslateManager.Instance.GetString("IncorrectInterval"), Ui.WaitFor(() => Ui.Get<ErrorProvider>(form, "errorProvider1").GetError(Ui.Get<MaskedTextBoxAdv>(form, "mtbUartInterval")) is string error && error != "" ? error : null, 5000));
                // The device name is still the initial one, so nothing was saved.
                Assert.Equal("Chamber", Ui.Call(() => session.NetworkCommunication.GetSettings().DeviceName));
            }
        }

        [Fact]
        public void AChangedNetworkAddressClosesTheMainWindow()
        {
            using (var session = new Session())
            {
                UserMainForm main = session.OpenUserMainForm("service");
                SettingsForm form = Open<SettingsForm>(main, "btnShowSettings");
                // Only the gateway changes, and a changed network address ends the main window.
                Ui.Do(() => Ui.Get<IpAddressInput>(form, "gatewayAddress").Value = "127.0.0.2");
                Ui.Post(() => Ui.Get<ButtonX>(form, "btnSaveSettings").PerformClick());
                Ui.Answer("Yes");
                Assert.Equal(ResourceTranslateManager.Instance.GetString("SettingsSavingCompleted"), Ui.Answer());
                // The test goes on only once the main window is disposed.
                Ui.WaitFor(() => main.IsDisposed ? "closed" : null);
                // A new login builds a fresh NetworkCommunication, whose TopSettings show the
                // gateway the device stored.
                session.Login("service");
                Assert.Equal("127.0.0.2", session.NetworkCommunication.TopSettings.Gateway);
            }
        }

        [Fact]
        public void TouchScreenCalibrationIsAskedForAndAnswered()
        {
            using (var session = new Session())
            {
                UserMainForm main = session.OpenUserMainForm("service");
                // Calibration asks first, and answering Yes must bring the CalibrationRised
                // message.
                Ui.Post(() => Ui.Get<ButtonItem>(main, "btnCalibration").RaiseClick(eEventSource.Code));
                Assert.Equal(ResourceTranslateManager.Instance.GetString("CalibrationQuestion"), Ui.Answer("Yes"));
                Assert.Equal(ResourceTranslateManager.Instance.GetString("CalibrationRised"), Ui.Answer());
            }
        }
    }
}
