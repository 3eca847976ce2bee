/*
 * Wraps a bare card number as its own block, block 13 under AccessCardId.opm, so a card can be
 * named apart from its full record. The summary of DeleteCardDataRecord says it pairs with this
 * class to pick the card whose groups are removed. ToString gives the bytes as hyphen-separated
 * hex.
 */
using System;
using Solrovia.CardAccess.Contracts;
using Solrovia.CardAccess.Enums;
using Solrovia.Serialization.Formatters.Asn1;

namespace Solrovia.CardAccess
{
    /// <summary>
    /// This is a container class used to indicate to the core serialisation that
    /// we are dealing with card numbers. These are variable sized byte arrays.
    /// </summary>
    [Serializable]
    [Asn1Class(UniversalType.Set)]
    public class CardIdentifier : IDataBlock
    {
        public const string Identifier = "AccessCardId.opm";
        public const AccessBlockType BlockType = AccessBlockType.CardIdentifier;

        /// <summary>
        /// The card number, zero padded to 16 bytes.
        /// </summary>
        public byte[] CardNumber { get; set; }

        /// <summary>
        /// Returns the identifier of the block. <see cref="IDataBlock.GetIdentifier"/> method
        /// returns the same value.
        /// </summary>
        public string GetIdentifier()
        {
            return Identifier;
        }

        /// <summary>
        /// Returns the block number used in the node memory. Blocks 0 to 2 are reserved by the node.
        /// Odd blocks are used to store the data object, while even blocks are used to store
        /// associated data. Associated data may include an array of user identifiers.
        /// </summary>
        public int GetBlockNumber()
        {
            return (int)BlockType;
        }

        /// <summary>
        /// Gets a <see cref="string"/> that represents this instance.
        /// </summary>
        /// <returns>A <see cref="string"/> that represents this instance.</returns>
        public override string ToString()
        {
            // For example, card bytes 0x00, 0x1F and 0xA0 print as 00-1F-A0.
            return this.CardNumber != null ? BitConverter.ToString(this.CardNumber) : "";
        }
    }
}
