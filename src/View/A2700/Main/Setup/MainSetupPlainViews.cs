using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Main;

namespace LanvoNix.View.A2700.Main.Setup
{
    // Setup screens of the incoming unit whose designer part is missing, built plain from their
    // watches: meter (measurement), Ethernet, timezone and RSTP setup.

    public class MainMeterSetupView : MainSetupViewPlain<StuffMainMeasurementSetup, MainMeterSetupWatch>
    {
        public MainMeterSetupView() : base("Meter Setup") { }
        protected override StuffMainMeasurementSetup GetLambda(ModbusTcpClient d) => new A2700Main(d).GetMainMeasurementSetup();
        protected override void SetLambda(ModbusTcpClient d, StuffMainMeasurementSetup r)
        {
            var m = (A2700Main)d;
            m.UnlockControl();
            m.UnlockSetup();
            m.SetMainMeasurementSetup(r);
        }
    }

    public class MainEthernetSetupView : MainSetupViewPlain<StuffMainNetworkSetup, MainEthernetSetupWatch>
    {
        public MainEthernetSetupView() : base("Ethernet Setup") { }
        protected override StuffMainNetworkSetup GetLambda(ModbusTcpClient d) => new A2700Main(d).GetMainNetworkSetup();
        protected override void SetLambda(ModbusTcpClient d, StuffMainNetworkSetup r)
        {
            var m = (A2700Main)d;
            m.UnlockControl();
            m.UnlockSetup();
            m.SetMainNetworkSetup(r);
        }
    }

    public class MainEthernetSetupWatch : Watchable<StuffMainNetworkSetup>
    {
        public XObject IPAddress { get; set; }
        public XObject SubnetMask { get; set; }
        public XObject Gateway { get; set; }
        public XObject ModbusTimeout { get; set; }
        public XObject NetworkManagement { get; set; }
        public XObject MacAddress { get; set; }

        public MainEthernetSetupWatch()
        {
            // The MAC address is the device's own: shown, never written.
            MacAddress.DisplayOnly = true;
            MacAddress.ShowComparison = false;
        }
    }

    public class MainTimeSetupView : MainSetupViewPlain<StuffMainTimezoneSetup, MainTimeSetupWatch>
    {
        public MainTimeSetupView() : base("Timezone Setup") { }
        protected override StuffMainTimezoneSetup GetLambda(ModbusTcpClient d) => new A2700Main(d).GetMainTimezoneSetup();
        protected override void SetLambda(ModbusTcpClient d, StuffMainTimezoneSetup r)
        {
            var m = (A2700Main)d;
            m.UnlockControl();
            m.UnlockSetup();
            m.SetMainTimezoneSetup(r);
        }
    }

    public class MainTimeSetupWatch : Watchable<StuffMainTimezoneSetup>
    {
        public XObject TimezoneOffset { get; set; }
        public XObject SummerTimeEnable { get; set; }
        public XObject StartMonth { get; set; }
        public XObject StartWeek { get; set; }
        public XObject StartDayOfWeek { get; set; }
        public XObject StartMinuteOfDay { get; set; }
        public XObject EndMonth { get; set; }
        public XObject EndWeek { get; set; }
        public XObject EndDayOfWeek { get; set; }
        public XObject EndMinuteOfDay { get; set; }
        public XObject TimeOffset { get; set; }
    }

    public class MainRstpSetupView : MainSetupViewPlain<StuffMainRstpSetup, MainRstpSetupWatch>
    {
        public MainRstpSetupView() : base("RSTP Setup") { }
        protected override StuffMainRstpSetup GetLambda(ModbusTcpClient d) => new A2700Main(d).GetMainRstpSetup();
        protected override void SetLambda(ModbusTcpClient d, StuffMainRstpSetup r)
        {
            var m = (A2700Main)d;
            m.UnlockControl();
            m.UnlockSetup();
            m.SetMainRstpSetup(r);
        }
    }
}
