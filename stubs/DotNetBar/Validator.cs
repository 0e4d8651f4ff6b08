// Stand-in for DevComponents DotNetBar, written for this project: the validators. Validate checks
// each control against its validator, shows the validator's ErrorMessage through the
// ErrorProvider on a failure, and returns whether all passed.
using System.Collections.Generic;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevComponents.Editors;

namespace DevComponents.DotNetBar.Validator
{
    public enum eHighlightColor { None, Red }

    /// <summary>
    /// Validates controls with the validators given by SetValidator1.
    /// </summary>
    public class SuperValidator : Component
    {
        private readonly Dictionary<Control, ValidatorBase> validators = new Dictionary<Control, ValidatorBase>();

        public Control ContainerControl { get; set; }

        public ErrorProvider ErrorProvider { get; set; }

        public Highlighter Highlighter { get; set; }

        public string LicenseKey { get; set; }

        public void SetValidator1(Control control, ValidatorBase validator)
        {
            validators[control] = validator;
        }

        public ValidatorBase GetValidator1(Control control)
        {
            ValidatorBase validator;
            validators.TryGetValue(control, out validator);
            return validator;
        }

        /// <summary>
        /// Validates every control that has a validator.
        /// </summary>
        public bool Validate()
        {
            bool valid = true;
            foreach (Control control in validators.Keys)
            {
                valid = Validate(control) && valid;
            }
            return valid;
        }

        public bool Validate(Control control)
        {
            ValidatorBase validator = GetValidator1(control);
            bool valid = validator == null || validator.Validate(control);
            if (ErrorProvider != null)
            {
                ErrorProvider.SetError(control, valid ? "" : validator.ErrorMessage);
            }
            return valid;
        }
    }

    public class Highlighter : Component
    {
        public Control ContainerControl { get; set; }

        public string LicenseKey { get; set; }
    }

    public abstract class ValidatorBase : Component
    {
        public string ErrorMessage { get; set; }

        public eHighlightColor HighlightColor { get; set; }

        public abstract bool Validate(Control control);
    }

    /// <summary>
    /// Fails on an empty text, or on a numeric input with no value.
    /// </summary>
    public class RequiredFieldValidator : ValidatorBase
    {
        public RequiredFieldValidator()
        {
        }

        public RequiredFieldValidator(string errorMessage)
        {
            ErrorMessage = errorMessage;
        }

        public override bool Validate(Control control)
        {
            NumericInput input = control as NumericInput;
            return input != null ? input.ValueObject != null : !string.IsNullOrWhiteSpace(control.Text);
        }
    }

    /// <summary>
    /// Fails when the text does not match ValidationExpression.
    /// </summary>
    public class RegularExpressionValidator : ValidatorBase
    {
        public string ValidationExpression { get; set; }

        public override bool Validate(Control control)
        {
            return Regex.IsMatch(control.Text ?? "", ValidationExpression ?? "");
        }
    }
}
