using System;

namespace Solrovia.CardAccess.Enums
{
    /// <summary>
    /// This options for specifying how access is to be handled.
    /// </summary>
    [Flags]
    public enum AccessGroupOptions
    {
        /// <summary>
        /// Use no options.
        /// </summary>
        None = 0
    }
}
