/*
 * A WinForms control lists the motor subunits of one A2700 device address, reads their data-clear
 * state and writes the chosen clear commands back. AssignMany sets the address and discards the
 * old panels. RefreshMany then reads the connected subunits through WatchableHandler, and
 * RefreshManyOnComplete lays them out either merged or paged. ApplyMany collects edits with
 * GetChangesLambda and writes them with SetLambda; on completion it refreshes and reports the
 * addresses that succeeded. Refresh, apply and close share _count, _currentPage and
 * _lastIPAddress, and each takes _syncObject while it starts its work.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Modbus.Shared;
using LanvoNix.Presentation;
using LanvoNix.Presentation.A2700;
using LanvoNix.Properties;
using LanvoNix.Util;
using LanvoNix.View.A2700.Unit.Ctrl;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace LanvoNix.View.A2700.Unit.Ctrl
{
    [ToolboxItem(false)]
    public class UnitDataClearView : UserControl, IPollable, IReporter<SharedTypeA2700>
    {
        /// <summary>
        /// Raised with MeasureEventClear and the successful addresses after an apply that changed
        /// something and was not retried.
        /// </summary>
        public event EventHandler<SharedChangedArgs<SharedTypeA2700>> OnReporting;

        public UnitDataClearView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// One counter shared by refresh and apply completions, so the "#n" in the status text
        /// counts both kinds of operation.
        /// </summary>
        private int _count = 0;
        /// <summary>
        /// Index of the shown page; UpdatePanelPaging receives it by ref, and
        /// CbCommon_CheckedChanged sets it from a page button's Tag.
        /// </summary>
        private int _currentPage;
        private bool _isUserDisposable = false;
        /// <summary>
        /// Starts empty and holds at most one address, because AssignMany always wraps its single
        /// address in a one-element array.
        /// </summary>
        private List<string> _lastIPAddress = new List<string>();
        /// <summary>
        /// Setting this also shows or hides the close button, so the hosting code decides whether
        /// the user can remove the view.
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
        /// Returns false and changes nothing when singleAddress equals the current address. For
        /// example, calling it twice with the same address returns true, then false.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            var newIPAddress = new string[] { singleAddress };
            if (newIPAddress.SequenceEqual(_lastIPAddress)) return false;

            _lastIPAddress = newIPAddress.ToList();
            // Disposing a control removes it from its container, so the loops below always take
            // index 0 until the subunit panels and page buttons are gone.
            usCurrIPAddr.Text = _lastIPAddress.FirstOrDefault() ?? string.Empty;

            while (flpSubunits.Controls.Count > 0) flpSubunits.Controls[0].Dispose();
            while (flpMinimized.Controls.Count > 0) flpMinimized.Controls[0].Dispose();
            flpSubunits.Controls.Clear();
            flpMinimized.Controls.Clear();
            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
            // A null argument applies to all current addresses; a retry passes only the failed
            // ones.
            var ipAddrList = (ipAddrApply ?? _lastIPAddress).ToList();
            // True when some current address is missing from the list being applied, as in a retry
            // of a subset.
            var isMixed = (_lastIPAddress).Except(ipAddrList).Any();
            lock (_syncObject)
            {
                // RunSynchronously makes the button disable and the spinner appear on the calling
                // thread before the apply begins.
                new Task(() =>
                {
                    usApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // ApplyChanges gets the device's changes through GetChangesLambda and writes
                // through SetLambda. Its callback receives the elapsed time, the batch result and
                // whether anything changed.
                WatchableHandler.From(DaldadexType.A2700, 0).ApplyChanges(ipAddrList, GetChangesLambda, SetLambda, isMixed, (ts, result, isChanged) => 
                {
                    usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    usApply.Enabled = true;
                    usApply.Focus();
                    userLoading.Visible = false;
                    // With no changes, the buttons are restored, but there is no refresh and no
                    // report.
                    if (!isChanged) return;

                    if (result.Fail.Count > 0)
                    {
                        var popup = new FormPopupBox
                        {
                            Ctrl = new PanelRetryAlter { BatchResult = result },
                            StartPosition = FormStartPosition.CenterParent
                        };
                        // Yes retries only result.Fail by recursion; any other answer refreshes
                        // and reports what succeeded.
                        if (popup.ShowDialog() == DialogResult.Yes)
                        {
                            ApplyMany(result.Fail);
                        }
                        else
                        {
                            RefreshMany();
                            OnReporting?.Invoke(this, new SharedChangedArgs<SharedTypeA2700>(SharedTypeA2700.MeasureEventClear, result.Successful));
                        }
                    }
                    else
                    {
                        RefreshMany();
                        OnReporting?.Invoke(this, new SharedChangedArgs<SharedTypeA2700>(SharedTypeA2700.MeasureEventClear, result.Successful));
                    }
                });
            }
        }

        public void RefreshMany()
        {
            // Takes a copy of the address list, so the refresh works on the addresses as they are
            // at this moment.
            var ipAddrList = _lastIPAddress.ToList();
            lock (_syncObject)
            {
                new Task(() => 
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(DaldadexType.A2700, 0).Refresh(ipAddrList, GetLambda, RefreshManyOnComplete, true);
            }
        }

        /// <summary>
        /// Builds one record per connected subunit with only SubunitID filled, which is enough to
        /// place the panels.
        /// </summary>
        private List<UnitDataClearStuff> GetLambda(ModbusTcpClient d)
        {
            var dev = new A2700Unit(d);
            return dev.GetUnitPListConnected()
                .Select(f => new UnitDataClearStuff { SubunitID = f.SubunitID })
                .ToList();
        }

        /// <summary>
        /// Sends only entries from visible subunit panels whose clear command is not the default
        /// value. The device is unlocked for control and setup before the command list is written.
        /// </summary>
        private void SetLambda(ModbusTcpClient d)
        {
            var dev = new A2700Unit(d);
            var last = flpSubunits.Controls
                .OfType<UnitDataClearSubview>()
                .Where(f => f.Visible)
                .SelectMany(f => f.LastConfig)
                .Where(f => f.CommandMotorClear != default(CommandMotorClearType))
                .Select(f => Stuff.From(f.SubunitID, f.CommandMotorClear))
                .ToList();

            dev.UnlockControl();
            dev.UnlockSetup();
            dev.SetUnitCommandClearList(last);
        }

        /// <summary>
        /// Only the first per-address result is used. A null or empty list hides the panels and
        /// page strip. A null first entry sets ignore, which keeps the status text as it was but
        /// still counts the call and restores the buttons.
        /// </summary>
        private void RefreshManyOnComplete(TimeSpan ts, List<List<UnitDataClearStuff>> list)
        {
            bool ignore = false;
            try
            {
                Application.DoEvents();
                if (list == null || list.Count <= 0)
                {
                    ViewMethods.HidePanel<UnitDataClearStuff, UnitDataClearSubview>(flpSubunits);
                    flpMinimized.Visible = false;
                    return;
                }
                
                var subunits = list.ElementAtOrDefault(0);
                if (subunits == null)
                {
                    ignore = true;
                    return;
                }

                // In paged mode, CbCommon_CheckedChanged is passed as the handler for the page
                // buttons the helper creates.
                if (urSingle.Checked)
                    ViewMethods.UpdatePanelMerged<UnitDataClearStuff, UnitDataClearSubview>(flpSubunits, subunits);
                else
                    ViewMethods.UpdatePanelPaging<UnitDataClearStuff, UnitDataClearSubview>(flpSubunits, flpMinimized, subunits, ref _currentPage, CbCommon_CheckedChanged, 5);                
            }
            catch
            {
            }
            finally
            {
                _count++;
                if (!ignore) usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", _count, DateTime.Now, ts.TotalMilliseconds);
                usReset.Enabled = true;
                usReset.Focus();
                userLoading.Visible = false;
            }
        }

        /// <summary>
        /// Reads the current subunit list from the device first, so the panels are compared with
        /// live data rather than with cached records.
        /// </summary>
        private List<XChangesCore> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> provider)
        {
            var shares = GetLambda(d);
            return urSingle.Checked
                ? ViewMethods.GetChangesMerged<UnitDataClearStuff, UnitDataClearWatch, UnitDataClearSubview>(flpSubunits, provider, shares, WatchableDiffType.ChangedAndDifferent)
                : ViewMethods.GetChangesPaging<UnitDataClearStuff, UnitDataClearWatch, UnitDataClearSubview>(flpSubunits, provider, shares, WatchableDiffType.ChangedAndDifferent);
        }

        /// <summary>
        /// Lock object shared by refresh, apply and close.
        /// </summary>
        private readonly object _syncObject = new object();

        private void UsReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void UsApply_Click(object sender, EventArgs e)
        {
            // The apply goes ahead only after the warning is confirmed and the password check
            // returns OK.
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (MessageBox2.CheckPassword() != DialogResult.OK) return;

            ApplyMany();
        }

        private void UbClose_Click(object sender, EventArgs e)
        {
            // The view closes only when it is hosted in a Panel; it then removes and disposes
            // itself under the lock.
            var parent = Parent as Panel;
            if (parent == null) return;
            
            lock (_syncObject)
            {
                parent.Controls.Remove(this);
                Dispose();
            }
        }

        private void UrSingle_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on both the unchecked and the checked radio button, and this
            // guard makes each switch refresh only once.
            if (urSingle.Checked)
            {
                RefreshMany();
                flpMinimized.Visible = false;
            }
        }

        private void UrPage_CheckedChanged(object sender, EventArgs e)
        {
            // Page mode also shows the page strip that merged mode hides.
            if (urPage.Checked)
            {
                RefreshMany();
                flpMinimized.Visible = true;
            }
        }

        private void CbCommon_CheckedChanged(object sender, EventArgs e)
        {
            var ctrl = sender as UserRadioButton;
            // Page buttons carry their page index as an int in Tag; any other sender is ignored.
            if (ctrl == null || !(ctrl.Tag is int)) return;

            // Only the newly checked button changes the page, so each page switch refreshes once.
            if (ctrl.Checked) 
            {
                _currentPage = (int)ctrl.Tag;
                RefreshMany();
            }
        }

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            pBody = new Panel();
            pSubunits = new UserPanel();
            flpSubunits = new FlowLayoutPanel();
            flpMinimized = new FlowLayoutPanel();
            pBottom = new PanelTrail();
            usApply = new UserButtonTrail();
            userLoading = new UserLoading();
            usReset = new UserButtonTrail();
            usBottom = new UserShape();
            urPage = new RadioButton();
            urSingle = new RadioButton();
            usCurrIPAddr = new UserTextBox();
            ubClose = new UserButtonExit();
            usRight = new UserSideDock();
            usLeft = new UserSideDock();
            userShape3 = new UserShape();
            usTop = new UserMenuTitle();
            userLabel5 = new UserLabelUnderline();
            pBody.SuspendLayout();
            pSubunits.SuspendLayout();
            pBottom.SuspendLayout();
            SuspendLayout();
            // 
            // pBody
            // 
            pBody.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pBody.Controls.Add(pSubunits);
            pBody.Controls.Add(flpMinimized);
            pBody.Location = new Point(11, 59);
            pBody.Margin = new Padding(6);
            pBody.Name = "pBody";
            pBody.Size = new Size(418, 484);
            pBody.TabIndex = 9;
            // 
            // pSubunits
            // 
            pSubunits.AutoScroll = true;
            pSubunits.Controls.Add(flpSubunits);
            pSubunits.Dock = DockStyle.Fill;
            pSubunits.Location = new Point(0, 0);
            pSubunits.Name = "pSubunits";
            pSubunits.Size = new Size(418, 484);
            pSubunits.TabIndex = 1;
            // 
            // flpSubunits
            // 
            flpSubunits.AutoSize = true;
            flpSubunits.Dock = DockStyle.Top;
            flpSubunits.Location = new Point(0, 0);
            flpSubunits.Name = "flpSubunits";
            flpSubunits.Size = new Size(418, 0);
            flpSubunits.TabIndex = 1;
            // 
            // flpMinimized
            // 
            flpMinimized.AutoSize = true;
            flpMinimized.Dock = DockStyle.Top;
            flpMinimized.Font = new Font("Segoe UI", 8F);
            flpMinimized.Location = new Point(0, 0);
            flpMinimized.Name = "flpMinimized";
            flpMinimized.Size = new Size(418, 0);
            flpMinimized.TabIndex = 0;
            // 
            // pBottom
            // 
            pBottom.Controls.Add(usApply);
            pBottom.Controls.Add(userLoading);
            pBottom.Controls.Add(usReset);
            pBottom.Controls.Add(usBottom);
            pBottom.Dock = DockStyle.Bottom;
            pBottom.Location = new Point(0, 552);
            pBottom.Name = "pBottom";
            pBottom.Padding = new Padding(12, 1, 12, 1);
            pBottom.Size = new Size(440, 48);
            pBottom.TabIndex = 10;
            // 
            // usApply
            // 
            usApply.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            usApply.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usApply.ForeColor = Color.FromArgb(255, 255, 255);
            usApply.Image = null;
            usApply.ImagePadding = new Padding(0);
            usApply.Location = new Point(292, 7);
            usApply.Name = "usApply";
            usApply.Size = new Size(65, 22);
            usApply.TabIndex = 2;
            usApply.Text = "Apply";
            usApply.Click += new EventHandler(UsApply_Click);
            // 
            // userLoading
            // 
            userLoading.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            userLoading.ForeColor = Color.White;
            userLoading.IsActive = true;
            userLoading.Location = new Point(264, 7);
            userLoading.Margin = new Padding(3, 3, 0, 3);
            userLoading.Name = "userLoading";
            userLoading.RadiusInner = 6;
            userLoading.RadiusOuter = 8;
            userLoading.Size = new Size(25, 22);
            userLoading.SpokeCount = 11;
            userLoading.SpokeThickness = 3;
            userLoading.TabIndex = 1;
            userLoading.TabStop = false;
            userLoading.Text = "loadingCircle1";
            userLoading.Visible = false;
            // 
            // usReset
            // 
            usReset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            usReset.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usReset.ForeColor = Color.FromArgb(255, 255, 255);
            usReset.Image = null;
            usReset.ImagePadding = new Padding(0);
            usReset.Location = new Point(363, 7);
            usReset.Name = "usReset";
            usReset.Size = new Size(65, 22);
            usReset.TabIndex = 3;
            usReset.Text = "Refresh";
            usReset.Click += new EventHandler(UsReset_Click);
            // 
            // usBottom
            // 
            usBottom.Alignment = StringAlignment.Far;
            usBottom.AllowNarrowSetWidth = true;
            usBottom.BorderCorner = 0;
            usBottom.CustomObject = null;
            usBottom.DefaultText = "";
            usBottom.Dock = DockStyle.Bottom;
            usBottom.Font = new Font("Segoe UI", 8F);
            usBottom.ForeColor = Color.White;
            usBottom.Location = new Point(12, 32);
            usBottom.Margin = new Padding(0);
            usBottom.Name = "usBottom";
            usBottom.Offset = new Point(-1, 1);
            usBottom.Shape = UserShape.ShapeType.Label;
            usBottom.Size = new Size(416, 15);
            usBottom.TabIndex = 4;
            // 
            // urPage
            // 
            urPage.Checked = true;
            urPage.Font = new Font("Segoe UI", 9F);
            urPage.Location = new Point(334, 30);
            urPage.Name = "urPage";
            urPage.Size = new Size(55, 23);
            urPage.TabIndex = 7;
            urPage.TabStop = true;
            urPage.Text = "Page";
            urPage.CheckedChanged += new EventHandler(UrPage_CheckedChanged);
            // 
            // urSingle
            // 
            urSingle.Font = new Font("Segoe UI", 9F);
            urSingle.Location = new Point(262, 30);
            urSingle.Name = "urSingle";
            urSingle.Size = new Size(66, 23);
            urSingle.TabIndex = 6;
            urSingle.Text = "Merged";
            urSingle.CheckedChanged += new EventHandler(UrSingle_CheckedChanged);
            // 
            // usCurrIPAddr
            // 
            usCurrIPAddr.BackColor = SystemColors.Window;
            usCurrIPAddr.DefaultText = "";
            usCurrIPAddr.EditingTextBoxOffset = new Point(0, 1);
            usCurrIPAddr.ForeColor = Color.FromArgb(98, 107, 122);
            usCurrIPAddr.Location = new Point(94, 30);
            usCurrIPAddr.Name = "usCurrIPAddr";
            usCurrIPAddr.ReadOnly = true;
            usCurrIPAddr.Shape = UserTextBox.ShapeType.Solid;
            usCurrIPAddr.Size = new Size(110, 23);
            usCurrIPAddr.TabIndex = 4;
            // 
            // ubClose
            // 
            ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubClose.Font = new Font("Segoe UI", 8F, FontStyle.Bold);
            ubClose.IsContents = true;
            ubClose.Location = new Point(421, 4);
            ubClose.Margin = new Padding(3, 5, 3, 5);
            ubClose.Name = "ubClose";
            ubClose.Size = new Size(16, 16);
            ubClose.TabIndex = 1;
            ubClose.TabStop = false;
            ubClose.Visible = false;
            ubClose.Click += new EventHandler(UbClose_Click);
            // 
            // usRight
            // 
            usRight.Dock = DockStyle.Right;
            usRight.ForeColor = Color.FromArgb(42, 52, 61);
            usRight.Location = new Point(430, 24);
            usRight.Margin = new Padding(0);
            usRight.Name = "usRight";
            usRight.Size = new Size(10, 528);
            usRight.TabIndex = 8;
            // 
            // usLeft
            // 
            usLeft.Dock = DockStyle.Left;
            usLeft.ForeColor = Color.FromArgb(42, 52, 61);
            usLeft.Location = new Point(0, 24);
            usLeft.Margin = new Padding(0);
            usLeft.Name = "usLeft";
            usLeft.Size = new Size(10, 528);
            usLeft.TabIndex = 2;
            // 
            // userShape3
            // 
            userShape3.Alignment = StringAlignment.Near;
            userShape3.AllowNarrowSetWidth = true;
            userShape3.CustomObject = null;
            userShape3.Location = new Point(13, 30);
            userShape3.Name = "userShape3";
            userShape3.Offset = new Point(1, 0);
            userShape3.Shape = UserShape.ShapeType.LabelEmptyBackColor;
            userShape3.Size = new Size(75, 23);
            userShape3.TabIndex = 3;
            userShape3.Text = "IP Address";
            // 
            // usTop
            // 
            usTop.Alignment = StringAlignment.Near;
            usTop.BackColor = Color.White;
            usTop.Dock = DockStyle.Top;
            usTop.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            usTop.Location = new Point(0, 0);
            usTop.Margin = new Padding(0, 0, 0, 3);
            usTop.MaximumRatio = 0.95F;
            usTop.Name = "usTop";
            usTop.Offset = new Point(12, 0);
            usTop.Size = new Size(440, 24);
            usTop.TabIndex = 0;
            usTop.Text = "Data Clear — Motor Unit";
            // 
            // userLabel5
            // 
            userLabel5.Alignment = StringAlignment.Near;
            userLabel5.AllowNarrowSetWidth = true;
            userLabel5.BackColorAlternative = SystemColors.Window;
            userLabel5.Font = new Font("Segoe UI", 9F);
            userLabel5.ForeColor = SystemColors.ActiveCaptionText;
            userLabel5.IsSplit = true;
            userLabel5.Location = new Point(216, 30);
            userLabel5.Margin = new Padding(9, 3, 3, 3);
            userLabel5.MaximumRatio = 0.9F;
            userLabel5.Name = "userLabel5";
            userLabel5.Offset = new Point(1, 0);
            userLabel5.Padding = new Padding(0, 0, 0, 3);
            userLabel5.Size = new Size(40, 25);
            userLabel5.TabIndex = 27;
            userLabel5.Text = "Edit Mode";
            // 
            // UnitDataClearView
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = SystemColors.Window;
            Controls.Add(userLabel5);
            Controls.Add(urPage);
            Controls.Add(urSingle);
            Controls.Add(usCurrIPAddr);
            Controls.Add(pBody);
            Controls.Add(ubClose);
            Controls.Add(usRight);
            Controls.Add(usLeft);
            Controls.Add(userShape3);
            Controls.Add(usTop);
            Controls.Add(pBottom);
            Font = new Font("Segoe UI", 9F);
            Name = "UnitDataClearView";
            Size = new Size(440, 600);
            pBody.ResumeLayout(false);
            pBody.PerformLayout();
            pSubunits.ResumeLayout(false);
            pSubunits.PerformLayout();
            pBottom.ResumeLayout(false);
            ResumeLayout(false);
        }

        private UserSideDock usLeft;
        private UserSideDock usRight;
        private UserButtonExit ubClose;
        private UserPanel pSubunits;
        private FlowLayoutPanel flpSubunits;
        private Panel pBody;
        private FlowLayoutPanel flpMinimized;
        private UserShape userShape3;
        private UserTextBox usCurrIPAddr;
        private UserMenuTitle usTop;
        private PanelTrail pBottom;
        private UserButtonTrail usApply;
        private UserLoading userLoading;
        private UserButtonTrail usReset;
        private UserShape usBottom;
        private RadioButton urPage;
        private RadioButton urSingle;
        private UserLabelUnderline userLabel5;
    }

    /// <summary>
    /// One watched field per clear flag of a subunit, compared against UnitDataClearStuff records
    /// when changes are computed.
    /// </summary>
    public class UnitDataClearWatch : Watchable<UnitDataClearStuff>
    {
        public XObject SubunitID { get; set; }
        public XObject ClearMaxMin { get; set; }
        public XObject ClearMotorHistory { get; set; }
        public XObject ClearFaultAlarmCounter { get; set; }
        public XObject ClearThermalLevel { get; set; }
        public XObject ClearEvent { get; set; }
        public XObject ClearEnergy { get; set; }
        public XObject ClearSupercap { get; set; }

        public UnitDataClearWatch()
        {
            // The subunit ID is marked display-only so it is shown but not offered for editing.
            SubunitID.DisplayOnly = true;
        }
    }
}
