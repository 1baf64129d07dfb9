/*
 * Shows and edits the user-defined event table of one or more A2300 devices in a grid, with one
 * row per event per address, and writes the edits back. RefreshMany reads each device's list
 * through WatchableHandler and GetLambda, and FillGridView rebuilds the rows, keeping each event
 * object in its row's Tag. Edits come in two ways: as typed text through ParseRow, or as popup
 * choices through EditRow, whose ContextMenu Closing handlers update every selected row. Both
 * paths change the tagged object, set IsChanged and redraw the row with FillRow, and the resulting
 * cell updates raise CellValueChanged, which marks the changed properties in _helper. ApplyMany
 * collects the tagged objects, lets _helper build changes and data, and SetLambda writes them to
 * each device before the grid is refreshed. AssignMany must run first, because it sets the address
 * list that the apply and refresh paths use by default.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Presentation;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using A = LanvoNix.Modbus;
using Z = LanvoNix.Util;

namespace LanvoNix.View.A2300.Wide
{
    /// <summary>
    /// Grid view of A2300 user-defined events, implementing IPollable through AssignMany, ApplyMany
    /// and RefreshMany; it is kept out of the designer toolbox.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewA2300UserEventSetup : UserControl, IPollable
    {        
        /// <summary>
        /// Running counter shared by apply and refresh; it is incremented before use, so the first
        /// status line shows #1.
        /// </summary>
        private int _count;
        /// <summary>
        /// Backing field for IsUserDisposable; it starts false, which matches the designer's hidden
        /// close button.
        /// </summary>
        private bool _isUserDisposable;
        /// <summary>
        /// Whether the host may close this view; the setter also shows or hides ubClose, the only
        /// control that leads to UbClose_Click.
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
        /// Cell styles shared by the grid: default, editable columns, a cell the user changed
        /// (applied in DvSetup_CellValueChanged), and the crimson event-number cell of a row whose
        /// IsChanged is set.
        /// </summary>
        private readonly DataGridViewCellStyle _styleDefault;
        private readonly DataGridViewCellStyle _styleEditable;
        private readonly DataGridViewCellStyle _styleChanged;        
        private readonly DataGridViewCellStyle _styleChangedRow;
        
        /// <summary>
        /// Orders rows by IP address in FillGridView, so a refresh lists devices in a stable order
        /// whatever order the data arrives in.
        /// </summary>
        private readonly ComparerIPAddressWithPort _comparer;
        /// <summary>
        /// Tracks which properties of which event objects were marked as changed, and turns the
        /// tagged grid objects into change lists and device data during apply.
        /// </summary>
        private readonly WatchableHelperMarkAndCheck<A.A2300.ItemA2300UserDefinedEvent> _helper;        
        /// <summary>
        /// Popups: one fills several selected numeric cells with one value, and the others each
        /// edit one enum or ID column; each is created once in the constructor and reused for every
        /// click.
        /// </summary>
        private readonly ContextMenu<View.A2300.Popups.PopupSameValue> _menuSameValue;
        private readonly ContextMenu<View.A2300.Popups.PopupEventSetupValidityType> _menuValidity;  
        private readonly ContextMenu<View.A2300.Popups.PopupSubunitID> _menuID;
        private readonly ContextMenu<View.A2300.Popups.PopupEventSubunitType> _menuEventSubunit;
        private readonly ContextMenu<View.A2300.Popups.PopupEventDirection> _menuEventDirection;
        private readonly ContextMenu<View.A2300.Popups.PopupEventDomainType> _menuEventDomain;
        private readonly ContextMenu<View.A2300.Popups.PopupEventChannelType> _menuEventChannel;
        private readonly ContextMenu<View.A2300.Popups.PopupEventValueType> _menuEventValueType;
        private readonly ContextMenu<View.A2300.Popups.PopupEnableState> _menuBacklightEnable;

        private System.Windows.Forms.DataGridView dvSetup;
        private System.Windows.Forms.ContextMenuStrip cmsEmpty;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.DataGridView dvHeaderA;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIPAddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEventNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValidity;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubunitType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubunitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPredefineDomain;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPredefineChannel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUserDefineOffset;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUserDefineValueType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDirection;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDelayTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStartValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHysteresis;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBacklight;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private LanvoNix.Presentation.UserSideDock usLeft;
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private LanvoNix.Presentation.UserSideDock usRight;
        private LanvoNix.Presentation.UserPanelTrail pBottom;
        private LanvoNix.Presentation.UserLabelUnderline usBottom;
        private LanvoNix.Presentation.UserButtonTrail usApply;
        private LanvoNix.Presentation.UserButtonTrail usReset;
        private LanvoNix.Presentation.UserLoading userLoading;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        
        /// <summary>
        /// Address list from the last AssignMany call; ApplyMany uses it when no list is given, and
        /// RefreshMany always uses it.
        /// </summary>
        private List<string> _lastIPAddress = new List<string>();
        /// <summary>
        /// Serialises ApplyMany, RefreshMany and the close path so that a running call is not
        /// interleaved with removal of the control.
        /// </summary>
        private readonly object _syncObject = new object();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls, creates every popup and hooks its Closing handler, sets the grid
        /// styles, and configures _helper with the lambdas this class supplies.
        /// </summary>
        public ViewA2300UserEventSetup()
        {
            InitializeComponent();

            _menuSameValue = new ContextMenu<View.A2300.Popups.PopupSameValue>();
            _menuSameValue.Closing += MenuSameValue_Closing;

            _menuValidity = new ContextMenu<View.A2300.Popups.PopupEventSetupValidityType>();
            _menuValidity.Closing += MenuValidity_Closing;

            _menuID = new ContextMenu<View.A2300.Popups.PopupSubunitID>();
            // The ID popup does not accept an empty choice; MenuID_Closing still skips any row
            // whose text fails to parse as ushort.
            _menuID.InnerControl.AllowEmpty = false;
            _menuID.Closing += MenuID_Closing;

            _menuEventSubunit = new ContextMenu<View.A2300.Popups.PopupEventSubunitType>();
            _menuEventSubunit.Closing += MenuEventSubunit_Closing;

            _menuEventDirection = new ContextMenu<View.A2300.Popups.PopupEventDirection>();
            _menuEventDirection.Closing += MenuEventDirection_Closing;

            _menuEventDomain = new ContextMenu<View.A2300.Popups.PopupEventDomainType>();
            _menuEventDomain.Closing += MenuEventDomain_Closing;

            _menuEventChannel = new ContextMenu<View.A2300.Popups.PopupEventChannelType>();
            _menuEventChannel.Closing += MenuEventChannel_Closing;

            _menuEventValueType = new ContextMenu<View.A2300.Popups.PopupEventValueType>();
            _menuEventValueType.Closing += MenuEventValueType_Closing;

            _menuBacklightEnable = new ContextMenu<View.A2300.Popups.PopupEnableState>();
            _menuBacklightEnable.InnerControl.Title = "Event Backlight Enable";
            _menuBacklightEnable.Closing += MenuBacklightEnable_Closing;

            _styleEditable = ViewConstant.StyleEditable;
            _styleDefault = ViewConstant.StyleDefault;
            _styleChanged = ViewConstant.StyleChanged;            
            // Unlike the shared styles, this one keeps the crimson text when the cell is selected,
            // so a changed row stays visible under selection.
            _styleChangedRow = new DataGridViewCellStyle { ForeColor = Color.Crimson, BackColor = SystemColors.Window, SelectionForeColor = Color.Crimson, SelectionBackColor = Color.Gainsboro };
            
            _comparer = new ComparerIPAddressWithPort();

            dvHeaderA.InitializeForDefault(DataGridViewContentAlignment.MiddleCenter);
            dvHeaderA.EnableHeadersVisualStyles = false;
            dvHeaderA.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvHeaderA.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;            

            dvSetup.InitializeForDefault(DataGridViewContentAlignment.MiddleCenter);
            dvSetup.DefaultCellStyle.ApplyStyle(_styleDefault);
            dvSetup.EnableHeadersVisualStyles = false;
            dvSetup.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvSetup.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;            

            // All thirteen event column headers use an 8-point font of the grid's family;
            // colIPAddr keeps the grid's header font.
            var ft = new Font(dvSetup.Font.FontFamily, 8);
            colEventNumber.HeaderCell.Style.Font = ft;
            colValidity.HeaderCell.Style.Font = ft;
            colSubunitType.HeaderCell.Style.Font = ft;
            colSubunitID.HeaderCell.Style.Font = ft;
            colPredefineDomain.HeaderCell.Style.Font = ft;
            colPredefineChannel.HeaderCell.Style.Font = ft;
            colUserDefineOffset.HeaderCell.Style.Font = ft;
            colUserDefineValueType.HeaderCell.Style.Font = ft;
            colDirection.HeaderCell.Style.Font = ft;
            colDelayTime.HeaderCell.Style.Font = ft;
            colStartValue.HeaderCell.Style.Font = ft;
            colHysteresis.HeaderCell.Style.Font = ft;
            colBacklight.HeaderCell.Style.Font = ft;
            
            // The four numeric columns are right-aligned; these are the same four that the
            // same-value popup offers on right click.
            colUserDefineOffset.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colDelayTime.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colStartValue.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colHysteresis.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // Readonly
            colEventNumber.ReadOnly = true;
            colValidity.ReadOnly = true;
            colSubunitType.ReadOnly = true;
            colPredefineDomain.ReadOnly = true;
            colPredefineChannel.ReadOnly = true;
            colUserDefineValueType.ReadOnly = true;
            colDirection.ReadOnly = true;
            colBacklight.ReadOnly = true;

            // Editable Style
            colValidity.DefaultCellStyle.ApplyStyle(_styleEditable);
            colSubunitType.DefaultCellStyle.ApplyStyle(_styleEditable);
            colSubunitID.DefaultCellStyle.ApplyStyle(_styleEditable);
            colPredefineDomain.DefaultCellStyle.ApplyStyle(_styleEditable);
            colPredefineChannel.DefaultCellStyle.ApplyStyle(_styleEditable);
            colUserDefineOffset.DefaultCellStyle.ApplyStyle(_styleEditable);
            colUserDefineValueType.DefaultCellStyle.ApplyStyle(_styleEditable);
            colDirection.DefaultCellStyle.ApplyStyle(_styleEditable);
            colDelayTime.DefaultCellStyle.ApplyStyle(_styleEditable);
            colStartValue.DefaultCellStyle.ApplyStyle(_styleEditable);
            colHysteresis.DefaultCellStyle.ApplyStyle(_styleEditable);
            colBacklight.DefaultCellStyle.ApplyStyle(_styleEditable);

            // The helper orders and aliases items by event number, and the address comes from
            // IPAddress, which FillGridView stamps onto each object. The alias pads to three
            // digits, so event 7 becomes "007". Only objects with IsChanged set count as
            // available, and an unavailable object yields no changes.
            _helper = new WatchableHelperMarkAndCheck<A.A2300.ItemA2300UserDefinedEvent>
            {
                GetData = GetLambda,
                GetOrder = f => new WatchableHelper.InnerOrder(f.EventNumber),
                GetAddress = f => f.IPAddress,
                GetSubSection = null,
                GetAlias = f => string.Format("{0:D3}", f.EventNumber),

                TryFormat = TryFormat,

                CheckMethod = WatchableCheckMethod.UserValue,
                CheckAvailability = f => f.IsChanged,
                MakeChangesWhenNotAvailable = f => null
            };            
        }

        /// <summary>
        /// Supplies display values to _helper per property name. It returns true with an empty
        /// string to blank a property that does not apply to the row, true with a concrete value
        /// for subunit fields, and false with null when it offers no value.
        /// </summary>
        private static bool TryFormat(A.A2300.ItemA2300UserDefinedEvent config, string propName, object src, out object dst)
        {
            if (config == null)
            {
                dst = null;
                return false;
            }

            // A row whose validity is neither Enable nor Disable has no meaningful parameters; the
            // second flag covers a row that reads an address offset on the A2300 unit itself,
            // which has no subunit ID or domain to show.
            var invalidParam = config.SetupValidity != A.A2300.Event.EventSetupValidityType.Enable && config.SetupValidity != A.A2300.Event.EventSetupValidityType.Disable;
            var invalid2A2300 = config.EventDomain == A.A2300.Event.EventDomainType.AddressOffset && config.SubunitType == A.A2300.Event.EventSubunitType.A2300 ;

            // EventNumber, 
            // SetupValidity, 
            // SubunitType, SubunitID, EventDomain, 
            // ParameterChannel, ParameterOffset, Parameter2, 
            // Direction, DelayTime, StartValue, Hysteresis, 
            // BacklightEnable
            switch (propName)
            {
                // Event number and validity are never overridden.
                case "EventNumber":
                case "SetupValidity":
                    dst = null;
                    return false;

                case "SubunitType":
                    if (invalidParam)
                    {
                        dst = string.Empty;
                    }
                    else
                    {
                        dst = config.SubunitType;
                    }                    
                    return true;

                case "SubunitID":
                    if (invalidParam || invalid2A2300)
                    {
                        dst = string.Empty;
                    }
                    else
                    {
                        dst = config.SubunitID;
                    }                    
                    return true;

                // The domain is shown through the same display string that CreateValues puts in
                // the grid.
                case "EventDomain":
                    if (invalidParam || invalid2A2300)
                    {
                        dst = string.Empty;
                    }
                    else
                    {
                        dst =  A.A2300.Event.EventTypeEx.ToDisplayString(config.EventDomain);
                    }
                    return true;

                // The parameter properties are blanked only for invalid rows; otherwise the method
                // returns false and supplies no value.
                case "ParameterChannel":
                case "ParameterOffset":
                case "Parameter2":
                case "Direction":
                case "DelayTime":
                case "StartValue":
                case "Hysteresis":
                case "BacklightEnable":
                    if (invalidParam)
                    {
                        dst = string.Empty;
                    }
                    else
                    {
                        dst = null;
                        return false;
                    }
                    return true;

                // Unknown property names fall here and are reported as not formatted.
                default:
                    // Error
                    dst = null;
                    return false;
            }
        }

        #region Interface
        /// <summary>
        /// Stores a new address list and returns true only when it differs from the previous one in
        /// content or order. A copy is kept, so later changes to the caller's list do not affect
        /// the view.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (addressList.SequenceEqual(_lastIPAddress)) return false;
            _lastIPAddress = new List<string>(addressList);
            return true;
        }
        /// <summary>
        /// Writes the grid's pending changes to the given addresses, or to the last assigned list
        /// when none is given, and then reports, retries or refreshes in the completion callback.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            var ipAddr = ipAddrApply ?? _lastIPAddress;
            lock (_syncObject)
            {
                // RunSynchronously runs this UI update on the calling thread before the apply
                // starts, so Apply cannot be clicked again while it runs.
                new Task(new Action(() =>
                {
                    usApply.Enabled = false;
                    userLoading.Enabled = true;
                })).RunSynchronously();
                // ApplyChanges takes GetChangesLambda to build each device's change list and
                // SetLambda to write it; false is passed for the flag, and the callback receives
                // the elapsed time, the batch result and whether anything changed.
                WatchableHandler.From(DaldadexType.A2300).ApplyChanges(ipAddr, GetChangesLambda, SetLambda, false, (TimeSpan ts, XBatchResult result, bool isChanged) =>
                {
                    // Status line, for example "Apply | #3 | 14:05:09 | 812 ms", where the time is
                    // rounded to whole milliseconds.
                    usBottom.Text = $"Apply | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    usApply.Enabled = true;
                    usApply.Focus();
                    userLoading.Enabled = false;                    
                    // When nothing changed, the buttons are restored but there is no retry and no
                    // refresh.
                    if(!isChanged) return;

                    // Failed addresses are offered for retry. On Yes, ApplyMany recurses with only
                    // result.Fail, so the retry reaches only those devices.
                    if (result.Fail.Count > 0)
                    {
                        var fb = new FormPopupBox
                        {
                            Ctrl = new PanelRetryAlter { BatchResult = result },
                            StartPosition = FormStartPosition.CenterParent
                        };

                        if (fb.ShowDialog() == DialogResult.Yes)
                        {
                            ApplyMany(result.Fail);
                        }
                    }
                    else
                    {
                        // Waits one second before re-reading. The refresh then covers the whole
                        // assigned list, not only ipAddr, and rebuilds the grid so rows show the
                        // device state.
                        System.Threading.Thread.Sleep(1000);
                        WatchableHandler.From(DaldadexType.A2300).Refresh(_lastIPAddress, GetLambda, System.Threading.CancellationToken.None, (TimeSpan tts, List<Wrapper<List<A.A2300.ItemA2300UserDefinedEvent>>> data) => FillGridView(data));
                    }
                });
            }
        }
        /// <summary>
        /// Re-reads the event lists of every assigned address and rebuilds the grid; Refresh is
        /// disabled and the loading indicator is shown until the callback runs.
        /// </summary>
        public void RefreshMany()
        {
            lock (_syncObject)
            {
                new Task(new Action(() =>
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                })).RunSynchronously();
                WatchableHandler.From(DaldadexType.A2300).Refresh(_lastIPAddress, GetLambda, System.Threading.CancellationToken.None, (TimeSpan ts, List<Wrapper<List<A.A2300.ItemA2300UserDefinedEvent>>> data) =>
                {
                    usBottom.Text = $"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    // FillGridView runs inside AResult.Try, so the buttons and loading indicator
                    // are restored after the fill, including when the fill throws.
                    Z.AResult.Try(() => FillGridView(data));
                    usReset.Enabled = true;
                    usReset.Focus();
                    userLoading.Visible = false;
                });
            }
        }
        #endregion

        #region Lambda
        /// <summary>
        /// Reader passed to WatchableHandler; it assumes that every client it receives is an
        /// A2300Device, and the cast throws otherwise.
        /// </summary>
        private List<A.A2300.ItemA2300UserDefinedEvent> GetLambda(A.ModbusTcpClient d, System.Threading.CancellationToken token)
        {
            var ad = (A.A2300.A2300Device)d;
            return ad.GetUserDefinedEventList();
        }
        /// <summary>
        /// Collects every row's tagged event object, skipping rows whose Tag is not one, and lets
        /// _helper compare them with device d to produce its change list.
        /// </summary>
        private List<XChangesCore> GetChangesLambda(A.ModbusTcpClient d, List<View.Parsers.IParseProvider> providers)
        {
            var source = dvSetup.Rows.OfType<DataGridViewRow>().Select(row => row.Tag).OfType<A.A2300.ItemA2300UserDefinedEvent>().ToList();
            return _helper.MakeChanges(d, new BindingList<A.A2300.ItemA2300UserDefinedEvent>(source));
        }
        /// <summary>
        /// Writer passed to ApplyChanges. _helper builds the event list for device d from the
        /// tagged rows, both unlock calls are made, and then each event is sent with
        /// SetUserDefinedEvent in list order.
        /// </summary>
        private void SetLambda(A.ModbusTcpClient d)
        {
            var source = dvSetup.Rows.OfType<DataGridViewRow>().Select(row => row.Tag).OfType<A.A2300.ItemA2300UserDefinedEvent>().ToList();
            var listUserDefinedEvents = _helper.MakeData(d, new BindingList<A.A2300.ItemA2300UserDefinedEvent>(source));

            var ad = (A.A2300.A2300Device)d;
            ad.UnlockControl();
            ad.UnlockSetup();

            foreach (var f in listUserDefinedEvents) ad.SetUserDefinedEvent(f);
        }
        /// <summary>
        /// Rebuilds every row from the read results and keeps the scroll position close to where it
        /// was. Each row's Tag holds its event object, which every edit handler and the apply path
        /// read back.
        /// </summary>
        private void FillGridView(List<Wrapper<List<A.A2300.ItemA2300UserDefinedEvent>>> data)
        {
            // Read before Rows.Clear, which resets the scroll position.
            var showIndex = dvSetup.FirstDisplayedScrollingRowIndex;

            dvSetup.Rows.Clear();

            foreach (var f in data.OrderBy(f => f.IPAddress, _comparer))
            {
                var ipAddr = f.IPAddress;

                // An address whose read produced no list adds no rows; its Wrapper is otherwise
                // ignored.
                if (f.Data == null) continue;
                foreach (var config in f.Data.OrderBy(e => e.EventNumber))
                {
                    // Stamps the address onto the object, because _helper's GetAddress and the
                    // first grid column both read IPAddress from it.
                    config.IPAddress = ipAddr;
                    var values = CreateValues(config);
                    var row = new DataGridViewRow();
                    // The row gets its cells and values before Rows.Add, so filling it does not
                    // raise CellValueChanged and nothing is marked as changed.
                    row.CreateCells(dvSetup);
                    row.SetValues(values);
                    row.Resizable = DataGridViewTriState.False;
                    row.Tag = config;
                    row.Height = 25;

                    // The offset cell can be typed in only when the domain is AddressOffset, and
                    // CreateValues leaves it null otherwise.
                    row.Cells[colUserDefineOffset.Index].ReadOnly = config.EventDomain != A.A2300.Event.EventDomainType.AddressOffset;
                    row.Cells[colEventNumber.Index].Style = config.IsChanged ? _styleChangedRow : _styleDefault;

                    dvSetup.Rows.Add(row);
                }
            }

            // Restores the earlier scroll row, clamped to the new row count. With 40 saved and 30
            // rows it becomes 29; with -1 saved it becomes 0.
            if (dvSetup.RowCount > 0)
            {
                if (showIndex < 0) showIndex = 0;
                else if (showIndex > dvSetup.RowCount - 1) showIndex = dvSetup.RowCount - 1;

                dvSetup.ClearSelection();
                dvSetup.FirstDisplayedScrollingRowIndex = showIndex;
            }

            // Clears the helper's marks once the grid again shows device data; MarkForChanges in
            // DvSetup_CellValueChanged sets them again on later edits.
            _helper.UnmarkAll();
        }
        /// <summary>
        /// Redraws one existing row from its tagged object after an edit. Because the row already
        /// belongs to dvSetup, each cell whose value SetValues changes raises CellValueChanged,
        /// which marks the property in _helper and applies the changed style.
        /// </summary>
        private void FillRow(DataGridViewRow row)
        {
            var config = row.Tag as A.A2300.ItemA2300UserDefinedEvent;
            if (config == null) return;

            var values = CreateValues(config);
            row.SetValues(values);

            // The offset read-only flag and the event-number style are set again here, because
            // edits can change the domain or IsChanged.
            row.Cells[colUserDefineOffset.Index].ReadOnly = config.EventDomain != A.A2300.Event.EventDomainType.AddressOffset;
            row.Cells[colEventNumber.Index].Style = config.IsChanged ? _styleChangedRow : _styleDefault;
        }
        /// <summary>
        /// Builds the 14 cell values in dvSetup's column order: address, number, validity, then
        /// subunit type, ID, domain, channel, offset, value type, direction, delay, start value,
        /// hysteresis and backlight. A null value leaves the cell without a popup marker and
        /// without click or key editing.
        /// </summary>
        private object[] CreateValues(A.A2300.ItemA2300UserDefinedEvent item)
        {
            // A row whose validity is neither Enable nor Disable shows only address, number and
            // validity, so none of its other cells can be edited.
            if (item.SetupValidity != A.A2300.Event.EventSetupValidityType.Enable &&
                item.SetupValidity != A.A2300.Event.EventSetupValidityType.Disable)
            {
                return new object[] 
                {
                    item.IPAddress,
                    item.EventNumber,
                    /* 1)*/ item.SetupValidity,

                    /* 2)*/
                    null,
                    null,
                    null,

                    null,
                    null,
                    null,

                    /* 3)*/
                    null,
                    null,
                    null,
                    null,

                    /* 4)*/
                    null
                };
            }

            // Predefined domains show the subunit, domain and channel, leave offset and value type
            // empty, and always read start value and hysteresis as a float from their two words.
            if (item.EventDomain != A.A2300.Event.EventDomainType.AddressOffset)
            {
                return new object[] 
                {
                    item.IPAddress,
                    item.EventNumber,
                    /* 1)*/ item.SetupValidity,

                    /* 2)*/ 
                    item.SubunitType,
                    item.SubunitID,
                    A.A2300.Event.EventTypeEx.ToDisplayString(item.EventDomain),
                    
                    A.A2300.Event.EventTypeEx.ToDisplayString(item.PredefineChannel, item.EventDomain, item.SubunitType),
                    null,
                    null,
                    
                    /* 3)*/ 
                    item.Direction,
                    item.DelayTime,
                    A.IDeviceEx.ToFloat(new ushort[] { item.StartValue1, item.StartValue2 }, 0),
                    A.IDeviceEx.ToFloat(new ushort[] { item.Hysteresis1, item.Hysteresis2 }, 0),

                    /* 4)*/
                    item.BacklightEnable
                };
            }

            {
                // Address-offset rows read start value and hysteresis in the type chosen by
                // Parameter2. The 16-bit types use only the first word, so INT16 with StartValue1
                // 65531 shows -5 and UINT16 shows 65531. A value outside the listed types falls
                // back to FLOAT32.
                object startValue, hysteresis;
                switch (item.Parameter2)
                {
                    case A.A2300.Event.EventValueTypeUserDefined.INT16:
                        startValue = (short)item.StartValue1;
                        hysteresis = (short)item.Hysteresis1;
                        break;

                    case A.A2300.Event.EventValueTypeUserDefined.UINT16:
                        startValue = item.StartValue1;
                        hysteresis = item.Hysteresis1;
                        break;

                    case A.A2300.Event.EventValueTypeUserDefined.INT32:
                        startValue = A.IDeviceEx.ToInt32(new ushort[] { item.StartValue1, item.StartValue2 }, 0);
                        hysteresis = A.IDeviceEx.ToInt32(new ushort[] { item.Hysteresis1, item.Hysteresis2 }, 0);
                        break;

                    case A.A2300.Event.EventValueTypeUserDefined.UINT32:
                        startValue = A.IDeviceEx.ToUInt32(new ushort[] { item.StartValue1, item.StartValue2 }, 0);
                        hysteresis = A.IDeviceEx.ToUInt32(new ushort[] { item.Hysteresis1, item.Hysteresis2 }, 0);
                        break;

                    case A.A2300.Event.EventValueTypeUserDefined.FLOAT32:
                    default:
                        startValue = A.IDeviceEx.ToFloat(new ushort[] { item.StartValue1, item.StartValue2 }, 0);
                        hysteresis = A.IDeviceEx.ToFloat(new ushort[] { item.Hysteresis1, item.Hysteresis2 }, 0);
                        break;
                }

                // On the A2300 unit itself the ID and domain stay empty, which matches the blanks
                // that TryFormat gives for that case.
                if (item.SubunitType == A.A2300.Event.EventSubunitType.A2300)
                {
                    return new object[] 
                    {
                        item.IPAddress,
                        item.EventNumber,
                        /* 1)*/ item.SetupValidity,

                        /* 2)*/ 
                        item.SubunitType,
                        null,
                        null,

                        null,
                        item.UserDefineOffset,
                        A.A2300.Event.EventTypeEx.ToDisplayString(item.Parameter2),
                    
                        /* 3)*/ 
                        item.Direction,
                        item.DelayTime,
                        startValue,
                        hysteresis,

                        /* 4)*/
                        item.BacklightEnable
                    };
                }

                // Address offset on any other subunit shows its ID and domain together with the
                // offset and value type.
                return new object[] 
                {
                    item.IPAddress,
                    item.EventNumber,
                    /* 1)*/ item.SetupValidity,

                    /* 2)*/ 
                    item.SubunitType,
                    item.SubunitID,
                    A.A2300.Event.EventTypeEx.ToDisplayString(item.EventDomain),
                    
                    null,
                    item.UserDefineOffset,
                    A.A2300.Event.EventTypeEx.ToDisplayString(item.Parameter2),
                    
                    /* 3)*/ 
                    item.Direction,
                    item.DelayTime,
                    startValue,
                    hysteresis,

                    /* 4)*/
                    item.BacklightEnable
                };
            }
        }
        #endregion
        
        #region Function
        /// <summary>
        /// Turns an entered decimal into the two 16-bit words stored for the given value type,
        /// clamping the number to the type's range first. Convert rounds halves to the even
        /// integer, so 2.5 becomes 2.
        /// </summary>
        private static ushort[] ConvertTo(decimal curr, A.A2300.Event.EventValueTypeUserDefined valueType)
        {
            switch (valueType)
            {
                case A.A2300.Event.EventValueTypeUserDefined.INT16:
                    {
                        short s;
                        // INT16 is clamped to -32768..32767 and stored as its two's-complement
                        // bits in the first word, with the second word zero; -5 becomes 65531, 0,
                        // and 40000 becomes 32767, 0.
                        if (curr < short.MinValue) s = short.MinValue;
                        else if (curr > short.MaxValue) s = short.MaxValue;
                        else s = Convert.ToInt16(curr);
                        return new ushort[] { (ushort)s, 0 };
                    }

                case A.A2300.Event.EventValueTypeUserDefined.UINT16:
                    {
                        ushort u;
                        if (curr < ushort.MinValue) u = ushort.MinValue;
                        else if (curr > ushort.MaxValue) u = ushort.MaxValue;
                        else u = Convert.ToUInt16(curr);
                        return new ushort[] { u, 0 };
                    }

                case A.A2300.Event.EventValueTypeUserDefined.INT32:
                    {
                        int i;
                        if (curr < int.MinValue) i = int.MinValue;
                        else if (curr > int.MaxValue) i = int.MaxValue;
                        else i = Convert.ToInt32(curr);
                        // On a little-endian host the first word gets the high 16 bits and the
                        // second the low 16 bits. For 70000 (0x00011170) the result is 1, 4464.
                        var bytes4 = BitConverter.GetBytes(i);
                        return new ushort[] { (ushort)((bytes4[3] << 8) | bytes4[2]), (ushort)((bytes4[1] << 8) | bytes4[0]) };
                    }

                case A.A2300.Event.EventValueTypeUserDefined.UINT32:
                    {
                        uint u;
                        if (curr < uint.MinValue) u = uint.MinValue;
                        else if (curr > uint.MaxValue) u = uint.MaxValue;
                        else u = Convert.ToUInt32(curr);
                        var bytes4 = BitConverter.GetBytes(u);
                        return new ushort[] { (ushort)((bytes4[3] << 8) | bytes4[2]), (ushort)((bytes4[1] << 8) | bytes4[0]) };
                    }

                // Float and any other type store IEEE single bits with the high half first, so 1.0
                // becomes 16256, 0.
                case A.A2300.Event.EventValueTypeUserDefined.FLOAT32:
                default:
                    {
                        float f;
                        try { f = Convert.ToSingle(curr); }
                        catch { f = 0.0f; }
                        var bytes4 = BitConverter.GetBytes(f);
                        return new ushort[] { (ushort)((bytes4[3] << 8) | bytes4[2]), (ushort)((bytes4[1] << 8) | bytes4[0]) };
                    }
            }
        }
        /// <summary>
        /// Same encoding as ConvertTo, but negative input becomes zero; it is used for hysteresis,
        /// so INT16 -3 is stored as 0, 0.
        /// </summary>
        private static ushort[] ConvertPositiveTo(decimal curr, A.A2300.Event.EventValueTypeUserDefined valueType)
        {
            switch (valueType)
            {
                case A.A2300.Event.EventValueTypeUserDefined.INT16:
                    {
                        short s;
                        if (curr < 0) s = 0;
                        else if (curr > short.MaxValue) s = short.MaxValue;
                        else s = Convert.ToInt16(curr);
                        return new ushort[] { (ushort)s, 0 };
                    }

                case A.A2300.Event.EventValueTypeUserDefined.UINT16:
                    {
                        ushort u;
                        if (curr < ushort.MinValue) u = ushort.MinValue;
                        else if (curr > ushort.MaxValue) u = ushort.MaxValue;
                        else u = Convert.ToUInt16(curr);
                        return new ushort[] { u, 0 };
                    }

                case A.A2300.Event.EventValueTypeUserDefined.INT32:
                    {
                        int i;
                        if (curr < 0) i = 0;
                        else if (curr > int.MaxValue) i = int.MaxValue;
                        else i = Convert.ToInt32(curr);
                        var bytes4 = BitConverter.GetBytes(i);
                        return new ushort[] { (ushort)((bytes4[3] << 8) | bytes4[2]), (ushort)((bytes4[1] << 8) | bytes4[0]) };
                    }

                case A.A2300.Event.EventValueTypeUserDefined.UINT32:
                    {
                        uint u;
                        if (curr < 0) u = uint.MinValue;
                        else if (curr > uint.MaxValue) u = uint.MaxValue;
                        else u = Convert.ToUInt32(curr);
                        var bytes4 = BitConverter.GetBytes(u);
                        return new ushort[] { (ushort)((bytes4[3] << 8) | bytes4[2]), (ushort)((bytes4[1] << 8) | bytes4[0]) };
                    }

                case A.A2300.Event.EventValueTypeUserDefined.FLOAT32:
                default:
                    {
                        float f;
                        try { f = Convert.ToSingle(curr); }
                        catch { f = 0.0f; }
                        // Negative floats are set to 0.0 before encoding.
                        if (f < 0.0f) f = 0.0f;
                        var bytes4 = BitConverter.GetBytes(f);
                        return new ushort[] { (ushort)((bytes4[3] << 8) | bytes4[2]), (ushort)((bytes4[1] << 8) | bytes4[0]) };
                    }
            }
        }
        #endregion


        #region EventHandler
        /// <summary>
        /// The Refresh button discards unsaved edits by reloading from the devices.
        /// </summary>
        private void UsReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }
        /// <summary>
        /// Apply runs only after the user confirms the warning and passes the password check;
        /// either refusal leaves the grid and the devices untouched.
        /// </summary>
        private void UsApply_Click(object sender, EventArgs e)
        {
            if (Z.MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (Z.UserAuthority.CheckPassword() != DialogResult.OK) return;

            ApplyMany();
        }
        /// <summary>
        /// Closes only when hosted directly in a Panel: it removes itself from the panel and
        /// disposes, holding the same lock as apply and refresh.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            var parent = Parent as Panel;
            if (parent == null) return;
            lock (_syncObject)
            {
                parent.Controls.Remove(this);
                Dispose();
            }
        }

        /// <summary>
        /// Cancels text editing on rows whose validity is Clear; header and row-header cells are
        /// ignored.
        /// </summary>
        private void DvSetup_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            var dv = dvSetup;
            if (e.RowIndex < 0) return;
            if (e.ColumnIndex < 0) return;

            var config = dv.Rows[e.RowIndex].Tag as A.A2300.ItemA2300UserDefinedEvent;
            if (config != null) if (config.SetupValidity == A.A2300.Event.EventSetupValidityType.Clear) e.Cancel = true;
        }
        /// <summary>
        /// Typed text is committed through ParseRow, which parses it into the tagged object and
        /// rewrites the row, so invalid text is replaced.
        /// </summary>
        private void DvSetup_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            var dv = dvSetup;
            if (e.RowIndex < 0) return;

            ParseRow(dv, e.RowIndex, e.ColumnIndex);
        }
        /// <summary>
        /// A header click selects the whole column. A cell click opens the popup for that column
        /// through EditRow, and a right click on one of the four numeric columns opens the
        /// same-value popup for the selected cells instead.
        /// </summary>
        private void DvSetup_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var dv = dvSetup;
            if (e.ColumnIndex < 0) return;

            if (e.RowIndex < 0)
            {
                dv.ClearSelection();
                for (var i = 0; i < dv.RowCount; i++) dv[e.ColumnIndex, i].Selected = true;
            }
            else
            {
                var cell = dv[e.ColumnIndex, e.RowIndex];
                // Clicks in a cell that is being edited, and on empty (null) cells, open nothing;
                // CreateValues uses null for fields that do not apply.
                if (cell.IsInEditMode) return;

                var value = dv[e.ColumnIndex, e.RowIndex].Value;
                if (value == null) return;

                // Screen rectangle of the clicked cell: the mouse position minus the click offset
                // inside the cell gives its top-left corner, for example (500,300) minus (12,8)
                // gives (488,292).
                var cs = new Rectangle(Control.MousePosition.X - e.X, Control.MousePosition.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);
                var condicaTrue = false;

                if (e.Button == MouseButtons.Right)
                {
                    var columns = new[] { colUserDefineOffset.Index, colDelayTime.Index, colStartValue.Index, colHysteresis.Index };
                    if (columns.Contains(e.ColumnIndex))
                    {
                        SelectRow(dv, e.RowIndex, e.ColumnIndex);
                        // Collects the cells that SelectRow leaves selected, all in the clicked
                        // column with values of the same runtime type; MenuSameValue_Closing
                        // writes the chosen value into each of them.
                        _menuSameValue.InnerControl.Source = dv.SelectedCells.OfType<DataGridViewCell>().Distinct().ToList();
                        _menuSameValue.InnerControl.Value = dv[e.ColumnIndex, e.RowIndex].Value;
                        _menuSameValue.InnerControl.ValueTitle = dv.Columns[e.ColumnIndex].HeaderText;
                        _menuSameValue.Show(cs);
                        condicaTrue = true;
                    }
                }

                if (!condicaTrue) EditRow(dv, e.RowIndex, e.ColumnIndex, cs);
            }
        }
        /// <summary>
        /// Gives the text editor the empty strip cmsEmpty, so right click while typing shows no
        /// menu instead of the editor's default one.
        /// </summary>
        private void DvSetup_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.ContextMenuStrip = cmsEmpty;
        }  
        /// <summary>
        /// Header cells paint background, then the shared header art, then text. Body cells paint
        /// normally and then, for popup-driven columns with a value, a combo marker that shows they
        /// open a popup.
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
            }
            else
            { 
                e.Paint(e.ClipBounds, e.PaintParts);
                e.Handled = true;

                var columns = new[]
                {
                    colValidity.Index,
                    colSubunitID.Index,
                    colSubunitType.Index,
                    colPredefineDomain.Index,
                    colPredefineChannel.Index,
                    colUserDefineValueType.Index,
                    colDirection.Index,
                    colBacklight.Index
                };
                if (!columns.Contains(e.ColumnIndex)) return;

                var cell = dv[e.ColumnIndex, e.RowIndex];
                if (cell.Value == null) return;

                ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
            }
        }

        /// <summary>
        /// Maps the edited column to the property names to mark in _helper; the channel, offset,
        /// start and hysteresis columns each cover several names, because one cell value
        /// corresponds to several fields of the event object. Columns not in the table, such as
        /// address and number, mark nothing.
        /// </summary>
        private void DvSetup_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            
            var dv = sender as DataGridView;
            if (dv == null) return;

            var config = dv.Rows[e.RowIndex].Tag as A.A2300.ItemA2300UserDefinedEvent;
            if (config == null) return;

            var columns = new[]
            {
                new { Column = colValidity,               Associated = new[] { "SetupValidity" } },
                new { Column = colSubunitType,            Associated = new[] { "SubunitType" } },
                new { Column = colSubunitID,              Associated = new[] { "SubunitID" } },
                new { Column = colPredefineDomain,        Associated = new[] { "EventDomain" } },
                new { Column = colPredefineChannel,       Associated = new[] { "PredefineChannel", "Parameter1", "ParameterChannel" } },
                new { Column = colUserDefineOffset,       Associated = new[] { "UserDefineOffset", "Parameter1", "ParameterOffset" } },
                new { Column = colUserDefineValueType,    Associated = new[] { "Parameter2"} },
                new { Column = colDirection,              Associated = new[] { "Direction" } },
                new { Column = colDelayTime,              Associated = new[] { "DelayTime" } },
                new { Column = colStartValue,             Associated = new[] { "StartValue1", "StartValue2", "StartValue" } },
                new { Column = colHysteresis,             Associated = new[] { "Hysteresis1", "Hysteresis2", "Hysteresis" } },
                new { Column = colBacklight,              Associated = new[] { "BacklightEnable" } }
            };

            var queryCol = columns.FirstOrDefault(f => f.Column.Index == e.ColumnIndex);
            if (queryCol == null) return;

            _helper.MarkForChanges(config, queryCol.Associated);
            // Only this cell gets the changed style; the next FillGridView replaces the whole row.
            dv[e.ColumnIndex, e.RowIndex].Style.ApplyStyle(_styleChanged);
        }

        /// <summary>
        /// Space or F2 opens the popup for the current cell, as a click does; the cell rectangle is
        /// converted from grid to screen coordinates for the popup position.
        /// </summary>
        private void DvSetup_KeyDown(object sender, KeyEventArgs e)
        {
            var keys = new[] { Keys.Space, Keys.F2 };
            if (!keys.Contains(e.KeyCode & Keys.KeyCode)) return;

            var dv = dvSetup;
            if (dv.CurrentCell == null) return;

            var value = dv.CurrentCell.Value;
            if (value == null) return;

            var rect = dv.GetCellDisplayRectangle(dv.CurrentCell.ColumnIndex, dv.CurrentCell.RowIndex, true);
            var scrRect = dv.RectangleToScreen(rect);
            EditRow(dv, dv.CurrentCell.RowIndex, dv.CurrentCell.ColumnIndex, scrRect);
        }

        /// <summary>
        /// Draws the group header grid above dvSetup in the same style as dvSetup's headers.
        /// </summary>
        private void DvHeaderA_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (!(sender is DataGridView)) return;

            if (e.RowIndex < 0)
            {
                e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);
                ViewConstant.DrawHeader(e.Graphics, e.CellBounds);
                e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.Background);
                e.Handled = true;
            }
        }
        #endregion

        #region Function

        /// <summary>
        /// Decides which cells a popup edits. A cell that is not already selected becomes the only
        /// selection. Otherwise the earlier selection is narrowed to cells in the same column that
        /// have a value of the same runtime type.
        /// </summary>
        private void SelectRow(DataGridView dv, int rowIndex, int columnIndex)
        {
            var cell = dv[columnIndex, rowIndex];
            var hasSelected = dv.SelectedCells.Contains(cell);
            if (!hasSelected)
            {
                dv.ClearSelection();
                dv.CurrentCell = cell;
                cell.Selected = true;
            }
            else
            {
                var selectedCells = dv.SelectedCells;
                dv.ClearSelection();

                // For the channel column, rows must also share the clicked row's domain and
                // subunit type, because the channel popup is set up with that row's UnitType and
                // DomainType.
                if (colPredefineChannel.Index == columnIndex)
                {
                    var owningRow1 = cell.OwningRow.Tag;
                    var owningRow2 = GetEventDomain(owningRow1);
                    var owningRow3 = GetSubunitType(owningRow1);
                    foreach (DataGridViewCell f in selectedCells)
                    {
                        var owningRow4 = f.OwningRow.Tag;
                        f.Selected =
                            f.Value != null &&
                            f.ColumnIndex == columnIndex &&
                            f.Value.GetType() == cell.Value.GetType() &&
                            owningRow2 == GetEventDomain(owningRow4) &&
                            owningRow3 == GetSubunitType(owningRow4);
                    }
                }
                else
                {
                    foreach (DataGridViewCell f in selectedCells)
                    {
                        f.Selected = f.Value != null && f.ColumnIndex == columnIndex && f.Value.GetType() == cell.Value.GetType();
                    }
                }
            }
        }

        /// <summary>
        /// Reads the domain of a tagged event object, or null for any other tag, so rows without
        /// one compare equal to each other in SelectRow.
        /// </summary>
        private static A.A2300.Event.EventDomainType? GetEventDomain(object tag)
        {
            var config = tag as A.A2300.ItemA2300UserDefinedEvent;
            if (config == null) return null;
            return config.EventDomain;
        }

        private static A.A2300.Event.EventSubunitType? GetSubunitType(object tag)
        {
            var config = tag as A.A2300.ItemA2300UserDefinedEvent;
            if (config == null) return null;
            return config.SubunitType;
        }
        
        /// <summary>
        /// Parses the committed text of an editable cell into the tagged object, then redraws the
        /// row through FillRow so the cell shows the stored value. Columns not handled here are
        /// still redrawn.
        /// </summary>
        private void ParseRow(DataGridView dv, int rowIndex, int columnIndex)
        {
            var row = dv.Rows[rowIndex];
            var cell = dv.Rows[rowIndex].Cells[columnIndex];
            var config = row.Tag as A.A2300.ItemA2300UserDefinedEvent;
            if (config == null) return;

            var txt = cell.Value == null ? String.Empty : cell.Value.ToString();

            if (columnIndex == colSubunitID.Index)
            {
                // Text that cannot be parsed gives 0, and larger numbers are limited to 39, so
                // "50" is stored and shown as 39.
                ushort num;
                ushort.TryParse(txt, out num);
                if (num > 39) num = 39;

                config.SubunitID = num;
                config.IsChanged = true;
            }
            else if (columnIndex == colUserDefineOffset.Index)
            {
                // Offset and delay change only when the text parses as 0..65535; otherwise the old
                // value stays and FillRow puts it back in the cell.
                ushort offset;
                var pass = ushort.TryParse(txt, out offset);
                if (pass)
                {
                    config.UserDefineOffset = offset;
                    config.IsChanged = true;
                }
            }
            else if (columnIndex == colDelayTime.Index)
            {
                ushort time;
                var pass = ushort.TryParse(txt, out time);
                if (pass)
                {
                    config.DelayTime = time;
                    config.IsChanged = true;
                }
            }
            else if (columnIndex == colStartValue.Index)
            {
                // Text that cannot be parsed is stored as 0. The value type is FLOAT32 unless the
                // domain is AddressOffset, which is the same choice CreateValues makes when
                // decoding, so the cell reads back what was typed, apart from clamping and
                // rounding.
                decimal v;
                if (!decimal.TryParse(txt, out v)) v = 0m;

                var valueType = A.A2300.Event.EventValueTypeUserDefined.FLOAT32;
                if (config.EventDomain == A.A2300.Event.EventDomainType.AddressOffset) valueType = config.Parameter2;

                var values = ConvertTo(v, valueType);
                config.StartValue1 = values[0];
                config.StartValue2 = values[1];
                config.IsChanged = true;
            }
            else if (columnIndex == colHysteresis.Index)
            {
                decimal v;
                if (!decimal.TryParse(txt, out v)) v = 0m;

                var valueType = A.A2300.Event.EventValueTypeUserDefined.FLOAT32;
                if (config.EventDomain == A.A2300.Event.EventDomainType.AddressOffset) valueType = config.Parameter2;

                // Hysteresis uses the non-negative conversion, so -2 is stored and shown as 0.
                var values = ConvertPositiveTo(v, valueType);
                config.Hysteresis1 = values[0];
                config.Hysteresis2 = values[1];
                config.IsChanged = true;
            }
            FillRow(row);
        }
        /// <summary>
        /// Opens the popup for a popup-driven column at rect. Each branch narrows the selection
        /// with SelectRow, hands the distinct owning rows to the popup as Source, preselects the
        /// clicked row's current value, and shows the popup; the Closing handler applies the choice
        /// to every row in Source.
        /// </summary>
        private void EditRow(DataGridView dv, int rowIndex, int columnIndex, Rectangle rect)
        {
            var row = dv.Rows[rowIndex];
            var config = row.Tag as A.A2300.ItemA2300UserDefinedEvent;
            if (config == null) return;

            if (columnIndex == colValidity.Index)
            {
                SelectRow(dv, rowIndex, columnIndex);
                var source = dv.SelectedCells.OfType<DataGridViewCell>().Select(f => f.OwningRow).Distinct().ToList();
                _menuValidity.InnerControl.Source = source;
                _menuValidity.InnerControl.Value = config.SetupValidity;
                _menuValidity.Show(rect);
                return;
            }

            if (columnIndex == colSubunitID.Index)
            {
                SelectRow(dv, rowIndex, columnIndex);
                var source = dv.SelectedCells.OfType<DataGridViewCell>().Select(f => f.OwningRow).Distinct().ToList();
                _menuID.InnerControl.Source = source;
                _menuID.InnerControl.TextSelected = config.SubunitID.ToString();
                _menuID.Show(rect);
                return;
            }

            if (columnIndex == colSubunitType.Index)
            {
                SelectRow(dv, rowIndex, columnIndex);
                var source = dv.SelectedCells.OfType<DataGridViewCell>().Select(f => f.OwningRow).Distinct().ToList();
                _menuEventSubunit.InnerControl.Source = source;
                _menuEventSubunit.InnerControl.Value = config.SubunitType;
                _menuEventSubunit.Show(rect);
                return;
            }

            if (columnIndex == colDirection.Index)
            {
                SelectRow(dv, rowIndex, columnIndex);
                var source = dv.SelectedCells.OfType<DataGridViewCell>().Select(f => f.OwningRow).Distinct().ToList();
                _menuEventDirection.InnerControl.Source = source;
                _menuEventDirection.InnerControl.Value = config.Direction;
                _menuEventDirection.Show(rect);
                return;
            }

            if (columnIndex == colPredefineDomain.Index)
            {
                SelectRow(dv, rowIndex, columnIndex);
                var source = dv.SelectedCells.OfType<DataGridViewCell>().Select(f => f.OwningRow).Distinct().ToList();
                _menuEventDomain.InnerControl.Source = source;
                _menuEventDomain.InnerControl.Value = config.EventDomain;
                _menuEventDomain.Show(rect);
                return;
            }
            
            if (columnIndex == colPredefineChannel.Index)
            {
                SelectRow(dv, rowIndex, columnIndex);
                var source = dv.SelectedCells.OfType<DataGridViewCell>().Select(f => f.OwningRow).Distinct().ToList();
                // The channel popup gets the clicked row's unit and domain before Source, because
                // the choices it offers can depend on both.
                _menuEventChannel.InnerControl.UnitType = config.SubunitType;
                _menuEventChannel.InnerControl.DomainType = config.EventDomain;
                _menuEventChannel.InnerControl.Source = source;
                _menuEventChannel.InnerControl.Value = config.PredefineChannel;
                _menuEventChannel.Show(rect);
                return;
            }

            if (columnIndex == colUserDefineValueType.Index)
            {
                SelectRow(dv, rowIndex, columnIndex);
                var source = dv.SelectedCells.OfType<DataGridViewCell>().Select(f => f.OwningRow).Distinct().ToList();
                _menuEventValueType.InnerControl.Source = source;
                _menuEventValueType.InnerControl.Value = config.Parameter2;
                _menuEventValueType.Show(rect);
                return;
            }

            if (columnIndex == colBacklight.Index)
            {
                SelectRow(dv, rowIndex, columnIndex);
                var source = dv.SelectedCells.OfType<DataGridViewCell>().Select(f => f.OwningRow).Distinct().ToList();
                _menuBacklightEnable.InnerControl.Source = source;
                _menuBacklightEnable.InnerControl.Value = config.BacklightEnable;
                _menuBacklightEnable.Show(rect);
            }
        }
        #endregion

        #region PopupEventHandler
        /// <summary>
        /// Applies a chosen value to every selected numeric cell, and only when an item was
        /// clicked; other close reasons change nothing. ParseRow runs per cell, so the value is
        /// clamped and encoded for each row's own value type.
        /// </summary>
        private void MenuSameValue_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var source = _menuSameValue.InnerControl.Source as List<DataGridViewCell>;
            if (source == null) return;

            foreach (var f in source)
            {
                f.Value = _menuSameValue.InnerControl.Value;
                ParseRow(f.DataGridView, f.RowIndex, f.ColumnIndex);
            }
        }
        /// <summary>
        /// Sets validity on every row in Source. Clear also marks the value type Invalid, and
        /// Enable or Disable restore FLOAT32 if it was Invalid, so CreateValues and the converters
        /// always have a usable type.
        /// </summary>
        private void MenuValidity_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var source = _menuValidity.InnerControl.Source as List<DataGridViewRow>;
            if (source == null) return;
            
            foreach (var f in source)
            {
                if (f == null) continue;
                var config = f.Tag as A.A2300.ItemA2300UserDefinedEvent;
                if (config != null)
                {
                    var setupValidity = _menuValidity.InnerControl.Value;
                    switch (setupValidity)
                    {
                        case A.A2300.Event.EventSetupValidityType.Clear:
                            config.Parameter2 = A.A2300.Event.EventValueTypeUserDefined.Invalid;
                            break;

                        case A.A2300.Event.EventSetupValidityType.Enable:
                        case A.A2300.Event.EventSetupValidityType.Disable:
                            if (config.Parameter2 == A.A2300.Event.EventValueTypeUserDefined.Invalid) config.Parameter2 = A.A2300.Event.EventValueTypeUserDefined.FLOAT32;
                            break;
                    }
                    
                    config.SetupValidity = setupValidity;
                    config.IsChanged = true;
                    FillRow(f);
                }              
            }
        }
        /// <summary>
        /// Applies the chosen ID to each row; if the selected text fails to parse, no row changes.
        /// </summary>
        private void MenuID_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var source = _menuID.InnerControl.Source as List<DataGridViewRow>;
            if (source == null) return;

            foreach (var f in source)
            {
                if (f == null) continue;
                var config = f.Tag as A.A2300.ItemA2300UserDefinedEvent;
                if (config != null)
                {
                    var txt = _menuID.InnerControl.TextSelected;
                    ushort num;
                    if (ushort.TryParse(txt, out num))
                    {
                        config.SubunitID = num;
                        config.IsChanged = true;
                        FillRow(f);
                    }
                }
            }
        }
        /// <summary>
        /// Changing the subunit type also keeps the other fields consistent, but only on rows that
        /// do not use AddressOffset. Choosing A2300 switches such a row to AddressOffset with ID 0,
        /// offset 0 and FLOAT32. CT1P forces channel A, and CT1P3F or CT1P2F replace channel Total
        /// with A.
        /// </summary>
        private void MenuEventSubunit_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var source = _menuEventSubunit.InnerControl.Source as List<DataGridViewRow>;
            if (source == null) return;

            foreach (var f in source)
            {
                if (f == null) continue;
                var config = f.Tag as A.A2300.ItemA2300UserDefinedEvent;
                if (config != null)
                {
                    var subunitType = _menuEventSubunit.InnerControl.Value;

                    if (config.EventDomain != A.A2300.Event.EventDomainType.AddressOffset)
                    {
                        if(subunitType == A.A2300.Event.EventSubunitType.A2300)
                        {
                            config.SubunitID = 0;
                            config.EventDomain = A.A2300.Event.EventDomainType.AddressOffset;
                            config.UserDefineOffset = 0;
                            config.Parameter2 = A.A2300.Event.EventValueTypeUserDefined.FLOAT32;
                        }
                        else if (subunitType == A.A2300.Event.EventSubunitType.CT1P) config.PredefineChannel = A.A2300.Event.EventChannelType.A;
                        else if (subunitType == A.A2300.Event.EventSubunitType.CT1P3F)
                        {
                            if (config.PredefineChannel == A.A2300.Event.EventChannelType.Total) config.PredefineChannel = A.A2300.Event.EventChannelType.A;
                        }
                        else if (subunitType == A.A2300.Event.EventSubunitType.CT1P2F)
                        {
                            if (config.PredefineChannel == A.A2300.Event.EventChannelType.Total) config.PredefineChannel = A.A2300.Event.EventChannelType.A;
                        }
                    }

                    config.SubunitType = subunitType;
                    config.IsChanged = true;
                    FillRow(f);
                }
            }
        }
        private void MenuEventDirection_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var source = _menuEventDirection.InnerControl.Source as List<DataGridViewRow>;
            if (source == null) return;

            foreach (var f in source)
            {
                if (f == null) continue;
                var config = f.Tag as A.A2300.ItemA2300UserDefinedEvent;
                if (config != null)
                {
                    config.Direction = _menuEventDirection.InnerControl.Value;
                    config.IsChanged = true;
                    FillRow(f);
                }
            }
        }
        /// <summary>
        /// Adjusts dependent fields only when the domain actually changes. Moving to AddressOffset
        /// resets the offset to 0 and the type to FLOAT32. Moving from AddressOffset to Current or
        /// Power sets channel A, and other domains keep their fields.
        /// </summary>
        private void MenuEventDomain_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var source = _menuEventDomain.InnerControl.Source as List<DataGridViewRow>;
            if (source == null) return;

            foreach (var f in source)
            {
                if (f == null) continue;
                var config = f.Tag as A.A2300.ItemA2300UserDefinedEvent;
                if (config != null)
                {
                    var eventDomain = _menuEventDomain.InnerControl.Value;
                    if (eventDomain != config.EventDomain)
                    {
                        switch (eventDomain)
                        {
                            case A.A2300.Event.EventDomainType.AddressOffset:
                                config.UserDefineOffset = 0;
                                config.Parameter2 = A.A2300.Event.EventValueTypeUserDefined.FLOAT32;
                                break;

                            case A.A2300.Event.EventDomainType.Current:
                            case A.A2300.Event.EventDomainType.Power:
                                if (config.EventDomain == A.A2300.Event.EventDomainType.AddressOffset) config.PredefineChannel = A.A2300.Event.EventChannelType.A;
                                break;
                        }
                    }
                
                    config.EventDomain = eventDomain;
                    config.IsChanged = true;
                    FillRow(f);
                }
            }
        }
        private void MenuEventChannel_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var source = _menuEventChannel.InnerControl.Source as List<DataGridViewRow>;
            if (source == null) return;

            foreach (var f in source)
            {
                if (f == null) continue;
                var config = f.Tag as A.A2300.ItemA2300UserDefinedEvent;
                if (config != null)
                {
                    config.PredefineChannel = _menuEventChannel.InnerControl.Value;
                    config.IsChanged = true;
                    FillRow(f);
                }
            }
        }
        /// <summary>
        /// A new value type clears start value and hysteresis, because their stored words would
        /// decode differently; 1.0 stored as FLOAT32 (16256, 0) would show 16256 as INT16.
        /// </summary>
        private void MenuEventValueType_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var source = _menuEventValueType.InnerControl.Source as List<DataGridViewRow>;
            if (source == null) return;

            foreach (var f in source)
            {
                if (f == null) continue;
                var config = f.Tag as A.A2300.ItemA2300UserDefinedEvent;
                if (config != null)
                {
                    var valueType = _menuEventValueType.InnerControl.Value;
                    if (config.Parameter2 != valueType)
                    {
                        config.Parameter2 = valueType;
                        config.StartValue1 = 0;
                        config.StartValue2 = 0;

                        config.Hysteresis1 = 0;
                        config.Hysteresis2 = 0;
                    }

                    config.Parameter2 = valueType;
                    config.IsChanged = true;
                    FillRow(f);
                }
            }
        }
        private void MenuBacklightEnable_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var source = _menuBacklightEnable.InnerControl.Source as List<DataGridViewRow>;
            if (source == null) return;

            foreach (var f in source)
            {
                if (f == null) continue;
                var config = f.Tag as A.A2300.ItemA2300UserDefinedEvent;
                if (config != null)
                {
                    config.BacklightEnable = _menuBacklightEnable.InnerControl.Value;
                    config.IsChanged = true;
                    FillRow(f);
                }
            }
        }
        #endregion

        #region Designer
        /// <summary>
        /// Disposes the designer container, which holds cmsEmpty, and then the base control with
        /// its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. dvSetup has the 14 columns in the order CreateValues fills them.
        /// dvHeaderA is a read-only grid docked above it, whose five column widths add up the
        /// groups below: 155 = 105 + 50, 60, 190 = 60 + 35 + 95, 170 = 55 + 50 + 65, and 265 = 55 +
        /// 50 + 50 + 50 + 60.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dvSetup = new System.Windows.Forms.DataGridView();
            this.colIPAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEventNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValidity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubunitType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubunitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPredefineDomain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPredefineChannel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUserDefineOffset = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUserDefineValueType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDirection = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDelayTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStartValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHysteresis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBacklight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsEmpty = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.dvHeaderA = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.usBottom = new LanvoNix.Presentation.UserLabelUnderline();
            this.usApply = new LanvoNix.Presentation.UserButtonTrail();
            this.usReset = new LanvoNix.Presentation.UserButtonTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            ((System.ComponentModel.ISupportInitialize)(this.dvSetup)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvHeaderA)).BeginInit();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // dvSetup
            // 
            this.dvSetup.AllowUserToAddRows = false;
            this.dvSetup.AllowUserToDeleteRows = false;
            this.dvSetup.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dvSetup.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvSetup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvSetup.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIPAddr,
            this.colEventNumber,
            this.colValidity,
            this.colSubunitType,
            this.colSubunitID,
            this.colPredefineDomain,
            this.colPredefineChannel,
            this.colUserDefineOffset,
            this.colUserDefineValueType,
            this.colDirection,
            this.colDelayTime,
            this.colStartValue,
            this.colHysteresis,
            this.colBacklight});
            this.dvSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvSetup.Location = new System.Drawing.Point(1, 24);
            this.dvSetup.Name = "dvSetup";
            this.dvSetup.RowHeadersVisible = false;
            this.dvSetup.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvSetup.RowTemplate.Height = 25;
            this.dvSetup.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvSetup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvSetup.Size = new System.Drawing.Size(857, 483);
            this.dvSetup.TabIndex = 2;
            this.dvSetup.TabStop = false;
            this.dvSetup.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.DvSetup_CellBeginEdit);
            this.dvSetup.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvSetup_CellEndEdit);
            this.dvSetup.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvSetup_CellMouseClick);
            this.dvSetup.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DvSetup_CellPainting);
            this.dvSetup.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvSetup_CellValueChanged);
            this.dvSetup.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DvSetup_EditingControlShowing);
            this.dvSetup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DvSetup_KeyDown);
            // 
            // colIPAddr
            // 
            this.colIPAddr.HeaderText = "IP address";
            this.colIPAddr.Name = "colIPAddr";
            this.colIPAddr.ReadOnly = true;
            this.colIPAddr.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colIPAddr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colIPAddr.Width = 105;
            // 
            // colEventNumber
            // 
            this.colEventNumber.HeaderText = "Event Number";
            this.colEventNumber.Name = "colEventNumber";
            this.colEventNumber.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colEventNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colEventNumber.Width = 50;
            // 
            // colValidity
            // 
            this.colValidity.HeaderText = "Setup Validity";
            this.colValidity.Name = "colValidity";
            this.colValidity.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colValidity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colValidity.Width = 60;
            // 
            // colSubunitType
            // 
            this.colSubunitType.HeaderText = "Type";
            this.colSubunitType.Name = "colSubunitType";
            this.colSubunitType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colSubunitType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSubunitType.Width = 60;
            // 
            // colSubunitID
            // 
            this.colSubunitID.HeaderText = "ID";
            this.colSubunitID.Name = "colSubunitID";
            this.colSubunitID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colSubunitID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSubunitID.Width = 35;
            // 
            // colPredefineDomain
            // 
            this.colPredefineDomain.HeaderText = "Source Type";
            this.colPredefineDomain.Name = "colPredefineDomain";
            this.colPredefineDomain.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colPredefineDomain.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPredefineDomain.Width = 95;
            // 
            // colPredefineChannel
            // 
            this.colPredefineChannel.HeaderText = "Channel";
            this.colPredefineChannel.Name = "colPredefineChannel";
            this.colPredefineChannel.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colPredefineChannel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPredefineChannel.Width = 55;
            // 
            // colUserDefineOffset
            // 
            this.colUserDefineOffset.HeaderText = "Offset";
            this.colUserDefineOffset.Name = "colUserDefineOffset";
            this.colUserDefineOffset.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colUserDefineOffset.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colUserDefineOffset.Width = 50;
            // 
            // colUserDefineValueType
            // 
            this.colUserDefineValueType.HeaderText = "Value Type";
            this.colUserDefineValueType.Name = "colUserDefineValueType";
            this.colUserDefineValueType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colUserDefineValueType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colUserDefineValueType.Width = 65;
            // 
            // colDirection
            // 
            this.colDirection.HeaderText = "Direction";
            this.colDirection.Name = "colDirection";
            this.colDirection.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDirection.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDirection.Width = 55;
            // 
            // colDelayTime
            // 
            this.colDelayTime.HeaderText = "Delay [sec]";
            this.colDelayTime.Name = "colDelayTime";
            this.colDelayTime.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDelayTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDelayTime.Width = 50;
            // 
            // colStartValue
            // 
            this.colStartValue.HeaderText = "Start Value";
            this.colStartValue.Name = "colStartValue";
            this.colStartValue.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colStartValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colStartValue.Width = 50;
            // 
            // colHysteresis
            // 
            this.colHysteresis.HeaderText = "Hyste- resis";
            this.colHysteresis.Name = "colHysteresis";
            this.colHysteresis.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colHysteresis.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colHysteresis.Width = 50;
            // 
            // colBacklight
            // 
            this.colBacklight.HeaderText = "Event Backlight Enable";
            this.colBacklight.Name = "colBacklight";
            this.colBacklight.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colBacklight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBacklight.Width = 60;
            // 
            // cmsEmpty
            // 
            this.cmsEmpty.Name = "cmsEmpty";
            this.cmsEmpty.Size = new System.Drawing.Size(61, 4);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.panel1.Controls.Add(this.dvSetup);
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.dvHeaderA);
            this.panel1.Location = new System.Drawing.Point(13, 34);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(1);
            this.panel1.Size = new System.Drawing.Size(859, 508);
            this.panel1.TabIndex = 4;
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(1, 23);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(857, 1);
            this.panel5.TabIndex = 1;
            // 
            // dvHeaderA
            // 
            this.dvHeaderA.AllowUserToAddRows = false;
            this.dvHeaderA.AllowUserToDeleteRows = false;
            this.dvHeaderA.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dvHeaderA.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvHeaderA.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dvHeaderA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvHeaderA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column4,
            this.Column2,
            this.Column6,
            this.Column9});
            this.dvHeaderA.Dock = System.Windows.Forms.DockStyle.Top;
            this.dvHeaderA.Location = new System.Drawing.Point(1, 1);
            this.dvHeaderA.Name = "dvHeaderA";
            this.dvHeaderA.ReadOnly = true;
            this.dvHeaderA.RowHeadersVisible = false;
            this.dvHeaderA.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvHeaderA.RowTemplate.Height = 25;
            this.dvHeaderA.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvHeaderA.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dvHeaderA.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvHeaderA.Size = new System.Drawing.Size(857, 22);
            this.dvHeaderA.TabIndex = 0;
            this.dvHeaderA.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DvHeaderA_CellPainting);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Base Information";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 155;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "Setup";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column4.Width = 60;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Module";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column2.Width = 190;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "Parameter";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column6.Width = 170;
            // 
            // Column9
            // 
            this.Column9.HeaderText = "";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            this.Column9.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column9.Width = 265;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 528);
            this.usLeft.TabIndex = 2;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(866, 5);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usRight.Location = new System.Drawing.Point(875, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 528);
            this.usRight.TabIndex = 3;
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Controls.Add(this.usApply);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 552);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(885, 48);
            this.pBottom.TabIndex = 5;
            // 
            // usBottom
            // 
            this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(115)))), ((int)(((byte)(144)))));
            this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usBottom.ForeColor = System.Drawing.Color.White;
            this.usBottom.Location = new System.Drawing.Point(12, 32);
            this.usBottom.Margin = new System.Windows.Forms.Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-1, 1);
            this.usBottom.Size = new System.Drawing.Size(861, 15);
            this.usBottom.TabIndex = 3;
            // 
            // usApply
            // 
            this.usApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usApply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usApply.Image = null;
            this.usApply.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usApply.Location = new System.Drawing.Point(736, 7);
            this.usApply.Name = "usApply";
            this.usApply.Size = new System.Drawing.Size(65, 22);
            this.usApply.TabIndex = 1;
            this.usApply.Text = "Apply";
            this.usApply.Click += new System.EventHandler(this.UsApply_Click);
            // 
            // usReset
            // 
            this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usReset.Image = null;
            this.usReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usReset.Location = new System.Drawing.Point(807, 7);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(65, 22);
            this.usReset.TabIndex = 2;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new System.EventHandler(this.UsReset_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(708, 7);
            this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new System.Drawing.Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 0;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usTop.Location = new System.Drawing.Point(0, 0);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 7);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(8, 0);
            this.usTop.Size = new System.Drawing.Size(885, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "User Defined Event Setup";
            // 
            // ViewA2300UserEventSetup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "ViewA2300UserEventSetup";
            this.Size = new System.Drawing.Size(885, 600);
            ((System.ComponentModel.ISupportInitialize)(this.dvSetup)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvHeaderA)).EndInit();
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
