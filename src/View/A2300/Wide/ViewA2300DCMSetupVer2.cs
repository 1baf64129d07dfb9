/*
 * Shows and edits the configuration of DC measurement subunits for a list of device addresses,
 * using two grids: dvSetup has one row per subunit and dvOther has one row per event channel.
 * RefreshMany reads every device through WatchableHandler with GetLambda, and FillGridView
 * flattens the results, numbers the rows and rebinds both grids; the DataSourceChanged handlers
 * then restyle the rows. Cell edits and popup menus write into the bound objects, and the
 * CellValueChanged handlers mark each changed property in one of two WatchableHelperMark
 * instances. ApplyMany passes GetChangesLambda and SetLambda to WatchableHandler so the marked
 * changes are written back, then re-reads the devices if every address succeeded. The range
 * converters are static, and their bounds are reset from the row being parsed, formatted or hinted
 * just before each use.
 */
namespace LanvoNix.View.A2300.Wide
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Text;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using LanvoNix.Modbus;
    using LanvoNix.Modbus.A2300;
    using LanvoNix.Modbus.A2300.Config;
    using LanvoNix.Presentation;
    using LanvoNix.Util;
    using LanvoNix.View.Borderless;
    using LanvoNix.View.Handler;
    using LanvoNix.View.Parsers;
    using LanvoNix.View.A2300.Popups;

    [ToolboxItem(false)]
    public partial class ViewA2300DCMSetupVer2 : UserControl, IPollable
    {
        /// <summary>
        /// The step and digit format given to the two DO time converters, which back the "[sec]"
        /// period and on-time columns. OnLoad also reuses the F1 format string for the two
        /// minimum-measurement columns.
        /// </summary>
        public const float PERIOD_TIME_UNIT = .1f;
        public const string PERIOD_TIME_DIGIT_FORMAT = "F1";

        /// <summary>
        /// Converters are static, so every instance of this control and every row share them. The
        /// voltage and current minimum-ratio converters are built the same way except for their
        /// Default values.
        /// </summary>
        private static readonly ProviderSingle _convMinMeasureDcv = new ProviderSingle(0, 5, 1) { Default = .4f };
        private static readonly ProviderSingle _convMinMeasureDci = new ProviderSingle(0, 5, 1) { Default = .1f };
        /// <summary>
        /// A single window converter serves both the voltage and the current window column, in
        /// TryParse and in GetRange alike.
        /// </summary>
        private static readonly ProviderUshort _convWindow = new ProviderUshort(1, 32, 20) { ParseMode = ProviderParseType.Digits_UseDefault };
        /// <summary>
        /// TryParse uses this converter only when the cell's new value arrives as a string.
        /// CellPainting draws "Infinite" over a stored value of 0.
        /// </summary>
        private static readonly ProviderUshort _convAutoClear = new ProviderUshort(0, 999) { ParseMode = ProviderParseType.Digits_UseDefault };
        /// <summary>
        /// TryParse and GetRange replace Minimum with the row's DOOnTime every time they handle the
        /// DOPeriod column, so the lower bound this converter reports belongs to whichever row used
        /// it last.
        /// </summary>
        private static readonly ProviderUshortLevel _convPeriod = new ProviderUshortLevel(2, 655, PERIOD_TIME_UNIT, PERIOD_TIME_DIGIT_FORMAT);
        /// <summary>
        /// Each time the DOOnTime column is parsed or hinted, Maximum is replaced with the row's
        /// DOPeriod, so on-time and period bound each other through the two converters.
        /// </summary>
        private static readonly ProviderUshortLevel _convOnTime = new ProviderUshortLevel(1, 655, PERIOD_TIME_UNIT, PERIOD_TIME_DIGIT_FORMAT);

        /// <summary>
        /// Hysteresis and delay keep fixed ranges. The two threshold converters below are
        /// reconfigured on every use instead.
        /// </summary>
        private static readonly ProviderSingle _convEventHys = new ProviderSingle(1, 5, 2) { Default = 2 };
        private static readonly ProviderSingle _convEventDelay = new ProviderSingle(.02f, 5, 2) { Default = .02f };
        /// <summary>
        /// Suffix, Minimum and Maximum are rewritten from the row's rated value in TryParse,
        /// TryFormat, GetRange and DvOther_CellValueChanged. Threshold's minimum is 2% of the rated
        /// value; Threshold2's minimum is 0.
        /// </summary>
        private static readonly ProviderSingle _convEventThr1 = new ProviderSingle(0, 500, 2) { UseSpace = true };
        private static readonly ProviderSingle _convEventThr2 = new ProviderSingle(0, 500, 2) { UseSpace = true };

        /// <summary>
        /// The Tag of _styleDefault serves as a marker: painting and clicking in dvOther compare a
        /// cell's inherited style Tag against it to decide whether the cell counts as selectable.
        /// </summary>
        private readonly DataGridViewCellStyle _styleDefault;
        private readonly DataGridViewCellStyle _styleEditable;
        private readonly DataGridViewCellStyle _styleChanged;
        /// <summary>
        /// Sorts the per-address results in FillGridView, which sets the row order and, through
        /// Order, the alternating shading.
        /// </summary>
        private readonly ComparerIPAddressWithPort _comparer;

        /// <summary>
        /// Each member's name becomes the threshold converters' Suffix through ToString, so
        /// renaming a member changes the unit shown in the cells.
        /// </summary>
        private enum InnerDomain { V, A }

        /// <summary>
        /// ApplyMany and RefreshMany both increment this counter, so the status line numbers every
        /// operation in a single sequence.
        /// </summary>
        private int _count;
        private bool _isUserDisposable;

        /// <summary>
        /// FillGridView replaces these lists rather than editing them, and GetChangesLambda and
        /// SetLambda read whichever lists are current when a batch runs.
        /// </summary>
        private BindingList<ConfigDCM_New> _configs;
        private BindingList<ConfigDCMEvent> _confEvents;
        /// <summary>
        /// Stores the addresses last accepted by AssignMany. RefreshMany, a default ApplyMany and
        /// the refresh after a successful apply all use this list.
        /// </summary>
        private List<string> _lastIPAddress = new List<string>();
        /// <summary>
        /// Held while an apply or refresh batch is started and while the control removes and
        /// disposes itself.
        /// </summary>
        private readonly object _syncObject = new object();
        /// <summary>
        /// Blended into the colors of rows whose Order is odd, giving the grids alternating
        /// shading.
        /// </summary>
        private readonly Color _themeColor = Color.FromArgb(0x5B, 0x9B, 0xD5);

        /// <summary>
        /// Records which properties of which bound items the user changed. FillGridView clears
        /// these marks whenever the grids are refilled.
        /// </summary>
        private readonly WatchableHelperMark<ConfigDCM_New> _helper;
        private readonly WatchableHelperMark<ConfigDCMEvent> _helperEvent;

        /// <summary>
        /// Setting this also shows or hides the close button, which the designer creates hidden.
        /// </summary>
        public bool IsUserDisposable
        {
            get { return this._isUserDisposable; }
            set
            {
                this._isUserDisposable = value;
                this.ubClose.Visible = value;
            }
        }

        /// <summary>
        /// One popup per kind of value. Each Closing handler writes the chosen value into the cells
        /// saved in the popup's Source before it opened.
        /// </summary>
        private readonly ContextMenu<PopupSameValue> _menuSameValue;
        private readonly ContextMenu<PopupPolarity> _menuPolarity;
        private readonly ContextMenu<PopupDigitalOutputMode> _menuDigitalOutputMode;
        private readonly ContextMenu<PopupEventEdgeType> _menuEventEdge;
        private readonly ContextMenu<PopupEnableState> _menuEnableEventDO;
        private readonly ContextMenu<PopupSourceEventDCM> _menuSourceEventDCM;
        private readonly ContextMenu<PopupVoltageReverseDCM> _menuVoltageReverseDCM;
        private readonly ContextMenu<PopupEventDetectModeDCM> _menuEventDetectModeDCM;

        /// <summary>
        /// InitializeComponent has to run first, because all the column and grid fields configured
        /// below are created inside it.
        /// </summary>
        public ViewA2300DCMSetupVer2()
        {
            InitializeComponent();

            this._menuSameValue = new ContextMenu<PopupSameValue>();
            this._menuSameValue.Closing += this.MenuSameValue_Closing;

            this._menuPolarity = new ContextMenu<PopupPolarity>();
            this._menuPolarity.Closing += this.MenuPolarity_Closing;

            this._menuDigitalOutputMode = new ContextMenu<PopupDigitalOutputMode>();
            this._menuDigitalOutputMode.Closing += this.MenuDigitalOutputMode_Closing;

            this._menuEventEdge = new ContextMenu<PopupEventEdgeType>();
            this._menuEventEdge.Closing += this.MenuEventEdge_Closing;

            this._menuEnableEventDO = new ContextMenu<PopupEnableState>();
            // Only this popup gets a title; the others keep the text their popup classes define.
            this._menuEnableEventDO.InnerControl.Title = "Enable Event DO";
            this._menuEnableEventDO.Closing += this.MenuEnableEventDO_Closing;

            this._menuSourceEventDCM = new ContextMenu<PopupSourceEventDCM>();
            this._menuSourceEventDCM.Closing += this.MenuSourceEventDCM_Closing;

            this._menuVoltageReverseDCM = new ContextMenu<PopupVoltageReverseDCM>();
            this._menuVoltageReverseDCM.Closing += this.MenuVoltageReverseDCM_Closing;

            this._menuEventDetectModeDCM = new ContextMenu<PopupEventDetectModeDCM>();
            this._menuEventDetectModeDCM.Closing += this.MenuEventDetectModeDCM_Closing;

            this._styleEditable = ViewConstant.StyleEditable;
            this._styleDefault = ViewConstant.StyleDefault;
            this._styleChanged = ViewConstant.StyleChanged;

            this._comparer = new ComparerIPAddressWithPort();

            // The header grid is centered, while the two data grids default to right alignment for
            // numbers; some columns are re-centered further down.
            this.dvHeaderA.InitializeForDefault(DataGridViewContentAlignment.MiddleCenter);
            this.dvHeaderA.DefaultCellStyle.ApplyStyle(this._styleDefault);
            this.dvHeaderA.EnableHeadersVisualStyles = false;
            this.dvHeaderA.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            this.dvHeaderA.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;

            this.dvSetup.InitializeForDefault(DataGridViewContentAlignment.MiddleRight);
            this.dvSetup.DefaultCellStyle.ApplyStyle(this._styleDefault);
            this.dvSetup.EnableHeadersVisualStyles = false;
            this.dvSetup.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            this.dvSetup.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;

            this.dvOther.InitializeForDefault(DataGridViewContentAlignment.MiddleRight);
            this.dvOther.DefaultCellStyle.ApplyStyle(this._styleDefault);
            this.dvOther.EnableHeadersVisualStyles = false;
            this.dvOther.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            this.dvOther.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;

            // One 8-point font is shared by the header grid and by the column headers whose text
            // is long.
            Font fontSmall = new Font(this.dvSetup.Font.FontFamily, 8f);
            this.dvHeaderA.Font = fontSmall;

            this.colVWindow.HeaderCell.Style.Font = fontSmall;
            this.colVMin.HeaderCell.Style.Font = fontSmall;
            this.colIWindow.HeaderCell.Style.Font = fontSmall;
            this.colIMin.HeaderCell.Style.Font = fontSmall;
            this.colDOPolarity.HeaderCell.Style.Font = fontSmall;
            this.colDOType.HeaderCell.Style.Font = fontSmall;
            this.colDOPeriodTime.HeaderCell.Style.Font = fontSmall;
            this.colDOOnTime.HeaderCell.Style.Font = fontSmall;
            this.colAutoClearTime.HeaderCell.Style.Font = fontSmall;
            this.colVoltReverse.HeaderCell.Style.Font = fontSmall;
            this.colEventMode.HeaderCell.Style.Font = fontSmall;

            // Columns the user can change get the editable look, including the enum columns that
            // are made read-only below and changed only through popups.
            this.colVWindow.DefaultCellStyle.ApplyStyle(this._styleEditable);
            this.colVMin.DefaultCellStyle.ApplyStyle(this._styleEditable);
            this.colIWindow.DefaultCellStyle.ApplyStyle(this._styleEditable);
            this.colIMin.DefaultCellStyle.ApplyStyle(this._styleEditable);
            this.colDOPolarity.DefaultCellStyle.ApplyStyle(this._styleEditable);
            this.colDOType.DefaultCellStyle.ApplyStyle(this._styleEditable);
            this.colDOPeriodTime.DefaultCellStyle.ApplyStyle(this._styleEditable);
            this.colDOOnTime.DefaultCellStyle.ApplyStyle(this._styleEditable);
            this.colAutoClearTime.DefaultCellStyle.ApplyStyle(this._styleEditable);
            this.colVoltReverse.DefaultCellStyle.ApplyStyle(this._styleEditable);
            this.colEventMode.DefaultCellStyle.ApplyStyle(this._styleEditable);

            // Text and enum columns are centered over the grid's right-aligned default.
            this.colIPAddr.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colSubunitID.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colModel.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colDOPolarity.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colDOType.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colVoltReverse.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colEventMode.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Read-only enum columns never open a text editor. Common_CellMouseClick sends clicks
            // on read-only columns to the type-specific popups instead.
            this.colDOPolarity.ReadOnly = true;
            this.colDOType.ReadOnly = true;
            this.colVoltReverse.ReadOnly = true;
            this.colEventMode.ReadOnly = true;

            this.colOtherEventType.HeaderCell.Style.Font = fontSmall;
            this.colOtherSrcSelection.HeaderCell.Style.Font = fontSmall;
            this.colOtherThreshold.HeaderCell.Style.Font = fontSmall;
            this.colOtherThreshold2.HeaderCell.Style.Font = fontSmall;
            this.colOtherHysteresis.HeaderCell.Style.Font = fontSmall;
            this.colOtherTimeDelay.HeaderCell.Style.Font = fontSmall;
            this.colOtherEnableEvent.HeaderCell.Style.Font = fontSmall;

            this.colOtherEventType.DefaultCellStyle.ApplyStyle(this._styleEditable);
            this.colOtherSrcSelection.DefaultCellStyle.ApplyStyle(this._styleEditable);
            this.colOtherThreshold.DefaultCellStyle.ApplyStyle(this._styleEditable);
            this.colOtherThreshold2.DefaultCellStyle.ApplyStyle(this._styleEditable);
            this.colOtherHysteresis.DefaultCellStyle.ApplyStyle(this._styleEditable);
            this.colOtherTimeDelay.DefaultCellStyle.ApplyStyle(this._styleEditable);
            this.colOtherEnableEvent.DefaultCellStyle.ApplyStyle(this._styleEditable);

            this.colOtherAddr.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colOtherID.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colOtherModel.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colOtherChnl.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colOtherEventType.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colOtherSrcSelection.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colOtherEnableEvent.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // As in dvSetup, these enum columns change only through CommonOther_CellMouseClick
            // popups.
            this.colOtherEventType.ReadOnly = true;
            this.colOtherSrcSelection.ReadOnly = true;
            this.colOtherEnableEvent.ReadOnly = true;

            // Two decimals for hysteresis and delay, matching the two-digit converters declared
            // for them.
            this.colOtherHysteresis.DefaultCellStyle.Format = "F2";
            this.colOtherTimeDelay.DefaultCellStyle.Format = "F2";

            // GetData reads one list per device, and each subunit is ordered and sub-sectioned by
            // its SubunitID. GetAlias is null, so no per-row alias is supplied.
            this._helper = new WatchableHelperMark<ConfigDCM_New>
            {
                GetData = (d, token) => GetLambda(d, token),
                GetOrder = f => new WatchableHelper.InnerOrder(f.SubunitID),
                GetAddress = f => f.IPAddress,
                GetSubSection = f => f.SubunitID,
                GetAlias = null,
                TryFormat = TryFormat
            };

            // Event rows come from flattening the ConfigEvents of every subunit the device
            // returns. They are ordered by subunit and then channel, and their alias is "Chnl n".
            this._helperEvent = new WatchableHelperMark<ConfigDCMEvent>
            {
                GetData = (d, token) => GetLambda(d, token).SelectMany(f => f.ConfigEvents).ToList(),
                GetOrder = f => new WatchableHelper.InnerOrder(f.SubunitID, (ushort)f.ChannelID),
                GetAddress = f => f.IPAddress,
                GetSubSection = f => f.SubunitID,
                GetAlias = f => string.Format("Chnl {0}", f.ChannelID),
                TryFormat = TryFormat
            };
        }

        /// <summary>
        /// Column-to-property names come from lambdas, so renaming a property carries through here.
        /// They must match the nameof cases in TryParse, TryFormat and GetRange, or those switches
        /// stop finding the columns.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            this.colIPAddr.DataPropertyName = BizBinding.GetPropertyName<ConfigDCM_New>(f => f.IPAddress);
            this.colSubunitID.DataPropertyName = BizBinding.GetPropertyName<ConfigDCM_New>(f => f.SubunitID);
            this.colModel.DataPropertyName = BizBinding.GetPropertyName<ConfigDCM_New>(f => f.ModelName);
            this.colVWindow.DataPropertyName = BizBinding.GetPropertyName<ConfigDCM_New>(f => f.DCVoltageWindowTime);
            this.colVMin.DataPropertyName = BizBinding.GetPropertyName<ConfigDCM_New>(f => f.DCVoltageMinimumMeasured);
            this.colIWindow.DataPropertyName = BizBinding.GetPropertyName<ConfigDCM_New>(f => f.DCCurrentWindowTime);
            this.colIMin.DataPropertyName = BizBinding.GetPropertyName<ConfigDCM_New>(f => f.DCCurrentMinimumMeasured);
            this.colDOPolarity.DataPropertyName = BizBinding.GetPropertyName<ConfigDCM_New>(f => f.DOPolarity);
            this.colDOType.DataPropertyName = BizBinding.GetPropertyName<ConfigDCM_New>(f => f.DOType);
            this.colDOPeriodTime.DataPropertyName = BizBinding.GetPropertyName<ConfigDCM_New>(f => f.DOPeriod);
            this.colDOOnTime.DataPropertyName = BizBinding.GetPropertyName<ConfigDCM_New>(f => f.DOOnTime);
            this.colAutoClearTime.DataPropertyName = BizBinding.GetPropertyName<ConfigDCM_New>(f => f.AutoClearTime);
            this.colVoltReverse.DataPropertyName = BizBinding.GetPropertyName<ConfigDCM_New>(f => f.VoltageReverse);
            this.colEventMode.DataPropertyName = BizBinding.GetPropertyName<ConfigDCM_New>(f => f.EventDetectMode);
            // Shows the minimum-ratio percentages with one decimal.
            this.colVMin.DefaultCellStyle.Format = PERIOD_TIME_DIGIT_FORMAT;
            this.colIMin.DefaultCellStyle.Format = PERIOD_TIME_DIGIT_FORMAT;
            // Empty lists give both grids a binding and give the helpers a non-null collection
            // before the first refresh.
            this._configs = new BindingList<ConfigDCM_New>();
            this.dvSetup.DataSource = this._configs;
            this.colOtherAddr.DataPropertyName = BizBinding.GetPropertyName<ConfigDCMEvent>(f => f.IPAddress);
            this.colOtherID.DataPropertyName = BizBinding.GetPropertyName<ConfigDCMEvent>(f => f.SubunitID);
            this.colOtherModel.DataPropertyName = BizBinding.GetPropertyName<ConfigDCMEvent>(f => f.ModelName);
            this.colOtherChnl.DataPropertyName = BizBinding.GetPropertyName<ConfigDCMEvent>(f => f.ChannelID);
            this.colOtherEventType.DataPropertyName = BizBinding.GetPropertyName<ConfigDCMEvent>(f => f.EventType);
            this.colOtherSrcSelection.DataPropertyName = BizBinding.GetPropertyName<ConfigDCMEvent>(f => f.SourceSelect);
            this.colOtherThreshold.DataPropertyName = BizBinding.GetPropertyName<ConfigDCMEvent>(f => f.Threshold);
            this.colOtherThreshold2.DataPropertyName = BizBinding.GetPropertyName<ConfigDCMEvent>(f => f.Threshold2);
            this.colOtherHysteresis.DataPropertyName = BizBinding.GetPropertyName<ConfigDCMEvent>(f => f.Hysteresis);
            this.colOtherTimeDelay.DataPropertyName = BizBinding.GetPropertyName<ConfigDCMEvent>(f => f.TimeDelay);
            this.colOtherEnableEvent.DataPropertyName = BizBinding.GetPropertyName<ConfigDCMEvent>(f => f.EnableEventDO);
            this._confEvents = new BindingList<ConfigDCMEvent>();
            // Setting DataSource raises DataSourceChanged, which styles the rows; with an empty
            // list there is nothing to style yet.
            this.dvOther.DataSource = this._confEvents;
            base.OnLoad(e);
        }

        /// <summary>
        /// The range tooltip is shown over panel2 or panel3, so it is hidden before the control's
        /// handle goes away.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            BizBinding.HideToolTip();
            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// Returns false and keeps the old list when the new one matches it item for item in the
        /// same order. For example, ["a","b"] after ["b","a"] counts as a change. A null list
        /// throws from SequenceEqual.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (addressList.SequenceEqual(this._lastIPAddress)) return false;

            // Copies the list so that later changes to the caller's list do not alter the stored
            // addresses.
            this._lastIPAddress = new List<string>(addressList);
            return true;
        }

        /// <summary>
        /// With no argument every assigned address is applied. The retry path passes only the
        /// addresses that failed.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            List<string> arg = ipAddrApply ?? this._lastIPAddress;

            lock (this._syncObject)
            {
                // RunSynchronously runs this small task inline, so the Apply button is disabled
                // before the batch starts.
                new Task(() =>
                {
                    this.usApply.Enabled = false;
                    this.userLoading.Enabled = true;
                }).RunSynchronously();

                // The callback runs once the batch has finished with every address. It updates the
                // status line and restores the controls before anything else happens.
                WatchableHandler.From(DaldadexType.A2300)
                                .ApplyChanges(arg, GetChangesLambda, SetLambda, false, (ts, result, isChanged) =>
                                                                                       {
                                                                                           // 배치 완료됨.
                                                                                           this.usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++this._count, DateTime.Now, ts.TotalMilliseconds);
                                                                                           this.usApply.Enabled = true;
                                                                                           this.usApply.Focus();
                                                                                           this.userLoading.Enabled = false;

                                                                                           // When nothing was changed, the method stops here:
                                                                                           // no failure popup and no re-read.
                                                                                           if (!isChanged) return;

                                                                                           // At least one address failed. The retry popup
                                                                                           // receives the whole batch result.
                                                                                           if (result.Fail.Count > 0)
                                                                                           {
                                                                                               // Apply가 실패한 개체가 있음.

                                                                                               var ctrl = new PanelRetryAlter { BatchResult = result };
                                                                                               var pop = new FormPopupBox { Ctrl = ctrl, StartPosition = FormStartPosition.CenterParent };

                                                                                               // Answering Yes re-applies only result.Fail, so
                                                                                               // addresses that already succeeded are not written
                                                                                               // twice.
                                                                                               if (pop.ShowDialog() == DialogResult.Yes) this.ApplyMany(result.Fail);
                                                                                           }
                                                                                           else
                                                                                           {
                                                                                               // Apply가 모두 성공함.
                                                                                               Thread.Sleep(1000);
                                                                                               WatchableHandler.From(DaldadexType.A2300)
                                                                                                               .Refresh(this._lastIPAddress, GetLambda, CancellationToken.None, (tts, data) => this.FillGridView(data));
                                                                                           }
                                                                                       });
            }
        }

        /// <summary>
        /// Reads every stored address again and rebuilds both grids. Any marks not yet applied are
        /// dropped when FillGridView runs.
        /// </summary>
        public void RefreshMany()
        {
            lock (this._syncObject)
            {
                new Task(() =>
                         {
                             this.usReset.Enabled = false;
                             this.userLoading.Visible = true;
                         }).RunSynchronously();

                WatchableHandler.From(DaldadexType.A2300)
                                .Refresh(this._lastIPAddress, GetLambda, CancellationToken.None, (ts, data) =>
                                                                                                 {
                                                                                                     // Shares the counter with Apply, so something like
                                                                                                     // "#3" means the third operation of either kind.
                                                                                                     this.usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++this._count, DateTime.Now, ts.TotalMilliseconds);

                                                                                                     // Buttons and the spinner are restored only after
                                                                                                     // the grids have been refilled.
                                                                                                     AResult.Try(() => this.FillGridView(data), true);

                                                                                                     this.usReset.Enabled = true;
                                                                                                     this.usReset.Focus();
                                                                                                     this.userLoading.Visible = false;
                                                                                                 });
            }
        }

        /// <summary>
        /// Every client passed in must be an A2300Device; any other client makes the cast throw
        /// InvalidCastException. The cancellation token is not consulted.
        /// </summary>
        private List<ConfigDCM_New> GetLambda(ModbusTcpClient d, CancellationToken token)
        {
            var dev = (A2300Device)d;
            return dev.GetConfigDCMVer2List();
        }

        /// <summary>
        /// Produces one change list per device: subunit changes first, then event changes.
        /// </summary>
        private List<XChangesCore> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> providers)
        {
            var resultA = this._helper.MakeChanges(d, this._configs);
            var resultB = this._helperEvent.MakeChanges(d, this._confEvents);

            // Event change tags are wrapped with an offset equal to the number of subunit changes.
            // For example, with 3 subunit changes, the first event change is tagged with offset 3,
            // so the two groups' indices do not overlap.
            int offset = resultA.Count;
            // Each item's Tag is rewritten on its own, so the items can be updated in parallel.
            resultB.AsParallel().ForAll(f => f.Tag = XIndex.From(offset, f.Tag));

            return resultA.Concat(resultB).ToList();
        }

        /// <summary>
        /// Builds the values to write from the marked items, groups the events under their
        /// subunits, unlocks the device and writes one subunit at a time.
        /// </summary>
        private void SetLambda(ModbusTcpClient d)
        {
            var resultA = this._helper.MakeData(d, this._configs);
            var resultB = this._helperEvent.MakeData(d, this._confEvents);

            foreach (var ii in resultA)
            {
                // Events are attached to the subunit with the same SubunitID and sorted by
                // ChannelID. An event whose SubunitID matches no subunit in resultA is not
                // written.
                ii.ConfigEvents = resultB.Where(f => f.SubunitID == ii.SubunitID).OrderBy(f => f.ChannelID).ToList();
            }

            var dev = (A2300Device)d;
            // Both unlocks run before any SetConfigDCMVer2 call.
            dev.UnlockControl();
            dev.UnlockSetup();

            foreach (var item in resultA)
            {
                dev.SetConfigDCMVer2(item.SubunitID, item);
            }
        }

        /// <summary>
        /// Flattens the per-address lists into rows sorted by address, numbers them and rebinds
        /// both grids from fresh lists.
        /// </summary>
        private void FillGridView(List<Wrapper<List<ConfigDCM_New>>> data)
        {
            // Rows are ordered by address through the comparer, and within an address they keep
            // the order the device returned.
            var listA = data.OrderBy(f => f.IPAddress, this._comparer)
                            .SelectMany(f => f.Data, (f, g) => new { Item = g, Addr = f.IPAddress })
                            .Where(f => f.Item != null)
                            .Select((f, index) =>
                                    {
                                        // Stamps each item with the address it came from, which
                                        // the grid displays and the helpers use through
                                        // GetAddress.
                                        f.Item.IPAddress = f.Addr;
                                        f.Item.Order = index;
                                        return f.Item;
                                    })
                            .ToList();

            // Each event inherits its parent subunit's Order, so every channel of one subunit gets
            // the same shading as the subunit.
            var listB = listA.OrderBy(f => f.IPAddress, this._comparer).ThenBy(f => f.SubunitID)
                             .SelectMany(f => f.ConfigEvents, (f, g) => new { Item = g, Addr = f.IPAddress, f.Order })
                             .Where(f => f.Item != null)
                             .Select(f =>
                                     {
                                         f.Item.IPAddress = f.Addr;
                                         f.Item.Order = f.Order;
                                         return f.Item;
                                     })
                             .ToList();

            // Marks are cleared before the lists are replaced, so edits made before the refresh
            // are no longer pending.
            this._helper.UnmarkAll();
            this._helperEvent.UnmarkAll();
            this._configs = new BindingList<ConfigDCM_New>(listA);
            this._confEvents = new BindingList<ConfigDCMEvent>(listB);
            // The lists are new, so DataSourceChanged fires again and re-styles every row.
            this.dvSetup.DataSource = this._configs;
            this.dvSetup.ClearSelection();
            this.dvOther.DataSource = this._confEvents;
            this.dvOther.ClearSelection();

            // This must run after the rows are bound, because it adds up their heights.
            this.AdjustInnerHeight();
        }

        #region <<< UI Event Handler >>>

        private void UsReset_Click(object sender, EventArgs e) { this.RefreshMany(); }

        /// <summary>
        /// Applying goes ahead only when the user confirms the warning with Yes and then passes the
        /// password check.
        /// </summary>
        private void UsApply_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;

            this.ApplyMany();
        }

        private void UbClose_Click(object sender, EventArgs e)
        {
            // The control removes itself only when its parent is a Panel (or a subclass of one);
            // otherwise the click does nothing.
            if (this.Parent as Panel == null) return;

            lock (this._syncObject)
            {
                this.Parent.Controls.Remove(this);
                // Dispose runs after the control has left its parent's Controls and disposes the
                // designer's components container.
                this.Dispose();
            }
        }

        private void DvSetup_CellEndEdit(object sender, DataGridViewCellEventArgs e) { BizBinding.HideToolTip(); }

        /// <summary>
        /// Shows the valid range of the entered cell as a tooltip. The tooltip appears only for one
        /// selected, editable cell that has a converter; in every other case the finally block
        /// hides it.
        /// </summary>
        private void DvSetup_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;
            bool bHidden = true;

            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                // Multi-cell selections never get a tooltip.
                if (dv.SelectedCells.Count != 1) return;

                DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
                if (cell.ReadOnly) return;

                var config = cell.OwningRow.DataBoundItem as ConfigDCM_New;
                if (config == null) return;

                // Besides returning the provider, GetRange sets the DO time bounds from this row,
                // so the tooltip shows the limits for this particular row.
                IParseProviderRange item = GetRange(config, cell.OwningColumn.DataPropertyName);
                if (item == null) return;

                bHidden = false;
                var rct = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                // The cell rectangle is relative to the grid, so the grid's position is added to
                // place the tooltip in panel2's coordinates.
                rct.Offset(dv.Left, dv.Top);

                BizBinding.ShowToolTipWithRangeManual(this.panel2, rct, item);
            }
            finally
            {
                if (bHidden) BizBinding.HideToolTip();
            }
        }

        /// <summary>
        /// Replaces the displayed value with TryFormat's result. Columns without a formatter pass
        /// through unchanged with FormattingApplied false, and the grid then formats them itself.
        /// </summary>
        private void DvSetup_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

            var dv = sender as DataGridView;
            if (dv == null) return;
            var sec = dv.Rows[e.RowIndex].DataBoundItem as ConfigDCM_New;
            if (sec == null) return;

            object dest;
            bool result = TryFormat(sec, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out dest);
            e.Value = dest;
            e.FormattingApplied = result;
        }

        /// <summary>
        /// Right-click opens a popup: the same-value popup for editable columns, or the matching
        /// enum popup for read-only enum columns.
        /// </summary>
        private void DvSetup_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Right)return;

            var dv = sender as DataGridView;
            if (dv == null) return;
            this.Common_CellMouseClick(dv, e, false);
        }

        /// <summary>
        /// Double-click goes through the same path, but Common_CellMouseClick returns early for
        /// editable columns, so a double-click opens only enum popups and leaves text editing to
        /// the grid.
        /// </summary>
        private void DvSetup_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Left) return;

            var dv = sender as DataGridView;
            if (dv == null) return;
            this.Common_CellMouseClick(dv, e, true);
        }

        /// <summary>
        /// Takes over painting of every cell. Headers get the shared header drawing; body cells are
        /// painted normally and then get a combo marker and, for some columns, a remark in physical
        /// units.
        /// </summary>
        private void DvSetup_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;

            if (e.RowIndex < 0)
            {
                // Painting happens in three steps: first the background, then the custom header
                // drawing over it, then text and borders on top. Setting Handled stops the grid
                // from painting the header again.
                e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);
                ViewConstant.DrawHeader(e.Graphics, e.CellBounds);
                e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.Background);
                e.Handled = true;
                return;
            }

            // 대체
            e.Paint(e.ClipBounds, e.PaintParts);
            // Handled is set after the full default paint, so everything drawn below appears on
            // top of the cell's own content.
            e.Handled = true;

            DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.Value == null) return;

            // The two DCM-specific enums are checked before the general enum case so that their
            // unsupported values get no marker. Other enums such as Polarity or DigitalOutputMode
            // always get one.
            if (cell.Value.GetType() == typeof(VoltageReverseDCM))
            {
                var w = (dv[e.ColumnIndex, e.RowIndex].Value as VoltageReverseDCM?).GetValueOrDefault(VoltageReverseDCM.NotSupported);
                if (w.IsSupported()) ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
            }
            else if (cell.Value.GetType() == typeof(EventDetectModeDCM))
            {
                var w = (dv[e.ColumnIndex, e.RowIndex].Value as EventDetectModeDCM?).GetValueOrDefault(EventDetectModeDCM.NotSupported);
                if (w.IsSupported()) ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
            }
            else if (cell.Value.GetType()
                         .IsEnum) ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);

            string poperty = dv.Columns[e.ColumnIndex].DataPropertyName;
            // These columns store a percentage of full scale. The remark turns it into volts using
            // the subunit's rated voltage.
            if (poperty == BizBinding.GetPropertyName<ConfigDCM_New>(f => f.DCVoltageMinimumMeasured))
            {
                var config = dv.Rows[e.RowIndex].DataBoundItem as ConfigDCM_New;
                if (config == null) return;

                int ratedV = config.SubunitType.GetRatedVoltage();
                // Computed as percent × rated ÷ 100. For example, a ratio of 0.4 with a rated
                // value of 100 gives 0.40, drawn as "0.40 V" with a thin space before the unit.
                float val = config.DCVoltageMinimumMeasured * ratedV / 100;
                string text = $"{val:F2}\u2009V";

                using (var bshSub = new SolidBrush(ViewConstant.CellRemarkColor))
                using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near })
                using (Font remarkFont = new Font(dv.Font.FontFamily, 8f))
                {
                    // Drawn in 8 point at the top-left of the cell, so it does not cover the
                    // right-aligned value.
                    e.Graphics.DrawString(text, remarkFont, bshSub, e.CellBounds, sf);
                }
            }
            else if (poperty == BizBinding.GetPropertyName<ConfigDCM_New>(f => f.DCCurrentMinimumMeasured))
            {
                var config = dv.Rows[e.RowIndex].DataBoundItem as ConfigDCM_New;
                if (config == null) return;

                // Same conversion as the voltage case, using the rated current and the "A" suffix.
                int ratedC = config.SubunitType.GetRatedCurrent();
                float val = config.DCCurrentMinimumMeasured * ratedC / 100;
                string text = $"{val:F2}\u2009A";

                using (var bshSub = new SolidBrush(ViewConstant.CellRemarkColor))
                using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near })
                using (Font remarkFont = new Font(dv.Font.FontFamily, 8f))
                {
                    e.Graphics.DrawString(text, remarkFont, bshSub, e.CellBounds, sf);
                }
            }
            else if (poperty == BizBinding.GetPropertyName<ConfigDCM_New>(f => f.AutoClearTime))
            {
                var config = dv.Rows[e.RowIndex].DataBoundItem as ConfigDCM_New;
                if (config == null) return;

                // A non-zero auto-clear time gets no remark; only 0 is labelled "Infinite".
                if (config.AutoClearTime != 0) return;

                using (var bshSub = new SolidBrush(ViewConstant.CellRemarkColor))
                using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near })
                using (Font remarkFont = new Font(dv.Font.FontFamily, 8f))
                {
                    e.Graphics.DrawString("Infinite", remarkFont, bshSub, e.CellBounds, sf);
                }
            }
        }

        /// <summary>
        /// When TryParse has no converter for the column, the raw value passes back with
        /// ParsingApplied false, leaving the grid's own parsing in place.
        /// </summary>
        private void DvSetup_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

            var dv = sender as DataGridView;
            if (dv == null) return;
            var sec = dv.Rows[e.RowIndex].DataBoundItem as ConfigDCM_New;
            if (sec == null) return;

            object dest;

            bool result = TryParse(sec, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out dest);
            e.Value = dest;
            e.ParsingApplied = result;
        }

        /// <summary>
        /// Fires for typed edits and also for values written by the popups, so both paths get
        /// marked.
        /// </summary>
        private void DvSetup_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
            var config = cell.OwningRow.DataBoundItem as ConfigDCM_New;
            if (config == null) return;

            // Marks the property by name for the next apply, then gives the cell the changed look
            // until the next refresh.
            this._helper.MarkForChanges(config, cell.OwningColumn.DataPropertyName);
            cell.Style.ApplyStyle(this._styleChanged);
        }

        /// <summary>
        /// Runs after each rebind. Cells whose enum value is unsupported get the default,
        /// non-editable look, and rows with an odd Order are tinted with the theme color.
        /// </summary>
        private void DvSetup_DataSourceChanged(object sender, EventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;
            DataGridViewColumn col;

            foreach (var item in dv.Rows.OfType<DataGridViewRow>())
            {
                var config = item.DataBoundItem as ConfigDCM_New;
                if (config == null) continue;

                if (!config.VoltageReverse.IsSupported())
                {
                    // The column is looked up by property, so the handler keeps working if columns
                    // are reordered. When the column is missing, the step is skipped.
                    col = dv.Columns.GetColumn<ConfigDCM_New>(g => g.VoltageReverse);
                    if (col != null) item.Cells[col.Name].Style.ApplyStyle(this._styleDefault);
                }

                if (!config.EventDetectMode.IsSupported())
                {
                    col = dv.Columns.GetColumn<ConfigDCM_New>(g => g.EventDetectMode);
                    if (col != null) item.Cells[col.Name].Style.ApplyStyle(this._styleDefault);
                }

                foreach (DataGridViewColumn column in dv.Columns)
                {
                    // Odd numbers are theme colored.
                    if (config.Order % 2 != 0)
                    {
                        // Every cell of an odd row is blended starting from its current inherited
                        // style, so the editable and default looks each stay visible under the
                        // tint.
                        var cell = dv[column.Index, item.Index];
                        cell.Style.ApplyStyle(Convert(cell.InheritedStyle, this._themeColor));
                    }
                }
            }
        }

        /// <summary>
        /// Swaps the editing control's own context menu for the empty strip, so a right-click while
        /// typing shows nothing.
        /// </summary>
        private void DvSetup_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e) { e.Control.ContextMenuStrip = this.cmsEmpty; }

        private void DvOther_CellEndEdit(object sender, DataGridViewCellEventArgs e) { BizBinding.HideToolTip(); }

        /// <summary>
        /// Same tooltip logic as dvSetup, using the event-grid converters and panel3 coordinates.
        /// For threshold cells, GetRange first reconfigures the shared converter for this row's
        /// domain.
        /// </summary>
        private void DvOther_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;
            bool bHidden = true;

            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                if (dv.SelectedCells.Count != 1) return;

                DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
                if (cell.ReadOnly) return;

                var item = cell.OwningRow.DataBoundItem as ConfigDCMEvent;
                if (item == null) return;

                IParseProviderRange range = GetRange(item, cell.OwningColumn.DataPropertyName);
                if (range == null) return;

                bHidden = false;
                var rct = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                rct.Offset(dv.Left, dv.Top);

                BizBinding.ShowToolTipWithRangeManual(this.panel3, rct, range);
            }
            finally
            {
                if (bHidden) BizBinding.HideToolTip();
            }
        }

        /// <summary>
        /// Formats enum and threshold cells through TryFormat; threshold text gets the V or A
        /// suffix of the row's domain.
        /// </summary>
        private void DvOther_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

            var dv = sender as DataGridView;
            if (dv == null) return;
            var sec = dv.Rows[e.RowIndex].DataBoundItem as ConfigDCMEvent;
            if (sec == null) return;

            object dest;
            bool result = TryFormat(sec, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out dest);
            e.Value = dest;
            e.FormattingApplied = result;
        }

        /// <summary>
        /// Right-click sends event-grid cells through CommonOther_CellMouseClick, which also knows
        /// about the source, edge and enable popups.
        /// </summary>
        private void DvOther_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Right) return;

            var dv = sender as DataGridView;
            if (dv == null) return;
            this.CommonOther_CellMouseClick(dv, e, false);
        }

        /// <summary>
        /// As in dvSetup, a double-click opens only enum popups, never the same-value popup.
        /// </summary>
        private void DvOther_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Left) return;

            var dv = sender as DataGridView;
            if (dv == null) return;
            this.CommonOther_CellMouseClick(dv, e, true);
        }

        /// <summary>
        /// Same header handling as dvSetup. Body cells get a combo marker, a separator line under
        /// the last channel of each subunit group, and a hysteresis remark in physical units.
        /// </summary>
        private void DvOther_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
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

            // 대체
            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.Value == null) return;

            if (cell.Value.GetType()
                    .IsEnum)
            {
                // 읽기 전용이라도 그려준다.
                bool w = cell.InheritedStyle.Tag as string != this._styleDefault.Tag as string;
                // Cells given the default style have a Tag matching _styleDefault's and get no
                // marker. DvOther_DataSourceChanged gives that style to the source cell of
                // two-channel categories.
                if (w) ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
            }

            var item = dv.Rows[e.RowIndex].DataBoundItem as ConfigDCMEvent;
            if (item == null) return;

            switch (item.Category)
            {
                case CategoryEventDCM.Event2Chnl_Volt:
                case CategoryEventDCM.Event2Chnl_Curr:
                    // In two-channel categories, channel 2 closes the group, so the line is drawn
                    // 3 pixels above its bottom edge. DataSourceChanged makes that row 2 pixels
                    // taller to leave room for it.
                    if (item.ChannelID == 2)
                    {
                        using (var pen = new Pen(dv.GridColor))
                        {
                            e.Graphics.DrawLine(pen, e.CellBounds.Left, e.CellBounds.Bottom - 3, e.CellBounds.Right - 2, e.CellBounds.Bottom - 3);
                        }
                    }

                    break;
                case CategoryEventDCM.Event5Chnl_Common:
                    // In the five-channel category, channel 5 closes the group.
                    if (item.ChannelID == 5)
                    {
                        using (var pen = new Pen(dv.GridColor))
                        {
                            e.Graphics.DrawLine(pen, e.CellBounds.Left, e.CellBounds.Bottom - 3, e.CellBounds.Right - 2, e.CellBounds.Bottom - 3);
                        }
                    }

                    break;
            }

            string poperty = dv.Columns[e.ColumnIndex].DataPropertyName;
            // Hysteresis is stored as a percentage of the rated value. The remark shows it as an
            // absolute amount.
            if (poperty == BizBinding.GetPropertyName<ConfigDCMEvent>(f => f.Hysteresis))
            {
                string text;
                // The unit here follows SourceSelect alone, and any source other than Voltage is
                // treated as current. For example, a hysteresis of 2 with a rated current of 10
                // shows "0.20 A".
                switch (item.SourceSelect)
                {
                    case SourceEventDCM.Voltage:
                        int rv = item.SubunitType.GetRatedVoltage();
                        text = $"{item.Hysteresis * rv / 100:F2}\u2009V";
                        break;
                    case SourceEventDCM.Current:
                    default:
                        int rc = item.SubunitType.GetRatedCurrent();
                        text = $"{item.Hysteresis * rc / 100:F2}\u2009A";
                        break;
                }

                if (string.IsNullOrWhiteSpace(text)) return;

                using (var bshSub = new SolidBrush(ViewConstant.CellRemarkColor))
                using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near })
                using (Font remarkFont = new Font(dv.Font.FontFamily, 8f))
                {
                    e.Graphics.DrawString(text, remarkFont, bshSub, e.CellBounds, sf);
                }
            }
        }

        /// <summary>
        /// Threshold cells are parsed against ranges recomputed for this row's domain; columns
        /// without a converter fall back to the grid's own parsing.
        /// </summary>
        private void DvOther_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

            var dv = sender as DataGridView;
            if (dv == null) return;
            var sec = dv.Rows[e.RowIndex].DataBoundItem as ConfigDCMEvent;
            if (sec == null) return;

            object dest;

            bool result = TryParse(sec, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out dest);
            e.Value = dest;
            e.ParsingApplied = result;
        }

        /// <summary>
        /// Marks the edit. When the source selection changed, it also re-fits both thresholds to
        /// the range of the new domain.
        /// </summary>
        private void DvOther_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
            var item = cell.OwningRow.DataBoundItem as ConfigDCMEvent;
            if (item == null) return;

            this._helperEvent.MarkForChanges(item, cell.OwningColumn.DataPropertyName);
            cell.Style.ApplyStyle(this._styleChanged);

            DataGridViewColumn colSourceSelect = dv.Columns.GetColumn<ConfigDCMEvent>(g => g.SourceSelect);
            // Only a change in the SourceSelect column moves a row between V and A, so only that
            // column triggers re-fitting.
            if (colSourceSelect != null && colSourceSelect.Index == e.ColumnIndex)
            {
                var inneDomain = GetDomain(item);

                int blockRatedValue = inneDomain == InnerDomain.V
                                          ? item.SubunitType.GetRatedVoltage()
                                          : item.SubunitType.GetRatedCurrent();

                _convEventThr1.Suffix = inneDomain.ToString();
                // Example: with a rated value of 50, Threshold's range becomes 1 to 50 (2×50×0.01
                // to 100×50×0.01), and Threshold2's becomes 0 to 50.
                _convEventThr1.Minimum = 2 * blockRatedValue * .01f;
                _convEventThr1.Maximum = 100 * blockRatedValue * .01f;

                object threshold = _convEventThr1.FitToRangeHandler(item.Threshold);
                // Threshold is replaced only when the fit returns a float; any other result leaves
                // the stored value as it was.
                if (threshold is float) item.Threshold = (float)threshold;

                _convEventThr2.Suffix = inneDomain.ToString();
                _convEventThr2.Minimum = 0;
                _convEventThr2.Maximum = 100 * blockRatedValue * .01f;

                object threshold2 = _convEventThr2.FitToRangeHandler(item.Threshold2);
                if (threshold2 is float) item.Threshold2 = (float)threshold2;

                // The fitted thresholds are written to the item directly rather than through
                // cells, so the row is invalidated to repaint them with their new values and
                // units.
                dv.InvalidateRow(e.RowIndex);
            }
        }

        /// <summary>
        /// Runs after each rebind. It sets whether each row's source cell is editable, makes the
        /// last channel row of each group taller for its separator line, and shades rows with an
        /// odd Order.
        /// </summary>
        private void DvOther_DataSourceChanged(object sender, EventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;
            DataGridViewColumn colSourceSelect = dv.Columns.GetColumn<ConfigDCMEvent>(g => g.SourceSelect);

            foreach (var item in dv.Rows.OfType<DataGridViewRow>())
            {
                var config = item.DataBoundItem as ConfigDCMEvent;
                if (config == null) continue;

                switch (config.Category)
                {
                    case CategoryEventDCM.Event2Chnl_Volt:
                    case CategoryEventDCM.Event2Chnl_Curr:
                        // Two-channel categories have a fixed domain, so their source cell gets
                        // the default style, which stops CommonOther_CellMouseClick from opening
                        // the source popup.
                        item.Cells[colSourceSelect.Name].Style.ApplyStyle(this._styleDefault);
                        if (config.ChannelID == 2) item.Height = dv.RowTemplate.Height + 2;
                        break;
                    case CategoryEventDCM.Event5Chnl_Common:
                    default:
                        // The five-channel category, and any category not listed, can choose its
                        // source.
                        item.Cells[colSourceSelect.Name].Style.ApplyStyle(this._styleEditable);
                        if (config.ChannelID == 5) item.Height = dv.RowTemplate.Height + 2;
                        break;
                }

                foreach (DataGridViewColumn column in dv.Columns)
                {
                    // Odd numbers are theme colored.
                    if (config.Order % 2 != 0)
                    {
                        var cell = dv[column.Index, item.Index];
                        cell.Style.ApplyStyle(Convert(cell.InheritedStyle, this._themeColor));
                    }
                }
            }
        }

        private void DvOther_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e) { e.Control.ContextMenuStrip = this.cmsEmpty; }

        /// <summary>
        /// Writes the value entered in the same-value popup into every saved cell. Each cell is
        /// parsed against its own row, so the DO time bounds follow that row's other time value.
        /// </summary>
        private void MenuSameValue_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // Only closing by choosing an item applies the value; any other way of closing the
            // popup discards it.
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var src = this._menuSameValue.InnerControl.Source as List<DataGridViewCell>;
            if (src == null) return;

            foreach (DataGridViewCell cell in src)
            {
                // Cells in read-only columns of a mixed selection are skipped.
                if (cell.ReadOnly) continue;

                var config = cell.OwningRow.DataBoundItem as ConfigDCM_New;
                if (config != null)
                {
                    object dest;
                    // When TryParse has no converter for the column, dest is the popup value
                    // unchanged, and that value is assigned to the cell.
                    TryParse(config, cell.OwningColumn.DataPropertyName, this._menuSameValue.InnerControl.Value, out dest);
                    cell.Value = dest;
                }
                else
                {
                    var item = cell.OwningRow.DataBoundItem as ConfigDCMEvent;
                    if (item != null)
                    {
                        object dest;
                        TryParse(item, cell.OwningColumn.DataPropertyName, this._menuSameValue.InnerControl.Value, out dest);
                        cell.Value = dest;
                    }
                }
            }
        }

        private void MenuPolarity_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var src = this._menuPolarity.InnerControl.Source as List<DataGridViewCell>;
            if (src == null) return;

            // Assigns the same enum value to every saved cell. ReselectRow has already narrowed
            // those cells to the clicked column, and CellValueChanged marks each one.
            foreach (DataGridViewCell cell in src) cell.Value = this._menuPolarity.InnerControl.Value;
        }

        private void MenuDigitalOutputMode_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var src = this._menuDigitalOutputMode.InnerControl.Source as List<DataGridViewCell>;
            if (src == null) return;

            foreach (DataGridViewCell cell in src) cell.Value = this._menuDigitalOutputMode.InnerControl.Value;
        }

        private void MenuEventEdge_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var src = this._menuEventEdge.InnerControl.Source as List<DataGridViewCell>;
            if (src == null) return;

            foreach (DataGridViewCell cell in src) cell.Value = this._menuEventEdge.InnerControl.Value;
        }

        private void MenuEnableEventDO_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var src = this._menuEnableEventDO.InnerControl.Source as List<DataGridViewCell>;
            if (src == null) return;

            foreach (DataGridViewCell cell in src) cell.Value = this._menuEnableEventDO.InnerControl.Value;
        }

        private void MenuSourceEventDCM_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var src = this._menuSourceEventDCM.InnerControl.Source as List<DataGridViewCell>;
            if (src == null) return;

            // Setting a source cell raises DvOther_CellValueChanged, which re-fits that row's
            // thresholds to the new domain.
            foreach (DataGridViewCell cell in src) cell.Value = this._menuSourceEventDCM.InnerControl.Value;
        }

        private void MenuVoltageReverseDCM_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var src = this._menuVoltageReverseDCM.InnerControl.Source as List<DataGridViewCell>;
            if (src == null) return;

            foreach (DataGridViewCell cell in src) cell.Value = this._menuVoltageReverseDCM.InnerControl.Value;
        }

        private void MenuEventDetectModeDCM_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var src = this._menuEventDetectModeDCM.InnerControl.Source as List<DataGridViewCell>;
            if (src == null) return;

            foreach (DataGridViewCell cell in src) cell.Value = this._menuEventDetectModeDCM.InnerControl.Value;
        }

        #endregion

        /// <summary>
        /// Decides which popup a click on a setup cell opens. The selection is narrowed to
        /// compatible cells first, and those cells become the popup's Source.
        /// </summary>
        private void Common_CellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];

            if (cell.IsInEditMode) return;
            // Empty cells never open a popup, and neither do read-only cells that hold something
            // other than an enum, such as the IP address, ID and model columns.
            if (cell.Value == null || !cell.Value.GetType().IsEnum && cell.ReadOnly) return;

            object raw = cell.Value;
            // e.X and e.Y are relative to the cell, so subtracting them from the screen mouse
            // position gives the cell's top-left on screen. For example, the mouse at (500,300)
            // with e at (20,5) places the popup at (480,295).
            var rct = new Rectangle(MousePosition.X - e.X, MousePosition.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);
            ReselectRow(dv, e.RowIndex, e.ColumnIndex);

            var type = cell.Value.GetType();
            // Collected after ReselectRow, so only the cells that survived the narrowing receive
            // the chosen value.
            var sources = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

            // An editable column means a numeric or text value, which uses the same-value popup
            // prefilled with the cell's formatted text. Read-only columns are routed by the type
            // of their enum.
            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick) return;

                this._menuSameValue.InnerControl.Source = sources;
                this._menuSameValue.InnerControl.Value = cell.FormattedValue;
                this._menuSameValue.InnerControl.ValueTitle = dv.Columns[e.ColumnIndex].HeaderText;
                this._menuSameValue.Show(rct);
            }
            else if (type == typeof(Polarity))
            {
                this._menuPolarity.InnerControl.Source = sources;
                this._menuPolarity.InnerControl.Value = (Polarity)raw;
                this._menuPolarity.Show(rct);
            }
            else if (type == typeof(DigitalOutputMode))
            {
                this._menuDigitalOutputMode.InnerControl.Source = sources;
                this._menuDigitalOutputMode.InnerControl.Value = (DigitalOutputMode)raw;
                this._menuDigitalOutputMode.Show(rct);
            }
            else if (type == typeof(VoltageReverseDCM))
            {
                var val = (VoltageReverseDCM)raw;
                // An unsupported value opens no popup, matching the missing combo marker drawn in
                // CellPainting.
                if (!val.IsSupported()) return;

                this._menuVoltageReverseDCM.InnerControl.Source = sources;
                this._menuVoltageReverseDCM.InnerControl.Value = val;
                this._menuVoltageReverseDCM.Show(rct);
            }
            else if (type == typeof(EventDetectModeDCM))
            {
                var val = (EventDetectModeDCM)raw;
                if (!val.IsSupported()) return;

                this._menuEventDetectModeDCM.InnerControl.Source = sources;
                this._menuEventDetectModeDCM.InnerControl.Value = val;
                this._menuEventDetectModeDCM.Show(rct);
            }
        }

        /// <summary>
        /// Event-grid version of the popup routing. Its SourceSelect branch opens only when the
        /// cell's style differs from the default one.
        /// </summary>
        private void CommonOther_CellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];

            if (cell.IsInEditMode) return;
            if (cell.Value == null || !cell.Value.GetType().IsEnum && cell.ReadOnly) return;

            object raw = cell.Value;
            var rct = new Rectangle(MousePosition.X - e.X, MousePosition.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);
            ReselectRowOther(dv, e.RowIndex, e.ColumnIndex);

            var type = cell.Value.GetType();
            var sources = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick) return;

                this._menuSameValue.InnerControl.Source = sources;
                this._menuSameValue.InnerControl.Value = cell.FormattedValue;
                this._menuSameValue.InnerControl.ValueTitle = dv.Columns[e.ColumnIndex].HeaderText;
                this._menuSameValue.Show(rct);
            }
            else if (type == typeof(EnableState))
            {
                this._menuEnableEventDO.InnerControl.Source = sources;
                this._menuEnableEventDO.InnerControl.Value = (EnableState)raw;
                this._menuEnableEventDO.Show(rct);
            }
            else if (type == typeof(EventEdgeType))
            {
                this._menuEventEdge.InnerControl.Source = sources;
                this._menuEventEdge.InnerControl.Value = (EventEdgeType)raw;
                this._menuEventEdge.Show(rct);
            }
            else if (type == typeof(SourceEventDCM))
            {
                // The Tag comparison tells the fixed source cells of two-channel categories, which
                // carry the default style, apart from the ones that can be chosen.
                bool chg = cell.InheritedStyle.Tag as string != this._styleDefault.Tag as string;
                if (chg)
                {
                    this._menuSourceEventDCM.InnerControl.Source = sources;
                    this._menuSourceEventDCM.InnerControl.Value = (SourceEventDCM)raw;
                    this._menuSourceEventDCM.Show(rct);
                }
            }
        }

        /// <summary>
        /// Moves the splitter so the upper panel fits the setup grid's header area and all its
        /// rows, leaving the rest of the height to the event grid.
        /// </summary>
        private void AdjustInnerHeight()
        {
            // Adds up the fixed parts above the rows plus 3 pixels. With the designer sizes that
            // is 19 + 23 + 1 + the column header height + 3.
            int h1 = this.usTitleDCM.Height + this.dvHeaderA.Height + this.pSep.Height + this.dvSetup.ColumnHeadersHeight + 3;
            int h2 = this.dvSetup.Rows.OfType<DataGridViewRow>().Sum(f => f.Height);
            // An empty grid still reserves one row's height. For example, four rows of 25 give
            // 100, while zero rows give 25.
            if (h2 < this.dvSetup.RowTemplate.Height) h2 = this.dvSetup.RowTemplate.Height;
            this.scMain.SplitterDistance = h1 + h2;
        }

        #region <<< BUSSINESS Bind >>>

        /// <summary>
        /// Narrows the selection before a popup opens. Clicking an unselected cell selects only
        /// that cell; clicking inside a selection keeps only the selected cells in the clicked
        /// column.
        /// </summary>
        private static void ReselectRow(DataGridView dv, int rowIndex, int columnIndex)
        {
            DataGridViewCell cell = dv[columnIndex, rowIndex];
            bool isCellSelected = dv.SelectedCells.Contains(cell);

            if (!isCellSelected)
            {
                dv.ClearSelection();
                // Making the clicked cell current as well as selected also moves the grid's focus
                // cell to it.
                dv.CurrentCell = cell;
                cell.Selected = true;
            }
            else
            {
                var tempCell = dv.SelectedCells;
                dv.ClearSelection();

                // Callers have already returned when the value is null, so GetType cannot be
                // called on null here.
                var type = cell.Value.GetType();

                // For a supported value-reverse or detect-mode cell, selected cells of the same
                // column with unsupported values are dropped, so the popup writes only to rows
                // that support the setting.
                if (type == typeof(VoltageReverseDCM) && ((VoltageReverseDCM)cell.Value).IsSupported())
                {
                    foreach (DataGridViewCell item in tempCell) item.Selected = (item.Value as VoltageReverseDCM?).GetValueOrDefault(VoltageReverseDCM.NotSupported).IsSupported() && item.ColumnIndex == columnIndex;
                }
                else if (type == typeof(EventDetectModeDCM) && ((EventDetectModeDCM)cell.Value).IsSupported())
                {
                    foreach (DataGridViewCell item in tempCell) item.Selected = (item.Value as EventDetectModeDCM?).GetValueOrDefault(EventDetectModeDCM.NotSupported).IsSupported() && item.ColumnIndex == columnIndex;
                }
                else
                {
                    // Every other column simply keeps its selected cells that lie in the clicked
                    // column.
                    foreach (DataGridViewCell item in tempCell) item.Selected = item.ColumnIndex == columnIndex;
                }
            }
        }

        /// <summary>
        /// Parses an edited setup value with the converter for its column and returns true when a
        /// converter exists. Otherwise dest is the input unchanged and the result is false.
        /// </summary>
        private static bool TryParse(ConfigDCM_New config, string propName, object src, out object dest)
        {
            switch (propName)
            {
                case nameof(ConfigDCM_New.DCVoltageWindowTime):
                case nameof(ConfigDCM_New.DCCurrentWindowTime):
                    dest = _convWindow.ParseHandler(src);
                    return true;
                case nameof(ConfigDCM_New.DCVoltageMinimumMeasured):
                    dest = _convMinMeasureDcv.ParseHandler(src);
                    return true;
                case nameof(ConfigDCM_New.DCCurrentMinimumMeasured):
                    dest = _convMinMeasureDci.ParseHandler(src);
                    return true;
                case nameof(ConfigDCM_New.DOPeriod):
                    // The period may not be set below this row's current on-time. For example,
                    // with DOOnTime at 10, Minimum becomes 10 before parsing.
                    _convPeriod.Minimum = config.DOOnTime;
                    dest = _convPeriod.ParseHandler(src);
                    return true;
                case nameof(ConfigDCM_New.DOOnTime):
                    // The on-time may not exceed this row's current period.
                    _convOnTime.Maximum = config.DOPeriod;
                    dest = _convOnTime.ParseHandler(src);
                    return true;
                case nameof(ConfigDCM_New.AutoClearTime):
                    string text = src as string;
                    // A value that is not a string skips the converter and falls through to the
                    // unchanged pass-through at the end.
                    if (text == null) break;

                    dest = _convAutoClear.ParseHandler(text);
                    return true;
            }

            dest = src;
            return false;
        }

        /// <summary>
        /// Gives display text for the DO time columns and the enum columns. The when guards let
        /// values of any other type, null included, fall through unformatted.
        /// </summary>
        private static bool TryFormat(ConfigDCM_New config, string propName, object src, out object dest)
        {
            switch (propName)
            {
                case nameof(ConfigDCM_New.DOPeriod):
                    dest = _convPeriod.FormatHandler(src);
                    return true;
                case nameof(ConfigDCM_New.DOOnTime):
                    dest = _convOnTime.FormatHandler(src);
                    return true;
                case nameof(ConfigDCM_New.DOType) when src is DigitalOutputMode:
                    var srcType = (DigitalOutputMode)src;
                    dest = srcType.ToDisplayString();
                    return true;
                case nameof(ConfigDCM_New.DOPolarity) when src is Polarity:
                    var srcPolar = (Polarity)src;
                    dest = srcPolar.ToDisplayString();
                    return true;
                case nameof(ConfigDCM_New.VoltageReverse) when src is VoltageReverseDCM:
                    var srcVR = (VoltageReverseDCM)src;
                    dest = srcVR.ToDisplayString();
                    return true;
                case nameof(ConfigDCM_New.EventDetectMode) when src is EventDetectModeDCM:
                    var srcMode = (EventDetectModeDCM)src;
                    dest = srcMode.ToDisplayString();
                    return true;
            }

            dest = src;
            return false;
        }

        /// <summary>
        /// Returns the converter whose range the tooltip should show. Like TryParse, it resets the
        /// DO time bounds from this row, so merely entering a cell reconfigures those shared
        /// converters.
        /// </summary>
        private static IParseProviderRange GetRange(ConfigDCM_New config, string propName)
        {
            switch (propName)
            {
                case nameof(ConfigDCM_New.DCVoltageWindowTime):
                case nameof(ConfigDCM_New.DCCurrentWindowTime):
                    return _convWindow;
                case nameof(ConfigDCM_New.DCVoltageMinimumMeasured):
                    return _convMinMeasureDcv;
                case nameof(ConfigDCM_New.DCCurrentMinimumMeasured):
                    return _convMinMeasureDci;
                case nameof(ConfigDCM_New.DOPeriod):
                    _convPeriod.Minimum = config.DOOnTime;
                    return _convPeriod;
                case nameof(ConfigDCM_New.DOOnTime):
                    _convOnTime.Maximum = config.DOPeriod;
                    return _convOnTime;
                case nameof(ConfigDCM_New.AutoClearTime):
                    return _convAutoClear;
            }

            return null;
        }

        /// <summary>
        /// Event-grid version of ReselectRow. Apart from keeping only the clicked column, it keeps
        /// source cells of rows with the same Category and threshold cells of rows with the same
        /// SourceSelect as the clicked row.
        /// </summary>
        private static void ReselectRowOther(DataGridView dv, int rowIndex, int columnIndex)
        {
            DataGridViewCell cell = dv[columnIndex, rowIndex];
            bool isCellSelected = dv.SelectedCells.Contains(cell);

            if (!isCellSelected)
            {
                dv.ClearSelection();
                dv.CurrentCell = cell;
                cell.Selected = true;
            }
            else
            {
                var config = cell.OwningRow.DataBoundItem as ConfigDCMEvent;

                // A row whose item is not an event configuration falls back to filtering by column
                // alone.
                if (config == null)
                {
                    var tempCell = dv.SelectedCells;
                    dv.ClearSelection();

                    foreach (DataGridViewCell item in tempCell) item.Selected = item.ColumnIndex == columnIndex;
                }
                else
                {
                    DataGridViewColumn colSourceSelect = dv.Columns.GetColumn<ConfigDCMEvent>(g => g.SourceSelect);
                    var arrThreshold = new[] { dv.Columns.GetColumn<ConfigDCMEvent>(g => g.Threshold), dv.Columns.GetColumn<ConfigDCMEvent>(g => g.Threshold2) };

                    var tempCell = dv.SelectedCells;
                    dv.ClearSelection();

                    foreach (DataGridViewCell item in tempCell)
                    {
                        if (item.ColumnIndex != columnIndex) continue;

                        if (colSourceSelect == item.OwningColumn)
                        {
                            var dest = item.OwningRow.DataBoundItem as ConfigDCMEvent;
                            // Only rows of the same category keep their source cells, so one
                            // source choice is applied to comparable channel groups together.
                            item.Selected = dest != null && dest.Category == config.Category;
                        }
                        else if (arrThreshold.Contains(item.OwningColumn))
                        {
                            var dest = item.OwningRow.DataBoundItem as ConfigDCMEvent;
                            // Thresholds in volts and thresholds in amperes are not mixed in one
                            // bulk edit; only rows with the same SourceSelect stay selected.
                            item.Selected = dest != null && dest.SourceSelect == config.SourceSelect;
                        }
                        else item.Selected = true;
                    }
                }
            }
        }

        /// <summary>
        /// Parses event values. The threshold converters are first set to the range and unit of
        /// this row's domain, so the same typed number can be accepted on one row and refused on
        /// another.
        /// </summary>
        private static bool TryParse(ConfigDCMEvent config, string propName, object src, out object dest)
        {
            switch (propName)
            {
                case nameof(ConfigDCMEvent.Threshold):
                {
                    var inneDomain = GetDomain(config);

                    int blockRatedValue = inneDomain == InnerDomain.V
                                              ? config.SubunitType.GetRatedVoltage()
                                              : config.SubunitType.GetRatedCurrent();

                    _convEventThr1.Suffix = inneDomain.ToString();
                    // Example: in the V domain with a rated voltage of 20, Threshold is bounded to
                    // 0.40–20 with suffix "V".
                    _convEventThr1.Minimum = 2 * blockRatedValue * .01f;
                    _convEventThr1.Maximum = 100 * blockRatedValue * .01f;

                    dest = _convEventThr1.ParseHandler(src);
                    return true;
                }
                case nameof(ConfigDCMEvent.Threshold2):
                {
                    var inneDomain = GetDomain(config);

                    int blockRatedValue = inneDomain == InnerDomain.V
                                              ? config.SubunitType.GetRatedVoltage()
                                              : config.SubunitType.GetRatedCurrent();

                    _convEventThr2.Suffix = inneDomain.ToString();
                    _convEventThr2.Minimum = 0;
                    // Threshold2's range starts at 0 and shares Threshold's upper bound of 100% of
                    // the rated value.
                    _convEventThr2.Maximum = 100 * blockRatedValue * .01f;

                    dest = _convEventThr2.ParseHandler(src);
                    return true;
                }
                case nameof(ConfigDCMEvent.Hysteresis):
                    dest = _convEventHys.ParseHandler(src);
                    return true;
                case nameof(ConfigDCMEvent.TimeDelay):
                    dest = _convEventDelay.ParseHandler(src);
                    return true;
            }

            dest = src;
            return false;
        }

        /// <summary>
        /// Gives display text for the event columns. Source and edge values show their enum names
        /// through ToString, while the enable state uses ToDisplayString.
        /// </summary>
        private static bool TryFormat(ConfigDCMEvent config, string propName, object src, out object dest)
        {
            switch (propName)
            {
                case nameof(ConfigDCMEvent.EnableEventDO) when src is EnableState:
                    var srcEn = (EnableState)src;
                    dest = srcEn.ToDisplayString();
                    return true;
                case nameof(ConfigDCMEvent.SourceSelect) when src is SourceEventDCM:
                    var srcSource = (SourceEventDCM)src;
                    dest = srcSource.ToString();
                    return true;
                case nameof(ConfigDCMEvent.EventType) when src is EventEdgeType:
                    var srcEdge = (EventEdgeType)src;
                    dest = srcEdge.ToString();
                    return true;
                // Thresholds are formatted after their converter has been set to this row's
                // domain, so the suffix shown matches the row.
                case nameof(ConfigDCMEvent.Threshold):
                {
                    var inneDomain = GetDomain(config);

                    int blockRatedValue = inneDomain == InnerDomain.V
                                              ? config.SubunitType.GetRatedVoltage()
                                              : config.SubunitType.GetRatedCurrent();

                    _convEventThr1.Suffix = inneDomain.ToString();
                    _convEventThr1.Minimum = 2 * blockRatedValue * .01f;
                    _convEventThr1.Maximum = 100 * blockRatedValue * .01f;

                    dest = _convEventThr1.FormatHandler(src);
                    return true;
                }
                case nameof(ConfigDCMEvent.Threshold2):
                {
                    var inneDomain = GetDomain(config);

                    int blockRatedValue = inneDomain == InnerDomain.V
                                              ? config.SubunitType.GetRatedVoltage()
                                              : config.SubunitType.GetRatedCurrent();

                    _convEventThr2.Suffix = inneDomain.ToString();
                    _convEventThr2.Minimum = 0;
                    _convEventThr2.Maximum = 100 * blockRatedValue * .01f;

                    dest = _convEventThr2.FormatHandler(src);
                    return true;
                }
            }

            dest = src;
            return false;
        }

        /// <summary>
        /// Returns the converter for the event tooltip; for threshold cells it first sets that
        /// converter's range and suffix from this row.
        /// </summary>
        private static IParseProviderRange GetRange(ConfigDCMEvent config, string propName)
        {
            switch (propName)
            {
                case nameof(ConfigDCMEvent.Threshold):
                {
                    var inneDomain = GetDomain(config);

                    int blockRatedValue = inneDomain == InnerDomain.V
                                              ? config.SubunitType.GetRatedVoltage()
                                              : config.SubunitType.GetRatedCurrent();

                    _convEventThr1.Suffix = inneDomain.ToString();
                    _convEventThr1.Minimum = 2 * blockRatedValue * .01f;
                    _convEventThr1.Maximum = 100 * blockRatedValue * .01f;

                    return _convEventThr1;
                }
                case nameof(ConfigDCMEvent.Threshold2):
                {
                    var inneDomain = GetDomain(config);

                    int blockRatedValue = inneDomain == InnerDomain.V
                                              ? config.SubunitType.GetRatedVoltage()
                                              : config.SubunitType.GetRatedCurrent();

                    _convEventThr2.Suffix = inneDomain.ToString();
                    _convEventThr2.Minimum = 0;
                    _convEventThr2.Maximum = 100 * blockRatedValue * .01f;

                    return _convEventThr2;
                }
                case nameof(ConfigDCMEvent.Hysteresis):
                    return _convEventHys;
                case nameof(ConfigDCMEvent.TimeDelay):
                    return _convEventDelay;
            }

            return null;
        }

        /// <summary>
        /// Picks volts or amperes for an event row. The two-channel categories fix the domain; the
        /// five-channel category and any unlisted category follow SourceSelect.
        /// </summary>
        private static InnerDomain GetDomain(ConfigDCMEvent config)
        {
            switch (config.Category)
            {
                case CategoryEventDCM.Event2Chnl_Volt:
                    return InnerDomain.V;
                case CategoryEventDCM.Event2Chnl_Curr:
                    return InnerDomain.A;
                case CategoryEventDCM.Event5Chnl_Common:
                    break;
            }

            // Any source other than Voltage counts as current.
            return config.SourceSelect == SourceEventDCM.Voltage ? InnerDomain.V : InnerDomain.A;
        }

        #endregion

        #region <<< BUSSINESS Static >>

        /// <summary>
        /// Builds a tint for alternating rows. The result carries only blended selection back and
        /// fore colors and a blended fore color, so ApplyStyle leaves every other property of the
        /// cell's style as it was.
        /// </summary>
        public static DataGridViewCellStyle Convert(DataGridViewCellStyle @base, Color color)
        {
            // A null base gives an empty style, so applying it changes nothing.
            if (@base == null) return new DataGridViewCellStyle();
            // An empty color returns the base style object itself, not a tinted copy.
            if (color.IsEmpty) return @base;

            var result = new DataGridViewCellStyle();

            // Selection colors are blended with a weight of 10 and the fore color with 50; color
            // properties left empty in the base stay empty in the result.
            if (!@base.SelectionBackColor.IsEmpty) result.SelectionBackColor = @base.SelectionBackColor.BlendWith(color, 10);
            if (!@base.SelectionForeColor.IsEmpty) result.SelectionForeColor = @base.SelectionForeColor.BlendWith(color, 10);
            if (!@base.ForeColor.IsEmpty) result.ForeColor = @base.ForeColor.BlendWith(color, 50);

            return result;
        }

        #endregion
    }
}
