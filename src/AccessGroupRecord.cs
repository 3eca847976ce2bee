/*
 * Holds one access group's settings as an ASN.1 set that a node stores in block 1 under the
 * AccessGroup.opm name. The two constants and the two IDataBlock methods report the same pair of
 * values. GetBlockNumber returns the numeric value of BlockType, which is 1 for
 * AccessBlockType.AccessGroup. ToString joins the fields into one comma-separated line, and each
 * optional validity date appears only when it is set.
 */
using System;
using System.Text;
using Solrovia.CardAccess.Contracts;
using Solrovia.CardAccess.Enums;
using Solrovia.Serialization.Formatters.Asn1;

namespace Solrovia.CardAccess
{
    /// <summary>
    /// This class defines the configuration for an access group. Either the primary or private
    /// access groups for cards can be updated using this data.
    ///
    /// These records will be sent to all devices in a node.
    /// </summary>
    [Serializable]
    [Asn1Class(UniversalType.Set)]
    public class AccessGroupRecord : IDataBlock
    {
        /// <summary>
        /// Same text as BlockIdentifier.AccessGroup. GetIdentifier returns this constant, so if one
        /// changes without the other, the two names for this block no longer match.
        /// </summary>
        public const string Identifier = "AccessGroup.opm";
        public const AccessBlockType BlockType = AccessBlockType.AccessGroup;


        /// <summary>
        /// The unique identifier for the access group. This can have any value, but should not exceed 255.
        /// </summary>
        public int AccessGroupId { get; set; }

        /// <summary>
        /// This is the type of access control, i.e. Door, Elevator, ElevatorFloor, Area
        /// </summary>
        public AccessType AccessType { get; set; }

        /// <summary>
        /// This is the physical controller number.
        /// </summary>
        public int NodeId { get; set; }

        /// <summary>
        /// This is the identifier for a time schedule that defines when access is given using this
        /// access group.
        /// </summary>
        public int ScheduleIn { get; set; }

        /// <summary>
        /// This is the identifier for a time schedule that defines when egress and lock overrides
        /// are allowed using this access group.
        /// </summary>
        public int ScheduleOut { get; set; }

        /// <summary>
        /// Configure this value to set the level of anti-passback for cards using this group.
        /// </summary>
        public int Options { get; set; }

        /// <summary>
        /// This is the date where the card group is valid from.
        /// </summary>
        public DateTime? ValidFrom { get; set; }

        /// <summary>
        /// This is the date where the card group is valid to.
        /// </summary>
        public DateTime? ValidTo { get; set; }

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
        /// <remarks>The result is a semi-colon delimited collection of properties.</remarks>
        /// <returns>A <see cref="string"/> that represents this instance.</returns>
        public override string ToString()
        {
            // Fields are written in a fixed order, with a comma before each one except the first.
            // For example, group 7, Door, node 2, schedules 3 and 4, options 0 and no dates gives
            // AccessGroupId=7,AccessType=Door,NodeId=2,ScheduleIn=3,ScheduleOut=4,Options=0.
            var builder = new StringBuilder();
            builder.Append(String.Format("AccessGroupId={0}", AccessGroupId));
            builder.Append(String.Format(",AccessType={0}", AccessType));
            builder.Append(String.Format(",NodeId={0}", NodeId));
            builder.Append(String.Format(",ScheduleIn={0}", ScheduleIn));
            builder.Append(String.Format(",ScheduleOut={0}", ScheduleOut));
            builder.Append(String.Format(",Options={0}", Options));
            // A date is written only when it holds a value other than DateTime.MinValue, so an
            // unset bound and a bound left at MinValue both drop out of the text. The format gives
            // a two-digit year, month and day, followed by hours and minutes.
            if (ValidFrom != null && ValidFrom != DateTime.MinValue) builder.Append(String.Format(",ValidFrom={0:yy-MM-dd HH:mm}", ValidFrom));
            if (ValidTo != null && ValidTo != DateTime.MinValue) builder.Append(String.Format(",ValidTo={0:yy-MM-dd HH:mm}", ValidTo));
            return builder.ToString();
        }
    }
}
