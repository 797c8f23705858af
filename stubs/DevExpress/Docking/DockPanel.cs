// Stand-in for the DevExpress suite (not served here) on plain Windows Forms: a dock panel. A panel on the form is
// docked to its side (DockingStyle); a panel holding a ControlContainer shows its caption (Text) above it with a
// close button that hides it. A panel holding other panels splits its space between the shown ones along the way
// they were laid out (proportionally to their sizes), or, when Tabbed, shows ActiveChild with a row of tabs below.
// AutoHide keeps a panel shown in its place. DockTo(panel) puts the panel beside the other one (in the same
// container, or stacked on the same side of the form); DockTo(side) docks it to that side of the form, outermost.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public enum DockVisibility { Visible, Hidden, AutoHide }

    /// <summary>
    /// Unlike DevExpress's DockingStyle, this stub has no Float member, so no panel can be made
    /// floating.
    /// </summary>
    public enum DockingStyle { Left, Top, Right, Bottom, Fill }

    public class ControlContainer : Panel
    {
        public ControlContainer()
        {
            Dock = DockStyle.Fill;
        }
    }

    public class DockPanel : Panel
    {
        private const int CaptionHeight = 20;
        private const int TabHeight = 22;

        private DockingStyle _dock;
        private DockVisibility _visibility;
        private bool _tabbed;
        private DockPanel _activeChild;
        private DockManager _manager;
        private bool? _vertical;
        private readonly List<KeyValuePair<Rectangle, DockPanel>> _tabs = new List<KeyValuePair<Rectangle, DockPanel>>();

        public DockPanel()
        {
            Padding = new Padding(2, CaptionHeight, 2, 2);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public new DockingStyle Dock
        {
            get { return _dock; }
            set { _dock = value; ApplyDock(); }
        }

        public Guid ID { get; set; }
        /// <summary>
        /// FloatSize, FloatVertical, OriginalSize, SavedDock and SavedIndex are only stored in this
        /// stub and change nothing. In DevExpress, FloatSize sizes the form of a floating panel,
        /// and this stub never creates such a form.
        /// </summary>
        public Size FloatSize { get; set; }
        public bool FloatVertical { get; set; }
        public Size OriginalSize { get; set; }
        public DockingStyle SavedDock { get; set; }
        public int SavedIndex { get; set; }

        public bool Tabbed
        {
            get { return _tabbed; }
            set { _tabbed = value; PerformLayout(); Invalidate(); }
        }

        public DockPanel ActiveChild
        {
            get { return _activeChild != null && _activeChild.Parent == this && _activeChild.Shown ? _activeChild : ShownChildren.FirstOrDefault(); }
            set { _activeChild = value; PerformLayout(); Invalidate(); }
        }

        public DockVisibility Visibility
        {
            get { return _visibility; }
            set { _visibility = value; ApplyVisibility(); }
        }

        // Shows the panel (unless it is auto-hidden) and brings it to the front of its tabs.
        public new void Show()
        {
            if (_visibility == DockVisibility.Hidden) _visibility = DockVisibility.Visible;
            var container = Parent as DockPanel;
            if (container != null && container.Tabbed) container._activeChild = this;
            ApplyVisibility();
        }

        public void Register(DockManager manager)
        {
            _manager = manager;
            manager.Register(this);
        }

        public void DockTo(DockPanel panel)
        {
            Detach();
            var container = panel.Parent as DockPanel;
            if (container != null)
            {
                Share = panel.Share;
                container.Controls.Add(this);
            }
            else
            {
                var place = panel.Parent ?? (Manager == null ? null : Manager.Form);
                if (place == null) return;
                _dock = panel.Dock;
                place.Controls.Add(this);
                if (panel.Parent == place) place.Controls.SetChildIndex(this, place.Controls.GetChildIndex(panel));
            }
            ApplyDock();
            ApplyVisibility();
            if (Manager != null) Manager.KeepOrder();
        }

        public void DockTo(DockingStyle style)
        {
            var form = Manager == null ? FindForm() : Manager.Form;
            Detach();
            if (form == null) return;
            _dock = style;
            form.Controls.Add(this);
            SendToBack();
            ApplyDock();
            ApplyVisibility();
            if (Manager != null) Manager.KeepOrder();
        }

        internal DockManager Manager
        {
            get { return _manager ?? (Parent is DockPanel ? ((DockPanel)Parent).Manager : null); }
            set { _manager = value; }
        }

        // The panel's part of its container's length (its height or width when first laid out there).
        internal int Share { get; set; }

        // Whether the panels inside this one are laid out from top to bottom (as the designer placed them).
        internal bool Vertical
        {
            get
            {
                if (_vertical == null)
                {
                    var kids = Children;
                    if (kids.Count < 2) return true;
                    _vertical = kids.All(k => k.Left == kids[0].Left);
                }
                return _vertical.Value;
            }
        }

        private List<DockPanel> Children { get { return Controls.OfType<DockPanel>().ToList(); } }

        private bool IsContainer { get { return Controls.OfType<DockPanel>().Any(); } }

        private List<DockPanel> ShownChildren { get { return Children.Where(k => k.Shown).ToList(); } }

        private bool Shown
        {
            get { return _visibility != DockVisibility.Hidden && (!IsContainer || Children.Any(k => k.Shown)); }
        }

        private void Detach()
        {
            var old = Parent;
            if (old == null) return;
            old.Controls.Remove(this);
            var container = old as DockPanel;
            if (container != null) container.ApplyVisibility();
        }

        private void ApplyDock()
        {
            if (Parent == null || Parent is DockPanel) { base.Dock = DockStyle.None; return; }
            switch (_dock)
            {
                case DockingStyle.Left: base.Dock = DockStyle.Left; break;
                case DockingStyle.Top: base.Dock = DockStyle.Top; break;
                case DockingStyle.Right: base.Dock = DockStyle.Right; break;
                case DockingStyle.Bottom: base.Dock = DockStyle.Bottom; break;
                default: base.Dock = DockStyle.Fill; break;
            }
        }

        private void ApplyVisibility()
        {
            if (Parent == null && Shown && Manager != null && Manager.Form != null)
            {
                Manager.Form.Controls.Add(this);
                ApplyDock();
                Manager.KeepOrder();
            }
            var container = Parent as DockPanel;
            if (container != null)
            {
                container.ApplyVisibility();
                container.PerformLayout();
                container.Invalidate();
            }
            else
            {
                Visible = Shown;
            }
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            ApplyDock();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is DockPanel) Padding = Padding.Empty;
        }

        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);
            if (e.Control is DockPanel) PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            var kids = Children;
            if (kids.Count == 0) return;
            bool vertical = Vertical;
            foreach (var kid in kids.Where(k => k.Share <= 0)) kid.Share = Math.Max(1, vertical ? kid.Height : kid.Width);
            var shown = kids.Where(k => k.Shown).ToList();
            var r = ClientRectangle;
            _tabs.Clear();
            if (Tabbed)
            {
                var active = ActiveChild;
                var page = new Rectangle(r.Left, r.Top, r.Width, Math.Max(0, r.Height - TabHeight));
                int x = r.Left;
                foreach (var kid in shown)
                {
                    int w = TextRenderer.MeasureText(kid.Text ?? "", Font).Width + 16;
                    _tabs.Add(new KeyValuePair<Rectangle, DockPanel>(new Rectangle(x, page.Bottom, w, TabHeight), kid));
                    x += w;
                }
                foreach (var kid in kids)
                {
                    if (kid.Shown) kid.Bounds = page;
                    kid.Visible = kid == active;
                }
                return;
            }
            int total = Math.Max(1, shown.Sum(k => k.Share));
            int length = vertical ? r.Height : r.Width;
            int pos = vertical ? r.Top : r.Left;
            int end = pos + length;
            for (int i = 0; i < shown.Count; i++)
            {
                var kid = shown[i];
                int size = i == shown.Count - 1 ? end - pos : length * kid.Share / total;
                kid.Bounds = vertical ? new Rectangle(r.Left, pos, r.Width, size) : new Rectangle(pos, r.Top, size, r.Height);
                pos += size;
            }
            foreach (var kid in kids) kid.Visible = kid.Shown;
        }

        private Rectangle CloseBox { get { return new Rectangle(Width - CaptionHeight, 2, CaptionHeight - 4, CaptionHeight - 4); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (IsContainer)
            {
                foreach (var tab in _tabs)
                {
                    bool active = tab.Value == ActiveChild;
                    using (var back = new SolidBrush(active ? SystemColors.Window : SystemColors.Control))
                        e.Graphics.FillRectangle(back, tab.Key);
                    e.Graphics.DrawRectangle(SystemPens.ControlDark, tab.Key.X, tab.Key.Y, tab.Key.Width - 1, tab.Key.Height - 1);
                    TextRenderer.DrawText(e.Graphics, tab.Value.Text, Font, tab.Key, SystemColors.ControlText,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                }
                return;
            }
            var caption = new Rectangle(0, 0, Width, CaptionHeight);
            e.Graphics.FillRectangle(ContainsFocus ? SystemBrushes.ActiveCaption : SystemBrushes.InactiveCaption, caption);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(4, 0, Width - CaptionHeight - 4, CaptionHeight),
                ContainsFocus ? SystemColors.ActiveCaptionText : SystemColors.InactiveCaptionText,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            TextRenderer.DrawText(e.Graphics, "×", Font, CloseBox, SystemColors.ControlText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left) return;
            foreach (var tab in _tabs)
                if (tab.Key.Contains(e.Location)) { ActiveChild = tab.Value; return; }
            if (!IsContainer && CloseBox.Contains(e.Location)) Visibility = DockVisibility.Hidden;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
            if (Parent is DockPanel) Parent.PerformLayout();
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            Invalidate();
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            Invalidate();
        }
    }
}
