/*
 * Edits one block of device settings (two brightness values, energy display type, setup exit
 * timeout, max/min mode and max/min timeout) across a list of Modbus RTU devices.
 * InitializeBinding ties each Watch field to an input control and its label through BizBinding.
 * The Apply, Refresh and Compare buttons pass _addrList, Watch and GetLambda/SetLambda to
 * WatchableHandlerRtu. Each completion callback restores the button, hides the spinner and writes
 * a numbered status line. AssignMany must set the addresses first, because every operation reads
 * _addrList and would otherwise act on an empty list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3000F;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using LanvoNix.View.Common;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3000F {
    /// <summary>
    /// This is User Interface setup tab.
    /// </summary>
    [ToolboxItem(false)]
    public class MainUserInterfaceSetupView : UserControl, IPollableRtu, IView<StuffMainUserInterfaceSetup, MainUserInterfaceSetupWatch>, IBackup<MainUserInterfaceSetupWatch, StuffMainUserInterfaceSetup> {
        // IView interface
        public MainUserInterfaceSetupWatch Watch { get; set; } = new MainUserInterfaceSetupWatch();
        public DaldadexType Alias { get; set; }

        // Watchable interface
        public MainUserInterfaceSetupWatch Info => Watch;

        /// <summary>
        /// THIS IS USER SIDE.
        /// </summary>
        public bool IsUserDisposable { set { _isUserDisposable = value;ubClose.Visible = value; } get { return _isUserDisposable; } }
        /// <summary>
        /// Held while each operation is started and while the panel removes itself, so those steps
        /// do not run inside one another's lock.
        /// </summary>
        private readonly Object _syncObject = new Object();
        /// <summary>
        /// Addresses every operation targets when no explicit list is given.
        /// </summary>
        private List<string> _addrList = new List<string>();
        /// <summary>
        /// Shared counter across apply, refresh and compare, so status lines are numbered in one
        /// sequence, e.g. Refresh #1 then Apply #2.
        /// </summary>
        private int _count;
        private bool _isUserDisposable;

        // Assigns
        public bool AssignMany(string deviceAddress, List<string> deviceAddresses) {
            // SequenceEqual is order-sensitive, so [A,B] against [B,A] counts as a change and
            // replaces the list. A copy is stored, so later edits to the caller's list do not leak
            // in.
            if (_addrList.SequenceEqual(deviceAddresses)) return false;
            _addrList = new List<string>(deviceAddresses);
            return true;
        }

        /// <summary>
        /// Stores the caller's list itself rather than a copy, unlike the overload above.
        /// </summary>
        public void AssignMany(List<string> deviceAddresses) {
            _addrList = deviceAddresses;
        }
        
        public MainUserInterfaceSetupView() {
            InitializeComponent();
            // Must follow InitializeComponent, because the binding code uses the controls it
            // creates.
            InitializeBinding();
        }

        /// <summary>
        /// The combos are filled with their enum values before binding, so a bound Parameter has an
        /// item to select.
        /// </summary>
        protected void InitializeBinding() {
            // Reference source enums order
            cboMaxMinMode.InitializeEnums<OnOffState>(ff => ff.ToString());
            cboEnergyDisplay.InitializeEnums<EnergyDisplayType>(ff => ff.ToDisplayString());

            var expressionsUTB = new List<ExpressionPair<UserTextBox>> {
                new ExpressionPair<UserTextBox>(c => c.Text, i => i.Parameter, true, true),
                new ExpressionPair<UserTextBox>(c => c.BackColor, i => i.BackColor, false),
            };

            var expressionsCombo = new List<ExpressionPair<ComboBox>> {
                new ExpressionPair<ComboBox>(c => c.SelectedValue, i => i.Parameter),
                new ExpressionPair<ComboBox>(c => c.BackColor, i => i.BackColor, false),
            };

            // One converter instance is shared by both brightness fields.
            var providerBrightness = new ProviderUshortStep(3, 10, 10){Step = 10, DisplayFormat = "F0",};

            BizBinding.AddBindings(Watch.FndBrightness , expressionsUTB, utbFndBirghtness, uslFndBrightness, paramConverter: providerBrightness);
            BizBinding.AddBindings(Watch.LedBrightness , expressionsUTB, utbLedBirghtness, uslLedBrightness, paramConverter: providerBrightness);
            BizBinding.AddBindings(Watch.EnergyDisplayType , expressionsCombo, cboEnergyDisplay, uslEnergyDisplay, paramConverter: new ProviderEnum<EnergyDisplayType>(ff => ff.ToDisplayString()));
            BizBinding.AddBindings(Watch.SetupExitTimeout, expressionsUTB, utbSetupExitTime, uslSetupExitTime, paramConverter: new ProviderUshort(60, 3600, 600));
            BizBinding.AddBindings(Watch.MaxMinMode , expressionsCombo, cboMaxMinMode, uslMaxMinMode, paramConverter: new ProviderEnum<OnOffState>(ff => ff.ToString()));
            // Max/min timeout text boxes carry the no-timeout description as annotation, and
            // PaintTimeout adds the matching remark on paint.
            BizBinding.AddBindings(Watch.MaxMinTimeout, expressionsUTB, utbMaxMinTimeout, uslMaxMinTimeout, paramConverter: new ProviderUshort(0,60,10){Annotation = AnnotationRemark.NoTimeout.Desc});

            // Extends PaintDescs;
            utbMaxMinTimeout.PaintDescription = PaintTimeout;
        }

        /// <param name="ipAddrApply"></param>
        public void ApplyMany(List<string> ipAddrApply = null) {
            // A null argument means every assigned address.
            var ips = ipAddrApply ?? _addrList;
            // True when some assigned address is missing from ips, as in a retry of failures: with
            // _addrList [A,B,C] and ips [C], Except yields [A,B], so the result is true. Applying
            // the full list gives false.
            bool isChanged = _addrList.Except(ips).Any();
            
            lock (_syncObject) {
                // RunSynchronously runs the lambda on the current thread, so the button is
                // disabled and the spinner shown before ApplyChanges starts.
                new Task(() => {
                    usApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();
                WatchableHandlerRtu.Create().ApplyChanges(ips, Watch, GetLambda, SetLambda, isChanged, (ts, result, isChanged2) => {
                    usBottom.Text = $"Apply | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    usApply.Enabled = true;
                    usApply.Focus();
                    userLoading.Visible = false;
                    // When the callback's flag is false, it stops after restoring the UI, with no
                    // retry dialog or refresh.
                    if (!isChanged2) return;
                    // On failures the dialog offers a retry. Yes calls ApplyMany again with only
                    // the failed addresses, looping through the dialog until none fail or the user
                    // declines. Any other answer re-reads all assigned devices.
                    if (result.Fail.Count > 0) {
                        var box = new FormPopupBox { Ctrl = new PanelRetryAlter { BatchResult = result }, StartPosition = FormStartPosition.CenterParent };
                        if (box.ShowDialog() == DialogResult.Yes) {
                            ApplyMany(result.Fail);
                        }
                        else {
                            WatchableHandlerRtu.Create().Refresh(_addrList, Watch, GetLambda);
                        }
                    }
                    else {
                        // After a clean apply, every assigned device is read back into Watch.
                        WatchableHandlerRtu.Create().Refresh(_addrList, Watch, GetLambda);
                    }
                }, WatchableDiffType.Changed);

            }
        }
        /// <summary>
        /// Reads every assigned device through GetLambda into Watch; only the Refresh button and
        /// spinner are toggled.
        /// </summary>
        public void RefreshMany() {
            lock (_syncObject) {
                new Task(() => {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();
                WatchableHandlerRtu.Create().Refresh(_addrList, Watch, GetLambda, ts => {
                    usBottom.Text = $"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    usReset.Enabled = true;
                    userLoading.Visible = false;
                });
            }
        }

        public void CompareMany() {
            lock (_syncObject) {
                new Task(() => {
                    ubCompare.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();
                // The panel title text is handed to Compare along with the addresses.
                WatchableHandlerRtu.Create().Compare(_addrList, Watch, GetLambda, ts => {
                    usBottom.Text = $"Compare | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    ubCompare.Enabled = true;
                    userLoading.Visible = false;
                }, usTop.Text);
            }
        }

        /// <summary>
        /// A new A3000FDevice wraps the client on each call, so no device state is kept between
        /// calls.
        /// </summary>
        private StuffMainUserInterfaceSetup GetLambda(ModbusRtuClient d) {
            var a3000f = new A3000FDevice(d);
            return a3000f.GetUserInterfaceSetup();
        }
        private void SetLambda(ModbusRtuClient d, StuffMainUserInterfaceSetup r) {
            var a3000f = new A3000FDevice(d);
            // Unlock comes first on every device, before the settings are written.
            a3000f.UnlockSetup();
            a3000f.SetUserInterfaceSetup(r);
        }

       
        /// <summary>
        /// Adds a small remark inside the max/min timeout box only when its value equals the
        /// no-timeout value; any other value leaves the box as drawn.
        /// </summary>
        private void PaintTimeout(UserTextBox utb, PaintEventArgs e) {
            if (utb == null || utb.IsDisposed) return;
            ushort v = default(ushort);
            // The Parameter is boxed, so a null Watch, null field or non-ushort value ends here
            // without drawing.
            if (Watch?.MaxMinTimeout?.Parameter is ushort) v = (ushort)Watch?.MaxMinTimeout.Parameter; else return;

            if (v != AnnotationRemark.NoTimeout.Value) return;
            
            string remark = AnnotationRemark.NoTimeout.Remark;
            var rect = UserTextBox.GetRectText(utb);
            Color c = Color.FromArgb(91, 155, 213);
            // Brush, format and font are created and disposed on each paint.
            using (SolidBrush s = new SolidBrush(c)) {
                using (var sf = new StringFormat {Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near}) {
                    using (var font = new Font(utb.Font.FontFamily, 8)) {
                        e.Graphics.DrawString(remark, font, s, rect, sf);
                    }
                }
            }
        }

        #region UiEvents

        private void UsApply_Click(object sender, EventArgs e) {
            // Applying needs both a Yes warning answer and an OK password check; either refusal
            // returns without touching devices.
            if (MessageBox2.ShowWarning() != DialogResult.Yes) return;
            if (MessageBox2.CheckPassword() != DialogResult.OK) return;
            ApplyMany();
        }
        private void UsReset_Click(object sender, EventArgs e) {
            RefreshMany();
        }

        private void UbCompare_Click(object sender, EventArgs e) {
            CompareMany();
        }
        #endregion UiEvents
        /// <summary>
        /// Works only when the parent is a Panel; otherwise the click does nothing. The panel
        /// removes itself first, then disposes.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e) {
            var panel = Parent as Panel;
            if (panel == null) return; 
            lock (_syncObject) {
                panel.Controls.Remove(this);
                Dispose();
            }
        }
        #region Designer

        /// <summary> Required designer variable. </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> Clean up any resources being used. </summary>
        protected override void Dispose(bool disposing) {
            // Owned components are released only on explicit disposal, not from a finalizer.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// The spinner and close button start hidden; IsUserDisposable and the operations toggle
        /// them later.
        /// </summary>
        private void InitializeComponent() {
            this.cboEnergyDisplay = new System.Windows.Forms.ComboBox();
            this.uslEnergyDisplay = new LanvoNix.Presentation.UserLabel();
            this.cboMaxMinMode = new System.Windows.Forms.ComboBox();
            this.uslLedBrightness = new LanvoNix.Presentation.UserLabel();
            this.uslFndBrightness = new LanvoNix.Presentation.UserLabel();
            this.utbLedBirghtness = new LanvoNix.Presentation.UserTextBox();
            this.uslSetupExitTime = new LanvoNix.Presentation.UserLabel();
            this.utbFndBirghtness = new LanvoNix.Presentation.UserTextBox();
            this.uslMaxMinMode = new LanvoNix.Presentation.UserLabel();
            this.utbSetupExitTime = new LanvoNix.Presentation.UserTextBox();
            this.utbMaxMinTimeout = new LanvoNix.Presentation.UserTextBox();
            this.uslMaxMinTimeout = new LanvoNix.Presentation.UserLabel();
            this.usTitleUserInterfaceSetup = new LanvoNix.Presentation.UserGroupLabel();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.usApply = new LanvoNix.Presentation.UserButtonTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.ubCompare = new LanvoNix.Presentation.UserButtonTrail();
            this.usReset = new LanvoNix.Presentation.UserButtonTrail();
            this.usBottom = new LanvoNix.Presentation.UserLabel();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboEnergyDisplay
            // 
            this.cboEnergyDisplay.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboEnergyDisplay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEnergyDisplay.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboEnergyDisplay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.cboEnergyDisplay.FormattingEnabled = true;
            this.cboEnergyDisplay.ItemHeight = 16;
            this.cboEnergyDisplay.Location = new System.Drawing.Point(161, 92);
            this.cboEnergyDisplay.Margin = new System.Windows.Forms.Padding(0);
            this.cboEnergyDisplay.Name = "cboEnergyDisplay";
            this.cboEnergyDisplay.Size = new System.Drawing.Size(100, 22);
            this.cboEnergyDisplay.TabIndex = 10;
            // 
            // uslEnergyDisplay
            // 
            this.uslEnergyDisplay.Alignment = System.Drawing.StringAlignment.Near;
            this.uslEnergyDisplay.AllowNarrowSetWidth = true;
            this.uslEnergyDisplay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslEnergyDisplay.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslEnergyDisplay.Location = new System.Drawing.Point(21, 92);
            this.uslEnergyDisplay.Margin = new System.Windows.Forms.Padding(0);
            this.uslEnergyDisplay.MaximumRatio = 0.95F;
            this.uslEnergyDisplay.Name = "uslEnergyDisplay";
            this.uslEnergyDisplay.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslEnergyDisplay.Size = new System.Drawing.Size(140, 22);
            this.uslEnergyDisplay.TabIndex = 9;
            this.uslEnergyDisplay.Text = "Energy Display Type";
            // 
            // cboMaxMinMode
            // 
            this.cboMaxMinMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboMaxMinMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMaxMinMode.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboMaxMinMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.cboMaxMinMode.FormattingEnabled = true;
            this.cboMaxMinMode.ItemHeight = 16;
            this.cboMaxMinMode.Location = new System.Drawing.Point(161, 117);
            this.cboMaxMinMode.Margin = new System.Windows.Forms.Padding(0);
            this.cboMaxMinMode.Name = "cboMaxMinMode";
            this.cboMaxMinMode.Size = new System.Drawing.Size(100, 22);
            this.cboMaxMinMode.TabIndex = 14;
            // 
            // uslLedBrightness
            // 
            this.uslLedBrightness.Alignment = System.Drawing.StringAlignment.Near;
            this.uslLedBrightness.AllowNarrowSetWidth = true;
            this.uslLedBrightness.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslLedBrightness.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslLedBrightness.Location = new System.Drawing.Point(279, 67);
            this.uslLedBrightness.Margin = new System.Windows.Forms.Padding(0);
            this.uslLedBrightness.MaximumRatio = 0.95F;
            this.uslLedBrightness.Name = "uslLedBrightness";
            this.uslLedBrightness.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslLedBrightness.Size = new System.Drawing.Size(140, 22);
            this.uslLedBrightness.TabIndex = 7;
            this.uslLedBrightness.Text = "LED Brightness [%]";
            // 
            // uslFndBrightness
            // 
            this.uslFndBrightness.Alignment = System.Drawing.StringAlignment.Near;
            this.uslFndBrightness.AllowNarrowSetWidth = true;
            this.uslFndBrightness.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslFndBrightness.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslFndBrightness.Location = new System.Drawing.Point(21, 67);
            this.uslFndBrightness.Margin = new System.Windows.Forms.Padding(0);
            this.uslFndBrightness.MaximumRatio = 0.95F;
            this.uslFndBrightness.Name = "uslFndBrightness";
            this.uslFndBrightness.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslFndBrightness.Size = new System.Drawing.Size(140, 22);
            this.uslFndBrightness.TabIndex = 5;
            this.uslFndBrightness.Text = "FND Brightness [%]";
            // 
            // utbLedBirghtness
            // 
            this.utbLedBirghtness.Alignment = System.Drawing.StringAlignment.Far;
            this.utbLedBirghtness.BackColor = System.Drawing.SystemColors.Window;
            this.utbLedBirghtness.DefaultText = "";
            this.utbLedBirghtness.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbLedBirghtness.Location = new System.Drawing.Point(419, 67);
            this.utbLedBirghtness.Margin = new System.Windows.Forms.Padding(0);
            this.utbLedBirghtness.Name = "utbLedBirghtness";
            this.utbLedBirghtness.ReadOnly = false;
            this.utbLedBirghtness.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbLedBirghtness.Size = new System.Drawing.Size(100, 22);
            this.utbLedBirghtness.TabIndex = 8;
            // 
            // uslSetupExitTime
            // 
            this.uslSetupExitTime.Alignment = System.Drawing.StringAlignment.Near;
            this.uslSetupExitTime.AllowNarrowSetWidth = true;
            this.uslSetupExitTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslSetupExitTime.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslSetupExitTime.Location = new System.Drawing.Point(279, 92);
            this.uslSetupExitTime.Margin = new System.Windows.Forms.Padding(0);
            this.uslSetupExitTime.MaximumRatio = 0.95F;
            this.uslSetupExitTime.Name = "uslSetupExitTime";
            this.uslSetupExitTime.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslSetupExitTime.Size = new System.Drawing.Size(140, 22);
            this.uslSetupExitTime.TabIndex = 11;
            this.uslSetupExitTime.Text = "Setup Exit Timeout [sec]";
            // 
            // utbFndBirghtness
            // 
            this.utbFndBirghtness.Alignment = System.Drawing.StringAlignment.Far;
            this.utbFndBirghtness.BackColor = System.Drawing.SystemColors.Window;
            this.utbFndBirghtness.DefaultText = "";
            this.utbFndBirghtness.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbFndBirghtness.Location = new System.Drawing.Point(161, 67);
            this.utbFndBirghtness.Margin = new System.Windows.Forms.Padding(0);
            this.utbFndBirghtness.Name = "utbFndBirghtness";
            this.utbFndBirghtness.ReadOnly = false;
            this.utbFndBirghtness.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbFndBirghtness.Size = new System.Drawing.Size(100, 22);
            this.utbFndBirghtness.TabIndex = 6;
            // 
            // uslMaxMinMode
            // 
            this.uslMaxMinMode.Alignment = System.Drawing.StringAlignment.Near;
            this.uslMaxMinMode.AllowNarrowSetWidth = true;
            this.uslMaxMinMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslMaxMinMode.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslMaxMinMode.Location = new System.Drawing.Point(21, 117);
            this.uslMaxMinMode.Margin = new System.Windows.Forms.Padding(0);
            this.uslMaxMinMode.MaximumRatio = 0.95F;
            this.uslMaxMinMode.Name = "uslMaxMinMode";
            this.uslMaxMinMode.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslMaxMinMode.Size = new System.Drawing.Size(140, 22);
            this.uslMaxMinMode.TabIndex = 13;
            this.uslMaxMinMode.Text = "Max/Min Display";
            // 
            // utbSetupExitTime
            // 
            this.utbSetupExitTime.Alignment = System.Drawing.StringAlignment.Far;
            this.utbSetupExitTime.BackColor = System.Drawing.SystemColors.Window;
            this.utbSetupExitTime.DefaultText = "";
            this.utbSetupExitTime.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbSetupExitTime.Location = new System.Drawing.Point(419, 92);
            this.utbSetupExitTime.Margin = new System.Windows.Forms.Padding(0);
            this.utbSetupExitTime.Name = "utbSetupExitTime";
            this.utbSetupExitTime.ReadOnly = false;
            this.utbSetupExitTime.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbSetupExitTime.Size = new System.Drawing.Size(100, 22);
            this.utbSetupExitTime.TabIndex = 12;
            // 
            // utbMaxMinTimeout
            // 
            this.utbMaxMinTimeout.Alignment = System.Drawing.StringAlignment.Far;
            this.utbMaxMinTimeout.BackColor = System.Drawing.SystemColors.Window;
            this.utbMaxMinTimeout.DefaultText = "";
            this.utbMaxMinTimeout.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbMaxMinTimeout.Location = new System.Drawing.Point(419, 117);
            this.utbMaxMinTimeout.Margin = new System.Windows.Forms.Padding(0);
            this.utbMaxMinTimeout.Name = "utbMaxMinTimeout";
            this.utbMaxMinTimeout.ReadOnly = false;
            this.utbMaxMinTimeout.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbMaxMinTimeout.Size = new System.Drawing.Size(100, 22);
            this.utbMaxMinTimeout.TabIndex = 16;
            // 
            // uslMaxMinTimeout
            // 
            this.uslMaxMinTimeout.Alignment = System.Drawing.StringAlignment.Near;
            this.uslMaxMinTimeout.AllowNarrowSetWidth = true;
            this.uslMaxMinTimeout.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslMaxMinTimeout.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslMaxMinTimeout.IsSplit = true;
            this.uslMaxMinTimeout.Location = new System.Drawing.Point(279, 117);
            this.uslMaxMinTimeout.Margin = new System.Windows.Forms.Padding(0);
            this.uslMaxMinTimeout.MaximumRatio = 0.95F;
            this.uslMaxMinTimeout.Name = "uslMaxMinTimeout";
            this.uslMaxMinTimeout.Padding = new System.Windows.Forms.Padding(5, 0, 0, 3);
            this.uslMaxMinTimeout.Size = new System.Drawing.Size(140, 25);
            this.uslMaxMinTimeout.TabIndex = 15;
            this.uslMaxMinTimeout.Text = "Max/Min Display Timeout [min]";
            // 
            // usTitleUserInterfaceSetup
            // 
            this.usTitleUserInterfaceSetup.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleUserInterfaceSetup.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleUserInterfaceSetup.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleUserInterfaceSetup.Location = new System.Drawing.Point(12, 34);
            this.usTitleUserInterfaceSetup.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleUserInterfaceSetup.Name = "usTitleUserInterfaceSetup";
            this.usTitleUserInterfaceSetup.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleUserInterfaceSetup.Size = new System.Drawing.Size(516, 114);
            this.usTitleUserInterfaceSetup.TabIndex = 4;
            this.usTitleUserInterfaceSetup.Text = "User Interface Setup";
            // 
            // pBottom
            // 
            this.pBottom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pBottom.Controls.Add(this.usApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Location = new System.Drawing.Point(0, 158);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(540, 48);
            this.pBottom.TabIndex = 17;
            // 
            // usApply
            // 
            this.usApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usApply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usApply.Image = null;
            this.usApply.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usApply.Location = new System.Drawing.Point(392, 7);
            this.usApply.Name = "usApply";
            this.usApply.Size = new System.Drawing.Size(65, 22);
            this.usApply.TabIndex = 1;
            this.usApply.Text = "Apply";
            this.usApply.Click += new System.EventHandler(this.UsApply_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(364, 7);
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
            this.ubCompare.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubCompare.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ubCompare.Image = null;
            this.ubCompare.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubCompare.Location = new System.Drawing.Point(12, 7);
            this.ubCompare.Name = "ubCompare";
            this.ubCompare.Size = new System.Drawing.Size(65, 22);
            this.ubCompare.TabIndex = 3;
            this.ubCompare.Text = "Compare";
            this.ubCompare.Click += new System.EventHandler(this.UbCompare_Click);
            // 
            // usReset
            // 
            this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usReset.Image = null;
            this.usReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usReset.Location = new System.Drawing.Point(463, 7);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(65, 22);
            this.usReset.TabIndex = 0;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new System.EventHandler(this.UsReset_Click);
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
            this.usBottom.Size = new System.Drawing.Size(516, 15);
            this.usBottom.TabIndex = 4;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 182);
            this.usLeft.TabIndex = 2;
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usRight.Location = new System.Drawing.Point(530, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 182);
            this.usRight.TabIndex = 3;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(521, 4);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usTop.Location = new System.Drawing.Point(0, 0);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(12, 0);
            this.usTop.Size = new System.Drawing.Size(540, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "User Interface Setup";
            // 
            // MainUserInterfaceSetupView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.cboEnergyDisplay);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.uslEnergyDisplay);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.cboMaxMinMode);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.uslLedBrightness);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.uslFndBrightness);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.utbLedBirghtness);
            this.Controls.Add(this.uslSetupExitTime);
            this.Controls.Add(this.uslMaxMinTimeout);
            this.Controls.Add(this.utbFndBirghtness);
            this.Controls.Add(this.utbMaxMinTimeout);
            this.Controls.Add(this.uslMaxMinMode);
            this.Controls.Add(this.utbSetupExitTime);
            this.Controls.Add(this.usTitleUserInterfaceSetup);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.Name = "MainUserInterfaceSetupView";
            this.Size = new System.Drawing.Size(540, 206);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Controls created in InitializeComponent and used by the binding and event code above.
        /// </summary>
        private UserSideDock usLeft;
        private UserButtonExit ubClose;
        private UserMenuTitle usTop;

        private UserPanelTrail pBottom;
        private UserButtonTrail usApply;
        private UserLoading userLoading;
        private UserButtonTrail ubCompare;
        private UserButtonTrail usReset;
        private UserLabel usBottom;
        private UserSideDock usRight;
        private UserGroupLabel usTitleUserInterfaceSetup;
        private UserLabel uslSetupExitTime;
        private UserTextBox utbSetupExitTime;
        private ComboBox cboEnergyDisplay;
        private UserLabel uslEnergyDisplay;
        private UserLabel uslMaxMinMode;
        private UserTextBox utbMaxMinTimeout;
        private UserLabel uslMaxMinTimeout;
        private ComboBox cboMaxMinMode;
        private UserLabel uslLedBrightness;
        private UserLabel uslFndBrightness;
        private UserTextBox utbLedBirghtness;
        private UserTextBox utbFndBirghtness;
        #endregion

    }
}
