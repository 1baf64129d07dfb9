
/*
 * Combines a subunit's digital input, digital output and optional analog output setup into one
 * flat object, alongside the module type, inverter and CT settings. Two From overloads build it
 * from separate StuffUnitDISetup, StuffUnitDOSetup and StuffUnitDCAOSetup records and refuse to
 * merge records of different subunits. Neither overload sets the module type, inverter, rating, CT
 * or GeneralDIOName properties, so those keep their defaults until the caller assigns them.
 * HasDCAO is computed on each read from ModuleTypeD and does not depend on which overload filled
 * the AO_ fields.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary>
    /// Sizes follow the source records: fifteen input uses and polarities, thirteen output uses and
    /// a single analog output block.
    /// </summary>
    public class StuffUnitDIOSetup : IStuff, IModulePCINV
    {
        /// <summary>
        /// This is the shared key with the source records; From copies it from r1 only after
        /// confirming that the other records carry the same value.
        /// </summary>
        public ushort SubunitID { get; set; }
        public ModuleTypeP ModuleTypeP { get; set; }
        public ModuleTypeD ModuleTypeD { get; set; }
        public ModuleTypeINV ModuleTypeINV { get; set; }
        public EnableState InverterSupport { get; set; }
        public ushort RatingCurrent { get; set; }
        /// <summary>
        /// CtPrimary is a uint, wider than the other ushort numeric settings, so it can hold values
        /// above 65535.
        /// </summary>
        public uint CtPrimary { get; set; }
        public ushort CtSecondary { get; set; }
        // Digital Input
        public DigitalInputUse DI_Use_01 { get; set; }
        public DigitalInputUse DI_Use_02 { get; set; }
        public DigitalInputUse DI_Use_03 { get; set; }
        public DigitalInputUse DI_Use_04 { get; set; }
        public DigitalInputUse DI_Use_05 { get; set; }
        public DigitalInputUse DI_Use_06 { get; set; }
        public DigitalInputUse DI_Use_07 { get; set; }
        public DigitalInputUse DI_Use_08 { get; set; }
        public DigitalInputUse DI_Use_09 { get; set; }
        public DigitalInputUse DI_Use_10 { get; set; }
        public DigitalInputUse DI_Use_11 { get; set; }
        public DigitalInputUse DI_Use_12 { get; set; }
        public DigitalInputUse DI_Use_13 { get; set; }
        public DigitalInputUse DI_Use_14 { get; set; }
        public DigitalInputUse DI_Use_15 { get; set; }
        // Digital Output
        public DigitalOutputUse DO_Use_01 { get; set; }
        public DigitalOutputUse DO_Use_02 { get; set; }
        public DigitalOutputUse DO_Use_03 { get; set; }
        public DigitalOutputUse DO_Use_04 { get; set; }
        public DigitalOutputUse DO_Use_05 { get; set; }
        public DigitalOutputUse DO_Use_06 { get; set; }
        public DigitalOutputUse DO_Use_07 { get; set; }
        public DigitalOutputUse DO_Use_08 { get; set; }
        public DigitalOutputUse DO_Use_09 { get; set; }
        public DigitalOutputUse DO_Use_10 { get; set; }
        public DigitalOutputUse DO_Use_11 { get; set; }
        public DigitalOutputUse DO_Use_12 { get; set; }
        public DigitalOutputUse DO_Use_13 { get; set; }
        // Digital Input Polarity
        public DigitalInputPolarity DI_Polarity_01 { get; set; }
        public DigitalInputPolarity DI_Polarity_02 { get; set; }
        public DigitalInputPolarity DI_Polarity_03 { get; set; }
        public DigitalInputPolarity DI_Polarity_04 { get; set; }
        public DigitalInputPolarity DI_Polarity_05 { get; set; }
        public DigitalInputPolarity DI_Polarity_06 { get; set; }
        public DigitalInputPolarity DI_Polarity_07 { get; set; }
        public DigitalInputPolarity DI_Polarity_08 { get; set; }
        public DigitalInputPolarity DI_Polarity_09 { get; set; }
        public DigitalInputPolarity DI_Polarity_10 { get; set; }
        public DigitalInputPolarity DI_Polarity_11 { get; set; }
        public DigitalInputPolarity DI_Polarity_12 { get; set; }
        public DigitalInputPolarity DI_Polarity_13 { get; set; }
        public DigitalInputPolarity DI_Polarity_14 { get; set; }
        public DigitalInputPolarity DI_Polarity_15 { get; set; }
        // Analog Output
        public AnalogInputSourceType AO_SourceType { get; set; }
        public AnalogInputRangeType AO_RangeType { get; set; }
        public ushort AO_HighValue { get; set; }
        public ushort AO_LowValue { get; set; }
        // General
        public bool HasDCAO { get { return ModuleTypeD == ModuleTypeD.A2750DC_AO; } }
        /// <summary>
        /// Neither From overload assigns this, so it stays at its default until set.
        /// </summary>
        public ItemUnitDIOName GeneralDIOName { get; set; }
        /// <summary>
        /// Merges two records without analog output and returns null if either input is null or
        /// their SubunitID values differ; for example, a DI record for subunit 2 with a DO record
        /// for subunit 5 gives null. Uses and polarities come from r1 and outputs from r2. The AO_
        /// fields stay at their defaults, so AO_HighValue and AO_LowValue read zero.
        /// </summary>
        public static StuffUnitDIOSetup From(StuffUnitDISetup r1, StuffUnitDOSetup r2)
        {
            // The null checks run before the SubunitID comparison so that the comparison never
            // dereferences a null.
            if (r1 == null) return null;
            if (r2 == null) return null;
            if (r1.SubunitID != r2.SubunitID) return null;
            return new StuffUnitDIOSetup
            {
                SubunitID = r1.SubunitID,
                DI_Use_01 = r1.DI_Use_01,
                DI_Use_02 = r1.DI_Use_02,
                DI_Use_03 = r1.DI_Use_03,
                DI_Use_04 = r1.DI_Use_04,
                DI_Use_05 = r1.DI_Use_05,
                DI_Use_06 = r1.DI_Use_06,
                DI_Use_07 = r1.DI_Use_07,
                DI_Use_08 = r1.DI_Use_08,
                DI_Use_09 = r1.DI_Use_09,
                DI_Use_10 = r1.DI_Use_10,
                DI_Use_11 = r1.DI_Use_11,
                DI_Use_12 = r1.DI_Use_12,
                DI_Use_13 = r1.DI_Use_13,
                DI_Use_14 = r1.DI_Use_14,
                DI_Use_15 = r1.DI_Use_15,
                DI_Polarity_01 = r1.DI_Polarity_01,
                DI_Polarity_02 = r1.DI_Polarity_02,
                DI_Polarity_03 = r1.DI_Polarity_03,
                DI_Polarity_04 = r1.DI_Polarity_04,
                DI_Polarity_05 = r1.DI_Polarity_05,
                DI_Polarity_06 = r1.DI_Polarity_06,
                DI_Polarity_07 = r1.DI_Polarity_07,
                DI_Polarity_08 = r1.DI_Polarity_08,
                DI_Polarity_09 = r1.DI_Polarity_09,
                DI_Polarity_10 = r1.DI_Polarity_10,
                DI_Polarity_11 = r1.DI_Polarity_11,
                DI_Polarity_12 = r1.DI_Polarity_12,
                DI_Polarity_13 = r1.DI_Polarity_13,
                DI_Polarity_14 = r1.DI_Polarity_14,
                DI_Polarity_15 = r1.DI_Polarity_15,
                DO_Use_01 = r2.DO_Use_01,
                DO_Use_02 = r2.DO_Use_02,
                DO_Use_03 = r2.DO_Use_03,
                DO_Use_04 = r2.DO_Use_04,
                DO_Use_05 = r2.DO_Use_05,
                DO_Use_06 = r2.DO_Use_06,
                DO_Use_07 = r2.DO_Use_07,
                DO_Use_08 = r2.DO_Use_08,
                DO_Use_09 = r2.DO_Use_09,
                DO_Use_10 = r2.DO_Use_10,
                DO_Use_11 = r2.DO_Use_11,
                DO_Use_12 = r2.DO_Use_12,
                DO_Use_13 = r2.DO_Use_13
            };
        }
        /// <summary>
        /// Merges three records including the analog output setup: all three inputs must be
        /// non-null and r2 and r3 must each carry r1's SubunitID, otherwise the result is null. DI
        /// and DO copying matches the two-argument overload, and r3's SourceType, RangeType,
        /// HighValue and LowValue fill the AO_ fields. Nothing here compares r3 with ModuleTypeD,
        /// which this overload leaves at its default, so HasDCAO is unaffected by the analog data.
        /// </summary>
        public static StuffUnitDIOSetup From(StuffUnitDISetup r1, StuffUnitDOSetup r2, StuffUnitDCAOSetup r3)
        {
            if (r1 == null) return null;
            if (r2 == null) return null;
            if (r3 == null) return null;
            // Both comparisons are against r1, so equal IDs across all three records follow
            // transitively; for example, IDs 1, 1 and 2 fail at the r3 comparison.
            if (r1.SubunitID != r2.SubunitID) return null;
            if (r1.SubunitID != r3.SubunitID) return null;
            return new StuffUnitDIOSetup
            {
                SubunitID = r1.SubunitID,
                DI_Use_01 = r1.DI_Use_01,
                DI_Use_02 = r1.DI_Use_02,
                DI_Use_03 = r1.DI_Use_03,
                DI_Use_04 = r1.DI_Use_04,
                DI_Use_05 = r1.DI_Use_05,
                DI_Use_06 = r1.DI_Use_06,
                DI_Use_07 = r1.DI_Use_07,
                DI_Use_08 = r1.DI_Use_08,
                DI_Use_09 = r1.DI_Use_09,
                DI_Use_10 = r1.DI_Use_10,
                DI_Use_11 = r1.DI_Use_11,
                DI_Use_12 = r1.DI_Use_12,
                DI_Use_13 = r1.DI_Use_13,
                DI_Use_14 = r1.DI_Use_14,
                DI_Use_15 = r1.DI_Use_15,
                DI_Polarity_01 = r1.DI_Polarity_01,
                DI_Polarity_02 = r1.DI_Polarity_02,
                DI_Polarity_03 = r1.DI_Polarity_03,
                DI_Polarity_04 = r1.DI_Polarity_04,
                DI_Polarity_05 = r1.DI_Polarity_05,
                DI_Polarity_06 = r1.DI_Polarity_06,
                DI_Polarity_07 = r1.DI_Polarity_07,
                DI_Polarity_08 = r1.DI_Polarity_08,
                DI_Polarity_09 = r1.DI_Polarity_09,
                DI_Polarity_10 = r1.DI_Polarity_10,
                DI_Polarity_11 = r1.DI_Polarity_11,
                DI_Polarity_12 = r1.DI_Polarity_12,
                DI_Polarity_13 = r1.DI_Polarity_13,
                DI_Polarity_14 = r1.DI_Polarity_14,
                DI_Polarity_15 = r1.DI_Polarity_15,
                DO_Use_01 = r2.DO_Use_01,
                DO_Use_02 = r2.DO_Use_02,
                DO_Use_03 = r2.DO_Use_03,
                DO_Use_04 = r2.DO_Use_04,
                DO_Use_05 = r2.DO_Use_05,
                DO_Use_06 = r2.DO_Use_06,
                DO_Use_07 = r2.DO_Use_07,
                DO_Use_08 = r2.DO_Use_08,
                DO_Use_09 = r2.DO_Use_09,
                DO_Use_10 = r2.DO_Use_10,
                DO_Use_11 = r2.DO_Use_11,
                DO_Use_12 = r2.DO_Use_12,
                DO_Use_13 = r2.DO_Use_13,
                AO_SourceType = r3.SourceType,
                AO_RangeType = r3.RangeType,
                AO_HighValue = r3.HighValue,
                AO_LowValue = r3.LowValue
            };
        }
    }
}
