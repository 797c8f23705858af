/*
 * Shows the car constant parameters from a presentation model resolved through IoC in a one-column
 * grid, and routes add, rename and delete through that model. Each grid row carries its
 * CarParameter in Tag, so the handlers read the parameter from the row and set the model's
 * SelectedItem before calling Rename or Delete. After Add and Delete, the grid is rebuilt from the
 * model's list, and the row equal to SelectedItem becomes current again. Initialize must run
 * before any handler, because every handler uses the resolved model.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using IxtaRia.DomainModel;
using IxtaRia.DXWinApp.Infrastructure;
using IxtaRia.DXWinApp.PresentationModels;
using DevExpress.XtraEditors;

namespace IxtaRia.DXWinApp.Controls.Settings
{
    /// <summary>
    /// Типы параметров (постоянные параметры ТС): добавление, переименование, удаление
    /// </summary>
    public partial class CarParameterControl : XtraUserControl, IInitialization
    {
        private CarParameterPresentationModel _carParameterPM;

        public CarParameterControl()
        {
            InitializeComponent();
        }

        public void Initialize()
        {
            // The form has already loaded the parameters (Initialize); its OK saves them.
            _carParameterPM = IoC.Resolve<CarParameterPresentationModel>();
            ShowParameters();
        }

        private void ShowParameters()
        {
            // Detached while the rows are rebuilt, so adding them does not move SelectedItem.
            gridParameters.SelectionChanged -= gridParameters_SelectionChanged;
            gridParameters.Rows.Clear();
            foreach (var parameter in _carParameterPM.CarConstantParameterList)
            {
                // Rows.Add returns the index of the new row, which is used to fetch that row so
                // its Tag can hold the parameter.
                var row = gridParameters.Rows[gridParameters.Rows.Add(parameter.Name)];
                row.Tag = parameter;
                // object.Equals also covers a null SelectedItem, in which case no row is made
                // current.
                if (object.Equals(parameter, _carParameterPM.SelectedItem))
                {
                    gridParameters.CurrentCell = row.Cells[0];
                }
            }
            gridParameters.SelectionChanged += gridParameters_SelectionChanged;
        }

        private void gridParameters_SelectionChanged(object sender, EventArgs e)
        {
            if (gridParameters.CurrentRow != null)
            {
                _carParameterPM.SelectedItem = (CarParameter)gridParameters.CurrentRow.Tag;
            }
        }

        private void gridParameters_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            var row = gridParameters.Rows[e.RowIndex];
            var parameter = (CarParameter)row.Tag;
            // The edited text goes straight into the parameter object held by the row, and that
            // object is then made the selection so Rename acts on it.
            parameter.Name = (string)row.Cells[e.ColumnIndex].Value;
            _carParameterPM.SelectedItem = parameter;
            _carParameterPM.Rename();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            _carParameterPM.Add();
            ShowParameters();
            // BeginEdit opens the editor on the current cell, which after the rebuild is the row
            // matching SelectedItem, if there is one.
            gridParameters.BeginEdit(true);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (gridParameters.CurrentRow == null)
            {
                return;
            }
            // The current row, not the last stored selection, decides what gets deleted.
            _carParameterPM.SelectedItem = (CarParameter)gridParameters.CurrentRow.Tag;
            DeleteParameter(_carParameterPM);
            ShowParameters();
        }

        /// <summary>
        /// A parameter that conditions of cars use is deleted, with those conditions, only after
        /// the user agrees.
        /// </summary>
        internal static void DeleteParameter(CarParameterPresentationModel carParameterPM)
        {
            try
            {
                // This first attempt does not force the delete. If it throws any exception, the
                // catch lists the cars and asks the user, and only a Yes answer calls
                // Delete(true). If the user answers No, nothing is deleted.
                carParameterPM.Delete(false);
            }
            catch (Exception)
            {
                // Distinct keeps a car name from appearing more than once in the message when the
                // returned list repeats it.
                var cars = carParameterPM.GetCarListByParameter(carParameterPM.SelectedItem).Select(c => c.Name).Distinct();
                var result = XtraMessageBox.Show("Параметр \"" + carParameterPM.SelectedItem.Name + "\" задан у ТС:\n" + string.Join("\n", cars) +
                    "\n\nУдалить параметр вместе с его условиями?", "Удаление параметра", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (result == DialogResult.Yes)
                {
                    carParameterPM.Delete(true);
                }
            }
        }
    }
}
