using System;
using System.IO;
using IxtaRia.DomainModel;
using IxtaRia.DXWinApp;
using Xunit;

namespace IxtaRia.Tests.UI
{
    public class SettingsTests : IDisposable
    {
        private readonly ProgramContainer _program = new ProgramContainer();

        public void Dispose()
        {
            _program.Dispose();
        }

        [Fact]
        public void SettingsAreWrittenToTheSettingsFileAndReadBack()
        {
            var settings = SettingsManager.Settings;
            Assert.Equal(14, settings.DefaultTimeNotificaion.Warning);
            settings.DataBaseFilePath = "Base.db3";
            settings.LastAutographUpdate = new DateTime(2024, 10, 5, 13, 14, 15);
            settings.DefaultTimeNotificaion = new TimeNotification { Warning = 20, Error = 3 };
            settings.Save();

            SettingsManager.RestoreSettings();

            settings = SettingsManager.Settings;
            Assert.Equal("Base.db3", settings.DataBaseFilePath);
            Assert.Equal(new DateTime(2024, 10, 5, 13, 14, 15), settings.LastAutographUpdate);
            Assert.Equal(20, settings.DefaultTimeNotificaion.Warning);
            Assert.Equal(3, settings.DefaultTimeNotificaion.Error);
            Assert.Contains("<TimeNotification", File.ReadAllText(Path.Combine(SettingsManager.DefaultSettingsPath, "Settings.xml")));
        }
    }
}
