/*
 * A data holder with no logic for a Car's distance, two hours values and their Delta counterparts
 * over one IDateRange period.
 */
using System;

namespace IxtaRia.DomainModel
{
    public class MileageForDateRange
    {
        public virtual IDateRange<DateTime> DateRange { get; set; }
        public virtual double Distance { get; set;  }
        public virtual double Hours { get; set; }
        public virtual double Hours2 { get; set; }
        public virtual double DeltaDistance { get;  set; }
        public virtual double DeltaHours { get;  set; }
        public virtual double DeltaHours2 { get; set; }
        public virtual Car Car { get; set; }
    }
}
