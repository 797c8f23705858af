using System.Reflection;
using DevExpress.XtraEditors;

namespace IxtaRia.DXWinApp.Dialogs
{
    /// <summary>
    /// О программе: название и версия
    /// </summary>
    public partial class AboutDialog : XtraForm
    {
        public AboutDialog()
        {
            InitializeComponent();
            // The stored program version, or the assembly's while none is stored.
            var version = SettingsManager.Settings.ProgramVersion;
            if (string.IsNullOrEmpty(version))
            {
                version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
            labelControlVersion.Text = "Версия " + version;
        }
    }
}
