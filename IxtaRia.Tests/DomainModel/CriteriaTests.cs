/*
 * Checks how criteria move their baseline on Update, how Apply copies settings into an existing
 * criterion and how Copy makes an unsaved duplicate.
 */
using System;
using IxtaRia.DomainModel;
using IxtaRia.DomainModel.Criteria;
using Xunit;

namespace IxtaRia.Tests.DomainModel
{
    public class CriteriaTests
    {
        [Fact]
        public void UpdateRebasesDistanceAndHoursAndRestartsTime()
        {
            var distance = new DistanceCriterion { Initial = 1000, CurrentInterval = 250, Interval = 500 };
            var hours = new HoursCriterion { Initial = 100, CurrentInterval = 40, Interval = 250 };
            var time = new TimeCriterion { Initial = new DateTime(2024, 1, 1), Interval = 30 };

            // Distance: Initial 1000 plus CurrentInterval 250 becomes Initial 1250, progress
            // restarts at 0, and LimitValue is 1250 + 500 = 1750; hours likewise give 140 and 140
            // + 250 = 390.
            distance.Update(DateTime.Now);
            hours.Update(DateTime.Now);
            // The time criterion restarts from the given date: 1 March plus 30 days is 31 March.
            time.Update(new DateTime(2024, 3, 1));

            Assert.Equal(new[] { 1250.0, 0, 1750 }, new[] { distance.Initial, distance.CurrentInterval, distance.LimitValue });
            Assert.Equal(new[] { 140.0, 0, 390 }, new[] { hours.Initial, hours.CurrentInterval, hours.LimitValue });
            Assert.Equal(new DateTime(2024, 3, 1), time.Initial);
            Assert.Equal(new DateTime(2024, 3, 31), time.LimitValue);
        }

        [Fact]
        public void ApplyKeepsTheTargetsIdAndProgress()
        {
            var notification = new DistanceNotification { Warning = 100, Error = 50 };
            var source = new DistanceCriterion { Initial = 10, CurrentInterval = 5, Interval = 20, LimitValue = 30, Notification = notification };
            var id = Guid.NewGuid();
            var target = new DistanceCriterion { Id = id, CurrentInterval = 7 };

            Assert.Same(target, source.Apply(target));
            // Initial, Interval and LimitValue come from the source, while the target keeps its Id
            // and its CurrentInterval of 7; the notification object is shared, not copied.
            Assert.Equal(new[] { 10.0, 7, 20, 30 }, new[] { target.Initial, target.CurrentInterval, target.Interval, target.LimitValue });
            Assert.Equal(id, target.Id);
            Assert.Same(notification, target.Notification);
            // With a null target, Apply still returns a criterion carrying the source's values.
            Assert.Equal(30, source.Apply(null).LimitValue);

            var time = new TimeCriterion { Current = new DateTime(2024, 5, 1), Interval = 10 };
            // A time criterion also passes on its Current date.
            Assert.Equal(new DateTime(2024, 5, 1), time.Apply(new TimeCriterion()).Current);
        }

        [Fact]
        public void CopyIsANewCriterionWithoutId()
        {
            var hours = new HoursCriterion { Id = Guid.NewGuid(), Initial = 3, CurrentInterval = 2, Interval = 8, Type = 2 };

            var copy = hours.Copy();

            Assert.NotSame(hours, copy);
            Assert.Equal(Guid.Empty, copy.Id);
            Assert.Equal(new[] { 3.0, 2, 8 }, new[] { copy.Initial, copy.CurrentInterval, copy.Interval });
            Assert.Equal(2, copy.Type);
        }
    }
}
