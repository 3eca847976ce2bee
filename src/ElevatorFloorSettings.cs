/*
 * Describes one floor served by an elevator, sent as an ASN.1 set in block 9 under
 * AccessElevatorFloor.opm. It points to its elevator through ElevatorId, which holds the Id of an
 * ElevatorSettings record. It carries a reader and a schedule of its own, separate from those of
 * its elevator, so access can be set per floor.
 */
using System;
using Solrovia.CardAccess.Contracts;
using Solrovia.CardAccess.Enums;
using Solrovia.Serialization.Formatters.Asn1;

namespace Solrovia.CardAccess
{
    /// <summary>
    /// This class defines the access elevator floor configuration.
    ///
    /// These configuration parameters are distributed to all controllers in a node.
    /// </summary>
    [Serializable]
    [Asn1Class(UniversalType.Set)]
    public class ElevatorFloorSettings : IDataBlock
    {
        /// <summary>
        /// Same text as BlockIdentifier.ElevatorFloorConfiguration. GetIdentifier returns it, so
        /// both must name the same block.
        /// </summary>
        public const string Identifier = "AccessElevatorFloor.opm";
        public const AccessBlockType BlockType = AccessBlockType.ElevatorFloorConfiguration;

        /// <summary>
        /// This is the unique identifier of the elevator floor in the node.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// This is the <see cref="ElevatorSettings.Id"/> of the elevator that has the floor.
        /// </summary>
        public int ElevatorId { get; set; }

        /// <summary>
        /// This is the reader identifier for reading access cards entering the elevator floor.
        /// </summary>
        public int Reader { get; set; }

        /// <summary>
        /// This is a time schedule identifier for gaining access to the elevator floor.
        /// </summary>
        public int Schedule { get; set; }

        /// <summary>
        /// This is the name of the elevator floor.
        /// </summary>
        public string Name { get; set; }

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
