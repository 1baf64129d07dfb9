using LanvoNix.Modbus.A2500.Measure.Peak;

namespace LanvoNix.View.A2500.Measure.Peak {
    /// <summary>
    /// Each property forwards straight to Obj with no local copy, so reads and writes always reach
    /// the wrapped StuffMeasBasePeak directly.
    /// </summary>
    public class MeasBaseWatchPeak : Watchable<StuffMeasBasePeak> {
        /// <summary>
        /// The XDevice attribute marks this member to be shown as a text field.
        /// </summary>
        [XDevice(Device = XDevice.Text)]
        public XObject ModuleID {
            get { return Obj.ModuleId; }
            set { Obj.ModuleId = value; }
        }

        [XDevice(Device = XDevice.Text)]
        public XObject ModuleType {
            get { return Obj.ModuleType; }
            set { Obj.ModuleType = value; }
        }

        [XDevice(Device = XDevice.Text)]
        public XObject ModuleVoltage {
            get { return Obj.ModuleVoltage; }
            set { Obj.ModuleVoltage = value; }
        }
    }
}
