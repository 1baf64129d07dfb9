/*
 * Shows a live summary of one A2700 device address: an L-Main view plus up to five DIO unit views
 * per page, with unit toggles on the left and page buttons on top. A timer tick, the Refresh
 * button or a facade event calls RefreshMany, which sets a busy flag and has WatchableHandler poll
 * the device through GetLambda. RefreshManyOnComplete then updates the toggles and pages and
 * reuses, creates, disposes and reorders the child views. _listChecked holds the subunit IDs
 * chosen for display and is changed by AssignMany, the first refresh, toggle events and child
 * disposal. Digital output writes go through SetLMainControl and SetLUnitControl, which refresh
 * afterwards and offer a retry when the write fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Hull;
using LanvoNix.Modbus.A2700.Hull.Summary;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A2700.Hull.Summary
{
    /// <summary>
    /// Hidden from the designer toolbox. IPollable is the interface through which AssignMany,
    /// ApplyMany and RefreshMany are reached.
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class SumControlView : System.Windows.Forms.UserControl, IPollable
    {
        #region Variables

        /// <summary>
        /// Held while _listChecked changes, while the facade rebuilds toggles and pages, and while
        /// the control removes itself from its parent.
        /// </summary>
        private readonly object _syncObject = new object();
        private readonly BizFacade _facade = new BizFacade();
        /// <summary>
        /// The one address that every refresh and write targets. AssignMany compares against it so
        /// that reassigning the same address does nothing.
        /// </summary>
        private string _address;
        /// <summary>
        /// Shared counter for the status bar. Both refresh completions and digital output write
        /// completions increase it.
        /// </summary>
        private int _count;
        /// <summary>
        /// Zero-based page over the checked non-zero subunit IDs, with five per page. UpdatePages
        /// takes it by ref and may change it.
        /// </summary>
        private int _currentPage;
        /// <summary>
        /// Set by AssignMany so that the first completed refresh checks every unit the device
        /// reports.
        /// </summary>
        private bool _isFirst;
        /// <summary>
        /// Blocks overlapping refreshes through RefreshMany. It is set before polling and cleared
        /// in the finally block of the completion.
        /// </summary>
        private bool _isRunning;
        private bool _isUserDisposable;
        /// <summary>
        /// Subunit IDs chosen for display, where 0 stands for L-Main.
        /// </summary>
        private List<ushort> _listChecked = new List<ushort>();

        #endregion

        #region Properties

        public bool IsUserDisposable
        {
            get => _isUserDisposable;
            set
            {
                _isUserDisposable = value;
                // The close button appears only when the host allows the user to dispose this
                // view.
                ubClose.Visible = value;
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// The initial timer state follows the checkbox, which the designer sets to Checked. Auto
        /// polling therefore runs from the start and the manual Refresh panel is disabled.
        /// </summary>
        public SumControlView()
        {
            InitializeComponent();

            _facade.PageChanged += Facade_PageChanged;
            _facade.RequestFocus += Facade_RequestFocus;
            _facade.RequestToggle += Facade_RequestToggle;

            pAuto.Enabled = !cbAutoRefresh.Checked;
            timUpdate.Enabled = cbAutoRefresh.Checked;
        }

        #endregion

        #region Methods - Commom

        /// <summary>
        /// Returns false when the address has not changed, so callers can skip the rebuild.
        /// Disposing a control removes it from its parent's collection, which is why the loops keep
        /// disposing index 0 until the panels are empty.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (_address == singleAddress) return false;

            usCurrIPAddr.Text = _address = singleAddress ?? string.Empty;

            while (flpSubunits.Controls.Count > 0) flpSubunits.Controls[0].Dispose();
            while (flpController.Controls.Count > 0) flpController.Controls[0].Dispose();

            flpSubunits.Controls.Clear();
            flpController.Controls.Clear();

            // The toggle-all control is sized to the panel width. It stays the first child of the
            // toggle panel.
            var all = _facade.CreateToggleAll(flpController.Width);
            flpController.Controls.Add(all);

            _isFirst = true;
            // Resets the list to L-Main only. Units are added once the first refresh reports them.
            _listChecked = new List<ushort> { 0 }; // Include L-Main Always
            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
        }

        /// <summary>
        /// Returns at once while a poll is in flight. Otherwise it marks the view busy and disables
        /// Refresh before passing the poll to WatchableHandler, with GetLambda as the reader and
        /// RefreshManyOnComplete as the callback.
        /// </summary>
        public void RefreshMany()
        {
            if (_isRunning) return;

            var listRefresh = new List<string> { _address };

            lock (_syncObject)
            {
                new System.Threading.Tasks.Task(() =>
                {
                    _isRunning = true;
                    usReset.Enabled = false;
                }).RunSynchronously();

                WatchableHandler
                    .From(DaldadexType.A2700)
                    .Refresh(listRefresh, GetLambda, RefreshManyOnComplete, true);
            }
        }

        /// <summary>
        /// An empty result list or a null first element leaves the views untouched. The finally
        /// block still re-enables Refresh and clears the busy flag, but keeps the old status text.
        /// Any exception ends the rebuild early and also falls through to the finally block.
        /// </summary>
        private void RefreshManyOnComplete(TimeSpan ts, List<StuffLSummaryWhole> list)
        {
            var isEmpty = false;
            try
            {
                if (list.Count <= 0)
                {
                    isEmpty = true;
                    return;
                }

                var whole = list.ElementAtOrDefault(0);
                if (whole == null)
                {
                    isEmpty = true;
                    return;
                }

                if (_isFirst)
                {
                    _isFirst = false;
                    // For example, if units 3 and 5 are reported, the list goes from {0} to {0, 3,
                    // 5}, so every unit starts checked.
                    _listChecked.AddRange(whole.Units.Select(f => f.SubunitID));
                }

                lock (_syncObject)
                {
                    // All reported IDs with L-Main first, for example {0, 3, 5}. These are the
                    // toggles offered whether or not they are checked.
                    var listDefault = whole.Units.Select(f => f.SubunitID).ToList();
                    listDefault.Insert(0, 0); // Include L-Main Always

                    var dict = default(Dictionary<ushort, string>);
                    try
                    {
                        // Labels look like "[3] " followed by the module's long display name. A
                        // duplicate SubunitID makes ToDictionary throw, and the catch then passes
                        // a null map to UpdateToggles.
                        dict = whole.Units.ToDictionary(
                                f => f.SubunitID,
                                f => $"[{f.SubunitID}] {f.ModuleTypeIO.ToLongDisplayString()}"
                        );
                        // Supplies a fixed label for L-Main when no unit reports ID 0.
                        if (!dict.ContainsKey(0)) dict.Add(0, "A2750LM");
                    }
                    catch
                    {
                        dict = null;
                    }

                    _facade.UpdateToggles(flpController, _listChecked, listDefault, dict, flpController.Width);
                    _facade.UpdatePages(flpPage, _listChecked, ref _currentPage);
                }

                // Builds an empty list of an anonymous (View, Index) type. A Repeat count of zero
                // only fixes the element type.
                var tasks = Enumerable.Repeat(new { View = default(System.Windows.Forms.Control), Index = (ushort)0 }, 0).ToList();
                if (_listChecked.Contains(0))
                {
                    var main = CreateMain(whole.Main);
                    tasks.Add(new { View = main.Item1, Index = main.Item2 });
                }

                // Sorted non-zero IDs, five per page. With checked {0, 2, 4, 7, 9, 11, 12} and
                // page 1, five are skipped, which leaves {12}. L-Main is added apart from paging.
                var list2 = _listChecked
                    .Where(f => f != 0)
                    .OrderBy(f => f)
                    .Skip(_currentPage * 5)
                    .Take(5)
                    .ToList();

                // Counts the DIO views used on this page, so the n-th DIO on the page reuses the
                // n-th existing DIO control. Checked IDs that the device no longer reports, or
                // that are not DIO summaries, get no view.
                var id = 0;
                foreach (var subunitid in list2)
                {
                    var right = whole.Units.FirstOrDefault(f => f.SubunitID == subunitid);
                    if (right == null) continue;
                    switch (right)
                    {
                        case StuffLUnitSummaryDIO dioSummary:
                            var dio = CreateModuleDIO(id++, dioSummary);
                            tasks.Add(new { View = dio.Item1, Index = dio.Item2 });
                            break;
                    }
                }

                // Every child not used on this page is disposed. Detaching View_Disposed first
                // stops a paged-out view from unchecking its unit in _listChecked.
                var toKillChildren = flpSubunits.Controls.OfType<System.Windows.Forms.Control>().Except(tasks.Select(f => f.View)).Reverse().ToList();
                foreach (var x in toKillChildren)
                {
                    x.Disposed -= View_Disposed;
                    x.Dispose();
                }

                // Sorted by subunit ID, so L-Main (0) comes first, followed by the units in
                // ascending ID order, whatever the order in which they were added.
                var toReOrderChildren = tasks
                    .OrderBy(f => f.Index)
                    .Select((f, i) => new { f.View, f.Index, Order = i })
                    .ToList();

                foreach (var x in toReOrderChildren) flpSubunits.Controls.SetChildIndex(x.View, x.Order);
            }
            catch
            {
            }
            finally
            {
                _count++;
                // For example, "Refresh | #12 | 14:03:07 | 85 ms", where ts is the poll duration
                // that WatchableHandler reports.
                if (!isEmpty) usBottom.Text = $"Refresh | #{_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                usReset.Enabled = true;
                usReset.Focus();
                _isRunning = false;
            }
        }

        /// <summary>
        /// Reuses the first L-Main child when one exists, forcing its ID to 0 and making it
        /// visible. Otherwise it adds a new one whose output requests go to SetLMainControl. The
        /// returned pair is (view, 0).
        /// </summary>
        private System.Tuple<System.Windows.Forms.Control, ushort> CreateMain(StuffLMainSummary sub)
        {
            var existing = flpSubunits.Controls.OfType<SumControlSubviewLMain>().FirstOrDefault();
            if (existing != null)
            {
                existing.SubunitID = 0;
                existing.Visible = true;
                existing.Apply(sub);
                return Tuple.Create(existing as System.Windows.Forms.Control, existing.SubunitID);
            }

            var r = new SumControlSubviewLMain
            {
                SubunitID = 0,
                ControlDigitalOutput = SetLMainControl
            };
            r.Disposed += View_Disposed;

            flpSubunits.Controls.Add(r);
            r.Apply(sub);
            return Tuple.Create(r as System.Windows.Forms.Control, r.SubunitID);
        }

        /// <summary>
        /// Reuses the order-th existing DIO view, or adds a new one wired to SetLUnitControl. The
        /// returned ID is read from the view after Apply, because it is not set here.
        /// </summary>
        private System.Tuple<System.Windows.Forms.Control, ushort> CreateModuleDIO(int order, StuffLUnitSummaryDIO sub)
        {
            var existing = flpSubunits.Controls.OfType<SumControlSubviewLUnitDIO>().ElementAtOrDefault(order);
            if (existing != null)
            {
                existing.Visible = true;
                existing.Apply(sub);
                existing.Assign(_address);
                return Tuple.Create(existing as System.Windows.Forms.Control, existing.SubunitID);
            }

            var r = new SumControlSubviewLUnitDIO
            {
                ControlDigitalOutput = SetLUnitControl
            };
            r.Disposed += View_Disposed;

            flpSubunits.Controls.Add(r);
            r.Apply(sub);
            r.Assign(_address);
            return Tuple.Create(r as System.Windows.Forms.Control, r.SubunitID);
        }

        /// <summary>
        /// Runs inside WatchableHandler for each client. A null client yields a null summary, which
        /// the completion treats as empty.
        /// </summary>
        private StuffLSummaryWhole GetLambda(ModbusTcpClient d) => ((A2700Hull)d)?.GetLSummaryDIO();

        #endregion

        #region Events

        /// <summary>
        /// Fires every 1000 ms while auto polling is on. Ticks that arrive mid-poll are dropped by
        /// the busy check in RefreshMany.
        /// </summary>
        private void TimUpdate_Tick(object sender, EventArgs e) => RefreshMany();

        private void UsReset_Click(object sender, EventArgs e) => RefreshMany();

        /// <summary>
        /// Acts only when hosted directly in a Panel. It detaches and disposes itself under the
        /// lock, so this does not overlap a toggle or page rebuild.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            if (!(Parent is System.Windows.Forms.Panel p)) return;

            lock (_syncObject)
            {
                p.Controls.Remove(this);
                Dispose();
            }
        }

        /// <summary>
        /// The timer and the manual Refresh panel are mutually exclusive.
        /// </summary>
        private void CbAutoRefresh_CheckedChanged(object sender, EventArgs e)
        {
            timUpdate.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;
        }

        /// <summary>
        /// Adds or removes the toggled IDs. With auto polling on, the next tick shows the change;
        /// otherwise it refreshes now.
        /// </summary>
        private void Facade_RequestToggle(object sender, FacadeToggleEventArgs e)
        {
            if (e.Indice == null || !e.Indice.Any()) return;

            lock (_syncObject)
            {
                if (e.Checked) _listChecked.AddRange(e.Indice);
                else _listChecked.RemoveAll(f => e.Indice.Contains(f));
            }

            if (!timUpdate.Enabled) RefreshMany();
        }

        private void Facade_RequestFocus(object sender, FacadeIndexEventArgs e)
        {
            // Returns the position of the target ID among the views and the page that holds it. A
            // negative value means the ID is not focusable, so nothing changes.
            var i = _facade.GetOrderOfFocus(e.Index, _listChecked, out var page);
            if (i < 0) return;

            _currentPage = page;
            _facade.DoFocus(pSubunits, flpSubunits, i);
            if (!timUpdate.Enabled) RefreshMany();
        }

        private void Facade_PageChanged(object sender, FacadeIndexEventArgs e)
        {
            // Stores the requested page. It refreshes at once only when the timer is not going to
            // do so.
            _currentPage = e.Index;
            if (!timUpdate.Enabled) RefreshMany();
        }

        /// <summary>
        /// When a child view is disposed by anything other than the page rebuild, its ID is dropped
        /// from _listChecked. List.Remove takes out only the first matching entry.
        /// </summary>
        private void View_Disposed(object sender, EventArgs e)
        {
            switch (sender)
            {
                case SumControlSubviewLMain mainView:
                    _listChecked.Remove(mainView.SubunitID);
                    break;
                case SumControlSubviewLUnitDIO dioView:
                    _listChecked.Remove(dioView.SubunitID);
                    break;
            }
        }

        /// <summary>
        /// Unlocks control and setup on the device before writing the L-Main output channel. The
        /// completion shows the write time, starts a WatchableHandler refresh directly and then
        /// checks for failures. Answering Yes in the retry popup repeats the whole write and
        /// returns; otherwise it calls RefreshMany.
        /// </summary>
        private void SetLMainControl(ushort chnlID, bool enabled)
        {
            var listRefresh = new List<string> { _address };

            lock (_syncObject)
            {
                WatchableHandler
                    .From(DaldadexType.A2700)
                    .Apply(listRefresh,
                        delegate (ModbusTcpClient d)
                        {
                            var hh = (A2700Hull)d;
                            hh.UnlockControl();
                            hh.UnlockSetup();
                            hh.SetLMainControlDigitalOutput(chnlID, enabled);
                        },
                        delegate (TimeSpan ts, XBatchResult result, bool isChanged)
                        {
                            // The counter is pre-incremented, for example "DO Control | #13 |
                            // 14:03:07 | 40 ms".
                            usBottom.Text = $"DO Control | #{++_count} | {DateTime.Now:HH\\:mm\\:ss} | {ts.TotalMilliseconds:f0} ms";

                            WatchableHandler
                                .From(DaldadexType.A2700)
                                .Refresh(listRefresh, GetLambda, RefreshManyOnComplete, true);

                            // The retry popup is shown modally over this view with the failed
                            // batch result.
                            if (result.Fail.Count > 0)
                            {
                                var fb = new FormPopupBox { Ctrl = new PanelRetryAlter { BatchResult = result }, StartPosition = System.Windows.Forms.FormStartPosition.CenterParent };
                                if (fb.ShowDialog() == System.Windows.Forms.DialogResult.Yes)
                                {
                                    SetLMainControl(chnlID, enabled);
                                    return;
                                }
                            }
                            RefreshMany();
                        }
                    );
            }
        }

        /// <summary>
        /// Same flow as SetLMainControl, but it writes one channel of the given unit. A Yes in the
        /// retry popup repeats it with the same unit, channel and state.
        /// </summary>
        private void SetLUnitControl(ushort unitID, ushort chnlID, bool enabled)
        {
            var listRefresh = new List<string> { _address };

            lock (_syncObject)
            {
                WatchableHandler
                    .From(DaldadexType.A2700)
                    .Apply(listRefresh,
                        delegate (ModbusTcpClient d)
                        {
                            var hh = (A2700Hull)d;
                            hh.UnlockControl();
                            hh.UnlockSetup();
                            hh.SetLUnitControlDigitalOutput(unitID, chnlID, enabled);
                        },
                        delegate (TimeSpan ts, XBatchResult result, bool isChanged)
                        {
                            usBottom.Text = $"DO Control | #{++_count} | {DateTime.Now:HH\\:mm\\:ss} | {ts.TotalMilliseconds:f0} ms";

                            WatchableHandler
                                .From(DaldadexType.A2700)
                                .Refresh(listRefresh, GetLambda, RefreshManyOnComplete, true);

                            if (result.Fail.Count > 0)
                            {
                                var fb = new FormPopupBox { Ctrl = new PanelRetryAlter { BatchResult = result }, StartPosition = System.Windows.Forms.FormStartPosition.CenterParent };
                                if (fb.ShowDialog() == System.Windows.Forms.DialogResult.Yes)
                                {
                                    SetLUnitControl(unitID, chnlID, enabled);
                                    return;
                                }
                            }
                            RefreshMany();
                        }
                    );
            }
        }

        #endregion

        #region Designer

        /// <summary>
        /// Owns the timer, so disposing the control stops polling.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private LanvoNix.Presentation.UserSideDock usLeft;
        private LanvoNix.Presentation.UserSideDock usRight;
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private LanvoNix.Presentation.A2700.UserPanel pSubunits;
        private System.Windows.Forms.FlowLayoutPanel flpSubunits;
        private System.Windows.Forms.Panel pBody;
        private System.Windows.Forms.FlowLayoutPanel flpMinimized;
        private LanvoNix.Presentation.UserShape uCurrIPAddr;
        private LanvoNix.Presentation.UserTextBox usCurrIPAddr;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.A2700.PanelTrail pBottom;
        private LanvoNix.Presentation.UserShape usBottom;
        private System.Windows.Forms.FlowLayoutPanel flpPage;
        private LanvoNix.Presentation.UserShape usPageHeader;
        private System.Windows.Forms.CheckBox cbAutoRefresh;
        private System.Windows.Forms.Panel pAuto;
        private LanvoNix.Presentation.UserButtonTrail usReset;
        private System.Windows.Forms.Timer timUpdate;
        private System.Windows.Forms.FlowLayoutPanel flpController;
        private LanvoNix.Presentation.UserGroupLabel usTitleDI;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It starts the 1000 ms polling timer through the checked Auto Polling
        /// box, hides the page bar, and places the toggle column left of the scrolling subunit
        /// panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pBody = new System.Windows.Forms.Panel();
            this.pSubunits = new LanvoNix.Presentation.A2700.UserPanel();
            this.flpSubunits = new System.Windows.Forms.FlowLayoutPanel();
            this.flpMinimized = new System.Windows.Forms.FlowLayoutPanel();
            this.flpPage = new System.Windows.Forms.FlowLayoutPanel();
            this.usPageHeader = new LanvoNix.Presentation.UserShape();
            this.timUpdate = new System.Windows.Forms.Timer(this.components);
            this.flpController = new System.Windows.Forms.FlowLayoutPanel();
            this.usTitleDI = new LanvoNix.Presentation.UserGroupLabel();
            this.usCurrIPAddr = new LanvoNix.Presentation.UserTextBox();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.uCurrIPAddr = new LanvoNix.Presentation.UserShape();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.A2700.PanelTrail();
            this.pAuto = new System.Windows.Forms.Panel();
            this.usReset = new LanvoNix.Presentation.UserButtonTrail();
            this.cbAutoRefresh = new System.Windows.Forms.CheckBox();
            this.usBottom = new LanvoNix.Presentation.UserShape();
            this.pBody.SuspendLayout();
            this.pSubunits.SuspendLayout();
            this.flpPage.SuspendLayout();
            this.pBottom.SuspendLayout();
            this.pAuto.SuspendLayout();
            this.SuspendLayout();
            // 
            // pBody
            // 
            this.pBody.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.pBody.Controls.Add(this.pSubunits);
            this.pBody.Controls.Add(this.flpMinimized);
            this.pBody.Location = new System.Drawing.Point(152, 59);
            this.pBody.Margin = new System.Windows.Forms.Padding(0, 6, 6, 6);
            this.pBody.Name = "pBody";
            this.pBody.Size = new System.Drawing.Size(533, 484);
            this.pBody.TabIndex = 11;
            // 
            // pSubunits
            // 
            this.pSubunits.AutoScroll = true;
            this.pSubunits.Controls.Add(this.flpSubunits);
            this.pSubunits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pSubunits.Location = new System.Drawing.Point(0, 0);
            this.pSubunits.Name = "pSubunits";
            this.pSubunits.Size = new System.Drawing.Size(533, 484);
            this.pSubunits.TabIndex = 1;
            // 
            // flpSubunits
            // 
            this.flpSubunits.AutoSize = true;
            this.flpSubunits.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpSubunits.Location = new System.Drawing.Point(0, 0);
            this.flpSubunits.Name = "flpSubunits";
            this.flpSubunits.Size = new System.Drawing.Size(533, 0);
            this.flpSubunits.TabIndex = 0;
            // 
            // flpMinimized
            // 
            this.flpMinimized.AutoSize = true;
            this.flpMinimized.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpMinimized.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.flpMinimized.Location = new System.Drawing.Point(0, 0);
            this.flpMinimized.Name = "flpMinimized";
            this.flpMinimized.Size = new System.Drawing.Size(533, 0);
            this.flpMinimized.TabIndex = 0;
            // 
            // flpPage
            // 
            this.flpPage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.flpPage.Controls.Add(this.usPageHeader);
            this.flpPage.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flpPage.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.flpPage.Location = new System.Drawing.Point(365, 33);
            this.flpPage.Name = "flpPage";
            this.flpPage.Padding = new System.Windows.Forms.Padding(0, 0, 18, 0);
            this.flpPage.Size = new System.Drawing.Size(320, 20);
            this.flpPage.TabIndex = 5;
            this.flpPage.Visible = false;
            // 
            // usPageHeader
            // 
            this.usPageHeader.AllowNarrowSetWidth = true;
            this.usPageHeader.BorderCorner = 0;
            this.usPageHeader.CustomObject = null;
            this.usPageHeader.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usPageHeader.Location = new System.Drawing.Point(256, 1);
            this.usPageHeader.Margin = new System.Windows.Forms.Padding(1);
            this.usPageHeader.Name = "usPageHeader";
            this.usPageHeader.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usPageHeader.Size = new System.Drawing.Size(45, 18);
            this.usPageHeader.TabIndex = 0;
            this.usPageHeader.Text = "Pages";
            // 
            // timUpdate
            // 
            this.timUpdate.Interval = 1000;
            this.timUpdate.Tick += new System.EventHandler(this.TimUpdate_Tick);
            // 
            // flpController
            // 
            this.flpController.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.flpController.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.flpController.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.flpController.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.flpController.Location = new System.Drawing.Point(12, 91);
            this.flpController.Margin = new System.Windows.Forms.Padding(6, 0, 6, 6);
            this.flpController.Name = "flpController";
            this.flpController.Size = new System.Drawing.Size(130, 452);
            this.flpController.TabIndex = 10;
            // 
            // usTitleDI
            // 
            this.usTitleDI.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleDI.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleDI.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleDI.Location = new System.Drawing.Point(12, 59);
            this.usTitleDI.Margin = new System.Windows.Forms.Padding(6, 6, 6, 0);
            this.usTitleDI.Name = "usTitleDI";
            this.usTitleDI.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleDI.Size = new System.Drawing.Size(130, 32);
            this.usTitleDI.TabIndex = 7;
            this.usTitleDI.Text = "Units";
            // 
            // usCurrIPAddr
            // 
            this.usCurrIPAddr.BackColor = System.Drawing.SystemColors.Window;
            this.usCurrIPAddr.DefaultText = "";
            this.usCurrIPAddr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.usCurrIPAddr.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usCurrIPAddr.Location = new System.Drawing.Point(94, 30);
            this.usCurrIPAddr.Name = "usCurrIPAddr";
            this.usCurrIPAddr.ReadOnly = true;
            this.usCurrIPAddr.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.usCurrIPAddr.Size = new System.Drawing.Size(110, 23);
            this.usCurrIPAddr.TabIndex = 4;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(678, 4);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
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
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
            this.usRight.Location = new System.Drawing.Point(687, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 528);
            this.usRight.TabIndex = 6;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 528);
            this.usLeft.TabIndex = 2;
            // 
            // uCurrIPAddr
            // 
            this.uCurrIPAddr.Alignment = System.Drawing.StringAlignment.Near;
            this.uCurrIPAddr.AllowNarrowSetWidth = true;
            this.uCurrIPAddr.CustomObject = null;
            this.uCurrIPAddr.Location = new System.Drawing.Point(13, 30);
            this.uCurrIPAddr.Name = "uCurrIPAddr";
            this.uCurrIPAddr.Offset = new System.Drawing.Point(1, 0);
            this.uCurrIPAddr.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelEmptyBackColor;
            this.uCurrIPAddr.Size = new System.Drawing.Size(75, 23);
            this.uCurrIPAddr.TabIndex = 3;
            this.uCurrIPAddr.Text = "IP Address";
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usTop.Location = new System.Drawing.Point(0, 0);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(12, 0);
            this.usTop.Size = new System.Drawing.Size(697, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Local Control Information — Summary";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.pAuto);
            this.pBottom.Controls.Add(this.cbAutoRefresh);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 552);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(697, 48);
            this.pBottom.TabIndex = 12;
            // 
            // pAuto
            // 
            this.pAuto.Controls.Add(this.usReset);
            this.pAuto.Dock = System.Windows.Forms.DockStyle.Right;
            this.pAuto.Location = new System.Drawing.Point(620, 1);
            this.pAuto.Name = "pAuto";
            this.pAuto.Size = new System.Drawing.Size(65, 31);
            this.pAuto.TabIndex = 2;
            // 
            // usReset
            // 
            this.usReset.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usReset.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.usReset.Image = null;
            this.usReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usReset.Location = new System.Drawing.Point(0, 6);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(65, 22);
            this.usReset.TabIndex = 0;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new System.EventHandler(this.UsReset_Click);
            // 
            // cbAutoRefresh
            // 
            this.cbAutoRefresh.Checked = true;
            this.cbAutoRefresh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAutoRefresh.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbAutoRefresh.ForeColor = System.Drawing.Color.White;
            this.cbAutoRefresh.Location = new System.Drawing.Point(12, 7);
            this.cbAutoRefresh.Name = "cbAutoRefresh";
            this.cbAutoRefresh.Size = new System.Drawing.Size(150, 23);
            this.cbAutoRefresh.TabIndex = 1;
            this.cbAutoRefresh.Text = "Auto Polling ( 1000 msec )";
            this.cbAutoRefresh.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.cbAutoRefresh.UseCompatibleTextRendering = true;
            this.cbAutoRefresh.CheckedChanged += new System.EventHandler(this.CbAutoRefresh_CheckedChanged);
            // 
            // usBottom
            // 
            this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BorderCorner = 0;
            this.usBottom.CustomObject = null;
            this.usBottom.DefaultText = "";
            this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usBottom.ForeColor = System.Drawing.Color.White;
            this.usBottom.Location = new System.Drawing.Point(12, 32);
            this.usBottom.Margin = new System.Windows.Forms.Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-1, 1);
            this.usBottom.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usBottom.Size = new System.Drawing.Size(673, 15);
            this.usBottom.TabIndex = 3;
            // 
            // SumControlView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.flpController);
            this.Controls.Add(this.usTitleDI);
            this.Controls.Add(this.flpPage);
            this.Controls.Add(this.usCurrIPAddr);
            this.Controls.Add(this.pBody);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.uCurrIPAddr);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "SumControlView";
            this.Size = new System.Drawing.Size(697, 600);
            this.pBody.ResumeLayout(false);
            this.pBody.PerformLayout();
            this.pSubunits.ResumeLayout(false);
            this.pSubunits.PerformLayout();
            this.flpPage.ResumeLayout(false);
            this.pBottom.ResumeLayout(false);
            this.pAuto.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
