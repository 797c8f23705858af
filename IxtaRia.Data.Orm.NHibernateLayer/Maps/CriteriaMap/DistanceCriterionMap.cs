/*
 * Maps DistanceCriterion to a table with a Guid key. CurrentInterval is stored in a column named
 * Current.
 */
using IxtaRia.DomainModel.Criteria;
using FluentNHibernate.Mapping;

namespace IxtaRia.Data.Orm.NHibernateLayer.Maps.CriteriaMap
{
    public class DistanceCriterionMap : ClassMap<DistanceCriterion>
    {
        public DistanceCriterionMap()
        {
            Id(x => x.Id).GeneratedBy.Guid();
            Map(x => x.CurrentInterval, "Current");
            Map(x => x.Initial);
            Map(x => x.Interval);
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
