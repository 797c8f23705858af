using System;
using System.Collections;
using System.Collections.Generic;

namespace IxtaRia.DomainModel
{
    /// <summary>
    /// A date range split at ten-day boundaries, in time order: a DecadeDateRange for each ten-day
    /// period wholly inside the range and already over, DateRange pieces for the head and tail
    /// around them, or the whole range as one DateRange when no period fits.
    /// </summary>
    public class RangeDateList : IEnumerable<IDateRange<DateTime>>
    {
        private readonly List<IDateRange<DateTime>> _ranges = new List<IDateRange<DateTime>>();

        public RangeDateList(DateRange range)
        {
            var decade = new DecadeDateRange(range.Start);
            if (decade.Start < range.Start)
                decade.Next();

            var pieceStart = range.Start;
            while (decade.End <= range.End && decade.End <= DateTime.Now)
            {
                if (pieceStart < decade.Start)
                    _ranges.Add(new DateRange(pieceStart, decade.Start));

                _ranges.Add(decade);
                pieceStart = decade.End;
                decade.Next();
            }

            if (pieceStart < range.End || _ranges.Count == 0)
                _ranges.Add(new DateRange(pieceStart, range.End));
        }

        public int Count
        {
            get { return _ranges.Count; }
        }

        public IEnumerator<IDateRange<DateTime>> GetEnumerator()
        {
            return _ranges.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
