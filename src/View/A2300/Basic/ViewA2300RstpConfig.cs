using System.ComponentModel;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2300.Basic
{
    /// <summary>
    /// Ring (RSTP) bridge setup of the main unit.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewA2300RstpConfig : ViewA2300SetupBase<StuffA2300RstpConfig, WatchA2300RstpConfig>
    {
        public ViewA2300RstpConfig()
            : base("RSTP Setup")
        {
            AddRow("Bridge Priority", MakeText(), Info.BridgePriority, new ProviderUshort(0, 61440));
            AddRow("Max Age", MakeText("[sec]"), Info.BridgeMaxAge, new ProviderUshort(6, 40));
            AddRow("Hello Time", MakeText("[sec]"), Info.BridgeHelloTime, new ProviderUshort(1, 10));
            AddRow("Forward Delay", MakeText("[sec]"), Info.BridgeForwardDelay, new ProviderUshort(4, 30));
            AddRow("Aging Time", MakeText("[sec]"), Info.BridgeAgingValue, new ProviderUshort(0, ushort.MaxValue));
            AddRow("Detection Time", MakeText("[msec]"), Info.BridgeDetectionTime, new ProviderUshort(0, ushort.MaxValue));
            AddRow("To Forward Time", MakeText("[msec]"), Info.TransitionToForwardTime, new ProviderUshort(0, ushort.MaxValue));
            AddRow("TC Transmission", MakeText("[msec]"), Info.TcTransmissionTime, new ProviderUshort(0, ushort.MaxValue));
            AddRow("Backup Delay", MakeText("[msec]"), Info.RecentBackupDelayTime, new ProviderUshort(0, ushort.MaxValue));
            AddRow("Tx Hold Count", MakeText(), Info.TxHoldCount, new ProviderUshort(1, 10));
            AddRow("Broadcast Interval", MakeText("[msec]"), Info.BroadcastIntensiveInterval, new ProviderUshort(0, ushort.MaxValue));
            AddRow("Broadcast Max", MakeText("[msec]"), Info.BroadcastMaxPeriod, new ProviderUshort(0, ushort.MaxValue));
            AddRow("Connection Poll", MakeText("[msec]"), Info.ConnectionPollPeriod, new ProviderUshort(0, ushort.MaxValue));
            AddRow("Send Broadcast", MakeCombo<EnableState>(_EnumModbus.ToDisplayString), Info.SendBroadcastEnable);
            AddRow("Root Port Monitor", MakeCombo<EnableState>(_EnumModbus.ToDisplayString), Info.RootPortMonitoringEnable);
            AddRow("Send TC", MakeCombo<EnableState>(_EnumModbus.ToDisplayString), Info.SendTCEnable);
            AddRow("Flush MAC", MakeCombo<EnableState>(_EnumModbus.ToDisplayString), Info.FlushMacEnable);
            AddRow("Erase Aged Info", MakeCombo<RootOrNot>(f => f.ToString()), Info.EraseAgedReceivedInformation);
            AddRow("Edge Port", MakeCombo<EdgePortOrNot>(f => f.ToString()), Info.AllowEdgePort);
            AddRow("Beep", MakeCombo<EnableState>(_EnumModbus.ToDisplayString), Info.BeepEnable);
            AddRow("Log", MakeCombo<EnableState>(_EnumModbus.ToDisplayString), Info.LogEnable);
        }

        protected override StuffA2300RstpConfig GetStuff(A2300Device device) => device.GetRstpConfig();

        protected override void SetStuff(A2300Device device, StuffA2300RstpConfig r) => device.SetRstpConfig(r);
    }
}
