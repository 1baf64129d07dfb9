/*
 * Edits temperature setup on a set of A2300 devices in three bound grids: per-subunit settings in
 * dvSetup, per-sensor threshold events in dvThr and one difference event per subunit in dvDiff.
 * RefreshMany reads each address in _lastIPAddress through WatchableHandler with GetLambda, and
 * FillGridView flattens the results into three BindingLists that the grids and three
 * WatchableHelperMark instances share. Cell edits and popup choices write into those bound
 * objects, and each grid's CellValueChanged handler marks the changed property with its helper.
 * ApplyMany asks GetChangesLambda for the marked changes and writes them through SetLambda; when
 * anything changed and nothing failed, it waits and refreshes. Value ranges, parsing and display
 * text come from static providers picked by property name in TryParse, TryFormat and GetRange.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Config;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.A2300.Popups;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2300.Wide
{
    /// <summary>
    /// Keeps this control out of the designer toolbox; it is created in code, and UbClose_Click
    /// only removes it when its parent is a Panel.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewA2300TEMPNewSetup : UserControl, IPollable
    {
        /// <summary>
        /// Shared step and format for the pulse and buzzer time providers; the standard F1 format
        /// shows one decimal place.
        /// </summary>
        public static readonly Single TIME_UNIT = 0.1f;
        public static readonly String TIME_FORMAT = "F1";
        /// <summary>
        /// Temperature thresholds use the same 0.1 step and one-decimal format. The unit conversion
        /// in DvSetup_CellValueChanged treats raw thresholds as tenths of a degree, which is why
        /// the Fahrenheit range below starts at 320, that is 32.0 degrees.
        /// </summary>
        public static readonly Single TEMP_EPSILON = 0.1f;
        public static readonly String TEMP_FORMAT = "F1";
        /// <summary>
        /// Pulse and buzzer time providers. They are static, so every row and every instance shares
        /// them; TryParse and GetRange overwrite Minimum on the period providers and Maximum on the
        /// on-time providers with the row's partner value just before each use, so the period's
        /// lower bound is the row's current on-time and the on-time's upper bound is the row's
        /// current period.
        /// </summary>
        private static readonly ProviderUshortLevel _convPulsePeriod = new ProviderUshortLevel(2, 99, TIME_UNIT, TIME_FORMAT);
        private static readonly ProviderUshortLevel _convPulseOnTime = new ProviderUshortLevel(1, 99, TIME_UNIT, TIME_FORMAT);
        private static readonly ProviderUshortLevel _convBuzzerPeriod = new ProviderUshortLevel(2, 50, TIME_UNIT, TIME_FORMAT);
        private static readonly ProviderUshortLevel _convBuzzerOnTime = new ProviderUshortLevel(1, 50, TIME_UNIT, TIME_FORMAT);
        /// <summary>
        /// Whole-number providers for trend interval, backlight timeout, brightness, contrast and
        /// setup exit timeout; each is picked by property name in TryParse and GetRange.
        /// </summary>
        private static readonly ProviderUshort _convInterval = new ProviderUshort(1, 10) { ParseMode = ProviderParseType.Digits_UseDefault };
        private static readonly ProviderUshort _convBluTimeout = new ProviderUshort(30, 999) { ParseMode = ProviderParseType.Digits_UseDefault };
        private static readonly ProviderUshort _convBluBrightness = new ProviderUshort(0, 100) { ParseMode = ProviderParseType.Digits_UseDefault };
        private static readonly ProviderUshort _convBluContrast = new ProviderUshort(1, 40) { ParseMode = ProviderParseType.Digits_UseDefault };
        private static readonly ProviderUshort _convExitTimeout = new ProviderUshort(60, 3600) { ParseMode = ProviderParseType.Digits_UseDefault };
        /// <summary>
        /// Threshold providers, one per unit and event kind. The absolute ranges 0..1000 and
        /// 320..2120 match the clamps used when the unit switches; the difference ranges 0..1000
        /// and 0..1800 keep the same 1.8 ratio without the 320 offset, since a difference carries
        /// no zero-point shift.
        /// </summary>
        private static readonly ProviderShortLevel _convCeisiusThr = new ProviderShortLevel(0, 1000, TEMP_EPSILON, TEMP_FORMAT);
        private static readonly ProviderShortLevel _convFahrenheitThr = new ProviderShortLevel(320, 2120, TEMP_EPSILON, TEMP_FORMAT);
        private static readonly ProviderShortLevel _convCeisiusThrDiff = new ProviderShortLevel(0, 1000, TEMP_EPSILON, TEMP_FORMAT);
        private static readonly ProviderShortLevel _convFahrenheitThrDiff = new ProviderShortLevel(0, 1800, TEMP_EPSILON, TEMP_FORMAT);
        /// <summary>
        /// Event time delay range, shared by the threshold and difference grids.
        /// </summary>
        private static readonly ProviderUshort _convTimeDelay = new ProviderUshort(0, 10) { ParseMode = ProviderParseType.Digits_UseDefault };
        /// <summary>
        /// Formats any value as an empty string.
        /// </summary>
        public static readonly Provider<object, String> _convNotUsed = new Provider<object, String>(f => String.Empty);

        /// <summary>
        /// Counts Apply and Refresh completions together for the running number in the status line.
        /// </summary>
        private Int32 _count;
        private Boolean _isUserDisposable;
        /// <summary>
        /// Bound rows of the three grids. FillGridView replaces these lists on every refill, and
        /// GetChangesLambda and SetLambda read whichever list is current, so edits still pending at
        /// a refill go away with the old list.
        /// </summary>
        private BindingList<ConfigTEMPV2> _configs;
        private BindingList<ConfigTEMPV2EventThr> _eventsThr;
        private BindingList<ConfigTEMPV2EventDiff> _eventsDiff;
        /// <summary>
        /// One change tracker per grid, configured in the constructor. The CellValueChanged
        /// handlers call MarkForChanges, the apply path calls MakeChanges and MakeData, and
        /// FillGridView calls UnmarkAll before rebinding.
        /// </summary>
        private readonly WatchableHelperMark<ConfigTEMPV2> _helper;
        private readonly WatchableHelperMark<ConfigTEMPV2EventThr> _helperThr;
        private readonly WatchableHelperMark<ConfigTEMPV2EventDiff> _helperDiff;
        /// <summary>
        /// Cell styles from ViewConstant: default for plain cells, editable for columns the user
        /// may change, changed for cells edited since the last refill.
        /// </summary>
        private readonly DataGridViewCellStyle _styleDefault;
        private readonly DataGridViewCellStyle _styleEditable;
        private readonly DataGridViewCellStyle _styleChanged;
        /// <summary>
        /// Orders devices by address in FillGridView so rows come out in the same order on each
        /// refresh.
        /// </summary>
        private readonly ComparerIPAddressWithPort _comparer;
        /// <summary>
        /// Popup menus created once in InitializePopups. Before a popup opens, its InnerControl
        /// receives the selected cells as Source and a starting Value; its Closing handler writes
        /// the chosen value back into those cells.
        /// </summary>
        private ContextMenu<PopupSameValue> _menuSameValue;
        private ContextMenu<PopupPolarity> _menuPolarity;
        private ContextMenu<PopupDigitalOutputModeTEMPV2> _menuDOMode;
        private ContextMenu<PopupDigitalOutputHoldMode> _menuDOHoldMode;
        private ContextMenu<PopupEventResetTypeTEMPV2> _menuEventReset;
        private ContextMenu<PopupBuzzerEnableTEMPV2> _menuBuzzer;
        private ContextMenu<PopupEnableState> _menuEventEnable;
        private ContextMenu<PopupEnableState> _menuDOTrigger;
        private ContextMenu<PopupTsenIDForDiff> _menuTsenID;
        private ContextMenu<PopupTempUnit> _menuTempUnit;
        private ContextMenu<PopupTempSummaryType> _menuSummary;
        /// <summary>
        /// Addresses currently shown; set by AssignMany, read by RefreshMany and used by ApplyMany
        /// when no list is passed.
        /// </summary>
        private List<String> _lastIPAddress = new List<String>();
        /// <summary>
        /// Serializes ApplyMany, RefreshMany and the close button, so removal and disposal wait
        /// while either call is inside its lock.
        /// </summary>
        private readonly Object _syncObject = new Object();

        /// <summary>
        /// Setting this also shows or hides the close button, which starts hidden.
        /// </summary>
        public Boolean IsUserDisposable
        {
            get { return _isUserDisposable; }
            set { _isUserDisposable = value; ubClose.Visible = value; }
        }

        /// <summary>
        /// The grids get their columns and empty lists and the popups are created before the
        /// helpers; each helper captures GetLambda and the TryFormat overload that matches its
        /// element type through the delegate's signature.
        /// </summary>
        public ViewA2300TEMPNewSetup()
        {
            InitializeComponent();
            _styleEditable = ViewConstant.StyleEditable;
            _styleDefault = ViewConstant.StyleDefault;
            _styleChanged = ViewConstant.StyleChanged;
            _comparer = new ComparerIPAddressWithPort();

            InitializeGridSetup();
            InitializeGridEventThr();
            InitializeGridEventDiff();
            InitializePopups();

            // Setup rows are keyed by subunit within an address and carry no alias.
            this._helper = new WatchableHelperMark<ConfigTEMPV2>
            {
                GetData = GetLambda,
                GetOrder = f => new WatchableHelper.InnerOrder(f.SubunitID),
                GetAddress = f => f.IPAddress,
                GetSubSection = f => f.SubunitID,
                GetAlias = null,
                TryFormat = TryFormat,
            };

            // Threshold rows come from each config's GetEventThreshold list, so one subunit yields
            // several rows; they are keyed by subunit plus sensor ID, and the alias is the
            // sensor's display string followed by " Event".
            this._helperThr = new WatchableHelperMark<ConfigTEMPV2EventThr>
            {
                GetData = (d, token) => (from f in GetLambda(d, token)
                                         from g in f.GetEventThreshold()
                                         select g).ToList(),
                GetOrder = f => new WatchableHelper.InnerOrder(f.SubunitID, (UInt16)f.TsenID),
                GetAddress = f => f.IPAddress,
                GetSubSection = f => f.SubunitID,
                GetAlias = f => SelectionTEMPV2Ex.ToDisplayString(f.TsenID) + " Event",
                TryFormat = TryFormat,
            };

            // Each config holds one difference event, giving one diff row per subunit, aliased
            // "DIFF Event".
            this._helperDiff = new WatchableHelperMark<ConfigTEMPV2EventDiff>
            {
                GetData = (d, token) => (from f in GetLambda(d, token) select f.EventDiff).ToList(),
                GetOrder = f => new WatchableHelper.InnerOrder(f.SubunitID),
                GetAddress = f => f.IPAddress,
                GetSubSection = f => f.SubunitID,
                GetAlias = f => "DIFF Event",
                TryFormat = TryFormat,
            };
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }
        
        /// <summary>
        /// Hides the range tooltip so it does not stay on screen once the grids lose their window
        /// handle.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            BizBinding.HideToolTip();
            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// Stores a new address list and reports whether it differs from the last one.
        /// SequenceEqual is order-sensitive, so [a, b] after [b, a] returns true; the stored copy
        /// keeps later changes to the caller's list from reaching _lastIPAddress.
        /// </summary>
        public Boolean AssignMany(String singleAddress, List<String> addressList)
        {
            if (addressList.SequenceEqual(_lastIPAddress)) return false;
            _lastIPAddress = new List<String>(addressList);
            return true;
        }

        /// <summary>
        /// Writes marked edits to the given addresses, or to _lastIPAddress when null. The retry
        /// dialog calls back in with only the failed addresses, so repeated Yes answers narrow each
        /// pass to what still failed.
        /// </summary>
        public void ApplyMany(List<String> ipAddrApply = null)
        {
            var ipAddress = ipAddrApply ?? _lastIPAddress;

            lock (_syncObject)
            {
                // Disables Apply and enables the loading indicator before the write;
                // RunSynchronously runs the lambda on the calling thread instead of queuing it.
                new Task(() => { usApply.Enabled = false; userLoading.Enabled = true; }).RunSynchronously();
                // ApplyChanges receives GetChangesLambda to build the change list and SetLambda to
                // write it; the completion lambda gets the elapsed time, the batch result and
                // whether anything was changed.
                WatchableHandler.From(DaldadexType.A2300, 0).ApplyChanges(ipAddress, GetChangesLambda, SetLambda, false, (ts, result, isChanged) =>
                {
                    // Status text such as "Apply | #3 | 14:05:09 | 820 ms": the counter is shared
                    // with Refresh and the time is the local clock.
                    usBottom.Text = String.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                    usApply.Enabled = true;
                    usApply.Focus();
                    userLoading.Enabled = false;
                    // With nothing changed the buttons are restored but the grids are left as they
                    // are and no refresh follows.
                    if (!isChanged) return;

                    // Any failed address opens the retry panel; Yes reapplies only result.Fail,
                    // and either answer ends this pass without a refresh.
                    if (result.Fail.Count > 0)
                    {
                        var ctrl = new PanelRetryAlter { BatchResult = result };
                        var form = new FormPopupBox { Ctrl = ctrl, StartPosition = FormStartPosition.CenterParent };
                        if (form.ShowDialog() == DialogResult.Yes) ApplyMany(result.Fail);
                        return;
                    }

                    //For A2300 Only: DataLost by config command
                    Thread.Sleep(1000);
                    // The refresh reads every address in _lastIPAddress, not only the applied
                    // ones, and the refill clears all change marks.
                    WatchableHandler.From(DaldadexType.A2300, 0).Refresh(_lastIPAddress, GetLambda, CancellationToken.None, (tts, data) => FillGridView(data));
                });
            }
        }

        /// <summary>
        /// Reads all three tables back from each address in _lastIPAddress and refills the grids,
        /// discarding unapplied edits.
        /// </summary>
        public void RefreshMany()
        {
            lock (_syncObject)
            {
                // Disables Refresh and shows the loading indicator until the completion lambda
                // below runs.
                new Task(() => { usReset.Enabled = false; userLoading.Visible = true; }).RunSynchronously();
                WatchableHandler.From(DaldadexType.A2300, 0).Refresh(_lastIPAddress, GetLambda, CancellationToken.None, (ts, data) =>
                {
                    // Same status format as Apply, with the shared counter.
                    usBottom.Text = String.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    
                    // Any exception from the refill is discarded so the button, focus and
                    // indicator below are restored either way.
                    try
                    {
                        FillGridView(data);
                    }
                    catch { }
                    
                    usReset.Enabled = true;
                    usReset.Focus();
                    userLoading.Visible = false;
                });
            }
        }

        /// <summary>
        /// Column setup for the per-subunit grid. The DataPropertyName strings below are also the
        /// keys that TryParse, TryFormat, GetRange and AbortEvent compare against, so renaming a
        /// property means changing both places.
        /// </summary>
        private void InitializeGridSetup()
        {
            // Without this, binding would add a column for each public property of ConfigTEMPV2.
            dvSetup.AutoGenerateColumns = false;

            // dvHeaderA is a read-only caption strip whose columns span groups of setup columns;
            // for example its 140-pixel Base Information column covers IP address 105 plus ID 35.
            dvHeaderA.InitializeForDefault(DataGridViewContentAlignment.MiddleCenter, DataGridViewTriState.True);
            dvHeaderA.DefaultCellStyle.ApplyStyle(_styleDefault);
            dvHeaderA.EnableHeadersVisualStyles = false;
            dvHeaderA.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvHeaderA.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;

            dvSetup.InitializeForDefault(DataGridViewContentAlignment.MiddleRight, DataGridViewTriState.True);
            dvSetup.DefaultCellStyle.ApplyStyle(_styleDefault);
            dvSetup.EnableHeadersVisualStyles = false;
            dvSetup.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvSetup.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;

            colIPAddr.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colSubunitID.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colEventDIReset.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colEventButtonReset.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colDIPolarity.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colDOPolarity.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colDOType.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colBuzzerFunc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colTempUnit.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colSummaryType.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // The editable style marks both typed columns and enum columns; the enum ones are
            // changed through popups rather than by typing.
            colEventDIReset.DefaultCellStyle.ApplyStyle(_styleEditable);
            colEventButtonReset.DefaultCellStyle.ApplyStyle(_styleEditable);
            colDIPolarity.DefaultCellStyle.ApplyStyle(_styleEditable);
            colDOPolarity.DefaultCellStyle.ApplyStyle(_styleEditable);
            colDOType.DefaultCellStyle.ApplyStyle(_styleEditable);
            colDOPeriod.DefaultCellStyle.ApplyStyle(_styleEditable);
            colDOOntime.DefaultCellStyle.ApplyStyle(_styleEditable);
            colDispBacklightTimeout.DefaultCellStyle.ApplyStyle(_styleEditable);
            colDispBacklightBright.DefaultCellStyle.ApplyStyle(_styleEditable);
            colDispBacklightContrast.DefaultCellStyle.ApplyStyle(_styleEditable);
            colBuzzerFunc.DefaultCellStyle.ApplyStyle(_styleEditable);
            colBuzzerPeriod.DefaultCellStyle.ApplyStyle(_styleEditable);
            colBuzzerOntime.DefaultCellStyle.ApplyStyle(_styleEditable);
            colDispTrendInterval.DefaultCellStyle.ApplyStyle(_styleEditable);
            colTempUnit.DefaultCellStyle.ApplyStyle(_styleEditable);
            colSetupExitTimeout.DefaultCellStyle.ApplyStyle(_styleEditable);
            colSummaryType.DefaultCellStyle.ApplyStyle(_styleEditable);

            // Identity and enum columns are closed to in-place editing. Enum values change only
            // through the popups opened in CommonSetup_CellMouseClick, whose Closing handlers
            // assign cell.Value in code, which a read-only column still accepts.
            colIPAddr.ReadOnly =
            colSubunitID.ReadOnly =
            colEventDIReset.ReadOnly =
            colEventButtonReset.ReadOnly =
            colDIPolarity.ReadOnly =
            colDOPolarity.ReadOnly =
            colDOType.ReadOnly =
            colBuzzerFunc.ReadOnly =
            colTempUnit.ReadOnly =
            colSummaryType.ReadOnly = true;

            colIPAddr.DataPropertyName = "IPAddress";
            colSubunitID.DataPropertyName = "SubunitID";
            colEventDIReset.DataPropertyName = "DIReset";
            colEventButtonReset.DataPropertyName = "ButtonReset";
            colDIPolarity.DataPropertyName = "DIPolarity";
            colDOPolarity.DataPropertyName = "DOPolarity";
            colDOType.DataPropertyName = "DOType";
            colDOPeriod.DataPropertyName = "DOPulsePeriod";
            colDOOntime.DataPropertyName = "DOPulseOnTime";
            colDispBacklightTimeout.DataPropertyName = "BacklightTimeout";
            colDispBacklightBright.DataPropertyName = "BacklightBrightness";
            colDispBacklightContrast.DataPropertyName = "BacklightContrast";
            colBuzzerFunc.DataPropertyName = "BuzzerFunction";
            colBuzzerPeriod.DataPropertyName = "BuzzerPeriod";
            colBuzzerOntime.DataPropertyName = "BuzzerOnTime";
            colDispTrendInterval.DataPropertyName = "TrendIntervalTime";
            colTempUnit.DataPropertyName = "TempUnitType";
            colSetupExitTimeout.DataPropertyName = "SetupExitTimeout";
            colSummaryType.DataPropertyName = "SummaryType";

            // An empty list is bound now so the grid has a data source before the first refresh.
            this._configs = new BindingList<ConfigTEMPV2>();
            dvSetup.DataSource = _configs;
        }

        /// <summary>
        /// Same pattern for the threshold grid: Function and DOTrigger are enum columns set through
        /// popups, while Threshold and TimeDelay are typed.
        /// </summary>
        private void InitializeGridEventThr()
        {
            dvThr.AutoGenerateColumns = false;

            dvThr.InitializeForDefault(DataGridViewContentAlignment.MiddleRight, DataGridViewTriState.True);
            dvThr.DefaultCellStyle.ApplyStyle(_styleDefault);
            dvThr.EnableHeadersVisualStyles = false;
            dvThr.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvThr.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;

            colThrFunc.DefaultCellStyle.ApplyStyle(_styleEditable);
            colThrThreshold.DefaultCellStyle.ApplyStyle(_styleEditable);
            colThrTimeDelay.DefaultCellStyle.ApplyStyle(_styleEditable);
            colThrDoTrigger.DefaultCellStyle.ApplyStyle(_styleEditable);

            colThrAddr.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colThrID.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colThrChnl.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colThrFunc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colThrDoTrigger.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            colThrAddr.ReadOnly =
            colThrID.ReadOnly =
            colThrChnl.ReadOnly =
            colThrFunc.ReadOnly =
            colThrDoTrigger.ReadOnly = true;

            colThrAddr.DataPropertyName = "IPAddress";
            colThrID.DataPropertyName = "SubunitID";
            colThrChnl.DataPropertyName = "TsenID";
            colThrFunc.DataPropertyName = "Function";
            colThrThreshold.DataPropertyName = "Threshold";
            colThrTimeDelay.DataPropertyName = "TimeDelay";
            colThrDoTrigger.DataPropertyName = "DOTrigger";

            this._eventsThr = new BindingList<ConfigTEMPV2EventThr>();
            dvThr.DataSource = _eventsThr;
        }

        /// <summary>
        /// Diff grid: the two sensor selections, Function and DOTrigger go through popups;
        /// Threshold and TimeDelay are typed.
        /// </summary>
        private void InitializeGridEventDiff()
        {
            dvDiff.AutoGenerateColumns = false;

            dvDiff.InitializeForDefault(DataGridViewContentAlignment.MiddleRight, DataGridViewTriState.True);
            dvDiff.DefaultCellStyle.ApplyStyle(_styleDefault);
            dvDiff.EnableHeadersVisualStyles = false;
            dvDiff.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvDiff.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;

            colDiffFunc.DefaultCellStyle.ApplyStyle(_styleEditable);
            colDiffThreshold.DefaultCellStyle.ApplyStyle(_styleEditable);
            colDiffTimeDelay.DefaultCellStyle.ApplyStyle(_styleEditable);
            colDiffDoTrigger.DefaultCellStyle.ApplyStyle(_styleEditable);
            colDiffSelectA.DefaultCellStyle.ApplyStyle(_styleEditable);
            colDiffSelectB.DefaultCellStyle.ApplyStyle(_styleEditable);

            colDiffAddr.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colDiffID.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colDiffFunc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colDiffDoTrigger.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colDiffSelectA.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colDiffSelectB.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            colDiffAddr.ReadOnly =
            colDiffID.ReadOnly =
            colDiffFunc.ReadOnly =
            colDiffDoTrigger.ReadOnly =
            colDiffSelectA.ReadOnly =
            colDiffSelectB.ReadOnly = true;

            colDiffAddr.DataPropertyName = "IPAddress";
            colDiffID.DataPropertyName = "SubunitID";
            colDiffFunc.DataPropertyName = "Function";
            colDiffThreshold.DataPropertyName = "Threshold";
            colDiffTimeDelay.DataPropertyName = "TimeDelay";
            colDiffDoTrigger.DataPropertyName = "DOTrigger";
            colDiffSelectA.DataPropertyName = "TsenIDSelectA";
            colDiffSelectB.DataPropertyName = "TsenIDSelectB";

            this._eventsDiff = new BindingList<ConfigTEMPV2EventDiff>();
            dvDiff.DataSource = _eventsDiff;
        }

        /// <summary>
        /// Creates each popup once and hooks its Closing event. The two PopupEnableState menus
        /// differ only by title, and the click handlers pick between them by column name.
        /// </summary>
        private void InitializePopups()
        {
            _menuSameValue = new ContextMenu<PopupSameValue>();
            _menuSameValue.Closing += MenuSameValue_Closing;

            _menuBuzzer = new ContextMenu<PopupBuzzerEnableTEMPV2>();
            _menuBuzzer.Closing += MenuBuzzer_Closing;

            _menuPolarity = new ContextMenu<PopupPolarity>();
            _menuPolarity.InnerControl.Title = "Polarity";
            _menuPolarity.Closing += MenuPolarity_Closing;

            _menuDOMode = new ContextMenu<PopupDigitalOutputModeTEMPV2>();
            _menuDOMode.Closing += MenuDOMode_Closing;

            _menuDOHoldMode = new ContextMenu<PopupDigitalOutputHoldMode>();
            _menuDOHoldMode.Closing += MenuDOHoldMode_Closing;

            _menuEventReset = new ContextMenu<PopupEventResetTypeTEMPV2>();
            _menuEventReset.Closing += MenuEventReset_Closing;

            _menuEventEnable = new ContextMenu<PopupEnableState>();
            _menuEventEnable.InnerControl.Title = "Event Function";
            _menuEventEnable.Closing += MenuEventEnable_Closing;

            _menuDOTrigger = new ContextMenu<PopupEnableState>();
            _menuDOTrigger.InnerControl.Title = "DO Trigger";
            _menuDOTrigger.Closing += MenuDOTrigger_Closing;

            _menuTsenID = new ContextMenu<PopupTsenIDForDiff>();
            _menuTsenID.Closing += MenuTsenID_Closing;

            _menuTempUnit = new ContextMenu<PopupTempUnit>();
            _menuTempUnit.Closing += MenuTempUnit_Closing;

            _menuSummary = new ContextMenu<PopupTempSummaryType>();
            _menuSummary.Closing += MenuSummary_Closing;
        }

        /// <summary>
        /// Reads the TEMP config list from one device and stamps each config and each of its eight
        /// events with the device's address string and the config's subunit ID. Later steps rely on
        /// these stamps: the helpers key rows by them and SetLambda matches events to configs with
        /// them. The cast throws InvalidCastException for a client that is not an A2300Device.
        /// </summary>
        private List<ConfigTEMPV2> GetLambda(ModbusTcpClient d, CancellationToken token)
        {
            var address = IPEndPointEx.ToAddressString(d.IpEndpoint);
            var device = (A2300Device)d;
            var list = device.GetConfigTEMPV2List();
            foreach (var f in list)
            {
                f.EventTsen1.IPAddress = address;
                f.EventTsen2.IPAddress = address;
                f.EventTsen3.IPAddress = address;
                f.EventTsen4.IPAddress = address;
                f.EventTsen5.IPAddress = address;
                f.EventTsen6.IPAddress = address;
                f.EventTemp.IPAddress = address;
                f.EventDiff.IPAddress = address;

                f.EventTsen1.SubunitID = f.SubunitID;
                f.EventTsen2.SubunitID = f.SubunitID;
                f.EventTsen3.SubunitID = f.SubunitID;
                f.EventTsen4.SubunitID = f.SubunitID;
                f.EventTsen5.SubunitID = f.SubunitID;
                f.EventTsen6.SubunitID = f.SubunitID;
                f.EventTemp.SubunitID = f.SubunitID;
                f.EventDiff.SubunitID = f.SubunitID;

                f.IPAddress = address;
            }
            return list;
        }

        /// <summary>
        /// Collects marked changes from all three helpers into one list, treating a null result as
        /// no changes. Event tags are rebased with XIndex.From so indices continue after the
        /// earlier groups: with 3 config changes and 5 threshold changes, threshold tags get offset
        /// 3 and diff tags offset 8.
        /// </summary>
        private List<XChangesCore> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> providers)
        {
            var changedConfig = _helper.MakeChanges(d, _configs) ?? new List<XChangesCore>();
            var changedEvtThr = _helperThr.MakeChanges(d, _eventsThr) ?? new List<XChangesCore>();
            var changedEvtDiff = _helperDiff.MakeChanges(d, _eventsDiff) ?? new List<XChangesCore>();
            var offsetThr = changedConfig.Count;
            var offsetDiff = offsetThr + changedEvtThr.Count;

            // ForAll runs in parallel, but each element's Tag is written only by the call handling
            // that element.
            changedEvtThr.AsParallel().ForAll(f => f.Tag = XIndex.From(offsetThr, f.Tag)); //evtThr tag move down for config
            changedEvtDiff.AsParallel().ForAll(f => f.Tag = XIndex.From(offsetDiff, f.Tag)); //evtDiff tag move down for config and evtThr
            return changedConfig.Concat(changedEvtThr).Concat(changedEvtDiff).ToList();
        }

        /// <summary>
        /// Builds the data for one device and writes it. MakeData gives the edited setup and event
        /// rows for this client; each config's threshold events and diff event are then replaced by
        /// the rows matching its address, subunit and, for thresholds, sensor ID. A slot with no
        /// matching row becomes null through FirstOrDefault.
        /// </summary>
        private void SetLambda(ModbusTcpClient d)
        {
            var listConfig = _helper.MakeData(d, _configs);
            var listThr = _helperThr.MakeData(d, _eventsThr);
            var listDiff = _helperDiff.MakeData(d, _eventsDiff);
            foreach (var ii in listConfig)
            {
                ii.EventTemp = listThr.FirstOrDefault(f => f.IPAddress == ii.IPAddress && f.SubunitID == ii.SubunitID && f.TsenID == SelectionTEMPV2.TEMP);
                ii.EventTsen1 = listThr.FirstOrDefault(f => f.IPAddress == ii.IPAddress && f.SubunitID == ii.SubunitID && f.TsenID == SelectionTEMPV2.TSEN_01);
                ii.EventTsen2 = listThr.FirstOrDefault(f => f.IPAddress == ii.IPAddress && f.SubunitID == ii.SubunitID && f.TsenID == SelectionTEMPV2.TSEN_02);
                ii.EventTsen3 = listThr.FirstOrDefault(f => f.IPAddress == ii.IPAddress && f.SubunitID == ii.SubunitID && f.TsenID == SelectionTEMPV2.TSEN_03);
                ii.EventTsen4 = listThr.FirstOrDefault(f => f.IPAddress == ii.IPAddress && f.SubunitID == ii.SubunitID && f.TsenID == SelectionTEMPV2.TSEN_04);
                ii.EventTsen5 = listThr.FirstOrDefault(f => f.IPAddress == ii.IPAddress && f.SubunitID == ii.SubunitID && f.TsenID == SelectionTEMPV2.TSEN_05);
                ii.EventTsen6 = listThr.FirstOrDefault(f => f.IPAddress == ii.IPAddress && f.SubunitID == ii.SubunitID && f.TsenID == SelectionTEMPV2.TSEN_06);
                ii.EventDiff = listDiff.FirstOrDefault(f => f.IPAddress == ii.IPAddress && f.SubunitID == ii.SubunitID);
            }
            // Both unlock calls come before any write, and SetConfigTEMPV2 is then called once per
            // subunit in listConfig order.
            var device = (A2300Device)d;
            device.UnlockControl();
            device.UnlockSetup();
            foreach (var i in listConfig) device.SetConfigTEMPV2(i.SubunitID, i);
        }

        /// <summary>
        /// Rebuilds the three bound lists from a refresh result. Devices are ordered by address
        /// with _comparer, null configs and events are dropped, and each item is re-stamped with
        /// its wrapper's address; threshold rows are also ordered by subunit within an address,
        /// keeping GetEventThreshold order per subunit. Marks are cleared before the new lists
        /// replace the old ones, so no pending change survives a refill.
        /// </summary>
        private void FillGridView(List<Wrapper<List<ConfigTEMPV2>>> data)
        {
            // SetupAtAddress pairs each config with its wrapper's address so the Select can write
            // that address into the config; configs keep the device's own order within an address.
            var list = (from f in data.OrderBy(f2 => f2.IPAddress, _comparer)
                        from g in f.Data
                        select new SetupAtAddress<ConfigTEMPV2, String>(g, f.IPAddress))
                        .Where(f => f.Item != null)
                        .Select((f, index) =>
                        {
                            f.Item.IPAddress = f.Addr;
                            return f.Item;
                        })
                        .ToList();

            //Threshold
            var thr = (from f in list.OrderBy(f => f.IPAddress, _comparer).ThenBy(f => f.SubunitID)
                       from f2 in f.GetEventThreshold()
                       select new SetupAtAddressSubunit<ConfigTEMPV2EventThr, String, UInt16>(f2, f.IPAddress, f.SubunitID))
                       .Where(f => f.Item != null)
                       .Select(f =>
                       {
                           // SubunitID is taken from the parent config, overriding whatever the
                           // event held.
                           f.Item.IPAddress = f.Addr;
                           f.Item.SubunitID = f.SubunitID;
                           return f.Item;
                       })
                       .ToList();

            //Diff
            var diff = (from f in data.OrderBy(f2 => f2.IPAddress, _comparer)
                        from g in f.Data
                        select new SetupAtAddressSubunit<ConfigTEMPV2EventDiff, String, UInt16>(g.EventDiff, f.IPAddress, g.SubunitID))
                        .Where(f => f.Item != null)
                        .Select((f, index) =>
                        {
                            // Diff rows follow the device order of the raw data, one per config
                            // with a non-null EventDiff.
                            f.Item.IPAddress = f.Addr;
                            f.Item.SubunitID = f.SubunitID;
                            return f.Item;
                        })
                        .ToList();

            // Pending changes are cleared before rebinding, so the new lists start with nothing to
            // apply.
            _helper.UnmarkAll();
            _helperThr.UnmarkAll();
            _helperDiff.UnmarkAll();
            _configs = new BindingList<ConfigTEMPV2>(list);
            _eventsThr = new BindingList<ConfigTEMPV2EventThr>(thr);
            _eventsDiff = new BindingList<ConfigTEMPV2EventDiff>(diff);
            // ClearSelection leaves no cell selected after each rebinding.
            dvSetup.DataSource = _configs;
            dvSetup.ClearSelection();
            dvThr.DataSource = _eventsThr;
            dvThr.ClearSelection();
            dvDiff.DataSource = _eventsDiff;
            dvDiff.ClearSelection();

            // The setup pane is resized to fit the new row count.
            AdjustInnerHeight();
        }

        /// <summary>
        /// Sets the splitter so the upper pane fits the title, caption strip, separator, column
        /// headers, a 3-pixel margin and every setup row. An empty grid still reserves one template
        /// row: with sizes 19, 23, 1 and a 25-pixel row, the distance is 19 + 23 + 1 + header
        /// height + 3 + 25.
        /// </summary>
        private void AdjustInnerHeight()
        {
            var headerHeight = usTitleDCM.Height + dvHeaderA.Height + pSep.Height + dvSetup.ColumnHeadersHeight + 3;
            var gridHeight = dvSetup.Rows.OfType<DataGridViewRow>().Sum(f => f.Height);
            if (gridHeight < dvSetup.RowTemplate.Height) gridHeight = dvSetup.RowTemplate.Height;
            scMain.SplitterDistance = headerHeight + gridHeight;
        }

        /// <summary>
        /// Pulse period and on-time only apply in Pulse output mode; for any other DOType this
        /// returns true, and the callers then refuse in-place editing, the range tooltip and the
        /// Same Value popup for those two columns, while TryFormat shows them blank.
        /// </summary>
        private static Boolean AbortEvent(ConfigTEMPV2 config, String propName)
        {
            switch (propName)
            {
            case "DOPulseOnTime":
            case "DOPulsePeriod":
                return config.DOType != DigitalOutputModeTEMPV2.Pulse;

            default:
                return false;
            }
        }

        /// <summary>
        /// Rearranges the selection before a popup opens. A click outside the selection selects
        /// just the clicked cell; a click inside a multi-cell selection keeps only the selected
        /// cells of the clicked column, so one popup value never lands in different properties.
        /// </summary>
        private static void ReselectRow(DataGridView dv, Int32 rowIndex, Int32 columnIndex)
        {
            var cell = dv[columnIndex, rowIndex];
            var isMulti = dv.SelectedCells.Contains(cell);
            if (!isMulti)
            {
                dv.ClearSelection();
                dv.CurrentCell = cell;
                cell.Selected = true;
            }
            else
            {
                var selectedCells = dv.SelectedCells;
                dv.ClearSelection();
                foreach (DataGridViewCell f in selectedCells) f.Selected = f.ColumnIndex == columnIndex;
            }
        }

        /// <summary>
        /// Parses typed setup text by property name. A matched branch sets dest from its provider
        /// and returns true; other names pass src through and return false, which leaves parsing to
        /// the grid. The pulse and buzzer branches first move the shared provider's bound to this
        /// row's partner value; for example with an on-time of 5 the period's lower bound becomes 5
        /// instead of 2.
        /// </summary>
        private static Boolean TryParse(ConfigTEMPV2 config, String propName, Object src, out Object dest)
        {
            if (propName == "DOPulsePeriod")
            {
                _convPulsePeriod.Minimum = config.DOPulseOnTime;
                dest = _convPulsePeriod.ParseHandler(src);
                return true;
            }

            if (propName == "DOPulseOnTime")
            {
                _convPulseOnTime.Maximum = config.DOPulsePeriod;
                dest = _convPulseOnTime.ParseHandler(src);
                return true;
            }

            if (propName == "BuzzerPeriod")
            {
                _convBuzzerPeriod.Minimum = config.BuzzerOnTime;
                dest = _convBuzzerPeriod.ParseHandler(src);
                return true;
            }

            if (propName == "BuzzerOnTime")
            {
                _convBuzzerOnTime.Maximum = config.BuzzerPeriod;
                dest = _convBuzzerOnTime.ParseHandler(src);
                return true;
            }

            if (propName == "TrendIntervalTime")
            {
                dest = _convInterval.ParseHandler(src);
                return true;
            }

            if (propName == "BacklightTimeout")
            {
                dest = _convBluTimeout.ParseHandler(src);
                return true;
            }

            if (propName == "BacklightBrightness")
            {
                dest = _convBluBrightness.ParseHandler(src);
                return true;
            }

            if (propName == "BacklightContrast")
            {
                dest = _convBluContrast.ParseHandler(src);
                return true;
            }

            if (propName == "SetupExitTimeout")
            {
                dest = _convExitTimeout.ParseHandler(src);
                return true;
            }

            dest = src;
            return false;
        }

        /// <summary>
        /// Turns a setup value into display text by property name. Pulse columns show empty text
        /// unless DOType is Pulse. Enum columns fall back to a default member when src is not of
        /// that enum, because "as" to a nullable yields null; BuzzerFunction uses ToString and the
        /// others ToDisplayString. Unmatched names return false so the grid formats src itself.
        /// </summary>
        private static Boolean TryFormat(ConfigTEMPV2 config, String propName, Object src, out Object dest)
        {
            if (propName == "DOPulsePeriod")
            {
                var ioType = DigitalOutputModeTEMPV2.Pulse;
                dest = config.DOType == ioType ? _convPulsePeriod.FormatHandler(src) : String.Empty;
                return true;
            }

            if (propName == "DOPulseOnTime")
            {
                var ioType = DigitalOutputModeTEMPV2.Pulse;
                dest = config.DOType == ioType ? _convPulseOnTime.FormatHandler(src) : String.Empty;
                return true;
            }

            if (propName == "BuzzerPeriod")
            {
                dest = _convBuzzerPeriod.FormatHandler(src);
                return true;
            }

            if (propName == "BuzzerOnTime")
            {
                dest = _convBuzzerOnTime.FormatHandler(src);
                return true;
            }

            if (propName == "BuzzerFunction")
            {
                dest = ((src as BuzzerEnableTEMPV2?) ?? BuzzerEnableTEMPV2.Disable).ToString();
                return true;
            }

            if (propName == "DIPolarity" || propName == "DOPolarity")
            {
                dest = ((src as Polarity?) ?? Polarity.Normal).ToDisplayString();
                return true;
            }

            if (propName == "DOType")
            {
                dest = ((src as DigitalOutputModeTEMPV2?) ?? DigitalOutputModeTEMPV2.Latch).ToDisplayString();
                return true;
            }

            if (propName == "DOHoldMode")
            {
                dest = ((src as DigitalOutputHoldModeTEMPV2?) ?? DigitalOutputHoldModeTEMPV2.Continuous).ToDisplayString();
                return true;
            }

            if (propName == "DIReset" || propName == "ButtonReset")
            {
                dest = ((src as EventResetTypeTEMPV2?) ?? EventResetTypeTEMPV2.Disable).ToDisplayString();
                return true;
            }

            if (propName == "SummaryType")
            {
                dest = ((src as SummaryTypeTEMPV2?) ?? SummaryTypeTEMPV2.HighestTsen).ToDisplayString();
                return true;
            }

            dest = src;
            return false;
        }

        /// <summary>
        /// Returns the provider whose range the tooltip shows for a setup column, or null when the
        /// column has none. It sets the same per-row bounds as TryParse, so the tooltip and the
        /// parser agree for the row at hand.
        /// </summary>
        private static IParseProviderRange GetRange(ConfigTEMPV2 config, String propName)
        {
            if (propName == "DOPulsePeriod")
            {
                _convPulsePeriod.Minimum = config.DOPulseOnTime;
                return _convPulsePeriod;
            }

            if (propName == "DOPulseOnTime")
            {
                _convPulseOnTime.Maximum = config.DOPulsePeriod;
                return _convPulseOnTime;
            }

            if (propName == "BuzzerPeriod")
            {
                _convBuzzerPeriod.Minimum = config.BuzzerOnTime;
                return _convBuzzerPeriod;
            }

            if (propName == "BuzzerOnTime")
            {
                _convBuzzerOnTime.Maximum = config.BuzzerPeriod;
                return _convBuzzerOnTime;
            }

            if (propName == "TrendIntervalTime") return _convInterval;
            if (propName == "BacklightTimeout") return _convBluTimeout;
            if (propName == "BacklightBrightness") return _convBluBrightness;
            if (propName == "BacklightContrast") return _convBluContrast;
            if (propName == "SetupExitTimeout") return _convExitTimeout;

            return null;
        }

        /// <summary>
        /// Like ReselectRow, with an extra rule for Threshold: only cells of rows whose unit
        /// matches the clicked row stay selected, because the Same Value popup parses its one entry
        /// with each row's own unit. When the clicked row is not a threshold event, the selection
        /// stays cleared.
        /// </summary>
        private static void ReselectRowThr(DataGridView dv, Int32 rowIndex, Int32 columnIndex)
        {
            var cell = dv[columnIndex, rowIndex];
            var isMulti = dv.SelectedCells.Contains(cell);
            if (!isMulti)
            {
                dv.ClearSelection();
                dv.CurrentCell = cell;
                cell.Selected = true;
            }
            else
            {
                //Exceptional rule: value validate, carefully!!
                //It should be checked by TempUnitType
                var sels = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
                dv.ClearSelection();

                var propName = dv.Columns[columnIndex].DataPropertyName;
                if (propName == "Threshold")
                {
                    var thrConfig = cell.OwningRow.DataBoundItem as ConfigTEMPV2EventThr;
                    if (thrConfig == null) return;
                    foreach (var sel in sels)
                    {
                        var thrSel = sel.OwningRow.DataBoundItem as ConfigTEMPV2EventThr;
                        if (thrSel == null) continue;
                        sel.Selected = sel.ColumnIndex == columnIndex && thrConfig.TempUnitType == thrSel.TempUnitType;
                    }
                }
                else
                {
                    foreach (DataGridViewCell sel in sels) sel.Selected = sel.ColumnIndex == columnIndex;
                }
            }
        }

        /// <summary>
        /// Threshold text is parsed with the provider for the row's own unit; any unit other than
        /// Fahrenheit is treated as Celsius.
        /// </summary>
        private static Boolean TryParse(ConfigTEMPV2EventThr config, String propName, Object src, out Object dest)
        {
            if (propName == "Threshold")
            {
                switch (config.TempUnitType)
                {
                case TempUnit.Fahrenheit:
                    dest = _convFahrenheitThr.ParseHandler(src);
                    return true;

                case TempUnit.Celsius:
                default:
                    dest = _convCeisiusThr.ParseHandler(src);
                    return true;
                }
            }
            
            if (propName == "TimeDelay")
            {
                dest = _convTimeDelay.ParseHandler(src);
                return true;
            }

            dest = src;
            return false;
        }

        /// <summary>
        /// Threshold display follows the row's unit too; the enum columns fall back to Disable or
        /// TSEN_01 when src is not of the expected type.
        /// </summary>
        private static Boolean TryFormat(ConfigTEMPV2EventThr config, String propName, Object src, out Object dest)
        {
            if (propName == "Threshold")
            {
                switch (config.TempUnitType)
                {
                case TempUnit.Fahrenheit:
                    dest = _convFahrenheitThr.FormatHandler(src);
                    return true;

                case TempUnit.Celsius:
                default:
                    dest = _convCeisiusThr.FormatHandler(src);
                    return true;
                }
            }

            if (propName == "Function" || propName == "DOTrigger")
            {
                dest = ((src as EnableState?) ?? EnableState.Disable).ToDisplayString();
                return true;
            }

            if (propName == "TsenID")
            {
                dest = ((src as SelectionTEMPV2?) ?? SelectionTEMPV2.TSEN_01).ToDisplayString();
                return true;
            }
            
            dest = src;
            return false;
        }

        /// <summary>
        /// Tooltip range for a threshold row. A unit matching neither case falls through to the
        /// TimeDelay check and returns null, whereas TryParse falls back to Celsius.
        /// </summary>
        private static IParseProviderRange GetRange(ConfigTEMPV2EventThr config, String propName)
        {
            if (propName == "Threshold")
            {
                switch (config.TempUnitType)
                {
                case TempUnit.Fahrenheit: return _convFahrenheitThr;
                case TempUnit.Celsius: return _convCeisiusThr;
                }
            }

            if (propName == "TimeDelay") return _convTimeDelay;
            return null;
        }
        
        /// <summary>
        /// Same selection rule as ReselectRow, without the unit check used for the threshold grid.
        /// </summary>
        private static void ReselectRowDiff(DataGridView dv, Int32 rowIndex, Int32 columnIndex)
        {
            var cell = dv[columnIndex, rowIndex];
            var isMulti = dv.SelectedCells.Contains(cell);
            if (!isMulti)
            {
                dv.ClearSelection();
                dv.CurrentCell = cell;
                cell.Selected = true;
            }
            else
            {
                var selectedCells = dv.SelectedCells;
                dv.ClearSelection();
                foreach (DataGridViewCell f in selectedCells) f.Selected = f.ColumnIndex == columnIndex;
            }
        }

        /// <summary>
        /// Difference thresholds use their own providers, 0..1000 for Celsius and 0..1800 for
        /// Fahrenheit, again chosen by the row's unit.
        /// </summary>
        private static Boolean TryParse(ConfigTEMPV2EventDiff config, String propName, Object src, out Object dest)
        {
            if (propName == "Threshold")
            {
                switch (config.TempUnitType)
                {
                case TempUnit.Fahrenheit:
                    dest = _convFahrenheitThrDiff.ParseHandler(src);
                    return true;

                case TempUnit.Celsius:
                default:
                    dest = _convCeisiusThrDiff.ParseHandler(src);
                    return true;
                }
            }

            if (propName == "TimeDelay")
            {
                dest = _convTimeDelay.ParseHandler(src);
                return true;
            }

            dest = src;
            return false;
        }

        /// <summary>
        /// The two sensor selections pass true for A and false for B to ToDisplayString, matching
        /// the IsMax value CommonEventDiff_CellMouseClick gives the popup for each column.
        /// </summary>
        private static Boolean TryFormat(ConfigTEMPV2EventDiff config, String propName, Object src, out Object dest)
        {
            if (propName == "Threshold")
            {
                switch (config.TempUnitType)
                {
                case TempUnit.Fahrenheit:
                    dest = _convFahrenheitThrDiff.FormatHandler(src);
                    return true;

                case TempUnit.Celsius:
                default:
                    dest = _convCeisiusThrDiff.FormatHandler(src);
                    return true;
                }
            }

            if (propName == "Function" || propName == "DOTrigger")
            {
                dest = ((src as EnableState?) ?? EnableState.Disable).ToDisplayString();
                return true;
            }

            if (propName == "TsenIDSelectA")
            {
                dest = ((src as SelectionTEMPV2?) ?? SelectionTEMPV2.TEMP).ToDisplayString(true);
                return true;
            }
            if (propName == "TsenIDSelectB")
            {
                dest = ((src as SelectionTEMPV2?) ?? SelectionTEMPV2.TEMP).ToDisplayString(false);
                return true;
            }

            dest = src;
            return false;
        }

        /// <summary>
        /// Same fall-through as the threshold GetRange: an unlisted unit yields null for Threshold.
        /// </summary>
        private static IParseProviderRange GetRange(ConfigTEMPV2EventDiff config, String propName)
        {
            if (propName == "Threshold")
            {
                switch (config.TempUnitType)
                {
                case TempUnit.Fahrenheit: return _convFahrenheitThrDiff;
                case TempUnit.Celsius: return _convCeisiusThrDiff;
                }
            }

            if (propName == "TimeDelay") return _convTimeDelay;
            return null;
        }

        /// <summary>
        /// Clamps into [min, max]; with min 0 and max 1000, -11 gives 0 and 1200 gives 1000.
        /// </summary>
        private static Int16 FitToRange(Int16 value, Int16 min, Int16 max)
        {
            if (value < min) value = min;
            if (value > max) value = max;
            return value;
        }

        private void UsReset_Click(Object sender, EventArgs e)
        {
            RefreshMany();
        }

        /// <summary>
        /// Apply needs two confirmations, Yes on the warning box and OK from the password check;
        /// then it targets every address in _lastIPAddress.
        /// </summary>
        private void UsApply_Click(Object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;

            if (UserAuthority.CheckPassword() != DialogResult.OK) return;

            ApplyMany(null);
        }

        /// <summary>
        /// Does nothing unless hosted directly in a Panel. Removal and Dispose run under
        /// _syncObject, after any ApplyMany or RefreshMany currently holding it.
        /// </summary>
        private void UbClose_Click(Object sender, EventArgs e)
        {
            var owning = Parent as Panel;
            if (owning == null) return;
            lock (_syncObject)
            {
                owning.Controls.Remove(this);
                this.Dispose();
            }
        }

        /// <summary>
        /// Editing ended, so the range tooltip opened in CellEnter is hidden.
        /// </summary>
        private void DvSetup_CellEndEdit(Object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        }

        /// <summary>
        /// Shows the allowed range beside an editable setup cell when it is the only selected cell.
        /// isToolTipFound starts true and is cleared only once a provider is found, so the finally
        /// block hides any tooltip on each early return.
        /// </summary>
        private void DvSetup_CellEnter(Object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;

            var isToolTipFound = true;
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                if (dv.SelectedCells.Count != 1) return;
                var cell = dv[e.ColumnIndex, e.RowIndex];
                if (cell.ReadOnly) return;
                var config = cell.OwningRow.DataBoundItem as ConfigTEMPV2;
                if (config == null) return;

                if (AbortEvent(config, dv.Columns[e.ColumnIndex].DataPropertyName)) return;

                var provider = GetRange(config, cell.OwningColumn.DataPropertyName);
                if (provider == null) return;

                isToolTipFound = false;
                // The rectangle is relative to the grid; offsetting by the grid's position makes
                // it relative to panel2, which hosts the tooltip.
                var loc = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                loc.Offset(dv.Left, dv.Top);
                BizBinding.ShowToolTipWithRangeManual(panel2, loc, provider);
            }
            finally
            {
                if (isToolTipFound) BizBinding.HideToolTip();
            }
        }

        /// <summary>
        /// Routes display text through TryFormat; when it returns false, FormattingApplied stays
        /// false and the grid formats the value its default way.
        /// </summary>
        private void DvSetup_CellFormatting(Object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var dv = sender as DataGridView;
            if (dv == null) return;
            var config = dv.Rows[e.RowIndex].DataBoundItem as ConfigTEMPV2;
            if (config == null) return;

            Boolean applied;
            Object formatted;
            applied = TryFormat(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out formatted);
            e.Value = formatted;
            e.FormattingApplied = applied;
        }

        /// <summary>
        /// Right-click opens a popup for the clicked cell.
        /// </summary>
        private void DvSetup_CellMouseClick(Object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Right) return;
            var dv = sender as DataGridView;
            if (dv == null) return;
            CommonSetup_CellMouseClick(dv, e, false);
        }

        /// <summary>
        /// Left double-click reaches the same code with isDoubleClick true, which still opens enum
        /// popups but not Same Value.
        /// </summary>
        private void DvSetup_CellMouseDoubleClick(Object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Left) return;
            var dv = sender as DataGridView;
            if (dv == null) return;
            CommonSetup_CellMouseClick(dv, e, true);
        }

        /// <summary>
        /// Header cells get their background, then ViewConstant's header drawing, then the
        /// remaining parts on top. Body cells are painted normally, and any enum-valued cell also
        /// gets a combo marker, told whether the cell is selected.
        /// </summary>
        private void DvSetup_CellPainting(Object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;

            if (e.RowIndex < 0)
            {
                e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);
                ViewConstant.DrawHeader(e.Graphics, e.CellBounds);
                e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.Background);
                e.Handled = true;
                return;
            }

            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            var cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.Value == null) return;
            var vType = cell.Value.GetType();
            if (vType.IsEnum)
            {
                ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
            }
        }

        /// <summary>
        /// Parses typed text with TryParse for the row's config; a false result leaves parsing to
        /// the grid.
        /// </summary>
        private void DvSetup_CellParsing(Object sender, DataGridViewCellParsingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            var config = dv.Rows[e.RowIndex].DataBoundItem as ConfigTEMPV2;
            if (config == null) return;

            Boolean applied;
            Object parsed;
            applied = TryParse(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out parsed);
            e.Value = parsed;
            e.ParsingApplied = applied;
        }

        /// <summary>
        /// Marks the edited property for the next apply and paints the cell with the changed style.
        /// A TempUnitType change also converts that subunit's thresholds, and a DOType change
        /// repaints the pulse columns whose text depends on it.
        /// </summary>
        private void DvSetup_CellValueChanged(Object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            var cell = dv[e.ColumnIndex, e.RowIndex];
            var config = cell.OwningRow.DataBoundItem as ConfigTEMPV2;
            if (config == null) return;
         
            _helper.MarkForChanges(config, cell.OwningColumn.DataPropertyName);
            cell.Style.ApplyStyle(_styleChanged);

            var columnName = dv.Columns[e.ColumnIndex].DataPropertyName;
            // Thresholds are tenths of a degree. Fahrenheit to Celsius is (F - 320) / 1.8, so 1040
            // becomes 400; Celsius to Fahrenheit is C * 1.8 + 320, so 250 becomes 770. Results are
            // rounded and clamped to the unit's range. The first threshold event already in the
            // new unit returns from the whole handler, leaving the remaining events, the diff
            // event and the repaint below untouched.
            if(columnName == "TempUnitType")
            {
                foreach (var f in config.GetEventThreshold())
                {
                    if (f.TempUnitType == config.TempUnitType) return;
                    switch(config.TempUnitType)
                    {
                    case TempUnit.Celsius:
                        f.TempUnitType = TempUnit.Celsius;
                        var thrRawCeisius = (Int16)Math.Round((f.Threshold - 320) / 1.8f);
                        // A Fahrenheit value of 300 gives -11.1, rounded to -11 and clamped to 0.
                        f.Threshold = FitToRange(thrRawCeisius, 0, 1000);
                        break;
                    case TempUnit.Fahrenheit:
                        f.TempUnitType = TempUnit.Fahrenheit;
                        var thrRawFahrenheit = (Int16)Math.Round(f.Threshold * 1.8f + 320);
                        f.Threshold = FitToRange(thrRawFahrenheit, 320, 2120);
                        break;
                    }
                }

                //diff
                var f2 = config.EventDiff;
                // A difference has no offset, so only the 1.8 factor applies: a Celsius difference
                // of 100 becomes 180 in Fahrenheit, and a Fahrenheit difference of 1800 becomes
                // 1000 in Celsius.
                if (f2.TempUnitType == config.TempUnitType) return;
                switch (config.TempUnitType)
                {
                case TempUnit.Celsius:
                    f2.TempUnitType = TempUnit.Celsius;
                    var thrRawCeisius = (Int16)Math.Round(f2.Threshold / 1.8f);
                    f2.Threshold = FitToRange(thrRawCeisius, 0, 1000);
                    break;
                case TempUnit.Fahrenheit:
                    f2.TempUnitType = TempUnit.Fahrenheit;
                    var thrRawFahrenheit = (Int16)Math.Round(f2.Threshold * 1.8f);
                    f2.Threshold = FitToRange(thrRawFahrenheit, 0, 1800);
                    break;
                }

                // The thresholds changed in the bound objects without a cell edit, so both
                // threshold columns are repainted to show the new values.
                dvThr.InvalidateColumn(colThrThreshold.Index);
                dvDiff.InvalidateColumn(colDiffThreshold.Index);
            }
            else if(columnName== "DOType")
            {
                // Pulse cells show a value only in Pulse mode, so both are repainted after the
                // mode changes.
                dvSetup.InvalidateColumn(colDOOntime.Index);
                dvSetup.InvalidateColumn(colDOPeriod.Index);
            }
        }
        
        /// <summary>
        /// Gives the in-cell editor an empty menu, so right-clicking while typing shows no text-box
        /// menu.
        /// </summary>
        private void DvSetup_EditingControlShowing(Object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.ContextMenuStrip = cmsEmpty;
        }

        /// <summary>
        /// Cancels in-place editing of the pulse columns unless DOType is Pulse.
        /// </summary>
        private void DvSetup_CellBeginEdit(Object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            var config = dv.Rows[e.RowIndex].DataBoundItem as ConfigTEMPV2;
            if (config == null) return;

            var propName = dv.Columns[e.ColumnIndex].DataPropertyName;

            //DOPulseOnTime, DOPulsePeriod
            if (AbortEvent(config, propName))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Hides the threshold grid's range tooltip once editing ends.
        /// </summary>
        private void DvThr_CellEndEdit(Object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        }

        /// <summary>
        /// Threshold-grid counterpart of DvSetup_CellEnter, with the tooltip hosted by panel3 and
        /// no DOType check.
        /// </summary>
        private void DvThr_CellEnter(Object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;

            var isToolTipFound = true;
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                if (dv.SelectedCells.Count != 1) return;
                var cell = dv[e.ColumnIndex, e.RowIndex];
                if (cell.ReadOnly) return;
                var config = cell.OwningRow.DataBoundItem as ConfigTEMPV2EventThr;
                if (config == null) return;
                var provider = GetRange(config, cell.OwningColumn.DataPropertyName);
                if (provider == null) return;

                isToolTipFound = false;
                var loc = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                loc.Offset(dv.Left, dv.Top);
                BizBinding.ShowToolTipWithRangeManual(panel3, loc, provider);
            }
            finally
            {
                if (isToolTipFound) BizBinding.HideToolTip();
            }
        }

        /// <summary>
        /// Formats threshold rows through their TryFormat overload, with the same fallback as the
        /// setup grid.
        /// </summary>
        private void DvThr_CellFormatting(Object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var dv = sender as DataGridView;
            if (dv == null) return;
            var config = dv.Rows[e.RowIndex].DataBoundItem as ConfigTEMPV2EventThr;
            if (config == null) return;

            Boolean applied;
            Object formatted;
            applied = TryFormat(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out formatted);
            e.Value = formatted;
            e.FormattingApplied = applied;
        }

        /// <summary>
        /// Right-click and left double-click both lead to CommonEventThr_CellMouseClick, as in the
        /// setup grid.
        /// </summary>
        private void DvThr_CellMouseClick(Object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Right) return;
            var dv = sender as DataGridView;
            if (dv == null) return;
            CommonEventThr_CellMouseClick(dv, e, false);
        }

        private void DvThr_CellMouseDoubleClick(Object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Left) return;
            var dv = sender as DataGridView;
            if (dv == null) return;
            CommonEventThr_CellMouseClick(dv, e, true);
        }

        /// <summary>
        /// Paints like the setup grid, except the combo marker appears only when the cell's
        /// inherited style Tag differs from the default style's Tag, and Threshold cells also get
        /// their unit in brackets, in an 8-point remark-colored font at the top-left of the cell.
        /// </summary>
        private void DvThr_CellPainting(Object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;

            if (e.RowIndex < 0)
            {
                e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);
                ViewConstant.DrawHeader(e.Graphics, e.CellBounds);
                e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.Background);
                e.Handled = true;
                return;
            }

            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            var cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.Value == null) return;
            if (cell.Value.GetType().IsEnum)
            {
                var applyStyle = (cell.InheritedStyle.Tag as String) != (_styleDefault.Tag as String);
                if (applyStyle) ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
            }

            var colName = dv.Columns[e.ColumnIndex].DataPropertyName;
            if (colName == "Threshold")
            {
                var f = dv.Rows[e.RowIndex].DataBoundItem as ConfigTEMPV2EventThr;
                if (f == null) return;
                var argv = String.Format("[{0}]", f.TempUnitType.ToDisplayString());
                var loc = e.CellBounds;

                // Brush, format and font are created for each painted cell and disposed right
                // after drawing.
                using (var textBrush = new SolidBrush(ViewConstant.CellRemarkColor))
                using (var textFormat = new StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near })
                using (var font = new Font(dv.Font.FontFamily, 8.0f))
                    e.Graphics.DrawString(argv, font, textBrush, loc, textFormat);
            }
        }

        /// <summary>
        /// Parses threshold text with the row's unit through TryParse.
        /// </summary>
        private void DvThr_CellParsing(Object sender, DataGridViewCellParsingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            var config = dv.Rows[e.RowIndex].DataBoundItem as ConfigTEMPV2EventThr;
            if (config == null) return;

            Boolean applied;
            Object parsed;
            applied = TryParse(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out parsed);
            e.Value = parsed;
            e.ParsingApplied = applied;
        }

        /// <summary>
        /// Marks the threshold event property for the next apply and paints the cell as changed.
        /// </summary>
        private void DvThr_CellValueChanged(Object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            var cell = dv[e.ColumnIndex, e.RowIndex];
            var config = cell.OwningRow.DataBoundItem as ConfigTEMPV2EventThr;
            if (config == null) return;

            _helperThr.MarkForChanges(config, cell.OwningColumn.DataPropertyName);
            cell.Style.ApplyStyle(_styleChanged);
        }

        private void DvThr_EditingControlShowing(Object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.ContextMenuStrip = cmsEmpty;
        }

        /// <summary>
        /// Hides the diff grid's range tooltip once editing ends.
        /// </summary>
        private void DvDiff_CellEndEdit(Object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        }

        /// <summary>
        /// Diff-grid counterpart of DvSetup_CellEnter, with the tooltip hosted by panel4.
        /// </summary>
        private void DvDiff_CellEnter(Object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;

            var isToolTipFound = true;
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                if (dv.SelectedCells.Count != 1) return;
                var cell = dv[e.ColumnIndex, e.RowIndex];
                if (cell.ReadOnly) return;
                var config = cell.OwningRow.DataBoundItem as ConfigTEMPV2EventDiff;
                if (config == null) return;
                var provider = GetRange(config, cell.OwningColumn.DataPropertyName);
                if (provider == null) return;

                isToolTipFound = false;
                var loc = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                loc.Offset(dv.Left, dv.Top);
                BizBinding.ShowToolTipWithRangeManual(panel4, loc, provider);
            }
            finally
            {
                if (isToolTipFound) BizBinding.HideToolTip();
            }
        }

        /// <summary>
        /// Formats diff rows through their TryFormat overload.
        /// </summary>
        private void DvDiff_CellFormatting(Object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var dv = sender as DataGridView;
            if (dv == null) return;
            var config = dv.Rows[e.RowIndex].DataBoundItem as ConfigTEMPV2EventDiff;
            if (config == null) return;

            Boolean applied;
            Object formatted;
            applied = TryFormat(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out formatted);
            e.Value = formatted;
            e.FormattingApplied = applied;
        }

        /// <summary>
        /// Right-click and left double-click both lead to CommonEventDiff_CellMouseClick.
        /// </summary>
        private void DvDiff_CellMouseClick(Object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Right) return;
            var dv = sender as DataGridView;
            if (dv == null) return;
            CommonEventDiff_CellMouseClick(dv, e, false);
        }

        private void DvDiff_CellMouseDoubleClick(Object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Left) return;
            var dv = sender as DataGridView;
            if (dv == null) return;
            CommonEventDiff_CellMouseClick(dv, e, true);
        }

        /// <summary>
        /// Same painting rules as the threshold grid, including the unit label on Threshold cells.
        /// </summary>
        private void DvDiff_CellPainting(Object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;

            if (e.RowIndex < 0)
            {
                e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);
                ViewConstant.DrawHeader(e.Graphics, e.CellBounds);
                e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.Background);
                e.Handled = true;
                return;
            }

            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            var cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.Value == null) return;
            if (cell.Value.GetType().IsEnum)
            {
                var applyStyle = (cell.InheritedStyle.Tag as String) != (_styleDefault.Tag as String);
                if (applyStyle) ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
            }

            var colName = dv.Columns[e.ColumnIndex].DataPropertyName;
            if (colName == "Threshold")
            {
                var f = dv.Rows[e.RowIndex].DataBoundItem as ConfigTEMPV2EventDiff;
                if (f == null) return;
                var argv = String.Format("[{0}]", f.TempUnitType.ToDisplayString());
                var loc = e.CellBounds;

                using (var textBrush = new SolidBrush(ViewConstant.CellRemarkColor))
                using (var textFormat = new StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near })
                using (var font = new Font(dv.Font.FontFamily, 8.0f))
                    e.Graphics.DrawString(argv, font, textBrush, loc, textFormat);
            }
        }

        /// <summary>
        /// Parses diff text with the row's unit through TryParse.
        /// </summary>
        private void DvDiff_CellParsing(Object sender, DataGridViewCellParsingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            var config = dv.Rows[e.RowIndex].DataBoundItem as ConfigTEMPV2EventDiff;
            if (config == null) return;

            Boolean applied;
            Object parsed;
            applied = TryParse(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out parsed);
            e.Value = parsed;
            e.ParsingApplied = applied;
        }

        /// <summary>
        /// Marks the diff event property for the next apply and paints the cell as changed.
        /// </summary>
        private void DvDiff_CellValueChanged(Object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            var cell = dv[e.ColumnIndex, e.RowIndex];
            var config = cell.OwningRow.DataBoundItem as ConfigTEMPV2EventDiff;
            if (config == null) return;

            _helperDiff.MarkForChanges(config, cell.OwningColumn.DataPropertyName);
            cell.Style.ApplyStyle(_styleChanged);
        }

        private void DvDiff_EditingControlShowing(Object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.ContextMenuStrip = cmsEmpty;
        }

        /// <summary>
        /// Applies the Same Value entry to each selected cell, but only when a menu item was
        /// clicked; other close reasons leave the cells alone. Read-only cells are skipped, and
        /// each remaining cell's text is parsed by the TryParse for its row type, so ranges and
        /// units apply per row. When TryParse returns false the raw entry is assigned as is. Each
        /// assignment raises CellValueChanged, which marks the change.
        /// </summary>
        private void MenuSameValue_Closing(Object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var source = _menuSameValue.InnerControl.Source as List<DataGridViewCell>;
            if (source == null) return;
            foreach (var cell in source)
            {
                //Config, Event
                if (cell.ReadOnly) continue;
                var config = cell.OwningRow.DataBoundItem as ConfigTEMPV2;
                if (config != null)
                {
                    Object parsed;
                    TryParse(config, cell.OwningColumn.DataPropertyName, _menuSameValue.InnerControl.Value, out parsed);
                    cell.Value = parsed;
                    continue;
                }

                var config2 = cell.OwningRow.DataBoundItem as ConfigTEMPV2EventThr;
                if (config2 != null)
                {
                    Object parsed;
                    TryParse(config2, cell.OwningColumn.DataPropertyName, _menuSameValue.InnerControl.Value, out parsed);
                    cell.Value = parsed;
                    continue;
                }

                var config3 = cell.OwningRow.DataBoundItem as ConfigTEMPV2EventDiff;
                if (config3 != null)
                {
                    Object parsed;
                    TryParse(config3, cell.OwningColumn.DataPropertyName, _menuSameValue.InnerControl.Value, out parsed);
                    cell.Value = parsed;
                }
            }
        }

        /// <summary>
        /// Enum popups write straight into cell.Value without TryParse; the read-only columns
        /// accept assignment in code, and each write raises CellValueChanged so the change is
        /// marked. The menus below follow the same pattern.
        /// </summary>
        private void MenuBuzzer_Closing(Object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var source = _menuBuzzer.InnerControl.Source as List<DataGridViewCell>;
            if (source == null) return;
            foreach (var cell in source) cell.Value = _menuBuzzer.InnerControl.Value;
        }

        private void MenuPolarity_Closing(Object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var source = _menuPolarity.InnerControl.Source as List<DataGridViewCell>;
            if (source == null) return;
            foreach (var cell in source) cell.Value = _menuPolarity.InnerControl.Value;
        }

        private void MenuDOMode_Closing(Object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var source = _menuDOMode.InnerControl.Source as List<DataGridViewCell>;
            if (source == null) return;
            foreach (var cell in source) cell.Value = _menuDOMode.InnerControl.Value;
        }

        private void MenuDOHoldMode_Closing(Object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var source = _menuDOHoldMode.InnerControl.Source as List<DataGridViewCell>;
            if (source == null) return;
            foreach (var cell in source) cell.Value = _menuDOHoldMode.InnerControl.Value;
        }

        private void MenuEventReset_Closing(Object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var source = _menuEventReset.InnerControl.Source as List<DataGridViewCell>;
            if (source == null) return;
            foreach (var cell in source) cell.Value = _menuEventReset.InnerControl.Value;
        }

        private void MenuEventEnable_Closing(Object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var source = _menuEventEnable.InnerControl.Source as List<DataGridViewCell>;
            if (source == null) return;
            foreach (var cell in source) cell.Value = _menuEventEnable.InnerControl.Value;
        }

        private void MenuDOTrigger_Closing(Object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var source = _menuDOTrigger.InnerControl.Source as List<DataGridViewCell>;
            if (source == null) return;
            foreach (var cell in source) cell.Value = _menuDOTrigger.InnerControl.Value;
        }

        private void MenuTsenID_Closing(Object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var source = _menuTsenID.InnerControl.Source as List<DataGridViewCell>;
            if (source == null) return;
            foreach (var cell in source) cell.Value = _menuTsenID.InnerControl.Value;
        }

        /// <summary>
        /// Writing TempUnitType this way also runs the threshold conversion in
        /// DvSetup_CellValueChanged for each affected row.
        /// </summary>
        private void MenuTempUnit_Closing(Object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var source = _menuTempUnit.InnerControl.Source as List<DataGridViewCell>;
            if (source == null) return;
            foreach (var cell in source) cell.Value = _menuTempUnit.InnerControl.Value;
        }

        private void MenuSummary_Closing(Object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var source = _menuSummary.InnerControl.Source as List<DataGridViewCell>;
            if (source == null) return;
            foreach (var cell in source) cell.Value = _menuSummary.InnerControl.Value;
        }

        /// <summary>
        /// Decides which popup a click opens. Cells in edit mode, null values and read-only
        /// non-enum cells such as address and ID are ignored. The popup rectangle is the cell's
        /// screen position, found as the mouse's screen point minus the click offset inside the
        /// cell, sized to the cell. After reselection, an enum column opens the popup for the
        /// value's type.
        /// </summary>
        private void CommonSetup_CellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, Boolean isDoubleClick)
        {
            var cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode) return;
            if (cell.Value == null || (!cell.Value.GetType().IsEnum && cell.ReadOnly)) return;

            var selValue = cell.Value;
            var loc = new Rectangle(Control.MousePosition.X - e.X, Control.MousePosition.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);
            ReselectRow(dv, e.RowIndex, e.ColumnIndex);

            var vType = cell.Value.GetType();
            var sels = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
            // Typed columns are the only ones not read-only; they open Same Value with the clicked
            // cell's formatted text, and only on a single right-click, leaving a double-click to
            // the grid.
            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick) return;
                var config = cell.OwningRow.DataBoundItem as ConfigTEMPV2;
                if (config == null) return;

                if (AbortEvent(config, dv.Columns[e.ColumnIndex].DataPropertyName)) return;
                
                _menuSameValue.InnerControl.Source = sels;
                _menuSameValue.InnerControl.Value = cell.FormattedValue;
                _menuSameValue.InnerControl.ValueTitle = dv.Columns[e.ColumnIndex].HeaderText;
                _menuSameValue.Show(loc);
            }
            else if (vType == typeof(BuzzerEnableTEMPV2))
            {
                _menuBuzzer.InnerControl.Source = sels;
                _menuBuzzer.InnerControl.Value = (BuzzerEnableTEMPV2)selValue;
                _menuBuzzer.Show(loc);
            }
            else if (vType == typeof(Polarity))
            {
                _menuPolarity.InnerControl.Source = sels;
                _menuPolarity.InnerControl.Value = (Polarity)selValue;
                _menuPolarity.Show(loc);
            }
            else if (vType == typeof(EventResetTypeTEMPV2))
            {
                // Two columns share EventResetTypeTEMPV2, so the popup is titled with the clicked
                // column's header.
                _menuEventReset.InnerControl.Title = dv.Columns[e.ColumnIndex].HeaderText;
                _menuEventReset.InnerControl.Source = sels;
                _menuEventReset.InnerControl.Value = (EventResetTypeTEMPV2)selValue;
                _menuEventReset.Show(loc);
            }
            else if (vType == typeof(DigitalOutputModeTEMPV2))
            {
                _menuDOMode.InnerControl.Source = sels;
                _menuDOMode.InnerControl.Value = (DigitalOutputModeTEMPV2)selValue;
                _menuDOMode.Show(loc);
            }
            else if (vType == typeof(DigitalOutputHoldModeTEMPV2))
            {
                _menuDOHoldMode.InnerControl.Source = sels;
                _menuDOHoldMode.InnerControl.Value = (DigitalOutputHoldModeTEMPV2)selValue;
                _menuDOHoldMode.Show(loc);
            }
            else if (vType == typeof(TempUnit))
            {
                _menuTempUnit.InnerControl.Source = sels;
                _menuTempUnit.InnerControl.Value = (TempUnit)selValue;
                _menuTempUnit.Show(loc);
            }
            else if (vType == typeof(SummaryTypeTEMPV2))
            {
                _menuSummary.InnerControl.Source = sels;
                _menuSummary.InnerControl.Value = (SummaryTypeTEMPV2)selValue;
                _menuSummary.Show(loc);
            }
        }

        /// <summary>
        /// Threshold-grid version: Same Value for Threshold and TimeDelay, and one of the two
        /// EnableState menus chosen by column name for Function and DOTrigger. The sensor ID column
        /// has no branch here, so clicking it opens nothing.
        /// </summary>
        private void CommonEventThr_CellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, Boolean isDoubleClick)
        {
            var cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode) return;
            if (cell.Value == null || (!cell.Value.GetType().IsEnum && cell.ReadOnly)) return;

            var selValue = cell.Value;
            var loc = new Rectangle(Control.MousePosition.X - e.X, Control.MousePosition.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);
            ReselectRowThr(dv, e.RowIndex, e.ColumnIndex);

            var vType = cell.Value.GetType();
            var sels = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick) return;
                _menuSameValue.InnerControl.Source = sels;
                _menuSameValue.InnerControl.Value = cell.FormattedValue;
                _menuSameValue.InnerControl.ValueTitle = dv.Columns[e.ColumnIndex].HeaderText;
                _menuSameValue.Show(loc);
            }
            else if (vType == typeof(EnableState))
            {
                var propName = dv.Columns[e.ColumnIndex].DataPropertyName;
                if (propName == "DOTrigger")
                {
                    _menuDOTrigger.InnerControl.Source = sels;
                    _menuDOTrigger.InnerControl.Value = (EnableState)selValue;
                    _menuDOTrigger.Show(loc);
                }
                else if (propName == "Function")
                {
                    _menuEventEnable.InnerControl.Source = sels;
                    _menuEventEnable.InnerControl.Value = (EnableState)selValue;
                    _menuEventEnable.Show(loc);
                }
            }
        }

        /// <summary>
        /// Diff-grid version, which also handles the two sensor selection columns.
        /// </summary>
        private void CommonEventDiff_CellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, Boolean isDoubleClick)
        {
            var cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode) return;
            if (cell.Value == null || (!cell.Value.GetType().IsEnum && cell.ReadOnly)) return;

            var selValue = cell.Value;
            var loc = new Rectangle(Control.MousePosition.X - e.X, Control.MousePosition.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);
            ReselectRowDiff(dv, e.RowIndex, e.ColumnIndex);

            var vType = cell.Value.GetType();
            var sels = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick) return;
                
                _menuSameValue.InnerControl.Source = sels;
                _menuSameValue.InnerControl.Value = cell.FormattedValue;
                _menuSameValue.InnerControl.ValueTitle = dv.Columns[e.ColumnIndex].HeaderText;
                _menuSameValue.Show(loc);
            }
            else if (vType == typeof(EnableState))
            {
                var propName = dv.Columns[e.ColumnIndex].DataPropertyName;
                if (propName == "DOTrigger")
                {
                    _menuDOTrigger.InnerControl.Source = sels;
                    _menuDOTrigger.InnerControl.Value = (EnableState)selValue;
                    _menuDOTrigger.Show(loc);
                }
                else if (propName == "Function")
                {
                    _menuEventEnable.InnerControl.Source = sels;
                    _menuEventEnable.InnerControl.Value = (EnableState)selValue;
                    _menuEventEnable.Show(loc);
                }
            }
            else if (vType == typeof(SelectionTEMPV2))
            {
                var propName = dv.Columns[e.ColumnIndex].DataPropertyName;
                if (propName == "TsenIDSelectA")
                {
                    // The popup receives the sensors already chosen on the other side by the
                    // selected rows, with TSEN_MaxMin left out of that list. Example: selected
                    // rows with B set to TSEN_02, TSEN_02 and TSEN_03 give a distinct list of
                    // TSEN_02 and TSEN_03 for A.
                    var except = sels.Select(f => f.OwningRow.DataBoundItem).OfType<ConfigTEMPV2EventDiff>().Select(f => f.TsenIDSelectB).Where(f => f != SelectionTEMPV2.TSEN_MaxMin).ToList();
                    var distinct = except.Distinct().ToList();
                    _menuTsenID.InnerControl.Source = sels;
                    _menuTsenID.InnerControl.Value = (SelectionTEMPV2)selValue;
                    _menuTsenID.InnerControl.ValueExcept = distinct;
                    _menuTsenID.InnerControl.IsMax = true;
                    _menuTsenID.Show(loc);
                }
                else if (propName == "TsenIDSelectB")
                {
                    var except = sels.Select(f => f.OwningRow.DataBoundItem).OfType<ConfigTEMPV2EventDiff>().Select(f => f.TsenIDSelectA).Where(f => f != SelectionTEMPV2.TSEN_MaxMin).ToList();
                    var distinct = except.Distinct().ToList();
                    _menuTsenID.InnerControl.Source = sels;
                    _menuTsenID.InnerControl.Value = (SelectionTEMPV2)selValue;
                    _menuTsenID.InnerControl.ValueExcept = distinct;
                    _menuTsenID.InnerControl.IsMax = false;
                    _menuTsenID.Show(loc);
                }
            }
        }

        /// <summary>
        /// Disposes the designer container's components when disposing, then the base control.
        /// </summary>
        protected override void Dispose(Boolean disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Container for designer-created components such as cmsEmpty, disposed in Dispose.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Menu with no items, given to in-cell editors.
        /// </summary>
        private ContextMenuStrip cmsEmpty;
        private DataGridView dvSetup;
        private Panel pSep;
        /// <summary>
        /// Caption strip above dvSetup whose column widths match groups of setup columns; for
        /// example Digital IO at 285 covers three 55-pixel and two 60-pixel columns.
        /// </summary>
        private DataGridView dvHeaderA;
        /// <summary>
        /// Splits the setup pane, the fixed upper panel, from the event grids; AdjustInnerHeight
        /// sets its SplitterDistance.
        /// </summary>
        private SplitContainer scMain;
        private Panel panel2;
        private UserShape usTitleDCM;
        /// <summary>
        /// Holds the threshold grid on the left and the diff grid on the right.
        /// </summary>
        private SplitContainer scEvent;
        private Panel panel3;
        private DataGridView dvThr;
        private Panel panel4;
        private DataGridView dvDiff;
        private UserShape usTitleDCMEvent;
        private UserShape userShape1;
        private UserSideDock usLeft;
        private UserButtonExit ubClose;
        private UserSideDock usRight;
        private UserPanelTrail pBottom;
        /// <summary>
        /// Status line written after each Apply and Refresh.
        /// </summary>
        private UserLabelUnderline usBottom;
        private UserButtonTrail usApply;
        private UserButtonTrail usReset;
        /// <summary>
        /// Loading indicator toggled by ApplyMany and RefreshMany.
        /// </summary>
        private UserLoading userLoading;
        private UserMenuTitle usTop;
        private DataGridViewTextBoxColumn colIPAddr;
        private DataGridViewTextBoxColumn colSubunitID;
        private DataGridViewTextBoxColumn colEventDIReset;
        private DataGridViewTextBoxColumn colEventButtonReset;
        private DataGridViewTextBoxColumn colDIPolarity;
        private DataGridViewTextBoxColumn colDOPolarity;
        private DataGridViewTextBoxColumn colDOType;
        private DataGridViewTextBoxColumn colDOPeriod;
        private DataGridViewTextBoxColumn colDOOntime;
        private DataGridViewTextBoxColumn colDispBacklightTimeout;
        private DataGridViewTextBoxColumn colDispBacklightBright;
        private DataGridViewTextBoxColumn colDispBacklightContrast;
        private DataGridViewTextBoxColumn colBuzzerFunc;
        private DataGridViewTextBoxColumn colBuzzerPeriod;
        private DataGridViewTextBoxColumn colBuzzerOntime;
        private DataGridViewTextBoxColumn colDispTrendInterval;
        private DataGridViewTextBoxColumn colTempUnit;
        private DataGridViewTextBoxColumn colSetupExitTimeout;
        private DataGridViewTextBoxColumn colSummaryType;
        private DataGridViewTextBoxColumn colhBase;
        private DataGridViewTextBoxColumn colhEventReset;
        private DataGridViewTextBoxColumn colhDIO;
        private DataGridViewTextBoxColumn colhDisplay;
        private DataGridViewTextBoxColumn colhBuzzer;
        private DataGridViewTextBoxColumn colhSystem;
        private DataGridViewTextBoxColumn colThrAddr;
        private DataGridViewTextBoxColumn colThrID;
        private DataGridViewTextBoxColumn colThrChnl;
        private DataGridViewTextBoxColumn colThrFunc;
        private DataGridViewTextBoxColumn colThrThreshold;
        private DataGridViewTextBoxColumn colThrTimeDelay;
        private DataGridViewTextBoxColumn colThrDoTrigger;
        private DataGridViewTextBoxColumn colDiffAddr;
        private DataGridViewTextBoxColumn colDiffID;
        private DataGridViewTextBoxColumn colDiffSelectA;
        private DataGridViewTextBoxColumn colDiffSelectB;
        private DataGridViewTextBoxColumn colDiffFunc;
        private DataGridViewTextBoxColumn colDiffThreshold;
        private DataGridViewTextBoxColumn colDiffTimeDelay;
        private DataGridViewTextBoxColumn colDiffDoTrigger;

        /// <summary>
        /// Lays out the title bar, side docks and close button around scMain, with the setup pane
        /// on top and the two event grids below, plus a bottom bar holding the loading indicator,
        /// Apply, Refresh (usReset) and the status line. Grid event handlers are wired here;
        /// InitializeGridSetup and its siblings run afterwards and override any overlapping column
        /// settings.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.cmsEmpty = new ContextMenuStrip(this.components);
            this.dvSetup = new DataGridView();
            this.pSep = new Panel();
            this.dvHeaderA = new DataGridView();
            this.scMain = new SplitContainer();
            this.panel2 = new Panel();
            this.usTitleDCM = new UserShape();
            this.scEvent = new SplitContainer();
            this.panel3 = new Panel();
            this.dvThr = new DataGridView();
            this.usTitleDCMEvent = new UserShape();
            this.panel4 = new Panel();
            this.dvDiff = new DataGridView();
            this.userShape1 = new UserShape();
            this.usLeft = new UserSideDock();
            this.ubClose = new UserButtonExit();
            this.usRight = new UserSideDock();
            this.usTop = new UserMenuTitle();
            this.pBottom = new UserPanelTrail();
            this.usBottom = new UserLabelUnderline();
            this.usApply = new UserButtonTrail();
            this.usReset = new UserButtonTrail();
            this.userLoading = new UserLoading();
            this.colThrAddr = new DataGridViewTextBoxColumn();
            this.colThrID = new DataGridViewTextBoxColumn();
            this.colThrChnl = new DataGridViewTextBoxColumn();
            this.colThrFunc = new DataGridViewTextBoxColumn();
            this.colThrThreshold = new DataGridViewTextBoxColumn();
            this.colThrTimeDelay = new DataGridViewTextBoxColumn();
            this.colThrDoTrigger = new DataGridViewTextBoxColumn();
            this.colDiffAddr = new DataGridViewTextBoxColumn();
            this.colDiffID = new DataGridViewTextBoxColumn();
            this.colDiffSelectA = new DataGridViewTextBoxColumn();
            this.colDiffSelectB = new DataGridViewTextBoxColumn();
            this.colDiffFunc = new DataGridViewTextBoxColumn();
            this.colDiffThreshold = new DataGridViewTextBoxColumn();
            this.colDiffTimeDelay = new DataGridViewTextBoxColumn();
            this.colDiffDoTrigger = new DataGridViewTextBoxColumn();
            this.colIPAddr = new DataGridViewTextBoxColumn();
            this.colSubunitID = new DataGridViewTextBoxColumn();
            this.colEventDIReset = new DataGridViewTextBoxColumn();
            this.colEventButtonReset = new DataGridViewTextBoxColumn();
            this.colDIPolarity = new DataGridViewTextBoxColumn();
            this.colDOPolarity = new DataGridViewTextBoxColumn();
            this.colDOType = new DataGridViewTextBoxColumn();
            this.colDOPeriod = new DataGridViewTextBoxColumn();
            this.colDOOntime = new DataGridViewTextBoxColumn();
            this.colDispBacklightTimeout = new DataGridViewTextBoxColumn();
            this.colDispBacklightBright = new DataGridViewTextBoxColumn();
            this.colDispBacklightContrast = new DataGridViewTextBoxColumn();
            this.colBuzzerFunc = new DataGridViewTextBoxColumn();
            this.colBuzzerPeriod = new DataGridViewTextBoxColumn();
            this.colBuzzerOntime = new DataGridViewTextBoxColumn();
            this.colDispTrendInterval = new DataGridViewTextBoxColumn();
            this.colTempUnit = new DataGridViewTextBoxColumn();
            this.colSetupExitTimeout = new DataGridViewTextBoxColumn();
            this.colSummaryType = new DataGridViewTextBoxColumn();
            this.colhBase = new DataGridViewTextBoxColumn();
            this.colhEventReset = new DataGridViewTextBoxColumn();
            this.colhDIO = new DataGridViewTextBoxColumn();
            this.colhDisplay = new DataGridViewTextBoxColumn();
            this.colhBuzzer = new DataGridViewTextBoxColumn();
            this.colhSystem = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.dvSetup)).BeginInit();
            ((ISupportInitialize)(this.dvHeaderA)).BeginInit();
            ((ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.scEvent)).BeginInit();
            this.scEvent.Panel1.SuspendLayout();
            this.scEvent.Panel2.SuspendLayout();
            this.scEvent.SuspendLayout();
            this.panel3.SuspendLayout();
            ((ISupportInitialize)(this.dvThr)).BeginInit();
            this.panel4.SuspendLayout();
            ((ISupportInitialize)(this.dvDiff)).BeginInit();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmsEmpty
            // 
            this.cmsEmpty.Name = "cmsEmpty";
            this.cmsEmpty.Size = new Size(61, 4);
            // 
            // dvSetup
            // 
            this.dvSetup.AllowUserToAddRows = false;
            this.dvSetup.AllowUserToDeleteRows = false;
            this.dvSetup.AllowUserToResizeColumns = false;
            this.dvSetup.AllowUserToResizeRows = false;
            this.dvSetup.BackgroundColor = SystemColors.Window;
            this.dvSetup.BorderStyle = BorderStyle.None;
            this.dvSetup.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.dvSetup.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvSetup.Columns.AddRange(new DataGridViewColumn[] {
                this.colIPAddr,
                this.colSubunitID,
                this.colEventDIReset,
                this.colEventButtonReset,
                this.colDIPolarity,
                this.colDOPolarity,
                this.colDOType,
                this.colDOPeriod,
                this.colDOOntime,
                this.colDispBacklightTimeout,
                this.colDispBacklightBright,
                this.colDispBacklightContrast,
                this.colBuzzerFunc,
                this.colBuzzerPeriod,
                this.colBuzzerOntime,
                this.colDispTrendInterval,
                this.colTempUnit,
                this.colSetupExitTimeout,
                this.colSummaryType});
            this.dvSetup.Dock = DockStyle.Fill;
            this.dvSetup.Location = new Point(1, 25);
            this.dvSetup.Name = "dvSetup";
            this.dvSetup.RowHeadersVisible = false;
            this.dvSetup.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvSetup.RowTemplate.Height = 25;
            this.dvSetup.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dvSetup.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dvSetup.Size = new Size(1152, 195);
            this.dvSetup.TabIndex = 2;
            this.dvSetup.TabStop = false;
            this.dvSetup.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.DvSetup_CellBeginEdit);
            this.dvSetup.CellEndEdit += new DataGridViewCellEventHandler(this.DvSetup_CellEndEdit);
            this.dvSetup.CellEnter += new DataGridViewCellEventHandler(this.DvSetup_CellEnter);
            this.dvSetup.CellFormatting += new DataGridViewCellFormattingEventHandler(this.DvSetup_CellFormatting);
            this.dvSetup.CellMouseClick += new DataGridViewCellMouseEventHandler(this.DvSetup_CellMouseClick);
            this.dvSetup.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.DvSetup_CellMouseDoubleClick);
            this.dvSetup.CellPainting += new DataGridViewCellPaintingEventHandler(this.DvSetup_CellPainting);
            this.dvSetup.CellParsing += new DataGridViewCellParsingEventHandler(this.DvSetup_CellParsing);
            this.dvSetup.RaiseCellParsingUnderMono();
            this.dvSetup.CellValueChanged += new DataGridViewCellEventHandler(this.DvSetup_CellValueChanged);
            this.dvSetup.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.DvSetup_EditingControlShowing);
            // 
            // pSep
            // 
            this.pSep.Dock = DockStyle.Top;
            this.pSep.Location = new Point(1, 24);
            this.pSep.Name = "pSep";
            this.pSep.Size = new Size(1152, 1);
            this.pSep.TabIndex = 1;
            // 
            // dvHeaderA
            // 
            this.dvHeaderA.AllowUserToAddRows = false;
            this.dvHeaderA.AllowUserToDeleteRows = false;
            this.dvHeaderA.BackgroundColor = SystemColors.Window;
            this.dvHeaderA.BorderStyle = BorderStyle.None;
            this.dvHeaderA.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.dvHeaderA.ColumnHeadersHeight = 24;
            this.dvHeaderA.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvHeaderA.Columns.AddRange(new DataGridViewColumn[] {
                this.colhBase,
                this.colhEventReset,
                this.colhDIO,
                this.colhDisplay,
                this.colhBuzzer,
                this.colhSystem});
            this.dvHeaderA.Dock = DockStyle.Top;
            this.dvHeaderA.Location = new Point(1, 1);
            this.dvHeaderA.Name = "dvHeaderA";
            this.dvHeaderA.ReadOnly = true;
            this.dvHeaderA.RowHeadersVisible = false;
            this.dvHeaderA.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvHeaderA.RowTemplate.Height = 25;
            this.dvHeaderA.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dvHeaderA.ScrollBars = ScrollBars.None;
            this.dvHeaderA.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dvHeaderA.Size = new Size(1152, 23);
            this.dvHeaderA.TabIndex = 0;
            // 
            // scMain
            // 
            this.scMain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.scMain.FixedPanel = FixedPanel.Panel1;
            this.scMain.Location = new Point(13, 34);
            this.scMain.Name = "scMain";
            this.scMain.Orientation = Orientation.Horizontal;
            this.scMain.Panel1.Controls.Add(this.panel2);
            this.scMain.Panel1.Controls.Add(this.usTitleDCM);
            this.scMain.Panel1MinSize = 80;
            this.scMain.Panel2.Controls.Add(this.scEvent);
            this.scMain.Panel2MinSize = 20;
            this.scMain.Size = new Size(1154, 508);
            this.scMain.SplitterDistance = 240;
            this.scMain.TabIndex = 4;
            // 
            // panel2
            // 
            this.panel2.BackColor = SystemColors.ActiveBorder;
            this.panel2.Controls.Add(this.dvSetup);
            this.panel2.Controls.Add(this.pSep);
            this.panel2.Controls.Add(this.dvHeaderA);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Font = new Font("Segoe UI", 8F);
            this.panel2.Location = new Point(0, 19);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new Padding(1);
            this.panel2.Size = new Size(1154, 221);
            this.panel2.TabIndex = 1;
            // 
            // usTitleDCM
            // 
            this.usTitleDCM.Alignment = StringAlignment.Near;
            this.usTitleDCM.AllowNarrowSetWidth = true;
            this.usTitleDCM.BackColor = Color.FromArgb(216, 225, 238);
            this.usTitleDCM.BorderCorner = 0;
            this.usTitleDCM.CustomObject = null;
            this.usTitleDCM.Dock = DockStyle.Top;
            this.usTitleDCM.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitleDCM.Location = new Point(0, 0);
            this.usTitleDCM.Margin = new Padding(3, 1, 3, 1);
            this.usTitleDCM.Name = "usTitleDCM";
            this.usTitleDCM.Offset = new Point(6, 1);
            this.usTitleDCM.Shape = UserShape.ShapeType.Label;
            this.usTitleDCM.Size = new Size(1154, 19);
            this.usTitleDCM.TabIndex = 0;
            this.usTitleDCM.Text = "TEMP";
            this.usTitleDCM.UseGraphicPath = true;
            // 
            // scEvent
            // 
            this.scEvent.Dock = DockStyle.Fill;
            this.scEvent.FixedPanel = FixedPanel.Panel1;
            this.scEvent.Location = new Point(0, 0);
            this.scEvent.Name = "scEvent";
            this.scEvent.Panel1.Controls.Add(this.panel3);
            this.scEvent.Panel1.Controls.Add(this.usTitleDCMEvent);
            this.scEvent.Panel2.Controls.Add(this.panel4);
            this.scEvent.Panel2.Controls.Add(this.userShape1);
            this.scEvent.Size = new Size(1154, 264);
            this.scEvent.SplitterDistance = 539;
            this.scEvent.SplitterWidth = 6;
            this.scEvent.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.BackColor = SystemColors.ActiveBorder;
            this.panel3.Controls.Add(this.dvThr);
            this.panel3.Dock = DockStyle.Fill;
            this.panel3.Font = new Font("Segoe UI", 8F);
            this.panel3.Location = new Point(0, 19);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new Padding(1);
            this.panel3.Size = new Size(539, 245);
            this.panel3.TabIndex = 1;
            // 
            // dvThr
            // 
            this.dvThr.AllowUserToAddRows = false;
            this.dvThr.AllowUserToDeleteRows = false;
            this.dvThr.AllowUserToResizeColumns = false;
            this.dvThr.AllowUserToResizeRows = false;
            this.dvThr.BackgroundColor = SystemColors.Window;
            this.dvThr.BorderStyle = BorderStyle.None;
            this.dvThr.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.dvThr.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvThr.Columns.AddRange(new DataGridViewColumn[] {
                this.colThrAddr,
                this.colThrID,
                this.colThrChnl,
                this.colThrFunc,
                this.colThrThreshold,
                this.colThrTimeDelay,
                this.colThrDoTrigger});
            this.dvThr.Dock = DockStyle.Fill;
            this.dvThr.Location = new Point(1, 1);
            this.dvThr.Name = "dvThr";
            this.dvThr.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.dvThr.RowHeadersVisible = false;
            this.dvThr.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvThr.RowTemplate.Height = 25;
            this.dvThr.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dvThr.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dvThr.Size = new Size(537, 243);
            this.dvThr.TabIndex = 0;
            this.dvThr.TabStop = false;
            this.dvThr.CellEndEdit += new DataGridViewCellEventHandler(this.DvThr_CellEndEdit);
            this.dvThr.CellEnter += new DataGridViewCellEventHandler(this.DvThr_CellEnter);
            this.dvThr.CellFormatting += new DataGridViewCellFormattingEventHandler(this.DvThr_CellFormatting);
            this.dvThr.CellMouseClick += new DataGridViewCellMouseEventHandler(this.DvThr_CellMouseClick);
            this.dvThr.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.DvThr_CellMouseDoubleClick);
            this.dvThr.CellPainting += new DataGridViewCellPaintingEventHandler(this.DvThr_CellPainting);
            this.dvThr.CellParsing += new DataGridViewCellParsingEventHandler(this.DvThr_CellParsing);
            this.dvThr.RaiseCellParsingUnderMono();
            this.dvThr.CellValueChanged += new DataGridViewCellEventHandler(this.DvThr_CellValueChanged);
            this.dvThr.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.DvThr_EditingControlShowing);
            // 
            // usTitleDCMEvent
            // 
            this.usTitleDCMEvent.Alignment = StringAlignment.Near;
            this.usTitleDCMEvent.AllowNarrowSetWidth = true;
            this.usTitleDCMEvent.BackColor = Color.FromArgb(216, 225, 238);
            this.usTitleDCMEvent.BorderCorner = 0;
            this.usTitleDCMEvent.CustomObject = null;
            this.usTitleDCMEvent.Dock = DockStyle.Top;
            this.usTitleDCMEvent.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitleDCMEvent.Location = new Point(0, 0);
            this.usTitleDCMEvent.Margin = new Padding(3, 1, 3, 1);
            this.usTitleDCMEvent.Name = "usTitleDCMEvent";
            this.usTitleDCMEvent.Offset = new Point(6, 1);
            this.usTitleDCMEvent.Shape = UserShape.ShapeType.Label;
            this.usTitleDCMEvent.Size = new Size(539, 19);
            this.usTitleDCMEvent.TabIndex = 0;
            this.usTitleDCMEvent.Text = "TEMP Events";
            this.usTitleDCMEvent.UseGraphicPath = true;
            // 
            // panel4
            // 
            this.panel4.BackColor = SystemColors.ActiveBorder;
            this.panel4.Controls.Add(this.dvDiff);
            this.panel4.Dock = DockStyle.Fill;
            this.panel4.Font = new Font("Segoe UI", 8F);
            this.panel4.Location = new Point(0, 19);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new Padding(1);
            this.panel4.Size = new Size(609, 245);
            this.panel4.TabIndex = 1;
            // 
            // dvDiff
            // 
            this.dvDiff.AllowUserToAddRows = false;
            this.dvDiff.AllowUserToDeleteRows = false;
            this.dvDiff.AllowUserToResizeColumns = false;
            this.dvDiff.AllowUserToResizeRows = false;
            this.dvDiff.BackgroundColor = SystemColors.Window;
            this.dvDiff.BorderStyle = BorderStyle.None;
            this.dvDiff.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.dvDiff.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvDiff.Columns.AddRange(new DataGridViewColumn[] {
                this.colDiffAddr,
                this.colDiffID,
                this.colDiffSelectA,
                this.colDiffSelectB,
                this.colDiffFunc,
                this.colDiffThreshold,
                this.colDiffTimeDelay,
                this.colDiffDoTrigger});
            this.dvDiff.Dock = DockStyle.Fill;
            this.dvDiff.Location = new Point(1, 1);
            this.dvDiff.Name = "dvDiff";
            this.dvDiff.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.dvDiff.RowHeadersVisible = false;
            this.dvDiff.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvDiff.RowTemplate.Height = 25;
            this.dvDiff.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dvDiff.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dvDiff.Size = new Size(607, 243);
            this.dvDiff.TabIndex = 0;
            this.dvDiff.TabStop = false;
            this.dvDiff.CellEndEdit += new DataGridViewCellEventHandler(this.DvDiff_CellEndEdit);
            this.dvDiff.CellEnter += new DataGridViewCellEventHandler(this.DvDiff_CellEnter);
            this.dvDiff.CellFormatting += new DataGridViewCellFormattingEventHandler(this.DvDiff_CellFormatting);
            this.dvDiff.CellMouseClick += new DataGridViewCellMouseEventHandler(this.DvDiff_CellMouseClick);
            this.dvDiff.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.DvDiff_CellMouseDoubleClick);
            this.dvDiff.CellPainting += new DataGridViewCellPaintingEventHandler(this.DvDiff_CellPainting);
            this.dvDiff.CellParsing += new DataGridViewCellParsingEventHandler(this.DvDiff_CellParsing);
            this.dvDiff.RaiseCellParsingUnderMono();
            this.dvDiff.CellValueChanged += new DataGridViewCellEventHandler(this.DvDiff_CellValueChanged);
            this.dvDiff.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.DvDiff_EditingControlShowing);
            // 
            // userShape1
            // 
            this.userShape1.Alignment = StringAlignment.Near;
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.BackColor = Color.FromArgb(216, 225, 238);
            this.userShape1.BorderCorner = 0;
            this.userShape1.CustomObject = null;
            this.userShape1.Dock = DockStyle.Top;
            this.userShape1.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShape1.Location = new Point(0, 0);
            this.userShape1.Margin = new Padding(3, 1, 3, 1);
            this.userShape1.Name = "userShape1";
            this.userShape1.Offset = new Point(6, 1);
            this.userShape1.Shape = UserShape.ShapeType.Label;
            this.userShape1.Size = new Size(609, 19);
            this.userShape1.TabIndex = 0;
            this.userShape1.Text = "TEMP Diff Events";
            this.userShape1.UseGraphicPath = true;
            // 
            // usLeft
            // 
            this.usLeft.Dock = DockStyle.Left;
            this.usLeft.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
            this.usLeft.Location = new Point(0, 24);
            this.usLeft.Margin = new Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new Size(10, 528);
            this.usLeft.TabIndex = 2;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.BackColor = Color.White;
            this.ubClose.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new Point(1161, 5);
            this.ubClose.Margin = new Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new EventHandler(this.UbClose_Click);
            // 
            // usRight
            // 
            this.usRight.Dock = DockStyle.Right;
            this.usRight.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
            this.usRight.Location = new Point(1170, 24);
            this.usRight.Margin = new Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new Size(10, 528);
            this.usRight.TabIndex = 3;
            // 
            // usTop
            // 
            this.usTop.Alignment = StringAlignment.Near;
            this.usTop.BackColor = Color.White;
            this.usTop.Dock = DockStyle.Top;
            this.usTop.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            this.usTop.Location = new Point(0, 0);
            this.usTop.Margin = new Padding(0, 0, 0, 7);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new Point(8, 0);
            this.usTop.Size = new Size(1180, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "TEMP Setup";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Controls.Add(this.usApply);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Dock = DockStyle.Bottom;
            this.pBottom.Location = new Point(0, 552);
            this.pBottom.Margin = new Padding(3, 7, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new Padding(12, 1, 12, 1);
            this.pBottom.Size = new Size(1180, 48);
            this.pBottom.TabIndex = 5;
            // 
            // usBottom
            // 
            this.usBottom.Alignment = StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColorAlternative = Color.FromArgb(88, 115, 144);
            this.usBottom.Dock = DockStyle.Bottom;
            this.usBottom.Font = new Font("Segoe UI", 8F);
            this.usBottom.ForeColor = Color.White;
            this.usBottom.Location = new Point(12, 32);
            this.usBottom.Margin = new Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new Point(-1, 1);
            this.usBottom.Size = new Size(1156, 15);
            this.usBottom.TabIndex = 3;
            // 
            // usApply
            // 
            this.usApply.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.usApply.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usApply.ForeColor = Color.FromArgb(255, 255, 255);
            this.usApply.Image = null;
            this.usApply.ImagePadding = new Padding(0);
            this.usApply.Location = new Point(1031, 7);
            this.usApply.Name = "usApply";
            this.usApply.Size = new Size(65, 22);
            this.usApply.TabIndex = 1;
            this.usApply.Text = "Apply";
            this.usApply.Click += new EventHandler(this.UsApply_Click);
            // 
            // usReset
            // 
            this.usReset.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.usReset.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usReset.ForeColor = Color.FromArgb(255, 255, 255);
            this.usReset.Image = null;
            this.usReset.ImagePadding = new Padding(0);
            this.usReset.Location = new Point(1102, 7);
            this.usReset.Name = "usReset";
            this.usReset.Size = new Size(65, 22);
            this.usReset.TabIndex = 2;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new EventHandler(this.UsReset_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.userLoading.ForeColor = Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new Point(1003, 7);
            this.userLoading.Margin = new Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 0;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // colThrAddr
            // 
            this.colThrAddr.HeaderText = "IP address";
            this.colThrAddr.Name = "colThrAddr";
            this.colThrAddr.Resizable = DataGridViewTriState.False;
            this.colThrAddr.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colThrAddr.Width = 105;
            // 
            // colThrID
            // 
            this.colThrID.HeaderText = "ID";
            this.colThrID.Name = "colThrID";
            this.colThrID.Resizable = DataGridViewTriState.False;
            this.colThrID.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colThrID.Width = 35;
            // 
            // colThrChnl
            // 
            this.colThrChnl.HeaderText = "TSEN ID";
            this.colThrChnl.Name = "colThrChnl";
            this.colThrChnl.Resizable = DataGridViewTriState.False;
            this.colThrChnl.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colThrChnl.Width = 70;
            // 
            // colThrFunc
            // 
            this.colThrFunc.HeaderText = "Func";
            this.colThrFunc.Name = "colThrFunc";
            this.colThrFunc.Resizable = DataGridViewTriState.False;
            this.colThrFunc.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colThrFunc.Width = 75;
            // 
            // colThrThreshold
            // 
            this.colThrThreshold.HeaderText = "Threshold";
            this.colThrThreshold.Name = "colThrThreshold";
            this.colThrThreshold.Resizable = DataGridViewTriState.False;
            this.colThrThreshold.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colThrThreshold.Width = 75;
            // 
            // colThrTimeDelay
            // 
            this.colThrTimeDelay.HeaderText = "Time Delay [sec]";
            this.colThrTimeDelay.Name = "colThrTimeDelay";
            this.colThrTimeDelay.Resizable = DataGridViewTriState.False;
            this.colThrTimeDelay.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colThrTimeDelay.Width = 75;
            // 
            // colThrDoTrigger
            // 
            this.colThrDoTrigger.HeaderText = "DO Trigger";
            this.colThrDoTrigger.Name = "colThrDoTrigger";
            this.colThrDoTrigger.Resizable = DataGridViewTriState.False;
            this.colThrDoTrigger.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colThrDoTrigger.Width = 85;
            // 
            // colDiffAddr
            // 
            this.colDiffAddr.HeaderText = "IP address";
            this.colDiffAddr.Name = "colDiffAddr";
            this.colDiffAddr.Resizable = DataGridViewTriState.False;
            this.colDiffAddr.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colDiffAddr.Width = 105;
            // 
            // colDiffID
            // 
            this.colDiffID.HeaderText = "ID";
            this.colDiffID.Name = "colDiffID";
            this.colDiffID.Resizable = DataGridViewTriState.False;
            this.colDiffID.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colDiffID.Width = 35;
            // 
            // colDiffSelectA
            // 
            this.colDiffSelectA.HeaderText = "TSEN ID Selection A";
            this.colDiffSelectA.Name = "colDiffSelectA";
            this.colDiffSelectA.Resizable = DataGridViewTriState.False;
            this.colDiffSelectA.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colDiffSelectA.Width = 70;
            // 
            // colDiffSelectB
            // 
            this.colDiffSelectB.HeaderText = "TSEN ID Selection B";
            this.colDiffSelectB.Name = "colDiffSelectB";
            this.colDiffSelectB.Resizable = DataGridViewTriState.False;
            this.colDiffSelectB.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colDiffSelectB.Width = 70;
            // 
            // colDiffFunc
            // 
            this.colDiffFunc.HeaderText = "Func";
            this.colDiffFunc.Name = "colDiffFunc";
            this.colDiffFunc.Resizable = DataGridViewTriState.False;
            this.colDiffFunc.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colDiffFunc.Width = 75;
            // 
            // colDiffThreshold
            // 
            this.colDiffThreshold.HeaderText = "Diff Threshold";
            this.colDiffThreshold.Name = "colDiffThreshold";
            this.colDiffThreshold.Resizable = DataGridViewTriState.False;
            this.colDiffThreshold.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colDiffThreshold.Width = 75;
            // 
            // colDiffTimeDelay
            // 
            this.colDiffTimeDelay.HeaderText = "Time Delay [sec]";
            this.colDiffTimeDelay.Name = "colDiffTimeDelay";
            this.colDiffTimeDelay.Resizable = DataGridViewTriState.False;
            this.colDiffTimeDelay.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colDiffTimeDelay.Width = 75;
            // 
            // colDiffDoTrigger
            // 
            this.colDiffDoTrigger.HeaderText = "DO Trigger";
            this.colDiffDoTrigger.Name = "colDiffDoTrigger";
            this.colDiffDoTrigger.Resizable = DataGridViewTriState.False;
            this.colDiffDoTrigger.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colDiffDoTrigger.Width = 85;
            // 
            // colIPAddr
            // 
            this.colIPAddr.HeaderText = "IP address";
            this.colIPAddr.Name = "colIPAddr";
            this.colIPAddr.ReadOnly = true;
            this.colIPAddr.Resizable = DataGridViewTriState.False;
            this.colIPAddr.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colIPAddr.Width = 105;
            // 
            // colSubunitID
            // 
            this.colSubunitID.HeaderText = "ID";
            this.colSubunitID.Name = "colSubunitID";
            this.colSubunitID.ReadOnly = true;
            this.colSubunitID.Resizable = DataGridViewTriState.False;
            this.colSubunitID.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colSubunitID.Width = 35;
            // 
            // colEventDIReset
            // 
            this.colEventDIReset.HeaderText = "DI Reset";
            this.colEventDIReset.Name = "colEventDIReset";
            this.colEventDIReset.Resizable = DataGridViewTriState.False;
            this.colEventDIReset.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colEventDIReset.Width = 60;
            // 
            // colEventButtonReset
            // 
            this.colEventButtonReset.HeaderText = "Button Reset";
            this.colEventButtonReset.Name = "colEventButtonReset";
            this.colEventButtonReset.Resizable = DataGridViewTriState.False;
            this.colEventButtonReset.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colEventButtonReset.Width = 60;
            // 
            // colDIPolarity
            // 
            this.colDIPolarity.HeaderText = "DI Polarity";
            this.colDIPolarity.Name = "colDIPolarity";
            this.colDIPolarity.Resizable = DataGridViewTriState.False;
            this.colDIPolarity.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colDIPolarity.Width = 55;
            // 
            // colDOPolarity
            // 
            this.colDOPolarity.HeaderText = "DO Polarity";
            this.colDOPolarity.Name = "colDOPolarity";
            this.colDOPolarity.Resizable = DataGridViewTriState.False;
            this.colDOPolarity.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colDOPolarity.Width = 55;
            // 
            // colDOType
            // 
            this.colDOType.HeaderText = "DO Type";
            this.colDOType.Name = "colDOType";
            this.colDOType.Resizable = DataGridViewTriState.False;
            this.colDOType.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colDOType.Width = 55;
            // 
            // colDOPeriod
            // 
            this.colDOPeriod.HeaderText = "Pulse Period [sec]";
            this.colDOPeriod.Name = "colDOPeriod";
            this.colDOPeriod.Resizable = DataGridViewTriState.False;
            this.colDOPeriod.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colDOPeriod.Width = 60;
            // 
            // colDOOntime
            // 
            this.colDOOntime.HeaderText = "Pulse On\u2009Time [sec]";
            this.colDOOntime.Name = "colDOOntime";
            this.colDOOntime.Resizable = DataGridViewTriState.False;
            this.colDOOntime.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colDOOntime.Width = 60;
            // 
            // colDispBacklightTimeout
            // 
            this.colDispBacklightTimeout.HeaderText = "Backlight Timeout [sec]";
            this.colDispBacklightTimeout.Name = "colDispBacklightTimeout";
            this.colDispBacklightTimeout.Resizable = DataGridViewTriState.False;
            this.colDispBacklightTimeout.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colDispBacklightTimeout.Width = 60;
            // 
            // colDispBacklightBright
            // 
            this.colDispBacklightBright.HeaderText = "Backlight Brightness [%]";
            this.colDispBacklightBright.Name = "colDispBacklightBright";
            this.colDispBacklightBright.Resizable = DataGridViewTriState.False;
            this.colDispBacklightBright.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colDispBacklightBright.Width = 60;
            // 
            // colDispBacklightContrast
            // 
            this.colDispBacklightContrast.HeaderText = "Backlight Contrast [%]";
            this.colDispBacklightContrast.Name = "colDispBacklightContrast";
            this.colDispBacklightContrast.Resizable = DataGridViewTriState.False;
            this.colDispBacklightContrast.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colDispBacklightContrast.Width = 60;
            // 
            // colBuzzerFunc
            // 
            this.colBuzzerFunc.HeaderText = "Buzzer Interface";
            this.colBuzzerFunc.Name = "colBuzzerFunc";
            this.colBuzzerFunc.Resizable = DataGridViewTriState.False;
            this.colBuzzerFunc.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colBuzzerFunc.Width = 55;
            // 
            // colBuzzerPeriod
            // 
            this.colBuzzerPeriod.HeaderText = "Period [sec]";
            this.colBuzzerPeriod.Name = "colBuzzerPeriod";
            this.colBuzzerPeriod.Resizable = DataGridViewTriState.False;
            this.colBuzzerPeriod.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colBuzzerPeriod.Width = 50;
            // 
            // colBuzzerOntime
            // 
            this.colBuzzerOntime.HeaderText = "On\u2009Time [sec]";
            this.colBuzzerOntime.Name = "colBuzzerOntime";
            this.colBuzzerOntime.Resizable = DataGridViewTriState.False;
            this.colBuzzerOntime.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colBuzzerOntime.Width = 50;
            // 
            // colDispTrendInterval
            // 
            this.colDispTrendInterval.HeaderText = "Trend Interval [min]";
            this.colDispTrendInterval.Name = "colDispTrendInterval";
            this.colDispTrendInterval.Resizable = DataGridViewTriState.False;
            this.colDispTrendInterval.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colDispTrendInterval.Width = 55;
            // 
            // colTempUnit
            // 
            this.colTempUnit.HeaderText = "Temp. Unit";
            this.colTempUnit.Name = "colTempUnit";
            this.colTempUnit.Resizable = DataGridViewTriState.False;
            this.colTempUnit.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colTempUnit.Width = 55;
            // 
            // colSetupExitTimeout
            // 
            this.colSetupExitTimeout.HeaderText = "Setup Exit Timeout [sec]";
            this.colSetupExitTimeout.Name = "colSetupExitTimeout";
            this.colSetupExitTimeout.Resizable = DataGridViewTriState.False;
            this.colSetupExitTimeout.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colSetupExitTimeout.Width = 65;
            // 
            // colSummaryType
            // 
            this.colSummaryType.HeaderText = "Summary Type";
            this.colSummaryType.Name = "colSummaryType";
            this.colSummaryType.Resizable = DataGridViewTriState.False;
            this.colSummaryType.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colSummaryType.Width = 80;
            // 
            // colhBase
            // 
            this.colhBase.HeaderText = "Base Information";
            this.colhBase.Name = "colhBase";
            this.colhBase.ReadOnly = true;
            this.colhBase.Resizable = DataGridViewTriState.False;
            this.colhBase.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colhBase.Width = 140;
            // 
            // colhEventReset
            // 
            this.colhEventReset.HeaderText = "Event Reset";
            this.colhEventReset.Name = "colhEventReset";
            this.colhEventReset.ReadOnly = true;
            this.colhEventReset.Resizable = DataGridViewTriState.False;
            this.colhEventReset.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colhEventReset.Width = 120;
            // 
            // colhDIO
            // 
            this.colhDIO.HeaderText = "Digital IO";
            this.colhDIO.Name = "colhDIO";
            this.colhDIO.ReadOnly = true;
            this.colhDIO.Resizable = DataGridViewTriState.False;
            this.colhDIO.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colhDIO.Width = 285;
            // 
            // colhDisplay
            // 
            this.colhDisplay.HeaderText = "Backlight";
            this.colhDisplay.Name = "colhDisplay";
            this.colhDisplay.ReadOnly = true;
            this.colhDisplay.Resizable = DataGridViewTriState.False;
            this.colhDisplay.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colhDisplay.Width = 180;
            // 
            // colhBuzzer
            // 
            this.colhBuzzer.HeaderText = "Buzzer";
            this.colhBuzzer.Name = "colhBuzzer";
            this.colhBuzzer.ReadOnly = true;
            this.colhBuzzer.Resizable = DataGridViewTriState.False;
            this.colhBuzzer.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colhBuzzer.Width = 155;
            // 
            // colhSystem
            // 
            this.colhSystem.HeaderText = "System";
            this.colhSystem.Name = "colhSystem";
            this.colhSystem.ReadOnly = true;
            this.colhSystem.Resizable = DataGridViewTriState.False;
            this.colhSystem.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colhSystem.Width = 255;
            // 
            // ViewA2300TEMPNewSetup
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.scMain);
            this.Controls.Add(this.pBottom);
            this.Font = new Font("Segoe UI", 9F);
            this.Name = "ViewA2300TEMPNewSetup";
            this.Size = new Size(1180, 600);
            ((ISupportInitialize)(this.dvSetup)).EndInit();
            ((ISupportInitialize)(this.dvHeaderA)).EndInit();
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.scEvent.Panel1.ResumeLayout(false);
            this.scEvent.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.scEvent)).EndInit();
            this.scEvent.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((ISupportInitialize)(this.dvThr)).EndInit();
            this.panel4.ResumeLayout(false);
            ((ISupportInitialize)(this.dvDiff)).EndInit();
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
