using System.IO;
using FluentNHibernate.Cfg;
using FluentNHibernate.Cfg.Db;
using IxtaRia.Migrations;
using NHibernate;
using NHibernate.Context;
using NHibernate.Tool.hbm2ddl;

namespace IxtaRia.Data.Orm.NHibernateLayer
{
    /// <summary>
    /// Opens the SQLite file with the maps of this assembly. A new file gets the schema from the
    /// maps with every migration marked as applied; an existing file is migrated to the latest
    /// version first.
    /// </summary>
    public class NhibernateHelper
    {
        public NhibernateHelper(string dataBaseFilePath)
        {
            var isNew = !File.Exists(dataBaseFilePath);
            var connectionString = "Data Source=" + dataBaseFilePath + ";Version=3";
            if (!isNew)
                Runner.MigrateToLatest(connectionString);

            SessionFactory = Fluently.Configure()
                .Database(SQLiteConfiguration.Standard.ConnectionString(connectionString))
                .Mappings(m => m.FluentMappings.AddFromAssemblyOf<NhibernateHelper>())
                .CurrentSessionContext<ThreadStaticSessionContext>()
                .ExposeConfiguration(c => { if (isNew) new SchemaExport(c).Create(false, true); })
                .BuildSessionFactory();

            if (isNew)
                Runner.UpdateVersion(connectionString);
        }

        public ISessionFactory SessionFactory { get; private set; }
    }
}
