/*
 * Origin of a fault reset as a 16-bit code, numbered 0 to 11. It has no Invalid member, unlike
 * most enums here, so a default zero reads as A2700MResetCommand, a real source.
 */
namespace LanvoNix.Modbus.A2700.Event
{
    public enum FaultClearSource : ushort
    {
        A2700MResetCommand = 0,
        A2700DResetCommand = 1,
        A2750PCTestResetButton = 2,
        A2750DCTestResetButton = 3,
        A2750LCTestResetButton = 4,
        RemoteNetResetCommand = 5,
        AutoResetGroup1 = 6,
        AutoResetGroup2 = 7,
        AutoResetGroup3 = 8,
        DigitalInputForReset = 9,
        EmergencyReset = 10,
        TestModeTimeoutReset = 11
    }
}
