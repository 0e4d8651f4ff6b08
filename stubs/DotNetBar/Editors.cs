// Stand-in for DevComponents DotNetBar, written for this project: the numeric and IP address
// inputs of DevComponents.Editors. Values out of MinValue..MaxValue are clamped, never thrown.
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors
{
    public enum eHorizontalAlignment { Left, Center, Right }

    public enum eTextAlignment { Left, Center, Right }

    /// <summary>
    /// An up-down box with an optional check box in front (ShowCheckBox); while that box is
    /// unchecked the value is locked. An empty box has a null ValueObject.
    /// </summary>
    public abstract class NumericInput : UserControl, ISupportInitialize
    {
        private readonly UpDownBox box = new UpDownBox { Dock = DockStyle.Fill };
        private readonly CheckBox check = new CheckBox { Dock = DockStyle.Left, Width = 18, Visible = false };
        private decimal minValue;
        private decimal maxValue;
        private bool showCheckBox;
        private bool empty;
        private string displayFormat;

        protected NumericInput(decimal minValue, decimal maxValue, int decimalPlaces)
        {
            BackgroundStyle = new ElementStyle();
            ButtonFreeText = new InputButtonSettings();
            box.DecimalPlaces = decimalPlaces;
            box.ValueChanged += (sender, e) => OnValueChanged(e);
            box.TextChanged += (sender, e) =>
            {
                // Emptied by the user, the box stays empty where AllowEmptyState allows it, and
                // Mono is kept from parsing the empty text back into the value.
                empty = box.Text.Length == 0 && (empty || AllowEmptyState);
                if (empty)
                    box.KeepEmpty();
            };
            check.CheckedChanged += (sender, e) =>
            {
                box.Enabled = !showCheckBox || check.Checked;
                LockUpdateChanged?.Invoke(this, e);
            };
            Controls.Add(box);
            Controls.Add(check);
            Height = box.Height;
            SetRange(minValue, maxValue);
        }

        public event EventHandler ValueChanged;

        public event EventHandler ValueObjectChanged;

        public event EventHandler LockUpdateChanged;

        /// <summary>
        /// True by default (the forms' designers set it only to false): the user may empty the box.
        /// </summary>
        public bool AllowEmptyState { get; set; } = true;

        public ElementStyle BackgroundStyle { get; private set; }

        public InputButtonSettings ButtonFreeText { get; private set; }

        public bool ShowUpDown { get; set; }

        /// <summary>
        /// A number format such as "0.0"; the box shows as many decimals as it has after the point.
        /// </summary>
        public string DisplayFormat
        {
            get { return displayFormat; }
            set
            {
                displayFormat = value ?? "";
                box.DecimalPlaces = displayFormat.Contains(".") ? displayFormat.Length - displayFormat.IndexOf('.') - 1 : 0;
            }
        }

        public bool ShowCheckBox
        {
            get { return showCheckBox; }
            set
            {
                showCheckBox = check.Visible = value;
                box.Enabled = !value || check.Checked;
            }
        }

        public bool LockUpdateChecked
        {
            get { return check.Checked; }
            set { check.Checked = value; }
        }

        /// <summary>
        /// The value, or null while the box is empty.
        /// </summary>
        public object ValueObject
        {
            get { return empty ? null : ToValue(box.Value); }
            set
            {
                if (value != null)
                {
                    Current = Convert.ToDecimal(value);
                    return;
                }
                empty = true;
                box.Clear();
                ValueObjectChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public override string Text
        {
            get { return box.Text; }
            set { box.Text = value; }
        }

        protected decimal Current
        {
            get { return box.Value; }
            set
            {
                box.Value = Math.Min(Math.Max(value, minValue), Math.Max(minValue, maxValue));
                empty = false;
                box.ShowValue();
            }
        }

        protected decimal Step
        {
            get { return box.Increment; }
            set { box.Increment = value; }
        }

        protected decimal Min
        {
            get { return minValue; }
            set { SetRange(value, maxValue); }
        }

        protected decimal Max
        {
            get { return maxValue; }
            set { SetRange(minValue, value); }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// Stores the range and clamps the value into it. While MinValue is above MaxValue the
        /// range is MinValue alone, until the other bound is set.
        /// </summary>
        private void SetRange(decimal min, decimal max)
        {
            minValue = min;
            maxValue = max;
            decimal high = Math.Max(min, max);
            decimal value = Math.Min(Math.Max(box.Value, min), high);
            box.Minimum = Math.Min(box.Minimum, min);
            box.Maximum = Math.Max(box.Maximum, high);
            box.Value = value;
            box.Minimum = min;
            box.Maximum = high;
        }

        protected abstract object ToValue(decimal value);

        protected virtual void OnValueChanged(EventArgs e)
        {
            ValueChanged?.Invoke(this, e);
            ValueObjectChanged?.Invoke(this, e);
        }

        private class UpDownBox : NumericUpDown
        {
            public void ShowValue()
            {
                UpdateEditText();
            }

            public void KeepEmpty()
            {
                UserEdit = false;
            }

            /// <summary>
            /// Mono leaves ChangingText set when the text shown was already there, and then takes
            /// the user's next key for its own change, so that a typed value never reached Value.
            /// </summary>
            protected override void UpdateEditText()
            {
                base.UpdateEditText();
                ChangingText = false;
            }

            /// <summary>
            /// Empties the edit box without parsing its text back into the value.
            /// </summary>
            public void Clear()
            {
                foreach (TextBox edit in Controls.OfType<TextBox>())
                {
                    edit.Text = "";
                }
            }
        }
    }

    public class IntegerInput : NumericInput
    {
        public IntegerInput() : base(int.MinValue, int.MaxValue, 0)
        {
        }

        public int Increment
        {
            get { return (int)Step; }
            set { Step = value; }
        }

        public int MinValue
        {
            get { return (int)Min; }
            set { Min = value; }
        }

        public int MaxValue
        {
            get { return (int)Max; }
            set { Max = value; }
        }

        public int Value
        {
            get { return (int)Current; }
            set { Current = value; }
        }

        protected override object ToValue(decimal value)
        {
            return (int)value;
        }
    }

    public class DoubleInput : NumericInput
    {
        private const double Limit = 1e15;

        public DoubleInput() : base((decimal)-Limit, (decimal)Limit, 2)
        {
        }

        public double Increment
        {
            get { return (double)Step; }
            set { Step = (decimal)value; }
        }

        public double MinValue
        {
            get { return (double)Min; }
            set { Min = ToDecimal(value); }
        }

        public double MaxValue
        {
            get { return (double)Max; }
            set { Max = ToDecimal(value); }
        }

        public double Value
        {
            get { return (double)Current; }
            set { Current = ToDecimal(value); }
        }

        protected override object ToValue(decimal value)
        {
            return (double)value;
        }

        private static decimal ToDecimal(double value)
        {
            return (decimal)Math.Min(Math.Max(value, -Limit), Limit);
        }
    }

    /// <summary>
    /// A text box for an IP address; Value is its text, or null while it is empty.
    /// </summary>
    public class IpAddressInput : TextBox, ISupportInitialize
    {
        private string last;

        public IpAddressInput()
        {
            BackgroundStyle = new ElementStyle();
            ButtonFreeText = new InputButtonSettings();
        }

        public event EventHandler ValueChanged;

        /// <summary>
        /// True by default, as in the number inputs. Where it is false, a box that the user
        /// empties keeps its last address, and shows it again once left.
        /// </summary>
        public bool AllowEmptyState { get; set; } = true;

        public bool AutoOverwrite { get; set; }

        public ElementStyle BackgroundStyle { get; private set; }

        public InputButtonSettings ButtonFreeText { get; private set; }

        public eHorizontalAlignment InputHorizontalAlignment { get; set; }

        public eDotNetBarStyle Style { get; set; }

        public eTextAlignment WatermarkAlignment { get; set; }

        public string Value
        {
            get { return Text.Trim().Length > 0 ? Text.Trim() : AllowEmptyState ? null : last; }
            set { Text = value ?? ""; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (Text.Trim().Length > 0)
                last = Text.Trim();
            base.OnTextChanged(e);
            ValueChanged?.Invoke(this, e);
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            if (Text.Trim().Length == 0 && Value != null)
                Text = Value;
        }
    }
}
