/*
 * Holds operation state, role, the ring state of two port pairs, serial number and version
 * numbers, and gives display labels for ring states and roles. Validity follows the operation
 * state alone.
 */
namespace LanvoNix.Modbus.A2700.Main
{
    public static class StuffMainInfoLCGEx
    {
        public static string ToDisplayString(this RingStateLCG it)
        {
            switch(it)
            {
                case RingStateLCG.NoDevice: return "No Device";
                case RingStateLCG.NoRing: return "No Ring";
                case RingStateLCG.Ring: return "Ring";
                case RingStateLCG.CrossRing: return "Cross Ring";
                // Unmatched values print in hex, padded to the width of the enum's underlying
                // type.
                default: return string.Format("Invalid (0x{0:X})", it);
            }
        }

        public static string ToDisplayString(this OperationRoleLCG it)
        {
            switch (it)
            {
                case OperationRoleLCG.Active: return "Active Mode";
                case OperationRoleLCG.Standby: return "Standby Mode";
                case OperationRoleLCG.Detect: return "Detect Mode";
                // Invalid has no label of its own and falls through to the default, so it prints
                // its number in hex just like an undefined value.
                case OperationRoleLCG.Invalid: 
                default: return string.Format("Invalid (0x{0:X})", it);
            }
        }
    }

    public class StuffMainInfoLCG
    {
        public OperationStateLCG OperationState { get; set; }
        public OperationRoleLCG OperationRole { get; set; }
        /// <summary>
        /// Both ports use RingStateLCG, so the same labels cover each pair.
        /// </summary>
        public RingStateLCG A2750LCConnectionStatePort12 { get; set; }
        public RingStateLCG A2750LCConnectionStatePort34 { get; set; }
        public string SerialNumber { get; set; }

        public ushort FirmwareVersion { get; set; }
        public ushort BootloaderVersion { get; set; }
        public ushort HwRevisionNumber { get; set; }
        public ushort PcbVersion { get; set; }

        /// <summary>
        /// Valid whenever the state is anything but Disconnected, the same rule that
        /// StuffMainInfoD uses.
        /// </summary>
        public bool IsValid { get { return OperationState != OperationStateLCG.Disconnected; } }
    }
}
