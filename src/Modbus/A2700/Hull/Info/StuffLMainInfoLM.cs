/*
 * Holds serial number and version data for an A2750LM module; IsValid is true only for the
 * Operating or Bootloader state, and any other state reports invalid.
 */
namespace LanvoNix.Modbus.A2700.Hull.Info
{
    /// <summary>
    /// 모듈A2750LM의 정보.
    /// </summary>
    public class StuffLMainInfoLM
    {
        public OperStateLM OperationState { get; set; }
        public string SerialNumber { get; set; }
        public ushort HardwareRevision { get; set; }
        public ushort PcbVersion { get; set; }
        public ushort ApplicationVersion { get; set; }
        public ushort BootloaderVersion { get; set; }

        /// <summary>
        /// IStuff에 대해 유효한 정보인지 검사.
        /// </summary>
        public bool IsValid { get { return OperationState == OperStateLM.Operating || OperationState == OperStateLM.Bootloader; } }
    }
}
