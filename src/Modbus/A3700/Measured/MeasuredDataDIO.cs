/*
 * Holds one reading of a module with eight contact inputs and two contact outputs. The inputs use
 * the same two-form layout as MeasuredDataDI: ushort status and summary words first, then typed
 * per-channel duality-error, hold and pulse counter values. The outputs follow with a status,
 * pulse counter and remaining time each, as in MeasuredDataA4D2.
 */
namespace LanvoNix.Modbus.A3700.Measured
{
    public sealed class MeasuredDataDIO : MeasuredDataModule
    {
        #region [  ]

        /// <summary>
        /// Input status is a ushort per channel, as in MeasuredDataDI.
        /// </summary>
        public ushort Status_DI_Channel1 { get; set; }

        public ushort Status_DI_Channel2 { get; set; }

        public ushort Status_DI_Channel3 { get; set; }

        public ushort Status_DI_Channel4 { get; set; }

        public ushort Status_DI_Channel5 { get; set; }

        public ushort Status_DI_Channel6 { get; set; }

        public ushort Status_DI_Channel7 { get; set; }

        public ushort Status_DI_Channel8 { get; set; }

        /// <summary>
        /// The three summary words span all eight inputs. The matching per-channel properties in
        /// Direct are stored separately and must be set alongside them.
        /// </summary>
        public ushort DI_DualityError { get; set; }

        public ushort DI_RisingHold { get; set; }

        public ushort DI_FallingHold { get; set; }
        #endregion

        #region Direct

        /// <summary>
        /// Per-channel duality errors for inputs 1 to 8.
        /// </summary>
        public DualityError DualityError_DI_Channel1 { get; set; }

        public DualityError DualityError_DI_Channel2 { get; set; }

        public DualityError DualityError_DI_Channel3 { get; set; }

        public DualityError DualityError_DI_Channel4 { get; set; }

        public DualityError DualityError_DI_Channel5 { get; set; }

        public DualityError DualityError_DI_Channel6 { get; set; }

        public DualityError DualityError_DI_Channel7 { get; set; }

        public DualityError DualityError_DI_Channel8 { get; set; }

        /// <summary>
        /// Rising hold status per input comes first, then falling hold status, each in channel
        /// order.
        /// </summary>
        public HoldingStatus RisingHold_DI_Channel1 { get; set; }

        public HoldingStatus RisingHold_DI_Channel2 { get; set; }

        public HoldingStatus RisingHold_DI_Channel3 { get; set; }

        public HoldingStatus RisingHold_DI_Channel4 { get; set; }

        public HoldingStatus RisingHold_DI_Channel5 { get; set; }

        public HoldingStatus RisingHold_DI_Channel6 { get; set; }

        public HoldingStatus RisingHold_DI_Channel7 { get; set; }

        public HoldingStatus RisingHold_DI_Channel8 { get; set; }

        public HoldingStatus FallingHold_DI_Channel1 { get; set; }

        public HoldingStatus FallingHold_DI_Channel2 { get; set; }

        public HoldingStatus FallingHold_DI_Channel3 { get; set; }

        public HoldingStatus FallingHold_DI_Channel4 { get; set; }

        public HoldingStatus FallingHold_DI_Channel5 { get; set; }

        public HoldingStatus FallingHold_DI_Channel6 { get; set; }

        public HoldingStatus FallingHold_DI_Channel7 { get; set; }

        public HoldingStatus FallingHold_DI_Channel8 { get; set; }

        /// <summary>
        /// Input pulse counters are floats, one per channel.
        /// </summary>
        public float PulseCounter_DI_Channel1 { get; set; }

        public float PulseCounter_DI_Channel2 { get; set; }

        public float PulseCounter_DI_Channel3 { get; set; }

        public float PulseCounter_DI_Channel4 { get; set; }

        public float PulseCounter_DI_Channel5 { get; set; }

        public float PulseCounter_DI_Channel6 { get; set; }

        public float PulseCounter_DI_Channel7 { get; set; }

        public float PulseCounter_DI_Channel8 { get; set; }

        /// <summary>
        /// Output status uses ContactStatus, unlike the ushort input status above.
        /// </summary>
        public ContactStatus Status_DO_Channel1 { get; set; }

        public ContactStatus Status_DO_Channel2 { get; set; }

        public float PulseCounter_DO_Channel1 { get; set; }

        public float PulseCounter_DO_Channel2 { get; set; }

        /// <summary>
        /// Remaining time is a ushort per output, so its range is 0 to 65535.
        /// </summary>
        public ushort RemainTime_DO_Channel1 { get; set; }

        public ushort RemainTime_DO_Channel2 { get; set; }

        #endregion
    }
}
