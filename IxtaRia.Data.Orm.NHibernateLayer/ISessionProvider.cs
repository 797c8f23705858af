using NHibernate;

namespace IxtaRia.Data.Orm.NHibernateLayer
{
    /// <summary>
    /// Gives the session of the unit of work open now on this thread.
    /// </summary>
    public interface ISessionProvider
    {
        ISession CurrentSession { get; }
    }
}
