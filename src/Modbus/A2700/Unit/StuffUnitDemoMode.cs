
/*
 * Holds a subunit's demo mode selection with an exit timeout and maps each UnitDemoMode value to a
 * display label.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public static class StuffUnitDemoModeEx
    {
        /// <summary>
        /// Each known mode maps to a label ending in Test, with Off shown as Test Off and Balanced
        /// as Normal Test; any other value falls to the default and is shown in parentheses, such
        /// as (20).
        /// </summary>
        public static string ToDisplayString(this UnitDemoMode it)
        {
            switch (it)
            {
                case UnitDemoMode.Off: return "Test Off";
                case UnitDemoMode.Balanced: return "Normal Test";
                case UnitDemoMode.OCR: return "OCR Test";
                case UnitDemoMode.THR: return "THR Test";
                case UnitDemoMode.POCR: return "POCR Test";
                case UnitDemoMode.PSR: return "PSR Test";
                case UnitDemoMode.UBCR: return "UBCR Test";
                case UnitDemoMode.JAM: return "JAM Test";
                case UnitDemoMode.LSR: return "LSR Test";
                case UnitDemoMode.GRZCT: return "GR(ZCT) Test";
                case UnitDemoMode.GRCT: return "GR(CT) Test";
                case UnitDemoMode.UCR: return "UCR Test";
                case UnitDemoMode.TIMEOUT: return "TIMEOUT Test";
                case UnitDemoMode.MCS: return "MCS Test";
                case UnitDemoMode.IOCR: return "I.OCR Test";
                default: return string.Format("({0})", it);
            }
        }
    }
    public class StuffUnitDemoMode : IStuff
    {
        public ushort SubunitID { get; set; }
        public UnitDemoMode DemoMode { get; set; }
        /// <summary>
        /// This is a plain ushort, and no unit or range is enforced here.
        /// </summary>
        public ushort ExitTimeout { get; set; }
    }
}
