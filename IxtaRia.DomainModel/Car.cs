/*
 * Car is a keyed car or group, marked by IsGroup and ParentId, that owns lists of
 * TechnicalCondition and MileageForDecade entries and takes its device number from an optional
 * AutographCarData. The Add methods set each child's Car back-reference and skip items already
 * listed.
 */
using System;
using System.Collections.Generic;
using IxtaRia.Infrastructure;

namespace IxtaRia.DomainModel
{
    public class Car : IEntityKey
    {
        /// <summary>
        /// Both lists are created once and never replaced, but the getters expose the live lists,
        /// so adding to them directly skips the back-reference that the Add methods set.
        /// </summary>
        private readonly IList<TechnicalCondition> _technicalConditions;
        private readonly IList<MileageForDecade> _mileages;


        public Car()
        {
            _technicalConditions = new List<TechnicalCondition>();
            _mileages = new List<MileageForDecade>();
        }

        public virtual AutographCarData AutographData { get; set; }

        public virtual string Name { get; set; }

        public virtual string GroupName { get; set; }

        public virtual bool IsGroup { get; set; }

        public virtual Guid ParentId { get; set; }

        public virtual IList<TechnicalCondition> TechnicalConditions
        { 
            get { return _technicalConditions; }
        }

        public virtual IList<MileageForDecade> Mileages
        {
            get { return _mileages; }
        }

        public virtual int IsAutographCar { get; set; }

        public virtual Guid Id { get; set; }

        public virtual int CarDevice
        {
            // Reads 0 when AutographData is null; setting a value requires AutographData to be
            // present.
            get { return AutographData == null ? 0 : AutographData.CarDevice; }
            set { AutographData.CarDevice = value; }
        }

        public virtual Guid CarId { get; set; }

        public virtual void AddTechnicalCondition(TechnicalCondition technicalCondition)
        {
            // The back-reference is set before the check, so re-adding an item already listed
            // re-points it here without duplicating it. Contains compares references, since
            // TechnicalCondition keeps the default Equals.
            technicalCondition.Car = this;

            if (!_technicalConditions.Contains(technicalCondition))
            {
                _technicalConditions.Add(technicalCondition);
            }
        }

        public virtual void RemoveTechnicalCondition(TechnicalCondition technicalCondition)
        {
            _technicalConditions.Remove(technicalCondition);
        }

        public virtual void AddMileage(MileageForDecade mileage)
        {
            mileage.Car = this;

            if (!_mileages.Contains(mileage))
            {
                _mileages.Add(mileage);
            }
        }

        public virtual void RemoveMileage(MileageForDecade mileage)
        {
            _mileages.Remove(mileage);
        }
    }
}
