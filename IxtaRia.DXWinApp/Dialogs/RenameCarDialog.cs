/*
 * Edits the name of the presentation model's selected item: the box starts with its current name,
 * closing with OK writes the box back and calls Rename, and any other close calls Back.
 */
using System.Windows.Forms;
using IxtaRia.DXWinApp.PresentationModels;
using DevExpress.XtraEditors;

namespace IxtaRia.DXWinApp.Dialogs
{
    /// <summary>
    /// Переименование ТС
    /// </summary>
    public partial class RenameCarDialog : XtraForm
    {
        private readonly CarPresentationModel _carPresentationModel;

        public RenameCarDialog(CarPresentationModel carPresentationModel)
        {
            InitializeComponent();
            _carPresentationModel = carPresentationModel;
            textEditName.Text = _carPresentationModel.SelectedItem.Name;
        }

        private void RenameCarDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK)
            {
                // Reloads the tree as it is stored.
                _carPresentationModel.Back();
                return;
            }
            // Validation is manual, so the non-blank rule set in InitializeComponent runs only
            // here; a blank name keeps the dialog open.
            if (!dxValidationProvider1.Validate())
            {
                e.Cancel = true;
                return;
            }

            _carPresentationModel.SelectedItem.Name = textEditName.Text;
            _carPresentationModel.Rename();
        }
    }
}
