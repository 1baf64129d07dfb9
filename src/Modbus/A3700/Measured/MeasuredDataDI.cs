/*
 * Holds one reading of a twelve-channel contact input module. The first region stores a ushort
 * status per channel and three ushort summary words. The Direct region stores a typed duality
 * error, a rising hold and a falling hold per channel, plus a float pulse counter per channel.
 * Both forms are plain properties with no code linking them, so whoever fills the object must set
 * each one.
 */
namespace LanvoNix.Modbus.A3700.Measured
{
    public sealed class MeasuredDataDI : MeasuredDataModule
    {
        #region [  ]

        /// <summary>
        /// Status is a ushort per channel here, not the ContactStatus type used by MeasuredDataDC.
        /// </summary>
        public ushort Status_DI_Channel1 { get; set; }

        public ushort Status_DI_Channel2 { get; set; }

        public ushort Status_DI_Channel3 { get; set; }

        public ushort Status_DI_Channel4 { get; set; }

        public ushort Status_DI_Channel5 { get; set; }

        public ushort Status_DI_Channel6 { get; set; }

        public ushort Status_DI_Channel7 { get; set; }

        public ushort Status_DI_Channel8 { get; set; }

        public ushort Status_DI_Channel9 { get; set; }

        public ushort Status_DI_Channel10 { get; set; }

        public ushort Status_DI_Channel11 { get; set; }

        public ushort Status_DI_Channel12 { get; set; }

        /// <summary>
        /// DI_DualityError, DI_RisingHold and DI_FallingHold are single words that sit beside
        /// twelve per-channel properties with matching names in the Direct region. Setting a word
        /// does not touch those properties, and setting the properties does not touch the word.
        /// </summary>
        public ushort DI_DualityError { get; set; }

        public ushort DI_RisingHold { get; set; }

        public ushort DI_FallingHold { get; set; }
        #endregion

        #region Direct

        /// <summary>
        /// Typed per-channel duality errors for channels 1 to 12. Changing the summary word does
        /// not update these.
        /// </summary>
        public DualityError DualityError_DI_Channel1 { get; set; }

        public DualityError DualityError_DI_Channel2 { get; set; }

        public DualityError DualityError_DI_Channel3 { get; set; }

        public DualityError DualityError_DI_Channel4 { get; set; }

        public DualityError DualityError_DI_Channel5 { get; set; }

        public DualityError DualityError_DI_Channel6 { get; set; }

        public DualityError DualityError_DI_Channel7 { get; set; }

        public DualityError DualityError_DI_Channel8 { get; set; }

        public DualityError DualityError_DI_Channel9 { get; set; }

        public DualityError DualityError_DI_Channel10 { get; set; }

        public DualityError DualityError_DI_Channel11 { get; set; }

        public DualityError DualityError_DI_Channel12 { get; set; }

        /// <summary>
        /// Rising hold status per channel, one HoldingStatus value each.
        /// </summary>
        public HoldingStatus RisingHold_DI_Channel1 { get; set; }

        public HoldingStatus RisingHold_DI_Channel2 { get; set; }

        public HoldingStatus RisingHold_DI_Channel3 { get; set; }

        public HoldingStatus RisingHold_DI_Channel4 { get; set; }

        public HoldingStatus RisingHold_DI_Channel5 { get; set; }

        public HoldingStatus RisingHold_DI_Channel6 { get; set; }

        public HoldingStatus RisingHold_DI_Channel7 { get; set; }

        public HoldingStatus RisingHold_DI_Channel8 { get; set; }

        public HoldingStatus RisingHold_DI_Channel9 { get; set; }

        public HoldingStatus RisingHold_DI_Channel10 { get; set; }

        public HoldingStatus RisingHold_DI_Channel11 { get; set; }

        public HoldingStatus RisingHold_DI_Channel12 { get; set; }

        /// <summary>
        /// Falling hold status per channel, the counterpart of the rising hold block.
        /// </summary>
        public HoldingStatus FallingHold_DI_Channel1 { get; set; }

        public HoldingStatus FallingHold_DI_Channel2 { get; set; }

        public HoldingStatus FallingHold_DI_Channel3 { get; set; }

        public HoldingStatus FallingHold_DI_Channel4 { get; set; }

        public HoldingStatus FallingHold_DI_Channel5 { get; set; }

        public HoldingStatus FallingHold_DI_Channel6 { get; set; }

        public HoldingStatus FallingHold_DI_Channel7 { get; set; }

        public HoldingStatus FallingHold_DI_Channel8 { get; set; }

        public HoldingStatus FallingHold_DI_Channel9 { get; set; }

        public HoldingStatus FallingHold_DI_Channel10 { get; set; }

        public HoldingStatus FallingHold_DI_Channel11 { get; set; }

        public HoldingStatus FallingHold_DI_Channel12 { get; set; }

        /// <summary>
        /// Pulse counts are floats, one per channel, as in the other input modules.
        /// </summary>
        public float PulseCounter_DI_Channel1 { get; set; }

        public float PulseCounter_DI_Channel2 { get; set; }

        public float PulseCounter_DI_Channel3 { get; set; }

        public float PulseCounter_DI_Channel4 { get; set; }

        public float PulseCounter_DI_Channel5 { get; set; }

        public float PulseCounter_DI_Channel6 { get; set; }

        public float PulseCounter_DI_Channel7 { get; set; }

        public float PulseCounter_DI_Channel8 { get; set; }

        public float PulseCounter_DI_Channel9 { get; set; }

        public float PulseCounter_DI_Channel10 { get; set; }

        public float PulseCounter_DI_Channel11 { get; set; }

        /// <summary>
        /// Channel 12 is the last one. Unlike MeasuredDataDIO and MeasuredDataDC, this class has no
        /// output fields.
        /// </summary>
        public float PulseCounter_DI_Channel12 { get; set; }

        #endregion
    }
}
