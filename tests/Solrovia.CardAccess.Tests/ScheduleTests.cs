/*
 * Checks the weekly schedule and yearly calendar blocks. Each constructor sorts its records (day
 * type for schedules, date for the calendar), rejects a repeated key with ArgumentException and
 * exposes a read-only view. A null or absent record list gives null rather than an error. It also
 * checks that an interval start time must lie in year one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Solrovia.CardAccess.Enums;
using Xunit;

namespace Solrovia.CardAccess.Tests
{
    public class ScheduleTests
    {
        /// <summary>
        /// Starts each record with an empty interval list so that a test can add intervals to it.
        /// </summary>
        private static TimeScheduleRecord<AccessLevel> Day(DayType day)
        {
            return new TimeScheduleRecord<AccessLevel> { DayType = (int)day, Intervals = new List<TimeInterval<AccessLevel>>() };
        }

        [Fact]
        public void WeeklyScheduleSortsRecordsByDayTypeAndGivesReadOnlyView()
        {
            var interval = new TimeInterval<AccessLevel> { StartTime = DateTime.MinValue.AddHours(8.5), AccessType = AccessLevel.Allow };
            var friday = Day(DayType.Friday);
            friday.Intervals.Add(interval);
            // The records are given out of order: Friday, Sunday, Monday.
            var schedule = new TimeScheduleAccess(new[] { friday, Day(DayType.Sunday), Day(DayType.Monday) });

            // Sorted by day type value: Monday 1, Friday 5, Sunday 7.
            Assert.Equal(new[] { 1, 5, 7 }, schedule.Schedules.Select(r => r.DayType));
            Assert.True(schedule.ScheduleCollection.IsReadOnly);
            Assert.Throws<NotSupportedException>(() => schedule.ScheduleCollection.Add(Day(DayType.Tuesday)));
            // Friday now sits at index 1, and its interval keeps its start time of 8.5 hours, that
            // is 08:30.
            Assert.Equal(TimeSpan.FromHours(8.5), schedule.Schedules[1].Intervals[0].StartTime.TimeOfDay);
        }

        [Fact]
        public void WeeklyScheduleRejectsRepeatedDayAndKeepsNullRecordsNull()
        {
            // Two records share day type 2, which the constructor must reject.
            var records = new[] { new TimeScheduleRecord<ReaderAccessLevel> { DayType = 2 }, new TimeScheduleRecord<ReaderAccessLevel> { DayType = 2 } };

            var error = Assert.Throws<ArgumentException>(() => new TimeScheduleReaders(records));
            Assert.StartsWith("Duplicate day type detected.", error.Message);
            // A null array gives null Schedules instead of throwing.
            Assert.Null(new TimeScheduleReaders(null).Schedules);
            Assert.Null(new TimeScheduleReaders().ScheduleCollection);
        }

        [Fact]
        public void IntervalStartTimeMustLieInYearOne()
        {
            var interval = new TimeInterval<ReaderAccessLevel> { StartTime = DateTime.MinValue.AddHours(6) };

            // A date outside year one is rejected, and the value set before it stays in place.
            Assert.Throws<ArgumentOutOfRangeException>(() => interval.StartTime = new DateTime(2026, 1, 1));
            Assert.Equal(DateTime.MinValue.AddHours(6), interval.StartTime);
        }

        [Fact]
        public void CalendarSortsRecordsByDate()
        {
            // Given with 25 December first, the records come out as 1 January (day type 9) and
            // then 25 December (8).
            var calendar = new YearlyCalendar(new[]
            {
                new YearlyCalendarRecord { Date = new DateTime(2026, 12, 25), DayType = 8 },
                new YearlyCalendarRecord { Date = new DateTime(2026, 1, 1), DayType = 9 },
            });

            Assert.Equal(new[] { 9, 8 }, calendar.DayTypes.Select(r => r.DayType));
            Assert.True(calendar.DayTypeCollection.IsReadOnly);
            Assert.Throws<NotSupportedException>(() => calendar.DayTypeCollection.Clear());
        }

        [Fact]
        public void CalendarRejectsRepeatedDateAndKeepsNullRecordsNull()
        {
            // The day types differ, but a repeated date is still rejected, because records are
            // keyed on the date alone.
            var records = new[] { new YearlyCalendarRecord { Date = new DateTime(2026, 1, 1) }, new YearlyCalendarRecord { Date = new DateTime(2026, 1, 1), DayType = 8 } };

            var error = Assert.Throws<ArgumentException>(() => new YearlyCalendar(records));
            Assert.StartsWith("Duplicate date detected.", error.Message);
            Assert.Null(new YearlyCalendar(null).DayTypes);
            Assert.Null(new YearlyCalendar().DayTypeCollection);
        }
    }
}
