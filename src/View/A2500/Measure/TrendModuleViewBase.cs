using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.Modbus.A3500E;
using LanvoNix.Presentation;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A2500.Measure
{
    /// <summary>
    /// A chart of one module of the selected meter, as TrendPhasorView shows the phasors: the
    /// module list (the main unit first) is read when the meter is assigned, and Refresh reads the
    /// chosen module and draws it.
    /// </summary>
    [ToolboxItem(false)]
    public abstract class TrendModuleViewBase<T> : UserControl, IPollableAlias, IPollable where T : class
    {
        protected sealed class InnerModuleItem
        {
            public ushort ModuleID { get; set; }
            public ModuleType ModuleType { get; set; }
            public string Display { get; set; }
            public override string ToString() => Display;
        }

        private readonly object _syncObject = new object();
        private string _ipSelected;
        private int _count;
        private bool _isUserDisposable;

        protected readonly Chart chtMain = new Chart();
        private readonly UserMenuTitle usTop = new UserMenuTitle();
        private readonly ComboBox cboSubunits = new ComboBox();
        private readonly UserPanelTrail pBottom = new UserPanelTrail();
        private readonly UserButtonTrail ubReset = new UserButtonTrail();
        private readonly UserLoading userLoading = new UserLoading();
        private readonly UserLabel usBottom = new UserLabel();
        private readonly UserButtonExit ubClose = new UserButtonExit();

        public AccuraType Alias { get; set; }

        public bool IsUserDisposable
        {
            get => _isUserDisposable;
            set { _isUserDisposable = value; ubClose.Visible = value; }
        }

        protected TrendModuleViewBase(string title)
        {
            SuspendLayout();
            AutoScaleMode = AutoScaleMode.None;
            BackColor = SystemColors.Window;
            Font = new Font("Segoe UI", 9F);
            Size = new Size(900, 520);

            usTop.Dock = DockStyle.Top;
            usTop.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            usTop.Size = new Size(900, 24);
            usTop.Text = title;
            ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubClose.Location = new Point(880, 4);
            ubClose.Size = new Size(16, 16);
            ubClose.Visible = false;
            ubClose.Click += (s, e) =>
            {
                lock (_syncObject)
                {
                    if (!(Parent is Panel p)) return;
                    p.Controls.Remove(this);
                    Dispose();
                }
            };

            chtMain.Dock = DockStyle.Fill;
            chtMain.ChartAreas.Add(new ChartArea("area"));
            chtMain.Legends.Add(new Legend("legend") { Docking = Docking.Top });

            cboSubunits.DropDownStyle = ComboBoxStyle.DropDownList;
            cboSubunits.Location = new Point(12, 12);
            cboSubunits.Size = new Size(300, 22);
            cboSubunits.SelectedIndexChanged += (s, e) => RefreshMany();
            ubReset.Text = "Refresh"; ubReset.Size = new Size(65, 22); ubReset.Location = new Point(823, 12);
            ubReset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            userLoading.Size = new Size(25, 22); userLoading.Location = new Point(795, 12); userLoading.Visible = false;
            userLoading.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            usBottom.Dock = DockStyle.Bottom; usBottom.Size = new Size(876, 15);
            usBottom.Font = new Font("Segoe UI", 8F); usBottom.ForeColor = Color.White; usBottom.Alignment = StringAlignment.Far;
            ubReset.Click += (s, e) => RefreshMany();
            pBottom.Dock = DockStyle.Bottom;
            pBottom.Size = new Size(900, 52);
            pBottom.Padding = new Padding(12, 1, 12, 1);
            pBottom.Controls.AddRange(new Control[] { cboSubunits, userLoading, ubReset, usBottom });

            Controls.Add(chtMain);
            Controls.Add(ubClose);
            Controls.Add(usTop);
            Controls.Add(pBottom);
            ResumeLayout(false);
        }

        /// <summary>
        /// Module types this chart can show.
        /// </summary>
        protected abstract bool IsShown(ModuleType type);

        protected abstract T GetData(A2500Measure device, InnerModuleItem module);

        protected abstract void Fill(T data);

        protected Series AddSeries(string name, SeriesChartType type)
        {
            var series = new Series(name) { ChartType = type, ChartArea = "area", Legend = "legend" };
            chtMain.Series.Add(series);
            return series;
        }

        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (_ipSelected == singleAddress) return false;
            _ipSelected = singleAddress;
            AssignSubunits();
            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null) { } // NO-OP

        private void AssignSubunits()
        {
            if (_ipSelected == null) return;
            lock (_syncObject)
            {
                WatchableHandler.From(Alias).Refresh<List<InnerModuleItem>>(new List<string> { _ipSelected }, (d, token) =>
                {
                    A2500Measure device = new TamperedModbus(Alias, d);
                    var list = new List<InnerModuleItem> { new InnerModuleItem { ModuleID = _MyConstants.MCU_ID, ModuleType = ModuleType.MCU, Display = " \tA2500 Main" } };
                    list.AddRange(device.GetUnitInfo()
                        .Where(f => f != null && f.OperState != ModuleOperState.Unidentified && IsShown(f.ModuleType))
                        .Select(f => new InnerModuleItem { ModuleID = f.ModuleID, ModuleType = f.ModuleType, Display = $"[{f.ModuleID:00}]\t{f.Model}" }));
                    return list;
                }, CancellationToken.None, (ts, data) =>
                {
                    cboSubunits.Items.Clear();
                    foreach (var item in data.FirstOrDefault()?.Data ?? new List<InnerModuleItem>())
                        cboSubunits.Items.Add(item);
                    if (cboSubunits.Items.Count > 0) cboSubunits.SelectedIndex = 0;
                });
            }
        }

        public void RefreshMany()
        {
            var module = cboSubunits.SelectedItem as InnerModuleItem;
            if (_ipSelected == null || module == null) return;
            lock (_syncObject)
            {
                new Task(() => { ubReset.Enabled = false; userLoading.Visible = true; }).RunSynchronously();

                WatchableHandler.From(Alias).Refresh<T>(new List<string> { _ipSelected }, (d, token) =>
                {
                    A2500Measure device = new TamperedModbus(Alias, d);
                    return GetData(device, module);
                }, CancellationToken.None, (ts, data) =>
                {
                    usBottom.Text = $"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    foreach (var series in chtMain.Series) series.Points.Clear();
                    var item = data.FirstOrDefault()?.Data;
                    if (item != null) Fill(item);
                    ubReset.Enabled = true;
                    userLoading.Visible = false;
                });
            }
        }
    }
}
