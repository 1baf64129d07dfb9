/*
 * Describes one user-defined event as a mix of raw register words and computed views of them. The
 * raw words are written as XML attributes and hidden from the property grid. The object-typed
 * properties are left out of the XML and shown in the grid instead, and each one is recomputed on
 * every read. Parameter1 is shared by the channel and offset views, and EventDomain decides which
 * one yields a value; every view yields null unless SetupValidity is Enable or Disable.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using LanvoNix.Modbus.A2300.Event;
using LanvoNix.View.Handler;

namespace LanvoNix.Modbus.A2300
{
    public class ItemA2300UserDefinedEvent
    {
        //  It can ignore IPAddress in Serialize and rendering in PropertyGrid
        [XmlIgnore]
        [WatchableNoWrite]
        [Browsable(false)]
        public string IPAddress { get; set; }

        [XmlAttribute]
        [DisplayName("Event Number")]
        public ushort EventNumber { get; set; }

        [XmlAttribute]
        [DisplayName("Setup Validity")]
        public EventSetupValidityType SetupValidity { get; set; }

        [XmlAttribute]
        [DisplayName("Module Type")]
        public EventSubunitType SubunitType { get; set; }

        [XmlAttribute]
        [DisplayName("Module ID")]
        public ushort SubunitID { get; set; }

        [XmlAttribute]
        [DisplayName("Source Type")]
        public EventDomainType EventDomain { get; set; }

        [XmlAttribute]
        [Browsable(false)]
        public ushort Parameter1 { get; set; }

        /// <summary>
        /// Uses the same storage as UserDefineOffset, read as a channel enum, so writing either one
        /// overwrites the other.
        /// </summary>
        [XmlIgnore]
        [WatchableNoWrite]
        [Browsable(false)]
        public EventChannelType PredefineChannel
        {
            get { return (EventChannelType)Parameter1; }
            set { Parameter1 = (ushort)value; }
        }

        [XmlIgnore]
        [WatchableNoWrite]
        [DisplayName("Parameter Channel")]
        public object ParameterChannel { get { return GetParamChnl(); } }

        [XmlIgnore]
        [WatchableNoWrite]
        [Browsable(false)]
        public ushort UserDefineOffset
        {
            get { return Parameter1; }
            set { Parameter1 = value; }
        }

        [XmlIgnore]
        [WatchableNoWrite]
        [DisplayName("Parameter Offset")]
        public object ParameterOffset { get { return GetParamOffset(); } }

        /// <summary>
        /// GetValue reads this only when EventDomain is AddressOffset.
        /// </summary>
        [XmlAttribute]
        [DisplayName("Value Type")]
        public EventValueTypeUserDefined Parameter2 { get; set; }

        [XmlAttribute]
        [DisplayName("Direction")]
        public EventDirection Direction { get; set; }

        [XmlAttribute]
        [DisplayName("Delay [sec]")]
        public ushort DelayTime { get; set; }

        [XmlAttribute]
        [Browsable(false)]
        public ushort StartValue1 { get; set; }

        [XmlAttribute]
        [Browsable(false)]
        public ushort StartValue2 { get; set; }

        /// <summary>
        /// Recomputed from the two raw words through GetValue, so changing EventDomain or
        /// Parameter2 changes how the same words are shown.
        /// </summary>
        [XmlIgnore]
        [WatchableNoWrite]
        [DisplayName("Start Value")]
        public object StartValue { get { return GetValue(StartValue1, StartValue2); } }

        /// <summary>
        /// The hysteresis words use the same two-word interpretation as the start value.
        /// </summary>
        [XmlAttribute]
        [Browsable(false)]
        public ushort Hysteresis1 { get; set; }

        [XmlAttribute]
        [Browsable(false)]
        public ushort Hysteresis2 { get; set; }

        [XmlIgnore]
        [WatchableNoWrite]
        [DisplayName("Hysteresis")]
        public object Hysteresis { get { return GetValue(Hysteresis1, Hysteresis2); } }

        [XmlAttribute]
        [DisplayName("Event Backlight Enable")]
        public EnableState BacklightEnable { get; set; }


        /// <summary>
        /// Kept out of the XML and the grid. It starts false, and nothing in this class changes it.
        /// </summary>
        [XmlIgnore]
        [WatchableNoWrite]
        [Browsable(false)]
        public bool IsChanged { get; set; } = false;


        public ItemA2300UserDefinedEvent()
        {
        }

        /// <summary>
        /// Outside AddressOffset the pair is always read as a float, whatever Parameter2 holds. For
        /// AddressOffset, Parameter2 selects the type. The 16-bit types ignore value2, and INT16
        /// reinterprets the bits, so 0xFFFF shows as -1. An unlisted Parameter2 gives null.
        /// </summary>
        private object GetValue(ushort value1, ushort value2)
        {
            if (SetupValidity != EventSetupValidityType.Enable && SetupValidity != EventSetupValidityType.Disable)
                return null;

            if (EventDomain != EventDomainType.AddressOffset)
                return IDeviceEx.ToFloat(new ushort[] { value1, value2 }, 0);

            switch (Parameter2)
            {
                case EventValueTypeUserDefined.INT16:   return (Int16)value1;
                case EventValueTypeUserDefined.UINT16:  return value1;
                case EventValueTypeUserDefined.INT32:   return IDeviceEx.ToInt32(new ushort[] { value1, value2 }, 0);
                case EventValueTypeUserDefined.UINT32:  return IDeviceEx.ToUInt32(new ushort[] { value1, value2 }, 0);
                case EventValueTypeUserDefined.FLOAT32: return IDeviceEx.ToFloat(new ushort[] { value1, value2 }, 0);
            }
            return null;
        }

        /// <summary>
        /// Formats Parameter1 as a channel name only for predefined domains. AddressOffset events
        /// go through GetParamOffset instead.
        /// </summary>
        private object GetParamChnl()
        {
            if (SetupValidity != EventSetupValidityType.Enable && SetupValidity != EventSetupValidityType.Disable)
                return null;
            if (EventDomain == EventDomainType.AddressOffset)
                return null;

            return EventTypeEx.ToDisplayString(PredefineChannel, EventDomain, SubunitType);
        }

        /// <summary>
        /// Works as the mirror of GetParamChnl: it returns the raw Parameter1 word only when
        /// EventDomain is AddressOffset.
        /// </summary>
        private object GetParamOffset()
        {
            if (SetupValidity != EventSetupValidityType.Enable && SetupValidity != EventSetupValidityType.Disable)
                return null;
            if (EventDomain != EventDomainType.AddressOffset)
                return null;

            return UserDefineOffset;
        }
    }
}
