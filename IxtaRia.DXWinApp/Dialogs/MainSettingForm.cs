/*
 * Runs the settings dialog. On load it resolves three presentation models from IoC, prepares two
 * of them and initializes the controls that implement IInitialization. Picking a node in the side
 * tree opens the tab whose index is stored in that node. When the dialog closes with OK, car
 * parameters are saved first, and a failed save can keep the dialog open. The other settings are
 * saved only after that save succeeds.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using IxtaRia.DXWinApp.Controls;
using IxtaRia.DXWinApp.Infrastructure;
using IxtaRia.DXWinApp.PresentationModels;
using IxtaRia.DXWinApp.Utils.Extension;
using DevExpress.XtraEditors;

namespace IxtaRia.DXWinApp.Dialogs
{
    public partial class MainSettingForm : XtraForm
    {
        private CarParameterPresentationModel _carParameterPM;

        NotificationSettingPresentationModel _notificationSettingPresentationModel;
        GeneralSettingPresentationModel _generalSettingsPresentationModel;
        public MainSettingForm()
        {
            InitializeComponent();
        }

        private void MainSettingForm_Load(object sender, EventArgs e)
        {
            _carParameterPM = IoC.Resolve<CarParameterPresentationModel>();
            _notificationSettingPresentationModel = IoC.Resolve<NotificationSettingPresentationModel>();
            _generalSettingsPresentationModel = IoC.Resolve<GeneralSettingPresentationModel>();

            _carParameterPM.Initialize();
            _generalSettingsPresentationModel.Init();

            // The tabs' controls take the models prepared above; treeListSetting's nodes, one per
            // tab page, come from the designer.
            this.GetControls<IInitialization>(true).ToList().ForEach(c => c.Initialize());
        }

         private void treeListSetting_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // The designer's nodes carry colId values 0 to 4 in the same order as TabPages, so the
            // node "Пробеги ТС" (4) opens tabMileageSettings.
            tabControlSetting.SelectedTabPage = tabControlSetting.TabPages[(int)e.Node.GetValue(colId)];

        }
        private void MainSettingForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Any result other than OK skips all saving.
            if (DialogResult == DialogResult.OK)
            {
                try
                {
                    _carParameterPM.Save(true);
                }
                catch (ArgumentException ex)
                {
                    // Choosing OK retries the same save. Choosing Cancel sets e.Cancel, so the
                    // dialog stays open and nothing is saved.
                    if (XtraMessageBox.Show(ex.Message, "Ошибка", MessageBoxButtons.OKCancel, MessageBoxIcon.Error) == DialogResult.OK)
                        _carParameterPM.Save(true);
                    else
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                catch (ParameterNameNullOrEmptyException)
                {
                    XtraMessageBox.Show("Не задано имя параметра", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Node 2 is the "Типы параметров" entry, where parameter names are edited.
                    treeListSetting.Nodes[2].Selected = true;
                    e.Cancel = true;
                    return;
                }

                // This is reached only after the car parameter save returns, so a cancelled close
                // leaves the notification and general settings unsaved too.
                SettingsManager.Settings.CarParameterList = _carParameterPM.Items;
                _notificationSettingPresentationModel.Save();
                _generalSettingsPresentationModel.Save();
            }
        }
    }
}
