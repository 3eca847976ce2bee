/*
 * Describes which access groups to remove from one card. The group ids are plain integers rather
 * than CardAccess entries, because no time window is involved. It reports the same AccessCard.opm
 * name and block 12 as CardDataRecord, so the block name and number alone do not tell the two
 * record types apart.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Solrovia.CardAccess.Contracts;
using Solrovia.CardAccess.Enums;
using Solrovia.Serialization.Formatters.Asn1;

namespace Solrovia.CardAccess
{
    /// <summary>
    /// This class is used to remove access groups associated to a card.
    ///
    /// This class is used in conjunction with the <see cref="CardIdentifier"/> class to specify
    /// the card number.
    /// </summary>
    [Serializable]
    [Asn1Class(UniversalType.Set)]
    public sealed class DeleteCardDataRecord : IDataBlock
    {
        /// <summary>
        /// Shares its value with CardDataRecord.Identifier and BlockIdentifier.Card, so both types
        /// target the card block.
        /// </summary>
        public const string Identifier = "AccessCard.opm";
        public const AccessBlockType BlockType = AccessBlockType.Card;

        /// <summary>
        /// This is the card number identifier. It should be no more than 16 bytes.
        /// </summary>
        public byte[] CardNumber { get; set; }

        /// <summary>
        /// This is a collection of the access groups that the card belongs to.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1002:DoNotExposeGenericLists")]
        public List<int> AccessGroupIds { get; set; }

        /// <summary>
        /// Returns the identifier of the block. <see cref="IDataBlock.GetIdentifier"/> method.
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
    }
}
