/*
 * Wraps a three-phase four-wire measurement status as a set of watchable values, one XObject per
 * displayed field. The constructor attaches converters from _BizStatus to ModuleID, Z and
 * MccbState only, so it requires those three properties to be non-null when it runs.
 */
using LanvoNix.Modbus.A2500.ModuleStatus;
using System;

namespace LanvoNix.View.A2500.ModuleStatus
{
    public class Status3P4WWatch : Watchable<StuffMeasStatus3P4W>
    {
        public XObject ModuleID { get; set; }
        public XObject ModuleType { get; set; }
        public XObject ZctValidity { get; set; }
        public XObject Z { get; set; }
        public XObject MccbState { get; set; }
        public XObject HasAlarm { get; set; }
        public XObject HasFault { get; set; }
        public XObject HasLeakage { get; set; }
        public XObject Description1 { get; set; }

        public Status3P4WWatch()
        {

            // Each converter is assigned after the base Watchable constructor has finished, so it
            // applies to every value shown after construction.
            ModuleID.Converter = _BizStatus.ConvModuleID;
            Z.Converter = _BizStatus.ConvLeakageV2;
            MccbState.Converter = _BizStatus.ConvMccb;
        }
    }
}
