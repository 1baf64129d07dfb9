/*
 * Shows and edits the per-channel data block setup of the GW and GWM modules on one device, chosen
 * by IP address, and shows live measured values beside each channel. AssignMany stores the IP and
 * reloads the module combo through AssignSubunits. The Refresh button chains AssignSubunits into
 * RefreshMany, which reads the setups on a worker thread, builds the grid rows in FillSpread and
 * then reads measured data. Apply compares the edited rows against a fresh read in
 * GetChangesLambda and writes the merged list back in SetLambda. The row list, the separator list,
 * the reserved channels and the selected module are shared by all of these, and every device
 * access takes _syncObject.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Handler;
using LanvoNix.Modbus.A2750LM;
using LanvoNix.Modbus.A3500E;

namespace LanvoNix.View.A2500.Module
{
    [ToolboxItem(false)]
    public partial class UnitGwDataBlockSetupTableV2 : UserControl, IPollableAlias
    {
        /// <summary>
        /// Passed to WatchableHandler.From and to every TamperedModbus, so it must be set before
        /// any refresh, apply or measurement runs.
        /// </summary>
        public AccuraType Alias { get; set; }

        /// <summary>
        /// Setting this also shows or hides the close button, so UbClose_Click can only be reached
        /// while it is true.
        /// </summary>
        public bool IsUserDisposable
        {
            get
            {
                return _isUserDisposable;
            }
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        /// <summary>
        /// Header texts for the request address column, swapped by CbBase1_CheckedChanged; the CRLF
        /// puts the word and the base on two header lines.
        /// </summary>
        const string HEADER_BASE_1 = "Address\r\n(Base 1)";
        const string HEADER_BASE_0 = "Address\r\n(Base 0)";

        private static readonly bool _isDevelop = false; 
        /// <summary>
        /// Fore color that DvSub_CellFormatting gives the decimal and hex measured cells.
        /// </summary>
        private static readonly Color _resultColor = Color.Blue; 

        /// <summary>
        /// Serializes every device read and write (subunit query, setup read, apply, measurement)
        /// and the list swaps in FillSpread; UbClose_Click also takes it, so removal waits for a
        /// running call.
        /// </summary>
        private readonly object _syncObject = new object(); 
        private readonly ComparerIPAddress _comparer = new ComparerIPAddress(); // IP Address Sorting

        /// <summary>
        /// Incremented by each status line (Apply, Refresh, Check Result), giving the bottom label
        /// a running sequence number across all three.
        /// </summary>
        private int _count = 0;
        /// <summary>
        /// _suspendEvent stops CboSubunits_SelectedIndexChanged from overwriting _moduleSelected
        /// while AssignSubunits rebinds the combo and its selection jumps through temporary values.
        /// </summary>
        private bool _suspendEvent = false, _isUserDisposable = false;
        /// <summary>
        /// The single device every read and write targets; null until AssignMany sets it.
        /// </summary>
        private string _ipSelected = null;
        /// <summary>
        /// Module chosen in the combo; AnyReservedData and UbAddEvent_Click use its ModuleID to
        /// pick reserved channels.
        /// </summary>
        private InnerModuleSimple _moduleSelected = null;
        /// <summary>
        /// Grid rows, one watch per shown channel; FillSpread replaces the instance and rebinds,
        /// UbAddEvent_Click inserts into it in place.
        /// </summary>
        private BindingList<UnitGwDataBlockSetupWatch> _listConfigs = new BindingList<UnitGwDataBlockSetupWatch>(); // Bind이 용이해 BindingList 활용
        /// <summary>
        /// Holds the last row of each IP and module group; DvSub_CellPainting draws a horizontal
        /// separator under these rows.
        /// </summary>
        private List<UnitGwDataBlockSetupWatch> _listSepated = new List<UnitGwDataBlockSetupWatch>();
        /// <summary>
        /// Channels read from the device but not shown as rows; Add Setup moves them into the grid
        /// one at a time.
        /// </summary>
        private List<Modbus.A2500.Module.StuffUnitGwDataBlockSetup> _listReserved = new List<Modbus.A2500.Module.StuffUnitGwDataBlockSetup>(); 
        /// <summary>
        /// Right-click popups; the five typed ones share HandlePopupCloseWithRow, while the ditto
        /// popup parses free text per cell in InitializePopups.
        /// </summary>
        private ContextMenu<Popups.PopupDitto> _cmDitto;
        private ContextMenu<Popups.PopupEnableState> _cmEnable;
        private ContextMenu<Popups.PopupGwPort> _cmPort;
        private ContextMenu<Popups.PopupGwDataType> _cmDataType;
        private ContextMenu<Popups.PopupGwEndian> _cmEndian;
        private ContextMenu<Popups.PopupGwFuncCode> _cmFuncCode;

        /// <summary>
        /// The order matters: controls must exist before bindings set DataPropertyName, and popups
        /// before any click can open one.
        /// </summary>
        public UnitGwDataBlockSetupTableV2()
        {
            InitializeComponent();

            InitializeBindings();
            InitializePopups();

            cboSubunits.InitializeNormal_Alter(StringAlignment.Center);

            // The designer leaves this box unchecked, so setting false raises no CheckedChanged
            // and the Base 0 header has to be written here directly.
            cbBase1.Checked = false;
            colReqAddr.HeaderText = HEADER_BASE_0;

            // Auto Polling
            timUpdate.Enabled = cbAutoRefresh.Checked;
        }

        /// <summary>
        /// Hides the range tooltip that DvSub_CellEnter may have left open, so it does not outlive
        /// the control.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            BizBinding.HideToolTip();
            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// Returns false and changes nothing when the same IP is assigned again; otherwise resets
        /// the module selection and reloads only the combo, not the grid.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (_ipSelected == singleAddress)
                return false;

            // Clearing the old module first keeps AssignSubunits from adding an Invalid Module
            // entry for a module of the previous device.
            _ipSelected = singleAddress;
            _moduleSelected = null;

            // 화면
            usCurrIPAddr.Text = singleAddress ?? string.Empty;
            //subunitoption 초기화
            AssignSubunits(null);

            // True tells the caller the device changed.
            return true;
        }

        /// <summary>
        /// Builds its target list from _ipSelected alone; the retry path calls back in here after
        /// the user accepts the retry dialog.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            List<string> targets = new List<string>() { _ipSelected };

            // Holding the lock for the whole call keeps refreshes and measurement reads from
            // touching the device between the diff read and the write.
            lock (_syncObject)
            {
                // RunSynchronously runs this on the calling thread, so the button is disabled and
                // the spinner shown before ApplyChanges starts.
                new Task((() =>
                {
                    ubApply.Enabled = false;
                    userLoading.Visible = true;
                })).RunSynchronously();

                // GetChangesLambda computes the differences against a fresh device read and
                // SetLambda writes them; the callback gets the elapsed time, a result with a Fail
                // list, and whether anything changed.
                WatchableHandler.From(Alias).ApplyChanges(targets, GetChangesLambda, SetLambda, false, (ts, result, isChanged) =>
                {
                    // Gives for example "Apply | #3 | 14:05:12 | 420 ms", the count shared with
                    // refresh and measurement lines.
                    usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    ubApply.Enabled = true;
                    ubApply.Focus();
                    userLoading.Visible = false;

                    // Nothing written means no reload, so the grid keeps whatever the user typed.
                    if (isChanged == false)
                        return;

                    // 오류가 일부 남은 상태라면 재시도 받아서 처리
                    if(result.Fail.Count > 0)
                    {
                        // On partial failure the user picks: Yes retries ApplyMany, anything else
                        // reloads so the grid shows what the device actually holds.
                        var pop = new Borderless.FormPopupBox()
                        {
                            Ctrl = new PanelRetryAlter() { BatchResult = result },
                            StartPosition = FormStartPosition.CenterParent,
                        };

                        if (pop.ShowDialog() == DialogResult.Yes)
                            ApplyMany(result.Fail);
                        else
                            RefreshMany();
                    }
                    else
                    {
                        // Full success reloads the grid from the device, which also clears the
                        // Changed marks on the rows.
                        RefreshMany();
                    }
                }, WatchableDiffType.Changed);
            }
        }

        /// <summary>
        /// async void so it can be a button callback; the device read runs on a worker thread under
        /// the lock while the UI thread stays free.
        /// </summary>
        public async void RefreshMany()
        {
            ubReset.Enabled = false;
            userLoading.Visible = true;

            Stopwatch watch = Stopwatch.StartNew();
            var data = await Task.Factory.StartNew(() =>
            {
                lock (_syncObject)
                {
                    try
                    {
                        return new Wrapper<List<StuffUnitGwDataBlockSetupMerged>>[] 
                        {
                            new Wrapper<List<StuffUnitGwDataBlockSetupMerged>>
                            {
                                // Wraps the single result with its IP so FillSpread can stamp the
                                // address onto every module and block.
                                Data = GetLambda(WatchableHandler.From(Alias).GetDevice(_ipSelected).Device, CancellationToken.None),
                                IPAddress = _ipSelected,
                            },
                        }.ToList();
                    }
                    catch
                    {
                        // Any read error becomes null, which FillSpread turns into an empty grid.
                        return null;
                    }
                }
            });
            // Stopped after the await, so the time shown includes waiting for the lock.
            watch.Stop();

            // 성능 체크
            usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, watch.Elapsed.TotalMilliseconds);

            try
            {
                // A failure while building rows leaves the grid unbound instead of half filled.
                FillSpread(data);
            }
            catch
            {
                dvSub.DataSource = null;
            }

            // 측정값 업데이트
            await UpdateMeasuredData();

            // Measured values are awaited first, so the Refresh button stays disabled through both
            // reads.
            userLoading.Visible = false;
            ubReset.Enabled = true;
            ubReset.Focus();
        }

        /// <summary>
        /// Pairs each device block with the row that has the same IP, module and channel, drops
        /// blocks with no row, and collects each row's changes against its block. Every change gets
        /// its module ID and a channel prefix: a change named Data Type on channel 3 becomes
        /// "&lt;Chnl 3&gt; Data Type".
        /// </summary>
        internal static List<Handler.XChangesCore> GetChangesFrom(string ipCurr, List<StuffUnitGwDataBlockSetup> listData, List<UnitGwDataBlockSetupWatch> configs, List<Parsers.IParseProvider> provider, WatchableDiffType diffType)
        {
            // A null provider list is treated as empty so the row comparisons still run.
            provider = provider ?? new List<Parsers.IParseProvider>();

            // Rows for other IPs cannot match this device's blocks and are filtered out first.
            var listWatch = configs.Where(f => f.IPAddress.Parameter.Equals(ipCurr)).ToList();

            // FirstOrDefault takes the first row when two share module and channel; blocks with no
            // row are removed by the Where below.
            var changes = (from f in listData
                           let fWatch = listWatch.FirstOrDefault(h => f.ModuleID.Equals(h.ModuleID.Parameter) && f.ChannelID.Equals(h.ChannelID.Parameter))
                           select new
                           {
                               View = fWatch,
                               Config = f,
                           }).Where(f => f.View != null).ToList();

            // Each row compares against only its own block, wrapped in a one-element array.
            var group = (from f in changes 
                         select new
                         {
                             f.Config.ModuleID,
                             f.Config.ChannelID,
                             Changes = f.View.GetChangesFrom(new[] { f.Config }, provider, diffType).ToList(),
                         }).ToList();

            // Tags every change afterwards because the rows' own change entries do not carry the
            // module or channel.
            foreach (var subgroup in group)
            {
                foreach (var change in subgroup.Changes)
                {
                    change.ModuleID = subgroup.ModuleID;
                    change.Name = string.Format("<Chnl {0}> {1}", subgroup.ChannelID, change.Name);
                }
            }
            // 변경내용
            return (from f in @group from g in f.Changes select g).ToList();
        }

        /// <summary>
        /// Binds each column to a watch property whose cell value is an XObject; BizBinding's
        /// formatting and parsing handlers turn these into text and back.
        /// </summary>
        private void InitializeBindings()
        {
            dvHeader.InitializeSpreadForSetup();
            dvSub.InitializeSpreadForSetup();

            BizBinding.AddEventCellFormatting_XObject(dvSub);
            BizBinding.AddEventCellParsing_XObject(dvSub);

            // revSub
            dvSub.AutoGenerateColumns = false;
            // Binds the initial empty list; FillSpread swaps in a new list later and rebinds.
            dvSub.DataSource = _listConfigs;
            dvSub.DefaultCellStyle.ApplyStyle(ViewMethods.StyleDefault);

            colModuleID.DataPropertyName = "ModuleID";
            colModuleType.DataPropertyName = "ModuleType";
            colChnl.DataPropertyName = "ChannelID";
            colEnable.DataPropertyName = "Enable";
            colPort.DataPropertyName = "ModulePort";
            colDevAddr.DataPropertyName = "DeviceAddress";
            colFuncCode.DataPropertyName = "FuncCode";
            colReqAddr.DataPropertyName = "RequestAddress";
            colDataType.DataPropertyName = "DataType";
            colEndianByte.DataPropertyName = "EndianForByte";
            colEndianWord.DataPropertyName = "EndianForWord";
            colBitLength.DataPropertyName = "BitLength";
            colMeasured.DataPropertyName = "ResultDec";
            colMeasuredHex.DataPropertyName = "ResultHex";


            // Size 9 font shared by the measured columns and the directly editable ones.
            Font styleMeas = new Font(dvSub.Font.FontFamily, 9);

            // Hard-coded columns are display only; only the formatted three are reopened for
            // typing, every other column stays read-only and is edited through right-click popups.
            var columnsHardCoded = new[] { colModuleID, colModuleType, colChnl, colMeasured, colMeasuredHex  };
            var columnsFormatted = new[] { colDevAddr, colReqAddr, colBitLength };

            foreach (DataGridViewColumn col in dvSub.Columns)
            {
                // Every column starts read-only; DvSub_CellFormatting later decides per cell,
                // based on its converter.
                col.ReadOnly = true;

                if (columnsHardCoded.Contains(col))
                {
                    // EmptyColumn 처리
                    col.DefaultCellStyle.Font = styleMeas;
                }
                else // ReadOnly 처리를 안 해줘도 SelectionMode.CellSelect로 선택이 안됨
                {
                    // The editable style matters beyond looks: HandleCellMouseClick ignores cells
                    // whose style tag is the default one.
                    col.DefaultCellStyle.ApplyStyle(ViewMethods.StyleEditable);
                    
                    if (columnsFormatted.Contains(col))
                    {
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        col.DefaultCellStyle.Font = styleMeas;
                        col.ReadOnly = false;
                    }
                }
            }
        }
        
        /// <summary>
        /// The typed popups write their chosen enum value as is, while the ditto popup carries text
        /// that has to be parsed per cell.
        /// </summary>
        private void InitializePopups()
        {
            _cmDataType = new ContextMenu<Popups.PopupGwDataType>();
            _cmEnable = new ContextMenu<Popups.PopupEnableState>();
            _cmPort = new ContextMenu<Popups.PopupGwPort>();
            _cmEndian = new ContextMenu<Popups.PopupGwEndian>();
            _cmFuncCode = new ContextMenu<Popups.PopupGwFuncCode>();
            _cmDitto = new ContextMenu<Popups.PopupDitto>();

            _cmDataType.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmDataType.InnerControl, ee);
            _cmEnable.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmEnable.InnerControl, ee);
            _cmPort.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmPort.InnerControl, ee);
            _cmEndian.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmEndian.InnerControl, ee);
            _cmFuncCode.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmFuncCode.InnerControl, ee);

            _cmDitto.Closing+= (ss, ee) => 
            {
                // Only clicking an item applies; closing by Escape or losing focus leaves the
                // cells unchanged.
                if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                    return;

                // Source is the selected cell list that HandleCellMouseClick set before showing
                // the popup.
                var dvCells = _cmDitto.InnerControl.Source as List<DataGridViewCell>;
                if (dvCells == null)
                    return;

                foreach (var dvCell in dvCells)
                {
                    // 속성을 잘못 변경하는 것을 방지
                    if (dvCell.ReadOnly)
                        continue;
                    // 타입을 잘못 변경하는 것을 방지
                    var xObject = dvCell.Value as XObject;
                    if (xObject == null)
                        continue;

                    // 타입을 잘못 변경하는 것을 방지
                    if (xObject.Converter != null)
                    {
                        // The typed text is parsed by each cell's own converter and kept only if
                        // it has the same runtime type as the current Parameter, so a value parsed
                        // to another type never replaces it.
                        var parse = xObject.Converter.ParseHandler(_cmDitto.InnerControl.Value);
                        if (parse != null && parse.GetType() == xObject.Parameter.GetType())
                            xObject.Parameter = parse;
                    }

                    // 내용 
                    dvCell.Value = xObject;
                }

                // Each affected row is repainted once, even when several of its cells changed.
                var rows = dvCells.Select(f => f.OwningRow).Distinct().ToList();
                foreach (var row in rows)
                {
                    row.DataGridView.InvalidateRow(row.Index);
                }


            };
        }

        /// <summary>
        /// Request >> 해당 Module 응답이 없을 시
        /// </summary>
        /// <param name="additional"> 성공적인 Request 이후 추가로 처리하고 싶을 때, 전달한 내용은 Main Thread</param>
        private void AssignSubunits(Action additional = null)
        {
            // Sets the flag both around the call and inside the callback, so the combo rebind is
            // covered whether the callback runs before Refresh returns or later.
            List<string> targets = new List<string>() { _ipSelected };

            lock (_syncObject)
            {
                _suspendEvent = true;

                // GetLambdaSubunitStates runs against each target; list holds one result per
                // target, so index 0 is the selected device.
                WatchableHandler.From(Alias).Refresh(targets, GetLambdaSubunitStates, (ts, list) =>
                {
                    try
                    {
                        _suspendEvent = true;

                        // Placeholder selection used when the device reports no GW modules.
                        InnerModuleSimple rootValue = new InnerModuleSimple()
                        {
                            ModuleID = _MyConstants.MCU_ID,
                            ModuleType = ModuleType.MCU,
                        };

                        // ModuleID 0xFFFF puts this entry first, since OrderBy(ModuleID != 0xFFFF)
                        // sorts false before true.
                        var rootString = new { Display = "No Modules", Value = (object)rootValue, ModuleID = (ushort)0xFFFF };

                        // Set before DataSource so the anonymous items show their Display text and
                        // yield their Value.
                        cboSubunits.DisplayMember = "Display";
                        cboSubunits.ValueMember = "Value";

                        // With no result for the device, only the placeholder is listed.
                        var _listValue = list.ElementAtOrDefault(0);
                        if (_listValue == null)
                        {
                            var datum = Enumerable.Repeat(rootString, 1).ToArray();

                            cboSubunits.DataSource = datum;
                            cboSubunits.SelectedValue = datum.Select(f => f.Value).FirstOrDefault();
                            _moduleSelected = cboSubunits.SelectedValue as InnerModuleSimple;
                            // This return skips the additional action after the finally block, so
                            // Refresh does not reload the grid when no module list came back.
                            return;
                        }

                        // 새로운 수신값
                        var _listParts = _listValue
                            .Where(f => 0 <= f.ModuleID && f.ModuleID <= 39) // 라인 표시에 사용되는 ModuleID는 배제 (255, 254, 253)
                            .OrderBy(f => f.ModuleID != 0xFFFF)
                            .ThenBy(f => f.ModuleID)
                            .Select(f => new
                            {
                                Display = string.Format("[{0:D2}] A2550{1}", f.ModuleID, f.Model),
                                Value = (object)new InnerModuleSimple()
                                {
                                    // The D2 format pads the ID in the display text, so module 5
                                    // appears as [05].
                                    ModuleID = f.ModuleID,
                                    ModuleType = f.ModuleType,
                                },
                                ModuleID = f.ModuleID,
                            }).ToList();

                        // Keeps a module that disappeared from the device selectable: if module 7
                        // was selected and is no longer listed, an entry "[07] Invalid Module" is
                        // added.
                        if (_moduleSelected != null
                            && _moduleSelected.ModuleID != rootValue.ModuleID
                            && _listParts.All(f => f.ModuleID != _moduleSelected.ModuleID))
                            _listParts.Add
                            (
                                new
                                {
                                    Display = string.Format("[{0:D2}] Invalid Module", _moduleSelected.ModuleID),
                                    Value = (object)_moduleSelected,
                                    ModuleID = _moduleSelected.ModuleID,
                                }
                            );

                        // 데이타 없는 경우, 항목 추가
                        var _listParting = Enumerable.Repeat(rootString, _listParts.Count > 0 ? 0 : 1).ToArray();
                        // The placeholder is added only when no module passed the filter; the
                        // merged list is sorted with the placeholder first, then by module ID.
                        var listFilled = _listParting.Concat(_listParts).OrderBy(f => f.ModuleID != 0xFFFF).ThenBy(f => f.ModuleID).ToArray();

                        // Looks up the current selection in the new list before DataSource is
                        // replaced, because rebinding resets SelectedValue.
                        var listFound = listFilled.Select(f => f.Value as InnerModuleSimple).FirstOrDefault(f =>
                        {
                            var current = cboSubunits.SelectedValue as InnerModuleSimple;
                            return current != null && f != null && current.ModuleID == f.ModuleID;
                        });

                        cboSubunits.DataSource = listFilled;
                        // Falls back to the first entry when the previous module is gone.
                        cboSubunits.SelectedValue = listFound ?? listFilled.Select(f => f.Value).FirstOrDefault();
                        // Never left null: without a module value the placeholder stands in.
                        _moduleSelected = (cboSubunits.SelectedValue as InnerModuleSimple) ?? rootValue;
                    }
                    finally
                    {
                        _suspendEvent = false;
                    }

                    // Runs only after the combo was rebuilt from a received list; UbReset_Click
                    // passes RefreshMany here.
                    additional?.Invoke();

                }, true);

                // Clears the flag for the case where the callback ran before Refresh returned.
                _suspendEvent = false;
            }
        }

        /// <summary>
        /// using Modbus call without lock is Risk to others call
        /// </summary>
        private List<StuffUnitGwDataBlockSetupMerged> GetLambda(ModbusTcpClient d, System.Threading.CancellationToken token)
        {
            // Reads the complete GW data block setup of the device; the caller must hold
            // _syncObject.
            A2500Module sdk = new TamperedModbus(Alias, d);

            // Address only, without port, in the same form SetLambda compares against.
            var ipAddress = $"{d.IpEndpoint.Address}";

            var list = sdk.GetUnitGwDataBlockSetup();

            // ipAddress 입력
            foreach (var party in list)
            {
                // Stamps the endpoint's IP on every module and block so rows can later be matched
                // by IP.
                party.IPAddress = ipAddress;
                foreach (var child in party.DataBlocks)
                    child.IPAddress = ipAddress;
            }

            if (_isDevelop)
            {
                var adjust = sdk.GetUnitGwDataBlockSetup();
                foreach (var party in adjust)
                {
                    party.ModuleID = (ushort)(party.ModuleID + 11);
                    foreach (var child in party.DataBlocks)
                        child.ModuleID = (ushort)(child.ModuleID + 11);
                }
                list.AddRange(adjust);
            }
            // One entry per module, each holding its channel blocks.
            return list;
        }

        /// <summary>
        /// using Modbus call without lock is Risk to others call
        /// </summary>
        private List<StuffUnitInfo> GetLambdaSubunitStates(ModbusTcpClient d)
        {
            // Keeps only GW and GWM modules whose operating state is identified; these fill the
            // module combo.
            A2500Module sdk = new TamperedModbus(Alias, d);

            var list = sdk.GetUnitInfo()
                .Where(f => f.ModuleType == ModuleType.GW || f.ModuleType == ModuleType.GWM)
                .Where(f => f.OperState != ModuleOperState.Unidentified)
                .ToList();

            if (_isDevelop)
            {
                var adjust = sdk.GetUnitInfo()
                    .Where(f => f.ModuleType == ModuleType.GW || f.ModuleType == ModuleType.GWM)
                    .Where(f => f.OperState != ModuleOperState.Unidentified)
                    .ToList();

                foreach (var addon in adjust)
                    addon.ModuleID += 11;

                list.AddRange(adjust);
            }

            return list;
        }

        /// <summary>
        /// using Modbus call without lock is Risk to others call
        /// </summary>
        private List<Handler.XChangesCore> GetChangesLambda(ModbusTcpClient d, List<Parsers.IParseProvider> provider, WatchableDiffType diff)
        {
            // Reads the device again so the diff compares against current device values, not the
            // ones shown at the last refresh.
            string ipCurr = d.IpEndpoint.ToAddressString();
            var listData = GetLambda(d, CancellationToken.None).SelectMany(f => f.DataBlocks).ToList();
            var listConfigs = new List<UnitGwDataBlockSetupWatch>();
            // Copies the rows into a new list so the comparison works on a snapshot of
            // _listConfigs.
            if (_listConfigs?.Any() == true)
                listConfigs.AddRange(_listConfigs);
            return GetChangesFrom(ipCurr, listData, listConfigs, provider, diff);
        }

        /// <summary>
        /// Using Modbus call without lock is Risk to others call
        /// </summary>
        private void SetLambda(ModbusTcpClient d, WatchableDiffType diff)
        {
            // Reads the full current setup, overlays each row's edits onto its matching block, and
            // writes the whole list back, so blocks without a row keep their device values.
            A2500Module sdk = new TamperedModbus(Alias, d);

            var ipAddress = $"{d.IpEndpoint.Address}";

            var list = sdk.GetUnitGwDataBlockSetup();
            var listConfigs = new List<UnitGwDataBlockSetupWatch>();
            if (_listConfigs?.Any() == true)
                listConfigs.AddRange(_listConfigs);

            // Rows for another IP, or for a module the device no longer reports, are skipped.
            foreach (var config in listConfigs)
            {
                // 변경점에 대한 IPAddress
                if (!config.IPAddress.Parameter.Equals(ipAddress))
                    continue;

                // 변경점에 대한 ModuleID
                var item = list.FirstOrDefault(h => config.ModuleID.Parameter.Equals(h.ModuleID));
                if (item == null)
                    continue;
                var target = item.DataBlocks.FirstOrDefault(h => config.ChannelID.Parameter.Equals(h.ChannelID));
                // Copies the row's differences of the given kind into the device block; the out
                // value is not needed here.
                config.WriteChangesTo(target, diff, out _);
            }

            // Both unlock calls are issued before the write, in this order.
            sdk.UnlockControl();
            sdk.UnlockSetup();
            sdk.SetUnitGwDataBlockSetup(list);
        }

        /// <summary>
        /// Turns the read result into grid rows: enabled channels become rows, the rest go to the
        /// reserved list for Add Setup.
        /// </summary>
        private void FillSpread(List<Wrapper<List<StuffUnitGwDataBlockSetupMerged>>> data)
        {
            // 예외처리
            if (data == null)
            {
                // A failed read leaves the grid unbound rather than showing stale rows.
                dvSub.DataSource = null;
                return;
            }

            {
                // IPAddress, ModuleID 부여
                foreach (var datum in data)
                {
                    // Copies IP, module ID and module type down onto every block so each watch row
                    // carries them.
                    foreach (var party in datum.Data)
                    {
                        party.IPAddress = datum.IPAddress;

                        foreach (var child in party.DataBlocks)
                        {
                            child.IPAddress = party.IPAddress;
                            child.ModuleID = party.ModuleID;
                            child.ModuleType = party.ModuleType;
                        }
                    }
                }
            }

            // Each module shows all its enabled channels, or only its first block when none is
            // enabled, so every module keeps at least one row: channels 1 to 4 with 2 and 4
            // enabled give rows 2 and 4, with none enabled only channel 1. Rows are sorted by IP,
            // module and channel.
            var assignDef = data
                .SelectMany(f => f.Data)
                .Where(f => f != null)
                .SelectMany(f => f.DataBlocks.All(h => h.Enable != EnableState.Enable)
                    ? f.DataBlocks.Take(1).ToList()
                    : f.DataBlocks.Where(h => h.Enable == EnableState.Enable).ToList())
                .OrderBy(f => f.IPAddress, _comparer)
                .ThenBy(f => f.ModuleID)
                .ThenBy(f => f.ChannelID)
                .ToList();


            // Every block not shown as a row is kept for Add Setup.
            var assignRsv = (from configFirst in data
                            from config in configFirst.Data
                            from configSecond in config.DataBlocks
                            select configSecond).Except(assignDef).ToList();

            // A fresh watch per block, loaded with the device values.
            var assignSep = assignDef
                .Select(f =>
                {
                    var main = new UnitGwDataBlockSetupWatch();
                    // 실제 수치로 업데이트
                    main.ApplyChanges(f);
                    return main;
                })
                .ToList();

            // 객체에 입력
            lock (_syncObject)
            {
                // List swaps happen under the lock so the measurement loop does not iterate a list
                // being replaced.
                _listConfigs = new BindingList<UnitGwDataBlockSetupWatch>(assignSep);
                // Since rows are sorted, the last row of each IP and module group marks where the
                // painter draws the module separator.
                _listSepated = _listConfigs
                    .GroupBy(f => new { IPAddress = f.IPAddress.Parameter, ModuleID = f.ModuleID.Parameter })
                    .Select(f => f.LastOrDefault())
                    .ToList();
                _listReserved = new List<StuffUnitGwDataBlockSetup>(assignRsv);
                dvSub.DataSource = _listConfigs;

                // Add Setup is enabled only when the selected module still has reserved channels.
                bool hasReserved = AnyReservedData();
                ubAddEvent.Enabled = hasReserved;
            }
            // Rebinding selects a cell, which would otherwise be the anchor for the next
            // right-click selection.
            dvSub.ClearSelection();
        }

        /// <summary>
        /// Opens the popup matching the clicked column for the selected cells; right click passes
        /// false, left double-click passes true.
        /// </summary>
        private void HandleCellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            var subject = dv[e.ColumnIndex, e.RowIndex];
            // A cell being typed into keeps its editor; no popup.
            if (subject.IsInEditMode)
                return;

            var xObject = subject.Value as XObject;
            if (xObject == null)
                return;

            // Cells styled as default were marked non-editable by DvSub_CellFormatting and get no
            // popup.
            if (object.Equals(subject.InheritedStyle.Tag, ViewMethods.StyleDefault.Tag))
                return;

            var dvColumn = dv.Columns[e.ColumnIndex];
            // In text-editable columns the double-click starts normal editing instead of a popup.
            if (!dvColumn.ReadOnly && isDoubleClick)
                return;

            // 현재 개체와 Value가 같은 경우만 
            if (dv.SelectedCells.Contains(subject) == false)
            {
                // Clicking outside the current selection selects only the clicked cell.
                dv.ClearSelection();
                dv.CurrentCell = subject;
                subject.Selected = true;
            }
            else
            {
                // Clicking inside the selection narrows it to cells in the same column whose
                // values IsEquivalent accepts, so a popup value only reaches compatible cells.
                var nodes = dv.SelectedCells;
                dv.ClearSelection();
                foreach (DataGridViewCell node in nodes)
                {
                    var col = node.ColumnIndex == subject.ColumnIndex;
                    var val = IsEquivalent(xObject, node.Value as XObject);
                    // The non-short-circuit & evaluates both tests, which have no side effects.
                    node.Selected = col & val;
                }
            }

            // 전환환경설정이 없는 경우
            if (xObject.Converter == UnitGwDataBlockSetupWatch.ConvNotUsed)
                return;

            // 셀의 좌하단에 메뉴 표시
            var list = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
            // Cursor position minus the click offset gives the cell's screen top-left: cursor
            // (500, 300) with e at (12, 8) gives (488, 292); the size is the cell's.
            var area = new Rectangle(
                Cursor.Position.X - e.X,
                Cursor.Position.Y - e.Y,
                dv.Columns[e.ColumnIndex].Width,
                dv.Rows[e.RowIndex].Height);

            // Text-editable columns get the ditto popup with the clicked cell's text and header;
            // their property names have no case below.
            if (dv.Columns[e.ColumnIndex].ReadOnly == false)
            {
                if (isDoubleClick)
                    return;
                _cmDitto.InnerControl.Source = list;
                _cmDitto.InnerControl.Value = subject.FormattedValue;
                _cmDitto.InnerControl.ValueTitle = dvColumn.HeaderText;
                _cmDitto.Show(area);
            }

            // Each case opens its popup only when the Parameter holds the expected enum, otherwise
            // it breaks without a popup.
            switch (dvColumn.DataPropertyName)
            {
                case "Enable":
                    if (xObject.Parameter is EnableState)
                    {
                        _cmEnable.InnerControl.Source = list;
                        _cmEnable.InnerControl.Value = (EnableState)xObject.Parameter;
                        _cmEnable.InnerControl.Title = dvColumn.HeaderText;
                        _cmEnable.Show(area);
                        return;
                    }
                    break;
                case "ModulePort":
                    if (xObject.Parameter is ModuleGwPort)
                    {
                        // Port choice depends on the module type of the clicked row, so rows not
                        // bound to a watch get no popup.
                        var subWatch = dv.Rows[e.RowIndex].DataBoundItem as UnitGwDataBlockSetupWatch;
                        if (subWatch == null)
                            return;


                        // Other ports are allowed only if every selected cell sits on a GWM row;
                        // one GW row among them turns it off.
                        var allow = list
                            .Select(f => new { Watch = f.OwningRow.DataBoundItem as UnitGwDataBlockSetupWatch, Obj = f.Value as XObject })
                            .Where(f => f.Watch != null && f.Obj != null)
                            .All(f => object.Equals(f.Watch.ModuleType.Parameter, ModuleType.GWM));

                        _cmPort.InnerControl.AllowOtherPort = allow;
                        _cmPort.InnerControl.Source = list;
                        _cmPort.InnerControl.Value = (ModuleGwPort)xObject.Parameter;
                        _cmPort.Show(area);
                        return;
                    }
                    break;
                case "FuncCode":
                    if (xObject.Parameter is ModuleGwFuncCode)
                    {
                        _cmFuncCode.InnerControl.Source = list;
                        _cmFuncCode.InnerControl.Value = (ModuleGwFuncCode)xObject.Parameter;
                        _cmFuncCode.Show(area);
                        return;
                    }
                    break;
                case "DataType":
                    if (xObject.Parameter is ModuleGwDataType)
                    {
                        _cmDataType.InnerControl.Source = list;
                        _cmDataType.InnerControl.Value = (ModuleGwDataType)xObject.Parameter;
                        _cmDataType.InnerControl.Title = dvColumn.HeaderText;
                        _cmDataType.Show(area);
                        return;
                    }
                    break;
                case "EndianForByte":
                case "EndianForWord":
                    if (xObject.Parameter is ModuleGwEndian)
                    {
                        _cmEndian.InnerControl.Source = list;
                        _cmEndian.InnerControl.Value = (ModuleGwEndian)xObject.Parameter;
                        _cmEndian.InnerControl.Title = dvColumn.HeaderText;
                        _cmEndian.Show(area);
                        return;
                    }
                    break;
            }
        }

        /// <summary>
        /// Writes the chosen value straight into each selected cell's Parameter, then repaints each
        /// affected row once.
        /// </summary>
        private void HandlePopupCloseWithRow<T>(Popups.IMenuData<T> inner, ToolStripDropDownClosingEventArgs ee)
        {
            if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            // Only a cell list set by HandleCellMouseClick is accepted as Source.
            var dvCells = inner.Source as List<DataGridViewCell>;
            if (dvCells == null)
                return;

            foreach (var dvCell in dvCells)
            {
                var xObject = dvCell.Value as XObject;
                if (xObject == null)
                    continue;

                xObject.Parameter = inner.Value;
            }

            var rows = dvCells.Select(f => f.OwningRow).Distinct().ToList();
            foreach (var row in rows)
                row.DataGridView.InvalidateRow(row.Index);
        }

        /// <summary>
        /// With no module selected the lifted comparison against null is false, so the result is
        /// false.
        /// </summary>
        private bool AnyReservedData()
        {
            return _listReserved.Any(f => f.ModuleID == _moduleSelected?.ModuleID);
        }

        /// <summary>
        /// Reads the newest GW measurements and writes decimal and hex text into the matching rows;
        /// called after each refresh and on each timer tick.
        /// </summary>
        private async Task UpdateMeasuredData()
        {
            userLoading.Visible = true;

            Stopwatch watch = Stopwatch.StartNew();

            // Calling Modbus
            await Task.Factory.StartNew(() =>
            {
                lock (_syncObject)
                {
                    try
                    {
                        // Uses the same selected device and takes the lock, so it never overlaps a
                        // refresh or apply.
                        var sdk = (A2500Measure)new TamperedModbus(Alias, WatchableHandler.From(Alias).GetDevice(_ipSelected).Device);
                        var rec = sdk.GetMeasuredData_ForGW((AggregationType)(ushort)1, null, IndexUpdateType.Newest);

                        foreach (var item in _listConfigs)
                        {
                            // Matches module by ID and block by channel; a missing module, block
                            // or record gives null and the cells are cleared.
                            var res = rec?.Modules
                                .OfType<StuffMeasGw>().FirstOrDefault(f => f.ModuleID == (item.ModuleID.Parameter as ushort?))
                                ?.GetDataBlock(item.ChannelID.Parameter as ushort?);
                            // Stored with Default state on the row's result objects.
                            item.ResultDec.SetValue(res?.MakeStringDec(), XObjectState.Default);
                            item.ResultHex.SetValue(res?.MaksStringHex(), XObjectState.Default);
                        }
                    }
                    catch
                    {

                    }
                }
            });

            // Update Form
            dvSub.InvalidateColumn(colMeasured.Index);
            // Only the two measured columns are repainted.
            dvSub.InvalidateColumn(colMeasuredHex.Index);

            watch.Stop();
            usBottom.Text = string.Format("Check Result | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, watch.Elapsed.TotalMilliseconds);
            userLoading.Visible = false;
        }

        /// <summary>
        /// Decides whether two cells may share a popup value in HandleCellMouseClick's narrowing
        /// step.
        /// </summary>
        private bool IsEquivalent(XObject xoSrc, XObject xoDst)
        {
            // A cell without an XObject never matches.
            if (xoSrc == null || xoDst == null)
                return false;

            var sources = UnitGwDataBlockSetupWatch.GetProviders();

            // When neither converter is a shared provider, the same converter type is enough;
            // otherwise both must be the same converter, so a shared provider never matches a
            // per-cell converter of the same type.
            if (sources.All(f => f.Equals(xoSrc.Converter) == false) && sources.All(f => f.Equals(xoDst.Converter) == false))
                // 같은 타입인지 확인
                return Equals(xoSrc.Converter?.GetType(), xoDst.Converter?.GetType());

            // 각자의 참조
            return Equals(xoSrc.Converter, xoDst.Converter);
        }

        /// <summary>
        /// Writes only after the warning is confirmed and the password check passes.
        /// </summary>
        private void UbApply_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes)
                return; 

            if (UserAuthority.CheckPassword() != DialogResult.OK)
                return;

            ApplyMany();
        }

        /// <summary>
        /// Module list first, then the grid; the grid reload is skipped when no module list was
        /// received.
        /// </summary>
        private void UbReset_Click(object sender, EventArgs e) => AssignSubunits(RefreshMany);

        private void UbClose_Click(object sender, EventArgs e)//atm doesnt do anything besides removing user control from window
        {
            if (!(Parent is Panel))
                return;

            // Taking _syncObject makes removal wait for any device call holding the lock.
            Panel content = (Panel)Parent;
            lock (_syncObject)
            {
                content.Controls.Remove(this);
                Dispose();
            }
        }

        /// <summary>
        /// Moves one reserved channel of the selected module into the grid as a new row flagged as
        /// changed, so the next Apply writes it.
        /// </summary>
        private void UbAddEvent_Click(object sender, EventArgs e)
        {
            // Disabled first and re-enabled below only if more reserved channels remain, which
            // also blocks a second click while this runs.
            ubAddEvent.Enabled = false;
            if (!AnyReservedData())
                return;

            // 리스트 찾기
            var configNew = _listReserved.FirstOrDefault(f => f.ModuleID == _moduleSelected?.ModuleID);
            // Removes exactly the chosen object from the reserved list.
            _listReserved.RemoveAll(f => f == configNew);
            {
                bool hasReserved = AnyReservedData();
                ubAddEvent.Enabled = hasReserved;
            }

            var prime = new UnitGwDataBlockSetupWatch();
            prime.ApplyChanges(configNew);
            // Marking module and channel as changed lets the diff in GetChangesFrom treat the new
            // row as a change.
            prime.ModuleID.State = XObjectState.Changed;
            prime.ChannelID.State = XObjectState.Changed;

            // Counts rows that sort before the new one by module and then channel, giving its
            // insert position: rows (1,1), (1,3), (2,1) and new (1,2) give 1, so it lands between
            // the first two. Rows without ushort IDs are not counted.
            var index = _listConfigs.Count(f =>
            {
                ushort moduleID;
                switch (f.ModuleID.Parameter)
                {
                    case ushort f_d:
                        moduleID = f_d;
                        break;
                    default:
                        return false;
                }
                ushort channelID;
                switch (f.ChannelID.Parameter)
                {
                    case ushort f_d:
                        channelID = f_d;
                        break;
                    default:
                        return false;
                }
                if (moduleID < configNew.ModuleID)
                    return true;

                if (moduleID == configNew.ModuleID && channelID < configNew.ChannelID)
                    return true;

                return false;
            });

            // BindingList.Insert notifies the grid, which adds the row at that position.
            _listConfigs.Insert(index, prime);
            // The new row can become the last of its module, so separators are recomputed.
            _listSepated = _listConfigs
                .GroupBy(f => new { IPAddress = f.IPAddress.Parameter, ModuleID = f.ModuleID.Parameter })
                .Select(f => f.LastOrDefault())
                .ToList();
            dvSub.Update();
        }

        /// <summary>
        /// Shows the allowed range as a tooltip when exactly one cell is entered and its converter
        /// provides a range; every early return hides it through the finally block.
        /// </summary>
        private void DvSub_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            bool isDirty = true;
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                    return;

                if (dv.SelectedCells.Count != 1)
                    return;

                var xValue = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
                if (xValue == null)
                    return;

                var xRanger = xValue.Converter as Parsers.IParseProviderRange;
                if (xRanger == null)
                    return;

                isDirty = false;

                // Grid-relative cell bounds shifted by the grid's position give control
                // coordinates for the tooltip.
                var cell = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                cell.Offset(dv.Left, dv.Top);

                BizBinding.ShowToolTipWithRangeManual(this, cell, xRanger);
            }
            finally
            {
                if (isDirty)
                    BizBinding.HideToolTip();
            }
        }

        /// <summary>
        /// Repaints the whole row after an edit, since painting of other cells in the row depends
        /// on its values.
        /// </summary>
        private void DvSub_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv != null)
                dv.InvalidateRow(e.RowIndex);
        }

        /// <summary>
        /// Decides per cell, on each formatting pass, whether it is editable, based on its
        /// converter.
        /// </summary>
        private void DvSub_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            var xObject = e.Value as XObject;
            if (xObject == null)
                return;

            var cell = dv[e.ColumnIndex, e.RowIndex];

            // 값 편집을 허용치 않는 경우!!!
            if (xObject.Converter == null || xObject.Converter == UnitGwDataBlockSetupWatch.ConvNotUsed)
            {
                // Cells without a usable converter become read-only with the default style, which
                // also makes HandleCellMouseClick ignore them.
                cell.ReadOnly = true;
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefault);

                switch (dv.Columns[e.ColumnIndex].DataPropertyName)
                {
                    case "ResultHex":
                    case "ResultDec":
                        // Measured values are drawn in the result color, with the selection fore
                        // color blended halfway toward it.
                        var foreColor = _resultColor;
                        if (e.CellStyle.ForeColor != foreColor)
                        {
                            e.CellStyle.ForeColor = foreColor;
                            e.CellStyle.SelectionForeColor = e.CellStyle.SelectionForeColor.BlendWith(foreColor, 50);
                        }
                        break;
                }

                return;
            }

            // double click 동작이 불가능하기 때문에 후처리
            cell.ReadOnly = xObject.Converter is Parsers.IParseEnum;
        }

        /// <summary>
        /// Any tooltip from DvSub_CellEnter closes when the cell is left.
        /// </summary>
        private void DvSub_CellLeave(object sender, DataGridViewCellEventArgs e) => BizBinding.HideToolTip();

        /// <summary>
        /// Only right clicks on data cells open popups.
        /// </summary>
        private void DvSub_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            if (e.Button != MouseButtons.Right)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            HandleCellMouseClick(dv, e, false);
        }

        /// <summary>
        /// Left double-clicks on data cells go to the same handler with the double-click flag.
        /// </summary>
        private void DvSub_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            if (e.Button != MouseButtons.Left)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            HandleCellMouseClick(dv, e, true);
        }

        /// <summary>
        /// 드랍다운 표시
        /// </summary>
        private void DvSub_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex < 0)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            // Call this line first at your CellPainting event handler.
            e.Paint(e.ClipBounds, e.PaintParts);
            // Handled stops the grid from painting again over the extras drawn below.
            e.Handled = true;

            switch (dv.Columns[e.ColumnIndex].DataPropertyName)
            {
                case "Enable":
                case "ModulePort":
                case "RequestAddress":
                case "BitLength":
                    // Guide borders mark the columns that are edited by popup or typing; header
                    // cells get them too.
                    ViewMethods.DrawGuideBorder(e.Graphics, e.CellBounds);
                    break;
            }

            // Header cells end here; the rest needs a data row.
            if (e.RowIndex < 0)
                return;

            var subject = dv[e.ColumnIndex, e.RowIndex];

            var xObject = subject.Value as XObject;
            // Enum cells get a drop-down marker since they are edited through a popup.
            if (xObject != null && xObject.Converter is Parsers.IParseEnum)
                ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, subject.Selected);

            object switchee;
            string tagString;
            Rectangle tagCell;

            // ModuleHeader를 표시해줌
            switchee = dv.Rows[e.RowIndex].DataBoundItem;
            var watch = switchee as UnitGwDataBlockSetupWatch;
            if (watch == null)
                return;

            // 마지막 항목이 아닌 경우
            if (_listConfigs.LastOrDefault() != watch && _listSepated.Any(f => f == watch))
            {
                // Draws under the last row of each module, except on the final row of the grid.
                ViewMethods.DrawGuideBorderHoriz(e.Graphics, e.CellBounds);
            }

            // Address 표시
            switch (dv.Columns[e.ColumnIndex].DataPropertyName)
            {
                case "RequestAddress":
                    break;
                default:
                    return;
            }

            switchee = watch.RequestAddress.Parameter;
            ushort realValue;
            ProviderUshortForReqAddr realParser;
            switch (switchee)
            {
                case ushort f_d:
                    {
                        realValue = f_d;
                        switchee = watch.RequestAddress.Converter;
                        switch (switchee)
                        {
                            case ProviderUshortForReqAddr f_d2:
                                realParser = f_d2;
                                break;
                            default:
                                return;
                        }
                        break;
                    }
                default:
                    return;
            }

            // Shows the value plus the converter's offset as four hex digits: 100 with offset 1
            // gives 0x0065.
            tagString = string.Format("0x{0:X4}", realValue + realParser.Offset);

            tagCell = e.CellBounds;
            // Pulled in 3 pixels on each side so the tag does not touch the borders.
            tagCell.Inflate(-3, 0);

            using (SolidBrush brush = new SolidBrush(ViewMethods.CellRemarkColor))
            using (StringFormat fortag = new StringFormat()
            {
                Alignment = StringAlignment.Near,
                LineAlignment = StringAlignment.Near,
            }) using (Font style = new Font(dv.Font.FontFamily, 8))
                e.Graphics.DrawString(tagString, style, brush, tagCell, fortag);
        }

        /// <summary>
        /// colReqAddr is the only Fill column, so its width decides the Modbus group header: 45 +
        /// 55 + 102 = 202, matching the header's width. The other header widths are fixed sums, for
        /// example Base Information 210 = 45 + 60 + 45 + 60.
        /// </summary>
        private void DvSub_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (e.Column == colReqAddr)
                colhModbus.Width = colDevAddr.Width + colFuncCode.Width + colReqAddr.Width;
        }

        /// <summary>
        /// Draws guide borders on the group header cells except the last one, which keeps default
        /// painting.
        /// </summary>
        private void DvHeader_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            if (e.ColumnIndex < 0)
                return;
            if (e.ColumnIndex >= dv.ColumnCount - 1)            
                return;            

            // Call this line first at your CellPainting event handler.
            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            ViewMethods.DrawGuideBorder(e.Graphics, e.CellBounds);
        }

        private void CbBase1_CheckedChanged(object sender, EventArgs e)
        {
            var check = cbBase1.Checked;

            // The request address converter is static on the watch type, so the switch affects
            // every row that uses it.
            UnitGwDataBlockSetupWatch.ConvReqAddr.IsPlcAddresses = check;

            // Finds the column bound to RequestAddress, retitles it and repaints it in the new
            // base.
            var lastColumn = dvSub.Columns.GetColumn<UnitGwDataBlockSetupWatch>(f => f.RequestAddress);
            if (lastColumn == null)
                return;

            lastColumn.HeaderText = check ? HEADER_BASE_1 : HEADER_BASE_0;
            dvSub.InvalidateColumn(lastColumn.Index);
        }

        /// <summary>
        /// Turns the 2-second measurement polling on or off.
        /// </summary>
        private void CbAutoRefresh_CheckedChanged(object sender, EventArgs e)
        {
            timUpdate.Enabled = cbAutoRefresh.Checked;
        }

        /// <summary>
        /// Tracks the chosen module and enables Add Setup only when it has reserved channels.
        /// </summary>
        private void CboSubunits_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Set while AssignSubunits rebinds the combo, which also sets _moduleSelected itself.
            if (_suspendEvent)
                return;

            _moduleSelected = cboSubunits.SelectedValue as InnerModuleSimple;
            ubAddEvent.Enabled = AnyReservedData();
        }

        /// <summary>
        /// Every tick reads measured values for the current rows; the lock in UpdateMeasuredData
        /// makes overlapping ticks wait their turn.
        /// </summary>
        private async void TimUpdate_Tick(object sender, EventArgs e)
        {
            await UpdateMeasuredData(); 
        }
    }
}
