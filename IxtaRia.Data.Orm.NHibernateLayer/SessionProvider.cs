using NHibernate;

namespace IxtaRia.Data.Orm.NHibernateLayer
{
    /// <summary>
    /// Asks the session factory for the session that the open unit of work bound to this thread.
    /// </summary>
    public class SessionProvider : ISessionProvider
    {
        private readonly ISessionFactory _sessionFactory;

        public SessionProvider(ISessionFactory sessionFactory)
        {
            _sessionFactory = sessionFactory;
        }

        public ISession CurrentSession
        {
            get { return _sessionFactory.GetCurrentSession(); }
        }
    }
}
