/*
 * Holds the user-interface settings exchanged with BizMainUserInterface, one property per register
 * value. Each property carries a Section tag naming the SectionType it belongs to. The tags line
 * up with the brick groups BizMainUserInterface.GetBlocksWriteSmart selects per section, so a
 * property's tag tells which bricks a section-limited write will send for it. Most values are raw
 * ushort registers, and the enum-typed ones are stored as their numeric value.
 */
#region Using

using LanvoNix.Modbus.Common;

#endregion

namespace LanvoNix.Modbus.A3500E.Main
{
    public class StuffMainUserInterfaceSetup
    {
        #region Properties

        [Section(Common.SectionType.Main_LcdDisplay)]
        public ushort LcdBacklightDutyHigh { get; set; }
        [Section(Common.SectionType.Main_LcdDisplay)]
        public ushort LcdBacklightDutyMiddle { get; set; }
        [Section(Common.SectionType.Main_LcdDisplay)]
        public ushort LcdBacklightDutyLow { get; set; }
        [Section(Common.SectionType.Main_LcdDisplay)]
        public ushort BacklightTimeout { get; set; }
        [Section(Common.SectionType.Main_LcdDisplay)]
        public ushort LcdEventBacklightPeriod { get; set; }
        [Section(Common.SectionType.Main_LcdDisplay)]
        public ushort LcdEventBacklightOnTime { get; set; }

        [Section(Common.SectionType.Main_FndDisplay)]
        public ushort FndBrightness { get; set; }
        [Section(Common.SectionType.Main_FndDisplay)]
        public ushort LedBrightness { get; set; }

        [Section(Common.SectionType.Main_FndLed)]
        public ushort CommunicationLedPeriod { get; set; }
        [Section(Common.SectionType.Main_FndLed)]
        public ushort CommunicationLedOnTime { get; set; }
        [Section(Common.SectionType.Main_FndLed)]
        public ushort EventLedPeriodFND { get; set; }
        [Section(Common.SectionType.Main_FndLed)]
        public ushort EventLedOnTimeFND { get; set; }

        [Section(Common.SectionType.Main_LcdLed)]
        public ushort EthernetLedPeriod { get; set; }
        [Section(Common.SectionType.Main_LcdLed)]
        public ushort EthernetLedOnTime { get; set; }
        [Section(Common.SectionType.Main_LcdLed)]
        public ushort EventLedPeriod { get; set; }
        [Section(Common.SectionType.Main_LcdLed)]
        public ushort EventLedOnTime { get; set; }
        [Section(Common.SectionType.Main_LcdLed)]
        public ushort RS485LedPeriod { get; set; }
        [Section(Common.SectionType.Main_LcdLed)]
        public ushort RS485LedOnTime { get; set; }
        /// <summary>
        /// Tagged Main_LcdLed although its register lives in a separate brick, so a Main_LcdLed
        /// write sends both the LED brick and the energy brick.
        /// </summary>
        [Section(Common.SectionType.Main_LcdLed)]
        public EnergyDisplayType EnergyType { get; set; }
        [Section(Common.SectionType.Main_EventState)]
        public ushort EventStateHoldTime { get; set; }

        /// <summary>
        /// Main_Common groups this flag with DisplayExitTimeOut, and a write of that section sends
        /// both values.
        /// </summary>
        [Section(Common.SectionType.Main_Common)]
        public EnableState BuzzerButton { get; set; }
        [Section(Common.SectionType.Main_Common)]
        public ushort DisplayExitTimeOut { get; set; }

        #endregion
    }
}
