/*
 * Pairs a demo mode with an exit timeout and turns each mode into a label for display.
 */
namespace LanvoNix.Modbus.A2700.Main
{
    public static class StuffMainDemoModeEx
    {
        public static string ToDisplayString(this MainDemoMode it)
        {
            switch (it)
            {
                case MainDemoMode.Off: return "Test Off";
                case MainDemoMode.Normal: return "Normal Test";
                case MainDemoMode.Dip: return "Dip Test";
                case MainDemoMode.Swell: return "Swell Test";
                // A value without a case, such as a raw number, is shown in hex, padded to the
                // width of the enum's underlying type.
                default: return "Invalid (0x" + it.ToString("X") + ")";
            }
        }
    }

    public class StuffMainDemoMode
    {
        public ushort ExitTimeout { get; set; }
        public MainDemoMode DemoMode { get; set; }
    }
}
