/*
 * Holds identification and version data for an A2750LD module; IsValid is true only when the
 * operation state is Operating or Bootloader, and any other state reports invalid.
 */
namespace LanvoNix.Modbus.A2700.Hull.Info
{
    /// <summary>
    /// 모듈A2750LD
    /// </summary>
    public class StuffLMainInfoLD
    {
        public OperStateLD OperationState { get; set; }
        public string SerialNumber { get; set; }
        public ushort HardwareRevision { get; set; }
        public ushort ApplicationVersion { get; set; }
        public ushort KernelVersion { get; set; }
        public ushort BootloaderVersion { get; set; }
        public ushort PcbVersion { get; set; }

        /// <summary>
        /// IStuff에 대해 유효한 정보인지 검사.
        /// </summary>
        public bool IsValid { get { return OperationState == OperStateLD.Operating || OperationState == OperStateLD.Bootloader; } }
    }
}
