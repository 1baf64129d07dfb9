/*
 * Shows a live phasor diagram and a value table for one device, polled over Modbus RTU. The timer
 * tick or the Refresh button calls RefreshMany, which reads phasor data through GetLambda and
 * hands the result to FillPhasor and FillLegend. Both of these address the six phasors and the
 * legend rows by fixed index, so InitializePhasor and InitializeLegend must run first. _isRunning
 * stops a timer tick from starting a poll while one is in progress. The wiring mode read by
 * SetWiringMode decides whether the voltage rows use phase or line-to-line names.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Threading.Tasks;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3300E;
using LanvoNix.Modbus.Shared;
using LanvoNix.Presentation;
using LanvoNix.View.Handler;

using static LanvoNix.View.A3300E.Graph._ConstantsGraph;

namespace LanvoNix.View.A3300E.Graph
{
    [ToolboxItem(false)]
    public partial class ViewA3300EPhasorV2 : UserControl, IPollableRtu, IReportee<SharedTypeA3300>
    {
        #region Declare Variables.

        #region Dependency

        /// <summary>
        /// Counts finished poll callbacks, including those that skip the status line, and is shown
        /// in the status text as "#n".
        /// </summary>
        private int _count = 0;

        /// <summary>
        /// When set, the setter also shows or hides the close button, which is hidden in the
        /// designer.
        /// </summary>
        private bool _isUserDisposable = false;
        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        /// <summary>
        /// Set true when a poll starts and false in the callback's finally block; timUpdate_Tick
        /// skips its poll while it is true.
        /// </summary>
        private bool _isRunning = false;

        /// <summary>
        /// Lock shared by RefreshMany and ubClose_Click, so removing and disposing the control does
        /// not run while a poll is being started.
        /// </summary>
        private readonly object _syncObject = new object();

        /// <summary>
        /// Holds at most one address, because both AssignMany overloads keep only the first.
        /// </summary>
        protected List<string> _listDevAddr = new List<string>();

        /// <summary>
        /// Nullable, but FillLegend treats null as 3P4W.
        /// </summary>
        private WiringMode? _wiringMode = WiringMode.Wiring_3P4W;

        #endregion

        #endregion

        #region Constructor.

        public ViewA3300EPhasorV2()
        {
            InitializeComponent();

            // Builds userPhasor1.Values with six entries; every later Values[n] access depends on
            // this list.
            InitializePhasor();

            // Replaces the designer's legend columns and items with the layout that FillPhasor and
            // FillLegend index into.
            InitializeLegend();

            _isRunning = false;

            // The designer leaves cbAutoRefresh checked, so the 1000 ms timer runs from the start
            // and the manual Refresh panel starts disabled.
            timUpdate.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;

            // Builds the two-line label drawn beside each arrow: magnitude on the first line,
            // angle on the second.
            userPhasor1.FormatText = (item) =>
            {
                if (item == null) return string.Empty;
                
                dynamic magnitude;
                // The magnitude formatter depends on the domain; a phasor whose domain is neither
                // voltage nor current gets an empty label.
                switch (item.Domain)
                {
                    case ValuePhasor.DomainType.Voltage:
                        magnitude = ConvVoltForPhasor.FormatHandler(item.LineLength);
                        break;
                    case ValuePhasor.DomainType.Current:
                        magnitude = ConvCurrForPhasor.FormatHandler(item.LineLength);
                        break;
                    default:
                        return string.Empty;
                }                
                dynamic angle = ConvAngleForPhasor.FormatHandler(item.Angle);

                return string.Format("{0}\r\n{1}", magnitude, angle);
            };
        }

        #endregion

        #region Handlers.
        
        /// <summary>
        /// Uses only the first address. The call returns early when that first element matches the
        /// stored list. Example: stored ["a"] and input ["a","b"] gives Take(1) = ["a"], so nothing
        /// changes. An empty input clears the stored list, and the address box then gets null from
        /// FirstOrDefault.
        /// </summary>
        public void AssignMany(List<string> deviceAddresses)
        {
            var deviceAddress = deviceAddresses.Take(1);

            if (deviceAddress.SequenceEqual(_listDevAddr)) return;

            _listDevAddr = new List<string>(deviceAddresses.Take(1));

            var TEMP_IP_ADDRESS = _listDevAddr.FirstOrDefault();
            usCurrDevAddr.Text = TEMP_IP_ADDRESS;
            
            SetWiringMode();
        }

        /// <summary>
        /// Returns true only when the address actually changed. A null or empty address blanks the
        /// address box but keeps the stored address. The match against the stored address uses
        /// string.Equals, which is case-sensitive.
        /// </summary>
        public bool AssignMany(string deviceAddress, List<string> deviceAddresses)
        {
            if (deviceAddress == null || deviceAddress == string.Empty)
            {
                usCurrDevAddr.Text = string.Empty;
                return false;
            }

            if (deviceAddress.Equals(_listDevAddr.FirstOrDefault())) return false;

            _listDevAddr = new List<string>() { deviceAddress };

            var TEMP_IP_ADDRESS = _listDevAddr.FirstOrDefault();
            usCurrDevAddr.Text = TEMP_IP_ADDRESS;

            SetWiringMode();

            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
        }
        
        public void RefreshMany()
        {
            // Copies the address list so a later AssignMany, which replaces _listDevAddr, does not
            // alter the list used by this poll.
            var lstAddress = _listDevAddr.ToList();
            
            lock (_syncObject)
            {
                // RunSynchronously completes this body before the poll starts, so _isRunning is
                // true and Refresh is disabled before any callback can reset them.
                new Task(() =>
                {
                    _isRunning = true;

                    usReset.Enabled = false;

                }).RunSynchronously();
                
                // GetLambda is run for each address. The callback receives the elapsed poll time
                // and the list of results.
                WatchableHandlerRtu.Create()
                    .Refresh<StuffA3300EWaveformData>(lstAddress, GetLambda, (ts, list) =>
                    {
                        // This return happens before the try block, so _count, the status line,
                        // _isRunning and the Refresh button are all left as they were.
                        if (IsParentsForceDisposed()) return;

                        bool skipPrint = false;
                        var stopWatch = Stopwatch.StartNew();
                        try
                        {
                            // With no results, FillPhasor and FillLegend are called with null,
                            // which zeroes every phasor and its table row. The finally block still
                            // prints the status line.
                            if (list.Count <= 0)
                            {
                                FillPhasor(null);
                                FillLegend(null);
                                return;
                            }

                            // A null first result keeps the previous drawing and skips the status
                            // line. _count still increments and Refresh is re-enabled.
                            var data = list.ElementAtOrDefault(0);
                            if (data == null)
                            {
                                skipPrint = true;
                                return;
                            }

                            FillPhasor(data);
                            FillLegend(data);
                        }
                        finally
                        {
                            _count++;
                            if (!skipPrint)
                            {
                                // Adds the drawing time to the reported poll time. Example: ts 180
                                // ms and 12 ms spent filling gives "192 ms" with f0 formatting.
                                var remainedMs = stopWatch.ElapsedMilliseconds;
                                var requiredMs = ts.TotalMilliseconds;

                                var totalMs = remainedMs + requiredMs;
                                usBottom.Text = $"Refresh | #{_count} | {DateTime.Now:HH:mm:ss} | {totalMs:f0} ms";
                            }
                            _isRunning = false;

                            usReset.Enabled = true;
                            usReset.Focus();
                        }
                    });
            }            
        }

        /// <summary>
        /// Only a wiring-mode change is handled: the mode is read again, then a full poll redraws
        /// the labels and values.
        /// </summary>
        public void RenewControl(List<string> ipAddresses, SharedTypeA3300 sharedDataType)
        {
            switch (sharedDataType)
            {
                case SharedTypeA3300.WiringMode:
                    SetWiringMode();
                    RefreshMany();
                    break;
            }
        }

        /// <summary>
        /// Called once per device client. It wraps the client in an A3300EDevice and returns only
        /// the phasor data.
        /// </summary>
        private StuffA3300EWaveformData GetLambda(ModbusRtuClient d)
        {
            var instance = new A3300EDevice(d);

            return new StuffA3300EWaveformData()
            {
                Phasor = instance.GetPhasorData(),
            };
        }

        #endregion

        #region Set Controls.

        /// <summary>
        /// Fixes the Values order: 0 to 2 are voltage A, B and C, and 3 to 5 are current A, B and
        /// C. FillPhasor, SetVisible and the checkbox handlers all rely on these indices. Color i
        /// comes from ColorListAll[i], the same index InitializeLegend uses, so each table swatch
        /// matches its arrow.
        /// </summary>
        private void InitializePhasor()
        {
            var phasorVoltageA = new ValuePhasor { Phase = ValuePhasor.PhaseType.A, Domain = ValuePhasor.DomainType.Voltage, LineEndCap = LineCap.ArrowAnchor, LineWidth = 4f, LineColor = ColorListAll[0] };
            var phasorVoltageB = new ValuePhasor { Phase = ValuePhasor.PhaseType.B, Domain = ValuePhasor.DomainType.Voltage, LineEndCap = LineCap.ArrowAnchor, LineWidth = 4f, LineColor = ColorListAll[1] };
            var phasorVoltageC = new ValuePhasor { Phase = ValuePhasor.PhaseType.C, Domain = ValuePhasor.DomainType.Voltage, LineEndCap = LineCap.ArrowAnchor, LineWidth = 4f, LineColor = ColorListAll[2] };
            var phasorCurrentA = new ValuePhasor { Phase = ValuePhasor.PhaseType.A, Domain = ValuePhasor.DomainType.Current, LineEndCap = LineCap.ArrowAnchor, LineWidth = 4f, LineColor = ColorListAll[3] };
            var phasorCurrentB = new ValuePhasor { Phase = ValuePhasor.PhaseType.B, Domain = ValuePhasor.DomainType.Current, LineEndCap = LineCap.ArrowAnchor, LineWidth = 4f, LineColor = ColorListAll[4] };
            var phasorCurrentC = new ValuePhasor { Phase = ValuePhasor.PhaseType.C, Domain = ValuePhasor.DomainType.Current, LineEndCap = LineCap.ArrowAnchor, LineWidth = 4f, LineColor = ColorListAll[5] };
            userPhasor1.Values = new List<ValuePhasor>() { phasorVoltageA, phasorVoltageB, phasorVoltageC, phasorCurrentA, phasorCurrentB, phasorCurrentC };

            // Label visibility starts out matching the checkbox, which the designer leaves
            // checked.
            userPhasor1.LabelVisible = cbShowLabel.Checked;
        }
        
        /// <summary>
        /// Legend 0 holds the voltage rows and legend 1 the current rows. A legend missing from the
        /// chart is skipped. Each legend gets five columns: symbol, name, magnitude, angle and a
        /// 20-wide spacer. Each row has four cells: 0 symbol, 1 name, 2 magnitude and 3 angle.
        /// FillLegend writes cell 1, and FillPhasor writes cells 2 and 3.
        /// </summary>
        private void InitializeLegend()
        {
            // One Font instance is shared by every legend, header and title set below.
            var font = new Font("Segoe UI", 8f);
            
            var series = new []
            {
                new { IdxLegend  = 0,
                    Header       = "Magnitude\n[V]",
                    List         = new[] {
                        new { IndexColor = 0, Tag = "V A" }, new { IndexColor = 1, Tag = "V B" }, new { IndexColor = 2, Tag = "V C" },
                }},
                new { IdxLegend  = 1,
                    Header       = "Magnitude\n[A]",
                    List         = new[] {
                        new { IndexColor = 3, Tag = "I A" }, new { IndexColor = 4, Tag = "I B" }, new { IndexColor = 5, Tag = "I C" },
                }},
            };

            foreach (var d in series)
            {
                var legend = chtLegend.Legends.ElementAtOrDefault(d.IdxLegend);
                if (legend == null) continue;

                legend.Alignment = StringAlignment.Near;
                legend.BorderColor = Color.White;
                legend.Docking = Docking.Left;
                legend.Font = font;
                legend.HeaderSeparator = LegendSeparatorStyle.Line;
                legend.HeaderSeparatorColor = SystemColors.ActiveBorder;
                legend.IsTextAutoFit = false;
                legend.LegendStyle = LegendStyle.Table;
                legend.MaximumAutoSize = 100f;
                legend.TableStyle = LegendTableStyle.Tall;
                legend.TitleFont = font;

                // Clearing first means the designer's columns are not kept alongside these.
                legend.CellColumns.Clear();

                legend.CellColumns.Add(new LegendCellColumn());
                legend.CellColumns.Add(new LegendCellColumn { HeaderFont = font, HeaderAlignment = StringAlignment.Far, HeaderText = "", MinimumWidth = 320 });
                legend.CellColumns.Add(new LegendCellColumn { HeaderFont = font, HeaderAlignment = StringAlignment.Far, HeaderText = d.Header, MinimumWidth = 450 });
                legend.CellColumns.Add(new LegendCellColumn { HeaderFont = font, HeaderAlignment = StringAlignment.Far, HeaderText = "Angle\n[deg]", MinimumWidth = 400 });
                legend.CellColumns.Add(new LegendCellColumn { MinimumWidth = 20 });

                legend.CustomItems.Clear();

                foreach (var item in d.List)
                {
                    var litem = new LegendItem
                    { 
                        Color = ColorListAll[item.IndexColor],
                        BorderWidth = 3,
                        ImageStyle = LegendImageStyle.Line,
                        Tag = item.Tag
                    };
                    litem.Cells.Add(new LegendCell { CellType = LegendCellType.SeriesSymbol, });
                    litem.Cells.Add(new LegendCell { CellType = LegendCellType.Text, Alignment = ContentAlignment.MiddleLeft, Text = item.Tag });
                    litem.Cells.Add(new LegendCell { CellType = LegendCellType.Text, Alignment = ContentAlignment.MiddleRight });// Magnitude of Voltage or Current
                    litem.Cells.Add(new LegendCell { CellType = LegendCellType.Text, Alignment = ContentAlignment.MiddleRight });// Angle
                    legend.CustomItems.Add(litem);
                }
            }
        }
        
        #endregion

        #region Set Widgets.

        /// <summary>
        /// A null argument becomes an empty data object, so every X and Y falls back to 0. The
        /// diagram and table then show zero values rather than stale ones.
        /// </summary>
        private void FillPhasor(StuffA3300EWaveformData data)
        {
            data = data ?? new StuffA3300EWaveformData();

            userPhasor1.Values[0].X = data?.Phasor?.Voltage_PhaseA_X ?? 0f;
            userPhasor1.Values[0].Y = data?.Phasor?.Voltage_PhaseA_Y ?? 0f;

            userPhasor1.Values[1].X = data?.Phasor?.Voltage_PhaseB_X ?? 0f;
            userPhasor1.Values[1].Y = data?.Phasor?.Voltage_PhaseB_Y ?? 0f;

            userPhasor1.Values[2].X = data?.Phasor?.Voltage_PhaseC_X ?? 0f;
            userPhasor1.Values[2].Y = data?.Phasor?.Voltage_PhaseC_Y ?? 0f;

            userPhasor1.Values[3].X = data?.Phasor?.Current_PhaseA_X ?? 0f;
            userPhasor1.Values[3].Y = data?.Phasor?.Current_PhaseA_Y ?? 0f;

            userPhasor1.Values[4].X = data?.Phasor?.Current_PhaseB_X ?? 0f;
            userPhasor1.Values[4].Y = data?.Phasor?.Current_PhaseB_Y ?? 0f;

            userPhasor1.Values[5].X = data?.Phasor?.Current_PhaseC_X ?? 0f;
            userPhasor1.Values[5].Y = data?.Phasor?.Current_PhaseC_Y ?? 0f;

            // Maps each phasor to its legend and row. Example: IdxPhasor 4 writes
            // Legends[1].CustomItems[1], the "I B" row.
            var series = new[] {
                new {
                    IdxLegend  = 0,
                    IdxOrder = 0,
                    IdxPhasor  = 0
                },
                new {
                    IdxLegend  = 0,
                    IdxOrder = 1,
                    IdxPhasor  = 1
                },
                new {
                    IdxLegend  = 0,
                    IdxOrder = 2,
                    IdxPhasor  = 2
                },

                new {
                    IdxLegend  = 1,
                    IdxOrder = 0,
                    IdxPhasor  = 3
                },
                new {
                    IdxLegend  = 1,
                    IdxOrder = 1,
                    IdxPhasor  = 4
                },
                new {
                    IdxLegend  = 1,
                    IdxOrder = 2,
                    IdxPhasor  = 5
                },
            };

            foreach (var item in series)
            {
                var phasor = userPhasor1.Values[item.IdxPhasor];
                // Calculate runs on each phasor before its LineLength and Angle are read for the
                // table.
                phasor.Calculate();

                // Cell 2 holds the magnitude and cell 3 the angle, matching the cell order built
                // in InitializeLegend.
                chtLegend
                .Legends[item.IdxLegend]
                .CustomItems[item.IdxOrder]
                .Cells[2].Text = string.Format("{0}", ConvStdUnitCommon.FormatHandler(phasor.LineLength));

                chtLegend
                .Legends[item.IdxLegend]
                .CustomItems[item.IdxOrder]
                .Cells[3].Text = string.Format("{0}", ConvPercent.FormatHandler(phasor.Angle));
            }

            // The new X and Y values show only after this repaint.
            userPhasor1.Invalidate();
        }

        /// <summary>
        /// Does not read its argument. It shows the wiring mode and renames the three voltage rows.
        /// 3P3W uses the line-to-line names AB, BC and CA, and any other mode uses A, B and C. The
        /// same text goes to each checkbox and to legend cell 1.
        /// </summary>
        private void FillLegend(StuffA3300EWaveformData data)
        {
            var wiringMode = _wiringMode ?? WiringMode.Wiring_3P4W;

            usWiring.Text = wiringMode.ToDisplayString() ?? "";
            
            if (wiringMode == WiringMode.Wiring_3P3W)
            {
                cbVPhaseA.Text = chtLegend.Legends[0].CustomItems[0].Cells[1].Text = "V AB";
                cbVPhaseB.Text = chtLegend.Legends[0].CustomItems[1].Cells[1].Text = "V BC";
                cbVPhaseC.Text = chtLegend.Legends[0].CustomItems[2].Cells[1].Text = "V CA";
            }
            else
            {
                cbVPhaseA.Text = chtLegend.Legends[0].CustomItems[0].Cells[1].Text = "V A";
                cbVPhaseB.Text = chtLegend.Legends[0].CustomItems[1].Cells[1].Text = "V B";
                cbVPhaseC.Text = chtLegend.Legends[0].CustomItems[2].Cells[1].Text = "V C";
            }
        }

        /// <summary>
        /// The index follows the Values order set in InitializePhasor: 0 to 2 for voltage, 3 to 5
        /// for current.
        /// </summary>
        private void SetVisible(int index, bool @checked)
        {
            userPhasor1.Values[index].Visible = @checked;
            userPhasor1.Invalidate();
        }

        #endregion

        #region Etc.

        /// <summary>
        /// Returns true when the parent is not a Panel or no longer lists this control. That
        /// happens after ubClose_Click removes it.
        /// </summary>
        private bool IsParentsForceDisposed()
        {
            var panel = Parent as Panel;
            if (panel == null) return true;

            if (panel.Controls.Contains(this)) return false;

            return true;
        }

        /// <summary>
        /// Uses the shared data stored for the first address and falls back to 3P4W when no data is
        /// returned.
        /// </summary>
        private void SetWiringMode()
        {
            var data = SharedA3300.GetData(_listDevAddr.FirstOrDefault());
            _wiringMode = data != null ? data.WiringMode : WiringMode.Wiring_3P4W;
        }

        #endregion

        #region Events.

        private void timUpdate_Tick(object sender, EventArgs e)
        {
            // Skips this tick while a poll is still running, instead of starting an overlapping
            // one.
            if (_isRunning) return;
            RefreshMany();
        }

        private void usReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        /// <summary>
        /// Only acts when the parent is a Panel. The control is removed from that panel first, so
        /// IsParentsForceDisposed makes any pending poll callback return early.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                var parent = Parent as Panel;
                if (parent == null) return;

                parent.Controls.Remove(this);

                Dispose();
            }
        }

        private void cbAutoRefresh_CheckedChanged(object sender, EventArgs e)
        {
            // The timer and the manual Refresh panel are never both enabled.
            timUpdate.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;
        }

        private void cbVTotal_CheckedChanged(object sender, EventArgs e)
        {
            // Each assignment that changes a box fires that box's own handler, which updates
            // visibility. Unticking a single phase leaves this box as it is.
            cbVPhaseA.Checked = cbVPhaseB.Checked = cbVPhaseC.Checked = cbVTotal.Checked;
        }

        private void cbVPhaseA_CheckedChanged(object sender, EventArgs e)
        {
            SetVisible(0, cbVPhaseA.Checked);
        }

        private void cbVPhaseB_CheckedChanged(object sender, EventArgs e)
        {
            SetVisible(1, cbVPhaseB.Checked);
        }

        private void cbVPhaseC_CheckedChanged(object sender, EventArgs e)
        {
            SetVisible(2, cbVPhaseC.Checked);
        }

        private void cbITotal_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern as the voltage group, driving phasors 3 to 5 through their own
            // handlers.
            cbIPhaseA.Checked = cbIPhaseB.Checked = cbIPhaseC.Checked = cbITotal.Checked;
        }

        private void cbIPhaseA_CheckedChanged(object sender, EventArgs e)
        {
            SetVisible(3, cbIPhaseA.Checked);
        }

        private void cbIPhaseB_CheckedChanged(object sender, EventArgs e)
        {
            SetVisible(4, cbIPhaseB.Checked);
        }

        private void cbIPhaseC_CheckedChanged(object sender, EventArgs e)
        {
            SetVisible(5, cbIPhaseC.Checked);
        }

        private void cbShowLabel_CheckedChanged(object sender, EventArgs e)
        {
            // Changes only whether the arrow labels are drawn; the values in the table are not
            // affected.
            userPhasor1.LabelVisible = cbShowLabel.Checked;
        }

        #endregion
    }
}
