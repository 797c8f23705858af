// Stand-in for the DevExpress suite (not served here) on plain Windows Forms: the base of the editors, a
// control with an EditValue (bindable; a change made by the user is written to its binding at once).
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    // What sets an editor's look (the layout control in the designers); it does nothing more here.
    public interface IStyleController { }

    public class BaseEdit : Control, ISupportInitialize
    {
        private object _editValue;
        private bool _fromUser;

        internal BaseEdit(RepositoryItem properties)
        {
            Item = properties;
            Item.PropertiesChanged += (s, e) => OnPropertiesChanged();
            // The inner control takes the focus: Tab goes straight into it, not to this frame.
            SetStyle(ControlStyles.Selectable, false);
        }

        internal RepositoryItem Item { get; private set; }

        public IStyleController StyleController { get; set; }

        [Bindable(true)]
        public object EditValue
        {
            get { return _editValue; }
            set
            {
                if (Equals(_editValue, value)) return;
                _editValue = value;
                OnEditValueChanged();
                if (_fromUser) WriteBinding();
            }
        }

        public event EventHandler EditValueChanged;

        // Sets the value the way a user's edit does: raised and written to the bound source.
        internal void SetValueFromUser(object value)
        {
            _fromUser = true;
            try { EditValue = value; }
            finally { _fromUser = false; }
        }

        // Sets the value without raising anything (the editor's starting value); the editor shows it.
        internal void InitValue(object value)
        {
            _editValue = value;
            OnValueShown();
        }

        internal virtual void OnValueShown() { }

        internal virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            Item.RaiseEditValueChanged(this);
        }

        internal virtual void OnPropertiesChanged() { }

        private void WriteBinding()
        {
            foreach (Binding binding in DataBindings)
                if (binding.PropertyName == "EditValue") binding.WriteValue();
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
