using System.Linq;
using IxtaRia.DXWinApp.Controls;
using IxtaRia.DXWinApp.PresentationModels;
using IxtaRia.DXWinApp.Utils.Extension;

namespace IxtaRia.DXWinApp.Dialogs
{
    /// <summary>
    /// Диалог выбора критериев параметра
    /// </summary>
    public partial class EditCriterionDialog : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The criterion selection takes the same model from the container.
        /// </summary>
        public EditCriterionDialog(TechnicalConditionPresentationModel technicalConditionPresentationModel)
        {
            InitializeComponent();
        }

        void EditCriterionDialog_Load(object sender, System.EventArgs e)
        {
            // The criterion selection adds and removes the criteria of the model's selected item
            // at once; the caller saves or cancels them with the condition.
            this.GetControls<IInitialization>(true).ToList().ForEach(c => c.Initialize());
        }
    }
}
