/*
 * Edits temperature-module setup for many devices in three bound grids (interface, digital IO,
 * event), each under a read-only header grid whose column widths group its columns. AssignMany
 * stores the addresses. RefreshMany reads each device with GetData via WatchableHandler, and its
 * callback rebuilds the binding lists in the FillSpread methods. Users change values by typing
 * numeric cells, through the ditto popup, or through enum context menus that set each cell's
 * XObject.Parameter. ApplyMany passes GetChanges and SetData to WatchableHandler.ApplyChanges,
 * then refreshes or offers a retry. Alias feeds both the handler and the Modbus table, and
 * _syncObject guards the kick-offs, list swaps and closing.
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
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.Modbus.Common;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.A2500.Module;
using LanvoNix.View.A2500.Popups;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using LanvoNix.Modbus.A3500E;

namespace LanvoNix.View.A2500.ModuleSpecial
{
    /// <remarks>
    /// Alias, IsUserDisposable 프로퍼티를 우선 설정하세요.
    /// 사용자가 선택한 Value 는 XObject 안에 Parameter 에 저장합니다.
    /// </remarks>
    [ToolboxItem(false)]
    public partial class UnitTempWholeSetupTable : UserControl, IPollableAlias
    {
        /// <summary>
        /// Row-count bounds used by FillSpread_DigitalIO and FillSpread_Interface when sizing their
        /// table rows. An empty grid still reserves one row of height, and beyond 4.5 rows the
        /// panel stops growing and the grid scrolls inside it. The cap is fractional, so the panel
        /// can end mid-row.
        /// </summary>
        private const float MIN_ROW_COUNT = 1f;
        private const float MAX_ROW_COUNT = 4.5f;
        /// <summary>
        /// Fixed part of the interface and digital IO table-row heights: panel space around the
        /// grid plus the column header. It is computed once in the constructor, and the FillSpread
        /// methods add row heights on top of it on every refill.
        /// </summary>
        private readonly int _heightIF;
        private readonly int _heightDIO;

        /// <summary>
        /// Status-line counter. Both the apply and the refresh callbacks pre-increment it, so the
        /// two operations share one running sequence (#1, #2, #3 …) in usBottom.
        /// </summary>
        private int _count = 0;
        /// <summary>
        /// Backing value for IsUserDisposable; its setter also shows or hides ubClose.
        /// </summary>
        private bool _isUserDisposable = false;
        /// <summary>
        /// Lock taken by ApplyMany and RefreshMany while starting their work, by each FillSpread
        /// method while swapping its binding list and resizing, and by UbClose_Click.
        /// </summary>
        private readonly object _syncObject = new object();
        /// <summary>
        /// Orders rows by IP address in all three FillSpread methods, so devices appear in the same
        /// order in every grid.
        /// </summary>
        private readonly ComparerIPAddress _comparer = new ComparerIPAddress();

        /// <summary>
        /// Enum pickers for the digital IO grid. _cmPolarity serves both the DI and DO polarity
        /// columns, and each opening sets the title of the clicked column.
        /// </summary>
        private ContextMenu<PopupPolarity> _cmPolarity;
        private ContextMenu<PopupDOType> _cmDOType;
        private ContextMenu<PopupDOOperate> _cmControl;

        /// <summary>
        /// Enum pickers for the interface grid: summary type, buzzer enable state, and event reset.
        /// The event-reset menu is shared by the DI reset and button reset columns.
        /// </summary>
        private ContextMenu<PopupTempSummary> _cmSummary;
        private ContextMenu<PopupEnableState> _cmEnable;
        private ContextMenu<PopupEventReset> _cmEventReset;

        /// <summary>
        /// Enum pickers for the event grid. _cmNotification serves DO Notification, _cmTsenDiff
        /// serves both sensor-selection columns, and _cmTrigger serves Function.
        /// </summary>
        private ContextMenu<PopupEnableState> _cmNotification;
        private ContextMenu<PopupTempSelectionForDiff> _cmTsenDiff;
        private ContextMenu<PopupEventTriggerOver> _cmTrigger;

        /// <summary>
        /// Shared by all three grids for typed (non-read-only) columns. It takes one value and, on
        /// an item click, copies it into every selected cell; see InitializePopups_Common.
        /// </summary>
        private ContextMenu<PopupDitto> _cmDitto;

        /// <summary>
        /// Grid data sources. On every refresh, FillSpread replaces each list with a new one and
        /// reassigns the DataSource, so edits not yet applied are dropped. GetChanges and SetData
        /// read whichever list is current at that moment.
        /// </summary>
        private BindingList<UnitTempDigitalIOSetupWatch> _configDigitalIO = new BindingList<UnitTempDigitalIOSetupWatch>();
        private BindingList<UnitTempInterfaceSetupWatch> _configInterface = new BindingList<UnitTempInterfaceSetupWatch>();
        private BindingList<UnitTempEventSetupWatch> _configEvent = new BindingList<UnitTempEventSetupWatch>();
        /// <summary>
        /// Last event row of each (IP, module ID, MaxMin-or-not) group, rebuilt in
        /// FillSpread_Event. DvEvent_CellPainting draws a horizontal separator under these rows.
        /// </summary>
        private List<UnitTempEventSetupWatch> _listSepated = new List<UnitTempEventSetupWatch>();

        /// <summary>
        /// Addresses set by AssignMany. RefreshMany always polls this list. ApplyMany uses it when
        /// no list is passed, and compares it with the target list to detect a retry.
        /// </summary>
        private List<string> _ipList = new List<string>();

        #region <<  Initialize  >>

        /// <summary>Initializes a new instance of the <see cref="UnitTempWholeSetupTable" /> class.</summary>
        public UnitTempWholeSetupTable()
        {
            // The designer controls must exist first, because the binding and popup steps below
            // reference the grids and columns they create.
            this.InitializeComponent();

            // Each binding step sets one grid's data source, column-to-property mapping, and
            // per-column read-only and style rules.
            this.InitializeBindings_DigitalIO();
            this.InitializeBindings_Interface();
            this.InitializeBindings_Event();
            
            // The popup steps create the context menus. Their Closing handlers write the chosen
            // value back into the selected cells.
            this.InitializePopups_Common();
            this.InitializePopups_DigitalIO();
            this.InitializePopups_Interface();
            this.InitializePopups_Event();

            // Fixed height above and around the grid rows. With the designer sizes, panel 121
            // minus grid 58 plus header 35 gives 98. The digital IO line takes the grid height
            // from dvInterface, which is also 58 in the designer, so it also gives 98.
            this._heightIF = this.pInterface.Height - this.dvInterface.Height + this.dvInterface.ColumnHeadersHeight;
            this._heightDIO = this.pDigitalIO.Height - this.dvInterface.Height + this.dvDigitalIO.ColumnHeadersHeight;

            // Both sized table rows start with room for exactly one data row. FillSpread_Interface
            // and FillSpread_DigitalIO resize them after each refresh, while the event row is the
            // 100% row that takes the remaining height.
            this.tlpMaster.RowStyles[0].Height = this._heightIF + this.dvInterface.RowTemplate.Height;
            this.tlpMaster.RowStyles[2].Height = this._heightDIO + this.dvDigitalIO.RowTemplate.Height;
        }
            
        #endregion

        #region <<  Overridings and Modbus Interface  >>

        /// <summary>Gets or sets the alias.</summary>
        /// <remarks>UserControl 이 작동하는 곳 전체에 적용됩니다.</remarks>
        public DaldadexType Alias { get; set; }

        /// <summary>
        /// Gets or sets a value that determines whether or not users can kill this
        /// control.
        /// </summary>
        public bool IsUserDisposable
        {
            get { return this._isUserDisposable; }
            set
            {
                this._isUserDisposable = value;
                // The close button is only visible, and so only clickable, while user disposal is
                // allowed; UbClose_Click then removes and disposes the control.
                this.ubClose.Visible = value;
            }
        }

        /// <summary>Component 가 Dispose 되기 전에 실행되는 동작을 정의합니다.</summary>
        /// <param name="e">Dispose 된 대상</param>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            // The cell-enter handlers show a range tooltip through BizBinding. Hiding it here
            // keeps that tooltip from staying on screen after the grids are gone.
            BizBinding.HideToolTip();
            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// Calls for assignment of addresses, which comes from <see
        /// cref="T:LanvoNix.View.IBorderless" />.
        /// </summary>
        /// <param name="singleAddress">The single address.</param>
        /// <param name="addressList">The string address list.</param>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            // Only addressList is stored, copied with ToList so later changes to the caller's list
            // do not reach this control; a null list makes ToList throw. The result is always
            // true.
            this._ipList = addressList.ToList();
            return true;
        }

        /// <summary>
        /// 지정된 IP 목록에 대하여 현재 자기 안에 입력 중인 설정을 현장 장비에 써 넣습니다.<br />
        /// 현장 장비와 통신 연결에 실패하면 적용 실패로 간주합니다.
        /// </summary>
        /// <param name="ipAddrApply">The ip address apply.</param>
        /// <remarks>파라미터가 널이면 컨트롤 안에 보관 중인 IP 주소 목록을 조회합니다.</remarks>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            // Targets are the passed list (failed devices on a retry) or all assigned addresses.
            // isRetry is true when an assigned address is missing from the targets. For example,
            // assigned {A, B, C} with failures {B} gives Except = {A, C}, so true; a full apply
            // leaves Except empty, so false.
            List<string> addrs = (ipAddrApply ?? this._ipList).ToList();
            bool isRetry = this._ipList.Except(addrs).Any();
            // Held only while the UI is locked and the handler call is made; the completion
            // callback runs whenever the handler invokes it.
            lock (this._syncObject)
            {
                // RunSynchronously finishes this body before the next statement, so Apply is
                // disabled and the spinner shows before any device work starts.
                new Task(() =>
                {
                    this.ubApply.Enabled = false;
                    this.userLoading.Visible = true;
                })
                    .RunSynchronously();

                // WatchableHandler drives the per-device work. GetChanges reads a device and diffs
                // it against the grids, and SetData writes the changed records. onComplete
                // receives the elapsed time, the batch result and whether anything changed.
                // WatchableDiffType.Changed is the diff mode given to ApplyChanges.
                WatchableHandler.From(this.Alias)
                    .ApplyChanges(
                     ipAddrApply: addrs
                    , getChanges: this.GetChanges
                    , setData: this.SetData
                    , isRetrying: isRetry
                    , onComplete: (ts, result, isChanged) =>
                    {
                        // Status line, for example "Apply | #3 | current time as HH:mm:ss | 1235
                        // ms" when the handler reports 1234.6 ms, because f0 rounds to whole
                        // milliseconds.
                        this.usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms"
                                                             , ++this._count
                                                             , DateTime.Now
                                                             , ts.TotalMilliseconds);
                        // The button and spinner are restored before the no-change return, so an
                        // apply that changed nothing still leaves the control usable.
                        this.userLoading.Visible = false;
                        this.ubApply.Enabled = true;
                        this.ubApply.Focus();
                        // Nothing was written, so there is no retry prompt and no refresh.
                        if (!isChanged) return;

                        // Some devices failed, and PanelRetryAlter shows the batch result. Yes
                        // reapplies to result.Fail only, which then counts as a retry because the
                        // other assigned addresses are missing from the targets. Any other answer
                        // refreshes every assigned device.
                        if (result.Fail.Count > 0)
                        {
                            FormPopupBox form = new FormPopupBox();
                            form.Ctrl = new PanelRetryAlter() { BatchResult = result };
                            form.StartPosition = FormStartPosition.CenterParent;

                            //RetryAlter 라는 팝업이 뜹니다.
                            if (form.ShowDialog() == DialogResult.Yes)
                            {
                                //다시 시도하시오.
                                this.ApplyMany(ipAddrApply: result.Fail);
                            }
                            else
                            {
                                //새로고침해서 대충 갱신하시오.
                                this.RefreshMany();
                            }
                        }
                        else
                        {
                            //전체 성공. 여기서는 새로고침을 한다.
                            this.RefreshMany();
                        }
                    }, diff: WatchableDiffType.Changed);
            }
        }

        /// <summary>
        /// 지정된 IP 목록에 대하여 보드의 설정을 읽어 들여 컨트롤 안에 기입합니다.<br />
        /// 현장 장비와 통신 연결에 실패하면 컨트롤은 변하지 않습니다.
        /// </summary>
        /// <remarks>ipList 내부에 아무것도 없으면 아무 것도 폴링하지 않습니다.</remarks>
        public void RefreshMany()
        {
            // The handler gets its own copy of the assigned addresses, not the field's list.
            List<string> addrs = new List<string>(this._ipList);

            lock (this._syncObject)
            {
                // Same synchronous UI lock as in ApplyMany, but on the Refresh button.
                new Task(() =>
                {
                    this.ubReset.Enabled = false;
                    this.userLoading.Visible = true;
                })
                    .RunSynchronously();

                // GetData runs once per address. The callback receives the elapsed time and one
                // entry per device, carrying that device's IPAddress and InnerTempWholeSetup.
                WatchableHandler.From(this.Alias)
                    .Refresh<InnerTempWholeSetup>(addrs, this.GetData, CancellationToken.None, (ts, data) =>
                    {
                        this.usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms"
                                                             , ++this._count
                                                             , DateTime.Now
                                                             , ts.TotalMilliseconds);

                        // Splits each device's result into its three sections, keeping the device
                        // address beside each list. These Select queries are deferred, so the
                        // wrappers are only built when each FillSpread call's ToList runs.
                        var tmpDIO = data.Select(_ => new Wrapper<List<StuffUnitTempDigitalIOSetup>>()
                        {
                            IPAddress = _.IPAddress,
                            Data = _.Data.ListDigitalIO
                        });

                        var tmpIF = data.Select(_ => new Wrapper<List<StuffUnitTempInterfaceSetup>>()
                        {
                            IPAddress = _.IPAddress,
                            Data = _.Data.ListInterface
                        });

                        var tmpEV = data.Select(_ => new Wrapper<List<StuffUnitTempEventSetupMerged>>()
                        {
                            IPAddress = _.IPAddress,
                            Data = _.Data.ListEvent
                        });

                        // Lets pending window messages run before the grids are rebuilt; the call
                        // goes through AResult.Try like the fills below.
                        AResult.Try(() => Application.DoEvents(), false);

                        // Each section is filled in its own AResult.Try call, in the order digital
                        // IO, interface, event.
                        AResult.Try(() => this.FillSpread_DigitalIO(tmpDIO.ToList()), true);
                        AResult.Try(() => this.FillSpread_Interface(tmpIF.ToList()), true);
                        AResult.Try(() => this.FillSpread_Event(tmpEV.ToList()), true);

                        // The Refresh button and spinner come back only after all three fills have
                        // run.
                        this.userLoading.Visible = false;
                        this.ubReset.Enabled = true;
                        this.ubReset.Focus();
                    });
            }
        }
        #endregion
        
        #region <<  Initialize Bindings  >>

        /// <summary>Spread List 그리드에 필요한 기능들을 초기화합니다.</summary>
        private void InitializeBindings_DigitalIO()
        {
            // The header grid gets the same base setup as the data grid, before the per-column
            // rules below change anything.
            this.dvHeaderDigitalIO.InitializeSpreadForSetup();
            this.dvDigitalIO.InitializeSpreadForSetup();

            //////////////////////////////////////////////////////////////////////////////////////////////////////
            //////////////////////////////////////////////////////////////////////////////////////////////////////
            //////////////////////////////////////////////////////////////////////////////////////////////////////
            //Custom formatter and parser
            this.dvDigitalIO.AddEventCellFormatting_XObject();
            this.dvDigitalIO.AddEventCellParsing_XObject();

            // AutoGenerateColumns must be false before DataSource is set. Otherwise binding would
            // add a generated column for every watch property beside the designer columns.
            this.dvDigitalIO.AutoGenerateColumns = false;
            this.dvDigitalIO.DataSource = this._configDigitalIO;
            this.dvDigitalIO.DefaultCellStyle.ApplyStyle(ViewMethods.StyleDefault);

            //AutoGenerateColumns 프로퍼티를 끄면 컬럼 정의도 수작업으로 이루어집니다. 디자인 타임에는 설정이 불가능합니다.
            this.colAddressDIO.DataPropertyName = "IPAddress";
            // These two mappings are string literals, while the rest use nameof, so only the rest
            // follow a property rename at compile time.
            this.colModuleIDDIO.DataPropertyName = "ModuleID";

            // The click, formatting and paint handlers switch on these DataPropertyName values, so
            // a renamed property changes which menu or border a column gets.
            this.colDIPolarity.DataPropertyName = nameof(UnitTempDigitalIOSetupWatch.DIPolarity);
            this.colDOPolarity.DataPropertyName = nameof(UnitTempDigitalIOSetupWatch.DOPolarity);
            this.colDOType.DataPropertyName = nameof(UnitTempDigitalIOSetupWatch.DOType);
            this.colDOPulsePeriod.DataPropertyName = nameof(UnitTempDigitalIOSetupWatch.DOPeriod);
            this.colDOPulseOnTime.DataPropertyName = nameof(UnitTempDigitalIOSetupWatch.DOOnTime);
            this.colControl.DataPropertyName = nameof(UnitTempDigitalIOSetupWatch.DOControl);

            //////////////////////////////////////////////////////////////////////////////////////////////////////
            //////////////////////////////////////////////////////////////////////////////////////////////////////
            //////////////////////////////////////////////////////////////////////////////////////////////////////
            //Now, some styling…        
            var FONT_NUMBER = new Font(this.dvDigitalIO.Font.FontFamily, 9f);

            // Header grid columns get the 9pt number font in their cell style.
            foreach (DataGridViewColumn item in this.dvHeaderDigitalIO.Columns)
                item.DefaultCellStyle.Font = FONT_NUMBER;

            // colWithIP columns stay read-only and get only the number font, and colWithNumber
            // columns become typed-editable. Every other column keeps ReadOnly but gets the
            // editable style, so it is changed through a context menu rather than by typing: DI/DO
            // polarity, DO type and DO control.
            var colWithIP = new DataGridViewTextBoxColumn[] { this.colAddressDIO, this.colModuleIDDIO };
            var colWithNumber = new DataGridViewTextBoxColumn[] { this.colDOPulsePeriod, this.colDOPulseOnTime };

            foreach (DataGridViewColumn item in this.dvDigitalIO.Columns)
            {
                //일단 모든 칸을 읽기 전용으로 바꿉니다.
                item.ReadOnly = true;

                if (colWithIP.Contains(item))
                {
                    //IP Address 는 읽기 전용입니다.
                    item.DefaultCellStyle.Font = FONT_NUMBER;
                }
                else
                {
                    //그 다음, 편집 가능한 스타일을 바른 다음,
                    item.DefaultCellStyle.ApplyStyle(ViewMethods.StyleEditable);

                    // Only pulse period and on-time can be typed into. Right-clicking them opens
                    // the ditto popup instead of an enum menu.
                    if (colWithNumber.Contains(item))
                    {
                        //표의 속성이 바뀌지 않는 숫자 셀은 바꾸고
                        item.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        item.DefaultCellStyle.Font = FONT_NUMBER;

                        //읽기 전용 해제
                        item.ReadOnly = false;
                    }
                }
            }
        }

        /// <summary>Spread List 그리드에 필요한 기능들을 초기화합니다.</summary>
        private void InitializeBindings_Interface()
        {
            this.dvHeaderInterface.InitializeSpreadForSetup();
            this.dvInterface.InitializeSpreadForSetup();

            //////////////////////////////////////////////////////////////////////////////////////////////////////
            //////////////////////////////////////////////////////////////////////////////////////////////////////
            //////////////////////////////////////////////////////////////////////////////////////////////////////
            //Custom formatter and parser
            this.dvInterface.AddEventCellFormatting_XObject();
            this.dvInterface.AddEventCellParsing_XObject();

            this.dvInterface.AutoGenerateColumns = false;
            this.dvInterface.DataSource = this._configInterface;
            this.dvInterface.DefaultCellStyle.ApplyStyle(ViewMethods.StyleDefault);

            //AutoGenerateColumns 프로퍼티를 끄면 컬럼 정의도 수작업으로 이루어집니다. 디자인 타임에는 설정이 불가능합니다.
            this.colAddressIF.DataPropertyName = "IPAddress";
            this.colModuleIDIF.DataPropertyName = "ModuleID";

            this.colTrendInterval.DataPropertyName = nameof(UnitTempInterfaceSetupWatch.TrendInterval);
            this.colSetupExit.DataPropertyName = nameof(UnitTempInterfaceSetupWatch.SetupExitTimeout);
            this.colSummaryType.DataPropertyName = nameof(UnitTempInterfaceSetupWatch.SummaryType);
            this.colBluTimeout.DataPropertyName = nameof(UnitTempInterfaceSetupWatch.BacklightTimeout);
            this.colBluBrightness.DataPropertyName = nameof(UnitTempInterfaceSetupWatch.BacklightBrightness);
            this.colBluContrast.DataPropertyName = nameof(UnitTempInterfaceSetupWatch.BacklightContrast);
            this.colBuzzerEnable.DataPropertyName = nameof(UnitTempInterfaceSetupWatch.BuzzerForButton);
            this.colBuzzerPeriod.DataPropertyName = nameof(UnitTempInterfaceSetupWatch.BuzzerPeriod);
            this.colBuzzerOnTime.DataPropertyName = nameof(UnitTempInterfaceSetupWatch.BuzzerOnTime);
            this.colEventResetForDI.DataPropertyName = nameof(UnitTempInterfaceSetupWatch.EventResetForDI);
            this.colEventResetForButton.DataPropertyName = nameof(UnitTempInterfaceSetupWatch.EventResetForButton);

            //////////////////////////////////////////////////////////////////////////////////////////////////////
            //////////////////////////////////////////////////////////////////////////////////////////////////////
            //////////////////////////////////////////////////////////////////////////////////////////////////////
            //Now, some styling…        
            var FONT_NUMBER = new Font(this.dvInterface.Font.FontFamily, 9f);

            foreach (DataGridViewColumn item in this.dvHeaderInterface.Columns)
                item.DefaultCellStyle.Font = FONT_NUMBER;

            // Typed columns here are trend interval, setup exit, backlight timeout, brightness and
            // contrast, and buzzer period and on-time. DI reset, button reset, summary type and
            // buzzer enable stay read-only and are set through popups.
            var colWithIP = new DataGridViewTextBoxColumn[] { this.colAddressIF, this.colModuleIDIF };
            var colWithNumber = new DataGridViewTextBoxColumn[]
            {
                this.colTrendInterval,
                this.colSetupExit,
                this.colBluTimeout,
                this.colBluContrast,
                this.colBluBrightness,
                this.colBuzzerPeriod,
                this.colBuzzerOnTime
            };

            foreach (DataGridViewColumn item in this.dvInterface.Columns)
            {
                //일단 모든 칸을 읽기 전용으로 바꿉니다.
                item.ReadOnly = true;

                if (colWithIP.Contains(item))
                {
                    //IP Address 는 읽기 전용입니다.
                    item.DefaultCellStyle.Font = FONT_NUMBER;
                }
                else
                {
                    //그 다음, 편집 가능한 스타일을 바른 다음,
                    item.DefaultCellStyle.ApplyStyle(ViewMethods.StyleEditable);

                    if (colWithNumber.Contains(item))
                    {
                        //표의 속성이 바뀌지 않는 숫자 셀은 바꾸고
                        item.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        item.DefaultCellStyle.Font = FONT_NUMBER;

                        //읽기 전용 해제
                        item.ReadOnly = false;
                    }
                }
            }
        }

        /// <summary>Spread List 그리드에 필요한 기능들을 초기화합니다.</summary>
        private void InitializeBindings_Event()
        {
            this.dvHeaderEvent.InitializeSpreadForSetup();
            this.dvEvent.InitializeSpreadForSetup();

            //////////////////////////////////////////////////////////////////////////////////////////////////////
            //////////////////////////////////////////////////////////////////////////////////////////////////////
            //////////////////////////////////////////////////////////////////////////////////////////////////////
            //Custom formatter and parser
            this.dvEvent.AddEventCellFormatting_XObject();
            this.dvEvent.AddEventCellParsing_XObject();

            this.dvEvent.AutoGenerateColumns = false;
            this.dvEvent.DataSource = this._configEvent;
            this.dvEvent.DefaultCellStyle.ApplyStyle(ViewMethods.StyleDefault);

            //AutoGenerateColumns 프로퍼티를 끄면 컬럼 정의도 수작업으로 이루어집니다. 디자인 타임에는 설정이 불가능합니다.
            this.colAddressEV.DataPropertyName = "IPAddress";
            this.colModuleIDEV.DataPropertyName = "ModuleID";
            this.colModuleSelect.DataPropertyName = nameof(UnitTempEventSetupWatch.ModuleSelection);
            this.colFunction.DataPropertyName = nameof(UnitTempEventSetupWatch.Function);
            this.colThreshold.DataPropertyName = nameof(UnitTempEventSetupWatch.Threshold);
            this.colDelay.DataPropertyName = nameof(UnitTempEventSetupWatch.TimeDelay);
            this.colDOTrigger.DataPropertyName = nameof(UnitTempEventSetupWatch.DOTrigger);
            this.colSelectA.DataPropertyName = nameof(UnitTempEventSetupWatch.DiffSelectionA);
            this.colSelectB.DataPropertyName = nameof(UnitTempEventSetupWatch.DiffSelectionB);

            //////////////////////////////////////////////////////////////////////////////////////////////////////
            //////////////////////////////////////////////////////////////////////////////////////////////////////
            //////////////////////////////////////////////////////////////////////////////////////////////////////
            //Now, some styling…        
            var FONT_NUMBER = new Font(this.dvEvent.Font.FontFamily, 9f);

            // Event Selection is handled like address and ID: read-only with the number font.
            // SetData also uses it to find the device event for a row.
            var colWithIP = new DataGridViewTextBoxColumn[] { this.colAddressEV, this.colModuleIDEV, this.colModuleSelect };

            // This loop overrides ReadOnly for every column, so threshold and delay become typed
            // columns even though the designer marks them read-only. Function, DO notification and
            // both sensor selections stay popup-driven.
            var colWithNumber = new DataGridViewTextBoxColumn[]
            {
                this.colThreshold
                , this.colDelay
            };

            foreach (DataGridViewColumn item in this.dvEvent.Columns)
            {
                //일단 모든 칸을 읽기 전용으로 바꿉니다.
                item.ReadOnly = true;

                if (colWithIP.Contains(item))
                {
                    //IP Address 는 읽기 전용입니다.
                    item.DefaultCellStyle.Font = FONT_NUMBER;
                }
                else
                {
                    //그 다음, 편집 가능한 스타일을 바른 다음,
                    item.DefaultCellStyle.ApplyStyle(ViewMethods.StyleEditable);

                    if (colWithNumber.Contains(item))
                    {
                        //표의 속성이 바뀌지 않는 숫자 셀은 바꾸고
                        item.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        item.DefaultCellStyle.Font = FONT_NUMBER;

                        //읽기 전용 해제
                        item.ReadOnly = false;
                    }
                }
            }
        }
            
        #endregion
        
        #region <<  Initialize Popups  >>

        /// <summary>Prepares the context popups for this control.</summary>
        private void InitializePopups_Common()
        {
            this._cmDitto = new ContextMenu<PopupDitto>();
            this._cmDitto.Closing += (obj, ee) =>
            {
                // Only an item click applies the value. Closing by focus loss or keyboard changes
                // nothing.
                if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

                // Source is the list of selected cells that a click handler set just before Show.
                var items = this._cmDitto.InnerControl.Source as List<DataGridViewCell>;
                if (items == null) return;

                foreach (var cell in items)
                {
                    // Read-only cells are skipped, so the ditto value only reaches typed columns
                    // even if other cells are in the list.
                    if (cell.ReadOnly) continue;
                    var xobj = cell.Value as XObject;
                    if (xobj == null) continue;

                    if (xobj.Converter != null)
                    {
                        // 일단 변환해 보고 불가능하면 입력을 취소합니다. 그렇지 않으면 다른 숫자값은 넣어도 상관없습니다.
                        object temp = xobj.Converter.ParseHandler(this._cmDitto.InnerControl.Value);
                        // The parsed value is kept only when it is non-null and has exactly the
                        // runtime type already stored. For example, a converter returning null for
                        // text it cannot parse leaves the parameter as it was.
                        if (temp != null && temp.GetType() == xobj.Parameter.GetType())
                            xobj.Parameter = temp;
                    }

                    // Assigning the same XObject back goes through the cell's value path,
                    // including when the parameter did not change.
                    cell.Value = xobj;
                }

                // 여러 셀 중 중복해서 업데이트 되지 않도록 합니다.
                var cells = items.Select(f => f.OwningRow).Distinct().ToList();
                // Invalidates each owning row once. Three selected cells in one row cause a single
                // InvalidateRow.
                foreach (var row in cells)
                {
                    row.DataGridView.InvalidateRow(row.Index);
                }
            };
        }

        /// <summary>Prepares the context popups for this control.</summary>
        private void InitializePopups_DigitalIO()
        {
            this._cmPolarity = new ContextMenu<PopupPolarity>();
            this._cmDOType = new ContextMenu<PopupDOType>();
            this._cmControl = new ContextMenu<PopupDOOperate>();

            // All three digital IO menus share HandlePopupCloseWithRow, which writes the chosen
            // value into every source cell.
            this._cmPolarity.Closing += (obj, ee) => this.HandlePopupCloseWithRow(this._cmPolarity.InnerControl, ee);
            this._cmDOType.Closing += (obj, ee) => this.HandlePopupCloseWithRow(this._cmDOType.InnerControl, ee);
            this._cmControl.Closing += (obj, ee) => this.HandlePopupCloseWithRow(this._cmControl.InnerControl, ee);
        }

        /// <summary>Prepares the context popups for this control.</summary>
        private void InitializePopups_Interface()
        {
            this._cmSummary = new ContextMenu<PopupTempSummary>();
            this._cmEnable = new ContextMenu<PopupEnableState>();
            this._cmEventReset = new ContextMenu<PopupEventReset>();

            // Same shared close handler for the interface menus.
            this._cmSummary.Closing += (obj, ee) => this.HandlePopupCloseWithRow(this._cmSummary.InnerControl, ee);
            this._cmEnable.Closing += (obj, ee) => this.HandlePopupCloseWithRow(this._cmEnable.InnerControl, ee);
            this._cmEventReset.Closing += (obj, ee) => this.HandlePopupCloseWithRow(this._cmEventReset.InnerControl, ee);
        }

        /// <summary>Prepares the context popups for this control.</summary>
        private void InitializePopups_Event()
        {
            this._cmTrigger = new ContextMenu<PopupEventTriggerOver>();
            this._cmNotification = new ContextMenu<PopupEnableState>();
            this._cmTsenDiff = new ContextMenu<PopupTempSelectionForDiff>();

            // Same shared close handler for the event menus.
            this._cmTrigger.Closing += (obj, ee) => this.HandlePopupCloseWithRow(this._cmTrigger.InnerControl, ee);
            this._cmNotification.Closing += (obj, ee) => this.HandlePopupCloseWithRow(this._cmNotification.InnerControl, ee);
            this._cmTsenDiff.Closing += (obj, ee) => this.HandlePopupCloseWithRow(this._cmTsenDiff.InnerControl, ee);
        }
        
        #endregion

        #region <<  Data receiving ( Grid Update )  >>

        /// <summary>
        /// 장비의 설정을 읽습니다.
        /// </summary>
        /// <param name="d">통신 포트.</param>
        private InnerTempWholeSetup GetData(ModbusTcpClient d, CancellationToken token)
        {
            // A TamperedModbus built from Alias and the connected client does the reads. The
            // address text is the endpoint's IP without a port.
            A2500Module table = new TamperedModbus(this.Alias, d);
            var addr = string.Format("{0}", d.IpEndpoint.Address);

            // The local names do not match the calls: setupIF holds the digital IO read, setupEV
            // the interface read, and setupDIO the event read. The initializer below maps them to
            // ListDigitalIO, ListInterface and ListEvent by what was read.
            var setupIF = table.GetUnitTempDigitalIOSetup();
            var setupEV = table.GetUnitTempInterfaceSetup();
            var setupDIO = table.GetUnitTempEventSetup();
            
            // 모듈 분리로 인하여 IP 주소는 하위 설정단에서 넣어 줍니다.
            foreach (var merged in setupDIO)
            {
                // Only event records are stamped here, the module record and each of its events.
                // Digital IO and interface items get their address later in FillSpread, from the
                // wrapper.
                merged.IPAddress = addr;
                foreach (var item in merged.Events)
                    item.IPAddress = addr;
            }
            
            // 기존에 있는 신경쓰지 않는 다른 설정치들 역시 다시 갱신해야 합니다.
            // 그렇지 않으면 표에 보이지 않는 설정치들은 Default 로 날아가 버리기 때문입니다.
            return new InnerTempWholeSetup()
            {
                ListDigitalIO = setupIF,
                ListInterface = setupEV,
                ListEvent = setupDIO
            };
        }

        /// <summary>
        /// Rereads the device, then has each section's table class compare that fresh state with
        /// the rows bound in this control for the same address. The results are concatenated in the
        /// order interface, digital IO, event.
        /// </summary>
        private List<XChangesCore> GetChanges(ModbusTcpClient d,
                                               List<IParseProvider> provider,
                                               WatchableDiffType diff)
        {
            // 보드로부터 읽어 들입니다.
            var refresh = this.GetData(d, CancellationToken.None);
            // The address text passed to each GetChangesFrom call along with the fresh device
            // data.
            string ipCurr = IPEndPointEx.ToAddressString(d.IpEndpoint);

            // On the device, events are nested per module. Flattening them matches the event
            // grid's one-row-per-event layout.
            var refreshEV = refresh.ListEvent.SelectMany(f => f.Events).ToList();

            // bindinglist 를 보기 편하게 형식 변환
            var bindEV = new List<UnitTempInterfaceSetupWatch>();
            // Plain copies of the binding lists. Despite their names, bindEV holds interface rows,
            // bindIF digital IO rows and bindDIO event rows.
            var bindIF = new List<UnitTempDigitalIOSetupWatch>();
            var bindDIO = new List<UnitTempEventSetupWatch>();

            // An empty binding list leaves its copy empty, so GetChangesFrom sees no bound rows
            // for that section.
            if (this._configInterface?.Any() == true)
                bindEV.AddRange(this._configInterface);
            if (this._configDigitalIO?.Any() == true)
                bindIF.AddRange(this._configDigitalIO);
            if (this._configEvent?.Any() == true)
                bindDIO.AddRange(this._configEvent);

            var difEV = UnitTempInterfaceSetupTable.GetChangesFrom(ipCurr, refresh.ListInterface, bindEV, provider, diff);
            var difIF = UnitTempDigitalIOSetupTable.GetChangesFrom(ipCurr, refresh.ListDigitalIO, bindIF, provider, diff);
            var difDIO = UnitTempEventSetupTable.GetChangesFrom(ipCurr, refreshEV, bindDIO, provider, diff);

            var ret = new List<XChangesCore>();

            if (difEV.Any()) ret.AddRange(difEV);
            if (difIF.Any()) ret.AddRange(difIF);
            if (difDIO.Any()) ret.AddRange(difDIO);

            return ret;
        }

        /// <summary>
        /// Writes grid values to one device. It reads the current records, overlays the edited rows
        /// for this address, unlocks the device, and writes the records back.
        /// </summary>
        private void SetData(ModbusTcpClient d, WatchableDiffType diff)
        {
            A2500Module table = new TamperedModbus(this.Alias, d);
            // Rows are matched by comparing their IPAddress parameter with this text, so a row
            // whose address was stored in another form is never written.
            string ipCurr = IPEndPointEx.ToAddressString(d.IpEndpoint);

            // Despite the names, listPrevDIO holds the interface records and listPrevIF the
            // digital IO records.
            var listPrevDIO = table.GetUnitTempInterfaceSetup();
            var listPrevIF = table.GetUnitTempDigitalIOSetup();

            // For each interface row of this device, the device record with the same ModuleID
            // receives the row's values. Rows with no matching module, or where WriteChangesTo
            // wrote nothing, drop out, so only touched records are sent.
            var selectedIF = this._configInterface?.Where(f => f.IPAddress.Parameter.Equals(ipCurr))
                .Select(f =>
                {
                    var merged = listPrevDIO.FirstOrDefault(h => f.ModuleID.Parameter.Equals(h.ModuleID));
                    if (merged == null) return null;

                    f.WriteChangesTo(merged, diff, out var whatever);
                    if (!whatever) return null;

                    return merged;
                })
                .Where(f => f != null)
                .ToList();

            // Digital IO records go through the same filter, then Applicable.From wraps each with
            // the row's filter before sending.
            var selectedDIO = this._configDigitalIO?.Where(f => f.IPAddress.Parameter.Equals(ipCurr))
                .Select(f =>
                {
                    var merged = listPrevIF.FirstOrDefault(h => f.ModuleID.Parameter.Equals(h.ModuleID));
                    if (merged == null) return null;

                    f.WriteChangesTo(merged, diff, out bool whatever);
                    if (!whatever) return null;

                    return Applicable.From(merged, f.GetFilter());
                })
                .Where(f => f != null)
                .ToList();

            // IF = ListInterface
            // DI = ListDigitalIO
            // DO = ListEvent

            // 아무 것도 찾지 못했으면 다음 패스로 넘어갑니다.
            var listDO = table.GetUnitTempEventSetup();
            // Event rows are written into the full device list read just above. Unlike the two
            // sections before, that whole list is sent back, whether edited or not.
            var bindEV = new List<UnitTempEventSetupWatch>();
            if (this._configEvent?.Any() == true)
                bindEV.AddRange(this._configEvent);

            foreach (var f in bindEV)
            {
                // Rows of other devices are skipped.
                if (!f.IPAddress.Parameter.Equals(ipCurr)) continue;

                // A row finds its device event first by ModuleID and then by ModuleSelection
                // within that module's Events. Rows whose module is not on the device are skipped.
                var merged = listDO.FirstOrDefault(h => f.ModuleID.Parameter.Equals(h.ModuleID));
                if (merged == null) continue;

                var exists = merged.Events.FirstOrDefault(h => f.ModuleSelection.Parameter.Equals(h.ModuleSelection));
                f.WriteChangesTo(exists, diff, out bool whatever);
            }

            // control -> setup 순서대로 잠금을 해제합니다.
            table.UnlockControl();
            table.UnlockSetup();
            // The writes come after both unlocks, in the order interface, digital IO, then the
            // full event list.
            table.SetUnitTempInterfaceSetup(selectedIF);
            table.SetUnitTempDigitalIOSetup(selectedDIO);
            table.SetUnitTempEventSetup(listDO);
            // Blocks the calling thread for 200 ms after the writes, before SetData returns.
            Thread.Sleep(200);
        }

        /// <summary>
        /// 장비로부터 읽어 들인 설정을 보기 쉽게 그리드에 나타냅니다.
        /// 이 메서드는 Lock 된 상태에서 호출됩니다.
        /// </summary>
        /// <param name="data">장비의 설정</param>
        private void FillSpread_DigitalIO(List<Wrapper<List<StuffUnitTempDigitalIOSetup>>> data)
        {
            // Items arrive without an address, so each is stamped with its device address before
            // flattening.
            foreach (var wrap in data)
            {
                foreach (var item in wrap.Data)
                    item.IPAddress = wrap.IPAddress;
            }

            // OrderBy with the IP comparer is stable, so rows of one device keep the device's
            // order. Each record is copied into a new watch via ApplyChanges, and the grid binds
            // to those watches.
            var bind = data.SelectMany(f => f.Data)
                .Where(f => f != null)
                .OrderBy(f => f.IPAddress, this._comparer)
                .Select(f =>
                {
                    var _ = new UnitTempDigitalIOSetupWatch();
                    _.ApplyChanges(f);
                    return _;
                })
                .ToList();

            lock (this._syncObject)
            {
                // The old list and any edits in it are dropped here.
                this._configDigitalIO = new BindingList<UnitTempDigitalIOSetupWatch>(bind);
                this.dvDigitalIO.DataSource = this._configDigitalIO;

                // Clamped row count sets the table-row height. For a 22 px row template, 0 rows
                // gives 98 + 22 = 120, and 7 rows is capped at 4.5, giving 98 + (int)99.0 = 197.
                float rowCount = this._configDigitalIO.Count;
                if (rowCount < MIN_ROW_COUNT)  rowCount = MIN_ROW_COUNT;
                if (rowCount > MAX_ROW_COUNT)  rowCount = MAX_ROW_COUNT;

                this.tlpMaster.RowStyles[2].Height = this._heightDIO + (int)(rowCount * this.dvDigitalIO.RowTemplate.Height);
            }

            // Clears the selection after the new binding.
            this.dvDigitalIO.ClearSelection();
        }

        /// <summary>
        /// 장비로부터 읽어 들인 설정을 보기 쉽게 그리드에 나타냅니다.
        /// 이 메서드는 Lock 된 상태에서 호출됩니다.
        /// </summary>
        /// <param name="data">장비의 설정</param>
        private void FillSpread_Interface(List<Wrapper<List<StuffUnitTempInterfaceSetup>>> data)
        {
            foreach (var wrap in data)
            {
                // Same address stamping as for digital IO.
                foreach (var item in wrap.Data)
                    item.IPAddress = wrap.IPAddress;
            }

            var bind = data.SelectMany(f => f.Data)
                .Where(f => f != null)
                .OrderBy(f => f.IPAddress, this._comparer)
                .Select(f =>
                {
                    var _ = new UnitTempInterfaceSetupWatch();
                    _.ApplyChanges(f);
                    return _;
                })
                .ToList();
            
            lock (this._syncObject)
            {
                // Replacing the list drops the old interface watches and their edits.
                this._configInterface = new BindingList<UnitTempInterfaceSetupWatch>(bind);
                this.dvInterface.DataSource = this._configInterface;

                float rowCount = this._configInterface.Count;
                if (rowCount < MIN_ROW_COUNT)  rowCount = MIN_ROW_COUNT;
                if (rowCount > MAX_ROW_COUNT)  rowCount = MAX_ROW_COUNT;

                // Same clamped sizing as for digital IO, applied to the interface table row.
                this.tlpMaster.RowStyles[0].Height = this._heightIF + (int)(rowCount * this.dvInterface.RowTemplate.Height);
            }

            this.dvInterface.ClearSelection();
        }

        /// <summary>
        /// dataSource 로부터 읽어 들인 설정을 보기 쉽게 그리드에 나타냅니다.
        /// 이 메서드는 Lock 된 상태에서 호출됩니다.
        /// </summary>
        private void FillSpread_Event(List<Wrapper<List<StuffUnitTempEventSetupMerged>>> data)
        {
            // Each event takes its module's address and ModuleID. The sort, the grouping, and the
            // SetData matching all rely on these.
            foreach (var wrap in data)
            {
                foreach (var merged in wrap.Data)
                {
                    merged.IPAddress = wrap.IPAddress;
                    foreach (var item in merged.Events)
                    {
                        item.IPAddress = merged.IPAddress;
                        item.ModuleID = merged.ModuleID;
                    }
                }
            }

            // Sorted by IP through the comparer, then ModuleID, then ModuleSelection, so a
            // module's events sit together in a fixed order.
            var bind = data.SelectMany(f => f.Data)
                .Where(f => f != null)
                .SelectMany(f => f.Events)
                .OrderBy(f => f.IPAddress, this._comparer)
                .ThenBy(f => f.ModuleID)
                // -- sorting was over -- 보이는 순서대로 맵핑한다.
                .ThenBy(f => f.ModuleSelection)
                .Select(f =>
                {
                    var _ = new UnitTempEventSetupWatch();
                    _.ApplyChanges(f);
                    return _;
                })
                .ToList();
            
            lock (this._syncObject)
            {
                // Groups rows by address, module and whether the selection is MaxMin, and keeps
                // the last row of each group. For example, a module with two non-MaxMin rows and
                // one MaxMin row yields two entries: the later non-MaxMin row and the MaxMin row.
                this._listSepated = bind
                    .GroupBy(f => Tuple.Create(f.IPAddress.Parameter
                                              , f.ModuleID.Parameter
                                              , f.ModuleSelection.Parameter.Equals(ModuleTempSelection.MaxMin))
                           , (f, g) => g.LastOrDefault())
                    .ToList();

                // The full sorted list is bound. Unlike the other sections, no table-row height is
                // changed here.
                this._configEvent = new BindingList<UnitTempEventSetupWatch>(bind);
                this.dvEvent.DataSource = this._configEvent;
            }

            this.dvEvent.ClearSelection();
        }

        #endregion

        #region <<  Cell Handling  >>

        /// <summary>
        /// StuffSensorSummarySetup 이 포함된 행에 한해서 적용됩니다.
        /// 마우스 클릭이 일어나면 적당한 컨텍스트 메뉴창을 팝업시킵니다.
        /// </summary>
        private void HandleCellMouseClick_DigitalIO(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            var sender = dv[e.ColumnIndex, e.RowIndex];
            // No popup while the cell is being typed into.
            if (sender.IsInEditMode) return;
            if (Equals(sender.InheritedStyle.Tag, ViewMethods.StyleDefault.Tag)) return;
            var xobj = sender.Value as XObject;
            if (xobj == null) return;
            var column = dv.Columns[e.ColumnIndex];
            // A double-click on a typed column is left to the grid's own editing; only read-only
            // popup columns react to a double-click.
            if (!column.ReadOnly & isDoubleClick) return;

            // 선택하지 않은 셀을 우클릭했을 경우에는 선택한 셀을 전환합니다.
            if (!dv.SelectedCells.Contains(sender))
            {
                // Clicking outside the selection makes the clicked cell the only selection.
                // Clicking inside it keeps only the selected cells of the clicked column, so a
                // popup applies to one column. For example, with cells selected in columns 2 and
                // 3, a click in column 3 leaves only the column 3 cells.
                dv.ClearSelection();
                dv.CurrentCell = sender;
                sender.Selected = true;
            }
            else
            {
                // 선택한 셀들 중 우클릭해 온 셀과 열이 다른 셀들은 선택을 해제합니다.
                var items = dv.SelectedCells;
                dv.ClearSelection();

                foreach (DataGridViewCell item in items)
                    item.Selected = item.ColumnIndex == sender.ColumnIndex;
            }

            // A DO setting in the not-used state gets the selection change but no popup.
            if (Equals(xobj.Converter, UnitTempDigitalIOSetupWatch.ConvNotUsed)) return;

            // 우클릭 창을 합니다.
            var strTitle = GetDisplayName<UnitTempDigitalIOSetupWatch>(column);
            // MousePosition is in screen coordinates and e.X/e.Y are offsets inside the cell, so
            // their difference is the cell's screen top-left. The rectangle then takes the cell's
            // width and height.
            var rect = new Rectangle(MousePosition.X - e.X, MousePosition.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);
            // Every selected cell becomes the popup's source, and the close handler writes to all
            // of them.
            var source = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick) return;

                var name = default(string);
                // Pulse period and on-time use the property's DisplayName as the ditto title;
                // other typed columns use the header text.
                switch (column.DataPropertyName)
                {
                    case nameof(UnitTempDigitalIOSetupWatch.DOPeriod):
                    case nameof(UnitTempDigitalIOSetupWatch.DOOnTime):
                        name = strTitle;
                        break;

                    default:
                        name = column.HeaderText;
                        break;
                }

                this._cmDitto.InnerControl.Source = source;
                this._cmDitto.InnerControl.Value = sender.FormattedValue;
                this._cmDitto.InnerControl.ValueTitle = name;
                this._cmDitto.Show(rect);
            }

            // Enum columns pick a menu by bound property, and each case first checks the
            // parameter's type, so a cell holding another type opens nothing. Typed columns match
            // no case.
            switch (column.DataPropertyName)
            {
                // Both polarity columns share _cmPolarity and are told apart only by the title. DO
                // type and DO control set no title.
                case nameof(UnitTempDigitalIOSetupWatch.DIPolarity):
                    if (xobj.Parameter is ModulePolarity synced1)
                    {
                        this._cmPolarity.InnerControl.Title = strTitle;
                        this._cmPolarity.InnerControl.Source = source;
                        this._cmPolarity.InnerControl.Value = synced1;
                        this._cmPolarity.Show(rect);
                    }
                    break;

                case nameof(UnitTempDigitalIOSetupWatch.DOPolarity):
                    if (xobj.Parameter is ModulePolarity synced2)
                    {
                        this._cmPolarity.InnerControl.Title = strTitle;
                        this._cmPolarity.InnerControl.Source = source;
                        this._cmPolarity.InnerControl.Value = synced2;
                        this._cmPolarity.Show(rect);
                    }
                    break;

                case nameof(UnitTempDigitalIOSetupWatch.DOType):
                    if (xobj.Parameter is ModuleDOMode synced3)
                    {
                        this._cmDOType.InnerControl.Source = source;
                        this._cmDOType.InnerControl.Value = synced3;
                        this._cmDOType.Show(rect);
                    }
                    break;

                case nameof(UnitTempDigitalIOSetupWatch.DOControl):
                    if (xobj.Parameter is ModuleDOOperate synced4)
                    {
                        this._cmControl.InnerControl.Source = source;
                        this._cmControl.InnerControl.Value = synced4;
                        this._cmControl.Show(rect);
                    }
                    break;
            }
        }

        /// <summary>
        /// StuffSensorSummarySetup 이 포함된 행에 한해서 적용됩니다.
        /// 마우스 클릭이 일어나면 적당한 컨텍스트 메뉴창을 팝업시킵니다.
        /// </summary>
        private void HandleCellMouseClick_Interface(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            // Same flow as the digital IO handler, except there is no not-used check and the ditto
            // title always comes from GetDisplayName.
            var sender = dv[e.ColumnIndex, e.RowIndex];
            if (sender.IsInEditMode) return;
            if (Equals(sender.InheritedStyle.Tag, ViewMethods.StyleDefault.Tag)) return;
            var xobj = sender.Value as XObject;
            if (xobj == null) return;
            var column = dv.Columns[e.ColumnIndex];
            if (!column.ReadOnly & isDoubleClick) return;

            // 선택하지 않은 셀을 우클릭했을 경우에는 선택한 셀을 전환합니다.
            if (!dv.SelectedCells.Contains(sender))
            {
                dv.ClearSelection();
                dv.CurrentCell = sender;
                sender.Selected = true;
            }
            else
            {
                // 선택한 셀들 중 우클릭해 온 셀과 열이 다른 셀들은 선택을 해제합니다.
                var items = dv.SelectedCells;
                dv.ClearSelection();

                // Keeps only the selected cells of the clicked column.
                foreach (DataGridViewCell item in items)
                    item.Selected = item.ColumnIndex == sender.ColumnIndex;
            }

            // 우클릭 창을 합니다.
            var strTitle = GetDisplayName<UnitTempInterfaceSetupWatch>(column);
            var rect = new Rectangle(MousePosition.X - e.X, MousePosition.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);
            var source = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick) return;

                this._cmDitto.InnerControl.Source = source;
                this._cmDitto.InnerControl.Value = sender.FormattedValue;
                this._cmDitto.InnerControl.ValueTitle = strTitle;
                this._cmDitto.Show(rect);
            }

            switch (column.DataPropertyName)
            {
                case nameof(UnitTempInterfaceSetupWatch.SummaryType):
                    if (xobj.Parameter is ModuleTempSummary synced1)
                    {
                        this._cmSummary.InnerControl.Source = source;
                        this._cmSummary.InnerControl.Value = synced1;
                        this._cmSummary.Show(rect);
                    }
                    break;

                // DI reset and button reset share _cmEventReset, labelled by the title.
                case nameof(UnitTempInterfaceSetupWatch.EventResetForDI):
                    if (xobj.Parameter is ModuleEventReset synced2)
                    {
                        this._cmEventReset.InnerControl.Source = source;
                        this._cmEventReset.InnerControl.Value = synced2;
                        this._cmEventReset.InnerControl.Title = strTitle;
                        this._cmEventReset.Show(rect);
                    }
                    break;

                case nameof(UnitTempInterfaceSetupWatch.EventResetForButton):
                    if (xobj.Parameter is ModuleEventReset synced3)
                    {
                        this._cmEventReset.InnerControl.Source = source;
                        this._cmEventReset.InnerControl.Value = synced3;
                        this._cmEventReset.InnerControl.Title = strTitle;
                        this._cmEventReset.Show(rect);
                    }
                    break;

                case nameof(UnitTempInterfaceSetupWatch.BuzzerForButton):
                    if (xobj.Parameter is EnableState synced4)
                    {
                        this._cmEnable.InnerControl.Source = source;
                        this._cmEnable.InnerControl.Value = synced4;
                        this._cmEnable.InnerControl.Title = strTitle;
                        this._cmEnable.Show(rect);
                    }
                    break;
            }
        }

        /// <summary>
        /// StuffSensorSummarySetup 이 포함된 행에 한해서 적용됩니다.
        /// 마우스 클릭이 일어나면 적당한 컨텍스트 메뉴창을 팝업시킵니다.
        /// </summary>
        private void HandleCellMouseClick_Event(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            var sender = dv[e.ColumnIndex, e.RowIndex];
            if (sender.IsInEditMode) return;
            // Unlike the other two handlers, the XObject is read before the style check.
            var xobj = sender.Value as XObject;
            if (xobj == null) return;
            if (Equals(sender.InheritedStyle.Tag, ViewMethods.StyleDefault.Tag)) return;
            var column = dv.Columns[e.ColumnIndex];
            if (!column.ReadOnly & isDoubleClick) return;

            // 선택하지 않은 셀을 우클릭했을 경우에는 선택한 셀을 전환합니다.
            if (!dv.SelectedCells.Contains(sender))
            {
                dv.ClearSelection();
                dv.CurrentCell = sender;
                sender.Selected = true;
            }
            else
            {
                // 선택한 셀들 중 우클릭해 온 셀과 열이 다른 셀들은 선택을 해제합니다.
                var items = dv.SelectedCells;
                dv.ClearSelection();

                // Cells stay selected only if they are in the clicked column and hold an XObject
                // with the same Converter as the clicked cell, so cells with different converters
                // are never set together.
                foreach (DataGridViewCell item in items)
                {
                    var item2 = item;
                    var other = item2.Value as XObject;
                    item.Selected = (item2.ColumnIndex == sender.ColumnIndex) &&
                        other != null && other.Converter == xobj.Converter;
                }
            }

            // Event settings in the not-used state get the selection change but no popup.
            if (Equals(xobj.Converter, UnitTempEventSetupWatch.ConvNotUsed)) return;

            // 우클릭 창을 합니다.
            var source = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
            var rect = new Rectangle(MousePosition.X - e.X, MousePosition.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);

            // 읽기 전용이 아닌 칸에 대한 더토 기능
            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick) return;

                // The ditto title here is always the column header text.
                this._cmDitto.InnerControl.Source = source;
                this._cmDitto.InnerControl.Value = sender.FormattedValue;
                this._cmDitto.InnerControl.ValueTitle = column.HeaderText;
                this._cmDitto.Show(rect);
            }
            
            // 팝업메뉴
            switch (column.DataPropertyName)
            {
                case nameof(UnitTempEventSetupWatch.DOTrigger):
                    if (xobj.Parameter is EnableState synced1)
                    {
                        this._cmNotification.InnerControl.Source = source;
                        this._cmNotification.InnerControl.Value = synced1;
                        this._cmNotification.InnerControl.Title = column.HeaderText;
                        this._cmNotification.Show(rect);
                    }
                    break;

                case nameof(UnitTempEventSetupWatch.Function):
                    if (xobj.Parameter is ModuleEventTrigger synced2)
                    {
                        this._cmTrigger.InnerControl.Source = source;
                        this._cmTrigger.InnerControl.Value = synced2;
                        this._cmTrigger.InnerControl.Title = column.HeaderText;
                        this._cmTrigger.Show(rect);
                    }
                    break;

                // The selection-A menu gets as ValueExcept the distinct selection-B values of the
                // selected rows, leaving out MaxMin, with IsMax true. For example, two rows with
                // the same non-MaxMin B value X and one with MaxMin give [X].
                case nameof(UnitTempEventSetupWatch.DiffSelectionA):
                    if (xobj.Parameter is ModuleTempSelection synced3)
                    {
                        var temp = source
                            .Select(f => f.OwningRow.DataBoundItem)
                            .OfType<UnitTempEventSetupWatch>()
                            .Select(f => f.DiffSelectionB.Parameter)
                            .OfType<ModuleTempSelection>()
                            .Where(f => f != ModuleTempSelection.MaxMin)
                            .Distinct()
                            .ToList();

                        this._cmTsenDiff.InnerControl.Source = source;
                        this._cmTsenDiff.InnerControl.Value = synced3;
                        this._cmTsenDiff.InnerControl.ValueExcept = temp;
                        this._cmTsenDiff.InnerControl.IsMax = true;
                        this._cmTsenDiff.Show(rect);
                    }
                    break;

                // Mirror of selection A: ValueExcept comes from the selection-A values and IsMax
                // is false.
                case nameof(UnitTempEventSetupWatch.DiffSelectionB):
                    if (xobj.Parameter is ModuleTempSelection synced4)
                    {
                        var temp = source
                            .Select(f => f.OwningRow.DataBoundItem)
                            .OfType<UnitTempEventSetupWatch>()
                            .Select(f => f.DiffSelectionA.Parameter)
                            .OfType<ModuleTempSelection>()
                            .Where(f => f != ModuleTempSelection.MaxMin)
                            .Distinct()
                            .ToList();

                        this._cmTsenDiff.InnerControl.Source = source;
                        this._cmTsenDiff.InnerControl.Value = synced4;
                        this._cmTsenDiff.InnerControl.ValueExcept = temp;
                        this._cmTsenDiff.InnerControl.IsMax = false;
                        this._cmTsenDiff.Show(rect);
                    }
                    break;
            }
        }

        /// <summary>
        /// Closing handler shared by every enum menu. On an item click it stores inner.Value as the
        /// Parameter of each source cell's XObject, with no read-only or type check. It then
        /// repaints each owning row once.
        /// </summary>
        private void HandlePopupCloseWithRow<T>(IMenuData<T> inner, ToolStripDropDownClosingEventArgs ee)
        {
            if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var items = inner.Source as List<DataGridViewCell>;
            if (items == null) return;

            foreach (var cell in items)
            {
                var xobj = cell.Value as XObject;
                if (xobj != null) xobj.Parameter = inner.Value;
            }

            // 여러 셀 중 중복해서 업데이트 되지 않도록 합니다.
            var cells = items.Select(f => f.OwningRow).Distinct().ToList();
            foreach (var row in cells)
                this.UpdateRowStyle(row.DataGridView, row.Index);
        }

        private void UpdateRowStyle(DataGridView dv, int rowIndex)
        {
            // Skips a null or disposed grid. The end-edit handler passes sender as DataGridView,
            // which can be null.
            if (dv == null || dv.IsDisposed) return;
            dv.InvalidateRow(rowIndex);
        }

        public static string GetDisplayName<T>(DataGridViewColumn dvc)
        {
            // Reads the public property of T named by the column's DataPropertyName and returns
            // its first DisplayName attribute, or the header text when there is none.
            var attribute = typeof(T).GetProperty(dvc.DataPropertyName)
                .GetCustomAttributes(true)
                .OfType<DisplayNameAttribute>()
                .FirstOrDefault();

            return attribute?.DisplayName ?? dvc.HeaderText;
        }

        /// <summary>setup 이벤트를 실행시킵니다.</summary>
        private void UbApply_Click(object sender, EventArgs e)
        {
            // Apply needs Yes on the warning box and then an OK password check; either refusal
            // stops before any device is contacted.
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;

            // A null argument makes ApplyMany target every assigned address.
            this.ApplyMany(null);
        }

        /// <summary>reset event 를 실행시킵니다.</summary>
        private void UbReset_Click(object sender, EventArgs e)
        {
            // Refresh has no confirmation step and always polls the whole assigned list.
            this.RefreshMany();
        }

        /// <summary>
        /// ubClose 버튼을 클릭했을 때 반응하며 이 <see cref="UnitTempWholeSetupTable" />
        /// 가 필요 없어졌을 때 리사이클되도록 합니다.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            // Runs under the lock, so closing does not interleave with starting an apply or
            // refresh. Only a Panel parent is handled; under any other parent the control stays in
            // place.
            lock (this._syncObject)
            {
                var dock = this.Parent as Panel;
                if (dock == null) return;
                dock.Controls.Remove(this);
                this.Dispose();
            }
        }

        #region << view - dvDigitalIO >>

        /// <summary>Occurs before a cell enters edit mode.</summary>
        private void DvDigitalIO_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Header-row events are ignored, and cells of settings in the not-used state cannot
            // enter typing mode.
            if (e.RowIndex < 0) return;
            var dv = sender as DataGridView;
            if (dv == null) return;

            var sum = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
            if (sum != null && Equals(sum.Converter, UnitTempDigitalIOSetupWatch.ConvNotUsed))
                e.Cancel = true;
        }

        /// <summary>Occurs when a cell receives input focus.</summary>
        private void DvDigitalIO_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;

            // 이 상태를 벗어나면 툴팁을 감추어야 합니다.
            bool effective = true;

            // effective stays true on every early return, so finally hides any tooltip left from
            // the previous cell. It becomes false only just before a tooltip is shown.
            try
            {
                // 셀 선택이 정상입니까?
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                // Range tooltips appear only for a single selected cell, not during
                // multi-selection.
                if (dv.SelectedCells.Count != 1) return;
                
                // 선택된 셀이 정상입니까?
                var xobj = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
                if (xobj == null) return;

                // 셀 속성이 정상입니까?
                var range = xobj.Converter as IParseProviderRange;
                // Only converters that supply a range, such as those behind numeric cells, produce
                // a tooltip.
                if (range == null) return;
                effective = false;

                // The display rectangle is relative to the grid. Offsetting it by the grid's Left
                // and Top makes it relative to pDigitalIO, the grid's parent panel that is passed
                // to the tooltip.
                var rect = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                rect.Offset(dv.Left, dv.Top);

                BizBinding.ShowToolTipWithRangeManual(this.pDigitalIO, rect, range);
            }
            finally
            {
                if (effective)
                    BizBinding.HideToolTip();
            }
        }

        /// <summary>Occurs when a cell has been edited.</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks>
        /// 이 메서드는 <see cref="M:DvDigitalIO.EndEdit" /> 여부와 상관없이 항상 호출되며
        /// <see name="E:DataGridView.CellValueChanged" />
        /// 이벤트는 EndEdit 했을 경우에만 호출됩니다. 그렇기 떄문에 이 메서드에 스타일 갱신 코드를 넣으면 행 높이가
        /// Grow 가 일어나느라 점점 커지는 현상을 어느 정도 막을 수 있음.
        /// </remarks>
        private void DvDigitalIO_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Repaints the edited row through the disposed-grid check.
            this.UpdateRowStyle(sender as DataGridView, e.RowIndex);
        }

        ///////////////////////////////////////////////////////////////////////
        // 가시성 개선에 필요한 이벤트들 각자 호출 순서대로
        ///////////////////////////////////////////////////////////////////////

        /// <summary>CellEnter 이벤트의 다음에 호출됩니다.</summary>
        private void DvDigitalIO_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Chooses a style from the converter. No converter gives the plain default look, and
            // ConvNotUsed gives the disabled look. Anything else gives the editable look tinted
            // with the object's BackColor, with the selection color blended 50 with it.
            var xobj = e.Value as XObject;
            if (xobj == null) return;
            
            if (xobj.Converter == null)
            {
                // 셀을 기본색으로 그립니다.
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefault);
            }
            else if (Equals(xobj.Converter, UnitTempDigitalIOSetupWatch.ConvNotUsed))
            {
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefaultDisabled);
            }
            else
            {
                e.CellStyle.ApplyStyle(ViewMethods.StyleEditable);
                if (e.CellStyle.BackColor != xobj.BackColor)
                {
                    e.CellStyle.BackColor = xobj.BackColor;
                    e.CellStyle.SelectionBackColor = e.CellStyle.SelectionBackColor.BlendWith(xobj.BackColor, 50);
                }
            }
        }

        /// <summary>CellEnter 이벤트의 다음에 호출됩니다.</summary>
        private void DvDigitalIO_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Leaving a cell always hides the range tooltip.
            BizBinding.HideToolTip();
        }

        /// <summary>CellEnter 이벤트의 다음에 호출됩니다.</summary>
        private void DvDigitalIO_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Right button on data cells only; header and row-header clicks have index -1.
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Right) return;
            var dv = sender as DataGridView;
            if (dv == null) return;

            this.HandleCellMouseClick_DigitalIO(dv, e, false);
        }

        /// <summary>CellEnter 이벤트의 다음에 호출됩니다.</summary>
        private void DvDigitalIO_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Left double-clicks reach the shared handler with isDoubleClick true, which opens
            // enum menus but ignores typed columns.
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Left) return;
            var dv = sender as DataGridView;
            if (dv == null) return;

            this.HandleCellMouseClick_DigitalIO(dv, e, true);
        }

        /// <summary>
        /// <see cref="E:System.Windows.Forms.DataGridView.CellFormatting"/> 이벤트의 다음에 호출됩니다.
        /// CellStyle 을 기반으로 그린 뒤에 다시 그렇게 할 수도 있도록 커스톰화할 수 있습니다.
        /// </summary>
        /// <param name="sender">이벤트 원본.</param>
        /// <param name="e">이벤트 데이터.</param>
        private void DvDigitalIO_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex < 0) return;
            var dv = sender as DataGridView;
            if (dv == null) return;

            // Paints the cell normally first and then draws on top; Handled stops the grid from
            // painting it again.
            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            // Guide borders after ID and DI polarity fall at the ends of the header grid's groups.
            // colhDI is 80 px like DI polarity, and colhDO's 405 px equals the five DO columns (80
            // + 80 + 80 + 80 + 85).
            switch (dv.Columns[e.ColumnIndex].DataPropertyName)
            {
                case nameof(UnitTempDigitalIOSetupWatch.ModuleID):
                case nameof(UnitTempDigitalIOSetupWatch.DIPolarity):
                    ViewMethods.DrawGuideBorder(e.Graphics, e.CellBounds);
                    break;
            }

            if (e.RowIndex < 0) return;
            var cell = dv[e.ColumnIndex, e.RowIndex];
            var xobj = cell.Value as XObject;
            // Cells with an enum converter get a combo marker that reflects whether the cell is
            // selected.
            if (xobj != null && xobj.Converter is IParseEnum)
                ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
        }

        /// <summary>
        /// 커스텀 동작을 적용해서 다른 컬럼의 너비를 갱신해 줍니다.
        /// Spread List 1 과 2 사이의 일치를 위한 장치입니다.
        /// </summary>
        /// <param name="sender">이벤트 원본.</param>
        /// <param name="e">이벤트 데이터.</param>
        private void DvDigitalIO_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Keeps the Base Information header as wide as address plus ID. The address column
            // fills, so its width follows the grid; a 112 px address column gives 157 px, the
            // designer value.
            if (e.Column == this.colAddressDIO) this.colhBaseDIO.Width = this.colAddressDIO.Width + this.colModuleIDDIO.Width;
        }

        #endregion

        #region << view - dvHeaderDigitalIO >>

        /// <summary>커스텀 헤더로 그립니다.</summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void DvHeaderDigitalIO_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;

            if (e.ColumnIndex < 0) return;
            // The last header column is painted by the grid alone, so no guide border follows the
            // final group.
            if (e.ColumnIndex >= dv.ColumnCount - 1) return;

            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            ViewMethods.DrawGuideBorder(e.Graphics, e.CellBounds);
        }

        #endregion

        #region << view - dvInterface >>

        /// <summary>Occurs when a cell receives input focus.</summary>
        private void DvInterface_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;

            // 이 상태를 벗어나면 툴팁을 감추어야 합니다.
            bool effective = true;
            try
            {
                // 셀 선택이 정상입니까?
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                if (dv.SelectedCells.Count != 1) return;
                
                // 선택된 셀이 정상입니까?
                var xobj = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
                if (xobj == null) return;

                // 셀 속성이 정상입니까?
                var range = xobj.Converter as IParseProviderRange;
                if (range == null) return;
                
                effective = false;

                var rect = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                rect.Offset(dv.Left, dv.Top);

                // Same range-tooltip rule as the digital IO grid, hosted on pInterface.
                BizBinding.ShowToolTipWithRangeManual(this.pInterface, rect, range);
            }
            finally
            {
                if (effective)
                    BizBinding.HideToolTip();
            }
        }

        /// <summary>Occurs when a cell has been edited.</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks>
        /// 이 메서드는 <see cref="M:DvDigitalIO.EndEdit" /> 여부와 상관없이 항상 호출되며
        /// <see name="E:DataGridView.CellValueChanged" />
        /// 이벤트는 EndEdit 했을 경우에만 호출됩니다. 그렇기 떄문에 이 메서드에 스타일 갱신 코드를 넣으면 행 높이가
        /// Grow 가 일어나느라 점점 커지는 현상을 어느 정도 막을 수 있음.
        /// </remarks>
        private void DvInterface_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            // Repaints the edited row without the disposed-grid check used by the digital IO
            // handler.
            if (dv != null) dv.InvalidateRow(e.RowIndex);
        }

        ///////////////////////////////////////////////////////////////////////
        // 가시성 개선에 필요한 이벤트들 각자 호출 순서대로
        ///////////////////////////////////////////////////////////////////////

        /// <summary>CellEnter 이벤트의 다음에 호출됩니다.</summary>
        private void DvInterface_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var xobj = e.Value as XObject;
            if (xobj == null) return;

            // Two cases only: no converter gives the default style, and any converter, with no
            // separate not-used case, gives the tinted editable style.
            if (xobj.Converter == null)
            {
                // 셀을 기본색으로 그립니다.
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefault);
            }
            else
            {
                e.CellStyle.ApplyStyle(ViewMethods.StyleEditable);
                if (e.CellStyle.BackColor != xobj.BackColor)
                {
                    e.CellStyle.BackColor = xobj.BackColor;
                    e.CellStyle.SelectionBackColor = e.CellStyle.SelectionBackColor.BlendWith(xobj.BackColor, 50);
                }
            }
        }

        /// <summary>CellEnter 이벤트의 다음에 호출됩니다.</summary>
        private void DvInterface_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        }

        /// <summary>CellEnter 이벤트의 다음에 호출됩니다.</summary>
        private void DvInterface_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Right) return;
            var dv = sender as DataGridView;
            if (dv == null) return;

            this.HandleCellMouseClick_Interface(dv, e, false);
        }

        /// <summary>CellEnter 이벤트의 다음에 호출됩니다.</summary>
        private void DvInterface_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Left) return;
            var dv = sender as DataGridView;
            if (dv == null) return;

            this.HandleCellMouseClick_Interface(dv, e, true);
        }

        /// <summary>
        /// <see cref="E:System.Windows.Forms.DataGridView.CellFormatting"/> 이벤트의 다음에 호출됩니다.
        /// CellStyle 을 기반으로 그린 뒤에 다시 그렇게 할 수도 있도록 커스톰화할 수 있습니다.
        /// </summary>
        /// <param name="sender">이벤트 원본.</param>
        /// <param name="e">이벤트 데이터.</param>
        private void DvInterface_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null || e.ColumnIndex < 0) return;

            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            // Guide borders after ID, setup exit, backlight contrast and button reset match the
            // header groups. Event reset is 140 = 70 + 70, measurement 235 = 75 + 80 + 80, and
            // backlight 170 = 55 + 60 + 55.
            switch (dv.Columns[e.ColumnIndex].DataPropertyName)
            {
                case nameof(UnitTempInterfaceSetupWatch.ModuleID):
                case nameof(UnitTempInterfaceSetupWatch.SetupExitTimeout):
                case nameof(UnitTempInterfaceSetupWatch.BacklightContrast):
                case nameof(UnitTempInterfaceSetupWatch.EventResetForButton):
                    ViewMethods.DrawGuideBorder(e.Graphics, e.CellBounds);
                    break;
            }

            if (e.RowIndex < 0) return;
            var cell = dv[e.ColumnIndex, e.RowIndex];
            var xobj = cell.Value as XObject;
            if (xobj == null) return;
            if (xobj.Converter is IParseEnum)
                ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
        }

        /// <summary>
        /// 커스텀 동작을 적용해서 다른 컬럼의 너비를 갱신해 줍니다.
        /// Spread List 1 과 2 사이의 일치를 위한 장치입니다.
        /// </summary>
        /// <param name="sender">이벤트 원본.</param>
        /// <param name="e">이벤트 데이터.</param>
        private void DvInterface_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Keeps the Base Information header as wide as address plus ID.
            if (e.Column == this.colAddressIF) this.colhBaseIF.Width = this.colAddressIF.Width + this.colModuleIDIF.Width;
        }
        #endregion

        #region << view - dvHeaderInterface >>

        /// <summary>커스텀 헤더로 그립니다.</summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void DvHeaderInterface_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;

            if (e.ColumnIndex < 0) return;
            // Buzzer, the last header column, gets no guide border.
            if (e.ColumnIndex >= dv.ColumnCount - 1) return;

            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            ViewMethods.DrawGuideBorder(e.Graphics, e.CellBounds);
        }
        #endregion

        #region << view - dvEvent >>

        /// <summary>Occurs when a cell receives input focus.</summary>
        private void DvEvent_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;

            // 이 상태를 벗어나면 툴팁을 감추어야 합니다.
            bool effective = true;

            try
            {
                // 셀 선택이 정상입니까?
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                if (dv.SelectedCells.Count != 1) return;
                
                // 선택된 셀이 정상입니까?
                var xobj = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
                if (xobj == null) return;

                // 셀 속성이 정상입니까?
                var range = xobj.Converter as IParseProviderRange;
                if (range == null) return;
                effective = false;

                var rect = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                rect.Offset(dv.Left, dv.Top);

                // Same range-tooltip rule, hosted on pEvent.
                BizBinding.ShowToolTipWithRangeManual(this.pEvent, rect, range);
            }
            finally
            {
                if (effective)
                    BizBinding.HideToolTip();
            }
        }

        /// <summary>Occurs when a cell has been edited.</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks>
        /// 이 메서드는 <see cref="M:DvDigitalIO.EndEdit" /> 여부와 상관없이 항상 호출되며
        /// <see name="E:DataGridView.CellValueChanged" />
        /// 이벤트는 EndEdit 했을 경우에만 호출됩니다. 그렇기 떄문에 이 메서드에 스타일 갱신 코드를 넣으면 행 높이가
        /// Grow 가 일어나느라 점점 커지는 현상을 어느 정도 막을 수 있음.
        /// </remarks>
        private void DvEvent_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            // Repaints the edited row.
            if (dv != null) dv.InvalidateRow(e.RowIndex);
        }

        ///////////////////////////////////////////////////////////////////////
        // 가시성 개선에 필요한 이벤트들 각자 호출 순서대로
        ///////////////////////////////////////////////////////////////////////

        /// <summary>CellEnter 이벤트의 다음에 호출됩니다.</summary>
        private void DvEvent_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;

            if (e.RowIndex < 0) return;
            // The style depends on the whole row's selection, so the bound watch is read rather
            // than only the cell value.
            var cell = dv.Rows[e.RowIndex].DataBoundItem as UnitTempEventSetupWatch;
            if (cell == null) return;

            // Rows whose ModuleSelection is not a ModuleTempSelection keep the grid's own style.
            if (!(cell.ModuleSelection.Parameter is ModuleTempSelection state)) return;
            var xobj = e.Value as XObject;
            if (xobj == null) return;

            // Cells without a usable converter (null or ConvNotUsed) and selection cells get the
            // default look; all others get the editable look. MaxMin rows use the Diff variant of
            // either style, so they are styled apart from the other rows.
            if (!(xobj.Converter != null && !Equals(xobj.Converter, UnitTempEventSetupWatch.ConvNotUsed)) ||
                Equals(xobj.Converter, UnitTempEventSetupWatch.ConvSelection))
            {
                e.CellStyle.ApplyStyle(state == ModuleTempSelection.MaxMin ?
                    ViewMethods.StyleDefaultDiff : ViewMethods.StyleDefault);
            }
            else
            {
                e.CellStyle.ApplyStyle(state == ModuleTempSelection.MaxMin ?
                    ViewMethods.StyleEditableDiff : ViewMethods.StyleEditable);
            }
        }

        /// <summary>CellEnter 이벤트의 다음에 호출됩니다.</summary>
        private void DvEvent_CellLeave(object sender, DataGridViewCellEventArgs e) => BizBinding.HideToolTip();

        /// <summary>CellEnter 이벤트의 다음에 호출됩니다.</summary>
        private void DvEvent_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            // Right-button clicks on data cells only.
            if (e.Button != MouseButtons.Right) return;
            var dv = sender as DataGridView;
            if (dv == null) return;

            this.HandleCellMouseClick_Event(dv, e, false);
        }

        /// <summary>CellEnter 이벤트의 다음에 호출됩니다.</summary>
        private void DvEvent_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            // Left double-clicks open enum menus through the shared handler.
            if (e.Button != MouseButtons.Left) return;
            var dv = sender as DataGridView;
            if (dv == null) return;

            this.HandleCellMouseClick_Event(dv, e, true);
        }

        /// <summary>
        /// <see cref="E:System.Windows.Forms.DataGridView.CellFormatting"/> 이벤트의 다음에 호출됩니다.
        /// CellStyle 을 기반으로 그린 뒤에 다시 그렇게 할 수도 있도록 커스톰화할 수 있습니다.
        /// </summary>
        /// <param name="sender">이벤트 원본.</param>
        /// <param name="e">이벤트 데이터.</param>
        private void DvEvent_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex < 0) return;
            var dv = sender as DataGridView;
            if (dv == null) return;

            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            // Guide borders after Event Selection and DO Notification match the header groups.
            // Common Event Setup is 275 = 60 + 70 + 70 + 75, and Event Setup For Diff is 140 = 70
            // + 70.
            switch (dv.Columns[e.ColumnIndex].DataPropertyName)
            {
                case nameof(UnitTempEventSetupWatch.ModuleSelection):
                case nameof(UnitTempEventSetupWatch.DOTrigger):
                    ViewMethods.DrawGuideBorder(e.Graphics, e.CellBounds);
                    break;
            }

            if (e.RowIndex < 0) return;
            var cell = dv[e.ColumnIndex, e.RowIndex];
            var xobj = cell.Value as XObject;
            if (xobj != null && xobj.Converter is IParseEnum)
                ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);

            // CellFormatting 이벤트가 일어나야 비로소 Row 가 표시되므로 여기에서 처리
            var dataBound = dv.Rows[e.RowIndex].DataBoundItem;
            var parsed = dataBound as UnitTempEventSetupWatch;
            // Rows not bound to an event watch stop here. For watch rows, a separator is drawn
            // under each group-last row from _listSepated, except the grid's final row.
            if (parsed == null) return;
            
            // 맨 마지막 줄이 아니면서 분리된 Row 에 포함된 경우에는 가로선을 그립니다.
            if (!Equals(this._configEvent.LastOrDefault(), parsed)
             && this._listSepated.Any(f => Equals(f, parsed)))
                ViewMethods.DrawGuideBorderHoriz(e.Graphics, e.CellBounds);
            
            // 온도 단위 표시를 해 주자.
            string displayUnit;
            // Only the Threshold column gets a unit suffix, taken from the row's ModuleTempUnit.
            // Any other column, or a unit that is not a TempUnit, returns after the border.
            switch (dv.Columns[e.ColumnIndex].DataPropertyName)
            {
                case nameof(UnitTempEventSetupWatch.Threshold):
                    dataBound = parsed.ModuleTempUnit.Parameter;
                    if (dataBound is TempUnit synced) displayUnit = synced.GetUnit();
                    else return;
                    break;
                default:
                    return;
            }

            // A blank or empty unit string draws nothing.
            if (string.IsNullOrWhiteSpace(displayUnit)) return;

            var rect = e.CellBounds;
            // Insets the rectangle 3 px on each side. The unit is drawn at the top-left as
            // "[unit]" in 8pt remark color, while the column style right-aligns the number itself.
            rect.Inflate(-3, 0);

            // The brush, format and font are created on every paint and disposed right after.
            using (var brush = new SolidBrush(ViewMethods.CellRemarkColor))
            using (var stringFormat = new StringFormat())
            using (var font = new Font(dv.Font.FontFamily, 8f))
            {
                stringFormat.Alignment = StringAlignment.Near;
                stringFormat.LineAlignment = StringAlignment.Near;
                e.Graphics.DrawString('[' + displayUnit + ']', font, brush, rect, stringFormat);
            }
        }

        /// <summary>
        /// 커스텀 동작을 적용해서 다른 컬럼의 너비를 갱신해 줍니다.
        /// Spread List 1 과 2 사이의 일치를 위한 장치입니다.
        /// </summary>
        /// <param name="sender">이벤트 원본.</param>
        /// <param name="e">이벤트 데이터.</param>
        private void DvEvent_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Base Information spans address, ID and Event Selection. For example, 112 + 45 + 70
            // gives the designer's 227 px.
            if (e.Column == this.colAddressEV) this.colhBaseEV.Width = this.colAddressEV.Width + this.colModuleIDEV.Width + this.colModuleSelect.Width;
        }
        #endregion

        #region << view - dvHeaderEvent >>

        /// <summary>커스텀 헤더로 그립니다.</summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void DvHeaderEvent_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;

            if (e.ColumnIndex < 0) return;
            // Event Setup For Diff, the last header column, gets no guide border.
            if (e.ColumnIndex >= dv.ColumnCount - 1) return;

            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            ViewMethods.DrawGuideBorder(e.Graphics, e.CellBounds);
        }
        #endregion

        #endregion
    }
}
