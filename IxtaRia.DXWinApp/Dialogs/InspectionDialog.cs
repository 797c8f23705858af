/*
 * Shows the technical-inspection dialog for a presentation model supplied by the caller, and turns
 * the way the dialog closes into a decision on that model. On load, it calls Initialize on the
 * IInitialization controls that GetControls finds. On closing, an OK result passes the inspection
 * and any other result cancels it.
 */
using System.Linq;
using IxtaRia.DXWinApp.PresentationModels;
using IxtaRia.DXWinApp.Utils.Extension;

namespace IxtaRia.DXWinApp.Dialogs
{
    /// <summary>
    /// Диалог прохождения ТО
    /// </summary>
    public partial class InspectionDialog : DevExpress.XtraEditors.XtraForm
    {
        private readonly TechnicalConditionPresentationModel _technicalConditionPresentationModel;

        public InspectionDialog(TechnicalConditionPresentationModel technicalConditionPresentationModel)
        {
            InitializeComponent();
            _technicalConditionPresentationModel = technicalConditionPresentationModel;
        }

        void InspectionDialog_Load(object sender, System.EventArgs e)
        {
            this.GetControls<Controls.IInitialization>(true).ToList().ForEach(c => c.Initialize());
        }

        void InspectionDialog_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Any close other than OK goes to CancelInspection, including the Cancel button, the
            // Escape key and the window's close button.
            if (this.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                _technicalConditionPresentationModel.PassInspection();
            }else
            {
                _technicalConditionPresentationModel.CancelInspection();
            }
        }
    }
}
