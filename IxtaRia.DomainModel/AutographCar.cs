/*
 * Two property-only classes with no logic: AutographCar is a keyed record for a car or a group,
 * with IsGroup, ParentId, CarId and SyncStatus. AutographCarData carries only the group name and
 * address, device, number and model that Car keeps as its AutographData. Every property is
 * virtual, so subclasses can override it.
 */
using IxtaRia.Infrastructure;

namespace IxtaRia.DomainModel
{
    public class AutographCar : IEntityKey
    {
        public virtual string Name { get; set; }

        public virtual string GroupName { get; set; }

        public virtual string GroupAddress { get; set; }

        public virtual int CarDevice { get; set; }

        public virtual string CarNumber { get; set; }

        public virtual bool IsGroup { get; set; }

        public virtual System.Guid CarId { get; set; }

        public virtual System.Guid ParentId { get; set; }

        public virtual System.Guid Id { get; set; }

        public virtual int SyncStatus { get; set; }

        public virtual string CarModel { get; set; }
    }

    public class AutographCarData
    {
        public virtual string GroupName { get; set; }

        public virtual string GroupAddress { get; set; }

        public virtual int CarDevice { get; set; }

        public virtual string CarNumber { get; set; }

        public virtual string CarModel { get; set; }
    }
}
