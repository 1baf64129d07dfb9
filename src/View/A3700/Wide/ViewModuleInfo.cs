/*
 * Shows module information for A3700 devices in a read-only grid. AssignMany stores the address
 * list to poll and returns true only when that list has changed. RefreshMany disables Refresh,
 * shows the spinner and asks WatchableHandler to run GetLambda for every stored address. Its
 * completion callback stamps the footer, rebuilds the grid through FillGridView and restores both
 * controls. The Refresh button and the close button share _syncObject with RefreshMany.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Handler;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace LanvoNix.View.A3700.Wide
{
    [ToolboxItem(false)]
    public partial class ViewModuleInfo : UserControl, IPollable
    {
        DataGridViewCellStyle _styleDefault;
        ComparerIPAddress _comparer;

        #region Properties
        /// <summary>
        /// Setting this also shows or hides the close button, which starts hidden.
        /// </summary>
        public bool IsUserDisposable
        {
            get
            {
                return _isUserDisposable;
            }
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        int _count = 0;
        object _syncObject = new object();
        /// <summary>
        /// Address list last accepted by AssignMany; RefreshMany polls exactly this list.
        /// </summary>
        protected List<string> _lastIPAddress = new List<string>();
        bool _isUserDisposable = false;
        #endregion

        public ViewModuleInfo()
        {
            InitializeComponent();

            // The selection colours keep normal text and use only a light grey background, so
            // selected cells stay readable.
            _styleDefault = new DataGridViewCellStyle() { ForeColor = SystemColors.WindowText, BackColor = SystemColors.Window, SelectionForeColor = SystemColors.WindowText, SelectionBackColor = Color.Gainsboro };
            _comparer = new ComparerIPAddress();

            usTop.Padding = new Padding(0, 0, 30, 0);

            dvManaged.InitializeForDefault(DataGridViewContentAlignment.MiddleCenter, DataGridViewTriState.True);
            dvManaged.DefaultCellStyle.ApplyStyle(_styleDefault);
        }

        #region IPollable
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            bool retVal = false;

            // The comparison is ordered: the same addresses in a new order count as a change and
            // return true.
            if (addressList.SequenceEqual(_lastIPAddress))
            {
                retVal = false;
                return retVal;
            }

            // Stores a copy, so later edits to the caller's list do not change what gets polled.
            _lastIPAddress = new List<string>(addressList);
            retVal = true;
            return retVal;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
        }

        public void RefreshMany()
        {
            lock (_syncObject)
            {
                // RunSynchronously makes the button and spinner change finish before Refresh is
                // called.
                new Task(() =>
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(DaldadexType.A3700, 0)
                     .Refresh(_lastIPAddress,
                              new OnGetData<List<StuffModuleInfo>>(GetLambda),
                              new OnComplete<Wrapper<List<StuffModuleInfo>>>((ts, data) =>
                              {
                                  // _count grows by one on each completion. For example, a third
                                  // refresh taking 142.6 ms shows "#3" and "143 ms", because f0
                                  // rounds.
                                  usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                                  AResult.Try(() => FillGridView(data), true);

                                  usReset.Enabled = true;
                                  userLoading.Visible = false;
                              })); 
            }
        }
        #endregion

        public List<StuffModuleInfo> GetLambda(ModbusTcpClient d)
        {
            // The cast fails with InvalidCastException if the handler passes any client that is
            // not an A3700Device.
            A3700Device device = (A3700Device)d;
            return device.GetModuleInfoList();
        }

        void FillGridView(List<Wrapper<List<StuffModuleInfo>>> data)
        {
            int idx = dvManaged.FirstDisplayedScrollingRowIndex;

            dvManaged.Rows.Clear();

            // Devices are sorted by address with ComparerIPAddress, and modules within each device
            // by Position. A device whose Data is null adds no rows.
            foreach (var item in data.OrderBy(f => f.IPAddress, _comparer))
            {
                string ipAddr = item.IPAddress;

                if (item.Data == null)
                    continue;

                foreach (var m in item.Data.OrderBy(f => f.Position))
                {
                    var values = CreateValues(ipAddr, m);

                    var row = new DataGridViewRow();
                    row.CreateCells(dvManaged);
                    row.SetValues(values);

                    row.Resizable = DataGridViewTriState.False;
                    // The row keeps the StuffModuleInfo it was built from.
                    row.Tag = m;
                    row.DefaultCellStyle = _styleDefault;
                    row.Height = 25;

                    dvManaged.Rows.Add(row);
                }
            }
        }

        object[] CreateValues(string ipAddr, StuffModuleInfo item)
        {
            Func<uint, string> func0 = (sn) =>
            {
                if (sn == 0)
                    return string.Empty;

                return sn.ToString();
            };

            // 0xffff gives a blank cell. Other values are hundredths, so 123 becomes "1.23" and 5
            // becomes "0.05".
            Func<ushort, string> func1 = (ushort ver) =>
            {
                if (ver == 0xffff)
                    return string.Empty;

                return ((double)ver / 100).ToString("0.00");
            };

            // The order must match the seven grid columns: address, position, ID, model, hardware,
            // firmware, bootloader.
            return new object[]
            {
                ipAddr,
                ModulePositionEx.ToDisplayString(item.Position),
                item.ModuleID,
                item.ModuleType,
                func1(item.HardwareVersion),
                func1(item.FirmwareVersion),
                func1(item.BootloaderVersion)
            };
        }

        private void ubClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                // The control removes and disposes itself only when its parent is a Panel.
                // Otherwise the click does nothing.
                var parent = Parent as Panel;
                if (parent == null)
                    return;

                parent.Controls.Remove(this);
                Dispose();
            }
        }

        private void usReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

    }
}
