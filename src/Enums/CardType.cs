namespace Solrovia.CardAccess.Enums
{
    /// <summary>
    /// This enumeration defines the card type.
    /// </summary>
    public enum CardType
    {
        /// <summary>
        /// No card type provided.
        /// </summary>
        None = 0,

        /// <summary>
        /// This card is a normal card.
        /// </summary>
        Normal = 1,

        /// <summary>
        /// This card is an engineer's card.
        /// </summary>
        Engineer = 2,

        /// <summary>
        /// This card is a supervisor's card.
        /// </summary>
        Supervisor = 3,
    }
}
