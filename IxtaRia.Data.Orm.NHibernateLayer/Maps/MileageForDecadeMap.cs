using IxtaRia.DomainModel;
using FluentNHibernate.Mapping;

namespace IxtaRia.Data.Orm.NHibernateLayer.Maps
{
    /// <summary>
    /// One car's distance and engine hours for a ten-day period, in the table migration Mig04
    /// creates.
    /// </summary>
    public class MileageForDecadeMap : ClassMap<MileageForDecade>
    {
        public MileageForDecadeMap()
        {
            Table("MileageForDecade");
            Id(x => x.Id).GeneratedBy.Guid();
            Map(x => x.DateRange).CustomType<DecadeDateRangeType>()
                .Columns.Clear().Columns.Add("Year", "DecadeNumber");
            Map(x => x.Distance);
            Map(x => x.Hours);
            Map(x => x.Hours2);
            Map(x => x.DeltaDistance);
            Map(x => x.DeltaHours);
            Map(x => x.DeltaHours2);
            References(x => x.Car).Column("CarID");
        }
    }
}
