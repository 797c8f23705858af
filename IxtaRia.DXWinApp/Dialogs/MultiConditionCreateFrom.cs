/*
 * Lets the user check vehicles and then open the add-condition wizard once for all of them. Load
 * first initializes every child control that implements IInitialization, then resolves the
 * checked-car and condition models from the container. btnCreate_Click reads the checked list from
 * the first model, loads the remaining vehicles into the second, and shows the wizard modally over
 * that same model.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IxtaRia.DXWinApp.Controls;
using IxtaRia.DXWinApp.Infrastructure;
using IxtaRia.DXWinApp.PresentationModels;
using IxtaRia.DXWinApp.Utils.Extension;

namespace IxtaRia.DXWinApp.Dialogs
{
    /// <summary>
    /// Задание параметров для отмеченных ТС
    /// </summary>
    public partial class MultiConditionCreateFrom : XtraForm
    {
        CheckedCarPresentationModel _checkedCarPresentationModel;
        TechnicalConditionPresentationModel _technicalConditionPresentationModel;

        public MultiConditionCreateFrom()
        {
            InitializeComponent();
        }

        void MultiConditionCreateFrom_Load(object sender, EventArgs e)
        {
            this.GetControls<IInitialization>(true).ToList().ForEach(c => c.Initialize());
            // Both models are resolved only in Load, so they stay null until the form has been
            // shown; the button handler depends on them.
            _checkedCarPresentationModel = IoC.Resolve<CheckedCarPresentationModel>();
            _technicalConditionPresentationModel = IoC.Resolve<TechnicalConditionPresentationModel>();
        }

        private void btnCreate_Click(object sender, EventArgs e)
        {
            // Only vehicles receive the parameter. Checked groups are dropped, as in the car tree's
            // "Добавить параметр".
            var cars = _checkedCarPresentationModel.CheckedCarList.Where(x => !x.IsGroup).ToList();
            // An empty result, for example when only groups are checked, shows the hint and never
            // opens the wizard.
            if (!cars.Any())
            {
                XtraMessageBox.Show("Отметьте ТС, для которых задаются параметры", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The wizard is given this same model instance, so it must hold the chosen cars before
            // the wizard is built.
            _technicalConditionPresentationModel.AddForManyCar(cars);
            AddTechnicalConditionWizard frm = new AddTechnicalConditionWizard(_technicalConditionPresentationModel);
            frm.ShowDialog();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
