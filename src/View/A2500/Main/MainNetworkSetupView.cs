/*
 * Edits main-unit network settings (Ethernet, RS-485 and advanced options) for a list of devices
 * over Modbus TCP. The constructor creates the Watch model, builds the controls, and then binds
 * each Watch field to an input control, its label, its group title and a parse provider.
 * AssignMany sets the target address list. Apply, Refresh and Compare pass that list to
 * WatchableHandler, together with GetLambda and SetLambda for reading and writing one device. Each
 * operation disables its button and shows the spinner, and its completion callback restores them.
 * All three take _syncObject, which closing also takes before it removes and disposes the control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Main;
using LanvoNix.Modbus.Common;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using LanvoNix.Modbus.A3500E;

namespace LanvoNix.View.A2500.Main
{
    [ToolboxItem(false)]
    public class MainNetworkSetupView : UserControl, IPollableAlias, IPollable, IView<StuffMainNetworkSetup, MainNetworkSetupWatch>
    {
        /// <summary>
        /// Operation counter shared by Apply, Refresh and Compare. It is incremented in each
        /// completion callback, so the status line numbers all operations in one sequence.
        /// </summary>
        private int _count;
        /// <summary>
        /// Target device addresses. AssignMany replaces the whole list rather than editing it, and
        /// ApplyMany falls back to it when no explicit list is given.
        /// </summary>
        private List<string> _ipList;
        private bool _isUserDisposable;

        public AccuraType Alias { get; set; }
        public MainNetworkSetupWatch Watch { get; set; }

        /// <summary>
        /// Setting this also shows or hides the close button. The designer starts that button
        /// hidden, so it appears only after this is set to true.
        /// </summary>
        public bool IsUserDisposable
        {
            get
            {
                return _isUserDisposable;
            }
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        /// <summary>
        /// Guards the start of each operation and the close-and-dispose step, so they don't
        /// interleave.
        /// </summary>
        private readonly object _syncObject = new object();

        /// <summary>
        /// Watch must exist before InitializeBinding attaches to its fields. InitializeComponent
        /// must run before it too, or the controls passed to AddBindings would still be null.
        /// </summary>
        public MainNetworkSetupView()
        {
            Watch = new MainNetworkSetupWatch();
            _ipList = new List<string>();

            InitializeComponent();
            InitializeBinding();
        }

        protected void InitializeBinding()
        {
            // Fills each combo with its enum's values, formatted by the given lambda; Parity uses
            // plain ToString.
            cboSubnet.InitializeEnums_Alter<CidrType>(f => f.ToDisplayString());
            cboBaudRate.InitializeEnums_Alter<BaudRate>(f => f.ToDisplayString());
            cboParity.InitializeEnums_Alter<Parity>(f => f.ToString());
            cboStopBit.InitializeEnums_Alter<StopBits>(f => f.ToDisplayString());
            cboRstpMode.InitializeEnums_Alter<EnableState>(f => f.ToDisplayString());
            cboStormBlockMode.InitializeEnums_Alter<EnableState>(f => f.ToDisplayString());
            cboMapEthMain.InitializeEnums_Alter<MapModbusType>(f => f.ToDisplayString());
            cboMapEthSub.InitializeEnums_Alter<MapModbusType>(f => f.ToDisplayString());
            cboMapSerial.InitializeEnums_Alter<MapModbusType>(f => f.ToDisplayString());
            cboCtrlLockMode.InitializeEnums_Alter<MainLockMode>(f => f.ToDisplayString());

            // One IP provider instance is shared by the IP address and gateway bindings.
            IParseProvider providerIP = new ProviderIPAddress();

            // Each binding receives its group's title text next to its label, so the Ethernet,
            // RS-485 and Advanced groups stay distinguishable.
            Watch.IPAddress.AddBindings(_ConstantsMain.ExprUtb, utbIPAddr, uslIPAddr, usTitleEther.Text, providerIP);
            Watch.SubnetMask.AddBindings(_ConstantsMain.ExprCbo, cboSubnet, uslSubnet, usTitleEther.Text, new ProviderEnum<CidrType>(CidrType.Bit24, f => f.ToDisplayString()));
            Watch.Gateway.AddBindings(_ConstantsMain.ExprUtb, utbGateway, uslGateway, usTitleEther.Text, providerIP);
            // The MAC text box is disabled and read-only in the designer, so this binding only
            // displays the value.
            Watch.MacAddress.AddBindings(_ConstantsMain.ExprUtb, utbMacAddr, uslMacAddr, usTitleEther.Text, new ProviderMacAddress());

            Watch.BaudRate.AddBindings(_ConstantsMain.ExprCbo, cboBaudRate, uslBaudRate, usTitleSerial.Text, new ProviderEnum<BaudRate>(BaudRate._115200, f => f.ToDisplayString()));
            Watch.Parity.AddBindings(_ConstantsMain.ExprCbo, cboParity, uslParity, usTitleSerial.Text, new ProviderEnum<Parity>(Parity.Even));
            Watch.StopBits.AddBindings(_ConstantsMain.ExprCbo, cboStopBit, uslStopBit, usTitleSerial.Text, new ProviderEnum<StopBits>(StopBits.One, f => f.ToDisplayString()));
            // ProviderUshort bounds are 0 to 247 here; the timeout below uses 5 to 600, labelled
            // as seconds.
            Watch.DeviceAddr.AddBindings(_ConstantsMain.ExprUtb, utbDevAddr, uslDevAddr, usTitleSerial.Text, new ProviderUshort(0, 247, null));

            Watch.ModbusTimeout.AddBindings(_ConstantsMain.ExprUtb, utbModbusTimeout, uslModbusTimeout, usTitleAdvanced.Text, new ProviderUshort(5, 600, null));
            // Unlike the other enum providers, the RSTP and storm-control providers get no enum
            // value argument, only the formatter.
            Watch.RstpMode.AddBindings(_ConstantsMain.ExprCbo, cboRstpMode, uslRstpMode, usTitleAdvanced.Text, new ProviderEnum<EnableState>(f => f.ToDisplayString()));

            Watch.StormBlockMode.AddBindings(_ConstantsMain.ExprCbo, cboStormBlockMode, uslStormBlockMode, usTitleAdvanced.Text, new ProviderEnum<EnableState>(f => f.ToDisplayString()));
            Watch.MapEthMain.AddBindings(_ConstantsMain.ExprCbo, cboMapEthMain, uslMapEthMain, usTitleAdvanced.Text, new ProviderEnum<MapModbusType>(MapModbusType.A2500, f => f.ToDisplayString()));
            Watch.MapEthSub.AddBindings(_ConstantsMain.ExprCbo, cboMapEthSub, uslMapEthSub, usTitleAdvanced.Text, new ProviderEnum<MapModbusType>(MapModbusType.A2300, f => f.ToDisplayString()));
            Watch.MapSerial.AddBindings(_ConstantsMain.ExprCbo, cboMapSerial, uslMapSerial, usTitleAdvanced.Text, new ProviderEnum<MapModbusType>(MapModbusType.A2500, f => f.ToDisplayString()));
            Watch.CtrlLockMode.AddBindings(_ConstantsMain.ExprCbo, cboCtrlLockMode, uslCtrlLockMode, usTitleAdvanced.Text, new ProviderEnum<MainLockMode>(MainLockMode.EachConnectionLock, f => f.ToDisplayString()));
        }

        /// <summary>
        /// Returns false when the new list matches the current one element by element and in order.
        /// For example, {A,B} against {B,A} counts as a change. A copy is stored, so later edits to
        /// the caller's list have no effect here.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (addressList.SequenceEqual(_ipList))
                return false;

            _ipList = new List<string>(addressList);
            return true;
        }

        /// <summary>
        /// With no argument this applies to every assigned address. The retry path passes only the
        /// addresses that failed.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            // Capture
            MainNetworkSetupWatch watch = Watch;
            // Watch is read into a local so the callbacks and the final refresh all use the same
            // model instance.
            List<string> temp = ipAddrApply ?? _ipList;
            // True when some assigned address is outside the target list. With _ipList {A,B,C} and
            // a retry on {B}, Except yields {A,C}, so this is true; for a full apply Except is
            // empty, so it is false.
            bool applyLocal = _ipList.Except(temp).Any();

            // Action
            lock (_syncObject)
            {
                // View
                new Task(() =>
                {
                    // The task runs synchronously on the calling thread, so the button is disabled
                    // and the spinner shown before the apply starts.
                    ubApply.Enabled = false;
                    userLoading.Visible = true;

                }).RunSynchronously();

                // Apply
                WatchableHandler.From(Alias, 0).ApplyChangesSmart<StuffMainNetworkSetup, SectionType>(temp, watch, GetLambda, SetLambda, applyLocal, (ts, result, isChanged) =>
                {
                    // View
                    usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    // The status shows elapsed time rounded by f0, so 120.6 ms reads as 121. When
                    // isChanged is false, the callback stops after restoring the view, with no
                    // retry and no refresh.
                    ubApply.Enabled = true;
                    ubApply.Focus();
                    userLoading.Visible = false;

                    // Finished
                    if (!isChanged)
                        return;

                    // Retry
                    if (result.Fail.Count > 0)
                    {
                        // Shown only when at least one device failed; the popup receives the whole
                        // batch result.
                        FormPopupBox fpb = new FormPopupBox()
                        {
                            Ctrl = new PanelRetryAlter()
                            {
                                BatchResult = result
                            },
                            StartPosition = FormStartPosition.CenterParent
                        };
                        // Yes restarts ApplyMany with only the failed addresses and returns, so
                        // the refresh below is skipped; the retry's own callback handles it. Any
                        // other answer falls through to a forced refresh of the target list.
                        if (fpb.ShowDialog() == DialogResult.Yes)
                        {
                            ApplyMany(result.Fail);
                            return;
                        }
                    }

                    // Refresh
                    WatchableHandler.From(Alias, 0).Refresh(temp, watch, GetLambda, forceRefresh: true);

                }, WatchableDiffType.Changed);
            }
        }

        /// <summary>
        /// Rereads all assigned devices into Watch with forceRefresh set. It uses the button
        /// captioned Refresh.
        /// </summary>
        public void RefreshMany()
        {
            // Action
            lock (_syncObject)
            {
                // View
                new Task(() =>
                {
                    ubReset.Enabled = false;
                    userLoading.Visible = true;

                }).RunSynchronously();

                // Refresh
                WatchableHandler.From(Alias, 0).Refresh(_ipList, Watch, GetLambda, ts =>
                {
                    // View
                    usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    ubReset.Enabled = true;
                    ubReset.Focus();
                    userLoading.Visible = false;

                }, forceRefresh: true);
            }
        }

        /// <summary>
        /// Passes the view's title text to Compare alongside the address list.
        /// </summary>
        public void CompareMany()
        {
            // Action
            lock (_syncObject)
            {
                // View
                new Task(() =>
                {
                    ubCompare.Enabled = false;
                    userLoading.Visible = true;

                }).RunSynchronously();

                // Compare
                WatchableHandler.From(Alias, 0).Compare(_ipList, Watch, GetLambda, ts =>
                {
                    // View
                    usBottom.Text = string.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    ubCompare.Enabled = true;
                    ubCompare.Focus();
                    userLoading.Visible = false;

                }, usTop.Text);
            }
        }

        #region << Lambda >>

        /// <summary>
        /// Wraps one connected client in TamperedModbus for the current Alias and reads the whole
        /// network setup block.
        /// </summary>
        private StuffMainNetworkSetup GetLambda(ModbusTcpClient d)
        {
            A2500Main a2500 = new TamperedModbus(Alias, d);
            return a2500.GetMainNetworkSetup();
        }

        /// <summary>
        /// Both unlock calls run on the same wrapper before the write, and the section filter from
        /// the handler passes straight through to SetMainNetworkSetup.
        /// </summary>
        private void SetLambda(ModbusTcpClient d, StuffMainNetworkSetup r, List<SectionType> filter)
        {
            A2500Main a2500 = new TamperedModbus(Alias, d);
            a2500.UnlockControl();
            a2500.UnlockSetup();
            a2500.SetMainNetworkSetup(r, filter);
        }

        #endregion

        #region << Control Event >>

        /// <summary>
        /// Nothing is sent unless the warning is answered Yes and the password check returns OK.
        /// </summary>
        private void UbApply_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes)
                return;

            if (MessageBox2.CheckPassword() != DialogResult.OK)
                return;
            
            ApplyMany();
        }

        private void UbReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void UbCompare_Click(object sender, EventArgs e)
        {
            CompareMany();
        }

        /// <summary>
        /// Closing works only when the direct parent is a Panel; otherwise the click does nothing.
        /// The lock makes closing wait for any operation currently holding _syncObject.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            Panel parent = Parent as Panel;
            if (parent == null)
                return;

            lock (_syncObject)
            {
                parent.Controls.Remove(this);
                Dispose();
            }
        }

        #endregion

        #region << Designer >>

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
        private ComboBox cboRstpMode;
        private UserLabel uslRstpMode;
        private UserLabel uslStormBlockMode;
        private ComboBox cboStormBlockMode;
        private UserLabel uslMapEthSub;
        private ComboBox cboMapEthSub;
        private UserLabel uslMapEthMain;
        private UserLabel uslMapSerial;
        private ComboBox cboMapEthMain;
        private ComboBox cboMapSerial;
        private UserLabel uslCtrlLockMode;
        private ComboBox cboCtrlLockMode;

        /// <summary>
        /// Disposes designer components, then the base control.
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
        /// Designer layout. The close button, the spinner and the MAC box start hidden or disabled
        /// here, and code elsewhere in the class relies on those initial states.
        /// </summary>
        private void InitializeComponent()
        {
            this.cboSubnet = new System.Windows.Forms.ComboBox();
            this.cboStopBit = new System.Windows.Forms.ComboBox();
            this.cboParity = new System.Windows.Forms.ComboBox();
            this.cboBaudRate = new System.Windows.Forms.ComboBox();
            this.cboRstpMode = new System.Windows.Forms.ComboBox();
            this.cboStormBlockMode = new System.Windows.Forms.ComboBox();
            this.cboMapEthSub = new System.Windows.Forms.ComboBox();
            this.cboMapEthMain = new System.Windows.Forms.ComboBox();
            this.cboMapSerial = new System.Windows.Forms.ComboBox();
            this.cboCtrlLockMode = new System.Windows.Forms.ComboBox();
            this.uslCtrlLockMode = new LanvoNix.Presentation.UserLabel();
            this.uslMapSerial = new LanvoNix.Presentation.UserLabel();
            this.uslMapEthMain = new LanvoNix.Presentation.UserLabel();
            this.uslMapEthSub = new LanvoNix.Presentation.UserLabel();
            this.uslStormBlockMode = new LanvoNix.Presentation.UserLabel();
            this.uslRstpMode = new LanvoNix.Presentation.UserLabel();
            this.utbDevAddr = new LanvoNix.Presentation.UserTextBox();
            this.uslStopBit = new LanvoNix.Presentation.UserLabel();
            this.uslParity = new LanvoNix.Presentation.UserLabel();
            this.uslBaudRate = new LanvoNix.Presentation.UserLabel();
            this.uslDevAddr = new LanvoNix.Presentation.UserLabel();
            this.usTitleSerial = new LanvoNix.Presentation.UserGroupLabel();
            this.utbModbusTimeout = new LanvoNix.Presentation.UserTextBox();
            this.utbMacAddr = new LanvoNix.Presentation.UserTextBox();
            this.utbGateway = new LanvoNix.Presentation.UserTextBox();
            this.utbIPAddr = new LanvoNix.Presentation.UserTextBox();
            this.uslMacAddr = new LanvoNix.Presentation.UserLabel();
            this.uslGateway = new LanvoNix.Presentation.UserLabel();
            this.uslSubnet = new LanvoNix.Presentation.UserLabel();
            this.uslModbusTimeout = new LanvoNix.Presentation.UserLabel();
            this.uslIPAddr = new LanvoNix.Presentation.UserLabel();
            this.usTitleEther = new LanvoNix.Presentation.UserGroupLabel();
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
            this.usTitleAdvanced = new LanvoNix.Presentation.UserGroupLabel();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboSubnet
            // 
            this.cboSubnet.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboSubnet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSubnet.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboSubnet.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.cboSubnet.FormattingEnabled = true;
            this.cboSubnet.ItemHeight = 16;
            this.cboSubnet.Location = new System.Drawing.Point(404, 67);
            this.cboSubnet.Margin = new System.Windows.Forms.Padding(0);
            this.cboSubnet.Name = "cboSubnet";
            this.cboSubnet.Size = new System.Drawing.Size(115, 22);
            this.cboSubnet.TabIndex = 8;
            // 
            // cboStopBit
            // 
            this.cboStopBit.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboStopBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStopBit.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboStopBit.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.cboStopBit.FormattingEnabled = true;
            this.cboStopBit.ItemHeight = 16;
            this.cboStopBit.Location = new System.Drawing.Point(404, 191);
            this.cboStopBit.Margin = new System.Windows.Forms.Padding(0);
            this.cboStopBit.Name = "cboStopBit";
            this.cboStopBit.Size = new System.Drawing.Size(115, 22);
            this.cboStopBit.TabIndex = 21;
            // 
            // cboParity
            // 
            this.cboParity.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboParity.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboParity.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.cboParity.FormattingEnabled = true;
            this.cboParity.ItemHeight = 16;
            this.cboParity.Location = new System.Drawing.Point(146, 191);
            this.cboParity.Margin = new System.Windows.Forms.Padding(0);
            this.cboParity.Name = "cboParity";
            this.cboParity.Size = new System.Drawing.Size(115, 22);
            this.cboParity.TabIndex = 19;
            // 
            // cboBaudRate
            // 
            this.cboBaudRate.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBaudRate.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboBaudRate.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.cboBaudRate.FormattingEnabled = true;
            this.cboBaudRate.ItemHeight = 16;
            this.cboBaudRate.Location = new System.Drawing.Point(404, 166);
            this.cboBaudRate.Margin = new System.Windows.Forms.Padding(0);
            this.cboBaudRate.Name = "cboBaudRate";
            this.cboBaudRate.Size = new System.Drawing.Size(115, 22);
            this.cboBaudRate.TabIndex = 17;
            // 
            // cboRstpMode
            // 
            this.cboRstpMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboRstpMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRstpMode.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboRstpMode.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.cboRstpMode.FormattingEnabled = true;
            this.cboRstpMode.ItemHeight = 16;
            this.cboRstpMode.Location = new System.Drawing.Point(404, 265);
            this.cboRstpMode.Margin = new System.Windows.Forms.Padding(0);
            this.cboRstpMode.Name = "cboRstpMode";
            this.cboRstpMode.Size = new System.Drawing.Size(115, 22);
            this.cboRstpMode.TabIndex = 26;
            // 
            // cboStormBlockMode
            // 
            this.cboStormBlockMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboStormBlockMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStormBlockMode.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboStormBlockMode.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.cboStormBlockMode.FormattingEnabled = true;
            this.cboStormBlockMode.ItemHeight = 16;
            this.cboStormBlockMode.Location = new System.Drawing.Point(146, 290);
            this.cboStormBlockMode.Margin = new System.Windows.Forms.Padding(0);
            this.cboStormBlockMode.Name = "cboStormBlockMode";
            this.cboStormBlockMode.Size = new System.Drawing.Size(115, 22);
            this.cboStormBlockMode.TabIndex = 28;
            // 
            // cboMapEthSub
            // 
            this.cboMapEthSub.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboMapEthSub.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMapEthSub.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboMapEthSub.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.cboMapEthSub.FormattingEnabled = true;
            this.cboMapEthSub.ItemHeight = 16;
            this.cboMapEthSub.Location = new System.Drawing.Point(146, 315);
            this.cboMapEthSub.Margin = new System.Windows.Forms.Padding(0);
            this.cboMapEthSub.Name = "cboMapEthSub";
            this.cboMapEthSub.Size = new System.Drawing.Size(115, 22);
            this.cboMapEthSub.TabIndex = 32;
            // 
            // cboMapEthMain
            // 
            this.cboMapEthMain.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboMapEthMain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMapEthMain.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboMapEthMain.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.cboMapEthMain.FormattingEnabled = true;
            this.cboMapEthMain.ItemHeight = 16;
            this.cboMapEthMain.Location = new System.Drawing.Point(404, 290);
            this.cboMapEthMain.Margin = new System.Windows.Forms.Padding(0);
            this.cboMapEthMain.Name = "cboMapEthMain";
            this.cboMapEthMain.Size = new System.Drawing.Size(115, 22);
            this.cboMapEthMain.TabIndex = 30;
            // 
            // cboMapSerial
            // 
            this.cboMapSerial.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboMapSerial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMapSerial.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboMapSerial.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.cboMapSerial.FormattingEnabled = true;
            this.cboMapSerial.ItemHeight = 16;
            this.cboMapSerial.Location = new System.Drawing.Point(404, 315);
            this.cboMapSerial.Margin = new System.Windows.Forms.Padding(0);
            this.cboMapSerial.Name = "cboMapSerial";
            this.cboMapSerial.Size = new System.Drawing.Size(115, 22);
            this.cboMapSerial.TabIndex = 34;
            // 
            // cboCtrlLockMode
            // 
            this.cboCtrlLockMode.BackColor = System.Drawing.SystemColors.Window;
            this.cboCtrlLockMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboCtrlLockMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCtrlLockMode.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboCtrlLockMode.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.cboCtrlLockMode.FormattingEnabled = true;
            this.cboCtrlLockMode.ItemHeight = 16;
            this.cboCtrlLockMode.Location = new System.Drawing.Point(146, 340);
            this.cboCtrlLockMode.Margin = new System.Windows.Forms.Padding(0);
            this.cboCtrlLockMode.Name = "cboCtrlLockMode";
            this.cboCtrlLockMode.Size = new System.Drawing.Size(115, 22);
            this.cboCtrlLockMode.TabIndex = 36;
            // 
            // uslCtrlLockMode
            // 
            this.uslCtrlLockMode.Alignment = System.Drawing.StringAlignment.Near;
            this.uslCtrlLockMode.AllowNarrowSetWidth = true;
            this.uslCtrlLockMode.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslCtrlLockMode.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslCtrlLockMode.IsSplit = true;
            this.uslCtrlLockMode.Location = new System.Drawing.Point(21, 340);
            this.uslCtrlLockMode.Margin = new System.Windows.Forms.Padding(0);
            this.uslCtrlLockMode.MaximumRatio = 0.95F;
            this.uslCtrlLockMode.Name = "uslCtrlLockMode";
            this.uslCtrlLockMode.Padding = new System.Windows.Forms.Padding(1, 0, 0, 2);
            this.uslCtrlLockMode.Size = new System.Drawing.Size(125, 22);
            this.uslCtrlLockMode.SplitOffset = -5;
            this.uslCtrlLockMode.TabIndex = 35;
            this.uslCtrlLockMode.Text = "Remote Control Lock Mode";
            // 
            // uslMapSerial
            // 
            this.uslMapSerial.Alignment = System.Drawing.StringAlignment.Near;
            this.uslMapSerial.AllowNarrowSetWidth = true;
            this.uslMapSerial.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslMapSerial.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslMapSerial.Location = new System.Drawing.Point(279, 315);
            this.uslMapSerial.Margin = new System.Windows.Forms.Padding(0);
            this.uslMapSerial.MaximumRatio = 0.95F;
            this.uslMapSerial.Name = "uslMapSerial";
            this.uslMapSerial.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslMapSerial.Size = new System.Drawing.Size(125, 22);
            this.uslMapSerial.TabIndex = 33;
            this.uslMapSerial.Text = "RS-485 Map";
            // 
            // uslMapEthMain
            // 
            this.uslMapEthMain.Alignment = System.Drawing.StringAlignment.Near;
            this.uslMapEthMain.AllowNarrowSetWidth = true;
            this.uslMapEthMain.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslMapEthMain.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslMapEthMain.Location = new System.Drawing.Point(279, 290);
            this.uslMapEthMain.Margin = new System.Windows.Forms.Padding(0);
            this.uslMapEthMain.MaximumRatio = 0.95F;
            this.uslMapEthMain.Name = "uslMapEthMain";
            this.uslMapEthMain.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslMapEthMain.Size = new System.Drawing.Size(125, 22);
            this.uslMapEthMain.TabIndex = 29;
            this.uslMapEthMain.Text = "Port 502 Map";
            // 
            // uslMapEthSub
            // 
            this.uslMapEthSub.Alignment = System.Drawing.StringAlignment.Near;
            this.uslMapEthSub.AllowNarrowSetWidth = true;
            this.uslMapEthSub.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslMapEthSub.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslMapEthSub.Location = new System.Drawing.Point(21, 315);
            this.uslMapEthSub.Margin = new System.Windows.Forms.Padding(0);
            this.uslMapEthSub.MaximumRatio = 0.95F;
            this.uslMapEthSub.Name = "uslMapEthSub";
            this.uslMapEthSub.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslMapEthSub.Size = new System.Drawing.Size(125, 22);
            this.uslMapEthSub.TabIndex = 31;
            this.uslMapEthSub.Text = "Port 503 Map";
            // 
            // uslStormBlockMode
            // 
            this.uslStormBlockMode.Alignment = System.Drawing.StringAlignment.Near;
            this.uslStormBlockMode.AllowNarrowSetWidth = true;
            this.uslStormBlockMode.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslStormBlockMode.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslStormBlockMode.Location = new System.Drawing.Point(21, 290);
            this.uslStormBlockMode.Margin = new System.Windows.Forms.Padding(0);
            this.uslStormBlockMode.MaximumRatio = 0.95F;
            this.uslStormBlockMode.Name = "uslStormBlockMode";
            this.uslStormBlockMode.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslStormBlockMode.Size = new System.Drawing.Size(125, 22);
            this.uslStormBlockMode.TabIndex = 27;
            this.uslStormBlockMode.Text = "Storm Control";
            // 
            // uslRstpMode
            // 
            this.uslRstpMode.Alignment = System.Drawing.StringAlignment.Near;
            this.uslRstpMode.AllowNarrowSetWidth = true;
            this.uslRstpMode.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslRstpMode.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslRstpMode.Location = new System.Drawing.Point(279, 265);
            this.uslRstpMode.Margin = new System.Windows.Forms.Padding(0);
            this.uslRstpMode.MaximumRatio = 0.95F;
            this.uslRstpMode.Name = "uslRstpMode";
            this.uslRstpMode.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslRstpMode.Size = new System.Drawing.Size(125, 22);
            this.uslRstpMode.TabIndex = 25;
            this.uslRstpMode.Text = "RSTP";
            // 
            // utbDevAddr
            // 
            this.utbDevAddr.Alignment = System.Drawing.StringAlignment.Far;
            this.utbDevAddr.BackColor = System.Drawing.SystemColors.Window;
            this.utbDevAddr.DefaultText = "";
            this.utbDevAddr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbDevAddr.Location = new System.Drawing.Point(146, 166);
            this.utbDevAddr.Margin = new System.Windows.Forms.Padding(0);
            this.utbDevAddr.Name = "utbDevAddr";
            this.utbDevAddr.ReadOnly = false;
            this.utbDevAddr.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbDevAddr.Size = new System.Drawing.Size(115, 22);
            this.utbDevAddr.TabIndex = 15;
            // 
            // uslStopBit
            // 
            this.uslStopBit.Alignment = System.Drawing.StringAlignment.Near;
            this.uslStopBit.AllowNarrowSetWidth = true;
            this.uslStopBit.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslStopBit.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslStopBit.Location = new System.Drawing.Point(279, 191);
            this.uslStopBit.Margin = new System.Windows.Forms.Padding(0);
            this.uslStopBit.MaximumRatio = 0.95F;
            this.uslStopBit.Name = "uslStopBit";
            this.uslStopBit.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslStopBit.Size = new System.Drawing.Size(125, 22);
            this.uslStopBit.TabIndex = 20;
            this.uslStopBit.Text = "Stop Bit";
            // 
            // uslParity
            // 
            this.uslParity.Alignment = System.Drawing.StringAlignment.Near;
            this.uslParity.AllowNarrowSetWidth = true;
            this.uslParity.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslParity.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslParity.Location = new System.Drawing.Point(21, 191);
            this.uslParity.Margin = new System.Windows.Forms.Padding(0);
            this.uslParity.MaximumRatio = 0.95F;
            this.uslParity.Name = "uslParity";
            this.uslParity.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslParity.Size = new System.Drawing.Size(125, 22);
            this.uslParity.TabIndex = 18;
            this.uslParity.Text = "Parity";
            // 
            // uslBaudRate
            // 
            this.uslBaudRate.Alignment = System.Drawing.StringAlignment.Near;
            this.uslBaudRate.AllowNarrowSetWidth = true;
            this.uslBaudRate.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslBaudRate.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslBaudRate.Location = new System.Drawing.Point(279, 166);
            this.uslBaudRate.Margin = new System.Windows.Forms.Padding(0);
            this.uslBaudRate.MaximumRatio = 0.95F;
            this.uslBaudRate.Name = "uslBaudRate";
            this.uslBaudRate.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslBaudRate.Size = new System.Drawing.Size(125, 22);
            this.uslBaudRate.TabIndex = 16;
            this.uslBaudRate.Text = "Bit Rate";
            // 
            // uslDevAddr
            // 
            this.uslDevAddr.Alignment = System.Drawing.StringAlignment.Near;
            this.uslDevAddr.AllowNarrowSetWidth = true;
            this.uslDevAddr.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslDevAddr.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslDevAddr.Location = new System.Drawing.Point(21, 166);
            this.uslDevAddr.Margin = new System.Windows.Forms.Padding(0);
            this.uslDevAddr.MaximumRatio = 0.95F;
            this.uslDevAddr.Name = "uslDevAddr";
            this.uslDevAddr.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslDevAddr.Size = new System.Drawing.Size(125, 22);
            this.uslDevAddr.TabIndex = 14;
            this.uslDevAddr.Text = "Device Address";
            // 
            // usTitleSerial
            // 
            this.usTitleSerial.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleSerial.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleSerial.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleSerial.Location = new System.Drawing.Point(12, 133);
            this.usTitleSerial.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleSerial.Name = "usTitleSerial";
            this.usTitleSerial.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleSerial.Size = new System.Drawing.Size(516, 89);
            this.usTitleSerial.TabIndex = 13;
            this.usTitleSerial.Text = "RS-485";
            // 
            // utbModbusTimeout
            // 
            this.utbModbusTimeout.Alignment = System.Drawing.StringAlignment.Far;
            this.utbModbusTimeout.BackColor = System.Drawing.SystemColors.Window;
            this.utbModbusTimeout.DefaultText = "";
            this.utbModbusTimeout.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbModbusTimeout.Location = new System.Drawing.Point(146, 265);
            this.utbModbusTimeout.Margin = new System.Windows.Forms.Padding(0);
            this.utbModbusTimeout.Name = "utbModbusTimeout";
            this.utbModbusTimeout.ReadOnly = false;
            this.utbModbusTimeout.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbModbusTimeout.Size = new System.Drawing.Size(115, 22);
            this.utbModbusTimeout.TabIndex = 24;
            // 
            // utbMacAddr
            // 
            this.utbMacAddr.BackColor = System.Drawing.SystemColors.Window;
            this.utbMacAddr.DefaultText = "";
            this.utbMacAddr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbMacAddr.Enabled = false;
            this.utbMacAddr.ForeColor = System.Drawing.Color.FromArgb(162, 172, 184);
            this.utbMacAddr.Location = new System.Drawing.Point(404, 92);
            this.utbMacAddr.Margin = new System.Windows.Forms.Padding(0);
            this.utbMacAddr.Name = "utbMacAddr";
            this.utbMacAddr.ReadOnly = true;
            this.utbMacAddr.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbMacAddr.Size = new System.Drawing.Size(115, 22);
            this.utbMacAddr.TabIndex = 12;
            // 
            // utbGateway
            // 
            this.utbGateway.BackColor = System.Drawing.SystemColors.Window;
            this.utbGateway.DefaultText = "";
            this.utbGateway.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbGateway.Location = new System.Drawing.Point(146, 92);
            this.utbGateway.Margin = new System.Windows.Forms.Padding(0);
            this.utbGateway.Name = "utbGateway";
            this.utbGateway.ReadOnly = false;
            this.utbGateway.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbGateway.Size = new System.Drawing.Size(115, 22);
            this.utbGateway.TabIndex = 10;
            // 
            // utbIPAddr
            // 
            this.utbIPAddr.BackColor = System.Drawing.SystemColors.Window;
            this.utbIPAddr.DefaultText = "";
            this.utbIPAddr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbIPAddr.Location = new System.Drawing.Point(146, 67);
            this.utbIPAddr.Margin = new System.Windows.Forms.Padding(0);
            this.utbIPAddr.Name = "utbIPAddr";
            this.utbIPAddr.ReadOnly = false;
            this.utbIPAddr.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbIPAddr.Size = new System.Drawing.Size(115, 22);
            this.utbIPAddr.TabIndex = 6;
            // 
            // uslMacAddr
            // 
            this.uslMacAddr.Alignment = System.Drawing.StringAlignment.Near;
            this.uslMacAddr.AllowNarrowSetWidth = true;
            this.uslMacAddr.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslMacAddr.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslMacAddr.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
            this.uslMacAddr.Location = new System.Drawing.Point(279, 92);
            this.uslMacAddr.Margin = new System.Windows.Forms.Padding(0);
            this.uslMacAddr.MaximumRatio = 0.95F;
            this.uslMacAddr.Name = "uslMacAddr";
            this.uslMacAddr.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslMacAddr.Size = new System.Drawing.Size(125, 22);
            this.uslMacAddr.TabIndex = 11;
            this.uslMacAddr.Text = "Mac Address";
            // 
            // uslGateway
            // 
            this.uslGateway.Alignment = System.Drawing.StringAlignment.Near;
            this.uslGateway.AllowNarrowSetWidth = true;
            this.uslGateway.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslGateway.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslGateway.Location = new System.Drawing.Point(21, 92);
            this.uslGateway.Margin = new System.Windows.Forms.Padding(0);
            this.uslGateway.MaximumRatio = 0.95F;
            this.uslGateway.Name = "uslGateway";
            this.uslGateway.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslGateway.Size = new System.Drawing.Size(125, 22);
            this.uslGateway.TabIndex = 9;
            this.uslGateway.Text = "Gateway";
            // 
            // uslSubnet
            // 
            this.uslSubnet.Alignment = System.Drawing.StringAlignment.Near;
            this.uslSubnet.AllowNarrowSetWidth = true;
            this.uslSubnet.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslSubnet.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslSubnet.Location = new System.Drawing.Point(279, 67);
            this.uslSubnet.Margin = new System.Windows.Forms.Padding(0);
            this.uslSubnet.MaximumRatio = 0.95F;
            this.uslSubnet.Name = "uslSubnet";
            this.uslSubnet.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslSubnet.Size = new System.Drawing.Size(125, 22);
            this.uslSubnet.TabIndex = 7;
            this.uslSubnet.Text = "Subnet Mask";
            // 
            // uslModbusTimeout
            // 
            this.uslModbusTimeout.Alignment = System.Drawing.StringAlignment.Near;
            this.uslModbusTimeout.AllowNarrowSetWidth = true;
            this.uslModbusTimeout.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslModbusTimeout.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslModbusTimeout.IsSplit = true;
            this.uslModbusTimeout.Location = new System.Drawing.Point(21, 265);
            this.uslModbusTimeout.Margin = new System.Windows.Forms.Padding(0);
            this.uslModbusTimeout.MaximumRatio = 0.95F;
            this.uslModbusTimeout.Name = "uslModbusTimeout";
            this.uslModbusTimeout.Padding = new System.Windows.Forms.Padding(1, 0, 0, 2);
            this.uslModbusTimeout.Size = new System.Drawing.Size(125, 24);
            this.uslModbusTimeout.TabIndex = 23;
            this.uslModbusTimeout.Text = "Modbus TCP Timeout [sec]";
            // 
            // uslIPAddr
            // 
            this.uslIPAddr.Alignment = System.Drawing.StringAlignment.Near;
            this.uslIPAddr.AllowNarrowSetWidth = true;
            this.uslIPAddr.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslIPAddr.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslIPAddr.Location = new System.Drawing.Point(21, 67);
            this.uslIPAddr.Margin = new System.Windows.Forms.Padding(0);
            this.uslIPAddr.MaximumRatio = 0.95F;
            this.uslIPAddr.Name = "uslIPAddr";
            this.uslIPAddr.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslIPAddr.Size = new System.Drawing.Size(125, 22);
            this.uslIPAddr.TabIndex = 5;
            this.uslIPAddr.Text = "IP Address";
            // 
            // usTitleEther
            // 
            this.usTitleEther.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleEther.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleEther.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleEther.Location = new System.Drawing.Point(12, 34);
            this.usTitleEther.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleEther.Name = "usTitleEther";
            this.usTitleEther.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleEther.Size = new System.Drawing.Size(516, 89);
            this.usTitleEther.TabIndex = 4;
            this.usTitleEther.Text = "Ethernet";
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
            this.usRight.Location = new System.Drawing.Point(530, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 358);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 358);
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
            this.usTop.Text = "Network Setup — Main";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.ubApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.ubReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 382);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(540, 48);
            this.pBottom.TabIndex = 37;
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
            this.ubApply.TabIndex = 2;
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
            this.userLoading.TabIndex = 1;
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
            this.ubCompare.TabIndex = 0;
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
            this.ubReset.TabIndex = 3;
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
            // usTitleAdvanced
            // 
            this.usTitleAdvanced.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleAdvanced.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleAdvanced.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleAdvanced.Location = new System.Drawing.Point(12, 232);
            this.usTitleAdvanced.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleAdvanced.Name = "usTitleAdvanced";
            this.usTitleAdvanced.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleAdvanced.Size = new System.Drawing.Size(516, 139);
            this.usTitleAdvanced.TabIndex = 22;
            this.usTitleAdvanced.Text = "Advanced";
            // 
            // MainNetworkSetupView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.uslCtrlLockMode);
            this.Controls.Add(this.cboCtrlLockMode);
            this.Controls.Add(this.cboMapSerial);
            this.Controls.Add(this.cboMapEthMain);
            this.Controls.Add(this.uslMapSerial);
            this.Controls.Add(this.uslMapEthMain);
            this.Controls.Add(this.cboMapEthSub);
            this.Controls.Add(this.uslMapEthSub);
            this.Controls.Add(this.cboStormBlockMode);
            this.Controls.Add(this.cboRstpMode);
            this.Controls.Add(this.uslStormBlockMode);
            this.Controls.Add(this.uslRstpMode);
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
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.Name = "MainNetworkSetupView";
            this.Size = new System.Drawing.Size(540, 430);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
