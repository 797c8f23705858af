// Stand-in for the DevExpress suite (not served here) on plain Windows Forms: a lookup editor. It lists the rows
// of Properties.DataSource by their DisplayMember; EditValue is the chosen row's ValueMember value. A value that
// matches no row shows NullText.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class LookUpEdit : BaseEdit
    {
        /// <summary>
        /// Only the DisplayMember text of each row is shown, in a list that cannot be typed into.
        /// Properties.Columns is ignored. The DevExpress LookUpEdit shows its popup rows in the
        /// columns set in Properties.Columns.
        /// </summary>
        private readonly ComboBox _combo = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly ArrayList _values = new ArrayList();
        private IBindingList _boundList;
        private bool _showing;

        public LookUpEdit() : this(new RepositoryItemLookUpEdit()) { }

        internal LookUpEdit(RepositoryItemLookUpEdit properties) : base(properties)
        {
            Controls.Add(_combo);
            _combo.SelectedIndexChanged += (s, e) =>
            {
                if (!_showing && _combo.SelectedIndex >= 0 && _combo.SelectedIndex < _values.Count)
                    SetValueFromUser(_values[_combo.SelectedIndex]);
            };
            OnPropertiesChanged();
        }

        public RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)Item; } }

        protected override Size DefaultSize { get { return new Size(100, 20); } }

        internal override void OnEditValueChanged()
        {
            ShowValue();
            base.OnEditValueChanged();
        }

        internal override void OnPropertiesChanged()
        {
            var list = Properties.DataSource as IBindingList;
            if (!ReferenceEquals(list, _boundList))
            {
                if (_boundList != null) _boundList.ListChanged -= OnListChanged;
                _boundList = list;
                if (_boundList != null) _boundList.ListChanged += OnListChanged;
            }
            _combo.Enabled = !Properties.ReadOnly;
            FillRows();
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            FillRows();
        }

        // Reads the rows' texts and values from the data source.
        private void FillRows()
        {
            _showing = true;
            try
            {
                _combo.Items.Clear();
                _values.Clear();
                var rows = ListRows(Properties.DataSource);
                if (rows != null)
                    foreach (var row in rows)
                    {
                        _combo.Items.Add(Convert.ToString(Member(row, Properties.DisplayMember)));
                        _values.Add(Member(row, Properties.ValueMember));
                    }
            }
            finally { _showing = false; }
            ShowValue();
        }

        private static IEnumerable ListRows(object dataSource)
        {
            var source = dataSource as IListSource;
            if (source != null) return source.GetList();
            return dataSource as IEnumerable;
        }

        private static object Member(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member)) return row;
            var property = TypeDescriptor.GetProperties(row)[member];
            return property == null ? null : property.GetValue(row);
        }

        private void ShowValue()
        {
            _showing = true;
            try
            {
                var index = _values.IndexOf(EditValue);
                _combo.SelectedIndex = index;
                if (index < 0) _combo.Text = Properties.NullText;
            }
            finally { _showing = false; }
        }
    }
}
