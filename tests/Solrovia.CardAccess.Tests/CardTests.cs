/*
 * Checks the comma-joined text form of access group, card and card access records, which leaves
 * out unset fields and masks the PIN. It also checks that a card removal reports the card block's
 * identifier and number. The constructor fixes the culture so that dates and numbers format the
 * same way on every machine.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Solrovia.CardAccess.Enums;
using Xunit;

namespace Solrovia.CardAccess.Tests
{
    public class CardTests
    {
        public CardTests()
        {
            // xUnit builds a new instance for each test, so this runs before every test in the
            // class.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        }

        [Fact]
        public void AccessGroupTextHasValidFromOnlyWhenSet()
        {
            var group = new AccessGroupRecord { AccessGroupId = 7, AccessType = AccessType.Door, NodeId = 2, ScheduleIn = 3, ScheduleOut = 4 };
            // With no ValidFrom set, the text has no ValidFrom field at all, and empty Options
            // prints as 0.
            Assert.Equal("AccessGroupId=7,AccessType=Door,NodeId=2,ScheduleIn=3,ScheduleOut=4,Options=0", group.ToString());

            group.ValidFrom = new DateTime(2026, 3, 4, 8, 5, 0);
            // A ValidTo of DateTime.MinValue counts as unset and is left out of the text.
            group.ValidTo = DateTime.MinValue;
            Assert.Equal("AccessGroupId=7,AccessType=Door,NodeId=2,ScheduleIn=3,ScheduleOut=4,Options=0,ValidFrom=26-03-04 08:05", group.ToString());
        }

        [Fact]
        public void CardTextListsItsFieldsAndAccessGroups()
        {
            var card = new CardDataRecord
            {
                FirstName = "Ada", LastName = "Lee", Pin = "1234", CardNumber = new byte[] { 0x12, 0xAB },
                Options = CardOptions.EscortCapable | CardOptions.Supervisor, CardStatus = CardStatusType.Lost,
                ValidFrom = new DateTime(2026, 1, 2, 9, 0, 0), ValidTo = new DateTime(2027, 1, 2, 10, 30, 0),
                AccessGroups = new List<CardAccess> { new CardAccess { AccessGroupId = 3 }, new CardAccess { AccessGroupId = 5, EndDateTime = new DateTime(2026, 6, 30, 6, 0, 0) } },
            };

            // The PIN shows as ****, the two option flags are joined by ", " inside the comma
            // list, the card number prints as hex, and only group 5 carries an end time.
            Assert.Equal("Ada,Lee,Pin=****,Options=EscortCapable, Supervisor,ValidFrom=26-01-02 09:00,ValidTo=27-01-02 10:30,CardStatus=Lost,12-AB,AccessGroups=3,5,EndDateTime=26-06-30 06:00", card.ToString());
        }

        [Fact]
        public void CardTextLeavesOutUnsetNameDatesAndPin()
        {
            var card = new CardDataRecord { LastName = "Lee", CardNumber = new byte[] { 0x01 }, AccessGroups = new List<CardAccess>() };

            // The null first name leaves an empty leading field, and an empty group list leaves
            // AccessGroups= with nothing after it.
            Assert.Equal(",Lee,Options=None,CardStatus=Valid,01,AccessGroups=", card.ToString());
            Assert.Equal("5,StartDateTime=26-01-02 07:00", new CardAccess { AccessGroupId = 5, StartDateTime = new DateTime(2026, 1, 2, 7, 0, 0), EndDateTime = DateTime.MinValue }.ToString());
        }

        [Fact]
        public void CardRemovalNamesTheCardBlockAndTheCardInHex()
        {
            var card = new CardIdentifier { CardNumber = new byte[] { 0x00, 0x1F, 0xA0 } };
            var removal = new DeleteCardDataRecord { CardNumber = card.CardNumber, AccessGroupIds = new List<int> { 3, 5 } };

            Assert.Equal("00-1F-A0", card.ToString());
            // Deleting a card reuses the card block's identifier and number, not values of its
            // own.
            Assert.Equal(new CardDataRecord().GetIdentifier(), removal.GetIdentifier());
            Assert.Equal(new CardDataRecord().GetBlockNumber(), removal.GetBlockNumber());
            Assert.Equal(new[] { 3, 5 }, removal.AccessGroupIds);
        }
    }
}
