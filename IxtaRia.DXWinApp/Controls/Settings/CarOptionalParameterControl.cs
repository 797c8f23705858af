/*
 * Lists the optional car parameters, each with the names of the cars that carry it, and deletes
 * the one the user picks. Initialize resolves the model, subscribes to its PropertyChanged and
 * unsubscribes on Disposed, so a disposed control gets no more notifications. The grid is cleared
 * and rebuilt on every "ItemsChange" notification. Each row keeps its CarParameter in Tag, which
 * the delete button reads back.
 */
using System;
using System.ComponentModel;
using System.Linq;
using IxtaRia.DomainModel;
using IxtaRia.DXWinApp.Infrastructure;
using IxtaRia.DXWinApp.PresentationModels;
using DevExpress.XtraEditors;

namespace IxtaRia.DXWinApp.Controls.Settings
{
    /// <summary>
    /// Необязательные параметры, заданные у отдельных ТС, и их удаление
    /// </summary>
    public partial class CarOptionalParameterControl : XtraUserControl, IInitialization
    {
        private CarParameterPresentationModel _carParameterPM;

        public CarOptionalParameterControl()
        {
            InitializeComponent();
        }

        public void Initialize()
        {
            _carParameterPM = IoC.Resolve<CarParameterPresentationModel>();
            _carParameterPM.PropertyChanged += _carParameterPM_PropertyChanged;
            Disposed += CarOptionalParameterControl_Disposed;
            ShowParameters();
        }

        private void CarOptionalParameterControl_Disposed(object sender, EventArgs e)
        {
            _carParameterPM.PropertyChanged -= _carParameterPM_PropertyChanged;
        }

        private void _carParameterPM_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "ItemsChange")
            {
                ShowParameters();
            }
        }

        private void ShowParameters()
        {
            gridParameters.Rows.Clear();
            foreach (var parameter in _carParameterPM.CarOptionalParameterList)
            {
                // Distinct drops repeated car names: cars named A, B, A show as "A, B".
                var cars = _carParameterPM.GetCarListByParameter(parameter).Select(c => c.Name).Distinct();
                // Rows.Add returns the new row's index, which is used to fetch that row and tag
                // it.
                var row = gridParameters.Rows[gridParameters.Rows.Add(parameter.Name, string.Join(", ", cars))];
                row.Tag = parameter;
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // With no current row, as in an empty grid, nothing is deleted.
            if (gridParameters.CurrentRow == null)
            {
                return;
            }
            // The model's SelectedItem is set first because the shared delete routine works on the
            // model's selection; the grid changes only when the model raises "ItemsChange".
            _carParameterPM.SelectedItem = (CarParameter)gridParameters.CurrentRow.Tag;
            CarParameterControl.DeleteParameter(_carParameterPM);
        }
    }
}
