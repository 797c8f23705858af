/*
 * Checks decade ranges and the list that cuts an arbitrary range at decade boundaries; decades are
 * ten-day blocks counted from 1 January, and the 37th runs to the year's end.
 */
using System;
using System.Linq;
using IxtaRia.DomainModel;
using Xunit;

namespace IxtaRia.Tests.DomainModel
{
    public class DateRangeTests
    {
        [Fact]
        public void DecadeNumbersCountTenDaysFromFirstOfJanuaryAndTheLastTakesTheRest()
        {
            // The late hour of 10 January still falls in the first decade; 11 January opens the
            // second.
            Assert.Equal(1, new DecadeDateRange(new DateTime(2023, 1, 10, 23, 0, 0)).Number);
            Assert.Equal(2, new DecadeDateRange(new DateTime(2023, 1, 11)).Number);

            var last = new DecadeDateRange(new DateTime(2024, 12, 31));
            // Decades 1 to 36 cover 360 days, so in the leap year 2024 the 37th runs from 26
            // December to the next 1 January, six days.
            Assert.Equal(37, last.Number);
            Assert.Equal(new DateTime(2024, 12, 26), last.Start);
            Assert.Equal(new DateTime(2025, 1, 1), last.End);
            Assert.Throws<ArgumentOutOfRangeException>(() => new DecadeDateRange(2024, 38));
        }

        [Fact]
        public void NextAfterTheLastDecadeIsTheFirstOfTheNextYear()
        {
            var decade = new DecadeDateRange(2023, 37);

            var next = decade.Next();

            Assert.Equal(2024, next.Year);
            Assert.Equal(1, next.Number);
            Assert.Equal(new DateTime(2024, 1, 1), next.Start);
            Assert.Equal(new DateTime(2024, 1, 11), next.End);
            Assert.True(next == new DecadeDateRange(2024, 1));
        }

        [Fact]
        public void RangeListSplitsAtDecadesWithPartialHeadAndTail()
        {
            var start = new DateTime(2024, 10, 3, 12, 0, 0);
            var end = new DateTime(2024, 10, 30, 6, 0, 0);

            // 3 October is day 277, in decade 28, which ends 7 October; decades 29 and 30 are
            // whole, and 27 October starts decade 31, which is cut at the range's end.
            var list = new RangeDateList(new DateRange(start, end));

            Assert.Equal(4, list.Count);
            var items = list.ToList();
            Assert.Equal(new DateRange(start, new DateTime(2024, 10, 7)), items[0]);
            Assert.Equal(new DecadeDateRange(2024, 29), items[1]);
            Assert.Equal(new DecadeDateRange(2024, 30), items[2]);
            Assert.Equal(new DateRange(new DateTime(2024, 10, 27), end), items[3]);
        }

        [Fact]
        public void RangeListWithoutAWholeFinishedDecadeIsOneDateRange()
        {
            var inside = new DateRange(new DateTime(2024, 10, 8), new DateTime(2024, 10, 15));
            Assert.Equal(new IDateRange<DateTime>[] { inside }, new RangeDateList(inside));

            var running = DecadeDateRange.Now;
            var current = new DateRange(running.Start, running.End);
            // A range equal to the running decade comes back as a plain DateRange, not as the
            // decade itself.
            Assert.Equal(new IDateRange<DateTime>[] { current }, new RangeDateList(current));
        }
    }
}
