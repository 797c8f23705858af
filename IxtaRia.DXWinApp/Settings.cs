/*
 * Holds the user-scoped settings, which are persisted through XmlSettingProvider. Each stored
 * property reads and writes its value by key through the ApplicationSettingsBase indexer. The
 * constructor fills SettingsPath and DataBaseFilePath with the caller's defaults only when the
 * stored values are null or empty. CheckPointList and CarParameterList are plain fields, not
 * settings, and setting CarParameterList raises PropertyChanged so that listeners can react.
 */
using IxtaRia.DomainModel;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.ComponentModel;

namespace IxtaRia.DXWinApp
{
    [SettingsProvider(typeof(XmlSettingProvider))]
    public class Settings : ApplicationSettingsBase
    {
        private IEnumerable<CheckPoint> _checkPointList;
        private IEnumerable<CarParameter> _carParameterList;

        public Settings(string settingsPathDefault, string dataBaseFilePathDefault)
        {
            // Reading the property here loads the stored value, so a saved path wins and the
            // default is used only when nothing non-empty is stored.
            if (string.IsNullOrEmpty(SettingsPath))
                SettingsPath = settingsPathDefault;

            if (string.IsNullOrEmpty(DataBaseFilePath))
                DataBaseFilePath = dataBaseFilePathDefault;
        }

        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string ProgramVersion
        {
            // The indexer key must match the property name exactly, because
            // ApplicationSettingsBase looks up the setting by that name; a mismatch throws
            // SettingsPropertyNotFoundException.
            get { return (string)this["ProgramVersion"]; }
            set { this["ProgramVersion"] = value; }
        }

        [DefaultSettingValue("MainState.xml")]
        [UserScopedSetting()]
        public string DockStateSettingFile
        {
            get { return (string)this["DockStateSettingFile"]; }
            set { this["DockStateSettingFile"] = value; }
        }

        /// <summary>
        /// When no stored value exists, the default string is converted to a DateTime.
        /// </summary>
        [DefaultSettingValue("2012-11-7")]
        [UserScopedSetting()]
        public DateTime LastAutographUpdate
        {
            get { return (DateTime)this["LastAutographUpdate"]; }
            set { this["LastAutographUpdate"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("CarBase.db3")]
        public string DataBaseFile
        {
            get { return (string)this["DataBaseFile"]; }
            set { this["DataBaseFile"] = value; }
        }

        /// <summary>
        /// This list is field-backed, so Save does not write it and it has to be refilled after
        /// each load; SettingsManager.Load does that.
        /// </summary>
        public IEnumerable<CheckPoint> CheckPointList
        {
            get { return _checkPointList; }
            set { _checkPointList = value; }
        }

        [UserScopedSettingAttribute]
        public string CheckPointFilePath
        {
            get { return (string)this["CheckPointFilePath"]; }
            set { this["CheckPointFilePath"] = value; }
        }

        public IEnumerable<CarParameter> CarParameterList
        {
            get { return _carParameterList; }
            set
            {
                _carParameterList = value;
                // The event goes through ApplicationSettingsBase's PropertyChanged, and it is
                // raised even when the same list is assigned again, since there is no equality
                // check.
                OnPropertyChanged(this, new PropertyChangedEventArgs("CarParameterList"));
            }
        }

        /// <summary>
        /// When nothing is stored, this XML default is deserialized into a TimeNotification with
        /// Warning 14 and Error 7.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue(
            "<TimeNotification>" +
            " <Warning>14</Warning>" +
            " <Error>7</Error>" +
            "</TimeNotification>")]
        public TimeNotification DefaultTimeNotificaion
        {
            get { return (TimeNotification)this["DefaultTimeNotificaion"]; }
            set { this["DefaultTimeNotificaion"] = value; }
        }

        /// <summary>
        /// This uses the same XML form with Warning 200 and Error 100, so, as in the time and hours
        /// defaults, Warning is larger than Error.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue(
            "<DistanceNotification>" +
            " <Warning>200</Warning>" +
            " <Error>100</Error>" +
            "</DistanceNotification>")]
        public DistanceNotification DefaultDistanceNotificaion
        {
            get { return (DistanceNotification)this["DefaultDistanceNotificaion"]; }
            set { this["DefaultDistanceNotificaion"] = value; }
        }

        [DefaultSettingValue(
            "<HoursNotification>" +
            " <Warning>60</Warning>" +
            " <Error>30</Error>" +
            "</HoursNotification>")]
        [UserScopedSetting()]
        public HoursNotification DefaultHoursNotificaion
        {
            get { return (HoursNotification)this["DefaultHoursNotificaion"]; }
            set { this["DefaultHoursNotificaion"] = value; }
        }

        /// <summary>
        /// There is no DefaultSettingValue, so the value stays null or empty until the constructor
        /// supplies the caller's default.
        /// </summary>
        [UserScopedSetting]
        public string SettingsPath
        {
            get { return (string)this["SettingsPath"]; }
            set { this["SettingsPath"] = value; }
        }

        [UserScopedSetting]
        public string DataBaseFilePath
        {
            get { return (string)this["DataBaseFilePath"]; }
            set { this["DataBaseFilePath"] = value; }
        }
    }
}
