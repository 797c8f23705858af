/*
 * Warning and Error distance thresholds. IsEmpty is true when either one is zero, and Copy returns
 * a shallow clone.
 */
using System;

namespace IxtaRia.DomainModel
{
    public class DistanceNotification : ICriterionNotification
    {
        public virtual Double Warning { get; set; }

        public virtual Double Error { get; set; }

        public Boolean IsEmpty()
        {
            return Warning == 0 || Error == 0;
        }

        public DistanceNotification Copy()
        {
            return MemberwiseClone() as DistanceNotification;
        }
    }
}
