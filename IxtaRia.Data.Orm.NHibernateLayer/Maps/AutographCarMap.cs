/*
 * Maps AutographCar to a table with a Guid key generated on save and one column per property, each
 * column named after its property.
 */
using IxtaRia.DomainModel;
using FluentNHibernate.Mapping;

namespace IxtaRia.Data.Orm.NHibernateLayer.Maps
{
    public class AutographCarMap : ClassMap<AutographCar>
    {
        public AutographCarMap()
        {
            Id(x => x.Id).GeneratedBy.Guid();

            Map(x => x.CarDevice);
            Map(x => x.CarNumber);

            Map(x => x.GroupAddress);
            Map(x => x.GroupName);

            Map(x => x.IsGroup);

            Map(x => x.CarModel);
        }
    }
}
