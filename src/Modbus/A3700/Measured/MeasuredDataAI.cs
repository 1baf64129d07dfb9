/*
 * Holds one reading of a six-channel current input module. It stores an over-flag summary word, an
 * on/off over-flag per channel, and a user-scaled value and input current per channel.
 */
namespace LanvoNix.Modbus.A3700.Measured
{
    public sealed class MeasuredDataAI : MeasuredDataModule
    {
        /// <summary>
        /// The summary word and the six per-channel flags are separate properties. Nothing in this
        /// class derives one from the other, so whoever fills the object must set both.
        /// </summary>
        public ushort Status_AI_Overflag { get; set; }
        public OnOffType OverflagStatus_AI_Channel1 { get; set; }
        public OnOffType OverflagStatus_AI_Channel2 { get; set; }
        public OnOffType OverflagStatus_AI_Channel3 { get; set; }
        public OnOffType OverflagStatus_AI_Channel4 { get; set; }
        public OnOffType OverflagStatus_AI_Channel5 { get; set; }
        public OnOffType OverflagStatus_AI_Channel6 { get; set; }

        /// <summary>
        /// User-scaled values and input currents are separate floats per channel, with no
        /// conversion between them here.
        /// </summary>
        public float UserScaledValue_Current_AI_Channel1 { get; set; }
        public float UserScaledValue_Current_AI_Channel2 { get; set; }
        public float UserScaledValue_Current_AI_Channel3 { get; set; }
        public float UserScaledValue_Current_AI_Channel4 { get; set; }
        public float UserScaledValue_Current_AI_Channel5 { get; set; }
        public float UserScaledValue_Current_AI_Channel6 { get; set; }
        public float Input_Current_AI_Channel1 { get; set; }
        public float Input_Current_AI_Channel2 { get; set; }
        public float Input_Current_AI_Channel3 { get; set; }
        public float Input_Current_AI_Channel4 { get; set; }
        public float Input_Current_AI_Channel5 { get; set; }
        public float Input_Current_AI_Channel6 { get; set; }
    }
}
