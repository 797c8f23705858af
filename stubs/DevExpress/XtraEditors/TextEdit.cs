// Stand-in for the DevExpress suite (not served here) on plain Windows Forms: the text editors; EditValue is
// the text (MemoEdit: several lines).
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TextEdit : BaseEdit
    {
        private readonly TextBox _box = new TextBox { Dock = DockStyle.Fill };

        public TextEdit() : this(new RepositoryItemTextEdit()) { }

        internal TextEdit(RepositoryItemTextEdit properties) : base(properties)
        {
            Controls.Add(_box);
            _box.TextChanged += (s, e) =>
            {
                OnTextChanged(EventArgs.Empty);
                if (_box.Text != Convert.ToString(EditValue)) SetValueFromUser(_box.Text);
            };
            OnPropertiesChanged();
        }

        public RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)Item; } }

        public override string Text
        {
            get { return _box.Text; }
            set { _box.Text = value; }
        }

        internal TextBox Box { get { return _box; } }

        protected override Size DefaultSize { get { return new Size(100, 20); } }

        internal override void OnEditValueChanged()
        {
            var text = Convert.ToString(EditValue);
            if (_box.Text != text) _box.Text = text;
            base.OnEditValueChanged();
        }

        internal override void OnPropertiesChanged()
        {
            _box.ReadOnly = Properties.ReadOnly;
        }
    }

    /// <summary>
    /// This stub's MemoEdit uses the RepositoryItemTextEdit settings, unlike DevExpress, where
    /// MemoEdit has its own RepositoryItemMemoEdit properties.
    /// </summary>
    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Box.Multiline = true;
            Box.ScrollBars = ScrollBars.Vertical;
        }
    }
}
