using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Main.Meas;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700;
using LanvoNix.Modbus.A3700.Measured;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A3700.Measured.Recorder
{
    /// <summary>
    /// The header columns of a recorded row: the aggregation, the index of the frame and its
    /// start and end, in UTC and in the PC's time.
    /// </summary>
    public class StuffInner
    {
        [MeasDefinition(Domain.Aggr)]
        public AggregationSelection Aggregation { get; set; }

        [MeasDefinition(Domain.Index)]
        public uint FetchedIndex { get; set; }

        [MeasDefinition(Domain.UtcStart)]
        public string StartUtc { get; set; }

        [MeasDefinition(Domain.UtcEnd)]
        public string EndUtc { get; set; }

        [MeasDefinition(Domain.TimeStart)]
        public string StartTime { get; set; }

        [MeasDefinition(Domain.TimeEnd)]
        public string EndTime { get; set; }
    }

    /// <summary>
    /// Records the measured data of the first selected meter to a CSV file (in the chosen folder,
    /// named by the meter and the time the recording began): every second while recording, each
    /// frame of the chosen aggregation newer than the last one written becomes a row of the main
    /// unit's values.
    /// </summary>
    [ToolboxItem(false)]
    public class MeasRecorder : UserControl, IPollable
    {
        private static readonly List<Domain> HeaderDomains = new List<Domain> { Domain.Aggr, Domain.Index, Domain.UtcStart, Domain.UtcEnd, Domain.TimeStart, Domain.TimeEnd };

        private readonly object _syncObject = new object();
        private readonly UserMenuTitle usTop = new UserMenuTitle();
        private readonly UserButtonExit ubClose = new UserButtonExit();
        private readonly ComboBox cboAggregation = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly TextBox tbFolder = new TextBox();
        private readonly UserButtonTrail ubFolder = new UserButtonTrail { Text = "..." };
        private readonly UserButtonTrail ubStart = new UserButtonTrail { Text = "Start" };
        private readonly Label lblState = new Label();
        private readonly Timer timRecord = new Timer { Interval = 1000 };
        private List<string> _lastIPAddress = new List<string>();
        private HandlerExpr<StuffInner, MeasuredDataMain> _handler;
        private uint? _nextIndex;
        private int _rows;
        private bool _isUserDisposable;
        private int _busy;

        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set { _isUserDisposable = value; ubClose.Visible = value; }
        }

        public MeasRecorder()
        {
            AutoScaleMode = AutoScaleMode.None;
            BackColor = SystemColors.Window;
            Font = new Font("Segoe UI", 9F);
            Size = new Size(460, 150);
            usTop.Dock = DockStyle.Top;
            usTop.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            usTop.Size = new Size(460, 24);
            usTop.Text = "Recorder";
            ubClose.SetBounds(440, 5, 16, 16);
            ubClose.Visible = false;
            ubClose.Click += (s, e) =>
            {
                if (!(Parent is Panel p)) return;
                Stop();
                p.Controls.Remove(this);
                Dispose();
            };
            cboAggregation.DisplayMember = "Display";
            cboAggregation.ValueMember = "Value";
            cboAggregation.DataSource = Enum.GetValues(typeof(AggregationSelection)).Cast<AggregationSelection>()
                .Where(f => f != AggregationSelection.Event)
                .Select(f => new { Display = f.ToDisplayString(), Value = f }).ToList();
            Controls.Add(new Label { Text = "Aggregation", Bounds = new Rectangle(12, 34, 100, 22) });
            cboAggregation.SetBounds(120, 32, 200, 22);
            Controls.Add(new Label { Text = "Folder", Bounds = new Rectangle(12, 62, 100, 22) });
            tbFolder.SetBounds(120, 60, 290, 22);
            tbFolder.Text = UserFileSystemAccess.GetMyDocuments();
            ubFolder.SetBounds(414, 60, 30, 22);
            ubFolder.Click += (s, e) =>
            {
                using (var fbd = new FolderBrowserDialog { SelectedPath = tbFolder.Text })
                    if (fbd.ShowDialog() == DialogResult.OK) tbFolder.Text = fbd.SelectedPath;
            };
            ubStart.SetBounds(374, 90, 70, 24);
            ubStart.Click += (s, e) => { if (timRecord.Enabled) Stop(); else Start(); };
            lblState.SetBounds(12, 94, 350, 22);
            timRecord.Tick += (s, e) => RefreshMany();
            Controls.AddRange(new Control[] { ubClose, cboAggregation, tbFolder, ubFolder, ubStart, lblState, usTop });
            ubClose.BringToFront();
        }

        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (Enumerable.SequenceEqual(addressList, _lastIPAddress)) return false;
            _lastIPAddress = new List<string>(addressList);
            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null) { }

        private void Start()
        {
            var ip = _lastIPAddress.FirstOrDefault();
            if (ip == null || !Directory.Exists(tbFolder.Text)) return;
            var path = Path.Combine(tbFolder.Text, string.Format("A3700.Recorder.{0}.{1}.csv", ip, DateTime.Now.MakeString()));
            var domains = typeof(MeasuredDataMain).GetProperties()
                .Select(f => f.GetCustomAttribute<MeasDefinitionAttribute>())
                .Where(f => f != null).Select(f => f.Domain).Distinct().ToList();
            lock (_syncObject)
            {
                _handler = new HandlerExpr<StuffInner, MeasuredDataMain>(path, domains, HeaderDomains);
                _nextIndex = null;
                _rows = 0;
            }
            cboAggregation.Enabled = tbFolder.Enabled = ubFolder.Enabled = false;
            ubStart.Text = "Stop";
            lblState.Text = path;
            timRecord.Start();
        }

        private void Stop()
        {
            timRecord.Stop();
            lock (_syncObject)
            {
                _handler?.Close();
                _handler = null;
            }
            cboAggregation.Enabled = tbFolder.Enabled = ubFolder.Enabled = true;
            ubStart.Text = "Start";
        }

        public void RefreshMany()
        {
            var ip = _lastIPAddress.FirstOrDefault();
            if (ip == null || _handler == null || System.Threading.Interlocked.Exchange(ref _busy, 1) == 1) return;
            var aggr = (AggregationSelection)cboAggregation.SelectedValue;
            Task.Factory.StartNew(() =>
            {
                try
                {
                    var device = (A3700Device)WatchableHandler.From(DaldadexType.A3700, 0).GetDevice(ip).Device;
                    var frames = device.GetMeasuredData_AutoIncrement(aggr, _nextIndex);
                    lock (_syncObject)
                    {
                        if (_handler == null) return;
                        foreach (var frame in frames)
                        {
                            var info = frame.Info;
                            var inner = new StuffInner
                            {
                                Aggregation = info.AggregationSelection,
                                FetchedIndex = info.MeasuredDataIndex,
                                StartUtc = info.StartFrameUtc.ToString("yyyy-MM-dd HH:mm:ss.fff"),
                                EndUtc = info.EndFrameUtc.ToString("yyyy-MM-dd HH:mm:ss.fff"),
                                StartTime = info.StartFrameUtc.ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss.fff"),
                                EndTime = info.EndFrameUtc.ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss.fff"),
                            };
                            foreach (var main in frame.Modules.OfType<MeasuredDataMain>())
                                if (_handler.TryAppend(inner, main)) _rows++;
                            _nextIndex = info.MeasuredDataIndex + 1;
                        }
                    }
                }
                catch (Exception)
                {
                    // A meter that can't be read now is tried again on the next tick.
                }
                finally
                {
                    System.Threading.Interlocked.Exchange(ref _busy, 0);
                }
            }).ContinueWith(t => lblState.Text = string.Format("{0} rows | {1:HH:mm:ss}", _rows, DateTime.Now), TaskScheduler.FromCurrentSynchronizationContext());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                timRecord.Dispose();
                _handler?.Close();
            }
            base.Dispose(disposing);
        }
    }
}
