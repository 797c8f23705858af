// Stand-in for the DevExpress suite (not served here) on plain Windows Forms: the bar items. Each link of an
// item on a bar or menu is a ToolStripItem of its own (a menu item, a tool button, a status label); the item keeps
// them all in step with its Caption, image, Enabled, Visibility and Checked, and a click on any of them raises
// the item's ItemClick.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Only two values here; DevExpress also has OnlyInCustomizing and OnlyInRuntime. With Never,
    /// each view of the item gets Available set to false.
    /// </summary>
    public enum BarItemVisibility { Always, Never }

    public enum BarItemPaintStyle { Standard, Caption, CaptionGlyph, CaptionInMenu }

    /// <summary>
    /// Right is the only value here, while DevExpress offers other placements of the caption, such
    /// as Left and Top.
    /// </summary>
    public enum BarItemCaptionAlignment { Right }

    internal enum BarLinkPlace { MainMenu, ToolBar, StatusBar, Menu }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>
    /// These args carry only the Item; in DevExpress they also give the Link that was clicked.
    /// </summary>
    public class ItemClickEventArgs : EventArgs
    {
        internal ItemClickEventArgs(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; private set; }
    }

    public class BarItem : Component
    {
        private readonly List<KeyValuePair<ToolStripItem, BarLinkPlace>> _views = new List<KeyValuePair<ToolStripItem, BarLinkPlace>>();
        private string _caption = "";
        private bool _enabled = true;
        private Image _glyph;
        private int _imageIndex = -1;
        private BarItemPaintStyle _paintStyle;
        private BarItemVisibility _visibility;
        private BarManager _manager;

        public string Caption { get { return _caption; } set { _caption = value ?? ""; UpdateViews(); } }
        public bool Enabled { get { return _enabled; } set { _enabled = value; UpdateViews(); } }
        public Image Glyph { get { return _glyph; } set { _glyph = value; UpdateViews(); } }
        public int Id { get; set; }
        public int ImageIndex { get { return _imageIndex; } set { _imageIndex = value; UpdateViews(); } }
        public BarShortcut ItemShortcut { get; set; }
        public string Name { get; set; }
        public BarItemPaintStyle PaintStyle { get { return _paintStyle; } set { _paintStyle = value; UpdateViews(); } }
        public BarItemVisibility Visibility { get { return _visibility; } set { _visibility = value; UpdateViews(); } }

        public event ItemClickEventHandler ItemClick;

        internal BarManager Manager { get { return _manager; } set { _manager = value; UpdateViews(); } }

        internal void PerformClick()
        {
            OnClick();
            ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        }

        internal virtual void OnClick() { }

        // The views of the given links, with a separator before each link that begins a group.
        internal static ToolStripItem[] CreateViews(IEnumerable<LinkPersistInfo> links, BarLinkPlace place)
        {
            var views = new List<ToolStripItem>();
            foreach (var link in links)
            {
                if (link.BeginGroup && views.Count > 0) views.Add(new ToolStripSeparator());
                views.Add(link.Item.CreateView(place));
            }
            return views.ToArray();
        }

        // Drops the given views (and those of their drop-downs) from their items and disposes them.
        internal static void ReleaseViews(ToolStripItemCollection collection)
        {
            var views = collection.Cast<ToolStripItem>().ToArray();
            collection.Clear();
            foreach (var view in views)
            {
                var item = view.Tag as BarItem;
                if (item != null) item._views.RemoveAll(v => v.Key == view);
                var dropDown = view as ToolStripDropDownItem;
                if (dropDown != null) ReleaseViews(dropDown.DropDownItems);
                view.Dispose();
            }
        }

        internal ToolStripItem CreateView(BarLinkPlace place)
        {
            var view = NewView(place);
            view.Tag = this;
            _views.Add(new KeyValuePair<ToolStripItem, BarLinkPlace>(view, place));
            UpdateView(view, place);
            return view;
        }

        internal IEnumerable<ToolStripItem> Views { get { return _views.Select(v => v.Key); } }

        internal virtual ToolStripItem NewView(BarLinkPlace place)
        {
            ToolStripItem view = place == BarLinkPlace.ToolBar || place == BarLinkPlace.StatusBar
                ? (ToolStripItem)new ToolStripButton()
                : new ToolStripMenuItem();
            view.Click += (s, e) => PerformClick();
            return view;
        }

        internal void UpdateViews()
        {
            foreach (var view in _views) UpdateView(view.Key, view.Value);
        }

        internal virtual void UpdateView(ToolStripItem view, BarLinkPlace place)
        {
            view.Text = Caption;
            view.ToolTipText = Caption;
            view.Enabled = Enabled;
            view.Available = Visibility != BarItemVisibility.Never;
            var image = GetImage(place);
            view.Image = image;
            var menu = view as ToolStripMenuItem;
            // The shortcut only becomes display text on menu views (ShortcutKeyDisplayString binds
            // no key), while in DevExpress the ItemShortcut itself triggers the item.
            if (menu != null && ItemShortcut != null)
                menu.ShortcutKeyDisplayString = new KeysConverter().ConvertToString(ItemShortcut.Key);
            bool onBar = place == BarLinkPlace.ToolBar || place == BarLinkPlace.StatusBar;
            if (image == null || PaintStyle == BarItemPaintStyle.Caption)
                view.DisplayStyle = ToolStripItemDisplayStyle.Text;
            else if (onBar && !ShowsCaptionOnBar)
                view.DisplayStyle = ToolStripItemDisplayStyle.Image;
            else
                view.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
        }

        // Captions show on bars too (the images here are blank placeholders), unless the item keeps them to menus.
        internal virtual bool ShowsCaptionOnBar { get { return PaintStyle != BarItemPaintStyle.CaptionInMenu; } }

        internal virtual Image GetImage(BarLinkPlace place)
        {
            if (Glyph != null) return Glyph;
            if (ImageIndex < 0 || Manager == null || Manager.Images == null) return null;
            return Manager.Images.Images[ImageIndex];
        }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() { }

        // A new item of the manager with the given caption.
        public BarButtonItem(BarManager manager, string caption)
        {
            Caption = caption;
            if (manager != null) manager.Items.Add(this);
        }
    }

    public class BarLargeButtonItem : BarButtonItem
    {
        private int _largeImageIndex = -1;
        private bool _showCaptionOnBar = true;

        /// <summary>
        /// CaptionAlignment is stored but never read here, so it does not move the caption; in
        /// DevExpress it places the caption relative to the image.
        /// </summary>
        public BarItemCaptionAlignment CaptionAlignment { get; set; }
        public int LargeImageIndex { get { return _largeImageIndex; } set { _largeImageIndex = value; UpdateViews(); } }
        public bool ShowCaptionOnBar { get { return _showCaptionOnBar; } set { _showCaptionOnBar = value; UpdateViews(); } }

        internal override bool ShowsCaptionOnBar { get { return ShowCaptionOnBar && base.ShowsCaptionOnBar; } }

        internal override Image GetImage(BarLinkPlace place)
        {
            if (place == BarLinkPlace.ToolBar && LargeImageIndex >= 0 && Manager != null && Manager.LargeImages != null)
            {
                var large = Manager.LargeImages.Images[LargeImageIndex];
                if (large != null) return large;
            }
            return base.GetImage(place);
        }
    }

    public class BarCheckItem : BarItem
    {
        private bool _checked;

        public bool Checked { get { return _checked; } set { _checked = value; UpdateViews(); } }

        internal override void OnClick()
        {
            Checked = !Checked;
        }

        internal override void UpdateView(ToolStripItem view, BarLinkPlace place)
        {
            base.UpdateView(view, place);
            var menu = view as ToolStripMenuItem;
            if (menu != null) menu.Checked = Checked;
            var button = view as ToolStripButton;
            if (button != null) button.Checked = Checked;
        }
    }

    public class BarStaticItem : BarItem
    {
        private StringAlignment _textAlignment = StringAlignment.Center;

        public StringAlignment TextAlignment { get { return _textAlignment; } set { _textAlignment = value; UpdateViews(); } }

        internal override ToolStripItem NewView(BarLinkPlace place)
        {
            if (place == BarLinkPlace.StatusBar) return new ToolStripStatusLabel { Spring = true };
            if (place == BarLinkPlace.ToolBar) return new ToolStripLabel();
            return base.NewView(place);
        }

        internal override void UpdateView(ToolStripItem view, BarLinkPlace place)
        {
            base.UpdateView(view, place);
            if (view is ToolStripLabel)
            {
                view.TextAlign = TextAlignment == StringAlignment.Near ? ContentAlignment.MiddleLeft
                    : TextAlignment == StringAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleCenter;
                view.ImageAlign = view.TextAlign;
            }
        }

    }

    // An item with a drop-down of its own links; Popup is raised each time the drop-down opens.
    public class BarSubItem : BarItem
    {
        public BarSubItem()
        {
            LinksPersistInfo = new LinksInfo();
        }

        public LinksInfo LinksPersistInfo { get; private set; }

        public event EventHandler Popup;

        // Drops all the links of the drop-down.
        public void Reset()
        {
            LinksPersistInfo.Clear();
            RebuildDropDowns();
        }

        public void AddItems(BarItem[] items)
        {
            foreach (var item in items) LinksPersistInfo.Add(new LinkPersistInfo(item));
            RebuildDropDowns();
        }

        internal override ToolStripItem NewView(BarLinkPlace place)
        {
            ToolStripDropDownItem view = place == BarLinkPlace.ToolBar
                ? (ToolStripDropDownItem)new ToolStripDropDownButton()
                : new ToolStripMenuItem();
            view.DropDownItems.AddRange(CreateViews(LinksPersistInfo, BarLinkPlace.Menu));
            view.DropDownOpening += (s, e) => Popup?.Invoke(this, EventArgs.Empty);
            return view;
        }

        private void RebuildDropDowns()
        {
            foreach (ToolStripDropDownItem view in Views.ToList())
            {
                ReleaseViews(view.DropDownItems);
                view.DropDownItems.AddRange(CreateViews(LinksPersistInfo, BarLinkPlace.Menu));
            }
        }
    }

    // An editor on a bar: the editor that Edit makes, after the caption, holding EditValue.
    public class BarEditItem : BarItem
    {
        private object _editValue;
        private int _width = 100;

        public RepositoryItem Edit { get; set; }

        /// <summary>
        /// Setting the value here only pushes it into each hosted editor through InitValue, which
        /// raises nothing. DevExpress's BarEditItem raises its EditValueChanged instead, an event
        /// this class lacks. A user's edit (see NewView) also just stores the editor's value
        /// silently.
        /// </summary>
        public object EditValue
        {
            get { return _editValue; }
            set
            {
                _editValue = value;
                foreach (var editor in Views.OfType<ToolStripControlHost>().Select(h => h.Control.Controls.OfType<BaseEdit>().FirstOrDefault()))
                    if (editor != null) editor.InitValue(value);
            }
        }

        public int Width { get { return _width; } set { _width = value; UpdateViews(); } }

        internal override ToolStripItem NewView(BarLinkPlace place)
        {
            var editor = Edit == null ? null : Edit.CreateEditor();
            if (editor == null) return base.NewView(place);
            var panel = new Panel { Height = 24 };
            var label = new Label { Text = Caption, AutoSize = true, Dock = DockStyle.Left, TextAlign = ContentAlignment.MiddleLeft };
            editor.Dock = DockStyle.Fill;
            editor.InitValue(EditValue);
            editor.EditValueChanged += (s, e) => _editValue = editor.EditValue;
            panel.Controls.Add(editor);
            panel.Controls.Add(label);
            return new ToolStripControlHost(panel) { AutoSize = false };
        }

        internal override void UpdateView(ToolStripItem view, BarLinkPlace place)
        {
            var host = view as ToolStripControlHost;
            if (host == null) { base.UpdateView(view, place); return; }
            var label = host.Control.Controls.OfType<Label>().First();
            label.Text = Caption;
            host.Enabled = Enabled;
            host.Available = Visibility != BarItemVisibility.Never;
            var editor = host.Control.Controls.OfType<BaseEdit>().First();
            // At least as wide as the editor's parts need.
            int width = Math.Max(Width, editor.Controls.Cast<Control>().Select(c => Math.Max(c.GetPreferredSize(Size.Empty).Width,
                c.Controls.Cast<Control>().Sum(k => k.GetPreferredSize(Size.Empty).Width + k.Margin.Horizontal))).DefaultIfEmpty(0).Max());
            host.Control.MinimumSize = host.Control.Size = host.Size = new Size(label.PreferredWidth + width, 24);
        }
    }

    // The list of the manager's toolbars (as a plain item here).
    public class BarToolbarsListItem : BarItem
    {
    }

    // A context menu of links, shown by ShowPopup at a screen point.
    public class PopupMenu : Component, ISupportInitialize
    {
        private ContextMenuStrip _strip;

        public PopupMenu(IContainer container)
        {
            LinksPersistInfo = new LinksInfo();
            if (container != null) container.Add(this);
        }

        public LinksInfo LinksPersistInfo { get; private set; }
        public BarManager Manager { get; set; }
        public string Name { get; set; }

        public void ShowPopup(Point point)
        {
            if (_strip == null) _strip = new ContextMenuStrip();
            BarItem.ReleaseViews(_strip.Items);
            _strip.Items.AddRange(BarItem.CreateViews(LinksPersistInfo, BarLinkPlace.Menu));
            _strip.Show(point);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _strip != null)
            {
                BarItem.ReleaseViews(_strip.Items);
                _strip.Dispose();
                _strip = null;
            }
            base.Dispose(disposing);
        }
    }
}
