using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2750LM;
using LanvoNix.Modbus.A2750LM.Event;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A2750LM.Event
{
    /// <summary>
    /// Event Data of the A2750LM: reads the event log of each device address (newest events
    /// after the last one shown), lists them and exports the list through ReporteLEvent.
    /// </summary>
    [ToolboxItem(false)]
    public class LEventMeasureView : UserControl, IPollableRtu, IPopupSupport
    {
        private readonly object _syncObject = new object();
        private readonly Dictionary<string, ushort> _lastIndex = new Dictionary<string, ushort>();
        private List<string> _addrList = new List<string>();
        private bool _isUserDisposable;
        private int _count;

        private readonly Presentation.UserMenuTitle usTop = new Presentation.UserMenuTitle();
        private readonly DataGridView dvEvent = new DataGridView();
        private readonly FlowLayoutPanel pBottom = new FlowLayoutPanel();
        private readonly Button ubRefresh = new Button();
        private readonly Button ubExport = new Button();
        private readonly Button ubClose = new Button();
        private readonly Label usBottom = new Label();

        public LEventMeasureView()
        {
            usTop.Text = "Event Data";
            usTop.Dock = DockStyle.Top;
            usTop.Height = 30;
            dvEvent.Dock = DockStyle.Fill;
            dvEvent.ReadOnly = true;
            dvEvent.AllowUserToAddRows = false;
            dvEvent.RowHeadersVisible = false;
            dvEvent.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dvEvent.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            foreach (var name in new[] { "Device Address", "Index", "Event Type", "Date", "Event Source", "Details" })
                dvEvent.Columns.Add(name.Replace(" ", string.Empty), name);
            dvEvent.Columns[5].DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            pBottom.Dock = DockStyle.Bottom;
            pBottom.Height = 34;
            ubRefresh.Text = "Refresh";
            ubExport.Text = "Export";
            ubClose.Text = "Close";
            ubClose.Visible = false;
            usBottom.AutoSize = true;
            usBottom.Padding = new Padding(0, 8, 0, 0);
            ubRefresh.Click += (s, e) => RefreshMany();
            ubExport.Click += UbExport_Click;
            ubClose.Click += (s, e) => { if (IsUserDisposable) Dispose(); };
            pBottom.Controls.AddRange(new Control[] { ubRefresh, ubExport, ubClose, usBottom });

            Controls.Add(dvEvent);
            Controls.Add(pBottom);
            Controls.Add(usTop);
            Size = new System.Drawing.Size(900, 500);
        }

        public string Title => usTop.Text;

        public bool Resizable => true;

        public bool IgnoreEscape => false;

        public void DoPrerequisites() { }

        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set { _isUserDisposable = value; ubClose.Visible = value; }
        }

        public void AssignMany(List<string> deviceAddresses)
        {
            _addrList = deviceAddresses;
        }

        public bool AssignMany(string deviceAddress, List<string> deviceAddresses)
        {
            if (_addrList.SequenceEqual(deviceAddresses)) return false;
            _addrList = new List<string>(deviceAddresses);
            return true;
        }

        /// <summary>
        /// The event log is read-only; nothing is written.
        /// </summary>
        public void ApplyMany(List<string> deviceAddrApply = null) { }

        public void RefreshMany()
        {
            lock (_syncObject)
            {
                ubRefresh.Enabled = false;
                WatchableHandlerRtu.Create().Refresh<List<Tuple<string, LEventData>>>(_addrList, GetLambda, (ts, list) =>
                {
                    Fill(list);
                    usBottom.Text = string.Format("Refresh | #{0} | {1:HH\\:mm\\:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    ubRefresh.Enabled = true;
                });
            }
        }

        /// <summary>
        /// Reads the events after the last one shown for this address (all of them the first
        /// time).
        /// </summary>
        internal List<Tuple<string, LEventData>> GetLambda(ModbusRtuClient d)
        {
            var address = d.DeviceAddr.ToString();
            ushort last;
            lock (_lastIndex)
                last = _lastIndex.TryGetValue(address, out var i) ? (ushort)(i + 1) : (ushort)0;
            var list = new A2750LMDevice(d).GetLEventList(last, CancellationToken.None, 0);
            lock (_lastIndex)
                if (list.Count > 0) _lastIndex[address] = list.Max(f => f.FetchedIndex);
            return list.Select(f => Tuple.Create(address, f)).ToList();
        }

        private void Fill(List<List<Tuple<string, LEventData>>> list)
        {
            foreach (var pair in list.Where(f => f != null).SelectMany(f => f))
            {
                var item = pair.Item2;
                var row = dvEvent.Rows[dvEvent.Rows.Add(pair.Item1, item.FetchedIndex, item.EventType.ToDisplayString(),
                    item.EventTime.ToString(ReporteLEvent.FORMAT_DATE_TIME), item.EventSource.ToDisplayString(),
                    string.Join(Environment.NewLine, item.GetDetails()))];
                row.Tag = pair;
            }
        }

        private void UbExport_Click(object sender, EventArgs e)
        {
            var rows = dvEvent.Rows.OfType<DataGridViewRow>().Select(f => f.Tag).OfType<Tuple<string, LEventData>>().ToList();
            if (rows.Count == 0) return;
            var data = rows.Select(f => f.Item2).ToList();
            using (var sfd = new SaveFileDialog { Filter = "Excel (*.xlsx)|*.xlsx", FileName = "A2750LM_Event.xlsx" })
            {
                if (sfd.ShowDialog(this) != DialogResult.OK) return;
                new ReporteLEvent().Make(sfd.FileName, data, rows.Select(f => f.Item1).ToList());
            }
        }
    }
}
