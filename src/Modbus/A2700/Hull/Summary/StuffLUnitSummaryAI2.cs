namespace LanvoNix.Modbus.A2700.Hull.Summary
{
    /// <summary>
    /// A2750LIO-A12 입력 채널 상태.
    /// R_A2700H_V0.05.pdf, 页12
    /// </summary>
    public class StuffLUnitSummaryAI2 : StuffLUnitSummary
    {
        /// <summary>
        /// Fixed type so callers can pick the right summary class without a type test.
        /// </summary>
        public override ModuleTypeLIO ModuleTypeIO { get { return ModuleTypeLIO.AI2; } }
        /// <summary>
        /// 0x1000.
        /// [4-byte Float Type] : 이 항목은 A2750IO-A12(AI2)의 Channel 1번의 ADC입력 전압 값을 보여줍니다.
        /// </summary>
        public float AIStatus01 { get; set; }

        /// <summary>
        /// 0x1002.
        /// [4-byte Float Type] : 이 항목은 A2750IO-A12(AI2)의 Channel 2번의 ADC입력 전압 값을 보여줍니다.
        /// </summary>
        public float AIStatus02 { get; set; }

        /// <summary>
        /// 0x1004.
        /// [4-byte Float Type] : 이 항목은 A2750IO-A12(AI2)의 Channel 3번의 ADC입력 전압 값을 보여줍니다.
        /// </summary>
        public float AIStatus03 { get; set; }

        /// <summary>
        /// 0x1006.
        /// [4-byte Float Type] : 이 항목은 A2750IO-A12(AI2)의 Channel 4번의 ADC입력 전압 값을 보여줍니다.
        /// </summary>
        public float AIStatus04 { get; set; }

        /// <summary>
        /// 0x1008.
        /// [4-byte Float Type] : 이 항목은 A2750IO-A12(AI2)의 Channel 5번의 ADC입력 전압 값을 보여줍니다.
        /// </summary>
        public float AIStatus05 { get; set; }

        /// <summary>
        /// 0x100A.
        /// [4-byte Float Type] : 이 항목은 A2750IO-A12(AI2)의 Channel 6번의 ADC입력 전압 값을 보여줍니다.
        /// </summary>
        public float AIStatus06 { get; set; }

        /// <summary>
        /// 0x100C.
        /// [4-byte Float Type] : 이 항목은 A2750IO-A12(AI2)의 Channel 7번의 ADC입력 전압 값을 보여줍니다.
        /// </summary>
        public float AIStatus07 { get; set; }

        /// <summary>
        /// 0x100E.
        /// [4-byte Float Type] : 이 항목은 A2750IO-A12(AI2)의 Channel 8번의 ADC입력 전압 값을 보여줍니다
        /// </summary>
        public float AIStatus08 { get; set; }

        /// <summary>
        /// 0x1010.
        /// [4-byte Float Type] : 이 항목은 A2750IO-A12(AI2)의 Channel 9번의 ADC입력 전압 값을 보여줍니다.
        /// </summary>
        public float AIStatus09 { get; set; }

        /// <summary>
        /// 0x1012.
        /// [4-byte Float Type] : 이 항목은 A2750IO-A12(AI2)의 Channel 10번의 ADC입력 전압 값을 보여줍니다.
        /// </summary>
        public float AIStatus10 { get; set; }

        /// <summary>
        /// 0x1014.
        /// [4-byte Float Type] : 이 항목은 A2750IO-A12(AI2)의 Channel 11번의 ADC입력 전압 값을 보여줍니다.
        /// </summary>
        public float AIStatus11 { get; set; }

        /// <summary>
        /// 0x1016.
        /// [4-byte Float Type] : 이 항목은 A2750IO-A12(AI2)의 Channel 12번의 ADC입력 전압 값을 보여줍니다.
        /// </summary>
        public float AIStatus12 { get; set; }
    }
}
