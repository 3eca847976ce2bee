/*
 * Builds one block of each kind as a caller would, and prints its identifier, its block number
 * and, where the class has one, its text form. Then prints the name of each operation.
 */
using System;
using System.Collections.Generic;
using Solrovia.CardAccess;
using Solrovia.CardAccess.Contracts;
using Solrovia.CardAccess.Enums;

namespace Example
{
    /// <summary>
    /// Prints one block of each kind.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Each entry in blocks prints one line with its identifier and block number. The
        /// DoorSettings, TimeScheduleAccess, TimeScheduleReaders and YearlyCalendar locals are also
        /// kept for the later lines, which print door timings in milliseconds and records in their
        /// sorted order.
        /// </summary>
        public static void Main()
        {
            // The card record, the deletion and the card identifier all share this one array, so
            // all three name the same card; a card prints its number in hex with dashes, here
            // 12-AB.
            var cardNumber = new byte[] { 0x12, 0xAB };
            var door = new DoorSettings { Id = 1, ReaderIn = 1, ReaderOut = 2, Name = "Main door" };
            // Timings are set as TimeSpan values and read back in whole milliseconds by the
            // matching Milliseconds properties.
            door.StrikeTime = TimeSpan.FromSeconds(5);
            door.ShuntTime = TimeSpan.FromSeconds(3);
            door.ExtendedTime = TimeSpan.FromSeconds(12);
            door.EmbarrassmentTime = TimeSpan.FromSeconds(4);
            door.WarningTime = TimeSpan.FromMilliseconds(1500);
            // A start time must lie in year one, or the setter throws ArgumentOutOfRangeException,
            // so the time of day is built on DateTime.MinValue: 08:00 here.
            var morning = new TimeInterval<AccessLevel> { StartTime = DateTime.MinValue.AddHours(8), AccessType = AccessLevel.Allow };
            // The records are given Friday first, but the constructor sorts them by day type, so
            // Monday (1) comes before Friday (5). A repeated day type would throw
            // ArgumentException.
            var cards = new TimeScheduleAccess(new[]
            {
                new TimeScheduleRecord<AccessLevel> { DayType = (int)DayType.Friday, Intervals = new List<TimeInterval<AccessLevel>> { morning } },
                new TimeScheduleRecord<AccessLevel> { DayType = (int)DayType.Monday, Intervals = new List<TimeInterval<AccessLevel>> { morning } },
            }) { Id = 1 };
            var readers = new TimeScheduleReaders(new[]
            {
                new TimeScheduleRecord<ReaderAccessLevel> { DayType = (int)DayType.Sunday },
                new TimeScheduleRecord<ReaderAccessLevel> { DayType = (int)DayType.Tuesday },
            }) { Id = 2 };
            // The constructor sorts records by date and throws ArgumentException on a repeated
            // date, so 1 January prints before 25 December.
            var calendar = new YearlyCalendar(new[]
            {
                new YearlyCalendarRecord { Date = new DateTime(2026, 12, 25), DayType = (int)DayType.SpecialDay8 },
                new YearlyCalendarRecord { Date = new DateTime(2026, 1, 1), DayType = (int)DayType.SpecialDay9 },
            });
            // The lines print in the order of this array.
            var blocks = new IDataBlock[]
            {
                new AccessGroupRecord { AccessGroupId = 7, AccessType = AccessType.Door, NodeId = 2, ScheduleIn = 1, ScheduleOut = 2, ValidFrom = new DateTime(2026, 1, 1, 8, 0, 0) },
                new CardDataRecord
                {
                    FirstName = "Ada", LastName = "Lee", Pin = "1234", CardNumber = cardNumber,
                    Options = CardOptions.EscortCapable | CardOptions.Supervisor, CardStatus = CardStatusType.Valid,
                    ValidFrom = new DateTime(2026, 1, 1), ValidTo = new DateTime(2027, 1, 1),
                    AccessGroups = new List<CardAccess> { new CardAccess { AccessGroupId = 7 }, new CardAccess { AccessGroupId = 9, EndDateTime = new DateTime(2026, 6, 30, 6, 0, 0) } },
                },
                new DeleteCardDataRecord { CardNumber = cardNumber, AccessGroupIds = new List<int> { 9 } },
                new CardIdentifier { CardNumber = cardNumber },
                door,
                new ElevatorSettings { Id = 1, Reader = 3, Schedule = 1, Name = "Lift A" },
                new ElevatorFloorSettings { Id = 4, ElevatorId = 1, Reader = 4, Schedule = 1, Name = "Floor 4" },
                new InterlockSettings { Id = 1, DoorIds = new List<int> { 1, 2 } },
                cards,
                readers,
                calendar,
            };
            foreach (IDataBlock block in blocks)
            {
                // Classes without a ToString of their own print only their identifier and number.
                string text = block.ToString();
                // Object.ToString returns the full type name, so a text equal to it is replaced by
                // an empty third field.
                Console.WriteLine("{0} {1} {2}", block.GetIdentifier(), block.GetBlockNumber(), text == block.GetType().FullName ? "" : text);
            }
            // With the values set above, this prints 5000 3000 12000 4000 1500.
            Console.WriteLine("Door timings: {0} {1} {2} {3} {4}", door.StrikeTimeMilliseconds, door.ShuntTimeMilliseconds, door.ExtendedTimeMilliseconds, door.EmbarrassmentTimeMilliseconds, door.WarningTimeMilliseconds);
            foreach (TimeScheduleRecord<AccessLevel> record in cards.Schedules)
                Console.WriteLine("Card schedule day {0}", (DayType)record.DayType);
            foreach (TimeScheduleRecord<ReaderAccessLevel> record in readers.Schedules)
                Console.WriteLine("Reader schedule day {0}", (DayType)record.DayType);
            foreach (YearlyCalendarRecord record in calendar.DayTypes)
                Console.WriteLine("Calendar {0:yyyy-MM-dd} day {1}", record.Date, (DayType)record.DayType);
            // Enum.GetValues returns the members sorted by value; GetOperationIdentifier returns
            // null for None, and the null is printed as (none).
            foreach (OperationType operation in Enum.GetValues(typeof(OperationType)))
                Console.WriteLine("{0} {1}", operation, OperationIdentifier.GetOperationIdentifier(operation) ?? "(none)");
        }
    }
}
