/*
 * Binds a property grid to one of the three criteria (time, distance or hours) of a
 * TechnicalConditionPresentationModel. Time, Distance and Hours pick that criterion's change,
 * update and getter members from the model. RowChanged recomputes the value that depends on the
 * edited field and then rebinds the grid. Update restarts the criterion and rebinds the grid the
 * same way.
 */
using System;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Events;
using IxtaRia.DXWinApp.PresentationModels;

namespace IxtaRia.DXWinApp.Controls.Criteria
{
    /// <summary>
    /// Editing one criterion of the selected condition in a property grid, shared by the criterion
    /// controls and AddTechnicalConditionDialog's criterion panels.
    /// </summary>
    public class CriterionEditing
    {
        /// <summary>
        /// Runs after Interval or Initial is edited, so the limit is worked out again from them.
        /// </summary>
        private readonly Action _changeLimitValue;
        /// <summary>
        /// Runs after LimitValue is edited, the reverse of the limit recalculation.
        /// </summary>
        private readonly Action _changeInterval;
        private readonly Action<DateTime> _update;
        /// <summary>
        /// A getter rather than a stored value, so each rebinding reads whatever criterion object
        /// the model holds at that moment.
        /// </summary>
        private readonly Func<object> _criterion;

        private CriterionEditing(Action changeLimitValue, Action changeInterval, Action<DateTime> update, Func<object> criterion)
        {
            _changeLimitValue = changeLimitValue;
            _changeInterval = changeInterval;
            _update = update;
            _criterion = criterion;
        }

        public static CriterionEditing Time(TechnicalConditionPresentationModel model)
        {
            return new CriterionEditing(model.ChangeTimeLimitValue, model.ChangeTimeInterval, model.UpdateTimeCriteria, () => model.TimeCriteria);
        }

        public static CriterionEditing Distance(TechnicalConditionPresentationModel model)
        {
            return new CriterionEditing(model.ChangeDistanceLimitValue, model.ChangeDistanceInterval, model.UpdateDistanceCriteria, () => model.DistanceCriteria);
        }

        public static CriterionEditing Hours(TechnicalConditionPresentationModel model)
        {
            return new CriterionEditing(model.ChangeHoursLimitValue, model.ChangeHoursInterval, model.UpdateHoursCriteria, () => model.HoursCriteria);
        }

        /// <summary>
        /// Событие изменения значения критерия
        /// </summary>
        public void RowChanged(PropertyGridControl grid, RowChangedEventArgs e)
        {
            // Interval and Initial both lead to a new limit, and LimitValue leads to a new
            // interval. Any other field name only rebinds the grid.
            if (e.Row.Properties.FieldName == "Interval")
            {
                _changeLimitValue();
            }
            if (e.Row.Properties.FieldName == "Initial")
            {
                _changeLimitValue();
            }
            if (e.Row.Properties.FieldName == "LimitValue")
            {
                _changeInterval();
            }
            // Rebinding makes the grid show the value the action above has just changed.
            grid.SelectedObject = _criterion();
        }

        /// <summary>
        /// Событие нажатия кнопки обновить
        /// </summary>
        public void Update(PropertyGridControl grid)
        {
            // Refreshes the criterion as of the current local time.
            _update(DateTime.Now);
            // The rebind sits between BeginDataUpdate and EndDataUpdate, so the grid refreshes
            // once for it.
            grid.BeginDataUpdate();
            grid.SelectedObject = _criterion();
            grid.EndDataUpdate();
        }
    }
}
