namespace Solrovia.CardAccess.Enums
{
    /// <summary>
    /// This enumeration defines the status of the card.
    /// </summary>
    public enum CardStatusType
    {
        /// <summary>
        /// A valid card, is generally used in conjunction with a time schedule.
        /// </summary>
        Valid = 0,

        /// <summary>
        /// This card is blocked. It cannot be used to gain access.
        /// </summary>
        Blocked = 1,

        /// <summary>
        /// This is a lost card. Action may be taken with the security operator if this card is used.
        /// </summary>
        Lost = 2,

        /// <summary>
        /// This card is canceled. All access is denied for all doors regardless of the timezones linked to the card.
        /// </summary>
        /// <remarks>
        /// This value is the same as <see cref="CardStatusType.Blocked"/>, however a security operator may opt to handle canceled card differently.
        /// </remarks>
        Canceled = 3,

        /// <summary>
        /// This card is expired. Access is denied and this card will no longer be actively supported by the system.
        /// </summary>
        Expired = 4,
    }
}
