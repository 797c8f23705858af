using System;
using DevExpress.XtraVerticalGrid.Events;
using IxtaRia.DXWinApp.Infrastructure;
using IxtaRia.DXWinApp.PresentationModels;

namespace IxtaRia.DXWinApp.Controls.Criteria
{
    /// <summary>
    /// Критерий по расстоянию выбранного состояния ТС и его уведомление
    /// </summary>
    public partial class DistanceCriterionControl : DevExpress.XtraEditors.XtraUserControl, IInitialization
    {
        private TechnicalConditionPresentationModel _technicalConditionPM;

        public DistanceCriterionControl()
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
            _technicalConditionPM.SetDistanceNotification();
            propertyGridCriterion.SelectedObject = _technicalConditionPM.DistanceCriteria;
            propertyGridNotification.SelectedObject = _technicalConditionPM.DistanceNotification;
        }

        private void propertyGridCriterion_RowChanged(object sender, RowChangedEventArgs e)
        {
            CriterionEditing.Distance(_technicalConditionPM).RowChanged(propertyGridCriterion, e);
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            CriterionEditing.Distance(_technicalConditionPM).Update(propertyGridCriterion);
        }
    }
}
