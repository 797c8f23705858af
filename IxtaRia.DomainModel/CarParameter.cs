/*
 * CarParameter is a named, described item attached to a Car, with a Constant or Optional status
 * and separate time, distance and hours notification settings.
 */
using System;
using IxtaRia.Infrastructure;

namespace IxtaRia.DomainModel
{
    public class CarParameter : IEntityKey
    {
        public CarParameter()
        {
        }

        public virtual string Name { get; set; }

        public virtual string Description { get; set; }

        public virtual CarParameterStatus Status { get; set; }

        public virtual Guid Id { get; set; }

        public virtual Car Car { get; set; }

        public virtual TimeNotification TimeNotification { get; set; }

        public virtual DistanceNotification DistanceNotification { get; set; }

        public virtual HoursNotification HoursNotification { get; set; }

        /// <summary>
        /// String conversion yields the Name, or null when Name is unset.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
