/*
 * Carries one X/Y coordinate pair for each phase of three voltage and three current phasors as
 * settable floats, with no computation. Every value is 0 until a caller assigns it.
 */
namespace LanvoNix.Modbus.A3300E
{
    public class PhasorData
    {
        public float Voltage_PhaseA_X { get; set; }
        public float Voltage_PhaseA_Y { get; set; }

        public float Voltage_PhaseB_X { get; set; }
        public float Voltage_PhaseB_Y { get; set; }

        public float Voltage_PhaseC_X { get; set; }
        public float Voltage_PhaseC_Y { get; set; }

        public float Current_PhaseA_X { get; set; }
        public float Current_PhaseA_Y { get; set; }

        public float Current_PhaseB_X { get; set; }
        public float Current_PhaseB_Y { get; set; }

        public float Current_PhaseC_X { get; set; }
        public float Current_PhaseC_Y { get; set; }
    }
}
