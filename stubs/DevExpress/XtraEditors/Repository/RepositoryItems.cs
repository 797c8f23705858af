// Stand-in for the DevExpress suite (not served here) on plain Windows Forms: the settings of the text, date,
// time, lookup, radio group, image combo, image and picture editors.
using System;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit : RepositoryItem
    {
        internal override BaseEdit CreateEditor()
        {
            return new TextEdit(this);
        }
    }

    // The editors with buttons (the drop-down button of the date, time and lookup editors).
    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        internal RepositoryItemButtonEdit()
        {
            Buttons = new EditorButtonCollection();
        }

        public EditorButtonCollection Buttons { get; private set; }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        private DefaultBoolean _vistaEditTime = DefaultBoolean.Default;

        internal RepositoryItemDateEdit()
        {
            VistaTimeProperties = new RepositoryItemTimeEdit();
        }

        public DefaultBoolean VistaDisplayMode { get; set; }

        // True: the editor shows and edits the time as well as the date.
        public DefaultBoolean VistaEditTime
        {
            get { return _vistaEditTime; }
            set { _vistaEditTime = value; OnPropertiesChanged(); }
        }

        public RepositoryItemTimeEdit VistaTimeProperties { get; private set; }

        internal override BaseEdit CreateEditor()
        {
            return new DateEdit(this);
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        private object _dataSource;
        private string _displayMember = "";
        private string _valueMember = "";
        private string _nullText = "";

        internal RepositoryItemLookUpEdit()
        {
            Columns = new LookUpColumnInfoCollection();
        }

        public LookUpColumnInfoCollection Columns { get; private set; }

        public object DataSource
        {
            get { return _dataSource; }
            set { _dataSource = value; OnPropertiesChanged(); }
        }

        public string DisplayMember
        {
            get { return _displayMember; }
            set { _displayMember = value; OnPropertiesChanged(); }
        }

        public string ValueMember
        {
            get { return _valueMember; }
            set { _valueMember = value; OnPropertiesChanged(); }
        }

        // Shown when the value matches no row.
        public string NullText
        {
            get { return _nullText; }
            set { _nullText = value; OnPropertiesChanged(); }
        }

        internal override BaseEdit CreateEditor()
        {
            return new LookUpEdit(this);
        }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup()
        {
            Items = new RadioGroupItemCollection();
        }

        public RadioGroupItemCollection Items { get; private set; }

        internal override BaseEdit CreateEditor()
        {
            return new RadioGroup(this);
        }
    }

    // Shows for a cell value the image (SmallImages, else LargeImages) of the item with that value.
    public class RepositoryItemImageComboBox : RepositoryItem
    {
        public RepositoryItemImageComboBox()
        {
            Items = new ImageComboBoxItemCollection();
        }

        public HorzAlignment GlyphAlignment { get; set; }
        public ImageComboBoxItemCollection Items { get; private set; }
        public ImageCollection LargeImages { get; set; }
        public ImageCollection SmallImages { get; set; }
    }

    // Shows a cell value as the image of that index in Images.
    public class RepositoryItemImageEdit : RepositoryItem
    {
        public ImageCollection Images { get; set; }
        public ShowDropDown ShowDropDown { get; set; }
    }

    public class RepositoryItemPictureEdit : RepositoryItem { }
}
