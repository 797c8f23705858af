/*
 * A keyed mileage record whose DecadeDateRange property hides the base DateRange instead of
 * overriding it.
 */
using System;
using IxtaRia.Infrastructure;

namespace IxtaRia.DomainModel
{
    public class MileageForDecade : MileageForDateRange, IEntityKey
    {
        public virtual new DecadeDateRange DateRange { get; set; }

        public virtual Guid Id { get; set; }
    }
}
