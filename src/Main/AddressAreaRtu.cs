using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Main.Biz;
using LanvoNix.Main.Biz.Setup;
using LanvoNix.Modbus;
using LanvoNix.Presentation;
using LanvoNix.View.Borderless;

namespace LanvoNix.Main
{
    /// <summary>
    /// The port list and the device address list of the serial windows (BizAddrPort). The marked
    /// port is the line ManagerSerialPort opens; the views reach the devices on it.
    /// </summary>
    public class AddressAreaRtu : AddressArea
    {
        private const int INTERVAL_CHECK = 3000;
        private const int INTERVAL_GIVE_WAY = 200;

        private readonly BizAddrPort _biz = new BizAddrPort();
        private readonly DataGridView dvAddr;
        private readonly DataGridView dvPort;
        private readonly UserMinimap mmAddr = new UserMinimap { Dock = DockStyle.Right, Width = 14 };
        private readonly UserMinimap mmPort = new UserMinimap { Dock = DockStyle.Right, Width = 14 };
        private readonly Timer _timer = new Timer { Interval = INTERVAL_CHECK };
        private PortEntry _openPort;
        private System.Threading.CancellationTokenSource _checking;

        public List<byte> Range { get; set; }

        public bool Append { get; set; }

        public override bool IsRtu => true;

        public AddressAreaRtu()
        {
            dvAddr = CreateGrid(AddressColumns("Device Address"));
            dvPort = CreateGrid(
                new DataGridViewTextBoxColumn { Width = 20, ReadOnly = true, SortMode = DataGridViewColumnSortMode.NotSortable },
                new DataGridViewTextBoxColumn { HeaderText = "Port", ReadOnly = true, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill, SortMode = DataGridViewColumnSortMode.NotSortable });
            dvPort.AllowUserToAddRows = false;
            dvPort.AllowDrop = false;
            dvPort.RowTemplate.Height = 36;
            var pPort = new Panel { Dock = DockStyle.Top, Height = 120 };
            pPort.Controls.Add(dvPort);
            pPort.Controls.Add(mmPort);
            dvPort.BringToFront();
            Controls.Add(dvAddr);
            Controls.Add(mmAddr);
            Controls.Add(pPort);
            dvAddr.BringToFront();
            pTools.SendToBack();

            AddTool("Port", UbPort_Click);
            AddTool("Range", UbRange_Click);
            AddTool("Open", UbOpen_Click);

            _biz.Initialize(dvAddr, dvPort, mmAddr, mmPort);
            _biz.RequestUpdateData += (ss, ee) => RaiseAddressChanged();
            _biz.RequestUpdateManager += (ss, ee) =>
            {
                // The list or the port changed: the pass under way gives way to one over the new list.
                StopChecking();
                OpenSelectedPort();
                CheckStates();
            };
            _timer.Tick += (ss, ee) => CheckStates();
            _timer.Start();
        }

        public override string GetSelectedAddress() => _biz.GetSelectedAddress();

        public override List<string> GetCheckedAddressList() => _biz.GetCheckedAddressList();

        public override List<string> GetAllAddressList() => _biz.GetAllAddressList();

        /// <summary>
        /// Device addresses (1 to 247) go to the address list. An IP address with its port
        /// ("a.b.c.d:port") is the socket of an RTU-over-TCP line: it is added as a port and marked.
        /// </summary>
        public override void AddAddresses(List<string> list, bool append)
        {
            var devices = list.Select(f => { uint v; return uint.TryParse(f, out v) ? (uint?)v : null; }).Where(f => f != null).Select(f => f.Value).ToList();
            if (devices.Count > 0) _biz.AddAddressFrom(devices, append);

            var sockets = list.Select(f => (AddressPair)f).Where(f => f != null).ToList();
            if (sockets.Count == 0) return;
            var ports = GetPorts();
            PortEntry first = null;
            foreach (var s in sockets)
            {
                var entry = new PortEntry { PortType = PortType.RtuOverTcp, PortName = $"ETH{ports.Count(f => f.PortType == PortType.RtuOverTcp) + 1}", IPAddress = s.Address.ToString(), PortNumber = s.Port };
                ports.Add(entry);
                first = first ?? entry;
            }
            SetPorts(ports, first);
        }

        public List<PortEntry> GetPorts() => _biz.GetAllPort().Where(f => f != null).ToList();

        public PortEntry GetSelectedPort() => _biz.GetSelectedPort();

        public void SetPorts(List<PortEntry> list, PortEntry selected) => _biz.AddPortFrom(list, selected);

        public void SetDeviceAddresses(List<uint> list) => _biz.AddAddressFrom(list ?? new List<uint>());

        public List<uint> GetDeviceAddresses() => GetAllAddressList().Select(f => { uint v; return uint.TryParse(f, out v) ? (uint?)v : null; }).Where(f => f != null).Select(f => f.Value).ToList();

        /// <summary>
        /// Opens the line of the marked port when it changed; the port row shows whether it opened.
        /// </summary>
        private void OpenSelectedPort()
        {
            var port = _biz.GetSelectedPort();
            if (port == _openPort) return;
            _openPort = port;
            if (port == null)
            {
                ManagerSerialPort.Close();
                _biz.UpdatePortState();
                return;
            }
            bool isOpen = true;
            try { ManagerSerialPort.Open(port); }
            catch { isOpen = false; }
            _biz.UpdatePortState(port, isOpen);
        }

        /// <summary>
        /// Reads register 1 (the product code) of each listed device on the open line, one after
        /// another on a worker thread; each answer goes to the list on the UI thread. Between two
        /// addresses the line is left free for a while, so that a view waiting for it goes first;
        /// the pass ends early when StopChecking is called.
        /// </summary>
        private void CheckStates()
        {
            if (_checking != null || IsDisposed || _openPort == null) return;
            var checking = _checking = new System.Threading.CancellationTokenSource();
            var token = checking.Token;
            var ui = TaskScheduler.FromCurrentSynchronizationContext();
            var list = _biz.GetAllAddressList();
            Task.Factory.StartNew(() =>
            {
                foreach (var addr in list)
                {
                    System.Threading.Thread.Sleep(INTERVAL_GIVE_WAY);
                    if (token.IsCancellationRequested) return;
                    string code = null;
                    try
                    {
                        var d = ManagerSerialPort.GetDevice(addr);
                        if (d != null)
                        {
                            var buffer = new ushort[1];
                            d.ReadHoldingRegisters(1, 1, buffer);
                            code = buffer[0].ToString();
                        }
                    }
                    catch { /* no answer counts as disconnected */ }
                    var state = new DeviceState(addr, code != null, AccuraType.None, code);
                    Task.Factory.StartNew(() => _biz.UpdateDeviceState(new List<DeviceState> { state }), token, TaskCreationOptions.None, ui);
                }
            }, token, TaskCreationOptions.LongRunning, TaskScheduler.Default).ContinueWith(t =>
            {
                if (_checking == checking) _checking = null;
            }, ui);
        }

        /// <summary>
        /// Ends the pass under way after the address it is reading; what it read after this is not shown.
        /// </summary>
        private void StopChecking()
        {
            _checking?.Cancel();
            _checking = null;
        }

        private void UbPort_Click(object sender, EventArgs e)
        {
            var panel = new PanelSetupConnectionV3 { PortList = GetPorts() };
            if (FormPopupBox.ShowDialogAlter(panel) == DialogResult.OK) SetPorts(panel.PortList, GetSelectedPort());
        }

        private void UbRange_Click(object sender, EventArgs e)
        {
            var panel = new PanelRangeInputRtu { Range = Range, Append = Append };
            if (FormPopupBox.ShowDialogAlter(panel) != DialogResult.Yes || panel.Result == null) return;
            Range = panel.Range;
            Append = panel.Append;
            _biz.AddAddressFrom(panel.Result.Select(f => (uint)f).ToList(), panel.Append);
        }

        private void UbOpen_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Filter = "Text (*.txt)|*.txt" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK) _biz.AddAddressFrom(dialog.FileName, false);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                StopChecking();
                _timer.Dispose();
                _biz.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
