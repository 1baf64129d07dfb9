using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700.Measured.Abbr
{
    public static class FaultTestSelectionEx
    {
        public static string ToDisplayString(this FaultTestSelection it)
        {
            switch (it)
            {
                case FaultTestSelection.Off: return "Off";
                case FaultTestSelection.Measured: return "Measured Module";
                case FaultTestSelection.Module1: return "Module 1";
                case FaultTestSelection.Module2: return "Module 2";
                case FaultTestSelection.Module3: return "Module 3";
                case FaultTestSelection.Module4: return "Module 4";
                case FaultTestSelection.Ethernet1: return "Ethernet 1";
                case FaultTestSelection.Ethernet2: return "Ethernet 2";
                case FaultTestSelection.Loop: return "Loop";
                case FaultTestSelection.NTP: return "NTP";
                case FaultTestSelection.Heartbeat: return "Heartbeat";
            }
            return string.Format("'{0}'", it);
        }
    }

    /// <summary>
    /// Abbreviation data (registers 62001..62100 and the output timers at 54101..54128): the
    /// summary header, the main unit and one entry per module found in the four module blocks.
    /// </summary>
    public class AbbrData
    {
        public AbbrDataInfo Info { get; set; }
        public AbbrDataMain Main { get; set; }
        public List<AbbrDataModule> Modules { get; set; } = new List<AbbrDataModule>();
    }

    public class AbbrDataInfo
    {
        public ushort MeasurementIndex { get; set; }
        public FaultTestSelection FaultTest { get; set; }
    }

    public class AbbrDataMain
    {
        public ushort ModuleFault { get; set; }
        public FaultState MeasuredModuleFault { get; set; }
        public FaultState ModuleFault1 { get; set; }
        public FaultState ModuleFault2 { get; set; }
        public FaultState ModuleFault3 { get; set; }
        public FaultState ModuleFault4 { get; set; }
        public ushort NetworkFault { get; set; }
        public FaultState EhternetPortFault1 { get; set; }
        public FaultState EhternetPortFault2 { get; set; }
        public FaultState NtpSyncError { get; set; }
        public FaultState LoopBrokenError { get; set; }
        public FaultState TotalAlarm { get; set; }
        public float Temperature { get; set; }
        public float Voltage_LL_AB { get; set; }
        public float CurrentA { get; set; }
        public float KW_Total { get; set; }
        public float PowerFactorA { get; set; }
        public float Frequency { get; set; }
        public float CurrentUnbalance { get; set; }
        public float KVAR_Total { get; set; }
        public DipStatus DipStatus { get; set; }
        public DipStatus DipStartEvent { get; set; }
    }

    /// <summary>
    /// One module of the abbreviation data: its slot (1..4) and its type.
    /// </summary>
    public abstract class AbbrDataModule
    {
        public ushort ModuleID { get; set; }
        public ModuleTypeInfo ModuleType { get; set; }
    }

    public class AbbrDataDIO : AbbrDataModule
    {
        public ushort DI_Status { get; set; }
        public ushort DI_RisingHold { get; set; }
        public ushort DI_FallingHold { get; set; }
        public ushort DI_DualityError { get; set; }
        public ushort DI_AckHoldClear { get; set; }
        public ushort Status_DI_Channel1 { get; set; }
        public ushort Status_DI_Channel2 { get; set; }
        public ushort Status_DI_Channel3 { get; set; }
        public ushort Status_DI_Channel4 { get; set; }
        public ushort Status_DI_Channel5 { get; set; }
        public ushort Status_DI_Channel6 { get; set; }
        public ushort Status_DI_Channel7 { get; set; }
        public ushort Status_DI_Channel8 { get; set; }
        public HoldingStatus RisingHold_DI_Channel1 { get; set; }
        public HoldingStatus RisingHold_DI_Channel2 { get; set; }
        public HoldingStatus RisingHold_DI_Channel3 { get; set; }
        public HoldingStatus RisingHold_DI_Channel4 { get; set; }
        public HoldingStatus RisingHold_DI_Channel5 { get; set; }
        public HoldingStatus RisingHold_DI_Channel6 { get; set; }
        public HoldingStatus RisingHold_DI_Channel7 { get; set; }
        public HoldingStatus RisingHold_DI_Channel8 { get; set; }
        public HoldingStatus FallingHold_DI_Channel1 { get; set; }
        public HoldingStatus FallingHold_DI_Channel2 { get; set; }
        public HoldingStatus FallingHold_DI_Channel3 { get; set; }
        public HoldingStatus FallingHold_DI_Channel4 { get; set; }
        public HoldingStatus FallingHold_DI_Channel5 { get; set; }
        public HoldingStatus FallingHold_DI_Channel6 { get; set; }
        public HoldingStatus FallingHold_DI_Channel7 { get; set; }
        public HoldingStatus FallingHold_DI_Channel8 { get; set; }
        public DualityError DualityError_DI_Channel1 { get; set; }
        public DualityError DualityError_DI_Channel2 { get; set; }
        public DualityError DualityError_DI_Channel3 { get; set; }
        public DualityError DualityError_DI_Channel4 { get; set; }
        public DualityError DualityError_DI_Channel5 { get; set; }
        public DualityError DualityError_DI_Channel6 { get; set; }
        public DualityError DualityError_DI_Channel7 { get; set; }
        public DualityError DualityError_DI_Channel8 { get; set; }
        public HoldClear AckHoldClear_DI_Channel1 { get; set; }
        public HoldClear AckHoldClear_DI_Channel2 { get; set; }
        public HoldClear AckHoldClear_DI_Channel3 { get; set; }
        public HoldClear AckHoldClear_DI_Channel4 { get; set; }
        public HoldClear AckHoldClear_DI_Channel5 { get; set; }
        public HoldClear AckHoldClear_DI_Channel6 { get; set; }
        public HoldClear AckHoldClear_DI_Channel7 { get; set; }
        public HoldClear AckHoldClear_DI_Channel8 { get; set; }
        public ushort RemainTime_DO_Channel1 { get; set; }
        public ushort RemainTime_DO_Channel2 { get; set; }
    }

    public class AbbrDataDI : AbbrDataModule
    {
        public ushort DI_Status { get; set; }
        public ushort DI_RisingHold { get; set; }
        public ushort DI_FallingHold { get; set; }
        public ushort DI_DualityError { get; set; }
        public ushort DI_AckHoldClear { get; set; }
        public ushort Status_DI_Channel1 { get; set; }
        public ushort Status_DI_Channel2 { get; set; }
        public ushort Status_DI_Channel3 { get; set; }
        public ushort Status_DI_Channel4 { get; set; }
        public ushort Status_DI_Channel5 { get; set; }
        public ushort Status_DI_Channel6 { get; set; }
        public ushort Status_DI_Channel7 { get; set; }
        public ushort Status_DI_Channel8 { get; set; }
        public ushort Status_DI_Channel9 { get; set; }
        public ushort Status_DI_Channel10 { get; set; }
        public ushort Status_DI_Channel11 { get; set; }
        public ushort Status_DI_Channel12 { get; set; }
        public HoldingStatus RisingHold_DI_Channel1 { get; set; }
        public HoldingStatus RisingHold_DI_Channel2 { get; set; }
        public HoldingStatus RisingHold_DI_Channel3 { get; set; }
        public HoldingStatus RisingHold_DI_Channel4 { get; set; }
        public HoldingStatus RisingHold_DI_Channel5 { get; set; }
        public HoldingStatus RisingHold_DI_Channel6 { get; set; }
        public HoldingStatus RisingHold_DI_Channel7 { get; set; }
        public HoldingStatus RisingHold_DI_Channel8 { get; set; }
        public HoldingStatus RisingHold_DI_Channel9 { get; set; }
        public HoldingStatus RisingHold_DI_Channel10 { get; set; }
        public HoldingStatus RisingHold_DI_Channel11 { get; set; }
        public HoldingStatus RisingHold_DI_Channel12 { get; set; }
        public HoldingStatus FallingHold_DI_Channel1 { get; set; }
        public HoldingStatus FallingHold_DI_Channel2 { get; set; }
        public HoldingStatus FallingHold_DI_Channel3 { get; set; }
        public HoldingStatus FallingHold_DI_Channel4 { get; set; }
        public HoldingStatus FallingHold_DI_Channel5 { get; set; }
        public HoldingStatus FallingHold_DI_Channel6 { get; set; }
        public HoldingStatus FallingHold_DI_Channel7 { get; set; }
        public HoldingStatus FallingHold_DI_Channel8 { get; set; }
        public HoldingStatus FallingHold_DI_Channel9 { get; set; }
        public HoldingStatus FallingHold_DI_Channel10 { get; set; }
        public HoldingStatus FallingHold_DI_Channel11 { get; set; }
        public HoldingStatus FallingHold_DI_Channel12 { get; set; }
        public DualityError DualityError_DI_Channel1 { get; set; }
        public DualityError DualityError_DI_Channel2 { get; set; }
        public DualityError DualityError_DI_Channel3 { get; set; }
        public DualityError DualityError_DI_Channel4 { get; set; }
        public DualityError DualityError_DI_Channel5 { get; set; }
        public DualityError DualityError_DI_Channel6 { get; set; }
        public DualityError DualityError_DI_Channel7 { get; set; }
        public DualityError DualityError_DI_Channel8 { get; set; }
        public DualityError DualityError_DI_Channel9 { get; set; }
        public DualityError DualityError_DI_Channel10 { get; set; }
        public DualityError DualityError_DI_Channel11 { get; set; }
        public DualityError DualityError_DI_Channel12 { get; set; }
        public HoldClear AckHoldClear_DI_Channel1 { get; set; }
        public HoldClear AckHoldClear_DI_Channel2 { get; set; }
        public HoldClear AckHoldClear_DI_Channel3 { get; set; }
        public HoldClear AckHoldClear_DI_Channel4 { get; set; }
        public HoldClear AckHoldClear_DI_Channel5 { get; set; }
        public HoldClear AckHoldClear_DI_Channel6 { get; set; }
        public HoldClear AckHoldClear_DI_Channel7 { get; set; }
        public HoldClear AckHoldClear_DI_Channel8 { get; set; }
        public HoldClear AckHoldClear_DI_Channel9 { get; set; }
        public HoldClear AckHoldClear_DI_Channel10 { get; set; }
        public HoldClear AckHoldClear_DI_Channel11 { get; set; }
        public HoldClear AckHoldClear_DI_Channel12 { get; set; }
    }

    public class AbbrDataAI : AbbrDataModule
    {
        public float UserScaledValue1 { get; set; }
        public float UserScaledValue2 { get; set; }
        public float UserScaledValue3 { get; set; }
        public float UserScaledValue4 { get; set; }
        public float UserScaledValue5 { get; set; }
        public float UserScaledValue6 { get; set; }
    }

    public class AbbrDataAO : AbbrDataModule
    {
        public float UserScaledValue1 { get; set; }
        public float UserScaledValue2 { get; set; }
        public float UserScaledValue3 { get; set; }
        public float UserScaledValue4 { get; set; }
        public float UserScaledValue5 { get; set; }
        public float UserScaledValue6 { get; set; }
    }

    public class AbbrDataRTD : AbbrDataModule
    {
        public ushort ChannelValidity { get; set; }
        public bool ChannelValidity1 { get; set; }
        public bool ChannelValidity2 { get; set; }
        public bool ChannelValidity3 { get; set; }
        public float Temperature1 { get; set; }
        public float Temperature2 { get; set; }
        public float Temperature3 { get; set; }
    }

    public class AbbrDataDC : AbbrDataModule
    {
        public float Voltage { get; set; }
        public float Current { get; set; }
        public float Battery { get; set; }
        public ushort DI_Status { get; set; }
        public ushort DI_RisingHold { get; set; }
        public ushort DI_FallingHold { get; set; }
        public ushort DI_DualityError { get; set; }
        public ushort DI_AckHoldClear { get; set; }
        public ushort Status_DI_Channel1 { get; set; }
        public ushort Status_DI_Channel2 { get; set; }
        public ushort Status_DI_Channel3 { get; set; }
        public ushort Status_DI_Channel4 { get; set; }
        public HoldingStatus RisingHold_DI_Channel1 { get; set; }
        public HoldingStatus RisingHold_DI_Channel2 { get; set; }
        public HoldingStatus RisingHold_DI_Channel3 { get; set; }
        public HoldingStatus RisingHold_DI_Channel4 { get; set; }
        public HoldingStatus FallingHold_DI_Channel1 { get; set; }
        public HoldingStatus FallingHold_DI_Channel2 { get; set; }
        public HoldingStatus FallingHold_DI_Channel3 { get; set; }
        public HoldingStatus FallingHold_DI_Channel4 { get; set; }
        public DualityError DualityError_DI_Channel1 { get; set; }
        public DualityError DualityError_DI_Channel2 { get; set; }
        public DualityError DualityError_DI_Channel3 { get; set; }
        public DualityError DualityError_DI_Channel4 { get; set; }
        public HoldClear AckHoldClear_DI_Channel1 { get; set; }
        public HoldClear AckHoldClear_DI_Channel2 { get; set; }
        public HoldClear AckHoldClear_DI_Channel3 { get; set; }
        public HoldClear AckHoldClear_DI_Channel4 { get; set; }
        public ushort RemainTime_DO_Channel1 { get; set; }
    }

    public class AbbrDataDO : AbbrDataModule
    {
        public ushort RemainTime_DO_Channel1 { get; set; }
        public ushort RemainTime_DO_Channel2 { get; set; }
        public ushort RemainTime_DO_Channel3 { get; set; }
        public ushort RemainTime_DO_Channel4 { get; set; }
        public ushort RemainTime_DO_Channel5 { get; set; }
        public ushort RemainTime_DO_Channel6 { get; set; }
    }
}
