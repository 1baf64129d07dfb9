using System;
using System.ComponentModel;
using LanvoNix.Modbus.A3700;

namespace LanvoNix.View.A3700.Basic
{
    // The setup screens of the A3700 menu whose own layout is missing: each is a ViewSetupBase of
    // its watch, reading and writing its setup block.

    [ToolboxItem(false)]
    public class ViewEnergyLevelSetup : ViewSetupBase<WatchEnergyLevelSetup, StuffEnergyLevelSetup>
    {
        public ViewEnergyLevelSetup() : base("Energy Level Setup") { }
        protected override StuffEnergyLevelSetup GetSetup(A3700Device device) => device.GetEnergyLevelSetup();
        protected override void SetSetup(A3700Device device, StuffEnergyLevelSetup setup) => device.SetEnergyLevelSetup(setup);
    }

    [ToolboxItem(false)]
    public class ViewPhaseSetup : ViewSetupBase<WatchPhaseSetup, StuffPhaseSetup>
    {
        public ViewPhaseSetup() : base("Phase Setup") { }
        protected override StuffPhaseSetup GetSetup(A3700Device device) => device.GetPhaseSetup();
        protected override void SetSetup(A3700Device device, StuffPhaseSetup setup) => device.SetPhaseSetup(setup);
    }

    [ToolboxItem(false)]
    public class ViewNetworkSetup : ViewSetupBase<WatchNetworkSetup, StuffNetworkSetup>
    {
        public ViewNetworkSetup() : base("Ethernet Setup", nameof(StuffNetworkSetup.EthernetMacAddress)) { }
        protected override StuffNetworkSetup GetSetup(A3700Device device) => device.GetNetworkSetup();
        protected override void SetSetup(A3700Device device, StuffNetworkSetup setup) => device.SetNetworkSetup(setup);
    }

    [ToolboxItem(false)]
    public class ViewRstpSetup : ViewSetupBase<WatchRstpSetup, StuffRstpSetup>
    {
        public ViewRstpSetup() : base("RSTP Setup") { }
        protected override StuffRstpSetup GetSetup(A3700Device device) => device.GetRstpSetup();
        protected override void SetSetup(A3700Device device, StuffRstpSetup setup) => device.SetRstpSetup(setup);
    }

    [ToolboxItem(false)]
    public class ViewSummerTimeSetup : ViewSetupBase<WatchSummerTimeSetup, StuffSummerTimeSetup>
    {
        public ViewSummerTimeSetup() : base("Summer Time Setup") { }
        protected override StuffSummerTimeSetup GetSetup(A3700Device device) => device.GetSummerTimeSetup();
        protected override void SetSetup(A3700Device device, StuffSummerTimeSetup setup) => device.SetSummerTimeSetup(setup);
    }

    [ToolboxItem(false)]
    public class ViewUserInterfaceSetup : ViewSetupBase<WatchUserInterfaceSetup, StuffUserInterfaceSetup>
    {
        public ViewUserInterfaceSetup() : base("User Interface Setup") { }
        protected override StuffUserInterfaceSetup GetSetup(A3700Device device) => device.GetUserInterfaceSetup();
        protected override void SetSetup(A3700Device device, StuffUserInterfaceSetup setup) => device.SetUserInterfaceSetup(setup);
    }

    [ToolboxItem(false)]
    public class ViewGeneralSetup : ViewSetupBase<WatchGeneralSetup, StuffGeneralSetup>
    {
        public ViewGeneralSetup() : base("ETC Setup", nameof(StuffGeneralSetup.SystemTimeLocal)) { }
        protected override StuffGeneralSetup GetSetup(A3700Device device) => device.GetGeneralSetup();
        protected override void SetSetup(A3700Device device, StuffGeneralSetup setup) => device.SetGeneralSetup(setup);
    }

    [ToolboxItem(false)]
    public class ViewDipSwellSetup : ViewSetupBase<WatchDipSwellSetup, StuffDipSwellSetup>
    {
        public ViewDipSwellSetup() : base("Dip/Swell Setup") { }
        protected override StuffDipSwellSetup GetSetup(A3700Device device) => device.GetDipSwellSetup();
        protected override void SetSetup(A3700Device device, StuffDipSwellSetup setup) => device.SetDipSwellSetup(setup);
    }

    [ToolboxItem(false)]
    public class ViewModbusMapSetup : ViewSetupBase<WatchModbusMapSetup, StuffModbusMapSetup>
    {
        public ViewModbusMapSetup() : base("Modbus Map Setup") { }
        protected override StuffModbusMapSetup GetSetup(A3700Device device) => device.GetModbusMapSetup();
        protected override void SetSetup(A3700Device device, StuffModbusMapSetup setup) => device.SetModbusMapSetup(setup);
    }

    /// <summary>
    /// The meter's system information, read only.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewSystemInfo : ViewSetupBase<WatchSystemInfo, StuffSystemInfo>
    {
        public ViewSystemInfo() : base("System Information", true) { }
        protected override StuffSystemInfo GetSetup(A3700Device device) => device.GetSystemInfo();
        protected override void SetSetup(A3700Device device, StuffSystemInfo setup) => throw new NotSupportedException();
    }
}
