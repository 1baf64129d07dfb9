/*
 * Describes an analog output module setup as a list of AO channels plus module info entries, both
 * starting empty, with ModuleType set to AO on construction. ToDisplayString turns each analog
 * output parameter into a readable label, for example VoltageA into "Voltage A" and PF into "Power
 * Factor". Any value without a label shows in single quotes.
 */
using LanvoNix.Modbus.A3700.Measured;
using System.Collections.Generic;
using System.ComponentModel;
using LanvoNix.Modbus.A2700;

namespace LanvoNix.Modbus.A3700.Module.Setup
{
    public class SetupAO : SetupModule
    {
        [DisplayName("AO Channel")]
        public List<ChannelAO> Channels { get; set; } = new List<ChannelAO>();
        [DisplayName("Module Info")]
        public List<StuffModuleInfo> Modules { get; set; } = new List<StuffModuleInfo>();

        public SetupAO()
        {
            ModuleType = ModuleTypeInfo.AO;
        }
    }

    public static class SetupAOEx
    {
        /// <summary>
        /// The labels are spelled out rather than taken from member names. The averages end in
        /// "Avg." while keeping the LN and LL letters, and the power members read kW, kVAR and kVA
        /// with a lowercase k.
        /// </summary>
        public static string ToDisplayString(this AnalogOutputParam it)
        {
            if (it == AnalogOutputParam.No)
                return "No";
            if (it == AnalogOutputParam.VoltageA)
                return "Voltage A";
            if (it == AnalogOutputParam.VoltageB)
                return "Voltage B";
            if (it == AnalogOutputParam.VoltageC)
                return "Voltage C";
            if (it == AnalogOutputParam.Voltage_LN_Average)
                return "Voltage LN Avg.";
            if (it == AnalogOutputParam.VoltageAB)
                return "Voltage AB";
            if (it == AnalogOutputParam.VoltageBC)
                return "Voltage BC";
            if (it == AnalogOutputParam.VoltageCA)
                return "Voltage CA";
            if (it == AnalogOutputParam.Voltage_LL_Average)
                return "Voltage LL Avg.";
            if (it == AnalogOutputParam.CurrentA)
                return "Current A";
            if (it == AnalogOutputParam.CurrentB)
                return "Current B";
            if (it == AnalogOutputParam.CurrentC)
                return "Current C";
            if (it == AnalogOutputParam.CurrentAverage)
                return "Current Avg.";
            if (it == AnalogOutputParam.KW)
                return "kW";
            if (it == AnalogOutputParam.PF)
                return "Power Factor";
            if (it == AnalogOutputParam.KVAR)
                return "kVAR";
            if (it == AnalogOutputParam.KVA)
                return "kVA";
            if (it == AnalogOutputParam.Frequency)
                return "Frequency";
            if (it == AnalogOutputParam.UserDefined)
                return "User Defined";

            // Values without a label land here; a cast number with no member, say 99, shows as
            // '99'.
            return $"'{it}'";
        }
    }
}
