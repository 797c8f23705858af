// Stand-in for the DevExpress suite (not served here) on plain Windows Forms: an editor's settings, shared by
// a stand-alone editor (its Properties) and by the in-place editors that a tree column or bar item makes from it.
//
// Contract inside this assembly: CreateEditor() gives a new editor whose Properties is this item, so the
// item's events (EditValueChanged, a check item's CheckedChanged) are raised with that editor as sender.
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool _readOnly;

        public bool AutoHeight { get; set; } = true;

        public string Name { get; set; }

        public bool ReadOnly
        {
            get { return _readOnly; }
            set { _readOnly = value; OnPropertiesChanged(); }
        }

        public event EventHandler EditValueChanged;

        internal event EventHandler PropertiesChanged;

        internal void OnPropertiesChanged()
        {
            PropertiesChanged?.Invoke(this, EventArgs.Empty);
        }

        internal void RaiseEditValueChanged(BaseEdit editor)
        {
            EditValueChanged?.Invoke(editor, EventArgs.Empty);
        }

        // A new editor on this item (null for items that have no editor of their own here).
        internal virtual BaseEdit CreateEditor()
        {
            return null;
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items)
        {
            foreach (var item in items) Add(item);
        }
    }
}
