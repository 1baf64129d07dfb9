/*
 * Shows a form for a meter's measurement setup (voltage, current, demand and power options) and
 * applies, refreshes or compares it across a list of Modbus RTU device addresses.
 * InitializeBinding ties each text box or combo box to a member of the shared Watch object, so the
 * controls and Watch hold the same values. AssignMany stores the target addresses, and ApplyMany,
 * RefreshMany and CompareMany hand that list, Watch and the GetLambda/SetLambda device callbacks
 * to WatchableHandlerRtu. Each of the three disables its button and shows the spinner first; its
 * completion callback writes a numbered status line and restores them. After an apply, any failed
 * addresses can be retried, and otherwise the view re-reads all devices and raises OnReporting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3300EN;
using LanvoNix.Modbus.A3300EN.Main;
using System.Windows.Forms;
using LanvoNix.Util;
using LanvoNix.Modbus.Shared;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using LanvoNix.Presentation;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;

namespace LanvoNix.View.A3300EN.Main
{
    /// <summary>
    /// ToolboxItem(false) keeps this control out of the designer toolbox; it is built in code and
    /// added to a parent Panel at run time.
    /// </summary>
    [ToolboxItem(false)]
    public class MainMeasurementSetupView : UserControl, IPollableRtu, IReporter<SharedTypeA3300>,
        IView<StuffMainMeasSetup, MainMeasurementSetupWatch>, IBackup<MainMeasurementSetupWatch, StuffMainMeasSetup>, IDisposable
    {
        #region Constructors
        public MainMeasurementSetupView()
        {
            InitializeComponent();
            InitializeBinding();
        }
        #endregion

        /// <summary>
        /// Lock shared by ApplyMany, RefreshMany, CompareMany and UbClose_Click, so that removing
        /// and disposing the view cannot overlap the section where one of these operations starts.
        /// </summary>
        private readonly object _syncObject = new object();
        private bool _isUserDisposable;

        /// <summary>
        /// Addresses that Refresh, Compare and a default Apply target; it is replaced only by a
        /// copy made in AssignMany, so the caller's list can change without affecting it.
        /// </summary>
        private List<string> _ipList = new List<string>();

        /// <summary>
        /// One counter for all operation types, so status numbers run on across them: an Apply,
        /// then a Refresh, then a Compare show #1, #2 and #3.
        /// </summary>
        private int _count = 0;

        #region Members
        public DaldadexType Alias { get; set; }
        public MainMeasurementSetupWatch Watch { get; set; } = new MainMeasurementSetupWatch();
        /// <summary>
        /// Returns the same instance as Watch, not a copy, so edits through either are shared.
        /// </summary>
        public MainMeasurementSetupWatch Info { get => Watch; }
        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            // Setting the flag also shows or hides the close button, which the designer starts
            // hidden.
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        /// <summary>
        /// Raised only after an apply that changed something and was not retried, with
        /// SharedTypeA3300.WiringMode and the addresses that succeeded.
        /// </summary>
        public event EventHandler<SharedChangedArgs<SharedTypeA3300>> OnReporting;
        #endregion

        #region Interaction Logics
        /// <summary>
        /// Each combo box is filled with its enum values and display strings before the bindings
        /// below attach the control to its Watch member.
        /// </summary>
        private void InitializeBinding()
        {
            cboWiringMode.InitializeEnums<WiringMode>(f => f.ToDisplayString());
            cboPhaseSeq.InitializeEnums<PhaseSequenceMode>(f => f.ToDisplayString());
            cboRefTDD.InitializeEnums<TddReference>(f => f.ToDisplayString());
            cboDemandPowerSource.InitializeEnums<DemandEvaluationPowerSource>(f => f.ToDisplayString());
            cboPhasePowerCalc.InitializeEnums<QMethod>(f => f.ToDisplayString());
            cboTotalPowerCalc.InitializeEnums<SMethod>(f => f.ToDisplayString());
            cboPowerFactorSign.InitializeEnums<PowerFactorSign>(f => f.ToDisplayString());
            cboPowerFactorNoLoad.InitializeEnums<PowerFactorInvalid>(f => f.ToDisplayString());
            cboReactivePowerSign.InitializeEnums<ReactivePowerSign>(f => f.ToDisplayString());

            // Text boxes bind Text to the item's Parameter and BackColor to its BackColor, so a
            // field's colour comes from the bound item; the two flags differ between the pairs and
            // are passed through unchanged.
            var bindingExpAdapter = new List<ExpressionPair<UserTextBox>>
            {
                new ExpressionPair<UserTextBox>(c => c.Text, i => i.Parameter, true, true),
                new ExpressionPair<UserTextBox>(c => c.BackColor, i => i.BackColor, false, false),
            };

            // Combo boxes bind SelectedValue rather than Text, so the enum value is exchanged, not
            // its display string.
            var bindingExpComboAdapter = new List<ExpressionPair<ComboBox>>
            {
                new ExpressionPair<ComboBox>(c => c.SelectedValue, i => i.Parameter, true, true),
                new ExpressionPair<ComboBox>(c => c.BackColor, i => i.BackColor, false, false),
            };

            // UserInterfaceSetup
            BizBinding.AddBindings(Watch.WiringMode, bindingExpComboAdapter, cboWiringMode, uslWiringMode, usSubVoltage.Text,
                new ProviderEnum<WiringMode>(WiringMode.Wiring_3P3W, EnumsA3300EExtension.ToDisplayString));
            // Numeric fields get a ushort or uint provider with the numbers shown; the Exponent
            // variants take one extra argument. Each binding also receives its label and the Text
            // of the section heading above it.
            BizBinding.AddBindings(Watch.MinimumMeasuredVoltage, bindingExpAdapter, utbVoltMinMeas, uslVoltMinMeas, usSubVoltage.Text,
                new ProviderUshort(1, 10, 5));
            BizBinding.AddBindings(Watch.PrimaryVoltage, bindingExpAdapter, utbVoltPrimary, uslVoltPrimary, usSubVoltage.Text,
                new ProviderUint(1, 999999, 380));
            BizBinding.AddBindings(Watch.SecondaryVoltage, bindingExpAdapter, utbVoltSecondary, uslVoltSecondary, usSubVoltage.Text,
                new ProviderUshort(1, 999, 380));
            BizBinding.AddBindings(Watch.RefVoltage, bindingExpAdapter, utbRefVoltage, uslRefVoltage, usSubVoltage.Text,
                new ProviderUint(1, 999999, 380));
            BizBinding.AddBindings(Watch.PhaseSequence, bindingExpComboAdapter, cboPhaseSeq, uslPhaseSeq, usSubVoltage.Text,
                new ProviderEnum<PhaseSequenceMode>(PhaseSequenceMode.Positive, EnumsA3300EExtension.ToDisplayString));
            BizBinding.AddBindings(Watch.PrimaryCurrent, bindingExpAdapter, utbCurrPrimary, uslCurrPrimary, usSubCurrent.Text,
                new ProviderUintExponent(1, 999999, 1, 500));
            BizBinding.AddBindings(Watch.SecondaryCurrent, bindingExpAdapter, utbCurrSecondary, uslCurrSecondary, usSubCurrent.Text,
                new ProviderUshortExponent(1, 999, 1, 50));
            BizBinding.AddBindings(Watch.MinimumMeasuredCurrent, bindingExpAdapter, utbCurrMinMeas, uslCurrMinMeas, usSubCurrent.Text,
                new ProviderUshort(1, 100, 20));
            BizBinding.AddBindings(Watch.RefCurrent, bindingExpAdapter, utbRefCurrent, uslRefCurrent, usSubCurrent.Text,
                new ProviderUintExponent(1, 999999, 1, 500));
            BizBinding.AddBindings(Watch.RefTdd, bindingExpComboAdapter, cboRefTDD, uslRefTDD, uslRefCurrent.Text,
                new ProviderEnum<TddReference>(TddReference.NominalCurrent, EnumsA3300EExtension.ToDisplayString));
            BizBinding.AddBindings(Watch.TddNominalCurrent, bindingExpAdapter, utbTDDNominal, uslTDDNominal, usSubCurrent.Text,
                new ProviderUintExponent(1, 999999, 1, 0));
            BizBinding.AddBindings(Watch.NumOfSubdemand, bindingExpAdapter, utbDemandSubIntervalNum, uslDemandSubIntervalNum, usSubDemand.Text,
                new ProviderUshort(1, 12, 1));
            BizBinding.AddBindings(Watch.SubDemandUpdatePeriod, bindingExpAdapter, utbDemandSubInterval, uslDemandSubInterval, usSubDemand.Text,
                new ProviderUshort(1, 60, 15));
            BizBinding.AddBindings(Watch.DemandEvaluationPowerSource, bindingExpComboAdapter, cboDemandPowerSource, uslDemandPowerType, usSubDemand.Text,
                new ProviderEnum<DemandEvaluationPowerSource>(DemandEvaluationPowerSource.Received, EnumsA3300EExtension.ToDisplayString));
            BizBinding.AddBindings(Watch.DemandPredictionResponse, bindingExpAdapter, utbDemandPredicRes, uslDemandPredicRes, usSubDemand.Text,
                new ProviderUshort(1, 99, 90));
            BizBinding.AddBindings(Watch.QMethod, bindingExpComboAdapter, cboPhasePowerCalc, uslPhasePowerCalc, usSubPower.Text,
                new ProviderEnum<QMethod>(QMethod.QMethod2, EnumsA3300EExtension.ToDisplayString));
            BizBinding.AddBindings(Watch.SMethod, bindingExpComboAdapter, cboTotalPowerCalc, uslTotalPowerCalc, usSubPower.Text,
                new ProviderEnum<SMethod>(SMethod.SMethod2, EnumsA3300EExtension.ToDisplayString));
            BizBinding.AddBindings(Watch.PowerFactorSign, bindingExpComboAdapter, cboPowerFactorSign, uslPowerFactorSign, usSubPower.Text,
                new ProviderEnum<PowerFactorSign>(PowerFactorSign.On, EnumsA3300EExtension.ToDisplayString));
            BizBinding.AddBindings(Watch.PowerFactorInvalid, bindingExpComboAdapter, cboPowerFactorNoLoad, uslPowerFactorNoLoad, usSubPower.Text,
                new ProviderEnum<PowerFactorInvalid>(PowerFactorInvalid.PF_1, EnumsA3300EExtension.ToDisplayString));
            BizBinding.AddBindings(Watch.ReactivePowerSign, bindingExpComboAdapter, cboReactivePowerSign, uslReactivePowerSign, usSubPower.Text,
                new ProviderEnum<ReactivePowerSign>(ReactivePowerSign.On, EnumsA3300EExtension.ToDisplayString));
        }
        #endregion

        /// <summary>
        /// Returns false, leaving _ipList unchanged, when the new list has the same addresses in
        /// the same order. SequenceEqual is order-sensitive, so [A,B] after [B,A] returns true and
        /// replaces the list. A null addressList throws from SequenceEqual.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            // If it's the same, not to request currently from the register.
            var same = addressList.SequenceEqual(_ipList);
            if (same) return false;

            // Clone
            _ipList = new List<string>(addressList);

            return true;
        }

        /// <summary>
        /// Apply your modifications to the meter.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            var watch = Watch;
            var ipList = ipAddrApply ?? _ipList;
            // True only when some stored address is missing from the target list, i.e. a retry on
            // a subset: with _ipList [A,B,C] and ipList [B], Except yields A and C, so it is true.
            // With no argument, ipList is _ipList and the result is false.
            var isNeedCompare = _ipList.Except(ipList).Any();

            lock (_syncObject)
            {
                // The disable-and-spinner step runs to completion on the calling thread before the
                // handler is created and started.
                new Task(() =>
                {
                    ubApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();
                WatchableHandlerRtu.Create().ApplyChanges<StuffMainMeasSetup>(ipList,
                   watch,
                   // Success for get
                   GetLambda,
                   // Success for set
                   SetLambda, isNeedCompare, (ts, result, isChanged) =>
                   {
                       // Completion callback: writes the status line, re-enables Apply and hides
                       // the spinner. It then stops early when isChanged is false, so no refresh
                       // or report follows.
                       usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms",
                           ++_count, DateTime.Now, ts.TotalMilliseconds);
                       ubApply.Enabled = true;
                       ubApply.Focus();
                       userLoading.Visible = false;
                       if (!isChanged)
                           return;

                       // On failures a retry dialog shows the batch result; Yes calls ApplyMany
                       // again with only result.Fail, which makes isNeedCompare true for that
                       // pass.
                       if (result.Fail.Count > 0)
                       {
                           var newForm = new FormPopupBox { Ctrl = new PanelRetryAlter { BatchResult = result }, StartPosition = FormStartPosition.CenterParent };
                           var questionAlter = newForm.ShowDialog();
                           if (questionAlter == DialogResult.Yes)
                           {
                               ApplyMany(result.Fail);
                           }
                           else
                           {
                               // Declining the retry still re-reads every stored address into
                               // Watch and reports the successful ones, the same as a fully
                               // successful apply below.
                               WatchableHandlerRtu.Create().Refresh<StuffMainMeasSetup>(_ipList, Watch, GetLambda, null);

                               OnReporting?.Invoke(this, new SharedChangedArgs<SharedTypeA3300>(SharedTypeA3300.WiringMode, result.Successful));
                           }
                       }
                       else
                       {
                           WatchableHandlerRtu.Create().Refresh<StuffMainMeasSetup>(_ipList, Watch, GetLambda, null);

                           OnReporting?.Invoke(this, new SharedChangedArgs<SharedTypeA3300>(SharedTypeA3300.WiringMode, result.Successful));
                       }
                   }, WatchableDiffType.Changed);
            }
        }

        public void AssignMany(List<string> deviceAddresses)
        {
        }

        /// <summary>
        /// Reads the setup from every stored address into Watch through GetLambda; the callback
        /// restores the Refresh button and hides the spinner.
        /// </summary>
        public void RefreshMany()
        {
            lock (_syncObject)
            {
                new Task(() =>
                {
                    ubReset.Enabled = false;
                    userLoading.Visible = true;

                }).RunSynchronously();
                WatchableHandlerRtu.Create().Refresh<StuffMainMeasSetup>(_ipList,
                    Watch,
                    // Success for get
                    GetLambda, ts2 =>
                    {
                        usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms",
                            ++_count, DateTime.Now, ts2.TotalMilliseconds);
                        ubReset.Enabled = true;
                        userLoading.Visible = false;
                    });
            }
        }

        /// <summary>
        /// Compares devices against Watch and passes the title text from usTop as the last
        /// argument; the callback restores the Compare button.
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
                WatchableHandlerRtu.Create().Compare<StuffMainMeasSetup>(_ipList,
                    Watch,
                    // Success for get
                    GetLambda, ts =>
                    {
                        usBottom.Text = $"Compare | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                        ubCompare.Enabled = true;
                        userLoading.Visible = false;
                    }, usTop.Text);

            }
        }

        /// <summary>
        /// Wraps the RTU client in a device object and returns its measurement setup; a new wrapper
        /// is made on each call.
        /// </summary>
        private StuffMainMeasSetup GetLambda(ModbusRtuClient d)
        {
            var controlDevice = new A3300ENDevice(d);
            return controlDevice.GetMeasSetup();
        }

        /// <summary>
        /// The write is made only after UnlockControl and then UnlockSetup have been called on the
        /// same device wrapper.
        /// </summary>
        private void SetLambda(ModbusRtuClient d, StuffMainMeasSetup r)
        {
            var controlDevice = new A3300ENDevice(d);
            controlDevice.UnlockControl();
            controlDevice.UnlockSetup();
            controlDevice.SetMeasSetup(r);
        }

        #region ButtonAction
        /// <summary>
        /// Apply goes ahead only if the warning is answered Yes and then the password check returns
        /// OK; otherwise nothing is sent.
        /// </summary>
        private void UbApply_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (MessageBox2.CheckPassword() != DialogResult.OK) return;

            ApplyMany();
        }

        private void UbReset_Click(object sender, EventArgs e)
        {
            // Moves focus to the Apply button, away from any field being edited, before the
            // refresh starts.
            ubApply.Focus();
            RefreshMany();
        }

        private void UbCompare_Click(object sender, EventArgs e) => CompareMany();
        #endregion

        /// <summary>
        /// Does nothing unless the parent is a Panel; otherwise, under the shared lock, the view is
        /// removed from the panel and then disposed.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            var parent = Parent as Panel;
            if (parent == null) return;

            lock (_syncObject)
            {
                parent.Controls.Remove(this);
                Dispose();
            }
        }

        /// <summary>
        /// Disposes the designer container if one exists; base.Dispose then releases the control
        /// and its child controls.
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
        private IContainer components = null;

        /// <summary>
        /// Creates and lays out every control between SuspendLayout and ResumeLayout(false); the
        /// Apply, Refresh, Compare and close buttons get their Click handlers here. The bindings in
        /// InitializeBinding rely on these controls existing, so the constructor must call this
        /// method first.
        /// </summary>
        private void InitializeComponent()
        {
            this.cboWiringMode = new ComboBox();
            this.cboReactivePowerSign = new ComboBox();
            this.cboPowerFactorSign = new ComboBox();
            this.cboTotalPowerCalc = new ComboBox();
            this.cboPhasePowerCalc = new ComboBox();
            this.cboDemandPowerSource = new ComboBox();
            this.cboPowerFactorNoLoad = new ComboBox();
            this.cboRefTDD = new ComboBox();
            this.cboPhaseSeq = new ComboBox();
            this.uslPowerFactorNoLoad = new UserLabel();
            this.usSubVoltage = new UserShape();
            this.usSubCurrent = new UserShape();
            this.usRight = new UserSideDock();
            this.usSubDemand = new UserShape();
            this.usLeft = new UserSideDock();
            this.usSubPower = new UserShape();
            this.ubClose = new UserButtonExit();
            this.usTop = new UserMenuTitle();
            this.pBottom = new UserPanelTrail();
            this.ubApply = new UserButtonTrail();
            this.userLoading = new UserLoading();
            this.ubCompare = new UserButtonTrail();
            this.ubReset = new UserButtonTrail();
            this.usBottom = new UserLabel();
            this.uslReactivePowerSign = new UserLabel();
            this.uslPhaseSeq = new UserLabel();
            this.uslWiringMode = new UserLabel();
            this.uslDemandSubIntervalNum = new UserLabel();
            this.uslPowerFactorSign = new UserLabel();
            this.uslDemandPredicRes = new UserLabel();
            this.uslTDDNominal = new UserLabel();
            this.uslCurrSecondary = new UserLabel();
            this.uslRefCurrent = new UserLabel();
            this.uslCurrMinMeas = new UserLabel();
            this.utbDemandSubInterval = new UserTextBox();
            this.uslVoltMinMeas = new UserLabel();
            this.uslDemandSubInterval = new UserLabel();
            this.utbDemandPredicRes = new UserTextBox();
            this.utbTDDNominal = new UserTextBox();
            this.utbRefCurrent = new UserTextBox();
            this.utbCurrPrimary = new UserTextBox();
            this.utbCurrMinMeas = new UserTextBox();
            this.utbDemandSubIntervalNum = new UserTextBox();
            this.utbVoltMinMeas = new UserTextBox();
            this.uslCurrPrimary = new UserLabel();
            this.uslTotalPowerCalc = new UserLabel();
            this.utbCurrSecondary = new UserTextBox();
            this.uslRefVoltage = new UserLabel();
            this.uslVoltPrimary = new UserLabel();
            this.uslDemandPowerType = new UserLabel();
            this.utbRefVoltage = new UserTextBox();
            this.utbVoltPrimary = new UserTextBox();
            this.uslRefTDD = new UserLabel();
            this.uslPhasePowerCalc = new UserLabel();
            this.uslVoltSecondary = new UserLabel();
            this.utbVoltSecondary = new UserTextBox();
            this.usTitleUserInterfaceSetup = new UserGroupLabel();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboWiringMode
            // 
            this.cboWiringMode.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboWiringMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboWiringMode.FlatStyle = FlatStyle.System;
            this.cboWiringMode.ForeColor = Color.FromArgb(34, 41, 59);
            this.cboWiringMode.FormattingEnabled = true;
            this.cboWiringMode.ItemHeight = 16;
            this.cboWiringMode.Location = new Point(161, 85);
            this.cboWiringMode.Margin = new Padding(0);
            this.cboWiringMode.Name = "cboWiringMode";
            this.cboWiringMode.Size = new Size(100, 22);
            this.cboWiringMode.TabIndex = 7;
            // 
            // cboReactivePowerSign
            // 
            this.cboReactivePowerSign.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboReactivePowerSign.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboReactivePowerSign.FlatStyle = FlatStyle.System;
            this.cboReactivePowerSign.ForeColor = Color.FromArgb(34, 41, 59);
            this.cboReactivePowerSign.FormattingEnabled = true;
            this.cboReactivePowerSign.ItemHeight = 16;
            this.cboReactivePowerSign.Location = new Point(161, 395);
            this.cboReactivePowerSign.Margin = new Padding(0);
            this.cboReactivePowerSign.Name = "cboReactivePowerSign";
            this.cboReactivePowerSign.Size = new Size(100, 22);
            this.cboReactivePowerSign.TabIndex = 50;
            // 
            // cboPowerFactorSign
            // 
            this.cboPowerFactorSign.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboPowerFactorSign.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboPowerFactorSign.FlatStyle = FlatStyle.System;
            this.cboPowerFactorSign.ForeColor = Color.FromArgb(34, 41, 59);
            this.cboPowerFactorSign.FormattingEnabled = true;
            this.cboPowerFactorSign.ItemHeight = 16;
            this.cboPowerFactorSign.Location = new Point(161, 370);
            this.cboPowerFactorSign.Margin = new Padding(0);
            this.cboPowerFactorSign.Name = "cboPowerFactorSign";
            this.cboPowerFactorSign.Size = new Size(100, 22);
            this.cboPowerFactorSign.TabIndex = 46;
            // 
            // cboTotalPowerCalc
            // 
            this.cboTotalPowerCalc.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboTotalPowerCalc.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboTotalPowerCalc.FlatStyle = FlatStyle.System;
            this.cboTotalPowerCalc.ForeColor = Color.FromArgb(34, 41, 59);
            this.cboTotalPowerCalc.FormattingEnabled = true;
            this.cboTotalPowerCalc.ItemHeight = 16;
            this.cboTotalPowerCalc.Location = new Point(419, 345);
            this.cboTotalPowerCalc.Margin = new Padding(0);
            this.cboTotalPowerCalc.Name = "cboTotalPowerCalc";
            this.cboTotalPowerCalc.Size = new Size(100, 22);
            this.cboTotalPowerCalc.TabIndex = 44;
            // 
            // cboPhasePowerCalc
            // 
            this.cboPhasePowerCalc.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboPhasePowerCalc.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboPhasePowerCalc.FlatStyle = FlatStyle.System;
            this.cboPhasePowerCalc.ForeColor = Color.FromArgb(34, 41, 59);
            this.cboPhasePowerCalc.FormattingEnabled = true;
            this.cboPhasePowerCalc.ItemHeight = 16;
            this.cboPhasePowerCalc.Location = new Point(161, 345);
            this.cboPhasePowerCalc.Margin = new Padding(0);
            this.cboPhasePowerCalc.Name = "cboPhasePowerCalc";
            this.cboPhasePowerCalc.Size = new Size(100, 22);
            this.cboPhasePowerCalc.TabIndex = 42;
            // 
            // cboDemandPowerSource
            // 
            this.cboDemandPowerSource.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboDemandPowerSource.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboDemandPowerSource.FlatStyle = FlatStyle.System;
            this.cboDemandPowerSource.ForeColor = Color.FromArgb(34, 41, 59);
            this.cboDemandPowerSource.FormattingEnabled = true;
            this.cboDemandPowerSource.ItemHeight = 16;
            this.cboDemandPowerSource.Location = new Point(161, 300);
            this.cboDemandPowerSource.Margin = new Padding(0);
            this.cboDemandPowerSource.Name = "cboDemandPowerSource";
            this.cboDemandPowerSource.Size = new Size(100, 22);
            this.cboDemandPowerSource.TabIndex = 37;
            // 
            // cboPowerFactorNoLoad
            // 
            this.cboPowerFactorNoLoad.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboPowerFactorNoLoad.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboPowerFactorNoLoad.FlatStyle = FlatStyle.System;
            this.cboPowerFactorNoLoad.ForeColor = Color.FromArgb(34, 41, 59);
            this.cboPowerFactorNoLoad.FormattingEnabled = true;
            this.cboPowerFactorNoLoad.ItemHeight = 16;
            this.cboPowerFactorNoLoad.Location = new Point(419, 370);
            this.cboPowerFactorNoLoad.Margin = new Padding(0);
            this.cboPowerFactorNoLoad.Name = "cboPowerFactorNoLoad";
            this.cboPowerFactorNoLoad.Size = new Size(100, 22);
            this.cboPowerFactorNoLoad.TabIndex = 48;
            // 
            // cboRefTDD
            // 
            this.cboRefTDD.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboRefTDD.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboRefTDD.FlatStyle = FlatStyle.System;
            this.cboRefTDD.ForeColor = Color.FromArgb(34, 41, 59);
            this.cboRefTDD.FormattingEnabled = true;
            this.cboRefTDD.ItemHeight = 16;
            this.cboRefTDD.Location = new Point(161, 230);
            this.cboRefTDD.Margin = new Padding(0, 3, 0, 0);
            this.cboRefTDD.Name = "cboRefTDD";
            this.cboRefTDD.Size = new Size(100, 22);
            this.cboRefTDD.TabIndex = 28;
            // 
            // cboPhaseSeq
            // 
            this.cboPhaseSeq.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboPhaseSeq.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboPhaseSeq.FlatStyle = FlatStyle.System;
            this.cboPhaseSeq.ForeColor = Color.FromArgb(34, 41, 59);
            this.cboPhaseSeq.FormattingEnabled = true;
            this.cboPhaseSeq.ItemHeight = 16;
            this.cboPhaseSeq.Location = new Point(419, 135);
            this.cboPhaseSeq.Margin = new Padding(0);
            this.cboPhaseSeq.Name = "cboPhaseSeq";
            this.cboPhaseSeq.Size = new Size(100, 22);
            this.cboPhaseSeq.TabIndex = 9;
            // 
            // uslPowerFactorNoLoad
            // 
            this.uslPowerFactorNoLoad.Alignment = StringAlignment.Near;
            this.uslPowerFactorNoLoad.AllowNarrowSetWidth = true;
            this.uslPowerFactorNoLoad.BackColor = Color.FromArgb(235, 240, 247);
            this.uslPowerFactorNoLoad.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslPowerFactorNoLoad.Location = new Point(279, 370);
            this.uslPowerFactorNoLoad.Margin = new Padding(0);
            this.uslPowerFactorNoLoad.MaximumRatio = 0.95F;
            this.uslPowerFactorNoLoad.Name = "uslPowerFactorNoLoad";
            this.uslPowerFactorNoLoad.Padding = new Padding(5, 0, 0, 0);
            this.uslPowerFactorNoLoad.Size = new Size(140, 22);
            this.uslPowerFactorNoLoad.TabIndex = 47;
            this.uslPowerFactorNoLoad.Text = "PF Value at No-Load";
            // 
            // usSubVoltage
            // 
            this.usSubVoltage.Alignment = StringAlignment.Near;
            this.usSubVoltage.BackColor = Color.FromArgb(216, 225, 238);
            this.usSubVoltage.BorderCorner = 0;
            this.usSubVoltage.CustomObject = null;
            this.usSubVoltage.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usSubVoltage.ForeColor = Color.FromArgb(14, 38, 62);
            this.usSubVoltage.Location = new Point(21, 67);
            this.usSubVoltage.Margin = new Padding(5);
            this.usSubVoltage.Name = "usSubVoltage";
            this.usSubVoltage.Padding = new Padding(2, 2, 2, 3);
            this.usSubVoltage.Shape = UserShape.ShapeType.Label;
            this.usSubVoltage.Size = new Size(498, 13);
            this.usSubVoltage.TabIndex = 5;
            this.usSubVoltage.Text = "Voltage";
            this.usSubVoltage.UseGraphicPath = true;
            // 
            // usSubCurrent
            // 
            this.usSubCurrent.Alignment = StringAlignment.Near;
            this.usSubCurrent.BackColor = Color.FromArgb(216, 225, 238);
            this.usSubCurrent.BorderCorner = 0;
            this.usSubCurrent.CustomObject = null;
            this.usSubCurrent.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usSubCurrent.ForeColor = Color.FromArgb(14, 38, 62);
            this.usSubCurrent.Location = new Point(21, 162);
            this.usSubCurrent.Margin = new Padding(5);
            this.usSubCurrent.Name = "usSubCurrent";
            this.usSubCurrent.Padding = new Padding(2, 2, 2, 3);
            this.usSubCurrent.Shape = UserShape.ShapeType.Label;
            this.usSubCurrent.Size = new Size(498, 13);
            this.usSubCurrent.TabIndex = 18;
            this.usSubCurrent.Text = "Current";
            this.usSubCurrent.UseGraphicPath = true;
            // 
            // usRight
            // 
            this.usRight.Dock = DockStyle.Right;
            this.usRight.ForeColor = Color.FromArgb(42, 52, 61);
            this.usRight.Location = new Point(530, 24);
            this.usRight.Margin = new Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new Size(10, 413);
            this.usRight.TabIndex = 3;
            // 
            // usSubDemand
            // 
            this.usSubDemand.Alignment = StringAlignment.Near;
            this.usSubDemand.BackColor = Color.FromArgb(216, 225, 238);
            this.usSubDemand.BorderCorner = 0;
            this.usSubDemand.CustomObject = null;
            this.usSubDemand.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usSubDemand.ForeColor = Color.FromArgb(14, 38, 62);
            this.usSubDemand.Location = new Point(21, 257);
            this.usSubDemand.Margin = new Padding(5);
            this.usSubDemand.Name = "usSubDemand";
            this.usSubDemand.Padding = new Padding(2, 2, 2, 3);
            this.usSubDemand.Shape = UserShape.ShapeType.Label;
            this.usSubDemand.Size = new Size(498, 13);
            this.usSubDemand.TabIndex = 31;
            this.usSubDemand.Text = "Demand";
            this.usSubDemand.UseGraphicPath = true;
            // 
            // usLeft
            // 
            this.usLeft.Dock = DockStyle.Left;
            this.usLeft.ForeColor = Color.FromArgb(42, 52, 61);
            this.usLeft.Location = new Point(0, 24);
            this.usLeft.Margin = new Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new Size(10, 413);
            this.usLeft.TabIndex = 2;
            // 
            // usSubPower
            // 
            this.usSubPower.Alignment = StringAlignment.Near;
            this.usSubPower.BackColor = Color.FromArgb(216, 225, 238);
            this.usSubPower.BorderCorner = 0;
            this.usSubPower.CustomObject = null;
            this.usSubPower.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usSubPower.ForeColor = Color.FromArgb(14, 38, 62);
            this.usSubPower.Location = new Point(21, 327);
            this.usSubPower.Margin = new Padding(5);
            this.usSubPower.Name = "usSubPower";
            this.usSubPower.Padding = new Padding(2, 2, 2, 3);
            this.usSubPower.Shape = UserShape.ShapeType.Label;
            this.usSubPower.Size = new Size(498, 13);
            this.usSubPower.TabIndex = 40;
            this.usSubPower.Text = "Power";
            this.usSubPower.UseGraphicPath = true;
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
            this.usTop.Text = "Measurement Setup";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.ubApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.ubReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = DockStyle.Bottom;
            this.pBottom.Location = new Point(0, 437);
            this.pBottom.Margin = new Padding(3, 5, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new Padding(12, 1, 12, 1);
            this.pBottom.Size = new Size(540, 48);
            this.pBottom.TabIndex = 51;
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
            this.ubApply.TabIndex = 1;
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
            this.userLoading.TabIndex = 2;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // ubCompare
            // 
            this.ubCompare.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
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
            this.ubReset.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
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
            // uslReactivePowerSign
            // 
            this.uslReactivePowerSign.Alignment = StringAlignment.Near;
            this.uslReactivePowerSign.AllowNarrowSetWidth = true;
            this.uslReactivePowerSign.BackColor = Color.FromArgb(235, 240, 247);
            this.uslReactivePowerSign.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslReactivePowerSign.Location = new Point(21, 395);
            this.uslReactivePowerSign.Margin = new Padding(0);
            this.uslReactivePowerSign.MaximumRatio = 0.95F;
            this.uslReactivePowerSign.Name = "uslReactivePowerSign";
            this.uslReactivePowerSign.Padding = new Padding(5, 0, 0, 0);
            this.uslReactivePowerSign.Size = new Size(140, 22);
            this.uslReactivePowerSign.TabIndex = 49;
            this.uslReactivePowerSign.Text = "Reactive Power Sign";
            // 
            // uslPhaseSeq
            // 
            this.uslPhaseSeq.Alignment = StringAlignment.Near;
            this.uslPhaseSeq.AllowNarrowSetWidth = true;
            this.uslPhaseSeq.BackColor = Color.FromArgb(235, 240, 247);
            this.uslPhaseSeq.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslPhaseSeq.Location = new Point(279, 135);
            this.uslPhaseSeq.Margin = new Padding(0);
            this.uslPhaseSeq.MaximumRatio = 0.95F;
            this.uslPhaseSeq.Name = "uslPhaseSeq";
            this.uslPhaseSeq.Padding = new Padding(5, 0, 0, 0);
            this.uslPhaseSeq.Size = new Size(140, 22);
            this.uslPhaseSeq.TabIndex = 8;
            this.uslPhaseSeq.Text = "Phase Rotation Sequence";
            // 
            // uslWiringMode
            // 
            this.uslWiringMode.Alignment = StringAlignment.Near;
            this.uslWiringMode.AllowNarrowSetWidth = true;
            this.uslWiringMode.BackColor = Color.FromArgb(235, 240, 247);
            this.uslWiringMode.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslWiringMode.Location = new Point(21, 85);
            this.uslWiringMode.Margin = new Padding(0);
            this.uslWiringMode.MaximumRatio = 0.95F;
            this.uslWiringMode.Name = "uslWiringMode";
            this.uslWiringMode.Padding = new Padding(5, 0, 0, 0);
            this.uslWiringMode.Size = new Size(140, 22);
            this.uslWiringMode.TabIndex = 6;
            this.uslWiringMode.Text = "Wiring Mode";
            // 
            // uslDemandSubIntervalNum
            // 
            this.uslDemandSubIntervalNum.Alignment = StringAlignment.Near;
            this.uslDemandSubIntervalNum.AllowNarrowSetWidth = true;
            this.uslDemandSubIntervalNum.BackColor = Color.FromArgb(235, 240, 247);
            this.uslDemandSubIntervalNum.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslDemandSubIntervalNum.Location = new Point(279, 275);
            this.uslDemandSubIntervalNum.Margin = new Padding(0);
            this.uslDemandSubIntervalNum.MaximumRatio = 0.95F;
            this.uslDemandSubIntervalNum.Name = "uslDemandSubIntervalNum";
            this.uslDemandSubIntervalNum.Padding = new Padding(5, 0, 0, 0);
            this.uslDemandSubIntervalNum.Size = new Size(140, 22);
            this.uslDemandSubIntervalNum.TabIndex = 32;
            this.uslDemandSubIntervalNum.Text = "Number of Sub-demand";
            // 
            // uslPowerFactorSign
            // 
            this.uslPowerFactorSign.Alignment = StringAlignment.Near;
            this.uslPowerFactorSign.AllowNarrowSetWidth = true;
            this.uslPowerFactorSign.BackColor = Color.FromArgb(235, 240, 247);
            this.uslPowerFactorSign.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslPowerFactorSign.Location = new Point(21, 370);
            this.uslPowerFactorSign.Margin = new Padding(0);
            this.uslPowerFactorSign.MaximumRatio = 0.95F;
            this.uslPowerFactorSign.Name = "uslPowerFactorSign";
            this.uslPowerFactorSign.Padding = new Padding(5, 0, 0, 0);
            this.uslPowerFactorSign.Size = new Size(140, 22);
            this.uslPowerFactorSign.TabIndex = 45;
            this.uslPowerFactorSign.Text = "PF Sign";
            // 
            // uslDemandPredicRes
            // 
            this.uslDemandPredicRes.Alignment = StringAlignment.Near;
            this.uslDemandPredicRes.AllowNarrowSetWidth = true;
            this.uslDemandPredicRes.BackColor = Color.FromArgb(235, 240, 247);
            this.uslDemandPredicRes.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslDemandPredicRes.IsSplit = true;
            this.uslDemandPredicRes.Location = new Point(279, 300);
            this.uslDemandPredicRes.Margin = new Padding(0);
            this.uslDemandPredicRes.MaximumRatio = 0.95F;
            this.uslDemandPredicRes.Name = "uslDemandPredicRes";
            this.uslDemandPredicRes.Padding = new Padding(5, 0, 0, 3);
            this.uslDemandPredicRes.Size = new Size(140, 25);
            this.uslDemandPredicRes.TabIndex = 38;
            this.uslDemandPredicRes.Text = "Demand Prediction Response Index";
            // 
            // uslTDDNominal
            // 
            this.uslTDDNominal.Alignment = StringAlignment.Near;
            this.uslTDDNominal.AllowNarrowSetWidth = true;
            this.uslTDDNominal.BackColor = Color.FromArgb(235, 240, 247);
            this.uslTDDNominal.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslTDDNominal.Location = new Point(279, 230);
            this.uslTDDNominal.Margin = new Padding(0);
            this.uslTDDNominal.MaximumRatio = 0.95F;
            this.uslTDDNominal.Name = "uslTDDNominal";
            this.uslTDDNominal.Padding = new Padding(5, 0, 0, 0);
            this.uslTDDNominal.Size = new Size(140, 22);
            this.uslTDDNominal.TabIndex = 29;
            this.uslTDDNominal.Text = "TDD Nominal Current [A]";
            // 
            // uslCurrSecondary
            // 
            this.uslCurrSecondary.Alignment = StringAlignment.Near;
            this.uslCurrSecondary.AllowNarrowSetWidth = true;
            this.uslCurrSecondary.BackColor = Color.FromArgb(235, 240, 247);
            this.uslCurrSecondary.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslCurrSecondary.Location = new Point(279, 180);
            this.uslCurrSecondary.Margin = new Padding(0);
            this.uslCurrSecondary.MaximumRatio = 0.95F;
            this.uslCurrSecondary.Name = "uslCurrSecondary";
            this.uslCurrSecondary.Padding = new Padding(5, 0, 0, 0);
            this.uslCurrSecondary.Size = new Size(140, 22);
            this.uslCurrSecondary.TabIndex = 21;
            this.uslCurrSecondary.Text = "Secondary Current [A]";
            // 
            // uslRefCurrent
            // 
            this.uslRefCurrent.Alignment = StringAlignment.Near;
            this.uslRefCurrent.AllowNarrowSetWidth = true;
            this.uslRefCurrent.BackColor = Color.FromArgb(235, 240, 247);
            this.uslRefCurrent.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslRefCurrent.Location = new Point(21, 205);
            this.uslRefCurrent.Margin = new Padding(0);
            this.uslRefCurrent.MaximumRatio = 0.95F;
            this.uslRefCurrent.Name = "uslRefCurrent";
            this.uslRefCurrent.Padding = new Padding(5, 0, 0, 0);
            this.uslRefCurrent.Size = new Size(140, 22);
            this.uslRefCurrent.TabIndex = 25;
            this.uslRefCurrent.Text = "Reference Current [A]";
            // 
            // uslCurrMinMeas
            // 
            this.uslCurrMinMeas.Alignment = StringAlignment.Near;
            this.uslCurrMinMeas.AllowNarrowSetWidth = true;
            this.uslCurrMinMeas.BackColor = Color.FromArgb(235, 240, 247);
            this.uslCurrMinMeas.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslCurrMinMeas.IsSplit = true;
            this.uslCurrMinMeas.Location = new Point(279, 205);
            this.uslCurrMinMeas.Margin = new Padding(0);
            this.uslCurrMinMeas.MaximumRatio = 0.95F;
            this.uslCurrMinMeas.Name = "uslCurrMinMeas";
            this.uslCurrMinMeas.Padding = new Padding(5, 0, 0, 3);
            this.uslCurrMinMeas.Size = new Size(140, 25);
            this.uslCurrMinMeas.TabIndex = 23;
            this.uslCurrMinMeas.Text = "Min. Measured Current [mA]";
            // 
            // utbDemandSubInterval
            // 
            this.utbDemandSubInterval.Alignment = StringAlignment.Far;
            this.utbDemandSubInterval.BackColor = SystemColors.Window;
            this.utbDemandSubInterval.DefaultText = "";
            this.utbDemandSubInterval.EditingTextBoxOffset = new Point(0, 1);
            this.utbDemandSubInterval.Location = new Point(161, 275);
            this.utbDemandSubInterval.Margin = new Padding(0);
            this.utbDemandSubInterval.Name = "utbDemandSubInterval";
            this.utbDemandSubInterval.ReadOnly = false;
            this.utbDemandSubInterval.Shape = UserTextBox.ShapeType.Solid;
            this.utbDemandSubInterval.Size = new Size(100, 22);
            this.utbDemandSubInterval.TabIndex = 35;
            // 
            // uslVoltMinMeas
            // 
            this.uslVoltMinMeas.Alignment = StringAlignment.Near;
            this.uslVoltMinMeas.AllowNarrowSetWidth = true;
            this.uslVoltMinMeas.BackColor = Color.FromArgb(235, 240, 247);
            this.uslVoltMinMeas.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslVoltMinMeas.Location = new Point(279, 85);
            this.uslVoltMinMeas.Margin = new Padding(0);
            this.uslVoltMinMeas.MaximumRatio = 0.95F;
            this.uslVoltMinMeas.Name = "uslVoltMinMeas";
            this.uslVoltMinMeas.Padding = new Padding(5, 0, 0, 0);
            this.uslVoltMinMeas.Size = new Size(140, 22);
            this.uslVoltMinMeas.TabIndex = 14;
            this.uslVoltMinMeas.Text = "Min. Measured Voltage [V]";
            // 
            // uslDemandSubInterval
            // 
            this.uslDemandSubInterval.Alignment = StringAlignment.Near;
            this.uslDemandSubInterval.AllowNarrowSetWidth = true;
            this.uslDemandSubInterval.BackColor = Color.FromArgb(235, 240, 247);
            this.uslDemandSubInterval.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslDemandSubInterval.IsSplit = true;
            this.uslDemandSubInterval.Location = new Point(21, 275);
            this.uslDemandSubInterval.Margin = new Padding(0);
            this.uslDemandSubInterval.MaximumRatio = 0.95F;
            this.uslDemandSubInterval.Name = "uslDemandSubInterval";
            this.uslDemandSubInterval.Padding = new Padding(5, 0, 0, 3);
            this.uslDemandSubInterval.Size = new Size(140, 25);
            this.uslDemandSubInterval.TabIndex = 34;
            this.uslDemandSubInterval.Text = "Sub-demand Interval Time [min]";
            // 
            // utbDemandPredicRes
            // 
            this.utbDemandPredicRes.Alignment = StringAlignment.Far;
            this.utbDemandPredicRes.BackColor = SystemColors.Window;
            this.utbDemandPredicRes.DefaultText = "";
            this.utbDemandPredicRes.EditingTextBoxOffset = new Point(0, 1);
            this.utbDemandPredicRes.Location = new Point(419, 300);
            this.utbDemandPredicRes.Margin = new Padding(0);
            this.utbDemandPredicRes.Name = "utbDemandPredicRes";
            this.utbDemandPredicRes.ReadOnly = false;
            this.utbDemandPredicRes.Shape = UserTextBox.ShapeType.Solid;
            this.utbDemandPredicRes.Size = new Size(100, 22);
            this.utbDemandPredicRes.TabIndex = 39;
            // 
            // utbTDDNominal
            // 
            this.utbTDDNominal.Alignment = StringAlignment.Far;
            this.utbTDDNominal.BackColor = SystemColors.Window;
            this.utbTDDNominal.DefaultText = "";
            this.utbTDDNominal.EditingTextBoxOffset = new Point(0, 1);
            this.utbTDDNominal.Location = new Point(419, 230);
            this.utbTDDNominal.Margin = new Padding(0);
            this.utbTDDNominal.Name = "utbTDDNominal";
            this.utbTDDNominal.ReadOnly = false;
            this.utbTDDNominal.Shape = UserTextBox.ShapeType.Solid;
            this.utbTDDNominal.Size = new Size(100, 22);
            this.utbTDDNominal.TabIndex = 30;
            // 
            // utbRefCurrent
            // 
            this.utbRefCurrent.Alignment = StringAlignment.Far;
            this.utbRefCurrent.BackColor = SystemColors.Window;
            this.utbRefCurrent.DefaultText = "";
            this.utbRefCurrent.EditingTextBoxOffset = new Point(0, 1);
            this.utbRefCurrent.Location = new Point(161, 205);
            this.utbRefCurrent.Margin = new Padding(0);
            this.utbRefCurrent.Name = "utbRefCurrent";
            this.utbRefCurrent.ReadOnly = false;
            this.utbRefCurrent.Shape = UserTextBox.ShapeType.Solid;
            this.utbRefCurrent.Size = new Size(100, 22);
            this.utbRefCurrent.TabIndex = 26;
            // 
            // utbCurrPrimary
            // 
            this.utbCurrPrimary.Alignment = StringAlignment.Far;
            this.utbCurrPrimary.BackColor = SystemColors.Window;
            this.utbCurrPrimary.DefaultText = "";
            this.utbCurrPrimary.EditingTextBoxOffset = new Point(0, 1);
            this.utbCurrPrimary.Location = new Point(161, 180);
            this.utbCurrPrimary.Margin = new Padding(0);
            this.utbCurrPrimary.Name = "utbCurrPrimary";
            this.utbCurrPrimary.ReadOnly = false;
            this.utbCurrPrimary.Shape = UserTextBox.ShapeType.Solid;
            this.utbCurrPrimary.Size = new Size(100, 22);
            this.utbCurrPrimary.TabIndex = 20;
            // 
            // utbCurrMinMeas
            // 
            this.utbCurrMinMeas.Alignment = StringAlignment.Far;
            this.utbCurrMinMeas.BackColor = SystemColors.Window;
            this.utbCurrMinMeas.DefaultText = "";
            this.utbCurrMinMeas.EditingTextBoxOffset = new Point(0, 1);
            this.utbCurrMinMeas.Location = new Point(419, 205);
            this.utbCurrMinMeas.Margin = new Padding(0);
            this.utbCurrMinMeas.Name = "utbCurrMinMeas";
            this.utbCurrMinMeas.ReadOnly = false;
            this.utbCurrMinMeas.Shape = UserTextBox.ShapeType.Solid;
            this.utbCurrMinMeas.Size = new Size(100, 22);
            this.utbCurrMinMeas.TabIndex = 24;
            // 
            // utbDemandSubIntervalNum
            // 
            this.utbDemandSubIntervalNum.Alignment = StringAlignment.Far;
            this.utbDemandSubIntervalNum.BackColor = SystemColors.Window;
            this.utbDemandSubIntervalNum.DefaultText = "";
            this.utbDemandSubIntervalNum.EditingTextBoxOffset = new Point(0, 1);
            this.utbDemandSubIntervalNum.Location = new Point(419, 275);
            this.utbDemandSubIntervalNum.Margin = new Padding(0);
            this.utbDemandSubIntervalNum.Name = "utbDemandSubIntervalNum";
            this.utbDemandSubIntervalNum.ReadOnly = false;
            this.utbDemandSubIntervalNum.Shape = UserTextBox.ShapeType.Solid;
            this.utbDemandSubIntervalNum.Size = new Size(100, 22);
            this.utbDemandSubIntervalNum.TabIndex = 33;
            // 
            // utbVoltMinMeas
            // 
            this.utbVoltMinMeas.Alignment = StringAlignment.Far;
            this.utbVoltMinMeas.BackColor = SystemColors.Window;
            this.utbVoltMinMeas.DefaultText = "";
            this.utbVoltMinMeas.EditingTextBoxOffset = new Point(0, 1);
            this.utbVoltMinMeas.Location = new Point(419, 85);
            this.utbVoltMinMeas.Margin = new Padding(0);
            this.utbVoltMinMeas.Name = "utbVoltMinMeas";
            this.utbVoltMinMeas.ReadOnly = false;
            this.utbVoltMinMeas.Shape = UserTextBox.ShapeType.Solid;
            this.utbVoltMinMeas.Size = new Size(100, 22);
            this.utbVoltMinMeas.TabIndex = 15;
            // 
            // uslCurrPrimary
            // 
            this.uslCurrPrimary.Alignment = StringAlignment.Near;
            this.uslCurrPrimary.AllowNarrowSetWidth = true;
            this.uslCurrPrimary.BackColor = Color.FromArgb(235, 240, 247);
            this.uslCurrPrimary.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslCurrPrimary.Location = new Point(21, 180);
            this.uslCurrPrimary.Margin = new Padding(0);
            this.uslCurrPrimary.MaximumRatio = 0.95F;
            this.uslCurrPrimary.Name = "uslCurrPrimary";
            this.uslCurrPrimary.Padding = new Padding(5, 0, 0, 0);
            this.uslCurrPrimary.Size = new Size(140, 22);
            this.uslCurrPrimary.TabIndex = 19;
            this.uslCurrPrimary.Text = "Primary Current [A]";
            // 
            // uslTotalPowerCalc
            // 
            this.uslTotalPowerCalc.Alignment = StringAlignment.Near;
            this.uslTotalPowerCalc.AllowNarrowSetWidth = true;
            this.uslTotalPowerCalc.BackColor = Color.FromArgb(235, 240, 247);
            this.uslTotalPowerCalc.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslTotalPowerCalc.Location = new Point(279, 345);
            this.uslTotalPowerCalc.Margin = new Padding(0);
            this.uslTotalPowerCalc.MaximumRatio = 0.95F;
            this.uslTotalPowerCalc.Name = "uslTotalPowerCalc";
            this.uslTotalPowerCalc.Padding = new Padding(5, 0, 0, 0);
            this.uslTotalPowerCalc.Size = new Size(140, 22);
            this.uslTotalPowerCalc.TabIndex = 43;
            this.uslTotalPowerCalc.Text = "Total Power Calculation";
            // 
            // utbCurrSecondary
            // 
            this.utbCurrSecondary.Alignment = StringAlignment.Far;
            this.utbCurrSecondary.BackColor = SystemColors.Window;
            this.utbCurrSecondary.DefaultText = "";
            this.utbCurrSecondary.EditingTextBoxOffset = new Point(0, 1);
            this.utbCurrSecondary.Location = new Point(419, 180);
            this.utbCurrSecondary.Margin = new Padding(0);
            this.utbCurrSecondary.Name = "utbCurrSecondary";
            this.utbCurrSecondary.ReadOnly = false;
            this.utbCurrSecondary.Shape = UserTextBox.ShapeType.Solid;
            this.utbCurrSecondary.Size = new Size(100, 22);
            this.utbCurrSecondary.TabIndex = 22;
            // 
            // uslRefVoltage
            // 
            this.uslRefVoltage.Alignment = StringAlignment.Near;
            this.uslRefVoltage.AllowNarrowSetWidth = true;
            this.uslRefVoltage.BackColor = Color.FromArgb(235, 240, 247);
            this.uslRefVoltage.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslRefVoltage.Location = new Point(21, 135);
            this.uslRefVoltage.Margin = new Padding(0);
            this.uslRefVoltage.MaximumRatio = 0.95F;
            this.uslRefVoltage.Name = "uslRefVoltage";
            this.uslRefVoltage.Padding = new Padding(5, 0, 0, 0);
            this.uslRefVoltage.Size = new Size(140, 22);
            this.uslRefVoltage.TabIndex = 16;
            this.uslRefVoltage.Text = "Reference Voltage [V]";
            // 
            // uslVoltPrimary
            // 
            this.uslVoltPrimary.Alignment = StringAlignment.Near;
            this.uslVoltPrimary.AllowNarrowSetWidth = true;
            this.uslVoltPrimary.BackColor = Color.FromArgb(235, 240, 247);
            this.uslVoltPrimary.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslVoltPrimary.Location = new Point(21, 110);
            this.uslVoltPrimary.Margin = new Padding(0);
            this.uslVoltPrimary.MaximumRatio = 0.95F;
            this.uslVoltPrimary.Name = "uslVoltPrimary";
            this.uslVoltPrimary.Padding = new Padding(5, 0, 0, 0);
            this.uslVoltPrimary.Size = new Size(140, 22);
            this.uslVoltPrimary.TabIndex = 10;
            this.uslVoltPrimary.Text = "Primary Voltage [V]";
            // 
            // uslDemandPowerType
            // 
            this.uslDemandPowerType.Alignment = StringAlignment.Near;
            this.uslDemandPowerType.AllowNarrowSetWidth = true;
            this.uslDemandPowerType.BackColor = Color.FromArgb(235, 240, 247);
            this.uslDemandPowerType.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslDemandPowerType.Location = new Point(21, 299);
            this.uslDemandPowerType.Margin = new Padding(0);
            this.uslDemandPowerType.MaximumRatio = 0.95F;
            this.uslDemandPowerType.Name = "uslDemandPowerType";
            this.uslDemandPowerType.Padding = new Padding(5, 0, 0, 0);
            this.uslDemandPowerType.Size = new Size(140, 22);
            this.uslDemandPowerType.TabIndex = 36;
            this.uslDemandPowerType.Text = "Demand Power Source";
            // 
            // utbRefVoltage
            // 
            this.utbRefVoltage.Alignment = StringAlignment.Far;
            this.utbRefVoltage.BackColor = SystemColors.Window;
            this.utbRefVoltage.DefaultText = "";
            this.utbRefVoltage.EditingTextBoxOffset = new Point(0, 1);
            this.utbRefVoltage.Location = new Point(161, 135);
            this.utbRefVoltage.Margin = new Padding(0, 3, 0, 0);
            this.utbRefVoltage.Name = "utbRefVoltage";
            this.utbRefVoltage.ReadOnly = false;
            this.utbRefVoltage.Shape = UserTextBox.ShapeType.Solid;
            this.utbRefVoltage.Size = new Size(100, 22);
            this.utbRefVoltage.TabIndex = 17;
            // 
            // utbVoltPrimary
            // 
            this.utbVoltPrimary.Alignment = StringAlignment.Far;
            this.utbVoltPrimary.BackColor = SystemColors.Window;
            this.utbVoltPrimary.DefaultText = "";
            this.utbVoltPrimary.EditingTextBoxOffset = new Point(0, 1);
            this.utbVoltPrimary.Location = new Point(161, 110);
            this.utbVoltPrimary.Margin = new Padding(0);
            this.utbVoltPrimary.Name = "utbVoltPrimary";
            this.utbVoltPrimary.ReadOnly = false;
            this.utbVoltPrimary.Shape = UserTextBox.ShapeType.Solid;
            this.utbVoltPrimary.Size = new Size(100, 22);
            this.utbVoltPrimary.TabIndex = 11;
            // 
            // uslRefTDD
            // 
            this.uslRefTDD.Alignment = StringAlignment.Near;
            this.uslRefTDD.AllowNarrowSetWidth = true;
            this.uslRefTDD.BackColor = Color.FromArgb(235, 240, 247);
            this.uslRefTDD.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslRefTDD.Location = new Point(21, 230);
            this.uslRefTDD.Margin = new Padding(0);
            this.uslRefTDD.MaximumRatio = 0.95F;
            this.uslRefTDD.Name = "uslRefTDD";
            this.uslRefTDD.Padding = new Padding(5, 0, 0, 0);
            this.uslRefTDD.Size = new Size(140, 22);
            this.uslRefTDD.TabIndex = 27;
            this.uslRefTDD.Text = "TDD Reference Selection";
            // 
            // uslPhasePowerCalc
            // 
            this.uslPhasePowerCalc.Alignment = StringAlignment.Near;
            this.uslPhasePowerCalc.AllowNarrowSetWidth = true;
            this.uslPhasePowerCalc.BackColor = Color.FromArgb(235, 240, 247);
            this.uslPhasePowerCalc.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslPhasePowerCalc.Location = new Point(21, 345);
            this.uslPhasePowerCalc.Margin = new Padding(0);
            this.uslPhasePowerCalc.MaximumRatio = 0.95F;
            this.uslPhasePowerCalc.Name = "uslPhasePowerCalc";
            this.uslPhasePowerCalc.Padding = new Padding(5, 0, 0, 0);
            this.uslPhasePowerCalc.Size = new Size(140, 22);
            this.uslPhasePowerCalc.TabIndex = 41;
            this.uslPhasePowerCalc.Text = "Phase Power Calculation";
            // 
            // uslVoltSecondary
            // 
            this.uslVoltSecondary.Alignment = StringAlignment.Near;
            this.uslVoltSecondary.AllowNarrowSetWidth = true;
            this.uslVoltSecondary.BackColor = Color.FromArgb(235, 240, 247);
            this.uslVoltSecondary.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslVoltSecondary.Location = new Point(279, 110);
            this.uslVoltSecondary.Margin = new Padding(0);
            this.uslVoltSecondary.MaximumRatio = 0.95F;
            this.uslVoltSecondary.Name = "uslVoltSecondary";
            this.uslVoltSecondary.Padding = new Padding(5, 0, 0, 0);
            this.uslVoltSecondary.Size = new Size(140, 22);
            this.uslVoltSecondary.TabIndex = 12;
            this.uslVoltSecondary.Text = "Secondary Voltage [V]";
            // 
            // utbVoltSecondary
            // 
            this.utbVoltSecondary.Alignment = StringAlignment.Far;
            this.utbVoltSecondary.BackColor = SystemColors.Window;
            this.utbVoltSecondary.DefaultText = "";
            this.utbVoltSecondary.EditingTextBoxOffset = new Point(0, 1);
            this.utbVoltSecondary.Location = new Point(419, 110);
            this.utbVoltSecondary.Margin = new Padding(0);
            this.utbVoltSecondary.Name = "utbVoltSecondary";
            this.utbVoltSecondary.ReadOnly = false;
            this.utbVoltSecondary.Shape = UserTextBox.ShapeType.Solid;
            this.utbVoltSecondary.Size = new Size(100, 22);
            this.utbVoltSecondary.TabIndex = 13;
            // 
            // usTitleUserInterfaceSetup
            // 
            this.usTitleUserInterfaceSetup.Alignment = StringAlignment.Near;
            this.usTitleUserInterfaceSetup.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitleUserInterfaceSetup.LineAlignment = StringAlignment.Near;
            this.usTitleUserInterfaceSetup.Location = new Point(12, 34);
            this.usTitleUserInterfaceSetup.Margin = new Padding(5);
            this.usTitleUserInterfaceSetup.Name = "usTitleUserInterfaceSetup";
            this.usTitleUserInterfaceSetup.Padding = new Padding(9, 7, 5, 0);
            this.usTitleUserInterfaceSetup.Size = new Size(516, 392);
            this.usTitleUserInterfaceSetup.TabIndex = 4;
            this.usTitleUserInterfaceSetup.Text = "Measurement Setup";
            // 
            // MainMeasurementSetupView
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.cboPowerFactorNoLoad);
            this.Controls.Add(this.uslPowerFactorNoLoad);
            this.Controls.Add(this.usSubVoltage);
            this.Controls.Add(this.usSubCurrent);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usSubDemand);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usSubPower);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.cboPhaseSeq);
            this.Controls.Add(this.cboWiringMode);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.cboReactivePowerSign);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.cboPowerFactorSign);
            this.Controls.Add(this.uslReactivePowerSign);
            this.Controls.Add(this.uslPhaseSeq);
            this.Controls.Add(this.uslWiringMode);
            this.Controls.Add(this.uslDemandSubIntervalNum);
            this.Controls.Add(this.uslPowerFactorSign);
            this.Controls.Add(this.uslDemandPredicRes);
            this.Controls.Add(this.uslTDDNominal);
            this.Controls.Add(this.uslCurrSecondary);
            this.Controls.Add(this.uslRefCurrent);
            this.Controls.Add(this.uslCurrMinMeas);
            this.Controls.Add(this.utbDemandSubInterval);
            this.Controls.Add(this.uslVoltMinMeas);
            this.Controls.Add(this.uslDemandSubInterval);
            this.Controls.Add(this.cboTotalPowerCalc);
            this.Controls.Add(this.utbDemandPredicRes);
            this.Controls.Add(this.utbTDDNominal);
            this.Controls.Add(this.utbRefCurrent);
            this.Controls.Add(this.utbCurrPrimary);
            this.Controls.Add(this.utbCurrMinMeas);
            this.Controls.Add(this.utbDemandSubIntervalNum);
            this.Controls.Add(this.utbVoltMinMeas);
            this.Controls.Add(this.uslCurrPrimary);
            this.Controls.Add(this.uslTotalPowerCalc);
            this.Controls.Add(this.utbCurrSecondary);
            this.Controls.Add(this.uslRefVoltage);
            this.Controls.Add(this.uslVoltPrimary);
            this.Controls.Add(this.uslDemandPowerType);
            this.Controls.Add(this.utbRefVoltage);
            this.Controls.Add(this.utbVoltPrimary);
            this.Controls.Add(this.cboDemandPowerSource);
            this.Controls.Add(this.cboRefTDD);
            this.Controls.Add(this.uslRefTDD);
            this.Controls.Add(this.cboPhasePowerCalc);
            this.Controls.Add(this.uslPhasePowerCalc);
            this.Controls.Add(this.uslVoltSecondary);
            this.Controls.Add(this.utbVoltSecondary);
            this.Controls.Add(this.usTitleUserInterfaceSetup);
            this.Font = new Font("Segoe UI", 9F);
            this.ForeColor = Color.FromArgb(34, 41, 59);
            this.Name = "MainMeasurementSetupView";
            this.Size = new Size(540, 485);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Control fields assigned in InitializeComponent; the text boxes, combo boxes, labels and
        /// section headings are the ones passed to BizBinding.AddBindings.
        /// </summary>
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
        private UserLabel uslWiringMode;
        private ComboBox cboWiringMode;
        private UserTextBox utbVoltMinMeas;
        private UserLabel uslVoltMinMeas;
        private UserTextBox utbVoltPrimary;
        private UserLabel uslVoltPrimary;
        private UserTextBox utbVoltSecondary;
        private UserLabel uslVoltSecondary;
        private UserTextBox utbDemandSubInterval;
        private UserLabel uslDemandSubInterval;
        private UserTextBox utbDemandSubIntervalNum;
        private UserLabel uslDemandSubIntervalNum;
        private UserLabel uslDemandPowerType;
        private ComboBox cboPhasePowerCalc;
        private UserLabel uslPhasePowerCalc;
        private UserLabel uslTotalPowerCalc;
        private ComboBox cboTotalPowerCalc;
        private UserLabel uslPowerFactorSign;
        private ComboBox cboPowerFactorSign;
        private UserShape usSubPower;
        private UserShape usSubDemand;
        private UserShape usSubVoltage;
        private UserShape usSubCurrent;
        private UserLabel uslCurrMinMeas;
        private UserTextBox utbCurrMinMeas;
        private UserTextBox utbCurrSecondary;
        private UserLabel uslCurrPrimary;
        private UserTextBox utbCurrPrimary;
        private UserLabel uslCurrSecondary;
        private ComboBox cboDemandPowerSource;
        private ComboBox cboReactivePowerSign;
        private UserLabel uslReactivePowerSign;
        private UserGroupLabel usTitleUserInterfaceSetup;
        private ComboBox cboPowerFactorNoLoad;
        private UserLabel uslPowerFactorNoLoad;
        private UserTextBox utbRefVoltage;
        private UserLabel uslRefVoltage;
        private UserTextBox utbRefCurrent;
        private UserLabel uslRefCurrent;
        private UserLabel uslRefTDD;
        private ComboBox cboRefTDD;
        private UserTextBox utbTDDNominal;
        private UserLabel uslTDDNominal;
        private UserTextBox utbDemandPredicRes;
        private UserLabel uslDemandPredicRes;
        private UserLabel uslPhaseSeq;
        private ComboBox cboPhaseSeq;
        #endregion
    }
}
