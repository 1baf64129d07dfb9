/*
 * A WinForms control that edits the RS-485 settings (device address, bit rate, parity, stop bits)
 * of a list of Modbus RTU devices at once. Its inputs are bound through BizBinding to a
 * MainSerialSetupWatch. The Refresh, Compare and Apply buttons pass the stored address list, the
 * Watch and the GetLambda/SetLambda delegates to WatchableHandlerRtu, which calls back with the
 * elapsed time so the status line can be updated. The address list set through AssignMany is what
 * every operation acts on, and _syncObject serializes these operations with closing the view.
 */
using LanvoNix.Presentation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;


using LanvoNix.Modbus;
using LanvoNix.Modbus.A3300EN;
using LanvoNix.Modbus.A3300EN.Main;

using LanvoNix.View.Handler;
using LanvoNix.Util;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3300EN.Main
{
    using static Extensions;
    using static Application;
    using static BizBinding;

    [ToolboxItem(false)]
    public class MainSerialSetupView : UserControl, IPollableRtu, IView<StuffMainSerialSetup, MainSerialSetupWatch>, IBackup<MainSerialSetupWatch, StuffMainSerialSetup>
    {
        #region Private fields
        /// <summary>
        /// Locked by ApplyMany, RefreshMany, CompareMany and UbClose_Click, so none of them starts
        /// while another holds it.
        /// </summary>
        readonly object _syncObject = new object();

        bool _isUserDisposable;
        /// <summary>
        /// Addresses of the devices that apply, refresh and compare target.
        /// </summary>
        protected List<string> _addrList = new List<string>();
        /// <summary>
        /// Shared counter shown as "#n" in the status line, incremented by every apply, refresh or
        /// compare callback.
        /// </summary>
        int _count;
        #endregion

        #region IDisposable
        /// <summary>
        /// Watch is created before InitializeBinding because the bindings attach to its items.
        /// </summary>
        public MainSerialSetupView() {
            Watch = new MainSerialSetupWatch();
            InitializeComponent();
            InitializeBinding();
        }

        /// <summary>
        /// The setter also shows or hides the close button.
        /// </summary>
        public bool IsUserDisposable { get => _isUserDisposable; set { _isUserDisposable = value; ubClose.Visible = value; } }
        #endregion

        #region Binding
        protected void InitializeBinding()
        {
            // The combo boxes are filled before binding, so their SelectedValue bindings have
            // items to select.
            cboBaudRate.InitializeEnums<BaudRate>(
               f => f.ToDisplayString(),
               align: StringAlignment.Center);
            cboParity.InitializeEnums<UserParity>(f => f.ToString(), align: StringAlignment.Center);
            cboStopBit.InitializeEnums<UserStopBits>(f => f.ToString(), align: StringAlignment.Center);

            // Each control binds its value (Text or SelectedValue) to the item's Parameter and its
            // BackColor to the item's BackColor.
            var e_text = new List<ExpressionPair<UserTextBox>>() { new ExpressionPair<UserTextBox>(c => c.Text, i => i.Parameter, true, true), new ExpressionPair<UserTextBox>(c => c.BackColor, i => i.BackColor) };
            var e_cb = new List<ExpressionPair<ComboBox>>() { new ExpressionPair<ComboBox>(c => c.SelectedValue, i => i.Parameter, true, true), new ExpressionPair<ComboBox>(c => c.BackColor, i => i.BackColor) };
            var ipAddrParser = new ProviderIPAddress();

            // The caption label is passed alongside each input, and the converter turns text into
            // the item's value.
            BizBinding.AddBindings(Watch.DeviceAddr, e_text, utbDevAddr, uslDevAddr, paramConverter: new ProviderUshort(1, 247));

            BizBinding.AddBindings(Watch.BaudRate, e_cb, cboBaudRate, uslBaudRate, paramConverter: new ProviderEnum<BaudRate>(BaudRate._2400, f => f.ToDisplayString()));
            BizBinding.AddBindings(Watch.Parity, e_cb, cboParity, uslParity, paramConverter: new ProviderEnum<UserParity>(UserParity.Even));
            BizBinding.AddBindings(Watch.StopBits, e_cb, cboStopBit, uslStopBit, paramConverter: new ProviderEnum<UserStopBits>(UserStopBits.Two));
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Returns true only when the new list differs in content or order from the stored one. For
        /// example, stored [1,2] and new [2,1] differ. A copy is stored, so later changes to the
        /// caller's list are not seen.
        /// </summary>
        public bool AssignMany(string deviceAddress, List<string> deviceAddresses)
        {
            if (_addrList.SequenceEqual(deviceAddresses)) return false;
            else
            {
                _addrList = new List<string>(deviceAddresses);
                return true;
            }
        }

        /// <summary>
        /// Stores the caller's list itself, so later changes the caller makes to it are seen here.
        /// </summary>
        public void AssignMany(List<string> deviceAddresses)
        {
            _addrList = deviceAddresses;
        }

        /// <summary>
        /// With null the stored list is applied; a retry passes only the failed addresses.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            lock (_syncObject)
            {
                var logging = ipAddrApply ?? _addrList;
                // True when the target is a subset. Stored [1,2,3] and retry [2] leave [1,3], so
                // it is true; a full apply gives false.
                var verify = _addrList.Except(logging).Count() > 0;

                // RunSynchronously runs on the calling thread, so the button is disabled and the
                // spinner shown before the handler starts.
                new System.Threading.Tasks.Task(() =>
                {
                    ubApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandlerRtu.Create().ApplyChanges<StuffMainSerialSetup>(logging, Watch, GetLambda, SetLambda, verify, (ts, result, isChanged) =>
                {
                    // Elapsed time is printed as whole milliseconds.
                    usBottom.Text = $@"Apply | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    ubApply.Enabled = true;
                    ubApply.Focus();
                    userLoading.Visible = false;
                    // If nothing changed, the controls are restored and no retry or reread
                    // follows.
                    if (!isChanged)
                        return;
                    
                    if (result.Fail.Count > 0)
                    {
                        var formApply = new Borderless.FormPopupBox { Ctrl = new PanelRetryAlter{BatchResult = result}, StartPosition = FormStartPosition.CenterParent };
                        // Yes retries only the failed addresses by calling ApplyMany again.
                        if (formApply.ShowDialog() == DialogResult.Yes) {
                            ApplyMany(result.Fail);
                        } else {
                            // Any other answer rereads all stored devices so the fields show their
                            // real state.
                            WatchableHandlerRtu.Create().Refresh<StuffMainSerialSetup>(_addrList, Watch, GetLambda, null);
                        }
                    }
                    else
                    {
                        // A full success also rereads every stored device.
                        WatchableHandlerRtu.Create().Refresh<StuffMainSerialSetup>(_addrList, Watch, GetLambda, null);
                    }
                }, WatchableDiffType.Changed);
            }
        }

        public void RefreshMany()
        {
            lock (_syncObject)
            {
                new System.Threading.Tasks.Task(() =>
                {
                    ubReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // Reads each address through GetLambda into Watch; the callback restores the
                // button and spinner.
                WatchableHandlerRtu.Create().Refresh<StuffMainSerialSetup>(_addrList, Watch, GetLambda, ts =>
                {
                    usBottom.Text = $@"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    ubReset.Enabled = true;
                    userLoading.Visible = false;
                });
            }
        }

        public void CompareMany()
        {
            lock (_syncObject)
            {
                new System.Threading.Tasks.Task(() =>
                {
                    ubCompare.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // The title text is passed to the compare along with the addresses.
                WatchableHandlerRtu.Create().Compare<StuffMainSerialSetup>(_addrList, Watch, GetLambda, ts =>
                {
                    usBottom.Text = $@"Compare | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    ubCompare.Enabled = true;
                    userLoading.Visible = false;
                }, usTop.Text);
            }
        }

        public DaldadexType Alias { get; set; }
        public MainSerialSetupWatch Watch { get; set; }
        public MainSerialSetupWatch Info => Watch;
        #endregion

        #region Utilities
        /// <summary>
        /// A new device wrapper is built around each client per call.
        /// </summary>
        private StuffMainSerialSetup GetLambda(ModbusRtuClient d) {
            var device = new A3300ENDevice(d);
            return device.GetSerialSetup();
        }

        private void SetLambda(ModbusRtuClient d, StuffMainSerialSetup r) {
            var device = new A3300ENDevice(d);
            // The setup is unlocked before the new settings are written.
            device.UnlockSetup();
            device.SetSerialSetup(r);
        }
        #endregion

        #region Events
        private void UbApply_Click(object sender, EventArgs e)
        {
            // Both the warning and the password must be confirmed, or nothing is sent to any
            // device.
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (MessageBox2.CheckPassword() != DialogResult.OK) return;
            ApplyMany();
        }
        private void UbReset_Click(object sender, EventArgs e) => RefreshMany();
        private void UbCompare_Click(object sender, EventArgs e) => CompareMany();

        private void UbClose_Click(object sender, EventArgs e)
        {
            // Closing only works when the view is hosted in a Panel; otherwise the click does
            // nothing.
            if (!(Parent is Panel p)) return;

            lock (_syncObject)
            {
                p.Controls.Remove(this);
                // Removed from the panel first, then disposed, which also runs the Dispose
                // override below.
                base.Dispose();
            }
        }
        #endregion

        /// <summary>
        /// Releases the designer container before the base control cleanup.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private IContainer components = null;

        private UserSideDock usLeft;
        private UserSideDock usRight;
        private UserButtonExit ubClose;
        private UserMenuTitle usTop;
        private UserPanelTrail pBottom;
        private UserButtonTrail ubApply;
        private UserLoading userLoading;
        private UserButtonTrail ubCompare;
        private UserButtonTrail ubReset;
        private UserLabel usBottom;
        private ComboBox cboStopBit;
        private ComboBox cboParity;
        private UserTextBox utbDevAddr;
        private ComboBox cboBaudRate;
        private UserLabel uslStopBit;
        private UserLabel uslParity;
        private UserLabel uslBaudRate;
        private UserLabel uslDevAddr;
        private UserGroupLabel usTitleSerial;

        private void InitializeComponent()
        {
            this.cboStopBit = new System.Windows.Forms.ComboBox();
            this.cboParity = new System.Windows.Forms.ComboBox();
            this.cboBaudRate = new System.Windows.Forms.ComboBox();
            this.utbDevAddr = new LanvoNix.Presentation.UserTextBox();
            this.uslStopBit = new LanvoNix.Presentation.UserLabel();
            this.uslParity = new LanvoNix.Presentation.UserLabel();
            this.uslBaudRate = new LanvoNix.Presentation.UserLabel();
            this.uslDevAddr = new LanvoNix.Presentation.UserLabel();
            this.usTitleSerial = new LanvoNix.Presentation.UserGroupLabel();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.ubApply = new LanvoNix.Presentation.UserButtonTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.ubCompare = new LanvoNix.Presentation.UserButtonTrail();
            this.ubReset = new LanvoNix.Presentation.UserButtonTrail();
            this.usBottom = new LanvoNix.Presentation.UserLabel();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboStopBit
            // 
            this.cboStopBit.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboStopBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStopBit.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboStopBit.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.cboStopBit.FormattingEnabled = true;
            this.cboStopBit.ItemHeight = 16;
            this.cboStopBit.Location = new System.Drawing.Point(404, 92);
            this.cboStopBit.Margin = new System.Windows.Forms.Padding(0);
            this.cboStopBit.Name = "cboStopBit";
            this.cboStopBit.Size = new System.Drawing.Size(115, 22);
            this.cboStopBit.TabIndex = 12;
            // 
            // cboParity
            // 
            this.cboParity.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboParity.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboParity.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.cboParity.FormattingEnabled = true;
            this.cboParity.ItemHeight = 16;
            this.cboParity.Location = new System.Drawing.Point(146, 92);
            this.cboParity.Margin = new System.Windows.Forms.Padding(0);
            this.cboParity.Name = "cboParity";
            this.cboParity.Size = new System.Drawing.Size(115, 22);
            this.cboParity.TabIndex = 10;
            // 
            // cboBaudRate
            // 
            this.cboBaudRate.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBaudRate.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboBaudRate.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.cboBaudRate.FormattingEnabled = true;
            this.cboBaudRate.ItemHeight = 16;
            this.cboBaudRate.Location = new System.Drawing.Point(404, 67);
            this.cboBaudRate.Margin = new System.Windows.Forms.Padding(0);
            this.cboBaudRate.Name = "cboBaudRate";
            this.cboBaudRate.Size = new System.Drawing.Size(115, 22);
            this.cboBaudRate.TabIndex = 8;
            // 
            // utbDevAddr
            // 
            this.utbDevAddr.Alignment = System.Drawing.StringAlignment.Far;
            this.utbDevAddr.BackColor = System.Drawing.SystemColors.Window;
            this.utbDevAddr.DefaultText = "";
            this.utbDevAddr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbDevAddr.Location = new System.Drawing.Point(146, 67);
            this.utbDevAddr.Margin = new System.Windows.Forms.Padding(0);
            this.utbDevAddr.Name = "utbDevAddr";
            this.utbDevAddr.ReadOnly = false;
            this.utbDevAddr.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbDevAddr.Size = new System.Drawing.Size(115, 22);
            this.utbDevAddr.TabIndex = 6;
            // 
            // uslStopBit
            // 
            this.uslStopBit.Alignment = System.Drawing.StringAlignment.Near;
            this.uslStopBit.AllowNarrowSetWidth = true;
            this.uslStopBit.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslStopBit.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslStopBit.Location = new System.Drawing.Point(279, 92);
            this.uslStopBit.Margin = new System.Windows.Forms.Padding(0);
            this.uslStopBit.MaximumRatio = 0.95F;
            this.uslStopBit.Name = "uslStopBit";
            this.uslStopBit.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslStopBit.Size = new System.Drawing.Size(125, 22);
            this.uslStopBit.TabIndex = 11;
            this.uslStopBit.Text = "Stop Bit";
            // 
            // uslParity
            // 
            this.uslParity.Alignment = System.Drawing.StringAlignment.Near;
            this.uslParity.AllowNarrowSetWidth = true;
            this.uslParity.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslParity.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslParity.Location = new System.Drawing.Point(21, 92);
            this.uslParity.Margin = new System.Windows.Forms.Padding(0);
            this.uslParity.MaximumRatio = 0.95F;
            this.uslParity.Name = "uslParity";
            this.uslParity.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslParity.Size = new System.Drawing.Size(125, 22);
            this.uslParity.TabIndex = 9;
            this.uslParity.Text = "Parity";
            // 
            // uslBaudRate
            // 
            this.uslBaudRate.Alignment = System.Drawing.StringAlignment.Near;
            this.uslBaudRate.AllowNarrowSetWidth = true;
            this.uslBaudRate.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslBaudRate.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslBaudRate.Location = new System.Drawing.Point(279, 67);
            this.uslBaudRate.Margin = new System.Windows.Forms.Padding(0);
            this.uslBaudRate.MaximumRatio = 0.95F;
            this.uslBaudRate.Name = "uslBaudRate";
            this.uslBaudRate.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslBaudRate.Size = new System.Drawing.Size(125, 22);
            this.uslBaudRate.TabIndex = 7;
            this.uslBaudRate.Text = "Bit Rate";
            // 
            // uslDevAddr
            // 
            this.uslDevAddr.Alignment = System.Drawing.StringAlignment.Near;
            this.uslDevAddr.AllowNarrowSetWidth = true;
            this.uslDevAddr.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslDevAddr.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslDevAddr.Location = new System.Drawing.Point(21, 67);
            this.uslDevAddr.Margin = new System.Windows.Forms.Padding(0);
            this.uslDevAddr.MaximumRatio = 0.95F;
            this.uslDevAddr.Name = "uslDevAddr";
            this.uslDevAddr.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslDevAddr.Size = new System.Drawing.Size(125, 22);
            this.uslDevAddr.TabIndex = 5;
            this.uslDevAddr.Text = "Device Address";
            // 
            // usTitleSerial
            // 
            this.usTitleSerial.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleSerial.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleSerial.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleSerial.Location = new System.Drawing.Point(12, 34);
            this.usTitleSerial.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleSerial.Name = "usTitleSerial";
            this.usTitleSerial.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleSerial.Size = new System.Drawing.Size(516, 89);
            this.usTitleSerial.TabIndex = 4;
            this.usTitleSerial.Text = "RS-485 Setup";
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
            this.usRight.Location = new System.Drawing.Point(530, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 109);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 109);
            this.usLeft.TabIndex = 2;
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
            this.usTop.Text = "RS-485 Setup";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.ubApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.ubReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 133);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(540, 48);
            this.pBottom.TabIndex = 13;
            // 
            // ubApply
            // 
            this.ubApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubApply.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ubApply.Image = null;
            this.ubApply.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubApply.Location = new System.Drawing.Point(392, 7);
            this.ubApply.Name = "ubApply";
            this.ubApply.Size = new System.Drawing.Size(65, 22);
            this.ubApply.TabIndex = 1;
            this.ubApply.Text = "Apply";
            this.ubApply.Click += new System.EventHandler(this.UbApply_Click);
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
            this.ubCompare.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ubCompare.Image = null;
            this.ubCompare.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubCompare.Location = new System.Drawing.Point(12, 7);
            this.ubCompare.Name = "ubCompare";
            this.ubCompare.Size = new System.Drawing.Size(65, 22);
            this.ubCompare.TabIndex = 3;
            this.ubCompare.Text = "Compare";
            this.ubCompare.Click += new System.EventHandler(this.UbCompare_Click);
            // 
            // ubReset
            // 
            this.ubReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubReset.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ubReset.Image = null;
            this.ubReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubReset.Location = new System.Drawing.Point(463, 7);
            this.ubReset.Name = "ubReset";
            this.ubReset.Size = new System.Drawing.Size(65, 22);
            this.ubReset.TabIndex = 0;
            this.ubReset.Text = "Refresh";
            this.ubReset.Click += new System.EventHandler(this.UbReset_Click);
            // 
            // usBottom
            // 
            this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColorAlternative = System.Drawing.Color.FromArgb(88, 115, 144);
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
            // MainSerialSetupView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.cboStopBit);
            this.Controls.Add(this.cboParity);
            this.Controls.Add(this.utbDevAddr);
            this.Controls.Add(this.cboBaudRate);
            this.Controls.Add(this.uslStopBit);
            this.Controls.Add(this.uslParity);
            this.Controls.Add(this.uslBaudRate);
            this.Controls.Add(this.uslDevAddr);
            this.Controls.Add(this.usTitleSerial);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.Name = "MainSerialSetupView";
            this.Size = new System.Drawing.Size(540, 181);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
