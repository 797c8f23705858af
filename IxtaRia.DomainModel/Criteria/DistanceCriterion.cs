/*
 * DistanceCriterion keeps Current = Initial + CurrentInterval, Left = Interval - CurrentInterval
 * and LimitValue = Initial + Interval. With Initial 1000, Interval 500 and CurrentInterval 200,
 * Current is 1200, Left is 300 and SetLimitValue gives 1500. Update then moves Initial to 1200,
 * zeroes CurrentInterval and raises LimitValue to 1700, ignoring its DateTime argument.
 */
using IxtaRia.DomainModel;
using IxtaRia.Infrastructure;
using System;


namespace IxtaRia.DomainModel.Criteria
{
    public class DistanceCriterion: ICriterion, IEntityKey
    {
        public virtual Double Initial { get; set; }

        public virtual Double CurrentInterval { get; set; }

        public virtual Double Interval { get; set; }

        public virtual Double LimitValue { get; set; }

        public virtual Double Left
        {
            get { return Interval - CurrentInterval; }
        }

        public virtual Guid Id { get; set; }

        public virtual DistanceNotification Notification { get; set; }

        public virtual Double Current
        {
            get { return CurrentInterval + Initial; }
        }

        public virtual void SetLimitValue()
        {
            LimitValue = Interval + Initial;
        }

        public virtual void SetInterval()
        {
            Interval = LimitValue - Initial;
        }

        public virtual void Update(DateTime initialTime)
        {
            Initial += CurrentInterval;
            CurrentInterval = 0;
            SetLimitValue();
        }

        public virtual Double GetLeft()
        {
            return Interval - CurrentInterval;
        }

        //   Patterns: VIRTUAL CONSTRUCTOR 
        public virtual DistanceCriterion Copy()
        {
            // Shallow copy with Id cleared; the clone shares the same Notification object.
            DistanceCriterion clone =(DistanceCriterion)MemberwiseClone();
            clone.Id = Guid.Empty;
            return clone;
        }

        public virtual DistanceCriterion Apply(DistanceCriterion criterion)
        {
            if (criterion == null)
                {
                   criterion = new DistanceCriterion();
                }
            // CurrentInterval is not copied, so the target keeps its own accrued value, which is 0
            // for a new one.
            criterion.Notification = Notification;
            criterion.Initial = Initial;
            criterion.Interval = Interval;
            criterion.LimitValue = LimitValue;
            return criterion;
        }
    }
}
