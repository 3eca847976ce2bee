using System;

namespace Solrovia.CardAccess.Enums
{
    /// <summary>
    /// This enumeration defines the options for an access card.
    /// </summary>
    [Flags]
    public enum CardOptions
    {
        /// <summary>
        /// No options are set.
        /// </summary>
        None = 0,

        /// <summary>
        /// This option indicates whether the card can escort another cardholder through an interactive door.
        /// </summary>
        EscortCapable = 0x0001,

        /// <summary>
        /// This option indicates whether the cardholder is required to be escorted by another cardholder when entering or exiting an interactive door.
        /// </summary>
        EscortRequired = 0x0002,

        /// <summary>
        /// This option indicates whether the card can override an interlocking fault when entering a door.
        /// </summary>
        Supervisor = 0x0004,

        /// <summary>
        /// Indicates whether the card present have permission to temporarily enable a predefined group of doors during a muster event.
        /// </summary>
        Executive = 0x0008,

        /// <summary>
        /// This option indicates whether the card can access interactive doors that have an extended strike time (key in pin pad).
        /// </summary>
        ExtendedTimes = 0x0010,

        /// <summary>
        /// This option indicates whether the card can control the enabling and disabling of elevator floors. This function is available on controllers with a foreground command input connected.
        /// </summary>
        CommandController = 0x0020,

        /// <summary>
        /// This option indicates whether the card is to be restrained from entering an interactive door that is an exit, while recorded as present in the area controlled by the door.
        /// </summary>
        AllowPassback = 0x0040,

        /// <summary>
        /// This option indicates whether the card can access Security Level 1 interactive doors.
        /// </summary>
        SecurityLevel1 = 0x0100,

        /// <summary>
        /// This option indicates whether the card can access Security Level 2 interactive doors.
        /// </summary>
        SecurityLevel2 = 0x0200,

        /// <summary>
        /// This option indicates whether the card can access Security Level 3 interactive doors.
        /// </summary>
        SecurityLevel3 = 0x0400,

        /// <summary>
        /// This option indicates whether the card can access Security Level 4 interactive doors.
        /// </summary>
        SecurityLevel4 = 0x0800,

        /// <summary>
        /// Indicates whether the card is permanent or temporary.
        /// </summary>
        IsPermanent = 0x1000,

        /// <summary>
        /// This option indicates whether the card can enter a dual control door only with another card with this option set.
        /// </summary>
        DualUserControl = 0x2000,
    }
}
