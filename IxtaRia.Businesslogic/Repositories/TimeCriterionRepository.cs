using IxtaRia.Data.Orm.NHibernateLayer;
using IxtaRia.DomainModel.Criteria;

namespace IxtaRia.Businesslogic.Repositories
{
    /// <summary>
    /// Repository for time-based service criteria, using only the base repository operations.
    /// </summary>
    public class TimeCriterionRepository : Repository<TimeCriterion>
    {
        public TimeCriterionRepository(ISessionProvider sessionProvider) : base(sessionProvider) { }
    }
}
