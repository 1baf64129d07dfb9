/*
 * Builds the WinForms panel that shows one module's peak measurements, and decides whether an
 * existing panel still fits a new record. CreateControl picks the panel class first from the
 * module type alone, then, for the remaining types, by AC or DC voltage, and for AC MCU modules
 * also by wiring. Each new panel is filled through Apply with the record cast to the concrete type
 * that panel expects. IsEquivalent checks a built panel against a record using the same keys:
 * type, voltage and wiring.
 */
namespace LanvoNix.View.A2500.Measure.Peak
{
    using LanvoNix.Modbus.A2500;
    using LanvoNix.Modbus.A2500.Measure;
    using LanvoNix.Modbus.A2500.Measure.Peak;

    public static class IMeasSubviewPeakEx
    {
        #region CreateControl
        /// <summary>
        /// Returns null when no panel fits: for SAL, for a type missing from the switch for its
        /// voltage, or for a voltage that is neither AC nor DC.
        /// </summary>
        internal static System.Windows.Forms.Control CreateControl(StuffMeasPeak data)
        {
            // Stays 65535 when the record does not implement IMeasWiring; that matches neither 2
            // nor 3, so an AC MCU record without wiring gets the general MCU panel.
            ushort wiring = 65535;
            IMeasWiring wire = data as IMeasWiring;
            if (wire != null) wiring = wire.ModuleWiringValue;

            // Types handled here get the same panel whatever their voltage; only types not listed
            // fall through to the voltage-specific switches below.
            switch (data.ModuleType)
            {
                case MeasModuleType.DCM:
                    MeasDcmSubviewPeak dcmControl = new MeasDcmSubviewPeak();
                    dcmControl.Apply(data as StuffMeasDcmPeak);
                    return dcmControl;

                case MeasModuleType.IO_DI1:
                case MeasModuleType.IO_DI2:
                case MeasModuleType.IO_DO1:
                case MeasModuleType.IO_DO2:
                case MeasModuleType.GW:
                case MeasModuleType.GWM:
                    // The six I/O and gateway types share one panel class, so the module type is
                    // set on it before Apply.
                    MeasBaseSubviewPeak baseIOControl = new MeasBaseSubviewPeak() { ModuleType = data.ModuleType };
                    baseIOControl.Apply(data as StuffMeasBasePeak);
                    return baseIOControl;

                case MeasModuleType.IO_AI1:
                    MeasIOAI1SubviewPeak ai1Control = new MeasIOAI1SubviewPeak();
                    ai1Control.Apply(data as StuffMeasIOAI1Peak);
                    return ai1Control;

                case MeasModuleType.IO_AO1:
                    MeasIOAO1SubviewPeak ao1Control = new MeasIOAO1SubviewPeak();
                    ao1Control.Apply(data as StuffMeasIOAO1Peak);
                    return ao1Control;

                case MeasModuleType.IO_RTD1:
                    MeasIORTD1SubviewPeak rtd1Control = new MeasIORTD1SubviewPeak();
                    rtd1Control.Apply(data as StuffMeasIORTD1Peak);
                    return rtd1Control;

                case MeasModuleType.IO_AI2:
                    MeasIOAI2SubviewPeak ai2Control = new MeasIOAI2SubviewPeak();
                    ai2Control.Apply(data as StuffMeasIOAI2Peak);
                    return ai2Control;

                case MeasModuleType.IO_AO2:
                    MeasIOAO2SubviewPeak ao2Control = new MeasIOAO2SubviewPeak();
                    ao2Control.Apply(data as StuffMeasIOAO2Peak);
                    return ao2Control;

                case MeasModuleType.IO_RTD2:
                    MeasIORTD2SubviewPeak rtd2Control = new MeasIORTD2SubviewPeak();
                    rtd2Control.Apply(data as StuffMeasIORTD2Peak);
                    return rtd2Control;

                case MeasModuleType.MVM:
                    MeasMvmSubviewPeak mvmControl = new MeasMvmSubviewPeak();
                    mvmControl.Apply(data as StuffMeasMvmPeak);
                    return mvmControl;

                // SAL has no peak panel and returns null at once, before any voltage check.
                case MeasModuleType.SAL:
                    return null;

                case MeasModuleType.TEMP:
                    MeasTempSubviewPeak tempControl = new MeasTempSubviewPeak();
                    tempControl.Apply(data as StuffMeasTempPeak);
                    return tempControl;
            }

            // For example, an AC MCU record with wiring 3 skips the first switch, reaches here and
            // gets the 1P3W panel; with wiring 2 it gets the 1P2W panel, and with any other value
            // the general panel.
            if (data.ModuleVoltage == VoltageType.AC)
            {
                // Only the MCU case below uses these two flags; the other AC types ignore the
                // wiring.
                bool wiring1P2W = wiring == 2;
                bool wiring1P3W = wiring == 3;

                switch (data.ModuleType)
                {
                    case MeasModuleType.MCU:
                        if (wiring1P2W)
                        {
                            MeasMcuAcSubviewPeak1P2W mcuAc1P2WControl = new MeasMcuAcSubviewPeak1P2W();
                            mcuAc1P2WControl.Apply(data as StuffMeasMcuAcPeak);
                            return mcuAc1P2WControl;
                        }
                        else
                        if (wiring1P3W)
                        {
                            MeasMcuAcSubviewPeak1P3W mcuAc1P3WControl = new MeasMcuAcSubviewPeak1P3W();
                            mcuAc1P3WControl.Apply(data as StuffMeasMcuAcPeak);
                            return mcuAc1P3WControl;
                        }
                        else
                        {
                            // The general MCU panel is given the wiring value (the 1P2W and 1P3W
                            // panels report their own), so IsEquivalent can tell a rebuild is
                            // needed when the wiring changes.
                            MeasMcuAcSubviewPeak McuControl = new MeasMcuAcSubviewPeak() { ModuleWiringValue = wiring };
                            McuControl.Apply(data as StuffMeasMcuAcPeak);
                            return McuControl;
                        }

                    // These four one-phase CM variants share one panel and one record type; the DC
                    // switch below groups the same four types onto DC counterparts.
                    case MeasModuleType.CM1P_OnePhase:
                    case MeasModuleType.CMZ1P_OnePhase:
                    case MeasModuleType.CMD1P_OnePhase:
                    case MeasModuleType.CMDR1P_OnePhase:
                        MeasCm1PAcSubviewPeak cm1pControl = new MeasCm1PAcSubviewPeak();
                        cm1pControl.Apply(data as StuffMeasCm1PAcPeak);
                        return cm1pControl;


                    // The CM3P one-phase variants use the 3Feeder panel, while their three-phase
                    // variants below use the 3Phase panel.
                    case MeasModuleType.CM3P_OnePhase:
                    case MeasModuleType.CMZ3P_OnePhase:
                    case MeasModuleType.CMD3P_OnePhase:
                    case MeasModuleType.CMM3P_OnePhase:
                        MeasCm3PAc3FeederSubviewPeak cm3p3FeederControl = new MeasCm3PAc3FeederSubviewPeak();
                        cm3p3FeederControl.Apply(data as StuffMeasCm3PAc3FeederPeak);
                        return cm3p3FeederControl;

                    case MeasModuleType.CM3P_ThreePhase:
                    case MeasModuleType.CMZ3P_ThreePhase:
                    case MeasModuleType.CMZ3P4W_ThreePhase:
                    case MeasModuleType.CMM3P_ThreePhase:
                    case MeasModuleType.CMMZ3P_ThreePhase:
                        MeasCm3PAc3PhaseSubviewPeak cm3pControl = new MeasCm3PAc3PhaseSubviewPeak();
                        cm3pControl.Apply(data as StuffMeasCm3PAc3PhasePeak);
                        return cm3pControl;

                    case MeasModuleType.CMS1P3F_OnePhase:
                        MeasCm1P3FAcSubviewPeak cm1p3FControl = new MeasCm1P3FAcSubviewPeak();
                        cm1p3FControl.Apply(data as StuffMeasCm1P3FAcPeak);
                        return cm1p3FControl;

                    case MeasModuleType.CMS1P2F_OnePhase:
                        MeasCm1P2FAcSubviewPeak cm1p2FControl = new MeasCm1P2FAcSubviewPeak();
                        cm1p2FControl.Apply(data as StuffMeasCm1P2FAcPeak);
                        return cm1p2FControl;

                    case MeasModuleType.CMS3P4W_ThreePhase:
                        MeasCm3P4WAcSubviewPeak cm3p4WControl = new MeasCm3P4WAcSubviewPeak();
                        // The CMS3P4W panel takes the same three-phase record type as the CM3P
                        // three-phase panel.
                        cm3p4WControl.Apply(data as StuffMeasCm3PAc3PhasePeak);
                        return cm3p4WControl;

                    case MeasModuleType.VOL:
                        MeasVolAcSubviewPeak volControl = new MeasVolAcSubviewPeak();
                        volControl.Apply(data as StuffMeasVolAcPeak);
                        return volControl;
                }
            }
            else
            if (data.ModuleVoltage == VoltageType.DC)
            {
                switch (data.ModuleType)
                {
                    // DC MCU has a single panel and no wiring check, unlike AC.
                    case MeasModuleType.MCU:
                        MeasMcuDcSubviewPeak mcuControl = new MeasMcuDcSubviewPeak();
                        mcuControl.Apply(data as StuffMeasMcuDcPeak);
                        return mcuControl;

                    case MeasModuleType.CM1P_OnePhase:
                    case MeasModuleType.CMZ1P_OnePhase:
                    case MeasModuleType.CMD1P_OnePhase:
                    case MeasModuleType.CMDR1P_OnePhase:
                        MeasCm1PDcSubviewPeak cm1pControl = new MeasCm1PDcSubviewPeak();
                        cm1pControl.Apply(data as StuffMeasCm1PDcPeak);
                        return cm1pControl;

                    case MeasModuleType.CM3P_OnePhase:
                    case MeasModuleType.CMZ3P_OnePhase:
                    case MeasModuleType.CMD3P_OnePhase:
                    case MeasModuleType.CMM3P_OnePhase:
                        MeasCm3PDcSubviewPeak cm3pControl = new MeasCm3PDcSubviewPeak();
                        cm3pControl.Apply(data as StuffMeasCm3PDcPeak);
                        return cm3pControl;
                }
            }

            return null;
        }
        #endregion

        #region IsEquivalent
        /// <summary>
        /// Returns true when the panel was built for the record's module type and voltage and,
        /// where both sides expose one, its wiring; null on either side gives false. The module ID
        /// is not compared, unlike in ComparerMeasPeak, so a panel can match a record from another
        /// module of the same kind.
        /// </summary>
        internal static bool IsEquivalent(IMeasSubviewPeak view, StuffMeasPeak stuff)
        {
            if (view == null) return false;
            if (stuff == null) return false;

            // Type and voltage are the keys CreateControl switches on, so a mismatch in either
            // means a different panel class would be built.
            if (view.ModuleType != stuff.ModuleType) return false;
            if (view.ModuleVoltage != stuff.ModuleVoltage) return false;

            // The record's wiring comes from the same interface CreateControl reads it from.
            IMeasWiring wire = stuff as IMeasWiring;
            IMeasWiring viewWire = view as IMeasWiring;
            // Wiring is compared only when both sides expose it. The 1P2W and 1P3W MCU panels
            // report their fixed 2 and 3, so a change of wiring rebuilds them too.
            if ((wire != null) && (viewWire != null) && (viewWire.ModuleWiringValue != wire.ModuleWiringValue)) return false;

            return true;
        }
        #endregion

    }
}
