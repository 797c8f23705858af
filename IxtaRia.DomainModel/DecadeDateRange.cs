/*
 * Date ranges over DateTime. DateRange is a plain start and end pair. DecadeDateRange splits one
 * calendar year into ten-day blocks numbered from 1 and computes Start and End from the year and
 * the block Number, with each End equal to the midnight that begins the next block. Two
 * DecadeDateRange values are equal when their Year and Number match.
 */
using System;

namespace IxtaRia.DomainModel
{
    public struct DateRange : IDateRange<DateTime>
    {
        public DateRange(DateTime start, DateTime end) : this()
        {
            Start = start;
            End   = end;
        }

        public DateTime Start
        {
            get;
            private set;
        }

        public DateTime End
        {
            get;
            private set;
        }
    }

    public struct DecadeDateRange : IDateRange<DateTime>
    {
        public const int DayRange = 10;

        private int _currentYear;
        private DateTime _startDateOfYear;
        private DateTime _endDateOfYear;
        
        /// <summary>
        /// Block number within _currentYear, from 1 to MaxNumber. The DateTime and the
        /// year-and-number constructors set it through the Number setter, which validates it.
        /// </summary>
        private int _number; 

        public DecadeDateRange(DateTime dateTime)
            : this()
        {
            _currentYear = dateTime.Year;
            _endDateOfYear = new DateTime(_currentYear, 12, 31);
            _startDateOfYear = new DateTime(_currentYear, 1, 1);
            Number = GetNumber(dateTime);
        }

        public DecadeDateRange(int year) : this()
        {
            _currentYear = year;
            _endDateOfYear = new DateTime(_currentYear, 12, 31);
            _startDateOfYear = new DateTime(_currentYear, 1, 1);
            _number = 1;
        }

        public DecadeDateRange(int year, int number)
            : this()
        {
            _currentYear = year;
            _endDateOfYear = new DateTime(_currentYear, 12, 31);
            _startDateOfYear = new DateTime(_currentYear, 1, 1);
            Number = number;
        }

        private int GetNumber(DateTime dateTime)
        {
            // The zero-based day offset is divided by ten: 10 January is offset 9, block 1; 11
            // January is offset 10, block 2.
            return  (dateTime - _startDateOfYear).Days / DayRange + 1;
        }

        public int MaxNumber
        {
            get
            {
                // Both 365 / 10 + 1 and 366 / 10 + 1 give 37, so the last block runs from day 361
                // to the end of the year, five or six days.
                int lastDayOfYear = _endDateOfYear.DayOfYear;
                return lastDayOfYear / DayRange + 1;
            }
        }
       
        public int Number
        { 
            get { return _number; }

            set
            {
                if (value > MaxNumber || value <= 0)
                {
                    throw new ArgumentOutOfRangeException("The number of decade more than MaxNumber or zero");
                }

                _number = value;
            }
        }

        public static DecadeDateRange Now
        {
            get
            {
                return new DecadeDateRange(DateTime.Now);
            }
        }

        /// <summary>
        /// Mutates this value and returns a copy of it. Past MaxNumber it moves to block 1 of the
        /// following year, so 2023 block 37 becomes 2024 block 1. Because this is a struct, calling
        /// Next on a copy leaves the original unchanged.
        /// </summary>
        public DecadeDateRange Next()
        {
            _number++;
            if(_number > MaxNumber)
            {
                _currentYear++;

                _startDateOfYear = new DateTime(_currentYear, 1, 1);
                _endDateOfYear = new DateTime(_currentYear, 12, 31);

                _number = 1;
            }
            Number = _number;
            
            return this;
        }

        public DateTime GetStart()
        {
            return _startDateOfYear.AddDays((Number - 1) * DayRange);
        }

        public DateTime Start
        {
           get { return _startDateOfYear.AddDays((Number - 1) * DayRange); }
        }

        public DateTime End
        {
            get
            {
                // End is the midnight after the block's last day: block 2 runs from 11 January to
                // 21 January 00:00, and the last block ends at 1 January of the next year.
                return Number != MaxNumber ? Start.AddDays(DayRange - 1).GetStartOfNextDay() : new DateTime(Start.Year, 12, 31).GetStartOfNextDay();
            }
        }

        public int Year
        {
            get { return _currentYear; }
        }

        public static bool operator ==(DecadeDateRange firstOperand, DecadeDateRange secondOperand)
        {
            return firstOperand.Year == secondOperand.Year && firstOperand.Number == secondOperand.Number;
        }

        public static bool operator !=(DecadeDateRange firstOperand, DecadeDateRange secondOperand)
        {
            return firstOperand.Year != secondOperand.Year || firstOperand.Number != secondOperand.Number;
        }

        public override bool Equals(object obj)
        {
            return obj is DecadeDateRange && this == (DecadeDateRange)obj;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
