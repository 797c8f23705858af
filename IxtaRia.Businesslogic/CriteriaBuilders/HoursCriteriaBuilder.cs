using IxtaRia.DomainModel.Criteria;

namespace IxtaRia.Businesslogic.CriteriaBuilders
{
    /// <summary>
    /// A new engine-hour criterion starts at zero on the first counter, as Mig08 gives the
    /// stored ones.
    /// </summary>
    public class HoursCriteriaBuilder : ICriteriaBuilder<HoursCriterion>
    {
        public HoursCriterion Build()
        {
            return new HoursCriterion { Type = 1 };
        }
    }
}
