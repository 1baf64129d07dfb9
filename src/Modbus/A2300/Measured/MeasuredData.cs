/*
 * Holds one set of measured readings as plain data: Info and PT objects plus a list of subunit
 * readings. Each subunit is one of several sealed MeasuredDataSubunit types, each with its own
 * fields. The types only store values and have no behaviour of their own. Nullable float fields
 * can hold no value at all, while plain float and ushort fields always hold a number, which is
 * zero when never set.
 */
using System.Windows;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2300.Measured
{
    public class MeasuredData
    {
        /// <summary>
        /// Info and PT start null; the constructor creates only Subunits.
        /// </summary>
        public MeasuredDataInfo Info { get; set; }
        public MeasuredDataPT PT { get; set; }
        /// <summary>
        /// The list may mix subunit types, so readers need a type test to reach the fields of each
        /// kind.
        /// </summary>
        public List<MeasuredDataSubunit> Subunits { get; set; }

        public MeasuredData()
        {
            // Starting with an empty list lets callers add to it without a null check.
            Subunits = new List<MeasuredDataSubunit>();
        }
    }

    /// <summary>
    /// Three fields: a nullable Gas_Ppm value, plus an LED status and a remote setup enable that
    /// are enums and so always hold a value.
    /// </summary>
    public sealed class MeasuredDataGAS : MeasuredDataSubunit
    {
        public float? Gas_Ppm { get; set; }
        public OnOffType Gas_Led_Status { get; set; }
        public EnableType Gas_Remote_Setup_Enable { get; set; }
    }

    /// <summary>
    /// Sixteen channels, numbered 01 to 16, each with the same four ushort fields: Status, On_Hold,
    /// Off_Hold and Num_Pulse.
    /// </summary>
    public sealed class MeasuredDataDI : MeasuredDataSubunit
    {
        public ushort Channel_01_Status { get; set; }
        public ushort Channel_01_On_Hold { get; set; }
        public ushort Channel_01_Off_Hold { get; set; }
        public ushort Channel_01_Num_Pulse { get; set; }
        public ushort Channel_02_Status { get; set; }
        public ushort Channel_02_On_Hold { get; set; }
        public ushort Channel_02_Off_Hold { get; set; }
        public ushort Channel_02_Num_Pulse { get; set; }
        public ushort Channel_03_Status { get; set; }
        public ushort Channel_03_On_Hold { get; set; }
        public ushort Channel_03_Off_Hold { get; set; }
        public ushort Channel_03_Num_Pulse { get; set; }
        public ushort Channel_04_Status { get; set; }
        public ushort Channel_04_On_Hold { get; set; }
        public ushort Channel_04_Off_Hold { get; set; }
        public ushort Channel_04_Num_Pulse { get; set; }
        public ushort Channel_05_Status { get; set; }
        public ushort Channel_05_On_Hold { get; set; }
        public ushort Channel_05_Off_Hold { get; set; }
        public ushort Channel_05_Num_Pulse { get; set; }
        public ushort Channel_06_Status { get; set; }
        public ushort Channel_06_On_Hold { get; set; }
        public ushort Channel_06_Off_Hold { get; set; }
        public ushort Channel_06_Num_Pulse { get; set; }
        public ushort Channel_07_Status { get; set; }
        public ushort Channel_07_On_Hold { get; set; }
        public ushort Channel_07_Off_Hold { get; set; }
        public ushort Channel_07_Num_Pulse { get; set; }
        public ushort Channel_08_Status { get; set; }
        public ushort Channel_08_On_Hold { get; set; }
        public ushort Channel_08_Off_Hold { get; set; }
        public ushort Channel_08_Num_Pulse { get; set; }
        public ushort Channel_09_Status { get; set; }
        public ushort Channel_09_On_Hold { get; set; }
        public ushort Channel_09_Off_Hold { get; set; }
        public ushort Channel_09_Num_Pulse { get; set; }
        public ushort Channel_10_Status { get; set; }
        public ushort Channel_10_On_Hold { get; set; }
        public ushort Channel_10_Off_Hold { get; set; }
        public ushort Channel_10_Num_Pulse { get; set; }
        public ushort Channel_11_Status { get; set; }
        public ushort Channel_11_On_Hold { get; set; }
        public ushort Channel_11_Off_Hold { get; set; }
        public ushort Channel_11_Num_Pulse { get; set; }
        public ushort Channel_12_Status { get; set; }
        public ushort Channel_12_On_Hold { get; set; }
        public ushort Channel_12_Off_Hold { get; set; }
        public ushort Channel_12_Num_Pulse { get; set; }
        public ushort Channel_13_Status { get; set; }
        public ushort Channel_13_On_Hold { get; set; }
        public ushort Channel_13_Off_Hold { get; set; }
        public ushort Channel_13_Num_Pulse { get; set; }
        public ushort Channel_14_Status { get; set; }
        public ushort Channel_14_On_Hold { get; set; }
        public ushort Channel_14_Off_Hold { get; set; }
        public ushort Channel_14_Num_Pulse { get; set; }
        public ushort Channel_15_Status { get; set; }
        public ushort Channel_15_On_Hold { get; set; }
        public ushort Channel_15_Off_Hold { get; set; }
        public ushort Channel_15_Num_Pulse { get; set; }
        public ushort Channel_16_Status { get; set; }
        public ushort Channel_16_On_Hold { get; set; }
        public ushort Channel_16_Off_Hold { get; set; }
        public ushort Channel_16_Num_Pulse { get; set; }
    }

    /// <summary>
    /// Eight channels, numbered 1 to 8 without a leading zero, each with a Port and a Conv value;
    /// both are plain floats that cannot be null.
    /// </summary>
    public sealed class MeasuredDataAO : MeasuredDataSubunit
    {
        public float Channel_1_Port { get; set; }
        public float Channel_1_Conv { get; set; }
        public float Channel_2_Port { get; set; }
        public float Channel_2_Conv { get; set; }
        public float Channel_3_Port { get; set; }
        public float Channel_3_Conv { get; set; }
        public float Channel_4_Port { get; set; }
        public float Channel_4_Conv { get; set; }
        public float Channel_5_Port { get; set; }
        public float Channel_5_Conv { get; set; }
        public float Channel_6_Port { get; set; }
        public float Channel_6_Conv { get; set; }
        public float Channel_7_Port { get; set; }
        public float Channel_7_Conv { get; set; }
        public float Channel_8_Port { get; set; }
        public float Channel_8_Conv { get; set; }
    }

    /// <summary>
    /// Adds no members; an instance carries only what MeasuredDataSubunit itself defines.
    /// </summary>
    public sealed class MeasuredDataSubunitBase : MeasuredDataSubunit
    {
    }

    /// <summary>
    /// Six numbered TempIn, TempDiff and Humidity slots, each of which can be null, plus one
    /// non-nullable TempOut and a single set of DI and DO fields.
    /// </summary>
    public sealed class MeasuredDataTEMPV2 : MeasuredDataSubunit
    {
        public TempUnit TempUnit { get; set; }
        public float TempOut { get; set; }
        /// <summary>
        /// Two fields of the same TempValidity type, one for the data and one for Tsen; neither is
        /// nullable.
        /// </summary>
        public TempValidity DataValidity { get; set; }
        public TempValidity TsenValidity { get; set; }
        public float? TempIn1 { get; set; }
        public float? TempIn2 { get; set; }
        public float? TempIn3 { get; set; }
        public float? TempIn4 { get; set; }
        public float? TempIn5 { get; set; }
        public float? TempIn6 { get; set; }
        public float? TempDiff1 { get; set; }
        public float? TempDiff2 { get; set; }
        public float? TempDiff3 { get; set; }
        public float? TempDiff4 { get; set; }
        public float? TempDiff5 { get; set; }
        public float? TempDiff6 { get; set; }
        /// <summary>
        /// Unlike MeasuredDataDI, this kind holds one set of these counters rather than sixteen,
        /// and the DO side has a status and a pulse count but no hold times.
        /// </summary>
        public ushort DIStatus { get; set; }
        public ushort DIOnHold { get; set; }
        public ushort DIOffHold { get; set; }
        public ushort DINumPulse { get; set; }
        public ushort DOStatus { get; set; }
        public ushort DONumPulse { get; set; }
        public float? Humidity1 { get; set; }
        public float? Humidity2 { get; set; }
        public float? Humidity3 { get; set; }
        public float? Humidity4 { get; set; }
        public float? Humidity5 { get; set; }
        public float? Humidity6 { get; set; }
    }

    /// <summary>
    /// All six fields are non-nullable: three floats, a raw ushort status and two enums.
    /// </summary>
    public sealed class MeasuredDataTEMP : MeasuredDataSubunit
    {
        /// <summary>
        /// The difference is a separate stored value; nothing here derives it from the in and out
        /// temperatures.
        /// </summary>
        public float In_Temperature { get; set; }
        public float Out_Temperature { get; set; }
        public float Temperature_Difference { get; set; }
        public ushort Status { get; set; }
        public OnOffType Led_Status { get; set; }
        public EnableType Remote_Setup_Enable { get; set; }
    }

    /// <summary>
    /// Six nullable readings, each paired below with a ushort field of the same name plus
    /// _Exceeded_Threshold.
    /// </summary>
    public sealed class MeasuredDataSMOKE : MeasuredDataSubunit
    {
        public float? Smoke_Density { get; set; }
        public float? Analog_Input_1 { get; set; }
        public float? Analog_Input_2 { get; set; }
        public float? Analog_Input_3 { get; set; }
        public float? Analog_Input_4 { get; set; }
        public float? Analog_Input_5 { get; set; }
        /// <summary>
        /// These threshold fields cannot be null, so they read as zero even when the matching
        /// reading above is null.
        /// </summary>
        public ushort Smoke_Density_Exceeded_Threshold { get; set; }
        public ushort Analog_Input_1_Exceeded_Threshold { get; set; }
        public ushort Analog_Input_2_Exceeded_Threshold { get; set; }
        public ushort Analog_Input_3_Exceeded_Threshold { get; set; }
        public ushort Analog_Input_4_Exceeded_Threshold { get; set; }
        public ushort Analog_Input_5_Exceeded_Threshold { get; set; }
    }
}
