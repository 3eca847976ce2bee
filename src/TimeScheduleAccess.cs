/*
 * Names the card-side weekly schedule, whose intervals carry AccessLevel values of Allow or Deny.
 * It assigns block 3 and the AccessScheduleCard.opm name, and takes its list handling from
 * TimeSchedule. Its constructors are those of TimeSchedule: one that leaves Schedules to be set
 * after construction, and one that takes the day records and stores them sorted by day type.
 */
using System;
using System.Collections.Generic;
using Solrovia.CardAccess.Contracts;
using Solrovia.CardAccess.Enums;
using Solrovia.Serialization.Formatters.Asn1;

namespace Solrovia.CardAccess
{
    /// <summary>
    /// This class specifies access cards to be used. It contains a collection of <see cref="TimeScheduleRecord{T}"/>
    /// objects, which uses an <see cref="AccessLevel"/> enumerated value to specify access levels.
    /// </summary>
    [Serializable]
    [Asn1Class(UniversalType.Set)]
    public sealed class TimeScheduleAccess : TimeSchedule<AccessLevel>, IDataBlock
    {
        public const string Identifier = "AccessScheduleCard.opm";
        public const AccessBlockType BlockType =  AccessBlockType.TimeScheduleCards;

        /// <summary>
        /// Initializes a new instance of the <see cref="TimeScheduleAccess"/> class.
        /// </summary>
        public TimeScheduleAccess()
        { }
        /// <summary>
        /// Initializes a new instance of the <see cref="TimeScheduleAccess"/> class.
        /// </summary>
        /// <param name="records">The records.</param>
        public TimeScheduleAccess(ICollection<TimeScheduleRecord<AccessLevel>> records)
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
