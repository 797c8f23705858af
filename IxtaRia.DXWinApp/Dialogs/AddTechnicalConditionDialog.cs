/*
 * Lets the user pick or type the parameter of the technical condition held by the presentation
 * model and turn its time, distance and engine-hours criteria on or off. The constructor binds the
 * condition and the list of constant parameters, then routes each property grid's row edits to
 * CriterionEditing. Ticking a criterion box asks the model to add or delete that criterion and
 * puts the returned object into the matching grid. On an OK close the chosen or newly typed
 * parameter replaces the old one, notifications are set, the model saves, the old parameter is
 * passed for cleanup and the settings list is reloaded. Unless closing is cancelled, the closing
 * handler then calls the model's Cancel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using IxtaRia.DXWinApp.Controls.Criteria;
using IxtaRia.DXWinApp.PresentationModels;
using IxtaRia.DomainModel;
using DevExpress.XtraEditors;
using DevExpress.XtraVerticalGrid.Events;

namespace IxtaRia.DXWinApp.Dialogs
{
    public partial class AddTechnicalConditionDialog : XtraForm
    {
        #region Конструктор

        /// <summary>
        /// Конструктор
        /// </summary>
        public AddTechnicalConditionDialog(string titleName,
            TechnicalConditionPresentationModel technicalConditionPresentationModel)
        {
            // InitializeComponent has to run first, because it creates the controls and binding
            // sources that the next lines set.
            InitializeComponent();
            _technicalConditionPM = technicalConditionPresentationModel;

            Text = titleName;
            // Each criterion panel is shown or hidden to match its check box; from then on the
            // CheckedChanged handlers keep the two in step.
            panelControlTime.Visible = checkEditTimeCriteria.Checked;
            panelControl1.Visible = checkEditDistanceCriteria.Checked;
            panelControlHours.Visible = checkEditHoursCriteria.Checked;
            // The check boxes are bound to IsTimeCriterion, IsDistanceCriterion and
            // IsHoursCriterion of this item, so binding it can change their values and raise their
            // CheckedChanged handlers.
            technicalConditionBindingSource.DataSource = _technicalConditionPM.SelectedItem;
            // Only parameters with status Constant are offered; the lookup shows Name and stores
            // Id.
            var parameterlist = SettingsManager.Settings.CarParameterList.Where(parameter => parameter.Status == CarParameterStatus.Constant).ToList();
            bindingSourceCarParameter.DataSource = parameterlist;
            // Preselects the first parameter's Id; with an empty list FirstOrDefault yields the
            // default value of the Id type, and Load then disables OK.
            lookUpCarParameter.EditValue = parameterlist.Select(p => p.Id).FirstOrDefault();
            // Checking this button raises radioButton1_CheckedChanged, which locks the free-form
            // panel and enables the lookup.
            radioButton1.Checked = true;
             
            // Row edits in each grid go to the matching CriterionEditing kind, together with the
            // grid and the event arguments.
            propertyGridDistanceCriteria.RowChanged += propertyGridDistanceCriteria_RowChanged;
            propertyGridHoursCriteria.RowChanged += propertyGridHoursCriteria_RowChanged;
            propertyGridTimeCriteria.RowChanged += propertyGridTimeCriteria_RowChanged;
        }

        private void propertyGridTimeCriteria_RowChanged(object sender, RowChangedEventArgs e)
        {
            CriterionEditing.Time(_technicalConditionPM).RowChanged(propertyGridTimeCriteria, e);
        }

        private void propertyGridDistanceCriteria_RowChanged(object sender, RowChangedEventArgs e)
        {
            CriterionEditing.Distance(_technicalConditionPM).RowChanged(propertyGridDistanceCriteria, e);
        }

        private void propertyGridHoursCriteria_RowChanged(object sender, RowChangedEventArgs e)
        {
            CriterionEditing.Hours(_technicalConditionPM).RowChanged(propertyGridHoursCriteria, e);
        }

        #endregion

        #region Переменные
        /// <summary>
        /// Shared by all handlers: SelectedItem is the condition being edited, and the model
        /// performs add, delete, save and cancel.
        /// </summary>
        private readonly TechnicalConditionPresentationModel _technicalConditionPM;
        
        #endregion

        #region Взаимодействие с пользователем

        /// <summary>
        /// Событие открытия окна
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        async private void AddTechnicalConditionDialog_Load(object sender, EventArgs e)
        {
            // An empty constant-parameter list leaves nothing to choose in the lookup, so OK is
            // disabled.
            if (bindingSourceCarParameter.List.Count == 0)
            {
                btnOK.Enabled = false;
                // The message box runs on a task that the handler awaits, so Load returns to the
                // form while the message is shown.
                await TaskEx.Run(() => XtraMessageBox.Show(
                    "Для выбора отсутствует список заданных параметров." +
                    Environment.NewLine + "Заполните этот список через настройки приложения",
                    "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error));
            }
        }

        /// <summary>
        /// Событие изменения параметра формы (выбрать)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // OK is only disabled here and is left as it was when the list has items.
            if (bindingSourceCarParameter.List.Count == 0)
                btnOK.Enabled = false;
            panelOptional.Enabled = false;
            lookUpCarParameter.Enabled = true;
        }

        /// <summary>
        /// Событие изменения параметра формы (произвольный)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            // Free-form mode unlocks the name and description editors and locks the lookup; OK is
            // enabled because the name is checked on close instead.
            panelOptional.Enabled = true;
            lookUpCarParameter.Enabled = false;
            btnOK.Enabled = true;
        }

        /// <summary>
        /// Событие изменения расчета по времени
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkEditTimeCriteria_CheckedChanged(object sender, EventArgs e)
        {
            // The grid shows whatever the model returns: the new criterion from Add, or the result
            // of Delete.
            CheckEdit checkedit = sender as CheckEdit;
            if (checkedit.Checked)
                propertyGridTimeCriteria.SelectedObject = _technicalConditionPM.AddTimeCriterion();
            else
                propertyGridTimeCriteria.SelectedObject = _technicalConditionPM.DeleteTimeCriterion();
            panelControlTime.Visible = checkedit.Checked;

            // A condition whose Id is Guid.Empty is not yet saved, so its Update button is hidden;
            // this handler never makes it visible again.
            if (_technicalConditionPM.SelectedItem.Id == Guid.Empty)
                btnTimeUpdate.Visible = false;
        }

        /// <summary>
        /// Событие изменения расчета по расстоянию
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkEditDistanceCriteria_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern as the time criterion, with panelControl1 as the distance panel.
            CheckEdit checkedit = sender as CheckEdit;
            if (checkedit.Checked)
                propertyGridDistanceCriteria.SelectedObject = _technicalConditionPM.AddDistanceCriterion();
            else
                propertyGridDistanceCriteria.SelectedObject = _technicalConditionPM.DeleteDistanceCriterion();
            panelControl1.Visible = checkedit.Checked;

            if (_technicalConditionPM.SelectedItem.Id == Guid.Empty)
                btnDistanceUpdate.Visible = false;
        }

        /// <summary>
        /// Событие изменения расчета по моточасам
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkEditHoursCriteria_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern as the time criterion, for engine hours.
            CheckEdit checkedit = sender as CheckEdit;
            if (checkedit.Checked)
                propertyGridHoursCriteria.SelectedObject = _technicalConditionPM.AddHoursCriterion();
            else
                propertyGridHoursCriteria.SelectedObject = _technicalConditionPM.DeleteHoursCriterion();
            panelControlHours.Visible = checkedit.Checked;

            if (_technicalConditionPM.SelectedItem.Id == Guid.Empty)
                btnHoursUpdate.Visible = false;
        }

        /// <summary>
        /// Событие закрытия окна
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AddTechnicalConditionDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only an OK close commits. A failed validation or an empty lookup sets e.Cancel and
            // returns before the model's Cancel, so the dialog stays open with its edits.
            if (DialogResult == DialogResult.OK)
            {
                // dxValidationProvider1 is in Manual mode, so the not-blank rules set on the name
                // and the lookup apply only when Validate is called here.
                if (radioButton2.Checked)
                    if (!dxValidationProvider1.Validate())
                    {
                        e.Cancel = true;
                        return;
                    }
                    else
                    {
                        // A typed parameter is created as Optional and bound to the condition's
                        // car.
                        var newparameter = new CarParameter
                        {
                            Name = textEditParameterName.Text,
                            Description = memoEdit1.Text,
                            Status = CarParameterStatus.Optional,
                            Car = _technicalConditionPM.SelectedItem.Car
                        };
                        // The old parameter is kept so that it can be passed to
                        // DeleteUnUseOptionalParameter after the save; both branches use the same
                        // order: assign, notify, save, clean up, reload.
                        var oldParameter = _technicalConditionPM.SelectedItem.Parameter;
                        _technicalConditionPM.SelectedItem.Parameter = newparameter;
                        SetNotifications();
                        _technicalConditionPM.Save();
                        _technicalConditionPM.DeleteUnUseOptionalParameter(oldParameter);
                        // Reloads the shared parameter list so that it reflects the saved
                        // parameter.
                        SettingsManager.LoadCarParameters();
                    }
                else
                {
                    // A cleared lookup holds no parameter: the dialog stays open for a choice.
                    if (lookUpCarParameter.EditValue == null)
                    {
                        e.Cancel = true;
                        return;
                    }
                    // The lookup stores only the Id, so the parameter object is found by that Id
                    // in the full settings list.
                    var newparameter =
                            SettingsManager.Settings.CarParameterList.FirstOrDefault(
                                p => p.Id == (Guid)lookUpCarParameter.EditValue);
                    var oldParameter = _technicalConditionPM.SelectedItem.Parameter;
                    _technicalConditionPM.SelectedItem.Parameter = newparameter;
                    SetNotifications();
                    _technicalConditionPM.Save();
                    _technicalConditionPM.DeleteUnUseOptionalParameter(oldParameter);
                    SettingsManager.LoadCarParameters();
                }
            }

            // Runs after a committed OK and on every other close that is not cancelled.
            _technicalConditionPM.Cancel();
        }

        /// <summary>
        /// Уведомления критериев, отмеченных до выбора параметра
        /// </summary>
        private void SetNotifications()
        {
            // A criterion ticked while the condition had no parameter got no notification; it takes
            // the chosen parameter's or the default one now, as the log's colours need one.
            _technicalConditionPM.SetTimeNotification();
            _technicalConditionPM.SetDistanceNotification();
            _technicalConditionPM.SetHoursNotification();
        }

        /// <summary>
        /// Событие нажатия кнопки обновить (критерий расстояния)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDistanceUpdate_Click(object sender, EventArgs e)
        {
            // The grid is passed so that CriterionEditing can work on the distance criterion it
            // shows; for unsaved conditions this button is hidden.
            CriterionEditing.Distance(_technicalConditionPM).Update(propertyGridDistanceCriteria);
        }

        private void btnHoursUpdate_Click(object sender, EventArgs e)
        {
            // Same as the distance update, for the engine-hours grid.
            CriterionEditing.Hours(_technicalConditionPM).Update(propertyGridHoursCriteria);
        }

        private void btnTimeUpdate_Click(object sender, EventArgs e)
        {
            // Same as the distance update, for the time grid.
            CriterionEditing.Time(_technicalConditionPM).Update(propertyGridTimeCriteria);
        }

        #endregion


    }
}
