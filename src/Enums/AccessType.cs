namespace Solrovia.CardAccess.Enums
{
    /// <summary>
    /// This enumeration defines the allowed types of access control.
    /// </summary>
    public enum AccessType
    {
        /// <summary>
        /// This is an unused  value.
        /// </summary>
        Unused = 0,

        /// <summary>
        /// This access group refers to a door.
        /// </summary>
        Door = 1,

        /// <summary>
        /// This access group refers to an elevator.
        /// </summary>
        Elevator = 2,

        /// <summary>
        /// This access group refers to a floor in an elevator.
        /// </summary>
        ElevatorFloor = 3,

        /// <summary>
        /// This access group refers to an area.
        /// </summary>
        Area = 4,
    }
}
