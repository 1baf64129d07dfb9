/*
 * Shows measured panel data for one A2300 device in four grids: the PT voltage, the incoming
 * subunit (ID 0), and the other subunits split between a left and a right grid, plus a
 * measurement-control section. AssignMany sets the single target address and reads the control
 * block. RefreshMany runs on a 500 ms timer while Auto-Polling is checked, or from the manual
 * Refresh button, and sends each read result through FillDataCommon into the grids. The index,
 * aggregation and frame-time boxes are bound to _info, and the demo mode combo and command
 * checkboxes are bound to _ctrl, which Apply writes back after a warning and a password check.
 * _lastIPAddress, _lastMeasuredData, _lastMeasuredIndex and _modelType carry state from one call
 * to the next, and RenewControl pushes shared timezone or DST changes into the frame-time
 * formatter.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Measured;
using LanvoNix.Modbus.Shared;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.A2300.Basic;
using LanvoNix.View.A2300.Measured;
using LanvoNix.View.A2300.Measured.Other;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace LanvoNix.View.A2300.Measured.Other
{
    [ToolboxItem(false)]
    public partial class ViewA2300PanelView : UserControl, IPollable, IReportee<SharedTypeA2300>
    {
        /// <summary>
        /// Voltage, current and power show one decimal, e.g. 230.46 becomes "230.5 V". Energy uses
        /// N0, so it is rounded to a whole number with group separators, e.g. 12345.6 becomes
        /// "12,346 kWh" under a culture that uses commas.
        /// </summary>
        private const string FormatVoltage = "{0:F1} V";
        private const string FormatCurrent = "{0:F1} A";
        private const string FormatPower = "{0:F1} kW";
        private const string FormatEnergy = "{0:N0} kWh";

        /// <summary>
        /// RefreshMany, UbApplyOfControl_Click and UbClose_Click take this lock, so starting a
        /// refresh, starting an apply and closing the view cannot run at the same time.
        /// </summary>
        private readonly object _syncObject = new object();

        /// <summary>
        /// Shared counter of completed refresh and apply callbacks, shown as "#n" in the status
        /// strip.
        /// </summary>
        private int _count = 0;
        private MeasuredData _lastMeasuredData = null;
        /// <summary>
        /// ushort.MaxValue marks "no index known yet". GetLambda passes this value to
        /// GetMeasuredData_ForPanelView. AssignMany and any empty read set it back to MaxValue.
        /// </summary>
        private ushort _lastMeasuredIndex = ushort.MaxValue;
        /// <summary>
        /// Starts empty, so the first AssignMany call always counts as a new address. RenewControl
        /// acts only when this list holds exactly one entry.
        /// </summary>
        private List<string> _lastIPAddress = new List<string>();
        /// <summary>
        /// True while a refresh is in flight. RefreshMany returns at once while it is set, so timer
        /// ticks that arrive before the previous callback finishes are dropped instead of queued.
        /// </summary>
        private bool _isRunning = false;
        /// <summary>
        /// Null until GetLambda reads it from the device, and cleared by AssignMany so a new
        /// address reads its model again. While it is null, the PT row's model cell is empty,
        /// because ToString of an empty nullable returns an empty string.
        /// </summary>
        private ModelTypeA2300? _modelType = null;

        /// <summary>
        /// _info feeds the four read-only header boxes. _ctrl holds the demo mode and command
        /// parameters edited by the bottom controls. _utcProvider formats the frame times as
        /// HH:mm:ss.fff.
        /// </summary>
        private readonly WatchMeasuredDataInfo _info = new WatchMeasuredDataInfo();
        private readonly WatchA2300MeasurementControl _ctrl = new WatchA2300MeasurementControl();
        private readonly ProviderDateTimeUtc _utcProvider = new ProviderDateTimeUtc("HH:mm:ss.fff");

        /// <summary>
        /// Created in the constructor. Both OnHandleDestroyed and Dispose(bool) dispose it.
        /// </summary>
        private System.Timers.Timer _timer = null;
        /// <summary>
        /// Built in OnLoad. Only column 1 (model) of each row gets a type style: PT, three-phase,
        /// single-phase, other, or default for blank rows.
        /// </summary>
        private DataGridViewCellStyle _styleDefault = null;
        private DataGridViewCellStyle _styleModelPT = null;
        private DataGridViewCellStyle _styleModel3P = null;
        private DataGridViewCellStyle _styleModel1P = null;
        private DataGridViewCellStyle _styleModelEtc = null;

        #region Override

        private bool _isUserDisposable = false;
        /// <summary>
        /// The setter also shows or hides the close button, which starts hidden.
        /// </summary>
        public bool IsUserDisposable
        {
            get => _isUserDisposable;
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        #endregion

        public ViewA2300PanelView()
        {
            InitializeComponent();

            // These four boxes follow _info. The frame start and end times are formatted through
            // _utcProvider, so timezone and DST changes alter what they display.
            BizBinding.AddBindingWithEvents(utbIndex, f => f.Text, _info.MeasuredDataIndex, i => i.Parameter);
            BizBinding.AddBindingWithEvents(utbAggr, f => f.Text, _info.AggregationText, i => i.Parameter);
            BizBinding.AddBindingWithEvents(utbFrameStart, f => f.Text, _info.StartFrameUtc, i => i.Parameter, _utcProvider);
            BizBinding.AddBindingWithEvents(utbFrameEnd, f => f.Text, _info.EndFrameUtc, i => i.Parameter, _utcProvider);

            // The combo lists the DemoModeA2300Type values. Its selected value and back colour,
            // and the back colour of the label beside it, are all bound to _ctrl.DemoMode.
            cboDemoMode.InitializeEnums<DemoModeA2300Type>(f => f.ToDisplayString());
            BizBinding.AddBindingWithEvents(cboDemoMode, f => (object)f.SelectedValue, _ctrl.DemoMode, i => i.Parameter);
            BizBinding.AddBindingWithEvents(cboDemoMode, f => (object)f.BackColor, _ctrl.DemoMode, i => i.BackColor);
            BizBinding.AddBindingWithEvents(usDemoMode, f => (object)f.BackColor, _ctrl.DemoMode, i => i.BackColor, null, true);

            // These providers map the checkbox state to a command value: checked gives Sync or
            // Reset, unchecked gives None, and the reverse test is equality with Sync or Reset.
            var syncProvider = new Provider<CommandSync, bool>(f => f == CommandSync.Sync, f => f ? CommandSync.Sync : CommandSync.None) { ForceDefault = true };
            var resetProvider = new Provider<CommandReset, bool>(f => f == CommandReset.Reset, f => f ? CommandReset.Reset : CommandReset.None) { ForceDefault = true };
            BizBinding.AddBindingWithEvents(cbSyncDemand, f => f.Checked, _ctrl.SubDemandSyncCommand, i => i.Parameter, syncProvider, true);
            BizBinding.AddBindingWithEvents(cbResetDemand, f => f.Checked, _ctrl.DemandReset, i => i.Parameter, resetProvider, true);
            BizBinding.AddBindingWithEvents(cbResetMinMax, f => f.Checked, _ctrl.MinMaxReset, i => i.Parameter, resetProvider, true);
            BizBinding.AddBindingWithEvents(cbResetEnergy, f => f.Checked, _ctrl.EnergyReset, i => i.Parameter, resetProvider, true);
            _ctrl.SubDemandSyncCommand.Converter = null;
            _ctrl.DemandReset.Converter = null;
            _ctrl.MinMaxReset.Converter = null;
            _ctrl.EnergyReset.Converter = null;

            // Fires every 500 ms and runs RefreshMany through InvokeLocal. Because of the
            // _isRunning check, a read that takes longer than one tick does not pile up calls.
            _timer = new System.Timers.Timer(500);
            _timer.Elapsed += (ss, ee) => this.InvokeLocal(() => RefreshMany());

            // Matches the Auto-Polling checkbox, which starts checked: the timer runs and the
            // manual Refresh panel is disabled. CbAutoRefresh_CheckedChanged keeps the two in step
            // after this.
            _timer.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;
        }

        protected override void OnLoad(EventArgs e)
        {
            // In every style the selection colours equal the normal colours, so a selected cell in
            // these read-only grids looks the same as an unselected one.
            _styleDefault = new DataGridViewCellStyle
            {
                ForeColor = SystemColors.WindowText,
                BackColor = SystemColors.Window,
                SelectionForeColor = SystemColors.WindowText,
                SelectionBackColor = SystemColors.Window,
            };
            _styleModelPT = new DataGridViewCellStyle
            {
                ForeColor = SystemColors.WindowText,
                BackColor = Color.WhiteSmoke,
                SelectionForeColor = SystemColors.WindowText,
                SelectionBackColor = Color.WhiteSmoke,
            };
            _styleModel3P = new DataGridViewCellStyle
            {
                ForeColor = Color.FromArgb(42, 69, 103),
                BackColor = Color.FromArgb(220, 230, 242),
                SelectionForeColor = Color.FromArgb(42, 69, 103),
                SelectionBackColor = Color.FromArgb(220, 230, 242),
            };
            _styleModel1P = new DataGridViewCellStyle
            {
                ForeColor = Color.FromArgb(56, 87, 35),
                BackColor = Color.FromArgb(226, 240, 217),
                SelectionForeColor = Color.FromArgb(56, 87, 35),
                SelectionBackColor = Color.FromArgb(226, 240, 217),
            };
            _styleModelEtc = new DataGridViewCellStyle
            {
                ForeColor = Color.FromArgb(69, 53, 88),
                BackColor = Color.FromArgb(230, 224, 237),
                SelectionForeColor = Color.FromArgb(69, 53, 88),
                SelectionBackColor = Color.FromArgb(230, 224, 237),
            };

            // Values are right-aligned. Column 1 (model) is then centred in all four grids.
            dvPt.InitializeForDefault(DataGridViewContentAlignment.MiddleRight, DataGridViewTriState.True);
            dvInc.InitializeForDefault(DataGridViewContentAlignment.MiddleRight, DataGridViewTriState.True);
            dvLeft.InitializeForDefault(DataGridViewContentAlignment.MiddleRight, DataGridViewTriState.True);
            dvRight.InitializeForDefault(DataGridViewContentAlignment.MiddleRight, DataGridViewTriState.True);

            dvPt.DefaultCellStyle.ApplyStyle(_styleDefault);
            dvInc.DefaultCellStyle.ApplyStyle(_styleDefault);
            dvLeft.DefaultCellStyle.ApplyStyle(_styleDefault);
            dvRight.DefaultCellStyle.ApplyStyle(_styleDefault);

            dvPt.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dvInc.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dvLeft.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dvRight.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            base.OnLoad(e);
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            // Disposing here stops Elapsed from calling into a control whose handle is gone.
            // Setting the field to null makes the later Dispose(bool) skip it.
            if (_timer != null) { _timer.Dispose(); _timer = null; }

            base.OnHandleDestroyed(e);
        }

        #region Portable

        /// <summary>
        /// Only singleAddress is compared and stored. It returns false without doing anything when
        /// the address equals the current one. Otherwise it clears the cached model, data and
        /// index, shows the address, reads the control block to seed the demo mode, and returns
        /// true.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            var listIPAddress = new[] { singleAddress };
            bool isNew = !listIPAddress.SequenceEqual(_lastIPAddress);
            if (!isNew) return false;

            _modelType = null;
            _lastIPAddress = listIPAddress.ToList();
            _lastMeasuredData = null;
            _lastMeasuredIndex = ushort.MaxValue;
            usCurrIPAddr.Text = _lastIPAddress.FirstOrDefault() ?? string.Empty;

            WatchableHandler.From(DaldadexType.A2300).Refresh(_lastIPAddress,
                GetLambdaOfControl, (ts, data) =>
                {
                    // An empty result leaves _ctrl.DemoMode unchanged.
                    bool isSet = data.Count > 0;
                    if (!isSet) return;

                    var src = data.First();
                    _ctrl.DemoMode.SetValue(src.DemoMode);
                }, serialExecution: true);

            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
            // No Use
        }

        public void RefreshMany()
        {
            // This check happens before the lock is taken, so a call made while a refresh is
            // pending returns at once instead of waiting for it.
            if (_isRunning) return;

            lock (_syncObject)
            {
                _isRunning = true;
                // RunSynchronously runs the disable on the calling thread before the read is
                // started.
                new Task(() => usReset.Enabled = false).RunSynchronously();

                // The read goes to _lastIPAddress with GetLambda. The callback receives the
                // elapsed time ts and the list of results.
                WatchableHandler.From(DaldadexType.A2300).Refresh(_lastIPAddress, GetLambda, (ts, list) =>
                {
                    bool isHandled = false;

                    try
                    {
                        bool haveData = list.Count > 0;
                        if (!haveData)
                        {
                            // With no data, the cached data and index are cleared, _info is reset
                            // and all four grids are blanked. The finally block still updates the
                            // status.
                            _lastMeasuredData = null;
                            _lastMeasuredIndex = ushort.MaxValue;
                            _info.ResetChanges();

                            FillDataPT(dvPt, null);
                            FillDataIncoming(dvInc, null, false);
                            FillData(dvLeft, null);
                            FillData(dvRight, null);

                            return;
                        }

                        var src = list.ElementAtOrDefault(0);
                        if (src == null)
                        {
                            // A null first entry leaves the grids as they were, and isHandled
                            // stops the status text from changing.
                            isHandled = true;
                            return;
                        }

                        _lastMeasuredData = src;
                        // Stored so the next GetLambda call passes this index to the device read.
                        _lastMeasuredIndex = src.Info.MeasuredDataIndex;
                        _info.ApplyChanges(src.Info);

                      string ip = _lastIPAddress.FirstOrDefault();
                       // Timezone and DST are copied from the shared data on every refresh, so the
                       // frame times are formatted with the current values.
                       SharedDataA2300 sData = SharedA2300.GetData(ip);
                        if (sData != null)
                        {
                            _utcProvider.TimezoneOffset = sData.TimezoneOffset;
                            _utcProvider.DstConverter = sData.DstConverter;
                        }

                        FillDataCommon(src);
                    }
                    finally
                    {
                        // Runs on every return path. It re-enables the Refresh button and clears
                        // _isRunning, so the next tick can start. The counter goes up even when
                        // the text is left unchanged, e.g. a shown sequence can go from #4 to #6.
                        _count++;
                        if (!isHandled) usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", _count, DateTime.Now, ts.TotalMilliseconds);
                        usReset.Enabled = true;
                        usReset.Focus();
                        _isRunning = false;
                    }
                });
            }
        }

        #endregion

        public void RenewControl(List<string> ipAddresses, SharedTypeA2300 sharedDataType)
        {
            // Acts only when exactly one address is assigned and that address is among the ones
            // reported.
            bool isProcess = _lastIPAddress.Count() == 1;
            if (!isProcess) return;

            string ipAddress = _lastIPAddress.FirstOrDefault();
            bool isMatch = ipAddresses.Contains(ipAddress);
            if (!isMatch) return;

            var data = SharedA2300.GetData(ipAddress);
            if (data == null) return;

            // The flags are tested in order: when TimezoneOffset is set, only the offset is copied
            // in this call.
            if (sharedDataType.HasFlag(SharedTypeA2300.TimezoneOffset))
            {
                _utcProvider.TimezoneOffset = data.TimezoneOffset;
                // Invalidate repaints the frame-time boxes so they show the new offset without
                // waiting for new data.
                utbFrameStart.Invalidate();
                utbFrameEnd.Invalidate();
            }
            else if (sharedDataType.HasFlag(SharedTypeA2300.SummerTime))
            {
                _utcProvider.DstConverter = data.DstConverter;
                utbFrameStart.Invalidate();
                utbFrameEnd.Invalidate();
            }
        }

        /// <summary>
        /// Routes one read result into the grids. Subunit ID 0 goes to the incoming row. The radio
        /// buttons decide how the remaining subunits are split between the left and right grids,
        /// each sorted by ID.
        /// </summary>
        private void FillDataCommon(MeasuredData src)
        {
            if (src == null)
            {
                FillDataPT(dvPt, null);
                FillDataIncoming(dvInc, null, false);
                FillData(dvLeft, null);
                FillData(dvRight, null);
                return;
            }

            var incoming = src.Subunits.Where(f => f.SubunitID == 0).FirstOrDefault();
            // When no subunit has ID 0, a placeholder with ID 0 and SubunitTypeDetail set to
            // ushort.MaxValue keeps the incoming row filled.
            if (incoming == null)
            {
                incoming = new MeasuredDataSubunitBase();
                incoming.SubunitID = 0;
                incoming.SubunitTypeDetail = ushort.MaxValue;
            }

            if (urRJ12.Checked)
            {
                usPlugLeft.Text = "RJ12—1";
                usPlugRight.Text = "RJ12—2";

                // RJ12 mode splits the subunits by port, A to the left grid and B to the right.
                // The port guide beside the incoming row is shown.
                var listLeft = src.Subunits.Where(f => f.SubunitID != 0).Where(f => f.Port == RJ12PortType.A).OrderBy(f => f.SubunitID).ToList();
                var listRight = src.Subunits.Where(f => f.SubunitID != 0).Where(f => f.Port == RJ12PortType.B).OrderBy(f => f.SubunitID).ToList();

                FillDataPT(dvPt, src.PT);
                FillDataIncoming(dvInc, incoming);
                FillData(dvLeft, listLeft);
                FillData(dvRight, listRight);
            }
            else
            {
                usPlugLeft.Text = "Odd";
                usPlugRight.Text = "Even";

                // Odd/even mode splits by ID parity: IDs 1, 2, 3, 4 give 1 and 3 on the left and 2
                // and 4 on the right. ID 0 is excluded from both lists, and the port guide is
                // hidden.
                var listLeft = src.Subunits.Where(f => f.SubunitID != 0).Where(f => f.SubunitID % 2 == 1).OrderBy(f => f.SubunitID).ToList();
                var listRight = src.Subunits.Where(f => f.SubunitID != 0).Where(f => f.SubunitID % 2 == 0).OrderBy(f => f.SubunitID).ToList();

                FillDataPT(dvPt, src.PT);
                FillDataIncoming(dvInc, incoming, false);
                FillData(dvLeft, listLeft);
                FillData(dvRight, listRight);
            }
        }

        /// <summary>
        /// Always keeps exactly one row. Null blanks its three cells and resets the model style.
        /// Otherwise the row shows "PT", the model type and the average line-to-line voltage, e.g.
        /// 400.04 becomes "400.0 V".
        /// </summary>
        private void FillDataPT(DataGridView dv, MeasuredDataPT meas)
        {
            dv.RowCount = 1;

            if (meas == null)
            {
                dv.Rows[0].SetValues(new object[3]);
                dv.Rows[0].Cells[1].Style.ApplyStyle(_styleDefault);
                return;
            }

            dv.Rows[0].SetValues("PT"
                , _modelType.ToString()
                , string.Format(FormatVoltage, meas.Voltage_LL_Average)
            );
            dv.Rows[0].Cells[1].Style.ApplyStyle(_styleModelPT);
        }

        /// <summary>
        /// Writes the single incoming row. A three-phase subunit shows average current, total kW
        /// and net kWh. A single-phase subunit shows its current, kW and net kWh. Any other type
        /// shows only ID and model name, with blank value cells.
        /// </summary>
        private void FillDataIncoming(DataGridView dv, MeasuredDataSubunit v, bool usePortGuide = true)
        {
            dv.RowCount = 1;
            RJ12PortType? port1 = null;

            if (v == null)
            {
                // One value a column (five): Mono refuses more values than the grid has columns.
                dv.Rows[0].SetValues(new object[5]);
                dv.Rows[0].Cells[1].Style.ApplyStyle(_styleDefault);
            }
            else if (v is MeasuredDataCT3P)
            {
                var vv = (MeasuredDataCT3P)v;
                var values = new object[]
                {
                vv.SubunitID
                , SubunitTypeTranslater.GetModelName(vv.SubunitTypeDetail)
                , string.Format(FormatCurrent, vv.Current_Average)
                , string.Format(FormatPower, vv.KW_Total)
                , string.Format(FormatEnergy, vv.KWh_Net)
                };

                dv.Rows[0].SetValues(values);
                dv.Rows[0].Cells[1].Style.ApplyStyle(_styleModel3P);
            }
            else if (v is MeasuredDataCT1P)
            {
                var vv = (MeasuredDataCT1P)v;
                var values = new object[]
                {
                vv.SubunitID
                , SubunitTypeTranslater.GetModelName(vv.SubunitTypeDetail)
                , string.Format(FormatCurrent, vv.Current)
                , string.Format(FormatPower, vv.KW)
                , string.Format(FormatEnergy, vv.KWh_Net)
                };

                dv.Rows[0].SetValues(values);
                dv.Rows[0].Cells[1].Style.ApplyStyle(_styleModel1P);
            }
            else
            {
                dv.Rows[0].SetValues(new object[] { v.SubunitID, SubunitTypeTranslater.GetModelName(v.SubunitTypeDetail), null, null, null });
                dv.Rows[0].Cells[1].Style.ApplyStyle(_styleModelEtc);
            }

            // Port A shows guide A and port B shows guide B. A null subunit, a false usePortGuide,
            // or any other port hides both guides.
            port1 = usePortGuide ? v?.Port : null;

            switch (port1)
            {
                case RJ12PortType.A:
                    pGuidePortB.Visible = false;
                    pGuidePortA.Visible = true;
                    break;

                case RJ12PortType.B:
                    pGuidePortA.Visible = false;
                    pGuidePortB.Visible = true;
                    break;

                default:
                    pGuidePortA.Visible = false;
                    pGuidePortB.Visible = false;
                    break;
            }
        }

        private void FillData(DataGridView dv, List<MeasuredDataSubunit> listMeas)
        {
            // Null is treated as an empty list. Setting RowCount to the list length adds or drops
            // rows, so rows from a longer earlier list do not linger. An empty list leaves zero
            // rows.
            if (listMeas == null) listMeas = new List<MeasuredDataSubunit>();
            dv.RowCount = listMeas.Count;

            for (int i = 0; i < listMeas.Count; i++)
            {
                var m = listMeas[i];

                if (m is MeasuredDataCT3P)
                {
                    var mm = (MeasuredDataCT3P)m;
                    var values = new object[]
                    {
                    mm.SubunitID
                    , SubunitTypeTranslater.GetModelName(mm.SubunitTypeDetail)
                    , string.Format(FormatCurrent, mm.Current_Average)
                    , string.Format(FormatPower, mm.KW_Total)
                    , string.Format(FormatEnergy, mm.KWh_Net)
                    };

                    dv.Rows[i].SetValues(values);
                    dv.Rows[i].Cells[1].Style.ApplyStyle(_styleModel3P);
                }
                else if (m is MeasuredDataCT1P)
                {
                    var mm = (MeasuredDataCT1P)m;
                    var values = new object[]
                    {
                    mm.SubunitID
                    , SubunitTypeTranslater.GetModelName(mm.SubunitTypeDetail)
                    , string.Format(FormatCurrent, mm.Current)
                    , string.Format(FormatPower, mm.KW)
                    , string.Format(FormatEnergy, mm.KWh_Net)
                    };

                    dv.Rows[i].SetValues(values);
                    dv.Rows[i].Cells[1].Style.ApplyStyle(_styleModel1P);
                }
                else
                {
                    var mm = m;
                    dv.Rows[i].SetValues(new object[] { mm.SubunitID, SubunitTypeTranslater.GetModelName(mm.SubunitTypeDetail), null, null, null });
                    dv.Rows[i].Cells[1].Style.ApplyStyle(_styleModelEtc);
                }
            }
        }

        private MeasuredData GetLambda(ModbusTcpClient d)
        {
            A2300Device od = new A2300Device(d);

            // The model is read only once per assigned address, and then reused.
            if (!_modelType.HasValue) _modelType = od.GetModelTypeV2();

            // Aggregation1 is selected before the read, so the panel data uses that aggregation.
            od.SetAggregationSelection(AggregationSelection.Aggregation1);
            return od.GetMeasuredData_ForPanelView(_lastMeasuredIndex);
        }

        private StuffA2300MeasurementControl GetLambdaOfControl(ModbusTcpClient d)
        {
            var od = new A2300Device(d);
            return od.GetMeasurementControl();
        }

        private void SetLambdaOfControl(ModbusTcpClient d, StuffA2300MeasurementControl r)
        {
            var od = (A2300Device)d;

            od.UnlockControl();
            od.UnlockSetup();
            od.SetMeasurementControl(r);
        }

        private void Common_VisibleChanged(object sender, EventArgs e)
        {
            var c = sender as Control;
            if (c == null) return;
            if (c.IsDisposed) return;

            var rel = c.Tag as Control;
            if (rel == null) return;
            if (rel.IsDisposed) return;

            if (!c.Visible) rel.Visible = true;
        }

        private void UsReset_Click(object sender, EventArgs e)
        {
            // Manual refresh. It can only be clicked while Auto-Polling is off, because the panel
            // that holds it is disabled otherwise.
            RefreshMany();
        }

        private void UbClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                // Closes only when the parent is a Panel. Removal and Dispose happen under the
                // same lock as the refresh and apply starts.
                if (!(Parent is Panel p)) return;

                p.Controls.Remove(this);
                Dispose();
            }
        }

        private void TimUpdate_Tick(object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void CbAutoRefresh_CheckedChanged(object sender, EventArgs e)
        {
            // Turns the timer on or off and makes the manual Refresh panel the opposite, so
            // exactly one refresh path is active at a time.
            _timer.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;
        }

        private void UbApplyOfControl_Click(object sender, EventArgs e)
        {
            // Writes happen only after the warning is answered Yes and the password check returns
            // OK. Cancelling either one changes nothing.
            var msgResult = MessageBox2.ShowWarning(false);
            if (msgResult != DialogResult.Yes) return;

            var pwCheck = UserAuthority.CheckPassword();
            if (pwCheck != DialogResult.OK) return;

            lock (_syncObject)
            {
                // Disables Apply on the calling thread before the write starts. onComplete enables
                // it again.
                new Task(() => { ubApplyOfControl.Enabled = false; }).RunSynchronously();

                // Writes _ctrl to the device with the read and write delegates, using the
                // ChangedAndDifferent diff mode.
                WatchableHandler.From(DaldadexType.A2300).ApplyChanges(_lastIPAddress, _ctrl,
                    GetLambdaOfControl, SetLambdaOfControl, false,
                    onComplete: (ts, result, isChanged) =>
                    {
                        // Unlike the refresh path, this increments _count before it is formatted
                        // into the status line.
                        usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                        ubApplyOfControl.Enabled = true;
                        ubApplyOfControl.Focus();

                        // When something changed, the control block is read again with
                        // forceRefresh, so the checkboxes and demo mode show the device's values.
                        if (isChanged) WatchableHandler.From(DaldadexType.A2300).Refresh(_lastIPAddress, _ctrl, GetLambdaOfControl, null, forceRefresh: true);
                    }, diff: WatchableDiffType.ChangedAndDifferent);
            }
        }

        private void UbRefreshOfControl_Click(object sender, EventArgs e)
        {
            // Re-reads the control block into _ctrl with forceRefresh.
            WatchableHandler.From(DaldadexType.A2300).Refresh(_lastIPAddress, _ctrl, GetLambdaOfControl, null, forceRefresh: true);
        }

        private void UrOddEven_CheckedChanged(object sender, EventArgs e)
        {
            // Switching radios raises CheckedChanged on both. The Checked test makes only the
            // newly checked one redraw, from cached data and only while Auto-Polling is off. While
            // it is on, the next timer read applies the new split.
            if (urOddEven.Checked && !cbAutoRefresh.Checked) FillDataCommon(_lastMeasuredData);
        }

        private void UrRJ12_CheckedChanged(object sender, EventArgs e)
        {
            if (urRJ12.Checked && !cbAutoRefresh.Checked) FillDataCommon(_lastMeasuredData);
        }
    }
}
