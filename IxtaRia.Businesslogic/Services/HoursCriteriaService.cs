using IxtaRia.DomainModel;
using IxtaRia.DomainModel.Criteria;
using IxtaRia.Data.Orm.NHibernateLayer;

namespace IxtaRia.Businesslogic.Services
{
    public class HoursCriteriaService : CriteriaService<HoursCriterion>
    {
        /// <summary>
        /// Retorna o status de um critério.
        /// </summary>
        /// <param name="criterion">O critério do qual se deseja saber o status.</param>
        /// <returns>Int que representa o status do critério.</returns>
        public override int GetStatus(HoursCriterion criterion)
        {
            if (criterion != null)
            {
                // Remaining hours are Interval minus CurrentInterval, e.g. 250 minus 200 gives 50;
                // a negative value means the interval is already exceeded.
                double left = criterion.Interval - criterion.CurrentInterval;

                // The defaults are written into the criterion itself and the default must be a
                // HoursNotification.
                if (criterion.Notification.IsEmpty())
                {
                    criterion.Notification.Warning = ((HoursNotification)DefaultNotification).Warning;
                    criterion.Notification.Error = ((HoursNotification)DefaultNotification).Error;
                }

                HoursNotification notification = criterion.Notification;

                // With Warning 100 and Error 20, 50 remaining hours gives 1 and 20 gives 2.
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
