// Stand-in for the DevExpress suite (not served here) on plain Windows Forms: validation rules on editors,
// checked by Validate(); an editor that breaks its rule shows the rule's ErrorText beside it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ValidationMode { Default, Manual }

    public enum ConditionOperator { None, IsNotBlank }

    public abstract class ValidationRuleBase
    {
        public string ErrorText { get; set; }

        internal abstract bool IsValid(Control control);
    }

    public class ConditionValidationRule : ValidationRuleBase
    {
        public ConditionOperator ConditionOperator { get; set; }

        // IsNotBlank: the editor's value (its text for a plain control) is neither null nor empty nor blank.
        internal override bool IsValid(Control control)
        {
            if (ConditionOperator != ConditionOperator.IsNotBlank) return true;
            var edit = control as BaseEdit;
            var value = edit != null ? edit.EditValue : control.Text;
            return value != null && !(value is DBNull) && !string.IsNullOrWhiteSpace(Convert.ToString(value));
        }
    }

    public class DXValidationProvider : Component, ISupportInitialize
    {
        private readonly Dictionary<Control, ValidationRuleBase> _rules = new Dictionary<Control, ValidationRuleBase>();
        private readonly ErrorProvider _errors = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };

        public ValidationMode ValidationMode { get; set; }

        public void SetValidationRule(Control control, ValidationRuleBase rule)
        {
            if (rule == null) _rules.Remove(control);
            else _rules[control] = rule;
        }

        // Checks every rule; true when all hold.
        public bool Validate()
        {
            var valid = true;
            foreach (var pair in _rules)
            {
                var ok = pair.Value.IsValid(pair.Key);
                _errors.SetError(pair.Key, ok ? "" : pair.Value.ErrorText ?? "");
                valid &= ok;
            }
            return valid;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _errors.Dispose();
            base.Dispose(disposing);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
