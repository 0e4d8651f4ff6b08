/*
 * Shows a live device status window that reads one status from NetworkCommunication each second
 * and writes it into labels built in InitializeComponent. On Load the form sets the caption texts,
 * may add one sensor control chosen from the device's humidity sensor flags, runs one refresh at
 * once and then starts a one-second WinForms timer whose ticks repeat that refresh. Each tick
 * either fills the details panel for the running program or hides it, and always updates the
 * current temperature, the sensor control and the extra reading. A socket failure stops the timer,
 * reports the closed connection and closes the MDI parent; closing the form stops and disposes the
 * timer.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Net.Sockets;
using System.IO;
using Data;
using Data.Enums;
using TranslateManager;
using CalviRo.Top.UI.Controls;
using Common;


namespace CalviRo.UI.ProgrammingPanel
{
    public partial class StatusForm : BaseForm
    {
        /// <summary>
        /// One timer per form: it is started at the end of StatusForm_Load and stopped and disposed
        /// in StatusForm_FormClosing.
        /// </summary>
        private Timer timer = new Timer();
        /// <summary>
        /// Stays null unless Load finds a matching sensor flag; each tick checks for null before
        /// using it.
        /// </summary>
        private Control humidityControl;

        public StatusForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Refreshes every visible field from one status read on the UI thread. If no program is
        /// running, only the program caption changes and the details panel is hidden until one
        /// runs. The current temperature and sensor readings are always refreshed.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            try
            {
                // One GetStatus call per tick supplies every value written below, so all fields on
                // one tick come from the same reading.
                StatusValue status = NetworkCommunication.GetStatus();

                if (status.RunningProgram != null)
                {
                    gpStatusDetails.Visible = true;
                    // The program name goes both into the details row and into the large caption
                    // above the panel.
                    lbActiveProgramValue.Text = lbProgram.Text = status.RunningProgram;
                    lbProgramUserValue.Text = status.User;
                    // An empty start date is shown as the translated "None" text.
                    if (status.RunningProgramStartDate != "")
                        lbDelayedStartDate.Text = status.RunningProgramStartDate;
                    else
                        lbDelayedStartDate.Text = ResourceTranslateManager.Instance.GetString("None", SettingsLib.ConfigurationSettings.CurrentCulture);

                    // Any program type without a case in GetProgramTypeText leaves this label
                    // empty.
                    lbTypeValue.Text = GetProgramTypeText(status.ProgramType);

                    // The numeric phase is cast to ProgramControl and the enum member's name is
                    // used as the translation key.
                    lbControlValue.Text = ResourceTranslateManager.Instance.GetString(((ProgramControl)status.Control).ToString(), SettingsLib.ConfigurationSettings.CurrentCulture);
                    lbSegmentWorkTimeValue.Text = status.WorkTime.ToString();
                    String cycles = String.Empty;

                    // 0 and 255 are special counts: with RunningProgramCycle 5 and ActiveCycle 2
                    // the label reads "2/5", with 255 it reads "2/∞", and with 0 it reads "2/-".
                    if (status.RunningProgramCycle == 0) cycles = "-";
                    else if (status.RunningProgramCycle == 255) cycles = "∞";
                    else cycles = status.RunningProgramCycle.ToString();

                    // Cycle 0 has not started yet, so it shows as "-/5", as does a status with no cycle.
                    if (status.ActiveCycle == null || status.ActiveCycle == 0) lbActiveCycleValue.Text = "-/" + cycles;
                    else lbActiveCycleValue.Text = status.ActiveCycle.Value.ToString() + "/" + cycles;

                    // After the program has ended or while it waits for a delayed start there is no
                    // active segment, so only the total is shown, e.g. "-/4".
                    if (status.ProfilePhase == ProfilePhase.ProgramEnded || status.ProfilePhase == ProfilePhase.DelayedStart)
                        lbActiveSegmentValue.Text = "-/" + status.RunningProgramSegments.ToString();
                    else
                        lbActiveSegmentValue.Text = status.ActiveSegment.Value.ToString() + "/" + status.RunningProgramSegments.ToString();

                    // The en-US culture keeps a point as the decimal separator whatever the UI
                    // culture is, e.g. 45.84 becomes "45.8" followed by the converter's degree and
                    // scale symbol.
                    lbSetTemperatureValue.Text = status.SetTemperature.ToString("0.0", new CultureInfo("en-US")) + " " + NetworkCommunication.TemperatureConverter.GetDegreeWithScaleSymbol();
                    // A set humidity of exactly 0 is shown as the untranslated text "Off" instead
                    // of "0.0 %".
                    if (status.SetHumidity == 0)
                        lbSetHumidityValue.Text = "Off";
                    else
                        lbSetHumidityValue.Text = status.SetHumidity.ToString("0.0", new CultureInfo("en-US")) + " %";
                }
                else
                {
                    // The detail labels are not cleared here; they keep their last values while
                    // hidden and are overwritten once a program runs again.
                    lbProgram.Text = ResourceTranslateManager.Instance.GetString("NoProgram", SettingsLib.ConfigurationSettings.CurrentCulture);
                    gpStatusDetails.Visible = false;
                }

                // Shown whether or not a program runs, with the same format and symbol as the set
                // temperature.
                lbTemperatureValue.Text = status.Temperature.ToString("0.0", new CultureInfo("en-US")) + " " + NetworkCommunication.TemperatureConverter.GetDegreeWithScaleSymbol();
                if (humidityControl != null) ((IHumidityControl)humidityControl).ShowHumidity(status);

                // The extra reading is shown only while the device sends one and compensation is
                // enabled.
                if (status.Additional != null && NetworkCommunication.TopSettings.Compensation.Mode != CompensationMode.Disabled)
                {
                    lbAdditional.Text = status.Additional.Value.ToString("0.0", new CultureInfo("en-US")) + " " + NetworkCommunication.TemperatureConverter.GetDegreeWithScaleSymbol();
                    lbAdditional.Show();
                }
                else
                    lbAdditional.Hide();
            }
            catch (IOException ioe)
            {
                // Only an IOException caused by a SocketException is handled; any other
                // IOException is caught and dropped, so the next tick simply reads again.
                if (ioe.InnerException is SocketException)
                {
                    // The timer is stopped before the modal message box, because the box keeps
                    // pumping messages and further ticks would otherwise run and fail while it is
                    // open.
                    if (timer != null) timer.Stop();
                    String error = ResourceTranslateManager.Instance.GetString("Error", SettingsLib.ConfigurationSettings.CurrentCulture);
                    MessageBoxEx.Show(ResourceTranslateManager.Instance.GetString("ConnectionClosed", SettingsLib.ConfigurationSettings.CurrentCulture), error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Closing the parent main form ends the whole user session, not just this
                    // window, in either main window.
                    Invoke(new MethodInvoker(MdiParent.Close));
                }
            }
        }
        private void StatusForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stopping and disposing the timer here ends the polling before the form's controls go
            // away.
            timer.Stop();
            timer.Dispose();
        }
        public string GetProgramTypeText(ProgramType programType)
        {
            // The switch works on the result of Remove(ProgramType.ScheduledStart), so a type that
            // also carries ScheduledStart yields the same text as its plain form; the text is
            // translated "Simple" or "Advanced", a space, then lowercased "Temperature" or "Time".
            switch (programType.Remove(ProgramType.ScheduledStart))
            {
                case ProgramType.SimpleWithTemperaturePriority: return ResourceTranslateManager.Instance.GetString("Simple", SettingsLib.ConfigurationSettings.CurrentCulture) + " " + ResourceTranslateManager.Instance.GetString("Temperature", SettingsLib.ConfigurationSettings.CurrentCulture).ToLower();
                case ProgramType.SimpleWithTimePriority: return ResourceTranslateManager.Instance.GetString("Simple", SettingsLib.ConfigurationSettings.CurrentCulture) + " " + ResourceTranslateManager.Instance.GetString("Time", SettingsLib.ConfigurationSettings.CurrentCulture).ToLower();
                case ProgramType.AdvancedWithTemperaturePriority: return ResourceTranslateManager.Instance.GetString("Advanced", SettingsLib.ConfigurationSettings.CurrentCulture) + " " + ResourceTranslateManager.Instance.GetString("Temperature", SettingsLib.ConfigurationSettings.CurrentCulture).ToLower();
                case ProgramType.AdvancedWithTimePriority: return ResourceTranslateManager.Instance.GetString("Advanced", SettingsLib.ConfigurationSettings.CurrentCulture) + " " + ResourceTranslateManager.Instance.GetString("Time", SettingsLib.ConfigurationSettings.CurrentCulture).ToLower();
            }
            // Any value not matched above gives an empty string.
            return string.Empty;
        }
        protected override void UpdateLanguage()
        {
            // The translated header is put inside bold markup with a fixed red font color, which
            // the ReflectionLabel renders.
            String rlTemplate = "<b><font color=\"#B02B2C\">{0}</font></b>";
            rlStatusHeader.Text = String.Format(rlTemplate, ResourceTranslateManager.Instance.GetString("StatusHeader", SettingsLib.ConfigurationSettings.CurrentCulture));
            gpStatusDetails.Text = ResourceTranslateManager.Instance.GetString("StatusDetails", SettingsLib.ConfigurationSettings.CurrentCulture);

            lbActiveProgram.Text = ResourceTranslateManager.Instance.GetString("ActiveProgram", SettingsLib.ConfigurationSettings.CurrentCulture);
            lbProgramUser.Text = ResourceTranslateManager.Instance.GetString("ProgramUser", SettingsLib.ConfigurationSettings.CurrentCulture);
            lbType.Text = ResourceTranslateManager.Instance.GetString("ProgramType", SettingsLib.ConfigurationSettings.CurrentCulture);
            lbControl.Text = ResourceTranslateManager.Instance.GetString("ProfilePhase", SettingsLib.ConfigurationSettings.CurrentCulture);
            lbDelayedStartDateCaption.Text = ResourceTranslateManager.Instance.GetString("DelayedStart", SettingsLib.ConfigurationSettings.CurrentCulture);
            lbActiveCycle.Text = ResourceTranslateManager.Instance.GetString("ActiveCycle", SettingsLib.ConfigurationSettings.CurrentCulture);
            lbActiveSegment.Text = ResourceTranslateManager.Instance.GetString("ActiveSegment", SettingsLib.ConfigurationSettings.CurrentCulture);
            lbSetTemperature.Text = ResourceTranslateManager.Instance.GetString("SetTemperature", SettingsLib.ConfigurationSettings.CurrentCulture);
            lbSegmentWorkTime.Text = ResourceTranslateManager.Instance.GetString("SegmentWorkTime", SettingsLib.ConfigurationSettings.CurrentCulture);
            lbSetHumidity.Text = ResourceTranslateManager.Instance.GetString("SetHumidity", SettingsLib.ConfigurationSettings.CurrentCulture);
        }

        private void StatusForm_Load(object sender, EventArgs e)
        {
            // The set humidity row is shown only when the device reports segment humidity control;
            // the tick still fills its value label either way.
            lbSetHumidity.Visible = lbSetHumidityValue.Visible = NetworkCommunication.Top.IsSegmentHumidityControl;
            UpdateLanguage();
            // At most one sensor control is added; the flags are checked in the order Hygroclip or
            // Sht, then RS485, then pt100x4, and the first match wins. Each control gets the same
            // name and tab index but its own position and size.
            if (NetworkCommunication.Top.IsHumiditySensor)
            {
                if (NetworkCommunication.Top.HumiditySensor.Has(HumiditySensor.Hygroclip) || NetworkCommunication.Top.HumiditySensor.Has(HumiditySensor.Sht))
                {
                    humidityControl = new HumidityControl();
                    humidityControl.Location = new System.Drawing.Point(10, 80);
                    humidityControl.Name = "humidityControl1";
                    humidityControl.Size = new System.Drawing.Size(178, 36);
                    humidityControl.TabIndex = 42;
                    Controls.Add(humidityControl);
                }
                else if (NetworkCommunication.Top.HumiditySensor.Has(HumiditySensor.RS485))
                {
                    humidityControl = new P18Control(NetworkCommunication);
                    humidityControl.Location = new System.Drawing.Point(10, 65);
                    humidityControl.Name = "humidityControl1";
                    humidityControl.Size = new System.Drawing.Size(225, 104);
                    humidityControl.TabIndex = 42;
                    Controls.Add(humidityControl);
                }
                else if (NetworkCommunication.Top.HumiditySensor.Has(HumiditySensor.pt100x4))
                {
                    humidityControl = new AdditionalTempControl(NetworkCommunication);
                    humidityControl.Location = new System.Drawing.Point(10, 65);
                    humidityControl.Name = "humidityControl1";
                    humidityControl.Size = new System.Drawing.Size(314, 72);
                    humidityControl.TabIndex = 42;
                    Controls.Add(humidityControl);
                }
            }
            // Running one refresh before the timer starts replaces the designer's sample texts at
            // once instead of after the first second; the sensor control is created above, so this
            // first refresh already updates it.
            timer_Tick(this, EventArgs.Empty);
            // The interval is in milliseconds, so the status is read once per second.
            timer.Interval = 1000;
            timer.Tick += timer_Tick;
            timer.Start();
        }
    }

}
