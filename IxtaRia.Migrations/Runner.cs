using FluentMigrator;
using FluentMigrator.Runner;
using FluentMigrator.Runner.Initialization;
using FluentMigrator.Runner.Processors;
using Microsoft.Extensions.DependencyInjection;
using System;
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
            var migrator = CreateRunner(connectionString);
            migrator.MigrateUp();
            // Closes the processor's connection, so the database file is not held open.
            migrator.Processor.Dispose();
        }

        /// <summary>
        /// Records every version as applied without running it, for a database whose schema already
        /// matches. Each new migration needs its version added here too.
        /// </summary>
        public static void UpdateVersion(string connectionString)
        {
            var migrator = CreateRunner(connectionString);
            migrator.VersionLoader.UpdateVersionInfo(2012111501); //Warning and Error
            migrator.VersionLoader.UpdateVersionInfo(2012111601); //Update Time in TechnicalCondition
            migrator.VersionLoader.UpdateVersionInfo(2012111901); //Prev Update Time in TechnicalCondition
            migrator.VersionLoader.UpdateVersionInfo(2012120701); //Create Mileage table
            migrator.VersionLoader.UpdateVersionInfo(2012121001); //Create one to many relationship with parent technical condition
            migrator.VersionLoader.UpdateVersionInfo(2013081001); //Fix ID and CarID
            migrator.VersionLoader.UpdateVersionInfo(2013081601); //Is Template
            migrator.VersionLoader.UpdateVersionInfo(2014062001); //Hours criteria type
            migrator.Processor.Dispose();
        }

        #endregion
        #region Private methods

        private static MigrationRunner CreateRunner(string connectionString)
        {
            // No logger is added, so migration output is discarded.
            var asm = Assembly.GetExecutingAssembly();
            // PreviewOnly false makes the steps really run against the database.
            var options = new MigrationOptions { PreviewOnly = false, Timeout = 60 };
            return (MigrationRunner)new ServiceCollection()
                .AddFluentMigratorCore()
                .ConfigureRunner(rb => rb.AddSQLite().WithGlobalConnectionString(connectionString)
                    .ScanIn(asm).For.Migrations())
                // Only classes in this namespace are picked up as migrations.
                .Configure<TypeFilterOptions>(o => o.Namespace = "IxtaRia.Migrations")
                .Configure<ProcessorOptions>(o => { o.PreviewOnly = options.PreviewOnly; o.Timeout = TimeSpan.FromSeconds(options.Timeout); })
                .BuildServiceProvider(false)
                .GetRequiredService<IMigrationRunner>();
        }

        #endregion
        #region Nested classes

        /// <summary>
        /// Carries the processor options that the runner takes.
        /// </summary>
        public class MigrationOptions
        {
            public bool PreviewOnly { get; set; }
            public int Timeout { get; set; }
        }

        #endregion
    }
}
