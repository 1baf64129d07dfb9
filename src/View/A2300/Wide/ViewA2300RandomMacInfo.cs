/*
 * Reads the generated-address state and Ethernet MAC address of a list of A2300 devices and shows
 * one grid row per device. AssignMany stores the address list, and RefreshMany polls those
 * addresses through WatchableHandler, calling GetLambda for each device. The completion callback
 * updates the status line and rebuilds the grid through FillGridView and CreateValues. The Refresh
 * button reruns the poll, and the close button detaches and disposes the control. RefreshMany and
 * the close handler share one lock.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using LanvoNix.Util;

namespace LanvoNix.View.A2300.Wide
{
    [ToolboxItem(false)]
    public partial class ViewA2300RandomMacInfo : UserControl, IPollable
    {
        /// <summary>
        /// Number of refreshes that have reached the completion callback, shown in the status line.
        /// </summary>
        private int _count;
        private bool _isUserDisposable;
        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            // The setter also drives the close button, which is visible only while this is true.
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }
        private List<string> _lastIPAddress = new List<string>();
        private readonly ComparerIPAddressWithPort _comparer;

        private readonly ProviderMacAddress _ppAddress;
        private readonly object _syncObject = new object();

        public ViewA2300RandomMacInfo()
        {
            InitializeComponent();

            _comparer = new ComparerIPAddressWithPort();
            _ppAddress = new ProviderMacAddress();

            dvInfo.InitializeForDefault(DataGridViewContentAlignment.MiddleCenter, DataGridViewTriState.True);
            dvInfo.EnableHeadersVisualStyles = false;
            dvInfo.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvInfo.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;
        }

        /// <summary>
        /// Returns false when the new list matches the stored one item by item in the same order,
        /// for example ["a","b"] against ["b","a"] counts as a change. Otherwise it stores a copy,
        /// so later edits to the caller's list do not change what RefreshMany polls.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (addressList.SequenceEqual(_lastIPAddress)) return false;

            _lastIPAddress = new List<string>(addressList);
            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
            return;
        }

        public void RefreshMany()
        {
            lock (_syncObject)
            {
                // RunSynchronously runs on the calling thread, so the button is disabled and the
                // spinner shown before polling starts.
                new Task(() =>
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(AccuraType.A2300, 0)
                    .Refresh(_lastIPAddress,
                             GetLambda,
                             CancellationToken.None,
                             (ts, data) =>
                             {
                                 // ts is the elapsed poll time, rounded by f0 to whole
                                 // milliseconds, so 152.6 ms shows as "153 ms".
                                 usBottom.Text = $@"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                                 AResult.Try(() => FillGridView(data), true);
                                 usReset.Enabled = true;
                                 usReset.Focus();
                                 userLoading.Visible = false;
                             });
            }
        }


        private StuffA2300RandomMacInfo GetLambda(ModbusTcpClient d, CancellationToken token)
        {
            // The cast throws if the client passed in is not an A2300Device.
            var device = ((A2300Device)d);
            return device.GetRamdomMacInfo();
        }

        private void FillGridView(List<Wrapper<StuffA2300RandomMacInfo>> data)
        {
            var firstLine = dvInfo.FirstDisplayedScrollingRowIndex;
            // Rows are rebuilt from scratch on every refresh.
            dvInfo.Rows.Clear();

            // Devices are sorted by _comparer, and any device whose Data is null gets no row.
            foreach (var item in data.OrderBy(f => f.IPAddress, _comparer))
            {

                var tagAddr = item.IPAddress;
                if (item.Data == null) continue;

                var item1 = item.Data;
                // Copies the polled address onto the result so the first column shows it.
                item1.IPAddress = tagAddr;

                var values = CreateValues(item1);

                var dgvRow = new DataGridViewRow();
                dgvRow.CreateCells(dvInfo);
                dgvRow.SetValues(values);
                dgvRow.Resizable = DataGridViewTriState.False;
                dgvRow.Height = 25;

                dvInfo.Rows.Add(dgvRow);
            }
        }

        /// <summary>
        /// The order must match the grid columns: IP, state, MAC.
        /// </summary>
        private object[] CreateValues(StuffA2300RandomMacInfo item)
        {
            return new object[]
                   {
                       item.IPAddress,
                       StuffGeneratedAddressInfoEx.ToDisplayString(item.AddressState),
                       _ppAddress.FormatHandler(item.EthernetMacAddress)
                   };
        }

        private void UsReset_Click(object sender, System.EventArgs e)
        {
            RefreshMany();
        }

        private void UbClose_Click(object sender, System.EventArgs e)
        {
            lock (_syncObject)
            {
                // Nothing happens unless the control sits directly inside a Panel.
                if (!(Parent is Panel parentView)) return;

                parentView.Controls.Remove(this);
                Dispose();
            }
        }
    }
}
