/*
 * Lets the user pick a vehicle, from a tree or a flat list, and a parameter from a lookup, then
 * opens the condition editor for that pair. Load resolves three models from the container, builds
 * the car view and fills the lookup. The view radio buttons switch the car model's ViewMode and
 * rebuild the list through ShowCars. btnEdit_Click reads the focused node and the lookup value,
 * finds the matching condition and passes it to the editor through the condition model's
 * SelectedItem.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IxtaRia.DomainModel;
using IxtaRia.DXWinApp.Controls;
using IxtaRia.DXWinApp.Infrastructure;
using IxtaRia.DXWinApp.PresentationModels;
using IxtaRia.DXWinApp.Utils.Extension;

namespace IxtaRia.DXWinApp.Dialogs
{
    /// <summary>
    /// Редактирование параметров ТС: выбор ТС и параметра
    /// </summary>
    public partial class MultiEditorParameterForm : XtraForm
    {
        SimpleCarPresentationModel _simpleCarPresentationModel;
        SimpleParameterModel _simpleParameterModel;
        TechnicalConditionPresentationModel _technicalConditionPresentationModel;

        public MultiEditorParameterForm()
        {
            InitializeComponent();
        }

        void MultiEditorParameterForm_Load(object sender, EventArgs e)
        {
            this.GetControls<IInitialization>(true).ToList().ForEach(c => c.Initialize());
            _simpleCarPresentationModel = IoC.Resolve<SimpleCarPresentationModel>();
            _simpleParameterModel = IoC.Resolve<SimpleParameterModel>();
            _technicalConditionPresentationModel = IoC.Resolve<TechnicalConditionPresentationModel>();

            // The tree is keyed as the car tree is: CarId, with children by ParentId.
            treeListCar.KeyFieldName = "CarId";
            treeListCar.ParentFieldName = "ParentId";
            // Rows whose ParentId is Guid.Empty become top-level nodes.
            treeListCar.RootValue = Guid.Empty;
            _simpleCarPresentationModel.Init();
            // These assignments raise CheckedChanged, and by now the model is already set.
            radioButtonList.Checked = _simpleCarPresentationModel.ViewMode == ViewMode.List;
            radioButtonTree.Checked = _simpleCarPresentationModel.ViewMode == ViewMode.Tree;
            ShowCars();

            _simpleParameterModel.Init();
            bindingSourceParameter.DataSource = _simpleParameterModel.Items.ToList();
            // Preselects the first parameter's Id; when there are no parameters, FirstOrDefault
            // returns a default value and no item is selected.
            lookUpParameter.EditValue = _simpleParameterModel.Items.Select(p => p.Id).FirstOrDefault();
        }

        private void ShowCars()
        {
            // SetCurrentList yields the rows for the current ViewMode; they are materialized into
            // a list before binding.
            treeListCar.DataSource = _simpleCarPresentationModel.SetCurrentList().ToList();
            treeListCar.ExpandAll();
        }

        private void radioButtonView_CheckedChanged(object sender, EventArgs e)
        {
            // Both buttons come here; only the one being checked switches the view.
            var radioButton = (RadioButton)sender;
            // The null check ignores events raised before Load has resolved the model.
            if (!radioButton.Checked || _simpleCarPresentationModel == null)
                return;
            _simpleCarPresentationModel.ViewMode = radioButtonList.Checked ? ViewMode.List : ViewMode.Tree;
            ShowCars();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // A missing focused node, or a row that is not a Car, gives null, and then the click
            // does nothing.
            var car = treeListCar.GetDataRecordByNode(treeListCar.FocusedNode) as Car;
            var parameter = _simpleParameterModel.Items.FirstOrDefault(p => Equals(p.Id, lookUpParameter.EditValue));
            if (car == null || parameter == null)
                return;
            // Returns null when no condition exists for this car and parameter, which leads to the
            // message below.
            var condition = _technicalConditionPresentationModel.GetConditionByCarIdAndByParameter(car, parameter);
            if (condition == null)
            {
                XtraMessageBox.Show("Для ТС " + car.Name + " параметр " + parameter.Name + " не задан", Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The editor receives the model and not the condition, so SelectedItem must be set
            // before the dialog is created.
            _technicalConditionPresentationModel.SelectedItem = condition;
            var dialog = new EditTechnicalConditionDialog(_technicalConditionPresentationModel);
            dialog.ShowDialog();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
