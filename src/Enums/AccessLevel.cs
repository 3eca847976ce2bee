namespace Solrovia.CardAccess.Enums
{
    /// <summary>
    /// This enumeration defines access allowed by a card access schedule.
    /// </summary>
    public enum AccessLevel
    {
        /// <summary>
        /// Deny access to the card.
        /// </summary>
        Deny = 0,

        /// <summary>
        /// This card should be allowed access.
        /// </summary>
        Allow = 1
    }
}
