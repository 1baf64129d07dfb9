/*
 * Holds five XObject properties for a StuffUnitDC485Setup through Watchable: subunit ID, device
 * address, baud rate, parity and stop bits.
 */
using System.Linq.Expressions;
using LanvoNix.Modbus.A2700.Unit;

namespace LanvoNix.View.A2700.Unit.Setup
{
    public class UnitDC485Watch : Watchable<StuffUnitDC485Setup>
    {
        #region 속성

        public XObject SubunitID { get; set; }
        public XObject DeviceAddr { get; set; }
        public XObject BaudRate { get; set; }
        public XObject Parity { get; set; }
        public XObject StopBits { get; set; }
        #endregion 속성
    }
}
