/*
 * Creates a new NhibernateUnitOfWork over one shared session factory on each call; that
 * constructor decides whether to open a session or join the thread's current one.
 */
using IxtaRia.Infrastructure;
using NHibernate;

namespace IxtaRia.Data.Orm.NHibernateLayer
{
    public class UnitOfWorkFactory : IUnitOfWorkFactory
    {
        private readonly ISessionFactory _sessionFactory;

        public UnitOfWorkFactory(ISessionFactory sessionFactory)
        {
            _sessionFactory = sessionFactory;
        }

        public IUnitOfWork Create()
        {
            return new NhibernateUnitOfWork(_sessionFactory);
        }
    }
}
