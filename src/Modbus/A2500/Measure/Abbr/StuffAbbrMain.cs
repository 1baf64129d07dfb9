/*
 * Describes the main unit with fixed identity values and carries its raw state registers and float
 * measures as filled by BizAbbrMain.
 */
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A2500.Measure.Abbr
{
    public class StuffAbbrMain : IStuffAbbr
    {
        // IStuffAbbr implements.
        // --------------------------------------------------------

        public ushort ModuleID {
            // The ID is fixed at 100, outside the 1-4 range that BizAbbrIO accepts for IO slots.
            get { return 100; }
        }

        public ModuleType ModuleType
        {
            get { return ModuleType.MCU; }
        }

        public string ModelName
        {
            get { return "Accura 2500 Main"; }
        }

        public string ModelNameShort
        {
            get  { return "Main"; }
        }

        // Main Module 의 필드 출력 항목들은 ADMIN 에서 그닥 중요하지 않으므로 State와 Measure 를 구분하지 않고 여기 한곳에 데이터를 모은다.
        // --------------------------------------------------

        // state 부
        public ushort ModuleFault { get; set; }
        /// <summary>
        /// ModuleFault and these fields hold registers 62002 through 62008 in declaration order,
        /// copied without conversion.
        /// </summary>
        public ushort ModuleCmzFault1 { get; set; }
        public ushort ModuleCmzFault2 { get; set; }
        public ushort ModuleCmzFault3 { get; set; }
        public ushort NetworkFault { get; set; }
        public ushort TotalAlarm { get; set; }
        public ushort DIBlinkAlarm { get; set; }

        // measure 부
        public float VLLAB { get; set; }
        /// <summary>
        /// The nine floats are read in declaration order from offsets 0, 2, ..., 16 of the measure
        /// block, two registers each.
        /// </summary>
        public float VLLBC { get; set; }
        public float VLLCA { get; set; }
        public float VLLAverage { get; set; }
        public float VLNA { get; set; }
        public float VLNB { get; set; }
        public float VLNC { get; set; }
        public float VLNAverage { get; set; }
        public float Frequency { get; set; }
    }
}
