// ReSharper disable once CheckNamespace

namespace IxtaRia.DXWinApp.PresentationModels
{
    public class NotificationSettingPresentationModel
    {
        /// <summary>
        /// Copies the three default notification values from SettingsManager's own properties into
        /// its Settings object; this class reads nothing of its own.
        /// </summary>
        public void Save()
        {
            SettingsManager.Settings.DefaultTimeNotificaion = SettingsManager.DefaultTimeNotificaion;
            SettingsManager.Settings.DefaultDistanceNotificaion = SettingsManager.DefaultDistanceNotificaion;
            SettingsManager.Settings.DefaultHoursNotificaion = SettingsManager.DefaultHoursNotificaion;
        }
    }
}
