namespace Solrovia.CardAccess.Enums
{
    /// <summary>
    /// This enumeration defines the type of operation to perform on nodes.
    /// </summary>
    public enum OperationType
    {
        /// <summary>
        /// This operation is undefined.
        /// </summary>
        None = 0,

        /// <summary>
        /// This message is a configuration message.
        /// </summary>
        Configure = 1,

        /// <summary>
        /// This message is an update operation.
        /// </summary>
        Update = 2,

        /// <summary>
        /// This message deletes a configuration item.
        /// </summary>
        Delete = 3,
    }
}
