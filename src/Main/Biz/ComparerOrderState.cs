using System;
using System.Collections;
using System.Windows.Forms;
using LanvoNix.Modbus;

namespace LanvoNix.Main.Biz
{
    /// <summary>
    /// Row order of the address grids (column 0 holds the connection state in its Tag, column 2 the
    /// address text). Addresses compare as IPv4 address and port, device numbers as numbers, any
    /// other text ordinally; the other key breaks ties.
    /// </summary>
    public class ComparerOrderState : IComparer
    {
        private const int IDX_STATE = 0;
        private const int IDX_ADDR = 2;

        public OrderState Ordering { get; set; } = OrderState.AddressFirstAscending;

        /// <summary>
        /// Address ascending, address descending, state ascending, state descending, then round.
        /// </summary>
        public void SelectNextOrdering()
        {
            Ordering = (OrderState)(((int)Ordering + 1) % Enum.GetValues(typeof(OrderState)).Length);
        }

        public int Compare(object x, object y)
        {
            var rx = x as DataGridViewRow;
            var ry = y as DataGridViewRow;
            if (rx == null || ry == null) return 0;

            int byAddr = CompareAddress(rx.Cells[IDX_ADDR].Value as string, ry.Cells[IDX_ADDR].Value as string);
            int byState = ((rx.Cells[IDX_STATE].Tag as CheckerConnState?) ?? 0).CompareTo((ry.Cells[IDX_STATE].Tag as CheckerConnState?) ?? 0);

            switch (Ordering)
            {
                case OrderState.AddressFirstAscending: return byAddr != 0 ? byAddr : byState;
                case OrderState.AddressFirstDescending: return -(byAddr != 0 ? byAddr : byState);
                case OrderState.StateFirstAscending: return byState != 0 ? byState : byAddr;
                default: return -(byState != 0 ? byState : byAddr);
            }
        }

        private static int CompareAddress(string x, string y)
        {
            AddressPair px = x, py = y;
            if (px != null && py != null)
            {
                int c = ToNumber(px).CompareTo(ToNumber(py));
                return c != 0 ? c : px.Port.CompareTo(py.Port);
            }
            uint nx, ny;
            if (uint.TryParse(x, out nx) && uint.TryParse(y, out ny)) return nx.CompareTo(ny);
            return string.CompareOrdinal(x ?? string.Empty, y ?? string.Empty);
        }

        private static uint ToNumber(AddressPair p)
        {
            var b = p.Address.GetAddressBytes();
            return ((uint)b[0] << 24) | ((uint)b[1] << 16) | ((uint)b[2] << 8) | b[3];
        }
    }
}
