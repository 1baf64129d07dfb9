/*
 * Sets up how each measured value of type StuffUnitMeasuredData is formatted for display. The
 * class declares one XObject property per reading, and its constructor attaches converters built
 * the same way as in the main watch class. Prefix converters cover voltage, current and power, and
 * converterVthd covers unbalance, THD, TDD, angles, RTD channels and several motor readings.
 * Signed and unsigned exponent converters cover energy. Six motor readings have their converter
 * set to null explicitly, and four properties are never assigned one here, so they keep whatever
 * converter they already hold.
 */
using System;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2700.Common.Measure
{
    /// <summary>
    /// The Watchable base constructor runs before this constructor body, and these auto-properties
    /// have no initializers. So the XObjects dereferenced below must already be set by the base, or
    /// the first Converter assignment throws.
    /// </summary>
    public class MeasureBaseWatchUnit : Watchable<StuffUnitMeasuredData>
    {
        /// <summary>
        /// SubunitID receives no converter assignment in the constructor.
        /// </summary>
        public XObject SubunitID { get; set; }
        // Current
        public XObject Current_A { get; set; }
        public XObject Current_B { get; set; }
        public XObject Current_C { get; set; }
        public XObject Current_Average { get; set; }

        public XObject Current_Fundamental_A { get; set; }
        public XObject Current_Fundamental_B { get; set; }
        public XObject Current_Fundamental_C { get; set; }
        public XObject Current_Fundamental_Average { get; set; }

        /// <summary>
        /// Ground current readings appear only in this class. They are formatted with
        /// converterStdPrefix, like the phase currents.
        /// </summary>
        public XObject Residual_Ground_Current { get; set; }
        public XObject Ground_Current { get; set; }

        /// <summary>
        /// Sequence and unbalance entries match the main class: sequence values take the prefix
        /// converter, and the unbalance values take converterVthd.
        /// </summary>
        public XObject Current_Positive_Sequence { get; set; }
        public XObject Current_Negative_Sequence { get; set; }
        public XObject Current_Zero_Sequence { get; set; }
        public XObject Current_Unbalance { get; set; }
        public XObject Current_Unbalance_U0 { get; set; }
        public XObject Current_Unbalance_U2 { get; set; }

        /// <summary>
        /// THD and TDD share converterVthd.
        /// </summary>
        public XObject Current_Thd_A { get; set; }
        public XObject Current_Thd_B { get; set; }
        public XObject Current_Thd_C { get; set; }
        public XObject Current_Tdd_A { get; set; }
        public XObject Current_Tdd_B { get; set; }
        public XObject Current_Tdd_C { get; set; }

        /// <summary>
        /// Crest factor and K-factor share one ProviderSingleAuto instance, the only use of that
        /// type here.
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
        public XObject KW_total { get; set; }

        public XObject KVAR_A { get; set; }
        public XObject KVAR_B { get; set; }
        public XObject KVAR_C { get; set; }
        public XObject KVAR_total { get; set; }

        public XObject KVA_A { get; set; }
        public XObject KVA_B { get; set; }
        public XObject KVA_C { get; set; }
        public XObject KVA_total { get; set; }

        /// <summary>
        /// Power factor uses _ConstantsMeas.ConvPowerFactor, the same member the main class
        /// assigns.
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
        public XObject Demand_Current_A { get; set; }
        public XObject Demand_Current_B { get; set; }
        public XObject Demand_Current_C { get; set; }
        public XObject Demand_Current_Average { get; set; }

        // Energy measure

        public XObject KWh_Received { get; set; }
        public XObject KWh_Delivered { get; set; }
        public XObject KWh_Net { get; set; }
        public XObject KWh_Sum { get; set; }

        public XObject KVARh_Received { get; set; }
        public XObject KVARh_Delivered { get; set; }
        public XObject KVARh_Net { get; set; }
        public XObject KVARh_Sum { get; set; }

        /// <summary>
        /// The apparent-energy counter uses the unsigned exponent converter.
        /// </summary>
        public XObject KVAh { get; set; }

        // Motor Temperature
        public XObject Accura_2750_Temperature { get; set; }

        /// <summary>
        /// Motor_State is one of the readings whose converter is set to null explicitly. How it
        /// displays without one depends on XObject.
        /// </summary>
        public XObject Motor_State { get; set; }

        /// <summary>
        /// Start_Current_Max uses converterVthd, but Starting_Time beside it is set to null.
        /// </summary>
        public XObject Start_Current_Max { get; set; }
        public XObject Starting_Time { get; set; }

        /// <summary>
        /// Running_Current_Max uses converterVthd, while Run_Time and Ldo_In_Voltage are set to
        /// null.
        /// </summary>
        public XObject Running_Current_Max { get; set; }
        public XObject Run_Time { get; set; }
        public XObject Ldo_In_Voltage { get; set; }

        /// <summary>
        /// The last-start time, the last-start current ratio and Current_Ratio all use
        /// converterVthd.
        /// </summary>
        public XObject Motor_Last_Starting_Time { get; set; }
        public XObject Motor_Last_Starting_Current_Ratio { get; set; }
        public XObject Current_Ratio { get; set; }

        /// <summary>
        /// TCU, Time_To_Trip and Time_To_Restart use converterVthd, and the two start counts are
        /// set to null.
        /// </summary>
        public XObject TCU { get; set; }
        public XObject Time_To_Trip { get; set; }
        public XObject Time_To_Restart { get; set; }
        public XObject Starts_Number_Within_Time_Window { get; set; }
        public XObject Starts_Left_Number { get; set; }
        /// <summary>
        /// A2750LC_Lock_State is not assigned a converter in the constructor.
        /// </summary>
        public XObject A2750LC_Lock_State { get; set; }

        // Voltage
        public XObject Voltage_LN_A { get; set; }
        public XObject Voltage_LN_B { get; set; }
        public XObject Voltage_LN_C { get; set; }
        public XObject Voltage_LN_Average { get; set; }

        public XObject Voltage_LL_AB { get; set; }
        public XObject Voltage_LL_BC { get; set; }
        public XObject Voltage_LL_CA { get; set; }
        public XObject Voltage_LL_Average { get; set; }

        public XObject Voltage_Fundamental_A { get; set; }
        public XObject Voltage_Fundamental_B { get; set; }
        public XObject Voltage_Fundamental_C { get; set; }
        public XObject Voltage_Fundamental_Average { get; set; }

        public XObject Voltage_Positive_Sequence { get; set; }
        public XObject Voltage_Negative_Sequence { get; set; }
        public XObject Voltage_Zero_Sequence { get; set; }
        public XObject Voltage_Unbalance_LN { get; set; }
        public XObject Voltage_Unbalance_LL { get; set; }
        public XObject Voltage_Unbalance_U0 { get; set; }
        public XObject Voltage_Unbalance_U2 { get; set; }

        /// <summary>
        /// Frequency is the only reading given converterHz.
        /// </summary>
        public XObject Frequency { get; set; }

        /// <summary>
        /// Current angles use converterVthd. These are the only angle readings in this class.
        /// </summary>
        public XObject Current_Fundamental_Angle_A { get; set; }
        public XObject Current_Fundamental_Angle_B { get; set; }
        public XObject Current_Fundamental_Angle_C { get; set; }

        /// <summary>
        /// InverterUsingFlag is left without an assignment in the constructor.
        /// </summary>
        public XObject InverterUsingFlag { get; set; }

        /// <summary>
        /// RTD_Validity is never assigned a converter, while the three channels get converterVthd.
        /// </summary>
        public XObject RTD_Validity { get; set; }
        public XObject RTD_Channel1 { get; set; }
        public XObject RTD_Channel2 { get; set; }
        public XObject RTD_Channel3 { get; set; }

        /// <summary>
        /// Only assigns Converter on XObjects that already exist. Properties not named here keep
        /// whatever converter they had before this body ran.
        /// </summary>
        public MeasureBaseWatchUnit()
        {
            // These seven converters are built with the same arguments as in the main watch class,
            // so shared readings format alike in both.
            var converterExponentInt = new ProviderIntExponent(3);
            var converterExponentUint = new ProviderUintExponent(3u);
            var converterVthd = new ProviderSingle(1);
            var converterHz = new ProviderSingle(3);
            var converterCrestFactorKFactor = new ProviderSingleAuto(3);
            var converterStdPrefix = new ProviderSingleStdPrefix();
            var converterStdPrefixV = new ProviderSingleStdPrefix(3);

            // Current:
            Current_A.Converter = converterStdPrefix;
            Current_B.Converter = converterStdPrefix;
            Current_C.Converter = converterStdPrefix;
            Current_Average.Converter = converterStdPrefix;

            Current_Fundamental_A.Converter = converterStdPrefix;
            Current_Fundamental_B.Converter = converterStdPrefix;
            Current_Fundamental_C.Converter = converterStdPrefix;
            Current_Fundamental_Average.Converter = converterStdPrefix;

            // Ground currents use the same prefix converter as the phase currents.
            Residual_Ground_Current.Converter = converterStdPrefix;
            Ground_Current.Converter = converterStdPrefix;

            Current_Positive_Sequence.Converter = converterStdPrefix;
            Current_Negative_Sequence.Converter = converterStdPrefix;
            Current_Zero_Sequence.Converter = converterStdPrefix;

            // Unbalance, THD and TDD switch to converterVthd, matching voltage unbalance later in
            // this constructor.
            Current_Unbalance.Converter = converterVthd;
            Current_Unbalance_U0.Converter = converterVthd;
            Current_Unbalance_U2.Converter = converterVthd;

            Current_Thd_A.Converter = converterVthd;
            Current_Thd_B.Converter = converterVthd;
            Current_Thd_C.Converter = converterVthd;

            Current_Tdd_A.Converter = converterVthd;
            Current_Tdd_B.Converter = converterVthd;
            Current_Tdd_C.Converter = converterVthd;

            Current_Crest_Factor_A.Converter = converterCrestFactorKFactor;
            Current_Crest_Factor_B.Converter = converterCrestFactorKFactor;
            Current_Crest_Factor_C.Converter = converterCrestFactorKFactor;

            Current_K_Factor_A.Converter = converterCrestFactorKFactor;
            Current_K_Factor_B.Converter = converterCrestFactorKFactor;
            Current_K_Factor_C.Converter = converterCrestFactorKFactor;

            // Power
            KW_A.Converter = converterStdPrefixV;
            KW_B.Converter = converterStdPrefixV;
            KW_C.Converter = converterStdPrefixV;
            KW_total.Converter = converterStdPrefixV;

            KVAR_A.Converter = converterStdPrefixV;
            KVAR_B.Converter = converterStdPrefixV;
            KVAR_C.Converter = converterStdPrefixV;
            KVAR_total.Converter = converterStdPrefixV;

            KVA_A.Converter = converterStdPrefixV;
            KVA_B.Converter = converterStdPrefixV;
            KVA_C.Converter = converterStdPrefixV;
            KVA_total.Converter = converterStdPrefixV;

            // Power factor and angle state take their converters from _ConstantsMeas rather than
            // from the local converters.
            Power_Factor_A.Converter = _ConstantsMeas.ConvPowerFactor;
            Power_Factor_B.Converter = _ConstantsMeas.ConvPowerFactor;
            Power_Factor_C.Converter = _ConstantsMeas.ConvPowerFactor;
            Power_Factor_Total.Converter = _ConstantsMeas.ConvPowerFactor;

            Phase_Angle_State_A.Converter = _ConstantsMeas.ConvPhaseStatus;
            Phase_Angle_State_B.Converter = _ConstantsMeas.ConvPhaseStatus;
            Phase_Angle_State_C.Converter = _ConstantsMeas.ConvPhaseStatus;
            Phase_Angle_State_Total.Converter = _ConstantsMeas.ConvPhaseStatus;

            // Demand
            Demand_KW_A.Converter = converterStdPrefixV;
            Demand_KW_B.Converter = converterStdPrefixV;
            Demand_KW_C.Converter = converterStdPrefixV;
            Demand_KW_Total.Converter = converterStdPrefixV;
            Demand_Current_A.Converter = converterStdPrefix;
            Demand_Current_B.Converter = converterStdPrefix;
            Demand_Current_C.Converter = converterStdPrefix;
            Demand_Current_Average.Converter = converterStdPrefix;

            // Energy measure
            KWh_Received.Converter = converterExponentUint;
            KWh_Delivered.Converter = converterExponentUint;
            KWh_Net.Converter = converterExponentInt;
            KWh_Sum.Converter = converterExponentInt;

            KVARh_Received.Converter = converterExponentUint;
            KVARh_Delivered.Converter = converterExponentUint;
            KVARh_Net.Converter = converterExponentInt;
            KVARh_Sum.Converter = converterExponentInt;

            KVAh.Converter = converterExponentUint;

            // Motor Temperature
            Accura_2750_Temperature.Converter = converterVthd;
            Motor_State.Converter = null;

            Start_Current_Max.Converter = converterVthd;
            Starting_Time.Converter = null;

            Running_Current_Max.Converter = converterVthd;
            Run_Time.Converter = null;
            Ldo_In_Voltage.Converter = null;

            Motor_Last_Starting_Time.Converter = converterVthd;
            Motor_Last_Starting_Current_Ratio.Converter = converterVthd;
            Current_Ratio.Converter = converterVthd;

            TCU.Converter = converterVthd;
            Time_To_Trip.Converter = converterVthd;
            Time_To_Restart.Converter = converterVthd;
            // Both start counts are set to null, like the other motor entries that have no
            // converter.
            Starts_Number_Within_Time_Window.Converter = null;
            Starts_Left_Number.Converter = null;

            // Phase angles
            Current_Fundamental_Angle_A.Converter = converterVthd;
            Current_Fundamental_Angle_B.Converter = converterVthd;
            Current_Fundamental_Angle_C.Converter = converterVthd;

            // Voltage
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
            // Voltage unbalance uses converterVthd, like current unbalance earlier.
            Voltage_Unbalance_LN.Converter = converterVthd;
            Voltage_Unbalance_LL.Converter = converterVthd;
            Voltage_Unbalance_U0.Converter = converterVthd;
            Voltage_Unbalance_U2.Converter = converterVthd;

            Frequency.Converter = converterHz;

            // The RTD channels get converterVthd, while RTD_Validity is left out and keeps its
            // existing converter.
            RTD_Channel1.Converter = converterVthd;
            RTD_Channel2.Converter = converterVthd;
            RTD_Channel3.Converter = converterVthd;
        }
    }
}
