using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A2700.Common.Graph
{
    /// <summary>
    /// A graph screen of the selected meter: the main unit or one of its connected units is picked
    /// in the combo box, Refresh reads it and draws it (one series per phase).
    /// </summary>
    [ToolboxItem(false)]
    public abstract class GraphViewPlain<TData> : UserControl, IPollable where TData : class
    {
        /// <summary>The main unit's entry in the unit list.</summary>
        protected const ushort PT_UNIT_ID = 65535;

        readonly object _syncObject = new object();
        string _ipSelected;
        int _count;
        bool _isUserDisposable;

        readonly UserMenuTitle usTop = new UserMenuTitle { Dock = DockStyle.Top, Height = 24 };
        readonly Panel pTop = new Panel { Dock = DockStyle.Top, Height = 34 };
        readonly UserButtonExit ubClose = new UserButtonExit { Visible = false };
        readonly UserButtonTrail ubReset = new UserButtonTrail { Text = "Refresh" };
        readonly ComboBox cboSubunits = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Display", ValueMember = "Value" };
        readonly UserShape usBottom = new UserShape { Dock = DockStyle.Bottom };
        protected readonly Chart chtGraph = new Chart { Dock = DockStyle.Fill, BackColor = Color.White };

        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set { _isUserDisposable = value; ubClose.Visible = value; }
        }

        protected GraphViewPlain(string title)
        {
            BackColor = Color.White;
            Size = new Size(900, 560);
            usTop.Text = title;
            cboSubunits.SetBounds(PlainRows.MARGIN, 6, 220, 24);
            ubReset.SetBounds(2 * PlainRows.MARGIN + 220, 4, 90, 26);
            ubClose.SetBounds(Width - 30, 4, 24, 24);
            ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            pTop.Controls.AddRange(new Control[] { cboSubunits, ubReset, ubClose });
            chtGraph.ChartAreas.Add(new ChartArea("main"));
            chtGraph.Legends.Add(new Legend("legend") { Docking = Docking.Top });
            Controls.Add(chtGraph);
            Controls.Add(pTop);
            Controls.Add(usTop);
            Controls.Add(usBottom);
            ShowUnits(new List<DataA2700Subunit>());

            ubReset.Click += (s, e) => RefreshMany();
            cboSubunits.SelectionChangeCommitted += (s, e) => RefreshMany();
            ubClose.Click += (s, e) =>
            {
                var parent = Parent as Panel;
                if (parent == null) return;
                lock (_syncObject)
                {
                    parent.Controls.Remove(this);
                    Dispose();
                }
            };
        }

        /// <summary>Reads the main unit (unit = null) or the given unit.</summary>
        protected abstract TData GetData(ModbusTcpClient d, DataA2700Subunit unit);

        protected abstract void Draw(TData data);

        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (_ipSelected == singleAddress) return false;
            _ipSelected = singleAddress;
            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
        }

        public void RefreshMany()
        {
            var unit = cboSubunits.SelectedValue as DataA2700Subunit;
            lock (_syncObject)
            {
                ubReset.Enabled = false;
                WatchableHandler.From(AccuraType.A2700, 0).Refresh<Tuple<List<DataA2700Subunit>, TData>>(new[] { _ipSelected }, d =>
                {
                    var units = new A2700Unit(d).GetUnitPListConnected()
                        .Select(f => new DataA2700Subunit { UnitID = f.SubunitID, RatingCurrent = f.RatingCurrentP, ModuleType = f.ModuleTypeP })
                        .ToList();
                    var target = unit == null || unit.UnitID == PT_UNIT_ID ? null : units.FirstOrDefault(f => f.UnitID == unit.UnitID);
                    return Tuple.Create(units, GetData(d, target));
                }, (ts, list) =>
                {
                    var answer = list?.FirstOrDefault();
                    if (answer != null)
                    {
                        ShowUnits(answer.Item1);
                        AResult.Try(() => Draw(answer.Item2), true);
                    }
                    usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    ubReset.Enabled = true;
                }, true);
            }
        }

        void ShowUnits(List<DataA2700Subunit> units)
        {
            var selected = (cboSubunits.SelectedValue as DataA2700Subunit)?.UnitID ?? PT_UNIT_ID;
            var items = new[] { new { Display = "A2700 Main", Value = new DataA2700Subunit { UnitID = PT_UNIT_ID } } }
                .Concat(units.Select(f => new { Display = f.MakeDisplay(" "), Value = f }))
                .ToList();
            cboSubunits.DataSource = items;
            cboSubunits.SelectedIndex = Math.Max(0, items.FindIndex(f => f.Value.UnitID == selected));
        }

        /// <summary>Replaces the chart's series by one per (name, points).</summary>
        protected void SetSeries(SeriesChartType type, params Tuple<string, Color, IEnumerable<double>>[] series)
        {
            chtGraph.Series.Clear();
            foreach (var s in series.Where(f => f.Item3 != null))
            {
                var item = new Series(s.Item1) { ChartType = type, Color = s.Item2, BorderWidth = 2 };
                var x = 0;
                foreach (var y in s.Item3)
                    item.Points.AddXY(x++, y);
                chtGraph.Series.Add(item);
            }
        }

        protected static Tuple<string, Color, IEnumerable<double>> S(string name, int color, IEnumerable<double> values)
        {
            return Tuple.Create(name, _ConstantsGraph.ColorListBasic[color], values);
        }
    }

    /// <summary>
    /// Harmonics of the main unit (voltages and currents) or of a motor unit (currents), order by
    /// order.
    /// </summary>
    public class ViewHarmonics : GraphViewPlain<DataA2700Harmonics>
    {
        public ViewHarmonics() : base("Harmonics Data") { }

        protected override DataA2700Harmonics GetData(ModbusTcpClient d, DataA2700Subunit unit)
        {
            var view = new A2700View(d);
            return unit == null
                ? new DataA2700Harmonics { UnitID = PT_UNIT_ID, DataMain = view.GetMainHarmonics(), Wiring = view.GetMainWiringMode() }
                : new DataA2700Harmonics { UnitID = unit.UnitID, UnitInfo = unit, DataUnit = view.GetUnitHarmonics(unit.UnitID, CancellationToken.None) };
        }

        protected override void Draw(DataA2700Harmonics data)
        {
            Func<float[], IEnumerable<double>> v = f => f?.Select(g => (double)g);
            if (data.DataMain != null)
            {
                var m = data.DataMain;
                SetSeries(SeriesChartType.Column, S("V A", 0, v(m.VoltageA_Harmonics)), S("V B", 1, v(m.VoltageB_Harmonics)), S("V C", 2, v(m.VoltageC_Harmonics)),
                    S("I A", 3, v(m.CurrentA_Harmonics)), S("I B", 4, v(m.CurrentB_Harmonics)), S("I C", 5, v(m.CurrentC_Harmonics)));
            }
            else if (data.DataUnit != null)
            {
                var u = data.DataUnit;
                SetSeries(SeriesChartType.Column, S("I A", 3, v(u.CurrentA_Harmonics)), S("I B", 4, v(u.CurrentB_Harmonics)), S("I C", 5, v(u.CurrentC_Harmonics)));
            }
        }
    }

    /// <summary>
    /// Two cycles of the waveform of the main unit (voltages and currents) or of a motor unit
    /// (currents), each sample times its scale factor.
    /// </summary>
    public class ViewWaveform : GraphViewPlain<DataA2700Waveform>
    {
        public ViewWaveform() : base("Waveform Data") { }

        protected override DataA2700Waveform GetData(ModbusTcpClient d, DataA2700Subunit unit)
        {
            var view = new A2700View(d);
            return unit == null
                ? new DataA2700Waveform { UnitID = PT_UNIT_ID, DataMain = view.GetMainWaveform(), Wiring = view.GetMainWiringMode() }
                : new DataA2700Waveform { UnitID = unit.UnitID, UnitInfo = unit, DataUnit = view.GetUnitWaveform(unit.UnitID, CancellationToken.None) };
        }

        protected override void Draw(DataA2700Waveform data)
        {
            Func<short[], float, short[], float, IEnumerable<double>> w = (a, fa, b, fb) =>
                (a ?? new short[0]).Select(f => f * (double)fa).Concat((b ?? new short[0]).Select(f => f * (double)fb));
            if (data.DataMain != null)
            {
                var c1 = data.DataMain.First;
                var c2 = data.DataMain.Second;
                SetSeries(SeriesChartType.Line,
                    S("V A", 0, w(c1.VoltageA_Waveform, c1.VoltageA_ScaleFactor, c2.VoltageA_Waveform, c2.VoltageA_ScaleFactor)),
                    S("V B", 1, w(c1.VoltageB_Waveform, c1.VoltageB_ScaleFactor, c2.VoltageB_Waveform, c2.VoltageB_ScaleFactor)),
                    S("V C", 2, w(c1.VoltageC_Waveform, c1.VoltageC_ScaleFactor, c2.VoltageC_Waveform, c2.VoltageC_ScaleFactor)),
                    S("I A", 3, w(c1.CurrentA_Waveform, c1.CurrentA_ScaleFactor, c2.CurrentA_Waveform, c2.CurrentA_ScaleFactor)),
                    S("I B", 4, w(c1.CurrentB_Waveform, c1.CurrentB_ScaleFactor, c2.CurrentB_Waveform, c2.CurrentB_ScaleFactor)),
                    S("I C", 5, w(c1.CurrentC_Waveform, c1.CurrentC_ScaleFactor, c2.CurrentC_Waveform, c2.CurrentC_ScaleFactor)));
            }
            else if (data.DataUnit != null)
            {
                var c1 = data.DataUnit.First;
                var c2 = data.DataUnit.Second;
                SetSeries(SeriesChartType.Line,
                    S("I A", 3, w(c1.CurrentA_Waveform, c1.CurrentA_ScaleFactor, c2.CurrentA_Waveform, c2.CurrentA_ScaleFactor)),
                    S("I B", 4, w(c1.CurrentB_Waveform, c1.CurrentB_ScaleFactor, c2.CurrentB_Waveform, c2.CurrentB_ScaleFactor)),
                    S("I C", 5, w(c1.CurrentC_Waveform, c1.CurrentC_ScaleFactor, c2.CurrentC_Waveform, c2.CurrentC_ScaleFactor)));
            }
        }
    }
}
