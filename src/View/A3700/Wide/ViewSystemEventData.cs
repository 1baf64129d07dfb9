/*
 * Shows the system event log of one selected A3700 device in a grid, polled on a timer or on
 * demand. AssignMany picks the device and clears all cached state. RefreshMany fetches on a worker
 * thread through GetLambda, which adds new events to the front of _lastEvents under a lock.
 * FillWapper then puts only the events not yet shown at the top of the grid. Each date cell keeps
 * its UTC time in its tag and shows it shifted by the device's shared timezone and DST offsets,
 * which RenewControl recomputes when those settings change. Export writes the listed events to CSV
 * on a background task, and a filter popup hides rows by message text.
 */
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

using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700;
using LanvoNix.Modbus.A3700.Event;
using LanvoNix.Modbus.Shared;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.A3700.Filters;
using LanvoNix.View.Borderless;
using LanvoNix.View.Common;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A3700.Wide
{
    /// <summary>
    /// Serves as the polling view for one device (AssignMany, ApplyMany, RefreshMany) and takes
    /// reports of changed shared data through RenewControl.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewSystemEventData : UserControl, IPollable, IReportee<SharedTypeA3700>
    {
        /// <summary>
        /// Used only by UbClose_Click, so that removing and disposing the view happen together
        /// under one lock.
        /// </summary>
        private readonly object _syncObject = new object();
        
        /// <summary>
        /// Format of the grid's date cells; the CSV export uses its own format, which adds
        /// milliseconds.
        /// </summary>
        public static readonly string FORMAT_DATE_TIME = @"yyyy-MM-dd HH:mm:ss";
        /// <summary>
        /// {0} takes the device's timezone offset in minutes, and the CRLF puts it on a second
        /// header line: an offset of 540 gives "Date" over "Offset= 540 [min]". A null offset
        /// formats as empty text.
        /// </summary>
        public static readonly string FORMAT_DATE_COL_HEADER = "Date" + "\r\nOffset= {0} [min]";

        /// <summary>
        /// One counter for both refreshes and exports; it is shown as the #n in the status line.
        /// </summary>
        private int _count = 0;

        /// <summary>
        /// A new source is made on the worker thread of each refresh. It is cancelled by the next
        /// RefreshMany or by OnParentChanged, and disposed in Dispose.
        /// </summary>
        private CancellationTokenSource _cts;
        
        /// <summary>
        /// Holds the filter popup while it is open, so a second click focuses it instead of opening
        /// another.
        /// </summary>
        private FormPopupBoxMini _filterForm = null;

        /// <summary>
        /// Passed to GetSystemEventList. It starts true, becomes false after a successful fill, and
        /// is set true again after a failed or outdated refresh.
        /// </summary>
        private Boolean _isFirst;

        /// <summary>
        /// Address of the device being shown; it stays null until the first AssignMany.
        /// </summary>
        private string _ipSelected;

        /// <summary>
        /// uint.MaxValue is the start value. AssignMany and a failed or outdated refresh restore it.
        /// </summary>
        private uint _lastIndex = uint.MaxValue;
        /// <summary>
        /// All events fetched so far for the current device. GetLambda also uses it as its lock
        /// object.
        /// </summary>
        private readonly List<SystemEventData> _lastEvents = new List<SystemEventData>();

        /// <summary>
        /// One style instance, applied to the grid defaults and assigned to every new row.
        /// </summary>
        private readonly DataGridViewCellStyle _styleDefault;

        private bool _isUserDisposable = false;
        /// <summary>
        /// Setting this also shows or hides ubClose, which the designer starts hidden.
        /// </summary>
        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set { _isUserDisposable = value; ubClose.Visible = value; }
        }
        /// <summary>
        /// Drop-down of polling intervals in ms, opened with a right click on cbAutoRefresh.
        /// </summary>
        private readonly ContextMenu<FilterCommonSingle> _autoRefreshType;

        /// <summary>
        /// Owns timUpdate, so disposing it stops the timer.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private UserSideDock usRight;
        private UserSideDock usLeft;
        private UserMenuTitle usTop;
        private UserButtonExit ubClose;
        private UserTextBox usCurrIPAddr;
        private Panel pSystemEvent;
        private DataGridView dvManaged;
        private System.Windows.Forms.Timer timUpdate;
        private DataGridViewTextBoxColumn colIPAddr;
        private DataGridViewTextBoxColumn colIndex;
        private DataGridViewTextBoxColumn colDate;
        private DataGridViewTextBoxColumn colContents;
        private UserLabelUnderline usAddress;
        private UserPanelTrail pBottom;
        private Panel pAuto;
        private UserLoading userLoading;
        private UserButtonTrail usReset;
        private CheckBox cbAutoRefresh;
        private UserLabelUnderline usBottom;
        private UserShape usTitle;
        private UserButtonDrop ubFilter;
        private Label usSplit;
        private UserButtonTrail ubExport;
        private SaveFileDialog sfd;
        
        #region Events
        public ViewSystemEventData()
        {
            InitializeComponent();

            _styleDefault = new DataGridViewCellStyle()
            {
                ForeColor = SystemColors.WindowText,
                BackColor = SystemColors.Window,
                SelectionForeColor = SystemColors.WindowText,
                SelectionBackColor = Color.Gainsboro
            };

            // The intervals the menu offers, as strings, because the menu control works on text
            // items.
            IEnumerable<String> items = new Int32[] { 5000, 7000, 10000, 20000 }.Select(f => f.ToString());
            // With the designer interval of 20000, the menu starts with "20000" selected.
            String selected = timUpdate.Interval.ToString();

            _autoRefreshType = new ContextMenu<FilterCommonSingle>();
            _autoRefreshType.InnerControl.Width = 180;
            _autoRefreshType.InnerControl.Suffix = "ms";
            _autoRefreshType.InnerControl.InitializeControls(2, items, selected);
            // When the menu closes, its selection becomes the timer interval and the checkbox
            // label. Choosing "7000" gives Interval 7000 and "Auto-Polling (7000 ms)". Text that
            // does not parse leaves both as they are.
            _autoRefreshType.Closing += (ss, ee) =>
            {
                String value = _autoRefreshType.InnerControl.SelectedItem;
                Int32 intValue;
                if (Int32.TryParse(value, out intValue))
                {
                    timUpdate.Interval = intValue;
                    cbAutoRefresh.Text = String.Format("Auto-Polling ({0} ms)", intValue);
                }
            };

            dvManaged.InitializeForDefault(DataGridViewContentAlignment.MiddleCenter, DataGridViewTriState.True);
            dvManaged.DefaultCellStyle.ApplyStyle(_styleDefault);

            // Message text reads better left-aligned, so this column overrides the centered
            // default set above.
            colContents.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            colContents.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // Keeps the title text clear of ubClose, which sits 16 px wide near the right edge.
            usTop.Padding = new Padding(0, 0, 30, 0);

            // Double buffering on the grid's host panel, so it does not flicker when resized or
            // repainted.
            pSystemEvent.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);

            // The designer starts the checkbox checked, so polling runs from the start and pAuto
            // (Refresh button and spinner) is disabled.
            timUpdate.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;

            _isFirst = true;
        }

        protected override void OnParentChanged(EventArgs e)
        {
            // A fetch that is still running is cancelled when the view is removed from its parent.
            if (Parent == null && _cts != null && _cts.IsCancellationRequested == false)
                _cts.Cancel();
            
            base.OnParentChanged(e);
        }
        #endregion

        #region Implements IPollable
        /// <summary>
        /// Returns false and changes nothing when the address is the same, including null for null.
        /// Otherwise it drops the cached index, events and rows but does not fetch; rows come back
        /// only after the next RefreshMany.
        /// </summary>
        public Boolean AssignMany(String singleAddress, List<String> addressList)
        {
            if (_ipSelected == singleAddress)
                return false;

            _ipSelected = singleAddress;
            // A null address shows as empty text.
            usCurrIPAddr.Text = singleAddress ?? String.Empty;

            _lastIndex = uint.MaxValue;
            _lastEvents.Clear();
            dvManaged.Rows.Clear();

            return true;
        }

        /// <summary>
        /// Has an empty body, so calls to it have no effect.
        /// </summary>
        public void ApplyMany(List<String> ipAddrApply = null)
        {

        }

        /// <summary>
        /// Called on the UI thread by the timer, the Refresh button and IPollable callers. Because
        /// it is async void, the caller cannot await it, and exceptions thrown after the await are
        /// not returned to the caller.
        /// </summary>
        public async void RefreshMany()
        {
            try
            {
                // Cancels the fetch still in flight, if any. Any exception from Cancel is
                // swallowed so the new fetch still starts.
                if (_cts != null)
                    _cts.Cancel();
            }
            catch { }

            // Kept disabled with the spinner shown until this refresh completes, whatever its
            // outcome.
            usReset.Enabled = false;
            userLoading.Visible = true;

            // The address is copied before the await, so the fetch uses one device even if
            // AssignMany changes _ipSelected meanwhile; the result is then not shown.
            String ip = _ipSelected;
            // Times the whole fetch, including the wait for the worker thread, for the status
            // line.
            Stopwatch sw = Stopwatch.StartNew();
            List<SystemEventData> data = await Task.Factory.StartNew
            (
                () =>
                {
                    // Any exception, such as a failed lookup, a failed device call or a failed
                    // cast in GetLambda, turns into a null result. The UI side treats null as a
                    // failure.
                    try
                    {
                        // Stored in the shared field so that the next RefreshMany, or removal from
                        // the parent, can cancel this fetch.
                        _cts = new CancellationTokenSource();

                        var handler = WatchableHandler.From(DaldadexType.A3700, 0);
                        var entity = handler.GetDevice(ip);
                        ModbusTcpClient device = entity.Device;

                        // Returns every event collected so far, not only the new ones; FillWapper
                        // sorts out which rows are new.
                        return GetLambda(device, _cts.Token);
                    }
                    catch { return null; }
                }
            );
            sw.Stop();
            // A view closed while the fetch was out is left alone.
            if (this.IsDisposed == true)
                return;

            // A null result means the fetch threw; a result for a device no longer selected would
            // mix its events into the new one's. Either way the cached index, events and rows are
            // reset, and _isFirst is set again, so the next poll starts the log from scratch.
            if (data == null || ip != _ipSelected)
            {
                _lastIndex = uint.MaxValue;
                _lastEvents.Clear();
                dvManaged.Rows.Clear();
                _isFirst = true;
            }
            else
            {
                // The wrapper carries the fetched address, so FillWapper reads the shared timezone
                // data of the device that was polled.
                Wrapper<List<SystemEventData>> wrapper = new Wrapper<List<SystemEventData>>() { IPAddress = ip, Data = data };
                FillWapper(wrapper);
                _isFirst = false;
            }

            usReset.Enabled = true;
            userLoading.Visible = false;
            // For example, "Refresh | #3 | 14:05:09 | 412 ms": the shared counter, the local time
            // of completion and the fetch duration.
            usBottom.Text = String.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, sw.Elapsed.TotalMilliseconds);
        }
        
        /// <summary>
        /// Acts only when the selected device is among the reported addresses and has shared data.
        /// The header and every date cell are rebuilt from the UTC tag, so the change also reaches
        /// rows already on screen.
        /// </summary>
        public void RenewControl(List<string> ipAddresses, SharedTypeA3700 sharedDataType)
        {
            String ip = _ipSelected;
            if (ipAddresses.Contains(ip) == false)
                return;
            
            SharedDataA3700 sharedData = SharedA3700.GetData(ip);
            if (sharedData == null)
                return;

            // Other flags are ignored; only these two change the displayed times.
            if (sharedDataType.HasFlag(SharedTypeA3700.TimezoneOffset) || sharedDataType.HasFlag(SharedTypeA3700.SummerTime))
            {
                colDate.HeaderText = String.Format(FORMAT_DATE_COL_HEADER, sharedData.TimezoneOffset);
                // Example: a UTC tag of 23:30 with a base offset of 540 and no DST shows 08:30 on
                // the next day.
                foreach (DataGridViewRow row in dvManaged.Rows)
                {
                    // Skips any row whose date cell has no UTC tag.
                    if (row.Cells[colDate.Index].Tag is DateTime == false)
                        continue;

                    //
                    // utc
                    //
                    DateTime utc = (DateTime)row.Cells[colDate.Index].Tag;

                    //
                    // local (without DST)
                    //
                    Int16 baseOffset = sharedData.TimezoneOffset.GetValueOrDefault();

                    //
                    // dst
                    //
                    Int32 dstOffset = sharedData.DstConverter == null ? 0 : sharedData.DstConverter.GetDstOffset(utc, baseOffset);

                    //
                    // local (with DST)
                    //
                    row.Cells[colDate.Index].Value = utc.AddMinutes(baseOffset + dstOffset).ToString(FORMAT_DATE_TIME);
                }
            }
        }
        #endregion

        #region Asynchronous Base Methods (WithDelegate)
        /// <summary>
        /// Runs on a worker thread. The device call receives _isFirst and _lastIndex by reference,
        /// so it can move the index forward between polls. The new items go to the front of
        /// _lastEvents, which keeps the newest first, and a copy of the growing list is returned
        /// on every call.
        /// </summary>
        public List<SystemEventData> GetLambda(ModbusTcpClient d, CancellationToken token)
        {
            // A client of any other type throws InvalidCastException here, which RefreshMany's
            // worker turns into a null result.
            A3700Device device = (A3700Device)d;

            // _lastIndex is passed by ref, so the device call's update persists into the next
            // poll. AssignMany and a failed or outdated refresh put it back to uint.MaxValue. A
            // poll that starts while an earlier one is still out waits here until that one is done.
            lock (_lastEvents)
            {
                List<SystemEventData> items = device.GetSystemEventList(_isFirst, ref _lastIndex, token);
                // New items go ahead of the older ones, in the order the device call returns them:
                // [5,4] plus [7,6] gives [7,6,5,4].
                _lastEvents.InsertRange(0, items);

                // The caller gets a copy, so the UI thread reads a snapshot that later polls
                // cannot change while it is in use.
                return _lastEvents.ToList();
            }
        }
        #endregion

        #region *DataGridView Methods*
        /// <summary>
        /// Runs on the UI thread after a successful fetch. It compares the fetched list with the
        /// events already tagged on the rows and inserts rows only for the new ones, at the top, in
        /// fetch order.
        /// </summary>
        private void FillWapper(Wrapper<List<SystemEventData>> w)
        {
            if (w == null)
                return;

            string ipAddress = w.IPAddress;

            if (w.Data == null)
                return;

            if (this.IsDisposed == true)
                return;

            // The date header is refreshed on every fill, so it follows the current timezone
            // offset.
            SharedDataA3700 shared = SharedA3700.GetData(ipAddress);
            colDate.HeaderText = String.Format(FORMAT_DATE_COL_HEADER, shared.TimezoneOffset);
            // Each row's tag holds its SystemEventData, and these tags are the set of events
            // already shown.
            List<SystemEventData> oldData = dvManaged.Rows.OfType<DataGridViewRow>()
                .Select(f => f.Tag).OfType<SystemEventData>().ToList();

            // _lastEvents keeps the same instances across polls, so Except matches events already
            // in rows and leaves only the new ones. It also drops duplicates within the fetched
            // list.
            DataGridViewRow[] rowNew =
            w.Data.Except(oldData)
                .AsParallel()
                .WithDegreeOfParallelism(16)
                .Select((item, index) =>
                {
                    // CreateCells makes one cell per grid column, and SetValues fills them in
                    // column order: address, index, date, message.
                    DataGridViewRow row = new DataGridViewRow();
                    row.CreateCells(dvManaged);
                    
                    //
                    // local (without DST)
                    //
                    Int16 baseOffset = shared.TimezoneOffset.GetValueOrDefault();

                    //
                    // dst
                    //
                    Int32 dstOffset = shared.DstConverter == null ? 0 : shared.DstConverter.GetDstOffset(item.EventTimeUtc, baseOffset);

                    //
                    // local (with DST)
                    //
                    String dateStr = item.EventTimeUtc.AddMinutes(baseOffset + dstOffset).ToString(FORMAT_DATE_TIME);

                    row.SetValues(ipAddress, item.EventIndex, dateStr, item.EventMessage);
                    row.Tag = item;

                    //
                    // Row Settings
                    //
                    row.Resizable = DataGridViewTriState.False;
                    row.DefaultCellStyle = _styleDefault;

                    // for DST control
                    row.Cells[colDate.Index].Tag = item.EventTimeUtc;

                    // The index is the item's position in the source sequence. Sorting by it
                    // afterwards undoes the parallel reordering, so the rows keep the fetched
                    // order.
                    return new { Row = row, Index = index };
                })
                .OrderBy(f => f.Index)
                .Select(f => f.Row)
                .ToArray();

            // When no new event arrived, the grid is left untouched, along with its scroll
            // position and selection.
            if (rowNew.Length > 0)
            {
                Int32 selectedCount = dvManaged.SelectedRows.Count;                
                // The first visible row before the insert; rows hidden by the filter are passed
                // over.
                DataGridViewRow firstDisplayed = dvManaged.Rows.OfType<DataGridViewRow>().Where(f => f.Visible == true).FirstOrDefault();

                // The grid stays disabled while rows are inserted and the layout is redone.
                dvManaged.Enabled = false;
                dvManaged.Rows.InsertRange(0, rowNew);

                // With nothing selected, any selection is cleared after the insert. Otherwise
                // FirstDisplayedCell is set to the first cell of the row that was first visible
                // before.
                if (selectedCount <= 0)
                {
                    dvManaged.ClearSelection();
                    dvManaged.PerformLayout();
                }
                else if (firstDisplayed != null)
                {
                    dvManaged.FirstDisplayedCell = firstDisplayed.Cells[0];
                    dvManaged.PerformLayout();
                }
                dvManaged.Enabled = true;
            }
        }

        /// <summary>
        /// Handed to PanelViewFilter as its FilterMethod. A null delegate shows every row;
        /// otherwise each row's visibility is the delegate's result for its event message.
        /// </summary>
        private void FilterGrid(Func<String, Boolean> delegateFilter)
        {
            foreach (DataGridViewRow row in dvManaged.Rows)
            {
                if (delegateFilter == null)
                {
                    row.Visible = true;
                    continue;
                }

                SystemEventData ve = row.Tag as SystemEventData;
                if (ve == null)
                    row.Visible = false;

                row.Visible = delegateFilter(ve.EventMessage);
            }
        }
        #endregion

        #region *Events*
        private void UsReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        /// <summary>
        /// Acts only when hosted in a Panel. Removing the control clears Parent, so OnParentChanged
        /// cancels any fetch in flight before Dispose runs.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            Panel panel = this.Parent as Panel;
            if (panel == null)
                return;

            lock (_syncObject)
            {
                panel.Controls.Remove(this);
                this.Dispose();
            }
        }
        
        /// <summary>
        /// ubFilter appears checked exactly while the popup is shown.
        /// </summary>
        private void UbFilter_Click(object sender, EventArgs e)
        {
            if (_filterForm == null || _filterForm.IsDisposed == true)
            {
                PanelViewFilter filter = new PanelViewFilter();
                filter.FilterMethod = FilterGrid;

                _filterForm = new FormPopupBoxMini();
                _filterForm.Ctrl = filter;
                _filterForm.Shown += (ss, ee) => { ubFilter.Checked = true; };
                _filterForm.FormClosing += (ss, ee) => { ubFilter.Checked = false; };

                // Aligns the popup's right edge with the button's right edge, one pixel below it.
                // For a 106-px button and a 300-px popup, x is -194.
                Int32 x = ubFilter.Width - _filterForm.Width;
                Int32 y = ubFilter.Height + 1;

                _filterForm.StartPosition = FormStartPosition.Manual;
                _filterForm.Location = ubFilter.PointToScreen(new Point(x, y));
                _filterForm.Show(this);
            }
            else { _filterForm.Focus(); }
        }

        private void UbExport_Click(object sender, EventArgs e)
        {
            String ip = _ipSelected;
            // With no device selected there is nothing to export, so no dialog opens.
            if (String.IsNullOrEmpty(ip) == true)
                return;
            
            ubExport.Enabled = false;
            userLoading.Visible = true;
            sfd.FileName = "A3700.EventSystem." + ip + "." + DateTime.Now.MakeString();
            sfd.Filter = "CSV|*.csv";
            // If a file with the suggested name already exists, the dialog opens in its folder;
            // otherwise it opens in My Documents.
            if (File.Exists(sfd.FileName) == true)
                sfd.InitialDirectory = Path.GetDirectoryName(sfd.FileName);
            else
                sfd.InitialDirectory = UserFileSystemAccess.GetMyDocuments();

            // Cancelling only gives the button back; the spinner was never started for a cancelled
            // export.
            if (sfd.ShowDialog() != DialogResult.OK)
            {
                ubExport.Enabled = true;
                ubExport.Focus();
            }
            else
            {
                // The export takes its events from the grid rows, so it holds exactly what is
                // listed, in grid order. The rows are read here on the UI thread.
                var data = dvManaged.Rows.OfType<DataGridViewRow>().Select(f => f.Tag).OfType<SystemEventData>().ToList();
                // A cold task: the continuation is attached first and the task is started at the
                // end.
                var task = new Task<TimeSpan>(() =>
                {
                    Stopwatch sw = Stopwatch.StartNew();
                    
                    // Shared data is read once, so every row uses the same timezone settings.
                    SharedDataA3700 shared = SharedA3700.GetData(ip);

                    // FileMode.Create overwrites an existing file, which the save dialog has
                    // already let the user choose.
                    using (FileStream fs = new FileStream(sfd.FileName, FileMode.Create, FileAccess.ReadWrite, FileShare.Read))
                    using (StreamWriter sw2 = new StreamWriter(fs, Encoding.UTF8))
                    {
                        sw2.WriteLine(MakeHeader());
                        sw2.Flush();

                        foreach (SystemEventData r in data)
                        {
                            sw2.WriteLine(MakeRow(r, shared));
                            sw2.Flush();
                        }
                    }

                    sw.Stop();
                    return sw.Elapsed;
                });
                // Captured on the UI thread, so the continuation can touch controls safely.
                TaskScheduler context = TaskScheduler.FromCurrentSynchronizationContext();
                task.ContinueWith
                (
                    t =>
                    {
                        ubExport.Enabled = true;
                        ubExport.Focus();
                        userLoading.Visible = false;
                        // The button and spinner are restored first, so they also recover when the
                        // export faults.
                        if (t.IsFaulted)
                        {
                            MessageBox.Show(this, t.Exception.GetBaseException().Message, "Export", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        usBottom.Text = String.Format("Export | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, t.Result.TotalMilliseconds);

                        // Offers to open the folder. Explorer's /select argument highlights the
                        // file, and nothing happens if the file was removed in the meantime.
                        MessageBox2.ShowCustom(_MyView.MESSAGE_CSV_DONE, _MyView.CAPTION_CSV_DONE_SYSTEM_EVENT, _MyView.TEXT_OPEN_DIRECTORY,
                        () =>
                        {
                            if (File.Exists(sfd.FileName) == false)
                                return;

                            String args = string.Format("/select, {0}", sfd.FileName);
                            // The using statement only releases the process handle; Explorer keeps
                            // running.
                            using (Process.Start("explorer.exe", args)) { }
                        });
                    },
                    context
                );
                task.Start();
            }
        }

        /// <summary>
        /// Three columns; the IP address, which the grid keeps in a hidden column, is not exported.
        /// </summary>
        private static String MakeHeader()
        {
            List<Object> list = new List<Object>();
            list.Add("Index");
            list.Add("Date (Local Time)");
            list.Add("Contents");

            return String.Join(@",", list);
        }

        /// <summary>
        /// Applies the same offset rule as the grid, but keeps milliseconds and wraps the time in
        /// single quotes. Index 12 at UTC 10:00:00.250 with base 60 and DST 60 gives a time part of
        /// 12:00:00.250, and the message is wrapped in double quotes.
        /// </summary>
        private static String MakeRow(SystemEventData r, SharedDataA3700 shared)
        {
            //
            // local (without DST)
            //
            Int16 baseOffset = shared.TimezoneOffset.GetValueOrDefault();

            //
            // dst
            //
            Int32 dstOffset = shared.DstConverter == null ? 0 : shared.DstConverter.GetDstOffset(r.EventTimeUtc, baseOffset);


            List<Object> list = new List<Object>();
            list.Add(r.EventIndex);
            list.Add(String.Format("'{0:yyyy-MM-dd HH:mm:ss.fff}'", r.EventTimeUtc.AddMinutes(baseOffset + dstOffset)));
            list.Add("\"" + r.EventMessage + "\"");

            return String.Join(@",", list);
        }

        /// <summary>
        /// Contents takes the width left over. The IP column is excluded because it is hidden. With
        /// a 597-px grid, Index 70 and Date 80, and a 17-px scroll bar, 597 − 150 − 17 = 430, the
        /// designer width.
        /// </summary>
        private void DvManaged_SizeChanged(object sender, EventArgs e)
        {
            Int32 sum = dvManaged.Columns.OfType<DataGridViewColumn>()
                .Where(f => f != colContents && f != colIPAddr).Sum(f => f.Width);
            colContents.Width = dvManaged.Width - sum - SystemInformation.VerticalScrollBarWidth;
        }
        
        /// <summary>
        /// Manual refresh is disabled while auto-polling runs, and enabled again when it stops.
        /// </summary>
        private void CbAutoRefresh_CheckedChanged(object sender, EventArgs e)
        {
            timUpdate.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;
        }
        
        /// <summary>
        /// Only the Developer level can open the interval menu, with a right click; it opens
        /// showing the current interval.
        /// </summary>
        private void CbAutoRefresh_MouseDown(object sender, MouseEventArgs e)
        {
            if (UserAuthority.Level != AuthorityLevel.Developer)
                return;

            if (e.Button == MouseButtons.Right)
            {
                _autoRefreshType.InnerControl.SelectedItem = timUpdate.Interval.ToString();
                _autoRefreshType.Show(cbAutoRefresh.RectangleToScreen(new Rectangle(new Point(), cbAutoRefresh.Size)));
            }
        }

        /// <summary>
        /// A tick while a fetch is still out cancels that fetch and starts a new one.
        /// </summary>
        private void TimUpdate_Tick(object sender, EventArgs e)
        {
            RefreshMany();
        }
        #endregion

        /// <summary>
        /// Also disposes the most recent cancellation source; sources replaced by earlier refreshes
        /// are not disposed here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && (_cts != null))
            {
                _cts.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and wires the controls. The 20000-ms interval and the checked auto-refresh box
        /// set here decide the constructor's starting state.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pSystemEvent = new System.Windows.Forms.Panel();
            this.dvManaged = new System.Windows.Forms.DataGridView();
            this.colIPAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colContents = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.timUpdate = new System.Windows.Forms.Timer(this.components);
            this.sfd = new System.Windows.Forms.SaveFileDialog();
            this.ubFilter = new LanvoNix.Presentation.UserButtonDrop();
            this.usTitle = new LanvoNix.Presentation.UserShape();
            this.usAddress = new LanvoNix.Presentation.UserLabelUnderline();
            this.usCurrIPAddr = new LanvoNix.Presentation.UserTextBox();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.usSplit = new System.Windows.Forms.Label();
            this.ubExport = new LanvoNix.Presentation.UserButtonTrail();
            this.pAuto = new System.Windows.Forms.Panel();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.usReset = new LanvoNix.Presentation.UserButtonTrail();
            this.cbAutoRefresh = new System.Windows.Forms.CheckBox();
            this.usBottom = new LanvoNix.Presentation.UserLabelUnderline();
            this.pSystemEvent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvManaged)).BeginInit();
            this.pBottom.SuspendLayout();
            this.pAuto.SuspendLayout();
            this.SuspendLayout();
            // 
            // pSystemEvent
            // 
            this.pSystemEvent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pSystemEvent.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pSystemEvent.Controls.Add(this.dvManaged);
            this.pSystemEvent.Location = new System.Drawing.Point(13, 78);
            this.pSystemEvent.Name = "pSystemEvent";
            this.pSystemEvent.Padding = new System.Windows.Forms.Padding(1);
            this.pSystemEvent.Size = new System.Drawing.Size(599, 464);
            this.pSystemEvent.TabIndex = 8;
            // 
            // dvManaged
            // 
            this.dvManaged.AllowUserToAddRows = false;
            this.dvManaged.AllowUserToDeleteRows = false;
            this.dvManaged.AllowUserToResizeColumns = false;
            this.dvManaged.AllowUserToResizeRows = false;
            this.dvManaged.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dvManaged.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dvManaged.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvManaged.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dvManaged.ColumnHeadersHeight = 35;
            this.dvManaged.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvManaged.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIPAddr,
            this.colIndex,
            this.colDate,
            this.colContents});
            this.dvManaged.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvManaged.Location = new System.Drawing.Point(1, 1);
            this.dvManaged.Name = "dvManaged";
            this.dvManaged.ReadOnly = true;
            this.dvManaged.RowHeadersVisible = false;
            this.dvManaged.RowHeadersWidth = 35;
            this.dvManaged.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvManaged.RowTemplate.Height = 25;
            this.dvManaged.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvManaged.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvManaged.Size = new System.Drawing.Size(597, 462);
            this.dvManaged.TabIndex = 0;
            this.dvManaged.TabStop = false;
            this.dvManaged.SizeChanged += new System.EventHandler(this.DvManaged_SizeChanged);
            // 
            // colIPAddr
            // 
            this.colIPAddr.HeaderText = "IP address";
            this.colIPAddr.Name = "colIPAddr";
            this.colIPAddr.ReadOnly = true;
            this.colIPAddr.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colIPAddr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colIPAddr.Visible = false;
            this.colIPAddr.Width = 95;
            // 
            // colIndex
            // 
            this.colIndex.HeaderText = "Index";
            this.colIndex.Name = "colIndex";
            this.colIndex.ReadOnly = true;
            this.colIndex.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colIndex.Width = 70;
            // 
            // colDate
            // 
            this.colDate.HeaderText = "Date";
            this.colDate.Name = "colDate";
            this.colDate.ReadOnly = true;
            this.colDate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDate.Width = 80;
            // 
            // colContents
            // 
            this.colContents.HeaderText = "Contents";
            this.colContents.Name = "colContents";
            this.colContents.ReadOnly = true;
            this.colContents.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colContents.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colContents.Width = 430;
            // 
            // timUpdate
            // 
            this.timUpdate.Interval = 20000;
            this.timUpdate.Tick += new System.EventHandler(this.TimUpdate_Tick);
            // 
            // ubFilter
            // 
            this.ubFilter.Alignment = System.Drawing.StringAlignment.Near;
            this.ubFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubFilter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ubFilter.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubFilter.Location = new System.Drawing.Point(504, 61);
            this.ubFilter.Name = "ubFilter";
            this.ubFilter.Padding = new System.Windows.Forms.Padding(4, 0, 2, 0);
            this.ubFilter.Size = new System.Drawing.Size(106, 15);
            this.ubFilter.TabIndex = 7;
            this.ubFilter.Text = "Contents Filter";
            this.ubFilter.ThemeBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ubFilter.Click += new System.EventHandler(this.UbFilter_Click);
            // 
            // usTitle
            // 
            this.usTitle.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitle.AllowNarrowSetWidth = true;
            this.usTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.usTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.usTitle.BorderCorner = 0;
            this.usTitle.CustomObject = null;
            this.usTitle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.usTitle.Location = new System.Drawing.Point(13, 59);
            this.usTitle.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usTitle.Name = "usTitle";
            this.usTitle.Offset = new System.Drawing.Point(6, 1);
            this.usTitle.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usTitle.Size = new System.Drawing.Size(599, 19);
            this.usTitle.TabIndex = 6;
            this.usTitle.Text = "System Events";
            this.usTitle.UseGraphicPath = true;
            // 
            // usAddress
            // 
            this.usAddress.Alignment = System.Drawing.StringAlignment.Near;
            this.usAddress.AllowNarrowSetWidth = true;
            this.usAddress.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.usAddress.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usAddress.Location = new System.Drawing.Point(13, 30);
            this.usAddress.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usAddress.MaximumRatio = 0.9F;
            this.usAddress.Name = "usAddress";
            this.usAddress.Offset = new System.Drawing.Point(1, 0);
            this.usAddress.Size = new System.Drawing.Size(75, 23);
            this.usAddress.TabIndex = 4;
            this.usAddress.Text = "IP Address";
            // 
            // usCurrIPAddr
            // 
            this.usCurrIPAddr.BackColor = System.Drawing.SystemColors.Window;
            this.usCurrIPAddr.DefaultText = "";
            this.usCurrIPAddr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.usCurrIPAddr.Location = new System.Drawing.Point(94, 30);
            this.usCurrIPAddr.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usCurrIPAddr.Name = "usCurrIPAddr";
            this.usCurrIPAddr.ReadOnly = true;
            this.usCurrIPAddr.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.InnerShadow;
            this.usCurrIPAddr.Size = new System.Drawing.Size(110, 23);
            this.usCurrIPAddr.TabIndex = 5;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(606, 5);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usRight.Location = new System.Drawing.Point(615, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 528);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 528);
            this.usLeft.TabIndex = 2;
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usTop.Location = new System.Drawing.Point(0, 0);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(8, 0);
            this.usTop.Size = new System.Drawing.Size(625, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "System Event";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usSplit);
            this.pBottom.Controls.Add(this.ubExport);
            this.pBottom.Controls.Add(this.pAuto);
            this.pBottom.Controls.Add(this.cbAutoRefresh);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 552);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 4, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(625, 48);
            this.pBottom.TabIndex = 9;
            // 
            // usSplit
            // 
            this.usSplit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.usSplit.Location = new System.Drawing.Point(83, 7);
            this.usSplit.Name = "usSplit";
            this.usSplit.Size = new System.Drawing.Size(1, 22);
            this.usSplit.TabIndex = 1;
            // 
            // ubExport
            // 
            this.ubExport.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubExport.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ubExport.Image = null;
            this.ubExport.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubExport.Location = new System.Drawing.Point(12, 7);
            this.ubExport.Name = "ubExport";
            this.ubExport.Size = new System.Drawing.Size(65, 22);
            this.ubExport.TabIndex = 0;
            this.ubExport.Text = "Export";
            this.ubExport.Click += new System.EventHandler(this.UbExport_Click);
            // 
            // pAuto
            // 
            this.pAuto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pAuto.Controls.Add(this.userLoading);
            this.pAuto.Controls.Add(this.usReset);
            this.pAuto.Location = new System.Drawing.Point(514, 7);
            this.pAuto.Name = "pAuto";
            this.pAuto.Size = new System.Drawing.Size(100, 22);
            this.pAuto.TabIndex = 3;
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(6, 0);
            this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new System.Drawing.Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 0;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // usReset
            // 
            this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usReset.Image = null;
            this.usReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usReset.Location = new System.Drawing.Point(34, 0);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(65, 22);
            this.usReset.TabIndex = 1;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new System.EventHandler(this.UsReset_Click);
            // 
            // cbAutoRefresh
            // 
            this.cbAutoRefresh.AutoSize = true;
            this.cbAutoRefresh.Checked = true;
            this.cbAutoRefresh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAutoRefresh.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbAutoRefresh.ForeColor = System.Drawing.Color.White;
            this.cbAutoRefresh.Location = new System.Drawing.Point(90, 7);
            this.cbAutoRefresh.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.cbAutoRefresh.MinimumSize = new System.Drawing.Size(0, 23);
            this.cbAutoRefresh.Name = "cbAutoRefresh";
            this.cbAutoRefresh.Size = new System.Drawing.Size(140, 23);
            this.cbAutoRefresh.TabIndex = 2;
            this.cbAutoRefresh.Text = "Auto Polling (2000 msec)";
            this.cbAutoRefresh.UseVisualStyleBackColor = true;
            this.cbAutoRefresh.CheckedChanged += new System.EventHandler(this.CbAutoRefresh_CheckedChanged);
            this.cbAutoRefresh.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CbAutoRefresh_MouseDown);
            // 
            // usBottom
            // 
            this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(115)))), ((int)(((byte)(144)))));
            this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usBottom.ForeColor = System.Drawing.Color.White;
            this.usBottom.Location = new System.Drawing.Point(12, 32);
            this.usBottom.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-1, 1);
            this.usBottom.Size = new System.Drawing.Size(601, 15);
            this.usBottom.TabIndex = 4;
            // 
            // ViewSystemEventData
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.ubFilter);
            this.Controls.Add(this.usTitle);
            this.Controls.Add(this.usAddress);
            this.Controls.Add(this.pSystemEvent);
            this.Controls.Add(this.usCurrIPAddr);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximumSize = new System.Drawing.Size(1750, 9999);
            this.MinimumSize = new System.Drawing.Size(625, 0);
            this.Name = "ViewSystemEventData";
            this.Size = new System.Drawing.Size(625, 600);
            this.pSystemEvent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvManaged)).EndInit();
            this.pBottom.ResumeLayout(false);
            this.pBottom.PerformLayout();
            this.pAuto.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
