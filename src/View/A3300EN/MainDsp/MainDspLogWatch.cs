/*
 * A watchable holder for StuffMainDspLog data that also carries a PrintLog object.
 */
#region

using LanvoNix.Modbus.A3300EN.MainDsp;

#endregion

namespace LanvoNix.View.A3300EN.MainDsp
{
    public class MainDspLogWatch : Watchable<StuffMainDspLog>
    {
        public XObject PrintLog { get; set; }
    }
}
