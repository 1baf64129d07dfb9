/*
 * Holds two enable settings, one for phase-missing detection and one for fuse-fail detection.
 */
namespace LanvoNix.Modbus.A2300 {
    public class StuffA2300VoltageFailureConfig {

        public EnableState PhaseMissingDetectionMode {
            get;
            set;
        }

        public EnableState FuseFailDetectionMode {
            get;
            set;
        }
    }
}
