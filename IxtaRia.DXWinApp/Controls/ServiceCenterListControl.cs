/*
 * Shows service centers from the service center model in a read-only grid and lets the user reload
 * all of them, search near the selected car, or open an address on the map. Initialize must run
 * before any handler, since it resolves both models and subscribes to their events. Every path
 * ends in ShowList, which rebinds the grid to the model's current Items. The list is reloaded at
 * start, on the "all points" button and when the check point file path setting changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IxtaRia.Businesslogic;
using IxtaRia.DXWinApp.Infrastructure;
using IxtaRia.DXWinApp.PresentationModels;

namespace IxtaRia.DXWinApp.Controls
{
    /// <summary>
    /// Сервисные центры: точки файла контрольных точек и ближайшие к выбранному ТС.
    /// </summary>
    public partial class ServiceCenterListControl : XtraUserControl, IInitialization
    {
        private ServiceCenterPM _serviceCenterPM;
        private CarPresentationModel _carPresentationModel;

        public ServiceCenterListControl()
        {
            InitializeComponent();
        }

        public void Initialize()
        {
            _serviceCenterPM = IoC.Resolve<ServiceCenterPM>();
            _carPresentationModel = IoC.Resolve<CarPresentationModel>();

            // Subscribed before the first load, so an error message raised by that load is already
            // shown as a warning box.
            _serviceCenterPM.onErrorMessage += _serviceCenterPM_onErrorMessage;
            // MainForm's handler, attached before this one, re-reads the list from the new file.
            SettingsManager.Settings.PropertyChanged += Settings_PropertyChanged;

            LoadServiceCenterList();
        }

        private void Settings_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any other setting change leaves the list as it is.
            if (e.PropertyName == "CheckPointFilePath")
            {
                LoadServiceCenterList();
            }
        }

        private void _serviceCenterPM_onErrorMessage(object sender, MessageEventArgs e)
        {
            XtraMessageBox.Show(e.Message, "Сервисные центры", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void buttonAll_Click(object sender, EventArgs e)
        {
            LoadServiceCenterList();
        }

        private void buttonNear_Click(object sender, EventArgs e)
        {
            // With no car selected the click does nothing and the grid keeps its rows.
            if (_carPresentationModel.SelectedItem != null)
            {
                _serviceCenterPM.SearchNearServiceCenter(_carPresentationModel.SelectedItem);
                ShowList();
            }
        }

        private void buttonShowAddress_Click(object sender, EventArgs e)
        {
            if (gridServiceCenter.CurrentRow != null)
            {
                // The grid's double-click also comes here; the address is read from the current
                // row's address column by index.
                _serviceCenterPM.ShowAddressOnMap((string)gridServiceCenter.CurrentRow.Cells[columnAddress.Index].Value);
            }
        }

        private void LoadServiceCenterList()
        {
            _serviceCenterPM.LoadServiceCenterList();
            ShowList();
        }

        /// <summary>
        /// After a search the rows come nearest first with their distance, and the first is highlighted.
        /// </summary>
        private void ShowList()
        {
            // ToList binds a separate list, so the grid changes only when it is rebound here after
            // each model call.
            gridServiceCenter.DataSource = _serviceCenterPM.Items.ToList();
            columnDistance.Visible = _serviceCenterPM.HightlightFistRow;
            // The row count check keeps an empty search result from indexing a missing first row.
            if (_serviceCenterPM.HightlightFistRow && gridServiceCenter.Rows.Count > 0)
            {
                gridServiceCenter.Rows[0].DefaultCellStyle.BackColor = Color.FromArgb(204, 255, 204);
            }
        }
    }
}
