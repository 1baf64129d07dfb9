using System;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus.DaldatorRstp;
using LanvoNix.View.Borderless;

namespace LanvoNix.View.RstpRing
{
    /// <summary>
    /// Popup with the ring state of one node of the diagram: identity, both ring ports and the
    /// error counters. Clear Errors clears the node's error report and shows the state read back.
    /// </summary>
    [ToolboxItem(false)]
    public class PanelStateRstp : UserControl, IPopupSupport
    {
        /// <summary>
        /// Time the node is given to count again after its report is cleared.
        /// </summary>
        private const int MSEC_AFTER_CLEAR = 1000;

        private readonly DataGridView _dvState = new DataGridView
        {
            Dock = DockStyle.Fill,
            ReadOnly = true,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            RowHeadersVisible = false,
            ColumnHeadersVisible = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect,
        };

        private readonly Button _btnClear = new Button { Text = "Clear Errors", Dock = DockStyle.Bottom, Height = 30 };

        private StateRstp _data;

        /// <summary>
        /// Clears the report of the node at the address and reads its state again after the given
        /// milliseconds; null when that fails.
        /// </summary>
        public Func<string, int, StateRstp> ClearAndRefresh { get; set; }

        public StateRstp Data
        {
            get => _data;
            set { _data = value; Fill(); }
        }

        public string Title => "RSTP State";
        public bool Resizable => true;
        public bool IgnoreEscape => false;

        public PanelStateRstp()
        {
            _dvState.Columns.Add("colName", "Name");
            _dvState.Columns.Add("colValue", "Value");
            _btnClear.Click += BtnClear_Click;
            Controls.Add(_dvState);
            Controls.Add(_btnClear);
            Width = 420;
            Height = 560;
        }

        public void DoPrerequisites()
        {
            Fill();
        }

        private async void BtnClear_Click(object sender, EventArgs e)
        {
            var clear = ClearAndRefresh;
            var ip = _data?.IPAddress;
            if (clear == null || ip == null)
                return;
            _btnClear.Enabled = false;
            var address = string.Join(".", ip);
            var state = await Task.Run(() => clear(address, MSEC_AFTER_CLEAR));
            if (IsDisposed)
                return;
            _btnClear.Enabled = true;
            // A failed read keeps what the popup showed.
            if (state != null)
                Data = state;
        }

        private void Fill()
        {
            _dvState.Rows.Clear();
            var d = _data;
            if (d == null)
                return;
            Add("Model", d.Model);
            Add("User Area", d.UserArea);
            Add("IP Address", d.IPAddress == null ? null : string.Join(".", d.IPAddress));
            Add("MAC Address", Mac(d.MacAddress));
            AddPort("Port 1", d.Partner1);
            AddPort("Port 2", d.Partner2);
            var err = d.RstpErrorReport;
            if (err == null)
                return;
            Add("MAC Change Reports", err.MacChangeReportCount);
            Add("Register Inconsistencies", err.RegisterInconsistencyCount);
            Add("Bridge Inconsistency Flags", string.Format("0x{0:X4}", err.BridgeInconsistencyFlags));
            Add("Port 1 Inconsistency Flags", string.Format("0x{0:X4}", err.PortInconsistencyFlags1));
            Add("Port 2 Inconsistency Flags", string.Format("0x{0:X4}", err.PortInconsistencyFlags2));
            Add("Port 1 Rx / Tx Errors", string.Format("{0} / {1}", err.RxErrorCount1, err.TxErrorCount1));
            Add("Port 2 Rx / Tx Errors", string.Format("{0} / {1}", err.RxErrorCount2, err.TxErrorCount2));
        }

        private void AddPort(string name, StateRstpPort port)
        {
            if (port == null)
                return;
            Add(name, port.Connected ? port.Role.ToString() : "Not connected");
            Add(name + " BPDU Duplication", port.BpduDuplication ? "Yes" : "No");
            Add(name + " Partner MAC", Mac(port.MacAddress));
            Add(name + " Partner IP", port.IPAddress == null ? null : string.Join(".", port.IPAddress));
            Add(name + " Partner Port", port.Port);
        }

        private void Add(string name, object value)
        {
            _dvState.Rows.Add(name, value);
        }

        private static string Mac(byte[] mac)
        {
            return mac == null ? null : string.Join(":", mac.Select(f => f.ToString("X2")));
        }
    }
}
