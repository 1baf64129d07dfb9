/*
 * Shows the DC-RS485 setup records of a motor unit's subunits for one device address, and lets the
 * user reload them from the device, compare them with the device and write edits back. Refresh,
 * compare and apply each disable their button, show the loading spinner and hand delegates to a
 * WatchableHandler. That handler's completion callback re-enables the button and writes a numbered
 * timing line to the bottom label. In paging mode, edits made on pages that are no longer shown
 * are kept in _alterations. UpdateReservedConfigs saves them before page switches, compares and
 * applies, and SetLambda and GetChangesLambda fold them into the write.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2700.Unit.Setup
{
    /// <summary>
    /// Setup view of the motor unit DC-RS485 settings.
    /// </summary>
    [ToolboxItem(false)]
    public partial class UnitDC485View : UserControl, IPollable
    {
        #region [+] Property

        /// <summary>
        /// Setting this also shows or hides the close button, because the chained assignment writes
        /// the same value to both.
        /// </summary>
        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set { _isUserDisposable = ubClose.Visible = value; }
        }

        #endregion [+] Property

        #region [+] Field

        /// <summary>
        /// Locked around the start of each handler operation and around removing the control in the
        /// close handler.
        /// </summary>
        private readonly object _syncObject = new object();
        /// <summary>
        /// Incremented for each completed apply, compare or refresh, and shown after '#' in the
        /// status line.
        /// </summary>
        private int _count;
        /// <summary>
        /// Holds at most one address, since AssignMany stores only singleAddress; it is empty until
        /// the first AssignMany, so every operation acts on the address given there.
        /// </summary>
        private List<string> _lastIPAddress = new List<string>();
        /// <summary>
        /// Page index passed by ref to the paging helper and set from the Tag of the selected page
        /// button.
        /// </summary>
        private int _currentPage;
        /// <summary>
        /// Pending edits for pages not on screen in paging mode; cleared by RefreshMany and by
        /// either mode switch.
        /// </summary>
        private readonly List<YAlteration> _alterations = new List<YAlteration>();
        private bool _isUserDisposable;

        #endregion [+] Field

        #region [+] Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="UnitDC485View"/> class.
        /// </summary>
        public UnitDC485View()
        {
            InitializeComponent();

            BizBinding.HideToolTipWithRange(pSubunits);
        }
        #endregion [+] Constructor

        #region [+] Method

        #region [+] M : AssignMany
        /// <summary>
        /// Assign and reset content of display widget
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            // Wrapping the address in a one-element sequence lets it be compared with the stored
            // list. Assigning the same address again returns false and keeps the current widgets.
            var refresh = new[] { singleAddress };
            if (refresh.SequenceEqual(_lastIPAddress)) return false;

            _lastIPAddress = refresh.ToList();

            // A null singleAddress is stored as a null element, which this line shows as an empty
            // string.
            usCurrIPAddr.Text = _lastIPAddress.FirstOrDefault() ?? string.Empty;

            while (flpSubunits.Controls.Count > 0) flpSubunits.Controls[0].Dispose();
            while (flpMinimized.Controls.Count > 0) flpMinimized.Controls[0].Dispose();
            // Disposing a child removes it from its parent, so the loops above end once each panel
            // is empty.
            flpSubunits.Controls.Clear();
            flpMinimized.Controls.Clear();

            return true;
        }
        #endregion [+] M : AssignMany

        #region [+] M : ApplyMany
        /// <summary>
        /// Apply changes to device.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            // A null argument targets the stored addresses; a retry passes only the addresses that
            // failed.
            var addressList = (ipAddrApply ?? _lastIPAddress).ToList();
            // True when a stored address is missing from the target list. For example, with one
            // stored address, a retry list without it gives true.
            var isStrayList = _lastIPAddress.Except(addressList).Any();

            lock (_syncObject)
            {
                // RunSynchronously runs these UI updates on the calling thread before the handler
                // starts, so Apply stays disabled until the callback below re-enables it.
                new Task(() =>
                {
                    usApply.Enabled = false;
                    userLoading.Visible = true;

                }).RunSynchronously();

                // GetChangesLambda computes the differences for each client and SetLambda writes
                // them. The callback receives the elapsed time, a batch result with its Fail list,
                // and whether anything changed.
                var handler = WatchableHandler.From(DaldadexType.A2700, 0);
                handler.ApplyChanges(addressList, GetChangesLambda, SetLambda, isStrayList, (ts, result, isChanged) =>
                {
                    usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms",
                                                  ++_count, DateTime.Now, ts.TotalMilliseconds);
                    usApply.Enabled = true;
                    usApply.Focus();
                    userLoading.Visible = false;

                    // With no changes, the retry dialog and the reload are skipped, but the status
                    // line and buttons are still restored.
                    if (isChanged == false) return;

                    // On failure the user can retry only the failed addresses, which calls this
                    // method again with result.Fail; declining reloads the device values instead.
                    if (result.Fail.Count > 0)
                    {
                        var dialog = new FormPopupBox
                        {
                            Ctrl = new PanelRetryAlter { BatchResult = result },
                            StartPosition = FormStartPosition.CenterParent,
                        };

                        if (dialog.ShowDialog() == DialogResult.Yes)
                        {
                            ApplyMany(result.Fail);
                        }
                        else
                        {
                            RefreshMany();
                        }
                    }
                    else
                    {
                        RefreshMany();
                    }
                });
            }
        }
        #endregion [+] M : ApplyMany

        #region [+] M : RefreshMany
        /// <summary>
        /// Discards stored page edits and then reloads. Page and mode switches call
        /// RefreshMany_Inner directly because they have already dealt with _alterations.
        /// </summary>
        public void RefreshMany()
        {
            _alterations.Clear();
            RefreshMany_Inner();
        }

        private void RefreshMany_Inner()
        {
            // A copy, so the handler works on a fixed list even if AssignMany replaces the field
            // meanwhile.
            var ipAddrRef = _lastIPAddress.ToList();

            lock (_syncObject)
            {
                new Task(() =>
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true;

                }).RunSynchronously();

                var handler = WatchableHandler.From(DaldadexType.A2700, 0);
                // RefreshManyOnComplete receives one setup list per address.
                handler.Refresh(ipAddrRef, GetLambda, RefreshManyOnComplete, true);
            }
        }
        #endregion [+] M : RefreshMany

        #region [+] M : CompareMany
        /// <summary>
        /// Compare device values to local view.
        /// </summary>
        public void CompareMany()
        {
            var ipAddrComp = _lastIPAddress.ToList();

            var viewSource = new UnitDC485Watch();
            var firstEachView = flpSubunits.Controls.OfType<UnitDC485Subview>().FirstOrDefault();
            // The first subunit subview supplies the values compared; with no subviews an empty
            // UnitDC485Watch is compared.
            if (firstEachView != null) viewSource = firstEachView.ViewSource;

            lock (_syncObject)
            {
                new Task(() =>
                {
                    ubCompare.Enabled = false;
                    userLoading.Visible = true;

                }).RunSynchronously();

                var handler = WatchableHandler.From(DaldadexType.A2700, 0);
                handler.Compare(ipAddrComp, viewSource, GetLambda, ts =>
                {
                    usBottom.Text = string.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms",
                                                  ++_count, DateTime.Now, ts.TotalMilliseconds);
                    ubCompare.Enabled = true;
                    ubCompare.Focus();
                    userLoading.Visible = false;

                }, usTop.Text);
            }
        }
        #endregion [+] M : CompareMany

        #region (-) M : ModbusTcpClient delegation

        /// <summary>
        /// Reads the full setup list over the given Modbus TCP client; used for refresh, compare
        /// and change detection.
        /// </summary>
        private List<StuffUnitDC485Setup> GetLambda(ModbusTcpClient d)
        {
            var api = new A2700Unit(d);
            return api.GetUnitDC485SetupList();
        }

        /// <summary>
        /// Rereads the device's current list so that only fields the views mark as changed are
        /// overwritten and all other fields keep their device values.
        /// </summary>
        private void SetLambda(ModbusTcpClient d)
        {
            var api = new A2700Unit(d);

            var listPrev = api.GetUnitDC485SetupList();
            // Pairs each visible subview with every subunit ID in its LastConfig and keeps only
            // IDs the device returned. For example, a view covering IDs 1 and 2 on a device
            // reporting only 1 yields one pair.
            var pairs = (
            from f in flpSubunits.Controls.OfType<UnitDC485Subview>()
            where f.Visible // assume invisible view can't change value
            from g in f.LastConfig
            select new { f.ViewSource, g.SubunitID }
            into f
            select new { f, h = listPrev.FirstOrDefault(h => h.SubunitID == f.SubunitID) }
            into f
            where f.h != null
            select f).ToList();

            // Merges each view's changed fields into the matching device record and collects those
            // records for the write.
            foreach (var p in pairs) p.f.ViewSource.WriteChangesTo(p.h, WatchableDiffType.Changed);
            var listRefresh = pairs.Select(p => p.h).ToList();
            // Paging mode also writes the stored alterations of pages that are not shown.
            if (!urSingle.Checked)
                listRefresh.AddRange(listPrev.Where(h => !listRefresh.Contains(h)
                    && _alterations.Any(g => g.ListSubunits.Contains(h.SubunitID))).Select(h => h.Update(_alterations)));

            // Both unlock calls come before the list is written.
            api.UnlockControl();
            api.UnlockSetup();
            api.SetUnitDC485SetupList(listRefresh);

            Thread.Sleep(500);
        }
        #endregion (-) M : ModbusTcpClient delegation

        #region (-) M : Common utility

        /// <summary>
        /// Replaces stored alterations with the current edits of the visible subviews, so edits on
        /// hidden pages survive. Run before switching page, comparing or applying.
        /// </summary>
        private void UpdateReservedConfigs()
        {
            var refreshMap = (
            from f in flpSubunits.Controls.OfType<UnitDC485Subview>()
            where f.Visible
            select
                new BiVal<UnitDC485Watch, List<ushort>>(
                f.ViewSource,
                (from g in f.LastConfig select g.SubunitID).ToList())
            ).ToList();

            var idApply = (from f in refreshMap from g in f.ListSubunitID select g).ToList();

            // Removal is per alteration, not per ID. An alteration covering IDs 3 and 4, with 4
            // visible, is dropped whole, including ID 3.
            _alterations.RemoveAll(f => f.ListSubunits.Any(g => idApply.Contains(g)));

            foreach (var h in refreshMap)
            {
                var alts = h.ViewSource.GetAlteration(h.ListSubunitID);
                _alterations.AddRange(alts);
            }
        }

        /// <summary>
        /// Only the first address's list is drawn. Exceptions are swallowed, and the finally block
        /// always re-enables Refresh and advances the counter.
        /// </summary>
        private void RefreshManyOnComplete(TimeSpan ts, List<List<StuffUnitDC485Setup>> list)
        {
            var isNullItem = false;

            try
            {
                // Processes pending window messages before the panels are rebuilt.
                Application.DoEvents();

                if (list == null || list.Count <= 0)
                {
                    // refresh but all hosts are not available.
                    flpSubunits.HidePanel<StuffUnitDC485Setup, UnitDC485Subview>();
                    flpMinimized.Visible = false;
                    return;
                }

                // first host returned no data
                var widget = list.ElementAtOrDefault(0);
                if (widget == null)
                {
                    // The finally block still re-enables the button but leaves the previous status
                    // text.
                    isNullItem = true;
                    return;
                }

                if (urSingle.Checked)
                {
                    flpSubunits.UpdatePanelMerged<StuffUnitDC485Setup, UnitDC485Subview>(widget);
                }
                else
                {
                    flpSubunits
                        .UpdatePanelPaging_Alter<StuffUnitDC485Setup, UnitDC485Watch, UnitDC485Subview>
                        (flpMinimized, widget, _alterations, ref _currentPage,
                        CbCommon_CheckedChanged, 5);
                }
            }
            catch
            {
                // ignored
            }
            finally
            {
                ++_count;

                if (isNullItem == false)
                    usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms",
                                                  _count, DateTime.Now, ts.TotalMilliseconds);

                usReset.Enabled = true;
                usReset.Focus();
                userLoading.Visible = false;
            }
        }

        /// <summary>
        /// Reads the device list and diffs it against the views; the paging variant also includes
        /// the stored alterations of hidden pages.
        /// </summary>
        private List<XChangesCore> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> provider)
        {
            var widget = GetLambda(d);

            if (urSingle.Checked)
            {
                return
                    flpSubunits.GetChangesMerged<StuffUnitDC485Setup, UnitDC485Watch, UnitDC485Subview>
                    (provider, widget, WatchableDiffType.Changed);
            }

            return
                flpSubunits.GetChangesPaging_Alter<StuffUnitDC485Setup, UnitDC485Watch, UnitDC485Subview>
                (provider, widget, _alterations, WatchableDiffType.Changed);
        }
        #endregion (-) M : Common utility

        #region (-) I : Event handler

        private void UbCompare_Click(object sender, EventArgs e)
        {
            // Current page edits must be saved before comparing so the compare sees them.
            UpdateReservedConfigs();
            CompareMany();
        }

        private void UsReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void UsApply_Click(object sender, EventArgs e)
        {
            // The apply is aborted unless the warning is answered Yes and the password check
            // returns OK.
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (MessageBox2.CheckPassword() != DialogResult.OK) return;

            UpdateReservedConfigs();
            ApplyMany();
        }

        private void UbClose_Click(object sender, EventArgs e)
        {
            // Closing does nothing unless the parent is a Panel; otherwise the control removes
            // itself from the parent and disposes.
            if (!(Parent is Panel parent)) return;

            lock (_syncObject)
            {
                parent.Controls.Remove(this);
                Dispose();
            }
        }

        /// <summary>
        /// CheckedChanged fires on both radio buttons when the mode changes, so only the newly
        /// checked one acts. Stored edits are dropped, values reloaded and the page strip hidden.
        /// </summary>
        private void UrSingle_CheckedChanged(object sender, EventArgs e)
        {
            if (urSingle.Checked)
            {
                _alterations.Clear();
                RefreshMany_Inner();
                flpMinimized.Visible = false;
            }
        }

        /// <summary>
        /// Switching to paging also drops stored edits and reloads, then shows the page strip.
        /// </summary>
        private void UrPaging_CheckedChanged(object sender, EventArgs e)
        {
            if (urPaging.Checked)
            {
                _alterations.Clear();
                RefreshMany_Inner();
                flpMinimized.Visible = true;
            }
        }

        /// <summary>
        /// Page buttons carry their index in Tag; other senders or a non-int Tag are ignored. Only
        /// the newly checked button acts, saving the current page's edits before loading the new
        /// page.
        /// </summary>
        private void CbCommon_CheckedChanged(object sender, EventArgs e)
        {
            if (!(sender is UserRadioButton rb)) return;
            if (!(rb.Tag is int)) return;

            if (rb.Checked)
            {
                UpdateReservedConfigs();
                _currentPage = (int)rb.Tag;
                RefreshMany_Inner();
            }
        }
        #endregion (-) I :  Event handler

        #endregion [+] Method

        #region Designer
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            pBody = new System.Windows.Forms.Panel();
            pSubunits = new LanvoNix.Presentation.A2700.UserPanel();
            flpSubunits = new System.Windows.Forms.FlowLayoutPanel();
            flpMinimized = new System.Windows.Forms.FlowLayoutPanel();
            pBottom = new LanvoNix.Presentation.A2700.PanelTrail();
            usApply = new LanvoNix.Presentation.UserButtonTrail();
            usBottom = new LanvoNix.Presentation.UserShape();
            userLoading = new LanvoNix.Presentation.UserLoading();
            ubCompare = new LanvoNix.Presentation.UserButtonTrail();
            usReset = new LanvoNix.Presentation.UserButtonTrail();
            urPaging = new System.Windows.Forms.RadioButton();
            urSingle = new System.Windows.Forms.RadioButton();
            usCurrIPAddr = new LanvoNix.Presentation.UserTextBox();
            usRight = new LanvoNix.Presentation.UserSideDock();
            usLeft = new LanvoNix.Presentation.UserSideDock();
            userShape3 = new LanvoNix.Presentation.UserShape();
            ubClose = new LanvoNix.Presentation.UserButtonExit();
            usTop = new LanvoNix.Presentation.UserMenuTitle();
            userLabel5 = new LanvoNix.Presentation.UserLabelUnderline();
            pBody.SuspendLayout();
            pSubunits.SuspendLayout();
            pBottom.SuspendLayout();
            SuspendLayout();
            // 
            // pBody
            // 
            pBody.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            pBody.Controls.Add(pSubunits);
            pBody.Controls.Add(flpMinimized);
            pBody.Location = new System.Drawing.Point(11, 59);
            pBody.Margin = new System.Windows.Forms.Padding(6);
            pBody.Name = "pBody";
            pBody.Size = new System.Drawing.Size(498, 484);
            pBody.TabIndex = 9;
            // 
            // pSubunits
            // 
            pSubunits.AutoScroll = true;
            pSubunits.Controls.Add(flpSubunits);
            pSubunits.Dock = System.Windows.Forms.DockStyle.Fill;
            pSubunits.Location = new System.Drawing.Point(0, 0);
            pSubunits.Name = "pSubunits";
            pSubunits.Size = new System.Drawing.Size(498, 484);
            pSubunits.TabIndex = 1;
            // 
            // flpSubunits
            // 
            flpSubunits.AutoSize = true;
            flpSubunits.Dock = System.Windows.Forms.DockStyle.Top;
            flpSubunits.Location = new System.Drawing.Point(0, 0);
            flpSubunits.Name = "flpSubunits";
            flpSubunits.Size = new System.Drawing.Size(498, 0);
            flpSubunits.TabIndex = 1;
            // 
            // flpMinimized
            // 
            flpMinimized.AutoSize = true;
            flpMinimized.Dock = System.Windows.Forms.DockStyle.Top;
            flpMinimized.Font = new System.Drawing.Font("Segoe UI", 8F);
            flpMinimized.Location = new System.Drawing.Point(0, 0);
            flpMinimized.Name = "flpMinimized";
            flpMinimized.Size = new System.Drawing.Size(498, 0);
            flpMinimized.TabIndex = 0;
            // 
            // pBottom
            // 
            pBottom.Controls.Add(usApply);
            pBottom.Controls.Add(usBottom);
            pBottom.Controls.Add(userLoading);
            pBottom.Controls.Add(ubCompare);
            pBottom.Controls.Add(usReset);
            pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            pBottom.Location = new System.Drawing.Point(0, 552);
            pBottom.Name = "pBottom";
            pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            pBottom.Size = new System.Drawing.Size(520, 48);
            pBottom.TabIndex = 10;
            // 
            // usApply
            // 
            usApply.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            usApply.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            usApply.Image = null;
            usApply.ImagePadding = new System.Windows.Forms.Padding(0);
            usApply.Location = new System.Drawing.Point(372, 7);
            usApply.Name = "usApply";
            usApply.Size = new System.Drawing.Size(65, 22);
            usApply.TabIndex = 4;
            usApply.Text = "Apply";
            usApply.Click += UsApply_Click;
            // 
            // usBottom
            // 
            usBottom.Alignment = System.Drawing.StringAlignment.Far;
            usBottom.AllowNarrowSetWidth = true;
            usBottom.BorderCorner = 0;
            usBottom.CustomObject = null;
            usBottom.DefaultText = "";
            usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
            usBottom.ForeColor = System.Drawing.Color.White;
            usBottom.Location = new System.Drawing.Point(12, 32);
            usBottom.Margin = new System.Windows.Forms.Padding(0);
            usBottom.Name = "usBottom";
            usBottom.Offset = new System.Drawing.Point(-1, 1);
            usBottom.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            usBottom.Size = new System.Drawing.Size(496, 15);
            usBottom.TabIndex = 6;
            // 
            // userLoading
            // 
            userLoading.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            userLoading.ForeColor = System.Drawing.Color.White;
            userLoading.IsActive = true;
            userLoading.Location = new System.Drawing.Point(344, 7);
            userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            userLoading.Name = "userLoading";
            userLoading.RadiusInner = 6;
            userLoading.RadiusOuter = 8;
            userLoading.Size = new System.Drawing.Size(25, 22);
            userLoading.SpokeCount = 11;
            userLoading.SpokeThickness = 3;
            userLoading.TabIndex = 3;
            userLoading.Text = "loadingCircle1";
            userLoading.Visible = false;
            // 
            // ubCompare
            // 
            ubCompare.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            ubCompare.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            ubCompare.Image = null;
            ubCompare.ImagePadding = new System.Windows.Forms.Padding(0);
            ubCompare.Location = new System.Drawing.Point(12, 7);
            ubCompare.Name = "ubCompare";
            ubCompare.Size = new System.Drawing.Size(65, 22);
            ubCompare.TabIndex = 0;
            ubCompare.Text = "Compare";
            ubCompare.Click += UbCompare_Click;
            // 
            // usReset
            // 
            usReset.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            usReset.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            usReset.Image = null;
            usReset.ImagePadding = new System.Windows.Forms.Padding(0);
            usReset.Location = new System.Drawing.Point(443, 7);
            usReset.Name = "usReset";
            usReset.Size = new System.Drawing.Size(65, 22);
            usReset.TabIndex = 5;
            usReset.Text = "Refresh";
            usReset.Click += UsReset_Click;
            // 
            // urPaging
            // 
            urPaging.Checked = true;
            urPaging.Font = new System.Drawing.Font("Segoe UI", 9F);
            urPaging.Location = new System.Drawing.Point(334, 30);
            urPaging.Name = "urPaging";
            urPaging.Size = new System.Drawing.Size(55, 23);
            urPaging.TabIndex = 7;
            urPaging.TabStop = true;
            urPaging.Text = "Page";
            urPaging.CheckedChanged += UrPaging_CheckedChanged;
            // 
            // urSingle
            // 
            urSingle.Font = new System.Drawing.Font("Segoe UI", 9F);
            urSingle.Location = new System.Drawing.Point(262, 30);
            urSingle.Name = "urSingle";
            urSingle.Size = new System.Drawing.Size(66, 23);
            urSingle.TabIndex = 6;
            urSingle.Text = "Merged";
            urSingle.CheckedChanged += UrSingle_CheckedChanged;
            // 
            // usCurrIPAddr
            // 
            usCurrIPAddr.BackColor = System.Drawing.SystemColors.Window;
            usCurrIPAddr.DefaultText = "";
            usCurrIPAddr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            usCurrIPAddr.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
            usCurrIPAddr.Location = new System.Drawing.Point(94, 30);
            usCurrIPAddr.Name = "usCurrIPAddr";
            usCurrIPAddr.ReadOnly = true;
            usCurrIPAddr.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            usCurrIPAddr.Size = new System.Drawing.Size(110, 23);
            usCurrIPAddr.TabIndex = 4;
            usCurrIPAddr.TabStop = false;
            // 
            // usRight
            // 
            usRight.Dock = System.Windows.Forms.DockStyle.Right;
            usRight.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
            usRight.Location = new System.Drawing.Point(510, 24);
            usRight.Margin = new System.Windows.Forms.Padding(0);
            usRight.Name = "usRight";
            usRight.Size = new System.Drawing.Size(10, 528);
            usRight.TabIndex = 8;
            // 
            // usLeft
            // 
            usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            usLeft.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
            usLeft.Location = new System.Drawing.Point(0, 24);
            usLeft.Margin = new System.Windows.Forms.Padding(0);
            usLeft.Name = "usLeft";
            usLeft.Size = new System.Drawing.Size(10, 528);
            usLeft.TabIndex = 2;
            // 
            // userShape3
            // 
            userShape3.Alignment = System.Drawing.StringAlignment.Near;
            userShape3.AllowNarrowSetWidth = true;
            userShape3.CustomObject = null;
            userShape3.Location = new System.Drawing.Point(13, 30);
            userShape3.Name = "userShape3";
            userShape3.Offset = new System.Drawing.Point(1, 0);
            userShape3.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelEmptyBackColor;
            userShape3.Size = new System.Drawing.Size(75, 23);
            userShape3.TabIndex = 3;
            userShape3.Text = "IP Address";
            // 
            // ubClose
            // 
            ubClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ubClose.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            ubClose.IsContents = true;
            ubClose.Location = new System.Drawing.Point(501, 4);
            ubClose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            ubClose.Name = "ubClose";
            ubClose.Size = new System.Drawing.Size(16, 16);
            ubClose.TabIndex = 1;
            ubClose.TabStop = false;
            ubClose.Visible = false;
            ubClose.Click += UbClose_Click;
            // 
            // usTop
            // 
            usTop.Alignment = System.Drawing.StringAlignment.Near;
            usTop.BackColor = System.Drawing.Color.White;
            usTop.Dock = System.Windows.Forms.DockStyle.Top;
            usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            usTop.Location = new System.Drawing.Point(0, 0);
            usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            usTop.MaximumRatio = 0.95F;
            usTop.Name = "usTop";
            usTop.Offset = new System.Drawing.Point(12, 0);
            usTop.Size = new System.Drawing.Size(520, 24);
            usTop.TabIndex = 0;
            usTop.Text = "DC-RS485 Setup — Motor Unit";
            // 
            // userLabel5
            // 
            userLabel5.Alignment = System.Drawing.StringAlignment.Near;
            userLabel5.AllowNarrowSetWidth = true;
            userLabel5.BackColorAlternative = System.Drawing.SystemColors.Window;
            userLabel5.Font = new System.Drawing.Font("Segoe UI", 9F);
            userLabel5.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            userLabel5.IsSplit = true;
            userLabel5.Location = new System.Drawing.Point(216, 30);
            userLabel5.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
            userLabel5.MaximumRatio = 0.9F;
            userLabel5.Name = "userLabel5";
            userLabel5.Offset = new System.Drawing.Point(1, 0);
            userLabel5.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            userLabel5.Size = new System.Drawing.Size(40, 25);
            userLabel5.TabIndex = 29;
            userLabel5.Text = "Edit Mode";
            // 
            // UnitDC485View
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.SystemColors.Window;
            Controls.Add(userLabel5);
            Controls.Add(urPaging);
            Controls.Add(urSingle);
            Controls.Add(usCurrIPAddr);
            Controls.Add(pBody);
            Controls.Add(usRight);
            Controls.Add(usLeft);
            Controls.Add(userShape3);
            Controls.Add(ubClose);
            Controls.Add(usTop);
            Controls.Add(pBottom);
            Font = new System.Drawing.Font("Segoe UI", 9F);
            Name = "UnitDC485View";
            Size = new System.Drawing.Size(520, 600);
            pBody.ResumeLayout(false);
            pBody.PerformLayout();
            pSubunits.ResumeLayout(false);
            pSubunits.PerformLayout();
            pBottom.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        #region Designer variables
        private LanvoNix.Presentation.UserSideDock usLeft;
        private LanvoNix.Presentation.UserSideDock usRight;
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private LanvoNix.Presentation.A2700.UserPanel pSubunits;
        private FlowLayoutPanel flpSubunits;
        private Panel pBody;
        private UserShape userShape3;
        private UserTextBox usCurrIPAddr;
        private UserMenuTitle usTop;
        private LanvoNix.Presentation.A2700.PanelTrail pBottom;
        private UserButtonTrail usApply;
        private UserShape usBottom;
        private UserLoading userLoading;
        private UserButtonTrail ubCompare;
        private UserButtonTrail usReset;
        private FlowLayoutPanel flpMinimized;
        private RadioButton urSingle;
        private RadioButton urPaging;
        private UserLabelUnderline userLabel5;
        #endregion
    }
}
