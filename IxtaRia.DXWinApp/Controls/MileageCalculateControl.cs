/*
 * Lets the user pick a date range, calculate mileage and engine hours for the ticked vehicles, and
 * see the per-vehicle totals in a grid. Initialize must run before any handler fires: it resolves
 * the two presentation models, subscribes to the mileage model and its update service, and fills
 * the date editors. A click on Calculate sets the model's period and car list, then awaits the
 * update service while its progress and message events redraw the grid, the bar and the label. The
 * grid itself is rebuilt only when the model reports an "ItemsChange" property change.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IxtaRia.Businesslogic;
using IxtaRia.DXWinApp.Infrastructure;
using IxtaRia.DXWinApp.PresentationModels;
using IxtaRia.DXWinApp.Utils.Extension;

namespace IxtaRia.DXWinApp.Controls
{
    /// <summary>
    /// Расчёт пробега и моточасов отмеченных ТС за период
    /// </summary>
    public partial class MileageCalculateControl : XtraUserControl, IInitialization
    {
        private MileagePresentationModel _mileagePresentationModel;
        private CheckedCarPresentationModel _checkedCarPresentationModel;
        /// <summary>
        /// Counts progress events since the current calculation began; it is reset to zero at each
        /// start.
        /// </summary>
        private int _progress;

        public MileageCalculateControl()
        {
            InitializeComponent();
        }

        public void Initialize()
        {
            _mileagePresentationModel = IoC.Resolve<MileagePresentationModel>();
            _checkedCarPresentationModel = IoC.Resolve<CheckedCarPresentationModel>();

            _mileagePresentationModel.PropertyChanged += _mileagePresentationModel_PropertyChanged;
            _mileagePresentationModel.UpdateService.UpdateProgress += UpdateService_UpdateProgress;
            _mileagePresentationModel.UpdateService.UpdateApplying += UpdateService_UpdateApplying;
            Disposed += MileageCalculateControl_Disposed;

            // The model fills StartTime and EndTime here, and the editors show only their date
            // parts.
            _mileagePresentationModel.InitializeDateRange();
            dateEditStart.EditValue = _mileagePresentationModel.StartTime.Date;
            dateEditEnd.EditValue = _mileagePresentationModel.EndTime.Date;
        }

        /// <summary>
        /// Detaches the three handlers attached in Initialize, so the resolved model no longer
        /// calls back into this disposed control.
        /// </summary>
        private void MileageCalculateControl_Disposed(object sender, EventArgs e)
        {
            _mileagePresentationModel.PropertyChanged -= _mileagePresentationModel_PropertyChanged;
            _mileagePresentationModel.UpdateService.UpdateProgress -= UpdateService_UpdateProgress;
            _mileagePresentationModel.UpdateService.UpdateApplying -= UpdateService_UpdateApplying;
        }

        private async void btnCalculate_Click(object sender, EventArgs e)
        {
            if (!_mileagePresentationModel.IsAutographInitialize)
            {
                XtraMessageBox.Show("Автограф не инициализирован", "Расчёт пробега", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Both editors must hold a DateTime, because these casts throw on an empty editor.
            _mileagePresentationModel.StartTime = (DateTime)dateEditStart.EditValue;
            // The chosen end date counts as a whole day.
            _mileagePresentationModel.EndTime = ((DateTime)dateEditEnd.EditValue).Date.AddDays(1);
            // Groups carry no device: only the ticked vehicles are calculated.
            _mileagePresentationModel.InitializeCarList(_checkedCarPresentationModel.CheckedCarList.Where(c => !c.IsGroup));
            // The number of items returned becomes the progress bar's maximum, so each progress
            // event moves the bar by one step.
            var mileageList = _mileagePresentationModel.LoadRangeTime();

            _progress = 0;
            progressBarCalculate.Maximum = mileageList.Count;
            progressBarCalculate.Value = 0;
            labelProgress.Text = "Расчёт пробега";
            // Calculate stays disabled while a run is in progress, so a second run cannot start
            // over the first; Stop is enabled only during a run.
            btnCalculate.Enabled = false;
            btnStop.Enabled = true;
            try
            {
                // The await resumes on the UI thread, and the finally block runs whether the run
                // completes, is stopped or throws, so the buttons are always restored.
                await _mileagePresentationModel.UpdateService.UpdateAsync(mileageList);
            }
            finally
            {
                _mileagePresentationModel.LoadResult();
                // The bar is forced to full even when the run was stopped early.
                progressBarCalculate.Value = progressBarCalculate.Maximum;
                labelProgress.Text = "Готово";
                btnCalculate.Enabled = true;
                btnStop.Enabled = false;
            }
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            // Only asks the service to stop; the finally block in btnCalculate_Click resets the
            // buttons once UpdateAsync returns.
            _mileagePresentationModel.UpdateService.Stop();
        }

        private void UpdateService_UpdateProgress(object sender, EventArgs e)
        {
            // Raised before each car: what is done so far is shown as it comes.
            this.InvokeIfNecessary(() =>
            {
                _mileagePresentationModel.LoadResult();
                // The post-increment shows the count before this event and Math.Min keeps it
                // within range: with Maximum 4, four events show 0, 1, 2 and 3, and the finally
                // block fills the bar. Without Math.Min, extra events would push Value past
                // Maximum and throw ArgumentOutOfRangeException.
                progressBarCalculate.Value = Math.Min(_progress++, progressBarCalculate.Maximum);
            });
        }

        private void UpdateService_UpdateApplying(object sender, MessageEventArgs e)
        {
            // Goes through InvokeIfNecessary, as the progress handler does, before touching the
            // label.
            this.InvokeIfNecessary(() => labelProgress.Text = "Расчёт: " + e.Message);
        }

        private void _mileagePresentationModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only this property name triggers a rebuild; all other notifications are ignored.
            if (e.PropertyName == "ItemsChange")
            {
                ShowResult();
            }
        }

        /// <summary>
        /// Rebuilds the grid from scratch. The four cells must follow the grid's column order, and
        /// "0.##" prints 12.345 as "12.35" and 7 as "7".
        /// </summary>
        private void ShowResult()
        {
            gridResult.Rows.Clear();
            foreach (var item in _mileagePresentationModel.Items)
            {
                gridResult.Rows.Add(item.Car.Name, item.Distance.ToString("0.##"), item.Hours.ToString("0.##"), item.Hours2.ToString("0.##"));
            }
        }
    }
}
