// ReSharper disable once CheckNamespace

namespace IxtaRia.DXWinApp.PresentationModels
{
    /// <summary>
    /// Holds editable copies of three path settings: Init copies them from SettingsManager.Settings
    /// and Save writes them back.
    /// </summary>
    public class GeneralSettingPresentationModel
    {
        public string DataBaseFile { get; set; }

        public string SettingsPath { get; set; }

        public string CheckPointFile { get; set; }

        /// <summary>
        /// The database file and settings path are assigned only when they differ from the stored
        /// values, while the check-point file is always assigned, even when it is unchanged.
        /// </summary>
        public void Save()
        {
            string oldPath = SettingsManager.Settings.SettingsPath;
            string oldDataBaseFilePath = SettingsManager.Settings.DataBaseFilePath;
            string oldCheckPointFilePath = SettingsManager.Settings.CheckPointFilePath;

            if (SettingsPath != oldPath)
            {
                SettingsManager.Settings.SettingsPath = SettingsPath;
            }

            if (DataBaseFile != oldDataBaseFilePath)
            {
                SettingsManager.Settings.DataBaseFilePath = DataBaseFile;
            }

            SettingsManager.Settings.CheckPointFilePath = CheckPointFile;
        }

        public void Init()
        {
            DataBaseFile = SettingsManager.Settings.DataBaseFilePath;
            SettingsPath = SettingsManager.Settings.SettingsPath;
            CheckPointFile = SettingsManager.Settings.CheckPointFilePath;
        }
    }
}
