/*
 * Checks the status the distance, engine-hour and time criteria services compute from what is left
 * of an interval, and how a notification with missing limits is filled from the service's
 * defaults. Each theory probes both sides of the error and warning limits: status 2 at or below
 * the error limit, 1 at or below the warning limit, 0 above it.
 */
using System;
using IxtaRia.Businesslogic.Services;
using IxtaRia.DomainModel;
using IxtaRia.DomainModel.Criteria;
using Xunit;

namespace IxtaRia.Tests.Businesslogic
{
    public class CriteriaServicesTests
    {
        // Warning 500 and Error 100: red up to the error limit, yellow up to the warning limit.
        [Theory]
        [InlineData(100, 2)]
        [InlineData(101, 1)]
        [InlineData(500, 1)]
        [InlineData(501, 0)]
        public void DistanceStatusFollowsTheLimits(double left, int status)
        {
            // CurrentInterval is the interval minus the remainder under test: left 101 means 899
            // used, one past the error limit, so status 1.
            var criterion = new DistanceCriterion
            {
                Interval = 1000, CurrentInterval = 1000 - left,
                Notification = new DistanceNotification { Warning = 500, Error = 100 }
            };

            Assert.Equal(status, new DistanceCriteriaService().GetStatus(criterion));
        }

        [Theory]
        [InlineData(20, 2)]
        [InlineData(21, 1)]
        [InlineData(100, 1)]
        [InlineData(101, 0)]
        public void HoursStatusFollowsTheLimits(double left, int status)
        {
            // Same boundaries on an interval of 250: left 20 equals the error limit and still
            // gives 2, left 101 is past the warning limit of 100 and gives 0.
            var criterion = new HoursCriterion
            {
                Interval = 250, CurrentInterval = 250 - left,
                Notification = new HoursNotification { Warning = 100, Error = 20 }
            };

            Assert.Equal(status, new HoursCriteriaService().GetStatus(criterion));
        }

        [Theory]
        [InlineData(7, 2)]
        [InlineData(8, 1)]
        [InlineData(30, 1)]
        [InlineData(31, 0)]
        public void TimeStatusFollowsTheLimits(int daysLeft, int status)
        {
            var initial = new DateTime(2024, 3, 1);
            // Current is placed so that Initial plus Interval days lies daysLeft days ahead:
            // daysLeft 8 puts Current at day 52, one day past the error limit of 7, so status 1.
            var criterion = new TimeCriterion
            {
                Initial = initial, Interval = 60, Current = initial.AddDays(60 - daysLeft),
                Notification = new TimeNotification { Warning = 30, Error = 7 }
            };

            Assert.Equal(status, new TimeCriteriaService().GetStatus(criterion));
        }

        [Fact]
        public void AnEmptyNotificationTakesTheDefaults()
        {
            var service = new DistanceCriteriaService
            {
                DefaultNotification = new DistanceNotification { Warning = 500, Error = 100 }
            };
            var criterion = new DistanceCriterion
            {
                Interval = 1000, CurrentInterval = 700, Notification = new DistanceNotification { Warning = 50 }
            };

            // 300 is left, within the default warning of 500, so status 1; the asserts below show
            // GetStatus also wrote both defaults into the criterion's own notification, replacing
            // the Warning of 50 that alone would have given status 0.
            Assert.Equal(1, service.GetStatus(criterion));
            Assert.Equal(500, criterion.Notification.Warning);
            Assert.Equal(100, criterion.Notification.Error);
        }
    }
}
