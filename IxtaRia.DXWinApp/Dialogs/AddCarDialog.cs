/*
 * Takes a name and a device number, and on OK adds a car built from them to the given
 * CarPresentationModel. All checks run in FormClosing, and a failed check cancels the close so the
 * dialog keeps what the user typed.
 */
using System.Windows.Forms;
using IxtaRia.DXWinApp.PresentationModels;
using DevExpress.XtraEditors;

namespace IxtaRia.DXWinApp.Dialogs
{
    /// <summary>
    /// Добавление ТС в дерево: имя и номер устройства Автографа
    /// </summary>
    public partial class AddCarDialog : XtraForm
    {
        private readonly CarPresentationModel _carPresentationModel;

        public AddCarDialog(CarPresentationModel carPresentationModel)
        {
            InitializeComponent();
            _carPresentationModel = carPresentationModel;
        }

        private void AddCarDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes with any result other than OK skip every check and add nothing.
            if (DialogResult != DialogResult.OK)
            {
                return;
            }

            int carDevice;
            // The provider is in manual mode, so the not-blank rules on both fields run only here.
            if (!dxValidationProvider1.Validate())
            {
                e.Cancel = true;
                return;
            }
            // Text that is not an integer or is outside int range fails here; for example "12a" is
            // rejected, while "007" parses to 7.
            if (!int.TryParse(textEditCarDevice.Text, out carDevice))
            {
                XtraMessageBox.Show("Номер устройства должен быть числом", "Предупреждение", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.Cancel = true;
                return;
            }

            var car = _carPresentationModel.CreateCar(carDevice);
            car.Name = textEditName.Text;
            // The same device may stand in the tree only once; the dialog stays open to change it.
            if (_carPresentationModel.IsCarExist(car))
            {
                XtraMessageBox.Show("ТС с номером устройства " + carDevice + " уже в списке", "Предупреждение", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.Cancel = true;
                return;
            }
            // The car is added only after every check has passed, so a cancelled close leaves the
            // list unchanged.
            _carPresentationModel.AddCar(car);
        }
    }
}
