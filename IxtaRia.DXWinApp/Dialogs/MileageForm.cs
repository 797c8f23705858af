/*
 * Shows the vehicle-mileage window with the car list beside the data and calculation tabs. On
 * load, it calls Initialize on the IInitialization controls that GetControls finds, so they set up
 * after construction.
 */
using System;
using System.Linq;
using IxtaRia.DXWinApp.Controls;
using IxtaRia.DXWinApp.PresentationModels;
using IxtaRia.DXWinApp.Utils.Extension;

namespace IxtaRia.DXWinApp.Dialogs
{
    /// <summary>
    /// Диалоговое окно пробегов ТС
    /// </summary>
    public partial class MileageForm : DevExpress.XtraEditors.XtraForm
    {
        CheckedCarPresentationModel _checkedCarPresentationModel;
        MileagePresentationModel _mileagePresentationModel;

        public MileageForm()
        {
            InitializeComponent();
        }

        void MileageDialog_Load(object sender, System.EventArgs e)
        {
            this.GetControls<IInitialization>(true).ToList().ForEach(c => c.Initialize());
        }
    }
}
