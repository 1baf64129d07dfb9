/*
 * Exports DI fault records from the selected A3700 devices into a CSV file. AssignMany stores the
 * device addresses. The export button asks for confirmation, lets the user pick a file, opens it
 * (falling back to a randomized name), writes the header and then calls RefreshMany2. RefreshMany2
 * starts one WatchableHandler read over the stored addresses. Its callback sorts the results by IP
 * address, appends one row per fault record, then disposes the file, re-enables the button and
 * writes a status line. _streamMain, _basePath and _cts are shared between the click handler and
 * that callback, and _syncObject keeps starting a read and closing the view from overlapping.
 */
using LanvoNix.Util;
using LanvoNix.View.A3700.Wide;
using LanvoNix.View.Handler;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace LanvoNix.View.A3700.Recorder
{
    [ToolboxItem(false)]
    public partial class ViewDIFaultExport : UserControl, IPollable
    {
        /// <summary>
        /// Token source for the running read; RefreshMany2 replaces it, and closing the view or
        /// removing a child control cancels it.
        /// </summary>
        private CancellationTokenSource _cts;
        /// <summary>
        /// Number of finished read callbacks, shown in the status line; it also counts callbacks
        /// that wrote no rows.
        /// </summary>
        private int _count = 0;
        private object _syncObject = new object();
        /// <summary>
        /// Set only by the randomized fallback naming; the callback opens this path when no stream
        /// is open yet.
        /// </summary>
        private string _basePath;
        /// <summary>
        /// Export file opened by btnExport_Click, appended to by the read callback and disposed in
        /// that callback's finally block.
        /// </summary>
        private FileStream _streamMain;

        /// <summary>
        /// Shown before every export; the export goes on only if the user answers OK.
        /// </summary>
        private static readonly string MESSAGE_ALL_ACK = "All \"DI Fault Data\" of selected devices are Acked.\r\nDo you want to continue?";
        private static readonly string CAPTION_WARNING = "Warning";
        /// <summary>
        /// Addresses for the next read; AssignMany stores a copy, so later edits to the caller's
        /// list don't change it.
        /// </summary>
        protected List<string> _lastIPAddress = new List<string>();

        private static readonly string MESSAGE_INVALID_PATH = "The path or file name is invalid.\r\nPlease check that the path and file name are correct.";
        private static readonly string CAPTION_INVALID_PATH = "Invalid path or file name";

        public bool IsUserDisposable
        {
            get => _isUserDisposable;
            // Setting this also shows or hides the close button.
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }
        private bool _isUserDisposable = false;

        public ViewDIFaultExport()
        {
            InitializeComponent();
        }

        protected override void OnControlRemoved(ControlEventArgs e)
        {
            // Runs whenever a child control is removed from this control, cancelling the current
            // read before the base handling.
            if (_cts != null && !_cts.IsCancellationRequested)
                _cts.Cancel();

            base.OnControlRemoved(e);
        }

        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            // Returns false and changes nothing when the same addresses arrive in the same order;
            // SequenceEqual checks order, so [B, A] after [A, B] counts as a change, and a null
            // list throws ArgumentNullException.
            if (addressList.SequenceEqual(_lastIPAddress))
                return false;

            _lastIPAddress = new List<string>(addressList);

            // Shows the device count, e.g. three addresses display "3".
            tbDevice.Text = _lastIPAddress.Count.ToString();

            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
           
        }

        public void RefreshMany()
        {

        }

        public void RefreshMany2()
        {
            // Any earlier read is cancelled first; then, under the lock, a fresh token is made and
            // every address in _lastIPAddress is read through GetLambda, with results and the
            // elapsed time ts delivered to the callback below.
            if (_cts != null)
                _cts.Cancel();

            lock (_syncObject)
            {
                _cts = new CancellationTokenSource();

                WatchableHandler
                    .From(Modbus.AccuraType.A3700, 0)
                    .Refresh<FaultRecord>(_lastIPAddress, GetLambda, _cts.Token, (ts, list) =>
                    {
                        var skipReport = false;

                        try
                        {
                            // An empty result writes nothing, but the finally block still runs, so
                            // the button comes back and the counter still rises.
                            if (list.Count <= 0)
                                return;

                            list = list
                                .OrderBy(f => f.IPAddress)
                                .ToList();

                            // Reached only when no stream is open: it tries _basePath, then a
                            // randomized name, and writes the header before any rows.
                            if (_streamMain == null)
                            {
                                var resultStream =
                                    AResult
                                        .Try(
                                            () => new FileStream(_basePath, FileMode.Create, FileAccess.ReadWrite, FileShare.Read),
                                            false);// Original

                                if (!resultStream.IsValid || resultStream.Data == null)
                                {
                                    resultStream =
                                        AResult
                                            .Try(() =>
                                            {
                                                var ext = Path.GetExtension(sfd.FileName);
                                                var name = Path.GetFileNameWithoutExtension(sfd.FileName);
                                                var dir = Path.GetDirectoryName(sfd.FileName) ?? string.Empty;
                                                var rand = Path.GetFileNameWithoutExtension(Path.GetRandomFileName()); // 8-length

                                                _basePath = Path.Combine(dir, $"{name}_{rand}{ext}");

                                                return
                                                    new FileStream(_basePath, FileMode.Create, FileAccess.ReadWrite, FileShare.Read);
                                            }, false);
                                }

                                if (!resultStream.IsValid || resultStream.Data == null)
                                {
                                    MessageBox2.Show(MESSAGE_INVALID_PATH,
                                        CAPTION_INVALID_PATH, MessageBoxButtons.OK,
                                        MessageBoxDefaultButton.Button1);
                                    return;
                                }

                                _streamMain = resultStream.Data;

                                // Write header
                                using (StreamWriter sw = new StreamWriter(_streamMain, Encoding.UTF8))
                                {
                                    sw.WriteLine(MakeHeader());
                                    sw.Flush();

                                    // One row per FaultRecords entry; a device with no entries
                                    // adds no rows.
                                    foreach (var o in list)
                                    {
                                        var fr = o.Data;
                                        foreach (var faultRecordData in fr.FaultRecords)
                                        {
                                            sw.WriteLine(MakeRow(o.IPAddress, faultRecordData));
                                            // Each row is flushed at once, so the file grows row
                                            // by row.
                                            sw.Flush();
                                        }
                                    }
                                }
                            }
                            else // append mode
                            {
                                // Usual path after btnExport_Click: the header is already in the
                                // file and these rows follow it.
                                using (StreamWriter sw = new StreamWriter(_streamMain, Encoding.UTF8))
                                {
                                    foreach (var o in list)
                                    {
                                        var fr = o.Data;
                                        foreach (var faultRecordData in fr.FaultRecords)
                                        {
                                            sw.WriteLine(MakeRow(o.IPAddress, faultRecordData));
                                            sw.Flush();
                                        }
                                    }
                                }
                            }
                        }
                        finally
                        {
                            // Runs on every exit, including the early returns, so the spinner is
                            // always hidden and the button re-enabled.
                            _count++;
                            btnExport.Enabled = true;
                            userLoading.Visible = false;
                            _streamMain.Dispose();


                            if(!skipReport)
                                usBottom.Text = $"Export | #{_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                        }



                    });
            }
        }


        public FaultRecord GetLambda(Modbus.ModbusTcpClient d, CancellationToken token)
        {
            // Hands WatchableHandler a reader that casts the client to A3700Device, so any other
            // client type throws InvalidCastException, and returns all of its fault records.
            var device = (Modbus.A3700.A3700Device)d;

            return device.GetFaultRecordAll();
        }

        private void ubClose_Click(object sender, EventArgs e)
        {
            // Uses the same lock as RefreshMany2, so closing cannot interleave with starting a
            // read.
            lock (_syncObject)
            {
                var parent = this.Parent as Panel;
                // The view closes only when its parent is a Panel; otherwise the click does
                // nothing.
                if (parent == null)
                    return;
                if (_cts != null && !_cts.IsCancellationRequested)
                    _cts.Cancel();
                parent.Controls.Remove(this);
                Dispose();
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            var dr = MessageBox2.Show(MESSAGE_ALL_ACK,
                CAPTION_WARNING, MessageBoxButtons.OKCancel,
                MessageBoxDefaultButton.Button1);
           
            if(dr != DialogResult.OK)
                return;

            sfd.Filter = "CSV (Comma delimited)|*.csv";
            // Cancelling the save dialog ends the export before any file is touched.
            if (sfd.ShowDialog() != DialogResult.OK)
                return;

            // FileMode.Create overwrites an existing file; FileShare.Read lets other programs read
            // it while it is open.
            var resultStream =
                AResult
                    .Try(
                        () => new FileStream(sfd.FileName, FileMode.Create, FileAccess.ReadWrite, FileShare.Read),
                        false);// Original

            if (!resultStream.IsValid || resultStream.Data == null)
            {
                // Fallback name: out\faults.csv becomes out\faults_ab12cd34.csv, using the
                // 8-character random name without its extension.
                resultStream =
                    AResult
                        .Try(() =>
                        {
                            var ext = Path.GetExtension(sfd.FileName);
                            var name = Path.GetFileNameWithoutExtension(sfd.FileName);
                            var dir = Path.GetDirectoryName(sfd.FileName) ?? string.Empty;

                            var rand = Path.GetFileNameWithoutExtension(Path.GetRandomFileName()); // 8-length

                            _basePath = Path.Combine(dir, $"{name}_{rand}{ext}");
                        
                            return
                                new FileStream(_basePath, FileMode.Create, FileAccess.ReadWrite, FileShare.Read);
                            }, false);
                    
            }

            // If both attempts fail, only the message is shown: no read starts and the button
            // stays enabled.
            if (!resultStream.IsValid || resultStream.Data == null)
            {
                MessageBox2.Show(MESSAGE_INVALID_PATH,
                    CAPTION_INVALID_PATH, MessageBoxButtons.OK,
                    MessageBoxDefaultButton.Button1);
            }
            else
            {
                _streamMain = resultStream.Data;
            
                // This writer is never disposed, so the Flush is what puts the header into the
                // file before the callback's own writer appends rows; without it the header would
                // stay buffered.
                StreamWriter sw = new StreamWriter(_streamMain, Encoding.UTF8);
                sw.WriteLine(MakeHeader()); // Write header
                sw.Flush();

                usRecordPath.Text = Path.GetFileName(sfd.FileName);
                usRecordPath.Visible = true;
                // The spinner and the disabled button stay until the callback's finally block
                // resets them.
                userLoading.Visible = true;
                btnExport.Enabled = false;

                RefreshMany2();
            }
        }

        private static string MakeHeader()
        {
            // The seven column names, in the same order that MakeRow fills them.
            var row = new List<object>();
            row.Add("Device");
            row.Add("Index");
            row.Add("Date");
            row.Add("IP address");
            row.Add("ID");
            row.Add("Channel");
            row.Add("Status");

            return string.Join(",", row);
        }

        private static string MakeRow(string ip, FaultRecordData result)
        {
            var row = new List<object>();
            row.Add(ip);
            row.Add(result.Index);
            // The date is written with milliseconds and wrapped in single quotes.
            row.Add($"'{result.Date:yyyy-MM-dd HH:mm:ss.fff}'");
            // Builds the "IP address" column from two parts, e.g. 10 and 25 give "10.25"; the
            // device's full address goes in the first column.
            row.Add($"{result.IPAddress3}.{result.IPAddress4}");
            row.Add(result.ModuleID);
            row.Add(result.OccuredChannel);
            row.Add(result.Status);

            // Values are joined with plain commas and are not quoted.
            return string.Join(",", row);
        }
    }
}
