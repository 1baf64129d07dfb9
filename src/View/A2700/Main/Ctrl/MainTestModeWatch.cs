/*
 * Watch object whose ExitTimeout and DemoMode members carry the bound values.
 */
using LanvoNix.Modbus.A2700.Main;

namespace LanvoNix.View.A2700.Main.Ctrl
{
    public class MainTestModeWatch : Watchable<StuffMainDemoMode>
    {
        public XObject ExitTimeout { get; set; }
        public XObject DemoMode { get; set; }
    }
}
