using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using IxtaRia.Businesslogic;
using IxtaRia.DomainModel;
using IxtaRia.DXWinApp.Infrastructure;
using IxtaRia.DXWinApp.PresentationModels;
using IxtaRia.DXWinApp.Services;

namespace IxtaRia.DXWinApp.Controls
{
    /// <summary>
    /// Журнал событий: условия ТС, покрытых выбором в дереве, с цветами по срокам.
    /// </summary>
    public partial class CarLogControl : XtraUserControl, IInitialization
    {
        /// <summary>
        /// The log's grid, printed as it is shown.
        /// </summary>
        public class LogGrid : DataGridView, IPrintable
        {
        }

        private LogPresentationModel _logPresentationModel;
        private CarPresentationModel _carPresentationModel;
        private int _progress;
        private bool _hasCars;

        public CarLogControl()
        {
            InitializeComponent();
        }

        public void Initialize()
        {
            _logPresentationModel = IoC.Resolve<LogPresentationModel>();
            _carPresentationModel = IoC.Resolve<CarPresentationModel>();

            _carPresentationModel.PropertyChanged += _carPresentationModel_PropertyChanged;
            _logPresentationModel.PropertyChanged += _logPresentationModel_PropertyChanged;
            _logPresentationModel.UpdateService.UpdateProgress += UpdateService_UpdateProgress;
            _logPresentationModel.UpdateService.UpdateApplying += UpdateService_UpdateApplying;

            comboBoxNotification.SelectedIndex = 0;
            comboBoxCriterion.SelectedIndex = 0;
            comboBoxNotification.SelectedIndexChanged += comboBoxFilter_SelectedIndexChanged;
            comboBoxCriterion.SelectedIndexChanged += comboBoxFilter_SelectedIndexChanged;
        }

        /// <summary>
        /// Обновление данных с Автографа по показанным условиям.
        /// </summary>
        public async void UpdateAutographData()
        {
            if (!_logPresentationModel.IsAutographInitialize)
            {
                XtraMessageBox.Show("Автограф не инициализирован", "Обновление данных", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (_hasCars)
            {
                // The shown conditions are read again: an edit or an inspection saved since the log
                // was loaded would otherwise be written back as it was.
                var shown = gridLog.Rows.Cast<DataGridViewRow>().Select(r => ((TechnicalCondition)r.Tag).Id).ToList();
                _logPresentationModel.Init(_logPresentationModel.CurrentCarList);
                _logPresentationModel.Items = _logPresentationModel.Items.Where(c => shown.Contains(c.Id)).ToList();
            }
            var conditions = gridLog.Rows.Cast<DataGridViewRow>().Select(r => (TechnicalCondition)r.Tag).ToList();
            _progress = 0;
            progressBarUpdate.Maximum = Math.Max(conditions.Count, 1);
            progressBarUpdate.Value = 0;
            labelUpdate.Text = "Обновление данных с Автографа";
            panelUpdate.Visible = true;
            try
            {
                // A stopped update returns false and leaves the time of the last full update.
                if (await _logPresentationModel.UpdateService.UpdateAsync(conditions))
                {
                    _logPresentationModel.LastAutographUpdate = DateTime.Now;
                }
            }
            finally
            {
                panelUpdate.Visible = false;
                ShowLog();
            }
        }

        /// <summary>
        /// Предварительный просмотр журнала для печати.
        /// </summary>
        public void Print()
        {
            using (var printService = new PrintService())
            {
                printService.ShowPrintPreview(gridLog);
            }
        }

        private void _carPresentationModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A rename, a new group or a delete reads the car list again, and so does a condition
            // saved, deleted or inspected (CarListControl): the log shows them as they now stand.
            if (e.PropertyName == "SelectedItem" || e.PropertyName == "ItemsChange")
            {
                LoadLog();
            }
        }

        /// <summary>
        /// The conditions of the cars that the tree's selection covers.
        /// </summary>
        private void LoadLog()
        {
            var carList = _carPresentationModel.GetCurrentCarList();
            _logPresentationModel.CurrentSelectedCar = _carPresentationModel.SelectedItem;
            // Init keeps the previous list when given no cars, so a selection without cars
            // shows an empty log and leaves the filters nothing to work on.
            _hasCars = carList.Any();
            if (_hasCars)
            {
                _logPresentationModel.Init(carList);
                FilterLog();
            }
            else
            {
                _logPresentationModel.Items = new TechnicalCondition[0];
            }
        }

        /// <summary>
        /// The selection's conditions, narrowed by the filters that the two boxes show.
        /// </summary>
        private void FilterLog()
        {
            var selection = _logPresentationModel.FilterByGroup().ToList();
            _logPresentationModel.FilterBy();
            _logPresentationModel.Items = _logPresentationModel.Items.Where(selection.Contains).ToList();
        }

        private void _logPresentationModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "ItemsChange")
            {
                ShowLog();
            }
        }

        private void comboBoxFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            _logPresentationModel.NotificationSelectedIndex = comboBoxNotification.SelectedIndex;
            _logPresentationModel.CriterionSelectedIndex = comboBoxCriterion.SelectedIndex;
            if (_hasCars)
            {
                FilterLog();
            }
        }

        private void gridLog_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                _logPresentationModel.CurrentCar = (TechnicalCondition)gridLog.Rows[e.RowIndex].Tag;
            }
        }

        /// <summary>
        /// Raised on the UI thread, once per condition and once per earlier record of it.
        /// </summary>
        private void UpdateService_UpdateProgress(object sender, EventArgs e)
        {
            _progress++;
            progressBarUpdate.Maximum = Math.Max(_logPresentationModel.UpdateService.Count, _progress);
            progressBarUpdate.Value = _progress;
        }

        /// <summary>
        /// Raised on the mileage service's worker thread for each period it asks AutoGRAPH for.
        /// </summary>
        private void UpdateService_UpdateApplying(object sender, MessageEventArgs e)
        {
            if (IsHandleCreated)
            {
                BeginInvoke((Action)(() => labelUpdate.Text = "Обновление: " + e.Message));
            }
        }

        private void buttonStop_Click(object sender, EventArgs e)
        {
            _logPresentationModel.UpdateService.Stop();
        }

        private void ShowLog()
        {
            gridLog.Rows.Clear();
            if (_logPresentationModel.Items == null)
            {
                return;
            }
            foreach (var condition in _logPresentationModel.Items)
            {
                var row = gridLog.Rows[gridLog.Rows.Add(
                    condition.Parameter != null ? condition.Parameter.Name : null,
                    condition.Car.Name,
                    condition.TimeCriterion != null ? condition.TimeCriterion.Current.ToShortDateString() : null,
                    condition.TimeCriterion != null ? condition.TimeCriterion.LimitValue.ToShortDateString() : null,
                    condition.TimeCriterion != null ? (object)condition.TimeCriterion.Left : null,
                    condition.DistanceCriterion != null ? (object)Math.Round(condition.DistanceCriterion.Current, 1) : null,
                    condition.DistanceCriterion != null ? (object)Math.Round(condition.DistanceCriterion.LimitValue, 1) : null,
                    condition.DistanceCriterion != null ? (object)Math.Round(condition.DistanceCriterion.Left, 1) : null,
                    condition.HoursCriterion != null ? (object)Math.Round(condition.HoursCriterion.Current, 1) : null,
                    condition.HoursCriterion != null ? (object)Math.Round(condition.HoursCriterion.LimitValue, 1) : null,
                    condition.HoursCriterion != null ? (object)Math.Round(condition.HoursCriterion.Left, 1) : null)];
                row.Tag = condition;
                row.DefaultCellStyle.BackColor = _logPresentationModel.GetConditionRowColor(condition);
                // A criterion the condition does not have keeps the row's colour.
                if (condition.TimeCriterion != null)
                {
                    SetCellColor(row, columnTimeCurrent, _logPresentationModel.GetTimeCellColor(condition));
                }
                if (condition.DistanceCriterion != null)
                {
                    SetCellColor(row, columnDistanceCurrent, _logPresentationModel.GetDistanceCellColor(condition));
                }
                if (condition.HoursCriterion != null)
                {
                    SetCellColor(row, columnHoursCurrent, _logPresentationModel.GetHoursCellColor(condition));
                }
                if (_logPresentationModel.CurrentCar != null && _logPresentationModel.CurrentCar.Id == condition.Id)
                {
                    gridLog.CurrentCell = row.Cells[0];
                }
            }
        }

        /// <summary>
        /// The three cells of a criterion (current, limit, left) take its colour.
        /// </summary>
        private static void SetCellColor(DataGridViewRow row, DataGridViewColumn firstColumn, Color color)
        {
            for (int i = firstColumn.Index; i < firstColumn.Index + 3; i++)
            {
                row.Cells[i].Style.BackColor = color;
            }
        }
    }
}
