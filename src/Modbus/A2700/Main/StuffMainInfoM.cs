/*
 * Describes a unit and its DSP board: identity, MAC address, firmware and hardware versions,
 * operation role, ring state, board state, McuType, LopManagement and model. Extension methods
 * turn four of the enums into display labels. IsValid decides from the product ID alone, unlike
 * the state-based rule in StuffMainInfoD and StuffMainInfoLCG.
 */
namespace LanvoNix.Modbus.A2700.Main
{
    public static class StuffMainInfoMEx
    {
        public static string ToDisplayString(this OperationRoleM it)
        {
            switch(it)
            {
                case OperationRoleM.DetectingPartner: return "Detecting Partner";
                case OperationRoleM.WaitingForDecision: return "Waiting for Decision";
                case OperationRoleM.StandbySyncing: return "Standby Syncing";
                case OperationRoleM.StandbySynced: return "Standby Synced";
                case OperationRoleM.Active: return "Active";
                case OperationRoleM.ActiveYielding: return "Active Yielding";
                // Every default branch here formats the raw value with X, which pads to the width
                // of the underlying type; for an int-backed enum, 5 would read Invalid
                // (0x00000005).
                default: return string.Format("Invalid (0x{0:X})", it);
            }
        }
        public static string ToDisplayString(this RingStateM it)
        {
            switch(it)
            {
                case RingStateM.NoRing: return "No Ring";
                case RingStateM.Ring: return "Ring";
                default: return string.Format("Invalid (0x{0:X})", it);
            }
        }
        public static string ToDisplayString(this OperationDspStateM it)
        {
            switch(it)
            {
                case OperationDspStateM.NotReady: return "Not Ready";
                case OperationDspStateM.Disconnected: return "Disconnected";
                case OperationDspStateM.Bootloader: return "Bootloader";
                case OperationDspStateM.Booting: return "Booting";
                case OperationDspStateM.Operating: return "Operating";
                default: return string.Format("Invalid (0x{0:X})", it);
            }
        }
        public static string ToDisplayString(this ModelTypeA2700 it)
        {
            switch (it)
            {
                // Only CT5A and CT1A get hyphenated labels; any other model shows as Invalid with
                // its hex value.
                case ModelTypeA2700.CT5A: return "CT-5A";
                case ModelTypeA2700.CT1A: return "CT-1A";
                default: return string.Format("Invalid (0x{0:X})", it);
            }
        }
    }

    public class StuffMainInfoM
    {
        public ushort ProductID { get; set; }
        public string SerialNumber { get; set; }
        public byte[] EthernetMacAddress { get; set; }

        public ushort ApplicationVersion { get; set; }
        public ushort KernelVersion { get; set; }
        public ushort BootloaderVersion { get; set; }
        public ushort MainBoardHwRevisionNumber { get; set; }
        public ushort MainBoardPcbVersion { get; set; }

        /// <summary>
        /// OperationRole, A2750PConnectionState and DspBoardOperationState have labels above;
        /// McuType and LopManagement have none in this file.
        /// </summary>
        public OperationRoleM OperationRole { get; set; }
        public RingStateM A2750PConnectionState { get; set; }
        public OperationDspStateM DspBoardOperationState { get; set; }
        public ushort DspFirmwareVersion { get; set; }
        public ushort DspBootloaderVersion { get; set; }
        public ushort DspBoardHwRevisionNumber { get; set; }
        public ushort DspBoardPcbVersion { get; set; }
        public FirmwareTypeM McuType { get; set; }
        public LopManagementType LopManagement { get; set; }
        public ModelTypeA2700 ModelType { get; set; }
        /// <summary>
        /// ProductID is unsigned, so only 0 marks the record invalid; role and board states play no
        /// part.
        /// </summary>
        public bool IsValid { get { return ProductID > 0; } }
    }
}
