/*
 * Maps CarParameter to a table with a Guid key. Its time, distance and hours notifications are
 * flattened into six prefixed Warning/Error columns, and the parameter is linked to a Car through
 * the CarID column.
 */
using IxtaRia.DomainModel;
using FluentNHibernate.Mapping;


namespace IxtaRia.Data.Orm.NHibernateLayer.Maps
{
    public class CarParameterMap : ClassMap<CarParameter>
    {
        public CarParameterMap()
        {
            Id(x => x.Id)
                .GeneratedBy.Guid();

            Map(x => x.Name);
            Map(x => x.Description);
            Map(x => x.Status);

            // Each notification is a value with Warning and Error parts, and the prefix keeps the
            // three pairs in separate columns.
            Component(x => x.TimeNotification,
                m =>
                {
                    m.Map(x => x.Warning, "TimeWarning");
                    m.Map(x => x.Error, "TimeError");
                });

            Component(x => x.DistanceNotification,
                m =>
                {
                    m.Map(x => x.Warning, "DistanceWarning");
                    m.Map(x => x.Error, "DistanceError");
                });

            Component(x => x.HoursNotification,
                m =>
                {
                    m.Map(x => x.Warning, "HoursWarning");
                    m.Map(x => x.Error, "HoursError");
                });

            // The car loads eagerly with the parameter, and saving or deleting a parameter does
            // not cascade to the car.
            References(x => x.Car)
                .Not.LazyLoad()
                .Column("CarID")
                .Cascade.None();
        }
    }
}
