/*
 * Exposes a StuffMeasStatus1P3F status through Watchable as XObject properties: module ID and
 * type, three numbered sets of ZCT validity, Z value and MCCB state, and alarm, fault, leakage and
 * description values. The constructor attaches _BizStatus converters to the module ID, the three Z
 * values and the three MCCB states.
 */
using LanvoNix.Modbus.A2500.ModuleStatus;

namespace LanvoNix.View.A2500.ModuleStatus
{
    public class Status1P3FWatch : Watchable<StuffMeasStatus1P3F>
    {
        public XObject ModuleID { get; set; }
        public XObject ModuleType { get; set; }

        public XObject ZctValidity1 { get; set; }
        public XObject Z1 { get; set; }
        public XObject MccbState1 { get; set; }

        public XObject ZctValidity2 { get; set; }
        public XObject Z2 { get; set; }
        public XObject MccbState2 { get; set; }

        public XObject ZctValidity3 { get; set; }
        public XObject Z3 { get; set; }
        public XObject MccbState3 { get; set; }

        public XObject HasAlarm { get; set; }
        public XObject HasFault1 { get; set; }
        public XObject HasFault2 { get; set; }
        public XObject HasFault3 { get; set; }
        public XObject HasLeakage1 { get; set; }
        public XObject HasLeakage2 { get; set; }
        public XObject HasLeakage3 { get; set; }
        public XObject Description1 { get; set; }
        public XObject Description2 { get; set; }
        public XObject Description3 { get; set; }

        public Status1P3FWatch()
        {
            // This body runs after the base constructor, so every property dereferenced here must
            // already be non-null by then, or construction throws a NullReferenceException.
            this.ModuleID.Converter = _BizStatus.ConvModuleID;
            // All three Z values share one converter, and all three MCCB states share another.
            this.Z1.Converter = _BizStatus.ConvLeakageV2;
            this.Z2.Converter = _BizStatus.ConvLeakageV2;
            this.Z3.Converter = _BizStatus.ConvLeakageV2;
            this.MccbState1.Converter = _BizStatus.ConvMccb;
            this.MccbState2.Converter = _BizStatus.ConvMccb;
            this.MccbState3.Converter = _BizStatus.ConvMccb;
        }
    }
}
