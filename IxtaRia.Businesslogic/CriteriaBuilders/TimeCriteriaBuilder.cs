using System;
using IxtaRia.DomainModel.Criteria;

namespace IxtaRia.Businesslogic.CriteriaBuilders
{
    /// <summary>
    /// A new time criterion starts and is checked now, with no interval yet.
    /// </summary>
    public class TimeCriteriaBuilder : ICriteriaBuilder<TimeCriterion>
    {
        public TimeCriterion Build()
        {
            var now = DateTime.Now;
            return new TimeCriterion { Initial = now, Current = now, LimitValue = now };
        }
    }
}
