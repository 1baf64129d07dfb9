/*
 * Plain holder for the twelve UI settings, in the same order as buffer indices 0–11 used by
 * BizA2300UIConfig.
 */
namespace LanvoNix.Modbus.A2300 {
    public class StuffA2300UIConfig {

        public ushort BacklightOffTimeout {
            get;
            set;
        }

        public ushort SetupExitTimeout {
            get;
            set;
        }

        public EnergyDisplayType EnergyDisplayType {
            get;
            set;
        }

        public LockType LocalSetupLock {
            get;
            set;
        }

        /// <summary>
        /// Index 4 is read and written back unchanged, so a round trip keeps whatever the device
        /// had in that register.
        /// </summary>
        public ushort Reserved1 {
            get;
            set;
        }

        public ushort EventBacklightTime {
            get;
            set;
        }

        public ushort EventLedTimeout {
            get;
            set;
        }

        /// <summary>
        /// This property and the four after it map to the second register block, indices 7 to 11.
        /// </summary>
        public ushort BacklightDutyHigh {
            get;
            set;
        }

        public ushort BacklightDutyMiddle {
            get;
            set;
        }

        public ushort BacklightDutyLow {
            get;
            set;
        }

        public ushort EventBacklightOnPeriod {
            get;
            set;
        }

        public ushort EventBacklightOnHoldTime {
            get;
            set;
        }
    }
}
