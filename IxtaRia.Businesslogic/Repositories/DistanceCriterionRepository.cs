/*
 * Gives DistanceCriterion the generic Repository operations, using sessions from the injected
 * ISessionProvider, and adds no members.
 */
using IxtaRia.Data.Orm.NHibernateLayer;
using IxtaRia.DomainModel.Criteria;

namespace IxtaRia.Businesslogic.Repositories
{
    public class DistanceCriterionRepository: Repository<DistanceCriterion>
    {
        public DistanceCriterionRepository(ISessionProvider sessionProvider) : base(sessionProvider) { }
    }
}
