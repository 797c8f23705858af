// Stand-in for the DevExpress suite (not served here) on plain Windows Forms: the bar manager. At EndInit each
// bar becomes a strip in the bar dock control of its side (the main menu a MenuStrip, the status bar a StatusStrip,
// other bars a ToolStrip); while the focus is inside the manager's form or control, a key that is an item's
// ItemShortcut raises that item's ItemClick.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Turns the bars into Windows Forms strips once, at EndInit, and then stays registered as an
    /// application message filter for item shortcuts until it is disposed; bars added after EndInit
    /// are not shown. Unlike DevExpress, whose BarDockStyle also has Left, Right, None and
    /// Standalone and whose BarCanDockStyle has further flags, these enums keep only the members
    /// listed here.
    /// </summary>
    public enum BarDockStyle { Top, Bottom }

    public enum BarCanDockStyle { Bottom }

    public class BarManager : Component, ISupportInitialize, IMessageFilter
    {
        private bool _filtering;

        public BarManager(IContainer container)
        {
            Bars = new Bars();
            DockControls = new BarDockControls();
            Items = new BarItems(this);
            RepositoryItems = new RepositoryItemCollection();
            if (container != null) container.Add(this);
        }

        /// <summary>
        /// These flags, like those in BarOptions, are only stored. In this stub no bar can be
        /// customized, moved or dragged, unlike DevExpress, where they switch those features on and
        /// off.
        /// </summary>
        public bool AllowCustomization { get; set; }
        public bool AllowMoveBarOnToolbar { get; set; }
        public bool AllowQuickCustomization { get; set; }
        public bool AllowShowToolbarsPopup { get; set; }
        public Bars Bars { get; private set; }
        public BarDockControls DockControls { get; private set; }
        public Docking.DockManager DockManager { get; set; }
        public Control Form { get; set; }
        public ImageCollection Images { get; set; }
        public ImageCollection LargeImages { get; set; }
        public BarItems Items { get; private set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        public RepositoryItemCollection RepositoryItems { get; private set; }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit()
        {
            foreach (var side in new[] { BarDockStyle.Top, BarDockStyle.Bottom })
            {
                var bars = Bars.Where(b => b.DockStyle == side).OrderBy(b => b.DockRow).ThenBy(b => b.DockCol).ToList();
                if (bars.Count == 0) continue;
                var wanted = side == BarDockStyle.Top ? DockStyle.Top : DockStyle.Bottom;
                Control host = DockControls.FirstOrDefault(c => c.Dock == wanted) ?? Form;
                int height = 0;
                // Docked strips stack from the back of the z-order, so the last row is added first.
                for (int i = bars.Count - 1; i >= 0; i--)
                {
                    var strip = CreateStrip(bars[i]);
                    // Inside a bar dock control, which only then takes their height, they are placed from its top.
                    strip.Dock = host is BarDockControl ? DockStyle.Top : wanted;
                    host.Controls.Add(strip);
                    height += strip.Height;
                }
                if (host is BarDockControl) host.Height = height;
            }
            if (!_filtering && Items.Any(i => i.ItemShortcut != null))
            {
                Application.AddMessageFilter(this);
                _filtering = true;
            }
        }

        private ToolStrip CreateStrip(Bar bar)
        {
            ToolStrip strip;
            BarLinkPlace place;
            if (bar == MainMenu) { strip = new MenuStrip(); place = BarLinkPlace.MainMenu; }
            else if (bar == StatusBar) { strip = new StatusStrip { SizingGrip = false }; place = BarLinkPlace.StatusBar; }
            else { strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden }; place = BarLinkPlace.ToolBar; }
            strip.Text = bar.Text;
            if (bar.OptionsBar.MultiLine) strip.LayoutStyle = ToolStripLayoutStyle.Flow;
            strip.Items.AddRange(BarItem.CreateViews(bar.LinksPersistInfo, place));
            return strip;
        }

        bool IMessageFilter.PreFilterMessage(ref Message m)
        {
            const int WM_KEYDOWN = 0x100, WM_SYSKEYDOWN = 0x104;
            if (m.Msg != WM_KEYDOWN && m.Msg != WM_SYSKEYDOWN) return false;
            if (Form == null || !Form.ContainsFocus) return false;
            var keys = (Keys)(int)m.WParam.ToInt64() & Keys.KeyCode | Control.ModifierKeys;
            var item = Items.FirstOrDefault(i => i.ItemShortcut != null && i.ItemShortcut.Key == keys
                                                 && i.Enabled && i.Visibility != BarItemVisibility.Never);
            if (item == null) return false;
            item.PerformClick();
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _filtering)
            {
                Application.RemoveMessageFilter(this);
                _filtering = false;
            }
            base.Dispose(disposing);
        }
    }

    public class Bars : Collection<Bar>
    {
        public void AddRange(Bar[] bars)
        {
            foreach (var bar in bars) Add(bar);
        }
    }

    public class BarDockControls : Collection<BarDockControl> { }

    public class BarItems : Collection<BarItem>
    {
        private readonly BarManager _manager;

        internal BarItems(BarManager manager)
        {
            _manager = manager;
        }

        public void AddRange(BarItem[] items)
        {
            foreach (var item in items) Add(item);
        }

        protected override void InsertItem(int index, BarItem item)
        {
            item.Manager = _manager;
            base.InsertItem(index, item);
        }
    }

    // The place at the side of the manager's form or control where its bars of that side are shown; it is as high
    // as its bars.
    public class BarDockControl : Control
    {
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (Controls.Count > 0 && (Dock == DockStyle.Top || Dock == DockStyle.Bottom))
                Height = Controls.Cast<Control>().Where(c => c.Visible).Sum(c => c.Height);
        }
    }

    public class Bar
    {
        public Bar()
        {
            LinksPersistInfo = new LinksInfo();
            OptionsBar = new BarOptions();
        }

        public string BarName { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public LinksInfo LinksPersistInfo { get; private set; }
        public BarOptions OptionsBar { get; private set; }
        public string Text { get; set; }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; }
        public bool DisableClose { get; set; }
        public bool DisableCustomization { get; set; }
        public bool DrawDragBorder { get; set; }
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }

    public class LinksInfo : Collection<LinkPersistInfo>
    {
        public void AddRange(LinkPersistInfo[] links)
        {
            foreach (var link in links) Add(link);
        }
    }

    // One appearance of an item on a bar or menu; BeginGroup puts a separator before it.
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        internal BarItem Item { get; private set; }
        internal bool BeginGroup { get; private set; }
    }

    public class BarShortcut
    {
        public BarShortcut(Keys key)
        {
            Key = key;
        }

        internal Keys Key { get; private set; }
    }
}
