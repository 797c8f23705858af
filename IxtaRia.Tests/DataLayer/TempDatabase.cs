/*
 * Gives each derived test class a fresh SQLite file under the temp folder, with an NHibernate
 * session factory and the unit-of-work factory and session provider built on it; Dispose closes
 * the factory and deletes the file.
 */
using System;
using System.Data.SQLite;
using System.IO;
using IxtaRia.Data.Orm.NHibernateLayer;

namespace IxtaRia.Tests.DataLayer
{
    /// <summary>
    /// A new database file in the temporary folder, deleted at the end of the test.
    /// </summary>
    public abstract class TempDatabase : IDisposable
    {
        protected readonly string DatabasePath = Path.Combine(Path.GetTempPath(), "ixtaria-" + Guid.NewGuid() + ".db3");
        private readonly NhibernateHelper _helper;
        protected readonly UnitOfWorkFactory UowFactory;
        protected readonly SessionProvider Provider;

        protected TempDatabase()
        {
            _helper = new NhibernateHelper(DatabasePath);
            UowFactory = new UnitOfWorkFactory(_helper.SessionFactory);
            Provider = new SessionProvider(_helper.SessionFactory);
        }

        public void Dispose()
        {
            _helper.SessionFactory.Dispose();
            // Pools are emptied after the factory closes and before the delete, since a pooled
            // connection can keep the file open.
            SQLiteConnection.ClearAllPools();
            File.Delete(DatabasePath);
        }
    }
}
