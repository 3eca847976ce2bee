/*
 * Carries one card's full configuration to a node as an ASN.1 set stored in block 12 under the
 * AccessCard.opm name, the same pair that DeleteCardDataRecord reports. Group memberships are a
 * list of CardAccess entries, each with its own optional time window. Alongside them sit card-wide
 * validity dates, option flags, status and the holder's names. ToString gathers these into one
 * comma-separated line and calls CardAccess.ToString for each group.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using Solrovia.CardAccess.Contracts;
using Solrovia.CardAccess.Enums;
using Solrovia.Serialization.Formatters.Asn1;

namespace Solrovia.CardAccess
{
    /// <summary>
    /// This class is used to configure access cards in a node.
    /// </summary>
    [Serializable]
    [Asn1Class(UniversalType.Set)]
    public sealed class CardDataRecord : IDataBlock
    {
        /// <summary>
        /// Same value as DeleteCardDataRecord.Identifier and BlockIdentifier.Card, so both record
        /// types address the same named block.
        /// </summary>
        public const string Identifier = "AccessCard.opm";
        public const AccessBlockType BlockType = AccessBlockType.Card;

        /// <summary>
        /// This is an optional value for the card pin. The pin will be encoded before storing in the node.
        /// </summary>
        public string Pin { get; set; }

        /// <summary>
        /// This is the card number identifier. It should be no more than 16 bytes.
        /// </summary>
        public byte[] CardNumber { get; set; }

        /// <summary>
        /// This is a collection of the access groups that the card belongs to.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1002:DoNotExposeGenericLists")]
        public List<CardAccess> AccessGroups { get; set; }

        /// <summary>
        /// This was the previous AccessGroups2 that was used to assign private access groups.
        /// 
        /// This property now does nothing and is left for backwards compatibility.
        /// </summary>
        [Obsolete("Do not use. Private Access groups were just merged with AccessGroups.")]
        public int Unused { get; set; }

        /// <summary>
        /// This is a bit combination of various options.
        /// </summary>
        public CardOptions Options { get; set; }

        /// <summary>
        /// This is the time that the card starts being valid.
        /// </summary>
        public DateTime ValidFrom { get; set; }

        /// <summary>
        /// This is the time that the card stops being valid.
        /// </summary>
        public DateTime ValidTo { get; set; }

        /// <summary>
        /// This is the type of the card.
        /// </summary>
        public CardType CardType { get; set; }

        /// <summary>
        /// This is the number of times the card can be used. Zero means use no limit.
        /// </summary>
        public int UsageCount { get; set; }

        /// <summary>
        /// This is the expiry date of the pin. This value is no longer used and always set to zero.
        /// </summary>
        public DateTime PinExpiryDateTime { get; set; }

        /// <summary>
        /// This is the name associated with the card.
        /// </summary>
        public string FirstName { get; set; }

        /// <summary>
        /// This is the last name associated with the card.
        /// </summary>
        public string LastName { get; set; }

        /// <summary>
        /// This is a specific value to identify the type of card that has been presented.
        /// </summary>
        public CardStatusType CardStatus { get; set; }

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

        /// <summary>
        /// Gets a <see cref="string"/> that represents this instance.
        /// </summary>
        /// <returns>A <see cref="string"/> that represents this instance.</returns>
        public override string ToString()
        {
            var builder = new StringBuilder();
            // The first name is skipped when empty, but the comma before the last name is always
            // written. A holder with only a last name therefore gives text that starts with a
            // comma.
            if (!String.IsNullOrEmpty(this.FirstName))
                builder.Append(this.FirstName);
            builder.Append("," + this.LastName);
            if (!String.IsNullOrEmpty(this.Pin))
                builder.Append(",Pin=****");
            // Options is a [Flags] enum, so combined bits print as names joined by commas. For
            // example, EscortCapable | Supervisor gives Options=EscortCapable, Supervisor, and
            // that inner comma is not a field separator.
            builder.Append(String.Format(",Options={0}", this.Options));
            // ValidFrom and ValidTo are not nullable here, so DateTime.MinValue is the only marker
            // for an unset bound, and it leaves the field out of the text.
            if (ValidFrom != DateTime.MinValue) builder.Append(String.Format(",ValidFrom={0:yy-MM-dd HH:mm}", this.ValidFrom));
            if (ValidTo != DateTime.MinValue) builder.Append(String.Format(",ValidTo={0:yy-MM-dd HH:mm}", this.ValidTo));
            builder.Append(String.Format(",CardStatus={0}", this.CardStatus));
            // BitConverter.ToString renders the card number as hyphen-separated hex pairs, written
            // with no field name. For example, bytes 0x12 and 0xAB give 12-AB.
            builder.Append("," + BitConverter.ToString(this.CardNumber ?? new byte[0]));
            // String.Join calls ToString on each CardAccess, so groups 3 and 5 with no windows
            // print as AccessGroups=3,5. The list's commas are the same character as the record's
            // own field separators.
            builder.Append(",AccessGroups=" + String.Join(",", this.AccessGroups ?? new List<CardAccess>()));
            return builder.ToString();
        }
    }
}
