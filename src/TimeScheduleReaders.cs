/*
 * Names the reader-side weekly schedule, whose intervals carry ReaderAccessLevel flags such as
 * CardOnly or Unlocked. It assigns block 4 and the AccessScheduleReader.opm name. As with the card
 * schedule, it either leaves Schedules to be filled directly, or passes the day records to the
 * sorting constructor of TimeSchedule.
 */
using System;
using System.Collections.Generic;
using Solrovia.CardAccess.Contracts;
using Solrovia.CardAccess.Enums;
using Solrovia.Serialization.Formatters.Asn1;

namespace Solrovia.CardAccess
{
    /// <summary>
    /// This class specifies access to readers. It contains a collection of <see cref="TimeScheduleRecord{T}"/>
    /// objects which use a <see cref="ReaderAccessLevel"/> type of enumeration.
    /// </summary>
    [Serializable]
    [Asn1Class(UniversalType.Set)]
    public sealed class TimeScheduleReaders : TimeSchedule<ReaderAccessLevel>, IDataBlock
    {
        public const string Identifier = "AccessScheduleReader.opm";
        public const AccessBlockType BlockType = AccessBlockType.TimeScheduleReaders;

        /// <summary>
        /// Initializes a new instance of the <see cref="TimeScheduleReaders"/> class.
        /// </summary>
        public TimeScheduleReaders()
        { }
        /// <summary>
        /// Initializes a new instance of the <see cref="TimeScheduleReaders"/> class.
        /// </summary>
        /// <param name="records">The records.</param>
        public TimeScheduleReaders(ICollection<TimeScheduleRecord<ReaderAccessLevel>> records)
            : base(records)
        { }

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
