/*
 * Shows identity and version details of an LM module, its LD part and its logic program, read over
 * Modbus RTU from a list of device addresses. OnLoad ties each property of the Watch object to a
 * text box, its caption label and its group title. It also ties the LMIsValid and LDIsValid flags
 * to text colours. AssignMany stores the addresses. RefreshMany and CompareMany pass those
 * addresses, the Watch and GetLambda to a new WatchableHandlerRtu; a callback then writes a run
 * counter and the elapsed time to the status strip and re-enables the button. Both operations and
 * closing take the same lock object.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2750LM;
using LanvoNix.Modbus.A2750LM.Info;
using LanvoNix.Presentation;
using LanvoNix.Presentation.A2700;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace LanvoNix.View.A2750LM.Info
{
    /// <summary>
    /// Hidden from the Windows Forms designer toolbox; through IPollableRtu and IView a host can
    /// assign addresses and start Refresh or Compare runs.
    /// </summary>
    [ToolboxItem(false)]
    public class LMainInfoView : UserControl, IPollableRtu, IView<StuffLMainInfo, LMainInfoWach>
    {
        /// <summary>
        /// Run counter shared by RefreshMany and CompareMany; each completion callback
        /// pre-increments it, so the first status line shows #1 and numbering continues across both
        /// kinds of run.
        /// </summary>
        private int _count;
        /// <summary>
        /// Lock taken by RefreshMany, CompareMany and UbClose_Click so that these entry points do
        /// not run at the same time on different threads.
        /// </summary>
        private readonly object _syncObject = new object();
        /// <summary>
        /// Backing field of IsUserDisposable; false matches the close button starting hidden in
        /// InitializeComponent.
        /// </summary>
        private bool _isUserDisposable = false;
        /// <summary>
        /// Device addresses used by every Refresh and Compare run; both AssignMany overloads store
        /// a fresh copy, so later changes to the caller's list do not reach this one.
        /// </summary>
        private List<string> _addrList = new List<string>();

        /// <summary>
        /// Designer-created controls; for each shown value a us* text box holds the value and the
        /// matching usl* label its caption, and OnLoad passes both together to AddBindings.
        /// </summary>
        private LanvoNix.Presentation.UserButtonTrail ubCompare;
        private LanvoNix.Presentation.UserButtonTrail usReset;
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private LanvoNix.Presentation.UserLabel usBottom;
        private LanvoNix.Presentation.UserLabel uslLMOper;
        private LanvoNix.Presentation.UserLabel uslLDOper;
        private LanvoNix.Presentation.UserLabel uslLDSerial;
        private LanvoNix.Presentation.UserLabel uslLDApp;
        private LanvoNix.Presentation.UserLabel uslLDBoot;
        private LanvoNix.Presentation.UserLabel uslLDPcb;
        private LanvoNix.Presentation.UserLabel uslLDHardware;
        private LanvoNix.Presentation.UserLabel uslLMBoot;
        private LanvoNix.Presentation.UserLabel uslLMHardware;
        private LanvoNix.Presentation.UserLabel uslLMPcb;
        private LanvoNix.Presentation.UserSideDock usLeft;
        private LanvoNix.Presentation.UserSideDock usRight;
        private LanvoNix.Presentation.UserGroupLabel usTitleLD;
        private LanvoNix.Presentation.UserGroupLabel usTitleLM;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.UserTextBox usLMOper;
        private LanvoNix.Presentation.UserTextBox usLDOper;
        private LanvoNix.Presentation.UserTextBox usLDSerial;
        private LanvoNix.Presentation.UserTextBox usLDApp;
        private LanvoNix.Presentation.UserTextBox usLDBoot;
        private LanvoNix.Presentation.UserTextBox usLDPcb;
        private LanvoNix.Presentation.UserTextBox usLDHardware;
        private LanvoNix.Presentation.UserTextBox usLMBoot;
        private LanvoNix.Presentation.UserTextBox usLMHardware;
        private LanvoNix.Presentation.UserTextBox usLMPcb;
        private LanvoNix.Presentation.UserLoading userLoading;
        private LanvoNix.Presentation.A2700.PanelTrail pBottom;
        private LanvoNix.Presentation.UserTextBox usLMLGProgramCnt;
        private LanvoNix.Presentation.UserLabel uslLMLGProgramCnt;
        private LanvoNix.Presentation.UserTextBox usLMLGVersion;
        private LanvoNix.Presentation.UserLabel uslLMLGVersion;
        private LanvoNix.Presentation.UserGroupLabel usTitleLMLogic;
        private LanvoNix.Presentation.UserTextBox usLMApp;
        private LanvoNix.Presentation.UserLabel uslLMApp;
        private LanvoNix.Presentation.UserTextBox usLMLGPeriod;
        private LanvoNix.Presentation.UserLabel uslLMLGPeriod;
        private LanvoNix.Presentation.UserTextBox usLMSerial;
        private LanvoNix.Presentation.UserLabel uslLMSerial;
        private LanvoNix.Presentation.UserTextBox usLMLGBinary;
        private LanvoNix.Presentation.UserLabel uslLMLGBinary;
        private LanvoNix.Presentation.UserTextBox usLDKernel;
        private LanvoNix.Presentation.UserLabel uslLDKenel;
        private LanvoNix.Presentation.UserLabel uslLMPowerType;
        private LanvoNix.Presentation.UserTextBox usLMPowerType;
        private LanvoNix.Presentation.UserLabel uslLMModuleType;
        private LanvoNix.Presentation.UserTextBox usLMModuleType;


        /// <summary>
        /// Target object handed to the handler on each run and source of every binding made in
        /// OnLoad.
        /// </summary>
        public LMainInfoWach Watch { get; set; } = new LMainInfoWach();

        /// <summary>
        /// Setting this also shows or hides the close button, so only user-closable instances offer
        /// the UbClose_Click path.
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

        public LMainInfoView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Bindings are added before base.OnLoad, so they exist by the time Load event subscribers
        /// run. versProvider's custom format places literal dots between digit groups, e.g. 12345
        /// gives 1.2.345 and 1000 gives 0.1.000. The LD hardware revision goes through
        /// FormatTouchVersion, while the LM one uses ushortProvider built with 0 and 65535.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            var normalColor = System.Drawing.Color.FromArgb(98, 107, 122);
            var illegalColor = System.Drawing.Color.FromArgb(162, 172, 184);
            var boolColor = new ProviderBooleanColor(normalColor, illegalColor);

            var versProvider = new ProviderViaFormat("{0:0\\.0\\.000}", null);
            var ushortProvider = new ProviderUshort(0, 65535);
            var hardwareProvider = new Provider<ushort, string>(FormatTouchVersion);

            // Text bindings: each call passes the value box, its caption label and the group title
            // text; operation states are shown through the enum's ToString.
            Watch.LMOperationState.AddBindings(_ConstantsA2750LM.ExprUtb, usLMOper, uslLMOper, usTitleLM.Text, Provider.From<OperState>(f => f.ToString()));
            Watch.LMSerialNumber.AddBindings(_ConstantsA2750LM.ExprUtb, usLMSerial, uslLMSerial, usTitleLM.Text);
            Watch.LMApplicationVersion.AddBindings(_ConstantsA2750LM.ExprUtb, usLMApp, uslLMApp, usTitleLM.Text, versProvider);
            Watch.LMBootloaderVersion.AddBindings(_ConstantsA2750LM.ExprUtb, usLMBoot, uslLMBoot, usTitleLM.Text, versProvider);
            Watch.LMHardwareRevision.AddBindings(_ConstantsA2750LM.ExprUtb, usLMHardware, uslLMHardware, usTitleLM.Text, ushortProvider);
            Watch.LMPcbVersion.AddBindings(_ConstantsA2750LM.ExprUtb, usLMPcb, uslLMPcb, usTitleLM.Text);
            Watch.LMModuleType.AddBindings(_ConstantsA2750LM.ExprUtb, usLMModuleType, uslLMModuleType, usTitleLM.Text);
            Watch.LMPowerType.AddBindings(_ConstantsA2750LM.ExprUtb, usLMPowerType, uslLMPowerType, usTitleLM.Text);

            Watch.LDOperationState.AddBindings(_ConstantsA2750LM.ExprUtb, usLDOper, uslLDOper, usTitleLD.Text, Provider.From<OperState>(f => f.ToString()));
            Watch.LDSerialNumber.AddBindings(_ConstantsA2750LM.ExprUtb, usLDSerial, uslLDSerial, usTitleLD.Text);
            Watch.LDApplicationVersion.AddBindings(_ConstantsA2750LM.ExprUtb, usLDApp, uslLDApp, usTitleLD.Text, versProvider);
            Watch.LDKernelVersion.AddBindings(_ConstantsA2750LM.ExprUtb, usLDKernel, uslLDKenel, usTitleLD.Text, versProvider);
            Watch.LDBootloaderVersion.AddBindings(_ConstantsA2750LM.ExprUtb, usLDBoot, uslLDBoot, usTitleLD.Text, versProvider);
            Watch.LDPcbVersion.AddBindings(_ConstantsA2750LM.ExprUtb, usLDPcb, uslLDPcb, usTitleLD.Text);
            Watch.LDHardwareRevision.AddBindings(_ConstantsA2750LM.ExprUtb, usLDHardware, uslLDHardware, usTitleLD.Text, hardwareProvider);

            Watch.LogicVersion.AddBindings(_ConstantsA2750LM.ExprUtb, usLMLGVersion, uslLMLGVersion, usTitleLMLogic.Text);
            Watch.BinaryFormatVersion.AddBindings(_ConstantsA2750LM.ExprUtb, usLMLGBinary, uslLMLGBinary, usTitleLMLogic.Text);
            Watch.MainPeriod.AddBindings(_ConstantsA2750LM.ExprUtb, usLMLGPeriod, uslLMLGPeriod, usTitleLMLogic.Text);
            Watch.NumOfPrograms.AddBindings(_ConstantsA2750LM.ExprUtb, usLMLGProgramCnt, uslLMLGProgramCnt, usTitleLMLogic.Text);

            // Colour bindings: ExprForeColor with boolColor switches each LM box between
            // normalColor and illegalColor according to LMIsValid; label and title are null
            // because only the box colour is bound.
            Watch.LMIsValid.AddBindings(_ConstantsA2750LM.ExprForeColor, usLMOper, null, null, boolColor);
            Watch.LMIsValid.AddBindings(_ConstantsA2750LM.ExprForeColor, usLMSerial, null, null, boolColor);
            Watch.LMIsValid.AddBindings(_ConstantsA2750LM.ExprForeColor, usLMApp, null, null, boolColor);
            Watch.LMIsValid.AddBindings(_ConstantsA2750LM.ExprForeColor, usLMBoot, null, null, boolColor);
            Watch.LMIsValid.AddBindings(_ConstantsA2750LM.ExprForeColor, usLMHardware, null, null, boolColor);
            Watch.LMIsValid.AddBindings(_ConstantsA2750LM.ExprForeColor, usLMPcb, null, null, boolColor);
            Watch.LMIsValid.AddBindings(_ConstantsA2750LM.ExprForeColor, usLMModuleType, null, null, boolColor);
            Watch.LMIsValid.AddBindings(_ConstantsA2750LM.ExprForeColor, usLMPowerType, null, null, boolColor);

            // Same colouring for the LD boxes listed here, driven by LDIsValid.
            Watch.LDIsValid.AddBindings(_ConstantsA2750LM.ExprForeColor, usLDOper, null, null, boolColor);
            Watch.LDIsValid.AddBindings(_ConstantsA2750LM.ExprForeColor, usLDSerial, null, null, boolColor);
            Watch.LDIsValid.AddBindings(_ConstantsA2750LM.ExprForeColor, usLDApp, null, null, boolColor);
            Watch.LDIsValid.AddBindings(_ConstantsA2750LM.ExprForeColor, usLDBoot, null, null, boolColor);
            Watch.LDIsValid.AddBindings(_ConstantsA2750LM.ExprForeColor, usLDHardware, null, null, boolColor);
            Watch.LDIsValid.AddBindings(_ConstantsA2750LM.ExprForeColor, usLDPcb, null, null, boolColor);
            

            base.OnLoad(e);
        }

        /// <summary>
        /// Returns false and keeps the current list when the new addresses equal it element by
        /// element in order; otherwise stores a copy and returns true. A null list makes
        /// SequenceEqual throw ArgumentNullException.
        /// </summary>
        public bool AssignMany(string deviceAddress, List<string> deviceAddresses)
        {
            if (_addrList.SequenceEqual(deviceAddresses)) return false;
            _addrList = new List<string>(deviceAddresses);
            return true;
        }

        /// <summary>
        /// Unconditional variant: replaces the list with a copy without any change check.
        /// </summary>
        public void AssignMany(List<string> deviceAddresses)
        {
            _addrList = new List<string>(deviceAddresses);
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {

        }

        /// <summary>
        /// Inside the lock, the synchronously run Task disables the Refresh button and shows the
        /// spinner on the calling thread before the handler starts. The completion callback writes
        /// a line such as "Refresh | #2 | 09:15:03 | 184 ms", where f0 rounds the elapsed
        /// milliseconds to a whole number, then re-enables and focuses the button and hides the
        /// spinner.
        /// </summary>
        public void RefreshMany()
        {
            lock (_syncObject)
            {
                new Task(() =>
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandlerRtu.Create()
                    .Refresh(_addrList, Watch,
                                         GetLambda,
                                         ts => {
                                             usBottom.Text = string.Format("Refresh | #{0} | {1:HH\\:mm\\:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                                             usReset.Enabled = true;
                                             usReset.Focus();
                                             userLoading.Visible = false;
                                         });
            }
        }

        /// <summary>
        /// Same sequence as RefreshMany but for the Compare button, with "Compare" in the status
        /// line; the usTop title text is passed to Compare as an extra argument.
        /// </summary>
        public void CompareMany()
        {
            lock (_syncObject)
            {
                new Task(() =>
                {
                    ubCompare.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandlerRtu.Create()
                    .Compare(_addrList, Watch,
                                         GetLambda,
                                         ts => {
                                             usBottom.Text = string.Format("Compare | #{0} | {1:HH\\:mm\\:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                                             ubCompare.Enabled = true;
                                             ubCompare.Focus();
                                             userLoading.Visible = false;
                                         },
                               usTop.Text);
            }
        }

        /// <summary>
        /// Per-client read handed to the handler: wraps the Modbus RTU client in an A2750LMDevice
        /// and returns its main-info snapshot.
        /// </summary>
        StuffLMainInfo GetLambda(ModbusRtuClient d)
        {
            var device = new A2750LMDevice(d);
            return device.GetMainInfo();
        }

        /// <summary>
        /// Splits the 16-bit value into its high and low bytes, each printed with at least two
        /// digits: 0x0203 (515) gives "02.03" and 0x0A14 gives "10.20".
        /// </summary>
        public string FormatTouchVersion(ushort value)
        {
            byte major = (byte)(value >> 8);
            byte minor = (byte)(value & 0xFF);
            return string.Format("{0:00}.{1:00}", major, minor);
        }

        void UsReset_Click(object sender, EventArgs e) => RefreshMany();

        void UbCompare_Click(object sender, EventArgs e) => CompareMany();

        /// <summary>
        /// Closes only when the parent is a Panel: the control removes itself from that panel and
        /// then disposes; under any other parent, or none, the click does nothing.
        /// </summary>
        void UbClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                var parent = Parent as Panel;
                if (parent == null) return;

                parent.Controls.Remove(this);
                Dispose();
            }
        }

        /// <summary>
        /// Disposes the designer component container, if one exists, only on explicit disposal,
        /// then lets the base class release child controls and the window handle.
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
        /// Stays null unless designer components are added, which is why Dispose checks it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Creates and places the controls: three group sections (LM, LD, logic) with label and
        /// value pairs, side and top bars, and a bottom panel holding Compare, the spinner, Refresh
        /// and the status label. SuspendLayout and ResumeLayout batch the layout work, and the
        /// Click handlers wired here lead to CompareMany, RefreshMany and UbClose_Click.
        /// </summary>
        void InitializeComponent()
        {
            this.usLMLGProgramCnt = new LanvoNix.Presentation.UserTextBox();
            this.uslLMLGProgramCnt = new LanvoNix.Presentation.UserLabel();
            this.usLMLGPeriod = new LanvoNix.Presentation.UserTextBox();
            this.uslLMLGPeriod = new LanvoNix.Presentation.UserLabel();
            this.usLMLGBinary = new LanvoNix.Presentation.UserTextBox();
            this.uslLMLGBinary = new LanvoNix.Presentation.UserLabel();
            this.usLMLGVersion = new LanvoNix.Presentation.UserTextBox();
            this.uslLMLGVersion = new LanvoNix.Presentation.UserLabel();
            this.usTitleLMLogic = new LanvoNix.Presentation.UserGroupLabel();
            this.usLDHardware = new LanvoNix.Presentation.UserTextBox();
            this.uslLDHardware = new LanvoNix.Presentation.UserLabel();
            this.usLDPcb = new LanvoNix.Presentation.UserTextBox();
            this.uslLDPcb = new LanvoNix.Presentation.UserLabel();
            this.usLDBoot = new LanvoNix.Presentation.UserTextBox();
            this.uslLDBoot = new LanvoNix.Presentation.UserLabel();
            this.usLDKernel = new LanvoNix.Presentation.UserTextBox();
            this.uslLDKenel = new LanvoNix.Presentation.UserLabel();
            this.usLDApp = new LanvoNix.Presentation.UserTextBox();
            this.uslLDApp = new LanvoNix.Presentation.UserLabel();
            this.usLDSerial = new LanvoNix.Presentation.UserTextBox();
            this.uslLDSerial = new LanvoNix.Presentation.UserLabel();
            this.usLDOper = new LanvoNix.Presentation.UserTextBox();
            this.uslLDOper = new LanvoNix.Presentation.UserLabel();
            this.usLMPowerType = new LanvoNix.Presentation.UserTextBox();
            this.usLMPcb = new LanvoNix.Presentation.UserTextBox();
            this.usLMModuleType = new LanvoNix.Presentation.UserTextBox();
            this.usLMHardware = new LanvoNix.Presentation.UserTextBox();
            this.usLMBoot = new LanvoNix.Presentation.UserTextBox();
            this.usLMApp = new LanvoNix.Presentation.UserTextBox();
            this.usLMSerial = new LanvoNix.Presentation.UserTextBox();
            this.usLMOper = new LanvoNix.Presentation.UserTextBox();
            this.uslLMBoot = new LanvoNix.Presentation.UserLabel();
            this.uslLMPowerType = new LanvoNix.Presentation.UserLabel();
            this.uslLMModuleType = new LanvoNix.Presentation.UserLabel();
            this.uslLMPcb = new LanvoNix.Presentation.UserLabel();
            this.uslLMHardware = new LanvoNix.Presentation.UserLabel();
            this.uslLMApp = new LanvoNix.Presentation.UserLabel();
            this.uslLMSerial = new LanvoNix.Presentation.UserLabel();
            this.uslLMOper = new LanvoNix.Presentation.UserLabel();
            this.usTitleLD = new LanvoNix.Presentation.UserGroupLabel();
            this.usTitleLM = new LanvoNix.Presentation.UserGroupLabel();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.A2700.PanelTrail();
            this.usBottom = new LanvoNix.Presentation.UserLabel();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.ubCompare = new LanvoNix.Presentation.UserButtonTrail();
            this.usReset = new LanvoNix.Presentation.UserButtonTrail();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // usLMLGProgramCnt
            // 
            this.usLMLGProgramCnt.BackColor = System.Drawing.SystemColors.Window;
            this.usLMLGProgramCnt.DefaultText = "";
            this.usLMLGProgramCnt.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.usLMLGProgramCnt.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usLMLGProgramCnt.Location = new System.Drawing.Point(404, 390);
            this.usLMLGProgramCnt.Margin = new System.Windows.Forms.Padding(0);
            this.usLMLGProgramCnt.Name = "usLMLGProgramCnt";
            this.usLMLGProgramCnt.ReadOnly = true;
            this.usLMLGProgramCnt.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.usLMLGProgramCnt.Size = new System.Drawing.Size(115, 22);
            this.usLMLGProgramCnt.TabIndex = 44;
            // 
            // uslLMLGProgramCnt
            // 
            this.uslLMLGProgramCnt.Alignment = System.Drawing.StringAlignment.Near;
            this.uslLMLGProgramCnt.AllowNarrowSetWidth = true;
            this.uslLMLGProgramCnt.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslLMLGProgramCnt.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslLMLGProgramCnt.Location = new System.Drawing.Point(279, 390);
            this.uslLMLGProgramCnt.Margin = new System.Windows.Forms.Padding(0);
            this.uslLMLGProgramCnt.MaximumRatio = 0.95F;
            this.uslLMLGProgramCnt.Name = "uslLMLGProgramCnt";
            this.uslLMLGProgramCnt.Offset = new System.Drawing.Point(1, 0);
            this.uslLMLGProgramCnt.Size = new System.Drawing.Size(125, 22);
            this.uslLMLGProgramCnt.TabIndex = 43;
            this.uslLMLGProgramCnt.Text = "Num of Programs";
            // 
            // usLMLGPeriod
            // 
            this.usLMLGPeriod.BackColor = System.Drawing.SystemColors.Window;
            this.usLMLGPeriod.DefaultText = "";
            this.usLMLGPeriod.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.usLMLGPeriod.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usLMLGPeriod.Location = new System.Drawing.Point(146, 390);
            this.usLMLGPeriod.Margin = new System.Windows.Forms.Padding(0);
            this.usLMLGPeriod.Name = "usLMLGPeriod";
            this.usLMLGPeriod.ReadOnly = true;
            this.usLMLGPeriod.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.usLMLGPeriod.Size = new System.Drawing.Size(115, 22);
            this.usLMLGPeriod.TabIndex = 42;
            // 
            // uslLMLGPeriod
            // 
            this.uslLMLGPeriod.Alignment = System.Drawing.StringAlignment.Near;
            this.uslLMLGPeriod.AllowNarrowSetWidth = true;
            this.uslLMLGPeriod.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslLMLGPeriod.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslLMLGPeriod.Location = new System.Drawing.Point(21, 390);
            this.uslLMLGPeriod.Margin = new System.Windows.Forms.Padding(0);
            this.uslLMLGPeriod.MaximumRatio = 0.95F;
            this.uslLMLGPeriod.Name = "uslLMLGPeriod";
            this.uslLMLGPeriod.Offset = new System.Drawing.Point(1, 0);
            this.uslLMLGPeriod.Size = new System.Drawing.Size(125, 22);
            this.uslLMLGPeriod.TabIndex = 41;
            this.uslLMLGPeriod.Text = "Main Period";
            // 
            // usLMLGBinary
            // 
            this.usLMLGBinary.BackColor = System.Drawing.SystemColors.Window;
            this.usLMLGBinary.DefaultText = "";
            this.usLMLGBinary.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.usLMLGBinary.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usLMLGBinary.Location = new System.Drawing.Point(404, 365);
            this.usLMLGBinary.Margin = new System.Windows.Forms.Padding(0);
            this.usLMLGBinary.Name = "usLMLGBinary";
            this.usLMLGBinary.ReadOnly = true;
            this.usLMLGBinary.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.usLMLGBinary.Size = new System.Drawing.Size(115, 22);
            this.usLMLGBinary.TabIndex = 40;
            // 
            // uslLMLGBinary
            // 
            this.uslLMLGBinary.Alignment = System.Drawing.StringAlignment.Near;
            this.uslLMLGBinary.AllowNarrowSetWidth = true;
            this.uslLMLGBinary.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslLMLGBinary.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslLMLGBinary.Location = new System.Drawing.Point(279, 365);
            this.uslLMLGBinary.Margin = new System.Windows.Forms.Padding(0);
            this.uslLMLGBinary.MaximumRatio = 0.95F;
            this.uslLMLGBinary.Name = "uslLMLGBinary";
            this.uslLMLGBinary.Offset = new System.Drawing.Point(1, 0);
            this.uslLMLGBinary.Size = new System.Drawing.Size(125, 22);
            this.uslLMLGBinary.TabIndex = 39;
            this.uslLMLGBinary.Text = "Binary Format Type";
            // 
            // usLMLGVersion
            // 
            this.usLMLGVersion.BackColor = System.Drawing.SystemColors.Window;
            this.usLMLGVersion.DefaultText = "";
            this.usLMLGVersion.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.usLMLGVersion.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usLMLGVersion.Location = new System.Drawing.Point(146, 365);
            this.usLMLGVersion.Margin = new System.Windows.Forms.Padding(0);
            this.usLMLGVersion.Name = "usLMLGVersion";
            this.usLMLGVersion.ReadOnly = true;
            this.usLMLGVersion.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.usLMLGVersion.Size = new System.Drawing.Size(115, 22);
            this.usLMLGVersion.TabIndex = 38;
            // 
            // uslLMLGVersion
            // 
            this.uslLMLGVersion.Alignment = System.Drawing.StringAlignment.Near;
            this.uslLMLGVersion.AllowNarrowSetWidth = true;
            this.uslLMLGVersion.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslLMLGVersion.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslLMLGVersion.Location = new System.Drawing.Point(21, 365);
            this.uslLMLGVersion.Margin = new System.Windows.Forms.Padding(0);
            this.uslLMLGVersion.MaximumRatio = 0.95F;
            this.uslLMLGVersion.Name = "uslLMLGVersion";
            this.uslLMLGVersion.Offset = new System.Drawing.Point(1, 0);
            this.uslLMLGVersion.Size = new System.Drawing.Size(125, 22);
            this.uslLMLGVersion.TabIndex = 37;
            this.uslLMLGVersion.Text = "Logic Version";
            // 
            // usTitleLMLogic
            // 
            this.usTitleLMLogic.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleLMLogic.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleLMLogic.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleLMLogic.Location = new System.Drawing.Point(12, 332);
            this.usTitleLMLogic.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleLMLogic.Name = "usTitleLMLogic";
            this.usTitleLMLogic.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleLMLogic.Size = new System.Drawing.Size(516, 89);
            this.usTitleLMLogic.TabIndex = 36;
            this.usTitleLMLogic.Text = "Daldadex 2750LM Logic Information";
            // 
            // usLDHardware
            // 
            this.usLDHardware.BackColor = System.Drawing.SystemColors.Window;
            this.usLDHardware.DefaultText = "";
            this.usLDHardware.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.usLDHardware.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usLDHardware.Location = new System.Drawing.Point(404, 266);
            this.usLDHardware.Margin = new System.Windows.Forms.Padding(0);
            this.usLDHardware.Name = "usLDHardware";
            this.usLDHardware.ReadOnly = true;
            this.usLDHardware.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.usLDHardware.Size = new System.Drawing.Size(115, 22);
            this.usLDHardware.TabIndex = 33;
            // 
            // uslLDHardware
            // 
            this.uslLDHardware.Alignment = System.Drawing.StringAlignment.Near;
            this.uslLDHardware.AllowNarrowSetWidth = true;
            this.uslLDHardware.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslLDHardware.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslLDHardware.Location = new System.Drawing.Point(279, 266);
            this.uslLDHardware.Margin = new System.Windows.Forms.Padding(0);
            this.uslLDHardware.MaximumRatio = 0.95F;
            this.uslLDHardware.Name = "uslLDHardware";
            this.uslLDHardware.Offset = new System.Drawing.Point(1, 0);
            this.uslLDHardware.Size = new System.Drawing.Size(125, 22);
            this.uslLDHardware.TabIndex = 32;
            this.uslLDHardware.Text = "Hardware Revision";
            // 
            // usLDPcb
            // 
            this.usLDPcb.BackColor = System.Drawing.SystemColors.Window;
            this.usLDPcb.DefaultText = "";
            this.usLDPcb.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.usLDPcb.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usLDPcb.Location = new System.Drawing.Point(146, 291);
            this.usLDPcb.Margin = new System.Windows.Forms.Padding(0);
            this.usLDPcb.Name = "usLDPcb";
            this.usLDPcb.ReadOnly = true;
            this.usLDPcb.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.usLDPcb.Size = new System.Drawing.Size(115, 22);
            this.usLDPcb.TabIndex = 35;
            // 
            // uslLDPcb
            // 
            this.uslLDPcb.Alignment = System.Drawing.StringAlignment.Near;
            this.uslLDPcb.AllowNarrowSetWidth = true;
            this.uslLDPcb.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslLDPcb.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslLDPcb.Location = new System.Drawing.Point(21, 291);
            this.uslLDPcb.Margin = new System.Windows.Forms.Padding(0);
            this.uslLDPcb.MaximumRatio = 0.95F;
            this.uslLDPcb.Name = "uslLDPcb";
            this.uslLDPcb.Offset = new System.Drawing.Point(1, 0);
            this.uslLDPcb.Size = new System.Drawing.Size(125, 22);
            this.uslLDPcb.TabIndex = 34;
            this.uslLDPcb.Text = "PCB Version";
            // 
            // usLDBoot
            // 
            this.usLDBoot.BackColor = System.Drawing.SystemColors.Window;
            this.usLDBoot.DefaultText = "";
            this.usLDBoot.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.usLDBoot.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usLDBoot.Location = new System.Drawing.Point(146, 266);
            this.usLDBoot.Margin = new System.Windows.Forms.Padding(0);
            this.usLDBoot.Name = "usLDBoot";
            this.usLDBoot.ReadOnly = true;
            this.usLDBoot.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.usLDBoot.Size = new System.Drawing.Size(115, 22);
            this.usLDBoot.TabIndex = 31;
            // 
            // uslLDBoot
            // 
            this.uslLDBoot.Alignment = System.Drawing.StringAlignment.Near;
            this.uslLDBoot.AllowNarrowSetWidth = true;
            this.uslLDBoot.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslLDBoot.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslLDBoot.Location = new System.Drawing.Point(21, 266);
            this.uslLDBoot.Margin = new System.Windows.Forms.Padding(0);
            this.uslLDBoot.MaximumRatio = 0.95F;
            this.uslLDBoot.Name = "uslLDBoot";
            this.uslLDBoot.Offset = new System.Drawing.Point(1, 0);
            this.uslLDBoot.Size = new System.Drawing.Size(125, 22);
            this.uslLDBoot.TabIndex = 30;
            this.uslLDBoot.Text = "Bootloader Version";
            // 
            // usLDKernel
            // 
            this.usLDKernel.BackColor = System.Drawing.SystemColors.Window;
            this.usLDKernel.DefaultText = "";
            this.usLDKernel.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.usLDKernel.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usLDKernel.Location = new System.Drawing.Point(404, 241);
            this.usLDKernel.Margin = new System.Windows.Forms.Padding(0);
            this.usLDKernel.Name = "usLDKernel";
            this.usLDKernel.ReadOnly = true;
            this.usLDKernel.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.usLDKernel.Size = new System.Drawing.Size(115, 22);
            this.usLDKernel.TabIndex = 29;
            // 
            // uslLDKenel
            // 
            this.uslLDKenel.Alignment = System.Drawing.StringAlignment.Near;
            this.uslLDKenel.AllowNarrowSetWidth = true;
            this.uslLDKenel.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslLDKenel.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslLDKenel.Location = new System.Drawing.Point(279, 241);
            this.uslLDKenel.Margin = new System.Windows.Forms.Padding(0);
            this.uslLDKenel.MaximumRatio = 0.95F;
            this.uslLDKenel.Name = "uslLDKenel";
            this.uslLDKenel.Offset = new System.Drawing.Point(1, 0);
            this.uslLDKenel.Size = new System.Drawing.Size(125, 22);
            this.uslLDKenel.TabIndex = 28;
            this.uslLDKenel.Text = "Kernel Version";
            // 
            // usLDApp
            // 
            this.usLDApp.BackColor = System.Drawing.SystemColors.Window;
            this.usLDApp.DefaultText = "";
            this.usLDApp.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.usLDApp.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usLDApp.Location = new System.Drawing.Point(146, 241);
            this.usLDApp.Margin = new System.Windows.Forms.Padding(0);
            this.usLDApp.Name = "usLDApp";
            this.usLDApp.ReadOnly = true;
            this.usLDApp.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.usLDApp.Size = new System.Drawing.Size(115, 22);
            this.usLDApp.TabIndex = 27;
            // 
            // uslLDApp
            // 
            this.uslLDApp.Alignment = System.Drawing.StringAlignment.Near;
            this.uslLDApp.AllowNarrowSetWidth = true;
            this.uslLDApp.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslLDApp.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslLDApp.Location = new System.Drawing.Point(21, 241);
            this.uslLDApp.Margin = new System.Windows.Forms.Padding(0);
            this.uslLDApp.MaximumRatio = 0.95F;
            this.uslLDApp.Name = "uslLDApp";
            this.uslLDApp.Offset = new System.Drawing.Point(1, 0);
            this.uslLDApp.Size = new System.Drawing.Size(125, 22);
            this.uslLDApp.TabIndex = 26;
            this.uslLDApp.Text = "Application Version";
            // 
            // usLDSerial
            // 
            this.usLDSerial.BackColor = System.Drawing.SystemColors.Window;
            this.usLDSerial.DefaultText = "";
            this.usLDSerial.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.usLDSerial.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usLDSerial.Location = new System.Drawing.Point(404, 216);
            this.usLDSerial.Margin = new System.Windows.Forms.Padding(0);
            this.usLDSerial.Name = "usLDSerial";
            this.usLDSerial.ReadOnly = true;
            this.usLDSerial.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.usLDSerial.Size = new System.Drawing.Size(115, 22);
            this.usLDSerial.TabIndex = 25;
            // 
            // uslLDSerial
            // 
            this.uslLDSerial.Alignment = System.Drawing.StringAlignment.Near;
            this.uslLDSerial.AllowNarrowSetWidth = true;
            this.uslLDSerial.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslLDSerial.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslLDSerial.Location = new System.Drawing.Point(279, 216);
            this.uslLDSerial.Margin = new System.Windows.Forms.Padding(0);
            this.uslLDSerial.MaximumRatio = 0.95F;
            this.uslLDSerial.Name = "uslLDSerial";
            this.uslLDSerial.Offset = new System.Drawing.Point(1, 0);
            this.uslLDSerial.Size = new System.Drawing.Size(125, 22);
            this.uslLDSerial.TabIndex = 24;
            this.uslLDSerial.Text = "Serial Number";
            // 
            // usLDOper
            // 
            this.usLDOper.BackColor = System.Drawing.SystemColors.Window;
            this.usLDOper.DefaultText = "";
            this.usLDOper.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.usLDOper.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usLDOper.Location = new System.Drawing.Point(146, 216);
            this.usLDOper.Margin = new System.Windows.Forms.Padding(0);
            this.usLDOper.Name = "usLDOper";
            this.usLDOper.ReadOnly = true;
            this.usLDOper.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.usLDOper.Size = new System.Drawing.Size(115, 22);
            this.usLDOper.TabIndex = 23;
            // 
            // uslLDOper
            // 
            this.uslLDOper.Alignment = System.Drawing.StringAlignment.Near;
            this.uslLDOper.AllowNarrowSetWidth = true;
            this.uslLDOper.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslLDOper.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslLDOper.Location = new System.Drawing.Point(21, 216);
            this.uslLDOper.Margin = new System.Windows.Forms.Padding(0);
            this.uslLDOper.MaximumRatio = 0.95F;
            this.uslLDOper.Name = "uslLDOper";
            this.uslLDOper.Offset = new System.Drawing.Point(1, 0);
            this.uslLDOper.Size = new System.Drawing.Size(125, 22);
            this.uslLDOper.TabIndex = 22;
            this.uslLDOper.Text = "Operation State";
            // 
            // usLMPowerType
            // 
            this.usLMPowerType.BackColor = System.Drawing.SystemColors.Window;
            this.usLMPowerType.DefaultText = "";
            this.usLMPowerType.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.usLMPowerType.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usLMPowerType.Location = new System.Drawing.Point(404, 142);
            this.usLMPowerType.Margin = new System.Windows.Forms.Padding(0);
            this.usLMPowerType.Name = "usLMPowerType";
            this.usLMPowerType.ReadOnly = true;
            this.usLMPowerType.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.usLMPowerType.Size = new System.Drawing.Size(115, 22);
            this.usLMPowerType.TabIndex = 20;
            // 
            // usLMPcb
            // 
            this.usLMPcb.BackColor = System.Drawing.SystemColors.Window;
            this.usLMPcb.DefaultText = "";
            this.usLMPcb.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.usLMPcb.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usLMPcb.Location = new System.Drawing.Point(404, 117);
            this.usLMPcb.Margin = new System.Windows.Forms.Padding(0);
            this.usLMPcb.Name = "usLMPcb";
            this.usLMPcb.ReadOnly = true;
            this.usLMPcb.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.usLMPcb.Size = new System.Drawing.Size(115, 22);
            this.usLMPcb.TabIndex = 16;
            // 
            // usLMModuleType
            // 
            this.usLMModuleType.BackColor = System.Drawing.SystemColors.Window;
            this.usLMModuleType.DefaultText = "";
            this.usLMModuleType.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.usLMModuleType.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usLMModuleType.Location = new System.Drawing.Point(146, 142);
            this.usLMModuleType.Margin = new System.Windows.Forms.Padding(0);
            this.usLMModuleType.Name = "usLMModuleType";
            this.usLMModuleType.ReadOnly = true;
            this.usLMModuleType.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.usLMModuleType.Size = new System.Drawing.Size(115, 22);
            this.usLMModuleType.TabIndex = 18;
            // 
            // usLMHardware
            // 
            this.usLMHardware.BackColor = System.Drawing.SystemColors.Window;
            this.usLMHardware.DefaultText = "";
            this.usLMHardware.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.usLMHardware.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usLMHardware.Location = new System.Drawing.Point(146, 117);
            this.usLMHardware.Margin = new System.Windows.Forms.Padding(0);
            this.usLMHardware.Name = "usLMHardware";
            this.usLMHardware.ReadOnly = true;
            this.usLMHardware.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.usLMHardware.Size = new System.Drawing.Size(115, 22);
            this.usLMHardware.TabIndex = 14;
            // 
            // usLMBoot
            // 
            this.usLMBoot.BackColor = System.Drawing.SystemColors.Window;
            this.usLMBoot.DefaultText = "";
            this.usLMBoot.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.usLMBoot.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usLMBoot.Location = new System.Drawing.Point(404, 92);
            this.usLMBoot.Margin = new System.Windows.Forms.Padding(0);
            this.usLMBoot.Name = "usLMBoot";
            this.usLMBoot.ReadOnly = true;
            this.usLMBoot.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.usLMBoot.Size = new System.Drawing.Size(115, 22);
            this.usLMBoot.TabIndex = 12;
            // 
            // usLMApp
            // 
            this.usLMApp.BackColor = System.Drawing.SystemColors.Window;
            this.usLMApp.DefaultText = "";
            this.usLMApp.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.usLMApp.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usLMApp.Location = new System.Drawing.Point(146, 92);
            this.usLMApp.Margin = new System.Windows.Forms.Padding(0);
            this.usLMApp.Name = "usLMApp";
            this.usLMApp.ReadOnly = true;
            this.usLMApp.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.usLMApp.Size = new System.Drawing.Size(115, 22);
            this.usLMApp.TabIndex = 10;
            // 
            // usLMSerial
            // 
            this.usLMSerial.BackColor = System.Drawing.SystemColors.Window;
            this.usLMSerial.DefaultText = "";
            this.usLMSerial.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.usLMSerial.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usLMSerial.Location = new System.Drawing.Point(404, 67);
            this.usLMSerial.Margin = new System.Windows.Forms.Padding(0);
            this.usLMSerial.Name = "usLMSerial";
            this.usLMSerial.ReadOnly = true;
            this.usLMSerial.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.usLMSerial.Size = new System.Drawing.Size(115, 22);
            this.usLMSerial.TabIndex = 8;
            // 
            // usLMOper
            // 
            this.usLMOper.BackColor = System.Drawing.SystemColors.Window;
            this.usLMOper.DefaultText = "";
            this.usLMOper.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.usLMOper.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usLMOper.Location = new System.Drawing.Point(146, 67);
            this.usLMOper.Margin = new System.Windows.Forms.Padding(0);
            this.usLMOper.Name = "usLMOper";
            this.usLMOper.ReadOnly = true;
            this.usLMOper.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.usLMOper.Size = new System.Drawing.Size(115, 22);
            this.usLMOper.TabIndex = 6;
            // 
            // uslLMBoot
            // 
            this.uslLMBoot.Alignment = System.Drawing.StringAlignment.Near;
            this.uslLMBoot.AllowNarrowSetWidth = true;
            this.uslLMBoot.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslLMBoot.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslLMBoot.Location = new System.Drawing.Point(279, 92);
            this.uslLMBoot.Margin = new System.Windows.Forms.Padding(0);
            this.uslLMBoot.MaximumRatio = 0.95F;
            this.uslLMBoot.Name = "uslLMBoot";
            this.uslLMBoot.Offset = new System.Drawing.Point(1, 0);
            this.uslLMBoot.Size = new System.Drawing.Size(125, 22);
            this.uslLMBoot.TabIndex = 11;
            this.uslLMBoot.Text = "Bootloader Version";
            // 
            // uslLMPowerType
            // 
            this.uslLMPowerType.Alignment = System.Drawing.StringAlignment.Near;
            this.uslLMPowerType.AllowNarrowSetWidth = true;
            this.uslLMPowerType.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslLMPowerType.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslLMPowerType.Location = new System.Drawing.Point(279, 142);
            this.uslLMPowerType.Margin = new System.Windows.Forms.Padding(0);
            this.uslLMPowerType.MaximumRatio = 0.95F;
            this.uslLMPowerType.Name = "uslLMPowerType";
            this.uslLMPowerType.Offset = new System.Drawing.Point(1, 0);
            this.uslLMPowerType.Size = new System.Drawing.Size(125, 22);
            this.uslLMPowerType.TabIndex = 19;
            this.uslLMPowerType.Text = "Power Type";
            // 
            // uslLMModuleType
            // 
            this.uslLMModuleType.Alignment = System.Drawing.StringAlignment.Near;
            this.uslLMModuleType.AllowNarrowSetWidth = true;
            this.uslLMModuleType.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslLMModuleType.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslLMModuleType.Location = new System.Drawing.Point(21, 142);
            this.uslLMModuleType.Margin = new System.Windows.Forms.Padding(0);
            this.uslLMModuleType.MaximumRatio = 0.95F;
            this.uslLMModuleType.Name = "uslLMModuleType";
            this.uslLMModuleType.Offset = new System.Drawing.Point(1, 0);
            this.uslLMModuleType.Size = new System.Drawing.Size(125, 22);
            this.uslLMModuleType.TabIndex = 17;
            this.uslLMModuleType.Text = "Module Type";
            // 
            // uslLMPcb
            // 
            this.uslLMPcb.Alignment = System.Drawing.StringAlignment.Near;
            this.uslLMPcb.AllowNarrowSetWidth = true;
            this.uslLMPcb.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslLMPcb.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslLMPcb.Location = new System.Drawing.Point(279, 117);
            this.uslLMPcb.Margin = new System.Windows.Forms.Padding(0);
            this.uslLMPcb.MaximumRatio = 0.95F;
            this.uslLMPcb.Name = "uslLMPcb";
            this.uslLMPcb.Offset = new System.Drawing.Point(1, 0);
            this.uslLMPcb.Size = new System.Drawing.Size(125, 22);
            this.uslLMPcb.TabIndex = 15;
            this.uslLMPcb.Text = "PCB Version";
            // 
            // uslLMHardware
            // 
            this.uslLMHardware.Alignment = System.Drawing.StringAlignment.Near;
            this.uslLMHardware.AllowNarrowSetWidth = true;
            this.uslLMHardware.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslLMHardware.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslLMHardware.Location = new System.Drawing.Point(21, 117);
            this.uslLMHardware.Margin = new System.Windows.Forms.Padding(0);
            this.uslLMHardware.MaximumRatio = 0.95F;
            this.uslLMHardware.Name = "uslLMHardware";
            this.uslLMHardware.Offset = new System.Drawing.Point(1, 0);
            this.uslLMHardware.Size = new System.Drawing.Size(125, 22);
            this.uslLMHardware.TabIndex = 13;
            this.uslLMHardware.Text = "Hardware Revision";
            // 
            // uslLMApp
            // 
            this.uslLMApp.Alignment = System.Drawing.StringAlignment.Near;
            this.uslLMApp.AllowNarrowSetWidth = true;
            this.uslLMApp.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslLMApp.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslLMApp.Location = new System.Drawing.Point(21, 92);
            this.uslLMApp.Margin = new System.Windows.Forms.Padding(0);
            this.uslLMApp.MaximumRatio = 0.95F;
            this.uslLMApp.Name = "uslLMApp";
            this.uslLMApp.Offset = new System.Drawing.Point(1, 0);
            this.uslLMApp.Size = new System.Drawing.Size(125, 22);
            this.uslLMApp.TabIndex = 9;
            this.uslLMApp.Text = "Application Version";
            // 
            // uslLMSerial
            // 
            this.uslLMSerial.Alignment = System.Drawing.StringAlignment.Near;
            this.uslLMSerial.AllowNarrowSetWidth = true;
            this.uslLMSerial.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslLMSerial.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslLMSerial.Location = new System.Drawing.Point(279, 67);
            this.uslLMSerial.Margin = new System.Windows.Forms.Padding(0);
            this.uslLMSerial.MaximumRatio = 0.95F;
            this.uslLMSerial.Name = "uslLMSerial";
            this.uslLMSerial.Offset = new System.Drawing.Point(1, 0);
            this.uslLMSerial.Size = new System.Drawing.Size(125, 22);
            this.uslLMSerial.TabIndex = 7;
            this.uslLMSerial.Text = "Serial Number";
            // 
            // uslLMOper
            // 
            this.uslLMOper.Alignment = System.Drawing.StringAlignment.Near;
            this.uslLMOper.AllowNarrowSetWidth = true;
            this.uslLMOper.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslLMOper.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslLMOper.Location = new System.Drawing.Point(21, 67);
            this.uslLMOper.Margin = new System.Windows.Forms.Padding(0);
            this.uslLMOper.MaximumRatio = 0.95F;
            this.uslLMOper.Name = "uslLMOper";
            this.uslLMOper.Offset = new System.Drawing.Point(1, 0);
            this.uslLMOper.Size = new System.Drawing.Size(125, 22);
            this.uslLMOper.TabIndex = 5;
            this.uslLMOper.Text = "Operation State";
            // 
            // usTitleLD
            // 
            this.usTitleLD.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleLD.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleLD.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleLD.Location = new System.Drawing.Point(12, 183);
            this.usTitleLD.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleLD.Name = "usTitleLD";
            this.usTitleLD.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleLD.Size = new System.Drawing.Size(516, 139);
            this.usTitleLD.TabIndex = 21;
            this.usTitleLD.Text = "Daldadex 2750LD Information";
            // 
            // usTitleLM
            // 
            this.usTitleLM.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleLM.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleLM.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleLM.Location = new System.Drawing.Point(12, 34);
            this.usTitleLM.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleLM.Name = "usTitleLM";
            this.usTitleLM.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleLM.Size = new System.Drawing.Size(516, 139);
            this.usTitleLM.TabIndex = 4;
            this.usTitleLM.Text = "Daldadex 2750LM Information";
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
            this.ubClose.Text = "Ｘ";
            this.ubClose.Visible = false;
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
            this.usRight.Location = new System.Drawing.Point(530, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 408);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 408);
            this.usLeft.TabIndex = 2;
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
            this.usTop.Text = "Daldadex 2750LM/D Information";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 432);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(540, 48);
            this.pBottom.TabIndex = 45;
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
            this.usBottom.TabIndex = 3;
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(435, 7);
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
            this.usReset.TabIndex = 2;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new System.EventHandler(this.UsReset_Click);
            // 
            // LMainInfoView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.usLMLGProgramCnt);
            this.Controls.Add(this.uslLMLGProgramCnt);
            this.Controls.Add(this.usLMLGPeriod);
            this.Controls.Add(this.uslLMLGPeriod);
            this.Controls.Add(this.usLMLGBinary);
            this.Controls.Add(this.uslLMLGBinary);
            this.Controls.Add(this.usLMLGVersion);
            this.Controls.Add(this.uslLMLGVersion);
            this.Controls.Add(this.usTitleLMLogic);
            this.Controls.Add(this.usLDHardware);
            this.Controls.Add(this.uslLDHardware);
            this.Controls.Add(this.usLDPcb);
            this.Controls.Add(this.uslLDPcb);
            this.Controls.Add(this.usLDBoot);
            this.Controls.Add(this.uslLDBoot);
            this.Controls.Add(this.usLDKernel);
            this.Controls.Add(this.uslLDKenel);
            this.Controls.Add(this.usLDApp);
            this.Controls.Add(this.uslLDApp);
            this.Controls.Add(this.usLDSerial);
            this.Controls.Add(this.uslLDSerial);
            this.Controls.Add(this.usLDOper);
            this.Controls.Add(this.uslLDOper);
            this.Controls.Add(this.usLMPowerType);
            this.Controls.Add(this.usLMPcb);
            this.Controls.Add(this.usLMModuleType);
            this.Controls.Add(this.usLMHardware);
            this.Controls.Add(this.usLMBoot);
            this.Controls.Add(this.usLMApp);
            this.Controls.Add(this.usLMSerial);
            this.Controls.Add(this.usLMOper);
            this.Controls.Add(this.uslLMBoot);
            this.Controls.Add(this.uslLMPowerType);
            this.Controls.Add(this.uslLMModuleType);
            this.Controls.Add(this.uslLMPcb);
            this.Controls.Add(this.uslLMHardware);
            this.Controls.Add(this.uslLMApp);
            this.Controls.Add(this.uslLMSerial);
            this.Controls.Add(this.uslLMOper);
            this.Controls.Add(this.usTitleLD);
            this.Controls.Add(this.usTitleLM);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.Name = "LMainInfoView";
            this.Size = new System.Drawing.Size(540, 480);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
