/*
 * Holds one boundary in a day's schedule: a time of day, and the access level of type T that
 * applies from that time. According to the class summary, that level lasts until the next
 * interval's start. StartTime keeps only a time of day by requiring its date part to lie in year
 * 1.
 */
using System;
using Solrovia.CardAccess.Enums;
using Solrovia.Serialization.Formatters.Asn1;

namespace Solrovia.CardAccess
{
    /// <summary>
    /// This class represents an interval of time to be defined between a start time and a stop time of the next interval.
    ///
    /// These are defined in the <see cref="TimeScheduleRecord{T}"/>.
    /// </summary>
    /// <typeparam name="T">The type of the time schedule. This may one of the types <see cref="ReaderAccessLevel"/>  or <see cref="AccessLevel"/>.</typeparam>
    [Serializable]
    [Asn1Class(UniversalType.Set)]
    public class TimeInterval<T> where T : struct
    {
        private DateTime startTime;

        /// <summary>
        /// Gets or sets the time interval starting time. The date part of the <see cref="DateTime"/> structure shall
        /// be set to year = 1, month = 1 and day =1 and only the time portion shall be used.
        /// </summary>
        public DateTime StartTime
        {
            get { return startTime; }
            set
            {
                // Only the year is tested. A value built as DateTime.MinValue.AddHours(8.5)
                // passes. DateTime.Today throws ArgumentOutOfRangeException and leaves the
                // previous start time in place.
                if (value.Year > 1)
                    throw new ArgumentOutOfRangeException("value", "Provide a value with a date component set to year = 1, month = 1, day = 1.");
                startTime = value;
            }
        }

        /// <summary>
        /// Gets or sets the access level for this time interval.
        /// </summary>
        /// <value>The access level.</value>
        public T AccessType { get; set; }
    }
}
