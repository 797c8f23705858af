/*
 * Maps TimeCriterion to a table with a Guid key, storing Initial in a column named InitialTime.
 */
using System;
using IxtaRia.DomainModel.Criteria;
using FluentNHibernate.Mapping;

namespace IxtaRia.Data.Orm.NHibernateLayer.Maps.CriteriaMap
{
    public class TimeCriterionMap : ClassMap<TimeCriterion>
    {
        public TimeCriterionMap()
        {
            Id(x => x.Id).GeneratedBy.Guid();
            Map(x => x.Initial, "InitialTime");
            Map(x => x.Current);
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
