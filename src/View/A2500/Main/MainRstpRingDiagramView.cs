/*
 * Shows an RSTP ring diagram for one device address and lets the user inspect and clear the state
 * of each drawn node. AssignMany records the address, and RefreshMany uses it. RefreshMany clears
 * the drawing, then hands the address and GetLambda to WatchableHandler.Refresh. The callback
 * keeps the first result in _data and feeds it through DataBlock into the DiagramRenderer. The
 * panel's Paint and MouseClick handlers delegate drawing and hit testing to that same renderer. A
 * click on a node opens a popup that calls back into ClearAndRefresh, which reuses the cached
 * device connections.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.DaldatorRstp;
using LanvoNix.Presentation;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.RstpRing;

namespace LanvoNix.View.A2500.Main
{
    [ToolboxItem(false)]
    public partial class MainRstpRingDiagramView : UserControl, IPollableAlias
    {
        /// <summary>
        /// Counts finished refresh callbacks for the status line.
        /// </summary>
        private int _count = 0;
        /// <summary>
        /// RefreshMany holds this lock while it starts a refresh, and UbClose_Click holds it while
        /// it removes and disposes the control, so those two sections never overlap.
        /// </summary>
        private readonly object _syncObject = new object();

        /// <summary>
        /// Holds at most the one address set by AssignMany and is passed to
        /// WatchableHandler.Refresh as its address list.
        /// </summary>
        protected List<string> _lastIPAddress = new List<string>();

        /// <summary>
        /// Compares address byte arrays by content and is given to DataRstp.From.
        /// </summary>
        private readonly AddressBytesComparer _comparer = new AddressBytesComparer();
        private readonly DiagramRenderer _biz = new DiagramRenderer();
        private DataRstp _data = null; // 마지막 조회 Data (null이면 표시된것 없는것임)

        public AccuraType Alias { get; set; }

        private bool _isUserDisposable = false;
        /// <summary>
        /// Setting this also shows or hides ubClose, the only way UbClose_Click can be reached.
        /// </summary>
        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        #region Constructor

        public MainRstpRingDiagramView()
        {
            InitializeComponent();

            // Keeps the title text clear of the 16-pixel close button anchored at the top right.
            usTop.Padding = new Padding(0, 0, 30, 0);

            // 더블 버퍼링을 활성화합니다.
            this.pRingDiagram.SetStyle(ControlStyles.UserPaint, true);
            // The panel is anchored on all four sides, so it is redrawn in full whenever it is
            // resized.
            this.pRingDiagram.SetStyle(ControlStyles.ResizeRedraw, true);
            this.pRingDiagram.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            this.pRingDiagram.SetStyle(ControlStyles.DoubleBuffer, true);
            this.pRingDiagram.Paint += PRingDiagram_Paint;
            this.pRingDiagram.MouseClick += PRingDiagram_MouseClick;
        }

        #endregion

        #region Implement of IPollableAlias

        /// <summary>
        /// 조회할 IP 주소를 UI에 반영할 준비를 합니다.
        /// </summary>
        /// <param name="singleAddress">조회할 IP 주소</param>
        /// <returns>실제로 반영되면 true, 그렇지 않으면 false를 반환합니다.</returns>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            // Repeating the same single address returns false and leaves the UI unchanged;
            // addressList is ignored.
            if (new[] { singleAddress }.SequenceEqual(_lastIPAddress)) return false;

            _lastIPAddress = new[] { singleAddress }.ToList();
            // A null address is stored as a one-element list holding null, and the text box then
            // shows an empty string.
            usCurrIPAddr.Text = _lastIPAddress.FirstOrDefault() ?? string.Empty;

            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {

        }

        #endregion

        #region Helper methods

        public void RefreshMany()
        {
            lock (_syncObject)
            {
                // RunSynchronously runs this on the calling thread, so the button is disabled and
                // the drawing cleared before Refresh is called.
                new Task(() =>
                {
                    ubReset.Enabled = false;
                    userLoading.Visible = true;

                    _biz.ClearData();
                    pRingDiagram.Invalidate();

                }).RunSynchronously();

                WatchableHandler
                    .From(Alias, 0).Refresh(
                    _lastIPAddress,
                    GetLambda,
                    (ts, list) =>
                    {
                        try
                        {
                            // Only the first result is used; a missing first result clears both
                            // _data and the drawing.
                            var data = list.ElementAtOrDefault(0);
                            if (data == null)
                            {
                                _data = null;
                                _biz.ClearData();
                                pRingDiagram.Invalidate();

                                return;
                            }

                            _data = data;
                            UpdatePanel(_data);
                        }
                        catch { }
                        finally
                        {
                            // The finally block runs even when UpdatePanel throws, so the button
                            // is always re-enabled. On the third refresh taking 120 ms, the status
                            // reads "Refresh | #3 | hh:mm:ss | 120 ms".
                            ++_count;
                            usBottom.Text = $"Refresh | #{_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

                            ubReset.Enabled = true;
                            userLoading.Visible = false;
                        }
                    },
                    true
                    );
            }
        }

        private void UpdatePanel(DataRstp data)
        {
            // The renderer is cleared first, so a null DataBlock leaves the panel blank rather
            // than showing stale data.
            _biz.ClearData();
            var dataBlock = DataBlock.From(data);
            if (dataBlock != null) _biz.SetData(dataBlock);

            pRingDiagram.Invalidate();
        }

        /// <summary>
        /// Reuses the connection registered for Alias and this address. Otherwise it opens a Modbus
        /// TCP client on port 502, with 3000 passed to Open, and registers it.
        /// </summary>
        private ModbusTcpClient GetClient(string ipString)
        {
            var info = ManagerTcpClient.GetDevice(Alias, ipString);
            var client = info?.Device;

            if (client == null)
            {
                client = ModbusTcpClient.Create(ipString, 502);
                client.Open(3000);

                ManagerTcpClient.AddConnectionIfNotExist(ipString, client, false);
            }

            return client;
        }

        /// <summary>
        /// Called from the popup: it clears the device's RSTP error report, waits msecSleep
        /// milliseconds when positive, reads the state and stamps it with the endpoint's address
        /// bytes. Any failure, including the cast, yields null.
        /// </summary>
        private StateRstp ClearAndRefresh(string ipString, int msecSleep)
        {
            try
            {
                var client = GetClient(ipString);
                var accuraRstp = (AccuraDevice)client;
                accuraRstp.ClearRstpErrorReport();
                if (msecSleep > 0) System.Threading.Thread.Sleep(msecSleep);
                var stateRstp = accuraRstp.GetRstpState();
                stateRstp.IPAddress = client.IpEndpoint.Address.GetAddressBytes();

                return stateRstp;
            }
            catch { return null; }
        }

        /// <summary>
        /// Per-device fetch for WatchableHandler.Refresh; it gives DataRstp.From the connection
        /// lookup and the byte comparer.
        /// </summary>
        private DataRstp GetLambda(ModbusTcpClient d) => DataRstp.From(d, GetClient, _comparer);

        #endregion

        #region EventHandler methods

        private void PRingDiagram_Paint(object sender, PaintEventArgs pe)
        {
            if (sender is Control ctrl) _biz.PaintLayout(ctrl, pe.Graphics);
        }

        private void PRingDiagram_MouseClick(object sender, MouseEventArgs e)
        {
            // Only left clicks on a node that carries state open a popup; the popup is non-modal
            // and owned by this control.
            if (e.Button != MouseButtons.Left) return;

            var hitTest = _biz.HitTest(e.Location);
            if (hitTest == null || hitTest.State == null) return;

            var form = new FormPopupBox
            {
                Ctrl = new PanelStateRstp
                {
                    Data = hitTest.State,
                    ClearAndRefresh = ClearAndRefresh
                }
            };
            form.Show(this);
        }

        private void UbReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void UbClose_Click(object sender, EventArgs e)
        {
            // Closing does nothing unless the parent is a Panel; the control is removed from it
            // before being disposed.
            if (!(Parent is Panel p)) return;

            lock (_syncObject)
            {
                p.Controls.Remove(this);
                Dispose();
            }
        }

        #endregion

        /// <summary>
        /// Equals treats two nulls as equal and compares non-null arrays byte by byte.
        /// </summary>
        class AddressBytesComparer : IEqualityComparer<byte[]>
        {
            public bool Equals(byte[] x, byte[] y)
            {
                if (x == null && y == null) return true;
                if (x == null) return false;
                if (y == null) return false;

                return x.SequenceEqual(y);
            }

            public int GetHashCode(byte[] obj)
            {
                if (obj == null || obj.Length == 0) return string.Empty.GetHashCode();

                // Four zero bytes are appended so arrays shorter than four still convert. For
                // example, [1,2] becomes [1,2,0,0,0,0], and only the first four bytes are read.
                // Arrays that share those bytes collide, but Equals still compares every byte.
                var tmp = obj.Concat(Enumerable.Repeat<byte>(0, 4)).ToArray();

                return BitConverter.ToUInt32(tmp, 0).GetHashCode();
            }
        }
    }
}
