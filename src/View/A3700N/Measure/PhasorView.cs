/*
 * Shows the fundamental voltage and current phasors of one selected device as arrows in a
 * UserPhasor control, next to a legend chart that lists each phasor's magnitude and angle. A
 * refresh, from the timer, the Refresh button or a change of value type, polls the device through
 * WatchableHandler, caches the returned StuffPhasor in _data and passes it to FillPhasor.
 * FillPhasor uses the wiring mode and the chosen LL or LN view to decide which of the six rows are
 * active, then copies X/Y components into the phasors and writes the derived values into the
 * legend. Phasor index i, legend item i and the matching phase checkbox always describe the same
 * quantity, so these three lists must keep the same order. Wiring changes reported through
 * RenewControl rebuild the value-type list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Main;
using LanvoNix.Modbus.A3700N.Measure;
using LanvoNix.Modbus.SharedV2;
using LanvoNix.Presentation;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using A3700N_PhaseType = LanvoNix.Modbus.A3700N.PhaseType;

namespace LanvoNix.View.A3700N.Measure
{
    [ToolboxItem(false)]
    public partial class PhasorView : UserControl, IPollableAlias, IPollable, IReporteeAlias
    {
        #region Attributes

        /// <summary>
        /// The two voltage views a user can pick. Their declaration order sets the order of entries
        /// in _cboDataSource.
        /// </summary>
        private enum InnerValueType
        {
            VoltageLL,
            VoltageLN,
        }

        /// <summary>
        /// Shared by RefreshMany, RefreshManyForPause and UbClose_Click so that their locked
        /// sections do not overlap.
        /// </summary>
        private readonly object _syncObject = new object();
        /// <summary>
        /// Counts every refresh callback, including empty and timed-out ones, and is shown in the
        /// status line.
        /// </summary>
        private int _count;
        private bool _isUserDisposable;
        /// <summary>
        /// Address of the single device shown. It starts as null, and RefreshMany passes it on
        /// as-is in its one-item list.
        /// </summary>
        private string _ipSelected;
        /// <summary>
        /// Last polled result. It is set to null when a poll returns a null item, and
        /// RefreshManyForPause then redraws nothing.
        /// </summary>
        private StuffPhasor _data;
        /// <summary>
        /// Selects whether voltage phasors use line-to-line or line-to-neutral components in
        /// FillPhasor and which phase names MakeVoltageText and MakeCurrentText pick.
        /// </summary>
        private InnerValueType _valueType;

        /// <summary>
        /// Shared by the phasor labels and the legend's angle column.
        /// </summary>
        private static readonly ProviderSingle FormatterAngle = new ProviderSingle(1);
        /// <summary>
        /// Shared by the phasor labels and the legend's magnitude column.
        /// </summary>
        private static readonly ProviderSingleStdPrefix FormatterMagni = new ProviderSingleStdPrefix();
        /// <summary>
        /// Full list of value types with display text, built once in the constructor.
        /// ResetCboValueType filters it for single-phase wiring.
        /// </summary>
        private List<Tuple<string, InnerValueType>> _cboDataSource = null;

        #endregion

        /// <summary>
        /// Device family key passed to SharedAlias, WatchableHandler and TamperedModbus, and
        /// compared in RenewControl.
        /// </summary>
        public DaldadexType Alias { get; set; }

        /// <summary>
        /// The close button is shown only while this is true. Setting it also toggles the button at
        /// once.
        /// </summary>
        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }

            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        /// <summary>
        /// Any value outside the two cases yields an empty string.
        /// </summary>
        private static string GetText(InnerValueType t)
        {
            switch (t)
            {
                case InnerValueType.VoltageLN:
                    return "Voltage LN";

                case InnerValueType.VoltageLL:
                    return "Voltage LL";
            }

            return string.Empty;
        }

        /// <summary>
        /// Rebuilds the value-type list from the wiring mode stored in shared setup data for the
        /// selected device. A3500E and A3700N setup data are both read, and any other or missing
        /// data falls back to Wiring3P3W, which offers both entries.
        /// </summary>
        private void ResetCboValueType()
        {
            var shared = SharedAlias.GetData(Alias, _ipSelected);
            var wm = shared is SharedDataA3500E x
                ? x.MeasurementSetup.WiringMode
                : shared is SharedDataA3700N y
                    ? y.MeasurementSetup.WiringMode
                    : WiringMode.Wiring3P3W;

            switch (wm)
            {
                // Single-phase wiring has no line-to-line voltage view, so VoltageLL is removed
                // and _valueType is forced to VoltageLN here directly.
                case WiringMode.Wiring1P3W:
                case WiringMode.Wiring1P2W:
                    cboValueType.DataSource =
                        _cboDataSource
                            .Where(f => !f.Item2.Equals(InnerValueType.VoltageLL))
                            .Select(f => new { Display = f.Item1, Value = f.Item2 })
                            .ToList();
                    cboValueType.SelectedValue = InnerValueType.VoltageLN;
                    _valueType = InnerValueType.VoltageLN;
                    break;

                // Both entries stay. This branch selects VoltageLN in the combo but does not
                // assign _valueType itself.
                default:
                    cboValueType.DataSource = _cboDataSource
                        .Select(f => new { Display = f.Item1, Value = f.Item2 })
                        .ToList();
                    cboValueType.SelectedValue = InnerValueType.VoltageLN;
                    break;
            }
        }

        /// <summary>
        /// The phasors must be built before the legend is filled, and both must exist before any
        /// refresh, because FillPhasor indexes into both by position.
        /// </summary>
        public PhasorView()
        {
            InitializeComponent();

            InitializePhasor();
            InitializePhasorLegend();

            // The designer checks auto polling, so the timer starts enabled and the manual Refresh
            // panel starts disabled.
            timUpdate.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;

            cboValueType.InitializeEnums<InnerValueType>(t => GetText(t), CboValueType_OnValueChanged);
            cboValueType.SelectedValue = InnerValueType.VoltageLN;

            // Built after InitializeEnums. It holds two entries in enum order, VoltageLL then
            // VoltageLN.
            _cboDataSource = Enum.GetValues(typeof(InnerValueType)).OfType<InnerValueType>().Select(f => new Tuple<string, InnerValueType>(GetText(f), f)).ToList();

            // Label text for each arrow: the angle on the first line, then the magnitude with [V]
            // or [A] chosen by the phasor's domain. A null item gives an empty label.
            userPhasor1.FormatText = item =>
            {
                if (item == null) return string.Empty;

                var angle = FormatterAngle.FormatHandler(item.Angle);
                var ll = FormatterMagni.FormatHandler(item.LineLength);
                var type = item.Domain == ValuePhasor.DomainType.Voltage ? "[V]" : "[A]";

                return string.Format("{0} [deg]\r\n{1} {2}", angle, ll, type);
            };
        }

        /// <summary>
        /// Returns false and changes nothing when the same address is assigned again. Otherwise it
        /// stores the address, shows it (empty text for null) and rebuilds the value-type list for
        /// that device's wiring. The address list is not used.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (_ipSelected == singleAddress)
                return false;

            _ipSelected = singleAddress;
            usCurrIPAddr.Text = singleAddress ?? string.Empty;
            ResetCboValueType();
            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
        }

        /// <summary>
        /// Polls the selected device once. The Refresh button is disabled first and re-enabled in
        /// the callback's finally block, so it stays off while a poll is pending.
        /// </summary>
        public void RefreshMany()
        {
            var list = new List<string>(1) { _ipSelected };

            lock (_syncObject)
            {
                new Task(() => ubReset.Enabled = false).RunSynchronously();

                WatchableHandler.From(Alias, 0).Refresh<StuffPhasor>(
                    list,
                    GetLambda,
                    (ts, l) =>
                    {
                        var timeout = false;
                        var sw = Stopwatch.StartNew();

                        try
                        {
                            // An empty result clears the view: FillPhasor(null) marks every row
                            // Off and draws default phasors.
                            if (l.Count <= 0)
                            {
                                FillPhasor(null);
                                return;
                            }

                            // _data is replaced before the null check, so a timed-out item also
                            // clears the cached data.
                            var d = l.ElementAtOrDefault(0);
                            _data = d;
                            // A null item counts as a timeout. The drawing is left as it was and
                            // the status line is not updated.
                            if (d == null)
                            {
                                timeout = true;
                                return;
                            }

                            FillPhasor(d);
                        }
                        finally
                        {
                            _count++;
                            if (!timeout)
                            {
                                // Status time adds the callback's own run time to the span
                                // reported by the handler. For example, a 240 ms span and 12 ms of
                                // drawing show "252 ms".
                                var val = sw.ElapsedMilliseconds + ts.TotalMilliseconds;
                                usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", _count, DateTime.Now, val);
                            }
                            ubReset.Enabled = true;
                        }
                    },
                    true
                );
            }
        }

        /// <summary>
        /// Redraws the cached _data without contacting the device, so a new LL/LN choice takes
        /// effect while auto polling is off. Nothing happens when no data is cached.
        /// </summary>
        public void RefreshManyForPause()
        {
            lock (_syncObject)
            {
                new Task(() =>
                {
                    if (_data == null) return;

                    try
                    {
                        ubReset.Enabled = false;
                        FillPhasor(_data);
                    }
                    finally
                    {
                        ubReset.Enabled = true;
                        ubReset.Focus();
                    }
                }).RunSynchronously();
            }
        }

        /// <summary>
        /// Reacts only to a measurement-setup change for this control's device family that includes
        /// the selected address, because only that can change the wiring mode and so the allowed
        /// value types.
        /// </summary>
        public void RenewControl(DaldadexType mapType, List<string> ipAddresses, SharedCategory cate)
        {
            if (!(mapType == Alias && ipAddresses.Contains(_ipSelected)) || cate != SharedCategory.MainMeasurementSetup) return;
            ResetCboValueType();
        }

        /// <summary>
        /// Per-client poll function given to WatchableHandler. It views the client as an
        /// A3700NMeasure before reading the phasor block.
        /// </summary>
        private StuffPhasor GetLambda(ModbusTcpClient d)
        {
            var a = (A3700NMeasure)new TamperedModbus(Alias, d);
            // The phasors are the fundamental (VFund, IFund) of the base aggregation.
            return a.GetPhasorData(AggregationType.BaseAggregation, null);
        }

        /// <summary>
        /// Builds the six arrows in a fixed order: voltage A, B, C at indices 0 to 2, then current
        /// A, B, C at 3 to 5. Colors ColorListAll[0..5] match the legend items built in the same
        /// order.
        /// </summary>
        private void InitializePhasor()
        {
            var pVA = new ValuePhasor
            {
                Phase = ValuePhasor.PhaseType.A,
                Domain = ValuePhasor.DomainType.Voltage,
                LineEndCap = LineCap.ArrowAnchor,
                LineWidth = 4f,
                LineColor = _ConstantsMeas.ColorListAll[0]
            };
            var pVB = new ValuePhasor
            {
                Phase = ValuePhasor.PhaseType.B,
                Domain = ValuePhasor.DomainType.Voltage,
                LineEndCap = LineCap.ArrowAnchor,
                LineWidth = 4f,
                LineColor = _ConstantsMeas.ColorListAll[1]
            };
            var pVC = new ValuePhasor
            {
                Phase = ValuePhasor.PhaseType.C,
                Domain = ValuePhasor.DomainType.Voltage,
                LineEndCap = LineCap.ArrowAnchor,
                LineWidth = 4f,
                LineColor = _ConstantsMeas.ColorListAll[2]
            };
            var pIA = new ValuePhasor
            {
                Phase = ValuePhasor.PhaseType.A,
                Domain = ValuePhasor.DomainType.Current,
                LineEndCap = LineCap.ArrowAnchor,
                LineWidth = 4f,
                LineColor = _ConstantsMeas.ColorListAll[3]
            };
            var pIB = new ValuePhasor
            {
                Phase = ValuePhasor.PhaseType.B,
                Domain = ValuePhasor.DomainType.Current,
                LineEndCap = LineCap.ArrowAnchor,
                LineWidth = 4f,
                LineColor = _ConstantsMeas.ColorListAll[4]
            };
            var pIC = new ValuePhasor
            {
                Phase = ValuePhasor.PhaseType.C,
                Domain = ValuePhasor.DomainType.Current,
                LineEndCap = LineCap.ArrowAnchor,
                LineWidth = 4f,
                LineColor = _ConstantsMeas.ColorListAll[5]
            };

            userPhasor1.Values = new List<ValuePhasor> { pVA, pVB, pVC, pIA, pIB, pIC };
            // Starts the label setting in step with the checkbox, which is otherwise applied only
            // on change.
            userPhasor1.LabelVisible = cbShowLabel.Checked;
        }

        /// <summary>
        /// Builds one legend with four columns: line symbol, name, magnitude and angle. FillPhasor
        /// later writes cells 1, 2 and 3 of each item by index, so the cell order matters.
        /// </summary>
        private void InitializePhasorLegend()
        {
            var fnt = new Font("Segoe UI", 8);

            var legend1 = new Legend
            {
                Docking = Docking.Top,
                Alignment = StringAlignment.Center,
                Font = fnt,
                HeaderSeparator = LegendSeparatorStyle.Line,
                HeaderSeparatorColor = SystemColors.ActiveBorder,
                IsTextAutoFit = true,
                MaximumAutoSize = 100f,
                Name = "Legend1",
                TitleFont = fnt
            };
            // Overrides the true set in the initializer just above, so text is not auto-fitted.
            legend1.IsTextAutoFit = false;
            legend1.CellColumns.Add(new LegendCellColumn());
            legend1.CellColumns.Add(new LegendCellColumn());
            legend1.CellColumns.Add(new LegendCellColumn
            {
                HeaderFont = fnt,
                HeaderAlignment = StringAlignment.Far,
                HeaderText = "Magnitude\r\n[V] [A]"
            });
            legend1.CellColumns.Add(new LegendCellColumn
            {
                HeaderFont = fnt,
                HeaderAlignment = StringAlignment.Far,
                HeaderText = "    Phase\r\n  [deg]"
            });

            var itemA1 = new LegendItem
            {
                Color = _ConstantsMeas.ColorListAll[0],
                BorderWidth = 3,
                ImageStyle = LegendImageStyle.Line
            };
            itemA1.Cells.Add(new LegendCell { CellType = LegendCellType.SeriesSymbol });
            itemA1.Cells.Add(new LegendCell { CellType = LegendCellType.Text, Text = "V A" });
            itemA1.Cells.Add(new LegendCell { CellType = LegendCellType.Text, Alignment = ContentAlignment.MiddleRight });
            itemA1.Cells.Add(new LegendCell { CellType = LegendCellType.Text, Alignment = ContentAlignment.MiddleRight });

            var itemA2 = new LegendItem
            {
                Color = _ConstantsMeas.ColorListAll[1],
                BorderWidth = 3,
                ImageStyle = LegendImageStyle.Line
            };
            itemA2.Cells.Add(new LegendCell { CellType = LegendCellType.SeriesSymbol });
            itemA2.Cells.Add(new LegendCell { CellType = LegendCellType.Text, Text = "V B" });
            itemA2.Cells.Add(new LegendCell { CellType = LegendCellType.Text, Alignment = ContentAlignment.MiddleRight });
            itemA2.Cells.Add(new LegendCell { CellType = LegendCellType.Text, Alignment = ContentAlignment.MiddleRight });

            var itemA3 = new LegendItem
            {
                Color = _ConstantsMeas.ColorListAll[2],
                ImageStyle = LegendImageStyle.Line,
                BorderWidth = 3
            };
            itemA3.Cells.Add(new LegendCell { CellType = LegendCellType.SeriesSymbol });
            itemA3.Cells.Add(new LegendCell { CellType = LegendCellType.Text, Text = "V C" });
            itemA3.Cells.Add(new LegendCell { CellType = LegendCellType.Text, Alignment = ContentAlignment.MiddleRight });
            itemA3.Cells.Add(new LegendCell { CellType = LegendCellType.Text, Alignment = ContentAlignment.MiddleRight });

            var itemI1 = new LegendItem
            {
                Color = _ConstantsMeas.ColorListAll[3],
                BorderWidth = 3,
                ImageStyle = LegendImageStyle.Line
            };
            itemI1.Cells.Add(new LegendCell { CellType = LegendCellType.SeriesSymbol });
            itemI1.Cells.Add(new LegendCell { CellType = LegendCellType.Text, Text = "I A" });
            itemI1.Cells.Add(new LegendCell { CellType = LegendCellType.Text, Alignment = ContentAlignment.MiddleRight });
            itemI1.Cells.Add(new LegendCell { CellType = LegendCellType.Text, Alignment = ContentAlignment.MiddleRight });

            var itemI2 = new LegendItem
            {
                Color = _ConstantsMeas.ColorListAll[4],
                BorderWidth = 3,
                ImageStyle = LegendImageStyle.Line
            };
            itemI2.Cells.Add(new LegendCell { CellType = LegendCellType.SeriesSymbol });
            itemI2.Cells.Add(new LegendCell { CellType = LegendCellType.Text, Text = "I B" });
            itemI2.Cells.Add(new LegendCell { CellType = LegendCellType.Text, Alignment = ContentAlignment.MiddleRight });
            itemI2.Cells.Add(new LegendCell { CellType = LegendCellType.Text, Alignment = ContentAlignment.MiddleRight });

            var itemI3 = new LegendItem
            {
                Color = _ConstantsMeas.ColorListAll[5],
                ImageStyle = LegendImageStyle.Line,
                BorderWidth = 3
            };
            itemI3.Cells.Add(new LegendCell { CellType = LegendCellType.SeriesSymbol });
            itemI3.Cells.Add(new LegendCell { CellType = LegendCellType.Text, Text = "I C" });
            itemI3.Cells.Add(new LegendCell { CellType = LegendCellType.Text, Alignment = ContentAlignment.MiddleRight });
            itemI3.Cells.Add(new LegendCell { CellType = LegendCellType.Text, Alignment = ContentAlignment.MiddleRight });

            // Items are added in the same order as userPhasor1.Values so that CustomItems[i]
            // describes Values[i].
            legend1.CustomItems.Add(itemA1);
            legend1.CustomItems.Add(itemA2);
            legend1.CustomItems.Add(itemA3);
            legend1.CustomItems.Add(itemI1);
            legend1.CustomItems.Add(itemI2);
            legend1.CustomItems.Add(itemI3);

            chtPhasorLegend.Legends.Add(legend1);
        }

        /// <summary>
        /// Updates names, enabled state, components and legend values for all six rows from one
        /// poll result. Null data disables every row and draws a fresh default StuffPhasor instead.
        /// </summary>
        private void FillPhasor(StuffPhasor data)
        {
            A3700N_PhaseType vPhase1, vPhase2, vPhase3;
            MakeVoltageText(data, out vPhase1, out vPhase2, out vPhase3);

            A3700N_PhaseType iPhase1, iPhase2, iPhase3;
            MakeCurrentText(data, out iPhase1, out iPhase2, out iPhase3);

            // Each assignment sets the checkbox text and the legend name cell to the same string.
            cbVPhaseA.Text = chtPhasorLegend.Legends[0].CustomItems[0].Cells[1].Text = GetVoltagePhaseName(vPhase1);
            cbVPhaseB.Text = chtPhasorLegend.Legends[0].CustomItems[1].Cells[1].Text = GetVoltagePhaseName(vPhase2);
            cbVPhaseC.Text = chtPhasorLegend.Legends[0].CustomItems[2].Cells[1].Text = GetVoltagePhaseName(vPhase3);

            cbIPhaseA.Text = chtPhasorLegend.Legends[0].CustomItems[3].Cells[1].Text = GetCurrentPhaseName(iPhase1);
            cbIPhaseB.Text = chtPhasorLegend.Legends[0].CustomItems[4].Cells[1].Text = GetCurrentPhaseName(iPhase2);
            cbIPhaseC.Text = chtPhasorLegend.Legends[0].CustomItems[5].Cells[1].Text = GetCurrentPhaseName(iPhase3);


            // A row whose phase is Off is disabled in both the checkbox and the legend, but its
            // arrow keeps its current Visible setting.
            cbVPhaseA.Enabled = chtPhasorLegend.Legends[0].CustomItems[0].Enabled = vPhase1 != A3700N_PhaseType.Off;
            cbVPhaseB.Enabled = chtPhasorLegend.Legends[0].CustomItems[1].Enabled = vPhase2 != A3700N_PhaseType.Off;
            cbVPhaseC.Enabled = chtPhasorLegend.Legends[0].CustomItems[2].Enabled = vPhase3 != A3700N_PhaseType.Off;

            cbIPhaseA.Enabled = chtPhasorLegend.Legends[0].CustomItems[3].Enabled = iPhase1 != A3700N_PhaseType.Off;
            cbIPhaseB.Enabled = chtPhasorLegend.Legends[0].CustomItems[4].Enabled = iPhase2 != A3700N_PhaseType.Off;
            cbIPhaseC.Enabled = chtPhasorLegend.Legends[0].CustomItems[5].Enabled = iPhase3 != A3700N_PhaseType.Off;

            // Replaced only after the phase names are built, because MakeVoltageText and
            // MakeCurrentText treat null as all Off.
            data = data ?? new StuffPhasor();

            // Voltage slots 0 to 2 take LL components (AB, BC, CA) or LN components (A, B, C).
            // Current slots always take per-phase components.
            if (_valueType == InnerValueType.VoltageLL)
            {
                userPhasor1.Values[0].X = data.VFundPhasorLLABX;
                userPhasor1.Values[0].Y = data.VFundPhasorLLABY;
                userPhasor1.Values[1].X = data.VFundPhasorLLBCX;
                userPhasor1.Values[1].Y = data.VFundPhasorLLBCY;
                userPhasor1.Values[2].X = data.VFundPhasorLLCAX;
                userPhasor1.Values[2].Y = data.VFundPhasorLLCAY;
            }
            else
            {
                userPhasor1.Values[0].X = data.VFundPhasorLNAX;
                userPhasor1.Values[0].Y = data.VFundPhasorLNAY;
                userPhasor1.Values[1].X = data.VFundPhasorLNBX;
                userPhasor1.Values[1].Y = data.VFundPhasorLNBY;
                userPhasor1.Values[2].X = data.VFundPhasorLNCX;
                userPhasor1.Values[2].Y = data.VFundPhasorLNCY;
            }

            userPhasor1.Values[3].X = data.IFundPhasorAX;
            userPhasor1.Values[3].Y = data.IFundPhasorAY;
            userPhasor1.Values[4].X = data.IFundPhasorBX;
            userPhasor1.Values[4].Y = data.IFundPhasorBY;
            userPhasor1.Values[5].X = data.IFundPhasorCX;
            userPhasor1.Values[5].Y = data.IFundPhasorCY;

            // Calculate is run first so that LineLength and Angle, which feed the legend cells,
            // reflect the X/Y just assigned.
            for (var i = 0; i < userPhasor1.Values.Count; i++)
            {
                userPhasor1.Values[i].Calculate();

                chtPhasorLegend.Legends[0].CustomItems[i].Cells[2].Text =
                    string.Format("{0}", FormatterMagni.FormatHandler(userPhasor1.Values[i].LineLength));
                chtPhasorLegend.Legends[0].CustomItems[i].Cells[3].Text =
                    string.Format("{0:f1}", FormatterAngle.FormatHandler(userPhasor1.Values[i].Angle));
            }

            userPhasor1.Invalidate();
        }

        /// <summary>
        /// Chooses which voltage rows are active and their names. For example, Wiring1P3W in LN
        /// view gives A, Off, C, and in LL view gives Off, Off, CA. Wiring1P2W in LL view and any
        /// mode not listed leave all three Off.
        /// </summary>
        private void MakeVoltageText(StuffPhasor data, out A3700N_PhaseType vPhase1, out A3700N_PhaseType vPhase2, out A3700N_PhaseType vPhase3)
        {
            vPhase1 = A3700N_PhaseType.Off;
            vPhase2 = A3700N_PhaseType.Off;
            vPhase3 = A3700N_PhaseType.Off;

            if (data == null) return;

            switch (data.WiringMode)
            {
                // Each guarded case must stay above the unguarded case for the same wiring mode,
                // or that unguarded case would catch the LN view too.
                case WiringMode.Wiring3P4W when _valueType == InnerValueType.VoltageLN:
                case WiringMode.Wiring3P3W when _valueType == InnerValueType.VoltageLN:
                    vPhase1 = A3700N_PhaseType.A;
                    vPhase2 = A3700N_PhaseType.B;
                    vPhase3 = A3700N_PhaseType.C;
                    break;

                case WiringMode.Wiring3P4W:
                case WiringMode.Wiring3P3W:
                    vPhase1 = A3700N_PhaseType.AB;
                    vPhase2 = A3700N_PhaseType.BC;
                    vPhase3 = A3700N_PhaseType.CA;
                    break;

                case WiringMode.Wiring1P3W when _valueType == InnerValueType.VoltageLN:
                    vPhase1 = A3700N_PhaseType.A;
                    vPhase3 = A3700N_PhaseType.C;
                    break;

                case WiringMode.Wiring1P3W:
                    vPhase3 = A3700N_PhaseType.CA;
                    break;

                case WiringMode.Wiring1P2W when _valueType == InnerValueType.VoltageLN:
                    vPhase1 = A3700N_PhaseType.A;
                    break;
            }
        }

        /// <summary>
        /// For example, Wiring1P3W in LL view sets only iPhase3 to CA, so only the "I C" row stays
        /// enabled.
        /// </summary>
        private void MakeCurrentText(StuffPhasor data, out A3700N_PhaseType iPhase1, out A3700N_PhaseType iPhase2, out A3700N_PhaseType iPhase3)
        {
            iPhase1 = A3700N_PhaseType.Off;
            iPhase2 = A3700N_PhaseType.Off;
            iPhase3 = A3700N_PhaseType.Off;

            if (data == null) return;

            // This mirrors MakeVoltageText so current rows switch on and off with the voltage
            // rows. GetCurrentPhaseName still names AB, BC and CA as I A, I B and I C.
            switch (data.WiringMode)
            {
                case WiringMode.Wiring3P4W when _valueType == InnerValueType.VoltageLN:
                case WiringMode.Wiring3P3W when _valueType == InnerValueType.VoltageLN:
                    iPhase1 = A3700N_PhaseType.A;
                    iPhase2 = A3700N_PhaseType.B;
                    iPhase3 = A3700N_PhaseType.C;
                    break;

                case WiringMode.Wiring3P4W:
                case WiringMode.Wiring3P3W:
                    iPhase1 = A3700N_PhaseType.AB;
                    iPhase2 = A3700N_PhaseType.BC;
                    iPhase3 = A3700N_PhaseType.CA;
                    break;

                case WiringMode.Wiring1P3W when _valueType == InnerValueType.VoltageLN:
                    iPhase1 = A3700N_PhaseType.A;
                    iPhase3 = A3700N_PhaseType.C;
                    break;

                case WiringMode.Wiring1P3W:
                    iPhase3 = A3700N_PhaseType.CA;
                    break;

                case WiringMode.Wiring1P2W when _valueType == InnerValueType.VoltageLN:
                    iPhase1 = A3700N_PhaseType.A;
                    break;
            }
        }

        /// <summary>
        /// Shows or hides one arrow by its index (0 to 5, in InitializePhasor order) and repaints.
        /// </summary>
        private void SetVisible(int index, bool @checked)
        {
            userPhasor1.Values[index].Visible = @checked;
            userPhasor1.Invalidate();
        }

        /// <summary>
        /// Off and any value not listed both yield "V Off".
        /// </summary>
        internal static string GetVoltagePhaseName(A3700N_PhaseType phase)
        {
            switch (phase)
            {
                case A3700N_PhaseType.A:
                    return "V A";
                case A3700N_PhaseType.B:
                    return "V B";
                case A3700N_PhaseType.C:
                    return "V C";
                case A3700N_PhaseType.AB:
                    return "V AB";
                case A3700N_PhaseType.BC:
                    return "V BC";
                case A3700N_PhaseType.CA:
                    return "V CA";
                case A3700N_PhaseType.Off:
                    break;
            }
            return "V Off";
        }

        /// <summary>
        /// Line-to-line values map to the single-phase current names, so LL view still labels
        /// current rows I A, I B and I C.
        /// </summary>
        internal static string GetCurrentPhaseName(A3700N_PhaseType phase)
        {
            switch (phase)
            {
                case A3700N_PhaseType.A:
                case A3700N_PhaseType.AB:
                    return "I A";
                case A3700N_PhaseType.B:
                case A3700N_PhaseType.BC:
                    return "I B";
                case A3700N_PhaseType.C:
                case A3700N_PhaseType.CA:
                    return "I C";
                case A3700N_PhaseType.Off:
                    break;
            }
            return "I Off";
        }

        #region Events

        private void UbReset_Click(object sender, EventArgs e) => RefreshMany();

        /// <summary>
        /// Only acts when hosted directly in a Panel. Removal and disposal run under _syncObject so
        /// they do not overlap a locked refresh section.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            if (!(Parent is Panel parent)) return;

            lock (_syncObject)
            {
                parent.Controls.Remove(this);
                Dispose();
            }
        }

        private void TimUpdate_Tick(object sender, EventArgs e) => RefreshMany();

        /// <summary>
        /// The manual Refresh panel is usable only while auto polling is off.
        /// </summary>
        private void CbAutoRefresh_CheckedChanged(object sender, EventArgs e)
        {
            timUpdate.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;
        }

        /// <summary>
        /// Setting each phase checkbox raises its own CheckedChanged when the value changes, which
        /// calls SetVisible for slots 0 to 2.
        /// </summary>
        private void CbVTotal_CheckedChanged(object sender, EventArgs e) => cbVPhaseA.Checked = cbVPhaseB.Checked = cbVPhaseC.Checked = cbVTotal.Checked;

        private void CbVPhaseA_CheckedChanged(object sender, EventArgs e) => SetVisible(0, cbVPhaseA.Checked);

        private void CbVPhaseB_CheckedChanged(object sender, EventArgs e) => SetVisible(1, cbVPhaseB.Checked);

        private void CbVPhaseC_CheckedChanged(object sender, EventArgs e) => SetVisible(2, cbVPhaseC.Checked);

        /// <summary>
        /// Same pattern as the voltage total, driving slots 3 to 5 through the phase checkbox
        /// handlers.
        /// </summary>
        private void CbITotal_CheckedChanged(object sender, EventArgs e) => cbIPhaseA.Checked = cbIPhaseB.Checked = cbIPhaseC.Checked = cbITotal.Checked;

        private void CbIPhaseA_CheckedChanged(object sender, EventArgs e) => SetVisible(3, cbIPhaseA.Checked);

        private void CbIPhaseB_CheckedChanged(object sender, EventArgs e) => SetVisible(4, cbIPhaseB.Checked);

        private void CbIPhaseC_CheckedChanged(object sender, EventArgs e) => SetVisible(5, cbIPhaseC.Checked);

        private void CbShowLabel_CheckedChanged(object sender, EventArgs e) => userPhasor1.LabelVisible = cbShowLabel.Checked;

        /// <summary>
        /// Stores the new view, then polls at once when auto polling is on. Otherwise it redraws
        /// the cached result with the new LL/LN choice.
        /// </summary>
        private void CboValueType_OnValueChanged(InnerValueType obj)
        {
            _valueType = obj;

            if (cbAutoRefresh.Checked) RefreshMany();
            else RefreshManyForPause();
        }

        #endregion
    }
}
