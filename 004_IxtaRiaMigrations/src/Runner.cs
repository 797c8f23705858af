using FluentMigrator;
using FluentMigrator.Runner;
using FluentMigrator.Runner.Announcers;
using FluentMigrator.Runner.Initialization;
using FluentMigrator.Runner.Processors;
using FluentMigrator.Runner.Processors.Sqlite;
using System.IO;
using System.Reflection;

namespace IxtaRia.Migrations
{
    public class Runner
    {
        #region Public methods

        /// <summary>
        /// Applies every migration in this assembly's namespace whose version is not yet recorded.
        /// </summary>
        public static void MigrateToLatest(string connectionString)
        {
            var migrator = Migrate(connectionString);
            migrator.MigrateUp();
        }

        /// <summary>
        /// Records every version as applied without running it, for a database whose schema already
        /// matches. Each new migration needs its version added here too.
        /// </summary>
        public static void UpdateVersion(string connectionString)
        {
            var migrator = Migrate(connectionString);
            migrator.VersionLoader.UpdateVersionInfo(2012111501); //Warning and Error
            migrator.VersionLoader.UpdateVersionInfo(2012111601); //Update Time in TechnicalCondition
            migrator.VersionLoader.UpdateVersionInfo(2012111901); //Prev Update Time in TechnicalCondition
            migrator.VersionLoader.UpdateVersionInfo(2012120701); //Create Mileage table
            migrator.VersionLoader.UpdateVersionInfo(2012121001); //Create one to many relationship with parent technical condition
            migrator.VersionLoader.UpdateVersionInfo(2013081001); //Fix ID and CarID
            migrator.VersionLoader.UpdateVersionInfo(2013081601); //Is Template
            migrator.VersionLoader.UpdateVersionInfo(2014062001); //Hours criteria type
        }

        #endregion
        #region Private methods

        private static MigrationRunner Migrate(string connectionString)
        {
            // The announcer writes nowhere, so migration output is discarded.
            var announcer = new TextWriterAnnouncer(s => { });
            var asm = Assembly.GetExecutingAssembly();
            // Only classes in this namespace are picked up as migrations.
            var context = new RunnerContext(announcer) { Namespace = "IxtaRia.Migrations" };
            // PreviewOnly false makes the steps really run against the database.
            var options = new MigrationOptions { PreviewOnly = false, Timeout = 60 };
            var factory = new SqliteProcessorFactory();
            var processor = factory.Create(connectionString, announcer, options);
            var runner = new MigrationRunner(asm, context, processor);

            return runner;
        }

        #endregion
        #region Nested classes

        /// <summary>
        /// Carries the processor options that the SQLite factory takes.
        /// </summary>
        public class MigrationOptions : IMigrationProcessorOptions
        {
            public bool PreviewOnly { get; set; }
            public int Timeout { get; set; }
        }

        #endregion
    }
}
