using System.Linq;
using System.Windows.Forms;
using IxtaRia.DomainModel;
using IxtaRia.DXWinApp.Controls;
using IxtaRia.DXWinApp.PresentationModels;
using IxtaRia.DXWinApp.Utils.Extension;

namespace IxtaRia.DXWinApp.Dialogs
{
    /// <summary>
    /// Диалог смены параметра ТС_Состояния
    /// </summary>
    public partial class EditParameterDialog : DevExpress.XtraEditors.XtraForm
    {
        private readonly TechnicalConditionPresentationModel _technicalConditionPresentationModel;

        public EditParameterDialog(TechnicalConditionPresentationModel technicalConditionPresentationModel)
        {
            InitializeComponent();
            _technicalConditionPresentationModel = technicalConditionPresentationModel;
        }

        void EditParameterDialog_Load(object sender, System.EventArgs e)
        {
            this.GetControls<IInitialization>(true).ToList().ForEach(c => c.Initialize());
            var parameter = _technicalConditionPresentationModel.Parameter;
            _technicalConditionPresentationModel.HasOptionalParameter =
                parameter != null && parameter.Status == CarParameterStatus.Optional;
            parameterSelectionControl1.Parameter = parameter;
        }

        void EditParameterDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only OK changes the parameter; the condition itself is saved or cancelled by the
            // dialog that opened this one.
            if (DialogResult != DialogResult.OK)
                return;
            if (!parameterSelectionControl1.ValidateParameter())
            {
                e.Cancel = true;
                return;
            }
            var parameter = parameterSelectionControl1.Parameter;
            if (parameter.Status == CarParameterStatus.Optional)
            {
                // The condition's own optional parameter is kept while its name and description
                // stay the same; otherwise a new one is made for the condition's car.
                var current = _technicalConditionPresentationModel.Parameter;
                if (!(_technicalConditionPresentationModel.HasOptionalParameter
                      && current.Name == parameter.Name && current.Description == parameter.Description))
                {
                    _technicalConditionPresentationModel.AddOptionalParameter(parameter.Name, parameter.Description);
                }
            }
            else
            {
                _technicalConditionPresentationModel.SetParameter(parameter);
            }
            _technicalConditionPresentationModel.HasOptionalParameter = parameter.Status == CarParameterStatus.Optional;
        }
    }
}
