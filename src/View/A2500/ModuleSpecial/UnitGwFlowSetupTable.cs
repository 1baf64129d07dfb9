/*
 * Edits two sets of gateway settings for the one device address last passed to AssignMany: the
 * RS-485 serial settings of each gateway port in dvBase, and the flow expressions and their linked
 * data-block channels in dvSetup. RefreshMany reads a full snapshot through GetLambda and rebuilds
 * both binding lists from it with FillGridView_Expr and FillGridView_Base. Cell events, popup
 * menus and the add/remove buttons then change those lists and the snapshot held in
 * _configsMaster. ApplyMany writes everything back through SetLambda and then refreshes, and
 * ClearMany nullifies the device's blocks and expressions through SetClear. A timer refreshes only
 * the measured values, and _syncObject serializes refresh, apply, clear, annotation reads and
 * closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Custom;
using LanvoNix.Modbus.A2500.Main;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.A2500.Custom;
using LanvoNix.View.A2500.Popups;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using static LanvoNix.Modbus.A2500.Custom.StuffCustomExpressionSetupEx;
using static LanvoNix.Modbus.A2500.Module.StuffUnitGwDataBlockSetupEx;
using static LanvoNix.Modbus.A2500.Module.StuffUnitGwSerialSetupEx;
using static LanvoNix.Modbus.A2500.ModuleTypeEx;
using static LanvoNix.View.A2500.ModuleSpecial._ExtensionsSpecial;
using LanvoNix.Modbus.A3500E;

namespace LanvoNix.View.A2500.ModuleSpecial
{
    /// <summary>
    /// Unit GW Flow 
    /// </summary>
    [ToolboxItem(false)]
    public class UnitGwFlowSetupTable : UserControl, IPollableAlias, IPollable
    {
        //
        // Spec
        private const string PrefixHexadecimal = "0x";
        /// <summary>
        /// Marker text that DvBase_CellFormatting shows in the first dvBase column for the row
        /// whose colModuleChecked value is true; every other row shows NotSelected.
        /// </summary>
        private const string Selected = "▶";
        private const string NotSelected = "";
        /// <summary>
        /// Bounds on the number of serial rows used to size the top row of tlpMaster in
        /// FillGridView_Base; 0 rows count as 1 and 7 rows count as 4.5, so at most four and a half
        /// rows are ever shown before dvBase scrolls.
        /// </summary>
        private const float MIN_ROW_COUNT = 1.0f;
        private const float MAX_ROW_COUNT = 4.5f;

        //
        // Static
        private static readonly ProviderUshort _convDeviceID;
        /// <summary>
        /// Built with the parameterless constructor, unlike the other providers; TryParse still
        /// runs its ParseHandler and GetRange still offers it for the range tooltip on the Unique
        /// Number column.
        /// </summary>
        private static readonly ProviderUshort _convUniqueNumber;
        private static readonly ProviderUshort _convReq;
        private static readonly ProviderUshort _convResp;
        /// <summary>
        /// Shared styles applied per column or per cell; the code compares a cell's
        /// InheritedStyle.Tag against these styles' Tag values to decide whether the cell is
        /// ignored, editable or measured.
        /// </summary>
        private static readonly DataGridViewCellStyle _styleIgnore;
        /// <summary>
        /// Used for the read-only result columns that RefreshManyMeasurement invalidates on each
        /// timer tick.
        /// </summary>
        private static readonly DataGridViewCellStyle _styleMeasured;
        private static readonly DataGridViewCellStyle _styleDefault;
        /// <summary>
        /// Applied to a cell after its value changes, and reapplied in DvSetup_RowsRemoved for
        /// properties the row item recorded as changed.
        /// </summary>
        private static readonly DataGridViewCellStyle _styleChanged;
        private static readonly DataGridViewCellStyle _styleEditable;
        /// <summary>
        /// Applied to the channel tag cell of rows whose IsAddedChannel is true, so channels added
        /// with the Add buttons stand out until the next refresh rebuilds the rows.
        /// </summary>
        private static readonly DataGridViewCellStyle _styleUserAdded;
        /// <summary>
        /// Used by both TryParse and TryFormat for the Description column, so text goes in and
        /// comes out through the same encoding rules.
        /// </summary>
        private static readonly ProviderEncoding _ppEncoding;

        //
        // Designer
        private IContainer components = null;
        private UserTextBox usCurrIPAddr;
        private DataGridView dvSetup;
        private CheckBox cbBase1;
        private DataGridView dvBase;
        private ContextMenuStrip cmsEmpty;
        private CheckBox cbAutoRefresh;
        private System.Windows.Forms.Timer timUpdate;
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
        private UserGroupPanel pSerial;
        private UserGroupPanel pExpr;
        private TableLayoutPanel tlpMaster;
        private Panel pControl;
        private UserButton ubAddDevice;
        private UserButton ubRemoveChannel;
        private UserButton ubRemoveDevice;
        private UserButton ubShowAnnotation;
        private UserButton ubAddChannel;
        private UserButton ubUpdateVolume;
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
        private DataGridViewTextBoxColumn colBlkPort;
        private DataGridViewTextBoxColumn colFuncCode;
        private DataGridViewTextBoxColumn colReqAddr;
        private DataGridViewTextBoxColumn colReqAddrHex;
        private DataGridViewTextBoxColumn colDataType;
        private DataGridViewTextBoxColumn colEndian;
        private DataGridViewTextBoxColumn colResultGather;
        private DataGridViewTextBoxColumn colResultHex;
        private DataGridViewTextBoxColumn colModuleChecked;
        private DataGridViewTextBoxColumn colSubunitID2;
        private DataGridViewTextBoxColumn colModel;
        private DataGridViewTextBoxColumn colPort;
        private DataGridViewTextBoxColumn colBaudRate;
        private DataGridViewTextBoxColumn colParity;
        private DataGridViewTextBoxColumn colStopBits;
        private DataGridViewTextBoxColumn colProtocol;
        private DataGridViewTextBoxColumn colDelay;

        /// <summary>
        /// Generate Lock object, for Sync between Refresh &amp; Apply
        /// </summary>
        private readonly object _syncObject = new object();

        /// <summary>
        /// The single device address every refresh, apply, clear and annotation read targets;
        /// AssignMany compares against it to skip repeated assignment, and it starts empty until
        /// the first assignment.
        /// </summary>
        private string _lastAddr = string.Empty;
        /// <summary>
        /// Shared counter for the status line; apply, refresh and clear callbacks all pre-increment
        /// it, so the number keeps rising across operation types.
        /// </summary>
        private int _count;
        /// <summary>
        /// Backing field for IsUserDisposable; the property setter also shows or hides ubClose.
        /// </summary>
        private bool _isUserDisposable;

        //
        // 
        private ContextMenu<PopupCustomExprFlowType     > _menuFlowType;
        /// <summary>
        /// Each picker menu is shown by CommonChnl_CellMouseClick or CommonBase_CellMouseClick with
        /// its InnerControl.Source set to the selected cells, and its Closing handler writes the
        /// picked value into all of them.
        /// </summary>
        private ContextMenu<PopupCustomExprVolumeType   > _menuVolume;
        private ContextMenu<PopupGwFuncCodeForFlow      > _menuFuncCode;
        private ContextMenu<PopupGwDataType             > _menuDataType;
        private ContextMenu<PopupGwEndianComplex        > _menuEndianType;
        private ContextMenu<PopupGwBaudRate             > _menuBaudRate;
        private ContextMenu<PopupGwParity               > _menuParity;
        private ContextMenu<PopupGwDataBits             > _menuDataBits;
        private ContextMenu<PopupGwStopBits             > _menuStopBits;
        private ContextMenu<PopupGwPort                 > _menuGwPort;

        //
        // 
        private InnerGwFlowSetup _configsMaster;
        /// <summary>
        /// Rows shown in dvBase, rebuilt on every refresh; SetLambda groups these rows to build the
        /// serial setup it writes.
        /// </summary>
        private BindingList<StuffUnitGwSerialSetup> _configsBase;
        /// <summary>
        /// Rows shown in dvSetup, one per expression and channel pair; rows of one expression sit
        /// next to each other, and the row whose IsTop is true carries the expression-level cells
        /// while the others hide them.
        /// </summary>
        private BindingList<StuffUnitGwFlowSetup> _configsExpr;
        /// <summary>
        /// Height of the serial group panel without the grid body rows, computed once in the
        /// constructor from designer sizes and reused by FillGridView_Base to resize the top layout
        /// row.
        /// </summary>
        private readonly int _height485;

        //
        // Initializer
        static UnitGwFlowSetupTable()
        {
            //
            var colorBlend1 = HSVColorEx.BlendWith(SystemColors.Control, SystemColors.Window, 40);
            // Two blends of the control and window colors with different weights, used as the text
            // and back colors of the ignore style so hidden cells blend into the grid.
            var colorBlend2 = HSVColorEx.BlendWith(SystemColors.Control, SystemColors.Window, 80);
            // Fore and back colors are equal, both normal and selected, so any text in an ignored
            // cell is invisible; the Tag string is the marker the rest of the code compares
            // against.
            _styleIgnore = new DataGridViewCellStyle
            {
                ForeColor = colorBlend2,
                BackColor = colorBlend2,

                SelectionForeColor = colorBlend1,
                SelectionBackColor = colorBlend1,

                Tag = "devuser.IgnoreCell",
            };
            // Copies the shared default style and then overrides the colors and alignment, so
            // measured values keep the default font and padding but show in blue, right-aligned.
            _styleMeasured = new DataGridViewCellStyle(ViewConstant.StyleDefault)
            {
                ForeColor = Color.Blue,
                SelectionForeColor = Color.Blue,
                Alignment = DataGridViewContentAlignment.MiddleRight,
            };
            _styleEditable = ViewConstant.StyleEditable;
            _styleChanged = ViewConstant.StyleChanged;
            _styleDefault = ViewConstant.StyleDefault;
            // Null cell values display as an empty string under this style.
            _styleDefault.NullValue = string.Empty;
            _styleUserAdded = new DataGridViewCellStyle
            {
                ForeColor = Color.Crimson,
                SelectionForeColor = Color.Crimson,
            };

            //
            _convDeviceID = new ProviderUshort(0x0000, 0x00F7);
            _convUniqueNumber = new ProviderUshort();
            // _convReq and _convResp back the Request Delay and Response Timeout cells: TryParse
            // runs their ParseHandler on edited values and GetRange hands them to the tooltip that
            // shows the allowed range.
            _convReq = new ProviderUshort(0x0002, 0x00C8, 0x000A);
            _convResp = new ProviderUshort(20, 2000, 20);
            // Description text is parsed and formatted through this provider built on code page
            // 51949 with MaxBytes set to 28.
            _ppEncoding = new ProviderEncoding(Encoding.GetEncoding(51949))
            {
                MaxBytes = 28,
            };
        }

        /// <summary>
        /// Extended my DaldadexType info for Polling process
        /// </summary>
        public DaldadexType Alias { get; set; }

        /// <summary>
        /// Gets or sets whether the user may close this control
        /// </summary>
        public bool IsUserDisposable
        {
            get => _isUserDisposable;
            // Setting this also shows or hides the close button; UbClose_Click only removes the
            // control when its parent is a Panel.
            set { _isUserDisposable = value; ubClose.Visible = value; }
        }

        //
        // Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="UnitGwFlowSetupTable"/> class.
        /// </summary>
        public UnitGwFlowSetupTable()
        {
            //
            InitializeComponent();
            // InitializeComponent must run first because the grid and popup setup below reads the
            // designer-created columns and fonts.
            InitializeGridView_Base();
            InitializeGridView_Expr();
            InitializePopups();

            //
            _height485 = pSerial.Height - dvBase.Height + dvBase.ColumnHeadersHeight;
            // _height485 is the serial panel's height without the grid's body but with its header;
            // with designer sizes 102 - 60 + 35 = 77, so the top layout row starts at 77 + 25 =
            // 102 pixels, one row tall.
            tlpMaster.RowStyles[0].Height = _height485 + dvBase.RowTemplate.Height;

            //
            timUpdate.Enabled = cbAutoRefresh.Checked;
        }

        /// <summary>
        /// Columns are bound to properties by name here, and TryFormat, TryParse, GetRange and
        /// DvSetup_CellValueChanged all switch on DataPropertyName, so these names must match the
        /// property names those switches use.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // Bind
            colSubunitID2.DataPropertyName = nameof(StuffUnitGwSerialSetup.ModuleID);
            colModel.DataPropertyName = nameof(StuffUnitGwSerialSetup.ModuleType);
            colPort.DataPropertyName = nameof(StuffUnitGwSerialSetup.ModulePort);
            colBaudRate.DataPropertyName = nameof(StuffUnitGwSerialSetup.BaudRate);
            colParity.DataPropertyName = nameof(StuffUnitGwSerialSetup.Parity);
            colStopBits.DataPropertyName = nameof(StuffUnitGwSerialSetup.StopBits);
            colDelay.DataPropertyName = nameof(StuffUnitGwSerialSetup.RequestDelay);
            // The Response Timeout column is colProtocol, so _convResp formatting and range
            // tooltips appear on that column.
            colProtocol.DataPropertyName = nameof(StuffUnitGwSerialSetup.ResponseTimeout);

            //
            colSelected.DataPropertyName = nameof(StuffUnitGwFlowSetup.ExprChecked);
            colIndex.DataPropertyName = nameof(StuffUnitGwFlowSetup.ExprIndex);
            colGWModuleID.DataPropertyName = nameof(StuffUnitGwFlowSetup.GWModuleID);
            colDeviceID.DataPropertyName = nameof(StuffUnitGwFlowSetup.ModbusDevID);
            colFlowType.DataPropertyName = nameof(StuffUnitGwFlowSetup.FlowType);
            colUniqueID.DataPropertyName = nameof(StuffUnitGwFlowSetup.UniqueNumber);
            colResultValue.DataPropertyName = nameof(StuffUnitGwFlowSetup.ResultIntegrate);
            colVolumeDevice.DataPropertyName = nameof(StuffUnitGwFlowSetup.VolumeIntegrate);
            colDesc.DataPropertyName = nameof(StuffUnitGwFlowSetup.Description);
            colExprRaw.DataPropertyName = nameof(StuffUnitGwFlowSetup.Expression);
            colVolumeFinal.DataPropertyName = nameof(StuffUnitGwFlowSetup.VolumeGather);

            //
            colChecked.DataPropertyName = nameof(StuffUnitGwFlowSetup.ChnlChecked);
            colFuncCode.DataPropertyName = nameof(StuffUnitGwFlowSetup.FuncCode);
            colReqAddr.DataPropertyName = nameof(StuffUnitGwFlowSetup.RequestAddress);
            colReqAddrHex.DataPropertyName = nameof(StuffUnitGwFlowSetup.RequestAddressHex);
            colDataType.DataPropertyName = nameof(StuffUnitGwFlowSetup.DataType);
            colEndian.DataPropertyName = nameof(StuffUnitGwFlowSetup.EndianType);
            colTag.DataPropertyName = nameof(StuffUnitGwFlowSetup.ChannelID);
            colResultGather.DataPropertyName = nameof(StuffUnitGwFlowSetup.ResultGather);
            colResultHex.DataPropertyName = nameof(StuffUnitGwFlowSetup.ResultGatherWithHex);
            // nameof yields only "ModulePort", the same name TryFormat's first case matches, so
            // the port column of dvSetup is formatted as a ModuleGwPort.
            colBlkPort.DataPropertyName = nameof(StuffUnitGwDataBlockSetup.ModulePort);

            //
            cbBase1.Checked = false;

            //
            base.OnLoad(e);
        }

        /// <summary>
        /// Try assign multiple
        /// </summary>
        /// <param name="singleAddress"></param>
        /// <param name="addressList"></param>
        /// <returns></returns>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            // Returns false when the address is unchanged so the caller can skip a reload;
            // otherwise stores it and shows it, with null shown as empty text.
            if (singleAddress == _lastAddr) return false;

            _lastAddr = singleAddress;
            usCurrIPAddr.Text = singleAddress ?? string.Empty;
            return true;
        }

        /// <summary>
        /// Apply multiple
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            // A normal apply targets the current address, while the retry path passes only the
            // addresses listed in result.Fail.
            var ipAddr = ipAddrApply ?? new List<string> { _lastAddr, };

            // The lock keeps this apply from interleaving with a refresh, clear, annotation read
            // or close started on another thread.
            lock (_syncObject)
            {
                // UI buildup
                new Task(() =>
                {
                    // RunSynchronously executes these assignments on the calling thread before
                    // Apply starts, so Apply and Reset All Data are disabled for the whole
                    // operation.
                    usClear.Enabled = false;
                    usApply.Enabled = false;
                    userLoading.Enabled = true;
                }).RunSynchronously();

                //
                WatchableHandler
                        .From(Alias)
                        .Apply(ipAddr, SetLambda, (ts, result, isChanged) =>
                        {
                            // Status
                            usBottom.Text = $"Apply | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

                            // UI clean-up
                            userLoading.Enabled = false;
                            usClear.Enabled = true;
                            usApply.Enabled = true;

                            //
                            if (result.Fail.Count > 0)
                            {
                                // Any failed address opens a retry dialog; Yes re-applies only to
                                // the failed addresses, and the return skips the reload so grids
                                // keep the unsaved edits.
                                var popup = new FormPopupBox
                                {
                                    Ctrl = new PanelRetryAlter
                                    {
                                        BatchResult = result,
                                    },
                                    StartPosition = FormStartPosition.CenterParent,
                                };
                                var dr = popup.ShowDialog();
                                if (dr == DialogResult.Yes) ApplyMany(result.Fail);
                                return;
                            }

                            // Normal case, force to re-load
                            Thread.Sleep(1000);
                            // After a fully successful apply the control waits one second and then
                            // reloads everything, which rebuilds both grids and drops the
                            // changed-cell styling.
                            RefreshMany();
                        });
            }
        }

        /// <summary>
        /// Refresh multiple
        /// </summary>
        public void RefreshMany()
        {
            // Refresh always reads the single current address as a one-element list.
            var ipAddr = Enumerable.Repeat(_lastAddr, 1).ToList();

            lock (_syncObject)
            {
                // UI buildup
                new Task(() =>
                {
                    // Device and channel edit buttons stay disabled after the refresh ends; the
                    // checkbox clicks in DvSetup_CellMouseClick enable Add/Remove Channel and
                    // Remove Device again, while Add Device and Update Volume are set in the
                    // finally block.
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                    ubAddChannel.Enabled = false;
                    ubRemoveChannel.Enabled = false;
                    ubAddDevice.Enabled = false;
                    ubRemoveDevice.Enabled = false;
                    ubUpdateVolume.Enabled = false;
                    ubShowAnnotation.Enabled = false;
                }).RunSynchronously();

                //
                WatchableHandler
                        .From(Alias)
                        .Refresh(ipAddr, GetLambda, (ts, list) =>
                        {
                            // Any exception while filling the grids is swallowed so the finally
                            // block always restores the status line, spinner and buttons.
                            try
                            {
                                // Only the first result is used; a null or empty list leaves
                                // _configsMaster null and both grids empty.
                                _configsMaster = list?.FirstOrDefault();
                                FillGridView_Expr(_configsMaster);
                                FillGridView_Base(_configsMaster);
                            }
                            catch
                            {
                                // No-op
                            }
                            finally
                            {
                                // Status
                                usBottom.Text = $"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

                                // UI clean-up
                                userLoading.Visible = false;
                                usReset.Enabled = true;
                                // Add Device needs at least one serial row to take a module ID
                                // from, and Update Volume needs at least one expression row.
                                ubAddDevice.Enabled = (_configsMaster?.ListBase?.Any() ?? false);
                                ubUpdateVolume.Enabled = (_configsExpr?.Any() ?? false);
                                ubShowAnnotation.Enabled = true;
                            }
                        });
            }
        }

        /// <summary>
        /// Full reset multiple
        /// </summary>
        public void ClearMany()
        {
            // Clear targets the current address; unlike ApplyMany, its retry path calls ClearMany
            // again and so re-clears the current address rather than only failed ones.
            var ipAddr = Enumerable.Repeat(_lastAddr, 1).ToList();

            lock (_syncObject)
            {
                // UI buildup
                new Task(() =>
                {
                    usApply.Enabled = false;
                    usClear.Enabled = false;
                    userLoading.Enabled = true;
                }).RunSynchronously();

                //
                WatchableHandler
                        .From(Alias)
                        .Apply(ipAddr, SetClear, (ts, result, isChanged) =>
                        {
                            // Status
                            usBottom.Text = $"Full Reset | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

                            // UI clean-up
                            userLoading.Enabled = false;
                            usApply.Enabled = true;
                            usClear.Enabled = true;

                            //
                            if (result.Fail.Count > 0)
                            {
                                var popup = new FormPopupBox
                                {
                                    Ctrl = new PanelRetryAlter
                                    {
                                        BatchResult = result,
                                    },
                                    StartPosition = FormStartPosition.CenterParent,
                                };
                                var dr = popup.ShowDialog();
                                if (dr == DialogResult.Yes) ClearMany();
                                return;
                            }

                            // Normal case, force to re-load
                            Thread.Sleep(1000);
                            RefreshMany();
                        });
            }
        }

        /// <summary>
        /// Timer-driven: reads only the measured values and updates the existing rows in place, so
        /// unsaved edits and cell styles are kept.
        /// </summary>
        private void RefreshManyMeasurement()
        {
            var ipAddr = Enumerable.Repeat(_lastAddr, 1).ToList();

            lock (_syncObject)
            {
                //
                WatchableHandler
                        .From(Alias)
                        .Refresh(ipAddr, GetLambdaMeasurement, (ts, list) =>
                        {
                            try
                            {
                                // Nothing is updated until a full refresh has loaded a snapshot,
                                // and an empty read leaves the previous values showing.
                                if (_configsMaster == null)
                                    return;

                                if (list == null || list.Count <= 0)
                                    return;

                                // The new measurements go into the shared snapshot first because
                                // each row's UpdateMeasurement reads its values from
                                // _configsMaster.
                                _configsMaster.MeasuredExpr = list[0].MeasuredExpr;
                                _configsMaster.MeasuredData = list[0].MeasuredData;
                                foreach (var config in _configsExpr)
                                {
                                    config.UpdateMeasurement(_configsMaster);
                                }

                                // The bound properties change without raising cell events, so the
                                // three measured columns are invalidated to repaint with the new
                                // values.
                                dvSetup.InvalidateColumn(colResultGather.Index);
                                dvSetup.InvalidateColumn(colResultValue.Index);
                                dvSetup.InvalidateColumn(colResultHex.Index);
                            }
                            catch
                            {
                                // No-op
                            }
                        });
            }
        }

        //==============================================================//
        // Constructor Call : Initialize
        //
        //

        private void InitializeGridView_Base()
        {
            // Property
            dvBase.InitializeSpreadForSetup();

            //
            dvBase.DefaultCellStyle.ApplyStyle(_styleDefault);
            // Only the designer's columns are shown; without this the grid would add a column for
            // every public property of the bound item.
            dvBase.AutoGenerateColumns = false;
            dvBase.RowTemplate.MinimumHeight = 25;

            // Header font is 8 points in the control's font family, smaller than the 9-point
            // designer header.
            dvBase.ColumnHeadersDefaultCellStyle.Font = new Font(this.Font.FontFamily, 8);

            //
            colModuleChecked.DefaultCellStyle.ApplyStyle(_styleDefault);
            // Editable styling marks these columns as user-changeable, and DvBase_CellValueChanged
            // switches a cell to the changed style only when its inherited Tag matches
            // _styleEditable.
            colBaudRate.DefaultCellStyle.ApplyStyle(_styleEditable);
            colParity.DefaultCellStyle.ApplyStyle(_styleEditable);
            colStopBits.DefaultCellStyle.ApplyStyle(_styleEditable);
            colDelay.DefaultCellStyle.ApplyStyle(_styleEditable);
            colProtocol.DefaultCellStyle.ApplyStyle(_styleEditable);

            //
            colModuleChecked.ReadOnly = true;
            // Baud rate, parity and stop bits are enum cells changed only through the popup
            // pickers, which CommonBase_CellMouseClick opens for read-only enum cells; delay and
            // timeout stay editable as text.
            colBaudRate.ReadOnly = true;
            colParity.ReadOnly = true;
            colStopBits.ReadOnly = true;

            //
            colModuleChecked.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colSubunitID2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colBaudRate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colParity.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colStopBits.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colDelay.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colProtocol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            //
            colModuleChecked.DefaultCellStyle.ForeColor = SystemColors.ControlText;
            // Selection text stays the normal text color even in a selected cell.
            colModuleChecked.DefaultCellStyle.SelectionForeColor = SystemColors.ControlText;
        }

        private void InitializeGridView_Expr()
        {
            // Property
            var fontMini = new Font(this.Font.FontFamily, 8);
            // The same small font is shared by the header and by five content columns below.
            dvSetup.InitializeSpreadForSetup();

            //
            dvSetup.AutoGenerateColumns = false;
            dvSetup.RowTemplate.MinimumHeight = 25;

            dvSetup.ColumnHeadersDefaultCellStyle.Font = fontMini;

            //
            colSelected.DefaultCellStyle.ApplyStyle(_styleDefault);
            colIndex.DefaultCellStyle.ApplyStyle(_styleDefault);
            colGWModuleID.DefaultCellStyle.ApplyStyle(_styleDefault);
            // Columns styled editable are the ones whose value changes get the changed style and a
            // recorded property name in DvSetup_CellValueChanged.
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
            colBlkPort.DefaultCellStyle.ApplyStyle(_styleEditable);

            //
            colSelected.ReadOnly = true;
            colIndex.ReadOnly = true;
            colGWModuleID.ReadOnly = true;
            colResultValue.ReadOnly = true;
            colChecked.ReadOnly = true;
            colTag.ReadOnly = true;
            colResultGather.ReadOnly = true;
            colResultHex.ReadOnly = true;

            //
            colReqAddr.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colReqAddrHex.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colResultHex.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            //
            colResultValue.DefaultCellStyle.Font = fontMini;
            colDesc.DefaultCellStyle.Font = fontMini;
            colExprRaw.DefaultCellStyle.Font = fontMini;
            colResultGather.DefaultCellStyle.Font = fontMini;
            colResultHex.DefaultCellStyle.Font = fontMini;
        }

        private void InitializePopups()
        {
            // Pickers for the expression grid; each Closing handler writes the picked value back
            // into the cells listed in InnerControl.Source.
            _menuFlowType = new ContextMenu<PopupCustomExprFlowType>();
            _menuVolume = new ContextMenu<PopupCustomExprVolumeType>();
            _menuFuncCode = new ContextMenu<PopupGwFuncCodeForFlow>();
            _menuDataType = new ContextMenu<PopupGwDataType>();
            _menuEndianType = new ContextMenu<PopupGwEndianComplex>();

            //
            _menuFlowType.Closing += MenuFlowType_Closing;
            _menuVolume.Closing += MenuVolume_Closing;
            _menuFuncCode.Closing += MenuFuncCode_Closing;
            _menuDataType.Closing += MenuDataType_Closing;
            _menuEndianType.Closing += MenuEndianType_Closing;

            //
            _menuBaudRate = new ContextMenu<PopupGwBaudRate>();
            _menuParity = new ContextMenu<PopupGwParity>();
            _menuDataBits = new ContextMenu<PopupGwDataBits>();
            _menuStopBits = new ContextMenu<PopupGwStopBits>();
            _menuGwPort = new ContextMenu<PopupGwPort>();

            //
            _menuBaudRate.Closing += MenuBaudRate_Closing;
            _menuParity.Closing += MenuParity_Closing;
            _menuDataBits.Closing += MenuDataBits_Closing;
            _menuStopBits.Closing += MenuStopBits_Closing;
            _menuGwPort.Closing += MenuGwPort_Closing;
        }

        //==============================================================//
        // Lambda Global
        //
        //

        //==============================//
        // GW Expression Setup
        //

        private InnerGwFlowSetup GetLambda(ModbusTcpClient d)
        {
            // Builds one full snapshot for a device client: the serial ports of all gateway setups
            // flattened into one list, data blocks, measured gateway modules, expression setup,
            // expression results and the global annotation.
            var n1 = (A2500Custom)new TamperedModbus(Alias, d);
            var n2 = n1.GetUnitGwSerialSetup().SelectMany(f => f.SerialPorts).ToList();
            // A null data-block or measurement read becomes an empty list so FillGridView_Expr and
            // the measurement updates never see a null list.
            var n3 = n1.GetUnitGwDataBlockSetup()?.SelectMany(f => f.DataBlocks).ToList();
            if (n3 == null)
            {
                n3 = new List<StuffUnitGwDataBlockSetup>();
            }

            // Only StuffMeasGw entries are kept from the measured modules.
            var n4 = n1.GetMeasuredData_ForGW()?.Modules.OfType<StuffMeasGw>().ToList();
            if (n4 == null)
            {
                n4 = new List<StuffMeasGw>();
            }

            var n5 = n1.GetCustomExprSetup();
            var n6 = n1.GetCustomExprResult();
            var n7 = n1.GetAnnotationGlobal();

            //
            return new InnerGwFlowSetup
            {
                ListBase = n2,
                ListChnl = n3,
                MeasuredData = n4,
                ListExpr = n5,
                MeasuredExpr = n6,
                AnnotationGlobal = n7,
            };
        }

        /// <summary>
        /// Reads just the two measured parts needed by RefreshManyMeasurement, with the same
        /// empty-list fallback for gateway measurements.
        /// </summary>
        private InnerGwFlowMeasure GetLambdaMeasurement(ModbusTcpClient d)
        {
            var n1 = (A2500Custom)new TamperedModbus(Alias, d);
            var n6 = n1.GetCustomExprResult();
            var n4 = n1.GetMeasuredData_ForGW()?.Modules.OfType<StuffMeasGw>().ToList();
            if (n4 == null)
            {
                n4 = new List<StuffMeasGw>();
            }

            //
            return new InnerGwFlowMeasure
            {
                MeasuredExpr = n6,
                MeasuredData = n4,
            };
        }

        /// <summary>
        /// Writes the edited state to one device in a fixed order: save each row into
        /// _configsMaster, merge data blocks, update globals, merge serial rows, unlock, write
        /// serial and data-block setups, then write expressions and the global annotation.
        /// </summary>
        private void SetLambda(ModbusTcpClient d)
        {
            // POD
            var n1 = new TamperedModbus(Alias, d);
            var n2 = (A2500Main)n1;
            // Any main voltage type other than DC is saved as AC.
            var voltage = n2.GetMainVoltageType() == VoltageType.DC
                ? CustomExprVoltageType.DC
                : CustomExprVoltageType.AC;

            // Each row writes its edits into the matching snapshot entries before anything is
            // grouped or sent, so the groupings below use the edited values.
            foreach (var config in _configsExpr)
                config.TrySaveTo(_configsMaster, voltage, CustomExprAggregation.Aggr1);

            //
            var n3 = _configsMaster
                .ListChnl
                .GroupBy(f => new { f.ModuleID, f.ModuleType, })
                .Select(f => new StuffUnitGwDataBlockSetupMerged
                {
                    ModuleID = f.Key.ModuleID,
                    ModuleType = f.Key.ModuleType,

                    //
                    DataBlocks = f
                        .OrderBy(g => g.ChannelID)
                        .ToList(),
                })
                .ToList();
            // UpdateGlobal runs after the per-row saves and the data-block grouping, and before
            // the expression list and global annotation are written.
            _configsMaster.UpdateGlobal();

            // Serial rows are grouped by IP address, module ID and type with ports in order, so
            // the two ports of one gateway are written as one merged entry.
            var n4 = _configsBase
                .GroupBy(f => new { f.IPAddress, f.ModuleID, f.ModuleType, })
                .Select(f => new StuffUnitGwSerialSetupMerged
                {
                    IPAddress = f.Key.IPAddress,
                    ModuleID = f.Key.ModuleID,
                    ModuleType = f.Key.ModuleType,

                    //
                    SerialPorts = f
                        .ToList()
                        .OrderBy(g => g.ModulePort)
                        .ToList(),
                })
                .ToList();

            //
            var n5 = (A2500Module)n1;
            // Both unlock calls run before any set call on this client.
            n5.UnlockControl();
            n5.UnlockSetup();
            n5.SetUnitGwSerialSetup(n4);
            n5.SetUnitGwDataBlockSetup(n3);

            //
            // Flow
            var n6 = (A2500Custom)n1;
            n6.SetCustomExprSetup(_configsMaster.ListExpr);
            n6.SetAnnotationGlobal(_configsMaster.AnnotationGlobal);
        }

        /// <summary>
        /// Clears the device without using the grid: reads the current data blocks and expressions,
        /// nullifies every one and writes them back, then replaces the global annotation with an
        /// empty one.
        /// </summary>
        private void SetClear(ModbusTcpClient d)
        {
            // POD
            var n1 = new TamperedModbus(Alias, d);
            var n5 = (A2500Module)n1;
            n5.UnlockControl();
            n5.UnlockSetup();

            //
            var n3 = n5.GetUnitGwDataBlockSetup();
            foreach (var config in n3)
            {
                foreach (var item in config.DataBlocks)
                    item.Nullify();
            }
            n5.SetUnitGwDataBlockSetup(n3);

            //
            var n6 = (A2500Custom)n1;
            var n7 = n6.GetCustomExprSetup();
            foreach (var f in n7)
                f.Nullify();
            n6.SetCustomExprSetup(n7);
            n6.SetAnnotationGlobal(new StuffAnnotationGlobal());
        }

        //==============================//
        // UI Common Function
        //
        //

        private void FillGridView_Base(InnerGwFlowSetup data)
        {
            //
            var datable = data?.ListBase?
                    .Where(f => f != null)
                    .OrderBy(f => f.ModuleID)
                    .ToList() ?? new List<StuffUnitGwSerialSetup>();

            //
            var scroll = dvBase.FirstDisplayedScrollingRowIndex;
            // The scroll position is saved before the list is replaced and restored after the
            // lock, in an empty try/catch because the setter throws when that row no longer
            // exists.
            lock (_syncObject)
            {
                // A new binding list each refresh fires DvBase_DataSourceChanged, which marks the
                // first row as the selected module for Add Device.
                _configsBase = new BindingList<StuffUnitGwSerialSetup>(datable);
                dvBase.DataSource = _configsBase;
                dvBase.ClearSelection();

                // The top layout row height follows the row count: 3 rows give 77 + 3 × 25 = 152
                // pixels with designer sizes, and 9 rows are clamped to 4.5, giving 77 + 112 =
                // 189.
                float num = _configsBase.Count;
                if (num < MIN_ROW_COUNT) num = MIN_ROW_COUNT;
                if (num > MAX_ROW_COUNT) num = MAX_ROW_COUNT;
                tlpMaster.RowStyles[0].Height = _height485 + (int)(num * dvBase.RowTemplate.Height);
            }

            //
            try { dvBase.FirstDisplayedScrollingRowIndex = scroll; }
            catch { }
        }

        /// <summary>
        /// Each distinct expression/channel pair becomes one row; a pair whose row can't load from
        /// the snapshot is dropped, and rows are ordered by expression index with the pair order
        /// kept inside each expression.
        /// </summary>
        private void FillGridView_Expr(InnerGwFlowSetup data)
        {
            //
            var pairs = data
                    ?.GetListPair()
                    .Distinct()
                    .ToList()
                    ?? new List<InnerGwFlowPair>();

            var datable = pairs
                    .Select(pair =>
                    {
                        var t = new StuffUnitGwFlowSetup(pair);

                        var isOk = t.TryLoadFrom(data);
                        if (!isOk)
                            return null;

                        // Rows of one expression share the sorted channel list of that expression;
                        // pairs (1,T5), (1,T2) give both rows the linked list [2, 5].
                        var v = pairs
                                .Where(f => f.ExprIndex == pair.ExprIndex)
                                .Select(f => f.ChannelID)
                                .OrderBy(f => f)
                                .ToList();

                        t.UpdateLinkedChannels(v);
                        // The displayed expression text starts as the stored bytes decoded for
                        // this gateway module, and later edits replace it.
                        t.ExpressionLastText = t.Expression.ToExpressionString(t.GWModuleID);

                        t.UpdateMeasurement(data);

                        //
                        return t;
                    })
                    .Where(f => f != null)
                    .OrderBy(f => f.ExprIndex)
                    .ToList();

            //

            var scroll = dvSetup.FirstDisplayedScrollingRowIndex;
            // Replacing the data source adds all rows at once, so DvSetup_RowsAdded applies the
            // hidden-cell styles, expression errors and the unique-number check.
            _configsExpr = new BindingList<StuffUnitGwFlowSetup>(datable);
            dvSetup.DataSource = _configsExpr;
            dvSetup.ClearSelection();
            try
            {
                dvSetup.FirstDisplayedScrollingRowIndex = scroll;
            }
            catch { }
        }

        //==============================//
        // Datagridview internal
        //
        //

        private static bool HasErrorText(DataGridView dv)
        {
            //
            // Defensive
            if (dv == null) return true;
            // A missing or disposed grid counts as having errors, so callers keep Apply disabled.
            if (dv.IsDisposed) return true;

            //
            foreach (DataGridViewRow row in dv.Rows)
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    // Error text on ignored cells is skipped, since those cells are hidden on
                    // non-top rows and can't be fixed there.
                    if (Equals(cell.InheritedStyle.Tag, _styleIgnore.Tag))
                        continue;
                    if (!string.IsNullOrWhiteSpace(cell.ErrorText))
                        return true;
                }
            }

            //
            return false;
        }

        /// <summary>
        /// A right or double click on a cell outside the selection selects only that cell; on a
        /// selected cell the selection shrinks to the cells of that column, minus ignored cells, so
        /// a picker can change one column in several rows at once.
        /// </summary>
        private static void ReselectRow(DataGridView dv, int rowIndex, int columnIndex)
        {
            //
            var cell = dv[columnIndex, rowIndex];

            //
            var isContains = dv.SelectedCells.Contains(cell);
            if (!isContains)
            {
                dv.ClearSelection();
                dv.CurrentCell = cell;
                cell.Selected = true;
                return;
            }

            //
            var cells = dv.SelectedCells;
            dv.ClearSelection();

            //
            foreach (DataGridViewCell f in cells)
                f.Selected = f.ColumnIndex == columnIndex
                        && !Equals(f.InheritedStyle.Tag, _styleIgnore.Tag);
        }

        /// <summary>
        /// Converts edited text into the stored value for the expression grid; returning false lets
        /// the grid's own parsing handle the column.
        /// </summary>
        private bool TryParse(StuffUnitGwFlowSetup config, string propName, bool isBaseOne, object src, out object dest)
        {
            switch (propName)
            {
                case nameof(StuffUnitGwFlowSetup.ModbusDevID):
                {
                    dest = _convDeviceID.ParseHandler(src);
                    return true;
                }
                case nameof(StuffUnitGwFlowSetup.RequestAddress):
                {
                    var isHex = false;
                    var text = src.ToString().ToLower();
                    // A "0x" prefix in any case switches the decimal column to hex, so "0x1A" is
                    // stored as 26 with base-one off.
                    if (text.StartsWith(PrefixHexadecimal))
                    {
                        isHex = true;
                        text = text.Substring(PrefixHexadecimal.Length);
                    }

                    var result = TryParseAddress(isBaseOne, text, isHex, out var r);
                    dest = r;
                    return result;
                }
                // The hex column always parses as hex; with base-one on, "100" is stored as 255.
                case nameof(StuffUnitGwFlowSetup.RequestAddressHex):
                {
                    var text = src.ToString().ToLower();
                    var result = TryParseAddress(isBaseOne, text, true, out var r);
                    dest = r;
                    return result;
                }
                case nameof(StuffUnitGwFlowSetup.Description):
                {
                    dest = _ppEncoding.ParseHandler(src);
                    return true;
                }
                case nameof(StuffUnitGwFlowSetup.Expression):
                {
                    // TryParseExpression also records the raw text and any error message on the
                    // row item.
                    var result = TryParseExpression(config, src as string, out var r);
                    dest = r;
                    return result;
                }
                case nameof(StuffUnitGwFlowSetup.UniqueNumber):
                {
                    dest = _convUniqueNumber.ParseHandler(src);
                    return true;
                }
                default:
                {
                    dest = src;
                    return false;
                }
            }
        }

        /// <summary>
        /// Converts stored values into display text; enum values that aren't defined display as the
        /// fallback member, and returning false leaves the grid's own formatting in place.
        /// </summary>
        private bool TryFormat(StuffUnitGwFlowSetup config, string propName, bool isBaseOne, object src, out object dest)
        {
            switch (propName)
            {
                case nameof(StuffUnitGwDataBlockSetup.ModulePort):
                    dest = StuffUnitGwDataBlockSetupEx.ToDisplayString(ToDefinedOrDefault(src, ModuleGwPort.Port1));
                    break;
                case nameof(StuffUnitGwFlowSetup.VolumeIntegrate):
                case nameof(StuffUnitGwFlowSetup.VolumeGather):
                    dest = StuffCustomExpressionSetupEx.ToDisplayString(ToDefinedOrDefault(src, CustomExprVolumeType.Millilitre));
                    break;
                case nameof(StuffUnitGwFlowSetup.FuncCode):
                    dest = StuffUnitGwDataBlockSetupEx.ToDisplayString(ToDefinedOrDefault(src, ModuleGwFuncCode.Func03));
                    break;
                case nameof(StuffUnitGwFlowSetup.EndianType):
                    dest = StuffUnitGwDataBlockSetupEx.ToDisplayString(ToDefinedOrDefault(src, ModuleGwEndianComplex.ByteBigWordBig));
                    break;
                case nameof(StuffUnitGwFlowSetup.DataType):
                    dest = ToDefinedOrDefault(src, ModuleGwDataType.Int16).ToString();
                    break;
                case nameof(StuffUnitGwFlowSetup.RequestAddress):
                    var a = src as uint? ?? 0;
                    // Base-one display adds one to the stored zero-based address: stored 0 shows
                    // as "1", stored 255 in the hex column shows as "100".
                    uint ra = isBaseOne ? a + 1 : a;
                    dest = ra.ToString();
                    break;
                case nameof(StuffUnitGwFlowSetup.RequestAddressHex):
                    var h = src as uint? ?? 0;
                    uint rh = isBaseOne ? h + 1 : h;
                    dest = rh.ToString("X");
                    break;
                case nameof(StuffUnitGwFlowSetup.ChannelID):
                    // The channel tag column shows the channel ID with a "T" prefix, as T12 for
                    // channel 12.
                    dest = $"T{config.ChannelID}";
                    break;
                case nameof(StuffUnitGwFlowSetup.Description):
                    dest = _ppEncoding.FormatHandler(src);
                    break;
                case nameof(StuffUnitGwFlowSetup.Expression):
                    // Formatting the expression also re-parses it and writes the bytes back into
                    // the row item.
                    var result = TryFormatExpression(config, src, out var r);
                    dest = r;
                    return result;
                default:
                    dest = src;
                    return false;
            }
            return true;

            // Returns the value when it is a defined T, otherwise the fallback; null or an
            // undefined number like (ModuleGwPort)99 shows as Port1.
            T ToDefinedOrDefault<T>(object value, T fallback) where T : Enum
                => value is T t && Enum.IsDefined(typeof(T), t) ? t : fallback;
        }

        /// <summary>
        /// Only device ID and unique number cells show the range tooltip in DvSetup_CellEnter;
        /// every other column returns null and gets no tooltip.
        /// </summary>
        private static IParseProviderRange GetRange(StuffUnitGwFlowSetup config, string propName)
        {
            switch (propName)
            {
                case nameof(StuffUnitGwFlowSetup.ModbusDevID):
                    return _convDeviceID;
                case nameof(StuffUnitGwFlowSetup.UniqueNumber):
                    return _convUniqueNumber;
                default:
                    return null;
            }
        }

        //==============================//
        // Serial Page
        //
        //

        private static bool TryParse(string propName, object src, out object dest)
        {
            // Null values fall through to the default case, which returns false and leaves the
            // value untouched.
            switch (propName)
            {
                case nameof(StuffUnitGwSerialSetup.RequestDelay) when src != null:
                {
                    dest = _convReq.ParseHandler(src);
                    return true;
                }
                case nameof(StuffUnitGwSerialSetup.ResponseTimeout) when src != null:
                {
                    dest = _convResp.ParseHandler(src);
                    return true;
                }
                default:
                {
                    dest = src;
                    return false;
                }
            }
        }

        /// <summary>
        /// Display text for serial cells; properties not listed, such as RequestDelay, fall to the
        /// default case and show the raw value.
        /// </summary>
        private static bool TryFormat(string propName, object src, out object dest)
        {
            //
            switch (propName)
            {
                case nameof(StuffUnitGwSerialSetup.ModuleType):
                    dest = ModuleTypeEx.ToDisplayString(ToDefinedOrDefault(src, ModuleType.GW));
                    break;
                case nameof(StuffUnitGwSerialSetup.ModulePort):
                    dest = StuffUnitGwDataBlockSetupEx.ToDisplayString(ToDefinedOrDefault(src, ModuleGwPort.Port1));
                    break;
                case nameof(StuffUnitGwSerialSetup.BaudRate):
                    dest = StuffUnitGwSerialSetupEx.ToDisplayString(ToDefinedOrDefault(src, ModuleGwBaudRate._9600));
                    break;
                case nameof(StuffUnitGwSerialSetup.Parity):
                    dest = StuffUnitGwSerialSetupEx.ToDisplayString(ToDefinedOrDefault(src, ModuleGwParity.Even));
                    break;
                case nameof(StuffUnitGwSerialSetup.DataBits):
                    dest = StuffUnitGwSerialSetupEx.ToDisplayString(ToDefinedOrDefault(src, ModuleGwDataBits._8Bits));
                    break;
                case nameof(StuffUnitGwSerialSetup.StopBits):
                    dest = StuffUnitGwSerialSetupEx.ToDisplayString(ToDefinedOrDefault(src, ModuleGwStopBits._1Bits));
                    break;
                case nameof(StuffUnitGwSerialSetup.ResponseTimeout):
                    dest = _convResp.FormatHandler(src);
                    break;
                default:
                    dest = src;
                    return false;
            }

            //
            return true;

            T ToDefinedOrDefault<T>(object value, T fallback) where T : Enum
                => value is T t && Enum.IsDefined(typeof(T), t) ? t : fallback;
        }

        /// <summary>
        /// Request delay and response timeout are the only serial columns with a range tooltip.
        /// </summary>
        private static IParseProviderRange GetRange(string propName)
        {
            switch (propName)
            {
                case nameof(StuffUnitGwSerialSetup.RequestDelay):
                    return _convReq;
                case nameof(StuffUnitGwSerialSetup.ResponseTimeout):
                    return _convResp;
                default:
                    return null;
            }
        }

        //==============================//
        // Expr Page
        //
        //

        private bool TryParseExpression(StuffUnitGwFlowSetup config, string src, out byte[] dest)
        {
            // The channel-to-data-type map covers only rows of the same expression; ToDictionary
            // throws on a repeated channel ID within one expression, and the catch rethrows it to
            // the caller.
            try
            {
                //
                var dm = _configsExpr
                        .Where(f => f.ExprIndex == config.ExprIndex)
                        .ToDictionary(f => f.ChannelID, f => ((ModuleGwDataType?)f.DataType).Interpret());

                //
                var src2 = src ?? string.Empty;
                // Converts the text into bytes for this gateway module with the data type of each
                // referenced channel, so changing a channel's data type changes the bytes of the
                // same text.
                var result = src2.TryConvertExpressionToBytes(
                        (byte)config.GWModuleID,
                        dm,
                        out var a,
                        out var e);

                // Both branches return true, so the grid always accepts the typed text; a failed
                // conversion stores empty bytes and an error message that DvSetup_CellValueChanged
                // turns into cell error text, which in turn keeps Apply disabled.
                if (result)
                {
                    config.ExpressionErrorMessage = e ?? string.Empty;
                    config.ExpressionLastText = src2;
                    dest = a;
                    return true;
                }
                else
                {
                    config.ExpressionErrorMessage = e ?? string.Empty;
                    config.ExpressionLastText = src2;
                    dest = new byte[0];
                    return true;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Display prefers the raw text last typed, falling back to decoding the stored bytes when
        /// no text exists; every format pass re-parses that text and stores the fresh bytes on the
        /// row.
        /// </summary>
        private bool TryFormatExpression(StuffUnitGwFlowSetup config, object src, out object dest)
        {
            var p = config.ExpressionLastText;
            if (string.IsNullOrWhiteSpace(p))
            {
                p = (src as byte[])
                        .ToExpressionString(config.GWModuleID);
            }

            TryParseExpression(config, p, out var b);
            config.Expression = b;
            dest = p;
            return true;
        }

        /// <summary>
        /// A failed parse leaves value at 0 because uint.TryParse sets its out value to 0 on
        /// failure; the result is clamped and then made zero-based, and the method always returns
        /// true.
        /// </summary>
        private static bool TryParseAddress(bool isBaseOne, string text, bool isHexNumber, out uint dest)
        {
            uint value;
            if (isHexNumber) uint.TryParse(text, NumberStyles.HexNumber, null, out value);
            else uint.TryParse(text, out value);

            uint min = (uint)(isBaseOne ? 1 : 0);
            uint max = (uint)(isBaseOne ? 65536 : 65535);
            // Base-one accepts 1 to 65536 and stores one less; "0" becomes 1 then 0, "70000"
            // becomes 65536 then 65535; base-zero "70000" is clamped to 65535.
            if (value < min) value = min;
            if (value > max) value = max;
            if (isBaseOne) value--;

            dest = value;
            return true;
        }

        //==============================//
        // Check ErrorText
        //
        //

        private void CheckErrorUniqueNumber(DataGridView dv)
        {
            //
            var column = dv.Columns.GetColumn<StuffUnitGwFlowSetup>(f => f.UniqueNumber);
            // Without a bound Unique Number column there is nowhere to show the error, so the
            // check is skipped.
            if (column == null)
                return;

            //
            var dict = _configsExpr
                    .GroupBy(f => new { f.FlowType, f.UniqueNumber, })
                    .Select(f => new
                    {
                        f.Key.FlowType,
                        f.Key.UniqueNumber,
                        Count = f.Count(g => g.IsTop()),
                    })
                    .Where(f => f.Count > 1)
                    .ToList();

            //
            foreach (DataGridViewRow row in dv.Rows)
            {
                // is top
                var item = row.DataBoundItem;
                var dst = item as StuffUnitGwFlowSetup;
                if (dst == null) continue;
                // Non-top rows keep whatever error text they had, because their expression-level
                // cells are hidden.
                if (!dst.IsTop()) continue;

                //
                var ckd = dict.Any(f => f.FlowType == dst.FlowType && f.UniqueNumber == dst.UniqueNumber);
                // Every top row in a duplicated group gets the error, and rows not in any group
                // have it cleared, so fixing one duplicate clears both.
                row.Cells[column.Index].ErrorText = ckd ? "Duplicate Unique Number" : string.Empty;
                dv.UpdateCellErrorText(column.Index, row.Index);
            }
        }

        //==============================//
        // Popup
        //
        //

        /// <summary>
        /// Occurred when ContextMenu Closing
        /// </summary>
        private void MenuFlowType_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // Only a click on an item applies the pick; closing by clicking elsewhere or by
            // keyboard leaves the cells unchanged.
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            //
            var dst = _menuFlowType.InnerControl.Source as List<DataGridViewCell>;
            if (dst == null)
                return;

            //
            foreach (var src in dst)
                src.Value = _menuFlowType.InnerControl.Value;
        }

        /// <summary>
        /// Occurred when ContextMenu Closing
        /// </summary>
        private void MenuFuncCode_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            //
            var dst = _menuFuncCode.InnerControl.Source as List<DataGridViewCell>;
            if (dst == null)
                return;

            //
            foreach (var src in dst)
                src.Value = _menuFuncCode.InnerControl.Value;
        }

        /// <summary>
        /// Occurred when ContextMenu Closing
        /// </summary>
        private void MenuEndianType_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            //
            var dst = _menuEndianType.InnerControl.Source as List<DataGridViewCell>;
            if (dst == null)
                return;

            //
            foreach (var src in dst)
                src.Value = _menuEndianType.InnerControl.Value;
        }

        /// <summary>
        /// Occurred when ContextMenu Closing
        /// </summary>
        private void MenuDataType_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            //
            var dst = _menuDataType.InnerControl.Source as List<DataGridViewCell>;
            if (dst == null)
                return;

            //
            foreach (var src in dst)
                src.Value = _menuDataType.InnerControl.Value;
        }

        /// <summary>
        /// Occurred when ContextMenu Closing
        /// </summary>
        private void MenuVolume_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            //
            var dst = _menuVolume.InnerControl.Source as List<DataGridViewCell>;
            if (dst == null)
                return;

            //
            foreach (var src in dst)
                src.Value = _menuVolume.InnerControl.Value;
        }

        /// <summary>
        /// Occurred when ContextMenu Closing
        /// </summary>
        private void MenuBaudRate_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            //
            var dst = _menuBaudRate.InnerControl.Source as List<DataGridViewCell>;
            if (dst == null)
                return;

            //
            foreach (var src in dst)
                src.Value = _menuBaudRate.InnerControl.Value;
        }

        /// <summary>
        /// Occurred when ContextMenu Closing
        /// </summary>
        private void MenuParity_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            //
            var dst = _menuParity.InnerControl.Source as List<DataGridViewCell>;
            if (dst == null)
                return;

            //
            foreach (var src in dst)
                src.Value = _menuParity.InnerControl.Value;
        }

        /// <summary>
        /// Occurred when ContextMenu Closing
        /// </summary>
        private void MenuDataBits_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            //
            var dst = _menuDataBits.InnerControl.Source as List<DataGridViewCell>;
            if (dst == null)
                return;

            //
            foreach (var src in dst)
                src.Value = _menuDataBits.InnerControl.Value;
        }

        /// <summary>
        /// Occurred when Menu StopBits Closing
        /// </summary>
        private void MenuStopBits_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            //
            var dst = _menuStopBits.InnerControl.Source as List<DataGridViewCell>;
            if (dst == null)
                return;

            //
            foreach (var src in dst)
                src.Value = _menuStopBits.InnerControl.Value;
        }

        /// <summary>
        /// Occurred when Menu GwPort Closing
        /// </summary>
        private void MenuGwPort_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            //
            var dst = _menuGwPort.InnerControl.Source as List<DataGridViewCell>;
            if (dst == null)
                return;

            //
            foreach (var src in dst)
                src.Value = _menuGwPort.InnerControl.Value;
        }

        //==============================//
        // Event Handler : Expr
        //
        //

        /// <summary>
        /// Occurred when dvSetup CellBeginEdit
        /// </summary>
        private void DvSetup_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;

            //
            if (e.RowIndex < 0)
                return;

            //
            var tag = dv[e.ColumnIndex, e.RowIndex].InheritedStyle.Tag;
            // Ignored cells on non-top rows are hidden, so editing them is cancelled.
            if (Equals(tag, _styleIgnore.Tag))
                e.Cancel = true;
        }

        /// <summary>
        /// Occurred when dvSetup CellEndEdit
        /// </summary>
        private void DvSetup_CellEndEdit(object sender, DataGridViewCellEventArgs e)
            => BizBinding.HideToolTip();

        /// <summary>
        /// Occurred when dvSetup CellEnter
        /// </summary>
        private void DvSetup_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            //
            var dv = sender as DataGridView;
            if (dv == null) return;

            //
            var isHide = true;
            // The finally block hides any old tooltip on every early return; it stays visible only
            // for a single selected editable cell whose column has a range.
            try
            {
                //
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                    return;
                if (dv.SelectedCells.Count != 1)
                    return;

                //
                var cell = dv[e.ColumnIndex, e.RowIndex];
                if (cell.ReadOnly)
                    return;

                //
                var data = cell.OwningRow.DataBoundItem as StuffUnitGwFlowSetup;
                if (data == null)
                    return;
                var range = GetRange(data, cell.OwningColumn.DataPropertyName);
                if (range == null)
                    return;

                //
                isHide = false;
                var rect = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                // Cell rectangles are relative to the grid, so they are shifted by the grid's
                // position inside pExpr before the tooltip is placed in pExpr.
                rect.Offset(dv.Left, dv.Top);
                BizBinding.ShowToolTipWithRangeManual(pExpr, rect, range);
            }
            finally
            {
                if (isHide) BizBinding.HideToolTip();
            }
        }

        /// <summary>
        /// Occurred when dvSetup CellFormatting
        /// </summary>
        private void DvSetup_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            //
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            //
            var dv = sender as DataGridView;
            if (dv == null) return;

            //
            var data = dv.Rows[e.RowIndex].DataBoundItem as StuffUnitGwFlowSetup;
            if (data == null)
            {
                return;
            }

            //
            var result = TryFormat(data, dv.Columns[e.ColumnIndex].DataPropertyName, cbBase1.Checked, e.Value, out var r);
            e.Value = r;
            e.FormattingApplied = result;
        }

        /// <summary>
        /// Occurred when dvSetup CellPainting
        /// </summary>
        private void DvSetup_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            //
            var dv = sender as DataGridView;
            if (dv == null) return;

            //
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            //
            var data = dv.Rows[e.RowIndex].DataBoundItem as StuffUnitGwFlowSetup;
            if (data == null)
                return;

            //
            var colValueAt = colVolumeFinal.Index;
            // Top rows and every column right of Volume Gathered paint normally; for other rows
            // the expression-level columns paint only background, so an expression's rows look
            // like one merged block.
            var noBorder = data.IsTop() || e.ColumnIndex > colValueAt;

            //
            var cellParts = DataGridViewPaintParts.Background | DataGridViewPaintParts.SelectionBackground;
            // Borders and content are dropped by masking PaintParts down to the two background
            // parts.
            if (noBorder) cellParts = DataGridViewPaintParts.All;

            //
            e.Paint(e.ClipBounds, e.PaintParts & cellParts);
            e.Handled = true;

            //
            var cell = dv[e.ColumnIndex, e.RowIndex];

            //
            var color = cell.Selected
                    ? cell.InheritedStyle.SelectionBackColor
                    : cell.InheritedStyle.BackColor;

            //
            var colLast = e.ColumnIndex >= colValueAt;
            // The rectangle is shrunk by one pixel so the lines fall inside the cell.
            var bounds = new Rectangle(e.CellBounds.X, e.CellBounds.Y, e.CellBounds.Width - 1, e.CellBounds.Height - 1);
            using (var p1 = new Pen(color))
            using (var p2 = new Pen(dv.GridColor))
            {
                //
                bool isBottom = data.IsBottom();

                // no color border
                if (!noBorder)
                {
                    // Lines in the cell's own color hide the grid lines between hidden cells; the
                    // last expression column keeps a grid-colored right edge, and the last row of
                    // a group keeps a grid-colored bottom edge that closes the block.
                    e.Graphics.DrawLine(colLast ? p2 : p1, bounds.Right, bounds.Bottom, bounds.Right, bounds.Top);
                    e.Graphics.DrawLine(isBottom ? p2 : p1, bounds.Left, bounds.Bottom, colLast ? bounds.Right - 1 : bounds.Right, bounds.Bottom);
                }
            }

            //
            if (Equals(cell.InheritedStyle.Tag, _styleIgnore.Tag))
                return;

            //
            if (cell.Value != null
                    && cell.ReadOnly
                    && cell.Value.GetType().IsEnum)
            {
                // Read-only enum cells get a drop-down marker because a click opens a picker for
                // them.
                ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
            }
        }

        /// <summary>
        /// Occurred when dvSetup CellParsing
        /// </summary>
        private void DvSetup_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            //
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            //
            var dv = sender as DataGridView;
            if (dv == null) return;

            //
            var data = dv.Rows[e.RowIndex].DataBoundItem as StuffUnitGwFlowSetup;
            if (data == null)
                return;

            //
            var result = TryParse(data, dv.Columns[e.ColumnIndex].DataPropertyName, cbBase1.Checked, e.Value, out var r);
            e.Value = r;
            e.ParsingApplied = result;
        }

        /// <summary>
        /// Occurred when Control CellMouseClick
        /// </summary>
        private void DvSetup_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            //
            var dv = sender as DataGridView;
            if (dv == null) return;

            //
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            //
            switch (e.Button)
            {
                // Checkbox columns are read-only, so a left click flips the bound flag directly
                // and repaints just that cell.
                case MouseButtons.Left:
                    var name = dv.Columns[e.ColumnIndex].DataPropertyName;
                    if (name == nameof(StuffUnitGwFlowSetup.ExprChecked))
                    {
                        if (dv.Rows[e.RowIndex].DataBoundItem is StuffUnitGwFlowSetup item)
                        {
                            item.ExprChecked = !item.ExprChecked;
                            dv.InvalidateCell(e.ColumnIndex, e.RowIndex);
                        }

                        // Add Channel and Remove Device are enabled only while at least one
                        // expression checkbox is ticked.
                        ubAddChannel.Enabled = _configsExpr.Any(f => f.ExprChecked);
                        ubRemoveDevice.Enabled = _configsExpr.Any(f => f.ExprChecked);
                    }
                    else if (name == nameof(StuffUnitGwFlowSetup.ChnlChecked))
                    {
                        if (dv.Rows[e.RowIndex].DataBoundItem is StuffUnitGwFlowSetup item)
                        {
                            item.ChnlChecked = !item.ChnlChecked;
                            dv.InvalidateCell(e.ColumnIndex, e.RowIndex);
                        }

                        // Remove Channel is enabled only while at least one channel checkbox is
                        // ticked.
                        ubRemoveChannel.Enabled = _configsExpr.Any(f => f.ChnlChecked);
                    }
                    break;

                case MouseButtons.Right:
                    // A right click opens the picker for the clicked cell, with the same checks as
                    // a double click.
                    CommonChnl_CellMouseClick(dv, e, false);
                    break;
            }
        }

        /// <summary>
        /// Occurred when Control CellMouseDoubleClick
        /// </summary>
        private void DvSetup_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            //
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            //
            if (e.Button != MouseButtons.Left)
                return;

            //
            var sd = sender as DataGridView;
            // Only a left double click on a real cell opens the picker.
            if (sd == null)
                return;

            //
            CommonChnl_CellMouseClick(sd, e, true);
        }

        /// <summary>
        /// Occurred when dvSetup CellValueChanged
        /// </summary>
        private void DvSetup_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            //
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            //
            var dv = sender as DataGridView;
            if (dv == null) return;

            //
            var cell = dv[e.ColumnIndex, e.RowIndex];
            var item = dv.Rows[e.RowIndex].DataBoundItem;
            var src = item as StuffUnitGwFlowSetup;
            if (src == null) return;

            //
            var name = dv.Columns[e.ColumnIndex].DataPropertyName;
            // Follow-up work by column, then editable cells get the changed style and the property
            // is recorded on the item, and Apply is re-enabled only if no cell holds error text.
            switch (name)
            {
                case nameof(StuffUnitGwFlowSetup.VolumeGather):
                case nameof(StuffUnitGwFlowSetup.VolumeIntegrate):
                    // Volume changes repaint the expression cell, whose format pass re-parses and
                    // stores the expression again.
                    var colExpr = dv.Columns.GetColumn<StuffUnitGwFlowSetup>(f => f.Expression);
                    if (colExpr != null) dv.InvalidateCell(colExpr.Index, e.RowIndex);
                    break;

                case nameof(StuffUnitGwFlowSetup.Expression):
                    // The error message left by TryParseExpression is shown on the cell and
                    // counted by HasErrorText.
                    cell.ErrorText = src.ExpressionErrorMessage ?? string.Empty;
                    dv.UpdateCellErrorText(e.ColumnIndex, e.RowIndex);
                    break;

                case nameof(StuffUnitGwFlowSetup.ModbusDevID):
                    // ReSharper disable once ComplexConditionExpression
                    var src2 = _configsExpr
                            .Where(f => f.ExprIndex == src.ExprIndex)
                            .ToList();
                    foreach (var f in src2)
                        f.ModbusDevID = src.ModbusDevID;
                    break;

                case nameof(StuffUnitGwFlowSetup.FlowType):
                case nameof(StuffUnitGwFlowSetup.UniqueNumber):
                    // Both flow type and unique number take part in the duplicate check, so either
                    // change re-runs it for all rows.
                    CheckErrorUniqueNumber(dv);
                    break;

                case nameof(StuffUnitGwFlowSetup.DataType):
                    // The text currently shown in the expression cell is re-parsed with the new
                    // data type and the resulting bytes are stored.
                    TryParseExpression(src, dv[colExprRaw.Index, e.RowIndex].FormattedValue as string, out var a);
                    src.Expression = a;
                    dv.InvalidateCell(colExprRaw.Index, e.RowIndex);
                    break;

                case nameof(StuffUnitGwFlowSetup.RequestAddress):
                    // Decimal and hex columns show the same address, so an edit in one marks the
                    // other changed and repaints it.
                    var col1 = dv.Columns.GetColumn<StuffUnitGwFlowSetup>(f => f.RequestAddressHex);
                    if (col1 == null) return;
                    var cel1 = dv[col1.Index, e.RowIndex];
                    if (Equals(cel1.InheritedStyle.Tag, _styleEditable.Tag))
                        cel1.Style.ApplyStyle(_styleChanged);
                    dv.InvalidateCell(col1.Index, e.RowIndex);
                    break;

                case nameof(StuffUnitGwFlowSetup.RequestAddressHex):
                    var col2 = dv.Columns.GetColumn<StuffUnitGwFlowSetup>(f => f.RequestAddress);
                    if (col2 == null) return;
                    var cel2 = dv[col2.Index, e.RowIndex];
                    if (Equals(cel2.InheritedStyle.Tag, _styleEditable.Tag))
                        cel2.Style.ApplyStyle(_styleChanged);
                    dv.InvalidateCell(col2.Index, e.RowIndex);
                    break;
            }

            //
            if (Equals(cell.InheritedStyle.Tag, _styleEditable.Tag))
            {
                // The recorded property name lets DvSetup_RowsRemoved restore the changed style
                // after rows shift.
                cell.Style.ApplyStyle(_styleChanged);
                src.AppendPropertyChanged(name);
            }

            //
            usApply.Enabled = !HasErrorText(dvSetup);
        }

        /// <summary>
        /// Occurred when Control EditingControlShowing
        /// </summary>
        private void DvSetup_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
            => e.Control.ContextMenuStrip = cmsEmpty;

        /// <summary>
        /// Runs for every batch of added rows: re-parses the expression that gains a channel, hides
        /// expression cells on non-top rows, and refreshes errors and the Apply state.
        /// </summary>
        private void DvSetup_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            //
            var dv = sender as DataGridView;
            if (dv == null) return;

            //
            for (int i = e.RowIndex; i >= 0; i--)
            {
                // Walks up from the first added row to the nearest top row and re-parses its
                // expression, because its channel list may have grown.
                var row = dv.Rows[i];
                var item = row.DataBoundItem;
                var src = item as StuffUnitGwFlowSetup;
                if (src == null) continue;
                if (!src.IsTop()) continue;
                TryParseExpression(src, src.ExpressionLastText, out var a);
                src.Expression = a;
                row.Cells[colExprRaw.Index].ErrorText = src.ExpressionErrorMessage;
                dv.UpdateCellErrorText(colExprRaw.Index, i);
                break;
            }

            //
            var colValueAt = colVolumeFinal.Index;

            //
            for (int i = -1; i < e.RowCount; i++)
            {
                // Starts one row above the added range so the row just before an insertion is
                // restyled too; adding one row at index 4 touches rows 3 and 4.
                if (e.RowIndex + i < 0) continue;

                var row = dv.Rows[e.RowIndex + i];
                var item = row.DataBoundItem;
                var src = item as StuffUnitGwFlowSetup;
                if (src == null) continue;

                //
                if (!src.IsTop())
                {
                    // Expression-level columns of non-top rows get the ignore style, hiding them
                    // and excluding them from editing, pickers and error checks.
                    for (int ii = 0; ii <= colValueAt; ii++)
                        row.Cells[ii].Style.ApplyStyle(_styleIgnore);
                }

                //
                if (src.IsAddedChannel)
                    row.Cells[colTag.Index].Style.ApplyStyle(_styleUserAdded);

                //
                row.Cells[colExprRaw.Index].ErrorText = src.ExpressionErrorMessage;
                dv.UpdateCellErrorText(colExprRaw.Index, e.RowIndex);
            }

            //
            CheckErrorUniqueNumber(dv);
            usApply.Enabled = !HasErrorText(dvSetup);
        }

        /// <summary>
        /// Looks at the rows just above and at the removal index, the two rows whose grouping may
        /// have changed; rows now reporting IsTop get their hidden cells back and re-parse, and
        /// others re-parse the top row found above them.
        /// </summary>
        private void DvSetup_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            //
            var dv = sender as DataGridView;
            if (dv == null) return;

            //
            var colValueAt = colVolumeFinal.Index;

            //
            for (int i = -1; i < 1; i++)
            {
                var k = e.RowIndex + i;
                if (k < 0 || k >= dv.Rows.Count) continue;

                var row = dv.Rows[k];
                var item = row.DataBoundItem;
                var src = item as StuffUnitGwFlowSetup;
                if (src == null) continue;

                //
                if (src.IsTop())
                {
                    // A row that now reports IsTop had its expression cells hidden, so column
                    // default styles are reapplied before its expression is re-parsed.
                    for (int ii = 0; ii <= colValueAt; ii++)
                        row.Cells[ii].Style.ApplyStyle(dv.Columns[ii].DefaultCellStyle);

                    TryParseExpression(src, src.ExpressionLastText, out var a);
                    src.Expression = a;
                    row.Cells[colExprRaw.Index].ErrorText = src.ExpressionErrorMessage;
                    dv.UpdateCellErrorText(colExprRaw.Index, k);
                }
                else
                {
                    // Walks up to the top row of this row's expression and re-parses it, since its
                    // channel list changed.
                    for (int ii = k; ii > 0; ii--)
                    {
                        var row2 = dv.Rows[ii];
                        var item2 = row2.DataBoundItem;
                        var src2 = item2 as StuffUnitGwFlowSetup;
                        if (src2 == null) continue;
                        if (!src2.IsTop()) continue;
                        TryParseExpression(src2, src2.ExpressionLastText, out var a);
                        src2.Expression = a;
                        row2.Cells[colExprRaw.Index].ErrorText = src2.ExpressionErrorMessage;
                        dv.UpdateCellErrorText(colExprRaw.Index, ii);
                        break;
                    }
                }

                //
                for (int ii = 0; ii <= colValueAt; ii++)
                {
                    var cell = row.Cells[ii];
                    // Applying column defaults above wipes the changed styling, so cells whose
                    // property was recorded as changed get it back.
                    if (src.IsPropertyChanged(dv.Columns[ii].DataPropertyName))
                        cell.Style.ApplyStyle(_styleChanged);
                }
            }

            //
            CheckErrorUniqueNumber(dv);
            usApply.Enabled = !HasErrorText(dvSetup);
        }

        //==============================//
        // Event Handler : Setup
        //
        //

        /// <summary>
        /// Occurred when dvBase CellEndEdit
        /// </summary>
        private void DvBase_CellEndEdit(object sender, DataGridViewCellEventArgs e)
            => BizBinding.HideToolTip();

        /// <summary>
        /// Occurred when dvBase CellEnter
        /// </summary>
        private void DvBase_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            //
            var dv = sender as DataGridView;
            if (dv == null) return;

            //
            var isHide = true;
            try
            {
                //
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                    return;
                if (dv.SelectedCells.Count != 1)
                    return;

                //
                var cell = dv[e.ColumnIndex, e.RowIndex];
                if (cell.ReadOnly)
                    return;

                //
                var range = GetRange(cell.OwningColumn.DataPropertyName);
                if (range == null)
                    return;

                //
                isHide = false;
                var rect = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                rect.Offset(dv.Left, dv.Top);
                // The tooltip is shown inside pSerial, the serial grid's parent panel.
                BizBinding.ShowToolTipWithRangeManual(pSerial, rect, range);
            }
            finally
            {
                if (isHide) BizBinding.HideToolTip();
            }
        }

        /// <summary>
        /// Occurred when dvBase CellFormatting
        /// </summary>
        private void DvBase_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            //
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            //
            var dv = sender as DataGridView;
            if (dv == null) return;

            //
            var item = dv.Rows[e.RowIndex].DataBoundItem;
            var data = item as StuffUnitGwSerialSetup;
            if (data == null) return;

            //
            if (e.ColumnIndex == colModuleChecked.Index)
            {
                // The hidden bool value displays as the marker or empty text.
                var isSel = e.Value as bool? ?? false;
                e.Value = isSel ? Selected : NotSelected;
                e.FormattingApplied = true;
                return;
            }

            //
            var result = TryFormat(dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out var r);
            e.Value = r;
            e.FormattingApplied = result;
        }

        /// <summary>
        /// Occurred when Control CellMouseClick
        /// </summary>
        private void DvBase_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            //
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            //
            var dv = sender as DataGridView;
            if (dv == null) return;

            //
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Clicking the marker column selects exactly one row, like a radio button; Add
                    // Device uses that row's module ID.
                    if (e.ColumnIndex == colModuleChecked.Index)
                    {
                        foreach (DataGridViewRow row in dv.Rows)
                            row.Cells[colModuleChecked.Index].Value = (e.RowIndex == row.Index);
                    }
                    break;

                case MouseButtons.Right:
                    // Right click opens the serial pickers under the same rules as a double click.
                    CommonBase_CellMouseClick(dv, e, false);
                    break;
            }
        }

        /// <summary>
        /// Occurred when Control CellMouseDoubleClick
        /// </summary>
        private void DvBase_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            //
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            //
            if (e.Button != MouseButtons.Left)
                return;

            //
            var dv = sender as DataGridView;
            if (dv == null) return;

            //
            CommonBase_CellMouseClick(dv, e, true);
        }

        /// <summary>
        /// Occurred when dvBase CellPainting
        /// </summary>
        private void DvBase_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            //
            var dv = sender as DataGridView;
            if (dv == null) return;

            //
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            //
            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            //
            var cell = dv[e.ColumnIndex, e.RowIndex];

            //
            var map = new[]
            {
                typeof(ModuleType),
                typeof(ModuleGwPort),
            };
            // Model and port cells are enums with no picker, so they get no drop-down marker.
            if (cell.Value != null
                    && cell.ReadOnly
                    && cell.Value.GetType().IsEnum
                    && !map.Contains(cell.Value?.GetType()))
            {
                ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
            }

            var data = dv.Rows[e.RowIndex].DataBoundItem as StuffUnitGwSerialSetup;
            // Draws a separator under each GW row and under the Port4 row of a GWM, dividing
            // modules, but never under the last row.
            if (data != null && !Equals(data, _configsBase.LastOrDefault()))
            {
                switch (data.ModuleType)
                {
                    case ModuleType.GWM when data.ModulePort == ModuleGwPort.Port4:
                    case ModuleType.GW:
                        ViewMethods.DrawGuideBorderHoriz(e.Graphics, e.CellBounds);
                        break;
                }
            }
        }

        /// <summary>
        /// Occurred when dvBase CellParsing
        /// </summary>
        private void DvBase_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            //
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            //
            var dv = sender as DataGridView;
            if (dv == null) return;

            //
            var data = dv.Rows[e.RowIndex].DataBoundItem as StuffUnitGwSerialSetup;
            if (data == null)
                return;

            //
            var result = TryParse(dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out var r);
            e.Value = r;
            e.ParsingApplied = result;
        }

        /// <summary>
        /// Occurred when dvBase CellValueChanged
        /// </summary>
        private void DvBase_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            //
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            //
            var dv = sender as DataGridView;
            if (dv == null) return;

            //
            var cell = dv[e.ColumnIndex, e.RowIndex];
            // Only cells styled editable get the changed style; a popup write counts the same as
            // typed text.
            if (Equals(cell.InheritedStyle.Tag, _styleEditable.Tag))
                cell.Style.ApplyStyle(_styleChanged);
        }

        /// <summary>
        /// Occurred when dvBase DataSourceChanged
        /// </summary>
        private void DvBase_DataSourceChanged(object sender, EventArgs e)
        {
            //
            var dv = sender as DataGridView;
            // Marks the first row as the selected module after each data source change.
            if (dv == null) return;

            //
            foreach (DataGridViewRow row in dv.Rows)
                row.Cells[colModuleChecked.Index].Value = (row.Index == 0);
        }

        /// <summary>
        /// Occurred when Control EditingControlShowing
        /// </summary>
        private void DvBase_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
            => e.Control.ContextMenuStrip = cmsEmpty;

        //==============================//
        // Global : Expr
        //
        //

        private void CommonChnl_CellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            //
            var cell = dv[e.ColumnIndex, e.RowIndex];
            // No picker opens for a cell being edited, a null value, a read-only non-enum cell or
            // a hidden ignored cell; editable non-enum cells pass these checks but match no picker
            // type below.
            if (cell.IsInEditMode)
                return;
            if (cell.Value == null
                    || (!(cell.Value.GetType().IsEnum) && cell.ReadOnly))
                return;
            if (Equals(cell.InheritedStyle.Tag, _styleIgnore.Tag))
                return;

            //
            var curr = cell.Value;
            // Screen rectangle of the clicked cell, found by taking the click's offset inside the
            // cell away from the cursor position; cursor (500, 300) with e.X 20 and e.Y 10 gives
            // (480, 290).
            var org = new Rectangle(
                    MousePosition.X - e.X,
                    MousePosition.Y - e.Y,
                    dv.Columns[e.ColumnIndex].Width,
                    dv.Rows[e.RowIndex].Height);

            //
            ReselectRow(dv, e.RowIndex, e.ColumnIndex);
            var cells = dv.SelectedCells
                    .OfType<DataGridViewCell>()
                    .ToList();
            if (!cells.Any()) return;

            //
            var type = cell.Value.GetType();
            if (type == typeof(ModuleGwFuncCode))
            {
                _menuFuncCode.InnerControl.Source = cells;
                _menuFuncCode.InnerControl.Value = (ModuleGwFuncCode)curr;
                _menuFuncCode.Show(org);
            }
            else if (type == typeof(ModuleGwEndianComplex))
            {
                _menuEndianType.InnerControl.Source = cells;
                _menuEndianType.InnerControl.Value = (ModuleGwEndianComplex)curr;
                _menuEndianType.Show(org);
            }
            else if (type == typeof(ModuleGwDataType))
            {
                _menuDataType.InnerControl.Source = cells;
                _menuDataType.InnerControl.Value = (ModuleGwDataType)curr;
                _menuDataType.Show(org);
            }
            else if (type == typeof(CustomExprVolumeType))
            {
                _menuVolume.InnerControl.Source = cells;
                _menuVolume.InnerControl.Value = (CustomExprVolumeType)curr;
                _menuVolume.Show(org);
            }
            else if (type == typeof(CustomExprFlowType))
            {
                _menuFlowType.InnerControl.Source = cells;
                _menuFlowType.InnerControl.Value = (CustomExprFlowType)curr;
                _menuFlowType.Show(org);
            }
            else if (type == typeof(ModuleGwPort))
            {
                var isAllGWM = cells
                        .All(f =>
                        {
                            var c = f.OwningRow.DataBoundItem as StuffUnitGwFlowSetup;
                            return c?.ModuleType == ModuleType.GWM;
                        });

                // Other ports are offered only when every selected row belongs to a GWM module.
                _menuGwPort.InnerControl.AllowOtherPort = isAllGWM;
                _menuGwPort.InnerControl.Source = cells;
                _menuGwPort.InnerControl.Value = (ModuleGwPort)curr;
                _menuGwPort.Show(org);
            }
        }

        //==============================//
        // Global : Base
        //
        //

        private void CommonBase_CellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            //
            var cell = dv[e.ColumnIndex, e.RowIndex];
            // Same checks as the expression grid, without the ignored-cell test.
            if (cell.IsInEditMode)
                return;
            if (cell.Value == null
                    || (!cell.Value.GetType().IsEnum && cell.ReadOnly))
                return;

            //
            var curr = cell.Value;
            var org = new Rectangle(
                    MousePosition.X - e.X,
                    MousePosition.Y - e.Y,
                    dv.Columns[e.ColumnIndex].Width,
                    dv.Rows[e.RowIndex].Height);

            //
            ReselectRow(dv, e.RowIndex, e.ColumnIndex);
            var cells = dv.SelectedCells
                    .OfType<DataGridViewCell>()
                    .ToList();
            if (!cells.Any()) return;

            //
            var type = cell.Value.GetType();
            if (type == typeof(ModuleGwBaudRate))
            {
                _menuBaudRate.InnerControl.Source = cells;
                _menuBaudRate.InnerControl.Value = (ModuleGwBaudRate)curr;
                _menuBaudRate.Show(org);
            }
            else if (type == typeof(ModuleGwParity))
            {
                _menuParity.InnerControl.Source = cells;
                _menuParity.InnerControl.Value = (ModuleGwParity)curr;
                _menuParity.Show(org);
            }
            else if (type == typeof(ModuleGwDataBits))
            {
                _menuDataBits.InnerControl.Source = cells;
                _menuDataBits.InnerControl.Value = (ModuleGwDataBits)curr;
                _menuDataBits.Show(org);
            }
            else if (type == typeof(ModuleGwStopBits))
            {
                _menuStopBits.InnerControl.Source = cells;
                _menuStopBits.InnerControl.Value = (ModuleGwStopBits)curr;
                _menuStopBits.Show(org);
            }
        }

        //==============================//
        //
        //

        /// <summary>
        /// Event handler. Called by UbAddDevice for click events.
        /// </summary>
        private void UbAddDevice_Click(object sender, EventArgs e)
        {
            //
            var src1 = dvBase.Rows.OfType<DataGridViewRow>()
                    .FirstOrDefault(f => f.Cells[colModuleChecked.Index].Value as bool? ?? false);
            // Needs a serial row marked as selected; its module ID becomes the new row's gateway
            // module.
            if (src1 == null) return;
            var src2 = src1.DataBoundItem as StuffUnitGwSerialSetup;
            if (src2 == null) return;

            //
            var device = src2.ModuleID;

            //
            var tags1 = _configsMaster
                    .ListExpr
                    .Where(f => f.Enable == EnableState.Disable)
                    .Select(f => f.Index)
                    .Except(_configsExpr.Select(f => f.ExprIndex))
                    .ToList();

            var tags2 = _configsMaster
                    .ListChnl
                    .Where(f => f.Enable == EnableState.Disable)
                    .Select(f => f.ChannelID)
                    .Except(_configsExpr.Select(f => f.ChannelID))
                    .ToList();

            //
            if (!(tags1.Count > 0))
                return;
            if (!(tags2.Count > 0))
                return;

            //
            var tag1 = tags1.Min();
            var tag2 = tags2.Min();
            // The final true flags the row as added, so RowsAdded colors its channel tag.
            var config = new StuffUnitGwFlowSetup(tag1, device, tag2, true);

            //
            config.TryLoadFrom(_configsMaster);
            config.UpdateLinkedChannels(new List<ushort> { tag2, });
            // The new expression starts as just its one channel, as in "T10".
            config.ExpressionLastText = $"T{tag2}";
            // Adding to the binding list raises RowsAdded on dvSetup.
            _configsExpr.Add(config);
        }

        /// <summary>
        /// Event handler. Called by UbRemoveDevice for click events.
        /// </summary>
        private void UbRemoveDevice_Click(object sender, EventArgs e)
        {
            //
            var removeExprs = _configsExpr
                    .Where(f => f.ExprChecked
                            && f.IsTop())
                    .ToList();

            //
            if (!(removeExprs.Count > 0))
                return;

            //
            foreach (var exprCurr in removeExprs)
            {
                //
                var bExpr = _configsMaster.ListExpr
                        .FirstOrDefault(f => f.Index == exprCurr.ExprIndex
                                && f.GWModuleID == exprCurr.GWModuleID);
                // Nullifying the snapshot entries makes the next apply write them as cleared, even
                // though the rows vanish now.
                bExpr?.Nullify();

                //
                foreach (var id in exprCurr.ListChannelID)
                {
                    var bChnl = _configsMaster.ListChnl
                            .FirstOrDefault(f => f.ModuleID == exprCurr.GWModuleID && f.ChannelID == id);
                    bChnl?.Nullify();
                }

                //
                var removeChnls = _configsExpr
                        .Where(f => f.GWModuleID == exprCurr.GWModuleID
                                && f.ExprIndex == exprCurr.ExprIndex)
                        .Where(f => exprCurr.ListChannelID.Contains(f.ChannelID))
                        .ToList();

                foreach (var rr in removeChnls)
                    _configsExpr.Remove(rr);
            }
        }

        /// <summary>
        /// Event handler. Called by UbAddChannel for click events.
        /// </summary>
        private void UbAddChannel_Click(object sender, EventArgs e)
        {
            //
            var exprDict = _configsExpr
                    .Where(f => f.ExprChecked && f.IsTop())
                    .Select(f => new { ExpridIdx = f.ExprIndex, f.GWModuleID, })
                    .Distinct()
                    .ToList();
            if (!(exprDict.Count > 0))
                return;

            //
            foreach (var ii in exprDict)
            {
                // BClient
                var ii2 = ii.GWModuleID;
                // Candidate channels are 1 to 60 minus those already used by the module in the
                // grid, and the lowest is taken; a module using 1 to 3 gets channel 4.
                var chnls1 = Enumerable.Range(1, 60).Select(f => (ushort)f);
                var chnls2 = _configsExpr
                        .Where(f => f.GWModuleID == ii2)
                        .Select(f => f.ChannelID);
                var chnls = chnls1.Except(chnls2).ToList();
                if (!(chnls.Count > 0))
                    continue;

                //
                var targets = _configsExpr
                        .Select((f, idx) => new { Item = f, Index = idx, })
                        .Where(f => f.Item.ExprIndex == ii.ExpridIdx)
                        .ToList();
                if (!(targets.Count > 0))
                    continue;

                //
                var chnl = chnls.Min();
                var bx = targets.Select(f => f.Item.ChannelID).ToList();
                bx.Add(chnl);
                // Every row of the expression gets the new channel list, for example [1, 2]
                // becomes [1, 2, 4].
                foreach (var b in targets)
                    b.Item.UpdateLinkedChannels(bx);

                var c = new StuffUnitGwFlowSetup(ii.ExpridIdx, ii.GWModuleID, chnl, true);
                c.TryLoadFrom(_configsMaster);
                c.UpdateLinkedChannels(bx);
                var d = targets.FirstOrDefault(f => f.Item.IsTop());
                // The new row copies the device ID from the expression's top row.
                if (d != null) c.ModbusDevID = d.Item.ModbusDevID;

                //
                _configsExpr.Insert(targets.Last().Index + 1, c);
            }
        }

        /// <summary>
        /// Event handler. Called by UbRemoveChannel for click events.
        /// </summary>
        private void UbRemoveChannel_Click(object sender, EventArgs e)
        {
            //
            var removeChnls = _configsExpr
                    .Where(f => f.ChnlChecked)
                    .GroupBy(f => new { f.ExprIndex, })
                    .Select(f => new
                    {
                        exprIdx = f.Key.ExprIndex,
                        ListRemoved = f.ToList(),
                    })
                    .ToList();
            if (!(removeChnls.Count > 0))
                return;

            // ReSharper disable once ComplexConditionExpression
            foreach (var removeExpr in removeChnls)
            {
                // Update
                var targets = _configsExpr
                        .Where(f => f.ExprIndex == removeExpr.exprIdx)
                        .ToList();

                //
                var chooses = targets.Except(removeExpr.ListRemoved).ToList();
                // Rows that remain get their linked list reduced to the remaining channels; with
                // T1 and T3 and T3 removed, T1 links [1].
                if (chooses.Count > 0)
                {
                    // Remain Expr
                    var channels = chooses
                            .Select(f => f.ChannelID)
                            .ToList();
                    foreach (var dst in chooses)
                        dst.UpdateLinkedChannels(channels);
                }
                else
                {
                    // Remove All
                    var bExpr = _configsMaster.ListExpr
                            .FirstOrDefault(f => f.Index == removeExpr.exprIdx);

                    // When every row of an expression is removed, the first snapshot expression
                    // with that index is nullified.
                    bExpr?.Nullify();
                }

                //
                foreach (var removeChnl in removeExpr.ListRemoved)
                {
                    var bChnl = _configsMaster.ListChnl
                            .FirstOrDefault(f => f.ModuleID == removeChnl.GWModuleID && f.ChannelID == removeChnl.ChannelID);
                    // Each removed channel's data block is nullified in the snapshot, and its row
                    // is removed from the grid.
                    bChnl?.Nullify();
                    _configsExpr.Remove(removeChnl);
                }
            }
        }

        /// <summary>
        /// Event handler. Called by UbUpdateVolume for click events.
        /// </summary>
        private void UbUpdateVolume_Click(object sender, EventArgs e)
        {
            var panelVP = new PanelVolumePairApply
            {
                DisplayOrder = InnerDisplayOrder.VolumeIntegratedFirst
            };
            var popup = new FormPopupBox
            {
                Ctrl = panelVP,
                StartPosition = FormStartPosition.CenterParent
            };

            //
            var dr = popup.ShowDialog(this);
            // Nothing changes unless the dialog returns Yes with a result.
            if (dr != DialogResult.Yes || panelVP.Result == null)
                return;

            //
            var dictT = panelVP.Result.ToDictionary(f => f.FlowType, f => f.VolumeIntegrate);
            var dictM = panelVP.Result.ToDictionary(f => f.FlowType, f => f.VolumeGather);

            //
            foreach (DataGridViewRow row in dvSetup.Rows)
            {
                var data = row.DataBoundItem as StuffUnitGwFlowSetup;
                if (data == null)
                    continue;

                //
                CustomExprVolumeType? v1;
                // Volumes are written through the cells, so each write raises CellValueChanged,
                // marks the cell changed and repaints the expression.
                if (dictT.TryGetValue(data.FlowType, out v1) && v1.HasValue)
                    row.Cells[colVolumeFinal.Index].Value = v1.Value;

                //
                CustomExprVolumeType? v2;
                if (dictM.TryGetValue(data.FlowType, out v2) && v2.HasValue)
                    row.Cells[colVolumeDevice.Index].Value = v2.Value;
            }
        }

        /// <summary>
        /// Event handler. Called by UbShowAnnotation for click events.
        /// </summary>
        private async void UbShowAnnotation_Click(object sender, EventArgs e)
        {
            //
            var job = await Task.Factory.StartNew(() =>
            {
                // The read runs on a pool thread under the same lock as refresh and apply; any
                // failure yields null and the panel opens with a null Source.
                lock (_syncObject)
                {
                    try
                    {
                        var result = WatchableHandler
                                .From(Alias)
                                ?.GetDevice(_lastAddr)
                                ?.Device;

                        var n1 = (A2500Custom)new TamperedModbus(Alias, result);
                        return n1.GetAnnotationGlobal();
                    }
                    catch
                    {
                        // No-op
                        return null;
                    }
                }
            });

            // ReSharper disable once ComplexConditionExpression
            var p = new PanelAnnotationGlobal
            {
                Source = job,
            };
            var ff = new FormPopupBox
            {
                Ctrl = p,
                StartPosition = FormStartPosition.CenterParent,
            };
            ff.ShowDialog(this);
        }

        /// <summary>
        /// Event handler. Called by UsApply for click events.
        /// </summary>
        private void UsApply_Click(object sender, EventArgs e)
        {
            // ReSharper disable once ComplexConditionExpression
            if (HasErrorText(dvSetup)) return;

            // ReSharper disable once ComplexConditionExpression
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;

            if (UserAuthority.CheckPassword() != DialogResult.OK) return;

            ApplyMany();
        }

        /// <summary>
        /// Event handler. Called by UsReset for click events.
        /// </summary>
        private void UsReset_Click(object sender, EventArgs e)
            => RefreshMany();

        /// <summary>
        /// Event handler. Called by UsClear for click events.
        /// </summary>
        private void UsClear_Click(object sender, EventArgs e)
        {
            // ReSharper disable once ComplexConditionExpression
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;

            // Clearing needs the same confirmation and password as Apply.
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;

            ClearMany();
        }

        /// <summary>
        /// Event handler. Called by UbClose for click events.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            if (!(this.Parent is Panel panel))
                return;

            // Removal and disposal happen under the lock, so they wait for any refresh, apply or
            // annotation read already holding it.
            lock (_syncObject)
            {
                panel.Controls.Remove(this);
                this.Dispose();
            }
        }

        /// <summary>
        /// Event handler. Called by CbBase1 for check changed events.
        /// </summary>
        private void CbBase1_CheckedChanged(object sender, EventArgs e)
        {
            // Stored addresses don't change; only their formatting does, so both address columns
            // are repainted.
            var colAddr = dvSetup.Columns.GetColumn<StuffUnitGwFlowSetup>(f => f.RequestAddress);
            if (colAddr != null) dvSetup.InvalidateColumn(colAddr.Index);

            var colHex = dvSetup.Columns.GetColumn<StuffUnitGwFlowSetup>(f => f.RequestAddressHex);
            if (colHex != null) dvSetup.InvalidateColumn(colHex.Index);
        }

        /// <summary>
        /// Event handler. Called by CbAutoRefresh for check changed events.
        /// </summary>
        private void CbAutoRefresh_CheckedChanged(object sender, EventArgs e)
        {
            // The timer runs only while auto-polling is checked; the constructor sets its initial
            // state from the designer's checked box.
            timUpdate.Enabled = cbAutoRefresh.Checked;
        }

        /// <summary>
        /// Event handler. Called by TimUpdate for tick events.
        /// </summary>
        private void TimUpdate_Tick(object sender, EventArgs e)
        {
            // Each tick, every 2000 ms per the designer, reads only measurements.
            RefreshManyMeasurement();
        }

        //==============================//
        // Designer
        //
        //

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components owns the timer and the empty context menu, so disposing it stops polling.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the serial panel sits top-left, the buttons top-right, and the
        /// expression panel spans the bottom row; the empty middle row is 6 pixels and the top row
        /// is resized in code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            var headerStyleSetup = new DataGridViewCellStyle();
            var headerStyleBase = new DataGridViewCellStyle();
            this.cmsEmpty = new ContextMenuStrip(this.components);
            this.timUpdate = new System.Windows.Forms.Timer(this.components);
            this.tlpMaster = new TableLayoutPanel();
            this.pControl = new Panel();
            this.ubAddDevice = new UserButton();
            this.ubRemoveChannel = new UserButton();
            this.ubRemoveDevice = new UserButton();
            this.ubShowAnnotation = new UserButton();
            this.ubAddChannel = new UserButton();
            this.ubUpdateVolume = new UserButton();
            this.pExpr = new UserGroupPanel();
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
            this.colBlkPort = new DataGridViewTextBoxColumn();
            this.colFuncCode = new DataGridViewTextBoxColumn();
            this.colReqAddr = new DataGridViewTextBoxColumn();
            this.colReqAddrHex = new DataGridViewTextBoxColumn();
            this.colDataType = new DataGridViewTextBoxColumn();
            this.colEndian = new DataGridViewTextBoxColumn();
            this.colResultGather = new DataGridViewTextBoxColumn();
            this.colResultHex = new DataGridViewTextBoxColumn();
            this.pSerial = new UserGroupPanel();
            this.dvBase = new DataGridView();
            this.colModuleChecked = new DataGridViewTextBoxColumn();
            this.colSubunitID2 = new DataGridViewTextBoxColumn();
            this.colModel = new DataGridViewTextBoxColumn();
            this.colPort = new DataGridViewTextBoxColumn();
            this.colBaudRate = new DataGridViewTextBoxColumn();
            this.colParity = new DataGridViewTextBoxColumn();
            this.colStopBits = new DataGridViewTextBoxColumn();
            this.colProtocol = new DataGridViewTextBoxColumn();
            this.colDelay = new DataGridViewTextBoxColumn();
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
            this.tlpMaster.SuspendLayout();
            this.pControl.SuspendLayout();
            this.pExpr.SuspendLayout();
            ((ISupportInitialize)(this.dvSetup)).BeginInit();
            this.pSerial.SuspendLayout();
            ((ISupportInitialize)(this.dvBase)).BeginInit();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmsEmpty
            // 
            this.cmsEmpty.Name = "cmsEmpty";
            this.cmsEmpty.Size = new Size(61, 4);
            // 
            // timUpdate
            // 
            this.timUpdate.Interval = 2000;
            this.timUpdate.Tick += new EventHandler(this.TimUpdate_Tick);
            // 
            // tlpMaster
            // 
            this.tlpMaster.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.tlpMaster.ColumnCount = 2;
            this.tlpMaster.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 655F));
            this.tlpMaster.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpMaster.Controls.Add(this.pControl, 1, 0);
            this.tlpMaster.Controls.Add(this.pExpr, 0, 2);
            this.tlpMaster.Controls.Add(this.pSerial, 0, 0);
            this.tlpMaster.Location = new Point(13, 58);
            this.tlpMaster.Margin = new Padding(2, 8, 2, 8);
            this.tlpMaster.Name = "tlpMaster";
            this.tlpMaster.RowCount = 3;
            this.tlpMaster.RowStyles.Add(new RowStyle(SizeType.Absolute, 102F));
            this.tlpMaster.RowStyles.Add(new RowStyle(SizeType.Absolute, 6F));
            this.tlpMaster.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpMaster.Size = new Size(1475, 483);
            this.tlpMaster.TabIndex = 8;
            // 
            // pControl
            // 
            this.pControl.Controls.Add(this.ubAddDevice);
            this.pControl.Controls.Add(this.ubRemoveChannel);
            this.pControl.Controls.Add(this.ubRemoveDevice);
            this.pControl.Controls.Add(this.ubShowAnnotation);
            this.pControl.Controls.Add(this.ubAddChannel);
            this.pControl.Controls.Add(this.ubUpdateVolume);
            this.pControl.Dock = DockStyle.Fill;
            this.pControl.Location = new Point(655, 0);
            this.pControl.Margin = new Padding(0);
            this.pControl.Name = "pControl";
            this.pControl.Size = new Size(820, 102);
            this.pControl.TabIndex = 2;
            // 
            // ubAddDevice
            // 
            this.ubAddDevice.AllowNarrowSetWidth = true;
            this.ubAddDevice.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.ubAddDevice.BorderCorner = 4;
            this.ubAddDevice.Enabled = false;
            this.ubAddDevice.Font = new Font("Segoe UI", 8F);
            this.ubAddDevice.FontSub = new Font("Segoe UI", 8F);
            this.ubAddDevice.Location = new Point(8, 71);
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
            this.ubRemoveChannel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.ubRemoveChannel.BorderCorner = 4;
            this.ubRemoveChannel.Enabled = false;
            this.ubRemoveChannel.Font = new Font("Segoe UI", 8F);
            this.ubRemoveChannel.FontSub = new Font("Segoe UI", 8F);
            this.ubRemoveChannel.Location = new Point(209, 71);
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
            this.ubRemoveDevice.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.ubRemoveDevice.BorderCorner = 4;
            this.ubRemoveDevice.Enabled = false;
            this.ubRemoveDevice.Font = new Font("Segoe UI", 8F);
            this.ubRemoveDevice.FontSub = new Font("Segoe UI", 8F);
            this.ubRemoveDevice.Location = new Point(71, 71);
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
            this.ubShowAnnotation.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.ubShowAnnotation.BorderCorner = 4;
            this.ubShowAnnotation.Enabled = false;
            this.ubShowAnnotation.Font = new Font("Segoe UI", 8F);
            this.ubShowAnnotation.FontSub = new Font("Segoe UI", 8F);
            this.ubShowAnnotation.Location = new Point(377, 71);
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
            this.ubAddChannel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.ubAddChannel.BorderCorner = 4;
            this.ubAddChannel.Enabled = false;
            this.ubAddChannel.Font = new Font("Segoe UI", 8F);
            this.ubAddChannel.FontSub = new Font("Segoe UI", 8F);
            this.ubAddChannel.Location = new Point(146, 71);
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
            this.ubUpdateVolume.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.ubUpdateVolume.BorderCorner = 4;
            this.ubUpdateVolume.Enabled = false;
            this.ubUpdateVolume.Font = new Font("Segoe UI", 8F);
            this.ubUpdateVolume.FontSub = new Font("Segoe UI", 8F);
            this.ubUpdateVolume.Location = new Point(284, 71);
            this.ubUpdateVolume.Margin = new Padding(12, 3, 3, 3);
            this.ubUpdateVolume.Name = "ubUpdateVolume";
            this.ubUpdateVolume.Size = new Size(90, 31);
            this.ubUpdateVolume.TabIndex = 4;
            this.ubUpdateVolume.Text = "Update All ";
            this.ubUpdateVolume.TextSub = "Volume Type";
            this.ubUpdateVolume.UseMnemonic = false;
            this.ubUpdateVolume.Click += new EventHandler(this.UbUpdateVolume_Click);
            // 
            // pExpr
            // 
            this.pExpr.Alignment = StringAlignment.Near;
            this.tlpMaster.SetColumnSpan(this.pExpr, 2);
            this.pExpr.Controls.Add(this.dvSetup);
            this.pExpr.Dock = DockStyle.Fill;
            this.pExpr.FontTitle = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.pExpr.LineAlignment = StringAlignment.Near;
            this.pExpr.Location = new Point(0, 108);
            this.pExpr.Margin = new Padding(0);
            this.pExpr.Name = "pExpr";
            this.pExpr.Padding = new Padding(9, 7, 5, 0);
            this.pExpr.Size = new Size(1475, 375);
            this.pExpr.TabIndex = 6;
            this.pExpr.Title = "GW Data Block & Custom Expression Setup";
            // 
            // dvSetup
            // 
            this.dvSetup.AllowUserToAddRows = false;
            this.dvSetup.AllowUserToDeleteRows = false;
            this.dvSetup.AllowUserToResizeColumns = false;
            this.dvSetup.AllowUserToResizeRows = false;
            this.dvSetup.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.dvSetup.BackgroundColor = Color.FromArgb(235, 240, 247);
            this.dvSetup.BorderStyle = BorderStyle.None;
            this.dvSetup.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            headerStyleSetup.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyleSetup.BackColor = Color.FromArgb(214, 223, 236);
            headerStyleSetup.Font = new Font("Segoe UI", 9F);
            headerStyleSetup.ForeColor = SystemColors.WindowText;
            headerStyleSetup.SelectionBackColor = Color.FromArgb(214, 223, 236);
            headerStyleSetup.SelectionForeColor = SystemColors.WindowText;
            headerStyleSetup.WrapMode = DataGridViewTriState.True;
            this.dvSetup.ColumnHeadersDefaultCellStyle = headerStyleSetup;
            this.dvSetup.ColumnHeadersHeight = 35;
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
            this.colBlkPort,
            this.colFuncCode,
            this.colReqAddr,
            this.colReqAddrHex,
            this.colDataType,
            this.colEndian,
            this.colResultGather,
            this.colResultHex});
            this.dvSetup.EnableHeadersVisualStyles = false;
            this.dvSetup.GridColor = Color.FromArgb(235, 240, 247);
            this.dvSetup.Location = new Point(9, 33);
            this.dvSetup.Name = "dvSetup";
            this.dvSetup.RowHeadersVisible = false;
            this.dvSetup.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvSetup.RowTemplate.Height = 25;
            this.dvSetup.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dvSetup.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dvSetup.Size = new Size(1457, 333);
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
            this.colDeviceID.Width = 45;
            // 
            // colFlowType
            // 
            this.colFlowType.HeaderText = "Flow Type";
            this.colFlowType.Name = "colFlowType";
            this.colFlowType.ReadOnly = true;
            this.colFlowType.Resizable = DataGridViewTriState.False;
            this.colFlowType.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colFlowType.Width = 45;
            // 
            // colUniqueID
            // 
            this.colUniqueID.HeaderText = "Unique Number";
            this.colUniqueID.Name = "colUniqueID";
            this.colUniqueID.Resizable = DataGridViewTriState.False;
            this.colUniqueID.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colUniqueID.Width = 55;
            // 
            // colResultValue
            // 
            this.colResultValue.HeaderText = "Result\nIntegrated";
            this.colResultValue.Name = "colResultValue";
            this.colResultValue.ReadOnly = true;
            this.colResultValue.Resizable = DataGridViewTriState.False;
            this.colResultValue.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colResultValue.Width = 140;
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
            this.colExprRaw.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colExprRaw.HeaderText = "Expression";
            this.colExprRaw.Name = "colExprRaw";
            this.colExprRaw.Resizable = DataGridViewTriState.False;
            this.colExprRaw.SortMode = DataGridViewColumnSortMode.NotSortable;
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
            // colBlkPort
            // 
            this.colBlkPort.HeaderText = "Port";
            this.colBlkPort.Name = "colBlkPort";
            this.colBlkPort.ReadOnly = true;
            this.colBlkPort.Resizable = DataGridViewTriState.False;
            this.colBlkPort.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colBlkPort.Width = 60;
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
            // pSerial
            // 
            this.pSerial.Alignment = StringAlignment.Near;
            this.pSerial.Controls.Add(this.dvBase);
            this.pSerial.Dock = DockStyle.Fill;
            this.pSerial.FontTitle = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.pSerial.LineAlignment = StringAlignment.Near;
            this.pSerial.Location = new Point(0, 0);
            this.pSerial.Margin = new Padding(0);
            this.pSerial.Name = "pSerial";
            this.pSerial.Padding = new Padding(9, 7, 5, 0);
            this.pSerial.Size = new Size(655, 102);
            this.pSerial.TabIndex = 5;
            this.pSerial.Title = "GW RS-485 Setup";
            // 
            // dvBase
            // 
            this.dvBase.AllowUserToAddRows = false;
            this.dvBase.AllowUserToDeleteRows = false;
            this.dvBase.AllowUserToResizeColumns = false;
            this.dvBase.AllowUserToResizeRows = false;
            this.dvBase.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.dvBase.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dvBase.BackgroundColor = Color.FromArgb(235, 240, 247);
            this.dvBase.BorderStyle = BorderStyle.None;
            this.dvBase.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            headerStyleBase.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyleBase.BackColor = Color.FromArgb(214, 223, 236);
            headerStyleBase.Font = new Font("Segoe UI", 9F);
            headerStyleBase.ForeColor = SystemColors.WindowText;
            headerStyleBase.SelectionBackColor = Color.FromArgb(214, 223, 236);
            headerStyleBase.SelectionForeColor = SystemColors.WindowText;
            headerStyleBase.WrapMode = DataGridViewTriState.True;
            this.dvBase.ColumnHeadersDefaultCellStyle = headerStyleBase;
            this.dvBase.ColumnHeadersHeight = 35;
            this.dvBase.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvBase.Columns.AddRange(new DataGridViewColumn[] {
            this.colModuleChecked,
            this.colSubunitID2,
            this.colModel,
            this.colPort,
            this.colBaudRate,
            this.colParity,
            this.colStopBits,
            this.colProtocol,
            this.colDelay});
            this.dvBase.EnableHeadersVisualStyles = false;
            this.dvBase.GridColor = Color.FromArgb(235, 240, 247);
            this.dvBase.Location = new Point(9, 33);
            this.dvBase.Name = "dvBase";
            this.dvBase.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.dvBase.RowHeadersVisible = false;
            this.dvBase.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvBase.RowTemplate.Height = 25;
            this.dvBase.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dvBase.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dvBase.Size = new Size(637, 60);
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
            // colModel
            // 
            this.colModel.HeaderText = "Model";
            this.colModel.Name = "colModel";
            this.colModel.ReadOnly = true;
            this.colModel.Resizable = DataGridViewTriState.False;
            this.colModel.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colModel.Width = 60;
            // 
            // colPort
            // 
            this.colPort.HeaderText = "Port";
            this.colPort.Name = "colPort";
            this.colPort.ReadOnly = true;
            this.colPort.Resizable = DataGridViewTriState.False;
            this.colPort.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colPort.Width = 60;
            // 
            // colBaudRate
            // 
            this.colBaudRate.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colBaudRate.HeaderText = "Bit Rate";
            this.colBaudRate.Name = "colBaudRate";
            this.colBaudRate.ReadOnly = true;
            this.colBaudRate.Resizable = DataGridViewTriState.False;
            this.colBaudRate.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colParity
            // 
            this.colParity.HeaderText = "Parity";
            this.colParity.Name = "colParity";
            this.colParity.ReadOnly = true;
            this.colParity.Resizable = DataGridViewTriState.False;
            this.colParity.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colParity.Width = 80;
            // 
            // colStopBits
            // 
            this.colStopBits.HeaderText = "Stop Bits";
            this.colStopBits.Name = "colStopBits";
            this.colStopBits.ReadOnly = true;
            this.colStopBits.Resizable = DataGridViewTriState.False;
            this.colStopBits.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colStopBits.Width = 55;
            // 
            // colProtocol
            // 
            this.colProtocol.HeaderText = "Response Timeout [msec]";
            this.colProtocol.Name = "colProtocol";
            this.colProtocol.Resizable = DataGridViewTriState.False;
            this.colProtocol.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colProtocol.Width = 90;
            // 
            // colDelay
            // 
            this.colDelay.HeaderText = "Request Delay [msec]";
            this.colDelay.Name = "colDelay";
            this.colDelay.Resizable = DataGridViewTriState.False;
            this.colDelay.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colDelay.Width = 80;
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
            this.ubClose.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.ubClose.BackColor = Color.White;
            this.ubClose.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new Point(1481, 5);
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
            this.usRight.Location = new Point(1490, 24);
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
            this.usTop.Offset = new Point(12, 0);
            this.usTop.Size = new Size(1500, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "GW[M] Setup";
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
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new Padding(12, 1, 12, 1);
            this.pBottom.Size = new Size(1500, 48);
            this.pBottom.TabIndex = 7;
            // 
            // usClear
            // 
            this.usClear.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.usClear.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usClear.ForeColor = Color.FromArgb(255, 255, 255);
            this.usClear.Image = null;
            this.usClear.ImagePadding = new Padding(0);
            this.usClear.Location = new Point(1246, 7);
            this.usClear.Margin = new Padding(3, 3, 8, 3);
            this.usClear.Name = "usClear";
            this.usClear.Size = new Size(95, 22);
            this.usClear.TabIndex = 6;
            this.usClear.Text = "Reset All Data";
            this.usClear.Click += new EventHandler(this.UsClear_Click);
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
            this.usBottom.Size = new Size(1476, 15);
            this.usBottom.TabIndex = 5;
            // 
            // usApply
            // 
            this.usApply.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.usApply.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usApply.ForeColor = Color.FromArgb(255, 255, 255);
            this.usApply.Image = null;
            this.usApply.ImagePadding = new Padding(0);
            this.usApply.Location = new Point(1352, 7);
            this.usApply.Name = "usApply";
            this.usApply.Size = new Size(65, 22);
            this.usApply.TabIndex = 0;
            this.usApply.Text = "Apply";
            this.usApply.Click += new EventHandler(this.UsApply_Click);
            // 
            // usReset
            // 
            this.usReset.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.usReset.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usReset.ForeColor = Color.FromArgb(255, 255, 255);
            this.usReset.Image = null;
            this.usReset.ImagePadding = new Padding(0);
            this.usReset.Location = new Point(1423, 7);
            this.usReset.Name = "usReset";
            this.usReset.Size = new Size(65, 22);
            this.usReset.TabIndex = 1;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new EventHandler(this.UsReset_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.userLoading.ForeColor = Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new Point(1218, 7);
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
            this.cbAutoRefresh.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.cbAutoRefresh.AutoSize = true;
            this.cbAutoRefresh.Checked = true;
            this.cbAutoRefresh.CheckState = CheckState.Checked;
            this.cbAutoRefresh.Font = new Font("Segoe UI", 8F);
            this.cbAutoRefresh.ForeColor = Color.White;
            this.cbAutoRefresh.Location = new Point(13, 7);
            this.cbAutoRefresh.Margin = new Padding(3, 5, 3, 3);
            this.cbAutoRefresh.MinimumSize = new Size(0, 22);
            this.cbAutoRefresh.Name = "cbAutoRefresh";
            this.cbAutoRefresh.Size = new Size(180, 22);
            this.cbAutoRefresh.TabIndex = 3;
            this.cbAutoRefresh.Text = "Auto-Polling Of Measurement";
            this.cbAutoRefresh.UseVisualStyleBackColor = true;
            this.cbAutoRefresh.CheckedChanged += new EventHandler(this.CbAutoRefresh_CheckedChanged);
            // 
            // cbBase1
            // 
            this.cbBase1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.cbBase1.AutoSize = true;
            this.cbBase1.Font = new Font("Segoe UI", 8F);
            this.cbBase1.ForeColor = Color.White;
            this.cbBase1.Location = new Point(208, 7);
            this.cbBase1.Margin = new Padding(12, 3, 3, 3);
            this.cbBase1.MinimumSize = new Size(0, 22);
            this.cbBase1.Name = "cbBase1";
            this.cbBase1.Size = new Size(140, 22);
            this.cbBase1.TabIndex = 4;
            this.cbBase1.Text = "PLC Addresses (Base 1)";
            this.cbBase1.UseVisualStyleBackColor = true;
            this.cbBase1.CheckedChanged += new EventHandler(this.CbBase1_CheckedChanged);
            // 
            // UnitGwFlowSetupTable
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.usCurrIPAddr);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.tlpMaster);
            this.Font = new Font("Segoe UI", 9F);
            this.Name = "UnitGwFlowSetupTable";
            this.Size = new Size(1500, 600);
            this.tlpMaster.ResumeLayout(false);
            this.pControl.ResumeLayout(false);
            this.pExpr.ResumeLayout(false);
            ((ISupportInitialize)(this.dvSetup)).EndInit();
            this.pSerial.ResumeLayout(false);
            ((ISupportInitialize)(this.dvBase)).EndInit();
            this.pBottom.ResumeLayout(false);
            this.pBottom.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
