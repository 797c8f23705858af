using IxtaRia.DomainModel.Criteria;

namespace IxtaRia.Businesslogic.CriteriaBuilders
{
    /// <summary>
    /// A new distance criterion starts at zero.
    /// </summary>
    public class DistanceCriteriaBuilder : ICriteriaBuilder<DistanceCriterion>
    {
        public DistanceCriterion Build()
        {
            return new DistanceCriterion();
        }
    }
}
