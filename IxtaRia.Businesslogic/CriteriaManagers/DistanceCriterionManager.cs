/*
 * Ties the criterion manager to distance criteria; a missing one is built at zero distance.
 */
using IxtaRia.Businesslogic.CriteriaBuilders;
using IxtaRia.DomainModel.Criteria;

namespace IxtaRia.Businesslogic.CriteriaManagers
{
    public class DistanceCriterionManager : CriterionManager<DistanceCriterion>
    {
        public DistanceCriterionManager(DistanceCriteriaBuilder builder) : base(builder) { }
    }
}
