using System;
using System.Diagnostics.CodeAnalysis;

namespace Solrovia.CardAccess.Enums
{
    /// <summary>
    /// This enumeration provides the access level for readers.
    /// </summary>
    [Flags]
    [SuppressMessage("Microsoft.Design", "CA1008:EnumsShouldHaveZeroValue", Justification = "Mix of flags and enum.")]
    public enum ReaderAccessLevel
    {
        /// <summary>
        /// This card reader is blocked. No card access is permitted. The reader antipassback area does not operate.
        /// </summary>
        Blocked = 0,

        /// <summary>
        /// This card reader is in valid mode.
        /// </summary>
        CardAndPin = 0x0001,

        /// <summary>
        /// This card reader is in Card Only mode. A valid card must be presented, however no PIN code is required
        /// </summary>
        CardOnly = 0x0002,

        /// <summary>
        /// GIN access only. Not yet implemented.
        /// </summary>
        GinCode = 0x0004,

        /// <summary>
        /// Reader enabled. May be used together with other values. A card or pin can be denied by using other enumeration values.
        /// </summary>
        Unlocked = 0x0008,

        /// <summary>
        /// This card reader has egress enabled only. This disables reporting of access cards.
        /// </summary>
        Egress = 0x0010,

        /// <summary>
        /// Operator command enabled. A valid command allows all doors in the node to be opened.
        /// </summary>
        OperatorCommand = 0x0080
    }
}
