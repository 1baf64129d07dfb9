namespace LanvoNix.Modbus.A2700.Hull.Info
{
    /// <summary>
    /// 모듈LIO 정보.
    /// </summary>
    public class StuffLUnitInfoLIO : IStuff
    {
        #region From IStuff
        /// <summary>
        /// Filled by the reader, not by the device info.
        /// </summary>
        public ushort SubunitID { get; set; } // must touch this into <see cref="Chain.StuffChainLIO"/>. sub-application 읽기시의 쓰레기 필드.
        #endregion

        public OperStateLIO OperationState { get; set; }
        public ModuleTypeLIO ModuleType { get; set; }
        /// <summary>
        /// 모듈LM의 시리얼번호. 연결이 끊어진 후에 재인식하면,
        /// OperationState는 OperStateLM.Operating이지만, SerialNumber는 "Module is not installed." 이어짐.
        /// </summary>
        public string SerialNumber { get; set; }
        /// <summary>
        /// Version fields are raw register words with no formatting applied.
        /// </summary>
        public ushort ApplicationVersion { get; set; }
        public ushort BootloaderVersion { get; set; }
        public ushort HardwareRevision { get; set; }
        public ushort PcbVersion { get; set; }

        /// <summary>
        /// IStuff에 대해 유효한 정보인지 검사.
        /// </summary>
        public bool IsValid { get { return OperationState == OperStateLIO.Operating || OperationState == OperStateLIO.Bootloader; } }
    }
}
