// Stand-in for DevComponents DotNetBar, written for this project: the date and time input of
// DevComponents.Editors.DateTimeAdv, a DateTimePicker whose values are clamped into
// MinDate..MaxDate, never thrown.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors
{
    public enum eDateTimePickerFormat { Long, Short, Time, Custom }
}

namespace DevComponents.Editors.DateTimeAdv
{
    /// <summary>
    /// A date time picker. LockUpdateChecked is the state of its check box (ShowCheckBox).
    /// </summary>
    public class DateTimeInput : DateTimePicker, ISupportInitialize
    {
        private eDateTimePickerFormat format;

        public DateTimeInput()
        {
            BackgroundStyle = new ElementStyle();
            ButtonDropDown = new InputButtonSettings();
            MonthCalendar = new MonthCalendarAdv();
        }

        public bool AllowEmptyState { get; set; }

        public bool AutoOverwrite { get; set; }

        public ElementStyle BackgroundStyle { get; private set; }

        public InputButtonSettings ButtonDropDown { get; private set; }

        /// <summary>
        /// Only stored in this stub, so setting it opens or closes nothing, unlike DotNetBar's
        /// DateTimeInput, where setting it shows or hides the drop-down calendar.
        /// </summary>
        public bool IsPopupCalendarOpen { get; set; }

        public MonthCalendarAdv MonthCalendar { get; private set; }

        public eDotNetBarStyle Style { get; set; }

        public new eDateTimePickerFormat Format
        {
            get { return format; }
            set
            {
                format = value;
                base.Format = (DateTimePickerFormat)Enum.Parse(typeof(DateTimePickerFormat), value.ToString());
            }
        }

        public bool LockUpdateChecked
        {
            get { return Checked; }
            set { Checked = value; }
        }

        public new DateTime Value
        {
            get { return base.Value; }
            set { base.Value = value < MinDate ? MinDate : value > MaxDate ? MaxDate : value; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// Settings of the drop-down calendar; set for looks only.
    /// </summary>
    public class MonthCalendarAdv
    {
        public MonthCalendarAdv()
        {
            BackgroundStyle = new ElementStyle();
            CommandsBackgroundStyle = new ElementStyle();
            NavigationBackgroundStyle = new ElementStyle();
        }

        public DateTime[] AnnuallyMarkedDates { get; set; }

        public ElementStyle BackgroundStyle { get; private set; }

        public Size CalendarDimensions { get; set; }

        public bool ClearButtonVisible { get; set; }

        public ElementStyle CommandsBackgroundStyle { get; private set; }

        public DateTime DisplayMonth { get; set; }

        public bool Enabled { get; set; }

        public DayOfWeek FirstDayOfWeek { get; set; }

        public DateTime[] MarkedDates { get; set; }

        public DateTime[] MonthlyMarkedDates { get; set; }

        public ElementStyle NavigationBackgroundStyle { get; private set; }

        public bool TodayButtonVisible { get; set; }

        public bool TwoLetterDayName { get; set; }

        public bool Visible { get; set; }

        public bool WeekendDaysSelectable { get; set; }
    }
}
