using System;
using Solrovia.Serialization.Formatters.Asn1;

namespace Solrovia.CardAccess
{
    /// <summary>
    /// This class is used to specify a special calendar type, if the date and day
    /// type do not fall into the weekly patterns.
    /// </summary>
    [Serializable]
    [Asn1Class(UniversalType.Set)]
    public class YearlyCalendarRecord
    {
        /// <summary>
        /// Gets or sets the date to override the day type.
        /// </summary>
        /// <value>The day.</value>
        public DateTime Date { get; set; }

        /// <summary>
        /// This is the day type to use when the date is the same as <see cref="Date"/>.
        /// </summary>
        public int DayType { get; set; }
    }

    /// <summary>
    /// This class provides static strings for block identifiers of messages.
    /// </summary>
    public static class BlockIdentifier
    {
        /// <summary>
        /// The block identifier of <see cref="AccessGroupRecord"/> blocks.
        /// </summary>
        public const string AccessGroup = "AccessGroup.opm";

        /// <summary>
        /// The block identifier of <see cref="CardDataRecord"/> blocks.
        /// </summary>
        public const string Card = "AccessCard.opm";

        /// <summary>
        /// The block identifier of <see cref="CardIdentifier"/> blocks.
        /// </summary>
        public const string CardIdentifier = "AccessCardId.opm";

        /// <summary>
        /// The block identifier of <see cref="DoorSettings"/> blocks.
        /// </summary>
        public const string DoorConfiguration = "AccessDoor.opm";

        /// <summary>
        /// The block identifier of <see cref="InterlockSettings"/> blocks.
        /// </summary>
        public const string InterlockConfiguration = "AccessInterlock.opm";
        

        /// <summary>
        /// The block identifier of <see cref="ElevatorSettings"/> blocks.
        /// </summary>
        public const string ElevatorConfiguration = "AccessElevator.opm";

        /// <summary>
        /// The block identifier of <see cref="ElevatorFloorSettings"/> blocks.
        /// </summary>
        public const string ElevatorFloorConfiguration = "AccessElevatorFloor.opm";

        /// <summary>
        /// The block identifier of <see cref="TimeScheduleAccess"/> blocks.
        /// </summary>
        public const string TimeScheduleCards = "AccessScheduleCard.opm";

        /// <summary>
        /// The block identifier of <see cref="TimeScheduleReaders"/> blocks.
        /// </summary>
        public const string TimeScheduleReaders = "AccessScheduleReader.opm";

        /// <summary>
        /// The block identifier of <see cref="YearlyCalendar"/> blocks.
        /// </summary>
        public const string Calendar = "AccessCalendar.opm";

    }
}
