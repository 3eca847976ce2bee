/*
 * Lists day types that replace the weekly pattern on given dates, sent as an ASN.1 set in block 5
 * under AccessCalendar.opm. The constructor that takes records rejects repeated dates and stores
 * the entries in date order. The parameterless constructor leaves DayTypes null. DayTypeCollection
 * gives a read-only view of whatever list DayTypes holds.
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
    /// This is a summary of <see cref="YearlyCalendarRecord"/> objects.
    ///
    /// This data is distributed to all controllers in a node.
    /// </summary>
    [Serializable]
    [Asn1Class(UniversalType.Set)]
    public class YearlyCalendar : IDataBlock
    {
        /// <summary>
        /// Same text as BlockIdentifier.Calendar. GetIdentifier returns it.
        /// </summary>
        public const string Identifier = "AccessCalendar.opm";
        public const AccessBlockType BlockType = AccessBlockType.Calendar;

        /// <summary>
        /// Initializes a new instance of the <see cref="YearlyCalendar"/> class.
        /// </summary>
        public YearlyCalendar()
        { }
        /// <summary>
        /// Initializes a new instance of the <see cref="YearlyCalendar"/> class.
        /// </summary>
        /// <param name="records">The records.</param>
        public YearlyCalendar(ICollection<YearlyCalendarRecord> records)
        {
            if (records != null)
            {
                // Sorting by the full DateTime gives chronological order. Because the key includes
                // the time of day, two records on the same day with different times are both kept,
                // and only exact matches count as repeats.
                var dictionary = new SortedDictionary<DateTime, YearlyCalendarRecord>();
                foreach (YearlyCalendarRecord record in records)
                {
                    // A repeated date throws ArgumentException, and DayTypes stays unassigned. A
                    // null records argument skips this block and also leaves DayTypes null.
                    if (dictionary.ContainsKey(record.Date))
                        throw new ArgumentException("Duplicate date detected.", "records");
                    dictionary.Add(record.Date, record);
                }
                DayTypes = new List<YearlyCalendarRecord>(dictionary.Values);
            }
        }

        /// <summary>
        /// This is the list of <see cref="YearlyCalendarRecord"/> objects.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1002:DoNotExposeGenericLists")]
        public List<YearlyCalendarRecord> DayTypes { get; set; }

        /// <summary>
        /// This is a collection of the <see cref="YearlyCalendarRecord"/> objects.
        /// </summary>
        /// <value>The day type collection.</value>
        public ICollection<YearlyCalendarRecord> DayTypeCollection
        {
            // Builds a new ReadOnlyCollection wrapper over DayTypes on each get, not a copy. It
            // returns null if DayTypes is null.
            get { return DayTypes == null ? null : new ReadOnlyCollection<YearlyCalendarRecord>(DayTypes); }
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
