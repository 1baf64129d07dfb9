using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3300E;
using LanvoNix.Presentation;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A3300E.Graph
{
    /// <summary>
    /// A chart of one meter's voltages and currents (one chart area each), read on Refresh or, with
    /// Auto-Polling, every second.
    /// </summary>
    [ToolboxItem(false)]
    public abstract class ViewA3300EChartBase<TData> : UserControl, IPollableRtu where TData : class
    {
        private int _count;
        private bool _isUserDisposable;
        private List<string> _listDevAddr = new List<string>();
        private readonly object _syncObject = new object();

        private readonly UserMenuTitle usTop = new UserMenuTitle();
        private readonly UserLabelUnderline usCurrDevAddr = new UserLabelUnderline();
        private readonly CheckBox cbAutoRefresh = new CheckBox();
        private readonly UserButtonTrail usReset = new UserButtonTrail();
        private readonly UserLabelUnderline usBottom = new UserLabelUnderline();
        private readonly UserButtonExit ubClose = new UserButtonExit();
        private readonly Timer timUpdate = new Timer { Interval = 1000 };
        protected readonly Chart Chart = new Chart();

        public bool IsUserDisposable
        {
            get => _isUserDisposable;
            set { _isUserDisposable = value; ubClose.Visible = value; }
        }

        protected ViewA3300EChartBase(string title, string axisX, string axisY)
        {
            SuspendLayout();
            Font = new Font("Segoe UI", 9F);
            BackColor = SystemColors.Window;
            Size = new Size(640, 520);

            usTop.Dock = DockStyle.Top;
            usTop.Alignment = StringAlignment.Near;
            usTop.BackColor = Color.White;
            usTop.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            usTop.Offset = new Point(8, 0);
            usTop.Size = new Size(640, 24);
            usTop.Text = title;

            ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubClose.BackColor = Color.White;
            ubClose.IsContents = true;
            ubClose.Location = new Point(621, 5);
            ubClose.Size = new Size(16, 16);
            ubClose.Visible = false;
            ubClose.Click += UbClose_Click;

            var pTop = new Panel { Dock = DockStyle.Top, Height = 30, Padding = new Padding(10, 3, 10, 3) };
            usCurrDevAddr.Dock = DockStyle.Left;
            usCurrDevAddr.Width = 260;
            usReset.Dock = DockStyle.Right;
            usReset.Width = 65;
            usReset.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usReset.ForeColor = Color.White;
            usReset.Text = "Refresh";
            usReset.Click += (s, e) => RefreshMany();
            cbAutoRefresh.Dock = DockStyle.Right;
            cbAutoRefresh.Width = 110;
            cbAutoRefresh.Text = "Auto-Polling";
            cbAutoRefresh.CheckedChanged += (s, e) => timUpdate.Enabled = cbAutoRefresh.Checked;
            timUpdate.Tick += (s, e) => RefreshMany();
            pTop.Controls.AddRange(new Control[] { usCurrDevAddr, cbAutoRefresh, usReset });

            Chart.Dock = DockStyle.Fill;
            foreach (var name in new[] { "Voltage", "Current" })
            {
                var area = new ChartArea(name);
                area.AxisX.Title = axisX;
                area.AxisY.Title = $"{name} {axisY}";
                Chart.ChartAreas.Add(area);
                Chart.Legends.Add(new Legend(name) { DockedToChartArea = name, IsDockedInsideChartArea = false, Docking = Docking.Right });
            }

            usBottom.Dock = DockStyle.Bottom;
            usBottom.Alignment = StringAlignment.Far;
            usBottom.Font = new Font("Segoe UI", 8F);
            usBottom.Size = new Size(640, 15);

            Controls.Add(Chart);
            Controls.Add(usBottom);
            Controls.Add(pTop);
            Controls.Add(ubClose);
            Controls.Add(usTop);
            ResumeLayout(false);
        }

        /// <summary>
        /// The data of one meter, or null when the meter has none ready.
        /// </summary>
        protected abstract TData GetData(A3300EDevice device);

        protected abstract void Fill(TData data);

        public void AssignMany(List<string> deviceAddresses)
        {
            AssignMany(deviceAddresses.FirstOrDefault(), deviceAddresses);
        }

        public bool AssignMany(string deviceAddress, List<string> deviceAddresses)
        {
            if (string.IsNullOrEmpty(deviceAddress))
            {
                usCurrDevAddr.Text = string.Empty;
                return false;
            }
            if (deviceAddress.Equals(_listDevAddr.FirstOrDefault())) return false;
            _listDevAddr = new List<string> { deviceAddress };
            usCurrDevAddr.Text = deviceAddress;
            Chart.Series.Clear();
            return true;
        }

        public void ApplyMany(List<string> deviceAddrApply = null)
        {
        }

        public void RefreshMany()
        {
            var lstAddress = _listDevAddr.ToList();
            if (lstAddress.Count == 0) return;
            lock (_syncObject)
            {
                usReset.Enabled = false;
                WatchableHandlerRtu.Create().Refresh<TData>(lstAddress, d => GetData(new A3300EDevice(d)), (ts, list) =>
                {
                    usBottom.Text = $"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    usReset.Enabled = true;
                    var data = list.FirstOrDefault();
                    if (data != null) Fill(data);
                });
            }
        }

        /// <summary>
        /// Replaces the series of this name in the given chart area by the given points.
        /// </summary>
        protected Series SetSeries(string area, string name, SeriesChartType type, Color color, IEnumerable<double> values, int index = 0)
        {
            var key = $"{area} {name}";
            var series = Chart.Series.FindByName(key);
            if (series == null)
            {
                series = new Series(key) { ChartType = type, Color = color, BorderWidth = 2, ChartArea = area, Legend = area };
                Chart.Series.Add(series);
            }
            series.LegendText = name;
            series.Points.Clear();
            foreach (var v in values) series.Points.AddXY(index++, v);
            return series;
        }

        private void UbClose_Click(object sender, EventArgs e)
        {
            var p = Parent as Panel;
            if (p == null) return;
            lock (_syncObject)
            {
                timUpdate.Enabled = false;
                p.Controls.Remove(this);
                Dispose();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) timUpdate.Dispose();
            base.Dispose(disposing);
        }
    }
}
