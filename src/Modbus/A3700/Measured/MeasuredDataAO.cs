/*
 * Holds one reading of a six-channel current output module, with a user-scaled value and an output
 * current per channel.
 */
namespace LanvoNix.Modbus.A3700.Measured
{
    public sealed class MeasuredDataAO : MeasuredDataModule
    {
        /// <summary>
        /// This ushort flag word carries the same name as in MeasuredDataAI. Unlike that class, no
        /// per-channel flags are stored beside it.
        /// </summary>
        public ushort Status_AI_Overflag { get; set; }

        public float UserScaledValue_Current_AO_Channel1 { get; set; }

        public float UserScaledValue_Current_AO_Channel2 { get; set; }

        public float UserScaledValue_Current_AO_Channel3 { get; set; }

        public float UserScaledValue_Current_AO_Channel4 { get; set; }

        public float UserScaledValue_Current_AO_Channel5 { get; set; }

        public float UserScaledValue_Current_AO_Channel6 { get; set; }

        public float Output_Current_AO_Channel1 { get; set; }

        public float Output_Current_AO_Channel2 { get; set; }

        public float Output_Current_AO_Channel3 { get; set; }

        public float Output_Current_AO_Channel4 { get; set; }

        public float Output_Current_AO_Channel5 { get; set; }

        public float Output_Current_AO_Channel6 { get; set; }
    }
}
