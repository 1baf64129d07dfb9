/*
 * Gives a view one XObject per measured quantity, under the Watchable<StuffMeasBaseV2> base, and
 * decides which converter turns each one into text. The class body only declares the properties.
 * The constructor then goes through them group by group and sets each Converter, so quantities of
 * the same kind share one provider. Magnitudes go to ProviderSingle or ProviderSingleAssociated
 * instances, energy counters go to ProviderIntComma, and status codes go to ProviderEnum instances
 * that map enum values to strings. The constructor relies on every property it touches already
 * holding an XObject, because base-class construction runs first and nothing here creates them.
 */
using LanvoNix.Modbus.A3300E;
using LanvoNix.Modbus.A3300EN.Measured;
using LanvoNix.View.Parsers;
using System;

namespace LanvoNix.View.A3300EN.Measure
{
    /// <summary>
    /// Per-phase quantities are declared in A, B and C groups, most followed by an Average or Total
    /// member. The constructor gives each member of a group the same converter, so changing one
    /// member's converter and not its siblings breaks that pattern.
    /// </summary>
    public class MeasBaseWatch : Watchable<StuffMeasBaseV2>
    {
        /// <summary>
        /// The constructor never assigns a Converter to Validity, so it keeps whatever Converter it
        /// already holds when construction finishes.
        /// </summary>
        public XObject Validity { get; set; }
        public XObject Phase_Sequence_Status { get; set; }
        public XObject Voltage_LN_A { get; set; }
        public XObject Voltage_LN_B { get; set; }
        public XObject Voltage_LN_C { get; set; }
        public XObject Voltage_LN_Average { get; set; }
        public XObject Current_A { get; set; }
        public XObject Current_B { get; set; }
        public XObject Current_C { get; set; }
        public XObject Current_Average { get; set; }
        public XObject Voltage_LL_AB { get; set; }
        public XObject Voltage_LL_BC { get; set; }
        public XObject Voltage_LL_CA { get; set; }
        public XObject Voltage_LL_Average { get; set; }
        public XObject KW_A { get; set; }
        public XObject KW_B { get; set; }
        public XObject KW_C { get; set; }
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
        /// The four Power_Factor properties are also skipped by the constructor and keep their
        /// existing Converter.
        /// </summary>
        public XObject Power_Factor_A { get; set; }
        public XObject Power_Factor_B { get; set; }
        public XObject Power_Factor_C { get; set; }
        public XObject Power_Factor_Total { get; set; }
        public XObject Phase_Angle_A { get; set; }
        public XObject Phase_Angle_B { get; set; }
        public XObject Phase_Angle_C { get; set; }
        public XObject Phase_Angle_Total { get; set; }
        /// <summary>
        /// The energy totals from KWh_Received through KVAh_Total, and the per-phase energy
        /// properties below them, all receive the same ProviderIntComma instance.
        /// </summary>
        public XObject KWh_Received { get; set; }
        public XObject KWh_Delivered { get; set; }
        public XObject KWh_Sum { get; set; }
        public XObject KWh_Net { get; set; }
        public XObject KVARh_Received { get; set; }
        public XObject KVARh_Delivered { get; set; }
        public XObject KVARh_Sum { get; set; }
        public XObject KVARh_Net { get; set; }
        public XObject KVAh_Total { get; set; }
        public XObject KWh_Received_A { get; set; }
        public XObject KWh_Received_B { get; set; }
        public XObject KWh_Received_C { get; set; }
        public XObject KWh_Delivered_A { get; set; }
        public XObject KWh_Delivered_B { get; set; }
        public XObject KWh_Delivered_C { get; set; }
        public XObject KVARh_Positive_A { get; set; }
        public XObject KVARh_Positive_B { get; set; }
        public XObject KVARh_Positive_C { get; set; }
        public XObject KVARh_Negative_A { get; set; }
        public XObject KVARh_Negative_B { get; set; }
        public XObject KVARh_Negative_C { get; set; }
        public XObject KVAh_A { get; set; }
        public XObject KVAh_B { get; set; }
        public XObject KVAh_C { get; set; }
        /// <summary>
        /// Demand power values use converter230402, the same provider as the instantaneous KW, KVAR
        /// and KVA values. Demand_Current values, predictions included, use converter002 like the
        /// live currents.
        /// </summary>
        public XObject Demand_KW_A { get; set; }
        public XObject Demand_KW_B { get; set; }
        public XObject Demand_KW_C { get; set; }
        public XObject Demand_KW_Total { get; set; }
        public XObject Demand_KW_Total_Prediction { get; set; }
        public XObject Demand_KVAR_A { get; set; }
        public XObject Demand_KVAR_B { get; set; }
        public XObject Demand_KVAR_C { get; set; }
        public XObject Demand_KVAR_Total { get; set; }
        public XObject Demand_KVAR_Total_Prediction { get; set; }
        public XObject Demand_KVA_A { get; set; }
        public XObject Demand_KVA_B { get; set; }
        public XObject Demand_KVA_C { get; set; }
        public XObject Demand_KVA_Total { get; set; }
        public XObject Demand_KVA_Total_Prediction { get; set; }
        public XObject Demand_Current_A { get; set; }
        public XObject Demand_Current_B { get; set; }
        public XObject Demand_Current_C { get; set; }
        public XObject Demand_Current_Average { get; set; }
        public XObject Demand_Current_Average_Prediction { get; set; }
        public XObject Fundamental_Voltage_A { get; set; }
        public XObject Fundamental_Voltage_B { get; set; }
        public XObject Fundamental_Voltage_C { get; set; }
        public XObject Fundamental_Voltage_Average { get; set; }
        public XObject Fundamental_Current_A { get; set; }
        public XObject Fundamental_Current_B { get; set; }
        public XObject Fundamental_Current_C { get; set; }
        public XObject Fundamental_Current_Average { get; set; }
        public XObject Voltage_THD_A { get; set; }
        public XObject Voltage_THD_B { get; set; }
        public XObject Voltage_THD_C { get; set; }
        public XObject Current_THD_A { get; set; }
        public XObject Current_THD_B { get; set; }
        public XObject Current_THD_C { get; set; }
        public XObject Current_TDD_A { get; set; }
        public XObject Current_TDD_B { get; set; }
        public XObject Current_TDD_C { get; set; }
        /// <summary>
        /// Phasor components come as X and Y pairs per phase. Both halves of every voltage and
        /// current pair use converter002, so the two components of a pair always go through the
        /// same converter.
        /// </summary>
        public XObject Voltage_Phasor_A_X { get; set; }
        public XObject Voltage_Phasor_A_Y { get; set; }
        public XObject Voltage_Phasor_B_X { get; set; }
        public XObject Voltage_Phasor_B_Y { get; set; }
        public XObject Voltage_Phasor_C_X { get; set; }
        public XObject Voltage_Phasor_C_Y { get; set; }
        public XObject Current_Phasor_A_X { get; set; }
        public XObject Current_Phasor_A_Y { get; set; }
        public XObject Current_Phasor_B_X { get; set; }
        public XObject Current_Phasor_B_Y { get; set; }
        public XObject Current_Phasor_C_X { get; set; }
        public XObject Current_Phasor_C_Y { get; set; }
        /// <summary>
        /// Residual and unbalance values use converter0001 for voltage and current alike.
        /// </summary>
        public XObject Residual_Voltage { get; set; }
        public XObject Residual_Current { get; set; }
        public XObject Voltage_LN_Unbalance { get; set; }
        public XObject Voltage_LL_Unbalance { get; set; }
        public XObject Voltage_U0_Unbalance { get; set; }
        public XObject Voltage_U2_Unbalance { get; set; }
        public XObject Current_Unbalance { get; set; }
        public XObject Current_U0_Unbalance { get; set; }
        public XObject Current_U2_Unbalance { get; set; }
        /// <summary>
        /// Crest_Factor and K_Factor share converter2 with Frequency.
        /// </summary>
        public XObject Crest_Factor_A { get; set; }
        public XObject Crest_Factor_B { get; set; }
        public XObject Crest_Factor_C { get; set; }
        public XObject K_Factor_A { get; set; }
        public XObject K_Factor_B { get; set; }
        public XObject K_Factor_C { get; set; }
        public XObject Frequency { get; set; }
        public XObject Temperature { get; set; }
        /// <summary>
        /// VAngleA to VAngleC use converter002, while IAngleA to IAngleC use converter0001. Voltage
        /// and current angles therefore go through different providers, so check both groups when
        /// changing either one.
        /// </summary>
        public XObject VAngleA { get; set; }
        public XObject VAngleB { get; set; }
        public XObject VAngleC { get; set; }
        public XObject IAngleA { get; set; }
        public XObject IAngleB { get; set; }
        public XObject IAngleC { get; set; }
        /// <summary>
        /// FuseFail, OpenPhase, TemperatureOver and the two Event status properties each use a
        /// ProviderEnum whose delegate is plain ToString. They show the enum member's name, or the
        /// underlying number for a value that no member defines.
        /// </summary>
        public XObject FuseFailA { get; set; }
        public XObject FuseFailB { get; set; }
        public XObject FuseFailC { get; set; }
        public XObject OpenPhaseA { get; set; }
        public XObject OpenPhaseB { get; set; }
        public XObject OpenPhaseC { get; set; }
        public XObject TemperatureOver { get; set; }
        public XObject EventLEDStatus { get; set; }
        public XObject EventBacklightStatus { get; set; }

        /// <summary>
        /// Runs after the Watchable base constructor. Every property read here must already be
        /// non-null at that point, or the first Converter assignment throws NullReferenceException
        /// and leaves the rest unassigned. Only Converter is set; nothing else on the XObjects
        /// changes here.
        /// </summary>
        public MeasBaseWatch()
        {
            // The providers are built once and each is assigned to a whole group of properties
            // below, so one object serves every property in its group. Changing a constructor
            // argument here changes the conversion for all of those properties together. The
            // numeric arguments pass straight to the provider constructors.
            var converter002 = new ProviderSingleAssociated();
            var converter0001 = new ProviderSingle(1);
            var converter2 = new ProviderSingle(3);
            var converter230402 = new ProviderSingleAssociated(3);
            // Built with Int32.MinValue and Int32.MaxValue, the two extremes of a 32-bit int, and
            // shared by every energy counter.
            var converterIntComma = new ProviderIntComma(Int32.MinValue, Int32.MaxValue);
            // PhaseAngle and PhaseSequenceMode values are turned into text through
            // ToDisplayString. The fault and state enums below use the enum's own ToString
            // instead.
            var convEnumAng = new ProviderEnum<PhaseAngle>(f => f.ToDisplayString());
            var convEnumPh = new ProviderEnum<PhaseSequenceMode>(f => f.ToDisplayString());
            var convFuse = new ProviderEnum<FuseFail>(f => f.ToString());
            var convOpen = new ProviderEnum<OpenPhase>(f => f.ToString());
            var convOverTemp = new ProviderEnum<TemperatureOver>(f => f.ToString());
            var convOnOffStatus = new ProviderEnum<OnOffState>(f => f.ToString());
            
            // Voltage_LN magnitudes and their fundamentals share converter002, while the voltage
            // THD values right after them switch to converter0001.
            Voltage_LN_A.Converter = converter002;
            Voltage_LN_B.Converter = converter002;
            Voltage_LN_C.Converter = converter002;
            Voltage_LN_Average.Converter = converter002;
            Fundamental_Voltage_A.Converter = converter002;
            Fundamental_Voltage_B.Converter = converter002;
            Fundamental_Voltage_C.Converter = converter002;
            Fundamental_Voltage_Average.Converter = converter002;
            Voltage_THD_A.Converter = converter0001;
            Voltage_THD_B.Converter = converter0001;
            Voltage_THD_C.Converter = converter0001;
            // The voltage angles use converter002, the same provider as the voltage magnitudes,
            // and not converter0001 as the current angles do.
            VAngleA.Converter = converter002;
            VAngleB.Converter = converter002;
            VAngleC.Converter = converter002;
            Voltage_Phasor_A_X.Converter = converter002;
            Voltage_Phasor_B_X.Converter = converter002;
            Voltage_Phasor_C_X.Converter = converter002;
            Voltage_Phasor_A_Y.Converter = converter002;
            Voltage_Phasor_B_Y.Converter = converter002;
            Voltage_Phasor_C_Y.Converter = converter002;
            // Voltage_LN, U0 and U2 unbalance and Residual_Voltage use converter0001.
            // Voltage_LL_Unbalance below gets the same provider, while the Voltage_LL magnitudes
            // stay on converter002.
            Voltage_LN_Unbalance.Converter = converter0001;
            Voltage_U0_Unbalance.Converter = converter0001;
            Voltage_U2_Unbalance.Converter = converter0001;
            Residual_Voltage.Converter = converter0001;
            Voltage_LL_AB.Converter = converter002;
            Voltage_LL_BC.Converter = converter002;
            Voltage_LL_CA.Converter = converter002;
            Voltage_LL_Average.Converter = converter002;
            Voltage_LL_Unbalance.Converter = converter0001;
            // The current block follows the voltage block's layout: magnitudes, fundamentals and
            // phasors use converter002, while THD, TDD and unbalance use converter0001. The angles
            // are the one exception, where current uses converter0001.
            Current_A.Converter = converter002;
            Current_B.Converter = converter002;
            Current_C.Converter = converter002;
            Current_Average.Converter = converter002;
            Fundamental_Current_A.Converter = converter002;
            Fundamental_Current_B.Converter = converter002;
            Fundamental_Current_C.Converter = converter002;
            Fundamental_Current_Average.Converter = converter002;
            Current_THD_A.Converter = converter0001;
            Current_THD_B.Converter = converter0001;
            Current_THD_C.Converter = converter0001;
            Current_TDD_A.Converter = converter0001;
            Current_TDD_B.Converter = converter0001;
            Current_TDD_C.Converter = converter0001;
            // Crest_Factor and K_Factor take converter2, which has a different constructor
            // argument from converter0001 even though both are ProviderSingle.
            Crest_Factor_A.Converter = converter2;
            Crest_Factor_B.Converter = converter2;
            Crest_Factor_C.Converter = converter2;
            K_Factor_A.Converter = converter2;
            K_Factor_B.Converter = converter2;
            K_Factor_C.Converter = converter2;
            IAngleA.Converter = converter0001;
            IAngleB.Converter = converter0001;
            IAngleC.Converter = converter0001;
            Current_Phasor_A_X.Converter = converter002;
            Current_Phasor_B_X.Converter = converter002;
            Current_Phasor_C_X.Converter = converter002;
            Current_Phasor_A_Y.Converter = converter002;
            Current_Phasor_B_Y.Converter = converter002;
            Current_Phasor_C_Y.Converter = converter002;
            Current_Unbalance.Converter = converter0001;
            Current_U0_Unbalance.Converter = converter0001;
            Current_U2_Unbalance.Converter = converter0001;
            Residual_Current.Converter = converter0001;
            // Demand_Current_Average_Prediction is grouped with the measured demand currents and
            // shares converter002 with them.
            Demand_Current_A.Converter = converter002;
            Demand_Current_B.Converter = converter002;
            Demand_Current_C.Converter = converter002;
            Demand_Current_Average.Converter = converter002;
            Demand_Current_Average_Prediction.Converter = converter002;
            // Demand power, its prediction members, and the instantaneous KW, KVAR and KVA values
            // that follow all share converter230402. Changing that one provider changes all of
            // them at once.
            Demand_KW_A.Converter = converter230402;
            Demand_KW_B.Converter = converter230402;
            Demand_KW_C.Converter = converter230402;
            Demand_KW_Total.Converter = converter230402;
            Demand_KW_Total_Prediction.Converter = converter230402;
            Demand_KVAR_A.Converter = converter230402;
            Demand_KVAR_B.Converter = converter230402;
            Demand_KVAR_C.Converter = converter230402;
            Demand_KVAR_Total.Converter = converter230402;
            Demand_KVAR_Total_Prediction.Converter = converter230402;
            Demand_KVA_A.Converter = converter230402;
            Demand_KVA_B.Converter = converter230402;
            Demand_KVA_C.Converter = converter230402;
            Demand_KVA_Total.Converter = converter230402;
            Demand_KVA_Total_Prediction.Converter = converter230402;
            KW_A.Converter = converter230402;
            KW_B.Converter = converter230402;
            KW_C.Converter = converter230402;
            KW_Total.Converter = converter230402;
            KVAR_A.Converter = converter230402;
            KVAR_B.Converter = converter230402;
            KVAR_C.Converter = converter230402;
            KVAR_Total.Converter = converter230402;
            KVA_A.Converter = converter230402;
            KVA_B.Converter = converter230402;
            KVA_C.Converter = converter230402;
            KVA_Total.Converter = converter230402;
            // All four Phase_Angle properties, Total included, use the ToDisplayString-based enum
            // provider rather than a numeric one.
            Phase_Angle_A.Converter = convEnumAng;
            Phase_Angle_B.Converter = convEnumAng;
            Phase_Angle_C.Converter = convEnumAng;
            Phase_Angle_Total.Converter = convEnumAng;
            // These assignments cover every energy counter declared from KWh_Received to
            // KVARh_Negative_C with the single ProviderIntComma instance.
            KWh_Received.Converter = converterIntComma;
            KWh_Delivered.Converter = converterIntComma;
            KWh_Sum.Converter = converterIntComma;
            KWh_Net.Converter = converterIntComma;
            KVARh_Received.Converter = converterIntComma;
            KVARh_Delivered.Converter = converterIntComma;
            KVARh_Sum.Converter = converterIntComma;
            KVARh_Net.Converter = converterIntComma;
            KVAh_A.Converter = converterIntComma;
            KVAh_B.Converter = converterIntComma;
            KVAh_C.Converter = converterIntComma;
            KVAh_Total.Converter = converterIntComma;
            KWh_Received_A.Converter = converterIntComma;
            KWh_Received_B.Converter = converterIntComma;
            KWh_Received_C.Converter = converterIntComma;
            KWh_Delivered_A.Converter = converterIntComma;
            KWh_Delivered_B.Converter = converterIntComma;
            KWh_Delivered_C.Converter = converterIntComma;
            KVARh_Positive_A.Converter = converterIntComma;
            KVARh_Positive_B.Converter = converterIntComma;
            KVARh_Positive_C.Converter = converterIntComma;
            KVARh_Negative_A.Converter = converterIntComma;
            KVARh_Negative_B.Converter = converterIntComma;
            KVARh_Negative_C.Converter = converterIntComma;
            // Frequency reuses converter2 and Temperature reuses converter0001, so neither has a
            // provider of its own.
            Frequency.Converter = converter2;
            Temperature.Converter = converter0001;
            // Phase_Sequence_Status is the only user of convEnumPh.
            Phase_Sequence_Status.Converter = convEnumPh;
            // Each fault flag group, the three FuseFail and the three OpenPhase properties, shares
            // its own enum provider. TemperatureOver has one to itself.
            FuseFailA.Converter = convFuse;
            FuseFailB.Converter = convFuse;
            FuseFailC.Converter = convFuse;
            OpenPhaseA.Converter = convOpen;
            OpenPhaseB.Converter = convOpen;
            OpenPhaseC.Converter = convOpen;
            TemperatureOver.Converter = convOverTemp;
            // The two Event status properties share one OnOffState provider. This pair is the last
            // group the constructor assigns.
            EventLEDStatus.Converter = convOnOffStatus;
            EventBacklightStatus.Converter = convOnOffStatus;
        }
    }
}
