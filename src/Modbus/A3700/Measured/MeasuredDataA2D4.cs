/*
 * Holds one reading of a module with two current output channels and four contact output channels.
 * Each contact output has a status, a pulse counter and a remaining time.
 */
namespace LanvoNix.Modbus.A3700.Measured
{
    public sealed class MeasuredDataA2D4 : MeasuredDataModule
    {
        /// <summary>
        /// Each current output appears twice, as a user-scaled value and as an output current.
        /// Nothing in this class links the two.
        /// </summary>
        public float UserScaledValue_Current_AO_Channel1 { get; set; }

        public float UserScaledValue_Current_AO_Channel2 { get; set; }

        public float Output_Current_AO_Channel1 { get; set; }

        public float Output_Current_AO_Channel2 { get; set; }

        public ContactStatus Status_DO_Channel1 { get; set; }

        public ContactStatus Status_DO_Channel2 { get; set; }

        public ContactStatus Status_DO_Channel3 { get; set; }

        public ContactStatus Status_DO_Channel4 { get; set; }

        /// <summary>
        /// Pulse counters are floats, while remaining times are ushort values limited to 0 to
        /// 65535.
        /// </summary>
        public float PulseCounter_DO_Channel1 { get; set; }

        public float PulseCounter_DO_Channel2 { get; set; }

        public float PulseCounter_DO_Channel3 { get; set; }

        public float PulseCounter_DO_Channel4 { get; set; }

        public ushort RemainTime_DO_Channel1 { get; set; }

        public ushort RemainTime_DO_Channel2 { get; set; }

        public ushort RemainTime_DO_Channel3 { get; set; }

        public ushort RemainTime_DO_Channel4 { get; set; }
    }
}
