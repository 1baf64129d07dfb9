using LanvoNix.Modbus.A3700;

namespace LanvoNix.View.A3700.Basic
{
    /// <summary>
    /// Watched values of StuffEventSetup, one XObject per value.
    /// </summary>
    public class WatchEventSetup : Watchable<StuffEventSetup>
    {
        public XObject SavedEventDataBufferMode { get; set; }
        public XObject PhaseMissingDetectionMode { get; set; }
        public XObject FuseFailDetectionMode { get; set; }
        public XObject BlackOutDetectionMode { get; set; }
        public XObject InstantaneousOverEnable { get; set; }
        public XObject InstantaneousOverStartRatio { get; set; }
        public XObject InstantaneousOverEndRatio { get; set; }
        public XObject InstantaneousOverDelayTime { get; set; }
        public XObject InstantaneousOverPickupEnable { get; set; }
        public XObject DemandOverEnable { get; set; }
        public XObject DemandOverStartRatio { get; set; }
        public XObject TemperatureOverEnable { get; set; }
        public XObject TemperatureOverStartValue { get; set; }
        public XObject TemperatureOverEndValue { get; set; }
        public XObject ReferenceCurrent { get; set; }
        public XObject ReferenceVoltage { get; set; }
        public XObject WiringMode { get; set; }
        public XObject PowerOverEnable { get; set; }
        public XObject PowerOverStart { get; set; }
        public XObject PowerOverEnd { get; set; }
        public XObject PowerOverDelayTime { get; set; }
        public XObject PowerOverPickupEnable { get; set; }
    }

    /// <summary>
    /// Watched values of StuffMeasurementSetup, one XObject per value.
    /// </summary>
    public class WatchMeasurementSetup : Watchable<StuffMeasurementSetup>
    {
        public XObject WiringMode { get; set; }
        public XObject MinimumMeasuredVoltage { get; set; }
        public XObject PrimaryVoltage { get; set; }
        public XObject SecondaryVoltage { get; set; }
        public XObject PrimaryCurrent { get; set; }
        public XObject SecondaryCurrent { get; set; }
        public XObject DemandPowerSource { get; set; }
        public XObject NumOfSubdemand { get; set; }
        public XObject SubDemandUpdatePeriod { get; set; }
        public XObject DemandUpdate { get; set; }
        public XObject DemandPredictionResponse { get; set; }
        public XObject QMethod { get; set; }
        public XObject SMethod { get; set; }
        public XObject TddSource { get; set; }
        public XObject NominalTddCurrent { get; set; }
        public XObject MinimumMeasuredCurrent { get; set; }
        public XObject MinimumMeasuredPower { get; set; }
        public XObject ReferenceVoltage { get; set; }
        public XObject ReferenceCurrent { get; set; }
        public XObject PowerFactorSign { get; set; }
        public XObject PowerFactorInvalid { get; set; }
        public XObject ReactivePowerFactorSign { get; set; }
        public XObject PhaseRotatingSequence { get; set; }
    }

    /// <summary>
    /// Watched values of StuffSerialSetup, one XObject per value.
    /// </summary>
    public class WatchSerialSetup : Watchable<StuffSerialSetup>
    {
        public XObject DeviceAddr { get; set; }
        public XObject BaudRate { get; set; }
        public XObject Parity { get; set; }
        public XObject StopBits { get; set; }
    }

    /// <summary>
    /// Watched values of StuffLedSetup, one XObject per value.
    /// </summary>
    public class WatchLedSetup : Watchable<StuffLedSetup>
    {
        public XObject EthernetLedPeriod { get; set; }
        public XObject EthernetLedOnTime { get; set; }
        public XObject RS485LedPeriod { get; set; }
        public XObject RS485LedOnTime { get; set; }
        public XObject EventLedBlink { get; set; }
    }

    /// <summary>
    /// Watched values of StuffNtpSetup, one XObject per value.
    /// </summary>
    public class WatchNtpSetup : Watchable<StuffNtpSetup>
    {
        public XObject NtpServer { get; set; }
        public XObject NtpSyncMode { get; set; }
        public XObject NtpSyncPeriod { get; set; }
        public XObject NtpSyncMaxDrift { get; set; }
    }

    /// <summary>
    /// Watched values of StuffAggregationSetup, one XObject per value.
    /// </summary>
    public class WatchAggregationSetup : Watchable<StuffAggregationSetup>
    {
        public XObject DefaultAggregation { get; set; }
        public XObject Aggregation11Source { get; set; }
        public XObject Aggregation12Source { get; set; }
        public XObject Aggregation13Source { get; set; }
        public XObject Aggregation14Source { get; set; }
        public XObject Aggregation15Source { get; set; }
        public XObject Aggregation11Period { get; set; }
        public XObject Aggregation12Period { get; set; }
        public XObject Aggregation13Period { get; set; }
        public XObject Aggregation14Period { get; set; }
        public XObject Aggregation15Period { get; set; }
        public XObject Aggregation11ShiftOffset { get; set; }
        public XObject Aggregation12ShiftOffset { get; set; }
        public XObject Aggregation13ShiftOffset { get; set; }
        public XObject Aggregation14ShiftOffset { get; set; }
        public XObject Aggregation15ShiftOffset { get; set; }
    }

    /// <summary>
    /// Watched values of StuffEnergyLevelSetup, one XObject per value.
    /// </summary>
    public class WatchEnergyLevelSetup : Watchable<StuffEnergyLevelSetup>
    {
        public XObject KWhRecA { get; set; }
        public XObject KWhRecB { get; set; }
        public XObject KWhRecC { get; set; }
        public XObject KWhDelA { get; set; }
        public XObject KWhDelB { get; set; }
        public XObject KWhDelC { get; set; }
        public XObject KVARhRecA { get; set; }
        public XObject KVARhRecB { get; set; }
        public XObject KVARhRecC { get; set; }
        public XObject KVARhDelA { get; set; }
        public XObject KVARhDelB { get; set; }
        public XObject KVARhDelC { get; set; }
        public XObject KVAhRecA { get; set; }
        public XObject KVAhRecB { get; set; }
        public XObject KVAhRecC { get; set; }
    }

    /// <summary>
    /// Watched values of StuffNetworkSetup, one XObject per value.
    /// </summary>
    public class WatchNetworkSetup : Watchable<StuffNetworkSetup>
    {
        public XObject DhcpEnable { get; set; }
        public XObject IPAddress { get; set; }
        public XObject SubnetMask { get; set; }
        public XObject Gateway { get; set; }
        public XObject ModbusTimeout { get; set; }
        public XObject RstpDisable { get; set; }
        public XObject EthernetMacAddress { get; set; }
    }

    /// <summary>
    /// Watched values of StuffRstpSetup, one XObject per value.
    /// </summary>
    public class WatchRstpSetup : Watchable<StuffRstpSetup>
    {
        public XObject BridgePriority { get; set; }
        public XObject BridgeMaxAge { get; set; }
        public XObject BridgeHelloTime { get; set; }
        public XObject BridgeForwardDelay { get; set; }
        public XObject BridgeAgingValue { get; set; }
        public XObject BridgeDetectionTime { get; set; }
        public XObject TransitionToForwardTime { get; set; }
        public XObject TcTransmissionTime { get; set; }
        public XObject RecentBackupDelayTime { get; set; }
        public XObject TxHoldCount { get; set; }
        public XObject BroadcastIntensiveInterval { get; set; }
        public XObject BroadcastMaxPeriod { get; set; }
        public XObject ConnectionPollPeriod { get; set; }
        public XObject SendBroadcastEnable { get; set; }
        public XObject RootPortMonitoringEnable { get; set; }
        public XObject SendTCEnable { get; set; }
        public XObject FlushMacEnable { get; set; }
        public XObject EraseAgedReceivedInformation { get; set; }
        public XObject AllowEdgePort { get; set; }
        public XObject BeepEnable { get; set; }
        public XObject LogEnable { get; set; }
    }

    /// <summary>
    /// Watched values of StuffGeneralSetup, one XObject per value.
    /// </summary>
    public class WatchGeneralSetup : Watchable<StuffGeneralSetup>
    {
        public XObject TimezoneOffset { get; set; }
        public XObject SystemUtc { get; set; }
        public XObject SystemTimeLocal { get; set; }
        public XObject UseCurrentUtc { get; set; }
        public XObject TouchBeepSoundEnable { get; set; }
    }

    /// <summary>
    /// Watched values of StuffDipSwellSetup, one XObject per value.
    /// </summary>
    public class WatchDipSwellSetup : Watchable<StuffDipSwellSetup>
    {
        public XObject DipEnable { get; set; }
        public XObject _3PhaseDipEnable { get; set; }
        public XObject SwellEnable { get; set; }
        public XObject DipStartVoltageRatio { get; set; }
        public XObject DipEndVoltageRatio { get; set; }
        public XObject SwellStartVoltageRatio { get; set; }
        public XObject SwellEndVoltageRatio { get; set; }
        public XObject ReferenceVoltageMode { get; set; }
        public XObject InterruptionRatio { get; set; }
        public XObject InterruptionDelayTime { get; set; }
        public XObject ReferenceVoltageA { get; set; }
        public XObject ReferenceVoltageB { get; set; }
        public XObject ReferenceVoltageC { get; set; }
    }

    /// <summary>
    /// Watched values of StuffEventSavedSetup, one XObject per value.
    /// </summary>
    public class WatchEventSavedSetup : Watchable<StuffEventSavedSetup>
    {
        public XObject EventSavedEnable { get; set; }
        public XObject InvertCommandUse { get; set; }
        public XObject InvertCommandOffsetTime { get; set; }
        public XObject CommandsPeriod { get; set; }
    }

    /// <summary>
    /// Watched values of StuffMeasurementControl, one XObject per value.
    /// </summary>
    public class WatchMeasurementControl : Watchable<StuffMeasurementControl>
    {
        public XObject SubDemandSyncCommand { get; set; }
        public XObject DemandReset { get; set; }
        public XObject MinMaxReset { get; set; }
        public XObject EnergyReset { get; set; }
        public XObject DemoMode { get; set; }
        public XObject DemoModeTimeout { get; set; }
    }

    /// <summary>
    /// Watched values of StuffModbusMapSetup, one XObject per value.
    /// </summary>
    public class WatchModbusMapSetup : Watchable<StuffModbusMapSetup>
    {
        public XObject MapEthernet { get; set; }
        public XObject MapSerialComm { get; set; }
    }
}
