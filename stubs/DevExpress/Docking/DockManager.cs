// Stand-in for the DevExpress suite (not served here) on plain Windows Forms: the dock manager of a form. It knows
// the form's dock panels (its root and hidden panels, the panels inside them and those registered later), saves
// their state (place, dock side, size, visibility, tabs) to an XML file and restores it, raising LayoutUpgrade when
// the restored layout carries another LayoutVersion than the manager's (PreviousVersion "" when it carries none).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Utils;

namespace DevExpress.Utils
{
    public class LayoutUpgradeEventArgs : EventArgs
    {
        internal LayoutUpgradeEventArgs(string previousVersion)
        {
            PreviousVersion = previousVersion;
        }

        public string PreviousVersion { get; private set; }
    }
}

namespace DevExpress.XtraBars.Docking
{
    public class DockManager : Component, ISupportInitialize
    {
        private readonly List<DockPanel> _registered = new List<DockPanel>();

        public DockManager(IContainer container)
        {
            HiddenPanels = new DockPanelCollection(this);
            RootPanels = new DockPanelCollection(this);
            TopZIndexControls = new StringCollection();
            LayoutVersion = "";
            if (container != null) container.Add(this);
        }

        public Control Form { get; set; }
        public DockPanelCollection HiddenPanels { get; private set; }
        public DockPanelCollection RootPanels { get; private set; }
        public string LayoutVersion { get; set; }
        public BarManager MenuManager { get; set; }
        /// <summary>
        /// Names added here are only kept, because KeepOrder never reads them; DevExpress keeps the
        /// controls named in TopZIndexControls at a higher z-order than its dock panels.
        /// </summary>
        public StringCollection TopZIndexControls { get; private set; }

        public event EventHandler<LayoutUpgradeEventArgs> LayoutUpgrade;

        internal void Register(DockPanel panel)
        {
            if (!_registered.Contains(panel)) _registered.Add(panel);
        }

        // Every panel the manager knows, containers before the panels inside them.
        internal List<DockPanel> Panels
        {
            get
            {
                var all = new List<DockPanel>();
                var starts = new List<DockPanel>();
                if (Form != null) starts.AddRange(Form.Controls.OfType<DockPanel>());
                starts.AddRange(RootPanels);
                starts.AddRange(HiddenPanels);
                starts.AddRange(_registered);
                foreach (var panel in starts) Collect(panel, all);
                return all;
            }
        }

        private static void Collect(DockPanel panel, List<DockPanel> all)
        {
            if (all.Contains(panel)) return;
            all.Add(panel);
            foreach (var child in panel.Controls.OfType<DockPanel>()) Collect(child, all);
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit()
        {
            foreach (var panel in Panels) panel.Manager = this;
            KeepOrder();
        }

        // On the form the bar dock controls stay outermost and an MDI client takes the space left by the panels.
        internal void KeepOrder()
        {
            if (Form == null) return;
            foreach (var bars in Form.Controls.OfType<BarDockControl>().ToList()) bars.SendToBack();
            foreach (var client in Form.Controls.OfType<MdiClient>().ToList()) client.BringToFront();
        }

        /// <summary>
        /// The XML written here, and read back by RestoreLayoutFromXml, is this stub's own format,
        /// not DevExpress's layout XML, so a layout file that real DevExpress saved cannot be
        /// restored here.
        /// </summary>
        public void SaveLayoutToXml(string path)
        {
            var root = new XElement("DockLayout", new XAttribute("Version", LayoutVersion ?? ""));
            foreach (var panel in Panels)
            {
                var parent = panel.Parent as DockPanel;
                var element = new XElement("Panel",
                    new XAttribute("ID", panel.ID),
                    new XAttribute("Name", panel.Name ?? ""),
                    new XAttribute("Parent", parent == null ? "" : parent.ID.ToString()),
                    new XAttribute("OnForm", panel.Parent != null && panel.Parent == Form),
                    new XAttribute("Index", panel.Parent == null ? -1 : panel.Parent.Controls.GetChildIndex(panel)),
                    new XAttribute("Dock", panel.Dock),
                    new XAttribute("Visibility", panel.Visibility),
                    new XAttribute("Width", panel.Width),
                    new XAttribute("Height", panel.Height),
                    new XAttribute("Tabbed", panel.Tabbed),
                    new XAttribute("ActiveChild", panel.ActiveChild == null ? "" : panel.ActiveChild.ID.ToString()));
                root.Add(element);
            }
            new XDocument(root).Save(path);
        }

        public void RestoreLayoutFromXml(string path)
        {
            var root = XDocument.Load(path).Root;
            var version = (string)root.Attribute("Version") ?? "";
            var panels = Panels;
            var byId = panels.ToDictionary(p => p.ID.ToString());
            var states = root.Elements("Panel").Where(e => byId.ContainsKey((string)e.Attribute("ID") ?? "")).ToList();
            // Places first (in the saved child order), then each panel's own state.
            foreach (var state in states.OrderBy(e => (int)e.Attribute("Index")))
            {
                var panel = byId[(string)state.Attribute("ID")];
                DockPanel parent;
                Control place = byId.TryGetValue((string)state.Attribute("Parent"), out parent) ? parent
                    : (bool)state.Attribute("OnForm") ? Form : null;
                if (panel.Parent != place)
                {
                    if (panel.Parent != null) panel.Parent.Controls.Remove(panel);
                    if (place != null) place.Controls.Add(panel);
                }
                int index = (int)state.Attribute("Index");
                if (place != null && index >= 0) place.Controls.SetChildIndex(panel, Math.Min(index, place.Controls.Count - 1));
            }
            foreach (var state in states)
            {
                var panel = byId[(string)state.Attribute("ID")];
                panel.Manager = this;
                panel.Dock = (DockingStyle)Enum.Parse(typeof(DockingStyle), (string)state.Attribute("Dock"));
                panel.Tabbed = (bool)state.Attribute("Tabbed");
                panel.Size = new Size((int)state.Attribute("Width"), (int)state.Attribute("Height"));
                panel.Share = panel.Parent is DockPanel && !((DockPanel)panel.Parent).Vertical ? panel.Width : panel.Height;
                panel.Visibility = (DockVisibility)Enum.Parse(typeof(DockVisibility), (string)state.Attribute("Visibility"));
            }
            foreach (var state in states)
            {
                DockPanel active;
                if (byId.TryGetValue((string)state.Attribute("ActiveChild"), out active))
                    byId[(string)state.Attribute("ID")].ActiveChild = active;
            }
            KeepOrder();
            if (Form != null) Form.PerformLayout();
            if (version != (LayoutVersion ?? ""))
                LayoutUpgrade?.Invoke(this, new LayoutUpgradeEventArgs(version));
        }
    }

    public class DockPanelCollection : Collection<DockPanel>
    {
        private readonly DockManager _manager;

        internal DockPanelCollection(DockManager manager)
        {
            _manager = manager;
        }

        public void AddRange(DockPanel[] panels)
        {
            foreach (var panel in panels) Add(panel);
        }

        protected override void InsertItem(int index, DockPanel item)
        {
            item.Manager = _manager;
            base.InsertItem(index, item);
        }
    }
}
