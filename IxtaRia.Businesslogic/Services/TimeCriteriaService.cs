/*
 * Maps a time criterion's remaining value to a traffic-light status by comparing it with the
 * criterion's notification thresholds. Empty thresholds are first filled from the default
 * notification.
 */
namespace IxtaRia.Businesslogic.Services
{
    using IxtaRia.DomainModel;
    using IxtaRia.DomainModel.Criteria;

    /// <summary>
    /// Datetime criteria statuscheck.
    /// </summary>
    public class TimeCriteriaService : CriteriaService<TimeCriterion>
    {
        /// <summary>
        /// Hole den Status des Datumskriteriums.
        /// </summary>
        /// <param name="criterion"> Kriterium zur Statusprüfung.</param>
        /// <returns> Status des Datumskriteriums: 0 grün, 1 gelb, 2 rot. </returns>
        public override int GetStatus(TimeCriterion criterion)
        {
            // A null criterion is not evaluated and falls through to status 0 (green).
            if (criterion != null)
            {
                var value = criterion.Left;

                // The defaults are written into the passed criterion's own notification, so they
                // stay on it after this call.
                if (criterion.Notification.IsEmpty())
                {
                    criterion.Notification.Warning = ((TimeNotification)DefaultNotification).Warning;
                    criterion.Notification.Error = ((TimeNotification)DefaultNotification).Error;
                }

                var notification = criterion.Notification;

                // Red
                if (value <= notification.Error)
                {
                    // Example: Left 3 with Error 5 gives 2 (red); Left 7 with Warning 10 and Error
                    // 5 gives 1 (yellow).
                    return 2;
                }

                // Yellow
                if (value <= notification.Warning && value > notification.Error)
                {
                    return 1;
                }

                if (value > notification.Warning)
                {
                    return 0;
                }
            }

            return 0;
        }
    }
}
