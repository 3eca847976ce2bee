/*
 * Checks the door timing conversions between TimeSpan and whole milliseconds, in both directions.
 * Rounding goes half to even, and a value that does not fit an int is refused without changing the
 * stored time. It also checks the read-only door list of an interlock, the names that operations
 * map to, and that each block's class constant, BlockIdentifier constant and block number agree.
 */
using System;
using System.Collections.Generic;
using Solrovia.CardAccess.Contracts;
using Solrovia.CardAccess.Enums;
using Xunit;

namespace Solrovia.CardAccess.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void DoorTimingsConvertBothWays()
        {
            var door = new DoorSettings
            {
                StrikeTime = TimeSpan.FromSeconds(5), ShuntTime = TimeSpan.FromSeconds(3), ExtendedTime = TimeSpan.FromSeconds(12),
                EmbarrassmentTime = TimeSpan.FromSeconds(4), WarningTime = TimeSpan.FromMilliseconds(1500),
            };
            // Each TimeSpan reads back in milliseconds: 5 s gives 5000, and 1500 ms stays 1500.
            Assert.Equal(new[] { 5000, 3000, 12000, 4000, 1500 }, new[] { door.StrikeTimeMilliseconds, door.ShuntTimeMilliseconds, door.ExtendedTimeMilliseconds, door.EmbarrassmentTimeMilliseconds, door.WarningTimeMilliseconds });

            // Setting milliseconds updates the matching TimeSpan, so 7500 reads back as 7500.0
            // TotalMilliseconds.
            door.StrikeTimeMilliseconds = 7500;
            door.ShuntTimeMilliseconds = 1;
            door.ExtendedTimeMilliseconds = 2;
            door.EmbarrassmentTimeMilliseconds = 3;
            door.WarningTimeMilliseconds = 4;
            Assert.Equal(new[] { 7500.0, 1, 2, 3, 4 }, new[] { door.StrikeTime.TotalMilliseconds, door.ShuntTime.TotalMilliseconds, door.ExtendedTime.TotalMilliseconds, door.EmbarrassmentTime.TotalMilliseconds, door.WarningTime.TotalMilliseconds });
        }

        [Fact]
        public void DoorTimingRoundsHalfToEvenAndRejectsOverflow()
        {
            var door = new DoorSettings();
            // 25000 ticks is 2.5 ms, which rounds to the even 2; 35000 ticks is 3.5 ms, which
            // rounds to 4.
            door.StrikeTime = TimeSpan.FromTicks(25000);
            Assert.Equal(2, door.StrikeTimeMilliseconds);
            door.StrikeTime = TimeSpan.FromTicks(35000);
            Assert.Equal(4, door.StrikeTimeMilliseconds);
            // 15004000 ticks is 1500.4 ms, which rounds down to 1500.
            door.WarningTime = TimeSpan.FromTicks(15004000);
            Assert.Equal(1500, door.WarningTimeMilliseconds);

            // 25 days is 2,160,000,000 ms, more than int.MaxValue (2,147,483,647), so the setter
            // throws and StrikeTime keeps its earlier 3.5 ms.
            Assert.Throws<OverflowException>(() => door.StrikeTime = TimeSpan.FromDays(25));
            Assert.Equal(4, door.StrikeTimeMilliseconds);
        }

        [Fact]
        public void InterlockDoorIdsViewIsReadOnlyAndNullWithoutList()
        {
            var interlock = new InterlockSettings { Id = 1, DoorIds = new List<int> { 1, 2 } };
            // The view is taken before 3 is added, yet it shows 3 later, so the test shows that it
            // follows the list rather than a snapshot.
            ICollection<int> view = interlock.DoorIdCollection;
            interlock.DoorIds.Add(3);

            Assert.Equal(new[] { 1, 2, 3 }, view);
            Assert.True(view.IsReadOnly);
            Assert.Throws<NotSupportedException>(() => view.Add(4));
            // With no list, the view is null as well.
            interlock.DoorIds = null;
            Assert.Null(interlock.DoorIdCollection);
        }

        [Fact]
        public void OperationNamesAreGivenForConfigureUpdateAndDeleteOnly()
        {
            Assert.Equal("Config", OperationIdentifier.GetOperationIdentifier(OperationType.Configure));
            Assert.Equal("Update", OperationIdentifier.GetOperationIdentifier(OperationType.Update));
            Assert.Equal("Delete", OperationIdentifier.GetOperationIdentifier(OperationType.Delete));
            Assert.Null(OperationIdentifier.GetOperationIdentifier(OperationType.None));
            // A value cast to 4 gets null, like None.
            Assert.Null(OperationIdentifier.GetOperationIdentifier((OperationType)4));
        }

        [Fact]
        public void EveryBlockReportsItsIdentifierAndBlockNumber()
        {
            // Each row holds a block, its class constant, the BlockIdentifier constant it should
            // equal, and its expected number; the deletion row expects the card's values.
            var blocks = new (IDataBlock Block, string Identifier, string Named, int Number)[]
            {
                (new AccessGroupRecord(), AccessGroupRecord.Identifier, BlockIdentifier.AccessGroup, 1),
                (new CardDataRecord(), CardDataRecord.Identifier, BlockIdentifier.Card, 12),
                (new DeleteCardDataRecord(), DeleteCardDataRecord.Identifier, BlockIdentifier.Card, 12),
                (new CardIdentifier(), CardIdentifier.Identifier, BlockIdentifier.CardIdentifier, 13),
                (new DoorSettings(), DoorSettings.Identifier, BlockIdentifier.DoorConfiguration, 6),
                (new ElevatorSettings(), ElevatorSettings.Identifier, BlockIdentifier.ElevatorConfiguration, 8),
                (new ElevatorFloorSettings(), ElevatorFloorSettings.Identifier, BlockIdentifier.ElevatorFloorConfiguration, 9),
                (new InterlockSettings(), InterlockSettings.Identifier, BlockIdentifier.InterlockConfiguration, 10),
                (new TimeScheduleAccess(), TimeScheduleAccess.Identifier, BlockIdentifier.TimeScheduleCards, 3),
                (new TimeScheduleReaders(), TimeScheduleReaders.Identifier, BlockIdentifier.TimeScheduleReaders, 4),
                (new YearlyCalendar(), YearlyCalendar.Identifier, BlockIdentifier.Calendar, 5),
            };
            // Both constants are compared with the block's identifier, so they must agree with
            // each other as well.
            foreach (var (block, identifier, named, number) in blocks)
            {
                Assert.Equal(identifier, block.GetIdentifier());
                Assert.Equal(named, block.GetIdentifier());
                Assert.Equal(number, block.GetBlockNumber());
            }
        }
    }
}
