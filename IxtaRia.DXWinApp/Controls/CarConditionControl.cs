using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IxtaRia.DomainModel;
using IxtaRia.DXWinApp.Dialogs;
using IxtaRia.DXWinApp.Infrastructure;
using IxtaRia.DXWinApp.PresentationModels;

namespace IxtaRia.DXWinApp.Controls
{
    /// <summary>
    /// Настройка параметров для ТС: состояния ТС, выбранного в дереве
    /// </summary>
    public partial class CarConditionControl : XtraUserControl, IInitialization
    {
        private TechnicalConditionPresentationModel _technicalConditionPM;
        private CarPresentationModel _carPresentationModel;
        private Car _currentCar;

        public CarConditionControl()
        {
            InitializeComponent();
        }

        public void Initialize()
        {
            _technicalConditionPM = IoC.Resolve<TechnicalConditionPresentationModel>();
            _carPresentationModel = IoC.Resolve<CarPresentationModel>();

            SetDefaultNotifications();

            _carPresentationModel.PropertyChanged += _carPresentationModel_PropertyChanged;
            SettingsManager.Settings.PropertyChanged += Settings_PropertyChanged;
            ShowCar(_carPresentationModel.SelectedItem);
        }

        private void _carPresentationModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The list is read again after a rename, a new group or a delete, and after a condition
            // is saved or deleted (CarListControl): the selected car is shown as it now stands in
            // it, and a deleted one not at all.
            if (e.PropertyName == "SelectedItem" || e.PropertyName == "ItemsChange")
            {
                var selected = _carPresentationModel.SelectedItem;
                ShowCar(selected == null ? null : _carPresentationModel.GetCarById(selected));
            }
        }

        /// <summary>
        /// A new criterion takes these notifications when its parameter has none of its own.
        /// </summary>
        private void SetDefaultNotifications()
        {
            _technicalConditionPM.DefaultTimeNotificaion = SettingsManager.DefaultTimeNotificaion;
            _technicalConditionPM.DefaultDistanceNotificaion = SettingsManager.DefaultDistanceNotificaion;
            _technicalConditionPM.DefaultHoursNotificaion = SettingsManager.DefaultHoursNotificaion;
        }

        private void Settings_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The settings store new defaults after SettingsManager has taken them.
            if (e.PropertyName.StartsWith("Default"))
            {
                SetDefaultNotifications();
            }
        }

        private void ShowCar(Car car)
        {
            _currentCar = car;
            labelControlCar.Text = "ТС: " + (car == null ? "" : car.Name);
            panelControlButtons.Enabled = car != null;
            LoadConditions();
        }

        /// <summary>
        /// Reads the current car's conditions into the model's Items and shows them; each row keeps
        /// its condition in Tag.
        /// </summary>
        private void LoadConditions()
        {
            dataGridViewConditions.Rows.Clear();
            if (_currentCar == null)
                return;
            foreach (var condition in _technicalConditionPM.GetConditionByCarId(_currentCar))
            {
                var index = dataGridViewConditions.Rows.Add(
                    condition.Parameter == null ? "" : condition.Parameter.Name,
                    condition.IsTimeCriterion && condition.TimeCriterion != null ? condition.TimeCriterion.LimitValue.ToShortDateString() : "",
                    condition.IsDistanceCriterion && condition.DistanceCriterion != null ? condition.DistanceCriterion.LimitValue.ToString("F2") : "",
                    condition.IsHoursCriterion && condition.HoursCriterion != null ? condition.HoursCriterion.LimitValue.ToString("F2") : "",
                    condition.UpdateTime);
                dataGridViewConditions.Rows[index].Tag = condition;
            }
        }

        private TechnicalCondition SelectedCondition
        {
            get
            {
                var row = dataGridViewConditions.CurrentRow;
                return row == null ? null : row.Tag as TechnicalCondition;
            }
        }

        //добавить параметр
        private void btnAdd_Click(object sender, EventArgs e)
        {
            _technicalConditionPM.Add(_currentCar);
            var dialog = new AddTechnicalConditionDialog("Добавить новый параметр для ТС " + _currentCar.Name, _technicalConditionPM);
            dialog.ShowDialog();
        }

        //изменить параметр
        private void btnEdit_Click(object sender, EventArgs e)
        {
            var condition = SelectedCondition;
            if (condition == null)
                return;
            _technicalConditionPM.SelectedItem = condition;
            var dialog = new EditTechnicalConditionDialog(_technicalConditionPM);
            dialog.ShowDialog();
        }

        private void dataGridViewConditions_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                btnEdit_Click(sender, e);
        }

        //удалить параметр
        private void btnDelete_Click(object sender, EventArgs e)
        {
            var condition = SelectedCondition;
            if (condition == null)
                return;
            DialogResult dr = XtraMessageBox.Show("Вы действительно хотите удалить?", "Удаление", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (dr == DialogResult.Yes)
            {
                _technicalConditionPM.SelectedItem = condition;
                try
                {
                    _technicalConditionPM.Delete();
                }
                catch (Exception ex) when (ex.Message == "Many uses")
                {
                    // The model deletes nothing while other records use the condition's optional parameter.
                    XtraMessageBox.Show("Параметр используется в других записях и не может быть удалён", "Удаление", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        //прохождение ТО
        private void btnInspection_Click(object sender, EventArgs e)
        {
            // The dialog works on the model's Items, the current car's conditions.
            if (!_technicalConditionPM.GetConditionByCarId(_currentCar).Any())
                return;
            var dialog = new InspectionDialog(_technicalConditionPM);
            // A passed inspection is saved without OnSave; Update reloads the car's conditions and
            // raises it, so the panels show the new state.
            if (dialog.ShowDialog() == DialogResult.OK)
                _technicalConditionPM.Update();
        }
    }
}
