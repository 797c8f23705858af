// Stand-in for the DevExpress suite (not served here) on plain Windows Forms: the forms, containers, labels and
// buttons of DevExpress.XtraEditors, each on its Windows Forms counterpart.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form { }

    public class XtraUserControl : UserControl { }

    public static class XtraMessageBox
    {
        /// <summary>
        /// Shows the plain Windows Forms message box, while DevExpress's XtraMessageBox draws a
        /// dialog of its own in the current skin.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl()
        {
            BorderStyle = BorderStyle.FixedSingle;
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    // A button (IButtonControl, so a form's AcceptButton/CancelButton) whose image may come from an ImageCollection.
    public class SimpleButton : Button
    {
        private ImageCollection _imageList;
        private int _imageIndex = -1;
        private string _toolTip = "";
        private System.Windows.Forms.ToolTip _tip;

        public SimpleButton()
        {
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        public IStyleController StyleController { get; set; }

        public new ImageCollection ImageList
        {
            get { return _imageList; }
            set { _imageList = value; ShowListImage(); }
        }

        public new int ImageIndex
        {
            get { return _imageIndex; }
            set { _imageIndex = value; ShowListImage(); }
        }

        /// <summary>
        /// The text goes to a plain Windows Forms ToolTip here; DevExpress shows it through its
        /// ToolTipController.
        /// </summary>
        public string ToolTip
        {
            get { return _toolTip; }
            set
            {
                _toolTip = value ?? "";
                if (_tip == null) _tip = new System.Windows.Forms.ToolTip();
                _tip.SetToolTip(this, _toolTip);
            }
        }

        private void ShowListImage()
        {
            if (_imageList != null && _imageIndex >= 0) Image = _imageList.Images[_imageIndex];
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _tip != null) _tip.Dispose();
            base.Dispose(disposing);
        }
    }

    // Two panels with a splitter; SplitterPosition is the first panel's width, kept when the control is resized.
    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        private int _splitterPosition = -1;

        public SplitContainerControl()
        {
            FixedPanel = FixedPanel.Panel1;
        }

        public int SplitterPosition
        {
            get { return _splitterPosition >= 0 ? _splitterPosition : SplitterDistance; }
            set { _splitterPosition = value; ApplyPosition(); }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            ApplyPosition();
        }

        // Applied once the control is wide enough to hold it.
        private void ApplyPosition()
        {
            if (_splitterPosition < 0) return;
            if (_splitterPosition >= Panel1MinSize && _splitterPosition <= Width - Panel2MinSize - SplitterWidth)
            {
                SplitterDistance = _splitterPosition;
                _splitterPosition = -1;
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
