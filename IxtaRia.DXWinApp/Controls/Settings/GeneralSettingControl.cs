/*
 * Edits three paths held in a presentation model resolved through IoC: the database file, the
 * settings folder and the checkpoint file. Initialize first copies the model's values into the
 * text boxes and only then subscribes EditValueChanged handlers that write each box's Text back,
 * so the initial fill does not write into the model. The "..." buttons open a file or folder
 * dialog that starts from the current text. On OK they set EditValue, which passes through the
 * same handlers into the model.
 */
using System;
using System.Windows.Forms;
using IxtaRia.DXWinApp.Infrastructure;
using IxtaRia.DXWinApp.PresentationModels;
using DevExpress.XtraEditors;

namespace IxtaRia.DXWinApp.Controls.Settings
{
    /// <summary>
    /// Общие настройки: файл базы данных, папка настроек, файл контрольных точек
    /// </summary>
    public partial class GeneralSettingControl : XtraUserControl, IInitialization
    {
        private GeneralSettingPresentationModel _generalSettingPresentationModel;

        public GeneralSettingControl()
        {
            InitializeComponent();
        }

        public void Initialize()
        {
            // The form has already read the stored paths into the model (Init).
            _generalSettingPresentationModel = IoC.Resolve<GeneralSettingPresentationModel>();

            textEditDataBaseFile.EditValue = _generalSettingPresentationModel.DataBaseFile;
            textEditSettingsPath.EditValue = _generalSettingPresentationModel.SettingsPath;
            textEditCheckPointFile.EditValue = _generalSettingPresentationModel.CheckPointFile;

            textEditDataBaseFile.EditValueChanged += (s, e) => _generalSettingPresentationModel.DataBaseFile = textEditDataBaseFile.Text;
            textEditSettingsPath.EditValueChanged += (s, e) => _generalSettingPresentationModel.SettingsPath = textEditSettingsPath.Text;
            textEditCheckPointFile.EditValueChanged += (s, e) => _generalSettingPresentationModel.CheckPointFile = textEditCheckPointFile.Text;
        }

        private void btnDataBaseFile_Click(object sender, EventArgs e)
        {
            // With CheckFileExists off, the user can name a database file that does not exist yet.
            using (var dialog = new OpenFileDialog { Filter = "База данных (*.db3)|*.db3|Все файлы (*.*)|*.*", CheckFileExists = false, FileName = textEditDataBaseFile.Text })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    textEditDataBaseFile.EditValue = dialog.FileName;
            }
        }

        private void btnSettingsPath_Click(object sender, EventArgs e)
        {
            // The dialog starts at the folder already typed in the box.
            using (var dialog = new FolderBrowserDialog { SelectedPath = textEditSettingsPath.Text })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    textEditSettingsPath.EditValue = dialog.SelectedPath;
            }
        }

        private void btnCheckPointFile_Click(object sender, EventArgs e)
        {
            // Here CheckFileExists keeps its default, so only an existing file can be picked.
            using (var dialog = new OpenFileDialog { Filter = "Все файлы (*.*)|*.*", FileName = textEditCheckPointFile.Text })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    textEditCheckPointFile.EditValue = dialog.FileName;
            }
        }
    }
}
