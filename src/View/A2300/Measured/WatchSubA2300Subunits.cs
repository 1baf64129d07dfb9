/*
 * Declares one class per A2300 subunit kind, each deriving from Watchable<T> closed over its
 * matching measured-data type from the Modbus A2300 measured namespace. Each class adds only
 * public get/set properties of type XObject. None has a constructor, method or logic, so how these
 * properties are filled, read or refreshed is left to Watchable<T>, XObject and their callers.
 * Every class except the PT one opens with SubunitID. Only the two current-transformer classes and
 * the DCM class also carry FullName.
 */
using System.Windows.Forms;
using LanvoNix.Modbus.A2300.Measured;

namespace LanvoNix.View.A2300.Measured {
    /// <summary>
    /// Groups its 84 properties as SubunitID and FullName, then three parallel blocks of 26 with
    /// the suffixes _1st, _2nd and _3rd, then four DI_State entries. The three blocks list the same
    /// names in the same order and differ only in suffix, so adding or renaming a quantity in one
    /// block leaves the others out of line unless they get the same change.
    /// </summary>
    public class WatchSubA2300CT1P3F : Watchable<MeasuredDataCT1P3F> {
        public XObject SubunitID { get; set; }
        public XObject FullName { get; set; }
        /// <summary>
        /// The _1st block starts here and runs to Power_Factor_Sign_1st. Its order (current,
        /// harmonics, phasor, factors, power, energy, demand, power factor, leakage, phase, sign)
        /// is repeated exactly in the _2nd and _3rd blocks.
        /// </summary>
        public XObject Current_1st { get; set; }
        public XObject Fundamental_Current_1st { get; set; }
        public XObject Current_THD_1st { get; set; }
        public XObject Current_TDD_1st { get; set; }
        /// <summary>
        /// Each phasor is held as two properties, an X and a Y component, rather than one combined
        /// value. The pair always appears together in every block.
        /// </summary>
        public XObject Current_Phasor_X_1st { get; set; }
        public XObject Current_Phasor_Y_1st { get; set; }
        public XObject Crest_Factor_1st { get; set; }
        public XObject K_Factor_1st { get; set; }
        public XObject KW_1st { get; set; }
        public XObject KVAR_1st { get; set; }
        public XObject KVA_1st { get; set; }
        public XObject ZCT_Current_1st { get; set; }
        /// <summary>
        /// Energy in these blocks has Received, Delivered and Net forms but no Sum form. The
        /// three-phase class below does add KWh_Sum and KVARh_Sum, so the two classes do not line
        /// up one to one here.
        /// </summary>
        public XObject KWh_Received_1st { get; set; }
        public XObject KWh_Delivered_1st { get; set; }
        public XObject KWh_Net_1st { get; set; }
        public XObject KVARh_Received_1st { get; set; }
        public XObject KVARh_Delivered_1st { get; set; }
        public XObject KVAh_1st { get; set; }
        /// <summary>
        /// Demand for both power and current comes as a present value followed by a Prediction
        /// counterpart, one pair per suffix.
        /// </summary>
        public XObject Demand_KW_1st { get; set; }
        public XObject Demand_KW_Prediction_1st { get; set; }
        public XObject Demand_Current_1st { get; set; }
        public XObject Demand_Current_Prediction_1st { get; set; }
        public XObject Power_Factor_1st { get; set; }
        public XObject Leakage_Over_Current_Detected_1st { get; set; }
        public XObject Phase_1st { get; set; }
        /// <summary>
        /// The power-factor sign is a separate property from Power_Factor_1st and sits after
        /// Phase_1st rather than next to it. The three-phase class instead groups all its sign
        /// properties after all its power factors.
        /// </summary>
        public XObject Power_Factor_Sign_1st { get; set; }
        /// <summary>
        /// The _2nd block mirrors the _1st block entry for entry. Only the suffix changes.
        /// </summary>
        public XObject Current_2nd { get; set; }
        public XObject Fundamental_Current_2nd { get; set; }
        public XObject Current_THD_2nd { get; set; }
        public XObject Current_TDD_2nd { get; set; }
        public XObject Current_Phasor_X_2nd { get; set; }
        public XObject Current_Phasor_Y_2nd { get; set; }
        public XObject Crest_Factor_2nd { get; set; }
        public XObject K_Factor_2nd { get; set; }
        public XObject KW_2nd { get; set; }
        public XObject KVAR_2nd { get; set; }
        public XObject KVA_2nd { get; set; }
        public XObject ZCT_Current_2nd { get; set; }
        public XObject KWh_Received_2nd { get; set; }
        public XObject KWh_Delivered_2nd { get; set; }
        public XObject KWh_Net_2nd { get; set; }
        public XObject KVARh_Received_2nd { get; set; }
        public XObject KVARh_Delivered_2nd { get; set; }
        public XObject KVAh_2nd { get; set; }
        public XObject Demand_KW_2nd { get; set; }
        public XObject Demand_KW_Prediction_2nd { get; set; }
        public XObject Demand_Current_2nd { get; set; }
        public XObject Demand_Current_Prediction_2nd { get; set; }
        public XObject Power_Factor_2nd { get; set; }
        public XObject Leakage_Over_Current_Detected_2nd { get; set; }
        public XObject Phase_2nd { get; set; }
        public XObject Power_Factor_Sign_2nd { get; set; }
        /// <summary>
        /// The _3rd block is the last of the three parallel blocks and mirrors the _1st block entry
        /// for entry.
        /// </summary>
        public XObject Current_3rd { get; set; }
        public XObject Fundamental_Current_3rd { get; set; }
        public XObject Current_THD_3rd { get; set; }
        public XObject Current_TDD_3rd { get; set; }
        public XObject Current_Phasor_X_3rd { get; set; }
        public XObject Current_Phasor_Y_3rd { get; set; }
        public XObject Crest_Factor_3rd { get; set; }
        public XObject K_Factor_3rd { get; set; }
        public XObject KW_3rd { get; set; }
        public XObject KVAR_3rd { get; set; }
        public XObject KVA_3rd { get; set; }
        public XObject ZCT_Current_3rd { get; set; }
        public XObject KWh_Received_3rd { get; set; }
        public XObject KWh_Delivered_3rd { get; set; }
        public XObject KWh_Net_3rd { get; set; }
        public XObject KVARh_Received_3rd { get; set; }
        public XObject KVARh_Delivered_3rd { get; set; }
        public XObject KVAh_3rd { get; set; }
        public XObject Demand_KW_3rd { get; set; }
        public XObject Demand_KW_Prediction_3rd { get; set; }
        public XObject Demand_Current_3rd { get; set; }
        public XObject Demand_Current_Prediction_3rd { get; set; }
        public XObject Power_Factor_3rd { get; set; }
        public XObject Leakage_Over_Current_Detected_3rd { get; set; }
        public XObject Phase_3rd { get; set; }
        public XObject Power_Factor_Sign_3rd { get; set; }
        /// <summary>
        /// These four states use two-digit numbers 01 to 04 and carry no _1st/_2nd/_3rd suffix.
        /// They belong to the subunit as a whole rather than to any one of the three blocks.
        /// </summary>
        public XObject DI_State_01 { get; set; }
        public XObject DI_State_02 { get; set; }
        public XObject DI_State_03 { get; set; }
        public XObject DI_State_04 { get; set; }
    }

    /// <summary>
    /// Lays out 75 properties per phase A, B and C, usually followed by an aggregate. The aggregate
    /// is named Average for current-like values and Total for power-like values. It is the only
    /// class here with Group and GroupDetail.
    /// </summary>
    public class WatchSubA2300CT3P : Watchable<MeasuredDataCT3P> {
        public XObject SubunitID { get; set; }
        public XObject FullName { get; set; }
        /// <summary>
        /// Group and GroupDetail appear in no other class of this file. Code that treats all
        /// subunit classes alike cannot rely on their presence.
        /// </summary>
        public XObject Group { get; set; }
        public XObject GroupDetail { get; set; }
        /// <summary>
        /// Phase currents come first, then their Average, then a single zero-sequence value that
        /// has no per-phase form.
        /// </summary>
        public XObject Current_A { get; set; }
        public XObject Current_B { get; set; }
        public XObject Current_C { get; set; }
        public XObject Current_Average { get; set; }
        public XObject Zero_Sequence_Component_Current { get; set; }
        public XObject Fundamental_Current_A { get; set; }
        public XObject Fundamental_Current_B { get; set; }
        public XObject Fundamental_Current_C { get; set; }
        public XObject Fundamental_Current_Average { get; set; }
        /// <summary>
        /// THD and TDD are held per phase only, with no Average or Total entry, unlike the current
        /// and fundamental-current groups above them.
        /// </summary>
        public XObject Current_THD_A { get; set; }
        public XObject Current_THD_B { get; set; }
        public XObject Current_THD_C { get; set; }
        public XObject Current_TDD_A { get; set; }
        public XObject Current_TDD_B { get; set; }
        public XObject Current_TDD_C { get; set; }
        /// <summary>
        /// Phasors are split into X and Y per phase, using the order phase letter then axis
        /// (Current_Phasor_A_X). The single-phase-triple class puts the axis before the suffix
        /// instead.
        /// </summary>
        public XObject Current_Phasor_A_X { get; set; }
        public XObject Current_Phasor_A_Y { get; set; }
        public XObject Current_Phasor_B_X { get; set; }
        public XObject Current_Phasor_B_Y { get; set; }
        public XObject Current_Phasor_C_X { get; set; }
        public XObject Current_Phasor_C_Y { get; set; }
        /// <summary>
        /// Three unbalance forms are kept side by side: a plain one and U0 and U2 variants, none of
        /// them per phase.
        /// </summary>
        public XObject Current_Unbalance { get; set; }
        public XObject Current_U0_Unbalance { get; set; }
        public XObject Current_U2_Unbalance { get; set; }
        public XObject Crest_Factor_A { get; set; }
        public XObject Crest_Factor_B { get; set; }
        public XObject Crest_Factor_C { get; set; }
        public XObject K_Factor_A { get; set; }
        public XObject K_Factor_B { get; set; }
        public XObject K_Factor_C { get; set; }
        /// <summary>
        /// Real, reactive and apparent power each have A, B, C and a Total, four properties per
        /// quantity.
        /// </summary>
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
        public XObject ZCT_Current { get; set; }
        /// <summary>
        /// Energy comes in four forms for active and reactive energy (Received, Delivered, Sum,
        /// Net). Apparent energy has only the single KVAh entry.
        /// </summary>
        public XObject KWh_Received { get; set; }
        public XObject KWh_Delivered { get; set; }
        public XObject KWh_Sum { get; set; }
        public XObject KWh_Net { get; set; }
        public XObject KVARh_Received { get; set; }
        public XObject KVARh_Delivered { get; set; }
        public XObject KVARh_Sum { get; set; }
        public XObject KVARh_Net { get; set; }
        public XObject KVAh { get; set; }
        /// <summary>
        /// Power demand has per-phase values and a Total, and current demand has per-phase values
        /// and an Average. Only the Total and the Average have a Prediction counterpart.
        /// </summary>
        public XObject Demand_KW_A { get; set; }
        public XObject Demand_KW_B { get; set; }
        public XObject Demand_KW_C { get; set; }
        public XObject Demand_KW_Total { get; set; }
        public XObject Demand_KW_Total_Prediction { get; set; }
        public XObject Demand_Current_A { get; set; }
        public XObject Demand_Current_B { get; set; }
        public XObject Demand_Current_C { get; set; }
        public XObject Demand_Current_Average { get; set; }
        public XObject Demand_Current_Average_Prediction { get; set; }
        public XObject Power_Factor_A { get; set; }
        public XObject Power_Factor_B { get; set; }
        public XObject Power_Factor_C { get; set; }
        public XObject Power_Factor_Total { get; set; }
        /// <summary>
        /// All four sign properties are grouped after all four power factors and follow the same A,
        /// B, C, Total order.
        /// </summary>
        public XObject Power_Factor_A_Sign { get; set; }
        public XObject Power_Factor_B_Sign { get; set; }
        public XObject Power_Factor_C_Sign { get; set; }
        public XObject Power_Factor_Total_Sign { get; set; }
        /// <summary>
        /// Leakage detection is one property for the whole subunit, not one per phase.
        /// </summary>
        public XObject Leakage_Over_Current_Detected { get; set; }
    }

    /// <summary>
    /// Holds 30 properties of direct-current readings: live values first, then capacitance, voltage
    /// and current statistics, then energy breakdowns, state, pulse counts and ratings.
    /// </summary>
    public class WatchSubA2300DCM : Watchable<MeasuredDataDCM> {
        public XObject SubunitID { get; set; }
        public XObject FullName { get; set; }
        public XObject DCVoltage { get; set; }
        public XObject DCCurrent { get; set; }
        public XObject DCPower { get; set; }
        public XObject DCEnergy { get; set; }
        public XObject Temperature { get; set; }
        /// <summary>
        /// Capacitance is kept separately for the positive and negative sides. Each side has a
        /// current value plus Max, Min and Avg.
        /// </summary>
        public XObject CapPositive { get; set; }
        public XObject CapNegative { get; set; }
        public XObject CapPosMax { get; set; }
        public XObject CapPosMin { get; set; }
        public XObject CapPosAvg { get; set; }
        public XObject CapNegMax { get; set; }
        public XObject CapNegMin { get; set; }
        public XObject CapNegAvg { get; set; }
        /// <summary>
        /// Voltage statistics carry Max, Min and Avg, matching the capacitance layout.
        /// </summary>
        public XObject VoltMax { get; set; }
        public XObject VoltMin { get; set; }
        public XObject VoltAvg { get; set; }
        /// <summary>
        /// Current statistics cover only the positive side and only Max and Avg. There is no Min
        /// and no negative counterpart, unlike voltage and capacitance.
        /// </summary>
        public XObject CurrPosMax { get; set; }
        public XObject CurrPosAvg { get; set; }
        public XObject CntCycle { get; set; }
        /// <summary>
        /// EnergyValidity sits between CntCycle and the energy breakdown. DCEnergy appears both as
        /// the single live value above and split into Received, Delivered and Sum here.
        /// </summary>
        public XObject EnergyValidity { get; set; }
        public XObject DCEnergyReceived { get; set; }
        public XObject DCEnergyDelivered { get; set; }
        public XObject DCEnergySum { get; set; }
        public XObject StateValue { get; set; }
        /// <summary>
        /// Two pulse counts, output and remnant, follow StateValue.
        /// </summary>
        public XObject NumberOfOutputPulse { get; set; }
        public XObject NumberOfRemnantPulse { get; set; }
        /// <summary>
        /// The two rating values close the class and stand apart from the measured voltage and
        /// current above.
        /// </summary>
        public XObject RatingVoltage { get; set; }
        public XObject RatingCurrent { get; set; }
    }

    /// <summary>
    /// Holds SubunitID followed by 16 channels of four properties each, 65 in total, in strict
    /// channel order.
    /// </summary>
    public class WatchSubA2300DI : Watchable<MeasuredDataDI> {
        public XObject SubunitID { get; set; }
        /// <summary>
        /// Every channel repeats Status, On_Hold, Off_Hold and Num_Pulse in that order. Channel
        /// numbers use two digits (Channel_01), whereas the DO class uses one digit (Channel_1), so
        /// names are not interchangeable between the two.
        /// </summary>
        public XObject Channel_01_Status { get; set; }
        public XObject Channel_01_On_Hold { get; set; }
        public XObject Channel_01_Off_Hold { get; set; }
        public XObject Channel_01_Num_Pulse { get; set; }
        public XObject Channel_02_Status { get; set; }
        public XObject Channel_02_On_Hold { get; set; }
        public XObject Channel_02_Off_Hold { get; set; }
        public XObject Channel_02_Num_Pulse { get; set; }
        public XObject Channel_03_Status { get; set; }
        public XObject Channel_03_On_Hold { get; set; }
        public XObject Channel_03_Off_Hold { get; set; }
        public XObject Channel_03_Num_Pulse { get; set; }
        public XObject Channel_04_Status { get; set; }
        public XObject Channel_04_On_Hold { get; set; }
        public XObject Channel_04_Off_Hold { get; set; }
        public XObject Channel_04_Num_Pulse { get; set; }
        public XObject Channel_05_Status { get; set; }
        public XObject Channel_05_On_Hold { get; set; }
        public XObject Channel_05_Off_Hold { get; set; }
        public XObject Channel_05_Num_Pulse { get; set; }
        public XObject Channel_06_Status { get; set; }
        public XObject Channel_06_On_Hold { get; set; }
        public XObject Channel_06_Off_Hold { get; set; }
        public XObject Channel_06_Num_Pulse { get; set; }
        public XObject Channel_07_Status { get; set; }
        public XObject Channel_07_On_Hold { get; set; }
        public XObject Channel_07_Off_Hold { get; set; }
        public XObject Channel_07_Num_Pulse { get; set; }
        public XObject Channel_08_Status { get; set; }
        public XObject Channel_08_On_Hold { get; set; }
        public XObject Channel_08_Off_Hold { get; set; }
        public XObject Channel_08_Num_Pulse { get; set; }
        public XObject Channel_09_Status { get; set; }
        public XObject Channel_09_On_Hold { get; set; }
        public XObject Channel_09_Off_Hold { get; set; }
        public XObject Channel_09_Num_Pulse { get; set; }
        public XObject Channel_10_Status { get; set; }
        public XObject Channel_10_On_Hold { get; set; }
        public XObject Channel_10_Off_Hold { get; set; }
        public XObject Channel_10_Num_Pulse { get; set; }
        public XObject Channel_11_Status { get; set; }
        public XObject Channel_11_On_Hold { get; set; }
        public XObject Channel_11_Off_Hold { get; set; }
        public XObject Channel_11_Num_Pulse { get; set; }
        public XObject Channel_12_Status { get; set; }
        public XObject Channel_12_On_Hold { get; set; }
        public XObject Channel_12_Off_Hold { get; set; }
        public XObject Channel_12_Num_Pulse { get; set; }
        public XObject Channel_13_Status { get; set; }
        public XObject Channel_13_On_Hold { get; set; }
        public XObject Channel_13_Off_Hold { get; set; }
        public XObject Channel_13_Num_Pulse { get; set; }
        public XObject Channel_14_Status { get; set; }
        public XObject Channel_14_On_Hold { get; set; }
        public XObject Channel_14_Off_Hold { get; set; }
        public XObject Channel_14_Num_Pulse { get; set; }
        public XObject Channel_15_Status { get; set; }
        public XObject Channel_15_On_Hold { get; set; }
        public XObject Channel_15_Off_Hold { get; set; }
        public XObject Channel_15_Num_Pulse { get; set; }
        public XObject Channel_16_Status { get; set; }
        public XObject Channel_16_On_Hold { get; set; }
        public XObject Channel_16_Off_Hold { get; set; }
        public XObject Channel_16_Num_Pulse { get; set; }
    }

    /// <summary>
    /// Holds SubunitID plus 8 channels with Status, Num_Pulse and Rem_Pulse each, 25 properties in
    /// total. Channel numbers are single digits from 1 to 8.
    /// </summary>
    public class WatchSubA2300DO : Watchable<MeasuredDataDO> {
        public XObject SubunitID { get; set; }
        public XObject Channel_1_Status { get; set; }
        public XObject Channel_1_Num_Pulse { get; set; }
        public XObject Channel_1_Rem_Pulse { get; set; }
        public XObject Channel_2_Status { get; set; }
        public XObject Channel_2_Num_Pulse { get; set; }
        public XObject Channel_2_Rem_Pulse { get; set; }
        public XObject Channel_3_Status { get; set; }
        public XObject Channel_3_Num_Pulse { get; set; }
        public XObject Channel_3_Rem_Pulse { get; set; }
        public XObject Channel_4_Status { get; set; }
        public XObject Channel_4_Num_Pulse { get; set; }
        public XObject Channel_4_Rem_Pulse { get; set; }
        public XObject Channel_5_Status { get; set; }
        public XObject Channel_5_Num_Pulse { get; set; }
        public XObject Channel_5_Rem_Pulse { get; set; }
        public XObject Channel_6_Status { get; set; }
        public XObject Channel_6_Num_Pulse { get; set; }
        public XObject Channel_6_Rem_Pulse { get; set; }
        public XObject Channel_7_Status { get; set; }
        public XObject Channel_7_Num_Pulse { get; set; }
        public XObject Channel_7_Rem_Pulse { get; set; }
        public XObject Channel_8_Status { get; set; }
        public XObject Channel_8_Num_Pulse { get; set; }
        public XObject Channel_8_Rem_Pulse { get; set; }
    }

    /// <summary>
    /// Carries nothing beyond SubunitID. Its type argument is MeasuredDataSubunit rather than a
    /// kind-specific measured type like the other classes.
    /// </summary>
    public class WatchSubA2300Dummy : Watchable<MeasuredDataSubunit> {
        public XObject SubunitID { get; set; }
    }

    /// <summary>
    /// Holds SubunitID and three gas-related properties: a concentration reading, an LED status and
    /// a remote-setup flag.
    /// </summary>
    public class WatchSubA2300GAS : Watchable<MeasuredDataGAS> {
        public XObject SubunitID { get; set; }
        public XObject Gas_Ppm { get; set; }
        public XObject Gas_Led_Status { get; set; }
        public XObject Gas_Remote_Setup_Enable { get; set; }
    }

    /// <summary>
    /// Holds SubunitID, then 60 DataType properties, then 60 DataValue properties, numbered 01 to
    /// 60 with two digits. The names pair each type with the value of the same number, but all
    /// types are declared before any value.
    /// </summary>
    public class WatchSubA2300GW : Watchable<MeasuredDataGW> {
        public XObject SubunitID { get; set; }
        public XObject DataType_01 { get; set; }
        public XObject DataType_02 { get; set; }
        public XObject DataType_03 { get; set; }
        public XObject DataType_04 { get; set; }
        public XObject DataType_05 { get; set; }
        public XObject DataType_06 { get; set; }
        public XObject DataType_07 { get; set; }
        public XObject DataType_08 { get; set; }
        public XObject DataType_09 { get; set; }
        public XObject DataType_10 { get; set; }
        public XObject DataType_11 { get; set; }
        public XObject DataType_12 { get; set; }
        public XObject DataType_13 { get; set; }
        public XObject DataType_14 { get; set; }
        public XObject DataType_15 { get; set; }
        public XObject DataType_16 { get; set; }
        public XObject DataType_17 { get; set; }
        public XObject DataType_18 { get; set; }
        public XObject DataType_19 { get; set; }
        public XObject DataType_20 { get; set; }
        public XObject DataType_21 { get; set; }
        public XObject DataType_22 { get; set; }
        public XObject DataType_23 { get; set; }
        public XObject DataType_24 { get; set; }
        public XObject DataType_25 { get; set; }
        public XObject DataType_26 { get; set; }
        public XObject DataType_27 { get; set; }
        public XObject DataType_28 { get; set; }
        public XObject DataType_29 { get; set; }
        public XObject DataType_30 { get; set; }
        public XObject DataType_31 { get; set; }
        public XObject DataType_32 { get; set; }
        public XObject DataType_33 { get; set; }
        public XObject DataType_34 { get; set; }
        public XObject DataType_35 { get; set; }
        public XObject DataType_36 { get; set; }
        public XObject DataType_37 { get; set; }
        public XObject DataType_38 { get; set; }
        public XObject DataType_39 { get; set; }
        public XObject DataType_40 { get; set; }
        public XObject DataType_41 { get; set; }
        public XObject DataType_42 { get; set; }
        public XObject DataType_43 { get; set; }
        public XObject DataType_44 { get; set; }
        public XObject DataType_45 { get; set; }
        public XObject DataType_46 { get; set; }
        public XObject DataType_47 { get; set; }
        public XObject DataType_48 { get; set; }
        public XObject DataType_49 { get; set; }
        public XObject DataType_50 { get; set; }
        public XObject DataType_51 { get; set; }
        public XObject DataType_52 { get; set; }
        public XObject DataType_53 { get; set; }
        public XObject DataType_54 { get; set; }
        public XObject DataType_55 { get; set; }
        public XObject DataType_56 { get; set; }
        public XObject DataType_57 { get; set; }
        public XObject DataType_58 { get; set; }
        public XObject DataType_59 { get; set; }
        public XObject DataType_60 { get; set; }
        /// <summary>
        /// The value half starts here. DataValue_NN corresponds by number to DataType_NN above, so
        /// the two runs need to stay the same length.
        /// </summary>
        public XObject DataValue_01 { get; set; }
        public XObject DataValue_02 { get; set; }
        public XObject DataValue_03 { get; set; }
        public XObject DataValue_04 { get; set; }
        public XObject DataValue_05 { get; set; }
        public XObject DataValue_06 { get; set; }
        public XObject DataValue_07 { get; set; }
        public XObject DataValue_08 { get; set; }
        public XObject DataValue_09 { get; set; }
        public XObject DataValue_10 { get; set; }
        public XObject DataValue_11 { get; set; }
        public XObject DataValue_12 { get; set; }
        public XObject DataValue_13 { get; set; }
        public XObject DataValue_14 { get; set; }
        public XObject DataValue_15 { get; set; }
        public XObject DataValue_16 { get; set; }
        public XObject DataValue_17 { get; set; }
        public XObject DataValue_18 { get; set; }
        public XObject DataValue_19 { get; set; }
        public XObject DataValue_20 { get; set; }
        public XObject DataValue_21 { get; set; }
        public XObject DataValue_22 { get; set; }
        public XObject DataValue_23 { get; set; }
        public XObject DataValue_24 { get; set; }
        public XObject DataValue_25 { get; set; }
        public XObject DataValue_26 { get; set; }
        public XObject DataValue_27 { get; set; }
        public XObject DataValue_28 { get; set; }
        public XObject DataValue_29 { get; set; }
        public XObject DataValue_30 { get; set; }
        public XObject DataValue_31 { get; set; }
        public XObject DataValue_32 { get; set; }
        public XObject DataValue_33 { get; set; }
        public XObject DataValue_34 { get; set; }
        public XObject DataValue_35 { get; set; }
        public XObject DataValue_36 { get; set; }
        public XObject DataValue_37 { get; set; }
        public XObject DataValue_38 { get; set; }
        public XObject DataValue_39 { get; set; }
        public XObject DataValue_40 { get; set; }
        public XObject DataValue_41 { get; set; }
        public XObject DataValue_42 { get; set; }
        public XObject DataValue_43 { get; set; }
        public XObject DataValue_44 { get; set; }
        public XObject DataValue_45 { get; set; }
        public XObject DataValue_46 { get; set; }
        public XObject DataValue_47 { get; set; }
        public XObject DataValue_48 { get; set; }
        public XObject DataValue_49 { get; set; }
        public XObject DataValue_50 { get; set; }
        public XObject DataValue_51 { get; set; }
        public XObject DataValue_52 { get; set; }
        public XObject DataValue_53 { get; set; }
        public XObject DataValue_54 { get; set; }
        public XObject DataValue_55 { get; set; }
        public XObject DataValue_56 { get; set; }
        public XObject DataValue_57 { get; set; }
        public XObject DataValue_58 { get; set; }
        public XObject DataValue_59 { get; set; }
        public XObject DataValue_60 { get; set; }
    }

    /// <summary>
    /// Holds SubunitID plus 8 channels, each with a Port and a Conv property, 17 properties in
    /// total. Channel numbers are single digits from 1 to 8.
    /// </summary>
    public class WatchSubA2300IDC : Watchable<MeasuredDataIDC> {
        public XObject SubunitID { get; set; }
        public XObject Channel_1_Port { get; set; }
        public XObject Channel_1_Conv { get; set; }
        public XObject Channel_2_Port { get; set; }
        public XObject Channel_2_Conv { get; set; }
        public XObject Channel_3_Port { get; set; }
        public XObject Channel_3_Conv { get; set; }
        public XObject Channel_4_Port { get; set; }
        public XObject Channel_4_Conv { get; set; }
        public XObject Channel_5_Port { get; set; }
        public XObject Channel_5_Conv { get; set; }
        public XObject Channel_6_Port { get; set; }
        public XObject Channel_6_Conv { get; set; }
        public XObject Channel_7_Port { get; set; }
        public XObject Channel_7_Conv { get; set; }
        public XObject Channel_8_Port { get; set; }
        public XObject Channel_8_Conv { get; set; }
    }

    /// <summary>
    /// This is the only class in the file without SubunitID or FullName. Its 29 properties start
    /// with Validity and then cover voltages, harmonics, phasors, unbalance, frequency and
    /// temperature.
    /// </summary>
    public class WatchSubA2300PT : Watchable<MeasuredDataPT> {
        public XObject Validity { get; set; }
        public XObject Voltage_A { get; set; }
        public XObject Voltage_B { get; set; }
        public XObject Voltage_C { get; set; }
        public XObject Voltage_LN_Average { get; set; }
        public XObject Voltage_AB { get; set; }
        public XObject Voltage_BC { get; set; }
        public XObject Voltage_CA { get; set; }
        public XObject Voltage_LL_Average { get; set; }
        public XObject Fundamental_Voltage_A { get; set; }
        public XObject Fundamental_Voltage_B { get; set; }
        public XObject Fundamental_Voltage_C { get; set; }
        public XObject Fundamental_Voltage_Average { get; set; }
        public XObject Voltage_THD_A { get; set; }
        public XObject Voltage_THD_B { get; set; }
        public XObject Voltage_THD_C { get; set; }
        /// <summary>
        /// Voltage phasors use the same phase-then-axis naming and X/Y split as the three-phase
        /// current class.
        /// </summary>
        public XObject Voltage_Phasor_A_X { get; set; }
        public XObject Voltage_Phasor_A_Y { get; set; }
        public XObject Voltage_Phasor_B_X { get; set; }
        public XObject Voltage_Phasor_B_Y { get; set; }
        public XObject Voltage_Phasor_C_X { get; set; }
        public XObject Voltage_Phasor_C_Y { get; set; }
        /// <summary>
        /// Four unbalance forms are kept here: line-to-neutral, line-to-line, U0 and U2. The
        /// three-phase current class has a plain form plus U0 and U2 instead.
        /// </summary>
        public XObject Voltage_LN_Unbalance { get; set; }
        public XObject Voltage_LL_Unbalance { get; set; }
        public XObject Voltage_U0_Unbalance { get; set; }
        public XObject Voltage_U2_Unbalance { get; set; }
        /// <summary>
        /// Frequency, Temperature and the zero-sequence voltage close the class. Temperature also
        /// appears in the DCM class under the same name.
        /// </summary>
        public XObject Frequency { get; set; }
        public XObject Temperature { get; set; }
        public XObject Zero_Sequence_Component_Voltage { get; set; }
    }

    /// <summary>
    /// Holds SubunitID, six readings (smoke density and five analog inputs), then one
    /// Exceeded_Threshold flag per reading in the same order, 13 properties in total.
    /// </summary>
    public class WatchSubA2300SMOKE : Watchable<MeasuredDataSMOKE> {
        public XObject SubunitID { get; set; }
        public XObject Smoke_Density { get; set; }
        public XObject Analog_Input_1 { get; set; }
        public XObject Analog_Input_2 { get; set; }
        public XObject Analog_Input_3 { get; set; }
        public XObject Analog_Input_4 { get; set; }
        public XObject Analog_Input_5 { get; set; }
        /// <summary>
        /// The flags repeat the reading order exactly, so the Nth flag here goes with the Nth
        /// reading above it.
        /// </summary>
        public XObject Smoke_Density_Exceeded_Threshold { get; set; }
        public XObject Analog_Input_1_Exceeded_Threshold { get; set; }
        public XObject Analog_Input_2_Exceeded_Threshold { get; set; }
        public XObject Analog_Input_3_Exceeded_Threshold { get; set; }
        public XObject Analog_Input_4_Exceeded_Threshold { get; set; }
        public XObject Analog_Input_5_Exceeded_Threshold { get; set; }
    }
}
