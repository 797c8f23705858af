// Stand-in for the DevExpress suite (not served here) on plain Windows Forms: a check box editor whose
// EditValue is its bool state; a change of the state, by the user or by the bound source, raises CheckedChanged.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class CheckEdit : BaseEdit
    {
        private readonly CheckBox _box = new CheckBox { Dock = DockStyle.Fill };
        private bool _shown;

        public CheckEdit() : this(new RepositoryItemCheckEdit()) { }

        internal CheckEdit(RepositoryItemCheckEdit properties) : base(properties)
        {
            InitValue(false);
            Controls.Add(_box);
            _box.CheckedChanged += (s, e) => { if (_box.Checked != Checked) SetValueFromUser(_box.Checked); };
            OnPropertiesChanged();
        }

        public RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)Item; } }

        public bool Checked
        {
            get { return EditValue is bool && (bool)EditValue; }
            set { EditValue = value; }
        }

        public event EventHandler CheckedChanged;

        internal override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            _box.Checked = Checked;
            if (_shown == Checked) return;
            _shown = Checked;
            CheckedChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseCheckedChanged(this);
        }

        internal override void OnValueShown()
        {
            _shown = Checked;
            _box.Checked = Checked;
        }

        internal override void OnPropertiesChanged()
        {
            _box.Text = Properties.Caption;
            _box.AutoCheck = !Properties.ReadOnly;
        }
    }
}
