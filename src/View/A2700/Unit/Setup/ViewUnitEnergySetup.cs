/*
 * A WinForms user control that reads, compares and writes the per-subunit energy settings of one
 * A2700 device over Modbus TCP. AssignMany sets the target address and empties the subunit panels.
 * RefreshMany, CompareMany and ApplyMany pass the stored address and a per-client lambda to
 * WatchableHandler, and their completion callbacks re-enable the button, hide the spinner and
 * usually write a timing line to usBottom. The Merged/Page radio buttons decide both how refreshed
 * data is laid out and how changes are collected for an apply. _count is shared by the status
 * lines of all three operations, and _currentPage keeps the chosen page between refreshes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using LanvoNix.Util;

namespace LanvoNix.View.A2700.Unit.Setup
{
    [ToolboxItem(false)]
    public class ViewUnitEnergySetup : UserControl, IPollable
    {
        public ViewUnitEnergySetup()
        {
            InitializeComponent();

            BizBinding.HideToolTipWithRange(pSubunits);
        }

        /// <summary>
        /// Incremented once per completed refresh, apply or compare, so the number in the status
        /// line rises across all three kinds of operation.
        /// </summary>
        private int _count;
        /// <summary>
        /// Page index passed by ref to UpdatePanelPaging and set from a page button's Tag in
        /// CbCommon_CheckedChanged.
        /// </summary>
        private int _currentPage;

        private bool _isUserDisposable;
        /// <summary>
        /// Setting this also shows or hides ubClose, so the view can only close itself when the
        /// host turns this on.
        /// </summary>
        public bool IsUserDisposable { get { return _isUserDisposable; } set { _isUserDisposable = value; ubClose.Visible = value; } }

        #region [  Base Entry  ]

        /// <summary>
        /// Holds at most one address, the one given to AssignMany; refresh and compare work on a
        /// copy, and apply uses it unless a retry list is passed.
        /// </summary>
        private List<string> _lastIPAddress = new List<string>();

        /// <summary>
        /// Returns false without touching the UI when the same address is assigned again. Otherwise
        /// it stores and shows the address and disposes the existing panels, so the next refresh
        /// rebuilds them.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            var addr = new[] { singleAddress };
            if (addr.SequenceEqual(_lastIPAddress)) return false;

            _lastIPAddress = addr.ToList();
            usCurrIPAddr.Text = _lastIPAddress.FirstOrDefault() ?? string.Empty;

            while (flpSubunits.Controls.Count > 0) flpSubunits.Controls[0].Dispose();
            while (flpMinimized.Controls.Count > 0) flpMinimized.Controls[0].Dispose();
            // Disposing a control removes it from its parent's collection, so the loops above end
            // once each panel is empty.
            flpSubunits.Controls.Clear();
            flpMinimized.Controls.Clear();

            return true;
        }

        /// <summary>
        /// With no argument this applies to the stored address; a retry passes only the failed
        /// ones. changed is true when the stored list has an address missing from addr: stored [A]
        /// with retry [B] gives true, retry [A] gives false.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            var addr = (ipAddrApply ?? _lastIPAddress).ToList();
            var changed = _lastIPAddress.Except(addr).Any();

            lock (_syncObject)
            {
                // RunSynchronously runs the lambda on the current thread, so the button is
                // disabled and the spinner shown before the handler starts.
                new Task(() =>
                {
                    usApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(DaldadexType.A2700, 0)
                .ApplyChanges(
                    ips: addr,
                    onGetChanges: GetChangesLambda,
                    onSetData: SetLambda,
                    changed: changed,
                    onCompleteApply: (ts, result, isChanged) =>
                    {
                        // A third operation taking 312.4 ms shows "Apply | #3 | hh:mm:ss | 312
                        // ms", because f0 rounds to whole milliseconds.
                        usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                        usApply.Enabled = true;
                        usApply.Focus();
                        userLoading.Visible = false;

                        // When the handler reports no change, there is no refresh and no retry
                        // box.
                        if (!isChanged) return;
                        // If any address failed, a popup shows the batch result. Yes re-runs
                        // ApplyMany with only the failed addresses, which repeats until none fail
                        // or the user declines. Every other path ends in RefreshMany, so the
                        // panels show what the device now holds.
                        if (result.Fail.Count > 0)
                        {
                            var box = new FormPopupBox
                            {
                                Ctrl = new PanelRetryAlter { BatchResult = result },
                                StartPosition = FormStartPosition.CenterParent,
                            };
                            if (box.ShowDialog() == DialogResult.Yes)
                            {
                                ApplyMany(result.Fail);
                            }
                            else RefreshMany();
                        }
                        else RefreshMany();
                    });
            }
        }

        /// <summary>
        /// Reads the settings list with GetLambda, one address at a time because serialExecution is
        /// true. RefreshManyOnComplete receives the results as a list of lists.
        /// </summary>
        public void RefreshMany()
        {
            var ipaddr = _lastIPAddress.ToList();

            lock (_syncObject)
            {
                new Task(() =>
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(DaldadexType.A2700, 0)
                .Refresh<List<StuffUnitEnergySetup>>(
                    ips: ipaddr,
                    onGetData: GetLambda,
                    onComplete: RefreshManyOnComplete,
                    serialExecution: true);
            }
        }

        /// <summary>
        /// Expected values come from the first subunit panel's ViewSource. With no panel, a new
        /// empty WatchUnitEnergySetup is used.
        /// </summary>
        public void CompareMany()
        {
            var ipaddr = _lastIPAddress.ToList();
            var exp = new WatchUnitEnergySetup();
            var guess = flpSubunits.Controls.OfType<SubviewUnitEnergySetup>().FirstOrDefault();
            if (guess != null) exp = guess.ViewSource;

            lock (_syncObject)
            {
                new Task(() =>
                {
                    ubCompare.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(DaldadexType.A2700, 0)
                .Compare<StuffUnitEnergySetup>(
                    ips: ipaddr,
                    exp: exp,
                    onGetData: GetLambda,
                    onComplete: ts =>
                    {
                        usBottom.Text = string.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                        ubCompare.Enabled = true;
                        ubCompare.Focus();
                        userLoading.Visible = false;
                    },
                    title: usTop.Text);
            }
        }

        #endregion

        #region [  on Get  ]

        /// <summary>
        /// One full read of the settings list. Refresh and compare use it, and GetChangesLambda
        /// uses it as the baseline to diff against.
        /// </summary>
        private List<StuffUnitEnergySetup> GetLambda(ModbusTcpClient d)
        {
            var unit = new A2700Unit(d);
            return unit.GetUnitEnergySetupList();
        }

        #endregion

        #region [  on Set  ]

        /// <summary>
        /// Reads the device list again so that fields not shown on screen keep their values. For
        /// each visible panel and each SubunitID in its LastConfig, the panel's changed fields are
        /// written onto the matching device record. IDs with no record are dropped: a panel listing
        /// IDs 1 and 2 against a device holding only 1 sends one record.
        /// </summary>
        private void SetLambda(ModbusTcpClient d)
        {
            var unit = new A2700Unit(d);

            // get non-visible changes
            var listPrev = unit.GetUnitEnergySetupList();
            var list = (from f in flpSubunits.Controls.OfType<SubviewUnitEnergySetup>().Where(f => f.Visible)
                        from g in f.LastConfig
                        select new { g.SubunitID, f.ViewSource })
                .Select(f =>
                    {
                        var h = listPrev.FirstOrDefault(p => p.SubunitID == f.SubunitID);
                        if (h != null) f.ViewSource.WriteChangesTo(h, WatchableDiffType.Changed);
                        return h;
                    })
                .Where(f => f != null)
                .ToList();

            // Both unlock calls come before the write.
            unit.UnlockControl();
            unit.UnlockSetup();
            unit.SetUnitEnergySetupList(list);
        }

        #endregion

        #region [  Completion Handler  ]

        /// <summary>
        /// Only the first address's list is displayed. A null or empty result hides the panels and
        /// flpMinimized. A null first entry sets forced, which skips the status text but still
        /// counts and re-enables the button. Exceptions are swallowed, so finally always restores
        /// the controls.
        /// </summary>
        private void RefreshManyOnComplete(TimeSpan ts, List<List<StuffUnitEnergySetup>> list)
        {
            var forced = false;
            try
            {
                // Lets pending UI messages run before the panels are rebuilt.
                Application.DoEvents();
                if (list == null || list.Count <= 0)
                {
                    ViewMethods.HidePanel<StuffUnitEnergySetup, SubviewUnitEnergySetup>(flpSubunits);
                    flpMinimized.Visible = false;
                    return;
                }

                var e = list.ElementAtOrDefault(0);
                if (e == null)
                {
                    forced = true;
                    return;
                }

                // Merged mode builds the panels from e with no paging. Page mode passes
                // _currentPage by ref, flpMinimized, CbCommon_CheckedChanged as the page-selection
                // handler, and 5 as the last argument.
                if (urSingle.Checked) ViewMethods.UpdatePanelMerged<StuffUnitEnergySetup, SubviewUnitEnergySetup>(flpSubunits, e, () => new SubviewUnitEnergySetup());
                else ViewMethods.UpdatePanelPaging<StuffUnitEnergySetup, SubviewUnitEnergySetup>(flpSubunits, flpMinimized, e, () => new SubviewUnitEnergySetup(), ref _currentPage, CbCommon_CheckedChanged, 5);
            }
            catch
            {
            }
            finally
            {
                // Counted even when forced, so the next status line skips a number.
                ++_count;
                if(!forced) usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", _count, DateTime.Now, ts.TotalMilliseconds);
                usReset.Enabled = true;
                usReset.Focus();
                userLoading.Visible = false;
            }
        }

        /// <summary>
        /// Reads the device's current list and diffs the panels against it, using the same
        /// Merged/Page choice that laid them out.
        /// </summary>
        private List<XChangesCore> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> provider)
        {
            var list = GetLambda(d);
            if (urSingle.Checked)
                return ViewMethods.GetChangesMerged<StuffUnitEnergySetup, WatchUnitEnergySetup, SubviewUnitEnergySetup>(flpSubunits, provider, list, WatchableDiffType.Changed);
            else
                return ViewMethods.GetChangesPaging<StuffUnitEnergySetup, WatchUnitEnergySetup, SubviewUnitEnergySetup>(flpSubunits, provider, list, WatchableDiffType.Changed);
        }

        #endregion

        #region [  Button event  ]

        private void UbCompare_Click(object sender, EventArgs e)
        {
            CompareMany();
        }

        private void UsReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void UsApply_Click(object sender, EventArgs e)
        {
            // Writing needs the warning to be confirmed and then the password check; either
            // refusal returns without applying.
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (MessageBox2.CheckPassword() != DialogResult.OK) return;

            ApplyMany();
        }

        /// <summary>
        /// Acts only when the parent is a Panel. It detaches under the same lock as the operations,
        /// so it cannot run while one of them is starting.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            var pnl = Parent as Panel;
            if (pnl == null) return;

            lock (_syncObject)
            {
                pnl.Controls.Remove(this);
                Dispose();
            }
        }

        #endregion

        #region [  CheckBox event  ]

        /// <summary>
        /// Both radio buttons fire on a switch, and each handler acts only when its own button
        /// becomes checked, so a mode change refreshes once. flpMinimized is shown only in Page
        /// mode.
        /// </summary>
        private void UrSingle_CheckedChanged(object sender, EventArgs e)
        {
            if (urSingle.Checked)
            {
                RefreshMany();
                flpMinimized.Visible = false;
            }
        }

        private void UrPage_CheckedChanged(object sender, EventArgs e)
        {
            if (urPage.Checked)
            {
                RefreshMany();
                flpMinimized.Visible = true;
            }
        }

        /// <summary>
        /// Handler for the page buttons. It ignores senders that are not a UserRadioButton with an
        /// int Tag. On check it stores the page, and the refresh passes it to UpdatePanelPaging.
        /// </summary>
        private void CbCommon_CheckedChanged(object sender, EventArgs e)
        {
            var cb = sender as LanvoNix.Presentation.UserRadioButton;
            if (cb == null) return;
            if (!(cb.Tag is int)) return;
            if (cb.Checked)
            {
                _currentPage = (int)cb.Tag;
                RefreshMany();
            }
        }

        #endregion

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
        /// Shared by ApplyMany, RefreshMany, CompareMany and UbClose_Click.
        /// </summary>
        private readonly object _syncObject = new object();

        #region [  WinForm Designer  ]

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
            this.pBody = new System.Windows.Forms.Panel();
            this.pSubunits = new LanvoNix.Presentation.A2700.UserPanel();
            this.flpSubunits = new System.Windows.Forms.FlowLayoutPanel();
            this.flpMinimized = new System.Windows.Forms.FlowLayoutPanel();
            this.urPage = new System.Windows.Forms.RadioButton();
            this.urSingle = new System.Windows.Forms.RadioButton();
            this.usCurrIPAddr = new LanvoNix.Presentation.UserTextBox();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.userShape3 = new LanvoNix.Presentation.UserShape();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.A2700.PanelTrail();
            this.usApply = new LanvoNix.Presentation.UserButtonTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.ubCompare = new LanvoNix.Presentation.UserButtonTrail();
            this.usReset = new LanvoNix.Presentation.UserButtonTrail();
            this.usBottom = new LanvoNix.Presentation.UserShape();
            this.userLabel5 = new LanvoNix.Presentation.UserLabelUnderline();
            this.pBody.SuspendLayout();
            this.pSubunits.SuspendLayout();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pBody
            // 
            this.pBody.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pBody.Controls.Add(this.pSubunits);
            this.pBody.Controls.Add(this.flpMinimized);
            this.pBody.Location = new System.Drawing.Point(11, 59);
            this.pBody.Margin = new System.Windows.Forms.Padding(6);
            this.pBody.Name = "pBody";
            this.pBody.Size = new System.Drawing.Size(538, 484);
            this.pBody.TabIndex = 9;
            // 
            // pSubunits
            // 
            this.pSubunits.AutoScroll = true;
            this.pSubunits.Controls.Add(this.flpSubunits);
            this.pSubunits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pSubunits.Location = new System.Drawing.Point(0, 0);
            this.pSubunits.Name = "pSubunits";
            this.pSubunits.Size = new System.Drawing.Size(538, 484);
            this.pSubunits.TabIndex = 1;
            // 
            // flpSubunits
            // 
            this.flpSubunits.AutoSize = true;
            this.flpSubunits.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpSubunits.Location = new System.Drawing.Point(0, 0);
            this.flpSubunits.Name = "flpSubunits";
            this.flpSubunits.Size = new System.Drawing.Size(538, 0);
            this.flpSubunits.TabIndex = 1;
            // 
            // flpMinimized
            // 
            this.flpMinimized.AutoSize = true;
            this.flpMinimized.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpMinimized.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.flpMinimized.Location = new System.Drawing.Point(0, 0);
            this.flpMinimized.Name = "flpMinimized";
            this.flpMinimized.Size = new System.Drawing.Size(538, 0);
            this.flpMinimized.TabIndex = 0;
            // 
            // urPage
            // 
            this.urPage.Checked = true;
            this.urPage.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.urPage.Location = new System.Drawing.Point(334, 30);
            this.urPage.Name = "urPage";
            this.urPage.Size = new System.Drawing.Size(55, 23);
            this.urPage.TabIndex = 7;
            this.urPage.TabStop = true;
            this.urPage.Text = "Page";
            this.urPage.CheckedChanged += new System.EventHandler(this.UrPage_CheckedChanged);
            // 
            // urSingle
            // 
            this.urSingle.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.urSingle.Location = new System.Drawing.Point(262, 30);
            this.urSingle.Name = "urSingle";
            this.urSingle.Size = new System.Drawing.Size(66, 23);
            this.urSingle.TabIndex = 6;
            this.urSingle.Text = "Merged";
            this.urSingle.CheckedChanged += new System.EventHandler(this.UrSingle_CheckedChanged);
            // 
            // usCurrIPAddr
            // 
            this.usCurrIPAddr.BackColor = System.Drawing.SystemColors.Window;
            this.usCurrIPAddr.DefaultText = "";
            this.usCurrIPAddr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.usCurrIPAddr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.usCurrIPAddr.Location = new System.Drawing.Point(94, 30);
            this.usCurrIPAddr.Name = "usCurrIPAddr";
            this.usCurrIPAddr.ReadOnly = true;
            this.usCurrIPAddr.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.usCurrIPAddr.Size = new System.Drawing.Size(110, 23);
            this.usCurrIPAddr.TabIndex = 4;
            this.usCurrIPAddr.TabStop = false;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(541, 4);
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
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usRight.Location = new System.Drawing.Point(550, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 528);
            this.usRight.TabIndex = 8;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 528);
            this.usLeft.TabIndex = 2;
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
            this.userShape3.TabIndex = 3;
            this.userShape3.Text = "IP Address";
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
            this.usTop.Size = new System.Drawing.Size(560, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Energy Set — Motor Unit";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 552);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(560, 48);
            this.pBottom.TabIndex = 10;
            // 
            // usApply
            // 
            this.usApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usApply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usApply.Image = null;
            this.usApply.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usApply.Location = new System.Drawing.Point(412, 7);
            this.usApply.Name = "usApply";
            this.usApply.Size = new System.Drawing.Size(65, 22);
            this.usApply.TabIndex = 3;
            this.usApply.Text = "Apply";
            this.usApply.Click += new System.EventHandler(this.UsApply_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(384, 7);
            this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new System.Drawing.Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 2;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // ubCompare
            // 
            this.ubCompare.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubCompare.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ubCompare.Image = null;
            this.ubCompare.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubCompare.Location = new System.Drawing.Point(12, 7);
            this.ubCompare.Name = "ubCompare";
            this.ubCompare.Size = new System.Drawing.Size(65, 22);
            this.ubCompare.TabIndex = 0;
            this.ubCompare.Text = "Compare";
            this.ubCompare.Click += new System.EventHandler(this.UbCompare_Click);
            // 
            // usReset
            // 
            this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usReset.Image = null;
            this.usReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usReset.Location = new System.Drawing.Point(483, 7);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(65, 22);
            this.usReset.TabIndex = 4;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new System.EventHandler(this.UsReset_Click);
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
            this.usBottom.Size = new System.Drawing.Size(536, 15);
            this.usBottom.TabIndex = 5;
            // 
            // userLabel5
            // 
            this.userLabel5.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel5.AllowNarrowSetWidth = true;
            this.userLabel5.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userLabel5.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userLabel5.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.userLabel5.IsSplit = true;
            this.userLabel5.Location = new System.Drawing.Point(216, 30);
            this.userLabel5.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
            this.userLabel5.MaximumRatio = 0.9F;
            this.userLabel5.Name = "userLabel5";
            this.userLabel5.Offset = new System.Drawing.Point(1, 0);
            this.userLabel5.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.userLabel5.Size = new System.Drawing.Size(40, 25);
            this.userLabel5.TabIndex = 31;
            this.userLabel5.Text = "Edit Mode";
            // 
            // ViewUnitEnergySetup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.userLabel5);
            this.Controls.Add(this.urPage);
            this.Controls.Add(this.urSingle);
            this.Controls.Add(this.usCurrIPAddr);
            this.Controls.Add(this.pBody);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "ViewUnitEnergySetup";
            this.Size = new System.Drawing.Size(560, 600);
            this.pBody.ResumeLayout(false);
            this.pBody.PerformLayout();
            this.pSubunits.ResumeLayout(false);
            this.pSubunits.PerformLayout();
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        private LanvoNix.Presentation.UserSideDock usLeft;
        private LanvoNix.Presentation.UserSideDock usRight;
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private LanvoNix.Presentation.A2700.UserPanel pSubunits;
        /// <summary>
        /// Holds the SubviewUnitEnergySetup panels; SetLambda writes only the visible ones.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flpSubunits;
        private System.Windows.Forms.Panel pBody;
        private System.Windows.Forms.FlowLayoutPanel flpMinimized;
        private LanvoNix.Presentation.UserShape userShape3;
        private LanvoNix.Presentation.UserTextBox usCurrIPAddr;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.A2700.PanelTrail pBottom;
        private LanvoNix.Presentation.UserButtonTrail usApply;
        private LanvoNix.Presentation.UserLoading userLoading;
        private LanvoNix.Presentation.UserButtonTrail ubCompare;
        private LanvoNix.Presentation.UserButtonTrail usReset;
        private LanvoNix.Presentation.UserShape usBottom;
        private System.Windows.Forms.RadioButton urPage;
        private System.Windows.Forms.RadioButton urSingle;
        private LanvoNix.Presentation.UserLabelUnderline userLabel5;
        #endregion
    }
}
