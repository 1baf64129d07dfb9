/*
 * Binds the unit-protection setup editors and the matching watch labels of this partial user
 * control to the properties of ViewSource, all in InitializeBinding. The method first fills each
 * dropdown with its list of choices, then binds each editable dropdown and text box to a
 * ViewSource property through BizBinding with a shared expression from _Constants, and for numeric
 * text boxes a ProviderUshort or ProviderUshortExponent. It then binds each read-only label to the
 * same ViewSource property object as its editor, tagged with its section title. Change handlers
 * for rating current and load type are attached, and the current-level text boxes get PaintAmpere
 * as their description painter. Each dropdown receives its items before the binding that uses it
 * is added.
 */
using System.Windows.Forms;

using A2750_PCACB = LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Modbus.A2700;
using LanvoNix.View.Parsers;
using LanvoNix.View.A2500;
using LanvoNix.View.A2700.Main;

namespace LanvoNix.View.A2700.Unit.Setup
{
    public partial class UnitProtectionSubviewPCACB : UserControl, IViewGroup<StuffUnitProtectionSetup, UnitProtectionWatch>
    {
        #region IView Members

        /// <summary>
        /// Sets up items, bindings and handlers in one pass. Because += does not check for an
        /// existing subscription, running this method more than once attaches the two
        /// PropertyChanged handlers again, and each handler then runs once per subscription. Each
        /// BizBinding call is also made again on a repeated run.
        /// </summary>
        private void InitializeBinding()
        {
            // Normal
            _ExtensionsView.InitializeEnums<FaultEnableType>(cboThrFaultEnable, f => f.ToString());
            // Every FaultEnableType dropdown shows the enum member names via ToString, so renaming
            // a FaultEnableType member changes the text the user sees. The list of thirteen
            // controls must stay in step with the fault-enable bindings below. Each control must
            // be listed here or its binding has no items to show.
            _ExtensionsView.InitializeEnums<FaultEnableType>(cboPocrFaultEnable, f => f.ToString());
            _ExtensionsView.InitializeEnums<FaultEnableType>(cboPsrFaultEnable, f => f.ToString());
            _ExtensionsView.InitializeEnums<FaultEnableType>(cboUbcrFaultEnable, f => f.ToString());
            _ExtensionsView.InitializeEnums<FaultEnableType>(cboJamFaultEnable, f => f.ToString());
            _ExtensionsView.InitializeEnums<FaultEnableType>(cboLsrFaultEnable, f => f.ToString());
            _ExtensionsView.InitializeEnums<FaultEnableType>(cboGrZctFaultEnable, f => f.ToString());
            _ExtensionsView.InitializeEnums<FaultEnableType>(cboGrCtFaultEnable, f => f.ToString());
            _ExtensionsView.InitializeEnums<FaultEnableType>(cboUcrFaultEnable, f => f.ToString());
            _ExtensionsView.InitializeEnums<FaultEnableType>(cboMcsFaultEnable, f => f.ToString());
            _ExtensionsView.InitializeEnums<FaultEnableType>(cboIocrFaultEnable, f => f.ToString());
            _ExtensionsView.InitializeEnums<FaultEnableType>(cboLtocrFaultEnable, f => f.ToString());
            _ExtensionsView.InitializeEnums<FaultEnableType>(cboOcrFaultEnable, f => f.ToString());
            // Alarm dropdowns use AlarmEnableTypeEx.ToDisplayString instead of ToString, so their
            // text comes from that helper and not from the member names. cboLsrAlarmEnable is not
            // in this group because it gets a hand-built two-item list further down. MCS, IOCR and
            // LTOCR have no alarm dropdown at all.
            _ExtensionsView.InitializeEnums<AlarmEnableType>(cboOcrAlarmEnable, AlarmEnableTypeEx.ToDisplayString);
            _ExtensionsView.InitializeEnums<AlarmEnableType>(cboThrAlarmEnable, AlarmEnableTypeEx.ToDisplayString);
            _ExtensionsView.InitializeEnums<AlarmEnableType>(cboPocrAlarmEnable, AlarmEnableTypeEx.ToDisplayString);
            _ExtensionsView.InitializeEnums<AlarmEnableType>(cboUbcrAlarmEnable, AlarmEnableTypeEx.ToDisplayString);
            _ExtensionsView.InitializeEnums<AlarmEnableType>(cboJamAlarmEnable, AlarmEnableTypeEx.ToDisplayString);
            _ExtensionsView.InitializeEnums<AlarmEnableType>(cboGrZctAlarmEnable, AlarmEnableTypeEx.ToDisplayString);
            _ExtensionsView.InitializeEnums<AlarmEnableType>(cboGrCtAlarmEnable, AlarmEnableTypeEx.ToDisplayString);
            _ExtensionsView.InitializeEnums<AlarmEnableType>(cboUcrAlarmEnable, AlarmEnableTypeEx.ToDisplayString);
            // StuffUnitProtectionSetupEx.ToDisplayString is used for several enum types, and the
            // compiler picks the overload matching each generic argument. ThrCoolingModeType,
            // InputCurrentType, OcrCurveType and JamCalculation all go through it.
            _ExtensionsView.InitializeEnums<ThrCoolingModeType>(cboThrCoolingMode, StuffUnitProtectionSetupEx.ToDisplayString);
            _ExtensionsView.InitializeEnums<InputCurrentType>(cboThrInputCurrent, StuffUnitProtectionSetupEx.ToDisplayString);
            // EnableType is shared by the OCR startup-blocking and PSR run-enable dropdowns. The
            // ground-fault startup dropdowns use StartupBlockingType instead, so these two groups
            // offer different item lists.
            _ExtensionsView.InitializeEnums<EnableType>(cboOcrStartupBlock, f => f.ToString());
            _ExtensionsView.InitializeEnums<OcrCurveType>(cboOcrCurveType, StuffUnitProtectionSetupEx.ToDisplayString);
            // CurrentCalculation backs both the POCR and UBCR calculation-method dropdowns and
            // displays member names. The jam calculation method has its own enum type,
            // JamCalculation, with formatted text.
            _ExtensionsView.InitializeEnums<CurrentCalculation>(cboPocrCalculationMethod, f => f.ToString());
            _ExtensionsView.InitializeEnums<EnableType>(cboPsrRunEnable, f => f.ToString());
            _ExtensionsView.InitializeEnums<CurrentCalculation>(cboUbcrCalculationMethod, f => f.ToString());
            _ExtensionsView.InitializeEnums<JamCalculation>(cboJamCalculationMethod, StuffUnitProtectionSetupEx.ToDisplayString);
            // Both ground-fault startup dropdowns, ZCT and CT, use the same StartupBlockingType
            // list.
            _ExtensionsView.InitializeEnums<StartupBlockingType>(cboGrZctStartup, f => f.ToString());
            _ExtensionsView.InitializeEnums<StartupBlockingType>(cboGrCtStartup, f => f.ToString());

            // The LSR alarm dropdown is prepared with InitializeNormal and centered text flags
            // instead of InitializeEnums, so that its item list can be supplied by hand and
            // limited to a subset of AlarmEnableType.
            _ExtensionsView.InitializeNormal(cboLsrAlarmEnable, flags: TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            // DisplayMember and ValueMember name properties of the anonymous items assigned below,
            // and WinForms resolves them by name. They must stay spelled exactly as "Display" and
            // "Value".
            cboLsrAlarmEnable.DisplayMember = "Display";
            cboLsrAlarmEnable.ValueMember = "Value";
            // Only Disable and LatchedAlarm are offered here, so the other AlarmEnableType values
            // cannot be picked for LSR. The display text uses the same ToDisplayString as the
            // other alarm dropdowns, so the wording matches. Example: choosing the second row
            // makes SelectedValue AlarmEnableType.LatchedAlarm.
            cboLsrAlarmEnable.DataSource = new[]
                {
                    new { Display = AlarmEnableTypeEx.ToDisplayString(AlarmEnableType.Disable), Value = AlarmEnableType.Disable },
                    new { Display = AlarmEnableTypeEx.ToDisplayString(AlarmEnableType.LatchedAlarm), Value = AlarmEnableType.LatchedAlarm },
                };

            #region UNIT PROTECTION SETUP
            // Subunit ID
            BizBinding.AddBindingsAlter(usTop, ViewSource.SubunitID, c => c.Text, i => i.Parameter, SkipCompare.From(new ProviderViaFormat(_Constants.FORMAT_A2750PC_ACB, _Constants.TEXT_ALL)), false, _Constants.TEXT_UNIT_ID);
            #region Thermal
            // Dropdowns
            BizBinding.AddBindings(cboThrFaultEnable, ViewSource.ThrFaultFunction, _Constants.ExprCbo);
            // Dropdown bindings pass only _Constants.ExprCbo and no value provider, unlike the
            // text-box bindings, which add a provider as the fourth argument.
            BizBinding.AddBindings(cboThrAlarmEnable, ViewSource.ThrAlarmFunction, _Constants.ExprCbo);

            // Text Boxes
            BizBinding.AddBindings(utbThrAlarmLevel, ViewSource.ThrAlarmThreshold, _Constants.ExprUtb, new ProviderUshort(10, 100));
            // Each numeric field gets its own provider instance and arguments. For example,
            // ThrAlarmThreshold gets (10, 100) and ThrMotorTripClass gets (5, 40), so changing one
            // pair affects only that text box.
            BizBinding.AddBindings(utbThrMotorClass, ViewSource.ThrMotorTripClass, _Constants.ExprUtb, new ProviderUshort(5, 40));
            // ProviderUshortExponent takes a third argument that differs between fields. Service
            // factor passes (100, 200, 2) while unbalance factor below passes (0, 100, 1).
            BizBinding.AddBindings(utbThrServiceFactor, ViewSource.ThrServiceFactor, _Constants.ExprUtb, new ProviderUshortExponent(100, 200, 2));
            BizBinding.AddBindings(utbThrUnbalanceFactor, ViewSource.ThrCurrentUnbalanceFactor, _Constants.ExprUtb, new ProviderUshortExponent(0, 100, 1));

            // Dropdowns
            BizBinding.AddBindings(cboThrInputCurrent, ViewSource.ThrInputCurrent, _Constants.ExprCbo);
            // The thermal input-current and cooling-mode dropdowns were filled above with
            // StuffUnitProtectionSetupEx.ToDisplayString text.
            BizBinding.AddBindings(cboThrCoolingMode, ViewSource.ThrCoolingMode, _Constants.ExprCbo);

            // Text Boxes
            BizBinding.AddBindings(utbThrFaultResetTimeout, ViewSource.ThrFaultResetTimeout, _Constants.ExprUtb, new ProviderUshort(60, 9999));
            // Pause time uses (0, 9999), while fault reset timeout uses (60, 9999). Only their
            // first argument differs.
            BizBinding.AddBindings(utbThrPauseTime, ViewSource.ThrPauseTime, _Constants.ExprUtb, new ProviderUshort(0, 9999));
            // Restart level uses the same (10, 100) pair as the thermal alarm level.
            BizBinding.AddBindings(utbThrRestartLevel, ViewSource.ThrRestartLevel, _Constants.ExprUtb, new ProviderUshort(10, 100));
            #endregion


            #region Overcurrent
            // Dropdowns
            BizBinding.AddBindings(cboOcrFaultEnable, ViewSource.OcrFaultFunction, _Constants.ExprCbo);
            // The OCR alarm dropdown was filled from AlarmEnableType, while the fault dropdown was
            // filled from FaultEnableType, so the two offer different lists.
            BizBinding.AddBindings(cboOcrAlarmEnable, ViewSource.OcrAlarmFunction, _Constants.ExprCbo);

            // Text Boxes
            BizBinding.AddBindings(utbOcrFaultLevel, ViewSource.OcrFaultThreshold, _Constants.ExprUtb, new ProviderUshort(90, 1000));
            // Both OCR delays use ProviderUshortExponent(5, 9999, 2), and both OCR levels use
            // ProviderUshort(90, 1000). Fault and alarm arguments are kept identical in this
            // section.
            BizBinding.AddBindings(utbOcrFaultDelay, ViewSource.OcrFaultTimeDelay, _Constants.ExprUtb, new ProviderUshortExponent(5, 9999, 2));
            BizBinding.AddBindings(utbOcrAlarmLevel, ViewSource.OcrAlarmThreshold, _Constants.ExprUtb, new ProviderUshort(90, 1000));
            BizBinding.AddBindings(utbOcrAlarmDelay, ViewSource.OcrAlarmTimeDelay, _Constants.ExprUtb, new ProviderUshortExponent(5, 9999, 2));

            // Dropdowns
            BizBinding.AddBindings(cboOcrStartupBlock, ViewSource.OcrStartupBlocking, _Constants.ExprCbo);
            // The curve-type dropdown holds OcrCurveType values with formatted text. The
            // startup-block dropdown above holds EnableType names.
            BizBinding.AddBindings(cboOcrCurveType, ViewSource.OcrCurveType, _Constants.ExprCbo);

            // Text Boxes
            BizBinding.AddBindings(utbOcrTimeMultiplier, ViewSource.OcrTimeMultiplier, _Constants.ExprUtb, new ProviderUshortExponent(5, 1000, 2));
            #endregion


            #region Phase Current Unbalance
            // Dropdowns
            BizBinding.AddBindings(cboPocrFaultEnable, ViewSource.PocrFaultFunction, _Constants.ExprCbo);
            // POCR has fault and alarm enables but only a fault delay. No alarm-delay text box is
            // bound in this section.
            BizBinding.AddBindings(cboPocrAlarmEnable, ViewSource.PocrAlarmFunction, _Constants.ExprCbo);

            // Text Boxes
            BizBinding.AddBindings(utbPocrFaultLevel, ViewSource.PocrFaultThreshold, _Constants.ExprUtb, new ProviderUshort(70, 90));
            // The POCR fault delay uses (5, 5000, 2), a smaller second argument than the (5, 9999,
            // 2) used by the OCR delays.
            BizBinding.AddBindings(utbPocrFaultDelay, ViewSource.PocrFaultTimeDelay, _Constants.ExprUtb, new ProviderUshortExponent(5, 5000, 2));
            BizBinding.AddBindings(utbPocrAlarmLevel, ViewSource.PocrAlarmThreshold, _Constants.ExprUtb, new ProviderUshort(70, 90));
            // The startup delay passes (0, 50, 1), the same arguments as the UBCR startup delay.
            BizBinding.AddBindings(utbPocrStartupDelay, ViewSource.PocrStartupTimeDelay, _Constants.ExprUtb, new ProviderUshortExponent(0, 50, 1));

            // Dropdowns
            BizBinding.AddBindings(cboPocrCalculationMethod, ViewSource.PocrCalculationMethod, _Constants.ExprCbo);


            // LOAD SHED / RESTORE
            BizBinding.AddBindings(cboPsrFaultEnable, ViewSource.PsrFaultFunction, _Constants.ExprCbo);
            // The PSR rows sit in the POCR region but bind their own Psr* ViewSource properties.
            // PSR has a fault threshold and delay but no alarm settings.
            BizBinding.AddBindings(utbPsrFaultLevel, ViewSource.PsrFaultThreshold, _Constants.ExprUtb, new ProviderUshort(100, 1000));
            BizBinding.AddBindings(cboPsrRunEnable, ViewSource.PsrRunEnable, _Constants.ExprCbo);
            // The PSR delay uses (5, 200, 2), the smallest second argument among the
            // exponent-provider delays here.
            BizBinding.AddBindings(utbPsrFaultDelay, ViewSource.PsrFaultTimeDelay, _Constants.ExprUtb, new ProviderUshortExponent(5, 200, 2));
            #endregion


            #region Current Unbalance
            // Dropdowns
            BizBinding.AddBindings(cboUbcrFaultEnable, ViewSource.UbcrFaultFunction, _Constants.ExprCbo);
            // UBCR repeats the POCR layout, adding an alarm delay and sharing CurrentCalculation
            // for its method dropdown.
            BizBinding.AddBindings(cboUbcrAlarmEnable, ViewSource.UbcrAlarmFunction, _Constants.ExprCbo);

            // Text Boxes
            BizBinding.AddBindings(utbUbcrFaultLevel, ViewSource.UbcrFaultThreshold, _Constants.ExprUtb, new ProviderUshort(10, 70));
            // The UBCR fault delay uses (5, 5000, 2) but its alarm delay uses (5, 9999, 2), so the
            // two delay boxes take different arguments.
            BizBinding.AddBindings(utbUbcrFaultDelay, ViewSource.UbcrFaultTimeDelay, _Constants.ExprUtb, new ProviderUshortExponent(5, 5000, 2));
            BizBinding.AddBindings(utbUbcrAlarmLevel, ViewSource.UbcrAlarmThreshold, _Constants.ExprUtb, new ProviderUshort(10, 70));
            BizBinding.AddBindings(utbUbcrAlarmDelay, ViewSource.UbcrAlarmTimeDelay, _Constants.ExprUtb, new ProviderUshortExponent(5, 9999, 2));
            // The startup delay matches the POCR startup delay arguments (0, 50, 1).
            BizBinding.AddBindings(utbUbcrStartupDelay, ViewSource.UbcrStartupTimeDelay, _Constants.ExprUtb, new ProviderUshortExponent(0, 50, 1));

            // Dropdowns
            BizBinding.AddBindings(cboUbcrCalculationMethod, ViewSource.UbcrCalculationMethod, _Constants.ExprCbo);
            #endregion


            #region Current Jam
            // Dropdowns
            BizBinding.AddBindings(cboJamFaultEnable, ViewSource.JamFaultFunction, _Constants.ExprCbo);
            // The jam alarm dropdown uses the AlarmEnableType list filled above.
            BizBinding.AddBindings(cboJamAlarmEnable, ViewSource.JamAlarmFunction, _Constants.ExprCbo);

            // Text Boxes
            BizBinding.AddBindings(utbJamFaultLevel, ViewSource.JamFaultThreshold, _Constants.ExprUtb, new ProviderUshort(100, 800));
            // The jam fault delay uses plain ProviderUshort(1, 500), while the jam alarm delay
            // uses ProviderUshortExponent(5, 9999, 2). The two delays in one section therefore go
            // through different provider types.
            BizBinding.AddBindings(utbJamFaultDelay, ViewSource.JamFaultTimeDelay, _Constants.ExprUtb, new ProviderUshort(1, 500));
            BizBinding.AddBindings(utbJamAlarmLevel, ViewSource.JamAlarmThreshold, _Constants.ExprUtb, new ProviderUshort(100, 800));
            // The jam alarm delay shares the (5, 9999, 2) arguments used by most alarm delays in
            // this method.
            BizBinding.AddBindings(utbJamAlarmDelay, ViewSource.JamAlarmTimeDelay, _Constants.ExprUtb, new ProviderUshortExponent(5, 9999, 2));

            // Dropdowns
            BizBinding.AddBindings(cboJamCalculationMethod, ViewSource.JamCalculationMethod, _Constants.ExprCbo);
            #endregion


            #region Current Load Shed and Restore
            // Dropdowns
            BizBinding.AddBindings(cboLsrFaultEnable, ViewSource.LsrFaultFunction, _Constants.ExprCbo);
            // cboLsrAlarmEnable is bound with the same ExprCbo as the others, but its items are
            // the two anonymous Display/Value rows built above, not an InitializeEnums list.
            BizBinding.AddBindings(cboLsrAlarmEnable, ViewSource.LsrAlarmFunction, _Constants.ExprCbo);

            // Text Boxes
            BizBinding.AddBindings(utbLsrLevel, ViewSource.LsrThreshold, _Constants.ExprUtb, new ProviderUshort(100, 800));
            // The LSR level and delay reuse the jam fault pairs, (100, 800) and (1, 500), as
            // separate provider instances.
            BizBinding.AddBindings(utbLsrDelay, ViewSource.LsrTimeDelay, _Constants.ExprUtb, new ProviderUshort(1, 500));
            #endregion


            #region Ground Fault (ZCT)
            // Dropdowns
            BizBinding.AddBindings(cboGrZctFaultEnable, ViewSource.GrZctFaultFunction, _Constants.ExprCbo);
            // The ZCT ground-fault enables use the shared FaultEnableType and AlarmEnableType
            // lists.
            BizBinding.AddBindings(cboGrZctAlarmEnable, ViewSource.GrZctAlarmFunction, _Constants.ExprCbo);

            // Text Boxes
            BizBinding.AddBindings(utbGrZctFaultLevel, ViewSource.GrZctFaultThreshold, _Constants.ExprUtb, new ProviderUshortExponent(2, 2000, 2));
            // Ground-fault levels use ProviderUshortExponent (2, 2000, 2) rather than the plain
            // ProviderUshort used by most other thresholds.
            BizBinding.AddBindings(utbGrZctFaultDelay, ViewSource.GrZctFaultTimeDelay, _Constants.ExprUtb, new ProviderUshortExponent(5, 5000, 2));
            BizBinding.AddBindings(utbGrZctAlarmLevel, ViewSource.GrZctAlarmThreshold, _Constants.ExprUtb, new ProviderUshortExponent(2, 2000, 2));
            // The ZCT alarm delay uses (5, 9999, 2), while the fault delay uses (5, 5000, 2).
            BizBinding.AddBindings(utbGrZctAlarmDelay, ViewSource.GrZctAlarmTimeDelay, _Constants.ExprUtb, new ProviderUshortExponent(5, 9999, 2));

            // Dropdowns
            BizBinding.AddBindings(cboGrZctStartup, ViewSource.GrZctStartupBlocking, _Constants.ExprCbo);

            // Text Boxes
            BizBinding.AddBindings(utbGrZctStartupDelay, ViewSource.GrZctStartupTimeDelay, _Constants.ExprUtb, new ProviderUshortExponent(0, 500, 1));
            #endregion


            #region Ground Fault (CT)
            // Dropdowns
            BizBinding.AddBindings(cboGrCtFaultEnable, ViewSource.GrCtFaultFunction, _Constants.ExprCbo);
            // The CT section mirrors ZCT field for field but binds the GrCt* properties.
            BizBinding.AddBindings(cboGrCtAlarmEnable, ViewSource.GrCtAlarmFunction, _Constants.ExprCbo);

            // Text Boxes
            BizBinding.AddBindings(utbGrCtFaultLevel, ViewSource.GrCtFaultThreshold, _Constants.ExprUtb, new ProviderUshortExponent(25, 200, 2));
            // The CT fault delay and alarm delay pass the same arguments as their ZCT
            // counterparts. Only the level pair differs.
            BizBinding.AddBindings(utbGrCtFaultDelay, ViewSource.GrCtFaultTimeDelay, _Constants.ExprUtb, new ProviderUshortExponent(5, 5000, 2));
            // CT levels use (25, 200, 2), where ZCT levels use (2, 2000, 2).
            BizBinding.AddBindings(utbGrCtAlarmLevel, ViewSource.GrCtAlarmThreshold, _Constants.ExprUtb, new ProviderUshortExponent(25, 200, 2));
            BizBinding.AddBindings(utbGrCtAlarmDelay, ViewSource.GrCtAlarmTimeDelay, _Constants.ExprUtb, new ProviderUshortExponent(5, 9999, 2));

            // Dropdowns
            BizBinding.AddBindings(cboGrCtStartup, ViewSource.GrCtStartupBlocking, _Constants.ExprCbo);

            // Text Boxes
            BizBinding.AddBindings(utbGrCtStartupDelay, ViewSource.GrCtStartupTimeDelay, _Constants.ExprUtb, new ProviderUshortExponent(0, 500, 1));
            #endregion


            #region Undercurrent
            // Dropdowns
            BizBinding.AddBindings(cboUcrFaultEnable, ViewSource.UcrFaultFunction, _Constants.ExprCbo);
            // The UCR alarm dropdown uses the AlarmEnableType list.
            BizBinding.AddBindings(cboUcrAlarmEnable, ViewSource.UcrAlarmFunction, _Constants.ExprCbo);

            // Text Boxes
            BizBinding.AddBindings(utbUcrFaultLevel, ViewSource.UcrFaultThreshold, _Constants.ExprUtb, new ProviderUshort(10, 90));
            // The UCR fault delay is a plain ProviderUshort(1, 999), while the UCR alarm delay
            // uses ProviderUshortExponent(5, 9999, 2).
            BizBinding.AddBindings(utbUcrFaultDelay, ViewSource.UcrFaultTimeDelay, _Constants.ExprUtb, new ProviderUshort(1, 999));
            BizBinding.AddBindings(utbUcrAlarmLevel, ViewSource.UcrAlarmThreshold, _Constants.ExprUtb, new ProviderUshort(10, 90));
            // The UCR alarm delay shares the common (5, 9999, 2) arguments.
            BizBinding.AddBindings(utbUcrAlarmDelay, ViewSource.UcrAlarmTimeDelay, _Constants.ExprUtb, new ProviderUshortExponent(5, 9999, 2));
            #endregion


            #region Mechanical Clutch Slip
            // Dropdowns
            BizBinding.AddBindings(cboMcsFaultEnable, ViewSource.McsFaultFunction, _Constants.ExprCbo);

            // Text Boxes
            BizBinding.AddBindings(utbMcsFaultLevel, ViewSource.McsFaultThreshold, _Constants.ExprUtb, new ProviderUshort(5, 120));
            // MCS has no alarm settings; its delay uses (1, 100, 1).
            BizBinding.AddBindings(utbMcsFaultDelay, ViewSource.McsFaultTimeDelay, _Constants.ExprUtb, new ProviderUshortExponent(1, 100, 1));
            #endregion


            #region Instantaneous Overcurrent
            // Dropdowns
            BizBinding.AddBindings(cboIocrFaultEnable, ViewSource.IocrFaultFunction, _Constants.ExprCbo);

            // Text Boxes
            BizBinding.AddBindings(utbIocrFaultLevel, ViewSource.IocrFaultThreshold, _Constants.ExprUtb, new ProviderUshort(200, 1600));
            #endregion


            #region Long Time Overcurrent
            // Dropdowns
            BizBinding.AddBindings(cboLtocrFaultEnable, ViewSource.LtocrFaultFunction, _Constants.ExprCbo);

            // Text Boxes
            BizBinding.AddBindings(utbLtocrFaultLevel, ViewSource.LtocrFaultThreshold, _Constants.ExprUtb, new ProviderUshort(80, 110));
            // The LTOCR delay uses (50, 3000, 2), a larger first argument than any other delay
            // here. IOCR above binds only an enable and a level.
            BizBinding.AddBindings(utbLtocrFaultDelay, ViewSource.LtocrFaultTimeDelay, _Constants.ExprUtb, new ProviderUshortExponent(50, 3000, 2));
            #endregion
            #endregion
            #region UNIT PROTECTION WATCH
            #region Thermal
            // Watch labels pass ExprLabel, a null provider, true, and the section title.
            // usTitleThr.Text is read once at this call, so renaming the title later does not
            // change the string already handed to the binding.
            BizBinding.AddBindings(usThrFaultEnable, ViewSource.ThrFaultFunction, _Constants.ExprLabel, null, true, usTitleThr.Text);
            // Each watch label binds the same ViewSource property object as its setup editor. For
            // example, usThrAlarmEnable and cboThrAlarmEnable both use ThrAlarmFunction.
            BizBinding.AddBindings(usThrAlarmEnable, ViewSource.ThrAlarmFunction, _Constants.ExprLabel, null, true, usTitleThr.Text);
            BizBinding.AddBindings(usThrAlarmLevel, ViewSource.ThrAlarmThreshold, _Constants.ExprLabel, null, true, usTitleThr.Text);
            BizBinding.AddBindings(usThrMotorClass, ViewSource.ThrMotorTripClass, _Constants.ExprLabel, null, true, usTitleThr.Text);
            BizBinding.AddBindings(usThrCoolingMode, ViewSource.ThrCoolingMode, _Constants.ExprLabel, null, true, usTitleThr.Text);
            BizBinding.AddBindings(usThrFaultResetTimeout, ViewSource.ThrFaultResetTimeout, _Constants.ExprLabel, null, true, usTitleThr.Text);
            BizBinding.AddBindings(usThrRestartLevel, ViewSource.ThrRestartLevel, _Constants.ExprLabel, null, true, usTitleThr.Text);
            BizBinding.AddBindings(usThrPauseTime, ViewSource.ThrPauseTime, _Constants.ExprLabel, null, true, usTitleThr.Text);
            BizBinding.AddBindings(usThrServiceFactor, ViewSource.ThrServiceFactor, _Constants.ExprLabel, null, true, usTitleThr.Text);
            // The label usThrUnbalanceFactor binds ThrCurrentUnbalanceFactor, the property that
            // utbThrUnbalanceFactor edits.
            BizBinding.AddBindings(usThrUnbalanceFactor, ViewSource.ThrCurrentUnbalanceFactor, _Constants.ExprLabel, null, true, usTitleThr.Text);
            BizBinding.AddBindings(usThrInputCurrent, ViewSource.ThrInputCurrent, _Constants.ExprLabel, null, true, usTitleThr.Text);
            #endregion


            #region Overcurrent
            // OCR labels are tagged with usTitleOcr.Text and cover all nine OCR properties bound
            // to editors above.
            BizBinding.AddBindings(usOcrFaultEnable, ViewSource.OcrFaultFunction, _Constants.ExprLabel, null, true, usTitleOcr.Text);
            BizBinding.AddBindings(usOcrAlarmEnable, ViewSource.OcrAlarmFunction, _Constants.ExprLabel, null, true, usTitleOcr.Text);
            BizBinding.AddBindings(usOcrFaultLevel, ViewSource.OcrFaultThreshold, _Constants.ExprLabel, null, true, usTitleOcr.Text);
            BizBinding.AddBindings(usOcrFaultDelay, ViewSource.OcrFaultTimeDelay, _Constants.ExprLabel, null, true, usTitleOcr.Text);
            BizBinding.AddBindings(usOcrAlarmLevel, ViewSource.OcrAlarmThreshold, _Constants.ExprLabel, null, true, usTitleOcr.Text);
            BizBinding.AddBindings(usOcrAlarmDelay, ViewSource.OcrAlarmTimeDelay, _Constants.ExprLabel, null, true, usTitleOcr.Text);
            BizBinding.AddBindings(usOcrStartupBlock, ViewSource.OcrStartupBlocking, _Constants.ExprLabel, null, true, usTitleOcr.Text);
            BizBinding.AddBindings(usOcrCurveType, ViewSource.OcrCurveType, _Constants.ExprLabel, null, true, usTitleOcr.Text);
            // The time-multiplier label shares OcrTimeMultiplier with utbOcrTimeMultiplier.
            BizBinding.AddBindings(usOcrTimeMultiplier, ViewSource.OcrTimeMultiplier, _Constants.ExprLabel, null, true, usTitleOcr.Text);
            #endregion


            #region Phase Current Unbalance
            // POCR labels use usTitlePocr.Text, while the PSR labels in the same region use
            // usTitlePsr.Text.
            BizBinding.AddBindings(usPocrFaultEnable, ViewSource.PocrFaultFunction, _Constants.ExprLabel, null, true, usTitlePocr.Text);
            BizBinding.AddBindings(usPocrAlarmEnable, ViewSource.PocrAlarmFunction, _Constants.ExprLabel, null, true, usTitlePocr.Text);
            BizBinding.AddBindings(usPocrFaultLevel, ViewSource.PocrFaultThreshold, _Constants.ExprLabel, null, true, usTitlePocr.Text);
            BizBinding.AddBindings(usPocrFaultDelay, ViewSource.PocrFaultTimeDelay, _Constants.ExprLabel, null, true, usTitlePocr.Text);
            BizBinding.AddBindings(usPocrAlarmLevel, ViewSource.PocrAlarmThreshold, _Constants.ExprLabel, null, true, usTitlePocr.Text);
            BizBinding.AddBindings(usPocrStartupDelay, ViewSource.PocrStartupTimeDelay, _Constants.ExprLabel, null, true, usTitlePocr.Text);
            // The calculation-method label binds the same property as cboPocrCalculationMethod.
            BizBinding.AddBindings(usPocrCalculationMethod, ViewSource.PocrCalculationMethod, _Constants.ExprLabel, null, true, usTitlePocr.Text);

            // LOAD SHED / RESTORE
            BizBinding.AddBindings(usPsrFaultEnable, ViewSource.PsrFaultFunction, _Constants.ExprLabel, null, true, usTitlePsr.Text);
            // The PSR labels mirror the four PSR editors bound in the setup part.
            BizBinding.AddBindings(usPsrFaultLevel, ViewSource.PsrFaultThreshold, _Constants.ExprLabel, null, true, usTitlePsr.Text);
            BizBinding.AddBindings(usPsrRunEnable, ViewSource.PsrRunEnable, _Constants.ExprLabel, null, true, usTitlePsr.Text);
            BizBinding.AddBindings(usPsrFaultDelay, ViewSource.PsrFaultTimeDelay, _Constants.ExprLabel, null, true, usTitlePsr.Text);
            #endregion


            #region Current Unbalance
            // UBCR labels cover all eight UBCR properties, including both delays and the startup
            // delay.
            BizBinding.AddBindings(usUbcrFaultEnable, ViewSource.UbcrFaultFunction, _Constants.ExprLabel, null, true, usTitleUbcr.Text);
            BizBinding.AddBindings(usUbcrAlarmEnable, ViewSource.UbcrAlarmFunction, _Constants.ExprLabel, null, true, usTitleUbcr.Text);
            BizBinding.AddBindings(usUbcrFaultLevel, ViewSource.UbcrFaultThreshold, _Constants.ExprLabel, null, true, usTitleUbcr.Text);
            BizBinding.AddBindings(usUbcrFaultDelay, ViewSource.UbcrFaultTimeDelay, _Constants.ExprLabel, null, true, usTitleUbcr.Text);
            BizBinding.AddBindings(usUbcrAlarmLevel, ViewSource.UbcrAlarmThreshold, _Constants.ExprLabel, null, true, usTitleUbcr.Text);
            BizBinding.AddBindings(usUbcrAlarmDelay, ViewSource.UbcrAlarmTimeDelay, _Constants.ExprLabel, null, true, usTitleUbcr.Text);
            BizBinding.AddBindings(usUbcrStartupDelay, ViewSource.UbcrStartupTimeDelay, _Constants.ExprLabel, null, true, usTitleUbcr.Text);
            // This label binds UbcrCalculationMethod, the property edited by
            // cboUbcrCalculationMethod.
            BizBinding.AddBindings(usUbcrCalculationMethod, ViewSource.UbcrCalculationMethod, _Constants.ExprLabel, null, true, usTitleUbcr.Text);
            #endregion


            #region Current Jam
            // Jam labels are tagged with usTitleJam.Text.
            BizBinding.AddBindings(usJamFaultEnable, ViewSource.JamFaultFunction, _Constants.ExprLabel, null, true, usTitleJam.Text);
            BizBinding.AddBindings(usJamAlarmEnable, ViewSource.JamAlarmFunction, _Constants.ExprLabel, null, true, usTitleJam.Text);
            BizBinding.AddBindings(usJamFaultLevel, ViewSource.JamFaultThreshold, _Constants.ExprLabel, null, true, usTitleJam.Text);
            BizBinding.AddBindings(usJamFaultDelay, ViewSource.JamFaultTimeDelay, _Constants.ExprLabel, null, true, usTitleJam.Text);
            BizBinding.AddBindings(usJamAlarmLevel, ViewSource.JamAlarmThreshold, _Constants.ExprLabel, null, true, usTitleJam.Text);
            BizBinding.AddBindings(usJamAlarmDelay, ViewSource.JamAlarmTimeDelay, _Constants.ExprLabel, null, true, usTitleJam.Text);
            // The jam calculation-method label binds the JamCalculation-backed property.
            BizBinding.AddBindings(usJamCalculationMethod, ViewSource.JamCalculationMethod, _Constants.ExprLabel, null, true, usTitleJam.Text);
            #endregion


            #region Current Load Shed and Restore
            // Only the LSR fault and alarm enables get labels. LsrThreshold and LsrTimeDelay are
            // bound to editors but have no watch label in this method.
            BizBinding.AddBindings(usLsrFaultEnable, ViewSource.LsrFaultFunction, _Constants.ExprLabel, null, true, usTitleLsr.Text);
            BizBinding.AddBindings(usLsrAlarmEnable, ViewSource.LsrAlarmFunction, _Constants.ExprLabel, null, true, usTitleLsr.Text);
            #endregion


            #region Ground Fault
            // ZCT and CT share one region but pass different titles, usTitleGrzct.Text and
            // usTitleGrct.Text.
            BizBinding.AddBindings(usGrZctFaultEnable, ViewSource.GrZctFaultFunction, _Constants.ExprLabel, null, true, usTitleGrzct.Text);
            BizBinding.AddBindings(usGrZctAlarmEnable, ViewSource.GrZctAlarmFunction, _Constants.ExprLabel, null, true, usTitleGrzct.Text);
            BizBinding.AddBindings(usGrZctFaultLevel, ViewSource.GrZctFaultThreshold, _Constants.ExprLabel, null, true, usTitleGrzct.Text);
            BizBinding.AddBindings(usGrZctFaultDelay, ViewSource.GrZctFaultTimeDelay, _Constants.ExprLabel, null, true, usTitleGrzct.Text);
            BizBinding.AddBindings(usGrZctAlarmLevel, ViewSource.GrZctAlarmThreshold, _Constants.ExprLabel, null, true, usTitleGrzct.Text);
            BizBinding.AddBindings(usGrZctAlarmDelay, ViewSource.GrZctAlarmTimeDelay, _Constants.ExprLabel, null, true, usTitleGrzct.Text);
            BizBinding.AddBindings(usGrZctStartup, ViewSource.GrZctStartupBlocking, _Constants.ExprLabel, null, true, usTitleGrzct.Text);
            // The ZCT startup-delay label completes the eight ZCT labels, one per ZCT editor.
            BizBinding.AddBindings(usGrZctStartupDelay, ViewSource.GrZctStartupTimeDelay, _Constants.ExprLabel, null, true, usTitleGrzct.Text);

            // CT labels repeat the ZCT set against the GrCt* properties.
            BizBinding.AddBindings(usGrCtFaultEnable, ViewSource.GrCtFaultFunction, _Constants.ExprLabel, null, true, usTitleGrct.Text);
            BizBinding.AddBindings(usGrCtAlarmEnable, ViewSource.GrCtAlarmFunction, _Constants.ExprLabel, null, true, usTitleGrct.Text);
            BizBinding.AddBindings(usGrCtFaultLevel, ViewSource.GrCtFaultThreshold, _Constants.ExprLabel, null, true, usTitleGrct.Text);
            BizBinding.AddBindings(usGrCtFaultDelay, ViewSource.GrCtFaultTimeDelay, _Constants.ExprLabel, null, true, usTitleGrct.Text);
            BizBinding.AddBindings(usGrCtAlarmLevel, ViewSource.GrCtAlarmThreshold, _Constants.ExprLabel, null, true, usTitleGrct.Text);
            BizBinding.AddBindings(usGrCtAlarmDelay, ViewSource.GrCtAlarmTimeDelay, _Constants.ExprLabel, null, true, usTitleGrct.Text);
            BizBinding.AddBindings(usGrCtStartup, ViewSource.GrCtStartupBlocking, _Constants.ExprLabel, null, true, usTitleGrct.Text);
            // The CT startup-delay label shares GrCtStartupTimeDelay with utbGrCtStartupDelay.
            BizBinding.AddBindings(usGrCtStartupDelay, ViewSource.GrCtStartupTimeDelay, _Constants.ExprLabel, null, true, usTitleGrct.Text);
            #endregion


            #region Undercurrent
            // UCR labels cover both enables, both levels and both delays.
            BizBinding.AddBindings(usUcrFaultEnable, ViewSource.UcrFaultFunction, _Constants.ExprLabel, null, true, usTitleUcr.Text);
            BizBinding.AddBindings(usUcrAlarmEnable, ViewSource.UcrAlarmFunction, _Constants.ExprLabel, null, true, usTitleUcr.Text);
            BizBinding.AddBindings(usUcrFaultLevel, ViewSource.UcrFaultThreshold, _Constants.ExprLabel, null, true, usTitleUcr.Text);
            BizBinding.AddBindings(usUcrFaultDelay, ViewSource.UcrFaultTimeDelay, _Constants.ExprLabel, null, true, usTitleUcr.Text);
            BizBinding.AddBindings(usUcrAlarmLevel, ViewSource.UcrAlarmThreshold, _Constants.ExprLabel, null, true, usTitleUcr.Text);
            // The UCR alarm-delay label binds the same property as utbUcrAlarmDelay.
            BizBinding.AddBindings(usUcrAlarmDelay, ViewSource.UcrAlarmTimeDelay, _Constants.ExprLabel, null, true, usTitleUcr.Text);
            #endregion


            #region Mechanical Clutch Slip
            // The three MCS labels match the three MCS editors.
            BizBinding.AddBindings(usMcsFaultEnable, ViewSource.McsFaultFunction, _Constants.ExprLabel, null, true, usTitleMcs.Text);
            BizBinding.AddBindings(usMcsFaultLevel, ViewSource.McsFaultThreshold, _Constants.ExprLabel, null, true, usTitleMcs.Text);
            BizBinding.AddBindings(usMcsFaultDelay, ViewSource.McsFaultTimeDelay, _Constants.ExprLabel, null, true, usTitleMcs.Text);
            #endregion


            #region Instantaneous Overcurrent
            // IOCR gets labels only for its fault enable and fault level, the two IOCR properties
            // with editors.
            BizBinding.AddBindings(usIocrFaultEnable, ViewSource.IocrFaultFunction, _Constants.ExprLabel, null, true, usTitleIocr.Text);
            BizBinding.AddBindings(usIocrFaultLevel, ViewSource.IocrFaultThreshold, _Constants.ExprLabel, null, true, usTitleIocr.Text);
            // IocrFaultTimeDelay and the three IocrAlarm* properties are bound to no control here.
            // Instead, each of the four is given DisplayOnly = true and ShowComparison = false
            // directly on ViewSource.
            ViewSource.IocrFaultTimeDelay.DisplayOnly = true;
            ViewSource.IocrFaultTimeDelay.ShowComparison = false;
            // The alarm function gets the same two settings as the fault time delay above.
            ViewSource.IocrAlarmFunction.DisplayOnly = true;
            ViewSource.IocrAlarmFunction.ShowComparison = false;
            ViewSource.IocrAlarmThreshold.DisplayOnly = true;
            ViewSource.IocrAlarmThreshold.ShowComparison = false;
            // The alarm time delay is the last of the four IOCR properties handled this way.
            ViewSource.IocrAlarmTimeDelay.DisplayOnly = true;
            ViewSource.IocrAlarmTimeDelay.ShowComparison = false;
            #endregion


            #region Long Time Overcurrent
            // The LTOCR labels match its three editors: enable, level and delay.
            BizBinding.AddBindings(usLtocrFaultEnable, ViewSource.LtocrFaultFunction, _Constants.ExprLabel, null, true, usTitleLtocr.Text);
            BizBinding.AddBindings(usLtocrFaultLevel, ViewSource.LtocrFaultThreshold, _Constants.ExprLabel, null, true, usTitleLtocr.Text);
            BizBinding.AddBindings(usLtocrFaultDelay, ViewSource.LtocrFaultTimeDelay, _Constants.ExprLabel, null, true, usTitleLtocr.Text);
            #endregion
            #endregion


            // The handlers are attached before the rating-current and load-type bindings are
            // added. Any PropertyChanged these properties raise from then on, including during the
            // AddBindings calls below, reaches them.
            ViewSource.RatingCurrent.PropertyChanged += ViewSource_RatingCurrent_PropertyChanged;
            // LoadType gets its own handler, separate from the RatingCurrent handler above.
            ViewSource.LoadType.PropertyChanged += ViewSource_LoadType_PropertyChanged;

            // The load-type dropdown uses StuffUnitMeasurementSetupEx.ToDisplayString, a different
            // helper from the protection enums, and is filled before cboLoadType is bound below.
            _ExtensionsView.InitializeEnums<MotorType>(cboLoadType, StuffUnitMeasurementSetupEx.ToDisplayString);
            // Rating current is bound with no provider, and its label binding passes no title
            // argument, unlike the protection labels above.
            BizBinding.AddBindings(utbRatingCurrent, ViewSource.RatingCurrent, _Constants.ExprUtb);
            BizBinding.AddBindings(usRatingCurrent, ViewSource.RatingCurrent, _Constants.ExprLabel, null, true);
            // MotorFlc uses the _ppFullLoad field as its provider, rather than a new provider
            // instance created at the call.
            BizBinding.AddBindings(utbFullLoadCurrent, ViewSource.MotorFlc, _Constants.ExprUtb, _ppFullLoad);
            BizBinding.AddBindings(usFullLoadCurrent, ViewSource.MotorFlc, _Constants.ExprLabel, null, true);
            // This binding relies on the MotorType items already placed in cboLoadType above.
            BizBinding.AddBindings(cboLoadType, ViewSource.LoadType, _Constants.ExprCbo);
            BizBinding.AddBindings(usLoadType, ViewSource.LoadType, _Constants.ExprLabel, null, true);

            // PaintAmpere is assigned to ten level boxes: OCR fault and alarm, jam fault and
            // alarm, UCR fault and alarm, LSR, MCS, IOCR and LTOCR. The thermal, POCR, UBCR, PSR
            // and ground-fault level boxes are not given it.
            utbOcrFaultLevel.PaintDescription = PaintAmpere;
            utbOcrAlarmLevel.PaintDescription = PaintAmpere;
            utbJamFaultLevel.PaintDescription = PaintAmpere;
            utbJamAlarmLevel.PaintDescription = PaintAmpere;
            utbUcrFaultLevel.PaintDescription = PaintAmpere;
            utbUcrAlarmLevel.PaintDescription = PaintAmpere;
            // The LSR level box takes PaintAmpere like the other current levels.
            utbLsrLevel.PaintDescription = PaintAmpere;
            utbMcsFaultLevel.PaintDescription = PaintAmpere;
            utbIocrFaultLevel.PaintDescription = PaintAmpere;
            // The LTOCR fault level is the last box assigned the ampere painter.
            utbLtocrFaultLevel.PaintDescription = PaintAmpere;
        }
        #endregion
    }
}
