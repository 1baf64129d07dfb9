/*
 * Carries the demo timeout and mode, with each property tagged by the section type that
 * BizMainControlSetup's smart write matches.
 */
using LanvoNix.Modbus.A2500.Main;

namespace LanvoNix.Modbus.A2500.Main
{
    public sealed class StuffMainControlSetup
    {
        [Common.Section(Common.SectionType.Main_DemoTimeout)]
        public ushort DemoTimeout { get; set; }

        [Common.Section(Common.SectionType.Main_DemoMode)]
        public MainDemoMode DemoMode { get; set; }
    }
}
