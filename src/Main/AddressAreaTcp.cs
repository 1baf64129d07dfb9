using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Main.Biz;
using LanvoNix.Modbus;
using LanvoNix.Presentation;
using LanvoNix.View.Borderless;

namespace LanvoNix.Main
{
    /// <summary>
    /// The IP address list of the TCP windows (BizMainTcp). Every few seconds each address is
    /// checked through the connection manager of the model and coloured by its state.
    /// </summary>
    public class AddressAreaTcp : AddressArea
    {
        private const int INTERVAL_CHECK = 3000;

        private readonly DaldadexType _type;
        private readonly BizMainTcp _biz;
        private readonly DataGridView dvAddr;
        private readonly UserMinimap mmAddr = new UserMinimap { Dock = DockStyle.Right, Width = 14 };
        private readonly Timer _timer = new Timer { Interval = INTERVAL_CHECK };
        private bool _isChecking;

        /// <summary>
        /// The last range of PanelRangeInput, kept in the settings.
        /// </summary>
        public List<byte> Range { get; set; }

        public bool Append { get; set; }

        public AddressAreaTcp(DaldadexType type)
        {
            _type = type;
            _biz = new BizMainTcp(type);
            dvAddr = CreateGrid(AddressColumns("IP Address"));
            Controls.Add(dvAddr);
            Controls.Add(mmAddr);
            dvAddr.BringToFront();
            pTools.SendToBack();

            AddTool("Search", UbSearch_Click);
            AddTool("Range", UbRange_Click);
            AddTool("Open", UbOpen_Click);

            _biz.Initialize(dvAddr, mmAddr);
            _biz.RequestUpdateData += (ss, ee) => RaiseAddressChanged();
            _biz.RequestUpdateManager += (ss, ee) => CheckStates();
            _timer.Tick += (ss, ee) => CheckStates();
            _timer.Start();
        }

        public override string GetSelectedAddress() => _biz.GetSelectedAddress();

        public override List<string> GetCheckedAddressList() => _biz.GetCheckedAddressList();

        public override List<string> GetAllAddressList() => _biz.GetAllAddressList();

        public override void AddAddresses(List<string> list, bool append) => _biz.AddAddressFrom(list, append);

        /// <summary>
        /// Connects each address through the manager the views use, reads its product code and
        /// shows Connected, Incompatible or Disconnected; one check runs at a time.
        /// </summary>
        private void CheckStates()
        {
            if (_isChecking || IsDisposed) return;
            _isChecking = true;
            var list = _biz.GetAllAddressList();
            var states = new ConcurrentDictionary<string, CheckerConnState>();
            var users = new ConcurrentDictionary<string, object>();
            Task.Factory.StartNew(() => Parallel.ForEach(list, addr =>
            {
                var info = _type.IsFixedPort() ? ManagerTcpClient.GetDevice(_type, addr) : ManagerTcpClientWithPort.GetDevice(_type, (AddressPair)addr);
                string code = null;
                try { if (info != null) code = _biz.GetUserState(info.Device); }
                catch { /* no answer counts as disconnected */ }
                states[addr] = code == null ? CheckerConnState.Disconnected : _biz.IsCompatible(code) ? CheckerConnState.Connected : CheckerConnState.Incompatible;
                users[addr] = code;
            })).ContinueWith(t =>
            {
                _isChecking = false;
                if (IsDisposed) return;
                _biz.UpdateAddressState(new Dictionary<string, CheckerConnState>(states));
                _biz.UpdateAddressUserState(new Dictionary<string, object>(users));
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        private void UbSearch_Click(object sender, EventArgs e)
        {
            var panel = new PanelSearchAddress { Alias = _type };
            if (FormPopupBox.ShowDialogAlter(panel) == DialogResult.Yes && panel.ListResult != null)
                _biz.AddAddressFrom(panel.ListResult, true);
        }

        private void UbRange_Click(object sender, EventArgs e)
        {
            var panel = new PanelRangeInput { Range = Range, Append = Append };
            if (FormPopupBox.ShowDialogAlter(panel) != DialogResult.Yes || panel.Result == null) return;
            Range = panel.Range;
            Append = panel.Append;
            _biz.AddAddressFrom(panel.Result.Select(f => f.ToString()).ToList(), panel.Append);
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
                _timer.Dispose();
                _biz.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Settings

        /// <summary>
        /// IPAddressList of the settings: each address as the number whose bytes are its octets.
        /// </summary>
        public static List<string> FromSettings(List<uint> list)
        {
            return (list ?? new List<uint>()).Select(f => new IPAddress(BitConverter.GetBytes(f)).ToString()).ToList();
        }

        public static List<uint> ToSettings(List<string> list)
        {
            return list.Select(f => (AddressPair)f).Where(f => f != null).Select(f => BitConverter.ToUInt32(f.Address.GetAddressBytes(), 0)).ToList();
        }

        /// <summary>
        /// IPAddressListAlter of the settings: the four octets, then the port, high byte first.
        /// </summary>
        public static List<string> FromSettingsAlter(List<byte[]> list)
        {
            return (list ?? new List<byte[]>()).Where(f => f != null && f.Length == 6)
                .Select(f => new AddressPair(new IPAddress(f.Take(4).ToArray()), (ushort)((f[4] << 8) | f[5])).ToString()).ToList();
        }

        public static List<byte[]> ToSettingsAlter(List<string> list)
        {
            return list.Select(f => (AddressPair)f).Where(f => f != null)
                .Select(f => f.Address.GetAddressBytes().Concat(new[] { (byte)(f.Port >> 8), (byte)f.Port }).ToArray()).ToList();
        }

        #endregion
    }
}
