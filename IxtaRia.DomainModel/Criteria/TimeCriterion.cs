/*
 * TimeCriterion measures a period in whole days: Interval is its length, Initial its start, and
 * LimitValue the date Interval days after Initial. Left gives the days remaining as of Current.
 * SetLimitValue and SetInterval each take a new start and derive LimitValue or Interval from the
 * other, and Update restarts the period at the given time without touching Current.
 */
using IxtaRia.DomainModel;
using IxtaRia.Infrastructure;
using System;

namespace IxtaRia.DomainModel.Criteria
{
    public class TimeCriterion: ICriterion, IEntityKey
    {
        public virtual DateTime Initial { get; set; }

        public virtual DateTime Current { get; set; }

        public virtual DateTime LimitValue { get; set; }

        public virtual Int32 Interval { get; set; }

        public virtual Guid Id { get; set; }

        public virtual Double Left
        {
            get
            {
                // TimeSpan.Days truncates: Interval 30, Initial 1 January 00:00 and Current 11
                // January 18:00 give 10 whole days, so Left is 20. Left turns negative once
                // Current passes the limit.
                return Interval - (Current - Initial).Days;
            }
        }

        public virtual TimeNotification Notification { get; set; }

        public virtual void SetLimitValue(DateTime initial)
        {
            Initial = initial;
            // calculation of the future absolute limit time
            LimitValue = initial.AddDays(Interval);
        }

        public virtual void SetInterval(DateTime initial)
        {
            Initial = initial;
            // calucation of the criterion characteristic (Interval)
            Interval = (LimitValue - initial).Days;
        }

        public virtual void Update(DateTime initialTime)
        {
            Initial = initialTime;
            SetLimitValue(initialTime);
        }

        //   Patterns: VIRTUAL CONSTRUCTOR
        public virtual TimeCriterion Copy()
        {
            TimeCriterion clone = (TimeCriterion)MemberwiseClone();
            clone.Id = Guid.Empty;

            return clone;
        }

        public virtual TimeCriterion Apply(TimeCriterion timeCriterion)
        {
            if (timeCriterion == null)
                {
                   timeCriterion = new TimeCriterion();
                }

            // Unlike the distance and hours versions, Apply here also copies Current.
            timeCriterion.Current = Current;
            timeCriterion.Notification = Notification;                   
            timeCriterion.Initial = Initial;
            timeCriterion.Interval = Interval;
            timeCriterion.LimitValue = LimitValue;
            return timeCriterion;
        }
    }
}
