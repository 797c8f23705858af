// Stand-in for the DevExpress suite (not served here) on plain Windows Forms: a vertical grid of editor rows,
// each showing (caption column) and editing (value column) the property named by its FieldName on
// SelectedObject. A committed edit writes the property and then raises RowChanged; a text that does not
// convert to the property's type is dropped.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid
{
    /// <summary>
    /// Each row is shown as a DataGridView line: a read-only caption cell, and a value cell that
    /// edits the SelectedObject property named by FieldName, found through TypeDescriptor.
    /// BeginDataUpdate calls nest, and the refresh waits until the outermost EndDataUpdate.
    /// PropertySort holds only NoSort here, and OptionsBehavior.PropertySort is never read, so rows
    /// always keep collection order, unlike DevExpress, which can sort them.
    /// </summary>
    public enum PropertySort { NoSort }

    public class PGridOptionsBehavior
    {
        public PropertySort PropertySort { get; set; }
    }

    public class PropertyGridControl : Control, ISupportInitialize
    {
        private readonly DataGridView _grid = new DataGridView
        {
            Dock = DockStyle.Fill,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            AllowUserToResizeRows = false,
            RowHeadersVisible = false,
            ColumnHeadersVisible = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
            SelectionMode = DataGridViewSelectionMode.CellSelect,
            MultiSelect = false,
        };
        private readonly DataGridViewTextBoxColumn _captions = new DataGridViewTextBoxColumn { ReadOnly = true, FillWeight = 100 };
        private readonly DataGridViewTextBoxColumn _values = new DataGridViewTextBoxColumn { FillWeight = 100 };
        private object _selectedObject;
        private int _updating;

        public PropertyGridControl()
        {
            Rows = new VGridRows(this);
            OptionsBehavior = new PGridOptionsBehavior();
            _captions.DefaultCellStyle.BackColor = _captions.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Control;
            _captions.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            _grid.BackgroundColor = System.Drawing.SystemColors.Window;
            _grid.Columns.AddRange(new DataGridViewColumn[] { _captions, _values });
            _grid.CellEndEdit += Grid_CellEndEdit;
            Controls.Add(_grid);
        }

        public VGridRows Rows { get; private set; }

        public PGridOptionsBehavior OptionsBehavior { get; private set; }

        // The widths of the value and caption columns, in proportion to each other.
        public int RecordWidth
        {
            // Both widths are relative fill weights clamped to at least 1, not the pixel widths
            // DevExpress uses; for example, 100 and 300 give the caption column a quarter of the
            // grid.
            get { return (int)_values.FillWeight; }
            set { _values.FillWeight = Math.Max(1, value); }
        }

        public int RowHeaderWidth
        {
            get { return (int)_captions.FillWeight; }
            set { _captions.FillWeight = Math.Max(1, value); }
        }

        public object SelectedObject
        {
            get { return _selectedObject; }
            set { _selectedObject = value; if (_updating == 0) ShowValues(); }
        }

        public event RowChangedEventHandler RowChanged;

        public void BeginDataUpdate()
        {
            _updating++;
        }

        public void EndDataUpdate()
        {
            if (_updating > 0 && --_updating == 0) ShowValues();
        }

        // Called when the rows collection changes: one grid line per row.
        internal void BuildRows()
        {
            _grid.Rows.Clear();
            foreach (var row in Rows)
            {
                var index = _grid.Rows.Add();
                if (row.Height > 0) _grid.Rows[index].Height = row.Height;
            }
            ShowValues();
        }

        private PropertyDescriptor PropertyOf(BaseRow row)
        {
            if (_selectedObject == null || string.IsNullOrEmpty(row.Properties.FieldName)) return null;
            return TypeDescriptor.GetProperties(_selectedObject)[row.Properties.FieldName];
        }

        private void ShowValues()
        {
            for (var i = 0; i < Rows.Count && i < _grid.Rows.Count; i++)
            {
                var row = Rows[i];
                var property = PropertyOf(row);
                var cells = _grid.Rows[i].Cells;
                cells[0].Value = row.Properties.Caption;
                cells[1].Value = property == null ? "" : row.Properties.Format.Format(property.GetValue(_selectedObject));
                cells[1].ReadOnly = property == null || property.IsReadOnly;
            }
        }

        // After an edit: the text converted to the property's type is written and RowChanged raised; a text that
        // does not convert is dropped and the property's value shown again.
        private void Grid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != 1 || e.RowIndex < 0 || e.RowIndex >= Rows.Count) return;
            var row = Rows[e.RowIndex];
            var property = PropertyOf(row);
            if (property == null || property.IsReadOnly) return;
            var text = Convert.ToString(_grid.Rows[e.RowIndex].Cells[1].Value);
            if (text == row.Properties.Format.Format(property.GetValue(_selectedObject))) return;
            object value;
            try
            {
                value = string.IsNullOrWhiteSpace(text) && !property.PropertyType.IsValueType
                    ? null
                    : property.Converter.ConvertFromString(text);
            }
            catch (Exception)
            {
                ShowValues();
                return;
            }
            property.SetValue(_selectedObject, value);
            ShowValues();
            RowChanged?.Invoke(this, new RowChangedEventArgs(row));
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            ShowValues();
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit()
        {
            ShowValues();
        }
    }

    public class VGridRows : Collection<BaseRow>
    {
        private readonly PropertyGridControl _owner;

        internal VGridRows(PropertyGridControl owner)
        {
            _owner = owner;
        }

        public void AddRange(BaseRow[] rows)
        {
            foreach (var row in rows) Items.Add(row);
            _owner.BuildRows();
        }

        protected override void InsertItem(int index, BaseRow item)
        {
            base.InsertItem(index, item);
            _owner.BuildRows();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            _owner.BuildRows();
        }
    }
}

namespace DevExpress.XtraVerticalGrid.Rows
{
    public class RowProperties
    {
        internal RowProperties()
        {
            Format = new DevExpress.Utils.FormatInfo();
        }

        public string Caption { get; set; } = "";
        public string FieldName { get; set; } = "";
        public DevExpress.Utils.FormatInfo Format { get; private set; }
    }

    public abstract class BaseRow
    {
        internal BaseRow()
        {
            Properties = new RowProperties();
        }

        public int Height { get; set; }
        public string Name { get; set; }
        public RowProperties Properties { get; private set; }
    }

    public class EditorRow : BaseRow { }
}

namespace DevExpress.XtraVerticalGrid.Events
{
    public class RowChangedEventArgs : EventArgs
    {
        internal RowChangedEventArgs(DevExpress.XtraVerticalGrid.Rows.BaseRow row)
        {
            Row = row;
        }

        public DevExpress.XtraVerticalGrid.Rows.BaseRow Row { get; private set; }
    }

    public delegate void RowChangedEventHandler(object sender, RowChangedEventArgs e);
}
