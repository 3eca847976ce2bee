using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Solrovia.Serialization.Formatters.Asn1;

namespace Solrovia.CardAccess
{
    /// <summary>
    /// This class represents a list of time intervals within the 24h period of a day.
    /// </summary>
    /// <typeparam name="T">The type of the time schedule. This may be an <see cref="Enums.AccessLevel"/> or <see cref="Enums.ReaderAccessLevel"/>.</typeparam>
    [Serializable]
    [Asn1Class(UniversalType.Set)]
    public class TimeScheduleRecord<T> where T : struct
    {
        /// <summary>
        /// This is in intended for use in a <see cref="TimeScheduleReaders"/> or <see cref="TimeScheduleAccess"/>
        /// to specify the day type used.
        ///
        ///  0           - Null
        /// 1           - Monday
        /// 2           - Tuesday
        /// 3           - Wednesday
        /// 4           - Thursday
        /// 5           - Friday
        /// 6           - Saturday
        /// 7           - Sunday
        /// 8 to 31  - Special Days
        /// </summary>
        public int DayType { get; set; }

        /// <summary>
        /// This is a list of <see cref="TimeInterval{T}"/> objects which specify the time schedule.
        /// </summary>
        /// <value>The time intervals.</value>
        [SuppressMessage("Microsoft.Design", "CA1002:DoNotExposeGenericLists")]
        public List<TimeInterval<T>> Intervals { get; set; }
    }
}
