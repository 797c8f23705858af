// Stand-in for the DevExpress suite (not served here) on plain Windows Forms: a date editor (with the time when
// Properties.VistaEditTime is True); EditValue is a DateTime, or null shown blank.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class DateEdit : BaseEdit
    {
        private readonly DateTimePicker _picker = new DateTimePicker { Dock = DockStyle.Fill, Format = DateTimePickerFormat.Custom };
        private bool _showing;

        public DateEdit() : this(new RepositoryItemDateEdit()) { }

        internal DateEdit(RepositoryItemDateEdit properties) : base(properties)
        {
            Controls.Add(_picker);
            _picker.ValueChanged += (s, e) => { if (!_showing) SetValueFromUser(_picker.Value); };
            ShowValue();
        }

        public RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)Item; } }

        protected override Size DefaultSize { get { return new Size(100, 20); } }

        internal override void OnEditValueChanged()
        {
            ShowValue();
            base.OnEditValueChanged();
        }

        internal override void OnPropertiesChanged()
        {
            ShowValue();
        }

        private void ShowValue()
        {
            _showing = true;
            try
            {
                _picker.Enabled = !Properties.ReadOnly;
                if (EditValue is DateTime)
                {
                    var value = (DateTime)EditValue;
                    if (value < _picker.MinDate) value = _picker.MinDate;
                    if (value > _picker.MaxDate) value = _picker.MaxDate;
                    _picker.Value = value;
                    // The format is fixed whatever the culture, while DevExpress's DateEdit by
                    // default formats by the current culture's date pattern.
                    _picker.CustomFormat = Properties.VistaEditTime == DefaultBoolean.True ? "dd.MM.yyyy HH:mm" : "dd.MM.yyyy";
                }
                else
                {
                    _picker.CustomFormat = " ";
                }
            }
            finally { _showing = false; }
        }
    }
}
