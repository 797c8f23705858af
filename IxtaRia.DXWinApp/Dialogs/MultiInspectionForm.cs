using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IxtaRia.DXWinApp.Controls;
using IxtaRia.DXWinApp.Infrastructure;
using IxtaRia.DXWinApp.PresentationModels;
using IxtaRia.DXWinApp.Utils.Extension;

namespace IxtaRia.DXWinApp.Dialogs
{
    /// <summary>
    /// Прохождение ТО отмеченных ТС
    /// </summary>
    public partial class MultiInspectionForm : XtraForm
    {
        CheckedCarPresentationModel _checkedCarPresentationModel;
        TechnicalConditionPresentationModel _technicalConditionPresentationModel;

        public MultiInspectionForm()
        {
            InitializeComponent();
        }

        void MultiInspectionForm_Load(object sender, EventArgs e)
        {
            this.GetControls<IInitialization>(true).ToList().ForEach(c => c.Initialize());
            _checkedCarPresentationModel = IoC.Resolve<CheckedCarPresentationModel>();
            _technicalConditionPresentationModel = IoC.Resolve<TechnicalConditionPresentationModel>();
            _checkedCarPresentationModel.PropertyChanged += _checkedCarPresentationModel_PropertyChanged;
            LoadConditions();
        }

        private void _checkedCarPresentationModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Another tick or view changes the checked cars; the ticks of the shown conditions are
            // dropped with them.
            if (e.PropertyName == "Checked" || e.PropertyName == "ItemsChange")
            {
                _technicalConditionPresentationModel.CancelInspection();
                LoadConditions();
            }
        }

        /// <summary>
        /// The conditions of the checked cars, groups left out, become the model's Items under
        /// inspection.
        /// </summary>
        private void LoadConditions()
        {
            _technicalConditionPresentationModel.Items = _checkedCarPresentationModel.CheckedCarList
                .Where(car => !car.IsGroup)
                .SelectMany(car => _technicalConditionPresentationModel.GetConditionByCarId(car))
                .ToList();
            inspectionControl1.UpdateData();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCANCEL_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        void MultiInspectionForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            _checkedCarPresentationModel.PropertyChanged -= _checkedCarPresentationModel_PropertyChanged;
            // Any close other than OK cancels the inspection, as InspectionDialog does.
            if (DialogResult == DialogResult.OK)
            {
                _technicalConditionPresentationModel.PassInspection();
                // The inspection is saved without OnSave; Update raises it so the main window
                // shows the new state.
                if (_technicalConditionPresentationModel.Items.Any())
                    _technicalConditionPresentationModel.Update();
            }
            else
            {
                _technicalConditionPresentationModel.CancelInspection();
            }
        }
    }
}
