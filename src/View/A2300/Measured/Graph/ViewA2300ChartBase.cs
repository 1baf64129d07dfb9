using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Presentation;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A2300.Measured.Graph
{
    /// <summary>
    /// A chart of one device's data (the main unit's or a chosen subunit's), read on Refresh or,
    /// with Auto-Polling, every second.
    /// </summary>
    [ToolboxItem(false)]
    public abstract class ViewA2300ChartBase<TData> : UserControl, IPollable where TData : class
    {
        protected const ushort MainUnitID = 0xFFFF;

        private int _count;
        private bool _isUserDisposable;
        private string _ipSelected;
        private readonly object _syncObject = new object();

        private readonly UserMenuTitle usTop = new UserMenuTitle();
        private readonly ComboBox cboSubunits = new ComboBox();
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

        protected ViewA2300ChartBase(string title)
        {
            SuspendLayout();
            Font = new Font("Segoe UI", 9F);
            BackColor = SystemColors.Window;
            Size = new Size(640, 420);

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
            cboSubunits.DropDownStyle = ComboBoxStyle.DropDownList;
            cboSubunits.Dock = DockStyle.Left;
            cboSubunits.Width = 260;
            cboSubunits.DisplayMember = "Display";
            cboSubunits.ValueMember = "Value";
            cboSubunits.SelectedIndexChanged += (s, e) => RefreshMany();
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
            pTop.Controls.AddRange(new Control[] { cboSubunits, cbAutoRefresh, usReset });

            Chart.Dock = DockStyle.Fill;
            Chart.ChartAreas.Add(new ChartArea("Main"));
            Chart.Legends.Add(new Legend("Main") { Docking = Docking.Bottom });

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
        /// Whether a subunit of this kind is offered beside the main unit.
        /// </summary>
        protected abstract bool IsShown(ManagedSubunitType type);

        protected virtual bool HasMainUnit => true;

        /// <summary>
        /// The data of the main unit (MainUnitID) or of a subunit.
        /// </summary>
        protected abstract TData GetData(A2300Device device, ushort unitID);

        protected abstract void Fill(TData data);

        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (_ipSelected == singleAddress) return false;
            _ipSelected = singleAddress;
            Chart.Series.Clear();
            if (string.IsNullOrEmpty(_ipSelected)) return true;

            WatchableHandler.From(AccuraType.A2300).Refresh<List<ItemA2300SubunitStateInfo>>(new[] { _ipSelected },
                d => ((A2300Device)d).GetSubunitStateInfoList(), (ts, list) =>
                {
                    var units = list.FirstOrDefault() ?? new List<ItemA2300SubunitStateInfo>();
                    var items = units
                        .Where(f => IsShown(f.UnitType.GetProductType()))
                        .OrderBy(f => f.UnitID)
                        .Select(f => new { Display = $"[{f.UnitID}] A2350-{SubunitTypeTranslater.GetModelName(f.UnitType)}", Value = f.UnitID })
                        .ToList();
                    if (HasMainUnit) items.Insert(0, new { Display = "A2300 Main", Value = MainUnitID });
                    cboSubunits.DataSource = items;
                    if (items.Count == 0) RefreshMany();
                });
            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
        }

        public void RefreshMany()
        {
            if (string.IsNullOrEmpty(_ipSelected)) return;
            var unitID = cboSubunits.SelectedValue as ushort?;
            if (unitID == null) return;
            lock (_syncObject)
            {
                usReset.Enabled = false;
                WatchableHandler.From(AccuraType.A2300).Refresh<TData>(new[] { _ipSelected }, d => GetData((A2300Device)d, unitID.Value), (ts, list) =>
                {
                    usBottom.Text = $"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    usReset.Enabled = true;
                    var data = list.FirstOrDefault();
                    if (data != null) Fill(data);
                });
            }
        }

        /// <summary>
        /// Replaces the chart's series by one of the given points.
        /// </summary>
        protected Series SetSeries(string name, SeriesChartType type, Color color, IEnumerable<double> values, int index = 0)
        {
            var series = Chart.Series.FindByName(name);
            if (series == null)
            {
                series = new Series(name) { ChartType = type, Color = color, BorderWidth = 2, ChartArea = "Main", Legend = "Main" };
                Chart.Series.Add(series);
            }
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
