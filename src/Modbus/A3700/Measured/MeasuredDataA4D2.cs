/*
 * Holds one reading of a module with four current output channels and two contact output channels.
 * Each current output has a user-scaled value and an output current; each contact output has a
 * status, a pulse counter and a remaining time.
 */
namespace LanvoNix.Modbus.A3700.Measured
{
    public sealed class MeasuredDataA4D2 : MeasuredDataModule
    {
        public float UserScaledValue_Current_AO_Channel1 { get; set; }

        public float UserScaledValue_Current_AO_Channel2 { get; set; }

        public float UserScaledValue_Current_AO_Channel3 { get; set; }

        public float UserScaledValue_Current_AO_Channel4 { get; set; }

        public float Output_Current_AO_Channel1 { get; set; }

        public float Output_Current_AO_Channel2 { get; set; }

        public float Output_Current_AO_Channel3 { get; set; }

        public float Output_Current_AO_Channel4 { get; set; }

        /// <summary>
        /// Uses the same per-output fields as MeasuredDataA2D4, with the counts swapped.
        /// </summary>
        public ContactStatus Status_DO_Channel1 { get; set; }

        public ContactStatus Status_DO_Channel2 { get; set; }

        public float PulseCounter_DO_Channel1 { get; set; }

        public float PulseCounter_DO_Channel2 { get; set; }

        public ushort RemainTime_DO_Channel1 { get; set; }

        public ushort RemainTime_DO_Channel2 { get; set; }

    }
}
