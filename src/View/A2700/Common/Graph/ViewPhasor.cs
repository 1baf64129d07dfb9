/*
 * Shows live voltage and current phasors for one device read over Modbus TCP, as six arrows on
 * userPhasor1 plus two legend tables (voltage, current) giving magnitude and angle. AssignMany
 * stores the address and calls AssignSubunits, which fills cboSubunits with a fixed main entry and
 * the connected units 1 to 40. RefreshMany reads the selected unit through GetLambda, keeps the
 * result in _data and passes it to FillPhasor and FillLegend; RefreshManyForPause redraws _data
 * without reading the device. A one-second timer either reloads the unit list and then refreshes,
 * or only refreshes. _suspendEvent keeps SelectedIndexChanged from acting while the code itself
 * rebuilds the combo.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Main;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Presentation;
using LanvoNix.View.Handler;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace LanvoNix.View.A2700.Common.Graph {

    // Unit Input 전압, 전류 Phase
    [ToolboxItem(false)]
    public class ViewPhasor : UserControl, IPollable {

        /// <summary>
        /// Marker ID for the main entry. It is UInt16.MaxValue, so it never falls in the 1 to 40
        /// unit range, and GetLambda's "unitId &lt;= 40" test sends it to the main phasor read.
        /// </summary>
        private const UInt16 PT_UNIT_ID = 65535;
        private const string PT_NAME = "A2700 Main";

        #region Variables
        /// <summary>
        /// Taken by RefreshMany, RefreshManyForPause, AssignSubunits and ubClose_Click. A Monitor
        /// lock can be re-entered on the same thread, so a refresh started from inside another
        /// locked call does not block.
        /// </summary>
        private readonly object _syncObject = new object();
        /// <summary>
        /// Counts finished refresh callbacks, including empty and failed ones; the value is shown
        /// as "#n" in the status line.
        /// </summary>
        private int _count;
        /// <summary>
        /// Timer tick counter. At 3 or below, or at a multiple of 5, the tick reloads the unit
        /// list. Setting it to 0 makes the next three ticks reload the list.
        /// </summary>
        private int _counterOfAssign;
        private bool _isUserDisposable;
        /// <summary>
        /// True while the unit drop-down is open, so timer ticks do nothing and the list is not
        /// replaced under the user.
        /// </summary>
        private bool _suspendCounter;
        /// <summary>
        /// True while AssignSubunits replaces DataSource and SelectedValue, so
        /// cboSubunits_SelectedIndexChanged ignores changes the code makes itself.
        /// </summary>
        private bool _suspendEvent;

        /// <summary>
        /// Last read result. RefreshManyForPause redraws from it; it becomes null when a read
        /// yields a null element.
        /// </summary>
        private DataA2700Phasor _data;
        private string _ipSelected;
        private DataA2700Subunit _unitSelected;
        private InnerValueType _valueType;
        #endregion

        #region Properties


        /// <summary>
        /// Setting this also shows or hides the close button, which the designer creates hidden.
        /// </summary>
        public bool IsUserDisposable {
            get { return _isUserDisposable; }
            set {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }
        #endregion


        /// <summary>
        /// Order matters: InitializePhasor must create the six Values before any Fill call indexes
        /// them, and InitializeLegend must build the custom items before they are disabled below.
        /// _valueType starts as VoltageLL, the enum's first value, until the value-type combo's
        /// callback stores a choice. From then on that callback either reads the device or, with
        /// polling off, redraws the cached data.
        /// </summary>
        public ViewPhasor() {
            InitializeComponent();

            InitializePhasor();
            InitializeLegend();

            // Polling and the manual Refresh panel exclude each other;
            // cbAutoRefresh_CheckedChanged keeps the same rule later.
            timUpdate.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;

            cboValueType.InitializeEnums_Alter<InnerValueType>((f) => GetText(f), (obj) => {
                _valueType = obj;

                if (cbAutoRefresh.Checked)
                    RefreshMany();
                else
                    RefreshManyForPause();
            }, StringAlignment.Center, 0);
            cboValueType.SelectedValue = InnerValueType.VoltageLN;

            // Every legend row starts hidden. FillPhasor enables the rows once values have been
            // written into them.
            foreach (var itemx in chtLegend.Legends)
                foreach (var itemy in itemx.CustomItems)
                    itemy.Enabled = false;

            // "Display" and "Value" match the property names of the anonymous items that
            // AssignSubunits puts into DataSource.
            cboSubunits.InitializeNormal_Alter(StringAlignment.Center, 35);
            cboSubunits.DisplayMember = "Display";
            cboSubunits.ValueMember = "Value";


            // Builds each arrow's label as magnitude, a line break, then angle. The magnitude
            // formatter is picked by domain. A null item or an unknown domain gives an empty
            // label.
            userPhasor1.FormatText = (item) => {
                if (item == null)
                    return string.Empty;

                dynamic lenth;
                switch (item.Domain) {
                    case ValuePhasor.DomainType.Voltage:
                        lenth = _ConstantsGraph.ConvVoltForPhasor.FormatHandler(item.LineLength);
                        break;
                    case ValuePhasor.DomainType.Current:
                        lenth = _ConstantsGraph.ConvCurrForPhasor.FormatHandler(item.LineLength);
                        break;
                    default:
                        return string.Empty;
                }

                dynamic angle;
                angle = _ConstantsGraph.ConvAngleForPhasor.FormatHandler(item.Angle);

                return string.Format("{0}\r\n{1}", lenth, angle);
            };
        }

        #region AssignMany / RefreshMany
        /// <summary>
        /// Returns false and does nothing when the address is unchanged. Otherwise it shows the
        /// address (empty text for null) and rebuilds the unit list; only singleAddress is used.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList) {
            if (_ipSelected == singleAddress)
                return false;

            _ipSelected = singleAddress;
            usCurrIPAddr.Text = singleAddress ?? string.Empty;

            AssignSubunits();

            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null) {

        }

        /// <summary>
        /// Reads one address through WatchableHandler, with GetLambda as the per-client reader. The
        /// callback gets the handler's elapsed time and a list with one result per address.
        /// </summary>
        public void RefreshMany() {
            var address = new List<string> { _ipSelected };
            lock (_syncObject) {
                // RunSynchronously runs the lambda on the current scheduler before the read
                // begins, so Refresh stays disabled until the finally block below turns it back
                // on.
                new Task(() => usReset.Enabled = false).RunSynchronously();
                WatchableHandler.From(DaldadexType.A2700, 0).Refresh<DataA2700Phasor>(address, GetLambda, new OnComplete<DataA2700Phasor>((ts, list) => {
                    var isException = false;
                    var stopwatch = Stopwatch.StartNew();
                    try {
                        // An empty list is drawn as all-zero arrows titled with PT_NAME.
                        // isException stays false, so the status line is still updated.
                        if (list.Count <= 0) {
                            FillPhasor(null);
                            return;
                        }

                        var data = list.ElementAtOrDefault(0);
                        _data = data;
                        // _data is already null at this point, so a later RefreshManyForPause
                        // draws nothing. The old picture stays and the status text is left
                        // unchanged.
                        if (data == null) {
                            isException = true;
                            return;
                        }

                        FillPhasor(data);
                        FillLegend(data);

                    }
                    finally {
                        _count++;
                        if (!isException) {
                            // Adds the local drawing time to the read time the handler reported,
                            // e.g. 12 ms + 85.4 ms shows as "97 ms" with the f0 format.
                            var elapsed = stopwatch.ElapsedMilliseconds + ts.TotalMilliseconds;
                            usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", _count, DateTime.Now, elapsed);
                        }
                        // Runs on every path, including the early returns, so the button cannot
                        // stay disabled after a read.
                        usReset.Enabled = true;
                        usReset.Focus();
                    }
                }), true);
            }
        }

        /// <summary>
        /// Applies a value-type change while polling is off by redrawing the cached _data with the
        /// current _valueType. It does nothing before the first successful read.
        /// </summary>
        public void RefreshManyForPause() {
            lock (_syncObject) {
                new Task(() => {
                    if (_data == null)
                        return;
                    try {
                        usReset.Enabled = false;

                        FillPhasor(_data);
                        FillLegend(_data);
                    }
                    finally {
                        usReset.Enabled = true;
                        usReset.Focus();
                    }
                }).RunSynchronously();
            }
        }

        /// <summary>
        /// Runs once per client inside the handler. IDs up to 40 read the unit phasor and attach
        /// the unit info used for the title. Larger IDs, including PT_UNIT_ID from the main entry,
        /// read the main phasor. With no selection, only UnitID is set, so FillPhasor draws zeros
        /// titled PT_NAME.
        /// </summary>
        private DataA2700Phasor GetLambda(ModbusTcpClient d) {
            var reader = new A2700View(d);

            var data = new DataA2700Phasor();
            if (_unitSelected != null) {
                var unitId = _unitSelected.UnitID;

                data.UnitID = unitId;
                if (unitId <= 40) {
                    data.UnitInfo = _unitSelected;
                    data.DataUnit = reader.GetUnitPhasor(unitId);

                    // A unit that returns no data sets the tick counter back to 0, so the next
                    // three timer ticks reload the unit list.
                    if (data.DataUnit == null)
                        _counterOfAssign = 0;

                } else { // Convert Board -> Main
                    data.DataMain = reader.GetMainPhasor();
                }
            }
            else {
                data.UnitID = PT_UNIT_ID;
            }

            return data;
        }
        #endregion

        #region AssignSubunits
        /// <summary>
        /// Rebuilds cboSubunits from the connected-unit list and then runs additional, which the
        /// timer uses to refresh against the new selection.
        /// </summary>
        private void AssignSubunits(Action additional = null) {
            var address = new List<string> { _ipSelected };
            lock (_syncObject) {
                _suspendEvent = true;

                // The callback sets _suspendEvent and clears it in its own finally, so the flag
                // covers the combo rebuild whether the callback runs inside Refresh or after it
                // returns.
                WatchableHandler.From(DaldadexType.A2700, 0).Refresh<List<StuffUnitInfoSimplePCINV>>(address,

                    (d) => new A2700Unit(d).GetUnitInfoPCINVListConnected(),
                    new OnComplete<List<StuffUnitInfoSimplePCINV>>((ts, list) => {
                        try {
                            _suspendEvent = true;
                            // The main entry always comes first. Its Value carries PT_UNIT_ID, and
                            // the leading " \t" matches the tab-separated layout of the unit
                            // entries.
                            var data1 = new DataA2700Subunit { UnitID = PT_UNIT_ID };
                            var item1 = new { Display = " \t" + PT_NAME, Value = data1, UnitID = PT_UNIT_ID };
                            var fix = Enumerable.Repeat(item1, 1).ToArray();


                            // There is one list element per address. With no element, the combo
                            // holds only the main entry and the selection falls back to it.
                            var current = list.ElementAtOrDefault(0);
                            if (current == null) {
                                cboSubunits.DataSource = fix;
                                cboSubunits.SelectedValue = fix.Select(f => (object)f.Value)
                                                               .FirstOrDefault();
                                _unitSelected = cboSubunits.SelectedValue as DataA2700Subunit;
                                return;
                            }

                            // Only IDs 1 to 40 are kept, sorted by ID; e.g. reported IDs 3, 45, 1
                            // give entries 1 and 3.
                            var usable =
                                current.Select(f =>
                                       new {
                                           UnitID = f.SubunitID,
                                           Value = new DataA2700Subunit {
                                               UnitID = f.SubunitID,
                                               ModuleType = f.ModuleTypeP,
                                               RatingCurrent = f.RatingCurrentP,
                                           }
                                       })
                                       .Where(f => f.Value != null)
                                       .Where(f => 1 <= f.UnitID && f.UnitID <= 40)
                                       .OrderBy(f => f.UnitID)
                                       .Select(f => new {
                                           Display = f.Value.MakeDisplay("\t"),
                                           Value = f.Value,
                                           UnitID = f.UnitID,
                                       })
                                       .ToList();

                            // A selected unit that is no longer reported stays in the list as
                            // "[n]\tInvalid Module" and stays selected, so polling goes on for it;
                            // e.g. unit 7 selected and units 1, 3 reported gives main, 1, 3, [7].
                            if (_unitSelected != null && _unitSelected.UnitID != PT_UNIT_ID && usable.All(f => f.UnitID != _unitSelected.UnitID))
                                usable.Add(new {
                                    Display = string.Format("[{0}]\tInvalid Module", _unitSelected.UnitID),
                                    Value = _unitSelected,
                                    UnitID = _unitSelected.UnitID,
                                });

                            // Read before DataSource is replaced, because binding a new source
                            // changes the current selection.
                            var prev = cboSubunits.SelectedValue as DataA2700Subunit;
                            var selects = fix.Concat(usable).ToArray();

                            // Matched by UnitID, not by reference, because every rebuild creates
                            // new DataA2700Subunit objects. Without a match the first entry, the
                            // main one, is selected.
                            var value = selects.Select(f => f.Value)
                                               .FirstOrDefault(f => prev != null
                                                       && f != null
                                                       && prev.UnitID == f.UnitID);
                            cboSubunits.DataSource = selects;
                            cboSubunits.SelectedValue = value ??
                                                        selects.Select(f => (object)f.Value)
                                                               .FirstOrDefault();
                            // Falls back to data1, so after a rebuild _unitSelected is never null.
                            _unitSelected = cboSubunits.SelectedValue as DataA2700Subunit ?? data1;
                        }
                        finally {
                            _suspendEvent = false;
                        }
                        // Runs after the finally, with _suspendEvent already false. The early
                        // return above skips it, so a tick with no unit list does not refresh.
                        additional?.Invoke();
                    }), true);

                _suspendEvent = false;
            }
        }
        #endregion

        #region Initialize
        /// <summary>
        /// Values order is fixed: 0 to 2 are voltage A, B, C and 3 to 5 are current A, B, C.
        /// FillPhasor, the mappers array and the checkbox handlers all index by this order, and the
        /// colour indexes match the legend's IndexColor.
        /// </summary>
        private void InitializePhasor() {
            var line01 = new ValuePhasor { Phase = ValuePhasor.PhaseType.A, Domain = ValuePhasor.DomainType.Voltage, LineEndCap = LineCap.ArrowAnchor, LineWidth = 4f, LineColor = _ConstantsGraph.ColorListBasic[0] };
            var line02 = new ValuePhasor { Phase = ValuePhasor.PhaseType.B, Domain = ValuePhasor.DomainType.Voltage, LineEndCap = LineCap.ArrowAnchor, LineWidth = 4f, LineColor = _ConstantsGraph.ColorListBasic[1] };
            var line03 = new ValuePhasor { Phase = ValuePhasor.PhaseType.C, Domain = ValuePhasor.DomainType.Voltage, LineEndCap = LineCap.ArrowAnchor, LineWidth = 4f, LineColor = _ConstantsGraph.ColorListBasic[2] };
            var line04 = new ValuePhasor { Phase = ValuePhasor.PhaseType.A, Domain = ValuePhasor.DomainType.Current, LineEndCap = LineCap.ArrowAnchor, LineWidth = 4f, LineColor = _ConstantsGraph.ColorListBasic[3] };
            var line05 = new ValuePhasor { Phase = ValuePhasor.PhaseType.B, Domain = ValuePhasor.DomainType.Current, LineEndCap = LineCap.ArrowAnchor, LineWidth = 4f, LineColor = _ConstantsGraph.ColorListBasic[4] };
            var line06 = new ValuePhasor { Phase = ValuePhasor.PhaseType.C, Domain = ValuePhasor.DomainType.Current, LineEndCap = LineCap.ArrowAnchor, LineWidth = 4f, LineColor = _ConstantsGraph.ColorListBasic[5] };

            userPhasor1.Values = new List<ValuePhasor> {
              line01, line02, line03, line04, line05, line06,
            };
            userPhasor1.LabelVisible = cbShowLabel.Checked;
        }

        /// <summary>
        /// Rebuilds the designer's two legends: legend 0 for voltage, legend 1 for current. Each
        /// row has cells symbol, tag text, magnitude (Cells[2]) and angle (Cells[3]); FillPhasor
        /// writes Cells[2] and Cells[3], and SetText finds rows by Tag. A legend that does not
        /// exist is skipped.
        /// </summary>
        private void InitializeLegend() {
            var font = new Font("Segoe UI", 8f);

            var tables = new[] {
                new { IdxLegend = 0, Header = "Magnitude\n[V]", List = new[]{ new { IndexColor = 0, Tag = "V A"},
                                                                              new { IndexColor = 1, Tag = "V B" },
                                                                              new { IndexColor = 2, Tag = "V C" },
                                                                            } },
                new { IdxLegend = 1, Header = "Magnitude\n[A]", List = new[]{ new { IndexColor = 3, Tag = "I A" },
                                                                              new { IndexColor = 4, Tag = "I B" },
                                                                              new { IndexColor = 5, Tag = "I C" },
                                                                            } },
            };

            foreach (var table in tables) {
                var legend = chtLegend.Legends.ElementAtOrDefault(table.IdxLegend);
                if (legend == null)
                    continue;

                legend.Alignment = StringAlignment.Center;
                legend.BorderColor = Color.White;
                legend.Docking = Docking.Left;
                legend.Font = font;
                legend.HeaderSeparator = LegendSeparatorStyle.Line;
                legend.HeaderSeparatorColor = SystemColors.ActiveBorder;
                legend.IsTextAutoFit = false;
                legend.LegendStyle = LegendStyle.Table;
                legend.MaximumAutoSize = 100;
                legend.TableStyle = LegendTableStyle.Tall;
                legend.TitleFont = font;

                legend.CellColumns.Clear();
                legend.CellColumns.Add(new LegendCellColumn());
                legend.CellColumns.Add(new LegendCellColumn { HeaderFont = font, HeaderAlignment = StringAlignment.Far, HeaderText = "", MinimumWidth = 320 });
                legend.CellColumns.Add(new LegendCellColumn { HeaderFont = font, HeaderAlignment = StringAlignment.Far, HeaderText = table.Header, MinimumWidth = 520 });
                legend.CellColumns.Add(new LegendCellColumn { HeaderFont = font, HeaderAlignment = StringAlignment.Far, HeaderText = "Angle\n[deg]", MinimumWidth = 400 });
                legend.CellColumns.Add(new LegendCellColumn { MinimumWidth = 20 });

                legend.CustomItems.Clear();
                foreach (var item in table.List) {
                    var legendItem = new LegendItem {
                        Color = _ConstantsGraph.ColorListBasic[item.IndexColor],
                        BorderWidth = 3,
                        ImageStyle = LegendImageStyle.Line,
                        Tag = item.Tag,
                    };

                    legendItem.Cells.Add(new LegendCell { CellType = LegendCellType.SeriesSymbol });
                    legendItem.Cells.Add(new LegendCell { CellType = LegendCellType.Text, Alignment = ContentAlignment.MiddleLeft, Text = item.Tag });
                    legendItem.Cells.Add(new LegendCell { CellType = LegendCellType.Text, Alignment = ContentAlignment.MiddleRight });
                    legendItem.Cells.Add(new LegendCell { CellType = LegendCellType.Text, Alignment = ContentAlignment.MiddleRight });

                    legend.CustomItems.Add(legendItem);
                }
            }
        }
        #endregion

        #region Fill
        /// <summary>
        /// A null argument becomes empty data with PT_UNIT_ID, which falls to the all-zero branch
        /// and the PT_NAME title. Unit data takes precedence over main data.
        /// </summary>
        private void FillPhasor(DataA2700Phasor data) {
            if (data == null) {
                data = new DataA2700Phasor {
                    UnitID = PT_UNIT_ID,
                };
            }

            if (data.DataUnit != null) {
                // For unit data whose module is not A2750P and that has inverter support enabled,
                // line-to-line voltage is forced and the value-type combo is locked, using the
                // unit's own AB, BC and CA voltages.
                if (data.DataUnit.ModuleTypeP != ModuleTypeP.A2750P && data.DataUnit.InverterSupport == EnableState.Enable) {
                    cboValueType.Enabled = false;
                    _valueType = InnerValueType.VoltageLL;
                    cboValueType.SelectedValue = _valueType;

                    userPhasor1.Values[0].X = data.DataUnit.UnitVoltAbx;
                    userPhasor1.Values[0].Y = data.DataUnit.UnitVoltAby;
                    userPhasor1.Values[1].X = data.DataUnit.UnitVoltBcx;
                    userPhasor1.Values[1].Y = data.DataUnit.UnitVoltBcy;
                    userPhasor1.Values[2].X = data.DataUnit.UnitVoltCax;
                    userPhasor1.Values[2].Y = data.DataUnit.UnitVoltCay;
                }
                else {
                    cboValueType.Enabled = true;
                    // Otherwise the voltages come from the unit's main readings, as AB/BC/CA when
                    // _valueType is VoltageLL or as A/B/C otherwise, and the combo is unlocked.
                    userPhasor1.Values[0].X = _valueType == InnerValueType.VoltageLL ? data.DataUnit.MainVoltAbx : data.DataUnit.MainVoltAx;
                    userPhasor1.Values[0].Y = _valueType == InnerValueType.VoltageLL ? data.DataUnit.MainVoltAby : data.DataUnit.MainVoltAy;
                    userPhasor1.Values[1].X = _valueType == InnerValueType.VoltageLL ? data.DataUnit.MainVoltBcx : data.DataUnit.MainVoltBx;
                    userPhasor1.Values[1].Y = _valueType == InnerValueType.VoltageLL ? data.DataUnit.MainVoltBcy : data.DataUnit.MainVoltBy;
                    userPhasor1.Values[2].X = _valueType == InnerValueType.VoltageLL ? data.DataUnit.MainVoltCax : data.DataUnit.MainVoltCx;
                    userPhasor1.Values[2].Y = _valueType == InnerValueType.VoltageLL ? data.DataUnit.MainVoltCay : data.DataUnit.MainVoltCy;
                }
                // Unit currents are written in both voltage cases.
                userPhasor1.Values[3].X = data.DataUnit.UnitCurrAx;
                userPhasor1.Values[3].Y = data.DataUnit.UnitCurrAy;
                userPhasor1.Values[4].X = data.DataUnit.UnitCurrBx;
                userPhasor1.Values[4].Y = data.DataUnit.UnitCurrBy;
                userPhasor1.Values[5].X = data.DataUnit.UnitCurrCx;
                userPhasor1.Values[5].Y = data.DataUnit.UnitCurrCy;

            }
            else if (data.DataMain != null) {
                // Main data follows the same line-to-line or line-to-neutral choice; with main
                // data the combo stays unlocked.
                cboValueType.Enabled = true;
                userPhasor1.Values[0].X = _valueType == InnerValueType.VoltageLL ? data.DataMain.Voltage_AB_X : data.DataMain.Voltage_A_X;
                userPhasor1.Values[0].Y = _valueType == InnerValueType.VoltageLL ? data.DataMain.Voltage_AB_Y : data.DataMain.Voltage_A_Y;
                userPhasor1.Values[1].X = _valueType == InnerValueType.VoltageLL ? data.DataMain.Voltage_BC_X : data.DataMain.Voltage_B_X;
                userPhasor1.Values[1].Y = _valueType == InnerValueType.VoltageLL ? data.DataMain.Voltage_BC_Y : data.DataMain.Voltage_B_Y;
                userPhasor1.Values[2].X = _valueType == InnerValueType.VoltageLL ? data.DataMain.Voltage_CA_X : data.DataMain.Voltage_C_X;
                userPhasor1.Values[2].Y = _valueType == InnerValueType.VoltageLL ? data.DataMain.Voltage_CA_Y : data.DataMain.Voltage_C_Y;
                userPhasor1.Values[3].X = data.DataMain.Current_A_X;
                userPhasor1.Values[3].Y = data.DataMain.Current_A_Y;
                userPhasor1.Values[4].X = data.DataMain.Current_B_X;
                userPhasor1.Values[4].Y = data.DataMain.Current_B_Y;
                userPhasor1.Values[5].X = data.DataMain.Current_C_X;
                userPhasor1.Values[5].Y = data.DataMain.Current_C_Y;
            }
            else {
                userPhasor1.Values[0].X = 0;
                userPhasor1.Values[0].Y = 0;
                userPhasor1.Values[1].X = 0;
                userPhasor1.Values[1].Y = 0;
                userPhasor1.Values[2].X = 0;
                userPhasor1.Values[2].Y = 0;
                userPhasor1.Values[3].X = 0;
                userPhasor1.Values[3].Y = 0;
                userPhasor1.Values[4].X = 0;
                userPhasor1.Values[4].Y = 0;
                userPhasor1.Values[5].X = 0;
                userPhasor1.Values[5].Y = 0;
            }

            // Both flags are always true, so every legend row is enabled here. Each mapper ties
            // legend and row to a phasor index, e.g. legend 1, row 2 to phasor 5 (I C).
            var flagV = true;
            var flagI = true;
            var checkeds = new { V_A = flagV, V_B = flagV, V_C = flagV, I_A = flagI, I_B = flagI, I_C = flagI };
            var mappers = new[] {
                new { IdxLegend = 0, IdxOrder = 0, IdxPhasor = 0, Enabled = checkeds.V_A },
                new { IdxLegend = 0, IdxOrder = 1, IdxPhasor = 1, Enabled = checkeds.V_B },
                new { IdxLegend = 0, IdxOrder = 2, IdxPhasor = 2, Enabled = checkeds.V_C },
                new { IdxLegend = 1, IdxOrder = 0, IdxPhasor = 3, Enabled = checkeds.I_A },
                new { IdxLegend = 1, IdxOrder = 1, IdxPhasor = 4, Enabled = checkeds.I_B },
                new { IdxLegend = 1, IdxOrder = 2, IdxPhasor = 5, Enabled = checkeds.I_C }
            };

            foreach (var sender in mappers) {
                var voltageLL = userPhasor1.Values[sender.IdxPhasor];
                // Calculate runs on the new X and Y before LineLength and Angle are read into the
                // legend cells.
                voltageLL.Calculate();
                chtLegend.Legends[sender.IdxLegend].CustomItems[sender.IdxOrder].Enabled = sender.Enabled;
                chtLegend.Legends[sender.IdxLegend].CustomItems[sender.IdxOrder].Cells[2].Text = string.Format("{0}", _ConstantsGraph.ConvStdUnitCommon.FormatHandler(voltageLL.LineLength));
                chtLegend.Legends[sender.IdxLegend].CustomItems[sender.IdxOrder].Cells[3].Text = string.Format("{0}", _ConstantsGraph.ConvPercent.FormatHandler(voltageLL.Angle));
            }

            userPhasor1.Invalidate();

            // The title is PT_NAME for PT_UNIT_ID, otherwise the unit display. Both sides are cast
            // to int? so the comparison also works when data is null.
            var titleSub = chtLegend.Titles[0];
            var unitID = data?.UnitID;
            var unitIDOrDefault = (int?)unitID;
            var unitIDPT = (int?)PT_UNIT_ID;
            titleSub.Text = unitIDOrDefault == unitIDPT ? PT_NAME : data.UnitInfo.MakeDisplay(" ");
        }

        /// <summary>
        /// Shows the wiring mode and relabels the voltage rows and checkboxes for the value type.
        /// Row Tags stay "V A", "V B", "V C", so SetText still finds them after switching to "V AB"
        /// text.
        /// </summary>
        private void FillLegend(DataA2700Phasor data) {
            if (data != null) {
                WiringMode oldWiring = data.Wiring;
                usWiring.Text = StuffMainMeasurementSetupEx.ToDisplayString(oldWiring);
            }
            else {
                usWiring.Text = string.Empty;
            }

            switch (_valueType) {
                case InnerValueType.VoltageLL:
                    SetText("V A", "V AB");
                    SetText("V B", "V BC");
                    SetText("V C", "V CA");
                    cbVPhaseA.Text = "V AB";
                    cbVPhaseB.Text = "V BC";
                    cbVPhaseC.Text = "V CA";
                    break;

                // Any value other than VoltageLL falls through to line-to-neutral labels.
                default:
                case InnerValueType.VoltageLN:
                    SetText("V A", "V A");
                    SetText("V B", "V B");
                    SetText("V C", "V C");
                    cbVPhaseA.Text = "V A";
                    cbVPhaseB.Text = "V B";
                    cbVPhaseC.Text = "V C";
                    break;
            }
        }

        /// <summary>
        /// Searches only the first legend, where the voltage rows are. It changes the first Text
        /// cell, which is the tag column, and leaves the magnitude and angle cells alone. A missing
        /// row or cell is skipped without error.
        /// </summary>
        private void SetText(string alias, string text) {
            var items = chtLegend?.Legends?.FirstOrDefault()?.CustomItems;
            var item = items?.FirstOrDefault(f => {
                var tag = f.Tag as string;
                return tag != null && tag == alias;
            });
            if (item == null)
                return;

            var cell = item.Cells.FirstOrDefault(f => f.CellType == LegendCellType.Text);
            if (cell == null)
                return;

            cell.Text = text;
        }

        /// <summary>
        /// Hides or shows one arrow by its index in Values and redraws.
        /// </summary>
        private void SetVisible(int index, bool @checked) {
            userPhasor1.Values[index].Visible = @checked;
            userPhasor1.Invalidate();
        }
        #endregion

        #region Events
        private void usReset_Click(object sender, EventArgs e) {
            RefreshMany();
        }

        /// <summary>
        /// Removes and disposes the control only when it sits directly in a Panel; in any other
        /// parent the click does nothing.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e) {
            lock (_syncObject) {
                var parent = Parent as Panel;
                if (parent == null)
                    return;

                parent.Controls.Remove(this);
                Dispose();
            }
        }

        /// <summary>
        /// Counter trace: ticks 1, 2 and 3 reload the unit list and then refresh, tick 4 only
        /// refreshes, tick 5 reloads, ticks 6 to 9 refresh, tick 10 reloads.
        /// </summary>
        private void timUpdate_Tick(object sender, EventArgs e) {
            if (_suspendCounter)
                return;


            _counterOfAssign++;
            if (_counterOfAssign <= 3 || _counterOfAssign % 5 == 0) {
                AssignSubunits(RefreshMany);
            }
            else {
                RefreshMany();
            }
        }

        private void cbAutoRefresh_CheckedChanged(object sender, EventArgs e) {
            timUpdate.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;
        }

        /// <summary>
        /// Setting each phase box fires its own handler when the state changes, and that handler
        /// updates the matching arrow's visibility.
        /// </summary>
        private void cbVTotal_CheckedChanged(object sender, EventArgs e) {
            cbVPhaseA.Checked = cbVPhaseB.Checked = cbVPhaseC.Checked = cbVTotal.Checked;
        }

        private void cbVPhaseA_CheckedChanged(object sender, EventArgs e) {
            SetVisible(0, cbVPhaseA.Checked);
        }

        private void cbVPhaseB_CheckedChanged(object sender, EventArgs e) {
            SetVisible(1, cbVPhaseB.Checked);
        }

        private void cbVPhaseC_CheckedChanged(object sender, EventArgs e) {
            SetVisible(2, cbVPhaseC.Checked);
        }

        private void cbITotal_CheckedChanged(object sender, EventArgs e) {
            cbIPhaseA.Checked = cbIPhaseB.Checked = cbIPhaseC.Checked = cbITotal.Checked;
        }

        private void cbIPhaseA_CheckedChanged(object sender, EventArgs e) {
            SetVisible(3, cbIPhaseA.Checked);
        }

        private void cbIPhaseB_CheckedChanged(object sender, EventArgs e) {
            SetVisible(4, cbIPhaseB.Checked);
        }

        private void cbIPhaseC_CheckedChanged(object sender, EventArgs e) {
            SetVisible(5, cbIPhaseC.Checked);
        }

        private void cbShowLabel_CheckedChanged(object sender, EventArgs e) {
            userPhasor1.LabelVisible = cbShowLabel.Checked;
        }

        /// <summary>
        /// Ignores the combo changes AssignSubunits makes. A choice by the user resets the counter
        /// so the next three ticks reload the list, and reads the new unit at once.
        /// </summary>
        private void cboSubunits_SelectedIndexChanged(object sender, EventArgs e) {
            if (_suspendEvent)
                return;

            _counterOfAssign = 0;
            _unitSelected = cboSubunits.SelectedValue as DataA2700Subunit;
            RefreshMany();
        }

        private void cboSubunits_DropDown(object sender, EventArgs e) {
            _suspendCounter = true;
        }

        private void cboSubunits_DropDownClosed(object sender, EventArgs e) {
            _suspendCounter = false;
        }

        #endregion

        #region Innertypes
        /// <summary>
        /// VoltageLL is first, so it is the field default that _valueType starts with.
        /// </summary>
        private enum InnerValueType {
            VoltageLL,
            VoltageLN,
        }

        /// <summary>
        /// Display text for the value-type combo; a value not listed here gives an empty string.
        /// </summary>
        private static string GetText(InnerValueType t) {
            switch (t) {
                case InnerValueType.VoltageLN:
                    return "Voltage LN";
                case InnerValueType.VoltageLL:
                    return "Voltage LL";
            }

            return string.Empty;
        }
        #endregion

        #region Component Designer generated code
        private IContainer components = null;

        private UserMenuTitle usTop;
        private UserSideDock usLeft;
        private UserSideDock usRight;
        private UserButtonExit ubClose;
        private System.Windows.Forms.Timer timUpdate;
        private UserShape userShape3;
        private UserTextBox usCurrIPAddr;
        private UserPanelTrail pBottom;
        private CheckBox cbAutoRefresh;
        private Panel pAuto;
        private UserButtonTrail usReset;
        private UserShape usBottom;
        private ComboBox cboSubunits;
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
        private Chart chtLegend;
        private ComboBox cboValueType;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The timer ticks every 1000 ms. InitializeLegend rebuilds the columns
        /// and items of legend1 and legend2 at runtime, and title1 becomes Titles[0], which
        /// FillPhasor rewrites.
        /// </summary>
        private void InitializeComponent() {
            this.components = new Container();
            Legend legend1 = new Legend();
            LegendCellColumn legendCellColumn1 = new LegendCellColumn();
            LegendCellColumn legendCellColumn2 = new LegendCellColumn();
            LegendCellColumn legendCellColumn3 = new LegendCellColumn();
            LegendCellColumn legendCellColumn4 = new LegendCellColumn();
            LegendItem legendItem1 = new LegendItem();
            LegendItem legendItem2 = new LegendItem();
            LegendItem legendItem3 = new LegendItem();
            Legend legend2 = new Legend();
            LegendCellColumn legendCellColumn5 = new LegendCellColumn();
            LegendCellColumn legendCellColumn6 = new LegendCellColumn();
            LegendCellColumn legendCellColumn7 = new LegendCellColumn();
            LegendCellColumn legendCellColumn8 = new LegendCellColumn();
            LegendItem legendItem4 = new LegendItem();
            LegendItem legendItem5 = new LegendItem();
            LegendItem legendItem6 = new LegendItem();
            Title title1 = new Title();
            this.timUpdate = new System.Windows.Forms.Timer(this.components);
            this.cboSubunits = new ComboBox();
            this.cbVTotal = new CheckBox();
            this.cbVPhaseA = new CheckBox();
            this.cbVPhaseB = new CheckBox();
            this.cbVPhaseC = new CheckBox();
            this.cbShowLabel = new CheckBox();
            this.cbIPhaseC = new CheckBox();
            this.cbIPhaseB = new CheckBox();
            this.cbIPhaseA = new CheckBox();
            this.cbITotal = new CheckBox();
            this.chtLegend = new Chart();
            this.usWiring = new UserTextBox();
            this.userShape1 = new UserLabel();
            this.usCurrIPAddr = new UserTextBox();
            this.ubClose = new UserButtonExit();
            this.usRight = new UserSideDock();
            this.usLeft = new UserSideDock();
            this.userShape3 = new UserShape();
            this.pBottom = new UserPanelTrail();
            this.cbAutoRefresh = new CheckBox();
            this.pAuto = new Panel();
            this.usReset = new UserButtonTrail();
            this.usBottom = new UserShape();
            this.usTop = new UserMenuTitle();
            this.userPhasor1 = new UserPhasor();
            this.cboValueType = new ComboBox();
            ((ISupportInitialize)(this.chtLegend)).BeginInit();
            this.pBottom.SuspendLayout();
            this.pAuto.SuspendLayout();
            this.SuspendLayout();
            // 
            // timUpdate
            // 
            this.timUpdate.Interval = 1000;
            this.timUpdate.Tick += new EventHandler(this.timUpdate_Tick);
            // 
            // cboSubunits
            // 
            this.cboSubunits.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboSubunits.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboSubunits.FlatStyle = FlatStyle.System;
            this.cboSubunits.FormattingEnabled = true;
            this.cboSubunits.ItemHeight = 17;
            this.cboSubunits.Location = new Point(94, 57);
            this.cboSubunits.Margin = new Padding(3, 1, 3, 1);
            this.cboSubunits.Name = "cboSubunits";
            this.cboSubunits.Size = new Size(170, 23);
            this.cboSubunits.TabIndex = 7;
            this.cboSubunits.DropDown += new EventHandler(this.cboSubunits_DropDown);
            this.cboSubunits.SelectedIndexChanged += new EventHandler(this.cboSubunits_SelectedIndexChanged);
            this.cboSubunits.DropDownClosed += new EventHandler(this.cboSubunits_DropDownClosed);
            // 
            // cbVTotal
            // 
            this.cbVTotal.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cbVTotal.AutoSize = true;
            this.cbVTotal.BackColor = SystemColors.Window;
            this.cbVTotal.Checked = true;
            this.cbVTotal.CheckState = CheckState.Checked;
            this.cbVTotal.Font = new Font("Segoe UI", 8F);
            this.cbVTotal.ForeColor = SystemColors.ControlText;
            this.cbVTotal.Location = new Point(421, 30);
            this.cbVTotal.Margin = new Padding(3, 1, 3, 1);
            this.cbVTotal.MaximumSize = new Size(83, 18);
            this.cbVTotal.MinimumSize = new Size(83, 18);
            this.cbVTotal.Name = "cbVTotal";
            this.cbVTotal.Size = new Size(83, 18);
            this.cbVTotal.TabIndex = 11;
            this.cbVTotal.Text = "Voltage All";
            this.cbVTotal.UseVisualStyleBackColor = false;
            this.cbVTotal.CheckedChanged += new EventHandler(this.cbVTotal_CheckedChanged);
            // 
            // cbVPhaseA
            // 
            this.cbVPhaseA.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cbVPhaseA.AutoSize = true;
            this.cbVPhaseA.BackColor = SystemColors.Window;
            this.cbVPhaseA.Checked = true;
            this.cbVPhaseA.CheckState = CheckState.Checked;
            this.cbVPhaseA.Font = new Font("Segoe UI", 8F);
            this.cbVPhaseA.ForeColor = SystemColors.ControlText;
            this.cbVPhaseA.Location = new Point(511, 30);
            this.cbVPhaseA.Margin = new Padding(3, 1, 3, 1);
            this.cbVPhaseA.MaximumSize = new Size(55, 18);
            this.cbVPhaseA.MinimumSize = new Size(55, 18);
            this.cbVPhaseA.Name = "cbVPhaseA";
            this.cbVPhaseA.Size = new Size(55, 18);
            this.cbVPhaseA.TabIndex = 12;
            this.cbVPhaseA.Text = "V A";
            this.cbVPhaseA.UseVisualStyleBackColor = false;
            this.cbVPhaseA.CheckedChanged += new EventHandler(this.cbVPhaseA_CheckedChanged);
            // 
            // cbVPhaseB
            // 
            this.cbVPhaseB.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cbVPhaseB.AutoSize = true;
            this.cbVPhaseB.BackColor = SystemColors.Window;
            this.cbVPhaseB.Checked = true;
            this.cbVPhaseB.CheckState = CheckState.Checked;
            this.cbVPhaseB.Font = new Font("Segoe UI", 8F);
            this.cbVPhaseB.ForeColor = SystemColors.ControlText;
            this.cbVPhaseB.Location = new Point(572, 30);
            this.cbVPhaseB.Margin = new Padding(3, 1, 3, 1);
            this.cbVPhaseB.MaximumSize = new Size(55, 18);
            this.cbVPhaseB.MinimumSize = new Size(55, 18);
            this.cbVPhaseB.Name = "cbVPhaseB";
            this.cbVPhaseB.Size = new Size(55, 18);
            this.cbVPhaseB.TabIndex = 13;
            this.cbVPhaseB.Text = "V B";
            this.cbVPhaseB.UseVisualStyleBackColor = false;
            this.cbVPhaseB.CheckedChanged += new EventHandler(this.cbVPhaseB_CheckedChanged);
            // 
            // cbVPhaseC
            // 
            this.cbVPhaseC.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cbVPhaseC.AutoSize = true;
            this.cbVPhaseC.BackColor = SystemColors.Window;
            this.cbVPhaseC.Checked = true;
            this.cbVPhaseC.CheckState = CheckState.Checked;
            this.cbVPhaseC.Font = new Font("Segoe UI", 8F);
            this.cbVPhaseC.ForeColor = SystemColors.ControlText;
            this.cbVPhaseC.Location = new Point(633, 30);
            this.cbVPhaseC.Margin = new Padding(3, 1, 3, 1);
            this.cbVPhaseC.MaximumSize = new Size(55, 18);
            this.cbVPhaseC.MinimumSize = new Size(55, 18);
            this.cbVPhaseC.Name = "cbVPhaseC";
            this.cbVPhaseC.Size = new Size(55, 18);
            this.cbVPhaseC.TabIndex = 14;
            this.cbVPhaseC.Text = "V C";
            this.cbVPhaseC.UseVisualStyleBackColor = false;
            this.cbVPhaseC.CheckedChanged += new EventHandler(this.cbVPhaseC_CheckedChanged);
            // 
            // cbShowLabel
            // 
            this.cbShowLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cbShowLabel.BackColor = SystemColors.Window;
            this.cbShowLabel.Checked = true;
            this.cbShowLabel.CheckState = CheckState.Checked;
            this.cbShowLabel.Font = new Font("Segoe UI", 8F);
            this.cbShowLabel.ForeColor = SystemColors.ControlText;
            this.cbShowLabel.Location = new Point(572, 69);
            this.cbShowLabel.MaximumSize = new Size(0, 18);
            this.cbShowLabel.MinimumSize = new Size(60, 18);
            this.cbShowLabel.Name = "cbShowLabel";
            this.cbShowLabel.Size = new Size(85, 18);
            this.cbShowLabel.TabIndex = 27;
            this.cbShowLabel.Text = "Show Label";
            this.cbShowLabel.UseVisualStyleBackColor = false;
            this.cbShowLabel.CheckedChanged += new EventHandler(this.cbShowLabel_CheckedChanged);
            // 
            // cbIPhaseC
            // 
            this.cbIPhaseC.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cbIPhaseC.AutoSize = true;
            this.cbIPhaseC.BackColor = SystemColors.Window;
            this.cbIPhaseC.Checked = true;
            this.cbIPhaseC.CheckState = CheckState.Checked;
            this.cbIPhaseC.Font = new Font("Segoe UI", 8F);
            this.cbIPhaseC.ForeColor = SystemColors.ControlText;
            this.cbIPhaseC.Location = new Point(633, 47);
            this.cbIPhaseC.Margin = new Padding(3, 1, 3, 1);
            this.cbIPhaseC.MaximumSize = new Size(55, 18);
            this.cbIPhaseC.MinimumSize = new Size(55, 18);
            this.cbIPhaseC.Name = "cbIPhaseC";
            this.cbIPhaseC.Size = new Size(55, 18);
            this.cbIPhaseC.TabIndex = 30;
            this.cbIPhaseC.Text = "I C";
            this.cbIPhaseC.UseVisualStyleBackColor = false;
            this.cbIPhaseC.CheckedChanged += new EventHandler(this.cbIPhaseC_CheckedChanged);
            // 
            // cbIPhaseB
            // 
            this.cbIPhaseB.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cbIPhaseB.AutoSize = true;
            this.cbIPhaseB.BackColor = SystemColors.Window;
            this.cbIPhaseB.Checked = true;
            this.cbIPhaseB.CheckState = CheckState.Checked;
            this.cbIPhaseB.Font = new Font("Segoe UI", 8F);
            this.cbIPhaseB.ForeColor = SystemColors.ControlText;
            this.cbIPhaseB.Location = new Point(572, 47);
            this.cbIPhaseB.Margin = new Padding(3, 1, 3, 1);
            this.cbIPhaseB.MaximumSize = new Size(55, 18);
            this.cbIPhaseB.MinimumSize = new Size(55, 18);
            this.cbIPhaseB.Name = "cbIPhaseB";
            this.cbIPhaseB.Size = new Size(55, 18);
            this.cbIPhaseB.TabIndex = 29;
            this.cbIPhaseB.Text = "I B";
            this.cbIPhaseB.UseVisualStyleBackColor = false;
            this.cbIPhaseB.CheckedChanged += new EventHandler(this.cbIPhaseB_CheckedChanged);
            // 
            // cbIPhaseA
            // 
            this.cbIPhaseA.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cbIPhaseA.AutoSize = true;
            this.cbIPhaseA.BackColor = SystemColors.Window;
            this.cbIPhaseA.Checked = true;
            this.cbIPhaseA.CheckState = CheckState.Checked;
            this.cbIPhaseA.Font = new Font("Segoe UI", 8F);
            this.cbIPhaseA.ForeColor = SystemColors.ControlText;
            this.cbIPhaseA.Location = new Point(511, 47);
            this.cbIPhaseA.Margin = new Padding(3, 1, 3, 1);
            this.cbIPhaseA.MaximumSize = new Size(55, 18);
            this.cbIPhaseA.MinimumSize = new Size(55, 18);
            this.cbIPhaseA.Name = "cbIPhaseA";
            this.cbIPhaseA.Size = new Size(55, 18);
            this.cbIPhaseA.TabIndex = 28;
            this.cbIPhaseA.Text = "I A";
            this.cbIPhaseA.UseVisualStyleBackColor = false;
            this.cbIPhaseA.CheckedChanged += new EventHandler(this.cbIPhaseA_CheckedChanged);
            // 
            // cbITotal
            // 
            this.cbITotal.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cbITotal.AutoSize = true;
            this.cbITotal.BackColor = SystemColors.Window;
            this.cbITotal.Checked = true;
            this.cbITotal.CheckState = CheckState.Checked;
            this.cbITotal.Font = new Font("Segoe UI", 8F);
            this.cbITotal.ForeColor = SystemColors.ControlText;
            this.cbITotal.Location = new Point(421, 47);
            this.cbITotal.Margin = new Padding(3, 1, 3, 1);
            this.cbITotal.MaximumSize = new Size(83, 18);
            this.cbITotal.MinimumSize = new Size(83, 18);
            this.cbITotal.Name = "cbITotal";
            this.cbITotal.Size = new Size(83, 18);
            this.cbITotal.TabIndex = 27;
            this.cbITotal.Text = "Current All";
            this.cbITotal.UseVisualStyleBackColor = false;
            this.cbITotal.CheckedChanged += new EventHandler(this.cbITotal_CheckedChanged);
            // 
            // chtLegend
            // 
            this.chtLegend.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            legend1.Alignment = StringAlignment.Center;
            legend1.BorderColor = Color.FromArgb(224, 224, 224);
            legendCellColumn1.ColumnType = LegendCellColumnType.SeriesSymbol;
            legendCellColumn1.Name = "Column1";
            legendCellColumn2.Alignment = ContentAlignment.MiddleRight;
            legendCellColumn2.MinimumWidth = 320;
            legendCellColumn2.Name = "Column2";
            legendCellColumn3.Alignment = ContentAlignment.MiddleRight;
            legendCellColumn3.HeaderAlignment = StringAlignment.Far;
            legendCellColumn3.HeaderFont = new Font("Segoe UI", 8F);
            legendCellColumn3.HeaderText = "Magnitude\n[V]";
            legendCellColumn3.MinimumWidth = 520;
            legendCellColumn3.Name = "Column3";
            legendCellColumn4.Alignment = ContentAlignment.MiddleRight;
            legendCellColumn4.HeaderAlignment = StringAlignment.Far;
            legendCellColumn4.HeaderFont = new Font("Segoe UI", 8F);
            legendCellColumn4.HeaderText = "Angle\n[deg]";
            legendCellColumn4.MinimumWidth = 400;
            legendCellColumn4.Name = "Column4";
            legend1.CellColumns.Add(legendCellColumn1);
            legend1.CellColumns.Add(legendCellColumn2);
            legend1.CellColumns.Add(legendCellColumn3);
            legend1.CellColumns.Add(legendCellColumn4);
            legendItem1.Name = "V A";
            legendItem2.Name = "V B";
            legendItem3.Name = "V C";
            legend1.CustomItems.Add(legendItem1);
            legend1.CustomItems.Add(legendItem2);
            legend1.CustomItems.Add(legendItem3);
            legend1.Docking = Docking.Left;
            legend1.Font = new Font("Segoe UI", 8F);
            legend1.HeaderSeparator = LegendSeparatorStyle.Line;
            legend1.HeaderSeparatorColor = SystemColors.ActiveBorder;
            legend1.IsTextAutoFit = false;
            legend1.MaximumAutoSize = 100F;
            legend1.Name = "Legend1";
            legend1.TableStyle = LegendTableStyle.Tall;
            legend2.Alignment = StringAlignment.Center;
            legend2.BorderColor = Color.FromArgb(224, 224, 224);
            legendCellColumn5.ColumnType = LegendCellColumnType.SeriesSymbol;
            legendCellColumn5.Name = "Column1";
            legendCellColumn6.MinimumWidth = 320;
            legendCellColumn6.Name = "Column2";
            legendCellColumn7.Alignment = ContentAlignment.MiddleRight;
            legendCellColumn7.HeaderAlignment = StringAlignment.Far;
            legendCellColumn7.HeaderFont = new Font("Segoe UI", 8F);
            legendCellColumn7.HeaderText = "Magnitude\n[A]";
            legendCellColumn7.MinimumWidth = 520;
            legendCellColumn7.Name = "Column3";
            legendCellColumn8.Alignment = ContentAlignment.MiddleRight;
            legendCellColumn8.HeaderAlignment = StringAlignment.Far;
            legendCellColumn8.HeaderFont = new Font("Segoe UI", 8F);
            legendCellColumn8.HeaderText = "Angle\n[deg]";
            legendCellColumn8.MinimumWidth = 400;
            legendCellColumn8.Name = "Column4";
            legend2.CellColumns.Add(legendCellColumn5);
            legend2.CellColumns.Add(legendCellColumn6);
            legend2.CellColumns.Add(legendCellColumn7);
            legend2.CellColumns.Add(legendCellColumn8);
            legendItem4.Name = "I A";
            legendItem5.Name = "I B";
            legendItem6.Name = "I C";
            legend2.CustomItems.Add(legendItem4);
            legend2.CustomItems.Add(legendItem5);
            legend2.CustomItems.Add(legendItem6);
            legend2.Docking = Docking.Left;
            legend2.Font = new Font("Segoe UI", 8F);
            legend2.HeaderSeparator = LegendSeparatorStyle.Line;
            legend2.HeaderSeparatorColor = SystemColors.ActiveBorder;
            legend2.IsTextAutoFit = false;
            legend2.MaximumAutoSize = 100F;
            legend2.Name = "Legend2";
            legend2.TableStyle = LegendTableStyle.Tall;
            this.chtLegend.Legends.Add(legend1);
            this.chtLegend.Legends.Add(legend2);
            this.chtLegend.Location = new Point(2, 88);
            this.chtLegend.Margin = new Padding(2, 2, 2, 8);
            this.chtLegend.Name = "chtLegend";
            this.chtLegend.Palette = ChartColorPalette.None;
            this.chtLegend.Size = new Size(696, 100);
            this.chtLegend.TabIndex = 44;
            this.chtLegend.Text = "chart1";
            title1.Alignment = ContentAlignment.BottomRight;
            title1.Docking = Docking.Right;
            title1.Font = new Font("Segoe UI", 8F);
            title1.ForeColor = Color.DimGray;
            title1.Name = "Title1";
            title1.Text = "[Module ID]";
            title1.TextOrientation = TextOrientation.Horizontal;
            this.chtLegend.Titles.Add(title1);
            // 
            // usWiring
            // 
            this.usWiring.BackColor = SystemColors.Window;
            this.usWiring.DefaultText = "";
            this.usWiring.EditingTextBoxOffset = new Point(0, 1);
            this.usWiring.ForeColor = Color.FromArgb(98, 107, 122);
            this.usWiring.Location = new Point(210, 30);
            this.usWiring.Name = "usWiring";
            this.usWiring.ReadOnly = true;
            this.usWiring.Shape = UserTextBox.ShapeType.Solid;
            this.usWiring.Size = new Size(54, 23);
            this.usWiring.TabIndex = 43;
            // 
            // userShape1
            // 
            this.userShape1.Alignment = StringAlignment.Near;
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.BackColorAlternative = SystemColors.Window;
            this.userShape1.Font = new Font("Segoe UI", 9F);
            this.userShape1.IsSplit = true;
            this.userShape1.Location = new Point(13, 57);
            this.userShape1.Margin = new Padding(9, 3, 3, 3);
            this.userShape1.MaximumRatio = 0.9F;
            this.userShape1.Name = "userShape1";
            this.userShape1.Offset = new Point(1, 0);
            this.userShape1.Padding = new Padding(0, 0, 0, 3);
            this.userShape1.Size = new Size(75, 25);
            this.userShape1.TabIndex = 37;
            this.userShape1.Text = "Module ID Selection";
            // 
            // usCurrIPAddr
            // 
            this.usCurrIPAddr.BackColor = SystemColors.Window;
            this.usCurrIPAddr.DefaultText = "";
            this.usCurrIPAddr.EditingTextBoxOffset = new Point(0, 1);
            this.usCurrIPAddr.ForeColor = Color.FromArgb(98, 107, 122);
            this.usCurrIPAddr.Location = new Point(94, 30);
            this.usCurrIPAddr.Name = "usCurrIPAddr";
            this.usCurrIPAddr.ReadOnly = true;
            this.usCurrIPAddr.Shape = UserTextBox.ShapeType.Solid;
            this.usCurrIPAddr.Size = new Size(110, 23);
            this.usCurrIPAddr.TabIndex = 5;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.Font = new Font("Segoe UI", 8F, FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new Point(681, 4);
            this.ubClose.Margin = new Padding(3, 5, 3, 5);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.Visible = false;
            this.ubClose.Click += new EventHandler(this.ubClose_Click);
            // 
            // usRight
            // 
            this.usRight.Dock = DockStyle.Right;
            this.usRight.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
            this.usRight.ForeColor = Color.FromArgb(42, 52, 61);
            this.usRight.Location = new Point(690, 24);
            this.usRight.Margin = new Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new Size(10, 528);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = DockStyle.Left;
            this.usLeft.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
            this.usLeft.ForeColor = Color.FromArgb(42, 52, 61);
            this.usLeft.Location = new Point(0, 24);
            this.usLeft.Margin = new Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new Size(10, 528);
            this.usLeft.TabIndex = 2;
            // 
            // userShape3
            // 
            this.userShape3.Alignment = StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.CustomObject = null;
            this.userShape3.Font = new Font("Segoe UI", 9F);
            this.userShape3.Location = new Point(13, 30);
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new Point(1, 0);
            this.userShape3.Shape = UserShape.ShapeType.LabelEmptyBackColor;
            this.userShape3.Size = new Size(75, 23);
            this.userShape3.TabIndex = 4;
            this.userShape3.Text = "IP Address";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.cbAutoRefresh);
            this.pBottom.Controls.Add(this.pAuto);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = DockStyle.Bottom;
            this.pBottom.Location = new Point(0, 552);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new Padding(12, 1, 12, 1);
            this.pBottom.Size = new Size(700, 48);
            this.pBottom.TabIndex = 16;
            // 
            // cbAutoRefresh
            // 
            this.cbAutoRefresh.AutoSize = true;
            this.cbAutoRefresh.Checked = true;
            this.cbAutoRefresh.CheckState = CheckState.Checked;
            this.cbAutoRefresh.Font = new Font("Segoe UI", 8F);
            this.cbAutoRefresh.ForeColor = Color.White;
            this.cbAutoRefresh.Location = new Point(13, 6);
            this.cbAutoRefresh.MinimumSize = new Size(0, 23);
            this.cbAutoRefresh.Name = "cbAutoRefresh";
            this.cbAutoRefresh.Size = new Size(91, 23);
            this.cbAutoRefresh.TabIndex = 0;
            this.cbAutoRefresh.Text = "Auto-Polling";
            this.cbAutoRefresh.CheckedChanged += new EventHandler(this.cbAutoRefresh_CheckedChanged);
            // 
            // pAuto
            // 
            this.pAuto.Controls.Add(this.usReset);
            this.pAuto.Dock = DockStyle.Right;
            this.pAuto.Location = new Point(588, 1);
            this.pAuto.Name = "pAuto";
            this.pAuto.Size = new Size(100, 31);
            this.pAuto.TabIndex = 1;
            // 
            // usReset
            // 
            this.usReset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.usReset.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usReset.ForeColor = Color.FromArgb(255, 255, 255);
            this.usReset.Image = null;
            this.usReset.ImagePadding = new Padding(0);
            this.usReset.Location = new Point(35, 6);
            this.usReset.Name = "usReset";
            this.usReset.Size = new Size(65, 22);
            this.usReset.TabIndex = 0;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new EventHandler(this.usReset_Click);
            // 
            // usBottom
            // 
            this.usBottom.Alignment = StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BorderCorner = 0;
            this.usBottom.CustomObject = null;
            this.usBottom.DefaultText = "";
            this.usBottom.Dock = DockStyle.Bottom;
            this.usBottom.Font = new Font("Segoe UI", 8F);
            this.usBottom.ForeColor = Color.White;
            this.usBottom.Location = new Point(12, 32);
            this.usBottom.Margin = new Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new Point(-1, 1);
            this.usBottom.Shape = UserShape.ShapeType.Label;
            this.usBottom.Size = new Size(676, 15);
            this.usBottom.TabIndex = 2;
            // 
            // usTop
            // 
            this.usTop.Alignment = StringAlignment.Near;
            this.usTop.BackColor = Color.White;
            this.usTop.Dock = DockStyle.Top;
            this.usTop.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            this.usTop.Location = new Point(0, 0);
            this.usTop.Margin = new Padding(0, 0, 0, 3);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new Point(12, 0);
            this.usTop.Size = new Size(700, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Phasor Data";
            // 
            // userPhasor1
            // 
            this.userPhasor1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.userPhasor1.Location = new Point(2, 186);
            this.userPhasor1.Margin = new Padding(2, 2, 2, 8);
            this.userPhasor1.MinimumLineLength = 0F;
            this.userPhasor1.Name = "userPhasor1";
            this.userPhasor1.Padding = new Padding(30, 10, 30, 10);
            this.userPhasor1.Size = new Size(696, 355);
            this.userPhasor1.TabIndex = 0;
            this.userPhasor1.Text = "userPhasor1";
            // 
            // cboValueType
            // 
            this.cboValueType.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboValueType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboValueType.FlatStyle = FlatStyle.System;
            this.cboValueType.FormattingEnabled = true;
            this.cboValueType.ItemHeight = 17;
            this.cboValueType.Location = new Point(270, 57);
            this.cboValueType.Name = "cboValueType";
            this.cboValueType.Size = new Size(80, 23);
            this.cboValueType.TabIndex = 45;
            // 
            // ViewPhasor
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.cboValueType);
            this.Controls.Add(this.usWiring);
            this.Controls.Add(this.userShape1);
            this.Controls.Add(this.cbShowLabel);
            this.Controls.Add(this.cbIPhaseC);
            this.Controls.Add(this.cbIPhaseB);
            this.Controls.Add(this.cbIPhaseA);
            this.Controls.Add(this.cbITotal);
            this.Controls.Add(this.cbVPhaseC);
            this.Controls.Add(this.cbVPhaseB);
            this.Controls.Add(this.cbVPhaseA);
            this.Controls.Add(this.cbVTotal);
            this.Controls.Add(this.cboSubunits);
            this.Controls.Add(this.usCurrIPAddr);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.userPhasor1);
            this.Controls.Add(this.chtLegend);
            this.Font = new Font("Segoe UI", 9F);
            this.MaximumSize = new Size(1150, 9999);
            this.MinimumSize = new Size(650, 0);
            this.Name = "ViewA2700PhasorV3";
            this.Size = new Size(700, 600);
            ((ISupportInitialize)(this.chtLegend)).EndInit();
            this.pBottom.ResumeLayout(false);
            this.pBottom.PerformLayout();
            this.pAuto.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
