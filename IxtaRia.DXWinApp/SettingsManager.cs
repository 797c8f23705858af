/*
 * Static hub that holds the single Settings instance and the main dock manager, and moves their
 * state to and from disk. RestoreSettings must run before Load or Save, because both dereference
 * Settings, and both also need MainDockManager to be set. Load restores the dock layout if its
 * file exists, copies the notification defaults into static properties and reads the check point
 * list. Save writes the settings first and then the layout.
 */
using IxtaRia.DomainModel;
using IxtaRia.DXWinApp.Infrastructure;
using IxtaRia.DXWinApp.PresentationModels;
using DevExpress.XtraBars.Docking;
using System.IO;

namespace IxtaRia.DXWinApp
{
    public static class SettingsManager
    {
        #region ApplicatinSettingsProperties

        public static TimeNotification DefaultTimeNotificaion { get; set; }

        public static DistanceNotification DefaultDistanceNotificaion { get; set; }

        public static HoursNotification DefaultHoursNotificaion { get; set; }

        public static string DefaultSettingsPath
        {
            get
            {
                // The path is relative, so it resolves against the current working directory.
                var defaultSettingsDirPath = "Settings" + Path.DirectorySeparatorChar;

                // Each access to the getter creates the folder if it is missing, so callers can
                // write into it right away.
                if (!Directory.Exists(defaultSettingsDirPath))
                    Directory.CreateDirectory(defaultSettingsDirPath);

                return defaultSettingsDirPath;
            }
        }

        #endregion ApplicatinSettingsProperties

        #region Methods

        public static void Save()
        {
            Settings.Save();

            string dockStateFileFullName = Path.Combine(DefaultSettingsPath, Settings.DockStateSettingFile);

            // The old layout file is removed before SaveLayoutToXml writes the current layout to
            // the same path.
            if (File.Exists(dockStateFileFullName))
                File.Delete(dockStateFileFullName);

            //MainDockManager save
            var path = Path.Combine(DefaultSettingsPath, Settings.DockStateSettingFile);
            MainDockManager.SaveLayoutToXml(path);
        }

        public static void Load()
        {
            string dockStateFileFullName = Path.Combine(DefaultSettingsPath, Settings.DockStateSettingFile);

            if (File.Exists(dockStateFileFullName))
                MainDockManager.RestoreLayoutFromXml(dockStateFileFullName);

            DefaultTimeNotificaion = Settings.DefaultTimeNotificaion;
            DefaultDistanceNotificaion = Settings.DefaultDistanceNotificaion;
            DefaultHoursNotificaion = Settings.DefaultHoursNotificaion;

            try
            {
                Settings.CheckPointList = new CheckPointReader().Read(Settings.CheckPointFilePath);
            }
            catch (IOException)
            {
                // Only an IOException falls back to an empty list; any other exception from the
                // reader still propagates to the caller.
                Settings.CheckPointList = new CheckPoint[0];
            }
        }

        public static void RestoreSettings()
        {
            // This replaces the whole instance, but inside the Settings constructor the stored
            // paths still win over these defaults.
            Settings = new Settings(DefaultSettingsPath, Path.Combine(DefaultSettingsPath, "CarBase.db3"));
        }

        public static void LoadCarParameters()
        {
            // Setting the list raises PropertyChanged, which reloads the car tree.
            var parameterModel = IoC.Resolve<SimpleParameterModel>();
            parameterModel.Init();
            Settings.CarParameterList = parameterModel.Items;
        }
        #endregion Methods

        #region Properties
        public static DockManager MainDockManager { get; set; }

        public static Settings Settings { get; set; }

        public static bool SaveMode { get; set; }
        #endregion Properties
    }
}
