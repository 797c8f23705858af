/*
 * Maps HoursCriterion to a table with a Guid key, storing CurrentInterval in a column named
 * Current along with the criterion's Type.
 */
using IxtaRia.DomainModel.Criteria;
using FluentNHibernate.Mapping;

namespace IxtaRia.Data.Orm.NHibernateLayer.Maps.CriteriaMap
{
    public class HoursCriterionMap : ClassMap<HoursCriterion>
    {
        public HoursCriterionMap()
        {
            Id(x => x.Id).GeneratedBy.Guid();
            Map(x => x.Initial);
            Map(x => x.CurrentInterval, "Current");
            Map(x => x.Interval);
            Map(x => x.Type);
            Map(x => x.LimitValue);

            // The Warning and Error columns carry no prefix because this map has only one
            // notification component.
            Component(x => x.Notification,
                m =>
                {
                    m.Map(x => x.Warning, "Warning");
                    m.Map(x => x.Error, "Error");
                });
        }
    }
}
