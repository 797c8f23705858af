using IxtaRia.Infrastructure;
using NHibernate;
using NHibernate.Context;

namespace IxtaRia.Data.Orm.NHibernateLayer
{
    /// <summary>
    /// The first unit of work on a thread opens a session and binds it as the thread's current
    /// session; units of work created inside it share that session and its transaction, and only
    /// the outer one closes the session.
    /// </summary>
    public class NhibernateUnitOfWork : IUnitOfWork
    {
        private readonly ISessionFactory _sessionFactory;
        private readonly ISession _session;
        private readonly ITransaction _transaction;
        private readonly bool _nested;

        public NhibernateUnitOfWork(ISessionFactory sessionFactory)
        {
            _sessionFactory = sessionFactory;
            _nested = CurrentSessionContext.HasBind(sessionFactory);
            if (_nested)
            {
                _session = sessionFactory.GetCurrentSession();
            }
            else
            {
                _session = sessionFactory.OpenSession();
                CurrentSessionContext.Bind(_session);
            }
            _transaction = _session.GetCurrentTransaction() ?? _session.BeginTransaction();
        }

        public void Commit()
        {
            _transaction.Commit();
        }

        public void Rollback()
        {
            _transaction.Rollback();
        }

        public void Dispose()
        {
            if (_nested) return;
            CurrentSessionContext.Unbind(_sessionFactory);
            // Closing the session rolls back a transaction that was not committed.
            _session.Dispose();
        }
    }
}
