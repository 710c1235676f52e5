// Stand-in for DevExpress.XtraEditors.DXErrorProvider (DevExpress WinForms suite): a validation provider that
// checks the rules set on editors and marks the failing ones through a Windows Forms ErrorProvider.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ConditionOperator { None, IsNotBlank }

    public abstract class ValidationRule
    {
        public string ErrorText { get; set; } = string.Empty;

        public abstract bool Validate(object value);
    }

    /// <summary>A rule that compares the editor's value by ConditionOperator.</summary>
    public class ConditionValidationRule : ValidationRule
    {
        public ConditionOperator ConditionOperator { get; set; }

        public override bool Validate(object value)
        {
            switch (ConditionOperator)
            {
                case ConditionOperator.IsNotBlank:
                    return value != null && value != DBNull.Value && Convert.ToString(value).Trim().Length > 0;
                default:
                    return true;
            }
        }
    }

    public class DXValidationProvider : Component, ISupportInitialize
    {
        private readonly Dictionary<Control, ValidationRule> _rules = new Dictionary<Control, ValidationRule>();
        private readonly ErrorProvider _errors = new ErrorProvider();

        public DXValidationProvider(IContainer container)
        {
            container.Add(this);
        }

        public void SetValidationRule(Control control, ValidationRule rule)
        {
            if (rule == null) _rules.Remove(control);
            else _rules[control] = rule;
        }

        /// <summary>Checks every rule against its editor's EditValue (Text for other controls); marks the failures.
        /// True when all pass.</summary>
        public bool Validate()
        {
            bool valid = true;
            foreach (KeyValuePair<Control, ValidationRule> pair in _rules)
            {
                PropertyInfo editValue = pair.Key.GetType().GetProperty("EditValue");
                object value = editValue != null ? editValue.GetValue(pair.Key, null) : pair.Key.Text;
                bool ok = pair.Value.Validate(value);
                _errors.SetError(pair.Key, ok ? string.Empty : pair.Value.ErrorText);
                valid &= ok;
            }
            return valid;
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _errors.Dispose();
            base.Dispose(disposing);
        }
    }
}
