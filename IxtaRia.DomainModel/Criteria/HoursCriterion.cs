/*
 * HoursCriterion uses the same arithmetic as DistanceCriterion for hours: Current is Initial +
 * CurrentInterval, Left is Interval - CurrentInterval, and LimitValue is Initial + Interval. For
 * example, Initial 200, Interval 50 and CurrentInterval 20 give Current 220, Left 30 and
 * LimitValue 250. Update then folds the 20 into Initial (220), zeroes CurrentInterval and sets
 * LimitValue to 270, ignoring its DateTime argument.
 */
using System;
using IxtaRia.DomainModel;
using IxtaRia.Infrastructure;


namespace IxtaRia.DomainModel.Criteria
{
    public class HoursCriterion: ICriterion, IEntityKey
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

        public virtual HoursNotification Notification { get; set; }

        /// <summary>
        /// Which engine-hour counter of the AutoGRAPH device: 1 the first, else the second.
        /// </summary>
        public virtual int Type { get; set; }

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

        //   Patterns: VIRTUAL CONSTRUCTOR 
        public virtual HoursCriterion Copy()
        {
            // Shallow copy with Id cleared; Type is carried over and Notification is shared.
            HoursCriterion clone =(HoursCriterion)MemberwiseClone();
            clone.Id = Guid.Empty;
            return clone;
        }

        public virtual HoursCriterion Apply(HoursCriterion criterion)
        {
            if (criterion == null)
            {
                criterion = new HoursCriterion();
            }
            // Type and CurrentInterval are not copied, so the target keeps its own values for
            // both.
            criterion.Notification = Notification;
            criterion.Initial = Initial;
            criterion.Interval = Interval;
            criterion.LimitValue = LimitValue;
            return criterion;
        }
    }
}
