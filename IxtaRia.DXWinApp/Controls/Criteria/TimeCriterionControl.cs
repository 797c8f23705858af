using System;
using DevExpress.XtraVerticalGrid.Events;
using IxtaRia.DXWinApp.Infrastructure;
using IxtaRia.DXWinApp.PresentationModels;

namespace IxtaRia.DXWinApp.Controls.Criteria
{
    /// <summary>
    /// Критерий по времени выбранного состояния ТС и его уведомление
    /// </summary>
    public partial class TimeCriterionControl : DevExpress.XtraEditors.XtraUserControl, IInitialization
    {
        private TechnicalConditionPresentationModel _technicalConditionPM;

        public TimeCriterionControl()
        {
            InitializeComponent();
        }

        public void Initialize()
        {
            _technicalConditionPM = IoC.Resolve<TechnicalConditionPresentationModel>();
        }

        /// <summary>
        /// Shows the selected condition's criterion. Its notification is filled in here, from the
        /// condition's parameter or else the default, since the parameter may have been chosen
        /// only after the criterion was added.
        /// </summary>
        public void UpdateData()
        {
            _technicalConditionPM.SetTimeNotification();
            propertyGridCriterion.SelectedObject = _technicalConditionPM.TimeCriteria;
            propertyGridNotification.SelectedObject = _technicalConditionPM.TimeNotification;
        }

        private void propertyGridCriterion_RowChanged(object sender, RowChangedEventArgs e)
        {
            CriterionEditing.Time(_technicalConditionPM).RowChanged(propertyGridCriterion, e);
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            CriterionEditing.Time(_technicalConditionPM).Update(propertyGridCriterion);
        }
    }
}
