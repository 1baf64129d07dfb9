/*
 * A WinForms control for viewing and editing the Ethernet, RS-485 and advanced network settings of
 * a list of A3500E main devices, each addressed by IP. Each input control is bound through
 * BizBinding to a field of a MainNetworkSetupWatch, with a provider that formats and checks the
 * value. Apply, Refresh and Compare pass the stored address list to WatchableHandler, with
 * GetLambda to read one device and SetLambda to write one. Each operation disables its button and
 * shows the spinner until its callback restores them and writes the elapsed time to the status
 * line. Until AssignMany supplies addresses, the list is empty.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3500E;
using LanvoNix.Modbus.A3500E.Main;
using LanvoNix.Modbus.A3700N.Main;
using LanvoNix.Modbus.Common;
using LanvoNix.Presentation;
using LanvoNix.Util;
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
using StuffMainNetworkSetup = LanvoNix.Modbus.A3500E.Main.StuffMainNetworkSetup;

namespace LanvoNix.View.A3500E.Main
{
    [ToolboxItem(false)]
    public class MainNetworkSetupView : UserControl, IPollableAlias, IView<StuffMainNetworkSetup, MainNetworkSetupWatch>
    {
        /// <summary>
        /// A single counter shared by Apply, Refresh and Compare, incremented in each completion
        /// callback, so the status line numbers all operations in one sequence.
        /// </summary>
        private int _count = 0;
        //
        private List<String> _ipList;
        /// <summary>
        /// Lock taken when an operation starts and when the view is removed and disposed, so the
        /// two do not interleave.
        /// </summary>
        private readonly Object _syncObject = new Object();
        private Boolean _isUserDisposable;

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
        private UserTextBox utbGateway;
        private UserTextBox utbIPAddr;
        private ComboBox cboSubnet;
        private UserLabel uslGateway;
        private UserLabel uslSubnet;
        private UserLabel uslModbusTimeout;
        private UserLabel uslIPAddr;
        private UserTextBox utbModbusTimeout;
        private UserGroupLabel usTitleEther;
        private UserLabel uslMacAddr;
        private UserTextBox utbMacAddr;
        private ComboBox cboStopBit;
        private ComboBox cboParity;
        private UserTextBox utbDevAddr;
        private ComboBox cboBaudRate;
        private UserLabel uslStopBit;
        private UserLabel uslParity;
        private UserLabel uslBaudRate;
        private UserLabel uslDevAddr;
        private UserGroupLabel usTitleSerial;
        private UserGroupLabel usTitleAdvanced;
        private UserLabel uslStormBlockMode;
        private ComboBox cboStormBlockMode;
        private UserLabel uslDhcpMode;
        private ComboBox cboDhcpMode;
        private UserLabel uslMapSerial;
        private ComboBox cboMapSerial;
        private UserLabel uslCtrlLockMode;
        private ComboBox cboCtrlLockMode;

        /// <summary>
        /// The setter also shows or hides the close button, which starts hidden, so the user can
        /// close the view only after this is set to true.
        /// </summary>
        public Boolean IsUserDisposable
        {
            get => _isUserDisposable;
            set { _isUserDisposable = value; ubClose.Visible = value; }
        }
        public AccuraType Alias { get; set; }
        public MainNetworkSetupWatch Watch { get; set; }
        /// <summary>
        /// Watch must exist before InitializeBinding, and InitializeComponent must run first,
        /// because the bindings refer to Watch's fields, to the controls and to the group titles'
        /// Text.
        /// </summary>
        public MainNetworkSetupView()
        {
            this.Watch = new MainNetworkSetupWatch();
            _ipList = new List<String>();
            //
            this.InitializeComponent();
            this.InitializeBinding();
        }
        protected void InitializeBinding()
        {
            // Fills each combo box from its enum type before binding, so SelectedValue can match
            // an item. Parity is shown with the enum's own ToString rather than ToDisplayString.
            this.cboSubnet.InitializeEnums<CidrType>((CidrType f) => f.ToDisplayString());
            this.cboBaudRate.InitializeEnums<BaudRate>((BaudRate f) => f.ToDisplayString());
            this.cboParity.InitializeEnums<Parity>((Parity f) => f.ToString());
            this.cboStopBit.InitializeEnums<StopBits>((StopBits f) => f.ToDisplayString());
            this.cboStormBlockMode.InitializeEnums<EnableState>((EnableState f) => f.ToDisplayString());
            this.cboDhcpMode.InitializeEnums<EnableState>((EnableState f) => f.ToDisplayString());
            this.cboMapSerial.InitializeEnums<MapSerialType>((MapSerialType f) => f.ToDisplayString());
            this.cboCtrlLockMode.InitializeEnums<LockFunctionMode>((LockFunctionMode f) => f.ToDisplayString());

            // Shared by all text-box bindings: the control's Text maps to the watch item's
            // Parameter, and BackColor maps to the item's BackColor.
            var expressionPairs = new List<ExpressionPair<UserTextBox>>()
            {
                new ExpressionPair<UserTextBox>(c => c.Text, i => i.Parameter, true, true),
                new ExpressionPair<UserTextBox>(c => c.BackColor, i => i.BackColor, false, false),
            };

            var expressionPairsC = new List<ExpressionPair<ComboBox>>
            {
                new ExpressionPair<ComboBox>(c => c.SelectedValue, i => i.Parameter, true, true),
                new ExpressionPair<ComboBox>(c => c.BackColor, i => i.BackColor, false, false)
            };

            // Ethernet
            BizBinding.AddBindings<UserTextBox>(Watch.IPAddress, expressionPairs, utbIPAddr, uslIPAddr, usTitleEther.Text, new ProviderIPAddress());
            // Each binding joins a watch field to its control, its label, its section title and a
            // provider. ProviderEnum takes a fallback value where one is given. ProviderUshort
            // takes bounds, for example device address 0 to 247 and Modbus timeout 5 to 600
            // seconds.
            BizBinding.AddBindings<ComboBox>(Watch.SubnetMask, expressionPairsC, cboSubnet, uslSubnet, usTitleEther.Text, new ProviderEnum<CidrType>(CidrType.Bit24, f => f.ToDisplayString()));
            BizBinding.AddBindings<UserTextBox>(Watch.Gateway, expressionPairs, utbGateway, uslGateway, usTitleEther.Text, new ProviderIPAddress());
            BizBinding.AddBindings<UserTextBox>(Watch.MacAddress, expressionPairs, utbMacAddr, uslMacAddr, usTitleEther.Text, new ProviderMacAddress());
            // Serial
            BizBinding.AddBindings<ComboBox>(Watch.BaudRate, expressionPairsC, cboBaudRate, uslBaudRate, usTitleSerial.Text, new ProviderEnum<BaudRate>(BaudRate._115200, f => f.ToDisplayString()));
            BizBinding.AddBindings<ComboBox>(Watch.Parity, expressionPairsC, cboParity, uslParity, usTitleSerial.Text, new ProviderEnum<Parity>(Parity.Even));
            BizBinding.AddBindings<ComboBox>(Watch.StopBits, expressionPairsC, cboStopBit, uslStopBit, usTitleSerial.Text, new ProviderEnum<StopBits>(default(StopBits), f => f.ToDisplayString()));
            BizBinding.AddBindings<UserTextBox>(Watch.DeviceAddr, expressionPairs, utbDevAddr, uslDevAddr, usTitleSerial.Text, new ProviderUshort(0, 247));
            // Advenced
            BizBinding.AddBindings<UserTextBox>(Watch.ModbusTimeout, expressionPairs, utbModbusTimeout, uslModbusTimeout, usTitleAdvanced.Text, new ProviderUshort(5, 600));
            BizBinding.AddBindings<ComboBox>(Watch.StormBlockMode, expressionPairsC, cboStormBlockMode, uslStormBlockMode, usTitleAdvanced.Text, new ProviderEnum<EnableState>(f => f.ToDisplayString()));
            BizBinding.AddBindings<ComboBox>(Watch.DhcpMode, expressionPairsC, cboDhcpMode, uslDhcpMode, usTitleAdvanced.Text, new ProviderEnum<EnableState>(f => f.ToDisplayString()));
            BizBinding.AddBindings<ComboBox>(Watch.MapSerial, expressionPairsC, cboMapSerial, uslMapSerial, usTitleAdvanced.Text, new ProviderEnum<MapSerialType>(MapSerialType.A3500, f => f.ToDisplayString()));
            BizBinding.AddBindings<ComboBox>(Watch.CtrlLockMode, expressionPairsC, cboCtrlLockMode, uslCtrlLockMode, usTitleAdvanced.Text, new ProviderEnum<LockFunctionMode>(f => f.ToDisplayString()));
        }
        /// <summary>
        /// Returns false and keeps the old list when the addresses are equal in the same order.
        /// Otherwise it stores a copy and returns true; for example, ["a","b"] against ["b","a"]
        /// counts as a change.
        /// </summary>
        public Boolean AssignMany(string singleAddress, List<string> addressList)
        {
            if (_ipList.SequenceEqual(addressList)) { return false; }
            _ipList = addressList.ToList();
            return true;
        }
        public void ApplyMany(List<String> ipAddrApply = null)
        {
            var watch = this.Watch;
            // Targets the explicit list when one is given, as on a retry of failed devices.
            // Otherwise it targets every stored address.
            var temp = ipAddrApply ?? _ipList;
            // True only when some stored address is missing from the targets. On a full apply,
            // temp is _ipList itself, so Except yields nothing and change is false.
            var change = _ipList.Except(temp).Any();
            //
            lock (_syncObject)
            {
                // RunSynchronously runs the lambda on the calling thread before returning, so the
                // button is disabled and the spinner shown before the apply starts.
                new Task(() => { this.ubApply.Enabled = false; this.userLoading.Visible = true; }).RunSynchronously();
                WatchableHandler.From(this.Alias, 0).ApplyChangesSmart<StuffMainNetworkSetup, SectionType>(temp, watch, GetLambda, SetLambda, change, (ts, result, isChanged) =>
                {
                    // The UI is restored first, whatever the outcome, before the result is
                    // checked.
                    this.usBottom.Text = $"Apply | #{++this._count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    this.ubApply.Enabled = true;
                    this.ubApply.Focus();
                    userLoading.Visible = false;
                    // When nothing changed, the code neither offers a retry nor refreshes.
                    if (!isChanged) { return; }
                    // If any device failed, a dialog offers a retry. Yes calls ApplyMany again
                    // with only the failed addresses. Any other answer, like a full success,
                    // re-reads every target into the watch so the view shows what the devices now
                    // hold.
                    if (result.Fail.Count > 0)
                    {
                        var form = new FormPopupBox { Ctrl = new PanelRetryAlter { BatchResult = result }, StartPosition = FormStartPosition.CenterParent };
                        if (form.ShowDialog() == DialogResult.Yes) { ApplyMany(result.Fail); }
                        else { WatchableHandler.From(this.Alias, 0).Refresh(temp, watch, GetLambda, null, true); }
                    }
                    else
                    {
                        WatchableHandler.From(this.Alias, 0).Refresh(temp, watch, GetLambda, null, true);
                    }
                }, WatchableDiffType.Changed);
            }
        }
        public void RefreshMany()
        {
            lock (_syncObject)
            {
                new Task(() => { this.ubReset.Enabled = false; this.userLoading.Visible = true; }).RunSynchronously();
                // Reads every stored address into Watch through GetLambda. The callback logs the
                // time and re-enables the Refresh button.
                WatchableHandler.From(this.Alias, 0).Refresh(this._ipList, this.Watch, GetLambda, (ts) =>
                {
                    this.usBottom.Text = $"Refresh | #{++this._count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    this.ubReset.Enabled = true;
                    userLoading.Visible = false;
                }, true);
            }
        }
        public void CompareMany()
        {
            lock (_syncObject)
            {
                new Task(() => { this.ubCompare.Enabled = false; this.userLoading.Visible = true; }).RunSynchronously();
                // Compares the devices at the stored addresses against Watch, passing the view's
                // title text along. The callback logs the time and re-enables the Compare button.
                WatchableHandler.From(this.Alias, 0).Compare(this._ipList, this.Watch, GetLambda, (ts) =>
                {
                    this.usBottom.Text = $"Compare | #{++this._count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    this.ubCompare.Enabled = true;
                    userLoading.Visible = false;
                }, this.usTop.Text);
            }
        }
        //
        private StuffMainNetworkSetup GetLambda(ModbusTcpClient d)
        {
            // Wraps the client with this view's Alias and reads the complete network setup from
            // one device.
            var modbus = (A3500EMain)new TamperedModbus(this.Alias, d);
            return modbus.GetMainNetworkSetup();
        }
        private void SetLambda(ModbusTcpClient d, StuffMainNetworkSetup r, List<SectionType> filter)
        {
            // Both unlock calls happen before the write. The filter decides which sections
            // SetMainNetworkSetup writes.
            var modbus = (A3500EMain)new TamperedModbus(this.Alias, d);
            // temporary control lock release
            modbus.UnlockControl();
            // temporary parameter lock release
            modbus.UnlockSetup();
            //
            modbus.SetMainNetworkSetup(r, filter);
        }

        private void UbApply_Click(Object sender, EventArgs e)
        {
            // Apply goes ahead only after the warning is confirmed with Yes and the password check
            // returns OK. Cancelling at either step writes nothing.
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) { return; }
            if (MessageBox2.CheckPassword() != DialogResult.OK) { return; }
            this.ApplyMany();
        }
        private void UbReset_Click(Object sender, EventArgs e) => RefreshMany();

        private void UbCompare_Click(Object sender, EventArgs e) => this.CompareMany();
        private void UbClose_Click(Object sender, EventArgs e)
        {
            // Closing works only when the parent is a Panel; under any other parent the click does
            // nothing.
            if (!(this.Parent is Panel panel)) { return; }
            lock (_syncObject) { panel.Controls.Remove(this); this.Dispose(); }
        }

        /// <summary>
        /// Disposes the designer container, then lets the base class dispose the control and its
        /// children.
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
        /// Lays out three titled sections of label and field pairs at fixed pixel positions, above
        /// a bottom panel with the buttons, spinner and status line. AutoScaleMode is None, so the
        /// layout is not rescaled. The MAC address field is disabled and read-only, and the close
        /// button starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.cboSubnet = new ComboBox();
            this.cboStopBit = new ComboBox();
            this.cboParity = new ComboBox();
            this.cboBaudRate = new ComboBox();
            this.cboStormBlockMode = new ComboBox();
            this.cboDhcpMode = new ComboBox();
            this.uslStormBlockMode = new UserLabel();
            this.uslDhcpMode = new UserLabel();
            this.utbDevAddr = new UserTextBox();
            this.uslStopBit = new UserLabel();
            this.uslParity = new UserLabel();
            this.uslBaudRate = new UserLabel();
            this.uslDevAddr = new UserLabel();
            this.usTitleSerial = new UserGroupLabel();
            this.utbModbusTimeout = new UserTextBox();
            this.utbMacAddr = new UserTextBox();
            this.utbGateway = new UserTextBox();
            this.utbIPAddr = new UserTextBox();
            this.uslMacAddr = new UserLabel();
            this.uslGateway = new UserLabel();
            this.uslSubnet = new UserLabel();
            this.uslModbusTimeout = new UserLabel();
            this.uslIPAddr = new UserLabel();
            this.usTitleEther = new UserGroupLabel();
            this.usRight = new UserSideDock();
            this.usLeft = new UserSideDock();
            this.ubClose = new UserButtonExit();
            this.usTop = new UserMenuTitle();
            this.pBottom = new UserPanelTrail();
            this.ubApply = new UserButtonTrail();
            this.userLoading = new UserLoading();
            this.ubCompare = new UserButtonTrail();
            this.ubReset = new UserButtonTrail();
            this.usBottom = new UserLabel();
            this.usTitleAdvanced = new UserGroupLabel();
            this.uslMapSerial = new UserLabel();
            this.cboMapSerial = new ComboBox();
            this.uslCtrlLockMode = new UserLabel();
            this.cboCtrlLockMode = new ComboBox();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();

            this.cboSubnet.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboSubnet.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboSubnet.FlatStyle = FlatStyle.System;
            this.cboSubnet.ForeColor = Color.FromArgb(34, 41, 59);
            this.cboSubnet.FormattingEnabled = true;
            this.cboSubnet.ItemHeight = 16;
            this.cboSubnet.Location = new Point(404, 67);
            this.cboSubnet.Margin = new Padding(0);
            this.cboSubnet.Name = "cboSubnet";
            this.cboSubnet.Size = new Size(115, 22);
            this.cboSubnet.TabIndex = 8;

            this.cboStopBit.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboStopBit.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboStopBit.FlatStyle = FlatStyle.System;
            this.cboStopBit.ForeColor = Color.FromArgb(34, 41, 59);
            this.cboStopBit.FormattingEnabled = true;
            this.cboStopBit.ItemHeight = 16;
            this.cboStopBit.Location = new Point(404, 216);
            this.cboStopBit.Margin = new Padding(0);
            this.cboStopBit.Name = "cboStopBit";
            this.cboStopBit.Size = new Size(115, 22);
            this.cboStopBit.TabIndex = 23;

            this.cboParity.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboParity.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboParity.FlatStyle = FlatStyle.System;
            this.cboParity.ForeColor = Color.FromArgb(34, 41, 59);
            this.cboParity.FormattingEnabled = true;
            this.cboParity.ItemHeight = 16;
            this.cboParity.Location = new Point(146, 216);
            this.cboParity.Margin = new Padding(0);
            this.cboParity.Name = "cboParity";
            this.cboParity.Size = new Size(115, 22);
            this.cboParity.TabIndex = 21;

            this.cboBaudRate.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboBaudRate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboBaudRate.FlatStyle = FlatStyle.System;
            this.cboBaudRate.ForeColor = Color.FromArgb(34, 41, 59);
            this.cboBaudRate.FormattingEnabled = true;
            this.cboBaudRate.ItemHeight = 16;
            this.cboBaudRate.Location = new Point(404, 191);
            this.cboBaudRate.Margin = new Padding(0);
            this.cboBaudRate.Name = "cboBaudRate";
            this.cboBaudRate.Size = new Size(115, 22);
            this.cboBaudRate.TabIndex = 19;

            this.cboStormBlockMode.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboStormBlockMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboStormBlockMode.FlatStyle = FlatStyle.System;
            this.cboStormBlockMode.ForeColor = Color.FromArgb(34, 41, 59);
            this.cboStormBlockMode.FormattingEnabled = true;
            this.cboStormBlockMode.ItemHeight = 16;
            this.cboStormBlockMode.Location = new Point(404, 290);
            this.cboStormBlockMode.Margin = new Padding(0);
            this.cboStormBlockMode.Name = "cboStormBlockMode";
            this.cboStormBlockMode.Size = new Size(115, 22);
            this.cboStormBlockMode.TabIndex = 28;

            this.cboDhcpMode.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboDhcpMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboDhcpMode.FlatStyle = FlatStyle.System;
            this.cboDhcpMode.ForeColor = Color.FromArgb(34, 41, 59);
            this.cboDhcpMode.FormattingEnabled = true;
            this.cboDhcpMode.ItemHeight = 16;
            this.cboDhcpMode.Location = new Point(146, 117);
            this.cboDhcpMode.Margin = new Padding(0);
            this.cboDhcpMode.Name = "cboDhcpMode";
            this.cboDhcpMode.Size = new Size(115, 22);
            this.cboDhcpMode.TabIndex = 14;

            this.uslStormBlockMode.Alignment = StringAlignment.Near;
            this.uslStormBlockMode.AllowNarrowSetWidth = true;
            this.uslStormBlockMode.BackColor = Color.FromArgb(235, 240, 247);
            this.uslStormBlockMode.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslStormBlockMode.Location = new Point(279, 290);
            this.uslStormBlockMode.Margin = new Padding(0);
            this.uslStormBlockMode.MaximumRatio = 0.95F;
            this.uslStormBlockMode.Name = "uslStormBlockMode";
            this.uslStormBlockMode.Padding = new Padding(1, 0, 0, 0);
            this.uslStormBlockMode.Size = new Size(125, 22);
            this.uslStormBlockMode.TabIndex = 27;
            this.uslStormBlockMode.Text = "Storm Control";

            this.uslDhcpMode.Alignment = StringAlignment.Near;
            this.uslDhcpMode.AllowNarrowSetWidth = true;
            this.uslDhcpMode.BackColor = Color.FromArgb(235, 240, 247);
            this.uslDhcpMode.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslDhcpMode.Location = new Point(21, 117);
            this.uslDhcpMode.Margin = new Padding(0);
            this.uslDhcpMode.MaximumRatio = 0.95F;
            this.uslDhcpMode.Name = "uslDhcpMode";
            this.uslDhcpMode.Padding = new Padding(1, 0, 0, 0);
            this.uslDhcpMode.Size = new Size(125, 22);
            this.uslDhcpMode.TabIndex = 13;
            this.uslDhcpMode.Text = "DHCP";

            this.utbDevAddr.Alignment = StringAlignment.Far;
            this.utbDevAddr.BackColor = SystemColors.Window;
            this.utbDevAddr.DefaultText = "";
            this.utbDevAddr.EditingTextBoxOffset = new Point(0, 1);
            this.utbDevAddr.Location = new Point(146, 191);
            this.utbDevAddr.Margin = new Padding(0);
            this.utbDevAddr.Name = "utbDevAddr";
            this.utbDevAddr.ReadOnly = false;
            this.utbDevAddr.Shape = UserTextBox.ShapeType.Solid;
            this.utbDevAddr.Size = new Size(115, 22);
            this.utbDevAddr.TabIndex = 17;

            this.uslStopBit.Alignment = StringAlignment.Near;
            this.uslStopBit.AllowNarrowSetWidth = true;
            this.uslStopBit.BackColor = Color.FromArgb(235, 240, 247);
            this.uslStopBit.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslStopBit.Location = new Point(279, 216);
            this.uslStopBit.Margin = new Padding(0);
            this.uslStopBit.MaximumRatio = 0.95F;
            this.uslStopBit.Name = "uslStopBit";
            this.uslStopBit.Padding = new Padding(1, 0, 0, 0);
            this.uslStopBit.Size = new Size(125, 22);
            this.uslStopBit.TabIndex = 22;
            this.uslStopBit.Text = "Stop Bit";

            this.uslParity.Alignment = StringAlignment.Near;
            this.uslParity.AllowNarrowSetWidth = true;
            this.uslParity.BackColor = Color.FromArgb(235, 240, 247);
            this.uslParity.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslParity.Location = new Point(21, 216);
            this.uslParity.Margin = new Padding(0);
            this.uslParity.MaximumRatio = 0.95F;
            this.uslParity.Name = "uslParity";
            this.uslParity.Padding = new Padding(1, 0, 0, 0);
            this.uslParity.Size = new Size(125, 22);
            this.uslParity.TabIndex = 20;
            this.uslParity.Text = "Parity";

            this.uslBaudRate.Alignment = StringAlignment.Near;
            this.uslBaudRate.AllowNarrowSetWidth = true;
            this.uslBaudRate.BackColor = Color.FromArgb(235, 240, 247);
            this.uslBaudRate.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslBaudRate.Location = new Point(279, 191);
            this.uslBaudRate.Margin = new Padding(0);
            this.uslBaudRate.MaximumRatio = 0.95F;
            this.uslBaudRate.Name = "uslBaudRate";
            this.uslBaudRate.Padding = new Padding(1, 0, 0, 0);
            this.uslBaudRate.Size = new Size(125, 22);
            this.uslBaudRate.TabIndex = 18;
            this.uslBaudRate.Text = "Bit Rate";

            this.uslDevAddr.Alignment = StringAlignment.Near;
            this.uslDevAddr.AllowNarrowSetWidth = true;
            this.uslDevAddr.BackColor = Color.FromArgb(235, 240, 247);
            this.uslDevAddr.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslDevAddr.Location = new Point(21, 191);
            this.uslDevAddr.Margin = new Padding(0);
            this.uslDevAddr.MaximumRatio = 0.95F;
            this.uslDevAddr.Name = "uslDevAddr";
            this.uslDevAddr.Padding = new Padding(1, 0, 0, 0);
            this.uslDevAddr.Size = new Size(125, 22);
            this.uslDevAddr.TabIndex = 16;
            this.uslDevAddr.Text = "Device Address";

            this.usTitleSerial.Alignment = StringAlignment.Near;
            this.usTitleSerial.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitleSerial.LineAlignment = StringAlignment.Near;
            this.usTitleSerial.Location = new Point(12, 158);
            this.usTitleSerial.Margin = new Padding(5);
            this.usTitleSerial.Name = "usTitleSerial";
            this.usTitleSerial.Padding = new Padding(9, 7, 5, 0);
            this.usTitleSerial.Size = new Size(516, 89);
            this.usTitleSerial.TabIndex = 15;
            this.usTitleSerial.Text = "RS-485";

            this.utbModbusTimeout.Alignment = StringAlignment.Far;
            this.utbModbusTimeout.BackColor = SystemColors.Window;
            this.utbModbusTimeout.DefaultText = "";
            this.utbModbusTimeout.EditingTextBoxOffset = new Point(0, 1);
            this.utbModbusTimeout.Location = new Point(146, 290);
            this.utbModbusTimeout.Margin = new Padding(0);
            this.utbModbusTimeout.Name = "utbModbusTimeout";
            this.utbModbusTimeout.ReadOnly = false;
            this.utbModbusTimeout.Shape = UserTextBox.ShapeType.Solid;
            this.utbModbusTimeout.Size = new Size(115, 22);
            this.utbModbusTimeout.TabIndex = 26;

            this.utbMacAddr.BackColor = SystemColors.Window;
            this.utbMacAddr.DefaultText = "";
            this.utbMacAddr.EditingTextBoxOffset = new Point(0, 1);
            this.utbMacAddr.Enabled = false;
            this.utbMacAddr.ForeColor = Color.FromArgb(162, 172, 184);
            this.utbMacAddr.Location = new Point(404, 92);
            this.utbMacAddr.Margin = new Padding(0);
            this.utbMacAddr.Name = "utbMacAddr";
            this.utbMacAddr.ReadOnly = true;
            this.utbMacAddr.Shape = UserTextBox.ShapeType.Solid;
            this.utbMacAddr.Size = new Size(115, 22);
            this.utbMacAddr.TabIndex = 12;

            this.utbGateway.BackColor = SystemColors.Window;
            this.utbGateway.DefaultText = "";
            this.utbGateway.EditingTextBoxOffset = new Point(0, 1);
            this.utbGateway.Location = new Point(146, 92);
            this.utbGateway.Margin = new Padding(0);
            this.utbGateway.Name = "utbGateway";
            this.utbGateway.ReadOnly = false;
            this.utbGateway.Shape = UserTextBox.ShapeType.Solid;
            this.utbGateway.Size = new Size(115, 22);
            this.utbGateway.TabIndex = 10;

            this.utbIPAddr.BackColor = SystemColors.Window;
            this.utbIPAddr.DefaultText = "";
            this.utbIPAddr.EditingTextBoxOffset = new Point(0, 1);
            this.utbIPAddr.Location = new Point(146, 67);
            this.utbIPAddr.Margin = new Padding(0);
            this.utbIPAddr.Name = "utbIPAddr";
            this.utbIPAddr.ReadOnly = false;
            this.utbIPAddr.Shape = UserTextBox.ShapeType.Solid;
            this.utbIPAddr.Size = new Size(115, 22);
            this.utbIPAddr.TabIndex = 6;

            this.uslMacAddr.Alignment = StringAlignment.Near;
            this.uslMacAddr.AllowNarrowSetWidth = true;
            this.uslMacAddr.BackColor = Color.FromArgb(235, 240, 247);
            this.uslMacAddr.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslMacAddr.ForeColor = Color.FromArgb(98, 107, 122);
            this.uslMacAddr.Location = new Point(279, 92);
            this.uslMacAddr.Margin = new Padding(0);
            this.uslMacAddr.MaximumRatio = 0.95F;
            this.uslMacAddr.Name = "uslMacAddr";
            this.uslMacAddr.Padding = new Padding(1, 0, 0, 0);
            this.uslMacAddr.Size = new Size(125, 22);
            this.uslMacAddr.TabIndex = 11;
            this.uslMacAddr.Text = "Mac Address";

            this.uslGateway.Alignment = StringAlignment.Near;
            this.uslGateway.AllowNarrowSetWidth = true;
            this.uslGateway.BackColor = Color.FromArgb(235, 240, 247);
            this.uslGateway.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslGateway.Location = new Point(21, 92);
            this.uslGateway.Margin = new Padding(0);
            this.uslGateway.MaximumRatio = 0.95F;
            this.uslGateway.Name = "uslGateway";
            this.uslGateway.Padding = new Padding(1, 0, 0, 0);
            this.uslGateway.Size = new Size(125, 22);
            this.uslGateway.TabIndex = 9;
            this.uslGateway.Text = "Gateway";

            this.uslSubnet.Alignment = StringAlignment.Near;
            this.uslSubnet.AllowNarrowSetWidth = true;
            this.uslSubnet.BackColor = Color.FromArgb(235, 240, 247);
            this.uslSubnet.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslSubnet.Location = new Point(279, 67);
            this.uslSubnet.Margin = new Padding(0);
            this.uslSubnet.MaximumRatio = 0.95F;
            this.uslSubnet.Name = "uslSubnet";
            this.uslSubnet.Padding = new Padding(1, 0, 0, 0);
            this.uslSubnet.Size = new Size(125, 22);
            this.uslSubnet.TabIndex = 7;
            this.uslSubnet.Text = "Subnet Mask";

            this.uslModbusTimeout.Alignment = StringAlignment.Near;
            this.uslModbusTimeout.AllowNarrowSetWidth = true;
            this.uslModbusTimeout.BackColor = Color.FromArgb(235, 240, 247);
            this.uslModbusTimeout.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslModbusTimeout.IsSplit = true;
            this.uslModbusTimeout.Location = new Point(21, 290);
            this.uslModbusTimeout.Margin = new Padding(0);
            this.uslModbusTimeout.MaximumRatio = 0.95F;
            this.uslModbusTimeout.Name = "uslModbusTimeout";
            this.uslModbusTimeout.Padding = new Padding(1, 0, 0, 2);
            this.uslModbusTimeout.Size = new Size(125, 24);
            this.uslModbusTimeout.TabIndex = 25;
            this.uslModbusTimeout.Text = "Modbus TCP Timeout [sec]";

            this.uslIPAddr.Alignment = StringAlignment.Near;
            this.uslIPAddr.AllowNarrowSetWidth = true;
            this.uslIPAddr.BackColor = Color.FromArgb(235, 240, 247);
            this.uslIPAddr.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslIPAddr.Location = new Point(21, 67);
            this.uslIPAddr.Margin = new Padding(0);
            this.uslIPAddr.MaximumRatio = 0.95F;
            this.uslIPAddr.Name = "uslIPAddr";
            this.uslIPAddr.Padding = new Padding(1, 0, 0, 0);
            this.uslIPAddr.Size = new Size(125, 22);
            this.uslIPAddr.TabIndex = 5;
            this.uslIPAddr.Text = "IP Address";

            this.usTitleEther.Alignment = StringAlignment.Near;
            this.usTitleEther.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitleEther.LineAlignment = StringAlignment.Near;
            this.usTitleEther.Location = new Point(12, 34);
            this.usTitleEther.Margin = new Padding(5);
            this.usTitleEther.Name = "usTitleEther";
            this.usTitleEther.Padding = new Padding(9, 7, 5, 0);
            this.usTitleEther.Size = new Size(516, 114);
            this.usTitleEther.TabIndex = 4;
            this.usTitleEther.Text = "Ethernet";

            this.usRight.Dock = DockStyle.Right;
            this.usRight.ForeColor = Color.FromArgb(42, 52, 61);
            this.usRight.Location = new Point(530, 24);
            this.usRight.Margin = new Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new Size(10, 333);
            this.usRight.TabIndex = 3;

            this.usLeft.Dock = DockStyle.Left;
            this.usLeft.ForeColor = Color.FromArgb(42, 52, 61);
            this.usLeft.Location = new Point(0, 24);
            this.usLeft.Margin = new Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new Size(10, 333);
            this.usLeft.TabIndex = 2;

            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.BackColor = Color.White;
            this.ubClose.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new Point(521, 4);
            this.ubClose.Margin = new Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new EventHandler(this.UbClose_Click);

            this.usTop.Alignment = StringAlignment.Near;
            this.usTop.BackColor = Color.White;
            this.usTop.Dock = DockStyle.Top;
            this.usTop.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            this.usTop.Location = new Point(0, 0);
            this.usTop.Margin = new Padding(0, 0, 0, 5);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new Point(12, 0);
            this.usTop.Size = new Size(540, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Network Setup";

            this.pBottom.Controls.Add(this.ubApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.ubReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = DockStyle.Bottom;
            this.pBottom.Location = new Point(0, 357);
            this.pBottom.Margin = new Padding(3, 5, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new Padding(12, 1, 12, 1);
            this.pBottom.Size = new Size(540, 48);
            this.pBottom.TabIndex = 35;

            this.ubApply.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubApply.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.ubApply.ForeColor = Color.FromArgb(255, 255, 255);
            this.ubApply.Image = null;
            this.ubApply.ImagePadding = new Padding(0);
            this.ubApply.Location = new Point(392, 7);
            this.ubApply.Name = "ubApply";
            this.ubApply.Size = new Size(65, 22);
            this.ubApply.TabIndex = 2;
            this.ubApply.Text = "Apply";
            this.ubApply.Click += new EventHandler(this.UbApply_Click);

            this.userLoading.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.userLoading.ForeColor = Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new Point(364, 7);
            this.userLoading.Margin = new Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 1;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;

            this.ubCompare.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ubCompare.ForeColor = Color.FromArgb(255, 255, 255);
            this.ubCompare.Image = null;
            this.ubCompare.ImagePadding = new Padding(0);
            this.ubCompare.Location = new Point(12, 7);
            this.ubCompare.Name = "ubCompare";
            this.ubCompare.Size = new Size(65, 22);
            this.ubCompare.TabIndex = 0;
            this.ubCompare.Text = "Compare";
            this.ubCompare.Click += new EventHandler(this.UbCompare_Click);

            this.ubReset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubReset.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ubReset.ForeColor = Color.FromArgb(255, 255, 255);
            this.ubReset.Image = null;
            this.ubReset.ImagePadding = new Padding(0);
            this.ubReset.Location = new Point(463, 7);
            this.ubReset.Name = "ubReset";
            this.ubReset.Size = new Size(65, 22);
            this.ubReset.TabIndex = 3;
            this.ubReset.Text = "Refresh";
            this.ubReset.Click += new EventHandler(this.UbReset_Click);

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
            this.usBottom.Size = new Size(516, 15);
            this.usBottom.TabIndex = 4;

            this.usTitleAdvanced.Alignment = StringAlignment.Near;
            this.usTitleAdvanced.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitleAdvanced.LineAlignment = StringAlignment.Near;
            this.usTitleAdvanced.Location = new Point(12, 257);
            this.usTitleAdvanced.Margin = new Padding(5);
            this.usTitleAdvanced.Name = "usTitleAdvanced";
            this.usTitleAdvanced.Padding = new Padding(9, 7, 5, 0);
            this.usTitleAdvanced.Size = new Size(516, 89);
            this.usTitleAdvanced.TabIndex = 24;
            this.usTitleAdvanced.Text = "Advanced";

            this.uslMapSerial.Alignment = StringAlignment.Near;
            this.uslMapSerial.AllowNarrowSetWidth = true;
            this.uslMapSerial.BackColor = Color.FromArgb(235, 240, 247);
            this.uslMapSerial.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslMapSerial.Location = new Point(21, 315);
            this.uslMapSerial.Margin = new Padding(0);
            this.uslMapSerial.MaximumRatio = 0.95F;
            this.uslMapSerial.Name = "uslMapSerial";
            this.uslMapSerial.Padding = new Padding(1, 0, 0, 0);
            this.uslMapSerial.Size = new Size(125, 22);
            this.uslMapSerial.TabIndex = 33;
            this.uslMapSerial.Text = "RS-485 Map";

            this.cboMapSerial.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboMapSerial.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboMapSerial.FlatStyle = FlatStyle.System;
            this.cboMapSerial.ForeColor = Color.FromArgb(34, 41, 59);
            this.cboMapSerial.FormattingEnabled = true;
            this.cboMapSerial.ItemHeight = 16;
            this.cboMapSerial.Location = new Point(146, 315);
            this.cboMapSerial.Margin = new Padding(0);
            this.cboMapSerial.Name = "cboMapSerial";
            this.cboMapSerial.Size = new Size(115, 22);
            this.cboMapSerial.TabIndex = 34;

            this.uslCtrlLockMode.Alignment = StringAlignment.Near;
            this.uslCtrlLockMode.AllowNarrowSetWidth = true;
            this.uslCtrlLockMode.BackColor = Color.FromArgb(235, 240, 247);
            this.uslCtrlLockMode.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslCtrlLockMode.IsSplit = true;
            this.uslCtrlLockMode.Location = new Point(279, 315);
            this.uslCtrlLockMode.Margin = new Padding(0);
            this.uslCtrlLockMode.MaximumRatio = 0.95F;
            this.uslCtrlLockMode.Name = "uslCtrlLockMode";
            this.uslCtrlLockMode.Padding = new Padding(1, 0, 0, 2);
            this.uslCtrlLockMode.Size = new Size(125, 22);
            this.uslCtrlLockMode.SplitOffset = -5;
            this.uslCtrlLockMode.TabIndex = 37;
            this.uslCtrlLockMode.Text = "Remote Control Lock Mode";

            this.cboCtrlLockMode.BackColor = SystemColors.Window;
            this.cboCtrlLockMode.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboCtrlLockMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboCtrlLockMode.FlatStyle = FlatStyle.System;
            this.cboCtrlLockMode.ForeColor = Color.FromArgb(34, 41, 59);
            this.cboCtrlLockMode.FormattingEnabled = true;
            this.cboCtrlLockMode.ItemHeight = 16;
            this.cboCtrlLockMode.Location = new Point(404, 315);
            this.cboCtrlLockMode.Margin = new Padding(0);
            this.cboCtrlLockMode.Name = "cboCtrlLockMode";
            this.cboCtrlLockMode.Size = new Size(115, 22);
            this.cboCtrlLockMode.TabIndex = 36;

            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.uslCtrlLockMode);
            this.Controls.Add(this.cboCtrlLockMode);
            this.Controls.Add(this.cboMapSerial);
            this.Controls.Add(this.cboStormBlockMode);
            this.Controls.Add(this.cboDhcpMode);
            this.Controls.Add(this.uslMapSerial);
            this.Controls.Add(this.uslStormBlockMode);
            this.Controls.Add(this.uslDhcpMode);
            this.Controls.Add(this.cboStopBit);
            this.Controls.Add(this.cboParity);
            this.Controls.Add(this.utbDevAddr);
            this.Controls.Add(this.cboBaudRate);
            this.Controls.Add(this.uslStopBit);
            this.Controls.Add(this.uslParity);
            this.Controls.Add(this.uslBaudRate);
            this.Controls.Add(this.uslDevAddr);
            this.Controls.Add(this.usTitleSerial);
            this.Controls.Add(this.utbModbusTimeout);
            this.Controls.Add(this.utbMacAddr);
            this.Controls.Add(this.utbGateway);
            this.Controls.Add(this.utbIPAddr);
            this.Controls.Add(this.uslMacAddr);
            this.Controls.Add(this.cboSubnet);
            this.Controls.Add(this.uslGateway);
            this.Controls.Add(this.uslSubnet);
            this.Controls.Add(this.uslModbusTimeout);
            this.Controls.Add(this.uslIPAddr);
            this.Controls.Add(this.usTitleEther);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.usTitleAdvanced);
            this.Font = new Font("Segoe UI", 9F);
            this.ForeColor = Color.FromArgb(34, 41, 59);
            this.Name = "MainNetworkSetupView";
            this.Size = new Size(540, 405);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
