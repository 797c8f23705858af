using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using Autofac;
using Bootstrap;
using Bootstrap.Autofac;
using Bootstrap.AutoMapper;
using IxtaRia.DXWinApp;
using IxtaRia.DXWinApp.Controls;
using IxtaRia.DXWinApp.Utils.Extension;
using Xunit;

namespace IxtaRia.Tests.UI
{
    public class StartTests
    {
        [Fact]
        public void BootBuildsTheDatabaseAndTheContainerThatMainFormsControlsInitializeFrom()
        {
            using (new ProgramContainer())
            using (var form = new MainForm())
            {
                var database = Path.Combine(SettingsManager.DefaultSettingsPath, "CarBase.db3");
                Assert.Equal(database, SettingsManager.Settings.DataBaseFilePath);
                Assert.False(SettingsManager.SaveMode);
                using (var connection = new SQLiteConnection("Data Source=" + database + ";Version=3"))
                {
                    connection.Open();
                    using (var command = new SQLiteCommand("SELECT COUNT(*) FROM VersionInfo", connection))
                        Assert.Equal(8L, command.ExecuteScalar());
                }

                // What MainForm_Load does once the boot thread has finished (no layout file yet).
                SettingsManager.Load();
                SettingsManager.LoadCarParameters();
                var controls = form.GetControls<IInitialization>(true).ToList();
                controls.ForEach(c => c.Initialize());

                Assert.Equal(6, controls.Count);
            }
        }

        [Fact]
        public void DatabasePathThatCannotBeOpenedFallsBackToTheDefaultDatabase()
        {
            var previousFolder = Environment.CurrentDirectory;
            var folder = Path.Combine(Path.GetTempPath(), "ixtaria-start-" + Guid.NewGuid());
            var failing = Path.Combine(folder, "missing", "Base.db3");
            Directory.CreateDirectory(Path.Combine(folder, "Settings"));
            File.WriteAllText(Path.Combine(folder, "Settings", "Settings.xml"),
                "<Settings><Setting Name=\"DataBaseFilePath\">" + failing + "</Setting></Settings>");
            Environment.CurrentDirectory = folder;
            try
            {
                GC.KeepAlive(typeof(MainForm));
                Bootstrapper.With.AutoMapper().And.Autofac().Start();
                ((IContainer)Bootstrapper.Container).Dispose();

                Assert.True(SettingsManager.SaveMode);
                Assert.Equal(failing, SettingsManager.Settings.DataBaseFilePath);
                Assert.True(File.Exists(Path.Combine("Settings", "CarBase.db3")));
            }
            finally
            {
                SettingsManager.SaveMode = false;
                SQLiteConnection.ClearAllPools();
                Environment.CurrentDirectory = previousFolder;
                Directory.Delete(folder, true);
            }
        }
    }
}
