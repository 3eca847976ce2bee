namespace Solrovia.CardAccess.Contracts
{
    /// <summary>
    /// Specifies a data block to be used in card access.
    /// </summary>
    public interface IDataBlock
    {
        /// <summary>
        /// Returns the identifier of the block.
        /// </summary>
        string GetIdentifier();

        /// <summary>
        /// Returns the block number used in the node memory. Blocks 0 to 2 are reserved by the node.
        /// Odd blocks are used to store the data object, while even blocks are used to store
        /// associated data. Associated data may include an array of user identifiers.
        /// </summary>
        /// <returns>The block number to use.</returns>
        int GetBlockNumber();
    }
}
