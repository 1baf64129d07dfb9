namespace LanvoNix.Modbus.A2700.Hull.Setup
{
    /// <summary>
    /// 모듈A2750LM 이벤트로그 설정.
    /// R_A2700_UM_V0.18.pdf 페이지 35
    /// </summary>
    public class StuffLMainEventSetup
    {
        /// <summary>
        /// 0x0000.
        /// </summary>
        public EnableState EventEnable_Invalid { get; set; }

        /// <summary>
        /// 0x0001.
        /// </summary>
        public EnableState EventEnable_DI { get; set; }

        /// <summary>
        /// 0x0002.
        /// </summary>
        public EnableState EventEnable_DO { get; set; }

        /// <summary>
        /// 0x0003.
        /// </summary>
        public EnableState EventEnable_AI { get; set; }

        /// <summary>
        /// 0x0004.
        /// </summary>
        public EnableState EventEnable_AO { get; set; }

        /// <summary>
        /// 0x0005.
        /// </summary>
        public EnableState EventEnable_SetupChange { get; set; }

        /// <summary>
        /// 0x0006.
        /// </summary>
        public EnableState EventEnable_ModuleConnection { get; set; }

        /// <summary>
        /// 0x0007.
        /// </summary>
        public EnableState EventEnable_Redundancy { get; set; }

        /// <summary>
        /// 0x0008.
        /// </summary>
        public EnableState EventEnable_SelfDiagnosis { get; set; }

        /// <summary>
        /// 0x0009.
        /// </summary>
        public EnableState EventEnable_DataClear { get; set; }

        /// <summary>
        /// 0x000A.
        /// </summary>
        public EnableState EventEnable_ModuleManagement { get; set; }

        /// <summary>
        /// 0x000B.
        /// </summary>
        public EnableState EventEnable_ControlLogic { get; set; }

        /// <summary>
        /// 0x000E.
        /// [0 ~ 10000 = 0.0% ~ 100.0%] 전체 스케일의 퍼센트로 설정.
        /// </summary>
        public ushort EventDeadBandAI { get; set; }

        /// <summary>
        /// 0x000F.
        /// [0 ~ 10000 = 0.0% ~ 100.0%] 전체 스케일의 퍼센트로 설정.
        /// </summary>
        public ushort EventDeadBandAO { get; set; }
    }
}
