namespace LanvoNix.View.A2700.Common.Chain
{
    using System.Collections.Generic;
    using LanvoNix.Modbus.A2700.Unit;

    /// <summary>
    /// PC chain table as A2700View.GetModuleConnectionInfo reads it: the current and the saved
    /// chain, the validity and difference flags of the table, and the LC state of each unit.
    /// </summary>
    public class ConnectionInfoP
    {
        public ushort Validity { get; set; }
        public ushort DifferFlag_Chain { get; set; }
        public ushort DifferentFlag_LC { get; set; }
        public bool HasStandby { get; set; }
        public bool AlarmFlag { get; set; }
        public bool EventFlag { get; set; }

        public ViewInfoP CurrentView { get; set; }
        public ViewInfoP SavedView { get; set; }
        public List<StatusP> Modules_LC { get; set; }

        public ConnectionInfoP()
        {
            CurrentView = new ViewInfoP();
            SavedView = new ViewInfoP();
            Modules_LC = new List<StatusP>();
        }
    }

    /// <summary>
    /// LCG chain tables (current and saved) and the IDs of the units whose LC answers as LCI.
    /// </summary>
    public class ConnectionInfoLCG
    {
        public ushort Validity { get; set; }
        public ushort DifferFlag_Chain { get; set; }
        public ushort DifferFlag_LC { get; set; }

        public ViewInfoLCG CurrentView { get; set; }
        public ViewInfoLCG SavedView { get; set; }
        public List<ushort> List_LCI { get; set; }

        public ConnectionInfoLCG()
        {
            CurrentView = new ViewInfoLCG();
            SavedView = new ViewInfoLCG();
            List_LCI = new List<ushort>();
        }
    }

    /// <summary>
    /// State of one unit in a chain diagram.
    /// </summary>
    public class StatusP
    {
        public ushort ID { get; set; }
        public MatchingStateP MatchingState_LC { get; set; }
        public LOPFunc LCCheckFunc { get; set; }
        public LCLockState2 LCLockState { get; set; }
        public OperatingState MotorOperationState { get; set; }
        public TotalLockState TotalLockState { get; set; }
        public bool EventFlag { get; set; }
        public bool AlarmFlag { get; set; }
        public bool FaultFlag { get; set; }
    }
}
