// Stand-in for the DevExpress suite (not served here) on plain Windows Forms: the document manager of an MDI form
// and its tabbed view. The program opens no MDI child forms, so here they only hold their settings; the MDI
// parent's client area stays the plain MDI client.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010.Views;

namespace DevExpress.XtraBars.Docking2010
{
    public class DocumentManager : Component, ISupportInitialize
    {
        public DocumentManager(IContainer container)
        {
            ViewCollection = new ViewCollection();
            if (container != null) container.Add(this);
        }

        public Form MdiParent { get; set; }
        public BarManager MenuManager { get; set; }
        public BaseView View { get; set; }
        public ViewCollection ViewCollection { get; private set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class ViewCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views)
        {
            foreach (var view in views) Add(view);
        }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views
{
    public class BaseView : Component, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    public class TabbedView : BaseView
    {
        public TabbedView(IContainer container)
        {
            if (container != null) container.Add(this);
        }
    }

    public class Document : Component, ISupportInitialize
    {
        public Document(IContainer container)
        {
            Properties = new DocumentProperties();
            if (container != null) container.Add(this);
        }

        public string Caption { get; set; }
        public DocumentProperties Properties { get; private set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class DocumentProperties
    {
        public DefaultBoolean AllowClose { get; set; }
        public DefaultBoolean AllowFloat { get; set; }
    }
}
