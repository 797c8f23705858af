/*
 * Shows, for the vehicle selected in the car list, its stored mileage per decade and a dated
 * series of distance and engine hours, along with cache record counts and buttons to clear that
 * vehicle's cache or the whole cache. A selection change sets the mileage model's CurrentCar,
 * which is null for a group or an empty selection, and then reloads. With a car, the model loads
 * the data and the grids are filled when it reports a "CarMileageData" change. Without a car, the
 * grids are cleared directly. Initialize must run first, and a reload also follows each cache
 * clear.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IxtaRia.DXWinApp.Infrastructure;
using IxtaRia.DXWinApp.PresentationModels;

namespace IxtaRia.DXWinApp.Controls
{
    /// <summary>
    /// Сохранённые пробеги по декадам для ТС, выбранного в списке
    /// </summary>
    public partial class MileageViewControl : XtraUserControl, IInitialization
    {
        private MileagePresentationModel _mileagePresentationModel;
        private CheckedCarPresentationModel _checkedCarPresentationModel;

        public MileageViewControl()
        {
            InitializeComponent();
        }

        public void Initialize()
        {
            _mileagePresentationModel = IoC.Resolve<MileagePresentationModel>();
            _checkedCarPresentationModel = IoC.Resolve<CheckedCarPresentationModel>();

            _checkedCarPresentationModel.PropertyChanged += _checkedCarPresentationModel_PropertyChanged;
            _mileagePresentationModel.PropertyChanged += _mileagePresentationModel_PropertyChanged;
            Disposed += MileageViewControl_Disposed;
            // The figures may have grown by a calculation on the other tab.
            VisibleChanged += (s, e) => { if (Visible) LoadCarMileageData(); };
            // The first load fills the labels and grids for whatever CurrentCar the model already
            // holds.
            LoadCarMileageData();
        }

        private void MileageViewControl_Disposed(object sender, EventArgs e)
        {
            _checkedCarPresentationModel.PropertyChanged -= _checkedCarPresentationModel_PropertyChanged;
            _mileagePresentationModel.PropertyChanged -= _mileagePresentationModel_PropertyChanged;
        }

        private void _checkedCarPresentationModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "SelectedItem")
            {
                var selected = _checkedCarPresentationModel.SelectedItem;
                // A group has no mileage of its own, so selecting one clears the view just as an
                // empty selection does.
                _mileagePresentationModel.CurrentCar = selected == null || selected.IsGroup ? null : selected.Car;
                LoadCarMileageData();
            }
        }

        private void _mileagePresentationModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "CarMileageData")
            {
                ShowCarMileageData();
            }
        }

        /// <summary>
        /// With a car, this only asks the model to load; the grids are redrawn by the
        /// CarMileageData handler. With no car, nothing is loaded and the view is cleared at once.
        /// </summary>
        private void LoadCarMileageData()
        {
            if (_mileagePresentationModel.CurrentCar != null)
            {
                _mileagePresentationModel.LoadCarMileageData();
            }
            else
            {
                ShowCarMileageData();
            }
        }

        /// <summary>
        /// Both grids are cleared first, so rows from a previously selected car never remain. The
        /// cache counts are refreshed even when no car is chosen.
        /// </summary>
        private void ShowCarMileageData()
        {
            var car = _mileagePresentationModel.CurrentCar;
            gridDecades.Rows.Clear();
            gridSeries.Rows.Clear();
            labelControlCar.Text = car == null ? "ТС не выбрано" : "ТС: " + car.Name;
            labelControlCache.Text = string.Format("Записей в кэше по ТС: {0}, всего: {1}", _mileagePresentationModel.GetCacheSizeByCar(), _mileagePresentationModel.GetCacheSize());
            // Because this button is disabled without a car, btnClearCarCache_Click can read
            // CurrentCar.Name without a null check.
            btnClearCarCache.Enabled = car != null;
            if (car == null)
            {
                return;
            }

            foreach (var mileage in _mileagePresentationModel.CarMileageData.OrderBy(m => m.DateRange.Start))
            {
                // The end date is shown one day earlier, which treats End as an exclusive bound:
                // Start 01.03 and End 11.03 display as 01.03 and 10.03.
                gridDecades.Rows.Add(mileage.DateRange.Number, mileage.DateRange.Start.ToString("dd.MM.yyyy"), mileage.DateRange.End.AddDays(-1).ToString("dd.MM.yyyy"),
                    mileage.Distance.ToString("0.##"), mileage.Hours.ToString("0.##"), mileage.Hours2.ToString("0.##"));
            }
            // The two series share their arguments: each period's start and end.
            var hours = _mileagePresentationModel.GetHoursData().ToList();
            var points = _mileagePresentationModel.GetDistanceData().ToList();
            // The loop runs over the distance points and reads the hours at the same index, so the
            // hours series must have at least as many points or the indexer throws
            // ArgumentOutOfRangeException.
            for (int i = 0; i < points.Count; i++)
            {
                gridSeries.Rows.Add(points[i].Arg.ToString("dd.MM.yyyy HH:mm"), points[i].Value.ToString("0.##"), hours[i].Value.ToString("0.##"));
            }
        }

        private void btnClearCarCache_Click(object sender, EventArgs e)
        {
            var result = XtraMessageBox.Show("Очистить кэш по пробегам ТС " + _mileagePresentationModel.CurrentCar.Name + "?", "Удаление кэша", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result == DialogResult.Yes)
            {
                _mileagePresentationModel.ClearCacheByCar();
                // Reloading refreshes both the grids and the cache counts shown in the label.
                LoadCarMileageData();
            }
        }

        private void btnClearAllCache_Click(object sender, EventArgs e)
        {
            var result = XtraMessageBox.Show("Внимание, данная операция очистит весь кэш по пробегам, продолжить?", "Удаление кэша", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result == DialogResult.Yes)
            {
                _mileagePresentationModel.ClearAllCache();
                // When no car is selected, the reload still goes through ShowCarMileageData and
                // updates the total count.
                LoadCarMileageData();
            }
        }
    }
}
