/*
 * Edits the gateway setup of one A2300 device, the one whose address was last handed to
 * AssignMany. The upper grid, dvBase, lists one ConfigGW per gateway subunit, and the lower grid,
 * dvSetup, lists one InnerDisplayFlow row per expression/channel pair. RefreshMany reads
 * everything through GetLambda into _configsMaster, and FillGridView_Base and FillGridView_Expr
 * rebuild the two binding lists from it, while the timer re-reads only measured values through
 * RefreshManyMeasurement. Typed cell edits pass through the CellParsing and CellFormatting
 * handlers, which route by DataPropertyName to TryParse and TryFormat, and enum cells change only
 * through popup menus. ApplyMany saves the rows into _configsMaster and writes them with
 * SetLambda, and ClearMany nullifies settings on the device with SetClear. SetLambda and the add
 * and remove buttons read _configsMaster, _configsBase and _configsExpr, so a successful
 * RefreshMany has to fill them before they are used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;

using System.Text;

using LanvoNix.Util;
using LanvoNix.View.Handler;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Config;
using LanvoNix.Modbus.A2300.UserExpr;
using LanvoNix.Modbus.A2300.Measured;
using LanvoNix.View.Parsers;
using System.Threading;
using LanvoNix.Presentation;
using System.Threading.Tasks;

using System.Drawing;
using LanvoNix.View.A2300.Popups;
using LanvoNix.View.Borderless;

namespace LanvoNix.View.A2300.Wide.GWSetup
{
    /// <summary>
    /// The attribute keeps this control out of the designer toolbox. The public AssignMany,
    /// ApplyMany, RefreshMany and ClearMany methods sit in the interface members region below, and
    /// each of them targets the single address held in _lastAddr.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewA2300GWSetupFlow : UserControl, IPollable
    {
        #region statics

        /// <summary>
        /// The unit and format strings are passed only to _convTimeout below. They shape how the
        /// RespTimeout column of dvBase is both parsed and displayed.
        /// </summary>
        private static readonly float RESP_TIMEOUT_UNIT = 10f;
        private static readonly string RESP_TIMEOUT_FORMAT = "F0";

        /// <summary>
        /// TryParse strips this prefix from the decimal address column after lower-casing the text,
        /// so "0X1A" and "0x1A" are both read as hexadecimal 1A, which is 26.
        /// </summary>
        private const string PrefixHexadecimal = "0x";

        /// <summary>
        /// DvBase_CellFormatting shows these glyphs in colModuleChecked. Selected marks the one
        /// gateway row whose bool flag is true, and every other row shows NotSelected.
        /// </summary>
        private const string Selected = "▶";
        private const string NotSelected = "";

        /// <summary>
        /// Range converters shared by the parse helpers and by GetRange. The range each one carries
        /// is also what the CellEnter tooltip shows. Device ID is limited to 0..247, bit length to
        /// 1..16 and delay to 0..200, while _convUniqueNumber is built with no explicit bounds.
        /// </summary>
        private static readonly ProviderUshort _convDeviceID = new ProviderUshort(0, 247);
        private static readonly ProviderByte _convBitLength = new ProviderByte(1, 16);
        private static readonly ProviderUshort _convUniqueNumber = new ProviderUshort();
        private static readonly ProviderUshort _convDelay = new ProviderUshort(0, 200);
        /// <summary>
        /// _convTimeout both parses and formats the RespTimeout column of dvBase. It has bounds 2
        /// and 200 and is given RESP_TIMEOUT_UNIT and RESP_TIMEOUT_FORMAT.
        /// </summary>
        private static readonly ProviderUshortLevel _convTimeout = new ProviderUshortLevel(2, 200, RESP_TIMEOUT_UNIT, RESP_TIMEOUT_FORMAT);

        /// <summary>
        /// Cell styles shared by both grids and built once in the static constructor. The Tag of
        /// _styleIgnore is the marker that the edit, paint, selection and error-check code compares
        /// against to recognise the blanked cells of non-top rows. Changing that Tag, or giving
        /// another style the same Tag, changes which cells those paths skip.
        /// </summary>
        private static readonly DataGridViewCellStyle _styleIgnore;
        private static readonly DataGridViewCellStyle _styleMeasured;
        private static readonly DataGridViewCellStyle _styleDefault;
        private static readonly DataGridViewCellStyle _styleChanged;
        private static readonly DataGridViewCellStyle _styleEditable;
        private static readonly DataGridViewCellStyle _styleUserAdded;

        /// <summary>
        /// Converter for the Description column, used in both directions. The static constructor
        /// sets its encoding and the byte cap it applies.
        /// </summary>
        private static readonly ProviderEncoding _ppEncoding;
        #endregion

        #region fields

        /// <summary>
        /// Running sequence number shown in the status line. The completion callbacks of apply,
        /// full refresh and full reset increment it, and measurement polling does not.
        /// </summary>
        private int _count;
        /// <summary>
        /// The only device address this view works on. AssignMany stores it, and RefreshMany,
        /// ApplyMany (when it gets no list), ClearMany and measurement polling each wrap it in a
        /// one-element list.
        /// </summary>
        private string _lastAddr = string.Empty;

        /// <summary>
        /// Held while each device operation is started, while _configsBase is swapped and while the
        /// control is closed. Starting an operation and tearing the control down therefore do not
        /// overlap on the same thread of entry.
        /// </summary>
        private readonly object _syncObject = new object();

        private bool _isUserDisposable;

        /// <summary>
        /// One popup for each enum-valued column. InitializePopups creates them and hooks their
        /// Closing handlers. CommonChnl_CellMouseClick and CommonBase_CellMouseClick fill Source
        /// with the target cells and Value with the current value before showing one.
        /// </summary>
        private ContextMenu<PopupUserExprFlowType> _menuFlowType;
        private ContextMenu<PopupUserExprVolumeType> _menuVolume;
        private ContextMenu<PopupGatewayFuncCodeAlter> _menuFuncCode;
        private ContextMenu<PopupGatewayDataType> _menuDataType;
        private ContextMenu<PopupGatewayEndianType> _menuEndianType;
        private ContextMenu<PopupGatewayBaudRate> _menuBaudRate;
        private ContextMenu<PopupGatewayParity> _menuParity;
        private ContextMenu<PopupGatewayDataBits> _menuDataBits;
        private ContextMenu<PopupGatewayStopBits> _menuStopBits;

        /// <summary>
        /// _configsMaster is the full snapshot read by the last RefreshMany. Rows save into it
        /// before a write, and the add and remove buttons nullify entries in it. _configsBase and
        /// _configsExpr are the binding lists behind dvBase and dvSetup, and each full refresh
        /// replaces them with new lists.
        /// </summary>
        private InnerConfigFlow _configsMaster;
        private BindingList<ConfigGW> _configsBase;
        private BindingList<InnerDisplayFlow> _configsExpr;
        #endregion

        #region properties

        /// <summary>
        /// Whether the host may close this view. Setting it also shows or hides ubClose, whose
        /// handler removes the control from its parent panel and disposes it.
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

        #region constructors

        /// <summary>
        /// colorSelected and colorIgnore are both derived from SystemColors.Control and
        /// SystemColors.Window through HSVColorEx.BlendWith, with different third arguments.
        /// _styleIgnore uses one colour for both text and background, and likewise when selected,
        /// so the text of an ignored cell does not show.
        /// </summary>
        static ViewA2300GWSetupFlow()
        {
            var colorSelected = HSVColorEx.BlendWith(SystemColors.Control, SystemColors.Window, 40);
            var colorIgnore = HSVColorEx.BlendWith(SystemColors.Control, SystemColors.Window, 80);

            _styleIgnore = new DataGridViewCellStyle()
            {
                ForeColor = colorIgnore,
                BackColor = colorIgnore,
                SelectionForeColor = colorSelected,
                SelectionBackColor = colorSelected,
                Tag = "sample.IgnoreCell",
            };

            // Measured results are right-aligned and blue whether selected or not, which sets them
            // apart from editable values.
            _styleMeasured = new DataGridViewCellStyle(ViewConstant.StyleDefault)
            {
                ForeColor = Color.Blue,
                SelectionForeColor = Color.Blue,
                Alignment = DataGridViewContentAlignment.MiddleRight,
            };

            // The editable, changed and default styles come from ViewConstant. Giving the default
            // style an empty NullValue makes cells bound to null show blank instead of a
            // placeholder.
            _styleEditable = ViewConstant.StyleEditable;
            _styleChanged = ViewConstant.StyleChanged;
            _styleDefault = ViewConstant.StyleDefault;
            _styleDefault.NullValue = string.Empty;

            _styleUserAdded = new DataGridViewCellStyle()
            {
                ForeColor = Color.Crimson,
                SelectionForeColor = Color.Crimson,
            };

            // Description text is converted with the code page passed to Encoding.GetEncoding, and
            // MaxBytes caps its encoded length.
            _ppEncoding = new ProviderEncoding(Encoding.GetEncoding(51949)) { MaxBytes = 28 };
        }

        /// <summary>
        /// Grid styling and the popups are set up before any data arrives. The grids stay empty
        /// until a RefreshMany fills them.
        /// </summary>
        public ViewA2300GWSetupFlow()
        {
            InitializeComponent();

            InitializeGridView_Base();
            InitializeGridView_Expr();
            InitializePopups();

            // The designer checks cbAutoRefresh, so polling starts at once. Each tick returns
            // early until a full refresh has set _configsMaster.
            timUpdate.Enabled = cbAutoRefresh.Checked;

            if (System.Diagnostics.Debugger.IsAttached)
                new WatchableHelperMark<InnerDisplayFlow>()
                {
                    DiffType = WatchableDiffType.Different,
                };
        }
        #endregion

        #region initializes/initializer

        /// <summary>
        /// Styles dvBase. Delay and response timeout are typed into, while baud rate, parity and
        /// stop bits are read-only and change only through popups. colModuleChecked is read-only
        /// and is set in code by clicks and by each rebind.
        /// </summary>
        private void InitializeGridView_Base()
        {
            var fontHeader = new Font(dvSetup.Font.FontFamily, 8f);

            dvBase.InitializeForDefault(DataGridViewContentAlignment.MiddleRight, DataGridViewTriState.True);

            dvBase.DefaultCellStyle.ApplyStyle(_styleDefault);

            dvBase.EnableHeadersVisualStyles = false;
            dvBase.AutoGenerateColumns = false;

            dvBase.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvBase.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;

            colModuleChecked.HeaderCell.Style.Font = fontHeader;
            colBaudRate.HeaderCell.Style.Font = fontHeader;
            colParity.HeaderCell.Style.Font = fontHeader;
            colStopBits.HeaderCell.Style.Font = fontHeader;
            colDelay.HeaderCell.Style.Font = fontHeader;
            colProtocol.HeaderCell.Style.Font = fontHeader;

            // The editable style applied to these columns carries the Tag that
            // DvBase_CellValueChanged checks before it marks an edited cell as changed.
            colModuleChecked.DefaultCellStyle.ApplyStyle(_styleDefault);
            colBaudRate.DefaultCellStyle.ApplyStyle(_styleEditable);
            colParity.DefaultCellStyle.ApplyStyle(_styleEditable);
            colStopBits.DefaultCellStyle.ApplyStyle(_styleEditable);
            colDelay.DefaultCellStyle.ApplyStyle(_styleEditable);
            colProtocol.DefaultCellStyle.ApplyStyle(_styleEditable);

            colModuleChecked.ReadOnly = true;
            colBaudRate.ReadOnly = true;
            colParity.ReadOnly = true;
            colStopBits.ReadOnly = true;

            colModuleChecked.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colSubunitID2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colBaudRate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colParity.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colStopBits.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            colModuleChecked.DefaultCellStyle.ForeColor = SystemColors.ControlText;
            colModuleChecked.DefaultCellStyle.SelectionForeColor = SystemColors.ControlText;
        }

        /// <summary>
        /// Styles dvSetup, splitting its columns three ways. _styleDefault goes on selection,
        /// index, gateway, checkbox and tag columns, _styleEditable on values the user may change
        /// by typing or through a popup, and _styleMeasured on live results that the timer
        /// repaints.
        /// </summary>
        private void InitializeGridView_Expr()
        {
            dvSetup.InitializeForDefault(DataGridViewContentAlignment.MiddleCenter, DataGridViewTriState.True);
            dvSetup.AutoGenerateColumns = false;

            var fontHeader = new Font(dvSetup.Font.FontFamily, 8f);

            colSelected.HeaderCell.Style.Font = fontHeader;
            colIndex.HeaderCell.Style.Font = fontHeader;
            colGWModuleID.HeaderCell.Style.Font = fontHeader;
            colDeviceID.HeaderCell.Style.Font = fontHeader;
            colFlowType.HeaderCell.Style.Font = fontHeader;
            colUniqueID.HeaderCell.Style.Font = fontHeader;
            colResultValue.HeaderCell.Style.Font = fontHeader;
            colVolumeDevice.HeaderCell.Style.Font = fontHeader;
            colDesc.HeaderCell.Style.Font = fontHeader;
            colExprRaw.HeaderCell.Style.Font = fontHeader;
            colVolumeFinal.HeaderCell.Style.Font = fontHeader;
            colChecked.HeaderCell.Style.Font = fontHeader;
            colFuncCode.HeaderCell.Style.Font = fontHeader;
            colReqAddr.HeaderCell.Style.Font = fontHeader;
            colReqAddrHex.HeaderCell.Style.Font = fontHeader;
            colDataType.HeaderCell.Style.Font = fontHeader;
            colEndian.HeaderCell.Style.Font = fontHeader;
            colTag.HeaderCell.Style.Font = fontHeader;
            colResultGather.HeaderCell.Style.Font = fontHeader;
            colResultHex.HeaderCell.Style.Font = fontHeader;

            colSelected.DefaultCellStyle.ApplyStyle(_styleDefault);
            colIndex.DefaultCellStyle.ApplyStyle(_styleDefault);
            colGWModuleID.DefaultCellStyle.ApplyStyle(_styleDefault);
            colDeviceID.DefaultCellStyle.ApplyStyle(_styleEditable);
            colFlowType.DefaultCellStyle.ApplyStyle(_styleEditable);
            colUniqueID.DefaultCellStyle.ApplyStyle(_styleEditable);
            colResultValue.DefaultCellStyle.ApplyStyle(_styleMeasured);
            colVolumeDevice.DefaultCellStyle.ApplyStyle(_styleEditable);
            colDesc.DefaultCellStyle.ApplyStyle(_styleEditable);
            colExprRaw.DefaultCellStyle.ApplyStyle(_styleEditable);
            colVolumeFinal.DefaultCellStyle.ApplyStyle(_styleEditable);
            colChecked.DefaultCellStyle.ApplyStyle(_styleDefault);
            colFuncCode.DefaultCellStyle.ApplyStyle(_styleEditable);
            colReqAddr.DefaultCellStyle.ApplyStyle(_styleEditable);
            colReqAddrHex.DefaultCellStyle.ApplyStyle(_styleEditable);
            colDataType.DefaultCellStyle.ApplyStyle(_styleEditable);
            colEndian.DefaultCellStyle.ApplyStyle(_styleEditable);
            colTag.DefaultCellStyle.ApplyStyle(_styleDefault);
            colResultGather.DefaultCellStyle.ApplyStyle(_styleMeasured);
            colResultHex.DefaultCellStyle.ApplyStyle(_styleMeasured);

            // ReadOnly stops typing only. DvSetup_CellMouseClick still flips colSelected and
            // colChecked, and popups still write into enum columns that the designer marks
            // read-only.
            colSelected.ReadOnly = true;
            colIndex.ReadOnly = true;
            colGWModuleID.ReadOnly = true;
            colResultValue.ReadOnly = true;
            colChecked.ReadOnly = true;
            colTag.ReadOnly = true;
            colResultGather.ReadOnly = true;
            colResultHex.ReadOnly = true;

            // Both address columns are right-aligned like numbers. The hex result column is
            // centred.
            colReqAddr.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colReqAddrHex.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colResultHex.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // The description column uses the smaller header font, so longer text fits its
            // 130-pixel width.
            colDesc.DefaultCellStyle.Font = fontHeader;
        }

        /// <summary>
        /// Creates the five expression-grid popups and the four gateway-grid popups. Each Closing
        /// handler copies the chosen value into every cell stored in its popup's Source, so one
        /// pick can change several selected cells at once.
        /// </summary>
        private void InitializePopups()
        {
            _menuFlowType = new ContextMenu<PopupUserExprFlowType>();
            _menuVolume = new ContextMenu<PopupUserExprVolumeType>();
            _menuFuncCode = new ContextMenu<PopupGatewayFuncCodeAlter>();
            _menuDataType = new ContextMenu<PopupGatewayDataType>();
            _menuEndianType = new ContextMenu<PopupGatewayEndianType>();

            _menuFlowType.Closing += MenuFlowType_Closing;
            _menuVolume.Closing += MenuVolume_Closing;
            _menuFuncCode.Closing += MenuFuncCode_Closing;
            _menuDataType.Closing += MenuDataType_Closing;
            _menuEndianType.Closing += MenuEndianType_Closing;

            _menuBaudRate = new ContextMenu<PopupGatewayBaudRate>();
            _menuParity = new ContextMenu<PopupGatewayParity>();
            _menuDataBits = new ContextMenu<PopupGatewayDataBits>();
            _menuStopBits = new ContextMenu<PopupGatewayStopBits>();

            _menuBaudRate.Closing += MenuBaudRate_Closing;
            _menuParity.Closing += MenuParity_Closing;
            _menuDataBits.Closing += MenuDataBits_Closing;
            _menuStopBits.Closing += MenuStopBits_Closing;
        }
        #endregion

        #region overrides

        /// <summary>
        /// Columns are bound to properties by name here, not in the designer. TryParse, TryFormat,
        /// GetRange and the CellValueChanged handlers match on these same DataPropertyName strings,
        /// so renaming one here needs the same change there. colModuleChecked stays unbound.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            colSubunitID2.DataPropertyName = "SubunitID";
            colBaudRate.DataPropertyName = "BaudRate";
            colParity.DataPropertyName = "Parity";
            colStopBits.DataPropertyName = "StopBits";
            colDelay.DataPropertyName = "Delay";
            colProtocol.DataPropertyName = "RespTimeout";

            // colSelected binds the expression-level check used by Add Channel and Remove Device.
            // colChecked binds the channel-level check used by Remove Channel.
            colSelected.DataPropertyName = "ExprChecked";
            colIndex.DataPropertyName = "ExprIndex";
            colGWModuleID.DataPropertyName = "GWModuleID";
            colDeviceID.DataPropertyName = "ModbusDevID";
            colFlowType.DataPropertyName = "FlowType";
            colUniqueID.DataPropertyName = "UniqueNumber";
            colResultValue.DataPropertyName = "ResultIntegrate";
            colVolumeDevice.DataPropertyName = "VolumeIntegrate";
            colDesc.DataPropertyName = "Description";
            colExprRaw.DataPropertyName = "Expression";
            colVolumeFinal.DataPropertyName = "VolumeGather";
            colChecked.DataPropertyName = "ChnlChecked";
            colFuncCode.DataPropertyName = "FuncCode";
            colReqAddr.DataPropertyName = "RequestAddress";
            colReqAddrHex.DataPropertyName = "RequestAddressHex";
            colDataType.DataPropertyName = "DataType";
            colEndian.DataPropertyName = "EndianType";
            colTag.DataPropertyName = "ChannelID";
            colResultGather.DataPropertyName = "ResultGather";
            colResultHex.DataPropertyName = "ResultGatherWithHex";

            // cbBase1 starts unchecked, so address columns first show and accept zero-based
            // addresses.
            cbBase1.Checked = false;

            base.OnLoad(e);
        }

        /// <summary>
        /// Disposes the designer components container before the base class cleans up the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }
        #endregion

        #region interface members

        /// <summary>
        /// Only singleAddress is used. If it equals the stored address, the method returns false
        /// and changes nothing. Otherwise it stores the address and shows it, and a null address is
        /// stored as null but shown as empty text.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (singleAddress == _lastAddr)
                return false;

            _lastAddr = singleAddress;
            usCurrIPAddr.Text = singleAddress ?? string.Empty;

            return true;
        }

        /// <summary>
        /// Writes the current edits to the given addresses, or to _lastAddr alone when none are
        /// given. A failure opens PanelRetryAlter, and a Yes calls this method again with only
        /// result.Fail. A fully successful batch waits one second and then rereads everything
        /// through RefreshMany.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            var addrs = ipAddrApply ?? new List<string>() { _lastAddr };

            lock (_syncObject)
            {
                // RunSynchronously runs the task on the calling thread, so the buttons are
                // disabled before the batch starts.
                new Task(() =>
                {
                    usClear.Enabled = false;
                    usApply.Enabled = false;
                    userLoading.Enabled = true;
                }).RunSynchronously();

                WatchableHandler
                    .From(AccuraType.A2300)
                    .Apply(addrs, SetLambda, (ts, result, isChanged) =>
                    {
                        // Status line text, for example "Apply | #3 | ... | 120 ms": the sequence
                        // number, the local time of day and the elapsed milliseconds of the batch.
                        usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                        usClear.Enabled = true;
                        usApply.Enabled = true;
                        usApply.Focus();
                        userLoading.Enabled = false;

                        // When any address failed, this callback returns after the dialog and does
                        // not refresh, whatever the answer.
                        if (result.Fail.Count > 0)
                        {
                            var form = new FormPopupBox()
                            {
                                Ctrl = new PanelRetryAlter() { BatchResult = result },
                                StartPosition = FormStartPosition.CenterParent,
                            };

                            if (form.ShowDialog() == DialogResult.Yes)
                                ApplyMany(result.Fail);

                            return;
                        }

                        // Pauses 1000 ms inside the callback before the reread, so the refresh
                        // starts at least a second after the write completed.
                        Thread.Sleep(1000);

                        RefreshMany();
                    });
            }
        }

        /// <summary>
        /// Rereads the full configuration of _lastAddr and rebuilds both grids. The finally block
        /// runs even when filling throws, and it enables ubAddDevice only if at least one gateway
        /// was read and ubUpdateVolume only if there is at least one expression row. ubAddChannel
        /// and ubRemoveChannel stay disabled until a checkbox click in DvSetup_CellMouseClick
        /// enables them again.
        /// </summary>
        public void RefreshMany()
        {
            var addrs = Enumerable.Repeat(_lastAddr, 1).ToList();

            lock (_syncObject)
            {
                new Task(() =>
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true;

                    ubAddChannel.Enabled = false;
                    ubRemoveChannel.Enabled = false;
                    ubAddDevice.Enabled = false;
                    ubRemoveChannel.Enabled = false;
                    ubUpdateVolume.Enabled = false;
                    ubShowAnnotation.Enabled = false;
                    cbBase1.Enabled = false;

                }).RunSynchronously();

                WatchableHandler
                    .From(AccuraType.A2300)
                    .Refresh(addrs, GetLambda, (ts, list) =>
                    {
                        try
                        {
                            // Only the first result is used, because addrs holds a single address.
                            // A null or empty list makes the fill calls throw into the empty
                            // catch, so the old grid contents stay visible.
                            _configsMaster = list?[0];
                            FillGridView_Base(_configsMaster);
                            FillGridView_Expr(_configsMaster);
                            AdjustInnerHeight();
                        }
                        catch
                        {
                        }
                        finally
                        {
                            // Status text comes first, then the controls are restored. Focus moves
                            // to the refresh button.
                            usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                            usReset.Enabled = true;
                            usReset.Focus();
                            userLoading.Visible = false;

                            ubAddDevice.Enabled = _configsMaster != null && _configsMaster.ListBase != null && _configsMaster.ListBase.Count > 0;
                            ubUpdateVolume.Enabled = _configsExpr != null && _configsExpr.Count > 0;

                            ubShowAnnotation.Enabled = true;
                            cbBase1.Enabled = true;
                        }

                    }, serialExecution: true);
            }
        }

        /// <summary>
        /// Same flow as ApplyMany, but it writes through SetClear. On failure a Yes reruns the
        /// whole clear on _lastAddr, not just the failed list. Success waits one second and then
        /// rereads.
        /// </summary>
        public void ClearMany()
        {
            var addrs = Enumerable.Repeat(_lastAddr, 1).ToList();

            lock (_syncObject)
            {
                new Task(() =>
                {
                    usApply.Enabled = false;
                    usClear.Enabled = false;
                    userLoading.Enabled = true;
                }).RunSynchronously();

                WatchableHandler
                    .From(AccuraType.A2300)
                    .Apply(addrs, SetClear, (ts, result, isChanged) =>
                    {
                        // "Full Reset" marks this completion in the same status format that apply
                        // and refresh use.
                        usBottom.Text = string.Format("Full Reset | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                        usApply.Enabled = true;
                        usClear.Enabled = true;
                        usClear.Focus();
                        userLoading.Enabled = false;

                        if (result.Fail.Count > 0)
                        {
                            var form = new FormPopupBox()
                            {
                                Ctrl = new PanelRetryAlter() { BatchResult = result },
                                StartPosition = FormStartPosition.CenterParent,
                            };

                            if (form.ShowDialog() == DialogResult.Yes)
                                ClearMany();

                            return;
                        }

                        Thread.Sleep(1000);

                        RefreshMany();
                    });
            }
        }

        /// <summary>
        /// Light refresh driven by the timer. It reads only measured values, copies them into
        /// _configsMaster, lets each row recompute its displayed results and repaints just the
        /// three result columns, so the rows and any edits in progress are not rebuilt. Exceptions
        /// are swallowed, so a failed poll leaves the last values showing.
        /// </summary>
        private void RefreshManyMeasurement()
        {
            var addrs = Enumerable.Repeat(_lastAddr, 1).ToList();

            lock (_syncObject)
            {
                WatchableHandler
                    .From(AccuraType.A2300)
                    .Refresh(addrs, GetLambdaMeasurement, (ts, list) =>
                    {
                        try
                        {
                            // No full snapshot yet, so there is nothing to merge the measurements
                            // into.
                            if (_configsMaster == null)
                                return;

                            if (list == null || !(list.Count > 0))
                                return;

                            // Only the two measured lists are replaced. The configuration lists
                            // read by the last full refresh stay in place.
                            _configsMaster.MeasuredExpr = list[0].MeasuredExpr;
                            _configsMaster.MeasuredChnl = list[0].MeasuredChnl;

                            foreach (var itemFlow in _configsExpr)
                            {
                                itemFlow.UpdateMeasurement(_configsMaster);
                            }

                            // Invalidating just the result columns forces them through
                            // CellFormatting again without touching the editable cells.
                            dvSetup.InvalidateColumn(colResultGather.Index);
                            dvSetup.InvalidateColumn(colResultValue.Index);
                            dvSetup.InvalidateColumn(colResultHex.Index);
                        }
                        catch
                        {
                        }

                    }, serialExecution: true);
            }
        }
        #endregion

        #region lambda functions

        /// <summary>
        /// Reads one device's whole gateway configuration. Gateway IDs are the sorted union of IDs
        /// used by expression pairs (orderA) and of subunits whose product type is GW (orderB). For
        /// example, orderA {2,1} and orderB {3,2} give 1,2,3. For each ID, its channel list and a
        /// ConfigGW are gathered, and null results are skipped.
        /// </summary>
        private InnerConfigFlow GetLambda(ModbusTcpClient d)
        {
            var dev = (A2300Device)d;

            var annoGlobal = dev.GetAnnotationGlobal();
            var exprAlter = dev.GetUserExprAlterList();
            var measuredExpr = dev.GetMeasuredUserExprList();
            var measuredChnl = dev.GetMeasuredDataGWChannels();

            // orderA covers gateways that expressions refer to even when they are not among the GW
            // subunits. orderB covers GW subunits that have no expression yet.
            var orderA = exprAlter.SelectMany(f => f.GetListPair()).Select(f => f.GWModuleID).Distinct().OrderBy(f => f).ToList();
            var orderB = dev.GetSubunitStateInfoList().Where(f => SubunitTypeTranslater.GetProductType(f.UnitType) == ManagedSubunitType.GW).Select(f => f.UnitID).Distinct().ToList();
            // Concat, Distinct and OrderBy list each gateway once, in ascending order, which also
            // orders the channels and bases collected below.
            var hashset = orderA.Concat(orderB).Distinct().OrderBy(f => f).ToList();

            var chnls = new List<ConfigGWChannel>();
            var bases = new List<ConfigGW>();

            foreach (var item in hashset)
            {
                var lstChnl = dev.GetConfigGWChannelList(item);
                if (lstChnl != null)
                    chnls.AddRange(lstChnl);

                var objBase = dev.MakeConfigGW(item);
                if (objBase != null)
                    bases.Add(objBase);
            }

            // Measured lists and the global annotation are read in the same pass, so one snapshot
            // holds both the configuration and its current readings.
            return new InnerConfigFlow()
            {
                ListExpr = exprAlter,
                ListBase = bases,
                ListChnl = chnls,

                MeasuredExpr = measuredExpr,
                MeasuredChnl = measuredChnl,

                AnnotationGlobal = annoGlobal,
            };
        }

        /// <summary>
        /// Reads only the two measured lists for polling. RefreshManyMeasurement uses these two
        /// properties of the first result.
        /// </summary>
        private InnerMeasureFlow GetLambdaMeasurement(ModbusTcpClient d)
        {
            var dev = (A2300Device)d;

            return new InnerMeasureFlow()
            {
                MeasuredExpr = dev.GetMeasuredUserExprList(),
                MeasuredChnl = dev.GetMeasuredDataGWChannels(),
            };
        }

        /// <summary>
        /// Write path run for each target device. Every grid row first saves into _configsMaster
        /// and UpdateGlobal runs. After both unlock calls the device receives, in order, the base
        /// settings of each gateway, one channel list per gateway, every expression and finally the
        /// global annotation.
        /// </summary>
        private void SetLambda(ModbusTcpClient d)
        {
            foreach (var item in _configsExpr)
                item.TrySaveTo(_configsMaster);

            // Groups channels by gateway, with each group sorted by ChannelID. For example, (gw 2,
            // ch 5), (gw 1, ch 3) and (gw 2, ch 1) give group 2 with [1,5] and then group 1 with
            // [3]. Groups keep the order in which their gateways first appear.
            var lsChnl = _configsMaster.ListChnl
                .GroupBy(f => f.SubunitID, (f, g) => new { SubunitID = f, Configs = g.OrderBy(h => h.ChannelID).ToList() })
                .ToList();

            _configsMaster.UpdateGlobal();


            var dev = (A2300Device)d;
            // Both unlock calls come before every Set call in this method.
            dev.UnlockControl();
            dev.UnlockSetup();

            // Writes from _configsBase, the list bound to dvBase, so the delay and timeout values
            // edited in that grid are the ones sent.
            foreach (var item in _configsBase)
                dev.SetConfigGW(item.SubunitID, item);

            foreach (var item in lsChnl)
                dev.SetConfigGWChannel(item.SubunitID, item.Configs);

            // Every expression in the master is written, including those that Remove Device or
            // Remove Channel nullified.
            foreach (var item in _configsMaster.ListExpr)
                dev.SetUserExprAlter(item);

            dev.SetAnnotationGlobal(_configsMaster.AnnotationGlobal);

        }

        /// <summary>
        /// Clears from values read fresh from the device, not from the grids. Every expression is
        /// nullified and written back, then every channel list of each GW-type subunit, and finally
        /// an empty AnnotationGlobal. Base gateway settings such as baud rate and delay are not
        /// written.
        /// </summary>
        private void SetClear(ModbusTcpClient d)
        {
            var dev = (A2300Device)d;

            dev.UnlockControl();
            dev.UnlockSetup();

            var exprAlter = dev.GetUserExprAlterList();
            foreach (var item in exprAlter)
            {
                item.Nullify();
                dev.SetUserExprAlter(item);
            }

            // Only GW-type subunits are visited here. Gateways known only from expressions, unlike
            // GetLambda's orderA, get no channel reset.
            var orderB = dev.GetSubunitStateInfoList()
                .Where(f => SubunitTypeTranslater.GetProductType(f.UnitType) == ManagedSubunitType.GW)
                .Select(f => f.UnitID)
                .Distinct()
                .ToList();

            foreach (var unit in orderB)
            {
                var lstChnl = dev.GetConfigGWChannelList(unit);

                foreach (var item in lstChnl)
                    item.Nullify();

                dev.SetConfigGWChannel(unit, lstChnl);
            }

            dev.SetAnnotationGlobal(new AnnotationGlobal());
        }
        #endregion

        #region main control functions

        /// <summary>
        /// Rebuilds dvBase from the non-null gateways, sorted by SubunitID, and keeps the scroll
        /// position. Assigning DataSource raises DvBase_DataSourceChanged, which marks the first
        /// row as the chosen gateway.
        /// </summary>
        private void FillGridView_Base(InnerConfigFlow data)
        {
            var bases = data.ListBase.Where(f => f != null).OrderBy(f => f.SubunitID).ToList();

            var scrollRowIdx = dvBase.FirstDisplayedScrollingRowIndex;

            lock (_syncObject)
            {
                _configsBase = new BindingList<ConfigGW>(bases);

                dvBase.DataSource = _configsBase;
                dvBase.ClearSelection();
            }

            // The saved index can be -1 or past the end of the new rows, and the setter then
            // throws. The empty catch just gives up restoring the scroll position.
            try
            {
                dvBase.FirstDisplayedScrollingRowIndex = scrollRowIdx;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds one InnerDisplayFlow for each distinct pair and drops pairs the master cannot
        /// load. Each row is linked to every channel of its expression index, sorted. Rows are then
        /// ordered by ExprIndex, and the sort is stable, so rows of one index keep their pair
        /// order. For example, pairs (1,T3), (1,T1) and (2,T2) give two index-1 rows linked to
        /// [1,3] and one index-2 row linked to [2].
        /// </summary>
        private void FillGridView_Expr(InnerConfigFlow data)
        {
            var pairs = data.GetListPair().Distinct().ToList();

            var exprs = pairs
                .Select(pair =>
                {
                    var res = new InnerDisplayFlow(pair);
                    // A pair whose data cannot be loaded returns null here and is filtered out
                    // below.
                    if (!res.TryLoadFrom(data))
                        return null;

                    var groups = pairs.Where(f => f.ExprIndex == pair.ExprIndex).Select(f => f.ChannelID).OrderBy(f => f).ToList();
                    res.UpdateLinkedChannels(groups);

                    // ExpressionLastText starts as the stored bytes rendered for this gateway.
                    // TryFormatExpression then shows that text and reparses it, so it does not
                    // render the bytes again.
                    res.ExpressionLastText = res.Expression.ToExpressionString(res.GWModuleID);

                    res.UpdateMeasurement(data);

                    return res;
                })
                .Where(f => f != null)
                .OrderBy(f => f.ExprIndex)
                .ToList();

            // Assigning DataSource raises RowsAdded. DvSetup_RowsAdded then reparses expressions,
            // blanks the expression-level cells of non-top rows and reruns the duplicate check.
            var scrollRowIdx = dvSetup.FirstDisplayedScrollingRowIndex;

            _configsExpr = new BindingList<InnerDisplayFlow>(exprs);
            dvSetup.DataSource = _configsExpr;
            dvSetup.ClearSelection();

            try
            {
                dvSetup.FirstDisplayedScrollingRowIndex = scrollRowIdx;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sizes the fixed top pane to fit dvBase exactly: title height, header height and 3, plus
        /// the summed row heights but at least one template row. For example, a 19 px title, a 30
        /// px header and two 25 px rows give 19+30+3+50 = 102. With no rows the 25 px template
        /// height gives 77.
        /// </summary>
        private void AdjustInnerHeight()
        {
            var hTop = usTitleGW.Height
                + dvBase.ColumnHeadersHeight
                + 3;
            
            var hRows = dvBase.Rows.OfType<DataGridViewRow>().Sum(f => f.Height);
            if (hRows < dvBase.RowTemplate.Height)
                hRows = dvBase.RowTemplate.Height;

            scMain.SplitterDistance = hTop + hRows;
        }

        /// <summary>
        /// Reports whether any cell in the grid shows error text. Cells carrying the ignore-style
        /// Tag are skipped, so blanked cells never count. A null or disposed grid counts as having
        /// errors, which keeps Apply disabled.
        /// </summary>
        private static bool HasErrorText(DataGridView dv)
        {
            if (dv == null)
                return true;
            if (dv.IsDisposed)
                return true;

            // Check if any row/cell has error text.
            foreach (DataGridViewRow row in dv.Rows)
            {
                foreach (DataGridViewCell item in row.Cells)
                {
                    if (Equals(item.InheritedStyle.Tag, _styleIgnore.Tag))
                        continue;

                    if (!string.IsNullOrWhiteSpace(item.ErrorText))
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Shapes the selection a popup will act on. If the clicked cell is not selected, the
        /// selection collapses to that cell and it becomes current. If it is selected, the
        /// selection is narrowed to selected cells in the same column that are not ignored. A popup
        /// value therefore never lands in another column or in a blanked cell.
        /// </summary>
        private static void ReselectRow(DataGridView dv, int rowIndex, int columnIndex)
        {
            var selectedCell = dv[columnIndex, rowIndex];
            var hasSelected = dv.SelectedCells.Contains(selectedCell);

            if (!hasSelected)
            {
                dv.ClearSelection();

                dv.CurrentCell = selectedCell;
                selectedCell.Selected = true;
            }
            else
            {
                var selected = dv.SelectedCells;
                dv.ClearSelection();

                foreach (DataGridViewCell cell in selected)
                    cell.Selected = cell.ColumnIndex == columnIndex
                        && !Equals(cell.InheritedStyle.Tag, _styleIgnore.Tag);
            }
        }

        #region multi-setup grid parser

        /// <summary>
        /// Turns typed text into a property value, chosen by DataPropertyName. A true result sets
        /// ParsingApplied, so the grid stores dest. Properties not listed return false with src
        /// unchanged, and the grid's own parsing then runs.
        /// </summary>
        private bool TryParse(InnerDisplayFlow config, string propName, bool isBaseOne, object src, out object dest)
        {
            if (propName == "ModbusDevID")
            {
                dest = _convDeviceID.ParseHandler(src);
                return true;
            }

            // The decimal column also accepts a 0x prefix. For example, "0x10" is read as 16, and
            // with base-one display it is stored as 15.
            if (propName == "RequestAddress")
            {
                var isHex = false;

                var str = src.ToString().ToLower();
                if (str.StartsWith(PrefixHexadecimal))
                {
                    isHex = true;
                    str = str.Substring(PrefixHexadecimal.Length);
                }

                uint value;
                var suc = TryParseAddress(isBaseOne, str, isHex, out value);

                dest = value;
                return suc;
            }

            // The hex column is always read as hexadecimal with no prefix. For example, "ff" gives
            // 255, which is stored as 254 when base-one is on.
            if (propName == "RequestAddressHex")
            {
                var str = src.ToString().ToLower();

                uint value;
                var suc = TryParseAddress(isBaseOne, str, isHexNumber: true, dest: out value);

                dest = value;
                return suc;
            }

            // Bit length is parsed only when a value is present. Null falls through to the default
            // return.
            if (propName == "BitLength" && src != null)
            {
                dest = _convBitLength.ParseHandler(src);
                return true;
            }

            if (propName == "Description")
            {
                dest = _ppEncoding.ParseHandler(src);
                return true;
            }

            // An expression cell always reports success, even when the text does not compile. The
            // error travels through config.ExpressionErrorMessage, which DvSetup_CellValueChanged
            // copies into the cell's ErrorText.
            if (propName == "Expression")
            {
                byte[] value;
                var suc = TryParseExpression(config, src as string, out value);

                dest = value;
                return suc;
            }

            if (propName == "UniqueNumber")
            {
                dest = _convUniqueNumber.ParseHandler(src);
                return true;
            }

            dest = src;
            return false;
        }

        /// <summary>
        /// Turns bound values into display text. Volume and function-code cells show a fixed
        /// default both for null and for values that are not defined enum members. Endian and
        /// data-type cells show blank for null and the default only for undefined values. Data type
        /// is shown by its enum name, while the other enums use ToDisplayString.
        /// </summary>
        private bool TryFormat(InnerDisplayFlow config, string propName, bool isBaseOne, object src, out object dest)
        {
            if (propName == "VolumeIntegrate" || propName == "VolumeGather")
            {
                var defValue = UserExprVolumeType.Millilitre;

                var val = src as UserExprVolumeType?;

                if (!val.HasValue)
                    dest = defValue.ToDisplayString();

                else if (!Enum.IsDefined(typeof(UserExprVolumeType), val.Value))
                    dest = defValue.ToDisplayString();

                else
                    dest = val.Value.ToDisplayString();

                return true;
            }

            if (propName == "FuncCode")
            {
                var defValue = GatewayFuncCode.Func03;

                var val = src as GatewayFuncCode?;

                if (!val.HasValue)
                    dest = defValue.ToDisplayString();

                else if (!Enum.IsDefined(typeof(GatewayFuncCode), val.Value))
                    dest = defValue.ToDisplayString();

                else
                    dest = val.Value.ToDisplayString();

                return true;
            }

            if (propName == "EndianType")
            {
                var defValue = GatewayEndianType.ByteBigWordBig;

                var val = src as GatewayEndianType?;

                if (!val.HasValue)
                    dest = null;

                else if (!Enum.IsDefined(typeof(GatewayEndianType), val.Value))
                    dest = defValue.ToDisplayString();

                else
                    dest = val.Value.ToDisplayString();
                return true;
            }

            if (propName == "DataType")
            {
                var defValue = GatewayDataType.INT16;

                var val = src as GatewayDataType?;

                if (!val.HasValue)
                    dest = null;

                else if (!Enum.IsDefined(typeof(GatewayDataType), val.Value))
                    dest = defValue.ToString();

                else
                    dest = val.Value.ToString();
                return true;
            }

            // Addresses are stored zero-based. With base-one display each is shown one higher, so
            // a stored 0 shows 1 and a stored 0xFFFF shows 65536, or 10000 in the hex column.
            if (propName == "RequestAddress")
            {
                var val = (src as uint?).GetValueOrDefault();
                dest = (isBaseOne ? val + 1 : val).ToString();
                return true;
            }

            if (propName == "RequestAddressHex")
            {
                var val = (src as uint?).GetValueOrDefault();
                dest = (isBaseOne ? val + 1 : val).ToString("X");
                return true;
            }

            // The tag is built from the row's ChannelID, not from src, so channel 5 shows "T5".
            // UbAddDevice uses the same T-prefix for a new expression's starting text.
            if (propName == "ChannelID")
            {
                dest = string.Format("T{0}", config.ChannelID);
                return true;
            }

            if (propName == "Description")
            {
                dest = _ppEncoding.FormatHandler(src);
                return true;
            }

            // Formatting an expression also reparses it and writes the bytes back into
            // config.Expression. Repainting this column therefore keeps the stored bytes in step
            // with the current text.
            if (propName == "Expression")
            {
                return TryFormatExpression(config, src, out dest);
            }

            dest = src;
            return false;
        }

        /// <summary>
        /// Supplies the range shown in the edit tooltip for a column. BitLength has a range only
        /// when the row has a bit length. Columns without a range return null, and
        /// DvSetup_CellEnter then hides the tooltip.
        /// </summary>
        private static IParseProviderRange GetRange(InnerDisplayFlow config, string propName)
        {
            if (propName == "ModbusDevID")
            {
                return _convDeviceID;
            }

            if (propName == "BitLength")
            {
                if (!config.BitLength.HasValue)
                    return null;

                return _convBitLength;
            }

            if (propName == "UniqueNumber")
            {
                return _convUniqueNumber;
            }

            return null;
        }
        #endregion

        #region multi-setup grid parser - gateway

        /// <summary>
        /// In dvBase only Delay and RespTimeout are typed in, and only when a value is present.
        /// Every other column falls through to the grid's default parsing.
        /// </summary>
        private static bool TryParse(string propName, object src, out object dest)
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
        /// Display text for the dvBase columns. A null or undefined enum value shows the type's
        /// default entry, so a null baud rate shows the GatewayBaudRate._9600 entry. Timeout values
        /// go through _convTimeout.
        /// </summary>
        private static bool TryFormat(string propName, object src, out object dest)
        {
            if (propName == "BaudRate")
            {
                var defValue = GatewayBaudRate._9600;

                var val = src as GatewayBaudRate?;
                if (!val.HasValue || !Enum.IsDefined(typeof(GatewayBaudRate), val.Value))
                    dest = defValue.ToDisplayString();
                else
                    dest = val.Value.ToDisplayString();
                return true;
            }

            if (propName == "Parity")
            {
                var defValue = GatewayParity.Even;

                var val = src as GatewayParity?;
                if (!val.HasValue || !Enum.IsDefined(typeof(GatewayParity), val.Value))
                    dest = defValue.ToDisplayString();
                else
                    dest = val.Value.ToDisplayString();
                return true;
            }

            if (propName == "DataBits")
            {
                var defValue = GatewayDataBits._8Bits;

                var val = src as GatewayDataBits?;
                if (!val.HasValue || !Enum.IsDefined(typeof(GatewayDataBits), val.Value))
                    dest = defValue.ToDisplayString();
                else
                    dest = val.Value.ToDisplayString();
                return true;
            }

            if (propName == "StopBits")
            {
                var defValue = GatewayStopBits._1Bits;

                var val = src as GatewayStopBits?;
                if (!val.HasValue || !Enum.IsDefined(typeof(GatewayStopBits), val.Value))
                    dest = defValue.ToDisplayString();
                else
                    dest = val.Value.ToDisplayString();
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
        /// Ranges for the dvBase tooltip. Only Delay and RespTimeout have one.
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
        #endregion

        #region parser for expression

        /// <summary>
        /// Compiles expression text into bytes for the row's gateway. The channels of the same
        /// expression index are the references, each mapped to its data type's interpretation. On
        /// failure dest becomes an empty array, but the method still returns true. Either way the
        /// text and the error message, empty when there is none, are stored on config for
        /// formatting and error display.
        /// </summary>
        private bool TryParseExpression(InnerDisplayFlow config, string src, out byte[] dest)
        {
            try
            {
                // ToDictionary throws if two rows of the same index share a ChannelID. A null
                // source text is treated as empty below.
                var refers = _configsExpr.Where(f => f.ExprIndex == config.ExprIndex).ToDictionary(f => f.ChannelID, f => f.DataType.Interpret());
                var exprLastText = src ?? string.Empty;

                if (exprLastText.TryConvertExpressionToBytes((byte)config.GWModuleID, refers, out dest, out string errMesg))
                {
                    config.ExpressionErrorMessage = errMesg ?? string.Empty;
                    config.ExpressionLastText = exprLastText;

                    return true;
                }

                config.ExpressionErrorMessage = errMesg ?? string.Empty;
                config.ExpressionLastText = exprLastText;

                dest = new byte[0];
                return true;
            }
            catch { throw; }
        }

        /// <summary>
        /// Shows the text last typed, or, when there is none, the stored bytes rendered for the
        /// row's gateway. The shown text is then reparsed and the result written to
        /// config.Expression, so changes to data types or linked channels show up in the bytes the
        /// next time the cell is formatted.
        /// </summary>
        private bool TryFormatExpression(InnerDisplayFlow config, object src, out object dest)
        {
            var exprLastText = config.ExpressionLastText;
            if (string.IsNullOrWhiteSpace(exprLastText))
                exprLastText = (src as byte[]).ToExpressionString(config.GWModuleID);

            byte[] exprRaw;
            TryParseExpression(config, exprLastText, out exprRaw);

            config.Expression = exprRaw;

            dest = exprLastText;
            return true;
        }
        #endregion

        /// <summary>
        /// Always returns true. Text that does not parse leaves the value at 0, which is then
        /// clamped. Zero-based input is kept within 0..0xFFFF, while base-one input is kept within
        /// 1..0x10000 and then lowered by one. For example, base-one "0" becomes 1 and then 0, and
        /// zero-based "70000" becomes 65535.
        /// </summary>
        private static bool TryParseAddress(bool isBaseOne, string text, bool isHexNumber, out uint dest)
        {
            uint value;
            if (isHexNumber)
            {
               uint.TryParse(text, NumberStyles.HexNumber, null, out value);
            }
            else
            {
               uint.TryParse(text, out value);
            }

            var min = (uint)(isBaseOne ? 1 : 0);
            var max = (uint)(isBaseOne ? 0x10000 : 0xFFFF);

            if (value < min)
                value = min;
            if (value > max)
                value = max;

            if (isBaseOne)
                value--;

            dest = value;
            return true;
        }

        /// <summary>
        /// Marks the UniqueNumber cell of each top row whose flow type and unique number, taken
        /// together, occur on more than one top row. Rows that are not top rows are neither counted
        /// nor marked. Both members of a duplicate pair are marked, and changing either one clears
        /// both on the next check.
        /// </summary>
        private void CheckErrorUniqueNumber(DataGridView dv)
        {
            var target = BizBinding.GetColumn<InnerDisplayFlow>(dv.Columns, f => f.UniqueNumber);
            if (target == null)
                return;

            // For example, two top rows with the same flow type and unique number 7 form a group
            // with Count 2. A channel row sharing those values does not raise the count.
            var groups = _configsExpr
                .GroupBy(f => new { f.FlowType, f.UniqueNumber }, (f, g) => new { f.FlowType, f.UniqueNumber, Count = g.Count(h => h.IsTop()) })
                .Where(f => f.Count > 1)
                .ToList();

            foreach (DataGridViewRow row in dv.Rows)
            {
                var dataItem = row.DataBoundItem;

                var item = dataItem as InnerDisplayFlow;
                if (item == null || !item.IsTop())
                    continue;

                var hasError = groups.Any(f => f.FlowType == item.FlowType && f.UniqueNumber == item.UniqueNumber);
                // Clearing the text on rows that are no longer duplicates matters as much as
                // setting it, because HasErrorText reads these cells.
                row.Cells[target.Index].ErrorText = hasError ? "Duplicate Unique Number" : string.Empty;

                dv.UpdateCellErrorText(target.Index, row.Index);
            }
        }

        private void CheckErrorModbusDevID(DataGridView dv)
        {
            // for now, no need to validate Modbus Device ID
        }
        #endregion

        #region popup event handlers

        #region multi-setup grid popups

        /// <summary>
        /// Commits only when an item was clicked. Closing by Escape or by focus loss leaves the
        /// cells as they were. The value goes to each cell that ReselectRow left selected, and each
        /// assignment raises DvSetup_CellValueChanged for that cell.
        /// </summary>
        private void MenuFlowType_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            var src = _menuFlowType.InnerControl.Source as List<DataGridViewCell>;
            if (src == null)
                return;

            foreach (var item in src)
                item.Value = _menuFlowType.InnerControl.Value;
        }

        /// <summary>
        /// Same commit rule for function-code cells. Each assignment runs the changed-style marking
        /// in DvSetup_CellValueChanged.
        /// </summary>
        private void MenuFuncCode_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            var src = _menuFuncCode.InnerControl.Source as List<DataGridViewCell>;
            if (src == null)
                return;

            foreach (var item in src)
                item.Value = _menuFuncCode.InnerControl.Value;
        }

        /// <summary>
        /// Same commit rule for endian cells in the expression grid.
        /// </summary>
        private void MenuEndianType_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            var src = _menuEndianType.InnerControl.Source as List<DataGridViewCell>;
            if (src == null)
                return;

            foreach (var item in src)
                item.Value = _menuEndianType.InnerControl.Value;
        }

        /// <summary>
        /// Same commit rule for data-type cells. DvSetup_CellValueChanged then reparses the row's
        /// expression, because the channel types it refers to may have changed.
        /// </summary>
        private void MenuDataType_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            var src = _menuDataType.InnerControl.Source as List<DataGridViewCell>;
            if (src == null)
                return;

            foreach (var item in src)
                item.Value = _menuDataType.InnerControl.Value;
        }

        /// <summary>
        /// Same commit rule for volume cells. DvSetup_CellValueChanged then repaints the row's
        /// expression cell.
        /// </summary>
        private void MenuVolume_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            var src = _menuVolume.InnerControl.Source as List<DataGridViewCell>;
            if (src == null)
                return;

            foreach (var item in src)
                item.Value = _menuVolume.InnerControl.Value;
        }
        #endregion

        #region multi-setup grid (gateway) popups

        /// <summary>
        /// Gateway popups follow the same commit rule. Each assignment raises
        /// DvBase_CellValueChanged, which marks the cell as changed.
        /// </summary>
        private void MenuBaudRate_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            var src = _menuBaudRate.InnerControl.Source as List<DataGridViewCell>;
            if (src == null)
                return;

            foreach (var item in src)
                item.Value = _menuBaudRate.InnerControl.Value;
        }

        /// <summary>
        /// Same commit rule for parity cells in dvBase.
        /// </summary>
        private void MenuParity_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            var src = _menuParity.InnerControl.Source as List<DataGridViewCell>;
            if (src == null)
                return;

            foreach (var item in src)
                item.Value = _menuParity.InnerControl.Value;
        }

        /// <summary>
        /// Same commit rule for data-bits cells.
        /// </summary>
        private void MenuDataBits_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            var src = _menuDataBits.InnerControl.Source as List<DataGridViewCell>;
            if (src == null)
                return;

            foreach (var item in src)
                item.Value = _menuDataBits.InnerControl.Value;
        }

        /// <summary>
        /// Same commit rule for stop-bits cells.
        /// </summary>
        private void MenuStopBits_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            var src = _menuStopBits.InnerControl.Source as List<DataGridViewCell>;
            if (src == null)
                return;

            foreach (var item in src)
                item.Value = _menuStopBits.InnerControl.Value;
        }
        #endregion

        #endregion

        #region grid event handlers

        #region multi-setup grid

        /// <summary>
        /// Cancels editing of ignored cells, the blanked expression-level columns of non-top rows.
        /// A channel row therefore cannot change values that belong to the expression's top row.
        /// </summary>
        private void DvSetup_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            if (e.RowIndex < 0)
                return;

            var tag = dv[e.ColumnIndex, e.RowIndex].InheritedStyle.Tag;
            if (Equals(tag, _styleIgnore.Tag))
                e.Cancel = true;
        }

        private void DvSetup_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // close tooltip
            BizBinding.HideToolTip();
        }

        /// <summary>
        /// Shows the range tooltip only when exactly one editable cell with a known range is
        /// entered. Every early return leaves hideTool true, so the finally block hides a tooltip
        /// left over from another cell. The rectangle is shifted by the grid's offset because the
        /// tooltip is positioned relative to pExpr.
        /// </summary>
        private void DvSetup_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            // default is hide
            var hideTool = true;
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                    return;

                if (dv.SelectedCells.Count != 1)
                    return;

                var cell = dv[e.ColumnIndex, e.RowIndex];

                if (cell.ReadOnly)
                    return;

                var rowSrc = cell.OwningRow.DataBoundItem;

                var item = rowSrc as InnerDisplayFlow;
                if (item == null)
                    return;

                var range = GetRange(item, cell.OwningColumn.DataPropertyName);
                if (range == null)
                    return;

                hideTool = false;
                var currRect = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                currRect.Offset(dv.Left, dv.Top);

                // show only the cell is focused
                BizBinding.ShowToolTipWithRangeManual(pExpr, currRect, range);
            }
            finally
            {
                if (hideTool)
                    BizBinding.HideToolTip();
            }
        }

        /// <summary>
        /// Passes cbBase1 as the base-one flag, so address columns show one more than the stored
        /// value while it is checked.
        /// </summary>
        private void DvSetup_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            var item = dv.Rows[e.RowIndex].DataBoundItem as InnerDisplayFlow;
            if (item == null)
                return;

            object dest;

            // When TryFormat returns false, dest is the original value and FormattingApplied stays
            // false, so the grid formats the value itself.
            var suc = TryFormat(item, dv.Columns[e.ColumnIndex].DataPropertyName, cbBase1.Checked, e.Value, out dest);
            e.Value = dest;
            e.FormattingApplied = suc;
        }

        /// <summary>
        /// Paints the rows of one expression as a merged block. Top rows, and every column after
        /// colVolumeFinal, paint fully. Other cells of non-top rows paint only their backgrounds,
        /// and their right and bottom gridlines are then overdrawn in the cell colour to hide the
        /// border. The colVolumeFinal column keeps its right line, and the block's bottom row keeps
        /// its bottom line.
        /// </summary>
        private void DvSetup_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            // handle header
            if (e.RowIndex < 0)
            {
                // Paints the background first, then the custom header art, then the remaining
                // parts on top, so the header text appears over the custom background.
                e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);

                // where background
                ViewConstant.DrawHeader(e.Graphics, e.CellBounds);

                // apply shadow
                e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.Background);

                e.Handled = true;
                return;
            }

            var item = dv.Rows[e.RowIndex].DataBoundItem as InnerDisplayFlow;
            if (item == null)
                return;

            var ixMaxVolume = colVolumeFinal.Index;

            // test is true for top rows and for the channel-side columns. Those cells keep their
            // normal content and borders.
            var isMain = item.IsTop();
            var isOutSelectable = e.ColumnIndex > ixMaxVolume;
            var test = isMain || isOutSelectable;

            var part = DataGridViewPaintParts.Background | DataGridViewPaintParts.SelectionBackground;

            if (test)
                part = DataGridViewPaintParts.All;

            e.Paint(e.ClipBounds, e.PaintParts & part);

            e.Handled = true;

            var currCell = dv[e.ColumnIndex, e.RowIndex];

            var currColor = !currCell.Selected
                ? currCell.InheritedStyle.BackColor
                : currCell.InheritedStyle.SelectionBackColor;

            var isOuter = e.ColumnIndex >= ixMaxVolume;

            // The rectangle is one pixel smaller, so Right and Bottom fall on the last pixel row
            // and column, where the gridline is drawn.
            var gcr = new Rectangle(e.CellBounds.X, e.CellBounds.Y, e.CellBounds.Width - 1, e.CellBounds.Height - 1);

            using (var penCell = new Pen(currColor))
            using (var penGrid = new Pen(dv.GridColor))
            {
                var isBottom = item.IsBottom();

                if (!test)
                {
                    e.Graphics.DrawLine(isOuter ? penGrid : penCell, gcr.Right, gcr.Bottom, gcr.Right, gcr.Top); // right
                    // In the colVolumeFinal column the bottom line stops one pixel short, so it
                    // does not overdraw the right gridline kept there.
                    e.Graphics.DrawLine(isBottom ? penGrid : penCell, gcr.Left, gcr.Bottom, isOuter ? gcr.Right - 1 : gcr.Right, gcr.Bottom); // bottom
                }
            }

            // Ignored cells get no combo marker, even though they may hold enum values.
            if (Equals(currCell.InheritedStyle.Tag, _styleIgnore.Tag))
                return;

            // A non-null enum value in a read-only cell gets a combo marker, which shows that it
            // is changed through a popup.
            if (currCell.Value != null && currCell.ReadOnly && currCell.Value.GetType().IsEnum)
                ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, currCell.Selected);
        }

        /// <summary>
        /// Parses with the same base-one flag the formatter uses, so a value the user sees and
        /// types is stored consistently.
        /// </summary>
        private void DvSetup_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            var item = dv.Rows[e.RowIndex].DataBoundItem as InnerDisplayFlow;
            if (item == null)
                return;

            object dest;

            var suc = TryParse(item, dv.Columns[e.ColumnIndex].DataPropertyName, cbBase1.Checked, e.Value, out dest);
            e.Value = dest;

            e.ParsingApplied = suc;
        }

        /// <summary>
        /// A left click on either checkbox column flips the bound flag directly, since both columns
        /// are read-only, and then enables the buttons that act on checked rows. A right click
        /// opens the enum popup for the clicked cell.
        /// </summary>
        private void DvSetup_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            switch (e.Button)
            {
            case MouseButtons.Left:
                var propName = dv.Columns[e.ColumnIndex].DataPropertyName;

                if (propName == "ExprChecked")
                {
                    var item = dv.Rows[e.RowIndex].DataBoundItem as InnerDisplayFlow;
                    if (item != null)
                    {
                        item.ExprChecked = !item.ExprChecked;
                        dv.InvalidateCell(e.ColumnIndex, e.RowIndex);
                    }

                    // Add Channel and Remove Device need at least one expression-level check.
                    // Remove Channel needs a channel-level check.
                    ubAddChannel.Enabled = _configsExpr.Any(f => f.ExprChecked);
                    ubRemoveDevice.Enabled = _configsExpr.Any(f => f.ExprChecked);
                }
                else if (propName == "ChnlChecked")
                {
                    var item = dv.Rows[e.RowIndex].DataBoundItem as InnerDisplayFlow;
                    if (item != null)
                    {
                        item.ChnlChecked = !item.ChnlChecked;
                        dv.InvalidateCell(e.ColumnIndex, e.RowIndex);
                    }

                    ubRemoveChannel.Enabled = _configsExpr.Any(f => f.ChnlChecked);
                }

                break;
            case MouseButtons.Right:
                CommonChnl_CellMouseClick(dv, e);
                break;
            }
        }

        /// <summary>
        /// A left double-click opens the same popup that a right click would.
        /// </summary>
        private void DvSetup_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            if (e.Button != MouseButtons.Left)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            CommonChnl_CellMouseClick(dv, e, isDoubleClick: true);
        }

        /// <summary>
        /// Reacts to a committed value according to its property. Volumes repaint the expression
        /// cell, and expression edits publish the parse error. A device ID is copied to every row
        /// of the same index, flow type and unique number rerun the duplicate check, a data type
        /// reparses the row's expression, and an address repaints its twin column. Then an editable
        /// cell is marked changed and recorded on the row, and Apply is enabled only while no error
        /// text remains.
        /// </summary>
        private void DvSetup_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            var currCell = dv[e.ColumnIndex, e.RowIndex];

            var dataCurr = dv.Rows[e.RowIndex].DataBoundItem;

            var currItem = dataCurr as InnerDisplayFlow;
            if (currItem == null)
                return;

            var propName = dv.Columns[e.ColumnIndex].DataPropertyName;

            #region reformat the expression
            if (propName == "VolumeGather" || propName == "VolumeIntegrate") // re-render expression
            {
                var target = BizBinding.GetColumn<InnerDisplayFlow>(dv.Columns, f => f.Expression);
                if (target != null)
                    dv.InvalidateCell(target.Index, e.RowIndex);
            }
            #endregion

            #region reselect

            else if (propName == "Expression")
            {
                // ExpressionErrorMessage was set by TryParseExpression during parsing, just before
                // this event, so the cell shows the latest parse result.
                currCell.ErrorText = currItem.ExpressionErrorMessage ?? string.Empty;

                dv.UpdateCellErrorText(e.ColumnIndex, e.RowIndex);
            }
            #endregion

            #region reselect

            else if (propName == "ModbusDevID")
            {
                CheckErrorModbusDevID(dv);

                // auto fill values for the same flow type who has the same index
                var currLinked = _configsExpr.Where(f => f.ExprIndex == currItem.ExprIndex).ToList();
                // For example, setting device ID 5 on any row of expression index 2 sets 5 on
                // every row with index 2.
                foreach (var item in currLinked)
                    item.ModbusDevID = currItem.ModbusDevID;
            }
            #endregion

            #region unique number

            else if (propName == "FlowType" || propName == "UniqueNumber")
            {
                CheckErrorUniqueNumber(dv);
            }
            #endregion

            #region refork edit
            else if (propName == "DataType")
            {
                byte[] expr;
                // Reads the cell's formatted value, the text TryFormatExpression shows, and
                // reparses it with the new data types.
                var exprText = dv[colExprRaw.Index, e.RowIndex].FormattedValue as string;
                TryParseExpression(currItem, exprText, out expr);

                currItem.Expression = expr;

                dv.InvalidateCell(colExprRaw.Index, e.RowIndex);
            }
            else if (propName == "RequestAddress")
            {
                // The decimal and hex address columns show one address in two bases. Editing one
                // marks the other as changed, if it still has the editable style, and repaints it.
                var newColumn = BizBinding.GetColumn<InnerDisplayFlow>(dv.Columns, f => f.RequestAddressHex);
                if (newColumn == null)
                    return;

                var newCell = dv[newColumn.Index, e.RowIndex];
                if (Equals(newCell.InheritedStyle.Tag, _styleEditable.Tag))
                    newCell.Style.ApplyStyle(_styleChanged);

                dv.InvalidateCell(newColumn.Index, e.RowIndex);
            }
            else if (propName == "RequestAddressHex")
            {
                var newColumn = BizBinding.GetColumn<InnerDisplayFlow>(dv.Columns, f => f.RequestAddress);
                if (newColumn == null)
                    return;

                var newCell = dv[newColumn.Index, e.RowIndex];
                if (Equals(newCell.InheritedStyle.Tag, _styleEditable.Tag))
                    newCell.Style.ApplyStyle(_styleChanged);

                dv.InvalidateCell(newColumn.Index, e.RowIndex);
            }
            #endregion

            // Only cells still carrying the editable style's Tag are marked. Recording the
            // property lets DvSetup_RowsRemoved restore the changed style after a restyle.
            if (Equals(currCell.InheritedStyle.Tag, _styleEditable.Tag))
            {
                currCell.Style.ApplyStyle(_styleChanged);
                currItem.AppendPropertyChanged(propName);
            }

            // Apply stays disabled while any non-ignored cell in dvSetup has error text.
            usApply.Enabled = !HasErrorText(dvSetup);
        }

        /// <summary>
        /// Gives the editing text box cmsEmpty, which has no items, so right-clicking while typing
        /// shows an empty menu.
        /// </summary>
        private void DvSetup_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.ContextMenuStrip = cmsEmpty;
        }

        /// <summary>
        /// First walks up from the first new row to the nearest top row and reparses its
        /// expression, since the new channel rows change what it can refer to. Then it styles the
        /// new rows and the row just above them. Finally it reruns the duplicate check and updates
        /// Apply.
        /// </summary>
        private void DvSetup_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            // The loop stops at the first top row found. If no top row sits at or above the
            // insertion point, nothing is reparsed.
            for (var count = e.RowIndex; count >= 0; count--)
            {
                var row = dv.Rows[count];
                var item = row.DataBoundItem as InnerDisplayFlow;

                if (item == null)
                    continue;

                if (!item.IsTop())
                    continue;

                byte[] expr;
                TryParseExpression(item, item.ExpressionLastText, out expr);

                item.Expression = expr;

                row.Cells[colExprRaw.Index].ErrorText = item.ExpressionErrorMessage;
                dv.UpdateCellErrorText(colExprRaw.Index, count);

                break;
            }

            var ixMaxVolume = colVolumeFinal.Index;

            // count starts at -1 so the row before the insertion point is restyled too. When
            // inserting at row 0 that index is negative and skipped.
            for (var count = -1; count < e.RowCount; count++)
            {
                if (e.RowIndex + count < 0)
                    continue;

                var row = dv.Rows[e.RowIndex + count];
                var item = row.DataBoundItem as InnerDisplayFlow;

                if (item == null)
                    continue;

                // Blanks every expression-level column, up to and including colVolumeFinal, on
                // channel rows. This is the style that editing, painting and error checks
                // recognise and skip.
                if (!item.IsTop())
                {
                    for (var ii = 0; ii <= ixMaxVolume; ii++)
                        row.Cells[ii].Style.ApplyStyle(_styleIgnore);
                }

                // Channels added in this session show their tag in crimson until the next refresh
                // rebuilds the rows.
                if (item.IsAddedChannel)
                    row.Cells[colTag.Index].Style.ApplyStyle(_styleUserAdded);

                row.Cells[colExprRaw.Index].ErrorText = item.ExpressionErrorMessage;
                dv.UpdateCellErrorText(colExprRaw.Index, e.RowIndex);
            }

            CheckErrorModbusDevID(dv);
            CheckErrorUniqueNumber(dv);

            usApply.Enabled = !HasErrorText(dvSetup);
        }

        /// <summary>
        /// Restyles the row now at the removed position and the row above it. A top row there gets
        /// its column default styles back and its expression reparsed. A non-top row makes the
        /// nearest top row above it reparse, since its channel set changed. Then cells whose
        /// property is recorded as changed get the changed style again, because the restyle drops
        /// it.
        /// </summary>
        private void DvSetup_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            var ixMaxVolume = colVolumeFinal.Index;

            // Only two positions are checked, e.RowIndex-1 and e.RowIndex, and positions outside
            // the current rows are skipped.
            for (var count = -1; count < 1; count++)
            {
                var countTarget = e.RowIndex + count;

                if (countTarget < 0 || countTarget >= dv.Rows.Count)
                    continue;

                var row = dv.Rows[countTarget];
                var item = row.DataBoundItem as InnerDisplayFlow;

                if (item == null)
                    continue;

                if (item.IsTop())
                {
                    // A row that was blanked as a channel row may now be a top row, so its
                    // expression-level cells get their column defaults back.
                    for (var ii = 0; ii <= ixMaxVolume; ii++)
                        row.Cells[ii].Style.ApplyStyle(dv.Columns[ii].DefaultCellStyle);

                    byte[] expr;
                    TryParseExpression(item, item.ExpressionLastText, out expr);

                    item.Expression = expr;

                    row.Cells[colExprRaw.Index].ErrorText = item.ExpressionErrorMessage;
                    dv.UpdateCellErrorText(colExprRaw.Index, countTarget);
                }
                else
                {
                    // Searches upward for the top row of the same block. Index 0 is not visited by
                    // this loop.
                    for (var ii = countTarget; ii > 0; ii--)
                    {
                        var currRow = dv.Rows[ii];
                        var currItem = currRow.DataBoundItem as InnerDisplayFlow;

                        if (currItem == null || !currItem.IsTop())
                            continue;

                        byte[] expr;
                        TryParseExpression(currItem, currItem.ExpressionLastText, out expr);

                        currItem.Expression = expr;

                        currRow.Cells[colExprRaw.Index].ErrorText = currItem.ExpressionErrorMessage;
                        dv.UpdateCellErrorText(colExprRaw.Index, ii);

                        break;
                    }
                }

                // Reapplies the changed style to each expression-level cell whose property was
                // recorded by DvSetup_CellValueChanged.
                for (var ii = 0; ii <= ixMaxVolume; ii++)
                {
                    var tCell = row.Cells[ii];

                    var propName = dv.Columns[ii].DataPropertyName;

                    if (item.IsPropertyChanged(propName))
                        tCell.Style.ApplyStyle(_styleChanged);
                }
            }

            CheckErrorModbusDevID(dv);
            CheckErrorUniqueNumber(dv);

            usApply.Enabled = !HasErrorText(dvSetup);
        }
        #endregion

        #region multi-setup gateway grid

        private void DvBase_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // close tooltip
            BizBinding.HideToolTip();
        }

        /// <summary>
        /// Works like DvSetup_CellEnter, but ranges come from the gateway GetRange, which covers
        /// only Delay and RespTimeout, and the tooltip is placed relative to pBase.
        /// </summary>
        private void DvBase_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            // default is hide
            var hideTool = true;
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                    return;

                if (dv.SelectedCells.Count != 1)
                    return;

                var cell = dv[e.ColumnIndex, e.RowIndex];

                if (cell.ReadOnly)
                    return;

                var range = GetRange(cell.OwningColumn.DataPropertyName);
                if (range == null)
                    return;

                hideTool = false;
                var currRect = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                currRect.Offset(dv.Left, dv.Top);

                // show only the cell is focused
                BizBinding.ShowToolTipWithRangeManual(pBase, currRect, range);
            }
            finally
            {
                if (hideTool)
                    BizBinding.HideToolTip();
            }
        }

        /// <summary>
        /// colModuleChecked holds a bool set in code and shows the Selected or NotSelected glyph. A
        /// missing value counts as false. Other columns go through the gateway TryFormat.
        /// </summary>
        private void DvBase_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            var item = dv.Rows[e.RowIndex].DataBoundItem as ConfigGW;
            if (item == null)
                return;

            if (e.ColumnIndex == colModuleChecked.Index)
            {
                var val = (e.Value as bool?).GetValueOrDefault();

                e.Value = val ? Selected : NotSelected;
                e.FormattingApplied = true;
            }
            else
            {
                object dest;
                var suc = TryFormat(dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out dest);
                e.Value = dest;
                e.FormattingApplied = suc;
            }
        }

        /// <summary>
        /// A left click on the marker column makes the clicked row the only chosen gateway.
        /// UbAddDevice reads that flag to decide which gateway a new expression row belongs to.
        /// </summary>
        private void DvBase_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            switch (e.Button)
            {
            case MouseButtons.Left:
                if (e.ColumnIndex == colModuleChecked.Index)
                {
                    // Writes true into the clicked row and false into every other row, so exactly
                    // one row is chosen.
                    foreach (DataGridViewRow row in dv.Rows)
                        row.Cells[colModuleChecked.Index].Value = e.RowIndex == row.Index;
                }

                break;
            case MouseButtons.Right:
                CommonBase_CellMouseClick(dv, e);
                break;
            }
        }

        private void DvBase_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            if (e.Button != MouseButtons.Left)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            CommonBase_CellMouseClick(dv, e, isDoubleClick: true);
        }

        /// <summary>
        /// Header cells are drawn like those of dvSetup. Data cells paint normally, with a combo
        /// marker on read-only enum cells.
        /// </summary>
        private void DvBase_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            // handle header
            if (e.RowIndex < 0)
            {
                e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);

                // where background
                ViewConstant.DrawHeader(e.Graphics, e.CellBounds);

                // apply shadow
                e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.Background);

                e.Handled = true;
                return;
            }

            e.Paint(e.ClipBounds, e.PaintParts);

            e.Handled = true;

            var currCell = dv[e.ColumnIndex, e.RowIndex];
            if (currCell.Value != null && currCell.ReadOnly && currCell.Value.GetType().IsEnum)
                ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, currCell.Selected);
        }

        /// <summary>
        /// Only typed columns need parsing. The enum columns are read-only and are set by popups.
        /// </summary>
        private void DvBase_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            var item = dv.Rows[e.RowIndex].DataBoundItem as ConfigGW;
            if (item == null)
                return;

            object dest;

            var suc = TryParse(dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out dest);
            e.Value = dest;

            e.ParsingApplied = suc;
        }

        /// <summary>
        /// Only marks edited editable cells as changed. Nothing is recorded on the ConfigGW,
        /// because SetLambda writes each gateway's settings as a whole.
        /// </summary>
        private void DvBase_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            var currCell = dv[e.ColumnIndex, e.RowIndex];

            if (Equals(currCell.InheritedStyle.Tag, _styleEditable.Tag))
                currCell.Style.ApplyStyle(_styleChanged);
        }

        /// <summary>
        /// Every rebind chooses the first row. Rows are sorted by SubunitID, so after each refresh
        /// Add Device targets the lowest gateway ID.
        /// </summary>
        private void DvBase_DataSourceChanged(object sender, EventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            foreach (DataGridViewRow item in dv.Rows)
                item.Cells[colModuleChecked.Index].Value = item.Index == 0;
        }

        private void DvBase_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.ContextMenuStrip = cmsEmpty;
        }
        #endregion

        #endregion

        #region context-menus

        /// <summary>
        /// Opens the popup that matches the cell's enum type, just under the clicked cell. It does
        /// nothing while the cell is being edited, when the value is null, and for read-only cells
        /// that are not enums. Editable cells that are not enums pass this check but match no popup
        /// below.
        /// </summary>
        private void CommonChnl_CellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick = false)
        {
            var currCell = dv[e.ColumnIndex, e.RowIndex];
            if (currCell.IsInEditMode)
                return;

            if (currCell.Value == null || (!currCell.Value.GetType().IsEnum && currCell.ReadOnly))
                return;

            var currValue = currCell.Value;
            // The clicked cell's screen origin is the mouse position minus the click offset inside
            // the cell. The popup rectangle is the full width and height of that cell.
            var currRect = new Rectangle(
                Control.MousePosition.X - e.X,
                Control.MousePosition.Y - e.Y,
                dv.Columns[e.ColumnIndex].Width,
                dv.Rows[e.RowIndex].Height
                );

            // The selection is narrowed before it is captured, so Source holds only cells of the
            // clicked column.
            ReselectRow(dv, e.RowIndex, e.ColumnIndex);

            var currType = currCell.Value.GetType();

            var selectedCells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

            if (currType == typeof(GatewayFuncCode))
            {
                _menuFuncCode.InnerControl.Source = selectedCells;
                _menuFuncCode.InnerControl.Value = (GatewayFuncCode)currValue;
                _menuFuncCode.Show(currRect);
                return;
            }

            if (currType == typeof(GatewayEndianType))
            {
                _menuEndianType.InnerControl.Source = selectedCells;
                _menuEndianType.InnerControl.Value = (GatewayEndianType)currValue;
                _menuEndianType.Show(currRect);
                return;
            }

            if (currType == typeof(GatewayDataType))
            {
                _menuDataType.InnerControl.Source = selectedCells;
                _menuDataType.InnerControl.Value = (GatewayDataType)currValue;
                _menuDataType.Show(currRect);
                return;
            }

            if (currType == typeof(UserExprVolumeType))
            {
                _menuVolume.InnerControl.Source = selectedCells;
                _menuVolume.InnerControl.Value = (UserExprVolumeType)currValue;
                _menuVolume.Show(currRect);
                return;
            }

            if (currType == typeof(UserExprFlowType))
            {
                _menuFlowType.InnerControl.Source = selectedCells;
                _menuFlowType.InnerControl.Value = (UserExprFlowType)currValue;
                _menuFlowType.Show(currRect);
                return;
            }
        }

        /// <summary>
        /// Works like CommonChnl_CellMouseClick for dvBase, covering the baud rate, parity, data
        /// bits and stop bits enums.
        /// </summary>
        private void CommonBase_CellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick = false)
        {
            var currCell = dv[e.ColumnIndex, e.RowIndex];
            if (currCell.IsInEditMode)
                return;

            if (currCell.Value == null || (!currCell.Value.GetType().IsEnum && currCell.ReadOnly))
                return;

            var currValue = currCell.Value;
            var currRect = new Rectangle(
                Control.MousePosition.X - e.X,
                Control.MousePosition.Y - e.Y,
                dv.Columns[e.ColumnIndex].Width,
                dv.Rows[e.RowIndex].Height
                );

            ReselectRow(dv, e.RowIndex, e.ColumnIndex);

            var currType = currCell.Value.GetType();

            var selectedCells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

            if (currType == typeof(GatewayBaudRate))
            {
                _menuBaudRate.InnerControl.Source = selectedCells;
                _menuBaudRate.InnerControl.Value = (GatewayBaudRate)currValue;
                _menuBaudRate.Show(currRect);
                return;
            }

            if (currType == typeof(GatewayParity))
            {
                _menuParity.InnerControl.Source = selectedCells;
                _menuParity.InnerControl.Value = (GatewayParity)currValue;
                _menuParity.Show(currRect);
                return;
            }

            if (currType == typeof(GatewayDataBits))
            {
                _menuDataBits.InnerControl.Source = selectedCells;
                _menuDataBits.InnerControl.Value = (GatewayDataBits)currValue;
                _menuDataBits.Show(currRect);
                return;
            }

            if (currType == typeof(GatewayStopBits))
            {
                _menuStopBits.InnerControl.Source = selectedCells;
                _menuStopBits.InnerControl.Value = (GatewayStopBits)currValue;
                _menuStopBits.Show(currRect);
                return;
            }
        }
        #endregion

        #region event handlers

        /// <summary>
        /// Adds a one-channel expression row to the chosen gateway. It takes the lowest disabled
        /// expression index and the lowest disabled channel ID not already shown for that gateway.
        /// Nothing happens if no gateway is chosen or if either pool is empty.
        /// </summary>
        private void UbAddDevice_Click(object sender, EventArgs e)
        {
            var currentRow = dvBase.Rows.OfType<DataGridViewRow>().FirstOrDefault(f => (f.Cells[colModuleChecked.Index].Value as bool?).GetValueOrDefault());
            if (currentRow == null)
                return;

            var dataBase = currentRow.DataBoundItem as ConfigGW;
            if (dataBase == null)
                return;

            var gwModuleID = dataBase.SubunitID;

            // Disabled entries in the master are the free slots. Entries that Remove actions
            // nullified count only once they read as disabled.
            var remainExpr = _configsMaster.ListExpr
                .Where(f => f.Validity == EnableState.Disable)
                .Select(f => f.Index)
                .Except(_configsExpr.Where(f => f.GWModuleID == gwModuleID).Select(f => f.ExprIndex))
                .ToList();

            var remainChnl = _configsMaster.ListChnl
                .Where(f => f.Validity == EnableState.Disable)
                .Select(f => f.ChannelID)
                .Except(_configsExpr.Where(f => f.GWModuleID == gwModuleID).Select(f => f.ChannelID))
                .ToList();

            if (remainExpr.Count <= 0)
                return;

            if (remainChnl.Count <= 0)
                return;

            var currExpr = remainExpr.Min();
            var currTag = remainChnl.Min();

            // The new row's expression starts as just its own tag, for example "T4" for channel 4.
            // DvSetup_RowsAdded parses it after the Add below.
            var addedItem = new InnerDisplayFlow(currExpr, gwModuleID, currTag, isAddedNew: true);
            addedItem.TryLoadFrom(_configsMaster);
            addedItem.UpdateLinkedChannels(new List<ushort>() { currTag });
            addedItem.ExpressionLastText = string.Format("T{0}", currTag);

            _configsExpr.Add(addedItem);
        }

        /// <summary>
        /// For each checked top row, nullifies its expression and each of its linked channels in
        /// _configsMaster, then removes the matching rows from the grid. The device is unchanged
        /// until Apply writes the nullified entries.
        /// </summary>
        private void UbRemoveDevice_Click(object sender, EventArgs e)
        {
            var removeExprs = _configsExpr.Where(f => f.ExprChecked && f.IsTop()).ToList();

            if (removeExprs.Count <= 0)
                return;

            // The expression is matched on both index and gateway, and a missing entry is simply
            // skipped.
            foreach (var exprCurr in removeExprs)
            {
                // remove configs
                var exprRaw = _configsMaster.ListExpr.FirstOrDefault(f => f.Index == exprCurr.ExprIndex && f.GWModuleID == exprCurr.GWModuleID);
                if (exprRaw != null)
                    exprRaw.Nullify();

                foreach (var id in exprCurr.ListChannelID)
                {
                    var chnlRaw = _configsMaster.ListChnl.FirstOrDefault(f => f.SubunitID == exprCurr.GWModuleID && f.ChannelID == id);
                    if (chnlRaw != null)
                        chnlRaw.Nullify();
                }


                // remove rows
                var rows = _configsExpr.Where(f => f.GWModuleID == exprCurr.GWModuleID && f.ExprIndex == exprCurr.ExprIndex)
                    .Where(f => exprCurr.ListChannelID.Contains(f.ChannelID))
                    .ToList();

                foreach (var row in rows)
                    _configsExpr.Remove(row);
            }
        }

        /// <summary>
        /// For each checked top row's index and gateway, picks the lowest channel from 1 to 60 that
        /// is unused on that gateway and links it to every row of the index. Then it inserts a new
        /// row after the last row of that index, copying the device ID from the top row.
        /// </summary>
        private void UbAddChannel_Click(object sender, EventArgs e)
        {
            var checkedExpr = _configsExpr.Where(f => f.ExprChecked && f.IsTop())
                .Select(f => new { f.ExprIndex, f.GWModuleID })
                .Distinct()
                .ToList();

            if (checkedExpr.Count <= 0)
                return;

            foreach (var ii in checkedExpr)
            {
                // inner each expr index
                var currGWID = ii.GWModuleID;
                // Channel tags run from 1 to 60. When all are used on the gateway, that expression
                // is skipped.
                var remainChnl = Enumerable.Range(1, 60).Select(f => (ushort)f).Except(_configsExpr.Where(f => f.GWModuleID == currGWID).Select(f => f.ChannelID)).ToList();
                if (remainChnl.Count <= 0)
                    continue;

                // Records each row's position in _configsExpr, so the new row can be inserted
                // right after the block.
                var currRows = _configsExpr.Select((f, idx) => new { Item = f, Index = idx }).Where(f => f.Item.ExprIndex == ii.ExprIndex).ToList();
                if (currRows.Count <= 0)
                    continue;

                var currTag = remainChnl.Min();
                var currChnls = currRows.Select(f => f.Item.ChannelID).ToList();

                // For example, an index using T1 and T3 gets T2 if it is free, and every row of
                // the index is then linked to [1,3,2].
                currChnls.Add(currTag);

                foreach (var item in currRows)
                    item.Item.UpdateLinkedChannels(currChnls);

                var addedItem = new InnerDisplayFlow(ii.ExprIndex, ii.GWModuleID, currTag, isAddedNew: true);
                addedItem.TryLoadFrom(_configsMaster);
                addedItem.UpdateLinkedChannels(currChnls);

                var hasItem = currRows.FirstOrDefault(f => f.Item.IsTop());
                if (hasItem != null)
                    addedItem.ModbusDevID = hasItem.Item.ModbusDevID;

                // Inserting rather than appending keeps the rows of one expression together. The
                // merged painting and the upward top-row searches rely on that order.
                _configsExpr.Insert(currRows.Last().Index + 1, addedItem);
            }
        }

        /// <summary>
        /// Groups the checked channel rows by expression index. If no row of an index would remain,
        /// its expression is nullified. Otherwise the surviving rows are linked to the remaining
        /// channels. Each removed row's channel entry is nullified in _configsMaster, and the row
        /// is removed from the grid.
        /// </summary>
        private void UbRemoveChannel_Click(object sender, EventArgs e)
        {
            var checkedChnl = _configsExpr
                .Where(f => f.ChnlChecked)
                .GroupBy(f => new { f.ExprIndex }, (f, g) => new { f.ExprIndex, Items = g.ToList() }).ToList();

            if (checkedChnl.Count <= 0)
                return;

            foreach (var removeExpr in checkedChnl)
            {
                var theRest = _configsExpr.Where(f => f.ExprIndex == removeExpr.ExprIndex).ToList();
                var theResult = theRest.Except(removeExpr.Items).ToList();

                // Every row of this index is checked, so the expression itself is nullified. The
                // lookup matches on index only.
                if (theResult.Count <= 0)
                {
                    // remove configs
                    var exprRaw = _configsMaster.ListExpr.FirstOrDefault(f => f.Index == removeExpr.ExprIndex);
                    if (exprRaw != null)
                        exprRaw.Nullify();
                }
                else
                {
                    var updated = theResult.Select(f => f.ChannelID).ToList();
                    foreach (var item in theResult)
                        item.UpdateLinkedChannels(updated);
                }

                foreach (var rr in removeExpr.Items)
                {
                    // remove configs
                    var chnlRaw = _configsMaster.ListChnl.FirstOrDefault(f => f.SubunitID == rr.GWModuleID && f.ChannelID == rr.ChannelID);
                    if (chnlRaw != null)
                        chnlRaw.Nullify();


                    // remove rows
                    _configsExpr.Remove(rr);
                }
            }
        }

        /// <summary>
        /// After a Yes in PanelVolumeApply, sets both volume columns on every row from the choices
        /// made for its flow type. A flow type missing from the result, or with no value, leaves
        /// that cell as it is.
        /// </summary>
        private void UbUpdateVolume_Click(object sender, EventArgs e)
        {
            var panel = new PanelVolumeApply();
            var form = new FormPopupBox() { Ctrl = panel };
            form.StartPosition = FormStartPosition.CenterParent;
            if (form.ShowDialog(this) != DialogResult.Yes || panel.Result == null)
                return;

            // ToDictionary needs each flow type to appear at most once in panel.Result, and throws
            // otherwise.
            var res1 = panel.Result.ToDictionary(f => f.FlowType, f => f.VolumeIntegrate);
            var res2 = panel.Result.ToDictionary(f => f.FlowType, f => f.VolumeGather);

            foreach (DataGridViewRow row in dvSetup.Rows)
            {
                var item = row.DataBoundItem as InnerDisplayFlow;
                if (item == null)
                    continue;

                UserExprVolumeType? value;
                // Writing through the cell raises DvSetup_CellValueChanged, so the change is
                // marked and the expression cell repainted.
                if (res1.TryGetValue(item.FlowType, out value) && value.HasValue)
                    row.Cells[colVolumeDevice.Index].Value = value.Value;

                if (res2.TryGetValue(item.FlowType, out value) && value.HasValue)
                    row.Cells[colVolumeFinal.Index].Value = value.Value;
            }
        }

        /// <summary>
        /// Opens the annotation panel on the snapshot's global annotation. Before any refresh that
        /// source is null.
        /// </summary>
        private void UbShowAnnotation_Click(object sender, EventArgs e)
        {
            var source = _configsMaster?.AnnotationGlobal;

            var form = new FormPopupBox() { Ctrl = new PanelAnnotation() { Source = source } };
            form.StartPosition = FormStartPosition.CenterParent;
            form.ShowDialog(this);
        }

        /// <summary>
        /// Writes only after three gates pass: no error text in dvSetup, a Yes on the warning, and
        /// OK from the password check.
        /// </summary>
        private void UsApply_Click(object sender, EventArgs e)
        {
            if (HasErrorText(dvSetup))
                return;

            if (MessageBox2.ShowWarning() != DialogResult.Yes)
                return;

            if (UserAuthority.CheckPassword() != DialogResult.OK)
                return;

            ApplyMany();
        }

        /// <summary>
        /// Rereads from the device and replaces both grids, discarding any edits that were not
        /// applied.
        /// </summary>
        private void UsReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        /// <summary>
        /// Needs the warning and the password check, then clears the device's expressions, channels
        /// and global annotation.
        /// </summary>
        private void UsClear_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning() != DialogResult.Yes)
                return;

            if (UserAuthority.CheckPassword() != DialogResult.OK)
                return;

            ClearMany();
        }

        /// <summary>
        /// Detaches the control and disposes it under _syncObject. It does nothing when the parent
        /// is not a Panel.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            var panel = Parent as Panel;
            if (panel == null)
                return;

            lock (_syncObject)
            {
                panel.Controls.Remove(this);
                Dispose();
            }
        }

        /// <summary>
        /// Stored addresses stay as they are. Only the two address columns are repainted, so the
        /// base offset is applied again when they are formatted.
        /// </summary>
        private void CbBase1_CheckedChanged(object sender, EventArgs e)
        {
            var colDecimal = BizBinding.GetColumn<InnerDisplayFlow>(dvSetup.Columns, f => f.RequestAddress);
            if (colDecimal != null)
                dvSetup.InvalidateColumn(colDecimal.Index);

            var colHex = BizBinding.GetColumn<InnerDisplayFlow>(dvSetup.Columns, f => f.RequestAddressHex);
            if (colHex != null)
                dvSetup.InvalidateColumn(colHex.Index);
        }

        /// <summary>
        /// Polling follows the checkbox directly. Unchecking it stops the timer.
        /// </summary>
        private void CbAutoRefresh_CheckedChanged(object sender, EventArgs e)
        {
            timUpdate.Enabled = cbAutoRefresh.Checked;
        }

        /// <summary>
        /// Fires every 1000 ms, the interval set in InitializeComponent, and updates only the
        /// measured columns.
        /// </summary>
        private void TimUpdate_Tick(object sender, EventArgs e)
        {
            RefreshManyMeasurement();
        }
        #endregion

        #region designer

        private IContainer components = null;

        private UserTextBox usCurrIPAddr;
        private UserButton ubAddDevice;
        private Panel pExpr;
        private DataGridView dvSetup;
        private CheckBox cbBase1;
        private UserButton ubAddChannel;
        private UserButton ubRemoveChannel;
        private UserButton ubRemoveDevice;
        private UserButton ubUpdateVolume;
        private UserButton ubShowAnnotation;
        /// <summary>
        /// The top pane is fixed and holds the gateway grid. AdjustInnerHeight resets
        /// SplitterDistance after each refresh.
        /// </summary>
        private SplitContainer scMain;
        private Panel pBase;
        private DataGridView dvBase;
        private UserShape usTitleGW;
        private Panel pControl;
        private UserShape usTitleGWData;
        /// <summary>
        /// Has no items. Both grids give it to their editing controls.
        /// </summary>
        private ContextMenuStrip cmsEmpty;
        private CheckBox cbAutoRefresh;
        private System.Windows.Forms.Timer timUpdate;
        /// <summary>
        /// Columns from colSelected through colVolumeFinal belong to the expression, and colChecked
        /// onward belong to the channel. Painting, row styling and change restoring use
        /// colVolumeFinal.Index as the boundary.
        /// </summary>
        private DataGridViewCheckBoxColumn colSelected;
        private DataGridViewTextBoxColumn colIndex;
        private DataGridViewTextBoxColumn colGWModuleID;
        private DataGridViewTextBoxColumn colDeviceID;
        private DataGridViewTextBoxColumn colFlowType;
        private DataGridViewTextBoxColumn colUniqueID;
        private DataGridViewTextBoxColumn colResultValue;
        private DataGridViewTextBoxColumn colVolumeDevice;
        private DataGridViewTextBoxColumn colDesc;
        private DataGridViewTextBoxColumn colExprRaw;
        private DataGridViewTextBoxColumn colVolumeFinal;
        private DataGridViewCheckBoxColumn colChecked;
        private DataGridViewTextBoxColumn colTag;
        private DataGridViewTextBoxColumn colFuncCode;
        private DataGridViewTextBoxColumn colReqAddr;
        private DataGridViewTextBoxColumn colReqAddrHex;
        private DataGridViewTextBoxColumn colDataType;
        private DataGridViewTextBoxColumn colEndian;
        private DataGridViewTextBoxColumn colResultGather;
        private DataGridViewTextBoxColumn colResultHex;
        private UserShape userShape3;
        private UserSideDock usLeft;
        private UserButtonExit ubClose;
        private UserSideDock usRight;
        private UserPanelTrail pBottom;
        private UserLabelUnderline usBottom;
        private UserButtonTrail usApply;
        private UserButtonTrail usReset;
        private UserLoading userLoading;
        private UserMenuTitle usTop;
        private UserButtonTrail usClear;
        /// <summary>
        /// Unbound column holding the chosen-gateway flag as a bool. It is set by
        /// DvBase_DataSourceChanged and DvBase_CellMouseClick.
        /// </summary>
        private DataGridViewTextBoxColumn colModuleChecked;
        private DataGridViewTextBoxColumn colSubunitID2;
        private DataGridViewTextBoxColumn colBaudRate;
        private DataGridViewTextBoxColumn colParity;
        private DataGridViewTextBoxColumn colStopBits;
        private DataGridViewTextBoxColumn colDelay;
        private DataGridViewTextBoxColumn colProtocol;

        /// <summary>
        /// Builds and lays out the controls and hooks every grid, button, checkbox and timer
        /// handler used above. The order in which columns are added to dvSetup sets the column
        /// indexes the painting boundary depends on, so reordering them changes which cells are
        /// blanked and merged.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.pExpr = new Panel();
            this.dvSetup = new DataGridView();
            this.colSelected = new DataGridViewCheckBoxColumn();
            this.colIndex = new DataGridViewTextBoxColumn();
            this.colGWModuleID = new DataGridViewTextBoxColumn();
            this.colDeviceID = new DataGridViewTextBoxColumn();
            this.colFlowType = new DataGridViewTextBoxColumn();
            this.colUniqueID = new DataGridViewTextBoxColumn();
            this.colResultValue = new DataGridViewTextBoxColumn();
            this.colVolumeDevice = new DataGridViewTextBoxColumn();
            this.colDesc = new DataGridViewTextBoxColumn();
            this.colExprRaw = new DataGridViewTextBoxColumn();
            this.colVolumeFinal = new DataGridViewTextBoxColumn();
            this.colChecked = new DataGridViewCheckBoxColumn();
            this.colTag = new DataGridViewTextBoxColumn();
            this.colFuncCode = new DataGridViewTextBoxColumn();
            this.colReqAddr = new DataGridViewTextBoxColumn();
            this.colReqAddrHex = new DataGridViewTextBoxColumn();
            this.colDataType = new DataGridViewTextBoxColumn();
            this.colEndian = new DataGridViewTextBoxColumn();
            this.colResultGather = new DataGridViewTextBoxColumn();
            this.colResultHex = new DataGridViewTextBoxColumn();
            this.scMain = new SplitContainer();
            this.pBase = new Panel();
            this.dvBase = new DataGridView();
            this.colModuleChecked = new DataGridViewTextBoxColumn();
            this.colSubunitID2 = new DataGridViewTextBoxColumn();
            this.colBaudRate = new DataGridViewTextBoxColumn();
            this.colParity = new DataGridViewTextBoxColumn();
            this.colStopBits = new DataGridViewTextBoxColumn();
            this.colDelay = new DataGridViewTextBoxColumn();
            this.colProtocol = new DataGridViewTextBoxColumn();
            this.usTitleGW = new UserShape();
            this.pControl = new Panel();
            this.ubAddDevice = new UserButton();
            this.ubRemoveChannel = new UserButton();
            this.ubRemoveDevice = new UserButton();
            this.ubShowAnnotation = new UserButton();
            this.ubAddChannel = new UserButton();
            this.ubUpdateVolume = new UserButton();
            this.usTitleGWData = new UserShape();
            this.cmsEmpty = new ContextMenuStrip(this.components);
            this.timUpdate = new System.Windows.Forms.Timer(this.components);
            this.usLeft = new UserSideDock();
            this.ubClose = new UserButtonExit();
            this.usRight = new UserSideDock();
            this.usTop = new UserMenuTitle();
            this.userShape3 = new UserShape();
            this.usCurrIPAddr = new UserTextBox();
            this.pBottom = new UserPanelTrail();
            this.usClear = new UserButtonTrail();
            this.usBottom = new UserLabelUnderline();
            this.usApply = new UserButtonTrail();
            this.usReset = new UserButtonTrail();
            this.userLoading = new UserLoading();
            this.cbAutoRefresh = new CheckBox();
            this.cbBase1 = new CheckBox();
            this.pExpr.SuspendLayout();
            ((ISupportInitialize)(this.dvSetup)).BeginInit();
            ((ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            this.pBase.SuspendLayout();
            ((ISupportInitialize)(this.dvBase)).BeginInit();
            this.pControl.SuspendLayout();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pExpr
            // 
            this.pExpr.BackColor = SystemColors.AppWorkspace;
            this.pExpr.Controls.Add(this.dvSetup);
            this.pExpr.Dock = DockStyle.Fill;
            this.pExpr.Location = new Point(0, 19);
            this.pExpr.Margin = new Padding(3, 1, 3, 1);
            this.pExpr.Name = "pExpr";
            this.pExpr.Padding = new Padding(1);
            this.pExpr.Size = new Size(1334, 382);
            this.pExpr.TabIndex = 1;
            // 
            // dvSetup
            // 
            this.dvSetup.AllowUserToAddRows = false;
            this.dvSetup.AllowUserToDeleteRows = false;
            this.dvSetup.AllowUserToResizeColumns = false;
            this.dvSetup.AllowUserToResizeRows = false;
            this.dvSetup.BackgroundColor = SystemColors.Window;
            this.dvSetup.BorderStyle = BorderStyle.None;
            this.dvSetup.ColumnHeadersHeight = 40;
            this.dvSetup.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvSetup.Columns.AddRange(new DataGridViewColumn[] {
            this.colSelected,
            this.colIndex,
            this.colGWModuleID,
            this.colDeviceID,
            this.colFlowType,
            this.colUniqueID,
            this.colResultValue,
            this.colVolumeDevice,
            this.colDesc,
            this.colExprRaw,
            this.colVolumeFinal,
            this.colChecked,
            this.colTag,
            this.colFuncCode,
            this.colReqAddr,
            this.colReqAddrHex,
            this.colDataType,
            this.colEndian,
            this.colResultGather,
            this.colResultHex});
            this.dvSetup.Dock = DockStyle.Fill;
            this.dvSetup.Location = new Point(1, 1);
            this.dvSetup.Name = "dvSetup";
            this.dvSetup.RowHeadersVisible = false;
            this.dvSetup.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvSetup.RowTemplate.Height = 25;
            this.dvSetup.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dvSetup.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dvSetup.Size = new Size(1332, 380);
            this.dvSetup.TabIndex = 0;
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
            this.dvSetup.RowsAdded += new DataGridViewRowsAddedEventHandler(this.DvSetup_RowsAdded);
            this.dvSetup.RowsRemoved += new DataGridViewRowsRemovedEventHandler(this.DvSetup_RowsRemoved);
            // 
            // colSelected
            // 
            this.colSelected.HeaderText = "";
            this.colSelected.Name = "colSelected";
            this.colSelected.Resizable = DataGridViewTriState.False;
            this.colSelected.Width = 25;
            // 
            // colIndex
            // 
            this.colIndex.HeaderText = "Expr Index";
            this.colIndex.Name = "colIndex";
            this.colIndex.ReadOnly = true;
            this.colIndex.Resizable = DataGridViewTriState.False;
            this.colIndex.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colIndex.Width = 40;
            // 
            // colGWModuleID
            // 
            this.colGWModuleID.HeaderText = "GW ID";
            this.colGWModuleID.Name = "colGWModuleID";
            this.colGWModuleID.ReadOnly = true;
            this.colGWModuleID.Resizable = DataGridViewTriState.False;
            this.colGWModuleID.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colGWModuleID.Width = 40;
            // 
            // colDeviceID
            // 
            this.colDeviceID.HeaderText = "Device ID";
            this.colDeviceID.Name = "colDeviceID";
            this.colDeviceID.Resizable = DataGridViewTriState.False;
            this.colDeviceID.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colDeviceID.Width = 60;
            // 
            // colFlowType
            // 
            this.colFlowType.HeaderText = "Flow Type";
            this.colFlowType.Name = "colFlowType";
            this.colFlowType.ReadOnly = true;
            this.colFlowType.Resizable = DataGridViewTriState.False;
            this.colFlowType.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colFlowType.Width = 50;
            // 
            // colUniqueID
            // 
            this.colUniqueID.HeaderText = "Unique Number";
            this.colUniqueID.Name = "colUniqueID";
            this.colUniqueID.Resizable = DataGridViewTriState.False;
            this.colUniqueID.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colUniqueID.Width = 60;
            // 
            // colResultValue
            // 
            this.colResultValue.HeaderText = "Result Integrated";
            this.colResultValue.Name = "colResultValue";
            this.colResultValue.ReadOnly = true;
            this.colResultValue.Resizable = DataGridViewTriState.False;
            this.colResultValue.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colResultValue.Width = 80;
            // 
            // colVolumeDevice
            // 
            this.colVolumeDevice.HeaderText = "Volume Integrated";
            this.colVolumeDevice.Name = "colVolumeDevice";
            this.colVolumeDevice.ReadOnly = true;
            this.colVolumeDevice.Resizable = DataGridViewTriState.False;
            this.colVolumeDevice.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colVolumeDevice.Width = 60;
            // 
            // colDesc
            // 
            this.colDesc.HeaderText = "Description";
            this.colDesc.Name = "colDesc";
            this.colDesc.Resizable = DataGridViewTriState.False;
            this.colDesc.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colDesc.Width = 130;
            // 
            // colExprRaw
            // 
            this.colExprRaw.HeaderText = "Expression";
            this.colExprRaw.Name = "colExprRaw";
            this.colExprRaw.Resizable = DataGridViewTriState.False;
            this.colExprRaw.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colExprRaw.Width = 240;
            // 
            // colVolumeFinal
            // 
            this.colVolumeFinal.HeaderText = "Volume Gathered ";
            this.colVolumeFinal.Name = "colVolumeFinal";
            this.colVolumeFinal.ReadOnly = true;
            this.colVolumeFinal.Resizable = DataGridViewTriState.False;
            this.colVolumeFinal.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colVolumeFinal.Width = 60;
            // 
            // colChecked
            // 
            this.colChecked.HeaderText = "";
            this.colChecked.Name = "colChecked";
            this.colChecked.Resizable = DataGridViewTriState.False;
            this.colChecked.Width = 25;
            // 
            // colTag
            // 
            this.colTag.HeaderText = "Chnl Tag";
            this.colTag.Name = "colTag";
            this.colTag.ReadOnly = true;
            this.colTag.Resizable = DataGridViewTriState.False;
            this.colTag.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colTag.Width = 40;
            // 
            // colFuncCode
            // 
            this.colFuncCode.HeaderText = "Func Code";
            this.colFuncCode.Name = "colFuncCode";
            this.colFuncCode.ReadOnly = true;
            this.colFuncCode.Resizable = DataGridViewTriState.False;
            this.colFuncCode.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colFuncCode.Width = 45;
            // 
            // colReqAddr
            // 
            this.colReqAddr.HeaderText = "Address (Dec)";
            this.colReqAddr.Name = "colReqAddr";
            this.colReqAddr.Resizable = DataGridViewTriState.False;
            this.colReqAddr.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colReqAddr.Width = 50;
            // 
            // colReqAddrHex
            // 
            this.colReqAddrHex.HeaderText = "Address (Hex)";
            this.colReqAddrHex.Name = "colReqAddrHex";
            this.colReqAddrHex.Resizable = DataGridViewTriState.False;
            this.colReqAddrHex.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colReqAddrHex.Width = 50;
            // 
            // colDataType
            // 
            this.colDataType.HeaderText = "Data Type";
            this.colDataType.Name = "colDataType";
            this.colDataType.ReadOnly = true;
            this.colDataType.Resizable = DataGridViewTriState.False;
            this.colDataType.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colDataType.Width = 60;
            // 
            // colEndian
            // 
            this.colEndian.HeaderText = "Endian Type";
            this.colEndian.Name = "colEndian";
            this.colEndian.ReadOnly = true;
            this.colEndian.Resizable = DataGridViewTriState.False;
            this.colEndian.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colEndian.Width = 50;
            // 
            // colResultGather
            // 
            this.colResultGather.HeaderText = "Result Gathered";
            this.colResultGather.Name = "colResultGather";
            this.colResultGather.ReadOnly = true;
            this.colResultGather.Resizable = DataGridViewTriState.False;
            this.colResultGather.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colResultGather.Width = 80;
            // 
            // colResultHex
            // 
            this.colResultHex.HeaderText = "\n(Hex)";
            this.colResultHex.Name = "colResultHex";
            this.colResultHex.ReadOnly = true;
            this.colResultHex.Resizable = DataGridViewTriState.False;
            this.colResultHex.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colResultHex.Width = 70;
            // 
            // scMain
            // 
            this.scMain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.scMain.FixedPanel = FixedPanel.Panel1;
            this.scMain.IsSplitterFixed = true;
            this.scMain.Location = new Point(13, 59);
            this.scMain.Name = "scMain";
            this.scMain.Orientation = Orientation.Horizontal;
            this.scMain.Panel1.Controls.Add(this.pBase);
            this.scMain.Panel1.Controls.Add(this.usTitleGW);
            this.scMain.Panel1.Controls.Add(this.pControl);
            this.scMain.Panel1MinSize = 50;
            this.scMain.Panel2.Controls.Add(this.pExpr);
            this.scMain.Panel2.Controls.Add(this.usTitleGWData);
            this.scMain.Panel2MinSize = 20;
            this.scMain.Size = new Size(1334, 483);
            this.scMain.SplitterDistance = 78;
            this.scMain.TabIndex = 6;
            // 
            // pBase
            // 
            this.pBase.BackColor = SystemColors.ActiveBorder;
            this.pBase.Controls.Add(this.dvBase);
            this.pBase.Dock = DockStyle.Fill;
            this.pBase.Location = new Point(0, 19);
            this.pBase.Name = "pBase";
            this.pBase.Padding = new Padding(1);
            this.pBase.Size = new Size(519, 59);
            this.pBase.TabIndex = 1;
            // 
            // dvBase
            // 
            this.dvBase.AllowUserToAddRows = false;
            this.dvBase.AllowUserToResizeColumns = false;
            this.dvBase.AllowUserToResizeRows = false;
            this.dvBase.BackgroundColor = SystemColors.Window;
            this.dvBase.BorderStyle = BorderStyle.None;
            this.dvBase.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.dvBase.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvBase.Columns.AddRange(new DataGridViewColumn[] {
            this.colModuleChecked,
            this.colSubunitID2,
            this.colBaudRate,
            this.colParity,
            this.colStopBits,
            this.colDelay,
            this.colProtocol});
            this.dvBase.Dock = DockStyle.Fill;
            this.dvBase.Location = new Point(1, 1);
            this.dvBase.Name = "dvBase";
            this.dvBase.RowHeadersVisible = false;
            this.dvBase.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvBase.RowTemplate.Height = 25;
            this.dvBase.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dvBase.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dvBase.Size = new Size(517, 57);
            this.dvBase.TabIndex = 0;
            this.dvBase.TabStop = false;
            this.dvBase.DataSourceChanged += new EventHandler(this.DvBase_DataSourceChanged);
            this.dvBase.CellEndEdit += new DataGridViewCellEventHandler(this.DvBase_CellEndEdit);
            this.dvBase.CellEnter += new DataGridViewCellEventHandler(this.DvBase_CellEnter);
            this.dvBase.CellFormatting += new DataGridViewCellFormattingEventHandler(this.DvBase_CellFormatting);
            this.dvBase.CellMouseClick += new DataGridViewCellMouseEventHandler(this.DvBase_CellMouseClick);
            this.dvBase.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.DvBase_CellMouseDoubleClick);
            this.dvBase.CellPainting += new DataGridViewCellPaintingEventHandler(this.DvBase_CellPainting);
            this.dvBase.CellParsing += new DataGridViewCellParsingEventHandler(this.DvBase_CellParsing);
            this.dvBase.RaiseCellParsingUnderMono();
            this.dvBase.CellValueChanged += new DataGridViewCellEventHandler(this.DvBase_CellValueChanged);
            this.dvBase.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.DvBase_EditingControlShowing);
            // 
            // colModuleChecked
            // 
            this.colModuleChecked.HeaderText = "";
            this.colModuleChecked.Name = "colModuleChecked";
            this.colModuleChecked.ReadOnly = true;
            this.colModuleChecked.Resizable = DataGridViewTriState.False;
            this.colModuleChecked.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colModuleChecked.Width = 25;
            // 
            // colSubunitID2
            // 
            this.colSubunitID2.HeaderText = "GW ID";
            this.colSubunitID2.Name = "colSubunitID2";
            this.colSubunitID2.ReadOnly = true;
            this.colSubunitID2.Resizable = DataGridViewTriState.False;
            this.colSubunitID2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colSubunitID2.Width = 40;
            // 
            // colBaudRate
            // 
            this.colBaudRate.HeaderText = "Bit Rate";
            this.colBaudRate.Name = "colBaudRate";
            this.colBaudRate.ReadOnly = true;
            this.colBaudRate.Resizable = DataGridViewTriState.False;
            this.colBaudRate.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colBaudRate.Width = 120;
            // 
            // colParity
            // 
            this.colParity.HeaderText = "Parity Bit";
            this.colParity.Name = "colParity";
            this.colParity.ReadOnly = true;
            this.colParity.Resizable = DataGridViewTriState.False;
            this.colParity.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colParity.Width = 95;
            // 
            // colStopBits
            // 
            this.colStopBits.HeaderText = "Stop Bits";
            this.colStopBits.Name = "colStopBits";
            this.colStopBits.ReadOnly = true;
            this.colStopBits.Resizable = DataGridViewTriState.False;
            this.colStopBits.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colStopBits.Width = 60;
            // 
            // colDelay
            // 
            this.colDelay.HeaderText = "Delay [msec]";
            this.colDelay.Name = "colDelay";
            this.colDelay.Resizable = DataGridViewTriState.False;
            this.colDelay.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colDelay.Width = 60;
            // 
            // colProtocol
            // 
            this.colProtocol.HeaderText = "Response Timeout [msec]";
            this.colProtocol.Name = "colProtocol";
            this.colProtocol.Resizable = DataGridViewTriState.False;
            this.colProtocol.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // usTitleGW
            // 
            this.usTitleGW.Alignment = StringAlignment.Near;
            this.usTitleGW.AllowNarrowSetWidth = true;
            this.usTitleGW.BackColor = Color.FromArgb(216, 225, 238);
            this.usTitleGW.BorderCorner = 0;
            this.usTitleGW.CustomObject = null;
            this.usTitleGW.Dock = DockStyle.Top;
            this.usTitleGW.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            this.usTitleGW.Location = new Point(0, 0);
            this.usTitleGW.Margin = new Padding(3, 1, 3, 1);
            this.usTitleGW.Name = "usTitleGW";
            this.usTitleGW.Offset = new Point(6, 1);
            this.usTitleGW.Shape = UserShape.ShapeType.Label;
            this.usTitleGW.Size = new Size(519, 19);
            this.usTitleGW.TabIndex = 0;
            this.usTitleGW.Text = "GW";
            this.usTitleGW.UseGraphicPath = true;
            // 
            // pControl
            // 
            this.pControl.Controls.Add(this.ubAddDevice);
            this.pControl.Controls.Add(this.ubRemoveChannel);
            this.pControl.Controls.Add(this.ubRemoveDevice);
            this.pControl.Controls.Add(this.ubShowAnnotation);
            this.pControl.Controls.Add(this.ubAddChannel);
            this.pControl.Controls.Add(this.ubUpdateVolume);
            this.pControl.Dock = DockStyle.Right;
            this.pControl.Location = new Point(519, 0);
            this.pControl.Name = "pControl";
            this.pControl.Size = new Size(815, 78);
            this.pControl.TabIndex = 2;
            // 
            // ubAddDevice
            // 
            this.ubAddDevice.AllowNarrowSetWidth = true;
            this.ubAddDevice.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.ubAddDevice.BorderCorner = 4;
            this.ubAddDevice.Enabled = false;
            this.ubAddDevice.Font = new Font("Segoe UI", 8f);
            this.ubAddDevice.FontSub = new Font("Segoe UI", 8f);
            this.ubAddDevice.Location = new Point(8, 47);
            this.ubAddDevice.Margin = new Padding(12, 3, 3, 3);
            this.ubAddDevice.Name = "ubAddDevice";
            this.ubAddDevice.Size = new Size(60, 31);
            this.ubAddDevice.TabIndex = 0;
            this.ubAddDevice.Text = "Add";
            this.ubAddDevice.TextSub = "Device";
            this.ubAddDevice.UseMnemonic = false;
            this.ubAddDevice.Click += new EventHandler(this.UbAddDevice_Click);
            // 
            // ubRemoveChannel
            // 
            this.ubRemoveChannel.AllowNarrowSetWidth = true;
            this.ubRemoveChannel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.ubRemoveChannel.BorderCorner = 4;
            this.ubRemoveChannel.Enabled = false;
            this.ubRemoveChannel.Font = new Font("Segoe UI", 8f);
            this.ubRemoveChannel.FontSub = new Font("Segoe UI", 8f);
            this.ubRemoveChannel.Location = new Point(209, 47);
            this.ubRemoveChannel.Name = "ubRemoveChannel";
            this.ubRemoveChannel.Size = new Size(60, 31);
            this.ubRemoveChannel.TabIndex = 3;
            this.ubRemoveChannel.Text = "Remove";
            this.ubRemoveChannel.TextSub = "Channel";
            this.ubRemoveChannel.UseMnemonic = false;
            this.ubRemoveChannel.Click += new EventHandler(this.UbRemoveChannel_Click);
            // 
            // ubRemoveDevice
            // 
            this.ubRemoveDevice.AllowNarrowSetWidth = true;
            this.ubRemoveDevice.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.ubRemoveDevice.BorderCorner = 4;
            this.ubRemoveDevice.Enabled = false;
            this.ubRemoveDevice.Font = new Font("Segoe UI", 8f);
            this.ubRemoveDevice.FontSub = new Font("Segoe UI", 8f);
            this.ubRemoveDevice.Location = new Point(71, 47);
            this.ubRemoveDevice.Name = "ubRemoveDevice";
            this.ubRemoveDevice.Size = new Size(60, 31);
            this.ubRemoveDevice.TabIndex = 1;
            this.ubRemoveDevice.Text = "Remove";
            this.ubRemoveDevice.TextSub = "Device";
            this.ubRemoveDevice.UseMnemonic = false;
            this.ubRemoveDevice.Click += new EventHandler(this.UbRemoveDevice_Click);
            // 
            // ubShowAnnotation
            // 
            this.ubShowAnnotation.AllowNarrowSetWidth = true;
            this.ubShowAnnotation.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.ubShowAnnotation.BorderCorner = 4;
            this.ubShowAnnotation.Enabled = false;
            this.ubShowAnnotation.Font = new Font("Segoe UI", 8f);
            this.ubShowAnnotation.FontSub = new Font("Segoe UI", 8f);
            this.ubShowAnnotation.Location = new Point(377, 47);
            this.ubShowAnnotation.Margin = new Padding(12, 3, 3, 3);
            this.ubShowAnnotation.Name = "ubShowAnnotation";
            this.ubShowAnnotation.Size = new Size(90, 31);
            this.ubShowAnnotation.TabIndex = 5;
            this.ubShowAnnotation.Text = "Show Global";
            this.ubShowAnnotation.TextSub = "Annotation";
            this.ubShowAnnotation.UseMnemonic = false;
            this.ubShowAnnotation.Click += new EventHandler(this.UbShowAnnotation_Click);
            // 
            // ubAddChannel
            // 
            this.ubAddChannel.AllowNarrowSetWidth = true;
            this.ubAddChannel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.ubAddChannel.BorderCorner = 4;
            this.ubAddChannel.Enabled = false;
            this.ubAddChannel.Font = new Font("Segoe UI", 8f);
            this.ubAddChannel.FontSub = new Font("Segoe UI", 8f);
            this.ubAddChannel.Location = new Point(146, 47);
            this.ubAddChannel.Margin = new Padding(12, 3, 3, 3);
            this.ubAddChannel.Name = "ubAddChannel";
            this.ubAddChannel.Size = new Size(60, 31);
            this.ubAddChannel.TabIndex = 2;
            this.ubAddChannel.Text = "Add";
            this.ubAddChannel.TextSub = "Channel";
            this.ubAddChannel.UseMnemonic = false;
            this.ubAddChannel.Click += new EventHandler(this.UbAddChannel_Click);
            // 
            // ubUpdateVolume
            // 
            this.ubUpdateVolume.AllowNarrowSetWidth = true;
            this.ubUpdateVolume.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.ubUpdateVolume.BorderCorner = 4;
            this.ubUpdateVolume.Enabled = false;
            this.ubUpdateVolume.Font = new Font("Segoe UI", 8f);
            this.ubUpdateVolume.FontSub = new Font("Segoe UI", 8f);
            this.ubUpdateVolume.Location = new Point(284, 47);
            this.ubUpdateVolume.Margin = new Padding(12, 3, 3, 3);
            this.ubUpdateVolume.Name = "ubUpdateVolume";
            this.ubUpdateVolume.Size = new Size(90, 31);
            this.ubUpdateVolume.TabIndex = 4;
            this.ubUpdateVolume.Text = "Update All ";
            this.ubUpdateVolume.TextSub = "Volume Type";
            this.ubUpdateVolume.UseMnemonic = false;
            this.ubUpdateVolume.Click += new EventHandler(this.UbUpdateVolume_Click);
            // 
            // usTitleGWData
            // 
            this.usTitleGWData.Alignment = StringAlignment.Near;
            this.usTitleGWData.AllowNarrowSetWidth = true;
            this.usTitleGWData.BackColor = Color.FromArgb(216, 225, 238);
            this.usTitleGWData.BorderCorner = 0;
            this.usTitleGWData.CustomObject = null;
            this.usTitleGWData.Dock = DockStyle.Top;
            this.usTitleGWData.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            this.usTitleGWData.Location = new Point(0, 0);
            this.usTitleGWData.Margin = new Padding(3, 1, 3, 1);
            this.usTitleGWData.Name = "usTitleGWData";
            this.usTitleGWData.Offset = new Point(6, 1);
            this.usTitleGWData.Shape = UserShape.ShapeType.Label;
            this.usTitleGWData.Size = new Size(1334, 19);
            this.usTitleGWData.TabIndex = 0;
            this.usTitleGWData.Text = "GW Channels & User Defined Expressions";
            this.usTitleGWData.UseGraphicPath = true;
            // 
            // cmsEmpty
            // 
            this.cmsEmpty.Name = "cmsEmpty";
            this.cmsEmpty.Size = new Size(61, 4);
            // 
            // timUpdate
            // 
            this.timUpdate.Interval = 1000;
            this.timUpdate.Tick += new EventHandler(this.TimUpdate_Tick);
            // 
            // usLeft
            // 
            this.usLeft.Dock = DockStyle.Left;
            this.usLeft.Font = new Font("Segoe UI", 15f, FontStyle.Bold);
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
            this.ubClose.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new Point(1341, 5);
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
            this.usRight.Font = new Font("Segoe UI", 15f, FontStyle.Bold);
            this.usRight.Location = new Point(1350, 24);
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
            this.usTop.Font = new Font("Segoe UI", 11f, FontStyle.Bold);
            this.usTop.Location = new Point(0, 0);
            this.usTop.Margin = new Padding(0, 0, 0, 7);
            this.usTop.MaximumRatio = 0.95f;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new Point(8, 0);
            this.usTop.Size = new Size(1360, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "GW Setup";
            // 
            // userShape3
            // 
            this.userShape3.Alignment = StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.CustomObject = null;
            this.userShape3.Location = new Point(13, 30);
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new Point(1, 0);
            this.userShape3.Shape = UserShape.ShapeType.LabelEmptyBackColor;
            this.userShape3.Size = new Size(75, 23);
            this.userShape3.TabIndex = 4;
            this.userShape3.Text = "IP Address";
            // 
            // usCurrIPAddr
            // 
            this.usCurrIPAddr.BackColor = SystemColors.Window;
            this.usCurrIPAddr.DefaultText = "";
            this.usCurrIPAddr.EditingTextBoxOffset = new Point(0, 1);
            this.usCurrIPAddr.Location = new Point(94, 30);
            this.usCurrIPAddr.Margin = new Padding(3, 1, 3, 1);
            this.usCurrIPAddr.Name = "usCurrIPAddr";
            this.usCurrIPAddr.ReadOnly = true;
            this.usCurrIPAddr.Shape = UserTextBox.ShapeType.InnerShadow;
            this.usCurrIPAddr.Size = new Size(110, 23);
            this.usCurrIPAddr.TabIndex = 5;
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usClear);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Controls.Add(this.usApply);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.cbAutoRefresh);
            this.pBottom.Controls.Add(this.cbBase1);
            this.pBottom.Dock = DockStyle.Bottom;
            this.pBottom.Location = new Point(0, 552);
            this.pBottom.Margin = new Padding(3, 7, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new Padding(12, 1, 12, 1);
            this.pBottom.Size = new Size(1360, 48);
            this.pBottom.TabIndex = 7;
            // 
            // usClear
            // 
            this.usClear.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.usClear.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            this.usClear.ForeColor = Color.FromArgb(255, 255, 255);
            this.usClear.Image = null;
            this.usClear.ImagePadding = new Padding(0);
            this.usClear.Location = new Point(1105, 7);
            this.usClear.Margin = new Padding(3, 3, 8, 3);
            this.usClear.Name = "usClear";
            this.usClear.Size = new Size(95, 22);
            this.usClear.TabIndex = 3;
            this.usClear.Text = "Reset All Data";
            this.usClear.Click += new EventHandler(this.UsClear_Click);
            // 
            // usBottom
            // 
            this.usBottom.Alignment = StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColorAlternative = Color.FromArgb(88, 115, 144);
            this.usBottom.Dock = DockStyle.Bottom;
            this.usBottom.Font = new Font("Segoe UI", 8f);
            this.usBottom.ForeColor = Color.White;
            this.usBottom.Location = new Point(12, 32);
            this.usBottom.Margin = new Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new Point(-1, 1);
            this.usBottom.Size = new Size(1336, 15);
            this.usBottom.TabIndex = 6;
            // 
            // usApply
            // 
            this.usApply.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.usApply.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            this.usApply.ForeColor = Color.FromArgb(255, 255, 255);
            this.usApply.Image = null;
            this.usApply.ImagePadding = new Padding(0);
            this.usApply.Location = new Point(1211, 7);
            this.usApply.Name = "usApply";
            this.usApply.Size = new Size(65, 22);
            this.usApply.TabIndex = 4;
            this.usApply.Text = "Apply";
            this.usApply.Click += new EventHandler(this.UsApply_Click);
            // 
            // usReset
            // 
            this.usReset.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.usReset.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            this.usReset.ForeColor = Color.FromArgb(255, 255, 255);
            this.usReset.Image = null;
            this.usReset.ImagePadding = new Padding(0);
            this.usReset.Location = new Point(1282, 7);
            this.usReset.Name = "usReset";
            this.usReset.Size = new Size(65, 22);
            this.usReset.TabIndex = 5;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new EventHandler(this.UsReset_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.userLoading.ForeColor = Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new Point(1077, 7);
            this.userLoading.Margin = new Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 2;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // cbAutoRefresh
            // 
            this.cbAutoRefresh.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cbAutoRefresh.AutoSize = true;
            this.cbAutoRefresh.Checked = true;
            this.cbAutoRefresh.CheckState = CheckState.Checked;
            this.cbAutoRefresh.Font = new Font("Segoe UI", 8f);
            this.cbAutoRefresh.ForeColor = Color.White;
            this.cbAutoRefresh.Location = new Point(13, 7);
            this.cbAutoRefresh.Margin = new Padding(3, 5, 3, 3);
            this.cbAutoRefresh.MinimumSize = new Size(0, 22);
            this.cbAutoRefresh.Name = "cbAutoRefresh";
            this.cbAutoRefresh.Size = new Size(180, 22);
            this.cbAutoRefresh.TabIndex = 0;
            this.cbAutoRefresh.Text = "Auto-Polling Of Measurement";
            this.cbAutoRefresh.UseVisualStyleBackColor = true;
            this.cbAutoRefresh.CheckedChanged += new EventHandler(this.CbAutoRefresh_CheckedChanged);
            // 
            // cbBase1
            // 
            this.cbBase1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cbBase1.AutoSize = true;
            this.cbBase1.Font = new Font("Segoe UI", 8f);
            this.cbBase1.ForeColor = Color.White;
            this.cbBase1.Location = new Point(200, 7);
            this.cbBase1.Margin = new Padding(12, 3, 3, 3);
            this.cbBase1.MinimumSize = new Size(0, 22);
            this.cbBase1.Name = "cbBase1";
            this.cbBase1.Size = new Size(140, 22);
            this.cbBase1.TabIndex = 1;
            this.cbBase1.Text = "PLC Addresses (Base 1)";
            this.cbBase1.UseVisualStyleBackColor = true;
            this.cbBase1.CheckedChanged += new EventHandler(this.CbBase1_CheckedChanged);
            // 
            // ViewA2300GWSetupFlow
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.usCurrIPAddr);
            this.Controls.Add(this.scMain);
            this.Controls.Add(this.pBottom);
            this.Font = new Font("Segoe UI", 9f);
            this.Name = "ViewA2300GWSetupFlow";
            this.Size = new Size(1360, 600);
            this.pExpr.ResumeLayout(false);
            ((ISupportInitialize)(this.dvSetup)).EndInit();
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.pBase.ResumeLayout(false);
            ((ISupportInitialize)(this.dvBase)).EndInit();
            this.pControl.ResumeLayout(false);
            this.pBottom.ResumeLayout(false);
            this.pBottom.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
