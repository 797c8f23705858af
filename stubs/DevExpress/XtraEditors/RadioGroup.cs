// Stand-in for the DevExpress suite (not served here) on plain Windows Forms: a row of radio buttons, one per
// item of Properties.Items; EditValue is the checked item's value and Text that value as text.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class RadioGroup : BaseEdit
    {
        private readonly FlowLayoutPanel _panel = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
        private readonly List<RadioButton> _buttons = new List<RadioButton>();
        private bool _showing;

        internal RadioGroup(RepositoryItemRadioGroup properties) : base(properties)
        {
            Controls.Add(_panel);
            foreach (var item in properties.Items)
            {
                var value = item.Value;
                var button = new RadioButton { Text = item.Description, AutoSize = true, Tag = value };
                button.CheckedChanged += (s, e) => { if (!_showing && button.Checked) SetValueFromUser(value); };
                _buttons.Add(button);
                _panel.Controls.Add(button);
            }
        }

        public override string Text
        {
            get { return Convert.ToString(EditValue); }
            set { }
        }

        internal override void OnEditValueChanged()
        {
            OnValueShown();
            base.OnEditValueChanged();
        }

        internal override void OnValueShown()
        {
            _showing = true;
            try
            {
                foreach (var button in _buttons) button.Checked = Equals(button.Tag, EditValue);
            }
            finally { _showing = false; }
        }
    }
}
