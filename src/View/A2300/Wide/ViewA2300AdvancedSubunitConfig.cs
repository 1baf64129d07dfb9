/*
 * Provides an editor for the subunit setup of one A2300 device, split across three grids. Port-A
 * connected subunits go in the left grid, port-B connected subunits in the right grid, and
 * disconnected subunits in the middle grid. RefreshMany reads the subunit state list through
 * WatchableHandler and rebuilds the grids, storing each ItemA2300SubunitStateInfo in its row's
 * Tag. Clicks and popup menus then change those tagged objects in place and redraw the row.
 * ApplyMany collects the tagged objects from all three grids, writes the group, CT and managed
 * settings to the device, and then reads it back. All of this works only on the single address
 * stored by AssignMany, so AssignMany must run before Refresh or Apply has anything to target.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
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

namespace LanvoNix.View.A2300.Wide
{
    /// <summary>
    /// Kept out of the designer toolbox. The control is created in code and is not meant to be
    /// dropped onto forms.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewA2300AdvancedSubunitConfig : UserControl, IPollable
    {
        /// <summary>
        /// Setting this also shows or hides the close button, so only a closable instance offers
        /// UbClose_Click.
        /// </summary>
        public bool IsUserDisposable { get { return _isUserDisposable; } set { _isUserDisposable = value; ubClose.Visible = value; } }

        /// <summary>
        /// Each popup is created once per control and reused for every click. Its Source property
        /// holds the grid row being edited until the matching Closing handler reads it back.
        /// </summary>
        private readonly ContextMenu<PopupPhaseOrderCT1P> _menuPhase1p;
        private readonly ContextMenu<PopupPhaseOrderCT3P> _menuPhase3p;
        private readonly ContextMenu<PopupCurrentDirection> _menuDirection;
        private readonly ContextMenu<PopupSubunitGroup> _menuGroup;
        /// <summary>
        /// These strings are assigned as DataPropertyName on the columns and act only as role
        /// markers. The handlers find the phase, direction, group and managed columns by these
        /// values, so the same handler works for all three grids.
        /// </summary>
        public static readonly string COLUMN_PHASE_ORDER = "PHASE ORDER";
        public static readonly string COLUMN_DIRECTION = "DIRECTION";
        public static readonly string COLUMN_SUBUNIT_GROUP = "GROUP";
        public static readonly string COLUMN_MANAGED = "MANAGED";

        /// <summary>
        /// The comparer is static, so the last constructed instance sets it for every instance. The
        /// fill methods use it to order devices by address and port.
        /// </summary>
        private static IComparer<string> _comparer;

        /// <summary>
        /// Cell styles are built in InitializeStyle and applied per cell by the RowsAdded and
        /// CellValueChanged handlers.
        /// </summary>
        private DataGridViewCellStyle _styleDefault;
        private DataGridViewCellStyle _styleUnManaged;
        private DataGridViewCellStyle _styleToLeft;
        private DataGridViewCellStyle _styleToRight;
        /// <summary>
        /// Holds ten group styles; a group ID picks one with (GroupID - 1) modulo the list count.
        /// </summary>
        private List<DataGridViewCellStyle> _listStyleGroup;

        /// <summary>
        /// Counts completed Apply and Refresh callbacks; the number is shown in the status line.
        /// </summary>
        private int _count = 0;
        private bool _isUserDisposable = false;
        /// <summary>
        /// Holds the one address this view works on. It is replaced only by AssignMany and is what
        /// RefreshMany and the post-apply refresh send.
        /// </summary>
        private List<string> _lastIPAddress = new List<string>();
        /// <summary>
        /// Serializes ApplyMany, RefreshMany and removal of the control, so a close waits for a
        /// call that holds the lock to return.
        /// </summary>
        private readonly object _syncObject = new object();

        /// <summary>
        /// Shown in the phase and managed cells of a grouped single-phase CT, where those values
        /// are not edited directly.
        /// </summary>
        public static readonly String TEXT_AUTO = "Auto";

        /// <summary>
        /// InitializeStyle must run before the grids are set up, because _styleDefault is applied
        /// to each grid's default cell style right after.
        /// </summary>
        public ViewA2300AdvancedSubunitConfig()
        {
            InitializeComponent();
            InitializeStyle();

            // Each popup's Closing handler writes the chosen value into the row's tagged item.
            _menuPhase1p = new ContextMenu<PopupPhaseOrderCT1P>();
            _menuPhase1p.Closing += MenuCt1p_Closing;

            _menuPhase3p = new ContextMenu<PopupPhaseOrderCT3P>();
            _menuPhase3p.Closing += MenuCt3p_Closing;

            _menuDirection = new ContextMenu<PopupCurrentDirection>();
            _menuDirection.Closing += MenuDirection_Closing;

            _menuGroup = new ContextMenu<PopupSubunitGroup>();
            _menuGroup.Closing += MenuGroup_Closing;

            // The three grids get identical setup. The direction column also gets a smaller
            // 7-point font so the direction text fits its 38-pixel width.
            dvLeft.InitializeForDefault(DataGridViewContentAlignment.MiddleCenter, DataGridViewTriState.True);
            dvLeft.DefaultCellStyle.ApplyStyle(_styleDefault);
            colDirLeft.DefaultCellStyle.Font = new Font(dvLeft.Font.FontFamily, 7);

            dvRight.InitializeForDefault(DataGridViewContentAlignment.MiddleCenter, DataGridViewTriState.True);
            dvRight.DefaultCellStyle.ApplyStyle(_styleDefault);
            colDirRight.DefaultCellStyle.Font = new Font(dvRight.Font.FontFamily, 7);

            dvDisconn.InitializeForDefault(DataGridViewContentAlignment.MiddleCenter, DataGridViewTriState.True);
            dvDisconn.DefaultCellStyle.ApplyStyle(_styleDefault);

            // The left and right grids share every role. The disconnected grid marks only group
            // and managed, so a click on its phase or direction column (which is hidden anyway) is
            // not recognized.
            colSeqLeft.DataPropertyName = COLUMN_PHASE_ORDER;
            colSeqRight.DataPropertyName = COLUMN_PHASE_ORDER;

            colDirLeft.DataPropertyName = COLUMN_DIRECTION;
            colDirRight.DataPropertyName = COLUMN_DIRECTION;

            colGroupLeft.DataPropertyName = COLUMN_SUBUNIT_GROUP;
            colGroupRight.DataPropertyName = COLUMN_SUBUNIT_GROUP;
            colGroupDisconn.DataPropertyName = COLUMN_SUBUNIT_GROUP;

            colManagedLeft.DataPropertyName = COLUMN_MANAGED;
            colManagedRight.DataPropertyName = COLUMN_MANAGED;
            colManagedDisconn.DataPropertyName = COLUMN_MANAGED;

            // Reassigned on every construction; see the field comment.
            _comparer = new ComparerIPAddressWithPort();
        }

        /// <summary>
        /// Builds the fixed styles: default, unmanaged, direction-to-left, direction-to-right, and
        /// the ten-entry group palette. In each one the selection background blends Gainsboro with
        /// the base color at weight 50.
        /// </summary>
        private void InitializeStyle()
        {
            _styleDefault = new DataGridViewCellStyle()
            {
                ForeColor = SystemColors.WindowText,
                BackColor = SystemColors.Window,
                SelectionForeColor = SystemColors.WindowText,
                SelectionBackColor = Color.Gainsboro,
            };

            var colorUnManaged = Color.FromArgb(230, 185, 184).Adjust(10, -10);
            _styleUnManaged = new DataGridViewCellStyle()
            {
                BackColor = colorUnManaged,
                SelectionBackColor = Color.Gainsboro.BlendWith(colorUnManaged, 50),
            };

            var colorToLeft = Color.FromArgb(195, 199, 224).Adjust(10, -10);
            _styleToLeft = new DataGridViewCellStyle()
            {
                BackColor = colorToLeft,
                SelectionBackColor = Color.Gainsboro.BlendWith(colorToLeft, 50),
            };

            var colorToRight = Color.FromArgb(217, 189, 201).Adjust(10, -10);
            _styleToRight = new DataGridViewCellStyle()
            {
                BackColor = colorToRight,
                SelectionBackColor = Color.Gainsboro.BlendWith(colorToRight, 50),
            };

            // The three anchor colors that the group palette steps between.
            Color[] list = 
            {
                Color.FromArgb(248, 105, 107),
                Color.FromArgb(255, 235, 132),
                Color.FromArgb(99, 190, 123),
            };

            // div sets how many palette steps lie between two anchors, so six indexes span one
            // anchor pair.
            int div = 6;

            // Index i blends anchor (i / 6) % 3 toward the next anchor with weight (100 / 6) * (i
            // % 6), which is 16 * (i % 6) in integer math. For indexes 1–5 that gives the first
            // anchor blended toward the second at weights 16, 32, 48, 64 and 80. Index 6 is the
            // second anchor at weight 0, and 7–10 move toward the third anchor at weights 16–64.
            _listStyleGroup = Enumerable.Range(1, 10)
                .Select(index => list[(index / div) % list.Length]
                .BlendWith(list[(index / div + 1) % list.Length], (100 / div) * (index % div))
                .Adjust(10, 0))
                .Select(color => new DataGridViewCellStyle()
                    {
                        BackColor = color,
                        SelectionBackColor = Color.Gainsboro.BlendWith(color, 50),
                    })
                .ToList();
        }

        /// <summary>
        /// Stores singleAddress as the one-element address list; addressList is not read. It
        /// returns false, leaving the text box alone, when the same single address is already
        /// stored, and true after switching to a new one.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            string[] newAddr = { singleAddress };
            // SequenceEqual compares the one-element array with the stored list, so a repeat call
            // with the same address changes nothing.
            if (newAddr.SequenceEqual(_lastIPAddress)) return false;

            _lastIPAddress = newAddr.ToList();
            usCurrIPAddr.Text = _lastIPAddress.FirstOrDefault() ?? string.Empty;

            return true;
        }

        /// <summary>
        /// Writes the edited grid state to each address in ipAddrApply, or to the stored address
        /// when it is null. Failures can be retried for only the failed addresses. On completion
        /// the grids are reloaded from the stored address.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            lock (_syncObject)
            {
                // A non-null argument comes from the retry path and limits the write to the
                // addresses that failed before.
                List<string> ipAddrList = ipAddrApply ?? _lastIPAddress;

                // RunSynchronously executes this lambda on the calling thread before continuing.
                // The Apply button is therefore disabled and the spinner shown before the write
                // starts.
                new Task(() =>
                {
                    usApply.Enabled = false;
                    userLoading.Visible = true;
                })
                .RunSynchronously();

                // SetLambdaUpdateSubunitAdvanced runs once per address against that device's
                // client. The callback receives the elapsed time, a batch result with a Fail list,
                // and a changed flag.
                WatchableHandler.From(AccuraType.A2300)
                    .Apply(ipAddrList, SetLambdaUpdateSubunitAdvanced, (ts, result, isChanged) =>
                    {
                        // Example status text: "Apply | #4 | 14:02:07 | 812 ms", with the counter
                        // increased before formatting.
                        usBottom.Text = $"Apply | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                        usApply.Enabled = true;
                        usApply.Focus();
                        userLoading.Visible = false;

                        // Any failed address opens a modal retry box built from the batch result.
                        // Yes reruns ApplyMany on only result.Fail; any other answer falls through
                        // to a reload.
                        if (result.Fail.Count > 0)
                        {
                            var formbox = new FormPopupBox()
                            {
                                Ctrl = new PanelRetryAlter() { BatchResult = result },
                                StartPosition = FormStartPosition.CenterParent
                            };

                            if (formbox.ShowDialog() == DialogResult.Yes)
                            {
                                // The retry recurses with only the failed addresses and ends with
                                // its own reload. This branch therefore does not refresh itself.
                                ApplyMany(result.Fail);
                            }
                            else
                            {
                                // Waits one second before reading back, then refills all three
                                // grids from the stored address, not from the retry subset.
                                Thread.Sleep(1000);
                                WatchableHandler.From(AccuraType.A2300)
                                    .Refresh(_lastIPAddress, GetLambda, CancellationToken.None, (tts, data) =>
                                    {
                                        FillWapperConnected(dvLeft, data, RJ12PortType.A);
                                        FillWapperConnected(dvRight, data, RJ12PortType.B);
                                        FillWapperDisconnected(dvDisconn, data);
                                    });
                            }
                        }
                        else
                        {
                            // Same one-second wait and full reload as the retry-declined branch,
                            // used when every address succeeded.
                            Thread.Sleep(1000);
                            WatchableHandler.From(AccuraType.A2300)
                                .Refresh(_lastIPAddress, GetLambda, CancellationToken.None, (tts, data) =>
                                {
                                    FillWapperConnected(dvLeft, data, RJ12PortType.A);
                                    FillWapperConnected(dvRight, data, RJ12PortType.B);
                                    FillWapperDisconnected(dvDisconn, data);
                                });
                        }
                    });
            }
        }

        /// <summary>
        /// Reads the subunit state list of the stored address and rebuilds all three grids. Any
        /// edits not yet applied are discarded.
        /// </summary>
        public void RefreshMany()
        {
            lock (_syncObject)
            {
                // Disables the Refresh button and shows the spinner on the calling thread before
                // the read starts.
                new Task(() =>
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                })
                .RunSynchronously();

                WatchableHandler.From(AccuraType.A2300)
                    .Refresh(_lastIPAddress, GetLambda, CancellationToken.None, (ts, data) =>
                    {
                        // Example status text: "Refresh | #5 | 14:03:10 | 95 ms".
                        usBottom.Text = $"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

                        // The fills run through AResult.Try before the Refresh button and spinner
                        // are restored below.
                        AResult.Try(() =>
                        {
                            FillWapperConnected(dvLeft, data, RJ12PortType.A);
                            FillWapperConnected(dvRight, data, RJ12PortType.B);
                            FillWapperDisconnected(dvDisconn, data);
                        });

                        usReset.Enabled = true;
                        usReset.Focus();
                        userLoading.Visible = false;
                    });
            }
        }

        /// <summary>
        /// Read step for WatchableHandler.Refresh. The client is cast to A2300Device, so a client
        /// of any other type throws InvalidCastException.
        /// </summary>
        private List<ItemA2300SubunitStateInfo> GetLambda(ModbusTcpClient d, CancellationToken token)
        {
            A2300Device dev = (A2300Device)d;
            return dev.GetAdvancedSubunitStateInfoList();
        }

        /// <summary>
        /// Write step for WatchableHandler.Apply. It builds everything from the rows currently in
        /// the three grids, unlocks the device, then writes the group table, the CT configs and the
        /// managed-subunit map in that order.
        /// </summary>
        private void SetLambdaUpdateSubunitAdvanced(ModbusTcpClient d)
        {
            // gatheredRow is a deferred query. Each of the three uses below walks the grids again,
            // and rows whose Tag is not an ItemA2300SubunitStateInfo are skipped.
            var allDv = new[] { dvLeft, dvRight, dvDisconn };
            var gatheredRow = allDv
                .SelectMany(f => f.Rows
                    .OfType<DataGridViewRow>()
                    .Select(row => row.Tag)
                    .OfType<ItemA2300SubunitStateInfo>());

            // Only items with IsManaged true are kept; null counts as false. ToDictionary throws
            // if two managed rows carry the same UnitID.
            Dictionary<ushort, ManagedSubunitType> tmpCacheManagedSubunit = gatheredRow
                .Where(f => f.IsManaged.GetValueOrDefault())
                .Select(f => new { UnitID = f.UnitID, UnitType = f.UnitType.GetProductType() })
                .ToDictionary(f => f.UnitID, f => f.UnitType);

            // Keeps CT configs whose SubunitID matches the owning row's UnitID, dropping any
            // config attached to a different unit.
            List<ConfigCT> tmpCacheConfigCT = gatheredRow
                .SelectMany(f => f.Optional
                    .OfType<ConfigCT>()
                    .Where(h => h.SubunitID == f.UnitID))
                .ToList();

            A2300Device dev = (A2300Device)d;
            // Both unlock calls come before any write below.
            dev.UnlockControl();
            dev.UnlockSetup();

            StringBuilder sb = new StringBuilder();
            List<ItemA2300SubunitGroupInfo> listGroupInfo = new List<ItemA2300SubunitGroupInfo>();
            // Groups every ConfigGroup across all rows by GroupID and splits each group's subunit
            // IDs by phase. Phase B is projected as uint? so FirstOrDefault can give null when the
            // group has no B member.
            var groupByGroupId = gatheredRow
                .SelectMany(f => f.Optional.OfType<ConfigGroup>())
                .GroupBy(f => f.GroupID, (f, g) =>
                    new
                    {
                        GroupID = f,
                        ListUnitIDPhaseA = g.Where(h => h.GroupPhase == GroupPhaseType.A).Select(h => h.SubunitID),
                        ListUnitIDPhaseB = g.Where(h => h.GroupPhase == GroupPhaseType.B).Select(h => (uint?)h.SubunitID),
                        ListUnitIDPhaseC = g.Where(h => h.GroupPhase == GroupPhaseType.C).Select(h => h.SubunitID),
                    });

            // Builds exactly ten entries for group IDs 1 through 10. Each entry starts disabled
            // with zero unit IDs, and any ConfigGroup with an ID outside 1–10 is not written.
            for (int i = 0; i < 10; i++)
            {
                var groupID = (ushort)(i + 1);
                var groupInfo = new ItemA2300SubunitGroupInfo
                {
                    GroupID = groupID,
                    Enabled = GroupEnableType.Disable,
                    UnitIDPhaseA = 0,
                    UnitIDPhaseB = 0,
                    UnitIDPhaseC = 0,
                };

                // GroupBy yields at most one entry per GroupID, so the first match is the whole
                // group.
                var exist = groupByGroupId.Where(f => f.GroupID == groupID);
                if (exist.Count() > 0)
                {
                    var matched = exist.FirstOrDefault();
                    // A group is written as enabled only with exactly one A, at most one B, and
                    // exactly one C. For example, A=3 and C=5 with no B passes; two A members
                    // leave the group disabled.
                    bool isValidA = matched.ListUnitIDPhaseA.Count() == 1;
                    bool isValidB = matched.ListUnitIDPhaseB.Count() <= 1;
                    bool isValidC = matched.ListUnitIDPhaseC.Count() == 1;

                    if (isValidA & isValidB & isValidC)
                    {
                        groupInfo.Enabled = GroupEnableType.Enable;
                        groupInfo.UnitIDPhaseA = matched.ListUnitIDPhaseA.First();
                        // A group with no phase-B member is sent with 0xFF as its phase-B unit ID.
                        groupInfo.UnitIDPhaseB = matched.ListUnitIDPhaseB.FirstOrDefault() ?? 0xFF;
                        groupInfo.UnitIDPhaseC = matched.ListUnitIDPhaseC.First();
                    }
                    else
                    {
                        // Error
                        sb.AppendFormat("Group ID: {0}, {1}, {2}, {3}\r\n", groupID, isValidA, isValidB, isValidC);
                    }

                }

                // Invalid groups are still added, in their disabled default form, so the list
                // keeps all ten IDs.
                listGroupInfo.Add(groupInfo);
            }

            dev.SetSubunitGroupInfoList(listGroupInfo);
            dev.UpdateCTConfigs(tmpCacheConfigCT);
            dev.UpdateManagedSubunits(tmpCacheManagedSubunit);

            // Short pause after the writes before Apply's callback runs.
            Thread.Sleep(250);
        }

        /// <summary>
        /// Rebuilds dv with the connected subunits on the given RJ12 port. Devices are taken in
        /// comparer order and subunits in their received order. The scroll position is kept where
        /// the new row count allows.
        /// </summary>
        private void FillWapperConnected(DataGridView dv, List<Wrapper<List<ItemA2300SubunitStateInfo>>> data, RJ12PortType port)
        {
            // Saved before clearing, because Clear resets the scroll position.
            int idx = dv.FirstDisplayedScrollingRowIndex;
            dv.Rows.Clear();

            foreach (var item in data.OrderBy(f => f.IPAddress, _comparer))
            {
                string ip = item.IPAddress;

                // A device whose read produced no data adds no rows and does not stop the loop.
                if (item.Data == null) continue;

                foreach (var f in item.Data)
                {
                    // A row is added only if the subunit is connected and on this grid's port; the
                    // other grid shows the other port.
                    if (f.IsConnected == false) continue;
                    if (f.Port != port) continue;

                    object[] values = CreateValues(f);

                    // Tag is set before Rows.Add so DvCommon_RowsAdded can find the item and color
                    // the new row. Adding one row at a time also matches that handler's single-row
                    // handling.
                    var row = new DataGridViewRow();
                    row.CreateCells(dv);
                    row.SetValues(values);
                    row.Height = 23;
                    row.Resizable = DataGridViewTriState.False;
                    row.Tag = f;
                    dv.Rows.Add(row);
                }
            }

            // Clamps the saved index to the new row count. For example, 12 with 5 rows becomes 4,
            // and -1 from a previously empty grid becomes 0. An empty grid skips this step.
            if (dv.RowCount > 0)
            {
                if (idx < 0) idx = 0;
                else if (idx > dv.RowCount - 1) idx = dv.RowCount - 1;

                dv.ClearSelection();
                dv.FirstDisplayedScrollingRowIndex = idx;
            }
        }

        /// <summary>
        /// Same rebuild as FillWapperConnected, but it takes every subunit whose IsConnected is not
        /// true, from either port.
        /// </summary>
        private void FillWapperDisconnected(DataGridView dv, List<Wrapper<List<ItemA2300SubunitStateInfo>>> data)
        {
            int idx = dv.FirstDisplayedScrollingRowIndex;
            dv.Rows.Clear();

            foreach (var item in data.OrderBy(f => f.IPAddress, _comparer))
            {
                string ip = item.IPAddress;
                if (item.Data == null) continue;

                foreach (var f in item.Data)
                {
                    if (f.IsConnected == true) continue;

                    object[] values = CreateValues(f);

                    var row = new DataGridViewRow();
                    row.CreateCells(dv);
                    row.SetValues(values);
                    row.Height = 23;
                    row.Resizable = DataGridViewTriState.False;
                    row.Tag = f;
                    dv.Rows.Add(row);
                }
            }

            if (dv.RowCount > 0)
            {
                if (idx < 0) idx = 0;
                else if (idx > dv.RowCount - 1) idx = dv.RowCount - 1;

                dv.ClearSelection();
                dv.FirstDisplayedScrollingRowIndex = idx;
            }
        }

        /// <summary>
        /// Recomputes the row's values from its tagged item after an in-place edit. Setting the
        /// cells raises CellValueChanged, where the changed cells are recolored.
        /// </summary>
        private void FillRow(DataGridViewRow row)
        {
            ItemA2300SubunitStateInfo item = row.Tag as ItemA2300SubunitStateInfo;

            object[] values = CreateValues(item);
            row.SetValues(values);
        }

        /// <summary>
        /// Returns six values in grid column order: ID, type, group, phase order, direction,
        /// managed. Which cells are filled depends on the product type from item.UnitType.
        /// </summary>
        private object[] CreateValues(ItemA2300SubunitStateInfo item)
        {
            ManagedSubunitType UnitType = item.UnitType.GetProductType();
            switch (UnitType)
            {
                case ManagedSubunitType.CT3P:
                case ManagedSubunitType.CT1P2F:
                    {
                        ConfigCT3P ctrl = item.Optional
                            .OfType<ConfigCT3P>()
                            .FirstOrDefault();

                        // Three-phase CT types have no group, so the group cell is null. Phase and
                        // direction come from the first ConfigCT3P, or are null without one.
                        return new object[]
                        {
                            item.UnitID,
                            UnitType.ToDisplayString(),
                            null,
                            ctrl?.PhaseOrder,
                            ctrl?.CurrentDirection.ToDisplayString(),
                            item.IsManaged,
                        };
                    }
                case ManagedSubunitType.CT1P:
                case ManagedSubunitType.CT1P3:
                    {
                        ConfigCT1P ctrl = item.Optional
                            .OfType<ConfigCT1P>()
                            .FirstOrDefault();

                        ConfigGroup ctrlGroup = item.Optional
                            .OfType<ConfigGroup>()
                            .FirstOrDefault();

                        // For single-phase CT types, a ConfigGroup fills the group cell and
                        // replaces the phase and managed cells with TEXT_AUTO. Direction still
                        // comes from ConfigCT1P.
                        return new object[]
                        {
                            item.UnitID,
                            UnitType.ToDisplayString(),
                            ctrlGroup?.ToString(),
                            ctrlGroup != null ? TEXT_AUTO : (object)ctrl?.PhaseOrder,
                            ctrl?.CurrentDirection.ToDisplayString(),
                            ctrlGroup != null ? TEXT_AUTO : (object)item.IsManaged,
                        };
                    }
                default:
                    {
                        // Other product types show only ID, type and managed state.
                        return new object[]
                        {
                            item.UnitID,
                            UnitType.ToDisplayString(),
                            null,
                            null,
                            null,                                
                            item.IsManaged,
                        };
                    }
            }
        }

        /// <summary>
        /// The Refresh button reloads and drops unapplied edits.
        /// </summary>
        private void UsReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        /// <summary>
        /// Apply goes ahead only after the warning box returns Yes and the password check returns
        /// OK; either refusal returns with nothing written.
        /// </summary>
        private void UsApply_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;
            ApplyMany();
        }

        /// <summary>
        /// Removes the control only when its parent is a Panel. Removal and disposal happen under
        /// _syncObject.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            Panel panel = this.Parent as Panel;
            if (panel == null) return;

            lock (_syncObject)
            {
                panel.Controls.Remove(this);
                this.Dispose();
            }
        }

        /// <summary>
        /// Left-click editor for all three grids. A phase click opens the matching phase popup, a
        /// direction click toggles the direction in place, a group click opens the group popup, and
        /// a managed click toggles the managed flag.
        /// </summary>
        private void DvCommon_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;
            if (e.Button != MouseButtons.Left) return;
            if (e.RowIndex < 0) return;

            DataGridViewRow row = dv.Rows[e.RowIndex];
            ItemA2300SubunitStateInfo item = row.Tag as ItemA2300SubunitStateInfo;
            if (item == null) return;

            ManagedSubunitType UnitType = item.UnitType.GetProductType();

            // Columns are located by role marker rather than by field, because this handler serves
            // all three grids.
            DataGridViewColumn colPhase = dv.Columns.OfType<DataGridViewColumn>()
                .Where(f => f.DataPropertyName == COLUMN_PHASE_ORDER)
                .FirstOrDefault();

            DataGridViewColumn colDir = dv.Columns.OfType<DataGridViewColumn>()
                .Where(f => f.DataPropertyName == COLUMN_DIRECTION)
                .FirstOrDefault();

            DataGridViewColumn columGroup = dv.Columns.OfType<DataGridViewColumn>()
                .Where(f => f.DataPropertyName == COLUMN_SUBUNIT_GROUP)
                .FirstOrDefault();

            DataGridViewColumn columManaged = dv.Columns.OfType<DataGridViewColumn>()
                .Where(f => f.DataPropertyName == COLUMN_MANAGED)
                .FirstOrDefault();

            // A column found by role must still be in this grid, and its index must equal the
            // clicked column.
            if (colPhase != null && dv.Columns.Contains(colPhase) && e.ColumnIndex == colPhase.Index)
            {
                switch (UnitType)
                {
                    case ManagedSubunitType.CT3P:
                    case ManagedSubunitType.CT1P2F:
                        {
                            ConfigCT3P ctrl = item.Optional
                                .OfType<ConfigCT3P>()
                                .FirstOrDefault();

                            if (ctrl == null) break;

                            _menuPhase3p.InnerControl.Source = row;
                            _menuPhase3p.InnerControl.Value = ctrl.PhaseOrder;

                            // MousePosition is in screen coordinates and e.X and e.Y are offsets
                            // within the cell, so the difference is the cell's top-left on screen.
                            // For example, mouse (500, 300) and offset (10, 4) give origin (490,
                            // 296).
                            Rectangle rect = new Rectangle(
                                MousePosition.X - e.X, MousePosition.Y - e.Y, 
                                colPhase.Width, row.Height);

                            _menuPhase3p.Show(rect);
                        }
                        break;
                    case ManagedSubunitType.CT1P:
                    case ManagedSubunitType.CT1P3:
                        {
                            ConfigGroup cfgGroup = item.Optional
                                .OfType<ConfigGroup>()
                                .FirstOrDefault();

                            // A grouped single-phase CT shows TEXT_AUTO for phase, so no phase
                            // popup opens for it.
                            if (cfgGroup != null) break;

                            ConfigCT1P ctrl = item.Optional
                                .OfType<ConfigCT1P>()
                                .FirstOrDefault();

                            if (ctrl == null) break;

                            _menuPhase1p.InnerControl.Source = row;
                            _menuPhase1p.InnerControl.Value = ctrl.PhaseOrder;

                            Rectangle rect = new Rectangle(
                                MousePosition.X - e.X, MousePosition.Y - e.Y,
                                colPhase.Width, row.Height);

                            _menuPhase1p.Show(rect);
                        }
                        break;
                }
            }
            else if (colDir != null && dv.Columns.Contains(colDir) && e.ColumnIndex == colDir.Index)
            {
                /* 방향 변경 */
                switch (UnitType)
                {
                    case ManagedSubunitType.CT3P:
                    case ManagedSubunitType.CT1P2F:
                        {
                            ConfigCT3P ctrl = item.Optional
                                .OfType<ConfigCT3P>()
                                .FirstOrDefault();

                            if (ctrl == null) break;

                            // The direction is flipped directly without using _menuDirection, and
                            // FillRow then redraws and recolors the cell.
                            switch (ctrl.CurrentDirection)
                            {
                                case CurrentDirection.ToRight:
                                    ctrl.CurrentDirection = CurrentDirection.ToLeft; break;
                                case CurrentDirection.ToLeft:
                                    ctrl.CurrentDirection = CurrentDirection.ToRight; break;
                                // A direction that is neither ToLeft nor ToRight throws here.
                                default: throw new ApplicationException("Invalid enum value");
                            }

                            FillRow(row);
                        }
                        break;
                    case ManagedSubunitType.CT1P:
                    case ManagedSubunitType.CT1P3:
                        {
                            ConfigCT1P ctrl = item.Optional
                                .OfType<ConfigCT1P>()
                                .FirstOrDefault();

                            if (ctrl == null) break;

                            switch (ctrl.CurrentDirection)
                            {
                                case CurrentDirection.ToRight:
                                    ctrl.CurrentDirection = CurrentDirection.ToLeft; break;
                                case CurrentDirection.ToLeft:
                                    ctrl.CurrentDirection = CurrentDirection.ToRight; break;
                                default: throw new ApplicationException("Invalid enum value");
                            }

                            FillRow(row);
                        }
                        break;
                }
            }
            else if (columGroup != null && dv.Columns.Contains(columGroup) && e.ColumnIndex == columGroup.Index)
            {
                // Only single-phase CT types can join a group. The popup starts from the current
                // group and phase, or from null when the item has no ConfigGroup.
                switch (UnitType)
                {
                    case ManagedSubunitType.CT1P:
                    case ManagedSubunitType.CT1P3:
                        {
                            ConfigGroup cfgGroup = item.Optional
                                .OfType<ConfigGroup>()
                                .FirstOrDefault();

                            _menuGroup.InnerControl.Source = row;
                            _menuGroup.InnerControl.GroupID = cfgGroup?.GroupID;
                            _menuGroup.InnerControl.GroupPhase = cfgGroup?.GroupPhase;

                            Rectangle rect = new Rectangle(
                                MousePosition.X - e.X, MousePosition.Y - e.Y,
                                columGroup.Width, row.Height);

                            _menuGroup.Show(rect);
                        }
                        break;
                }
            }
            else if (columManaged != null && dv.Columns.Contains(columManaged) && e.ColumnIndex == columManaged.Index)
            {
                // A grouped item's managed state is not toggled here; it is set to true when the
                // group is assigned in MenuGroup_Closing.
                ConfigGroup ctrl = item.Optional
                    .OfType<ConfigGroup>()
                    .FirstOrDefault();

                if (ctrl != null) return;

                // IsManaged is nullable, so negating null leaves it null and the cell stays in the
                // unmanaged style.
                item.IsManaged = !item.IsManaged;
                FillRow(row);
            }
        }

        /// <summary>
        /// Recolors the single changed cell when it is the direction, group or managed cell. This
        /// keeps colors in step with FillRow edits.
        /// </summary>
        private void DvCommon_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            DataGridViewRow row = dv.Rows[e.RowIndex];
            ItemA2300SubunitStateInfo item = row.Tag as ItemA2300SubunitStateInfo;
            if (item == null) return;

            DataGridViewColumn colDirLeft = dv.Columns.OfType<DataGridViewColumn>()
                .Where(f => f.DataPropertyName == COLUMN_DIRECTION)
                .FirstOrDefault();

            DataGridViewColumn colGroup = dv.Columns.OfType<DataGridViewColumn>()
                .Where(f => f.DataPropertyName == COLUMN_SUBUNIT_GROUP)
                .FirstOrDefault();

            DataGridViewColumn colManaged = dv.Columns.OfType<DataGridViewColumn>()
                .Where(f => f.DataPropertyName == COLUMN_MANAGED)
                .FirstOrDefault();

            if (colDirLeft != null && dv.Columns.Contains(colDirLeft) && e.ColumnIndex == colDirLeft.Index)
            {
                DataGridViewCellStyle style = _styleDefault;

                ConfigCT3P ctrl3p = item.Optional
                    .OfType<ConfigCT3P>()
                    .FirstOrDefault();

                ConfigCT1P ctrl1p = item.Optional
                    .OfType<ConfigCT1P>()
                    .FirstOrDefault();

                // When an item has both config kinds, the three-phase config decides the color.
                // With neither, the cell gets the default style.
                if (ctrl3p != null)
                {
                    style = ctrl3p.CurrentDirection == CurrentDirection.ToLeft ? _styleToLeft : _styleToRight;
                }
                else if (ctrl1p != null)
                {
                    style = ctrl1p.CurrentDirection == CurrentDirection.ToLeft ? _styleToLeft : _styleToRight;
                }

                row.Cells[e.ColumnIndex].Style.ApplyStyle(style);
            }
            else if (colGroup != null && dv.Columns.Contains(colGroup) && e.ColumnIndex == colGroup.Index)
            {
                DataGridViewCellStyle style = _styleDefault;

                ConfigGroup ctrl = item.Optional
                    .OfType<ConfigGroup>()
                    .FirstOrDefault();

                // Example: group 12 uses (12 - 1) % 10 = 1, the same style as group 2.
                if (ctrl != null) style = _listStyleGroup[(ctrl.GroupID - 1) % _listStyleGroup.Count];

                row.Cells[e.ColumnIndex].Style.ApplyStyle(style);
            }
            else if (colManaged != null && dv.Columns.Contains(colManaged) && e.ColumnIndex == colManaged.Index)
            {
                // Only IsManaged true gets the default style; false and null both use the
                // unmanaged tint.
                DataGridViewCellStyle style = item.IsManaged.GetValueOrDefault() ? _styleDefault : _styleUnManaged;
                row.Cells[e.ColumnIndex].Style.ApplyStyle(style);
            }
        }

        /// <summary>
        /// Colors the direction, group and managed cells of a newly added row with the same rules
        /// as DvCommon_CellValueChanged.
        /// </summary>
        private void DvCommon_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;
            // Only the row at e.RowIndex is styled, and RowCount is ignored. The fill methods add
            // rows one at a time, so each row is covered.
            if (e.RowIndex < 0) return;

            DataGridViewRow row = dv.Rows[e.RowIndex];
            ItemA2300SubunitStateInfo item = row.Tag as ItemA2300SubunitStateInfo;
            if (item == null) return;

            DataGridViewColumn columDir = dv.Columns.OfType<DataGridViewColumn>().Where(f => f.DataPropertyName == COLUMN_DIRECTION).FirstOrDefault();
            DataGridViewColumn columGroup = dv.Columns.OfType<DataGridViewColumn>().Where(f => f.DataPropertyName == COLUMN_SUBUNIT_GROUP).FirstOrDefault();
            DataGridViewColumn columManaged = dv.Columns.OfType<DataGridViewColumn>().Where(f => f.DataPropertyName == COLUMN_MANAGED).FirstOrDefault();

            if (columDir != null && dv.Columns.Contains(columDir))
            {
                DataGridViewCellStyle style = _styleDefault;

                ConfigCT3P ctrl3p = item.Optional
                    .OfType<ConfigCT3P>()
                    .FirstOrDefault();

                ConfigCT1P ctrl1p = item.Optional
                    .OfType<ConfigCT1P>()
                    .FirstOrDefault();

                if (ctrl3p != null)
                {
                    style = ctrl3p.CurrentDirection == CurrentDirection.ToLeft ? _styleToLeft : _styleToRight;
                }
                else if (ctrl1p != null)
                {
                    style = ctrl1p.CurrentDirection == CurrentDirection.ToLeft ? _styleToLeft : _styleToRight;
                }

                row.Cells[columDir.Index].Style.ApplyStyle(style);
            }

            if (columGroup != null && dv.Columns.Contains(columGroup))
            {
                DataGridViewCellStyle style = _styleDefault;

                ConfigGroup ctrl = item.Optional
                    .OfType<ConfigGroup>()
                    .FirstOrDefault();

                if (ctrl != null) style = _listStyleGroup[(ctrl.GroupID - 1) % _listStyleGroup.Count];

                row.Cells[columGroup.Index].Style.ApplyStyle(style);
            }

            if (columManaged != null && dv.Columns.Contains(columManaged))
            {
                DataGridViewCellStyle style = item.IsManaged.GetValueOrDefault() ? _styleDefault : _styleUnManaged;
                row.Cells[columManaged.Index].Style.ApplyStyle(style);
            }
        }

        /// <summary>
        /// Acts only when the user picked an item; dismissing the menu leaves the row alone. The
        /// chosen phase order goes into the row's ConfigCT3P.
        /// </summary>
        private void MenuCt3p_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            DataGridViewRow row = _menuPhase3p.InnerControl.Source as DataGridViewRow;
            if (row == null) return;

            ItemA2300SubunitStateInfo item = row.Tag as ItemA2300SubunitStateInfo;
            if (item == null) return;

            ConfigCT3P ctrl = item.Optional
                .OfType<ConfigCT3P>()
                .FirstOrDefault();

            if (ctrl == null) return;

            // The new value lives only in the tagged item until ApplyMany sends it.
            ctrl.PhaseOrder = _menuPhase3p.InnerControl.Value;
            FillRow(row);
        }

        /// <summary>
        /// Single-phase counterpart of MenuCt3p_Closing, writing to ConfigCT1P.
        /// </summary>
        private void MenuCt1p_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            DataGridViewRow row = _menuPhase1p.InnerControl.Source as DataGridViewRow;
            if (row == null) return;

            ItemA2300SubunitStateInfo item = row.Tag as ItemA2300SubunitStateInfo;
            if (item == null) return;

            ConfigCT1P ctrl = item.Optional
                .OfType<ConfigCT1P>()
                .FirstOrDefault();

            if (ctrl == null) return;

            ctrl.PhaseOrder = _menuPhase1p.InnerControl.Value;
            FillRow(row);
        }

        /// <summary>
        /// Writes the picked direction into whichever CT config matches the product type. Other
        /// types, or a missing config, leave the row as it was.
        /// </summary>
        private void MenuDirection_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            DataGridViewRow row = _menuDirection.InnerControl.Source as DataGridViewRow;
            if (row == null) return;

            ItemA2300SubunitStateInfo item = row.Tag as ItemA2300SubunitStateInfo;
            if (item == null) return;

            ManagedSubunitType UnitType = item.UnitType.GetProductType();
            switch (UnitType)
            {
                case ManagedSubunitType.CT3P:
                case ManagedSubunitType.CT1P2F:
                    {
                        ConfigCT3P ctrl = item.Optional
                            .OfType<ConfigCT3P>()
                            .FirstOrDefault();

                        if (ctrl == null) return;

                        ctrl.CurrentDirection = _menuDirection.InnerControl.Value;
                    }
                    break;
                case ManagedSubunitType.CT1P:
                case ManagedSubunitType.CT1P3:
                    {
                        ConfigCT1P ctrl = item.Optional
                            .OfType<ConfigCT1P>()
                            .FirstOrDefault();

                        if (ctrl == null) return;

                        ctrl.CurrentDirection = _menuDirection.InnerControl.Value;
                    }
                    break;
                // Other product types return without redrawing.
                default: return;
            }

            FillRow(row);
        }

        /// <summary>
        /// A picked group ID and phase together create or update the item's ConfigGroup and mark it
        /// managed. If either is null, all group configs are removed.
        /// </summary>
        private void MenuGroup_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            DataGridViewRow row = _menuGroup.InnerControl.Source as DataGridViewRow;
            if (row == null) return;

            ItemA2300SubunitStateInfo item = row.Tag as ItemA2300SubunitStateInfo;
            if (item == null) return;

            ushort? id = _menuGroup.InnerControl.GroupID;
            GroupPhaseType? phase = _menuGroup.InnerControl.GroupPhase;

            if (id != null && phase != null)
            {
                ConfigGroup ctrl = item.Optional
                    .OfType<ConfigGroup>()
                    .FirstOrDefault();

                if (ctrl == null)
                {
                    // The new ConfigGroup takes the item's UnitID as its subunit ID. ApplyMany
                    // groups by that ID when it builds the group table.
                    ctrl = new ConfigGroup(item.UnitID, (ushort)id, (GroupPhaseType)phase);
                    item.Optional.Add(ctrl);
                }
                else
                {
                    ctrl.GroupID = (ushort)id;
                    ctrl.GroupPhase = (GroupPhaseType)phase;
                }

                // Joining a group forces managed on; leaving a group does not reset it.
                item.IsManaged = true;
            }
            else
            {
                // Removing leaves IsManaged unchanged, so the managed cell returns to showing the
                // stored flag.
                item.Optional.RemoveAll(f => f is ConfigGroup);
            }

            FillRow(row);
        }

        /// <summary>
        /// Wired to all three grids despite its name; it clears the highlight when the current cell
        /// is left.
        /// </summary>
        private void DvLeft_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;
            dv.ClearSelection();
        }

        /// <summary>
        /// Sets every CT subunit in the left grid to ToLeft and every one in the right grid to
        /// ToRight. It also marks every disconnected subunit unmanaged. The device is not touched
        /// until Apply.
        /// </summary>
        private void UsRecommended_Click(object sender, EventArgs e)
        {
            var all = dvLeft.Rows
                .OfType<DataGridViewRow>()
                .Select(f => new { Row = f, Info = f.Tag as ItemA2300SubunitStateInfo, Direction = CurrentDirection.ToLeft })

                .Concat(dvRight.Rows
                    .OfType<DataGridViewRow>()
                    .Select(f => new { Row = f, Info = f.Tag as ItemA2300SubunitStateInfo, Direction = CurrentDirection.ToRight }));

            foreach (var f in all)
            {
                if (f.Info == null) continue;

                // Only the first CT config of each item is changed.
                ConfigCT ctrl = f.Info.Optional
                    .OfType<ConfigCT>()
                    .FirstOrDefault();

                if (ctrl == null) continue;

                if (ctrl is ConfigCT1P)
                {
                    (ctrl as ConfigCT1P).CurrentDirection = f.Direction;
                    FillRow(f.Row);
                }
                else if (ctrl is ConfigCT3P)
                {
                    (ctrl as ConfigCT3P).CurrentDirection = f.Direction;
                    FillRow(f.Row);
                }
            }

            // Items in the disconnected grid are set unmanaged whatever their type or group.
            var rows1 = dvDisconn.Rows.OfType<DataGridViewRow>()
                .Select(f => new { Row = f, Info = f.Tag as ItemA2300SubunitStateInfo });

            foreach (var f in rows1)
            {
                if (f.Info == null) continue;
                f.Info.IsManaged = false;
                FillRow(f.Row);
            }
        }

        private IContainer components = null;

        /// <summary>
        /// Standard designer disposal of the components container before the base control releases
        /// its children.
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
        /// Lays out three grids with the same six read-only, non-sortable columns: ID, Type, Group,
        /// Phase Seq., Direction, Managed. This order must match the arrays from CreateValues. The
        /// disconnected grid hides its phase and direction columns, and all three grids share the
        /// same cell handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.pLeft = new System.Windows.Forms.Panel();
            this.pLeftBoarder = new System.Windows.Forms.Panel();
            this.dvLeft = new System.Windows.Forms.DataGridView();
            this.colIDLeft = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTypeLeft = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGroupLeft = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSeqLeft = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDirLeft = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colManagedLeft = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.usPlugLeft = new LanvoNix.Presentation.UserShape();
            this.pRight = new System.Windows.Forms.Panel();
            this.pRightBoarder = new System.Windows.Forms.Panel();
            this.dvRight = new System.Windows.Forms.DataGridView();
            this.colIDRight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTypeRight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGroupRight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSeqRight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDirRight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colManagedRight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.usPlugRight = new LanvoNix.Presentation.UserShape();
            this.pDisconn = new System.Windows.Forms.Panel();
            this.pDisconnBoarder = new System.Windows.Forms.Panel();
            this.dvDisconn = new System.Windows.Forms.DataGridView();
            this.colIDDisconn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTypeDisconn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGroupDisconn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSeqDisconn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDirDisconn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colManagedDisconn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.usDisconn = new LanvoNix.Presentation.UserShape();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.userShape3 = new LanvoNix.Presentation.UserShape();
            this.usCurrIPAddr = new LanvoNix.Presentation.UserTextBox();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.usBottom = new LanvoNix.Presentation.UserLabelUnderline();
            this.usApply = new LanvoNix.Presentation.UserButtonTrail();
            this.usReset = new LanvoNix.Presentation.UserButtonTrail();
            this.usRecommended = new LanvoNix.Presentation.UserButtonTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.pLeft.SuspendLayout();
            this.pLeftBoarder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvLeft)).BeginInit();
            this.pRight.SuspendLayout();
            this.pRightBoarder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvRight)).BeginInit();
            this.pDisconn.SuspendLayout();
            this.pDisconnBoarder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvDisconn)).BeginInit();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pLeft
            // 
            this.pLeft.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pLeft.Controls.Add(this.pLeftBoarder);
            this.pLeft.Controls.Add(this.usPlugLeft);
            this.pLeft.Location = new System.Drawing.Point(13, 59);
            this.pLeft.Name = "pLeft";
            this.pLeft.Size = new System.Drawing.Size(263, 483);
            this.pLeft.TabIndex = 6;
            // 
            // pLeftBoarder
            // 
            this.pLeftBoarder.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pLeftBoarder.Controls.Add(this.dvLeft);
            this.pLeftBoarder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLeftBoarder.Location = new System.Drawing.Point(0, 19);
            this.pLeftBoarder.Name = "pLeftBoarder";
            this.pLeftBoarder.Padding = new System.Windows.Forms.Padding(1);
            this.pLeftBoarder.Size = new System.Drawing.Size(263, 464);
            this.pLeftBoarder.TabIndex = 0;
            // 
            // dvLeft
            // 
            this.dvLeft.AllowUserToAddRows = false;
            this.dvLeft.AllowUserToDeleteRows = false;
            this.dvLeft.AllowUserToResizeColumns = false;
            this.dvLeft.AllowUserToResizeRows = false;
            this.dvLeft.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dvLeft.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvLeft.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dvLeft.ColumnHeadersHeight = 38;
            this.dvLeft.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvLeft.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIDLeft,
            this.colTypeLeft,
            this.colGroupLeft,
            this.colSeqLeft,
            this.colDirLeft,
            this.colManagedLeft});
            this.dvLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvLeft.Location = new System.Drawing.Point(1, 1);
            this.dvLeft.MultiSelect = false;
            this.dvLeft.Name = "dvLeft";
            this.dvLeft.ReadOnly = true;
            this.dvLeft.RowHeadersVisible = false;
            this.dvLeft.RowHeadersWidth = 35;
            this.dvLeft.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvLeft.RowTemplate.Height = 25;
            this.dvLeft.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvLeft.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvLeft.Size = new System.Drawing.Size(261, 462);
            this.dvLeft.TabIndex = 0;
            this.dvLeft.TabStop = false;
            this.dvLeft.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvLeft_CellLeave);
            this.dvLeft.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvCommon_CellMouseClick);
            this.dvLeft.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvCommon_CellValueChanged);
            this.dvLeft.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.DvCommon_RowsAdded);
            // 
            // colIDLeft
            // 
            this.colIDLeft.HeaderText = "ID";
            this.colIDLeft.Name = "colIDLeft";
            this.colIDLeft.ReadOnly = true;
            this.colIDLeft.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colIDLeft.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colIDLeft.Width = 30;
            // 
            // colTypeLeft
            // 
            this.colTypeLeft.HeaderText = "Type";
            this.colTypeLeft.Name = "colTypeLeft";
            this.colTypeLeft.ReadOnly = true;
            this.colTypeLeft.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colTypeLeft.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTypeLeft.Width = 50;
            // 
            // colGroupLeft
            // 
            this.colGroupLeft.HeaderText = "Group";
            this.colGroupLeft.Name = "colGroupLeft";
            this.colGroupLeft.ReadOnly = true;
            this.colGroupLeft.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colGroupLeft.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colGroupLeft.Width = 50;
            // 
            // colSeqLeft
            // 
            this.colSeqLeft.HeaderText = "Phase Seq.";
            this.colSeqLeft.Name = "colSeqLeft";
            this.colSeqLeft.ReadOnly = true;
            this.colSeqLeft.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colSeqLeft.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSeqLeft.Width = 38;
            // 
            // colDirLeft
            // 
            this.colDirLeft.HeaderText = "Direc -tion";
            this.colDirLeft.Name = "colDirLeft";
            this.colDirLeft.ReadOnly = true;
            this.colDirLeft.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDirLeft.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDirLeft.Width = 38;
            // 
            // colManagedLeft
            // 
            this.colManagedLeft.HeaderText = "Mana -ged";
            this.colManagedLeft.Name = "colManagedLeft";
            this.colManagedLeft.ReadOnly = true;
            this.colManagedLeft.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colManagedLeft.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colManagedLeft.Width = 38;
            // 
            // usPlugLeft
            // 
            this.usPlugLeft.Alignment = System.Drawing.StringAlignment.Near;
            this.usPlugLeft.AllowNarrowSetWidth = true;
            this.usPlugLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.usPlugLeft.BorderCorner = 0;
            this.usPlugLeft.CustomObject = null;
            this.usPlugLeft.Dock = System.Windows.Forms.DockStyle.Top;
            this.usPlugLeft.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usPlugLeft.Location = new System.Drawing.Point(0, 0);
            this.usPlugLeft.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usPlugLeft.Name = "usPlugLeft";
            this.usPlugLeft.Offset = new System.Drawing.Point(6, 1);
            this.usPlugLeft.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usPlugLeft.Size = new System.Drawing.Size(263, 19);
            this.usPlugLeft.TabIndex = 0;
            this.usPlugLeft.Text = "RJ12—1";
            this.usPlugLeft.UseGraphicPath = true;
            // 
            // pRight
            // 
            this.pRight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pRight.Controls.Add(this.pRightBoarder);
            this.pRight.Controls.Add(this.usPlugRight);
            this.pRight.Location = new System.Drawing.Point(474, 59);
            this.pRight.Name = "pRight";
            this.pRight.Size = new System.Drawing.Size(263, 483);
            this.pRight.TabIndex = 8;
            // 
            // pRightBoarder
            // 
            this.pRightBoarder.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pRightBoarder.Controls.Add(this.dvRight);
            this.pRightBoarder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pRightBoarder.Location = new System.Drawing.Point(0, 19);
            this.pRightBoarder.Name = "pRightBoarder";
            this.pRightBoarder.Padding = new System.Windows.Forms.Padding(1);
            this.pRightBoarder.Size = new System.Drawing.Size(263, 464);
            this.pRightBoarder.TabIndex = 0;
            // 
            // dvRight
            // 
            this.dvRight.AllowUserToAddRows = false;
            this.dvRight.AllowUserToDeleteRows = false;
            this.dvRight.AllowUserToResizeColumns = false;
            this.dvRight.AllowUserToResizeRows = false;
            this.dvRight.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dvRight.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvRight.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dvRight.ColumnHeadersHeight = 38;
            this.dvRight.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvRight.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIDRight,
            this.colTypeRight,
            this.colGroupRight,
            this.colSeqRight,
            this.colDirRight,
            this.colManagedRight});
            this.dvRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvRight.Location = new System.Drawing.Point(1, 1);
            this.dvRight.MultiSelect = false;
            this.dvRight.Name = "dvRight";
            this.dvRight.ReadOnly = true;
            this.dvRight.RowHeadersVisible = false;
            this.dvRight.RowHeadersWidth = 35;
            this.dvRight.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvRight.RowTemplate.Height = 25;
            this.dvRight.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvRight.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvRight.Size = new System.Drawing.Size(261, 462);
            this.dvRight.TabIndex = 0;
            this.dvRight.TabStop = false;
            this.dvRight.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvLeft_CellLeave);
            this.dvRight.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvCommon_CellMouseClick);
            this.dvRight.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvCommon_CellValueChanged);
            this.dvRight.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.DvCommon_RowsAdded);
            // 
            // colIDRight
            // 
            this.colIDRight.HeaderText = "ID";
            this.colIDRight.Name = "colIDRight";
            this.colIDRight.ReadOnly = true;
            this.colIDRight.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colIDRight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colIDRight.Width = 30;
            // 
            // colTypeRight
            // 
            this.colTypeRight.HeaderText = "Type";
            this.colTypeRight.Name = "colTypeRight";
            this.colTypeRight.ReadOnly = true;
            this.colTypeRight.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colTypeRight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTypeRight.Width = 50;
            // 
            // colGroupRight
            // 
            this.colGroupRight.HeaderText = "Group";
            this.colGroupRight.Name = "colGroupRight";
            this.colGroupRight.ReadOnly = true;
            this.colGroupRight.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colGroupRight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colGroupRight.Width = 50;
            // 
            // colSeqRight
            // 
            this.colSeqRight.HeaderText = "Phase Seq.";
            this.colSeqRight.Name = "colSeqRight";
            this.colSeqRight.ReadOnly = true;
            this.colSeqRight.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colSeqRight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSeqRight.Width = 38;
            // 
            // colDirRight
            // 
            this.colDirRight.HeaderText = "Direc -tion";
            this.colDirRight.Name = "colDirRight";
            this.colDirRight.ReadOnly = true;
            this.colDirRight.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDirRight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDirRight.Width = 38;
            // 
            // colManagedRight
            // 
            this.colManagedRight.HeaderText = "Mana -ged";
            this.colManagedRight.Name = "colManagedRight";
            this.colManagedRight.ReadOnly = true;
            this.colManagedRight.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colManagedRight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colManagedRight.Width = 38;
            // 
            // usPlugRight
            // 
            this.usPlugRight.Alignment = System.Drawing.StringAlignment.Near;
            this.usPlugRight.AllowNarrowSetWidth = true;
            this.usPlugRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.usPlugRight.BorderCorner = 0;
            this.usPlugRight.CustomObject = null;
            this.usPlugRight.Dock = System.Windows.Forms.DockStyle.Top;
            this.usPlugRight.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usPlugRight.Location = new System.Drawing.Point(0, 0);
            this.usPlugRight.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usPlugRight.Name = "usPlugRight";
            this.usPlugRight.Offset = new System.Drawing.Point(6, 1);
            this.usPlugRight.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usPlugRight.Size = new System.Drawing.Size(263, 19);
            this.usPlugRight.TabIndex = 0;
            this.usPlugRight.Text = "RJ12—2";
            this.usPlugRight.UseGraphicPath = true;
            // 
            // pDisconn
            // 
            this.pDisconn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pDisconn.Controls.Add(this.pDisconnBoarder);
            this.pDisconn.Controls.Add(this.usDisconn);
            this.pDisconn.Location = new System.Drawing.Point(282, 59);
            this.pDisconn.Name = "pDisconn";
            this.pDisconn.Size = new System.Drawing.Size(186, 483);
            this.pDisconn.TabIndex = 7;
            // 
            // pDisconnBoarder
            // 
            this.pDisconnBoarder.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pDisconnBoarder.Controls.Add(this.dvDisconn);
            this.pDisconnBoarder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pDisconnBoarder.Location = new System.Drawing.Point(0, 19);
            this.pDisconnBoarder.Name = "pDisconnBoarder";
            this.pDisconnBoarder.Padding = new System.Windows.Forms.Padding(1);
            this.pDisconnBoarder.Size = new System.Drawing.Size(186, 464);
            this.pDisconnBoarder.TabIndex = 0;
            // 
            // dvDisconn
            // 
            this.dvDisconn.AllowUserToAddRows = false;
            this.dvDisconn.AllowUserToDeleteRows = false;
            this.dvDisconn.AllowUserToResizeColumns = false;
            this.dvDisconn.AllowUserToResizeRows = false;
            this.dvDisconn.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dvDisconn.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvDisconn.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dvDisconn.ColumnHeadersHeight = 38;
            this.dvDisconn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvDisconn.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIDDisconn,
            this.colTypeDisconn,
            this.colGroupDisconn,
            this.colSeqDisconn,
            this.colDirDisconn,
            this.colManagedDisconn});
            this.dvDisconn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvDisconn.Location = new System.Drawing.Point(1, 1);
            this.dvDisconn.MultiSelect = false;
            this.dvDisconn.Name = "dvDisconn";
            this.dvDisconn.ReadOnly = true;
            this.dvDisconn.RowHeadersVisible = false;
            this.dvDisconn.RowHeadersWidth = 35;
            this.dvDisconn.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvDisconn.RowTemplate.Height = 25;
            this.dvDisconn.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvDisconn.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvDisconn.Size = new System.Drawing.Size(184, 462);
            this.dvDisconn.TabIndex = 0;
            this.dvDisconn.TabStop = false;
            this.dvDisconn.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvLeft_CellLeave);
            this.dvDisconn.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvCommon_CellMouseClick);
            this.dvDisconn.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvCommon_CellValueChanged);
            this.dvDisconn.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.DvCommon_RowsAdded);
            // 
            // colIDDisconn
            // 
            this.colIDDisconn.HeaderText = "ID";
            this.colIDDisconn.Name = "colIDDisconn";
            this.colIDDisconn.ReadOnly = true;
            this.colIDDisconn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colIDDisconn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colIDDisconn.Width = 29;
            // 
            // colTypeDisconn
            // 
            this.colTypeDisconn.HeaderText = "Type";
            this.colTypeDisconn.Name = "colTypeDisconn";
            this.colTypeDisconn.ReadOnly = true;
            this.colTypeDisconn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colTypeDisconn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTypeDisconn.Width = 50;
            // 
            // colGroupDisconn
            // 
            this.colGroupDisconn.HeaderText = "Group";
            this.colGroupDisconn.Name = "colGroupDisconn";
            this.colGroupDisconn.ReadOnly = true;
            this.colGroupDisconn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colGroupDisconn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colGroupDisconn.Width = 50;
            // 
            // colSeqDisconn
            // 
            this.colSeqDisconn.HeaderText = "Phase Seq.";
            this.colSeqDisconn.Name = "colSeqDisconn";
            this.colSeqDisconn.ReadOnly = true;
            this.colSeqDisconn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colSeqDisconn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSeqDisconn.Visible = false;
            this.colSeqDisconn.Width = 38;
            // 
            // colDirDisconn
            // 
            this.colDirDisconn.HeaderText = "Direc -tion";
            this.colDirDisconn.Name = "colDirDisconn";
            this.colDirDisconn.ReadOnly = true;
            this.colDirDisconn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDirDisconn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDirDisconn.Visible = false;
            this.colDirDisconn.Width = 38;
            // 
            // colManagedDisconn
            // 
            this.colManagedDisconn.HeaderText = "Mana -ged";
            this.colManagedDisconn.Name = "colManagedDisconn";
            this.colManagedDisconn.ReadOnly = true;
            this.colManagedDisconn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colManagedDisconn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colManagedDisconn.Width = 38;
            // 
            // usDisconn
            // 
            this.usDisconn.Alignment = System.Drawing.StringAlignment.Near;
            this.usDisconn.AllowNarrowSetWidth = true;
            this.usDisconn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.usDisconn.BorderCorner = 0;
            this.usDisconn.CustomObject = null;
            this.usDisconn.Dock = System.Windows.Forms.DockStyle.Top;
            this.usDisconn.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usDisconn.Location = new System.Drawing.Point(0, 0);
            this.usDisconn.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usDisconn.Name = "usDisconn";
            this.usDisconn.Offset = new System.Drawing.Point(6, 1);
            this.usDisconn.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usDisconn.Size = new System.Drawing.Size(186, 19);
            this.usDisconn.TabIndex = 0;
            this.usDisconn.Text = "Disconnected";
            this.usDisconn.UseGraphicPath = true;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(731, 5);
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
            this.usRight.Location = new System.Drawing.Point(740, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 528);
            this.usRight.TabIndex = 3;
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
            this.usTop.Size = new System.Drawing.Size(750, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Advanced Module Setup";
            // 
            // userShape3
            // 
            this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.CustomObject = null;
            this.userShape3.Location = new System.Drawing.Point(13, 30);
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new System.Drawing.Point(1, 0);
            this.userShape3.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelEmptyBackColor;
            this.userShape3.Size = new System.Drawing.Size(75, 23);
            this.userShape3.TabIndex = 4;
            this.userShape3.Text = "IP Address";
            // 
            // usCurrIPAddr
            // 
            this.usCurrIPAddr.BackColor = System.Drawing.SystemColors.Window;
            this.usCurrIPAddr.DefaultText = "";
            this.usCurrIPAddr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.usCurrIPAddr.Location = new System.Drawing.Point(94, 30);
            this.usCurrIPAddr.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usCurrIPAddr.Name = "usCurrIPAddr";
            this.usCurrIPAddr.ReadOnly = true;
            this.usCurrIPAddr.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.InnerShadow;
            this.usCurrIPAddr.Size = new System.Drawing.Size(110, 23);
            this.usCurrIPAddr.TabIndex = 5;
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Controls.Add(this.usApply);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Controls.Add(this.usRecommended);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 552);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(750, 48);
            this.pBottom.TabIndex = 9;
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
            this.usBottom.Size = new System.Drawing.Size(726, 15);
            this.usBottom.TabIndex = 4;
            // 
            // usApply
            // 
            this.usApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usApply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usApply.Image = null;
            this.usApply.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usApply.Location = new System.Drawing.Point(601, 7);
            this.usApply.Name = "usApply";
            this.usApply.Size = new System.Drawing.Size(65, 22);
            this.usApply.TabIndex = 2;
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
            this.usReset.Location = new System.Drawing.Point(672, 7);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(65, 22);
            this.usReset.TabIndex = 3;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new System.EventHandler(this.UsReset_Click);
            // 
            // usRecommended
            // 
            this.usRecommended.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.usRecommended.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usRecommended.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usRecommended.Image = null;
            this.usRecommended.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usRecommended.Location = new System.Drawing.Point(13, 7);
            this.usRecommended.Name = "usRecommended";
            this.usRecommended.Size = new System.Drawing.Size(130, 22);
            this.usRecommended.TabIndex = 0;
            this.usRecommended.Text = "Recommended setup";
            this.usRecommended.Click += new System.EventHandler(this.UsRecommended_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(573, 7);
            this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new System.Drawing.Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 1;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // ViewA2300AdvancedSubunitConfig
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.pDisconn);
            this.Controls.Add(this.pRight);
            this.Controls.Add(this.pLeft);
            this.Controls.Add(this.usCurrIPAddr);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "ViewA2300AdvancedSubunitConfig";
            this.Size = new System.Drawing.Size(750, 600);
            this.pLeft.ResumeLayout(false);
            this.pLeftBoarder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvLeft)).EndInit();
            this.pRight.ResumeLayout(false);
            this.pRightBoarder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvRight)).EndInit();
            this.pDisconn.ResumeLayout(false);
            this.pDisconnBoarder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvDisconn)).EndInit();
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Designer-created child controls. The grids and buttons here are the ones the handlers
        /// above read and enable.
        /// </summary>
        private LanvoNix.Presentation.UserButtonTrail usReset;
        private LanvoNix.Presentation.UserLoading userLoading;
        private LanvoNix.Presentation.UserButtonTrail usApply;
        private LanvoNix.Presentation.UserButtonTrail usRecommended;
        private LanvoNix.Presentation.UserTextBox usCurrIPAddr;
        private LanvoNix.Presentation.UserShape usPlugLeft;
        private System.Windows.Forms.Panel pLeft;
        private System.Windows.Forms.Panel pLeftBoarder;
        private System.Windows.Forms.DataGridView dvLeft;
        private System.Windows.Forms.Panel pRight;
        private System.Windows.Forms.Panel pRightBoarder;
        private System.Windows.Forms.DataGridView dvRight;
        private LanvoNix.Presentation.UserShape usPlugRight;
        private System.Windows.Forms.Panel pDisconn;
        private System.Windows.Forms.Panel pDisconnBoarder;
        private System.Windows.Forms.DataGridView dvDisconn;
        private LanvoNix.Presentation.UserShape usDisconn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIDLeft;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTypeLeft;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGroupLeft;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSeqLeft;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDirLeft;
        private System.Windows.Forms.DataGridViewTextBoxColumn colManagedLeft;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIDRight;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTypeRight;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGroupRight;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSeqRight;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDirRight;
        private System.Windows.Forms.DataGridViewTextBoxColumn colManagedRight;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIDDisconn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTypeDisconn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGroupDisconn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSeqDisconn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDirDisconn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colManagedDisconn;
        private LanvoNix.Presentation.UserShape userShape3;
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private LanvoNix.Presentation.UserSideDock usRight;
        private LanvoNix.Presentation.UserSideDock usLeft;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.UserPanelTrail pBottom;
        private LanvoNix.Presentation.UserLabelUnderline usBottom;
    }
}
