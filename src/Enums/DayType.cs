/*
 * Names the day types that schedule and calendar records hold as plain integers: 0 for none, 1 to
 * 7 for Monday through Sunday, and 8 to 31 for special days. The values match the list in the
 * comment on TimeScheduleRecord.DayType. Casting a member to int gives the key that TimeSchedule
 * sorts and checks for repeats, and the value YearlyCalendarRecord.DayType stores.
 */
namespace Solrovia.CardAccess.Enums
{
    /// <summary>
    /// This enumeration defines the types of weekdays.
    /// </summary>
    public enum DayType
    {
        /// <summary>
        /// No day type.
        /// </summary>
        None = 0,

        /// <summary>
        /// Monday
        /// </summary>
        Monday = 1,

        /// <summary>
        /// Tuesday
        /// </summary>
        Tuesday = 2,

        /// <summary>
        /// Wednesday
        /// </summary>
        Wednesday = 3,

        /// <summary>
        /// Thursday
        /// </summary>
        Thursday = 4,

        /// <summary>
        /// Friday
        /// </summary>
        Friday = 5,

        /// <summary>
        /// Saturday
        /// </summary>
        Saturday = 6,

        /// <summary>
        /// Sunday
        /// </summary>
        Sunday = 7,

        /// <summary>
        /// Special day overrides
        /// </summary>
        SpecialDay8 = 8,
        /// <summary>
        /// Special days continue with one member per value up to 31, giving 24 special day types in
        /// all, 8 through 31.
        /// </summary>
        SpecialDay9 = 9,
        SpecialDay10 = 10,
        SpecialDay11 = 11,
        SpecialDay12 = 12,
        SpecialDay13 = 13,
        SpecialDay14 = 14,
        SpecialDay15 = 15,
        SpecialDay16 = 16,
        SpecialDay17 = 17,
        SpecialDay18 = 18,
        SpecialDay19 = 19,
        SpecialDay20 = 20,
        SpecialDay21 = 21,
        SpecialDay22 = 22,
        SpecialDay23 = 23,
        SpecialDay24 = 24,
        SpecialDay25 = 25,
        SpecialDay26 = 26,
        SpecialDay27 = 27,
        SpecialDay28 = 28,
        SpecialDay29 = 29,
        SpecialDay30 = 30,
        SpecialDay31 = 31,
    }
}
