using System;
using System.Windows.Forms;
using IxtaRia.DXWinApp.Infrastructure;
using IxtaRia.DXWinApp.PresentationModels;

namespace IxtaRia.DXWinApp.Controls
{
    /// <summary>
    /// Состояния ТС на прохождении ТО: отметка пройденных
    /// </summary>
    public partial class InspectionControl : DevExpress.XtraEditors.XtraUserControl, IInitialization
    {
        private TechnicalConditionPresentationModel _technicalConditionPM;
        private bool _loading;

        public InspectionControl()
        {
            InitializeComponent();
        }

        public void Initialize()
        {
            _technicalConditionPM = IoC.Resolve<TechnicalConditionPresentationModel>();
            UpdateData();
        }

        /// <summary>
        /// Shows the model's Items, none of them ticked. Row i is Items[i] and CheckStatusList[i].
        /// </summary>
        public void UpdateData()
        {
            _technicalConditionPM.CreateCheckStatusList();
            _loading = true;
            dataGridViewInspection.Rows.Clear();
            if (_technicalConditionPM.Items != null)
            {
                var index = 0;
                foreach (var condition in _technicalConditionPM.Items)
                {
                    dataGridViewInspection.Rows.Add(false, condition.Car.Name,
                        condition.Parameter == null ? "" : condition.Parameter.Name, condition.UpdateTime);
                    dataGridViewInspection.Rows[index].DefaultCellStyle.BackColor = _technicalConditionPM.GetInspectionColor(index);
                    index++;
                }
            }
            _loading = false;
        }

        private void dataGridViewInspection_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A tick is committed at once, not only when the cell is left.
            if (e.ColumnIndex == columnCheck.Index)
                dataGridViewInspection.EndEdit();
        }

        private void dataGridViewInspection_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (_loading || e.RowIndex < 0 || e.ColumnIndex != columnCheck.Index)
                return;
            var index = e.RowIndex;
            var row = dataGridViewInspection.Rows[index];
            var check = Equals(row.Cells[columnCheck.Index].Value, true);
            // A ticked condition takes the inspection time; an unticked one gets its stored state
            // back. Both are kept or dropped when the inspection is passed or cancelled.
            _technicalConditionPM.CheckStatusList[index] = check;
            if (check)
                _technicalConditionPM.Inspect(index);
            else
                _technicalConditionPM.Cancel(index);
            row.Cells[columnUpdateTime.Index].Value = _technicalConditionPM.SelectedItem.UpdateTime;
            row.DefaultCellStyle.BackColor = _technicalConditionPM.GetInspectionColor(index);
        }
    }
}
