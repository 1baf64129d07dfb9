/*
 * Describes one system event by its index, UTC time and message. Equality covers all three fields,
 * while ordering uses the time alone.
 */
using System;

namespace LanvoNix.Modbus.A3700.Event
{
    public class SystemEventData : IEquatable<SystemEventData>, IComparable<SystemEventData>
    {
        public uint EventIndex { get; set; }
        public DateTime EventTimeUtc { get; set; }

        public string EventMessage { get; set; }

        /// <summary>
        /// Messages are compared with string ==, which is ordinal and case-sensitive.
        /// </summary>
        public bool Equals(SystemEventData other)
        {
            if (this == null)
                return false;
            else if (other == null)
                return false;
            else if (EventIndex != other.EventIndex)
                return false;
            else if (EventTimeUtc != other.EventTimeUtc)
                return false;
            else if (EventMessage != other.EventMessage)
                return false;

            return true;
        }
        /// <summary>
        /// Ordering looks only at EventTimeUtc, so two events at the same instant compare as 0 even
        /// when Equals returns false. A null other sorts before this one.
        /// </summary>
        public int CompareTo(SystemEventData other)
        {
            if (this == null)
                return -1;
            else if (other == null)
                return +1;

            return EventTimeUtc.CompareTo(other.EventTimeUtc);
        }
    }
}
