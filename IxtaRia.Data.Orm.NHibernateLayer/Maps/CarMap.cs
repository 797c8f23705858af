/*
 * Maps Car to one table with a generated Guid key. Its AutographCarData is stored in
 * Autograph-prefixed columns of the same row, and its technical conditions and mileages are stored
 * as child rows linked by CarID.
 */
using IxtaRia.DomainModel;
using FluentNHibernate.Mapping;


namespace IxtaRia.Data.Orm.NHibernateLayer.Maps
{
    public class CarMap : ClassMap<Car>
    {
        public CarMap()
        {
            Id(x => x.Id).GeneratedBy.Guid();
            Map(x => x.GroupName);
            Map(x => x.Name);
            Map(x => x.ParentId);

            Map(x => x.IsGroup);

            Map(x => x.CarId);

            // The prefixes keep these columns from clashing with Car's own GroupName column.
            Component<AutographCarData>(x => x.AutographData, m =>
            {
                m.Map(x => x.CarDevice, "AutographCarDevice");
                m.Map(x => x.CarNumber, "AutographCarNumber");
                m.Map(x => x.GroupAddress, "AutographGroupAddress");
                m.Map(x => x.GroupName, "AutographGroupName");
                m.Map(x => x.CarModel, "AutographCarModel");
            });


            // Inverse leaves the CarID key to the child side; Cascade.All saves and deletes
            // children with the car.
            HasMany(x => x.TechnicalConditions)
                    .KeyColumns.Add("CarID")
                    .Inverse()
                    .LazyLoad()
                    .Cascade.All();

            // Unlike technical conditions, mileages load together with the car.
            HasMany(x => x.Mileages)
                .KeyColumns.Add("CarID")
                .Inverse().Not.LazyLoad()
                .Cascade.All();
        }
    }
}
