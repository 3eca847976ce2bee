/*
 * Describes one elevator: an Id that ElevatorFloorSettings records refer to, plus a reader, a
 * schedule and a name. It is sent as an ASN.1 set in block 8 under AccessElevator.opm. The
 * identifier constant and GetIdentifier give the same text, and the block number is the numeric
 * value of BlockType.
 */
using System;
using Solrovia.CardAccess.Contracts;
using Solrovia.CardAccess.Enums;
using Solrovia.Serialization.Formatters.Asn1;

namespace Solrovia.CardAccess
{
    /// <summary>
    /// This class specifies the access elevator configuration.
    ///
    /// This data is stored in all nodes.
    /// </summary>
    [Serializable]
    [Asn1Class(UniversalType.Set)]
    public class ElevatorSettings : IDataBlock
    {
        /// <summary>
        /// Same text as BlockIdentifier.ElevatorConfiguration.
        /// </summary>
        public const string Identifier = "AccessElevator.opm";
        public const AccessBlockType BlockType = AccessBlockType.ElevatorConfiguration;


        /// <summary>
        /// This is the unique identifier for the elevator in the node.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// This is the reader identifier for reading access cards.
        /// </summary>
        public int Reader { get; set; }

        /// <summary>
        /// This is a time schedule identifier for gaining access to the elevator.
        /// </summary>
        public int Schedule { get; set; }

        /// <summary>
        /// This is the name of the elevator.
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
