/*
 * Edits the base parameters of a program: name, type, segment count, recorder interval, cycle
 * count, start type and delay, protection class and temperature limits. The constructor only
 * translates the labels. RegisterHandlers stores the NetworkCommunication, fills the combo boxes,
 * attaches the event handlers and loads defaults from its Top values, so it must run before
 * anything that reads networkCommunication or ParentForm. ShowData copies an IProgram into the
 * controls and GetData copies them back. Meanwhile the handlers keep dependent controls in step:
 * segment count and program type switch SegmentControl instances on the parent ProgramForm, start
 * type toggles the delay box and seven-day control, and protection class sets the temperature
 * limit ranges.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using CalviRo.UI.ProgrammingPanel;
using CalviRo.UI.ProgrammingPanel.Controls;
using CalviRo.Data.Dictionary;
using TranslateManager;
using Communication.Network;
using Common;
using Data;
using Data.Dictionary;
using Data.Enums;
using SettingsLib;
using SettingsLib.Enum;

namespace CalviRo.UI.Controls
{
    public partial class ProgramBaseControl : UserControl
    {
        /// <summary>
        /// Set only in RegisterHandlers; its Top values and TemperatureConverter drive the
        /// defaults, the segment limit and the protection ranges, so it is null until then.
        /// </summary>
        private NetworkCommunication networkCommunication;

        public short NumberOfSegments
        {
            // The value is bounded by the editor to 1..Top.ProgramSegments, so the narrowing to
            // short cannot lose digits for any realistic segment count.
            get { return Convert.ToInt16(nrNumberOfSegments.Value); }
        }

        public bool ValidateData
        {
            get
            {
                // Both checks run before the && so each field gets its red or white background
                // even when the other one already failed.
                bool validName = ValidateName();
                // Position 3 of the "hh:mm" text is the tens digit of the minutes.
                bool validTime = ValidateTime(mtbStartDelay, 3);
                return validName && validTime;
            }
        }

        public ProgramBaseControl()
        {
            InitializeComponent();
            // Only the labels are set here; combo contents and handlers wait for RegisterHandlers
            // because they need the NetworkCommunication.
            this.UpdateLanguage();
        }

        public void RegisterHandlers(NetworkCommunication networkCommunication)
        {
            this.networkCommunication = networkCommunication;
            // Runs before the handlers are attached below, so the initial selections it makes
            // raise no handler code; the delay box keeps its designer state (disabled) until the
            // start type changes.
            this.SetCombosDataSource();
            tbUserName.Text = networkCommunication.Top.Username;
            lbProgramStartType.Text =
                ResourceTranslateManager.Instance.GetString("ProgramStartType",
                                                            ConfigurationSettings.CurrentCulture);
            // Handlers are attached only once per call; calling RegisterHandlers twice would run
            // each handler twice per event.
            this.cbProgramStartType.SelectedIndexChanged +=
                new EventHandler(this.cbProgramStartType_SelectedIndexChanged);
            this.mtbStartDelay.Validating += new CancelEventHandler(mtbStartDelay_Validating);
            this.tbProgramName.Validating += new CancelEventHandler(tbProgramName_Validating);
            this.chbCycle.CheckedChanged += new EventHandler(chbCycle_CheckedChanged);
            this.cbProgramType.SelectedIndexChanged += new EventHandler(cbProgramType_SelectedIndexChanged);
            nrNumberOfSegments.ValueChanged += new EventHandler(nrNumberOfSegments_ValueChanged);
            cbProtectionClass.SelectedValueChanged += new EventHandler(cbProtectionClass_SelectedValueChanged);
            // This assignment can leave the value unchanged and raise no event, so
            // RefreshSegmentsActivity is also called directly below.
            nrNumberOfSegments.Value = 1;
            // Selects the item whose Description equals the enum name, because ValueMember is
            // Description; this may raise the protection handler now that it is attached.
            cbProtectionClass.SelectedValue = networkCommunication.Top.ProtectionClass.ToString();
            // For one configured Company value the user cannot change the protection class and
            // keeps the one from Top.
            cbProtectionClass.Enabled = ConfigurationSettings.Company != Company.WELREREN;
            // Called directly because the selection above raises no event when the item is already
            // selected.
            ShowProtection(networkCommunication.Top.ProtectionClass);
            this.RefreshSegmentsActivity();
            tbProgramName.Select();
        }

        void cbProtectionClass_SelectedValueChanged(object sender, EventArgs e)
        {
            // The Description must spell a SecurityClass member exactly (case-sensitive parse),
            // otherwise Enum.Parse throws.
            SecurityClass protectionClass = (SecurityClass)Enum.Parse(typeof(SecurityClass), ((Dictionary)cbProtectionClass.SelectedItem).Description, false);
            this.ShowProtection(protectionClass);
        }

        private void ShowProtection(SecurityClass protectionClass)
        {
            // Classes KLASA_2, KLASA_31 and KLASA_33 use an over-temperature limit, and KLASA_32 and
            // KLASA_33 use an under-temperature limit, so KLASA_33 enables both.
            if (protectionClass == SecurityClass.KLASA_2
                || protectionClass == SecurityClass.KLASA_31 || protectionClass == SecurityClass.KLASA_33)
            {
                
                // The two bounds are converted separately and then ordered below, so the range
                // stays valid whichever one the converter makes larger. For example, with
                // Top.TemperatureMax 1200 and a converter returning its input, max is 1205, min is
                // 30 and the range is 30..1205.
                int max = (int)networkCommunication.TemperatureConverter.GetTemperature(networkCommunication.Top.TemperatureMax + 5);
                int min = (int)networkCommunication.TemperatureConverter.GetTemperature(30);
               
                // The range is set before Value; the designer range of 0..5 would otherwise clamp
                // or reject the stored limit.
                nrProtectionTempMax.MaxValue = max > min ? max : min;
                nrProtectionTempMax.MinValue = max < min ? max : min;
                nrProtectionTempMax.Enabled = true;
                lbOverTemp.Enabled = true;
                // Every class change resets the limit to the Top value, discarding what the user
                // typed.
                nrProtectionTempMax.Value = (int)networkCommunication.Top.ProtectionTempMax;
            }
            else
            {
                // Disabled fields keep their last value, and GetData still reads it.
                lbOverTemp.Enabled = false;
                nrProtectionTempMax.Enabled = false;
            }
            if (protectionClass == SecurityClass.KLASA_32 || protectionClass == SecurityClass.KLASA_33)
            {
                // Same ordering as above. With Top.TemperatureMin 0 and a converter returning its
                // input, max is -5 and min is 20, giving the range -5..20.
                int max = (int)networkCommunication.TemperatureConverter.GetTemperature(networkCommunication.Top.TemperatureMin - 5);
                int min = (int)networkCommunication.TemperatureConverter.GetTemperature(20);

                nrProtectionTempMin.MaxValue = max > min ? max : min;
                nrProtectionTempMin.MinValue = max < min ? max : min;
                nrProtectionTempMin.Enabled = true;
                lbUnderTemp.Enabled = true;
                nrProtectionTempMin.Value = (int)networkCommunication.Top.ProtectionTempMin;
            }
            else
            {
                lbUnderTemp.Enabled = false;
                nrProtectionTempMin.Enabled = false;
            }
        }

        private void SetCombosDataSource()
        {
            cbProgramType.DisplayMember = "Name";
            cbProgramType.ValueMember = "Id";
            // Program type items are matched by their integer Id, which ShowData and GetData use
            // through SelectedValue.
            cbProgramType.DataSource = Dictionaries.GetProgramType();
            cbProgramType.SelectedIndex = 0;

            cbRecorderInterval.DisplayMember = "Name";
            cbRecorderInterval.ValueMember = "Description";
            cbRecorderInterval.DataSource = Dictionaries.GetIntervalValues();
            // Selects the item whose Description is "5", since ValueMember is Description.
            cbRecorderInterval.SelectedValue = "5";

            cbProgramStartType.DisplayMember = "Name";
            // No ValueMember here; ShowData selects by index from the StartProgramType value, so
            // the list order must follow that enum's numbers.
            cbProgramStartType.DataSource = Dictionaries.GetProgramStartType();
            cbProgramStartType.SelectedIndex = 0;

            cbProtectionClass.DisplayMember = "Name";
            cbProtectionClass.ValueMember = "Description";
            cbProtectionClass.DataSource = Dictionaries.GetProtectionClass();
            cbProtectionClass.SelectedIndex = 0;            
            // Caps the segment count so RefreshSegmentsActivity looks up only segment controls up
            // to Top.ProgramSegments.
            nrNumberOfSegments.MaxValue = networkCommunication.Top.ProgramSegments;
        }
        
        void nrNumberOfSegments_ValueChanged(object sender, EventArgs e)
        {
            this.RefreshSegmentsActivity();            
        }

        private void RefreshSegmentsActivity()
        {            
            // Enables segmentControl1 through segmentControlN for N segments. For example, with 3
            // segments and Top.ProgramSegments 8, controls 1–3 are enabled here and 4–8 are
            // disabled by the second loop.
            for (int i = 1; i < nrNumberOfSegments.Value + 1; i++)
            {
                string segmentName = "segmentControl" + i;
                // Needs the control to sit on a ProgramForm whose tableLayoutPanel holds a control
                // with each name, otherwise the cast or the [0] index fails.
                SegmentControl segmentControl = ((ProgramForm)ParentForm).tableLayoutPanel.Controls.Find(segmentName, true)[0] as SegmentControl;
                segmentControl.Enabled = true;
                // The two advanced program types turn on the advanced segment fields.
                if (((Dictionary)cbProgramType.SelectedItem).Id == (int)ProgramType.AdvancedWithTimePriority || ((Dictionary)cbProgramType.SelectedItem).Id == (int)ProgramType.AdvancedWithTemperaturePriority)
                {                    
                    segmentControl.EnabledAdvancedSegment(true);
                }
                else
                {                    
                     segmentControl.EnabledAdvancedSegment(false);
                }                
            }

            // Disabled segments keep whatever advanced state they had; it is reapplied when they
            // are enabled again.
            for (int i = nrNumberOfSegments.Value + 1; i <= networkCommunication.Top.ProgramSegments; i++)
            {
                string segmentName = "segmentControl" + i;
                ((ProgramForm)ParentForm).tableLayoutPanel.Controls.Find(segmentName, true)[0].Enabled = false;
            }
        }

        /// <summary>
        /// Only the enabled segments get the new advanced state here; the rest receive it from
        /// RefreshSegmentsActivity when the segment count grows.
        /// </summary>
        void cbProgramType_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 1; i < nrNumberOfSegments.Value + 1; i++)
            {
                string segmentName = "segmentControl" + i;
                SegmentControl segmentControl = ((ProgramForm)ParentForm).tableLayoutPanel.Controls.Find(segmentName, true)[0] as SegmentControl;
                if (((Dictionary)cbProgramType.SelectedItem).Id == (int)ProgramType.AdvancedWithTimePriority || ((Dictionary)cbProgramType.SelectedItem).Id == (int)ProgramType.AdvancedWithTemperaturePriority)
                {
                    segmentControl.EnabledAdvancedSegment(true);
                }
                else
                {
                    segmentControl.EnabledAdvancedSegment(false);
                }
            }
        }
        
        void cbProgramStartType_SelectedIndexChanged(object sender, EventArgs e)
        {            
            // The branch is chosen by the item's Description text, not its display name.
            string selectedProgramStartType = ((Dictionary)cbProgramStartType.SelectedItem).Description;
            switch (selectedProgramStartType)
            {
                case "Delay":
                    mtbStartDelay.BackColor = System.Drawing.Color.FromKnownColor(KnownColor.White);
                    ((ProgramForm)this.ParentForm).sevenDayProgramControl.Visible = false;
                    lbStartDelay.Enabled = mtbStartDelay.Enabled = true;
                    break;
                // Unlike the default branch, the delay text is left as it was, so GetData still
                // returns it.
                case "SevenDay":
                    mtbStartDelay.BackColor = System.Drawing.Color.FromKnownColor(KnownColor.Control);
                    ((ProgramForm)this.ParentForm).sevenDayProgramControl.Visible = true;
                    lbStartDelay.Enabled = mtbStartDelay.Enabled = false;
                    break;
                default:
                    mtbStartDelay.BackColor = System.Drawing.Color.FromKnownColor(KnownColor.Control);
                    ((ProgramForm)this.ParentForm).sevenDayProgramControl.Visible = false;
                    // Any start type other than the delay or seven-day options clears the delay to
                    // zero.
                    mtbStartDelay.Text = "00:00";
                    lbStartDelay.Enabled = mtbStartDelay.Enabled = false;
                    break;
            }
        }
        
        void mtbStartDelay_Validating(object sender, CancelEventArgs e)
        {
            // The result is ignored; only the background colour marks an invalid time, and
            // ValidateData repeats the check.
            ValidateTime(mtbStartDelay, 3);
        }

        void chbCycle_CheckedChanged(object sender, EventArgs e)
        {
            // Checked means endless cycling: the count is disabled and emptied, and GetData stores
            // Byte.MaxValue (255) instead of it.
            nrCycle.Enabled = !chbCycle.Checked;
            if (chbCycle.Checked)
            {
                nrCycle.ValueObject = null;
            }
            else
            {
                // Restores the 1..99 range and a count of 1 after the empty endless state.
                nrCycle.MinValue = 1;
                nrCycle.MaxValue = 99;
                nrCycle.Value = 1;
            }
        }

        void tbProgramName_Validating(object sender, CancelEventArgs e)
        {
            ValidateName();
        }

        private bool ValidateTime(Control sender, int pos)
        {
            bool valid = true;
            // A null or disabled field counts as valid, so a delay box turned off by the start
            // type never blocks ValidateData.
            if (sender != null && sender.Enabled)
            {
                char[] stringTemp = sender.Text.ToCharArray();
                // With the "00:00" mask and '0' prompt the text always has five characters, so
                // "01:75" has '7' at index 3 and is marked red because its minutes exceed 59.
                if (stringTemp[pos] == '6' || stringTemp[pos] == '7' || stringTemp[pos] == '8' || stringTemp[pos] == '9')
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

        private bool ValidateName()
        {
            bool valid = true;
            if (tbProgramName.Text == "")
            {
                string s = ResourceTranslateManager.Instance.GetString("SetProgramName", ConfigurationSettings.CurrentCulture);
                tbProgramName.BackColor = System.Drawing.Color.Red;
                // Update repaints the box at once so the red background shows before further
                // processing.
                tbProgramName.Update();
                valid = false;
            }
            else
            {
                tbProgramName.BackColor = System.Drawing.Color.White;
            }
            return valid;
        }

        public bool GetData(IProgram program)
        {
            program.ProgramName = tbProgramName.Text;
            // SelectedValue holds a boxed int Id, so it is unboxed as int first and then narrowed
            // to byte for the enum.
            program.ProgramType = (ProgramType)(byte)(int)cbProgramType.SelectedValue;
            program.Segments = (short)nrNumberOfSegments.Value;
            // The Description must be a numeric string from 0 to 255. The default interval is "5",
            // set in SetCombosDataSource.
            program.Interval = Byte.Parse(((Dictionary)cbRecorderInterval.SelectedItem).Description);
            // 255 marks endless cycling; counts from nrCycle are 1..99 and fit a byte.
            program.Cycle = chbCycle.Checked ? Byte.MaxValue : (byte)nrCycle.Value;
            program.StartDelay = mtbStartDelay.Text;
            // The Description must name a StartProgramType member exactly, or Enum.Parse throws.
            program.StartProgramType =
                (StartProgramType)
                Enum.Parse(typeof(StartProgramType), ((Dictionary)cbProgramStartType.SelectedItem).Description, false);

            program.ProtectionClass = (SecurityClass)Enum.Parse(typeof(SecurityClass), ((Dictionary)cbProtectionClass.SelectedItem).Description, false);
            // Both limits are read even when their fields are disabled for the chosen protection
            // class.
            program.ProtectionUnderTemp = (short) nrProtectionTempMin.Value;
            program.ProtectionOverTemp = (short)nrProtectionTempMax.Value;
            // No check is made here; callers are expected to test ValidateData first.
            return true;
        }

        public void ShowData(IProgram program)
        {            
            tbUserName.Text = program.UserName;
            tbProgramName.Text = program.ProgramName;            
            // The result of Remove(ProgramType.ARCHIVE) is matched against item Ids; this can
            // raise the type handler using the old segment count.
            cbProgramType.SelectedValue = (int)program.ProgramType.Remove(ProgramType.ARCHIVE);
            // A changed value raises RefreshSegmentsActivity, which enables the segment controls
            // for the loaded count.
            nrNumberOfSegments.Value = program.Segments;
            cbRecorderInterval.SelectedValue = program.Interval.ToString();
            this.cbProgramStartType.SelectedIndex = (int)program.StartProgramType;
            // Selecting the class raises ShowProtection, which loads the Top limits, so the
            // program's own limits must be set after it.
            cbProtectionClass.SelectedValue = program.ProtectionClass.ToString();
            nrProtectionTempMin.Value = program.ProtectionUnderTemp;
            nrProtectionTempMax.Value = program.ProtectionOverTemp;
            if (program.Cycle == Byte.MaxValue)
            {
                nrCycle.ValueObject = null;
                this.chbCycle.Checked = true;
            }
            else
            {
                // Unchecking resets the count to 1, so the count is set after it.
                this.chbCycle.Checked = false;
                nrCycle.Value = program.Cycle;
            }
            // Set last because selecting the start type above can raise the start type handler,
            // and its default branch overwrites the delay with "00:00".
            mtbStartDelay.Text = program.StartDelay;
            tbProgramName.Select();
        }

        protected void UpdateLanguage()
        {
            // Each label is looked up by resource key for the current culture; chbCycle's text
            // replaces the designer's infinity sign.
            lbUserName.Text = ResourceTranslateManager.Instance.GetString("Username", ConfigurationSettings.CurrentCulture);
            lbProgramName.Text = ResourceTranslateManager.Instance.GetString("ProgramName", ConfigurationSettings.CurrentCulture);
            lbProgramType.Text = ResourceTranslateManager.Instance.GetString("ProgramType", ConfigurationSettings.CurrentCulture);
            lbNumberOfSegment.Text = ResourceTranslateManager.Instance.GetString("NumberOfSegment", ConfigurationSettings.CurrentCulture);
            lbRecorderInterval.Text = ResourceTranslateManager.Instance.GetString("RecorderInterval", ConfigurationSettings.CurrentCulture);
            lbCycle.Text = ResourceTranslateManager.Instance.GetString("Cycle", ConfigurationSettings.CurrentCulture);
            chbCycle.Text = ResourceTranslateManager.Instance.GetString("InfinitySymbol", ConfigurationSettings.CurrentCulture);
            lbStartDelay.Text = ResourceTranslateManager.Instance.GetString("StartDelay", ConfigurationSettings.CurrentCulture);
            lbProgramStartType.Text = ResourceTranslateManager.Instance.GetString("ProgramStartType", ConfigurationSettings.CurrentCulture);
            lbOverTemp.Text = ResourceTranslateManager.Instance.GetString("OverTemp", ConfigurationSettings.CurrentCulture);
            lbUnderTemp.Text = ResourceTranslateManager.Instance.GetString("UnderTemp", ConfigurationSettings.CurrentCulture);
            lbProtectionClass.Text = ResourceTranslateManager.Instance.GetString("ProtectionClass", ConfigurationSettings.CurrentCulture);
        }
    }
}
