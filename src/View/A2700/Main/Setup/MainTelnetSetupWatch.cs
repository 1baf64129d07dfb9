/*
 * Presents a StuffMainTelnetSetup record as a Watchable with a single TelnetEnable field. The
 * empty constructor adds no settings of its own.
 */
namespace LanvoNix.View.A2700.Main.Setup
{
    public class MainTelnetSetupWatch : Watchable<LanvoNix.Modbus.A2700.Main.StuffMainTelnetSetup>
    {
        #region Properties

        public XObject TelnetEnable { get; set; }
        #endregion

        public MainTelnetSetupWatch()
        {
        }
    }
}
