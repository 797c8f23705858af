using System.ComponentModel;
using DevExpress.XtraEditors;
using IxtaRia.DXWinApp.Infrastructure;
using IxtaRia.DXWinApp.PresentationModels;

namespace IxtaRia.DXWinApp.Controls
{
    /// <summary>
    /// Свойства ТС, выбранного в дереве, с его данными из Автографа.
    /// </summary>
    public partial class СarPropertyControl : XtraUserControl, IInitialization
    {
        private CarPresentationModel _carPresentationModel;

        public СarPropertyControl()
        {
            InitializeComponent();
        }

        public void Initialize()
        {
            _carPresentationModel = IoC.Resolve<CarPresentationModel>();
            _carPresentationModel.PropertyChanged += _carPresentationModel_PropertyChanged;
        }

        private void _carPresentationModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The list is read again after a rename, a move or a new group: the selected car's
            // current values are those in it.
            if (e.PropertyName == "SelectedItem" || e.PropertyName == "ItemsChange")
            {
                var selected = _carPresentationModel.SelectedItem;
                var car = selected == null ? null : _carPresentationModel.GetCarById(selected);
                // A copy of the values, so the grid shows them and changes nothing in the tree.
                propertyGridCar.SelectedObject = car == null ? null : new
                {
                    car.Name,
                    car.GroupName,
                    car.CarDevice,
                    car.AutographData.CarNumber,
                    car.AutographData.CarModel,
                    car.AutographData.GroupAddress
                };
            }
        }
    }
}
