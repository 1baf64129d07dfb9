/*
 * Polls one A2300 device over Modbus TCP and shows its voltage phasors, plus the current phasors
 * of one selected module, as arrows with a legend table of magnitudes and angles. AssignMany picks
 * the device address and wiring mode, AssignSubunits fills the module combo box, and RefreshMany
 * reads phasor data through WatchableHandler and hands it to FillPhasor, which updates the phasor
 * control and the legend. A one-second timer drives AssignSubunits and RefreshMany in a fixed
 * pattern. They share _ipSelected, _unitSelected and _wiring, and both take _syncObject.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Measured;
using LanvoNix.Modbus.Shared;
using LanvoNix.Presentation;
using LanvoNix.View.Handler;
using Legend = System.Windows.Forms.DataVisualization.Charting.Legend;
using LegendCell = System.Windows.Forms.DataVisualization.Charting.LegendCell;
using Title = System.Windows.Forms.DataVisualization.Charting.Title;

namespace LanvoNix.View.A2300.Measured.Graph {
    [ToolboxItem(false)]
    public class ViewA2300PhasorV3 : UserControl, IPollable, IReportee<SharedTypeA2300> {
        /// <summary>
        /// Sentinel module ID for the main PT entry in the combo box. It is not below 40, so
        /// GetLambda never reads CT data for it and AssignSubunits never lists it as a real module.
        /// </summary>
        private const ushort PT_UNIT_ID = 0xFFFF;

        private const string PT_NAME = "A2300 Main";

        /// <summary>
        /// Number of refresh callbacks so far, shown in the bottom status line.
        /// </summary>
        private int _count;

        /// <summary>
        /// Timer ticks since the last module selection. TimUpdate_Tick uses it to decide when to
        /// reload the module list.
        /// </summary>
        private int _counterOfAssign;

        private bool _isUserDisposable;

        /// <summary>
        /// Set while the combo box drop-down is open, so timer ticks do nothing and the list is not
        /// replaced under the user.
        /// </summary>
        private bool _suspendCounter;

        /// <summary>
        /// Set while AssignSubunits rebinds the combo box, so CboSubunits_SelectedIndexChanged
        /// ignores the changes made in code.
        /// </summary>
        private bool _suspendEvent;

        private string _ipSelected;

        /// <summary>
        /// Module whose CT phasor is read. It holds the PT dummy (ID 0xFFFF) when only the main PT
        /// is shown, and null before the first list load.
        /// </summary>
        private DataA2300Subunit _unitSelected;

        /// <summary>
        /// Defaults to 3P4W until shared data for the selected address says otherwise.
        /// </summary>
        private WiringMode _wiring = WiringMode.Wiring_3P4W;

        private IContainer components = null;

        /// <summary>
        /// Shows the close button only when the host lets the user dispose this view.
        /// </summary>
        public bool IsUserDisposable {
            get => _isUserDisposable;
            set {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        /// <summary>
        /// Auto-polling starts checked, so the timer runs at once and the manual Refresh panel
        /// starts disabled. Legend rows start disabled until the first data arrives.
        /// </summary>
        public ViewA2300PhasorV3() {
            InitializeComponent();
            InitializePhasor();
            InitializeLegend();
            timUpdate.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled     = !cbAutoRefresh.Checked;
            foreach(var legend in chtLegend.Legends)
                foreach(var item in legend.CustomItems) item.Enabled = false;

            cboSubunits.InitializeNormal_Alter(StringAlignment.Center, 35);
            cboSubunits.DisplayMember = "Display";
            cboSubunits.ValueMember   = "Value";
            // Label for each phasor arrow: the magnitude, formatted by its voltage or current
            // converter, then the angle on a second line. Any other domain, or a null item, gets
            // no label.
            userPhasor1.FormatText = item => {
                if(item is null) return string.Empty;
                object lineLength;
                switch(item.Domain) {
                    case ValuePhasor.DomainType.Voltage: lineLength = _ConstantsView.ConvVoltForPhasor.FormatHandler(item.LineLength); break;
                    case ValuePhasor.DomainType.Current: lineLength = _ConstantsView.ConvCurrForPhasor.FormatHandler(item.LineLength); break;
                    default:                             return string.Empty;
                }
                var angle = _ConstantsView.ConvAngleForPhasor.FormatHandler(item.Angle);
                return $"{lineLength}\r\n{angle}";
            };
        }

        /// <summary>
        /// Returns false and does nothing when the address is unchanged. Otherwise it reloads the
        /// wiring mode, falling back to 3P4W when there is no shared data, relabels the legend and
        /// reloads the module list.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList) {
            if(_ipSelected == singleAddress) return false;
            _ipSelected     = singleAddress;
            usCurrIPAddr.Text = singleAddress ?? string.Empty;

            var data =  SharedA2300.GetData(_ipSelected);
            _wiring  =  data?.WiringMode ?? WiringMode.Wiring_3P4W;
            FillLegend();
            AssignSubunits();
            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null) {

        }

        private readonly object _syncObject = new object();

        /// <summary>
        /// Reads phasor data for the selected address only, under _syncObject. The Refresh button
        /// stays disabled until the callback's finally block enables it again.
        /// </summary>
        public void RefreshMany() {
            var queries = new List<string> { _ipSelected };
            lock(_syncObject) {
                new Task(() => usReset.Enabled = false)
               .RunSynchronously();

                WatchableHandler.From(DaldadexType.A2300, 0).Refresh<DataA2300Phasor>(queries, GetLambda, (ts, list) => {
                    var isFailed = false;
                    var sw       = Stopwatch.StartNew();
                    try {
                        // No result at all clears the display: FillPhasor(null) zeroes every arrow
                        // and disables every legend row.
                        if(list.Count <= 0) {
                            FillPhasor(null);
                            return;
                        }

                        var data = list.ElementAtOrDefault(0);
                        // A null first result counts as a failure. The display keeps its last
                        // values and the status line is not rewritten, but _count still rises.
                        if(data is null) {
                            isFailed = true;
                            return;
                        }

                        FillPhasor(data);
                    } finally {
                        _count++;
                        if(!isFailed) {
                            // Reported time is the local fill time plus the timespan given by the
                            // handler. For example, 3 ms here plus 120 ms reported shows "123 ms".
                            var elapsed = sw.ElapsedMilliseconds + ts.TotalMilliseconds;
                            usBottom.Text = $"Refresh | #{_count} | {DateTime.Now:HH:mm:ss} | {elapsed:f0} ms";
                        }

                        usReset.Enabled = true;
                        usReset.Focus();
                    }
                }, true);
            }
        }

        /// <summary>
        /// Reacts only to measurement updates, and only when the wiring mode of the selected
        /// address has changed. The legend update is marshalled to the UI thread with BeginInvoke
        /// when this is called from another thread.
        /// </summary>
        public void RenewControl(List<string> ipAddresses, SharedTypeA2300 sharedDataType) {
            if(!sharedDataType.HasFlag(SharedTypeA2300.Measurement)) return;

            var data = SharedA2300.GetData(_ipSelected);
            if(data is null) return;
            if(_wiring == data.WiringMode) return;
            _wiring    = data.WiringMode;

            void act() => FillLegend();
            if(InvokeRequired)
                BeginInvoke((Action)act);
            else
                act();
        }

        /// <summary>
        /// Runs against the device client. The aggregation selection is set before any read. The PT
        /// phasor is always read. The CT phasor is read only for a selected module below 40. For
        /// example, a selected unit 12 gives ModuleID 12 with CT data, while the PT dummy gives
        /// ModuleID 0xFFFF and no CT data.
        /// </summary>
        private DataA2300Phasor GetLambda(ModbusTcpClient d) {
            var device = (A2300Device)d;
            device.SetAggregationSelection(AggregationSelection.BaseAggregation);
            var retval = new DataA2300Phasor { PhasorPT = device.GetPhasorDataPT() };
            if(_unitSelected is not null) {
                var unitID = _unitSelected.UnitID;
                retval.ModuleID    = unitID;
                if(unitID < 40) {
                    retval.ModuleInfo = _unitSelected;
                    var phasorCT  =  device.GetPhasorDataCT(unitID);
                    retval.PhasorCT   =  phasorCT;
                }
            } else {
                retval.ModuleID = PT_UNIT_ID;
            }
            return retval;
        }

        private List<ItemA2300SubunitStateInfo> GetLambdaSubunitStates(ModbusTcpClient d) {
            var device = (A2300Device)d;
            return device.GetAdvancedSubunitStateInfoList();
        }

        /// <summary>
        /// Rebuilds the combo box from the device's subunit states. Optional additional work, such
        /// as RefreshMany from the timer, runs after the list and _unitSelected are updated, so it
        /// sees the new selection.
        /// </summary>
        private void AssignSubunits(Action additional = null) {
            var validItems = new[] { ManagedSubunitType.CT3P, ManagedSubunitType.CT1P2F, ManagedSubunitType.CT1P, ManagedSubunitType.CT1P3, ManagedSubunitType.CT1P3FD, ManagedSubunitType.CT1P3F };

            var queries = new List<string> { _ipSelected };
            lock(_syncObject) {
                _suspendEvent = true;
                WatchableHandler.From(DaldadexType.A2300, 0).Refresh<List<ItemA2300SubunitStateInfo>>(queries, GetLambdaSubunitStates, (ts, list) => {
                    try {
                        _suspendEvent = true;
                        // The PT dummy entry is always first. When no state list comes back it is
                        // the only entry, and it becomes the selection.
                        var unitDummy = new DataA2300Subunit { UnitID = PT_UNIT_ID, UnitType = 0 };
                        var items1    = new[] { new { Display = $" \t{PT_NAME}", Value = (object)unitDummy, UnitID = PT_UNIT_ID } };
                        var states    = list.ElementAtOrDefault(0);
                        if(states is null) {
                            cboSubunits.DataSource = items1;
                            cboSubunits.SelectedValue = items1.Select(f => f.Value).FirstOrDefault();
                            _unitSelected = cboSubunits.SelectedValue as DataA2300Subunit;
                            FillDescription();
                            return;
                        }
                        // Keeps connected modules that resolve to subunit data, have an ID below
                        // 40 and are one of the CT types in validItems, ordered by unit ID.
                        var items2 = states
                                    .Where(f => f.IsConnected == true)
                                    .Select(f => new {
                                        Module   = f.UnitType.GetProductType(),
                                        Value    = DataA2300Subunit.GetDataSubunit(f.UnitID, f.UnitType, f.Optional, states),
                                        UnitID   = f.UnitID,
                                        UnitType = f.UnitType
                                    })
                                    .Where(f => f.Value is not null)
                                    .Where(f => f.UnitID < 40)
                                    .Where(f => validItems.Contains(f.Module))
                                    .OrderBy(f => f.UnitID)
                                    .Select(f => new {
                                        Display = $"[{f.Value.UnitID}]\t{f.Value.UnitFullName}",
                                        Value   = (object)f.Value,
                                        UnitID  = f.UnitID
                                    })
                                    .ToList();

                        // A previously selected module that has disappeared stays in the list as
                        // "Invalid Module", so the selection does not silently jump to another
                        // module.
                        if(_unitSelected is not null && _unitSelected.UnitID != PT_UNIT_ID && items2.All(f => f.UnitID != _unitSelected.UnitID)) items2.Add(new { Display = $"[{_unitSelected.UnitID}]\tInvalid Module", Value = (object)_unitSelected, UnitID = _unitSelected.UnitID });
                        var prev      = cboSubunits.SelectedValue as DataA2300Subunit;
                        var items     = items1.Concat(items2).ToArray();
                        var selection = items.Select(f => f.Value as DataA2300Subunit).FirstOrDefault(f => prev is not null && f is not null && prev.UnitID == f.UnitID); // 선택값 유지
                        cboSubunits.DataSource    = items;
                        // When the previous unit ID is no longer present, the selection falls back
                        // to the first entry, which is the PT dummy.
                        cboSubunits.SelectedValue = selection ?? items.Select(f => f.Value).FirstOrDefault();
                        _unitSelected             = cboSubunits.SelectedValue as DataA2300Subunit ?? unitDummy;
                        FillDescription();
                    } finally {
                        _suspendEvent = false;
                    }

                    additional?.Invoke();
                }, true);
                _suspendEvent = false;
            }
        }

        /// <summary>
        /// The order of Values is the index used by FillPhasor, SetVisible and the check boxes: 0
        /// to 2 are voltage A, B and C, and 3 to 5 are current A, B and C. Colors 0 to 5 match the
        /// legend's IndexColor values.
        /// </summary>
        private void InitializePhasor() {
            var voltPhaseA = new ValuePhasor { Phase = ValuePhasor.PhaseType.A, Domain = ValuePhasor.DomainType.Voltage, LineEndCap = LineCap.ArrowAnchor, LineWidth = 4, LineColor = _ConstantsView.COLOR_LIST[0] };
            var voltPhaseB = new ValuePhasor { Phase = ValuePhasor.PhaseType.B, Domain = ValuePhasor.DomainType.Voltage, LineEndCap = LineCap.ArrowAnchor, LineWidth = 4, LineColor = _ConstantsView.COLOR_LIST[1] };
            var voltPhaseC = new ValuePhasor { Phase = ValuePhasor.PhaseType.C, Domain = ValuePhasor.DomainType.Voltage, LineEndCap = LineCap.ArrowAnchor, LineWidth = 4, LineColor = _ConstantsView.COLOR_LIST[2] };

            var currPhaseA = new ValuePhasor { Phase = ValuePhasor.PhaseType.A, Domain = ValuePhasor.DomainType.Current, LineEndCap = LineCap.ArrowAnchor, LineWidth = 4, LineColor = _ConstantsView.COLOR_LIST[3] };
            var currPhaseB = new ValuePhasor { Phase = ValuePhasor.PhaseType.B, Domain = ValuePhasor.DomainType.Current, LineEndCap = LineCap.ArrowAnchor, LineWidth = 4, LineColor = _ConstantsView.COLOR_LIST[4] };
            var currPhaseC = new ValuePhasor { Phase = ValuePhasor.PhaseType.C, Domain = ValuePhasor.DomainType.Current, LineEndCap = LineCap.ArrowAnchor, LineWidth = 4, LineColor = _ConstantsView.COLOR_LIST[5] };

            userPhasor1.Values = new List<ValuePhasor> { voltPhaseA, voltPhaseB, voltPhaseC, currPhaseA, currPhaseB, currPhaseC };

            userPhasor1.LabelVisible = cbShowLabel.Checked;
        }

        /// <summary>
        /// Rebuilds the designer legends at run time. Legend 0 holds voltage and legend 1 holds
        /// current. Each row gets four cells: a symbol, a label, a magnitude and an angle.
        /// FillPhasor fills the magnitude and angle cells at indices 2 and 3. A missing legend is
        /// skipped.
        /// </summary>
        private void InitializeLegend() {
            var font = new Font("Segoe UI", 8f);

            var items = new[] {
                new { IdxLegend = 0,        Header        = "Magnitude\n[V]", List = new[] { new { IndexColor = 0, Tag = "V A" }, new { IndexColor = 1, Tag = "V B" }, new { IndexColor = 2, Tag = "V C" } } },
                new { IdxLegend = 1,        Header        = "Magnitude\n[A]", List = new[] { new { IndexColor = 3, Tag = "I A" }, new { IndexColor = 4, Tag = "I B" }, new { IndexColor = 5, Tag = "I C" } } },
            };

            foreach(var item in items) {
                var legend = chtLegend.Legends.ElementAtOrDefault(item.IdxLegend);
                if(legend is null) continue;
                legend.Alignment             = StringAlignment.Center;
                legend.BorderColor           = Color.White;
                legend.Docking               = Docking.Left;
                legend.Font                  = font;
                legend.HeaderSeparator       = LegendSeparatorStyle.Line;
                legend.HeaderSeparatorColor  = SystemColors.ActiveBorder;
                legend.IsTextAutoFit         = false;
                legend.LegendStyle           = LegendStyle.Table;
                legend.MaximumAutoSize       = 100f;
                legend.TableStyle            = LegendTableStyle.Tall;
                legend.TitleFont             = font;

                legend.CellColumns.Clear();
                legend.CellColumns.Add(new LegendCellColumn());
                legend.CellColumns.Add(new LegendCellColumn{HeaderFont = font, HeaderAlignment = StringAlignment.Far, HeaderText = ""          , MinimumWidth = 320});
                legend.CellColumns.Add(new LegendCellColumn{HeaderFont = font, HeaderAlignment = StringAlignment.Far, HeaderText = item.Header, MinimumWidth = 520});
                legend.CellColumns.Add(new LegendCellColumn{HeaderFont = font, HeaderAlignment = StringAlignment.Far, HeaderText = "Angle\n[deg]"              , MinimumWidth = 400});
                legend.CellColumns.Add(new LegendCellColumn{                                                                                                      MinimumWidth =  20});

                legend.CustomItems.Clear();
                foreach(var item2 in item.List) {
                    // Tag keeps the original phase name, which SetLegendText uses as its lookup
                    // key after the visible label has been renamed.
                    var legendItem = new LegendItem { Color = _ConstantsView.COLOR_LIST[item2.IndexColor], BorderWidth = 3, ImageStyle = LegendImageStyle.Line, Tag = item2.Tag };
                    legendItem.Cells.Add(new LegendCell { CellType = LegendCellType.SeriesSymbol } );
                    legendItem.Cells.Add(new LegendCell { CellType = LegendCellType.Text,         Alignment = ContentAlignment.MiddleLeft, Text = item2.Tag } );
                    legendItem.Cells.Add(new LegendCell { CellType = LegendCellType.Text,         Alignment = ContentAlignment.MiddleRight } );
                    legendItem.Cells.Add(new LegendCell { CellType = LegendCellType.Text,         Alignment = ContentAlignment.MiddleRight } );
                    legend.CustomItems.Add(legendItem);
                }
            }
        }

        /// <summary>
        /// Searches only the first legend, which is voltage, by Tag rather than by shown text. A
        /// row relabelled "V AB" is therefore still found as "V A" on the next wiring change. Only
        /// the first text cell, the label, is changed.
        /// </summary>
        private void SetLegendText(string alias, string text) {
            var legend = chtLegend.Legends?.FirstOrDefault()?.CustomItems?.FirstOrDefault(f => { var tag = f.Tag as string; return tag is not null && tag == alias; });
            if(legend is null) return;
            var cell = legend.Cells.FirstOrDefault(f => f.CellType == LegendCellType.Text);
            if(cell is null) return;
            cell.Text = text;
        }

        /// <summary>
        /// Missing PT or CT data yields zero coordinates for those arrows and disables their legend
        /// rows. Calculate is called on each phasor before its LineLength and Angle are read into
        /// the legend.
        /// </summary>
        private void FillPhasor(DataA2300Phasor data) {
            data = data ?? new DataA2300Phasor();
            userPhasor1.Values[0].X = data?.PhasorPT?.PhaseA_X ?? default;// Volt
            userPhasor1.Values[0].Y = data?.PhasorPT?.PhaseA_Y ?? default;
            userPhasor1.Values[1].X = data?.PhasorPT?.PhaseB_X ?? default;
            userPhasor1.Values[1].Y = data?.PhasorPT?.PhaseB_Y ?? default;
            userPhasor1.Values[2].X = data?.PhasorPT?.PhaseC_X ?? default;
            userPhasor1.Values[2].Y = data?.PhasorPT?.PhaseC_Y ?? default;
            userPhasor1.Values[3].X = data?.PhasorCT?.PhaseA_X ?? default;// Current
            userPhasor1.Values[3].Y = data?.PhasorCT?.PhaseA_Y ?? default;
            userPhasor1.Values[4].X = data?.PhasorCT?.PhaseB_X ?? default;
            userPhasor1.Values[4].Y = data?.PhasorCT?.PhaseB_Y ?? default;
            userPhasor1.Values[5].X = data?.PhasorCT?.PhaseC_X ?? default;
            userPhasor1.Values[5].Y = data?.PhasorCT?.PhaseC_Y ?? default;

            var ptEnabled = data?.PhasorPT is not null;
            var ctEnabled = data?.PhasorCT is not null;
            var items = new[] {
                new { Index = 0, IdxLegend = 0, IdxOrder = 0, Enabled = ptEnabled },
                new { Index = 1, IdxLegend = 0, IdxOrder = 1, Enabled = ptEnabled },
                new { Index = 2, IdxLegend = 0, IdxOrder = 2, Enabled = ptEnabled },
                new { Index = 3, IdxLegend = 1, IdxOrder = 0, Enabled = ctEnabled },
                new { Index = 4, IdxLegend = 1, IdxOrder = 1, Enabled = ctEnabled },
                new { Index = 5, IdxLegend = 1, IdxOrder = 2, Enabled = ctEnabled },
            };
            foreach(var item in items) {
                var phasor = userPhasor1.Values[item.Index];
                phasor.Calculate();
                chtLegend.Legends[item.IdxLegend].CustomItems[item.IdxOrder].Enabled = item.Enabled;
                chtLegend.Legends[item.IdxLegend].CustomItems[item.IdxOrder].Cells[2].Text = $"{_ConstantsView.ConvStdUnitCommon.FormatHandler(phasor.LineLength)}";
                chtLegend.Legends[item.IdxLegend].CustomItems[item.IdxOrder].Cells[3].Text = $"{_ConstantsView.ConvPercent.FormatHandler(phasor.Angle)}";
            }
            userPhasor1.Invalidate();

            // ModuleID is compared as a nullable int against the PT sentinel. A match shows the PT
            // name; anything else shows the module description, or an empty title.
            chtLegend.Titles[0].Text = ((int?)(data?.ModuleID) == PT_UNIT_ID ? PT_NAME : data?.ModuleInfo.GetDesc()) ?? "";
        }

        /// <summary>
        /// Three-wire modes (3P3O, 3P3W) label voltages line to line, such as AB. The 1P2W, 1P3W
        /// and 3P4W modes use phase names. Any other mode leaves the labels as they were.
        /// </summary>
        private void FillLegend() {
            usWiring.Text = _wiring.ToDisplayString();
            switch(_wiring) {
                case WiringMode.Wiring_3P3O:
                case WiringMode.Wiring_3P3W:
                    SetLegendText("V A", "V AB");
                    SetLegendText("V B", "V BC");
                    SetLegendText("V C", "V CA");
                    cbVPhaseA.Text = "V AB";
                    cbVPhaseB.Text = "V BC";
                    cbVPhaseC.Text = "V CA";
                    break;
                case WiringMode.Wiring_1P2W:
                case WiringMode.Wiring_1P3W:
                case WiringMode.Wiring_3P4W:
                    SetLegendText("V A", "V A");
                    SetLegendText("V B", "V B");
                    SetLegendText("V C", "V C");
                    cbVPhaseA.Text = "V A";
                    cbVPhaseB.Text = "V B";
                    cbVPhaseC.Text = "V C";
                    break;
            }
        }

        /// <summary>
        /// Shows the group icon and tooltip only for a selected unit whose group is not the PT
        /// sentinel and has members. The finally block hides the icon on every early return.
        /// </summary>
        private void FillDescription() {
            var grouped = false;
            try {
                if(_unitSelected is null) return;
                if(_unitSelected.UnitGroupID == PT_UNIT_ID) return;
                if(_unitSelected.UnitGroupList?.Any() != true) return;
                var title = $"Module Group {_unitSelected.UnitGroupID}";
                var text = string.Join(Environment.NewLine, _unitSelected.UnitGroupList.Select(f => $"{f.UnitFullName} [{f.UnitID}]"));

                grouped = true;
                lblGrouped.Visible = grouped;
                if(grouped)
                    InnerGroupTooltip.SetToolTip(lblGrouped, title, text);
                else
                    InnerGroupTooltip.RemoveAll();
            } finally {
                lblGrouped.Visible = grouped;
            }
        }

        /// <summary>
        /// The index follows the order of userPhasor1.Values set in InitializePhasor.
        /// </summary>
        private void SetVisible(int index, bool @checked) {
            userPhasor1.Values[index].Visible = @checked;
            userPhasor1.Invalidate();
        }

        private void UsReset_Click(object sender, EventArgs e) => RefreshMany();

        /// <summary>
        /// Takes _syncObject, so it waits for any RefreshMany or AssignSubunits that holds the
        /// lock. The control removes and disposes itself only when its parent is a Panel.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e) {
            lock(_syncObject) {
                var panel = Parent as Panel;
                if(panel is null) return;
                panel.Controls.Remove(this);
                Dispose();
            }
        }

        /// <summary>
        /// Ticks 1 to 3 and every fifth tick reload the module list and then refresh; all other
        /// ticks only refresh. For example, ticks 1, 2, 3, 5 and 10 reload, while 4, 6 and 7 do
        /// not.
        /// </summary>
        private void TimUpdate_Tick(object sender, EventArgs e) {
            if(_suspendCounter) return;
            _counterOfAssign++;
            if(_counterOfAssign <= 3 || _counterOfAssign % 5 == 0) {
                AssignSubunits(RefreshMany) ;
            } else {
                RefreshMany() ;
            }
        }

        private void CbAutoRefresh_CheckedChanged(object sender, EventArgs e) {
            timUpdate.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled     = !cbAutoRefresh.Checked;
        }

        /// <summary>
        /// Setting each phase box raises that box's own CheckedChanged only when its value changes,
        /// and that handler then calls SetVisible.
        /// </summary>
        private void CbVTotal_CheckedChanged(object sender, EventArgs e) => cbVPhaseA.Checked = cbVPhaseB.Checked = cbVPhaseC.Checked = cbVTotal.Checked;

        private void CbVPhaseA_CheckedChanged(object sender, EventArgs e) => SetVisible(0, cbVPhaseA.Checked);

        private void CbVPhaseB_CheckedChanged(object sender, EventArgs e) => SetVisible(1, cbVPhaseB.Checked);

        private void CbVPhaseC_CheckedChanged(object sender, EventArgs e) => SetVisible(2, cbVPhaseC.Checked);

        private void CbITotal_CheckedChanged(object sender, EventArgs e) => cbIPhaseA.Checked = cbIPhaseB.Checked = cbIPhaseC.Checked = cbITotal.Checked;

        private void CbIPhaseA_CheckedChanged(object sender, EventArgs e) => SetVisible(3, cbIPhaseA.Checked);

        private void CbIPhaseB_CheckedChanged(object sender, EventArgs e) => SetVisible(4, cbIPhaseB.Checked);

        private void CbIPhaseC_CheckedChanged(object sender, EventArgs e) => SetVisible(5, cbIPhaseC.Checked);

        private void CbShowLabel_CheckedChanged(object sender, EventArgs e) => userPhasor1.LabelVisible = cbShowLabel.Checked;

        /// <summary>
        /// A selection made by the user restarts the tick counter, so the next three ticks reload
        /// the module list. Then the new module is read at once.
        /// </summary>
        private void CboSubunits_SelectedIndexChanged(object sender, EventArgs e) {
            if(_suspendEvent) return;

            _counterOfAssign = 0;
            _unitSelected = cboSubunits.SelectedValue as DataA2300Subunit;
            FillDescription();
            RefreshMany();
        }

        /// <summary>
        /// Pauses the timer's work until the drop-down closes.
        /// </summary>
        private void CboSubunits_DropDown(object sender, EventArgs e) {
            _suspendCounter = true;
        }

        private void CboSubunits_DropDownClosed(object sender, EventArgs e) {
            _suspendCounter = false;
        }

        protected override void Dispose(bool disposing) {
            if(disposing && (components is not null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Legend table with two legends: voltage at index 0 and current at index 1. Its first
        /// title shows the module name.
        /// </summary>
        private System.Windows.Forms.DataVisualization.Charting.Chart chtLegend;
        private Label lblGrouped;

        /// <summary>
        /// Designer layout. The timer runs at 1000 ms. The legend columns and items created here
        /// are replaced by InitializeLegend in the constructor.
        /// </summary>
        private void InitializeComponent() {
            components = new Container();
            Legend        legend1     = new Legend        ();
            LegendCellColumn legendCellColumn1 = new LegendCellColumn ();
            LegendCellColumn legendCellColumn2 = new LegendCellColumn ();
            LegendCellColumn legendCellColumn3 = new LegendCellColumn ();
            LegendCellColumn legendCellColumn4 = new LegendCellColumn ();
            LegendItem    legendItem1 = new LegendItem    ();
            LegendItem    legendItem2 = new LegendItem    ();
            LegendItem    legendItem3 = new LegendItem    ();
            Legend        legend2     = new Legend        ();
            LegendCellColumn legendCellColumn5 = new LegendCellColumn ();
            LegendCellColumn legendCellColumn6 = new LegendCellColumn ();
            LegendCellColumn legendCellColumn7 = new LegendCellColumn ();
            LegendCellColumn legendCellColumn8 = new LegendCellColumn ();
            LegendItem    legendItem4 = new LegendItem    ();
            LegendItem    legendItem5 = new LegendItem    ();
            LegendItem    legendItem6 = new LegendItem    ();
            Title         title1      = new Title         ();
            timUpdate       = new Timer(components);
            cboSubunits     = new ComboBox();
            cbVTotal        = new CheckBox();
            cbVPhaseA       = new CheckBox();
            cbVPhaseB       = new CheckBox();
            cbVPhaseC       = new CheckBox();
            cbShowLabel     = new CheckBox();
            cbIPhaseC       = new CheckBox();
            cbIPhaseB       = new CheckBox();
            cbIPhaseA       = new CheckBox();
            cbITotal        = new CheckBox();
            chtLegend       = new System.Windows.Forms.DataVisualization.Charting.Chart();
            lblGrouped      = new Label();
            usWiring        = new UserTextBox();
            userShape1      = new UserLabel();
            usCurrIPAddr    = new UserTextBox();
            ubClose         = new UserButtonExit();
            usRight         = new UserSideDock();
            usLeft          = new UserSideDock();
            userShape3      = new UserShape();
            pBottom         = new UserPanelTrail();
            cbAutoRefresh   = new CheckBox();
            pAuto           = new Panel();
            usReset         = new UserButtonTrail();
            usBottom        = new UserShape();
            usTop           = new UserMenuTitle();
            userPhasor1     = new UserPhasor();
            ((System.ComponentModel.ISupportInitialize)chtLegend).BeginInit();
            pBottom.SuspendLayout();
            pAuto.SuspendLayout();
            SuspendLayout();
            // 
            // timUpdate
            // 
            timUpdate.Interval =  1000;
            timUpdate.Tick    += TimUpdate_Tick;
            // 
            // cboSubunits
            // 
            cboSubunits.DrawMode             = DrawMode.OwnerDrawFixed;
            cboSubunits.DropDownStyle        = ComboBoxStyle.DropDownList;
            cboSubunits.FlatStyle            = FlatStyle.System;
            cboSubunits.FormattingEnabled    = true;
            cboSubunits.ItemHeight           = 17;
            cboSubunits.Location             = new Point(  94,  57);
            cboSubunits.Margin               = new Padding(  3, 1,   3,  1);
            cboSubunits.Name                 = "cboSubunits";
            cboSubunits.Size                 = new Size   (170, 23);
            cboSubunits.TabIndex             = 7;
            cboSubunits.DropDown            += CboSubunits_DropDown            ;
            cboSubunits.SelectedIndexChanged += CboSubunits_SelectedIndexChanged;
            cboSubunits.DropDownClosed      += CboSubunits_DropDownClosed      ;
            // 
            // cbVTotal
            // 
            cbVTotal.Anchor               = AnchorStyles.Top | AnchorStyles.Right;
            cbVTotal.AutoSize             = true;
            cbVTotal.BackColor            = SystemColors.Window;
            cbVTotal.Checked              = true;
            cbVTotal.CheckState           = CheckState.Checked;
            cbVTotal.Font                 = new Font("Segoe UI", 8F);
            cbVTotal.ForeColor            = SystemColors.ControlText;
            cbVTotal.Location             = new Point(421, 30);
            cbVTotal.Margin               = new Padding(3, 1, 3, 1);
            cbVTotal.MaximumSize          = new Size(83, 18);
            cbVTotal.MinimumSize          = new Size(83, 18);
            cbVTotal.Name                 = "cbVTotal";
            cbVTotal.Size                 = new Size(83, 18);
            cbVTotal.TabIndex             = 11;
            cbVTotal.Text                 = "Voltage All";
            cbVTotal.UseVisualStyleBackColor = false;
            cbVTotal.CheckedChanged      += CbVTotal_CheckedChanged;
            // 
            // cbVPhaseA
            // 
            cbVPhaseA.Anchor              = AnchorStyles.Top | AnchorStyles.Right;
            cbVPhaseA.AutoSize            = true;
            cbVPhaseA.BackColor           = SystemColors.Window;
            cbVPhaseA.Checked             = true;
            cbVPhaseA.CheckState          = CheckState.Checked;
            cbVPhaseA.Font                = new Font("Segoe UI", 8F);
            cbVPhaseA.ForeColor           = SystemColors.ControlText;
            cbVPhaseA.Location            = new Point(511, 30);
            cbVPhaseA.Margin              = new Padding(3, 1, 3, 1);
            cbVPhaseA.MaximumSize         = new Size(55, 18);
            cbVPhaseA.MinimumSize         = new Size(55, 18);
            cbVPhaseA.Name                = "cbVPhaseA";
            cbVPhaseA.Size                = new Size(55, 18);
            cbVPhaseA.TabIndex            = 12;
            cbVPhaseA.Text                = "V A";
            cbVPhaseA.UseVisualStyleBackColor = false;
            cbVPhaseA.CheckedChanged     += CbVPhaseA_CheckedChanged;
            // 
            // cbVPhaseB
            // 
            cbVPhaseB.Anchor              = AnchorStyles.Top | AnchorStyles.Right;
            cbVPhaseB.AutoSize            = true;
            cbVPhaseB.BackColor           = SystemColors.Window;
            cbVPhaseB.Checked             = true;
            cbVPhaseB.CheckState          = CheckState.Checked;
            cbVPhaseB.Font                = new Font("Segoe UI", 8F);
            cbVPhaseB.ForeColor           = SystemColors.ControlText;
            cbVPhaseB.Location            = new Point(572, 30);
            cbVPhaseB.Margin              = new Padding(3, 1, 3, 1);
            cbVPhaseB.MaximumSize         = new Size(55, 18);
            cbVPhaseB.MinimumSize         = new Size(55, 18);
            cbVPhaseB.Name                = "cbVPhaseB";
            cbVPhaseB.Size                = new Size(55, 18);
            cbVPhaseB.TabIndex            = 13;
            cbVPhaseB.Text                = "V B";
            cbVPhaseB.UseVisualStyleBackColor = false;
            cbVPhaseB.CheckedChanged     += CbVPhaseB_CheckedChanged;
            // 
            // cbVPhaseC
            // 
            cbVPhaseC.Anchor              = AnchorStyles.Top | AnchorStyles.Right;
            cbVPhaseC.AutoSize            = true;
            cbVPhaseC.BackColor           = SystemColors.Window;
            cbVPhaseC.Checked             = true;
            cbVPhaseC.CheckState          = CheckState.Checked;
            cbVPhaseC.Font                = new Font("Segoe UI", 8F);
            cbVPhaseC.ForeColor           = SystemColors.ControlText;
            cbVPhaseC.Location            = new Point(633, 30);
            cbVPhaseC.Margin              = new Padding(3, 1, 3, 1);
            cbVPhaseC.MaximumSize         = new Size(55, 18);
            cbVPhaseC.MinimumSize         = new Size(55, 18);
            cbVPhaseC.Name                = "cbVPhaseC";
            cbVPhaseC.Size                = new Size(55, 18);
            cbVPhaseC.TabIndex            = 14;
            cbVPhaseC.Text                = "V C";
            cbVPhaseC.UseVisualStyleBackColor = false;
            cbVPhaseC.CheckedChanged     += CbVPhaseC_CheckedChanged;
            // 
            // cbShowLabel
            // 
            cbShowLabel.Anchor              = AnchorStyles.Top | AnchorStyles.Right;
            cbShowLabel.BackColor           = SystemColors.Window;
            cbShowLabel.Checked             = true;
            cbShowLabel.CheckState          = CheckState.Checked;
            cbShowLabel.Font                = new Font("Segoe UI", 8f);
            cbShowLabel.ForeColor           = SystemColors.ControlText;
            cbShowLabel.Location            = new Point(572, 69);
            cbShowLabel.MaximumSize         = new Size(0, 18);
            cbShowLabel.MinimumSize         = new Size(60, 18);
            cbShowLabel.Name                = "cbShowLabel";
            cbShowLabel.Size                = new Size(85, 18);
            cbShowLabel.TabIndex            = 27;
            cbShowLabel.Text                = "Show Label";
            cbShowLabel.UseVisualStyleBackColor = false;
            cbShowLabel.CheckedChanged     += CbShowLabel_CheckedChanged;
            // 
            // cbIPhaseC
            // 
            cbIPhaseC.Anchor                = AnchorStyles.Top | AnchorStyles.Right;
            cbIPhaseC.AutoSize              = true;
            cbIPhaseC.BackColor             = SystemColors.Window;
            cbIPhaseC.Checked               = true;
            cbIPhaseC.CheckState            = CheckState.Checked;
            cbIPhaseC.Font                  = new Font("Segoe UI", 8F);
            cbIPhaseC.ForeColor             = SystemColors.ControlText;
            cbIPhaseC.Location              = new Point(633, 47);
            cbIPhaseC.Margin                = new Padding(3, 1, 3, 1);
            cbIPhaseC.MaximumSize           = new Size(55, 18);
            cbIPhaseC.MinimumSize           = new Size(55, 18);
            cbIPhaseC.Name                  = "cbIPhaseC";
            cbIPhaseC.Size                  = new Size(55, 18);
            cbIPhaseC.TabIndex              = 30;
            cbIPhaseC.Text                  = "I C";
            cbIPhaseC.UseVisualStyleBackColor = false;
            cbIPhaseC.CheckedChanged       += CbIPhaseC_CheckedChanged;
            // 
            // cbIPhaseB
            // 
            cbIPhaseB.Anchor                = AnchorStyles.Top | AnchorStyles.Right;
            cbIPhaseB.AutoSize              = true;
            cbIPhaseB.BackColor             = SystemColors.Window;
            cbIPhaseB.Checked               = true;
            cbIPhaseB.CheckState            = CheckState.Checked;
            cbIPhaseB.Font                  = new Font("Segoe UI", 8F);
            cbIPhaseB.ForeColor             = SystemColors.ControlText;
            cbIPhaseB.Location              = new Point(572, 47);
            cbIPhaseB.Margin                = new Padding(3, 1, 3, 1);
            cbIPhaseB.MaximumSize           = new Size(55, 18);
            cbIPhaseB.MinimumSize           = new Size(55, 18);
            cbIPhaseB.Name                  = "cbIPhaseB";
            cbIPhaseB.Size                  = new Size(55, 18);
            cbIPhaseB.TabIndex              = 29;
            cbIPhaseB.Text                  = "I B";
            cbIPhaseB.UseVisualStyleBackColor = false;
            cbIPhaseB.CheckedChanged       += CbIPhaseB_CheckedChanged;
            // 
            // cbIPhaseA
            // 
            cbIPhaseA.Anchor                = AnchorStyles.Top | AnchorStyles.Right;
            cbIPhaseA.AutoSize              = true;
            cbIPhaseA.BackColor             = SystemColors.Window;
            cbIPhaseA.Checked               = true;
            cbIPhaseA.CheckState            = CheckState.Checked;
            cbIPhaseA.Font                  = new Font("Segoe UI", 8F);
            cbIPhaseA.ForeColor             = SystemColors.ControlText;
            cbIPhaseA.Location              = new Point(511, 47);
            cbIPhaseA.Margin                = new Padding(3, 1, 3, 1);
            cbIPhaseA.MaximumSize           = new Size(55, 18);
            cbIPhaseA.MinimumSize           = new Size(55, 18);
            cbIPhaseA.Name                  = "cbIPhaseA";
            cbIPhaseA.Size                  = new Size(55, 18);
            cbIPhaseA.TabIndex              = 28;
            cbIPhaseA.Text                  = "I A";
            cbIPhaseA.UseVisualStyleBackColor = false;
            cbIPhaseA.CheckedChanged       += CbIPhaseA_CheckedChanged;
            // 
            // cbITotal
            // 
            cbITotal.Anchor                 = AnchorStyles.Top | AnchorStyles.Right;
            cbITotal.AutoSize               = true;
            cbITotal.BackColor              = SystemColors.Window;
            cbITotal.Checked                = true;
            cbITotal.CheckState             = CheckState.Checked;
            cbITotal.Font                   = new Font("Segoe UI", 8F);
            cbITotal.ForeColor              = SystemColors.ControlText;
            cbITotal.Location               = new Point(421, 47);
            cbITotal.Margin                 = new Padding(3, 1, 3, 1);
            cbITotal.MaximumSize            = new Size(83, 18);
            cbITotal.MinimumSize            = new Size(83, 18);
            cbITotal.Name                   = "cbITotal";
            cbITotal.Size                   = new Size(83, 18);
            cbITotal.TabIndex               = 27;
            cbITotal.Text                   = "Current All";
            cbITotal.UseVisualStyleBackColor = false;
            cbITotal.CheckedChanged        += CbITotal_CheckedChanged;
            // 
            // chtLegend
            // 
            chtLegend.Anchor                = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            legend1.Alignment                                = StringAlignment.Center;
            legend1.BorderColor                              = Color.FromArgb(224, 224, 224);
            legendCellColumn1.ColumnType                     = LegendCellColumnType.SeriesSymbol;
            legendCellColumn1.Name                           = "Column1";
            legendCellColumn2.Alignment                      = ContentAlignment.MiddleRight;
            legendCellColumn2.MinimumWidth                   = 320;
            legendCellColumn2.Name                           = "Column2";
            legendCellColumn3.Alignment                      = ContentAlignment.MiddleRight;
            legendCellColumn3.HeaderAlignment                = StringAlignment.Far;
            legendCellColumn3.HeaderFont                     = new Font("Segoe UI", 8F);
            legendCellColumn3.HeaderText                     = "Magnitude\n[V]";
            legendCellColumn3.MinimumWidth                   = 520;
            legendCellColumn3.Name                           = "Column3";
            legendCellColumn4.Alignment                      = ContentAlignment.MiddleRight;
            legendCellColumn4.HeaderAlignment                = StringAlignment.Far;
            legendCellColumn4.HeaderFont                     = new Font("Segoe UI", 8F);
            legendCellColumn4.HeaderText                     = "Angle\n[deg]";
            legendCellColumn4.MinimumWidth                   = 400;
            legendCellColumn4.Name                           = "Column4";
            legend1.CellColumns.Add(legendCellColumn1);
            legend1.CellColumns.Add(legendCellColumn2);
            legend1.CellColumns.Add(legendCellColumn3);
            legend1.CellColumns.Add(legendCellColumn4);
            legendItem1.Name                                 = "V A";
            legendItem2.Name                                 = "V B";
            legendItem3.Name                                 = "V C";
            legend1.CustomItems.Add(legendItem1);
            legend1.CustomItems.Add(legendItem2);
            legend1.CustomItems.Add(legendItem3);
            legend1.Docking                                  = Docking.Left;
            legend1.Font                                     = new Font("Segoe UI", 8F);
            legend1.HeaderSeparator                          = LegendSeparatorStyle.Line;
            legend1.HeaderSeparatorColor                     = SystemColors.ActiveBorder;
            legend1.IsTextAutoFit                            = false;
            legend1.MaximumAutoSize                          = 100F;
            legend1.Name                                     = "Legend1";
            legend1.TableStyle                               = LegendTableStyle.Tall;
            legend2.Alignment                                = StringAlignment.Center;
            legend2.BorderColor                              = Color.FromArgb(224, 224, 224);
            legendCellColumn5.ColumnType                     = LegendCellColumnType.SeriesSymbol;
            legendCellColumn5.Name                           = "Column1";
            legendCellColumn6.MinimumWidth                   = 320;
            legendCellColumn6.Name                           = "Column2";
            legendCellColumn7.Alignment                      = ContentAlignment.MiddleRight;
            legendCellColumn7.HeaderAlignment                = StringAlignment.Far;
            legendCellColumn7.HeaderFont                     = new Font("Segoe UI", 8F);
            legendCellColumn7.HeaderText                     = "Magnitude\n[A]";
            legendCellColumn7.MinimumWidth                   = 520;
            legendCellColumn7.Name                           = "Column3";
            legendCellColumn8.Alignment                      = ContentAlignment.MiddleRight;
            legendCellColumn8.HeaderAlignment                = StringAlignment.Far;
            legendCellColumn8.HeaderFont                     = new Font("Segoe UI", 8F);
            legendCellColumn8.HeaderText                     = "Angle\n[deg]";
            legendCellColumn8.MinimumWidth                   = 400;
            legendCellColumn8.Name                           = "Column4";
            legend2.CellColumns.Add(legendCellColumn5);
            legend2.CellColumns.Add(legendCellColumn6);
            legend2.CellColumns.Add(legendCellColumn7);
            legend2.CellColumns.Add(legendCellColumn8);
            legendItem4.Name                                 = "I A";
            legendItem5.Name                                 = "I B";
            legendItem6.Name                                 = "I C";
            legend2.CustomItems.Add(legendItem4);
            legend2.CustomItems.Add(legendItem5);
            legend2.CustomItems.Add(legendItem6);
            legend2.Docking                                  = Docking.Left;
            legend2.Font                                     = new Font("Segoe UI", 8F);
            legend2.HeaderSeparator                          = LegendSeparatorStyle.Line;
            legend2.HeaderSeparatorColor                     = SystemColors.ActiveBorder;
            legend2.IsTextAutoFit                            = false;
            legend2.MaximumAutoSize                          = 100F;
            legend2.Name                                     = "Legend2";
            legend2.TableStyle                               = LegendTableStyle.Tall;
            chtLegend.Legends.Add(legend1);
            chtLegend.Legends.Add(legend2);
            chtLegend.Location            = new Point(2, 88);
            chtLegend.Margin              = new Padding(2, 2, 2, 8);
            chtLegend.Name                = "chtLegend";
            chtLegend.Palette             = ChartColorPalette.None;
            chtLegend.Size                = new Size(696, 100);
            chtLegend.TabIndex            = 44;
            chtLegend.Text                = "chart1";
            title1.Alignment                                 = ContentAlignment.BottomRight;
            title1.Docking                                   = Docking.Right;
            title1.Font   = new Font   ("Segoe UI", 8f);
            title1.ForeColor                                 = Color.DimGray;
            title1.Name                                      = "Title1";
            title1.Text                                      = "[Module ID]";
            title1.TextOrientation                           = TextOrientation.Horizontal;
            chtLegend.Titles.Add(title1);
            // 
            // lblGrouped
            // 
            lblGrouped.Image              = Properties.Resources._Tooltip;
            lblGrouped.Location           = new Point(70, 57);
            lblGrouped.Name               = "lblGrouped";
            lblGrouped.Size               = new Size(23, 23);
            lblGrouped.TabIndex           = 45;
            lblGrouped.Visible            = false;
            // 
            // usWiring
            // 
            usWiring.BackColor            = SystemColors.Window;
            usWiring.DefaultText          = "";
            usWiring.EditingTextBoxOffset = new Point(0, 1);
            usWiring.ForeColor            = Color.FromArgb(98, 107, 122);
            usWiring.Location             = new Point(210, 30);
            usWiring.Name                 = "usWiring";
            usWiring.ReadOnly             = true;
            usWiring.Shape                = UserTextBox.ShapeType.Solid;
            usWiring.Size                 = new Size(54, 23);
            usWiring.TabIndex             = 43;
            // 
            // userShape1
            // 
            userShape1.Alignment                             = StringAlignment.Near;
            userShape1.AllowNarrowSetWidth                   = true;
            userShape1.BackColorAlternative                  = SystemColors.Window;
            userShape1.Font               = new Font   ("Segoe UI", 9f);
            userShape1.IsSplit                               = true;
            userShape1.Location                              = new Point(13, 57);
            userShape1.Margin                                = new Padding(9, 3, 3, 3);
            userShape1.MaximumRatio                          = 0.9f;
            userShape1.Name                                  = "userShape1";
            userShape1.Offset                                = new Point(1, 0);
            userShape1.Padding                               = new Padding(0, 0, 0, 3);
            userShape1.Size                                  = new Size(75, 25);
            userShape1.TabIndex                              = 37;
            userShape1.Text                                  = "Module ID Selection";
            // 
            // usCurrIPAddr
            // 
            usCurrIPAddr.BackColor        = SystemColors.Window;
            usCurrIPAddr.DefaultText      = "";
            usCurrIPAddr.EditingTextBoxOffset = new Point(0, 1);
            usCurrIPAddr.ForeColor        = Color.FromArgb(98, 107, 122);
            usCurrIPAddr.Location         = new Point(94, 30);
            usCurrIPAddr.Name             = "usCurrIPAddr";
            usCurrIPAddr.ReadOnly         = true;
            usCurrIPAddr.Shape            = UserTextBox.ShapeType.Solid;
            usCurrIPAddr.Size             = new Size   (110, 23);
            usCurrIPAddr.TabIndex         = 5;
            // 
            // ubClose
            // 
            ubClose.Anchor                = AnchorStyles.Top | AnchorStyles.Right;
            ubClose.Font                  = new Font   ("Segoe UI", 8f, FontStyle.Bold);
            ubClose.IsContents            = true;
            ubClose.Location              = new Point(681,  4);
            ubClose.Margin                = new Padding(3, 5, 3, 5);
            ubClose.Name                  = "ubClose";
            ubClose.Size                  = new Size   ( 16, 16);
            ubClose.TabIndex              = 1;
            ubClose.Visible               = false;
            ubClose.Click                += UbClose_Click;
            // 
            // usRight
            // 
            usRight.Dock                  = DockStyle.Right;
            usRight.Font                  = new Font   ("Segoe UI", 15f, FontStyle.Bold);
            usRight.ForeColor             = Color.FromArgb(42, 52, 61);
            usRight.Location              = new Point(690, 24);
            usRight.Margin                = new Padding(0);
            usRight.Name                  = "usRight";
            usRight.Size                  = new Size   ( 10, 528);
            usRight.TabIndex              = 3;
            // 
            // usLeft
            // 
            usLeft.Dock                   = DockStyle.Left;
            usLeft.Font                   = new Font   ("Segoe UI", 15f, FontStyle.Bold);
            usLeft.ForeColor              = Color.FromArgb(42, 52, 61);
            usLeft.Location               = new Point( 0, 24);
            usLeft.Margin                 = new Padding(0);
            usLeft.Name                   = "usLeft";
            usLeft.Size                   = new Size   ( 10, 528);
            usLeft.TabIndex               = 2;
            // 
            // userShape3
            // 
            userShape3.Alignment                             = StringAlignment.Near;
            userShape3.AllowNarrowSetWidth                   = true;
            userShape3.CustomObject                          = null;
            userShape3.Font = new Font   ("Segoe UI", 9f);
            userShape3.Location                              = new Point(13, 30);
            userShape3.Name                                  = "userShape3";
            userShape3.Offset                                = new Point(1, 0);
            userShape3.Shape                                 = UserShape.ShapeType.LabelEmptyBackColor;
            userShape3.Size                                  = new Size(75, 23);
            userShape3.TabIndex                              = 4;
            userShape3.Text                                  = "IP Address";
            // 
            // pBottom
            // 
            pBottom.Controls.Add(cbAutoRefresh);
            pBottom.Controls.Add(pAuto);
            pBottom.Controls.Add(usBottom);
            pBottom.Dock        = DockStyle.Bottom;
            pBottom.Location    = new Point(0, 552);
            pBottom.Name        = "pBottom";
            pBottom.Padding     = new Padding(12, 1, 12, 1);
            pBottom.Size        = new Size(700, 48);
            pBottom.TabIndex    = 16;
            // 
            // cbAutoRefresh
            // 
            cbAutoRefresh.AutoSize       = true;
            cbAutoRefresh.Checked        = true;
            cbAutoRefresh.CheckState     = CheckState.Checked;
            cbAutoRefresh.Font           = new Font("Segoe UI", 8f);
            cbAutoRefresh.ForeColor      = Color.White;
            cbAutoRefresh.Location       = new Point(13, 6);
            cbAutoRefresh.MinimumSize    = new Size(0, 23);
            cbAutoRefresh.Name           = "cbAutoRefresh";
            cbAutoRefresh.Size           = new Size(91, 23);
            cbAutoRefresh.TabIndex       = 0;
            cbAutoRefresh.Text           = "Auto-Polling";
            cbAutoRefresh.CheckedChanged += CbAutoRefresh_CheckedChanged;
            // 
            // pAuto
            // 
            pAuto.Controls.Add(usReset);
            pAuto.Dock       = DockStyle.Right;
            pAuto.Location   = new Point(588, 1);
            pAuto.Name       = "pAuto";
            pAuto.Size       = new Size(100, 31);
            pAuto.TabIndex   = 1;
            // 
            // usReset
            // 
            usReset.Anchor    = AnchorStyles.Top | AnchorStyles.Right;
            usReset.Font      = new Font("Segoe UI", 9F, FontStyle.Bold);
            usReset.ForeColor = Color.FromArgb(255, 255, 255);
            usReset.Image     = null;
            usReset.ImagePadding = new Padding(0);
            usReset.Location     = new Point(35, 6);
            usReset.Name         = "usReset";
            usReset.Size         = new Size(65, 22);
            usReset.TabIndex     = 0;
            usReset.Text         = "Refresh";
            usReset.Click       += UsReset_Click;
            // 
            // usBottom
            // 
            usBottom.Alignment = StringAlignment.Far;
            usBottom.AllowNarrowSetWidth = true;
            usBottom.BorderCorner =    0;
            usBottom.CustomObject = null;
            usBottom.DefaultText = "";
            usBottom.Dock = DockStyle.Bottom;
            usBottom.Font                = new Font("Segoe UI", 8F);
            usBottom.ForeColor = Color.White;
            usBottom.Location = new Point(12, 32);
            usBottom.Margin = new Padding(0);
            usBottom.Name = "usBottom";
            usBottom.Offset = new Point(-1, 1);
            usBottom.Shape = UserShape.ShapeType.Label;
            usBottom.Size = new Size(676, 15);
            usBottom.TabIndex = 2;
            // 
            // usTop
            // 
            usTop.Alignment                                  = StringAlignment.Near;
            usTop.BackColor = Color.White;
            usTop.Dock                                       = DockStyle.Top;
            usTop.Font = new Font   ("Segoe UI", 11f, FontStyle.Bold);
            usTop.Location                                   = new Point(0, 0);
            usTop.Margin                                     = new Padding(0, 0, 0, 3);
            usTop.MaximumRatio                               = 0.95f;
            usTop.Name                                       = "usTop";
            usTop.Offset                                     = new Point(8, 0);
            usTop.Size                                       = new Size(700, 24);
            usTop.TabIndex                                   = 0;
            usTop.Text                                       = "Phasor Data";
            // 
            // userPhasor1
            // 
            userPhasor1.Anchor                               = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            userPhasor1.Location                             = new Point(2, 186);
            userPhasor1.Margin                               = new Padding(2, 2, 2, 8);
            userPhasor1.MinimumLineLength                    = 0F;
            userPhasor1.Name                                 = "userPhasor1";
            userPhasor1.Padding                              = new Padding(30, 10, 30, 10);
            userPhasor1.Size                                 = new Size(696, 355);
            userPhasor1.TabIndex                             = 0;
            userPhasor1.Text                                 = "userPhasor1";
            // 
            // ViewA2300PhasorV3
            // 
            AutoScaleMode        = AutoScaleMode.None;
            BackColor            = SystemColors.Window;
            Controls.Add        (lblGrouped);
            Controls.Add        (usWiring);
            Controls.Add        (userShape1);
            Controls.Add        (cbShowLabel);
            Controls.Add        (cbIPhaseC);
            Controls.Add        (cbIPhaseB);
            Controls.Add        (cbIPhaseA);
            Controls.Add        (cbITotal);
            Controls.Add        (cbVPhaseC);
            Controls.Add        (cbVPhaseB);
            Controls.Add        (cbVPhaseA);
            Controls.Add        (cbVTotal);
            Controls.Add        (cboSubunits);
            Controls.Add        (usCurrIPAddr);
            Controls.Add        (ubClose);
            Controls.Add        (usRight);
            Controls.Add        (usLeft);
            Controls.Add        (userShape3);
            Controls.Add        (pBottom);
            Controls.Add        (usTop);
            Controls.Add        (userPhasor1);
            Controls.Add        (chtLegend);
            Font                 = new Font   ("Segoe UI", 9F);
            MaximumSize          = new Size(1150, 9999);
            MinimumSize          = new Size(650, 0);
            Name                 = "ViewA2300PhasorV3";
            Size                 = new Size(700, 600);
            ((System.ComponentModel.ISupportInitialize)chtLegend).EndInit();
            pBottom.ResumeLayout(false);
            pBottom.PerformLayout();
            pAuto.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        private UserSideDock usLeft;
        private UserSideDock usRight;
        private UserButtonExit ubClose;
        /// <summary>
        /// Ticks once per second while auto-polling is checked. CbAutoRefresh_CheckedChanged turns
        /// it on and off.
        /// </summary>
        private Timer timUpdate;
        private UserShape userShape3;
        private UserTextBox usCurrIPAddr;
        private UserPanelTrail pBottom;
        private CheckBox cbAutoRefresh;
        private Panel pAuto;
        /// <summary>
        /// Disabled while a refresh is running and enabled again at the end of the refresh
        /// callback.
        /// </summary>
        private UserButtonTrail usReset;
        private UserShape usBottom;
        /// <summary>
        /// Items are anonymous objects with Display and Value members. Value is a DataA2300Subunit,
        /// and the first item is always the PT dummy.
        /// </summary>
        private ComboBox cboSubunits;
        /// <summary>
        /// Holds the six ValuePhasor arrows in the fixed index order set by InitializePhasor.
        /// </summary>
        private UserPhasor userPhasor1;
        private CheckBox cbVTotal;
        private CheckBox cbVPhaseA;
        private CheckBox cbVPhaseB;
        private CheckBox cbVPhaseC;
        private CheckBox cbShowLabel;
        private CheckBox cbIPhaseC;
        private CheckBox cbIPhaseB;
        private CheckBox cbIPhaseA;
        private CheckBox cbITotal;
        private UserLabel userShape1;
        private UserTextBox usWiring;
        private UserMenuTitle usTop;
    }
}
