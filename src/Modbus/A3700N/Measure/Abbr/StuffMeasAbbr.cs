using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700N.Measure.Abbr
{
    /// <summary>
    /// One entry of the abbreviation data: the main unit or one of the four module slots.
    /// </summary>
    public abstract class StuffMeasAbbr : IStuff
    {
        public ushort ModuleID { get; set; }
        public ModuleType ModuleType { get; set; }
        public string ModelName { get; set; }
    }

    /// <summary>
    /// The abbreviation data of one meter: its header and the main entry followed by the modules.
    /// </summary>
    public sealed class StuffMeasAbbrWhole
    {
        public StuffMeasAbbrInfo Info { get; set; }
        public List<StuffMeasAbbr> Modules { get; set; } = new List<StuffMeasAbbr>();
    }

    /// <summary>
    /// Header of the abbreviation block (62001..): word 0 the measurement index, word 2 the fault
    /// test selection (62003, also written by SetFaultTestSelection).
    /// </summary>
    public sealed class StuffMeasAbbrInfo
    {
        public ushort MeasurementIndex { get; set; }
        public FaultTestSelection FaultTest { get; set; }

        public static StuffMeasAbbrInfo MakeStuff(ushort[] buffer)
        {
            if (buffer == null)
                return null;
            return new StuffMeasAbbrInfo
            {
                MeasurementIndex = buffer[0],
                FaultTest = (FaultTestSelection)buffer[2],
            };
        }
    }

    /// <summary>
    /// Main unit part of the abbreviation block (62001..): the fault and alarm words 3..16 (total
    /// alarm at 62005, as GetAbbreviationTotalAlarm reads it), the temperature at 17, and the
    /// measurements at 64..77 between the third and fourth module slots.
    /// </summary>
    public sealed class StuffMeasAbbrMain : StuffMeasAbbr
    {
        public FaultState ModuleFault { get; set; }
        public FaultState TotalAlarm { get; set; }
        public FaultState MeasuredModuleFault { get; set; }
        public FaultState ModuleFault1 { get; set; }
        public FaultState ModuleFault2 { get; set; }
        public FaultState ModuleFault3 { get; set; }
        public FaultState ModuleFault4 { get; set; }
        public FaultState NetworkFault { get; set; }
        public FaultState EhternetPortFault1 { get; set; }
        public FaultState EhternetPortFault2 { get; set; }
        public FaultState NtpSyncError { get; set; }
        public FaultState LoopBrokenError { get; set; }
        public DipStatus DipStatus { get; set; }
        public DipStatus DipStartEvent { get; set; }
        public float Temperature { get; set; }
        public float Voltage_LL_AB { get; set; }
        public float CurrentA { get; set; }
        public float KW_Total { get; set; }
        public float PowerFactorA { get; set; }
        public float Frequency { get; set; }
        public float CurrentUnbalance { get; set; }
        public float KVAR_Total { get; set; }
        /// <summary>
        /// Primary over secondary current of the main setup; set by the caller.
        /// </summary>
        public float CurrentRatio { get; set; }

        public static StuffMeasAbbrMain MakeStuff(ushort[] buffer)
        {
            if (buffer == null)
                return null;
            return new StuffMeasAbbrMain
            {
                ModuleType = ModuleType.Main,
                ModuleID = _MyConstants.MAIN,
                ModelName = _MyConstants.MAIN_TEXT,
                ModuleFault = (FaultState)buffer[3],
                TotalAlarm = (FaultState)buffer[4],
                MeasuredModuleFault = (FaultState)buffer[5],
                ModuleFault1 = (FaultState)buffer[6],
                ModuleFault2 = (FaultState)buffer[7],
                ModuleFault3 = (FaultState)buffer[8],
                ModuleFault4 = (FaultState)buffer[9],
                NetworkFault = (FaultState)buffer[10],
                EhternetPortFault1 = (FaultState)buffer[11],
                EhternetPortFault2 = (FaultState)buffer[12],
                NtpSyncError = (FaultState)buffer[13],
                LoopBrokenError = (FaultState)buffer[14],
                DipStatus = (DipStatus)buffer[15],
                DipStartEvent = (DipStatus)buffer[16],
                Temperature = buffer.ToFloat(17),
                Voltage_LL_AB = buffer.ToFloat(64),
                CurrentA = buffer.ToFloat(66),
                KW_Total = buffer.ToFloat(68),
                PowerFactorA = buffer.ToFloat(70),
                Frequency = buffer.ToFloat(72),
                CurrentUnbalance = buffer.ToFloat(74),
                KVAR_Total = buffer.ToFloat(76),
            };
        }
    }

    /// <summary>
    /// Analog input module slot: the six user-scaled values as floats after the type word.
    /// </summary>
    public sealed class StuffMeasAbbrAI : StuffMeasAbbr
    {
        public float UserScaledValue1 { get; set; }
        public float UserScaledValue2 { get; set; }
        public float UserScaledValue3 { get; set; }
        public float UserScaledValue4 { get; set; }
        public float UserScaledValue5 { get; set; }
        public float UserScaledValue6 { get; set; }

        public static StuffMeasAbbrAI MakeStuff(ushort[] buffer, int offset)
        {
            if (buffer == null)
                return null;
            return new StuffMeasAbbrAI
            {
                UserScaledValue1 = buffer.ToFloat(offset + 1),
                UserScaledValue2 = buffer.ToFloat(offset + 3),
                UserScaledValue3 = buffer.ToFloat(offset + 5),
                UserScaledValue4 = buffer.ToFloat(offset + 7),
                UserScaledValue5 = buffer.ToFloat(offset + 9),
                UserScaledValue6 = buffer.ToFloat(offset + 11),
            };
        }
    }

    /// <summary>
    /// Analog output module slot: the six user-scaled values as floats after the type word.
    /// </summary>
    public sealed class StuffMeasAbbrAO : StuffMeasAbbr
    {
        public float UserScaledValue1 { get; set; }
        public float UserScaledValue2 { get; set; }
        public float UserScaledValue3 { get; set; }
        public float UserScaledValue4 { get; set; }
        public float UserScaledValue5 { get; set; }
        public float UserScaledValue6 { get; set; }

        public static StuffMeasAbbrAO MakeStuff(ushort[] buffer, int offset)
        {
            if (buffer == null)
                return null;
            return new StuffMeasAbbrAO
            {
                UserScaledValue1 = buffer.ToFloat(offset + 1),
                UserScaledValue2 = buffer.ToFloat(offset + 3),
                UserScaledValue3 = buffer.ToFloat(offset + 5),
                UserScaledValue4 = buffer.ToFloat(offset + 7),
                UserScaledValue5 = buffer.ToFloat(offset + 9),
                UserScaledValue6 = buffer.ToFloat(offset + 11),
            };
        }
    }

    public static class FaultTestSelectionEx
    {
        public static string ToDisplayString(this FaultTestSelection it)
        {
            switch (it)
            {
                case FaultTestSelection.Off: return "Off";
                case FaultTestSelection.Measured: return "Measurement Module";
                case FaultTestSelection.Module1: return "Module 1";
                case FaultTestSelection.Module2: return "Module 2";
                case FaultTestSelection.Module3: return "Module 3";
                case FaultTestSelection.Module4: return "Module 4";
                case FaultTestSelection.Ethernet1: return "Ethernet 1";
                case FaultTestSelection.Ethernet2: return "Ethernet 2";
                case FaultTestSelection.Loop: return "Loop";
                case FaultTestSelection.NTP: return "NTP";
                case FaultTestSelection.Heartbeat: return "Heartbeat";
                default: return string.Format("'{0}'", it);
            }
        }
    }
}
