/*
 * Whole-number Warning and Error thresholds for hours. IsEmpty is true when either one is zero,
 * and Copy returns a shallow clone.
 */
namespace IxtaRia.DomainModel
{
    public class HoursNotification : ICriterionNotification
    {
        public virtual int Warning { get; set; }

        public virtual int Error { get; set; }

        public bool IsEmpty()
        {
            return Warning == 0 || Error == 0;
        }

        public HoursNotification Copy()
        {
            return MemberwiseClone() as HoursNotification;
        }
    }
}
