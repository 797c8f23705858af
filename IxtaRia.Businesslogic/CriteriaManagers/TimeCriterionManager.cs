/*
 * Ties the criterion manager to time criteria; a missing one starts and ends now.
 */
using IxtaRia.Businesslogic.CriteriaBuilders;
using IxtaRia.DomainModel.Criteria;

namespace IxtaRia.Businesslogic.CriteriaManagers
{
    public class TimeCriterionManager : CriterionManager<TimeCriterion>
    {
        public TimeCriterionManager(TimeCriteriaBuilder builder) : base(builder) { }
    }
}
