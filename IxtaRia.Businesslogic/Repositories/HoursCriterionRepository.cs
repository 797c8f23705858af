/*
 * Gives HoursCriterion the generic Repository operations, using sessions from the injected
 * ISessionProvider, and adds no members.
 */
using IxtaRia.Data.Orm.NHibernateLayer;
using IxtaRia.DomainModel.Criteria;

namespace IxtaRia.Businesslogic.Repositories
{
    public class HoursCriterionRepository : Repository<HoursCriterion>
    {
        public HoursCriterionRepository(ISessionProvider sessionProvider) : base(sessionProvider) { }
    }
}
