/*
 * Sets up the data bindings for a unit's protection-settings subview. The one method first fills
 * every selector with its choices. It then ties each editor control to its property on ViewSource
 * and ties a caption label to the same property. Last, it links the rating-current,
 * full-load-current and load-type controls and assigns a custom paint routine to eight of the
 * level text boxes. The selectors must be filled before the binding calls that read from them, and
 * each label binding is given its group's title text as it stands when the call is made.
 */
using System.Linq.Expressions;
using System.Windows.Forms;
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Presentation;
using LanvoNix.View.A2700;
using LanvoNix.View.Parsers;
using LanvoNix.View.A2700.Main;

namespace LanvoNix.View.A2700.Unit.Setup
{
    /// <summary>
    /// 设置/出线单元/出线保护
    /// </summary>
    public partial class UnitProtectionSubview : UserControl,
        IViewGroup<StuffUnitProtectionSetup, UnitProtectionWatch>, IViewAlterable<StuffUnitProtectionSetup>
    {
        /// <summary>
        /// Runs four blocks in a fixed order: populate combo items, bind editors and then labels,
        /// subscribe to the two ViewSource change events and bind the motor fields, then assign
        /// paint callbacks. It has no guard against a second call. Each run adds the two event
        /// handlers again and issues every AddBindings call again, so it should run once per
        /// instance.
        /// </summary>
        void InitializeBinding()
        {
            // The twelve fault-enable selectors list every FaultEnableType member and show the
            // member name from ToString, so the item text is the raw enum name.
            cboOcrFaultEnable.InitializeEnums<FaultEnableType>(f => f.ToString());
            cboThrFaultEnable.InitializeEnums<FaultEnableType>(f => f.ToString());
            cboPocrFaultEnable.InitializeEnums<FaultEnableType>(f => f.ToString());
            cboPsrFaultEnable.InitializeEnums<FaultEnableType>(f => f.ToString());
            cboUbcrFaultEnable.InitializeEnums<FaultEnableType>(f => f.ToString());
            cboJamFaultEnable.InitializeEnums<FaultEnableType>(f => f.ToString());
            cboLsrFaultEnable.InitializeEnums<FaultEnableType>(f => f.ToString());
            cboGrZctFaultEnable.InitializeEnums<FaultEnableType>(f => f.ToString());
            cboGrCtFaultEnable.InitializeEnums<FaultEnableType>(f => f.ToString());
            cboUcrFaultEnable.InitializeEnums<FaultEnableType>(f => f.ToString());
            cboMcsFaultEnable.InitializeEnums<FaultEnableType>(f => f.ToString());
            cboIocrFaultEnable.InitializeEnums<FaultEnableType>(f => f.ToString());
            // The alarm-enable selectors use ToDisplayString instead of ToString, so their item
            // text can differ from the enum member names shown in the fault selectors above. The
            // LSR alarm selector is not in this list; it is filled by hand further down.
            cboOcrAlarmEnable.InitializeEnums<AlarmEnableType>(f => f.ToDisplayString());
            cboThrAlarmEnable.InitializeEnums<AlarmEnableType>(f => f.ToDisplayString());
            cboPocrAlarmEnable.InitializeEnums<AlarmEnableType>(f => f.ToDisplayString());
            cboUbcrAlarmEnable.InitializeEnums<AlarmEnableType>(f => f.ToDisplayString());
            cboJamAlarmEnable.InitializeEnums<AlarmEnableType>(f => f.ToDisplayString());
            cboGrZctAlarmEnable.InitializeEnums<AlarmEnableType>(f => f.ToDisplayString());
            cboGrCtAlarmEnable.InitializeEnums<AlarmEnableType>(f => f.ToDisplayString());
            cboUcrAlarmEnable.InitializeEnums<AlarmEnableType>(f => f.ToDisplayString());
            // The thermal cooling-mode and input-current selectors also take their text from
            // ToDisplayString, each over its own enum type.
            cboThrCoolingMode.InitializeEnums<ThrCoolingModeType>(f => f.ToDisplayString());
            cboThrInputCurrent.InitializeEnums<InputCurrentType>(f => f.ToDisplayString());
            // The POCR and UBCR calculation selectors share the CurrentCalculation enum and show
            // raw names. The Jam selector uses its own JamCalculation enum with display strings.
            cboPocrCalculationMethod.InitializeEnums<CurrentCalculation>(f => f.ToString());
            // PSR is the only group with a run-enable selector, and it lists the plain EnableType
            // members.
            cboPsrRunEnable.InitializeEnums<EnableType>(f => f.ToString());
            cboUbcrCalculationMethod.InitializeEnums<CurrentCalculation>(f => f.ToString());
            cboJamCalculationMethod.InitializeEnums<JamCalculation>(f => f.ToDisplayString());
            // Both ground-fault groups (ZCT and CT) offer the same StartupBlockingType choices,
            // shown by member name.
            cboGrZctStartup.InitializeEnums<StartupBlockingType>(f => f.ToString());
            cboGrCtStartup.InitializeEnums<StartupBlockingType>(f => f.ToString());
            // The LSR alarm selector is built by hand instead of through InitializeEnums, so it
            // offers only the two AlarmEnableType values listed below. Every other alarm selector
            // offers the whole enum.
            cboLsrAlarmEnable.InitializeNormal();
            // DisplayMember and ValueMember are set before DataSource, so the list is bound with
            // these member names from the start. Each item shows its Display text, and the
            // selector's value is the AlarmEnableType itself. That value type matches the other
            // alarm selectors, so the shared ExprCbo binding further down works for this selector
            // as well.
            cboLsrAlarmEnable.DisplayMember = "Display";
            cboLsrAlarmEnable.ValueMember = "Value";
            // The array holds two anonymous objects. If ViewSource holds any other AlarmEnableType
            // member, none of these entries corresponds to it.
            cboLsrAlarmEnable.DataSource = new[]
            {
                new {Display = AlarmEnableType.Disable.ToDisplayString(), Value = AlarmEnableType.Disable},
                new {Display = AlarmEnableType.LatchedAlarm.ToDisplayString(), Value = AlarmEnableType.LatchedAlarm},
            };
            // TB
            BizBinding.AddBindingsAlter<UserMenuTitle>(usTop, ViewSource.SubunitID, c => c.Text, i => i.Parameter, SkipCompare.From(new ProviderViaFormat(_Constants.FORMAT_A2750, _Constants.TEXT_ALL)), false, _Constants.TEXT_UNIT_ID, -1, false);
            // Each editor binding passes the control, its ViewSource property, the shared
            // control-side expression (ExprCbo for selectors, ExprUtb for text boxes), a value
            // provider, false, a null title and -1. Selectors pass no provider. Text boxes pass a
            // ProviderUshort with two numbers or a ProviderUshortExponent with three.
            BizBinding.AddBindings<ComboBox>(cboThrFaultEnable, ViewSource.ThrFaultFunction, _Constants.ExprCbo, null, false, null, -1);
            BizBinding.AddBindings<ComboBox>(cboThrAlarmEnable, ViewSource.ThrAlarmFunction, _Constants.ExprCbo, null, false, null, -1);
            // A ProviderUshort is built per binding from two numbers, here 10 and 100. Two fields
            // with equal numbers still get separate provider instances.
            BizBinding.AddBindings<UserTextBox>(utbThrAlarmLevel, ViewSource.ThrAlarmThreshold, _Constants.ExprUtb, new ProviderUshort(10, 100), false, null, -1);
            BizBinding.AddBindings<UserTextBox>(utbThrMotorClass, ViewSource.ThrMotorTripClass, _Constants.ExprUtb, new ProviderUshort(5, 40), false, null, -1);
            // The service factor uses the three-argument provider with 100, 200 and 2. The
            // unbalance factor on the next line passes 0, 100 and 1, so the third argument varies
            // between fields.
            BizBinding.AddBindings<UserTextBox>(utbThrServiceFactor, ViewSource.ThrServiceFactor, _Constants.ExprUtb, new ProviderUshortExponent(100, 200, 2), false, null, -1);
            BizBinding.AddBindings<UserTextBox>(utbThrUnbalanceFactor, ViewSource.ThrCurrentUnbalanceFactor, _Constants.ExprUtb, new ProviderUshortExponent(0, 100, 1), false, null, -1);
            // This selector and the next were filled with their enum items earlier in the method,
            // so there are entries in place when the binding is made.
            BizBinding.AddBindings<ComboBox>(cboThrInputCurrent, ViewSource.ThrInputCurrent, _Constants.ExprCbo, null, false, null, -1);
            BizBinding.AddBindings<ComboBox>(cboThrCoolingMode, ViewSource.ThrCoolingMode, _Constants.ExprCbo, null, false, null, -1);
            // The fault-reset timeout is bound with the numbers 60 and 9999. The pause time on the
            // next line starts from 0.
            BizBinding.AddBindings<UserTextBox>(utbThrFaultResetTimeout, ViewSource.ThrFaultResetTimeout, _Constants.ExprUtb, new ProviderUshort(60, 9999), false, null, -1);
            BizBinding.AddBindings<UserTextBox>(utbThrPauseTime, ViewSource.ThrPauseTime, _Constants.ExprUtb, new ProviderUshort(0, 9999), false, null, -1);
            BizBinding.AddBindings<UserTextBox>(utbThrRestartLevel, ViewSource.ThrRestartLevel, _Constants.ExprUtb, new ProviderUshort(10, 100), false, null, -1);
            // The OCR group binds two selectors, then fault and alarm level/delay pairs.
            BizBinding.AddBindings<ComboBox>(cboOcrFaultEnable, ViewSource.OcrFaultFunction, _Constants.ExprCbo, null, false, null, -1);
            BizBinding.AddBindings<ComboBox>(cboOcrAlarmEnable, ViewSource.OcrAlarmFunction, _Constants.ExprCbo, null, false, null, -1);
            // The OCR fault and alarm levels use the same pair, 90 and 600. Their delays differ:
            // the fault delay passes 1, 9999, 1 and the alarm delay passes 5, 9999, 2.
            BizBinding.AddBindings<UserTextBox>(utbOcrFaultLevel, ViewSource.OcrFaultThreshold, _Constants.ExprUtb, new ProviderUshort(90, 600), false, null, -1);
            BizBinding.AddBindings<UserTextBox>(utbOcrFaultDelay, ViewSource.OcrFaultTimeDelay, _Constants.ExprUtb, new ProviderUshortExponent(1, 9999, 1), false, null, -1);
            BizBinding.AddBindings<UserTextBox>(utbOcrAlarmLevel, ViewSource.OcrAlarmThreshold, _Constants.ExprUtb, new ProviderUshort(90, 600), false, null, -1);
            BizBinding.AddBindings<UserTextBox>(utbOcrAlarmDelay, ViewSource.OcrAlarmTimeDelay, _Constants.ExprUtb, new ProviderUshortExponent(5, 9999, 2), false, null, -1);
            // The POCR group's levels use 70 and 90 for both fault and alarm. Its fault delay
            // passes 5, 5000, 2.
            BizBinding.AddBindings<ComboBox>(cboPocrFaultEnable, ViewSource.PocrFaultFunction, _Constants.ExprCbo, null, false, null, -1);
            BizBinding.AddBindings<ComboBox>(cboPocrAlarmEnable, ViewSource.PocrAlarmFunction, _Constants.ExprCbo, null, false, null, -1);
            BizBinding.AddBindings<UserTextBox>(utbPocrFaultLevel, ViewSource.PocrFaultThreshold, _Constants.ExprUtb, new ProviderUshort(70, 90), false, null, -1);
            BizBinding.AddBindings<UserTextBox>(utbPocrFaultDelay, ViewSource.PocrFaultTimeDelay, _Constants.ExprUtb, new ProviderUshortExponent(5, 5000, 2), false, null, -1);
            BizBinding.AddBindings<UserTextBox>(utbPocrAlarmLevel, ViewSource.PocrAlarmThreshold, _Constants.ExprUtb, new ProviderUshort(70, 90), false, null, -1);
            // The POCR startup delay uses 0, 50, 1, the same arguments as the UBCR startup delay
            // below.
            BizBinding.AddBindings<UserTextBox>(utbPocrStartupDelay, ViewSource.PocrStartupTimeDelay, _Constants.ExprUtb, new ProviderUshortExponent(0, 50, 1), false, null, -1);
            // Bound to the CurrentCalculation items loaded earlier; the UBCR calculation selector
            // shares that enum.
            BizBinding.AddBindings<ComboBox>(cboPocrCalculationMethod, ViewSource.PocrCalculationMethod, _Constants.ExprCbo, null, false, null, -1);
            // PSR has a fault selector and a run-enable selector but no alarm selector, level or
            // delay.
            BizBinding.AddBindings<ComboBox>(cboPsrFaultEnable, ViewSource.PsrFaultFunction, _Constants.ExprCbo, null, false, null, -1);
            BizBinding.AddBindings<UserTextBox>(utbPsrFaultLevel, ViewSource.PsrFaultThreshold, _Constants.ExprUtb, new ProviderUshort(100, 1000), false, null, -1);
            BizBinding.AddBindings<ComboBox>(cboPsrRunEnable, ViewSource.PsrRunEnable, _Constants.ExprCbo, null, false, null, -1);
            // The PSR fault delay passes 5, 200, 2, a narrower pair than the other groups' fault
            // delays.
            BizBinding.AddBindings<UserTextBox>(utbPsrFaultDelay, ViewSource.PsrFaultTimeDelay, _Constants.ExprUtb, new ProviderUshortExponent(5, 200, 2), false, null, -1);
            // The UBCR group follows the OCR layout and adds a startup delay and a calculation
            // selector.
            BizBinding.AddBindings<ComboBox>(cboUbcrFaultEnable, ViewSource.UbcrFaultFunction, _Constants.ExprCbo, null, false, null, -1);
            BizBinding.AddBindings<ComboBox>(cboUbcrAlarmEnable, ViewSource.UbcrAlarmFunction, _Constants.ExprCbo, null, false, null, -1);
            // The UBCR fault and alarm levels both use 10 and 70. The alarm delay uses 5, 9999, 2,
            // as the other alarm delays do.
            BizBinding.AddBindings<UserTextBox>(utbUbcrFaultLevel, ViewSource.UbcrFaultThreshold, _Constants.ExprUtb, new ProviderUshort(10, 70), false, null, -1);
            BizBinding.AddBindings<UserTextBox>(utbUbcrFaultDelay, ViewSource.UbcrFaultTimeDelay, _Constants.ExprUtb, new ProviderUshortExponent(5, 5000, 2), false, null, -1);
            BizBinding.AddBindings<UserTextBox>(utbUbcrAlarmLevel, ViewSource.UbcrAlarmThreshold, _Constants.ExprUtb, new ProviderUshort(10, 70), false, null, -1);
            BizBinding.AddBindings<UserTextBox>(utbUbcrAlarmDelay, ViewSource.UbcrAlarmTimeDelay, _Constants.ExprUtb, new ProviderUshortExponent(5, 9999, 2), false, null, -1);
            BizBinding.AddBindings<UserTextBox>(utbUbcrStartupDelay, ViewSource.UbcrStartupTimeDelay, _Constants.ExprUtb, new ProviderUshortExponent(0, 50, 1), false, null, -1);
            BizBinding.AddBindings<ComboBox>(cboUbcrCalculationMethod, ViewSource.UbcrCalculationMethod, _Constants.ExprCbo, null, false, null, -1);
            // The Jam group pairs fault and alarm settings with a calculation selector.
            BizBinding.AddBindings<ComboBox>(cboJamFaultEnable, ViewSource.JamFaultFunction, _Constants.ExprCbo, null, false, null, -1);
            BizBinding.AddBindings<ComboBox>(cboJamAlarmEnable, ViewSource.JamAlarmFunction, _Constants.ExprCbo, null, false, null, -1);
            BizBinding.AddBindings<UserTextBox>(utbJamFaultLevel, ViewSource.JamFaultThreshold, _Constants.ExprUtb, new ProviderUshort(100, 800), false, null, -1);
            // The Jam fault delay is a plain ProviderUshort over 1 and 500, while the Jam alarm
            // delay uses the three-argument provider.
            BizBinding.AddBindings<UserTextBox>(utbJamFaultDelay, ViewSource.JamFaultTimeDelay, _Constants.ExprUtb, new ProviderUshort(1, 500), false, null, -1);
            BizBinding.AddBindings<UserTextBox>(utbJamAlarmLevel, ViewSource.JamAlarmThreshold, _Constants.ExprUtb, new ProviderUshort(100, 800), false, null, -1);
            BizBinding.AddBindings<UserTextBox>(utbJamAlarmDelay, ViewSource.JamAlarmTimeDelay, _Constants.ExprUtb, new ProviderUshortExponent(5, 9999, 2), false, null, -1);
            BizBinding.AddBindings<ComboBox>(cboJamCalculationMethod, ViewSource.JamCalculationMethod, _Constants.ExprCbo, null, false, null, -1);
            // The LSR fault selector uses the full FaultEnableType list. The alarm selector on the
            // next line binds to the two-item list built above.
            BizBinding.AddBindings<ComboBox>(cboLsrFaultEnable, ViewSource.LsrFaultFunction, _Constants.ExprCbo, null, false, null, -1);
            BizBinding.AddBindings<ComboBox>(cboLsrAlarmEnable, ViewSource.LsrAlarmFunction, _Constants.ExprCbo, null, false, null, -1);
            // The LSR level and delay reuse the Jam fault numbers, 100/800 and 1/500, each in a
            // new instance.
            BizBinding.AddBindings<UserTextBox>(utbLsrLevel, ViewSource.LsrThreshold, _Constants.ExprUtb, new ProviderUshort(100, 800), false, null, -1);
            BizBinding.AddBindings<UserTextBox>(utbLsrDelay, ViewSource.LsrTimeDelay, _Constants.ExprUtb, new ProviderUshort(1, 500), false, null, -1);
            // The ZCT ground-fault group binds fault and alarm settings plus startup blocking and
            // startup delay.
            BizBinding.AddBindings<ComboBox>(cboGrZctFaultEnable, ViewSource.GrZctFaultFunction, _Constants.ExprCbo, null, false, null, -1);
            BizBinding.AddBindings<ComboBox>(cboGrZctAlarmEnable, ViewSource.GrZctAlarmFunction, _Constants.ExprCbo, null, false, null, -1);
            // Unlike most other level fields, the ZCT levels use the three-argument provider (2,
            // 2000, 2) for both fault and alarm.
            BizBinding.AddBindings<UserTextBox>(utbGrZctFaultLevel, ViewSource.GrZctFaultThreshold, _Constants.ExprUtb, new ProviderUshortExponent(2, 2000, 2), false, null, -1);
            BizBinding.AddBindings<UserTextBox>(utbGrZctFaultDelay, ViewSource.GrZctFaultTimeDelay, _Constants.ExprUtb, new ProviderUshortExponent(5, 5000, 2), false, null, -1);
            BizBinding.AddBindings<UserTextBox>(utbGrZctAlarmLevel, ViewSource.GrZctAlarmThreshold, _Constants.ExprUtb, new ProviderUshortExponent(2, 2000, 2), false, null, -1);
            BizBinding.AddBindings<UserTextBox>(utbGrZctAlarmDelay, ViewSource.GrZctAlarmTimeDelay, _Constants.ExprUtb, new ProviderUshortExponent(5, 9999, 2), false, null, -1);
            BizBinding.AddBindings<ComboBox>(cboGrZctStartup, ViewSource.GrZctStartupBlocking, _Constants.ExprCbo, null, false, null, -1);
            // The startup delay passes 0, 500, 1, ten times the second number of the POCR and UBCR
            // startup delays.
            BizBinding.AddBindings<UserTextBox>(utbGrZctStartupDelay, ViewSource.GrZctStartupTimeDelay, _Constants.ExprUtb, new ProviderUshortExponent(0, 500, 1), false, null, -1);
            // The CT ground-fault group mirrors the ZCT layout except for its level providers.
            BizBinding.AddBindings<ComboBox>(cboGrCtFaultEnable, ViewSource.GrCtFaultFunction, _Constants.ExprCbo, null, false, null, -1);
            BizBinding.AddBindings<ComboBox>(cboGrCtAlarmEnable, ViewSource.GrCtAlarmFunction, _Constants.ExprCbo, null, false, null, -1);
            // The CT fault level takes _ppGrCtThreshold instead of a provider built here. The
            // alarm level two lines down passes the same object, so both bindings share one
            // provider and anything changed on it reaches both.
            BizBinding.AddBindings<UserTextBox>(utbGrCtFaultLevel, ViewSource.GrCtFaultThreshold, _Constants.ExprUtb, _ppGrCtThreshold, false, null, -1);
            BizBinding.AddBindings<UserTextBox>(utbGrCtFaultDelay, ViewSource.GrCtFaultTimeDelay, _Constants.ExprUtb, new ProviderUshortExponent(5, 5000, 2), false, null, -1);
            BizBinding.AddBindings<UserTextBox>(utbGrCtAlarmLevel, ViewSource.GrCtAlarmThreshold, _Constants.ExprUtb, _ppGrCtThreshold, false, null, -1);
            BizBinding.AddBindings<UserTextBox>(utbGrCtAlarmDelay, ViewSource.GrCtAlarmTimeDelay, _Constants.ExprUtb, new ProviderUshortExponent(5, 9999, 2), false, null, -1);
            BizBinding.AddBindings<ComboBox>(cboGrCtStartup, ViewSource.GrCtStartupBlocking, _Constants.ExprCbo, null, false, null, -1);
            BizBinding.AddBindings<UserTextBox>(utbGrCtStartupDelay, ViewSource.GrCtStartupTimeDelay, _Constants.ExprUtb, new ProviderUshortExponent(0, 500, 1), false, null, -1);
            // The UCR group binds fault and alarm settings without startup or calculation fields.
            BizBinding.AddBindings<ComboBox>(cboUcrFaultEnable, ViewSource.UcrFaultFunction, _Constants.ExprCbo, null, false, null, -1);
            BizBinding.AddBindings<ComboBox>(cboUcrAlarmEnable, ViewSource.UcrAlarmFunction, _Constants.ExprCbo, null, false, null, -1);
            BizBinding.AddBindings<UserTextBox>(utbUcrFaultLevel, ViewSource.UcrFaultThreshold, _Constants.ExprUtb, new ProviderUshort(10, 90), false, null, -1);
            // The UCR fault delay is a plain ProviderUshort over 1 and 999.
            BizBinding.AddBindings<UserTextBox>(utbUcrFaultDelay, ViewSource.UcrFaultTimeDelay, _Constants.ExprUtb, new ProviderUshort(1, 999), false, null, -1);
            BizBinding.AddBindings<UserTextBox>(utbUcrAlarmLevel, ViewSource.UcrAlarmThreshold, _Constants.ExprUtb, new ProviderUshort(10, 90), false, null, -1);
            BizBinding.AddBindings<UserTextBox>(utbUcrAlarmDelay, ViewSource.UcrAlarmTimeDelay, _Constants.ExprUtb, new ProviderUshortExponent(5, 9999, 2), false, null, -1);
            // MCS has only fault settings: a selector, a level over 5 and 120, and a delay over 1,
            // 100, 1.
            BizBinding.AddBindings<ComboBox>(cboMcsFaultEnable, ViewSource.McsFaultFunction, _Constants.ExprCbo, null, false, null, -1);
            BizBinding.AddBindings<UserTextBox>(utbMcsFaultLevel, ViewSource.McsFaultThreshold, _Constants.ExprUtb, new ProviderUshort(5, 120), false, null, -1);
            BizBinding.AddBindings<UserTextBox>(utbMcsFaultDelay, ViewSource.McsFaultTimeDelay, _Constants.ExprUtb, new ProviderUshortExponent(1, 100, 1), false, null, -1);
            // IOCR also has only fault settings.
            BizBinding.AddBindings<ComboBox>(cboIocrFaultEnable, ViewSource.IocrFaultFunction, _Constants.ExprCbo, null, false, null, -1);
            // The IOCR level takes the _ppIocrThreshold object instead of a provider built inline,
            // like the CT levels do.
            BizBinding.AddBindings<UserTextBox>(utbIocrFaultLevel, ViewSource.IocrFaultThreshold, _Constants.ExprUtb, _ppIocrThreshold, false, null, -1);
            // This is the last editor binding in the protection groups. The IOCR delay is one of
            // the few delays here whose range starts at 0.
            BizBinding.AddBindings<UserTextBox>(utbIocrFaultDelay, ViewSource.IocrFaultTimeDelay, _Constants.ExprUtb, new ProviderUshortExponent(0, 100, 1), false, null, -1);

            // LABEL
            BizBinding.AddBindings<UserLabel>(usThrFaultEnable, ViewSource.ThrFaultFunction, _Constants.ExprLabel, null, true, usTitleThr.Text, -1);
            // Each label binding targets the same ViewSource property as its editor, with
            // ExprLabel, no provider and true in place of false. It also passes its group's title
            // string, read from usTitleThr.Text at the moment of the call. A title changed later
            // is not seen by bindings already made.
            BizBinding.AddBindings<UserLabel>(usThrAlarmEnable, ViewSource.ThrAlarmFunction, _Constants.ExprLabel, null, true, usTitleThr.Text, -1);
            BizBinding.AddBindings<UserLabel>(usThrAlarmLevel, ViewSource.ThrAlarmThreshold, _Constants.ExprLabel, null, true, usTitleThr.Text, -1);
            BizBinding.AddBindings<UserLabel>(usThrMotorClass, ViewSource.ThrMotorTripClass, _Constants.ExprLabel, null, true, usTitleThr.Text, -1);
            BizBinding.AddBindings<UserLabel>(usThrCoolingMode, ViewSource.ThrCoolingMode, _Constants.ExprLabel, null, true, usTitleThr.Text, -1);
            BizBinding.AddBindings<UserLabel>(usThrFaultResetTimeout, ViewSource.ThrFaultResetTimeout, _Constants.ExprLabel, null, true, usTitleThr.Text, -1);
            BizBinding.AddBindings<UserLabel>(usThrRestartLevel, ViewSource.ThrRestartLevel, _Constants.ExprLabel, null, true, usTitleThr.Text, -1);
            BizBinding.AddBindings<UserLabel>(usThrPauseTime, ViewSource.ThrPauseTime, _Constants.ExprLabel, null, true, usTitleThr.Text, -1);
            BizBinding.AddBindings<UserLabel>(usThrServiceFactor, ViewSource.ThrServiceFactor, _Constants.ExprLabel, null, true, usTitleThr.Text, -1);
            BizBinding.AddBindings<UserLabel>(usThrUnbalanceFactor, ViewSource.ThrCurrentUnbalanceFactor, _Constants.ExprLabel, null, true, usTitleThr.Text, -1);
            BizBinding.AddBindings<UserLabel>(usThrInputCurrent, ViewSource.ThrInputCurrent, _Constants.ExprLabel, null, true, usTitleThr.Text, -1);
            // The OCR labels pass usTitleOcr.Text, so each group's labels carry their own group
            // title.
            BizBinding.AddBindings<UserLabel>(usOcrFaultEnable, ViewSource.OcrFaultFunction, _Constants.ExprLabel, null, true, usTitleOcr.Text, -1);
            BizBinding.AddBindings<UserLabel>(usOcrAlarmEnable, ViewSource.OcrAlarmFunction, _Constants.ExprLabel, null, true, usTitleOcr.Text, -1);
            BizBinding.AddBindings<UserLabel>(usOcrFaultLevel, ViewSource.OcrFaultThreshold, _Constants.ExprLabel, null, true, usTitleOcr.Text, -1);
            BizBinding.AddBindings<UserLabel>(usOcrFaultDelay, ViewSource.OcrFaultTimeDelay, _Constants.ExprLabel, null, true, usTitleOcr.Text, -1);
            BizBinding.AddBindings<UserLabel>(usOcrAlarmLevel, ViewSource.OcrAlarmThreshold, _Constants.ExprLabel, null, true, usTitleOcr.Text, -1);
            BizBinding.AddBindings<UserLabel>(usOcrAlarmDelay, ViewSource.OcrAlarmTimeDelay, _Constants.ExprLabel, null, true, usTitleOcr.Text, -1);
            // The POCR labels include the startup-delay and calculation-method captions to match
            // the editors bound above.
            BizBinding.AddBindings<UserLabel>(usPocrFaultEnable, ViewSource.PocrFaultFunction, _Constants.ExprLabel, null, true, usTitlePocr.Text, -1);
            BizBinding.AddBindings<UserLabel>(usPocrAlarmEnable, ViewSource.PocrAlarmFunction, _Constants.ExprLabel, null, true, usTitlePocr.Text, -1);
            BizBinding.AddBindings<UserLabel>(usPocrFaultLevel, ViewSource.PocrFaultThreshold, _Constants.ExprLabel, null, true, usTitlePocr.Text, -1);
            BizBinding.AddBindings<UserLabel>(usPocrFaultDelay, ViewSource.PocrFaultTimeDelay, _Constants.ExprLabel, null, true, usTitlePocr.Text, -1);
            BizBinding.AddBindings<UserLabel>(usPocrAlarmLevel, ViewSource.PocrAlarmThreshold, _Constants.ExprLabel, null, true, usTitlePocr.Text, -1);
            BizBinding.AddBindings<UserLabel>(usPocrStartupDelay, ViewSource.PocrStartupTimeDelay, _Constants.ExprLabel, null, true, usTitlePocr.Text, -1);
            BizBinding.AddBindings<UserLabel>(usPocrCalculationMethod, ViewSource.PocrCalculationMethod, _Constants.ExprLabel, null, true, usTitlePocr.Text, -1);
            // There are four PSR labels, one for each PSR editor, all titled from usTitlePsr.
            BizBinding.AddBindings<UserLabel>(usPsrFaultEnable, ViewSource.PsrFaultFunction, _Constants.ExprLabel, null, true, usTitlePsr.Text, -1);
            BizBinding.AddBindings<UserLabel>(usPsrFaultLevel, ViewSource.PsrFaultThreshold, _Constants.ExprLabel, null, true, usTitlePsr.Text, -1);
            BizBinding.AddBindings<UserLabel>(usPsrRunEnable, ViewSource.PsrRunEnable, _Constants.ExprLabel, null, true, usTitlePsr.Text, -1);
            BizBinding.AddBindings<UserLabel>(usPsrFaultDelay, ViewSource.PsrFaultTimeDelay, _Constants.ExprLabel, null, true, usTitlePsr.Text, -1);
            // There are eight UBCR labels, matching its eight editors.
            BizBinding.AddBindings<UserLabel>(usUbcrFaultEnable, ViewSource.UbcrFaultFunction, _Constants.ExprLabel, null, true, usTitleUbcr.Text, -1);
            BizBinding.AddBindings<UserLabel>(usUbcrAlarmEnable, ViewSource.UbcrAlarmFunction, _Constants.ExprLabel, null, true, usTitleUbcr.Text, -1);
            BizBinding.AddBindings<UserLabel>(usUbcrFaultLevel, ViewSource.UbcrFaultThreshold, _Constants.ExprLabel, null, true, usTitleUbcr.Text, -1);
            BizBinding.AddBindings<UserLabel>(usUbcrFaultDelay, ViewSource.UbcrFaultTimeDelay, _Constants.ExprLabel, null, true, usTitleUbcr.Text, -1);
            BizBinding.AddBindings<UserLabel>(usUbcrAlarmLevel, ViewSource.UbcrAlarmThreshold, _Constants.ExprLabel, null, true, usTitleUbcr.Text, -1);
            BizBinding.AddBindings<UserLabel>(usUbcrAlarmDelay, ViewSource.UbcrAlarmTimeDelay, _Constants.ExprLabel, null, true, usTitleUbcr.Text, -1);
            BizBinding.AddBindings<UserLabel>(usUbcrStartupDelay, ViewSource.UbcrStartupTimeDelay, _Constants.ExprLabel, null, true, usTitleUbcr.Text, -1);
            BizBinding.AddBindings<UserLabel>(usUbcrCalculationMethod, ViewSource.UbcrCalculationMethod, _Constants.ExprLabel, null, true, usTitleUbcr.Text, -1);
            // The Jam labels cover all seven Jam editors.
            BizBinding.AddBindings<UserLabel>(usJamFaultEnable, ViewSource.JamFaultFunction, _Constants.ExprLabel, null, true, usTitleJam.Text, -1);
            BizBinding.AddBindings<UserLabel>(usJamAlarmEnable, ViewSource.JamAlarmFunction, _Constants.ExprLabel, null, true, usTitleJam.Text, -1);
            BizBinding.AddBindings<UserLabel>(usJamFaultLevel, ViewSource.JamFaultThreshold, _Constants.ExprLabel, null, true, usTitleJam.Text, -1);
            BizBinding.AddBindings<UserLabel>(usJamFaultDelay, ViewSource.JamFaultTimeDelay, _Constants.ExprLabel, null, true, usTitleJam.Text, -1);
            BizBinding.AddBindings<UserLabel>(usJamAlarmLevel, ViewSource.JamAlarmThreshold, _Constants.ExprLabel, null, true, usTitleJam.Text, -1);
            BizBinding.AddBindings<UserLabel>(usJamAlarmDelay, ViewSource.JamAlarmTimeDelay, _Constants.ExprLabel, null, true, usTitleJam.Text, -1);
            BizBinding.AddBindings<UserLabel>(usJamCalculationMethod, ViewSource.JamCalculationMethod, _Constants.ExprLabel, null, true, usTitleJam.Text, -1);
            // Only the two LSR selectors get label bindings here. utbLsrLevel and utbLsrDelay are
            // bound above without a matching label binding.
            BizBinding.AddBindings<UserLabel>(usLsrFaultEnable, ViewSource.LsrFaultFunction, _Constants.ExprLabel, null, true, usTitleLsr.Text, -1);
            BizBinding.AddBindings<UserLabel>(usLsrAlarmEnable, ViewSource.LsrAlarmFunction, _Constants.ExprLabel, null, true, usTitleLsr.Text, -1);
            // The ZCT labels take their title from usTitleGrzct.
            BizBinding.AddBindings<UserLabel>(usGrZctFaultEnable, ViewSource.GrZctFaultFunction, _Constants.ExprLabel, null, true, usTitleGrzct.Text, -1);
            BizBinding.AddBindings<UserLabel>(usGrZctAlarmEnable, ViewSource.GrZctAlarmFunction, _Constants.ExprLabel, null, true, usTitleGrzct.Text, -1);
            BizBinding.AddBindings<UserLabel>(usGrZctFaultLevel, ViewSource.GrZctFaultThreshold, _Constants.ExprLabel, null, true, usTitleGrzct.Text, -1);
            BizBinding.AddBindings<UserLabel>(usGrZctFaultDelay, ViewSource.GrZctFaultTimeDelay, _Constants.ExprLabel, null, true, usTitleGrzct.Text, -1);
            BizBinding.AddBindings<UserLabel>(usGrZctAlarmLevel, ViewSource.GrZctAlarmThreshold, _Constants.ExprLabel, null, true, usTitleGrzct.Text, -1);
            BizBinding.AddBindings<UserLabel>(usGrZctAlarmDelay, ViewSource.GrZctAlarmTimeDelay, _Constants.ExprLabel, null, true, usTitleGrzct.Text, -1);
            BizBinding.AddBindings<UserLabel>(usGrZctStartup, ViewSource.GrZctStartupBlocking, _Constants.ExprLabel, null, true, usTitleGrzct.Text, -1);
            BizBinding.AddBindings<UserLabel>(usGrZctStartupDelay, ViewSource.GrZctStartupTimeDelay, _Constants.ExprLabel, null, true, usTitleGrzct.Text, -1);
            // The CT labels take their title from usTitleGrct and cover all eight CT editors.
            BizBinding.AddBindings<UserLabel>(usGrCtFaultEnable, ViewSource.GrCtFaultFunction, _Constants.ExprLabel, null, true, usTitleGrct.Text, -1);
            BizBinding.AddBindings<UserLabel>(usGrCtAlarmEnable, ViewSource.GrCtAlarmFunction, _Constants.ExprLabel, null, true, usTitleGrct.Text, -1);
            BizBinding.AddBindings<UserLabel>(usGrCtFaultLevel, ViewSource.GrCtFaultThreshold, _Constants.ExprLabel, null, true, usTitleGrct.Text, -1);
            BizBinding.AddBindings<UserLabel>(usGrCtFaultDelay, ViewSource.GrCtFaultTimeDelay, _Constants.ExprLabel, null, true, usTitleGrct.Text, -1);
            BizBinding.AddBindings<UserLabel>(usGrCtAlarmLevel, ViewSource.GrCtAlarmThreshold, _Constants.ExprLabel, null, true, usTitleGrct.Text, -1);
            BizBinding.AddBindings<UserLabel>(usGrCtAlarmDelay, ViewSource.GrCtAlarmTimeDelay, _Constants.ExprLabel, null, true, usTitleGrct.Text, -1);
            BizBinding.AddBindings<UserLabel>(usGrCtStartup, ViewSource.GrCtStartupBlocking, _Constants.ExprLabel, null, true, usTitleGrct.Text, -1);
            BizBinding.AddBindings<UserLabel>(usGrCtStartupDelay, ViewSource.GrCtStartupTimeDelay, _Constants.ExprLabel, null, true, usTitleGrct.Text, -1);
            // The UCR labels match its six editors.
            BizBinding.AddBindings<UserLabel>(usUcrFaultEnable, ViewSource.UcrFaultFunction, _Constants.ExprLabel, null, true, usTitleUcr.Text, -1);
            BizBinding.AddBindings<UserLabel>(usUcrAlarmEnable, ViewSource.UcrAlarmFunction, _Constants.ExprLabel, null, true, usTitleUcr.Text, -1);
            BizBinding.AddBindings<UserLabel>(usUcrFaultLevel, ViewSource.UcrFaultThreshold, _Constants.ExprLabel, null, true, usTitleUcr.Text, -1);
            BizBinding.AddBindings<UserLabel>(usUcrFaultDelay, ViewSource.UcrFaultTimeDelay, _Constants.ExprLabel, null, true, usTitleUcr.Text, -1);
            BizBinding.AddBindings<UserLabel>(usUcrAlarmLevel, ViewSource.UcrAlarmThreshold, _Constants.ExprLabel, null, true, usTitleUcr.Text, -1);
            BizBinding.AddBindings<UserLabel>(usUcrAlarmDelay, ViewSource.UcrAlarmTimeDelay, _Constants.ExprLabel, null, true, usTitleUcr.Text, -1);
            // MCS and IOCR each get three labels, one for each of their fault editors.
            BizBinding.AddBindings<UserLabel>(usMcsFaultEnable, ViewSource.McsFaultFunction, _Constants.ExprLabel, null, true, usTitleMcs.Text, -1);
            BizBinding.AddBindings<UserLabel>(usMcsFaultLevel, ViewSource.McsFaultThreshold, _Constants.ExprLabel, null, true, usTitleMcs.Text, -1);
            BizBinding.AddBindings<UserLabel>(usMcsFaultDelay, ViewSource.McsFaultTimeDelay, _Constants.ExprLabel, null, true, usTitleMcs.Text, -1);
            BizBinding.AddBindings<UserLabel>(usIocrFaultEnable, ViewSource.IocrFaultFunction, _Constants.ExprLabel, null, true, usTitleIocr.Text, -1);
            BizBinding.AddBindings<UserLabel>(usIocrFaultLevel, ViewSource.IocrFaultThreshold, _Constants.ExprLabel, null, true, usTitleIocr.Text, -1);
            // This is the last protection label binding; the motor fields below pass no title.
            BizBinding.AddBindings<UserLabel>(usIocrFaultDelay, ViewSource.IocrFaultTimeDelay, _Constants.ExprLabel, null, true, usTitleIocr.Text, -1);
            // 联动
            ViewSource.RatingCurrent.PropertyChanged += ViewSource_RatingCurrent_PropertyChanged;
            // Both handlers are subscribed to the property objects themselves, before the motor
            // controls below are bound. Each run of this method adds one more subscription.
            ViewSource.LoadType.PropertyChanged += ViewSource_LoadType_PropertyChanged;
            // The load-type selector is filled from MotorType display strings here, after the
            // event hookup and before its binding two lines further on.
            cboLoadType.InitializeEnums<MotorType>(f => f.ToDisplayString());
            // The rating current is the only text box bound with a null provider.
            BizBinding.AddBindings<UserTextBox>(utbRatingCurrent, ViewSource.RatingCurrent, _Constants.ExprUtb, null, false, null, -1);
            // The rating, full-load and load-type labels pass true but a null title, since they
            // sit outside the titled protection groups.
            BizBinding.AddBindings<UserLabel>(usRatingCurrent, ViewSource.RatingCurrent, _Constants.ExprLabel, null, true, null, -1);
            // The full-load current uses the _ppFullLoad object held outside this method.
            BizBinding.AddBindings<UserTextBox>(utbFullLoadCurrent, ViewSource.MotorFlc, _Constants.ExprUtb, _ppFullLoad, false, null, -1);
            BizBinding.AddBindings<UserLabel>(usFullLoadCurrent, ViewSource.MotorFlc, _Constants.ExprLabel, null, true, null, -1);
            // Bound after its items were loaded above, like every other selector here.
            BizBinding.AddBindings<ComboBox>(cboLoadType, ViewSource.LoadType, _Constants.ExprCbo, null, false, null, -1);
            BizBinding.AddBindings<UserLabel>(usLoadType, ViewSource.LoadType, _Constants.ExprLabel, null, true, null, -1);
            // 绘图
            utbOcrFaultLevel.PaintDescription = PaintAmpere;
            // The same PaintAmpere method is assigned as the PaintDescription callback on eight
            // level text boxes: OCR fault and alarm, Jam fault and alarm, UCR fault and alarm, the
            // LSR level and the MCS fault level. The POCR, UBCR, ground-fault, thermal and IOCR
            // levels do not get it.
            utbOcrAlarmLevel.PaintDescription = PaintAmpere;
            utbJamFaultLevel.PaintDescription = PaintAmpere;
            utbJamAlarmLevel.PaintDescription = PaintAmpere;
            utbUcrFaultLevel.PaintDescription = PaintAmpere;
            utbUcrAlarmLevel.PaintDescription = PaintAmpere;
            utbLsrLevel.PaintDescription = PaintAmpere;
            // This is the last of the eight assignments. The MCS fault level is the only MCS field
            // with the callback.
            utbMcsFaultLevel.PaintDescription = PaintAmpere;
        }
    }
}
