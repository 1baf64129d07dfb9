/*
 * Shows and edits A2300 gateway settings in two bound grids: an upper grid of per-subunit serial
 * settings (ConfigGW) and a lower grid of per-channel request settings (ConfigGWChannelInterim),
 * with the channels' latest measured values. AssignMany sets the device address list. RefreshMany
 * reads every device through GetLambda, and RefreshOnComplete rebinds both BindingLists and
 * resizes the split. Cell edits pass through the TryParse/TryFormat converters, and
 * CellValueChanged marks the edited property in the matching WatchableHelperMark. ApplyMany
 * collects the marked properties (GetChangesLambda), writes them (SetLambda) and reloads. While
 * auto-polling is checked, a timer refreshes only the measured values of the rows already bound,
 * so pending edits are kept.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Config;
using LanvoNix.Modbus.A2300.UserExpr;
using LanvoNix.Presentation;
using LanvoNix.Properties;
using LanvoNix.Util;
using LanvoNix.View.A2300.Popups;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2300.Wide.GWSetup
{
    [ToolboxItem(false)]
    public partial class ViewA2300GWSetup : UserControl, IPollable
    {
        #region Constants

        private static readonly float RESP_TIMEOUT_UNIT = 10.0f; // in msec
        private static readonly string RESP_TIMEOUT_FORMAT = "F0";

        /// <summary>
        /// Range converters built with fixed bounds: device ID 0 and 247, bit length 1 and 16,
        /// delay 0 and 200.
        /// </summary>
        private static readonly ProviderByte _convDeviceID = new ProviderByte(0, 247);
        private static readonly ProviderByte _convBitLength = new ProviderByte(1, 16);
        private static readonly ProviderUshort _convDelay = new ProviderUshort(0, 200);
        /// <summary>
        /// The timeout converter gets raw bounds 2 and 200 plus the 10 ms unit and the "F0" format.
        /// It is the only converter here used for both parsing (TryParseGW) and formatting
        /// (TryFormatGW).
        /// </summary>
        private static readonly ProviderUshortLevel _convTimeout = new ProviderUshortLevel(2, 200, RESP_TIMEOUT_UNIT, RESP_TIMEOUT_FORMAT);

        #endregion

        #region Fields

        /// <summary>
        /// Locked around starting apply, refresh and measurement requests, around rebinding the
        /// base grid, and around closing. C# lock is reentrant, so nested use on one thread does
        /// not block.
        /// </summary>
        private readonly object _syncObject = new object();

        /// <summary>
        /// Shared by Apply and Refresh completions and shown as "#n" in the status line, so it
        /// counts both kinds of operation together.
        /// </summary>
        private int _count;
        private bool _isUserDisposable;

        /// <summary>
        /// Cell styles: default (blank for null), editable, changed (applied to cells the user has
        /// edited) and measured (blue, right-aligned).
        /// </summary>
        private readonly DataGridViewCellStyle _styleDefault;
        private readonly DataGridViewCellStyle _styleEditable;
        private readonly DataGridViewCellStyle _styleChanged;
        private readonly DataGridViewCellStyle _styleMeasured;

        /// <summary>
        /// Orders rows by IP address when either grid is filled, before the subunit and channel
        /// ordering.
        /// </summary>
        private readonly ComparerIPAddressWithPort _comparer;
        /// <summary>
        /// The addresses accepted by the last AssignMany call. Refresh and measurement polling
        /// always use this list, and ApplyMany uses it when no list is passed. It is replaced by a
        /// new list, never changed in place.
        /// </summary>
        private List<string> _lastIPAddress = new List<string>();

        /// <summary>
        /// The lists bound to dvBase and dvSetup. Each fill replaces them with new lists, and they
        /// stay null until the first refresh.
        /// </summary>
        private BindingList<Modbus.A2300.Config.ConfigGW> _configsBase;
        private BindingList<ConfigGWChannelInterim> _configsChnl;
        #endregion

        #region Helper Fields

        /// <summary>
        /// Remember which properties of which bound items were edited. MakeChanges and MakeData
        /// read those marks when applying, and UnmarkAll clears them when the grids are rebound.
        /// </summary>
        private readonly WatchableHelperMark<Modbus.A2300.Config.ConfigGW> _helperBase;
        private readonly WatchableHelperMark<ConfigGWChannelInterim> _helperChnl;

        #endregion

        #region Menu Fields

        /// <summary>
        /// Popups for the channel grid: a same-value popup for typed columns, plus one per enum
        /// type, chosen by the clicked cell's value type.
        /// </summary>
        private readonly ContextMenu<PopupSameValue> _menuSameValue;
        private readonly ContextMenu<PopupGatewayFuncCode> _menuFuncCode;
        private readonly ContextMenu<PopupGatewayEndianType> _menuEndianType;
        private readonly ContextMenu<PopupGatewayDataType> _menuDataType;
        private readonly ContextMenu<PopupEnableState> _menuValidity;

        /// <summary>
        /// Popups for the base grid, chosen by the runtime enum type of the clicked cell's value.
        /// </summary>
        private readonly ContextMenu<PopupGatewayBaudRate> _menuBaudRate;
        private readonly ContextMenu<PopupGatewayParity> _menuParity;
        private readonly ContextMenu<PopupGatewayDataBits> _menuDataBits;
        private readonly ContextMenu<PopupGatewayStopBits> _menuStopBits;

        #endregion

        #region Constructors

        /// <summary>
        /// InitializeComponent must run first, because the menus, styles and grid setup below use
        /// the designer controls. The styles must exist before InitializeGridView_Base and
        /// InitializeGridView_Chnl, which apply them to columns.
        /// </summary>
        public ViewA2300GWSetup()
        {
            InitializeComponent();

            _menuSameValue = new ContextMenu<PopupSameValue>();
            _menuSameValue.Closing += MenuSameValue_Closing;

            _menuFuncCode = new ContextMenu<PopupGatewayFuncCode>();
            _menuFuncCode.Closing += MenuFuncCode_Closing;

            _menuEndianType = new ContextMenu<PopupGatewayEndianType>();
            _menuEndianType.Closing += MenuEndianType_Closing;

            _menuDataType = new ContextMenu<PopupGatewayDataType>();
            _menuDataType.Closing += MenuDataType_Closing;

            _menuValidity = new ContextMenu<PopupEnableState>();
            _menuValidity.InnerControl.Title = "Validity";
            _menuValidity.Closing += MenuValidity_Closing;

            _menuBaudRate = new ContextMenu<PopupGatewayBaudRate>();
            _menuBaudRate.Closing += MenuBaudRate_Closing;

            _menuParity = new ContextMenu<PopupGatewayParity>();
            _menuParity.Closing += MenuParity_Closing;

            _menuDataBits = new ContextMenu<PopupGatewayDataBits>();
            _menuDataBits.Closing += MenuDataBits_Closing;

            _menuStopBits = new ContextMenu<PopupGatewayStopBits>();
            _menuStopBits.Closing += MenuStopBits_Closing;

            ////
            _styleEditable = ViewConstant.StyleEditable;
            // The editable and changed styles are taken from ViewConstant as they are. The default
            // and measured styles are built from ViewConstant.StyleDefault with overrides.
            _styleChanged = ViewConstant.StyleChanged;

            // NullValue set to empty makes null cells show blank, which TryFormatChnl relies on
            // when it returns null for an EndianType or DataType cell.
            _styleDefault = new DataGridViewCellStyle(ViewConstant.StyleDefault)
            {
                NullValue = string.Empty
            };

            _styleMeasured = new DataGridViewCellStyle(ViewConstant.StyleDefault)
            {
                ForeColor = Color.Blue,
                SelectionForeColor = Color.Blue,
                Alignment = DataGridViewContentAlignment.MiddleRight
            };

            _comparer = new ComparerIPAddressWithPort();

            ////
            InitializeGridView_Base();
            InitializeGridView_Chnl();

            // The designer leaves cbAutoRefresh checked, so measurement polling starts as soon as
            // the control is built, at the designer interval of 1000 ms.
            timUpdate.Enabled = cbAutoRefresh.Checked;

            ////
            _helperBase = new WatchableHelperMark<Modbus.A2300.Config.ConfigGW>
            {
                GetData = (d, token) => GetLambda(d, token).Base,
                GetOrder = f => new WatchableHelper.InnerOrder(f.SubunitID),
                GetAddress = f => f.IPAddress,
                GetSubSection = f => f.SubunitID,
                GetAlias = null,
                TryFormat = TryFormatGWAlter
            };

            // Both helpers load through GetLambda and key rows by address and subunit. The channel
            // helper also orders by channel and labels a row "Chnl 5" for channel 5. Its TryFormat
            // is an instance method because address formatting depends on the Base 1 checkbox.
            _helperChnl = new WatchableHelperMark<ConfigGWChannelInterim>
            {
                GetData = (d, token) => GetLambda(d, token).Channels,
                GetOrder = f => new WatchableHelper.InnerOrder(f.SubunitID, f.ChannelID),
                GetAddress = f => f.IPAddress,
                GetSubSection = f => f.SubunitID,
                GetAlias = f => string.Format("Chnl {0}", f.ChannelID),
                TryFormat = TryFormatChnlAlter
            };
        }

        #endregion

        #region Properties

        /// <summary>
        /// Showing the close button is the only side effect. UbClose_Click does the actual removal.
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
        #endregion

        #region Overrides

        /// <summary>
        /// The DataPropertyName values must match the property names of ConfigGW and
        /// ConfigGWChannelInterim. They are also the keys checked by the TryParse/TryFormat
        /// helpers, GetRange and the painting code, so renaming one here breaks those lookups.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // Main Initialization
            colIPAddr.DataPropertyName = "IPAddress";
            colSubunitID.DataPropertyName = "SubunitID";
            colChannel.DataPropertyName = "ChannelID";
            colDevID.DataPropertyName = "DeviceID";
            colFuncCode.DataPropertyName = "FuncCode";
            colReqAddr.DataPropertyName = "RequestAddress";
            colValidity.DataPropertyName = "Validity";
            colEndian.DataPropertyName = "EndianType";
            colDataType.DataPropertyName = "DataType";
            colBitLength.DataPropertyName = "BitLength";
            colMeasured.DataPropertyName = "Result";
            colMeasuredHex.DataPropertyName = "ResultWithHex";

            // Base Initialization
            colIPAddr2.DataPropertyName = "IPAddress";
            colSubunitID2.DataPropertyName = "SubunitID";
            colBaudRate.DataPropertyName = "BaudRate";
            colParity.DataPropertyName = "Parity";
            colStopBits.DataPropertyName = "StopBits";
            colDelay.DataPropertyName = "Delay";
            colProtocol.DataPropertyName = "RespTimeout";

            // Defaults
            cbBase1.Checked = false;

            base.OnLoad(e);
        }

        /// <summary>
        /// Hides any range tooltip that CellEnter left open when the control's window goes away.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            BizBinding.HideToolTip();
            base.OnHandleDestroyed(e);
        }

        #endregion

        #region Methods (Main)

        /// <summary>
        /// Returns false and keeps the stored list when the new list matches the previous one
        /// element by element in the same order; a reordered list counts as new. It stores a copy,
        /// so later changes to the caller's list do not affect refresh or apply.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (addressList.SequenceEqual(_lastIPAddress) == true) return false;

            _lastIPAddress = new List<string>(addressList);
            return true;
        }

        /// <summary>
        /// Applies every marked edit to each address, by default all assigned ones. The task runs
        /// synchronously on the calling thread, so the button is disabled before ApplyChanges
        /// starts. The completion callback re-enables it and stops if nothing changed. If any
        /// address failed, it offers a retry limited to the failed addresses. Otherwise it pauses
        /// and reloads all assigned addresses so the grids show what the devices now hold.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            var aipAddress = ipAddrApply ?? _lastIPAddress;

            lock (_syncObject)
            {
                new System.Threading.Tasks.Task(() =>
                {
                    usApply.Enabled = false;
                    userLoading.Enabled = true;

                }).RunSynchronously();

                WatchableHandler.From(AccuraType.A2300, 0)
                    .ApplyChanges(aipAddress, GetChangesLambda, SetLambda, false, (ts, result, isChanged) =>
                    {
                        // Gives a status line such as "Apply | #4 | 14:05:09 | 812 ms", where the
                        // counter is shared with refreshes.
                        usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                        usApply.Enabled = true;
                        usApply.Focus();
                        userLoading.Enabled = false;

                        if (isChanged == false) return;

                        // check.
                        if (result.Fail.Count > 0)
                        {
                            // The retry panel shows the batch result. Answering Yes calls
                            // ApplyMany again with only result.Fail, so addresses that succeeded
                            // are not written twice.
                            var message = new PanelRetryAlter {BatchResult = result};
                            var modal = new FormPopupBox {Ctrl = message, StartPosition = FormStartPosition.CenterParent};

                            if (modal.ShowDialog() == DialogResult.Yes) ApplyMany(result.Fail);

                            // A failed batch skips the reload, so the grids keep the user's values
                            // and marks for the retry.
                            return;
                        }

                        // refresh
                        System.Threading.Thread.Sleep(1000);

                        // Reloads the whole assigned list, not only the applied addresses, and
                        // rebinds both grids through RefreshOnComplete.
                        WatchableHandler.From(AccuraType.A2300, 0)
                            .Refresh(_lastIPAddress, GetLambda, System.Threading.CancellationToken.None, RefreshOnComplete);
                    });
            }
        }

        /// <summary>
        /// Takes the current list reference. Because AssignMany replaces the list rather than
        /// editing it, a later AssignMany cannot change the addresses of a refresh already under
        /// way.
        /// </summary>
        public void RefreshMany()
        {
            var addressList = _lastIPAddress;

            lock (_syncObject)
            {
                new System.Threading.Tasks.Task(() =>
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true;

                }).RunSynchronously();

                WatchableHandler.From(AccuraType.A2300, 0)
                    .Refresh(addressList, GetLambda, System.Threading.CancellationToken.None, (ts, data) =>
                    {
                        // Rebinds first, then restores the Refresh button and hides the spinner.
                        RefreshOnComplete(ts, data);

                        usReset.Enabled = true;
                        usReset.Focus();
                        userLoading.Visible = false;
                    });
            }
        }

        #endregion

        #region Methods (Inner)

        /// <summary>
        /// Each device's InnerConfigGW is split into two address-keyed wrapper lists, one per grid.
        /// Filling the base grid first matters, because AdjustInnerHeight measures dvBase's rows to
        /// size the splitter.
        /// </summary>
        private void RefreshOnComplete(TimeSpan ts, List<Wrapper<InnerConfigGW>> data)
        {
            usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

            var dataBase = data.Select(f => new Wrapper<List<Modbus.A2300.Config.ConfigGW>>(f.IPAddress, f.Data.Base)).ToList();
            var dataChnl = data.Select(f => new Wrapper<List<ConfigGWChannelInterim>>(f.IPAddress, f.Data.Channels)).ToList();

            //
            FillGridView_Base(dataBase);
            FillGridView_Chnl(dataChnl);

            AdjustInnerHeight();
        }

        /// <summary>
        /// Runs on every timer tick. It reads only the measured values and writes them into the
        /// channel items already bound, without rebinding, so the user's edits, marks and scroll
        /// position stay as they are.
        /// </summary>
        private void RefreshManyMeasurement()
        {
            var addressList = _lastIPAddress;

            lock (_syncObject)
            {
                WatchableHandler.From(AccuraType.A2300, 0)
                    .Refresh(addressList, GetLambdaMeasurement, System.Threading.CancellationToken.None, (ts, list) =>
                    {
                        try
                        {
                            // Nothing to update before the first full refresh, or when no device
                            // answered.
                            if (_configsChnl == null) return;
                            if (list == null || list.Count <= 0) return;

                            // Rows are matched by address, subunit and channel; a row with no
                            // match is passed null.
                            foreach (var chnl in _configsChnl)
                            {
                                // Each row searches the device results linearly, first by address
                                // and then by subunit and channel. Work grows with rows times
                                // devices.
                                var data = list.FirstOrDefault(f => f.IPAddress == chnl.IPAddress);
                                chnl.UpdateMeasurement(data == null ? null : data.Data.FirstOrDefault(f => f.SubunitID == chnl.SubunitID && f.ChannelID == chnl.ChannelID));
                            }

                            // Values were written straight into the items, so only the two
                            // measured columns are repainted to show them.
                            dvSetup.InvalidateColumn(colMeasured.Index);
                            dvSetup.InvalidateColumn(colMeasuredHex.Index);

                        }
                        catch
                        {
                            // ignored
                        }
                    });
            }
        }
        #endregion

        #region Methods (Repositoy)

        /// <summary>
        /// The five settings columns get the smaller header font and the editable style. Baud rate,
        /// parity and stop bits are read-only, so they change only through their popup menus; delay
        /// and response timeout are typed in and checked by the converters.
        /// </summary>
        private void InitializeGridView_Base()
        {
            var fontData = new Font(dvSetup.Font.FontFamily, 8.0f);
            dvBase.InitializeForDefault(DataGridViewContentAlignment.MiddleRight, DataGridViewTriState.True);
            dvBase.DefaultCellStyle.ApplyStyle(_styleDefault);
            dvBase.EnableHeadersVisualStyles = false;
            dvBase.AutoGenerateColumns = false;
            dvBase.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvBase.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;
            colBaudRate.HeaderCell.Style.Font = fontData;
            colParity.HeaderCell.Style.Font = fontData;
            colStopBits.HeaderCell.Style.Font = fontData;
            colDelay.HeaderCell.Style.Font = fontData;
            colProtocol.HeaderCell.Style.Font = fontData;

            colBaudRate.DefaultCellStyle.ApplyStyle(_styleEditable);
            colParity.DefaultCellStyle.ApplyStyle(_styleEditable);
            colStopBits.DefaultCellStyle.ApplyStyle(_styleEditable);
            colDelay.DefaultCellStyle.ApplyStyle(_styleEditable);
            colProtocol.DefaultCellStyle.ApplyStyle(_styleEditable);

            colBaudRate.ReadOnly = true;
            colParity.ReadOnly = true;
            colStopBits.ReadOnly = true;

            colIPAddr2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colSubunitID2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colBaudRate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colParity.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colStopBits.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// dvHeaderA is a separate read-only grid that acts as a group header above dvSetup. Its
        /// column widths are sums of the channel columns under them: 105+45+45 = 195, 60, 45+45+80
        /// = 170, 50+60+50 = 160, and 80+70 = 150.
        /// </summary>
        private void InitializeGridView_Chnl()
        {
            dvHeaderA.InitializeForDefault(DataGridViewContentAlignment.MiddleCenter, DataGridViewTriState.True);
            dvHeaderA.DefaultCellStyle.ApplyStyle(_styleDefault);
            dvHeaderA.EnableHeadersVisualStyles = false;
            dvHeaderA.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvHeaderA.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;

            var fontData = new Font(dvSetup.Font.FontFamily, 8.0f);
            dvHeaderA.Font = fontData;

            dvSetup.InitializeForDefault(DataGridViewContentAlignment.MiddleRight, DataGridViewTriState.True);
            dvSetup.DefaultCellStyle.ApplyStyle(_styleDefault);
            dvSetup.EnableHeadersVisualStyles = false;
            dvSetup.AutoGenerateColumns = false;
            dvSetup.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvSetup.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;

            colChannel.HeaderCell.Style.Font = fontData;
            colDevID.HeaderCell.Style.Font = fontData;
            colFuncCode.HeaderCell.Style.Font = fontData;
            colReqAddr.HeaderCell.Style.Font = fontData;
            colValidity.HeaderCell.Style.Font = fontData;
            colEndian.HeaderCell.Style.Font = fontData;
            colDataType.HeaderCell.Style.Font = fontData;
            colBitLength.HeaderCell.Style.Font = fontData;

            colDevID.DefaultCellStyle.ApplyStyle(_styleEditable);
            colFuncCode.DefaultCellStyle.ApplyStyle(_styleEditable);
            colReqAddr.DefaultCellStyle.ApplyStyle(_styleEditable);
            colValidity.DefaultCellStyle.ApplyStyle(_styleEditable);
            colEndian.DefaultCellStyle.ApplyStyle(_styleEditable);
            colDataType.DefaultCellStyle.ApplyStyle(_styleEditable);
            colBitLength.DefaultCellStyle.ApplyStyle(_styleEditable);

            colMeasured.DefaultCellStyle.ApplyStyle(_styleMeasured);
            colMeasuredHex.DefaultCellStyle.ApplyStyle(_styleMeasured);

            // The enum columns are edited only through popups. Device ID, request address and bit
            // length are typed in, and bit length is also locked per row by function code in
            // DvSetup_DataSourceChanged and DvSetup_CellValueChanged.
            colFuncCode.ReadOnly = true;
            colValidity.ReadOnly = true;
            colEndian.ReadOnly = true;
            colDataType.ReadOnly = true;
            colMeasured.ReadOnly = true;
            colMeasuredHex.ReadOnly = true;

            colIPAddr.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colSubunitID.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colChannel.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colDevID.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colFuncCode.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colValidity.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colEndian.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colDataType.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colBitLength.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colMeasuredHex.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }
        #endregion

        #region Handlers (Lambda)

        /// <summary>
        /// Called once per device connection; the cast fails for any client that is not an
        /// A2300Device. It reads the gateway base list and the channel list, wraps each channel,
        /// and stamps every item with the endpoint's address string. Then it reads the measured
        /// values once and attaches to each channel the entry with the same subunit and channel, or
        /// null when none matches.
        /// </summary>
        private InnerConfigGW GetLambda(ModbusTcpClient d, System.Threading.CancellationToken token)
        {
            var dd = (A2300Device)d;
            var intf = IPEndPointEx.ToAddressString(d.IpEndpoint);

            var result = new InnerConfigGW
            {
                Base = dd.GetConfigGWList(),
                Channels = dd.GetConfigGWChannelList().Select(f => new ConfigGWChannelInterim(f)).ToList(),
            };

            // set address.
            foreach (var block in result.Base) block.IPAddress = intf;

            // get measurement.
            var measured = dd.GetMeasuredDataGWChannels();

            // set address
            foreach (var chnl in result.Channels)
            {
                chnl.IPAddress = intf;
                chnl.UpdateMeasurement(measured.FirstOrDefault(f => f.SubunitID == chnl.SubunitID && f.ChannelID == chnl.ChannelID));
            }

            //
            return result;
        }

        /// <summary>
        /// Measurement-only read used by polling, so configuration is not read again every second.
        /// </summary>
        private List<MeasuredGWChannel> GetLambdaMeasurement(ModbusTcpClient d, System.Threading.CancellationToken token)
        {
            var dd = (A2300Device)d;
            return dd.GetMeasuredDataGWChannels();
        }

        /// <summary>
        /// Both helpers build changes only from the marked items. Each channel change's Tag is
        /// rewrapped by XIndex.From with the base change count as offset, for example 3 when three
        /// base changes exist. The channel changes then follow the base changes in the returned
        /// list.
        /// </summary>
        private List<XChangesCore> GetChangesLambda(ModbusTcpClient d, List<Parsers.IParseProvider> providers)
        {
            var changesBase = _helperBase.MakeChanges(d, _configsBase);
            var changesChnl = _helperChnl.MakeChanges(d, _configsChnl);

            var offsetChnl = changesBase.Count;
            changesChnl.AsParallel().ForAll(f => f.Tag = XIndex.From(offsetChnl, f.Tag));

            return changesBase.Concat(changesChnl).ToList();
        }

        /// <summary>
        /// Writes only the marked data for this device. Channels are grouped by subunit, so each
        /// subunit gets one SetConfigGWChannel call with all its channel configs. Control and setup
        /// are unlocked before any write, and base blocks are written before channels.
        /// </summary>
        private void SetLambda(ModbusTcpClient d)
        {
            var datasBase = _helperBase.MakeData(d, _configsBase);
            var datasChnl = _helperChnl.MakeData(d, _configsChnl);
            var datasChnl2 = datasChnl.GroupBy(f => f.SubunitID, (f, g) => new {SubunitID = f, Configs = g.Select(h => h.ToConfig()).ToList()}).ToList();

            var dd = (A2300Device)d;
            dd.UnlockControl();
            dd.UnlockSetup();

            foreach (var block in datasBase) dd.SetConfigGW(block.SubunitID, block);
            foreach (var block in datasChnl2) dd.SetConfigGWChannel(block.SubunitID, block.Configs);
        }
        #endregion

        #region Handlers (Display)

        /// <summary>
        /// Stamps each block with its wrapper's address, drops nulls and sorts by address, then
        /// subunit. The scroll position is read before rebinding and restored after it. Marks are
        /// cleared because the new items replace those the marks referred to.
        /// </summary>
        private void FillGridView_Base(List<Wrapper<List<Modbus.A2300.Config.ConfigGW>>> data)
        {
            // IPAddress
            foreach (var pack in data) foreach (var block in pack.Data) block.IPAddress = pack.IPAddress;

            var adataAll = data.SelectMany(f => f.Data).Where(f => f != null)
                .OrderBy(f => f.IPAddress, _comparer)
                .ThenBy(f => f.SubunitID)
                .ToList();

            var firstRow = dvBase.FirstDisplayedScrollingRowIndex;
            lock (_syncObject)
            {
                _helperBase.UnmarkAll();

                _configsBase = new BindingList<Modbus.A2300.Config.ConfigGW>(adataAll);
                dvBase.DataSource = _configsBase;
                dvBase.ClearSelection();
            }

            // Restoring can throw, for example when the grid has no rows (-1) or fewer rows than
            // before; the grid is then left at the top.
            try { dvBase.FirstDisplayedScrollingRowIndex = firstRow; }
            catch { /* ignored: null */ }
        }

        /// <summary>
        /// Same steps as the base fill, ordered by address, subunit, then channel. Setting
        /// DataSource raises DvSetup_DataSourceChanged, which sets each row's bit-length lock and
        /// styles from its function code.
        /// </summary>
        private void FillGridView_Chnl(List<Wrapper<List<ConfigGWChannelInterim>>> data)
        {
            // IPAddress
            foreach (var pack in data) foreach (var block in pack.Data) block.IPAddress = pack.IPAddress;

            var adataAll = data.SelectMany(f => f.Data).Where(f => f != null)
                .OrderBy(f => f.IPAddress, _comparer)
                .ThenBy(f => f.SubunitID)
                .ThenBy(f => f.ChannelID)
                .ToList();

            _helperChnl.UnmarkAll();

            _configsChnl = new BindingList<ConfigGWChannelInterim>(adataAll);

            var firstRow = dvSetup.FirstDisplayedScrollingRowIndex;
            dvSetup.DataSource = _configsChnl;
            dvSetup.ClearSelection();

            try { dvSetup.FirstDisplayedScrollingRowIndex = firstRow; }
            catch { /* ignored: null */ }
        }

        /// <summary>
        /// Sizes the fixed top panel to fit the base grid. For example, a 19 px title, a 40 px
        /// auto-sized header and two 25 px rows give 19 + 40 + 3 + 50 = 112. With no rows, one
        /// template row height (25) is reserved.
        /// </summary>
        private void AdjustInnerHeight()
        {
            var height1 = usTitleGW.Height + dvBase.ColumnHeadersHeight + 3;
            var height2 = dvBase.Rows.OfType<DataGridViewRow>().Sum(f => f.Height);
            if (height2 < dvBase.RowTemplate.Height) height2 = dvBase.RowTemplate.Height;

            scMain.SplitterDistance = height1 + height2;
        }

        #endregion

        #region Handlers (Events)

        private void UsReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        /// <summary>
        /// Apply needs a Yes to the warning and then a passing password check; either refusal ends
        /// without writing.
        /// </summary>
        private void UsApply_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning() != DialogResult.Yes) return;

            var ret = UserAuthority.CheckPassword();
            if (ret != DialogResult.OK) return;

            ApplyMany();
        }

        /// <summary>
        /// Does nothing unless the parent is a Panel. Otherwise the control removes itself from
        /// that panel and disposes under the lock.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            var panel = Parent as Panel;
            if (panel == null) return;

            lock (_syncObject)
            {
                panel.Controls.Remove(this);
                Dispose();
            }
        }

        /// <summary>
        /// Stored addresses stay 0-based. The checkbox changes only how RequestAddress is shown and
        /// parsed, so repainting that column is enough.
        /// </summary>
        private void CbBase1_CheckedChanged(object sender, EventArgs e)
        {
            var colBase = BizBinding.GetColumn<ConfigGWChannelInterim>(dvSetup.Columns, f => f.RequestAddress);
            if (colBase != null) dvSetup.InvalidateColumn(colBase.Index);
        }

        #endregion

        #region Handlers (Menu)

        /// <summary>
        /// Runs only when the user picked an item, not on other close reasons. The popup value is
        /// parsed with the current Base 1 setting and written to every selected cell that is
        /// editable and belongs to a channel row. For example, "0x10" with Base 1 on stores 15.
        /// Each write raises CellValueChanged, which marks and highlights the cell.
        /// </summary>
        private void MenuSameValue_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var source = _menuSameValue.InnerControl.Source as List<DataGridViewCell>;
            if (source == null) return;

            var isBase1 = cbBase1.Checked;

            foreach (var cell in source)
            {
                if (cell.ReadOnly == true) continue;
                if (cell.OwningRow.DataBoundItem is ConfigGWChannelInterim == false) continue;

                object val;
                TryParseChnl(cell.OwningColumn.DataPropertyName, isBase1, _menuSameValue.InnerControl.Value, out val);
                cell.Value = val;
            }
        }

        /// <summary>
        /// Writes the chosen code to every cell gathered when the popup opened. Each write raises
        /// DvSetup_CellValueChanged, which also resets that row's dependent endian, data type or
        /// bit length.
        /// </summary>
        private void MenuFuncCode_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var source = _menuFuncCode.InnerControl.Source as List<DataGridViewCell>;
            if (source == null) return;

            foreach (var cell in source) cell.Value = _menuFuncCode.InnerControl.Value;
        }

        /// <summary>
        /// Same pattern as the other popups: only an item click writes, and every collected cell
        /// gets the chosen value.
        /// </summary>
        private void MenuEndianType_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var source = _menuEndianType.InnerControl.Source as List<DataGridViewCell>;
            if (source == null) return;

            foreach (var cell in source) cell.Value = _menuEndianType.InnerControl.Value;
        }

        private void MenuDataType_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var source = _menuDataType.InnerControl.Source as List<DataGridViewCell>;
            if (source == null) return;

            foreach (var cell in source) cell.Value= _menuDataType.InnerControl.Value;
        }

        private void MenuValidity_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var source = _menuValidity.InnerControl.Source as List<DataGridViewCell>;
            if (source == null) return;

            foreach (var cell in source) cell.Value = _menuValidity.InnerControl.Value;
        }

        /// <summary>
        /// Base-grid popups follow the same pattern, and each write marks the item through
        /// DvBase_CellValueChanged.
        /// </summary>
        private void MenuBaudRate_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var source = _menuBaudRate.InnerControl.Source as List<DataGridViewCell>;
            if (source == null) return;

            foreach (var cell in source) cell.Value = _menuBaudRate.InnerControl.Value;
        }

        private void MenuParity_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var source = _menuParity.InnerControl.Source as List<DataGridViewCell>;
            if (source == null) return;

            foreach (var cell in source) cell.Value = _menuParity.InnerControl.Value;
        }

        private void MenuDataBits_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var source = _menuDataBits.InnerControl.Source as List<DataGridViewCell>;
            if (source == null) return;

            foreach (var cell in source) cell.Value = _menuDataBits.InnerControl.Value;
        }

        private void MenuStopBits_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var source = _menuStopBits.InnerControl.Source as List<DataGridViewCell>;
            if (source == null) return;

            foreach (var cell in source) cell.Value = _menuStopBits.InnerControl.Value;
        }
        #endregion

        #region Handlers (Channels)

        private void DvSetup_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        }

        /// <summary>
        /// Shows the range tooltip only when exactly one editable channel cell is entered and
        /// GetRange knows its property; GetRange knows only Delay and RespTimeout. Any early return
        /// leaves isDefault true, so the finally block hides a stale tooltip. The cell rectangle is
        /// shifted by the grid's position because the tooltip is placed relative to panel1.
        /// </summary>
        private void DvSetup_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;

            var isDefault = true;

            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                if (dv.SelectedCells.Count != 1) return;

                var cell = dv[e.ColumnIndex, e.RowIndex];
                if (cell.ReadOnly == true) return;

                // update
                if (cell.OwningRow.DataBoundItem is ConfigGWChannelInterim == false) return;

                var parser = GetRange(cell.OwningColumn.DataPropertyName);
                if (parser == null) return;

                isDefault = false;

                var rect = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                rect.Offset(dv.Left, dv.Top);

                BizBinding.ShowToolTipWithRangeManual(panel1, rect, parser);
            }
            finally
            {
                if (isDefault == true) BizBinding.HideToolTip();
            }
        }

        /// <summary>
        /// Formatting uses the current Base 1 state, so toggling the checkbox and repainting
        /// changes the address display without touching the data.
        /// </summary>
        private void DvSetup_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            if (dv.Rows[e.RowIndex].DataBoundItem is ConfigGWChannelInterim == false) return;

            object val;
            bool applied;
            applied = TryFormatChnl(dv.Columns[e.ColumnIndex].DataPropertyName, cbBase1.Checked, e.Value, out val);
            e.Value = val;
            e.FormattingApplied = applied;
        }

        /// <summary>
        /// Right-click opens a popup for any non-null cell that is editable or enum-valued.
        /// </summary>
        private void DvSetup_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Right) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            CommonChnl_CellMouseClick(dv, e);
        }

        /// <summary>
        /// A left double-click opens only the enum popups; on editable columns
        /// CommonChnl_CellMouseClick returns so normal text editing starts.
        /// </summary>
        private void DvSetup_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Left) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            CommonChnl_CellMouseClick(dv, e, true);
        }

        /// <summary>
        /// Header cells paint their background, then ViewConstant's header drawing, then the
        /// remaining parts, so the custom drawing sits between background and text. Body cells
        /// paint normally, then read-only enum cells get a combo marker.
        /// </summary>
        private void DvSetup_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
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
            if ( cell.Value != null && cell.ReadOnly && cell.Value.GetType().IsEnum) ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);

            var propName = dv.Columns[e.ColumnIndex].DataPropertyName;
            // Draws the request address in hex in the cell's top-left corner, with the Base 1
            // shift included. For example, stored 15 with Base 1 on shows "16" and the remark
            // "0x0010".
            if (propName == "RequestAddress")
            {
                var item = dv.Rows[e.RowIndex].DataBoundItem as ConfigGWChannelInterim;
                if (item == null) return;

                var addr = item.RequestAddress;
                if (cbBase1.Checked) addr++; // default:: 0 Base

                using (var brush = new SolidBrush(ViewConstant.CellRemarkColor))
                using (var format = new StringFormat {Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near})
                using (var font = new Font(dv.Font.FontFamily, 8.0f))
                    e.Graphics.DrawString(string.Format("0x{0:X4}", addr), font, brush, e.CellBounds, format);

                return;
            }
        }

        /// <summary>
        /// Converts typed text with TryParseChnl before the grid stores it. When it returns false,
        /// the grid's own parsing is used.
        /// </summary>
        private void DvSetup_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            if (dv.Rows[e.RowIndex].DataBoundItem is ConfigGWChannelInterim == false) return;

            object val;
            bool applied;
            applied = TryParseChnl(dv.Columns[e.ColumnIndex].DataPropertyName, cbBase1.Checked, e.Value, out val);
            e.Value = val;
            e.ParsingApplied = applied;
        }

        /// <summary>
        /// Every edit of a channel row marks that property and highlights the cell. A function code
        /// change also resets the dependent fields. Func01/Func02 force bit length 1 and make it
        /// editable, while endian and data type are unmarked and shown in the default style.
        /// Func03/04/06/16 set ByteBigWordBig and INT16 and mark both, while bit length is locked,
        /// unmarked and styled default. Other codes change nothing else.
        /// </summary>
        private void DvSetup_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            // update
            var cell = dv[e.ColumnIndex, e.RowIndex];
            var item = cell.OwningRow.DataBoundItem as ConfigGWChannelInterim;
            if (item == null) return;

            _helperChnl.MarkForChanges(item, cell.OwningColumn.DataPropertyName);
            cell.Style.ApplyStyle(_styleChanged);
            if (cell.OwningColumn.DataPropertyName != "FuncCode") return;

            // function code
            var row = cell.OwningRow;
            switch (item.FuncCode)
            {
                case GatewayFuncCode.Func01:
                case GatewayFuncCode.Func02:
                    item.BitLength = 1;
                    _helperChnl.MarkForChanges(item, colBitLength.DataPropertyName);
                    _helperChnl.UnmarkForChanges(item, colEndian.DataPropertyName, colDataType.DataPropertyName);

                    row.Cells[colBitLength.Name].ReadOnly = false;
                    row.Cells[colEndian.Name].Style.ApplyStyle(_styleDefault);
                    row.Cells[colDataType.Name].Style.ApplyStyle(_styleDefault);

                    row.Cells[colBitLength.Name].Style.ApplyStyle(_styleChanged);
                    break;
                case GatewayFuncCode.Func03:
                case GatewayFuncCode.Func04:
                case GatewayFuncCode.Func06:
                case GatewayFuncCode.Func16:
                    item.EndianType = GatewayEndianType.ByteBigWordBig;
                    item.DataType = GatewayDataType.INT16;
                    _helperChnl.MarkForChanges(item, colEndian.DataPropertyName, colDataType.DataPropertyName);
                    _helperChnl.UnmarkForChanges(item, colBitLength.DataPropertyName);

                    row.Cells[colBitLength.Name].ReadOnly = true;
                    row.Cells[colEndian.Name].Style.ApplyStyle(_styleChanged);
                    row.Cells[colDataType.Name].Style.ApplyStyle(_styleChanged);

                    row.Cells[colBitLength.Name].Style.ApplyStyle(_styleDefault);
                    break;
            }
        }

        /// <summary>
        /// Sets each row's first state after rebinding, following the same function-code split as
        /// DvSetup_CellValueChanged. It applies the editable style instead of the changed one and
        /// does not touch values or marks.
        /// </summary>
        private void DvSetup_DataSourceChanged(object sender, EventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;

            foreach (DataGridViewRow row in dv.Rows)
            {
                var item = row.DataBoundItem as ConfigGWChannelInterim;
                if (item == null) continue;

                var funcCode = item.FuncCode;
                switch (funcCode)
                {
                    case GatewayFuncCode.Func01:
                    case GatewayFuncCode.Func02:
                        row.Cells[colBitLength.Name].ReadOnly = false;
                        row.Cells[colEndian.Name].Style.ApplyStyle(_styleDefault);
                        row.Cells[colDataType.Name].Style.ApplyStyle(_styleDefault);
                        row.Cells[colBitLength.Name].Style.ApplyStyle(_styleEditable);
                        continue;
                }

                row.Cells[colBitLength.Name].ReadOnly = true;
                row.Cells[colEndian.Name].Style.ApplyStyle(_styleEditable);
                row.Cells[colDataType.Name].Style.ApplyStyle(_styleEditable);
                row.Cells[colBitLength.Name].Style.ApplyStyle(_styleDefault);
            }
        }

        /// <summary>
        /// Gives editor text boxes an empty context menu, so right-clicking inside an editor shows
        /// no default text menu.
        /// </summary>
        private void DvSetup_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.ContextMenuStrip = cmsEmpty;
        }
        #endregion

        #region Handlers (Base)

        private void DvBase_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        }

        /// <summary>
        /// Same tooltip rules as the channel grid. Here GetRange matches the Delay and RespTimeout
        /// columns, and the tooltip is placed relative to panel2.
        /// </summary>
        private void DvBase_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;

            var isDefault = true;

            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                if (dv.SelectedCells.Count != 1) return;

                var cell = dv[e.ColumnIndex, e.RowIndex];
                if (cell.ReadOnly == true) return;

                // update
                if (cell.OwningRow.DataBoundItem is Modbus.A2300.Config.ConfigGW == false) return;

                var parser = GetRange(cell.OwningColumn.DataPropertyName);
                if (parser == null) return;

                isDefault = false;

                var rect = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                rect.Offset(dv.Left, dv.Top);

                BizBinding.ShowToolTipWithRangeManual(panel2, rect, parser);
            }
            finally
            {
                if (isDefault == true) BizBinding.HideToolTip();
            }
        }

        /// <summary>
        /// Enum values appear as display strings and the timeout through its converter; other
        /// columns use default formatting.
        /// </summary>
        private void DvBase_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            if (dv.Rows[e.RowIndex].DataBoundItem is Modbus.A2300.Config.ConfigGW == false) return;

            object val;
            bool applied;
            applied = TryFormatGW(dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out val);
            e.Value = val;
            e.FormattingApplied = applied;
        }

        private void DvBase_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Right) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            CommonBase_CellMouseClick(dv, e);
        }

        private void DvBase_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Left) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            CommonBase_CellMouseClick(dv, e, true);
        }

        /// <summary>
        /// Same header and combo-marker painting as the channel grid, without the address remark.
        /// </summary>
        private void DvBase_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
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
            if (cell.Value != null && cell.ReadOnly && cell.Value.GetType().IsEnum) ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
        }

        /// <summary>
        /// Delay and response timeout are parsed by their range converters; other columns use the
        /// grid's parsing.
        /// </summary>
        private void DvBase_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            if (dv.Rows[e.RowIndex].DataBoundItem is Modbus.A2300.Config.ConfigGW == false) return;

            object val;
            bool applied;
            applied = TryParseGW(dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out val);
            e.Value = val;
            e.ParsingApplied = applied;
        }

        /// <summary>
        /// Base rows have no dependent fields, so an edit only marks the property and highlights
        /// the cell.
        /// </summary>
        private void DvBase_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            // update
            var cell = dv[e.ColumnIndex, e.RowIndex];
            var item = cell.OwningRow.DataBoundItem as Modbus.A2300.Config.ConfigGW;
            if (item == null) return;

            _helperBase.MarkForChanges(item, cell.OwningColumn.DataPropertyName);
            cell.Style.ApplyStyle(_styleChanged);
        }

        private void DvBase_DataSourceChanged(object sender, EventArgs e)
        {
            // do nothing.
        }

        private void DvBase_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.ContextMenuStrip = cmsEmpty;
        }
        #endregion

        #region Handlers (Popup)

        /// <summary>
        /// Skips cells being edited, null cells, and read-only cells whose value is not an enum,
        /// such as address, ID, channel and measured values. MousePosition is in screen coordinates
        /// and e.X/e.Y are relative to the cell, so subtracting them gives the cell's screen corner
        /// for the popup. The column's ReadOnly decides the branch: editable columns get the
        /// same-value popup, and read-only columns get the popup matching the value's enum type.
        /// </summary>
        private void CommonChnl_CellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick = false)
        {
            var cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode) return;
            // A read-only cell in an editable column (bit length locked by function code) still
            // passes this check when its value is not an enum; only the column check below decides
            // the popup.
            if (cell.Value == null || (cell.Value.GetType().IsEnum == false && cell.ReadOnly)) return;

            // offset.: no offset (MousePosition) (x, y)
            var val = cell.Value;
            var offset = new Rectangle(MousePosition.X - e.X, MousePosition.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);
            ReselectRow(dv, e.RowIndex, e.ColumnIndex);

            // display.
            var tt = cell.Value.GetType();
            var list = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
            if (dv.Columns[e.ColumnIndex].ReadOnly == false)
            {
                if (isDoubleClick) return;

                _menuSameValue.InnerControl.Source = list;
                _menuSameValue.InnerControl.Value = cell.FormattedValue;
                _menuSameValue.InnerControl.ValueTitle = dv.Columns[e.ColumnIndex].HeaderText;
                _menuSameValue.Show(offset);
            }
            else if (tt == typeof(EnableState))
            {
                _menuValidity.InnerControl.Source = list;
                _menuValidity.InnerControl.Value = (EnableState)val;
                _menuValidity.Show(offset);
            }
            else if (tt == typeof(GatewayFuncCode))
            {
                _menuFuncCode.InnerControl.Source = list;
                _menuFuncCode.InnerControl.Value = (GatewayFuncCode)val;
                _menuFuncCode.Show(offset);
            }
            else if (tt == typeof(GatewayEndianType))
            {
                _menuEndianType.InnerControl.Source = list;
                _menuEndianType.InnerControl.Value = (GatewayEndianType)val;
                _menuEndianType.Show(offset);
            }
            else if (tt == typeof(GatewayDataType))
            {
                _menuDataType.InnerControl.Source = list;
                _menuDataType.InnerControl.Value = (GatewayDataType)val;
                _menuDataType.Show(offset);
            }
        }

        /// <summary>
        /// Same flow as the channel version, with the base grid's enum popups.
        /// </summary>
        private void CommonBase_CellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick = false)
        {
            var cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode) return;
            if (cell.Value == null || (cell.Value.GetType().IsEnum == false && cell.ReadOnly)) return;

            // offset.: no offset (MousePosition) (x, y)
            var val = cell.Value;
            var offset = new Rectangle(MousePosition.X - e.X, MousePosition.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);
            ReselectRow(dv, e.RowIndex, e.ColumnIndex);

            // display.
            var tt = val.GetType();
            var list = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
            if (dv.Columns[e.ColumnIndex].ReadOnly == false)
            {
                if (isDoubleClick) return;

                _menuSameValue.InnerControl.Source = list;
                _menuSameValue.InnerControl.Value = cell.FormattedValue;
                _menuSameValue.InnerControl.ValueTitle = dv.Columns[e.ColumnIndex].HeaderText;
                _menuSameValue.Show(offset);
            }
            else if (tt == typeof(Modbus.A2300.Config.GatewayBaudRate))
            {
                _menuBaudRate.InnerControl.Source = list;
                _menuBaudRate.InnerControl.Value = (Modbus.A2300.Config.GatewayBaudRate)val;
                _menuBaudRate.Show(offset);
            }
            else if (tt == typeof(Modbus.A2300.Config.GatewayParity))
            {
                _menuParity.InnerControl.Source = list;
                _menuParity.InnerControl.Value = (Modbus.A2300.Config.GatewayParity)val;
                _menuParity.Show(offset);
            }
            else if (tt == typeof(Modbus.A2300.Config.GatewayDataBits))
            {
                _menuDataBits.InnerControl.Source = list;
                _menuDataBits.InnerControl.Value = (Modbus.A2300.Config.GatewayDataBits)val;
                _menuDataBits.Show(offset);
            }
            else if (tt == typeof(Modbus.A2300.Config.GatewayStopBits))
            {
                _menuStopBits.InnerControl.Source = list;
                _menuStopBits.InnerControl.Value = (Modbus.A2300.Config.GatewayStopBits)val;
                _menuStopBits.Show(offset);
            }
        }
        #endregion

        #region Handlers (Polling)

        /// <summary>
        /// Polling can be switched on and off at any time; the timer interval comes from the
        /// designer (1000 ms).
        /// </summary>
        private void CbAutoRefresh_CheckedChanged(object sender, EventArgs e)
        {
            timUpdate.Enabled = cbAutoRefresh.Checked;
        }

        private void TimUpdate_Tick(object sender, EventArgs e)
        {
            RefreshManyMeasurement();
        }
        #endregion

        #region Static Methods (Helper)

        /// <summary>
        /// If the clicked cell is outside the selection, it becomes the only selected and current
        /// cell. Otherwise the selection keeps only cells in the clicked column whose value passes
        /// IfEqual, so a popup never writes into other columns. For example, selecting Device ID
        /// and Func Code cells and right-clicking a Func Code cell drops the Device ID cells.
        /// </summary>
        private static void ReselectRow(DataGridView dv, int rowIndex, int columnIndex)
        {
            var cell = dv[columnIndex, rowIndex];
            var isContains = dv.SelectedCells.Contains(cell);
            if (isContains == false)
            {
                // not contains
                dv.ClearSelection();
                dv.CurrentCell = cell;
                cell.Selected = true;
                return;
            }

            var cells = dv.SelectedCells;
            dv.ClearSelection();

            foreach (DataGridViewCell c in cells)
                c.Selected = c.ColumnIndex == columnIndex && IfEqual(cell.Value, c.Value);
        }

        /// <summary>
        /// Compares runtime types only, not values: 3 and 5 of the same type count as equal. Two
        /// nulls are equal and one null is not.
        /// </summary>
        private static bool IfEqual(object a, object b)
        {
            if (a == null && b == null) return true;
            if (a == null || b == null) return false;

            return a.GetType() == b.GetType();
        }

        /// <summary>
        /// Request addresses accept decimal or "0x"-prefixed hex. A failed parse leaves 0, which is
        /// then clamped to the minimum. The range is 0..0xFFFF, or 1..0x10000 with Base 1, and Base
        /// 1 subtracts one, so the stored value is always 0-based. For example, "0x10" with Base 1
        /// stores 15, "0" with Base 1 stores 0, and "70000" with Base 0 stores 65535. Returning
        /// false leaves the value to the grid's own parsing.
        /// </summary>
        private static bool TryParseChnl(string propName, bool isBaseOne, object src, out object dest)
        {
            if (propName == "DeviceID")
            {
                dest = _convDeviceID.ParseHandler(src);
                return true;
            }

            if (propName == "RequestAddress")
            {
                var addr = src.ToString().ToLower();
                var min = (uint)(isBaseOne ? 1 : 0);
                var max = (uint)(isBaseOne ? 0x10000 : 0xFFFF);

                uint result;
                if (addr.StartsWith("0x"))
                    uint.TryParse(addr.Substring("0x".Length), System.Globalization.NumberStyles.HexNumber, null, out result);
                else
                    uint.TryParse(addr, out result);

                if (result < min) result = min;
                if (result > max) result = max;

                if (isBaseOne) result -= 1;
                dest = result;
                return true;
            }

            if (propName == "BitLength" && src != null)
            {
                dest = _convBitLength.ParseHandler(src);
                return true;
            }

            dest = src;
            return false;
        }

        /// <summary>
        /// A null or undefined function code shows Func03's display string. A null endian or data
        /// type shows blank through NullValue, and an undefined one shows the default. Data type
        /// uses ToString while the others use ToDisplayString. The address adds one with Base 1 and
        /// shows 0 for a missing or non-uint value; stored 0xFFFF shows "65536", since the sum is
        /// uint.
        /// </summary>
        private static bool TryFormatChnl(string propName, bool isBaseOne, object src, out object dest)
        {
            if (propName == "FuncCode")
            {
                const GatewayFuncCode DEFAULT_ENUM = GatewayFuncCode.Func03;

                var val = src as GatewayFuncCode?;
                if (val == null) dest = DEFAULT_ENUM.ToDisplayString();
                else if (Enum.IsDefined(typeof(GatewayFuncCode), val.Value) == false) dest = DEFAULT_ENUM.ToDisplayString();
                else dest = val.Value.ToDisplayString();

                return true;
            }

            if (propName == "EndianType")
            {
                const GatewayEndianType DEFAULT_ENUM = GatewayEndianType.ByteBigWordBig;

                var val = src as GatewayEndianType?;
                if (val == null) dest = null;
                else if (Enum.IsDefined(typeof(GatewayEndianType), val.Value) == false) dest = DEFAULT_ENUM.ToDisplayString();
                else dest = val.Value.ToDisplayString();

                return true;
            }

            if (propName == "DataType")
            {
                const GatewayDataType DEFAULT_ENUM = GatewayDataType.INT16;

                var val = src as GatewayDataType?;
                if (val == null) dest = null;
                else if (Enum.IsDefined(typeof(GatewayDataType), val.Value) == false) dest = DEFAULT_ENUM.ToString();
                else dest = val.Value.ToString();

                return true;
            }

            if (propName == "RequestAddress")
            {
                var val = (src as uint?).GetValueOrDefault();
                dest = (isBaseOne ? val + 1 : val).ToString();
                return true;
            }

            dest = src;
            return false;
        }


        /// <summary>
        /// Only non-null Delay and RespTimeout values go through their converters; everything else
        /// returns false for default parsing.
        /// </summary>
        private static bool TryParseGW(string propName, object src, out object dest)
        {
            if (propName == "Delay" && src != null)
            {
                dest = _convDelay.ParseHandler(src);
                return true;
            }

            if (propName == "RespTimeout" && src != null)
            {
                dest = _convTimeout.ParseHandler(src);
                return true;
            }

            dest = src;
            return false;
        }

        /// <summary>
        /// Enum columns show their display string, falling back to 9600, Even, 8 bits or 1 stop bit
        /// when the value is null or undefined. The response timeout is formatted by its level
        /// converter, and Delay falls through to default formatting.
        /// </summary>
        private static bool TryFormatGW(string propName, object src, out object dest)
        {
            if (propName == "BaudRate")
            {
                const Modbus.A2300.Config.GatewayBaudRate DEFAULT_ENUM = Modbus.A2300.Config.GatewayBaudRate._9600;

                var val = src as Modbus.A2300.Config.GatewayBaudRate?;
                if (val == null || Enum.IsDefined(typeof(Modbus.A2300.Config.GatewayBaudRate), val.Value) == false) dest = DEFAULT_ENUM.ToDisplayString();
                else dest = val.Value.ToDisplayString();

                return true;
            }

            if (propName == "Parity")
            {
                const Modbus.A2300.Config.GatewayParity DEFAULT_ENUM = Modbus.A2300.Config.GatewayParity.Even;

                var val = src as Modbus.A2300.Config.GatewayParity?;
                if (val == null || Enum.IsDefined(typeof(Modbus.A2300.Config.GatewayParity), val.Value) == false) dest = DEFAULT_ENUM.ToDisplayString();
                else dest = val.Value.ToDisplayString();

                return true;
            }

            if (propName == "DataBits")
            {
                const Modbus.A2300.Config.GatewayDataBits DEFAULT_ENUM = Modbus.A2300.Config.GatewayDataBits._8Bits;

                var val = src as Modbus.A2300.Config.GatewayDataBits?;
                if (val == null || Enum.IsDefined(typeof(Modbus.A2300.Config.GatewayDataBits), val.Value) == false) dest = DEFAULT_ENUM.ToDisplayString();
                else dest = val.Value.ToDisplayString();

                return true;
            }

            if (propName == "StopBits")
            {
                const Modbus.A2300.Config.GatewayStopBits DEFAULT_ENUM = Modbus.A2300.Config.GatewayStopBits._1Bits;

                var val = src as Modbus.A2300.Config.GatewayStopBits?;
                if (val == null || Enum.IsDefined(typeof(Modbus.A2300.Config.GatewayStopBits), val.Value) == false) dest = DEFAULT_ENUM.ToDisplayString();
                else dest = val.Value.ToDisplayString();

                return true;
            }

            if (propName == "RespTimeout")
            {
                dest = _convTimeout.FormatHandler(src);
                return true;
            }

            dest = src;
            return false;
        }

        /// <summary>
        /// Only Delay and RespTimeout have a range, so only those cells get a range tooltip.
        /// </summary>
        private static IParseProviderRange GetRange(string propName)
        {
            if (propName == "Delay")
            {
                return _convDelay;
            }
            if (propName == "RespTimeout")
            {
                return _convTimeout;
            }

            return null;
        }

        /// <summary>
        /// Matches the helper's TryFormat signature. The config argument is ignored, since base
        /// formatting depends only on the property and value.
        /// </summary>
        private static bool TryFormatGWAlter(Modbus.A2300.Config.ConfigGW config, string propName, object srcAlter, out object dstAlter)
        {
            return TryFormatGW(propName, srcAlter, out dstAlter);
        }

        /// <summary>
        /// Instance method because it reads cbBase1, so change formatting follows the checkbox
        /// state at the time it is called.
        /// </summary>
        private bool TryFormatChnlAlter(ConfigGWChannelInterim config, string propName, object srcAlter, out object dstAlter)
        {
            return TryFormatChnl(propName, cbBase1.Checked, srcAlter, out dstAlter);
        }
        #endregion
    }
}
