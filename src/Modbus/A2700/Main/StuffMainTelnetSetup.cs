/*
 * Holds a single enable state for telnet.
 */
namespace LanvoNix.Modbus.A2700.Main
{
    public class StuffMainTelnetSetup
    {
        public EnableState TelnetEnable { get; set; }
    }
}
