/*
 * Turns the raw fields of a setup-change event into labeled, human-readable values. A category and
 * a source become display strings, and a parameter code with its old and new raw values becomes a
 * ValueParsed. Each Parse extension switches on one SetupParameter_* enum and, per case, picks a
 * label plus one of three things: an enum cast of both values, the raw numbers with an integer
 * argument and a unit, or a Convert_* helper that names a flag from the bit set in vOld | vNew.
 * Callers pick the overload that matches the event's category and pass the context some cases
 * need: rating current, module type, a register buffer, 64-bit energy values or the event source.
 * Nothing is stored between calls, so each method depends only on its arguments.
 */
using System;
using System.Linq;
using System.Text;
using LanvoNix.Modbus.A2700.Main;
using LanvoNix.Modbus.A2700.Unit;

namespace LanvoNix.Modbus.A2700.Event
{
    /// <summary>
    /// Holds only static extension and helper methods and has no fields. In every Parse overload
    /// the default case labels the unknown code as "Invalid" and forwards the raw values to
    /// ValueParsed untouched.
    /// </summary>
    public static class EventData08SetupChangeEx
    {
        /// <summary>
        /// Maps a category to a short label; DIO shows as "IO" and RS485 as "RS-485", so the text
        /// differs from the member name. Any value without a case, including a number cast from an
        /// unknown code, drops to the default branch instead of throwing.
        /// </summary>
        public static String ToDisplayString(this SetupChangeCategory it)
        {
            switch (it)
            {
                case SetupChangeCategory.Meter: return "Meter";
                case SetupChangeCategory.Protection: return "Protection";
                case SetupChangeCategory.Control: return "Control";
                case SetupChangeCategory.DIO: return "IO";
                case SetupChangeCategory.LOP: return "LOP";
                case SetupChangeCategory.Ethernet: return "Ethernet";
                case SetupChangeCategory.RS485: return "RS-485";
                case SetupChangeCategory.Maintenance: return "Maintenance";
                case SetupChangeCategory.System: return "System";
                // The "X" format applied to an enum writes its numeric value in hexadecimal,
                // zero-padded to two digits per byte of the underlying type, so an unnamed value
                // 10 on an Int32-backed enum reads "Invalid (0x0000000A)".
                default: return String.Format("Invalid (0x{0:X})", it);
            }
        }

        /// <summary>
        /// Same pattern as the category mapping, but an unlisted source is reported as "Unknown"
        /// rather than "Invalid", and A2750INV is shown with the combined label "A2750INV/VOL".
        /// </summary>
        public static String ToDisplayString(this SetupChangeSource it)
        {
            switch (it)
            {
                case SetupChangeSource.A2700M: return "A2700M";
                case SetupChangeSource.A2700D: return "A2700D";
                case SetupChangeSource.A2750PC: return "A2750PC";
                case SetupChangeSource.A2750DC: return "A2750DC";
                case SetupChangeSource.A2750LCG: return "A2750LCG";
                case SetupChangeSource.A2750LC: return "A2750LC";
                case SetupChangeSource.RemoteNetwork: return "Remote Network";
                case SetupChangeSource.A2750INV: return "A2750INV/VOL";
                default: return String.Format("Unknown (0x{0:X})", it);
            }
        }

        /// <summary>
        /// Returns true for exactly the five energy setpoint members. Parse on
        /// SetupParameter_Maintenance reads the 64-bit arguments for this same set instead of the
        /// 32-bit ones. Adding an energy parameter means updating both switches together; otherwise
        /// the two will disagree about which values apply.
        /// </summary>
        public static Boolean IsEnergy(this SetupParameter_Maintenance it)
        {
            switch (it)
            {
                case SetupParameter_Maintenance.EnergySetRec_kWh:
                case SetupParameter_Maintenance.EnergySetDel_kWh:
                case SetupParameter_Maintenance.EnergySetRec_kVARh:
                case SetupParameter_Maintenance.EnergySetDel_kVARh:
                case SetupParameter_Maintenance.EnergySet_kVAh:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Decodes a measurement-setup change. Cases that name a mode cast both raw values to their
        /// enum, while quantities pass the raw numbers with an integer argument (0, 1 or 2 here)
        /// and a unit string. ratingCurrent is read only by the two full-load-current cases and may
        /// be null.
        /// </summary>
        public static ValueParsed Parse(this SetupParameter_Measurement it, UInt32 vOld, UInt32 vNew, UInt16? ratingCurrent)
        {
            switch (it)
            {
                case SetupParameter_Measurement.WiringMode:
                    // A cast from UInt32 to an enum never fails in C#: a number with no named
                    // member still becomes an enum value and is carried through as a bare number.
                    // A code the enum does not list therefore reaches ValueParsed without an
                    // exception.
                    return new ValueParsed("Wiring Mode", (Main.WiringMode)vOld, (Main.WiringMode)vNew);

                case SetupParameter_Measurement.PtPrimaryVoltage:
                    // The primary and secondary PT voltages pass the same integer argument and
                    // unit; only the label tells them apart.
                    return new ValueParsed("PT Primary Voltage", vOld, vNew, 1, "V");

                case SetupParameter_Measurement.PtSecondaryVoltage:
                    return new ValueParsed("PT Secondary Voltage", vOld, vNew, 1, "V");

                case SetupParameter_Measurement.ReferenceVoltage:
                    return new ValueParsed("Reference Primary Voltage", vOld, vNew, 1, "V");

                case SetupParameter_Measurement.MinimumMeasuredSecondaryVoltage:
                    // Unlike the PT and reference voltages above, this minimum threshold is passed
                    // with integer argument 0.
                    return new ValueParsed("Minimum Measured Secondary Voltage", vOld, vNew, 0, "V");

                case SetupParameter_Measurement.CtPrimaryCurrentOfIncomingUnit:
                    return new ValueParsed("CT Primary Current of Incoming Unit", vOld, vNew, 1, "A");

                case SetupParameter_Measurement.CtSecondaryCurrentOfIncomingUnit:
                    return new ValueParsed("CT Secondary Current of Incoming Unit", vOld, vNew, 1, "A");

                case SetupParameter_Measurement.CurrentDirectionOfIncomingUnit:
                    // Both current-direction settings, this one and the motor unit's further down,
                    // cast to the same CurrentDirection enum.
                    return new ValueParsed("Current Direction of Incoming Unit", (CurrentDirection)vOld, (CurrentDirection)vNew);

                case SetupParameter_Measurement.ReferencePrimaryCurrent:
                    return new ValueParsed("Reference Primary Current of Incoming Unit", vOld, vNew, 1, "A");

                case SetupParameter_Measurement.MinimumMeasuredSecondaryCurrent:
                    // This threshold, and the two minimum-current cases for the motor unit, use
                    // "mA" with integer argument 0, while the CT currents use "A" with 1.
                    return new ValueParsed("Minimum Measured Secondary Current of Incoming Unit", vOld, vNew, 0, "mA");

                case SetupParameter_Measurement.TddReferenceSelection:
                    // TDD reference, the phase and total power methods and the PF settings are
                    // enumerated modes cast to Main enums, so they carry no unit or integer
                    // argument.
                    return new ValueParsed("TDD Reference Mode", (Main.TddSource)vOld, (Main.TddSource)vNew);

                case SetupParameter_Measurement.PhasePowerCalculationMethod:
                    return new ValueParsed("Phase Power Calculation Method", (Main.QMethod)vOld, (Main.QMethod)vNew);

                case SetupParameter_Measurement.TotalPowerCalculationMethod:
                    return new ValueParsed("Total Power Calculation Method", (Main.SMethod)vOld, (Main.SMethod)vNew);

                case SetupParameter_Measurement.PfSign:
                    return new ValueParsed("PF Sign", (Main.PowerFactorSign)vOld, (Main.PowerFactorSign)vNew);

                case SetupParameter_Measurement.PfValueAtNoLoad:
                    return new ValueParsed("PF Value at No-Load", (Main.PowerFactorInvalid)vOld, (Main.PowerFactorInvalid)vNew);

                case SetupParameter_Measurement.DemandPowerSelectionKw:
                    return new ValueParsed("Demand Power Selection [KW]", (Main.DemandPowerSource)vOld, (Main.DemandPowerSource)vNew);

                case SetupParameter_Measurement.DemandSubInterval:
                    // The four-argument overload passes no unit, so the sub-interval settings
                    // reach ValueParsed as unitless counts with integer argument 0.
                    return new ValueParsed("Demand Sub-Interval", vOld, vNew, 0);

                case SetupParameter_Measurement.NumberOfSubInterval:
                    return new ValueParsed("Number of Sub-Interval", vOld, vNew, 0);

                case SetupParameter_Measurement.MotorType:
                    // Motor type is cast to a Unit enum, while the modes above come from Main; the
                    // qualifier picks the namespace, and both are imported at the top.
                    return new ValueParsed("Motor Type", (Unit.MotorType)vOld, (Unit.MotorType)vNew);

                case SetupParameter_Measurement.VoltagePhaseSelection:
                    // Only the bits above the low four carry the phase selection. Both values are
                    // shifted right by 4 before the cast, so a raw 0x25 becomes 0x2, and the low
                    // nibble never affects the shown phase.
                    return new ValueParsed("Voltage Phase Selection", (Unit.PhaseType)(vOld >> 4), (Unit.PhaseType)(vNew >> 4));

                case SetupParameter_Measurement.CtPrimaryCurrentOfMotorUnit:
                    return new ValueParsed("CT Primary Current of Motor Unit", vOld, vNew, 1, "A");

                case SetupParameter_Measurement.CtSecondaryCurrentOfMotorUnit:
                    return new ValueParsed("CT Secondary Current of Motor Unit", vOld, vNew, 1, "A");

                case SetupParameter_Measurement.FullLoadCurrent:
                    // The integer argument depends on the unit's rating current. A rating of 5 or
                    // less (for example 1 or 5) gives 2, a rating of 100 gives 1, and a null
                    // rating also gives 1 because HasValue fails first.
                    return new ValueParsed("FLC (Full Load Current)", vOld, vNew, ratingCurrent.HasValue && ratingCurrent.Value <= 5 ? 2 : 1, "A");

                case SetupParameter_Measurement.FullLoadCurrent2:
                    // FLC2 repeats the same rating-current rule, so both full-load currents of one
                    // unit are passed the same integer argument.
                    return new ValueParsed("FLC2 (Full Load Current 2)", vOld, vNew, ratingCurrent.HasValue && ratingCurrent.Value <= 5 ? 2 : 1, "A");

                case SetupParameter_Measurement.CurrentDirectionOfMotorUnit:
                    return new ValueParsed("Current Direction of Motor Unit", (CurrentDirection)vOld, (CurrentDirection)vNew);

                case SetupParameter_Measurement.MinimumMeasuredCurrent:
                    return new ValueParsed("Minimum Measured Current", vOld, vNew, 0, "mA");

                case SetupParameter_Measurement.MinimumMeasuredZctCurrent:
                    return new ValueParsed("Minimum Measured ZCT Current", vOld, vNew, 0, "mA");

                case SetupParameter_Measurement.StartToRunConditionThreshold:
                    // "%FLC" ties this threshold to the full-load current configured above rather
                    // than giving it in amperes.
                    return new ValueParsed("Start-To-Run Condition Threshold", vOld, vNew, 0, "%FLC");

                case SetupParameter_Measurement.StartToRunConditionTimeDelay:
                    return new ValueParsed("Start-To-Run Condition Time Delay", vOld, vNew, 0, "sec");

                case SetupParameter_Measurement.DefaultFrequency:
                    // Default frequency and the start-to-run function are enumerated settings, so
                    // they take the enum-pair overload with no unit.
                    return new ValueParsed("Default Frequency", (EventFreqType)vOld, (EventFreqType)vNew);

                case SetupParameter_Measurement.StartToRunConditionFunction:
                    return new ValueParsed("Start-To-Run Condition Function", (EventStrCondition)vOld, (EventStrCondition)vNew);

                default:
                    // For a code with no case, the label shows the parameter number in hex, and
                    // the three-argument overload receives the raw values with no integer argument
                    // or unit.
                    return new ValueParsed(String.Format("Invalid (0x{0:X})", it), vOld, vNew);
            }
        }

        /// <summary>
        /// Decodes a protection-setup change. type is read only by the GR(CT) thresholds and the
        /// I.OCR fault and alarm thresholds. A null type compares unequal to A2750PC_ACB, so those
        /// cases then take their non-ACB branch. The motor-unit enable masks, both the first and
        /// the extended ones, go to Convert_* helpers instead of being formatted directly.
        /// </summary>
        public static ValueParsed Parse(this SetupParameter_Protection it, UInt32 vOld, UInt32 vNew, Unit.ModuleTypeP? type)
        {
            switch (it)
            {
                case SetupParameter_Protection.DipAlarmFunction:
                    // The DIP and SWELL alarm functions are AlarmEnableType pairs, while their
                    // start and end thresholds are numbers in "%" with integer argument 1.
                    return new ValueParsed("DIP Alarm Function", (AlarmEnableType)vOld, (AlarmEnableType)vNew);

                case SetupParameter_Protection.DipStartThreshold:
                    return new ValueParsed("DIP Start Threshold", vOld, vNew, 1, "%");

                case SetupParameter_Protection.DipEndThreshold:
                    return new ValueParsed("DIP End Threshold", vOld, vNew, 1, "%");

                case SetupParameter_Protection.SwellAlarmFunction:
                    return new ValueParsed("SWELL Alarm Function", (AlarmEnableType)vOld, (AlarmEnableType)vNew);

                case SetupParameter_Protection.SwellStartThreshold:
                    return new ValueParsed("SWELL Start Threshold", vOld, vNew, 1, "%");

                case SetupParameter_Protection.SwellEndThreshold:
                    return new ValueParsed("SWELL End Threshold", vOld, vNew, 1, "%");

                case SetupParameter_Protection.MotorUnitFaultEnable:
                    // vOld and vNew here are bit masks of protections, not quantities.
                    // Convert_Protection names the protection from the bit in vOld | vNew and
                    // inserts it at {0}, so setting only the THR bit gives "THR Fault Enable" with
                    // Disable → Enable.
                    return Convert_Protection("{0} Fault Enable", vOld, vNew);

                case SetupParameter_Protection.MotorUnitAlarmEnable:
                    return Convert_Protection("{0} Alarm Enable", vOld, vNew);

                case SetupParameter_Protection.MotorUnitLatchedAlarmEnable:
                    return Convert_Protection("{0} Latched Alarm Enable", vOld, vNew);

                case SetupParameter_Protection.ThrAlarmThreshold:
                    // THR thresholds and the restart level use "%TCU", a unit string that only
                    // thermal settings use in this switch.
                    return new ValueParsed("THR Alarm Threshold", vOld, vNew, 0, "%TCU");

                case SetupParameter_Protection.ThrMotorTripClass:
                    // Trip class passes integer 0 and no unit, while the service factor below
                    // passes 2 and the unbalance factor passes 1, each also without a unit.
                    return new ValueParsed("THR Motor Trip Class", vOld, vNew, 0);

                case SetupParameter_Protection.ThrServiceFactor:
                    return new ValueParsed("THR Service Factor", vOld, vNew, 2);

                case SetupParameter_Protection.ThrCurrentUnbalanceFactor:
                    return new ValueParsed("THR Current Unbalance Factor", vOld, vNew, 1);

                case SetupParameter_Protection.ThrInputCurrentType:
                    return new ValueParsed("THR Input Current Type", (Unit.InputCurrentType)vOld, (Unit.InputCurrentType)vNew);

                case SetupParameter_Protection.ThrCoolingMode:
                    return new ValueParsed("THR Cooling Mode", (Unit.ThrCoolingModeType)vOld, (Unit.ThrCoolingModeType)vNew);

                case SetupParameter_Protection.ThrFaultResetTimeout:
                    // THR reset and pause timeouts are whole seconds with integer 0, unlike most
                    // protection delays in this switch, which pass 1 or 2.
                    return new ValueParsed("THR Fault Reset Timeout", vOld, vNew, 0, "sec");

                case SetupParameter_Protection.ThrPauseTimeout:
                    return new ValueParsed("THR Pause Timeout", vOld, vNew, 0, "sec");

                case SetupParameter_Protection.ThrRestartLevel:
                    return new ValueParsed("THR Restart Level", vOld, vNew, 0, "%TCU");

                case SetupParameter_Protection.OcrAlarmThreshold:
                    return new ValueParsed("OCR Alarm Threshold", vOld, vNew, 0, "%FLC");

                case SetupParameter_Protection.OcrFaultThreshold:
                    return new ValueParsed("OCR Fault Threshold", vOld, vNew, 0, "%FLC");

                case SetupParameter_Protection.OcrAlarmTimeDelay:
                    // Alarm and fault delays of the same protection need not share an integer
                    // argument: the OCR alarm delay passes 2 and the OCR fault delay passes 1.
                    return new ValueParsed("OCR Alarm Time Delay", vOld, vNew, 2, "sec");

                case SetupParameter_Protection.OcrFaultTimeDelay:
                    return new ValueParsed("OCR Fault Time Delay", vOld, vNew, 1, "sec");

                case SetupParameter_Protection.PocrAlarmThreshold:
                    // POCR and UBCR thresholds use the "%Unbal" unit string, while the OCR and JAM
                    // thresholds use "%FLC".
                    return new ValueParsed("POCR Alarm Threshold", vOld, vNew, 0, "%Unbal");

                case SetupParameter_Protection.PocrFaultThreshold:
                    return new ValueParsed("POCR Fault Threshold", vOld, vNew, 0, "%Unbal");

                case SetupParameter_Protection.PocrFaultTimeDelay:
                    return new ValueParsed("POCR Fault Time Delay", vOld, vNew, 2, "sec");

                case SetupParameter_Protection.PocrStartupTimeDelay:
                    return new ValueParsed("POCR Startup Time Delay", vOld, vNew, 1, "sec");

                case SetupParameter_Protection.PocrCalculationMethod:
                    // POCR and UBCR calculation methods share Unit.CurrentCalculation, while JAM
                    // has its own Unit.JamCalculation.
                    return new ValueParsed("POCR Calculation Method", (Unit.CurrentCalculation)vOld, (Unit.CurrentCalculation)vNew);

                case SetupParameter_Protection.UbcrAlarmThreshold:
                    return new ValueParsed("UBCR Alarm Threshold", vOld, vNew, 0, "%Unbal");

                case SetupParameter_Protection.UbcrFaultThreshold:
                    return new ValueParsed("UBCR Fault Threshold", vOld, vNew, 0, "%Unbal");

                case SetupParameter_Protection.UbcrAlarmTimeDelay:
                    return new ValueParsed("UBCR Alarm Time Delay", vOld, vNew, 2, "sec");

                case SetupParameter_Protection.UbcrFaultTimeDelay:
                    return new ValueParsed("UBCR Fault Time Delay", vOld, vNew, 2, "sec");

                case SetupParameter_Protection.UbcrStartupTimeDelay:
                    return new ValueParsed("UBCR Startup Time Delay", vOld, vNew, 1, "sec");

                case SetupParameter_Protection.UbcrCalculationMethod:
                    return new ValueParsed("UBCR Calculation Method", (Unit.CurrentCalculation)vOld, (Unit.CurrentCalculation)vNew);

                case SetupParameter_Protection.JamAlarmThreshold:
                    return new ValueParsed("JAM Alarm Threshold", vOld, vNew, 0, "%FLC");

                case SetupParameter_Protection.JamFaultThreshold:
                    return new ValueParsed("JAM Fault Threshold", vOld, vNew, 0, "%FLC");

                case SetupParameter_Protection.JamAlarmTimeDelay:
                    return new ValueParsed("JAM Alarm Time Delay", vOld, vNew, 2, "sec");

                case SetupParameter_Protection.JamFaultTimeDelay:
                    return new ValueParsed("JAM Fault Time Delay", vOld, vNew, 1, "sec");

                case SetupParameter_Protection.JamCalculationMethod:
                    return new ValueParsed("JAM Calculation Method", (Unit.JamCalculation)vOld, (Unit.JamCalculation)vNew);

                case SetupParameter_Protection.GrZctAlarmThreshold:
                    // Ground-fault ZCT thresholds are in amperes with integer argument 2 for every
                    // module type, unlike the CT thresholds below, which depend on type.
                    return new ValueParsed("GR(ZCT) Alarm Threshold", vOld, vNew, 2, "A");

                case SetupParameter_Protection.GrZctFaultThreshold:
                    return new ValueParsed("GR(ZCT) Fault Threshold", vOld, vNew, 2, "A");

                case SetupParameter_Protection.GrZctAlarmTimeDelay:
                    return new ValueParsed("GR(ZCT) Alarm Time Delay", vOld, vNew, 2, "sec");

                case SetupParameter_Protection.GrZctFaultTimeDelay:
                    return new ValueParsed("GR(ZCT) Fault Time Delay", vOld, vNew, 2, "sec");

                case SetupParameter_Protection.GrZctStartupBlocking:
                    // Both ground-fault variants cast startup blocking to the same
                    // Unit.StartupBlockingType.
                    return new ValueParsed("GR(ZCT) Startup Blocking", (Unit.StartupBlockingType)vOld, (Unit.StartupBlockingType)vNew);

                case SetupParameter_Protection.GrZctStartupTimeDelay:
                    return new ValueParsed("GR(ZCT) Startup Time Delay", vOld, vNew, 1, "sec");

                case SetupParameter_Protection.GrCtAlarmThreshold:
                    // Only an A2750PC_ACB module gets integer argument 2 for the GR(CT) alarm
                    // threshold; any other type, including null, gets 0. The fault threshold below
                    // follows the same rule.
                    if (type == Unit.ModuleTypeP.A2750PC_ACB)
                        return new ValueParsed("GR(CT) Alarm Threshold", vOld, vNew, 2, "A");
                    else
                        return new ValueParsed("GR(CT) Alarm Threshold", vOld, vNew, 0, "A");

                case SetupParameter_Protection.GrCtFaultThreshold:
                    if (type == Unit.ModuleTypeP.A2750PC_ACB)
                        return new ValueParsed("GR(CT) Fault Threshold", vOld, vNew, 2, "A");
                    else
                        return new ValueParsed("GR(CT) Fault Threshold", vOld, vNew, 0, "A");

                case SetupParameter_Protection.GrCtAlarmTimeDelay:
                    return new ValueParsed("GR(CT) Alarm Time Delay", vOld, vNew, 2, "sec");

                case SetupParameter_Protection.GrCtFaultTimeDelay:
                    return new ValueParsed("GR(CT) Fault Time Delay", vOld, vNew, 2, "sec");

                case SetupParameter_Protection.GrCtStartupBlocking:
                    return new ValueParsed("GR(CT) Startup Blocking", (Unit.StartupBlockingType)vOld, (Unit.StartupBlockingType)vNew);

                case SetupParameter_Protection.GrCtStartupTimeDelay:
                    return new ValueParsed("GR(CT) Startup Time Delay", vOld, vNew, 1, "sec");

                case SetupParameter_Protection.UcrAlarmThreshold:
                    // The UCR labels carry the unit in brackets as well as passing it as a
                    // separate unit string.
                    return new ValueParsed("UCR Alarm Threshold [%FLC]", vOld, vNew, 0, "%FLC");

                case SetupParameter_Protection.UcrFaultThreshold:
                    return new ValueParsed("UCR Fault Threshold [%FLC]", vOld, vNew, 0, "%FLC");

                case SetupParameter_Protection.UcrAlarmTimeDelay:
                    return new ValueParsed("UCR Alarm Time Delay [sec]", vOld, vNew, 2, "sec");

                case SetupParameter_Protection.UcrFaultTimeDelay:
                    // The UCR fault delay passes integer 0, while the UCR alarm delay above passes
                    // 2.
                    return new ValueParsed("UCR Fault Time Delay [sec]", vOld, vNew, 0, "sec");

                case SetupParameter_Protection.MCSupervisionThreshold:
                    return new ValueParsed("MC Supervision Threshold", vOld, vNew, 0, "%FLC");

                case SetupParameter_Protection.MCSupervisionTimeDelay:
                    return new ValueParsed("MC Supervision Time Delay", vOld, vNew, 1, "sec");

                case SetupParameter_Protection.IOCRFaultThreshold:
                    // For A2750PC_ACB the I.OCR threshold is passed with "%FLC" and integer 0; for
                    // every other type, or null, it is passed with "A" and 1. The unit itself
                    // changes, not only the integer. The alarm threshold further down repeats this
                    // split.
                    if (type == Unit.ModuleTypeP.A2750PC_ACB)
                        return new ValueParsed("I.OCR Fault Threshold", vOld, vNew, 0, "%FLC");
                    else
                        return new ValueParsed("I.OCR Fault Threshold", vOld, vNew, 1, "A");

                case SetupParameter_Protection.IOCRTimeDelay:
                    return new ValueParsed("I.OCR Fault Time Delay", vOld, vNew, 1, "sec");

                case SetupParameter_Protection.MotorUnitFaultEnable2:
                    // The second fault-enable mask reuses bit positions with different meanings,
                    // so it goes to Convert_ProtFaultExt, where bit 0x1 means MC Supervision
                    // instead of OCR.
                    return Convert_ProtFaultExt("{0} Fault Enable", vOld, vNew);

                case SetupParameter_Protection.PsrFaultThreshold:
                    // The PSR threshold uses the unit string "%UB2", distinct from the "%Unbal" of
                    // POCR and UBCR.
                    return new ValueParsed("PSR Fault Threshold", vOld, vNew, 0, "%UB2");

                case SetupParameter_Protection.PsrRunEnable:
                    // Run-status operation, like OCR startup blocking below, is an EnableType pair
                    // rather than an Enable/Disable string built from a mask.
                    return new ValueParsed("PSR Operation at Run Status", (Unit.EnableType)vOld, (Unit.EnableType)vNew);

                case SetupParameter_Protection.PsrFaultTimeDelay:
                    return new ValueParsed("PSR Fault Time Delay", vOld, vNew, 2, "sec");

                case SetupParameter_Protection.MotorUnitAlarmEnable2:
                    // Both extended alarm masks share Convert_ProtAlarmExt and differ only in the
                    // label format.
                    return Convert_ProtAlarmExt("{0} Alarm Enable", vOld, vNew);

                case SetupParameter_Protection.MotorUnitLatchedAlarmEnable2:
                    return Convert_ProtAlarmExt("{0} Latched Alarm Enable", vOld, vNew);

                case SetupParameter_Protection.LTOCRFaultThreshold:
                    return new ValueParsed("LT.OCR Fault Threshold", vOld, vNew, 0, "%FLC");

                case SetupParameter_Protection.LTOCRFaultTimeDelay:
                    return new ValueParsed("LT.OCR Fault Time Delay", vOld, vNew, 2, "sec");

                case SetupParameter_Protection.OCRStartupBlocking:
                    return new ValueParsed("OCR Startup Blocking", (Unit.EnableType)vOld, (Unit.EnableType)vNew);

                case SetupParameter_Protection.IOCRAlarmThreshold:
                    if (type == Unit.ModuleTypeP.A2750PC_ACB)
                        return new ValueParsed("I.OCR Alarm Threshold", vOld, vNew, 0, "%FLC");
                    else
                        return new ValueParsed("I.OCR Alarm Threshold", vOld, vNew, 1, "A");

                case SetupParameter_Protection.IOCRAlarmTimeDelay:
                    return new ValueParsed("I.OCR Alarm Time Delay", vOld, vNew, 1, "sec");

                case SetupParameter_Protection.OCRCurveType:
                    return new ValueParsed("OCR Curve Type", (LanvoNix.Modbus.A2700.Unit.OcrCurveType)vOld, (LanvoNix.Modbus.A2700.Unit.OcrCurveType)vNew);

                case SetupParameter_Protection.OCRTimeMultiplier:
                    // The time multiplier has no unit and integer argument 2, the same form as the
                    // THR service factor.
                    return new ValueParsed("OCR Time Multiplier", vOld, vNew, 2);

                default:
                    return new ValueParsed(String.Format("Invalid (0x{0:X})", it), vOld, vNew);
            }
        }

        /// <summary>
        /// Decodes a control-setup change. Most cases read vOld and vNew, but the ten control-logic
        /// parameters ignore them and decode both sides from the values buffer, which may be null.
        /// Permission and command-error settings are bit masks handled by helpers.
        /// </summary>
        public static ValueParsed Parse(this SetupParameter_Control it, UInt32 vOld, UInt32 vNew, UInt16[] values)
        {
            switch (it)
            {
                case SetupParameter_Control.EmergencyStartFunction:
                    // EnableState is the cast used for most on/off functions in this switch, while
                    // other cases use Unit.OnOffType or Unit enums of their own. When adding a
                    // case, copy the cast from the matching existing setting.
                    return new ValueParsed("Emergency Start Function", (EnableState)vOld, (EnableState)vNew);

                case SetupParameter_Control.StarterFunction:
                    // Starter function and transfer mode are Unit enums; the transition timeout
                    // between them is a number in "sec" with integer 1.
                    return new ValueParsed("Starter Function", (Unit.StarterType)vOld, (Unit.StarterType)vNew);

                case SetupParameter_Control.StarterTransitionTimeout:
                    return new ValueParsed("Starter Transition Timeout", vOld, vNew, 1, "sec");

                case SetupParameter_Control.StarterControlModeTransfer:
                    return new ValueParsed("Starter Control Transfer Mode", (Unit.TransferMode)vOld, (Unit.TransferMode)vNew);

                case SetupParameter_Control.StarterFunctionStep1Timeout:
                    return new ValueParsed("Starter Function Step1 Timeout", vOld, vNew, 1, "sec");

                case SetupParameter_Control.StarterFunctionStep1EndThreshold:
                    return new ValueParsed("Starter Function Step1 End Threshold", vOld, vNew, 0, "%FLC");

                case SetupParameter_Control.CtPosition:
                    return new ValueParsed("CT Position", (Unit.CtPosition)vOld, (Unit.CtPosition)vNew);

                case SetupParameter_Control.StarterControlDirectTransition:
                    return new ValueParsed("Starter Control Direct Transition", (Unit.OnOffType)vOld, (Unit.OnOffType)vNew);

                case SetupParameter_Control.LcConnectionCheckForRunCommand:
                    // The code for the LC connection check is labeled "Starter LOP function" and
                    // cast to EnableState.
                    return new ValueParsed("Starter LOP function", (EnableState)vOld, (EnableState)vNew);

                case SetupParameter_Control.ControlPermissionInMccLocLopRem:
                    // The permission mask names one control source per bit, and
                    // Convert_CtrlPermission appends that source after "> ". A change to the
                    // Network Start bit therefore reads "Control Permission in MCC Local / LOP
                    // Remote > Network Start".
                    return Convert_CtrlPermission("Control Permission in MCC Local / LOP Remote > {0}", vOld, vNew);

                case SetupParameter_Control.ControlPermissionInMccRemLopRem:
                    return Convert_CtrlPermission("Control Permission in MCC Remote / LOP Remote > {0}", vOld, vNew);

                case SetupParameter_Control.StartsLimitFunction:
                    return new ValueParsed("Starts Limit Function", (EnableState)vOld, (EnableState)vNew);

                case SetupParameter_Control.AllowedStartsNumber:
                    // The allowed starts number is a bare count with integer 0; the time window
                    // below adds "min".
                    return new ValueParsed("Allowed Starts Number", vOld, vNew, 0);

                case SetupParameter_Control.TimeWindowOfStartsLimit:
                    return new ValueParsed("Time Window of Starts Limit", vOld, vNew, 0, "min");

                case SetupParameter_Control.ControlCmdErrorDiagnosticFunction:
                    // This setting packs two bits per check. Convert_CommandError finds the pair,
                    // shifts it into the low bits and maps 0, 1 and larger values to Disable,
                    // Latched Alarm and Fault.
                    return Convert_CommandError("Control Command Error Diagnostic Function > {0}", vOld, vNew);

                case SetupParameter_Control.AutoRestartFunction:
                    return new ValueParsed("Auto Restart Function", (EnableState)vOld, (EnableState)vNew);

                case SetupParameter_Control.AutoRestartControlEnableTime:
                    return new ValueParsed("Auto Restart Control Enable Time", vOld, vNew, 1, "sec");

                case SetupParameter_Control.AutoRestartControlDisableTime:
                    return new ValueParsed("Auto Restart Control Disable Time", vOld, vNew, 1, "sec");

                case SetupParameter_Control.AutoRestartTimeDelay:
                    return new ValueParsed("Auto Restart Time Delay", vOld, vNew, 0, "sec");

                case SetupParameter_Control.RemoteResetEnable:
                    return new ValueParsed("Remote Reset Function", (EnableState)vOld, (EnableState)vNew);

                case SetupParameter_Control.TimeDelayOfDaldadex2750ControlButton:
                    // This button delay uses "msec" rather than "sec".
                    return new ValueParsed("Time Delay of A2750 Control Button", vOld, vNew, 0, "msec");

                case SetupParameter_Control.RunConfirmWindowOfDaldadex2700D:
                    return new ValueParsed("RUN Confirm Window of A2700D", (EnableState)vOld, (EnableState)vNew);

                case SetupParameter_Control.StopConfirmWindowOfDaldadex2700D:
                    return new ValueParsed("STOP Confirm Window of A2700D", (EnableState)vOld, (EnableState)vNew);

                case SetupParameter_Control.StopExtensionTime:
                    return new ValueParsed("STOP Extension Time", vOld, vNew, 1, "sec");

                case SetupParameter_Control.InverterSupport:
                    return new ValueParsed("Inverter Support", (EnableState)vOld, (EnableState)vNew);

                case SetupParameter_Control.AutoBypassTransfer:
                    return new ValueParsed("Auto BYPASS Transfer", (EnableState)vOld, (EnableState)vNew);

                case SetupParameter_Control.InverterBypassControlPosition:
                    // The three inverter settings each use their own Unit enum: one for selector
                    // position, one for fault function and one for alarm function.
                    return new ValueParsed("INVERTER / BYPASS Selection Button", (Unit.InverterSelector)vOld, (Unit.InverterSelector)vNew);

                case SetupParameter_Control.InverterModeTripFunction:
                    return new ValueParsed("Fault Function in Inverter Mode", (Unit.InverterFaultType)vOld, (Unit.InverterFaultType)vNew);

                case SetupParameter_Control.InverterModeAlarmFunction:
                    return new ValueParsed("[Latched] Alarm Function in Inverter Mode", (Unit.InverterAlarmType)vOld, (Unit.InverterAlarmType)vNew);

                case SetupParameter_Control.A2700DLockStatus:
                    // The lock status is not cast to an enum: any nonzero raw value reads "Lock"
                    // and zero reads "Unlock", so values 1 and 7 both show as Lock. The DC and LC
                    // lock states below follow the same rule.
                    return new ValueParsed("A2700D Lock Status", vOld > 0 ? "Lock" : "Unlock", vNew > 0 ? "Lock" : "Unlock");

                case SetupParameter_Control.A2750DCLockStatus:
                    return new ValueParsed("A2750DC Lock Status", vOld > 0 ? "Lock" : "Unlock", vNew > 0 ? "Lock" : "Unlock");

                case SetupParameter_Control.A2750LCLockStatus:
                    return new ValueParsed("A2750LC Lock Status", vOld > 0 ? "Lock" : "Unlock", vNew > 0 ? "Lock" : "Unlock");

                case SetupParameter_Control.ControlPermissionInMccLocLopLoc:
                    // The two LOP-local permission codes use the same helper as the LOP-remote
                    // ones; only the prefix in the format differs.
                    return Convert_CtrlPermission("Control Permission in MCC Local / LOP Local > {0}", vOld, vNew);

                case SetupParameter_Control.ControlPermissionInMccRemLopLoc:
                    return Convert_CtrlPermission("Control Permission in MCC Remote / LOP Local > {0}", vOld, vNew);

                case SetupParameter_Control.UserDefinedTimer1:
                    // Timer settings carry integer argument 1 but no unit string.
                    return new ValueParsed("Control Logic Timer 1", vOld, vNew, 1);

                case SetupParameter_Control.UserDefinedTimer2:
                    return new ValueParsed("Control Logic Timer 2", vOld, vNew, 1);

                case SetupParameter_Control.UserDefinedTimer3:
                    return new ValueParsed("Control Logic Timer 3", vOld, vNew, 1);

                case SetupParameter_Control.UserDefinedTimer4:
                    return new ValueParsed("Control Logic Timer 4", vOld, vNew, 1);

                case SetupParameter_Control.UserDefinedTimer5:
                    return new ValueParsed("Control Logic Timer 5", vOld, vNew, 1);

                case SetupParameter_Control.UserDefinedTimer6:
                    return new ValueParsed("Control Logic Timer 6", vOld, vNew, 1);

                case SetupParameter_Control.UserDefinedTimer7:
                    return new ValueParsed("Control Logic Timer 7", vOld, vNew, 1);

                case SetupParameter_Control.UserDefinedTimer8:
                    return new ValueParsed("Control Logic Timer 8", vOld, vNew, 1);

                case SetupParameter_Control.UserDefinedTimer9:
                    return new ValueParsed("Control Logic Timer 9", vOld, vNew, 1);

                case SetupParameter_Control.UserDefinedTimer10:
                    return new ValueParsed("Control Logic Timer 10", vOld, vNew, 1);

                case SetupParameter_Control.ControlLogicParameter1:
                    // All ten logic parameters share one decoder and differ only in label text.
                    // The old value is read from the first four words of values and the new one
                    // from the next four.
                    return Convert_LogicParameter("Control Logic Parameter 1", values);

                case SetupParameter_Control.ControlLogicParameter2:
                    return Convert_LogicParameter("Control Logic Parameter 2", values);

                case SetupParameter_Control.ControlLogicParameter3:
                    return Convert_LogicParameter("Control Logic Parameter 3", values);

                case SetupParameter_Control.ControlLogicParameter4:
                    return Convert_LogicParameter("Control Logic Parameter 4", values);

                case SetupParameter_Control.ControlLogicParameter5:
                    return Convert_LogicParameter("Control Logic Parameter 5", values);

                case SetupParameter_Control.ControlLogicParameter6:
                    return Convert_LogicParameter("Control Logic Parameter 6", values);

                case SetupParameter_Control.ControlLogicParameter7:
                    return Convert_LogicParameter("Control Logic Parameter 7", values);

                case SetupParameter_Control.ControlLogicParameter8:
                    return Convert_LogicParameter("Control Logic Parameter 8", values);

                case SetupParameter_Control.ControlLogicParameter9:
                    return Convert_LogicParameter("Control Logic Parameter 9", values);

                case SetupParameter_Control.ControlLogicParameter10:
                    return Convert_LogicParameter("Control Logic Parameter 10", values);

                case SetupParameter_Control.MotorControlBlocking:
                    return new ValueParsed("Motor Control Blocking", (EnableState)vOld, (EnableState)vNew);

                case SetupParameter_Control.AutoRestartDipStartLevel:
                    // Auto-restart DIP levels use "%" with integer 0, while the DIP thresholds in
                    // the protection switch use "%" with 1.
                    return new ValueParsed("Auto Restart Dip Start Level", vOld, vNew, 0, "%");

                case SetupParameter_Control.AutoRestartDipEndLevel:
                    return new ValueParsed("Auto Restart Dip End Level", vOld, vNew, 0, "%");

                default:
                    return new ValueParsed(String.Format("Invalid (0x{0:X})", it), vOld, vNew);
            }
        }

        /// <summary>
        /// Decodes an I/O setup change with no extra context. Input mappings cast to
        /// DigitalInputUse and output mappings to DigitalOutputUse, and the polarity setting is a
        /// bit mask handed to Convert_Polarity.
        /// </summary>
        public static ValueParsed Parse(this SetupParameter_DIO it, UInt32 vOld, UInt32 vNew)
        {
            switch (it)
            {
                case SetupParameter_DIO.Di1FunctionMapping:
                    // Every DI mapping code casts to the same DigitalInputUse, so one enum covers
                    // all inputs regardless of number.
                    return new ValueParsed("DI1 Function Mapping", (Unit.DigitalInputUse)vOld, (Unit.DigitalInputUse)vNew);

                case SetupParameter_DIO.Di2FunctionMapping:
                    return new ValueParsed("DI2 Function Mapping", (Unit.DigitalInputUse)vOld, (Unit.DigitalInputUse)vNew);

                case SetupParameter_DIO.Di3FunctionMapping:
                    return new ValueParsed("DI3 Function Mapping", (Unit.DigitalInputUse)vOld, (Unit.DigitalInputUse)vNew);

                case SetupParameter_DIO.Di4FunctionMapping:
                    return new ValueParsed("DI4 Function Mapping", (Unit.DigitalInputUse)vOld, (Unit.DigitalInputUse)vNew);

                case SetupParameter_DIO.Di5FunctionMapping:
                    return new ValueParsed("DI5 Function Mapping", (Unit.DigitalInputUse)vOld, (Unit.DigitalInputUse)vNew);

                case SetupParameter_DIO.Di6FunctionMapping:
                    return new ValueParsed("DI6 Function Mapping", (Unit.DigitalInputUse)vOld, (Unit.DigitalInputUse)vNew);

                case SetupParameter_DIO.Di7FunctionMapping:
                    return new ValueParsed("DI7 Function Mapping", (Unit.DigitalInputUse)vOld, (Unit.DigitalInputUse)vNew);

                case SetupParameter_DIO.Di8FunctionMapping:
                    return new ValueParsed("DI8 Function Mapping", (Unit.DigitalInputUse)vOld, (Unit.DigitalInputUse)vNew);

                case SetupParameter_DIO.Di9FunctionMapping:
                    return new ValueParsed("DI9 Function Mapping", (Unit.DigitalInputUse)vOld, (Unit.DigitalInputUse)vNew);

                case SetupParameter_DIO.Di10FunctionMapping:
                    return new ValueParsed("DI10 Function Mapping", (Unit.DigitalInputUse)vOld, (Unit.DigitalInputUse)vNew);

                case SetupParameter_DIO.Do1FunctionMapping:
                    return new ValueParsed("DO1 Function Mapping", (Unit.DigitalOutputUse)vOld, (Unit.DigitalOutputUse)vNew);

                case SetupParameter_DIO.Do2FunctionMapping:
                    return new ValueParsed("DO2 Function Mapping", (Unit.DigitalOutputUse)vOld, (Unit.DigitalOutputUse)vNew);

                case SetupParameter_DIO.Do3FunctionMapping:
                    return new ValueParsed("DO3 Function Mapping", (Unit.DigitalOutputUse)vOld, (Unit.DigitalOutputUse)vNew);

                case SetupParameter_DIO.Do4FunctionMapping:
                    return new ValueParsed("DO4 Function Mapping", (Unit.DigitalOutputUse)vOld, (Unit.DigitalOutputUse)vNew);

                case SetupParameter_DIO.DiPolarity:
                    // DiPolarity is a mask with one bit per input, from bit 0x1 for DI1 up to
                    // 0x4000 for DI15; the helper puts the input number into the label.
                    return Convert_Polarity("DI{0} Polarity", vOld, vNew);

                case SetupParameter_DIO.Di11FunctionMapping:
                    // DI11 to DI15 and DO5 to DO13 have their own codes listed after DiPolarity
                    // but decode exactly like DI1–DI10 and DO1–DO4.
                    return new ValueParsed("DI11 Function Mapping", (Unit.DigitalInputUse)vOld, (Unit.DigitalInputUse)vNew);
                case SetupParameter_DIO.Di12FunctionMapping:
                    return new ValueParsed("DI12 Function Mapping", (Unit.DigitalInputUse)vOld, (Unit.DigitalInputUse)vNew);
                case SetupParameter_DIO.Di13FunctionMapping:
                    return new ValueParsed("DI13 Function Mapping", (Unit.DigitalInputUse)vOld, (Unit.DigitalInputUse)vNew);
                case SetupParameter_DIO.Di14FunctionMapping:
                    return new ValueParsed("DI14 Function Mapping", (Unit.DigitalInputUse)vOld, (Unit.DigitalInputUse)vNew);
                case SetupParameter_DIO.Di15FunctionMapping:
                    return new ValueParsed("DI15 Function Mapping", (Unit.DigitalInputUse)vOld, (Unit.DigitalInputUse)vNew);
                case SetupParameter_DIO.Do5FunctionMapping:
                    return new ValueParsed("DO5 Function Mapping", (Unit.DigitalOutputUse)vOld, (Unit.DigitalOutputUse)vNew);
                case SetupParameter_DIO.Do6FunctionMapping:
                    return new ValueParsed("DO6 Function Mapping", (Unit.DigitalOutputUse)vOld, (Unit.DigitalOutputUse)vNew);
                case SetupParameter_DIO.Do7FunctionMapping:
                    return new ValueParsed("DO7 Function Mapping", (Unit.DigitalOutputUse)vOld, (Unit.DigitalOutputUse)vNew);
                case SetupParameter_DIO.Do8FunctionMapping:
                    return new ValueParsed("DO8 Function Mapping", (Unit.DigitalOutputUse)vOld, (Unit.DigitalOutputUse)vNew);
                case SetupParameter_DIO.Do9FunctionMapping:
                    return new ValueParsed("DO9 Function Mapping", (Unit.DigitalOutputUse)vOld, (Unit.DigitalOutputUse)vNew);
                case SetupParameter_DIO.Do10FunctionMapping:
                    return new ValueParsed("DO10 Function Mapping", (Unit.DigitalOutputUse)vOld, (Unit.DigitalOutputUse)vNew);
                case SetupParameter_DIO.Do11FunctionMapping:
                    return new ValueParsed("DO11 Function Mapping", (Unit.DigitalOutputUse)vOld, (Unit.DigitalOutputUse)vNew);
                case SetupParameter_DIO.Do12FunctionMapping:
                    return new ValueParsed("DO12 Function Mapping", (Unit.DigitalOutputUse)vOld, (Unit.DigitalOutputUse)vNew);
                case SetupParameter_DIO.Do13FunctionMapping:
                    return new ValueParsed("DO13 Function Mapping", (Unit.DigitalOutputUse)vOld, (Unit.DigitalOutputUse)vNew);
                case SetupParameter_DIO.AoSource:
                    // The analog-output source and range type are cast to the AnalogInput* enums.
                    return new ValueParsed("AO Source", (Unit.AnalogInputSourceType)vOld, (Unit.AnalogInputSourceType)vNew);
                case SetupParameter_DIO.AoRangeType:
                    return new ValueParsed("AO Range Type", (Unit.AnalogInputRangeType)vOld, (Unit.AnalogInputRangeType)vNew);
                case SetupParameter_DIO.AoHighValue:
                    // Both AO limits are passed in "A" with integer argument 0.
                    return new ValueParsed("AO High Value", vOld, vNew, 0, "A");
                case SetupParameter_DIO.AoLowValue:
                    return new ValueParsed("AO Low Value", vOld, vNew, 0, "A");

                default:
                    return new ValueParsed(String.Format("Invalid (0x{0:X})", it), vOld, vNew);
            }
        }

        /// <summary>
        /// Decodes a LOP setup change. The four LED colors share LedColorLC and the buzzer function
        /// uses BuzzerFunctionLC, while the buzzer period and on-time are numbers in "sec" with
        /// integer 1.
        /// </summary>
        public static ValueParsed Parse(this SetupParameter_LOP it, UInt32 vOld, UInt32 vNew)
        {
            switch (it)
            {
                case SetupParameter_LOP.Run1LedColor:
                    return new ValueParsed("RUN1 LED Color of A2750LC", (Unit.LedColorLC)vOld, (Unit.LedColorLC)vNew);

                case SetupParameter_LOP.Run2LedColor:
                    return new ValueParsed("RUN2 LED Color of A2750LC", (Unit.LedColorLC)vOld, (Unit.LedColorLC)vNew);

                case SetupParameter_LOP.StopLedColor:
                    return new ValueParsed("STOP LED Color of A2750LC", (Unit.LedColorLC)vOld, (Unit.LedColorLC)vNew);

                case SetupParameter_LOP.TestResetLedColor:
                    return new ValueParsed("TEST / RESET LED Color of A2750LC", (Unit.LedColorLC)vOld, (Unit.LedColorLC)vNew);

                case SetupParameter_LOP.BuzzerFunction:
                    return new ValueParsed("Buzzer Function of A2750LC", (Unit.BuzzerFunctionLC)vOld, (Unit.BuzzerFunctionLC)vNew);

                case SetupParameter_LOP.BuzzerPeriod:
                    return new ValueParsed("Buzzer Period of A2750LC", vOld, vNew, 1, "sec");

                case SetupParameter_LOP.BuzzerOnTime:
                    return new ValueParsed("Buzzer On-Time of A2750LC", vOld, vNew, 1, "sec");

                default:
                    return new ValueParsed(String.Format("Invalid (0x{0:X})", it), vOld, vNew);
            }
        }

        /// <summary>
        /// Decodes an Ethernet setup change. Addresses are turned into dotted text here rather than
        /// passed as numbers, while the subnet mask is cast to CIDRType.
        /// </summary>
        public static ValueParsed Parse(this SetupParameter_Ethernet it, UInt32 vOld, UInt32 vNew)
        {
            switch (it)
            {
                case SetupParameter_Ethernet.IpAddress:
                    return new ValueParsed("IP Address", String.Join(".", Enumerable.Reverse(BitConverter.GetBytes(vOld))), String.Join(".", Enumerable.Reverse(BitConverter.GetBytes(vNew))));

                case SetupParameter_Ethernet.SubnetMask:
                    // The mask reaches ValueParsed as a CIDRType enum value, not as dotted text
                    // like the addresses.
                    return new ValueParsed("Subnet Mask", (LanvoNix.Modbus.A2700.Main.CIDRType)vOld, (LanvoNix.Modbus.A2700.Main.CIDRType)vNew);

                case SetupParameter_Ethernet.Gateway:
                    // Same byte reversal and dotted formatting as the IP address, with the same
                    // dependence on host byte order.
                    return new ValueParsed("Gateway", String.Join(".", Enumerable.Reverse(BitConverter.GetBytes(vOld))), String.Join(".", Enumerable.Reverse(BitConverter.GetBytes(vNew))));

                case SetupParameter_Ethernet.ModbusTcpTimeout:
                    // The TCP timeout is a whole number of seconds with integer 0.
                    return new ValueParsed("Modbus TCP Timeout", vOld, vNew, 0, "sec");

                default:
                    return new ValueParsed(String.Format("Invalid (0x{0:X})", it), vOld, vNew);
            }
        }

        /// <summary>
        /// Decodes an RS-485 setup change. The address is a bare number with integer 0, while bit
        /// rate, parity and stop bits are cast to Main enums.
        /// </summary>
        public static ValueParsed Parse(this SetupParameter_RS485 it, UInt32 vOld, UInt32 vNew)
        {
            switch (it)
            {
                case SetupParameter_RS485.DeviceAddress:
                    return new ValueParsed("Device Address", vOld, vNew, 0);

                case SetupParameter_RS485.BaudRate:
                    // The BaudRate code is labeled "Bit Rate" rather than using the member name.
                    return new ValueParsed("Bit Rate", (Main.BaudRate)vOld, (Main.BaudRate)vNew);

                case SetupParameter_RS485.Parity:
                    return new ValueParsed("Parity Bit", (Main.Parity)vOld, (Main.Parity)vNew);

                case SetupParameter_RS485.StopBit:
                    return new ValueParsed("Stop Bit", (Main.StopBits)vOld, (Main.StopBits)vNew);

                default:
                    return new ValueParsed(String.Format("Invalid (0x{0:X})", it), vOld, vNew);
            }
        }

        /// <summary>
        /// Decodes a maintenance setup change. The five energy setpoints, the same members IsEnergy
        /// reports, take the 64-bit vOldForEnergy and vNewForEnergy through an overload with only a
        /// unit, and ignore vOld and vNew. Every other case reads vOld and vNew and ignores the
        /// 64-bit pair.
        /// </summary>
        public static ValueParsed Parse(this SetupParameter_Maintenance it, UInt32 vOld, UInt32 vNew, UInt64 vOldForEnergy, UInt64 vNewForEnergy)
        {
            switch (it)
            {
                case SetupParameter_Maintenance.EnergySetRec_kWh:
                    // REC and DEL labels repeat for active and reactive energy, so only the unit
                    // string ("Wh" or "VARh") distinguishes them.
                    return new ValueParsed("Energy Set REC", vOldForEnergy, vNewForEnergy, "Wh");

                case SetupParameter_Maintenance.EnergySetDel_kWh:
                    return new ValueParsed("Energy Set DEL", vOldForEnergy, vNewForEnergy, "Wh");

                case SetupParameter_Maintenance.EnergySetRec_kVARh:
                    return new ValueParsed("Energy Set REC", vOldForEnergy, vNewForEnergy, "VARh");

                case SetupParameter_Maintenance.EnergySetDel_kVARh:
                    return new ValueParsed("Energy Set DEL", vOldForEnergy, vNewForEnergy, "VARh");

                case SetupParameter_Maintenance.EnergySet_kVAh:
                    return new ValueParsed("Energy Set", vOldForEnergy, vNewForEnergy, "VAh");

                case SetupParameter_Maintenance.FunctionOfMotorOperatingTimeLimit:
                    // Each Function... setting casts to Unit.EventEnable and pairs with a
                    // LimitLevel setting that passes its limit as a raw number.
                    return new ValueParsed("Function of Motor Operating Time Limit", (Unit.EventEnable)vOld, (Unit.EventEnable)vNew);

                case SetupParameter_Maintenance.LimitLevelOfMotorOperatingTime:
                    // Both operating-time limits are whole hours with integer 0.
                    return new ValueParsed("Limit Time of Motor Operating Time", vOld, vNew, 0, "hr");

                case SetupParameter_Maintenance.FunctionOfMotorNon_OperatingTimeLimit:
                    return new ValueParsed("Function of Motor Non-Operating Time Limit", (Unit.EventEnable)vOld, (Unit.EventEnable)vNew);

                case SetupParameter_Maintenance.LimitLevelOfMotorNon_OperatingTime:
                    return new ValueParsed("Limit Time of Motor Non-Operating Time", vOld, vNew, 0, "hr");

                case SetupParameter_Maintenance.FunctionOfStartsCountLimit:
                    return new ValueParsed("Function of Starts Count Limit", (Unit.EventEnable)vOld, (Unit.EventEnable)vNew);

                case SetupParameter_Maintenance.LimitLevelOfStartsCount:
                    return new ValueParsed("Limit Number of Starts Count ", vOld, vNew, 0);

                case SetupParameter_Maintenance.FunctionOfAverageStartingCurrentLimit:
                    return new ValueParsed("Function of Average Starting Current Limit", (Unit.EventEnable)vOld, (Unit.EventEnable)vNew);

                case SetupParameter_Maintenance.LimitLevelOfAverageStartingCurrent:
                    return new ValueParsed("Limit Level of Average Starting Current", vOld, vNew, 0, "%FLC");

                case SetupParameter_Maintenance.MinStartsNumberOfAverageStartingCurrent:
                    return new ValueParsed("Minimum Starts Number of Average Starting Current", vOld, vNew, 0);

                case SetupParameter_Maintenance.FunctionOfAverageStartingTimeLimit:
                    return new ValueParsed("Function of Average Starting Time Limit", (Unit.EventEnable)vOld, (Unit.EventEnable)vNew);

                case SetupParameter_Maintenance.LimitLevelOfAverageStartingTime:
                    return new ValueParsed("Limit Level of Average Starting Time", vOld, vNew, 0, "sec");

                case SetupParameter_Maintenance.MinStartsNumberOfAverageStartingTime:
                    return new ValueParsed("Minimum Starts Number of Average Starting Time", vOld, vNew, 0);

                default:
                    return new ValueParsed(String.Format("Invalid (0x{0:X})", it), vOld, vNew);
            }
        }

        /// <summary>
        /// Decodes a system setup change. source is read only by TestMode, which picks one of two
        /// enums depending on whether the event came from the A2700M.
        /// </summary>
        public static ValueParsed Parse(this SetupParameter_System it, UInt32 vOld, UInt32 vNew, EventSource source)
        {
            switch (it)
            {
                case SetupParameter_System.SystemTimeInUtc:
                    // The system time is passed as the raw count with integer 0 rather than
                    // converted to a date; the micro-second sub-time below is handled the same
                    // way.
                    return new ValueParsed("System Time in UNIX Time", vOld, vNew, 0);

                case SetupParameter_System.SystemSubTimeInMicroSecond:
                    return new ValueParsed("System Sub-time in Micro-second", vOld, vNew, 0);

                case SetupParameter_System.TimezoneOffset:
                    // The timezone and summer-time offsets are whole minutes with integer 0.
                    return new ValueParsed("Timezone Offset", vOld, vNew, 0, "min");

                case SetupParameter_System.SummerFunction:
                    return new ValueParsed("Summer Function", (EnableState)vOld, (EnableState)vNew);

                case SetupParameter_System.SummerStartMonth:
                    // Each part of the summer-time rule (month, Nth weekday, weekday, minute of
                    // day) has its own code and is decoded on its own, so one call carries only
                    // one of them.
                    return new ValueParsed("Summer Start Month", (Main.SummerTimeMonth)vOld, (Main.SummerTimeMonth)vNew);

                case SetupParameter_System.SummerStartNthDayOfMonth:
                    return new ValueParsed("Summer Start Nth Weekday", (Main.SummerTimeWeek)vOld, (Main.SummerTimeWeek)vNew);

                case SetupParameter_System.SummerStartDayOfWeek:
                    return new ValueParsed("Summer Start Weekday", (Main.SummerTimeDayOfWeek)vOld, (Main.SummerTimeDayOfWeek)vNew);

                case SetupParameter_System.SummerStartMinuteOfDay:
                    return new ValueParsed("Summer Start Minute", vOld, vNew, 0);

                case SetupParameter_System.SummerEndMonth:
                    return new ValueParsed("Summer End Month", (SummerTimeMonth)vOld, (SummerTimeMonth)vNew);

                case SetupParameter_System.SummerEndNthDayOfMonth:
                    return new ValueParsed("Summer End Nth Weekday", (SummerTimeWeek)vOld, (SummerTimeWeek)vNew);

                case SetupParameter_System.SummerEndDayOfWeek:
                    return new ValueParsed("Summer End Weekday", (SummerTimeDayOfWeek)vOld, (SummerTimeDayOfWeek)vNew);

                case SetupParameter_System.SummerEndMinuteOfDay:
                    return new ValueParsed("Summer End Minute", vOld, vNew, 0);

                case SetupParameter_System.SummerTimeOffset:
                    return new ValueParsed("Summer Time Offset", vOld, vNew, 0, "min");

                case SetupParameter_System.NtpServerAddress:
                    // Same dotted-address conversion as the Ethernet addresses, with the same
                    // dependence on host byte order.
                    return new ValueParsed("NTP Server Address", String.Join(".", Enumerable.Reverse(BitConverter.GetBytes(vOld))), String.Join(".", Enumerable.Reverse(BitConverter.GetBytes(vNew))));

                case SetupParameter_System.NtpSynchronizationMode:
                    return new ValueParsed("NTP Synchronization Mode", (NtpSyncMode)vOld, (NtpSyncMode)vNew);

                case SetupParameter_System.NtpSynchronizationPeriod:
                    // The NTP period is in "sec" and the maximum drift in "msec", both with
                    // integer 0.
                    return new ValueParsed("NTP Synchronization Period", vOld, vNew, 0, "sec");

                case SetupParameter_System.NtpSynchronizationMaxDrift:
                    return new ValueParsed("NTP Synchronization Max Drift", vOld, vNew, 0, "msec");

                case SetupParameter_System.A2700M_AlarmLedPeriod:
                    // The LED period and on-time settings in this switch pass integer 1 with
                    // "sec", while the backlight and setup-exit timeouts pass 0.
                    return new ValueParsed("A2700M ALARM LED Period", vOld, vNew, 1, "sec");

                case SetupParameter_System.A2700M_AlarmLedOnTime:
                    return new ValueParsed("A2700M ALARM LED On Time", vOld, vNew, 1, "sec");

                case SetupParameter_System.A2700M_FaultLedPeriod:
                    return new ValueParsed("A2700M FAULT LED Period", vOld, vNew, 1, "sec");

                case SetupParameter_System.A2700M_FaultLedOnTime:
                    return new ValueParsed("A2700M FAULT LED On Time", vOld, vNew, 1, "sec");

                case SetupParameter_System.A2700D_EventLedPeriod:
                    return new ValueParsed("A2700D EVENT LED Period", vOld, vNew, 1, "sec");

                case SetupParameter_System.A2700D_EventLedOnTime:
                    return new ValueParsed("A2700D EVENT LED On Time", vOld, vNew, 1, "sec");

                case SetupParameter_System.A2700D_AlarmLedPeriod:
                    return new ValueParsed("A2700D ALARM LED Period", vOld, vNew, 1, "sec");

                case SetupParameter_System.A2700D_AlarmLedOnTime:
                    return new ValueParsed("A2700D ALARM LED On Time", vOld, vNew, 1, "sec");

                case SetupParameter_System.A2700D_FaultLedPeriod:
                    return new ValueParsed("A2700D FAULT LED Period", vOld, vNew, 1, "sec");

                case SetupParameter_System.A2700D_FaultLedOnTime:
                    return new ValueParsed("A2700D FAULT LED On Time", vOld, vNew, 1, "sec");

                case SetupParameter_System.A2700D_EthernetLedPeriod:
                    return new ValueParsed("A2700D ETHERNET LED Period", vOld, vNew, 1, "sec");

                case SetupParameter_System.A2700D_EthernetLedOnTime:
                    return new ValueParsed("A2700D ETHERNET LED On Time", vOld, vNew, 1, "sec");

                case SetupParameter_System.A2700D_Rs485LedPeriod:
                    return new ValueParsed("A2700D RS-485 LED Period", vOld, vNew, 1, "sec");

                case SetupParameter_System.A2700D_Rs485LedOnTime:
                    return new ValueParsed("A2700D RS-485 LED On Time", vOld, vNew, 1, "sec");

                case SetupParameter_System.A2700D_CommPeriod:
                    return new ValueParsed("A2700D COMM Period", vOld, vNew, 1, "sec");

                case SetupParameter_System.A2700D_CommOnTime:
                    return new ValueParsed("A2700D COMM On Time", vOld, vNew, 1, "sec");

                case SetupParameter_System.A2700D_BuzzerFunction:
                    // The A2700D and A2750DC buzzer functions both cast to Unit.BuzzerFunctionD,
                    // while the LOP buzzer uses BuzzerFunctionLC.
                    return new ValueParsed("A2700D Buzzer Function", (Unit.BuzzerFunctionD)vOld, (Unit.BuzzerFunctionD)vNew);

                case SetupParameter_System.A2700D_BuzzerPeriod:
                    return new ValueParsed("A2700D Buzzer Period", vOld, vNew, 1, "sec");

                case SetupParameter_System.A2700D_BuzzerOn_Time:
                    return new ValueParsed("A2700D Buzzer On-time", vOld, vNew, 1, "sec");

                case SetupParameter_System.A2700D_LcdBacklightTimeout:
                    return new ValueParsed("A2700D LCD Backlight Timeout", vOld, vNew, 0, "sec");

                case SetupParameter_System.PhaseNaming:
                    return new ValueParsed("Phase Naming", (Main.PhaseNaming)vOld, (Main.PhaseNaming)vNew);

                case SetupParameter_System.PasswordForLocalSetup:
                    // Both values are passed as null, so neither the old nor the new password is
                    // forwarded, whatever vOld and vNew hold.
                    return new ValueParsed("Password for Local Setup", null, null);

                case SetupParameter_System.ModuleId:
                    // The unit ID is a bare number with integer 0.
                    return new ValueParsed("Unit ID", vOld, vNew, 0);

                case SetupParameter_System.A2750EventLedPeriod:
                    return new ValueParsed("A2750 EVENT LED Period", vOld, vNew, 1, "sec");

                case SetupParameter_System.A2750EventLedOnTime:
                    return new ValueParsed("A2750 EVENT LED On Time", vOld, vNew, 1, "sec");

                case SetupParameter_System.A2750CommLedPeriod:
                    return new ValueParsed("A2750 COMM LED Period", vOld, vNew, 1, "sec");

                case SetupParameter_System.A2750CommLedOnTime:
                    return new ValueParsed("A2750 COMM LED On Time", vOld, vNew, 1, "sec");

                case SetupParameter_System.A2750AlarmLedPeriod:
                    return new ValueParsed("A2750 ALARM LED Period", vOld, vNew, 1, "sec");

                case SetupParameter_System.A2750AlarmLedOnTime:
                    return new ValueParsed("A2750 ALARM LED On Time", vOld, vNew, 1, "sec");

                case SetupParameter_System.A2750FaultLedPeriod:
                    return new ValueParsed("A2750 FAULT LED Period", vOld, vNew, 1, "sec");

                case SetupParameter_System.A2750FaultLedOnTime:
                    return new ValueParsed("A2750 FAULT LED On Time", vOld, vNew, 1, "sec");

                case SetupParameter_System.A2750DeviceLedPeriod:
                    return new ValueParsed("A2750 DEVICE LED Period", vOld, vNew, 1, "sec");

                case SetupParameter_System.A2750DeviceLedOnTime:
                    return new ValueParsed("A2750 DEVICE LED On Time", vOld, vNew, 1, "sec");

                case SetupParameter_System.A2750PCLcdBacklightTimeout:
                    return new ValueParsed("A2750PC LCD Backlight Timeout", vOld, vNew, 0, "sec");

                case SetupParameter_System.A2750PCSetupExitTimeout:
                    return new ValueParsed("A2750PC Setup Exit Timeout", vOld, vNew, 0, "sec");

                case SetupParameter_System.A2750PCLcdDisplayControl:
                    // A2750PC display control and the remote-control page cast to
                    // Unit.SelfRotationP and Unit.PageTypeP.
                    return new ValueParsed("A2750PC LCD Display Control", (Unit.SelfRotationP)vOld, (Unit.SelfRotationP)vNew);

                case SetupParameter_System.A2750PCPageOfRemoteControl:
                    return new ValueParsed("A2750PC Page of Remote Control", (Unit.PageTypeP)vOld, (Unit.PageTypeP)vNew);

                case SetupParameter_System.A2750DCLcdBacklightTimeout:
                    return new ValueParsed("A2750DC LCD Backlight Timeout", vOld, vNew, 0, "sec");

                case SetupParameter_System.A2750DCLcdBacklightBrightness:
                    // Brightness and contrast are unitless numbers with integer 0.
                    return new ValueParsed("A2750DC LCD Backlight Brightness", vOld, vNew, 0);

                case SetupParameter_System.A2750DCLcdBacklightContrast:
                    return new ValueParsed("A2750DC LCD Backlight Contrast", vOld, vNew, 0);

                case SetupParameter_System.A2750DCDisplayControlMode:
                    return new ValueParsed("A2750DC Display Control Mode", (Unit.DisplayControlD)vOld, (Unit.DisplayControlD)vNew);

                case SetupParameter_System.A2750DCModeOfControl:
                    return new ValueParsed("A2750DC Mode of Control", (Unit.ModeTypeD)vOld, (Unit.ModeTypeD)vNew);

                case SetupParameter_System.A2750DCColumnOfControl:
                    // Column and page of control are raw numbers, not enums.
                    return new ValueParsed("A2750DC Column of Control", vOld, vNew, 0);

                case SetupParameter_System.A2750DCPageOfControl:
                    return new ValueParsed("A2750DC Page of Control", vOld, vNew, 0);

                case SetupParameter_System.A2750DCLcdForcedBlink:
                    // BlinkModeD and MotorLEDTypeD are cast without a qualifier, so they resolve
                    // through the using directives at the top.
                    return new ValueParsed("A2750DC LCD Forced Blink", (BlinkModeD)vOld, (BlinkModeD)vNew);

                case SetupParameter_System.A2750DCBuzzerFunction:
                    return new ValueParsed("A2750DC Buzzer Function", (Unit.BuzzerFunctionD)vOld, (Unit.BuzzerFunctionD)vNew);

                case SetupParameter_System.A2750DCBuzzerPeriod:
                    return new ValueParsed("A2750DC Buzzer Period", vOld, vNew, 1, "sec");

                case SetupParameter_System.A2750DCBuzzerOnTime:
                    return new ValueParsed("A2750DC Buzzer On-time", vOld, vNew, 1, "sec");

                case SetupParameter_System.A2750DCSetupExitTimeout:
                    return new ValueParsed("A2750DC Setup Exit Timeout", vOld, vNew, 0, "sec");

                case SetupParameter_System.SourceOfMotorControlLed:
                    // This code is labeled "RUN State Display" and cast to MotorLEDTypeD.
                    return new ValueParsed("RUN State Display", (MotorLEDTypeD)vOld, (MotorLEDTypeD)vNew);

                case SetupParameter_System.TestExitTimeout:
                    // The test exit timeout uses "min", unlike the other timeouts here, which use
                    // seconds.
                    return new ValueParsed("Test Exit Timeout", vOld, vNew, 0, "min");

                case SetupParameter_System.DoOperationInTestMode:
                    return new ValueParsed("DO Operation in Test Mode", (EnableState)vOld, (EnableState)vNew);

                case SetupParameter_System.A2700DLcdBacklightLowLevel:
                    return new ValueParsed("A2700D LCD Backlight Low Level", vOld, vNew, 0);

                case SetupParameter_System.TestMode:
                    // The same code decodes with MainDemoMode when source is A2700M and with
                    // UnitDemoMode for every other source, so the sender decides which set of
                    // member names applies.
                    if (source == EventSource.A2700M)
                        return new ValueParsed("Test Mode", (MainDemoMode)vOld, (MainDemoMode)vNew);
                    else
                        return new ValueParsed("Test Mode", (UnitDemoMode)vOld, (UnitDemoMode)vNew);

                case SetupParameter_System.StoringModuleConnection:
                    // Storing and clearing module connection are passed as raw numbers with
                    // integer 0.
                    return new ValueParsed("Storing Module Connection", vOld, vNew, 0);

                case SetupParameter_System.ClearingModuleConnection:
                    return new ValueParsed("Clearing Module Connection", vOld, vNew, 0);

                case SetupParameter_System.TemperatureUnitSelection:
                    return new ValueParsed("Temperature Unit Selection", (TemperatureUnit)vOld, (TemperatureUnit)vNew);

                case SetupParameter_System.A2700DLockFunction:
                    // The three lock functions are EnableState settings; the lock status itself is
                    // a separate control code shown as Lock or Unlock.
                    return new ValueParsed("A2700D Lock Function", (EnableState)vOld, (EnableState)vNew);

                case SetupParameter_System.A2750DCLockFunction:
                    return new ValueParsed("A2750DC Lock Function", (EnableState)vOld, (EnableState)vNew);

                case SetupParameter_System.A2750LCLockFunction:
                    return new ValueParsed("A2750LC Lock Function", (EnableState)vOld, (EnableState)vNew);

                default:
                    return new ValueParsed(String.Format("Invalid (0x{0:X})", it), vOld, vNew);
            }
        }

        /// <summary>
        /// Decodes the first motor-unit fault, alarm and latched-alarm masks. The protection is
        /// named from vOld | vNew, so a single bit set on either side picks its name. A value with
        /// several bits, an unlisted bit such as 0x400, or zero on both sides (giving "0x0") falls
        /// to the default and shows the mask in hex. Each side then reads Enable when nonzero and
        /// Disable when zero.
        /// </summary>
        static ValueParsed Convert_Protection(String paramFormat, UInt32 vOld, UInt32 vNew)
        {
            String strProt = String.Empty;

            // Example: vOld 0x0 and vNew 0x80 give 0x80, so the label is "GR(ZCT) Fault Enable"
            // with Disable → Enable. vOld 0x1 and vNew 0x0 give "OCR" with Enable → Disable.
            switch (vOld | vNew)
            {
                case 0x00000001: strProt = "OCR"; break;
                case 0x00000002: strProt = "THR"; break;
                case 0x00000004: strProt = "POCR"; break;
                case 0x00000008: strProt = "PSR"; break;
                case 0x00000010: strProt = "UBCR"; break;
                case 0x00000020: strProt = "JAM"; break;
                case 0x00000040: strProt = "LSR"; break;
                case 0x00000080: strProt = "GR(ZCT)"; break;
                case 0x00000100: strProt = "GR(CT)"; break;
                case 0x00000200: strProt = "UCR"; break;
                case 0x00000800: strProt = "MCCB Trip"; break;
                case 0x00001000: strProt = "MCCB INV Trip"; break;
                case 0x00008000: strProt = "LT.OCR"; break;
                default: strProt = String.Format("0x{0:X}", vOld | vNew); break;
            }

            // paramFormat must contain {0} to show the name. String.Format throws FormatException
            // for a placeholder index beyond the single argument, and a format without {0} drops
            // the name.
            var param = String.Format(paramFormat, strProt);

            // The Enable/Disable test looks at each whole value, not at the named bit, so it
            // reflects that bit only while no other bit is set on the same side.
            return new ValueParsed(param, vOld > 0 ? "Enable" : "Disable", vNew > 0 ? "Enable" : "Disable");
        }

        /// <summary>
        /// Uses the same naming and Enable/Disable scheme as Convert_Protection, with its own
        /// two-entry bit table for the second fault mask: 0x1 is MC Supervision and 0x2 is I.OCR.
        /// </summary>
        static ValueParsed Convert_ProtFaultExt(String paramFormat, UInt32 vOld, UInt32 vNew)
        {
            String strProt;

            switch (vOld | vNew)
            {
                case 0x00000001: strProt = "MC Supervision"; break;
                case 0x00000002: strProt = "I.OCR"; break;
                default: strProt = String.Format("0x{0:X}", vOld | vNew); break;
            }

            var param = String.Format(paramFormat, strProt);

            return new ValueParsed(param, vOld > 0 ? "Enable" : "Disable", vNew > 0 ? "Enable" : "Disable");
        }

        /// <summary>
        /// Decodes the second alarm and latched-alarm masks. Bit 0x2 is I.OCR, as in the fault
        /// table, while 0x1 is UVR rather than MC Supervision.
        /// </summary>
        static ValueParsed Convert_ProtAlarmExt(String paramFormat, UInt32 vOld, UInt32 vNew)
        {
            String strProt;

            switch (vOld | vNew)
            {
                case 0x00000001: strProt = "UVR"; break;
                case 0x00000002: strProt = "I.OCR"; break;
                default: strProt = String.Format("0x{0:X}", vOld | vNew); break;
            }

            var param = String.Format(paramFormat, strProt);

            return new ValueParsed(param, vOld > 0 ? "Enable" : "Disable", vNew > 0 ? "Enable" : "Disable");
        }

        /// <summary>
        /// Names one control source per bit of vOld | vNew, from 0x1 DI Start to 0x200 A2750LC
        /// Stop, with Start and Stop for each source on adjacent bits. Example: vOld 0x40 and vNew
        /// 0 give "… &gt; Network Start" with Enable → Disable.
        /// </summary>
        static ValueParsed Convert_CtrlPermission(String paramFormat, UInt32 vOld, UInt32 vNew)
        {
            String strPermission = String.Empty;

            switch (vOld | vNew)
            {
                case 0x00000001: strPermission = "DI Start"; break;
                case 0x00000002: strPermission = "DI Stop"; break;
                case 0x00000004: strPermission = "A2750DC Start"; break;
                case 0x00000008: strPermission = "A2750DC Stop"; break;
                case 0x00000010: strPermission = "A2700D Start"; break;
                case 0x00000020: strPermission = "A2700D Stop"; break;
                case 0x00000040: strPermission = "Network Start"; break;
                case 0x00000080: strPermission = "Network Stop"; break;
                case 0x00000100: strPermission = "A2750LC Start"; break;
                case 0x00000200: strPermission = "A2750LC Stop"; break;
                default: strPermission = String.Format("0x{0:X}", vOld | vNew); break;
            }

            var param = String.Format(paramFormat, strPermission);

            return new ValueParsed(param, vOld > 0 ? "Enable" : "Disable", vNew > 0 ? "Enable" : "Disable");
        }

        /// <summary>
        /// Unlike the other helpers, each check owns two adjacent bits, and the shifted values are
        /// graded rather than only tested for nonzero.
        /// </summary>
        static ValueParsed Convert_CommandError(String paramFormat, UInt32 vOld, UInt32 vNew)
        {
            String strError = String.Empty;

            // The OR picks which pair is involved. 0x1 or 0x2 is the start-command check, already
            // in the low bits; the other pairs are shifted right by 2, 4 or 6 so both values sit
            // in bits 0–1 before grading.
            switch (vOld | vNew)
            {
                case 0x00000001:
                case 0x00000002:
                    strError = "Start Command Check";
                    break;

                case 0x00000004:
                case 0x00000008:
                    // Example: vOld 0x0 and vNew 0x8 give OR 0x8, so both are shifted by 2. vNew
                    // becomes 2 and reads "Fault" under "Run Check Back", with old "Disable".
                    vOld >>= 2;
                    vNew >>= 2;
                    strError = "Run Check Back";
                    break;

                case 0x00000010:
                case 0x00000020:
                    vOld >>= 4;
                    vNew >>= 4;
                    strError = "Stop Command Check";
                    break;

                case 0x00000040:
                case 0x00000080:
                    vOld >>= 6;
                    vNew >>= 6;
                    strError = "Stop Check Back";
                    break;

                // Only a value within one pair matches a case. An OR result spanning bits, such as
                // 0x0C from old 0x4 and new 0x8, lands here and leaves the values unshifted, so 4
                // and 8 are both graded as Fault.
                default:
                    strError = String.Format("0x{0:X}", vOld | vNew);
                    break;
            }

            var param = String.Format(paramFormat, strError);

            // 0 reads Disable, 1 reads Latched Alarm and any larger value reads Fault, so a
            // shifted 2 and an unshifted 0x10 both show Fault.
            var valueOld = vOld == 0 ? "Disable" : vOld == 1 ? "Latched Alarm" : "Fault";
            var valueNew = vNew == 0 ? "Disable" : vNew == 1 ? "Latched Alarm" : "Fault";

            return new ValueParsed(param, valueOld, valueNew);
        }

        /// <summary>
        /// Names the input whose polarity bit is set in vOld | vNew: bit 0x1 is input 1, and each
        /// higher bit is the next input, up to 0x4000 for input 15. Each side reads Reverse when
        /// nonzero and Normal when zero. Example: vOld 0 and vNew 0x20 give "DI6 Polarity", Normal
        /// → Reverse.
        /// </summary>
        static ValueParsed Convert_Polarity(String paramFormat, UInt32 vOld, UInt32 vNew)
        {
            String strPolarity = String.Empty;

            // This switch has no default. A mask with several bits, a bit above 0x4000, or zero
            // leaves no number to insert, and the label reads "DI Polarity".
            switch (vOld | vNew)
            {
                case 0x00000001: strPolarity = "1"; break;
                case 0x00000002: strPolarity = "2"; break;
                case 0x00000004: strPolarity = "3"; break;
                case 0x00000008: strPolarity = "4"; break;
                case 0x00000010: strPolarity = "5"; break;
                case 0x00000020: strPolarity = "6"; break;
                case 0x00000040: strPolarity = "7"; break;
                case 0x00000080: strPolarity = "8"; break;
                case 0x00000100: strPolarity = "9"; break;
                case 0x00000200: strPolarity = "10"; break;
                case 0x00000400: strPolarity = "11"; break;
                case 0x00000800: strPolarity = "12"; break;
                case 0x00001000: strPolarity = "13"; break;
                case 0x00002000: strPolarity = "14"; break;
                case 0x00004000: strPolarity = "15"; break;
            }

            var param = String.Format(paramFormat, strPolarity);

            return new ValueParsed(param, vOld > 0 ? "Reverse" : "Normal", vNew > 0 ? "Reverse" : "Normal");
        }

        /// <summary>
        /// Decodes a control-logic parameter from eight 16-bit words: the first four describe the
        /// old value and the next four the new value. A null buffer is replaced by eight zeros.
        /// </summary>
        static ValueParsed Convert_LogicParameter(String param, UInt16[] buffer)
        {
            if (buffer == null)
                buffer = new UInt16[8];

            // Appending eight zeros and then taking eight forces exactly eight words: a three-word
            // buffer gains five zeros, and a ten-word buffer loses its last two. ToArray builds a
            // new array, so the caller's array is left as it was.
            buffer = buffer.Concat(Enumerable.Repeat((UInt16)0, 8)).Take(8).ToArray();

            // Offsets 0 and 4 split the eight words into the old and new halves; each half holds a
            // type code followed, two words later, by its value.
            var valueOld = MakeValue_LogicParameter(buffer, 0);
            var valueNew = MakeValue_LogicParameter(buffer, 4);

            return new ValueParsed(param, valueOld, valueNew);
        }

        /// <summary>
        /// Reads the type code with IDeviceEx.ToUInt32 at offset and the payload starting at offset
        /// + 2, then formats the payload by type code. Codes 1 (BOOL), 2 (INT) and 5 (TIME) go
        /// through ToInt32, 3 (UINT) through ToUInt32, and 4 (FLOAT) through ToFloat. Each result
        /// is a string tagged with its type name.
        /// </summary>
        static Object MakeValue_LogicParameter(UInt16[] buffer, Int32 offset)
        {
            var valueDataType = IDeviceEx.ToUInt32(buffer, offset);

            switch (valueDataType)
            {
                // BOOL is shown as the signed integer read from the payload, not as true or false.
                case 0x0001: return String.Format("{0} (BOOL)", IDeviceEx.ToInt32(buffer, offset + 2));
                case 0x0002: return String.Format("{0} (INT)", IDeviceEx.ToInt32(buffer, offset + 2));
                case 0x0003: return String.Format("{0} (UINT)", IDeviceEx.ToUInt32(buffer, offset + 2));
                // F1 rounds to one digit after the separator and uses the current culture, so a
                // payload of 2.46 prints "2.5 (FLOAT)" under an invariant-style culture.
                case 0x0004: return String.Format("{0:F1} (FLOAT)", IDeviceEx.ToFloat(buffer, offset + 2));
                // TIME values are printed as an integer followed by "[sec]" before the type tag.
                case 0x0005: return String.Format("{0} [sec] (TIME)", IDeviceEx.ToInt32(buffer, offset + 2));
                // An unknown type code shows both the code and the raw payload in hex, each padded
                // to at least four digits; the eight-zero buffer used for a null input ends here
                // as "0000 (Invalid 0000)".
                default: return String.Format("{0:X4} (Invalid {1:X4})", valueDataType, IDeviceEx.ToUInt32(buffer, offset + 2));
            }
        }
    }
}
