/*
 * Shows three check boxes for the time, distance and hours criteria and keeps them in step with
 * the technical condition presentation model taken from the IoC container. Initialize fetches the
 * model and sets each box from its selected item. After that, each tick or untick calls the
 * model's matching add or delete method.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

using IxtaRia.DXWinApp.Infrastructure;
using IxtaRia.DXWinApp.PresentationModels;

namespace IxtaRia.DXWinApp.Controls
{
    public partial class CriterionSelectionControl : DevExpress.XtraEditors.XtraUserControl,IInitialization
    {
        /// <summary>
        /// Null until Initialize runs, and every handler dereferences it, so no box may change
        /// state before then.
        /// </summary>
        private TechnicalConditionPresentationModel _technicalConditionPM;

        public CriterionSelectionControl()
        {
            InitializeComponent();
        }

        public void Initialize()
        {
            // Assigned before the boxes are set, because setting a box to true raises its
            // CheckedChanged handler, which calls into this model.
            _technicalConditionPM = IoC.Resolve<TechnicalConditionPresentationModel>();
            // The boxes start as the selected condition has its criteria (EditCriterionDialog); a
            // box ticked here keeps the criterion the condition already has.
            checkEditTimeCriteria.Checked = _technicalConditionPM.SelectedItem.IsTimeCriterion;
            checkEditDistanceCriteria.Checked = _technicalConditionPM.SelectedItem.IsDistanceCriterion;
            checkEditHoursCriteria.Checked = _technicalConditionPM.SelectedItem.IsHoursCriterion;
        }

        private void checkEditTimeCriteria_CheckedChanged(object sender, EventArgs e)
        {
            // The designer wires this handler only to checkEditTimeCriteria, so the cast yields
            // that box.
            var checkEdit = sender as CheckEdit;

            // Checked is read after the change, so true means the box was just ticked.
            if (checkEdit.Checked)
            {
                _technicalConditionPM.AddTimeCriterion();
            }
            else
            {
                _technicalConditionPM.DeleteTimeCriterion();
            }
        }

        private void checkEditDistanceCriteria_CheckedChanged(object sender, EventArgs e)
        {
            var checkEdit = sender as CheckEdit;

            if (checkEdit.Checked)
            {
                _technicalConditionPM.AddDistanceCriterion();
            }
            else
            {
                _technicalConditionPM.DeleteDistanceCriterion();
            }
        }

        private void checkEditHoursCriteria_CheckedChanged(object sender, EventArgs e)
        {
            var checkEdit = sender as CheckEdit;

            if (checkEdit.Checked)
            {
                _technicalConditionPM.AddHoursCriterion();
            }
            else
            {
                _technicalConditionPM.DeleteHoursCriterion();
            }
        }
    }
}
