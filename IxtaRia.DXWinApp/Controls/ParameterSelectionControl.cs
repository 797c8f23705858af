using System;
using System.Linq;
using IxtaRia.DomainModel;
using IxtaRia.DXWinApp.Infrastructure;
using IxtaRia.DXWinApp.PresentationModels;

namespace IxtaRia.DXWinApp.Controls
{
    /// <summary>
    /// Выбор параметра: один из заданных типов параметров или произвольный параметр ТС
    /// </summary>
    public partial class ParameterSelectionControl : DevExpress.XtraEditors.XtraUserControl, IInitialization
    {
        private TechnicalConditionPresentationModel _technicalConditionPM;

        public ParameterSelectionControl()
        {
            InitializeComponent();
        }

        public void Initialize()
        {
            _technicalConditionPM = IoC.Resolve<TechnicalConditionPresentationModel>();
            _technicalConditionPM.InitCarParameters();
            // Only the parameter types are offered in the list; a car's optional parameters are
            // typed in.
            var parameterlist = _technicalConditionPM.CarParameters.Where(parameter => parameter.Status == CarParameterStatus.Constant).ToList();
            bindingSourceCarParameter.DataSource = parameterlist;
            lookUpCarParameter.EditValue = parameterlist.Select(p => p.Id).FirstOrDefault();
            radioButton1.Checked = true;
        }

        /// <summary>
        /// The chosen parameter type, or a new optional parameter of the selected condition's car
        /// with the typed name and description. Setting null (the designer does) changes nothing.
        /// </summary>
        public CarParameter Parameter
        {
            get
            {
                if (radioButton2.Checked)
                {
                    return new CarParameter
                    {
                        Name = textEditParameterName.Text,
                        Description = memoEdit1.Text,
                        Status = CarParameterStatus.Optional,
                        Car = _technicalConditionPM.SelectedItem.Car
                    };
                }
                return _technicalConditionPM.CarParameters.FirstOrDefault(p => Equals(p.Id, lookUpCarParameter.EditValue));
            }
            set
            {
                if (value == null)
                    return;
                if (value.Status == CarParameterStatus.Optional)
                {
                    textEditParameterName.Text = value.Name;
                    memoEdit1.Text = value.Description;
                    radioButton2.Checked = true;
                }
                else
                {
                    lookUpCarParameter.EditValue = value.Id;
                    radioButton1.Checked = true;
                }
            }
        }

        /// <summary>
        /// A parameter type must be chosen, and an optional parameter needs a name.
        /// </summary>
        public bool ValidateParameter()
        {
            if (radioButton2.Checked)
                return dxValidationProvider1.Validate();
            return Parameter != null;
        }

        /// <summary>
        /// Событие изменения параметра формы (выбрать / произвольный)
        /// </summary>
        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            lookUpCarParameter.Enabled = radioButton1.Checked;
            panelOptional.Enabled = radioButton2.Checked;
        }
    }
}
