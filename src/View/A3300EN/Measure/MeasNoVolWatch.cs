/*
 * Attaches a display converter to each recorded maximum and minimum quantity of a watch object
 * over StuffMeasNoVol readings. The quantities are voltage, frequency, current, power, power
 * factor, phase angle, demand, harmonic and unbalance values. Each quantity is its own XObject
 * property, and the only logic is the constructor. It builds a few converter instances and gives
 * each one to every property whose values share a format. Instances are shared by reference, so
 * changing one instance's settings changes the display of every property that holds it.
 */
using System;
using LanvoNix.Modbus.A3300E;
using LanvoNix.Modbus.A3300EN.Measured;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3300EN.Measure
{
    /// <summary>
    /// Maxima and minima are separate XObject properties rather than a collection. Adding a
    /// quantity therefore means adding a property below and a matching Converter assignment in the
    /// constructor. A property not named in the constructor gets no converter from this class, as
    /// with Aggregation.
    /// </summary>
    public class MeasNoVolWatch : Watchable<StuffMeasNoVol>
    {
        /// <summary>
        /// The body reads every listed property to set its Converter, so each must already be
        /// non-null when the body runs. The base constructor and any initializers run first. If one
        /// of these properties is still null at that point, its assignment throws
        /// NullReferenceException and construction fails.
        /// </summary>
        public MeasNoVolWatch()
        {
            // Default-built associated converter. It is shared by all voltage and current
            // magnitudes, the residual values and the demand currents, for maxima and minima
            // alike.
            var providerSingleAssociated = new ProviderSingleAssociated();
            // Despite its name, this variable holds a plain ProviderSingle built with 1, not an
            // associated provider. It serves voltage and current THD, current TDD, every unbalance
            // value and temperature.
            var providerSingleAssociated1 = new ProviderSingle(1);
            // Also a plain ProviderSingle, built with 3, and used for frequency, crest factor and
            // K-factor. Swapping it with the next variable changes both the converter type and its
            // argument for those fields.
            var providerSingleAssociated2 = new ProviderSingle(3);
            // Associated provider built with 3. It is used for every active, reactive and apparent
            // power value, per phase and total, and for their demand counterparts.
            var providerSingleAssociated3 = new ProviderSingleAssociated(3);
            var providerSingleAssociated5 = new ProviderIntComma(int.MinValue, int.MaxValue);
            // Converts PhaseAngle enum values to text through ToDisplayString. All eight
            // phase-angle maximum and minimum properties share this instance.
            var providerEnum = new ProviderEnum<Modbus.A3300E.PhaseAngle>(f => f.ToDisplayString());
            var providerEnum1 = new ProviderEnum<Modbus.A3300E.PhaseSequenceMode>(f => f.ToDisplayString());
            // IsDevelop is set once, before this instance is handed to all eight power-factor
            // properties. A later change to it would therefore reach every one of them.
            var providerSinglePf = new ProviderSinglePf {IsDevelop = false};

            // The eight line-to-neutral and line-to-line voltage maxima, averages included, take
            // the default associated converter.
            Voltage_LN_A_Max.Converter = providerSingleAssociated;
            Voltage_LN_B_Max.Converter = providerSingleAssociated;
            Voltage_LN_C_Max.Converter = providerSingleAssociated;
            Voltage_LN_Average_Max.Converter = providerSingleAssociated;
            Voltage_LL_AB_Max.Converter = providerSingleAssociated;
            Voltage_LL_BC_Max.Converter = providerSingleAssociated;
            Voltage_LL_CA_Max.Converter = providerSingleAssociated;
            Voltage_LL_Average_Max.Converter = providerSingleAssociated;
            // THD and unbalance maxima, together with temperature, switch to the ProviderSingle(1)
            // instance.
            Voltage_THD_A_Max.Converter = providerSingleAssociated1;
            Voltage_THD_B_Max.Converter = providerSingleAssociated1;
            Voltage_THD_C_Max.Converter = providerSingleAssociated1;
            Voltage_LN_Unbalance_Max.Converter = providerSingleAssociated1;
            Voltage_LL_Unbalance_Max.Converter = providerSingleAssociated1;
            Voltage_U0_Unbalance_Max.Converter = providerSingleAssociated1;
            Voltage_U2_Unbalance_Max.Converter = providerSingleAssociated1;
            Temperature_Max.Converter = providerSingleAssociated1;
            // Residual voltage returns to the magnitude converter, unlike the THD, unbalance and
            // temperature lines above it.
            ResidualVoltage_Max.Converter = providerSingleAssociated;
            // Frequency shares the ProviderSingle(3) instance with the crest factor and K-factor
            // maxima set further down.
            Frequency_Max.Converter = providerSingleAssociated2;

            // The minimum voltage block covers only magnitudes, residual voltage and frequency.
            // The class has no THD, unbalance or temperature minima, so nothing else needs setting
            // here.
            Voltage_LN_A_Min.Converter = providerSingleAssociated;
            Voltage_LN_B_Min.Converter = providerSingleAssociated;
            Voltage_LN_C_Min.Converter = providerSingleAssociated;
            Voltage_LN_Average_Min.Converter = providerSingleAssociated;
            Voltage_LL_AB_Min.Converter = providerSingleAssociated;
            Voltage_LL_BC_Min.Converter = providerSingleAssociated;
            Voltage_LL_CA_Min.Converter = providerSingleAssociated;
            Voltage_LL_Average_Min.Converter = providerSingleAssociated;
            ResidualVoltage_Min.Converter = providerSingleAssociated;
            Frequency_Min.Converter = providerSingleAssociated2;

            // Phase currents, their average and residual current reuse the same instance as the
            // voltage magnitudes.
            Current_A_Max.Converter = providerSingleAssociated;
            Current_B_Max.Converter = providerSingleAssociated;
            Current_C_Max.Converter = providerSingleAssociated;
            Current_Average_Max.Converter = providerSingleAssociated;
            ResidualCurrent_Max.Converter = providerSingleAssociated;
            // Active, reactive and apparent power, per phase and total, all go through the
            // associated provider built with 3.
            KW_A_Max.Converter = providerSingleAssociated3;
            KW_B_Max.Converter = providerSingleAssociated3;
            KW_C_Max.Converter = providerSingleAssociated3;
            KW_Total_Max.Converter = providerSingleAssociated3;
            KVAR_A_Max.Converter = providerSingleAssociated3;
            KVAR_B_Max.Converter = providerSingleAssociated3;
            KVAR_C_Max.Converter = providerSingleAssociated3;
            KVAR_Total_Max.Converter = providerSingleAssociated3;
            KVA_A_Max.Converter = providerSingleAssociated3;
            KVA_B_Max.Converter = providerSingleAssociated3;
            KVA_C_Max.Converter = providerSingleAssociated3;
            KVA_Total_Max.Converter = providerSingleAssociated3;
            // Power factor has its own converter type, so these four lines are the only users of
            // the IsDevelop setting made above.
            Power_Factor_A_Max.Converter = providerSinglePf;
            Power_Factor_B_Max.Converter = providerSinglePf;
            Power_Factor_C_Max.Converter = providerSinglePf;
            Power_Factor_Total_Max.Converter = providerSinglePf;
            // Phase angle maxima are enum-typed values and use the enum converter rather than a
            // numeric one.
            Phase_Angle_A_Max.Converter = providerEnum;
            Phase_Angle_B_Max.Converter = providerEnum;
            Phase_Angle_C_Max.Converter = providerEnum;
            Phase_Angle_Total_Max.Converter = providerEnum;
            // Demand power maxima share the instantaneous power converter, so both kinds of power
            // display the same way.
            Demand_KW_A_Max.Converter = providerSingleAssociated3;
            Demand_KW_B_Max.Converter = providerSingleAssociated3;
            Demand_KW_C_Max.Converter = providerSingleAssociated3;
            Demand_KW_Total_Max.Converter = providerSingleAssociated3;
            Demand_KVAR_A_Max.Converter = providerSingleAssociated3;
            Demand_KVAR_B_Max.Converter = providerSingleAssociated3;
            Demand_KVAR_C_Max.Converter = providerSingleAssociated3;
            Demand_KVAR_Total_Max.Converter = providerSingleAssociated3;
            Demand_KVA_A_Max.Converter = providerSingleAssociated3;
            Demand_KVA_B_Max.Converter = providerSingleAssociated3;
            Demand_KVA_C_Max.Converter = providerSingleAssociated3;
            Demand_KVA_Total_Max.Converter = providerSingleAssociated3;
            // Demand currents use the same converter as the instantaneous currents above.
            Demand_Current_A_Max.Converter = providerSingleAssociated;
            Demand_Current_B_Max.Converter = providerSingleAssociated;
            Demand_Current_C_Max.Converter = providerSingleAssociated;
            Demand_Current_Average_Max.Converter = providerSingleAssociated;
            // Harmonic, TDD and unbalance current maxima share the ProviderSingle(1) instance with
            // their voltage counterparts.
            Current_THD_A_Max.Converter = providerSingleAssociated1;
            Current_THD_B_Max.Converter = providerSingleAssociated1;
            Current_THD_C_Max.Converter = providerSingleAssociated1;
            Current_TDD_A_Max.Converter = providerSingleAssociated1;
            Current_TDD_B_Max.Converter = providerSingleAssociated1;
            Current_TDD_C_Max.Converter = providerSingleAssociated1;
            Current_Unbalance_Max.Converter = providerSingleAssociated1;
            Current_U0_Unbalance_Max.Converter = providerSingleAssociated1;
            Current_U2_Unbalance_Max.Converter = providerSingleAssociated1;
            // Crest factor and K-factor go through the same ProviderSingle(3) instance as
            // frequency.
            Crest_Factor_A_Max.Converter = providerSingleAssociated2;
            Crest_Factor_B_Max.Converter = providerSingleAssociated2;
            Crest_Factor_C_Max.Converter = providerSingleAssociated2;
            K_Factor_A_Max.Converter = providerSingleAssociated2;
            K_Factor_B_Max.Converter = providerSingleAssociated2;
            K_Factor_C_Max.Converter = providerSingleAssociated2;

            // The minimum current block covers currents, residual current, powers, power factor
            // and phase angle only. The class has no minima for demand, THD, TDD, unbalance, crest
            // factor or K-factor.
            Current_A_Min.Converter = providerSingleAssociated;
            Current_B_Min.Converter = providerSingleAssociated;
            Current_C_Min.Converter = providerSingleAssociated;
            Current_Average_Min.Converter = providerSingleAssociated;
            ResidualCurrent_Min.Converter = providerSingleAssociated;
            KW_A_Min.Converter = providerSingleAssociated3;
            KW_B_Min.Converter = providerSingleAssociated3;
            KW_C_Min.Converter = providerSingleAssociated3;
            KW_Total_Min.Converter = providerSingleAssociated3;
            KVAR_A_Min.Converter = providerSingleAssociated3;
            KVAR_B_Min.Converter = providerSingleAssociated3;
            KVAR_C_Min.Converter = providerSingleAssociated3;
            KVAR_Total_Min.Converter = providerSingleAssociated3;
            KVA_A_Min.Converter = providerSingleAssociated3;
            KVA_B_Min.Converter = providerSingleAssociated3;
            KVA_C_Min.Converter = providerSingleAssociated3;
            KVA_Total_Min.Converter = providerSingleAssociated3;
            // The minimum power factors share the single converter instance, and so its IsDevelop
            // value, with the maxima.
            Power_Factor_A_Min.Converter = providerSinglePf;
            Power_Factor_B_Min.Converter = providerSinglePf;
            Power_Factor_C_Min.Converter = providerSinglePf;
            Power_Factor_Total_Min.Converter = providerSinglePf;
            // Phase angle minima reuse the same enum converter instance as the maxima, so the two
            // display identically.
            Phase_Angle_A_Min.Converter = providerEnum;
            Phase_Angle_B_Min.Converter = providerEnum;
            Phase_Angle_C_Min.Converter = providerEnum;
            Phase_Angle_Total_Min.Converter = providerEnum;
        }
        #region ================== AGGREGATION ==================
        /// <summary>
        /// Thu thập dữ liệu
        /// </summary>
        public XObject Aggregation { get; set; }
        #endregion ================== AGGREGATION ==================

        #region ================== MAXIMUM VALUE ==================
        #region                                                                            VOLTAGE
        /// <summary>
        /// Maximum voltage properties. None gets a value in this class; the constructor only sets
        /// their Converter.
        /// </summary>
        public XObject Voltage_LN_A_Max { get; set; }
        public XObject Voltage_LN_B_Max { get; set; }
        public XObject Voltage_LN_C_Max { get; set; }
        public XObject Voltage_LN_Average_Max { get; set; }
        public XObject Voltage_LL_AB_Max { get; set; }
        public XObject Voltage_LL_BC_Max { get; set; }
        public XObject Voltage_LL_CA_Max { get; set; }
        public XObject Voltage_LL_Average_Max { get; set; }
        /// <summary>
        /// Per-phase voltage THD maxima. Their converter differs from that of the voltage
        /// magnitudes above.
        /// </summary>
        public XObject Voltage_THD_A_Max { get; set; }
        public XObject Voltage_THD_B_Max { get; set; }
        public XObject Voltage_THD_C_Max { get; set; }
        public XObject Voltage_LN_Unbalance_Max { get; set; }
        public XObject Voltage_LL_Unbalance_Max { get; set; }
        public XObject Voltage_U0_Unbalance_Max { get; set; }
        public XObject Voltage_U2_Unbalance_Max { get; set; }
        /// <summary>
        /// Temperature sits among the voltage properties but is formatted with the THD and
        /// unbalance converter, not the voltage one.
        /// </summary>
        public XObject Temperature_Max { get; set; }
        public XObject ResidualVoltage_Max { get; set; }
        /// <summary>
        /// Frequency maximum. It has a minimum counterpart, unlike the THD, unbalance and
        /// temperature entries just above.
        /// </summary>
        public XObject Frequency_Max { get; set; }
        #endregion                                                                          VOLTAGE

        #region                                                                            VOLTAGE
        /// <summary>
        /// Minimum voltage properties, a subset of the maxima, placed inside the MAXIMUM VALUE
        /// region together with the other minima.
        /// </summary>
        public XObject Voltage_LN_A_Min { get; set; }
        public XObject Voltage_LN_B_Min { get; set; }
        public XObject Voltage_LN_C_Min { get; set; }
        public XObject Voltage_LN_Average_Min { get; set; }
        public XObject Voltage_LL_AB_Min { get; set; }
        public XObject Voltage_LL_BC_Min { get; set; }
        public XObject Voltage_LL_CA_Min { get; set; }
        public XObject Voltage_LL_Average_Min { get; set; }
        public XObject ResidualVoltage_Min { get; set; }
        public XObject Frequency_Min { get; set; }
        #endregion                                                                          VOLTAGE

        #region                                                                            CURRENT

        /// <summary>
        /// Maximum current, power, power factor, phase angle, demand and harmonic properties, in
        /// the same order as their converter assignments.
        /// </summary>
        public XObject Current_A_Max { get; set; }
        public XObject Current_B_Max { get; set; }
        public XObject Current_C_Max { get; set; }
        public XObject Current_Average_Max { get; set; }
        public XObject ResidualCurrent_Max { get; set; }
        public XObject KW_A_Max { get; set; }
        public XObject KW_B_Max { get; set; }
        public XObject KW_C_Max { get; set; }
        public XObject KW_Total_Max { get; set; }
        public XObject KVAR_A_Max { get; set; }
        public XObject KVAR_B_Max { get; set; }
        public XObject KVAR_C_Max { get; set; }
        public XObject KVAR_Total_Max { get; set; }
        public XObject KVA_A_Max { get; set; }
        public XObject KVA_B_Max { get; set; }
        public XObject KVA_C_Max { get; set; }
        public XObject KVA_Total_Max { get; set; }
        public XObject Power_Factor_A_Max { get; set; }
        public XObject Power_Factor_B_Max { get; set; }
        public XObject Power_Factor_C_Max { get; set; }
        public XObject Power_Factor_Total_Max { get; set; }
        public XObject Phase_Angle_A_Max { get; set; }
        public XObject Phase_Angle_B_Max { get; set; }
        public XObject Phase_Angle_C_Max { get; set; }
        public XObject Phase_Angle_Total_Max { get; set; }
        /// <summary>
        /// Demand maxima exist for power and current only. None of them has a minimum property.
        /// </summary>
        public XObject Demand_KW_A_Max { get; set; }
        public XObject Demand_KW_B_Max { get; set; }
        public XObject Demand_KW_C_Max { get; set; }
        public XObject Demand_KW_Total_Max { get; set; }
        public XObject Demand_KVAR_A_Max { get; set; }
        public XObject Demand_KVAR_B_Max { get; set; }
        public XObject Demand_KVAR_C_Max { get; set; }
        public XObject Demand_KVAR_Total_Max { get; set; }
        public XObject Demand_KVA_A_Max { get; set; }
        public XObject Demand_KVA_B_Max { get; set; }
        public XObject Demand_KVA_C_Max { get; set; }
        public XObject Demand_KVA_Total_Max { get; set; }
        public XObject Demand_Current_A_Max { get; set; }
        public XObject Demand_Current_B_Max { get; set; }
        public XObject Demand_Current_C_Max { get; set; }
        public XObject Demand_Current_Average_Max { get; set; }
        public XObject Current_THD_A_Max { get; set; }
        public XObject Current_THD_B_Max { get; set; }
        public XObject Current_THD_C_Max { get; set; }
        public XObject Current_TDD_A_Max { get; set; }
        public XObject Current_TDD_B_Max { get; set; }
        public XObject Current_TDD_C_Max { get; set; }
        public XObject Current_Unbalance_Max { get; set; }
        public XObject Current_U0_Unbalance_Max { get; set; }
        public XObject Current_U2_Unbalance_Max { get; set; }
        /// <summary>
        /// Crest factor and K-factor maxima are per phase only, with no total or average entry.
        /// </summary>
        public XObject Crest_Factor_A_Max { get; set; }
        public XObject Crest_Factor_B_Max { get; set; }
        public XObject Crest_Factor_C_Max { get; set; }
        public XObject K_Factor_A_Max { get; set; }
        public XObject K_Factor_B_Max { get; set; }
        public XObject K_Factor_C_Max { get; set; }
        #endregion                                                                          CURRENT

        #region                                                                            CURRENT

        /// <summary>
        /// Minimum current-side properties. They mirror the first twenty-five maximum entries above
        /// and stop at phase angle.
        /// </summary>
        public XObject Current_A_Min { get; set; }
        public XObject Current_B_Min { get; set; }
        public XObject Current_C_Min { get; set; }
        public XObject Current_Average_Min { get; set; }
        public XObject ResidualCurrent_Min { get; set; }
        public XObject KW_A_Min { get; set; }
        public XObject KW_B_Min { get; set; }
        public XObject KW_C_Min { get; set; }
        public XObject KW_Total_Min { get; set; }
        public XObject KVAR_A_Min { get; set; }
        public XObject KVAR_B_Min { get; set; }
        public XObject KVAR_C_Min { get; set; }
        public XObject KVAR_Total_Min { get; set; }
        public XObject KVA_A_Min { get; set; }
        public XObject KVA_B_Min { get; set; }
        public XObject KVA_C_Min { get; set; }
        public XObject KVA_Total_Min { get; set; }
        public XObject Power_Factor_A_Min { get; set; }
        public XObject Power_Factor_B_Min { get; set; }
        public XObject Power_Factor_C_Min { get; set; }
        public XObject Power_Factor_Total_Min { get; set; }
        public XObject Phase_Angle_A_Min { get; set; }
        public XObject Phase_Angle_B_Min { get; set; }
        public XObject Phase_Angle_C_Min { get; set; }
        public XObject Phase_Angle_Total_Min { get; set; }


        #endregion                                                                          CURRENT
        #endregion ================== MAXIMUM VALUE ==================
    }
}
