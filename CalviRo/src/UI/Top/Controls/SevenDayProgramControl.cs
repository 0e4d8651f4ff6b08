/*
 * A WinForms user control for entering a weekly schedule. It shows seven weekday rows, and each
 * row has a check box and two HH:mm time pickers. Checking a day enables that day's pickers.
 * GetWorkTime turns the rows into a seven-slot string array, with Monday at index 0 and Sunday at
 * index 6. ShowWorkTimes reads the same "HH:mm - HH:mm" strings from an IProgram back into the
 * rows, so the two methods share one string layout. The constructor must build the controls before
 * it translates their captions.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.Editors.DateTimeAdv;

using Data;

using SettingsLib;
using TranslateManager;

namespace CalviRo.UI.Top.Controls
{
    public class SevenDayProgramControl : UserControl
    {
        public SevenDayProgramControl()
        {
            // This call has to come before UpdateLanguage, because UpdateLanguage writes the Text
            // of controls created here; swapping the two lines would hit null fields.
            this.InitializeComponent();
            UpdateLanguage();
        }

        #region Zdarzenia dla kontrolek
        /// <summary>
        /// Each day handler sets both of its pickers' Enabled to the check state. The designer
        /// creates every picker disabled, so a day's times can only be edited after its box is
        /// checked, and unchecking locks them again without clearing their values.
        /// </summary>
        private void chbMonday_CheckedChanged(object sender, EventArgs e)
        {
            nrMondayFrom.Enabled = nrMondayTo.Enabled = chbMonday.Checked;
        }

        private void chbTuesday_CheckedChanged(object sender, EventArgs e)
        {
            nrTuesdayFrom.Enabled = nrTuesdayTo.Enabled = chbTuesday.Checked;
        }

        private void chbWednesday_CheckedChanged(object sender, EventArgs e)
        {
            nrWednesdayFrom.Enabled = nrWednesdayTo.Enabled = chbWednesday.Checked;
        }

        private void chbThursday_CheckedChanged(object sender, EventArgs e)
        {
            nrThursdayFrom.Enabled = nrThursdayTo.Enabled = chbThursday.Checked;
        }

        private void chbFriday_CheckedChanged(object sender, EventArgs e)
        {
            nrFridayFrom.Enabled = nrFridayTo.Enabled = chbFriday.Checked;
        }

        private void chbSaturday_CheckedChanged(object sender, EventArgs e)
        {
            nrSaturdayFrom.Enabled = nrSaturdayTo.Enabled = chbSaturday.Checked;
        }

        private void chbSunday_CheckedChanged(object sender, EventArgs e)
        {
            nrSundayFrom.Enabled = nrSundayTo.Enabled = chbSunday.Checked;
        }
        #endregion

        #region Zmienne prywatne
        private System.ComponentModel.IContainer components;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput nrMondayFrom;
        private DevComponents.DotNetBar.Controls.CheckBoxX chbMonday;
        private DevComponents.DotNetBar.Controls.CheckBoxX chbTuesday;
        private DevComponents.DotNetBar.Controls.CheckBoxX chbWednesday;
        private DevComponents.DotNetBar.Controls.CheckBoxX chbThursday;
        private DevComponents.DotNetBar.Controls.CheckBoxX chbFriday;
        private DevComponents.DotNetBar.Controls.CheckBoxX chbSaturday;
        private DevComponents.DotNetBar.Controls.CheckBoxX chbSunday;
        private DevComponents.DotNetBar.Controls.GroupPanel grSevenDaysProgram;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput nrMondayTo;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput nrTuesdayTo;
        private DevComponents.DotNetBar.LabelX lbSundayTo;
        private DevComponents.DotNetBar.LabelX lbSaturdayTo;
        private DevComponents.DotNetBar.LabelX lbFridayTo;
        private DevComponents.DotNetBar.LabelX lbThursdayTo;
        private DevComponents.DotNetBar.LabelX lbWednesdayTo;
        private DevComponents.DotNetBar.LabelX lbTuesdayTo;
        private DevComponents.DotNetBar.LabelX lbMondayTo;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput nrSundayTo;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput nrSundayFrom;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput nrSaturdayTo;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput nrSaturdayFrom;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput nrFridayTo;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput nrFridayFrom;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput nrThursdayTo;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput nrThursdayFrom;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput nrWednesdayTo;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput nrWednesdayFrom;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput nrTuesdayFrom;
        #endregion
        #region Metody publiczne
        /// <summary>
        /// Builds a seven-element array in Monday-to-Sunday order, so the index is the day
        /// position. A checked day gets "from - to" in 24-hour form; for example, Monday checked
        /// with 08:00 and 16:30 yields slot 0 = "08:00 - 16:30". An unchecked day keeps its slot
        /// null, which the caller must handle. The result does not check that "from" is earlier
        /// than "to".
        /// </summary>
        public string[] GetWorkTime()
        {
            // A new string array starts with all seven entries null, and null is what marks a day
            // off.
            String[] _workTimes = new string[7];

            if (chbMonday.Checked)
			{
			    // Only the hour and minute of each picker's DateTime are kept; the date part is
			    // dropped by the format string.
			    _workTimes[0] = nrMondayFrom.Value.ToString("HH:mm") + " - " + nrMondayTo.Value.ToString("HH:mm");
			}
			if (chbTuesday.Checked)
			{
			    _workTimes[1] = nrTuesdayFrom.Value.ToString("HH:mm") + " - " + nrTuesdayTo.Value.ToString("HH:mm");
			}
			if (chbWednesday.Checked)
			{
			    _workTimes[2] = nrWednesdayFrom.Value.ToString("HH:mm") + " - " + nrWednesdayTo.Value.ToString("HH:mm");
			}
			if (chbThursday.Checked)
			{
			    _workTimes[3] = nrThursdayFrom.Value.ToString("HH:mm") + " - " + nrThursdayTo.Value.ToString("HH:mm");
			}
			if (chbFriday.Checked)
			{
			    _workTimes[4] = nrFridayFrom.Value.ToString("HH:mm") + " - " + nrFridayTo.Value.ToString("HH:mm");
			}
			if (chbSaturday.Checked)
			{
			    _workTimes[5] = nrSaturdayFrom.Value.ToString("HH:mm") + " - " + nrSaturdayTo.Value.ToString("HH:mm");
			}
			if (chbSunday.Checked)
			{
			    _workTimes[6] = nrSundayFrom.Value.ToString("HH:mm") + " - " + nrSundayTo.Value.ToString("HH:mm");
			}		
            return _workTimes;
        }

        /// <summary>
        /// Reverses GetWorkTime for a program's SevenDayWorkTime, which is read at indexes 0 to 6
        /// and so needs at least seven entries. A null or empty entry leaves that row as it is, so
        /// a day that is already checked is not unchecked. Any other entry must split on '-' into
        /// at least two parsable parts, otherwise Convert.ToDateTime or the index [1] throws
        /// partway through, leaving earlier days already applied.
        /// </summary>
        public void ShowWorkTimes(IProgram program)
        {
            if (!string.IsNullOrEmpty(program.SevenDayWorkTime[0]))
            {
                // Checking the box first fires the CheckedChanged handler when the state actually
                // changes, which enables the two pickers that are set next.
                chbMonday.Checked = true;
                // With "08:00 - 16:30", Split gives "08:00 " and " 16:30". Convert.ToDateTime
                // parses each part with the current culture, and a time-only string gets today's
                // date, which the HH:mm pickers do not show.
                string[] workTimes = program.SevenDayWorkTime[0].Split(new char[] { '-' });
                nrMondayFrom.Value = Convert.ToDateTime(workTimes[0].TrimStart(new char[] { ' ' }));
                nrMondayTo.Value = Convert.ToDateTime(workTimes[1].TrimEnd(new char[] { ' ' }));
            }
            if (!string.IsNullOrEmpty(program.SevenDayWorkTime[1]))
            {
                chbTuesday.Checked = true;
                string[] workTimes = program.SevenDayWorkTime[1].Split(new char[] { '-' });
                nrTuesdayFrom.Value = Convert.ToDateTime(workTimes[0].TrimStart(new char[] { ' ' }));
                nrTuesdayTo.Value = Convert.ToDateTime(workTimes[1].TrimEnd(new char[] { ' ' }));
            }
            if (!string.IsNullOrEmpty(program.SevenDayWorkTime[2]))
            {
                chbWednesday.Checked = true;
                string[] workTimes = program.SevenDayWorkTime[2].Split(new char[] { '-' });
                nrWednesdayFrom.Value = Convert.ToDateTime(workTimes[0].TrimStart(new char[] { ' ' }));
                nrWednesdayTo.Value = Convert.ToDateTime(workTimes[1].TrimEnd(new char[] { ' ' }));
            }
            if (!string.IsNullOrEmpty(program.SevenDayWorkTime[3]))
            {
                chbThursday.Checked = true;
                string[] workTimes = program.SevenDayWorkTime[3].Split(new char[] { '-' });
                nrThursdayFrom.Value = Convert.ToDateTime(workTimes[0].TrimStart(new char[] { ' ' }));
                nrThursdayTo.Value = Convert.ToDateTime(workTimes[1].TrimEnd(new char[] { ' ' }));
            }
            if (!string.IsNullOrEmpty(program.SevenDayWorkTime[4]))
            {
                chbFriday.Checked = true;
                string[] workTimes = program.SevenDayWorkTime[4].Split(new char[] { '-' });
                nrFridayFrom.Value = Convert.ToDateTime(workTimes[0].TrimStart(new char[] { ' ' }));
                nrFridayTo.Value = Convert.ToDateTime(workTimes[1].TrimEnd(new char[] { ' ' }));
            }
            if (!string.IsNullOrEmpty(program.SevenDayWorkTime[5]))
            {
                chbSaturday.Checked = true;
                string[] workTimes = program.SevenDayWorkTime[5].Split(new char[] { '-' });
                nrSaturdayFrom.Value = Convert.ToDateTime(workTimes[0].TrimStart(new char[] { ' ' }));
                nrSaturdayTo.Value = Convert.ToDateTime(workTimes[1].TrimEnd(new char[] { ' ' }));
            }
            if (!string.IsNullOrEmpty(program.SevenDayWorkTime[6]))
            {
                chbSunday.Checked = true;
                string[] workTimes = program.SevenDayWorkTime[6].Split(new char[] { '-' });
                nrSundayFrom.Value = Convert.ToDateTime(workTimes[0].TrimStart(new char[] { ' ' }));
                nrSundayTo.Value = Convert.ToDateTime(workTimes[1].TrimEnd(new char[] { ' ' }));
            }                       
        }

        #endregion

        #region Obsługa języków

        /// <summary>
        /// Replaces the designer captions with strings looked up by key for the configured culture.
        /// In the code here it runs only from the constructor, so a later culture change is not
        /// shown unless it is called again.
        /// </summary>
        protected void UpdateLanguage()
        {
            // The group panel's caption is its header text, so this sets the title shown above all
            // seven rows.
            this.grSevenDaysProgram.Text =
                ResourceTranslateManager.Instance.GetString("SevenDaysProgram", ConfigurationSettings.CurrentCulture);
            this.chbMonday.Text =
                ResourceTranslateManager.Instance.GetString("Monday", ConfigurationSettings.CurrentCulture);
            this.chbTuesday.Text =
                ResourceTranslateManager.Instance.GetString("Tuesday", ConfigurationSettings.CurrentCulture);
            this.chbWednesday.Text =
                ResourceTranslateManager.Instance.GetString("Wednesday", ConfigurationSettings.CurrentCulture);
            this.chbThursday.Text =
                ResourceTranslateManager.Instance.GetString("Thursday", ConfigurationSettings.CurrentCulture);
            this.chbFriday.Text = 
                ResourceTranslateManager.Instance.GetString("Friday", ConfigurationSettings.CurrentCulture);
            this.chbSaturday.Text =
                ResourceTranslateManager.Instance.GetString("Saturday", ConfigurationSettings.CurrentCulture);
            this.chbSunday.Text =
                ResourceTranslateManager.Instance.GetString("Sunday", ConfigurationSettings.CurrentCulture);
            // The chained assignment gives all seven "to" labels the one string from the "To" key,
            // so they can never differ.
            lbMondayTo.Text = lbTuesdayTo.Text = lbWednesdayTo.Text = lbThursdayTo.Text = lbFridayTo.Text = lbSaturdayTo.Text = lbSundayTo.Text =
                ResourceTranslateManager.Instance.GetString("To", ConfigurationSettings.CurrentCulture);
        }

        #endregion        

        /// <summary>
        /// The components container is released only on an explicit dispose and only if it exists.
        /// The base call then disposes the child controls held in Controls, including the group
        /// panel and everything inside it.
        /// </summary>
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
        /// Creates and lays out all controls. Every picker starts disabled, uses the custom HH:mm
        /// format with an up-down spinner, and has its calendar hidden, so only times are editable.
        /// The BeginInit/EndInit and SuspendLayout/ResumeLayout pairs group the property settings
        /// so each control finishes initialising, and layout runs, once the whole block is applied.
        /// The Polish captions set here are defaults that UpdateLanguage overwrites straight after.
        /// </summary>
        private void InitializeComponent()
        {
            this.nrMondayFrom = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.chbMonday = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chbTuesday = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chbWednesday = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chbThursday = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chbFriday = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chbSaturday = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chbSunday = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.grSevenDaysProgram = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lbSundayTo = new DevComponents.DotNetBar.LabelX();
            this.lbSaturdayTo = new DevComponents.DotNetBar.LabelX();
            this.lbFridayTo = new DevComponents.DotNetBar.LabelX();
            this.lbThursdayTo = new DevComponents.DotNetBar.LabelX();
            this.lbWednesdayTo = new DevComponents.DotNetBar.LabelX();
            this.lbTuesdayTo = new DevComponents.DotNetBar.LabelX();
            this.lbMondayTo = new DevComponents.DotNetBar.LabelX();
            this.nrSundayTo = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.nrSundayFrom = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.nrSaturdayTo = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.nrSaturdayFrom = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.nrFridayTo = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.nrFridayFrom = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.nrThursdayTo = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.nrThursdayFrom = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.nrWednesdayTo = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.nrWednesdayFrom = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.nrTuesdayTo = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.nrTuesdayFrom = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.nrMondayTo = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            ((System.ComponentModel.ISupportInitialize)(this.nrMondayFrom)).BeginInit();
            this.grSevenDaysProgram.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nrSundayTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrSundayFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrSaturdayTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrSaturdayFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrFridayTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrFridayFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrThursdayTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrThursdayFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrWednesdayTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrWednesdayFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrTuesdayTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrTuesdayFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrMondayTo)).BeginInit();
            this.SuspendLayout();
            // 
            // nrMondayFrom
            // 
            this.nrMondayFrom.AllowEmptyState = false;
            this.nrMondayFrom.BackgroundStyle.Class = "DateTimeInputBackground";
            this.nrMondayFrom.CustomFormat = "HH:mm";
            this.nrMondayFrom.Enabled = false;
            this.nrMondayFrom.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.nrMondayFrom.Location = new System.Drawing.Point(138, 9);
            this.nrMondayFrom.LockUpdateChecked = false;
            this.nrMondayFrom.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.nrMondayFrom.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.nrMondayFrom.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.nrMondayFrom.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.nrMondayFrom.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.nrMondayFrom.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.nrMondayFrom.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.nrMondayFrom.MonthCalendar.DisplayMonth = new System.DateTime(2010, 1, 1, 0, 0, 0, 0);
            this.nrMondayFrom.MonthCalendar.Enabled = false;
            this.nrMondayFrom.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.nrMondayFrom.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.nrMondayFrom.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.nrMondayFrom.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.nrMondayFrom.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.nrMondayFrom.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.nrMondayFrom.MonthCalendar.TwoLetterDayName = false;
            this.nrMondayFrom.MonthCalendar.Visible = false;
            this.nrMondayFrom.MonthCalendar.WeekendDaysSelectable = false;
            this.nrMondayFrom.Name = "nrMondayFrom";
            this.nrMondayFrom.ShowUpDown = true;
            this.nrMondayFrom.Size = new System.Drawing.Size(69, 20);
            this.nrMondayFrom.TabIndex = 1;
            this.nrMondayFrom.TabStop = false;
            // 
            // chbMonday
            // 
            this.chbMonday.BackColor = System.Drawing.Color.Transparent;
            this.chbMonday.FocusCuesEnabled = false;
            this.chbMonday.Location = new System.Drawing.Point(12, 6);
            this.chbMonday.Name = "chbMonday";
            this.chbMonday.Size = new System.Drawing.Size(98, 23);
            this.chbMonday.TabIndex = 2;
            this.chbMonday.Text = "poniedziałek";
            this.chbMonday.CheckedChanged += new System.EventHandler(this.chbMonday_CheckedChanged);
            // 
            // chbTuesday
            // 
            this.chbTuesday.BackColor = System.Drawing.Color.Transparent;
            this.chbTuesday.FocusCuesEnabled = false;
            this.chbTuesday.Location = new System.Drawing.Point(12, 35);
            this.chbTuesday.Name = "chbTuesday";
            this.chbTuesday.Size = new System.Drawing.Size(98, 23);
            this.chbTuesday.TabIndex = 3;
            this.chbTuesday.Text = "wtorek";
            this.chbTuesday.CheckedChanged += new System.EventHandler(this.chbTuesday_CheckedChanged);
            // 
            // chbWednesday
            // 
            this.chbWednesday.BackColor = System.Drawing.Color.Transparent;
            this.chbWednesday.FocusCuesEnabled = false;
            this.chbWednesday.Location = new System.Drawing.Point(12, 64);
            this.chbWednesday.Name = "chbWednesday";
            this.chbWednesday.Size = new System.Drawing.Size(98, 23);
            this.chbWednesday.TabIndex = 4;
            this.chbWednesday.Text = "środa";
            this.chbWednesday.CheckedChanged += new System.EventHandler(this.chbWednesday_CheckedChanged);
            // 
            // chbThursday
            // 
            this.chbThursday.BackColor = System.Drawing.Color.Transparent;
            this.chbThursday.FocusCuesEnabled = false;
            this.chbThursday.Location = new System.Drawing.Point(12, 93);
            this.chbThursday.Name = "chbThursday";
            this.chbThursday.Size = new System.Drawing.Size(98, 23);
            this.chbThursday.TabIndex = 5;
            this.chbThursday.Text = "czwartek";
            this.chbThursday.CheckedChanged += new System.EventHandler(this.chbThursday_CheckedChanged);
            // 
            // chbFriday
            // 
            this.chbFriday.BackColor = System.Drawing.Color.Transparent;
            this.chbFriday.FocusCuesEnabled = false;
            this.chbFriday.Location = new System.Drawing.Point(12, 122);
            this.chbFriday.Name = "chbFriday";
            this.chbFriday.Size = new System.Drawing.Size(98, 23);
            this.chbFriday.TabIndex = 6;
            this.chbFriday.Text = "piątek";
            this.chbFriday.CheckedChanged += new System.EventHandler(this.chbFriday_CheckedChanged);
            // 
            // chbSaturday
            // 
            this.chbSaturday.BackColor = System.Drawing.Color.Transparent;
            this.chbSaturday.FocusCuesEnabled = false;
            this.chbSaturday.Location = new System.Drawing.Point(12, 151);
            this.chbSaturday.Name = "chbSaturday";
            this.chbSaturday.Size = new System.Drawing.Size(98, 23);
            this.chbSaturday.TabIndex = 7;
            this.chbSaturday.Text = "sobota";
            this.chbSaturday.CheckedChanged += new System.EventHandler(this.chbSaturday_CheckedChanged);
            // 
            // chbSunday
            // 
            this.chbSunday.BackColor = System.Drawing.Color.Transparent;
            this.chbSunday.FocusCuesEnabled = false;
            this.chbSunday.Location = new System.Drawing.Point(12, 180);
            this.chbSunday.Name = "chbSunday";
            this.chbSunday.Size = new System.Drawing.Size(98, 23);
            this.chbSunday.TabIndex = 8;
            this.chbSunday.Text = "niedziela";
            this.chbSunday.CheckedChanged += new System.EventHandler(this.chbSunday_CheckedChanged);
            // 
            // grSevenDaysProgram
            // 
            this.grSevenDaysProgram.CanvasColor = System.Drawing.SystemColors.Control;
            this.grSevenDaysProgram.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grSevenDaysProgram.Controls.Add(this.lbSundayTo);
            this.grSevenDaysProgram.Controls.Add(this.lbSaturdayTo);
            this.grSevenDaysProgram.Controls.Add(this.lbFridayTo);
            this.grSevenDaysProgram.Controls.Add(this.lbThursdayTo);
            this.grSevenDaysProgram.Controls.Add(this.lbWednesdayTo);
            this.grSevenDaysProgram.Controls.Add(this.lbTuesdayTo);
            this.grSevenDaysProgram.Controls.Add(this.lbMondayTo);
            this.grSevenDaysProgram.Controls.Add(this.nrSundayTo);
            this.grSevenDaysProgram.Controls.Add(this.nrSundayFrom);
            this.grSevenDaysProgram.Controls.Add(this.nrSaturdayTo);
            this.grSevenDaysProgram.Controls.Add(this.nrSaturdayFrom);
            this.grSevenDaysProgram.Controls.Add(this.nrFridayTo);
            this.grSevenDaysProgram.Controls.Add(this.nrFridayFrom);
            this.grSevenDaysProgram.Controls.Add(this.nrThursdayTo);
            this.grSevenDaysProgram.Controls.Add(this.nrThursdayFrom);
            this.grSevenDaysProgram.Controls.Add(this.nrWednesdayTo);
            this.grSevenDaysProgram.Controls.Add(this.nrWednesdayFrom);
            this.grSevenDaysProgram.Controls.Add(this.nrTuesdayTo);
            this.grSevenDaysProgram.Controls.Add(this.nrTuesdayFrom);
            this.grSevenDaysProgram.Controls.Add(this.nrMondayTo);
            this.grSevenDaysProgram.Controls.Add(this.chbSunday);
            this.grSevenDaysProgram.Controls.Add(this.chbMonday);
            this.grSevenDaysProgram.Controls.Add(this.chbSaturday);
            this.grSevenDaysProgram.Controls.Add(this.chbFriday);
            this.grSevenDaysProgram.Controls.Add(this.nrMondayFrom);
            this.grSevenDaysProgram.Controls.Add(this.chbThursday);
            this.grSevenDaysProgram.Controls.Add(this.chbTuesday);
            this.grSevenDaysProgram.Controls.Add(this.chbWednesday);
            this.grSevenDaysProgram.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grSevenDaysProgram.Location = new System.Drawing.Point(0, 0);
            this.grSevenDaysProgram.Name = "grSevenDaysProgram";
            this.grSevenDaysProgram.Size = new System.Drawing.Size(320, 230);
            this.grSevenDaysProgram.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.grSevenDaysProgram.Style.BackColorGradientAngle = 90;
            this.grSevenDaysProgram.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grSevenDaysProgram.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grSevenDaysProgram.Style.BorderBottomWidth = 1;
            this.grSevenDaysProgram.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grSevenDaysProgram.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grSevenDaysProgram.Style.BorderLeftWidth = 1;
            this.grSevenDaysProgram.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grSevenDaysProgram.Style.BorderRightWidth = 1;
            this.grSevenDaysProgram.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grSevenDaysProgram.Style.BorderTopWidth = 1;
            this.grSevenDaysProgram.Style.CornerDiameter = 4;
            this.grSevenDaysProgram.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grSevenDaysProgram.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grSevenDaysProgram.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grSevenDaysProgram.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grSevenDaysProgram.TabIndex = 9;
            this.grSevenDaysProgram.Text = "Program 7 dniowy";
            // 
            // lbSundayTo
            // 
            this.lbSundayTo.BackColor = System.Drawing.Color.Transparent;
            this.lbSundayTo.Location = new System.Drawing.Point(213, 180);
            this.lbSundayTo.Name = "lbSundayTo";
            this.lbSundayTo.Size = new System.Drawing.Size(23, 23);
            this.lbSundayTo.TabIndex = 28;
            this.lbSundayTo.Text = "do";
            this.lbSundayTo.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lbSaturdayTo
            // 
            this.lbSaturdayTo.BackColor = System.Drawing.Color.Transparent;
            this.lbSaturdayTo.Location = new System.Drawing.Point(213, 154);
            this.lbSaturdayTo.Name = "lbSaturdayTo";
            this.lbSaturdayTo.Size = new System.Drawing.Size(23, 23);
            this.lbSaturdayTo.TabIndex = 27;
            this.lbSaturdayTo.Text = "do";
            this.lbSaturdayTo.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lbFridayTo
            // 
            this.lbFridayTo.BackColor = System.Drawing.Color.Transparent;
            this.lbFridayTo.Location = new System.Drawing.Point(213, 125);
            this.lbFridayTo.Name = "lbFridayTo";
            this.lbFridayTo.Size = new System.Drawing.Size(23, 23);
            this.lbFridayTo.TabIndex = 26;
            this.lbFridayTo.Text = "do";
            this.lbFridayTo.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lbThursdayTo
            // 
            this.lbThursdayTo.BackColor = System.Drawing.Color.Transparent;
            this.lbThursdayTo.Location = new System.Drawing.Point(213, 93);
            this.lbThursdayTo.Name = "lbThursdayTo";
            this.lbThursdayTo.Size = new System.Drawing.Size(23, 23);
            this.lbThursdayTo.TabIndex = 25;
            this.lbThursdayTo.Text = "do";
            this.lbThursdayTo.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lbWednesdayTo
            // 
            this.lbWednesdayTo.BackColor = System.Drawing.Color.Transparent;
            this.lbWednesdayTo.Location = new System.Drawing.Point(213, 67);
            this.lbWednesdayTo.Name = "lbWednesdayTo";
            this.lbWednesdayTo.Size = new System.Drawing.Size(23, 23);
            this.lbWednesdayTo.TabIndex = 24;
            this.lbWednesdayTo.Text = "do";
            this.lbWednesdayTo.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lbTuesdayTo
            // 
            this.lbTuesdayTo.BackColor = System.Drawing.Color.Transparent;
            this.lbTuesdayTo.Location = new System.Drawing.Point(213, 38);
            this.lbTuesdayTo.Name = "lbTuesdayTo";
            this.lbTuesdayTo.Size = new System.Drawing.Size(23, 23);
            this.lbTuesdayTo.TabIndex = 23;
            this.lbTuesdayTo.Text = "do";
            this.lbTuesdayTo.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lbMondayTo
            // 
            this.lbMondayTo.BackColor = System.Drawing.Color.Transparent;
            this.lbMondayTo.Location = new System.Drawing.Point(213, 9);
            this.lbMondayTo.Name = "lbMondayTo";
            this.lbMondayTo.Size = new System.Drawing.Size(23, 23);
            this.lbMondayTo.TabIndex = 22;
            this.lbMondayTo.Text = "do";
            this.lbMondayTo.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // nrSundayTo
            // 
            this.nrSundayTo.AllowEmptyState = false;
            this.nrSundayTo.BackgroundStyle.Class = "DateTimeInputBackground";
            this.nrSundayTo.CustomFormat = "HH:mm";
            this.nrSundayTo.Enabled = false;
            this.nrSundayTo.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.nrSundayTo.Location = new System.Drawing.Point(242, 183);
            this.nrSundayTo.LockUpdateChecked = false;
            this.nrSundayTo.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.nrSundayTo.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.nrSundayTo.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.nrSundayTo.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.nrSundayTo.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.nrSundayTo.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.nrSundayTo.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.nrSundayTo.MonthCalendar.DisplayMonth = new System.DateTime(2010, 1, 1, 0, 0, 0, 0);
            this.nrSundayTo.MonthCalendar.Enabled = false;
            this.nrSundayTo.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.nrSundayTo.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.nrSundayTo.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.nrSundayTo.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.nrSundayTo.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.nrSundayTo.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.nrSundayTo.MonthCalendar.TwoLetterDayName = false;
            this.nrSundayTo.MonthCalendar.Visible = false;
            this.nrSundayTo.MonthCalendar.WeekendDaysSelectable = false;
            this.nrSundayTo.Name = "nrSundayTo";
            this.nrSundayTo.ShowUpDown = true;
            this.nrSundayTo.Size = new System.Drawing.Size(69, 20);
            this.nrSundayTo.TabIndex = 21;
            this.nrSundayTo.TabStop = false;
            // 
            // nrSundayFrom
            // 
            this.nrSundayFrom.AllowEmptyState = false;
            this.nrSundayFrom.BackgroundStyle.Class = "DateTimeInputBackground";
            this.nrSundayFrom.CustomFormat = "HH:mm";
            this.nrSundayFrom.Enabled = false;
            this.nrSundayFrom.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.nrSundayFrom.Location = new System.Drawing.Point(138, 183);
            this.nrSundayFrom.LockUpdateChecked = false;
            this.nrSundayFrom.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.nrSundayFrom.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.nrSundayFrom.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.nrSundayFrom.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.nrSundayFrom.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.nrSundayFrom.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.nrSundayFrom.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.nrSundayFrom.MonthCalendar.DisplayMonth = new System.DateTime(2010, 1, 1, 0, 0, 0, 0);
            this.nrSundayFrom.MonthCalendar.Enabled = false;
            this.nrSundayFrom.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.nrSundayFrom.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.nrSundayFrom.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.nrSundayFrom.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.nrSundayFrom.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.nrSundayFrom.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.nrSundayFrom.MonthCalendar.TwoLetterDayName = false;
            this.nrSundayFrom.MonthCalendar.Visible = false;
            this.nrSundayFrom.MonthCalendar.WeekendDaysSelectable = false;
            this.nrSundayFrom.Name = "nrSundayFrom";
            this.nrSundayFrom.ShowUpDown = true;
            this.nrSundayFrom.Size = new System.Drawing.Size(69, 20);
            this.nrSundayFrom.TabIndex = 20;
            this.nrSundayFrom.TabStop = false;
            // 
            // nrSaturdayTo
            // 
            this.nrSaturdayTo.AllowEmptyState = false;
            this.nrSaturdayTo.BackgroundStyle.Class = "DateTimeInputBackground";
            this.nrSaturdayTo.CustomFormat = "HH:mm";
            this.nrSaturdayTo.Enabled = false;
            this.nrSaturdayTo.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.nrSaturdayTo.Location = new System.Drawing.Point(242, 154);
            this.nrSaturdayTo.LockUpdateChecked = false;
            this.nrSaturdayTo.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.nrSaturdayTo.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.nrSaturdayTo.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.nrSaturdayTo.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.nrSaturdayTo.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.nrSaturdayTo.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.nrSaturdayTo.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.nrSaturdayTo.MonthCalendar.DisplayMonth = new System.DateTime(2010, 1, 1, 0, 0, 0, 0);
            this.nrSaturdayTo.MonthCalendar.Enabled = false;
            this.nrSaturdayTo.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.nrSaturdayTo.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.nrSaturdayTo.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.nrSaturdayTo.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.nrSaturdayTo.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.nrSaturdayTo.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.nrSaturdayTo.MonthCalendar.TwoLetterDayName = false;
            this.nrSaturdayTo.MonthCalendar.Visible = false;
            this.nrSaturdayTo.MonthCalendar.WeekendDaysSelectable = false;
            this.nrSaturdayTo.Name = "nrSaturdayTo";
            this.nrSaturdayTo.ShowUpDown = true;
            this.nrSaturdayTo.Size = new System.Drawing.Size(69, 20);
            this.nrSaturdayTo.TabIndex = 19;
            this.nrSaturdayTo.TabStop = false;
            // 
            // nrSaturdayFrom
            // 
            this.nrSaturdayFrom.AllowEmptyState = false;
            this.nrSaturdayFrom.BackgroundStyle.Class = "DateTimeInputBackground";
            this.nrSaturdayFrom.CustomFormat = "HH:mm";
            this.nrSaturdayFrom.Enabled = false;
            this.nrSaturdayFrom.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.nrSaturdayFrom.Location = new System.Drawing.Point(138, 154);
            this.nrSaturdayFrom.LockUpdateChecked = false;
            this.nrSaturdayFrom.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.nrSaturdayFrom.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.nrSaturdayFrom.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.nrSaturdayFrom.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.nrSaturdayFrom.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.nrSaturdayFrom.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.nrSaturdayFrom.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.nrSaturdayFrom.MonthCalendar.DisplayMonth = new System.DateTime(2010, 1, 1, 0, 0, 0, 0);
            this.nrSaturdayFrom.MonthCalendar.Enabled = false;
            this.nrSaturdayFrom.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.nrSaturdayFrom.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.nrSaturdayFrom.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.nrSaturdayFrom.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.nrSaturdayFrom.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.nrSaturdayFrom.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.nrSaturdayFrom.MonthCalendar.TwoLetterDayName = false;
            this.nrSaturdayFrom.MonthCalendar.Visible = false;
            this.nrSaturdayFrom.MonthCalendar.WeekendDaysSelectable = false;
            this.nrSaturdayFrom.Name = "nrSaturdayFrom";
            this.nrSaturdayFrom.ShowUpDown = true;
            this.nrSaturdayFrom.Size = new System.Drawing.Size(69, 20);
            this.nrSaturdayFrom.TabIndex = 18;
            this.nrSaturdayFrom.TabStop = false;
            // 
            // nrFridayTo
            // 
            this.nrFridayTo.AllowEmptyState = false;
            this.nrFridayTo.BackgroundStyle.Class = "DateTimeInputBackground";
            this.nrFridayTo.CustomFormat = "HH:mm";
            this.nrFridayTo.Enabled = false;
            this.nrFridayTo.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.nrFridayTo.Location = new System.Drawing.Point(242, 125);
            this.nrFridayTo.LockUpdateChecked = false;
            this.nrFridayTo.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.nrFridayTo.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.nrFridayTo.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.nrFridayTo.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.nrFridayTo.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.nrFridayTo.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.nrFridayTo.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.nrFridayTo.MonthCalendar.DisplayMonth = new System.DateTime(2010, 1, 1, 0, 0, 0, 0);
            this.nrFridayTo.MonthCalendar.Enabled = false;
            this.nrFridayTo.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.nrFridayTo.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.nrFridayTo.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.nrFridayTo.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.nrFridayTo.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.nrFridayTo.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.nrFridayTo.MonthCalendar.TwoLetterDayName = false;
            this.nrFridayTo.MonthCalendar.Visible = false;
            this.nrFridayTo.MonthCalendar.WeekendDaysSelectable = false;
            this.nrFridayTo.Name = "nrFridayTo";
            this.nrFridayTo.ShowUpDown = true;
            this.nrFridayTo.Size = new System.Drawing.Size(69, 20);
            this.nrFridayTo.TabIndex = 17;
            this.nrFridayTo.TabStop = false;
            // 
            // nrFridayFrom
            // 
            this.nrFridayFrom.AllowEmptyState = false;
            this.nrFridayFrom.BackgroundStyle.Class = "DateTimeInputBackground";
            this.nrFridayFrom.CustomFormat = "HH:mm";
            this.nrFridayFrom.Enabled = false;
            this.nrFridayFrom.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.nrFridayFrom.Location = new System.Drawing.Point(138, 125);
            this.nrFridayFrom.LockUpdateChecked = false;
            this.nrFridayFrom.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.nrFridayFrom.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.nrFridayFrom.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.nrFridayFrom.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.nrFridayFrom.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.nrFridayFrom.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.nrFridayFrom.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.nrFridayFrom.MonthCalendar.DisplayMonth = new System.DateTime(2010, 1, 1, 0, 0, 0, 0);
            this.nrFridayFrom.MonthCalendar.Enabled = false;
            this.nrFridayFrom.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.nrFridayFrom.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.nrFridayFrom.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.nrFridayFrom.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.nrFridayFrom.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.nrFridayFrom.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.nrFridayFrom.MonthCalendar.TwoLetterDayName = false;
            this.nrFridayFrom.MonthCalendar.Visible = false;
            this.nrFridayFrom.MonthCalendar.WeekendDaysSelectable = false;
            this.nrFridayFrom.Name = "nrFridayFrom";
            this.nrFridayFrom.ShowUpDown = true;
            this.nrFridayFrom.Size = new System.Drawing.Size(69, 20);
            this.nrFridayFrom.TabIndex = 16;
            this.nrFridayFrom.TabStop = false;
            // 
            // nrThursdayTo
            // 
            this.nrThursdayTo.AllowEmptyState = false;
            this.nrThursdayTo.BackgroundStyle.Class = "DateTimeInputBackground";
            this.nrThursdayTo.CustomFormat = "HH:mm";
            this.nrThursdayTo.Enabled = false;
            this.nrThursdayTo.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.nrThursdayTo.Location = new System.Drawing.Point(242, 96);
            this.nrThursdayTo.LockUpdateChecked = false;
            this.nrThursdayTo.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.nrThursdayTo.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.nrThursdayTo.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.nrThursdayTo.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.nrThursdayTo.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.nrThursdayTo.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.nrThursdayTo.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.nrThursdayTo.MonthCalendar.DisplayMonth = new System.DateTime(2010, 1, 1, 0, 0, 0, 0);
            this.nrThursdayTo.MonthCalendar.Enabled = false;
            this.nrThursdayTo.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.nrThursdayTo.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.nrThursdayTo.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.nrThursdayTo.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.nrThursdayTo.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.nrThursdayTo.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.nrThursdayTo.MonthCalendar.TwoLetterDayName = false;
            this.nrThursdayTo.MonthCalendar.Visible = false;
            this.nrThursdayTo.MonthCalendar.WeekendDaysSelectable = false;
            this.nrThursdayTo.Name = "nrThursdayTo";
            this.nrThursdayTo.ShowUpDown = true;
            this.nrThursdayTo.Size = new System.Drawing.Size(69, 20);
            this.nrThursdayTo.TabIndex = 15;
            this.nrThursdayTo.TabStop = false;
            // 
            // nrThursdayFrom
            // 
            this.nrThursdayFrom.AllowEmptyState = false;
            this.nrThursdayFrom.BackgroundStyle.Class = "DateTimeInputBackground";
            this.nrThursdayFrom.CustomFormat = "HH:mm";
            this.nrThursdayFrom.Enabled = false;
            this.nrThursdayFrom.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.nrThursdayFrom.Location = new System.Drawing.Point(138, 96);
            this.nrThursdayFrom.LockUpdateChecked = false;
            this.nrThursdayFrom.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.nrThursdayFrom.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.nrThursdayFrom.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.nrThursdayFrom.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.nrThursdayFrom.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.nrThursdayFrom.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.nrThursdayFrom.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.nrThursdayFrom.MonthCalendar.DisplayMonth = new System.DateTime(2010, 1, 1, 0, 0, 0, 0);
            this.nrThursdayFrom.MonthCalendar.Enabled = false;
            this.nrThursdayFrom.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.nrThursdayFrom.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.nrThursdayFrom.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.nrThursdayFrom.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.nrThursdayFrom.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.nrThursdayFrom.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.nrThursdayFrom.MonthCalendar.TwoLetterDayName = false;
            this.nrThursdayFrom.MonthCalendar.Visible = false;
            this.nrThursdayFrom.MonthCalendar.WeekendDaysSelectable = false;
            this.nrThursdayFrom.Name = "nrThursdayFrom";
            this.nrThursdayFrom.ShowUpDown = true;
            this.nrThursdayFrom.Size = new System.Drawing.Size(69, 20);
            this.nrThursdayFrom.TabIndex = 14;
            this.nrThursdayFrom.TabStop = false;
            // 
            // nrWednesdayTo
            // 
            this.nrWednesdayTo.AllowEmptyState = false;
            this.nrWednesdayTo.BackgroundStyle.Class = "DateTimeInputBackground";
            this.nrWednesdayTo.CustomFormat = "HH:mm";
            this.nrWednesdayTo.Enabled = false;
            this.nrWednesdayTo.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.nrWednesdayTo.Location = new System.Drawing.Point(242, 67);
            this.nrWednesdayTo.LockUpdateChecked = false;
            this.nrWednesdayTo.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.nrWednesdayTo.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.nrWednesdayTo.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.nrWednesdayTo.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.nrWednesdayTo.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.nrWednesdayTo.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.nrWednesdayTo.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.nrWednesdayTo.MonthCalendar.DisplayMonth = new System.DateTime(2010, 1, 1, 0, 0, 0, 0);
            this.nrWednesdayTo.MonthCalendar.Enabled = false;
            this.nrWednesdayTo.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.nrWednesdayTo.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.nrWednesdayTo.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.nrWednesdayTo.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.nrWednesdayTo.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.nrWednesdayTo.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.nrWednesdayTo.MonthCalendar.TwoLetterDayName = false;
            this.nrWednesdayTo.MonthCalendar.Visible = false;
            this.nrWednesdayTo.MonthCalendar.WeekendDaysSelectable = false;
            this.nrWednesdayTo.Name = "nrWednesdayTo";
            this.nrWednesdayTo.ShowUpDown = true;
            this.nrWednesdayTo.Size = new System.Drawing.Size(69, 20);
            this.nrWednesdayTo.TabIndex = 13;
            this.nrWednesdayTo.TabStop = false;
            // 
            // nrWednesdayFrom
            // 
            this.nrWednesdayFrom.AllowEmptyState = false;
            this.nrWednesdayFrom.BackgroundStyle.Class = "DateTimeInputBackground";
            this.nrWednesdayFrom.CustomFormat = "HH:mm";
            this.nrWednesdayFrom.Enabled = false;
            this.nrWednesdayFrom.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.nrWednesdayFrom.Location = new System.Drawing.Point(138, 67);
            this.nrWednesdayFrom.LockUpdateChecked = false;
            this.nrWednesdayFrom.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.nrWednesdayFrom.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.nrWednesdayFrom.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.nrWednesdayFrom.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.nrWednesdayFrom.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.nrWednesdayFrom.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.nrWednesdayFrom.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.nrWednesdayFrom.MonthCalendar.DisplayMonth = new System.DateTime(2010, 1, 1, 0, 0, 0, 0);
            this.nrWednesdayFrom.MonthCalendar.Enabled = false;
            this.nrWednesdayFrom.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.nrWednesdayFrom.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.nrWednesdayFrom.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.nrWednesdayFrom.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.nrWednesdayFrom.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.nrWednesdayFrom.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.nrWednesdayFrom.MonthCalendar.TwoLetterDayName = false;
            this.nrWednesdayFrom.MonthCalendar.Visible = false;
            this.nrWednesdayFrom.MonthCalendar.WeekendDaysSelectable = false;
            this.nrWednesdayFrom.Name = "nrWednesdayFrom";
            this.nrWednesdayFrom.ShowUpDown = true;
            this.nrWednesdayFrom.Size = new System.Drawing.Size(69, 20);
            this.nrWednesdayFrom.TabIndex = 12;
            this.nrWednesdayFrom.TabStop = false;
            // 
            // nrTuesdayTo
            // 
            this.nrTuesdayTo.AllowEmptyState = false;
            this.nrTuesdayTo.BackgroundStyle.Class = "DateTimeInputBackground";
            this.nrTuesdayTo.CustomFormat = "HH:mm";
            this.nrTuesdayTo.Enabled = false;
            this.nrTuesdayTo.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.nrTuesdayTo.Location = new System.Drawing.Point(242, 38);
            this.nrTuesdayTo.LockUpdateChecked = false;
            this.nrTuesdayTo.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.nrTuesdayTo.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.nrTuesdayTo.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.nrTuesdayTo.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.nrTuesdayTo.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.nrTuesdayTo.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.nrTuesdayTo.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.nrTuesdayTo.MonthCalendar.DisplayMonth = new System.DateTime(2010, 1, 1, 0, 0, 0, 0);
            this.nrTuesdayTo.MonthCalendar.Enabled = false;
            this.nrTuesdayTo.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.nrTuesdayTo.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.nrTuesdayTo.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.nrTuesdayTo.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.nrTuesdayTo.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.nrTuesdayTo.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.nrTuesdayTo.MonthCalendar.TwoLetterDayName = false;
            this.nrTuesdayTo.MonthCalendar.Visible = false;
            this.nrTuesdayTo.MonthCalendar.WeekendDaysSelectable = false;
            this.nrTuesdayTo.Name = "nrTuesdayTo";
            this.nrTuesdayTo.ShowUpDown = true;
            this.nrTuesdayTo.Size = new System.Drawing.Size(69, 20);
            this.nrTuesdayTo.TabIndex = 11;
            this.nrTuesdayTo.TabStop = false;
            // 
            // nrTuesdayFrom
            // 
            this.nrTuesdayFrom.AllowEmptyState = false;
            this.nrTuesdayFrom.BackgroundStyle.Class = "DateTimeInputBackground";
            this.nrTuesdayFrom.CustomFormat = "HH:mm";
            this.nrTuesdayFrom.Enabled = false;
            this.nrTuesdayFrom.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.nrTuesdayFrom.Location = new System.Drawing.Point(138, 38);
            this.nrTuesdayFrom.LockUpdateChecked = false;
            this.nrTuesdayFrom.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.nrTuesdayFrom.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.nrTuesdayFrom.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.nrTuesdayFrom.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.nrTuesdayFrom.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.nrTuesdayFrom.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.nrTuesdayFrom.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.nrTuesdayFrom.MonthCalendar.DisplayMonth = new System.DateTime(2010, 1, 1, 0, 0, 0, 0);
            this.nrTuesdayFrom.MonthCalendar.Enabled = false;
            this.nrTuesdayFrom.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.nrTuesdayFrom.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.nrTuesdayFrom.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.nrTuesdayFrom.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.nrTuesdayFrom.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.nrTuesdayFrom.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.nrTuesdayFrom.MonthCalendar.TwoLetterDayName = false;
            this.nrTuesdayFrom.MonthCalendar.Visible = false;
            this.nrTuesdayFrom.MonthCalendar.WeekendDaysSelectable = false;
            this.nrTuesdayFrom.Name = "nrTuesdayFrom";
            this.nrTuesdayFrom.ShowUpDown = true;
            this.nrTuesdayFrom.Size = new System.Drawing.Size(69, 20);
            this.nrTuesdayFrom.TabIndex = 10;
            this.nrTuesdayFrom.TabStop = false;
            // 
            // nrMondayTo
            // 
            this.nrMondayTo.AllowEmptyState = false;
            this.nrMondayTo.BackgroundStyle.Class = "DateTimeInputBackground";
            this.nrMondayTo.CustomFormat = "HH:mm";
            this.nrMondayTo.Enabled = false;
            this.nrMondayTo.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.nrMondayTo.Location = new System.Drawing.Point(242, 9);
            this.nrMondayTo.LockUpdateChecked = false;
            this.nrMondayTo.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.nrMondayTo.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.nrMondayTo.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.nrMondayTo.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.nrMondayTo.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.nrMondayTo.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.nrMondayTo.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.nrMondayTo.MonthCalendar.DisplayMonth = new System.DateTime(2010, 1, 1, 0, 0, 0, 0);
            this.nrMondayTo.MonthCalendar.Enabled = false;
            this.nrMondayTo.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.nrMondayTo.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.nrMondayTo.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.nrMondayTo.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.nrMondayTo.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.nrMondayTo.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.nrMondayTo.MonthCalendar.TwoLetterDayName = false;
            this.nrMondayTo.MonthCalendar.Visible = false;
            this.nrMondayTo.MonthCalendar.WeekendDaysSelectable = false;
            this.nrMondayTo.Name = "nrMondayTo";
            this.nrMondayTo.ShowUpDown = true;
            this.nrMondayTo.Size = new System.Drawing.Size(69, 20);
            this.nrMondayTo.TabIndex = 9;
            this.nrMondayTo.TabStop = false;
            // 
            // SevenDayProgramControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grSevenDaysProgram);
            this.Name = "SevenDayProgramControl";
            this.Size = new System.Drawing.Size(320, 230);
            ((System.ComponentModel.ISupportInitialize)(this.nrMondayFrom)).EndInit();
            this.grSevenDaysProgram.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nrSundayTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrSundayFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrSaturdayTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrSaturdayFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrFridayTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrFridayFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrThursdayTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrThursdayFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrWednesdayTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrWednesdayFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrTuesdayTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrTuesdayFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrMondayTo)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
