// Stand-in for the DevExpress suite (not served here) on plain Windows Forms: a wizard showing one page at a time
// under its title (the page's Text), with Back, Next, Finish and Cancel buttons. NextClick comes before the move
// to the next page; FinishClick and CancelClick (Cancel stops them) then end the form with
// DialogResult OK or Cancel.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraWizard
{
    /// <summary>
    /// The wizard keeps the index of the current page and shows only that page. Back is enabled
    /// after the first page, and Finish replaces Next on the last one. Pages added through AddRange
    /// are docked, and their Text is tracked for the title. Unlike DevExpress, the NextClick
    /// arguments carry no Handled flag, so a handler cannot stop the move, and going back raises no
    /// event.
    /// </summary>
    public class BaseWizardPage : Panel { }

    public class WizardPage : BaseWizardPage { }

    public class WizardCommandButtonClickEventArgs : EventArgs { }

    public delegate void WizardCommandButtonClickEventHandler(object sender, WizardCommandButtonClickEventArgs e);

    public class WizardControl : Control, ISupportInitialize
    {
        private readonly Label _title = new Label { Dock = DockStyle.Top, Height = 32, TextAlign = ContentAlignment.MiddleLeft, Padding = new Padding(8, 0, 0, 0) };
        private readonly FlowLayoutPanel _buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(4) };
        private readonly Button _back = new Button { Text = "< Назад" };
        private readonly Button _next = new Button { Text = "Далее >" };
        private readonly Button _finish = new Button { Text = "Готово" };
        private readonly Button _cancel = new Button { Text = "Отмена" };
        private int _index = -1;

        public WizardControl()
        {
            Pages = new WizardPageCollection(this);
            _title.Font = new Font(_title.Font, FontStyle.Bold);
            _buttons.Controls.AddRange(new Control[] { _cancel, _finish, _next, _back });
            Controls.Add(_buttons);
            Controls.Add(_title);
            _back.Click += (s, e) => Go(-1);
            _next.Click += (s, e) => Next();
            _finish.Click += (s, e) => End(FinishClick, DialogResult.OK);
            _cancel.Click += (s, e) => End(CancelClick, DialogResult.Cancel);
        }

        public WizardPageCollection Pages { get; private set; }

        public event WizardCommandButtonClickEventHandler NextClick;
        public event CancelEventHandler FinishClick;
        public event CancelEventHandler CancelClick;

        // Called when pages are added: each fills the area between the title and the buttons.
        internal void PagesChanged()
        {
            foreach (var page in Pages)
            {
                if (!Controls.Contains(page)) Controls.Add(page);
                page.Dock = DockStyle.Fill;
                page.BringToFront();
                page.TextChanged -= Page_TextChanged;
                page.TextChanged += Page_TextChanged;
            }
            if (_index < 0 && Pages.Count > 0) _index = 0;
            ShowPage();
        }

        private void Page_TextChanged(object sender, EventArgs e)
        {
            ShowPage();
        }

        private void ShowPage()
        {
            for (var i = 0; i < Pages.Count; i++) Pages[i].Visible = i == _index;
            var last = _index == Pages.Count - 1;
            _title.Text = _index >= 0 ? Pages[_index].Text : "";
            _back.Enabled = _index > 0;
            _next.Visible = !last;
            _finish.Visible = last;
        }

        private void Next()
        {
            if (_index < 0) return;
            NextClick?.Invoke(this, new WizardCommandButtonClickEventArgs());
            Go(1);
        }

        private void Go(int step)
        {
            var index = _index + step;
            if (index < 0 || index >= Pages.Count) return;
            _index = index;
            ShowPage();
        }

        private void End(CancelEventHandler handler, DialogResult result)
        {
            var args = new CancelEventArgs();
            handler?.Invoke(this, args);
            if (args.Cancel) return;
            var form = FindForm();
            if (form == null) return;
            form.DialogResult = result;
            if (!form.Modal) form.Close();
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class WizardPageCollection : Collection<BaseWizardPage>
    {
        private readonly WizardControl _owner;

        internal WizardPageCollection(WizardControl owner)
        {
            _owner = owner;
        }

        public void AddRange(BaseWizardPage[] pages)
        {
            foreach (var page in pages) Items.Add(page);
            _owner.PagesChanged();
        }
    }
}
