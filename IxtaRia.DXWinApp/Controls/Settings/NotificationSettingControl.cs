/*
 * Edits the default warning and error thresholds for time, distance and engine hours that
 * SettingsManager holds. Initialize fills six numeric editors from those defaults and only then
 * attaches the ValueChanged handlers. Each pair of editors shares one handler, and that handler
 * replaces the whole notification object in SettingsManager. Time and hours are stored as int and
 * distance as double, so values are cast in both directions. Editing writes nothing back until
 * Initialize has been called.
 */
using System;
using IxtaRia.DomainModel;
using DevExpress.XtraEditors;

namespace IxtaRia.DXWinApp.Controls.Settings
{
    /// <summary>
    /// Значения уведомлений по умолчанию (предупреждение и ошибка) по времени, пробегу и моточасам
    /// </summary>
    public partial class NotificationSettingControl : XtraUserControl, IInitialization
    {
        public NotificationSettingControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the defaults of SettingsManager; each edit puts a new notification there, which
        /// the form's OK copies into the settings (NotificationSettingPresentationModel.Save).
        /// </summary>
        public void Initialize()
        {
            // The editors are filled before the handlers are attached below, so loading the values
            // does not write new notifications back to SettingsManager.
            numericTimeWarning.Value = SettingsManager.DefaultTimeNotificaion.Warning;
            numericTimeError.Value = SettingsManager.DefaultTimeNotificaion.Error;
            // Distance is stored as double, and the editor needs decimal; a double outside
            // decimal's range would throw OverflowException here.
            numericDistanceWarning.Value = (decimal)SettingsManager.DefaultDistanceNotificaion.Warning;
            numericDistanceError.Value = (decimal)SettingsManager.DefaultDistanceNotificaion.Error;
            numericHoursWarning.Value = SettingsManager.DefaultHoursNotificaion.Warning;
            numericHoursError.Value = SettingsManager.DefaultHoursNotificaion.Error;

            // Warning and error share one handler because a change to either value rebuilds the
            // pair from both editors.
            numericTimeWarning.ValueChanged += TimeNotification_ValueChanged;
            numericTimeError.ValueChanged += TimeNotification_ValueChanged;
            numericDistanceWarning.ValueChanged += DistanceNotification_ValueChanged;
            numericDistanceError.ValueChanged += DistanceNotification_ValueChanged;
            numericHoursWarning.ValueChanged += HoursNotification_ValueChanged;
            numericHoursError.ValueChanged += HoursNotification_ValueChanged;
        }

        private void TimeNotification_ValueChanged(object sender, EventArgs e)
        {
            // The (int) cast truncates any fraction toward zero, so 2.7 is stored as 2.
            SettingsManager.DefaultTimeNotificaion = new TimeNotification { Warning = (int)numericTimeWarning.Value, Error = (int)numericTimeError.Value };
        }

        private void DistanceNotification_ValueChanged(object sender, EventArgs e)
        {
            // Distance goes back to double, so any fractional value in the editor is kept.
            SettingsManager.DefaultDistanceNotificaion = new DistanceNotification { Warning = (double)numericDistanceWarning.Value, Error = (double)numericDistanceError.Value };
        }

        private void HoursNotification_ValueChanged(object sender, EventArgs e)
        {
            SettingsManager.DefaultHoursNotificaion = new HoursNotification { Warning = (int)numericHoursWarning.Value, Error = (int)numericHoursError.Value };
        }
    }
}
