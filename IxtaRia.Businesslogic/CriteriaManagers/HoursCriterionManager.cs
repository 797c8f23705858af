/*
 * Ties the criterion manager to engine-hour criteria, building a missing one with
 * HoursCriteriaBuilder.
 */
using IxtaRia.Businesslogic.CriteriaBuilders;
using IxtaRia.DomainModel.Criteria;

namespace IxtaRia.Businesslogic.CriteriaManagers
{
    public class HoursCriterionManager : CriterionManager<HoursCriterion>
    {
        public HoursCriterionManager(HoursCriteriaBuilder builder) : base(builder) { }
    }
}
