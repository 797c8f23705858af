// Stand-in for the DevExpress suite (not served here) on plain Windows Forms: shows a splash form or a wait form
// (a form of the given type, made anew each time) on the calling (UI) thread.
// - A SplashScreen type: shown at once when the manager is made, closed when the parent form is first shown.
// - Any other type (a WaitForm): shown by ShowWaitForm, closed by CloseWaitForm.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraSplashScreen
{
    // Base of the program's splash form: borderless, centred, above other windows.
    public class SplashScreen : XtraForm
    {
        public SplashScreen()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
        }
    }

    public class SplashScreenManager
    {
        private readonly Type _formType;
        private Form _form;

        public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut)
        {
            _formType = splashFormType;
            if (typeof(SplashScreen).IsAssignableFrom(splashFormType))
            {
                ShowForm();
                if (parentForm != null) parentForm.Shown += (s, e) => CloseForm();
                else CloseForm();
            }
        }

        public void ShowWaitForm()
        {
            ShowForm();
        }

        public void CloseWaitForm()
        {
            CloseForm();
        }

        private void ShowForm()
        {
            if (_form != null) return;
            _form = (Form)Activator.CreateInstance(_formType);
            _form.Show();
            _form.Refresh();
        }

        private void CloseForm()
        {
            if (_form == null) return;
            _form.Close();
            _form.Dispose();
            _form = null;
        }
    }
}

namespace DevExpress.XtraWaitForm
{
    // Base of the program's wait form: borderless, centred, above other windows; the derived form brings its content.
    public class WaitForm : XtraForm
    {
        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
        }
    }
}
