/*
 * Shows one block of device settings and edits it for a list of addresses reached over Modbus TCP.
 * The constructor builds the controls and then binds each field of a MainRstpSetupWatch to a text
 * box or combo box, with a range or enum converter. The Apply, Refresh and Compare buttons each
 * take _syncObject, disable their button and show the spinner. They then pass the address list,
 * the Watch and GetLambda or SetLambda to the WatchableHandler chosen by Alias. Its callback
 * writes a status line and restores the controls. The address list starts empty until AssignMany
 * replaces it.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Main;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.A3700N.Main;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace LanvoNix.View.A3700N.Main {
    [ToolboxItem(false)]
    public class MainRstpSetupView : UserControl, IPollableAlias, IPollable, IView<StuffMainRstpSetup, MainRstpSetupWatch> {
        /// <summary>
        /// Picks the WatchableHandler used by every operation, and is handed to each TamperedModbus
        /// built per client.
        /// </summary>
        public DaldadexType Alias { get; set; }
        public MainRstpSetupWatch Watch { get; set; }

        public static readonly Color ColorEnabled = Color.FromArgb(34, 41, 59);
        public static readonly Color ColorDisabled = Color.FromArgb(162, 172, 184);

        /// <summary>
        /// Serializes ApplyMany, RefreshMany, CompareMany and the self-removal in UbClose_Click
        /// against one another.
        /// </summary>
        private readonly object _syncObject = new object();

        /// <summary>
        /// One counter shared by all three status lines, so numbers rise across kinds: Apply #1
        /// followed by a Refresh shows Refresh #2.
        /// </summary>
        private int _count;
        /// <summary>
        /// Target addresses for every operation; only AssignMany replaces it, always with a copy.
        /// </summary>
        private List<string> _ipList;
        private bool _isUserDisposable;

        private UserSideDock usLeft;
        private UserButtonExit ubClose;
        private UserMenuTitle usTop;
        private UserPanelTrail pBottom;
        private UserButtonTrail ubApply;
        private UserLoading userLoading;
        private UserButtonTrail ubCompare;
        private UserButtonTrail ubReset;
        private UserLabel usBottom;
        private UserSideDock usRight;
        private ComboBox cboAllowEdgePort;
        private ComboBox cboEraseAgedReceivedInformation;
        private ComboBox cboFlushMacEnable;
        private ComboBox cboSendTCEnable;
        private ComboBox cboRootPortMonitoringEnable;
        private ComboBox cboSendBroadcastEnable;
        private UserTextBox utbConnectionPollPeriod;
        private UserTextBox utbBroadcastMaxPeriod;
        private UserTextBox utbBroadcastIntensiveInterval;
        private UserTextBox utbTxHoldCount;
        private UserTextBox utbRecentBackupDelayTime;
        private UserTextBox utbTcTransmissionTime;
        private UserTextBox utbTransitionToForwardTime;
        private UserTextBox utbBridgeDetectionTime;
        private UserTextBox utbBridgeAgingValue;
        private UserTextBox utbBridgeForwardDelay;
        private UserTextBox utbBridgeMaxAge;
        private UserTextBox utbBridgePriority;
        private UserLabel usTxHoldCount;
        private UserLabel usRecentBackupDelayTime;
        private UserLabel usTcTransmissionTime;
        private UserLabel usTransitionToForwardTime;
        private UserLabel usBridgeDetectionTime;
        private UserLabel usBridgeAgingValue;
        private UserLabel usBridgeForwardDelay;
        private UserLabel usBridgeHelloTime;
        private UserLabel usBridgeMaxAge;
        private UserLabel usBridgePriority;
        private UserLabel usEnable;
        private UserLabel usBroadcastIntensiveInterval;
        private UserLabel usEraseAgedReceivedInformation;
        private UserLabel usRootPortMonitoringEnable;
        private UserLabel usSendBroadcastEnable;
        private UserLabel usAllowEdgePort;
        private UserLabel usFlushMacEnable;
        private UserLabel usSendTCEnable;
        private UserLabel usConnectionPollPeriod;
        private UserLabel usBroadcastMaxPeriod;
        private UserTextBox utbBridgeHelloTime;
        private ComboBox cboEnable;
        private UserGroupLabel usTitle;
        private IContainer components = null;

        /// <summary>
        /// Setting this also toggles the close button, which the designer starts hidden, so the
        /// button shows only after it is set to true.
        /// </summary>
        public bool IsUserDisposable {
            get => _isUserDisposable;
            set {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        /// <summary>
        /// InitializeComponent must run first, because InitializeBinding attaches the bindings to
        /// the controls it creates.
        /// </summary>
        public MainRstpSetupView() {
            Watch = new MainRstpSetupWatch();
            _ipList = new List<string>();

            InitializeComponent();
            InitializeBinding();
        }

        /// <summary>
        /// Fills each combo box with its enum values before binding, so the bound SelectedValue has
        /// items to match.
        /// </summary>
        private void InitializeBinding() {
            cboEnable.InitializeEnums<EnableState>(_ => _EnumModbus.ToDisplayString(_));
            cboSendBroadcastEnable.InitializeEnums<EnableState>(_ => _EnumModbus.ToDisplayString(_));
            cboRootPortMonitoringEnable.InitializeEnums<EnableState>(_ => _EnumModbus.ToDisplayString(_));
            cboSendTCEnable.InitializeEnums<EnableState>(_ => _EnumModbus.ToDisplayString(_));
            cboFlushMacEnable.InitializeEnums<EnableState>(_ => _EnumModbus.ToDisplayString(_));
            cboEraseAgedReceivedInformation.InitializeEnums<RootOrNot>(_ => _.ToDisplayString());
            cboAllowEdgePort.InitializeEnums<EdgePortOrNot>(_ => _.ToDisplayString());

            // Each pair links a control property to a watched item's property: the value goes to
            // Parameter, and BackColor follows the item's BackColor.
            List<ExpressionPair<UserTextBox>> expressionTextBoxPair = new List<ExpressionPair<UserTextBox>> {
                new ExpressionPair<UserTextBox>(c => c.Text, i => i.Parameter, true, true),
                new ExpressionPair<UserTextBox>(c => c.BackColor, i => i.BackColor),
            };

            List<ExpressionPair<ComboBox>> expressionComboBoxPair = new List<ExpressionPair<ComboBox>> {
                new ExpressionPair<ComboBox>(c => c.SelectedValue, i => i.Parameter, true, true),
                new ExpressionPair<ComboBox>(c => c.BackColor, i => i.BackColor),
            };
            ProviderIPAddress ArgumentIP = new ProviderIPAddress();

            Watch.Enable.AddBindings(expressionComboBoxPair, cboEnable, usEnable, paramConverter: new ProviderEnum<EnableState>(f => _EnumModbus.ToDisplayString(f)));
            // The upper bound is 65535 & 0xF000 = 0xF000, so accepted values run from 0 to 61440.
            Watch.BridgePriority.AddBindings(expressionTextBoxPair, utbBridgePriority, usBridgePriority, paramConverter: new ProviderUshort(ushort.MinValue, ushort.MaxValue & 0xF000));
            Watch.BridgeMaxAge.AddBindings(expressionTextBoxPair, utbBridgeMaxAge, usBridgeMaxAge, paramConverter: new ProviderUshort(6, 40));
            Watch.BridgeHelloTime.AddBindings(expressionTextBoxPair, utbBridgeHelloTime, usBridgeHelloTime, paramConverter: new ProviderUshort(1, 2));
            Watch.BridgeForwardDelay.AddBindings(expressionTextBoxPair, utbBridgeForwardDelay, usBridgeForwardDelay, paramConverter: new ProviderUshort(4, 30));
            Watch.BridgeAgingValue.AddBindings(expressionTextBoxPair, utbBridgeAgingValue, usBridgeAgingValue, paramConverter: new ProviderUshort(125, 2000));
            Watch.BridgeDetectionTime.AddBindings(expressionTextBoxPair, utbBridgeDetectionTime, usBridgeDetectionTime, paramConverter: new ProviderUshort(5, 10));
            Watch.TransitionToForwardTime.AddBindings(expressionTextBoxPair, utbTransitionToForwardTime, usTransitionToForwardTime, paramConverter: new ProviderUshort(3, 10));
            // Minimum and maximum are equal, so only 3 passes; the designer makes this box
            // read-only, as it does the next one, which accepts only 4.
            Watch.TcTransmissionTime.AddBindings(expressionTextBoxPair, utbTcTransmissionTime, usTcTransmissionTime, paramConverter: new ProviderUshort(3, 3));
            Watch.RecentBackupDelayTime.AddBindings(expressionTextBoxPair, utbRecentBackupDelayTime, usRecentBackupDelayTime, paramConverter: new ProviderUshort(4, 4));
            Watch.TxHoldCount.AddBindings(expressionTextBoxPair, utbTxHoldCount, usTxHoldCount, paramConverter: new ProviderUshort(1, 10));
            Watch.BroadcastIntensiveInterval.AddBindings(expressionTextBoxPair, utbBroadcastIntensiveInterval, usBroadcastIntensiveInterval, paramConverter: new ProviderUshort(1000, 10000));
            Watch.BroadcastMaxPeriod.AddBindings(expressionTextBoxPair, utbBroadcastMaxPeriod, usBroadcastMaxPeriod, paramConverter: new ProviderUshort(1000, 10000));
            Watch.ConnectionPollPeriod.AddBindings(expressionTextBoxPair, utbConnectionPollPeriod, usConnectionPollPeriod, paramConverter: new ProviderUshort(50, 200));
            Watch.SendBroadcastEnable.AddBindings(expressionComboBoxPair, cboSendBroadcastEnable, usSendBroadcastEnable, paramConverter: new ProviderEnum<EnableState>(f => _EnumModbus.ToDisplayString(f)));
            Watch.RootPortMonitoringEnable.AddBindings(expressionComboBoxPair, cboRootPortMonitoringEnable, usRootPortMonitoringEnable, paramConverter: new ProviderEnum<EnableState>(f => _EnumModbus.ToDisplayString(f)));
            Watch.SendTCEnable.AddBindings(expressionComboBoxPair, cboSendTCEnable, usSendTCEnable, paramConverter: new ProviderEnum<EnableState>(f => _EnumModbus.ToDisplayString(f)));
            Watch.FlushMacEnable.AddBindings(expressionComboBoxPair, cboFlushMacEnable, usFlushMacEnable, paramConverter: new ProviderEnum<EnableState>(f => _EnumModbus.ToDisplayString(f)));
            Watch.EraseAgedReceivedInformation.AddBindings(expressionComboBoxPair, cboEraseAgedReceivedInformation, usEraseAgedReceivedInformation, paramConverter: new ProviderEnum<RootOrNot>(f => f.ToDisplayString()));
            Watch.AllowEdgePort.AddBindings(expressionComboBoxPair, cboAllowEdgePort, usAllowEdgePort, paramConverter: new ProviderEnum<EdgePortOrNot>(f => f.ToDisplayString()));
        }

        /// <summary>
        /// Returns false and keeps the current list when the new list matches it element by element
        /// in the same order. SequenceEqual is order-sensitive, so [A,B] after [B,A] counts as a
        /// change and returns true.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList) {
            if (addressList.SequenceEqual(_ipList)) {
                return false;
            }

            _ipList = new List<string>(addressList);
            return true;
        }

        /// <summary>
        /// With no argument it applies to the whole _ipList; a retry passes just the failed
        /// addresses.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null) {
            // Captures the watch and list in locals so the callback, and any forced refresh, use
            // the same objects this call started with.
            MainRstpSetupWatch threadWatch = Watch;
            List<string> threadList = ipAddrApply ?? _ipList;
            // True only when the target is a strict subset of _ipList. For example, _ipList
            // {A,B,C} and a retry with {B} leave {A,C}, giving true. With no argument both lists
            // are the same, so the result is false.
            bool oneshot = _ipList.Except(threadList).Any();

            lock (_syncObject) {
                // RunSynchronously runs this body on the calling thread before the handler call,
                // so the button is disabled first.
                new Task(() => {
                    ubApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(Alias).ApplyChanges(
                    threadList, threadWatch, GetLambda, SetLambda, oneshot,
                    (ts, result, isChanged) => {
                        // Runs for every completed apply and always restores the button and
                        // spinner before any early return below.
                        usBottom.Text = $"Apply | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

                        ubApply.Enabled = true;
                        ubApply.Focus();
                        userLoading.Visible = false;

                        // When nothing changed there is nothing to reread, so no refresh follows.
                        if (!isChanged) {
                            return;
                        }

                        // On any failure the user chooses: Yes re-enters ApplyMany with only
                        // result.Fail, so oneshot becomes true. Any other answer forces a refresh
                        // of every captured address, so the view shows what the devices hold.
                        if (result.Fail.Count > 0) {
                            FormPopupBox box = new FormPopupBox {
                                Ctrl = new PanelRetryAlter { BatchResult = result }, StartPosition = FormStartPosition.CenterParent
                            };
                            if (box.ShowDialog() == DialogResult.Yes) {
                                ApplyMany(result.Fail);
                            } else {
                                WatchableHandler.From(Alias).Refresh(threadList, threadWatch, GetLambda, forceRefresh: true);
                            }
                        } else {
                            WatchableHandler.From(Alias).Refresh(threadList, threadWatch, GetLambda, forceRefresh: true);
                        }
                    },
                    WatchableDiffType.Changed);
            }
        }

        /// <summary>
        /// Rereads all addresses into Watch, guarded like the other operations. The callback
        /// re-enables the Refresh button and hides the spinner.
        /// </summary>
        public void RefreshMany() {
            lock (_syncObject) {
                new Task(() => {
                    ubReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(Alias).Refresh(_ipList, Watch, GetLambda,
                    ts => {
                        usBottom.Text = $"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

                        ubReset.Enabled = true;
                        userLoading.Visible = false;
                    },
                    true);
            }
        }

        /// <summary>
        /// Like RefreshMany, but runs Compare and passes the header text as the final argument.
        /// </summary>
        public void CompareMany() {
            lock (_syncObject) {
                new Task(() => {
                    ubCompare.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(Alias).Compare(_ipList, Watch, GetLambda,
                    ts => {
                        usBottom.Text = $"Compare | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

                        ubCompare.Enabled = true;
                        userLoading.Visible = false;
                    },
                    usTop.Text);
            }
        }

        /// <summary>
        /// Builds a fresh TamperedModbus for each client on every read, so no device object
        /// outlives the call.
        /// </summary>
        private StuffMainRstpSetup GetLambda(ModbusTcpClient d) {
            A3700NMain temp = new TamperedModbus(Alias, d);

            return temp.GetMainRstpSetup();
        }

        /// <summary>
        /// Both unlock calls are made on the same object before the write, and in this order.
        /// </summary>
        private void SetLambda(ModbusTcpClient d, StuffMainRstpSetup r) {
            A3700NMain temp = new TamperedModbus(Alias, d);

            temp.UnlockControl();
            temp.UnlockSetup();
            temp.SetMainRstpSetup(r);
        }

        /// <summary>
        /// The warning must return Yes and the password check must return OK; either refusal ends
        /// the click without contacting any device.
        /// </summary>
        private void UbApply_Click(object sender, EventArgs e) {
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) {
                return;
            }

            if (MessageBox2.CheckPassword() != DialogResult.OK) {
                return;
            }

            ApplyMany();
        }

        private void UbReset_Click(object sender, EventArgs e) => RefreshMany();

        private void UbCompare_Click(object sender, EventArgs e) => CompareMany();

        /// <summary>
        /// Does nothing unless the parent is a Panel. Removal and disposal happen under the lock,
        /// so they cannot overlap the start of an operation.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e) {
            if (!(Parent is Panel parent)) {
                return;
            }

            lock (_syncObject) {
                parent.Controls.Remove(this);
                Dispose();
            }
        }

        /// <summary>
        /// Disposes the designer container, when one exists, before the base control.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a label column at x 21 and 279 pairs with an input column at x 146 and
        /// 404, and rows step by 25 pixels from y 67.
        /// </summary>
        private void InitializeComponent() {
            cboAllowEdgePort = new ComboBox();
            cboEraseAgedReceivedInformation = new ComboBox();
            cboFlushMacEnable = new ComboBox();
            cboSendTCEnable = new ComboBox();
            cboRootPortMonitoringEnable = new ComboBox();
            cboSendBroadcastEnable = new ComboBox();
            cboEnable = new ComboBox();
            utbConnectionPollPeriod = new UserTextBox();
            utbBroadcastMaxPeriod = new UserTextBox();
            utbBroadcastIntensiveInterval = new UserTextBox();
            utbTxHoldCount = new UserTextBox();
            utbRecentBackupDelayTime = new UserTextBox();
            utbTcTransmissionTime = new UserTextBox();
            utbTransitionToForwardTime = new UserTextBox();
            utbBridgeDetectionTime = new UserTextBox();
            utbBridgeAgingValue = new UserTextBox();
            utbBridgeForwardDelay = new UserTextBox();
            utbBridgeMaxAge = new UserTextBox();
            utbBridgePriority = new UserTextBox();
            usTxHoldCount = new UserLabel();
            usRecentBackupDelayTime = new UserLabel();
            usTcTransmissionTime = new UserLabel();
            usTransitionToForwardTime = new UserLabel();
            usBridgeDetectionTime = new UserLabel();
            usBridgeAgingValue = new UserLabel();
            usBridgeForwardDelay = new UserLabel();
            usBridgeHelloTime = new UserLabel();
            usBridgeMaxAge = new UserLabel();
            usBridgePriority = new UserLabel();
            usEnable = new UserLabel();
            usBroadcastIntensiveInterval = new UserLabel();
            usEraseAgedReceivedInformation = new UserLabel();
            usRootPortMonitoringEnable = new UserLabel();
            usSendBroadcastEnable = new UserLabel();
            usAllowEdgePort = new UserLabel();
            usFlushMacEnable = new UserLabel();
            usSendTCEnable = new UserLabel();
            usConnectionPollPeriod = new UserLabel();
            usBroadcastMaxPeriod = new UserLabel();
            utbBridgeHelloTime = new UserTextBox();
            usTitle = new UserGroupLabel();
            usRight = new UserSideDock();
            usLeft = new UserSideDock();
            ubClose = new UserButtonExit();
            usTop = new UserMenuTitle();
            pBottom = new UserPanelTrail();
            ubApply = new UserButtonTrail();
            userLoading = new UserLoading();
            ubCompare = new UserButtonTrail();
            ubReset = new UserButtonTrail();
            usBottom = new UserLabel();
            pBottom.SuspendLayout();
            SuspendLayout();
            // 
            // cboAllowEdgePort
            // 
            cboAllowEdgePort.DrawMode = DrawMode.OwnerDrawFixed;
            cboAllowEdgePort.DropDownStyle = ComboBoxStyle.DropDownList;
            cboAllowEdgePort.FlatStyle = FlatStyle.System;
            cboAllowEdgePort.FormattingEnabled = true;
            cboAllowEdgePort.ItemHeight = 16;
            cboAllowEdgePort.Location = new Point(404, 292);
            cboAllowEdgePort.Margin = new Padding(0);
            cboAllowEdgePort.Name = "cboAllowEdgePort";
            cboAllowEdgePort.Size = new Size(115, 22);
            cboAllowEdgePort.TabIndex = 44;
            // 
            // cboEraseAgedReceivedInformation
            // 
            cboEraseAgedReceivedInformation.DrawMode = DrawMode.OwnerDrawFixed;
            cboEraseAgedReceivedInformation.DropDownStyle = ComboBoxStyle.DropDownList;
            cboEraseAgedReceivedInformation.FlatStyle = FlatStyle.System;
            cboEraseAgedReceivedInformation.FormattingEnabled = true;
            cboEraseAgedReceivedInformation.ItemHeight = 16;
            cboEraseAgedReceivedInformation.Location = new Point(404, 267);
            cboEraseAgedReceivedInformation.Margin = new Padding(0);
            cboEraseAgedReceivedInformation.Name = "cboEraseAgedReceivedInformation";
            cboEraseAgedReceivedInformation.Size = new Size(115, 22);
            cboEraseAgedReceivedInformation.TabIndex = 40;
            // 
            // cboFlushMacEnable
            // 
            cboFlushMacEnable.DrawMode = DrawMode.OwnerDrawFixed;
            cboFlushMacEnable.DropDownStyle = ComboBoxStyle.DropDownList;
            cboFlushMacEnable.FlatStyle = FlatStyle.System;
            cboFlushMacEnable.FormattingEnabled = true;
            cboFlushMacEnable.ItemHeight = 16;
            cboFlushMacEnable.Location = new Point(404, 242);
            cboFlushMacEnable.Margin = new Padding(0);
            cboFlushMacEnable.Name = "cboFlushMacEnable";
            cboFlushMacEnable.Size = new Size(115, 22);
            cboFlushMacEnable.TabIndex = 36;
            // 
            // cboSendTCEnable
            // 
            cboSendTCEnable.DrawMode = DrawMode.OwnerDrawFixed;
            cboSendTCEnable.DropDownStyle = ComboBoxStyle.DropDownList;
            cboSendTCEnable.FlatStyle = FlatStyle.System;
            cboSendTCEnable.FormattingEnabled = true;
            cboSendTCEnable.ItemHeight = 16;
            cboSendTCEnable.Location = new Point(404, 217);
            cboSendTCEnable.Margin = new Padding(0);
            cboSendTCEnable.Name = "cboSendTCEnable";
            cboSendTCEnable.Size = new Size(115, 22);
            cboSendTCEnable.TabIndex = 32;
            // 
            // cboRootPortMonitoringEnable
            // 
            cboRootPortMonitoringEnable.DrawMode = DrawMode.OwnerDrawFixed;
            cboRootPortMonitoringEnable.DropDownStyle = ComboBoxStyle.DropDownList;
            cboRootPortMonitoringEnable.FlatStyle = FlatStyle.System;
            cboRootPortMonitoringEnable.FormattingEnabled = true;
            cboRootPortMonitoringEnable.ItemHeight = 16;
            cboRootPortMonitoringEnable.Location = new Point(404, 192);
            cboRootPortMonitoringEnable.Margin = new Padding(0);
            cboRootPortMonitoringEnable.Name = "cboRootPortMonitoringEnable";
            cboRootPortMonitoringEnable.Size = new Size(115, 22);
            cboRootPortMonitoringEnable.TabIndex = 28;
            // 
            // cboSendBroadcastEnable
            // 
            cboSendBroadcastEnable.DrawMode = DrawMode.OwnerDrawFixed;
            cboSendBroadcastEnable.DropDownStyle = ComboBoxStyle.DropDownList;
            cboSendBroadcastEnable.FlatStyle = FlatStyle.System;
            cboSendBroadcastEnable.FormattingEnabled = true;
            cboSendBroadcastEnable.ItemHeight = 16;
            cboSendBroadcastEnable.Location = new Point(404, 167);
            cboSendBroadcastEnable.Margin = new Padding(0);
            cboSendBroadcastEnable.Name = "cboSendBroadcastEnable";
            cboSendBroadcastEnable.Size = new Size(115, 22);
            cboSendBroadcastEnable.TabIndex = 24;
            // 
            // cboEnable
            // 
            cboEnable.DrawMode = DrawMode.OwnerDrawFixed;
            cboEnable.DropDownStyle = ComboBoxStyle.DropDownList;
            cboEnable.FlatStyle = FlatStyle.System;
            cboEnable.FormattingEnabled = true;
            cboEnable.ItemHeight = 16;
            cboEnable.Location = new Point(146, 67);
            cboEnable.Margin = new Padding(0);
            cboEnable.Name = "cboEnable";
            cboEnable.Size = new Size(115, 22);
            cboEnable.TabIndex = 6;
            // 
            // utbConnectionPollPeriod
            // 
            utbConnectionPollPeriod.Alignment = StringAlignment.Far;
            utbConnectionPollPeriod.BackColor = SystemColors.Window;
            utbConnectionPollPeriod.DefaultText = "";
            utbConnectionPollPeriod.EditingTextBoxOffset = new Point(0, 2);
            utbConnectionPollPeriod.Location = new Point(404, 142);
            utbConnectionPollPeriod.Margin = new Padding(0);
            utbConnectionPollPeriod.Name = "utbConnectionPollPeriod";
            utbConnectionPollPeriod.ReadOnly = false;
            utbConnectionPollPeriod.Shape = UserTextBox.ShapeType.Solid;
            utbConnectionPollPeriod.Size = new Size(115, 22);
            utbConnectionPollPeriod.TabIndex = 20;
            // 
            // utbBroadcastMaxPeriod
            // 
            utbBroadcastMaxPeriod.Alignment = StringAlignment.Far;
            utbBroadcastMaxPeriod.BackColor = SystemColors.Window;
            utbBroadcastMaxPeriod.DefaultText = "";
            utbBroadcastMaxPeriod.EditingTextBoxOffset = new Point(0, 2);
            utbBroadcastMaxPeriod.Location = new Point(404, 117);
            utbBroadcastMaxPeriod.Margin = new Padding(0);
            utbBroadcastMaxPeriod.Name = "utbBroadcastMaxPeriod";
            utbBroadcastMaxPeriod.ReadOnly = false;
            utbBroadcastMaxPeriod.Shape = UserTextBox.ShapeType.Solid;
            utbBroadcastMaxPeriod.Size = new Size(115, 22);
            utbBroadcastMaxPeriod.TabIndex = 16;
            // 
            // utbBroadcastIntensiveInterval
            // 
            utbBroadcastIntensiveInterval.Alignment = StringAlignment.Far;
            utbBroadcastIntensiveInterval.BackColor = SystemColors.Window;
            utbBroadcastIntensiveInterval.DefaultText = "";
            utbBroadcastIntensiveInterval.EditingTextBoxOffset = new Point(0, 2);
            utbBroadcastIntensiveInterval.Location = new Point(404, 92);
            utbBroadcastIntensiveInterval.Margin = new Padding(0);
            utbBroadcastIntensiveInterval.Name = "utbBroadcastIntensiveInterval";
            utbBroadcastIntensiveInterval.ReadOnly = false;
            utbBroadcastIntensiveInterval.Shape = UserTextBox.ShapeType.Solid;
            utbBroadcastIntensiveInterval.Size = new Size(115, 22);
            utbBroadcastIntensiveInterval.TabIndex = 12;
            // 
            // utbTxHoldCount
            // 
            utbTxHoldCount.Alignment = StringAlignment.Far;
            utbTxHoldCount.BackColor = SystemColors.Window;
            utbTxHoldCount.DefaultText = "";
            utbTxHoldCount.EditingTextBoxOffset = new Point(0, 2);
            utbTxHoldCount.Location = new Point(404, 67);
            utbTxHoldCount.Margin = new Padding(0);
            utbTxHoldCount.Name = "utbTxHoldCount";
            utbTxHoldCount.ReadOnly = false;
            utbTxHoldCount.Shape = UserTextBox.ShapeType.Solid;
            utbTxHoldCount.Size = new Size(115, 22);
            utbTxHoldCount.TabIndex = 8;
            // 
            // utbRecentBackupDelayTime
            // 
            utbRecentBackupDelayTime.Alignment = StringAlignment.Far;
            utbRecentBackupDelayTime.BackColor = SystemColors.Window;
            utbRecentBackupDelayTime.DefaultText = "";
            utbRecentBackupDelayTime.EditingTextBoxOffset = new Point(0, 2);
            utbRecentBackupDelayTime.ForeColor = Color.FromArgb(162, 172, 184);
            utbRecentBackupDelayTime.Location = new Point(146, 292);
            utbRecentBackupDelayTime.Margin = new Padding(0);
            utbRecentBackupDelayTime.Name = "utbRecentBackupDelayTime";
            utbRecentBackupDelayTime.ReadOnly = true;
            utbRecentBackupDelayTime.Shape = UserTextBox.ShapeType.Solid;
            utbRecentBackupDelayTime.Size = new Size(115, 22);
            utbRecentBackupDelayTime.TabIndex = 42;
            // 
            // utbTcTransmissionTime
            // 
            utbTcTransmissionTime.Alignment = StringAlignment.Far;
            utbTcTransmissionTime.BackColor = SystemColors.Window;
            utbTcTransmissionTime.DefaultText = "";
            utbTcTransmissionTime.EditingTextBoxOffset = new Point(0, 2);
            utbTcTransmissionTime.ForeColor = Color.FromArgb(162, 172, 184);
            utbTcTransmissionTime.Location = new Point(146, 267);
            utbTcTransmissionTime.Margin = new Padding(0);
            utbTcTransmissionTime.Name = "utbTcTransmissionTime";
            utbTcTransmissionTime.ReadOnly = true;
            utbTcTransmissionTime.Shape = UserTextBox.ShapeType.Solid;
            utbTcTransmissionTime.Size = new Size(115, 22);
            utbTcTransmissionTime.TabIndex = 38;
            // 
            // utbTransitionToForwardTime
            // 
            utbTransitionToForwardTime.Alignment = StringAlignment.Far;
            utbTransitionToForwardTime.BackColor = SystemColors.Window;
            utbTransitionToForwardTime.DefaultText = "";
            utbTransitionToForwardTime.EditingTextBoxOffset = new Point(0, 2);
            utbTransitionToForwardTime.Location = new Point(146, 242);
            utbTransitionToForwardTime.Margin = new Padding(0);
            utbTransitionToForwardTime.Name = "utbTransitionToForwardTime";
            utbTransitionToForwardTime.ReadOnly = false;
            utbTransitionToForwardTime.Shape = UserTextBox.ShapeType.Solid;
            utbTransitionToForwardTime.Size = new Size(115, 22);
            utbTransitionToForwardTime.TabIndex = 34;
            // 
            // utbBridgeDetectionTime
            // 
            utbBridgeDetectionTime.Alignment = StringAlignment.Far;
            utbBridgeDetectionTime.BackColor = SystemColors.Window;
            utbBridgeDetectionTime.DefaultText = "";
            utbBridgeDetectionTime.EditingTextBoxOffset = new Point(0, 2);
            utbBridgeDetectionTime.Location = new Point(146, 217);
            utbBridgeDetectionTime.Margin = new Padding(0);
            utbBridgeDetectionTime.Name = "utbBridgeDetectionTime";
            utbBridgeDetectionTime.ReadOnly = false;
            utbBridgeDetectionTime.Shape = UserTextBox.ShapeType.Solid;
            utbBridgeDetectionTime.Size = new Size(115, 22);
            utbBridgeDetectionTime.TabIndex = 30;
            // 
            // utbBridgeAgingValue
            // 
            utbBridgeAgingValue.Alignment = StringAlignment.Far;
            utbBridgeAgingValue.BackColor = SystemColors.Window;
            utbBridgeAgingValue.DefaultText = "";
            utbBridgeAgingValue.EditingTextBoxOffset = new Point(0, 2);
            utbBridgeAgingValue.Location = new Point(146, 192);
            utbBridgeAgingValue.Margin = new Padding(0);
            utbBridgeAgingValue.Name = "utbBridgeAgingValue";
            utbBridgeAgingValue.ReadOnly = false;
            utbBridgeAgingValue.Shape = UserTextBox.ShapeType.Solid;
            utbBridgeAgingValue.Size = new Size(115, 22);
            utbBridgeAgingValue.TabIndex = 26;
            // 
            // utbBridgeForwardDelay
            // 
            utbBridgeForwardDelay.Alignment = StringAlignment.Far;
            utbBridgeForwardDelay.BackColor = SystemColors.Window;
            utbBridgeForwardDelay.DefaultText = "";
            utbBridgeForwardDelay.EditingTextBoxOffset = new Point(0, 2);
            utbBridgeForwardDelay.Location = new Point(146, 167);
            utbBridgeForwardDelay.Margin = new Padding(0);
            utbBridgeForwardDelay.Name = "utbBridgeForwardDelay";
            utbBridgeForwardDelay.ReadOnly = false;
            utbBridgeForwardDelay.Shape = UserTextBox.ShapeType.Solid;
            utbBridgeForwardDelay.Size = new Size(115, 22);
            utbBridgeForwardDelay.TabIndex = 22;
            // 
            // utbBridgeMaxAge
            // 
            utbBridgeMaxAge.Alignment = StringAlignment.Far;
            utbBridgeMaxAge.BackColor = SystemColors.Window;
            utbBridgeMaxAge.DefaultText = "";
            utbBridgeMaxAge.EditingTextBoxOffset = new Point(0, 2);
            utbBridgeMaxAge.Location = new Point(146, 117);
            utbBridgeMaxAge.Margin = new Padding(0);
            utbBridgeMaxAge.Name = "utbBridgeMaxAge";
            utbBridgeMaxAge.ReadOnly = false;
            utbBridgeMaxAge.Shape = UserTextBox.ShapeType.Solid;
            utbBridgeMaxAge.Size = new Size(115, 22);
            utbBridgeMaxAge.TabIndex = 14;
            // 
            // utbBridgePriority
            // 
            utbBridgePriority.Alignment = StringAlignment.Far;
            utbBridgePriority.BackColor = SystemColors.Window;
            utbBridgePriority.DefaultText = "";
            utbBridgePriority.EditingTextBoxOffset = new Point(0, 2);
            utbBridgePriority.Location = new Point(146, 92);
            utbBridgePriority.Margin = new Padding(0);
            utbBridgePriority.Name = "utbBridgePriority";
            utbBridgePriority.ReadOnly = false;
            utbBridgePriority.Shape = UserTextBox.ShapeType.Solid;
            utbBridgePriority.Size = new Size(115, 22);
            utbBridgePriority.TabIndex = 10;
            // 
            // usTxHoldCount
            // 
            usTxHoldCount.Alignment = StringAlignment.Near;
            usTxHoldCount.AllowNarrowSetWidth = true;
            usTxHoldCount.BackColor = Color.FromArgb(235, 240, 247);
            usTxHoldCount.BackColorAlternative = Color.FromArgb(235, 240, 247);
            usTxHoldCount.Location = new Point(279, 67);
            usTxHoldCount.Margin = new Padding(0);
            usTxHoldCount.MaximumRatio = 0.95F;
            usTxHoldCount.Name = "usTxHoldCount";
            usTxHoldCount.Padding = new Padding(1, 0, 0, 0);
            usTxHoldCount.Size = new Size(125, 22);
            usTxHoldCount.TabIndex = 7;
            usTxHoldCount.Text = "Tx Hold Count";
            // 
            // usRecentBackupDelayTime
            // 
            usRecentBackupDelayTime.Alignment = StringAlignment.Near;
            usRecentBackupDelayTime.AllowNarrowSetWidth = true;
            usRecentBackupDelayTime.BackColor = Color.FromArgb(235, 240, 247);
            usRecentBackupDelayTime.BackColorAlternative = Color.FromArgb(235, 240, 247);
            usRecentBackupDelayTime.ForeColor = Color.FromArgb(98, 107, 122);
            usRecentBackupDelayTime.IsSplit = true;
            usRecentBackupDelayTime.Location = new Point(21, 292);
            usRecentBackupDelayTime.Margin = new Padding(0);
            usRecentBackupDelayTime.MaximumRatio = 0.95F;
            usRecentBackupDelayTime.Name = "usRecentBackupDelayTime";
            usRecentBackupDelayTime.Padding = new Padding(1, 0, 0, 0);
            usRecentBackupDelayTime.Size = new Size(125, 22);
            usRecentBackupDelayTime.TabIndex = 41;
            usRecentBackupDelayTime.Text = "Recent Backup Delay Time";
            // 
            // usTcTransmissionTime
            // 
            usTcTransmissionTime.Alignment = StringAlignment.Near;
            usTcTransmissionTime.AllowNarrowSetWidth = true;
            usTcTransmissionTime.BackColor = Color.FromArgb(235, 240, 247);
            usTcTransmissionTime.BackColorAlternative = Color.FromArgb(235, 240, 247);
            usTcTransmissionTime.ForeColor = Color.FromArgb(98, 107, 122);
            usTcTransmissionTime.Location = new Point(21, 267);
            usTcTransmissionTime.Margin = new Padding(0);
            usTcTransmissionTime.MaximumRatio = 0.95F;
            usTcTransmissionTime.Name = "usTcTransmissionTime";
            usTcTransmissionTime.Padding = new Padding(1, 0, 0, 0);
            usTcTransmissionTime.Size = new Size(125, 22);
            usTcTransmissionTime.TabIndex = 37;
            usTcTransmissionTime.Text = "TC Transmission Time";
            // 
            // usTransitionToForwardTime
            // 
            usTransitionToForwardTime.Alignment = StringAlignment.Near;
            usTransitionToForwardTime.AllowNarrowSetWidth = true;
            usTransitionToForwardTime.BackColor = Color.FromArgb(235, 240, 247);
            usTransitionToForwardTime.BackColorAlternative = Color.FromArgb(235, 240, 247);
            usTransitionToForwardTime.IsSplit = true;
            usTransitionToForwardTime.Location = new Point(21, 242);
            usTransitionToForwardTime.Margin = new Padding(0);
            usTransitionToForwardTime.MaximumRatio = 0.95F;
            usTransitionToForwardTime.Name = "usTransitionToForwardTime";
            usTransitionToForwardTime.Padding = new Padding(1, 0, 0, 0);
            usTransitionToForwardTime.Size = new Size(125, 22);
            usTransitionToForwardTime.TabIndex = 33;
            usTransitionToForwardTime.Text = "Transition To Forward Time";
            // 
            // usBridgeDetectionTime
            // 
            usBridgeDetectionTime.Alignment = StringAlignment.Near;
            usBridgeDetectionTime.AllowNarrowSetWidth = true;
            usBridgeDetectionTime.BackColor = Color.FromArgb(235, 240, 247);
            usBridgeDetectionTime.BackColorAlternative = Color.FromArgb(235, 240, 247);
            usBridgeDetectionTime.Location = new Point(21, 217);
            usBridgeDetectionTime.Margin = new Padding(0);
            usBridgeDetectionTime.MaximumRatio = 0.95F;
            usBridgeDetectionTime.Name = "usBridgeDetectionTime";
            usBridgeDetectionTime.Padding = new Padding(1, 0, 0, 0);
            usBridgeDetectionTime.Size = new Size(125, 22);
            usBridgeDetectionTime.TabIndex = 29;
            usBridgeDetectionTime.Text = "Bridge Detection Time";
            // 
            // usBridgeAgingValue
            // 
            usBridgeAgingValue.Alignment = StringAlignment.Near;
            usBridgeAgingValue.AllowNarrowSetWidth = true;
            usBridgeAgingValue.BackColor = Color.FromArgb(235, 240, 247);
            usBridgeAgingValue.BackColorAlternative = Color.FromArgb(235, 240, 247);
            usBridgeAgingValue.Location = new Point(21, 192);
            usBridgeAgingValue.Margin = new Padding(0);
            usBridgeAgingValue.MaximumRatio = 0.95F;
            usBridgeAgingValue.Name = "usBridgeAgingValue";
            usBridgeAgingValue.Padding = new Padding(1, 0, 0, 0);
            usBridgeAgingValue.Size = new Size(125, 22);
            usBridgeAgingValue.TabIndex = 25;
            usBridgeAgingValue.Text = "Bridge Aging Value";
            // 
            // usBridgeForwardDelay
            // 
            usBridgeForwardDelay.Alignment = StringAlignment.Near;
            usBridgeForwardDelay.AllowNarrowSetWidth = true;
            usBridgeForwardDelay.BackColor = Color.FromArgb(235, 240, 247);
            usBridgeForwardDelay.BackColorAlternative = Color.FromArgb(235, 240, 247);
            usBridgeForwardDelay.Location = new Point(21, 167);
            usBridgeForwardDelay.Margin = new Padding(0);
            usBridgeForwardDelay.MaximumRatio = 0.95F;
            usBridgeForwardDelay.Name = "usBridgeForwardDelay";
            usBridgeForwardDelay.Padding = new Padding(1, 0, 0, 0);
            usBridgeForwardDelay.Size = new Size(125, 22);
            usBridgeForwardDelay.TabIndex = 21;
            usBridgeForwardDelay.Text = "Bridge Forward Delay";
            // 
            // usBridgeHelloTime
            // 
            usBridgeHelloTime.Alignment = StringAlignment.Near;
            usBridgeHelloTime.AllowNarrowSetWidth = true;
            usBridgeHelloTime.BackColor = Color.FromArgb(235, 240, 247);
            usBridgeHelloTime.BackColorAlternative = Color.FromArgb(235, 240, 247);
            usBridgeHelloTime.Location = new Point(21, 142);
            usBridgeHelloTime.Margin = new Padding(0);
            usBridgeHelloTime.MaximumRatio = 0.95F;
            usBridgeHelloTime.Name = "usBridgeHelloTime";
            usBridgeHelloTime.Padding = new Padding(1, 0, 0, 0);
            usBridgeHelloTime.Size = new Size(125, 22);
            usBridgeHelloTime.TabIndex = 17;
            usBridgeHelloTime.Text = "Bridge Hello Time";
            // 
            // usBridgeMaxAge
            // 
            usBridgeMaxAge.Alignment = StringAlignment.Near;
            usBridgeMaxAge.AllowNarrowSetWidth = true;
            usBridgeMaxAge.BackColor = Color.FromArgb(235, 240, 247);
            usBridgeMaxAge.BackColorAlternative = Color.FromArgb(235, 240, 247);
            usBridgeMaxAge.Location = new Point(21, 117);
            usBridgeMaxAge.Margin = new Padding(0);
            usBridgeMaxAge.MaximumRatio = 0.95F;
            usBridgeMaxAge.Name = "usBridgeMaxAge";
            usBridgeMaxAge.Padding = new Padding(1, 0, 0, 0);
            usBridgeMaxAge.Size = new Size(125, 22);
            usBridgeMaxAge.TabIndex = 13;
            usBridgeMaxAge.Text = "Bridge Max Age";
            // 
            // usBridgePriority
            // 
            usBridgePriority.Alignment = StringAlignment.Near;
            usBridgePriority.AllowNarrowSetWidth = true;
            usBridgePriority.BackColor = Color.FromArgb(235, 240, 247);
            usBridgePriority.BackColorAlternative = Color.FromArgb(235, 240, 247);
            usBridgePriority.Location = new Point(21, 92);
            usBridgePriority.Margin = new Padding(0);
            usBridgePriority.MaximumRatio = 0.95F;
            usBridgePriority.Name = "usBridgePriority";
            usBridgePriority.Padding = new Padding(1, 0, 0, 0);
            usBridgePriority.Size = new Size(125, 22);
            usBridgePriority.TabIndex = 9;
            usBridgePriority.Text = "Bridge Priority";
            // 
            // usEnable
            // 
            usEnable.Alignment = StringAlignment.Near;
            usEnable.AllowNarrowSetWidth = true;
            usEnable.BackColor = Color.FromArgb(235, 240, 247);
            usEnable.BackColorAlternative = Color.FromArgb(235, 240, 247);
            usEnable.Location = new Point(21, 67);
            usEnable.Margin = new Padding(0);
            usEnable.MaximumRatio = 0.95F;
            usEnable.Name = "usEnable";
            usEnable.Padding = new Padding(1, 0, 0, 0);
            usEnable.Size = new Size(125, 22);
            usEnable.TabIndex = 5;
            usEnable.Text = "RSTP";
            // 
            // usBroadcastIntensiveInterval
            // 
            usBroadcastIntensiveInterval.Alignment = StringAlignment.Near;
            usBroadcastIntensiveInterval.AllowNarrowSetWidth = true;
            usBroadcastIntensiveInterval.BackColor = Color.FromArgb(235, 240, 247);
            usBroadcastIntensiveInterval.BackColorAlternative = Color.FromArgb(235, 240, 247);
            usBroadcastIntensiveInterval.IsSplit = true;
            usBroadcastIntensiveInterval.Location = new Point(279, 92);
            usBroadcastIntensiveInterval.Margin = new Padding(0);
            usBroadcastIntensiveInterval.MaximumRatio = 0.95F;
            usBroadcastIntensiveInterval.Name = "usBroadcastIntensiveInterval";
            usBroadcastIntensiveInterval.Padding = new Padding(1, 0, 0, 2);
            usBroadcastIntensiveInterval.Size = new Size(125, 22);
            usBroadcastIntensiveInterval.TabIndex = 11;
            usBroadcastIntensiveInterval.Text = "Broadcast Intensive Interval";
            // 
            // usEraseAgedReceivedInformation
            // 
            usEraseAgedReceivedInformation.Alignment = StringAlignment.Near;
            usEraseAgedReceivedInformation.AllowNarrowSetWidth = true;
            usEraseAgedReceivedInformation.BackColor = Color.FromArgb(235, 240, 247);
            usEraseAgedReceivedInformation.BackColorAlternative = Color.FromArgb(235, 240, 247);
            usEraseAgedReceivedInformation.IsSplit = true;
            usEraseAgedReceivedInformation.Location = new Point(279, 265);
            usEraseAgedReceivedInformation.Margin = new Padding(0);
            usEraseAgedReceivedInformation.MaximumRatio = 0.95F;
            usEraseAgedReceivedInformation.Name = "usEraseAgedReceivedInformation";
            usEraseAgedReceivedInformation.Padding = new Padding(1, 0, 0, 2);
            usEraseAgedReceivedInformation.Size = new Size(125, 24);
            usEraseAgedReceivedInformation.TabIndex = 39;
            usEraseAgedReceivedInformation.Text = "Erase Aged Received Information";
            // 
            // usRootPortMonitoringEnable
            // 
            usRootPortMonitoringEnable.Alignment = StringAlignment.Near;
            usRootPortMonitoringEnable.AllowNarrowSetWidth = true;
            usRootPortMonitoringEnable.BackColor = Color.FromArgb(235, 240, 247);
            usRootPortMonitoringEnable.BackColorAlternative = Color.FromArgb(235, 240, 247);
            usRootPortMonitoringEnable.IsSplit = true;
            usRootPortMonitoringEnable.Location = new Point(279, 192);
            usRootPortMonitoringEnable.Margin = new Padding(0);
            usRootPortMonitoringEnable.MaximumRatio = 0.95F;
            usRootPortMonitoringEnable.Name = "usRootPortMonitoringEnable";
            usRootPortMonitoringEnable.Padding = new Padding(1, 0, 0, 2);
            usRootPortMonitoringEnable.Size = new Size(125, 22);
            usRootPortMonitoringEnable.TabIndex = 27;
            usRootPortMonitoringEnable.Text = "Root Port Monitoring Enable";
            // 
            // usSendBroadcastEnable
            // 
            usSendBroadcastEnable.Alignment = StringAlignment.Near;
            usSendBroadcastEnable.AllowNarrowSetWidth = true;
            usSendBroadcastEnable.BackColor = Color.FromArgb(235, 240, 247);
            usSendBroadcastEnable.BackColorAlternative = Color.FromArgb(235, 240, 247);
            usSendBroadcastEnable.Location = new Point(279, 167);
            usSendBroadcastEnable.Margin = new Padding(0);
            usSendBroadcastEnable.MaximumRatio = 0.95F;
            usSendBroadcastEnable.Name = "usSendBroadcastEnable";
            usSendBroadcastEnable.Padding = new Padding(1, 0, 0, 0);
            usSendBroadcastEnable.Size = new Size(125, 22);
            usSendBroadcastEnable.TabIndex = 23;
            usSendBroadcastEnable.Text = "Send Broadcast Enable";
            // 
            // usAllowEdgePort
            // 
            usAllowEdgePort.Alignment = StringAlignment.Near;
            usAllowEdgePort.AllowNarrowSetWidth = true;
            usAllowEdgePort.BackColor = Color.FromArgb(235, 240, 247);
            usAllowEdgePort.BackColorAlternative = Color.FromArgb(235, 240, 247);
            usAllowEdgePort.Location = new Point(279, 292);
            usAllowEdgePort.Margin = new Padding(0);
            usAllowEdgePort.MaximumRatio = 0.95F;
            usAllowEdgePort.Name = "usAllowEdgePort";
            usAllowEdgePort.Padding = new Padding(1, 0, 0, 0);
            usAllowEdgePort.Size = new Size(125, 22);
            usAllowEdgePort.TabIndex = 43;
            usAllowEdgePort.Text = "Allow Edge Port";
            // 
            // usFlushMacEnable
            // 
            usFlushMacEnable.Alignment = StringAlignment.Near;
            usFlushMacEnable.AllowNarrowSetWidth = true;
            usFlushMacEnable.BackColor = Color.FromArgb(235, 240, 247);
            usFlushMacEnable.BackColorAlternative = Color.FromArgb(235, 240, 247);
            usFlushMacEnable.Location = new Point(279, 242);
            usFlushMacEnable.Margin = new Padding(0);
            usFlushMacEnable.MaximumRatio = 0.95F;
            usFlushMacEnable.Name = "usFlushMacEnable";
            usFlushMacEnable.Padding = new Padding(1, 0, 0, 0);
            usFlushMacEnable.Size = new Size(125, 22);
            usFlushMacEnable.TabIndex = 35;
            usFlushMacEnable.Text = "Flush MAC Enable";
            // 
            // usSendTCEnable
            // 
            usSendTCEnable.Alignment = StringAlignment.Near;
            usSendTCEnable.AllowNarrowSetWidth = true;
            usSendTCEnable.BackColor = Color.FromArgb(235, 240, 247);
            usSendTCEnable.BackColorAlternative = Color.FromArgb(235, 240, 247);
            usSendTCEnable.Location = new Point(279, 217);
            usSendTCEnable.Margin = new Padding(0);
            usSendTCEnable.MaximumRatio = 0.95F;
            usSendTCEnable.Name = "usSendTCEnable";
            usSendTCEnable.Padding = new Padding(1, 0, 0, 0);
            usSendTCEnable.Size = new Size(125, 22);
            usSendTCEnable.TabIndex = 31;
            usSendTCEnable.Text = "Send TC Enable";
            // 
            // usConnectionPollPeriod
            // 
            usConnectionPollPeriod.Alignment = StringAlignment.Near;
            usConnectionPollPeriod.AllowNarrowSetWidth = true;
            usConnectionPollPeriod.BackColor = Color.FromArgb(235, 240, 247);
            usConnectionPollPeriod.BackColorAlternative = Color.FromArgb(235, 240, 247);
            usConnectionPollPeriod.Location = new Point(279, 142);
            usConnectionPollPeriod.Margin = new Padding(0);
            usConnectionPollPeriod.MaximumRatio = 0.95F;
            usConnectionPollPeriod.Name = "usConnectionPollPeriod";
            usConnectionPollPeriod.Padding = new Padding(1, 0, 0, 0);
            usConnectionPollPeriod.Size = new Size(125, 22);
            usConnectionPollPeriod.TabIndex = 19;
            usConnectionPollPeriod.Text = "Connection Poll Period";
            // 
            // usBroadcastMaxPeriod
            // 
            usBroadcastMaxPeriod.Alignment = StringAlignment.Near;
            usBroadcastMaxPeriod.AllowNarrowSetWidth = true;
            usBroadcastMaxPeriod.BackColor = Color.FromArgb(235, 240, 247);
            usBroadcastMaxPeriod.BackColorAlternative = Color.FromArgb(235, 240, 247);
            usBroadcastMaxPeriod.Location = new Point(279, 117);
            usBroadcastMaxPeriod.Margin = new Padding(0);
            usBroadcastMaxPeriod.MaximumRatio = 0.95F;
            usBroadcastMaxPeriod.Name = "usBroadcastMaxPeriod";
            usBroadcastMaxPeriod.Padding = new Padding(1, 0, 0, 0);
            usBroadcastMaxPeriod.Size = new Size(125, 22);
            usBroadcastMaxPeriod.TabIndex = 15;
            usBroadcastMaxPeriod.Text = "Broadcast Max Period";
            // 
            // utbBridgeHelloTime
            // 
            utbBridgeHelloTime.Alignment = StringAlignment.Far;
            utbBridgeHelloTime.BackColor = SystemColors.Window;
            utbBridgeHelloTime.DefaultText = "";
            utbBridgeHelloTime.EditingTextBoxOffset = new Point(0, 2);
            utbBridgeHelloTime.Location = new Point(146, 142);
            utbBridgeHelloTime.Margin = new Padding(0);
            utbBridgeHelloTime.Name = "utbBridgeHelloTime";
            utbBridgeHelloTime.ReadOnly = false;
            utbBridgeHelloTime.Shape = UserTextBox.ShapeType.Solid;
            utbBridgeHelloTime.Size = new Size(115, 22);
            utbBridgeHelloTime.TabIndex = 18;
            // 
            // usTitle
            // 
            usTitle.Alignment = StringAlignment.Near;
            usTitle.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usTitle.LineAlignment = StringAlignment.Near;
            usTitle.Location = new Point(12, 34);
            usTitle.Margin = new Padding(5);
            usTitle.Name = "usTitle";
            usTitle.Padding = new Padding(9, 7, 5, 0);
            usTitle.Size = new Size(516, 289);
            usTitle.TabIndex = 4;
            usTitle.Text = "RSTP";
            // 
            // usRight
            // 
            usRight.Dock = DockStyle.Right;
            usRight.ForeColor = Color.FromArgb(42, 52, 61);
            usRight.Location = new Point(530, 24);
            usRight.Margin = new Padding(0);
            usRight.Name = "usRight";
            usRight.Size = new Size(10, 309);
            usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            usLeft.Dock = DockStyle.Left;
            usLeft.ForeColor = Color.FromArgb(42, 52, 61);
            usLeft.Location = new Point(0, 24);
            usLeft.Margin = new Padding(0);
            usLeft.Name = "usLeft";
            usLeft.Size = new Size(10, 309);
            usLeft.TabIndex = 2;
            // 
            // ubClose
            // 
            ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubClose.BackColor = Color.White;
            ubClose.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            ubClose.IsContents = true;
            ubClose.Location = new Point(521, 4);
            ubClose.Margin = new Padding(3, 1, 1, 1);
            ubClose.Name = "ubClose";
            ubClose.Size = new Size(16, 16);
            ubClose.TabIndex = 1;
            ubClose.TabStop = false;
            ubClose.Visible = false;
            ubClose.Click += UbClose_Click;
            // 
            // usTop
            // 
            usTop.Alignment = StringAlignment.Near;
            usTop.BackColor = Color.White;
            usTop.Dock = DockStyle.Top;
            usTop.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            usTop.Location = new Point(0, 0);
            usTop.Margin = new Padding(0, 0, 0, 5);
            usTop.MaximumRatio = 0.95F;
            usTop.Name = "usTop";
            usTop.Offset = new Point(12, 0);
            usTop.Size = new Size(540, 24);
            usTop.TabIndex = 0;
            usTop.Text = "RSTP Setup";
            // 
            // pBottom
            // 
            pBottom.Controls.Add(ubApply);
            pBottom.Controls.Add(userLoading);
            pBottom.Controls.Add(ubCompare);
            pBottom.Controls.Add(ubReset);
            pBottom.Controls.Add(usBottom);
            pBottom.Dock = DockStyle.Bottom;
            pBottom.Location = new Point(0, 333);
            pBottom.Margin = new Padding(3, 5, 3, 3);
            pBottom.Name = "pBottom";
            pBottom.Padding = new Padding(12, 1, 12, 1);
            pBottom.Size = new Size(540, 48);
            pBottom.TabIndex = 45;
            // 
            // ubApply
            // 
            ubApply.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubApply.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            ubApply.ForeColor = Color.FromArgb(255, 255, 255);
            ubApply.Image = null;
            ubApply.ImagePadding = new Padding(0);
            ubApply.Location = new Point(392, 7);
            ubApply.Name = "ubApply";
            ubApply.Size = new Size(65, 22);
            ubApply.TabIndex = 2;
            ubApply.Text = "Apply";
            ubApply.Click += UbApply_Click;
            // 
            // userLoading
            // 
            userLoading.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            userLoading.ForeColor = Color.White;
            userLoading.IsActive = true;
            userLoading.Location = new Point(364, 7);
            userLoading.Margin = new Padding(3, 3, 0, 3);
            userLoading.Name = "userLoading";
            userLoading.RadiusInner = 6;
            userLoading.RadiusOuter = 8;
            userLoading.Size = new Size(25, 22);
            userLoading.SpokeCount = 11;
            userLoading.SpokeThickness = 3;
            userLoading.TabIndex = 1;
            userLoading.Text = "loadingCircle1";
            userLoading.Visible = false;
            // 
            // ubCompare
            // 
            ubCompare.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            ubCompare.ForeColor = Color.FromArgb(255, 255, 255);
            ubCompare.Image = null;
            ubCompare.ImagePadding = new Padding(0);
            ubCompare.Location = new Point(12, 7);
            ubCompare.Name = "ubCompare";
            ubCompare.Size = new Size(65, 22);
            ubCompare.TabIndex = 0;
            ubCompare.Text = "Compare";
            ubCompare.Click += UbCompare_Click;
            // 
            // ubReset
            // 
            ubReset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubReset.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            ubReset.ForeColor = Color.FromArgb(255, 255, 255);
            ubReset.Image = null;
            ubReset.ImagePadding = new Padding(0);
            ubReset.Location = new Point(463, 7);
            ubReset.Name = "ubReset";
            ubReset.Size = new Size(65, 22);
            ubReset.TabIndex = 3;
            ubReset.Text = "Refresh";
            ubReset.Click += UbReset_Click;
            // 
            // usBottom
            // 
            usBottom.Alignment = StringAlignment.Far;
            usBottom.AllowNarrowSetWidth = true;
            usBottom.BackColorAlternative = Color.FromArgb(88, 115, 144);
            usBottom.Dock = DockStyle.Bottom;
            usBottom.Font = new Font("Segoe UI", 8F);
            usBottom.ForeColor = Color.White;
            usBottom.Location = new Point(12, 32);
            usBottom.Margin = new Padding(0);
            usBottom.Name = "usBottom";
            usBottom.Offset = new Point(-1, 1);
            usBottom.Size = new Size(516, 15);
            usBottom.TabIndex = 4;
            // 
            // MainRstpSetupView
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = SystemColors.Window;
            Controls.Add(cboAllowEdgePort);
            Controls.Add(cboEraseAgedReceivedInformation);
            Controls.Add(cboFlushMacEnable);
            Controls.Add(cboSendTCEnable);
            Controls.Add(cboRootPortMonitoringEnable);
            Controls.Add(cboSendBroadcastEnable);
            Controls.Add(utbConnectionPollPeriod);
            Controls.Add(utbBroadcastMaxPeriod);
            Controls.Add(utbBroadcastIntensiveInterval);
            Controls.Add(utbTxHoldCount);
            Controls.Add(utbRecentBackupDelayTime);
            Controls.Add(utbTcTransmissionTime);
            Controls.Add(utbTransitionToForwardTime);
            Controls.Add(utbBridgeDetectionTime);
            Controls.Add(utbBridgeAgingValue);
            Controls.Add(utbBridgeForwardDelay);
            Controls.Add(utbBridgeMaxAge);
            Controls.Add(utbBridgePriority);
            Controls.Add(usTxHoldCount);
            Controls.Add(usRecentBackupDelayTime);
            Controls.Add(usTcTransmissionTime);
            Controls.Add(usTransitionToForwardTime);
            Controls.Add(usBridgeDetectionTime);
            Controls.Add(usBridgeAgingValue);
            Controls.Add(usBridgeForwardDelay);
            Controls.Add(usBridgeHelloTime);
            Controls.Add(usBridgeMaxAge);
            Controls.Add(usBridgePriority);
            Controls.Add(usEnable);
            Controls.Add(usBroadcastIntensiveInterval);
            Controls.Add(usEraseAgedReceivedInformation);
            Controls.Add(usRootPortMonitoringEnable);
            Controls.Add(usSendBroadcastEnable);
            Controls.Add(usAllowEdgePort);
            Controls.Add(usFlushMacEnable);
            Controls.Add(usSendTCEnable);
            Controls.Add(usConnectionPollPeriod);
            Controls.Add(usBroadcastMaxPeriod);
            Controls.Add(utbBridgeHelloTime);
            Controls.Add(cboEnable);
            Controls.Add(usTitle);
            Controls.Add(usRight);
            Controls.Add(usLeft);
            Controls.Add(ubClose);
            Controls.Add(usTop);
            Controls.Add(pBottom);
            Font = new Font("Segoe UI", 9F);
            ForeColor = Color.FromArgb(34, 41, 59);
            Name = "MainRstpSetupView";
            Size = new Size(540, 381);
            pBottom.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
