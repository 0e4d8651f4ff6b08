/*
 * Shows the live status of a device reached through a network connection and refreshes it once a
 * second. The constructor builds the designer layout, stores the connection, shows the
 * set-humidity row only when the device reports segment humidity control, and replaces the
 * designer captions with translated ones. When the control loads, it polls once at once and then
 * starts a timer whose ticks call GetStatus and rewrite every value label. When the parent form
 * closes, the timer is stopped and disposed. An IOException caused by a SocketException stops
 * polling and shows a translated error box; any other IOException is ignored and the next tick
 * tries again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using Common;
using Data.Enums;
using DevComponents.DotNetBar;
using SettingsLib;
using TranslateManager;
using Microsoft.VisualBasic.PowerPacks;
using Reports;

namespace CalviRo.UI.Controls
{
    public partial class StatusControl : UserControl
    {
        /// <summary>
        /// Every tick reads the connection through the NetworkCommunication property. Setting the
        /// property after construction makes the next tick poll the new connection, but the
        /// humidity-row visibility chosen in the constructor stays as it was.
        /// </summary>
        private Communication.Network.NetworkCommunication networkCommunication;

        public Communication.Network.NetworkCommunication NetworkCommunication
        {
            get { return networkCommunication;}
            set { networkCommunication = value; }
        }


        /// <summary>
        /// This is the Windows Forms timer, so Tick runs on the UI thread and the handler can write
        /// to labels directly. Its Tick handler is attached only in StatusForm_Load.
        /// </summary>
        private Timer timer = new Timer();

        /// <summary>
        /// The connection must not be null, because the constructor reads its Top settings right
        /// away.
        /// </summary>
        public StatusControl(Communication.Network.NetworkCommunication networkCommunication)
        {
            InitializeComponent();
            this.networkCommunication = networkCommunication;
            // The control polls while it is shown and stops with the window that holds it.
            Load += StatusForm_Load;
            // ParentForm is looked up inside the Load handler rather than here, because the
            // control has no parent form until it has been placed on one.
            Load += (sender, e) => ParentForm.FormClosing += StatusForm_FormClosing;

            // The chained assignment gives the caption and its value label the same visibility.
            // Ticks never change it, so it holds for the life of the control.
            lbSetHumidity.Visible = lbSetHumidityValue.Visible = networkCommunication.Top.IsSegmentHumidityControl;

            // The captions are filled once here; value labels keep their designer sample text
            // until the first tick overwrites them.
            UpdateLanguage();
        }

        /// <summary>
        /// Runs once directly from StatusForm_Load and then on each timer tick.
        /// </summary>
        void timer_Tick(object sender, EventArgs e)
        {
            try
            {
                // This call runs synchronously on the UI thread, so the window waits for the
                // device's reply on every tick.
                var status = NetworkCommunication.GetStatus();

                if (status.RunningProgram != null)
                {
                    // The panel has to be shown again here because the no-program branch hides it.
                    gpStatusDetails.Visible = true;
                    // aktywny program
                    lbActiveProgramValue.Text = lbProgram.Text = status.RunningProgram;

                    // użytkownik programu
                    lbProgramUserValue.Text = status.User;

                    // An empty start date means no delayed start was set, and the translated
                    // "None" text is shown in its place.
                    if (status.RunningProgramStartDate != "")
                    {
                        lbDelayedStartDate.Text = status.RunningProgramStartDate;
                    }
                    else
                    {
                        lbDelayedStartDate.Text = ResourceTranslateManager.Instance.GetString("None", ConfigurationSettings.CurrentCulture);
                    }

                    // typ programu
                    lbTypeValue.Text = GetProgramTypeText(status.ProgramType);

                    // faza pracy programu
                    lbControlValue.Text = ResourceTranslateManager.Instance.GetString(((ProgramControl)status.Control).ToString(),
              ConfigurationSettings.CurrentCulture);

                    // czas trwania segmentu
                    lbSegmentWorkTimeValue.Text = (status.WorkTime).ToString();

                    // cykle
                    string cycles = string.Empty;
                    // A cycle count of 0 is shown as "-" and 255 as "∞". For example, a count of 3
                    // with active cycle 2 gives "2/3", and an active cycle of 0 or none gives "-/3".
                    if (status.RunningProgramCycle == 0)
                    {
                        cycles = "-";
                    }
                    else if (status.RunningProgramCycle == 255)
                    {
                        cycles = "∞";
                    }
                    else
                    {
                        // Any count other than 0 or 255 is printed as a plain number, for example
                        // 12 gives "12".
                        cycles = ((int)status.RunningProgramCycle).ToString();
                    }

                    // A missing active cycle and an active cycle of 0 are both shown as "-".
                    if (!status.ActiveCycle.HasValue || status.ActiveCycle.Value == 0)
                    {
                        lbActiveCycleValue.Text = string.Format("-/{0}", cycles);
                    }
                    else
                    {
                        lbActiveCycleValue.Text = string.Format("{0}/{1}", status.ActiveCycle.Value, cycles);
                    }

                    // segment
                    if (status.ProfilePhase == ProfilePhase.ProgramEnded || status.ProfilePhase == ProfilePhase.DelayedStart)
                    {
                        // While the program has ended or is waiting for a delayed start, there is
                        // no current segment, so 4 segments show as "-/4".
                        lbActiveSegmentValue.Text = string.Format("-/{0}", status.RunningProgramSegments);
                    }
                    else
                    {
                        // In every other phase, ActiveSegment is read directly. For example,
                        // segment 2 of 4 shows as "2/4".
                        lbActiveSegmentValue.Text = string.Format("{0}/{1}", status.ActiveSegment.Value, status.RunningProgramSegments);
                    }



                    // temperatura zadana
                    lbSetTemperatureValue.Text = string.Format("{0} {1}",
                        status.SetTemperature.ToString("0.0", new CultureInfo("en-US")),
                        this.NetworkCommunication.TemperatureConverter.GetDegreeWithScaleSymbol());

                    // wilgotnosc zadana
                    if (status.SetHumidity == 0)
                    {
                        // A set humidity of exactly 0 is shown as "Off" rather than "0.0 %".
                        lbSetHumidityValue.Text = "Off";
                    }
                    else
                    {
                        // The en-US culture gives a dot as the decimal separator whatever the UI
                        // culture is, and "0.0" rounds to one place, so 75.84 shows as "75.8 %".
                        lbSetHumidityValue.Text = string.Format("{0} %", status.SetHumidity.ToString("0.0", new CultureInfo("en-US")));
                    }
                }
                else
                {
                    // With no running program, only the "no program" text stays and the whole
                    // details panel is hidden until one runs.
                    lbProgram.Text = ResourceTranslateManager.Instance.GetString("NoProgram", ConfigurationSettings.CurrentCulture);

                    // Hiding the panel keeps stale values from the last running program out of
                    // view.
                    gpStatusDetails.Visible = false;
                }

                // temperatura główna
                lbTemperatureValue.Text = string.Format("{0} {1}",
                    status.Temperature.ToString("0.0", new CultureInfo("en-US")),
                    this.NetworkCommunication.TemperatureConverter.GetDegreeWithScaleSymbol());


                // Measured humidity is shown whether or not a program is running. The label is
                // hidden when the device sends no value.
                if (status.Humidity.HasValue)
                {
                    lbHumidity.Text = string.Format("{0}%", status.Humidity.Value.ToString("0.0", new CultureInfo("en-US")));
                    lbHumidity.Show();
                }
                else
                {
                    lbHumidity.Hide();
                }
                


                // The auxiliary reading is shown only when the device reports one and compensation
                // is not disabled. Otherwise the label is hidden.
                if(status.Additional.HasValue && NetworkCommunication.TopSettings.Compensation.Mode!= CompensationMode.Disabled)
                {
                    // The auxiliary value takes the same degree symbol as the main temperature, so
                    // it is shown as a temperature.
                    lbAdditional.Text = string.Format("{0} {1}",
                  status.Additional.Value.ToString("0.0", new CultureInfo("en-US")),
                  this.NetworkCommunication.TemperatureConverter.GetDegreeWithScaleSymbol());
                    lbAdditional.Show();
                }
                else
                {
                    lbAdditional.Hide();
                }


               
            }
            catch (IOException exc)
            {
                // Only socket-level failures stop polling. Other I/O errors leave the timer
                // running, so the next tick retries.
                if (exc.InnerException is SocketException)
                {
                    if (timer != null)
                    {
                        // Stopping before the modal box matters: a Windows Forms timer can keep
                        // ticking while the box is open, which would stack more error boxes.
                        // Nothing in this control starts the timer again.
                        timer.Stop();
                    }
                    
                    string sCaption = ResourceTranslateManager.Instance.GetString("Error",
                     ConfigurationSettings.CurrentCulture);

                    MessageBoxEx.Show(
                        ResourceTranslateManager.Instance.GetString("ConnectionClosed", ConfigurationSettings.CurrentCulture),
                        sCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    
                }

            }
        }

        /// <summary>
        /// This handler is subscribed on the parent form, not on the control, and ends polling for
        /// good.
        /// </summary>
        private void StatusForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            timer.Stop();
            timer.Dispose();
        }


        /// <summary>
        /// Builds the type text from two translations, the second one lower-cased. For example,
        /// SimpleWithTimePriority gives the "Simple" text, a space, and then the "Time" text in
        /// lower case.
        /// </summary>
        public string GetProgramTypeText(ProgramType programType)
        {
            // After ScheduledStart is removed, any type not listed gives an empty string.
            switch (programType.Remove(ProgramType.ScheduledStart))
            {
                case ProgramType.SimpleWithTemperaturePriority:
                    return ResourceTranslateManager.Instance.GetString("Simple", ConfigurationSettings.CurrentCulture) +
                        string.Format(" {0}", ResourceTranslateManager.Instance.GetString("Temperature", ConfigurationSettings.CurrentCulture).ToLower());

                case ProgramType.SimpleWithTimePriority:
                    return ResourceTranslateManager.Instance.GetString("Simple", ConfigurationSettings.CurrentCulture) +
                        string.Format(" {0}", ResourceTranslateManager.Instance.GetString("Time", ConfigurationSettings.CurrentCulture).ToLower());

                case ProgramType.AdvancedWithTemperaturePriority:
                    return ResourceTranslateManager.Instance.GetString("Advanced", ConfigurationSettings.CurrentCulture) +
                        string.Format(" {0}", ResourceTranslateManager.Instance.GetString("Temperature", ConfigurationSettings.CurrentCulture).ToLower());

                case ProgramType.AdvancedWithTimePriority:
                    return ResourceTranslateManager.Instance.GetString("Advanced", ConfigurationSettings.CurrentCulture) +
                        string.Format(" {0}", ResourceTranslateManager.Instance.GetString("Time", ConfigurationSettings.CurrentCulture).ToLower());

                default:
                    return string.Empty;
            }     
        }

        /// <summary>
        /// Only captions are set here. The value labels are filled by ticks, so they keep their
        /// translated contents only until the next refresh.
        /// </summary>
        protected void UpdateLanguage()
        {
            // Uses the same bold, coloured markup as the designer header text, so the header looks
            // the same after translation.
            string format = "<b><font color=\"#B02B2C\">{0}</font></b>";
            rlStatusHeader.Text = string.Format(format, ResourceTranslateManager.Instance.GetString("StatusHeader", ConfigurationSettings.CurrentCulture));

            gpStatusDetails.Text = ResourceTranslateManager.Instance.GetString("StatusDetails", ConfigurationSettings.CurrentCulture);
            lbActiveProgram.Text = ResourceTranslateManager.Instance.GetString("ActiveProgram", ConfigurationSettings.CurrentCulture);
            lbProgramUser.Text = ResourceTranslateManager.Instance.GetString("ProgramUser", ConfigurationSettings.CurrentCulture);
            lbType.Text = ResourceTranslateManager.Instance.GetString("ProgramType", ConfigurationSettings.CurrentCulture);
            // The phase caption is looked up under the "ProfilePhase" key, while its value comes
            // from the ProgramControl name in each tick.
            lbControl.Text = ResourceTranslateManager.Instance.GetString("ProfilePhase", ConfigurationSettings.CurrentCulture);

            lbDelayedStartDateCaption.Text = ResourceTranslateManager.Instance.GetString("DelayedStart", ConfigurationSettings.CurrentCulture);
            lbActiveCycle.Text = ResourceTranslateManager.Instance.GetString("ActiveCycle", ConfigurationSettings.CurrentCulture);
            lbActiveSegment.Text = ResourceTranslateManager.Instance.GetString("ActiveSegment", ConfigurationSettings.CurrentCulture);
            lbSetTemperature.Text = ResourceTranslateManager.Instance.GetString("SetTemperature", ConfigurationSettings.CurrentCulture);
            lbSegmentWorkTime.Text = ResourceTranslateManager.Instance.GetString("SegmentWorkTime", ConfigurationSettings.CurrentCulture);

            lbSetHumidity.Text = ResourceTranslateManager.Instance.GetString("SetHumidity", ConfigurationSettings.CurrentCulture);

        }


        /// <summary>
        /// The direct call fills the labels at once instead of one interval later. The Tick handler
        /// is attached only after that first call.
        /// </summary>
        private void StatusForm_Load(object sender, EventArgs e)
        {
            // odśwież dane

            timer_Tick(this, EventArgs.Empty);

            // The interval is in milliseconds, so the status refreshes once per second.
            timer.Interval = 1000;
            timer.Tick += timer_Tick;
            timer.Start();
        }
    }
}
