using IxtaRia.DomainModel;
using IxtaRia.DomainModel.Criteria;

namespace IxtaRia.Businesslogic.Services
{
    public class DistanceCriteriaService : CriteriaService<DistanceCriterion>
    {

        /// <summary>
        /// Retorna o status de um critério.
        /// </summary>
        /// <param name="criterion">O critério do qual se deseja saber o status.</param>
        /// <returns>Int que representa o status do critério.</returns>
        public override int GetStatus(DistanceCriterion criterion)
        {

            // A null criterion is reported as normal.
            if (criterion != null)
            {
                double left = criterion.Left;

                // Copies the default thresholds into the criterion's own notification, so later
                // calls see them as set; the default must be a DistanceNotification or the cast
                // throws.
                if (criterion.Notification.IsEmpty())
                {
                    criterion.Notification.Warning = ((DistanceNotification)DefaultNotification).Warning;
                    criterion.Notification.Error = ((DistanceNotification)DefaultNotification).Error;
                }

                DistanceNotification notification = criterion.Notification;

                // Error is checked first, so a value on the boundary counts as overdue. Example:
                // Warning 500, Error 100, Left 100 gives 2.
                if (left <= notification.Error)
                    return 2;
                else if (left <= notification.Warning && left > notification.Error)
                    return 1;
                else if (left > notification.Warning)
                    return 0;
            }
            return 0;
        }
    }
}
