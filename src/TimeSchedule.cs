/*
 * Base class for the card and reader weekly schedules: an Id plus a list of records per day type,
 * each holding timed intervals of level T. The constructor that takes records checks that no day
 * type repeats and stores the records sorted by DayType. The parameterless constructor leaves
 * Schedules null for callers to fill. ScheduleCollection gives a read-only view over whatever list
 * Schedules holds.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using Solrovia.Serialization.Formatters.Asn1;

namespace Solrovia.CardAccess
{
    /// <summary>
    /// This class is the base class for specifying a schedule for allowing card access and reader access.
    /// These define the times that cards and readers can be used.
    ///
    /// If nested in a time schedule data record, the data records will include a <see cref="TimeScheduleRecord{T}.DayType"/>. If nested
    /// inside a calendar, the property will be <see cref="YearlyCalendarRecord.DayType"/> to define the types of day to use.
    /// </summary>
    [Serializable]
    [Asn1Class(UniversalType.Set)]
    public abstract class TimeSchedule<T> where T : struct
    {
        /// <summary>
        /// This default constructor is used. The property <see cref="Schedules"/> should be configured manually using
        /// this constructor.
        /// </summary>
        protected TimeSchedule()
        { }
        /// <summary>
        /// This constructor take a collection of data records. This will then be encoded when sending to the node.
        /// </summary>
        /// <param name="records">The records.</param>
        protected TimeSchedule(ICollection<TimeScheduleRecord<T>> records)
        {
            // A null collection leaves Schedules null rather than empty. An empty collection gives
            // an empty list.
            if (records != null)
            {
                // A SortedDictionary keyed on DayType both finds repeats and orders the result.
                // For example, records passed with day types 3, 1 and 7 end up in Schedules as 1,
                // 3, 7.
                SortedDictionary<int, TimeScheduleRecord<T>> dictionary = new SortedDictionary<int, TimeScheduleRecord<T>>();
                foreach (TimeScheduleRecord<T> record in records)
                {
                    // A second record with the same day type throws ArgumentException before
                    // Schedules is assigned, so a failed construction leaves no partial list.
                    if (dictionary.ContainsKey(record.DayType))
                        throw new ArgumentException("Duplicate day type detected.", "records");
                    dictionary.Add(record.DayType, record);
                }
                Schedules = new List<TimeScheduleRecord<T>>(dictionary.Values);
            }
        }

        /// <summary>
        /// Gets or sets the identity of the time schedule. See Access Reader Configuration for an example
        /// </summary>
        /// <value>The identity for the schedule. This may be used to prevent two time schedules from colliding.</value>
        public int Id { get; set; }

        /// <summary>
        /// This is the collection of <see cref="TimeScheduleRecord{T}"/> objects to be used.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1002:DoNotExposeGenericLists")]
        public List<TimeScheduleRecord<T>> Schedules { get; set; }

        /// <summary>
        /// This this the collection of time schedule records that are to be used.
        /// </summary>
        /// <value>The schedule collection.</value>
        public ICollection<TimeScheduleRecord<T>> ScheduleCollection
        {
            // Builds a new wrapper over the same list on each get, not a copy. It returns null
            // when Schedules is null.
            get { return Schedules == null ? null : new ReadOnlyCollection<TimeScheduleRecord<T>>(Schedules); }
        }
    }
}
