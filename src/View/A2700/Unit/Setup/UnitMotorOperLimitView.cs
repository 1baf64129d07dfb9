/*
 * A Windows Forms control that reads, compares and writes the per-subunit maintenance setup
 * records of one device over a ModbusTcpClient. AssignMany stores the target address and clears
 * the subunit panels. RefreshMany loads records into flpSubunits, either merged or split into
 * pages depending on urSingle. ApplyMany writes the edited values of the visible subviews back and
 * then retries the failed addresses or refreshes. Apply, Refresh and Compare each disable their
 * button and show userLoading inside a lock on _syncObject, then hand the work to
 * WatchableHandler; their callbacks restore the controls and write a status line numbered by the
 * shared _count.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Presentation;
using LanvoNix.Presentation.A2700;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace LanvoNix.View.A2700.Unit.Setup
{
    [ToolboxItem(false)]
    public class UnitMotorOperLimitView : UserControl, IPollable
    {
        /// <summary>
        /// The setter also shows or hides ubClose, so the close button appears only when the host
        /// allows the user to remove this view.
        /// </summary>
        public bool IsUserDisposable
        {
            get => _isUserDisposable;
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        public UnitMotorOperLimitView()
        {
            InitializeComponent();
            BizBinding.HideToolTipWithRange(pSubunits);
        }

        /// <summary>
        /// Holds at most the one address set by AssignMany; until then it is empty, and Refresh,
        /// Apply and Compare all pass an empty address list.
        /// </summary>
        private List<string> _lastIPAddress = new List<string>();
        /// <summary>
        /// Shared run counter for the Apply, Compare and Refresh status lines; each completion
        /// callback increments it once.
        /// </summary>
        private int _count;
        private readonly object _syncObject = new object(); // use this in unified lock
        /// <summary>
        /// Page index passed by ref to UpdatePanelPaging and set from a page button's Tag in
        /// CbCommon_CheckedChanged.
        /// </summary>
        private int _currentPage;
        private bool _isUserDisposable;

        /// <summary>
        /// Only singleAddress is compared and stored. Assigning the same address twice returns
        /// false and keeps the existing subviews; a new address returns true after clearing both
        /// panels.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (new[] { singleAddress }.SequenceEqual(_lastIPAddress))
                return false;

            _lastIPAddress = new[] { singleAddress }.ToList();
            usCurrIPAddr.Text = _lastIPAddress.FirstOrDefault() ?? string.Empty;

            // Disposing a child removes it from its parent's Controls, so index 0 moves to the
            // next control until the count reaches zero.
            while (flpSubunits.Controls.Count > 0)
                flpSubunits.Controls[0].Dispose();

            while (flpMinimized.Controls.Count > 0)
                flpMinimized.Controls[0].Dispose();

            flpSubunits.Controls.Clear();
            flpMinimized.Controls.Clear();

            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
            // Targets the retry list when one is given, otherwise the stored address. isSetAddress
            // is true when a stored address is missing from the target, e.g. stored ["A"] with
            // target [] gives Except = ["A"].
            var newAddress = (ipAddrApply ?? _lastIPAddress).ToList();
            var isSetAddress = _lastIPAddress.Except(newAddress).Any();

            lock (_syncObject)
            {
                // RunSynchronously runs the lambda on the calling thread before ApplyChanges
                // starts, so the button is disabled and the loader shown first.
                new Task(new Action(() =>
                {
                    usApply.Enabled = false;
                    userLoading.Visible = true;
                })).RunSynchronously();

                WatchableHandler
                    .From(AccuraType.A2700, 0)
                    .ApplyChanges(
                        newAddress,
                        GetChangesLambda,
                        SetLambda,
                        isSetAddress,
                        (ts, result, isChanged) =>
                        {
                            // Produces text such as "Apply | #3 | 14:05:09 | 812 ms", using the
                            // incremented shared counter.
                            usBottom.Text = $"Apply | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                            usApply.Enabled = true;
                            usApply.Focus();
                            userLoading.Visible = false;

                            // When nothing was changed, only the controls are restored and no
                            // reload follows.
                            if (!isChanged)
                                return;

                            // When any address failed, a popup shows the batch result. Yes re-runs
                            // ApplyMany on the failed addresses only; any other answer reloads the
                            // current values.
                            if (result.Fail.Count > 0)
                            {
                                var f = new FormPopupBox
                                {
                                    Ctrl = new PanelRetryAlter
                                    {
                                        BatchResult = result
                                    },
                                    StartPosition = FormStartPosition.CenterParent,
                                };

                                if (f.ShowDialog() == DialogResult.Yes)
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

        public void RefreshMany()
        {
            // The address list is copied before the lock, and RefreshManyOnComplete receives the
            // per-address results.
            var addressList = _lastIPAddress.ToList();

            lock (_syncObject)
            {
                new Task(new Action(() =>
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                })).RunSynchronously();

                WatchableHandler
                    .From(AccuraType.A2700, 0)
                    .Refresh(
                        addressList,
                        GetLambda,
                        RefreshManyOnComplete,
                        true);
            }
        }

        public void CompareMany()
        {
            var addressList = _lastIPAddress.ToList();
            // The baseline is the first subview's ViewSource, or an empty watch object when no
            // subviews exist yet.
            UnitMotorOperLimitWatch defaultView = new UnitMotorOperLimitWatch();

            UnitMotorOperLimitSubview usv = flpSubunits.Controls
                .OfType<UnitMotorOperLimitSubview>()
                .FirstOrDefault();

            if (usv != null) defaultView = usv.ViewSource;

            lock (_syncObject)
            {
                new Task(new Action(() =>
                {
                    ubCompare.Enabled = false;
                    userLoading.Visible = true;
                })).RunSynchronously();

                WatchableHandler
                    .From(AccuraType.A2700, 0)
                    .Compare(
                        addressList,
                        defaultView,
                        GetLambda,
                        (ts) =>
                        {
                            usBottom.Text = $"Compare | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                            ubCompare.Enabled = true;
                            ubCompare.Focus();
                            userLoading.Visible = false;
                        },
                        usTop.Text);
            }
        }

        #region XXXlambda

        #region int

        /// <summary>
        /// Reads the setup list for one client; it is used for refresh, for compare and as the
        /// filter in GetChangesLambda.
        /// </summary>
        private List<StuffUnitMaintenanceSetup> GetLambda(ModbusTcpClient d)
        {
            var mu = new A2700Unit(d);
            return mu.GetUnitMaintenanceSetupList();
        }

        /// <summary>
        /// Reads the device's current records, then pairs each LastConfig entry of every visible
        /// subview with that subview's ViewSource. The device record with the same SubunitID
        /// receives the changed values. For example, LastConfig IDs 1 and 2 against device records
        /// for 1 only yield a list holding record 1. Both unlock calls come before the write.
        /// </summary>
        private void SetLambda(ModbusTcpClient d)
        {
            var su = new A2700Unit(d);
            var listPrev = su.GetUnitMaintenanceSetupList();

            var list = flpSubunits.Controls
                .OfType<UnitMotorOperLimitSubview>()
                .Where(f => f.Visible)
                .SelectMany(f => f.LastConfig,
                            (f, g) => new { g.SubunitID, f.ViewSource })
                .Select(f =>
                {
                    var temp = listPrev.FirstOrDefault(h => h.SubunitID == f.SubunitID);

                    if (temp != null)
                        f.ViewSource.WriteChangesTo(temp, WatchableDiffType.Changed);

                    return temp;
                })
                .Where(f => f != null)
                .ToList();

            su.UnlockControl();
            su.UnlockSetup();
            su.SetUnitMaintenanceSetupList(list);
        }

        #endregion int
        /// <summary>
        /// Only the first address's result is displayed. A null or empty outer list hides the
        /// panels but still writes the status line. A null first element sets isEsc, so the counter
        /// rises and the buttons return but the status text is kept.
        /// </summary>
        private void RefreshManyOnComplete(TimeSpan ts, List<List<StuffUnitMaintenanceSetup>> list)
        {
            bool isEsc = false;

            try
            {
                // Pending window messages are processed before the panels are rebuilt.
                Application.DoEvents();
                if (list == null || list.Count <= 0)
                {
                    flpSubunits.HidePanel<StuffUnitMaintenanceSetup, UnitMotorOperLimitSubview>();
                    flpMinimized.Visible = false;
                    return;
                }

                var listView = list.ElementAtOrDefault(0);
                if (listView == null)
                {
                    isEsc = true;
                    return;
                }

                // The merged layout shows every record together. The paged layout also fills
                // flpMinimized with page buttons wired to CbCommon_CheckedChanged and keeps
                // _currentPage in step.
                if (urSingle.Checked)
                    flpSubunits.UpdatePanelMerged<StuffUnitMaintenanceSetup, UnitMotorOperLimitSubview>(listView);
                else
                    flpSubunits.UpdatePanelPaging<StuffUnitMaintenanceSetup, UnitMotorOperLimitSubview>(
                        flpMinimized,
                        listView,
                        ref _currentPage,
                        CbCommon_CheckedChanged,
                        5);
            }
            catch
            {
            }
            finally
            {
                // Because this runs in finally, Refresh is re-enabled and the loader hidden even
                // when updating the panels throws, since the catch block takes every exception.
                ++_count;

                if (!isEsc)
                    usBottom.Text = $"Refresh | #{_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

                usReset.Enabled = true;
                usReset.Focus();
                userLoading.Visible = false;
            }
        }

        /// <summary>
        /// Reads the device records and collects the subviews' changes in the same layout that
        /// RefreshMany used to build them, so the diff matches what is on screen.
        /// </summary>
        private List<XChangesCore> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> provider)
        {
            var filterList = GetLambda(d);

            if (urSingle.Checked)
                return flpSubunits.GetChangesMerged<StuffUnitMaintenanceSetup, UnitMotorOperLimitWatch, UnitMotorOperLimitSubview>(
                    provider,
                    filterList,
                    WatchableDiffType.Changed);
            else
                return flpSubunits.GetChangesPaging<StuffUnitMaintenanceSetup, UnitMotorOperLimitWatch, UnitMotorOperLimitSubview>(
                    provider,
                    filterList,
                    WatchableDiffType.Changed);
        }

        #endregion XXXlambda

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
            // Writing needs a Yes on the warning and then an OK from the password check; either
            // refusal stops before any device access.
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes)
                return;

            if (MessageBox2.CheckPassword() != DialogResult.OK) return;

            ApplyMany();
        }

        private void UbClose_Click(object sender, EventArgs e)
        {
            // Closing works only when the parent is a Panel. Removal and disposal take the shared
            // lock, so they wait while another operation holds it.
            if (!(Parent is Panel p))
                return;

            lock (_syncObject)
            {
                p.Controls.Remove(this);
                Dispose();
            }
        }

        /// <summary>
        /// Each radio handler acts only for the button that becomes checked, so switching layout
        /// triggers one refresh, not two.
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
        /// Senders that are not UserRadioButton, tags that are not int and unchecking are all
        /// ignored; a newly checked page button sets the page and reloads.
        /// </summary>
        private void CbCommon_CheckedChanged(object sender, EventArgs e)
        {
            if (!(sender is UserRadioButton rb)) return;
            if (rb.Tag is int == false) return;

            if (rb.Checked)
            {
                _currentPage = (int)rb.Tag;
                RefreshMany();
            }
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        private LanvoNix.Presentation.UserSideDock usLeft;
        private LanvoNix.Presentation.UserSideDock usRight;
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private LanvoNix.Presentation.A2700.UserPanel pSubunits;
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

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// urPage.Checked is set before its handler is attached, so construction triggers no
        /// refresh and the paged layout is the default. ubClose and userLoading start hidden.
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
            this.pBody.Size = new System.Drawing.Size(398, 484);
            this.pBody.TabIndex = 9;
            // 
            // pSubunits
            // 
            this.pSubunits.AutoScroll = true;
            this.pSubunits.Controls.Add(this.flpSubunits);
            this.pSubunits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pSubunits.Location = new System.Drawing.Point(0, 0);
            this.pSubunits.Name = "pSubunits";
            this.pSubunits.Size = new System.Drawing.Size(398, 484);
            this.pSubunits.TabIndex = 0;
            // 
            // flpSubunits
            // 
            this.flpSubunits.AutoSize = true;
            this.flpSubunits.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpSubunits.Location = new System.Drawing.Point(0, 0);
            this.flpSubunits.Name = "flpSubunits";
            this.flpSubunits.Size = new System.Drawing.Size(398, 0);
            this.flpSubunits.TabIndex = 1;
            // 
            // flpMinimized
            // 
            this.flpMinimized.AutoSize = true;
            this.flpMinimized.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpMinimized.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.flpMinimized.Location = new System.Drawing.Point(0, 0);
            this.flpMinimized.Name = "flpMinimized";
            this.flpMinimized.Size = new System.Drawing.Size(398, 0);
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
            this.usCurrIPAddr.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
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
            this.ubClose.Location = new System.Drawing.Point(401, 3);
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
            this.usRight.Location = new System.Drawing.Point(410, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 528);
            this.usRight.TabIndex = 8;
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
            this.usTop.Size = new System.Drawing.Size(420, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Operation Limit Setup — Motor Unit";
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
            this.pBottom.Size = new System.Drawing.Size(420, 48);
            this.pBottom.TabIndex = 10;
            // 
            // usApply
            // 
            this.usApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usApply.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.usApply.Image = null;
            this.usApply.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usApply.Location = new System.Drawing.Point(272, 7);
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
            this.userLoading.Location = new System.Drawing.Point(244, 7);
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
            this.ubCompare.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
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
            this.usReset.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.usReset.Image = null;
            this.usReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usReset.Location = new System.Drawing.Point(343, 7);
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
            this.usBottom.Size = new System.Drawing.Size(396, 15);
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
            this.userLabel5.TabIndex = 32;
            this.userLabel5.Text = "Edit Mode";
            // 
            // UnitMotorOperLimitView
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
            this.Name = "UnitMotorOperLimitView";
            this.Size = new System.Drawing.Size(420, 600);
            this.pBody.ResumeLayout(false);
            this.pBody.PerformLayout();
            this.pSubunits.ResumeLayout(false);
            this.pSubunits.PerformLayout();
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
