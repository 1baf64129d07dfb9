/*
 * Provides an editor for the user-interface settings of A2700 devices, covering phase naming,
 * temperature unit, LED and buzzer timing, and LCD backlight values. The controls are bound to a
 * shared MainUISetupWatch model. Three operations run against every address stored by AssignMany:
 * Apply (writes), Refresh (reads back) and Compare. Apply, Refresh and Compare each take a lock,
 * disable their button, show the spinner, and hand a callback to WatchableHandler; that callback
 * writes a numbered status line and restores the button. Device I/O goes through GetLambda and
 * SetLambda, which read or write one whole StuffMainUISetupWhole record per device.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Main;
using LanvoNix.Presentation;
using LanvoNix.Presentation.A2700;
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

namespace LanvoNix.View.A2700.Main.Setup
{
    [ToolboxItem(false)]
    public class MainUISetupView : UserControl, IPollable
    {
        /// <summary>
        /// Model that every bound control reads and writes, and that is passed to each
        /// WatchableHandler call. InitializeBinding reads its members once, in the constructor, so
        /// the controls stay tied to the instance that existed at that moment.
        /// </summary>
        public MainUISetupWatch ViewSource { get; set; } = new MainUISetupWatch();

        #region Fields
        /// <summary>
        /// Lock taken by ApplyMany, RefreshMany, CompareMany and the close handler, so closing
        /// cannot interleave with the start of an operation.
        /// </summary>
        private readonly object _syncObject = new object();

        /// <summary>
        /// Counter shared by all three operations and incremented inside their completion
        /// callbacks. After two refreshes and one apply, the status line shows "#3".
        /// </summary>
        private int _count = 0;
        /// <summary>
        /// Device addresses that Refresh and Compare target, and that Apply targets unless a retry
        /// list is given. It is replaced only by AssignMany.
        /// </summary>
        private List<string> _lastIPAddress = new List<string>();
        #endregion

        #region Constructors
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor for the view; it builds the controls and then binds them to the model.
        /// </summary>
        public MainUISetupView()
        {
            InitializeComponent();

            // Must run after InitializeComponent, because binding dereferences the controls and
            // reads the group title texts set there.
            InitializeBinding();
        }
        #endregion

        #region Properties
        private bool _isUserDisposable = false;
        /// <summary>
        /// Setting this also shows or hides the close button, which the designer creates hidden.
        /// </summary>
        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set { _isUserDisposable = value; ubClose.Visible = value; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Connects each control to its ViewSource member in three passes: enum combo boxes,
        /// numeric text boxes with value providers, then the caption labels as reference controls.
        /// </summary>
        protected void InitializeBinding()
        {
            // Phase naming and temperature unit list their enum values by ToString, while the two
            // buzzer combos below use display strings from _EnumModbus.
            cboPhaseNaming.InitializeEnums<PhaseNaming>(f => f.ToString());
            cboTemperatureUnitSelection.InitializeEnums<TemperatureUnit>(f => f.ToString());

            cboBuzzerForButtonD.InitializeEnums<EnableState>(f => _EnumModbus.ToDisplayString(f));
            cboBuzzerForFaultAlarmD.InitializeEnums<EnableState>(f => _EnumModbus.ToDisplayString(f));

            // Two provider instances are shared by all period boxes (first argument 2) and all
            // on-time boxes (first argument 1); they differ only in that first argument.
            var provExpon2 = new ProviderUshortExponent(2, 50, 1);
            var provExpon1 = new ProviderUshortExponent(1, 50, 1);

            cboPhaseNaming.AddBindings(ViewSource.PhaseNaming, _Constants.ExprCbo);
            cboTemperatureUnitSelection.AddBindings(ViewSource.TemperatureUnitSelection, _Constants.ExprCbo);

            utbAlarmLedPeriod.AddBindings(ViewSource.AlarmLedPeriodM, _Constants.ExprUtb, provExpon2);
            utbAlarmLedOnTime.AddBindings(ViewSource.AlarmLedOnTimeM, _Constants.ExprUtb, provExpon1);
            utbFaultLedPeriod.AddBindings(ViewSource.FaultLedPeriodM, _Constants.ExprUtb, provExpon2);
            utbFaultLedOnTime.AddBindings(ViewSource.FaultLedOnTimeM, _Constants.ExprUtb, provExpon1);

            cboBuzzerForButtonD.AddBindings(ViewSource.BuzzerForButtonD, _Constants.ExprCbo);
            cboBuzzerForFaultAlarmD.AddBindings(ViewSource.BuzzerForFaultAlarmD, _Constants.ExprCbo);
            utbBuzzerPeriod.AddBindings(ViewSource.BuzzerPeriodD, _Constants.ExprUtb, provExpon2);
            utbBuzzerOnTime.AddBindings(ViewSource.BuzzerOnTimeD, _Constants.ExprUtb, provExpon1);
            // The two LCD backlight fields use plain ProviderUshort instances, built with 10 and
            // 999 and with 0 and 10 respectively, instead of the exponent providers.
            utbLcdBacklightTimeout.AddBindings(ViewSource.LcdBacklightTimeoutD, _Constants.ExprUtb, new ProviderUshort(10, 999));
            utbLcdBacklightLowLevelD.AddBindings(ViewSource.LcdBacklightLowLevelD, _Constants.ExprUtb, new ProviderUshort(0, 10));
            utbEventLedPeriodD.AddBindings(ViewSource.EventLedPeriodD, _Constants.ExprUtb, provExpon2);
            utbEventLedOnTimeD.AddBindings(ViewSource.EventLedOnTimeD, _Constants.ExprUtb, provExpon1);
            utbAlarmLedPeriodD.AddBindings(ViewSource.AlarmLedPeriodD, _Constants.ExprUtb, provExpon2);
            utbAlarmLedOnTimeD.AddBindings(ViewSource.AlarmLedOnTimeD, _Constants.ExprUtb, provExpon1);
            utbFaultLedPeriodD.AddBindings(ViewSource.FaultLedPeriodD, _Constants.ExprUtb, provExpon2);
            utbFaultLedOnTimeD.AddBindings(ViewSource.FaultLedOnTimeD, _Constants.ExprUtb, provExpon1);
            utbEthernetLedPeriodD.AddBindings(ViewSource.EthernetLedPeriodD, _Constants.ExprUtb, provExpon2);
            utbEthernetLedOnTimeD.AddBindings(ViewSource.EthernetLedOnTimeD, _Constants.ExprUtb, provExpon1);
            utbRs485LedPeriodD.AddBindings(ViewSource.Rs485LedPeriodD, _Constants.ExprUtb, provExpon2);
            utbRs285LedOnTimeD.AddBindings(ViewSource.Rs285LedOnTimeD, _Constants.ExprUtb, provExpon1);
            utbCommLedPeriodD.AddBindings(ViewSource.CommLedPeriodD, _Constants.ExprUtb, provExpon2);
            utbCommLedOnTimeD.AddBindings(ViewSource.CommLedOnTimeD, _Constants.ExprUtb, provExpon1);
            
            // Each caption label is bound to the same model member as its input, with the text of
            // the group box it sits in as alias. Common settings use usTitleC, M settings use
            // usTitleM, and D settings use usTitleD.
            usPhaseNaming.AddBindings(ViewSource.PhaseNaming, _Constants.ExprLabel, isReferenceControl: true, alias: usTitleC.Text);
            usTemperatureUnitSelection.AddBindings(ViewSource.TemperatureUnitSelection, _Constants.ExprLabel, isReferenceControl: true, alias: usTitleC.Text);
            usAlarmLedPeriod.AddBindings(ViewSource.AlarmLedPeriodM, _Constants.ExprLabel, isReferenceControl: true, alias: usTitleM.Text);
            usAlarmLedOnTime.AddBindings(ViewSource.AlarmLedOnTimeM, _Constants.ExprLabel, isReferenceControl: true, alias: usTitleM.Text);
            usFaultLedPeriod.AddBindings(ViewSource.FaultLedPeriodM, _Constants.ExprLabel, isReferenceControl: true, alias: usTitleM.Text);
            usFaultLedOnTime.AddBindings(ViewSource.FaultLedOnTimeM, _Constants.ExprLabel, isReferenceControl: true, alias: usTitleM.Text);
            usBuzzerForButtonD.AddBindings(ViewSource.BuzzerForButtonD, _Constants.ExprLabel, isReferenceControl: true, alias: usTitleD.Text);
            usBuzzerForFaultAlarmD.AddBindings(ViewSource.BuzzerForFaultAlarmD, _Constants.ExprLabel, isReferenceControl: true, alias: usTitleD.Text);
            usBuzzerPeriod.AddBindings(ViewSource.BuzzerPeriodD, _Constants.ExprLabel, isReferenceControl: true, alias: usTitleD.Text);
            usBuzzerOnTime.AddBindings(ViewSource.BuzzerOnTimeD, _Constants.ExprLabel, isReferenceControl: true, alias: usTitleD.Text);
            usLcdBacklightTimeout.AddBindings(ViewSource.LcdBacklightTimeoutD, _Constants.ExprLabel, isReferenceControl: true, alias: usTitleD.Text);
            usLcdBacklightLowLevelD.AddBindings(ViewSource.LcdBacklightLowLevelD, _Constants.ExprLabel, isReferenceControl: true, alias: usTitleD.Text);
            usEventLedPeriodD.AddBindings(ViewSource.EventLedPeriodD, _Constants.ExprLabel, isReferenceControl: true, alias: usTitleD.Text);
            usEventLedOnTimeD.AddBindings(ViewSource.EventLedOnTimeD, _Constants.ExprLabel, isReferenceControl: true, alias: usTitleD.Text);
            usAlarmLedPeriodD.AddBindings(ViewSource.AlarmLedPeriodD, _Constants.ExprLabel, isReferenceControl: true, alias: usTitleD.Text);
            usAlarmLedOnTimeD.AddBindings(ViewSource.AlarmLedOnTimeD, _Constants.ExprLabel, isReferenceControl: true, alias: usTitleD.Text);
            usFaultLedPeriodD.AddBindings(ViewSource.FaultLedPeriodD, _Constants.ExprLabel, isReferenceControl: true, alias: usTitleD.Text);
            usFaultLedOnTimeD.AddBindings(ViewSource.FaultLedOnTimeD, _Constants.ExprLabel, isReferenceControl: true, alias: usTitleD.Text);
            usEthernetLedPeriodD.AddBindings(ViewSource.EthernetLedPeriodD, _Constants.ExprLabel, isReferenceControl: true, alias: usTitleD.Text);
            usEthernetLedOnTimeD.AddBindings(ViewSource.EthernetLedOnTimeD, _Constants.ExprLabel, isReferenceControl: true, alias: usTitleD.Text);
            usRs485LedPeriodD.AddBindings(ViewSource.Rs485LedPeriodD, _Constants.ExprLabel, isReferenceControl: true, alias: usTitleD.Text);
            usRs285LedOnTimeD.AddBindings(ViewSource.Rs285LedOnTimeD, _Constants.ExprLabel, isReferenceControl: true, alias: usTitleD.Text);
            usCommLedPeriodD.AddBindings(ViewSource.CommLedPeriodD, _Constants.ExprLabel, isReferenceControl: true, alias: usTitleD.Text);
            usCommLedOnTimeD.AddBindings(ViewSource.CommLedOnTimeD, _Constants.ExprLabel, isReferenceControl: true, alias: usTitleD.Text);
        }

        /// <summary>
        /// Returns true only when the new address list differs from the stored one, comparing
        /// element by element in order; for example [A,B] against [B,A] counts as a change. The
        /// list is copied so later edits by the caller do not alter the stored list. A null
        /// addressList makes SequenceEqual throw.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            // singleAddress is not used

            // If the device list has not changed, no new watch instance is created
            if (addressList.SequenceEqual(_lastIPAddress)) { return false; }

            _lastIPAddress = new List<string>(addressList); return true;
        }
        /// <summary>
        /// Writes ViewSource to the devices. The retry popup calls it again with only the failed
        /// addresses.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            lock (_syncObject)
            {
                // A non-null ipAddrApply is used only to retry failed devices
                var listApply = ipAddrApply ?? _lastIPAddress;

                // True when the target list leaves out some stored address. For example, stored
                // {A,B,C} with retry list {B} leaves {A,C}, which gives true. With no argument,
                // the target is the stored list itself, so the result is false.
                bool isListChanged = _lastIPAddress.Except(listApply).Any();

                // RunSynchronously executes the delegate on the calling thread before continuing,
                // so the button is disabled and the spinner shown before ApplyChanges starts.
                new Task(() =>
                {
                    usApply.Enabled = false;

                    userLoading.Visible = true;

                }).RunSynchronously();

                // Reads with GetLambda and writes with SetLambda, passing
                // WatchableDiffType.Changed. The callback receives the elapsed time, a batch
                // result with a Fail list, and a changed flag.
                WatchableHandler.From(AccuraType.A2700, 0).ApplyChanges<StuffMainUISetupWhole>(listApply, ViewSource, GetLambda, SetLambda, isListChanged, (ts, result, isChanged) =>
                {
                    // Example status text: "Apply | #4 | 14:05:09 | 312 ms", with the elapsed
                    // milliseconds formatted with no decimals.
                    usBottom.Text = $"Apply | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    usApply.Enabled = true; usApply.Focus(); userLoading.Visible = false;

                    // When the handler reports no change, the retry popup and the follow-up
                    // refresh are both skipped.
                    if (!isChanged) { return; }

                    if (result.Fail.Count > 0)
                    {
                        var popup = new FormPopupBox { Ctrl = new PanelRetryAlter { BatchResult = result }, StartPosition = FormStartPosition.CenterParent };
                        // Choosing Yes re-runs Apply on the failed addresses only and returns, so
                        // the follow-up refresh comes from that nested run's callback instead of
                        // this one.
                        if (popup.ShowDialog() == DialogResult.Yes) { ApplyMany(result.Fail); return; }
                    }

                    // Reads every stored address back into ViewSource after the apply. The
                    // callback is null, so the status line still shows the Apply entry and _count
                    // is not incremented.
                    WatchableHandler.From(AccuraType.A2700, 0).Refresh<StuffMainUISetupWhole>(_lastIPAddress, ViewSource, GetLambda, null, true);

                }, WatchableDiffType.Changed);
            }
        }
        /// <summary>
        /// Reloads ViewSource from all stored addresses, following the same disable, spinner and
        /// callback sequence as ApplyMany.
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

                WatchableHandler.From(AccuraType.A2700, 0).Refresh<StuffMainUISetupWhole>(_lastIPAddress, ViewSource, GetLambda, ts =>
                {
                    usBottom.Text = $"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    usReset.Enabled = true; usReset.Focus(); userLoading.Visible = false;

                }, true);
            }  
        }
        /// <summary>
        /// Runs a comparison across all stored addresses and passes the header text to the handler.
        /// </summary>
        public void CompareMany()
        {
            lock (_syncObject)
            {
                new Task(() =>
                {
                    ubCompare.Enabled = false; userLoading.Visible = true;

                }).RunSynchronously();

                WatchableHandler.From(AccuraType.A2700, 0).Compare<StuffMainUISetupWhole>(_lastIPAddress, ViewSource, GetLambda, ts =>
                {
                    usBottom.Text = $"Compare | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    ubCompare.Enabled = true; ubCompare.Focus(); userLoading.Visible = false;

                }, usTop.Text);
            }
        }

        /// <summary>
        /// Builds an A2700Main around the client and reads the whole UI setup record from the
        /// device.
        /// </summary>
        private StuffMainUISetupWhole GetLambda(ModbusTcpClient d) => new A2700Main(d).GetMainUISetupWhole();
        private void SetLambda(ModbusTcpClient d, StuffMainUISetupWhole r)
        {
            // Both unlock calls come before the write, in this order, and all three go through the
            // same A2700Main obtained from the client.
            var m = (A2700Main)d; m.UnlockControl(); m.UnlockSetup(); m.SetMainUISetupWhole(r);
        }

        private void UsApply_Click(object sender, EventArgs e)
        {
            // Apply proceeds only when the user answers Yes to the warning and then passes the
            // password check; any other answer stops before any device is touched.
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) { return; }
            if (MessageBox2.CheckPassword() != DialogResult.OK) { return; }

            ApplyMany();
        }
        private void UsReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }
        private void UbCompare_Click(object sender, EventArgs e)
        {
            CompareMany();
        }
        private void UbClose_Click(object sender, EventArgs e)
        {
            // Closing works only when the view sits inside a Panel. Under any other parent, the
            // click does nothing.
            if (!(this.Parent is Panel p)) { return; }

            lock (_syncObject)
            {
                // Removes the view from its panel and disposes it while holding the operation
                // lock.
                p.Controls.Remove(this); this.Dispose();
            }
        }

        /// <summary>
        /// Disposes the components container when disposing is true and the container is not null,
        /// then lets the base class release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();

            base.Dispose(disposing);
        }
        #endregion

        #region ComponentModel
        private LanvoNix.Presentation.UserSideDock usLeft;
        private LanvoNix.Presentation.UserSideDock usRight;
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.A2700.PanelTrail pBottom;
        private LanvoNix.Presentation.UserButtonTrail usApply;
        private LanvoNix.Presentation.UserLoading userLoading;
        private LanvoNix.Presentation.UserButtonTrail ubCompare;
        private LanvoNix.Presentation.UserButtonTrail usReset;
        private LanvoNix.Presentation.UserLabel usBottom;
        private LanvoNix.Presentation.UserGroupLabel usTitleD;
        private LanvoNix.Presentation.UserGroupLabel usTitleM;
        private LanvoNix.Presentation.UserLabel usAlarmLedPeriod;
        private LanvoNix.Presentation.UserTextBox utbAlarmLedPeriod;
        private LanvoNix.Presentation.UserLabel usAlarmLedOnTime;
        private LanvoNix.Presentation.UserTextBox utbAlarmLedOnTime;
        private LanvoNix.Presentation.UserLabel usFaultLedPeriod;
        private LanvoNix.Presentation.UserTextBox utbFaultLedPeriod;
        private LanvoNix.Presentation.UserLabel usFaultLedOnTime;
        private LanvoNix.Presentation.UserTextBox utbFaultLedOnTime;
        private LanvoNix.Presentation.UserTextBox utbBuzzerPeriod;
        private LanvoNix.Presentation.UserLabel usBuzzerPeriod;
        private LanvoNix.Presentation.UserTextBox utbLcdBacklightTimeout;
        private LanvoNix.Presentation.UserTextBox utbBuzzerOnTime;
        private LanvoNix.Presentation.UserLabel usBuzzerOnTime;
        private LanvoNix.Presentation.UserTextBox utbEventLedPeriodD;
        private LanvoNix.Presentation.UserLabel usEventLedPeriodD;
        private LanvoNix.Presentation.UserTextBox utbEventLedOnTimeD;
        private LanvoNix.Presentation.UserLabel usEventLedOnTimeD;
        private LanvoNix.Presentation.UserTextBox utbAlarmLedOnTimeD;
        private LanvoNix.Presentation.UserLabel usAlarmLedOnTimeD;
        private LanvoNix.Presentation.UserTextBox utbAlarmLedPeriodD;
        private LanvoNix.Presentation.UserLabel usAlarmLedPeriodD;
        private LanvoNix.Presentation.UserTextBox utbFaultLedOnTimeD;
        private LanvoNix.Presentation.UserLabel usFaultLedOnTimeD;
        private LanvoNix.Presentation.UserTextBox utbFaultLedPeriodD;
        private LanvoNix.Presentation.UserLabel usFaultLedPeriodD;
        private LanvoNix.Presentation.UserTextBox utbEthernetLedOnTimeD;
        private LanvoNix.Presentation.UserLabel usEthernetLedOnTimeD;
        private LanvoNix.Presentation.UserTextBox utbEthernetLedPeriodD;
        private LanvoNix.Presentation.UserLabel usEthernetLedPeriodD;
        private LanvoNix.Presentation.UserTextBox utbRs285LedOnTimeD;
        private LanvoNix.Presentation.UserLabel usRs285LedOnTimeD;
        private LanvoNix.Presentation.UserTextBox utbRs485LedPeriodD;
        private LanvoNix.Presentation.UserLabel usRs485LedPeriodD;
        private LanvoNix.Presentation.UserTextBox utbCommLedOnTimeD;
        private LanvoNix.Presentation.UserLabel usCommLedOnTimeD;
        private LanvoNix.Presentation.UserTextBox utbCommLedPeriodD;
        private LanvoNix.Presentation.UserLabel usCommLedPeriodD;
        private LanvoNix.Presentation.UserLabel usLcdBacklightTimeout;
        private LanvoNix.Presentation.UserGroupLabel usTitleC;
        private LanvoNix.Presentation.UserLabel usPhaseNaming;
        private System.Windows.Forms.ComboBox cboPhaseNaming;
        private LanvoNix.Presentation.UserLabel usLcdBacklightLowLevelD;
        private LanvoNix.Presentation.UserTextBox utbLcdBacklightLowLevelD;
        private LanvoNix.Presentation.UserLabel usTemperatureUnitSelection;
        private System.Windows.Forms.ComboBox cboTemperatureUnitSelection;
        private System.Windows.Forms.ComboBox cboBuzzerForFaultAlarmD;
        private System.Windows.Forms.ComboBox cboBuzzerForButtonD;
        private LanvoNix.Presentation.UserLabel usBuzzerForButtonD;
        private LanvoNix.Presentation.UserLabel usBuzzerForFaultAlarmD;

        /// <summary>
        /// Creates the controls and lays them out. The common group is at y=34, the M group at
        /// y=108 and the D group at y=207. Within a group, each row has a caption at x 21 or 314
        /// and its input at x 166 or 459. The title bar sits on top, the button panel at the
        /// bottom, and the close button and spinner start hidden. Layout is suspended during setup
        /// and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.cboPhaseNaming = new System.Windows.Forms.ComboBox();
            this.cboTemperatureUnitSelection = new System.Windows.Forms.ComboBox();
            this.cboBuzzerForFaultAlarmD = new System.Windows.Forms.ComboBox();
            this.cboBuzzerForButtonD = new System.Windows.Forms.ComboBox();
            this.usTemperatureUnitSelection = new LanvoNix.Presentation.UserLabel();
            this.usBuzzerForFaultAlarmD = new LanvoNix.Presentation.UserLabel();
            this.usLcdBacklightLowLevelD = new LanvoNix.Presentation.UserLabel();
            this.utbLcdBacklightLowLevelD = new LanvoNix.Presentation.UserTextBox();
            this.usBuzzerForButtonD = new LanvoNix.Presentation.UserLabel();
            this.usPhaseNaming = new LanvoNix.Presentation.UserLabel();
            this.usLcdBacklightTimeout = new LanvoNix.Presentation.UserLabel();
            this.utbCommLedOnTimeD = new LanvoNix.Presentation.UserTextBox();
            this.usCommLedOnTimeD = new LanvoNix.Presentation.UserLabel();
            this.utbCommLedPeriodD = new LanvoNix.Presentation.UserTextBox();
            this.usCommLedPeriodD = new LanvoNix.Presentation.UserLabel();
            this.utbRs285LedOnTimeD = new LanvoNix.Presentation.UserTextBox();
            this.usRs285LedOnTimeD = new LanvoNix.Presentation.UserLabel();
            this.utbRs485LedPeriodD = new LanvoNix.Presentation.UserTextBox();
            this.usRs485LedPeriodD = new LanvoNix.Presentation.UserLabel();
            this.utbEthernetLedOnTimeD = new LanvoNix.Presentation.UserTextBox();
            this.usEthernetLedOnTimeD = new LanvoNix.Presentation.UserLabel();
            this.utbEthernetLedPeriodD = new LanvoNix.Presentation.UserTextBox();
            this.usEthernetLedPeriodD = new LanvoNix.Presentation.UserLabel();
            this.utbFaultLedOnTimeD = new LanvoNix.Presentation.UserTextBox();
            this.usFaultLedOnTimeD = new LanvoNix.Presentation.UserLabel();
            this.utbFaultLedPeriodD = new LanvoNix.Presentation.UserTextBox();
            this.usFaultLedPeriodD = new LanvoNix.Presentation.UserLabel();
            this.utbAlarmLedOnTimeD = new LanvoNix.Presentation.UserTextBox();
            this.usAlarmLedOnTimeD = new LanvoNix.Presentation.UserLabel();
            this.utbAlarmLedPeriodD = new LanvoNix.Presentation.UserTextBox();
            this.usAlarmLedPeriodD = new LanvoNix.Presentation.UserLabel();
            this.utbEventLedOnTimeD = new LanvoNix.Presentation.UserTextBox();
            this.usEventLedOnTimeD = new LanvoNix.Presentation.UserLabel();
            this.utbEventLedPeriodD = new LanvoNix.Presentation.UserTextBox();
            this.usEventLedPeriodD = new LanvoNix.Presentation.UserLabel();
            this.utbBuzzerOnTime = new LanvoNix.Presentation.UserTextBox();
            this.usBuzzerOnTime = new LanvoNix.Presentation.UserLabel();
            this.utbLcdBacklightTimeout = new LanvoNix.Presentation.UserTextBox();
            this.utbBuzzerPeriod = new LanvoNix.Presentation.UserTextBox();
            this.usBuzzerPeriod = new LanvoNix.Presentation.UserLabel();
            this.utbFaultLedOnTime = new LanvoNix.Presentation.UserTextBox();
            this.utbFaultLedPeriod = new LanvoNix.Presentation.UserTextBox();
            this.usFaultLedOnTime = new LanvoNix.Presentation.UserLabel();
            this.utbAlarmLedOnTime = new LanvoNix.Presentation.UserTextBox();
            this.usFaultLedPeriod = new LanvoNix.Presentation.UserLabel();
            this.utbAlarmLedPeriod = new LanvoNix.Presentation.UserTextBox();
            this.usAlarmLedOnTime = new LanvoNix.Presentation.UserLabel();
            this.usAlarmLedPeriod = new LanvoNix.Presentation.UserLabel();
            this.usTitleD = new LanvoNix.Presentation.UserGroupLabel();
            this.usTitleC = new LanvoNix.Presentation.UserGroupLabel();
            this.usTitleM = new LanvoNix.Presentation.UserGroupLabel();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.A2700.PanelTrail();
            this.usApply = new LanvoNix.Presentation.UserButtonTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.ubCompare = new LanvoNix.Presentation.UserButtonTrail();
            this.usReset = new LanvoNix.Presentation.UserButtonTrail();
            this.usBottom = new LanvoNix.Presentation.UserLabel();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // cboPhaseNaming
            this.cboPhaseNaming.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboPhaseNaming.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPhaseNaming.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboPhaseNaming.FormattingEnabled = true;
            this.cboPhaseNaming.ItemHeight = 16;
            this.cboPhaseNaming.Location = new System.Drawing.Point(166, 67);
            this.cboPhaseNaming.Margin = new System.Windows.Forms.Padding(0);
            this.cboPhaseNaming.Name = "cboPhaseNaming";
            this.cboPhaseNaming.Size = new System.Drawing.Size(120, 22);
            this.cboPhaseNaming.TabIndex = 6;
            // cboTemperatureUnitSelection
            this.cboTemperatureUnitSelection.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboTemperatureUnitSelection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTemperatureUnitSelection.FormattingEnabled = true;
            this.cboTemperatureUnitSelection.ItemHeight = 16;
            this.cboTemperatureUnitSelection.Location = new System.Drawing.Point(459, 67);
            this.cboTemperatureUnitSelection.Margin = new System.Windows.Forms.Padding(0);
            this.cboTemperatureUnitSelection.Name = "cboTemperatureUnitSelection";
            this.cboTemperatureUnitSelection.Size = new System.Drawing.Size(120, 22);
            this.cboTemperatureUnitSelection.TabIndex = 8;
            // cboBuzzerForFaultAlarmD
            this.cboBuzzerForFaultAlarmD.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboBuzzerForFaultAlarmD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBuzzerForFaultAlarmD.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboBuzzerForFaultAlarmD.FormattingEnabled = true;
            this.cboBuzzerForFaultAlarmD.ItemHeight = 16;
            this.cboBuzzerForFaultAlarmD.Location = new System.Drawing.Point(459, 265);
            this.cboBuzzerForFaultAlarmD.Margin = new System.Windows.Forms.Padding(0);
            this.cboBuzzerForFaultAlarmD.Name = "cboBuzzerForFaultAlarmD";
            this.cboBuzzerForFaultAlarmD.Size = new System.Drawing.Size(120, 22);
            this.cboBuzzerForFaultAlarmD.TabIndex = 26;
            // cboBuzzerForButtonD
            this.cboBuzzerForButtonD.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboBuzzerForButtonD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBuzzerForButtonD.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboBuzzerForButtonD.FormattingEnabled = true;
            this.cboBuzzerForButtonD.ItemHeight = 16;
            this.cboBuzzerForButtonD.Location = new System.Drawing.Point(166, 265);
            this.cboBuzzerForButtonD.Margin = new System.Windows.Forms.Padding(0);
            this.cboBuzzerForButtonD.Name = "cboBuzzerForButtonD";
            this.cboBuzzerForButtonD.Size = new System.Drawing.Size(120, 22);
            this.cboBuzzerForButtonD.TabIndex = 24;
            // usTemperatureUnitSelection
            this.usTemperatureUnitSelection.Alignment = System.Drawing.StringAlignment.Near;
            this.usTemperatureUnitSelection.AllowNarrowSetWidth = true;
            this.usTemperatureUnitSelection.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usTemperatureUnitSelection.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usTemperatureUnitSelection.Location = new System.Drawing.Point(314, 67);
            this.usTemperatureUnitSelection.Margin = new System.Windows.Forms.Padding(0);
            this.usTemperatureUnitSelection.MaximumRatio = 0.95F;
            this.usTemperatureUnitSelection.Name = "usTemperatureUnitSelection";
            this.usTemperatureUnitSelection.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usTemperatureUnitSelection.Size = new System.Drawing.Size(145, 22);
            this.usTemperatureUnitSelection.TabIndex = 7;
            this.usTemperatureUnitSelection.Text = "Temperature Unit";
            // usBuzzerForFaultAlarmD
            this.usBuzzerForFaultAlarmD.Alignment = System.Drawing.StringAlignment.Near;
            this.usBuzzerForFaultAlarmD.AllowNarrowSetWidth = true;
            this.usBuzzerForFaultAlarmD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usBuzzerForFaultAlarmD.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usBuzzerForFaultAlarmD.ImeMode = System.Windows.Forms.ImeMode.On;
            this.usBuzzerForFaultAlarmD.IsSplit = true;
            this.usBuzzerForFaultAlarmD.Location = new System.Drawing.Point(314, 263);
            this.usBuzzerForFaultAlarmD.Margin = new System.Windows.Forms.Padding(0);
            this.usBuzzerForFaultAlarmD.MaximumRatio = 0.95F;
            this.usBuzzerForFaultAlarmD.Name = "usBuzzerForFaultAlarmD";
            this.usBuzzerForFaultAlarmD.Padding = new System.Windows.Forms.Padding(1, 0, 0, 2);
            this.usBuzzerForFaultAlarmD.Size = new System.Drawing.Size(145, 24);
            this.usBuzzerForFaultAlarmD.TabIndex = 25;
            this.usBuzzerForFaultAlarmD.Text = "Buzzer enable For Fault/Alarm";
            // usLcdBacklightLowLevelD
            this.usLcdBacklightLowLevelD.Alignment = System.Drawing.StringAlignment.Near;
            this.usLcdBacklightLowLevelD.AllowNarrowSetWidth = true;
            this.usLcdBacklightLowLevelD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usLcdBacklightLowLevelD.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usLcdBacklightLowLevelD.Location = new System.Drawing.Point(314, 240);
            this.usLcdBacklightLowLevelD.Margin = new System.Windows.Forms.Padding(0);
            this.usLcdBacklightLowLevelD.MaximumRatio = 0.95F;
            this.usLcdBacklightLowLevelD.Name = "usLcdBacklightLowLevelD";
            this.usLcdBacklightLowLevelD.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usLcdBacklightLowLevelD.Size = new System.Drawing.Size(145, 22);
            this.usLcdBacklightLowLevelD.TabIndex = 21;
            this.usLcdBacklightLowLevelD.Text = "LCD backlight Low Level [%]";
            // utbLcdBacklightLowLevelD
            this.utbLcdBacklightLowLevelD.Alignment = System.Drawing.StringAlignment.Far;
            this.utbLcdBacklightLowLevelD.BackColor = System.Drawing.SystemColors.Window;
            this.utbLcdBacklightLowLevelD.DefaultText = "";
            this.utbLcdBacklightLowLevelD.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbLcdBacklightLowLevelD.Location = new System.Drawing.Point(459, 240);
            this.utbLcdBacklightLowLevelD.Margin = new System.Windows.Forms.Padding(0);
            this.utbLcdBacklightLowLevelD.Name = "utbLcdBacklightLowLevelD";
            this.utbLcdBacklightLowLevelD.ReadOnly = false;
            this.utbLcdBacklightLowLevelD.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbLcdBacklightLowLevelD.Size = new System.Drawing.Size(120, 22);
            this.utbLcdBacklightLowLevelD.TabIndex = 22;
            // usBuzzerForButtonD
            this.usBuzzerForButtonD.Alignment = System.Drawing.StringAlignment.Near;
            this.usBuzzerForButtonD.AllowNarrowSetWidth = true;
            this.usBuzzerForButtonD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usBuzzerForButtonD.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usBuzzerForButtonD.Location = new System.Drawing.Point(21, 265);
            this.usBuzzerForButtonD.Margin = new System.Windows.Forms.Padding(0);
            this.usBuzzerForButtonD.MaximumRatio = 0.95F;
            this.usBuzzerForButtonD.Name = "usBuzzerForButtonD";
            this.usBuzzerForButtonD.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usBuzzerForButtonD.Size = new System.Drawing.Size(145, 22);
            this.usBuzzerForButtonD.TabIndex = 23;
            this.usBuzzerForButtonD.Text = "Buzzer enable For Button";
            // usPhaseNaming
            this.usPhaseNaming.Alignment = System.Drawing.StringAlignment.Near;
            this.usPhaseNaming.AllowNarrowSetWidth = true;
            this.usPhaseNaming.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usPhaseNaming.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usPhaseNaming.Location = new System.Drawing.Point(21, 67);
            this.usPhaseNaming.Margin = new System.Windows.Forms.Padding(0);
            this.usPhaseNaming.MaximumRatio = 0.95F;
            this.usPhaseNaming.Name = "usPhaseNaming";
            this.usPhaseNaming.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usPhaseNaming.Size = new System.Drawing.Size(145, 22);
            this.usPhaseNaming.TabIndex = 5;
            this.usPhaseNaming.Text = "Phase Naming";
            // usLcdBacklightTimeout
            this.usLcdBacklightTimeout.Alignment = System.Drawing.StringAlignment.Near;
            this.usLcdBacklightTimeout.AllowNarrowSetWidth = true;
            this.usLcdBacklightTimeout.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usLcdBacklightTimeout.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usLcdBacklightTimeout.Location = new System.Drawing.Point(21, 240);
            this.usLcdBacklightTimeout.Margin = new System.Windows.Forms.Padding(0);
            this.usLcdBacklightTimeout.MaximumRatio = 0.95F;
            this.usLcdBacklightTimeout.Name = "usLcdBacklightTimeout";
            this.usLcdBacklightTimeout.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usLcdBacklightTimeout.Size = new System.Drawing.Size(145, 22);
            this.usLcdBacklightTimeout.TabIndex = 19;
            this.usLcdBacklightTimeout.Text = "LCD backlight timeout [sec]";
            // utbCommLedOnTimeD
            this.utbCommLedOnTimeD.Alignment = System.Drawing.StringAlignment.Far;
            this.utbCommLedOnTimeD.BackColor = System.Drawing.SystemColors.Window;
            this.utbCommLedOnTimeD.DefaultText = "";
            this.utbCommLedOnTimeD.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbCommLedOnTimeD.Location = new System.Drawing.Point(459, 440);
            this.utbCommLedOnTimeD.Margin = new System.Windows.Forms.Padding(0);
            this.utbCommLedOnTimeD.Name = "utbCommLedOnTimeD";
            this.utbCommLedOnTimeD.ReadOnly = false;
            this.utbCommLedOnTimeD.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbCommLedOnTimeD.Size = new System.Drawing.Size(120, 22);
            this.utbCommLedOnTimeD.TabIndex = 54;
            // usCommLedOnTimeD
            this.usCommLedOnTimeD.Alignment = System.Drawing.StringAlignment.Near;
            this.usCommLedOnTimeD.AllowNarrowSetWidth = true;
            this.usCommLedOnTimeD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usCommLedOnTimeD.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usCommLedOnTimeD.Location = new System.Drawing.Point(314, 440);
            this.usCommLedOnTimeD.Margin = new System.Windows.Forms.Padding(0);
            this.usCommLedOnTimeD.MaximumRatio = 0.95F;
            this.usCommLedOnTimeD.Name = "usCommLedOnTimeD";
            this.usCommLedOnTimeD.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usCommLedOnTimeD.Size = new System.Drawing.Size(145, 22);
            this.usCommLedOnTimeD.TabIndex = 53;
            this.usCommLedOnTimeD.Text = "COMM LED on time [sec]";
            // utbCommLedPeriodD
            this.utbCommLedPeriodD.Alignment = System.Drawing.StringAlignment.Far;
            this.utbCommLedPeriodD.BackColor = System.Drawing.SystemColors.Window;
            this.utbCommLedPeriodD.DefaultText = "";
            this.utbCommLedPeriodD.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbCommLedPeriodD.Location = new System.Drawing.Point(166, 440);
            this.utbCommLedPeriodD.Margin = new System.Windows.Forms.Padding(0);
            this.utbCommLedPeriodD.Name = "utbCommLedPeriodD";
            this.utbCommLedPeriodD.ReadOnly = false;
            this.utbCommLedPeriodD.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbCommLedPeriodD.Size = new System.Drawing.Size(120, 22);
            this.utbCommLedPeriodD.TabIndex = 52;
            // usCommLedPeriodD
            this.usCommLedPeriodD.Alignment = System.Drawing.StringAlignment.Near;
            this.usCommLedPeriodD.AllowNarrowSetWidth = true;
            this.usCommLedPeriodD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usCommLedPeriodD.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usCommLedPeriodD.Location = new System.Drawing.Point(21, 440);
            this.usCommLedPeriodD.Margin = new System.Windows.Forms.Padding(0);
            this.usCommLedPeriodD.MaximumRatio = 0.95F;
            this.usCommLedPeriodD.Name = "usCommLedPeriodD";
            this.usCommLedPeriodD.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usCommLedPeriodD.Size = new System.Drawing.Size(145, 22);
            this.usCommLedPeriodD.TabIndex = 51;
            this.usCommLedPeriodD.Text = "COMM LED period [sec]";
            // utbRs285LedOnTimeD
            this.utbRs285LedOnTimeD.Alignment = System.Drawing.StringAlignment.Far;
            this.utbRs285LedOnTimeD.BackColor = System.Drawing.SystemColors.Window;
            this.utbRs285LedOnTimeD.DefaultText = "";
            this.utbRs285LedOnTimeD.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbRs285LedOnTimeD.Location = new System.Drawing.Point(459, 415);
            this.utbRs285LedOnTimeD.Margin = new System.Windows.Forms.Padding(0);
            this.utbRs285LedOnTimeD.Name = "utbRs285LedOnTimeD";
            this.utbRs285LedOnTimeD.ReadOnly = false;
            this.utbRs285LedOnTimeD.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbRs285LedOnTimeD.Size = new System.Drawing.Size(120, 22);
            this.utbRs285LedOnTimeD.TabIndex = 50;
            // usRs285LedOnTimeD
            this.usRs285LedOnTimeD.Alignment = System.Drawing.StringAlignment.Near;
            this.usRs285LedOnTimeD.AllowNarrowSetWidth = true;
            this.usRs285LedOnTimeD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usRs285LedOnTimeD.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usRs285LedOnTimeD.Location = new System.Drawing.Point(314, 415);
            this.usRs285LedOnTimeD.Margin = new System.Windows.Forms.Padding(0);
            this.usRs285LedOnTimeD.MaximumRatio = 0.95F;
            this.usRs285LedOnTimeD.Name = "usRs285LedOnTimeD";
            this.usRs285LedOnTimeD.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usRs285LedOnTimeD.Size = new System.Drawing.Size(145, 22);
            this.usRs285LedOnTimeD.TabIndex = 49;
            this.usRs285LedOnTimeD.Text = "RS485 LED on time [sec]";
            // utbRs485LedPeriodD
            this.utbRs485LedPeriodD.Alignment = System.Drawing.StringAlignment.Far;
            this.utbRs485LedPeriodD.BackColor = System.Drawing.SystemColors.Window;
            this.utbRs485LedPeriodD.DefaultText = "";
            this.utbRs485LedPeriodD.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbRs485LedPeriodD.Location = new System.Drawing.Point(166, 415);
            this.utbRs485LedPeriodD.Margin = new System.Windows.Forms.Padding(0);
            this.utbRs485LedPeriodD.Name = "utbRs485LedPeriodD";
            this.utbRs485LedPeriodD.ReadOnly = false;
            this.utbRs485LedPeriodD.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbRs485LedPeriodD.Size = new System.Drawing.Size(120, 22);
            this.utbRs485LedPeriodD.TabIndex = 48;
            // usRs485LedPeriodD
            this.usRs485LedPeriodD.Alignment = System.Drawing.StringAlignment.Near;
            this.usRs485LedPeriodD.AllowNarrowSetWidth = true;
            this.usRs485LedPeriodD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usRs485LedPeriodD.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usRs485LedPeriodD.Location = new System.Drawing.Point(21, 415);
            this.usRs485LedPeriodD.Margin = new System.Windows.Forms.Padding(0);
            this.usRs485LedPeriodD.MaximumRatio = 0.95F;
            this.usRs485LedPeriodD.Name = "usRs485LedPeriodD";
            this.usRs485LedPeriodD.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usRs485LedPeriodD.Size = new System.Drawing.Size(145, 22);
            this.usRs485LedPeriodD.TabIndex = 47;
            this.usRs485LedPeriodD.Text = "RS485 LED period [sec]";
            // utbEthernetLedOnTimeD
            this.utbEthernetLedOnTimeD.Alignment = System.Drawing.StringAlignment.Far;
            this.utbEthernetLedOnTimeD.BackColor = System.Drawing.SystemColors.Window;
            this.utbEthernetLedOnTimeD.DefaultText = "";
            this.utbEthernetLedOnTimeD.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbEthernetLedOnTimeD.Location = new System.Drawing.Point(459, 390);
            this.utbEthernetLedOnTimeD.Margin = new System.Windows.Forms.Padding(0);
            this.utbEthernetLedOnTimeD.Name = "utbEthernetLedOnTimeD";
            this.utbEthernetLedOnTimeD.ReadOnly = false;
            this.utbEthernetLedOnTimeD.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbEthernetLedOnTimeD.Size = new System.Drawing.Size(120, 22);
            this.utbEthernetLedOnTimeD.TabIndex = 46;
            // usEthernetLedOnTimeD
            this.usEthernetLedOnTimeD.Alignment = System.Drawing.StringAlignment.Near;
            this.usEthernetLedOnTimeD.AllowNarrowSetWidth = true;
            this.usEthernetLedOnTimeD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usEthernetLedOnTimeD.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usEthernetLedOnTimeD.Location = new System.Drawing.Point(314, 390);
            this.usEthernetLedOnTimeD.Margin = new System.Windows.Forms.Padding(0);
            this.usEthernetLedOnTimeD.MaximumRatio = 0.95F;
            this.usEthernetLedOnTimeD.Name = "usEthernetLedOnTimeD";
            this.usEthernetLedOnTimeD.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usEthernetLedOnTimeD.Size = new System.Drawing.Size(145, 22);
            this.usEthernetLedOnTimeD.TabIndex = 45;
            this.usEthernetLedOnTimeD.Text = "ETHERNET LED on time [sec]";
            // utbEthernetLedPeriodD
            this.utbEthernetLedPeriodD.Alignment = System.Drawing.StringAlignment.Far;
            this.utbEthernetLedPeriodD.BackColor = System.Drawing.SystemColors.Window;
            this.utbEthernetLedPeriodD.DefaultText = "";
            this.utbEthernetLedPeriodD.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbEthernetLedPeriodD.Location = new System.Drawing.Point(166, 390);
            this.utbEthernetLedPeriodD.Margin = new System.Windows.Forms.Padding(0);
            this.utbEthernetLedPeriodD.Name = "utbEthernetLedPeriodD";
            this.utbEthernetLedPeriodD.ReadOnly = false;
            this.utbEthernetLedPeriodD.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbEthernetLedPeriodD.Size = new System.Drawing.Size(120, 22);
            this.utbEthernetLedPeriodD.TabIndex = 44;
            // usEthernetLedPeriodD
            this.usEthernetLedPeriodD.Alignment = System.Drawing.StringAlignment.Near;
            this.usEthernetLedPeriodD.AllowNarrowSetWidth = true;
            this.usEthernetLedPeriodD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usEthernetLedPeriodD.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usEthernetLedPeriodD.Location = new System.Drawing.Point(21, 390);
            this.usEthernetLedPeriodD.Margin = new System.Windows.Forms.Padding(0);
            this.usEthernetLedPeriodD.MaximumRatio = 0.95F;
            this.usEthernetLedPeriodD.Name = "usEthernetLedPeriodD";
            this.usEthernetLedPeriodD.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usEthernetLedPeriodD.Size = new System.Drawing.Size(145, 22);
            this.usEthernetLedPeriodD.TabIndex = 43;
            this.usEthernetLedPeriodD.Text = "ETHERNET LED period [sec]";
            // utbFaultLedOnTimeD
            this.utbFaultLedOnTimeD.Alignment = System.Drawing.StringAlignment.Far;
            this.utbFaultLedOnTimeD.BackColor = System.Drawing.SystemColors.Window;
            this.utbFaultLedOnTimeD.DefaultText = "";
            this.utbFaultLedOnTimeD.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbFaultLedOnTimeD.Location = new System.Drawing.Point(459, 365);
            this.utbFaultLedOnTimeD.Margin = new System.Windows.Forms.Padding(0);
            this.utbFaultLedOnTimeD.Name = "utbFaultLedOnTimeD";
            this.utbFaultLedOnTimeD.ReadOnly = false;
            this.utbFaultLedOnTimeD.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbFaultLedOnTimeD.Size = new System.Drawing.Size(120, 22);
            this.utbFaultLedOnTimeD.TabIndex = 42;
            // usFaultLedOnTimeD
            this.usFaultLedOnTimeD.Alignment = System.Drawing.StringAlignment.Near;
            this.usFaultLedOnTimeD.AllowNarrowSetWidth = true;
            this.usFaultLedOnTimeD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usFaultLedOnTimeD.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usFaultLedOnTimeD.Location = new System.Drawing.Point(314, 365);
            this.usFaultLedOnTimeD.Margin = new System.Windows.Forms.Padding(0);
            this.usFaultLedOnTimeD.MaximumRatio = 0.95F;
            this.usFaultLedOnTimeD.Name = "usFaultLedOnTimeD";
            this.usFaultLedOnTimeD.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usFaultLedOnTimeD.Size = new System.Drawing.Size(145, 22);
            this.usFaultLedOnTimeD.TabIndex = 41;
            this.usFaultLedOnTimeD.Text = "FAULT LED on time [sec]";
            // utbFaultLedPeriodD
            this.utbFaultLedPeriodD.Alignment = System.Drawing.StringAlignment.Far;
            this.utbFaultLedPeriodD.BackColor = System.Drawing.SystemColors.Window;
            this.utbFaultLedPeriodD.DefaultText = "";
            this.utbFaultLedPeriodD.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbFaultLedPeriodD.Location = new System.Drawing.Point(166, 365);
            this.utbFaultLedPeriodD.Margin = new System.Windows.Forms.Padding(0);
            this.utbFaultLedPeriodD.Name = "utbFaultLedPeriodD";
            this.utbFaultLedPeriodD.ReadOnly = false;
            this.utbFaultLedPeriodD.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbFaultLedPeriodD.Size = new System.Drawing.Size(120, 22);
            this.utbFaultLedPeriodD.TabIndex = 40;
            // usFaultLedPeriodD
            this.usFaultLedPeriodD.Alignment = System.Drawing.StringAlignment.Near;
            this.usFaultLedPeriodD.AllowNarrowSetWidth = true;
            this.usFaultLedPeriodD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usFaultLedPeriodD.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usFaultLedPeriodD.Location = new System.Drawing.Point(21, 365);
            this.usFaultLedPeriodD.Margin = new System.Windows.Forms.Padding(0);
            this.usFaultLedPeriodD.MaximumRatio = 0.95F;
            this.usFaultLedPeriodD.Name = "usFaultLedPeriodD";
            this.usFaultLedPeriodD.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usFaultLedPeriodD.Size = new System.Drawing.Size(145, 22);
            this.usFaultLedPeriodD.TabIndex = 39;
            this.usFaultLedPeriodD.Text = "FAULT LED period [sec]";
            // utbAlarmLedOnTimeD
            this.utbAlarmLedOnTimeD.Alignment = System.Drawing.StringAlignment.Far;
            this.utbAlarmLedOnTimeD.BackColor = System.Drawing.SystemColors.Window;
            this.utbAlarmLedOnTimeD.DefaultText = "";
            this.utbAlarmLedOnTimeD.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbAlarmLedOnTimeD.Location = new System.Drawing.Point(459, 340);
            this.utbAlarmLedOnTimeD.Margin = new System.Windows.Forms.Padding(0);
            this.utbAlarmLedOnTimeD.Name = "utbAlarmLedOnTimeD";
            this.utbAlarmLedOnTimeD.ReadOnly = false;
            this.utbAlarmLedOnTimeD.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbAlarmLedOnTimeD.Size = new System.Drawing.Size(120, 22);
            this.utbAlarmLedOnTimeD.TabIndex = 38;
            // usAlarmLedOnTimeD
            this.usAlarmLedOnTimeD.Alignment = System.Drawing.StringAlignment.Near;
            this.usAlarmLedOnTimeD.AllowNarrowSetWidth = true;
            this.usAlarmLedOnTimeD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usAlarmLedOnTimeD.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usAlarmLedOnTimeD.Location = new System.Drawing.Point(314, 340);
            this.usAlarmLedOnTimeD.Margin = new System.Windows.Forms.Padding(0);
            this.usAlarmLedOnTimeD.MaximumRatio = 0.95F;
            this.usAlarmLedOnTimeD.Name = "usAlarmLedOnTimeD";
            this.usAlarmLedOnTimeD.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usAlarmLedOnTimeD.Size = new System.Drawing.Size(145, 22);
            this.usAlarmLedOnTimeD.TabIndex = 37;
            this.usAlarmLedOnTimeD.Text = "ALARM LED on time [sec]";
            // utbAlarmLedPeriodD
            this.utbAlarmLedPeriodD.Alignment = System.Drawing.StringAlignment.Far;
            this.utbAlarmLedPeriodD.BackColor = System.Drawing.SystemColors.Window;
            this.utbAlarmLedPeriodD.DefaultText = "";
            this.utbAlarmLedPeriodD.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbAlarmLedPeriodD.Location = new System.Drawing.Point(166, 340);
            this.utbAlarmLedPeriodD.Margin = new System.Windows.Forms.Padding(0);
            this.utbAlarmLedPeriodD.Name = "utbAlarmLedPeriodD";
            this.utbAlarmLedPeriodD.ReadOnly = false;
            this.utbAlarmLedPeriodD.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbAlarmLedPeriodD.Size = new System.Drawing.Size(120, 22);
            this.utbAlarmLedPeriodD.TabIndex = 36;
            // usAlarmLedPeriodD
            this.usAlarmLedPeriodD.Alignment = System.Drawing.StringAlignment.Near;
            this.usAlarmLedPeriodD.AllowNarrowSetWidth = true;
            this.usAlarmLedPeriodD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usAlarmLedPeriodD.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usAlarmLedPeriodD.Location = new System.Drawing.Point(21, 340);
            this.usAlarmLedPeriodD.Margin = new System.Windows.Forms.Padding(0);
            this.usAlarmLedPeriodD.MaximumRatio = 0.95F;
            this.usAlarmLedPeriodD.Name = "usAlarmLedPeriodD";
            this.usAlarmLedPeriodD.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usAlarmLedPeriodD.Size = new System.Drawing.Size(145, 22);
            this.usAlarmLedPeriodD.TabIndex = 35;
            this.usAlarmLedPeriodD.Text = "ALARM LED period [sec]";
            // utbEventLedOnTimeD
            this.utbEventLedOnTimeD.Alignment = System.Drawing.StringAlignment.Far;
            this.utbEventLedOnTimeD.BackColor = System.Drawing.SystemColors.Window;
            this.utbEventLedOnTimeD.DefaultText = "";
            this.utbEventLedOnTimeD.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbEventLedOnTimeD.Location = new System.Drawing.Point(459, 315);
            this.utbEventLedOnTimeD.Margin = new System.Windows.Forms.Padding(0);
            this.utbEventLedOnTimeD.Name = "utbEventLedOnTimeD";
            this.utbEventLedOnTimeD.ReadOnly = false;
            this.utbEventLedOnTimeD.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbEventLedOnTimeD.Size = new System.Drawing.Size(120, 22);
            this.utbEventLedOnTimeD.TabIndex = 34;
            // usEventLedOnTimeD
            this.usEventLedOnTimeD.Alignment = System.Drawing.StringAlignment.Near;
            this.usEventLedOnTimeD.AllowNarrowSetWidth = true;
            this.usEventLedOnTimeD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usEventLedOnTimeD.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usEventLedOnTimeD.Location = new System.Drawing.Point(314, 315);
            this.usEventLedOnTimeD.Margin = new System.Windows.Forms.Padding(0);
            this.usEventLedOnTimeD.MaximumRatio = 0.95F;
            this.usEventLedOnTimeD.Name = "usEventLedOnTimeD";
            this.usEventLedOnTimeD.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usEventLedOnTimeD.Size = new System.Drawing.Size(145, 22);
            this.usEventLedOnTimeD.TabIndex = 33;
            this.usEventLedOnTimeD.Text = "EVENT LED on time [sec]";
            // utbEventLedPeriodD
            this.utbEventLedPeriodD.Alignment = System.Drawing.StringAlignment.Far;
            this.utbEventLedPeriodD.BackColor = System.Drawing.SystemColors.Window;
            this.utbEventLedPeriodD.DefaultText = "";
            this.utbEventLedPeriodD.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbEventLedPeriodD.Location = new System.Drawing.Point(166, 315);
            this.utbEventLedPeriodD.Margin = new System.Windows.Forms.Padding(0);
            this.utbEventLedPeriodD.Name = "utbEventLedPeriodD";
            this.utbEventLedPeriodD.ReadOnly = false;
            this.utbEventLedPeriodD.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbEventLedPeriodD.Size = new System.Drawing.Size(120, 22);
            this.utbEventLedPeriodD.TabIndex = 32;
            // usEventLedPeriodD
            this.usEventLedPeriodD.Alignment = System.Drawing.StringAlignment.Near;
            this.usEventLedPeriodD.AllowNarrowSetWidth = true;
            this.usEventLedPeriodD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usEventLedPeriodD.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usEventLedPeriodD.Location = new System.Drawing.Point(21, 315);
            this.usEventLedPeriodD.Margin = new System.Windows.Forms.Padding(0);
            this.usEventLedPeriodD.MaximumRatio = 0.95F;
            this.usEventLedPeriodD.Name = "usEventLedPeriodD";
            this.usEventLedPeriodD.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usEventLedPeriodD.Size = new System.Drawing.Size(145, 22);
            this.usEventLedPeriodD.TabIndex = 31;
            this.usEventLedPeriodD.Text = "EVENT LED period [sec]";
            // utbBuzzerOnTime
            this.utbBuzzerOnTime.Alignment = System.Drawing.StringAlignment.Far;
            this.utbBuzzerOnTime.BackColor = System.Drawing.SystemColors.Window;
            this.utbBuzzerOnTime.DefaultText = "";
            this.utbBuzzerOnTime.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbBuzzerOnTime.Location = new System.Drawing.Point(459, 290);
            this.utbBuzzerOnTime.Margin = new System.Windows.Forms.Padding(0);
            this.utbBuzzerOnTime.Name = "utbBuzzerOnTime";
            this.utbBuzzerOnTime.ReadOnly = false;
            this.utbBuzzerOnTime.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbBuzzerOnTime.Size = new System.Drawing.Size(120, 22);
            this.utbBuzzerOnTime.TabIndex = 30;
            // usBuzzerOnTime
            this.usBuzzerOnTime.Alignment = System.Drawing.StringAlignment.Near;
            this.usBuzzerOnTime.AllowNarrowSetWidth = true;
            this.usBuzzerOnTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usBuzzerOnTime.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usBuzzerOnTime.Location = new System.Drawing.Point(314, 290);
            this.usBuzzerOnTime.Margin = new System.Windows.Forms.Padding(0);
            this.usBuzzerOnTime.MaximumRatio = 0.95F;
            this.usBuzzerOnTime.Name = "usBuzzerOnTime";
            this.usBuzzerOnTime.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usBuzzerOnTime.Size = new System.Drawing.Size(145, 22);
            this.usBuzzerOnTime.TabIndex = 29;
            this.usBuzzerOnTime.Text = "Buzzer on time [sec]";
            // utbLcdBacklightTimeout
            this.utbLcdBacklightTimeout.Alignment = System.Drawing.StringAlignment.Far;
            this.utbLcdBacklightTimeout.BackColor = System.Drawing.SystemColors.Window;
            this.utbLcdBacklightTimeout.DefaultText = "";
            this.utbLcdBacklightTimeout.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbLcdBacklightTimeout.Location = new System.Drawing.Point(166, 240);
            this.utbLcdBacklightTimeout.Margin = new System.Windows.Forms.Padding(0);
            this.utbLcdBacklightTimeout.Name = "utbLcdBacklightTimeout";
            this.utbLcdBacklightTimeout.ReadOnly = false;
            this.utbLcdBacklightTimeout.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbLcdBacklightTimeout.Size = new System.Drawing.Size(120, 22);
            this.utbLcdBacklightTimeout.TabIndex = 20;
            // utbBuzzerPeriod
            this.utbBuzzerPeriod.Alignment = System.Drawing.StringAlignment.Far;
            this.utbBuzzerPeriod.BackColor = System.Drawing.SystemColors.Window;
            this.utbBuzzerPeriod.DefaultText = "";
            this.utbBuzzerPeriod.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbBuzzerPeriod.Location = new System.Drawing.Point(166, 290);
            this.utbBuzzerPeriod.Margin = new System.Windows.Forms.Padding(0);
            this.utbBuzzerPeriod.Name = "utbBuzzerPeriod";
            this.utbBuzzerPeriod.ReadOnly = false;
            this.utbBuzzerPeriod.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbBuzzerPeriod.Size = new System.Drawing.Size(120, 22);
            this.utbBuzzerPeriod.TabIndex = 28;
            // usBuzzerPeriod
            this.usBuzzerPeriod.Alignment = System.Drawing.StringAlignment.Near;
            this.usBuzzerPeriod.AllowNarrowSetWidth = true;
            this.usBuzzerPeriod.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usBuzzerPeriod.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usBuzzerPeriod.Location = new System.Drawing.Point(21, 290);
            this.usBuzzerPeriod.Margin = new System.Windows.Forms.Padding(0);
            this.usBuzzerPeriod.MaximumRatio = 0.95F;
            this.usBuzzerPeriod.Name = "usBuzzerPeriod";
            this.usBuzzerPeriod.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usBuzzerPeriod.Size = new System.Drawing.Size(145, 22);
            this.usBuzzerPeriod.TabIndex = 27;
            this.usBuzzerPeriod.Text = "Buzzer period [sec]";
            // utbFaultLedOnTime
            this.utbFaultLedOnTime.Alignment = System.Drawing.StringAlignment.Far;
            this.utbFaultLedOnTime.BackColor = System.Drawing.SystemColors.Window;
            this.utbFaultLedOnTime.DefaultText = "";
            this.utbFaultLedOnTime.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbFaultLedOnTime.Location = new System.Drawing.Point(459, 166);
            this.utbFaultLedOnTime.Margin = new System.Windows.Forms.Padding(0);
            this.utbFaultLedOnTime.Name = "utbFaultLedOnTime";
            this.utbFaultLedOnTime.ReadOnly = false;
            this.utbFaultLedOnTime.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbFaultLedOnTime.Size = new System.Drawing.Size(120, 22);
            this.utbFaultLedOnTime.TabIndex = 17;
            // utbFaultLedPeriod
            this.utbFaultLedPeriod.Alignment = System.Drawing.StringAlignment.Far;
            this.utbFaultLedPeriod.BackColor = System.Drawing.SystemColors.Window;
            this.utbFaultLedPeriod.DefaultText = "";
            this.utbFaultLedPeriod.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbFaultLedPeriod.Location = new System.Drawing.Point(166, 166);
            this.utbFaultLedPeriod.Margin = new System.Windows.Forms.Padding(0);
            this.utbFaultLedPeriod.Name = "utbFaultLedPeriod";
            this.utbFaultLedPeriod.ReadOnly = false;
            this.utbFaultLedPeriod.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbFaultLedPeriod.Size = new System.Drawing.Size(120, 22);
            this.utbFaultLedPeriod.TabIndex = 15;
            // usFaultLedOnTime
            this.usFaultLedOnTime.Alignment = System.Drawing.StringAlignment.Near;
            this.usFaultLedOnTime.AllowNarrowSetWidth = true;
            this.usFaultLedOnTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usFaultLedOnTime.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usFaultLedOnTime.Location = new System.Drawing.Point(314, 166);
            this.usFaultLedOnTime.Margin = new System.Windows.Forms.Padding(0);
            this.usFaultLedOnTime.MaximumRatio = 0.95F;
            this.usFaultLedOnTime.Name = "usFaultLedOnTime";
            this.usFaultLedOnTime.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usFaultLedOnTime.Size = new System.Drawing.Size(145, 22);
            this.usFaultLedOnTime.TabIndex = 16;
            this.usFaultLedOnTime.Text = "FAULT LED on time [sec]";
            // utbAlarmLedOnTime
            this.utbAlarmLedOnTime.Alignment = System.Drawing.StringAlignment.Far;
            this.utbAlarmLedOnTime.BackColor = System.Drawing.SystemColors.Window;
            this.utbAlarmLedOnTime.DefaultText = "";
            this.utbAlarmLedOnTime.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbAlarmLedOnTime.Location = new System.Drawing.Point(459, 141);
            this.utbAlarmLedOnTime.Margin = new System.Windows.Forms.Padding(0);
            this.utbAlarmLedOnTime.Name = "utbAlarmLedOnTime";
            this.utbAlarmLedOnTime.ReadOnly = false;
            this.utbAlarmLedOnTime.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbAlarmLedOnTime.Size = new System.Drawing.Size(120, 22);
            this.utbAlarmLedOnTime.TabIndex = 13;
            // usFaultLedPeriod
            this.usFaultLedPeriod.Alignment = System.Drawing.StringAlignment.Near;
            this.usFaultLedPeriod.AllowNarrowSetWidth = true;
            this.usFaultLedPeriod.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usFaultLedPeriod.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usFaultLedPeriod.Location = new System.Drawing.Point(21, 166);
            this.usFaultLedPeriod.Margin = new System.Windows.Forms.Padding(0);
            this.usFaultLedPeriod.MaximumRatio = 0.95F;
            this.usFaultLedPeriod.Name = "usFaultLedPeriod";
            this.usFaultLedPeriod.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usFaultLedPeriod.Size = new System.Drawing.Size(145, 22);
            this.usFaultLedPeriod.TabIndex = 14;
            this.usFaultLedPeriod.Text = "FAULT LED period [sec]";
            // utbAlarmLedPeriod
            this.utbAlarmLedPeriod.Alignment = System.Drawing.StringAlignment.Far;
            this.utbAlarmLedPeriod.BackColor = System.Drawing.SystemColors.Window;
            this.utbAlarmLedPeriod.DefaultText = "";
            this.utbAlarmLedPeriod.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbAlarmLedPeriod.Location = new System.Drawing.Point(166, 141);
            this.utbAlarmLedPeriod.Margin = new System.Windows.Forms.Padding(0);
            this.utbAlarmLedPeriod.Name = "utbAlarmLedPeriod";
            this.utbAlarmLedPeriod.ReadOnly = false;
            this.utbAlarmLedPeriod.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbAlarmLedPeriod.Size = new System.Drawing.Size(120, 22);
            this.utbAlarmLedPeriod.TabIndex = 11;
            // usAlarmLedOnTime
            this.usAlarmLedOnTime.Alignment = System.Drawing.StringAlignment.Near;
            this.usAlarmLedOnTime.AllowNarrowSetWidth = true;
            this.usAlarmLedOnTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usAlarmLedOnTime.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usAlarmLedOnTime.Location = new System.Drawing.Point(314, 141);
            this.usAlarmLedOnTime.Margin = new System.Windows.Forms.Padding(0);
            this.usAlarmLedOnTime.MaximumRatio = 0.95F;
            this.usAlarmLedOnTime.Name = "usAlarmLedOnTime";
            this.usAlarmLedOnTime.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usAlarmLedOnTime.Size = new System.Drawing.Size(145, 22);
            this.usAlarmLedOnTime.TabIndex = 12;
            this.usAlarmLedOnTime.Text = "ALARM LED on time [sec]";
            // usAlarmLedPeriod
            this.usAlarmLedPeriod.Alignment = System.Drawing.StringAlignment.Near;
            this.usAlarmLedPeriod.AllowNarrowSetWidth = true;
            this.usAlarmLedPeriod.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usAlarmLedPeriod.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usAlarmLedPeriod.Location = new System.Drawing.Point(21, 141);
            this.usAlarmLedPeriod.Margin = new System.Windows.Forms.Padding(0);
            this.usAlarmLedPeriod.MaximumRatio = 0.95F;
            this.usAlarmLedPeriod.Name = "usAlarmLedPeriod";
            this.usAlarmLedPeriod.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usAlarmLedPeriod.Size = new System.Drawing.Size(145, 22);
            this.usAlarmLedPeriod.TabIndex = 10;
            this.usAlarmLedPeriod.Text = "ALARM LED period [sec]";
            // usTitleD
            this.usTitleD.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleD.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleD.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleD.Location = new System.Drawing.Point(12, 207);
            this.usTitleD.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleD.Name = "usTitleD";
            this.usTitleD.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleD.Size = new System.Drawing.Size(576, 264);
            this.usTitleD.TabIndex = 18;
            this.usTitleD.Text = "Accura 2700D User Interface";
            // usTitleC
            this.usTitleC.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleC.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleC.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleC.Location = new System.Drawing.Point(12, 34);
            this.usTitleC.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleC.Name = "usTitleC";
            this.usTitleC.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleC.Size = new System.Drawing.Size(576, 64);
            this.usTitleC.TabIndex = 4;
            this.usTitleC.Text = "Accura 2700/ 2750 Common Interface";
            // usTitleM
            this.usTitleM.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleM.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleM.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleM.Location = new System.Drawing.Point(12, 108);
            this.usTitleM.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleM.Name = "usTitleM";
            this.usTitleM.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleM.Size = new System.Drawing.Size(576, 89);
            this.usTitleM.TabIndex = 9;
            this.usTitleM.Text = "Accura 2700M User Interface";
            // usRight
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usRight.Location = new System.Drawing.Point(590, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 457);
            this.usRight.TabIndex = 3;
            // usLeft
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 457);
            this.usLeft.TabIndex = 2;
            // ubClose
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(581, 4);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // usTop
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usTop.Location = new System.Drawing.Point(0, 0);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(12, 0);
            this.usTop.Size = new System.Drawing.Size(600, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "User Interface Setup — Incoming Unit";
            // pBottom
            this.pBottom.Controls.Add(this.usApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 481);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(600, 48);
            this.pBottom.TabIndex = 55;
            // usApply
            this.usApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usApply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usApply.Image = null;
            this.usApply.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usApply.Location = new System.Drawing.Point(452, 7);
            this.usApply.Name = "usApply";
            this.usApply.Size = new System.Drawing.Size(65, 22);
            this.usApply.TabIndex = 2;
            this.usApply.Text = "Apply";
            this.usApply.Click += new System.EventHandler(this.UsApply_Click);
            // userLoading
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(424, 7);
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
            // ubCompare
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
            // usReset
            this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usReset.Image = null;
            this.usReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usReset.Location = new System.Drawing.Point(523, 7);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(65, 22);
            this.usReset.TabIndex = 3;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new System.EventHandler(this.UsReset_Click);
            // usBottom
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
            this.usBottom.Size = new System.Drawing.Size(576, 15);
            this.usBottom.TabIndex = 4;
            // MainUISetupView
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.usTemperatureUnitSelection);
            this.Controls.Add(this.cboTemperatureUnitSelection);
            this.Controls.Add(this.usBuzzerForFaultAlarmD);
            this.Controls.Add(this.usLcdBacklightLowLevelD);
            this.Controls.Add(this.utbLcdBacklightLowLevelD);
            this.Controls.Add(this.usBuzzerForButtonD);
            this.Controls.Add(this.usPhaseNaming);
            this.Controls.Add(this.usLcdBacklightTimeout);
            this.Controls.Add(this.utbCommLedOnTimeD);
            this.Controls.Add(this.usCommLedOnTimeD);
            this.Controls.Add(this.utbCommLedPeriodD);
            this.Controls.Add(this.usCommLedPeriodD);
            this.Controls.Add(this.utbRs285LedOnTimeD);
            this.Controls.Add(this.usRs285LedOnTimeD);
            this.Controls.Add(this.utbRs485LedPeriodD);
            this.Controls.Add(this.usRs485LedPeriodD);
            this.Controls.Add(this.utbEthernetLedOnTimeD);
            this.Controls.Add(this.usEthernetLedOnTimeD);
            this.Controls.Add(this.utbEthernetLedPeriodD);
            this.Controls.Add(this.usEthernetLedPeriodD);
            this.Controls.Add(this.utbFaultLedOnTimeD);
            this.Controls.Add(this.usFaultLedOnTimeD);
            this.Controls.Add(this.utbFaultLedPeriodD);
            this.Controls.Add(this.usFaultLedPeriodD);
            this.Controls.Add(this.utbAlarmLedOnTimeD);
            this.Controls.Add(this.usAlarmLedOnTimeD);
            this.Controls.Add(this.utbAlarmLedPeriodD);
            this.Controls.Add(this.usAlarmLedPeriodD);
            this.Controls.Add(this.utbEventLedOnTimeD);
            this.Controls.Add(this.usEventLedOnTimeD);
            this.Controls.Add(this.utbEventLedPeriodD);
            this.Controls.Add(this.usEventLedPeriodD);
            this.Controls.Add(this.utbBuzzerOnTime);
            this.Controls.Add(this.usBuzzerOnTime);
            this.Controls.Add(this.utbLcdBacklightTimeout);
            this.Controls.Add(this.utbBuzzerPeriod);
            this.Controls.Add(this.usBuzzerPeriod);
            this.Controls.Add(this.cboPhaseNaming);
            this.Controls.Add(this.cboBuzzerForButtonD);
            this.Controls.Add(this.cboBuzzerForFaultAlarmD);
            this.Controls.Add(this.utbFaultLedOnTime);
            this.Controls.Add(this.utbFaultLedPeriod);
            this.Controls.Add(this.usFaultLedOnTime);
            this.Controls.Add(this.utbAlarmLedOnTime);
            this.Controls.Add(this.usFaultLedPeriod);
            this.Controls.Add(this.utbAlarmLedPeriod);
            this.Controls.Add(this.usAlarmLedOnTime);
            this.Controls.Add(this.usAlarmLedPeriod);
            this.Controls.Add(this.usTitleD);
            this.Controls.Add(this.usTitleC);
            this.Controls.Add(this.usTitleM);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.Name = "MainUISetupView";
            this.Size = new System.Drawing.Size(600, 529);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
