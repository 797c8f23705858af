/*
 * Lets the user clear the cached mileage data for the cars checked in the car list, with a
 * confirmation prompt and a wait form while it runs. Initialize must be called after construction:
 * it resolves both presentation models through IoC, subscribes to the checked-car model's property
 * changes and unsubscribes when the control is disposed. The clear button is enabled only while
 * the checked non-group cars have a nonzero cache size, and this is re-checked on setup, after
 * each clear and on each "Checked" change.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using IxtaRia.DomainModel;
using IxtaRia.DXWinApp.Dialogs;
using IxtaRia.DXWinApp.Infrastructure;
using IxtaRia.DXWinApp.PresentationModels;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;

namespace IxtaRia.DXWinApp.Controls.Settings
{
    public partial class MileageSettingControl : XtraUserControl, IInitialization
    {
        /// <summary>
        /// Assigned in Initialize; the handlers below dereference it, so they assume it is
        /// set before any click or check event arrives.
        /// </summary>
        private IxtaRia.DXWinApp.PresentationModels.MileagePresentationModel _mileagePresentationModel;
        private CheckedCarPresentationModel _checkedCarPresentationModel;
        private SplashScreenManager splashScreenManager1;

    public MileageSettingControl()
        {
            InitializeComponent();
            // The wait form used during clearing is created once here, so it is ready before any
            // click can arrive.
            splashScreenManager1 = new SplashScreenManager(null, typeof(WaitForm1), true,true);
        }

        public void Initialize()
        {
            _mileagePresentationModel = IoC.Resolve<MileagePresentationModel>();
            _checkedCarPresentationModel = IoC.Resolve<CheckedCarPresentationModel>();

            _checkedCarPresentationModel.PropertyChanged += _checkedCarPresentationModel_PropertyChanged;
            Disposed += MileageSettingControl_Disposed;
            UpdateClearButton();
        }

        private void UpdateClearButton()
        {
            // Group rows are filtered out so only individual cars are measured; a size of 0
            // disables the button, any other size enables it.
            var checkedCars = _checkedCarPresentationModel.CheckedCarList.Where(c => !c.IsGroup);
            var size = _mileagePresentationModel.GetCacheSize(checkedCars);
            btnClearMileageCache.Enabled = size != 0;
        }

        private void btnRebuildMileageCache_Click(object sender, EventArgs e)
        {
            var result = XtraMessageBox.Show("Внимание, данная операция очистит весь кэш по пробегам  по выбранным ТС, продолжить?", "Удаление кэша", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result == DialogResult.Yes)
            {
                splashScreenManager1.ShowWaitForm();
                // The checked cars are read again at click time, so the clear uses the current
                // selection.
                var checkedCars = _checkedCarPresentationModel.CheckedCarList.Where(c => !c.IsGroup);
                _mileagePresentationModel.ClearCacheByCar(checkedCars);
                // Re-evaluated after clearing so the button state reflects the new cache size.
                UpdateClearButton();
                splashScreenManager1.CloseWaitForm();
            }
        }

        private void MileageSettingControl_Disposed(object sender, EventArgs e)
        {
            // Detaches the handler so the model's event no longer calls into this disposed
            // control.
            _checkedCarPresentationModel.PropertyChanged -= _checkedCarPresentationModel_PropertyChanged;
        }

        private void _checkedCarPresentationModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only changes to "Checked" alter which cars are counted, so every other property
            // change is ignored.
            if(e.PropertyName == "Checked")
            {
                UpdateClearButton();
            }
        }
    }
}
