namespace Solrovia.CardAccess.Enums
{
    /// <summary>
    /// This enumeration defines the type of configuration block.
    /// </summary>
    public enum AccessBlockType
    {
        /// <summary>
        /// This value is undefined.
        /// </summary>
        Undefined = 0,

        /// <summary>
        /// This value refers to an access group configuration.
        /// </summary>
        AccessGroup = 1,

        /// <summary>
        /// This value refers to a time schedule used for specifying cards.
        /// </summary>
        TimeScheduleCards = 3,

        /// <summary>
        /// This refers to time schedule data record for specifying access to readers.
        /// </summary>
        /// <remarks>Prior to version 10.3.0, this was reader access for a reader.</remarks>
        TimeScheduleReaders = 4,

        /// <summary>
        /// This refers to a configuration of a calendar.
        /// </summary>
        Calendar = 5,


        /// <summary>
        /// This refers to the configuration of a door.
        /// </summary>
        DoorConfiguration = 6,

        /// <summary>
        /// This refers to the configuration of a reader.
        /// </summary>
        /// <remarks>Prior to version 10.3.0, this was the identifier for time schedules of readers.</remarks>
        ReaderConfiguration = 7,


        /// <summary>
        /// This is a configuration message for an elevator.
        /// </summary>
        ElevatorConfiguration = 8,

        /// <summary>
        /// This is a configuration message for an elevator floor.
        /// </summary>
        ElevatorFloorConfiguration = 9,

        /// <summary>
        /// This is a configuration message for an interlock.
        /// </summary>
        InterlockConfiguration = 10,

        /// <summary>
        /// This is a configuration message for a card.
        /// </summary>
        Card = 12,

        /// <summary>
        /// This is an added block intended for cards to allow identifying the card number to delete.
        /// </summary>
        CardIdentifier = 13
    }
}
