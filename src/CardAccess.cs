/*
 * Links a card to one access group, with an optional window of time. CardDataRecord holds a list
 * of these entries, and its ToString joins their ToString outputs. This class has no block
 * identifier of its own and travels inside the card record's ASN.1 set.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using Solrovia.Serialization.Formatters.Asn1;

namespace Solrovia.CardAccess
{
    /// <summary>
    /// This class is used to specify access groups for a card.
    /// </summary>
    [Serializable]
    [SuppressMessage("Microsoft.Naming", "CA1724:TypeNamesShouldNotMatchNamespaces", Justification = "Requires changes in Unison.")]
    [Asn1Class(UniversalType.Set)]
    public class CardAccess
    {
        /// <summary>
        /// The identifier of the access group. <see cref="AccessGroupRecord.AccessGroupId"/>.
        /// The primary and private access groups share the same identifier space.
        /// </summary>
        public int AccessGroupId { get; set; }

        /// <summary>
        /// The day and time that the card will be valid for access from.
        /// </summary>
        public DateTime? StartDateTime { get; set; }

        /// <summary>
        /// The day and time that the card will be valid for access to.
        /// </summary>
        public DateTime? EndDateTime { get; set; }

        /// <summary>
        /// Gets a <see cref="string"/> that represents this instance.
        /// </summary>
        /// <returns>A <see cref="string"/> that represents this instance.</returns>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            // The group id is written bare, with no name prefix, and each date is added only when
            // it is set and not DateTime.MinValue. So group 5 with no window reads just 5, and the
            // same group with only an end time reads 5,EndDateTime= followed by the formatted
            // time.
            builder.Append(this.AccessGroupId);
            if (this.StartDateTime != null && this.StartDateTime != DateTime.MinValue) builder.Append(String.Format(",StartDateTime={0:yy-MM-dd HH:mm}", this.StartDateTime));
            if (this.EndDateTime != null && this.EndDateTime != DateTime.MinValue) builder.Append(String.Format(",EndDateTime={0:yy-MM-dd HH:mm}", this.EndDateTime));
            return builder.ToString();
        }
    }
}
