using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Waveform;
using LanvoNix.Presentation;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A2300.Measured.Recorder
{
    /// <summary>
    /// Records the voltage harmonics of the assigned devices' main units: every second one CSV row
    /// a device (time, address, then orders 0 to 31 of phases A, B and C) in the chosen file.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewA2300HarmonicRecorder : UserControl, IPollable
    {
        private bool _isUserDisposable;
        private int _count;
        private string _path;
        private List<string> _lastIPAddress = new List<string>();
        private readonly object _syncObject = new object();

        private readonly UserMenuTitle usTop = new UserMenuTitle();
        private readonly UserLabelUnderline usPath = new UserLabelUnderline();
        private readonly UserButtonTrail ubStart = new UserButtonTrail();
        private readonly UserButtonTrail ubStop = new UserButtonTrail();
        private readonly UserLabelUnderline usBottom = new UserLabelUnderline();
        private readonly UserButtonExit ubClose = new UserButtonExit();
        private readonly Timer timRecord = new Timer { Interval = 1000 };

        public bool IsUserDisposable
        {
            get => _isUserDisposable;
            set { _isUserDisposable = value; ubClose.Visible = value; }
        }

        public ViewA2300HarmonicRecorder()
        {
            SuspendLayout();
            Font = new Font("Segoe UI", 9F);
            BackColor = SystemColors.Window;
            Size = new Size(400, 110);

            usTop.Dock = DockStyle.Top;
            usTop.Alignment = StringAlignment.Near;
            usTop.BackColor = Color.White;
            usTop.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            usTop.Offset = new Point(8, 0);
            usTop.Size = new Size(400, 24);
            usTop.Text = "Harmonics Recorder";

            ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubClose.BackColor = Color.White;
            ubClose.IsContents = true;
            ubClose.Location = new Point(381, 5);
            ubClose.Size = new Size(16, 16);
            ubClose.Visible = false;
            ubClose.Click += UbClose_Click;

            usPath.Alignment = StringAlignment.Near;
            usPath.Location = new Point(13, 32);
            usPath.Size = new Size(374, 23);
            usPath.Text = "No file";

            foreach (var (b, text, x) in new[] { (ubStart, "Start", 250), (ubStop, "Stop", 322) })
            {
                b.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
                b.ForeColor = Color.White;
                b.Location = new Point(x, 62);
                b.Size = new Size(65, 22);
                b.Text = text;
            }
            ubStop.Enabled = false;
            ubStart.Click += UbStart_Click;
            ubStop.Click += (s, e) => Stop();
            timRecord.Tick += (s, e) => Record();

            usBottom.Dock = DockStyle.Bottom;
            usBottom.Alignment = StringAlignment.Far;
            usBottom.Font = new Font("Segoe UI", 8F);
            usBottom.Size = new Size(400, 15);

            Controls.AddRange(new Control[] { usPath, ubStart, ubStop, usBottom, ubClose, usTop });
            ResumeLayout(false);
        }

        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (_lastIPAddress.SequenceEqual(addressList)) return false;
            _lastIPAddress = new List<string>(addressList);
            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
        }

        public void RefreshMany()
        {
        }

        private void UbStart_Click(object sender, EventArgs e)
        {
            using (var dialog = new SaveFileDialog { Filter = "CSV (*.csv)|*.csv", FileName = "Harmonics.csv" })
            {
                if (dialog.ShowDialog() != DialogResult.OK) return;
                _path = dialog.FileName;
            }
            if (!File.Exists(_path))
            {
                var orders = Enumerable.Range(0, 32);
                var header = new[] { "Time", "Address" }
                    .Concat(new[] { "A", "B", "C" }.SelectMany(p => orders.Select(o => $"V{p} H{o}")));
                File.WriteAllText(_path, string.Join(",", header) + Environment.NewLine);
            }
            usPath.Text = _path;
            ubStart.Enabled = false;
            ubStop.Enabled = true;
            timRecord.Enabled = true;
        }

        private void Stop()
        {
            timRecord.Enabled = false;
            ubStart.Enabled = true;
            ubStop.Enabled = false;
        }

        /// <summary>
        /// One row a device that answered; a device that fails is left out of this round.
        /// </summary>
        private void Record()
        {
            lock (_syncObject)
            {
                timRecord.Enabled = false;
                WatchableHandler.From(AccuraType.A2300).Refresh<Wrapper<HarmonicData>>(_lastIPAddress,
                    d => new Wrapper<HarmonicData> { IPAddress = IPEndPointEx.ToAddressString(d.IpEndpoint), Data = ((A2300Device)d).GetHarmonicDataPT() },
                    (ts, list) =>
                    {
                        var now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                        var lines = list.Where(f => f?.Data != null).Select(f => string.Join(",",
                            new[] { now, f.IPAddress }.Concat(f.Data.PhaseA_Harmonics.Concat(f.Data.PhaseB_Harmonics).Concat(f.Data.PhaseC_Harmonics)
                                .Select(v => v.ToString(CultureInfo.InvariantCulture)))));
                        try
                        {
                            File.AppendAllLines(_path, lines);
                            usBottom.Text = $"Record | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                            timRecord.Enabled = ubStop.Enabled;
                        }
                        catch (IOException ex)
                        {
                            usBottom.Text = ex.Message;
                            Stop();
                        }
                    });
            }
        }

        private void UbClose_Click(object sender, EventArgs e)
        {
            var p = Parent as Panel;
            if (p == null) return;
            lock (_syncObject)
            {
                Stop();
                p.Controls.Remove(this);
                Dispose();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) timRecord.Dispose();
            base.Dispose(disposing);
        }
    }
}
