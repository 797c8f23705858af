// Stand-in for the DevExpress suite (not served here) on plain Windows Forms: the parts that the editors'
// settings are made of (buttons, lookup columns, image combo and radio group items).
using System;
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.Controls
{
    // A boxed ButtonPredefines in a .resx is plain enum text (e.g. "Combo").
    public enum ButtonPredefines { Combo }

    public class EditorButton
    {
        public EditorButton() { }

        public EditorButton(ButtonPredefines kind) { }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons)
        {
            foreach (var button in buttons) Add(button);
        }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption) { }
    }

    public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo>
    {
        public void AddRange(LookUpColumnInfo[] columns)
        {
            foreach (var column in columns) Add(column);
        }
    }

    // An image combo item: the value it stands for, its text and the index of its image.
    public class ImageComboBoxItem
    {
        public ImageComboBoxItem(string description, object value, int imageIndex)
        {
            Description = description;
            Value = value;
            ImageIndex = imageIndex;
        }

        internal string Description { get; private set; }
        internal object Value { get; private set; }
        internal int ImageIndex { get; private set; }
    }

    public class ImageComboBoxItemCollection : Collection<ImageComboBoxItem>
    {
        public void AddRange(ImageComboBoxItem[] items)
        {
            foreach (var item in items) Add(item);
        }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        internal object Value { get; private set; }
        internal string Description { get; private set; }
    }

    public class RadioGroupItemCollection : Collection<RadioGroupItem>
    {
        public void AddRange(RadioGroupItem[] items)
        {
            foreach (var item in items) Add(item);
        }
    }

    public enum ShowDropDown { Never }
}
