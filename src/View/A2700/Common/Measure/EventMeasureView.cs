using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Event;
using LanvoNix.Modbus.Shared;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A2700.Common.Measure
{
    /// <summary>
    /// The measurement events of the selected meters, newest first, in their local time; Export
    /// writes the listed events to an Excel report (ReporterMeasEvent).
    /// </summary>
    [ToolboxItem(false)]
    public class EventMeasureView : UserControl, IPollable
    {
        public const string FORMAT_DATE_TIME = "yyyy-MM-dd HH:mm:ss.fff";

        readonly object _syncObject = new object();
        List<string> _lastIPAddress = new List<string>();
        CancellationTokenSource _cts;
        int _count;
        bool _isUserDisposable;

        protected readonly UserMenuTitle usTop = new UserMenuTitle { Dock = DockStyle.Top, Height = 24 };
        protected readonly Panel pTop = new Panel { Dock = DockStyle.Top, Height = 34 };
        readonly UserButtonExit ubClose = new UserButtonExit { Visible = false };
        readonly UserButtonTrail ubReset = new UserButtonTrail { Text = "Refresh" };
        readonly UserButtonTrail ubExport = new UserButtonTrail { Text = "Export" };
        readonly UserShape usBottom = new UserShape { Dock = DockStyle.Bottom };
        readonly DataGridView dvManaged = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, BackgroundColor = Color.White,
            AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells,
        };

        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set { _isUserDisposable = value; ubClose.Visible = value; }
        }

        public EventMeasureView() : this("Measurement Event Data") { }

        protected EventMeasureView(string title)
        {
            BackColor = Color.White;
            Size = new Size(900, 600);
            usTop.Text = title;
            ubReset.SetBounds(PlainRows.MARGIN, 4, 90, 26);
            ubExport.SetBounds(2 * PlainRows.MARGIN + 90, 4, 90, 26);
            ubClose.SetBounds(Width - 30, 4, 24, 24);
            ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            pTop.Controls.AddRange(new Control[] { ubReset, ubExport, ubClose });
            dvManaged.Columns.Add("colAddress", "IP Address");
            dvManaged.Columns.Add("colIndex", "No.");
            dvManaged.Columns.Add("colDate", "Date");
            dvManaged.Columns.Add("colSource", "Source");
            dvManaged.Columns.Add("colType", "Type");
            dvManaged.Columns.Add("colDetail", "Details");
            dvManaged.Columns["colDate"].Width = 170;
            dvManaged.Columns["colDetail"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dvManaged.Columns["colDetail"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            Controls.Add(dvManaged);
            Controls.Add(pTop);
            Controls.Add(usTop);
            Controls.Add(usBottom);

            ubReset.Click += (s, e) => RefreshMany();
            ubExport.Click += (s, e) => Export();
            ubClose.Click += (s, e) =>
            {
                var parent = Parent as Panel;
                if (parent == null) return;
                lock (_syncObject)
                {
                    _cts?.Cancel();
                    parent.Controls.Remove(this);
                    Dispose();
                }
            };
        }

        /// <summary>
        /// The events of the meter, newest first.
        /// </summary>
        protected virtual List<EventData> GetEvents(A2700Event d, CancellationToken token)
        {
            d.SetEventListSection(0);
            return d.GetEventList(0, 0, token);
        }

        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (addressList.SequenceEqual(_lastIPAddress)) return false;
            _lastIPAddress = new List<string>(addressList);
            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
        }

        public void RefreshMany()
        {
            _cts?.Cancel();
            lock (_syncObject)
            {
                _cts = new CancellationTokenSource();
                ubReset.Enabled = false;
                WatchableHandler.From(AccuraType.A2700, 0).Refresh<List<EventData>>(_lastIPAddress, (d, token) => GetEvents(new A2700Event(d), token), _cts.Token, (ts, data) =>
                {
                    AResult.Try(() => Fill(data), true);
                    usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    ubReset.Enabled = true;
                });
            }
        }

        void Fill(List<Wrapper<List<EventData>>> data)
        {
            dvManaged.Rows.Clear();
            foreach (var f in data.Where(f => f.Data != null))
            {
                var converter = SharedA2700.GetData(f.IPAddress)?.TimeConverter;
                foreach (var item in f.Data)
                {
                    var offset = converter?.GetTimeOffset(item.EventUtc) ?? 0;
                    var index = dvManaged.Rows.Add(f.IPAddress, item.FetchedIndex, item.EventUtc.AddMinutes(offset).ToString(FORMAT_DATE_TIME),
                        PlainRows.ToDisplay(item.EventSource), PlainRows.ToDisplay(item.EventType), string.Join(Environment.NewLine, item.GetDetails()));
                    dvManaged.Rows[index].Tag = item;
                }
            }
        }

        void Export()
        {
            var events = dvManaged.Rows.OfType<DataGridViewRow>().Select(f => f.Tag).OfType<EventData>().ToList();
            using (var dialog = new SaveFileDialog { Filter = "Excel (*.xlsx)|*.xlsx", FileName = string.Format("A2700.EventMeasure.{0:yyyyMMddHHmmss}.xlsx", DateTime.Now) })
            {
                if (dialog.ShowDialog() != DialogResult.OK) return;
                var address = _lastIPAddress.FirstOrDefault();
                var result = AResult.Try(() => new Excel.A2700.ReporterMeasEvent().Make(dialog.FileName, SharedA2700.GetData(address)?.TimeConverter, events, address), true);
                usBottom.Text = string.Format("Export | {0} | {1:HH:mm:ss}", result.IsValid ? dialog.FileName : "Failed", DateTime.Now);
            }
        }
    }

    /// <summary>
    /// The measurement events as the Hull window lists them.
    /// </summary>
    [ToolboxItem(false)]
    public class EventMeasureViewHull : EventMeasureView
    {
        public EventMeasureViewHull() : base("Measurement Event Data") { }
    }

    /// <summary>
    /// The event records the meter captured: all events, those with a captured fault, or those
    /// with a captured start and stop.
    /// </summary>
    [ToolboxItem(false)]
    public class EventMeasureViewAlter : EventMeasureView
    {
        readonly ComboBox cboRecord = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };

        public EventMeasureViewAlter() : base("Event Record Viewer")
        {
            cboRecord.Items.AddRange(new object[] { "All Events", "Fault Captured", "Start/Stop Captured" });
            cboRecord.SelectedIndex = 0;
            cboRecord.SetBounds(2 * PlainRows.MARGIN + 190, 6, 170, 24);
            cboRecord.SelectedIndexChanged += (s, e) => RefreshMany();
            pTop.Controls.Add(cboRecord);
        }

        protected override List<EventData> GetEvents(A2700Event d, CancellationToken token)
        {
            switch (this.InvokeRequired ? (int)Invoke(new Func<int>(() => cboRecord.SelectedIndex)) : cboRecord.SelectedIndex)
            {
                case 1:
                    d.SetEventListSection_FaultCaptured(0);
                    return d.GetEventList_FaultCaptured(0, 0, token);
                case 2:
                    d.SetEventListSection_StartStopCaptured(0);
                    return d.GetEventList_StartStopCaptured(0, 0, token);
                default:
                    return base.GetEvents(d, token);
            }
        }
    }
}
