using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Main.Biz;
using LanvoNix.Modbus;
using LanvoNix.Presentation;
using LanvoNix.View.Borderless;

namespace LanvoNix.Main
{
    /// <summary>
    /// The address list of the A3700 window (BizTreeView): each address with its alias and up to
    /// four location levels, which build the location tree above the list.
    /// </summary>
    public class AddressAreaTree : AddressArea
    {
        private const int INTERVAL_CHECK = 3000;

        private readonly BizTreeView _biz = new BizTreeView();
        private readonly DataGridView dvAddr;
        private readonly UserMinimap mmAddr = new UserMinimap { Dock = DockStyle.Right, Width = 14 };
        private readonly BufferedTreeView tvNode = new BufferedTreeView { Dock = DockStyle.Top, Height = 160, PathSeparator = "\\" };
        private readonly UserShapeMulti usPath = new UserShapeMulti { Dock = DockStyle.Top, Height = 22 };
        private readonly Timer _timer = new Timer { Interval = INTERVAL_CHECK };
        private readonly UserButton ubLock;
        private bool _isChecking;

        public List<byte> Range { get; set; }

        public bool Append { get; set; }

        /// <summary>
        /// While locked the list cannot be edited, pasted into or deleted from.
        /// </summary>
        public bool IsLocked
        {
            get { return dvAddr.ReadOnly; }
            set { dvAddr.ReadOnly = value; ubLock.Text = value ? "Unlock" : "Lock"; }
        }

        public AddressAreaTree()
        {
            var columns = AddressColumns("IP Address").ToList();
            columns[2].MinimumWidth = 100;
            columns.Insert(3, new DataGridViewTextBoxColumn { HeaderText = "Alias", Width = 70, SortMode = DataGridViewColumnSortMode.NotSortable });
            for (int i = 1; i <= 4; i++)
                columns.Insert(3 + i, new DataGridViewTextBoxColumn { HeaderText = $"Level {i}", Width = 50, SortMode = DataGridViewColumnSortMode.NotSortable });
            dvAddr = CreateGrid(columns.ToArray());
            Controls.Add(dvAddr);
            Controls.Add(mmAddr);
            Controls.Add(usPath);
            Controls.Add(tvNode);
            dvAddr.BringToFront();
            pTools.SendToBack();

            AddTool("Search", UbSearch_Click);
            AddTool("Range", UbRange_Click);
            AddTool("Open", UbOpen_Click);
            ubLock = AddTool("Lock", (ss, ee) => IsLocked = !IsLocked);

            _biz.Alias = DaldadexType.A3700;
            _biz.GetLockState = () => IsLocked;
            _biz.Initialize(dvAddr, mmAddr, tvNode, usPath);
            _biz.RequestUpdateData += (ss, ee) =>
            {
                _biz.UpdateNodePath(_biz.GetSelectedAddress());
                RaiseAddressChanged();
            };
            _biz.RequestUpdateManager += (ss, ee) => CheckStates();
            _timer.Tick += (ss, ee) => CheckStates();
            _timer.Start();
        }

        public override string GetSelectedAddress() => _biz.GetSelectedAddress();

        public override List<string> GetCheckedAddressList() => _biz.GetCheckedAddressList();

        public override List<string> GetAllAddressList() => _biz.GetAllAddressList();

        public override void AddAddresses(List<string> list, bool append) => _biz.AddAddressFrom(list, append);

        public List<MyAddr> GetMyAddrList() => _biz.GetMyAddrList();

        public void SetMyAddrList(List<MyAddr> list, List<string> nodeList)
        {
            _biz.AddAddressFrom(list ?? new List<MyAddr>());
            _biz.UpdateTreeView(nodeList);
        }

        /// <summary>
        /// The tree paths of the expanded folders, restored by SetMyAddrList.
        /// </summary>
        public List<string> GetExpandedNodes() => _biz.GetAllNodes(tvNode.Nodes).Where(f => f.IsExpanded).Select(f => f.FullPath).ToList();

        /// <summary>
        /// Connects each address, asks whether it is an A3700, then colours the list, the tree
        /// and the aliases.
        /// </summary>
        private void CheckStates()
        {
            if (_isChecking || IsDisposed) return;
            _isChecking = true;
            var list = _biz.GetAllAddressList();
            Task.Factory.StartNew(() => list.AsParallel().Select(addr =>
            {
                var info = ManagerTcpClient.GetDevice(DaldadexType.A3700, addr);
                if (info == null) return new DeviceState(addr, false, AccuraType.None, null);
                return new DeviceState(addr, true, _biz.GetCompatible(info.Device) ? AccuraType.A3700 : AccuraType.Incompatible, null);
            }).ToList()).ContinueWith(t =>
            {
                _isChecking = false;
                if (IsDisposed) return;
                _biz.UpdateAddressState(t.Result);
                _biz.UpdateTreeViewState(t.Result);
                _biz.UpdateAliasState(null);
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        private void UbSearch_Click(object sender, EventArgs e)
        {
            var panel = new PanelSearchAddress { Alias = DaldadexType.A3700 };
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
    }
}
