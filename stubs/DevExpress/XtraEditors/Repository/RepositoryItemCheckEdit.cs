// Stand-in for the DevExpress suite (not served here) on plain Windows Forms: the settings of a check box editor.
using System;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string _caption = "";

        public string Caption
        {
            get { return _caption; }
            set { _caption = value; OnPropertiesChanged(); }
        }

        // Raised with the CheckEdit as sender whenever its Checked state changes.
        public event EventHandler CheckedChanged;

        internal void RaiseCheckedChanged(CheckEdit editor)
        {
            CheckedChanged?.Invoke(editor, EventArgs.Empty);
        }

        internal override BaseEdit CreateEditor()
        {
            return new CheckEdit(this);
        }
    }
}
