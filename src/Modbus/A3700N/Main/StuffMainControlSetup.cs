/*
 * Holds the test timeout and mode; the Section tags match the cases BizMainControlSetup's smart
 * write handles.
 */
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A3700N.Main
{
    public sealed class StuffMainControlSetup
    {
        [Section(SectionType.Main_DemoTimeout)]
        public ushort TestTimeout { get; set; }

        [Section(SectionType.Main_DemoMode)]
        public MainTestMode TestMode { get; set; }

    }
}
