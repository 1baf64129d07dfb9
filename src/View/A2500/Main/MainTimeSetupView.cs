/*
 * Shows, compares and writes the main time settings (UTC time, local time and timezone offset) of
 * a list of Modbus TCP devices, and can start a device-side UTC synchronization. The constructor
 * builds a shared watch object and binds its three fields to text boxes. Each action takes the
 * shared lock, disables its button and shows the spinner, then hands the address list and
 * read/write lambdas to WatchableHandler. Its completion callback writes a counted status line and
 * re-enables the controls. After apply or synchronize it offers a retry on failed addresses or
 * re-reads the values. AssignMany sets the address list; until then it is empty.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;

using LanvoNix.Modbus;
using LanvoNix.Modbus.Common;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Main;
using LanvoNix.View.Handler;
using LanvoNix.View.Borderless;
using LanvoNix.View.Parsers;
using LanvoNix.Util;
using LanvoNix.Presentation;
using LanvoNix.Modbus.A3500E;

namespace LanvoNix.View.A2500.Main
{
    [ToolboxItem(false)]
    public class MainTimeSetupView : UserControl, IPollableAlias, IPollable
    {
        /// <summary>
        /// Held while a batch operation is started and while the close handler removes the control,
        /// so the two cannot interleave.
        /// </summary>
        private readonly object             _syncObject = new object();
        /// <summary>
        /// Shared value holder: apply and synchronize-retry read from it, and refresh, compare and
        /// the post-apply re-reads fill it.
        /// </summary>
        private readonly MainTimeSetupWatch _watch;
        /// <summary>
        /// Running operation number for the status line, shared by all four operations and
        /// pre-incremented, so the first message shows #1.
        /// </summary>
        private          int                _count;
        /// <summary>
        /// Current target addresses; replaced only by AssignMany, always with a copy.
        /// </summary>
        private          List<String>       _ipList;
                         
        /// <summary>
        /// Converter bound to the UTC text box; both converters use the same date-time pattern with
        /// a 24-hour clock and seconds.
        /// </summary>
        private readonly ProviderDateTime    _convUtc   = new ProviderDateTime("yyyy-MM-dd HH:mm:ss");
        private readonly ProviderDateTimeUtc _convLocal = new ProviderDateTimeUtc("yyyy-MM-dd HH:mm:ss");

        private IContainer components = null;

        private UserSideDock    usLeft;
        private UserSideDock    usRight;
        private UserButtonExit  ubClose;
        private UserMenuTitle   usTop;
        private UserPanelTrail  pBottom;
        private UserButtonTrail ubApply;
        private UserLoading     userLoading;
        private UserButtonTrail ubCompare;
        private UserButtonTrail ubReset;
        private UserLabel       usBottom;
        private UserTextBox     utbSystemUtc;
        private UserTextBox     utbSystemLocal;
        private UserTextBox     utbTimezoneOffset;
        private UserLabel       uslTimezoneOffset;
        private UserLabel       uslSystemLocal;
        private UserLabel       uslSystemUtc;
        private UserGroupPanel  usTitleDemo;
        private UserButton      ubUtcSync;
        private UserLabel       uslUtcSync;
        private UserGroupLabel  usTitleVoltage;

        public AccuraType Alias { get; set; }

        #region User UI
        
        /// <summary>
        /// Setting IsUserDisposable also shows or hides the close button, which starts hidden.
        /// </summary>
        private         bool _isUserDisposable;
        public          bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set
            {
                _isUserDisposable = value;

                ubClose.Visible = value;
            }
        }

        #endregion

        /// <summary>
        /// 생성자
        /// </summary>
        public MainTimeSetupView()
        {
            // The watch must exist and InitializeComponent must have created the controls before
            // InitializeBinding wires them together.
            _watch  = new MainTimeSetupWatch();
            _ipList = new List<string>();

            InitializeComponent();
            InitializeBinding();
        }

        private void InitializeBinding()
        {
            BizBinding.AddBindings(_watch.SystemUtc,        _ConstantsMain.ExprUtb, utbSystemUtc,        uslSystemUtc,        null, _convUtc);
            BizBinding.AddBindings(_watch.SystemTimeLocal,  _ConstantsMain.ExprUtb, utbSystemLocal,      uslSystemLocal,      null, _convLocal);
            // The offset is bound through ProviderShort with the three arguments given, unlike the
            // two date-time fields.
            BizBinding.AddBindings(_watch.TimezoneOffset,  _ConstantsMain.ExprUtb, utbTimezoneOffset,  uslTimezoneOffset,  null, new ProviderShort(-720, 840, 540));
        }

        #region IPollableAlias, IPollable 구현
        
        /// <summary>
        /// 대상 서버 주소 목록을 할당한다. 목록이 바뀌었으면 true를 반환한다.
        /// </summary>
        public bool AssignMany(String singleAddress, List<String> addressList)
        {
            // SequenceEqual is order-sensitive, so the same addresses in a new order count as a
            // change and return true; singleAddress is not used.
            if (addressList.SequenceEqual(_ipList))
                return false;

            // Copies the list so later changes to the caller's list do not alter the targets.
            _ipList = new List<string>(addressList);
            return true;
        }

        /// <summary>
        /// 체크되어 있는 서버에 공통으로 Main Time Setup을 적용한다.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            var watch = _watch;
            // temp is the explicit retry subset or the full list; flag is true only when some
            // assigned address is left out, e.g. list {A,B,C} retried with {B} gives Except {A,C}
            // and flag true.
            var temp  = ipAddrApply ?? _ipList;
            var flag  = _ipList.Except(temp).Any();
            
            lock (_syncObject)
            {
                // 설정값 적용하기 중복동작을 못하도록 버튼 비활성
                new Task(() =>
                {
                    ubApply      .Enabled = false;
                    userLoading  .Visible = true;
                }).RunSynchronously();

                // Reads with GetLambda, writes with SetLambda under a section filter, and uses
                // WatchableDiffType.Changed.
                WatchableHandler.From(Alias).ApplyChangesSmart<StuffMainTimeSetup, SectionType>(temp, watch, 
                    clientProxy => GetLambda(clientProxy),
                    (clientProxy, data, filter) => SetLambda(clientProxy, data, filter),
                    flag,
                    (ts, result, isChanged) =>
                    {
                        // Produces e.g. "Apply | #3 | 14:05:09 | 120 ms"; the controls are
                        // restored before any result check, so they come back even when nothing
                        // changed.
                        usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                        
                        ubApply      .Enabled = true;
                        ubApply      .Focus();

                        userLoading  .Visible = false;

                        if (isChanged == false)
                            return;

                        // 에러에 대한 리트라이 체크
                        if (result.Fail.Count > 0)
                        {
                            // A Yes answer recurses with only the failed addresses; any other
                            // answer re-reads every address in temp.
                            var dag = new FormPopupBox { Ctrl = new PanelRetryAlter { BatchResult = result }, StartPosition = FormStartPosition.CenterParent };
                            if (dag.ShowDialog() == DialogResult.Yes)
                            {
                                ApplyMany(result.Fail);
                            }
                            else
                            {
                                // 미완료 서버 or 에러 서버에 한하여 다시 값을 읽어온다
                                WatchableHandler.From(Alias).Refresh(temp, watch,
                                    (clientProxy) => GetLambda(clientProxy), null, true);
                            }
                        }
                        else
                        {
                            // 미완료 서버 or 에러 서버에 한하여 다시 값을 읽어온다
                            WatchableHandler.From(Alias).Refresh(temp, watch,
                                (clientProxy) => GetLambda(clientProxy), null, true);
                        }
                    }, 
                    WatchableDiffType.Changed);
            }
        }

        /// <summary>
        /// 서버와 시간을 동기화하는 기능을 수행한다.
        /// </summary>
        private void SynchronizeMany(Action<ModbusTcpClient> setLambda, List<string> ipAddrApply = null)
        {
            // Captured before the controls are disabled; they name the single change entry and
            // prefix the status line, e.g. "Synchronize | #4 | ...".
            var vName  = uslUtcSync.Text;
            var vAction = ubUtcSync.Text;
            var watch  = _watch;
            var temp   = ipAddrApply ?? _ipList;
            var flag   = _ipList.Except(temp).Any();
            
            lock (_syncObject)
            {
                // 적용하기 중복동작을 못하도록 버튼 비활성
                new Task(() =>
                {
                    ubUtcSync        .Enabled = false;
                    usTitleDemo      .Enabled = false;
                    userLoading      .Visible = true;
                }).RunSynchronously();

                // The change list ignores its arguments and always has one entry built from the
                // captured texts, so no watch values are compared.
                WatchableHandler.From(Alias).ApplyChanges(temp, (a, b) => {
                    return new List<XChangesCore>{ new XChangesCore(null, vName, null, vAction) };
                }, clientProxy =>
                {
                    // The write gets only the client; the action decides what is written.
                    setLambda.Invoke(clientProxy);
                }, flag, (ts, result, isChanged) =>
                {
                    usBottom.Text = string.Format("{0} | #{1} | {2:HH:mm:ss} | {3:f0} ms", vAction, ++_count, DateTime.Now, ts.TotalMilliseconds);
                    
                    // Re-enables the group box holding the synchronize button as well as the
                    // button itself.
                    usTitleDemo     .Enabled = true;
                    ubUtcSync       .Enabled = true;
                    ubUtcSync       .Focus();

                    userLoading     .Visible = false;

                    if (isChanged == false)
                        return;

                    // 에러에 대한 리트라이 체크
                    if (result.Fail.Count > 0)
                    {
                        var dag = new FormPopupBox { Ctrl = new PanelRetryAlter { BatchResult = result }, StartPosition = FormStartPosition.CenterParent };
                        if (dag.ShowDialog() == DialogResult.Yes)
                        {
                            // The retry reuses the same write action, limited to the failed
                            // addresses.
                            SynchronizeMany(setLambda, result.Fail);
                        }
                        else
                        {
                            // 미완료 서버 or 에러 서버에 한하여 다시 값을 읽어온다
                            WatchableHandler.From(Alias).Refresh(temp, watch,
                                (clientProxy) => GetLambda(clientProxy), null, true);
                        }
                    }
                    else
                    {
                        // 미완료 서버 or 에러 서버에 한하여 다시 값을 읽어온다
                        WatchableHandler.From(Alias).Refresh(temp, watch,
                            (clientProxy) => GetLambda(clientProxy), null, true);
                    }
                });
            }
        }
        
        /// <summary>
        /// 체크되어 있는 서버에 공통으로 Main Time Setup를 갱신한다.
        /// </summary>
        public void RefreshMany()
        {
            // Always reads every assigned address, never a subset.
            lock (_syncObject)
            {
                // 설정값 요청하기 중복동작을 못하도록 버튼 비활성
                new Task(() =>
                {
                    ubReset    .Enabled = false;
                    ubApply    .Focus();
                    userLoading.Visible = true;
                }).RunSynchronously();

                // Fills the watch from each device with GetLambda; the trailing true matches the
                // re-read calls after apply.
                WatchableHandler.From(Alias).Refresh<StuffMainTimeSetup>(_ipList, _watch, clientProxy => GetLambda(clientProxy), 
                    (t) =>
                    {
                        usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, (t.TotalMilliseconds));
                        
                        ubReset    .Enabled = true;
                        ubReset    .Focus();
                        userLoading.Visible = false;
                    }, true);
            }
        }

        /// <summary>
        /// 체크되어 있는 서버에 공통으로 Main Time Setup를 비교한다.
        /// </summary>
        public void CompareMany()
        {
            lock (_syncObject)
            {
                // 설정값 비교하기 중복동작을 못하도록 버튼 비활성
                new Task(() =>
                {
                    ubCompare  .Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // Compares the devices' values, passing the panel title from usTop.
                WatchableHandler.From(Alias).Compare<StuffMainTimeSetup>(_ipList, _watch, clientProxy => GetLambda(clientProxy),
                    (t) =>
                    {
                        usBottom.Text = string.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, t.TotalMilliseconds);
                        
                        ubCompare  .Enabled = true;
                        ubCompare  .Focus();
                        userLoading.Visible = false;
                    }, usTop.Text);
            }
        }

        /// <summary>
        /// 파라미터 가져오기 루틴
        /// </summary>
        private StuffMainTimeSetup GetLambda(ModbusTcpClient d)
        {
            // Each call wraps the client in a new TamperedModbus, typed as A2500Main and built
            // with the current Alias.
            A2500Main myDevice = new TamperedModbus(Alias, d);
            return myDevice.GetMainTimeSetup();
        }

        /// <summary>
        /// 파라미터 쓰기 루틴
        /// </summary>
        private void SetLambda(ModbusTcpClient d, StuffMainTimeSetup r, List<SectionType> filter)
        {
            A2500Main myDevice = new TamperedModbus(Alias, d);
            // Control and setup are unlocked in this order before the filtered write; the filter
            // limits which sections are sent.
            myDevice.UnlockControl();
            myDevice.UnlockSetup();
            myDevice.SetMainTimeSetup(r, filter);
        }
        /// <summary>
        /// 서버 기준시간 동기화
        /// </summary>
        private void SetLambdaUtc(ModbusTcpClient d)
        {
            // Same unlock order as SetLambda, then the device-side UTC set, which takes no values
            // from the watch.
            A2500Main myDevice = new TamperedModbus(Alias, d);
            myDevice.UnlockControl();
            myDevice.UnlockSetup();
            myDevice.SetMainTimeSetupWithUtc();
        }

        #endregion

        /// <summary>
        /// Apply needs both a Yes on the warning and OK on the password check; either refusal
        /// returns with no device contact.
        /// </summary>
        private void UbApply_Click(Object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning() != DialogResult.Yes)
                return;
            if (MessageBox2.CheckPassword() != DialogResult.OK)
                return;

            ApplyMany();
        }

        private void UbUtcSync_Click(Object sender, EventArgs e)
        {
            // Uses the warning variant with true; the password check is the same as for apply.
            if (MessageBox2.ShowWarning(true) != DialogResult.Yes)
                return;
            if (MessageBox2.CheckPassword() != DialogResult.OK)
                return;

            SynchronizeMany(SetLambdaUtc);
        }
        /// <summary>
        /// Refresh and compare only read, so they start without confirmation.
        /// </summary>
        private void UbReset_Click(Object sender, EventArgs e)   => RefreshMany();
        private void UbCompare_Click(Object sender, EventArgs e) => CompareMany();

        private void UbClose_Click(Object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                // Only a Panel parent removes and disposes this control; under any other parent
                // the click does nothing.
                if (Parent is Panel pl)
                {
                    pl.Controls.Remove(this);
                    Dispose();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; the close button and loading spinner start hidden until
        /// IsUserDisposable or an operation shows them.
        /// </summary>
        private void InitializeComponent()
        {
            this.usTitleDemo = new UserGroupPanel();
            this.ubUtcSync = new UserButton();
            this.uslUtcSync = new UserLabel();
            this.uslSystemUtc = new UserLabel();
            this.uslSystemLocal = new UserLabel();
            this.utbTimezoneOffset = new UserTextBox();
            this.uslTimezoneOffset = new UserLabel();
            this.utbSystemUtc = new UserTextBox();
            this.utbSystemLocal = new UserTextBox();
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
            this.usTitleVoltage = new UserGroupLabel();
            this.usTitleDemo.SuspendLayout();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // usTitleDemo
            // 
            this.usTitleDemo.Alignment = StringAlignment.Near;
            this.usTitleDemo.Controls.Add(this.ubUtcSync);
            this.usTitleDemo.Controls.Add(this.uslUtcSync);
            this.usTitleDemo.FontTitle = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitleDemo.LineAlignment = StringAlignment.Near;
            this.usTitleDemo.Location = new Point(12, 133);
            this.usTitleDemo.Margin = new Padding(5);
            this.usTitleDemo.Name = "usTitleDemo";
            this.usTitleDemo.Padding = new Padding(9, 7, 5, 0);
            this.usTitleDemo.Size = new Size(516, 64);
            this.usTitleDemo.TabIndex = 12;
            this.usTitleDemo.Title = "System Time Synchronization";
            // 
            // ubUtcSync
            // 
            this.ubUtcSync.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubUtcSync.BackColor = Color.White;
            this.ubUtcSync.BorderCorner = 8;
            this.ubUtcSync.Font = new Font("Segoe UI", 9F);
            this.ubUtcSync.Location = new Point(149, 33);
            this.ubUtcSync.Name = "ubUtcSync";
            this.ubUtcSync.Size = new Size(100, 22);
            this.ubUtcSync.TabIndex = 3;
            this.ubUtcSync.TabStop = false;
            this.ubUtcSync.Text = "Synchronize";
            this.ubUtcSync.UseMnemonic = false;
            this.ubUtcSync.Click += new EventHandler(this.UbUtcSync_Click);
            // 
            // uslUtcSync
            // 
            this.uslUtcSync.Alignment = StringAlignment.Near;
            this.uslUtcSync.AllowNarrowSetWidth = true;
            this.uslUtcSync.BackColor = Color.FromArgb(235, 240, 247);
            this.uslUtcSync.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslUtcSync.Font = new Font("Segoe UI", 9F);
            this.uslUtcSync.ForeColor = Color.FromArgb(34, 41, 59);
            this.uslUtcSync.Location = new Point(9, 33);
            this.uslUtcSync.Margin = new Padding(0);
            this.uslUtcSync.MaximumRatio = 0.95F;
            this.uslUtcSync.Name = "uslUtcSync";
            this.uslUtcSync.Padding = new Padding(1, 0, 0, 0);
            this.uslUtcSync.Size = new Size(140, 22);
            this.uslUtcSync.TabIndex = 2;
            this.uslUtcSync.Text = "Current UTC";
            // 
            // uslSystemUtc
            // 
            this.uslSystemUtc.Alignment = StringAlignment.Near;
            this.uslSystemUtc.AllowNarrowSetWidth = true;
            this.uslSystemUtc.BackColor = Color.FromArgb(235, 240, 247);
            this.uslSystemUtc.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslSystemUtc.Location = new Point(21, 92);
            this.uslSystemUtc.Margin = new Padding(0);
            this.uslSystemUtc.MaximumRatio = 0.95F;
            this.uslSystemUtc.Name = "uslSystemUtc";
            this.uslSystemUtc.Padding = new Padding(1, 0, 0, 0);
            this.uslSystemUtc.Size = new Size(115, 22);
            this.uslSystemUtc.TabIndex = 7;
            this.uslSystemUtc.Text = "System Time (UTC)";
            // 
            // uslSystemLocal
            // 
            this.uslSystemLocal.Alignment = StringAlignment.Near;
            this.uslSystemLocal.AllowNarrowSetWidth = true;
            this.uslSystemLocal.BackColor = Color.FromArgb(235, 240, 247);
            this.uslSystemLocal.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslSystemLocal.Location = new Point(21, 67);
            this.uslSystemLocal.Margin = new Padding(0);
            this.uslSystemLocal.MaximumRatio = 0.95F;
            this.uslSystemLocal.Name = "uslSystemLocal";
            this.uslSystemLocal.Padding = new Padding(1, 0, 0, 0);
            this.uslSystemLocal.Size = new Size(115, 24);
            this.uslSystemLocal.TabIndex = 5;
            this.uslSystemLocal.Text = "System Time (Local)";
            // 
            // utbTimezoneOffset
            // 
            this.utbTimezoneOffset.Alignment = StringAlignment.Far;
            this.utbTimezoneOffset.BackColor = SystemColors.Window;
            this.utbTimezoneOffset.DefaultText = "";
            this.utbTimezoneOffset.EditingTextBoxOffset = new Point(0, 1);
            this.utbTimezoneOffset.Location = new Point(404, 67);
            this.utbTimezoneOffset.Margin = new Padding(0);
            this.utbTimezoneOffset.Name = "utbTimezoneOffset";
            this.utbTimezoneOffset.ReadOnly = false;
            this.utbTimezoneOffset.Shape = UserTextBox.ShapeType.Solid;
            this.utbTimezoneOffset.Size = new Size(115, 22);
            this.utbTimezoneOffset.TabIndex = 10;
            // 
            // uslTimezoneOffset
            // 
            this.uslTimezoneOffset.Alignment = StringAlignment.Near;
            this.uslTimezoneOffset.AllowNarrowSetWidth = true;
            this.uslTimezoneOffset.BackColor = Color.FromArgb(235, 240, 247);
            this.uslTimezoneOffset.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslTimezoneOffset.Location = new Point(279, 67);
            this.uslTimezoneOffset.Margin = new Padding(0);
            this.uslTimezoneOffset.MaximumRatio = 0.95F;
            this.uslTimezoneOffset.Name = "uslTimezoneOffset";
            this.uslTimezoneOffset.Padding = new Padding(1, 0, 0, 0);
            this.uslTimezoneOffset.Size = new Size(125, 22);
            this.uslTimezoneOffset.TabIndex = 9;
            this.uslTimezoneOffset.Text = "Timezone Offset [min]";
            // 
            // utbSystemUtc
            // 
            this.utbSystemUtc.BackColor = SystemColors.Window;
            this.utbSystemUtc.DefaultText = "";
            this.utbSystemUtc.EditingTextBoxOffset = new Point(0, 1);
            this.utbSystemUtc.Location = new Point(136, 92);
            this.utbSystemUtc.Margin = new Padding(0);
            this.utbSystemUtc.Name = "utbSystemUtc";
            this.utbSystemUtc.ReadOnly = false;
            this.utbSystemUtc.Shape = UserTextBox.ShapeType.Solid;
            this.utbSystemUtc.Size = new Size(125, 22);
            this.utbSystemUtc.TabIndex = 8;
            // 
            // utbSystemLocal
            // 
            this.utbSystemLocal.BackColor = SystemColors.Window;
            this.utbSystemLocal.DefaultText = "";
            this.utbSystemLocal.EditingTextBoxOffset = new Point(0, 1);
            this.utbSystemLocal.Location = new Point(136, 67);
            this.utbSystemLocal.Margin = new Padding(0);
            this.utbSystemLocal.Name = "utbSystemLocal";
            this.utbSystemLocal.ReadOnly = false;
            this.utbSystemLocal.Shape = UserTextBox.ShapeType.Solid;
            this.utbSystemLocal.Size = new Size(125, 22);
            this.utbSystemLocal.TabIndex = 6;
            // 
            // usRight
            // 
            this.usRight.Dock = DockStyle.Right;
            this.usRight.ForeColor = Color.FromArgb(42, 52, 61);
            this.usRight.Location = new Point(530, 24);
            this.usRight.Margin = new Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new Size(10, 183);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = DockStyle.Left;
            this.usLeft.ForeColor = Color.FromArgb(42, 52, 61);
            this.usLeft.Location = new Point(0, 24);
            this.usLeft.Margin = new Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new Size(10, 183);
            this.usLeft.TabIndex = 2;
            // 
            // ubClose
            // 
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
            // 
            // usTop
            // 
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
            this.usTop.Text = "System Time Setup — Main";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.ubApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.ubReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = DockStyle.Bottom;
            this.pBottom.Location = new Point(0, 207);
            this.pBottom.Margin = new Padding(3, 5, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new Padding(12, 1, 12, 1);
            this.pBottom.Size = new Size(540, 48);
            this.pBottom.TabIndex = 11;
            // 
            // ubApply
            // 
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
            // 
            // userLoading
            // 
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
            // 
            // ubCompare
            // 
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
            // 
            // ubReset
            // 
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
            this.usBottom.Size = new Size(516, 15);
            this.usBottom.TabIndex = 4;
            // 
            // usTitleVoltage
            // 
            this.usTitleVoltage.Alignment = StringAlignment.Near;
            this.usTitleVoltage.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitleVoltage.LineAlignment = StringAlignment.Near;
            this.usTitleVoltage.Location = new Point(12, 34);
            this.usTitleVoltage.Margin = new Padding(5);
            this.usTitleVoltage.Name = "usTitleVoltage";
            this.usTitleVoltage.Padding = new Padding(9, 7, 5, 0);
            this.usTitleVoltage.Size = new Size(516, 89);
            this.usTitleVoltage.TabIndex = 4;
            this.usTitleVoltage.Text = "System Time Setup";
            // 
            // MainTimeSetupView
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.usTitleDemo);
            this.Controls.Add(this.uslSystemUtc);
            this.Controls.Add(this.uslSystemLocal);
            this.Controls.Add(this.utbTimezoneOffset);
            this.Controls.Add(this.uslTimezoneOffset);
            this.Controls.Add(this.utbSystemUtc);
            this.Controls.Add(this.utbSystemLocal);
            this.Controls.Add(this.usTitleVoltage);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new Font("Segoe UI", 9F);
            this.ForeColor = Color.FromArgb(34, 41, 59);
            this.Name = "MainTimeSetupView";
            this.Size = new Size(540, 255);
            this.usTitleDemo.ResumeLayout(false);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
