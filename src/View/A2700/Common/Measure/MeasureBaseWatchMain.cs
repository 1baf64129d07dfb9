/*
 * Sets up how each measured value of type StuffMainMeasuredData is formatted for display. The
 * class declares one XObject property per reading, and its constructor attaches a value converter
 * to each of them. The constructor builds seven converter objects and reuses each one across a
 * family of readings. Voltage and current magnitudes share one prefix converter, and power
 * readings share a second. Unbalance, THD, TDD and phase angles share a third, and the energy
 * counters are split between signed and unsigned exponent converters. Power factor and phase-angle
 * state take their converters from _ConstantsMeas instead.
 */
using System;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700.Main;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2700.Common.Measure
{
    /// <summary>
    /// None of these auto-properties has an initializer, and the Watchable base constructor is the
    /// only code that runs before this class's constructor body. So the objects these properties
    /// hold must come from the base. Otherwise the first Converter assignment below throws
    /// NullReferenceException.
    /// </summary>
    public class MeasureBaseWatchMain : Watchable<StuffMainMeasuredData>
    {
        // Voltage
        public XObject Voltage_LN_A { get; set; }
        public XObject Voltage_LN_B { get; set; }
        public XObject Voltage_LN_C { get; set; }
        public XObject Voltage_LN_Average { get; set; }
        /// <summary>
        /// Line-to-line pairs named in the order AB, BC, CA. They are formatted with
        /// converterStdPrefix, like the line-to-neutral values.
        /// </summary>
        public XObject Voltage_LL_AB { get; set; }
        public XObject Voltage_LL_BC { get; set; }
        public XObject Voltage_LL_CA { get; set; }
        public XObject Voltage_LL_Average { get; set; }
        /// <summary>
        /// Fundamental-only voltages, formatted exactly like the plain voltages above them.
        /// </summary>
        public XObject Voltage_Fundamental_A { get; set; }
        public XObject Voltage_Fundamental_B { get; set; }
        public XObject Voltage_Fundamental_C { get; set; }
        public XObject Voltage_Fundamental_Average { get; set; }
        /// <summary>
        /// Sequence components have no average entry. They also use converterStdPrefix.
        /// </summary>
        public XObject Voltage_Positive_Sequence { get; set; }
        public XObject Voltage_Negative_Sequence { get; set; }
        public XObject Voltage_Zero_Sequence { get; set; }
        /// <summary>
        /// Unlike the magnitudes above, the unbalance readings are formatted by converterVthd, the
        /// same object used for THD and the phase angles.
        /// </summary>
        public XObject Voltage_Unbalance_LN { get; set; }
        public XObject Voltage_Unbalance_LL { get; set; }
        public XObject Voltage_Unbalance_U0 { get; set; }
        public XObject Voltage_Unbalance_U2 { get; set; }
        public XObject Voltage_Thd_A { get; set; }
        public XObject Voltage_Thd_B { get; set; }
        public XObject Voltage_Thd_C { get; set; }
        /// <summary>
        /// Frequency is the only reading in this class that gets converterHz.
        /// </summary>
        public XObject Frequency { get; set; }

        // Current
        public XObject Current_A { get; set; }
        public XObject Current_B { get; set; }
        public XObject Current_C { get; set; }
        public XObject Current_Average { get; set; }
        public XObject Current_Fundamental_A { get; set; }
        public XObject Current_Fundamental_B { get; set; }
        public XObject Current_Fundamental_C { get; set; }
        public XObject Current_Fundamental_Average { get; set; }
        public XObject Current_Positive_Sequence { get; set; }
        public XObject Current_Negative_Sequence { get; set; }
        public XObject Current_Zero_Sequence { get; set; }
        /// <summary>
        /// Current has one plain unbalance value, where voltage has LN and LL variants. All three
        /// current unbalance entries use converterVthd.
        /// </summary>
        public XObject Current_Unbalance { get; set; }
        public XObject Current_Unbalance_U0 { get; set; }
        public XObject Current_Unbalance_U2 { get; set; }
        public XObject Current_Thd_A { get; set; }
        public XObject Current_Thd_B { get; set; }
        public XObject Current_Thd_C { get; set; }
        /// <summary>
        /// TDD readings share converterVthd with THD, so both groups display with the same
        /// formatting.
        /// </summary>
        public XObject Current_Tdd_A { get; set; }
        public XObject Current_Tdd_B { get; set; }
        public XObject Current_Tdd_C { get; set; }
        /// <summary>
        /// Crest factor and K-factor are the only readings formatted by ProviderSingleAuto.
        /// </summary>
        public XObject Current_Crest_Factor_A { get; set; }
        public XObject Current_Crest_Factor_B { get; set; }
        public XObject Current_Crest_Factor_C { get; set; }
        public XObject Current_K_Factor_A { get; set; }
        public XObject Current_K_Factor_B { get; set; }
        public XObject Current_K_Factor_C { get; set; }

        // Power
        public XObject KW_A { get; set; }
        public XObject KW_B { get; set; }
        public XObject KW_C { get; set; }
                           
        /// <summary>
        /// The total follows the three phases and shares their converter.
        /// </summary>
        public XObject KW_Total { get; set; }
                           
        public XObject KVAR_A { get; set; }
        public XObject KVAR_B { get; set; }
        public XObject KVAR_C { get; set; }
                            
        public XObject KVAR_Total { get; set; }
                           
        public XObject KVA_A { get; set; }
        public XObject KVA_B { get; set; }
        public XObject KVA_C { get; set; }
                            
        public XObject KVA_Total { get; set; }
                            
        /// <summary>
        /// Power factor takes _ConstantsMeas.ConvPowerFactor rather than a converter built in the
        /// constructor.
        /// </summary>
        public XObject Power_Factor_A { get; set; }
        public XObject Power_Factor_B { get; set; }
        public XObject Power_Factor_C { get; set; }
                            
        public XObject Power_Factor_Total { get; set; }

        // Angle status
        public XObject Phase_Angle_State_A { get; set; }
        public XObject Phase_Angle_State_B { get; set; }
        public XObject Phase_Angle_State_C { get; set; }
        public XObject Phase_Angle_State_Total { get; set; }

        // Demand
        public XObject Demand_KW_A { get; set; }
        public XObject Demand_KW_B { get; set; }
        public XObject Demand_KW_C { get; set; }
        public XObject Demand_KW_Total { get; set; }

        /// <summary>
        /// Demand current uses converterStdPrefix, matching instantaneous current. A reading moved
        /// between these two demand groups needs its converter switched as well.
        /// </summary>
        public XObject Demand_Current_A { get; set; }
        public XObject Demand_Current_B { get; set; }
        public XObject Demand_Current_C { get; set; }
        public XObject Demand_Current_Average { get; set; }

        // Energy measure
        public XObject KWh_Received { get; set; }
        public XObject KWh_Delivered { get; set; }
        /// <summary>
        /// Net and sum are the energy counters given the signed exponent converter. Received,
        /// delivered and KVAh use the unsigned one.
        /// </summary>
        public XObject KWh_Net { get; set; }
        public XObject KWh_Sum { get; set; }

        public XObject KVARh_Received { get; set; }
        public XObject KVARh_Delivered { get; set; }
        public XObject KVARh_Net { get; set; }
        public XObject KVARh_Sum { get; set; }

        /// <summary>
        /// The single apparent-energy counter, unsigned like received and delivered.
        /// </summary>
        public XObject KVAh { get; set; }

        // Phase angles
        public XObject Voltage_Fundamental_Angle_LN_A { get; set; }
        public XObject Voltage_Fundamental_Angle_LN_B { get; set; }
        public XObject Voltage_Fundamental_Angle_LN_C { get; set; }
        public XObject Voltage_Fundamental_Angle_LL_AB { get; set; }
        public XObject Voltage_Fundamental_Angle_LL_BC { get; set; }
        public XObject Voltage_Fundamental_Angle_LL_CA { get; set; }
        /// <summary>
        /// Current angles. The unit watch class declares only these three angles and no voltage
        /// angles.
        /// </summary>
        public XObject Current_Fundamental_Angle_A { get; set; }
        public XObject Current_Fundamental_Angle_B { get; set; }
        public XObject Current_Fundamental_Angle_C { get; set; }

        /// <summary>
        /// Only sets Converter on objects that already exist; it creates no XObject. Each
        /// assignment stands alone, so a new reading needs its own line here.
        /// </summary>
        public MeasureBaseWatchMain()
        {
            // The exponent pair is built with the same argument, once as int and once as uint, for
            // the signed and unsigned energy counters.
            var converterExponentInt = new ProviderIntExponent(3);
            var converterExponentUint = new ProviderUintExponent(3u);
            // converterVthd and converterHz are the same provider type, differing only in their
            // constructor argument.
            var converterVthd = new ProviderSingle(1);
            var converterHz = new ProviderSingle(3);
            var converterCrestFactorKFactor = new ProviderSingleAuto(3);
            // Two prefix converters: the parameterless one goes to voltage, current and demand
            // current, and the one with an argument goes to KW, KVAR, KVA and demand power.
            var converterStdPrefix = new ProviderSingleStdPrefix();
            var converterStdPrefixV = new ProviderSingleStdPrefix(3);

            // Voltage:
            Voltage_LN_A.Converter = converterStdPrefix;
            Voltage_LN_B.Converter = converterStdPrefix;
            Voltage_LN_C.Converter = converterStdPrefix;
            Voltage_LN_Average.Converter = converterStdPrefix;

            Voltage_LL_AB.Converter = converterStdPrefix;
            Voltage_LL_BC.Converter = converterStdPrefix;
            Voltage_LL_CA.Converter = converterStdPrefix;
            Voltage_LL_Average.Converter = converterStdPrefix;

            Voltage_Fundamental_A.Converter = converterStdPrefix;
            Voltage_Fundamental_B.Converter = converterStdPrefix;
            Voltage_Fundamental_C.Converter = converterStdPrefix;
            Voltage_Fundamental_Average.Converter = converterStdPrefix;
            Voltage_Positive_Sequence.Converter = converterStdPrefix;
            Voltage_Negative_Sequence.Converter = converterStdPrefix;
            Voltage_Zero_Sequence.Converter = converterStdPrefix;

            // Within the voltage block, the unbalance and THD entries switch from the prefix
            // converter to converterVthd.
            Voltage_Unbalance_LN.Converter = converterVthd;
            Voltage_Unbalance_LL.Converter = converterVthd;
            Voltage_Unbalance_U0.Converter = converterVthd;
            Voltage_Unbalance_U2.Converter = converterVthd;

            Voltage_Thd_A.Converter = converterVthd;
            Voltage_Thd_B.Converter = converterVthd;
            Voltage_Thd_C.Converter = converterVthd;

            Frequency.Converter = converterHz;

            // Current:

            Current_A.Converter = converterStdPrefix;
            Current_B.Converter = converterStdPrefix;
            Current_C.Converter = converterStdPrefix;
            Current_Average.Converter = converterStdPrefix;

            Current_Fundamental_A.Converter = converterStdPrefix;
            Current_Fundamental_B.Converter = converterStdPrefix;
            Current_Fundamental_C.Converter = converterStdPrefix;
            Current_Fundamental_Average.Converter = converterStdPrefix;

            Current_Positive_Sequence.Converter = converterStdPrefix;
            Current_Negative_Sequence.Converter = converterStdPrefix;
            Current_Zero_Sequence.Converter = converterStdPrefix;

            // Unbalance, THD and TDD all share converterVthd with voltage unbalance.
            Current_Unbalance.Converter = converterVthd;
            Current_Unbalance_U0.Converter = converterVthd;
            Current_Unbalance_U2.Converter = converterVthd;

            Current_Thd_A.Converter = converterVthd;
            Current_Thd_B.Converter = converterVthd;
            Current_Thd_C.Converter = converterVthd;

            Current_Tdd_A.Converter = converterVthd;
            Current_Tdd_B.Converter = converterVthd;
            Current_Tdd_C.Converter = converterVthd;

            // A single ProviderSingleAuto instance serves all six crest-factor and K-factor
            // readings.
            Current_Crest_Factor_A.Converter = converterCrestFactorKFactor;
            Current_Crest_Factor_B.Converter = converterCrestFactorKFactor;
            Current_Crest_Factor_C.Converter = converterCrestFactorKFactor;

            Current_K_Factor_A.Converter = converterCrestFactorKFactor;
            Current_K_Factor_B.Converter = converterCrestFactorKFactor;
            Current_K_Factor_C.Converter = converterCrestFactorKFactor;

            // Power:
            Demand_KW_A.Converter = converterStdPrefixV;
            Demand_KW_B.Converter = converterStdPrefixV;
            Demand_KW_C.Converter = converterStdPrefixV;
            Demand_KW_Total.Converter = converterStdPrefixV;

            Demand_Current_A.Converter = converterStdPrefix;
            Demand_Current_B.Converter = converterStdPrefix;
            Demand_Current_C.Converter = converterStdPrefix;
            Demand_Current_Average.Converter = converterStdPrefix;

            KW_A.Converter = converterStdPrefixV;
            KW_B.Converter = converterStdPrefixV;
            KW_C.Converter = converterStdPrefixV;
            KW_Total.Converter = converterStdPrefixV;

            KVAR_A.Converter = converterStdPrefixV;
            KVAR_B.Converter = converterStdPrefixV;
            KVAR_C.Converter = converterStdPrefixV;
            KVAR_Total.Converter = converterStdPrefixV;

            KVA_A.Converter = converterStdPrefixV;
            KVA_B.Converter = converterStdPrefixV;
            KVA_C.Converter = converterStdPrefixV;
            KVA_Total.Converter = converterStdPrefixV;

            // Power factor and angle state are the only readings here whose converters come from
            // _ConstantsMeas.
            Power_Factor_A.Converter = _ConstantsMeas.ConvPowerFactor;
            Power_Factor_B.Converter = _ConstantsMeas.ConvPowerFactor;
            Power_Factor_C.Converter = _ConstantsMeas.ConvPowerFactor;
            Power_Factor_Total.Converter = _ConstantsMeas.ConvPowerFactor;

            Phase_Angle_State_A.Converter = _ConstantsMeas.ConvPhaseStatus;
            Phase_Angle_State_B.Converter = _ConstantsMeas.ConvPhaseStatus;
            Phase_Angle_State_C.Converter = _ConstantsMeas.ConvPhaseStatus;
            Phase_Angle_State_Total.Converter = _ConstantsMeas.ConvPhaseStatus;

            // Energy measure:
            KWh_Received.Converter = converterExponentUint;
            KWh_Delivered.Converter = converterExponentUint;
            KWh_Net.Converter = converterExponentInt;
            KWh_Sum.Converter = converterExponentInt;

            KVARh_Received.Converter = converterExponentUint;
            KVARh_Delivered.Converter = converterExponentUint;
            KVARh_Net.Converter = converterExponentInt;
            KVARh_Sum.Converter = converterExponentInt;

            // KVAh stays on the unsigned converter.
            KVAh.Converter = converterExponentUint;

            // Phase angles:
            Voltage_Fundamental_Angle_LN_A.Converter = converterVthd;
            Voltage_Fundamental_Angle_LN_B.Converter = converterVthd;
            Voltage_Fundamental_Angle_LN_C.Converter = converterVthd;
            Voltage_Fundamental_Angle_LL_AB.Converter = converterVthd;
            Voltage_Fundamental_Angle_LL_BC.Converter = converterVthd;
            Voltage_Fundamental_Angle_LL_CA.Converter = converterVthd;
            // With these three, every property declared in this class has been given a converter.
            Current_Fundamental_Angle_A.Converter = converterVthd;
            Current_Fundamental_Angle_B.Converter = converterVthd;
            Current_Fundamental_Angle_C.Converter = converterVthd;
        }
    }
}
