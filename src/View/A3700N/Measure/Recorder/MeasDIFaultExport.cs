/*
 * Exports DI fault records from a set of devices to a CSV file, and between exports shows the
 * input index of the previous fault record when exactly one device is selected. AssignMany sets
 * the device list. RefreshMany polls each device through WatchableHandler and fills the index box.
 * The Export button confirms, opens the file, writes the header and starts RefreshMany2, which
 * acks the entered index on each device, reads all fault records and appends one row per record.
 * _streamMain, _basePath and _count are shared between the click handler and the refresh callback.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Measure;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Handler;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace LanvoNix.View.A3700N.Measure.Recorder {
    [ToolboxItem(false)]
    public partial class MeasDIFaultExport : UserControl, IPollable, IPollableAlias {
        /// <summary>
        /// Counter shared by both refresh paths and shown in the status line, so it keeps rising
        /// across refreshes and exports.
        /// </summary>
        private int _count = 0;
        /// <summary>
        /// Guards swapping _cts against closing the control, which takes the same lock.
        /// </summary>
        private readonly object _syncObject = new object();
        /// <summary>
        /// Token source of the latest refresh; OnParentChanged and RefreshMany2 cancel it.
        /// </summary>
        private CancellationTokenSource _cts;
        /// <summary>
        /// Starts empty, so a first AssignMany with an empty list returns false and leaves tbDevice
        /// untouched.
        /// </summary>
        protected List<string> _lastIPAddress = new List<string>();

        public DaldadexType Alias { get; set; }

        private static readonly string MESSAGE_ALL_ACK = "All \"DI Fault Data\" of selected devices are Acked.\r\nDo you want to continue?"; // 현재 선택된 기기에 대해 모두 Ack 처리되었습니다.\r\n계속해서 진행하시겠습니까?
        private static readonly string CAPTION_WARNING = "Warning"; // 주의

        private static readonly string MESSAGE_INVALID_PATH = "The path or file name is invalid.\r\nPlease check that the path and file name are correct."; // 경로 또는 파일명이 유효하지 않습니다.\r\n경로와 파일명을 확인해 주세요.
        private static readonly string CAPTION_INVALID_PATH = "Invalid path or file name"; // 경로 또는 파일명 유효 오류

        private bool _isUserDisposable = false;
        /// <summary>
        /// The setter also shows or hides the close button, so the control can only close itself
        /// when this is true.
        /// </summary>
        public bool IsUserDisposable {
            get { return _isUserDisposable; }
            set {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        public MeasDIFaultExport() {
            InitializeComponent();
        }

        public bool AssignMany(string singleAddress, List<string> addressList) {
            // SequenceEqual is order-sensitive: the same addresses in a different order count as a
            // change and return true.
            if (_lastIPAddress.SequenceEqual(addressList))
                return false;

            // Copied so later changes to the caller's list don't alter the polled set.
            _lastIPAddress = new List<string>(addressList);

            tbDevice.Text = _lastIPAddress.Count.ToString();
            return true;
        }
        public void ApplyMany(List<string> ipAddrApply = null) {
        }

        public void RefreshMany() {
            lock (_syncObject) {
                _cts = new CancellationTokenSource();

                // RunSynchronously runs on the calling thread, so the spinner shows before polling
                // starts.
                new Task(() => { userLoading.Visible = true; }).RunSynchronously();
                // The callback receives the elapsed time and the collected per-device results.
                WatchableHandler.From(Alias).Refresh(_lastIPAddress, GetLambda, _cts.Token, (ts, data) => {
                    // Example: third callback taking 120.4 ms gives "Refresh | #3 | <time> | 120
                    // ms", since f0 rounds to whole milliseconds.
                    usBottom.Text = $"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

                    AResult.Try(() => {
                        // The index is only meaningful for a single result; no results or several
                        // results both show 0.
                        if (data.Count == 1) {
                            var first = data.FirstOrDefault();

                            // A null first entry falls back to 0.
                            tbInputIndex.Text = $"{first?.Data.IndexSelection ?? 0}";
                        } else {
                            tbInputIndex.Text = "0";
                        }
                    }, true);
                    
                    userLoading.Visible = false;
                });
            }
        }

        public void RefreshMany2() {
            // Cancels a refresh still running before replacing _cts, so only the export poll stays
            // live.
            _cts?.Cancel();

            lock (_syncObject) {
                _cts = new CancellationTokenSource();

                WatchableHandler.From(Alias).Refresh(_lastIPAddress, GetLambda2, _cts.Token, (ts, list) => {
                    var isBreak = false;

                    try {
                        // Nothing is written for an empty result, but the finally block still
                        // re-enables the inputs and disposes the stream.
                        if (list.Count <= 0)
                            return;

                        // Sorting groups each device's rows together, in string order of the
                        // address rather than numeric order.
                        list = list.OrderBy(f => f.IPAddress).ToList();

                        // The click handler normally opens the file first; this branch opens
                        // _basePath itself and writes the header here.
                        if (_streamMain == null) {
                            var result = AResult.Try(() => new FileStream(_basePath, FileMode.Create, FileAccess.ReadWrite, FileShare.Read), false);

                            if (!result.IsValid || result.Data == null) {
                                result = AResult.Try(() => {
                                    var ext = Path.GetExtension(sfd.FileName);
                                    var filenameWithoutExt = Path.GetFileNameWithoutExtension(sfd.FileName);
                                    var path = Path.GetDirectoryName(sfd.FileName) ?? string.Empty;
                                    var randomName = Path.GetFileNameWithoutExtension(Path.GetRandomFileName());

                                    // Example: picking faults.csv yields faults_ plus an
                                    // eight-character random name plus .csv in the same folder.
                                    _basePath = Path.Combine(path, $"{filenameWithoutExt}_{randomName}{ext}");

                                    return new FileStream(_basePath, FileMode.Create, FileAccess.ReadWrite, FileShare.Read);
                                }, false);
                            }

                            // Both attempts failed, so the user is told and nothing is written.
                            if (!result.IsValid || result.Data == null) {
                                MessageBox2.Show(
                                    MESSAGE_INVALID_PATH,
                                    CAPTION_INVALID_PATH,
                                    MessageBoxButtons.OK,
                                    MessageBoxDefaultButton.Button1
                                );

                                return;
                            }

                            _streamMain = result.Data;

                            // Flushing after each line pushes it to the file at once; disposing
                            // the writer also closes _streamMain.
                            using (var sw = new StreamWriter(_streamMain, Encoding.UTF8)) {
                                sw.WriteLine(MakeHeader());
                                sw.Flush();

                                foreach (var wrapper in list) {
                                    var fr = wrapper.Data;

                                    foreach (var data in fr.FaultRecords) {
                                        sw.WriteLine(MakeRow(wrapper.IPAddress, data));
                                        sw.Flush();
                                    }
                                }
                            }
                        } else {
                            // Rows follow the header the click handler already wrote, because the
                            // stream position is still at its end.
                            using (var sw = new StreamWriter(_streamMain, Encoding.UTF8)) {
                                foreach (var wrapper in list) {
                                    var fr = wrapper.Data;

                                    foreach (var data in fr.FaultRecords) {
                                        sw.WriteLine(MakeRow(wrapper.IPAddress, data));
                                        sw.Flush();
                                    }
                                }
                            }
                        }
                    } finally {
                        // Runs on every exit path, including the empty list and the invalid-path
                        // return, so Export and the index box come back enabled.
                        _count++;

                        tbInputIndex.Enabled = true;
                        ubExport.Enabled = true;
                        userLoading.Visible = false;

                        _streamMain.Dispose();

                        if (!isBreak) usBottom.Text = $"Export | #{_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    }
                });
            }
        }

        /// <summary>
        /// Reads only the previous fault record of one device; the token is not used.
        /// </summary>
        public FaultRecord GetLambda(ModbusTcpClient d, CancellationToken token) {
            A3700NMeasure m = new TamperedModbus(Alias, d);

            return m.GetFaultRecordPrev();
        }

        /// <summary>
        /// Acks before reading, so the exported records reflect the state after the ack.
        /// </summary>
        public FaultRecord GetLambda2(ModbusTcpClient d, CancellationToken token) {
            A3700NMeasure m = new TamperedModbus(Alias, d);

            // Text that isn't a ushort (empty, negative, above 65535) skips the ack but still
            // reads all records.
            if (ushort.TryParse(tbInputIndex.Text, out var usIndex))
                m.SetFaultRecordAck(usIndex);

            return m.GetFaultRecordAll();
        }

        protected override void OnParentChanged(EventArgs e) {
            // Cancels a running refresh once the control is taken off its parent.
            if (Parent == null && _cts != null && !_cts.IsCancellationRequested) _cts.Cancel();

            base.OnParentChanged(e);
        }

        private void UbClose_Click(object sender, EventArgs e) {
            lock (_syncObject) {
                // Only a Panel parent is handled; under any other parent the click does nothing.
                if (!(Parent is Panel parent))
                    return;

                // Removing sets Parent to null, which raises OnParentChanged and cancels a running
                // refresh before Dispose.
                parent.Controls.Remove(this);

                Dispose();
            }
        }

        string _basePath;
        FileStream _streamMain;

        /// <summary>
        /// Flow: confirm, pick a file, open it with a fallback name, write the header, lock the
        /// inputs, then start RefreshMany2 to append rows.
        /// </summary>
        private void UbExport_Click(object sender, EventArgs e) {
            var result = MessageBox2.Show(
                MESSAGE_ALL_ACK,
                CAPTION_WARNING,
                MessageBoxButtons.OKCancel,
                MessageBoxDefaultButton.Button1
            );

            // Cancelling the warning stops before any file is touched.
            if (result != DialogResult.OK) return;

            sfd.Filter = "CSV (Comma delimited)|*.csv";
            if (sfd.ShowDialog() != DialogResult.OK) return;

            // FileMode.Create truncates an existing file; FileShare.Read lets others read it while
            // the export writes.
            var fileAResult = AResult.Try(() => new FileStream(sfd.FileName, FileMode.Create, FileAccess.ReadWrite, FileShare.Read), false);

            if (!fileAResult.IsValid || fileAResult.Data == null) {
                // If the chosen file can't be opened, a random suffix is added to the name and a
                // second attempt is made in the same folder.
                fileAResult = AResult.Try(() => {
                    var ext = Path.GetExtension(sfd.FileName);
                    var filenameWithoutExt = Path.GetFileNameWithoutExtension(sfd.FileName);
                    var path = Path.GetDirectoryName(sfd.FileName) ?? string.Empty;
                    var randomName = Path.GetFileNameWithoutExtension(Path.GetRandomFileName());

                    _basePath = Path.Combine(path, $"{filenameWithoutExt}_{randomName}{ext}");

                    return new FileStream(_basePath, FileMode.Create, FileAccess.ReadWrite, FileShare.Read);
                }, false);
            }

            if (!fileAResult.IsValid || fileAResult.Data == null) {
                MessageBox2.Show(
                    MESSAGE_INVALID_PATH,
                    CAPTION_INVALID_PATH,
                    MessageBoxButtons.OK,
                    MessageBoxDefaultButton.Button1
                );

                return;
            }

            _streamMain = fileAResult.Data;

            // This writer is not disposed here, so _streamMain stays open for RefreshMany2 to
            // append to; Flush puts the header in the file now.
            var sw = new StreamWriter(_streamMain, Encoding.UTF8);
            sw.WriteLine(MakeHeader());
            sw.Flush();

            usRecordPath.Text = Path.GetFileName(sfd.FileName);
            usRecordPath.Visible = true;

            // Inputs stay locked until the finally block in RefreshMany2's callback re-enables
            // them.
            tbInputIndex.Enabled = false;
            userLoading.Visible = true;
            ubExport.Enabled = false;

            RefreshMany2();
        }

        /// <summary>
        /// Seven columns, in the same order as the values MakeRow adds.
        /// </summary>
        private static string MakeHeader() {
            var list = new List<object>();

            list.Add("Device");
            list.Add("Index");
            list.Add("Date");
            list.Add("IP address");
            list.Add("ID");
            list.Add("Channel");
            list.Add("Status");

            return string.Join(",", list);
        }

        private static string MakeRow(string ip, FaultRecordData result) {
            var list = new List<object>();

            list.Add(ip);
            list.Add(result.Index);
            // Date kept to milliseconds and wrapped in single quotes.
            list.Add($"'{result.Date:yyyy-MM-dd HH:mm:ss.fff}'");
            // ID column joins IPAddress3 and IPAddress4 with a dot; for example, 10 and 5 give
            // 10.5.
            list.Add($"{result.IPAddress3}.{result.IPAddress4}");
            list.Add(result.ModuleID);
            list.Add(result.OccuredChannel);
            list.Add(result.Status);

            return string.Join(",", list);
        }
    }
}
