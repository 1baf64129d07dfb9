/*
 * A WinForms control that lets an operator pick one display mode from a fixed list and write it
 * to, reload it from, or compare it across a set of A2300 devices addressed by IP. The combo box
 * is bound to the mode held in a watch object, and that object is passed with the get and set
 * lambdas to the A2300 handler's Apply, Refresh and Compare calls. AssignMany must supply the
 * address list first, because every batch operation reads the stored list. Each operation disables
 * its button and shows the spinner, and its completion callback restores them and writes a
 * counter, time and duration to the status label.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Handler;
using LanvoNix.View.Borderless;

namespace LanvoNix.View.A2300.Basic
{
    [ToolboxItem(false)]
    public class ViewA2300UIControl : UserControl, IPollable
    {
        private ComboBox comboBox2;
        private UserButtonExit ubClose;
        private UserSideDock usRight;
        private UserSideDock usLeft;
        private UserPanelTrail pBottom;
        private UserButtonTrail usApply;
        private UserLoading userLoading;
        private UserButtonTrail ubCompare;
        private UserButtonTrail usReset;
        private UserLabelUnderline usBottom;
        private UserMenuTitle usTop;
        private UserLabelUnderline userLabel5;

        /// <summary>
        /// Running number shown in the status line, incremented in every completion callback, so
        /// Apply, Refresh and Compare share one count.
        /// </summary>
        private int _count = 0;
        private bool _isUserDisposable = false;
        public bool IsUserDisposable
        {
            get
            {
                return _isUserDisposable;
            }
            set
            {
                _isUserDisposable = value;
                // The close button is shown only while the control is marked user-disposable, so
                // UbClose_Click cannot be reached otherwise.
                this.ubClose.Visible = value;
            }
        }

        /// <summary>
        /// Last list accepted by AssignMany: the target of Refresh and Compare, and the default
        /// target of Apply.
        /// </summary>
        protected List<string> _lastIPAddress = new List<string>();
        /// <summary>
        /// Serialises ApplyMany, RefreshMany, CompareMany and the removal in UbClose_Click against
        /// each other.
        /// </summary>
        private readonly object _syncObject = new object();
        /// <summary>
        /// Holds the mode being edited; the combo box and label bind to it and the handler reads
        /// and writes it.
        /// </summary>
        private readonly WatchA2300DisplayModeControl _info = new WatchA2300DisplayModeControl();

        private IContainer components = null;

        public ViewA2300UIControl()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            // Modes offered, in this order; Rotation is preselected below.
            var values = new DisplayMode[]
            {
                DisplayMode.ID,
                DisplayMode.CurrentPowerPhaseA,
                DisplayMode.CurrentPowerPhaseB,
                DisplayMode.CurrentPowerPhaseC,
                DisplayMode.AverageCurrentPowerAllPhases,
                DisplayMode.EnergyAllPhases,
                DisplayMode.LeakageCurrent,
                DisplayMode.PhaseOrder,
                DisplayMode.CTRatio,
                DisplayMode.NominalCurrent,
                DisplayMode.Rotation
            };

            _ExtensionsView.InitializeNormal(this.comboBox2);

            this.comboBox2.DisplayMember = "Display";
            this.comboBox2.ValueMember = "Value";
            // Each item pairs the text from ToDisplayString with the enum value, so SelectedValue
            // yields a DisplayMode directly.
            this.comboBox2.DataSource = values.Select(f => new
            {
                Display   = f.ToDisplayString(),
                Value     = f
            }).ToList();
            this.comboBox2.SelectedValue = DisplayMode.Rotation;

            // Links the selection to the watch object's mode parameter; the next two lines tie
            // both controls' background colour to the same source.
            this.comboBox2.AddBindingWithEvents(f => f.SelectedValue, _info.Mode, i => i.Parameter);

            this.comboBox2.AddBindingWithEvents(f => f.BackColor, _info.Mode, i => i.BackColor);
            this.userLabel5.AddBindingWithEvents(f => f.BackColor, _info.Mode, i => i.BackColor, useLink: true);

            base.OnLoad(e);
        }

        /// <summary>
        /// Returns false and keeps the stored list when the new list holds the same addresses in
        /// the same order; SequenceEqual is order-sensitive, so [A,B] after [B,A] counts as a
        /// change. A copy is stored, so later edits to the caller's list do not reach it.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if(addressList.SequenceEqual(_lastIPAddress))
                return false;

            _lastIPAddress = new List<string>(addressList);

            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
            lock (_syncObject)
            {
                var applyAddress = ipAddrApply ?? _lastIPAddress;
                // True when the target leaves out stored addresses: stored [A,B,C] with retry [B]
                // gives Except [A,C], count 2, so true; with a null argument the target is the
                // stored list and it is false.
                var beSpecified = _lastIPAddress.Except(applyAddress).Count() > 0;

                // RunSynchronously performs the button lock and spinner display before the handler
                // is called.
                new Task(() => 
                {
                    usApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(DaldadexType.A2300).ApplyChanges<StuffA2300DisplayModeControl>(applyAddress, _info, GetLambda, SetLambda, beSpecified, (ts, result, isChanged) =>
                {
                    // Example text: "Apply | #3 | 14:05:09 | 812 ms", duration rounded to whole
                    // milliseconds.
                    usBottom.Text = $"Apply | #{(++_count)} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    usApply.Enabled = true;
                    usApply.Focus();
                    userLoading.Visible = false;

                    #region Handle if changed.

                    // With no change reported, only the controls are restored: no popup and no
                    // reload.
                    if (isChanged == false)
                        return;

                    if(result.Fail.Count > 0)
                    {
                        var frmPopup = new FormPopupBox()
                        {
                            Ctrl = new PanelRetryAlter() { BatchResult = result },
                            StartPosition = FormStartPosition.CenterParent,
                        };

                        // Yes re-applies to just the failed addresses through a nested ApplyMany
                        // call, which makes beSpecified true; any other answer reloads the whole
                        // stored list.
                        if(frmPopup.ShowDialog() == DialogResult.Yes)
                        {
                            ApplyMany(result.Fail);
                        }
                        else
                        {
                            WatchableHandler.From(DaldadexType.A2300)
                                .Refresh<StuffA2300DisplayModeControl>(_lastIPAddress, _info, GetLambda);
                        }
                    }
                    else
                    {
                        // On full success the view is reloaded from every stored address.
                        WatchableHandler.From(DaldadexType.A2300)
                            .Refresh<StuffA2300DisplayModeControl>(_lastIPAddress, _info, GetLambda);
                    }

                    #endregion
                }
                , WatchableDiffType.Changed);
            }
        }

        public void RefreshMany()
        {
            lock (_syncObject)
            {
                new Task(() =>
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(DaldadexType.A2300)
                    .Refresh<StuffA2300DisplayModeControl>(_lastIPAddress, _info, GetLambda, ts =>
                    {
                        usBottom.Text = $"Refresh | #{(++_count)} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                        usReset.Enabled = true;
                        usReset.Focus();
                        userLoading.Visible = false;
                    });
            }
        }

        public void CompareMany()
        {
            lock (_syncObject)
            {
                new Task(() =>
                {
                    ubCompare.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(DaldadexType.A2300)
                    .Compare<StuffA2300DisplayModeControl>(_lastIPAddress, _info, GetLambda, ts =>
                    {
                        usBottom.Text = $"Compare | #{(++_count)} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                        ubCompare.Enabled = true;
                        ubCompare.Focus();
                        userLoading.Visible = false;
                    }
                    , usTop.Text);
            }
        }

        #region Lmabdas

        /// <summary>
        /// The cast requires each client to be an A2300Device; any other type throws
        /// InvalidCastException.
        /// </summary>
        private StuffA2300DisplayModeControl GetLambda(ModbusTcpClient d)
        {
            var dev = (A2300Device)d;
            return dev.GetDisplayModeControl();
        }

        /// <summary>
        /// Control and setup are unlocked, in that order, before the new mode is written.
        /// </summary>
        private void SetLambda(ModbusTcpClient d, StuffA2300DisplayModeControl r)
        {
            var dev = (A2300Device)d;
            dev.UnlockControl();
            dev.UnlockSetup();
            dev.SetDisplayModeControl(r);
        }

        #endregion

        private void UsApply_Click(object sender, EventArgs e)
        {
            // Apply needs Yes on the warning and then an OK password check; either refusal returns
            // before any device is contacted.
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes)
                return;

            if (UserAuthority.CheckPassword() != DialogResult.OK)
                return;

            this.ApplyMany();
        }

        private void UsReset_Click(object sender, EventArgs e)
        {
            this.RefreshMany();
        }

        private void UbCompare_Click(object sender, EventArgs e)
        {
            this.CompareMany();
        }

        private void UbClose_Click(object sender, EventArgs e)
        {
            // Removal happens only when the direct parent is a Panel; under any other parent the
            // click does nothing.
            var container = this.Parent as Panel;

            if (container == null)
                return;

            lock (_syncObject)
            {
                container.Controls.Remove(this);
                this.Dispose();
            }
        }

        /// <summary>
        /// Releases designer components, then lets the base class dispose child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer layout: spinner and close button start hidden and the status label sits docked
        /// at the foot of the bottom panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.comboBox2 = new ComboBox();
            this.ubClose = new UserButtonExit();
            this.usRight = new UserSideDock();
            this.usLeft = new UserSideDock();
            this.pBottom = new UserPanelTrail();
            this.usApply = new UserButtonTrail();
            this.userLoading = new UserLoading();
            this.ubCompare = new UserButtonTrail();
            this.usReset = new UserButtonTrail();
            this.usBottom = new UserLabelUnderline();
            this.usTop = new UserMenuTitle();
            this.userLabel5 = new UserLabelUnderline();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBox2
            // 
            this.comboBox2.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox2.FlatStyle = FlatStyle.System;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.ItemHeight = 17;
            this.comboBox2.Location = new Point(77, 30);
            this.comboBox2.Margin = new Padding(3, 1, 3, 1);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new Size(180, 23);
            this.comboBox2.TabIndex = 5;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.BackColor = Color.White;
            this.ubClose.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new Point(251, 5);
            this.ubClose.Margin = new Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new EventHandler(this.UbClose_Click);
            // 
            // usRight
            // 
            this.usRight.Dock = DockStyle.Right;
            this.usRight.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
            this.usRight.Location = new Point(260, 24);
            this.usRight.Margin = new Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new Size(10, 37);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = DockStyle.Left;
            this.usLeft.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
            this.usLeft.Location = new Point(0, 24);
            this.usLeft.Margin = new Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new Size(10, 37);
            this.usLeft.TabIndex = 2;
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = DockStyle.Bottom;
            this.pBottom.Location = new Point(0, 61);
            this.pBottom.Margin = new Padding(3, 7, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new Padding(12, 1, 12, 1);
            this.pBottom.Size = new Size(270, 48);
            this.pBottom.TabIndex = 6;
            // 
            // usApply
            // 
            this.usApply.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.usApply.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usApply.ForeColor = Color.FromArgb(255, 255, 255);
            this.usApply.Image = null;
            this.usApply.ImagePadding = new Padding(0);
            this.usApply.Location = new Point(121, 7);
            this.usApply.Name = "usApply";
            this.usApply.Size = new Size(65, 22);
            this.usApply.TabIndex = 1;
            this.usApply.Text = "Apply";
            this.usApply.Click += new EventHandler(this.UsApply_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.userLoading.ForeColor = Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new Point(93, 7);
            this.userLoading.Margin = new Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 0;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // ubCompare
            // 
            this.ubCompare.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.ubCompare.ForeColor = Color.FromArgb(255, 255, 255);
            this.ubCompare.Image = null;
            this.ubCompare.ImagePadding = new Padding(0);
            this.ubCompare.Location = new Point(13, 7);
            this.ubCompare.Name = "ubCompare";
            this.ubCompare.Size = new Size(25, 22);
            this.ubCompare.TabIndex = 4;
            this.ubCompare.Text = "...";
            this.ubCompare.Click += new EventHandler(this.UbCompare_Click);
            // 
            // usReset
            // 
            this.usReset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.usReset.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usReset.ForeColor = Color.FromArgb(255, 255, 255);
            this.usReset.Image = null;
            this.usReset.ImagePadding = new Padding(0);
            this.usReset.Location = new Point(192, 7);
            this.usReset.Name = "usReset";
            this.usReset.Size = new Size(65, 22);
            this.usReset.TabIndex = 2;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new EventHandler(this.UsReset_Click);
            // 
            // usBottom
            // 
            this.usBottom.Alignment = StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColorAlternative = Color.FromArgb(88, 115, 144);
            this.usBottom.Dock = DockStyle.Bottom;
            this.usBottom.Font = new Font("Segoe UI", 8F);
            this.usBottom.ForeColor = Color.White;
            this.usBottom.Location = new Point(12, 32);
            this.usBottom.Margin = new Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new Point(-1, 1);
            this.usBottom.Size = new Size(246, 15);
            this.usBottom.TabIndex = 3;
            // 
            // usTop
            // 
            this.usTop.Alignment = StringAlignment.Near;
            this.usTop.BackColor = Color.White;
            this.usTop.Dock = DockStyle.Top;
            this.usTop.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            this.usTop.Location = new Point(0, 0);
            this.usTop.Margin = new Padding(0, 0, 0, 7);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new Point(8, 0);
            this.usTop.Size = new Size(270, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "User Interface Control [A2350]";
            // 
            // userLabel5
            // 
            this.userLabel5.Alignment = StringAlignment.Near;
            this.userLabel5.AllowNarrowSetWidth = true;
            this.userLabel5.BackColorAlternative = SystemColors.Window;
            this.userLabel5.Font = new Font("Segoe UI", 9F);
            this.userLabel5.ForeColor = SystemColors.ActiveCaptionText;
            this.userLabel5.IsSplit = true;
            this.userLabel5.Location = new Point(13, 30);
            this.userLabel5.Margin = new Padding(9, 3, 3, 3);
            this.userLabel5.MaximumRatio = 0.9F;
            this.userLabel5.Name = "userLabel5";
            this.userLabel5.Offset = new Point(1, 0);
            this.userLabel5.Padding = new Padding(0, 0, 0, 3);
            this.userLabel5.Size = new Size(58, 25);
            this.userLabel5.TabIndex = 26;
            this.userLabel5.Text = "A2350 Display";
            // 
            // ViewA2300UIControl
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.userLabel5);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.comboBox2);
            this.Font = new Font("Segoe UI", 9F);
            this.Name = "ViewA2300UIControl";
            this.Size = new Size(270, 109);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
