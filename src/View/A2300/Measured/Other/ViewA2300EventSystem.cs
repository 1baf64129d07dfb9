/*
 * Shows the system events read from one A2300 device in a grid, refreshed by a 2000 ms timer or by
 * the Refresh button. AssignMany picks the single address and resets the incremental read state.
 * RefreshMany starts a read through WatchableHandler, which calls GetLambda with a device client,
 * and its completion callback hands the results to FillWapper, which puts rows not yet shown at
 * the top of the grid. GetLambda and the reset paths share _lastIndex and _lastEvents under
 * _eventLock, while a non-null _cts marks a refresh in progress. RenewControl re-localizes the
 * shown dates when timezone or summer-time settings change, and Export writes the grid's events to
 * CSV on a background task.
 */
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.View.Common;
using LanvoNix.Modbus;
using LanvoNix.Modbus.Shared;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Event;
using LanvoNix.View.Handler;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2300.Measured.Other
{
    [ToolboxItem(false)]
    public partial class ViewA2300EventSystem : UserControl, IPollable, IReportee<SharedTypeA2300>
    {
        /// <summary>
        /// Used for grid date cells only; MakeRow formats CSV dates itself and adds milliseconds.
        /// </summary>
        public static readonly string FORMAT_DATE_TIME = "yyyy-MM-dd HH:mm:ss";
        /// <summary>
        /// {0} is shared.TimezoneOffset, so an offset of 540 gives a two-line header ending
        /// "Offset= 540 [min]".
        /// </summary>
        public static readonly string FORMAT_DATE_COL_HEADER = "Date\r\nOffset= {0} [min]";

        private static ComparerIPAddressWithPort _comparer;
        /// <summary>
        /// Incremented on each refresh completion and each successful export, and shown as "#n" in
        /// the status line.
        /// </summary>
        private int _count = 0;

        /// <summary>
        /// Serializes RefreshMany's setup with UbClose_Click.
        /// </summary>
        private object _syncObject = new object();
        /// <summary>
        /// Guards _lastIndex and _lastEvents, which GetLambda reads and writes and which AssignMany
        /// and the refresh callback reset.
        /// </summary>
        private readonly object _eventLock = new object();
        protected List<String> _lastIPAddress = new List<String>();
        /// <summary>
        /// Start value after each reset; GetLambda passes it by ref to GetSystemEventList and
        /// stores whatever comes back for the next read.
        /// </summary>
        private ushort _lastIndex = ushort.MaxValue;
        /// <summary>
        /// Every event read for the current address; each new batch is inserted at the front.
        /// </summary>
        private List<SystemEventData> _lastEvents = new List<SystemEventData>();
        /// <summary>
        /// One filter popup, reused while it is still open.
        /// </summary>
        private FormPopupBoxMini _filterForm = null;

        /// <summary>
        /// Shared by the grid's default cell style and every row FillWapper creates.
        /// </summary>
        private DataGridViewCellStyle _styleDefault;
        
        /// <summary>
        /// Non-null while a refresh is running; RefreshMany returns at once while it is set, and
        /// the completion callback clears it.
        /// </summary>
        private CancellationTokenSource _cts;
        private bool _isUserDisposable = false;

        /// <summary>
        /// Setting it also shows or hides the close button.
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
        

        public ViewA2300EventSystem()
        {
            InitializeComponent();

            _styleDefault = new DataGridViewCellStyle
            {
                ForeColor = SystemColors.WindowText,
                BackColor = SystemColors.Window,
                SelectionForeColor = SystemColors.WindowText,
                SelectionBackColor = Color.Gainsboro
            };

            dvManaged.InitializeForDefault(DataGridViewContentAlignment.MiddleCenter,
                                            DataGridViewTriState.True);
            dvManaged.DefaultCellStyle.ApplyStyle(_styleDefault);
            // The other columns stay centered; only free-text contents read left-aligned.
            this.colContents.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.colContents.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

            _comparer = new ComparerIPAddressWithPort();

            this.panel5.SetStyle(ControlStyles.UserPaint |
              ControlStyles.AllPaintingInWmPaint |
              ControlStyles.ResizeRedraw |
              ControlStyles.DoubleBuffer, true);

            this.usRight.SetResizerWE(this);
            // The timer and the manual Refresh panel are mutually exclusive; the check box starts
            // checked, so polling starts on and Refresh starts disabled.
            this.timUpdate.Enabled = cbAutoRefresh.Checked;
            this.pAuto.Enabled = !cbAutoRefresh.Checked;
        }

        /// <summary>
        /// Cancels any pending refresh and disposes the filter popup before the base handling.
        /// </summary>
        protected override void OnControlRemoved(ControlEventArgs e)
        {
            if (_cts != null && !_cts.IsCancellationRequested)
                _cts.Cancel();

            if (_filterForm != null && !_filterForm.IsDisposed)
                _filterForm.Dispose();

            base.OnControlRemoved(e);
        }

        /// <summary>
        /// Only singleAddress is used. Returns false and keeps the accumulated events when the same
        /// address is assigned again; a new address resets the read state and clears the grid.
        /// </summary>
        public bool AssignMany(String singleAddress, List<String> addressList)
        {
            List<String> currAddress = new List<string> { singleAddress };
            if (currAddress.SequenceEqual(_lastIPAddress))
                return false;

            _lastIPAddress = currAddress.ToList();
            usCurrIPAddr.Text = _lastIPAddress.FirstOrDefault() ?? string.Empty;

            // Replacing the list lets a GetLambda call already in flight notice, through its
            // reference check, that its result belongs to the old address.
            lock (_eventLock)
            {
                _lastIndex = ushort.MaxValue;
                if (_lastEvents != null)
                    _lastEvents.Clear();
                _lastEvents = new List<SystemEventData>();
            }

            dvManaged.Rows.Clear();
            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null) { }

        public void RefreshMany()
        {
            // Timer ticks and clicks are ignored until the running refresh's callback clears _cts.
            if (_cts != null)
                return;

            lock (_syncObject)
            {
                _cts = new CancellationTokenSource();

                // Run synchronously on the calling thread, so the button is disabled and the
                // spinner shown before the read begins.
                Task rTask = new Task(() =>
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                });

                rTask.RunSynchronously();

                // Passes the address list, GetLambda as the per-device reader, the cancel token,
                // and a callback receiving elapsed time and results.
                WatchableHandler.From(DaldadexType.A2300, 0).Refresh(_lastIPAddress, GetLambda, _cts.Token,
                    (ts, data) =>
                    {
                        // For example "Refresh | #3 | 14:02:07 | 85 ms".
                        usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                        AResult.Try(() =>
                        {
                            // With no result, the index and lists are reset and the grid is
                            // cleared, so the next read starts again from ushort.MaxValue.
                            if (data.Count <= 0)
                            {
                                _lastIndex = ushort.MaxValue;
                                if (_lastEvents == null)
                                    _lastEvents = new List<SystemEventData>();
                                else
                                    _lastEvents.Clear();

                                dvManaged.Rows.Clear();
                            }
                            else
                            {
                                // Only the first wrapper is used because at most one address is
                                // assigned.
                                FillWapper(data.FirstOrDefault());
                            }
                        },
                        true);

                        // Clearing _cts re-enables RefreshMany for the next tick or click.
                        _cts = null;
                        usReset.Enabled = true;
                        usReset.Focus();
                        userLoading.Visible = false;
                    });
            }
        }

        /// <summary>
        /// Acts only when exactly one address is assigned, it is among the notified addresses, and
        /// shared data exists. Dates are rebuilt from the UTC kept in each cell's Tag, so repeated
        /// changes never stack offsets: 12:00 UTC with offset 540 and no DST shows 21:00.
        /// </summary>
        public void RenewControl(List<string> ipAddresses, SharedTypeA2300 sharedDataType)
        {
            if (_lastIPAddress.Count() != 1)
                return;

            string ipAddress = _lastIPAddress.FirstOrDefault();
            if (!ipAddresses.Contains(ipAddress))
                return;

            SharedDataA2300 shared = SharedA2300.GetData(ipAddress);
            if (shared == null)
                return;

            if (sharedDataType.HasFlag(SharedTypeA2300.TimezoneOffset) || sharedDataType.HasFlag(SharedTypeA2300.SummerTime))
            {
                this.colDate.HeaderText = string.Format(FORMAT_DATE_COL_HEADER, shared.TimezoneOffset);
                foreach (DataGridViewRow r in dvManaged.Rows)
                {
                    // Rows without a stored UTC time keep their text.
                    if (!(r.Cells[colDate.Index].Tag is DateTime))
                        continue;

                    DateTime convTime = (DateTime)r.Cells[colDate.Index].Tag;
                    int dstOffset = (shared.DstConverter != null) ? shared.DstConverter.GetDstOffset(convTime, shared.TimezoneOffset) : 0;
                    r.Cells[colDate.Index].Value = convTime.AddMinutes(shared.TimezoneOffset + dstOffset).ToString(FORMAT_DATE_TIME);
                }
            }
        }

        /// <summary>
        /// Takes a snapshot of the list and index under the lock, reads the device outside it so
        /// the lock is not held during I/O, then commits only if the list was not replaced
        /// meanwhile. It returns the whole accumulated list, not just the new events; FillWapper
        /// drops those already shown.
        /// </summary>
        public List<SystemEventData> GetLambda(LanvoNix.Modbus.ModbusTcpClient d, CancellationToken token)
        {
            A2300Device device = (A2300Device)d;
            List<SystemEventData> lastEvents;
            ushort lastIndex;
            lock (_eventLock)
            {
                if (_lastEvents == null)
                    _lastEvents = new List<SystemEventData>();
                lastEvents = _lastEvents;
                lastIndex = _lastIndex;
            }

            // The device call updates lastIndex through ref; it becomes _lastIndex only on commit.
            List<SystemEventData> events = device.GetSystemEventList(ref lastIndex, token);

            lock (_eventLock)
            {
                // A list replaced meanwhile belongs to a previously assigned address.
                if (!ReferenceEquals(lastEvents, _lastEvents))
                    return new List<SystemEventData>();

                _lastIndex = lastIndex;
                lastEvents.InsertRange(0, events);
            }

            return lastEvents;
        }

        /// <summary>
        /// Returns without change when the wrapper or its data is null.
        /// </summary>
        private void FillWapper(Wrapper<List<SystemEventData>> w)
        {
            if (w == null)
                return;

            string ipAddress = w.IPAddress;
            if (w.Data == null)
                return;

            SharedDataA2300 shared = SharedA2300.GetData(ipAddress);
            colDate.HeaderText = string.Format(FORMAT_DATE_COL_HEADER, shared.TimezoneOffset);

            // Events already shown, taken from the row tags.
            List<SystemEventData> eList = dvManaged.Rows.OfType<DataGridViewRow>()
                                .Select(f => f.Tag)
                                .OfType<SystemEventData>()
                                .ToList();

            // Except keeps only distinct events not yet shown, comparing them by SystemEventData's
            // default equality. Rows are built in parallel with at most 16 workers; each keeps its
            // position in w.Data, and OrderBy restores that order after the parallel step.
            DataGridViewRow[] rows = w.Data
                .Except(eList)
                .AsParallel().WithDegreeOfParallelism(16)
                .Select((SystemEventData item, int index) =>
                {
                    // Yields null when the grid is gone; the Where below drops it.
                    if (dvManaged == null || dvManaged.IsDisposed)
                        return null;

                    DataGridViewRow newRow = new DataGridViewRow();
                    newRow.CreateCells(dvManaged);

                    int dstOffset = (shared.DstConverter != null) ? shared.DstConverter.GetDstOffset(item.EventTimeUtc, shared.TimezoneOffset) : 0;
                    newRow.SetValues(ipAddress,
                                    item.EventIndex,
                                    item.EventTimeUtc.AddMinutes(shared.TimezoneOffset + dstOffset).ToString(FORMAT_DATE_TIME),
                                    item.EventMessage);
                    newRow.Tag = item;
                    newRow.Resizable = DataGridViewTriState.False;
                    newRow.DefaultCellStyle = _styleDefault;

                    // The raw UTC time is kept on the date cell so RenewControl can recompute the
                    // local text later.
                    newRow.Cells[colDate.Index].Tag = item.EventTimeUtc;

                    return new { Row = newRow, Index = index };

                }).Where(f => f != null)
                .OrderBy(f => f.Index)
                .Select(f => f.Row)
                .ToArray();

            if (rows.Count() > 0)
            {
                // Inserting at index 0 keeps the newest batch on top: with events 5..1 shown and
                // data 7..1, rows for 7 and 6 go above.
                dvManaged.Rows.InsertRange(0, rows);
                Application.DoEvents();
            }
        }

        /// <summary>
        /// A null filter shows every row; rows without event data are hidden; otherwise the
        /// predicate on the event message decides. PanelViewFilter calls it through FilterMethod.
        /// </summary>
        private void FilterGrid(Func<String, bool> delegateFilter)
        {
            foreach (DataGridViewRow r in dvManaged.Rows)
            {
                if (delegateFilter == null)
                {
                    r.Visible = true;
                    continue;
                }

                SystemEventData data = r.Tag as SystemEventData;
                if (data == null)
                {
                    r.Visible = false;
                    continue;
                }

                r.Visible = delegateFilter(data.EventMessage);
            }
        }

        private void UbReset_Click(object sender, System.EventArgs e)
        {
            RefreshMany();
        }

        /// <summary>
        /// Only works when the parent is a Panel; it cancels the refresh, disposes the popup, then
        /// removes and disposes this control under _syncObject.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                Panel parent = this.Parent as Panel;
                if (parent == null)
                    return;

                if (_cts != null && !_cts.IsCancellationRequested)
                    _cts.Cancel();

                if (_filterForm != null && !_filterForm.IsDisposed)
                    _filterForm.Dispose();

                parent.Controls.Remove(this);
                base.Dispose();
            }
        }

        /// <summary>
        /// Creates the popup only when none is open, otherwise focuses the existing one; Shown and
        /// FormClosing keep the button's checked state in step.
        /// </summary>
        private void UbFilter_Click(object sender, EventArgs e)
        {
            if (_filterForm == null || _filterForm.IsDisposed)
            {
                _filterForm = new FormPopupBoxMini
                {
                    Ctrl = new PanelViewFilter
                    {
                        FilterMethod = new Action<Func<string, bool>>(FilterGrid)
                    }
                };

                _filterForm.Shown += (ss, ee) => { usFilter.Checked = true; };
                _filterForm.FormClosing += (ss, ee) => { usFilter.Checked = false; };

                // Aligns the popup's right edge with the button's: a 106-wide button and 300-wide
                // popup give x = -194, and y = 15 + 1 puts it one pixel below.
                int originX = usFilter.Width - _filterForm.Width;
                int originY = usFilter.Height + 1;
                _filterForm.StartPosition = FormStartPosition.Manual;
                _filterForm.Location = usFilter.PointToScreen(new Point(originX, originY));
                _filterForm.Show(this);
            }
            else
            {
                _filterForm.Focus();
            }
        }

        /// <summary>
        /// Does nothing without an address. On cancel it restores the button and spinner at once;
        /// otherwise the file is written on a background task and a continuation on the UI thread
        /// reports the result.
        /// </summary>
        private void UbExport_Click(object sender, EventArgs e)
        {
            string ip = _lastIPAddress.FirstOrDefault();
            if (string.IsNullOrEmpty(ip))
                return;

            this.ubExport.Enabled = false;
            this.userLoading.Visible = true;

            sfd.FileName = @"A2300.EventSystem." + ip + "." + _MyExtensions.MakeString(DateTime.Now);
            sfd.Filter = @"CSV|*.csv";
            
            // When the proposed name is an existing file its folder is the start folder, otherwise
            // My Documents.
            if (File.Exists(sfd.FileName))
                sfd.InitialDirectory = Path.GetDirectoryName(sfd.FileName);
            else
                sfd.InitialDirectory = UserFileSystemAccess.GetMyDocuments();

            if (sfd.ShowDialog() != DialogResult.OK)
            {
                this.ubExport.Enabled = true;
                this.ubExport.Focus();
                this.userLoading.Visible = false;
                return;
            }

            Task<TimeSpan> rTask = new Task<TimeSpan>(() =>
            {
                Stopwatch s = Stopwatch.StartNew();

                SharedDataA2300 shared = SharedA2300.GetData(ip);

                // All rows in grid order, including those hidden by the filter, since filtering
                // only sets Visible.
                List<SystemEventData> eList = dvManaged.Rows.OfType<DataGridViewRow>()
                                .Select(f => f.Tag)
                                .OfType<SystemEventData>()
                                .ToList();

                // FileMode.Create overwrites an existing file; other readers may open it while it
                // is written.
                using (FileStream fs = new FileStream(sfd.FileName, FileMode.Create, FileAccess.ReadWrite, FileShare.Read))
                using (StreamWriter sw = new StreamWriter(fs, Encoding.UTF8))
                {
                    // write header
                    sw.WriteLine(MakeHeader());
                    sw.Flush();

                    // write TBody
                    foreach (SystemEventData r in eList)
                    {
                        sw.WriteLine(MakeRow(r, shared));
                        sw.Flush();
                    }
                }

                s.Stop();
                return s.Elapsed;
            });

            // Taken on the UI thread before Start, so the continuation can touch controls and show
            // dialogs.
            TaskScheduler uiThreadScheduler = TaskScheduler.FromCurrentSynchronizationContext();
            rTask.ContinueWith(t =>
            {
                this.ubExport.Enabled = true;
                this.ubExport.Focus();
                this.userLoading.Visible = false;
                if (t.IsFaulted)
                {
                    Exception ex = t.Exception.GetBaseException();
                    System.Windows.Forms.MessageBox.Show(this, ex.Message, "Export", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                this.usBottom.Text = string.Format("Export | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, t.Result.TotalMilliseconds);
                LanvoNix.Util.MessageBox2.ShowCustom(LanvoNix.View._MyView.MESSAGE_CSV_DONE, LanvoNix.View._MyView.CAPTION_CSV_DONE_SYSTEM_EVENT, LanvoNix.View._MyView.TEXT_OPEN_DIRECTORY, () =>
                {
                    if (!File.Exists(sfd.FileName))
                        return;

                    string args = string.Format("/select, {0}", sfd.FileName);
                    using (Process.Start("explorer.exe", args))
                    { }
                });
            },
            uiThreadScheduler);

            rTask.Start();
        }

        /// <summary>
        /// Three columns; the grid's IP address column is not exported.
        /// </summary>
        private static string MakeHeader()
        {
            List<Object> builder = new List<Object>
            {
                "Index", "Date (Local Time)", "Contents"
            };

            return string.Join(",", builder);
        }

        /// <summary>
        /// Same local-time rule as the grid: 12:00:00 UTC with offset 540 and DST 60 becomes
        /// '22:00:00.000'; the date is wrapped in single quotes and the message in double quotes.
        /// </summary>
        private static string MakeRow(SystemEventData r, SharedDataA2300 shared)
        {
            int dstOffset = (shared.DstConverter != null) ? shared.DstConverter.GetDstOffset(r.EventTimeUtc, shared.TimezoneOffset) : 0;
            List<Object> builder = new List<Object>
            {
                r.EventIndex,
                string.Format("'{0:yyyy-MM-dd HH:mm:ss.fff}'",r.EventTimeUtc.AddMinutes(shared.TimezoneOffset+dstOffset)),
                "\"" + r.EventMessage + "\""
            };

            return string.Join(",", builder);
        }

        /// <summary>
        /// The contents column takes the remaining width: 672 - (105 + 40 + 130) - 17 for the
        /// scroll bar gives 380.
        /// </summary>
        private void dvManaged_SizeChanged(object sender, EventArgs e)
        {
            int sumOf = dvManaged.Columns.OfType<DataGridViewColumn>()
                        .Where(f => !(f == colContents))
                        .Sum(f => f.Width);

            colContents.Width = dvManaged.Width - sumOf - SystemInformation.VerticalScrollBarWidth;
        }

        /// <summary>
        /// Keeps the same pairing the constructor sets: polling on disables manual Refresh.
        /// </summary>
        private void cbAutoRefresh_CheckedChanged(object sender, EventArgs e)
        {
            this.timUpdate.Enabled = cbAutoRefresh.Checked;
            this.pAuto.Enabled = !cbAutoRefresh.Checked;
        }

        /// <summary>
        /// Fires every 2000 ms while polling is enabled; a tick during a running refresh is ignored
        /// by RefreshMany.
        /// </summary>
        private void timUpdate_Tick(object sender, EventArgs e)
        {
            RefreshMany();
        }
    }
}
