/*
 * Describes one door for a node: its readers, its in and out schedules, an optional GIN code, a
 * name and five timing values. It is sent as an ASN.1 set in block 6 under AccessDoor.opm. Each
 * timing is stored as a whole number of milliseconds, which is the form that gets serialized. Each
 * is also exposed as a TimeSpan view that converts on every get and set. The TimeSpan properties
 * carry XmlIgnore and Asn1Ignore, so XML and ASN.1 output see only the millisecond integers, and
 * setting either form changes the other.
 */
using System;
using System.Xml.Serialization;
using Solrovia.CardAccess.Contracts;
using Solrovia.CardAccess.Enums;
using Solrovia.Serialization.Formatters.Asn1;


namespace Solrovia.CardAccess
{
    /// <summary>
    /// This class defines the access door configuration in a node or controller.
    /// </summary>
    [Serializable]
    [Asn1Class(UniversalType.Set)]
    public class DoorSettings : IDataBlock
    {
        /// <summary>
        /// Same text as BlockIdentifier.DoorConfiguration. GetIdentifier returns it.
        /// </summary>
        public const string Identifier = "AccessDoor.opm";
        public const AccessBlockType BlockType = AccessBlockType.DoorConfiguration;

        /// <summary>
        /// This is the unique identifier for the door in the node.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// This is the reader identifier for reading cards entering the door.
        /// </summary>
        public int ReaderIn { get; set; }

        /// <summary>
        /// This is the reader identifier for exiting the door.
        /// </summary>
        public int ReaderOut { get; set; }

        /// <summary>
        /// This is the time schedule identifier for entering the door. This may be the time schedule
        /// identifier for cards, or for readers. Use the <see cref="AccessGroupOptions"/> to specify the
        /// type.
        /// </summary>
        public int ScheduleIn { get; set; }

        /// <summary>
        /// This is the time schedule identifier for exiting the door. This may be the time schedule
        /// identifier for cards, or for readers. Use the <see cref="AccessGroupOptions"/> to specify the
        /// type.
        /// </summary>
        public int ScheduleOut { get; set; }

        /// <summary>
        /// This is an optional pin code for GIN access.
        /// </summary>
        public string GinCode { get; set; }

        /// <summary>
        /// This is the time period (in seconds) that the door will remain unlocked after a valid access card is presented.
        /// </summary>
        /// <remarks>
        /// A value of zero will create an infinite strike time.
        /// </remarks>
        [XmlIgnore]
        [Asn1Ignore]
        public TimeSpan StrikeTime
        {
            // The five-argument TimeSpan constructor takes days, hours, minutes, seconds and
            // milliseconds, and only the last slot is filled here. For example, a stored 7500
            // gives a span of 7.5 seconds. A stored zero gives TimeSpan.Zero, which the remarks
            // describe as an unlimited strike time.
            get { return new TimeSpan(0, 0, 0, 0, this.StrikeTimeMilliseconds); }
            // Convert.ToInt32 rounds TotalMilliseconds to the nearest integer, with ties going to
            // the even value, so 2.5 ms stores 2 and 3.5 ms stores 4. A span longer than
            // Int32.MaxValue milliseconds, about 24.8 days, throws OverflowException and leaves
            // the stored value unchanged.
            set { this.StrikeTimeMilliseconds = Convert.ToInt32(value.TotalMilliseconds); }
        }

        /// <summary>
        /// This is the length of time (in seconds) that the strike time is applied to the door contacts. Strike
        /// time can be applied to both the locking and unlocking contacts.
        /// </summary>
        /// <remarks>
        /// Shunt time should be set to the longest independent mechanical actuation time after a close is triggered .e.g.
        /// Time from floor switch open to sweep over in revolving door
        /// Time from install close relay to deadlock motor turning
        /// Or any other delay caused by door movement causing interlocking of double doors.
        /// A value of zero will create an infinite shunt time.
        /// </remarks>
        [XmlIgnore]
        [Asn1Ignore]
        public TimeSpan ShuntTime
        {
            // Same conversion as StrikeTime, backed by ShuntTimeMilliseconds. For example, setting
            // TimeSpan.FromSeconds(3) stores 3000.
            get { return new TimeSpan(0, 0, 0, 0, this.ShuntTimeMilliseconds); }
            set { this.ShuntTimeMilliseconds = Convert.ToInt32(value.TotalMilliseconds); }
        }

        /// <summary>
        /// This is the additional length of time (in seconds) for which the door will remain unlocked to provide
        /// the cardholder access through the door. Timeout occurs only when the door contact is
        /// closed, or after the expiry of the normal strike time if the door contact is not opened.
        /// </summary>
        /// <remarks>
        /// Extended time, if configured, is invoked when the appropriate option is set in the Card Options field or a facility is configured to disarm intruder alarms on valid access.
        /// </remarks>
        [XmlIgnore]
        [Asn1Ignore]
        public TimeSpan ExtendedTime
        {
            get { return new TimeSpan(0, 0, 0, 0, this.ExtendedTimeMilliseconds); }
            // Rounds and can overflow in the same way as the StrikeTime setter. For example,
            // TimeSpan.FromSeconds(12) stores 12000.
            set { this.ExtendedTimeMilliseconds = Convert.ToInt32(value.TotalMilliseconds); }
        }

        /// <summary>
        /// This the additionally applied client embarrassment time (in seconds). This provides added embarrassment time for disabled people to enter or exit the door.
        /// </summary>
        /// <remarks>
        /// Embarrassment Time is added to the Strike Time.
        /// </remarks>
        [XmlIgnore]
        [Asn1Ignore]
        public TimeSpan EmbarrassmentTime
        {
            // Reads EmbarrassmentTimeMilliseconds on its own. The addition to the strike time
            // described in the remarks is not done by this getter.
            get { return new TimeSpan(0, 0, 0, 0, EmbarrassmentTimeMilliseconds); }
            set { EmbarrassmentTimeMilliseconds = Convert.ToInt32(value.TotalMilliseconds); }
        }

        /// <summary>
        /// This is the client warning time (in seconds). This is used to provide additional time for a door to be closed after an action which automatically locks the door has occurred. This occurs
        /// shortly after egress or after strike time has elapsed.
        /// </summary>
        [XmlIgnore]
        [Asn1Ignore]
        public TimeSpan WarningTime
        {
            get { return new TimeSpan(0, 0, 0, 0, WarningTimeMilliseconds); }
            // Stores whole milliseconds like the other four timings. For example, a span of
            // 15,004,000 ticks, which is 1500.4 ms, stores 1500.
            set { WarningTimeMilliseconds = Convert.ToInt32(value.TotalMilliseconds); }
        }

        /// <summary>
        /// This is the number of milliseconds that the door remains unlocked. A value of zero will provide an indefinitely unlocked door.
        /// </summary>
        public int StrikeTimeMilliseconds { get; set; }

        /// <summary>
        /// This gives the length of time that the strike time is applied to the door contacts.
        /// </summary>
        public int ShuntTimeMilliseconds { get; set; }

        /// <summary>
        /// This is the additional length of time that the door will unlocked when specified.
        /// </summary>
        public int ExtendedTimeMilliseconds { get; set; }

        /// <summary>
        /// This the additionally applied client embarrassment time.
        /// </summary>
        public int EmbarrassmentTimeMilliseconds { get; set; }

        /// <summary>
        /// This is the client warning time.
        /// </summary>
        public int WarningTimeMilliseconds { get; set; }

        /// <summary>
        /// This is the name of the door.
        /// </summary>
        public string Name { get; set; }
        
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
