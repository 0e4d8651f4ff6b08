using System;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using Common;
using Communication.Network;
using Data;
using Data.Enums;
using Data.Program;

// ReSharper disable once CheckNamespace
namespace CalviRo.UI.ProgrammingPanel.Controls
{
    /// <summary>
    /// Panel for one program segment. Which inputs exist is fixed once, at construction, from the
    /// capabilities in networkCommunication.Top. Inputs for absent features stay null, so every
    /// later access is guarded by the same capability flag that created them.
    /// </summary>
    public class SegmentControl : UserControl
    {
        //
        // Fields
        //
        #region Values

        private NetworkCommunication networkCommunication;

        #endregion

        #region Component-Definition

        private System.ComponentModel.IContainer components;
        private GroupPanel gpSegment;
        private IntegerInput nrEdgeFan;
        private IntegerInput nrSegmentAirFlap;
        private IntegerInput nrSegmentFan;
        private IntegerInput nrEdgeAirFlap;
        private MaskedTextBoxAdv mtbSegmentInterval;
        private MaskedTextBoxAdv mtbEdgeTime;
        private DoubleInput nrTemperature;
        private IntegerInput nrSegmentLight1;
        private IntegerInput nrSegmentLight2;
        private IntegerInput nrSegmentLight3;
        private CheckBoxX chbSegmentLightOnOff;
        private IntegerInput nrSegmentHumidity;
        private CheckBoxX chbUVA;
        private CheckBoxX chbUVB;

        #endregion

        #region User-Information Selectors

        /// <summary>
        /// Shown as the group panel title, which starts as "Segment 1".
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public string SegmentName
        {
            get
            {
                return gpSegment.Text;
            }
            set
            {
                gpSegment.Text = value;
            }
        }
        #endregion

        //
        // Constructors
        //

        public SegmentControl(NetworkCommunication networkCommunication)
        {
            this.networkCommunication = networkCommunication;

            // InitializeComponent reads networkCommunication.Top to decide which inputs to build,
            // so the field must be assigned before this call.
            InitializeComponent();
        }

        //
        // Methods
        //
        #region Values Defaults

        public void SetDefaultSettings()
        {
            // Limits are converted from device units with TemperatureConverter. The value starts
            // at the device minimum.
            nrTemperature.Value = networkCommunication.TemperatureConverter.GetTemperature(networkCommunication.Top.TemperatureMin);
            nrTemperature.MinValue = networkCommunication.TemperatureConverter.GetTemperature(networkCommunication.Top.TemperatureMin);
            nrTemperature.MaxValue = networkCommunication.TemperatureConverter.GetTemperature(networkCommunication.Top.TemperatureMax);

            if (networkCommunication.Top.IsSegmentHumidityControl)
            {
                nrSegmentHumidity.MinValue = (int)networkCommunication.Top.HumidityMin;
                nrSegmentHumidity.MaxValue = (int)networkCommunication.Top.HumidityMax;
            }
            
            if (networkCommunication.Top.IsSegmentFanControl)
            {
                nrEdgeFan.MaxValue = 100;
                nrEdgeFan.MinValue = (int)networkCommunication.Top.FanMinimumValue;
                nrEdgeFan.Value = 100;
                // When the device's fan minimum is 100, the only allowed value is 100, so the
                // input is disabled.
                nrEdgeFan.Enabled = networkCommunication.Top.FanMinimumValue != 100;

                nrSegmentFan.MaxValue = 100;
                nrSegmentFan.MinValue = (int)networkCommunication.Top.FanMinimumValue;
                nrSegmentFan.Value = 100;
                nrSegmentFan.Enabled = networkCommunication.Top.FanMinimumValue != 100;
            }
        }

        #endregion

        public ISegment GetSegmentData(ProgramType programType)
        {
            // Fields whose feature is absent are never assigned and keep the Segment defaults.
            // SegmentOutputs starts from that default, and UV flags are OR'd onto it.
            ISegment segment = new Segment();

            // Ramp (edge) values apply only to the two Advanced program types. For other types
            // they stay at the Segment defaults.
            if (programType.Has(ProgramType.AdvancedWithTemperaturePriority) || programType.Has(ProgramType.AdvancedWithTimePriority))
            {
                segment.EdgeTime = mtbEdgeTime.Text;

                if (networkCommunication.Top.IsSegmentAirFlapControl)
                {
                    segment.EdgeAirflap = (byte)nrEdgeAirFlap.Value;
                }

                if (networkCommunication.Top.IsSegmentFanControl)
                {
                    segment.EdgeFan = (byte)nrEdgeFan.Value;
                }
            }

            segment.SegmentTemperature = nrTemperature.Value;
            segment.SegmentTime = mtbSegmentInterval.Text;

            if (networkCommunication.Top.IsSegmentFanControl)
            {
                segment.SegmentFan = (byte)nrSegmentFan.Value;
            }

            if (networkCommunication.Top.IsSegmentAirFlapControl)
            {
                segment.SegmentAirflap = (byte)nrSegmentAirFlap.Value;
            }
            // Humidity is written only while its checkbox is ticked. Otherwise SegmentHumidity
            // keeps the Segment default, which SetSegmentData reads back as unchecked only if that
            // default is 0.
            if (networkCommunication.Top.IsSegmentHumidityControl && nrSegmentHumidity.LockUpdateChecked)
            {
                segment.SegmentHumidity = (byte)nrSegmentHumidity.Value;
            }

            if (networkCommunication.Top.IsSegmentLightControl && !networkCommunication.Top.IsSegmentLightOnOffStep)
            {
                // With shelves there is a single light input, and it maps to SegmentLight2 rather
                // than SegmentLight1. SetSegmentData mirrors this mapping.
                if (networkCommunication.Top.ShelvesCount > 0)
                {
                    segment.SegmentLight2 = (byte)nrSegmentLight1.Value;
                }
                else
                {
                    segment.SegmentLight1 = (byte)nrSegmentLight1.Value;

                    // The second and third light inputs exist only with DALI enabled and at least
                    // 2, or exactly 3, groups.
                    if (nrSegmentLight2 != null)
                    {
                        segment.SegmentLight2 = (byte)nrSegmentLight2.Value;
                    }

                    if (nrSegmentLight3 != null)
                    {
                        segment.SegmentLight3 = (byte)nrSegmentLight3.Value;
                    }
                }
            }
            else if (networkCommunication.Top.IsSegmentLightControl && networkCommunication.Top.IsSegmentLightOnOffStep)
            {
                // In on/off mode the light is stored as level 100 or 0 in SegmentLight1. On
                // reading back, only exactly 100 counts as on.
                segment.SegmentLight1 = (byte)(chbSegmentLightOnOff.Checked ? 100 : 0);
            }

            if (networkCommunication.Top.IsSegmentUVAControl && chbUVA.Checked)
            {
                segment.SegmentOutputs |= OtherOutputs.SegmentUVA;
            }
            if (networkCommunication.Top.IsSegmentUVBControl && chbUVB.Checked)
            {
                segment.SegmentOutputs |= OtherOutputs.SegmentUVB;
            }
            return segment;
        }

        public void SetSegmentData(ISegment segment, ProgramType programType)
        {
            if (programType.Has(ProgramType.AdvancedWithTemperaturePriority) || programType.Has(ProgramType.AdvancedWithTimePriority))
            {
                mtbEdgeTime.Text = segment.EdgeTime;

                if (networkCommunication.Top.IsSegmentAirFlapControl)
                {
                    nrEdgeAirFlap.Value = segment.EdgeAirflap.Value;
                }
                if (networkCommunication.Top.IsSegmentFanControl)
                {
                    nrEdgeFan.Value = segment.EdgeFan.Value;
                }
            }

            nrTemperature.Value = segment.SegmentTemperature;
            mtbSegmentInterval.Text = segment.SegmentTime;

            if (networkCommunication.Top.IsSegmentAirFlapControl)
            {
                nrSegmentAirFlap.Value = segment.SegmentAirflap;
            }

            if (networkCommunication.Top.IsSegmentFanControl)
            {
                nrSegmentFan.Value = segment.SegmentFan;
            }
            
            if (networkCommunication.Top.IsSegmentHumidityControl)
            {
                // The checkbox state is set before the value because the LockUpdateChanged handler
                // overwrites Value (with HumidityMin, or with 0). Setting Value afterwards keeps
                // the stored humidity. A stored 0 means no humidity setpoint and leaves the box
                // unchecked.
                nrSegmentHumidity.LockUpdateChecked = segment.SegmentHumidity != 0;
                nrSegmentHumidity.Value = segment.SegmentHumidity;
            }

            if (networkCommunication.Top.IsSegmentLightControl && !networkCommunication.Top.IsSegmentLightOnOffStep)
            {
                if (networkCommunication.Top.ShelvesCount > 0)
                {
                    nrSegmentLight1.Value = segment.SegmentLight2;
                }
                else
                {
                    nrSegmentLight1.Value = segment.SegmentLight1;
                    if (nrSegmentLight2 != null)
                    {

                        nrSegmentLight2.Value = segment.SegmentLight2;
                    }

                    if (nrSegmentLight3 != null)
                    {
                        nrSegmentLight3.Value = segment.SegmentLight3;
                    }
                }
            }
            else if (networkCommunication.Top.IsSegmentLightControl && networkCommunication.Top.IsSegmentLightOnOffStep)
            {
                chbSegmentLightOnOff.Checked = segment.SegmentLight1 == 100 ? true : false;
            }

            if (networkCommunication.Top.IsSegmentUVAControl)
            {
                // Each UV box is ticked only when its own flag bit is set in SegmentOutputs. Other
                // bits are ignored.
                chbUVA.Checked = ((int)segment.SegmentOutputs & (int)OtherOutputs.SegmentUVA) == (int)OtherOutputs.SegmentUVA;
            }
            if (networkCommunication.Top.IsSegmentUVBControl)
            {
                chbUVB.Checked = ((int)segment.SegmentOutputs & (int)OtherOutputs.SegmentUVB) == (int)OtherOutputs.SegmentUVB;
            }
        }

        /// <summary>
        /// Enables or disables the ramp inputs that exist. The EnabledChanged handlers recolour
        /// them to match.
        /// </summary>
        public void EnabledAdvancedSegment(bool val)
        {
            mtbEdgeTime.Enabled = val;
            if (networkCommunication.Top.IsSegmentAirFlapControl)
            {
                nrEdgeAirFlap.Enabled = val;
            }
            if (networkCommunication.Top.IsSegmentFanControl)
            {
                nrEdgeFan.Enabled = val;
            }
        }

        #region Validation

        /// <summary>
        /// Returns true only when neither enabled time field has 6 to 9 in its tens-of-minutes
        /// digit.
        /// </summary>
        public bool ValidateControl()
        {
            // Both fields are validated before combining, so each box gets its colour even when
            // the first one fails.
            var val1 = ValidateTime(mtbEdgeTime, 3);
            var val2 = ValidateTime(mtbSegmentInterval, 4);
            return val1 && val2;
        }

        /// <summary>
        /// pos is the index of the tens-of-minutes digit: 3 in mask "00:00" and 4 in "000:00". Text
        /// includes prompt and literals with '0' as prompt, so it always has the full mask length.
        /// For example, "12:75" has '7' at index 3 and is marked red. A null or disabled control
        /// counts as valid.
        /// </summary>
        private bool ValidateTime(Control sender, int pos)
        {
            bool valid = true;
            if (sender != null && sender.Enabled)
            {
                char[] time = sender.Text.ToCharArray();
                if (time[pos] == '6' || time[pos] == '7' || time[pos] == '8' || time[pos] == '9')
                {
                    sender.BackColor = System.Drawing.Color.Red;
                    valid = false;
                }
                else
                {
                    sender.BackColor = System.Drawing.Color.White;
                }
            }
            return valid;
        }

        #endregion

        #region Events

        private void mtbTime1_EnabledChanged(object sender, EventArgs e)
        {
            if (!(sender as MaskedTextBoxAdv).Enabled)
            {
                mtbEdgeTime.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);
                return;
            }
            mtbEdgeTime.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.White);
        }

        private void nrFan1_EnabledChanged(object sender, EventArgs e)
        {
            if (!(sender as IntegerInput).Enabled)
            {
                nrEdgeFan.BackgroundStyle.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);
                return;
            }
            nrEdgeFan.BackgroundStyle.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.White);
        }

        private void nrAirFlap1_EnabledChanged(object sender, EventArgs e)
        {
            if (!(sender as IntegerInput).Enabled)
            {
                nrEdgeAirFlap.BackgroundStyle.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);
                return;
            }
            nrEdgeAirFlap.BackgroundStyle.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.White);
        }

        private void nrTemperature_EnabledChanged(object sender, EventArgs e)
        {
            if (!(sender as DoubleInput).Enabled)
            {
                nrTemperature.BackgroundStyle.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);
                return;
            }
            nrTemperature.BackgroundStyle.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.White);
        }

        private void mtbInterval_EnabledChanged(object sender, EventArgs e)
        {
            if (!(sender as MaskedTextBoxAdv).Enabled)
            {
                mtbSegmentInterval.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);
                return;
            }
            mtbSegmentInterval.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.White);
        }

        private void nrFan2_EnabledChanged(object sender, EventArgs e)
        {
            if (!(sender as IntegerInput).Enabled)
            {
                nrSegmentFan.BackgroundStyle.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);
                return;
            }
            nrSegmentFan.BackgroundStyle.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.White);
        }

        private void nrAirFlap2_EnabledChanged(object sender, EventArgs e)
        {
            if (!(sender as IntegerInput).Enabled)
            {
                nrSegmentAirFlap.BackgroundStyle.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);
                return;
            }
            nrSegmentAirFlap.BackgroundStyle.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.White);
        }

        private void nrSegmentHumidity_EnabledChanged(object sender, EventArgs e)
        {
            if (!(sender as IntegerInput).Enabled)
            {
                nrSegmentHumidity.BackgroundStyle.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);
                return;
            }
            nrSegmentHumidity.BackgroundStyle.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.White);
        }

        /// <summary>
        /// Shared by all light-level inputs, so it colours the sender instead of a fixed field.
        /// </summary>
        private void nrSegmentLight_EnabledChanged(object sender, EventArgs e)
        {
            if (!(sender as IntegerInput).Enabled)
            {
                (sender as IntegerInput).BackgroundStyle.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);
                return;
            }
            (sender as IntegerInput).BackgroundStyle.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.White);
        }

        private void chbUVA_EnabledChanged(object sender, EventArgs e)
        {
            if (!(sender as CheckBoxX).Enabled)
            {
                chbUVA.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);
                return;
            }
            chbUVA.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.White);
        }

        private void chbUVB_EnabledChanged(object sender, EventArgs e)
        {
            if (!(sender as CheckBoxX).Enabled)
            {
                chbUVB.BackgroundStyle.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);
                return;
            }
            chbUVB.BackgroundStyle.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.White);
        }

        /// <summary>
        /// e.Cancel is never set, so focus may leave an invalid entry. Only the red background
        /// marks it until ValidateControl is called.
        /// </summary>
        private void mtbTime1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ValidateTime(sender as Control, 3);
        }

        private void mtbInterval_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ValidateTime(sender as Control, 4);
        }

        /// <summary>
        /// Shared by every light-level input. While any input is above 0 the temperature range is
        /// the light limits; with all at 0 it switches back to the device limits. A ticked humidity
        /// keeps its temperature floor. A value outside the light range is pulled to the nearest
        /// limit.
        /// </summary>
        private void nrSegmentLight_ValueChanged(object sender, EventArgs e)
        {
            bool lightOn = nrSegmentLight1.Value > 0 || (nrSegmentLight2 != null && nrSegmentLight2.Value > 0) || (nrSegmentLight3 != null && nrSegmentLight3.Value > 0);
            if (lightOn)
            {
                nrTemperature.MaxValue = networkCommunication.TemperatureConverter.GetTemperature(networkCommunication.Top.LightTemperatureMax);
                nrTemperature.MinValue = networkCommunication.TemperatureConverter.GetTemperature(networkCommunication.Top.LightTemperatureMin);
            }
            else
            {
                nrTemperature.MaxValue = networkCommunication.TemperatureConverter.GetTemperature(networkCommunication.Top.TemperatureMax);
                nrTemperature.MinValue = networkCommunication.TemperatureConverter.GetTemperature(networkCommunication.Top.TemperatureMin);
            }

            if (networkCommunication.Top.IsSegmentHumidityControl && nrSegmentHumidity.LockUpdateChecked)
            {
                nrTemperature.MinValue = Math.Max(nrTemperature.MinValue, networkCommunication.TemperatureConverter.GetTemperature(networkCommunication.Top.HumidityTemperatureMin));
            }

            if (lightOn && nrTemperature.Value > nrTemperature.MaxValue)
            {
                nrTemperature.Value = nrTemperature.MaxValue;
                return;
            }

            if (lightOn && nrTemperature.Value < nrTemperature.MinValue)
            {
                nrTemperature.Value = nrTemperature.MinValue;
                return;
            }

            nrTemperature.Value = nrTemperature.Value;
            return;
        }

        private void chbSegmentLightOnOff_CheckedChanged(object sender, EventArgs e)
        {
            if (chbSegmentLightOnOff.Checked)
            {
                nrTemperature.MaxValue = networkCommunication.TemperatureConverter.GetTemperature(networkCommunication.Top.LightTemperatureMax);
                nrTemperature.MinValue = networkCommunication.TemperatureConverter.GetTemperature(networkCommunication.Top.LightTemperatureMin);
            }
            else
            {
                nrTemperature.MaxValue = networkCommunication.TemperatureConverter.GetTemperature(networkCommunication.Top.TemperatureMax);
                nrTemperature.MinValue = networkCommunication.TemperatureConverter.GetTemperature(networkCommunication.Top.TemperatureMin);
            }

            if (networkCommunication.Top.IsSegmentHumidityControl && nrSegmentHumidity.LockUpdateChecked)
            {
                nrTemperature.MinValue = Math.Max(nrTemperature.MinValue, networkCommunication.TemperatureConverter.GetTemperature(networkCommunication.Top.HumidityTemperatureMin));
            }

            if (chbSegmentLightOnOff.Checked && nrTemperature.Value > nrTemperature.MaxValue)
            {
                nrTemperature.Value = nrTemperature.MaxValue;
                return;
            }

            if (chbSegmentLightOnOff.Checked && nrTemperature.Value < nrTemperature.MinValue)
            {
                nrTemperature.Value = nrTemperature.MinValue;
                return;
            }

            nrTemperature.Value = nrTemperature.Value;
            return;
        }

        /// <summary>
        /// Ticking humidity sets the humidity to the device minimum and raises the temperature
        /// floor to HumidityTemperatureMin, pulling the current temperature up if needed. Unticking
        /// sets humidity to 0 and restores the device minimum as the floor. The temperature maximum
        /// is left as it was.
        /// </summary>
        private void nrSegmentHumidity_LockUpdateChanged(object sender, EventArgs e)
        {
            if (nrSegmentHumidity.LockUpdateChecked)
            {
                nrSegmentHumidity.MinValue = (int)networkCommunication.Top.HumidityMin;
                nrSegmentHumidity.Value = (int)networkCommunication.Top.HumidityMin;

                var minTemp = networkCommunication.TemperatureConverter.GetTemperature(networkCommunication.Top.HumidityTemperatureMin);
                nrTemperature.MinValue = minTemp;

                if (nrTemperature.Value < minTemp)
                {
                    nrTemperature.Value = minTemp;
                    return;
                }
                nrTemperature.Value = nrTemperature.Value;
                return;
            }

            nrSegmentHumidity.MinValue = 0;
            nrSegmentHumidity.Value = 0;
            nrTemperature.MinValue = networkCommunication.TemperatureConverter.GetTemperature(networkCommunication.Top.TemperatureMin);
            nrTemperature.Value = nrTemperature.Value;
        }

        #endregion

        //
        // Component-Definition
        //

        #region CLASS-DISPOSE
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Builds only the inputs the device supports, stacked top to bottom at 26 px steps
        /// starting at y = 5. ctrlHeight is 105 for the fixed rows, plus 52 each for air flap and
        /// fan (edge and segment rows), plus 26 each for humidity, UVA and UVB. Light adds one row,
        /// plus one more for every DALI group beyond the first. Example: fan and humidity only
        /// gives 105 + 52 + 26 = 183. The edge time row is created for every program type.
        /// EnabledAdvancedSegment only disables it.
        /// </summary>
        private void InitializeComponent()
        {
            gpSegment = new GroupPanel();

            gpSegment.SuspendLayout();

            int ctrlHeight = 105;
            if (networkCommunication.Top.IsSegmentAirFlapControl)
            {
                ctrlHeight = ctrlHeight + 52;
            }
            if (networkCommunication.Top.IsSegmentFanControl)
            {
                ctrlHeight = ctrlHeight + 52;
            }
            if (networkCommunication.Top.IsSegmentHumidityControl)
            {
                ctrlHeight = ctrlHeight + 26;
            }
            if (networkCommunication.Top.IsSegmentLightControl)
            {
                ctrlHeight = ctrlHeight + 26;
                for (int i = 1; i < networkCommunication.Top.DaliGroups; i++)
                {
                    ctrlHeight += 26;
                }
            }

            if (networkCommunication.Top.IsSegmentUVAControl)
            {
                ctrlHeight = ctrlHeight + 26;
            }

            if (networkCommunication.Top.IsSegmentUVBControl)
            {
                ctrlHeight = ctrlHeight + 26;
            }

            //
            // gpSegment
            //
            this.gpSegment.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gpSegment.Style.BackColorGradientAngle = 90;
            this.gpSegment.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gpSegment.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpSegment.Style.BorderBottomWidth = 1;
            this.gpSegment.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpSegment.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpSegment.Style.BorderLeftWidth = 1;
            this.gpSegment.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpSegment.Style.BorderRightWidth = 1;
            this.gpSegment.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpSegment.Style.BorderTopWidth = 1;
            this.gpSegment.Style.CornerDiameter = 4;
            this.gpSegment.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpSegment.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gpSegment.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpSegment.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gpSegment.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpSegment.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpSegment.Dock = DockStyle.Fill;
            this.gpSegment.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.gpSegment.Location = new System.Drawing.Point(0, 0);
            this.gpSegment.Name = "gpSegment";

            this.gpSegment.Size = new System.Drawing.Size(65, ctrlHeight);
            this.gpSegment.TabIndex = 31;
            this.gpSegment.Text = "Segment 1";

            //
            // mtbEdgeTime
            //
            int YStep = 5;
            this.mtbEdgeTime = new MaskedTextBoxAdv();
            this.mtbEdgeTime.BackgroundStyle.Class = "TextBoxBorder";
            this.mtbEdgeTime.ButtonClear.Visible = false;
            this.mtbEdgeTime.CutCopyMaskFormat = MaskFormat.IncludeLiterals;
            this.mtbEdgeTime.InsertKeyMode = InsertKeyMode.Default;
            this.mtbEdgeTime.Location = new System.Drawing.Point(2, YStep);
            this.mtbEdgeTime.Mask = "00:00";
            this.mtbEdgeTime.Name = "mtbEdgeTime";
            this.mtbEdgeTime.PromptChar = '0';
            this.mtbEdgeTime.Size = new System.Drawing.Size(55, 20);
            this.mtbEdgeTime.TabIndex = 0;
            this.mtbEdgeTime.Text = "";
            this.mtbEdgeTime.TextAlign = HorizontalAlignment.Right;
            this.mtbEdgeTime.TextMaskFormat = MaskFormat.IncludePromptAndLiterals;
            this.mtbEdgeTime.ValidatingType = typeof(System.DateTime);
            this.mtbEdgeTime.Validating += new System.ComponentModel.CancelEventHandler(this.mtbTime1_Validating);
            this.mtbEdgeTime.EnabledChanged += new EventHandler(this.mtbTime1_EnabledChanged);
            this.gpSegment.Controls.Add(this.mtbEdgeTime);

            YStep += 26;
            if (networkCommunication.Top.IsSegmentAirFlapControl)
            {
                //
                // nrEdgeAirFlap
                //
                this.nrEdgeAirFlap = new IntegerInput();
                ((System.ComponentModel.ISupportInitialize)(this.nrEdgeAirFlap)).BeginInit();
                this.nrEdgeAirFlap.AllowEmptyState = false;
                this.nrEdgeAirFlap.BackgroundStyle.Class = "DateTimeInputBackground";
                this.nrEdgeAirFlap.DisplayFormat = "0";
                this.nrEdgeAirFlap.Location = new System.Drawing.Point(2, YStep);
                this.nrEdgeAirFlap.MaxValue = 100;
                this.nrEdgeAirFlap.MinValue = 0;
                this.nrEdgeAirFlap.Name = "nrEdgeAirFlap";
                this.nrEdgeAirFlap.ShowUpDown = true;
                this.nrEdgeAirFlap.Size = new System.Drawing.Size(55, 20);
                this.nrEdgeAirFlap.TabIndex = 2;
                this.nrEdgeAirFlap.EnabledChanged += new EventHandler(this.nrAirFlap1_EnabledChanged);
                this.gpSegment.Controls.Add(this.nrEdgeAirFlap);
                ((System.ComponentModel.ISupportInitialize)(this.nrEdgeAirFlap)).EndInit();
                YStep += 26;
            }
            if (networkCommunication.Top.IsSegmentFanControl)
            {
                //
                // nrEdgeFan
                //
                this.nrEdgeFan = new IntegerInput();
                ((System.ComponentModel.ISupportInitialize)(this.nrEdgeFan)).BeginInit();
                this.nrEdgeFan.AllowEmptyState = false;
                this.nrEdgeFan.BackgroundStyle.Class = "DateTimeInputBackground";
                this.nrEdgeFan.DisplayFormat = "0";
                this.nrEdgeFan.Location = new System.Drawing.Point(2, YStep);
                this.nrEdgeFan.MaxValue = 100;
                this.nrEdgeFan.MinValue = 0;
                this.nrEdgeFan.Name = "nrEdgeFan";
                this.nrEdgeFan.ShowUpDown = true;
                this.nrEdgeFan.Size = new System.Drawing.Size(55, 20);
                this.nrEdgeFan.TabIndex = 1;
                this.nrEdgeFan.EnabledChanged += new EventHandler(this.nrFan1_EnabledChanged);
                this.gpSegment.Controls.Add(this.nrEdgeFan);
                ((System.ComponentModel.ISupportInitialize)(this.nrEdgeFan)).EndInit();
                YStep += 26;
            }
            //
            // nrTemperature
            //
            this.nrTemperature = new DoubleInput();
            ((System.ComponentModel.ISupportInitialize)(this.nrTemperature)).BeginInit();
            this.nrTemperature.AllowEmptyState = false;
            this.nrTemperature.BackgroundStyle.Class = "DateTimeInputBackground";
            this.nrTemperature.Increment = 0.1D;
            this.nrTemperature.Location = new System.Drawing.Point(2, YStep);
            this.nrTemperature.DisplayFormat = "0.0";
            this.nrTemperature.MaxValue = 300;
            this.nrTemperature.MinValue = -50;
            this.nrTemperature.Name = "nrTemperature";
            this.nrTemperature.ShowUpDown = true;
            this.nrTemperature.Size = new System.Drawing.Size(55, 20);
            this.nrTemperature.TabIndex = 3;
            this.nrTemperature.EnabledChanged += new EventHandler(this.nrTemperature_EnabledChanged);
            this.gpSegment.Controls.Add(this.nrTemperature);
            ((System.ComponentModel.ISupportInitialize)(this.nrTemperature)).EndInit();
            YStep += 26;
            //
            // mtbSegmentInterval
            //
            this.mtbSegmentInterval = new MaskedTextBoxAdv();
            this.mtbSegmentInterval.BackgroundStyle.Class = "TextBoxBorder";
            this.mtbSegmentInterval.ButtonClear.Visible = false;
            this.mtbSegmentInterval.CutCopyMaskFormat = MaskFormat.IncludeLiterals;
            this.mtbSegmentInterval.InsertKeyMode = InsertKeyMode.Default;
            this.mtbSegmentInterval.Location = new System.Drawing.Point(2, YStep);
            this.mtbSegmentInterval.Mask = "000:00";
            this.mtbSegmentInterval.Name = "mtbSegmentInterval";
            this.mtbSegmentInterval.PromptChar = '0';
            this.mtbSegmentInterval.Size = new System.Drawing.Size(55, 20);
            this.mtbSegmentInterval.TabIndex = 4;
            this.mtbSegmentInterval.Text = "";
            this.mtbSegmentInterval.TextAlign = HorizontalAlignment.Right;
            this.mtbSegmentInterval.TextMaskFormat = MaskFormat.IncludePromptAndLiterals;
            this.mtbSegmentInterval.Validating += new System.ComponentModel.CancelEventHandler(this.mtbInterval_Validating);
            this.mtbSegmentInterval.EnabledChanged += new EventHandler(this.mtbInterval_EnabledChanged);
            this.gpSegment.Controls.Add(this.mtbSegmentInterval);
            YStep += 26;
            if (networkCommunication.Top.IsSegmentAirFlapControl)
            {
                //
                // nrSegmentAirFlap
                //
                this.nrSegmentAirFlap = new IntegerInput();
                ((System.ComponentModel.ISupportInitialize)(this.nrSegmentAirFlap)).BeginInit();
                this.nrSegmentAirFlap.AllowEmptyState = false;
                this.nrSegmentAirFlap.BackgroundStyle.Class = "DateTimeInputBackground";
                this.nrSegmentAirFlap.DisplayFormat = "0";
                this.nrSegmentAirFlap.Location = new System.Drawing.Point(2, YStep);
                this.nrSegmentAirFlap.MaxValue = 100;
                this.nrSegmentAirFlap.MinValue = 0;
                this.nrSegmentAirFlap.Name = "nrSegmentAirFlap";
                this.nrSegmentAirFlap.ShowUpDown = true;
                this.nrSegmentAirFlap.Size = new System.Drawing.Size(55, 20);
                this.nrSegmentAirFlap.TabIndex = 6;
                this.nrSegmentAirFlap.EnabledChanged += new EventHandler(this.nrAirFlap2_EnabledChanged);
                this.gpSegment.Controls.Add(this.nrSegmentAirFlap);
                ((System.ComponentModel.ISupportInitialize)(this.nrSegmentAirFlap)).EndInit();
                YStep += 26;
            }

            if (networkCommunication.Top.IsSegmentFanControl)
            {
                //
                // nrSegmentFan
                //
                this.nrSegmentFan = new IntegerInput();
                ((System.ComponentModel.ISupportInitialize)(this.nrSegmentFan)).BeginInit();
                this.nrSegmentFan.AllowEmptyState = false;
                this.nrSegmentFan.BackgroundStyle.Class = "DateTimeInputBackground";
                this.nrSegmentFan.DisplayFormat = "0";
                this.nrSegmentFan.Location = new System.Drawing.Point(2, YStep);
                this.nrSegmentFan.MaxValue = 100;
                this.nrSegmentFan.MinValue = 0;
                this.nrSegmentFan.Value = 100;
                this.nrSegmentFan.Name = "nrSegmentFan";
                this.nrSegmentFan.ShowUpDown = true;
                this.nrSegmentFan.Size = new System.Drawing.Size(55, 20);
                this.nrSegmentFan.TabIndex = 5;
                this.nrSegmentFan.EnabledChanged += new EventHandler(this.nrFan2_EnabledChanged);
                this.gpSegment.Controls.Add(this.nrSegmentFan);
                ((System.ComponentModel.ISupportInitialize)(this.nrSegmentFan)).EndInit();
                YStep += 26;
            }
            if (networkCommunication.Top.IsSegmentHumidityControl)
            {
                //
                // nrSegmentHumidity
                //
                this.nrSegmentHumidity = new IntegerInput();
                ((System.ComponentModel.ISupportInitialize)(this.nrSegmentHumidity)).BeginInit();
                this.nrSegmentHumidity.AllowEmptyState = false;
                this.nrSegmentHumidity.BackgroundStyle.Class = "DateTimeInputBackground";
                this.nrSegmentHumidity.DisplayFormat = "0";
                this.nrSegmentHumidity.Location = new System.Drawing.Point(2, YStep);
                this.nrSegmentHumidity.MaxValue = 90;
                this.nrSegmentHumidity.MinValue = 0;
                this.nrSegmentHumidity.ShowCheckBox = true;
                this.nrSegmentHumidity.LockUpdateChecked = false;
                this.nrSegmentHumidity.LockUpdateChanged += new EventHandler(this.nrSegmentHumidity_LockUpdateChanged);
                this.nrSegmentHumidity.Name = "nrSegmentHumidity";
                this.nrSegmentHumidity.ShowUpDown = true;
                this.nrSegmentHumidity.Size = new System.Drawing.Size(55, 20);
                this.nrSegmentHumidity.TabIndex = 7;
                this.nrSegmentHumidity.EnabledChanged += new EventHandler(this.nrSegmentHumidity_EnabledChanged);
                this.gpSegment.Controls.Add(this.nrSegmentHumidity);
                ((System.ComponentModel.ISupportInitialize)(this.nrSegmentHumidity)).EndInit();
                YStep += 26;
            }
            if (networkCommunication.Top.IsSegmentLightControl)
            {
                if (!networkCommunication.Top.IsSegmentLightOnOffStep)
                {
                    //
                    // nrSegmentLight1
                    //
                    this.nrSegmentLight1 = new IntegerInput();
                    ((System.ComponentModel.ISupportInitialize)(this.nrSegmentLight1)).BeginInit();
                    this.nrSegmentLight1.AllowEmptyState = false;
                    this.nrSegmentLight1.BackgroundStyle.Class = "DateTimeInputBackground";
                    this.nrSegmentLight1.DisplayFormat = "0";
                    this.nrSegmentLight1.Location = new System.Drawing.Point(2, YStep);
                    this.nrSegmentLight1.MaxValue = 100;
                    this.nrSegmentLight1.MinValue = 0;
                    this.nrSegmentLight1.Name = "nrSegmentLight1";
                    this.nrSegmentLight1.ShowUpDown = true;
                    this.nrSegmentLight1.Size = new System.Drawing.Size(55, 20);
                    this.nrSegmentLight1.TabIndex = 8;
                    this.nrSegmentLight1.EnabledChanged += new EventHandler(this.nrSegmentLight_EnabledChanged);
                    this.nrSegmentLight1.ValueChanged += new EventHandler(this.nrSegmentLight_ValueChanged);
                    ((System.ComponentModel.ISupportInitialize)(this.nrSegmentLight1)).EndInit();
                    this.gpSegment.Controls.Add(this.nrSegmentLight1);
                    YStep += 26;

                    if (networkCommunication.Top.IsDaliProtocolEnabled)
                    {
                        if (networkCommunication.Top.DaliGroups >= 2)
                        {
                            //
                            // nrSegmentLight2
                            //
                            this.nrSegmentLight2 = new IntegerInput();
                            this.nrSegmentLight2.AllowEmptyState = false;
                            this.nrSegmentLight2.BackgroundStyle.Class = "DateTimeInputBackground";
                            this.nrSegmentLight2.DisplayFormat = "0";
                            this.nrSegmentLight2.Location = new System.Drawing.Point(2, YStep);
                            this.nrSegmentLight2.MaxValue = 100;
                            this.nrSegmentLight2.MinValue = 0;
                            this.nrSegmentLight2.Name = "nrSegmentLight2";
                            this.nrSegmentLight2.ShowUpDown = true;
                            this.nrSegmentLight2.Size = new System.Drawing.Size(55, 20);
                            this.nrSegmentLight2.TabIndex = 8;
                            this.nrSegmentLight2.EnabledChanged += new EventHandler(this.nrSegmentLight_EnabledChanged);
                            this.nrSegmentLight2.ValueChanged += new EventHandler(this.nrSegmentLight_ValueChanged);
                            this.gpSegment.Controls.Add(this.nrSegmentLight2);
                            YStep += 26;
                        }

                        if (networkCommunication.Top.DaliGroups == 3)
                        {
                            //
                            // nrSegmentLight3
                            //
                            this.nrSegmentLight3 = new IntegerInput();
                            this.nrSegmentLight3.AllowEmptyState = false;
                            this.nrSegmentLight3.BackgroundStyle.Class = "DateTimeInputBackground";
                            this.nrSegmentLight3.DisplayFormat = "0";
                            this.nrSegmentLight3.Location = new System.Drawing.Point(2, YStep);
                            this.nrSegmentLight3.MaxValue = 100;
                            this.nrSegmentLight3.MinValue = 0;
                            this.nrSegmentLight3.Name = "nrSegmentLight3";
                            this.nrSegmentLight3.ShowUpDown = true;
                            this.nrSegmentLight3.Size = new System.Drawing.Size(55, 20);
                            this.nrSegmentLight3.TabIndex = 8;
                            this.nrSegmentLight3.EnabledChanged += new EventHandler(this.nrSegmentLight_EnabledChanged);
                            this.nrSegmentLight3.ValueChanged += new EventHandler(this.nrSegmentLight_ValueChanged);
                            this.gpSegment.Controls.Add(this.nrSegmentLight3);
                            YStep += 26;
                        }
                    }
                }
                else
                {
                    this.chbSegmentLightOnOff = new CheckBoxX();
                    this.chbSegmentLightOnOff.CallBasePaintBackground = true;
                    this.chbSegmentLightOnOff.FocusCuesEnabled = false;
                    this.chbSegmentLightOnOff.Location = new System.Drawing.Point(22, YStep);
                    this.chbSegmentLightOnOff.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
                    this.chbSegmentLightOnOff.BackColor = System.Drawing.Color.Transparent;
                    this.chbSegmentLightOnOff.Name = "chbSegmentLightOnOff";
                    this.chbSegmentLightOnOff.Size = new System.Drawing.Size(21, 20);
                    this.chbSegmentLightOnOff.CheckedChanged += new EventHandler(this.chbSegmentLightOnOff_CheckedChanged);
                    this.gpSegment.Controls.Add(this.chbSegmentLightOnOff);
                    YStep += 26;
                }
            }
            if (networkCommunication.Top.IsSegmentUVAControl)
            {
                //
                // chbUVA
                //
                this.chbUVA = new CheckBoxX();
                this.chbUVA.CallBasePaintBackground = true;
                this.chbUVA.FocusCuesEnabled = false;
                this.chbUVA.Location = new System.Drawing.Point(22, YStep);
                this.chbUVA.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
                this.chbUVA.BackColor = System.Drawing.Color.Transparent;
                this.chbUVA.Name = "chbUVA";
                this.chbUVA.Size = new System.Drawing.Size(20, 20);
                this.gpSegment.Controls.Add(this.chbUVA);
                YStep += 26;
            }
            if (networkCommunication.Top.IsSegmentUVBControl)
            {
                //
                // chbUVB
                //
                this.chbUVB = new CheckBoxX();
                this.chbUVB.CallBasePaintBackground = true;
                this.chbUVB.FocusCuesEnabled = false;
                this.chbUVB.Location = new System.Drawing.Point(22, YStep);
                this.chbUVB.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
                this.chbUVB.BackColor = System.Drawing.Color.Transparent;
                this.chbUVB.Name = "chbUVB";
                this.chbUVB.Size = new System.Drawing.Size(20, 20);
                this.gpSegment.Controls.Add(this.chbUVB);
            }

            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gpSegment);
            this.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.Name = "SegmentControl";
            this.Size = new System.Drawing.Size(65, ctrlHeight);
            gpSegment.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
