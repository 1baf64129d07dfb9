/*
 * Holds one digital-output channel's settings, saved as XML attributes and labelled for a property
 * grid through DisplayName. The event type is kept in three linked forms: the raw EventType
 * number, the EventTypePredefined enum and the EventTypeUserDefined number. Setting EventType,
 * EventTypePredefined, or EventTypeUserDefined with a value rewrites the other two so they stay
 * consistent. Only EventType is serialized; the other two are XmlIgnore, so after XML loading they
 * are rebuilt through EventType's setter.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A2300.Config
{
    public class ConfigDOChannel
    {
        [XmlIgnore]
        [View.Handler.WatchableNoWrite]
        public string IPAddress { get; set; }

        [XmlAttribute, DisplayName("ID"), View.Handler.WatchableNoWrite]
        public ushort SubunitID { get; set; }

        [XmlAttribute, DisplayName("Chnl"), View.Handler.WatchableNoWrite]
        public ushort ChannelID { get; set; }

        [XmlAttribute, DisplayName("DO Polarity")]
        public Polarity Polarity { get; set; }

        [XmlAttribute, DisplayName("DO Mode")]
        public DigitalOutputMode Mode { get; set; }

        [XmlAttribute, DisplayName("DO Period Time [sec]")]
        public ushort Period { get; set; }

        [XmlAttribute, DisplayName("DO on Time [sec]")]
        public ushort OnTime { get; set; }

        ushort _eventType = 0;
        [XmlAttribute, Browsable(false), DisplayName("Event Type (Raw)")]
        public ushort EventType
        {
            get { return _eventType; }
            set
            {
                // Raw values below 1000 are cast straight to the enum and clear the user number;
                // 1000 and above mean user-defined with number raw − 1000. For example, 3 gives
                // (DigitalOutputParam)3 and null, while 1005 gives UserDefined and 5.
                _eventType = value;

                if (_eventType < MIN_VALUE_USER_DEFINED_EVENT)
                {
                    _eventTypePredefined = (DigitalOutputParam)_eventType;
                    _eventTypeUserDefined = null;
                }
                else
                {
                    _eventTypePredefined = DigitalOutputParam.UserDefined;
                    _eventTypeUserDefined = (ushort)(_eventType - MIN_VALUE_USER_DEFINED_EVENT);
                }
            }
        }

        DigitalOutputParam _eventTypePredefined = DigitalOutputParam.No;
        [XmlIgnore, DisplayName("Event Type")]
        public DigitalOutputParam EventTypePredefined
        {
            get { return _eventTypePredefined; }
            set
            {
                // A predefined choice stores its numeric enum value as the raw type and drops the
                // user number. Choosing UserDefined starts at user number 0, which is raw value
                // 1000.
                if (value != DigitalOutputParam.UserDefined)
                {
                    _eventType = (ushort)value;
                    _eventTypeUserDefined = null;
                }
                else
                {
                    _eventTypeUserDefined = 0;
                    _eventType = MIN_VALUE_USER_DEFINED_EVENT;      // this is an index for user defined event.
                }

                _eventTypePredefined = value;
            }
        }

        ushort? _eventTypeUserDefined = null;
        [XmlIgnore, DisplayName("Event Number (User-Defined)")]
        public ushort? EventTypeUserDefined
        {
            get
            {
                return _eventTypeUserDefined;
            }
            set
            {
                if (value.HasValue)
                {
                    var tmpVal = (ushort)value;

                    // The clamp keeps MIN + number inside a ushort. For example, 64600 is cut to
                    // 64535, giving raw 65535 instead of wrapping around.
                    if (tmpVal > MAX_VALUE_USER_DEFINED_EVENT)
                        tmpVal = MAX_VALUE_USER_DEFINED_EVENT;

                    _eventTypePredefined = DigitalOutputParam.UserDefined;
                    _eventType = (ushort)(MIN_VALUE_USER_DEFINED_EVENT + tmpVal);
                }

                _eventTypeUserDefined = value;
            }
        }

        /// <summary>
        /// 1000 ~ 65535(MaxValue)
        /// </summary>
        public static readonly ushort MIN_VALUE_USER_DEFINED_EVENT = 1000;

        /// <summary>
        /// 65535 − 1000 = 64535 is the largest user number whose raw value still fits in a ushort.
        /// </summary>
        public static readonly ushort MAX_VALUE_USER_DEFINED_EVENT = (ushort)(ushort.MaxValue - MIN_VALUE_USER_DEFINED_EVENT);

        [XmlAttribute, DisplayName("LED Hold")]
        public EnableState LEDHold { get; set; }
    }
}
