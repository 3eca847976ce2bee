/*
 * Groups doors into one interlock by listing their DoorSettings ids, sent as an ASN.1 set in block
 * 10 under AccessInterlock.opm. Callers fill the editable DoorIds list. DoorIdCollection gives a
 * read-only view over that same list.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using Solrovia.CardAccess.Contracts;
using Solrovia.CardAccess.Enums;
using Solrovia.Serialization.Formatters.Asn1;

namespace Solrovia.CardAccess
{
    /// <summary>
    /// This class specifies an interlock configuration with two or more doors.
    /// </summary>
    [Serializable]
    [Asn1Class(UniversalType.Set)]
    public class InterlockSettings : IDataBlock
    {
        /// <summary>
        /// Same text as BlockIdentifier.InterlockConfiguration.
        /// </summary>
        public const string Identifier = "AccessInterlock.opm";
        public const AccessBlockType BlockType = AccessBlockType.InterlockConfiguration;

        /// <summary>
        /// This is the unique identifier for the interlock in the node.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// This is a collection of door identifiers that are part of the interlock.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1002:DoNotExposeGenericLists")]
        public List<int> DoorIds { get; set; }

        /// <summary>
        /// Gets the collection of door identifiers.
        /// </summary>
        /// <value>The door id collection.</value>
        public ICollection<int> DoorIdCollection
        {
            // Each get builds a new ReadOnlyCollection wrapper around DoorIds rather than a copy.
            // Later edits to DoorIds show through the view, but callers cannot add or remove items
            // through it. A null DoorIds gives null rather than an empty view.
            get { return DoorIds == null ? null : new ReadOnlyCollection<int>(DoorIds); }
        }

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
    }
}
