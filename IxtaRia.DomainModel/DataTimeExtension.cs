/*
 * DateTime helpers for day and month boundaries.
 */
using System;

namespace IxtaRia.DomainModel
{
    public static class DataTimeExtension
    {
        public static DateTime GetMonthBeginning(this DateTime date)
        {
            // Keeps the time of day: 17 March 14:30 becomes 1 March 14:30.
            return date.AddDays(-date.Day + 1);
        }

        public static DateTime GetEndOfDay(this DateTime date)
        {
            // The last argument is milliseconds, so the result is 23:59:59.999.
            return new DateTime(date.Year, date.Month, date.Day, 23, 59, 59, 999);
        }

        public static DateTime GetStartOfNextDay(this DateTime date)
        {
            // Gives the midnight after the given date and rolls over months and years, so 31
            // December becomes 1 January.
            var tomorrow = date.AddDays(1);
            return new DateTime(tomorrow.Year, tomorrow.Month, tomorrow.Day, 0, 0, 0, 0);
        }
    }
}
