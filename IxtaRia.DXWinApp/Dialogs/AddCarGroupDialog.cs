/*
 * Asks for a new group name and, on OK, adds a group with that name to the given
 * CarPresentationModel. The checks run in FormClosing, and a failure cancels the close so the user
 * can enter another name.
 */
using System.Windows.Forms;
using IxtaRia.DXWinApp.PresentationModels;
using DevExpress.XtraEditors;

namespace IxtaRia.DXWinApp.Dialogs
{
    /// <summary>
    /// Добавление группы ТС; несколько выбранных ТС переходят в новую группу
    /// </summary>
    public partial class AddCarGroupDialog : XtraForm
    {
        private readonly CarPresentationModel _carPresentationModel;

        public AddCarGroupDialog(CarPresentationModel carPresentationModel)
        {
            InitializeComponent();
            _carPresentationModel = carPresentationModel;
        }

        private void AddCarGroupDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK)
            {
                return;
            }
            // The provider is in manual mode, so the not-blank rule on the name is checked only
            // here.
            if (!dxValidationProvider1.Validate())
            {
                e.Cancel = true;
                return;
            }

            var group = _carPresentationModel.CreateGroupCar();
            // The name is set before IsGroupExist, so the check compares the name that was
            // entered.
            group.Name = textEditName.Text;
            if (_carPresentationModel.IsGroupExist(group))
            {
                XtraMessageBox.Show("Группа " + group.Name + " уже существует", "Предупреждение", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.Cancel = true;
                return;
            }
            // This is reached only after an OK close with a non-blank name that no existing group
            // uses.
            _carPresentationModel.AddGroup(group);
        }
    }
}
