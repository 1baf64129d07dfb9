/*
 * Shows the sub-modules attached to the RJ12 ports of a set of devices in three grids, and lets
 * the user assign module IDs and rewrite each device's managed module list. AssignMany stores the
 * address list. RefreshMany reads state info from those addresses through WatchableHandler and
 * rebuilds all three grids. ApplyMany runs SetLambda against the devices, using the methods last
 * picked in the two combo boxes (_lastAssigned, _lastAssignedCustom, _lastUpdate). It then either
 * offers to retry the failed addresses or reads the state back. Edits in the grids, typed or
 * picked from a popup, go through shared validators that keep the last accepted value in each
 * cell's Tag so a rejected entry can be restored.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.View.A3700;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.A2300.Popups;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A2300.Wide
{
    /// <summary>
    /// User control for the module setup screen; it is marked so it does not appear in the designer
    /// toolbox.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewA2300SubunitConfig : UserControl, IPollable, IResizable
    {
        /// <summary>
        /// Controls whether the close button is shown; UbClose_Click, which removes and disposes
        /// the control, can only be reached while this is true.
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
        /// Popup for the ID column of dvSource; its Source is the single cell being edited, and
        /// Menu_Closing writes TextSelected back into that cell.
        /// </summary>
        readonly ContextMenu<PopupSubunitID> _menuIDAssigned;
        /// <summary>
        /// Popup for the ID column of dvManaged; MenuID_Closing applies it only when an item was
        /// clicked.
        /// </summary>
        readonly ContextMenu<PopupSubunitID> _menuIDUpdate;
        /// <summary>
        /// Popup for the Type column of dvManaged; its Source is a sequence of cells, so one choice
        /// can set the type of several selected rows at once.
        /// </summary>
        readonly ContextMenu<PopupSubunitType> _menuTypeUpdate;

        /// <summary>
        /// Shared by ApplyMany, RefreshMany and UbClose_Click, so the control is not removed and
        /// disposed while one of those calls is starting device work.
        /// </summary>
        readonly object _syncObject = new object();

        /// <summary>
        /// Base look for read-only cells; _styleEditable marks the columns the user may type into,
        /// and _styleChanged is applied per cell once its value changes.
        /// </summary>
        readonly DataGridViewCellStyle _styleDefault;
        readonly DataGridViewCellStyle _styleEditable;
        readonly DataGridViewCellStyle _styleChanged;

        /// <summary>
        /// Orders the per-device wrappers by address (with port) so each grid lists devices in the
        /// same order on every refresh.
        /// </summary>
        readonly ComparerIPAddressWithPort _comparer;

        /// <summary>
        /// Read by SetLambda. It holds Custom whenever the chosen combo item is a
        /// SubunitIDAssignMethodCustom value, and _lastAssignedCustom then says which pattern or
        /// UserDefine.
        /// </summary>
        SubunitIDAssignMethod _lastAssigned = SubunitIDAssignMethod.NoOperation;
        SubunitIDAssignMethodCustom _lastAssignedCustom = SubunitIDAssignMethodCustom.Empty;
        /// <summary>
        /// Read in the second half of SetLambda to decide whether and how the managed module list
        /// is rewritten.
        /// </summary>
        ManagedSubunitUpdateMethod _lastUpdate = ManagedSubunitUpdateMethod.NoOperation;

        /// <summary>
        /// Set on the first splitter drag and never cleared, so AdjustInnerHeight leaves a
        /// user-chosen split alone from then on.
        /// </summary>
        bool _isMoved = false;

        /// <summary>
        /// Sequence number shown in the status line; it increments once per completed Apply or
        /// Refresh.
        /// </summary>
        int _count = 0;
        bool _isUserDisposable = false;

        /// <summary>
        /// Device addresses this view works on; RefreshMany, the default target of ApplyMany, and
        /// the read-back after every apply all use it.
        /// </summary>
        protected List<string> _lastIPAddress = new List<string>();

        /// <summary>
        /// Fills both combo boxes, creates the three popups, and applies grid styles on top of what
        /// InitializeComponent set.
        /// </summary>
        public ViewA2300SubunitConfig()
        {
            InitializeComponent();

            // Values are boxed to object because the list mixes SubunitIDAssignMethod and
            // SubunitIDAssignMethodCustom items; CboAssignTypes_SelectedIndexChanged tells them
            // apart by testing the boxed type.
            var dic = new[]
            {
                new { Display = "No Operation"                                             , Value = (object)SubunitIDAssignMethod.NoOperation           },
                new { Display = "Reset all module ID (255)"                                , Value = (object)SubunitIDAssignMethod.Reset                 },
                new { Display = "RJ12-1 ›› 0, 2, 4 … \tRJ12-2 ›› 1, 3, 5 … "               , Value = (object)SubunitIDAssignMethod.LeftFirstIncrementBy2  },
                new { Display = "RJ12-1 ›› 1, 3, 5 … \tRJ12-2 ›› 0, 2, 4 … "               , Value = (object)SubunitIDAssignMethod.RightFirstIncrementBy2 },
                new { Display = "RJ12-1 ›› 0, 1 … n  \tRJ12-2 ›› n+1, n+2 …"               , Value = (object)SubunitIDAssignMethod.LeftFirstIncrementBy1  },
                new { Display = "RJ12-1 ›› n+1, n+2 …\tRJ12-2 ›› 0, 1 … n  "               , Value = (object)SubunitIDAssignMethod.RightFirstIncrementBy1 },
                new { Display = "RJ12-1 ›› 3, 5, 7 … \tRJ12-2 ›› 4, 6, 8 … "               , Value = (object)SubunitIDAssignMethodCustom.A3B4             },
                new { Display = "RJ12-1 ›› 4, 6, 8 … \tRJ12-2 ›› 3, 5, 7 … "               , Value = (object)SubunitIDAssignMethodCustom.A4B3             },
                new { Display = "RJ12-1 ›› 5, 7, 9 … \tRJ12-2 ›› 6, 8, 10 …"               , Value = (object)SubunitIDAssignMethodCustom.A5B6             },
                new { Display = "RJ12-1 ›› 6, 8, 10 …\tRJ12-2 ›› 5, 7, 9 … "               , Value = (object)SubunitIDAssignMethodCustom.A6B5             },
                new { Display = "Assign the ID specified by the user"                      , Value = (object)SubunitIDAssignMethodCustom.UserDefine       },
            };

            cboAssignTypes.InitializeSplit();
            cboAssignTypes.DisplayMember = "Display";
            cboAssignTypes.ValueMember = "Value";
            cboAssignTypes.DataSource = dic.ToList();
            // Starts at NoOperation, so Apply has nothing to send until the user picks a method.
            cboAssignTypes.SelectedValue = SubunitIDAssignMethod.NoOperation;

            // A single enum type, so values need no boxing and CboUpdateTypes_SelectedIndexChanged
            // can unbox directly.
            var dic2 = new[]
            {
                new { Display = "No Operation"                                 , Value = ManagedSubunitUpdateMethod.NoOperation },
                new { Display = "The managed module list written by user"      , Value = ManagedSubunitUpdateMethod.UserDefine  },
                new { Display = "The available connected module list by auto"  , Value = ManagedSubunitUpdateMethod.Available   },
            };

            cboUpdateTypes.InitializeSplit();
            cboUpdateTypes.DisplayMember = "Display";
            cboUpdateTypes.ValueMember = "Value";
            cboUpdateTypes.DataSource = dic2.ToList();

            _comparer = new ComparerIPAddressWithPort();

            // Each popup gets its own closing handler because the three write back to different
            // columns with different rules.
            _menuIDUpdate = new ContextMenu<PopupSubunitID>();
            _menuIDUpdate.Closing += MenuID_Closing;

            _menuTypeUpdate = new ContextMenu<PopupSubunitType>();
            _menuTypeUpdate.Closing += MenuType_Closing;

            _menuIDAssigned = new ContextMenu<PopupSubunitID>();
            _menuIDAssigned.Closing += Menu_Closing;

            _styleEditable = ViewConstant.StyleEditable;
            _styleDefault = ViewConstant.StyleDefault;
            _styleChanged = ViewConstant.StyleChanged;

            #region DataGridView Source

            // In dvSource only the ID column gets the editable style; the designer marks every
            // other column of this grid ReadOnly.
            dvSource.InitializeForDefault();
            dvSource.DefaultCellStyle.ApplyStyle(_styleDefault);
            dvSource.EnableHeadersVisualStyles = false;
            dvSource.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvSource.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;

            colSubunitID.DefaultCellStyle.ApplyStyle(_styleEditable);

            // The three state columns use a smaller 8-point font in the same family as the grid.
            var fc = new Font(dvSource.Font.FontFamily, 8);
            colStateConn.DefaultCellStyle.Font = fc;
            colStateGather.DefaultCellStyle.Font = fc;
            colStateSetup.DefaultCellStyle.Font = fc;

            #endregion

            #region DataGridView Managed

            // In dvManaged the IP, ID and Type columns are editable. The designer leaves row
            // adding allowed, so this grid has a new-row placeholder that the edit helpers must
            // handle.
            dvManaged.InitializeForDefault();
            dvManaged.DefaultCellStyle.ApplyStyle(_styleDefault);
            dvManaged.EnableHeadersVisualStyles = false;
            dvManaged.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvManaged.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;

            colManagedIPAddr.DefaultCellStyle.ApplyStyle(_styleEditable);
            colManagedSubunitID.DefaultCellStyle.ApplyStyle(_styleEditable);
            colManagedSubunitType.DefaultCellStyle.ApplyStyle(_styleEditable);

            var fm = new Font(dvManaged.Font.FontFamily, 8);
            colManagedStateConn.DefaultCellStyle.Font = fm;
            colManagedStateGather.DefaultCellStyle.Font = fm;
            colManagedStateSetup.DefaultCellStyle.Font = fm;

            #endregion

            #region DataGridView Unmanaged

            // dvUnmanaged is display only, so it gets the default style and a smaller font for its
            // state columns and no header styling; its column headers are hidden in the designer.
            dvUnmanaged.InitializeForDefault();
            dvUnmanaged.DefaultCellStyle.ApplyStyle(_styleDefault);

            var fu = new Font(dvUnmanaged.Font.FontFamily, 8);
            colUnmanagedStateConn.DefaultCellStyle.Font = fu;
            colUnmanagedStateGather.DefaultCellStyle.Font = fu;
            colUnmanagedStateSetup.DefaultCellStyle.Font = fu;

            #endregion
        }

        /// <summary>
        /// Adds nothing beyond the base load handling.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        /// <summary>
        /// Returns false, without changing anything, when the new list matches the stored one
        /// element by element in the same order. Otherwise it stores a copy so later changes to the
        /// caller's list do not leak in. For example, ["a","b"] after ["b","a"] returns true,
        /// because order counts.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (addressList.SequenceEqual(_lastIPAddress)) return false;

            _lastIPAddress = new List<string>(addressList);
            return true;
        }

        /// <summary>
        /// With no argument it targets _lastIPAddress; the retry path passes only the addresses
        /// that failed, and SetLambda reuses the current combo selections.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            lock (_syncObject)
            {
                // Falls back to the stored list when no subset is given.
                var addrs = ipAddrApply;
                if (addrs == null) addrs = _lastIPAddress;

                #region trivial

                // RunSynchronously executes the block on the calling thread before Apply starts,
                // so the inputs are locked and the spinner shows before any device work begins.
                new Task(() =>
                {
                    cboAssignTypes.Enabled = false;
                    cboUpdateTypes.Enabled = false;
                    usApply.Enabled = false;
                    userLoading.Visible = true;
                    Cursor = Cursors.AppStarting;
                }).RunSynchronously();

                #endregion

                // SetLambda is the per-client action. The callback gets the elapsed time and a
                // result whose Fail list holds the addresses that did not succeed; that callback
                // restores the UI and picks the next step.
                WatchableHandler.From(DaldadexType.A2300)
                    .Apply(addrs,
                        d => SetLambda(d),
                        (ts, result, isChanged) =>
                        {
                            #region trivial

                            // Status text such as "Apply | #3 | 14:05:09 | 812 ms": the counter,
                            // the local time, and the elapsed time with no decimals.
                            usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                            cboAssignTypes.Enabled = true;
                            cboUpdateTypes.Enabled = true;
                            usApply.Enabled = true;
                            usApply.Focus();
                            userLoading.Visible = false;
                            Cursor = Cursors.Default;

                            #endregion

                            #region Retry or Alter

                            // When any address failed, PanelRetryAlter shows the batch result.
                            // Choosing Yes reruns ApplyMany on the failed addresses only; any
                            // other answer falls through to the same read-back as a full success.
                            if (result.Fail.Count > 0)
                            {
                                FormPopupBox form = new FormPopupBox()
                                {
                                    Ctrl = new PanelRetryAlter { BatchResult = result },
                                    StartPosition = FormStartPosition.CenterParent,
                                };

                                if (form.ShowDialog() == DialogResult.Yes)
                                {
                                    // Recursive call with the failed subset; the next completion
                                    // callback may offer a retry again.
                                    ApplyMany(result.Fail);
                                }
                                else
                                {
                                    // Waits one second, then reads state from the full
                                    // _lastIPAddress list, not just the retried subset, and
                                    // rebuilds all three grids.
                                    Thread.Sleep(1000);

                                    WatchableHandler.From(DaldadexType.A2300)
                                        .Refresh<List<ItemA2300SubunitStateInfo>>(_lastIPAddress,
                                            GetLambda,
                                            CancellationToken.None,
                                            (tts, data) =>
                                            {
                                                // The three fills run before AdjustInnerHeight,
                                                // because the height is computed from dvManaged's
                                                // freshly added rows.
                                                FillWapperAssigned(data);
                                                FillWapperManaged(data);
                                                FillWapperUnmanaged(data);
                                                AdjustInnerHeight();
                                            });
                                }
                            }
                            else
                            {
                                // Success path: same one-second pause and full read-back as when
                                // the user declines a retry.
                                Thread.Sleep(1000);

                                WatchableHandler.From(DaldadexType.A2300)
                                    .Refresh<List<ItemA2300SubunitStateInfo>>(_lastIPAddress,
                                        GetLambda,
                                        CancellationToken.None,
                                        (tts, data) =>
                                        {
                                            FillWapperAssigned(data);
                                            FillWapperManaged(data);
                                            FillWapperUnmanaged(data);
                                            AdjustInnerHeight();
                                        });
                            }
                            #endregion
                        });
            }
        }

        /// <summary>
        /// Reads the sub-module state of every stored address with GetLambda and rebuilds all three
        /// grids. The counters are blanked first, so stale numbers are not shown while the read
        /// runs.
        /// </summary>
        public void RefreshMany()
        {
            lock (_syncObject)
            {
                #region trivial

                // Runs inline on the calling thread, so the Refresh button is disabled and the
                // text boxes are cleared before the read starts.
                new Task(() =>
                {
                    usReset.Enabled = false;

                    utbPort1.Text = string.Empty;
                    utbPort2.Text = string.Empty;
                    utbManaged.Text = string.Empty;
                    utbUnmanaged.Text = string.Empty;

                    userLoading.Visible = true;

                }).RunSynchronously();
                #endregion

                WatchableHandler.From(DaldadexType.A2300)
                    .Refresh<List<ItemA2300SubunitStateInfo>>(_lastIPAddress,
                        GetLambda,
                        CancellationToken.None,
                        (ts, data) =>
                        {
                            // Status text follows the same format as Apply with the "Refresh"
                            // prefix, and shares the one counter.
                            usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                            // The fills and the resize run inside AResult.Try, so a failure while
                            // filling does not skip the UI re-enable that follows.
                            AResult.Try(() =>
                            {
                                FillWapperAssigned(data);
                                FillWapperManaged(data);
                                FillWapperUnmanaged(data);

                                AdjustInnerHeight();

                            }, true);

                            #region trivial

                            // Re-enabled whatever happened during the fill, so another refresh can
                            // be started.
                            usReset.Enabled = true;
                            usReset.Focus();
                            userLoading.Visible = false;

                            #endregion
                        });
            }
        }

        public void CompareMany()
        {
        }

        /// <summary>
        /// Sets the splitter so the managed list is exactly tall enough for its title, column
        /// header and rows, capped so the unmanaged panel keeps its minimum size. With scMain 470
        /// high, Panel2MinSize 80 and the default 4-pixel splitter, the cap is 470-80-4-10=376.
        /// Five 30-pixel rows need 19+35+150+10=214, so the split is 214; twelve rows need 424, so
        /// it is capped at 376.
        /// </summary>
        public void AdjustInnerHeight()
        {
            // Skipped after the user drags the splitter, or while the unmanaged panel is
            // collapsed.
            if (!_isMoved && !scMain.Panel2Collapsed)
            {
                var expandHeight = scMain.Height - scMain.Panel2MinSize - scMain.SplitterWidth - 10;
                var managedNormalHeight = userShape6.Height + dvManaged.ColumnHeadersHeight
                                        + dvManaged.Rows.OfType<DataGridViewRow>().Sum(f => f.Height) + 10;

                scMain.SplitterDistance = expandHeight < managedNormalHeight ? expandHeight : managedNormalHeight;
            }
        }

        /// <summary>
        /// Read action for WatchableHandler.Refresh; the client must be an A2300Device, or the cast
        /// throws.
        /// </summary>
        private List<ItemA2300SubunitStateInfo> GetLambda(ModbusTcpClient d, CancellationToken token)
        {
            var client = (A2300Device)d;

            return client.GetListComplexSubunitStateInfo();
        }

        /// <summary>
        /// Write action for one client. It unlocks control and setup, then assigns IDs according to
        /// _lastAssigned, then rewrites the managed list according to _lastUpdate. Every device
        /// step is clear, wait out 500 ms, assign, wait out 1000 ms (3000 ms for list updates).
        /// </summary>
        private void SetLambda(ModbusTcpClient d)
        {
            var stopwatch = new Stopwatch();
            var client = (A2300Device)d;

            // Both unlocks come before any write in either switch.
            client.UnlockControl();
            client.UnlockSetup();

            switch (_lastAssigned)
            {
                #region All

                // Reset lets the device compute the IDs itself after a clear, the same as the four
                // built-in patterns below.
                case SubunitIDAssignMethod.Reset:

                    // Restarting the stopwatch just before the call makes each Sleep a minimum
                    // total that includes the call itself: if ClearSubunitIDs takes 120 ms,
                    // Sleep(500) waits only 380 more.
                    stopwatch.Restart();
                    {
                        client.ClearSubunitIDs();
                        Sleep(500, stopwatch);

                        client.AssignSubunitIDs(_lastAssigned);
                        Sleep(1000, stopwatch);
                    }
                    break;

                case SubunitIDAssignMethod.LeftFirstIncrementBy2:
                case SubunitIDAssignMethod.RightFirstIncrementBy2:
                case SubunitIDAssignMethod.LeftFirstIncrementBy1:
                case SubunitIDAssignMethod.RightFirstIncrementBy1:

                    stopwatch.Restart();
                    {
                        client.ClearSubunitIDs();
                        Sleep(500, stopwatch);

                        client.AssignSubunitIDs(_lastAssigned);
                        Sleep(1000, stopwatch);
                    }
                    break;

                // Nothing is assigned, but the managed-list switch below still runs.
                case SubunitIDAssignMethod.NoOperation:
                    break;

                // Custom patterns are computed here from dvSource rather than by the device.
                case SubunitIDAssignMethod.Custom:
                    switch (_lastAssignedCustom)
                    {
                        case SubunitIDAssignMethodCustom.UserDefine:

                            // Takes the ID cells of the dvSource rows whose IP text equals this
                            // client's address, in grid order; OfType keeps only ushort values and
                            // drops the rest.
                            var full = dvSource.Rows.OfType<DataGridViewRow>()
                                .Where(f => f.Cells[colIPAddr.Index].Value.ToString() == d.IpEndpoint.Address.ToString())
                                .Select(f => f.Cells[colSubunitID.Index].Value).OfType<ushort>().ToList();

                            // When no row matches this client, nothing is cleared or assigned on
                            // it.
                            if (full.Count > 0)
                            {
                                stopwatch.Restart();
                                {
                                    client.ClearSubunitIDs();
                                    Sleep(500, stopwatch);

                                    client.AssignSubunitIDs(full.ToArray());
                                    Sleep(1000, stopwatch);
                                }
                            }

                            break;

                        default:

                            // Seeds for the two ports: an RJ12 A row takes siID1 and a B row takes
                            // siID2, and each seed grows by 2 after use.
                            ushort siID1 = 0, siID2 = 0;

                            switch (_lastAssignedCustom)
                            {
                                case SubunitIDAssignMethodCustom.A3B4:
                                    siID1 = 3;
                                    siID2 = 4;
                                    break;

                                case SubunitIDAssignMethodCustom.A4B3:
                                    siID1 = 4;
                                    siID2 = 3;
                                    break;

                                case SubunitIDAssignMethodCustom.A5B6:
                                    siID1 = 5;
                                    siID2 = 6;
                                    break;

                                case SubunitIDAssignMethodCustom.A6B5:
                                    siID1 = 6;
                                    siID2 = 5;
                                    break;

                                case SubunitIDAssignMethodCustom.Empty:
                                case SubunitIDAssignMethodCustom.UserDefine:
                                default:
                                    // UserDefine is handled by the outer case, so reaching it
                                    // here, or Empty, means the selection is inconsistent, and the
                                    // write stops with an exception.
                                    throw new ApplicationException("Invalid enum value");
                            }

                            // Port values come from the Tag that FillWapperAssigned stored; rows
                            // whose Tag has no port are dropped by OfType.
                            var ports = dvSource.Rows.OfType<DataGridViewRow>()
                                .Where(f => f.Cells[colIPAddr.Index].Value.ToString() == d.IpEndpoint.Address.ToString())
                                .Select(f => f.Cells[colPort.Index].Tag)
                                .OfType<RJ12PortType>().ToList();

                            var gable = new List<ushort>();

                            // With A3B4 and rows in the order A, B, A, B, A, the list becomes 3,
                            // 4, 5, 6, 7; with A4B3 the same rows give 4, 3, 6, 5, 8.
                            foreach (var port in ports)
                            {
                                if (port == RJ12PortType.A)
                                {
                                    gable.Add(siID1);
                                    siID1 += 2;
                                }
                                else if (port == RJ12PortType.B)
                                {
                                    gable.Add(siID2);
                                    siID2 += 2;
                                }
                            }

                            // Nothing is sent if this client had no rows with a known port.
                            if (gable.Count > 0)
                            {
                                stopwatch.Restart();
                                {
                                    client.ClearSubunitIDs();
                                    Sleep(500, stopwatch);

                                    client.AssignSubunitIDs(gable.ToArray());
                                    Sleep(1000, stopwatch);
                                }
                            }

                            break;
                    }
                    break;

                default:
                    throw new ApplicationException("Invalid enum value");

                #endregion
            }

            // Only Available and UserDefine write anything; NoOperation matches no case and leaves
            // the list as it is.
            switch (_lastUpdate)
            {
                #region

                // The device rebuilds its managed list from whatever is connected; the 3000 ms
                // floor covers the call.
                case ManagedSubunitUpdateMethod.Available:
                    stopwatch.Restart();
                    {
                        client.UpdateManagedSubunitsAvailable();
                        Sleep(3000, stopwatch);
                    }
                    break;

                // Builds an ID-to-type map from the dvManaged rows whose IP text equals this
                // client's full address string. Rows that are incomplete or typed wrongly are
                // skipped, not rejected.
                case ManagedSubunitUpdateMethod.UserDefine:

                    var address = d.IpEndpoint.ToAddressString();
                    var dic = new Dictionary<ushort, ManagedSubunitType>();

                    foreach (DataGridViewRow row in dvManaged.Rows)
                    {
                        // The placeholder row for new entries carries no data.
                        if (row.IsNewRow) continue;
                        if (!(row.Cells[colManagedIPAddr.Index].Value is string)) continue;

                        var ipaddr = row.Cells[colManagedIPAddr.Index].Value as string;
                        if (ipaddr != address) continue;

                        if (!(row.Cells[colManagedSubunitID.Index].Value is ushort)) continue;
                        if (!(row.Cells[colManagedSubunitType.Index].Tag is ManagedSubunitType)) continue;

                        var sid = (ushort)row.Cells[colManagedSubunitID.Index].Value;
                        // IDs above 40 are skipped, so the 255 that SetValueSubunitID accepts
                        // never reaches the device.
                        if (sid > 40) continue;

                        // When an ID appears twice, the first row in grid order wins.
                        if (dic.ContainsKey(sid)) continue;

                        var type = (ManagedSubunitType)row.Cells[colManagedSubunitType.Index].Tag;
                        dic.Add(sid, type);
                    }

                    // Sent even when the map is empty, for example when no row names this client.
                    stopwatch.Restart();
                    {
                        client.UpdateManagedSubunits(dic);
                        Sleep(3000, stopwatch);
                    }
                    break;

                    #endregion
            }
        }

        /// <summary>
        /// Sleeps for whatever part of total has not yet elapsed since the stopwatch last started,
        /// then restarts it for the next step. It does nothing if the stopwatch is null or stopped,
        /// and does not sleep if the call already took longer than total.
        /// </summary>
        static void Sleep(int total, Stopwatch sw)
        {
            if (sw == null) return;
            if (!sw.IsRunning) return;
            sw.Stop();

            int remain = total - (int)sw.ElapsedMilliseconds;
            if (remain > 0) Thread.Sleep(remain);
            sw.Restart();
        }

        /// <summary>
        /// Accepts the text only if it parses as a ushort below 40 or equal to 255, and then stores
        /// it in both Value and Tag. Anything else restores Value from Tag, the last accepted
        /// value. "12" is stored, "40" and "abc" revert.
        /// </summary>
        static void SetValueSubunitID(DataGridViewCell cell, string text)
        {
            bool success;
            ushort value;

            success = ushort.TryParse(text, out value);

            if (success && (0 <= value && value < 40 || value == 255))
            {
                // On the placeholder row a real row is added first; the added row takes that
                // index, so re-reading the cell at the same indices gets the committed row.
                if (cell.OwningRow.IsNewRow)
                {
                    var dgv = cell.DataGridView;
                    var rIndex = cell.RowIndex;
                    var cIndex = cell.ColumnIndex;

                    dgv.Rows.Add();
                    cell = dgv[cIndex, rIndex];
                }

                cell.Value = value;
                cell.Tag = value;
            }
            else
            {
                cell.Value = cell.Tag;
            }
        }

        /// <summary>
        /// Maps the text to a module type through DictionarySubunitType. If it resolves, every
        /// given cell gets the display text and the type in Tag; if not, each cell's Value is
        /// restored from its Tag.
        /// </summary>
        static void SetValueSubunitType(IEnumerable<DataGridViewCell> cells, string text)
        {
            var mType = DictionarySubunitType.GetSubunitType(text);

            if (mType.HasValue)
            {
                // A single cell may sit on the placeholder row and is then turned into a real row
                // first; in the multi-cell branch placeholder cells are skipped.
                if (cells.Count() == 1)
                {
                    var cell = cells.FirstOrDefault();

                    if (cell.OwningRow.IsNewRow)
                    {
                        var dgv = cell.DataGridView;
                        var rIndex = cell.RowIndex;
                        var cIndex = cell.ColumnIndex;

                        dgv.Rows.Add();
                        cell = dgv[cIndex, rIndex];
                    }

                    cell.Value = mType.Value.ToDisplayString();
                    cell.Tag = mType.Value;
                }
                else
                {
                    foreach (DataGridViewCell row in cells)
                    {
                        if (row.OwningRow.IsNewRow) continue;

                        row.Value = mType.Value.ToDisplayString();
                        row.Tag = mType.Value;
                    }
                }
            }
            else
            {
                foreach (DataGridViewCell row in cells)
                {
                    if (row.OwningRow.IsNewRow) continue;
                    row.Value = row.Tag;
                }
            }
        }

        #region Lambda : Get Data

        /// <summary>
        /// Rebuilds dvSource from scratch with one row per connected sub-module, keeping the scroll
        /// position as close as the new row count allows.
        /// </summary>
        private void FillWapperAssigned(List<Wrapper<List<ItemA2300SubunitStateInfo>>> data)
        {
            #region trivial

            var saveRowIndex = dvSource.FirstDisplayedScrollingRowIndex;
            dvSource.Rows.Clear();

            // The port counts include modules that are not connected, because they are taken
            // before the IsConnected filter below.
            var ports = data.Where(f => f.Data != null).SelectMany(f => f.Data)
                .Where(f => f.Port.HasValue)
                .Select(f => f.Port.Value)
                .ToList();

            utbPort1.Text = string.Format("{0}", ports.Count(f => f == RJ12PortType.A));
            utbPort2.Text = string.Format("{0}", ports.Count(f => f == RJ12PortType.B));

            #endregion

            // Devices are listed in comparer order, and a device with no data adds no rows.
            foreach (var d in data.OrderBy(f => f.IPAddress, _comparer))
            {
                var ipaddr = d.IPAddress;

                if (d.Data == null) continue;

                foreach (var info in d.Data)
                {
                    if (info.IsConnected == false) continue;

                    var productType = SubunitTypeTranslater.GetProductType(info.UnitType);
                    var dgvr = new DataGridViewRow();
                    dgvr.CreateCells(dvSource);
                    // Argument order must match the column order: IP, port, ID, type, connect,
                    // gathering, setup.
                    dgvr.SetValues(ipaddr
                        , info.Port?.ToDisplayString()
                        , info.UnitID
                        , productType.ToDisplayString()
                        , info.Connection.ToDisplayString()
                        , info.DataGathering.ToDisplayString()
                        , info.SetupChanged.ToDisplayString());

                    dgvr.Height = 30;
                    // The ID Tag holds the device's current ID, so an invalid edit reverts to it.
                    dgvr.Cells[colSubunitID.Index].Tag = info.UnitID;
                    dgvr.Resizable = DataGridViewTriState.False;
                    dvSource.Rows.Add(dgvr);

                    // SetLambda reads the port from this Tag, not from the display text, when it
                    // computes custom patterns.
                    dgvr.Cells[colPort.Index].Tag = info.Port;
                }
            }

            // Clamps the saved index into the new range: an empty grid reports -1, which becomes
            // 0; an index of 8 with only 5 rows becomes 4.
            if (dvSource.RowCount > 0)
            {
                if (saveRowIndex < 0) saveRowIndex = 0;
                else if (saveRowIndex > dvSource.RowCount - 1) saveRowIndex = dvSource.RowCount - 1;

                dvSource.ClearSelection();
                dvSource.FirstDisplayedScrollingRowIndex = saveRowIndex;
            }
        }

        /// <summary>
        /// Rebuilds dvManaged. The counter counts IsManaged true only, while the loop skips only
        /// false, so a module with unknown state is listed here but not counted.
        /// </summary>
        private void FillWapperManaged(List<Wrapper<List<ItemA2300SubunitStateInfo>>> data)
        {
            #region trivial

            var saveRowIndex = dvManaged.FirstDisplayedScrollingRowIndex;
            dvManaged.Rows.Clear();

            utbManaged.Text = string.Format("{0}", data.Where(f => f.Data != null).SelectMany(f => f.Data).Count(f => f.IsManaged.GetValueOrDefault()));

            #endregion

            foreach (var d in data.OrderBy(f => f.IPAddress, _comparer))
            {
                var ipaddr = d.IPAddress;

                if (d.Data == null) continue;

                foreach (var info in d.Data)
                {
                    if (info.IsManaged == false) continue;

                    // A pending altered type is shown in preference to the reported one.
                    var productType = SubunitTypeTranslater.GetProductType(info.UnitTypeAltered ?? info.UnitType);
                    var dgvr = new DataGridViewRow();
                    dgvr.CreateCells(dvManaged);
                    dgvr.SetValues(ipaddr
                        , info.UnitID
                        , productType.ToDisplayString()
                        , info.Connection.ToDisplayString()
                        , info.DataGathering.ToDisplayString()
                        , info.SetupChanged.ToDisplayString());

                    dgvr.Height = 30;
                    // The ID and Type Tags seed the values that edits revert to and that SetLambda
                    // sends for UserDefine.
                    dgvr.Cells[colManagedSubunitID.Index].Tag = info.UnitID;
                    dgvr.Cells[colManagedSubunitType.Index].Tag = productType;
                    dgvr.Resizable = DataGridViewTriState.False;
                    dvManaged.Rows.Add(dgvr);
                }
            }

            if (dvManaged.RowCount > 0)
            {
                if (saveRowIndex < 0) saveRowIndex = 0;
                else if (saveRowIndex > dvManaged.RowCount - 1) saveRowIndex = dvManaged.RowCount - 1;

                dvManaged.ClearSelection();
                dvManaged.FirstDisplayedScrollingRowIndex = saveRowIndex;
            }
        }

        /// <summary>
        /// Rebuilds dvUnmanaged with rows whose IsManaged is not true, so a module with unknown
        /// state is listed here too, though the counter counts only false.
        /// </summary>
        private void FillWapperUnmanaged(List<Wrapper<List<ItemA2300SubunitStateInfo>>> data)
        {
            #region trivial

            var saveRowIndex = dvUnmanaged.FirstDisplayedScrollingRowIndex;
            dvUnmanaged.Rows.Clear();

            utbUnmanaged.Text = string.Format("{0}", data.Where(f => f.Data != null).SelectMany(f => f.Data)
                .Count(f => f.IsManaged == false));

            #endregion

            foreach (var d in data.OrderBy(f => f.IPAddress, _comparer))
            {
                var ipaddr = d.IPAddress;

                if (d.Data == null) continue;

                foreach (var info in d.Data)
                {
                    if (info.IsManaged == true) continue;

                    var productType = SubunitTypeTranslater.GetProductType(info.UnitType);
                    var dgvr = new DataGridViewRow();
                    dgvr.CreateCells(dvUnmanaged);
                    dgvr.SetValues(ipaddr
                        , info.UnitID
                        , productType.ToDisplayString()
                        , info.Connection.ToDisplayString()
                        , info.DataGathering.ToDisplayString()
                        , info.SetupChanged.ToDisplayString());

                    // Rows here get no Tags because this grid is never edited or written back.
                    dgvr.Height = 27;
                    dgvr.Resizable = DataGridViewTriState.False;
                    dvUnmanaged.Rows.Add(dgvr);
                }
            }

            if (dvUnmanaged.RowCount > 0)
            {
                if (saveRowIndex < 0) saveRowIndex = 0;
                else if (saveRowIndex > dvUnmanaged.RowCount - 1) saveRowIndex = dvUnmanaged.RowCount - 1;

                dvUnmanaged.ClearSelection();
                dvUnmanaged.FirstDisplayedScrollingRowIndex = saveRowIndex;
            }
        }

        #endregion

        #region Eventss

        /// <summary>
        /// The Refresh button re-reads every stored address.
        /// </summary>
        private void UsReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void UsApply_Click(object sender, EventArgs e)
        {
            // Does nothing when the assign method's underlying value is zero and no list update is
            // chosen. After that the user must confirm a warning and pass the password check
            // before anything is written.
            if ((ushort)_lastAssigned == 0 && _lastUpdate == ManagedSubunitUpdateMethod.NoOperation) return;

            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;

            ApplyMany();
        }

        /// <summary>
        /// Removes the control only when its parent is a Panel. Removing and disposing happen under
        /// the shared lock.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            var p = this.Parent as Panel;
            if (p == null) return;

            lock (_syncObject)
            {
                p.Controls.Remove(this);
                Dispose();
            }
        }

        private void CboAssignTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The two as-casts split the boxed value. A built-in method gives that method and a
            // custom value of Empty, while a custom item gives Custom plus that item. Picking
            // A5B6, for example, gives Custom and A5B6.
            _lastAssigned = (cboAssignTypes.SelectedValue as SubunitIDAssignMethod?).GetValueOrDefault(SubunitIDAssignMethod.Custom);
            _lastAssignedCustom = (cboAssignTypes.SelectedValue as SubunitIDAssignMethodCustom?).GetValueOrDefault();

            // Apply stays enabled while either selection has a non-zero underlying value.
            usApply.Enabled = ((ushort)_lastAssigned != 0 || (int)_lastUpdate != 0);
        }

        private void CboUpdateTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An item of an unexpected type would map to NoOperation, the zero default.
            _lastUpdate = (cboUpdateTypes.SelectedValue as ManagedSubunitUpdateMethod?).GetValueOrDefault();

            usApply.Enabled = ((ushort)_lastAssigned != 0 || (int)_lastUpdate != 0);
        }

        /// <summary>
        /// Collapsing the lower panel hides the unmanaged list, and AdjustInnerHeight stops
        /// resizing while it is collapsed.
        /// </summary>
        private void CbShowHide_CheckedChanged(object sender, EventArgs e)
        {
            scMain.Panel2Collapsed = cbShowHide.Checked;
        }

        #endregion

        #region Source DataGridView

        /// <summary>
        /// Uses the same 0–39 or 255 rule as SetValueSubunitID. It needs no placeholder handling
        /// because dvSource does not allow adding rows.
        /// </summary>
        private void DvSource_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            var dgv = sender as DataGridView;
            if (dgv == null) return;

            var cell = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex];

            if (e.ColumnIndex == colSubunitID.Index)
            {
                ushort value = 0;
                string text = (cell.Value == null ? string.Empty : cell.Value.ToString());

                if (ushort.TryParse(text, out value) && (0 <= value && value < 40 || value == 255))
                {
                    cell.Value = value;
                    cell.Tag = value;
                }
                else
                {
                    cell.Value = cell.Tag;
                }
            }
        }

        /// <summary>
        /// A right click on a non-editing ID cell selects only that cell and opens the ID popup
        /// over it. Subtracting the click's cell offset from the screen mouse position gives the
        /// cell's top-left corner.
        /// </summary>
        private void DvSource_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (!(e.Button == MouseButtons.Right)) return;

            if (!(e.ColumnIndex == colSubunitID.Index)) return;
            if (e.RowIndex < 0) return;

            var cellcell = dvSource[e.ColumnIndex, e.RowIndex];
            if (cellcell.IsInEditMode) return;

            dvSource.ClearSelection();
            dvSource.CurrentCell = cellcell;
            cellcell.Selected = true;

            var value = cellcell.Value;
            if (value == null) value = string.Empty;

            _menuIDAssigned.InnerControl.Source = cellcell;
            _menuIDAssigned.InnerControl.TextSelected = value.ToString();

            var posi = new Rectangle(Control.MousePosition.X - e.X,
                Control.MousePosition.Y - e.Y,
                colSubunitID.Width, cellcell.OwningRow.Height);

            _menuIDAssigned.Show(posi);
        }

        /// <summary>
        /// Replaces the editing text box's own context menu with cmsEmpty.
        /// </summary>
        private void DvSource_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.ContextMenuStrip = cmsEmpty;
        }

        /// <summary>
        /// Header cells get the background, then the custom header drawing, then the text and
        /// borders on top. Body cells paint normally, and the ID column adds a combo marker except
        /// on the placeholder row.
        /// </summary>
        private void DvSource_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dgv = sender as DataGridView;
            if (dgv == null) return;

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

                var ease = new[] { colSubunitID.Index, };

                if (!(ease.Contains(e.ColumnIndex))) return;

                var cell = dgv[e.ColumnIndex, e.RowIndex];
                if (cell.OwningRow.IsNewRow) return;

                ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
            }
        }

        /// <summary>
        /// Any value change, typed, picked or reverted, marks the cell with the changed style.
        /// </summary>
        private void DvSource_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;

            var dgv = sender as DataGridView;
            if (dgv == null) return;

            var cell = dgv[e.ColumnIndex, e.RowIndex];
            cell.Style.ApplyStyle(_styleChanged);
        }

        #endregion

        #region Managed List

        /// <summary>
        /// Sends ID edits to SetValueSubunitID and type edits to SetValueSubunitType; IP edits are
        /// kept as typed.
        /// </summary>
        private void DvManaged_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            var dgv = sender as DataGridView;
            if (dgv == null) return;

            var cell = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex];

            if (e.ColumnIndex == colManagedSubunitID.Index)
            {
                var text = (cell.Value == null ? string.Empty : cell.Value.ToString());
                SetValueSubunitID(cell, text);
            }
            else if (e.ColumnIndex == colManagedSubunitType.Index)
            {
                var text = (cell.Value == null ? string.Empty : cell.Value.ToString());
                SetValueSubunitType(new[] { cell }, text);
            }
        }

        /// <summary>
        /// In the ID column only a right click opens a popup. In the Type column any click does: if
        /// the clicked cell is already selected, the selection is narrowed to its Type cells,
        /// otherwise only the clicked cell is selected. The popup then targets every selected cell.
        /// </summary>
        private void DvManaged_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) return;

            var cell = dvManaged[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode) return;

            if (e.ColumnIndex == colManagedSubunitID.Index)
            {
                if (!(e.Button == MouseButtons.Right)) return;

                dvManaged.ClearSelection();
                dvManaged.CurrentCell = cell;
                cell.Selected = true;

                var value = cell.Value;
                if (value == null) value = string.Empty;

                _menuIDUpdate.InnerControl.Source = cell;
                _menuIDUpdate.InnerControl.TextSelected = value.ToString();

                var posi = new Rectangle(Control.MousePosition.X - e.X,
                    Control.MousePosition.Y - e.Y,
                    colManagedSubunitID.Width, cell.OwningRow.Height);

                _menuIDUpdate.Show(posi);
            }
            else if (e.ColumnIndex == colManagedSubunitType.Index)
            {
                var isIncludingCell = dvManaged.SelectedCells.Contains(cell);

                if (!isIncludingCell)
                {
                    dvManaged.ClearSelection();
                    dvManaged.CurrentCell = cell;
                    cell.Selected = true;
                }
                else
                {
                    var collection = dvManaged.SelectedCells;
                    dvManaged.ClearSelection();
                    foreach (DataGridViewCell cells in collection) cells.Selected = (cells.ColumnIndex == colManagedSubunitType.Index);
                }

                var value = cell.Value;
                if (value == null) value = string.Empty;

                // The popup's Source is the current selection, which MenuType_Closing then passes
                // to SetValueSubunitType.
                _menuTypeUpdate.InnerControl.Source = dvManaged.SelectedCells.OfType<DataGridViewCell>();
                _menuTypeUpdate.InnerControl.TextSelected = value.ToString();

                var posi = new Rectangle(Control.MousePosition.X - e.X,
                    Control.MousePosition.Y - e.Y,
                    colManagedSubunitType.Width, cell.OwningRow.Height);

                _menuTypeUpdate.Show(posi);
            }
        }

        /// <summary>
        /// The same substitution as in dvSource, so a right click while editing raises
        /// CmsEmpty_Opening.
        /// </summary>
        private void DvManaged_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.ContextMenuStrip = cmsEmpty;
        }

        /// <summary>
        /// Delete removes the rows of all selected cells, skipping the placeholder. The Contains
        /// check covers a row that was already removed through another of its selected cells.
        /// </summary>
        private void DvManaged_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                var rows = dvManaged.SelectedCells.OfType<DataGridViewCell>()
                    .Select(f => f.OwningRow);

                foreach (var row in rows)
                {
                    if (row.IsNewRow) continue;
                    if (dvManaged.Rows.Contains(row)) dvManaged.Rows.Remove(row);
                }
            }
        }

        /// <summary>
        /// Same header handling as dvSource; in the body, both the ID and Type columns get the
        /// combo marker.
        /// </summary>
        private void DvManaged_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dgv = sender as DataGridView;
            if (dgv == null) return;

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

                e.Paint(e.ClipBounds, e.PaintParts);
                e.Handled = true;

                var ease2 = new[] { colManagedSubunitID.Index, colManagedSubunitType.Index };

                if (!(ease2.Contains(e.ColumnIndex))) return;

                var cell = dgv[e.ColumnIndex, e.RowIndex];
                if (cell.OwningRow.IsNewRow) return;

                ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
            }
        }

        /// <summary>
        /// Marks changed cells in dvManaged the same way as in dvSource.
        /// </summary>
        private void DvManaged_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;

            var dgv = sender as DataGridView;
            if (dgv == null) return;

            var cell = dgv[e.ColumnIndex, e.RowIndex];
            cell.Style.ApplyStyle(_styleChanged);
        }

        /// <summary>
        /// Commits any open edit so the popup starts from the committed value. It then opens the ID
        /// or Type popup just right of the current cell, using a hit test at the mouse. The type
        /// popup here targets only the current cell.
        /// </summary>
        private void CmsEmpty_Opening(object sender, CancelEventArgs e)
        {
            dvManaged.EndEdit();

            var ce = dvManaged.CurrentCell;
            if (ce == null) return;

            var ro = dvManaged.CurrentCell.OwningRow;
            if (ro.IsNewRow) return;

            var value = ce.Value;
            if (value == null) value = string.Empty;

            var clientP = dvManaged.PointToClient(Control.MousePosition);
            var hit = dvManaged.HitTest(clientP.X, clientP.Y);
            var column = dvManaged.CurrentCell.OwningColumn;

            if (column.Index == colManagedSubunitID.Index)
            {
                _menuIDUpdate.InnerControl.Source = ce;
                _menuIDUpdate.InnerControl.TextSelected = value.ToString();
                _menuIDUpdate.Show(dvManaged, (hit.ColumnX - 1) + colManagedSubunitID.Width, hit.RowY - 1);
            }
            else if (column.Index == colManagedSubunitType.Index)
            {
                _menuTypeUpdate.InnerControl.Source = new[] { ce };
                _menuTypeUpdate.InnerControl.TextSelected = value.ToString();
                _menuTypeUpdate.Show(dvManaged, (hit.ColumnX - 1) + colManagedSubunitType.Width, hit.RowY - 1);
            }
        }

        #endregion

        #region SplitContainer

        /// <summary>
        /// Any drag, even one that ends where it started, turns off automatic splitter sizing.
        /// </summary>
        private void ScMain_SplitterMoving(object sender, SplitterCancelEventArgs e)
        {
            if (!_isMoved) _isMoved = true;
        }

        #endregion

        #region Extensions

        /// <summary>
        /// The combos are owner-drawn, so the text colour is switched by hand to show the disabled
        /// state.
        /// </summary>
        private void CboAssignTypes_EnabledChanged(object sender, EventArgs e)
        {
            cboAssignTypes.ForeColor = (cboAssignTypes.Enabled ? SystemColors.WindowText : SystemColors.GrayText);
        }

        private void CboUpdateTypes_EnabledChanged(object sender, EventArgs e)
        {
            cboUpdateTypes.ForeColor = (cboUpdateTypes.Enabled ? SystemColors.WindowText : SystemColors.GrayText);
        }

        /// <summary>
        /// Menu2 Closing
        /// </summary>
        private void Menu_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // Runs on every close, not only on item clicks, so dismissing the popup also rewrites
            // the cell from TextSelected, which was seeded with the cell's own value. Parsing,
            // range check and placeholder handling follow SetValueSubunitID.
            var cellI = _menuIDAssigned.InnerControl.Source as DataGridViewCell;
            if (cellI == null) return;

            var text = _menuIDAssigned.InnerControl.TextSelected;

            bool success;
            ushort value;

            success = ushort.TryParse(text, out value);

            if (success && (0 <= value && value < 40 || value == 255))
            {
                if (cellI.OwningRow.IsNewRow)
                {
                    var dgv = cellI.DataGridView;
                    var rIndex = cellI.RowIndex;
                    var cIndex = cellI.ColumnIndex;

                    dgv.Rows.Add();
                    cellI = dgv[cIndex, rIndex];
                }

                cellI.Value = value;
                cellI.Tag = value;
            }
            else
            {
                cellI.Value = cellI.Tag;
            }
        }

        /// <summary>
        /// Menu Closing
        /// </summary>
        private void MenuID_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // Changes the cell only when a popup item was clicked; any other close leaves it
            // untouched.
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var cell = _menuIDUpdate.InnerControl.Source as DataGridViewCell;
            if (cell == null) return;

            var text = _menuIDUpdate.InnerControl.TextSelected;
            SetValueSubunitID(cell, text);
        }

        /// <summary>
        /// Menu Closing
        /// </summary>
        private void MenuType_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // Like MenuID_Closing, it applies only on an item click, to the one cell or the
            // selected cells stored as Source.
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var cells = _menuTypeUpdate.InnerControl.Source as IEnumerable<DataGridViewCell>;
            if (cells == null) return;
            if (cells.Count() < 0) return;

            var text = _menuTypeUpdate.InnerControl.TextSelected;
            SetValueSubunitType(cells, text);
        }

        #endregion

        #region Enums

        /// <summary>
        /// NoOperation is 0, which the Apply enabling checks rely on through (int)_lastUpdate != 0.
        /// </summary>
        private enum ManagedSubunitUpdateMethod : int
        {
            NoOperation = 0,
            UserDefine = 1,
            Available = 2,
        }

        /// <summary>
        /// Empty is 0, so it is what _lastAssignedCustom falls back to when a built-in method is
        /// chosen.
        /// </summary>
        private enum SubunitIDAssignMethodCustom : int
        {
            Empty = 0,
            A3B4 = 1,
            A4B3 = 2,
            A5B6 = 3,
            A6B5 = 4,
            UserDefine = 5,
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Owns cmsEmpty, so disposing it in Dispose releases that menu too.
        /// </summary>
        private IContainer components = null;

        private UserShape userShape1;
        private ComboBox cboAssignTypes;
        private Panel panel1;
        private DataGridView dvSource;
        private ContextMenuStrip cmsEmpty;
        private UserTextBox utbPort2;
        private UserShape userShape5;
        private UserTextBox utbManaged;
        private CheckBox cbShowHide;
        private SplitContainer scMain;
        private Panel panel5;
        private DataGridView dvManaged;
        private UserShape userShape6;
        private Panel panel3;
        private DataGridView dvUnmanaged;
        private UserShape userShape7;
        private ComboBox cboUpdateTypes;
        private Panel panel2;
        private UserShape userShape8;
        private UserShape userShape2;
        private UserTextBox utbPort1;
        private UserShape userShape4;
        private UserTextBox utbUnmanaged;
        private UserSideDock usLeft;
        private UserButtonExit ubClose;
        private UserSideDock usRight;
        private UserPanelTrail pBottom;
        private UserLabelUnderline usBottom;
        private UserButtonTrail usApply;
        private UserButtonTrail usReset;
        private UserLoading userLoading;
        private UserMenuTitle usTop;
        private DataGridViewTextBoxColumn colIPAddr;
        private DataGridViewTextBoxColumn colPort;
        private DataGridViewTextBoxColumn colSubunitID;
        private DataGridViewTextBoxColumn colSubunitType;
        private DataGridViewTextBoxColumn colStateConn;
        private DataGridViewTextBoxColumn colStateGather;
        private DataGridViewTextBoxColumn colStateSetup;
        private DataGridViewTextBoxColumn colManagedIPAddr;
        private DataGridViewTextBoxColumn colManagedSubunitID;
        private DataGridViewTextBoxColumn colManagedSubunitType;
        private DataGridViewTextBoxColumn colManagedStateConn;
        private DataGridViewTextBoxColumn colManagedStateGather;
        private DataGridViewTextBoxColumn colManagedStateSetup;
        private DataGridViewTextBoxColumn colUnmanagedIPAddr;
        private DataGridViewTextBoxColumn colUnmanagedSubunitID;
        private DataGridViewTextBoxColumn colUnmanagedSubunitType;
        private DataGridViewTextBoxColumn colUnmanagedStateConn;
        private DataGridViewTextBoxColumn colUnmanagedStateGather;
        private DataGridViewTextBoxColumn colUnmanagedStateSetup;
        private UserLabelUnderline userLabel5;
        private UserLabelUnderline userLabel1;

        /// <summary>
        /// Disposes the component container before the base control's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out every child control and wires the grid, combo, button and splitter
        /// handlers. dvManaged keeps user row adding, and utbManaged shows "40" until the first
        /// refresh clears it.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            cboAssignTypes = new ComboBox();
            panel1 = new Panel();
            dvSource = new DataGridView();
            colIPAddr = new DataGridViewTextBoxColumn();
            colPort = new DataGridViewTextBoxColumn();
            colSubunitID = new DataGridViewTextBoxColumn();
            colSubunitType = new DataGridViewTextBoxColumn();
            colStateConn = new DataGridViewTextBoxColumn();
            colStateGather = new DataGridViewTextBoxColumn();
            colStateSetup = new DataGridViewTextBoxColumn();
            cmsEmpty = new ContextMenuStrip(components);
            cbShowHide = new CheckBox();
            scMain = new SplitContainer();
            panel5 = new Panel();
            dvManaged = new DataGridView();
            colManagedIPAddr = new DataGridViewTextBoxColumn();
            colManagedSubunitID = new DataGridViewTextBoxColumn();
            colManagedSubunitType = new DataGridViewTextBoxColumn();
            colManagedStateConn = new DataGridViewTextBoxColumn();
            colManagedStateGather = new DataGridViewTextBoxColumn();
            colManagedStateSetup = new DataGridViewTextBoxColumn();
            userShape6 = new UserShape();
            panel3 = new Panel();
            dvUnmanaged = new DataGridView();
            colUnmanagedIPAddr = new DataGridViewTextBoxColumn();
            colUnmanagedSubunitID = new DataGridViewTextBoxColumn();
            colUnmanagedSubunitType = new DataGridViewTextBoxColumn();
            colUnmanagedStateConn = new DataGridViewTextBoxColumn();
            colUnmanagedStateGather = new DataGridViewTextBoxColumn();
            colUnmanagedStateSetup = new DataGridViewTextBoxColumn();
            userShape7 = new UserShape();
            cboUpdateTypes = new ComboBox();
            panel2 = new Panel();
            userShape8 = new UserShape();
            userShape4 = new UserShape();
            userShape5 = new UserShape();
            utbUnmanaged = new UserTextBox();
            utbManaged = new UserTextBox();
            utbPort2 = new UserTextBox();
            utbPort1 = new UserTextBox();
            userShape2 = new UserShape();
            userShape1 = new UserShape();
            usLeft = new UserSideDock();
            ubClose = new UserButtonExit();
            usRight = new UserSideDock();
            pBottom = new UserPanelTrail();
            usBottom = new UserLabelUnderline();
            usApply = new UserButtonTrail();
            usReset = new UserButtonTrail();
            userLoading = new UserLoading();
            usTop = new UserMenuTitle();
            userLabel5 = new UserLabelUnderline();
            userLabel1 = new UserLabelUnderline();
            panel1.SuspendLayout();
            ((ISupportInitialize)dvSource).BeginInit();
            ((ISupportInitialize)scMain).BeginInit();
            scMain.Panel1.SuspendLayout();
            scMain.Panel2.SuspendLayout();
            scMain.SuspendLayout();
            panel5.SuspendLayout();
            ((ISupportInitialize)dvManaged).BeginInit();
            panel3.SuspendLayout();
            ((ISupportInitialize)dvUnmanaged).BeginInit();
            panel2.SuspendLayout();
            pBottom.SuspendLayout();
            SuspendLayout();
            // 
            // cboAssignTypes
            // 
            cboAssignTypes.DrawMode = DrawMode.OwnerDrawFixed;
            cboAssignTypes.DropDownStyle = ComboBoxStyle.DropDownList;
            cboAssignTypes.FlatStyle = FlatStyle.System;
            cboAssignTypes.FormattingEnabled = true;
            cboAssignTypes.ItemHeight = 17;
            cboAssignTypes.Location = new Point(232, 43);
            cboAssignTypes.Margin = new Padding(3, 1, 3, 1);
            cboAssignTypes.Name = "cboAssignTypes";
            cboAssignTypes.Size = new Size(275, 23);
            cboAssignTypes.TabIndex = 9;
            cboAssignTypes.SelectedIndexChanged += CboAssignTypes_SelectedIndexChanged;
            cboAssignTypes.EnabledChanged += CboAssignTypes_EnabledChanged;
            // 
            // panel1
            // 
            panel1.BackColor = SystemColors.AppWorkspace;
            panel1.Controls.Add(dvSource);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(0, 19);
            panel1.Margin = new Padding(3, 1, 3, 1);
            panel1.Name = "panel1";
            panel1.Padding = new Padding(1);
            panel1.Size = new Size(509, 451);
            panel1.TabIndex = 0;
            // 
            // dvSource
            // 
            dvSource.AllowUserToAddRows = false;
            dvSource.AllowUserToDeleteRows = false;
            dvSource.BackgroundColor = SystemColors.Window;
            dvSource.BorderStyle = BorderStyle.None;
            dvSource.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dvSource.ColumnHeadersHeight = 35;
            dvSource.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dvSource.Columns.AddRange(new DataGridViewColumn[] { colIPAddr, colPort, colSubunitID, colSubunitType, colStateConn, colStateGather, colStateSetup });
            dvSource.Dock = DockStyle.Fill;
            dvSource.Location = new Point(1, 1);
            dvSource.Name = "dvSource";
            dvSource.RowHeadersVisible = false;
            dvSource.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dvSource.RowTemplate.Height = 25;
            dvSource.RowTemplate.Resizable = DataGridViewTriState.False;
            dvSource.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dvSource.Size = new Size(507, 449);
            dvSource.TabIndex = 0;
            dvSource.TabStop = false;
            dvSource.CellEndEdit += DvSource_CellEndEdit;
            dvSource.CellMouseClick += DvSource_CellMouseClick;
            dvSource.CellPainting += DvSource_CellPainting;
            dvSource.CellValueChanged += DvSource_CellValueChanged;
            dvSource.EditingControlShowing += DvSource_EditingControlShowing;
            // 
            // colIPAddr
            // 
            colIPAddr.HeaderText = "IP address";
            colIPAddr.Name = "colIPAddr";
            colIPAddr.ReadOnly = true;
            colIPAddr.Resizable = DataGridViewTriState.False;
            colIPAddr.SortMode = DataGridViewColumnSortMode.NotSortable;
            colIPAddr.Width = 105;
            // 
            // colPort
            // 
            colPort.HeaderText = "RJ12 Port";
            colPort.Name = "colPort";
            colPort.ReadOnly = true;
            colPort.Resizable = DataGridViewTriState.False;
            colPort.SortMode = DataGridViewColumnSortMode.NotSortable;
            colPort.Width = 50;
            // 
            // colSubunitID
            // 
            colSubunitID.HeaderText = "ID";
            colSubunitID.Name = "colSubunitID";
            colSubunitID.Resizable = DataGridViewTriState.False;
            colSubunitID.SortMode = DataGridViewColumnSortMode.NotSortable;
            colSubunitID.Width = 35;
            // 
            // colSubunitType
            // 
            colSubunitType.HeaderText = "Type";
            colSubunitType.Name = "colSubunitType";
            colSubunitType.ReadOnly = true;
            colSubunitType.Resizable = DataGridViewTriState.False;
            colSubunitType.SortMode = DataGridViewColumnSortMode.NotSortable;
            colSubunitType.Width = 60;
            // 
            // colStateConn
            // 
            colStateConn.HeaderText = "Connect State";
            colStateConn.Name = "colStateConn";
            colStateConn.ReadOnly = true;
            colStateConn.Resizable = DataGridViewTriState.False;
            colStateConn.SortMode = DataGridViewColumnSortMode.NotSortable;
            colStateConn.Width = 80;
            // 
            // colStateGather
            // 
            colStateGather.HeaderText = "Gathering State";
            colStateGather.Name = "colStateGather";
            colStateGather.ReadOnly = true;
            colStateGather.Resizable = DataGridViewTriState.False;
            colStateGather.SortMode = DataGridViewColumnSortMode.NotSortable;
            colStateGather.Width = 80;
            // 
            // colStateSetup
            // 
            colStateSetup.HeaderText = "Setup State";
            colStateSetup.Name = "colStateSetup";
            colStateSetup.ReadOnly = true;
            colStateSetup.Resizable = DataGridViewTriState.False;
            colStateSetup.SortMode = DataGridViewColumnSortMode.NotSortable;
            colStateSetup.Width = 80;
            // 
            // cmsEmpty
            // 
            cmsEmpty.Name = "cmsEmpty";
            cmsEmpty.Size = new Size(61, 4);
            cmsEmpty.Opening += CmsEmpty_Opening;
            // 
            // cbShowHide
            // 
            cbShowHide.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            cbShowHide.Font = new Font("Segoe UI", 8f);
            cbShowHide.ForeColor = Color.White;
            cbShowHide.Location = new Point(529, 7);
            cbShowHide.Margin = new Padding(3, 5, 3, 3);
            cbShowHide.Name = "cbShowHide";
            cbShowHide.Size = new Size(223, 22);
            cbShowHide.TabIndex = 0;
            cbShowHide.Text = "Hide Unmanaged Module List";
            cbShowHide.UseVisualStyleBackColor = true;
            cbShowHide.CheckedChanged += CbShowHide_CheckedChanged;
            // 
            // scMain
            // 
            scMain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            scMain.FixedPanel = FixedPanel.Panel1;
            scMain.Location = new Point(529, 72);
            scMain.Name = "scMain";
            scMain.Orientation = Orientation.Horizontal;
            scMain.Panel1.Controls.Add(panel5);
            scMain.Panel1.Controls.Add(userShape6);
            scMain.Panel1MinSize = 80;
            scMain.Panel2.Controls.Add(panel3);
            scMain.Panel2.Controls.Add(userShape7);
            scMain.Panel2MinSize = 80;
            scMain.Size = new Size(464, 470);
            scMain.SplitterDistance = 340;
            scMain.TabIndex = 17;
            // 
            // panel5
            // 
            panel5.BackColor = SystemColors.ActiveBorder;
            panel5.Controls.Add(dvManaged);
            panel5.Dock = DockStyle.Fill;
            panel5.Location = new Point(0, 19);
            panel5.Name = "panel5";
            panel5.Padding = new Padding(1);
            panel5.Size = new Size(464, 321);
            panel5.TabIndex = 1;
            // 
            // dvManaged
            // 
            dvManaged.AllowUserToDeleteRows = false;
            dvManaged.AllowUserToResizeColumns = false;
            dvManaged.AllowUserToResizeRows = false;
            dvManaged.BackgroundColor = SystemColors.Window;
            dvManaged.BorderStyle = BorderStyle.None;
            dvManaged.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dvManaged.ColumnHeadersHeight = 35;
            dvManaged.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dvManaged.Columns.AddRange(new DataGridViewColumn[] { colManagedIPAddr, colManagedSubunitID, colManagedSubunitType, colManagedStateConn, colManagedStateGather, colManagedStateSetup });
            dvManaged.Dock = DockStyle.Fill;
            dvManaged.Location = new Point(1, 1);
            dvManaged.Name = "dvManaged";
            dvManaged.RowHeadersVisible = false;
            dvManaged.RowHeadersWidth = 35;
            dvManaged.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dvManaged.RowTemplate.Height = 25;
            dvManaged.RowTemplate.Resizable = DataGridViewTriState.False;
            dvManaged.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dvManaged.Size = new Size(462, 319);
            dvManaged.TabIndex = 0;
            dvManaged.TabStop = false;
            dvManaged.CellEndEdit += DvManaged_CellEndEdit;
            dvManaged.CellMouseClick += DvManaged_CellMouseClick;
            dvManaged.CellPainting += DvManaged_CellPainting;
            dvManaged.CellValueChanged += DvManaged_CellValueChanged;
            dvManaged.EditingControlShowing += DvManaged_EditingControlShowing;
            dvManaged.KeyDown += DvManaged_KeyDown;
            // 
            // colManagedIPAddr
            // 
            colManagedIPAddr.HeaderText = "IP address";
            colManagedIPAddr.Name = "colManagedIPAddr";
            colManagedIPAddr.Resizable = DataGridViewTriState.False;
            colManagedIPAddr.SortMode = DataGridViewColumnSortMode.NotSortable;
            colManagedIPAddr.Width = 105;
            // 
            // colManagedSubunitID
            // 
            colManagedSubunitID.HeaderText = "ID";
            colManagedSubunitID.Name = "colManagedSubunitID";
            colManagedSubunitID.Resizable = DataGridViewTriState.False;
            colManagedSubunitID.SortMode = DataGridViewColumnSortMode.NotSortable;
            colManagedSubunitID.Width = 35;
            // 
            // colManagedSubunitType
            // 
            colManagedSubunitType.HeaderText = "Type";
            colManagedSubunitType.Name = "colManagedSubunitType";
            colManagedSubunitType.Resizable = DataGridViewTriState.False;
            colManagedSubunitType.SortMode = DataGridViewColumnSortMode.NotSortable;
            colManagedSubunitType.Width = 65;
            // 
            // colManagedStateConn
            // 
            colManagedStateConn.HeaderText = "Connect State";
            colManagedStateConn.Name = "colManagedStateConn";
            colManagedStateConn.ReadOnly = true;
            colManagedStateConn.Resizable = DataGridViewTriState.False;
            colManagedStateConn.SortMode = DataGridViewColumnSortMode.NotSortable;
            colManagedStateConn.Width = 80;
            // 
            // colManagedStateGather
            // 
            colManagedStateGather.HeaderText = "Gathering State";
            colManagedStateGather.Name = "colManagedStateGather";
            colManagedStateGather.ReadOnly = true;
            colManagedStateGather.Resizable = DataGridViewTriState.False;
            colManagedStateGather.SortMode = DataGridViewColumnSortMode.NotSortable;
            colManagedStateGather.Width = 80;
            // 
            // colManagedStateSetup
            // 
            colManagedStateSetup.HeaderText = "Setup State";
            colManagedStateSetup.Name = "colManagedStateSetup";
            colManagedStateSetup.ReadOnly = true;
            colManagedStateSetup.Resizable = DataGridViewTriState.False;
            colManagedStateSetup.SortMode = DataGridViewColumnSortMode.NotSortable;
            colManagedStateSetup.Width = 80;
            // 
            // userShape6
            // 
            userShape6.Alignment = StringAlignment.Near;
            userShape6.AllowNarrowSetWidth = true;
            userShape6.BackColor = Color.FromArgb(216, 225, 238);
            userShape6.BorderCorner = 0;
            userShape6.CustomObject = null;
            userShape6.Dock = DockStyle.Top;
            userShape6.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            userShape6.Location = new Point(0, 0);
            userShape6.Margin = new Padding(3, 1, 3, 1);
            userShape6.Name = "userShape6";
            userShape6.Offset = new Point(6, 1);
            userShape6.Shape = UserShape.ShapeType.Label;
            userShape6.Size = new Size(464, 19);
            userShape6.TabIndex = 0;
            userShape6.Text = "Managed Module List";
            userShape6.UseGraphicPath = true;
            // 
            // panel3
            // 
            panel3.BackColor = SystemColors.AppWorkspace;
            panel3.Controls.Add(dvUnmanaged);
            panel3.Dock = DockStyle.Fill;
            panel3.Location = new Point(0, 19);
            panel3.Name = "panel3";
            panel3.Padding = new Padding(1);
            panel3.Size = new Size(464, 107);
            panel3.TabIndex = 1;
            // 
            // dvUnmanaged
            // 
            dvUnmanaged.AllowUserToAddRows = false;
            dvUnmanaged.AllowUserToDeleteRows = false;
            dvUnmanaged.BackgroundColor = SystemColors.Window;
            dvUnmanaged.BorderStyle = BorderStyle.None;
            dvUnmanaged.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dvUnmanaged.ColumnHeadersHeight = 35;
            dvUnmanaged.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dvUnmanaged.ColumnHeadersVisible = false;
            dvUnmanaged.Columns.AddRange(new DataGridViewColumn[] { colUnmanagedIPAddr, colUnmanagedSubunitID, colUnmanagedSubunitType, colUnmanagedStateConn, colUnmanagedStateGather, colUnmanagedStateSetup });
            dvUnmanaged.Dock = DockStyle.Fill;
            dvUnmanaged.Location = new Point(1, 1);
            dvUnmanaged.Name = "dvUnmanaged";
            dvUnmanaged.RowHeadersVisible = false;
            dvUnmanaged.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dvUnmanaged.RowTemplate.Height = 25;
            dvUnmanaged.RowTemplate.Resizable = DataGridViewTriState.False;
            dvUnmanaged.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dvUnmanaged.Size = new Size(462, 105);
            dvUnmanaged.TabIndex = 0;
            dvUnmanaged.TabStop = false;
            // 
            // colUnmanagedIPAddr
            // 
            colUnmanagedIPAddr.HeaderText = "IP address";
            colUnmanagedIPAddr.Name = "colUnmanagedIPAddr";
            colUnmanagedIPAddr.ReadOnly = true;
            colUnmanagedIPAddr.Resizable = DataGridViewTriState.False;
            colUnmanagedIPAddr.SortMode = DataGridViewColumnSortMode.NotSortable;
            colUnmanagedIPAddr.Width = 105;
            // 
            // colUnmanagedSubunitID
            // 
            colUnmanagedSubunitID.HeaderText = "ID";
            colUnmanagedSubunitID.Name = "colUnmanagedSubunitID";
            colUnmanagedSubunitID.Resizable = DataGridViewTriState.False;
            colUnmanagedSubunitID.SortMode = DataGridViewColumnSortMode.NotSortable;
            colUnmanagedSubunitID.Width = 35;
            // 
            // colUnmanagedSubunitType
            // 
            colUnmanagedSubunitType.HeaderText = "Type";
            colUnmanagedSubunitType.Name = "colUnmanagedSubunitType";
            colUnmanagedSubunitType.ReadOnly = true;
            colUnmanagedSubunitType.Resizable = DataGridViewTriState.False;
            colUnmanagedSubunitType.SortMode = DataGridViewColumnSortMode.NotSortable;
            colUnmanagedSubunitType.Width = 65;
            // 
            // colUnmanagedStateConn
            // 
            colUnmanagedStateConn.HeaderText = "Connect State";
            colUnmanagedStateConn.Name = "colUnmanagedStateConn";
            colUnmanagedStateConn.ReadOnly = true;
            colUnmanagedStateConn.Resizable = DataGridViewTriState.False;
            colUnmanagedStateConn.SortMode = DataGridViewColumnSortMode.NotSortable;
            colUnmanagedStateConn.Width = 80;
            // 
            // colUnmanagedStateGather
            // 
            colUnmanagedStateGather.HeaderText = "Gathering State";
            colUnmanagedStateGather.Name = "colUnmanagedStateGather";
            colUnmanagedStateGather.ReadOnly = true;
            colUnmanagedStateGather.Resizable = DataGridViewTriState.False;
            colUnmanagedStateGather.SortMode = DataGridViewColumnSortMode.NotSortable;
            colUnmanagedStateGather.Width = 80;
            // 
            // colUnmanagedStateSetup
            // 
            colUnmanagedStateSetup.HeaderText = "Setup State";
            colUnmanagedStateSetup.Name = "colUnmanagedStateSetup";
            colUnmanagedStateSetup.ReadOnly = true;
            colUnmanagedStateSetup.Resizable = DataGridViewTriState.False;
            colUnmanagedStateSetup.SortMode = DataGridViewColumnSortMode.NotSortable;
            colUnmanagedStateSetup.Width = 80;
            // 
            // userShape7
            // 
            userShape7.Alignment = StringAlignment.Near;
            userShape7.AllowNarrowSetWidth = true;
            userShape7.BackColor = Color.FromArgb(216, 225, 238);
            userShape7.BorderCorner = 0;
            userShape7.CustomObject = null;
            userShape7.Dock = DockStyle.Top;
            userShape7.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            userShape7.Location = new Point(0, 0);
            userShape7.Margin = new Padding(3, 1, 3, 1);
            userShape7.Name = "userShape7";
            userShape7.Offset = new Point(6, 1);
            userShape7.Shape = UserShape.ShapeType.Label;
            userShape7.Size = new Size(464, 19);
            userShape7.TabIndex = 0;
            userShape7.Text = "Unmanaged Module List";
            userShape7.UseGraphicPath = true;
            // 
            // cboUpdateTypes
            // 
            cboUpdateTypes.DrawMode = DrawMode.OwnerDrawFixed;
            cboUpdateTypes.DropDownStyle = ComboBoxStyle.DropDownList;
            cboUpdateTypes.FlatStyle = FlatStyle.System;
            cboUpdateTypes.FormattingEnabled = true;
            cboUpdateTypes.ItemHeight = 17;
            cboUpdateTypes.Location = new Point(743, 43);
            cboUpdateTypes.Margin = new Padding(3, 1, 3, 1);
            cboUpdateTypes.Name = "cboUpdateTypes";
            cboUpdateTypes.Size = new Size(250, 23);
            cboUpdateTypes.TabIndex = 15;
            cboUpdateTypes.SelectedIndexChanged += CboUpdateTypes_SelectedIndexChanged;
            cboUpdateTypes.EnabledChanged += CboUpdateTypes_EnabledChanged;
            // 
            // panel2
            // 
            panel2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            panel2.Controls.Add(panel1);
            panel2.Controls.Add(userShape8);
            panel2.Location = new Point(13, 72);
            panel2.Name = "panel2";
            panel2.Size = new Size(509, 470);
            panel2.TabIndex = 16;
            // 
            // userShape8
            // 
            userShape8.Alignment = StringAlignment.Near;
            userShape8.AllowNarrowSetWidth = true;
            userShape8.BackColor = Color.FromArgb(216, 225, 238);
            userShape8.BorderCorner = 0;
            userShape8.CustomObject = null;
            userShape8.Dock = DockStyle.Top;
            userShape8.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            userShape8.Location = new Point(0, 0);
            userShape8.Margin = new Padding(3, 1, 3, 1);
            userShape8.Name = "userShape8";
            userShape8.Offset = new Point(6, 1);
            userShape8.Shape = UserShape.ShapeType.Label;
            userShape8.Size = new Size(509, 19);
            userShape8.TabIndex = 1;
            userShape8.Text = "Module ID List";
            userShape8.UseGraphicPath = true;
            // 
            // userShape4
            // 
            userShape4.CustomObject = null;
            userShape4.Font = new Font("Segoe UI", 8f);
            userShape4.ForeColor = SystemColors.GrayText;
            userShape4.Location = new Point(578, 30);
            userShape4.Margin = new Padding(23, 1, 3, 1);
            userShape4.MaximumRatio = 0.9f;
            userShape4.Name = "userShape4";
            userShape4.Shape = UserShape.ShapeType.Label;
            userShape4.Size = new Size(49, 12);
            userShape4.TabIndex = 11;
            userShape4.Text = "Un-mgd";
            // 
            // userShape5
            // 
            userShape5.AllowNarrowSetWidth = true;
            userShape5.CustomObject = null;
            userShape5.Font = new Font("Segoe UI", 8f);
            userShape5.ForeColor = SystemColors.GrayText;
            userShape5.Location = new Point(526, 30);
            userShape5.Margin = new Padding(3, 1, 3, 1);
            userShape5.Name = "userShape5";
            userShape5.Shape = UserShape.ShapeType.Label;
            userShape5.Size = new Size(49, 12);
            userShape5.TabIndex = 10;
            userShape5.Text = "Managed";
            // 
            // utbUnmanaged
            // 
            utbUnmanaged.BackColor = SystemColors.Window;
            utbUnmanaged.DefaultText = "";
            utbUnmanaged.EditingTextBoxOffset = new Point(0, 1);
            utbUnmanaged.ForeColor = SystemColors.GrayText;
            utbUnmanaged.Location = new Point(580, 43);
            utbUnmanaged.Margin = new Padding(3, 1, 3, 1);
            utbUnmanaged.Name = "utbUnmanaged";
            utbUnmanaged.ReadOnly = true;
            utbUnmanaged.Shape = UserTextBox.ShapeType.InnerShadow;
            utbUnmanaged.Size = new Size(45, 23);
            utbUnmanaged.TabIndex = 13;
            // 
            // utbManaged
            // 
            utbManaged.BackColor = SystemColors.Window;
            utbManaged.DefaultText = "";
            utbManaged.EditingTextBoxOffset = new Point(0, 1);
            utbManaged.ForeColor = SystemColors.GrayText;
            utbManaged.Location = new Point(529, 43);
            utbManaged.Margin = new Padding(3, 1, 3, 1);
            utbManaged.Name = "utbManaged";
            utbManaged.ReadOnly = true;
            utbManaged.Shape = UserTextBox.ShapeType.InnerShadow;
            utbManaged.Size = new Size(45, 23);
            utbManaged.TabIndex = 12;
            utbManaged.Text = "40";
            // 
            // utbPort2
            // 
            utbPort2.BackColor = SystemColors.Window;
            utbPort2.DefaultText = "";
            utbPort2.EditingTextBoxOffset = new Point(0, 1);
            utbPort2.ForeColor = SystemColors.GrayText;
            utbPort2.Location = new Point(64, 43);
            utbPort2.Margin = new Padding(3, 1, 3, 1);
            utbPort2.Name = "utbPort2";
            utbPort2.ReadOnly = true;
            utbPort2.Shape = UserTextBox.ShapeType.InnerShadow;
            utbPort2.Size = new Size(45, 23);
            utbPort2.TabIndex = 7;
            // 
            // utbPort1
            // 
            utbPort1.BackColor = SystemColors.Window;
            utbPort1.DefaultText = "";
            utbPort1.EditingTextBoxOffset = new Point(0, 1);
            utbPort1.ForeColor = SystemColors.GrayText;
            utbPort1.Location = new Point(13, 43);
            utbPort1.Margin = new Padding(3, 1, 3, 1);
            utbPort1.Name = "utbPort1";
            utbPort1.ReadOnly = true;
            utbPort1.Shape = UserTextBox.ShapeType.InnerShadow;
            utbPort1.Size = new Size(45, 23);
            utbPort1.TabIndex = 6;
            // 
            // userShape2
            // 
            userShape2.CustomObject = null;
            userShape2.Font = new Font("Segoe UI", 8f);
            userShape2.ForeColor = SystemColors.GrayText;
            userShape2.Location = new Point(64, 30);
            userShape2.Margin = new Padding(3, 1, 3, 1);
            userShape2.Name = "userShape2";
            userShape2.Shape = UserShape.ShapeType.Label;
            userShape2.Size = new Size(45, 12);
            userShape2.TabIndex = 5;
            userShape2.Text = "RJ12-2";
            // 
            // userShape1
            // 
            userShape1.CustomObject = null;
            userShape1.Font = new Font("Segoe UI", 8f);
            userShape1.ForeColor = SystemColors.GrayText;
            userShape1.Location = new Point(13, 30);
            userShape1.Margin = new Padding(3, 1, 3, 1);
            userShape1.Name = "userShape1";
            userShape1.Shape = UserShape.ShapeType.Label;
            userShape1.Size = new Size(45, 12);
            userShape1.TabIndex = 4;
            userShape1.Text = "RJ12-1";
            // 
            // usLeft
            // 
            usLeft.Dock = DockStyle.Left;
            usLeft.Font = new Font("Segoe UI", 15f, FontStyle.Bold);
            usLeft.Location = new Point(0, 24);
            usLeft.Margin = new Padding(0);
            usLeft.Name = "usLeft";
            usLeft.Size = new Size(10, 528);
            usLeft.TabIndex = 2;
            // 
            // ubClose
            // 
            ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubClose.BackColor = Color.White;
            ubClose.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            ubClose.IsContents = true;
            ubClose.Location = new Point(986, 5);
            ubClose.Margin = new Padding(3, 1, 1, 1);
            ubClose.Name = "ubClose";
            ubClose.Size = new Size(16, 16);
            ubClose.TabIndex = 1;
            ubClose.TabStop = false;
            ubClose.Visible = false;
            ubClose.Click += UbClose_Click;
            // 
            // usRight
            // 
            usRight.Dock = DockStyle.Right;
            usRight.Font = new Font("Segoe UI", 15f, FontStyle.Bold);
            usRight.Location = new Point(995, 24);
            usRight.Margin = new Padding(0);
            usRight.Name = "usRight";
            usRight.Size = new Size(10, 528);
            usRight.TabIndex = 3;
            // 
            // pBottom
            // 
            pBottom.Controls.Add(usBottom);
            pBottom.Controls.Add(usApply);
            pBottom.Controls.Add(usReset);
            pBottom.Controls.Add(userLoading);
            pBottom.Controls.Add(cbShowHide);
            pBottom.Dock = DockStyle.Bottom;
            pBottom.Location = new Point(0, 552);
            pBottom.Margin = new Padding(3, 7, 3, 3);
            pBottom.Name = "pBottom";
            pBottom.Padding = new Padding(12, 1, 12, 1);
            pBottom.Size = new Size(1005, 48);
            pBottom.TabIndex = 18;
            // 
            // usBottom
            // 
            usBottom.Alignment = StringAlignment.Far;
            usBottom.AllowNarrowSetWidth = true;
            usBottom.BackColorAlternative = Color.FromArgb(88, 115, 144);
            usBottom.Dock = DockStyle.Bottom;
            usBottom.Font = new Font("Segoe UI", 8f);
            usBottom.ForeColor = Color.White;
            usBottom.Location = new Point(12, 32);
            usBottom.Margin = new Padding(0);
            usBottom.Name = "usBottom";
            usBottom.Offset = new Point(-1, 1);
            usBottom.Size = new Size(981, 15);
            usBottom.TabIndex = 4;
            // 
            // usApply
            // 
            usApply.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            usApply.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            usApply.ForeColor = Color.FromArgb(255, 255, 255);
            usApply.Image = null;
            usApply.ImagePadding = new Padding(0);
            usApply.Location = new Point(856, 7);
            usApply.Name = "usApply";
            usApply.Size = new Size(65, 22);
            usApply.TabIndex = 2;
            usApply.Text = "Apply";
            usApply.Click += UsApply_Click;
            // 
            // usReset
            // 
            usReset.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            usReset.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            usReset.ForeColor = Color.FromArgb(255, 255, 255);
            usReset.Image = null;
            usReset.ImagePadding = new Padding(0);
            usReset.Location = new Point(927, 7);
            usReset.Name = "usReset";
            usReset.Size = new Size(65, 22);
            usReset.TabIndex = 3;
            usReset.Text = "Refresh";
            usReset.Click += UsReset_Click;
            // 
            // userLoading
            // 
            userLoading.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            userLoading.ForeColor = Color.White;
            userLoading.IsActive = true;
            userLoading.Location = new Point(828, 7);
            userLoading.Margin = new Padding(3, 3, 0, 3);
            userLoading.Name = "userLoading";
            userLoading.RadiusInner = 6;
            userLoading.RadiusOuter = 8;
            userLoading.Size = new Size(25, 22);
            userLoading.SpokeCount = 11;
            userLoading.SpokeThickness = 3;
            userLoading.TabIndex = 1;
            userLoading.Text = "loadingCircle1";
            userLoading.Visible = false;
            // 
            // usTop
            // 
            usTop.Alignment = StringAlignment.Near;
            usTop.BackColor = Color.White;
            usTop.Dock = DockStyle.Top;
            usTop.Font = new Font("Segoe UI", 11f, FontStyle.Bold);
            usTop.Location = new Point(0, 0);
            usTop.Margin = new Padding(0, 0, 0, 7);
            usTop.MaximumRatio = 0.95f;
            usTop.Name = "usTop";
            usTop.Offset = new Point(8, 0);
            usTop.Size = new Size(1005, 24);
            usTop.TabIndex = 0;
            usTop.Text = "Module Setup";
            // 
            // userLabel5
            // 
            userLabel5.Alignment = StringAlignment.Near;
            userLabel5.AllowNarrowSetWidth = true;
            userLabel5.BackColorAlternative = SystemColors.Window;
            userLabel5.Font = new Font("Segoe UI", 9f);
            userLabel5.ForeColor = SystemColors.ActiveCaptionText;
            userLabel5.IsSplit = true;
            userLabel5.Location = new Point(642, 43);
            userLabel5.Margin = new Padding(9, 3, 3, 3);
            userLabel5.MaximumRatio = 0.9f;
            userLabel5.Name = "userLabel5";
            userLabel5.Offset = new Point(1, 0);
            userLabel5.Padding = new Padding(0, 0, 0, 3);
            userLabel5.Size = new Size(95, 25);
            userLabel5.TabIndex = 14;
            userLabel5.Text = "Update Managed Module List";
            // 
            // userLabel1
            // 
            userLabel1.Alignment = StringAlignment.Near;
            userLabel1.AllowNarrowSetWidth = true;
            userLabel1.BackColorAlternative = SystemColors.Window;
            userLabel1.Font = new Font("Segoe UI", 9f);
            userLabel1.ForeColor = SystemColors.ActiveCaptionText;
            userLabel1.IsSplit = true;
            userLabel1.Location = new Point(146, 43);
            userLabel1.Margin = new Padding(9, 3, 3, 3);
            userLabel1.MaximumRatio = 0.9f;
            userLabel1.Name = "userLabel1";
            userLabel1.Offset = new Point(1, 0);
            userLabel1.Padding = new Padding(0, 0, 0, 3);
            userLabel1.Size = new Size(80, 25);
            userLabel1.SplitOffset = -10;
            userLabel1.TabIndex = 8;
            userLabel1.Text = "Assign Module ID List";
            // 
            // ViewA2300SubunitConfig
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = SystemColors.Window;
            Controls.Add(cboUpdateTypes);
            Controls.Add(userLabel5);
            Controls.Add(usLeft);
            Controls.Add(ubClose);
            Controls.Add(usRight);
            Controls.Add(pBottom);
            Controls.Add(usTop);
            Controls.Add(userShape4);
            Controls.Add(userShape5);
            Controls.Add(utbUnmanaged);
            Controls.Add(utbManaged);
            Controls.Add(scMain);
            Controls.Add(cboAssignTypes);
            Controls.Add(utbPort2);
            Controls.Add(utbPort1);
            Controls.Add(userShape2);
            Controls.Add(userShape1);
            Controls.Add(panel2);
            Controls.Add(userLabel1);
            Font = new Font("Segoe UI", 9f);
            Name = "ViewA2300SubunitConfig";
            Size = new Size(1005, 600);
            panel1.ResumeLayout(false);
            ((ISupportInitialize)dvSource).EndInit();
            scMain.Panel1.ResumeLayout(false);
            scMain.Panel2.ResumeLayout(false);
            ((ISupportInitialize)scMain).EndInit();
            scMain.ResumeLayout(false);
            panel5.ResumeLayout(false);
            ((ISupportInitialize)dvManaged).EndInit();
            panel3.ResumeLayout(false);
            ((ISupportInitialize)dvUnmanaged).EndInit();
            panel2.ResumeLayout(false);
            pBottom.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
