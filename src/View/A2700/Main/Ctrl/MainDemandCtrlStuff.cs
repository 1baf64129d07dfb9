/*
 * Collects four demand-control options as booleans and combines them into one
 * CommandDemandControlType flag value when Value is read; all four start off.
 */
using LanvoNix.Modbus.A2700;

namespace LanvoNix.View.A2700.Main.Ctrl {
    public class MainDemandCtrlStuff {
        public bool CurrentSubdemandSync { get; set; }
        public bool CurrentDemandReset { get; set; }
        public bool PowerSubdemandSync { get; set; }
        public bool PowerDemandReset { get; set; }

        /// <summary>
        /// Recomputed on every read by ORing in one flag per true option; with both resets set the
        /// result holds exactly those two flags, with none set it stays None.
        /// </summary>
        public CommandDemandControlType Value {
            get {
                CommandDemandControlType value = CommandDemandControlType.None;
                if (CurrentSubdemandSync) value |= CommandDemandControlType.CurrentSubdemandSync;
                if (CurrentDemandReset) value |= CommandDemandControlType.CurrentDemandReset;
                if (PowerSubdemandSync) value |= CommandDemandControlType.PowerSubdemandSync;
                if (PowerDemandReset) value |= CommandDemandControlType.PowerDemandReset;

                return value;
            }
        }

        public MainDemandCtrlStuff() {
            this.CurrentSubdemandSync = false;
            this.CurrentDemandReset = false;
            this.PowerSubdemandSync = false;
            this.PowerDemandReset = false;
        }
    }

}
