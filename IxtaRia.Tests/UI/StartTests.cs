/*
 * Tests of the program's start. The first boots into a fresh folder and checks the new database at
 * the default settings path: its VersionInfo table has eight rows and SaveMode is off. It then
 * initializes MainForm's six IInitialization controls from the container. The second points the
 * settings at a database that cannot be opened and expects SaveMode on, the setting kept and the
 * default database created.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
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
                // The database is opened directly, apart from the program's own access.
                using (var connection = new SQLiteConnection("Data Source=" + database + ";Version=3"))
                {
                    connection.Open();
                    using (var command = new SQLiteCommand("SELECT COUNT(*) FROM VersionInfo", connection))
                        Assert.Equal(8L, command.ExecuteScalar());
                }

                // What MainForm_Load does once the boot thread has finished (no layout file yet).
                SettingsManager.Load();
                SettingsManager.LoadCarParameters();
                // The search covers nested controls too.
                var controls = form.GetControls<IInitialization>(true).ToList();
                controls.ForEach(c => c.Initialize());

                Assert.Equal(6, controls.Count);
            }
        }

        [Fact]
        public void DatabasePathThatCannotBeOpenedFallsBackToTheDefaultDatabase()
        {
            // The folder is never created, so the database cannot be opened there.
            var failing = Path.Combine(Path.GetTempPath(), "ixtaria-start-" + Guid.NewGuid(), "missing", "Base.db3");
            try
            {
                using (new ProgramContainer("<Settings><Setting Name=\"DataBaseFilePath\">" + failing + "</Setting></Settings>"))
                {
                    Assert.True(SettingsManager.SaveMode);
                    Assert.Equal(failing, SettingsManager.Settings.DataBaseFilePath);
                    Assert.True(File.Exists(Path.Combine("Settings", "CarBase.db3")));
                }
            }
            finally
            {
                // SaveMode is static, so it is reset even when an assertion fails, keeping later
                // tests from seeing it on.
                SettingsManager.SaveMode = false;
            }
        }
    }
}
