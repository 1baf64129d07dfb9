/*
 * Shows a read-only panel of identification values (serial number, MAC address, version numbers,
 * hardware revision, rated current) for a set of Modbus TCP devices. OnLoad binds each property of
 * the _watch model to a text box and its label, and some bindings get a formatter. The host hands
 * over the target addresses through AssignMany. RefreshMany reads main info from those addresses
 * and writes it into _watch, which the bound boxes display. CompareMany builds per-device
 * name/value rows for a comparison. Both report in the bottom label which action ran, a shared run
 * counter, the time and the elapsed milliseconds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3500E;
using LanvoNix.Modbus.A3500E.Main;
using LanvoNix.Presentation;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3500E.Main
{
    [ToolboxItem(false)]
    public class MainInfoView : UserControl, IPollableAlias, IPollable
    {
        #region Sync

        /// <summary>
        /// Incremented by both the refresh and the compare callbacks, so one counter numbers both
        /// kinds of run: a refresh then a compare shows #1 then #2.
        /// </summary>
        private int _count;
        /// <summary>
        /// Lock held while a refresh or compare is started and while the close handler removes and
        /// disposes the view.
        /// </summary>
        private readonly object _syncObject = new object();

        #endregion
        #region Fields

        private bool _isUserDisposable;
        /// <summary>
        /// Latest device values: RefreshMany writes into it and the bindings made in OnLoad read
        /// from it.
        /// </summary>
        private readonly MainInfoWatch _watch = new MainInfoWatch();
        private UserButtonTrail ubCompare;
        private UserButtonTrail ubReset;
        private UserButtonExit ubClose;
        private UserLabel usBottom;
        private UserSideDock usLeft;
        private UserSideDock usRight;
        private UserGroupLabel usTitleM;
        private UserMenuTitle usTop;
        /// <summary>
        /// Addresses used by Refresh and Compare; it starts empty and only AssignMany replaces it.
        /// </summary>
        private List<string> _lastIPAddress = new List<string>();
        private UserLoading userLoading;
        private UserPanelTrail pBottom;
        private UserLabel uslMKernel;
        private UserLabel uslMApp;
        private UserTextBox utbMPcbVersion;
        private UserLabel uslMPcbVersion;
        private UserTextBox utbMKernel;
        private UserTextBox utbMApp;
        private UserTextBox utbMHardware;
        private UserTextBox utbMBoot;
        private UserTextBox utbMMacAddress;
        private UserTextBox utbMSerialNumber;
        private UserLabel uslMBoot;
        private UserLabel uslMHardware;
        private UserLabel uslMMacAddress;
        private UserLabel uslMSerialNumber;
        private UserTextBox utbMcuFirmware;
        private UserLabel uslMcuFirmware;
        private UserLabel uslMcuBoot;
        private UserTextBox utbMcuBoot;
        private UserLabel uslRatedCurrent;
        private UserTextBox utbRatedCurrent;


        #endregion
        #region Properties

        /// <summary>
        /// Selects the handler in WatchableHandler.From and is passed to TamperedModbus whenever a
        /// device reader is built.
        /// </summary>
        public AccuraType Alias { get; set; }

        /// <summary>
        /// The setter also toggles the close button, which the designer creates hidden, so the
        /// button appears only after this is set to true.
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

        #endregion
        #region Constructors

        public MainInfoView()
        {
            InitializeComponent();
        }

        #endregion

        #region Overrides

        protected override void OnLoad(EventArgs e)
        {
            // Each binding maps the item's Parameter to the box Text, converted through the
            // provider and with a tooltip, and maps the item's BackColor to the box BackColor
            // without conversion.
            var textColor = new List<ExpressionPair<UserTextBox>>
            {
                new ExpressionPair<UserTextBox>(c => c.Text, i => i.Parameter, isConvertible: true, useTooltip: true),
                new ExpressionPair<UserTextBox>(c => c.BackColor, i => i.BackColor, isConvertible: false, useTooltip: false)
            };

            var plainVersion = new ProviderUshort();
            // The escaped dots are literal, so an integer 10023 formats as "1.0.023": the last
            // three digits, one digit, then whatever remains.
            var hex = new ProviderViaFormat("{0:0\\.0\\.000}", null);
            var fullMac = new ProviderMacAddress();

            BizBinding.AddBindings(_watch.SerialNumber, textColor, utbMSerialNumber, uslMSerialNumber, usTitleM.Text);
            BizBinding.AddBindings(_watch.EthernetMacAddress, textColor, utbMMacAddress, uslMMacAddress, usTitleM.Text, fullMac);
            BizBinding.AddBindings(_watch.ApplicationVersion, textColor, utbMApp, uslMApp, usTitleM.Text);
            BizBinding.AddBindings(_watch.KernelVersion, textColor, utbMKernel, uslMKernel, usTitleM.Text, hex);
            BizBinding.AddBindings(_watch.BootloaderVersion, textColor, utbMBoot, uslMBoot, usTitleM.Text, hex);
            BizBinding.AddBindings(_watch.TotalHardwareRevision, textColor, utbMHardware, uslMHardware, usTitleM.Text);
            BizBinding.AddBindings(_watch.PcbVersion, textColor, utbMPcbVersion, uslMPcbVersion, usTitleM.Text, plainVersion);
            BizBinding.AddBindings(_watch.McuFirmwareVersion, textColor, utbMcuFirmware, uslMcuFirmware, usTitleM.Text, hex);
            BizBinding.AddBindings(_watch.McuBootloaderVersion, textColor, utbMcuBoot, uslMcuBoot, usTitleM.Text, hex);
            BizBinding.AddBindings(_watch.RatedCurrent, textColor, utbRatedCurrent, uslRatedCurrent, usTitleM.Text, plainVersion);

            var textColor2 = new List<ExpressionPair<Control>>
            {
                new ExpressionPair<Control>(c => c.ForeColor, i => i.Parameter, isConvertible: true, useTooltip: false)
            };
            var boolean2 = new ProviderBooleanColor(Color.FromArgb(98, 107, 122), Color.FromArgb(162, 172, 184));

            // Runs after the bindings exist, so Load event handlers see controls that are already
            // bound.
            base.OnLoad(e);
        }

        #endregion
        #region Poll

        /// <summary>
        /// Returns false and keeps the old list when the new one has the same addresses in the same
        /// order. A reordered list counts as different. Otherwise it stores a copy, so later
        /// changes to the caller's list do not reach polling.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (addressList.SequenceEqual(_lastIPAddress))
                return false;

            _lastIPAddress = new List<string>(addressList);

            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
            // SHOW ONLY
        }

        public void RefreshMany()
        {
            lock (_syncObject)
            {
                // Runs on the calling thread before the read starts, disabling Refresh and showing
                // the spinner.
                new Task(() =>
                {
                    ubReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(Alias).Refresh(_lastIPAddress, GetLambda, (ts, w) =>
                {
                    // A null result clears the watch's changes instead of loading data.
                    if (w is null)
                        _watch.ResetChanges();
                    else
                        _watch.SetData(w);

                    // For example "Refresh | #3 | 14:05:09 | 120 ms"; f0 rounds the elapsed time
                    // to whole milliseconds.
                    usBottom.Text = $"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    ubReset.Enabled = true;
                    userLoading.Visible = false;
                    // Several differing product IDs give the MANY title. Otherwise the parameter
                    // text is parsed as a DisplayMode name, falling back to A3500E when it does
                    // not parse.
                    if (_watch.ProductID.State == XObjectState.Many)
                        SetMainTitle(DisplayMode.MANY);
                    else
                        SetMainTitle(Enum.TryParse($"{_watch.ProductID.Parameter}", out DisplayMode d) ? d : DisplayMode.A3500E);
                }, true);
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

                // The top title text is handed to Compare along with the address list and the row
                // builder.
                WatchableHandler.From(Alias).Compare(_lastIPAddress, GetNameValueLambda, ts =>
                {
                    usBottom.Text = $"Compare | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    ubCompare.Enabled = true;
                    userLoading.Visible = false;
                }, usTop.Text);
            }
        }

        private StuffMainInfo GetLambda(ModbusTcpClient d)
        {
            // Each call builds a new reader for this client and Alias and reads one main info
            // block.
            var master = (A3500EMain)new TamperedModbus(Alias, d);
            return master.GetMainInfo();
        }

        private List<XNameValueCore> GetNameValueLambda(ModbusTcpClient d, List<IParseProvider> providers)
        {
            var master = (A3500EMain)new TamperedModbus(Alias, d);
            var stuff = master.GetMainInfo();
            // Rows for the single result use " ― " as separator, and every row is then tagged with
            // the IP of the client it came from.
            var list = _watch.GetNameValuesAlter(new[] { stuff }, providers, " ― ").ToList();
            var value = d.IpEndpoint.Address.ToString();
            foreach (var nameValue in list)
                nameValue.Address = value;

            return list;
        }

        private void SetMainTitle(DisplayMode pId)
        {
            // For example, a mode whose display string is "3500E" gives "Accura 3500E
            // Information".
            usTitleM.Text = $"Accura {pId.ToDisplayString()} Information";
        }

        #endregion
        #region Event Handler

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
            // Acts only when the parent is a Panel; under any other parent the click does nothing.
            if (Parent is Panel p)
                lock (_syncObject)
                {
                    p.Controls.Remove(this);
                    this.Dispose();
                }
        }

        #endregion

        #region Designer

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent never assigns components, so in practice only the base disposal
        /// runs.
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
        /// Lays out two label/box column pairs, with labels at x 21 and 279 and boxes at 146 and
        /// 404, in rows 25 px apart from y 67 to 167. Every box is read-only, and the close button
        /// and spinner start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.utbRatedCurrent = new LanvoNix.Presentation.UserTextBox();
            this.utbMcuBoot = new LanvoNix.Presentation.UserTextBox();
            this.uslRatedCurrent = new LanvoNix.Presentation.UserLabel();
            this.uslMcuBoot = new LanvoNix.Presentation.UserLabel();
            this.utbMcuFirmware = new LanvoNix.Presentation.UserTextBox();
            this.uslMcuFirmware = new LanvoNix.Presentation.UserLabel();
            this.uslMKernel = new LanvoNix.Presentation.UserLabel();
            this.uslMApp = new LanvoNix.Presentation.UserLabel();
            this.utbMPcbVersion = new LanvoNix.Presentation.UserTextBox();
            this.uslMPcbVersion = new LanvoNix.Presentation.UserLabel();
            this.utbMKernel = new LanvoNix.Presentation.UserTextBox();
            this.utbMApp = new LanvoNix.Presentation.UserTextBox();
            this.utbMHardware = new LanvoNix.Presentation.UserTextBox();
            this.utbMBoot = new LanvoNix.Presentation.UserTextBox();
            this.utbMMacAddress = new LanvoNix.Presentation.UserTextBox();
            this.utbMSerialNumber = new LanvoNix.Presentation.UserTextBox();
            this.uslMBoot = new LanvoNix.Presentation.UserLabel();
            this.uslMHardware = new LanvoNix.Presentation.UserLabel();
            this.uslMMacAddress = new LanvoNix.Presentation.UserLabel();
            this.uslMSerialNumber = new LanvoNix.Presentation.UserLabel();
            this.usTitleM = new LanvoNix.Presentation.UserGroupLabel();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.usBottom = new LanvoNix.Presentation.UserLabel();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.ubCompare = new LanvoNix.Presentation.UserButtonTrail();
            this.ubReset = new LanvoNix.Presentation.UserButtonTrail();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // utbRatedCurrent
            // 
            this.utbRatedCurrent.BackColor = System.Drawing.SystemColors.Window;
            this.utbRatedCurrent.DefaultText = "";
            this.utbRatedCurrent.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbRatedCurrent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.utbRatedCurrent.Location = new System.Drawing.Point(404, 167);
            this.utbRatedCurrent.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.utbRatedCurrent.Name = "utbRatedCurrent";
            this.utbRatedCurrent.ReadOnly = true;
            this.utbRatedCurrent.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbRatedCurrent.Size = new System.Drawing.Size(115, 22);
            this.utbRatedCurrent.TabIndex = 24;
            // 
            // utbMcuBoot
            // 
            this.utbMcuBoot.BackColor = System.Drawing.SystemColors.Window;
            this.utbMcuBoot.DefaultText = "";
            this.utbMcuBoot.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbMcuBoot.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.utbMcuBoot.Location = new System.Drawing.Point(404, 142);
            this.utbMcuBoot.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.utbMcuBoot.Name = "utbMcuBoot";
            this.utbMcuBoot.ReadOnly = true;
            this.utbMcuBoot.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbMcuBoot.Size = new System.Drawing.Size(115, 22);
            this.utbMcuBoot.TabIndex = 20;
            // 
            // uslRatedCurrent
            // 
            this.uslRatedCurrent.Alignment = System.Drawing.StringAlignment.Near;
            this.uslRatedCurrent.AllowNarrowSetWidth = true;
            this.uslRatedCurrent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslRatedCurrent.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslRatedCurrent.Location = new System.Drawing.Point(279, 167);
            this.uslRatedCurrent.Margin = new System.Windows.Forms.Padding(0);
            this.uslRatedCurrent.MaximumRatio = 0.95F;
            this.uslRatedCurrent.Name = "uslRatedCurrent";
            this.uslRatedCurrent.Offset = new System.Drawing.Point(1, 0);
            this.uslRatedCurrent.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslRatedCurrent.Size = new System.Drawing.Size(125, 22);
            this.uslRatedCurrent.TabIndex = 23;
            this.uslRatedCurrent.Text = "Rated Current [A]";
            // 
            // uslMcuBoot
            // 
            this.uslMcuBoot.Alignment = System.Drawing.StringAlignment.Near;
            this.uslMcuBoot.AllowNarrowSetWidth = true;
            this.uslMcuBoot.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslMcuBoot.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslMcuBoot.Location = new System.Drawing.Point(279, 142);
            this.uslMcuBoot.Margin = new System.Windows.Forms.Padding(0);
            this.uslMcuBoot.MaximumRatio = 0.95F;
            this.uslMcuBoot.Name = "uslMcuBoot";
            this.uslMcuBoot.Offset = new System.Drawing.Point(1, 0);
            this.uslMcuBoot.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslMcuBoot.Size = new System.Drawing.Size(125, 22);
            this.uslMcuBoot.TabIndex = 19;
            this.uslMcuBoot.Text = "MCU Bootloader Version";
            // 
            // utbMcuFirmware
            // 
            this.utbMcuFirmware.BackColor = System.Drawing.SystemColors.Window;
            this.utbMcuFirmware.DefaultText = "";
            this.utbMcuFirmware.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbMcuFirmware.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.utbMcuFirmware.Location = new System.Drawing.Point(146, 142);
            this.utbMcuFirmware.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.utbMcuFirmware.Name = "utbMcuFirmware";
            this.utbMcuFirmware.ReadOnly = true;
            this.utbMcuFirmware.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbMcuFirmware.Size = new System.Drawing.Size(115, 22);
            this.utbMcuFirmware.TabIndex = 18;
            // 
            // uslMcuFirmware
            // 
            this.uslMcuFirmware.Alignment = System.Drawing.StringAlignment.Near;
            this.uslMcuFirmware.AllowNarrowSetWidth = true;
            this.uslMcuFirmware.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslMcuFirmware.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslMcuFirmware.Location = new System.Drawing.Point(21, 142);
            this.uslMcuFirmware.Margin = new System.Windows.Forms.Padding(0);
            this.uslMcuFirmware.MaximumRatio = 0.95F;
            this.uslMcuFirmware.Name = "uslMcuFirmware";
            this.uslMcuFirmware.Offset = new System.Drawing.Point(1, 0);
            this.uslMcuFirmware.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslMcuFirmware.Size = new System.Drawing.Size(125, 22);
            this.uslMcuFirmware.TabIndex = 17;
            this.uslMcuFirmware.Text = "MCU Firmware Version";
            // 
            // uslMKernel
            // 
            this.uslMKernel.Alignment = System.Drawing.StringAlignment.Near;
            this.uslMKernel.AllowNarrowSetWidth = true;
            this.uslMKernel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslMKernel.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslMKernel.Location = new System.Drawing.Point(279, 92);
            this.uslMKernel.Margin = new System.Windows.Forms.Padding(0);
            this.uslMKernel.MaximumRatio = 0.95F;
            this.uslMKernel.Name = "uslMKernel";
            this.uslMKernel.Offset = new System.Drawing.Point(1, 0);
            this.uslMKernel.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslMKernel.Size = new System.Drawing.Size(125, 22);
            this.uslMKernel.TabIndex = 11;
            this.uslMKernel.Text = "Kernel Version";
            // 
            // uslMApp
            // 
            this.uslMApp.Alignment = System.Drawing.StringAlignment.Near;
            this.uslMApp.AllowNarrowSetWidth = true;
            this.uslMApp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslMApp.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslMApp.Location = new System.Drawing.Point(21, 92);
            this.uslMApp.Margin = new System.Windows.Forms.Padding(0);
            this.uslMApp.MaximumRatio = 0.95F;
            this.uslMApp.Name = "uslMApp";
            this.uslMApp.Offset = new System.Drawing.Point(1, 0);
            this.uslMApp.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslMApp.Size = new System.Drawing.Size(125, 22);
            this.uslMApp.TabIndex = 9;
            this.uslMApp.Text = "Application Version";
            // 
            // utbMPcbVersion
            // 
            this.utbMPcbVersion.BackColor = System.Drawing.SystemColors.Window;
            this.utbMPcbVersion.DefaultText = "";
            this.utbMPcbVersion.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbMPcbVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.utbMPcbVersion.Location = new System.Drawing.Point(146, 167);
            this.utbMPcbVersion.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.utbMPcbVersion.Name = "utbMPcbVersion";
            this.utbMPcbVersion.ReadOnly = true;
            this.utbMPcbVersion.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbMPcbVersion.Size = new System.Drawing.Size(115, 22);
            this.utbMPcbVersion.TabIndex = 22;
            // 
            // uslMPcbVersion
            // 
            this.uslMPcbVersion.Alignment = System.Drawing.StringAlignment.Near;
            this.uslMPcbVersion.AllowNarrowSetWidth = true;
            this.uslMPcbVersion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslMPcbVersion.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslMPcbVersion.Location = new System.Drawing.Point(21, 167);
            this.uslMPcbVersion.Margin = new System.Windows.Forms.Padding(0);
            this.uslMPcbVersion.MaximumRatio = 0.95F;
            this.uslMPcbVersion.Name = "uslMPcbVersion";
            this.uslMPcbVersion.Offset = new System.Drawing.Point(1, 0);
            this.uslMPcbVersion.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslMPcbVersion.Size = new System.Drawing.Size(125, 22);
            this.uslMPcbVersion.TabIndex = 21;
            this.uslMPcbVersion.Text = "PCB Version";
            // 
            // utbMKernel
            // 
            this.utbMKernel.BackColor = System.Drawing.SystemColors.Window;
            this.utbMKernel.DefaultText = "";
            this.utbMKernel.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbMKernel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.utbMKernel.Location = new System.Drawing.Point(404, 92);
            this.utbMKernel.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.utbMKernel.Name = "utbMKernel";
            this.utbMKernel.ReadOnly = true;
            this.utbMKernel.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbMKernel.Size = new System.Drawing.Size(115, 22);
            this.utbMKernel.TabIndex = 12;
            // 
            // utbMApp
            // 
            this.utbMApp.BackColor = System.Drawing.SystemColors.Window;
            this.utbMApp.DefaultText = "";
            this.utbMApp.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbMApp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.utbMApp.Location = new System.Drawing.Point(146, 92);
            this.utbMApp.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.utbMApp.Name = "utbMApp";
            this.utbMApp.ReadOnly = true;
            this.utbMApp.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbMApp.Size = new System.Drawing.Size(115, 22);
            this.utbMApp.TabIndex = 10;
            // 
            // utbMHardware
            // 
            this.utbMHardware.BackColor = System.Drawing.SystemColors.Window;
            this.utbMHardware.DefaultText = "";
            this.utbMHardware.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbMHardware.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.utbMHardware.Location = new System.Drawing.Point(404, 117);
            this.utbMHardware.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.utbMHardware.Name = "utbMHardware";
            this.utbMHardware.ReadOnly = true;
            this.utbMHardware.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbMHardware.Size = new System.Drawing.Size(115, 22);
            this.utbMHardware.TabIndex = 16;
            // 
            // utbMBoot
            // 
            this.utbMBoot.BackColor = System.Drawing.SystemColors.Window;
            this.utbMBoot.DefaultText = "";
            this.utbMBoot.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbMBoot.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.utbMBoot.Location = new System.Drawing.Point(146, 117);
            this.utbMBoot.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.utbMBoot.Name = "utbMBoot";
            this.utbMBoot.ReadOnly = true;
            this.utbMBoot.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbMBoot.Size = new System.Drawing.Size(115, 22);
            this.utbMBoot.TabIndex = 14;
            // 
            // utbMMacAddress
            // 
            this.utbMMacAddress.BackColor = System.Drawing.SystemColors.Window;
            this.utbMMacAddress.DefaultText = "";
            this.utbMMacAddress.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbMMacAddress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.utbMMacAddress.Location = new System.Drawing.Point(404, 67);
            this.utbMMacAddress.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.utbMMacAddress.Name = "utbMMacAddress";
            this.utbMMacAddress.ReadOnly = true;
            this.utbMMacAddress.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbMMacAddress.Size = new System.Drawing.Size(115, 22);
            this.utbMMacAddress.TabIndex = 8;
            // 
            // utbMSerialNumber
            // 
            this.utbMSerialNumber.BackColor = System.Drawing.SystemColors.Window;
            this.utbMSerialNumber.DefaultText = "";
            this.utbMSerialNumber.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbMSerialNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.utbMSerialNumber.Location = new System.Drawing.Point(146, 67);
            this.utbMSerialNumber.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.utbMSerialNumber.Name = "utbMSerialNumber";
            this.utbMSerialNumber.ReadOnly = true;
            this.utbMSerialNumber.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbMSerialNumber.Size = new System.Drawing.Size(115, 22);
            this.utbMSerialNumber.TabIndex = 6;
            // 
            // uslMBoot
            // 
            this.uslMBoot.Alignment = System.Drawing.StringAlignment.Near;
            this.uslMBoot.AllowNarrowSetWidth = true;
            this.uslMBoot.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslMBoot.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslMBoot.Location = new System.Drawing.Point(21, 117);
            this.uslMBoot.Margin = new System.Windows.Forms.Padding(0);
            this.uslMBoot.MaximumRatio = 0.95F;
            this.uslMBoot.Name = "uslMBoot";
            this.uslMBoot.Offset = new System.Drawing.Point(1, 0);
            this.uslMBoot.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslMBoot.Size = new System.Drawing.Size(125, 22);
            this.uslMBoot.TabIndex = 13;
            this.uslMBoot.Text = "Bootloader Version";
            // 
            // uslMHardware
            // 
            this.uslMHardware.Alignment = System.Drawing.StringAlignment.Near;
            this.uslMHardware.AllowNarrowSetWidth = true;
            this.uslMHardware.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslMHardware.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslMHardware.Location = new System.Drawing.Point(279, 117);
            this.uslMHardware.Margin = new System.Windows.Forms.Padding(0);
            this.uslMHardware.MaximumRatio = 0.95F;
            this.uslMHardware.Name = "uslMHardware";
            this.uslMHardware.Offset = new System.Drawing.Point(1, 0);
            this.uslMHardware.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslMHardware.Size = new System.Drawing.Size(125, 22);
            this.uslMHardware.TabIndex = 15;
            this.uslMHardware.Text = "Hardware Revision";
            // 
            // uslMMacAddress
            // 
            this.uslMMacAddress.Alignment = System.Drawing.StringAlignment.Near;
            this.uslMMacAddress.AllowNarrowSetWidth = true;
            this.uslMMacAddress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslMMacAddress.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslMMacAddress.Location = new System.Drawing.Point(279, 67);
            this.uslMMacAddress.Margin = new System.Windows.Forms.Padding(0);
            this.uslMMacAddress.MaximumRatio = 0.95F;
            this.uslMMacAddress.Name = "uslMMacAddress";
            this.uslMMacAddress.Offset = new System.Drawing.Point(1, 0);
            this.uslMMacAddress.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslMMacAddress.Size = new System.Drawing.Size(125, 22);
            this.uslMMacAddress.TabIndex = 7;
            this.uslMMacAddress.Text = "Ethernet Mac Address";
            // 
            // uslMSerialNumber
            // 
            this.uslMSerialNumber.Alignment = System.Drawing.StringAlignment.Near;
            this.uslMSerialNumber.AllowNarrowSetWidth = true;
            this.uslMSerialNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslMSerialNumber.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslMSerialNumber.Location = new System.Drawing.Point(21, 67);
            this.uslMSerialNumber.Margin = new System.Windows.Forms.Padding(0);
            this.uslMSerialNumber.MaximumRatio = 0.95F;
            this.uslMSerialNumber.Name = "uslMSerialNumber";
            this.uslMSerialNumber.Offset = new System.Drawing.Point(1, 0);
            this.uslMSerialNumber.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslMSerialNumber.Size = new System.Drawing.Size(125, 22);
            this.uslMSerialNumber.TabIndex = 5;
            this.uslMSerialNumber.Text = "Serial Number";
            // 
            // usTitleM
            // 
            this.usTitleM.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleM.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleM.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleM.Location = new System.Drawing.Point(12, 34);
            this.usTitleM.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleM.Name = "usTitleM";
            this.usTitleM.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleM.Size = new System.Drawing.Size(516, 164);
            this.usTitleM.TabIndex = 4;
            this.usTitleM.Text = "Accura 3500 Information";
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
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usRight.Location = new System.Drawing.Point(530, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 185);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 185);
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
            this.usTop.Text = "Accura 3500/3550/3500E Information";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.ubReset);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 209);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(540, 48);
            this.pBottom.TabIndex = 25;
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
            this.usBottom.TabIndex = 3;
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(435, 6);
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
            this.ubReset.Location = new System.Drawing.Point(463, 6);
            this.ubReset.Name = "ubReset";
            this.ubReset.Size = new System.Drawing.Size(65, 22);
            this.ubReset.TabIndex = 2;
            this.ubReset.Text = "Refresh";
            this.ubReset.Click += new System.EventHandler(this.UbReset_Click);
            // 
            // MainInfoView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.utbRatedCurrent);
            this.Controls.Add(this.utbMcuBoot);
            this.Controls.Add(this.uslRatedCurrent);
            this.Controls.Add(this.uslMcuBoot);
            this.Controls.Add(this.utbMcuFirmware);
            this.Controls.Add(this.uslMcuFirmware);
            this.Controls.Add(this.uslMKernel);
            this.Controls.Add(this.uslMApp);
            this.Controls.Add(this.utbMPcbVersion);
            this.Controls.Add(this.uslMPcbVersion);
            this.Controls.Add(this.utbMKernel);
            this.Controls.Add(this.utbMApp);
            this.Controls.Add(this.utbMHardware);
            this.Controls.Add(this.utbMBoot);
            this.Controls.Add(this.utbMMacAddress);
            this.Controls.Add(this.utbMSerialNumber);
            this.Controls.Add(this.uslMBoot);
            this.Controls.Add(this.uslMHardware);
            this.Controls.Add(this.uslMMacAddress);
            this.Controls.Add(this.uslMSerialNumber);
            this.Controls.Add(this.usTitleM);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.Name = "MainInfoView";
            this.Size = new System.Drawing.Size(540, 257);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
