/*
 * A Windows Forms control that edits one device model's Ethernet, RS-485 and advanced network
 * settings and reads or writes them for a list of device addresses over Modbus TCP. The
 * constructor creates the Watch model, builds the controls and then binds each control and its
 * label to a Watch item. AssignMany stores the target addresses, and ApplyMany, RefreshMany and
 * CompareMany pass that list, the Watch and GetLambda or SetLambda to the WatchableHandler chosen
 * by Alias. Their callbacks write a numbered status line and re-enable buttons, while one lock
 * object serialises these operations and closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Main;
using LanvoNix.Modbus.Common;
using LanvoNix.Presentation;
using LanvoNix.Properties;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3700N.Main
{
    [ToolboxItem(false)]
    public class MainNetworkSetupView : UserControl, IPollableAlias, IView<StuffMainNetworkSetup, MainNetworkSetupWatch>
    {
        #region Constructor

        /// <summary>
        /// The order is required: InitializeBinding reads Watch items and the designer controls, so
        /// both must exist before it runs.
        /// </summary>
        public MainNetworkSetupView()
        {
            Watch = new MainNetworkSetupWatch();
            _ipList = new List<String>();

            InitializeComponent();
            InitializeBinding();
        }

        #endregion

        public DaldadexType Alias { get; set; }

        /// <summary>
        /// Running count shared by Apply, Refresh and Compare callbacks, so the status line shows
        /// one increasing number, e.g. #1 Refresh then #2 Apply.
        /// </summary>
        private Int32 _count;
        /// <summary>
        /// Lock taken by ApplyMany, RefreshMany, CompareMany and the close handler.
        /// </summary>
        private readonly Object _syncObject = new Object();

        /// <summary>
        /// Current target addresses; AssignMany replaces the whole list rather than editing it, and
        /// every operation defaults to it.
        /// </summary>
        private List<String> _ipList;

        private Boolean _isUserDisposable;

        /// <summary>
        /// Only this setter shows the close button, which the designer hides.
        /// </summary>
        public Boolean IsUserDisposable
        {
            get { return _isUserDisposable; }
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        public MainNetworkSetupWatch Watch { get; set; }

        /// <summary>
        /// Fills each combo box with its enum values and display text, then binds every editor.
        /// Text boxes map Text and combo boxes map SelectedValue to the item's Parameter, and both
        /// map BackColor. Each binding also gets its label, its group title text and a provider for
        /// the value type.
        /// </summary>
        protected void InitializeBinding()
        {
            cboSubnet.InitializeEnums<CidrType>(f => f.ToDisplayString());
            cboBaudRate.InitializeEnums<BaudRate>(f => f.ToDisplayString());
            cboParity.InitializeEnums<Parity>(f => f.ToString());
            cboStopBit.InitializeEnums<StopBits>(f => f.ToDisplayString());
            cboStormBlockMode.InitializeEnums<EnableState>(f => f.ToDisplayString());
            cboDhcpMode.InitializeEnums<EnableState>(f => f.ToDisplayString());
            cboMapEthMain.InitializeEnums<MapModbusType>(f => f.ToDisplayString());
            cboMapEthSub.InitializeEnums<MapModbusType>(f => f.ToDisplayString());
            cboMapSerial.InitializeEnums<MapModbusType>(f => f.ToDisplayString());
            cboCtrlLockMode.InitializeEnums<MainLockMode>(f => f.ToDisplayString());

            List<ExpressionPair<UserTextBox>> list = new List<ExpressionPair<UserTextBox>>
            {
                new ExpressionPair<UserTextBox>(c => c.Text, i => i.Parameter, true, true),
                new ExpressionPair<UserTextBox>(c => c.BackColor, i => i.BackColor, false, false)
            };

            List<ExpressionPair<ComboBox>> list2 = new List<ExpressionPair<ComboBox>>
            {
                new ExpressionPair<ComboBox>(c => c.SelectedValue, i => i.Parameter, true, true),
                new ExpressionPair<ComboBox>(c => c.BackColor, i => i.BackColor, false, false)
            };

            // One provider instance is shared by the IP address and gateway bindings.
            ProviderIPAddress ipProvider = new ProviderIPAddress();

            BizBinding.AddBindings(Watch.IPAddress, list, utbIPAddr, uslIPAddr, this.usTitleEther.Text, ipProvider);
            BizBinding.AddBindings(Watch.SubnetMask, list2, cboSubnet, uslSubnet, usTitleEther.Text, new ProviderEnum<CidrType>(CidrType.Bit24, StuffMainNetworkSetupEx.ToDisplayString));
            BizBinding.AddBindings(Watch.Gateway, list, utbGateway, uslGateway, this.usTitleEther.Text, ipProvider);
            BizBinding.AddBindings(Watch.MacAddress, list, utbMacAddr, uslMacAddr, this.usTitleEther.Text, new ProviderMacAddress());

            BizBinding.AddBindings(Watch.BaudRate, list2, cboBaudRate, uslBaudRate, usTitleSerial.Text, new ProviderEnum<BaudRate>(BaudRate._19200, StuffMainNetworkSetupEx.ToDisplayString));
            BizBinding.AddBindings(Watch.Parity, list2, cboParity, uslParity, usTitleSerial.Text, new ProviderEnum<Parity>(Parity.Odd));
            BizBinding.AddBindings(Watch.StopBits, list2, cboStopBit, uslStopBit, usTitleSerial.Text, new ProviderEnum<StopBits>(StopBits.One, StuffMainNetworkSetupEx.ToDisplayString));
            // The device address provider is built with 0 and 247, and the timeout provider below
            // with 5 and 600; the timeout label states seconds.
            BizBinding.AddBindings(Watch.DeviceAddr, list, utbDevAddr, uslDevAddr, usTitleSerial.Text, new ProviderUshort(0, 247));

            BizBinding.AddBindings(Watch.ModbusTimeout, list, utbModbusTimeout, uslModbusTimeout, usTitleAdvanced.Text, new ProviderUshort(5, 600));
            BizBinding.AddBindings(Watch.StormBlockMode, list2, cboStormBlockMode, uslStormBlockMode, usTitleAdvanced.Text, new ProviderEnum<EnableState>(_EnumModbus.ToDisplayString));
            BizBinding.AddBindings(Watch.DhcpMode, list2, cboDhcpMode, uslDhcpMode, usTitleAdvanced.Text, new ProviderEnum<EnableState>(_EnumModbus.ToDisplayString));
            BizBinding.AddBindings(Watch.MapEthMain, list2, cboMapEthMain, uslMapEthMain, usTitleAdvanced.Text, new ProviderEnum<MapModbusType>(MapModbusType.A3700N, StuffMainNetworkSetupEx.ToDisplayString));
            BizBinding.AddBindings(Watch.MapEthSub, list2, cboMapEthSub, uslMapEthSub, usTitleAdvanced.Text, new ProviderEnum<MapModbusType>(MapModbusType.A3700N, StuffMainNetworkSetupEx.ToDisplayString));
            BizBinding.AddBindings(Watch.MapSerial, list2, cboMapSerial, uslMapSerial, usTitleAdvanced.Text, new ProviderEnum<MapModbusType>(MapModbusType.A3700N, StuffMainNetworkSetupEx.ToDisplayString));
            BizBinding.AddBindings(Watch.CtrlLockMode, list2, cboCtrlLockMode, uslCtrlLockMode, usTitleAdvanced.Text, new ProviderEnum<MainLockMode>(MainLockMode.AlwaysUnlock, StuffMainNetworkSetupEx.ToDisplayString));
        }

        /// <summary>여러 주소를 추가합니다.
        /// * 변경된 여부를 반환합니다.</summary>
        public Boolean AssignMany(string singleAddress, List<string> addressList)
        {
            // SequenceEqual depends on order, so [A, B] against [B, A] counts as a change and
            // replaces the list; an identical list returns false and keeps the old instance.
            Boolean isChanged = !addressList.SequenceEqual(_ipList);
            if (!isChanged) return false;

            // Copies the argument so later edits to the caller's list do not touch _ipList.
            _ipList = new List<string>(addressList);

            return true;
        }

        /// <summary>여러 주소를 수정합니다.</summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            // Captured once so the retry and refresh paths in the callback use the same Watch
            // instance.
            MainNetworkSetupWatch watch = Watch;
            // With no argument every stored address is written; a retry passes only the failed
            // ones.
            List<String> temp = ipAddrApply ?? _ipList;
            // True only when some stored address is left out of temp. Example: stored [A, B, C],
            // retry [B] gives Except = [A, C], so true; with no argument temp is _ipList and the
            // result is false.
            Boolean inapplicable = _ipList.Except(temp).Any();

            lock (_syncObject)
            {
                // RunSynchronously runs this on the calling thread, so the button is disabled and
                // the spinner shown before the apply starts.
                new Task(() => { ubApply.Enabled = false; userLoading.Visible = true; }).RunSynchronously();

                WatchableHandlerEx.ApplyChangesSmart<StuffMainNetworkSetup, SectionType>
                (
                    WatchableHandler.From(Alias),
                    temp, 
                    watch, GetLambda, SetLambda, inapplicable, (ts, result, isChanged) =>
                {
                    // Writes e.g. "Apply | #3 | 14:05:09 | 812 ms"; the button and spinner are
                    // reset whether or not anything changed.
                    usBottom.Text = String.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    ubApply.Enabled = true; ubApply.Focus(); userLoading.Visible = false;

                    // Nothing was written, so there is no retry prompt and no reread.
                    if (!isChanged) return;

                    // On failures the user chooses: Yes reruns ApplyMany with only the failed
                    // addresses, anything else rereads the devices in temp into the Watch.
                    if (result.Fail.Count > 0)
                    {
                        FormPopupBox box = new FormPopupBox
                        {
                            Ctrl = new PanelRetryAlter {BatchResult = result},
                            StartPosition = FormStartPosition.CenterParent
                        };

                        if (box.ShowDialog() == DialogResult.Yes)
                        {
                            ApplyMany(result.Fail);
                        }
                        else
                        {
                            WatchableHandler.From(Alias).Refresh(temp, watch, GetLambda);
                        }
                    }

                    else
                    {
                        // Full success still rereads the written devices so the Watch shows the
                        // values they now hold.
                        WatchableHandler.From(Alias).Refresh(temp, watch, GetLambda);
                    }
                }, WatchableDiffType.Changed);
            }
        }

        /// <summary>여러 주소를 가져옵니다.</summary>
        public void RefreshMany()
        {
            // Reads every stored address into Watch through GetLambda and re-enables the Refresh
            // button in the callback.
            lock (_syncObject)
            {
                new Task(() => { ubReset.Enabled = false; userLoading.Visible = true; }).RunSynchronously();

                WatchableHandler.From(Alias).Refresh(_ipList, Watch, GetLambda, (ts) =>
                {
                    usBottom.Text = String.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    ubReset.Enabled = true; userLoading.Visible = false;
                }
                , true); // 비교가 필요하다면, true로 설정하자...
            }
        }

        /// <summary>여러 주소를 비교합니다.</summary>
        public void CompareMany()
        {
            lock (_syncObject)
            {
                new Task(() => { ubCompare.Enabled = false; userLoading.Visible = true; }).RunSynchronously();

                // Compares the stored addresses against Watch using GetLambda, passing the title
                // text of the view.
                WatchableHandler.From(Alias).Compare(_ipList, Watch, GetLambda, (ts) =>
                {
                    usBottom.Text = String.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    ubCompare.Enabled = true;
                    userLoading.Visible = false;
                }, usTop.Text);
            }
        }

        /// <summary>
        /// Wraps the client in a TamperedModbus for the current Alias and reads one device's
        /// network setup.
        /// </summary>
        private StuffMainNetworkSetup GetLambda(ModbusTcpClient d)
        {
            A3700NMain drv = new TamperedModbus(Alias, d);
            return drv.GetMainNetworkSetup();
        }

        /// <summary>
        /// For each device both unlock calls run before the write, and filter limits which sections
        /// SetMainNetworkSetup writes.
        /// </summary>
        private void SetLambda(ModbusTcpClient d, StuffMainNetworkSetup r, List<SectionType> filter)
        {
            A3700NMain drv = new TamperedModbus(Alias, d);
            drv.UnlockControl(); drv.UnlockSetup();

            drv.SetMainNetworkSetup(r, filter);
        }

        #region Event

        private void UbApply_Click(object sender, EventArgs e)
        {
            // Two gates in a row: the warning must be answered Yes and the password check must
            // return OK, or nothing is written.
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (MessageBox2.CheckPassword() != DialogResult.OK) return;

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

        private void UbClose_Click(object sender, EventArgs e)
        {
            // Closing works only when the control sits directly in a Panel; any other parent makes
            // the click do nothing.
            Panel panel = Parent as Panel;
            if (panel == null) return;

            // Same lock as the operations, so removal waits for any Apply, Refresh or Compare
            // still inside its locked section.
            lock (_syncObject)
            {
                panel.Controls.Remove(this);
                // Component.Dispose() calls Dispose(true), so the override below releases
                // components as well.
                base.Dispose();
            }
        }

        #endregion

        #region dispose + component designer

        /// <summary>
        /// Releases designer components only on explicit disposal, then lets the base control
        /// release its handle.
        /// </summary>
        protected override void Dispose(Boolean disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        private LanvoNix.Presentation.UserSideDock usLeft;
        private LanvoNix.Presentation.UserSideDock usRight;
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.UserPanelTrail pBottom;
        private LanvoNix.Presentation.UserButtonTrail ubApply;
        private LanvoNix.Presentation.UserLoading userLoading;
        private LanvoNix.Presentation.UserButtonTrail ubCompare;
        private LanvoNix.Presentation.UserButtonTrail ubReset;
        private LanvoNix.Presentation.UserLabel usBottom;
        private LanvoNix.Presentation.UserTextBox utbGateway;
        private LanvoNix.Presentation.UserTextBox utbIPAddr;
        private System.Windows.Forms.ComboBox cboSubnet;
        private LanvoNix.Presentation.UserLabel uslGateway;
        private LanvoNix.Presentation.UserLabel uslSubnet;
        private LanvoNix.Presentation.UserLabel uslModbusTimeout;
        private LanvoNix.Presentation.UserLabel uslIPAddr;
        private LanvoNix.Presentation.UserTextBox utbModbusTimeout;
        private LanvoNix.Presentation.UserGroupLabel usTitleEther;
        private LanvoNix.Presentation.UserLabel uslMacAddr;
        private LanvoNix.Presentation.UserTextBox utbMacAddr;
        private System.Windows.Forms.ComboBox cboStopBit;
        private System.Windows.Forms.ComboBox cboParity;
        private LanvoNix.Presentation.UserTextBox utbDevAddr;
        private System.Windows.Forms.ComboBox cboBaudRate;
        private LanvoNix.Presentation.UserLabel uslStopBit;
        private LanvoNix.Presentation.UserLabel uslParity;
        private LanvoNix.Presentation.UserLabel uslBaudRate;
        private LanvoNix.Presentation.UserLabel uslDevAddr;
        private LanvoNix.Presentation.UserGroupLabel usTitleSerial;
        private LanvoNix.Presentation.UserGroupLabel usTitleAdvanced;
        private LanvoNix.Presentation.UserLabel uslStormBlockMode;
        private System.Windows.Forms.ComboBox cboStormBlockMode;
        private LanvoNix.Presentation.UserLabel uslDhcpMode;
        private System.Windows.Forms.ComboBox cboDhcpMode;
        private System.Windows.Forms.ComboBox cboMapSerial;
        private System.Windows.Forms.ComboBox cboMapEthMain;
        private LanvoNix.Presentation.UserLabel uslMapSerial;
        private LanvoNix.Presentation.UserLabel uslMapEthMain;
        private System.Windows.Forms.ComboBox cboMapEthSub;
        private LanvoNix.Presentation.UserLabel uslMapEthSub;
        private LanvoNix.Presentation.UserLabel uslCtrlLockMode;
        private System.Windows.Forms.ComboBox cboCtrlLockMode;

        /// <summary>
        /// Designer layout: Ethernet, RS-485 and Advanced groups, a bottom panel with Compare,
        /// Apply and Refresh buttons, a hidden spinner and a status label. The MAC text box is
        /// disabled and read-only, and the close button starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.cboSubnet = new System.Windows.Forms.ComboBox();
            this.cboStopBit = new System.Windows.Forms.ComboBox();
            this.cboParity = new System.Windows.Forms.ComboBox();
            this.cboBaudRate = new System.Windows.Forms.ComboBox();
            this.cboStormBlockMode = new System.Windows.Forms.ComboBox();
            this.cboDhcpMode = new System.Windows.Forms.ComboBox();
            this.uslStormBlockMode = new LanvoNix.Presentation.UserLabel();
            this.uslDhcpMode = new LanvoNix.Presentation.UserLabel();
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
            this.cboMapSerial = new System.Windows.Forms.ComboBox();
            this.cboMapEthMain = new System.Windows.Forms.ComboBox();
            this.uslMapSerial = new LanvoNix.Presentation.UserLabel();
            this.uslMapEthMain = new LanvoNix.Presentation.UserLabel();
            this.cboMapEthSub = new System.Windows.Forms.ComboBox();
            this.uslMapEthSub = new LanvoNix.Presentation.UserLabel();
            this.uslCtrlLockMode = new LanvoNix.Presentation.UserLabel();
            this.cboCtrlLockMode = new System.Windows.Forms.ComboBox();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboSubnet
            // 
            this.cboSubnet.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboSubnet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSubnet.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboSubnet.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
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
            this.cboStopBit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.cboStopBit.FormattingEnabled = true;
            this.cboStopBit.ItemHeight = 16;
            this.cboStopBit.Location = new System.Drawing.Point(404, 216);
            this.cboStopBit.Margin = new System.Windows.Forms.Padding(0);
            this.cboStopBit.Name = "cboStopBit";
            this.cboStopBit.Size = new System.Drawing.Size(115, 22);
            this.cboStopBit.TabIndex = 23;
            // 
            // cboParity
            // 
            this.cboParity.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboParity.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboParity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.cboParity.FormattingEnabled = true;
            this.cboParity.ItemHeight = 16;
            this.cboParity.Location = new System.Drawing.Point(146, 216);
            this.cboParity.Margin = new System.Windows.Forms.Padding(0);
            this.cboParity.Name = "cboParity";
            this.cboParity.Size = new System.Drawing.Size(115, 22);
            this.cboParity.TabIndex = 21;
            // 
            // cboBaudRate
            // 
            this.cboBaudRate.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBaudRate.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboBaudRate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.cboBaudRate.FormattingEnabled = true;
            this.cboBaudRate.ItemHeight = 16;
            this.cboBaudRate.Location = new System.Drawing.Point(404, 191);
            this.cboBaudRate.Margin = new System.Windows.Forms.Padding(0);
            this.cboBaudRate.Name = "cboBaudRate";
            this.cboBaudRate.Size = new System.Drawing.Size(115, 22);
            this.cboBaudRate.TabIndex = 19;
            // 
            // cboStormBlockMode
            // 
            this.cboStormBlockMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboStormBlockMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStormBlockMode.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboStormBlockMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.cboStormBlockMode.FormattingEnabled = true;
            this.cboStormBlockMode.ItemHeight = 16;
            this.cboStormBlockMode.Location = new System.Drawing.Point(404, 290);
            this.cboStormBlockMode.Margin = new System.Windows.Forms.Padding(0);
            this.cboStormBlockMode.Name = "cboStormBlockMode";
            this.cboStormBlockMode.Size = new System.Drawing.Size(115, 22);
            this.cboStormBlockMode.TabIndex = 28;
            // 
            // cboDhcpMode
            // 
            this.cboDhcpMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboDhcpMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDhcpMode.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboDhcpMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.cboDhcpMode.FormattingEnabled = true;
            this.cboDhcpMode.ItemHeight = 16;
            this.cboDhcpMode.Location = new System.Drawing.Point(146, 117);
            this.cboDhcpMode.Margin = new System.Windows.Forms.Padding(0);
            this.cboDhcpMode.Name = "cboDhcpMode";
            this.cboDhcpMode.Size = new System.Drawing.Size(115, 22);
            this.cboDhcpMode.TabIndex = 14;
            // 
            // uslStormBlockMode
            // 
            this.uslStormBlockMode.Alignment = System.Drawing.StringAlignment.Near;
            this.uslStormBlockMode.AllowNarrowSetWidth = true;
            this.uslStormBlockMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslStormBlockMode.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslStormBlockMode.Location = new System.Drawing.Point(279, 290);
            this.uslStormBlockMode.Margin = new System.Windows.Forms.Padding(0);
            this.uslStormBlockMode.MaximumRatio = 0.95F;
            this.uslStormBlockMode.Name = "uslStormBlockMode";
            this.uslStormBlockMode.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslStormBlockMode.Size = new System.Drawing.Size(125, 22);
            this.uslStormBlockMode.TabIndex = 27;
            this.uslStormBlockMode.Text = "Storm Control";
            // 
            // uslDhcpMode
            // 
            this.uslDhcpMode.Alignment = System.Drawing.StringAlignment.Near;
            this.uslDhcpMode.AllowNarrowSetWidth = true;
            this.uslDhcpMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslDhcpMode.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslDhcpMode.Location = new System.Drawing.Point(21, 117);
            this.uslDhcpMode.Margin = new System.Windows.Forms.Padding(0);
            this.uslDhcpMode.MaximumRatio = 0.95F;
            this.uslDhcpMode.Name = "uslDhcpMode";
            this.uslDhcpMode.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslDhcpMode.Size = new System.Drawing.Size(125, 22);
            this.uslDhcpMode.TabIndex = 13;
            this.uslDhcpMode.Text = "DHCP";
            // 
            // utbDevAddr
            // 
            this.utbDevAddr.Alignment = System.Drawing.StringAlignment.Far;
            this.utbDevAddr.BackColor = System.Drawing.SystemColors.Window;
            this.utbDevAddr.DefaultText = "";
            this.utbDevAddr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbDevAddr.Location = new System.Drawing.Point(146, 191);
            this.utbDevAddr.Margin = new System.Windows.Forms.Padding(0);
            this.utbDevAddr.Name = "utbDevAddr";
            this.utbDevAddr.ReadOnly = false;
            this.utbDevAddr.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbDevAddr.Size = new System.Drawing.Size(115, 22);
            this.utbDevAddr.TabIndex = 17;
            // 
            // uslStopBit
            // 
            this.uslStopBit.Alignment = System.Drawing.StringAlignment.Near;
            this.uslStopBit.AllowNarrowSetWidth = true;
            this.uslStopBit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslStopBit.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslStopBit.Location = new System.Drawing.Point(279, 216);
            this.uslStopBit.Margin = new System.Windows.Forms.Padding(0);
            this.uslStopBit.MaximumRatio = 0.95F;
            this.uslStopBit.Name = "uslStopBit";
            this.uslStopBit.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslStopBit.Size = new System.Drawing.Size(125, 22);
            this.uslStopBit.TabIndex = 22;
            this.uslStopBit.Text = "Stop Bit";
            // 
            // uslParity
            // 
            this.uslParity.Alignment = System.Drawing.StringAlignment.Near;
            this.uslParity.AllowNarrowSetWidth = true;
            this.uslParity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslParity.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslParity.Location = new System.Drawing.Point(21, 216);
            this.uslParity.Margin = new System.Windows.Forms.Padding(0);
            this.uslParity.MaximumRatio = 0.95F;
            this.uslParity.Name = "uslParity";
            this.uslParity.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslParity.Size = new System.Drawing.Size(125, 22);
            this.uslParity.TabIndex = 20;
            this.uslParity.Text = "Parity";
            // 
            // uslBaudRate
            // 
            this.uslBaudRate.Alignment = System.Drawing.StringAlignment.Near;
            this.uslBaudRate.AllowNarrowSetWidth = true;
            this.uslBaudRate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslBaudRate.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslBaudRate.Location = new System.Drawing.Point(279, 191);
            this.uslBaudRate.Margin = new System.Windows.Forms.Padding(0);
            this.uslBaudRate.MaximumRatio = 0.95F;
            this.uslBaudRate.Name = "uslBaudRate";
            this.uslBaudRate.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslBaudRate.Size = new System.Drawing.Size(125, 22);
            this.uslBaudRate.TabIndex = 18;
            this.uslBaudRate.Text = "Bit Rate";
            // 
            // uslDevAddr
            // 
            this.uslDevAddr.Alignment = System.Drawing.StringAlignment.Near;
            this.uslDevAddr.AllowNarrowSetWidth = true;
            this.uslDevAddr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslDevAddr.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslDevAddr.Location = new System.Drawing.Point(21, 191);
            this.uslDevAddr.Margin = new System.Windows.Forms.Padding(0);
            this.uslDevAddr.MaximumRatio = 0.95F;
            this.uslDevAddr.Name = "uslDevAddr";
            this.uslDevAddr.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslDevAddr.Size = new System.Drawing.Size(125, 22);
            this.uslDevAddr.TabIndex = 16;
            this.uslDevAddr.Text = "Device Address";
            // 
            // usTitleSerial
            // 
            this.usTitleSerial.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleSerial.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleSerial.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleSerial.Location = new System.Drawing.Point(12, 158);
            this.usTitleSerial.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleSerial.Name = "usTitleSerial";
            this.usTitleSerial.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleSerial.Size = new System.Drawing.Size(516, 89);
            this.usTitleSerial.TabIndex = 15;
            this.usTitleSerial.Text = "RS-485";
            // 
            // utbModbusTimeout
            // 
            this.utbModbusTimeout.Alignment = System.Drawing.StringAlignment.Far;
            this.utbModbusTimeout.BackColor = System.Drawing.SystemColors.Window;
            this.utbModbusTimeout.DefaultText = "";
            this.utbModbusTimeout.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbModbusTimeout.Location = new System.Drawing.Point(146, 290);
            this.utbModbusTimeout.Margin = new System.Windows.Forms.Padding(0);
            this.utbModbusTimeout.Name = "utbModbusTimeout";
            this.utbModbusTimeout.ReadOnly = false;
            this.utbModbusTimeout.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbModbusTimeout.Size = new System.Drawing.Size(115, 22);
            this.utbModbusTimeout.TabIndex = 26;
            // 
            // utbMacAddr
            // 
            this.utbMacAddr.BackColor = System.Drawing.SystemColors.Window;
            this.utbMacAddr.DefaultText = "";
            this.utbMacAddr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbMacAddr.Enabled = false;
            this.utbMacAddr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(172)))), ((int)(((byte)(184)))));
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
            this.uslMacAddr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslMacAddr.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslMacAddr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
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
            this.uslGateway.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslGateway.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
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
            this.uslSubnet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslSubnet.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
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
            this.uslModbusTimeout.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslModbusTimeout.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslModbusTimeout.IsSplit = true;
            this.uslModbusTimeout.Location = new System.Drawing.Point(21, 290);
            this.uslModbusTimeout.Margin = new System.Windows.Forms.Padding(0);
            this.uslModbusTimeout.MaximumRatio = 0.95F;
            this.uslModbusTimeout.Name = "uslModbusTimeout";
            this.uslModbusTimeout.Padding = new System.Windows.Forms.Padding(1, 0, 0, 2);
            this.uslModbusTimeout.Size = new System.Drawing.Size(125, 24);
            this.uslModbusTimeout.TabIndex = 25;
            this.uslModbusTimeout.Text = "Modbus TCP Timeout [sec]";
            // 
            // uslIPAddr
            // 
            this.uslIPAddr.Alignment = System.Drawing.StringAlignment.Near;
            this.uslIPAddr.AllowNarrowSetWidth = true;
            this.uslIPAddr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslIPAddr.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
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
            this.usTitleEther.Size = new System.Drawing.Size(516, 114);
            this.usTitleEther.TabIndex = 4;
            this.usTitleEther.Text = "Ethernet";
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usRight.Location = new System.Drawing.Point(530, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 358);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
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
            this.usTop.Text = "Network Setup";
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
            this.ubApply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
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
            // ubReset
            // 
            this.ubReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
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
            // usTitleAdvanced
            // 
            this.usTitleAdvanced.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleAdvanced.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleAdvanced.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleAdvanced.Location = new System.Drawing.Point(12, 257);
            this.usTitleAdvanced.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleAdvanced.Name = "usTitleAdvanced";
            this.usTitleAdvanced.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleAdvanced.Size = new System.Drawing.Size(516, 114);
            this.usTitleAdvanced.TabIndex = 24;
            this.usTitleAdvanced.Text = "Advanced";
            // 
            // cboMapSerial
            // 
            this.cboMapSerial.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboMapSerial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMapSerial.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboMapSerial.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.cboMapSerial.FormattingEnabled = true;
            this.cboMapSerial.ItemHeight = 16;
            this.cboMapSerial.Location = new System.Drawing.Point(146, 340);
            this.cboMapSerial.Margin = new System.Windows.Forms.Padding(0);
            this.cboMapSerial.Name = "cboMapSerial";
            this.cboMapSerial.Size = new System.Drawing.Size(115, 22);
            this.cboMapSerial.TabIndex = 34;
            // 
            // cboMapEthMain
            // 
            this.cboMapEthMain.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboMapEthMain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMapEthMain.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboMapEthMain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.cboMapEthMain.FormattingEnabled = true;
            this.cboMapEthMain.ItemHeight = 16;
            this.cboMapEthMain.Location = new System.Drawing.Point(146, 315);
            this.cboMapEthMain.Margin = new System.Windows.Forms.Padding(0);
            this.cboMapEthMain.Name = "cboMapEthMain";
            this.cboMapEthMain.Size = new System.Drawing.Size(115, 22);
            this.cboMapEthMain.TabIndex = 30;
            // 
            // uslMapSerial
            // 
            this.uslMapSerial.Alignment = System.Drawing.StringAlignment.Near;
            this.uslMapSerial.AllowNarrowSetWidth = true;
            this.uslMapSerial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslMapSerial.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslMapSerial.Location = new System.Drawing.Point(21, 340);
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
            this.uslMapEthMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslMapEthMain.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslMapEthMain.Location = new System.Drawing.Point(21, 315);
            this.uslMapEthMain.Margin = new System.Windows.Forms.Padding(0);
            this.uslMapEthMain.MaximumRatio = 0.95F;
            this.uslMapEthMain.Name = "uslMapEthMain";
            this.uslMapEthMain.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslMapEthMain.Size = new System.Drawing.Size(125, 22);
            this.uslMapEthMain.TabIndex = 29;
            this.uslMapEthMain.Text = "Port 502 Map";
            // 
            // cboMapEthSub
            // 
            this.cboMapEthSub.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboMapEthSub.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMapEthSub.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboMapEthSub.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.cboMapEthSub.FormattingEnabled = true;
            this.cboMapEthSub.ItemHeight = 16;
            this.cboMapEthSub.Location = new System.Drawing.Point(404, 315);
            this.cboMapEthSub.Margin = new System.Windows.Forms.Padding(0);
            this.cboMapEthSub.Name = "cboMapEthSub";
            this.cboMapEthSub.Size = new System.Drawing.Size(115, 22);
            this.cboMapEthSub.TabIndex = 32;
            // 
            // uslMapEthSub
            // 
            this.uslMapEthSub.Alignment = System.Drawing.StringAlignment.Near;
            this.uslMapEthSub.AllowNarrowSetWidth = true;
            this.uslMapEthSub.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslMapEthSub.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslMapEthSub.Location = new System.Drawing.Point(279, 315);
            this.uslMapEthSub.Margin = new System.Windows.Forms.Padding(0);
            this.uslMapEthSub.MaximumRatio = 0.95F;
            this.uslMapEthSub.Name = "uslMapEthSub";
            this.uslMapEthSub.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslMapEthSub.Size = new System.Drawing.Size(125, 22);
            this.uslMapEthSub.TabIndex = 31;
            this.uslMapEthSub.Text = "Port 503 Map";
            // 
            // uslCtrlLockMode
            // 
            this.uslCtrlLockMode.Alignment = System.Drawing.StringAlignment.Near;
            this.uslCtrlLockMode.AllowNarrowSetWidth = true;
            this.uslCtrlLockMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslCtrlLockMode.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslCtrlLockMode.IsSplit = true;
            this.uslCtrlLockMode.Location = new System.Drawing.Point(279, 340);
            this.uslCtrlLockMode.Margin = new System.Windows.Forms.Padding(0);
            this.uslCtrlLockMode.MaximumRatio = 0.95F;
            this.uslCtrlLockMode.Name = "uslCtrlLockMode";
            this.uslCtrlLockMode.Padding = new System.Windows.Forms.Padding(1, 0, 0, 2);
            this.uslCtrlLockMode.Size = new System.Drawing.Size(125, 22);
            this.uslCtrlLockMode.SplitOffset = -5;
            this.uslCtrlLockMode.TabIndex = 35;
            this.uslCtrlLockMode.Text = "Remote Control Lock Mode";
            // 
            // cboCtrlLockMode
            // 
            this.cboCtrlLockMode.BackColor = System.Drawing.SystemColors.Window;
            this.cboCtrlLockMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboCtrlLockMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCtrlLockMode.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboCtrlLockMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.cboCtrlLockMode.FormattingEnabled = true;
            this.cboCtrlLockMode.ItemHeight = 16;
            this.cboCtrlLockMode.Location = new System.Drawing.Point(404, 340);
            this.cboCtrlLockMode.Margin = new System.Windows.Forms.Padding(0);
            this.cboCtrlLockMode.Name = "cboCtrlLockMode";
            this.cboCtrlLockMode.Size = new System.Drawing.Size(115, 22);
            this.cboCtrlLockMode.TabIndex = 36;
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
            this.Controls.Add(this.cboDhcpMode);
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
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.Name = "MainNetworkSetupView";
            this.Size = new System.Drawing.Size(540, 430);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
