/*
 * Binds every control on the unit protection setup subview to its member of ViewSource, and sets
 * extra options on a few of those members. InitializeBinding runs through the protection groups
 * one at a time. In each group the combo boxes get their item lists first and then their bindings.
 * The numeric editors are bound with provider objects; most are built inline, but _ppGrCtThreshold
 * and _ppIocrThreshold are each shared by the fault and alarm level of their group. Next, the "us"
 * labels are bound to the same ViewSource members, and each label receives its group title's Text.
 * Last come the read-only flags, two PropertyChanged subscriptions, the load and current fields,
 * and the PaintAmpere hooks.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;
using LanvoNix.View.A2700;
using LanvoNix.View.A2700.Main;

namespace LanvoNix.View.A2700.Unit.Setup
{
    public partial class UnitProtectionSubviewPC : UserControl, IViewGroup<StuffUnitProtectionSetup, UnitProtectionWatch>
    {
        [SuppressMessage("ReSharper", "CoVariantArrayConversion")]
        private void InitializeBinding()
        {
            // Binds usTop's Text to the Parameter of SubunitID through AddBindingsAlter. Unlike
            // every other binding here, it passes the result of SkipCompare.From(_ppModel), false
            // and _Constants.TEXT_UNIT_ID.
            usTop.AddBindingsAlter(ViewSource.SubunitID, c => c.Text, I => I.Parameter, SkipCompare.From(_ppModel), false, _Constants.TEXT_UNIT_ID);

            // Thermal Fault Function
            cboThrFaultEnable.InitializeEnums<FaultEnableType>(f => f.ToString());
            // Each combo follows the same two steps: InitializeEnums fills its items and sets
            // their captions, then AddBindings ties its selection to the ViewSource member with
            // _Constants.ExprCbo. Every fault-enable combo gets its captions from the enum's
            // ToString.
            cboThrFaultEnable.AddBindings(ViewSource.ThrFaultFunction, _Constants.ExprCbo);
            // Alarm-enable combos get their captions from ToDisplayString, not ToString, so their
            // text can differ from the fault-enable combos even though both lists come from enums.
            cboThrAlarmEnable.InitializeEnums<AlarmEnableType>(f => f.ToDisplayString());
            cboThrAlarmEnable.AddBindings(ViewSource.ThrAlarmFunction, _Constants.ExprCbo);
            // Each numeric editor gets its own ProviderUshort instance. The restart level editor
            // below is built with the same arguments, 10 and 100, as this alarm level editor.
            utbThrAlarmLevel.AddBindings(ViewSource.ThrAlarmThreshold, _Constants.ExprUtb, new ProviderUshort(10, 100));
            utbThrMotorClass.AddBindings(ViewSource.ThrMotorTripClass, _Constants.ExprUtb, new ProviderUshort(5, 40));
            // Service factor and unbalance factor use ProviderUshortExponent, which takes a third
            // argument. Here it is 2 for the service factor and 1 for the unbalance factor.
            utbThrServiceFactor.AddBindings(ViewSource.ThrServiceFactor, _Constants.ExprUtb, new ProviderUshortExponent(100, 200, 2));
            utbThrUnbalanceFactor.AddBindings(ViewSource.ThrCurrentUnbalanceFactor, _Constants.ExprUtb, new ProviderUshortExponent(0, 100, 1));
            cboThrInputCurrent.InitializeEnums<InputCurrentType>(f => f.ToDisplayString());
            cboThrInputCurrent.AddBindings(ViewSource.ThrInputCurrent, _Constants.ExprCbo);
            cboThrCoolingMode.InitializeEnums<ThrCoolingModeType>(f => f.ToDisplayString());
            cboThrCoolingMode.AddBindings(ViewSource.ThrCoolingMode, _Constants.ExprCbo);
            // The fault reset timeout and the pause time share the upper argument 9999 but differ
            // in the lower one, 60 against 0.
            utbThrFaultResetTimeout.AddBindings(ViewSource.ThrFaultResetTimeout, _Constants.ExprUtb, new ProviderUshort(60, 9999));
            utbThrPauseTime.AddBindings(ViewSource.ThrPauseTime, _Constants.ExprUtb, new ProviderUshort(0, 9999));
            utbThrRestartLevel.AddBindings(ViewSource.ThrRestartLevel, _Constants.ExprUtb, new ProviderUshort(10, 100));
            // Overcurrent Fault Function
            cboOcrFaultEnable.InitializeEnums<FaultEnableType>(f => f.ToString());
            // The overcurrent group repeats the thermal pattern: enum combos for fault and alarm
            // enable, then separate editors for fault and alarm levels and delays.
            cboOcrFaultEnable.AddBindings(ViewSource.OcrFaultFunction, _Constants.ExprCbo);
            cboOcrAlarmEnable.InitializeEnums<AlarmEnableType>(f => f.ToDisplayString());
            cboOcrAlarmEnable.AddBindings(ViewSource.OcrAlarmFunction, _Constants.ExprCbo);
            // The fault and alarm levels are built with identical arguments, 90 and 600, but as
            // two separate provider instances, so changing one line leaves the other as it is.
            utbOcrFaultLevel.AddBindings(ViewSource.OcrFaultThreshold, _Constants.ExprUtb, new ProviderUshort(90, 600));
            // The fault delay passes 1 as the exponent argument and the alarm delay below passes
            // 2, so the two delays are not configured alike.
            utbOcrFaultDelay.AddBindings(ViewSource.OcrFaultTimeDelay, _Constants.ExprUtb, new ProviderUshortExponent(1, 9999, 1));
            utbOcrAlarmLevel.AddBindings(ViewSource.OcrAlarmThreshold, _Constants.ExprUtb, new ProviderUshort(90, 600));
            utbOcrAlarmDelay.AddBindings(ViewSource.OcrAlarmTimeDelay, _Constants.ExprUtb, new ProviderUshortExponent(5, 9999, 2));
            // This startup blocking combo is bound like the others, but its ViewSource member is
            // set to DisplayOnly further down.
            cboOcrStartupBlock.InitializeEnums<EnableType>(f => f.ToString());
            cboOcrStartupBlock.AddBindings(ViewSource.OcrStartupBlocking, _Constants.ExprCbo);
            cboOcrCurveType.InitializeEnums<OcrCurveType>(f => f.ToDisplayString());
            cboOcrCurveType.AddBindings(ViewSource.OcrCurveType, _Constants.ExprCbo);
            // The time multiplier's arguments, 5, 1000 and 2, appear nowhere else in this method.
            utbOcrTimeMultiplier.AddBindings(ViewSource.OcrTimeMultiplier, _Constants.ExprUtb, new ProviderUshortExponent(5, 1000, 2));

            // Phase Current Overcurrent Fault Function
            cboPocrFaultEnable.InitializeEnums<FaultEnableType>(f => f.ToString());
            cboPocrFaultEnable.AddBindings(ViewSource.PocrFaultFunction, _Constants.ExprCbo);
            cboPocrAlarmEnable.InitializeEnums<AlarmEnableType>(f => f.ToDisplayString());
            cboPocrAlarmEnable.AddBindings(ViewSource.PocrAlarmFunction, _Constants.ExprCbo);
            // Phase current fault and alarm levels both take 70 and 90, a much narrower pair than
            // the overcurrent levels.
            utbPocrFaultLevel.AddBindings(ViewSource.PocrFaultThreshold, _Constants.ExprUtb, new ProviderUshort(70, 90));
            utbPocrFaultDelay.AddBindings(ViewSource.PocrFaultTimeDelay, _Constants.ExprUtb, new ProviderUshortExponent(5, 5000, 2));
            utbPocrAlarmLevel.AddBindings(ViewSource.PocrAlarmThreshold, _Constants.ExprUtb, new ProviderUshort(70, 90));
            // This startup delay is built with the same arguments, 0, 50 and 1, as the ground
            // unbalance startup delay further down.
            utbPocrStartupDelay.AddBindings(ViewSource.PocrStartupTimeDelay, _Constants.ExprUtb, new ProviderUshortExponent(0, 50, 1));
            // Calculation method combos for the phase and ground unbalance groups list
            // CurrentCalculation with ToString captions.
            cboPocrCalculationMethod.InitializeEnums<CurrentCalculation>(f => f.ToString());
            cboPocrCalculationMethod.AddBindings(ViewSource.PocrCalculationMethod, _Constants.ExprCbo);

            // Phase Unbalance Fault Function
            cboPsrFaultEnable.InitializeEnums<FaultEnableType>(f => f.ToString());
            // The phase unbalance group has no alarm combo. Its second combo is a run-enable list
            // from EnableType instead.
            cboPsrFaultEnable.AddBindings(ViewSource.PsrFaultFunction, _Constants.ExprCbo);
            utbPsrFaultLevel.AddBindings(ViewSource.PsrFaultThreshold, _Constants.ExprUtb, new ProviderUshort(100, 1000));
            cboPsrRunEnable.InitializeEnums<EnableType>(f => f.ToString());
            cboPsrRunEnable.AddBindings(ViewSource.PsrRunEnable, _Constants.ExprCbo);
            utbPsrFaultDelay.AddBindings(ViewSource.PsrFaultTimeDelay, _Constants.ExprUtb, new ProviderUshortExponent(5, 200, 2));

            // Ground Unbalance Current Fault Function
            cboUbcrFaultEnable.InitializeEnums<FaultEnableType>(f => f.ToString());
            cboUbcrFaultEnable.AddBindings(ViewSource.UbcrFaultFunction, _Constants.ExprCbo);
            cboUbcrAlarmEnable.InitializeEnums<AlarmEnableType>(f => f.ToDisplayString());
            cboUbcrAlarmEnable.AddBindings(ViewSource.UbcrAlarmFunction, _Constants.ExprCbo);
            // Ground unbalance fault and alarm levels share the arguments 10 and 70, each in its
            // own instance.
            utbUbcrFaultLevel.AddBindings(ViewSource.UbcrFaultThreshold, _Constants.ExprUtb, new ProviderUshort(10, 70));
            utbUbcrFaultDelay.AddBindings(ViewSource.UbcrFaultTimeDelay, _Constants.ExprUtb, new ProviderUshortExponent(5, 5000, 2));
            utbUbcrAlarmLevel.AddBindings(ViewSource.UbcrAlarmThreshold, _Constants.ExprUtb, new ProviderUshort(10, 70));
            utbUbcrAlarmDelay.AddBindings(ViewSource.UbcrAlarmTimeDelay, _Constants.ExprUtb, new ProviderUshortExponent(5, 9999, 2));
            utbUbcrStartupDelay.AddBindings(ViewSource.UbcrStartupTimeDelay, _Constants.ExprUtb, new ProviderUshortExponent(0, 50, 1));
            cboUbcrCalculationMethod.InitializeEnums<CurrentCalculation>(f => f.ToString());
            cboUbcrCalculationMethod.AddBindings(ViewSource.UbcrCalculationMethod, _Constants.ExprCbo);

            // Jam Fault Function
            cboJamFaultEnable.InitializeEnums<FaultEnableType>(f => f.ToString());
            cboJamFaultEnable.AddBindings(ViewSource.JamFaultFunction, _Constants.ExprCbo);
            cboJamAlarmEnable.InitializeEnums<AlarmEnableType>(f => f.ToDisplayString());
            cboJamAlarmEnable.AddBindings(ViewSource.JamAlarmFunction, _Constants.ExprCbo);
            // The jam fault delay uses a plain ProviderUshort with 1 and 500, while the jam alarm
            // delay uses ProviderUshortExponent, so the two delays take different providers.
            utbJamFaultLevel.AddBindings(ViewSource.JamFaultThreshold, _Constants.ExprUtb, new ProviderUshort(100, 800));
            utbJamFaultDelay.AddBindings(ViewSource.JamFaultTimeDelay, _Constants.ExprUtb, new ProviderUshort(1, 500));
            utbJamAlarmLevel.AddBindings(ViewSource.JamAlarmThreshold, _Constants.ExprUtb, new ProviderUshort(100, 800));
            utbJamAlarmDelay.AddBindings(ViewSource.JamAlarmTimeDelay, _Constants.ExprUtb, new ProviderUshortExponent(5, 9999, 2));
            // JamCalculation captions come from ToDisplayString, unlike the CurrentCalculation
            // combos, which use ToString.
            cboJamCalculationMethod.InitializeEnums<JamCalculation>(f => f.ToDisplayString());
            cboJamCalculationMethod.AddBindings(ViewSource.JamCalculationMethod, _Constants.ExprCbo);

            // Load Shed Fault Function
            cboLsrFaultEnable.InitializeEnums<FaultEnableType>(f => f.ToString());
            cboLsrFaultEnable.AddBindings(ViewSource.LsrFaultFunction, _Constants.ExprCbo);
            // The load shed alarm combo is not filled by InitializeEnums. It is set up with
            // InitializeNormal, centred text flags, and a hand-made list.
            _ExtensionsView.InitializeNormal(cboLsrAlarmEnable, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            // DisplayMember and ValueMember are set before DataSource, so the list picks them up
            // when it is assigned. Both strings must match the property names of the anonymous
            // type below, or the captions or values will not resolve.
            cboLsrAlarmEnable.DisplayMember = "Display";
            cboLsrAlarmEnable.ValueMember = "Value";
            // Only two choices are offered here, Disable and LatchedAlarm, each paired with its
            // ToDisplayString caption.
            cboLsrAlarmEnable.DataSource = new[]
            {
                new {Display = AlarmEnableType.Disable.ToDisplayString(), Value = AlarmEnableType.Disable},
                new {Display = AlarmEnableType.LatchedAlarm.ToDisplayString(), Value = AlarmEnableType.LatchedAlarm}
            };
            // Binding comes after DataSource, so the selection is bound to a combo that already
            // holds its two items.
            cboLsrAlarmEnable.AddBindings(ViewSource.LsrAlarmFunction, _Constants.ExprCbo);
            // The load shed level and delay editors are bound here, but the label section below
            // binds only the load shed fault and alarm enable labels.
            utbLsrLevel.AddBindings(ViewSource.LsrThreshold, _Constants.ExprUtb, new ProviderUshort(100, 800));
            utbLsrDelay.AddBindings(ViewSource.LsrTimeDelay, _Constants.ExprUtb, new ProviderUshort(1, 500));

            // Ground Zero Current Transformer Function
            cboGrZctFaultEnable.InitializeEnums<FaultEnableType>(f => f.ToString());
            cboGrZctFaultEnable.AddBindings(ViewSource.GrZctFaultFunction, _Constants.ExprCbo);
            cboGrZctAlarmEnable.InitializeEnums<AlarmEnableType>(f => f.ToDisplayString());
            cboGrZctAlarmEnable.AddBindings(ViewSource.GrZctAlarmFunction, _Constants.ExprCbo);
            // Ground ZCT fault and alarm levels each get a new ProviderUshortExponent with 2, 2000
            // and 2.
            utbGrZctFaultLevel.AddBindings(ViewSource.GrZctFaultThreshold, _Constants.ExprUtb, new ProviderUshortExponent(2, 2000, 2));
            utbGrZctFaultDelay.AddBindings(ViewSource.GrZctFaultTimeDelay, _Constants.ExprUtb, new ProviderUshortExponent(5, 5000, 2));
            utbGrZctAlarmLevel.AddBindings(ViewSource.GrZctAlarmThreshold, _Constants.ExprUtb, new ProviderUshortExponent(2, 2000, 2));
            utbGrZctAlarmDelay.AddBindings(ViewSource.GrZctAlarmTimeDelay, _Constants.ExprUtb, new ProviderUshortExponent(5, 9999, 2));
            // Both ground groups use StartupBlockingType for their startup combos, while the
            // overcurrent startup combo uses EnableType.
            cboGrZctStartup.InitializeEnums<StartupBlockingType>(f => f.ToString());
            cboGrZctStartup.AddBindings(ViewSource.GrZctStartupBlocking, _Constants.ExprCbo);
            utbGrZctStartupDelay.AddBindings(ViewSource.GrZctStartupTimeDelay, _Constants.ExprUtb, new ProviderUshortExponent(0, 500, 1));

            // Ground Current Transformer Function
            cboGrCtFaultEnable.InitializeEnums<FaultEnableType>(f => f.ToString());
            cboGrCtFaultEnable.AddBindings(ViewSource.GrCtFaultFunction, _Constants.ExprCbo);
            cboGrCtAlarmEnable.InitializeEnums<AlarmEnableType>(f => f.ToDisplayString());
            cboGrCtAlarmEnable.AddBindings(ViewSource.GrCtAlarmFunction, _Constants.ExprCbo);
            // The fault level and the alarm level below receive the same _ppGrCtThreshold object,
            // so both editors share whatever state that instance holds.
            utbGrCtFaultLevel.AddBindings(ViewSource.GrCtFaultThreshold, _Constants.ExprUtb, _ppGrCtThreshold);
            utbGrCtFaultDelay.AddBindings(ViewSource.GrCtFaultTimeDelay, _Constants.ExprUtb, new ProviderUshortExponent(5, 5000, 2));
            utbGrCtAlarmLevel.AddBindings(ViewSource.GrCtAlarmThreshold, _Constants.ExprUtb, _ppGrCtThreshold);
            utbGrCtAlarmDelay.AddBindings(ViewSource.GrCtAlarmTimeDelay, _Constants.ExprUtb, new ProviderUshortExponent(5, 9999, 2));
            cboGrCtStartup.InitializeEnums<StartupBlockingType>(f => f.ToString());
            cboGrCtStartup.AddBindings(ViewSource.GrCtStartupBlocking, _Constants.ExprCbo);
            // This startup delay takes the same 0, 500 and 1 arguments as the ground ZCT startup
            // delay.
            utbGrCtStartupDelay.AddBindings(ViewSource.GrCtStartupTimeDelay, _Constants.ExprUtb, new ProviderUshortExponent(0, 500, 1));

            // Undercurrent Fault Function
            cboUcrFaultEnable.InitializeEnums<FaultEnableType>(f => f.ToString());
            cboUcrFaultEnable.AddBindings(ViewSource.UcrFaultFunction, _Constants.ExprCbo);
            cboUcrAlarmEnable.InitializeEnums<AlarmEnableType>(f => f.ToDisplayString());
            cboUcrAlarmEnable.AddBindings(ViewSource.UcrAlarmFunction, _Constants.ExprCbo);
            utbUcrFaultLevel.AddBindings(ViewSource.UcrFaultThreshold, _Constants.ExprUtb, new ProviderUshort(10, 90));
            // The undercurrent fault delay uses ProviderUshort with 1 and 999, while its alarm
            // delay uses ProviderUshortExponent with 5, 9999 and 2.
            utbUcrFaultDelay.AddBindings(ViewSource.UcrFaultTimeDelay, _Constants.ExprUtb, new ProviderUshort(1, 999));
            utbUcrAlarmLevel.AddBindings(ViewSource.UcrAlarmThreshold, _Constants.ExprUtb, new ProviderUshort(10, 90));
            utbUcrAlarmDelay.AddBindings(ViewSource.UcrAlarmTimeDelay, _Constants.ExprUtb, new ProviderUshortExponent(5, 9999, 2));

            // Max Cool Starts Function
            cboMcsFaultEnable.InitializeEnums<FaultEnableType>(f => f.ToString());
            cboMcsFaultEnable.AddBindings(ViewSource.McsFaultFunction, _Constants.ExprCbo);
            // The max cool starts group has only a fault combo, a level editor and a delay editor.
            // Its level editor also gets the ampere paint hook at the end.
            utbMcsFaultLevel.AddBindings(ViewSource.McsFaultThreshold, _Constants.ExprUtb, new ProviderUshort(5, 120));
            utbMcsFaultDelay.AddBindings(ViewSource.McsFaultTimeDelay, _Constants.ExprUtb, new ProviderUshortExponent(1, 100, 1));

            // Instantaneous Overcurrent Fault Function
            cboIocrFaultEnable.InitializeEnums<FaultEnableType>(f => f.ToString());
            cboIocrFaultEnable.AddBindings(ViewSource.IocrFaultFunction, _Constants.ExprCbo);
            // As with load shed, this alarm combo is filled by hand. Here the two choices are
            // Disable and Alarm, not LatchedAlarm.
            _ExtensionsView.InitializeNormal(cboIocrAlarmEnable, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            cboIocrAlarmEnable.DisplayMember = "Display";
            cboIocrAlarmEnable.ValueMember = "Value";
            cboIocrAlarmEnable.DataSource = new[]
            {
                new {Display = AlarmEnableType.Disable.ToDisplayString(), Value = AlarmEnableType.Disable},
                new {Display = AlarmEnableType.Alarm.ToDisplayString(), Value = AlarmEnableType.Alarm}
            };
            cboIocrAlarmEnable.AddBindings(ViewSource.IocrAlarmFunction, _Constants.ExprCbo);
            // The fault level and the alarm level below share the single _ppIocrThreshold object,
            // in the same way as the ground CT thresholds.
            utbIocrFaultLevel.AddBindings(ViewSource.IocrFaultThreshold, _Constants.ExprUtb, _ppIocrThreshold);
            utbIocrFaultDelay.AddBindings(ViewSource.IocrFaultTimeDelay, _Constants.ExprUtb, new ProviderUshortExponent(0, 100, 1));
            utbIocrAlarmLevel.AddBindings(ViewSource.IocrAlarmThreshold, _Constants.ExprUtb, _ppIocrThreshold);
            utbIocrAlarmDelay.AddBindings(ViewSource.IocrAlarmTimeDelay, _Constants.ExprUtb, new ProviderUshortExponent(0, 100, 1));

            // Labels
            usThrFaultEnable.AddBindings(ViewSource.ThrFaultFunction, _Constants.ExprLabel, null, true, usTitleThr.Text);
            // Each label is bound to the same ViewSource member as its editor, with
            // _Constants.ExprLabel, a null provider and true. It also receives its group title's
            // Text, which is read at this moment, so a later change to a title does not reach
            // labels that are already bound.
            usThrAlarmEnable.AddBindings(ViewSource.ThrAlarmFunction, _Constants.ExprLabel, null, true, usTitleThr.Text);
            usThrAlarmLevel.AddBindings(ViewSource.ThrAlarmThreshold, _Constants.ExprLabel, null, true, usTitleThr.Text);
            usThrMotorClass.AddBindings(ViewSource.ThrMotorTripClass, _Constants.ExprLabel, null, true, usTitleThr.Text);
            usThrCoolingMode.AddBindings(ViewSource.ThrCoolingMode, _Constants.ExprLabel, null, true, usTitleThr.Text);
            usThrFaultResetTimeout.AddBindings(ViewSource.ThrFaultResetTimeout, _Constants.ExprLabel, null, true, usTitleThr.Text);
            usThrRestartLevel.AddBindings(ViewSource.ThrRestartLevel, _Constants.ExprLabel, null, true, usTitleThr.Text);
            usThrPauseTime.AddBindings(ViewSource.ThrPauseTime, _Constants.ExprLabel, null, true, usTitleThr.Text);
            usThrServiceFactor.AddBindings(ViewSource.ThrServiceFactor, _Constants.ExprLabel, null, true, usTitleThr.Text);
            usThrUnbalanceFactor.AddBindings(ViewSource.ThrCurrentUnbalanceFactor, _Constants.ExprLabel, null, true, usTitleThr.Text);
            // The thermal group binds a label for every thermal editor and combo above.
            usThrInputCurrent.AddBindings(ViewSource.ThrInputCurrent, _Constants.ExprLabel, null, true, usTitleThr.Text);

            usOcrFaultEnable.AddBindings(ViewSource.OcrFaultFunction, _Constants.ExprLabel, null, true, usTitleOcr.Text);
            usOcrAlarmEnable.AddBindings(ViewSource.OcrAlarmFunction, _Constants.ExprLabel, null, true, usTitleOcr.Text);
            usOcrFaultLevel.AddBindings(ViewSource.OcrFaultThreshold, _Constants.ExprLabel, null, true, usTitleOcr.Text);
            usOcrFaultDelay.AddBindings(ViewSource.OcrFaultTimeDelay, _Constants.ExprLabel, null, true, usTitleOcr.Text);
            usOcrAlarmLevel.AddBindings(ViewSource.OcrAlarmThreshold, _Constants.ExprLabel, null, true, usTitleOcr.Text);
            usOcrAlarmDelay.AddBindings(ViewSource.OcrAlarmTimeDelay, _Constants.ExprLabel, null, true, usTitleOcr.Text);
            // The overcurrent startup blocking label is bound like the rest, even though that
            // member is made display-only below.
            usOcrStartupBlock.AddBindings(ViewSource.OcrStartupBlocking, _Constants.ExprLabel, null, true, usTitleOcr.Text);
            usOcrCurveType.AddBindings(ViewSource.OcrCurveType, _Constants.ExprLabel, null, true, usTitleOcr.Text);
            usOcrTimeMultiplier.AddBindings(ViewSource.OcrTimeMultiplier, _Constants.ExprLabel, null, true, usTitleOcr.Text);

            usPocrFaultEnable.AddBindings(ViewSource.PocrFaultFunction, _Constants.ExprLabel, null, true, usTitlePocr.Text);
            usPocrAlarmEnable.AddBindings(ViewSource.PocrAlarmFunction, _Constants.ExprLabel, null, true, usTitlePocr.Text);
            usPocrFaultLevel.AddBindings(ViewSource.PocrFaultThreshold, _Constants.ExprLabel, null, true, usTitlePocr.Text);
            usPocrFaultDelay.AddBindings(ViewSource.PocrFaultTimeDelay, _Constants.ExprLabel, null, true, usTitlePocr.Text);
            usPocrAlarmLevel.AddBindings(ViewSource.PocrAlarmThreshold, _Constants.ExprLabel, null, true, usTitlePocr.Text);
            usPocrStartupDelay.AddBindings(ViewSource.PocrStartupTimeDelay, _Constants.ExprLabel, null, true, usTitlePocr.Text);
            usPocrCalculationMethod.AddBindings(ViewSource.PocrCalculationMethod, _Constants.ExprLabel, null, true, usTitlePocr.Text);

            // The phase unbalance labels pass usTitlePsr.Text and cover its four controls,
            // including the run-enable combo.
            usPsrFaultEnable.AddBindings(ViewSource.PsrFaultFunction, _Constants.ExprLabel, null, true, usTitlePsr.Text);
            usPsrFaultLevel.AddBindings(ViewSource.PsrFaultThreshold, _Constants.ExprLabel, null, true, usTitlePsr.Text);
            usPsrRunEnable.AddBindings(ViewSource.PsrRunEnable, _Constants.ExprLabel, null, true, usTitlePsr.Text);
            usPsrFaultDelay.AddBindings(ViewSource.PsrFaultTimeDelay, _Constants.ExprLabel, null, true, usTitlePsr.Text);

            usUbcrFaultEnable.AddBindings(ViewSource.UbcrFaultFunction, _Constants.ExprLabel, null, true, usTitleUbcr.Text);
            usUbcrAlarmEnable.AddBindings(ViewSource.UbcrAlarmFunction, _Constants.ExprLabel, null, true, usTitleUbcr.Text);
            usUbcrFaultLevel.AddBindings(ViewSource.UbcrFaultThreshold, _Constants.ExprLabel, null, true, usTitleUbcr.Text);
            usUbcrFaultDelay.AddBindings(ViewSource.UbcrFaultTimeDelay, _Constants.ExprLabel, null, true, usTitleUbcr.Text);
            usUbcrAlarmLevel.AddBindings(ViewSource.UbcrAlarmThreshold, _Constants.ExprLabel, null, true, usTitleUbcr.Text);
            usUbcrAlarmDelay.AddBindings(ViewSource.UbcrAlarmTimeDelay, _Constants.ExprLabel, null, true, usTitleUbcr.Text);
            usUbcrStartupDelay.AddBindings(ViewSource.UbcrStartupTimeDelay, _Constants.ExprLabel, null, true, usTitleUbcr.Text);
            usUbcrCalculationMethod.AddBindings(ViewSource.UbcrCalculationMethod, _Constants.ExprLabel, null, true, usTitleUbcr.Text);

            usJamFaultEnable.AddBindings(ViewSource.JamFaultFunction, _Constants.ExprLabel, null, true, usTitleJam.Text);
            usJamAlarmEnable.AddBindings(ViewSource.JamAlarmFunction, _Constants.ExprLabel, null, true, usTitleJam.Text);
            usJamFaultLevel.AddBindings(ViewSource.JamFaultThreshold, _Constants.ExprLabel, null, true, usTitleJam.Text);
            usJamFaultDelay.AddBindings(ViewSource.JamFaultTimeDelay, _Constants.ExprLabel, null, true, usTitleJam.Text);
            usJamAlarmLevel.AddBindings(ViewSource.JamAlarmThreshold, _Constants.ExprLabel, null, true, usTitleJam.Text);
            usJamAlarmDelay.AddBindings(ViewSource.JamAlarmTimeDelay, _Constants.ExprLabel, null, true, usTitleJam.Text);
            usJamCalculationMethod.AddBindings(ViewSource.JamCalculationMethod, _Constants.ExprLabel, null, true, usTitleJam.Text);

            usLsrFaultEnable.AddBindings(ViewSource.LsrFaultFunction, _Constants.ExprLabel, null, true, usTitleLsr.Text);
            // Only these two load shed labels are bound. The load shed level and delay have no
            // label binding in this method.
            usLsrAlarmEnable.AddBindings(ViewSource.LsrAlarmFunction, _Constants.ExprLabel, null, true, usTitleLsr.Text);

            // The ground ZCT and ground CT groups pass different titles, usTitleGrzct and
            // usTitleGrct, even though their controls match one for one.
            usGrZctFaultEnable.AddBindings(ViewSource.GrZctFaultFunction, _Constants.ExprLabel, null, true, usTitleGrzct.Text);
            usGrZctAlarmEnable.AddBindings(ViewSource.GrZctAlarmFunction, _Constants.ExprLabel, null, true, usTitleGrzct.Text);
            usGrZctFaultLevel.AddBindings(ViewSource.GrZctFaultThreshold, _Constants.ExprLabel, null, true, usTitleGrzct.Text);
            usGrZctFaultDelay.AddBindings(ViewSource.GrZctFaultTimeDelay, _Constants.ExprLabel, null, true, usTitleGrzct.Text);
            usGrZctAlarmLevel.AddBindings(ViewSource.GrZctAlarmThreshold, _Constants.ExprLabel, null, true, usTitleGrzct.Text);
            usGrZctAlarmDelay.AddBindings(ViewSource.GrZctAlarmTimeDelay, _Constants.ExprLabel, null, true, usTitleGrzct.Text);
            usGrZctStartup.AddBindings(ViewSource.GrZctStartupBlocking, _Constants.ExprLabel, null, true, usTitleGrzct.Text);
            usGrZctStartupDelay.AddBindings(ViewSource.GrZctStartupTimeDelay, _Constants.ExprLabel, null, true, usTitleGrzct.Text);

            usGrCtFaultEnable.AddBindings(ViewSource.GrCtFaultFunction, _Constants.ExprLabel, null, true, usTitleGrct.Text);
            usGrCtAlarmEnable.AddBindings(ViewSource.GrCtAlarmFunction, _Constants.ExprLabel, null, true, usTitleGrct.Text);
            usGrCtFaultLevel.AddBindings(ViewSource.GrCtFaultThreshold, _Constants.ExprLabel, null, true, usTitleGrct.Text);
            usGrCtFaultDelay.AddBindings(ViewSource.GrCtFaultTimeDelay, _Constants.ExprLabel, null, true, usTitleGrct.Text);
            usGrCtAlarmLevel.AddBindings(ViewSource.GrCtAlarmThreshold, _Constants.ExprLabel, null, true, usTitleGrct.Text);
            usGrCtAlarmDelay.AddBindings(ViewSource.GrCtAlarmTimeDelay, _Constants.ExprLabel, null, true, usTitleGrct.Text);
            usGrCtStartup.AddBindings(ViewSource.GrCtStartupBlocking, _Constants.ExprLabel, null, true, usTitleGrct.Text);
            usGrCtStartupDelay.AddBindings(ViewSource.GrCtStartupTimeDelay, _Constants.ExprLabel, null, true, usTitleGrct.Text);

            // The undercurrent labels cover all six undercurrent controls.
            usUcrFaultEnable.AddBindings(ViewSource.UcrFaultFunction, _Constants.ExprLabel, null, true, usTitleUcr.Text);
            usUcrAlarmEnable.AddBindings(ViewSource.UcrAlarmFunction, _Constants.ExprLabel, null, true, usTitleUcr.Text);
            usUcrFaultLevel.AddBindings(ViewSource.UcrFaultThreshold, _Constants.ExprLabel, null, true, usTitleUcr.Text);
            usUcrFaultDelay.AddBindings(ViewSource.UcrFaultTimeDelay, _Constants.ExprLabel, null, true, usTitleUcr.Text);
            usUcrAlarmLevel.AddBindings(ViewSource.UcrAlarmThreshold, _Constants.ExprLabel, null, true, usTitleUcr.Text);
            usUcrAlarmDelay.AddBindings(ViewSource.UcrAlarmTimeDelay, _Constants.ExprLabel, null, true, usTitleUcr.Text);

            usMcsFaultEnable.AddBindings(ViewSource.McsFaultFunction, _Constants.ExprLabel, null, true, usTitleMcs.Text);
            usMcsFaultLevel.AddBindings(ViewSource.McsFaultThreshold, _Constants.ExprLabel, null, true, usTitleMcs.Text);
            usMcsFaultDelay.AddBindings(ViewSource.McsFaultTimeDelay, _Constants.ExprLabel, null, true, usTitleMcs.Text);

            // The instantaneous overcurrent labels include both threshold labels, whose editors
            // share _ppIocrThreshold.
            usIocrFaultEnable.AddBindings(ViewSource.IocrFaultFunction, _Constants.ExprLabel, null, true, usTitleIocr.Text);
            usIocrAlarmEnable.AddBindings(ViewSource.IocrAlarmFunction, _Constants.ExprLabel, null, true, usTitleIocr.Text);
            usIocrFaultLevel.AddBindings(ViewSource.IocrFaultThreshold, _Constants.ExprLabel, null, true, usTitleIocr.Text);
            usIocrFaultDelay.AddBindings(ViewSource.IocrFaultTimeDelay, _Constants.ExprLabel, null, true, usTitleIocr.Text);
            usIocrAlarmLevel.AddBindings(ViewSource.IocrAlarmThreshold, _Constants.ExprLabel, null, true, usTitleIocr.Text);
            usIocrAlarmDelay.AddBindings(ViewSource.IocrAlarmTimeDelay, _Constants.ExprLabel, null, true, usTitleIocr.Text);

            // Read-Only
            ViewSource.OcrStartupBlocking.DisplayOnly = true;
            // The flags go on the ViewSource members, not on controls. OcrStartupBlocking has a
            // combo and a label bound above. The three Ltocr members get the same DisplayOnly and
            // ShowComparison settings, though no control in this method is bound to them.
            ViewSource.OcrStartupBlocking.ShowComparison = false;
            ViewSource.LtocrFaultFunction.DisplayOnly = true;
            ViewSource.LtocrFaultFunction.ShowComparison = false;
            ViewSource.LtocrFaultThreshold.DisplayOnly = true;
            ViewSource.LtocrFaultThreshold.ShowComparison = false;
            ViewSource.LtocrFaultTimeDelay.DisplayOnly = true;
            ViewSource.LtocrFaultTimeDelay.ShowComparison = false;

            //New Additions as Load, FLC and Rating Current Colors
            ViewSource.RatingCurrent.PropertyChanged += ViewSource_RatingCurrent_PropertyChanged; //For rating comparison color
            // Both handlers are attached before the rating current, full load current and load
            // type bindings are added. A second call to InitializeBinding would attach them again.
            ViewSource.LoadType.PropertyChanged += ViewSource_LoadType_PropertyChanged; //New load comparison rule
            // The load type combo's items are filled here, but its binding is added only after the
            // rating current and full load current bindings.
            cboLoadType.InitializeEnums<MotorType>(f => f.ToDisplayString());
            // Rating current is bound without a provider argument, while full load current gets
            // _ppFullLoad.
            utbRatingCurrent.AddBindings(ViewSource.RatingCurrent, _Constants.ExprUtb);
            // These three labels pass no group title, unlike every label in the protection groups.
            usRatingCurrent.AddBindings(ViewSource.RatingCurrent, _Constants.ExprLabel, null, true);
            utbFullLoadCurrent.AddBindings(ViewSource.MotorFlc, _Constants.ExprUtb, _ppFullLoad);
            usFullLoadCurrent.AddBindings(ViewSource.MotorFlc, _Constants.ExprLabel, null, true);
            cboLoadType.AddBindings(ViewSource.LoadType, _Constants.ExprCbo);
            usLoadType.AddBindings(ViewSource.LoadType, _Constants.ExprLabel, null, true);

            // PaintAmpere is assigned to selected level editors only: both overcurrent levels,
            // both jam levels, both undercurrent levels, the load shed level and the max cool
            // starts level. The phase current, ground, thermal and instantaneous overcurrent level
            // editors are not given it.
            utbOcrFaultLevel.PaintDescription = PaintAmpere;
            utbOcrAlarmLevel.PaintDescription = PaintAmpere;
            utbJamFaultLevel.PaintDescription = PaintAmpere;
            utbJamAlarmLevel.PaintDescription = PaintAmpere;
            utbUcrFaultLevel.PaintDescription = PaintAmpere;
            utbUcrAlarmLevel.PaintDescription = PaintAmpere;
            utbLsrLevel.PaintDescription = PaintAmpere;
            utbMcsFaultLevel.PaintDescription = PaintAmpere;
        }
    }
}
